public static partial class OdbcDataSourceManager
{
    /// <summary>The request codes that SQLConfigDataSourceW takes; the program only adds a user DSN.</summary>
    public enum DataSourceRequest { AddDsn = 1 }
}

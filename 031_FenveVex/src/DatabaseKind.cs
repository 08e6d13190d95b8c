/// <summary>
/// The database a connection talks to. Several names stand for one provider: the Access (Jet) file
/// database is Access, MdbFile, OleDb, Excel, CLICKHOUSE and mge; SQL Server is SqlServer, MSSQL,
/// MSSQLServer, Server, SqlServerFile and ear; PostgreSQL is PostgreSql, PGSQL, Npgsql, MySql and cug.
/// </summary>
public enum DatabaseKind
{
    Access = 0,
    SqlServer = 1,
    PostgreSql = 2,
    Csv = 3,
    Sqlite = 4,
    SqlServerCompact = 5,
    None = -1,

    MdbFile = Access,
    OleDb = Access,
    Excel = Access,
    CLICKHOUSE = Access,
    mge = Access,
    MSSQL = SqlServer,
    MSSQLServer = SqlServer,
    Server = SqlServer,
    SqlServerFile = SqlServer,
    ear = SqlServer,
    PGSQL = PostgreSql,
    Npgsql = PostgreSql,
    MySql = PostgreSql,
    cug = PostgreSql
}

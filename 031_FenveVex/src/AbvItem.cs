/// <summary>An extra statement a report runs before it is filled, one text per provider.</summary>
public struct AbvItem
{
    public string sos; // the statement for Access and SQL Server
    public string sot; // the statement for PostgreSQL
}

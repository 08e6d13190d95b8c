/// <summary>A report query (report_queries), with its text per provider.</summary>
public struct AbkItem
{
    public long smi; // Id
    public string smj; // Name
    public long smk; // TypeId
    public long sml; // ReportId
    public string smm; // JetQuery
    public string smn; // SqlQuery
    public string smo; // PgQuery
    public string smp; // Query
    public bool smq; // IsScript
    public long smr; // Priority
    public string sms; // Description
}

/// <summary>A report filter item (report_filter_items): one input of a report's parameter panel.</summary>
public struct CjItem
{
    public long bte; // Id
    public long btf; // ReportId
    public string bti; // Name
    public long btg; // TypeId
    public long bth; // CompareTypeId
    public string btk; // JetQuery
    public string btl; // SqlQuery
    public string btm; // PgQuery
    public string btn; // Query
    public string bto; // the value entered
    public string btr; // DefaultValue
    public string btp; // IdName
    public long btq; // Priority
    public string btj; // BranchesFields
    public long bts; // Width
    public bool btt; // UseNullValue
    public bool btu; // UseOrDelimiter
}

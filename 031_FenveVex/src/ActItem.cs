/// <summary>A report link (report_links): ties a report query to one of its filter items.</summary>
public struct ActItem
{
    public long tdk; // ReportQueryId
    public long tdl; // ReportFilterItemId
    public string tdm; // Fields
    public long tdn; // PlacementId
    public string tdo; // Insertion
    public bool tdp; // Enabled
    public string tdq; // the condition built from the value
}

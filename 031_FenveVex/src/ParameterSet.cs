/// <summary>The report definitions loaded once from the structure (RecordDialogs.Initialize).</summary>
public struct ParameterSet
{
    public DeviceInfo[] ewl; // reports
    public AbkItem[] ewm; // report queries
    public ActItem[] ewn; // report links
    public CjItem[] ewo; // report filter items
    public NamedReference[] ewp; // report groups
    public string[] ewq; // temporary table names
}

/// <summary>A topic as ArrayFilters.ToEntries hands it on: id, priority, group, name and icon.</summary>
public struct ExportRow
{
    public int bfy; // id
    public System.Data.DataRowState bfz;
    public int bga; // priority
    public int bgb; // topic group id
    public string bgc; // name
    public string bgd; // icon
}

/// <summary>A report offered on a topic (reports_by_topics), kept in the topic's JobSettings.Items.</summary>
public struct RecordFile
{
    public long tmr; // topic id
    public long tms; // report id
    public string tmt; // report name
    public string tmu; // the field the report is opened with
    public byte[] tmv; // report icon
}

/// <summary>A topic column (topic_columns): one column of a topic's table.</summary>
public struct CodeEntry
{
    public long dbx; // Id
    public long dby; // Priority
    public long dbz; // DisplayPriority
    public long dca; // TopicId
    public string dcb; // Name
    public string dch; // Field
    public bool dcd; // IsHidden
    public bool dcg; // ShowMark
    public ReadMode dcc; // DataType
    public bool dci; // VisibleWhenNumericPrints
    public long dcj; // SortOrder
    public bool dck; // SortDirection
    public string dcl; // LinksChain
    public long dcm; // LinkedTopicId
}

/// <summary>A value the user chose for a key, kept in memory by OverrideStore.</summary>
public struct KeyedEntry
{
    public long Key;
    public long Kind;
    public string Name;
    public string Value;
}

/// <summary>A table of the structure (tables) and how it is synchronised.</summary>
public struct EventRecord
{
    public string evy; // Name
    public bool evz; // IsDescending
    public bool ewa; // IsSync
    public long ewb; // SyncModeId
}

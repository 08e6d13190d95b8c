using System;

/// <summary>A monitoring sensor (monitoring_sensors).</summary>
public struct FullItem
{
    public long dgl; // Id
    public long dgm; // Priority
    public string dgn; // Name
    public string dgo; // NameShort
    public long dgp; // TypeId
    public long dgq; // Color
    public string dgr; // Tags
    public long dgs; // SlotId
    public DateTime dgt; // Added
    public DateTime dgu; // Updated
}

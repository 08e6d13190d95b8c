using System;

/// <summary>A link category read for an item and key, kept a short time (LinkRecord.Resolve).</summary>
public struct CacheEntry
{
    public long ItemId;
    public long Key;
    public long Category;
    public DateTime Timestamp;
}

using System;

/// <summary>A cartridge slot (slots) with its compatibility ranges.</summary>
public struct DocumentRow
{
    public long hev; // Id
    public long hew; // Priority
    public string hex; // Name
    public string hey; // Types
    public string hez; // Colors
    public bool hfa; // AllTypes
    public bool hfb; // AllColors
    public RangePair[] hfc; // Compatibility
    public DateTime hfd; // Added
    public DateTime hfe; // Updated
}

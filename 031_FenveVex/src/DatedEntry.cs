using System;

/// <summary>A cartridge colour (cartrige_colors).</summary>
public struct DatedEntry
{
    public long qxx; // Id
    public string qxy; // Name
    public string qxz; // NameEng
    public long qya; // Priority
    public DateTime qyb; // Added
    public DateTime qyc; // Updated
}

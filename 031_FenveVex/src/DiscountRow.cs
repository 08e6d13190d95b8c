using System;

/// <summary>A cartridge type (cartrige_types).</summary>
public struct DiscountRow
{
    public long ucb; // Id
    public string ucc; // Name
    public DateTime ucd; // Added
    public DateTime uce; // Updated
}

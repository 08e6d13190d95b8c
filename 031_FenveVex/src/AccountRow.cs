using System;

/// <summary>A paper format (formats).</summary>
public struct AccountRow
{
    public long tmw; // Id
    public string tmx; // Name
    public DateTime tmy; // Added
    public DateTime tmz; // Updated
}

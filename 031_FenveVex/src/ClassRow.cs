using System;

/// <summary>A print type (print_types).</summary>
public struct ClassRow
{
    public long iix; // Id
    public string iiy; // Name
    public DateTime iiz; // Added
    public DateTime ija; // Updated
}

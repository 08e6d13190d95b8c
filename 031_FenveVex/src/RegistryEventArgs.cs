/*
 * Event data holding two long offsets and an IsTruncated flag.
 */
using System;

public sealed class RegistryEventArgs : EventArgs
{
    public long StartOffset;
    public long EndOffset;
    public bool IsTruncated;
}

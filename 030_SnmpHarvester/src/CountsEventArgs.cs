/*
 * Event data holding three byte counts: done, total and skipped.
 */
using System;

public sealed class CountsEventArgs : EventArgs
{
    public long BytesDone;
    public long BytesTotal;
    public long BytesSkipped;
}

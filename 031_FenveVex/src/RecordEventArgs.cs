using System;

/// <summary> Аргументы события с идентификаторами записи </summary> 
public sealed class RecordEventArgs : EventArgs
{
    /// <summary>
    /// Identifiers of a record, model and item carried by an event.
    /// </summary>
    public long RecordId;
    public long ModelId;
    public long ItemId;
}

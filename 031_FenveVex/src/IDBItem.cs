using System;

/// <summary>A structure-file row that carries when it was added and last updated.</summary>
public interface IDBItem
{
    DateTime Added { get; set; }
    DateTime Updated { get; set; }
}

/// <summary>
/// A record that carries its creation and update stamps (IDBFile fills and clears them).
/// </summary>
public interface ISignable
{
    System.DateTime Added { get; set; }
    System.DateTime Updated { get; set; }
}

/// <summary>
/// The same stamps under the name the profile-rule, slot, sticker-format and vendor records use.
/// </summary>
public interface IDatedItem : ISignable
{
}

/// <summary>
/// Marks the model record, the one record that reads its own row (ModelsXML.Fill).
/// </summary>
public interface ISignWithState
{
}

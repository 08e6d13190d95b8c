/// <summary>The object type an ItemLink points at (ObjectTypeID); compared as a number only.</summary>
public enum RecordKind2 { }

using System;

/// <summary>
/// A recipient of a record's notices: the person's id with the address and name shown for it.
/// Compared like RecordEditorForm.PageRecord, so SameElements can sort the lists.
/// </summary>
public struct VersionKey : IComparable<VersionKey>
{
    public long Revision;
    public string Branch;
    public string Label;

    public int CompareTo(VersionKey other)
    {
        if (Revision != other.Revision) return Revision.CompareTo(other.Revision);
        else if (Branch != other.Branch) return string.CompareOrdinal(Branch, other.Branch);
        else return string.CompareOrdinal(Label, other.Label);
    }
}

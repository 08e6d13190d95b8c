/// <summary>
/// The category a link (LinkRecord) gives an item for a key, stored by number in the links table
/// and named by LinkRecord.CategoryText; also the status the report and movement views ask for.
/// </summary>
public enum Category2
{
    None, Standard, Default, Normal, Strict, Full, Admin, NoAccess, Open, Pending, Other,
    actEdit, Equipment, DBMiss, Error
}

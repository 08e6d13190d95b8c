/// <summary>
/// Static helpers that each make one ExtControls.DBIO call to read a single id or name from a
/// database table. The helpers share no state.
/// </summary>
public static class DbLookup
{
    public static long FindIdByText(ref System.Data.Common.DbConnection connection, string table, string text)
    {
        // The query text is built by concatenation. The search text is separator-normalized, null
        // becomes empty, and each single quote is doubled, so it's becomes it''s inside the quoted
        // literal.
        var id = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790089036) + table + StringTable.GetString(-1790020140) + (TemplateText.NormalizeSeparator(text) ?? string.Empty).Replace("'", "''") + StringTable.GetString(-1790401964), StringTable.GetString(-1790399220));
        return id;
    }


    public static long FindIdByKey(ref System.Data.Common.DbConnection connection, string table, long key)
    {
        long id = ExtControls.DBIO.GetLongField(ref connection, table, key, StringTable.GetString(-1790399767), StringTable.GetString(-1790399220));
        return id;
    }


    public static string GetNameById(ref System.Data.Common.DbConnection connection, string table, long id)
    {
        string name = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790407873), id, StringTable.GetString(-1790373607), StringTable.GetString(-1790399220));
        return name;
    }
}

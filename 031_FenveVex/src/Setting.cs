/// <summary>
/// One row of the table RecordEditDialog4 edits and AssignmentForm picks a branch from; the rooms
/// (RecordEntry5) and pages (CachedPage) name its id in their column -1790407846. Columns are those
/// RecordEditDialog4 passes its values under, the order column DBIO's order helpers use, and the
/// flag column its neighbour tables RecordEntry5 and CachedPage keep. No journal note is written:
/// its texts appear nowhere.
/// </summary>
public sealed class Setting
{
    public static string TableName = StringTable.GetString(-1790379530);

    public long Id;
    public long Sequence;
    public string Name;
    public string Description;
    public string Code;

    public Setting()
    {
        Id = Sentinels.GetUnsetValue();
        Name = string.Empty;
        Description = string.Empty;
        Code = string.Empty;
    }

    public Setting Load(long id)
    {
        Id = id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790399220), true);
        Sequence = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0L);
        Name = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
        Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790360668)));
        Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
        return this;
    }

    public PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), Id);
        values.Set(StringTable.GetString(-1790399861), Sequence);
        values.Set(StringTable.GetString(-1790399734), Name);
        values.Set(StringTable.GetString(-1790360668), Description);
        values.Set(StringTable.GetString(-1790397200), Code);
        return values;
    }

    /// <summary>Adds the row under its Id (the caller takes it from NextId first).</summary>
    public bool Save()
    {
        return ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, TableName, ToValues(), true);
    }

    /// <summary>Writes the row over the one with its Id (RecordEditDialog4's edit path).</summary>
    public int Update()
    {
        return (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, TableName, ToValues(), StringTable.GetString(-1790399220), true);
    }

    public bool Remove(bool askConfirmation)
    {
        return EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, TableName, Id, false, askConfirmation);
    }

    public static string LoadName(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    public static bool LoadActive(long id)
    {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790395357), StringTable.GetString(-1790399220));
    }

    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, TableName, StringTable.GetString(-1790399220), string.Empty);
    }
}

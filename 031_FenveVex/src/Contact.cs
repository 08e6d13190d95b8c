/// <summary>
/// One row of the table ProgressForm3 deletes Contact rows from and SnmpPoller polls printers by: it links
/// a model (Points) to an equipment row (Weight). Columns are those the callers name: the model and
/// equipment link as EquipmentRecordForm reads them, the code as EntryEditDialog3 checks it, the
/// notes as SnmpPoller reads them. LastName, Email, Level, IsBlocked and Notes stand in memory only:
/// no caller names their columns. No journal note is written: its texts appear nowhere.
/// </summary>
public sealed class Contact
{
    public static string TableName = StringTable.GetString(-1790386122);

    public long Id;
    public long Points;
    public long Weight;
    public string FirstName;
    public string LastName;
    public string Email;
    public string Phone;
    public string Notes;
    public int Level;
    public bool IsBlocked;

    public Contact()
    {
        Id = Sentinels.GetUnsetValue();
        FirstName = string.Empty;
        LastName = string.Empty;
        Email = string.Empty;
        Phone = string.Empty;
        Notes = string.Empty;
    }

    public Contact Load(long id)
    {
        Id = id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790399220), true);
        Points = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399010)), 0L);
        Weight = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790386162)), 0L);
        FirstName = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322779)));
        Phone = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
        return this;
    }

    public PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), Id);
        values.Set(StringTable.GetString(-1790399010), Points);
        values.Set(StringTable.GetString(-1790386162), Weight);
        values.Set(StringTable.GetString(-1790322779), FirstName);
        values.Set(StringTable.GetString(-1790397200), Phone);
        return values;
    }

    /// <summary>Adds the row under its Id (the caller takes it from NextId first).</summary>
    public bool Save()
    {
        return ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, TableName, ToValues(), true);
    }

    /// <summary>Writes the row over the one with its Id.</summary>
    public int Update()
    {
        return (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, TableName, ToValues(), StringTable.GetString(-1790399220), true);
    }

    public bool Delete(bool askConfirmation)
    {
        return EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, TableName, Id, false, askConfirmation);
    }

    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, TableName, StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>The number of rows, as StoredRecord.FindFirstId counts them.</summary>
    public static int FindFirstId()
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, TableName, string.Empty, true);
    }
}

/*
 * Holds one row (Id, Amount, Note) of a single database table and wraps its load, insert, update
 * and delete calls through ExtControls.DBIO on the main connection. Each successful write also
 * stores a DatabaseRecord note whose text comes from DescribeChange. For an existing row,
 * DescribeChange reads the stored row again to compare the Note values. The static helpers run
 * single-value queries against the same table and key column.
 */
using System.Data;
using System.Text;

internal sealed class Record
{
    public long Id, Amount;
    public string Note;
    public Record()
    {
        // The unset sentinel marks a record that has not been stored yet. Save replaces it with a
        // generated id.
        this.Id = Sentinels.GetUnsetValue();
        this.Amount = 0;
        this.Note = string.Empty;
    }

    public Record Load(long id)
    {
        // Id is set from the argument before the read, so the instance keeps the requested key.
        // Only Amount and Note come from the row.
        this.Id = (int)id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), id, StringTable.GetString(-1790399220), true);
        this.Amount = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0);
        this.Note = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
        return this;
    }

    public PropertyBag BuildParameters()
    {
        PropertyBag bag = new PropertyBag();
        bag.Set(StringTable.GetString(-1790399220), this.Id);
        bag.Set(StringTable.GetString(-1790399861), this.Amount);
        bag.Set(StringTable.GetString(-1790399734), this.Note);
        return bag;
    }

    /// <summary>
    /// With isNew true, only the current Note is formatted. Otherwise the stored row is loaded by
    /// Id, and its Note is formatted together with the current one.
    /// </summary>
    public string DescribeChange(bool isNew)
    {
        StringBuilder text = new StringBuilder();
        if (isNew)
        {
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), this.Note));
        }
        else
        {
            Record stored = new Record().Load(this.Id);
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), this.Note, stored.Note));
        }

        return text.ToString();
    }

    public bool Save()
    {
        // A record made with the parameterless constructor gets its id here, before the parameters
        // are built, so the inserted row carries it.
        if (this.Id == Sentinels.GetUnsetValue()) this.Id = GenerateId();
        PropertyBag parameters = this.BuildParameters();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), parameters, true);
        // The note is written only after a successful insert. DescribeChange(true) does not read
        // the database, so the new row is not read back.
        if (saved) new DatabaseRecord(DatabaseRecord.RecordKind.Record, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790363127) + this.DescribeChange(true));
        return saved;
    }

    public int Update()
    {
        return this.UpdateRecord(true);
    }

    /// <summary>
    /// Updates the existing row keyed by Id. The description is taken before the update, because
    /// reading it afterwards would return the new values.
    /// </summary>
    public int UpdateRecord(bool writeLog)
    {
        string change = this.DescribeChange(false);
        int result = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), this.BuildParameters(), StringTable.GetString(-1790399220), true);
        if (result > 0)
        {
            if (writeLog) new DatabaseRecord(DatabaseRecord.RecordKind.Record, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790376530) + change);
        }

        return result;
    }

    public bool Delete(bool confirm)
    {
        // The description is taken before deletion, while Load can still read the stored row.
        string change = this.DescribeChange(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), this.Id, false, confirm);
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Record, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790376489) + change);
        return deleted;
    }

    public static string GetNoteById(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    public static int GetCount()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetMaxId()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GenerateId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int FindFirstId()
    {
        return FindIdByName(string.Empty);
    }

    public static int FindIdByName(string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790363091), condition, true);
    }
}

/*
 * A ten-field record mapped to a table whose name and column names come from StringTable, read and
 * written through ExtControls.DBIO on the main connection. A new instance holds the unset sentinel
 * as Id; Save assigns an id from GenerateNextId only while Id still holds it, then inserts.
 * LoadById reads a row by key and fills the fields through ReadFields. ToRecord and ReadFields use
 * the same column keys, except that ReadFields does not read the key column. Static helpers run
 * table-wide queries and narrow their results to int.
 */
using System.Windows.Forms;
using ExcelDataReader;
using ru.pelverio.base_globus;

internal sealed class StoredRecord5
{
    public long Id;
    public long Value1;
    public long Value2;
    public long Value3;
    public long Value4;
    public long Value5;
    public string Title;
    public bool Enabled;
    public string Description;
    public string Comment;
    /// <summary>
    /// The sentinel Id marks the record as new so that Save assigns one.
    /// </summary>
    public StoredRecord5()
    {
        Id = Sentinels.GetUnsetValue();
        Value1 = 0L;
        Value2 = 0L;
        Value3 = 0L;
        Value4 = 0L;
        Value5 = 0L;
        Title = string.Empty;
        Enabled = false;
        Description = string.Empty;
        Comment = string.Empty;
    }

    /// <summary>
    /// Id is taken from the argument, not from the row, and the method returns this so calls can be
    /// chained.
    /// </summary>
    public StoredRecord5 LoadById(long id)
    {
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), id, StringTable.GetString(-1790399220), true);
        Id = (long)id;
        ReadFields(row);
        return this;
    }

    public void ReadFields(PropertyBag row)
    {
        // A missing or unconvertible number becomes 0 through the default argument; a missing
        // string becomes empty.
        Value1 = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0L);
        Value2 = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790396571)), 0L);
        Value3 = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790379954)), 0L);
        Value4 = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790369272)), 0L);
        Value5 = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790396116)), 0L);
        Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790369205)));
        Enabled = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790369194)));
        Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790366298)));
        Comment = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
    }

    public PropertyBag ToRecord()
    {
        PropertyBag record = new PropertyBag();
        // The key column uses the same name that LoadById and Update match on.
        record.Set(StringTable.GetString(-1790399220), Id);
        record.Set(StringTable.GetString(-1790399861), Value1);
        record.Set(StringTable.GetString(-1790396571), Value2);
        record.Set(StringTable.GetString(-1790379954), Value3);
        record.Set(StringTable.GetString(-1790369272), Value4);
        record.Set(StringTable.GetString(-1790396116), Value5);
        record.Set(StringTable.GetString(-1790369205), Title);
        record.Set(StringTable.GetString(-1790369194), Enabled);
        record.Set(StringTable.GetString(-1790366298), Description);
        record.Set(StringTable.GetString(-1790397200), Comment);
        return record;
    }

    /// <summary>
    /// Always inserts; the id comes from GenerateNextId, an int widened to long.
    /// </summary>
    public bool Save()
    {
        if (Id == Sentinels.GetUnsetValue())
            Id = (long)StoredRecord5.GenerateNextId();
        PropertyBag record = ToRecord();
        var saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), record, true);
        return saved;
    }

    public int Update()
    {
        // The updated row count is narrowed to int without an overflow check. The record's own Id
        // field is not changed here.
        int id = unchecked((int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), ToRecord(), StringTable.GetString(-1790399220), true));
        return id;
    }

    public bool DeleteRecord(bool permanent)
    {
        // Passes Id and the permanent flag, with false for the other flag.
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), Id, false, permanent);
        return deleted;
    }

    public static string GetName(long id)
    {
        // Reads, for the given id, the column that ReadFields stores in Comment.
        var name = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
        return name;
    }

    public static int GetMaxId()
    {
        // Returns GetNextOrderValue over the key column, narrowed to int.
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetCount()
    {
        // Returns GetPreviousOrderValue over the key column, narrowed to int.
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GenerateNextId()
    {
        // Returns ComputeMoveStep over the key column, narrowed to int; Save uses it for new ids.
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetNextIdDefault()
    {
        // Passes an empty filter to GetNextIdFor.
        return StoredRecord5.GetNextIdFor(string.Empty);
    }

    public static int GetNextIdFor(string filter)
    {
        // Returns CountRecords for the given filter, narrowed to int.
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), filter, true);
    }

    public static long GetIdByCode(string code)
    {
        // Passes code where the other calls pass the key column name, narrows the result to int
        // and widens it back to long.
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369162), code, string.Empty);
    }
}

/*
 * Holds one DB_OSheet row (OS_ID, OS_name and the two dates) and moves it between the database and
 * its fields. Load reads a row by id, and Save, Update and Delete write it back. Each of these can
 * add a log note built by BuildReport, which compares the in-memory name with the stored one. A
 * new instance carries the Sentinels unset id, and Save replaces that id with NextId before
 * inserting. Static helpers return names, OS_ID lists and counts over the same table.
 */
using ExtControls;
using System;
using System.Data.Common;
using System.Text;


/// <summary>
/// Object sheet class(Inet, DB_OSheet)
/// </summary>
public sealed class RecordEntry2
{
    public long Id;
    public string Name;
    public DateTime? CreatedOn;
    public DateTime? ModifiedOn;
    

    public RecordEntry2()
    {
        // Save compares Id against this same sentinel to decide whether an id still has to be
        // assigned.
        Id = Sentinels.GetUnsetValue();
    }

    public RecordEntry2 Load(long SheetID)
    {
        // Id is set before the read, so it keeps the requested value even when the row has no
        // matching data.
        Id = SheetID;

        PropertyBag row = DBIO.ReadRecordByKey(ref DBIO.MainConnection, "DB_OSheet", SheetID, "OS_ID", true);

        Name = ValueConverter.ToStringOrEmpty(row.Get("OS_name"));
        CreatedOn = ValueConverter.ToNullableDateTime(row.Get("OS_createD"));
        ModifiedOn = ValueConverter.ToNullableDateTime(row.Get("OS_updateD")); // for Nullable

        return this;
    }

    /// <summary>
    /// For an existing row it loads the stored copy into a separate instance and reports the old
    /// and new names, so it must run before the write, as Update and Delete do.
    /// </summary>
    public string BuildReport(bool isNew)
    {
        StringBuilder sb = new StringBuilder();
        if (isNew)
        {
            sb.AppendLine(TextFormatter.FormatLine("取りまとめ名", Name));
        }
        else
        {
            RecordEntry2 stored = new RecordEntry2();
            stored.Load(Id);
            sb.AppendLine(TextFormatter.FormatChange("取りまとめ名", Name, stored.Name));
        }
        return sb.ToString();
    }

    private PropertyBag ToPropertyBag()
    {
        PropertyBag bag = new PropertyBag();
        bag.Set("OS_ID", Id);
        bag.Set("OS_name", Name);
        // A null date is written as a StringTable string in place of a DateTime value, and the
        // same happens for the update date.
        bag.Set("OS_createD", CreatedOn.HasValue ? (object)CreatedOn.GetValueOrDefault() : StringTable.GetString(-1790423596));
        bag.Set("OS_updateD", ModifiedOn.HasValue ? (object)ModifiedOn.GetValueOrDefault() : StringTable.GetString(-1790423596));
        return bag;
    }

    public bool Save(bool writeLog, bool useTransaction)
    {
        // The id is assigned before ToPropertyBag runs, so the inserted OS_ID is the new id.
        if (Id == Sentinels.GetUnsetValue())
            Id = NextId();
        PropertyBag values = ToPropertyBag();
        bool saved = DBIO.InsertRecord(ref DBIO.MainConnection, "DB_OSheet", values, useTransaction);
        // The Created note is written only when the insert succeeded and writeLog is set.
        if (saved & writeLog)
            new DatabaseRecord(DatabaseRecord.RecordKind.ObjectSheet, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790274163) + BuildReport(true));
        return saved;
    }

    public int Update(bool writeLog, bool useTransaction)
    {
        string before = string.Empty;
        if (writeLog)
            before = BuildReport(false);
        // The row count returned from the keyed update is narrowed to int, and the Updated note is
        // written only when it is above zero.
        int count = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, "DB_OSheet", ToPropertyBag(), "OS_ID", useTransaction);
        if (count > 0 & writeLog)
            new DatabaseRecord(DatabaseRecord.RecordKind.ObjectSheet, DatabaseRecord.RecordCategory.Updated).InsertNote(StringTable.GetString(-1790274264) + before);
        return count;
    }

    public bool Delete(bool writeLog)
    {
        string before = BuildReport(false);
        // writeLog is passed on to DeleteRecordCore, while the Deleted note here depends only on
        // whether the delete succeeded.
        bool deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, "DB_OSheet", Id, false, writeLog);
        if (deleted)
            new DatabaseRecord(DatabaseRecord.RecordKind.ObjectSheet, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790274233) + before);
        return deleted;
    }

    public static string GetNameById(ref DbConnection cnn, long OSheetID)
    {
        return DBIO.GetStringField(ref cnn, "DB_OSheet", OSheetID, "OS_name", "OS_ID");
    }

    /// <summary>
    /// Uses the shared main connection with the overload above.
    /// </summary>
    public static string GetNameById(long OSheetID)
    {
        return GetNameById(ref DBIO.MainConnection, OSheetID);
    }

    /// <summary>
    /// The source is built by appending TSheetID to a StringTable text, and the OS_ID column is
    /// read from it.
    /// </summary>
    public static long[] GetChildIds(long TSheetID)
    {
        return DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790274402) + TSheetID.ToString(), "OS_ID", true);
    }

    public static long[] GetLinkedIds(long TSheetID)
    {
        return DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790274356) + TSheetID.ToString(), "OS_ID", true);
    }

    /// <summary>
    /// CountAll, MaxId and NextId each pass DB_OSheet, OS_ID and an empty condition to a different
    /// DBIO call, then narrow the long result to int.
    /// </summary>
    public static int CountAll()
    {
        return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, "DB_OSheet", "OS_ID", string.Empty);
    }

    public static int MaxId()
    {
        return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, "DB_OSheet", "OS_ID", string.Empty);
    }

    public static int NextId()
    {
        return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, "DB_OSheet", "OS_ID", string.Empty);
    }

    public static int CountDefault()
    {
        return CountMatching(string.Empty);
    }

    /// <summary>
    /// An empty condition is the form CountDefault uses.
    /// </summary>
    public static int CountMatching(string condition)
    {
        return (int)DBIO.CountRecords(ref DBIO.MainConnection, "DB_OSheet", condition, true);
    }
}

using System;
using System.Data.Common;
using System.Text;
using static ExtControls.DBIO;

/// <summary>
/// One stored log entry: Save inserts it, and Delete and Archive act on it by Id; each change can
/// write an audit note with a summary.
/// </summary>
public sealed class LedgerEntry
{
    /// <summary>
    /// Record id.
    /// </summary>
    public long Id;
    /// <summary>
    /// Referenced invoice value.
    /// </summary>
    public long Amount;
    /// <summary>
    /// Referenced record code.
    /// </summary>
    public long Code;
    /// <summary>
    /// Counted quantity.
    /// </summary>
    public long Count;
    /// <summary>
    /// Time of the entry.
    /// </summary>
    public DateTime Timestamp;

    /// <summary>
    /// [CTOR]
    /// </summary>
    public LedgerEntry()
    {
        // The unset sentinel makes Save take the next free id.
        Id = Sentinels.GetUnsetValue();
        Amount = 0L;
        Code = 0L;
        Count = 0L;
        // The time is local, and the Find methods match on it, so a new entry must have it set
        // before a lookup.
        Timestamp = DateTime.Now;
    }

    /// <summary>
    /// [SELECT] [SQL]
    /// Looks up the id of a stored registry matching the self-class instance data.
    /// Returns -1 if there is none.
    /// </summary>
    /// <returns></returns>
    public long FindExistingId()
    {
        // operate
        if (CountWhere(StringTable.GetString(-1790359291) + this.Amount.ToString() + StringTable.GetString(-1790359269) + this.Code.ToString() +
            StringTable.GetString(-1790359181) + TemplateText.FormatDateTime(this.Timestamp, ProviderKind)) <= 0) return -1L;

        // The count check first keeps this read from running when no row matches, and -1 is
        // returned instead.
        return GetLongScalarFiltered(ref MainConnection, StringTable.GetString(-1790379369), StringTable.GetString(-1790426014), StringTable.GetString(-1790359291) + this.Amount.ToString() +
            StringTable.GetString(-1790359269) + this.Code.ToString() + StringTable.GetString(-1790359181) + TemplateText.FormatDateTime(this.Timestamp,
            ProviderKind), StringTable.GetString(-1790366459));
    }

    /// <summary>
    /// [SELECT] [SQL]
    /// Looks up the id of the latest stored registry matching the self-class instance data.
    /// Returns -1 if there is none.
    /// </summary>
    /// <returns></returns>
    public long FindLatestId()
    {
        // operate
        if (CountWhere(StringTable.GetString(-1790359291) + this.Amount.ToString() + StringTable.GetString(-1790359269) + this.Code.ToString() +
            StringTable.GetString(-1790359217) + TemplateText.FormatDateTime(this.Timestamp, ProviderKind)) <= 0) return -1L;

        return GetLongScalarFiltered(ref MainConnection, StringTable.GetString(-1790379369), StringTable.GetString(-1790426014), StringTable.GetString(-1790359291) + this.Amount.ToString() +
            StringTable.GetString(-1790359269) + this.Code.ToString() + StringTable.GetString(-1790359217) + TemplateText.FormatDateTime(this.Timestamp,
            ProviderKind), StringTable.GetString(-1790359381));
    }

    /// <summary>
    /// [SELECT]
    /// Fills the self-class instance with the stored registry of the given id.
    /// </summary>
    public LedgerEntry LoadFrom(long id)
    {
        // The id is cut to int, so ids above int.MaxValue wrap before the reads.
        Id = (int)id;
        // Each field is a separate single-column read by id.
        Amount = ReadAmount(Id);
        Code = ReadCode(Id);
        Count = ReadCount(Id);
        Timestamp = ReadTimestamp(Id);
        return this;
    }

    /// <summary>
    /// Builds a readable summary of the self-class instance.
    /// If not new, shows the changes against the stored registry.
    /// </summary>
    public string BuildSummary(bool isNew)
    {
        StringBuilder builder = new StringBuilder();
        builder.AppendLine(string.Format(StringTable.GetString(-1790359422), RecordEntry.GetNameById(Code)));
        builder.AppendLine(string.Format(StringTable.GetString(-1790359319), Invoice.LoadReference(Amount)));
        if (isNew)
        {
            // A new entry has no stored row to compare, so plain values are shown.
            builder.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790359340), Count));
            builder.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790370310), Timestamp));
        }
        else
        {
            LedgerEntry stored = new LedgerEntry();
            // Reads the stored row under the same Id so each line shows the old and the new value.
            stored.LoadFrom(Id);
            builder.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790359340), Count, stored.Count));
            builder.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790370310), Timestamp, stored.Timestamp));
        }
        return builder.ToString();
    }

    /// <summary>
    /// [INSERT] [HVL]
    /// The insertion statement with data taken from the self-class instance.
    /// Before insert sets self-class instance id with the next free one, if unset.
    /// If asked, add a message to the logger too.
    /// </summary>
    /// <returns></returns>
    public bool Save(bool writeLog)
    {
        // operate
        if (Id == Sentinels.GetUnsetValue())
            Id = GetNextId();

        // The map is built after the id is set, so the new id goes into the insert.
        PropertyBag values = ToPropertyBag();

        // The note is written before the insert, so it exists even if the insert fails.
        if (writeLog)
            new DatabaseRecord(DatabaseRecord.RecordKind.LedgerEntry, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790359507) + BuildSummary(true));

        // The return value shows whether the insert succeeded.
        return InsertRecord(ref MainConnection, StringTable.GetString(-1790379369), values, true);
    }

    /// <summary>
    /// Builds the map of the self-class instance data.
    /// </summary>
    private PropertyBag ToPropertyBag()
    {
        PropertyBag values = new PropertyBag();
        values.Put(StringTable.GetString(-1790399220), Id);
        values.Put(StringTable.GetString(-1790386162), Amount);
        values.Put(StringTable.GetString(-1790359468), Code);
        values.Put(StringTable.GetString(-1790426014), Count);
        values.Put(StringTable.GetString(-1790366459), Timestamp);
        return values;
    }

    /// <summary>
    /// [UPDATE]
    /// Updates the registry of the self-class instance by its id.
    /// Additionaly, logs the registry (filed as deleted).
    /// </summary>
    public int Update()
    {
        // take summary
        string summary = BuildSummary(false);

        // operate
        int result = (int)UpdateRecordByKey(ref MainConnection, StringTable.GetString(-1790379369), ToPropertyBag(),
            StringTable.GetString(-1790399220), true);

        // SQL: Check result;
        if (result > 0) new DatabaseRecord(DatabaseRecord.RecordKind.LedgerEntry, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790358620) + summary);

        // done
        return result;
    }

    /// <summary>
    /// [DELETE]
    /// Deletes the registry of the self-class instance.
    /// Additionaly, logs the registry (filed as archived).
    /// </summary>
    public bool Delete(bool archive)
    {
        // take summary
        string summary = BuildSummary(false);

        // operate
        bool succeeded = EntityEditor.DeleteRecordCore(MainConnection, StringTable.GetString(-1790379369), this.Id, false, archive);

        // SQL: Check result;
        if (succeeded) new DatabaseRecord(DatabaseRecord.RecordKind.LedgerEntry, DatabaseRecord.RecordCategory.Archived).InsertNote(StringTable.GetString(-1790358577) + summary);

        // done
        return succeeded;
    }

    /// <summary>
    /// [API READER]
    /// Gets the amount of the registry with the given id.
    /// </summary>
    public static long ReadAmount(long id)
    {
        return GetLongField(ref MainConnection, StringTable.GetString(-1790379369), id,
            StringTable.GetString(-1790386162), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// [API READER]
    /// Gets the code of the registry with the given id.
    /// </summary>
    public static long ReadCode(long id)
    {
        return GetLongField(ref MainConnection, StringTable.GetString(-1790379369), id,
            StringTable.GetString(-1790359468), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// [API READER]
    /// Gets the count of the registry with the given id.
    /// </summary>
    public static long ReadCount(long id)
    {
        return GetLongField(ref MainConnection, StringTable.GetString(-1790379369), id,
            StringTable.GetString(-1790426014), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// [API READER]
    /// Gets the timestamp of the registry with the given id.
    /// </summary>
    public static DateTime ReadTimestamp(long id)
    {
        return Convert.ToDateTime(GetDateField(ref MainConnection, StringTable.GetString(-1790379369), id,
            StringTable.GetString(-1790366459), StringTable.GetString(-1790399220)));
    }

    /// <summary>
    /// [API READER]
    /// Gets the smallest registry id.
    /// </summary>
    public static int GetMinId()
    {
        return (int)GetNextOrderValue(ref MainConnection, StringTable.GetString(-1790379369),
            StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// [API READER]
    /// Gets the largest registry id.
    /// </summary>
    public static int GetMaxId()
    {
        return (int)GetPreviousOrderValue(ref MainConnection, StringTable.GetString(-1790379369),
            StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// [API READER]
    /// Gets the next free registry id.
    /// </summary>
    public static int GetNextId()
    {
        // The result is cut to int, as in GetMinId and GetMaxId.
        return (int)ComputeMoveStep(ref MainConnection, StringTable.GetString(-1790379369),
            StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// [API READER]
    /// Gets count(*) without condition.
    /// </summary>
    public static int CountAll()
    {
        // An empty condition counts every row.
        return CountWhere(string.Empty);
    }

    /// <summary>
    /// [API READER]
    /// Gets count(*) using the prepared condition text.
    /// </summary>
    public static int CountWhere(string condition)
    {
        return (int)CountRecords(ref MainConnection, StringTable.GetString(-1790379369),
            condition, true);
    }

    /// <summary>
    /// [API READER] [STATIC]
    /// Returns the items read by prepared query for the given id.
    /// </summary>
    public static RecordItem[] LoadItemsFor(long id)
    {
        // create
        DbCommand command = CreateCommand(StringTable.GetString(-1790358670) + id.ToString() +
            StringTable.GetString(-1790356007) + id.ToString() + StringTable.GetString(-1790356121), ref MainConnection, true);

        // SQL: Catch internal errors
        DbDataReader reader;
        // On failure the error is reported and an empty array is returned, so callers never get
        // null.
        try { reader = DatabaseHelper.ExecuteReader(command); }
        catch (Exception ex) { HandleError(ex, true, StringTable.GetString(-1790369598)); return new RecordItem[0]; }

        // read rows
        RecordItem[] items = new RecordItem[0];
        // Entries read here keep the current time as their timestamp, because no time column is
        // read.
        while (reader.Read())
        {
            RecordItem item = default(RecordItem);
            LedgerEntry entry = new LedgerEntry();
            entry.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            entry.Code = ValueConverter.ToInt64(reader[StringTable.GetString(-1790359468)], 0L);
            entry.Count = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)], 0L);
            item.Record = entry;
            item.Label = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790356297)]);
            // The array grows by one per row.
            ArrayUtils.Append<RecordItem>(ref items, item, false);
        }
        // The reader is closed only after all rows are read; an exception while reading leaves it
        // open.
        reader.Close();

        // done
        return items;
    }

    /// <summary>
    /// [API READER] [STATIC]
    /// Returns the items read by prepared query for the given id and passed date.
    /// </summary>
    public static RecordItem[] LoadItemsSince(long id, DateTime date)
    {
        // create
        DbCommand command = CreateCommand(StringTable.GetString(-1790356343) + TemplateText.FormatDateOnly(date, ProviderKind) +
            StringTable.GetString(-1790355462) + id.ToString() + StringTable.GetString(-1790355676), ref MainConnection, true);

        // SQL: Catch internal errors
        DbDataReader reader;
        // Errors behave as in LoadItemsFor: they are reported and an empty array is returned.
        try { reader = DatabaseHelper.ExecuteReader(command); }
        catch (Exception ex) { HandleError(ex, true, StringTable.GetString(-1790369598)); return new RecordItem[0]; }

        // read rows
        RecordItem[] items = new RecordItem[0];
        // The rows use the same columns and the same conversion as in LoadItemsFor.
        while (reader.Read())
        {
            RecordItem item = default(RecordItem);
            LedgerEntry entry = new LedgerEntry();
            entry.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            entry.Code = ValueConverter.ToInt64(reader[StringTable.GetString(-1790359468)], 0L);
            entry.Count = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)], 0L);
            item.Record = entry;
            item.Label = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790356297)]);
            ArrayUtils.Append<RecordItem>(ref items, item, false);
        }
        reader.Close();

        // done
        return items;
    }

    /// <summary>
    /// [API] A struct with a read registry and its label.
    /// </summary>
    public struct RecordItem
    {
        /// <summary>
        /// Read registry.
        /// </summary>
        public LedgerEntry Record;
        /// <summary>
        /// [DERIVED] Label of the registry.
        /// </summary>
        public string Label;
    }
}

/*
 * Maps one row of a single table to public fields and back. Load fills the fields from a row read
 * by key, ToRow builds the bag that Save inserts and that SaveWith updates by key, and Delete
 * removes the row by Id. Inserts, updates and deletes each write a DatabaseRecord note built by
 * Describe. That note either lists every field or, before an update or delete, sets the in-memory
 * fields beside the copy still stored. Static helpers read single columns, counts or filtered
 * scalars by id, mostly on the main connection, with overloads that take an explicit connection.
 */
using System.Data;
using System.Data.Common;
using System.Drawing;

public sealed class RecordEntry4
{
    /// <summary>
    /// Holds the value from Sentinels.GetUnsetValue until the entry is loaded or inserted; Save
    /// compares against that same value to decide whether to draw a new id.
    /// </summary>
    public long Id;
    public long Number;
    /// <summary>
    /// Starts as today's date with no time part, and Load replaces it with the stored date.
    /// </summary>
    public System.DateTime Date;
    /// <summary>
    /// Amount and Total are shown through RecordEntry5.GetDisplayName in Describe.
    /// </summary>
    public long Amount;
    public long Total;
    /// <summary>
    /// Reads and Writes are shown through Document.GetTitle in Describe.
    /// </summary>
    public long Reads;
    public long Writes;
    /// <summary>
    /// MinSize and MaxSize are shown through PersonRecord.LookupSignature in Describe.
    /// </summary>
    public long MinSize;
    public long MaxSize;
    /// <summary>
    /// Name, Key, Region and Owner are written as they are, and are also combined in pairs into two
    /// derived columns by ToRow.
    /// </summary>
    public string Name;
    public string Key;
    public string Region;
    public string Owner;
    public string Note;
    /// <summary>
    /// Every string starts empty and every number at zero, so a new entry can be described or
    /// turned into a row without null fields.
    /// </summary>
    public RecordEntry4()
    {
        this.Id = Sentinels.GetUnsetValue();
        this.Date = System.DateTime.Today;
        this.Reads = 0L;
        this.Writes = 0L;
        this.Note = string.Empty;
        this.Number = 0L;
        this.Key = string.Empty;
        this.Name = string.Empty;
        this.Owner = string.Empty;
        this.Region = string.Empty;
        this.Total = 0L;
        this.Amount = 0L;
        this.MaxSize = 0L;
        this.MinSize = 0L;
    }


    /// <summary>
    /// Sets Id first, then reads the row whose key column equals id and copies each column, passing
    /// 0 as the fallback for numbers. It returns this so a call can be chained, as in new
    /// RecordEntry4().Load(id).
    /// </summary>
    public RecordEntry4 Load(long id)
    {
        this.Id = id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790399220), true);
        // Takes .Value of a nullable date, so a stored date that converts to no value throws
        // InvalidOperationException here, with only Id changed so far.
        this.Date = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790379590))).Value;
        this.Writes = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790373142)), 0L);
        this.Reads = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790373183)), 0L);
        this.Note = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
        this.Number = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790386162)), 0L);
        this.Key = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322877)));
        this.Name = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322932)));
        this.Owner = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322868)));
        this.Region = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322917)));
        this.Total = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790373162)), 0L);
        this.Amount = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790373337)), 0L);
        this.MaxSize = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790373322)), 0L);
        this.MinSize = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790373370)), 0L);
        return this;
    }

    /// <summary>
    /// Inserts rather than updates. An unset Id is replaced by the result of NextId before the row
    /// is built, so ToRow writes the new key. That id stays on the object after the call even when
    /// the insert fails.
    /// </summary>
    public bool Save(bool log)
    {
        if (this.Id == Sentinels.GetUnsetValue()) this.Id = NextId();
        PropertyBag row = this.ToRow();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), row, true);
        // The note is written only when the insert succeeded and log is true; it uses
        // Describe(true), which reads nothing back from the table.
        if (saved & log) new DatabaseRecord(DatabaseRecord.RecordKind.Rental, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790373352) + this.Describe(true));
        return saved;
    }

    /// <summary>
    /// Inserts with logging turned on.
    /// </summary>
    public bool Save()
    {
        return this.Save(true);
    }

    /// <summary>
    /// Builds one line per field, each with a heading from StringTable; the first line always shows
    /// the invoice reference for Number. With full true it lists the current values. With full
    /// false it loads a second instance by Id and pairs each current value with the stored one
    /// through the FormatChange helpers, which costs one extra read and shows a difference only
    /// while the table still holds the old row.
    /// </summary>
    public string Describe(bool full)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        text.AppendLine(string.Format(StringTable.GetString(-1790370419), Invoice.LoadReference(this.Number)));
        if (full)
        {
            text.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790370310), this.Date));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370357), RecordEntry5.GetDisplayName(this.Amount)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370520), RecordEntry5.GetDisplayName(this.Total)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370553), Document.GetTitle(this.Reads)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370530), Document.GetTitle(this.Writes)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370443), PersonRecord.LookupSignature(this.MinSize)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370476), PersonRecord.LookupSignature(this.MaxSize)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370639), this.Name));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370680), this.Key));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370591), this.Region));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370614), this.Owner));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), this.Note));
        }
        else
        {
            // Reads the row as it now stands in the table; a missing stored date makes Load throw
            // as described there.
            RecordEntry4 stored = new RecordEntry4();
            stored.Load(this.Id);
            // Dates go through FormatDateChange and every other field through FormatChange,
            // current value first and stored value second.
            text.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790370310), this.Date, stored.Date));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370357), RecordEntry5.GetDisplayName(this.Amount), RecordEntry5.GetDisplayName(stored.Amount)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370520), RecordEntry5.GetDisplayName(this.Total), RecordEntry5.GetDisplayName(stored.Total)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370553), Document.GetTitle(this.Reads), Document.GetTitle(stored.Reads)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370530), Document.GetTitle(this.Writes), Document.GetTitle(stored.Writes)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370443), PersonRecord.LookupSignature(this.MinSize), PersonRecord.LookupSignature(stored.MinSize)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370476), PersonRecord.LookupSignature(this.MaxSize), PersonRecord.LookupSignature(stored.MaxSize)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370639), this.Name, stored.Name));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370680), this.Key, stored.Key));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370591), this.Region, stored.Region));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370614), this.Owner, stored.Owner));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), this.Note, stored.Note));
        }
        return text.ToString();
    }


    /// <summary>
    /// Writes every field under the same column keys that Load reads, plus two derived columns
    /// built by StringUtils.FormatFullName, one from Name with Region and one from Key with Owner.
    /// Load does not read those two back, so they change only when a row is written.
    /// </summary>
    public PropertyBag ToRow()
    {
        PropertyBag row = new PropertyBag();
        row.Set(StringTable.GetString(-1790399220), this.Id);
        row.Set(StringTable.GetString(-1790386162), this.Number);
        row.Set(StringTable.GetString(-1790379590), this.Date);
        row.Set(StringTable.GetString(-1790373337), this.Amount);
        row.Set(StringTable.GetString(-1790373162), this.Total);
        row.Set(StringTable.GetString(-1790373183), this.Reads);
        row.Set(StringTable.GetString(-1790373142), this.Writes);
        row.Set(StringTable.GetString(-1790373370), this.MinSize);
        row.Set(StringTable.GetString(-1790373322), this.MaxSize);
        row.Set(StringTable.GetString(-1790322932), this.Name);
        row.Set(StringTable.GetString(-1790322877), this.Key);
        row.Set(StringTable.GetString(-1790322917), this.Region);
        row.Set(StringTable.GetString(-1790322868), this.Owner);
        row.Set(StringTable.GetString(-1790322835), StringUtils.FormatFullName(this.Name, this.Region));
        row.Set(StringTable.GetString(-1790322852), StringUtils.FormatFullName(this.Key, this.Owner));
        row.Set(StringTable.GetString(-1790397200), this.Note);
        return row;
    }


    /// <summary>
    /// Updates the existing row on the given connection, with logging turned on.
    /// </summary>
    public int Save(ref DbConnection connection)
    {
        return this.SaveWith(ref connection, true);
    }

    /// <summary>
    /// Captures the before text first, because Describe(false) reads the stored row and would find
    /// the new values once the update had run. The update matches on the key column, using the Id
    /// held in ToRow, and its long result is cast to int. The note is written only when at least
    /// one row changed and log is true.
    /// </summary>
    public int SaveWith(ref DbConnection connection, bool log)
    {
        string before = this.Describe(false);
        int count = (int)ExtControls.DBIO.UpdateRecordByKey(ref connection, StringTable.GetString(-1790379876), this.ToRow(), StringTable.GetString(-1790399220), true);
        if (count > 0 & log) new DatabaseRecord(DatabaseRecord.RecordKind.Rental, DatabaseRecord.RecordCategory.Updated).InsertNote(StringTable.GetString(-1790370763) + before);
        return count;
    }

    /// <summary>
    /// Updates through the main connection; the overload without a parameter always logs.
    /// </summary>
    public int Save2(bool log)
    {
        return this.SaveWith(ref ExtControls.DBIO.MainConnection, log);
    }

    public int Save2()
    {
        return this.SaveWith(ref ExtControls.DBIO.MainConnection, true);
    }


    /// <summary>
    /// Describes the stored difference before deleting, because the row can no longer be read
    /// afterwards, then passes the table and Id to EntityEditor.DeleteRecordCore together with
    /// false and log.
    /// </summary>
    public bool Delete(bool log)
    {
        string before = this.Describe(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), this.Id, false, log);
        // Logs whenever the delete succeeds, whatever log is, because log is only passed on to
        // DeleteRecordCore and not checked here.
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Rental, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790369882) + before);
        return deleted;
    }


    /// <summary>
    /// Reads one column for one id without loading the whole row; each single-column getter below
    /// follows this pattern with a different column key, matched on the key column.
    /// </summary>
    public static string GetNote(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }

    public static long GetNumber(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790386162), StringTable.GetString(-1790399220));
    }

    public static string GetName(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790322932), StringTable.GetString(-1790399220));
    }

    public static string GetKey(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790322877), StringTable.GetString(-1790399220));
    }

    public static string GetRegion(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790322917), StringTable.GetString(-1790399220));
    }

    public static string GetOwner(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790322868), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Returns a nullable date, so a missing value comes back as it does from GetDateField rather
    /// than throwing as Load does.
    /// </summary>
    public static System.DateTime? GetDate(long id)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790379590), StringTable.GetString(-1790399220));
    }

    public static long GetReads(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790373183), StringTable.GetString(-1790399220));
    }

    public static long GetWrites(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790373142), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Uses the main connection; the overload that takes a connection lets a caller read through
    /// another one, and GetTotal is split the same way.
    /// </summary>
    public static long GetAmount(long id)
    {
        return RecordEntry4.GetAmount(ref ExtControls.DBIO.MainConnection, id);
    }

    public static long GetAmount(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790373337), StringTable.GetString(-1790399220));
    }

    public static long GetTotal(long id)
    {
        return RecordEntry4.GetTotal(ref ExtControls.DBIO.MainConnection, id);
    }

    public static long GetTotal(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790373162), StringTable.GetString(-1790399220));
    }

    public static long GetMinSize(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790373370), StringTable.GetString(-1790399220));
    }

    public static long GetMaxSize(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), id, StringTable.GetString(-1790373322), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Returns GetPreviousOrderValue on the key column with an empty filter string, cast to int.
    /// </summary>
    public static int CountAll()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountOpen()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// Asks ComputeMoveStep on the key column for the id that Save assigns to a new entry; the long
    /// result is cast to int and then widened again when Save stores it in the long Id.
    /// </summary>
    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// Returns the same count that CountByName gives for an empty filter string.
    /// </summary>
    public static int NextNumber()
    {
        return RecordEntry4.CountByName(string.Empty);
    }

    /// <summary>
    /// Passes the filter text unchanged to CountRecords for this table, and casts the long result
    /// to int.
    /// </summary>
    public static int CountByName(string filter)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), filter, true);
    }



    /// <summary>
    /// Same count as above, through a connection the caller supplies.
    /// </summary>
    public static int CountByName(ref DbConnection connection, string filter)
    {
        return (int)ExtControls.DBIO.CountRecords(ref connection, StringTable.GetString(-1790379876), filter, true);
    }

    /// <summary>
    /// Builds the condition by joining a fixed prefix, the id in decimal, a joining string and the
    /// caller's filter, so filter must already be in the form that condition expects; for id 42 the
    /// id part is the text 42.
    /// </summary>
    public static long FindIdWithFilter(ref DbConnection connection, long id, string filter)
    {
        return ExtControls.DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + id.ToString() + StringTable.GetString(-1790369833) + filter, string.Empty);
    }

    /// <summary>
    /// FindId and FindId2 build the same id condition and differ only in the final string passed to
    /// GetLongScalarFiltered; the GetDateValue pair differs in the same way.
    /// </summary>
    public static long FindId(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + id.ToString(), StringTable.GetString(-1790370001));
    }

    /// <summary>
    /// Appends the date formatted by TemplateText.FormatDateOnly for the provider kind of this
    /// connection, so the date text follows whichever provider that connection reports.
    /// </summary>
    public static long FindIdOnDate(ref DbConnection connection, long id, System.DateTime date)
    {
        return ExtControls.DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + id.ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(date, ExtControls.DBIO.GetProviderKind(ref connection)), StringTable.GetString(-1790370001));
    }

    /// <summary>
    /// Forwards to FindId2, not to the FindId overload above, so it uses the final string of
    /// FindId2.
    /// </summary>
    public static long FindId(long id)
    {
        return RecordEntry4.FindId2(ref ExtControls.DBIO.MainConnection, id);
    }

    public static long FindId2(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + id.ToString(), StringTable.GetString(-1790370019));
    }

    public static System.DateTime? GetDateValue(long id)
    {
        return RecordEntry4.GetDateValue(ref ExtControls.DBIO.MainConnection, id);
    }

    /// <summary>
    /// Returns the date column instead of the key column, under the same kind of id condition as
    /// FindId2.
    /// </summary>
    public static System.DateTime? GetDateValue(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetDateScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790379590), StringTable.GetString(-1790331233) + id.ToString(), StringTable.GetString(-1790370019));
    }

    public static System.DateTime? GetDateValue2(long id)
    {
        return RecordEntry4.GetDateValue2(ref ExtControls.DBIO.MainConnection, id);
    }

    public static System.DateTime? GetDateValue2(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetDateScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790379590), StringTable.GetString(-1790331233) + id.ToString(), StringTable.GetString(-1790370001));
    }


    /// <summary>
    /// Works like FindIdWithFilter but returns the date column; this method and GetDateWithFilter2
    /// use different joining strings and different final strings.
    /// </summary>
    public static System.DateTime? GetDateWithFilter(ref DbConnection connection, long id, string filter)
    {
        return ExtControls.DBIO.GetDateScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790379590), StringTable.GetString(-1790331233) + id.ToString() + StringTable.GetString(-1790369935) + filter, StringTable.GetString(-1790370019));
    }

    public static System.DateTime? GetDateWithFilter2(ref DbConnection connection, long id, string filter)
    {
        return ExtControls.DBIO.GetDateScalarFiltered(ref connection, StringTable.GetString(-1790379876), StringTable.GetString(-1790379590), StringTable.GetString(-1790331233) + id.ToString() + StringTable.GetString(-1790369959) + filter, StringTable.GetString(-1790370001));
    }
}

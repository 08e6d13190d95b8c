/*
 * Maps one row of the sss_debt_head table onto fields and saves, updates, deletes and reorders it
 * through ExtControls.DBIO on the main connection. Load fills the fields from the row found by
 * key. ToValueRecord turns the fields back into a column bag for insert or update. Describe
 * formats the values, or their differences from the stored row, as text for a change log note.
 * Save, Update and Delete each write that note only after the database call reports success, and
 * the static helpers read single columns or aggregate values without building an instance.
 */
using System;
using System.Windows.Forms;

public sealed class DbRecord2
{
    public long Id;                       // Primary Key
    public long Revision;
    public long Amount;
    public string Title;
    public string Description;
    public long Quantity;
    public long Duration;
    public string Notes;
    public DateTime? StartDate;
    public DateTime? EndDate;

    public DbRecord2()
    {
        // A new record carries the sentinel id, which Save checks to decide whether to take an id
        // from GetNextId; both dates start as null.
        Id = Sentinels.GetUnsetValue();
        Revision = 0;
        Amount = 0;
        Title = string.Empty;
        Description = string.Empty;
        Quantity = 0;
        Duration = 0;
        Notes = string.Empty;
    }

    public DbRecord2 Load(long id)
    {
        // Convert.ToInt32 throws OverflowException for ids outside the int range, before any query
        // runs.
        Id = Convert.ToInt32(id);
        PropertyBag tbl = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, "sss_debt_head", id, StringTable.GetString(-1790399220), true);

        // Fields map to columns whose names differ from theirs: Revision holds doc_code, which is
        // also the ordering value that MoveToPrevious and MoveToNext swap. Missing numbers become
        // 0 and missing text becomes empty.
        Revision = ValueConverter.ToInt64(tbl.Get("doc_code"), 0L);
        Amount = ValueConverter.ToInt64(tbl.Get("cust_code"), 0L);

        Title = ValueConverter.ToStringOrEmpty(tbl.Get("doc_ser"));
        Description = ValueConverter.ToStringOrEmpty(tbl.Get("doc_num"));

        Quantity = ValueConverter.ToInt64(tbl.Get("agreement_code"), 0L);
        Duration = ValueConverter.ToInt64(tbl.Get("util"), 0L);
        Notes = ValueConverter.ToStringOrEmpty(tbl.Get("descr"));

        // Absent dates become null rather than a default date.
        StartDate = ValueConverter.ToNullableDateTime(tbl.Get("doc_date"));
        EndDate = ValueConverter.ToNullableDateTime(tbl.Get("doc_time"));

        return this;
    }

    public PropertyBag ToValueRecord(bool skipRevision)
    {
        PropertyBag tbl = new PropertyBag();

        tbl.Set(StringTable.GetString(-1790399220), Id);

        // With skipRevision true, doc_code is left out of the bag, so an update keeps the stored
        // ordering value.
        if (!(skipRevision)) tbl.Set("doc_code", Revision);

        tbl.Set("cust_code", Amount);
        tbl.Set("doc_ser", Title);
        tbl.Set("doc_num", Description);
        tbl.Set("agreement_code", Quantity);
        tbl.Set("util", Duration);
        tbl.Set("descr", Notes);
        // A null date is written as a string-table value instead of null.
        tbl.Set("doc_date", (StartDate == null) ? StringTable.GetString(-1790423596) : (object)StartDate.Value);
        tbl.Set("doc_time", (EndDate == null) ? StringTable.GetString(-1790423596) : (object)EndDate.Value);

        return tbl;
    }

    public string Describe(bool isNew)
    {
        System.Text.StringBuilder s = new System.Text.StringBuilder();

        // A new record lists only its current values, with Amount and Duration shown through
        // Record and ReportRecord lookups. An existing one loads the stored row by Id and pairs
        // each new value with the old one, so this must run while the row still holds its old
        // values.
        if (isNew)
        {
            s.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790376584), Record.GetNoteById(Amount)));
            s.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), Title));
            s.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790376617), Description));
            s.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790376780), Quantity));
            s.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364919), ReportRecord.GetNameById(Duration)));
            s.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790376827), Notes));
        }
        else
        {
            DbRecord2 head_old = new DbRecord2().Load(this.Id);

            s.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790376584), Record.GetNoteById(Amount), Record.GetNoteById(head_old.Amount)));
            s.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), Title, head_old.Title));
            s.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790376617), Description, head_old.Description));
            s.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790376780), Quantity, head_old.Quantity));
            s.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364919), ReportRecord.GetNameById(Duration), ReportRecord.GetNameById(head_old.Duration)));
            s.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790376827), Notes, head_old.Notes));
        }

        return s.ToString();
    }

    public bool Save(bool writeLog, bool option)
    {
        // An id is taken from GetNextId only while Id is still the sentinel; otherwise the record
        // is inserted under the id it already has.
        if (this.Id == Sentinels.GetUnsetValue()) this.Id = GetNextId();

        PropertyBag tbl = ToValueRecord(false);
        bool k = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "sss_debt_head", tbl, option);

        // The note is written only when the insert succeeded and writeLog is set, and it uses the
        // new-record description.
        if ((k & writeLog)) new DatabaseRecord(DatabaseRecord.RecordKind.DebtHead, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790376814) + Describe(true));

        return k;
    }

    public int Update(bool writeLog, bool skipRevision, bool option)
    {
        string txt = string.Empty;
        // The description is built before the update, so Describe compares against the stored row
        // while it still has the old values.
        if ((writeLog)) txt = this.Describe(false);

        // The result is treated as an affected-row count; the note is written only when it is
        // above zero and writeLog is set.
        int k = Convert.ToInt32(ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, "sss_debt_head", ToValueRecord(skipRevision), StringTable.GetString(-1790399220), option));

        if ((k > 0 & writeLog)) new DatabaseRecord(DatabaseRecord.RecordKind.DebtHead, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790376913) + txt);

        return k;
    }

    public bool Delete(bool option)
    {
        // Described before deleting, since Describe reloads the row by Id. Unlike Save and Update,
        // the note here is written on every successful delete.
        string txt = this.Describe(false);
        bool k = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, "sss_debt_head", this.Id, false, option);

        if ((k)) new DatabaseRecord(DatabaseRecord.RecordKind.DebtHead, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790376888) + txt);

        return k;
    }

    public bool MoveToPrevious()
    {
        // Finds a neighbour's key with a condition built from a string-table prefix plus this
        // record's doc_code and an ordering string. The swap runs only when that key is not below
        // GetMinId, since && stops at the first false test.
        long i = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, "sss_debt_head", StringTable.GetString(-1790399220), StringTable.GetString(-1790383790) + this.Revision.ToString(), StringTable.GetString(-1790383964));
        bool k = i >= GetMinId() && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, "sss_debt_head", i, this.Id, "doc_code", true);

        if ((k)) new DatabaseRecord(DatabaseRecord.RecordKind.Ordering, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790375967) + Title + StringTable.GetString(-1790376174));

        return k;
    }

    public bool MoveToNext()
    {
        long i = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, "sss_debt_head", StringTable.GetString(-1790399220), StringTable.GetString(-1790383944) + this.Revision.ToString(), StringTable.GetString(-1790383990));
        // Mirrors MoveToPrevious, except the found key must not be above GetMaxId.
        bool k = i <= GetMaxId() && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, "sss_debt_head", i, this.Id, "doc_code", true);

        if ((k)) new DatabaseRecord(DatabaseRecord.RecordKind.Ordering, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790375967) + Title + StringTable.GetString(-1790376127));

        return k;
    }

    public static long FindIdByCode(string code)
    {
        // Single quotes in code are doubled before it is formatted into the condition text, so its
        // content stays a literal value.
        string s = string.Format(StringTable.GetString(-1790362982), (code ?? string.Empty).Replace("'", "''"));
        return ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, "sss_debt_head", StringTable.GetString(-1790399220), s, string.Empty);
    }

    public static string GetTitle(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "sss_debt_head", id, "doc_ser", StringTable.GetString(-1790399220));
    }

    public static string GetDescription(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "sss_debt_head", id, "doc_num", StringTable.GetString(-1790399220));
    }

    public static long GetAmount(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "sss_debt_head", id, "cust_code", StringTable.GetString(-1790399220));
    }

    public static string GetNotes(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "sss_debt_head", id, "descr", StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// GetNextOrderValue over the key column with no condition, converted to int; MoveToNext uses
    /// it as its upper bound.
    /// </summary>
    public static int GetMaxId()
    {
        return Convert.ToInt32(ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, "sss_debt_head", StringTable.GetString(-1790399220), string.Empty));
    }

    public static int GetMinId()
    {
        return Convert.ToInt32(ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, "sss_debt_head", StringTable.GetString(-1790399220), string.Empty));
    }

    /// <summary>
    /// Save takes new ids from here while the record still holds the sentinel.
    /// </summary>
    public static int GetNextId()
    {
        return Convert.ToInt32(ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, "sss_debt_head", StringTable.GetString(-1790399220), string.Empty));
    }

    public static int NewId()
    {
        return NewIdFor(string.Empty);
    }

    /// <summary>
    /// The CountRecords result for condition, converted to int; NewId passes an empty condition.
    /// </summary>
    public static int NewIdFor(string condition)
    {
        return Convert.ToInt32(ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, "sss_debt_head", condition, true));
    }
}

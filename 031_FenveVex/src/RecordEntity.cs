/*
 * Maps one row of a database table, found by a 64-bit key, to public fields and writes it back
 * through ExtControls.DBIO on the shared MainConnection. Load fills the fields, GetLinkedTable
 * turns them into a PropertyBag under the same column names, and BuildChangeReport compares them
 * with a freshly loaded copy of the row. Update and Purge build that comparison before touching
 * the stored row, while Save uses the plain verbose listing. After success each can add its report
 * to a DatabaseRecord note.
 */
using System;
using System.Text;
using System.Data.Common;
using ExtControls;

public sealed class RecordEntity
{
    /// <summary>
    /// Starts as the Sentinels unset marker; Save replaces that marker with GetNextId before
    /// inserting.
    /// </summary>
    public Int64 RecordId;
    public string Label;
    public bool IsEnabled;
    public bool IsDefault;
    public bool IsArchived;
    public DateTime? CreatedAt;
    public DateTime? UpdatedAt;
    public RecordEntity()
    {
        this.RecordId = Sentinels.GetUnsetValue();
        this.IsEnabled = false;
        this.IsDefault = false;
        this.IsArchived = false;
    }
    /// <summary>
    /// RecordId is set first so the instance keeps the requested key. ValueConverter turns the
    /// label into a string or empty and the three flags into bool. Returns this, so it can be
    /// chained after construction.
    /// </summary>
    public RecordEntity Load(Int64 id)
    {
        this.RecordId = id;
        PropertyBag tmpTable = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), id, StringTable.GetString(-1790399220), true);
        this.Label = ValueConverter.ToStringOrEmpty(tmpTable.Get(StringTable.GetString(-1790399734)));
        this.IsEnabled = ValueConverter.ToBool(tmpTable.Get(StringTable.GetString(-1790394764)));
        this.IsDefault = ValueConverter.ToBool(tmpTable.Get(StringTable.GetString(-1790394807)));
        this.IsArchived = ValueConverter.ToBool(tmpTable.Get(StringTable.GetString(-1790394791)));
        this.CreatedAt = ValueConverter.ToNullableDateTime(tmpTable.Get(StringTable.GetString(-1790400100)));
        this.UpdatedAt = ValueConverter.ToNullableDateTime(tmpTable.Get(StringTable.GetString(-1790399170)));
        return this;
    }
    /// <summary>
    /// Column names match those read in Load, and the key column is included so UpdateRecordByKey
    /// can find the row. A null date is written as a fixed StringTable value instead of a DateTime.
    /// </summary>
    private PropertyBag GetLinkedTable()
    {
        PropertyBag linkedTable = new PropertyBag();
        linkedTable.Set(StringTable.GetString(-1790399220), this.RecordId);
        linkedTable.Set(StringTable.GetString(-1790399734), this.Label);
        linkedTable.Set(StringTable.GetString(-1790394764), this.IsEnabled);
        linkedTable.Set(StringTable.GetString(-1790394807), this.IsDefault);
        linkedTable.Set(StringTable.GetString(-1790394791), this.IsArchived);
        linkedTable.Set(StringTable.GetString(-1790400100), (this.CreatedAt == null) ? (object)StringTable.GetString(-1790423596) : this.CreatedAt.Value);
        linkedTable.Set(StringTable.GetString(-1790399170), (this.UpdatedAt == null) ? (object)StringTable.GetString(-1790423596) : this.UpdatedAt.Value);
        return linkedTable;
    }
    /// <summary>
    /// Reads one bool column for the key without loading the row; CheckIsDefault and
    /// CheckIsArchived differ only in the column read.
    /// </summary>
    public static bool CheckIsEnabled(Int64 id)
    {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), id, StringTable.GetString(-1790394764), StringTable.GetString(-1790399220));
    }
    public static bool CheckIsDefault(Int64 id)
    {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), id, StringTable.GetString(-1790394807), StringTable.GetString(-1790399220));
    }
    public static bool CheckIsArchived(Int64 id)
    {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), id, StringTable.GetString(-1790394791), StringTable.GetString(-1790399220));
    }
    /// <summary>
    /// Verbose mode lists the current values. Otherwise the row with the same RecordId is loaded
    /// and each line pairs this instance's value with the stored one, which is only meaningful
    /// while the database still holds the old row.
    /// </summary>
    public string BuildChangeReport(bool verbose)
    {
        StringBuilder builder = new System.Text.StringBuilder();
        if (verbose)
        {
            builder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), this.Label));
            builder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790268512), this.IsDefault));
            builder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790268529), this.IsEnabled));
            builder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790268478), this.IsArchived));
        }
        else
        {
            RecordEntity tmpRecord = new RecordEntity();
            tmpRecord.Load(this.RecordId);
            builder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), this.Label, tmpRecord.Label));
            builder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790268512), this.IsDefault, tmpRecord.IsDefault));
            builder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790268529), this.IsEnabled, tmpRecord.IsEnabled));
            builder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790268478), this.IsArchived, tmpRecord.IsArchived));
        }

        return builder.ToString();
    }
    public bool Save(bool trace, bool nolog)
    {
        // A newly constructed instance still holds the unset marker and gets the next key; one
        // filled by Load keeps its key.
        if (RecordId == Sentinels.GetUnsetValue()) RecordId = GetNextId();
        PropertyBag data = GetLinkedTable();
        bool result = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), data, nolog);
        if (result && trace) new DatabaseRecord(DatabaseRecord.RecordKind.Recipieces_WRITE, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790268671) + BuildChangeReport(true));
        return result;
    }
    public int Update(bool trace, bool nolog)
    {
        // Built before the update: afterwards the stored row would equal these fields and the
        // report would show no change.
        string msg = this.BuildChangeReport(false);

        int res = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790400714), this.GetLinkedTable(), StringTable.GetString(-1790399220), nolog);
        if (res > 0)
        {
            // Runs only when at least one row was updated, passing the ids Invoice.FindRefundIds
            // returns for this key to DataSyncHelper.SyncRecords.
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, Invoice.FindRefundIds(this.RecordId));
            if (trace) new DatabaseRecord(DatabaseRecord.RecordKind.Recipieces_WRITE, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790268764) + msg);
        }
        return res;
    }
    public bool Purge(bool trace)
    {

        // Built before deletion because the report loads the stored row by RecordId.
        string msg = this.BuildChangeReport(false);

        bool res = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), this.RecordId, false, trace);
        // Unlike Update, this note is written on success regardless of the trace flag.
        if (res) new DatabaseRecord(DatabaseRecord.RecordKind.Recipieces_WRITE, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790268725) + msg);
        return res;

    }
    /// <summary>
    /// Reads the column that Load puts into Label, using the connection passed in rather than
    /// MainConnection.
    /// </summary>
    public static string GetTitle(ref System.Data.Common.DbConnection eocn , Int64 id)
    {
        return ExtControls.DBIO.GetStringField(ref eocn, StringTable.GetString(-1790400714), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    public static string GetTitleById(Int64 id)
    {
        return GetTitle(ref ExtControls.DBIO.MainConnection, id);
    }
    public static int CountRecords()
    {
        return (int) ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int GetMaxId()
    {
        return (int) ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// Supplies Save's key for a new instance: what DBIO.ComputeMoveStep returns for this table and
    /// key column, cast to int.
    /// </summary>
    public static int GetNextId()
    {
        return (int) ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), StringTable.GetString(-1790399220), String.Empty);
    }
    public static int CountAllRecords()
    {
        return CountMatching(String.Empty);
    }
    /// <summary>
    /// The filter goes to DBIO.CountRecords unchanged; CountAllRecords passes an empty one.
    /// </summary>
    public static int CountMatching(string where)
    {
        return (int)(ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400714), where, true));
    }
}

using ExtControls;
using System.Text;

/// <summary>
/// A stock item as it is stored in the database
/// </summary>
internal sealed class StockItem
{
    /// <summary>
    /// The key constants are resolved to table and column names through StringTable, so every
    /// database call on this type depends on these keys staying in step with the string table.
    /// </summary>
    private const int TableKey = -1790407873;
    private const int IdFieldKey = -1790399220;
    private const int NameFieldKey = -1790373572;
    private const int CodeFieldKey = -1790373619;
    private const int NoteFieldKey = -1790373607;
    private const int QuantityFieldKey = -1790399767;
    private const int ActiveFieldKey = -1790407925;
    private const int LockedFieldKey = -1790403575;
    private const int TaxableFieldKey = -1790385404;
    private const int ReservedFieldKey = -1790385510;

    /// <summary>
    /// Id is the key used by Load, DeleteWithLog and the static readers, so it must be set before
    /// any of them is used.
    /// </summary>
    public long Id;
    public string Name;
    public string Code;
    public string Note;
    public long Quantity;
    public bool IsActive;
    public bool IsLocked;
    public bool IsTaxable;
    public bool IsReserved;

    /// <summary>
    /// Empty constructor
    /// </summary>
    public StockItem()
    {
        // A new item starts with Id 0, empty strings and all flags false, so BuildChangeSummary
        // and ToRecord never meet a null string.
        Id = 0;
        Name = string.Empty;
        Code = string.Empty;
        Note = string.Empty;
        Quantity = 0;
        IsActive = false;
        IsLocked = false;
        IsTaxable = false;
        IsReserved = false;
    } //End constructor

    /// <summary>
    /// Retrieves the object from the db
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public StockItem Load(long id)
    {
        // Load takes its field values from the returned record; LoadFromRecord then sets Id again
        // from the record's id column, so the id passed here stands only if the record carries
        // none.
        PropertyBag record = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(IdFieldKey), true);
        Id = id;

        this.LoadFromRecord(record);
        return this;
    } //End method

    /// <summary>
    /// Sets the class variables
    /// </summary>
    /// <param name="record"></param>
    public void LoadFromRecord(PropertyBag record)
    {
        // Missing or unconvertible numeric values fall back to 0 and missing text to an empty
        // string, so a partial record still gives a usable object.
        Id = ValueConverter.ToInt64(record.Get(StringTable.GetString(IdFieldKey)), 0);
        Name = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(NameFieldKey)));
        Code = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(CodeFieldKey)));
        Note = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(NoteFieldKey)));
        Quantity = ValueConverter.ToInt64(record.Get(StringTable.GetString(QuantityFieldKey)), 0);
        IsActive = ValueConverter.ToBool(record.Get(StringTable.GetString(ActiveFieldKey)));
        IsLocked = ValueConverter.ToBool(record.Get(StringTable.GetString(LockedFieldKey)));
        IsTaxable = ValueConverter.ToBool(record.Get(StringTable.GetString(TaxableFieldKey)));
        IsReserved = ValueConverter.ToBool(record.Get(StringTable.GetString(ReservedFieldKey)));
    } //End method

    /// <summary>
    /// Returns a record with this item
    /// </summary>
    /// <returns></returns>
    public PropertyBag ToRecord()
    {
        // The record built here is used both for Insert and as the match record for Delete, so any
        // column added here changes both.
        PropertyBag data = new PropertyBag();

        // Name is not written into the record, so Save and Delete work without it, while the
        // change summary still shows it.
        data.Set(StringTable.GetString(IdFieldKey), Id);
        data.Set(StringTable.GetString(CodeFieldKey), Code);
        data.Set(StringTable.GetString(NoteFieldKey), Note);
        data.Set(StringTable.GetString(QuantityFieldKey), Quantity);
        data.Set(StringTable.GetString(ActiveFieldKey), IsActive);
        data.Set(StringTable.GetString(LockedFieldKey), IsLocked);
        data.Set(StringTable.GetString(TaxableFieldKey), IsTaxable);
        data.Set(StringTable.GetString(ReservedFieldKey), IsReserved);

        return data;
    } //End method

    /// <summary>
    /// Returns the class variables as text, or their changes against the stored item
    /// </summary>
    /// <param name="structured"></param>
    /// <returns></returns>
    public string BuildChangeSummary(bool structured)
    {
        StringBuilder res = new StringBuilder();
        // With structured set the text lists the current values for an add log; otherwise each
        // value is compared with the stored copy for a delete or change log.
        if (structured)
        {
            res.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790373534), Name));
            res.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364606), Code));
            res.AppendLine(TextFormatter.FormatEmpty(StringTable.GetString(-1790373519), Note));
            // Quantity is written out as the name returned by PersistentRecord.LookupName, not as
            // the raw number.
            res.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790373566), PersistentRecord.LookupName(Quantity)));
            res.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373721), IsActive));
            res.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373734), IsLocked));
            res.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373687), IsTaxable));
            res.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373834), IsReserved));
        }
        else
        {
            // This extra database read must happen while the row still exists, because once it is
            // deleted the comparison has nothing to read.
            StockItem stored = new StockItem().Load(Id);
            res.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790373534), Name, stored.Name));
            res.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364606), Code, stored.Code));
            res.AppendLine(TextFormatter.FormatEmptyChange(StringTable.GetString(-1790373519), Note, stored.Note));
            res.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790373566), PersistentRecord.LookupName(Quantity), PersistentRecord.LookupName(stored.Quantity)));
            res.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373721), IsActive, stored.IsActive));
            res.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373734), IsLocked, stored.IsLocked));
            res.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373687), IsTaxable, stored.IsTaxable));
            res.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373834), IsReserved, stored.IsReserved));
        }

        return res.ToString();
    } //End method

    /// <summary>
    /// Adds the item to the DB and logs it
    /// </summary>
    public bool Save()
    {
        PropertyBag record = ToRecord();
        bool success = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(TableKey), record, true);
        // The audit entry is written only after a successful insert, so a failed insert leaves no
        // log line.
        if (success) new DatabaseRecord(DatabaseRecord.RecordKind.StockItem, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790368969) + BuildChangeSummary(true));
        return success;
    } //End method

    /// <summary>
    /// Updates the item's row by its id and logs it
    /// </summary>
    public int Update()
    {
        return UpdateWithLog(true);
    } //End method

    /// <summary>
    /// Updates the item's row by its id, synchronises the dependent records and optionally logs it
    /// <param name="addLog"></param>
    /// </summary>
    public int UpdateWithLog(bool addLog)
    {
        // The summary is built before the update: afterwards the stored row already holds the new
        // values and the comparison would show no change.
        string diff = BuildChangeSummary(false);
        int index = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(TableKey), ToRecord(), StringTable.GetString(IdFieldKey), true);
        // Dependent records are synced and the log entry is added only when at least one row was
        // updated; a result of 0 changes nothing beyond the update call itself.
        if (index > 0)
        {
            // Invoice.FindItemIds runs after the update, so it finds whatever refers to this Id.
            DataSyncHelper.SyncRecords(ref DBIO.MainConnection, Invoice.FindItemIds(Id));
            if (addLog) new DatabaseRecord(DatabaseRecord.RecordKind.StockItem, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790369043) + diff);
        }
        return index;
    } //End method

    /// <summary>
    /// Determines if the item is active
    /// </summary>
    public static bool IsItemActive(long id)
    {
        return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(ActiveFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Determines if the item is locked
    /// </summary>
    public static bool IsItemLocked(long id)
    {
        return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(LockedFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Determines if the item is taxable
    /// </summary>
    public static bool IsItemTaxable(long id)
    {
        return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(TaxableFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Determines if the item is reserved
    /// </summary>
    public static bool IsItemReserved(long id)
    {
        return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(ReservedFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Returns the quantity of the item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static long GetQuantityById(long id)
    {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(QuantityFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Returns the code of the item
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public static string GetCodeById(long id)
    {
        return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(CodeFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Returns the note of the item
    /// <param name="id"></param>
    /// </summary>
    public static string GetNoteById(long id)
    {
        return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(TableKey), id, StringTable.GetString(NoteFieldKey), StringTable.GetString(IdFieldKey));
    } //End method

    /// <summary>
    /// Counts how many items exist
    /// </summary>
    public static int Count()
    {
        // An empty filter counts every row of the table.
        return CountMatching(string.Empty);
    } //End method

    /// <summary>
    /// Counts how many items match the filter
    /// </summary>
    /// <param name="filter"></param>
    /// <returns></returns>
    public static int CountMatching(string filter)
    {
        // The row count is cast to int, so a count above int.MaxValue would not fit.
        return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(TableKey), filter, true);
    } //End method
} //End class

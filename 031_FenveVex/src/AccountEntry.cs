using ExtControls;
using System.Text;

/// <summary>
/// An entry of a ledger as it is stored in the database
/// </summary>
public sealed class AccountEntry
{
    private const int TableKey = -1790377051;
    private const int EntryFilterKey = -1790377031;
    private const int LedgerFilterKey = -1790385232;
    /// <summary>
    /// The ledger column key has the same value as StockItem's quantity key, so both resolve to the
    /// same column name.
    /// </summary>
    private const int LedgerFieldKey = -1790399767;
    private const int EntryFieldKey = -1790397433;
    private const int PeriodFieldKey = -1790399861;

    /// <summary>
    /// An entry is identified by EntryId together with LedgerId; the move methods build their swap
    /// records from this pair.
    /// </summary>
    public long LedgerId;
    public long EntryId;
    public long Period;

    /// <summary>
    /// Empty constructor
    /// </summary>
    public AccountEntry()
    {
    } //End constructor

    /// <summary>
    /// Retrieves the entry from the db
    /// </summary>
    /// <param name="entryId"></param>
    public AccountEntry Load(long entryId)
    {
        // The entry is looked up by a filter built from a fixed prefix plus the entry id.
        PropertyBag table = DBIO.ReadRecord(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFilterKey) + entryId.ToString(), true);

        this.LoadFromRecord(table);
        return this;
    } //End method

    /// <summary>
    /// Sets the class variables
    /// </summary>
    /// <param name="record"></param>
    public void LoadFromRecord(PropertyBag record)
    {
        // Missing values fall back to 0, so 0 means that no value was found.
        LedgerId = ValueConverter.ToInt64(record.Get(StringTable.GetString(LedgerFieldKey)), 0);
        EntryId = ValueConverter.ToInt64(record.Get(StringTable.GetString(EntryFieldKey)), 0);
        Period = ValueConverter.ToInt64(record.Get(StringTable.GetString(PeriodFieldKey)), 0);
    } //End method

    /// <summary>
    /// Returns a record with this entry
    /// </summary>
    /// <returns></returns>
    public PropertyBag ToRecord()
    {
        PropertyBag data = new PropertyBag();

        data.Set(StringTable.GetString(EntryFieldKey), EntryId);
        data.Set(StringTable.GetString(LedgerFieldKey), LedgerId);
        data.Set(StringTable.GetString(PeriodFieldKey), Period);

        return data;
    } //End method

    /// <summary>
    /// Returns the class variables as text, or their changes against the stored entry
    /// </summary>
    /// <param name="structured"></param>
    /// <returns></returns>
    public string BuildChangeSummary(bool structured)
    {
        StringBuilder res = new StringBuilder();
        // The ledger line comes first in both modes, naming the ledger through Item.GetName.
        res.AppendLine(string.Format(StringTable.GetString(-1790377077), Item.GetName(LedgerId)));
        if (structured)
        {
            res.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790376976), Invoice.LoadReference(EntryId)));
        }
        else
        {
            // The stored copy is loaded by the same EntryId, so the comparison shows how the
            // invoice reference of that id compares with the stored one.
            AccountEntry stored = new AccountEntry();
            stored.Load(EntryId);
            res.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790376976), Invoice.LoadReference(EntryId), Invoice.LoadReference(stored.EntryId)));
        }

        return res.ToString();
    } //End method

    /// <summary>
    /// Adds the entry to the DB and logs it
    /// </summary>
    public bool Save()
    {
        bool succ = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(TableKey), ToRecord(), true);
        // The audit entry is written only after a successful insert.
        if (succ) new DatabaseRecord(DatabaseRecord.RecordKind.AccountEntry, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790377019) + BuildChangeSummary(true));
        return succ;
    } //End method

    /// <summary>
    /// Swaps the entry with its neighbour before it in the ledger
    /// </summary>
    public bool MoveUp()
    {
        // The neighbour is the first entry id read for the same Period and LedgerId, using the
        // filter and ordering strings from the string table.
        long neighbour = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFieldKey), StringTable.GetString(-1790383790) + Period.ToString() + StringTable.GetString(-1790377212) + LedgerId.ToString(), StringTable.GetString(-1790383964));
        bool moved = false;
        // A neighbour of 0 is taken to mean none was found, so nothing is swapped and false is
        // returned.
        if (neighbour >= GetFirstSequence() && neighbour != 0)
        {
            PropertyBag current = new PropertyBag();
            current.Set(StringTable.GetString(EntryFieldKey), EntryId);
            current.Set(StringTable.GetString(LedgerFieldKey), LedgerId);
            PropertyBag other = new PropertyBag();
            other.Set(StringTable.GetString(EntryFieldKey), neighbour);
            other.Set(StringTable.GetString(LedgerFieldKey), LedgerId);
            // Only the entry and ledger columns go into the swap records, so the swap is between
            // these two entries of the same ledger.
            moved = DBIO.SwapRecordOrder(ref DBIO.MainConnection, StringTable.GetString(TableKey), current, other, true);
        }
        return moved;
    } //End method

    /// <summary>
    /// Swaps the entry with its neighbour after it in the ledger
    /// </summary>
    public bool MoveDown()
    {
        // The filter here mirrors MoveUp, with its own filter and ordering strings for the other
        // direction.
        long neighbour = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFieldKey), StringTable.GetString(-1790383944) + Period.ToString() + StringTable.GetString(-1790377212) + LedgerId.ToString(), StringTable.GetString(-1790383990));
        bool moved = false;
        // As in MoveUp, a result of 0 leaves the order unchanged and returns false.
        if (neighbour <= GetLastSequence() && neighbour != 0)
        {
            PropertyBag current = new PropertyBag();
            current.Set(StringTable.GetString(EntryFieldKey), EntryId);
            current.Set(StringTable.GetString(LedgerFieldKey), LedgerId);
            PropertyBag other = new PropertyBag();
            other.Set(StringTable.GetString(EntryFieldKey), neighbour);
            other.Set(StringTable.GetString(LedgerFieldKey), LedgerId);
            moved = DBIO.SwapRecordOrder(ref DBIO.MainConnection, StringTable.GetString(TableKey), current, other, true);
        }
        return moved;
    } //End method

    /// <summary>
    /// Returns the first entry sequence of the ledger
    /// </summary>
    public int GetFirstSequence()
    {
        // The minimum and maximum are cast to int, so entry ids above int.MaxValue would not fit.
        return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFieldKey), StringTable.GetString(LedgerFilterKey) + LedgerId.ToString());
    } //End method

    /// <summary>
    /// Returns the last entry sequence of the ledger
    /// </summary>
    public int GetLastSequence()
    {
        return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFieldKey), StringTable.GetString(LedgerFilterKey) + LedgerId.ToString());
    } //End method

    /// <summary>
    /// Returns the ledger that holds the entry
    /// </summary>
    public static long GetLedgerIdByEntry(long entryId)
    {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(TableKey), entryId, StringTable.GetString(LedgerFieldKey), StringTable.GetString(EntryFieldKey));
    } //End method

    /// <summary>
    /// Deletes the entry and clears the ledger item once it has no entries left
    /// </summary>
    public static bool DeleteIfUnused(long entryId)
    {
        // The ledger id is read before the delete, because once the row is gone it can no longer
        // be looked up.
        long ledgerId = GetLedgerIdByEntry(entryId);
        long deleted = DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFilterKey) + entryId.ToString(), true);
        // When this was the ledger's last entry, the ledger item is cleared and updated as well.
        if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(LedgerFilterKey) + ledgerId.ToString(), true) == 0)
        {
            Item item = new Item();
            item.Load(ledgerId);
            // Amount, quantity and weight are set to 0 before Item.Update.
            item.Amount = 0;
            item.Quantity = 0;
            item.Weight = 0;
            item.Update();
        }
        // The result reports only whether the entry row was deleted, not whether the ledger item
        // was removed.
        return deleted > 0;
    } //End method

    /// <summary>
    /// Counts how many entries exist
    /// </summary>
    public static int Count()
    {
        return CountMatching(string.Empty);
    } //End method

    /// <summary>
    /// Counts how many entries match the filter
    /// </summary>
    public static int CountMatching(string filter)
    {
        return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(TableKey), filter, true);
    } //End method

    /// <summary>
    /// Returns the first entry of the ledger
    /// </summary>
    public static long FindEntryId(long ledgerId)
    {
        // The entry filter is the ledger filter, and the first value is read in order of the
        // period column.
        return DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(TableKey), StringTable.GetString(EntryFieldKey), StringTable.GetString(LedgerFilterKey) + ledgerId.ToString(), StringTable.GetString(PeriodFieldKey));
    } //End method
} //End class

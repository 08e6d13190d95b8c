/*
 * Holds one entry of a database table and moves it between its fields and a PropertyBag, the form
 * DBIO reads and writes. The constructors fill in the owner, the machine, the time and an unset
 * id. The two insert methods swap that unset id for NewId only in the bag they send, so this
 * object's Id stays unset after an insert. Load fills every field from the row with a given id,
 * and Update writes the whole mapped bag back, keyed on the id column. Every write first checks
 * TableExists; when the table is absent it reports success (true or 0) without touching the
 * database.
 */
using System;
using ExtControls;

public sealed class DatabaseRecord
{
    #region Variable

    /// <summary>
    /// The full constructor starts Id at Sentinels.GetUnsetValue(). The insert methods compare
    /// against the text of that value to decide whether a new id is needed.
    /// </summary>
    public Int64 Id;
    public DateTime? Timestamp;
    public Int64 OwnerId;
    public string MachineName;
    /// <summary>
    /// Kind and Category are stored as their long values, so the number behind each member is what
    /// lands in the table.
    /// </summary>
    public DatabaseRecord.RecordKind Kind;
    public DatabaseRecord.RecordCategory Category;
    public string Description;

    //--------------------
    public enum RecordKind : long
    {
        /// <summary>
        /// Members after Finish get implicit values counting up from 3, so StoredRecord is 4,
        /// Activity 5 and so on. Inserting or reordering a member shifts every later number and
        /// changes what stored rows read back as.
        /// </summary>
        Waiting = 1, Update = 2, Finish = 3,
        // what the entry is about, as the callers name it
        StoredRecord, Activity, ImportStockProduct, Recipieces_WRITE, Options, Gudang, Settings,
        Business, ImportProduct, Page, BEE_PAPER_INSERTV2, StockDocument, LogEntry, Job, ObjectSheet,
        Rental, Document, Product, LogContactAsInformation, Ошибка, PrinterGroup, Person, Information,
        ExitApp, ItemPrice, Users, M_USER, Informacia, Exchanger, Profile, Device, RecordKey2,
        LedgerEntry2, Attribute, Record, Invoice, Audit, Printer, ucUser, Печать_Отчетов, DebtHead,
        Ordering, LedgerEntry, Group, Entry, szTabelas, StockItem, AccountEntry, PriceListItem,
        KeyValue, Products, PrintOrder, Schedule, Catalog, Report, DataImport, Item, Task
    }

    public enum RecordCategory : long
    {
        /// <summary>
        /// The same counting applies here: Added is 4, Changed 5, Deleted 6, Archived 7 and Locked
        /// 8. Each alias below takes its target's value, so Insert and Tambah both store 4.
        /// </summary>
        Low = 1, High = 2, Emergency = 3,
        // what was done; the callers' names for the same action share one value
        Added, Changed, Deleted, Archived, Locked, SecurityChange, Warning, Information, EXE_ENDED,
        Оборудование, без_сохранения_последних_изменений,
        Add = Added, Create = Added, Created = Added, Insert = Added, Inserted = Added, INSERT = Added,
        Tambah = Added, prInserirRegistro = Added, Dbadded = Added, ItemAdded = Added,
        OPravoVytvoreny = Added, Встр_списания_Зарегистрировать = Added,
        Change = Changed, Edited = Changed, Modified = Changed, Modify = Changed, Update = Changed,
        Updated = Changed, UPDATE = Changed, Ubah = Changed, Dbupdated = Changed, OPravoUpraveny = Changed,
        EXE_UPDATTO = Changed, Save = Changed, Saved = Changed, Встр_списания_Редактирование_документа = Changed,
        Delete = Deleted, DELETE = Deleted, Remove = Deleted, Removed = Deleted, Hapus = Deleted,
        prExcluirRegistro = Deleted, prRemoverRegistro = Deleted, Dbdeleted = Deleted,
        ItemDeleted = Deleted, ONapravoOdstranene = Deleted, EXE_DELETED = Deleted,
        Встр_списания_Блокировка = Locked
    }

    #endregion

    #region Method
    /// <summary>初期化</summary>
    public DatabaseRecord()
    {
    }

    /// <summary>
    /// The owner is AppSettings2.AppContext.CurrentId as it stands when the object is built.
    /// </summary>
    public DatabaseRecord(DatabaseRecord.RecordKind p_Kind, DatabaseRecord.RecordCategory p_Ctg)
        :this(AppSettings2.AppContext.CurrentId, p_Kind, p_Ctg)
    {
    }

    /// <summary>
    /// Timestamp is local DateTime.Now and MachineName is this computer's name. Description starts
    /// empty and is overwritten by the insert methods.
    /// </summary>
    public DatabaseRecord(Int64 p_trgid, DatabaseRecord.RecordKind p_Kind, DatabaseRecord.RecordCategory p_Ctg)
    {
        this.Id = Sentinels.GetUnsetValue();
        this.Timestamp = DateTime.Now;
        this.OwnerId = p_trgid;
        this.MachineName = System.Environment.MachineName;
        this.Description = string.Empty;

        this.Kind = p_Kind;
        this.Category = p_Ctg;
    }

    /// <summary>1件取得</summary>
    public DatabaseRecord Load(long ID)
    {
        // Reads the single row matched by a condition formatted with ID. ValueConverter is given 0
        // as its fallback. The enum casts keep any number, even one with no declared member.
        PropertyBag drrSel = DBIO.ReadRecord(ref DBIO.MainConnection, StringTable.GetString(-1790367319), string.Format(StringTable.GetString(-1790367304), ID), true);
        this.OwnerId = ValueConverter.ToInt64(drrSel.Get(StringTable.GetString(-1790407702)), 0L);
        this.Kind = (DatabaseRecord.RecordKind)ValueConverter.ToInt64(drrSel.Get(StringTable.GetString(-1790367351)), 0L);
        this.Category = (DatabaseRecord.RecordCategory)ValueConverter.ToInt64(drrSel.Get(StringTable.GetString(-1790367336)), 0L);
        // Id is taken from the argument rather than from the row.
        this.Id = ID;
        this.MachineName = ValueConverter.ToStringOrEmpty(drrSel.Get(StringTable.GetString(-1790367251)));
        this.Description = ValueConverter.ToStringOrEmpty(drrSel.Get(StringTable.GetString(-1790397200)));
        // Convert.ToDateTime has no fallback, so a value that isn't a date throws here, after the
        // other fields have already been changed.
        this.Timestamp = Convert.ToDateTime(drrSel.Get(StringTable.GetString(-1790366459)));

        // Returns this so the call can be chained, e.g. new DatabaseRecord().Load(5).
        return this;
    }

    /// <summary>Mapping</summary>
    public PropertyBag ToRecord()
    {
        PropertyBag thisLib = new PropertyBag();
        // Id goes into the bag as text, which is why the insert methods compare it with the unset
        // value through ToString. The enums go in as long.
        thisLib.Set(StringTable.GetString(-1790399220), this.Id.ToString());
        thisLib.Set(StringTable.GetString(-1790366459), this.Timestamp);
        thisLib.Set(StringTable.GetString(-1790407702), this.OwnerId);
        thisLib.Set(StringTable.GetString(-1790367251), this.MachineName);
        thisLib.Set(StringTable.GetString(-1790397200), this.Description);
        thisLib.Set(StringTable.GetString(-1790367351), (long)this.Kind);
        thisLib.Set(StringTable.GetString(-1790367336), (long)this.Category);

        return thisLib;
    }

    /// <summary>更新できるか</summary>
    public bool TableExists()
    {
        return DBIO.TableExists(ref DBIO.MainConnection, StringTable.GetString(-1790404032));
    }

    public bool InsertNote(string p_Desc)
    {
        // With no table, this returns true as if the note had been written.
        if (!this.TableExists()) return true;
        PropertyBag thisLib = this.ToRecord();
        // Only an unset id is replaced. A record whose Id was already set, e.g. by Load, is
        // inserted under that id.
        if (thisLib.Get(StringTable.GetString(-1790399220)).ToString() == Sentinels.GetUnsetValue().ToString()) thisLib.Set(StringTable.GetString(-1790399220), DatabaseRecord.NewId());
        // The bag was built before the new description existed, so the description must also be
        // written into the bag; setting this.Description alone would insert the old text.
        this.Description = p_Desc;
        thisLib.Set(StringTable.GetString(-1790397200), this.Description);

        return DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790367319), thisLib, true);
    }

    public bool InsertDescriptionWithPrefix(string p_Desc, string p_ErrMsg)
    {
        if (!this.TableExists()) return true;
        PropertyBag thisLib = this.ToRecord();
        if (thisLib.Get(StringTable.GetString(-1790399220)).ToString() == Sentinels.GetUnsetValue().ToString()) thisLib.Set(StringTable.GetString(-1790399220), DatabaseRecord.NewId());
        // The prefix depends only on Category: Low, High and Emergency each pick their own
        // string-table text, and every other value, such as Added (4), gets none. Example:
        // Category High, p_Desc "Save" and p_ErrMsg "timeout" give the High prefix, then "Save",
        // then the separator text, then "timeout".
        this.Description = ((this.Category == DatabaseRecord.RecordCategory.Low) ? StringTable.GetString(-1790367234) :
            (this.Category == DatabaseRecord.RecordCategory.High) ? StringTable.GetString(-1790367427) :
            (this.Category == DatabaseRecord.RecordCategory.Emergency) ? StringTable.GetString(-1790367368) : string.Empty)
            + p_Desc + StringTable.GetString(-1790367565) + p_ErrMsg;
        thisLib.Set(StringTable.GetString(-1790397200), this.Description);

        return DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790367319), thisLib, true);
    }

    public int Update()
    {
        // Returns 0 rows when the table is absent. Otherwise the DBIO result, keyed on the id
        // column, is narrowed to int.
        if (!this.TableExists()) return 0;
        return (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790367319), this.ToRecord(), StringTable.GetString(-1790399220), true);
    }

    public static int GetCountAll()
    {
        return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790367319), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GetMaxId()
    {
        return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790367319), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// Both insert methods take their new id from here. The long from DBIO is cast to int, so an id
    /// above int.MaxValue would not come through the cast unchanged.
    /// </summary>
    public static int NewId()
    {
        return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790367319), StringTable.GetString(-1790399220), string.Empty);
    }

    public long FindIdByFilter(TableRow[] p_Filter)
    {
        // The panel turns the filter rows into a condition string on the main connection. A
        // non-empty result gets a joining text appended so that the fixed query text after it can
        // follow.
        ParameterPanel2 panel = new ParameterPanel2 { Connection = DBIO.MainConnection };
        panel.SetItems(p_Filter);
        string strWhere = panel.BuildValueString(false, false, false);
        if (strWhere.Length > 0) strWhere += StringTable.GetString(-1790397364);
        long intFound = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790367555) + strWhere + StringTable.GetString(-1790367501) + this.Id.ToString(), StringTable.GetString(-1790367489));
        // Any result of 0 or below falls back to this record's own Id.
        if (!(intFound > 0L)) intFound = this.Id;
        return intFound;
    }

    public long FindIdByAltFilter(TableRow[] p_Filter)
    {
        ParameterPanel2 panel = new ParameterPanel2 { Connection = DBIO.MainConnection };
        panel.SetItems(p_Filter);
        string strWhere = panel.BuildValueString(false, false, false);
        if (strWhere.Length > 0) strWhere += StringTable.GetString(-1790397364);
        // Takes the same steps as FindIdByFilter, with a different query text and result column.
        long intFound = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790367542) + strWhere + StringTable.GetString(-1790367744) + this.Id.ToString(), StringTable.GetString(-1790367732));
        if (!(intFound > 0L)) intFound = this.Id;
        return intFound;
    }
    #endregion
}

/*
 * Document and Product each map one row of a database table onto an object, with calls to load,
 * insert, update and delete, plus static lookups for single columns, id bounds and row counts.
 * Writes go through a private ToBag that packs the fields under the same column keys the read
 * paths use, so reads and writes must stay in step. A successful write adds a DatabaseRecord log
 * note. For updates and deletes that note is built before the write by Describe(false), which
 * pairs the in-memory values with the ones currently stored. Document also carries a posted flag,
 * which Post and Unpost toggle.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using ExtControls;

#pragma warning disable 1591

/// <summary>
/// In-memory copy of one document row: Id is the key, and the other three fields are the columns
/// that ToBag writes and ReadFields reads.
/// </summary>
internal sealed class Document {
    public long Id; // uniq id
    public bool IsPosted;
    public string Title;
    public string Note;

    public Document() {
        // A new document starts with the unset sentinel as its Id, which Create checks to decide
        // whether to take a fresh id from NextId.
        Id = Sentinels.GetUnsetValue();
        IsPosted = false;
        Title = string.Empty;
        Note = string.Empty;
    }

    // basic return info
    public string Describe(bool retString) {
        // With retString true the text lists the current values. With false it loads a second
        // Document by the same Id and pairs each current value with the stored one, so calling it
        // before a write captures before-and-after text for the log.
        StringBuilder str = new StringBuilder();
        if (retString) {
            str.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373807), IsPosted));
            str.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Title));
            str.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365178), Note));
        } else {
            // This branch costs a database read and expects Id to name a stored row; Modify and
            // Delete call it before writing, while the stored values are still the old ones.
            Document str0 = new Document();
            str0.Load(Id);
            str.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373807), IsPosted, str0.IsPosted));
            str.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Title, str0.Title));
            str.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365178), Note, str0.Note));
        }
        return str.ToString();
    }

    /// <summary>
    /// Sets Id, reads the row whose key column equals uniqId, then fills the fields through
    /// ReadFields; returning this lets a call be chained off new Document().
    /// </summary>
    public Document Load(long uniqId) { // get from database by uniqId
        Id = (int)uniqId;
        PropertyBag rw = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790379763),
              uniqId, StringTable.GetString(-1790399220), true);
        ReadFields(rw);
        return this;
    }

    /// <summary>
    /// The column keys here must match those in ToBag, or a value written by Create or Modify would
    /// not come back on Load.
    /// </summary>
    public void ReadFields(PropertyBag rw) { // read fields from the property bag
        IsPosted = ValueConverter.ToBool(rw.Get(StringTable.GetString(-1790395357)));
        Title = ValueConverter.ToStringOrEmpty(rw.Get(StringTable.GetString(-1790399734)));
        Note = ValueConverter.ToStringOrEmpty(rw.Get(StringTable.GetString(-1790397200)));
    }


    public bool Create() { // insert to database
        // An id is assigned only while Id is still the sentinel, so a caller can insert under a
        // chosen id by setting Id first.
        if (Id == Sentinels.GetUnsetValue()) Id = NextId();
        PropertyBag rw = ToBag();
        bool ret = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790379763), rw, true);
        // The note is built from the new values and is written only when the insert reports
        // success.
        if (ret) new DatabaseRecord(DatabaseRecord.RecordKind.Document, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790372958)+Describe(true));
        return ret;
    }

    public bool Delete(bool justVisibility) {
        // Taken before the delete, because Describe(false) reads the stored row and must see it as
        // it was.
        string msg = Describe(false);
        bool ret = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790379763), Id, false, justVisibility);
        if (ret) new DatabaseRecord(DatabaseRecord.RecordKind.Document, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790372877)+msg);
        return ret;
    }

    /// <summary>
    /// The same bag serves inserts and keyed updates; update calls name the key column separately.
    /// </summary>
    private PropertyBag ToBag() {
        PropertyBag rw = new PropertyBag();
        rw.Set(StringTable.GetString(-1790399220), Id);
        rw.Set(StringTable.GetString(-1790395357), IsPosted);
        rw.Set(StringTable.GetString(-1790399734), Title);
        rw.Set(StringTable.GetString(-1790397200), Note);
        return rw;
    }

    public int Modify() {
        // The before-values are read first, since the update below replaces them.
        string msg = Describe(false);
        int cwt = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763), ToBag(), StringTable.GetString(-1790399220), true);
        // The update result is cast to int and treated as a count of changed rows; zero means no
        // row matched Id, and no sync or log follows.
        if (cwt > 0) {
            // After a successful update, the records returned by Invoice.FindLineIds for this
            // document id are synchronised, and then the change is logged.
            DataSyncHelper.SyncRecords(ref DBIO.MainConnection, Invoice.FindLineIds(Id));
            new DatabaseRecord(DatabaseRecord.RecordKind.Document, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790373060)+msg);
        }
        return cwt;
    }

    public bool Post() {
        // Returns false without touching the database when already posted; otherwise it sets the
        // flag and writes the whole row, so unsaved edits to Title and Note go out with it.
        if (IsPosted) return false;
        IsPosted = true;
        int cwt = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763), ToBag(), StringTable.GetString(-1790399220), true);
        // The log note names the document by Title between two fixed strings; Unpost uses the same
        // prefix with a different suffix.
        if (cwt > 0)
            new DatabaseRecord(DatabaseRecord.RecordKind.Document, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790373043)+Title+StringTable.GetString(-1790375182));
        return cwt > 0;
    }

    public bool Unpost() {
        // Mirror of Post. If the update changes no row the method returns false, but the in-memory
        // flag keeps its new value.
        if (!IsPosted) return false;
        IsPosted = false;
        int cwt = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763), ToBag(), StringTable.GetString(-1790399220), true);
        if (cwt > 0)
            new DatabaseRecord(DatabaseRecord.RecordKind.Document, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790373043)+Title+StringTable.GetString(-1790375223));
        return cwt > 0;
    }


    public static bool Exists(long uniqId) {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763),
                uniqId, StringTable.GetString(-1790395357), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// GetNote and GetTitle fetch one column of the row keyed by uniqId in exact-match mode and
    /// turn the result into text with ToString.
    /// </summary>
    public static string GetNote(long uniqId) {
        return ExtControls.DBIO.ExecuteAggregate(ref DBIO.MainConnection, StringTable.GetString(-1790379763), uniqId, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220), ReadMode.Exact, true).ToString();
    }

    public static string GetTitle(long uniqId) {
        return ExtControls.DBIO.ExecuteAggregate(ref DBIO.MainConnection, StringTable.GetString(-1790379763), uniqId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220), ReadMode.Exact, true).ToString();
    }

    /// <summary>
    /// MaxId and MinId pass an empty criterion and cast the result to int.
    /// </summary>
    public static int MaxId() { // get max id
        return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379763), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int MinId() { // get min id
        return (int)DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// Create calls this when Id is unset; the value comes from ComputeMoveStep over the key
    /// column, with no criterion.
    /// </summary>
    public static int NextId() { // get unused id
        return (int)DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763), StringTable.GetString(-1790399220), string.Empty);
    }


    /// <summary>
    /// Count is CountWhere with an empty criterion string.
    /// </summary>
    public static int Count() {
        return CountWhere(string.Empty);
    }


    // get data count in table by criterion
    public static int CountWhere(string crit) {
        // crit goes to CountRecords unchanged as the filter text, and the result is cast to int.
        return (int)ExtControls.DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790379763), crit, true);
    }
}


/// <summary>
/// Maps a row of a second table with Id, Name and Amount. Unlike Document, it loads column by
/// column and lets callers turn logging off with hasHtml and pass fkCheck through to the write
/// calls.
/// </summary>
public sealed class Product {
    public long Id; // uniq id
    public string Name; // name
    public long Amount;

    public Product () {
        Id = Sentinels.GetUnsetValue();
        Name = string.Empty;
        Amount = 0;
    }

    public Product LoadById(long uniqId) { // get from database by uniqId
        // Makes two separate single-column queries, one for Name and one for Amount, rather than
        // reading the row once.
        Id = uniqId;
        Name = GetName(Id);
        Amount = GetAmount(Id);
        return this;
    }

    /// <summary>
    /// With true it lists only Name. With false it pairs Name with the recordName of a RecordEntry
    /// set to the same Id. Amount appears in neither form.
    /// </summary>
    public string Describe(bool isSkullHtml) { // basic return info
        StringBuilder str = new StringBuilder();
        if (isSkullHtml) {
            str.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Name));
        } else {
            RecordEntry str0 = new RecordEntry();
            str0.WithId(Id);
            str.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Name, str0.recordName));
        }
        return str.ToString();
    }

    /// <summary>
    /// Uses Put where Document uses Set; the name goes under the same column key that Document uses
    /// for Title.
    /// </summary>
    private PropertyBag ToBag() {
        PropertyBag rw = new PropertyBag();
        rw.Put(StringTable.GetString(-1790399220), Id);
        rw.Put(StringTable.GetString(-1790399734), Name);
        rw.Put(StringTable.GetString(-1790399861), Amount);
        return rw;
    }

    public bool Save(bool hasHtml, bool fkCheck) { // Insert or Replace
        // The write goes through InsertRecord; Id is taken from NextId only while it is unset.
        if (Id == Sentinels.GetUnsetValue())
            Id = NextId();
        PropertyBag rw = ToBag();
        bool ret = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790369373), rw, fkCheck);
        // A note is written only when the insert succeeded and hasHtml is true.
        if (ret & hasHtml)
            new DatabaseRecord(DatabaseRecord.RecordKind.Product, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790369353)+Describe(true));
        return ret;
    }

    public int Modify(bool hasHtml, bool fkCheck) {
        // bkp stays empty unless hasHtml is set, so the extra read in Describe(false) happens only
        // when a note will be written.
        string bkp = string.Empty;
        if (hasHtml)
            bkp = Describe(false);
        int cwt = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790369373), ToBag(), StringTable.GetString(-1790399220), fkCheck);
        // Logs only when at least one row changed and hasHtml is true; the count is returned
        // either way.
        if (cwt > 0 & hasHtml)
            new DatabaseRecord(DatabaseRecord.RecordKind.Product, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790369322)+bkp);
        return cwt;
    }

    public bool Delete(bool proceedAsIs) {
        // Runs before the delete so it can still read the stored row; proceedAsIs is forwarded to
        // DeleteRecordCore unchanged.
        string msg = Describe(false);
        bool ret = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369373), Id, false, proceedAsIs);
        if (ret) new DatabaseRecord(DatabaseRecord.RecordKind.Product, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790369415)+msg);
        return ret;
    }


    public static string GetName(long uniqId) { // get name
        return ExtControls.DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790369373), uniqId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    public static long GetAmount(long uniqId) {
        return ExtControls.DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790369373), uniqId, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
    }

    public static Product[] LoadAll() {
        // Runs one fixed query and builds the array row by row. If executing the query throws, the
        // error goes to DBIO.HandleError and an empty array is returned.
        System.Data.Common.DbCommand cmd = DBIO.CreateCommand(StringTable.GetString(-1790369644), ref DBIO.MainConnection, true);
        System.Data.Common.DbDataReader reader;
        try {
            reader = DatabaseHelper.ExecuteReader(cmd);
        } catch (Exception err)
                {DBIO.HandleError(err, true, StringTable.GetString(-1790369598)); return new Product[]{};}
        Product[] ret = {};
        Product rw = new Product();
        while (reader.Read()) {
            // The second argument, 0, is the fallback value given to ToInt64, here and for Amount.
            rw.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0);
            rw.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            rw.Amount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0);
            ArrayUtils.Append<Product>(ref ret, rw, false);
            // A fresh Product is made after each append, so each array element is its own object
            // rather than one instance overwritten row after row.
            rw = new Product();
        }
        reader.Close();
        return ret;
    }

    public static long MaxId() { // get max id
        // Unlike the other id helpers, this returns the long without casting.
        return DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790369373), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int MinId() { // get min id
        return (int)DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369373), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int NextId() { // get unused id
        return (int)DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369373), StringTable.GetString(-1790399220), string.Empty);
    }


    public static int Count() {
        return CountWhere(string.Empty);
    }


    // get data count in table by criterion
    public static int CountWhere(string crit) {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790369373), crit, true);
    }
}

#pragma warning restore 1591

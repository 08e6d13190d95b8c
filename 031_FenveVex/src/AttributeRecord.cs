/// <summary>
/// Holds one row of an attribute table, which has an id, a title and notes, and moves it to and
/// from the database through ExtControls.DBIO on the main connection. Load fills the fields from
/// the stored row. ToRecord builds the PropertyBag that Save inserts and that Update writes back,
/// matched on the id column. Successful changes write a DatabaseRecord note whose text comes from
/// BuildReport. The static helpers read single values or counts without needing an instance.
/// </summary>
internal sealed class AttributeRecord {
    public long Id;
    public string Title;
    public string Notes;
    public AttributeRecord() {
        Id = Sentinels.GetUnsetValue();
        Title = string.Empty;
        Notes = string.Empty;
    }
    /// <summary>
    /// With isNew true it lists the current title and notes. Otherwise it loads the stored row with
    /// the same Id and formats each field as a change from the stored value. For that reason it
    /// must run before the row is overwritten or removed.
    /// </summary>
    public string BuildReport(bool isNew) {
        System.Text.StringBuilder report = new System.Text.StringBuilder();
        if (isNew) {
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Title));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365178), Notes));
        } else {
            AttributeRecord stored = new AttributeRecord();
            stored.Load(Id);
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Title, stored.Title));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365178), Notes, stored.Notes));
        }
        return report.ToString();
    }
    public AttributeRecord Load(long id) {
        Id = id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), id, StringTable.GetString(-1790399220), true);
        Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
        Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
        return this;
    }
    private PropertyBag ToRecord() {
        PropertyBag record = new PropertyBag();
        record.Set(StringTable.GetString(-1790399220), Id);
        record.Set(StringTable.GetString(-1790399734), Title);
        record.Set(StringTable.GetString(-1790397200), Notes);
        return record;
    }
    public bool Save(bool log) {
        string report = BuildReport(true);
        // A record still holding the unset sentinel set by the constructor gets its key from
        // NextId. An Id set by Load or by the caller is kept as it is.
        if (Id == Sentinels.GetUnsetValue()) Id = NextId();
        PropertyBag record = ToRecord();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), record, true);
        // The note is written only when the insert succeeded and log is true. Both operands are
        // plain booleans, so & gives the same result as && here.
        if (saved & log) new DatabaseRecord(DatabaseRecord.RecordKind.Attribute, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790365153) + report);
        return saved;
    }
    public int Update(bool log) {
        // The report compares against the row still in the database, so it is built before
        // UpdateRecordByKey overwrites that row.
        string report = BuildReport(false);
        int affected = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), ToRecord(), StringTable.GetString(-1790399220), true);
        if (affected > 0 & log) new DatabaseRecord(DatabaseRecord.RecordKind.Attribute, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790362180) + report);
        return affected;
    }
    public bool Delete(bool log) {
        // Built first because BuildReport(false) loads the stored row, which the delete removes.
        string report = BuildReport(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), Id, false, log);
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Attribute, DatabaseRecord.RecordCategory.Removed).InsertNote(StringTable.GetString(-1790362147) + report);
        return deleted;
    }
    /// <summary>
    /// Reads only the title column of the row whose id column equals id, and returns it as text.
    /// </summary>
    public static string GetTitle(long id) {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220), ReadMode.Value, true).ToString();
    }
    public static string GetNotes(long id) {
        return ExtControls.DBIO.ExecuteAggregate(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220), ReadMode.Value, true).ToString();
    }
    /// <summary>
    /// Returns whatever GetNextOrderValue gives for the id column with an empty filter. GetMinId
    /// mirrors this with GetPreviousOrderValue.
    /// </summary>
    public static int GetMaxId() {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int GetMinId() {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// Save calls this for records whose Id is still the unset sentinel, so the returned value
    /// becomes the new row's key.
    /// </summary>
    public static int NextId() {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int CountAll() {
        return CountWhere(string.Empty);
    }
    /// <summary>
    /// The condition is passed to CountRecords unchanged. CountAll calls this with an empty string.
    /// </summary>
    public static int CountWhere(string condition) {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410658), condition, true);
    }
}

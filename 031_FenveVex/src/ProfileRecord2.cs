/// <summary>
/// Holds one row of a profile table and keeps it in the database through ExtControls.DBIO on the
/// main connection. Load fills each field through its own static single-column getter. ToRecord
/// builds the PropertyBag that Save inserts and that Update writes back, matched on the id column.
/// Save, Update and Delete write a DatabaseRecord note when they succeed, with text from
/// BuildReport. That report compares with the stored row, so it must run before the write. Static
/// helpers read columns, child id lists and counts without needing an instance.
/// </summary>
public sealed class ProfileRecord2 {
    public long Id;
    public string Notes;
    public string Description;
    public string Title;
    public bool Enabled;
    public string Category;
    public string Owner;
    /// <summary>
    /// New profiles start enabled, with the unset id sentinel and empty strings. Save replaces the
    /// sentinel with NextIdValue.
    /// </summary>
    public ProfileRecord2() {
        Id = Sentinels.GetUnsetValue();
        Title = string.Empty;
        Notes = string.Empty;
        Owner = string.Empty;
        Description = string.Empty;
        Category = string.Empty;
        Enabled = true;
    }
    /// <summary>
    /// Each field costs a separate query, six in all. Id is cast through int first, and every
    /// getter then uses that cast value.
    /// </summary>
    public ProfileRecord2 Load(long id) {
        Id = (int)id;
        Title = GetTitle(Id);
        Owner = GetOwner(Id);
        Notes = GetNotes(Id);
        Description = GetDescription(Id);
        Category = GetCategory(Id);
        Enabled = GetEnabled(Id);
        return this;
    }
    public bool Save() {
        if (Id == Sentinels.GetUnsetValue()) Id = NextIdValue();
        PropertyBag record = ToRecord();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), record, true);
        // Built after the insert because BuildReport(true) reads only the current fields, not the
        // stored row.
        if (saved) new DatabaseRecord(DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790270989) + BuildReport(true));
        return saved;
    }
    public bool Delete(bool log) {
        // Built first because BuildReport(false) loads the stored row, which the delete removes.
        string report = BuildReport(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), Id, false, log);
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Profile, DatabaseRecord.RecordCategory.Removed).InsertNote(StringTable.GetString(-1790271222) + report);
        return deleted;
    }
    /// <summary>
    /// Writes all seven fields. Save inserts this bag, and Update matches it on the id column.
    /// </summary>
    private PropertyBag ToRecord() {
        PropertyBag record = new PropertyBag();
        record.Put(StringTable.GetString(-1790399220), Id);
        record.Put(StringTable.GetString(-1790271327), Category);
        record.Put(StringTable.GetString(-1790399734), Title);
        record.Put(StringTable.GetString(-1790360668), Owner);
        record.Put(StringTable.GetString(-1790397200), Notes);
        record.Put(StringTable.GetString(-1790271316), Description);
        record.Put(StringTable.GetString(-1790271298), Enabled);
        return record;
    }
    /// <summary>
    /// New profiles list their current values. For an existing profile, a second instance loads the
    /// stored row by Id, and each field, Enabled included, is formatted as a change from it.
    /// </summary>
    public string BuildReport(bool isNew) {
        System.Text.StringBuilder report = new System.Text.StringBuilder();
        if (isNew) {
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), Title));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790271345), Category));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790361248), Owner));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790271260), Description));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Notes));
            report.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790271285), Enabled));
        } else {
            ProfileRecord2 stored = new ProfileRecord2();
            stored.Load(Id);
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), Title, stored.Title));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790271345), Category, stored.Category));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790361248), Owner, stored.Owner));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790271260), Description, stored.Description));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Notes, stored.Notes));
            report.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790271285), Enabled, stored.Enabled));
        }
        return report.ToString();
    }
    public int Update() {
        // The report compares against the row still in the database, so it is built before
        // UpdateRecordByKey overwrites that row.
        string report = BuildReport(false);
        int affected = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), ToRecord(), StringTable.GetString(-1790399220), true);
        // Update takes no log flag, so a note is written whenever at least one row was updated.
        if (affected > 0) new DatabaseRecord(DatabaseRecord.RecordKind.Device, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790271432) + report);
        return affected;
    }
    public long[] GetChildIds() {
        // Reads the id column of rows selected by a fixed query prefix followed by this profile's
        // Id. GetChildIdsOf does the same for any id without needing an instance.
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790271405) + Id.ToString(), StringTable.GetString(-1790399220), true);
    }
    public static long[] GetChildIdsOf(long id) {
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790271405) + id.ToString(), StringTable.GetString(-1790399220), true);
    }
    public static string GetNotes(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }
    public static string GetCategory(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), id, StringTable.GetString(-1790271327), StringTable.GetString(-1790399220));
    }
    public static string GetDescription(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), id, StringTable.GetString(-1790271316), StringTable.GetString(-1790399220));
    }
    public static string GetTitle(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }
    public static string GetOwner(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), id, StringTable.GetString(-1790360668), StringTable.GetString(-1790399220));
    }
    /// <summary>
    /// Only Load uses this getter. It reads the enabled column as a bool.
    /// </summary>
    private static bool GetEnabled(long id) {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), id, StringTable.GetString(-1790271298), StringTable.GetString(-1790399220));
    }
    /// <summary>
    /// Returns what GetNextOrderValue gives for the id column, which is not a row count.
    /// CountAllRecords and CountWhere use CountRecords instead.
    /// </summary>
    public static int CountRecords() {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int GetMinId() {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// Save uses this value as the key for profiles whose Id is still the unset sentinel.
    /// </summary>
    public static int NextIdValue() {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int CountAllRecords() {
        return CountWhere(string.Empty);
    }
    /// <summary>
    /// The condition is passed to CountRecords unchanged. CountAllRecords calls this with an empty
    /// string.
    /// </summary>
    public static int CountWhere(string condition) {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379682), condition, true);
    }
}

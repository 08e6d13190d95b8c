/// <summary>
/// Maps one row of a page table to fields and keeps it in the database through ExtControls.DBIO on
/// the main connection. Load reads a row by id. ToRecord builds the PropertyBag written by Save,
/// UpdateAndLog, Activate and Deactivate, and Delete removes the row by Id. Successful changes
/// write a DatabaseRecord note whose text comes from BuildDiffReport. That report compares with the
/// stored row, so it must run before the write. MoveUp and MoveDown swap the Sequence column with a
/// neighbouring row. The static members read single columns, counts and index values, or run a
/// bounded statement on a given connection.
/// </summary>
internal sealed class CachedPage {
    public long Id;
    public long Sequence;
    public bool IsActive;
    public long Revision;
    public string Title;
    public string Location;
    public long UpdatedAt;
    public string Notes;
    public CachedPage() {
        Id = Sentinels.GetUnsetValue();
        Sequence = 0L;
        IsActive = false;
        Revision = 0L;
        Title = string.Empty;
        Location = string.Empty;
        UpdatedAt = 0L;
        Notes = string.Empty;
    }
    /// <summary>
    /// Reads the whole row in one call and converts each column. Numeric columns fall back to 0
    /// through ToInt64's second argument, and text columns fall back to an empty string. Id is cast
    /// through int before being stored.
    /// </summary>
    public CachedPage Load(long id) {
        Id = (int)id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790399220), true);
        Sequence = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0L);
        IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790395357)));
        Revision = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407846)), 0L);
        Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
        Location = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790345471)));
        UpdatedAt = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407702)), 0L);
        Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
        return this;
    }
    /// <summary>
    /// Save, UpdateAndLog, Activate and Deactivate all write this bag, so each of them rewrites
    /// every column of the row.
    /// </summary>
    public PropertyBag ToRecord() {
        PropertyBag record = new PropertyBag();
        record.Set(StringTable.GetString(-1790399220), Id);
        record.Set(StringTable.GetString(-1790399861), Sequence);
        record.Set(StringTable.GetString(-1790395357), IsActive);
        record.Set(StringTable.GetString(-1790407846), Revision);
        record.Set(StringTable.GetString(-1790399734), Title);
        // Location is rebuilt on every write rather than taken from the field. When the setting
        // read by GetSettingBool is on, it becomes the name Setting.LoadName gives for Revision,
        // then a fixed separator, then Title; when the setting is off, it is just Title. For
        // example, with the setting on, a name "Main" and Title "Intro" give "Main", the separator
        // and "Intro".
        record.Set(StringTable.GetString(-1790345471), ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426660)) ? Setting.LoadName(Revision) + StringTable.GetString(-1790345455) + Title : Title);
        record.Set(StringTable.GetString(-1790407702), UpdatedAt);
        record.Set(StringTable.GetString(-1790397200), Notes);
        return record;
    }
    /// <summary>
    /// Wrapper for callers that do not need the stored revision.
    /// </summary>
    public string BuildDiff(bool isNew) {
        long previousRevision;
        return BuildDiffReport(isNew, out previousRevision);
    }
    /// <summary>
    /// New pages list their current values. For an existing page, the stored row is loaded by Id
    /// and each field is shown as a change from it. Revision is shown through Setting.LoadName and
    /// UpdatedAt through PersonRecord.LookupSignature instead of as raw numbers. Sequence and
    /// Location do not appear in the report. previousRevision is 0 for new pages and the stored
    /// Revision otherwise.
    /// </summary>
    public string BuildDiffReport(bool isNew, out long previousRevision) {
        System.Text.StringBuilder report = new System.Text.StringBuilder();
        if (isNew) {
            previousRevision = 0L;
            report.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373807), IsActive));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364587), Setting.LoadName(Revision)));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Title));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(UpdatedAt)));
            report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Notes));
        } else {
            CachedPage stored = new CachedPage().Load(Id);
            previousRevision = stored.Revision;
            report.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373807), IsActive, stored.IsActive));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364587), Setting.LoadName(Revision), Setting.LoadName(stored.Revision)));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Title, stored.Title));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(UpdatedAt), PersonRecord.LookupSignature(stored.UpdatedAt)));
            report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Notes, stored.Notes));
        }
        return report.ToString();
    }
    public bool Save() {
        // Only an Id still equal to the unset sentinel is replaced with NextId. A loaded or
        // caller-set Id is inserted as it is.
        if (Id == Sentinels.GetUnsetValue()) Id = NextId();
        PropertyBag record = ToRecord();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), record, true);
        // Here the report is built after the insert. That order works because BuildDiff(true)
        // reads only the current fields, not the stored row. The note is written whenever the
        // insert succeeded.
        if (saved) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790360286) + BuildDiff(true));
        return saved;
    }
    public int Update() {
        return UpdateAndLog(true);
    }
    /// <summary>
    /// Updates the existing row by id; it never adds one.
    /// </summary>
    public int UpdateAndLog(bool log) {
        long previousRevision;
        // previousRevision must be captured before the write, because afterwards the stored row
        // already holds the new Revision.
        string report = BuildDiffReport(false, out previousRevision);
        int affected = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), ToRecord(), StringTable.GetString(-1790399220), true);
        if (affected > 0) {
            // A changed Revision triggers MovementReports.RecalculateAllRates on the main
            // connection whether or not log is set. For example, with a stored Revision of 3, the
            // field set to 5 and one row updated, the recalculation runs, and the note follows
            // only if log is true.
            if (previousRevision != Revision) MovementReports.RecalculateAllRates(ref ExtControls.DBIO.MainConnection);
            if (log) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790360205) + report);
        }
        return affected;
    }
    public bool Delete(bool log) {
        // Built first because BuildDiff(false) loads the stored row, which the delete removes.
        string report = BuildDiff(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), Id, false, log);
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Removed).InsertNote(StringTable.GetString(-1790360448) + report);
        return deleted;
    }
    public bool MoveUp() {
        // Finds the id of a neighbouring row using a filter built from this page's Sequence and
        // Revision plus a fixed ordering string. MoveDown uses a different filter prefix and
        // ordering.
        long neighbourId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790399220), StringTable.GetString(-1790383790) + Sequence.ToString() + StringTable.GetString(-1790363719) + Revision.ToString(), StringTable.GetString(-1790383964));
        bool moved = false;
        // A neighbour id of 0, or one below GetMinSequence, leaves the order unchanged. Otherwise
        // SwapOrderValues exchanges the Sequence column of the two rows in the database, while
        // this object's Sequence field is not touched.
        if (neighbourId >= GetMinSequence() && neighbourId != 0L) moved = ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), neighbourId, Id, StringTable.GetString(-1790399861), true);
        if (moved) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790360371) + Title + StringTable.GetString(-1790376174));
        return moved;
    }
    public bool MoveDown() {
        long neighbourId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790399220), StringTable.GetString(-1790383944) + Sequence.ToString() + StringTable.GetString(-1790363719) + Revision.ToString(), StringTable.GetString(-1790383990));
        bool moved = false;
        // Mirror of MoveUp, with the bound taken from GetMaxSequence instead.
        if (neighbourId <= GetMaxSequence() && neighbourId != 0L) moved = ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), neighbourId, Id, StringTable.GetString(-1790399861), true);
        if (moved) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790360371) + Title + StringTable.GetString(-1790376127));
        return moved;
    }
    public bool Activate() {
        // Returns false without touching the database when the page is already active. So false
        // means either that no change was needed or that no row was updated.
        if (IsActive) return false; else {
            // The field is set before ToRecord because the written row is built from it. The whole
            // row is rewritten, including the derived Location.
            IsActive = true;
            int affected = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), ToRecord(), StringTable.GetString(-1790399220), true);
            if (affected > 0) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790360464) + Title + StringTable.GetString(-1790375182));
            return affected > 0;
        }
    }
    public bool Deactivate() {
        // Same pattern as Activate, with the flag reversed.
        if (!IsActive) return false; else {
            IsActive = false;
            int affected = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), ToRecord(), StringTable.GetString(-1790399220), true);
            if (affected > 0) new DatabaseRecord(DatabaseRecord.RecordKind.Page, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790360464) + Title + StringTable.GetString(-1790375223));
            return affected > 0;
        }
    }
    public static bool GetIsActive(long id) {
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790395357), StringTable.GetString(-1790399220));
    }
    public static string GetNotes(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }
    public static string GetTitle(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }
    public static string GetLocation(long id) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790345471), StringTable.GetString(-1790399220));
    }
    public static long GetRevision(long id) {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790407846), StringTable.GetString(-1790399220));
    }
    public static long GetUpdatedAt(long id) {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790407702), StringTable.GetString(-1790399220));
    }
    public static long GetSequence(long id) {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), id, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
    }
    /// <summary>
    /// The condition string is passed through unchanged. The method returns the id column value
    /// that GetLongScalarFiltered gives for it, with an empty ordering.
    /// </summary>
    public static long FindIdByTitle(string condition) {
        return ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790399220), condition, string.Empty);
    }
    /// <summary>
    /// Both bounds are read over the id column. MoveUp and MoveDown compare neighbour ids against
    /// them.
    /// </summary>
    public static int GetMaxSequence() {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int GetMinSequence() {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// Save uses this value as the key for pages whose Id is still the unset sentinel.
    /// </summary>
    public static int NextId() {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790399220), string.Empty);
    }
    public static int CountAll() {
        return CountWhere(string.Empty);
    }
    public static int CountWhere(string condition) {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), condition, true);
    }
    /// <summary>
    /// One more than ReadIndex for the same revision. If ReadIndex returns 7, this returns 8.
    /// </summary>
    public static long NextIndex(long revision) {
        return ReadIndex(revision) + 1L;
    }
    /// <summary>
    /// Builds the query text by placing the revision between two fixed strings, then reads the
    /// Sequence column as a long. ReadIndexTail uses a different closing string.
    /// </summary>
    public static long ReadIndex(long revision) {
        return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790359663) + revision.ToString() + StringTable.GetString(-1790359611), StringTable.GetString(-1790399861));
    }
    public static long ReadIndexTail(long revision) {
        return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790359663) + revision.ToString() + StringTable.GetString(-1790359773), StringTable.GetString(-1790399861));
    }
    /// <summary>
    /// Makes two reads: first the page's Revision by id, then the same query ReadIndex runs for
    /// that revision. ReadIndexOfRevisionTail does the same with ReadIndexTail's query.
    /// </summary>
    public static long ReadIndexOfRevision(long id) {
        long revision = GetRevision(id);
        return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790359663) + revision.ToString() + StringTable.GetString(-1790359611), StringTable.GetString(-1790399861));
    }
    public static long ReadIndexOfRevisionTail(long id) {
        long revision = GetRevision(id);
        return ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790359663) + revision.ToString() + StringTable.GetString(-1790359773), StringTable.GetString(-1790399861));
    }
    /// <summary>
    /// Passing 0 for both bounds runs the chosen statement without a filter.
    /// </summary>
    public static void VacuumConnection(ref System.Data.Common.DbConnection connection) {
        VacuumWithBounds(ref connection, 0L, 0L);
    }
    public static void VacuumWithBounds(ref System.Data.Common.DbConnection connection, long fromId, long toId) {
        // The same setting that controls the Location format in ToRecord picks the statement here.
        // When it is off, one fixed statement is used. When it is on, TemplateText.SelectByFormat
        // picks one of three variants by ExtControls.DBIO.ProviderKind.
        bool useTemplate = ExtControls.DBIO.GetSettingBool(ref connection, StringTable.GetString(-1790426660));
        string filter = string.Empty;
        string sql;
        if (!useTemplate) {
            sql = StringTable.GetString(-1790359746);
        } else {
            string firstVariant = StringTable.GetString(-1790359703);
            string secondVariant = StringTable.GetString(-1790359835);
            string thirdVariant = StringTable.GetString(-1790359955);
            sql = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, firstVariant, secondVariant, thirdVariant);
        }
        // A bound of 0 means no limit on that side. With fromId 5 and toId 0, the filter holds
        // only the lower clause. With both set, the upper clause is joined to the lower with a
        // separator string. When fromId is 0, JoinWithSeparator receives an empty first part.
        if (fromId != 0L) filter = StringTable.GetString(-1790361097) + fromId.ToString();
        if (toId != 0L) filter = StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790361138) + toId.ToString(), StringTable.GetString(-1790397364));
        // The filter is put into the statement through SetNamedParameter only when at least one
        // bound was given.
        if (filter != string.Empty) sql = TemplateText.SetNamedParameter(sql, filter, string.Empty);
        // Runs on the connection passed in, which is not necessarily MainConnection, with no
        // parameters.
        ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);
    }
    /// <summary>
    /// Reads the Location column of the rows selected by a fixed query string.
    /// </summary>
    public static string[] GetAllLocations() {
        return ExtControls.DBIO.ReadStringColumnWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790361309), StringTable.GetString(-1790345471), true);
    }
}

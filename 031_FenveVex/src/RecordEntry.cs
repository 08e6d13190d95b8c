/*
 * Holds one row of a single database table, an id and a name, and reads and writes it through
 * ExtControls.DBIO on the main connection. Save inserts the row, generating an id first when the
 * id is still the unset sentinel. Update writes by the id column, and Remove deletes by id. Writes
 * can log a note built by BuildSummary, which reads the stored name from the database, so the
 * summary must be built before the row changes. Static helpers load all rows, look up a name and
 * count rows.
 */
using System;
using System.Text;

public sealed class RecordEntry
{
    public long recordId;

    public string recordName;

    public RecordEntry()
    {
        recordName = string.Empty;
        // The unset sentinel is what tells Save to generate an id.
        recordId = Sentinels.GetUnsetValue();
    }

    public RecordEntry WithId(long id)
    {
        // Replaces any name with the one read from the database for that id, and returns this so
        // calls can be chained.
        recordId = id;
        recordName = GetNameById(recordId);
        return this;
    }

    public string BuildSummary(bool isNew)
    {
        StringBuilder stringBuilder = new StringBuilder();
        if (isNew)
        {
            stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), this.recordName));
        }
        else
        {
            // A separate instance reads the stored name, so this entry's own, possibly edited,
            // name is kept for the comparison.
            var stored = new RecordEntry();
            stored.WithId(this.recordId);
            stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), this.recordName, stored.recordName));
        }
        return stringBuilder.ToString();
    }

    private PropertyBag ToPropertyBag()
    {
        var bag = new PropertyBag();
        bag.Put(StringTable.GetString(-1790399220), this.recordId);
        bag.Put(StringTable.GetString(-1790399734), this.recordName);
        return bag;
    }

    public bool Save(bool writeNote, bool showErrors)
    {
        // Only the sentinel value triggers a new id, so an id set by WithId or LoadAll is inserted
        // as it is.
        if (this.recordId == Sentinels.GetUnsetValue())
            this.recordId = RecordEntry.GenerateId();
        PropertyBag bag = this.ToPropertyBag();
        bool flag = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), bag, showErrors);
        // A note is written only when the insert succeeded and writeNote is set.
        if (flag & writeNote)
            new DatabaseRecord(DatabaseRecord.RecordKind.szTabelas, DatabaseRecord.RecordCategory.prInserirRegistro).InsertNote(StringTable.GetString(-1790357276) + this.BuildSummary(true));
        return flag;
    }

    public int Update(bool writeNote, bool showErrors)
    {
        string text = string.Empty;
        // The summary is built before the update, while the stored name can still be read.
        if (writeNote)
            text = this.BuildSummary(false);
        int num = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), this.ToPropertyBag(), StringTable.GetString(-1790399220), showErrors);
        // num is the count returned by the update, and a note follows only when it is above zero
        // and writeNote is set.
        if (num > 0 & writeNote)
            new DatabaseRecord(DatabaseRecord.RecordKind.szTabelas, DatabaseRecord.RecordCategory.prExcluirRegistro).InsertNote(StringTable.GetString(-1790357447) + text);
        return num;
    }

    public bool Remove(bool showErrors)
    {
        // The summary is built before the change, for the same reason as in Update.
        string text = this.BuildSummary(false);
        bool flag = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), this.recordId, false, showErrors);
        // Unlike Save and Update, a note is written on every successful delete.
        if (flag)
            new DatabaseRecord(DatabaseRecord.RecordKind.szTabelas, DatabaseRecord.RecordCategory.prRemoverRegistro).InsertNote(StringTable.GetString(-1790357430) + text);
        return flag;
    }

    public static string GetNameById(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    public static RecordEntry[] LoadAll()
    {
        var command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790356581), ref ExtControls.DBIO.MainConnection, true);
        System.Data.Common.DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790369598));
            // A failed query is reported through HandleError and returns an empty array instead of
            // throwing.
            return new RecordEntry[0];
        }
        var records = new RecordEntry[0];
        RecordEntry record;
        // Each row becomes a new entry, appended in the order the reader returns them.
        while (reader.Read())
        {
            record = new RecordEntry();
            record.recordId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            record.recordName = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            ArrayUtils.Append<RecordEntry>(ref records, record, false);
        }
        reader.Close();
        return records;
    }

    public static long GetMaxId()
    {
        return ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountRecords()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int GenerateId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountAll()
    {
        return RecordEntry.CountMatching(string.Empty);
    }

    public static int CountMatching(string filter)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409862), filter, true);
    }
}

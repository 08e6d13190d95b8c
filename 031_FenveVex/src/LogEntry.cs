/*
 * Stores one log row that links an owner id and a target id with a comment, and deletes rows by
 * id. Save turns the fields into a property bag and inserts it. If the insert succeeds, it records
 * a note whose text comes from BuildReport, which resolves the ids into readable lines.
 */
using System;
using System.Text;
using ExtControls;

public sealed class LogEntry
{
    public long ownerId;
    public long targetId;
    public string comment;
    public bool isPosted;
    public DateTime? createdAt;

    private static string tableName = StringTable.GetString(-1790348097);

    public LogEntry()
    {
        ownerId = 0;
        targetId = 0;
        comment = string.Empty;
        isPosted = false;
        createdAt = DateTime.Now;
    }

    private PropertyBag ToPropertyBag()
    {
        PropertyBag bag = new PropertyBag();
        bag.Set(StringTable.GetString(-1790319386), ownerId);
        bag.Set(StringTable.GetString(-1790407702), targetId);
        bag.Set(StringTable.GetString(-1790397200), comment);
        bag.Set(StringTable.GetString(-1790347861), isPosted);
        // An empty createdAt is stored as a fixed text value instead of a date.
        bag.Set(StringTable.GetString(-1790393975), createdAt.HasValue ? (object)createdAt.Value : StringTable.GetString(-1790423596));
        return bag;
    }

    public string BuildReport(bool detailed)
    {
        StringBuilder report = new StringBuilder();
        Record2 record = new Record2();
        record.Load(ownerId);
        report.AppendLine(string.Format(StringTable.GetString(-1790347850),
            Category3.GetTitle(record.Quantity)
            + StringTable.GetString(-1790340526)
            + PersonRecord.LookupSignature(record.Duration)
            + StringTable.GetString(-1790347877)
            + record.StartDate.Value.ToString(StringTable.GetString(-1790341502))));
        report.AppendLine(string.Format(StringTable.GetString(-1790347800), PersonRecord.LookupSignature(targetId)));
        report.AppendLine(string.Format(StringTable.GetString(-1790347815), comment));
        return report.ToString();
    }

    public bool Save()
    {
        PropertyBag bag = ToPropertyBag();
        // Uses the same key as ToPropertyBag and so replaces that value: the stored time is always
        // the moment of saving, not the constructor's timestamp.
        bag.Set(StringTable.GetString(-1790393975), DateTime.Now);
        bool saved = DBIO.InsertRecord(ref DBIO.MainConnection, tableName, bag, true);
        // The note is written only when the insert succeeds.
        if (saved)
            new DatabaseRecord(DatabaseRecord.RecordKind.LogEntry, DatabaseRecord.RecordCategory.Insert)
                .InsertNote(StringTable.GetString(-1790348016) + BuildReport(true));
        return saved;
    }

    public static void Delete(long id)
    {
        // Reads the same table name as tableName; the where-clause is a fixed prefix followed by
        // the id's digits.
        DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790348097), StringTable.GetString(-1790426703) + id.ToString(), true);
    }
}

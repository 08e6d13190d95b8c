/*
 * Manages rows of one database table, whose name comes from StringTable and is kept in tableName,
 * through ExtControls.DBIO on its shared MainConnection. Statements are built by joining
 * StringTable fragments with tableName and numeric ids, then sent as multi-statement scripts,
 * long-value reads, inserts or conditional deletes. The single insert and the paired delete write
 * a DatabaseRecord note whose text comes from BuildSummary; the bulk deletes write none.
 */
using ExtControls;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Выполняет чтение, запись и удаление записей в таблице базы данных.
/// </summary>
public static class RecordStore2
{
    /// <summary>
    /// Resolved once when the class is first used; every statement below targets this table.
    /// </summary>
    private static string tableName = StringTable.GetString(-1790267933);

    /// <summary>
    /// Sends four statements as one script in array order: the first two end with tableName, the
    /// third wraps it between two fragments, and the fourth stands alone.
    /// </summary>
    public static void SeedDefaultRecords()
    {
        string[] SQL = new string[4];
        SQL[0] = StringTable.GetString(-1790270592) + tableName;
        SQL[1] = StringTable.GetString(-1790367654) + tableName;
        SQL[2] = StringTable.GetString(-1790366799) + tableName + StringTable.GetString(-1790366846);
        SQL[3] = StringTable.GetString(-1790366749);
        ExtControls.DBIO.ExecuteScript(ref ExtControls.DBIO.MainConnection, SQL, true);
    }

    /// <summary>
    /// Same script as SeedDefaultRecords, except the first two statements gain an extra fragment
    /// plus userData, limiting them to that value; userData is a long, so only digits and a sign
    /// enter the SQL text.
    /// </summary>
    public static void WriteRecordEntries(long userData)
    {
        string[] SQL = new string[4];
        SQL[0] = StringTable.GetString(-1790270592) + tableName + StringTable.GetString(-1790356629) + userData.ToString();
        SQL[1] = StringTable.GetString(-1790367654) + tableName + StringTable.GetString(-1790356629) + userData.ToString();
        SQL[2] = StringTable.GetString(-1790366799) + tableName + StringTable.GetString(-1790366846);
        SQL[3] = StringTable.GetString(-1790366749);
        ExtControls.DBIO.ExecuteScript(ref ExtControls.DBIO.MainConnection, SQL, true);
    }

    /// <summary>
    /// Returns the long values of one column for rows matching id; that column uses the same
    /// StringTable entry CreateRecordData uses for recordId.
    /// </summary>
    public static long[] LoadChildKeys(long id)
    {
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790270527) + tableName + StringTable.GetString(-1790363893) + id.ToString(), StringTable.GetString(-1790392398), true);
    }

    /// <summary>
    /// The returned column uses the same entry CreateRecordData uses for activityId, so this yields
    /// activity ids stored by SaveRecord.
    /// </summary>
    public static long[] LoadLinkedIds(long id)
    {
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790270497) + tableName + StringTable.GetString(-1790356722) + id.ToString(), StringTable.GetString(-1790407702), true);
    }

    /// <summary>
    /// The query names tableName twice; the returned column shares its StringTable entry with the
    /// id column SearchWorker reads from matched records.
    /// </summary>
    public static long[] LoadNestedIds(long id)
    {
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790270664) + tableName + StringTable.GetString(-1790270693) + tableName + StringTable.GetString(-1790270598) + id.ToString(), StringTable.GetString(-1790399220), true);
    }

    /// <summary>
    /// Produces two lines: the first format string receives the record's label, a separator and its
    /// created date formatted with a table pattern; the second receives ActivityRecord's summary
    /// for activityId.
    /// </summary>
    public static string BuildSummary(long activityId, long recordId)
    {
        StringBuilder s = new StringBuilder();
        s.AppendLine(string.Format(StringTable.GetString(-1790358499), StoredRecord.ReadLabel(recordId) + StringTable.GetString(-1790340526) + StoredRecord.ReadCreatedDate(recordId).ToString(StringTable.GetString(-1790341502))));
        s.AppendLine(string.Format(StringTable.GetString(-1790270802), ActivityRecord.LoadSummary(activityId)));
        return s.ToString();
    }

    /// <summary>
    /// Uses the same column entries that LoadLinkedIds and LoadChildKeys read, so a saved pair can
    /// be found from either side.
    /// </summary>
    private static PropertyBag CreateRecordData(long activityId, long recordId)
    {
        PropertyBag dataList = new PropertyBag();
        dataList.Set(StringTable.GetString(-1790407702), activityId);
        dataList.Set(StringTable.GetString(-1790392398), recordId);
        return dataList;
    }

    /// <summary>
    /// Writes an ItemAdded note only when InsertRecord reports success; a failed insert leaves no
    /// note.
    /// </summary>
    public static void SaveRecord(long activityId, long recordId)
    {
        PropertyBag dataList = CreateRecordData(activityId, recordId);
        if (ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, tableName, dataList, true))
        {
            new DatabaseRecord(DatabaseRecord.RecordKind.Information, DatabaseRecord.RecordCategory.ItemAdded).InsertNote(StringTable.GetString(-1790270823) + BuildSummary(activityId, recordId));
        }
    }

    /// <summary>
    /// The summary is built before the delete, so the note describes the pair as it stood, and it
    /// is written only when at least one row was removed. The where clause starts with
    /// DeleteByOwner's fragment and adds the record id.
    /// </summary>
    public static void DeleteRecordPair(long activityId, long recordId)
    {
        string logRec = BuildSummary(activityId, recordId);
        if (ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790363738) + activityId.ToString() + StringTable.GetString(-1790353618) + recordId.ToString(), true) > 0)
        {
            new DatabaseRecord(DatabaseRecord.RecordKind.Information, DatabaseRecord.RecordCategory.ItemDeleted).InsertNote(StringTable.GetString(-1790270946) + logRec);
        }
    }

    /// <summary>
    /// Removes every row for the activity whatever its record, writes no note and ignores the
    /// returned count.
    /// </summary>
    public static void DeleteByOwner(long activityId)
    {
        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790363738) + activityId.ToString(), true);
    }

    /// <summary>
    /// Works like DeleteByOwner but filters on a different column fragment, again without a note.
    /// </summary>
    public static void DeleteByParent(long parentId)
    {
        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790353738) + parentId.ToString(), true);
    }
}

/*
 * Runs SQL against one table whose name is read from the string table into qryTableName when the
 * class is first used. Each method concatenates table strings, that name and numeric ids into
 * statement text and sends it through DBIO on DBIO.MainConnection. Inserted rows carry an invoice
 * id and a record id. The save and remove pairs write an audit note through DatabaseRecord only
 * when the database reports a change. The loaders that take a condition splice it into the query
 * with TemplateText before reading.
 */
using System;
using System.Text;

using ExtControls;

public static class JobStore
{
	private static String qryTableName = StringTable.GetString(-1790353782);

	public static void WriteDefaultEntries()
	{
		// These are the same four statements as in WriteEntriesFor, but without the id condition
		// on the first two. The third and fourth are identical in both methods, and all four go to
		// DBIO.ExecuteScript as one array.
		string[] sqls = new string[4];
		sqls[0] = StringTable.GetString(-1790356531) + qryTableName;
		sqls[1] = StringTable.GetString(-1790367654) + qryTableName;
		sqls[2] = StringTable.GetString(-1790366799) + qryTableName + StringTable.GetString(-1790366846);
		sqls[3] = StringTable.GetString(-1790366749);
		DBIO.ExecuteScript(ref DBIO.MainConnection, sqls, true);
	}

	public static void WriteEntriesFor(Int64 id)
	{
		string[] sqls = new string[4];
		// The id is an Int64, so it is appended as plain digits with an optional minus sign.
		sqls[0] = StringTable.GetString(-1790356531) + qryTableName + StringTable.GetString(-1790356722) + id.ToString();
		sqls[1] = StringTable.GetString(-1790367654) + qryTableName + StringTable.GetString(-1790356629) + id.ToString();
		sqls[2] = StringTable.GetString(-1790366799) + qryTableName + StringTable.GetString(-1790366846);
		sqls[3] = StringTable.GetString(-1790366749);
		DBIO.ExecuteScript(ref DBIO.MainConnection, sqls, true);
	}

	public static PropertyBag[] LoadJobs(Int64 id)
	{
		return LoadJobsFiltered(id, String.Empty);
	}

	public static PropertyBag[] LoadJobsFiltered(Int64 id, String condition)
	{
		String sql = StringTable.GetString(-1790347571) + qryTableName + StringTable.GetString(-1790347750) + qryTableName + StringTable.GetString(-1790349020) + qryTableName + StringTable.GetString(-1790356665) + id.ToString() + StringTable.GetString(-1790397752);
		// The condition is substituted into the query text by TemplateText.SetNamedParameter.
		// LoadJobs passes String.Empty, so the unfiltered and filtered forms share one statement.
		sql = TemplateText.SetNamedParameter(sql, condition, string.Empty);
		return DBIO.ReadRecords(ref DBIO.MainConnection, sql, true, true);
	}

	public static Int64[] LoadJobIds(Int64 id)
	{
		// Reads one column from every row matching the id condition; the column is named by the
		// same table string Schedule passes as its key column.
		return DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790356646) + qryTableName + StringTable.GetString(-1790356722) + id.ToString(), StringTable.GetString(-1790399220), true);
	}

	public static PropertyBag[] LoadRelatedJobs(Int64 id)
	{
		return LoadRelatedJobsFiltered(id, String.Empty);
	}

	public static PropertyBag[] LoadRelatedJobsFiltered(Int64 id, String condition)
	{
		String sql = StringTable.GetString(-1790356863) + qryTableName + StringTable.GetString(-1790356797) + qryTableName + StringTable.GetString(-1790356960) + id.ToString();
		sql = TemplateText.SetNamedParameter(sql, condition, string.Empty);
		return DBIO.ReadRecords(ref DBIO.MainConnection, sql, true, true);
	}

	public static PropertyBag[] LoadChildJobs(Int64 id)
	{
		return LoadChildJobsFiltered(id, String.Empty);
	}

	public static PropertyBag[] LoadChildJobsFiltered(Int64 id, String condition)
	{
		// Unlike the other loaders, this statement does not include qryTableName; the id sits
		// between two fixed strings.
		String sql = StringTable.GetString(-1790356970) + id.ToString() + StringTable.GetString(-1790354073);
		sql = TemplateText.SetNamedParameter(sql, condition, string.Empty);
		return DBIO.ReadRecords(ref DBIO.MainConnection, sql, true, true);
	}

	public static String BuildJobDescription(Int64 invoiceId, Int64 recordId)
	{
		StringBuilder text = new StringBuilder();
		// Reads the record label and created date through StoredRecord and the reference through
		// Invoice, so the text depends on those rows and not on this table. Each AppendLine ends
		// its line with Environment.NewLine.
		text.AppendLine(String.Format(StringTable.GetString(-1790358499), StoredRecord.ReadLabel(recordId) + StringTable.GetString(-1790340526) + StoredRecord.ReadCreatedDate(recordId).ToString(StringTable.GetString(-1790341502))));
		text.AppendLine(String.Format(StringTable.GetString(-1790370419), Invoice.LoadReference(invoiceId)));
		return text.ToString();
	}

	public static void SaveJobAndLog(Int64 invoiceId, Int64 recordId)
	{
		PropertyBag values = CreateRecord(invoiceId, recordId);
		// The note is written only when InsertRecord returns true, so a failed insert leaves no
		// log entry.
		if (DBIO.InsertRecord(ref DBIO.MainConnection, qryTableName, values, true))
			new DatabaseRecord(DatabaseRecord.RecordKind.Job, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790353475) + BuildJobDescription(invoiceId, recordId));
	}

	private static PropertyBag CreateRecord(Int64 invoiceId, Int64 recordId)
	{
		PropertyBag values = new PropertyBag();
		values.Set(StringTable.GetString(-1790386162), invoiceId);
		values.Set(StringTable.GetString(-1790392398), recordId);
		return values;
	}

	public static void RemoveJobAndLog(Int64 invoiceId, Int64 recordId)
	{
		// A note is written only when at least one row was removed. Building the description after
		// the delete is not affected by it, because BuildJobDescription reads StoredRecord and
		// Invoice, not this table.
		if (DBIO.DeleteWhere(ref DBIO.MainConnection, qryTableName, StringTable.GetString(-1790331233) + invoiceId.ToString() + StringTable.GetString(-1790353618) + recordId.ToString(), true) > 0)
			new DatabaseRecord(DatabaseRecord.RecordKind.Job, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790353655) + BuildJobDescription(invoiceId, recordId));
	}

	public static void RemoveJob(Int64 invoiceId)
	{
		// Matches on the invoice column alone, so every row for that invoice is deleted whatever
		// its record id, and no note is logged.
		DBIO.DeleteWhere(ref DBIO.MainConnection, qryTableName, StringTable.GetString(-1790331233) + invoiceId.ToString(), true);
	}

	public static void RemoveJobGroup(Int64 groupId)
	{
		// Deletes by a third column using the group id, again without a log note.
		DBIO.DeleteWhere(ref DBIO.MainConnection, qryTableName, StringTable.GetString(-1790353738) + groupId.ToString(), true);
	}

	public static bool JobExists(Int64 invoiceId, Int64 recordId)
	{
		// Uses the same two-column condition as RemoveJobAndLog, so it reports whether that method
		// would find a row to remove.
		return DBIO.CountRecords(ref DBIO.MainConnection, qryTableName, StringTable.GetString(-1790331233) + invoiceId.ToString() + StringTable.GetString(-1790353618) + recordId.ToString(), true) > 0;
	}
}

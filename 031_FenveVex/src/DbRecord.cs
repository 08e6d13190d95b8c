/*
 * Maps one database row to public fields and back. LoadById and LoadFromConnection read a row by
 * its key column and convert each column, falling back to zero or an empty string. ToPropertyBag
 * turns the fields into column/value pairs for Save, which always inserts, and for Update.
 * BuildSummary writes the text stored in the log: either the current values alone or current
 * values next to those still in the database, so Delete and Update must build it before they
 * change the row. The static getters read a single column for one id, on the main connection or on
 * one passed by the caller.
 */
using System;
using System.Data.Common;
using System.Text;

using DBIO = ExtControls.DBIO;

public sealed class DbRecord
{
	/// <summary>
	/// Starts as Sentinels.GetUnsetValue(); Save compares against that marker to decide whether a
	/// new key must be obtained before inserting.
	/// </summary>
	public long RecordId;
	/// <summary>
	/// StartDate, EndDate and Duration are passed as ids to the RecordEntry2, EntityRecord and
	/// Article name lookups in BuildSummary, so the summary shows the names those lookups return,
	/// not the raw numbers.
	/// </summary>
	public long StartDate;
	public long EndDate;
	public long Duration;
	public string Code;
	public string Title;
	public string Description;
	public string Reference;
	public long Quantity;
	public long Count;
	public string Unit;
	public float Weight;
	public float Width;
	public string Notes;
	public string Category;
	public string Tag;
	public bool IsActive;
	/// <summary>
	/// When a timestamp is null, ToPropertyBag writes a string from the string table in its column
	/// instead of a date.
	/// </summary>
	public DateTime? CreatedAt;
	public DateTime? ModifiedAt;
	public DateTime? DeletedAt;

	/// <summary>
	/// Every string field starts as an empty string, so BuildSummary and ToPropertyBag never see
	/// null text on a fresh record; ModifiedAt and DeletedAt keep their default null.
	/// </summary>
	public DbRecord()
	{
		RecordId = Sentinels.GetUnsetValue();
		StartDate = 0;
		EndDate = 0;
		Duration = 0;
		Code = string.Empty;
		Title = string.Empty;
		Description = string.Empty;
		Reference = string.Empty;
		Quantity = 0;
		Count = 0;
		Unit = string.Empty;
		Weight = 0f;
		Width = 0f;
		Notes = string.Empty;
		Category = string.Empty;
		Tag = string.Empty;
		IsActive = false;
		CreatedAt = null;
	}

	/// <summary>
	/// With asNew true each listed field goes on its own line with its current value; with asNew
	/// false the stored row with the same RecordId is loaded and each line pairs the current value
	/// with the stored one. Code, Weight, Width, Category, Tag, RecordId and the timestamps are
	/// left out of both forms.
	/// </summary>
	public string BuildSummary(bool asNew)
	{
		StringBuilder text = new StringBuilder();
		if (asNew)
		{
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363805), RecordEntry2.GetNameById(StartDate)));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363838), EntityRecord.LookupNameById(EndDate)));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363817), Article.GetName(Duration)));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363982), Title));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363965), Description));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364102), Reference));
			text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790364059), Quantity));
			text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790364084), Count));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Unit));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365294), Notes));
			text.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790365233), IsActive));
		}
		else
		{
			// This reads the database, so the "stored" side reflects the row as it is at call
			// time; once the row is deleted or updated it no longer shows the earlier values.
			DbRecord stored = new DbRecord().LoadById(RecordId);
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363805), RecordEntry2.GetNameById(StartDate), RecordEntry2.GetNameById(stored.StartDate)));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363838), EntityRecord.LookupNameById(EndDate), EntityRecord.LookupNameById(stored.EndDate)));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363817), Article.GetName(Duration), Article.GetName(stored.Duration)));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363982), Title, stored.Title));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363965), Description, stored.Description));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364102), Reference, stored.Reference));
			text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790364059), Quantity, stored.Quantity));
			text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790364084), Count, stored.Count));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Unit, stored.Unit));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365294), Notes, stored.Notes));
			text.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790365233), IsActive, stored.IsActive));
		}
		return text.ToString();
	}

	/// <summary>
	/// Every field is written, the key included, under the same column names that
	/// LoadFromConnection reads, so a record saved and loaded again round-trips through these
	/// names.
	/// </summary>
	private PropertyBag ToPropertyBag()
	{
		PropertyBag values = new PropertyBag();
		values.Set(StringTable.GetString(-1790399220), RecordId);
		values.Set(StringTable.GetString(-1790395104), StartDate);
		values.Set(StringTable.GetString(-1790395087), EndDate);
		values.Set(StringTable.GetString(-1790395063), Duration);
		values.Set(StringTable.GetString(-1790399734), Code);
		values.Set(StringTable.GetString(-1790395132), Title);
		values.Set(StringTable.GetString(-1790395113), Description);
		values.Set(StringTable.GetString(-1790395179), Reference);
		values.Set(StringTable.GetString(-1790395017), Quantity);
		values.Set(StringTable.GetString(-1790395034), Count);
		values.Set(StringTable.GetString(-1790397200), Unit);
		values.Set(StringTable.GetString(-1790399275), Weight);
		values.Set(StringTable.GetString(-1790399446), Width);
		values.Set(StringTable.GetString(-1790395254), Notes);
		values.Set(StringTable.GetString(-1790395137), IsActive);
		values.Set(StringTable.GetString(-1790395236), Category);
		values.Set(StringTable.GetString(-1790395156), Tag);
		// For example, a record whose CreatedAt was never set stores the replacement string here
		// rather than a date; the same string is used for all three timestamps.
		values.Set(StringTable.GetString(-1790395346), CreatedAt.HasValue ? (object)CreatedAt.Value : StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790400100), ModifiedAt.HasValue ? (object)ModifiedAt.Value : StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790399170), DeletedAt.HasValue ? (object)DeletedAt.Value : StringTable.GetString(-1790423596));
		return values;
	}

	/// <summary>
	/// Returns the same instance so a caller can write new DbRecord().LoadById(id) in one
	/// expression, as BuildSummary does.
	/// </summary>
	public DbRecord LoadById(long id)
	{
		return LoadFromConnection(ref DBIO.MainConnection, id);
	}

	/// <summary>
	/// Each column goes through ValueConverter with an explicit fallback: 0 for the integer fields,
	/// 0f for Weight and Width, and an empty string for text, so a null or missing value never
	/// leaves a field null. Timestamps may come back null.
	/// </summary>
	public DbRecord LoadFromConnection(ref DbConnection connection, long id)
	{
		RecordId = (int)id;
		PropertyBag row = DBIO.ReadRecordByKey(ref connection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790399220), true);
		StartDate = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790395104)), 0L);
		EndDate = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790395087)), 0L);
		Duration = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790395063)), 0L);
		Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
		Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395132)));
		Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395113)));
		Reference = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395179)));
		Quantity = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790395017)), 0L);
		Count = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790395034)), 0L);
		Unit = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
		Weight = ValueConverter.ToSingle(row.Get(StringTable.GetString(-1790399275)), 0f);
		Width = ValueConverter.ToSingle(row.Get(StringTable.GetString(-1790399446)), 0f);
		Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395254)));
		IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790395137)));
		Category = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395236)));
		Tag = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395156)));
		CreatedAt = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790395346)));
		ModifiedAt = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790400100)));
		DeletedAt = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790399170)));
		return this;
	}

	/// <summary>
	/// Always inserts through DBIO.InsertRecord and never updates; the returned flag is the insert
	/// result, and the log note is skipped when the insert fails.
	/// </summary>
	public bool Save(bool writeLog, bool updateTimestamps, bool silent)
	{
		// A record that already has a key keeps it, so calling Save on a loaded record tries to
		// insert a row with an existing key.
		if (RecordId == Sentinels.GetUnsetValue()) RecordId = NewId();
		if (updateTimestamps)
		{
			ModifiedAt = DateTime.Now;
			DeletedAt = DateTime.Now;
			CreatedAt = DateTime.Now;
		}
		PropertyBag values = ToPropertyBag();
		bool saved = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790402103), values, silent);
		if (saved && writeLog)
			new DatabaseRecord(DatabaseRecord.RecordKind.Record, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790365432) + BuildSummary(true));
		return saved;
	}

	/// <summary>
	/// The summary is built before deleting because its stored side is read from the row that the
	/// delete removes.
	/// </summary>
	public bool Delete(bool silent)
	{
		// At this point the stored row still exists, so the change lines show current values
		// against what the database holds.
		string summary = BuildSummary(false);
		bool deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790402103), RecordId, false, silent);
		if (deleted)
			new DatabaseRecord(DatabaseRecord.RecordKind.Record, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790365565) + summary);
		return deleted;
	}

	/// <summary>
	/// The summary is taken first so its stored side holds the values from before this update,
	/// giving an old/new pair in the log.
	/// </summary>
	public int Update()
	{
		string summary = BuildSummary(false);
		PropertyBag values = ToPropertyBag();
		values.Set(StringTable.GetString(-1790395346), DateTime.Now);
		// The returned row count is narrowed to int. A result of zero or less is treated as failure, and
		// no log entry is written.
		int id = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790402103), values, StringTable.GetString(-1790399220), true);
		if (id > 0)
			new DatabaseRecord(DatabaseRecord.RecordKind.Record, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790365642) + summary);
		return id;
	}

	/// <summary>
	/// All single-column getters follow one pattern: read the named column from the row whose key
	/// column equals id, via DBIO.GetStringField, GetLongField or GetBoolField. Overloads without a
	/// connection use DBIO.MainConnection.
	/// </summary>
	public static string GetUnitById(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// This overload passes the caller's connection by ref straight to DBIO, so a caller can use
	/// another connection or an open transaction.
	/// </summary>
	public static string GetCategoryById(ref DbConnection connection, long id)
	{
		return DBIO.GetStringField(ref connection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
	}

	public static string GetCategoryById(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
	}

	public static long GetDurationById(ref DbConnection connection, long id)
	{
		return DBIO.GetLongField(ref connection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395063), StringTable.GetString(-1790399220));
	}

	public static long GetDurationById(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395063), StringTable.GetString(-1790399220));
	}

	public static long GetEndDateById(ref DbConnection connection, long id)
	{
		return DBIO.GetLongField(ref connection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395087), StringTable.GetString(-1790399220));
	}

	public static long GetEndDateById(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395087), StringTable.GetString(-1790399220));
	}

	public static string GetNotesById(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395254), StringTable.GetString(-1790399220));
	}

	public static string GetTitleById(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395132), StringTable.GetString(-1790399220));
	}

	public static long GetQuantityById(ref DbConnection connection, long id)
	{
		return DBIO.GetLongField(ref connection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395017), StringTable.GetString(-1790399220));
	}

	public static long GetQuantityById(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395017), StringTable.GetString(-1790399220));
	}

	public static long GetCountById(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395034), StringTable.GetString(-1790399220));
	}

	public static long GetStartDateById(ref DbConnection connection, long id)
	{
		return DBIO.GetLongField(ref connection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395104), StringTable.GetString(-1790399220));
	}

	public static long GetStartDateById(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395104), StringTable.GetString(-1790399220));
	}

	public static bool GetIsActiveById(long id)
	{
		return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(-1790402103), id, StringTable.GetString(-1790395137), StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// The long returned by DBIO is narrowed to int; in the default unchecked context a value
	/// beyond the int range wraps instead of throwing.
	/// </summary>
	public static int CountRecords()
	{
		return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790402103), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int GetMaxId()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790402103), StringTable.GetString(-1790399220), string.Empty);
	}

	/// <summary>
	/// Save calls this when RecordId still holds the unset marker.
	/// </summary>
	public static int NewId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790402103), StringTable.GetString(-1790399220), string.Empty);
	}

	/// <summary>
	/// An empty filter puts no condition on which rows DBIO.CountRecords counts.
	/// </summary>
	public static int GetNewKey()
	{
		return GetKeyByName(string.Empty);
	}

	/// <summary>
	/// The filter text goes to DBIO unchanged and the long result is narrowed to int.
	/// </summary>
	public static int GetKeyByName(string filter)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790402103), filter, true);
	}

	public static int GetKeyByName(ref DbConnection connection, string filter)
	{
		return (int)DBIO.CountRecords(ref connection, StringTable.GetString(-1790402103), filter, true);
	}

	/// <summary>
	/// The query is a string-table prefix followed by the decimal text of id; for id 42 it ends in
	/// "42". The key column of each matching row is returned.
	/// </summary>
	public static long[] GetChildIds(long id)
	{
		return DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790364751) + id.ToString(), StringTable.GetString(-1790399220), true);
	}
}

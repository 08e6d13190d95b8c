/*
 * Maps one row of a single database table, keyed by Id, onto an object holding a label and two
 * optional timestamps, and writes it back through DBIO on the main connection. Load reads the row
 * and passes it to ApplyRecord. Save and Update turn the fields into a PropertyBag with
 * ToPropertyBag and insert or update by the Id column. Text from BuildSummary goes into a
 * DatabaseRecord note after a successful write. For updates and deletes that text reads the stored
 * row, so it is built before the write. Static helpers read one label, count rows and compute the
 * next id.
 */
using System;

using System.Data;
using System.Text;
using ExtControls;

public sealed class EntityRecord2
{
	#region Fields
	public long Id;
	public string Label;
	public DateTime? CreatedAt;
	public DateTime? UpdatedAt;
	#endregion

	#region ConstructorMethods
	/// <summary>
	/// Id starts at the value Sentinels.GetUnsetValue returns, which Save reads as "no id yet" and
	/// replaces with NextId().
	/// </summary>
	public EntityRecord2()
	{
		Id = Sentinels.GetUnsetValue();
	}
	/// <summary>
	/// ApplyRecord never sets Id, so the key given here is the one the object keeps. Returning this
	/// allows new EntityRecord2().Load(id) in one expression.
	/// </summary>
	public EntityRecord2 Load(long id)
	{
		Id = id;
		PropertyBag record = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790400630), id, StringTable.GetString(-1790399220), true);
		ApplyRecord(record);
		return this;
	}
	/// <summary>
	/// Reads three named entries through ValueConverter and leaves Id untouched, which is why Load
	/// assigns Id first.
	/// </summary>
	public void ApplyRecord(PropertyBag record)
	{
		Label = ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790399734)));
		CreatedAt = ValueConverter.ToNullableDateTime(record.Get(StringTable.GetString(-1790400100)));
		UpdatedAt = ValueConverter.ToNullableDateTime(record.Get(StringTable.GetString(-1790399170)));
	}
	/// <summary>
	/// An insert yields one line with the current label. Otherwise a fresh copy of the stored row
	/// is loaded by Id and the change from its label to the current one is formatted. That costs a
	/// database read and only shows a difference before the row is overwritten.
	/// </summary>
	public string BuildSummary(bool bInsert)
	{
		StringBuilder srb = new StringBuilder();
		if (bInsert)
		{

			srb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Label));
		}
		else
		{
			EntityRecord2 oldPrp = new EntityRecord2();
			oldPrp.Load(Id);
			srb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Label, oldPrp.Label));
		}

		return srb.ToString();
	}
	/// <summary>
	/// The key name used here for Id is the same one Update passes to UpdateRecordByKey as the key
	/// column, so the bag carries its own lookup key.
	/// </summary>
	PropertyBag ToPropertyBag()
	{
		PropertyBag record = new PropertyBag();
		record.Set(StringTable.GetString(-1790399220), Id);
		record.Set(StringTable.GetString(-1790399734), Label);
		record.Set(StringTable.GetString(-1790400100), CreatedAt);
		record.Set(StringTable.GetString(-1790399170), UpdatedAt);

		return record;
	}
	#endregion
	#region WriteMethods
	public bool Save(bool log, bool afterupl)
	{
		// A new id is drawn only when none is set, so an Id from Load or set by the caller is
		// inserted unchanged.
		if (Id == Sentinels.GetUnsetValue()) Id = NextId();
		PropertyBag record = ToPropertyBag();
		bool saved = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790400630), record, afterupl);

		if (saved && log) new DatabaseRecord(DatabaseRecord.RecordKind.PrintOrder, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790266633) + BuildSummary(true));

		return saved;
	}
	public int Update(bool log, bool afterupl)
	{
		string sLog = string.Empty;
		// Built before the update because BuildSummary(false) reloads the stored row; built
		// afterwards, the old and new labels would match.
		if (log) sLog = BuildSummary(false);
		int r = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790400630), ToPropertyBag(), StringTable.GetString(-1790399220), afterupl);

		// The non-short-circuit & evaluates both sides. The note is still written only when at
		// least one row changed and logging is on.
		if (r > 0 & log) new DatabaseRecord(DatabaseRecord.RecordKind.PrintOrder, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790266866) + sLog);
		return r;
	}

	public bool Delete(bool log)
	{
		// Captured before deleting, because BuildSummary(false) reloads the row by Id and that row
		// is gone afterwards.
		string S = BuildSummary(false);
		bool deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790400630), Id, false, log);
		if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.PrintOrder, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790263895) + S);

		return deleted;
	}
	#endregion
	#region StaticMethods
	public static string ReadLabel(ref System.Data.Common.DbConnection connection, long id)
	{
		return DBIO.GetStringField(ref connection, StringTable.GetString(-1790400630), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}
	/// <summary>
	/// Same as ReadLabel, bound to DBIO.MainConnection.
	/// </summary>
	public static string ReadLabelFor(long id)
	{
		return ReadLabel(ref DBIO.MainConnection, id);
	}
	public static int CountAll()
	{
		return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790400630), StringTable.GetString(-1790399220), string.Empty);
	}
	public static int CountActive()
	{
		return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790400630), StringTable.GetString(-1790399220), string.Empty);
	}
	public static int NextId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790400630), StringTable.GetString(-1790399220), string.Empty);
	}
	public static int CountDefault()
	{
		return CountMatching(string.Empty);
	}
	public static int CountMatching(string filter)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790400630), filter, true);
	}
	#endregion
}

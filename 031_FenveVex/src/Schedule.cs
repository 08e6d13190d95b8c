/*
 * Holds one database row in public fields and moves it to and from the table named by a
 * string-table entry through DBIO on DBIO.MainConnection. LoadById and ApplyRecord fill the
 * fields, and ToRecord builds the bag that Save, Update, Suspend and Resume write. Those writes
 * and Delete add an audit note through DatabaseRecord when the database reports success; Save and
 * Update do so only when asked to log. The stored name column is not copied from Name but rebuilt
 * by ToRecord from Period, Repeat, Step and the four scale values. Id starts as the Sentinels
 * unset value until Save assigns NextId.
 */
using System;
using System.Data.Common;
using System.Text;

using ExtControls;

public sealed class Schedule
{
	public Int64 Id;
	public bool Suspended;
	public Int64 Period;
	public Int64 Repeat;
	public Int64 Step;
	public Int64 ScaleLow;
	public Int64 ScaleMid;
	public Int64 ScaleHigh;
	public Int64 ScaleMax;
	public String Name;
	public String Note;
	public DateTime? StartDate;
	public DateTime? EndDate;

	public Schedule()
	{
		// Save compares Id against the same Sentinels value to decide whether to draw a new id
		// from NextId.
		Id = Sentinels.GetUnsetValue();
		Suspended = false;
		// New objects default to Period 5 and the other counts to 1, whereas ApplyRecord passes 0
		// as the fallback, so absent columns give 0 on a loaded schedule. StartDate and EndDate
		// stay null.
		Period = 5;
		Repeat = 1;
		Step = 1;
		ScaleLow = 1;
		ScaleMid = 1;
		ScaleHigh = 1;
		ScaleMax = 1;
		Name = String.Empty;
		Note = String.Empty;
	}

	public Schedule LoadById(Int64 id)
	{
		PropertyBag record = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790410065), id, StringTable.GetString(-1790399220), true);
		// Id is set before the fields are applied, and the method returns this so calls can be
		// chained.
		Id = (int)id;
		ApplyRecord(record);
		return this;
	}

	public void ApplyRecord(PropertyBag record)
	{
		Suspended	= ValueConverter.ToBool(record.Get(StringTable.GetString(-1790395357)));
		Period		= ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790394404)), 0);
		// Repeat is read as Int32 and widened into its Int64 field.
		Repeat		= ValueConverter.ToInt32(record.Get(StringTable.GetString(-1790395496)), 0);
		Step		= ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790395416)), 0);
		ScaleLow	= ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790395400)), 0);
		ScaleMid	= ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790395447)), 0);
		ScaleHigh	= ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790395431)), 0);
		ScaleMax	= ValueConverter.ToInt64(record.Get(StringTable.GetString(-1790395609)), 0);
		Name		= ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790395236)));
		Note		= ValueConverter.ToStringOrEmpty(record.Get(StringTable.GetString(-1790397200)));
		// The dates stay null when the column yields no date.
		StartDate	= ValueConverter.ToNullableDateTime(record.Get(StringTable.GetString(-1790400100)));
		EndDate		= ValueConverter.ToNullableDateTime(record.Get(StringTable.GetString(-1790399170)));
	}

	public PropertyBag ToRecord(bool skipSuspended)
	{
		PropertyBag record = new PropertyBag();
		record.Set(StringTable.GetString(-1790399220), Id);
		// With skipSuspended the suspended column is left out of the bag, so Update can write
		// every other field without sending the in-memory flag.
		if (!skipSuspended)
			record.Set(StringTable.GetString(-1790395357), Suspended);
		record.Set(StringTable.GetString(-1790394404), Period);
		record.Set(StringTable.GetString(-1790395496), Repeat);
		record.Set(StringTable.GetString(-1790395416), Step);
		record.Set(StringTable.GetString(-1790395400), ScaleLow);
		record.Set(StringTable.GetString(-1790395447), ScaleMid);
		record.Set(StringTable.GetString(-1790395431), ScaleHigh);
		record.Set(StringTable.GetString(-1790395609), ScaleMax);
		// The name column is generated rather than taken from Name. It joins the period's name
		// from RecordModel, then Repeat*Step, Repeat, Step and each scale divided by 10, with
		// fixed separators. For Repeat 3 and Step 2 the product written is 6, and ScaleLow 15 is
		// formatted from 1.5.
		record.Set(StringTable.GetString(-1790395236),
			RecordModel.GetNameById(Period) + StringTable.GetString(-1790408778) +
			(Repeat * Step).ToString() + StringTable.GetString(-1790399151) +
			Repeat.ToString() + StringTable.GetString(-1790375720) +
			Step.ToString() + StringTable.GetString(-1790375904) +
			(ScaleLow / 10d).ToString(StringTable.GetString(-1790375894)) + StringTable.GetString(-1790375884) +
			(ScaleMid / 10d).ToString(StringTable.GetString(-1790375894)) + StringTable.GetString(-1790375874) +
			(ScaleHigh / 10d).ToString(StringTable.GetString(-1790375894)) + StringTable.GetString(-1790375884) +
			(ScaleMax / 10d).ToString(StringTable.GetString(-1790375894)) + StringTable.GetString(-1790375917));
		record.Set(StringTable.GetString(-1790397200), Note);
		// A missing date is written as a fixed table string instead of a DateTime, so the object
		// type stored under the key depends on whether the date is set.
		record.Set(StringTable.GetString(-1790400100), StartDate.HasValue ? (object)StartDate.Value : StringTable.GetString(-1790423596));
		record.Set(StringTable.GetString(-1790399170), EndDate.HasValue ? (object)EndDate.Value : StringTable.GetString(-1790423596));
		return record;
	}

	public String Describe(bool isNew)
	{
		StringBuilder text = new StringBuilder();
		if (isNew)
		{
			// A new schedule has nothing stored yet, so only the current Name is shown.
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Name));
		}
		else
		{
			// For an existing schedule the row is reloaded by Id and its stored name is compared
			// with the current Name. This must therefore run before the row is overwritten or
			// removed.
			Schedule stored = new Schedule();
			stored.LoadById(Id);
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Name, stored.Name));
		}
		return text.ToString();
	}

	public bool Save(bool log, bool event_enabled)
	{
		// Only an unset Id is replaced; a caller-assigned Id is inserted as given.
		if (Id == Sentinels.GetUnsetValue())
			Id = NextId();
		PropertyBag record = ToRecord(false);
		bool saved = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790410065), record, event_enabled);
		if (saved && log)
			new DatabaseRecord(DatabaseRecord.RecordKind.Schedule, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790375840) + Describe(true));
		return saved;
	}

	public int Update(bool log, bool skipSuspended, bool event_enabled)
	{
		String description = String.Empty;
		// The description is captured before the update, so the comparison is made against the old
		// stored row.
		if (log)
			description = Describe(false);
		int count = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790410065), ToRecord(skipSuspended), StringTable.GetString(-1790399220), event_enabled);
		if (count > 0 && log)
			new DatabaseRecord(DatabaseRecord.RecordKind.Schedule, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790375037) + description);
		return count;
	}

	public bool Delete(bool event_enabled)
	{
		// Built before deletion because Describe(false) reloads the row, which is gone afterwards.
		// The delete note is written whenever the delete succeeds, with no log switch.
		String description = Describe(false);
		bool deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790410065), Id, false, event_enabled);
		if (deleted)
			new DatabaseRecord(DatabaseRecord.RecordKind.Schedule, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790375134) + description);
		return deleted;
	}

	public bool Suspend()
	{
		// Returns false without touching the database when already suspended; Resume mirrors this
		// with the flag reversed.
		if (Suspended)
			return false;

		Suspended = true;
		// The whole record, flag included, is written with events enabled. Success means at least
		// one row was updated.
		int count = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790410065), ToRecord(false), StringTable.GetString(-1790399220), true);
		if (count > 0)
			new DatabaseRecord(DatabaseRecord.RecordKind.Schedule, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790375103) + Name + StringTable.GetString(-1790375182));
		return count > 0;
	}

	public bool Resume()
	{
		if (!Suspended)
			return false;

		Suspended = false;
		int count = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790410065), ToRecord(false), StringTable.GetString(-1790399220), true);
		if (count > 0)
			new DatabaseRecord(DatabaseRecord.RecordKind.Schedule, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790375103) + Name + StringTable.GetString(-1790375223));
		return count > 0;
	}

	public static String GetNameById(ref DbConnection connection, Int64 id)
	{
		// Reads the name column, which holds the text ToRecord generated rather than the Name
		// field as last set.
		return DBIO.GetStringField(ref connection, StringTable.GetString(-1790410065), id, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
	}

	public static String GetName(Int64 id)
	{
		return GetNameById(ref DBIO.MainConnection, id);
	}

	public static int CountRecords()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790410065), StringTable.GetString(-1790399220), String.Empty);
	}

	public static int GetMaxId()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790410065), StringTable.GetString(-1790399220), String.Empty);
	}

	public static int NextId()
	{
		// Save uses this value for a schedule whose Id is still unset.
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790410065), StringTable.GetString(-1790399220), String.Empty);
	}

	public static int CountAll()
	{
		// Passes String.Empty as the condition to CountWhere.
		return CountWhere(String.Empty);
	}

	public static int CountWhere(String condition)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790410065), condition, true);
	}
}

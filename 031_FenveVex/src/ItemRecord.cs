/*
 * One row of the item table: its id, cost, rate, level, quantity and kind. LoadRecord fills each
 * field with a separate DBIO lookup by id. SaveRecord, UpdateRecord and DeleteRecord write through
 * DBIO and, when that succeeds, file a DatabaseRecord note containing a text report. UpdateRecord
 * and DeleteRecord build that report before touching the database, because the report compares
 * this object against the stored row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ExtControls;

public sealed class ItemRecord
{

	/// <summary>
	/// Starts as Sentinels.GetUnsetValue(); SaveRecord compares against that value to decide
	/// whether a new id is needed.
	/// </summary>
	public long RecordId;
	public long Cost;
	public double Rate;
	public long Level;
	public long Quantity;
	public ItemKind Kind;

	public ItemRecord()
	{
		this.RecordId = Sentinels.GetUnsetValue();

		this.Cost = 0L;

		this.Rate = 0d;

		this.Level = 0L;

		this.Quantity = 0L;

		this.Kind = ItemKind.Cartrige;
	}

	/// <summary>
	/// Each field is fetched by its own query keyed on the same id; returning this allows chaining
	/// after construction.
	/// </summary>
	public ItemRecord LoadRecord(long _id)
	{
		this.RecordId = (int)(_id);

		this.Cost = ReadCost(this.RecordId);

		this.Rate = ReadRate(this.RecordId);

		this.Level = ReadLevel(this.RecordId);

		this.Quantity = ReadQuantity(this.RecordId);

		this.Kind = ReadKind(this.RecordId);

		return this;
	}

	/// <summary>
	/// With withPack true the report lists the current cost, level and rate. With false it loads
	/// the stored row by RecordId and prints each as a change from stored to current. Cost is
	/// rendered through StoredRecord4.BuildSearchText for Equipment and through
	/// DbRecord.GetCategoryById for any other kind.
	/// </summary>
	public string BuildReport(bool withPack)
	{
		var s = new StringBuilder();

		s.AppendLine(string.Format(StringTable.GetString(-1790268822), (this.Kind == ItemKind.Cartrige ? StringTable.GetString(-1790265930) : StringTable.GetString(-1790268839))));

		// The quantity field is passed to Record3.LoadAmount and Record3.LoadDate to build the
		// second line.
		s.AppendLine(string.Format(StringTable.GetString(-1790265885), (StringTable.GetString(-1790265918) + ProfileRecord2.GetTitle(Record3.LoadAmount(this.Quantity)) + StringTable.GetString(-1790340526) + Record3.LoadDate(this.Quantity).ToString(StringTable.GetString(-1790341502)))));

		if (withPack)
		{
			s.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), (this.Kind == ItemKind.Equipment ? StoredRecord4.BuildSearchText(this.Cost) : DbRecord.GetCategoryById(this.Cost))));

			s.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790353079), this.Level));

			s.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353062), this.Rate));
		}
		else
		{
			var stored = new ItemRecord();

			stored.LoadRecord(this.RecordId);

			s.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), (this.Kind == ItemKind.Equipment ? StoredRecord4.BuildSearchText(this.Cost) : DbRecord.GetCategoryById(this.Cost)), (this.Kind == ItemKind.Equipment ? StoredRecord4.BuildSearchText(stored.Cost) : DbRecord.GetCategoryById(stored.Cost))));

			s.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790353079), this.Level, stored.Level));

			s.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353062), this.Rate, stored.Rate));
		}

		return s.ToString();
	}


	public bool SaveRecord()
	{
		// An id is allocated only for a record that was never loaded or saved, so saving again
		// reuses the existing id.
		if (this.RecordId == Sentinels.GetUnsetValue())
			this.RecordId = GetNextId();

		var prm = BuildParameters();

		var e = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790393263), prm, true);

		// The creation note is written only after a successful insert, using the current-values
		// form of the report.
		if (e) new DatabaseRecord(DatabaseRecord.RecordKind.ItemPrice, DatabaseRecord.RecordCategory.Create).InsertNote(StringTable.GetString(-1790265903) + BuildReport(true));

		return e;
	}

	private PropertyBag BuildParameters()
	{
		var prm = new PropertyBag();

		// The first entry is the id column, which UpdateRecord also names as its key; Kind is
		// stored as its integer value.
		prm.Set(StringTable.GetString(-1790399220), this.RecordId);

		prm.Set(StringTable.GetString(-1790398552), this.Cost);

		prm.Set(StringTable.GetString(-1790321886), this.Rate);

		prm.Set(StringTable.GetString(-1790426014), this.Level);

		prm.Set(StringTable.GetString(-1790393277), this.Quantity);

		prm.Set(StringTable.GetString(-1790396571), Convert.ToInt32(this.Kind));

		return prm;
	}

	public int UpdateRecord()
	{
		// Built first because BuildReport(false) reloads the stored row; after the update it would
		// compare the new values with themselves.
		var msg = BuildReport(false);

		// This updates the row keyed by the id column, and the log entry is filed as a modification.
		var e = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790393263), BuildParameters(), StringTable.GetString(-1790399220), true);

		// A note is filed only when the update reports at least one row changed.
		if (e > 0) new DatabaseRecord(DatabaseRecord.RecordKind.ItemPrice, DatabaseRecord.RecordCategory.Modify).InsertNote(StringTable.GetString(-1790266002) + msg);

		return e;
	}

	public bool DeleteRecord(bool force)
	{
		// Built before the delete, while the stored row can still be reloaded for comparison.
		string msg = BuildReport(false);

		bool e = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790393263), this.RecordId, false, force);

		if (e)
			new DatabaseRecord(DatabaseRecord.RecordKind.ItemPrice, DatabaseRecord.RecordCategory.Remove).InsertNote(StringTable.GetString(-1790266225) + msg);

		return e;
	}

	public static long ReadCost(long _id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790393263), _id, StringTable.GetString(-1790398552), StringTable.GetString(-1790399220));
	}

	public static ItemKind ReadKind(long _id)
	{
		// The kind is kept as a number in the table and cast back to ItemKind.
		return (ItemKind)DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790393263), _id, StringTable.GetString(-1790396571), StringTable.GetString(-1790399220));
	}

	public static double ReadRate(long _id)
	{
		return DBIO.GetDoubleField(ref DBIO.MainConnection, StringTable.GetString(-1790393263), _id, StringTable.GetString(-1790321886), StringTable.GetString(-1790399220));
	}

	public static long ReadLevel(long _id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790393263), _id, StringTable.GetString(-1790426014), StringTable.GetString(-1790399220));
	}

	public static long ReadQuantity(long _id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790393263), _id, StringTable.GetString(-1790393277), StringTable.GetString(-1790399220));
	}

	public static int GetRecordCount()
	{
		// These three helpers return DBIO ordering queries on the id column with an empty filter,
		// truncated to int.
		return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790393263), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int GetLastId()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790393263), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int GetNextId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790393263), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int FindDefaultId()
	{
		// An empty filter is passed, so the count covers the whole table.
		return FindId(string.Empty);
	}

	public static int FindId(string filter)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790393263), filter, true);
	}

}

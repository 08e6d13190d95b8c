/*
 * Maps one database record to plain fields and back, and offers static lookups on the same table.
 * A new instance starts with the unset sentinel as its Id and empty or zero values. Load or
 * ApplyRow fills it from a PropertyBag, and ToRow builds the bag that Save and UpdateRow write.
 * Save draws an Id from NextId only while the Id is still the sentinel, so a loaded record keeps
 * its key. Every query uses the same table name and key column taken from StringTable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ExtControls;

internal sealed class StoredRecord2
{

	/// ID записи в БД
	public long Id;

	public long Amount;

	public DateTime Date;

	public string Name;

	public string Code;

	public string Title;

	public string Note;

	public long Size;

	public string Label;

	public string Description;

	public StoredRecord2()
	{
		// Save checks for this sentinel to decide whether a fresh Id is needed.
		Id = Sentinels.GetUnsetValue();
		Amount = 0;
		// Only a new instance defaults to today; ApplyRow replaces Date with the stored value.
		Date = DateTime.Today;
		Name = string.Empty;
		Code = string.Empty;
		Title = string.Empty;
		Note = string.Empty;
		Size = 0;
		Label = string.Empty;
		Description = string.Empty;
	}

	public StoredRecord2 Load(long e)
	{
		// Reads the row whose key column equals e, then stores e as Id before copying the other
		// columns.
		PropertyBag f = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790425351), e, StringTable.GetString(-1790399220), true);
		Id = (int) e;
		ApplyRow(f);
		return this;
	}

	public void ApplyRow(PropertyBag e)
	{
		// Numeric columns are converted with 0 as the fallback argument and text columns through
		// ToStringOrEmpty.
		Amount = ValueConverter.ToInt64(e.Get(StringTable.GetString(-1790394195)), 0);
		// A null or missing date falls back to the default date value instead of throwing.
		Date = ValueConverter.ToNullableDateTime(e.Get(StringTable.GetString(-1790366459))).GetValueOrDefault();
		Name = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790366439)));
		Code = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790390885)));
		Title = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790366362)));
		Note = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790366349)));
		Size = ValueConverter.ToInt64(e.Get(StringTable.GetString(-1790399010)), 0);
		Label = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790366400)));
		Description = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790397200)));
	}

	public PropertyBag ToRow()
	{
		PropertyBag e = new PropertyBag();
		// Uses the same column keys as ApplyRow plus the key column, so ApplyRow can read a bag
		// built here.
		e.Set(StringTable.GetString(-1790399220), Id);
		e.Set(StringTable.GetString(-1790394195), Amount);
		e.Set(StringTable.GetString(-1790366459), Date);
		e.Set(StringTable.GetString(-1790366439), Name);
		e.Set(StringTable.GetString(-1790390885), Code);
		e.Set(StringTable.GetString(-1790366362), Title);
		e.Set(StringTable.GetString(-1790366349), Note);
		e.Set(StringTable.GetString(-1790399010), Size);
		e.Set(StringTable.GetString(-1790366400), Label);
		e.Set(StringTable.GetString(-1790397200), Description);
		return e;
	}

	public bool Save()
	{
		// Example: a new StoredRecord2 still holds the sentinel, so it takes NextId's value before
		// the insert; one filled by Load keeps its Id.
		if (Id == Sentinels.GetUnsetValue())
			Id = NextId();

		PropertyBag f = ToRow();
		// This path always inserts; writing an existing row back goes through Update instead.
		bool v = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790425351), f, true);
		return v;
	}

	public int Update()
	{
		return UpdateRow(true);
	}

	/// <summary>
	/// The flag argument is not used; the update always matches on the key column of the current row.
	/// </summary>
	public int UpdateRow(bool e)
	{
		// The bag from ToRow includes Id, and the key column name tells the update which row to
		// match; the result is cast to int.
		int f = (int) DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790425351), ToRow(), StringTable.GetString(-1790399220), true);
		return f;
	}

	public int DeleteRange(long e, long f)
	{
		// Both bounds are spliced into one command as decimal text, and the cast result is
		// returned.
		int v = (int) DBIO.ExecuteConnectionParams(ref DBIO.MainConnection, StringTable.GetString(-1790366382) + e.ToString() + StringTable.GetString(-1790407894) + f.ToString(), true, null);
		return v;
	}

	public bool Delete(bool e)
	{
		// Deletes by this instance's Id, passing e through and false for the other flag.
		bool f = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790425351), Id, false, e);
		return f;
	}

	/// <summary>
	/// Each Find method reads one text column from the row whose key column equals e.
	/// </summary>
	public static string FindNameById(long e)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790425351), e, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
	}

	public static string FindLabelById(long e)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790425351), e, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}

	public static string FindCodeById(long e)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790425351), e, StringTable.GetString(-1790390885), StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// CountAll, CountItems and NextId each query the key column with an empty filter and cast the
	/// result to int.
	/// </summary>
	public static int CountAll()
	{
		return (int) DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790425351), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int CountItems()
	{
		return (int) DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790425351), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int NextId()
	{
		return (int) DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790425351), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int NextDefaultId()
	{
		return NextIdFor(string.Empty);
	}

	/// <summary>
	/// NextIdFor passes its filter e to CountRecords, and NextDefaultId passes an empty filter.
	/// </summary>
	public static int NextIdFor(string e)
	{
		return (int) DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790425351), e, true);
	}
}

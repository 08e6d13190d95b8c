/*
 * Maps one table row with an id, a code and a title to a RecordEntry7 and back, reading and
 * writing through DBIO.MainConnection. Instances load by id, save (assigning a new id when unset),
 * update by the id column, or delete. Static helpers look up single fields, code-to-id maps,
 * counts and id bounds, mostly through the same StringTable entries for the table and id column.
 */
using ExtControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#region Types

internal sealed class RecordEntry7
{
	#region Fields
	/// <summary>
	/// Starts as Sentinels.GetUnsetValue(); Save replaces that marker with GetNextId before
	/// inserting.
	/// </summary>
	public long RecordId;
	public string Code;
	public string Title;
	#endregion

	#region Constructors
	public RecordEntry7()
	{
		RecordId = Sentinels.GetUnsetValue();
		Code = string.Empty;
		Title = string.Empty;
	}
	#endregion

	#region Methods
	public RecordEntry7 LoadById(long path)
	{
		// The id passed in is stored on the instance rather than read back from the row, and
		// ReadFrom takes only the code and title.
		PropertyBag dt = DBIO.ReadRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790366280), path, StringTable.GetString(-1790399220), true);

		this.RecordId = (int)path;
		this.ReadFrom(dt);
		return this;
	}

	public void ReadFrom(PropertyBag r)
	{
		// Missing or null columns become empty strings through ToStringOrEmpty.
		this.Code = ValueConverter.ToStringOrEmpty(r.Get(StringTable.GetString(-1790399734)));
		this.Title = ValueConverter.ToStringOrEmpty(r.Get(StringTable.GetString(-1790397200)));
	}

	/// <summary>
	/// RecordId goes in under the id column name, which lets UpdateById match the row by that
	/// column and lets Save insert the row with its id.
	/// </summary>
	public PropertyBag ToConfig()
	{
		PropertyBag dt = new PropertyBag();

		dt.Set(StringTable.GetString(-1790399220), RecordId);
		dt.Set(StringTable.GetString(-1790399734), this.Code);
		dt.Set(StringTable.GetString(-1790397200), this.Title);

		return dt;
	}

	/// <summary>
	/// Only the unset marker triggers a new id; any other value, including 0, is inserted as it is.
	/// </summary>
	public bool Save()
	{
		if (this.RecordId == Sentinels.GetUnsetValue())
			this.RecordId = GetNextId();

		PropertyBag dt = ToConfig();
		bool success = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790366280), dt, true);

		return success;
	}

	public int Update()
	{
		return UpdateById(true);
	}

	public int UpdateById(bool doAll)
	{
		// Writes all three fields, matching the row on the id column, and returns DBIO's affected
		// count cast to int.
		int rows = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790366280), ToConfig(), StringTable.GetString(-1790399220), true);

		return rows;
	}

	public bool Delete(bool doCheckInclusion)
	{
		bool success = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790366280), this.RecordId, false, doCheckInclusion);
		return success;
	}

	public static string GetCodeById(long pid)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790366280), pid, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}

	public static string GetTitleById(long pid)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790366280), pid, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
	}

	public static long GetIdByCode(string name)
	{
		// The code is escaped and placed between two StringTable fragments to form the query; the
		// scalar is read from the id column.
		return DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790366331) + EscapeSqlLiteral(name) + StringTable.GetString(-1790366228), StringTable.GetString(-1790399220));
	}
	/// <summary>
	/// Keys come from the same column that ReadFrom stores in Code, and values from the id column
	/// (0 when not convertible); a repeated key makes Dictionary.Add throw ArgumentException.
	/// </summary>
	public static Dictionary<string, long> GetIdsByTitle()
	{
		Dictionary<string, long> pairs = new Dictionary<string, long>();
		PropertyBag[] toks = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790366220), false, true);

		foreach (PropertyBag tok in toks) pairs.Add(ValueConverter.ToStringOrEmpty(tok.Get(StringTable.GetString(-1790399734))), ValueConverter.ToInt64(tok.Get(StringTable.GetString(-1790399220)), 0L));

		return pairs;
	}
	/// <summary>
	/// Builds the same kind of map as GetIdsByTitle, but the query embeds the escaped name between
	/// two StringTable fragments.
	/// </summary>
	public static Dictionary<string, long> GetIdsByFilter(string name)
	{
		Dictionary<string, long> pairs = new Dictionary<string, long>();
		PropertyBag[] toks = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790366252) + EscapeSqlLiteral(name) + StringTable.GetString(-1790397752), false, true);

		foreach (PropertyBag tok in toks)
			pairs.Add(ValueConverter.ToStringOrEmpty(tok.Get(StringTable.GetString(-1790399734))), ValueConverter.ToInt64(tok.Get(StringTable.GetString(-1790399220)), 0L));

		return pairs;
	}

	public static int GetMaxId()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790366280), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int GetMinId()
	{
		return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790366280), StringTable.GetString(-1790399220), string.Empty);
	}

	/// <summary>
	/// Save calls this when RecordId is unset; the result of DBIO.ComputeMoveStep on the id column
	/// is cast to int.
	/// </summary>
	public static int GetNextId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790366280), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int CountRecords()
	{
		return CountRecordsWhere(string.Empty);
	}
	/// <summary>
	/// An empty string, as CountRecords passes, is handed to DBIO.CountRecords as the condition.
	/// </summary>
	public static int CountRecordsWhere(string rid)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790366280), rid, true);
	}

	/// <summary>
	/// Doubles each single quote and treats null as empty, so it's becomes it''s.
	/// </summary>
	private static string EscapeSqlLiteral(string value)
	{
		return (value ?? string.Empty).Replace("'", "''");
	}
	#endregion
}
#endregion

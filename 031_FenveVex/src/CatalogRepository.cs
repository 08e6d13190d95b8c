/*
 * Reads catalog, device, job and report-configuration data from a database and turns each result
 * row into a struct, a PropertyBag or a dictionary entry for the ItemCatalog base class. Query
 * texts and column names come from StringTable. Ids are spliced into the SQL with ToString, and
 * string arguments go through EscapeLiteral first. Most methods share the Connection field, which
 * they pass by ref to DBIO. Methods that run several commands close each reader before creating
 * the next one. One method also serializes 39 tables into an encrypted XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;
using ExtControls;
using SnmpHarvester;

/// <summary>
/// Implements ItemCatalog and IDatabaseStore over one DbConnection. The class holds no other state
/// of its own, so every call rebuilds its result from the database and nothing is cached between
/// methods.
/// </summary>
public sealed class CatalogRepository : ItemCatalog, IDatabaseStore
{
	/// <summary>
	/// Shared by nearly every method and passed by ref to DBIO, so DBIO can open, replace or close
	/// it in place. IsConnected opens it and Refresh closes it. Methods that run several queries
	/// close each reader before issuing the next command on it, so only one of their readers is
	/// open at a time.
	/// </summary>
	public DbConnection Connection;

	public CatalogRepository()
	{
	}

	/// <summary>
	/// Doubles every single quote so that a value can sit inside a single-quoted SQL literal
	/// without ending it. For example, it's becomes it''s. A null value comes back as null, and
	/// string concatenation in the callers then adds nothing to the query text.
	/// </summary>
	private static string EscapeLiteral(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}

	/// <summary>
	/// Reads a boolean column of the row whose key column equals id. ReadStringField and
	/// ReadLongField use the same table and the same key column, so all three address the same
	/// rows.
	/// </summary>
	public override bool HasItem(long id)
	{
		return DBIO.GetBoolField(ref this.Connection, StringTable.GetString(-1790400024), id, StringTable.GetString(-1790400009), StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// Does no mapping of its own: the PropertyBag rows come straight from DBIO.ReadRecords for one
	/// fixed query.
	/// </summary>
	public override PropertyBag[] GetAllRows()
	{
		return DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790400051), true, true);
	}

	/// <summary>
	/// The escaped name is placed between two StringTable fragments, and the key column is read
	/// from every matching row. A name that matches several rows yields all their ids.
	/// </summary>
	public override long[] GetIdsByName(string name)
	{
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790400502) + EscapeLiteral(name) + StringTable.GetString(-1790400390), StringTable.GetString(-1790399220), true);
	}

	public override PropertyBag[] GetRowsById(long id)
	{
		return DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790400434) + id.ToString() + StringTable.GetString(-1790399589), true, true);
	}

	/// <summary>
	/// This getter and the four after it differ only in the column name passed to ReadStringField.
	/// Changing the table or the key for one of them means changing ReadStringField, which changes
	/// all five.
	/// </summary>
	public override string GetItemTitle(long id)
	{
		return this.ReadStringField(id, StringTable.GetString(-1790399708));
	}

	public override string GetItemCode(long id)
	{
		return this.ReadStringField(id, StringTable.GetString(-1790399686));
	}

	public override string GetNameById(long id)
	{
		return this.ReadStringField(id, StringTable.GetString(-1790399734));
	}

	/// <summary>
	/// The column is chosen at run time from DBIO.ProviderKind through ResourceLocator.KindToName,
	/// so the same id can read a different column when the provider kind differs. GetAekList,
	/// GetAbeList, GetAbkByKey, GetCjList and GetCjByKey resolve one of their columns the same way.
	/// </summary>
	public override string GetCodeById(long id)
	{
		return this.ReadStringField(id, ResourceLocator.KindToName(DBIO.ProviderKind));
	}

	public override string GetDescriptionById(long id)
	{
		return this.ReadStringField(id, StringTable.GetString(-1790399721));
	}

	/// <summary>
	/// Public helper that reads any string column from the row whose key equals id, in the table
	/// that HasItem uses. The field argument goes to DBIO as a column name exactly as given, so
	/// callers take it from StringTable or ResourceLocator rather than from user text.
	/// </summary>
	public string ReadStringField(long id, string field)
	{
		return DBIO.GetStringField(ref this.Connection, StringTable.GetString(-1790400024), id, field, StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// Long-valued counterpart of ReadStringField, using the same table and key column.
	/// </summary>
	public long ReadLongField(long id, string field)
	{
		return DBIO.GetLongField(ref this.Connection, StringTable.GetString(-1790400024), id, field, StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// Reads the key column of every row that one fixed query returns.
	/// </summary>
	public override long[] GetAllIds()
	{
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790399641), StringTable.GetString(-1790399220), true);
	}

	/// <summary>
	/// Builds the job list in two passes over the same connection. The first query yields one
	/// JobSettings per row. The second query yields file rows, and each file row is attached to the
	/// job whose Id equals the row's job column. The first reader is closed before the second
	/// command is created, because both commands use Connection.
	/// </summary>
	public override JobSettings[] GetAekList()
	{
		// Starts as an empty array and grows by one element per row, so a query with no rows
		// returns an empty array rather than null.
		JobSettings[] array = new JobSettings[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790399664), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		// Resolved once per call rather than once per row. This column feeds Printer below.
		string value = ResourceLocator.KindToName(DBIO.ProviderKind);
		while (dbDataReader.Read())
		{
			string text = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399827)]);
			// An empty owner column is replaced with fixed StringTable text, so Owner in the
			// result does not depend on whether the column was empty or NULL.
			if (text == string.Empty)
			{
				text = StringTable.GetString(-1790399811);
			}
			ArrayUtils.Append<JobSettings>(ref array, new JobSettings
			{
				Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				GroupId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				Copies = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399848)], 0L),
				Pages = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399767)], 0L),
				Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				Title = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399721)]),
				Owner = text,
				Printer = ValueConverter.ToStringOrEmpty(dbDataReader[value]),
				Paper = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399753)]),
				Tray = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399794)]),
				Quality = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399686)]),
				Finish = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399708)]),
				IsDuplex = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790399968)]),
				IsColor = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790400009)]),
				Notes = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399944)]),
				Comment = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790401943)]),
				IsStapled = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790399990)]),
				IsHolePunched = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790399972)]),
				IsSorted = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790399887)]),
				Orientation = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399935)]),
				Scaling = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399913)]),
				Margin = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397007)])
			}, true);
		}
		dbDataReader.Close();
		// This query runs only after the job array is complete, because each file row is matched
		// against jobs that have already been read.
		dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397047), ref this.Connection, true);
		dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			// Converted with a fallback of 0, so a file row with a NULL job id can only match a
			// job whose own Id also converted to 0.
			long jobId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397107)], 0L);
			int index = 0;
			// A linear search through the jobs for each file row. With 50 jobs and 200 file rows,
			// this takes up to 10,000 comparisons. The break below stops at the first match, so a
			// file row is attached to at most one job even if two jobs share an Id. A file row
			// whose job id matches no job is dropped.
			while (index < array.Length)
			{
				if (array[index].Id == jobId)
				{
					object data = dbDataReader[StringTable.GetString(-1790397093)];
					RecordFile item = default(RecordFile);
					item.tmr = jobId;
					item.tms = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L);
					item.tmt = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
					item.tmu = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397259)]);
					// The blob becomes null in tmv when it is null, DBNull, or a zero-length value
					// of the type named by the StringTable entry. Callers therefore test tmv for
					// null rather than for length 0. Any other value is cast to byte[], so the
					// column is expected to hold binary data.
					item.tmv = (data == null || data == DBNull.Value || (data.GetType().Name == StringTable.GetString(-1790397307) && ((byte[])data).Length == 0)) ? null : ((byte[])data);
					// Appends through array[index] by ref, which changes the element stored in the
					// array rather than a copy of it. A copied struct would lose the appended
					// file.
					ArrayUtils.Append<RecordFile>(ref array[index].Items, item, false);
					break;
				}
				index++;
			}
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// One query and four columns per RangeLabel. End reads the same column entry that fills
	/// GroupId in GetAekList, and Unit reads the entry used for Driver and Path elsewhere.
	/// </summary>
	public override RangeLabel[] GetKwList()
	{
		RangeLabel[] array = new RangeLabel[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397296), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<RangeLabel>(ref array, new RangeLabel
			{
				Start = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				End = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				Label = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				Unit = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)])
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Each link takes its id, a target kind and an order value from three columns of one query.
	/// </summary>
	public override ItemLink[] GetHkList()
	{
		ItemLink[] array = new ItemLink[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397246), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ItemLink item = default(ItemLink);
			item.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397403)], 0L);
			// Casts from long to int and then to RecordKind2. In the default unchecked context, a
			// stored value outside the int range wraps. Any int is accepted even if RecordKind2
			// names no member for it.
			item.Target = (RecordKind2)(int)ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397390)], 0L);
			item.Order = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397433)], 0L);
			ArrayUtils.Append<ItemLink>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Runs two id queries and returns ArrayUtils.Difference of their results. The first query
	/// selects the key column of rows tied to id, with an extra StringTable condition inserted only
	/// when onlyActive is true. The second query reads a different column, and it is narrowed by
	/// the caller's ids only when ids is non-empty. The ids argument must not be null, because its
	/// Length is read.
	/// </summary>
	public override long[] FilterIds(long id, long[] ids, bool onlyActive)
	{
		string text;
		// With onlyActive false, the condition text is empty, so the two surrounding fragments
		// join directly.
		if (onlyActive)
		{
			text = StringTable.GetString(-1790397420);
		}
		else
		{
			text = string.Empty;
		}
		long[] array = DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790397343) + id.ToString() + StringTable.GetString(-1790397364) + text + StringTable.GetString(-1790397352), StringTable.GetString(-1790399220), true);
		string text2;
		// An empty ids array drops the whole suffix, so the second query runs with no restriction
		// from the caller.
		if (ids.Length == 0)
		{
			text2 = string.Empty;
		}
		else
		{
			// The same StringTable entry is used both as the leading text and as the separator
			// passed to JoinWrapped, with string.Empty as the third argument.
			text2 = StringTable.GetString(-1790396518) + ArrayUtils.JoinWrapped<long>(ref ids, StringTable.GetString(-1790396518), string.Empty);
		}
		long[] array2 = DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790396430) + text2, StringTable.GetString(-1790397433), true);
		return ArrayUtils.Difference(array, array2);
	}

	/// <summary>
	/// Maps one TableRow per row. Hint is always set to empty. After each append, the newest
	/// element is patched in place with defaults for Mask and Tooltip. GetCjList and GetCjByKey
	/// apply the same two defaults to their own fields.
	/// </summary>
	public override TableRow[] GetAbeList()
	{
		TableRow[] array = new TableRow[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790396621), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		// Resolved from the provider kind once per call. This column feeds Format.
		string value = ResourceLocator.KindToName(DBIO.ProviderKind);
		while (dbDataReader.Read())
		{
			TableRow item = default(TableRow);
			item.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.ParentId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L);
			item.Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.Column = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397107)], 0L);
			item.Row = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396571)], 0L);
			item.IsVisible = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790396560)]);
			item.Value = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396607)]);
			item.Format = ValueConverter.ToStringOrEmpty(dbDataReader[value]);
			item.Mask = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396596)]);
			item.Tooltip = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396767)]);
			item.IsReadOnly = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790396756)]);
			item.Width = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396738)], 0L);
			item.Height = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396789)], 0L);
			item.MinWidth = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396779)], 0L);
			item.MaxWidth = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396704)], 0L);
			item.Hint = string.Empty;
			ArrayUtils.Append<TableRow>(ref array, item, true);
			// Writes through array[array.Length - 1], which changes the stored struct itself. A
			// row whose Row is 2 and whose Mask is empty gets the default mask from StringTable.
			// Rows with any other Row value keep whatever Mask they had, including an empty one.
			if (array[array.Length - 1].Row == 2L && array[array.Length - 1].Mask == string.Empty)
			{
				array[array.Length - 1].Mask = StringTable.GetString(-1790396692);
			}
			// An empty Tooltip is filled with the same StringTable entry that names the key column
			// in the queries of this class.
			if (array[array.Length - 1].Tooltip == string.Empty)
			{
				array[array.Length - 1].Tooltip = StringTable.GetString(-1790399220);
			}
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Only the first row is read. With no rows, the method returns string.Empty. The value goes
	/// through ToString rather than ValueConverter, and DBNull.ToString gives an empty string, so a
	/// NULL value also comes back as string.Empty. The reader is closed on both paths.
	/// </summary>
	public override string GetTextById(long id)
	{
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790396684) + id.ToString(), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		if (dbDataReader.Read())
		{
			string text = dbDataReader[StringTable.GetString(-1790399753)].ToString();
			dbDataReader.Close();
			return text;
		}
		dbDataReader.Close();
		return string.Empty;
	}

	public override string[] GetStringList()
	{
		// The ?? turns a null result from ReadStringColumnWhere into an empty array. GetKeyNames,
		// further down, returns that helper's result unchanged.
		return DBIO.ReadStringColumnWhere(ref this.Connection, StringTable.GetString(-1790396884), StringTable.GetString(-1790399734), true) ?? new string[0];
	}

	/// <summary>
	/// Runs three queries. The first fills the device from its own row, if the row exists. The
	/// second reads every coded entry and keeps those whose Key equals id. The third reads the
	/// linked ids. When no device row exists, the fields keep their default values, but the second
	/// and third queries still run.
	/// </summary>
	public override DeviceInfo GetDeviceById(long id)
	{
		DeviceInfo result = default(DeviceInfo);
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790396914) + id.ToString(), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		if (dbDataReader.Read())
		{
			result.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			result.Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			result.Model = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396810)]);
			result.Flags = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399767)], 0L);
			result.Capacity = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L);
			result.Location = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396861)]);
			result.IsDefault = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790396843)]);
			result.Driver = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			// Codes is set to an empty array only when the device row exists. Without that row it
			// stays at its default value until the loop below appends to it.
			result.Codes = new CodedEntry[0];
			object obj = dbDataReader[StringTable.GetString(-1790397093)];
			// The Icon is built only from non-empty bytes, so Icon stays null for NULL, DBNull or
			// zero-length blobs. Non-empty bytes must hold icon data that the Icon(Stream)
			// constructor can read.
			if (obj != DBNull.Value && obj != null && ((byte[])obj).Length != 0)
			{
				result.Icon = new Icon(new MemoryStream((byte[])obj));
			}
		}
		dbDataReader.Close();
		// This is the same query text that GetLlList runs. The filtering by id happens in code at
		// the check below, so every coded entry row is read and compared, whatever the id.
		dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790398042), ref this.Connection, true);
		dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			CodedEntry item = default(CodedEntry);
			item.Key = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L);
			item.Value = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397107)], 0L);
			item.Code = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397259)]);
			item.Label = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397959)]);
			if (item.Key == id)
			{
				ArrayUtils.Append<CodedEntry>(ref result.Codes, item, true);
			}
		}
		dbDataReader.Close();
		// Ids come from a query filtered by id. The column read is the one that fills SecondValue
		// in CompositeKey3 rows.
		result.Ids = DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790398002) + id.ToString(), StringTable.GetString(-1790398194), true);
		return result;
	}

	/// <summary>
	/// Reads at most one row. With no row, the result is the default struct, whose Id is 0 and
	/// whose Name is null.
	/// </summary>
	public override NamedReference GetNamedReference(long id)
	{
		NamedReference result = default(NamedReference);
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790398107) + id.ToString(), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		if (dbDataReader.Read())
		{
			result.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			result.Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
		}
		dbDataReader.Close();
		return result;
	}

	public override long[] GetChildIds(long id)
	{
		// The id is placed between a prefix and the closing fragment that GetCjByKey and
		// GetLookupRows also end with.
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790398128) + id.ToString() + StringTable.GetString(-1790398274), StringTable.GetString(-1790399220), true);
	}

	public override long GetCountFor(long id)
	{
		return 0L;
	}

	public override AbvItem[] GetAbvByKey(long key = 0L)
	{
		return new AbvItem[0];
	}

	public override ItemDetails[] GetItemDetails(long key = 0L)
	{
		return new ItemDetails[0];
	}

	public override ProductEntry[] GetTgByKey(long key = 0L)
	{
		return new ProductEntry[0];
	}

	/// <summary>
	/// Loads all coded entries and all id pairs first, then reads the devices and joins the other
	/// two lists to each device in memory by its Id. Each earlier reader is closed before the next
	/// command. For D devices, C codes and P pairs, the join makes D×(C+P) comparisons; 100
	/// devices, 500 codes and 300 pairs make 80,000.
	/// </summary>
	public override DeviceInfo[] GetLlList()
	{
		CodedEntry[] array = new CodedEntry[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790398042), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CodedEntry>(ref array, new CodedEntry
			{
				Key = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L),
				Value = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397107)], 0L),
				Code = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397259)]),
				Label = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397959)])
			}, true);
		}
		dbDataReader.Close();
		CompositeKey3[] array2 = new CompositeKey3[0];
		dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790398311), ref this.Connection, true);
		dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CompositeKey3>(ref array2, new CompositeKey3
			{
				FirstValue = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L),
				SecondValue = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790398194)], 0L)
			}, true);
		}
		dbDataReader.Close();
		DeviceInfo[] array3 = new DeviceInfo[0];
		dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790398255), ref this.Connection, true);
		dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			DeviceInfo device = default(DeviceInfo);
			device.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			device.Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			device.Model = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396810)]);
			device.Flags = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399767)], 0L);
			device.Capacity = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L);
			device.Location = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396861)]);
			object obj = dbDataReader[StringTable.GetString(-1790397093)];
			if (obj != DBNull.Value && obj != null && ((byte[])obj).Length != 0)
			{
				device.Icon = new Icon(new MemoryStream((byte[])obj));
			}
			device.IsDefault = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790396843)]);
			device.Driver = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			// Codes is reset to an empty array for each device. Ids is never initialized here, so
			// a device with no matching pair keeps Ids as null. GetDeviceById instead fills Ids
			// from a query.
			device.Codes = new CodedEntry[0];
			// Each matching entry is copied field by field into the device's own Codes array, so
			// devices never share an array with the list read above.
			foreach (CodedEntry entry in array)
			{
				if (entry.Key == device.Id)
				{
					ArrayUtils.Append<CodedEntry>(ref device.Codes, new CodedEntry
					{
						Key = entry.Key,
						Value = entry.Value,
						Code = entry.Code,
						Label = entry.Label
					}, true);
				}
			}
			// Each pair whose first value equals the device Id adds its second value to Ids. The
			// pairs keep the order in which the query returned them.
			foreach (CompositeKey3 pair in array2)
			{
				if (pair.FirstValue == device.Id)
				{
					ArrayUtils.Append<long>(ref device.Ids, pair.SecondValue, false);
				}
			}
			ArrayUtils.Append<DeviceInfo>(ref array3, device, true);
		}
		dbDataReader.Close();
		return array3;
	}

	/// <summary>
	/// A key of 0, which is the default, means no filter. The filter fragment and the key are
	/// appended only for a nonzero key. For example, key 17 runs the base text plus the fragment
	/// plus 17, while key 0 runs the base text alone, so key 0 cannot be selected on its own.
	/// </summary>
	public override AbkItem[] GetAbkByKey(long key = 0L)
	{
		AbkItem[] array = new AbkItem[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790398419) + ((key == 0L) ? string.Empty : (StringTable.GetString(-1790398449) + key.ToString())), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		// This provider-dependent column feeds smm.
		string value = ResourceLocator.KindToName(DBIO.ProviderKind);
		while (dbDataReader.Read())
		{
			AbkItem item = default(AbkItem);
			item.smi = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.smj = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.smk = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396571)], 0L);
			item.sml = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L);
			item.smm = ValueConverter.ToStringOrEmpty(dbDataReader[value]);
			item.smn = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398362)]);
			item.smo = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398345)]);
			item.smp = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398396)]);
			item.smq = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790398382)]);
			item.smr = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L);
			item.sms = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			ArrayUtils.Append<AbkItem>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads every action row into six fields. GetActByIds uses the same column mapping under a
	/// filtered query.
	/// </summary>
	public override ActItem[] GetActList()
	{
		ActItem[] array = new ActItem[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397533), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ActItem item = default(ActItem);
			item.tdk = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397565)], 0L);
			item.tdl = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397545)], 0L);
			item.tdm = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396607)]);
			item.tdn = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397458)], 0L);
			item.tdo = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397504)]);
			item.tdp = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790397488)]);
			ArrayUtils.Append<ActItem>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Uses the same columns and the same two in-place defaults as GetCjByKey. The only difference
	/// is that no key filter is added. btg plays the role that Row plays in GetAbeList, with btr as
	/// the mask and btp as the tooltip.
	/// </summary>
	public override CjItem[] GetCjList()
	{
		CjItem[] array = new CjItem[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397474), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		string value = ResourceLocator.KindToName(DBIO.ProviderKind);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CjItem>(ref array, new CjItem
			{
				bte = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				btf = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L),
				bti = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				btg = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396571)], 0L),
				bth = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397674)], 0L),
				btk = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398362)]),
				btl = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398345)]),
				btm = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398396)]),
				btn = ValueConverter.ToStringOrEmpty(dbDataReader[value]),
				btr = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396596)]),
				btp = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396767)]),
				btq = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				btj = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397590)]),
				bts = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396704)], 0L),
				btt = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790397631)]),
				btu = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790397614)])
			}, true);
			// The same rule as in GetAbeList: btg equal to 2 with an empty btr gets the default
			// mask, and any empty btp gets the key-column entry from StringTable.
			if (array[array.Length - 1].btg == 2L && array[array.Length - 1].btr == string.Empty)
			{
				array[array.Length - 1].btr = StringTable.GetString(-1790396692);
			}
			if (array[array.Length - 1].btp == string.Empty)
			{
				array[array.Length - 1].btp = StringTable.GetString(-1790399220);
			}
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Unlike GetNamedReference, this method fills Path as well, from the column that Driver and
	/// Unit read elsewhere.
	/// </summary>
	public override NamedReference[] GetNamedReferences()
	{
		NamedReference[] array = new NamedReference[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397783), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			NamedReference item = default(NamedReference);
			item.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.Path = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			ArrayUtils.Append<NamedReference>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	public override ActItem[] GetActByIds(long[] ids)
	{
		// A null or empty ids array returns an empty result before any query text is built. The
		// joined list placed between the two fragments therefore always holds at least one id.
		if (ids == null)
		{
			return new ActItem[0];
		}
		if (ids.Length == 0)
		{
			return new ActItem[0];
		}
		ActItem[] array = new ActItem[0];
		// Joins the ids with a StringTable separator and string.Empty as the third argument. For
		// ids {4, 9}, the list holds 4 and 9 in that order.
		string text = ArrayUtils.JoinWrapped<long>(ref ids, StringTable.GetString(-1790397816), string.Empty);
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397808) + text + StringTable.GetString(-1790397752), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ActItem item = default(ActItem);
			item.tdk = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397565)], 0L);
			item.tdl = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397545)], 0L);
			item.tdm = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396607)]);
			item.tdn = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397458)], 0L);
			item.tdo = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397504)]);
			item.tdp = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790397488)]);
			ArrayUtils.Append<ActItem>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// As in GetAbkByKey, key 0 skips the filter. The closing fragment is appended whether or not a
	/// key is given, so the base text must be valid both with and without the filter.
	/// </summary>
	public override CjItem[] GetCjByKey(long key = 0L)
	{
		CjItem[] array = new CjItem[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397744) + ((key == 0L) ? string.Empty : (StringTable.GetString(-1790397895) + key.ToString())) + StringTable.GetString(-1790398274), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		string value = ResourceLocator.KindToName(DBIO.ProviderKind);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CjItem>(ref array, new CjItem
			{
				bte = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				btf = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L),
				bti = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				btg = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396571)], 0L),
				bth = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397674)], 0L),
				btk = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398362)]),
				btl = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398345)]),
				btm = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790398396)]),
				btn = ValueConverter.ToStringOrEmpty(dbDataReader[value]),
				btr = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396596)]),
				btp = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396767)]),
				btq = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				btj = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397590)]),
				bts = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396704)], 0L),
				btt = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790397631)]),
				btu = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790397614)])
			}, true);
			// These are the same two defaults applied in GetCjList. Both methods must be changed
			// together to keep their output identical.
			if (array[array.Length - 1].btg == 2L && array[array.Length - 1].btr == string.Empty)
			{
				array[array.Length - 1].btr = StringTable.GetString(-1790396692);
			}
			if (array[array.Length - 1].btp == string.Empty)
			{
				array[array.Length - 1].btp = StringTable.GetString(-1790399220);
			}
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads the same two columns as the pairs in GetLlList, but from its own query.
	/// </summary>
	public override CompositeKey3[] GetCompositeKey3List()
	{
		CompositeKey3[] array = new CompositeKey3[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397935), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CompositeKey3>(ref array, new CompositeKey3
			{
				FirstValue = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397276)], 0L),
				SecondValue = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790398194)], 0L)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Maps an id, a code and a revision from three columns of one query.
	/// </summary>
	public override CompositeKey2[] GetNwList()
	{
		CompositeKey2[] array = new CompositeKey2[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790397883), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			CompositeKey2 item = default(CompositeKey2);
			item.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.Code = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.Revision = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L);
			ArrayUtils.Append<CompositeKey2>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// A missing date falls back to DateTime.Now. That value is evaluated for each row, so rows
	/// read in one call can get slightly different fallback times. A fallback cannot be told apart
	/// from a stored date that happens to equal the moment of reading.
	/// </summary>
	public override DatedEntry[] GetDatedEntries()
	{
		DatedEntry[] array = new DatedEntry[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790394969), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<DatedEntry>(ref array, new DatedEntry
			{
				qxx = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				qxy = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				qxz = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790394903)]),
				qya = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				qyb = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				qyc = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads 23 fields per row. Deadline and Published are checked for null and DBNull before
	/// conversion, so they stay null instead of taking a default. Created and Modified fall back to
	/// DateTime.Now. Each nullable date column is looked up by name up to three times per row.
	/// </summary>
	public override ExtendedRecord[] GetQlList()
	{
		ExtendedRecord[] array = new ExtendedRecord[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790394889), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ExtendedRecord item = default(ExtendedRecord);
			item.Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.ParentId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395104)], 0L);
			item.Count = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395087)], 0L);
			item.Title = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.Subtitle = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399291)]);
			item.Summary = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395132)]);
			item.Body = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395113)]);
			item.Width = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395034)], 0L);
			item.Height = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395017)], 0L);
			item.Depth = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395063)], 0L);
			item.Color = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			// Scale and Opacity are read as single-precision values with a fallback of 0.
			item.Scale = ValueConverter.ToSingle(dbDataReader[StringTable.GetString(-1790399275)], 0f);
			item.Opacity = ValueConverter.ToSingle(dbDataReader[StringTable.GetString(-1790399446)], 0f);
			item.Deadline = (dbDataReader[StringTable.GetString(-1790399485)] == null || dbDataReader[StringTable.GetString(-1790399485)] == DBNull.Value) ? null : ValueConverter.ToNullableDateTime(dbDataReader[StringTable.GetString(-1790399485)]);
			item.Rank = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395041)], 0L);
			item.Score = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395208)], 0L);
			item.Tags = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395254)]);
			item.Author = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395236)]);
			item.Source = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395156)]);
			item.IsPublished = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395137)]);
			item.Link = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395179)]);
			item.IsLocked = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395357)]);
			item.Created = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now);
			item.Modified = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now);
			item.Published = (dbDataReader[StringTable.GetString(-1790395346)] == null || dbDataReader[StringTable.GetString(-1790395346)] == DBNull.Value) ? null : ValueConverter.ToNullableDateTime(dbDataReader[StringTable.GetString(-1790395346)]);
			ArrayUtils.Append<ExtendedRecord>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads four fields per row: an id, a name, and two dates that fall back to DateTime.Now.
	/// </summary>
	public override DiscountRow[] GetAeaList()
	{
		DiscountRow[] array = new DiscountRow[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395392), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<DiscountRow>(ref array, new DiscountRow
			{
				ucb = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				ucc = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				ucd = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				uce = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads two fields per row: the key column as Number and the name column as Suffix.
	/// </summary>
	public override RecordKey[] GetAmList()
	{
		RecordKey[] array = new RecordKey[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395279), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			RecordKey item = default(RecordKey);
			item.Number = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.Suffix = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			ArrayUtils.Append<RecordKey>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads the key and name columns into KeyNumber and KeyName.
	/// </summary>
	public override CompositeKey[] GetGdList()
	{
		CompositeKey[] array = new CompositeKey[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395301), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CompositeKey>(ref array, new CompositeKey
			{
				KeyNumber = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				KeyName = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)])
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Has the same four-column shape as GetAeaList but runs a different query.
	/// </summary>
	public override AccountRow[] GetAczList()
	{
		AccountRow[] array = new AccountRow[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790394483), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			AccountRow item = default(AccountRow);
			item.tmw = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.tmx = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.tmy = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now);
			item.tmz = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now);
			ArrayUtils.Append<AccountRow>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Maps 20 fields per row. ppx reads the column that fills Color in GetQlList. pqg is a
	/// nullable date handled like Published: it is null when the column is null or DBNull.
	/// </summary>
	public override ExtendedEntry[] GetWwList()
	{
		ExtendedEntry[] array = new ExtendedEntry[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790394380), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ExtendedEntry item = default(ExtendedEntry);
			item.ppm = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.ppn = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395104)], 0L);
			item.ppo = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394404)], 0L);
			item.ppp = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394579)], 0L);
			item.ppq = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394561)], 0L);
			item.ppr = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.pps = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394607)], 0L);
			item.ppt = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790394525)]);
			item.ppu = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790394508)]);
			item.ppv = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395132)]);
			item.ppw = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790394554)]);
			item.ppy = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790394537)]);
			item.ppz = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395179)]);
			item.pqa = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394710)], 0L);
			item.pqb = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790394694)]);
			item.pqc = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790394741)]);
			item.pqd = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790394726)]);
			item.ppx = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			item.pqe = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now);
			item.pqf = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now);
			item.pqg = (dbDataReader[StringTable.GetString(-1790395346)] == null || dbDataReader[StringTable.GetString(-1790395346)] == DBNull.Value) ? null : ValueConverter.ToNullableDateTime(dbDataReader[StringTable.GetString(-1790395346)]);
			ArrayUtils.Append<ExtendedEntry>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// The only list here that reads no key column. Each row gives three ids taken from three other
	/// columns.
	/// </summary>
	public override ContactRow[] GetJuList()
	{
		ContactRow[] array = new ContactRow[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790394645), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<ContactRow>(ref array, new ContactRow
			{
				hmu = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399010)], 0L),
				hmv = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790398552)], 0L),
				hmw = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394819)], 0L)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Three boolean status flags and two dates per row. The dates fall back to DateTime.Now.
	/// </summary>
	public override SessionInfo[] GetZxList()
	{
		SessionInfo[] array = new SessionInfo[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790394872), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<SessionInfo>(ref array, new SessionInfo
			{
				Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				UserName = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				IsActive = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790394764)]),
				IsLocked = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790394807)]),
				IsExpired = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790394791)]),
				Started = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				Ended = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Size comes from a column that only this method reads. The dates fall back to DateTime.Now.
	/// </summary>
	public override TimedRecord[] GetAlList()
	{
		TimedRecord[] array = new TimedRecord[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395992), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<TimedRecord>(ref array, new TimedRecord
			{
				Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				Name = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				Size = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396004)], 0L),
				Created = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				Modified = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Port is read from the key column, and Timeout from the column that fills pqa in GetWwList.
	/// </summary>
	public override ServerConfig2[] GetXoList()
	{
		ServerConfig2[] array = new ServerConfig2[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395918), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ServerConfig2 item = default(ServerConfig2);
			item.Port = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.Timeout = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394710)], 0L);
			item.Retries = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396116)], 0L);
			item.Host = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396099)]);
			item.BasePath = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396153)]);
			ArrayUtils.Append<ServerConfig2>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Ten fields per row. dgs reads the third id column used by GetJuList.
	/// </summary>
	public override FullItem[] GetFpList()
	{
		FullItem[] array = new FullItem[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790396129), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<FullItem>(ref array, new FullItem
			{
				dgl = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				dgm = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				dgn = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				dgo = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396080)]),
				dgp = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396571)], 0L),
				dgq = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790396256)], 0L),
				dgr = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790396244)]),
				dgs = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394819)], 0L),
				dgt = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				dgu = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// An id, a name and two dates per row.
	/// </summary>
	public override ClassRow[] GetLdList()
	{
		ClassRow[] array = new ClassRow[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790396231), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ClassRow item = default(ClassRow);
			item.iix = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			item.iiy = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.iiz = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now);
			item.ija = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now);
			ArrayUtils.Append<ClassRow>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Reads all rows into PropertyBags first, then calls GetRanges for each row's id. That makes
	/// one extra query per row: 30 rows mean 31 queries. The outer rows are already held in an
	/// array when each GetRanges query runs on the same connection.
	/// </summary>
	public override DocumentRow[] GetJfList()
	{
		DocumentRow[] array = new DocumentRow[0];
		PropertyBag[] array2 = DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790396187), true, true);
		foreach (PropertyBag row in array2)
		{
			ArrayUtils.Append<DocumentRow>(ref array, new DocumentRow
			{
				hev = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L),
				hew = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0L),
				hex = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734))),
				hey = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396214))),
				hez = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396202))),
				hfa = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790396379))),
				hfb = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790396366))),
				hfc = this.GetRanges(ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L)),
				hfd = ValueConverter.ToDateTimeOrDefault(row.Get(StringTable.GetString(-1790400100)), DateTime.Now),
				hfe = ValueConverter.ToDateTimeOrDefault(row.Get(StringTable.GetString(-1790399170)), DateTime.Now)
			}, true);
		}
		return array;
	}

	/// <summary>
	/// The id goes between two fragments. Each result row gives one Start/End pair. Unlike the
	/// other ReadRecords calls here, this one passes false as its first flag.
	/// </summary>
	private RangePair[] GetRanges(long id)
	{
		RangePair[] array = new RangePair[0];
		PropertyBag[] array2 = DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790396414) + id.ToString() + StringTable.GetString(-1790396343), false, true);
		foreach (PropertyBag row in array2)
		{
			ArrayUtils.Append<RangePair>(ref array, new RangePair
			{
				Start = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790396571)), 0L),
				End = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790397433)), 0L)
			}, false);
		}
		return array;
	}

	/// <summary>
	/// Thirteen fields per job row. The dates fall back to DateTime.Now.
	/// </summary>
	public override JobRecord[] GetLcList()
	{
		JobRecord[] array = new JobRecord[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395480), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<JobRecord>(ref array, new JobRecord
			{
				Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				ParentId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790394404)], 0L),
				Pages = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395496)], 0L),
				Copies = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395416)], 0L),
				Width = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395400)], 0L),
				Height = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395447)], 0L),
				Status = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395431)], 0L),
				Priority = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395609)], 0L),
				Owner = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395236)]),
				IsArchived = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395357)]),
				Comment = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]),
				Created = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				Updated = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// A label plus two dates per row.
	/// </summary>
	public override VersionedRecord[] GetFjList()
	{
		VersionedRecord[] array = new VersionedRecord[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395595), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<VersionedRecord>(ref array, new VersionedRecord
			{
				Id = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				Label = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				Created = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790400100)], DateTime.Now),
				Modified = ValueConverter.ToDateTimeOrDefault(dbDataReader[StringTable.GetString(-1790399170)], DateTime.Now)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// One text field, two longs and six boolean flags per row. The text field comes from a column
	/// that is read nowhere else.
	/// </summary>
	public override CodeItem[] GetCoList()
	{
		CodeItem[] array = new CodeItem[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395620), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CodeItem>(ref array, new CodeItem
			{
				bvm = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395581)]),
				bvl = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397107)], 0L),
				bvk = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395568)], 0L),
				bvn = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395553)]),
				bvo = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395722)]),
				bvp = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395770)]),
				bvq = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395680)]),
				bvr = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395657)]),
				bvs = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395702)])
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// evz and ewa read the two columns that HasName and IsNameUsed test.
	/// </summary>
	public override EventRecord[] GetHuList()
	{
		EventRecord[] array = new EventRecord[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395684), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			EventRecord item = default(EventRecord);
			item.evy = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			item.evz = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395847)]);
			item.ewa = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790395894)]);
			item.ewb = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395879)], 0L);
			ArrayUtils.Append<EventRecord>(ref array, item, true);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// The escaped name is placed between a prefix and a closing fragment that HasName and
	/// IsNameUsed also use.
	/// </summary>
	public override TextOptions[] GetTextOptions(string name)
	{
		TextOptions[] array = new TextOptions[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790395800) + EscapeLiteral(name) + StringTable.GetString(-1790401964), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<TextOptions>(ref array, new TextOptions
			{
				Font = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395816)]),
				Alignment = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409308)]),
				Color = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409290)]),
				Prefix = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409336)]),
				Suffix = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399686)]),
				IsBold = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790409316)])
			}, false);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// The same as the one-argument overload, with the section escaped and added as a second
	/// condition. Both values pass through EscapeLiteral.
	/// </summary>
	public override TextOptions[] GetTextOptions(string name, string section)
	{
		TextOptions[] array = new TextOptions[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790409236) + EscapeLiteral(name) + StringTable.GetString(-1790409438) + EscapeLiteral(section) + StringTable.GetString(-1790401964), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<TextOptions>(ref array, new TextOptions
			{
				Font = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395816)]),
				Alignment = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409308)]),
				Color = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409290)]),
				Prefix = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409336)]),
				Suffix = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399686)]),
				IsBold = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790409316)])
			}, false);
		}
		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// Any exception thrown by the lookup is caught and reported as false. A false result therefore
	/// does not distinguish a name that is absent from a query that failed.
	/// </summary>
	public override bool HasName(string name)
	{
		try
		{
			return DBIO.GetBoolScalarFiltered(ref this.Connection, StringTable.GetString(-1790401943), StringTable.GetString(-1790395847), StringTable.GetString(-1790409410) + EscapeLiteral(name) + StringTable.GetString(-1790401964), string.Empty);
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Returns false without querying when Connection is null. Otherwise it tests a different
	/// column of the same table, with the same name filter as HasName, and treats exceptions the
	/// same way.
	/// </summary>
	public override bool IsNameUsed(string name)
	{
		if (this.Connection == null)
		{
			return false;
		}
		try
		{
			return DBIO.GetBoolScalarFiltered(ref this.Connection, StringTable.GetString(-1790401943), StringTable.GetString(-1790395894), StringTable.GetString(-1790409410) + EscapeLiteral(name) + StringTable.GetString(-1790401964), string.Empty);
		}
		catch (Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Appends to the caller's entries array and never clears it, so calling twice with the same
	/// ids adds the same rows twice. Only rows whose key appears in ids are kept. text grows by
	/// each matching name joined with the separator, and a StringTable suffix is appended once at
	/// the end even when no row matched.
	/// </summary>
	public override void FillLookup(ref CodeEntry[] entries, ref long[] ids, string separator, ref string text)
	{
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790409457), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			// The key is read with Convert.ToInt32 and then widened to long. A stored key above
			// the int range throws OverflowException instead of being compared. ids must not be
			// null for Array.IndexOf.
			if (Array.IndexOf<long>(ids, (long)Convert.ToInt32(dbDataReader[StringTable.GetString(-1790399220)])) != -1)
			{
				// Grows entries by one per match. entries must not be null, because its Length is
				// read.
				Array.Resize<CodeEntry>(ref entries, entries.Length + 1);
				entries[entries.Length - 1].dbx = Convert.ToInt32(dbDataReader[StringTable.GetString(-1790399220)]);
				entries[entries.Length - 1].dcb = dbDataReader[StringTable.GetString(-1790399734)].ToString();
				entries[entries.Length - 1].dch = dbDataReader[StringTable.GetString(-1790409383)].ToString();
				// A direct unboxing cast, so the column's boxed value must already be of
				// ReadMode's underlying type. GetFaList reaches ReadMode through ToInt64 and an
				// int cast instead.
				entries[entries.Length - 1].dcc = (ReadMode)dbDataReader[StringTable.GetString(-1790409563)];
				text = StringUtils.JoinWithSeparator(text, entries[entries.Length - 1].dcb, separator);
			}
		}
		dbDataReader.Close();
		// Appended after the loop, so the suffix appears exactly once per call.
		text += StringTable.GetString(-1790398904);
	}

	public override long[] GetLinkedIds(long id)
	{
		// Returns the key column of the rows tied to id by the two surrounding fragments.
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790409548) + id.ToString() + StringTable.GetString(-1790409498), StringTable.GetString(-1790399220), true);
	}

	/// <summary>
	/// TemplateText.SelectByFormat picks one of three column expressions according to kind. Those
	/// are the same three entries that fill Alias, Category and Extra elsewhere. The chosen
	/// expression is spliced into the query ahead of the id, and Text is then read from a fixed
	/// result column.
	/// </summary>
	public override DataSource2.LookupRow[] GetLookupRows(long id, DatabaseKind kind)
	{
		DataSource2.LookupRow[] array = new DataSource2.LookupRow[0];
		string text = TemplateText.SelectByFormat(kind, StringTable.GetString(-1790398362), StringTable.GetString(-1790398345), StringTable.GetString(-1790398396));
		PropertyBag[] array2 = DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790409516) + text + StringTable.GetString(-1790409690) + id.ToString() + StringTable.GetString(-1790398274), true, true);
		foreach (PropertyBag row in array2)
		{
			ArrayUtils.Append<DataSource2.LookupRow>(ref array, new DataSource2.LookupRow
			{
				Key = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L),
				Text = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790409621))),
				IsSelected = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790398382)))
			}, false);
		}
		return array;
	}

	public override long GetRangeTotal(long start, long end)
	{
		// Counts the records of one table under a filter built from start and end. Nothing checks
		// that start is not greater than end, and the count is returned as it is.
		return DBIO.CountRecords(ref this.Connection, StringTable.GetString(-1790409605), StringTable.GetString(-1790409650) + start.ToString() + StringTable.GetString(-1790408799) + end.ToString(), true);
	}

	/// <summary>
	/// Calling this opens Connection through DBIO.OpenDatabase, using DatabaseKind.Access together
	/// with SourceName and ConnectionString. If the state afterwards is Closed or Broken, an error
	/// naming SourceName is shown and false is returned. Every other state counts as connected.
	/// Connection must be non-null after the open, because its State is read.
	/// </summary>
	public override bool IsConnected()
	{
		DBIO.OpenDatabase(ref this.Connection, this.SourceName, DatabaseKind.Access, StringTable.GetString(-1790408778), this.ConnectionString, false, false, true);
		if (this.Connection.State == ConnectionState.Closed || this.Connection.State == ConnectionState.Broken)
		{
			MessageService.ShowError(StringTable.GetString(-1790408770) + this.SourceName);
			return false;
		}
		return true;
	}

	public override void Refresh()
	{
		// Closes Connection through DBIO. A later IsConnected call opens it again.
		DBIO.CloseConnection(ref this.Connection);
	}

	public override string[] GetKeyNames()
	{
		// Returns the helper's result directly, with no empty-array fallback.
		return DBIO.ReadStringColumnWhere(ref this.Connection, StringTable.GetString(-1790408755), StringTable.GetString(-1790408903), true);
	}

	public override string GetLabelById(long id)
	{
		// GetLabelById and GetValueById share the closing fragment but differ in their prefix and
		// in the column they read.
		return DBIO.GetStringScalar(ref this.Connection, StringTable.GetString(-1790408954) + id.ToString() + StringTable.GetString(-1790408886), StringTable.GetString(-1790408903));
	}

	public override long GetValueById(long id)
	{
		return DBIO.GetLongScalar(ref this.Connection, StringTable.GetString(-1790408876) + id.ToString() + StringTable.GetString(-1790408886), StringTable.GetString(-1790398194));
	}

	public override object GetRawValue(long id)
	{
		// Reads one value with ReadMode.Scalar from the table GetRowById uses, and returns it as
		// an untyped object.
		return DBIO.ExecuteAggregate(ref this.Connection, StringTable.GetString(-1790409058), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220), ReadMode.Scalar, true);
	}

	public override PropertyBag GetRowById(long id)
	{
		// Returns the single record whose key column equals id, from the same table that
		// GetRawValue reads.
		return DBIO.ReadRecordByKey(ref this.Connection, StringTable.GetString(-1790409058), id, StringTable.GetString(-1790399220), true);
	}

	public override long GetLastId(long id)
	{
		// Returns CountRecords for the table that ExportEncryptedBackup saves into filter_items,
		// filtered by id. The result is a row count.
		return DBIO.CountRecords(ref this.Connection, StringTable.GetString(-1790408973), StringTable.GetString(-1790409019) + id.ToString(), true);
	}

	/// <summary>
	/// Fifteen fields per row. dby and dbz are read from the same column, so they always hold equal
	/// values. dcc goes through ToInt64 and int, so a NULL value becomes ReadMode 0 rather than
	/// throwing.
	/// </summary>
	public override CodeEntry[] GetFaList()
	{
		CodeEntry[] array = new CodeEntry[0];
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790409006), ref this.Connection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<CodeEntry>(ref array, new CodeEntry
			{
				dbx = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L),
				dby = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				dbz = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399861)], 0L),
				dca = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790397107)], 0L),
				dcb = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				dch = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409383)]),
				dcd = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790409163)]),
				dcg = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790409214)]),
				dcc = (ReadMode)(int)ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790409563)], 0L),
				dci = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790409197)]),
				dcj = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790409104)], 0L),
				dck = ValueConverter.ToBool(dbDataReader[StringTable.GetString(-1790409152)]),
				dcl = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790409132)]),
				dcm = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790410329)], 0L)
			}, true);
		}
		dbDataReader.Close();
		return array;
	}

	public override long[] GetIdsForKey(long key)
	{
		// Appends the key to a fixed prefix and reads the key column of the rows that match.
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790410309) + key.ToString(), StringTable.GetString(-1790399220), true);
	}

	public override PropertyBag[] GetRowsByParent(long id)
	{
		// Reads through DBIO.MainConnection rather than this instance's Connection. Refresh and
		// IsConnected here therefore do not affect it.
		return DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790410259) + id.ToString(), true, true);
	}

	public override PropertyBag[] GetRowsByGroup(long id)
	{
		// Also reads through DBIO.MainConnection. It differs from GetRowsByParent only in the
		// query prefix.
		return DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790410441) + id.ToString(), true, true);
	}

	public override long[] GetAllKeys()
	{
		// Passes false as the last flag, unlike most of the ReadLongValues calls here.
		// GetPendingIds does the same.
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790410598), StringTable.GetString(-1790399220), false);
	}

	public override long[] GetPendingIds()
	{
		return DBIO.ReadLongValues(ref this.Connection, StringTable.GetString(-1790410503), StringTable.GetString(-1790399220), false);
	}

	/// <summary>
	/// Fills an IDBFile with 39 tables, serializes it as XML, and writes the XML through Rijndael
	/// encryption to the file at path, using the caller's key and iv. FileMode.Create overwrites
	/// any existing file. The key and iv are passed by ref but are only read here.
	/// </summary>
	public void ExportEncryptedBackup(string path, ref byte[] key, ref byte[] iv)
	{
		IDBFile idbfile = new IDBFile();
		// Each table gets a fresh reader from OpenTableReader, and the tables are read one after
		// another on Connection in the order listed. Tables filled with FillTableWithDates take
		// the date-aware path.
		idbfile.FillTable<CompatibleTopicsXML>(this.OpenTableReader(StringTable.GetString(-1790410533)), ref idbfile.compatible_topics);
		idbfile.FillTable<DataTypesXML>(this.OpenTableReader(StringTable.GetString(-1790410704)), ref idbfile.data_types);
		idbfile.FillTable<TempTablesXML>(this.OpenTableReader(StringTable.GetString(-1790410752)), ref idbfile.temp_tables);
		idbfile.FillTable<DeleteRulesXML>(this.OpenTableReader(StringTable.GetString(-1790410733)), ref idbfile.delete_rules);
		idbfile.FillTable<FilterItemsXML>(this.OpenTableReader(StringTable.GetString(-1790408973)), ref idbfile.filter_items);
		idbfile.FillTable<FilterItemTypesXML>(this.OpenTableReader(StringTable.GetString(-1790410651)), ref idbfile.filter_item_types);
		idbfile.FillTable<MenuAccessRightsXML>(this.OpenTableReader(StringTable.GetString(-1790410629)), ref idbfile.menu_access_rights);
		idbfile.FillTable<ReportsXML>(this.OpenTableReader(StringTable.GetString(-1790410672)), ref idbfile.reports);
		idbfile.FillTable<ReportGroupsXML>(this.OpenTableReader(StringTable.GetString(-1790410658)), ref idbfile.report_groups);
		idbfile.FillTable<ReportFilterItemsXML>(this.OpenTableReader(StringTable.GetString(-1790409805)), ref idbfile.report_filter_items);
		idbfile.FillTable<ReportLinksXML>(this.OpenTableReader(StringTable.GetString(-1790409845)), ref idbfile.report_links);
		idbfile.FillTable<ReportsRightsXML>(this.OpenTableReader(StringTable.GetString(-1790409827)), ref idbfile.reports_rights);
		idbfile.FillTable<ReportsByTopicsXML>(this.OpenTableReader(StringTable.GetString(-1790409746)), ref idbfile.reports_by_topics);
		idbfile.FillTable<ReportQueriesXML>(this.OpenTableReader(StringTable.GetString(-1790409788)), ref idbfile.report_queries);
		idbfile.FillTable<ReportQueryTypesXML>(this.OpenTableReader(StringTable.GetString(-1790409768)), ref idbfile.report_query_types);
		idbfile.FillTable<StructureFixesXML>(this.OpenTableReader(StringTable.GetString(-1790409605)), ref idbfile.structure_fixes);
		idbfile.FillTable<TablesXML>(this.OpenTableReader(StringTable.GetString(-1790401943)), ref idbfile.tables);
		idbfile.FillTable<TopicColumnsXML>(this.OpenTableReader(StringTable.GetString(-1790409058)), ref idbfile.topic_columns);
		idbfile.FillTable<TopicsXML>(this.OpenTableReader(StringTable.GetString(-1790400024)), ref idbfile.topics);
		idbfile.FillTable<LinksByTopicsXML>(this.OpenTableReader(StringTable.GetString(-1790409935)), ref idbfile.links_by_topics);
		idbfile.FillTable<TopicGroupsXML>(this.OpenTableReader(StringTable.GetString(-1790409979)), ref idbfile.topic_groups);
		idbfile.FillTable<ModulesItemsXML>(this.OpenTableReader(StringTable.GetString(-1790409961)), ref idbfile.modules_items);
		idbfile.FillTable<ImportRulesXML>(this.OpenTableReader(StringTable.GetString(-1790409880)), ref idbfile.import_rules);
		idbfile.FillTableWithDates<CartrigeColorsXML>(this.OpenTableReader(StringTable.GetString(-1790400680)), ref idbfile.cartrige_colors);
		idbfile.FillTableWithDates<CartrigeTypesXML>(this.OpenTableReader(StringTable.GetString(-1790400808)), ref idbfile.cartrige_types);
		idbfile.FillTable<CountersXML>(this.OpenTableReader(StringTable.GetString(-1790409862)), ref idbfile.counters);
		idbfile.FillTableWithDates<FormatsXML>(this.OpenTableReader(StringTable.GetString(-1790401425)), ref idbfile.formats);
		idbfile.FillTableWithDates<ModelTypesXML>(this.OpenTableReader(StringTable.GetString(-1790400714)), ref idbfile.model_types);
		idbfile.FillTableWithDates<PrintTypesXML>(this.OpenTableReader(StringTable.GetString(-1790400630)), ref idbfile.print_types);
		idbfile.FillTableWithDates<SlotsXML>(this.OpenTableReader(StringTable.GetString(-1790409909)), ref idbfile.slots);
		idbfile.FillTable<SlotCompatibilityXML>(this.OpenTableReader(StringTable.GetString(-1790409897)), ref idbfile.slot_compatibility);
		idbfile.FillTableWithDates<StickerFormatsXML>(this.OpenTableReader(StringTable.GetString(-1790410065)), ref idbfile.sticker_formats);
		idbfile.FillTableWithDates<VendorsXML>(this.OpenTableReader(StringTable.GetString(-1790401334)), ref idbfile.vendors);
		idbfile.FillTableWithDates<MonitoringProfilesXML>(this.OpenTableReader(StringTable.GetString(-1790410110)), ref idbfile.monitoring_profiles);
		idbfile.FillTableWithDates<MonitoringSensorsXML>(this.OpenTableReader(StringTable.GetString(-1790410083)), ref idbfile.monitoring_sensors);
		idbfile.FillTable<MonitoringProfileSensorsXML>(this.OpenTableReader(StringTable.GetString(-1790409995)), ref idbfile.monitoring_profile_sensors);
		idbfile.FillTableWithDates<CartrigesXML>(this.OpenTableReader(StringTable.GetString(-1790402103)), ref idbfile.cartriges);
		idbfile.FillTableWithDates<ModelsXML>(this.OpenTableReader(StringTable.GetString(-1790400947)), ref idbfile.models);
		idbfile.FillTable<CompatiblesXML>(this.OpenTableReader(StringTable.GetString(-1790399028)), ref idbfile.compatibles);
		// The serializer is built from the runtime type of the filled object.
		XmlSerializer xmlSerializer = new XmlSerializer(idbfile.GetType());
		// Uses default Rijndael settings. CreateEncryptor needs a 16-, 24- or 32-byte key and an
		// iv of the default 16-byte block size. With other sizes it throws after the file has
		// already been created, which leaves an empty file.
		Rijndael rijndael = Rijndael.Create();
		FileStream fileStream = File.Open(path, FileMode.Create);
		CryptoStream cryptoStream = new CryptoStream(fileStream, rijndael.CreateEncryptor(key, iv), CryptoStreamMode.Write);
		// StreamWriter over a stream writes UTF-8 by default, so the plaintext that gets encrypted
		// is UTF-8 XML.
		StreamWriter streamWriter = new StreamWriter(cryptoStream);
		// An exception during serialization closes the streams and is passed on to the caller. The
		// file then holds whatever was encrypted up to that point.
		try
		{
			xmlSerializer.Serialize(streamWriter, idbfile);
		}
		catch (Exception)
		{
			streamWriter.Close();
			cryptoStream.Close();
			fileStream.Close();
			throw;
		}
		// The order matters. Closing the writer first flushes its buffer into the CryptoStream.
		// Closing the CryptoStream then writes the final padded block. Only after that is the file
		// closed. Closing in another order loses the end of the ciphertext.
		streamWriter.Close();
		cryptoStream.Close();
		fileStream.Close();
	}

	/// <summary>
	/// Selects a whole table by name. The reader it returns stays open, and ownership passes to the
	/// caller.
	/// </summary>
	private DbDataReader OpenTableReader(string table)
	{
		DbCommand dbCommand = DBIO.CreateCommand(StringTable.GetString(-1790399310) + table, ref this.Connection, true);
		return DatabaseHelper.ExecuteReader(dbCommand);
	}

	/// <summary>
	/// Maps 15 fields per row from PropertyBags. The same mapping is repeated in GetItemsByGroup
	/// and GetItemsByKeyMap, so a column change must be made in all three.
	/// </summary>
	public override ItemCatalog.ItemInfo[] GetAllItems()
	{
		ItemCatalog.ItemInfo[] array = new ItemCatalog.ItemInfo[0];
		PropertyBag[] array2 = DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790410030), true, true);
		foreach (PropertyBag row in array2)
		{
			ArrayUtils.Append<ItemCatalog.ItemInfo>(ref array, new ItemCatalog.ItemInfo
			{
				Id = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L),
				Position = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790397107)), 0L),
				Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397259))),
				Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410225))),
				Rank = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790410209)), 0L),
				Weight = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790410129)), 0L),
				Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410174))),
				Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410154))),
				Color = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396596))),
				IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790407249))),
				IsHidden = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790407234))),
				Alias = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398362))),
				Category = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398345))),
				Extra = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398396))),
				Sequence = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407281)), 0L)
			}, false);
		}
		return array;
	}

	public override ItemCatalog.ItemInfo[] GetItemsByGroup(long groupId)
	{
		ItemCatalog.ItemInfo[] array = new ItemCatalog.ItemInfo[0];
		// The group id is appended to a fixed prefix. GetItemsByKeyMap runs the same query text.
		PropertyBag[] array2 = DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790407265) + groupId.ToString(), true, true);
		foreach (PropertyBag row in array2)
		{
			ArrayUtils.Append<ItemCatalog.ItemInfo>(ref array, new ItemCatalog.ItemInfo
			{
				Id = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L),
				Position = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790397107)), 0L),
				Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397259))),
				Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410225))),
				Rank = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790410209)), 0L),
				Weight = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790410129)), 0L),
				Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410174))),
				Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410154))),
				Color = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396596))),
				IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790407249))),
				IsHidden = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790407234))),
				Alias = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398362))),
				Category = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398345))),
				Extra = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398396))),
				Sequence = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407281)), 0L)
			}, false);
		}
		return array;
	}

	/// <summary>
	/// Runs the same query as GetItemsByGroup but keys the result by the Code column. Indexer
	/// assignment means the later of two rows with the same code replaces the earlier one. Two rows
	/// coded A leave only the second, so the map can hold fewer entries than there were rows.
	/// </summary>
	public override Dictionary<string, ItemCatalog.ItemInfo> GetItemsByKeyMap(long groupId)
	{
		Dictionary<string, ItemCatalog.ItemInfo> map = new Dictionary<string, ItemCatalog.ItemInfo>();
		PropertyBag[] array = DBIO.ReadRecords(ref this.Connection, StringTable.GetString(-1790407265) + groupId.ToString(), true, true);
		foreach (PropertyBag row in array)
		{
			map[ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397259)))] = new ItemCatalog.ItemInfo
			{
				Id = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L),
				Position = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790397107)), 0L),
				Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397259))),
				Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410225))),
				Rank = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790410209)), 0L),
				Weight = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790410129)), 0L),
				Description = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410174))),
				Notes = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790410154))),
				Color = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396596))),
				IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790407249))),
				IsHidden = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790407234))),
				Alias = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398362))),
				Category = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398345))),
				Extra = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398396))),
				Sequence = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407281)), 0L)
			};
		}
		return map;
	}
}

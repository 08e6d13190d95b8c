/*
 * Holds one product row in public fields and moves it between the database and a PropertyBag. Load
 * fills the fields by id from a single query, then resolves the category, supplier and region
 * names through separate lookups. Apply fills the same fields from a bag instead. Save turns the
 * fields into a bag with ToRecord and upserts it keyed on the id column. It then rewrites the link
 * pairs it keeps and calls DbMaintenance.ArchiveItemNow. Id must be set before Save, since both
 * the key and the link query use it.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

public sealed class ProductRecord : ICloneable
{
	public long Id;

	public string Title;

	public long CategoryId;

	public string CategoryName;

	public long Amount;

	public string Slug;

	public long SupplierId;

	public string SupplierName;

	public long RegionId;

	public string RegionName;

	public string Description;

	public string Notes;

	public long Rank;

	public string Reference;

	public DateTime CreatedAt;

	/// <summary>
	/// Set to true only when Load finds a row; Apply sets it to false.
	/// </summary>
	public bool IsLoaded;

	/// <summary>
	/// Pairs that Save writes for this Id. The constructor and SetLinks never leave it null, and
	/// Save treats a null value as no links.
	/// </summary>
	public KeyValuePair<long, long>[] Links;

	public ProductRecord()
	{
		Links = new KeyValuePair<long, long>[0];
	}

	/// <summary>
	/// MemberwiseClone is a shallow copy, so the clone shares the same Links array; changing an
	/// element through one shows in the other.
	/// </summary>
	public object Clone()
	{
		return MemberwiseClone();
	}

	public void SetId(long id)
	{
		Id = id;
	}

	/// <summary>
	/// Null and empty input both become a fresh empty array. Any other array is stored by
	/// reference, not copied.
	/// </summary>
	public void SetLinks(KeyValuePair<long, long>[] links)
	{
		if (links == null)
		{
			Links = new KeyValuePair<long, long>[0];
		}
		else if (links.Length == 0)
		{
			Links = new KeyValuePair<long, long>[0];
		}
		else
		{
			Links = links;
		}
	}

	/// <summary>
	/// If ExecuteReader throws, HandleError is called and the method returns with every field
	/// unchanged. If no row matches, the fields and IsLoaded keep their earlier values, but the
	/// three name lookups still run with the current ids. The reader is closed before those
	/// lookups, which use the same connection.
	/// </summary>
	public void Load(DbConnection connection, long id)
	{
		DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790274466) + id, ref connection);
		DbDataReader dbDataReader = null;
		try
		{
			dbDataReader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790273656));
			return;
		}
		if (dbDataReader.Read())
		{
			Id = id;
			CategoryId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395104)], 0L);
			SupplierId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395087)], 0L);
			RegionId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395063)], 0L);
			Amount = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395017)], 0L);
			Title = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			Description = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395132)]);
			Notes = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395179)]);
			Rank = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790395034)], 0L);
			Slug = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395254)]);
			Reference = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790397200)]);
			IsLoaded = true;
		}
		dbDataReader.Close();
		CategoryName = RecordEntry2.GetNameById(ref connection, CategoryId);
		SupplierName = EntityRecord.LookupName(ref connection, SupplierId);
		RegionName = Article.GetNameFrom(ref connection, RegionId);
	}

	public void Save(DbConnection connection)
	{
		// ToRecord does not carry Amount, Slug, CreatedAt or the name fields, so the upsert does
		// not write them from here.
		PropertyBag record = ToRecord();
		PropertyBag key = new PropertyBag();
		key.Set(StringTable.GetString(-1790399220), record.Get(StringTable.GetString(-1790399220)));
		ExtControls.DBIO.UpsertRecord(ref connection, StringTable.GetString(-1790402103), key, record, true);
		KeyValuePair<long, long>[] value = new KeyValuePair<long, long>[0];
		// These are the pairs already stored for this Id; a null result counts as none.
		KeyValuePair<long, long>[] array = ExtControls.DBIO.ReadKeyValuePairs(ref connection, StringTable.GetString(-1790423662) + Id, false, true) ?? new KeyValuePair<long, long>[0];
		// A link is kept if it is already stored or if CountMatching finds at least one row for
		// its Key; any other link is left out of the written list. With Links null, an empty list
		// is written.
		if (Links != null)
		{
			long num = 0L;
			while (num <= Links.Length - 1)
			{
				if (ArrayUtils.IndexOf(ref array, Links[num]) > -1)
				{
					ArrayUtils.Append(ref value, Links[num], false);
				}
				else if (StoredRecord4.CountMatching(ref connection, StringTable.GetString(-1790407800) + Links[num].Key) > 0)
				{
					ArrayUtils.Append(ref value, Links[num], false);
				}
				num++;
			}
		}
		// Writes the kept pairs for Id, then runs ArchiveItemNow for the same Id.
		ExtControls.DBIO.ExecuteWithPairList(ref connection, RelationRecord.TableName, StringTable.GetString(-1790398552), new KeyValuePair<string, string>(StringTable.GetString(-1790399010), StringTable.GetString(-1790394819)), Id, value, true);
		DbMaintenance.ArchiveItemNow(ref connection, Id);
	}

	/// <summary>
	/// Overwrites each listed field from the bag, with 0 or an empty string when a value does not
	/// convert. The name fields, Links and CreatedAt are not touched.
	/// </summary>
	public void Apply(PropertyBag bag)
	{
		Id = ValueConverter.ToInt64(bag.TryGet(StringTable.GetString(-1790399220)), 0L);
		Title = ValueConverter.ToStringOrEmpty(bag.TryGet(StringTable.GetString(-1790399734)));
		CategoryId = ValueConverter.ToInt64(bag.TryGet(StringTable.GetString(-1790395104)), 0L);
		SupplierId = ValueConverter.ToInt64(bag.TryGet(StringTable.GetString(-1790395087)), 0L);
		RegionId = ValueConverter.ToInt64(bag.TryGet(StringTable.GetString(-1790395063)), 0L);
		Amount = ValueConverter.ToInt64(bag.TryGet(StringTable.GetString(-1790395017)), 0L);
		Slug = ValueConverter.ToStringOrEmpty(bag.TryGet(StringTable.GetString(-1790395254)));
		Description = ValueConverter.ToStringOrEmpty(bag.TryGet(StringTable.GetString(-1790395132)));
		Notes = ValueConverter.ToStringOrEmpty(bag.TryGet(StringTable.GetString(-1790395179)));
		Rank = ValueConverter.ToInt64(bag.TryGet(StringTable.GetString(-1790395034)), 0L);
		Reference = ValueConverter.ToStringOrEmpty(bag.TryGet(StringTable.GetString(-1790397200)));
		IsLoaded = false;
	}

	/// <summary>
	/// Null strings are written as empty strings. Amount, Slug, CreatedAt, the name fields and
	/// Links are not included.
	/// </summary>
	public PropertyBag ToRecord()
	{
		PropertyBag bag = new PropertyBag();
		bag.Put(StringTable.GetString(-1790399220), Id);
		bag.Put(StringTable.GetString(-1790399734), Title ?? string.Empty);
		bag.Put(StringTable.GetString(-1790395104), CategoryId);
		bag.Put(StringTable.GetString(-1790395087), SupplierId);
		bag.Put(StringTable.GetString(-1790395063), RegionId);
		bag.Put(StringTable.GetString(-1790395132), Description ?? string.Empty);
		bag.Put(StringTable.GetString(-1790395179), Notes ?? string.Empty);
		bag.Put(StringTable.GetString(-1790395034), Rank);
		bag.Put(StringTable.GetString(-1790397200), Reference ?? string.Empty);
		return bag;
	}

	/// <summary>
	/// Reads one name on the shared main connection and returns an empty string when no row
	/// matches. Unlike Load, it does not catch errors from ExecuteReader.
	/// </summary>
	public static string GetNameById(long id)
	{
		string text = string.Empty;
		DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790273695) + id, ref ExtControls.DBIO.MainConnection);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(command);
		if (dbDataReader.Read())
		{
			text = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395236)]);
		}
		dbDataReader.Close();
		return text;
	}
}

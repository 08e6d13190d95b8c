/*
 * Stores a link between a key and an item, together with a category, in one table, and shares a
 * category cache in AppSettings2.CategoryCache. Resolve reads the category through that cache and
 * falls back to a count and a lookup on the table. Insert and Update also write the cache so later
 * lookups see the new value. Each write adds an audit note built by BuildReport, which compares
 * the instance with the stored state loaded through Apply.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ExtControls;

internal sealed class LinkRecord
{
	public static readonly string TableName = StringTable.GetString(-1790313719);
	public long Key;
	public long ItemId;
	public Category2 Category;

	public LinkRecord()
	{
		Key = 0L;
		ItemId = 0L;
		Category = Category2.None;
	}

	public static string CategoryText(Category2 category)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790369739), (int)category, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}

	public static string KeyText(long key)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790369373), key, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
	}

	public string ToKey()
	{
		LinkRecord.KeyPair pair;
		pair = default(LinkRecord.KeyPair);
		pair.Key = Key;
		pair.ItemId = ItemId;
		return FormatKey(pair);
	}

	public static string FormatKey(LinkRecord.KeyPair pair)
	{
		return string.Format(StringTable.GetString(-1790369786), pair.ItemId, pair.Key);
	}

	public static Category2 Resolve(LinkRecord.KeyPair pair)
	{
		// A -1 in either id gives None without a query. Otherwise the key is first mapped through
		// DBIO.Hooks.GetValueById, and the mapped key is used for both the cache match and the
		// table filter; pair is a struct copy, so the caller's value is unchanged.
		if (pair.ItemId == -1L || pair.Key == -1L) return Category2.None;
		else
		{
			pair.Key = DBIO.Hooks.GetValueById(pair.Key);
			// Cache entries count for 10 seconds, and the scan returns the first fresh match.
			// Example: an entry cached at second 0 answers a call at second 5, but a call at
			// second 12 queries the table and appends another entry, leaving the stale one in
			// place.
			foreach (CacheEntry cached in AppSettings2.CategoryCache)
			if (pair.ItemId == cached.ItemId && pair.Key == cached.Key && (DateTime.Now - cached.Timestamp).TotalSeconds < 10) return (Category2)cached.Category;
			long category;
			// A pair with no row resolves to Standard rather than being looked up.
			if (DBIO.CountRecords(ref DBIO.MainConnection, TableName, FormatKey(pair), true) == 0L) category = (long)Category2.Standard;
			else category = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, TableName, StringTable.GetString(-1790313675), FormatKey(pair), string.Empty);
			ref CacheEntry[] cache = ref AppSettings2.CategoryCache;
			CacheEntry entry;
			entry = default(CacheEntry);
			entry.ItemId = pair.ItemId;
			entry.Key = pair.Key;
			entry.Category = category;
			entry.Timestamp = DateTime.Now;
			ArrayUtils.Append<CacheEntry>(ref cache, entry, false);
			return (Category2)category;
		}
	}

	public static bool AllLinked(long key, long itemId)
	{
		// A key of -1 counts as fully linked. Otherwise the result is true when the intersection
		// is as long as the required list: required {3,5} and linked {5,3,8} give length 2, equal
		// to 2. An empty required list also gives true.
		if (key == -1L) return true;
		long[] required = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790398002) + itemId.ToString(), StringTable.GetString(-1790398194), true);
		long[] linked = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790369675) + key.ToString(), StringTable.GetString(-1790398194), true);
		return ArrayUtils.Intersect<long>(ref required, ref linked).Length == required.Length;
	}

	public struct LinkSet
	{
		public CompositeKey3[] Items;
		public long[] Ids;
	}

	public static LinkSet Load(long key)
	{
		LinkSet result;
		result = default(LinkSet);
		result.Ids = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790369675) + key.ToString(), StringTable.GetString(-1790398194), true);
		// This query does not depend on key. Each row's two columns become the pair values, with 0
		// passed to ToInt64 as the fallback.
		PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790368885), false, true);
		result.Items = new CompositeKey3[rows.Length];
		for(int i = 0; i < rows.Length; i++)
		{
			result.Items[i].FirstValue = ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790397276)), 0L);
			result.Items[i].SecondValue = ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790398194)), 0L);
		}
		return result;
	}

	public string BuildReport(bool isNew)
	{
		StringBuilder report = new StringBuilder();
		if (isNew)
		{
			report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368790), KeyText(Key)));
			report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368769), PersistentRecord.LookupName(ItemId)));
			report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368816), CategoryText(Category)));
		}
		else
		{
			// The stored copy reuses Key and ItemId, so only the category line can differ; its
			// category comes from Resolve, which may answer from the cache.
			LinkRecord stored = new LinkRecord();
			LinkRecord.KeyPair pair;
			pair = default(LinkRecord.KeyPair);
			pair.Key = Key;
			pair.ItemId = ItemId;
			stored.Apply(pair);
			report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368790), KeyText(Key), KeyText(stored.Key)));
			report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368769), PersistentRecord.LookupName(ItemId), PersistentRecord.LookupName(stored.ItemId)));
			report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368816), CategoryText(Category), CategoryText(stored.Category)));
		}
		return report.ToString();
	}

	public struct KeyPair
	{
		public long Key;
		public long ItemId;
	}

	public LinkRecord Apply(LinkRecord.KeyPair pair)
	{
		Key = pair.Key;
		ItemId = pair.ItemId;
		Category = Resolve(pair);
		return this;
	}

	public bool Insert()
	{
		PropertyBag values = ToPropertyBag();
		var inserted = DBIO.InsertRecord(ref DBIO.MainConnection, TableName, values, true);
		if (inserted) new DatabaseRecord(DatabaseRecord.RecordKind.ImportStockProduct, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790368969) + BuildReport(true));
		ref CacheEntry[] cache = ref AppSettings2.CategoryCache;
		CacheEntry entry;
		entry = default(CacheEntry);
		// These casts rely on ToPropertyBag storing all three values as long. The entry lets
		// Resolve answer for this pair without a query for 10 seconds.
		entry.ItemId = (long)values.Get(StringTable.GetString(-1790399767));
		entry.Key = (long)values.Get(StringTable.GetString(-1790398194));
		entry.Category = (long)values.Get(StringTable.GetString(-1790313675));
		entry.Timestamp = DateTime.Now;
		ArrayUtils.Append<CacheEntry>(ref cache, entry, false);
		return inserted;
	}

	public bool Remove(bool force)
	{
		// The report is built before the delete, while the stored state can still be read.
		string changes = BuildReport(false);
		var removed = DBIO.DeleteWhere(ref DBIO.MainConnection, TableName, ToKey(), true) > 0L;
		if (removed) new DatabaseRecord(DatabaseRecord.RecordKind.ImportStockProduct, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790368942) + changes);
		return removed;
	}

	private PropertyBag ToPropertyBag()
	{
		PropertyBag values = new PropertyBag();
		values.Set(StringTable.GetString(-1790398194), Key);
		values.Set(StringTable.GetString(-1790399767), ItemId);
		values.Set(StringTable.GetString(-1790313675), (long)Category);
		return values;
	}

	public int Update()
	{
		var changes = BuildReport(false);
		var match = ToPropertyBag();
		for(int i = 0; i < AppSettings2.CategoryCache.Length; i++)
		{
			// Only the first cache entry with the same item and key gets the new category.
			if ((long)match.Get(StringTable.GetString(-1790399767)) == AppSettings2.CategoryCache[i].ItemId && (long)match.Get(StringTable.GetString(-1790398194)) == AppSettings2.CategoryCache[i].Key)
			{
				AppSettings2.CategoryCache[i].Category = (long)match.Get(StringTable.GetString(-1790313675));
				AppSettings2.CategoryCache[i].Timestamp = DateTime.Now;
				break;
			}
		}
		// With the category removed, match filters on key and item only. A fresh bag supplies the
		// written values, since match has been changed.
		match.Remove(StringTable.GetString(-1790313675));
		var updated = (int)DBIO.ExecuteRecordWithFilter(ref DBIO.MainConnection, TableName, match, ToPropertyBag(), true);
		if (updated > 0)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.ImportStockProduct, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790369043) + changes);
		}
		return updated;
	}
}

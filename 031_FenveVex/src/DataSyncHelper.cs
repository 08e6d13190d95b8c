/*
 * Copies records between two named sources through RecordSync, in two parallel groups of methods:
 * one uses SourceFieldSet with ConvertSourceFieldSet against Invoice.TableName, the other uses
 * DefaultFieldSet with ConvertFieldSet against a table named by a string-table entry. Each sync
 * method reads the source name, the target name or both from database settings with
 * DBIO.GetSettingText, and substitutes its group's default string when a setting comes back empty.
 * It then hands the names, field set, mapper delegate and table to SyncByIds, SyncAllByFilter or
 * SyncAllByKey. No state is kept between calls; every call builds fresh property bags.
 */
using System;
using System.Data.Common;

using ExtControls;

public sealed class DataSyncHelper
{
	public DataSyncHelper()
	{
	}

	public static PropertyBag DefaultFieldSet()
	{
		// Each entry pairs a key with a value. The seven values are exactly the seven output keys
		// ConvertFieldSet writes, so the two lists stay aligned entry for entry.
		PropertyBag fields = new PropertyBag();
		fields.Set(StringTable.GetString(-1790413791), StringTable.GetString(-1790413783));
		fields.Set(StringTable.GetString(-1790413766), StringTable.GetString(-1790413822));
		fields.Set(StringTable.GetString(-1790413795), StringTable.GetString(-1790413723));
		fields.Set(StringTable.GetString(-1790413697), StringTable.GetString(-1790413753));
		fields.Set(StringTable.GetString(-1790412896), StringTable.GetString(-1790412888));
		fields.Set(StringTable.GetString(-1790412926), StringTable.GetString(-1790412918));
		fields.Set(StringTable.GetString(-1790412827), StringTable.GetString(-1790412819));
		return fields;
	}

	public static PropertyBag ConvertFieldSet(PropertyBag source)
	{
		// Reads seven source entries under their own keys and writes them under the output keys.
		// Six are stored as text through ValueConverter.ToStringOrEmpty, and one is stored as the
		// text of an Int64.
		PropertyBag target = new PropertyBag();
		target.Set(StringTable.GetString(-1790413783), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790412855))));
		target.Set(StringTable.GetString(-1790413822), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790412837))));
		target.Set(StringTable.GetString(-1790413723), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790413005))));
		target.Set(StringTable.GetString(-1790413753), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790413046))));
		target.Set(StringTable.GetString(-1790412888), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790412956))));
		target.Set(StringTable.GetString(-1790412819), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790412929))));
		// The numeric field is converted with ValueConverter.ToInt64, with 0 passed as the
		// fallback argument, and is then turned back into text. A source value of 42 is therefore
		// stored as the string "42" rather than as the raw source object.
		target.Set(StringTable.GetString(-1790412918), ValueConverter.ToInt64(source.Get(StringTable.GetString(-1790412968)), 0).ToString());
		return target;
	}

	public static PropertyBag SourceFieldSet()
	{
		// Every one of the ten values matches an output key written by ConvertSourceFieldSet. Five
		// of the keys also appear in DefaultFieldSet, and four of those five map to different
		// values here.
		PropertyBag fields = new PropertyBag();
		fields.Set(StringTable.GetString(-1790413136), StringTable.GetString(-1790413128));
		fields.Set(StringTable.GetString(-1790412926), StringTable.GetString(-1790413174));
		fields.Set(StringTable.GetString(-1790413791), StringTable.GetString(-1790413783));
		fields.Set(StringTable.GetString(-1790413088), StringTable.GetString(-1790413080));
		fields.Set(StringTable.GetString(-1790412827), StringTable.GetString(-1790413119));
		fields.Set(StringTable.GetString(-1790413100), StringTable.GetString(-1790413092));
		fields.Set(StringTable.GetString(-1790413249), StringTable.GetString(-1790413305));
		fields.Set(StringTable.GetString(-1790413211), StringTable.GetString(-1790413203));
		fields.Set(StringTable.GetString(-1790413697), StringTable.GetString(-1790413186));
		fields.Set(StringTable.GetString(-1790413766), StringTable.GetString(-1790413228));
		return fields;
	}

	public static PropertyBag ConvertSourceFieldSet(PropertyBag source)
	{
		// All ten outputs are text from ToStringOrEmpty. The entry read under the same source key
		// as in ConvertFieldSet is written under the same output key in both converters.
		PropertyBag target = new PropertyBag();
		target.Set(StringTable.GetString(-1790413128), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414422))));
		target.Set(StringTable.GetString(-1790413174), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414403))));
		target.Set(StringTable.GetString(-1790413783), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790412855))));
		target.Set(StringTable.GetString(-1790413080), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414448))));
		target.Set(StringTable.GetString(-1790413119), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790378219))));
		target.Set(StringTable.GetString(-1790413092), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414362))));
		target.Set(StringTable.GetString(-1790413305), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414394))));
		target.Set(StringTable.GetString(-1790413203), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414555))));
		target.Set(StringTable.GetString(-1790413186), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414537))));
		target.Set(StringTable.GetString(-1790413228), ValueConverter.ToStringOrEmpty(source.Get(StringTable.GetString(-1790414582))));
		return target;
	}

	/// <summary>
	/// The connection is passed by ref down to DBIO and RecordSync, so either may assign a
	/// different connection object back into the caller's variable.
	/// </summary>
	public static bool SyncRecord(ref DbConnection connection, Int64 id)
	{
		// Wraps the single id in a one-element array, so the empty-array guard and the setting
		// lookups in SyncRecords apply unchanged.
		return SyncRecords(ref connection, new Int64[] { id });
	}

	public static bool SyncRecords(ref DbConnection connection, Int64[] ids)
	{
		// An empty id list returns false before any settings are read or RecordSync is called. A
		// null array throws NullReferenceException here.
		if (ids.Length == 0)
			return false;

		// Only an exactly empty setting text triggers the default. The same default string serves
		// both names, so with both settings blank the source and target names are equal.
		String sourceName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790414495));
		if (sourceName == String.Empty)
			sourceName = StringTable.GetString(-1790414472);
		String targetName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790414513));
		if (targetName == String.Empty)
			targetName = StringTable.GetString(-1790414472);
		// RecordSync receives the field set, ConvertSourceFieldSet as a RecordMapper delegate,
		// Invoice.TableName and the id array. Its boolean result is returned unchanged.
		return RecordSync.SyncByIds(ref connection, sourceName, targetName, SourceFieldSet(), StringTable.GetString(-1790414679), new RecordSync.RecordMapper(ConvertSourceFieldSet), Invoice.TableName, ids);
	}

	public static bool SyncSourceData(ref DbConnection connection)
	{
		String sourceName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790414495));
		if (sourceName == String.Empty)
			sourceName = StringTable.GetString(-1790414472);
		String targetName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790414513));
		if (targetName == String.Empty)
			targetName = StringTable.GetString(-1790414472);
		// Uses the same names, field set and mapper as SyncRecords, but goes through
		// SyncAllByFilter with no id list and no empty-input guard.
		return RecordSync.SyncAllByFilter(ref connection, sourceName, targetName, SourceFieldSet(), StringTable.GetString(-1790414679), new RecordSync.RecordMapper(ConvertSourceFieldSet), Invoice.TableName);
	}

	public static bool SyncSourceLookup(ref DbConnection connection)
	{
		String sourceName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790414495));
		if (sourceName == String.Empty)
			sourceName = StringTable.GetString(-1790414472);
		// Only the source setting is read. The second name argument is a fixed table string rather
		// than a target setting, and it is the same string SyncDetailNames passes.
		return RecordSync.SyncAllByKey(ref connection, sourceName, StringTable.GetString(-1790395236), SourceFieldSet(), StringTable.GetString(-1790414679), new RecordSync.RecordMapper(ConvertSourceFieldSet), Invoice.TableName);
	}

	public static bool SyncSourceAux(ref DbConnection connection)
	{
		String targetName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790414513));
		if (targetName == String.Empty)
			targetName = StringTable.GetString(-1790414472);
		// Mirrors SyncSourceLookup, but passes the target setting as the first name argument and
		// another fixed string as the second; that second string is shared with SyncDetailAux.
		return RecordSync.SyncAllByKey(ref connection, targetName, StringTable.GetString(-1790395156), SourceFieldSet(), StringTable.GetString(-1790414679), new RecordSync.RecordMapper(ConvertSourceFieldSet), Invoice.TableName);
	}

	public static bool SyncDetail(ref DbConnection connection, Int64 id)
	{
		// Single-id form of SyncDetails, built the same way as SyncRecord.
		return SyncDetails(ref connection, new Int64[] { id });
	}

	public static bool SyncDetailSource(ref DbConnection connection)
	{
		// The detail group reads its own pair of setting keys and falls back to its own default
		// string, so its names are configured independently of the invoice group.
		String sourceName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790411313));
		if (sourceName == String.Empty)
			sourceName = StringTable.GetString(-1790411481);
		String targetName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790411512));
		if (targetName == String.Empty)
			targetName = StringTable.GetString(-1790411481);
		return RecordSync.SyncAllByFilter(ref connection, sourceName, targetName, DefaultFieldSet(), StringTable.GetString(-1790411421), new RecordSync.RecordMapper(ConvertFieldSet), StringTable.GetString(-1790402103));
	}

	public static bool SyncDetails(ref DbConnection connection, Int64[] ids)
	{
		// Same guard as SyncRecords: an empty array returns false without touching the database.
		if (ids.Length == 0)
			return false;

		String sourceName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790411313));
		if (sourceName == String.Empty)
			sourceName = StringTable.GetString(-1790411481);
		String targetName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790411512));
		if (targetName == String.Empty)
			targetName = StringTable.GetString(-1790411481);
		// Passes DefaultFieldSet with ConvertFieldSet and uses the table named by a string entry
		// instead of Invoice.TableName.
		return RecordSync.SyncByIds(ref connection, sourceName, targetName, DefaultFieldSet(), StringTable.GetString(-1790411421), new RecordSync.RecordMapper(ConvertFieldSet), StringTable.GetString(-1790402103), ids);
	}

	public static bool SyncDetailNames(ref DbConnection connection)
	{
		String sourceName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790411313));
		if (sourceName == String.Empty)
			sourceName = StringTable.GetString(-1790411481);
		// Detail counterpart of SyncSourceLookup: same fixed second name, but with the detail
		// setting, field set, mapper and table.
		return RecordSync.SyncAllByKey(ref connection, sourceName, StringTable.GetString(-1790395236), DefaultFieldSet(), StringTable.GetString(-1790411421), new RecordSync.RecordMapper(ConvertFieldSet), StringTable.GetString(-1790402103));
	}

	public static bool SyncDetailAux(ref DbConnection connection)
	{
		String targetName = DBIO.GetSettingText(ref connection, StringTable.GetString(-1790411512));
		if (targetName == String.Empty)
			targetName = StringTable.GetString(-1790411481);
		// Target-setting counterpart of SyncDetailNames, paired with SyncSourceAux through the
		// shared fixed string.
		return RecordSync.SyncAllByKey(ref connection, targetName, StringTable.GetString(-1790395156), DefaultFieldSet(), StringTable.GetString(-1790411421), new RecordSync.RecordMapper(ConvertFieldSet), StringTable.GetString(-1790402103));
	}
}

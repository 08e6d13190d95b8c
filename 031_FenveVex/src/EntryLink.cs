/*
 * Holds one link between a source id and a target id, stored as a row in one table. Synchronize
 * logs a note, adds ledger entries for the target for each tax id tied to the source, and then
 * inserts the link row. Delete removes those ledger rows and the link row, and logs only when a
 * link row was removed. Static helpers count links and list linked ids and items. Filters are
 * built by joining numeric ids into text.
 */
using ExtControls;
using System;
using System.Data;
using System.Data.Common;
using System.Text;

public sealed class EntryLink {
	public long SourceId;

	public long TargetId;

	public EntryLink() {
		SourceId = 0L;
		TargetId = 0L;
	}

	public EntryLink(long alStoreID, long lGoodsID) {
		SourceId = alStoreID;
		TargetId = lGoodsID;
	}

	public bool Synchronize() {
		PropertyBag parameters = BuildParameters();
		// The note is written before any insert, so it is logged even when the later insert fails.
		new DatabaseRecord(DatabaseRecord.RecordKind.Entry, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790355710) + BuildSummary(true));
		long[] taxIds = Invoice.FindTaxIds(SourceId);
		if (taxIds != null) {
			for (long num = 0L; num < taxIds.LongLength; num++) {
				long count = LedgerEntry.CountWhere(StringTable.GetString(-1790331233) + taxIds[num]);
				// Tax ids that have no ledger rows at all are skipped.
				if (count <= 0) {
					continue;
				}

				// Tax ids that already have rows for this target are skipped, which keeps a
				// repeated Synchronize from duplicating entries.
				if (LedgerEntry.CountWhere(StringTable.GetString(-1790331233) + taxIds[num] + StringTable.GetString(-1790359269) + TargetId) != 0) {
					continue;
				}

				object[] dates = global::ExtControls.DBIO.ReadObjectValues(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790355803) + taxIds[num] + StringTable.GetString(-1790355736), StringTable.GetString(-1790366459), true);
				if (dates == null) {
					continue;
				}

				// One ledger entry is created per date read, with Amount holding the tax id and
				// Code holding the target id.
				for (int i = 0; i <= dates.Length - 1; i++) {
					new LedgerEntry {
						Id = LedgerEntry.GetNextId(),
						Timestamp = Convert.ToDateTime(dates[i]),
						Amount = taxIds[num],
						Count = 0L,
						Code = TargetId
					}.Save(false);
				}
			}
		}

		// The result reflects only this insert; ledger entries saved above stay even when it
		// fails.
		return global::ExtControls.DBIO.InsertRecord(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790355770), parameters, true);
	}

	private PropertyBag BuildParameters() {
		PropertyBag parameters = new PropertyBag();
		parameters.Put(StringTable.GetString(-1790399010), SourceId);
		parameters.Put(StringTable.GetString(-1790359468), TargetId);
		return parameters;
	}

	public string BuildSummary(bool includeDetails) {
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.AppendLine(string.Format(StringTable.GetString(-1790359422), RecordEntry.GetNameById(TargetId)));
		stringBuilder.AppendLine(string.Format(StringTable.GetString(-1790355745), StoredRecord4.BuildSearchText(SourceId)));
		return stringBuilder.ToString();
	}

	/// <summary>
	/// Ledger rows for every tax id of the source are deleted even when no link row exists.
	/// </summary>
	public bool Delete() {
		long[] taxIds = Invoice.FindTaxIds(SourceId);
		if (taxIds != null) {
			for (long num = 0L; num < taxIds.LongLength; num++) {
				global::ExtControls.DBIO.DeleteWhere(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379369), StringTable.GetString(-1790331233) + taxIds[num] + StringTable.GetString(-1790359269) + TargetId, true);
			}
		}

		long deleted = global::ExtControls.DBIO.DeleteWhere(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790355770), StringTable.GetString(-1790422913) + SourceId + StringTable.GetString(-1790359269) + TargetId, true);
		if (deleted > 0) {
			new DatabaseRecord(DatabaseRecord.RecordKind.Entry, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790355942) + BuildSummary(true));
		}

		return deleted > 0;
	}

	/// <summary>
	/// Counts by SourceId only, so every target linked to this source is counted.
	/// </summary>
	public int CountLinks() => ExecuteCount(StringTable.GetString(-1790422913) + SourceId);

	public static long[] GetLinkedIds(long sliGoodsID) => global::ExtControls.DBIO.ReadLongValues(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790357063) + sliGoodsID + StringTable.GetString(-1790355676), StringTable.GetString(-1790359468), true);

	public static int CountLinksFor(long lGoodsID) => ExecuteCount(StringTable.GetString(-1790422913) + lGoodsID);

	/// <summary>
	/// A failing query is reported through HandleError and gives an empty array, not null.
	/// </summary>
	public static RecordEntry[] LoadItems(long lGoodsID) {
		DbCommand command = global::ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790357241) + lGoodsID + StringTable.GetString(-1790355676), ref global::ExtControls.DBIO.MainConnection, true);
		DbDataReader dbDataReader;
		try {
			dbDataReader = DatabaseHelper.ExecuteReader(command);
		} catch (Exception ex) {
			global::ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790369598));
			return new RecordEntry[0];
		}

		RecordEntry[] array = new RecordEntry[0];
		while (dbDataReader.Read()) {
			RecordEntry entry = new RecordEntry();
			entry.recordId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			entry.recordName = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]);
			ArrayUtils.Append(ref array, entry, false);
		}

		dbDataReader.Close();
		return array;
	}

	/// <summary>
	/// The long count is narrowed to int.
	/// </summary>
	public static int ExecuteCount(string sDbFilter) => (int)global::ExtControls.DBIO.CountRecords(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790355770), sDbFilter, true);
}

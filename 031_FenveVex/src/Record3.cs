/*
 * Holds one row of a table with an amount, a date, a description and six optional milestone dates,
 * and reads, inserts, updates and deletes that row. Each column has its own static loader, and
 * Load fills every field through them. Save and Update first derive Status from which milestone
 * dates are set, then write all columns from ToPropertyBag. They then add an audit note built by
 * BuildReport, which compares the instance with a freshly loaded copy of the stored row. Static
 * helpers count rows, compute the next id and load related ItemRecord objects.
 */
using System;
using System.Text;
using System.Data;
using ExtControls;

public sealed class Record3
{
	public long Id;
	public long Amount;
	public string Status;
	public DateTime Date;
	public string Description;
	public DateTime? StartDate;
	public DateTime? EndDate;
	public DateTime? ReviewDate;
	public DateTime? ApprovalDate;
	public DateTime? ClosingDate;
	public DateTime? ArchiveDate;
	public bool Flagged;

	public Record3()
	{
		// Id starts at the sentinel from Sentinels.GetUnsetValue; Save checks for it to decide
		// whether to assign a new id.
		Id = Sentinels.GetUnsetValue();
		Amount = 0L;
		Date = DateTime.Today;
		Description = string.Empty;
		StartDate = default(DateTime?);
		EndDate = default(DateTime?);
		ReviewDate = default(DateTime?);
		ApprovalDate = default(DateTime?);
		ClosingDate = default(DateTime?);
		ArchiveDate = default(DateTime?);
		Flagged = false;
		// This is the same value UpdateStatus uses when no milestone date is set.
		Status = StringTable.GetString(-1790266328);
	}

	public Record3 Load(long id)
	{
		// Every field is overwritten, so any unsaved change to this instance is lost.
		Id = (int)id;
		Amount = LoadAmount(Id);
		Date = LoadDate(Id);
		Description = LoadDescription(Id);
		StartDate = LoadStartDate(Id);
		EndDate = LoadEndDate(Id);
		ReviewDate = LoadReviewDate(Id);
		ApprovalDate = LoadApprovalDate(Id);
		ClosingDate = LoadClosingDate(Id);
		ArchiveDate = LoadArchiveDate(Id);
		Flagged = LoadFlagged(Id);
		Status = LoadStatus(Id);
		return this;
	}

	/// <summary>
	/// Each later check overrides the earlier ones, so the status follows the last set date in the
	/// order start, end, review, approval, closing, archive. Example: StartDate and ApprovalDate
	/// set, all others null, gives the approval status. A status assigned by a caller is replaced
	/// whenever Save or Update runs.
	/// </summary>
	private void UpdateStatus()
	{
		Status = StringTable.GetString(-1790266328);
		if (StartDate.HasValue) Status = StringTable.GetString(-1790266349);
		if (EndDate.HasValue) Status = StringTable.GetString(-1790266304);
		if (ReviewDate.HasValue) Status = StringTable.GetString(-1790265435);
		if (ApprovalDate.HasValue) Status = StringTable.GetString(-1790265470);
		if (ClosingDate.HasValue) Status = StringTable.GetString(-1790265359);
		if (ArchiveDate.HasValue) Status = StringTable.GetString(-1790265560);
	}

	public string BuildReport(bool isNew)
	{
		StringBuilder report = new StringBuilder();
		if (isNew)
		{
			// For a new record each line shows only the current value, and Amount is shown through
			// ProfileRecord2.GetTitle rather than as a number.
			report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790357825), ProfileRecord2.GetTitle(Amount)));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790348600), new DateTime?(Date)));
			report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365178), Description));
			report.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790348790), Status));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790265589), StartDate));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790265534), EndDate));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790265673), ReviewDate));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790265710), ApprovalDate));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790265651), ClosingDate));
			report.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790265852), ArchiveDate));
		}
		else
		{
			// The stored copy is loaded by the same Id before any write, so each line pairs the
			// new value with the one still in the table.
			Record3 stored = new Record3();
			stored.Load(Id);
			report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790357825), ProfileRecord2.GetTitle(Amount), ProfileRecord2.GetTitle(stored.Amount)));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790348600), new DateTime?(Date), new DateTime?(stored.Date)));
			report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365178), Description, stored.Description));
			report.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790348790), Status, stored.Status));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790265589), StartDate, stored.StartDate));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790265534), EndDate, stored.EndDate));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790265673), ReviewDate, stored.ReviewDate));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790265710), ApprovalDate, stored.ApprovalDate));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790265651), ClosingDate, stored.ClosingDate));
			report.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790265852), ArchiveDate, stored.ArchiveDate));
		}
		return report.ToString();
	}

	private PropertyBag ToPropertyBag()
	{
		PropertyBag values = new PropertyBag();
		values.Set(StringTable.GetString(-1790399220), Id);
		values.Set(StringTable.GetString(-1790379693), Amount);
		values.Set(StringTable.GetString(-1790379590), Date);
		values.Set(StringTable.GetString(-1790397200), Description);
		// A null date is written as a fixed placeholder string instead of a DateTime; all six
		// optional dates follow this rule.
		values.Set(StringTable.GetString(-1790265753), (object)StartDate ?? StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790265730), (object)EndDate ?? StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790265772), (object)ReviewDate ?? StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790266970), (object)ApprovalDate ?? StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790267007), (object)ClosingDate ?? StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790266981), (object)ArchiveDate ?? StringTable.GetString(-1790423596));
		values.Set(StringTable.GetString(-1790266900), Flagged);
		values.Set(StringTable.GetString(-1790379624), Status);
		return values;
	}

	public bool Save()
	{
		// Status is derived first so that the written row and the audit note agree with the dates.
		UpdateStatus();
		// Only an instance that still holds the unset sentinel gets a new id here.
		if (Id == Sentinels.GetUnsetValue()) Id = NextIdForUpdate();
		var values = ToPropertyBag();
		var saved = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790393228), values, true);
		if (saved) new DatabaseRecord(DatabaseRecord.RecordKind.ImportProduct, DatabaseRecord.RecordCategory.Insert).InsertNote(StringTable.GetString(-1790266938) + BuildReport(true));
		return saved;
	}

	public int Update()
	{
		UpdateStatus();
		// The report is built before the write so that the stored side still shows the old values.
		// The update writes every column and matches the row on the id column.
		string changes = BuildReport(false);
		int updated = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790393228), ToPropertyBag(), StringTable.GetString(-1790399220), true);
		// The note is added only when at least one row was updated.
		if (updated > 0) new DatabaseRecord(DatabaseRecord.RecordKind.ImportProduct, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790267113) + changes);
		return updated;
	}

	public bool Delete(bool force)
	{
		// The report is built before the deletion, since the stored row cannot be loaded
		// afterwards. The force argument is passed on to DeleteRecordCore unchanged.
		string changes = BuildReport(false);
		var deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790393228), Id, false, force);
		if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.ImportProduct, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790267228) + changes);
		return deleted;
	}

	public static long LoadAmount(long id)
	{
		// Each loader reads one column of the row whose id column equals id.
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790379693), StringTable.GetString(-1790399220));
	}

	public static string LoadDescription(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
	}

	public static DateTime LoadDate(long id)
	{
		// Value unwraps the result, which throws InvalidOperationException when the lookup yields
		// null. The milestone loaders below return the nullable value as it is.
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790379590), StringTable.GetString(-1790399220)).Value;
	}

	public static DateTime? LoadStartDate(long id)
	{
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790265753), StringTable.GetString(-1790399220));
	}

	public static DateTime? LoadEndDate(long id)
	{
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790265730), StringTable.GetString(-1790399220));
	}

	public static DateTime? LoadReviewDate(long id)
	{
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790265772), StringTable.GetString(-1790399220));
	}

	public static DateTime? LoadApprovalDate(long id)
	{
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790266970), StringTable.GetString(-1790399220));
	}

	public static DateTime? LoadClosingDate(long id)
	{
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790267007), StringTable.GetString(-1790399220));
	}

	public static DateTime? LoadArchiveDate(long id)
	{
		return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790266981), StringTable.GetString(-1790399220));
	}

	public static bool LoadFlagged(long id)
	{
		return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790266900), StringTable.GetString(-1790399220));
	}

	public static string LoadStatus(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790393228), id, StringTable.GetString(-1790379624), StringTable.GetString(-1790399220));
	}

	public static ItemRecord[] LoadAll(long id)
	{
		// The ids come from a query built by appending id. Each id becomes an ItemRecord filled by
		// LoadRecord, in the order returned, and no ids yields an empty array.
		long[] ids = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790267151) + id.ToString(), StringTable.GetString(-1790399220), true);
		if (ids.Length == 0) return new ItemRecord[0];
		else
		{
			ItemRecord[] items = new ItemRecord[0];
			foreach (long itemId in ids)
			{
				ItemRecord item = new ItemRecord();
				item.LoadRecord(itemId);
				ArrayUtils.Append<ItemRecord>(ref items, item, false);
			}
			return items;
		}
	}

	public static int NextId()
	{
		// The result of ComputeMoveStep over the id column is narrowed to int. NextIdAlt and
		// NextIdForUpdate make the same call.
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int NextIdAlt()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int NextIdForUpdate()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int CountAll()
	{
		return CountMatching(string.Empty);
	}

	public static int CountMatching(string filter)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790393228), filter, true);
	}
}

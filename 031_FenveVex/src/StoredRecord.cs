/*
 * Maps one row of a single database table onto a mutable object and back. Load fills every field
 * through the static Read helpers, each a separate query on the key column; ToRow and FromRow
 * convert to and from a PropertyBag using the same StringTable column names. Save, Update and
 * Delete write through DBIO and insert a history note, with text from DescribeChanges, only when
 * the write succeeds. The remaining instance methods hand this record's Id to JobStore or
 * RecordStore2 for its related items and links.
 */
using System;
using System.Text;
using ExtControls;
internal sealed class StoredRecord
{
	public long Id=0;
	public string Code="";
	public long Amount=0;
	public string Label="";
	public long Kind =0;
	public DateTime CreatedDate=(DateTime.Today);
	public DateTime? ClosedDate = null;
	public long Level=0;
	public bool IsActive=(false);
	public long Rank=0;
	public long Priority=0;
	/// <summary>
	/// The unset sentinel replaces the field initializer's 0, and Save tests for exactly that value
	/// to decide whether to allocate a new Id.
	/// </summary>
	public StoredRecord()
	{
		this.Id = (Sentinels.GetUnsetValue());
		this.Label = (string.Empty);
	}

	/// <summary>
	/// Overwrites every field with the stored values for id, one query per column, and returns this
	/// so a new instance can be loaded in one expression, as DescribeChanges does.
	/// </summary>
	public StoredRecord Load(long id)
	{
		Id = (int)id;
		Label = (ReadLabel (Id));
		Amount = ReadAmount( Id );
		Code = ReadCode ( Id );
		Kind = ReadKind (Id );
		CreatedDate = ReadCreatedDate (Id );
		ClosedDate = ReadClosedDate (Id );
		Level = ReadLevel (Id);
		IsActive = ReadIsActive ( Id );
		Rank = ReadRank ( Id );
		Priority = ReadPriority (Id);
		return this;
	}

	/// <summary>
	/// With forNewRecord true, lists the current values of six fields; otherwise pairs each current
	/// value with the one now stored under Id. Level, IsActive, Rank and Priority appear in neither
	/// text, and Amount and Kind are shown through lookups rather than as raw numbers.
	/// </summary>
	public string  DescribeChanges(bool forNewRecord)
	{
		StringBuilder builder = new StringBuilder();
		if (forNewRecord)
		{
			builder.AppendLine (TextFormatter.FormatLine(StringTable.GetString(-1790357825), ProfileRecord2.GetTitle(Amount)));
			builder.AppendLine (TextFormatter.FormatLine(StringTable.GetString(-1790357864),Label));
			builder.AppendLine (TextFormatter.FormatDate(StringTable.GetString(-1790370310), new DateTime?(CreatedDate)));
			builder.AppendLine (TextFormatter.FormatDate(StringTable.GetString(-1790357781),ClosedDate));
			builder.AppendLine (TextFormatter.FormatLine(StringTable.GetString(-1790377719),PersonRecord.LookupSignature (Kind)));
			builder.AppendLine (TextFormatter.FormatLine(StringTable.GetString(-1790365255),Code));
		}else
		{
			// The comparison copy is read from the database, so this branch shows the old values
			// only when it runs before the row is written.
			StoredRecord stored = new StoredRecord().Load(Id);
			builder.AppendLine ( TextFormatter.FormatChange(StringTable.GetString(-1790357825),ProfileRecord2.GetTitle(this.Amount),ProfileRecord2.GetTitle(stored.Amount)));
			builder.AppendLine ( TextFormatter.FormatChange(StringTable.GetString(-1790357864),Label , stored.Label));
			builder.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790370310), new DateTime?(CreatedDate), new DateTime?(stored.CreatedDate)));
			builder.AppendLine ( TextFormatter.FormatDateChange(StringTable.GetString(-1790357781),ClosedDate,stored.ClosedDate));
			builder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature (Kind),PersonRecord.LookupSignature(stored.Kind)));
			builder.AppendLine ( TextFormatter.FormatChange(StringTable.GetString(-1790365255),Code,stored.Code));
		}
		return  builder.ToString();
	}

	/// <summary>
	/// Uses the same column keys as the Read helpers and FromRow, so a row produced here maps back
	/// field for field.
	/// </summary>
	public PropertyBag ToRow()
	{
		PropertyBag row = new PropertyBag();
		row.Set(StringTable.GetString(-1790399220),Id);
		row.Set(StringTable.GetString(-1790399734),Label);
		row.Set(StringTable.GetString(-1790379693),Amount);
		row.Set(StringTable.GetString(-1790397200),Code);
		row.Set(StringTable.GetString(-1790407702),Kind);
		row.Set(StringTable.GetString(-1790379590),CreatedDate);
		// A missing closing date is stored as a StringTable text rather than as a null value.
		row.Set (StringTable.GetString(-1790370159), ClosedDate is null ? (object)StringTable.GetString(-1790423596) : ClosedDate.GetValueOrDefault());
		row.Set(StringTable.GetString(-1790357812),Level);
		row.Set(StringTable.GetString(-1790357800), IsActive);
		row.Set(StringTable.GetString(-1790357967),Rank);
		row.Set (StringTable.GetString(-1790357956),(Priority));
		return row;
	}

	public bool Save()
	{
		// A record still holding the unset sentinel gets a fresh Id from AllocateId before the
		// insert; an Id set by Load or FromRow is kept as it is.
		if(this.Id==(Sentinels.GetUnsetValue())) Id=((int)AllocateId());
		var row = this.ToRow();
		var saved = DBIO.InsertRecord(ref DBIO.MainConnection,StringTable.GetString(-1790392414), row, true);
		// The note lists the new values, since nothing was stored before.
		if (saved) new DatabaseRecord(DatabaseRecord.RecordKind.StoredRecord, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790358002)+DescribeChanges(true));
		return saved;
	}

	public int Update()
	{
		// Must run before the update: DescribeChanges(false) reloads the stored row by Id, and
		// after the write it would compare the new values with themselves.
		var changes = this.DescribeChanges(false);
		// Rows are matched on the key column using the current Id; the returned count gates the
		// history note, so zero matches write no note.
		var count = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection,StringTable.GetString(-1790392414), this.ToRow(), StringTable.GetString(-1790399220), true);
		if (count > 0) new DatabaseRecord(DatabaseRecord.RecordKind.StoredRecord, DatabaseRecord.RecordCategory.Changed).InsertNote(StringTable.GetString(-1790359133) + changes);
		return count;
	}

	public bool Delete(bool archive)
	{
		// This is captured before the delete, for the same reason as in Update.
		var changes = this.DescribeChanges(false);
		var done = EntityEditor.DeleteRecordCore(DBIO.MainConnection,StringTable.GetString(-1790392414),Id,false,archive);
		if(done) new DatabaseRecord(DatabaseRecord.RecordKind.StoredRecord,DatabaseRecord.RecordCategory.Removed).InsertNote(StringTable.GetString(-1790359052)+changes);
		return done;
	}

	/// <summary>
	/// The relation methods below pass whatever Id holds to RecordStore2 or JobStore; on a fresh
	/// object that is the unset sentinel until Save assigns a real Id.
	/// </summary>
	public long[] GetLinkedIds()
	{
		return RecordStore2.LoadLinkedIds(this.Id);
	}
	public long[] GetRelatedIds()
	{
		return RecordStore2.LoadNestedIds(this.Id);
	}

	/// <summary>
	/// GetDetails and GetItems are the empty-filter cases of their Filtered forms.
	/// </summary>
	public PropertyBag[] GetDetails()
	{
		return this.GetDetailsFiltered (string.Empty);
	}

	public long[] GetSubIds()
	{
		return JobStore.LoadJobIds(this.Id);
	}
	public PropertyBag[] GetDetailsFiltered(string filter)
	{
		return JobStore.LoadJobsFiltered( this.Id, filter);
	}
	public PropertyBag[] GetItems()
	{
		return this.GetItemsFiltered(string.Empty);
	}

	public PropertyBag[] GetItemsFiltered(string filter)
	{
		return JobStore.LoadChildJobsFiltered( this.Id, filter);
	}

	public void ClearItems()
	{
		JobStore.RemoveJobGroup(this.Id);
	}

	public void ClearLinks()
	{
		RecordStore2.DeleteByParent(this.Id);
	}

	/// <summary>
	/// AttachItem, DetachItem and AttachLink pass the other record's id first and this record's Id
	/// second.
	/// </summary>
	public void AttachItem(long itemId)
	{
		JobStore.SaveJobAndLog(itemId,this.Id);
	}

	public void DetachItem(long itemId)
	{
		JobStore.RemoveJobAndLog(itemId, this.Id);
	}

	public void AttachLink(long linkId)
	{
		RecordStore2.SaveRecord(linkId,this.Id);
	}

	public void DetachAll()
	{
		JobStore.WriteEntriesFor(this.Id);
	}

	/// <summary>
	/// Each Read helper queries one column of the table for the row whose key column equals id;
	/// Code and Label go through ExecuteAggregate in text mode and are converted with ToString.
	/// </summary>
	public static string ReadCode(long id)
	{
		return DBIO.ExecuteAggregate (ref DBIO.MainConnection, StringTable.GetString(-1790392414), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220), ReadMode.Text, true).ToString () ;
	}

	public static long ReadAmount(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790392414), (long)id , StringTable.GetString(-1790379693), StringTable.GetString(-1790399220));
	}

	public static long ReadKind(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790392414), id,StringTable.GetString(-1790407702) ,StringTable.GetString(-1790399220));
	}

	public static DateTime ReadCreatedDate(long id)
	{
		// A null date falls back to today, the same default the CreatedDate field starts with;
		// ReadClosedDate keeps null instead.
		return DBIO.GetDateField (ref DBIO.MainConnection, StringTable.GetString(-1790392414), id, StringTable.GetString(-1790379590), StringTable.GetString(-1790399220)) ?? DateTime.Today;
	}

	public static string ReadLabel(long id)
	{
		return DBIO.ExecuteAggregate (ref DBIO.MainConnection, StringTable.GetString(-1790392414), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220), ReadMode.Text, true).ToString ();
	}

	public static DateTime? ReadClosedDate(long id)
	{
		return DBIO.GetDateField (ref DBIO.MainConnection, StringTable.GetString(-1790392414), id, StringTable.GetString(-1790370159), StringTable.GetString(-1790399220));
	}

	public static long ReadLevel(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790392414), id, StringTable.GetString(-1790357812), StringTable.GetString(-1790399220));
	}

	public static long ReadRank(long id )
	{
		return DBIO.GetLongField (ref DBIO.MainConnection, StringTable.GetString(-1790392414), id,StringTable.GetString(-1790357967),StringTable.GetString(-1790399220));
	}

	public static long ReadPriority(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790392414), id, StringTable.GetString(-1790357956), StringTable.GetString(-1790399220));
	}

	public static bool ReadIsActive(long id)
	{
		return DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(-1790392414),id,StringTable.GetString(-1790357800),StringTable.GetString(-1790399220));
	}

	/// <summary>
	/// CountRecords, NextRecordId and AllocateId each run a DBIO query over the key column with an
	/// empty filter and narrow the long result to int.
	/// </summary>
	public static int CountRecords()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790392414),StringTable.GetString(-1790399220), (string.Empty));
	}
	
	public static int NextRecordId()
	{
		return((int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790392414), StringTable.GetString(-1790399220), string.Empty ));
	}

	public static int AllocateId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790392414), StringTable.GetString(-1790399220), (string.Empty));
	}

	public static int FindFirstId()
	{
		return StoredRecord.FindIdByCode(string.Empty);
	}

	/// <summary>
	/// FindFirstId is this call with an empty filter; the filter string is passed unchanged to
	/// DBIO.CountRecords.
	/// </summary>
	public static int FindIdByCode(string filter)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection,StringTable.GetString(-1790392414),filter , true);
	}

	/// <summary>
	/// Reverses ToRow: missing or unconvertible numbers become 0, text becomes empty, and
	/// CreatedDate becomes today.
	/// </summary>
	public static StoredRecord FromRow(PropertyBag row)
	{
		StoredRecord record = new StoredRecord();
		record.Id = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L);
		record.Amount = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790379693)), 0L);
		record.Code = ((string)ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200))));
		record.Label = ((string)ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734))));
		record.Kind = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407702)), 0L);
		record.CreatedDate = ValueConverter.ToDateTimeOrDefault(row.Get(StringTable.GetString(-1790379590)), DateTime.Today);
		// Unlike its neighbours this is a plain cast with no converter or fallback, so only a
		// DateTime or null value converts.
		record.ClosedDate = ((DateTime?)row.Get(StringTable.GetString(-1790370159)));
		record.Level = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790357812)), 0L);
		record.IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790357800)));
		record.Rank = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790357967)), 0L);
		record.Priority = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790357956)), 0L);
		return record;
	}
}

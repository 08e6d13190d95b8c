/*
 * Holds one table-backed record in public fields and moves it between memory and the database.
 * Load fills the fields from the row with a given ID, and ToRow maps them back into a PropertyBag.
 * Save, Update and Delete each write to the same table through DBIO.MainConnection and also insert
 * a DatabaseRecord note built by BuildDescription. In its comparing mode, BuildDescription reloads
 * the stored row, so Update and Delete build their text before they write. The static helpers wrap
 * DBIO calls on the same table and ID column.
 */
using System;
using System.Text;
using System.Data;

using System.Collections.Generic;
using ExtControls;

//========================================================================================================================
public sealed class Record2
{
	//================================================================================================
	public int Id;
	//================================================================================================
	public string Title;
	/// <summary>
	/// Cost, Duration, Quantity and Priority are held as long. BuildDescription never prints them
	/// bare: Priority goes through DBIO.GetStringField, Cost and Duration through
	/// PersonRecord.LookupSignature, and Quantity through Category3.GetTitle.
	/// </summary>
	public long Cost;
	public long Duration;
	public long Quantity;
	public long Priority;
	/// <summary>
	/// The constructor sets both dates to the current time. Load can replace them with whatever
	/// ToNullableDateTime yields, and ToRow treats a null EndDate specially.
	/// </summary>
	public DateTime? StartDate;
	public DateTime? EndDate;
	//================================================================================================================
	public Record2()
	{
		//------------------------------------------------
		this.Id = (int)Sentinels.GetUnsetValue();
		// Priority starts at 1 while the other numbers start at 0. Id stays at the Sentinels unset
		// value, so Save knows to generate a real one.
		this.Quantity = 0;
		this.Title = string.Empty;
		this.StartDate = DateTime.Now;
		this.EndDate = DateTime.Now;
		this.Cost = 0;
		this.Priority = 1;
		this.Duration = 0;
		//------------------------------------------------
	}
	/// <summary>
	/// Overwrites every field from the stored row and returns this, so `new Record2().Load(id)`
	/// yields a filled object. The long ID is cast to int for the Id field.
	/// </summary>
	public Record2 Load(long ID)
	{
		//------------------------------------------------
		Id = (int)ID;
		// The filter is a fixed string followed by the decimal ID, so it matches only the row with
		// that ID.
		PropertyBag HeaderRow = DBIO.ReadRecord(ref DBIO.MainConnection, StringTable.GetString(-1790392535), StringTable.GetString(-1790407800) + ID.ToString(), true);
		//------------------------------------------------
		Title = ValueConverter.ToStringOrEmpty(HeaderRow.Get(StringTable.GetString(-1790397200)));
		// Dates use a nullable conversion, while the four numbers below pass 0L as the fallback
		// for a value that cannot be converted.
		StartDate = ValueConverter.ToNullableDateTime(HeaderRow.Get(StringTable.GetString(-1790393975)));
		EndDate = ValueConverter.ToNullableDateTime(HeaderRow.Get(StringTable.GetString(-1790348650)));
		Cost = ValueConverter.ToInt64(HeaderRow.Get(StringTable.GetString(-1790407702)), 0L);
		Priority = ValueConverter.ToInt64(HeaderRow.Get(StringTable.GetString(-1790348569)), 0L);
		Duration = ValueConverter.ToInt64(HeaderRow.Get(StringTable.GetString(-1790392361)), 0L);
		Quantity = ValueConverter.ToInt64(HeaderRow.Get(StringTable.GetString(-1790348556)), 0L);
		//------------------------------------------------
		return this;
	    //------------------------------------------------
	}
	public PropertyBag ToRow()
	{
		PropertyBag newRow = new PropertyBag();
		newRow.Set(StringTable.GetString(-1790399220), Id);
		newRow.Set(StringTable.GetString(-1790397200), Title);
		newRow.Set(StringTable.GetString(-1790393975), StartDate);
		// A null EndDate is written as a fixed string-table value rather than as null, whereas
		// StartDate is passed as the nullable itself.
		newRow.Set(StringTable.GetString(-1790348650), (EndDate.HasValue ? (object)EndDate.GetValueOrDefault() : StringTable.GetString(-1790423596)));
		newRow.Set(StringTable.GetString(-1790407702), Cost);
		newRow.Set(StringTable.GetString(-1790392361), Duration);
		newRow.Set(StringTable.GetString(-1790348569), Priority);
		newRow.Set(StringTable.GetString(-1790348556), Quantity);
		return newRow;
	}
	/// <summary>
	/// A non-empty ActRawInfo is returned as is and nothing else runs. With PartialInfo true, each
	/// field's current value is written on its own line. With PartialInfo false, the stored row is
	/// reloaded and each line pairs the current value with the stored one.
	/// </summary>
	public string BuildDescription(bool PartialInfo , string ActRawInfo)
	{
		StringBuilder Info = new StringBuilder();
		//-------------------------------
		if (!string.IsNullOrEmpty(ActRawInfo))	return ActRawInfo;
		else
		{
			//----------------------------------------------
			if (PartialInfo)
			{
				Info.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365178), Title));
				Info.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790348600), StartDate));
				Info.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790348757), EndDate));
				Info.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790348790), DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790348769), Priority, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220))));
				Info.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790348683), PersonRecord.LookupSignature(Cost)));
				Info.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790348720), PersonRecord.LookupSignature(Duration)));
				Info.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790345813), Category3.GetTitle(Quantity)));
			}
			else
			{
				// Restored holds the row as it is in the database, so `this` supplies the new
				// values and Restored the old ones. If the row has already been updated, both
				// sides match.
				Record2 Restored = new Record2();
				Restored.Load(Id);
				Info.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365178), Title, Restored.Title));
				Info.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790348600), StartDate, Restored.StartDate));
				Info.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790348757), EndDate, Restored.EndDate));
				Info.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790348790), DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790348769), Priority, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)), DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790348769), Restored.Priority, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220))));
				Info.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790348683), PersonRecord.LookupSignature(Cost), PersonRecord.LookupSignature(Restored.Cost)));
				Info.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790348720), PersonRecord.LookupSignature(Duration), PersonRecord.LookupSignature(Restored.Duration)));
				Info.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790345813), Category3.GetTitle(Quantity), Category3.GetTitle(Restored.Quantity)));
			}
			return Info.ToString();
		}
	}
	//========================================================================================================================
	public bool Save(string RawData)
	{
		// Id is compared with -999999 from Sentinels. Only a record that was never given an ID
		// gets one from GenerateId, while a loaded record keeps its own.
		if (Id == Sentinels.GetUnsetValue())	Id = GenerateId();
		//-----------------------------------------------
		PropertyBag HeaderRow = ToRow();
		// The note is inserted before the row. Its text is a fixed prefix plus either RawData,
		// when non-empty, or the current-value listing.
		new DatabaseRecord(DatabaseRecord.RecordKind.Печать_Отчетов , DatabaseRecord.RecordCategory.Встр_списания_Зарегистрировать).InsertNote(StringTable.GetString(-1790345852) + BuildDescription(true , RawData));
		return DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790392535), HeaderRow, true);
	}
	public int Update(string RawINFO)
	{
		// Built before UpdateRecordByKey, because BuildDescription(false, …) reloads the stored
		// row. After the write, old and new values would be identical.
		string Info = BuildDescription(false , RawINFO);
		int ActID = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790392535), ToRow(), StringTable.GetString(-1790399220), true);
		// The note is written only when the returned value, cast to int, is positive.
		if (ActID > 0)		new DatabaseRecord(DatabaseRecord.RecordKind.Печать_Отчетов , DatabaseRecord.RecordCategory.Встр_списания_Редактирование_документа).InsertNote(StringTable.GetString(-1790345771) + Info);
		return ActID;
	}
	public bool Delete(bool LockAttempt)
	{
		// Built before the delete for the same reason as in Update: the stored row must still be
		// readable to supply the old values.
		string Info = BuildDescription(false, string.Empty);
		// LockAttempt is passed straight through. The note is written only when DeleteRecordCore
		// reports success.
		bool DocStatus = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790392535), Id, false, LockAttempt);
		if (DocStatus)	new DatabaseRecord(DatabaseRecord.RecordKind.Печать_Отчетов , DatabaseRecord.RecordCategory.Встр_списания_Блокировка).InsertNote(StringTable.GetString(-1790345886) + Info);
		return DocStatus;
	}
	/// <summary>
	/// Returns DBIO.GetPreviousOrderValue over the table's ID column with no filter, as a long.
	/// </summary>
	public static long GetTotalCount()
	{
		return DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790392535), StringTable.GetString(-1790399220), string.Empty);
	}
	public static int GetMinId()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790392535), StringTable.GetString(-1790399220), string.Empty);
	}
	/// <summary>
	/// Save uses this when Id is unset. The value comes from DBIO.ComputeMoveStep on the ID column
	/// and is cast to int.
	/// </summary>
	public static int GenerateId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790392535), StringTable.GetString(-1790399220), string.Empty);
	}
	public static int GetNextId()
	{
		return GetNextIdFor(string.Empty);
	}
	/// <summary>
	/// Returns DBIO.CountRecords for the table with AddFilter applied, cast to int. GetNextId is
	/// the same call with an empty filter.
	/// </summary>
	public static int GetNextIdFor(string AddFilter)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790392535), AddFilter, true);
	}
}

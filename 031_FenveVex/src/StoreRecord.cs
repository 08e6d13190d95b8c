/// <summary>
/// One cash entry of a seller in FenveVexBusiness; the fields map to the psb_ columns in
/// ToRecord.
/// </summary>
public sealed class StoreRecord {
	public long Id;
	public System.DateTime Date;
	public double Amount;
	public long Number;
	public string Description;
	public StoreRecord() {
		// The unset sentinel tells Save to generate a new id before inserting.
		this.Id = Sentinels.GetUnsetValue();
		this.Number = 0L;
		this.Date = System.DateTime.Today;
		this.Amount = 0D;
		this.Description = System.String.Empty;
	}
	/// <summary>
	/// Each field is fetched by its own single-column query keyed by psb_Id.
	/// </summary>
	public StoreRecord Load(long psbId) {
		this.Id = psbId;
		this.Number = ReadNumber(psbId);
		this.Date = ReadDate(psbId);
		this.Amount = ReadAmount(psbId);
		this.Description = ReadDescription(psbId);
		return this;
	}
	public PropertyBag ToRecord() {
		PropertyBag listOrder = new PropertyBag();
		listOrder.Set("psb_Id", Id);
		// Number is written to psb_Seller, and ReadNumber reads it back from there.
		listOrder.Set("psb_Seller", Number);
		listOrder.Set("psb_Date", Date);
		listOrder.Set("psb_Cash", Amount);
		listOrder.Set("psb_Notes", Description);
		return listOrder;
	}
	public System.String BuildReport(bool includeZeros) {
		System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
		// The header line is the label and created date looked up by Number, formatted as Label:
		// [dd/MM/yyyy].
		stringBuilder.AppendLine(System.String.Format("{0}]", StoredRecord.ReadLabel(this.Number) + ": [" + StoredRecord.ReadCreatedDate(this.Number).ToString("dd/MM/yyyy")));
		if (includeZeros) {
			stringBuilder.AppendLine(TextFormatter.FormatDouble("Efectivo", this.Amount));
			stringBuilder.AppendLine(TextFormatter.FormatDate("Fecha", this.Date));
			stringBuilder.AppendLine(TextFormatter.FormatLine("Notas", this.Description));
		} else {
			StoreRecord storedRecord = new StoreRecord();
			storedRecord.Load(Id);
			stringBuilder.AppendLine(TextFormatter.FormatDoubleChange("Efectivo", this.Amount, storedRecord.Amount));
			stringBuilder.AppendLine(TextFormatter.FormatDateChange("Fecha", this.Date, storedRecord.Date));
			stringBuilder.AppendLine(TextFormatter.FormatChange("Notas", this.Description, storedRecord.Description));
		}
		return stringBuilder.ToString();
	}
	public bool Save() {
		if (Id == Sentinels.GetUnsetValue())
			Id = GenerateId();
		PropertyBag listOrder = ToRecord();
		// The save note is written before the insert runs.
		new DatabaseRecord(DatabaseRecord.RecordKind.Business, DatabaseRecord.RecordCategory.Save).InsertNote("Guardar FenveVexBusiness:" + BuildReport(true));
		return ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", listOrder, true);
	}
	public int Update() {
		// Built before the update, so the change text compares against the stored values; the note
		// is written only when a row changed.
		string logMessage = BuildReport(false);
		int num = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", ToRecord(), "psb_Id", true);
		if (num > 0)
			new DatabaseRecord(DatabaseRecord.RecordKind.Business, DatabaseRecord.RecordCategory.Add).InsertNote("Agrgar FenveVexBusiness:" + logMessage);
		return num;
	}
	public bool Delete(bool log) {
		// Built before deleting, while the stored row can still be read for the comparison.
		System.String text = BuildReport(false);
		bool result = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, "FenveVexBusiness", this.Id, false, log);
		if (result)
			new DatabaseRecord(DatabaseRecord.RecordKind.Business, DatabaseRecord.RecordCategory.Remove).InsertNote("Eliminar FenveVexBusiness:" + text);
		return result;
	}
	public static long ReadNumber(long psbId) {
		return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", psbId, "psb_Seller", "psb_Id");
	}
	public static double ReadAmount(long psbId) {
		return ExtControls.DBIO.GetDoubleField(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", psbId, "psb_Cash", "psb_Id");
	}
	public static System.String ReadDescription(long psbId) {
		return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", psbId, "psb_Notes", "psb_Id");
	}
	public static System.DateTime ReadDate(long psbId) {
		return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", psbId, "psb_Date", "psb_Id").Value;
	}
	/// <summary>
	/// GetLastId, GetRecordTotal and GenerateId each pass psb_Id and an empty filter to a different
	/// DBIO order helper; the last two narrow the result to int.
	/// </summary>
	public static long GetLastId() {
		return ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", "psb_Id", System.String.Empty);
	}
	public static int GetRecordTotal() {
		return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", "psb_Id", System.String.Empty);
	}
	public static int GenerateId() {
		return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", "psb_Id", System.String.Empty);
	}
	public static int GetCount() {
		return StoreRecord.CountMatching(System.String.Empty);
	}
	/// <summary>
	/// Forwards the filter to DBIO.CountRecords; GetCount passes an empty one.
	/// </summary>
	public static int CountMatching(System.String filter) {
		return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, "FenveVexBusiness", filter, true);
	}
}

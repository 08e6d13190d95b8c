/*
 * Maps one invoice-like row between public fields and a PropertyBag keyed by table strings, and
 * reads, inserts, updates and deletes that row through ExtControls.DBIO. Load fills the fields
 * through LoadFrom. Save and Update turn the fields into a row with ToRow and, on success, write a
 * note through DatabaseRecord whose text comes from BuildSummary. BuildSummary(false) reloads the
 * stored row by Id to set old values against new ones, so Update and Delete call it before they
 * write. Static helpers read single columns or scalars by key, and FindAdjacentWithOffset looks up
 * a start and an end date around a given date.
 */
using System;
using System.Data.Common;

public sealed class InvoiceRecord
{
  /// <summary>
  /// Holds the value from Sentinels.GetUnsetValue until Save assigns a key from NextId; Load sets
  /// it directly from its argument.
  /// </summary>
  public long Id;
  public DateTime? FromDate;
  public DateTime? ToDate;
  public string Remarks;
  public long Amount;
  public long Category;
  public bool IsApproved;
  public long Level;
  public long Number;
  public double Ratio;

  /// <summary>
  /// With these defaults, ToRow on a fresh object writes today for the first date and the table's
  /// placeholder string for the second, because ToDate starts without a value.
  /// </summary>
  public InvoiceRecord()
  {
    this.Id = Sentinels.GetUnsetValue();
    this.FromDate = new DateTime?(DateTime.Today);
    this.ToDate = new DateTime?();
    this.IsApproved = false;
    this.Category = 0L;
    this.Remarks = string.Empty;
    this.Amount = 0L;
    this.Ratio = 0.0;
    this.Number = 0L;
    this.Level = 0L;
  }

  /// <summary>
  /// Resolved once when the type is initialized and shared by every query method; GetPeriodStart
  /// and GetPeriodEnd pass the same table string id directly instead of this field.
  /// </summary>
  public static string TableName = StringTable.GetString(-1790341078);

  /// <summary>
  /// Sets Id before reading so the object keeps the requested key, because LoadFrom never reads the
  /// key column back; returning this lets BuildSummary load and use a record in one step.
  /// </summary>
  public InvoiceRecord Load(long id)
  {
    this.Id = id;
    PropertyBag bag = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, id, StringTable.GetString(-1790399220), true);
    this.LoadFrom(bag);
    return this;
  }

  /// <summary>
  /// Numeric columns are converted with an explicit default of 0 or 0.0 passed to ValueConverter,
  /// while dates go through the nullable converter, so FromDate and ToDate may end up without a
  /// value.
  /// </summary>
  private void LoadFrom(PropertyBag bag)
  {
    this.FromDate = ValueConverter.ToNullableDateTime(bag.Get(StringTable.GetString(-1790370175)));
    this.ToDate = ValueConverter.ToNullableDateTime(bag.Get(StringTable.GetString(-1790370159)));
    this.Category = ValueConverter.ToInt64(bag.Get(StringTable.GetString(-1790320586)), 0L);
    this.Remarks = ValueConverter.ToStringOrEmpty(bag.Get(StringTable.GetString(-1790397200)));
    this.Amount = ValueConverter.ToInt64(bag.Get(StringTable.GetString(-1790386162)), 0L);
    this.Number = ValueConverter.ToInt64(bag.Get(StringTable.GetString(-1790379693)), 0L);
    this.Level = ValueConverter.ToInt64(bag.Get(StringTable.GetString(-1790407702)), 0L);
    this.Ratio = ValueConverter.ToDouble(bag.Get(StringTable.GetString(-1790321886)), 0.0);
    this.IsApproved = ValueConverter.ToBool(bag.Get(StringTable.GetString(-1790370145)));
  }

  public bool Save()
  {
    // Only a record still holding the unset marker gets a fresh key; a record with a loaded or
    // assigned Id is inserted with that key as it stands.
    if (this.Id == Sentinels.GetUnsetValue())
      this.Id = InvoiceRecord.NextId();
    PropertyBag e = this.ToRow();
    bool flag = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, e, true);
    // The note is written only after a successful insert and uses the full listing from
    // BuildSummary(true), which needs no stored row to compare with.
    if (flag)
    {
      DatabaseRecord log = new DatabaseRecord(DatabaseRecord.RecordKind.Invoice, DatabaseRecord.RecordCategory.Updated);
      log.InsertNote(StringTable.GetString(-1790370063) + this.BuildSummary(true));
    }
    return flag;
  }

  /// <summary>
  /// With true, lists each current value once; with false, creates a second InvoiceRecord, loads
  /// the stored row with the same Id and writes each field as current against stored value. The
  /// false branch therefore reads the database and depends on Id being set.
  /// </summary>
  public string BuildSummary(bool p_sUpdate)
  {
    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
    // The Amount line is written in both modes through Invoice.LoadReference.
    stringBuilder.AppendLine(string.Format(StringTable.GetString(-1790370419), (object) Invoice.LoadReference(this.Amount)));
    if (p_sUpdate)
    {
      stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790370278), ProfileRecord2.GetTitle(this.Number)));
      stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(this.Level)));
      stringBuilder.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790370185), this.Ratio));
      stringBuilder.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790443108), this.FromDate));
      stringBuilder.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790370210), this.ToDate));
      stringBuilder.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790371445), this.IsApproved));
      stringBuilder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), this.Remarks));
    }
    else
    {
      // stored reflects whatever the table holds right now, so calling this after a write would
      // compare the new values with themselves.
      InvoiceRecord stored = new InvoiceRecord();
      stored.Load(this.Id);
      stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790370278), ProfileRecord2.GetTitle(this.Number), ProfileRecord2.GetTitle(stored.Number)));
      stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(this.Level), PersonRecord.LookupSignature(stored.Level)));
      stringBuilder.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790370185), this.Ratio, stored.Ratio));
      stringBuilder.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790443108), this.FromDate, stored.FromDate));
      stringBuilder.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790370210), this.ToDate, stored.ToDate));
      stringBuilder.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790371445), this.IsApproved, stored.IsApproved));
      stringBuilder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), this.Remarks, stored.Remarks));
    }
    return stringBuilder.ToString();
  }

  /// <summary>
  /// Builds the full row including the key column, which UpdateRecordByKey in Update uses as its
  /// match column.
  /// </summary>
  public PropertyBag ToRow()
  {
    PropertyBag bag = new PropertyBag();
    bag.Set(StringTable.GetString(-1790399220), (object) this.Id);
    bag.Set(StringTable.GetString(-1790407702), (object) this.Level);
    bag.Set(StringTable.GetString(-1790320586), (object) this.Category);
    bag.Set(StringTable.GetString(-1790379693), (object) this.Number);
    bag.Set(StringTable.GetString(-1790321886), (object) this.Ratio);
    bag.Set(StringTable.GetString(-1790386162), (object) this.Amount);
    bag.Set(StringTable.GetString(-1790397200), this.Remarks);
    bag.Set(StringTable.GetString(-1790370145), (object) this.IsApproved);
    // A date without a value is written as a fixed table string instead of a DateTime; for a new
    // record, ToDate is stored as that string while FromDate holds today.
    string sField1 = StringTable.GetString(-1790370175);
    DateTime? date = this.FromDate;
    object o1 = date.HasValue ? (object) date.GetValueOrDefault() : StringTable.GetString(-1790423596);
    bag.Set(sField1, o1);
    string sField2 = StringTable.GetString(-1790370159);
    date = this.ToDate;
    object o2 = date.HasValue ? (object) date.GetValueOrDefault() : StringTable.GetString(-1790423596);
    bag.Set(sField2, o2);
    return bag;
  }

  public int Update(ref DbConnection p_pConn)
  {
    // The summary is built before UpdateRecordByKey so the nested Load still sees the old row;
    // moving it after the update would make every change line show identical values.
    string str1 = this.BuildSummary(false);
    int num = (int) ExtControls.DBIO.UpdateRecordByKey(ref p_pConn, InvoiceRecord.TableName, this.ToRow(), StringTable.GetString(-1790399220), true);
    // num is the count returned by the update, narrowed to int; the note is written only when it
    // is positive.
    if (num > 0)
    {
      DatabaseRecord log = new DatabaseRecord(DatabaseRecord.RecordKind.Invoice, DatabaseRecord.RecordCategory.Inserted);
      string str2 = StringTable.GetString(-1790371354) + str1;
      log.InsertNote(str2);
    }
    return num;
  }

  /// <summary>
  /// Runs the same update on the shared main connection.
  /// </summary>
  public int Update() => this.Update(ref ExtControls.DBIO.MainConnection);

  public bool Delete(bool p_bOnlyLog)
  {
    // Built before the deletion so the stored row can still be read for the summary.
    string str1 = this.BuildSummary(false);
    // p_bOnlyLog is handed unchanged to EntityEditor.DeleteRecordCore, and the note is written
    // whenever that call returns true.
    bool flag = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, this.Id, false, p_bOnlyLog);
    if (flag)
    {
      DatabaseRecord log = new DatabaseRecord(DatabaseRecord.RecordKind.Invoice, DatabaseRecord.RecordCategory.Deleted);
      string str2 = StringTable.GetString(-1790371565) + str1;
      log.InsertNote(str2);
    }
    return flag;
  }

  /// <summary>
  /// Each single-column getter reads one column of the row whose key column matches the given value
  /// on the main connection, without loading the whole record.
  /// </summary>
  public static string GetRemarks(long p_lVendaRPS) => ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVendaRPS, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));

  public static long GetAmount(long p_lVenda) => ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790386162), StringTable.GetString(-1790399220));

  public static DateTime? GetFromDate(long p_lVenda) => ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790370175), StringTable.GetString(-1790399220));

  public static DateTime? GetToDate(long p_lVenda) => ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790370159), StringTable.GetString(-1790399220));

  public static long GetNumber(long p_lVenda) => ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790379693), StringTable.GetString(-1790399220));

  public static long GetLevel(long p_lVenda) => ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790407702), StringTable.GetString(-1790399220));

  public static long GetCategory(long p_lVenda) => ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790320586), StringTable.GetString(-1790399220));

  public static double GetRatio(long p_lVenda) => ExtControls.DBIO.GetDoubleField(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_lVenda, StringTable.GetString(-1790321886), StringTable.GetString(-1790399220));

  public static int CountRows() => (int) ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, StringTable.GetString(-1790399220), string.Empty);

  public static int CountActiveRows() => (int) ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, StringTable.GetString(-1790399220), string.Empty);

  /// <summary>
  /// The value comes from ComputeMoveStep over the key column and is narrowed to int before Save
  /// stores it in the long Id.
  /// </summary>
  public static int NextId() => (int) ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, StringTable.GetString(-1790399220), string.Empty);

  /// <summary>
  /// Passes an empty filter string to CountWhere.
  /// </summary>
  public static int CountAll() => InvoiceRecord.CountWhere(string.Empty);

  public static int CountWhere(string p_sWhere) => (int) ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, p_sWhere, true);

  /// <summary>
  /// Counts with the same filter rules on a connection supplied by the caller.
  /// </summary>
  public static int CountWhere(ref DbConnection p_pConn, string p_sWhere) => (int) ExtControls.DBIO.CountRecords(ref p_pConn, InvoiceRecord.TableName, p_sWhere, true);

  /// <summary>
  /// The filter text places the key's decimal string between two table strings; Exists builds the
  /// same filter and is true when the count is at least one.
  /// </summary>
  public static long GetLabel(long p_lVenda) => ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, InvoiceRecord.TableName, StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + p_lVenda.ToString() + StringTable.GetString(-1790371656), string.Empty);

  public static bool Exists(long p_lVenda) => InvoiceRecord.CountWhere(StringTable.GetString(-1790331233) + p_lVenda.ToString() + StringTable.GetString(-1790371656)) > 0;

  /// <summary>
  /// Both period getters read the FromDate column of the same table and differ only in the text
  /// joined between the two inputs and in the final argument; p_sBaixa is appended to the filter
  /// unchanged.
  /// </summary>
  public static DateTime? GetPeriodStart(long p_lContrato, string p_sBaixa) => ExtControls.DBIO.GetDateScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790341078), StringTable.GetString(-1790370175), StringTable.GetString(-1790363738) + p_lContrato.ToString() + StringTable.GetString(-1790371691) + p_sBaixa, StringTable.GetString(-1790371603));

  public static DateTime? GetPeriodEnd(long p_lContrato, string p_sBaixa) => ExtControls.DBIO.GetDateScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790341078), StringTable.GetString(-1790370175), StringTable.GetString(-1790363738) + p_lContrato.ToString() + StringTable.GetString(-1790371647) + p_sBaixa, StringTable.GetString(-1790371623));

  /// <summary>
  /// These three getters read one date through GetDateScalar with query text built by concatenation
  /// and convert the result with ToNullableDateTime.
  /// </summary>
  public static DateTime? GetLastUpdated(long p_lRPS) => ValueConverter.ToNullableDateTime(ExtControls.DBIO.GetDateScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790371796) + p_lRPS.ToString(), StringTable.GetString(-1790339334)));

  public static DateTime? GetLastChanged(long p_lContrato, string p_sBaixa) => ValueConverter.ToNullableDateTime(ExtControls.DBIO.GetDateScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790371769) + p_lContrato.ToString() + StringTable.GetString(-1790371647) + p_sBaixa, StringTable.GetString(-1790407688)));

  public static DateTime? GetLastSynced(long p_lRPS, string p_sBaixa) => ValueConverter.ToNullableDateTime(ExtControls.DBIO.GetDateScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790370930) + p_lRPS.ToString() + StringTable.GetString(-1790370857) + p_sBaixa, StringTable.GetString(-1790407688)));

  public static int FindAdjacent(
    ref DbConnection p_pConn,
    long p_lRPS,
    DateTime p_pTeoricoFeitoEm,
    out DateTime p_pTeoricoInicio,
    out DateTime p_pTeoricoFim)
  {
    // Runs the same search with an offset of zero extra days.
    return InvoiceRecord.FindAdjacentWithOffset(ref p_pConn, p_lRPS, p_pTeoricoFeitoEm, out p_pTeoricoInicio, out p_pTeoricoFim, 0);
  }

  public static int FindAdjacentWithOffset(
    ref DbConnection p_pConn,
    long p_lRPS,
    DateTime p_pTeoricoFeitoEm,
    out DateTime p_pTeoricoInicio,
    out DateTime p_pTeoricoFim,
    int p_iDiaAdicional)
  {
    // Both outputs start as the default DateTime, so callers see that value for any date the
    // search does not find.
    p_pTeoricoInicio = new DateTime();
    p_pTeoricoFim = new DateTime();
    // The provider kind decides how dates are formatted into the query text.
    DatabaseKind format = ExtControls.DBIO.GetProviderKind(ref p_pConn);
    // The first query combines p_lRPS, the given date and p_iDiaAdicional to read a start date; a
    // null result ends the search with 0.
    object obj1 = ExtControls.DBIO.GetDateScalar(ref p_pConn, StringTable.GetString(-1790371027) + p_lRPS.ToString() + StringTable.GetString(-1790370952) + TemplateText.FormatDateOnly(p_pTeoricoFeitoEm, format) + StringTable.GetString(-1790370989) + p_iDiaAdicional.ToString(), StringTable.GetString(-1790379590));
    if (obj1 == null)
      return 0;
    DateTime dateTime = System.Convert.ToDateTime(obj1);
    p_pTeoricoInicio = dateTime;
    // The second query uses the start date just found, not p_pTeoricoFeitoEm, with the same
    // offset, and reads the ToDate column; when nothing comes back, 1 means only the start was
    // found.
    object obj2 = ExtControls.DBIO.GetDateScalar(ref p_pConn, StringTable.GetString(-1790371163) + p_lRPS.ToString() + StringTable.GetString(-1790371174) + TemplateText.FormatDateOnly(dateTime, format) + StringTable.GetString(-1790370989) + p_iDiaAdicional.ToString(), StringTable.GetString(-1790370159));
    if (obj2 == null)
      return 1;
    DateTime dateTime1 = System.Convert.ToDateTime(obj2);
    p_pTeoricoFim = dateTime1;
    // Returns 2 only when the given date lies strictly before the found end: a given date of the
    // 10th against an end on the 15th gives 2, while the 15th or later gives 0 even though both
    // outputs are already filled.
    if (p_pTeoricoFeitoEm < p_pTeoricoFim)
      return 2;
    return 0;
  }
}

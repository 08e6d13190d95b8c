using System;
using System.Data.Common;

/// <summary>
/// One equipment row (EntityEditor.EntityKind.Оборудование), under the names its callers give the
/// columns. The table is the one SettingsForm counts against its limit of 100 and SnmpPoller reads
/// a device's name, room and model from; each column is the one the callers validate, read or pass
/// under it. DueOn stands in memory only: no caller names its column. No journal note is written:
/// its texts appear nowhere.
/// </summary>
public sealed class Invoice
{
    public static string TableName = StringTable.GetString(-1790386080);

    public long Id;
    public long Quantity;       // model
    public long Status;         // counterparty
    public long Currency;       // room
    public long CustomerId;     // department
    public long Term;           // employee
    public string Supplier;
    public string Customer;
    public string Address;
    public string Unit;
    public string Code;
    public string Product;
    public string Variant;
    public string Buyer;
    public double Price;
    public DateTime? IssuedOn;
    public DateTime? DueOn;
    public DateTime? PaidOn;

    /// <summary>The write-off forms keep their note in the same notes column as Code.</summary>
    public string Note { get { return Code; } set { Code = value; } }

    public Invoice()
    {
        Id = Sentinels.GetUnsetValue();
        Supplier = string.Empty;
        Customer = string.Empty;
        Address = string.Empty;
        Unit = string.Empty;
        Code = string.Empty;
        Product = string.Empty;
        Variant = string.Empty;
        Buyer = string.Empty;
    }

    public Invoice Load(long id)
    {
        Id = id;
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790399220), true);
        Quantity = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399010)), 0L);
        Status = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790379693)), 0L);
        Currency = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790379565)), 0L);
        CustomerId = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790379745)), 0L);
        Term = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407702)), 0L);
        Supplier = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790351144)));
        Customer = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790351258)));
        Address = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395179)));
        Unit = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790353715)));
        Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
        Product = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322779)));
        Variant = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322772)));
        Buyer = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395156)));
        Price = ValueConverter.ToDouble(row.Get(StringTable.GetString(-1790321886)), 0d);
        IssuedOn = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790350414)));
        PaidOn = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790351113)));
        return this;
    }

    /// <summary>
    /// The combined column takes Product and Variant as CommandHandlers and LabelPrintForm join them.
    /// </summary>
    public PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), Id);
        values.Set(StringTable.GetString(-1790399010), Quantity);
        values.Set(StringTable.GetString(-1790379693), Status);
        values.Set(StringTable.GetString(-1790379565), Currency);
        values.Set(StringTable.GetString(-1790379745), CustomerId);
        values.Set(StringTable.GetString(-1790407702), Term);
        values.Set(StringTable.GetString(-1790351144), Supplier);
        values.Set(StringTable.GetString(-1790351258), Customer);
        values.Set(StringTable.GetString(-1790395179), Address);
        values.Set(StringTable.GetString(-1790353715), Unit);
        values.Set(StringTable.GetString(-1790397200), Code);
        values.Set(StringTable.GetString(-1790322779), Product);
        values.Set(StringTable.GetString(-1790322772), Variant);
        values.Set(StringTable.GetString(-1790322758), StringUtils.FormatFullName(Product, Variant));
        values.Set(StringTable.GetString(-1790395156), Buyer);
        values.Set(StringTable.GetString(-1790321886), Price);
        values.Set(StringTable.GetString(-1790350414), IssuedOn.HasValue ? (object)IssuedOn.Value : StringTable.GetString(-1790423596));
        values.Set(StringTable.GetString(-1790351113), PaidOn.HasValue ? (object)PaidOn.Value : StringTable.GetString(-1790423596));
        return values;
    }

    /// <summary>Adds the row under its Id (the callers take it from MaxId first).</summary>
    public bool Save()
    {
        return ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, TableName, ToValues(), true);
    }

    /// <summary>Writes the row over the one with its Id.</summary>
    public int Update()
    {
        return UpdateWith(ref ExtControls.DBIO.MainConnection);
    }

    public int UpdateWith(ref DbConnection connection)
    {
        return (int)ExtControls.DBIO.UpdateRecordByKey(ref connection, TableName, ToValues(), StringTable.GetString(-1790399220), true);
    }

    public bool Remove(bool askConfirmation)
    {
        return EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, TableName, Id, false, askConfirmation);
    }

    public static string LoadReference(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
    }

    public static long LoadQuantity(long id)
    {
        return LoadQuantityWith(ref ExtControls.DBIO.MainConnection, id);
    }

    public static long LoadQuantityWith(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, TableName, id, StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
    }

    public static long LoadQuantityCommand(DbCommand command, long id)
    {
        return ExtControls.DBIO.GetLongFieldCommand(command, TableName, id, StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
    }

    public static long LoadCurrency(long id)
    {
        return LoadCurrencyWith(ref ExtControls.DBIO.MainConnection, id);
    }

    public static long LoadCurrencyWith(ref DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetLongField(ref connection, TableName, id, StringTable.GetString(-1790379565), StringTable.GetString(-1790399220));
    }

    public static long LoadCustomerId(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790379745), StringTable.GetString(-1790399220));
    }

    public static long LoadTerm(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790407702), StringTable.GetString(-1790399220));
    }

    public static DateTime? LoadIssuedOn(long id)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790350414), StringTable.GetString(-1790399220));
    }

    public static DateTime? LoadPaidOn(long id)
    {
        return ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790351113), StringTable.GetString(-1790399220));
    }

    public static DateTime? LoadPaidOnWith(DbCommand command, long id)
    {
        return ExtControls.DBIO.GetDateFieldCommand(command, TableName, id, StringTable.GetString(-1790351113), StringTable.GetString(-1790399220));
    }

    public static string LoadCode(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }

    public static string LoadNote(long id)
    {
        return LoadCode(id);
    }

    public static string LoadProduct(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790322779), StringTable.GetString(-1790399220));
    }

    public static string LoadVariant(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790322772), StringTable.GetString(-1790399220));
    }

    public static string LoadProductKey(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, TableName, id, StringTable.GetString(-1790322758), StringTable.GetString(-1790399220));
    }

    /// <summary>A fresh id (one past the highest), as every caller stores a new row under it.</summary>
    public static int MaxId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, TableName, StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountAll()
    {
        return CountWhere(string.Empty);
    }

    public static int CountWhere(string filter)
    {
        return CountWhereWith(ref ExtControls.DBIO.MainConnection, filter);
    }

    public static int CountWhereWith(ref DbConnection connection, string filter)
    {
        return (int)ExtControls.DBIO.CountRecords(ref connection, TableName, filter, true);
    }

    /// <summary>Equipment of a model.</summary>
    public static long[] FindTaxIds(long modelId)
    {
        return FindIds(TableName, StringTable.GetString(-1790399010), modelId, StringTable.GetString(-1790399220));
    }

    /// <summary>Equipment in a room (RecordEntry5).</summary>
    public static long[] FindPaymentIds(long roomId)
    {
        return FindIds(TableName, StringTable.GetString(-1790379565), roomId, StringTable.GetString(-1790399220));
    }

    /// <summary>Equipment of a department (Document).</summary>
    public static long[] FindLineIds(long departmentId)
    {
        return FindIds(TableName, StringTable.GetString(-1790379745), departmentId, StringTable.GetString(-1790399220));
    }

    /// <summary>Equipment of an employee.</summary>
    public static long[] FindItemIds(long employeeId)
    {
        return FindIds(TableName, StringTable.GetString(-1790407702), employeeId, StringTable.GetString(-1790399220));
    }

    /// <summary>Equipment whose model has this model type (RecordEntity; StoredRecord4.Size).</summary>
    public static long[] FindRefundIds(long typeId)
    {
        return FindByModels(FindIds(StringTable.GetString(-1790400947), StringTable.GetString(-1790394561), typeId, StringTable.GetString(-1790399220)));
    }

    /// <summary>Equipment whose model has this format (RecordModel; StoredRecord4.Duration).</summary>
    public static long[] FindDiscountIds(long formatId)
    {
        return FindByModels(FindIds(StringTable.GetString(-1790400947), StringTable.GetString(-1790394404), formatId, StringTable.GetString(-1790399220)));
    }

    /// <summary>The equipment a polled printer row (Contact) is linked to, as SnmpPoller reads it.</summary>
    public static long[] FindNoteIds(long printerId)
    {
        return FindIds(Contact.TableName, StringTable.GetString(-1790399220), printerId, StringTable.GetString(-1790386162));
    }

    private static long[] FindByModels(long[] modelIds)
    {
        long[] ids = new long[0];
        foreach (long modelId in modelIds)
            foreach (long id in FindTaxIds(modelId))
                ArrayUtils.Append<long>(ref ids, id, false);
        return ids;
    }

    /// <summary>Reads one column of the rows whose column equals the value, passed as a parameter.</summary>
    private static long[] FindIds(string table, string column, long value, string resultColumn)
    {
        DbParameter parameter = ExtControls.DBIO.CreateParameter(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1789993446) + column, value);
        DbCommand command = ExtControls.DBIO.CreateCommand(TemplateText.ComposeTemplate(table, column + " = " + parameter.ParameterName, string.Empty), ref ExtControls.DBIO.MainConnection, true);
        command.Parameters.Add(parameter);
        return ExtControls.DBIO.ReadLongValuesCommand(command, command.CommandText, resultColumn, true);
    }

    /// <summary>
    /// Rewrites every stored code (Unit) in the separator and letter case the settings panel has
    /// just chosen, the way EquipmentRecordForm.FormatCode writes one; returns how many rows changed.
    /// </summary>
    public static long ReformatCodes(string separatorMode, string caseMode)
    {
        long changed = 0L;
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, TemplateText.ComposeTemplate(TableName, string.Empty, string.Empty), false, true);
        foreach (PropertyBag row in rows)
        {
            string code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790353715)));
            string formatted = FormatCode(code, separatorMode, caseMode);
            if (formatted == code) continue;
            PropertyBag values = new PropertyBag();
            values.Set(StringTable.GetString(-1790399220), row.Get(StringTable.GetString(-1790399220)));
            values.Set(StringTable.GetString(-1790353715), formatted);
            changed += ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, TableName, values, StringTable.GetString(-1790399220), true);
        }
        return changed;
    }

    private static string FormatCode(string code, string separatorMode, string caseMode)
    {
        if (!StringUtils.IsValidTwelveCharCode(code)) return code;
        string text = code;
        if (separatorMode == StringTable.GetString(-1790077877) || separatorMode == StringTable.GetString(-1790270070) || separatorMode == StringTable.GetString(-1790269973) || separatorMode == StringTable.GetString(-1790270007))
        {
            text = text.Replace(StringTable.GetString(-1790408778), string.Empty).Replace(StringTable.GetString(-1790393748), string.Empty).Replace(StringTable.GetString(-1790384343), string.Empty);
            string separator = string.Empty;
            if (separatorMode == StringTable.GetString(-1790270070)) separator = StringTable.GetString(-1790384343);
            else if (separatorMode == StringTable.GetString(-1790269973)) separator = StringTable.GetString(-1790393748);
            else if (separatorMode == StringTable.GetString(-1790270007)) separator = StringTable.GetString(-1790408778);
            if (separator != string.Empty)
                for (int i = 2; i <= 14; i += 3)
                    if (text.Length > i) text = text.Substring(0, i) + separator + text.Substring(i);
        }
        if (caseMode == StringTable.GetString(-1790270169)) text = text.ToUpper();
        else if (caseMode == StringTable.GetString(-1790270192)) text = text.ToLower();
        return text;
    }
}

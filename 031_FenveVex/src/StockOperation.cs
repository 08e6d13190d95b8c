/*
 * Holds one stock-movement document as public fields and moves it between the object and a single
 * database table. Load and LoadById read a row by key and copy it in through Fill. ToRecord turns
 * the fields back into a column bag, which TryCreate and Save write. TryCreate, Save and Remove
 * add a log note when the write succeeds; Save does so only when asked to register.
 * BuildDescription renders the document either in full or as a comparison with the row currently
 * stored, and the write methods build that text first. The static members read or change single
 * columns or groups of rows by id without an instance, mostly on the shared main connection.
 */
using System;
using System.Data.Common;
using System.Text;
using ExtControls;

/// <summary>
/// Процедуры и операции с документами
/// </summary>
internal sealed class StockOperation {

    /// <summary>
    /// Id документа
    /// </summary>
    public long Id;

    /// <summary>
    /// Тип документа
    /// </summary>
    public OperationType Type;

    /// <summary>
    /// Copied by Fill and ToRecord like every other column and readable alone through GetSourceId.
    /// BuildDescription never shows it.
    /// </summary>
    public long SourceId;

    /// <summary>
    /// Stored and loaded as a plain long. Its column is also the one FindIdByNumber returns from a
    /// matching row.
    /// </summary>
    public long TargetId;

    /// <summary>
    /// Дата документа
    /// </summary>
    public DateTime Date;

    /// <summary>
    /// Примечания документа
    /// </summary>
    public string Comment;

    /// <summary>
    /// Its column is what FindIdOnDate returns, and GetReference reads it alone by document id.
    /// </summary>
    public long Reference;

    /// <summary>
    /// Only copied by Fill and ToRecord and read back alone by GetBatch. Nothing else in this class
    /// interprets it.
    /// </summary>
    public long Batch;

    /// <summary>
    /// When nonzero, BuildDescription adds two LedgerEntry2 lines for it. It also goes into the
    /// filters built by CalculateRemainingPercent, CreateCounterpart and RemoveDuplicateRecords.
    /// UpdateRecord uses its column as the update key.
    /// </summary>
    public long RepairId;

    /// <summary>
    /// Shown in the description only for the Equipment* source types. Its column name is also the
    /// one CalculateRemainingPercent reads its scalar from.
    /// </summary>
    public double Cost;

    /// <summary>
    /// BuildDescription shows it through DbRecord.GetCategoryById rather than as a number.
    /// UpdateRecord overwrites this column with LedgerEntry2.GetStatus.
    /// </summary>
    public long EmployeeId;

    /// <summary>
    /// Id отправителя
    /// </summary>
    public long FromObjectId;

    /// <summary>
    /// Id получателя
    /// </summary>
    public long ToObjectId;

    /// <summary>
    /// A fractional amount. BuildDescription shows it for Income and for every type whose target is
    /// Repair.
    /// </summary>
    public double Quantity;

    /// <summary>
    /// Part of the match filter in CreateCounterpart and RemoveDuplicateRecords. LinkRecords swaps
    /// this column's values between two rows.
    /// </summary>
    public long ExternalId;

    /// <summary>
    /// A whole count. BuildDescription shows it for Income, StoreToEquipment, StoreToStore and
    /// StoreToWriteOff.
    /// </summary>
    public long Pieces;

    /// <summary>
    /// Id магазина
    /// </summary>
    public long TargetStoreId;

    /// <summary>
    /// Shown in both the full and the change form of the description.
    /// </summary>
    public bool IsPosted;

    /// <summary>
    /// Удален ли документ
    /// </summary>
    public bool IsDeleted;

    /// <summary>
    /// Конструктор
    /// </summary>
    public StockOperation() {
        // Id 0 marks a document that has no stored row yet; Load skips the database read for it.
        // Date starts at today with no time part, and Comment starts empty rather than null, so
        // ToRecord and BuildDescription get a string even if nothing is loaded.
        Id = 0L;
        Type = OperationType.Income;
        SourceId = 0L;
        TargetId = 0L;
        Date = DateTime.Today;
        Comment = string.Empty;
        Reference = 0L;
        Batch = 0L;
        RepairId = 0L;
        Cost = 0d;
        EmployeeId = 0L;
        FromObjectId = 0L;
        ToObjectId = 0L;
        Quantity = 0d;
        ExternalId = 0L;
        Pieces = 0L;
        TargetStoreId = 0L;
        IsPosted = false;
        IsDeleted = false;
    }

    /// <summary>
    /// Получить документ по id
    /// </summary>
    /// <param name="connection">
    /// Подключение к БД
    /// </param>
    /// <param name="id">
    /// Id документа
    /// </param>
    /// <returns>
    /// Документ
    /// </returns>
    public StockOperation Load(ref DbConnection connection, long id) {
        // Id is assigned before the check. With id 0 the object ends up with Id 0 and every other
        // field unchanged. Returning this allows chained calls such as new
        // StockOperation().Load(ref c, 5).
        Id = id;
        if (id != 0L) {
            // Reads the row whose key column equals id. The same table name and key column name
            // come from the string table throughout the class. If the returned bag has no items,
            // Fill leaves every field as it was.
            PropertyBag values = DBIO.ReadRecordByKey(ref connection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790399220), true);
            Fill(values);
        }

        return this;
    }

    /// <summary>
    /// Получить документ по id
    /// </summary>
    /// <param name="id">
    /// Id документа
    /// </param>
    /// <returns>
    /// Документ
    /// </returns>
    public StockOperation LoadById(long id) {
        // Passes the shared DBIO.MainConnection field by reference, so DBIO can replace that
        // shared connection itself.
        return Load(ref DBIO.MainConnection, id);
    }

    /// <summary>
    /// Copies each column of the bag into the matching field. The column names here must stay
    /// paired with ToRecord, or a saved value will not come back on the next load. Missing numeric
    /// columns become 0.
    /// </summary>
    private void Fill(PropertyBag values) {
        // An empty bag returns before any assignment, so the object keeps the values it already
        // had.
        if (values.Items.Count == 0) {
            return;
        }

        // The stored number is read as a long, narrowed to int, then cast to the enum. A missing
        // value becomes 0. A number that matches no member still casts and later falls to
        // TypeName's default text.
        Type = (OperationType)(int)ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790379954)), 0L);
        SourceId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790371086)), 0L);
        TargetId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790371129)), 0L);
        // Unlike the other columns, there is no default here: .Value on an empty nullable throws
        // InvalidOperationException. A loaded row must therefore carry a date.
        Date = ValueConverter.ToNullableDateTime(values.Get(StringTable.GetString(-1790379590))).Value;
        Comment = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790397200)));
        Reference = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790320586)), 0L);
        Batch = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790425179)), 0L);
        RepairId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790383160)), 0L);
        Cost = ValueConverter.ToDouble(values.Get(StringTable.GetString(-1790336507)), 0d);
        EmployeeId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790399010)), 0L);
        FromObjectId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790425997)), 0L);
        ToObjectId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790426043)), 0L);
        Quantity = ValueConverter.ToDouble(values.Get(StringTable.GetString(-1790321886)), 0d);
        ExternalId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790399861)), 0L);
        Pieces = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790426014)), 0L);
        TargetStoreId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790407702)), 0L);
        // The two flags go through ToBool without an explicit default, unlike the numeric columns
        // above.
        IsPosted = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790371114)));
        IsDeleted = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790371290)));
    }

    /// <summary>
    /// Добавить документ в БД
    /// </summary>
    /// <returns>
    /// Выполнено ли добавление документа
    /// </returns>
    public bool TryCreate() {
        // Inserts the whole ToRecord bag, including the current Id value, into the document table
        // on the main connection.
        bool added = DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790385636), ToRecord(), true);

        if (added) {
            // The note is written only after a successful insert. It joins a fixed prefix with the
            // full description, which at this point reflects the values just inserted.
            new DatabaseRecord(DatabaseRecord.RecordKind.LogContactAsInformation, DatabaseRecord.RecordCategory.Dbadded).InsertNote(StringTable.GetString(-1790371273) + BuildDescription(true));
        }

        return added;
    }

    /// <summary>
    /// Получить имя типа документа
    /// </summary>
    /// <param name="type">
    /// Тип документа
    /// </param>
    /// <returns>
    /// Имя типа документа
    /// </returns>
    public static string TypeName(OperationType type) {
        // Returns a display text for each of the thirteen named operation types.
        switch (type) {
            case OperationType.Income:              return StringTable.GetString(-1790351942);
            case OperationType.EquipmentToEquipment: return StringTable.GetString(-1790351979);
            case OperationType.EquipmentToRepair:   return StringTable.GetString(-1790352078);
            case OperationType.EquipmentToStore:    return StringTable.GetString(-1790352061);
            case OperationType.EquipmentToWriteOff: return StringTable.GetString(-1790352234);
            case OperationType.RepairToEquipment:   return StringTable.GetString(-1790352171);
            case OperationType.RepairToRepair:      return StringTable.GetString(-1790352316);
            case OperationType.RepairToStore:       return StringTable.GetString(-1790351367);
            case OperationType.RepairToWriteOff:    return StringTable.GetString(-1790351518);
            case OperationType.StoreToEquipment:    return StringTable.GetString(-1790351689);
            case OperationType.StoreToRepair:       return StringTable.GetString(-1790351674);
            case OperationType.StoreToStore:        return StringTable.GetString(-1790351861);
            case OperationType.StoreToWriteOff:     return StringTable.GetString(-1790352992);
        }

        // Any other value gets this fallback text, for example a number read from the database
        // that matches none of the cases.
        return StringTable.GetString(-1790353005);
    }

    /// <summary>
    /// Получить описание документа
    /// </summary>
    /// <param name="full">
    /// Полное описание; иначе — изменения относительно сохранённого документа
    /// </param>
    /// <returns>
    /// Описание документа
    /// </returns>
    public string BuildDescription(bool full) {
        // Builds a multi-line text, one AppendLine per shown value. The first line always names
        // the current type, whatever mode is chosen.
        StringBuilder text = new StringBuilder();
        text.AppendLine(string.Format(StringTable.GetString(-1790352960), TypeName(Type)));

        // The full form lists current values only. The else branch compares each value with a
        // freshly loaded copy of the stored row.
        if (full) {
            text.AppendLine(TextFormatter.FormatDate(StringTable.GetString(-1790370310), Date));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790361936), DbRecord.GetCategoryById(EmployeeId)));
            // Repair lines appear only when the document points at a repair; RepairId 0 omits
            // both.
            if (RepairId != 0L) {
                text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353111), LedgerEntry2.GetTitle(RepairId)));
                text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353150), LedgerEntry2.GetReference(RepairId)));
            }

            // The type decides which ids are shown and how each is resolved. Store ids go through
            // CachedPage.GetLocation, Equipment ids through Invoice.LoadReference, and Repair ids
            // through ProfileRecord2.GetTitle. For Repair targets, TargetStoreId is also shown
            // through PersonRecord.LookupSignature. A value outside the thirteen cases adds no
            // lines here.
            switch (Type) {
                case OperationType.Income:              text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353121), CachedPage.GetLocation(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353042), ProfileRecord2.GetTitle(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790353079), Pieces));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353062), Quantity)); break;
                case OperationType.EquipmentToEquipment: text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353266), Invoice.LoadReference(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353165), Cost)); break;
                case OperationType.EquipmentToRepair:   text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353188), ProfileRecord2.GetTitle(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353062), Quantity));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353165), Cost)); break;
                case OperationType.EquipmentToStore:    text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId)));
                                                        // EquipmentToStore shows the target place from
                                                        // TargetStoreId, while RepairToStore and
                                                        // StoreToStore use ToObjectId for the same label.
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353347), CachedPage.GetLocation(TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353165), Cost)); break;
                case OperationType.EquipmentToWriteOff: text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353165), Cost)); break;
                case OperationType.RepairToEquipment:   text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353266), Invoice.LoadReference(ToObjectId))); break;
                case OperationType.RepairToRepair:      text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353188), ProfileRecord2.GetTitle(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353062), Quantity)); break;
                case OperationType.RepairToStore:       text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353347), CachedPage.GetLocation(ToObjectId))); break;
                case OperationType.RepairToWriteOff:    text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId))); break;
                case OperationType.StoreToEquipment:    text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353266), Invoice.LoadReference(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790353079), Pieces)); break;
                case OperationType.StoreToRepair:       text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353188), ProfileRecord2.GetTitle(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDouble(StringTable.GetString(-1790353062), Quantity)); break;
                case OperationType.StoreToStore:        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353347), CachedPage.GetLocation(ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790353079), Pieces)); break;
                case OperationType.StoreToWriteOff:     text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLong(StringTable.GetString(-1790353079), Pieces)); break;
            }

            // Comment and the posted flag close every full description. IsDeleted appears only in
            // the change form.
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Comment));
            text.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790353332), IsPosted));
        }
        else {
            // Loads the stored row by Id on the main connection. Callers must build this text
            // before writing the new values, or both sides would show the same data. With Id 0
            // nothing is read, so every current value is compared with the constructor defaults.
            StockOperation stored = new StockOperation();
            stored.LoadById(Id);
            // Each Format*Change call receives the current value first and the stored value
            // second.
            text.AppendLine(TextFormatter.FormatDateChange(StringTable.GetString(-1790370310), Date, stored.Date));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790361936), DbRecord.GetCategoryById(EmployeeId), DbRecord.GetCategoryById(stored.EmployeeId)));
            // Only the current RepairId decides whether repair lines appear. If it is 0 and the
            // stored one is not, no repair change is reported.
            if (RepairId != 0L) {
                text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353111), LedgerEntry2.GetTitle(RepairId), LedgerEntry2.GetTitle(stored.RepairId)));
                text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353150), LedgerEntry2.GetReference(RepairId), LedgerEntry2.GetReference(stored.RepairId)));
            }

            // The branch follows the current Type only. A change of type itself produces no line
            // beyond the heading, which names the new type.
            switch (Type) {
                case OperationType.Income:              text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353121), CachedPage.GetLocation(ToObjectId), CachedPage.GetLocation(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353042), ProfileRecord2.GetTitle(FromObjectId), ProfileRecord2.GetTitle(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790353079), Pieces, stored.Pieces));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353062), Quantity, stored.Quantity)); break;
                case OperationType.EquipmentToEquipment: text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId), Invoice.LoadReference(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353266), Invoice.LoadReference(ToObjectId), Invoice.LoadReference(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353165), Cost, stored.Cost)); break;
                case OperationType.EquipmentToRepair:   text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId), Invoice.LoadReference(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353188), ProfileRecord2.GetTitle(ToObjectId), RecordEntry5.GetDisplayName(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(TargetStoreId), PersonRecord.LookupSignature(stored.TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353062), Quantity, stored.Quantity));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353165), Cost, stored.Cost)); break;
                case OperationType.EquipmentToStore:    text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId), Invoice.LoadReference(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353347), CachedPage.GetLocation(TargetStoreId), CachedPage.GetLocation(stored.TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353165), Cost, stored.Cost)); break;
                case OperationType.EquipmentToWriteOff: text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353237), Invoice.LoadReference(FromObjectId), Invoice.LoadReference(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353165), Cost, stored.Cost)); break;
                case OperationType.RepairToEquipment:   text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId), ProfileRecord2.GetTitle(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353266), Invoice.LoadReference(ToObjectId), Invoice.LoadReference(stored.ToObjectId))); break;
                case OperationType.RepairToRepair:      text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId), ProfileRecord2.GetTitle(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353188), ProfileRecord2.GetTitle(ToObjectId), RecordEntry5.GetDisplayName(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(TargetStoreId), PersonRecord.LookupSignature(stored.TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353062), Quantity, stored.Quantity)); break;
                case OperationType.RepairToStore:       text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId), ProfileRecord2.GetTitle(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353347), CachedPage.GetLocation(ToObjectId), CachedPage.GetLocation(stored.ToObjectId))); break;
                case OperationType.RepairToWriteOff:    text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353390), ProfileRecord2.GetTitle(FromObjectId), ProfileRecord2.GetTitle(stored.FromObjectId))); break;
                case OperationType.StoreToEquipment:    text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId), CachedPage.GetLocation(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353266), Invoice.LoadReference(ToObjectId), Invoice.LoadReference(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790353079), Pieces, stored.Pieces)); break;
                case OperationType.StoreToRepair:       text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId), CachedPage.GetLocation(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353188), ProfileRecord2.GetTitle(ToObjectId), RecordEntry5.GetDisplayName(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(TargetStoreId), PersonRecord.LookupSignature(stored.TargetStoreId)));
                                                        text.AppendLine(TextFormatter.FormatDoubleChange(StringTable.GetString(-1790353062), Quantity, stored.Quantity)); break;
                case OperationType.StoreToStore:        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId), CachedPage.GetLocation(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353347), CachedPage.GetLocation(ToObjectId), CachedPage.GetLocation(stored.ToObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790353079), Pieces, stored.Pieces)); break;
                case OperationType.StoreToWriteOff:     text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790353291), CachedPage.GetLocation(FromObjectId), CachedPage.GetLocation(stored.FromObjectId)));
                                                        text.AppendLine(TextFormatter.FormatLongChange(StringTable.GetString(-1790353079), Pieces, stored.Pieces)); break;
            }

            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Comment, stored.Comment));
            text.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790353332), IsPosted, stored.IsPosted));
            // Deletion state is compared only in this form, so a soft delete through Delete shows
            // up in the Save note.
            text.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790352509), IsDeleted, stored.IsDeleted));
        }

        return text.ToString();
    }

    /// <summary>
    /// Получить набор значений документа
    /// </summary>
    /// <returns>
    /// Набор значений
    /// </returns>
    public PropertyBag ToRecord() {
        // Produces the column set Save and TryCreate write, with the key column first so Save can
        // match the row by Id. Type is stored as int, the same width Fill narrows to when reading
        // it back.
        PropertyBag record = new PropertyBag();
        record.Set(StringTable.GetString(-1790399220), Id);
        record.Set(StringTable.GetString(-1790379954), (int)Type);
        record.Set(StringTable.GetString(-1790371086), SourceId);
        record.Set(StringTable.GetString(-1790371129), TargetId);
        record.Set(StringTable.GetString(-1790379590), Date);
        record.Set(StringTable.GetString(-1790397200), Comment);
        record.Set(StringTable.GetString(-1790320586), Reference);
        record.Set(StringTable.GetString(-1790425179), Batch);
        record.Set(StringTable.GetString(-1790383160), RepairId);
        record.Set(StringTable.GetString(-1790336507), Cost);
        record.Set(StringTable.GetString(-1790399010), EmployeeId);
        record.Set(StringTable.GetString(-1790425997), FromObjectId);
        record.Set(StringTable.GetString(-1790426043), ToObjectId);
        record.Set(StringTable.GetString(-1790321886), Quantity);
        record.Set(StringTable.GetString(-1790399861), ExternalId);
        record.Set(StringTable.GetString(-1790426014), Pieces);
        record.Set(StringTable.GetString(-1790407702), TargetStoreId);
        record.Set(StringTable.GetString(-1790371114), IsPosted);
        record.Set(StringTable.GetString(-1790371290), IsDeleted);
        return record;
    }

    /// <summary>
    /// Обновить документ в БД
    /// </summary>
    /// <param name="connection">
    /// Подключение к БД
    /// </param>
    /// <param name="register">
    /// Регистрировать ли изменение
    /// </param>
    /// <returns>
    /// Количество обновлённых записей
    /// </returns>
    public int Save(ref DbConnection connection, bool register) {
        // Must come before the update: BuildDescription(false) re-reads the stored row, and after
        // the write it would find no differences.
        string description = BuildDescription(false);
        // Updates the row whose key column equals Id with every column from ToRecord, and casts
        // the returned count to int.
        int updated = (int)DBIO.UpdateRecordByKey(ref connection, StringTable.GetString(-1790385636), ToRecord(), StringTable.GetString(-1790399220), true);

        // Both operands are plain bools, so & evaluates both. The note is written only when at
        // least one row changed and registration was requested.
        if (updated > 0 & register) {
            new DatabaseRecord(DatabaseRecord.RecordKind.LogContactAsInformation, DatabaseRecord.RecordCategory.Dbupdated).InsertNote(StringTable.GetString(-1790352390) + description);
        }

        return updated;
    }

    /// <summary>
    /// Обновить документ в БД
    /// </summary>
    /// <param name="connection">
    /// Подключение к БД
    /// </param>
    /// <returns>
    /// Количество обновлённых записей
    /// </returns>
    public int Save(ref DbConnection connection) {
        // Registration defaults to true, so this overload always logs a successful change.
        return Save(ref connection, true);
    }

    /// <summary>
    /// Обновить документ в БД
    /// </summary>
    /// <returns>
    /// Количество обновлённых записей
    /// </returns>
    public int Save() {
        // Uses the shared main connection and registers the change.
        return Save(ref DBIO.MainConnection);
    }

    /// <summary>
    /// Обновить документ в БД
    /// </summary>
    /// <param name="register">
    /// Регистрировать ли изменение
    /// </param>
    /// <returns>
    /// Количество обновлённых записей
    /// </returns>
    public int Save(bool register) {
        // Uses the shared main connection with caller-chosen registration.
        return Save(ref DBIO.MainConnection, register);
    }

    /// <summary>
    /// Пометить документ как удалённый
    /// </summary>
    /// <returns>
    /// Выполнено ли удаление
    /// </returns>
    public bool Delete() {
        // A soft delete: the row stays and only the flag changes, logged through Save. Success
        // means exactly one updated row. The flag stays set on the object even when the update
        // fails.
        IsDeleted = true;
        return Save() == 1;
    }

    /// <summary>
    /// Удалить документ из БД
    /// </summary>
    /// <param name="connection">
    /// Подключение к БД
    /// </param>
    /// <returns>
    /// Выполнено ли удаление
    /// </returns>
    public bool Remove(ref DbConnection connection, bool viaEditor, bool confirm) {
        // Built before deleting so the stored row can still be loaded for comparison.
        string description = BuildDescription(false);
        bool deleted = false;

        // With viaEditor, EntityEditor.DeleteRecordCore decides the result, gets the confirm flag,
        // and is always given DBIO.MainConnection. Otherwise DBIO.DeleteRecord runs on the passed
        // connection, and deleted becomes true once that call returns without throwing, since its
        // result is not examined.
        if (viaEditor) {
            deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790385636), Id, false, confirm);
        }
        else {
            DBIO.DeleteRecord(ref connection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), Id, true);
            deleted = true;
        }

        if (deleted) {
            // The log note is added only after a successful delete and uses the description
            // captured before deletion.
            new DatabaseRecord(DatabaseRecord.RecordKind.LogContactAsInformation, DatabaseRecord.RecordCategory.Dbdeleted).InsertNote(StringTable.GetString(-1790352575) + description);
        }

        return deleted;
    }

    /// <summary>
    /// Удалить документ из БД
    /// </summary>
    /// <returns>
    /// Выполнено ли удаление
    /// </returns>
    public bool Remove(bool confirm) {
        // As in Remove(ref, bool, bool), the description must be built while the stored row can still be loaded. The
        // editor call below may remove or alter it.
        string description = BuildDescription(false);
        // Always goes through EntityEditor.DeleteRecordCore on the main connection and returns its
        // verdict, passing confirm along.
        bool deleted = EntityEditor.DeleteRecordCore(DBIO.MainConnection, StringTable.GetString(-1790385636), Id, false, confirm);

        if (deleted) {
            // Uses a different note prefix from the other Remove overload, though the category is
            // the same.
            new DatabaseRecord(DatabaseRecord.RecordKind.LogContactAsInformation, DatabaseRecord.RecordCategory.Dbdeleted).InsertNote(StringTable.GetString(-1790352704) + description);
        }

        return deleted;
    }

    /// <summary>
    /// Рассчитать процент по документу
    /// </summary>
    /// <returns>
    /// Процент
    /// </returns>
    public double CalculateRemainingPercent() {
        // Counts rows returned by a query whose text joins RepairId, Id and Date, with the date
        // formatted for DBIO.ProviderKind. Zero such rows yields exactly 100 without a second
        // query.
        if (DBIO.CountRowsByQuery(ref DBIO.MainConnection, StringTable.GetString(-1790329348) + RepairId.ToString() + StringTable.GetString(-1790370989) + Id.ToString() + StringTable.GetString(-1790352831) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind), true) == 0L) {
            return 100d;
        }
        else if (DatabaseHelper.GetProvider(ref DBIO.MainConnection) == DatabaseKind.PostgreSql) {
            // PostgreSQL gets its own query text, and every other provider the text below. Both
            // take the value of the Cost column name from a single scalar read and return it as
            // the percentage. The provider check looks at the main connection.
            return DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790349912) + RepairId.ToString() + StringTable.GetString(-1790370989) + Id.ToString() + StringTable.GetString(-1790352831) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind) + StringTable.GetString(-1790349856), StringTable.GetString(-1790336507));
        }
        else return DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790349866) + RepairId.ToString() + StringTable.GetString(-1790370989) + Id.ToString() + StringTable.GetString(-1790352831) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind) + StringTable.GetString(-1790342437), StringTable.GetString(-1790336507));
    }

    /// <summary>
    /// Найти связанный документ и привязать его
    /// </summary>
    /// <returns>
    /// Найден ли связанный документ
    /// </returns>
    public bool CreateCounterpart() {
        // Duplicates are processed first so that the lookup below works on the reordered rows.
        RemoveDuplicateRecords();
        // Looks up the key of a row matched on this Id, RepairId, Date and ExternalId. The last
        // argument names the ExternalId column.
        long linkedId = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), StringTable.GetString(-1790350060) + Id.ToString() + StringTable.GetString(-1790341163) + RepairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind) + StringTable.GetString(-1790339264) + ExternalId.ToString(), StringTable.GetString(-1790399861));

        // A result of 0 is treated as not found. Otherwise the ExternalId values of the two rows
        // are swapped through LinkRecords and true is returned.
        if (linkedId != 0L) {
            LinkRecords(Id, linkedId);
            return true;
        }
        else return false;
    }

    /// <summary>
    /// Найти связанный документ и привязать его
    /// </summary>
    /// <returns>
    /// Найден ли связанный документ
    /// </returns>
    public bool CreateCounterpartReverse() {
        RemoveDuplicateRecords();
        // Same flow as CreateCounterpart, but with a different filter fragment before ExternalId
        // and a different last column argument. The two lookups can therefore pick different rows.
        long linkedId = DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), StringTable.GetString(-1790350060) + Id.ToString() + StringTable.GetString(-1790341163) + RepairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind) + StringTable.GetString(-1790329454) + ExternalId.ToString(), StringTable.GetString(-1790383964));

        if (linkedId != 0L) {
            LinkRecords(Id, linkedId);
            return true;
        }
        else return false;
    }

    /// <summary>
    /// Удалить дублирующиеся документы
    /// </summary>
    public void RemoveDuplicateRecords() {
        // Acts only when more than one row shares this RepairId, Date and ExternalId. A count of 0
        // or 1 leaves the table untouched.
        if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790385554) + RepairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind) + StringTable.GetString(-1790329553) + ExternalId.ToString(), true) > 1L) {
            // Collects the key values of the rows matching a query built from RepairId and Date. A
            // null array stops the method.
            long[] ids = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790329348) + RepairId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(Date, DBIO.ProviderKind) + StringTable.GetString(-1790349981), StringTable.GetString(-1790399220), true);
            if (ids == null) return;

            if (ids.Length > 1) {
                // Passes the collected keys to UpdateOrderSequence only when there are at least
                // two; rows are renumbered through that call rather than removed here.
                DBIO.UpdateOrderSequence(ref DBIO.MainConnection, StringTable.GetString(-1790385636), ids, true);
            }
        }
    }

    /// <summary>
    /// Like the getters below, it reads one column of the row whose key column equals id, on the
    /// main connection, without loading the whole document.
    /// </summary>
    public static long GetEmployeeId(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
    }

    public static long GetRepairId(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790383160), StringTable.GetString(-1790399220));
    }

    public static double GetCost(long id) {
        return DBIO.GetDoubleField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790336507), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Получить примечания в БД
    /// </summary>
    /// <param name="id">
    /// ID документа
    /// </param>
    /// <returns>
    /// Примечания
    /// </returns>
    public static string GetNote(long id) {
        return DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Получить дату документа в БД
    /// </summary>
    /// <param name="id">
    /// ID документа
    /// </param>
    /// <returns>
    /// Дата документа
    /// </returns>
    public static DateTime GetDate(long id) {
        // .Value throws InvalidOperationException if the returned date is null, so the row must
        // exist and carry a date.
        return DBIO.GetDateField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790379590), StringTable.GetString(-1790399220)).Value;
    }

    public static long GetBatch(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790425179), StringTable.GetString(-1790399220));
    }

    public static long GetReference(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790320586), StringTable.GetString(-1790399220));
    }

    public static long GetTargetId(long id) {
        return GetTargetId(ref DBIO.MainConnection, id);
    }

    /// <summary>
    /// Overload for callers working on their own connection, which is passed by reference to DBIO.
    /// </summary>
    public static long GetTargetId(ref DbConnection connection, long id) {
        return DBIO.GetLongField(ref connection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790371129), StringTable.GetString(-1790399220));
    }

    public static long GetSourceId(long id) {
        return GetSourceId(ref DBIO.MainConnection, id);
    }

    /// <summary>
    /// Connection overload, mirroring GetTargetId.
    /// </summary>
    public static long GetSourceId(ref DbConnection connection, long id) {
        return DBIO.GetLongField(ref connection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790371086), StringTable.GetString(-1790399220));
    }

    public static long GetTargetStoreId(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790407702), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Получить тип документа по ID
    /// </summary>
    /// <param name="id">
    /// ID документа
    /// </param>
    /// <returns>
    /// Тип документа
    /// </returns>
    public static OperationType GetOperationType(long id) {
        // Narrowed through int exactly as Fill does, so both paths give the same enum value for
        // the same row.
        return (OperationType)(int)DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790379954), StringTable.GetString(-1790399220));
    }

    public static long GetFromObjectId(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790425997), StringTable.GetString(-1790399220));
    }

    public static long GetToObjectId(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790426043), StringTable.GetString(-1790399220));
    }

    public static double GetQuantity(long id) {
        return DBIO.GetDoubleField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790321886), StringTable.GetString(-1790399220));
    }

    public static long GetExternalId(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
    }

    public static long GetPieces(long id) {
        return DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790426014), StringTable.GetString(-1790399220));
    }

    public static long? GetNullablePieces(long id) {
        object value = DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, StringTable.GetString(-1790426014), StringTable.GetString(-1790399220));
        // The field value is boxed to object and, unless null, converted back with
        // Convert.ToInt64.
        return value == null ? (long?)null : Convert.ToInt64(value);
    }

    /// <summary>
    /// Получить количество документов
    /// </summary>
    /// <returns>
    /// Количество документов
    /// </returns>
    public static int CountAll() {
        // Returns GetNextOrderValue over the key column with an empty filter, narrowed to int; a
        // result above int.MaxValue wraps in unchecked code.
        return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountPending() {
        // Same shape as CountAll, but through GetPreviousOrderValue.
        return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int CountOpen() {
        // Same shape again, through ComputeMoveStep over the whole table.
        return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// Получить количество документов
    /// </summary>
    /// <returns>
    /// Количество документов
    /// </returns>
    public static int CountUnfiltered() {
        // An empty condition counts every row, including soft-deleted ones, as no filter is added.
        return CountWhere(string.Empty);
    }

    /// <summary>
    /// Получить количество документов, удовлетворяющих условиям
    /// </summary>
    /// <param name="condition">
    /// Дополнительные условия
    /// </param>
    /// <returns>
    /// Количество документов, удовлетворяющих условиям
    /// </returns>
    public static int CountWhere(string condition) {
        // The condition string goes to CountRecords as given and the count is narrowed to int.
        return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790385636), condition, true);
    }

    /// <summary>
    /// Получить количество документов, удовлетворяющих условиям
    /// </summary>
    /// <param name="connection">
    /// Подключение к БД
    /// </param>
    /// <param name="condition">
    /// Дополнительные условия
    /// </param>
    /// <returns>
    /// Количество документов, удовлетворяющих условиям
    /// </returns>
    public static int CountWhere(ref DbConnection connection, string condition) {
        // Same count on a caller-supplied connection.
        return (int)DBIO.CountRecords(ref connection, StringTable.GetString(-1790385636), condition, true);
    }

    public static long FindIdOnDate(ref DbConnection connection, long id, DateTime date) {
        // Returns the Reference column from a row matched on id and date. Unlike most members, the
        // date is formatted for the provider of the passed connection rather than
        // DBIO.ProviderKind.
        return DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790385636), StringTable.GetString(-1790320586), StringTable.GetString(-1790385554) + id.ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(date, DBIO.GetProviderKind(ref connection)), StringTable.GetString(-1790370001));
    }

    public static void UpdateRecord(long id) {
        // The bag holds only the repair-id column and the employee column, so no other column of
        // the matched rows is touched.
        PropertyBag record = new PropertyBag();

        record.Set(StringTable.GetString(-1790383160), id);
        record.Set(StringTable.GetString(-1790399010), LedgerEntry2.GetStatus(id));

        // The repair-id column is the key here, so rows are matched by repair id rather than by
        // document Id.
        DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790385636), record, StringTable.GetString(-1790383160), true);
    }

    /// <summary>
    /// Удалить документ
    /// </summary>
    /// <param name="id">
    /// ID
    /// </param>
    public static void DeleteRecord(long id) {
        // A hard delete with no log note, unlike Remove. The filter begins with the same prefix
        // RemoveDuplicateRecords puts before RepairId.
        DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790385554) + id.ToString(), true);
    }

    public static long FindIdByNumber(ref DbConnection connection, long number) {
        // Returns the TargetId column from the row matched by number, with an empty final
        // argument.
        return DBIO.GetLongScalarFiltered(ref connection, StringTable.GetString(-1790385636), StringTable.GetString(-1790371129), StringTable.GetString(-1790426027) + number.ToString(), string.Empty);
    }

    public static void LinkRecords(long id, long linkedId) {
        // Exchanges the ExternalId column values of the two rows on the main connection;
        // CreateCounterpart and CreateCounterpartReverse call it after a match.
        DBIO.SwapOrderValues(ref DBIO.MainConnection, StringTable.GetString(-1790385636), id, linkedId, StringTable.GetString(-1790399861), true);
    }

    /// <summary>
    /// Builds a filter from two optional ids, reads the matching rows, and writes each one back by
    /// its key. For example, firstId 0 and secondId 42 leave the first condition empty, keep the
    /// default field, and build the second condition with 42.
    /// </summary>
    public static void UpdateRecordsBetween(ref DbConnection connection, long firstId, long secondId) {
        string firstCondition = string.Empty;
        string field = StringTable.GetString(-1790349954);

        // A nonzero firstId adds its own condition and switches the selected field to the
        // alternative text.
        if (firstId != 0L) {
            firstCondition = StringTable.GetString(-1790349995) + firstId.ToString() + StringTable.GetString(-1790397364);
            field = StringTable.GetString(-1790350166);
        }

        string secondCondition;
        // A zero secondId uses a fixed fragment instead of a condition on an id.
        if (secondId == 0L) {
            secondCondition = StringTable.GetString(-1790350335);
        }
        else secondCondition = StringTable.GetString(-1790385554) + secondId.ToString() + StringTable.GetString(-1790397364);

        PropertyBag[] records;
        // The provider is read from the main connection even though the rows are read through the
        // passed one.
        if (DatabaseHelper.GetProvider(ref DBIO.MainConnection) == DatabaseKind.PostgreSql) {
            records = DBIO.ReadRecords(ref connection, StringTable.GetString(-1790350313) + field + StringTable.GetString(-1790349531) + firstCondition + secondCondition + StringTable.GetString(-1790349517), false, true);
        }
        else records = DBIO.ReadRecords(ref connection, StringTable.GetString(-1790349783) + field + StringTable.GetString(-1790349531) + firstCondition + secondCondition + StringTable.GetString(-1790350859), false, true);

        // Every row read is written back to the document table on the main connection, keyed by
        // the Id column.
        foreach (PropertyBag record in records) {
            DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790385636), record, StringTable.GetString(-1790399220), true);
        }
    }

    public static long UpdateWithAmount(ref DbConnection connection, long id, double amount) {
        // Writes only the key and one amount column that Fill and ToRecord do not include, so a
        // loaded instance never shows this value.
        PropertyBag record = new PropertyBag();

        record.Set(StringTable.GetString(-1790399220), id);
        record.Set(StringTable.GetString(-1790351127), amount);

        // Returns the update count as given by UpdateRecordByKey, without narrowing it to int.
        return DBIO.UpdateRecordByKey(ref connection, StringTable.GetString(-1790385636), record, StringTable.GetString(-1790399220), true);
    }
}

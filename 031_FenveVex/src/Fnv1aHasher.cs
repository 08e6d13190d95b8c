/// <summary>
/// Pairs a 32-bit FNV-1a string hash with RecordEntry5, an object that mirrors one row of a
/// database table. RecordEntry5 reads a row through Load and builds a PropertyBag with ToValues for
/// Save, Update, Activate and Deactivate. It writes a log note after each successful write.
/// Describe and BuildDescription build that note; the partial form reloads the stored row, so it
/// must run before the row is changed or removed. Static helpers read single columns, counts and
/// new keys from the same table, and DeleteWhere runs a templated statement and then resynchronises
/// the affected records.
/// </summary>
internal sealed class Fnv1aHasher
{
    /// <summary>
    /// Returns 0 for null and the offset basis 2166136261 for an empty string. Each UTF-16 char is
    /// XORed whole into the hash before the multiply by the FNV prime, so non-ASCII text hashes
    /// differently from byte-wise FNV-1a over its UTF-8 bytes.
    /// </summary>
    internal static uint ComputeHash(string text)
    {
        uint hash = default(uint);
        if (text != null)
        {
            hash = 2166136261u;
            // unchecked lets the multiply wrap modulo 2^32; for "a" the first step is (97 ^
            // 2166136261) * 16777619.
            for (int i = 0; i < text.Length; i++)
                hash = unchecked((uint)(text[i] ^ hash) * 16777619u);
        }

        return hash;
    }
}
/// <summary>
/// Holds one row of the table keyed by the Id column. Id keeps the value from
/// Sentinels.GetUnsetValue() until Save assigns a key.
/// </summary>
internal sealed class RecordEntry5
{
    #region Свойства
    public long Id;             // Код группы
    public bool IsEnabled;      // Групповая печать
    /// <summary>
    /// Passed to Setting.LoadName to get a display name for descriptions and for the composed
    /// Description column. A change in it makes Update recalculate rates.
    /// </summary>
    public long Amount;         // Код связанной группы
    public string Name;         // Наименование
    /// <summary>
    /// Filled by Load, but ToValues never writes this field: the stored Description is rebuilt from
    /// Name and Amount.
    /// </summary>
    public string Description;  // тип принтера
    public string Code;         // Примечание
    #endregion

    #region Constructors
    // Пустой контруктор
    public RecordEntry5()
    {
        // Save treats this sentinel as having no key yet and generates one.
        Id = Sentinels.GetUnsetValue();     // Код группы
        IsEnabled = false;                  // Групповая печать
        Amount = 0L;                        // Код связанной группы
        Name = string.Empty;                // Наименование
        Description = string.Empty;         // тип принтера
        Code = string.Empty;                // Примечание
    }

    // Загрузка свойств из базы данных
    public RecordEntry5 Load(long id)
    {
        // Id is taken from the argument, not read back from the row.
        this.Id = (int)id;
        PropertyBag values = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), id, StringTable.GetString(-1790399220), true);
        IsEnabled = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790395357)));
        Name = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734)));
        Code = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790397200)));
        Description = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790345471)));
        Amount = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790407846)), 0L);

        return this;
    }

    public PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), Id);
        values.Set(StringTable.GetString(-1790395357), IsEnabled);
        values.Set(StringTable.GetString(-1790407846), Amount);
        values.Set(StringTable.GetString(-1790399734), Name);
        // When the setting read here is on, the Description column gets Setting.LoadName(Amount),
        // a separator and Name; otherwise it gets just Name. The setting is read from the database
        // on every call.
        values.Set(StringTable.GetString(-1790345471), ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426660)) ? (Setting.LoadName(Amount) + StringTable.GetString(-1790345455) + Name) : Name);
        values.Set(StringTable.GetString(-1790397200), Code);

        return values;
    }

    /// <summary>
    /// Discards the previous Amount that BuildDescription reports.
    /// </summary>
    public string Describe(bool full)
    {
        long previousAmount;
        return BuildDescription(full, out previousAmount);
    }

    // Формирование строки с информацией об объекте
    // Если Flag = True - то выводим все
    public string BuildDescription(bool full, out long previousAmount)
    {
        // With full false, this loads the stored row by Id, pairs each current value with the
        // stored one and reports the stored Amount through previousAmount. With full true, it
        // lists only the current values and previousAmount is 0. Description is never part of the
        // text.
        System.Text.StringBuilder text = new System.Text.StringBuilder();

        if (full)
        {
            previousAmount = 0L;
            text.AppendLine(TextFormatter.FormatBool(StringTable.GetString(-1790373807), IsEnabled));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364587), Setting.LoadName(Amount)));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), Name));
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Code));
        }
        else
        {
            // A fresh object is loaded here, so this reads the database state, not this instance.
            // Called after the row is updated or deleted, it would compare against the new state.
            RecordEntry5 stored = new RecordEntry5().Load(Id);
            previousAmount = stored.Amount;
            text.AppendLine(TextFormatter.FormatBoolChange(StringTable.GetString(-1790373807), IsEnabled, stored.IsEnabled));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364587), Setting.LoadName(Amount), Setting.LoadName(stored.Amount)));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), Name, stored.Name));
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Code, stored.Code));
        }

        return text.ToString();
    }

    // Запись группы принтера в базу данных
    public bool Save()
    {
        // A new key is generated only for an unset Id; an Id the caller set is inserted as is.
        if (Id == Sentinels.GetUnsetValue()) Id = GenerateId();
        PropertyBag values = ToValues();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), values, true);
        if (saved) new DatabaseRecord(DatabaseRecord.RecordKind.PrinterGroup, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790345445) + Describe(true));
        return saved;
    }

    // Обновление группы принтера в базе данных
    public int Update()
    {
        return this.Update(true);
    }

    public int Update(bool writeLog)
    {
        string description;
        long previousAmount;
        // Must run before UpdateRecordByKey: it reloads the stored row to build the change note
        // and capture the old Amount, which would otherwise already equal the new values.
        description = BuildDescription(false, out previousAmount);
        int updated = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), ToValues(), StringTable.GetString(-1790399220), true);

        if (updated > 0)
        {
            // After a successful update, the records that Invoice.FindPaymentIds returns for this
            // Id are resynchronised. If Amount changed, for example from 3 to 5,
            // MovementReports.RecalculateAllRates runs over the whole connection.
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, Invoice.FindPaymentIds(Id));
            if (previousAmount != Amount) MovementReports.RecalculateAllRates(ref ExtControls.DBIO.MainConnection);
            if (writeLog) new DatabaseRecord(DatabaseRecord.RecordKind.PrinterGroup, DatabaseRecord.RecordCategory.Updated).InsertNote(StringTable.GetString(-1790345554) + description);
        }

        return updated;
    }

    // Удаление группы принтера из базы данных
    public bool Delete(bool confirm)
    {
        // Built before the delete because the partial description reloads the stored row.
        string description = Describe(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), this.Id, false, confirm);
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.PrinterGroup, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790345531) + description);
        return deleted;
    }

    //Установить и сохранить
    public bool Activate()
    {
        // Returns false without a database write when already enabled. If the update affects no
        // rows, IsEnabled still stays true in memory.
        if (IsEnabled) return false;
        IsEnabled = true;
        int updated = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), ToValues(), StringTable.GetString(-1790399220), true);
        if (updated > 0) new DatabaseRecord(DatabaseRecord.RecordKind.PrinterGroup, DatabaseRecord.RecordCategory.Updated).InsertNote(StringTable.GetString(-1790345708) + Name + StringTable.GetString(-1790375182));
        return updated > 0;
    }

    //Установить и сохранить
    public bool Deactivate()
    {
        // Mirrors Activate: there is no write when already disabled.
        if (!IsEnabled) return false;
        IsEnabled = false;
        int updated = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), ToValues(), StringTable.GetString(-1790399220), true);
        if (updated > 0) new DatabaseRecord(DatabaseRecord.RecordKind.PrinterGroup, DatabaseRecord.RecordCategory.Updated).InsertNote(StringTable.GetString(-1790345708) + Name + StringTable.GetString(-1790375223));
        return updated > 0;
    }
    #endregion

    #region Вспомогательные функции
    // Признак является ли принтер групповым
    public static bool Exists(long id)
    {
        // Reads the same column that Load maps to IsEnabled, for the row with this id.
        return ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), id, StringTable.GetString(-1790395357), StringTable.GetString(-1790399220));
    }

    // Весь путь
    public static string GetCode(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), id, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }

    // Путь
    public static string GetName(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    // Тип принтера
    public static string GetDisplayName(long id)
    {
        // Reads the stored Description column, the value that ToValues composes from Name and
        // Amount.
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), id, StringTable.GetString(-1790345471), StringTable.GetString(-1790399220));
    }

    // Связанная группа принтера
    public static long GetAmount(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), id, StringTable.GetString(-1790407846), StringTable.GetString(-1790399220));
    }

    // Код нового объекта
    public static int GetCount()
    {
        // Uses GetNextOrderValue on the Id column. GetMaximum and GenerateId both call
        // ComputeMoveStep with the same arguments and so return the same value.
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), StringTable.GetString(-1790399220), string.Empty);
    }

    // Номер нового объекта
    public static int GetMaximum()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), StringTable.GetString(-1790399220), string.Empty);
    }

    // Количество объектов
    public static int GenerateId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), StringTable.GetString(-1790399220), string.Empty);
    }

    // Количество объектов с пустым условием
    public static int CountAll()
    {
        return CountWhere(string.Empty);
    }

    // Количество объектов с условием
    public static int CountWhere(string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379577), condition, true);
    }

    // Заставляет принтеры обновить свои данные
    public static void DeleteAll(ref System.Data.Common.DbConnection connection)
    {
        // Zero for both ids means no filter, so the statement runs without a condition and the
        // sync step falls through to SyncSourceData.
        DeleteWhere(ref connection, 0L, 0L);
    }

    // Заставляет принтеры обновить свои данные
    // Записывает цель обновления, если задан код принтера, то для принтера, если задан код группы, то для всей группы принтеров, иначе для всех принтеров
    public static void DeleteWhere(ref System.Data.Common.DbConnection connection, long printerId, long groupId)
    {
        // The same setting that ToValues checks chooses between one fixed statement and a template
        // that TemplateText.SelectByFormat picks from three variants by provider kind.
        bool featureEnabled = ExtControls.DBIO.GetSettingBool(ref connection, StringTable.GetString(-1790426660));
        string condition = string.Empty;
        string sql;
        if (!featureEnabled)
        {
            sql = StringTable.GetString(-1790346877);
        }
        else
        {
            string sqlFirst = StringTable.GetString(-1790346773);
            string sqlSecond = StringTable.GetString(-1790346910);
            string sqlThird = StringTable.GetString(-1790347034);
            sql = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, sqlFirst, sqlSecond, sqlThird);
        }

        // Zero means an id was not given. With both ids set, say printer 7 and group 2, the two
        // fragments are joined with a separator; with only one, its fragment stands alone.
        if (printerId != 0L) condition = StringTable.GetString(-1790347153) + printerId.ToString();
        if (groupId != 0L) condition = StringUtils.JoinWithSeparator(condition, StringTable.GetString(-1790347193) + groupId.ToString(), StringTable.GetString(-1790397364));
        // The named parameter is filled only when a condition exists; otherwise the statement runs
        // unfiltered.
        if (condition != string.Empty) sql = TemplateText.SetNamedParameter(sql, condition, string.Empty);

        ExtControls.DBIO.ExecuteConnectionParams(ref connection, sql, true, null);

        // The sync scope follows the same precedence: a printer id wins over a group id, and with
        // neither the whole source data is resynchronised.
        if (printerId != 0L) DataSyncHelper.SyncRecords(ref connection, Invoice.FindNoteIds(printerId));
        else if (groupId != 0L) DataSyncHelper.SyncRecords(ref connection, Invoice.FindPaymentIds(groupId));
        else DataSyncHelper.SyncSourceData(ref connection);
    }
    #endregion
}

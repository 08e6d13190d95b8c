/// <summary>
/// Mirrors one row of a second table with just an Id and a Name, using the same Id and Name column
/// keys as RecordEntry5. Save, Update and Delete write through ExtControls.DBIO and add a log note
/// on success. Describe builds the note text, and its partial form must be built before the row
/// changes. GetAll loads every row into an array, and the static helpers read names, counts and new
/// keys.
/// </summary>
public sealed class NamedItem
{
    #region Свойства
    public long Id;       // Код группы
    public string Name;   // Наименование
    #endregion

    #region Constructors
    // Пустой контруктор
    public NamedItem()
    {
        Id = Sentinels.GetUnsetValue();     // Код группы
        Name = string.Empty;                // Наименование
    }

    // Загрузка свойств из базы данных
    public NamedItem Load(long id)
    {
        // Name is looked up with a separate single-column read; Load does not check that the row
        // exists.
        Id = id;
        Name = GetName(Id);
        return this;
    }

    public string Describe(bool full)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();

        if (full)
        {
            text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Name));
        }
        else
        {
            // The stored name used for comparison comes from a RecordEntry set up with WithId(Id),
            // not from this class's GetName.
            RecordEntry stored = new RecordEntry();
            stored.WithId(Id);
            text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Name, stored.recordName));
        }

        return text.ToString();
    }


    private PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Put(StringTable.GetString(-1790399220), Id);
        values.Put(StringTable.GetString(-1790399734), Name);
        return values;
    }

    // Запись группы принтера в базу данных
    public bool Save(bool writeLog, bool showErrors)
    {
        // Only an unset Id gets a generated key.
        if (Id == Sentinels.GetUnsetValue()) Id = GenerateId();
        PropertyBag values = ToValues();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), values, showErrors);
        // & evaluates both operands, but the note is still written only when the insert succeeded
        // and writeLog is true.
        if (saved & writeLog) new DatabaseRecord(DatabaseRecord.RecordKind.Group, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790375516) + Describe(true));
        return saved;
    }

    //Обновление группы принтера в базе данных
    public int Update(bool writeLog, bool showErrors)
    {
        string description = string.Empty;
        // The change note is built before the update so it compares against the stored row. It is
        // skipped entirely when no log is wanted.
        if (writeLog) description = Describe(false);
        int updated = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), ToValues(), StringTable.GetString(-1790399220), showErrors);
        if (updated > 0 & writeLog) new DatabaseRecord(DatabaseRecord.RecordKind.Group, DatabaseRecord.RecordCategory.Updated).InsertNote(StringTable.GetString(-1790375469) + description);
        return updated;
    }

    //Удаление группы принтера из базы данных
    public bool Delete(bool confirm)
    {
        // Described before deletion, since the partial form reads the stored state.
        string description = Describe(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), Id, false, confirm);
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Group, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790375554) + description);
        return deleted;
    }
    #endregion

    #region Вспомогательные функции
    // Функция для вычисления имени группы принтеров
    public static string GetName(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    public static NamedItem[] GetAll()
    {
        // Загрузка таблицы
        System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790375703), ref ExtControls.DBIO.MainConnection, true);
        System.Data.Common.DbDataReader reader = null;
        // When the query fails, the error goes to HandleError and the caller gets an empty array
        // rather than null.
        try { reader = DatabaseHelper.ExecuteReader(command); }
        catch (System.Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790369598));
            return new NamedItem[0];
        }

        NamedItem[] items = new NamedItem[0];
        NamedItem item;

        // Id falls back to 0 and Name to empty through the converters, and each row is appended in
        // reader order.
        while (reader.Read())
        {
            item = new NamedItem();
            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            ArrayUtils.Append(ref items, item, false);
        }

        reader.Close();

        return items;
    }

    // Код нового объекта
    public static long GetMaxId()
    {
        // Uses GetNextOrderValue, while GetCount and GenerateId both call ComputeMoveStep with
        // identical arguments.
        return ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), StringTable.GetString(-1790399220), string.Empty);
    }

    // Номер нового объекта
    public static int GetCount()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), StringTable.GetString(-1790399220), string.Empty);
    }

    // Количество объектов
    public static int GenerateId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), StringTable.GetString(-1790399220), string.Empty);
    }

    // Количество объектов с пустым условием
    public static int CountAll()
    {
        return CountWhere(string.Empty);
    }

    // Количество объектов с условием
    public static int CountWhere(string condition)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409768), condition, true);
    }
    #endregion
}

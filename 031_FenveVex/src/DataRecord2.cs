/*
 * Maps a row of [FenveVex].[s_users] to a user object and back, through the shared
 * ExtControls.DBIO main connection. Load fills the fields from a row, and ToRow builds the row
 * that gets written. TrySave, SaveRecords and Delete do the writes and, when asked, log a note
 * built by BuildChangeSummary. For an existing record that summary reloads the stored row, so it
 * has to be taken before the write. Static helpers read single fields, ids and counts from the
 * same table.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

/// <summary>
/// Работа с данными пользователей. Запись и чтение в БД
/// </summary>
public sealed class DataRecord2
{
    public long Id; // Код пользователя
    public string Title; // ФИО пользователя
    public long Kind; // Роль пользователя

    public DateTime? CreatedAt; // Дата создания записи
    public DateTime? UpdatedAt; // Дата обновления записи

    public DataRecord2()
    {
        // Id starts at the unset sentinel so that TrySave knows it must assign a new id from
        // GetNextId.
        this.Id = Sentinels.GetUnsetValue();
        this.Title = string.Empty;
        this.Kind = 0;

        // CreatedAt defaults to the time of construction, while UpdatedAt stays null until Load or
        // a save with updateDate sets it.
        this.CreatedAt = DateTime.Now;
    }

    public string GetKindLabel()
    {
        // Only 1 and 2 are known roles; every other value, including the default 0, gives the
        // undefined label.
        if (Kind == 1)
            return "Администратор";
        else if (Kind == 2)
            return "Пользователь";
        else
            return "Неопределенно";
    }

    /// <summary>
    /// Загрузка записи из БД по коду
    /// </summary>
    public DataRecord2 Load(long id)
    {
        this.Id = (int)id;
        // Reads the row whose id column equals id, and ValueConverter turns each stored value into
        // its field's type, with 0 as the fallback for the role.
        PropertyBag row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", id, "id", true);
        this.Title = ValueConverter.ToStringOrEmpty(row.Get("fio"));
        this.Kind = ValueConverter.ToInt64(row.Get("role"), 0L);
        this.CreatedAt = ValueConverter.ToNullableDateTime(row.Get("create_dt"));
        this.UpdatedAt = ValueConverter.ToNullableDateTime(row.Get(StringTable.GetString(-1790399170)));
        return this;
    }

    /// <summary>
    /// Формирование строки для записи в БД
    /// </summary>
    public PropertyBag ToRow()
    {
        PropertyBag row = new PropertyBag();
        row.Set("id", Id);
        row.Set("fio", Title);
        row.Set("role", Kind);
        // A null date is written as a fixed StringTable value rather than as a DateTime.
        row.Set("create_dt", CreatedAt.HasValue ? (object)CreatedAt.Value : StringTable.GetString(-1790423596));
        row.Set(StringTable.GetString(-1790399170), UpdatedAt.HasValue ? (object)UpdatedAt.Value : StringTable.GetString(-1790423596));
        return row;
    }

    /// <summary>
    /// For a new record the summary lists the current name and role. Otherwise each line pairs the
    /// current value with the value reloaded by Id, so the summary only shows real differences if
    /// it is built before the write.
    /// </summary>
    public string BuildChangeSummary(bool isNew)
    {
        StringBuilder sb = new StringBuilder();
        string kindText = GetKindLabel();
        if (isNew)
        {
            sb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), Title));
            sb.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790363566), kindText));
        }
        else
        {
            DataRecord2 previous = new DataRecord2().Load(Id);
            sb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), Title, previous.Title));
            sb.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790363566), kindText, previous.GetKindLabel()));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Запись объекта в БД (для формирования ID и установки Дата создания)
    /// </summary>
    public bool TrySave(bool logChanges, bool updateDate, bool option)
    {
        // A record that still holds the sentinel gets an id before ToRow runs, so the sentinel is
        // never written.
        if (Id == Sentinels.GetUnsetValue())
            Id = GetNextId();
        if (updateDate)
            UpdatedAt = DateTime.Now;
        PropertyBag row = ToRow();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", row, option);
        // A note is logged only when the insert succeeds and logChanges is set.
        if (saved && logChanges)
            new DatabaseRecord(DatabaseRecord.RecordKind.Users, DatabaseRecord.RecordCategory.Add).InsertNote(StringTable.GetString(-1790362737) + BuildChangeSummary(true));
        return saved;
    }

    /// <summary>
    /// Обновление записи в БД
    /// </summary>
    public int SaveRecords(bool logChanges, bool updateDate, bool option)
    {
        if (updateDate)
            UpdatedAt = DateTime.Now;
        string summary = string.Empty;
        // This has to come before UpdateRecordByKey because BuildChangeSummary(false) reloads the
        // stored row for the comparison.
        if (logChanges)
            summary = BuildChangeSummary(false);
        int count = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", ToRow(), "id", option);
        // A note is logged only if at least one row was updated.
        if (count > 0 && logChanges)
            new DatabaseRecord(DatabaseRecord.RecordKind.Users, DatabaseRecord.RecordCategory.Update).InsertNote(StringTable.GetString(-1790362840) + summary);
        return count;
    }

    public bool Delete(bool option)
    {
        // Built before the delete while the stored row can still be reloaded; on success a note is
        // logged whatever the flags are.
        string summary = BuildChangeSummary(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", Id, false, option);
        if (deleted)
            new DatabaseRecord(DatabaseRecord.RecordKind.Users, DatabaseRecord.RecordCategory.Delete).InsertNote(StringTable.GetString(-1790362811) + summary);
        return deleted;
    }

    public static long GetIdByName(string filter)
    {
        // Single quotes are doubled so the name stays inside the SQL literal, for example O'Neil
        // becomes O''Neil; when several rows match, the newest by create_dt wins.
        string sqlText = string.Format("SELECT TOP 1 [id] FROM [FenveVex].[s_users] WHERE [fio] = '{0}' ORDER BY [create_dt] DESC;", filter == null ? null : filter.Replace("'", "''"));
        return ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", "id", sqlText, string.Empty);
    }

    public static string GetNameById(long id)
    {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", id, "fio", "id");
    }

    public static long GetKindById(long id)
    {
        return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", id, "role", "id");
    }

    public static int CountRecords()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", "id", string.Empty);
    }

    public static int GetMaxId()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", "id", string.Empty);
    }

    public static int GetNextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", "id", string.Empty);
    }

    public static int GetFirstId()
    {
        return GetFirstIdByName(string.Empty);
    }

    public static int GetFirstIdByName(string filter)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, "[FenveVex].[s_users]", filter, true);
    }

    public static bool CopyRecordsToOwner(long sourceId, long ownerId)
    {
        bool result = false;
        // Each row read for sourceId is inserted again with a new id from ChangeRecord.MaxId and
        // with ownerId in the owner column. Returns true if at least one insert succeeded, and
        // false if there were no rows.
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790362899) + sourceId.ToString(), false, true);
        foreach (PropertyBag row in rows)
        {
            row.Set("id", ChangeRecord.MaxId());
            row.Set(StringTable.GetString(-1790394710), ownerId);
            if (ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409995), row, true))
                result = true;
        }
        return result;
    }
}

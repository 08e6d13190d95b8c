/*
 * Holds one record with four linked reference codes and their looked-up names, and moves it
 * between a database row, a PropertyBag of column values and its own fields. LoadFromDatabase
 * reads the row by id, fills the codes and texts, then calls LoadNamesFromDatabase to resolve the
 * names on the same connection. LoadFromValues and ToValues map the same column keys in opposite
 * directions, and SaveToDatabase upserts the ToValues result keyed on the record-id column. The
 * four names, CreatedOn and Kind are never read from or written to these column sets.
 */
using static DatabaseRecord;
using System;
using System.Text;
using ExtControls;
using log4net;
using System.Data;
using System.Data.Common;

/// <summary>
/// Запись с кодами и наименованиями связанных справочников
/// </summary>
public sealed partial class DataRecord4 : ICloneable
{
    #region Поля
    public long RecordId; // Код записи
    public string RecordName;
    public long ParentId;
    public string ParentName; // Наименование из справочника - не в модели
    public long SecondaryId;
    public string SecondaryName; // Наименование из справочника - не в модели
    public long TertiaryId;
    public string TertiaryName; // Наименование из справочника - не в модели
    public long LastId;
    public string LastName; // Наименование из справочника - не в модели
    public string FirstNote;
    public string SecondNote;
    public string ThirdNote;
    public DateTime CreatedOn; // Дата документа
    /// <summary>
    /// Set to true only when LoadFromDatabase finds a row, and reset to false by LoadFromValues.
    /// </summary>
    public bool IsLoaded; // Было ли загружено с базы данных
    public string Memo;
    public RecordKind Kind;
    #endregion
    #region Конструктор и основные процедуры связанные с классом
    public DataRecord4()
    { }
    /// <summary>
    /// Получаем дату документа
    /// </summary>
    public DateTime GetCreatedOn()
    {
        return CreatedOn;
    }

    /// <summary>
    /// Задаем дату документа
    /// </summary>
    public void SetCreatedOn(DateTime date)
    {
        CreatedOn = date;
    }
    /// <summary>
    /// Получаем, была ли запись загружена в класс из базы данных
    /// </summary>
    public bool GetIsLoaded()
    {
        return IsLoaded;
    }
    #region Реализация интерфейса ICloneable
    public object Clone()
    {
        // Gives a new instance with every field copied; fields holding references point to the
        // same objects as in the source.
        return this.MemberwiseClone();
    }
    #endregion
    #endregion
    #region Методы конкретной бизнес-логики
    public void SetRecordId(long id)
    {
        // Задаем код записи
        RecordId = id;
    }
    /// <summary>
    /// Загружаем запись из базы данных по коду
    /// </summary>
    public void LoadFromDatabase(DbConnection connection, long id)
    {
        // The query is the StringTable text with the numeric id appended, so only digits are added
        // to it.
        DbCommand command = DBIO.CreateCommand(StringTable.GetString(-1790273709) + id.ToString(), ref connection, true);
        DbDataReader reader = null;
        try
        {
            reader = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            // On failure the error is handed to DBIO and the method returns before any field
            // changes or name lookups, so IsLoaded keeps its earlier value.
            DBIO.HandleError(ex, true, StringTable.GetString(-1790273864));
            return; // Если запись не загрузили - выходим
        }
        // With no matching row the fields keep their earlier values and IsLoaded is not set, yet
        // the names below are still looked up from the codes the object already had.
        if (reader.Read() == true)
        {
            RecordId = id;
            // Загрузили запись
            ParentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395104)], 0);
            SecondaryId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394404)], 0);
            TertiaryId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394579)], 0);
            LastId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790274047)], 0);
            // String
            RecordName = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            FirstNote = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395132)]);
            SecondNote = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395179)]);
            ThirdNote = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397200)]);
            Memo = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790394537)]);
            IsLoaded = true;
        }
        // The reader is closed before LoadNamesFromDatabase runs its own lookups on the same
        // connection.
        reader.Close();
        // Загружаем из БД наименования по кодам
        LoadNamesFromDatabase(connection);
    }
    /// <summary>
    /// Загружаем из БД наименования по кодам
    /// </summary>
    public void LoadNamesFromDatabase(DbConnection connection)
    {
        // Получаем по кодам - наименования
        ParentName = DBIO.GetStringField(ref connection, StringTable.GetString(-1790401334), ParentId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        // A 0 secondary or tertiary code means no link, so the name is empty and no query runs.
        // The parent and last names are always queried, even for code 0.
        SecondaryName = SecondaryId == 0 ? string.Empty : DBIO.GetStringField(ref connection, StringTable.GetString(-1790401425), SecondaryId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        TertiaryName = TertiaryId == 0 ? string.Empty : DBIO.GetStringField(ref connection, StringTable.GetString(-1790400630), TertiaryId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        LastName = DBIO.GetStringField(ref connection, StringTable.GetString(-1790400714), LastId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }
    /// <summary>
    /// Сохраняем запись в базу данных (ключ - код записи)
    /// </summary>
    public void SaveToDatabase(DbConnection connection)
    {
        PropertyBag values = ToValues();
        PropertyBag keys = new PropertyBag();
        // Only the record-id column goes into the key set, so the upsert matches on RecordId, and
        // a RecordId of 0 is passed on as is.
        keys.Set(StringTable.GetString(-1790399220), values.Get(StringTable.GetString(-1790399220)));
        DBIO.UpsertRecord(ref connection, StringTable.GetString(-1790400947), keys, values, true);
    }
    /// <summary>
    /// Заполняем поля из набора значений
    /// </summary>
    public void LoadFromValues(PropertyBag values)
    {
        RecordId = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790399220)), 0);
        ParentId = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790395104)), 0);
        SecondaryId = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790394404)), 0);
        TertiaryId = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790394579)), 0);
        LastId = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790274047)), 0);
        RecordName = ValueConverter.ToStringOrEmpty(values.TryGet(StringTable.GetString(-1790399734)));
        FirstNote = ValueConverter.ToStringOrEmpty(values.TryGet(StringTable.GetString(-1790395132)));
        SecondNote = ValueConverter.ToStringOrEmpty(values.TryGet(StringTable.GetString(-1790395179)));
        ThirdNote = ValueConverter.ToStringOrEmpty(values.TryGet(StringTable.GetString(-1790397200)));
        Memo = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790394537)));
        // Cleared because these values did not come from a database read, even if this object was
        // loaded before.
        IsLoaded = false;
    }
    /// <summary>
    /// Получаем набор значений записи для вставки в таблицу
    /// </summary>
    public PropertyBag ToValues()
    {
        PropertyBag values = new PropertyBag();
        values.Put(StringTable.GetString(-1790399220), RecordId);
        values.Put(StringTable.GetString(-1790395104), ParentId);
        values.Put(StringTable.GetString(-1790394404), SecondaryId);
        values.Put(StringTable.GetString(-1790394579), TertiaryId);
        values.Put(StringTable.GetString(-1790274047), LastId);
        // Null name and note texts are stored as empty strings. Memo is set as it stands on the
        // last line, so it can be null.
        values.Put(StringTable.GetString(-1790399734), RecordName == null ? string.Empty : RecordName);
        values.Put(StringTable.GetString(-1790395132), FirstNote == null ? string.Empty : FirstNote);
        values.Put(StringTable.GetString(-1790395179), SecondNote == null ? string.Empty : SecondNote);
        values.Put(StringTable.GetString(-1790397200), ThirdNote == null ? string.Empty : ThirdNote);
        values.Set(StringTable.GetString(-1790394537), Memo);
        return values;
    }
    #endregion
}

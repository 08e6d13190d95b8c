/*
 * Holds one row of the Users table as an id and a name, and writes it back through DBIO on the
 * main connection. Insert, Update and Delete each run one database call and, only when it
 * succeeds, log a note whose text comes from BuildSummary. For an existing row, BuildSummary
 * reloads the stored row by id into a second instance, so Update and Delete take the summary
 * before they change the table. The static helpers read a single name, counts and the next id from
 * the same table.
 */
using System.Text;

using ExtControls;

//----------------------------------------------------------------------------------
sealed class PersistentRecord
{
  //система
  public long recordId ; //уникальный ид
  public string recordName ; //наименование

  //ИНИЦИАЛИЗАЦИЯ
  public PersistentRecord()//Конструктор
  {
    // Starts with the unset sentinel so that Insert can tell no id has been assigned yet.
    recordId = Sentinels.GetUnsetValue();
    recordName = string.Empty;
  }

  public string BuildSummary(bool isNew)
  {
    StringBuilder strWork = new StringBuilder();

    if (isNew)
    {
      strWork.AppendLine(TextFormatter.FormatLine("<<New>>", recordName));
    }
    else
    {
      // A separate instance reads the stored row, so the unsaved name held here is kept, and the
      // line pairs the current name with the stored one.
      PersistentRecord beanNew = new PersistentRecord();
      beanNew.LoadById(recordId);
      strWork.AppendLine(TextFormatter.FormatChange("<<Change>>", recordName, beanNew.recordName));
    }
    return strWork.ToString();
  }

  public PersistentRecord LoadById(long id)
  {
    recordId = (int)id;
    // Replaces any name held here with the one read from Users for that uid.
    recordName = LookupName(recordId);
    return this;
  }

  //действия элемента
  public bool Insert()
  {
    //присвоение ид происходит при добавлении
    if (recordId == Sentinels.GetUnsetValue())
      recordId = NextRecordId();

    // Built after the id check so that the bag carries a newly assigned uid.
    PropertyBag sqlWork = vsqlGetSql();

    bool ret = DBIO.InsertRecord(ref DBIO.MainConnection,
        "Users", sqlWork, true);

    if (ret)
      new DatabaseRecord(DatabaseRecord.RecordKind.Users, DatabaseRecord.RecordCategory.Added).InsertNote("<<Изменение>>" + BuildSummary(true));

    return ret;
  }

  public bool Delete(bool losStateOnly)
  {
    // Taken before the delete, while BuildSummary's reload can still read the stored row.
    string s = BuildSummary(false);

    bool ret = EntityEditor.DeleteRecordCore(DBIO.MainConnection, "Users", recordId, false, losStateOnly);

    if (ret)
      new DatabaseRecord(DatabaseRecord.RecordKind.Users, DatabaseRecord.RecordCategory.Removed).InsertNote("<<Удаление>>" + s);

    return ret;
  }
  //закрытый регион: действия элемента

  //преобразование
  private PropertyBag vsqlGetSql()
  {
    PropertyBag ret = new PropertyBag();
    ret.Set("uid", recordId);
    ret.Set("name", recordName);
    return ret;
  }
  //закрытый регион:  преобразование

  //статические методы
  //регион: статические методы
  public int Update()
  {
    // Built before the update, so the reload still sees the old stored name and the note pairs it
    // with the new one.
    string s = BuildSummary(false);
    // uid is the key column matched against the bag's uid entry, and any result above zero logs
    // the note.
    int ret = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, "Users", vsqlGetSql(), "uid", true);
    if (ret > 0)
      new DatabaseRecord(DatabaseRecord.RecordKind.Users, DatabaseRecord.RecordCategory.Changed)
        .InsertNote("<<Удаление записей>> " + s);
    return ret;
  }

  public static string LookupName(long id)
  {
    return DBIO.ExecuteAggregate(ref DBIO.MainConnection, "Users", id, "name", "uid", ReadMode.Scalar, true).ToString();
  }

  //служебка
  //регион: служебка

  public static int CountRecords()
  {
    return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, "Users", "uid", string.Empty);
  }

  public static int CountOrphans()
  {
    return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, "Users", "uid", string.Empty);
  }

  //получить следующий уник номер
  public static int NextRecordId()
  {
    return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, "Users", "uid", string.Empty);
  }

  public static int CountDefault()
  {
    return CountByName(string.Empty);
  }

  public static int CountByName(string WhereSpec)
  {
    return (int)DBIO.CountRecords(ref DBIO.MainConnection, "Users", WhereSpec, true);
  }

  //закрытый регион:  служебка
}

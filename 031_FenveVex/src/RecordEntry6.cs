/*
 * Maps one row of a database table onto public fields and moves it to and from the database
 * through ExtControls.DBIO.MainConnection. Column names, queries and labels all come from
 * StringTable. Load fills the fields by key and ToValueBag turns them back into a PropertyBag.
 * Save, Update and Delete write that bag and add a journal note whose text comes from BuildReport.
 * For an existing row, BuildReport reads the stored copy, so Update and Delete build it before
 * they write. The static helpers and the move methods work on the key column and on the column
 * that Load reads into ParentId, filtered by Size and Status.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Drawing;

internal sealed class RecordEntry6
{
	// ДАННЫЕ О ПЕРВИЧНОМ ДОКУМЕНТЕ
	public long Id;								// Внутренний идентификатор первичного документа
	public string Name;								// Внутренний номер первичного документа
	public long Status;								// Тип операции с остатком на складе
	public long Size;								// Код склада
	public string Source;								// Дата создания первичного документа
	public string Target;								// Время создания первичного документа
	public string Notes;								// Оператор создавший первичный документ

	// ПРИЗНАК ПРОВЕДЕНИЯ ДОКУМЕНТА
	public bool IsActive;								// Признак того, что документ был проведён и по нему были вычислены остатки

	// ДОПОЛНИТЕЛЬНЫЕ ДАННЫЕ О ПЕРВИЧНОМ ДОКУМЕНТЕ
	public long ParentId;								// Номер товара, ходившего по данному первичному документу
	public string Comment;								// Примечание

	// Конструктор класса
	public RecordEntry6()
	{
		// Starts with the unset sentinel so that Save can tell a new record apart and give it an
		// Id from NextId.
		Id = Sentinels.GetUnsetValue();
		Name = string.Empty;
		Status = 0;
		Size = 0;
		Source = string.Empty;
		Target = string.Empty;
		Notes = string.Empty;
		IsActive = false;
		ParentId = 0;
		Comment = string.Empty;

		return;
	}

	public string StatusText()
	{
		// Only -1 and 1 have their own texts; every other value, including the constructor's 0,
		// gets the third text.
		if (Status == -1)
			return StringTable.GetString(-1790374787);
		else
			if (Status == 1)
			return StringTable.GetString(-1790373980);
		else
			return StringTable.GetString(-1790373987);
	}

	public RecordEntry6 Load(long id)
	{
		// The Id is stored before the read, so it is set even if some columns come back empty.
		Id = id;

		PropertyBag values = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), id, StringTable.GetString(-1790399220), true);

		Name = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734)));
		// Numeric columns that cannot be converted fall back to 0 rather than throwing in this
		// method.
		Status = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790396571)), 0);
		Size = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790397276)), 0);
		Source = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790398362)));
		Target = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790398345)));
		Notes = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790398396)));
		// Convert.ToBoolean turns a null value into false.
		IsActive = Convert.ToBoolean(values.Get(StringTable.GetString(-1790398382)));
		ParentId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790399861)), 0);
		Comment = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790397200)));

		// Returns this so a caller can chain it, as BuildReport does with new
		// RecordEntry6().Load(Id).
		return this;
	}

	public PropertyBag ToValueBag()
	{
		PropertyBag values = new PropertyBag();
		// The Id goes in under the same key column that Load and Update use to find the row.
		values.Set(StringTable.GetString(-1790399220), Id);
		values.Set(StringTable.GetString(-1790399734), Name);
		values.Set(StringTable.GetString(-1790396571), Status);
		values.Set(StringTable.GetString(-1790397276), Size);
		values.Set(StringTable.GetString(-1790398362), Source);
		values.Set(StringTable.GetString(-1790398345), Target);
		values.Set(StringTable.GetString(-1790398396), Notes);
		values.Set(StringTable.GetString(-1790398382), IsActive);
		values.Set(StringTable.GetString(-1790399861), ParentId);
		values.Set(StringTable.GetString(-1790397200), Comment);

		return values;
	}

	public string BuildReport(bool isNew)
	{
		StringBuilder text = new StringBuilder();

		if (isNew)
		{
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Name));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377105), StatusText()));
			// Size is shown through PersistentItem.GetTitleById, not as the raw number.
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377142), PersistentItem.GetTitleById(Size)));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377240), Source));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377261), Target));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377414), Notes));
			text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), Comment));
		}
		else
		{
			// Loads a fresh copy of the stored row so that each line shows the current value next
			// to the stored one.
			RecordEntry6 stored = new RecordEntry6().Load(Id);
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Name, stored.Name));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377105), StatusText(), stored.StatusText()));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377142), PersistentItem.GetTitleById(Size), PersistentItem.GetTitleById(stored.Size)));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377240), Source, stored.Source));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377261), Target, stored.Target));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790373890), Notes, stored.Notes));
			text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), Comment, stored.Comment));
		}

		return text.ToString();
	}

	/// <summary>
	/// a. Добавить в базу
	/// b. Занести журнал
	/// </summary>
	public bool Save(bool writeLog)
	{
		// The report is built before the Id is assigned; the new-record branch of BuildReport does
		// not read Id.
		string report = BuildReport(true);

		// An Id already set by the caller is kept; only the sentinel value triggers NextId.
		if (Id == Sentinels.GetUnsetValue())
			Id = NextId();

		PropertyBag values = ToValueBag();
		bool result = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), values, true);

		// The journal note is written only when the insert succeeded and the caller asked for
		// logging.
		if (result && writeLog)
			(new DatabaseRecord(DatabaseRecord.RecordKind.StockDocument, DatabaseRecord.RecordCategory.Added)).InsertNote(StringTable.GetString(-1790374089) + report);

		return result;
	}

	/// <summary>
	/// a. Обновить информацию в базе
	/// b. Занести журнал
	/// </summary>
	public int Update(bool writeLog)
	{
		// Built before the update, so the stored copy still holds the old values to compare
		// against.
		string report = BuildReport(false);
		int count = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), ToValueBag(), StringTable.GetString(-1790399220), true);

		// Both operands are plain values, so the single & gives the same result as &&; a note
		// needs at least one updated row and writeLog.
		if (count > 0 & writeLog)
			(new DatabaseRecord(DatabaseRecord.RecordKind.StockDocument, DatabaseRecord.RecordCategory.Changed)).InsertNote(StringTable.GetString(-1790374058) + report);

		return count;
	}

	/// <summary>
	/// a. Удалить информацию из базы
	/// b. Занести журнал
	/// </summary>
	public bool Delete(bool writeLog)
	{
		// Built before the delete, while the stored row can still be loaded for comparison.
		string report = BuildReport(false);
		// writeLog is passed on to DeleteRecordCore, and the journal note below follows whenever
		// the delete returns true.
		bool result = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), Id, false, writeLog);

		if (result)
			(new DatabaseRecord(DatabaseRecord.RecordKind.StockDocument, DatabaseRecord.RecordCategory.Deleted)).InsertNote(StringTable.GetString(-1790374151) + report);

		return result;
	}

	public static int MinId()
	{
		// Each of these helpers casts a long from DBIO to int on the key column with an empty
		// condition.
		return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int MaxId()
	{
		return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int NextId()
	{
		return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790399220), string.Empty);
	}

	public static int NextIdDefault()
	{
		// Passes an empty condition to NextIdFor.
		return NextIdFor(string.Empty);
	}

	public static int NextIdFor(string condition)
	{
		// Returns the int-cast result of CountRecords for the given condition.
		return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), condition, true);
	}

	public static long FindPreviousId(long id)
	{
		// Reads one long for the given id, using the column that Load reads into ParentId and the
		// key column.
		return ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), id, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
	}

	public long LatestRevisionId()
	{
		// The query text is built from Size and Status and reads the column that Load reads into
		// ParentId. The last value is returned; for example, [3, 7, 9] gives 9.
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790374380) + Size.ToString() + StringTable.GetString(-1790374319) + Status.ToString() + StringTable.GetString(-1790398274), StringTable.GetString(-1790399861), true);

		// No matching rows gives 0 instead of an index error.
		if (ids.Length == 0)
			return 0;
		else
			return ids[ids.Length - 1];
	}

	public long FirstRevisionId()
	{
		// Same query as LatestRevisionId but takes the first value, so [3, 7, 9] gives 3, and an
		// empty result gives 0.
		long[] ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790374380) + Size.ToString() + StringTable.GetString(-1790374319) + Status.ToString() + StringTable.GetString(-1790398274), StringTable.GetString(-1790399861), true);

		if (ids.Length == 0)
			return 0;
		else
			return ids[0];
	}

	public bool CanMoveUp()
	{
		// Looks up a neighbouring row's key, using a filter built from ParentId, Size and Status.
		long neighbourId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790399220), StringTable.GetString(-1790383790) + ParentId.ToString() + StringTable.GetString(-1790374812) + Size.ToString() + StringTable.GetString(-1790374319) + Status.ToString(), StringTable.GetString(-1790383964));

		// Because of &&, the swap runs only if the neighbour key is not below MinId. The swap
		// exchanges the two rows' values in the column that Load reads into ParentId.
		return neighbourId >= MinId() && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), neighbourId, Id, StringTable.GetString(-1790399861), true);
	}

	public bool CanMoveDown()
	{
		long neighbourId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790399220), StringTable.GetString(-1790383944) + ParentId.ToString() + StringTable.GetString(-1790374812) + Size.ToString() + StringTable.GetString(-1790374319) + Status.ToString(), StringTable.GetString(-1790383990));

		// A neighbour key of 0 is rejected as well as one above MaxId, and in either case no swap
		// is attempted.
		return neighbourId <= MaxId() && neighbourId != 0L && ExtControls.DBIO.SwapOrderValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), neighbourId, Id, StringTable.GetString(-1790399861), true);
	}
}

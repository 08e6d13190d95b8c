using System;
using System.Text;
using System.Data.Common;
using System.ComponentModel;

using ExtControls;

/// <summary>
/// A price monitoring item stored in sch.PriceListItem and keyed by "Parent"; the Snmp* columns map
/// to Amount, Limit, Code and Description.
/// </summary>
public sealed class ChangeRecord
{
	public long Id;
	public long Amount;
	public long Limit;
	public string Code;
	public string Description;

	public ChangeRecord()
	{
		// The unset sentinel tells SaveRecord to assign a new id.
		Id = Sentinels.GetUnsetValue();
		Amount = 0;
		Limit = 0;
		Code = string.Empty;
		Description = string.Empty;
	}

	/// <summary>Создать объект по указанному идентификатору</summary>
	public ChangeRecord Load(long id)
	{
		Id = id;
		PropertyBag vd = DBIO.ReadRecordByKey(ref DBIO.MainConnection, "sch.PriceListItem", id, "Parent", true);
		// Returns null when no row exists; Id is already overwritten at that point.
		if (vd.Count() == 0) return null;
		Amount = ValueConverter.ToInt64(vd.Get("SnmpOid"),0);
		Limit = ValueConverter.ToInt64(vd.Get("SnmpValue"),0);
		Code = ValueConverter.ToStringOrEmpty(vd.Get("SnmpCreate"));
		Description = ValueConverter.ToStringOrEmpty(vd.Get("SnmpDelete"));
		return this;
	}

	/// <summary>Получить массив значений из объекта</summary>
	public PropertyBag ToValues()
	{
		PropertyBag lp = new PropertyBag();
		lp.Set("Parent", Id);
		lp.Set("SnmpOid", Amount);
		lp.Set("SnmpValue", Limit);
		lp.Set("SnmpCreate", Code);
		lp.Set("SnmpDelete", Description);
		return lp;
	}

	/// <summary>Сформировать строку со значениями объекта</summary>
	public string Describe(bool @new)
	{
		StringBuilder sb = new StringBuilder();
		if (@new)
		{
			sb.AppendLine(TextFormatter.FormatLine("SnmpOid=", DataRecord2.GetNameById(Amount)));
			sb.AppendLine(TextFormatter.FormatLine("SnmpValue=", DbRecord2.GetTitle(Limit)));
			sb.AppendLine(TextFormatter.FormatLine("SnmpCreate", Code));
			sb.AppendLine(TextFormatter.FormatLine("SnmpDelete=", Description));
		}
		else
		{
			// The stored row is reloaded to show old against new values.
			ChangeRecord abi = new ChangeRecord().Load(Id) ?? new ChangeRecord();
			sb.AppendLine(TextFormatter.FormatChange("SnmpOid=", DataRecord2.GetNameById(Amount), DataRecord2.GetNameById(abi.Amount)));
			sb.AppendLine(TextFormatter.FormatChange("SnmpValue=", DbRecord2.GetTitle(Limit), DbRecord2.GetTitle(abi.Limit)));
			sb.AppendLine(TextFormatter.FormatChange("SnmpCreate", Code, abi.Code));
			sb.AppendLine(TextFormatter.FormatChange("SnmpDelete=", Description, abi.Description));
		}
		return sb.ToString();
	}

	/// <summary>Обновить запись в таблице в соответствии со значениями объекта<br></br>
	/// [in ShowLog] Показать сообщение о начале операции<br></br></summary>
	public bool SaveRecord(bool ShowLog, bool force)
	{
		// A new item gets its id from MaxId before the values are written.
		if (Id == Sentinels.GetUnsetValue()) Id = MaxId();
		PropertyBag vd = ToValues();
		bool ret = DBIO.InsertRecord(ref DBIO.MainConnection, "sch.PriceListItem", vd, force);
		if (ret && ShowLog)
			new DatabaseRecord(DatabaseRecord.RecordKind.PriceListItem, DatabaseRecord.RecordCategory.Insert).InsertNote("Создание записи #Новое# "+ Describe(true));
		return ret;
	}

	/// <summary>Обновить записи в таблице в соответствии с id записи в объекте<br></br>
	/// [in ShowLog] Показать сообщение о начале операции<br></br></summary>
	public int SaveRecordAndCount(bool ShowLog, bool force)
	{
		string msg_old = string.Empty;
		// The old values must be captured before the update, or the log would show the new ones.
		if (ShowLog) msg_old = Describe(false);
		int i = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, "sch.PriceListItem", ToValues(), "Parent", force);
		if (i > 0 & ShowLog)
			new DatabaseRecord(DatabaseRecord.RecordKind.PriceListItem, DatabaseRecord.RecordCategory.Update).InsertNote("Создание записи #Было# " + msg_old);
		return i;
	}

	/// <summary>Удаление записи по ID<br></br>
	/// [in ShowLog] Показать сообщение о начале операции<br></br></summary>
	public bool Remove(bool ShowLog)
	{
		// The description is built before deletion, while the row still exists.
		string msg = Describe(false);
		bool ret = EntityEditor.DeleteRecordCore(DBIO.MainConnection, "sch.PriceListItem", Id, false, ShowLog);
		if (ret)
			new DatabaseRecord(DatabaseRecord.RecordKind.PriceListItem, DatabaseRecord.RecordCategory.Delete).InsertNote("Удаление записи #Было# " + msg);
		return ret;
	}

	#region Обертки
	/// <summary>Получить id записи по id родительской</summary>
	public static long FindIdByParent(long id, long snmpoid)
	{
		// Finds the item by parent id together with its SnmpOid value.
		string e = String.Format("Parent={0} and SnmpOid={1}", id, snmpoid);
		return DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, "sch.PriceListItem", "Parent", e, string.Empty);
	}

	/// <summary>Получить значение SnmpOid по id</summary>
	public static long GetAmount(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, "sch.PriceListItem", id, "SnmpOid", "Parent");
	}

	/// <summary>Получить значение SnmpValue по id</summary>
	public static long GetLimit(long id)
	{
		return DBIO.GetLongField(ref DBIO.MainConnection, "sch.PriceListItem", id, "SnmpValue", "Parent");
	}

	/// <summary>Получить значение SnmpCreate по id</summary>
	public static string GetCode(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, "sch.PriceListItem", id, "SnmpCreate", "Parent");
	}

	/// <summary>Получить значение SnmpDelete по id</summary>
	public static string GetDescription(long id)
	{
		return DBIO.GetStringField(ref DBIO.MainConnection, "sch.PriceListItem", id, "SnmpDelete", "Parent");
	}

	#region UID
	/// <summary>Получить максимальное значение</summary>
	public static int NextSequence()
	{
		return (int)DBIO.GetNextOrderValue(ref DBIO.MainConnection, "sch.PriceListItem", "Parent", string.Empty);
	}

	/// <summary>Получить минимальное значение</summary>
	public static int CountAll()
	{
		return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, "sch.PriceListItem", "Parent", string.Empty);
	}

	/// <summary>Получить новый уникальный id </summary>
	public static int MaxId()
	{
		return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, "sch.PriceListItem", "Parent", string.Empty);
	}
	#endregion

	#region NID
	/// <summary>Получить новый уникальный id по коду</summary>
	public static int GetDefaultId()
	{
		return GetIdByKey(string.Empty);
	}


	/// <summary>Получить новый уникальный id по коду</summary>
	public static int GetIdByKey(string code)
	{
		return (int)DBIO.CountRecords(ref DBIO.MainConnection, "sch.PriceListItem", code, true);
	}
	#endregion
	#endregion
}

/// <summary>Позиция в прайс листе</summary>
public sealed class TextPair
{
	public string First = string.Empty;
	public string Second = string.Empty;
	public TextPair()
	{
	}
}

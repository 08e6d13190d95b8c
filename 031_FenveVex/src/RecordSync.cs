/*
 * Writes values built from expression templates back into a table, one update per source row. Each
 * Sync method parses its templates against parentOrder and reads source rows with a SQL filter. It
 * maps each row through the RecordMapper and resolves the templates against the mapped row. It
 * then updates the row, in the table named by nameId, whose psb_Id equals the source row's psb_Id.
 * Results are combined with &=, so every row is processed. The result is true only if each update
 * touched exactly one row, and it is true when there are no source rows.
 */
using System;
using System.Data.Common;

public static class RecordSync
{
	public static int MaxTextLength()
	{
		// Longer strings are cut to their first 250 chars before writing, so a 300-char value
		// keeps chars 0 to 249.
		return 250;
	}
	public static bool SyncAllByFilter(
		ref DbConnection c,
		string person,
		string configuration,
		PropertyBag parentOrder,
		string parentFilter,
		RecordMapper cvtr,
		string nameId)
	{
		ExpressionTemplate parentAdapter = new ExpressionTemplate(parentOrder);
		parentAdapter.Parse(person, true);
		ExpressionTemplate personnelAdapter = new ExpressionTemplate(parentOrder);
		personnelAdapter.Parse(configuration, true);
		PropertyBag[] orders = ExtControls.DBIO.ReadRecords(ref c, parentFilter, true, true);
		bool ret = true;
		// The two target column names are fixed, and nameId is passed on as the table name.
		for (int i = 0; i < orders.Length; i++)
			ret &= SyncOne(ref c, "FenveVexRadiologyUser", "FenveVexRadiologyPersonnel",
				parentAdapter, personnelAdapter, cvtr.Invoke(orders[i]), nameId, ValueConverter.ToInt64(orders[i].Get("psb_Id"), 0L));
		return ret;
	}
	public static bool SyncAllByKey(
		ref DbConnection c,
		string person,
		string configuration,
		PropertyBag parentOrder,
		string parentFilter,
		RecordMapper cvtr,
		string nameId)
	{
		ExpressionTemplate parentAdapter = new ExpressionTemplate(parentOrder);
		parentAdapter.Parse(person, true);
		PropertyBag[] orders = ExtControls.DBIO.ReadRecords(ref c, parentFilter, true, true);
		bool ret = true;
		// Here configuration is the column name, and a single template fills it.
		for (int i = 0; i < orders.Length; i++) ret &= SyncSingleKey(ref c, configuration, parentAdapter, cvtr.Invoke(orders[i]), nameId, ValueConverter.ToInt64(orders[i].Get("psb_Id"), 0L));
		return ret;
	}
	public static bool SyncByIds(
		ref DbConnection c,
		string person,
		string configuration,
		PropertyBag parentOrder,
		string parentFilter,
		RecordMapper cvtr,
		string nameId,
		long[] path)
	{
		// An empty id list returns true without reading anything.
		if (path.Length == 0) return true;
		ExpressionTemplate parentAdapter = new ExpressionTemplate(parentOrder);
		parentAdapter.Parse(person, true);
		ExpressionTemplate personnelAdapter = new ExpressionTemplate(parentOrder);
		personnelAdapter.Parse(configuration, true);
		String personnelAdaptivePathFilter;
		// Appends a WHERE clause, so parentFilter must end where a WHERE can follow; ids {4, 9}
		// are joined into usrId IN (4,9).
		if (ExtControls.DBIO.GetProviderKind(ref c) == DatabaseKind.PostgreSql)
			personnelAdaptivePathFilter = " WHERE (%cfg% IN (" + nameId + ")) AND (usrId IN (" + StringUtils.JoinElements<long>(path, ",", 0L, 0L) + "));"; else personnelAdaptivePathFilter = " WHERE (%cfg% IN (" + nameId + ")) AND (usrId IN (" + StringUtils.JoinElements<long>(path, ",", 0L, 0L) + "));";
		PropertyBag[] orders = ExtControls.DBIO.ReadRecords(ref c, parentFilter + personnelAdaptivePathFilter, true, true);
		bool ret = true;
		for (int i = 0; i < orders.Length; i++) ret &= SyncOne(ref c, "FenveVexRadiologyUser", "FenveVexRadiologyPersonnel",
			parentAdapter, personnelAdapter, cvtr.Invoke(orders[i]), nameId, ValueConverter.ToInt64(orders[i].Get("psb_Id"), 0L));
		return ret;
	}
	public static bool SyncOne(
		ref DbConnection c,
		string firstColumn,
		string secondColumn,
		ExpressionTemplate firstTemplate,
		ExpressionTemplate secondTemplate,
		PropertyBag cfgOrder,
		string tableName,
		long userId)
	{
		string firstValue = firstTemplate.ResolveCurrent(cfgOrder);
		string secondValue = secondTemplate.ResolveCurrent(cfgOrder);
		return WriteRecord(ref c, firstValue, secondValue, firstColumn, secondColumn, tableName, userId);
	}
	public static bool SyncSingleKey(
		ref DbConnection c,
		string column,
		ExpressionTemplate parentAdapter,
		PropertyBag cfgOrder,
		string tableName,
		long userId)
	{
		string value = parentAdapter.ResolveCurrent(cfgOrder);
		return WriteRecordByKey(ref c, value, column, tableName, userId);
	}
	public static bool WriteRecord(
		ref DbConnection c,
		string firstValue,
		string secondValue,
		string firstColumn,
		string secondColumn,
		string tableName,
		long userId)
	{
		if (firstValue.Length > MaxTextLength()) firstValue = firstValue.Substring(0, MaxTextLength());
		if (secondValue.Length > MaxTextLength()) secondValue = secondValue.Substring(0, MaxTextLength());
		PropertyBag row = new PropertyBag();
		row.Set("psb_Id", (object)userId);
		row.Set(firstColumn, firstValue);
		row.Set(secondColumn, secondValue);
		// Success needs exactly one updated row; no match, or several matches, give false.
		return ExtControls.DBIO.UpdateRecordByKey(ref c, tableName, row, "psb_Id", true) == 1L;
	}
	public static bool WriteRecordByKey(
		ref DbConnection c,
		string value,
		string column,
		string tableName,
		long userId)
	{
		if (value.Length > MaxTextLength()) value = value.Substring(0, MaxTextLength());
		PropertyBag row = new PropertyBag();
		row.Set("psb_Id", (object)userId);
		row.Set(column, value);
		return ExtControls.DBIO.UpdateRecordByKey(ref c, tableName, row, "psb_Id", true) == 1L;
	}
	public delegate PropertyBag RecordMapper(PropertyBag row);
}

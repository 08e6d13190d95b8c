/*
 * Builds, runs and reads SQL over an ADO.NET connection, mostly through OLE DB, and turns the
 * results into arrays, dictionaries or PropertyBag records. CreateCommand opens the connection on
 * demand and passes the text through QueryTranslator. Writes go through ExecuteNonQuery, and any
 * that change rows call TouchTimestamp to refresh a per-table change time. Reads go through
 * ExecuteReader, and a missing value is replaced by a default chosen by ReadMode. Parameter names
 * are a string-table prefix plus the field name, with a suffix added when that name is already
 * taken. The To*Value methods pick a provider type for each value from its .NET type and, for
 * dates, from the field name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using NpgsqlTypes;

/// <summary>
/// Has no fields. All state lives in the connections, commands and PropertyBag objects that callers
/// pass in. Several of these are passed by ref, and ExecuteCommandResult is one method that can
/// hand the caller a different command object.
/// </summary>
public static class DatabaseHelper
{
  /// <summary>
  /// Returns DatabaseKind.Access whatever connection is passed, and never reassigns the ref
  /// argument. Every kind-dependent branch that calls this method therefore sees Access.
  /// </summary>
  public static DatabaseKind GetProvider(ref DbConnection connection)
  {
    return DatabaseKind.Access;
  }

  /// <summary>
  /// Same result as GetProvider. The Execute* methods use it to pick the dialect that
  /// QueryTranslator targets.
  /// </summary>
  public static DatabaseKind DetectProvider(DbConnection connection)
  {
    return DatabaseKind.Access;
  }

  /// <summary>
  /// Frees the OLE DB object pool for the process. The kind argument is not read.
  /// </summary>
  public static void ReleasePool(DatabaseKind kind)
  {
    OleDbConnection.ReleaseObjectPool();
  }

  /// <summary>
  /// Adds one field to a pair of lists that the insert methods join into their statement text: a
  /// column list and a placeholder list. Both lists use a string-table separator only after their
  /// first entry. For example, "Name" and then "Age" give columns "Name" + separator + "Age". Only
  /// the Access kind also attaches a typed OleDb parameter, and a name clash is not checked here.
  /// </summary>
  public static void AddParameterClause(ref DbCommand command, string field, object value, DatabaseKind kind, ref string columns, ref string values)
  {
    columns = columns + (columns == string.Empty ? string.Empty : StringTable.GetString(-1790384057)) + field;
    // The first placeholder gets the parameter prefix, and later ones get a different string-table
    // joiner that comes before the field name.
    values = values + (values == string.Empty ? StringTable.GetString(-1789993446) + field : StringTable.GetString(-1790036265) + field);
    if (kind != DatabaseKind.Access)
      return;
    // The field name is passed along with the value because ToOleDbValue uses it to choose a date,
    // time or timestamp type.
    OleDbTypedValue typed = ToOleDbValue(field, value);
    ((OleDbCommand) command).Parameters.Add(StringTable.GetString(-1789993446) + field, typed.OleDbType).Value = typed.Value;
  }

  /// <summary>
  /// Adds a condition parameter and makes its name unique among the command's existing parameters.
  /// It appends "column + comparator + parameter field" to the clause, joined by a string-table
  /// separator. UpdateMatchingCommand uses this so that a key column can appear both as a new value
  /// and as a condition.
  /// </summary>
  public static void AddRenamedParameter(ref DbCommand command, string field, object value, DatabaseKind kind, ref string clause)
  {
    // Keeps the real column name, because the field variable may be renamed below and the clause
    // must still name the real column on its left side.
    string column = field;
    bool added = false;
    while (!added)
    {
      bool exists = false;
      foreach (DbParameter parameter in command.Parameters)
      {
        // Looks for a parameter already named prefix + field. Only an exact match counts as a
        // clash.
        if (parameter.ParameterName != StringTable.GetString(-1789993446) + field)
          continue;
        exists = true;
        int number;
        // The renaming rule works like this. If the name splits on '_' into exactly two parts and
        // the second part is a positive integer, that number goes up by one, so "Id_2" gives "Id"
        // + separator + "3". Any other name gets a string-table suffix: the whole name if it has
        // no '_' or several, or just the part before '_' when the number is not positive.
        string[] parts = field.Split('_');
        if (parts.Length != 2)
          field += StringTable.GetString(-1790036447);
        else if (int.TryParse(parts[1], out number) && number > 0)
          field = parts[0] + StringTable.GetString(-1790036121) + (number + 1).ToString();
        else
          field = parts[0] + StringTable.GetString(-1790036447);
        // Stops scanning after the first clash. The outer loop then checks the new name against
        // the whole collection again.
        break;
      }
      if (!exists)
      {
        // With OLE DB, parameters bind by position, so the order of these Add calls must match
        // where their placeholders appear in the final text.
        OleDbTypedValue typed = ToOleDbValue(field, value);
        ((OleDbCommand) command).Parameters.Add(StringTable.GetString(-1789993446) + field, typed.OleDbType).Value = typed.Value;
        // Brackets are trimmed at both ends of the field for the clause, so "[Name]" appears there
        // as "Name".
        clause = StringUtils.JoinWithSeparator(clause, column + StringTable.GetString(-1790036440) + field.Trim('[').Trim(']'), StringTable.GetString(-1790397364));
        added = true;
      }
    }
  }

  /// <summary>
  /// Creates a new database file through the ADOX catalog. The creation string is a string-table
  /// prefix + path + suffix. Returns true only when Create and the cleanup after it do not throw.
  /// </summary>
  public static bool CreateDatabaseFile(string path)
  {
    ADOX.CatalogClass catalog = new ADOX.CatalogClass();
    try
    {
      catalog.Create(StringTable.GetString(-1790036429) + path + StringTable.GetString(-1790036370));
      // Releases the catalog's active connection before the catalog itself. The forced collection
      // and the wait for finalizers then remove the remaining runtime wrappers straight away
      // instead of at some later collection.
      Marshal.FinalReleaseComObject(catalog.ActiveConnection);
      Marshal.FinalReleaseComObject(catalog);
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }
    catch (Exception)
    {
      // Any exception, including one from Create, gives false and the exception is dropped. When
      // Create throws, the release calls above do not run.
      return false;
    }
    return true;
  }

  /// <summary>
  /// Reads the OLE DB Tables schema rowset. The four restrictions are catalog, schema, table name
  /// and table type, and only the type is fixed here, from the string table. Returns null when the
  /// provider throws.
  /// </summary>
  public static DataTable GetTableSchema(OleDbConnection connection)
  {
    DataTable schema;
    try
    {
      schema = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, StringTable.GetString(-1790037579) });
    }
    catch (Exception)
    {
      schema = null;
    }
    return schema;
  }

  /// <summary>
  /// CreateCommand opens the connection and translates the text. The command is then passed to
  /// ExecuteCommandResult, which reports failure in its result instead of throwing.
  /// </summary>
  public static OperationResult ExecuteProcedure(ref DbConnection connection, string sql, DbParameter[] parameters)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    return ExecuteCommandResult(ref command, sql, parameters);
  }

  /// <summary>
  /// Runs a non-query and returns an OperationResult. On success Code holds the affected row count.
  /// If the statement throws, the exception is caught and comes back as Failed with its Message and
  /// the Exception. When rows change and TemplateText classifies the text as an insert, update or
  /// delete, each template name found in the text gets its change time refreshed.
  /// </summary>
  public static OperationResult ExecuteCommandResult(ref DbCommand command, string sql, DbParameter[] parameters)
  {
    OperationResult result = default(OperationResult);
    // The connection is captured first, so a replacement command built below stays on the same
    // connection.
    DbConnection connection = command.Connection;
    try
    {
      // Only when parameters are given does the caller's command get replaced by a fresh one that
      // holds them. Because command is a ref argument, the caller then holds the new object.
      if (parameters != null)
      {
        command = CreateCommand(ref connection, sql);
        command.Parameters.AddRange(parameters);
      }
      // The command text is always reset from sql. The extra command that CreateCommand builds
      // here is used only for its translated text.
      command.CommandText = CreateCommand(ref connection, sql).CommandText;
      result.Code = ExecuteNonQuery(command);
      // Zero affected rows skips the timestamp refresh entirely.
      if (result.Code > 0)
      {
        LinkKind kind = TemplateText.GetLinkKind(sql);
        if (kind == LinkKind.Insert || kind == LinkKind.Update || kind == LinkKind.Delete)
        {
          foreach (string table in TemplateText.ExtractTemplateNames(sql))
            TouchTimestamp(ref connection, table);
        }
      }
      return result;
    }
    catch (Exception ex)
    {
      // A failed result always has Code 0, so a caller cannot tell it apart from "no rows changed"
      // without reading Failed.
      result.Code = 0;
      result.Failed = true;
      result.Message = ex.Message;
      result.Error = ex;
      return result;
    }
  }

  /// <summary>
  /// Logs the text and translates it for the detected provider. The translated text is written back
  /// into the command, so the command carries that text afterwards. Returns the provider's
  /// affected-row count.
  /// </summary>
  public static int ExecuteNonQuery(DbCommand command)
  {
    LogQuery(StringTable.GetString(-1790037631) + command.CommandText);
    command.CommandText = QueryTranslator.Translate(command.CommandText, DetectProvider(command.Connection)).Output;
    int count;
    try
    {
      count = command.ExecuteNonQuery();
    }
    catch (Exception ex)
    {
      LogQuery(StringTable.GetString(-1790037631) + command.CommandText + StringTable.GetString(-1790037535) + ex.Message);
      // The rethrown exception keeps only the message. The original exception type, inner details
      // and stack trace do not reach callers.
      throw new Exception(ex.Message);
    }
    LogQuery(StringTable.GetString(-1790037518));
    return count;
  }

  /// <summary>
  /// Uses only the command's connection. The insert runs on a new command, so parameters already on
  /// this command are not involved.
  /// </summary>
  public static bool InsertRecordWithCommand(ref DbCommand command, string table, PropertyBag record, bool stamp)
  {
    DbConnection connection = command.Connection;
    return InsertRecord(ref connection, table, record, stamp);
  }

  /// <summary>
  /// Inserts one record. When stamp is set, two string-table fields are filled with DateTime.Now if
  /// they are absent, and this changes the caller's record. Returns true only when exactly one row
  /// is affected, and only then refreshes the table's change time.
  /// </summary>
  public static bool InsertRecord(ref DbConnection connection, string table, PropertyBag record, bool stamp)
  {
    if (stamp)
    {
      if (record.Get(StringTable.GetString(-1790400100)) == null)
        record.Set(StringTable.GetString(-1790400100), DateTime.Now);
      if (record.Get(StringTable.GetString(-1790399170)) == null)
        record.Set(StringTable.GetString(-1790399170), DateTime.Now);
    }
    // This check comes after the stamping step, so stamping has already run against the record.
    if (record.Items == null)
      return false;
    if (connection.State != ConnectionState.Open)
      connection.Open();
    DbCommand command = CreateCommand(ref connection, string.Empty);
    string columns = string.Empty;
    string values = string.Empty;
    DatabaseKind kind = GetProvider(ref connection);
    // AddParameterWithClauses renames clashing names. The column list and the placeholder list
    // grow in step with the parameters added.
    foreach (string key in record.Items.Keys)
      AddParameterWithClauses(ref command, key, record.Get(key), kind, ref columns, ref values);
    // Strips leading '[' and trailing ']', so "[Orders]" becomes "Orders" before the table name is
    // placed between the string-table fragments.
    table = table.TrimStart('[').TrimEnd(']');
    command.CommandText = StringTable.GetString(-1790037551) + table + StringTable.GetString(-1790037723) + columns + StringTable.GetString(-1790037713) + values + StringTable.GetString(-1790397752);
    // A count of 0, or of more than 1, gives false, and no timestamp is refreshed.
    bool succeeded = ExecuteNonQuery(command) == 1;
    if (succeeded)
      TouchTimestamp(ref connection, table);
    return succeeded;
  }

  /// <summary>
  /// Insert without stamping or timestamp refresh. Entries with a null key are skipped. Names are
  /// added with AddParameterClause, which does not rename duplicates. Returns true only for exactly
  /// one affected row.
  /// </summary>
  public static bool InsertRecord(ref DbConnection connection, string table, PropertyBag record)
  {
    if (record.Items == null)
      return false;
    if (connection.State != ConnectionState.Open)
      connection.Open();
    string columns = string.Empty;
    string values = string.Empty;
    DatabaseKind kind = GetProvider(ref connection);
    DbCommand command = CreateCommand(ref connection, string.Empty);
    foreach (KeyValuePair<string, object> pair in record.Items)
    {
      if (pair.Key != null)
        AddParameterClause(ref command, pair.Key, pair.Value, kind, ref columns, ref values);
    }
    table = table.TrimStart('[').TrimEnd(']');
    // For the PostgreSql kind the statement uses a different prefix, and
    // TemplateText.FormatPascalWords is applied to the table name and to the whole joined column
    // list.
    if (kind == DatabaseKind.PostgreSql)
      command.CommandText = StringTable.GetString(-1790037698) + TemplateText.FormatPascalWords(table) + StringTable.GetString(-1790423200) + TemplateText.FormatPascalWords(columns) + StringTable.GetString(-1790037713) + values + StringTable.GetString(-1790397752);
    else
      command.CommandText = StringTable.GetString(-1790037551) + table + StringTable.GetString(-1790037723) + columns + StringTable.GetString(-1790037713) + values + StringTable.GetString(-1790397752);
    return ExecuteNonQuery(command) == 1;
  }

  /// <summary>
  /// Like the stamped InsertRecord, but it opens the connection before stamping. The second stamp
  /// field is set only when the value in a third field converts to a negative integer. For example,
  /// if TryGet returns null for that field, Convert.ToInt32 gives 0, which is not below 0, so only
  /// the first field is stamped.
  /// </summary>
  public static bool InsertRecordTimestamped(ref DbConnection connection, string table, PropertyBag record, bool stamp)
  {
    if (connection.State != ConnectionState.Open)
      connection.Open();
    DatabaseKind kind = GetProvider(ref connection);
    if (stamp)
    {
      if (record.TryGet(StringTable.GetString(-1790400100)) == null)
        record.Put(StringTable.GetString(-1790400100), DateTime.Now);
      if (record.TryGet(StringTable.GetString(-1790399170)) == null && Convert.ToInt32(record.TryGet(StringTable.GetString(-1790399220))) < 0)
        record.Put(StringTable.GetString(-1790399170), DateTime.Now);
    }
    if (record.Items == null)
      return false;
    string columns = string.Empty;
    string values = string.Empty;
    DbCommand command = CreateCommand(ref connection, string.Empty);
    foreach (KeyValuePair<string, object> pair in record.Items)
      AddParameterWithClauses(ref command, pair.Key, pair.Value, kind, ref columns, ref values);
    table = table.TrimStart('[').TrimEnd(']');
    command.CommandText = StringTable.GetString(-1790037551) + table + StringTable.GetString(-1790037723) + columns + StringTable.GetString(-1790037713) + values + StringTable.GetString(-1790397752);
    bool succeeded = ExecuteNonQuery(command) == 1;
    if (succeeded)
      TouchTimestamp(ref connection, table);
    return succeeded;
  }

  /// <summary>
  /// Wraps UpdateMatchingCommand on a new command. CreateCommand opens the connection.
  /// </summary>
  public static long UpdateMatching(ref DbConnection connection, string table, PropertyBag keys, PropertyBag values, bool stamp)
  {
    DbCommand command = CreateCommand(ref connection, string.Empty);
    return UpdateMatchingCommand(command, table, keys, values, stamp);
  }

  /// <summary>
  /// Updates the rows that match every key and returns the affected count. An empty values bag
  /// returns 0 without contacting the database. With stamp, the second timestamp field is added
  /// when it is absent and the third field, read through ToInt64 with a default of 0, is negative.
  /// </summary>
  public static long UpdateMatchingCommand(DbCommand command, string table, PropertyBag keys, PropertyBag values, bool stamp)
  {
    if (values.Items.Count == 0)
      return 0L;
    if (stamp && values.TryGet(StringTable.GetString(-1790399170)) == null && ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790399220)), 0L) < 0L)
      values.Put(StringTable.GetString(-1790399170), DateTime.Now);
    if (command.Connection.State != ConnectionState.Open)
      command.Connection.Open();
    DbConnection connection = command.Connection;
    DatabaseKind kind = GetProvider(ref connection);
    string assignments = string.Empty;
    string conditions = string.Empty;
    // Clearing the parameters stops a reused command from carrying stale parameters. It also means
    // the renaming below only compares against this call's names.
    command.Parameters.Clear();
    // A value entry is left out of the assignments when a key has the same name and the same
    // value, compared as strings. For example, keys {Id:5} and values {Id:5, Name:"x"} assign only
    // Name. With values {Id:6, Name:"x"}, Id is assigned as well, and its condition parameter is
    // renamed because prefix + "Id" already exists.
    foreach (KeyValuePair<string, object> value in values.Items)
    {
      if (value.Key == null)
        continue;
      bool isKey = false;
      foreach (KeyValuePair<string, object> key in keys.Items)
      {
        // Comparison goes through ToStringOrEmpty, so a long 5 and the string "5" count as equal.
        if (key.Key != null && ValueConverter.ToStringOrEmpty(key.Key) == ValueConverter.ToStringOrEmpty(value.Key) && ValueConverter.ToStringOrEmpty(key.Value) == ValueConverter.ToStringOrEmpty(value.Value))
          isKey = true;
      }
      if (!isKey)
        AddSingleParameter(ref command, value.Key, value.Value, kind, ref assignments);
    }
    // Conditions are added after the assignments. Since OLE DB binds by position, this order
    // matches the assignments-then-conditions layout of the text built below.
    foreach (KeyValuePair<string, object> key in keys.Items)
    {
      if (key.Key != null)
        AddRenamedParameter(ref command, key.Key, key.Value, kind, ref conditions);
    }
    // With no keys, conditions stays empty and the statement text has no condition part at all.
    if (conditions != string.Empty)
      conditions = StringTable.GetString(-1790349531) + conditions;
    table = table.TrimStart('[').TrimEnd(']');
    if (kind == DatabaseKind.PostgreSql)
      command.CommandText = StringTable.GetString(-1790329712) + table + StringTable.GetString(-1790037742) + assignments + conditions;
    else
      command.CommandText = StringTable.GetString(-1790037730) + table + StringTable.GetString(-1790037649) + assignments + conditions;
    int count = ExecuteNonQuery(command);
    // The change time is refreshed only when at least one row changed.
    if (count > 0)
      TouchTimestampCommand(ref command, table);
    return count;
  }

  /// <summary>
  /// Builds a one-entry key bag from keyField and the record's own value for it. Because the record
  /// holds that same pair, the key column is dropped from the assignments and appears only in the
  /// condition.
  /// </summary>
  public static long UpdateByKey(ref DbConnection connection, string table, PropertyBag record, bool stamp, string keyField)
  {
    PropertyBag keys = new PropertyBag();
    keys.Set(keyField, record.Get(keyField));
    DbCommand command = CreateCommand(ref connection, string.Empty);
    return UpdateMatchingCommand(command, table, keys, record, stamp);
  }

  /// <summary>
  /// Same as UpdateByKey, but it runs on the caller's command. That command's parameters are
  /// cleared by UpdateMatchingCommand.
  /// </summary>
  public static long UpdateByKeyCommand(DbCommand command, string table, PropertyBag record, bool stamp, string keyField)
  {
    PropertyBag keys = new PropertyBag();
    keys.Set(keyField, record.Get(keyField));
    return UpdateMatchingCommand(command, table, keys, record, stamp);
  }

  /// <summary>
  /// Replaces the link rows for one owner. It first deletes every row whose ownerField equals
  /// ownerId, then inserts one row per item id. For example, owner 7 with items [3,4] leaves
  /// exactly two rows, (3,7) and (4,7). Returns 0 once the inserts are attempted, whatever each
  /// insert returned.
  /// </summary>
  public static long LinkIdList(ref DbConnection connection, string table, string ownerField, string itemField, long ownerId, long[] itemIds, bool stamp)
  {
    if (connection.State != ConnectionState.Open)
      connection.Open();
    DeleteWhere(ref connection, table, ownerField + StringTable.GetString(-1790427103) + ownerId.ToString());
    // A null list still deletes the existing links before returning -1. An empty array deletes
    // them and returns 0.
    if (itemIds == null)
      return -1L;
    PropertyBag record = new PropertyBag();
    foreach (long itemId in itemIds)
    {
      // One bag is reused for every row. Clearing it also removes the timestamp fields that a
      // stamped insert added, so each row is stamped with a fresh DateTime.Now.
      record.Clear();
      record.Put(itemField, itemId);
      record.Put(ownerField, ownerId);
      InsertRecord(ref connection, table, record, stamp);
    }
    return 0L;
  }

  /// <summary>
  /// Same delete-then-insert pattern as LinkIdList, but each row stores two values. pairFields.Key
  /// names the column for pair.Key, and pairFields.Value names the column for pair.Value.
  /// </summary>
  public static long LinkKeyPairs(ref DbConnection connection, string table, string ownerField, KeyValuePair<string, string> pairFields, long ownerId, KeyValuePair<long, long>[] pairs, bool stamp)
  {
    if (connection.State != ConnectionState.Open)
      connection.Open();
    DeleteWhere(ref connection, table, ownerField + StringTable.GetString(-1790427103) + ownerId.ToString());
    if (pairs == null)
      return -1L;
    PropertyBag record = new PropertyBag();
    foreach (KeyValuePair<long, long> pair in pairs)
    {
      record.Clear();
      record.Set(pairFields.Key, pair.Key);
      record.Set(pairFields.Value, pair.Value);
      record.Set(ownerField, ownerId);
      InsertRecord(ref connection, table, record, stamp);
    }
    return 0L;
  }

  /// <summary>
  /// Deletes with a parameterised single-field condition. The parameter is attached to the command
  /// before DeleteWhereCommand sets the text, and it stays there. Returns true only when exactly
  /// one row is removed.
  /// </summary>
  public static bool DeleteWhereSucceeded(ref DbConnection connection, string table, string field, object value)
  {
    DbCommand command = CreateCommand(ref connection, string.Empty);
    string condition = string.Empty;
    AddRenamedParameter(ref command, field, value, GetProvider(ref connection), ref condition);
    return DeleteWhereCommand(command, table, condition) == 1L;
  }

  /// <summary>
  /// The condition here is raw text placed after the condition prefix, not a parameter.
  /// </summary>
  public static long DeleteWhere(ref DbConnection connection, string table, string condition)
  {
    DbCommand command = CreateCommand(ref connection, string.Empty);
    return DeleteWhereCommand(command, table, condition);
  }

  /// <summary>
  /// Builds and runs a delete on the given command, keeping any parameters it already holds.
  /// Returns the affected row count. When rows are removed, the change time is refreshed using the
  /// table name as rewritten here.
  /// </summary>
  public static long DeleteWhereCommand(DbCommand command, string table, string condition)
  {
    // If the table name contains either of two string-table markers, it is wrapped in the start
    // and end strings. The wrap is skipped only when the name already both starts and ends with
    // them.
    if ((table.Contains(StringTable.GetString(-1790384343)) || table.Contains(StringTable.GetString(-1790408778))) && (!table.StartsWith(StringTable.GetString(-1790329720)) || !table.EndsWith(StringTable.GetString(-1790329728))))
      table = StringTable.GetString(-1790329720) + table + StringTable.GetString(-1790329728);
    // An empty condition leaves the text with no condition part.
    if (condition != string.Empty)
      condition = StringTable.GetString(-1790349531) + condition;
    string sql = StringTable.GetString(-1790037638) + table + condition;
    DbConnection connection = command.Connection;
    command.CommandText = CreateCommand(ref connection, sql).CommandText;
    int count = ExecuteNonQuery(command);
    if (count > 0)
      TouchTimestampCommand(ref command, table);
    return count;
  }

  /// <summary>
  /// Builds its text without a condition and without the name wrapping that DeleteWhereCommand
  /// applies.
  /// </summary>
  public static long DeleteAllRows(ref DbConnection connection, string table)
  {
    DbCommand command = CreateCommand(ref connection, StringTable.GetString(-1790037638) + table);
    int count = ExecuteNonQuery(command);
    if (count > 0)
      TouchTimestampCommand(ref command, table);
    return count;
  }

  /// <summary>
  /// Chooses an OleDbType for a value. Null becomes an empty string first. Three marker strings,
  /// compared against the lower-cased text of the value, stand for a typed database null.
  /// LoadRecordByClause writes those same markers for null date, time and binary columns, so a
  /// loaded record that is written back keeps its nulls typed.
  /// </summary>
  public static OleDbTypedValue ToOleDbValue(string field, object value)
  {
    if (value == null)
      value = string.Empty;
    string text = value.ToString().ToLower();
    OleDbTypedValue result;
    if (text == StringTable.GetString(-1790423596))
    {
      result.OleDbType = OleDbType.DBDate;
      result.Value = DBNull.Value;
      return result;
    }
    if (text == StringTable.GetString(-1790252679))
    {
      result.OleDbType = OleDbType.DBTime;
      result.Value = DBNull.Value;
      return result;
    }
    if (text == StringTable.GetString(-1790372638))
    {
      result.OleDbType = OleDbType.Binary;
      result.Value = DBNull.Value;
      return result;
    }
    // The type tests are exact. Only long maps to Integer, so an int, float or decimal keeps
    // VarChar.
    OleDbType type = OleDbType.VarChar;
    if (value is long)
      type = OleDbType.Integer;
    else if (value is double)
      type = OleDbType.Double;
    else if (value is bool)
      type = OleDbType.Boolean;
    else if (value is TimeSpan)
      type = OleDbType.DBTime;
    else if (value is DateTime)
    {
      // For a DateTime the field name decides the type. A name that contains one string-table
      // substring, or equals one of eight names, is sent as DBTimeStamp text. A name that contains
      // another substring is sent as DBTime holding only the time of day. Everything else is sent
      // as DBDate short-date text. Both text forms follow the current culture.
      string name = field.ToLower();
      if (name.Contains(StringTable.GetString(-1790037681)) || name == StringTable.GetString(-1790037668) || name == StringTable.GetString(-1790037842) || name == StringTable.GetString(-1790037828) || name == StringTable.GetString(-1790037875) || name == StringTable.GetString(-1790037863) || name == StringTable.GetString(-1790037785) || name == StringTable.GetString(-1790037772) || name == StringTable.GetString(-1790037822))
      {
        result.OleDbType = OleDbType.DBTimeStamp;
        result.Value = ((DateTime) value).ToString();
        return result;
      }
      if (name.Contains(StringTable.GetString(-1789993308)))
      {
        result.OleDbType = OleDbType.DBTime;
        result.Value = ((DateTime) value).TimeOfDay;
        return result;
      }
      result.OleDbType = OleDbType.DBDate;
      result.Value = ((DateTime) value).ToShortDateString();
      return result;
    }
    // byte[] is tested after the DateTime branch because that branch returns early.
    if (value is byte[])
      type = OleDbType.Binary;
    result.OleDbType = type;
    result.Value = value;
    return result;
  }

  /// <summary>
  /// The SqlDbType counterpart of ToOleDbValue, with the same null markers and the same field-name
  /// rules for dates. It adds float and bit handling and one more date-only rule.
  /// </summary>
  public static SqlTypedValue ToSqlValue(string field, object value)
  {
    if (value == null)
      value = string.Empty;
    string text = value.ToString().ToLower();
    SqlTypedValue result;
    if (text == StringTable.GetString(-1790423596))
    {
      result.SqlType = SqlDbType.DateTime;
      result.Value = DBNull.Value;
      return result;
    }
    if (text == StringTable.GetString(-1790252679))
    {
      result.SqlType = SqlDbType.Time;
      result.Value = DBNull.Value;
      return result;
    }
    if (text == StringTable.GetString(-1790372638))
    {
      result.SqlType = SqlDbType.Binary;
      result.Value = DBNull.Value;
      return result;
    }
    SqlDbType type = SqlDbType.NVarChar;
    if (value is long)
      type = SqlDbType.Int;
    else if (value is double)
      type = SqlDbType.Float;
    else if (value is float)
      type = SqlDbType.Float;
    else if (value is bool)
    {
      type = SqlDbType.Bit;
      // A bool is sent as the int 1 or 0 under SqlDbType.Bit.
      value = ValueConverter.ToBool(value) ? 1 : 0;
    }
    else if (value is TimeSpan)
      type = SqlDbType.Time;
    else
    {
      if (value is DateTime)
      {
        string name = field.ToLower();
        if (name.Contains(StringTable.GetString(-1790037681)) || name == StringTable.GetString(-1790037668) || name == StringTable.GetString(-1790037842) || name == StringTable.GetString(-1790037828) || name == StringTable.GetString(-1790037875) || name == StringTable.GetString(-1790037863) || name == StringTable.GetString(-1790037785) || name == StringTable.GetString(-1790037772) || name == StringTable.GetString(-1790037822))
        {
          result.SqlType = SqlDbType.DateTime;
          result.Value = ((DateTime) value).ToString();
          return result;
        }
        if (name.Contains(StringTable.GetString(-1789993308)))
        {
          result.SqlType = SqlDbType.Time;
          result.Value = ((DateTime) value).TimeOfDay;
          return result;
        }
        // Checked after the timestamp and time rules, so a name that matches an earlier rule never
        // reaches this one. Matching names get only the date part of the value.
        if (name.Contains(StringTable.GetString(-1789993125)) || name == StringTable.GetString(-1790037801) || name == StringTable.GetString(-1790037981))
        {
          result.SqlType = SqlDbType.Date;
          result.Value = ((DateTime) value).Date;
          return result;
        }
        result.SqlType = SqlDbType.DateTime;
        // The fallback keeps SqlDbType.DateTime but sends the short-date text, so the time of day
        // is dropped.
        result.Value = ((DateTime) value).ToShortDateString();
        return result;
      }
      if (value is byte[])
        type = SqlDbType.Binary;
    }
    result.SqlType = type;
    result.Value = value;
    return result;
  }

  /// <summary>
  /// The Npgsql counterpart. It has a fourth null marker that maps to Real. It separates int
  /// (Integer) from long (Bigint). Dates are passed as DateTime values, not as text.
  /// </summary>
  public static NpgsqlTypedValue ToNpgsqlValue(string field, object value)
  {
    if (value == null)
      value = string.Empty;
    string text = value.ToString().ToLower();
    NpgsqlTypedValue result;
    if (text == StringTable.GetString(-1790423596))
    {
      result.NpgsqlType = NpgsqlDbType.Date;
      result.Value = DBNull.Value;
      return result;
    }
    if (text == StringTable.GetString(-1790252679))
    {
      result.NpgsqlType = NpgsqlDbType.Time;
      result.Value = DBNull.Value;
      return result;
    }
    if (text == StringTable.GetString(-1790372638))
    {
      result.NpgsqlType = NpgsqlDbType.Bytea;
      result.Value = DBNull.Value;
      return result;
    }
    // This fourth marker exists only in the Npgsql mapping. The OLE DB and SQL mappings send that
    // text as a plain string.
    if (text == StringTable.GetString(-1790252727))
    {
      result.NpgsqlType = NpgsqlDbType.Real;
      result.Value = DBNull.Value;
      return result;
    }
    NpgsqlDbType type = NpgsqlDbType.Text;
    if (value is int)
      type = NpgsqlDbType.Integer;
    else if (value is long)
      type = NpgsqlDbType.Bigint;
    else if (value is double)
      type = NpgsqlDbType.Double;
    else if (value is float)
      type = NpgsqlDbType.Real;
    else if (value is bool)
    {
      type = NpgsqlDbType.Boolean;
      value = ValueConverter.ToBool(value);
    }
    else if (value is TimeSpan)
      type = NpgsqlDbType.Time;
    else
    {
      if (value is DateTime)
      {
        string name = field.ToLower();
        if (name.Contains(StringTable.GetString(-1790037681)) || name == StringTable.GetString(-1790037668) || name == StringTable.GetString(-1790037842) || name == StringTable.GetString(-1790037828) || name == StringTable.GetString(-1790037875) || name == StringTable.GetString(-1790037863) || name == StringTable.GetString(-1790037785) || name == StringTable.GetString(-1790037772) || name == StringTable.GetString(-1790037822))
        {
          result.NpgsqlType = NpgsqlDbType.Timestamp;
          result.Value = (DateTime) value;
          return result;
        }
        if (name.Contains(StringTable.GetString(-1789993308)))
        {
          result.NpgsqlType = NpgsqlDbType.Time;
          result.Value = ((DateTime) value).TimeOfDay;
          return result;
        }
        if (name.Contains(StringTable.GetString(-1789993125)) || name == StringTable.GetString(-1790037801) || name == StringTable.GetString(-1790037981))
        {
          result.NpgsqlType = NpgsqlDbType.Date;
          result.Value = ((DateTime) value).Date;
          return result;
        }
        // Dates whose names match no rule become a full Timestamp here, where the SQL mapping
        // falls back to short-date text.
        result.NpgsqlType = NpgsqlDbType.Timestamp;
        result.Value = (DateTime) value;
        return result;
      }
      if (value is byte[])
        type = NpgsqlDbType.Bytea;
    }
    result.NpgsqlType = type;
    result.Value = value;
    return result;
  }

  /// <summary>
  /// Appends the parameters in list order with no renaming. Under OLE DB's positional binding, that
  /// order must match the placeholders in the text.
  /// </summary>
  public static void AddParameters(ref DbCommand command, List<DbParameter> parameters)
  {
    foreach (DbParameter parameter in parameters)
      command.Parameters.Add(parameter);
  }

  /// <summary>
  /// Combines the renaming loop of AddRenamedParameter with the list building of
  /// AddParameterClause. Unlike AddRenamedParameter, both the column list and the placeholder list
  /// receive the renamed field, so a clashing "Id" also appears as the renamed name in the column
  /// list. The parameter is always added as an OleDb parameter, whatever kind is passed.
  /// </summary>
  public static void AddParameterWithClauses(ref DbCommand command, string field, object value, DatabaseKind kind, ref string columns, ref string values)
  {
    bool added = false;
    while (!added)
    {
      bool exists = false;
      foreach (DbParameter parameter in command.Parameters)
      {
        if (parameter.ParameterName != StringTable.GetString(-1789993446) + field)
          continue;
        exists = true;
        int number;
        string[] parts = field.Split('_');
        if (parts.Length != 2)
          field += StringTable.GetString(-1790036447);
        else if (int.TryParse(parts[1], out number) && number > 0)
          field = parts[0] + StringTable.GetString(-1790036121) + (number + 1).ToString();
        else
          field = parts[0] + StringTable.GetString(-1790036447);
        break;
      }
      if (!exists)
      {
        // Lists grow only after the name is known to be unique, so every list entry matches
        // exactly one parameter.
        columns = columns + (columns == string.Empty ? string.Empty : StringTable.GetString(-1790384057)) + field;
        values = values + (values == string.Empty ? StringTable.GetString(-1789993446) + field : StringTable.GetString(-1790036265) + field);
        OleDbTypedValue typed = ToOleDbValue(field, value);
        ((OleDbCommand) command).Parameters.Add(StringTable.GetString(-1789993446) + field, typed.OleDbType).Value = typed.Value;
        added = true;
      }
    }
  }

  /// <summary>
  /// Appends "field + comparator + trimmed field" to the assignment list, using the same separator
  /// as the column lists. The parameter is named prefix + trimmed field and is typed from the
  /// trimmed name. No clash check is made, which is why UpdateMatchingCommand adds its renamed
  /// conditions only after these assignments.
  /// </summary>
  public static void AddSingleParameter(ref DbCommand command, string field, object value, DatabaseKind kind, ref string assignments)
  {
    assignments = StringUtils.JoinWithSeparator(assignments, field + StringTable.GetString(-1790036440) + field.Trim('[').Trim(']'), StringTable.GetString(-1790384057));
    OleDbTypedValue typed = ToOleDbValue(field.Trim('[').Trim(']'), value);
    ((OleDbCommand) command).Parameters.Add(StringTable.GetString(-1789993446) + field.Trim('[').Trim(']'), typed.OleDbType).Value = typed.Value;
  }

  /// <summary>
  /// Unlike the Add* helpers, the parameter name is used exactly as given, with no prefix added.
  /// </summary>
  public static DbParameter CreateParameter(ref DbConnection connection, string name, object value)
  {
    OleDbTypedValue typed = ToOleDbValue(name, value);
    return new OleDbParameter(name, typed.Value) { OleDbType = typed.OleDbType };
  }

  /// <summary>
  /// Appends a parameter to an array after making its name unique, using the same '_' and number
  /// rule as AddRenamedParameter. The name change is made on the caller's parameter object, and
  /// that same object is returned. The array is grown through ArrayUtils.Append, so the caller's
  /// ref variable may point to a new array afterwards.
  /// </summary>
  public static DbParameter AddUniqueParameter(ref DbParameter[] parameters, DbParameter parameter)
  {
    bool added = false;
    while (!added)
    {
      bool exists = false;
      foreach (DbParameter existing in parameters)
      {
        if (existing.ParameterName != parameter.ParameterName)
          continue;
        exists = true;
        int number;
        string[] parts = parameter.ParameterName.Split('_');
        if (parts.Length != 2)
          parameter.ParameterName += StringTable.GetString(-1790036447);
        else if (int.TryParse(parts[1], out number) && number > 0)
          parameter.ParameterName = parts[0] + StringTable.GetString(-1790036121) + (number + 1).ToString();
        else
          parameter.ParameterName = parts[0] + StringTable.GetString(-1790036447);
        break;
      }
      if (!exists)
      {
        ArrayUtils.Append<DbParameter>(ref parameters, parameter, false);
        added = true;
      }
    }
    return parameter;
  }

  public static void ReplaceParameterValue(ref DbConnection connection, ref DbParameter parameter)
  {
    // Replaces every occurrence of one string-table string with another in the value's text. The
    // value becomes a string even if it held a number or a date.
    parameter.Value = parameter.Value.ToString().Replace(StringTable.GetString(-1790329720), StringTable.GetString(-1790036563));
  }

  /// <summary>
  /// Same log, translate and rethrow pattern as ExecuteNonQuery. The caller owns the returned
  /// reader and must Close it. Every reader in this file is closed right after its loop.
  /// </summary>
  public static DbDataReader ExecuteReader(DbCommand command)
  {
    LogQuery(StringTable.GetString(-1790037968) + command.CommandText);
    command.CommandText = QueryTranslator.Translate(command.CommandText, DetectProvider(command.Connection)).Output;
    DbDataReader reader;
    try
    {
      reader = command.ExecuteReader();
    }
    catch (Exception ex)
    {
      LogQuery(StringTable.GetString(-1790037968) + command.CommandText + StringTable.GetString(-1790037535) + ex.Message);
      throw new Exception(ex.Message);
    }
    LogQuery(StringTable.GetString(-1790038002));
    return reader;
  }

  /// <summary>
  /// Uses the command's translated text as the sql for the next call. That call runs it through
  /// CreateCommand again before reading.
  /// </summary>
  public static int[] QueryIntColumn(ref DbConnection connection, string sql, string column)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    return QueryIntColumnCommand(command, command.CommandText, column);
  }

  /// <summary>
  /// Reads one named column from every row. Null and DBNull become 0, and ToInt32 falls back to 0.
  /// Starts from an empty array, so no rows gives an empty array, not null.
  /// </summary>
  public static int[] QueryIntColumnCommand(DbCommand command, string sql, string column)
  {
    DbConnection connection = command.Connection;
    command.CommandText = CreateCommand(ref connection, sql).CommandText;
    DbDataReader reader = ExecuteReader(command);
    int[] result = new int[0];
    while (reader.Read())
    {
      if (reader[column] == null || reader[column] == DBNull.Value)
        ArrayUtils.Append<int>(ref result, 0, true);
      else
        ArrayUtils.Append<int>(ref result, ValueConverter.ToInt32(reader[column], 0), true);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// Passes the command's translated text on, just as QueryIntColumn does.
  /// </summary>
  public static long[] QueryLongColumn(ref DbConnection connection, string sql, string column)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    return QueryLongColumnCommand(command, command.CommandText, column);
  }

  /// <summary>
  /// The long version of QueryIntColumnCommand. Nulls become 0L, and no rows gives an empty array.
  /// </summary>
  public static long[] QueryLongColumnCommand(DbCommand command, string sql, string column)
  {
    DbConnection connection = command.Connection;
    command.CommandText = CreateCommand(ref connection, sql).CommandText;
    DbDataReader reader = ExecuteReader(command);
    long[] result = new long[0];
    while (reader.Read())
    {
      if (reader[column] == null || reader[column] == DBNull.Value)
        ArrayUtils.Append<long>(ref result, 0L, true);
      else
        ArrayUtils.Append<long>(ref result, ValueConverter.ToInt64(reader[column], 0L), true);
    }
    reader.Close();
    return result;
  }

  public static double[] QueryDoubleColumn(ref DbConnection connection, string sql, string column)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    double[] result = null;
    DbDataReader reader = ExecuteReader(command);
    while (reader.Read())
    {
      if (reader[column] == null || reader[column] == DBNull.Value)
        ArrayUtils.Append<double>(ref result, 0.0, true);
      else
        ArrayUtils.Append<double>(ref result, Convert.ToDouble(reader[column]), true);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// A null cell is replaced with Convert.ToDateTime of a string-table string. As with the double
  /// column, no rows returns null.
  /// </summary>
  public static DateTime[] QueryDateTimeColumn(ref DbConnection connection, string sql, string column)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    DateTime[] result = null;
    while (reader.Read())
    {
      if (reader[column] == null || reader[column] == DBNull.Value)
        ArrayUtils.Append<DateTime>(ref result, Convert.ToDateTime(StringTable.GetString(-1790037909)), true);
      else
        ArrayUtils.Append<DateTime>(ref result, Convert.ToDateTime(reader[column]), true);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// Reads the column whose name is fixed in the string table.
  /// </summary>
  public static string[] QueryStringColumn(ref DbConnection connection, string sql)
  {
    return QueryStringColumnByName(ref connection, sql, StringTable.GetString(-1790399734));
  }

  /// <summary>
  /// Null and DBNull become empty strings. Starts from an empty array, so no rows gives an empty
  /// array.
  /// </summary>
  public static string[] QueryStringColumnByName(ref DbConnection connection, string sql, string column)
  {
    string[] result = new string[0];
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    while (reader.Read())
    {
      if (reader[column] == null || reader[column] == DBNull.Value)
        ArrayUtils.Append<string>(ref result, string.Empty, true);
      else
        ArrayUtils.Append<string>(ref result, reader[column].ToString(), true);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// Values are kept raw, including DBNull. The array starts as null, so no rows returns null.
  /// </summary>
  public static object[] QueryObjectColumn(ref DbConnection connection, string sql, string column)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    object[] result = null;
    while (reader.Read())
      ArrayUtils.Append<object>(ref result, reader[column], true);
    reader.Close();
    return result;
  }

  /// <summary>
  /// Reads the first two columns by position as longs, each falling back to 0. allowDuplicates is
  /// passed straight on as Append's flag.
  /// </summary>
  public static KeyValuePair<long, long>[] QueryKeyValuePairs(ref DbConnection connection, string sql, bool allowDuplicates)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    KeyValuePair<long, long>[] result = new KeyValuePair<long, long>[0];
    while (reader.Read())
      ArrayUtils.Append<KeyValuePair<long, long>>(ref result, new KeyValuePair<long, long>(ValueConverter.ToInt64(reader[0], 0L), ValueConverter.ToInt64(reader[1], 0L)), allowDuplicates);
    reader.Close();
    return result;
  }

  /// <summary>
  /// Maps the first column to the second. With overwrite the last row for a key wins, otherwise the
  /// first row does. For example, rows (1,10) and (1,20) give 20 with overwrite and 10 without.
  /// </summary>
  public static Dictionary<long, long> QueryDictionary(ref DbConnection connection, string sql, bool overwrite)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    Dictionary<long, long> result = new Dictionary<long, long>();
    while (reader.Read())
    {
      long key = ValueConverter.ToInt64(reader[0], 0L);
      if (overwrite || !result.ContainsKey(key))
        result[key] = ValueConverter.ToInt64(reader[1], 0L);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// Same first-or-last rule as QueryDictionary, with the second column read through
  /// ToStringOrEmpty.
  /// </summary>
  public static CloneableDictionary<long, string> QueryLookupTable(ref DbConnection connection, string sql, bool overwrite)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    CloneableDictionary<long, string> result = new CloneableDictionary<long, string>();
    while (reader.Read())
    {
      long key = ValueConverter.ToInt64(reader[0], 0L);
      if (overwrite || !result.ContainsKey(key))
        result[key] = ValueConverter.ToStringOrEmpty(reader[1]);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// CreateCommand opens the connection, which QueryRecordsCommand needs because that method does
  /// not open it.
  /// </summary>
  public static PropertyBag[] QueryRecords(ref DbConnection connection, string sql, bool allowDuplicates)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    return QueryRecordsCommand(ref command, sql, allowDuplicates);
  }

  /// <summary>
  /// Turns every row into a PropertyBag keyed by column name, keeping raw values including DBNull.
  /// An empty sql returns an empty array without reaching the database. The text is assigned
  /// directly, and ExecuteReader translates it.
  /// </summary>
  public static PropertyBag[] QueryRecordsCommand(ref DbCommand command, string sql, bool allowDuplicates)
  {
    if (sql == string.Empty)
      return new PropertyBag[0];
    command.CommandText = sql;
    DbDataReader reader = ExecuteReader(command);
    PropertyBag[] result = new PropertyBag[0];
    while (reader.Read())
    {
      PropertyBag record = new PropertyBag();
      for (int i = 0; i < reader.FieldCount; i++)
        record.Set(reader.GetName(i), reader[i]);
      ArrayUtils.Append<PropertyBag>(ref result, record, allowDuplicates);
    }
    reader.Close();
    return result;
  }

  /// <summary>
  /// Converts rows of a named DataTable in a DataSet without any database access. An empty or
  /// unknown table name gives an empty array. maxRows 0 means no limit. For example, 50 rows with
  /// maxRows 10 yields the first 10.
  /// </summary>
  public static PropertyBag[] QueryDataSetRecords(ref DataSet dataSet, string tableName, int maxRows, bool allowDuplicates)
  {
    if (tableName == string.Empty)
      return new PropertyBag[0];
    int tableIndex = dataSet.Tables.IndexOf(tableName);
    if (tableIndex < 0)
      return new PropertyBag[0];
    int rowCount = dataSet.Tables[tableIndex].Rows.Count;
    if (maxRows != 0)
      rowCount = Math.Min(rowCount, maxRows);
    PropertyBag[] result = new PropertyBag[0];
    for (int row = 0; row < rowCount; row++)
    {
      PropertyBag record = new PropertyBag();
      for (int column = 0; column < dataSet.Tables[tableIndex].Columns.Count; column++)
        record.Set(dataSet.Tables[tableIndex].Columns[column].ColumnName, dataSet.Tables[tableIndex].Rows[row][column]);
      ArrayUtils.Append<PropertyBag>(ref result, record, allowDuplicates);
    }
    return result;
  }

  /// <summary>
  /// The text built here joins keyField and id with one string-table fragment. LookupValueCommand
  /// then overwrites it using a different fragment, so this command matters mainly for its open
  /// connection.
  /// </summary>
  public static object LookupValue(ref DbConnection connection, string table, long id, string column, string keyField, ReadMode mode)
  {
    DbCommand command = CreateCommand(ref connection, StringTable.GetString(-1790399310) + table + StringTable.GetString(-1790349531) + keyField + StringTable.GetString(-1790427103) + id.ToString());
    return LookupValueCommand(command, table, id, column, keyField, mode);
  }

  /// <summary>
  /// Reads one column from the first row whose keyField equals id. The text is a string-table
  /// prefix + table + condition prefix + keyField + comparator + id.
  /// </summary>
  public static object LookupValueCommand(DbCommand command, string table, long id, string column, string keyField, ReadMode mode)
  {
    command.CommandText = StringTable.GetString(-1790399310) + table + StringTable.GetString(-1790349531) + keyField + StringTable.GetString(-1790383915) + id.ToString();
    DbDataReader reader = ExecuteReader(command);
    object value = null;
    if (reader.Read())
      value = reader[column];
    reader.Close();
    // No row, null or DBNull all give DefaultForKind(mode), so callers cannot tell a missing row
    // from a null column.
    if (value == DBNull.Value || value == null)
      return DefaultForKind(mode);
    return value;
  }

  public static bool LookupBool(ref DbConnection connection, string table, long id, string column, string keyField)
  {
    // A missing value becomes false through the Boolean default before ToBool runs.
    return ValueConverter.ToBool(LookupValue(ref connection, table, id, column, keyField, ReadMode.Boolean));
  }

  public static bool LookupBoolCommand(DbCommand command, string table, long id, string column, string keyField)
  {
    return ValueConverter.ToBool(LookupValueCommand(command, table, id, column, keyField, ReadMode.Boolean));
  }

  public static long LookupLong(ref DbConnection connection, string table, long id, string column, string keyField)
  {
    // Passes ReadMode.Text, unlike the command version, so a missing value reaches ToInt64 as an
    // empty string. The fallback is 0.
    return ValueConverter.ToInt64(LookupValue(ref connection, table, id, column, keyField, ReadMode.Text), 0L);
  }

  public static long LookupLongCommand(DbCommand command, string table, long id, string column, string keyField)
  {
    return ValueConverter.ToInt64(LookupValueCommand(command, table, id, column, keyField, ReadMode.Int64), 0L);
  }

  public static DateTime? LookupDateTime(ref DbConnection connection, string table, long id, string column, string keyField)
  {
    // The Date default is null, so a missing value reaches ToNullableDateTime as null.
    return ValueConverter.ToNullableDateTime(LookupValue(ref connection, table, id, column, keyField, ReadMode.Date));
  }

  public static DateTime? LookupDateTimeCommand(DbCommand command, string table, long id, string column, string keyField)
  {
    return ValueConverter.ToNullableDateTime(LookupValueCommand(command, table, id, column, keyField, ReadMode.Date));
  }

  public static double LookupDouble(ref DbConnection connection, string table, long id, string column, string keyField)
  {
    return ValueConverter.ToDouble(LookupValue(ref connection, table, id, column, keyField, ReadMode.Double), 0.0);
  }

  public static double LookupDoubleCommand(DbCommand command, string table, long id, string column, string keyField)
  {
    return ValueConverter.ToDouble(LookupValueCommand(command, table, id, column, keyField, ReadMode.Double), 0.0);
  }

  public static string LookupString(ref DbConnection connection, string table, long id, string column, string keyField)
  {
    // A missing value arrives as an empty string from the Text default.
    return ValueConverter.ToStringOrEmpty(LookupValue(ref connection, table, id, column, keyField, ReadMode.Text));
  }

  public static string LookupStringCommand(DbCommand command, string table, long id, string column, string keyField)
  {
    return ValueConverter.ToStringOrEmpty(LookupValueCommand(command, table, id, column, keyField, ReadMode.Text));
  }

  /// <summary>
  /// TemplateText.ComposeTemplate builds the final text from sql, name and value. The read then
  /// follows QueryValue.
  /// </summary>
  public static object QueryValueWithFilter(ref DbConnection connection, string sql, string column, string name, string value, ReadMode mode)
  {
    return QueryValue(ref connection, TemplateText.ComposeTemplate(sql, name, value), column, mode);
  }

  /// <summary>
  /// Runs on the caller's command with freshly translated text, reads only the first row, and
  /// applies the same missing-value defaults as LookupValueCommand.
  /// </summary>
  public static object QueryValueCommand(ref DbCommand command, string sql, string column, ReadMode mode)
  {
    DbConnection connection = command.Connection;
    command.CommandText = CreateCommand(ref connection, sql).CommandText;
    DbDataReader reader = ExecuteReader(command);
    object value = null;
    if (reader.Read())
      value = reader[column];
    reader.Close();
    if (value == DBNull.Value || value == null)
      return DefaultForKind(mode);
    return value;
  }

  /// <summary>
  /// The same read as QueryValueCommand, on a command created from the connection.
  /// </summary>
  public static object QueryValue(ref DbConnection connection, string sql, string column, ReadMode mode)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbDataReader reader = ExecuteReader(command);
    object value = null;
    if (reader.Read())
      value = reader[column];
    reader.Close();
    if (value == DBNull.Value || value == null)
      return DefaultForKind(mode);
    return value;
  }

  public static bool QueryBool(ref DbConnection connection, string sql, string column)
  {
    return ValueConverter.ToBool(QueryValue(ref connection, sql, column, ReadMode.Boolean));
  }

  public static bool QueryBoolWithFilter(ref DbConnection connection, string sql, string column, string name, string value)
  {
    return QueryBool(ref connection, TemplateText.ComposeTemplate(sql, name, value), column);
  }

  public static double QueryDouble(ref DbConnection connection, string sql, string column)
  {
    return ValueConverter.ToDouble(QueryValue(ref connection, sql, column, ReadMode.Double), 0.0);
  }

  public static double QueryDoubleWithFilter(ref DbConnection connection, string sql, string column, string name, string value)
  {
    return ValueConverter.ToDouble(QueryValue(ref connection, TemplateText.ComposeTemplate(sql, name, value), column, ReadMode.Double), 0.0);
  }

  public static double QueryDoubleCommand(DbCommand command, string sql, string column)
  {
    return ValueConverter.ToDouble(QueryValueCommand(ref command, sql, column, ReadMode.Double), 0.0);
  }

  public static long QueryLong(ref DbConnection connection, string sql, string column)
  {
    return ValueConverter.ToInt64(QueryValue(ref connection, sql, column, ReadMode.Int64), 0L);
  }

  public static long QueryLongWithFilter(ref DbConnection connection, string sql, string column, string name, string value)
  {
    return QueryLong(ref connection, TemplateText.ComposeTemplate(sql, name, value), column);
  }

  public static long QueryLongCommand(DbCommand command, string sql, string column)
  {
    return ValueConverter.ToInt64(QueryValueCommand(ref command, sql, column, ReadMode.Int64), 0L);
  }

  public static DateTime? QueryDateTime(ref DbConnection connection, string sql, string column)
  {
    // The cast works when the value is null or a boxed DateTime, because a boxed DateTime unboxes
    // to DateTime?. Any other type throws InvalidCastException.
    return (DateTime?) QueryValue(ref connection, sql, column, ReadMode.Date);
  }

  public static DateTime? QueryDateTimeWithFilter(ref DbConnection connection, string sql, string column, string name, string value)
  {
    return (DateTime?) QueryValueWithFilter(ref connection, sql, column, name, value, ReadMode.Date);
  }

  /// <summary>
  /// The template is composed first, and the result goes through the same direct cast as
  /// QueryDateTime.
  /// </summary>
  public static DateTime? QueryDateTimeCommandWithFilter(ref DbCommand command, string sql, string column, string name, string value)
  {
    return (DateTime?) QueryValueCommand(ref command, TemplateText.ComposeTemplate(sql, name, value), column, ReadMode.Date);
  }

  public static DateTime? QueryDateTimeCommand(ref DbCommand command, string sql, string column)
  {
    return (DateTime?) QueryValueCommand(ref command, sql, column, ReadMode.Date);
  }

  /// <summary>
  /// Converts the first matching value to a TimeSpan. A TimeSpan is returned as it is, a DateTime
  /// gives its time of day, and anything else gives TimeSpan.Zero, which is also the Time default
  /// for a missing value.
  /// </summary>
  public static TimeSpan QueryTimeSpan(ref DbConnection connection, string sql, string column, string name, string value)
  {
    object result = QueryValue(ref connection, TemplateText.ComposeTemplate(sql, name, value), column, ReadMode.Time);
    if (result == null)
      return TimeSpan.Zero;
    if (result is TimeSpan)
      return (TimeSpan) result;
    if (result is DateTime)
      return ((DateTime) result).TimeOfDay;
    return TimeSpan.Zero;
  }

  public static string QueryStringCommandWithFilter(DbCommand command, string sql, string column, string name, string value)
  {
    return ValueConverter.ToStringOrEmpty(QueryValueCommand(ref command, TemplateText.ComposeTemplate(sql, name, value), column, ReadMode.Text));
  }

  public static string QueryStringWithFilter(ref DbConnection connection, string sql, string column, string name, string value)
  {
    return ValueConverter.ToStringOrEmpty(QueryValueWithFilter(ref connection, sql, column, name, value, ReadMode.Text));
  }

  public static string QueryString(ref DbConnection connection, string sql, string column)
  {
    return ValueConverter.ToStringOrEmpty(QueryValue(ref connection, sql, column, ReadMode.Text));
  }

  public static PropertyBag LoadRecordById(ref DbConnection connection, string table, long id, string keyField)
  {
    // Joins keyField and id with the same comparator fragment that LookupValueCommand uses.
    return LoadRecordByClause(ref connection, table, keyField + StringTable.GetString(-1790383915) + id.ToString());
  }

  /// <summary>
  /// Loads the first matching row into a PropertyBag. No row gives an empty bag. Non-null columns
  /// are stored with Put. A null column gets a placeholder chosen by its provider type name: a
  /// binary marker, an empty string, int 0, false, a date marker or a time marker. The markers are
  /// the same strings that the To*Value methods turn back into typed nulls.
  /// </summary>
  public static PropertyBag LoadRecordByClause(ref DbConnection connection, string table, string condition)
  {
    PropertyBag record = new PropertyBag();
    DbCommand command = CreateCommand(ref connection, StringTable.GetString(-1790399310) + table + StringTable.GetString(-1790349531) + condition);
    DbDataReader reader = ExecuteReader(command);
    if (reader.Read())
    {
      for (int i = 0; i < reader.FieldCount; i++)
      {
        if (reader[i] == DBNull.Value)
        {
          string typeName = reader.GetDataTypeName(i);
          // A type name that matches none of the listed names leaves that null column out of the
          // bag entirely.
          if (typeName == StringTable.GetString(-1790037894) || typeName == StringTable.GetString(-1790037929))
            record.Set(reader.GetName(i), StringTable.GetString(-1790372638));
          else if (typeName == StringTable.GetString(-1790037080))
            record.Set(reader.GetName(i), string.Empty);
          else if (typeName == StringTable.GetString(-1790037058) || typeName == StringTable.GetString(-1790037106) || typeName == StringTable.GetString(-1790037090) || typeName == StringTable.GetString(-1790037010) || typeName == StringTable.GetString(-1790036994) || typeName == StringTable.GetString(-1790037042) || typeName == StringTable.GetString(-1790037211))
            record.Set(reader.GetName(i), 0);
          else if (typeName == StringTable.GetString(-1790037192))
            record.Set(reader.GetName(i), false);
          else if (typeName == StringTable.GetString(-1790037238) || typeName == StringTable.GetString(-1790037220) || typeName == StringTable.GetString(-1790037681))
            record.Set(reader.GetName(i), StringTable.GetString(-1790423596));
          else if (typeName == StringTable.GetString(-1790037136) || typeName == StringTable.GetString(-1790037182))
            record.Set(reader.GetName(i), StringTable.GetString(-1790252679));
        }
        else
          record.Put(reader.GetName(i), reader[i]);
      }
    }
    reader.Close();
    return record;
  }

  /// <summary>
  /// Unlike LoadRecordByClause, null columns are kept as DBNull, and the text is assigned without
  /// CreateCommand. The caller's connection must already be open.
  /// </summary>
  public static PropertyBag LoadRecordCommand(ref DbCommand command, string table, string condition)
  {
    PropertyBag record = new PropertyBag();
    command.CommandText = StringTable.GetString(-1790399310) + table + StringTable.GetString(-1790349531) + condition;
    DbDataReader reader = ExecuteReader(command);
    if (reader.Read())
    {
      for (int i = 0; i < reader.FieldCount; i++)
        record.Put(reader.GetName(i), reader[i]);
    }
    reader.Close();
    return record;
  }

  /// <summary>
  /// Maps a ReadMode to the value that stands in for a missing result. Int64 and Double both return
  /// a boxed int 0, so callers must convert it through ValueConverter or Convert, because unboxing
  /// it directly as long or double throws. Date and any unlisted mode give null.
  /// </summary>
  public static object DefaultForKind(ReadMode mode)
  {
    if (mode == ReadMode.Text)
      return string.Empty;
    if (mode == ReadMode.Date)
      return null;
    if (mode == ReadMode.Boolean)
      return false;
    if (mode == ReadMode.Int64 || mode == ReadMode.Double)
      return 0;
    if (mode == ReadMode.Time)
      return TimeSpan.Zero;
    return null;
  }

  /// <summary>
  /// Runs a scalar query after logging and translating the text. For a non-PostgreSql kind, a
  /// failure is rethrown with only its message. For PostgreSql the query is tried once more on a
  /// new connection built from the same connection string, and a second failure is rethrown with
  /// only the retry's message.
  /// </summary>
  public static object ExecuteScalarValue(DbCommand command)
  {
    LogQuery(StringTable.GetString(-1790037162) + command.CommandText);
    command.CommandText = QueryTranslator.Translate(command.CommandText, DetectProvider(command.Connection)).Output;
    object result;
    try
    {
      result = command.ExecuteScalar();
      LogQuery(StringTable.GetString(-1790037324));
    }
    catch (Exception ex)
    {
      LogQuery(StringTable.GetString(-1790037162) + command.CommandText + StringTable.GetString(-1790037535) + ex.Message);
      if (DetectProvider(command.Connection) != DatabaseKind.PostgreSql)
        throw new Exception(ex.Message);
      try
      {
        DbConnection retryConnection = CreateConnection(command.Connection.ConnectionString, DatabaseKind.PostgreSql);
        // The retry uses the already translated text, and CreateCommand opens the new connection
        // and translates that text again.
        DbCommand retryCommand = CreateCommand(ref retryConnection, command.CommandText);
        result = retryCommand.ExecuteScalar();
        LogQuery(StringTable.GetString(-1790037324));
      }
      catch (Exception retryEx)
      {
        LogQuery(StringTable.GetString(-1790037162) + command.CommandText + StringTable.GetString(-1790037359) + retryEx.Message);
        throw new Exception(retryEx.Message);
      }
    }
    return result;
  }

  /// <summary>
  /// Uses only the command's connection, so the update and the insert run on new commands.
  /// </summary>
  public static long UpsertRecordCommand(DbCommand command, string table, PropertyBag keys, PropertyBag values, bool stamp)
  {
    DbConnection connection = command.Connection;
    return UpsertRecord(ref connection, table, keys, values, stamp);
  }

  /// <summary>
  /// Tries the update first. When no row matches, it inserts the values bag, not the keys, so
  /// values must include the key columns for the new row to match them. Returns 1 after a
  /// successful insert. Otherwise it returns the update count, or 0 if the insert also fails.
  /// </summary>
  public static long UpsertRecord(ref DbConnection connection, string table, PropertyBag keys, PropertyBag values, bool stamp)
  {
    long count = UpdateMatching(ref connection, table, keys, values, stamp);
    // With stamp, UpdateMatchingCommand may already have put the second timestamp into values, so
    // InsertRecord finds it present and keeps that same time.
    if (count == 0L && InsertRecord(ref connection, table, values, stamp))
      return 1L;
    return count;
  }

  /// <summary>
  /// Uses the command's connection and runs the refresh on new commands.
  /// </summary>
  public static void TouchTimestampCommand(ref DbCommand command, string table)
  {
    DbConnection connection = command.Connection;
    TouchTimestamp(ref connection, table);
  }

  /// <summary>
  /// Records the current time for a table. The first statement embeds the time, formatted by
  /// TemplateText for the kind, together with the table name. If it affects no rows or fails, a
  /// second statement that embeds the table name and the time is run instead. Errors from either
  /// statement are swallowed by TryExecute.
  /// </summary>
  public static void TouchTimestamp(ref DbConnection connection, string table)
  {
    DatabaseKind kind = GetProvider(ref connection);
    int count = TryExecute(ref connection, StringTable.GetString(-1790037275) + TemplateText.FormatDateTime(DateTime.Now, kind) + StringTable.GetString(-1790037306) + table + StringTable.GetString(-1790401964));
    if (count == 0)
      TryExecute(ref connection, StringTable.GetString(-1790037284) + table + StringTable.GetString(-1790037487) + TemplateText.FormatDateTime(DateTime.Now, kind) + StringTable.GetString(-1790397752));
  }

  /// <summary>
  /// Runs a non-query and returns 0 on any exception, so 0 means either no rows or a failure. The
  /// CreateCommand call before the try can still throw, for example if the connection cannot be
  /// opened.
  /// </summary>
  public static int TryExecute(ref DbConnection connection, string sql)
  {
    DbCommand command = CreateCommand(ref connection, sql);
    DbConnection commandConnection = command.Connection;
    try
    {
      command.CommandText = CreateCommand(ref commandConnection, sql).CommandText;
      return ExecuteNonQuery(command);
    }
    catch
    {
      return 0;
    }
  }

  public static DbConnection CreateConnection(string connectionString, DatabaseKind kind)
  {
    // Returns an unopened OleDbConnection built from the string. CreateCommand opens it on first
    // use.
    return new OleDbConnection(connectionString);
  }

  /// <summary>
  /// Every helper builds its commands here. A null sql becomes empty. The connection is opened
  /// whenever its state is anything other than Open. The text is translated for GetProvider's kind
  /// before it is stored on the command.
  /// </summary>
  public static DbCommand CreateCommand(ref DbConnection connection, string sql)
  {
    string text = sql ?? string.Empty;
    if (connection.State != ConnectionState.Open)
      connection.Open();
    DbCommand command = connection.CreateCommand();
    command.CommandText = QueryTranslator.Translate(text, GetProvider(ref connection)).Output;
    return command;
  }

  /// <summary>
  /// The sql goes to the adapter without passing through QueryTranslator. The cast throws for a
  /// connection that is not an OleDbConnection.
  /// </summary>
  public static DbDataAdapter CreateDataAdapter(string sql, DbConnection connection)
  {
    return new OleDbDataAdapter(sql, (OleDbConnection) connection);
  }

  /// <summary>
  /// For a non-PostgreSql kind the same connection object is returned unchanged. Otherwise a new
  /// connection is opened from the same connection string, and null is returned when opening it
  /// throws.
  /// </summary>
  public static DbConnection ReopenConnection(DbConnection connection)
  {
    if (GetProvider(ref connection) != DatabaseKind.PostgreSql)
      return connection;
    try
    {
      DbConnection reopened = CreateConnection(connection.ConnectionString, DatabaseKind.PostgreSql);
      reopened.Open();
      return reopened;
    }
    catch
    {
      return null;
    }
  }

  /// <summary>
  /// Logs only OleDbException instances, passing their ErrorCode. The signed HRESULT is
  /// reinterpreted as unsigned in the default unchecked context, so -1 becomes 4294967295. Other
  /// exception types are not logged.
  /// </summary>
  public static void HandleDbException(Exception exception, bool show, string context)
  {
    if (exception is OleDbException)
      AppLogger.LogExceptionWithCode(exception, (uint) ((DbException) exception).ErrorCode);
  }

  private static void LogQuery(string message)
  {
  }

  /// <summary>
  /// Pairs an Npgsql type with the value to assign, as produced by ToNpgsqlValue. Value may be
  /// DBNull for the marker strings.
  /// </summary>
  public struct NpgsqlTypedValue
  {
    public NpgsqlDbType NpgsqlType;
    public object Value;
  }

  /// <summary>
  /// Pairs a SqlDbType with the value to assign, as returned by ToSqlValue.
  /// </summary>
  public struct SqlTypedValue
  {
    public SqlDbType SqlType;
    public object Value;
  }

  /// <summary>
  /// Pairs an OleDbType with the value that the Add* helpers assign to each new OleDb parameter.
  /// The value can be text for dates.
  /// </summary>
  public struct OleDbTypedValue
  {
    public OleDbType OleDbType;
    public object Value;
  }

  /// <summary>
  /// Holds command text with the parameter list meant for it. That list has the same type that
  /// AddParameters copies onto a command.
  /// </summary>
  public struct CommandParameters
  {
    public string Text;
    public List<DbParameter> Parameters;
  }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace ExtControls
{
  public static class DBIO
  {
    public static string DatabasePath;
    public static string DatabaseName;

    public static System.Data.Common.DbConnection MainConnection;
    public static System.Data.Common.DbConnection BackupConnection;

    public static DatabaseKind ProviderKind = DatabaseKind.Access;
    public static DataSource2 Hooks = null;
    public static DatabaseKind DefaultProviderKind = DatabaseKind.Access;
    public static ResourceLocator ConnectionSettings = new ResourceLocator();
    public static string LastMessage = String.Empty;
    public static Dictionary<string, DateTime> LastAccessTimes = new Dictionary<string, DateTime>();
    public static Dictionary<string, DbCommandAction> CommandHandlers = new Dictionary<string, DbCommandAction>();

    public static DatabaseKind GetProviderKind(ref System.Data.Common.DbConnection con)
    {
      return DatabaseHelper.GetProvider(ref con);
    }

    public static void ReleasePool(DatabaseKind DBType)
    {
      DatabaseHelper.ReleasePool(DBType);
    }

    public static void AssignParameter(ref System.Data.Common.DbCommand Cmd, string ParName, object Value, DatabaseKind DBType, ref string parsrt)
    {
      DatabaseHelper.AddRenamedParameter(ref Cmd, ParName, Value, DBType, ref parsrt);
    }

    public static System.Data.Common.DbCommand CreateCommand(string cmdText, ref System.Data.Common.DbConnection con, bool feedback = true)
    {
      try
      {
        return DatabaseHelper.CreateCommand(ref con, cmdText);
      }
      catch (Exception e)
      {
        HandleError(e, feedback, StringTable.GetString(-1790020307));
      }
      return null;
    }

    public static System.Data.Common.DbDataAdapter CreateDataAdapter(string cmdText, System.Data.Common.DbConnection con)
    {
      return new OleDbDataAdapter(cmdText, (OleDbConnection)con);
    }

    public static bool CreateDatabaseFile(string FileName)
    {
        bool ret;
        try
        {
            ret = DatabaseHelper.CreateDatabaseFile(FileName);
        }
        catch (Exception e)
        {
            HandleError(e, true, StringTable.GetString(-1790020256));
            return false;
        }
        return ret;
    }

    public static bool CanProcessSettings(ResourceLocator dbInfo)
    {
      return true;
    }

    public static bool CanApplySettings(ResourceLocator netInfo)
    {
      return true;
    }

    public static List<PSDBTable> LoadTableSchema(System.Data.Common.DbConnection ocon)
    {
        List<PSDBTable> dbSchema = new List<PSDBTable>();
        OleDbConnection oacon = (OleDbConnection)ocon;
        DataTable dTbl = DatabaseHelper.GetTableSchema(oacon);
        if (dTbl == null)
        {
            MessageService.ShowError(StringTable.GetString(-1790020443));
            return dbSchema;
        }
        foreach (DataRow row in dTbl.Rows)
        {
            if (row[2].ToString().ToLower().StartsWith(StringTable.GetString(-1790045445))) continue;
            PSDBTable db = new PSDBTable();
            db.TableName = row[2].ToString();
            dbSchema.Add(db);
        }
        foreach (PSDBTable tbl in dbSchema)
        {
            DataTable colTbl = oacon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tbl.TableName, null });
            HostOptions[] cols = new HostOptions[0];
            foreach (DataRow row in colTbl.Rows)
            {
                HostOptions item = new HostOptions();
                item.Label = ValueConverter.ToStringOrEmpty(row[3]);
                ArrayUtils.Append<HostOptions>(ref cols, item, true);
            }
            Array.Sort(cols, delegate (HostOptions one, HostOptions other) { return one.Port.CompareTo(other.Port); });
            foreach (HostOptions item in cols)
                tbl.lstColumns.Add(item);
        }
        return dbSchema;
    }

    public static List<PSDBTable> CreateEmptyTableList(ref System.Data.Common.DbConnection ocon)
    {
        List<PSDBTable> dbSchema = new List<PSDBTable>();

        return dbSchema;
    }

    public static List<PSDBTable> CreateEmptyViewList(ref System.Data.Common.DbConnection ocon)
    {
        List<PSDBTable> dbSchema = new List<PSDBTable>();

        return dbSchema;
    }

    public static bool OpenDatabase(ref System.Data.Common.DbConnection con, string path, DatabaseKind kind, string title, string description, bool store, bool readOnly, bool feedback)
    {
        ResourceLocator locator = new ResourceLocator();
        locator.Kind = kind;
        locator.ParsePath(path);
        locator.Title = title;
        locator.Description = description;
        locator.IsReadOnly = readOnly;
        return TryOpenConnection(ref con, locator, store, feedback).IsSuccess;
    }

    public static bool OpenDatabaseWithCredentials(ref System.Data.Common.DbConnection con, string folderPath, string fileName, DatabaseKind kind, string title, string description, bool store, bool readOnly, bool feedback)
    {
        ResourceLocator locator = new ResourceLocator();
        locator.Kind = kind;
        locator.FolderPath = folderPath;
        locator.FileName = fileName;
        locator.Title = title;
        locator.Description = description;
        locator.IsReadOnly = readOnly;
        return TryOpenConnection(ref con, locator, store, feedback).IsSuccess;
    }

    public static bool OpenDatabaseWithPort(ref System.Data.Common.DbConnection con, string folderPath, int port, string fileName, DatabaseKind kind, string title, string description, bool store, bool readOnly, bool feedback)
    {
        ResourceLocator locator = new ResourceLocator();
        locator.Kind = kind;
        locator.FolderPath = folderPath;
        locator.Port = port;
        locator.Title = title;
        locator.Description = description;
        locator.IsReadOnly = readOnly;
        locator.FileName = fileName;
        return TryOpenConnection(ref con, locator, store, feedback).IsSuccess;
    }

    public static StatusReport TryOpenConnection(ref System.Data.Common.DbConnection con, ResourceLocator locator, bool store, bool feedback)
    {
        if (locator.FileName == string.Empty && locator.FolderPath == string.Empty)
            return new StatusReport() { IsSuccess = false, Severity = ConnectStatus.Failed, Text = StringTable.GetString(-1790020370) };
        if (locator.Kind == DatabaseKind.Access || locator.Kind == DatabaseKind.Sqlite || locator.Kind == DatabaseKind.SqlServerCompact)
        {
            if (!File.Exists(locator.BuildPath()))
            {
                StatusReport report = new StatusReport();
                report.IsSuccess = false;
                report.Severity = ConnectStatus.Failed;
                report.Text = StringTable.GetString(-1790020387);
                if (feedback)
                    MessageService.ShowError(report.Text);
                return report;
            }
        }
        if (store)
        {
            ConnectionSettings.Kind = locator.Kind;
            ConnectionSettings.FolderPath = locator.FolderPath;
            ConnectionSettings.FileName = locator.FileName;
            ConnectionSettings.Title = locator.Title;
            ConnectionSettings.Description = locator.Description;
            ConnectionSettings.IsReadOnly = locator.IsReadOnly;
            ConnectionSettings.Port = locator.Port;
        }
        try
        {
            string connectionString = StringTable.GetString(-1790034514) + locator.Title + StringTable.GetString(-1790034530) + locator.BuildPath() + StringTable.GetString(-1790034443) + locator.Description + StringTable.GetString(-1790019938);
            con = DatabaseHelper.CreateConnection(connectionString, locator.Kind);
        }
        catch (Exception ex)
        {
            return new StatusReport() { IsSuccess = false, Severity = ConnectStatus.Failed, Text = ex.Message };
        }
        try
        {
            con.Open();
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790020064));
            return new StatusReport() { IsSuccess = false, Severity = ConnectStatus.Failed, Text = ex.Message };
        }
        AppLogger.WriteLog(StringTable.GetString(-1790019991) + con.DataSource, false);
        if (store)
        {
            MainConnection = con;
            ProviderKind = locator.Kind;
        }
        return new StatusReport() { IsSuccess = true, Severity = ConnectStatus.Connected, Text = string.Empty };
    }

    public static void CloseConnection(ref System.Data.Common.DbConnection con)
    {
        if (con == null)
            return;
        AppLogger.WriteLog(StringTable.GetString(-1790020026) + con.DataSource, false);
        con.Close();
    }

    public static long ExecuteCommandParams(ref System.Data.Common.DbCommand cmd, string cmdText, bool feedback, System.Data.Common.DbParameter[] p)
    {
        OperationResult funcRes = DatabaseHelper.ExecuteCommandResult(ref cmd, cmdText, p);
        if (funcRes.Failed)
        {
            HandleError(funcRes.Error, feedback, StringTable.GetString(-1790021209));
            return -1L;
        }
        return funcRes.Code;
    }

    public static long ExecuteConnectionParams(ref System.Data.Common.DbConnection con, string cmdText, bool feedback, System.Data.Common.DbParameter[] p)
    {
        OperationResult funcRes = DatabaseHelper.ExecuteProcedure(ref con, cmdText, p);
        if (funcRes.Failed)
        {
            HandleError(funcRes.Error, feedback, StringTable.GetString(-1790021209));
            return -1L;
        }
        return funcRes.Code;
    }

    public static bool InsertRecordWithCommand(ref System.Data.Common.DbCommand cmd, string tableName, PropertyBag values, bool feedback)
    {
        System.Data.Common.DbConnection con = cmd.Connection;
        return InsertRecord(ref con, tableName, values, feedback);
    }

    public static bool InsertRecord(ref System.Data.Common.DbConnection con, string tableName, PropertyBag values, bool feedback)
    {
        bool tracked = false;
        if (Hooks != null)
            tracked = Hooks.IsNameUsed(tableName);
        bool ok;
        try
        {
            ok = DatabaseHelper.InsertRecord(ref con, tableName, values, tracked);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790020307));
            return false;
        }
        MarkAccessed(tableName);
        return ok;
    }

    public static bool InsertRecordSafely(ref System.Data.Common.DbConnection con, string tableName, PropertyBag values, bool feedback)
    {
        bool retry = false;
        bool ok;
        try
        {
            ok = DatabaseHelper.InsertRecord(ref con, tableName, values);
        }
        catch
        {
            ok = false;
            retry = true;
        }
        if (retry)
        {
            PropertyBag cleaned = new PropertyBag();
            foreach (KeyValuePair<string, object> item in values.Items)
            {
                if (item.Value is string)
                    cleaned.Put(item.Key, StringUtils.RemoveControlChars(item.Value.ToString()));
                else
                    cleaned.Put(item.Key, item.Value);
            }
            try
            {
                ok = DatabaseHelper.InsertRecord(ref con, tableName, cleaned);
            }
            catch (Exception ex)
            {
                HandleError(ex, feedback, StringTable.GetString(-1790021122));
                return false;
            }
        }
        MarkAccessed(tableName);
        return ok;
    }

    public static bool InsertRecordTimestamped(ref System.Data.Common.DbConnection con, string tableName, PropertyBag values, bool feedback)
    {
        bool tracked = false;
        if (Hooks != null)
            tracked = Hooks.IsNameUsed(tableName);
        bool ok;
        try
        {
            ok = DatabaseHelper.InsertRecordTimestamped(ref con, tableName, values, tracked);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021122));
            return false;
        }
        MarkAccessed(tableName);
        return ok;
    }

    public static long ExecuteRecordWithFilter(ref System.Data.Common.DbConnection con, string tableName, PropertyBag filter, PropertyBag values, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(string.Empty, ref con, true);
        return ExecuteRecordWithFilterCommand(cmd, tableName, filter, values, feedback);
    }

    public static long ExecuteRecordWithFilterCommand(System.Data.Common.DbCommand cmd, string tableName, PropertyBag filter, PropertyBag values, bool feedback)
    {
        bool tracked = false;
        if (Hooks != null)
            tracked = Hooks.IsNameUsed(tableName);
        long count;
        try
        {
            count = DatabaseHelper.UpdateMatchingCommand(cmd, tableName, filter, values, tracked);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021327));
            return 0L;
        }
        MarkAccessed(tableName);
        return count;
    }

    public static long UpdateRecordByKey(ref System.Data.Common.DbConnection con, string tableName, PropertyBag values, string keyName, bool feedback)
    {
        PropertyBag filter = new PropertyBag();
        filter.Set(keyName, values.Get(keyName));
        System.Data.Common.DbCommand cmd = CreateCommand(string.Empty, ref con, true);
        return ExecuteRecordWithFilterCommand(cmd, tableName, filter, values, feedback);
    }

    public static long UpdateRecordByKeyWithCommand(System.Data.Common.DbCommand cmd, string tableName, PropertyBag values, string keyName, bool feedback)
    {
        PropertyBag filter = new PropertyBag();
        filter.Set(keyName, values.Get(keyName));
        return ExecuteRecordWithFilterCommand(cmd, tableName, filter, values, feedback);
    }

    public static long ExecuteWithIdList(ref System.Data.Common.DbConnection con, string tableName, string ownerColumn, string valueColumn, long ownerId, long[] ids, bool feedback)
    {
        bool tracked = false;
        if (Hooks != null)
            tracked = Hooks.IsNameUsed(tableName);
        long count;
        try
        {
            count = DatabaseHelper.LinkIdList(ref con, tableName, ownerColumn, valueColumn, ownerId, ids, tracked);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021327));
            return 0L;
        }
        MarkAccessed(tableName);
        return count;
    }

    public static long ExecuteWithPairList(ref System.Data.Common.DbConnection con, string tableName, string ownerColumn, KeyValuePair<string, string> valueColumns, long ownerId, KeyValuePair<long, long>[] pairs, bool feedback)
    {
        bool tracked = false;
        if (Hooks != null)
            tracked = Hooks.IsNameUsed(tableName);
        long count;
        try
        {
            count = DatabaseHelper.LinkKeyPairs(ref con, tableName, ownerColumn, valueColumns, ownerId, pairs, tracked);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021327));
            return 0L;
        }
        MarkAccessed(tableName);
        return count;
    }

    public static bool DeleteRecord(ref System.Data.Common.DbConnection con, string tableName, string column, object value, bool feedback)
    {
        return DeleteWhere(ref con, tableName, column + StringTable.GetString(-1790427103) + (value != null ? value.ToString() : null), feedback) == 1L;
    }

    public static long DeleteWhere(ref System.Data.Common.DbConnection con, string tableName, string filter, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(string.Empty, ref con, true);
        return DeleteWhereCommand(cmd, tableName, filter, feedback);
    }

    public static long DeleteWhereCommand(System.Data.Common.DbCommand cmd, string tableName, string filter, bool feedback)
    {
        long count;
        try
        {
            count = DatabaseHelper.DeleteWhereCommand(cmd, tableName, filter);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021272));
            return 0L;
        }
        MarkAccessed(tableName);
        return count;
    }

    public static string ValidateColumnRules(ref System.Data.Common.DbConnection con, string tableName, string column, object value, bool feedback)
    {
        string problems = string.Empty;
        if (CountRecords(ref con, tableName, column + StringTable.GetString(-1790427103) + (value != null ? value.ToString() : null), feedback) == 0L)
            problems += StringTable.GetString(-1790021453);
        if (tableName == StringTable.GetString(-1790407873) && ValueConverter.ToInt64(value, 0L) == -1L)
            problems += StringTable.GetString(-1790021420);
        TextOptions[] references = Hooks.GetTextOptions(tableName);
        if (references != null)
        {
            foreach (TextOptions reference in references)
            {
                string condition = reference.Alignment + StringTable.GetString(-1790383915) + (value != null ? value.ToString() : null) + (reference.Suffix != string.Empty ? StringTable.GetString(-1790020629) + reference.Suffix + StringTable.GetString(-1790397752) : string.Empty);
                if (tableName == StringTable.GetString(-1790379876))
                {
                    long matches = CountRecords(ref MainConnection, tableName, StringTable.GetString(-1790331233) + ExecuteAggregate(ref MainConnection, tableName, ValueConverter.ToInt64(value, 0L), StringTable.GetString(-1790386162), column, ReadMode.Integer, true)?.ToString(), feedback);
                    if (matches == 1L && CountRecords(ref con, reference.Color, condition, feedback) > 0L)
                        problems = problems + reference.Prefix + StringTable.GetString(-1790020618);
                }
                else if (CountRecords(ref con, reference.Color, condition, feedback) > 0L)
                    problems = problems + reference.Prefix + StringTable.GetString(-1790020618);
            }
        }
        return problems == string.Empty ? string.Empty : StringTable.GetString(-1790020671) + problems;
    }

    public static long DeleteAllRows(ref System.Data.Common.DbConnection con, string tableName, bool feedback)
    {
        long count;
        try
        {
            count = DatabaseHelper.DeleteAllRows(ref con, tableName);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021272));
            return 0L;
        }
        MarkAccessed(tableName);
        return count;
    }

    public static long CountRowsByQuery(ref System.Data.Common.DbConnection con, string query, bool feedback)
    {
        if (string.IsNullOrEmpty(query))
            return 0L;
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        return CountRowsByQueryCommand(cmd, cmd.CommandText, feedback);
    }

    public static long CountRowsByQueryCommand(System.Data.Common.DbCommand cmd, string query, bool feedback)
    {
        if (string.IsNullOrEmpty(query))
            return 0L;
        return ExecuteScalarLongCommand(cmd, StringTable.GetString(-1790020836) + TemplateText.StripTrailingAnchor(query) + StringTable.GetString(-1790397752), feedback);
    }

    public static long CountRecords(ref System.Data.Common.DbConnection con, string tableName, string filter, bool feedback)
    {
        if (string.IsNullOrEmpty(tableName))
            return 0L;
        if (!string.IsNullOrEmpty(filter))
            filter = StringTable.GetString(-1790349531) + filter;
        return ExecuteScalarLong(ref con, StringTable.GetString(-1790020794) + tableName + filter, feedback);
    }

    public static long ExecuteScalarLong(ref System.Data.Common.DbConnection con, string query, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        try
        {
            return ValueConverter.ToInt64(DatabaseHelper.ExecuteScalarValue(cmd), 0L);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021209));
            return 0L;
        }
    }

    public static long ExecuteScalarLongCommand(System.Data.Common.DbCommand cmd, string query, bool feedback)
    {
        System.Data.Common.DbConnection con = cmd.Connection;
        cmd.CommandText = CreateCommand(query, ref con, true).CommandText;
        try
        {
            return ValueConverter.ToInt64(DatabaseHelper.ExecuteScalarValue(cmd), 0L);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021209));
            return 0L;
        }
    }

    public static ScalarResult GetScalarResult(ref System.Data.Common.DbConnection con, string query, bool feedback)
    {
        ScalarResult result = default(ScalarResult);
        if (string.IsNullOrEmpty(query))
        {
            result.IsError = true;
            result.ErrorMessage = string.Empty;
            result.ErrorReason = StringTable.GetString(-1790020943);
            return result;
        }
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        return GetScalarResultFromCommand(cmd, cmd.CommandText, feedback);
    }

    public static ScalarResult GetScalarResultFromCommand(System.Data.Common.DbCommand cmd, string query, bool feedback)
    {
        ScalarResult result = default(ScalarResult);
        if (string.IsNullOrEmpty(query))
        {
            result.IsError = true;
            result.ErrorMessage = string.Empty;
            result.ErrorReason = StringTable.GetString(-1790020943);
            return result;
        }
        return ExecuteScalarResult(cmd, StringTable.GetString(-1790020836) + TemplateText.StripTrailingAnchor(query) + StringTable.GetString(-1790397752), feedback);
    }

    public static ScalarResult GetScalarResultWhere(ref System.Data.Common.DbConnection con, string tableName, string filter, bool feedback)
    {
        ScalarResult result = default(ScalarResult);
        if (string.IsNullOrEmpty(tableName))
        {
            result.IsError = true;
            result.ErrorMessage = string.Empty;
            result.ErrorReason = StringTable.GetString(-1790020988);
            return result;
        }
        if (!string.IsNullOrEmpty(filter))
            filter = StringTable.GetString(-1790349531) + filter;
        return GetScalarResultQuery(ref con, StringTable.GetString(-1790020794) + tableName + filter, feedback);
    }

    public static ScalarResult GetScalarResultQuery(ref System.Data.Common.DbConnection con, string query, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        return ExecuteScalarResult(cmd, cmd.CommandText, feedback);
    }

    public static ScalarResult ExecuteScalarResult(System.Data.Common.DbCommand cmd, string query, bool feedback)
    {
        ScalarResult result = default(ScalarResult);
        if (string.IsNullOrEmpty(query))
        {
            result.IsError = true;
            result.ErrorMessage = string.Empty;
            result.ErrorReason = StringTable.GetString(-1790020943);
            return result;
        }
        System.Data.Common.DbConnection con = cmd.Connection;
        cmd.CommandText = CreateCommand(query, ref con, true).CommandText;
        try
        {
            result.Value = ValueConverter.ToInt64(cmd.ExecuteScalar(), 0L);
            result.IsError = false;
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790021209));
            result.IsError = true;
            result.ErrorMessage = ex.Message;
            result.ErrorReason = StringTable.GetString(-1790021209);
        }
        return result;
    }

    public static int[] ReadIntValues(ref System.Data.Common.DbConnection con, string query, string column, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        return ReadIntValuesCommand(cmd, cmd.CommandText, column, feedback);
    }

    public static int[] ReadIntValuesCommand(System.Data.Common.DbCommand cmd, string query, string column, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryIntColumnCommand(cmd, query, column);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new int[0];
        }
    }

    public static long[] ReadLongValues(ref System.Data.Common.DbConnection con, string query, string column, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        return ReadLongValuesCommand(cmd, cmd.CommandText, column, feedback);
    }

    public static long[] ReadLongValuesCommand(System.Data.Common.DbCommand cmd, string query, string column, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryLongColumnCommand(cmd, query, column);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new long[0];
        }
    }

    public static double[] ReadDoubleValues(ref System.Data.Common.DbConnection con, string query, string column, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryDoubleColumn(ref con, query, column);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new double[0];
        }
    }

    public static DateTime[] ReadDateValues(ref System.Data.Common.DbConnection con, string query, string column, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryDateTimeColumn(ref con, query, column);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new DateTime[0];
        }
    }

    public static string[] ReadStringColumn(ref System.Data.Common.DbConnection con, string query, bool feedback)
    {
        return ReadStringColumnWhere(ref con, query, StringTable.GetString(-1790399734), feedback);
    }

    public static string[] ReadStringColumnWhere(ref System.Data.Common.DbConnection con, string query, string column, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryStringColumnByName(ref con, query, column);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new string[0];
        }
    }

    public static object[] ReadObjectValues(ref System.Data.Common.DbConnection con, string query, string column, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryObjectColumn(ref con, query, column);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new object[0];
        }
    }

    public static KeyValuePair<long, long>[] ReadKeyValuePairs(ref System.Data.Common.DbConnection con, string query, bool skipEmpty, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryKeyValuePairs(ref con, query, skipEmpty);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new KeyValuePair<long, long>[0];
        }
    }

    public static Dictionary<long, long> ReadLongDictionary(ref System.Data.Common.DbConnection con, string query, bool skipEmpty, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryDictionary(ref con, query, skipEmpty);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new Dictionary<long, long>();
        }
    }

    public static CloneableDictionary<long, string> ReadLongStringMap(ref System.Data.Common.DbConnection con, string query, bool skipEmpty, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryLookupTable(ref con, query, skipEmpty);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new CloneableDictionary<long, string>();
        }
    }

    public static PropertyBag[] ReadRecords(ref System.Data.Common.DbConnection con, string query, bool skipEmpty = true, bool feedback = true)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        return ReadRecordsCommand(ref cmd, query, skipEmpty, feedback);
    }

    public static PropertyBag[] ReadRecordsCommand(ref System.Data.Common.DbCommand cmd, string query, bool skipEmpty, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryRecordsCommand(ref cmd, query, skipEmpty);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new PropertyBag[0];
        }
    }

    public static PropertyBag[] ReadRecordsFromDataSet(ref DataSet data, string tableName, int tableIndex, bool skipEmpty, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryDataSetRecords(ref data, tableName, tableIndex, skipEmpty);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return new PropertyBag[0];
        }
    }

    public static object ExecuteAggregate(ref System.Data.Common.DbConnection con, string tableName, long id, string fieldName, string keyColumn, ReadMode mode, bool feedback)
    {
        try
        {
            return DatabaseHelper.LookupValue(ref con, tableName, id, fieldName, keyColumn, mode);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return DatabaseHelper.DefaultForKind(mode);
        }
    }

    public static object ExecuteAggregateCommand(System.Data.Common.DbCommand cmd, string tableName, long id, string fieldName, string keyColumn, ReadMode mode, bool feedback)
    {
        try
        {
            return DatabaseHelper.LookupValueCommand(cmd, tableName, id, fieldName, keyColumn, mode);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return DatabaseHelper.DefaultForKind(mode);
        }
    }

    public static bool GetBoolField(ref System.Data.Common.DbConnection con, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToBool(ExecuteAggregate(ref con, tableName, id, fieldName, keyColumn, ReadMode.Boolean, true));
    }

    public static bool GetBoolFieldCommand(System.Data.Common.DbCommand cmd, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToBool(ExecuteAggregateCommand(cmd, tableName, id, fieldName, keyColumn, ReadMode.Boolean, true));
    }

    public static long GetLongField(ref System.Data.Common.DbConnection con, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToInt64(ExecuteAggregate(ref con, tableName, id, fieldName, keyColumn, ReadMode.Text, true), 0L);
    }

    public static long GetLongFieldCommand(System.Data.Common.DbCommand cmd, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToInt64(ExecuteAggregateCommand(cmd, tableName, id, fieldName, keyColumn, ReadMode.Integer, true), 0L);
    }

    public static DateTime? GetDateField(ref System.Data.Common.DbConnection con, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToNullableDateTime(ExecuteAggregate(ref con, tableName, id, fieldName, keyColumn, ReadMode.Date, true));
    }

    public static DateTime? GetDateFieldCommand(System.Data.Common.DbCommand cmd, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToNullableDateTime(ExecuteAggregateCommand(cmd, tableName, id, fieldName, keyColumn, ReadMode.Date, true));
    }

    public static double GetDoubleField(ref System.Data.Common.DbConnection con, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToDouble(ExecuteAggregate(ref con, tableName, id, fieldName, keyColumn, ReadMode.Double, true), 0d);
    }

    public static double GetDoubleFieldCommand(System.Data.Common.DbCommand cmd, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToDouble(ExecuteAggregateCommand(cmd, tableName, id, fieldName, keyColumn, ReadMode.Double, true), 0d);
    }

    public static string GetStringField(ref System.Data.Common.DbConnection con, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToStringOrEmpty(ExecuteAggregate(ref con, tableName, id, fieldName, keyColumn, ReadMode.Text, true));
    }

    public static string GetStringFieldCommand(System.Data.Common.DbCommand cmd, string tableName, long id, string fieldName, string keyColumn)
    {
        return ValueConverter.ToStringOrEmpty(ExecuteAggregateCommand(cmd, tableName, id, fieldName, keyColumn, ReadMode.Text, true));
    }

    public static object GetScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order, ReadMode mode)
    {
        return GetScalarValue(ref con, TemplateText.ComposeTemplate(tableName, filter, order), column, mode, true);
    }

    public static object GetScalarValueCommand(ref System.Data.Common.DbCommand cmd, string query, string column, ReadMode mode, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryValueCommand(ref cmd, query, column, mode);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return DatabaseHelper.DefaultForKind(mode);
        }
    }

    public static object GetScalarValue(ref System.Data.Common.DbConnection con, string query, string column, ReadMode mode, bool feedback)
    {
        try
        {
            return DatabaseHelper.QueryValue(ref con, query, column, mode);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return DatabaseHelper.DefaultForKind(mode);
        }
    }

    public static bool GetBoolScalar(ref System.Data.Common.DbConnection con, string query, string column)
    {
        return ValueConverter.ToBool(GetScalarValue(ref con, query, column, ReadMode.Boolean, true));
    }

    public static bool GetBoolScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order)
    {
        return GetBoolScalar(ref con, TemplateText.ComposeTemplate(tableName, filter, order), column);
    }

    public static double GetDoubleScalar(ref System.Data.Common.DbConnection con, string query, string column)
    {
        return ValueConverter.ToDouble(GetScalarValue(ref con, query, column, ReadMode.Double, true), 0d);
    }

    public static double GetDoubleScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order)
    {
        return ValueConverter.ToDouble(GetScalarValue(ref con, TemplateText.ComposeTemplate(tableName, filter, order), column, ReadMode.Double, true), 0d);
    }

    public static double GetDoubleScalarCommand(System.Data.Common.DbCommand cmd, string query, string column)
    {
        return ValueConverter.ToDouble(GetScalarValueCommand(ref cmd, query, column, ReadMode.Double, true), 0d);
    }

    public static long GetLongScalar(ref System.Data.Common.DbConnection con, string query, string column)
    {
        return ValueConverter.ToInt64(GetScalarValue(ref con, query, column, ReadMode.Integer, true), 0L);
    }

    public static long GetLongScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order)
    {
        return GetLongScalar(ref con, TemplateText.ComposeTemplate(tableName, filter, order), column);
    }

    public static long GetLongScalarCommand(System.Data.Common.DbCommand cmd, string query, string column)
    {
        return ValueConverter.ToInt64(GetScalarValueCommand(ref cmd, query, column, ReadMode.Integer, true), 0L);
    }

    public static DateTime? GetDateScalar(ref System.Data.Common.DbConnection con, string query, string column)
    {
        return (DateTime?)GetScalarValue(ref con, query, column, ReadMode.Date, true);
    }

    public static DateTime? GetDateScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order)
    {
        return (DateTime?)GetScalarFiltered(ref con, tableName, column, filter, order, ReadMode.Date);
    }

    public static DateTime? GetDateScalarFilteredCommand(ref System.Data.Common.DbCommand cmd, string tableName, string column, string filter, string order)
    {
        return (DateTime?)GetScalarValueCommand(ref cmd, TemplateText.ComposeTemplate(tableName, filter, order), column, ReadMode.Date, true);
    }

    public static DateTime? GetDateScalarCommand(ref System.Data.Common.DbCommand cmd, string query, string column)
    {
        return (DateTime?)GetScalarValueCommand(ref cmd, query, column, ReadMode.Date, true);
    }

    public static TimeSpan GetTimeScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order)
    {
        object value = GetScalarValue(ref con, TemplateText.ComposeTemplate(tableName, filter, order), column, ReadMode.Time, true);
        if (value == null)
            return TimeSpan.Zero;
        if (value is TimeSpan)
            return (TimeSpan)value;
        if (value is DateTime)
            return ((DateTime)value).TimeOfDay;
        return TimeSpan.Zero;
    }

    public static string GetStringScalarFilteredCommand(System.Data.Common.DbCommand cmd, string tableName, string column, string filter, string order)
    {
        return ValueConverter.ToStringOrEmpty(GetScalarValueCommand(ref cmd, TemplateText.ComposeTemplate(tableName, filter, order), column, ReadMode.Text, true));
    }

    public static string GetStringScalarFiltered(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, string order)
    {
        return ValueConverter.ToStringOrEmpty(GetScalarFiltered(ref con, tableName, column, filter, order, ReadMode.Text));
    }

    public static string GetStringScalar(ref System.Data.Common.DbConnection con, string query, string column)
    {
        return ValueConverter.ToStringOrEmpty(GetScalarValue(ref con, query, column, ReadMode.Text, true));
    }

    public static PropertyBag ReadRecordByKey(ref System.Data.Common.DbConnection con, string tableName, long id, string keyColumn, bool feedback)
    {
        return ReadRecord(ref con, tableName, keyColumn + StringTable.GetString(-1790383915) + id.ToString(), feedback);
    }

    public static PropertyBag ReadRecord(ref System.Data.Common.DbConnection con, string tableName, string filter, bool feedback)
    {
        PropertyBag record = new PropertyBag();
        System.Data.Common.DbCommand cmd = CreateCommand(StringTable.GetString(-1790399310) + tableName + StringTable.GetString(-1790349531) + filter, ref con, true);
        System.Data.Common.DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(cmd);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return record;
        }
        if (reader.Read())
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader[i] == DBNull.Value)
                {
                    string typeName = reader.GetDataTypeName(i);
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

    public static PropertyBag ReadRecordCommand(ref System.Data.Common.DbCommand cmd, string tableName, string filter, bool feedback)
    {
        PropertyBag record = new PropertyBag();
        cmd.CommandText = StringTable.GetString(-1790399310) + tableName + StringTable.GetString(-1790349531) + filter;
        System.Data.Common.DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(cmd);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return record;
        }
        if (reader.Read())
        {
            for (int i = 0; i < reader.FieldCount; i++)
                record.Put(reader.GetName(i), reader[i]);
        }
        reader.Close();
        return record;
    }

    public static long ComputeMoveStep(ref System.Data.Common.DbConnection con, string tableName, string column, string filter)
    {
        bool descending = false;
        if (Hooks != null)
            descending = Hooks.HasName(tableName);
        long step;
        if (descending)
        {
            step = GetPreviousOrderValue(ref con, tableName, column, filter) - 1L;
            if (step >= 0L)
                return -1L;
        }
        else
        {
            step = GetNextOrderValue(ref con, tableName, column, filter) + 1L;
            if (step <= 0L)
                return 1L;
        }
        return step;
    }

    public static long GetNextOrderValue(ref System.Data.Common.DbConnection con, string tableName, string column, string filter)
    {
        string query = StringTable.GetString(-1790020962) + column + StringTable.GetString(-1790020880) + tableName;
        query = TemplateText.SetNamedParameter(query, filter, string.Empty);
        return GetLongScalar(ref con, query, StringTable.GetString(-1790020920));
    }

    public static long GetPreviousOrderValue(ref System.Data.Common.DbConnection con, string tableName, string column, string filter)
    {
        string query = StringTable.GetString(-1790020905) + column + StringTable.GetString(-1790021079) + tableName;
        query = TemplateText.SetNamedParameter(query, filter, string.Empty);
        return GetLongScalar(ref con, query, StringTable.GetString(-1790367732));
    }

    public static long GetNumericFieldByFilter(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, bool feedback)
    {
        System.Data.Common.DbCommand cmd = CreateCommand(string.Empty, ref con, true);
        return GetNumericFieldByFilterCommand(cmd, tableName, column, filter, feedback);
    }

    public static long GetNumericFieldByFilterCommand(System.Data.Common.DbCommand cmd, string tableName, string column, string filter, bool feedback)
    {
        string query = StringTable.GetString(-1790020962) + column + StringTable.GetString(-1790021119) + tableName;
        query = TemplateText.SetNamedParameter(query, filter, string.Empty);
        System.Data.Common.DbConnection con = cmd.Connection;
        cmd.CommandText = CreateCommand(query, ref con, true).CommandText;
        System.Data.Common.DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(cmd);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return 0L;
        }
        long value = 0L;
        if (reader.Read())
            value = ValueConverter.ToInt64(reader[StringTable.GetString(-1790021089)], 0L);
        reader.Close();
        return value;
    }

    public static long GetNumericFieldByQuery(ref System.Data.Common.DbConnection con, string tableName, string column, string filter, bool feedback)
    {
        string query = StringTable.GetString(-1790020905) + column + StringTable.GetString(-1790021008) + tableName;
        query = TemplateText.SetNamedParameter(query, filter, string.Empty);
        System.Data.Common.DbCommand cmd = CreateCommand(query, ref con, true);
        System.Data.Common.DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(cmd);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790369598));
            return 0L;
        }
        long value = 0L;
        if (reader.Read())
            value = ValueConverter.ToInt64(reader[StringTable.GetString(-1790021042)], 0L);
        reader.Close();
        return value;
    }

    public static long SyncOrderValue(ref System.Data.Common.DbConnection con, string tableName, long id, bool feedback)
    {
        long last = GetNumericFieldByQuery(ref con, tableName, StringTable.GetString(-1790399861), string.Empty, feedback);
        long current = GetLongField(ref con, tableName, id, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
        if (last == current)
            return 0L;
        long neighbour = GetLongScalarFiltered(ref con, tableName, StringTable.GetString(-1790399220), StringTable.GetString(-1790383790) + current.ToString(), StringTable.GetString(-1790383964));
        if (neighbour != 0L)
            SwapOrderValues(ref con, tableName, id, neighbour, StringTable.GetString(-1790399861), feedback);
        return neighbour;
    }

    public static long SyncOrderValueCommand(ref System.Data.Common.DbConnection con, string tableName, long id, bool feedback)
    {
        long first = GetNumericFieldByFilter(ref con, tableName, StringTable.GetString(-1790399861), string.Empty, feedback);
        long current = GetLongField(ref con, tableName, id, StringTable.GetString(-1790399861), StringTable.GetString(-1790399220));
        if (first == current)
            return 0L;
        long neighbour = GetLongScalarFiltered(ref con, tableName, StringTable.GetString(-1790399220), StringTable.GetString(-1790383944) + current.ToString(), StringTable.GetString(-1790383990));
        if (neighbour != 0L)
            SwapOrderValues(ref con, tableName, id, neighbour, StringTable.GetString(-1790399861), feedback);
        return neighbour;
    }

    public static bool SwapOrderValues(ref System.Data.Common.DbConnection con, string tableName, long firstId, long secondId, string orderColumn, bool feedback)
    {
        long firstOrder = GetLongField(ref con, tableName, firstId, orderColumn, StringTable.GetString(-1790399220));
        long secondOrder = GetLongField(ref con, tableName, secondId, orderColumn, StringTable.GetString(-1790399220));
        PropertyBag values = new PropertyBag();
        values.Put(StringTable.GetString(-1790399220), firstId);
        values.Put(orderColumn, secondOrder);
        long firstResult = UpdateRecordByKey(ref con, tableName, values, StringTable.GetString(-1790399220), feedback);
        values.Clear();
        values.Put(StringTable.GetString(-1790399220), secondId);
        values.Put(orderColumn, firstOrder);
        long secondResult = UpdateRecordByKey(ref con, tableName, values, StringTable.GetString(-1790399220), feedback);
        return firstResult == 1L && secondResult == 1L;
    }

    public static bool SwapRecordOrder(ref System.Data.Common.DbConnection con, string tableName, PropertyBag first, PropertyBag second, bool feedback)
    {
        long firstOrder = GetLongScalarFiltered(ref con, tableName, StringTable.GetString(-1790399861), TemplateText.JoinArgumentPairs(first), string.Empty);
        long secondOrder = GetLongScalarFiltered(ref con, tableName, StringTable.GetString(-1790399861), TemplateText.JoinArgumentPairs(second), string.Empty);
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399861), secondOrder);
        long firstResult = ExecuteRecordWithFilter(ref con, tableName, first, values, feedback);
        values.Set(StringTable.GetString(-1790399861), firstOrder);
        long secondResult = ExecuteRecordWithFilter(ref con, tableName, second, values, feedback);
        return firstResult == 1L && secondResult == 1L;
    }

    public static bool UpdateOrderSequence(ref System.Data.Common.DbConnection con, string tableName, long[] ids, bool feedback)
    {
        bool ok = true;
        for (int i = 0; i < ids.Length; i++)
        {
            if (ExecuteConnectionParams(ref con, StringTable.GetString(-1790329712) + tableName + StringTable.GetString(-1790018141) + (i + 1).ToString() + StringTable.GetString(-1790407894) + ids[i].ToString(), feedback, null) != 1L)
                ok = false;
        }
        return ok;
    }

    public static void UpdateSettingValue(ref System.Data.Common.DbConnection con, string name, string value)
    {
        PropertyBag values = new PropertyBag();
        values.Put(StringTable.GetString(-1790399734), name);
        PropertyBag filter = new PropertyBag();
        filter.Put(StringTable.GetString(-1790399734), name);
        values.Put(StringTable.GetString(-1790018120), value);
        UpsertRecord(ref con, StringTable.GetString(-1790347175), filter, values, true);
    }

    public static string GetSettingText(ref System.Data.Common.DbConnection con, string name)
    {
        object value = GetScalarFiltered(ref con, StringTable.GetString(-1790347175), StringTable.GetString(-1790018120), StringTable.GetString(-1790401975) + name + StringTable.GetString(-1790401964), string.Empty, ReadMode.Text);
        if (value == DBNull.Value)
            return string.Empty;
        return value.ToString();
    }

    public static double GetSettingDouble(ref System.Data.Common.DbConnection con, string name)
    {
        object value = GetScalarFiltered(ref con, StringTable.GetString(-1790347175), StringTable.GetString(-1790018120), StringTable.GetString(-1790401975) + name + StringTable.GetString(-1790401964), string.Empty, ReadMode.Text);
        if (value == DBNull.Value || value.ToString() == string.Empty)
            return 0d;
        return Convert.ToDouble(value);
    }

    public static int GetSettingInt(ref System.Data.Common.DbConnection con, string name)
    {
        object value = GetScalarFiltered(ref con, StringTable.GetString(-1790347175), StringTable.GetString(-1790018120), StringTable.GetString(-1790401975) + name + StringTable.GetString(-1790401964), string.Empty, ReadMode.Text);
        if (value == DBNull.Value || value.ToString() == string.Empty)
            return 0;
        return Convert.ToInt32(value);
    }

    public static bool GetSettingBool(ref System.Data.Common.DbConnection con, string name)
    {
        object value = GetScalarFiltered(ref con, StringTable.GetString(-1790347175), StringTable.GetString(-1790018120), StringTable.GetString(-1790401975) + name + StringTable.GetString(-1790401964), string.Empty, ReadMode.Text);
        return value == DBNull.Value || value.ToString().ToLower() == StringTable.GetString(-1790157179);
    }

    public static int GetSettingIntClamped(ref System.Data.Common.DbConnection con, string name, int minimum, int defaultValue, int maximum)
    {
        int value = GetSettingInt(ref con, name);
        if (value == 0)
            value = defaultValue;
        else if (value > 0 && value < minimum)
            value = minimum;
        else if (value > maximum)
            value = maximum;
        return value;
    }

    public static OleDbParameterSpec ToOleParameter(string columnName, object value)
    {
        if (value == null)
            value = string.Empty;
        string text = value.ToString().ToLower();
        OleDbParameterSpec spec;
        if (text == StringTable.GetString(-1790423596))
        {
            spec.OleType = OleDbType.DBDate;
            spec.Value = DBNull.Value;
            return spec;
        }
        if (text == StringTable.GetString(-1790252679))
        {
            spec.OleType = OleDbType.DBTime;
            spec.Value = DBNull.Value;
            return spec;
        }
        if (text == StringTable.GetString(-1790372638))
        {
            spec.OleType = OleDbType.Binary;
            spec.Value = DBNull.Value;
            return spec;
        }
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
            string name = columnName.ToLower();
            if (name.Contains(StringTable.GetString(-1790037681)) || name == StringTable.GetString(-1790037668) || name == StringTable.GetString(-1790037842) || name == StringTable.GetString(-1790037828) || name == StringTable.GetString(-1790037875) || name == StringTable.GetString(-1790037863) || name == StringTable.GetString(-1790037785) || name == StringTable.GetString(-1790037772) || name == StringTable.GetString(-1790037822))
            {
                spec.OleType = OleDbType.DBTimeStamp;
                spec.Value = ((DateTime)value).ToString();
                return spec;
            }
            if (name.Contains(StringTable.GetString(-1789993308)))
            {
                spec.OleType = OleDbType.DBTime;
                spec.Value = ((DateTime)value).TimeOfDay;
                return spec;
            }
            spec.OleType = OleDbType.DBDate;
            spec.Value = ((DateTime)value).ToShortDateString();
            return spec;
        }
        if (value is byte[])
            type = OleDbType.Binary;
        spec.OleType = type;
        spec.Value = value;
        return spec;
    }

    public static SqlParameterSpec ToSqlParameter(string columnName, object value)
    {
        if (value == null)
            value = string.Empty;
        string text = value.ToString().ToLower();
        SqlParameterSpec spec;
        if (text == StringTable.GetString(-1790423596))
        {
            spec.SqlType = SqlDbType.DateTime;
            spec.Value = DBNull.Value;
            return spec;
        }
        if (text == StringTable.GetString(-1790252679))
        {
            spec.SqlType = SqlDbType.Time;
            spec.Value = DBNull.Value;
            return spec;
        }
        if (text == StringTable.GetString(-1790372638))
        {
            spec.SqlType = SqlDbType.Binary;
            spec.Value = DBNull.Value;
            return spec;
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
            value = ValueConverter.ToBool(value) ? 1 : 0;
        }
        else if (value is TimeSpan)
            type = SqlDbType.Time;
        else
        {
            if (value is DateTime)
            {
                string name = columnName.ToLower();
                if (name.Contains(StringTable.GetString(-1790037681)) || name == StringTable.GetString(-1790037668) || name == StringTable.GetString(-1790037842) || name == StringTable.GetString(-1790037828) || name == StringTable.GetString(-1790037875) || name == StringTable.GetString(-1790037863) || name == StringTable.GetString(-1790037785) || name == StringTable.GetString(-1790037772) || name == StringTable.GetString(-1790037822))
                {
                    spec.SqlType = SqlDbType.DateTime;
                    spec.Value = ((DateTime)value).ToString();
                    return spec;
                }
                if (name.Contains(StringTable.GetString(-1789993308)))
                {
                    spec.SqlType = SqlDbType.Time;
                    spec.Value = ((DateTime)value).TimeOfDay;
                    return spec;
                }
                if (name.Contains(StringTable.GetString(-1789993125)) || name == StringTable.GetString(-1790037801) || name == StringTable.GetString(-1790037981))
                {
                    spec.SqlType = SqlDbType.Date;
                    spec.Value = ((DateTime)value).Date;
                    return spec;
                }
                spec.SqlType = SqlDbType.DateTime;
                spec.Value = ((DateTime)value).ToShortDateString();
                return spec;
            }
            if (value is byte[])
                type = SqlDbType.Binary;
        }
        spec.SqlType = type;
        spec.Value = value;
        return spec;
    }

    public static DataSet FillDataSet(ref System.Data.Common.DbConnection con, string query, bool feedback)
    {
        System.Data.Common.DbDataAdapter adapter = CreateDataAdapter(query, con);
        DataSet data = new DataSet();
        try
        {
            adapter.Fill(data);
        }
        catch (Exception ex)
        {
            HandleError(ex, feedback, StringTable.GetString(-1790018170));
        }
        return data;
    }

    public static long UpsertRecordCommand(System.Data.Common.DbCommand cmd, string tableName, PropertyBag filter, PropertyBag values, bool feedback)
    {
        System.Data.Common.DbConnection con = cmd.Connection;
        return UpsertRecord(ref con, tableName, filter, values, feedback);
    }

    public static long UpsertRecord(ref System.Data.Common.DbConnection con, string tableName, PropertyBag filter, PropertyBag values, bool feedback)
    {
        long count = ExecuteRecordWithFilter(ref con, tableName, filter, values, feedback);
        if (count == 0L && InsertRecord(ref con, tableName, values, feedback))
            return 1L;
        return count;
    }

    public static string BuildFormattedText(string query, string filter, string order, string rowFilter, long[] codes, string separator)
    {
        if (codes == null)
            return string.Empty;
        if (filter == null)
            filter = string.Empty;
        if (order == null)
            order = string.Empty;
        if (rowFilter == null)
            rowFilter = string.Empty;
        string header = string.Empty;
        CodeEntry[] entries = new CodeEntry[0];
        Hooks.FillLookup(ref entries, ref codes, separator, ref header);
        if (entries.Length == 0)
            return string.Empty;
        string sql = TemplateText.SetNamedParameter(query, filter, order);
        DataSet data = new DataSet();
        System.Data.Common.DataAdapter adapter;
        try
        {
            adapter = CreateDataAdapter(sql, MainConnection);
            adapter.Fill(data);
        }
        catch (Exception ex)
        {
            MessageService.ShowError(StringTable.GetString(-1790018097) + ex.Message);
            return string.Empty;
        }
        rowFilter = rowFilter.Replace(StringTable.GetString(-1790024890), TemplateText.FormatDate(DateTime.Now));
        DataRow[] rows;
        try
        {
            rows = data.Tables[0].Select(rowFilter);
        }
        catch (Exception ex)
        {
            MessageService.ShowError(StringTable.GetString(-1790018200) + ex.Message);
            return string.Empty;
        }
        StringBuilder text = new StringBuilder(header);
        string line = string.Empty;
        foreach (DataRow row in rows)
        {
            for (int i = 0; i < entries.Length; i++)
            {
                if (i > 0)
                    line += separator;
                object cell = row[entries[i].dch];
                switch (entries[i].dcc)
                {
                    case ReadMode.Integer:
                        if (cell == DBNull.Value)
                            cell = 0;
                        line += cell.ToString();
                        break;
                    case ReadMode.Currency:
                        if (cell == DBNull.Value)
                            cell = 0;
                        line += Convert.ToDouble(cell).ToString(StringTable.GetString(-1790238166));
                        break;
                    case ReadMode.Double:
                        if (cell == DBNull.Value)
                            cell = 0;
                        line += Convert.ToDouble(cell).ToString(StringTable.GetString(-1790238166));
                        break;
                    case ReadMode.Date:
                        if (cell == DBNull.Value)
                            break;
                        DateTime date = Convert.ToDateTime(cell);
                        if (date.Hour == 0 && date.Minute == 0)
                            line += date.ToString(StringTable.GetString(-1790341502));
                        break;
                    case ReadMode.DateTime:
                        if (cell == DBNull.Value)
                            break;
                        DateTime stamp = Convert.ToDateTime(cell);
                        if (stamp.Hour == 0 && stamp.Minute == 0)
                            line += stamp.ToString(StringTable.GetString(-1790341502));
                        else
                            line += stamp.ToString(StringTable.GetString(-1790018391));
                        break;
                    default:
                        if (cell == DBNull.Value)
                            cell = string.Empty;
                        if (cell.ToString().IndexOfAny((separator + StringTable.GetString(-1790018370)).ToCharArray()) != -1)
                            line = line + StringTable.GetString(-1790366228) + cell.ToString().Replace(StringTable.GetString(-1790366228), StringTable.GetString(-1790023167)) + StringTable.GetString(-1790366228);
                        else
                            line += Convert.ToString(cell);
                        break;
                }
            }
            text.AppendLine(line);
            line = string.Empty;
        }
        return text.ToString();
    }

    public static bool CompactCurrentDatabase()
    {
        return CompactDatabaseFile(ConnectionSettings.FileName, ConnectionSettings.Kind, ConnectionSettings.Title, ConnectionSettings.Description);
    }

    public static bool CompactDatabaseFile(string fileName, DatabaseKind kind, string provider, string password)
    {
        string message;
        return CompactRepairDatabase(fileName, kind, provider, password, out message);
    }

    public static bool CompactRepairDatabase(string fileName, DatabaseKind kind, string provider, string password, out string message)
    {
        message = string.Empty;
        ReleasePool(kind);
        string tempPath = Path.GetTempPath();
        if (kind != DatabaseKind.Access)
            return false;
        GC.Collect();
        object[] args = new object[2];
        args[1] = StringTable.GetString(-1790018419) + provider + StringTable.GetString(-1790018368) + tempPath + StringTable.GetString(-1790018343) + password;
        args[0] = StringTable.GetString(-1790018419) + provider + StringTable.GetString(-1790018368) + fileName + StringTable.GetString(-1790018552) + password;
        object engine = Activator.CreateInstance(Type.GetTypeFromProgID(StringTable.GetString(-1790018447)));
        try
        {
            engine.GetType().InvokeMember(StringTable.GetString(-1790018491), BindingFlags.InvokeMethod, null, engine, args);
        }
        catch (Exception ex)
        {
            message = StringUtils.JoinWithSeparator(message, ex.Message, StringTable.GetString(-1790400107));
            return false;
        }
        try
        {
            File.Delete(fileName);
            File.Move(tempPath + StringTable.GetString(-1790018469), fileName);
        }
        catch (Exception ex)
        {
            message = StringUtils.JoinWithSeparator(message, ex.Message, StringTable.GetString(-1790400107));
            Marshal.ReleaseComObject(engine);
            return false;
        }
        Marshal.ReleaseComObject(engine);
        return true;
    }

    public static void HandleError(Exception e, bool feedback, string extraInfo)
    {
      if (feedback)
        MessageService.ShowError(extraInfo + StringTable.GetString(-1790398904) + e.Message);
      if (e is OleDbException)
      {
         AppLogger.LogExceptionWithCode(e, (uint)(e as System.Data.Common.DbException).ErrorCode);
      }
    }

    public static bool InvokeRegisteredCommand(string QueryName, ref System.Data.Common.DbCommand cmd)
    {
        if (CommandHandlers.Count == 0)
        {
            MessageService.ShowError(StringTable.GetString(-1790017622));
            return false;
        }
        DbCommandAction dc;
        if (!CommandHandlers.TryGetValue(QueryName.ToLower(), out dc))
        {
            MessageService.ShowError(StringTable.GetString(-1790017743));
            return false;
        }
        return dc(cmd);
    }

    public static bool RunMigrations(ref System.Data.Common.DbConnection con, long old_ver, long new_ver, string fn, Dictionary<string, DbCommandAction> h, bool feedback)
    {
      if (old_ver == new_ver)
        return true;
      CommandHandlers = h;
      System.Data.Common.DbCommand dbCmd = CreateCommand(string.Empty, ref con, true);
      Int64 num = old_ver + 1;
      while(num <= new_ver)
      {
        DataSource2.LookupRow[] runCmdList = Hooks.GetLookupRows(num, GetProviderKind(ref con));
        if (runCmdList == null)
        {
          num++;
          continue;
        }
        System.Data.Common.DbTransaction dbTransaction = con.BeginTransaction();
        dbCmd.Transaction = dbTransaction;
        dbCmd.CommandTimeout = 100000;
        Int64 Nr = 0;
        try
        {
          for (int n = 0; n < runCmdList.Length; n++)
          {
            Nr = runCmdList[n].Key;
            if (runCmdList[n].Text == String.Empty)
              throw new Exception(StringTable.GetString(-1790017698));

            if (feedback && runCmdList[n].Text.Replace(StringTable.GetString(-1790408778), string.Empty).ToLower().StartsWith(StringTable.GetString(-1790017893)))
              continue;

            if (runCmdList[n].IsSelected)
            {
              if (!InvokeRegisteredCommand(runCmdList[n].Text, ref dbCmd))
                throw new Exception(StringTable.GetString(-1790017814));
            }
            else
            {
              dbCmd.CommandText = runCmdList[n].Text;
              DatabaseHelper.ExecuteNonQuery(dbCmd);
            }
          }
          if (num == 0)
          {
            num = new_ver;
            if (!feedback)
            {
              dbCmd.CommandText = StringTable.GetString(-1790018005) + fn + StringTable.GetString(-1790018018) + num.ToString() + StringTable.GetString(-1790422070);
              DatabaseHelper.ExecuteNonQuery(dbCmd);
            }
          }
          else
          {
            dbCmd.CommandText = StringTable.GetString(-1790017941) + num.ToString() + StringTable.GetString(-1790017967) + fn + StringTable.GetString(-1790401964);
            DatabaseHelper.ExecuteNonQuery(dbCmd);
          }
          dbTransaction.Commit();
        }
        catch (Exception ex)
        {
          HandleError(ex, true, StringTable.GetString(-1790019162) + num.ToString() + StringTable.GetString(-1790019121) + Nr.ToString());
          dbTransaction.Rollback();
          return false;
        }
        num++;
      }
      return true;
    }

    public static bool ValidateGridCellUnique(DataGridViewCell cell, string tableName, string column, long id, long groupId, string message, bool includeFlag, bool feedback)
    {
        if (cell.Value == null || cell.Value.ToString() == string.Empty)
            return true;
        if (CountRowsByQuery(ref MainConnection, StringTable.GetString(-1790019216) + column + StringTable.GetString(-1790019444) + TemplateText.NormalizeSeparator(cell.Value.ToString()) + StringTable.GetString(-1790019433) + id.ToString() + (includeFlag ? StringTable.GetString(-1790019346) : string.Empty) + StringTable.GetString(-1790019386) + GetLongScalar(ref MainConnection, StringTable.GetString(-1790019361) + groupId.ToString(), StringTable.GetString(-1790395104)).ToString(), true) == 0L)
            return true;
        cell.Selected = false;
        cell.DataGridView.Rows[cell.RowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
        if (feedback)
            MessageService.ShowInfo(message);
        return false;
    }

    public static bool ValidateGridCell(DataGridViewCell cell, string tableName, string column, long id, string message, bool includeFlag, bool feedback)
    {
        if (cell.Value == null || cell.Value.ToString() == string.Empty)
            return true;
        if (CountRecords(ref MainConnection, tableName, column + StringTable.GetString(-1790019570) + cell.Value?.ToString().Replace("'", "''") + StringTable.GetString(-1790269087) + id.ToString() + (includeFlag ? StringTable.GetString(-1790019560) : string.Empty), true) == 0L)
            return true;
        cell.Selected = false;
        cell.DataGridView.Rows[cell.RowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
        if (feedback)
            MessageService.ShowInfo(message);
        return false;
    }

    public static bool ValidateTextInput(ValidatedTextBox2 box, string tableName, string column, long id, string message, bool includeFlag, bool feedback)
    {
        if (box.Text.Length == 0 || box.Text == StringTable.GetString(-1790396692))
            return true;
        if (CountRecords(ref MainConnection, tableName, column + StringTable.GetString(-1790383915) + TemplateText.NormalizeSeparator(box.Text) + StringTable.GetString(-1790370989) + id.ToString() + (includeFlag ? StringTable.GetString(-1790019560) : string.Empty), true) == 0L)
            return true;
        box.MarkInvalid();
        if (feedback)
        {
            if (MessageService.ShowConfirm(message + StringTable.GetString(-1790019478)) == DialogResult.OK)
                return true;
            box.UpdateBackColor();
        }
        return false;
    }

    public static bool ValidateTextInputWithPrompt(ValidatedTextBox2 box, string tableName, string column, long id, string message, string extraFilter, bool includeFlag, ValidationMode mode)
    {
        if (box.Text.Length == 0)
            return true;
        if (CountRecords(ref MainConnection, tableName, column + StringTable.GetString(-1790163710) + TemplateText.NormalizeSeparator(box.Text) + StringTable.GetString(-1790269087) + id.ToString() + (includeFlag ? StringTable.GetString(-1790019560) : string.Empty) + (extraFilter != string.Empty ? StringTable.GetString(-1790397364) + extraFilter : string.Empty), true) == 0L)
            return true;
        box.MarkInvalid();
        if (mode == ValidationMode.Confirm)
            return MessageService.ShowConfirm(message) == DialogResult.OK;
        if (mode == ValidationMode.Inform)
            MessageService.ShowInfo(message);
        return false;
    }

    public static bool ExecuteScript(ref System.Data.Common.DbConnection con, string[] commands, bool useTransaction)
    {
        if (commands == null)
            return true;
        System.Data.Common.DbCommand cmd = CreateCommand(string.Empty, ref con, true);
        System.Data.Common.DbTransaction transaction = null;
        if (useTransaction)
        {
            transaction = con.BeginTransaction();
            cmd.Transaction = transaction;
        }
        try
        {
            for (int i = 0; i < commands.Length; i++)
            {
                cmd.CommandText = commands[i];
                DatabaseHelper.ExecuteNonQuery(cmd);
            }
            if (useTransaction)
                transaction.Commit();
        }
        catch
        {
            if (useTransaction)
                transaction.Rollback();
            return false;
        }
        return true;
    }

    private static void MarkAccessed(string tableName)
    {
        if (LastAccessTimes.ContainsKey(tableName))
            LastAccessTimes[tableName] = DateTime.Now;
        else
            LastAccessTimes.Add(tableName, DateTime.Now);
    }

    public static System.Data.Common.DbParameter CreateParameter(ref System.Data.Common.DbConnection con, string name, object value)
    {
        return DatabaseHelper.CreateParameter(ref con, name, value);
    }

    public static System.Data.Common.DbParameter AddParameter(ref System.Data.Common.DbParameter[] parameters, System.Data.Common.DbParameter parameter)
    {
        return DatabaseHelper.AddUniqueParameter(ref parameters, parameter);
    }

    public static System.Data.Common.DbParameter AddNamedParameter(ref System.Data.Common.DbParameter[] parameters, ref System.Data.Common.DbConnection con, string name, object value)
    {
        System.Data.Common.DbParameter parameter = CreateParameter(ref con, name, value);
        return DatabaseHelper.AddUniqueParameter(ref parameters, parameter);
    }

    public static string BuildParameterClause(string words, string columns, ref System.Data.Common.DbConnection con, ref System.Data.Common.DbParameter[] parameters)
    {
        string[] terms = StringUtils.SplitTrimmed(words, ' ');
        if (terms == null || terms.Length == 0)
            return string.Empty;
        string[] fields = StringUtils.SplitTrimmed(columns, ',');
        if (fields == null || fields.Length == 0)
            return string.Empty;
        string group = string.Empty;
        string clause = string.Empty;
        foreach (string term in terms)
        {
            foreach (string field in fields)
            {
                string name = StringTable.GetString(-1789993446) + field.Replace(StringTable.GetString(-1790408778), string.Empty);
                System.Data.Common.DbParameter parameter = AddNamedParameter(ref parameters, ref con, name, term);
                DatabaseHelper.ReplaceParameterValue(ref con, ref parameter);
                group = StringUtils.JoinWithSeparator(group, field + StringTable.GetString(-1790019505) + parameter.ParameterName + StringTable.GetString(-1790019494), StringTable.GetString(-1790039521));
            }
            if (fields.Length > 1)
                group = StringTable.GetString(-1790423200) + group + StringTable.GetString(-1790397752);
            clause = StringUtils.JoinWithSeparator(clause, group, StringTable.GetString(-1790397364));
            group = string.Empty;
        }
        return clause;
    }

    public static string GetBlankValue(ref System.Data.Common.DbConnection con, bool feedback)
    {
        return StringTable.GetString(-1790018647);
    }

    public static string GetBlankText(ref System.Data.Common.DbConnection con, string text, bool feedback)
    {
        return StringTable.GetString(-1790018647);
    }

    public static bool TableExists(ref System.Data.Common.DbConnection con, string tableName)
    {
        DataTable tables = ((OleDbConnection)con).GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, StringTable.GetString(-1790037579) });
        foreach (DataRow row in tables.Rows)
        {
            if (row[2].ToString().ToLower() == tableName.ToLower())
                return true;
        }
        return false;
    }

    public static string[] GetColumnNames(ref System.Data.Common.DbConnection con, string tableName)
    {
        string[] names = new string[0];
        DataTable columns = ((OleDbConnection)con).GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
        foreach (DataRow row in columns.Rows)
            ArrayUtils.Append<string>(ref names, ValueConverter.ToStringOrEmpty(row[3]), true);
        return names;
    }

    public static bool ColumnExistsCommand(ref System.Data.Common.DbCommand cmd, string tableName, string column)
    {
        System.Data.Common.DbConnection con = cmd.Connection;
        return ColumnExists(ref con, tableName, column);
    }

    public static bool ColumnExists(ref System.Data.Common.DbConnection con, string tableName, string column)
    {
        DataTable columns = ((OleDbConnection)con).GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, tableName, null });
        foreach (DataRow row in columns.Rows)
        {
            if (row[StringTable.GetString(-1790045610)].ToString().ToLower() == column.ToLower())
                return true;
        }
        return false;
    }

    public static void DropTableIfExists(ref System.Data.Common.DbConnection con, string tableName)
    {
        if (tableName == string.Empty)
            return;
        if (!TableExists(ref con, tableName))
            return;
        try
        {
            ExecuteConnectionParams(ref con, StringTable.GetString(-1790018686) + tableName, false, null);
        }
        catch (Exception)
        {
        }
    }

    public struct Outcome<T>
    {
        public bool IsSet;
        public string Name;
        public string Detail;
        public T Value;

        public static implicit operator T(Outcome<T> outcome)
        {
            return outcome.Value;
        }
    }

    public struct ScalarResult
    {
        public bool IsError;
        public string ErrorMessage;
        public string ErrorReason;
        public object Value;
    }

    public struct SqlParameterSpec
    {
        public SqlDbType SqlType;
        public object Value;
    }

    public delegate bool DbCommandAction(System.Data.Common.DbCommand cmd);

    public struct OleDbParameterSpec
    {
        public OleDbType OleType;
        public object Value;
    }
  }
}

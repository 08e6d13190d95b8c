/*
 * Prepares a database server and creates the application tables. ConnectAndSetup runs the checks,
 * then RunSetup, then RebuildTables, and returns the shared connection only if every step returns
 * true; otherwise it returns null. RunSetup runs CreateScripts and then SeedScripts on that
 * connection. RebuildTables creates each entry of Tables with a _createTable call and logs
 * progress to LogBox. Subclasses supply the checks, the connection, the scripts and the tables.
 * FilterBuilder builds "or" conditions from id column lists and writes them into query templates.
 * ArgumentParser holds small string and registry helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using Microsoft.Win32;					

using ExtControls;

/// <summary>Мастер подготовки сервера Postgree для использования FenveVex</summary>
public abstract class SchemaInstallerBase
{
	public TextBox LogBox;
	/// <summary>
	/// Assigned only by subclasses; RunSetup and RebuildTables run their commands on it as it
	/// stands.
	/// </summary>
	protected DbConnection connection;

	public string TableSuffix= string.Empty;
	public string ColumnPrefix= string.Empty;
	public string ScriptLabel= string.Empty;

	public List<PSDBTable> Tables = new List<PSDBTable>();

	protected abstract bool IsSourceValid();
	/// <summary>
	/// Both script arrays start empty and are filled by subclasses; CreateScripts always runs
	/// before SeedScripts.
	/// </summary>
	protected string[] CreateScripts= new string[0];
	
	protected abstract bool IsServerAvailable();
	protected string[] SeedScripts=new string[0];

	protected abstract bool IsTargetReady();
	protected abstract bool IsPreconditionMet();
	
	/// <summary>Конструктор</summary>
	protected SchemaInstallerBase()
	{
	}

	/// <summary>Создать БД и подключиться к пользователю</summary>
	public bool RunSetup()
	{
		if(!IsSourceValid()) return false;

		if(!IsTargetReady()) return false;

		// On a script failure the connection is closed before the error is shown, so
		// ConnectAndSetup then returns null with the connection closed.
		if(!DBIO.ExecuteScript(ref connection, CreateScripts, true))
		{
		  connection.Close();
			MessageService.ShowError("Cервер не инициализирован, БД 'template1' не содержит хранимых процедур");
			return false;
		}

		if(!DBIO.ExecuteScript(ref connection, SeedScripts, true))
		{
		  connection.Close();
			MessageService.ShowError("Ошибка в скрипте application_alter.sql");
			return false;
		}
		return true;
	}
  
	/// <summary>Добавить строку</summary>
  public void LogStatus(string tableName, TextBox message)
  {
		string colName=string.Empty;
		// Only table names found in this chain produce a log line; any other name leaves colName
		// empty and nothing is appended.
		if(tableName == StringTable.GetString(-1790046067)) colName = StringTable.GetString(-1790046179);
		else if(tableName == StringTable.GetString(-1790046037)) colName = StringTable.GetString(-1790262117);
		else if(tableName == StringTable.GetString(-1790046025)) colName = StringTable.GetString(-1790046154);
		else if(tableName == StringTable.GetString(-1790046001)) colName = StringTable.GetString(-1790045261);
		else if(tableName == StringTable.GetString(-1790045983)) colName = StringTable.GetString(-1790046084);
		else if(tableName == StringTable.GetString(-1790045971)) colName = StringTable.GetString(-1790046127);
		else if(tableName == StringTable.GetString(-1790045955)) colName = StringTable.GetString(-1790046114);
		else if(tableName == StringTable.GetString(-1790045859)) colName = StringTable.GetString(-1790046175);
		if(colName!=string.Empty) message.AppendText("> Добавлена таблица "+colName+Environment.NewLine);
	  // Lets the text box repaint between tables while the UI thread is busy in the loop.
	  Application.DoEvents();
	}
  
	/// <summary>Соединиться с БД пользователя</summary>
	public bool FinishConnection(ref DbConnection conn) { return true; }

	/// <summary>Создать таблицы</summary>
	public bool PrepareConnection(ref DbConnection conn) { return true; }

	/// <summary>Создать таблицы</summary>
	public bool RebuildTables(StatusCallback ev)
	{
		// Neither PrepareConnection nor FinishConnection is virtual, and both return true, so
		// these checks never stop RebuildTables.
		if(!PrepareConnection(ref connection)) return false;

		foreach(PSDBTable t in Tables)
		{
			// The name is lower-cased before it reaches the callback or LogStatus, so LogStatus
			// matches only lower-case entries.
			if(ev != null)ev(t.TableName.ToLower(), LogBox);
			else LogStatus(t.TableName.ToLower(), LogBox);

			DbCommand dc=DBIO.CreateCommand(
				" select * from _createTable('"+t.TableName+"' "
				+","+t.ColumnList()+","+t.ColumnList()
				+StringTable.GetString(-1790045224)+DBIO.MainConnection.DataSource
				+StringTable.GetString(-1790045411)+DBIO.DatabaseName
				+StringTable.GetString(-1790045357)+t.TableName
				+" add primary key (Id);"
			,ref connection, true);

			// Timeout of 10000 seconds, since creating a table together with its primary key can
			// be slow.
			dc.CommandTimeout = 10000;
			try
			{
  			dc.ExecuteNonQuery();
			}
  	  catch(Exception ex)
    	{
   		  DBIO.HandleError(ex, true, StringTable.GetString(-1790045535));
	  		// The first failing table stops the loop; tables created before it remain.
	  		return false;
    	}
		}
		if(!FinishConnection(ref connection)) return false;
		return true;
	}

  /// <summary>Проведение процедур установки сервера</summary>
  public DbConnection ConnectAndSetup(StatusCallback ev)
  {
  	// Checks run in this order and stop at the first failure, so later steps never run against a
  	// server that failed an earlier one.
  	if(!IsPreconditionMet()) return null;
  	if(!IsServerAvailable()) return null;
  	if(!RunSetup()) return null;
  	if(!RebuildTables(ev)) return null;
  	return connection;
  }
  
  /// <summary>Добавить строку</summary>
  public delegate void StatusCallback(string tableName, TextBox message);
}

/// <summary>Методика получения url ссылки для различных rdbms</summary>
public static class FilterBuilder
{
	/// <summary>Получить ссылку типа 'id=1 or id=2'</summary>
	public static string BuildFilterClause(string str_in_ids, ParameterSet2 opts, string filtr_ref2app)
	{
		// Yields an empty clause when opts.IsEnabled is true or opts.Id is 0.
		if(opts.IsEnabled) return string.Empty;
		if (opts.Id == 0) return string.Empty;
		string ss = string.Empty;
		string[] idss= str_in_ids.Split(',');
		foreach(string id in idss)
		{
			if(opts.Values != null )
			{
			 // Each column gets "col = value" for every value, joined with " or "; for example
			 // "a,b" with values 1 and 2 gives four terms. When Values is null, each column gets
			 // "col is null" instead.
			 foreach(long ouid in opts.Values) ss = StringUtils.JoinWithSeparator(ss, id+" = "+ouid.ToString(), " or ");
			}
			else ss=StringUtils.JoinWithSeparator(ss, id+" is null", "");
		}
		// The extra filter is joined with " or " only when a clause was built.
		if(ss != string.Empty && filtr_ref2app !=string.Empty) ss = StringUtils.JoinWithSeparator(ss, filtr_ref2app, " or ");
		return ss;
	}
	
	/// <summary>Получить ссылку типа 'id=1 or id=2 and (filtr_ref2app)'</summary>
	public static string ReplaceFilteredValues(string txt, string str_tables_in_ids, string filtr_ref2app, ParameterSet2 opts, string str_where_in_tableindexs)
	{
		if (str_tables_in_ids == string.Empty) return txt;
		// Without an index list the clause goes into the named parameter through ApplyFilter.
		if (str_where_in_tableindexs == string.Empty) return ApplyFilter(txt, str_tables_in_ids, filtr_ref2app, opts);
		string url = BuildFilterClause(str_tables_in_ids,  opts, filtr_ref2app);
		if (url == string.Empty) return txt;
		string[] idss = str_where_in_tableindexs.Split(',');
		foreach (string idx in idss)
			txt = TemplateText.SetNthParameter(txt, url, string.Empty, ValueConverter.ToInt32(idx,0));
		return txt;
	}
	
	/// <summary>Получить ссылку типа 'id=1 or id=2'</summary>
	public static string ApplyFilter(string txt, string str_tables_in_ids, string filtr_ref2app, ParameterSet2 opts)
	{
		if (str_tables_in_ids == string.Empty) return txt;
		string url = BuildFilterClause(str_tables_in_ids, opts, filtr_ref2app);
		if (url == string.Empty) return txt;
		return TemplateText.SetNamedParameter(txt, url, string.Empty);
	}
}

public static class ArgumentParser
{
	public static bool ContainsValue(string jobject, string[] exceptions)
	{
		foreach (string exception in exceptions) 
		  if (exception == jobject) return true;
		return false;
	}
	
	public static long ReadIdValue(string[] nameServers)
	{
		foreach (string nameServIpPort in nameServers)
		{
			int index = nameServIpPort.IndexOf(":");
			if (index < 0) continue;
			long port;
			// Only the first entry that contains ':' is used; the number is parsed from three
			// characters past the colon, and a failed parse gives 0.
			return (long.TryParse(nameServIpPort.Substring(index + 3), out port) ? port : 0);
		}
		return 0;
	}
	
	public static string ReadStringValue(string[] nameServers)
	{
		foreach (string nameServIpPort in nameServers)
		{
			int index = nameServIpPort.IndexOf(":");
			if (index < 0) continue;
			// Same lookup as ReadIdValue, but it returns the text with surrounding double quotes
			// trimmed.
			return nameServIpPort.Substring(index + 3).Trim(new Char[] { '\"' });
		}
		return string.Empty;
	}
	
	public static bool HasRequiredRegistryVersion()
	{
		RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\services\\SNMP\\Parameters\\PermittedManagers", false);
		if (rk == null) return false;
		System.Object res = rk.GetValue("2");
		if (res == null) return false;
		// Returns false when the key or its "2" value is missing; otherwise the value must convert
		// to an integer of at least 2.
		return (System.Convert.ToInt32(res) >= 2);
	}
}

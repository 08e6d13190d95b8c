/*
 * Registers an ODBC data source through the Windows ODBC installer by filling a looked-up
 * attribute template with the name and file.
 */
using System.Runtime.InteropServices;

public static partial class OdbcDataSourceManager
{
	[DllImport("ODBCCP32.DLL", EntryPoint = "SQLConfigDataSourceW", CharSet = CharSet.Unicode, SetLastError = true)]
	private static extern bool SQLConfigDataSourceW(uint p0, OdbcDataSourceManager.DataSourceRequest p1, string p2, string p3);

	public static bool CreateDataSource(string dataSourceName, string databaseFile)
	{
		string v = string.Format(StringTable.GetString(-1790046658), dataSourceName, databaseFile);
		// A zero window handle gives the call no parent window, and false means the installer did
		// not add the source.
		return SQLConfigDataSourceW(0u, OdbcDataSourceManager.DataSourceRequest.AddDsn, StringTable.GetString(-1790046612), v);
	}
}

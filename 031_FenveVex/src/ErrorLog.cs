using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

//Класс для записи журнала ошибок в файл и БД
public static class ErrorLog
{
	#region Members
    public static bool IsConnected;
    private static string sourceName;
    private static OleDbConnection connection = null;
    private static string logFile = string.Empty;
    private static string oldLogFile = string.Empty;
	#endregion

	#region Methods
    /// <summary>
    /// Returns null when no file is set or it cannot be opened; the caller must close the writer it
    /// gets.
    /// </summary>
    static System.IO.StreamWriter OpenWriter()
	{
		if (logFile == string.Empty) return null;
		// Получаем размер файла. Если файла нет ничего страшного
		// т.к. конструктор StreamWriter его создаст
		try
		{
            // Если файл больше 5Мб, переименовываем его и создаём
			byte[] tmpByteBuff = System.IO.File.ReadAllBytes(logFile);
			// Past 5 MB (5 * 1024 * 1024 = 5,242,880 bytes) the file is copied over the old-log
			// file and deleted, so only one older file is kept. Reading the whole file only to
			// learn its size costs up to that much memory on every write.
			if (tmpByteBuff.Length > 5 * 1024 * 1024)
			{
				System.IO.File.Copy(logFile, oldLogFile, true);
				System.IO.File.Delete(logFile);
			}
		}
		catch
		{
		}

		//Открываем поток для записи
		System.IO.StreamWriter stream;
		// Конструктор, если файл отсутствует, создаст его
		try
		{
			//Открываем файл для дозаписи
			stream = new System.IO.StreamWriter(logFile, true);
		}
		catch
		{
			return null;
		}
		return stream;
	}


	private static void CloseWriter(StreamWriter stream)
	{
		// Закрываем файл
		stream.Close();
	}

    /// <summary>
    /// Устанавливает параметры для записи в файл
    /// </summary>
    /// <param name="procInfoFile"></param>
    /// <param name="procInfoOldFile"></param>
    /// <param name="procRateName"></param>
	public static void SetLogFiles(string procInfoFile, string procInfoOldFile, string procRateName)
	{
        logFile=procInfoFile;
        oldLogFile=procInfoOldFile;
        sourceName=procRateName;
    }

    /// <summary>
    /// Подключение к базе журнала с выводом ошибок.
    /// </summary>
    /// <returns>Возвращает истину, если удалось подключиться и установить связь с базой.</returns>
    public static bool Connect(string userName, string databaseFile, string password) 
    {
        return Connect(userName, databaseFile, password, true);
    }
    static OleDbParameter MakeDateParameter(string procpar, DateTime procvalue)
    {
        var tmppar = new OleDbParameter();
        tmppar.OleDbType = OleDbType.DBTimeStamp;
        tmppar.ParameterName = procpar;
        // The date goes in as text built from the current culture, so how it is read depends on
        // that culture.
        tmppar.Value = procvalue.ToString();
        return tmppar;
    }

    /// <summary>
    /// Возвращает следующий номер ошибки
    /// </summary>
    static long NextErrorId() 
    {
        // The next id is one more than the scalar the command returns; an empty table (null
        // result) gives 1. The separate read and insert can hand out the same id twice when two
        // writers run together.
        OleDbCommand tmpCmd = connection.CreateCommand();
        tmpCmd.CommandText = StringTable.GetString(-1790037477);
        return ValueConverter.ToInt64(tmpCmd.ExecuteScalar(), 0) + 1;
    }
    static long NextLogId()
    {
        OleDbCommand tmpCmd = connection.CreateCommand();
        tmpCmd.CommandText = StringTable.GetString(-1790037435);
        return ValueConverter.ToInt64(tmpCmd.ExecuteScalar(), 0) + 1;
    }
    static OleDbParameter MakeStringParameter(string procpar, string procvalue)
    {
        var tmppar = new OleDbParameter();
        tmppar.OleDbType = OleDbType.VarChar;
        tmppar.ParameterName = procpar;
        tmppar.Value = procvalue;
        return tmppar;
    }
    static OleDbParameter MakeUIntParameter(string procpar, uint procvalue)
    {
        var tmppar = new OleDbParameter();
        tmppar.OleDbType = OleDbType.Integer;
        tmppar.ParameterName = procpar;
        tmppar.Value = procvalue;
        return tmppar;
    }
    static OleDbParameter MakeLongParameter(string procpar, long procvalue)
    {
        var tmppar = new OleDbParameter();
        // A long is sent as a 32-bit Integer type, so values outside the int range will not fit.
        tmppar.OleDbType = OleDbType.Integer;
        tmppar.ParameterName = procpar;
        tmppar.Value = procvalue;
        return tmppar;
    }

    /// <summary>
    /// Подключение к базе журнала.
    /// </summary>
    /// <param name="procPrintErr">Выводить ошибку подключения да / нет</param>
    /// <returns>Возвращает истину, если удалось подключиться и установить связь с базой.</returns>
    public static bool Connect(string userName, string databaseFile, string password, bool procPrintErr)
    {
        // The password is placed into the connection string as plain text.
        string ZppConnectionStr = StringTable.GetString(-1790034514) + databaseFile + StringTable.GetString(-1790034530) + userName + StringTable.GetString(-1790034443) + password + StringTable.GetString(-1790034642);

        // Each call replaces the connection without closing the previous one.
        connection = new OleDbConnection(ZppConnectionStr);

        try
        {
            connection.Open();
        }
        catch
        {
            if (procPrintErr) MessageService.ShowError(StringTable.GetString(-1790047062));
            IsConnected = false;
            return false;
        }
        IsConnected = true;
        return true;
    }

    /// <summary>
    /// Если не открылась бд, то создает ее и запускает скрипты на создание таблиц.
    /// </summary>
    /// <param name="rateName"></param>
    public static bool ConnectOrCreate(string userName, string databaseFile, string password, string rateName)
    {
        sourceName = rateName;
        // The first attempt shows no error, since a missing file is expected; only the attempt
        // after creating the file reports failure.
        if (!Connect(userName, databaseFile, password, false))
        {
            if (CreateDatabase(userName, databaseFile, password))
                return Connect(userName, databaseFile, password, true);
            else
            {
                MessageService.ShowError(StringTable.GetString(-1790047062));
                return false;
            }
        }
        else
            return true;
    }

    /// <summary>
    /// Закрывает соединение с альтернативной БД
    /// </summary>
    public static void Disconnect()
    {
        // The flag is cleared before closing, so writers that check IsConnected stop using the
        // connection at once.
        IsConnected = false;
        connection.Close();
        OleDbConnection.ReleaseObjectPool();
    }

    /// <summary>
    /// Выводим необходимую информацию
    /// </summary>
    /// <param name="message"></param>
    /// <param name="getAdditionalInfo">Дополнительная информация.</param>
    static void WriteMessageToFile(string message, bool getAdditionalInfo)
    {
        // Если не выбран лог-файл, выходим
        if (logFile == string.Empty) return;
        // Открываем поток
        StreamWriter tempStreamWriter = OpenWriter();
        if (tempStreamWriter == null) return;
        // Берём данные из класса
        tempStreamWriter.WriteLine(sourceName + StringTable.GetString(-1790345455) + 
													System.DateTime.Now.ToString(StringTable.GetString(-1790034571)) + StringTable.GetString(-1790408778) + 
													System.Environment.MachineName);
        tempStreamWriter.WriteLine(message);

        CloseWriter(tempStreamWriter);
    }
    static void WriteMessageToDb(string procLogText, bool procAdditionalInfo)
    {
        // Any failure of the insert is swallowed, since logging must never raise into the caller.
        if (!IsConnected || connection == null) return;
        OleDbCommand cmd = connection.CreateCommand();
        cmd.CommandText = StringTable.GetString(-1790034607);
        try
        {
        cmd.Parameters.Add(StringTable.GetString(-1790034752), OleDbType.Integer).Value = NextLogId();
        cmd.Parameters.Add(StringTable.GetString(-1790034742), OleDbType.DBTimeStamp).Value = DateTime.Now;
        cmd.Parameters.Add(StringTable.GetString(-1790034911), OleDbType.VarChar).Value = Environment.MachineName;
        cmd.Parameters.Add(StringTable.GetString(-1790034895), OleDbType.VarChar).Value = sourceName;
        cmd.Parameters.Add(StringTable.GetString(-1790034942), OleDbType.VarChar).Value = procLogText;
        // The stack trace parameter is added only on request, so the command text must accept
        // either five or six parameters.
        if (procAdditionalInfo) cmd.Parameters.Add(StringTable.GetString(-1790034924), OleDbType.VarChar).Value = new System.Diagnostics.StackTrace(true).ToString();

            cmd.ExecuteNonQuery();
        }
        catch
        {
        }
    }

    /// <summary>
    /// Добавляет информацию в лог
    /// </summary>
    /// <param name="procMessage">Сообщение</param>
    /// <param name="procAdditionalInfo">Получать ли дополнительную информацию</param>
    public static void Log(string procMessage, bool procAdditionalInfo)
    {
        WriteMessageToFile(procMessage, procAdditionalInfo);
        WriteMessageToDb(procMessage, procAdditionalInfo);
    }

    /// <summary>
    /// Добавляет ошибку в лог
    /// </summary>
    /// <param name="procEX">EX-ошибка</param>
    public static void LogError(Exception procEX)
    {
        LogError(procEX, 0);
    }

    /// <summary>
    /// Добавляет ошибку в лог
    /// </summary>
    /// <param name="procEX">EX-Ошибка</param>
    /// <param name="procLN">Номер строки кода</param>
    public static void LogError(Exception procEX, UInt32 procLN)
    {
        LogError(procEX, procLN, System.DateTime.Now);
    }

    /// <summary>
    /// Добавляет ошибку в файл журнала
    /// </summary>
    /// <param name="procEX">EX-Ошибка</param>
    /// <param name="procLN">Номер строки кода</param>
    /// <param name="procT">Время возникновения ошибки</param>
    public static void WriteErrorToFile(Exception procEX, UInt32 procLN, DateTime procT)
    {
        // Если не выбран лог-файл, выходим
        if (logFile == string.Empty) return;

        StreamWriter tempStream = OpenWriter();
        if (tempStream == null) return;

        // Берём данные из класса
        tempStream.WriteLine(sourceName + StringTable.GetString(-1790345455) +
												System.DateTime.Now.ToString(StringTable.GetString(-1790034571)) + StringTable.GetString(-1790408778) + 
												System.Environment.MachineName + StringTable.GetString(-1790034842) + procLN.ToString());
        tempStream.WriteLine(procEX.Message);
        tempStream.WriteLine(StringTable.GetString(-1790034828));
        // The exception's own stack trace is written.
        tempStream.WriteLine(procEX.StackTrace);

        CloseWriter(tempStream);
    }

    public static void WriteErrorToDb(Exception procEX, UInt32 procLN, DateTime procT)
    {

        if (!IsConnected || connection == null) return;
        OleDbCommand cmd = connection.CreateCommand();
        cmd.CommandText = StringTable.GetString(-1790034878);
        try
        {
        cmd.Parameters.Add(StringTable.GetString(-1790034752), OleDbType.Integer).Value = NextErrorId();
        cmd.Parameters.Add(StringTable.GetString(-1790034742), OleDbType.DBTimeStamp).Value = DateTime.Now;
        cmd.Parameters.Add(StringTable.GetString(-1790034911), OleDbType.VarChar).Value = Environment.MachineName;
        cmd.Parameters.Add(StringTable.GetString(-1790034895), OleDbType.VarChar).Value = sourceName;
        // procT is never used; both writers stamp DateTime.Now, so callers cannot set the time.
        cmd.Parameters.Add(StringTable.GetString(-1790033981), OleDbType.VarChar).Value = procLN;
        cmd.Parameters.Add(StringTable.GetString(-1790033966), OleDbType.VarChar).Value = procEX.Message;
        cmd.Parameters.Add(StringTable.GetString(-1790034924), OleDbType.VarChar).Value = procEX.StackTrace ?? string.Empty;

            cmd.ExecuteNonQuery();
        }
        catch (Exception exc)
        {
            exc.GetType();
        }

    }

    /// <summary>
    /// Добавляет ошибку в лог
    /// </summary>
    /// <param name="procEX">Ошибка.</param>
    /// <param name="procLN">Номер строки кода.</param>
    /// <param name="procT">Время возникновения ошибки.</param>
    public static void LogError(Exception procEX, UInt32 procLN, DateTime procT)
    {
        // The file is written first so an entry exists even when the database is unreachable.
        WriteErrorToFile(procEX, procLN, procT);
        WriteErrorToDb(procEX, procLN, procT);
    }

    /// <summary>
    /// Create database.
    /// </summary>
    /// <returns></returns>
    static bool CreateDatabase(string userName, string databaseFile, string password)
    {
        if (!CreateFile(userName, databaseFile, password)) return false;
        if (!CreateTables(userName, databaseFile, password)) return false;
        return true;
    }
    static bool CreateFile(string userName, string databaseFile, string password)
    {
        //load ADOX
        ADOX.CatalogClass tmpCatalog = new ADOX.CatalogClass();
        try
        {
            //Create mdb
            tmpCatalog.Create(StringTable.GetString(-1790034514) + databaseFile +  StringTable.GetString(-1790047021) + userName + StringTable.GetString(-1790047193) + password + StringTable.GetString(-1790047222));

            //Close ADOX
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(tmpCatalog.ActiveConnection);
            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(tmpCatalog);
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
        catch (Exception ex)
        {
            MessageService.ShowError(StringTable.GetString(-1790047126) + ex.Message);
            return false;
        }
        return true;
    }
    static bool CreateTables(string userName, string databaseFile, string password)
    {
        // Opens the connection kept in the static field; both exits call Disconnect, so
        // IsConnected is false when this method returns, and ConnectOrCreate reconnects afterward.
        if (!Connect(userName, databaseFile, password))
        {
            MessageService.ShowError(StringTable.GetString(-1790046273));
            return false;
        }

        //скрипт создания таблиц
        string[] tmpLines = new string[0];
        ArrayUtils.Append(ref tmpLines, StringTable.GetString(-1790046432), false);
        ArrayUtils.Append(ref tmpLines, StringTable.GetString(-1790046535), false);

        OleDbCommand tmpDBCmd = connection.CreateCommand();
        // All table scripts run in one transaction, so a failure in any one rolls back the earlier
        // ones.
        OleDbTransaction tmpDBTransaction = connection.BeginTransaction();
        tmpDBCmd.Transaction = tmpDBTransaction;
        try
        {
            for (int i = 0; i < tmpLines.Length; i++)
            {
                tmpDBCmd.CommandText = tmpLines[i];
                tmpDBCmd.ExecuteNonQuery();
            }
            tmpDBTransaction.Commit();
        }
        catch
        {
            tmpDBTransaction.Rollback();
            Disconnect();
            return false;
        }
        Disconnect();
        return true;
    }

    #endregion
}

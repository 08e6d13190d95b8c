using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

public static class AppLogger
{
    #region Logging

    public static bool IsConnected; //whether the logging database successfully opened
    private static string emitterId; //class or library id
    private static OleDbConnection connection = null;      //the log database connection
    private static string logFilePath = string.Empty;       //log to file
    private static string backupFilePath = string.Empty;     //log file backup location

    private static StreamWriter OpenLogWriter()
    {
        if (logFilePath == string.Empty) return null;

        try
        {
            byte[] content = File.ReadAllBytes(logFilePath);
            if (content.Length > 5242880)
            {
                File.Copy(logFilePath, backupFilePath, true);
                File.Delete(logFilePath);
            }
        }
        catch { }

        StreamWriter sw = null;
        try { sw = new StreamWriter(logFilePath, true); }
        catch { return null; }

        return sw;
    }

    private static void CloseLogWriter(StreamWriter sw)
    {
        sw.Close();
    }

    public static void Configure(string logFile, string backupFile, string emitter)
    {
        logFilePath = logFile;
        backupFilePath = backupFile;
        emitterId = emitter;
    }                   //the log in file location and the log file backup location

    public static bool TryConnect(string  databaseName, string databasePath ,string password)
    {
        return OpenConnection(databaseName, databasePath ,password, true);
    }  //connect to the log database, named by the class or library it is logging for

    private static OleDbParameter CreateTimeStampParameter(string name, DateTime value)
    {
        OleDbParameter parameter = new OleDbParameter();
        parameter.OleDbType = OleDbType.DBTimeStamp;
        parameter.ParameterName = name;
        parameter.Value = value.ToString();
        return parameter;
    }

    //utilities for the logging database
    private static long NextErrorId()
    {
        OleDbCommand command = connection.CreateCommand();
        command.CommandText = "SELECT MAX(Id) FROM ErrorMessages";
        return ValueConverter.ToInt64(command.ExecuteScalar(), 0L) + 1;
    }

    private static long NextInfoId()
    {
        OleDbCommand command = connection.CreateCommand();
        command.CommandText = "SELECT MAX(Id) FROM InfoMessages";
        return ValueConverter.ToInt64(command.ExecuteScalar(), 0L) + 1;
    }

    private static OleDbParameter CreateTextParameter(string name, string value)
    {
        OleDbParameter parameter = new OleDbParameter();
        parameter.OleDbType = OleDbType.VarChar;
        parameter.ParameterName = name;
        parameter.Value = value;
        return parameter;
    }

    private static OleDbParameter CreateUIntParameter(string name, uint value)
    {
        OleDbParameter parameter = new OleDbParameter();
        parameter.OleDbType = OleDbType.Integer;
        parameter.ParameterName = name;
        parameter.Value = value;
        return parameter;
    }

    private static OleDbParameter CreateLongParameter(string name, long value)
    {
        OleDbParameter parameter = new OleDbParameter();
        parameter.OleDbType = OleDbType.Integer;
        parameter.ParameterName = name;
        parameter.Value = value;
        return parameter;
    }

    //open a connection to the specified logging database
    public static bool OpenConnection(string databaseName, string databasePath, string password, bool option)
    {
        string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + databasePath + "\\" + databaseName + "; Jet OLEDB:Database Password=" + password + "";

        connection = new OleDbConnection(connectionString);
        try { connection.Open(); }
        catch 
        {
            IsConnected = false;
            return false;
        }
        IsConnected = true;
        return true;
    }

    //close a connection to the logging database
    public static void CloseConnection()
    {
        IsConnected = false;
        connection.Close();
        OleDbConnection.ReleaseObjectPool();
    }

    //log the occurrance of the specified event to the log file
    private static void WriteFileLog(string message, bool withTrace)
    {
        if (logFilePath == string.Empty) return;

        StreamWriter writer = OpenLogWriter();
        if (writer == null) return;
        writer.WriteLine(emitterId + "\t" + DateTime.Now.ToString("dd.MM.yyyy\tHH:mm:ss.fff") + "\t" + Environment.MachineName);
        writer.WriteLine(message);
        CloseLogWriter(writer);
    }

    private static void WriteDatabaseLog(string message, bool withTrace)
    {
        if (!IsConnected || connection == null) return;

        OleDbCommand command = connection.CreateCommand();
        command.CommandText = "INSERT INTO InfoMessages (Id,TimeSent,PcName, EmitterId, MessageText)VALUES(?,?,?,?,?)";
        command.Parameters.Add("?", OleDbType.Integer).Value = NextInfoId();            //the information message id
        command.Parameters.Add("?", OleDbType.DBTimeStamp).Value = DateTime.Now; //the current date and time
        command.Parameters.Add("?", OleDbType.VarChar).Value = Environment.MachineName;   //this workstation
        command.Parameters.Add("?", OleDbType.VarChar).Value = emitterId;               //the logging class or library id
        command.Parameters.Add("?", OleDbType.VarChar).Value = message;             //the information message
        if (withTrace)
            command.Parameters[4].Value = message + Environment.NewLine + new System.Diagnostics.StackTrace(true).ToString();  //the information message with its trace

        try { command.ExecuteNonQuery(); }
        catch { }        //log to table
    }

    public static void WriteLog(string message, bool withTrace)
    {
        WriteFileLog(message, withTrace);
        WriteDatabaseLog(message, withTrace);
    }          //log the occurrance of the event once to file and to the database if they're in use

    public static void LogException(Exception exception)
    {
        LogExceptionWithCode(exception, 0U);
    }         //log the occurrance of the error once to file and database without a specific number

    public static void LogExceptionWithCode(Exception exception, uint code)
    {
        RecordException(exception, code, DateTime.Now);
    }    //log the current occurance of the error once to file and database

    public static void WriteFileException(Exception exception, uint code, DateTime time)
    {
        if (logFilePath == string.Empty) return;

        StreamWriter writer = OpenLogWriter();
        if (writer == null) return;

        writer.WriteLine(emitterId + "\t" + DateTime.Now.ToString("dd.MM.yyyy\tHH:mm:ss.fff") + "\t" + Environment.MachineName + "\t" + code.ToString());
        writer.WriteLine(exception.Message);
        writer.WriteLine("----------------------------");
        writer.WriteLine(exception.StackTrace);
        CloseLogWriter(writer);

    }    //log the error specification once to file

    public static void WriteDatabaseException(Exception exception, uint code, DateTime time)
    {
        if (!IsConnected || connection == null) return;   //the database is not open

        OleDbCommand command = connection.CreateCommand();
        command.CommandText = "INSERT INTO ErrorMessages (Id, TimeDetected, PcName, EmitterId, ErrorSpecification, ErrorDescription, ErrorTrace)VALUES(?,?,?,?,?,?,?)";
        command.Parameters.Add("?", OleDbType.Integer).Value = NextErrorId(); //the exception number
        command.Parameters.Add("?", OleDbType.DBTimeStamp).Value = DateTime.Now;   //the current date and time
        command.Parameters.Add("?", OleDbType.VarChar).Value = Environment.MachineName;     //this workstation
        command.Parameters.Add("?", OleDbType.VarChar).Value = emitterId;                 //the logging class or library id
        command.Parameters.Add("?", OleDbType.VarChar).Value = code;             //application specific
        command.Parameters.Add("?", OleDbType.VarChar).Value = exception.Message;     //application specific
        command.Parameters.Add("?", OleDbType.VarChar).Value = exception.StackTrace ?? string.Empty;  //application specific

        try { command.ExecuteNonQuery(); }
        catch (Exception ex) { ex.GetType(); }      //log to table
    }     //log the current occurance of the error once to database

    public static void RecordException(Exception exception, uint code, DateTime time)
    {
        WriteFileException(exception, code, time);
        WriteDatabaseException(exception, code, time);
    }                 //log the error once to file and once to database

    #endregion Logging
}

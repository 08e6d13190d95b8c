/*
 * Writes log messages through log4net, filtered by a process-wide level and file path held in
 * static fields. WriteLog sends each accepted line into a queue, whose consumer WriteQueued
 * appends it to the main log file. At levels beyond Basic, WriteLog also writes the line straight
 * to a separate per-source file beside the main file. AddFileAppender creates file appenders on
 * first use, once per logger name.
 */
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;

public static class AppLog
{
    private static string logFilePath = null;
    private static LogLevel logLevel = LogLevel.None;
    private static BatchQueue<string> queue = new BatchQueue<string>(1, new System.Action<string>(WriteQueued));
    public static string GetLogFilePath()
    {
        return logFilePath;
    }

    public static void SetLogFilePath(string path)
    {
        logFilePath = path;
    }

    public static LogLevel GetLogLevel()
    {
        return logLevel;
    }

    public static void SetLogLevel(LogLevel level)
    {
        logLevel = level;
    }

    public static void WriteLog(string message, string source)
    {
        // Nothing is logged until a path is set and the level is other than None.
        if (string.IsNullOrEmpty(GetLogFilePath())) return;
        if (logLevel == LogLevel.None) return;
        if (logLevel == LogLevel.Basic || logLevel == LogLevel.Full)
        {
            queue.Enqueue(string.Format(StringTable.GetString(-1790034138), source, message));
            // Any level other than None and Basic falls through to the per-source logger below.
            // Full therefore writes each message twice: once through the queue to the main file
            // and once to the source's own file.
            if (logLevel == LogLevel.Basic) return;
        }

        string baseName = Path.GetFileNameWithoutExtension(GetLogFilePath());
        string loggerName = string.Format(StringTable.GetString(-1790034120), baseName, source);
        string filePath;
        // An appender is added only when the logger has none, so repeated calls do not attach
        // duplicate appenders that would repeat every line.
        if (((Logger)LogManager.GetRepository().GetLogger(loggerName)).Appenders.Count == 0)
        {
            filePath = Path.Combine(Path.GetDirectoryName(GetLogFilePath()), loggerName);
            AddFileAppender(filePath, loggerName, StringTable.GetString(-1790034166));
        }

        ILog log = LogManager.GetLogger(loggerName);
        log.Debug(string.Format(StringTable.GetString(-1790034138), source, message));
    }

    private static void WriteQueued(string message)
    {
        if (((Logger)LogManager.GetRepository().GetLogger(GetLogFilePath())).Appenders.Count == 0)
            AddFileAppender(GetLogFilePath(), GetLogFilePath(), StringTable.GetString(-1790034166));
        ILog log = LogManager.GetLogger(GetLogFilePath());
        log.Debug(message);
    }

    private static void AddFileAppender(string filePath, string loggerName, string pattern)
    {
        ILoggerRepository repository = LogManager.GetRepository();
        PatternLayout layout = new PatternLayout();
        layout.ConversionPattern = pattern;
        layout.ActivateOptions();
        FileAppender appender = new FileAppender() 
        { File = filePath, AppendToFile = true, Layout = layout };
        appender.ActivateOptions();
        appender.LockingModel = new FileAppender.MinimalLock();
        Logger logger = (Logger)repository.GetLogger(loggerName);
        logger.AddAppender(appender);
        repository.Configured = true;
    }
}

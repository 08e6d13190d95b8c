using System;
using System.IO;
using Xunit;

public partial class HarvesterTests : IDisposable
{
    // Logging is the program's static state: each test leaves it off for the tests after it.
    public void Dispose()
    {
        AppLog.SetLogLevel(LogLevel.None);
    }

    // The settings file is the working directory's path followed by a hidden name, and its keys and
    // true-words are hidden strings too: the stand-in tables give each id as text.
    static void ConfigureFrom(string dir, string text)
    {
        string saved = Environment.CurrentDirectory;
        File.WriteAllText(dir + "-495893609", text);
        try
        {
            Environment.CurrentDirectory = dir;
            LicenseMonitor.Configure();
        }
        finally
        {
            Environment.CurrentDirectory = saved;
            File.Delete(dir + "-495893609");
        }
    }

    [Fact]
    public void ConfigureReadsLogTargetLevelAndBatchSizeFromTheSettingsFile()
    {
        string dir = NewDirectory();
        string log = Path.Combine(dir, "harvester.log");
        ConfigureFrom(dir, "-495893623=" + log + ",-495893913=-1790157179,-495893922=-1790157179,-495893761=7");

        Assert.True(SnmpPoller.ConfigFileExists);
        Assert.Equal(log, AppLog.GetLogFilePath());
        Assert.Equal(LogLevel.All, AppLog.GetLogLevel());
        Assert.True(SnmpPoller.SettingsLoaded);
        Assert.Equal(7, SnmpPoller.PoolSize);
        Assert.True(SnmpPoller.PoolSizeLoaded);
    }

    [Fact]
    public void ConfigureTurnsLoggingOffForAnEmptyTargetAndMakesBatchSizeZeroFive()
    {
        string dir = NewDirectory();
        ConfigureFrom(dir, "-495893623=,-495893913=-1790157179,-495893922=-1790157179,-495893761=0");

        Assert.Equal(LogLevel.None, AppLog.GetLogLevel());
        Assert.Equal(5, SnmpPoller.PoolSize);
    }
}

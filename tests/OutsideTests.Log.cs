using System.IO;
using System.Threading;
using Xunit;

public partial class OutsideTests
{
    [Fact]
    public void AppLogSetsUpLog4NetAndWritesTheMainFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");
        try
        {
            AppLog.SetLogFilePath(path);
            AppLog.SetLogLevel(LogLevel.Basic);
            AppLog.WriteLog("Printer 1 did not answer", "Poller");

            // The queue writes on its own thread.
            for (int i = 0; i < 100 && !(File.Exists(path) && new FileInfo(path).Length > 0); i++) Thread.Sleep(50);
            Assert.True(new FileInfo(path).Length > 0);
        }
        finally
        {
            AppLog.SetLogLevel(LogLevel.None);
            AppLog.SetLogFilePath(null);
            File.Delete(path);
        }
    }
}

using System.IO;
using Xunit;

/// <summary>
/// Issue 11: the parts of FenveVex that read or write outside the program.
/// </summary>
public partial class OutsideTests
{
    [Fact]
    public void RegistryStoreKeepsSettingsUnderTheCurrentUserKey()
    {
        string key = "FenveVexTests-" + Path.GetRandomFileName();
        try
        {
            Assert.True(RegistryStore.CreateCurrentUserKey(key, false));
            Assert.True(RegistryStore.SetValue2("Splitter", 240L, false));
            Assert.True(RegistryStore.SetValue2("Title", "Stock", false));
            RegistryStore.CloseCurrentKey();

            Assert.True(RegistryStore.CreateCurrentUserKey(key, false));
            Assert.Equal(240L, RegistryStore.GetLong("Splitter"));
            Assert.Equal("Stock", RegistryStore.GetString("Title"));
            Assert.Equal(string.Empty, RegistryStore.GetString("Missing"));
            RegistryStore.CloseCurrentKey();
        }
        finally
        {
            RegistryStore.DeleteSubKeyTree(key);
        }
    }

    [Fact]
    public void AppLoggerWritesEachEventToItsFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");
        try
        {
            AppLogger.Configure(path, path + ".bak", "Poller");
            AppLogger.WriteLog("Printer 1 did not answer", false);

            string[] lines = File.ReadAllLines(path);
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("Poller\t", lines[0]);
            Assert.Equal("Printer 1 did not answer", lines[1]);
        }
        finally
        {
            AppLogger.Configure(string.Empty, string.Empty, null);
            File.Delete(path);
        }
    }
}

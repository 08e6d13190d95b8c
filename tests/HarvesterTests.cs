using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using ExtControls;
using Xunit;

public partial class HarvesterTests
{
    static string NewDirectory()
    {
        string dir = Path.Combine(Path.GetTempPath(), "harvester-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>
    /// The start's licence check on a database that answers the monitored-device count: five
    /// devices need no licence file; six with no licence file beside the program are refused.
    /// </summary>
    [Fact]
    public void CheckLicensePassesFiveDevicesAndRefusesSixWithoutALicenceFile()
    {
        MethodInfo check = typeof(LicenseMonitor).GetMethod("CheckLicense", BindingFlags.NonPublic | BindingFlags.Instance);
        DbConnection saved = DBIO.MainConnection;
        EmptyDatabase database = new EmptyDatabase() { Scalar = 5L };
        DBIO.MainConnection = database;
        try
        {
            Assert.True((bool)check.Invoke(new LicenseMonitor(), null));
            database.Scalar = 6L;
            TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => check.Invoke(new LicenseMonitor(), null));
            Assert.Equal("-495892008", e.InnerException.Message);
        }
        finally
        {
            DBIO.MainConnection = saved;
        }
    }

    /// <summary>
    /// The README's harvester start in its own process (Mono's OleDbConnection also throws from its
    /// finalizer): the settings file turns the log on and names an Access file, and the start stops
    /// where the database opens through OLE DB, before the licence check.
    /// </summary>
    [Fact]
    public void HarvesterStartsLogsAndStopsAtTheDatabaseStep()
    {
        string dir = NewDirectory();
        string log = Path.Combine(dir, "harvester.log");
        File.WriteAllText(Path.Combine(dir, "db-495893869"), "");
        File.WriteAllText(dir + "-495893609", "-495893623=" + log + ",-495893913=-1790157179,-495893922=-1790157179,-495893761=3,-495893842=" + dir.Replace('/', '\\') + "\\db-495893869");
        ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + typeof(LicenseMonitor).Assembly.Location + "\"")
        {
            UseShellExecute = false,
            RedirectStandardError = true,
            WorkingDirectory = dir,
        };
        info.EnvironmentVariables["MONO_IOMAP"] = "all";
        try
        {
            using (Process harvester = Process.Start(info))
            {
                bool exited = harvester.WaitForExit(30000);
                if (!exited)
                    harvester.Kill();
                string errors = harvester.StandardError.ReadToEnd();
                Assert.True(exited, errors);
                Assert.Contains("System.Exception: -495893292", errors);
                Assert.True(File.Exists(log));
            }
        }
        finally
        {
            File.Delete(dir + "-495893609");
        }
    }
}

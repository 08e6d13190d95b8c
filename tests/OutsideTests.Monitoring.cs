using System.Reflection;
using FenveVex.Dialogs.Monitoring;
using Xunit;

public partial class OutsideTests
{
    /// <summary>
    /// A profile of the monitoring file that lists no sensors (its sensor array stays null) is
    /// taken as a profile without sensors, and the import goes on.
    /// </summary>
    [Fact]
    public void MonitoringImportTakesAProfileWithoutSensors()
    {
        MethodInfo loadSensors = typeof(MonitoringImporter).GetMethod("LoadProfileSensors", BindingFlags.NonPublic | BindingFlags.Static);
        Assert.Null(Record.Exception(() => loadSensors.Invoke(null, new object[] { new Profile() { name = "Office" }, 1L })));
    }
}

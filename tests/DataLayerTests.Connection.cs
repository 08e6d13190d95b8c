using System.Data.Common;
using System.IO;
using ExtControls;
using Xunit;

// DBIO.TryOpenConnection, the data layer's connection check.
public class DataLayerConnectionTests
{
    [Fact]
    public void TryOpenConnectionReportsAMissingAccessFileWithoutOpening()
    {
        ResourceLocator locator = new ResourceLocator();
        locator.Kind = DatabaseKind.Access;
        locator.FolderPath = Path.GetTempPath();
        locator.FileName = "missing-" + System.Guid.NewGuid().ToString("N") + ".mdb";
        DbConnection con = null;

        StatusReport report = DBIO.TryOpenConnection(ref con, locator, true, false);

        Assert.False(report.IsSuccess);
        Assert.Equal(ConnectStatus.Failed, report.Severity);
        Assert.Equal(StringTable.GetString(-1790020387), report.Text);
        Assert.Null(con);
        Assert.Null(DBIO.MainConnection);
    }
}

using System;
using Xunit;

public partial class RecordsTests
{
    /// <summary>
    /// A code entry looked up by its id gives the code and the title from the columns it loads
    /// them from.
    /// </summary>
    [Fact]
    public void CodeEntryCodeAndTitleReadTheirOwnColumns()
    {
        ExtControls.DBIO.MainConnection = new OneRowDatabase(StringTable.GetString(-1790399734), "Code", StringTable.GetString(-1790397200), "Title");
        try
        {
            Type entry = typeof(DbRecord).Assembly.GetType("RecordEntry7");
            Assert.Equal("Code", entry.GetMethod("GetCodeById").Invoke(null, new object[] { 3L }));
            Assert.Equal("Title", entry.GetMethod("GetTitleById").Invoke(null, new object[] { 3L }));
        }
        finally
        {
            ExtControls.DBIO.MainConnection = null;
        }
    }

    [Fact]
    public void ContactCodeReadsTheCodeColumn()
    {
        ExtControls.DBIO.MainConnection = new OneRowDatabase(StringTable.GetString(-1790366540), "Code", StringTable.GetString(-1790397200), "Comment");
        try
        {
            Type model = typeof(DbRecord).Assembly.GetType("RecordModel2");
            Assert.Equal("Code", model.GetMethod("GetCodeById").Invoke(null, new object[] { 3L }));
        }
        finally
        {
            ExtControls.DBIO.MainConnection = null;
        }
    }
}

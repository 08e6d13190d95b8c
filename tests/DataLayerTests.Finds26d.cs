using System.Data;
using System.Data.Common;
using ExtControls;
using Xunit;

public partial class DataLayerTests
{
    /// <summary>
    /// A new entry of a table whose ids run from 1 to 7 gets id 8 (it got the lowest id, 1, which
    /// a row already holds).
    /// </summary>
    [Fact]
    public void NewStoredEntryGetsTheIdAfterTheHighest()
    {
        DbConnection saved = DBIO.MainConnection;
        EmptyDatabase database = new EmptyDatabase();
        database.Answers[StringTable.GetString(-1790020962)] = new DataTable() { Columns = { StringTable.GetString(-1790020920) }, Rows = { { 7 } } };
        database.Answers[StringTable.GetString(-1790020905)] = new DataTable() { Columns = { StringTable.GetString(-1790367732) }, Rows = { { 1 } } };
        DBIO.MainConnection = database;
        try
        {
            Assert.Equal(8, typeof(DBIO).Assembly.GetType("StoredRecord5").GetMethod("GenerateNextId").Invoke(null, null));
        }
        finally
        {
            DBIO.MainConnection = saved;
        }
    }
}

using System.Data.Common;
using System.Data.SqlClient;
using ExtControls;
using Xunit;

public partial class DataLayerTests
{
    /// <summary>The link check on a database that counts one link row for the pair.</summary>
    [Fact]
    public void LinkExistsWhenOneRowJoinsThePair()
    {
        DbConnection saved = DBIO.MainConnection;
        DBIO.MainConnection = new EmptyDatabase() { Scalar = 1L };
        try
        {
            Assert.True(RecordStore.ExistsBetween(3L, 4L));
        }
        finally
        {
            DBIO.MainConnection = saved;
        }
    }

    /// <summary>
    /// A parameter whose numbered name is taken gets the next number (the rename used to give the
    /// same name again, so a third addition never ended).
    /// </summary>
    [Fact]
    public void TakenNumberedParameterNameGetsTheNextNumber()
    {
        DbParameter[] parameters = { new SqlParameter("p_2", 1) };

        DbParameter added = DatabaseHelper.AddUniqueParameter(ref parameters, new SqlParameter("p_2", 2));

        Assert.Equal("p" + StringTable.GetString(-1790036121) + "3", added.ParameterName);
        Assert.Equal(2, parameters.Length);
    }

    /// <summary>
    /// A repair with no other movement on the day may take a write-off (the empty answer was read
    /// as a date found, and converting it threw).
    /// </summary>
    [Fact]
    public void WriteOffIsAllowedWhenNoOtherMovementIsOnTheDay()
    {
        DbConnection saved = DBIO.MainConnection;
        DbConnection database = DBIO.MainConnection = new EmptyDatabase();
        try
        {
            Assert.True(MovementReports.CheckSameDayWriteOff(ref database, 3L, new System.DateTime(2024, 3, 5), 0L));
        }
        finally
        {
            DBIO.MainConnection = saved;
        }
    }
}

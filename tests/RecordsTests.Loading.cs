using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Xunit;

public partial class RecordsTests
{
    /// <summary>
    /// A record loaded by id keeps the code stored in its row, so saving it back later does not
    /// overwrite that code with an empty one.
    /// </summary>
    [Fact]
    public void RecordLoadedByIdKeepsItsStoredCode()
    {
        DbConnection database = new OneRowDatabase(StringTable.GetString(-1790399734), "C-7");

        DbRecord record = new DbRecord().LoadFromConnection(ref database, 3L);

        Assert.Equal("C-7", record.Code);
    }

    [Fact]
    public void InvoiceRatioKeepsItsFraction()
    {
        ExtControls.DBIO.MainConnection = new OneRowDatabase(StringTable.GetString(-1790321886), 2.5);
        try
        {
            Assert.Equal(2.5, InvoiceRecord.GetRatio(3L));
        }
        finally
        {
            ExtControls.DBIO.MainConnection = null;
        }
    }

    [Fact]
    public void AttributeTitleAndNotesReadTheirOwnColumns()
    {
        ExtControls.DBIO.MainConnection = new OneRowDatabase(StringTable.GetString(-1790399734), "Title", StringTable.GetString(-1790397200), "Notes");
        try
        {
            Type attribute = typeof(DbRecord).Assembly.GetType("AttributeRecord");
            Assert.Equal("Title", attribute.GetMethod("GetTitle").Invoke(null, new object[] { 3L }));
            Assert.Equal("Notes", attribute.GetMethod("GetNotes").Invoke(null, new object[] { 3L }));
        }
        finally
        {
            ExtControls.DBIO.MainConnection = null;
        }
    }

    /// <summary>An open database whose every query reads one row with the given columns and values.</summary>
    internal sealed class OneRowDatabase : DbConnection
    {
        readonly DataTable table = new DataTable();
        public OneRowDatabase(params object[] columnsAndValues)
        {
            object[] values = new object[columnsAndValues.Length / 2];
            for (int i = 0; i < values.Length; i++)
            {
                table.Columns.Add((string)columnsAndValues[2 * i]);
                values[i] = columnsAndValues[2 * i + 1];
            }
            table.Rows.Add(values);
        }
        public override string ConnectionString { get; set; } = string.Empty;
        public override string Database => string.Empty;
        public override string DataSource => string.Empty;
        public override string ServerVersion => string.Empty;
        public override ConnectionState State => ConnectionState.Open;
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }
        public override void Open() { }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new OneRowCommand() { Connection = this };

        sealed class OneRowCommand : DbCommand
        {
            readonly SqlCommand parameters = new SqlCommand();
            public override string CommandText { get; set; }
            public override int CommandTimeout { get; set; }
            public override CommandType CommandType { get; set; }
            public override bool DesignTimeVisible { get; set; }
            public override UpdateRowSource UpdatedRowSource { get; set; }
            protected override DbConnection DbConnection { get; set; }
            protected override DbParameterCollection DbParameterCollection => parameters.Parameters;
            protected override DbTransaction DbTransaction { get; set; }
            public override void Cancel() { }
            public override int ExecuteNonQuery() => 0;
            public override object ExecuteScalar() => null;
            public override void Prepare() { }
            protected override DbParameter CreateDbParameter() => new SqlParameter();
            protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new DataTableReader(((OneRowDatabase)DbConnection).table);
        }
    }
}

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

    /// <summary>An open database whose every query reads one row with one column.</summary>
    sealed class OneRowDatabase : DbConnection
    {
        readonly DataTable table = new DataTable();
        public OneRowDatabase(string column, object value)
        {
            table.Columns.Add(column);
            table.Rows.Add(value);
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

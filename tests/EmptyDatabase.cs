using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

/// <summary>
/// Test helper: an open database that holds no rows. Every query reads nothing, every scalar is
/// the one a test gives (null by default) and every write changes nothing, so screens that read
/// the database while they are made can be made without one (no database opens under Mono).
/// Settings, when given, answer the setting queries whose text names them (by the setting's token)
/// in the settings' value column. Answers, when given, answer a query whose text contains the key
/// with that table; Written notes the text of every statement run.
/// </summary>
sealed class EmptyDatabase : DbConnection
{
	public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
	public readonly Dictionary<string, DataTable> Answers = new Dictionary<string, DataTable>();
	public readonly List<string> Written = new List<string>();
	public object Scalar;
	public override string ConnectionString { get; set; } = string.Empty;
	public override string Database => string.Empty;
	public override string DataSource => string.Empty;
	public override string ServerVersion => string.Empty;
	public override ConnectionState State => ConnectionState.Open;
	public override void ChangeDatabase(string databaseName) { }
	public override void Close() { }
	public override void Open() { }
	protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
	protected override DbCommand CreateDbCommand() => new EmptyCommand() { Connection = this };

	sealed class EmptyCommand : DbCommand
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
		public override int ExecuteNonQuery()
		{
			((EmptyDatabase)DbConnection).Written.Add(CommandText);
			return 0;
		}
		public override object ExecuteScalar() => ((EmptyDatabase)DbConnection).Scalar;
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() => new SqlParameter();
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			foreach (KeyValuePair<string, DataTable> answer in ((EmptyDatabase)DbConnection).Answers)
				if (CommandText.Contains(answer.Key))
					return new DataTableReader(answer.Value);
			DataTable table = new DataTable();
			foreach (KeyValuePair<string, string> setting in ((EmptyDatabase)DbConnection).Settings)
				if (CommandText.Contains(setting.Key))
				{
					table.Columns.Add(StringTable.GetString(-1790018120));
					table.Rows.Add(setting.Value);
					break;
				}
			return new DataTableReader(table);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// Choosing a price card clears the default flag on all cards of the counterparty, then sets it
	/// on the chosen card of that counterparty.
	/// </summary>
	[Fact]
	public void PriceCardPickerMovesTheDefaultToTheChosenCard()
	{
		AnsweringDatabase database = new AnsweringDatabase();
		RunClosingModals(seen =>
		{
			ExtControls.DBIO.MainConnection = database;
			using (ItemPickerForm2 form = new ItemPickerForm2())
			{
				form.Parameters.Set("Id", 7L);
				typeof(ItemPickerForm2).GetMethod("BuildQuery", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
				typeof(ItemPickerForm2).GetMethod("SetDefaultPrice", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 3L });
			}
		});
		Assert.Equal(new[] { "update pcard set sp = 0 where parent=7", "update pcard set sp = 1 where parent=7 and id=3" }, database.Written);
	}

	private static object Field(object owner, string name)
	{
		return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
	}

	private static DataTable Table(params object[] columnsAndValues)
	{
		DataTable table = new DataTable();
		object[] values = new object[columnsAndValues.Length / 2];
		for (int i = 0; i < values.Length; i++)
		{
			table.Columns.Add((string)columnsAndValues[2 * i], columnsAndValues[2 * i + 1].GetType());
			values[i] = columnsAndValues[2 * i + 1];
		}
		table.Rows.Add(values);
		return table;
	}

	/// <summary>
	/// An open database that answers a query with the table of the first key its text contains (no
	/// rows otherwise) and notes the text of every statement it is given to run.
	/// </summary>
	sealed class AnsweringDatabase : DbConnection
	{
		public readonly Dictionary<string, DataTable> Answers = new Dictionary<string, DataTable>();
		public readonly List<string> Written = new List<string>();
		public override string ConnectionString { get; set; } = string.Empty;
		public override string Database => string.Empty;
		public override string DataSource => string.Empty;
		public override string ServerVersion => string.Empty;
		public override ConnectionState State => ConnectionState.Open;
		public override void ChangeDatabase(string databaseName) { }
		public override void Close() { }
		public override void Open() { }
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();
		protected override DbCommand CreateDbCommand() => new AnsweringCommand() { Connection = this };

		sealed class AnsweringCommand : DbCommand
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
				((AnsweringDatabase)DbConnection).Written.Add(CommandText);
				return 0;
			}
			public override object ExecuteScalar() => null;
			public override void Prepare() { }
			protected override DbParameter CreateDbParameter() => new SqlParameter();
			protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
			{
				foreach (KeyValuePair<string, DataTable> answer in ((AnsweringDatabase)DbConnection).Answers)
					if (CommandText.Contains(answer.Key))
						return new DataTableReader(answer.Value);
				return new DataTableReader(new DataTable());
			}
		}
	}
}

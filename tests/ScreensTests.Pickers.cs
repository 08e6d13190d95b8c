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

	/// <summary>
	/// With the date picker's box unticked, the edit button with a row selected marks the empty
	/// date and opens nothing, instead of throwing.
	/// </summary>
	[Fact]
	public void ItemSelectionEditWithNoDateOpensNothing()
	{
		bool marked = false;
		List<string> seen = RunClosingModals(s =>
		{
			AnsweringDatabase database = new AnsweringDatabase();
			database.Answers[StringTable.GetString(-1790074670)] = Table(
				StringTable.GetString(-1790399220), 5, StringTable.GetString(-1790399767), 0, StringTable.GetString(-1790073526), 0,
				StringTable.GetString(-1790399734), "Item", StringTable.GetString(-1790074222), 0);
			ExtControls.DBIO.MainConnection = database;
			using (ItemSelectionForm2 form = new ItemSelectionForm2())
			{
				form.FormBorderStyle = FormBorderStyle.FixedSingle;
				form.Show();
				DataGridView grid = (DataGridView)Field(form, "itemGrid");
				NullableDatePicker picker = (NullableDatePicker)Field(form, "dateFilter");
				grid.CurrentCell = grid.Rows[0].Cells[2];
				// Unticking the box raises ValueChanged on Windows; Mono's picker only clears Checked.
				picker.Checked = false;
				typeof(NullableDatePicker).GetMethod("OnValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { EventArgs.Empty });
				Assert.Null(picker.GetCurrentValue());
				((Button)Field(form, "editButton")).PerformClick();
				marked = picker.NullColor == Palette.ErrorTint;
			}
		});
		Assert.Empty(seen);
		Assert.True(marked);
	}

	/// <summary>
	/// A note dialog opened on an existing note (confirm disabled) is not confirmed by the
	/// confirm shortcut.
	/// </summary>
	[Fact]
	public void NoteDialogOnAnExistingNoteIgnoresTheConfirmShortcut()
	{
		DialogResult result = DialogResult.None;
		RunClosingModals(seen =>
		{
			AnsweringDatabase database = new AnsweringDatabase();
			database.Answers[StringTable.GetString(-1790392535)] = Table(StringTable.GetString(-1790393975), new DateTime(2020, 5, 4));
			database.Answers["vspl_devolucion"] = Table("Nombre_completo", "Name");
			ExtControls.DBIO.MainConnection = database;
			using (NoteDialog dialog = new NoteDialog() { NoteText = "Stored note", ReportId = 3L })
			{
				dialog.FormBorderStyle = FormBorderStyle.FixedSingle;
				dialog.Show();
				dialog.RaiseShortcutPressed();
				result = dialog.DialogResult;
			}
		});
		Assert.NotEqual(DialogResult.OK, result);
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

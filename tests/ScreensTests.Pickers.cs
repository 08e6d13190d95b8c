using System;
using System.Collections.Generic;
using System.Data;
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
		EmptyDatabase database = new EmptyDatabase();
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
			EmptyDatabase database = new EmptyDatabase();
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
			EmptyDatabase database = new EmptyDatabase();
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
}

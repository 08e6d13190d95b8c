using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// After an entry is added through the assignment dialog's add button, the entry with the
	/// highest id (the new one, in a table counting up) is selected, not the one with the lowest.
	/// </summary>
	[Fact]
	public void AssignmentDialogAddSelectsTheNewEntry()
	{
		long selected = 0L;
		RunClosingModals(seen =>
		{
			EmptyDatabase database = new EmptyDatabase();
			database.Answers["Users"] = Table("name", "New", StringTable.GetString(-1790020920), 9L, StringTable.GetString(-1790367732), 1L);
			ExtControls.DBIO.MainConnection = database;
			using (AssignmentDialog dialog = new AssignmentDialog())
			{
				typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field(dialog, "addButton"), new object[] { EventArgs.Empty });
				selected = ((SelectionComboBox)Field(dialog, "selectionComboBox")).GetSelectedKey();
			}
		}, open => DialogResult.OK); // the entry editor is confirmed
		Assert.Equal(9L, selected);
	}

	/// <summary>
	/// When the update that assigns the chosen record fails (here the connection is gone and
	/// can't be opened again), the picker stays open instead of closing with OK or throwing.
	/// </summary>
	[Fact]
	public void RecordPickerWithAFailedAssignmentStaysOpen()
	{
		DialogResult result = DialogResult.None;
		RunClosingModals(seen =>
		{
			using (RecordPickerDialog2 dialog = new RecordPickerDialog2())
			{
				DataGridView grid = (DataGridView)Field(dialog, "ResultsGrid");
				grid.Rows.Add(5L, "Record");
				grid.Rows[0].Selected = true;
				ExtControls.DBIO.MainConnection = new SqlConnection();
				typeof(RecordPickerDialog2).GetMethod("BtnAdjust_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
				result = dialog.DialogResult;
			}
		});
		Assert.NotEqual(DialogResult.OK, result);
	}
}

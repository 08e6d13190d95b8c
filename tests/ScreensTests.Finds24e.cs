using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// An expected item ticked off by a scanned code whose row was then deleted is saved as an
	/// expected line, not dropped. Inserts need OLE DB, so the empty database refuses each one with
	/// an error box: one for the entry and one for the expected line.
	/// </summary>
	[Fact]
	public void ExpectedItemWhoseScanWasDeletedIsSaved()
	{
		CacheEntry[] rights = AppSettings2.CategoryCache;
		System.Collections.Generic.List<string> seen = RunClosingModals(s =>
		{
			// Report 121, which kind 1 owners need open to save.
			AppSettings2.CategoryCache = new[] { new CacheEntry { ItemId = AppSettings2.AppContext.StatusListId, Key = ExtControls.DBIO.Hooks.GetValueById(121L), Category = (long)Category2.Open, Timestamp = DateTime.Now } };
			using (RecordEditorDialog dialog = new RecordEditorDialog())
			{
				dialog.Record.Put(StringTable.GetString(-1790397433), 3L);
				dialog.Record.Put(StringTable.GetString(-1790397390), 1L);
				typeof(RecordEditorDialog).GetMethod("LoadParameters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
				// The expected item 5, ticked off as a matching scan leaves it; the code row is gone.
				DataGridView summary = (DataGridView)Field(dialog, "SummaryGrid");
				summary.Rows.Add(new object[] { 5L });
				summary.Rows[0].Cells[StringTable.GetString(-1790051921)].Value = 1;
				typeof(RecordEditorDialog).GetMethod("OkButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
			}
		});
		AppSettings2.CategoryCache = rights;
		Assert.Equal(new[] { "MessageBoxForm", "MessageBoxForm" }, seen);
	}

	/// <summary>
	/// A movement row whose movement can't be stored adds nothing to the pieces counter. Inserts
	/// need OLE DB, so the empty database refuses each one with an error box: here the movement's
	/// only, where the counter's insert came after it.
	/// </summary>
	[Fact]
	public void EntryRowWhoseMovementFailsIsNotCounted()
	{
		CacheEntry[] rights = AppSettings2.CategoryCache;
		System.Collections.Generic.List<string> seen = RunClosingModals(s =>
		{
			// Reports -5 and 16, which saving needs open.
			AppSettings2.CategoryCache = new[] { -5L, 16L }.Select(r => new CacheEntry { ItemId = AppSettings2.AppContext.StatusListId, Key = ExtControls.DBIO.Hooks.GetValueById(r), Category = (long)Category2.Open, Timestamp = DateTime.Now }).ToArray();
			using (EntryEditorDialog dialog = new EntryEditorDialog())
			{
				((NullableDatePicker)Field(dialog, "EntryDatePicker")).ResetValue(DateTime.Today);
				DataGridView grid = (DataGridView)Field(dialog, "EntryGrid");
				grid.Rows.Add();
				grid.Rows[0].Cells[StringTable.GetString(-1790399010)].Value = 4L;
				grid.Rows[0].Cells[StringTable.GetString(-1790259905)].Value = "Item";
				grid.Rows[0].Cells[StringTable.GetString(-1790379638)].Value = 2L;
				grid.Rows[0].Cells[StringTable.GetString(-1790262028)].Value = 1L;
				grid.Rows[0].Cells[StringTable.GetString(-1790232206)].Value = 1L;
				grid.Rows[0].Cells[StringTable.GetString(-1790232251)].Value = 1L;
				typeof(EntryEditorDialog).GetMethod("OK_2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { dialog, EventArgs.Empty });
			}
		});
		AppSettings2.CategoryCache = rights;
		Assert.Equal(new[] { "MessageBoxForm" }, seen);
	}
}

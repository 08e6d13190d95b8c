using System;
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
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExtControls;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// Writing text into a folder that does not exist tells the caller that nothing was saved.
	/// </summary>
	[Fact]
	public void WriteTextToAMissingFolderReportsFailure()
	{
		Assert.False(FileHelper.WriteText(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "table.csv"), "a;b"));
	}

	/// <summary>
	/// While the database check's first run works, its cancel button can't close the window.
	/// </summary>
	[Fact]
	public void DatabaseCheckCantBeCancelledDuringItsFirstRun()
	{
		bool enabled = true;
		RunClosingModals(seen =>
		{
			using (SettingsForm check = new SettingsForm())
			{
				Button cancel = (Button)Field(check, "cancelButton");
				check.Show();
				enabled = cancel.Enabled;
				// Waits for the first row's failure (the empty database holds no version), which ends the run.
				while (!check.Controls.OfType<Label>().Any(l => l.Text == StringTable.GetString(-1790254793)))
					Application.DoEvents();
			}
		});
		Assert.False(enabled);
	}

	/// <summary>
	/// A table viewed before read-only was switched on, and hidden then, is read-only when it is
	/// shown again from the cache, on the default background (no colour was set).
	/// </summary>
	[Fact]
	public void CachedTableShownAgainTakesTheReadOnlyState()
	{
		TableControl table = new TableControl();
		using (TableWorkspace workspace = new TableWorkspace())
		{
			typeof(TableWorkspace).GetField("_Bindings", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(workspace, new[] { new TableBinding() { Id = 5L, Table = table } });
			workspace.SetReadOnly(true);
			typeof(TableWorkspace).GetMethod("GetWorkTableById", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(workspace, new object[] { 5L });
		}
		Assert.True(table.ReadOnly);
	}
}

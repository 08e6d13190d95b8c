using System;
using System.Reflection;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// An existing activity opened for editing shows its stored comment, which OK writes back (an
	/// empty box blanked it).
	/// </summary>
	[Fact]
	public void ActivityOpenedForEditingShowsItsStoredComment()
	{
		string shown = null;
		RunClosingModals(seen =>
		{
			using (RecordEditDialog6 dialog = new RecordEditDialog6())
			{
				ExtControls.DBIO.MainConnection = new RecordsTests.OneRowDatabase(
					StringTable.GetString(-1790267501), "N", StringTable.GetString(-1790267421), "L", StringTable.GetString(-1790267406), "T",
					StringTable.GetString(-1790373572), "S", StringTable.GetString(-1790397200), "Comment", StringTable.GetString(-1790379693), 0L,
					StringTable.GetString(-1790379712), 0L, StringTable.GetString(-1790360668), "D", StringTable.GetString(-1790267451), "O",
					StringTable.GetString(-1790267439), "P", StringTable.GetString(-1790267429), "R", StringTable.GetString(-1790271327), "F");
				typeof(RecordEditDialog6).GetField("recordId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, 3L);
				typeof(RecordEditDialog6).GetMethod("ShowData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
				shown = ((ValidatedTextBox2)typeof(RecordEditDialog6).GetField("commentBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text;
			}
		});
		Assert.Equal("Comment", shown);
	}
}

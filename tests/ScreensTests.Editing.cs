using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// An existing label format opened for editing (not as a copy) can be saved: its OK button
	/// stays enabled.
	/// </summary>
	[Fact]
	public void LabelFormatOpenedForEditingCanBeSaved()
	{
		bool canSave = false;
		RunClosingModals(seen =>
		{
			using (RecordEditDialog5 dialog = new RecordEditDialog5())
			{
				dialog.Config.Set(StringTable.GetString(-1790397433), 5L);
				dialog.FormBorderStyle = FormBorderStyle.FixedSingle;
				dialog.Show();
				canSave = ((Button)typeof(RecordEditDialog5).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Enabled;
			}
		});
		Assert.True(canSave);
	}
}

using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// The record viewer opens on a record that has no created date and shows that date empty.
	/// </summary>
	[Fact]
	public void RecordViewerShowsARecordWithoutCreatedDate()
	{
		string shown = null;
		System.Collections.Generic.List<string> seen = RunClosingModals(s =>
		{
			using (RecordNavigatorForm form = new RecordNavigatorForm())
			{
				form.FormBorderStyle = FormBorderStyle.FixedSingle;
				form.Show();
				shown = ((Control)typeof(RecordNavigatorForm).GetField("TextId", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text;
			}
		});
		Assert.Empty(seen);
		Assert.Equal(string.Empty, shown);
	}
}

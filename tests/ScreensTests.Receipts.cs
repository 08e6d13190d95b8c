using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// A write-off operation opened by its id shows its stored date and comment, not a blank form.
	/// </summary>
	[Fact]
	public void ReceiptOpenedByIdShowsTheStoredOperation()
	{
		string comment = null;
		DateTime date = DateTime.MinValue;
		List<string> seen = RunClosingModals(_ =>
		{
			ExtControls.DBIO.MainConnection = new RecordsTests.OneRowDatabase(StringTable.GetString(-1790399220), 7L, StringTable.GetString(-1790399734), "Firm", StringTable.GetString(-1790379590), new DateTime(2020, 3, 4), StringTable.GetString(-1790397200), "Stored", StringTable.GetString(-1790383160), 3L, StringTable.GetString(-1790408242), "Repair");
			using (ReceiptEditDialog dialog = new ReceiptEditDialog())
			{
				dialog.Parameters.Set(StringTable.GetString(-1790397433), 7L);
				dialog.FormBorderStyle = FormBorderStyle.FixedSingle;
				dialog.Show();
				comment = ((Control)typeof(ReceiptEditDialog).GetField("CommentBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text;
				date = ((DateTimePicker)typeof(ReceiptEditDialog).GetField("DatePicker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Value;
			}
		});
		Assert.Empty(seen);
		Assert.Equal("Stored", comment);
		Assert.Equal(new DateTime(2020, 3, 4), date);
	}
}

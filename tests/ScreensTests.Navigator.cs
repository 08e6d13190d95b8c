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

	/// <summary>
	/// OK on the repair form with no repair date (an existing repair stored without one) saves
	/// nothing and throws nothing.
	/// </summary>
	[Fact]
	public void RepairWithoutDateIsNotSaved()
	{
		CacheEntry[] rights = AppSettings2.CategoryCache;
		System.Collections.Generic.List<string> seen = RunClosingModals(s =>
		{
			// The right to save repairs (44), open for the signed-in user.
			AppSettings2.CategoryCache = new[] { new CacheEntry { ItemId = AppSettings2.AppContext.StatusListId, Key = ExtControls.DBIO.Hooks.GetValueById(44L), Category = (long)Category2.Open, Timestamp = DateTime.Now } };
			using (RecordEditorForm2 form = new RecordEditorForm2())
			{
				((NullableDatePicker)typeof(RecordEditorForm2).GetField("datePicker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).SetValue(null);
				try
				{
					typeof(RecordEditorForm2).GetMethod("OnSave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
				}
				catch (TargetInvocationException e)
				{
					s.Add(e.InnerException.GetType().Name);
				}
			}
		});
		AppSettings2.CategoryCache = rights;
		Assert.Empty(seen);
	}
}

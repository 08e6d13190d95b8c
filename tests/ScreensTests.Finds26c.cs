using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// A copy of a booking kept on its source's date is refused as busy and not saved.
	/// </summary>
	[Fact]
	public void BookingCopyOnTheSourceDateIsBusy()
	{
		CacheEntry[] rights = AppSettings2.CategoryCache;
		DialogResult result = DialogResult.None;
		System.Collections.Generic.List<string> seen = RunClosingModals(s =>
		{
			// The right to save bookings (43), open for the signed-in user.
			AppSettings2.CategoryCache = new[] { new CacheEntry { ItemId = AppSettings2.AppContext.StatusListId, Key = ExtControls.DBIO.Hooks.GetValueById(43L), Category = (long)Category2.Open, Timestamp = DateTime.Now } };
			EmptyDatabase database = new EmptyDatabase();
			// The source booking (5) of equipment 6 today: also the booking found on the copy's date.
			database.Answers[StringTable.GetString(-1790379876)] = Table(StringTable.GetString(-1790399220), 5L, StringTable.GetString(-1790379590), DateTime.Today, StringTable.GetString(-1790386162), 6L, StringTable.GetString(-1790373162), 7L);
			database.Answers[StringTable.GetString(-1790120009)] = Table(StringTable.GetString(-1790399220), 7L, StringTable.GetString(-1790300353), "", StringTable.GetString(-1790120067), "Room");
			database.Answers[StringTable.GetString(-1790057586)] = Table(StringTable.GetString(-1790399220), 6L, StringTable.GetString(-1790395236), "Printer");
			ExtControls.DBIO.MainConnection = database;
			using (BookingEditForm2 form = new BookingEditForm2())
			{
				form.Parameters.Set(StringTable.GetString(-1790397433), 5L);
				form.Parameters.Set(StringTable.GetString(-1790379545), true);
				form.FormBorderStyle = FormBorderStyle.FixedSingle;
				form.Show();
				((Control)Field(Field(form, "roomPicker"), "searchCombo")).Text = "Room";
				s.Clear();
				typeof(BookingEditForm2).GetMethod("ConfirmClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
				result = form.DialogResult;
			}
		});
		AppSettings2.CategoryCache = rights;
		Assert.NotEqual(DialogResult.OK, result);
		Assert.Equal(new[] { "MessageBoxForm" }, seen);
	}

	/// <summary>
	/// A usage row with no stored coverage, 2 used over 4 days, gives a daily rate of 0.5.
	/// </summary>
	[Fact]
	public void ExpenseUsageRateKeepsTheFraction()
	{
		ExpenseForm.LineItem[] items = null;
		RunClosingModals(s =>
		{
			EmptyDatabase database = new EmptyDatabase();
			string sql = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790212614), StringTable.GetString(-1790212021), StringTable.GetString(-1790187683));
			DateTime today = DateTime.Today;
			database.Answers[sql] = Table(StringTable.GetString(-1790332158), 7L, StringTable.GetString(-1790426043), 1L, StringTable.GetString(-1790351113), today, StringTable.GetString(-1790204912), -1L, StringTable.GetString(-1790182112), 0.0, StringTable.GetString(-1790394819), 3L,
				StringTable.GetString(-1790332138), today.AddDays(-4), StringTable.GetString(-1790182088), 2L, StringTable.GetString(-1790395034), 1L, StringTable.GetString(-1790332090), 0L, StringTable.GetString(-1790379590), today, StringTable.GetString(-1790182131), 9.0);
			ExtControls.DBIO.MainConnection = database;
			using (ExpenseForm form = new ExpenseForm())
			{
				typeof(ExpenseForm).GetField("entryIds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new[] { 7L });
				typeof(ExpenseForm).GetMethod("LoadUsageItems", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
				items = ((MultiMap<ExpenseForm.LineItem>)Field(form, "lineItems")).GetValues(7L);
			}
		});
		Assert.Equal(0.5, items[0].Rate);
	}
}

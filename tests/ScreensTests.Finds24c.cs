using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// OK on a new allocation whose rows came from the linked records, with a row already stored on
	/// that date, updates the stored entry and closes, instead of throwing.
	/// </summary>
	[Fact]
	public void AllocationOfLinkedRecordsAlreadyStoredOnTheDateSaves()
	{
		CacheEntry[] rights = AppSettings2.CategoryCache;
		Exception thrown = null;
		DialogResult result = DialogResult.None;
		RunClosingModals(s =>
		{
			// The right to save allocations (-5), open for the signed-in user.
			AppSettings2.CategoryCache = new[] { new CacheEntry { ItemId = AppSettings2.AppContext.StatusListId, Key = ExtControls.DBIO.Hooks.GetValueById(-5L), Category = (long)Category2.Open, Timestamp = DateTime.Now } };
			// Every count is 1, so the linked record's row is already stored on the date.
			EmptyDatabase database = new EmptyDatabase() { Scalar = 1L };
			database.Answers[StringTable.GetString(-1790357241)] = Table(StringTable.GetString(-1790399220), 6L, StringTable.GetString(-1790399734), "Item");
			ExtControls.DBIO.MainConnection = database;
			using (AllocationForm form = new AllocationForm())
			{
				form.settings.Set(StringTable.GetString(-1790386162), 4L);
				form.FormBorderStyle = FormBorderStyle.FixedSingle;
				form.Show();
				try
				{
					typeof(AllocationForm).GetMethod("OkButton_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
				}
				catch (TargetInvocationException e)
				{
					thrown = e.InnerException;
				}
				result = form.DialogResult;
			}
		});
		AppSettings2.CategoryCache = rights;
		Assert.Null(thrown);
		Assert.Equal(DialogResult.OK, result);
	}

	/// <summary>
	/// Saving a copy of a record with its list of items unchanged writes the links for the copy.
	/// </summary>
	[Fact]
	public void AssignmentCopyKeepsTheLinkedItems()
	{
		CacheEntry[] rights = AppSettings2.CategoryCache;
		EmptyDatabase database = new EmptyDatabase();
		RunClosingModals(s =>
		{
			// The right to save assignments (15), open for the signed-in user.
			AppSettings2.CategoryCache = new[] { new CacheEntry { ItemId = AppSettings2.AppContext.StatusListId, Key = ExtControls.DBIO.Hooks.GetValueById(15L), Category = (long)Category2.Open, Timestamp = DateTime.Now } };
			database.Answers[StringTable.GetString(-1790106565)] = Table(StringTable.GetString(-1790397433), 8L, StringTable.GetString(-1790397390), 1L);
			database.Answers[StringTable.GetString(-1790379554)] = Table(StringTable.GetString(-1790399734), "Room", StringTable.GetString(-1790407846), 2L, StringTable.GetString(-1790407702), 1L);
			database.Answers[StringTable.GetString(-1790065375)] = Table(StringTable.GetString(-1790399220), 2L, StringTable.GetString(-1790399734), "Branch");
			database.Answers[StringTable.GetString(-1790106437)] = Table(StringTable.GetString(-1790399220), 1L, StringTable.GetString(-1790399734), "Employee");
			ExtControls.DBIO.MainConnection = database;
			using (AssignmentForm form = new AssignmentForm())
			{
				form.Parameters.Set(StringTable.GetString(-1790397433), 3L);
				form.Parameters.Set(StringTable.GetString(-1790379545), true);
				form.FormBorderStyle = FormBorderStyle.FixedSingle;
				form.Show();
				typeof(AssignmentForm).GetMethod("OnSave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
			}
		});
		AppSettings2.CategoryCache = rights;
		// Inserts need OLE DB, so only the link rewrite's deletes reach the empty database.
		Assert.Contains(database.Written, w => w.Contains(StringTable.GetString(-1790106537)));
	}

	/// <summary>
	/// After the grid is filled again (as after picking items), a row's sum is still its price in
	/// the chosen category times the quantity.
	/// </summary>
	[Fact]
	public void ExpenseRowSumAfterReload()
	{
		object sum = null;
		RunClosingModals(s =>
		{
			EmptyDatabase database = new EmptyDatabase();
			database.Answers[StringTable.GetString(-1790238389)] = Table(StringTable.GetString(-1790399220), 5L, StringTable.GetString(-1790271298), true, StringTable.GetString(-1790399734), "Cat");
			ExtControls.DBIO.MainConnection = database;
			using (ExpenseForm form = new ExpenseForm())
			{
				MethodInfo fill = typeof(ExpenseForm).GetMethod("FillGrids", BindingFlags.NonPublic | BindingFlags.Instance);
				fill.Invoke(form, null);
				fill.Invoke(form, null);
				DataGridView main = (DataGridView)Field(form, "mainGrid");
				DataGridView side = (DataGridView)Field(form, "sideGrid");
				main.Rows.Add();
				side.Rows.Add();
				main.Rows[0].Cells[StringTable.GetString(-1790238008) + "5"].Value = 12.5;
				side.Rows[0].Cells[StringTable.GetString(-1790238342)].Value = "Cat";
				side.Rows[0].Cells[StringTable.GetString(-1790237869)].Value = 4L;
				typeof(ExpenseForm).GetMethod("UpdateRowSum", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { main.Rows[0] });
				sum = side.Rows[0].Cells[StringTable.GetString(-1790237959)].Value;
			}
		});
		Assert.Equal(50.0, sum);
	}
}

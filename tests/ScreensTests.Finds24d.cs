using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// The period of all dates, loaded again for another report, comes from that report's dates
	/// alone (the first report's dates stayed and set the start).
	/// </summary>
	[Fact]
	public void PeriodOfAllDatesComesFromTheLastLoadedDatesAlone()
	{
		using (DateRangePicker dates = new DateRangePicker())
		{
			dates.GetItems = parent => new[] { new ItemCatalog.ItemInfo { Id = parent } };
			dates.GetDates = (item, parent) => new[] { new DateTime(2024, (int)item.Id, 1) };
			dates.LoadRange(3L, 0L);
			dates.LoadRange(5L, 0L);
			Assert.Equal(new DateTime(2024, 5, 1), dates.GetStartDate());
		}
	}

	/// <summary>
	/// Yes to going to the equipment's assembly opens the assembly editor (it opened on No).
	/// </summary>
	[Fact]
	public void YesToGoingToTheAssemblyOpensItsEditor()
	{
		List<string> seen = RunClosingModals(s =>
		{
			// Every count is 1, so the equipment has an assembly.
			ExtControls.DBIO.MainConnection = new EmptyDatabase() { Scalar = 1L };
			using (RecordEditorForm2 form = new RecordEditorForm2())
				typeof(RecordEditorForm2).GetMethod("ConfirmAssignment", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
		}, open => open is PersistentForm ? DialogResult.Cancel : DialogResult.Yes); // the question is answered Yes
		Assert.Equal(2, seen.Count);
		Assert.Equal("AssignmentEditForm", seen[1]);
	}

	/// <summary>
	/// A new write-off opens with the equipment it was given chosen (setting its date reloaded the
	/// list through the date filter, which found nothing).
	/// </summary>
	[Fact]
	public void NewWriteOffOpensWithItsEquipmentChosen()
	{
		long chosen = 0L;
		RunClosingModals(s =>
		{
			DateTime date = new DateTime(2024, 3, 5);
			EmptyDatabase database = new EmptyDatabase();
			database.Answers.Add(TemplateText.FormatDateOnly(date, ExtControls.DBIO.ProviderKind), new DataTable());
			DataTable equipment = new DataTable();
			equipment.Columns.Add("Name", typeof(long));
			equipment.Columns.Add("TypeName");
			equipment.Rows.Add(7L, "Printer");
			database.Answers.Add("StatusID", equipment);
			ExtControls.DBIO.MainConnection = database;
			using (WriteOffForm form = new WriteOffForm())
			{
				form.Preferences.Set("OrderDate", date);
				form.Preferences.Set("EquipmentID", 7L);
				form.FormBorderStyle = FormBorderStyle.FixedSingle;
				form.Show();
				chosen = ((SelectionComboBox)typeof(WriteOffForm).GetField("EquipmentCombo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).GetSelectedKey();
			}
		});
		Assert.Equal(7L, chosen);
	}
}

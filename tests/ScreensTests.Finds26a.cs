using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public partial class ScreensTests
{
	/// <summary>
	/// A filter panel over the given items, built for one context; each item's stored value is the
	/// one given for its id.
	/// </summary>
	private static FilterPanel Filters(Dictionary<long, string> stored, params CjItem[] items)
	{
		FilterPanel panel = new FilterPanel() { loadItems = id => items, getValue = id => stored[id] };
		panel.SetContext(1L, null);
		return panel;
	}

	private static CjItem Filter(long id, ControlKind kind, string defaultValue = "")
	{
		return new CjItem { bte = id, btg = (long)kind, bti = string.Empty, btk = string.Empty, btn = "Filter list", btr = defaultValue, btp = "id" };
	}

	/// <summary>
	/// A ticked filter check box, collected by the all button, is still ticked when the panel is
	/// built again.
	/// </summary>
	[Fact]
	public void FilterCheckBoxKeepsItsStateAfterTheAllButton()
	{
		CheckState state = CheckState.Indeterminate;
		RunClosingModals(seen =>
		{
			FilterPanel panel = Filters(new Dictionary<long, string> { { 1L, "[true]" } }, Filter(1L, ControlKind.exn));
			panel.CollectValues();
			panel.SetContext(1L, null);
			state = panel.Controls.OfType<CheckBox>().Single().CheckState;
		});
		Assert.Equal(CheckState.Checked, state);
	}

	/// <summary>
	/// Two ids ticked in a filter's checked list, collected by the all button, are both still
	/// ticked when the panel is built again.
	/// </summary>
	[Fact]
	public void FilterCheckedListKeepsSeveralTickedIdsAfterTheAllButton()
	{
		long[] ticked = null;
		RunClosingModals(seen =>
		{
			EmptyDatabase database = new EmptyDatabase();
			database.Answers["Filter list"] = Table("id", 5L, "label", "Five");
			database.Answers["Filter list"].Rows.Add(7L, "Seven");
			ExtControls.DBIO.MainConnection = database;
			FilterPanel panel = Filters(new Dictionary<long, string> { { 1L, "5,7" } }, Filter(1L, ControlKind.exq));
			panel.CollectValues();
			panel.SetContext(1L, null);
			ticked = panel.Controls.OfType<CheckedListControl>().Single().GetCheckedIds();
		});
		Assert.Equal(new[] { 5L, 7L }, ticked);
	}

	/// <summary>
	/// A date filter writes no condition into a criterion bound to another filter.
	/// </summary>
	[Fact]
	public void FilterDatePickerFillsOnlyItsOwnCriterion()
	{
		ActItem[] criteria = { new ActItem { tdp = true, tdl = 2L, tdm = "other" } };
		RunClosingModals(seen => Filters(new Dictionary<long, string> { { 1L, string.Empty } }, Filter(1L, ControlKind.exr)).FillCriteria(ref criteria));
		Assert.Equal(string.Empty, criteria[0].tdq);
	}

	/// <summary>
	/// A month filter read from the report model with an empty default builds without throwing.
	/// </summary>
	[Fact]
	public void FilterPanelBuildsAMonthFilterWithNoDefault()
	{
		RunClosingModals(seen =>
		{
			EmptyDatabase database = new EmptyDatabase();
			database.Answers["from bq"] = Table("id", 1L, "reportmodelid", 1L, "label", "Month", "datatype", 5L, "sqltype", 0L, "parameterlist", "", "requeststring", "", "requestquery", "", "enumlist", "", "LinkQueryStr", "", "linkmodelid", 0L, "fieldname", "", "width", 0L, "rfilterreport", false, "rfilterreportmodel", false);
			ExtControls.DBIO.MainConnection = database;
			FilterPanel panel = new FilterPanel();
			panel.loadItems = panel.QueryItems;
			panel.SetContext(1L, null);
		});
	}

	/// <summary>
	/// Two text filters of one report model each show their own stored value.
	/// </summary>
	[Fact]
	public void FilterTextBoxesShowTheirOwnStoredValues()
	{
		string[] texts = null;
		RunClosingModals(seen => texts = Filters(new Dictionary<long, string> { { 1L, "first" }, { 2L, "second" } }, Filter(1L, ControlKind.exm), Filter(2L, ControlKind.exm)).Controls.OfType<LanguageTextBox>().Select(t => t.Text).ToArray());
		Assert.Equal(new[] { "first", "second" }, texts);
	}

	/// <summary>
	/// A month filter's condition takes the chosen month's rows up to its last day's end, not the
	/// next month's first day.
	/// </summary>
	[Fact]
	public void FilterMonthCriterionEndsBeforeTheNextMonth()
	{
		ActItem[] criteria = { new ActItem { tdp = true, tdl = 1L, tdm = "d" } };
		string expected = null;
		RunClosingModals(seen =>
		{
			Filters(new Dictionary<long, string> { { 1L, "12024" } }, Filter(1L, ControlKind.exo, "0")).FillCriteria(ref criteria);
			expected = "( d >= " + TemplateText.FormatDateOnly(new DateTime(2024, 1, 1), ExtControls.DBIO.ProviderKind) + " AND d < " + TemplateText.FormatDateTime(new DateTime(2024, 2, 1), ExtControls.DBIO.ProviderKind) + " )";
		});
		Assert.Equal(expected, criteria[0].tdq);
	}

	/// <summary>
	/// A reference whose digits begin a longer reference's digits leaves the longer one whole.
	/// </summary>
	[Fact]
	public void FilterReferencesWithACommonPrefixAreReadWhole()
	{
		long[] ids = null;
		RunClosingModals(seen => ids = new FilterPanel().ParseReferencedIds("a=@@@12 and b=@@@123"));
		Assert.Equal(new[] { 12L, 123L }, ids);
	}
}

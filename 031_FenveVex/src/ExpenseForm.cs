/*
 * Loads a set of entries and their rate records from the main database connection and simulates
 * consuming units against each record's daily rate until the entry's earliest coverage reaches the
 * day count set in daysUpDown or datePicker. The result is shown in two grids that share row
 * indexes: mainGrid holds entry data plus one price column per category, and sideGrid holds the
 * chosen category, an editable quantity, the sum and the state. ReloadData fills lineItems
 * (several LineItem records per entry id) and lineStates, and FillGrids builds the rows.
 * Recalculate runs ComputeReserve, ApplyConsumption and UpdateState for one id, and UpdateRow
 * writes the result back. Several bool flags keep the shared cell-change handler quiet during
 * programmatic writes. SaveSelection and OnFillSelected store the checked rows as header and
 * detail records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

public sealed class ExpenseForm : PersistentForm
{
	/// <summary>
	/// Set only at the end of InitDateControls. Until then Recalculate, RecalculateAll and
	/// UpdateRow return at once and OnCellValueChanged ignores edits, so the first load runs
	/// without per-row recalculation.
	/// </summary>
	private bool loaded;
	/// <summary>
	/// Set when a category combo in sideGrid opens its drop-down. The sideGrid mouse-down handler
	/// reads and clears it to decide whether to send the key that opens the list.
	/// </summary>
	private bool comboDroppedDown;
	/// <summary>
	/// Counts ApplyStripes calls. It is reset to zero on load and otherwise only incremented.
	/// </summary>
	private long refreshCount;
	/// <summary>
	/// False while BuildCategoryColumns writes prices into the category columns, so
	/// OnCellValueChanged does not upsert those writes to the database.
	/// </summary>
	private bool categoryColumnsReady;
	/// <summary>
	/// Set by OnDateChanged while it writes daysUpDown, so the daysUpDown handler does not write
	/// the date back into datePicker.
	/// </summary>
	private bool updatingDays;
	/// <summary>
	/// Set by the daysUpDown handler while it writes datePicker, so OnDateChanged returns at once
	/// instead of recomputing the day count.
	/// </summary>
	private bool updatingDate;
	/// <summary>
	/// True while rows are recolored. Cell writes made during recoloring are ignored by
	/// OnCellValueChanged.
	/// </summary>
	private bool recoloring;
	/// <summary>
	/// Marks a scroll position copied from mainGrid to sideGrid, so sideGrid's scroll handler does
	/// not copy it back.
	/// </summary>
	private bool syncingScroll;
	/// <summary>
	/// Number of designer columns in mainGrid. Every column at or past this index is a per-category
	/// price column added by BuildCategoryColumns.
	/// </summary>
	private int baseColumnCount;
	/// <summary>
	/// Static copies of the visibility of the three view columns, set in FillGrids before sorting.
	/// EntryDateComparer reads these flags because it has no reference to the form.
	/// </summary>
	public static bool sortByDate;
	public static bool sortByCategory;
	public static bool sortByTotal;
	/// <summary>
	/// True while UpdateRow writes a row, so OnCellValueChanged ignores those writes.
	/// </summary>
	private bool updatingRow;
	/// <summary>
	/// True while OnSelectAllClick checks or unchecks every category, so SyncSelectAllState does
	/// not recompute the three-state box for each item.
	/// </summary>
	private bool bulkChecking;
	/// <summary>
	/// Column index under the last mouse-down in mainGrid. OnHideColumnClick hides this column.
	/// </summary>
	private int menuColumnIndex;
	private ColoredNumericUpDown daysUpDown;
	private Label dateLabel;
	private Label daysLabel;
	private NullableDatePicker datePicker;
	internal Button refreshButton;
	internal Button closeButton;
	private DataGridView mainGrid;
	private DataGridView sideGrid;
	private TextBox totalTextBox;
	private Label totalLabel;
	private CheckedListBox categoryList;
	internal Button selectAllButton;
	private GroupBox detailsGroup;
	private Label countLabel;
	private Label paymentsLabel;
	private DataGridView paymentsGrid;
	private ContextMenuStrip viewMenu;
	private ToolStripMenuItem monthlyMenuItem;
	private ToolStripMenuItem dailyMenuItem;
	private ToolStripMenuItem pivotMenuItem;
	private GroupBox actionsGroup;
	private Panel paymentsPanel;
	private Panel detailsSplitter;
	private Panel entriesPanel;
	private DataGridView entriesGrid;
	private Label entriesLabel;
	private DataGridViewTextBoxColumn paymentDateColumn;
	private DataGridViewTextBoxColumn paymentAmountColumn;
	private GroupBox categoriesGroup;
	private Panel topPanel;
	private Panel bottomPanel;
	private Panel mainSplitter;
	private Panel compactPanel;
	private GroupBox compactGroup;
	internal Button addColumnButton;
	internal Button removeColumnButton;
	internal Button doneButton;
	private Button toggleDetailsButton;
	private DataGridViewCheckBoxColumn selectColumn;
	private DataGridViewTextBoxColumn baseCostColumn;
	private DataGridViewTextBoxColumn quantityColumn;
	private DataGridViewTextBoxColumn amountColumn;
	private DataGridViewTextBoxColumn statusColumn;
	private DataGridViewTextBoxColumn rateColumn;
	private DataGridViewTextBoxColumn countColumn;
	private DataGridViewTextBoxColumn discountDateColumn;
	private DataGridViewTextBoxColumn codeColumn;
	private DataGridViewTextBoxColumn ownerColumn;
	private DataGridViewTextBoxColumn commentColumn;
	private DataGridViewTextBoxColumn nameColumn;
	private Label rateLabel;
	private DataGridViewTextBoxColumn entryDateColumn;
	private DataGridViewTextBoxColumn entryKindColumn;
	private DataGridViewTextBoxColumn entryCommentColumn;
	private DataGridViewTextBoxColumn entryAmountColumn;
	private DataGridViewTextBoxColumn spareColumn1;
	private DataGridViewTextBoxColumn spareColumn2;
	private DataGridViewTextBoxColumn spareColumn3;
	private DataGridViewTextBoxColumn spareColumn4;
	private DataGridViewTextBoxColumn spareColumn5;
	private DataGridViewTextBoxColumn spareColumn6;
	private DataGridViewTextBoxColumn spareColumn7;
	private DataGridViewTextBoxColumn spareColumn8;
	private DataGridViewTextBoxColumn spareColumn9;
	private DataGridViewTextBoxColumn spareColumn10;
	private DataGridViewTextBoxColumn spareColumn11;
	private DataGridViewTextBoxColumn spareColumn12;
	private DataGridViewTextBoxColumn spareColumn13;
	private DataGridViewTextBoxColumn spareColumn14;
	private DataGridViewTextBoxColumn spareColumn15;
	private DataGridViewTextBoxColumn spareColumn16;
	private DataGridViewTextBoxColumn spareColumn17;
	private DataGridViewTextBoxColumn spareColumn18;
	private DataGridViewTextBoxColumn spareColumn19;
	private DataGridViewTextBoxColumn spareColumn20;
	private ReadOnlyColumn spareFlagColumn;
	private CheckBox includeReservedCheckBox;
	private CheckBox selectAllCheckBox;
	private Label rowCountLabel;
	internal Button printButton;
	private Label selectionLabel;
	private ContextMenuStrip columnsMenu;
	private ToolStripMenuItem hideColumnMenuItem;
	private ToolStripMenuItem showAllColumnsMenuItem;
	private ToolStripSeparator columnsMenuSeparator;
	private Button deleteButton;
	private Button pickItemsButton;
	private DataGridViewComboBoxColumn categoryComboColumn;
	private DataGridViewButtonColumn minusColumn;
	private DataGridViewTextBoxColumn quantityInputColumn;
	private DataGridViewButtonColumn plusColumn;
	private DataGridViewTextBoxColumn sumColumn;
	private DataGridViewTextBoxColumn stateColumn;
	private ReadOnlyColumn flagColumn;

	/// <summary>
	/// Maps category id to its info. LoadCategories seeds key 0 as an active category with an empty
	/// name and key 1 as inactive. Lookups by name pick the last key whose Name matches.
	/// </summary>
	private Dictionary<long, ExpenseForm.CategoryInfo> categories = new Dictionary<long, ExpenseForm.CategoryInfo>();
	/// <summary>
	/// Ids of the entries this form works on. Each loader drops rows whose owner id is not in this
	/// array.
	/// </summary>
	private long[] entryIds = new long[0];
	/// <summary>
	/// For each entry id, the rate records across which simulated consumption spreads units. Code
	/// changes the elements of the array returned by GetValues in place.
	/// </summary>
	private MultiMap<ExpenseForm.LineItem> lineItems = new MultiMap<ExpenseForm.LineItem>();
	/// <summary>
	/// For each entry id, the computed figures shown in its grid rows. These are structs, so each
	/// one is read, changed and then written back.
	/// </summary>
	private Dictionary<long, ExpenseForm.LineState> lineStates = new Dictionary<long, ExpenseForm.LineState>();
	/// <summary>
	/// Maps an entry id to the row index it has in both mainGrid and sideGrid. The delete handler
	/// rebuilds it after rows are removed.
	/// </summary>
	private Dictionary<long, int> rowIndexById = new Dictionary<long, int>();
	/// <summary>
	/// True while FillGrids writes rows, so OnCellValueChanged ignores those writes.
	/// </summary>
	private bool fillingRows = false;
	/// <summary>
	/// Set at the end of the first FillGrids. Later fills keep the category columns and only refill
	/// their prices.
	/// </summary>
	private bool columnsBuilt = false;
	/// <summary>
	/// Set while OnCellValueChanged works, so the cell writes it triggers do not run it again.
	/// </summary>
	private bool handlingEdit = false;
	private IContainer components = null;

	/// <summary>
	/// Static, so it outlives a single form. LoadItemInfos adds or overwrites entries, and
	/// EntryDateComparer reads them.
	/// </summary>
	private static Dictionary<long, ExpenseForm.ItemInfo> itemInfos = new Dictionary<long, ExpenseForm.ItemInfo>();

	public ExpenseForm()
	{
		InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
	}

	#region Form events

	/// <summary>
	/// Load runs in a fixed order. First the saved view mode is applied; checking a menu item runs
	/// its CheckedChanged handler, which sets the view columns. Next the data is loaded and the
	/// grid filled while loaded is still false. Then InitDateControls sets loaded, and
	/// RecalculateAll computes every row.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		refreshCount = 0L;
		string mode = RegistryStore.GetString(StringTable.GetString(-1790421056));
		// An empty saved mode falls back to dailyMenuItem's name, so the daily view is the
		// default.
		if (mode == string.Empty) mode = StringTable.GetString(-1790284834);
		((ToolStripMenuItem)viewMenu.Items[mode]).Checked = true;
		ReloadData();
		InitDateControls();
		RecalculateAll();
		ShowSelectionDetails();
	}

	#endregion

	#region Functions

	/// <summary>
	/// Deletes rows matching one condition from the header table that SaveSelection inserts into,
	/// and from the detail table it fills.
	/// </summary>
	private void ClearTables()
	{
		DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790385365), true);
		DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790284994), StringTable.GetString(-1790285033), true);
	}

	private void InitDateControls()
	{
		//Day period
		daysUpDown.Minimum = 1m;
		// Overrides the maximum of 356 set in InitializeComponent.
		daysUpDown.Maximum = 366m;
		//Load
		long days = RegistryStore.GetLong(StringTable.GetString(-1790421239));
		// A saved value of 0 means 30 days.
		daysUpDown.SetDefault(days == 0L ? 30L : days);
		//Minimum date
		datePicker.MinDate = DateTime.Today.AddDays(1.0);
		// The pickable range starts tomorrow, so the smallest day count a pick yields is 1,
		// matching daysUpDown.Minimum.
		datePicker.MaxDate = DateTime.Today.AddDays(366.0);
		datePicker.AllowNull = true;
		//Select date
		datePicker.ResetValue(new DateTime?(DateTime.Today.AddDays(ValueConverter.ToInt32(daysUpDown.Value, 0))));

		// Set last, so every recalculation requested before this point is skipped.
		loaded = true;
	}

	/// <summary>
	/// Assigns default categories, then fills the detail panel for the row selected in mainGrid.
	/// With no rows, the details stay as they are.
	/// </summary>
	private void ShowSelectionDetails()
	{
		ApplyDefaultCategories();
		if (mainGrid.RowCount > 0) ShowDetails(ValueConverter.ToInt64(mainGrid.SelectedRows[0].Cells[StringTable.GetString(-1790398552)].Value, 0L));
	}

	/// <summary>
	/// Order matters here. entryIds is read first because each loader drops rows for other ids.
	/// Balance items are added only for ids that earlier loaders left empty, and AddMissingItems
	/// gives the rest a placeholder with Rate -1. If a loader fails, the method returns early,
	/// leaving lineItems partly filled and the grids unchanged.
	/// </summary>
	private void ReloadData()
	{
		lineItems = new MultiMap<ExpenseForm.LineItem>();
		lineStates = new Dictionary<long, ExpenseForm.LineState>();
		entryIds = LoadEntryIds();

		if (!LoadUsageItems()) return;
		if (!LoadHistoryItems()) return;
		if (!LoadPriceItems()) return;
		if (!LoadBalanceItems()) return;

		AddMissingItems();
		// Scheduled units are consumed before LoadStates, so the coverage copied into BaseCoverage
		// already includes them.
		if (!ApplyScheduledUsage()) return;
		LoadStates();
		FillGrids();
	}

	/// <summary>
	/// Recalculates every entry that has items. It does nothing before loaded is set.
	/// </summary>
	private void RecalculateAll()
	{
		if (!loaded) return;
		foreach (long id in lineItems.GetKeys())
		{
			Recalculate(id);
		}
	}

	/// <summary>
	/// Recomputes one entry. ComputeReserve finds how many units bring the earliest coverage up to
	/// the day count. ApplyConsumption replays that count, plus scheduled units, from the base
	/// coverage. UpdateState turns the result into LineState. UpdateRow runs twice, so the row
	/// first shows the reset state.
	/// </summary>
	private void Recalculate(long id)
	{
		if (!loaded) return;

		ResetState(id);
		UpdateRow(id);
		ComputeReserve(id, (long)daysUpDown.Value);
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		// ComputeReserve gives every item of an id the same Reserved, so the first item stands for
		// all of them.
		if (items.Length != 0) ApplyConsumption(id, items[0].Reserved);
		UpdateState(id);
		UpdateRow(id);
	}

	/// <summary>
	/// Rebuilds lineStates from scratch, one query per id in lineItems.
	/// </summary>
	private void LoadStates()
	{
		lineStates = new Dictionary<long, ExpenseForm.LineState>();
		foreach (long id in lineItems.GetKeys())
		{
			LoadState(id);
		}
	}

	/// <summary>
	/// Builds and runs one query per id. An id with no result row gets no LineState, and the
	/// methods that index lineStates by id need that entry to exist.
	/// </summary>
	private void LoadState(long id)
	{
		string select = StringTable.GetString(-1790284951) + id.ToString();
		string from = StringTable.GetString(-1790283760) + id.ToString();
		string where = StringTable.GetString(-1790281503) + id.ToString();
		string sql = TemplateText.SelectByFormat(DBIO.ProviderKind, select, from, where);
		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader = DatabaseHelper.ExecuteReader(command);
		if (reader.Read())
		{
			ExpenseForm.LineState state = default(ExpenseForm.LineState);
			// A value of -1 in DaysLeft and Quantity marks a figure not yet computed; the grids
			// show a Quantity of -1 as 0.
			state.DaysLeft = -1L;
			state.Id = id;
			state.Quantity = -1L;
			state.BaseCost = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395017)], 0L);
			state.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790408242)]);
			state.Owner = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790295718)]);
			state.Comment = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790411313)]);
			state.FromBase = false;
			state.Flag = 0L;
			state.Empty = false;
			state.Calculated = false;
			lineStates[id] = state;
		}
		reader.Close();
	}

	/// <summary>
	/// An entry is empty if any item's Rate is 0 or -1, and blocked if any item's Blocked is
	/// nonzero; the loop stops once both are found. Otherwise DaysLeft is the floor of the earliest
	/// unblocked coverage, Quantity is the reserved units, and AverageRate is the mean Rate of all
	/// items; for example, rates 2 and 4 give 3.
	/// </summary>
	private void UpdateState(long id)
	{
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		bool empty = false;
		bool blocked = false;
		double average = 0.0;
		long count = 0L;
		foreach (ExpenseForm.LineItem item in items)
		{
			if (item.Rate == 0.0 || item.Rate == -1.0) empty = true;
			if (item.Blocked != 0L) blocked = true;
			if (blocked & empty) break;
			average += item.Rate;
			count++;
		}
		if (count != 0L) average /= count;
		// Either flag sets the -1 sentinels, so the row shows no day count and no quantity.
		if (empty | blocked)
		{
			ExpenseForm.LineState state = lineStates[id];
			state.Calculated = true;
			state.DaysLeft = -1L;
			state.Quantity = -1L;
			state.FromBase = false;
			state.Flag = blocked ? 1 : 0;
			state.Empty = empty;
			state.AverageRate = -1.0;
			lineStates[id] = state;
		}
		else
		{
			bool fromBase;
			double coverage = GetEarliestCoverage(id, out fromBase);
			long reserved = GetReservedUnits(id);
			ExpenseForm.LineState state = lineStates[id];
			state.Calculated = true;
			state.DaysLeft = ValueConverter.ToInt64(Math.Floor(coverage), 0L);
			state.Quantity = reserved;
			state.FromBase = fromBase;
			state.Flag = 0L;
			state.Empty = false;
			state.AverageRate = average;
			lineStates[id] = state;
		}
	}

	/// <summary>
	/// Clears the computed fields before a recalculation. Quantity becomes 0 here, not -1, and
	/// AverageRate and the loaded text fields are kept.
	/// </summary>
	private void ResetState(long id)
	{
		ExpenseForm.LineState state = lineStates[id];
		state.Calculated = false;
		state.DaysLeft = -1L;
		state.Quantity = 0L;
		state.FromBase = false;
		state.Flag = 0L;
		state.Empty = false;
		lineStates[id] = state;
	}

	/// <summary>
	/// Returns the first usable item's Reserved in whole units. A perUnit of 0 counts as 1, and
	/// integer division drops the remainder; for example, Reserved 25 with perUnit 10 gives 2. With
	/// no usable item it returns 0.
	/// </summary>
	private long GetReservedUnits(long id)
	{
		long result = 0L;
		long perUnit = DbRecord.GetQuantityById(id);
		if (perUnit == 0L) perUnit = 1L;
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		foreach (ExpenseForm.LineItem item in items)
		{
			if (!(item.Rate != -1.0 && item.Rate != 0.0) || item.Blocked != 0L) continue;
			return item.Reserved / perUnit;
		}
		return result;
	}

	/// <summary>
	/// Returns the smallest Coverage among items with a usable Rate and no block, or
	/// double.MaxValue if there are none. fromBase is true if any such item has IsBase set, not
	/// only the item with the minimum.
	/// </summary>
	private double GetEarliestCoverage(long id, out bool fromBase)
	{
		fromBase = false;
		double result = double.MaxValue;
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		foreach (ExpenseForm.LineItem item in items)
		{
			if (!(item.Rate != -1.0 && item.Rate != 0.0) || item.Blocked != 0L) continue;
			if (result > item.Coverage) result = item.Coverage;
			if (item.IsBase) fromBase = true;
		}
		return result;
	}

	/// <summary>
	/// Resets each item to its BaseCoverage, then consumes reserved plus scheduled times perUnit
	/// units, one per call. For example, reserved 5, scheduled 2 and perUnit 3 give 11 calls to
	/// ConsumeUnit.
	/// </summary>
	private void ApplyConsumption(long id, long reserved)
	{
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		if (items.Length == 0) return;
		for (int i = 0; i < items.Length; i++)
		{
			// A blocked item gets Rate -1, so UpdateState counts it as empty.
			if (items[i].Blocked != 0L) items[i].Rate = -1.0;
			items[i].Coverage = items[i].BaseCoverage;
		}

		long scheduled = 0L;
		// Scheduled units are read only while includeReservedCheckBox is checked; otherwise they
		// count as 0.
		if (includeReservedCheckBox.Checked) scheduled = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790295883) + id.ToString(), StringTable.GetString(-1790295967));
		long perUnit = DbRecord.GetQuantityById(id);
		long total = reserved + scheduled * perUnit;
		for (long unit = total; unit > 0L; unit--)
		{
			ConsumeUnit(id, unit);
		}
	}

	/// <summary>
	/// Counts how many units must be consumed before the earliest coverage reaches days. remaining
	/// starts at long.MaxValue and drops by one per unit, so long.MaxValue minus remaining is the
	/// count consumed. For example, 7 units consumed with scheduled 2 and perUnit 3 store Reserved
	/// 1; a negative result is stored as 0.
	/// </summary>
	private void ComputeReserve(long id, long days)
	{
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		if (items.Length == 0) return;
		for (int i = 0; i < items.Length; i++)
		{
			if (items[i].Blocked != 0L) items[i].Rate = -1.0;
			items[i].Coverage = items[i].BaseCoverage;
		}
		// If the first item has no usable rate, the method returns before Reserved is written.
		if (items[0].Rate == 0.0 || items[0].Rate == -1.0) return;
		long scheduled = 0L;
		if (includeReservedCheckBox.Checked) scheduled = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790295883) + id.ToString(), StringTable.GetString(-1790295967));
		long remaining = long.MaxValue;
		bool fromBase;
		double coverage = GetEarliestCoverage(id, out fromBase);
		// Stops when the floor of the coverage reaches days, or when ConsumeUnit reports that the
		// item with the lowest coverage has no usable rate.
		while (ValueConverter.ToInt64(Math.Floor(coverage), 0L) < days)
		{
			if (!ConsumeUnit(id, remaining)) break;
			remaining--;
			coverage = GetEarliestCoverage(id, out fromBase);
		}
		long perUnit = DbRecord.GetQuantityById(id);
		for (int j = 0; j < items.Length; j++)
		{
			items[j].Reserved = long.MaxValue - remaining - scheduled * perUnit;
			if (items[j].Reserved < 0L) items[j].Reserved = 0L;
		}
	}

	/// <summary>
	/// Consumes each id's scheduled units starting from its base coverage, then copies the
	/// resulting Coverage into BaseCoverage, so every later reset starts after the scheduled usage.
	/// Each item of the id also stores the unit count in Scheduled. Returns false only when the
	/// query fails.
	/// </summary>
	private bool ApplyScheduledUsage()
	{
		foreach (long key in lineItems.GetKeys())
		{
			ExpenseForm.LineItem[] items = lineItems.GetValues(key);
			for (int k = 0; k < items.Length; k++)
			{
				items[k].Coverage = items[k].BaseCoverage;
			}
		}

		string sql = StringTable.GetString(-1790295958);
		sql = FilterBuilder.ApplyFilter(sql, StringTable.GetString(-1790295274), string.Empty, AppSettings2.AppContext);
		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader = null;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return false;
		}
		while (reader.Read())
		{
			long units = ValueConverter.ToInt64(reader[StringTable.GetString(-1790295967)], 0L);
			long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			ExpenseForm.LineItem[] items = lineItems.GetValues(id);
			for (int j = 0; j < items.Length; j++)
			{
				items[j].Scheduled = units;
			}
			for (long unit = units; unit > 0L; unit--)
			{
				ConsumeUnit(id, unit);
			}
		}
		reader.Close();
		foreach (long key in lineItems.GetKeys())
		{
			ExpenseForm.LineItem[] items = lineItems.GetValues(key);
			for (int j = 0; j < items.Length; j++)
			{
				items[j].BaseCoverage = items[j].Coverage;
			}
		}
		return true;
	}

	/// <summary>
	/// Adds one unit to the unblocked item with the lowest Coverage, which lengthens its coverage
	/// by 1/Rate days; for example, Rate 4 and Coverage 2.0 give 2.25. Ties go to the lowest index.
	/// Returns false only if that item has Rate 0 or -1. A unit of 0 or less, or having no
	/// unblocked item, returns true with no change; the unit value is not otherwise used.
	/// </summary>
	private bool ConsumeUnit(long id, long unit)
	{
		if (!(unit > 0L)) return true;
		int index = -1;
		double lowest = double.MaxValue;
		ExpenseForm.LineItem[] items = lineItems.GetValues(id);
		for (int i = 0; i < items.Length; i++)
		{
			if (items[i].Blocked == 0L && lowest > items[i].Coverage)
			{
				lowest = items[i].Coverage;
				index = i;
			}
		}
		if (index == -1) return true;
		if (items[index].Rate == 0.0 || items[index].Rate == -1.0) return false;
		double step = 1.0 / items[index].Rate;
		items[index].Coverage = items[index].Coverage + step;
		return true;
	}

	/// <summary>
	/// Adds base items (IsBase set, SourceId 0) from the price query for ids in entryIds, skipping
	/// rows whose end date is before today. Only rows with a positive rate are kept, and such a row
	/// replaces an earlier base item with the same Code and SourceId 0 instead of adding a second
	/// one.
	/// </summary>
	private bool LoadPriceItems()
	{
		string select = StringTable.GetString(-1790295385);
		string where = StringTable.GetString(-1790293959);
		string group = StringTable.GetString(-1790291073);
		string sql = TemplateText.SelectByFormat(DBIO.ProviderKind, select, where, group);
		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return false;
		}
		while (reader.Read())
		{
			ExpenseForm.LineItem item = default(ExpenseForm.LineItem);
			item.OwnerId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			if (Array.IndexOf<long>(entryIds, item.OwnerId) < 0) continue;
			item.Code = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426043)], 0L);
			DateTime? until = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790351113)]);
			if (until.HasValue && until.Value < DateTime.Today) continue;
			item.SourceId = 0L;
			item.BaseCoverage = ValueConverter.ToInt64(reader[StringTable.GetString(-1790204912)], 0L);
			item.Rate = ValueConverter.ToDouble(reader[StringTable.GetString(-1790399446)], 0.0);
			// A negative coverage asks for the rate to be derived from the amount over the days
			// since the start date: 30 over 10 days gives 3. That value is averaged with a nonzero
			// stored rate, so a stored rate of 5 becomes 4. Coverage then starts at 0, and 0
			// elapsed days gives a derived rate of 0. Without a start date, the negative coverage
			// stays.
			if (item.BaseCoverage < 0.0)
			{
				DateTime? since = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790399485)]);
				long amount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395041)], 0L);
				if (since.HasValue)
				{
					TimeSpan span = DateTime.Today.Subtract(since.Value);
					int days = span.Days;
					double dailyRate = days == 0 ? 0.0 : (double)amount / (double)days;
					if (item.Rate == 0.0) item.Rate = dailyRate;
					else item.Rate = (item.Rate + dailyRate) / 2.0;
					item.BaseCoverage = 0.0;
				}
			}
			item.IsBase = true;
			item.Blocked = 0L;
			if (item.Rate > 0.0)
			{
				bool replaced = false;
				ExpenseForm.LineItem[] existing = lineItems.GetValues(item.OwnerId);
				for (int i = 0; i < existing.Length; i++)
				{
					if (existing[i].Code == item.Code && existing[i].SourceId == 0L && existing[i].IsBase)
					{
						existing[i] = item;
						replaced = true;
						break;
					}
				}
				if (!replaced)
					lineItems.Add(item.OwnerId, item);
			}
		}
		reader.Close();
		return true;
	}

	/// <summary>
	/// Static helper that reuses the caller's command. It sets CommandText, runs the query and
	/// collects the id column of rows whose end date is not before today. On a query error it
	/// reports the error and returns an empty array.
	/// </summary>
	public static long[] LoadRecentEntryIds(DbCommand command)
	{
		string select = StringTable.GetString(-1790204897);
		string where = StringTable.GetString(-1790205323);
		string condition = StringTable.GetString(-1790200514);
		command.CommandText = TemplateText.SelectByFormat(DBIO.ProviderKind, select, where, condition);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return new long[0];
		}

		long[] result = new long[0];
		while (reader.Read())
		{
			DateTime? until = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790351113)]);
			if (until.HasValue && until.Value < DateTime.Today) continue;
			ArrayUtils.Append<long>(ref result, ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L), false);
		}
		reader.Close();
		return result;
	}

	/// <summary>
	/// Gives each id in entryIds that still has no items one base placeholder with Code -1, zero
	/// coverage, Reserved -1 and the row's rate. Ids that already have items are left unchanged.
	/// </summary>
	private bool LoadBalanceItems()
	{
		string sql = StringTable.GetString(-1790197942);
		sql = FilterBuilder.ApplyFilter(sql, StringTable.GetString(-1790295274), string.Empty, AppSettings2.AppContext);
		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return false;
		}
		while (reader.Read())
		{
			long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L);
			if (Array.IndexOf<long>(entryIds, id) < 0) continue;
			if (lineItems.GetValues(id).Length == 0)
			{
				ExpenseForm.LineItem item = default(ExpenseForm.LineItem);
				item.Coverage = 0.0;
				item.BaseCoverage = 0.0;
				item.Code = -1L;
				item.OwnerId = id;
				item.Reserved = -1L;
				item.IsBase = true;
				item.SourceId = 0L;
				item.Rate = ValueConverter.ToDouble(reader[StringTable.GetString(-1790399446)], 0.0);
				item.Blocked = 0L;
				lineItems.Add(id, item);
			}
		}
		reader.Close();
		return true;
	}

	/// <summary>
	/// Runs the filtered query through the caller's command and returns every id it yields, with no
	/// date check. Returns an empty array on error.
	/// </summary>
	public static long[] LoadEntryIdsNoDate(DbCommand command)
	{
		string sql = StringTable.GetString(-1790199454);
		sql = FilterBuilder.ApplyFilter(sql, StringTable.GetString(-1790295274), string.Empty, AppSettings2.AppContext);
		command.CommandText = sql;
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return new long[0];
		}
		long[] result = new long[0];
		while (reader.Read())
		{
			ArrayUtils.Append<long>(ref result, ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L), false);
		}
		reader.Close();
		return result;
	}

	/// <summary>
	/// Adds non-base items from history records, skipping records whose Invoice.LoadPaidOn date is
	/// before today. When a record matches an existing non-base item on Code and SourceId, a newer
	/// record replaces it with its rate divided by the entry count, or -1 when the count is 0; an
	/// older or equal one is dropped. A record with no match is added with its raw rate. Always
	/// returns true.
	/// </summary>
	private bool LoadHistoryItems()
	{
		string sql = StringTable.GetString(-1790198904);
		PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection, sql, true, true);
		for (int r = 0; r < rows.Length; r++)
		{
			ExpenseForm.LineItem item = default(ExpenseForm.LineItem);
			item.OwnerId = ValueConverter.ToInt64(rows[r].Get(StringTable.GetString(-1790332158)), 0L);
			if (Array.IndexOf<long>(entryIds, item.OwnerId) < 0) continue;
			item.Code = ValueConverter.ToInt64(rows[r].Get(StringTable.GetString(-1790386162)), 0L);
			DateTime? paidOn = Invoice.LoadPaidOn(item.Code);
			if (paidOn.HasValue && paidOn.Value < DateTime.Today) continue;
			item.SourceId = ValueConverter.ToInt64(rows[r].Get(StringTable.GetString(-1790394819)), 0L);
			DateTime? date = ValueConverter.ToNullableDateTime(rows[r].Get(StringTable.GetString(-1790379590)));
			item.Date = date.Value;
			item.BaseCoverage = 0.0;
			item.IsBase = false;
			item.Blocked = ValueConverter.ToInt64(rows[r].Get(StringTable.GetString(-1790332090)), 0L);
			bool found = false;
			bool replaced = false;
			ExpenseForm.LineItem[] existing = lineItems.GetValues(item.OwnerId);
			for (int i = 0; i < existing.Length; i++)
			{
				if (existing[i].Code == item.Code && existing[i].SourceId == item.SourceId && !existing[i].IsBase)
				{
					found = true;
					if (existing[i].Date < item.Date)
					{
						long count = DbRecord.GetCountById(item.OwnerId);
						item.Rate = count == 0L ? -1.0 : ValueConverter.ToDouble(rows[r].Get(StringTable.GetString(-1790332114)), 0.0) / count;
						existing[i] = item;
						replaced = true;
					}
					break;
				}
			}
			if (!replaced)
				item.Rate = ValueConverter.ToDouble(rows[r].Get(StringTable.GetString(-1790332114)), 0.0);
			if (!replaced && !found)
				lineItems.Add(item.OwnerId, item);
		}
		return true;
	}

	/// <summary>
	/// Reads the same records as LoadHistoryItems through the main connection. It keeps the owner
	/// id of each record whose Invoice.LoadPaidOnWith date, looked up with the caller's command, is
	/// not before today. Owner ids are not checked against entryIds.
	/// </summary>
	public static long[] LoadActiveEntryIds(DbCommand command)
	{
		long[] result = new long[0];

		string sql = StringTable.GetString(-1790198904);
		PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection, sql, true, true);
		for (int i = 0; i < rows.Length; i++)
		{
			DateTime? paidOn = Invoice.LoadPaidOnWith(command, ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790386162)), 0L));
			if (paidOn.HasValue && paidOn.Value < DateTime.Today) continue;
			ArrayUtils.Append<long>(ref result, ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790332158)), 0L), false);
		}
		return result;
	}

	/// <summary>
	/// Adds usage items for ids in entryIds, skipping rows whose end date is past. A row whose rate
	/// is still 0 after any derivation becomes a base item with SourceId 0 and takes its rate from
	/// a second rate field; other rows stay non-base. An item replaces a non-base one with the same
	/// Code and SourceId only when the existing date is older; otherwise it is added alongside.
	/// </summary>
	private bool LoadUsageItems()
	{
		string select = StringTable.GetString(-1790212614);
		string where = StringTable.GetString(-1790212021);
		string group = StringTable.GetString(-1790187683);
		string sql = TemplateText.SelectByFormat(DBIO.ProviderKind, select, where, group);

		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return false;
		}
		while (reader.Read())
		{
			ExpenseForm.LineItem item = default(ExpenseForm.LineItem);
			item.OwnerId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790332158)], 0L);
			if (Array.IndexOf<long>(entryIds, item.OwnerId) < 0) continue;
			item.Code = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426043)], 0L);
			DateTime? until = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790351113)]);
			if (until.HasValue && until.Value < DateTime.Today) continue;
			item.BaseCoverage = ValueConverter.ToInt64(reader[StringTable.GetString(-1790204912)], 0L);
			item.Rate = ValueConverter.ToDouble(reader[StringTable.GetString(-1790182112)], 0.0);
			item.SourceId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394819)], 0L);
			// Uses the same derivation as LoadPriceItems, except the daily amount is also divided
			// by divisor, and a divisor of 0 skips the derivation. For example, 20 over 5 days
			// with divisor 2 gives 2.
			if (item.BaseCoverage < 0.0)
			{
				DateTime? since = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790332138)]);
				long amount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790182088)], 0L);
				long divisor = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395034)], 0L);
				if (since.HasValue && divisor != 0L)
				{
					TimeSpan span = DateTime.Today.Subtract(since.Value);
					int days = span.Days;
					// amount and days are integers, so amount is divided as a double; e.g. 10 over
					// 4 days gives 2.5, not 2.
					double dailyAmount = days == 0 ? 0L : (double)amount / days;
					if (item.Rate == 0.0) item.Rate = dailyAmount / divisor; else item.Rate = (item.Rate + dailyAmount / divisor) / 2.0;
					item.BaseCoverage = 0.0;
				}
			}
			item.IsBase = false;
			item.Blocked = ValueConverter.ToInt64(reader[StringTable.GetString(-1790332090)], 0L);
			DateTime? date = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790379590)]);
			item.Date = date.Value;
			bool replaced = false;
			if (item.Rate == 0.0)
			{
				item.SourceId = 0L;
				item.IsBase = true;
				item.Rate = ValueConverter.ToDouble(reader[StringTable.GetString(-1790182131)], 0.0);
			}
			else
			{
				item.SourceId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394819)], 0L);
				item.IsBase = false;
			}
			ExpenseForm.LineItem[] existing = lineItems.GetValues(item.OwnerId);
			for (int i = 0; i < existing.Length; i++)
			{
				if (existing[i].Code == item.Code && existing[i].SourceId == item.SourceId && !existing[i].IsBase && existing[i].Date < item.Date)
				{
					existing[i] = item;
					replaced = true;
					break;
				}
			}
			if (!replaced)
				lineItems.Add(item.OwnerId, item);
		}
		reader.Close();
		return true;
	}

	/// <summary>
	/// Works like LoadRecentEntryIds, but with its own query, and takes ids from the owner-id field
	/// that LoadUsageItems reads.
	/// </summary>
	public static long[] LoadEntryIdsByDate(DbCommand command)
	{
		string select = StringTable.GetString(-1790182122);
		string where = StringTable.GetString(-1790197308);
		string condition = StringTable.GetString(-1790191930);
		command.CommandText = TemplateText.SelectByFormat(DBIO.ProviderKind, select, where, condition);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			DBIO.HandleError(ex, true, StringTable.GetString(-1790295188));
			return new long[0];
		}
		long[] result = new long[0];
		while (reader.Read())
		{
			DateTime? until = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790351113)]);
			if (until.HasValue && until.Value < DateTime.Today) continue;
			ArrayUtils.Append<long>(ref result, ValueConverter.ToInt64(reader[StringTable.GetString(-1790332158)], 0L), false);
		}
		reader.Close();
		return result;
	}

	/// <summary>
	/// Reads the list of entry ids that every loader filters by.
	/// </summary>
	private long[] LoadEntryIds()
	{
		return DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790237101), StringTable.GetString(-1790399220), true);
	}

	/// <summary>
	/// Gives each id in entryIds that has no items one placeholder dated today with Rate -1, so
	/// UpdateState marks the entry empty. The placeholder's Scheduled value is read from the
	/// database.
	/// </summary>
	private void AddMissingItems()
	{
		foreach (long entryId in entryIds)
		{
			int id = (int)entryId;
			if (lineItems.GetValues(id).Length != 0) continue;
			ExpenseForm.LineItem item = default(ExpenseForm.LineItem);
			item.OwnerId = id;
			item.Date = DateTime.Today;
			item.Coverage = 0.0;
			item.BaseCoverage = 0.0;
			item.Code = 0L;
			item.Reserved = 0L;
			item.IsBase = false;
			item.Blocked = 0L;
			item.SourceId = 0L;
			item.Scheduled = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790238309) + id.ToString(), StringTable.GetString(-1790295967));
			item.Rate = -1.0;
			lineItems.Add(id, item);
		}
	}

	/// <summary>
	/// Looks up one category id for an entry, putting the numeric value of OperationType.Income
	/// into the condition. ApplyDefaultCategories treats values above 0 as found.
	/// </summary>
	private static long FindIncomeCategory(long id)
	{
		long category = DBIO.GetLongScalar(
			ref DBIO.MainConnection,
			StringTable.GetString(-1790238432) + id.ToString() +
			StringTable.GetString(-1790302472) + ValueConverter.ToInt64(OperationType.Income, 0L).ToString() +
			StringTable.GetString(-1790238435),
			StringTable.GetString(-1790425997));
		return category;
	}

	/// <summary>
	/// Runs one lookup per mainGrid row. If the found category is present in categories and active,
	/// its name is written into the row's sideGrid category cell and the row sum is recalculated.
	/// Other rows keep their category.
	/// </summary>
	private void ApplyDefaultCategories()
	{
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			long categoryId = FindIncomeCategory(ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L));
			if (categoryId > 0L)
			{
				ExpenseForm.CategoryInfo category;
				if (!categories.TryGetValue(categoryId, out category))
				{
					continue;
				}
				if (!category.Active)
				{
					continue;
				}
				sideGrid.Rows[row.Index].Cells[StringTable.GetString(-1790238342)].Value = category.Name;
				UpdateRowSum(row);
			}
		}
	}

	/// <summary>
	/// Rebuilds categoryList and the combo column from the active categories, keeping checks by
	/// name across the rebuild. Key 0 is active with an empty name, so an empty entry is listed
	/// too. Ends by recoloring all rows.
	/// </summary>
	private void RefreshCategoryList()
	{
		string[] checkedNames = new string[0];
		foreach (int index in categoryList.CheckedIndices)
		{
			ArrayUtils.Append<string>(ref checkedNames, ValueConverter.ToStringOrEmpty(categoryList.Items[index]), false);
		}
		categoryList.Items.Clear();
		categoryComboColumn.Items.Clear();
		foreach (long key in categories.Keys)
		{
			ExpenseForm.CategoryInfo category = categories[key];
			if (category.Active)
			{
				categoryList.Items.Add(category.Name);
				categoryComboColumn.Items.Add(category.Name);
			}
		}
		for (int i = 0; i < categoryList.Items.Count; i++)
		{
			if (Array.IndexOf<string>(checkedNames, ValueConverter.ToStringOrEmpty(categoryList.Items[i])) >= 0)
			{
				categoryList.SetItemChecked(i, true);
			}
		}
		RefreshAllRows();
	}

	/// <summary>
	/// Turns the picked date into a day count. A date before today is moved to today, and the count
	/// runs from today to the picked date, capped at daysUpDown.Maximum; a date 10 days ahead gives
	/// 10. updatingDays stops daysUpDown's handler from writing the date back. Then every entry is
	/// recalculated and the count saved.
	/// </summary>
	private void OnDateChanged(object sender, EventArgs e)
	{
		if (updatingDate) return;
		DateTime? selected = datePicker.GetCurrentValue();
		if (selected.HasValue && selected.Value < DateTime.Today)
		{
			datePicker.SetValue(new DateTime?(DateTime.Today));
		}
		updatingDays = true;
		selected = datePicker.GetCurrentValue();
		TimeSpan span = selected.Value.Subtract(DateTime.Today);
		decimal days = span.Days;
		if (days > daysUpDown.Maximum) days = daysUpDown.Maximum;
		daysUpDown.Value = days;
		updatingDays = false;
		RecalculateAll();
		RegistryStore.SetValue2(StringTable.GetString(-1790421239), daysUpDown.Value, false);
	}

	/// <summary>
	/// Seeds keys 0 and 1 before reading the table, so table rows with those ids overwrite the
	/// seeds. baseColumnCount is taken afterwards, before FillGrids adds the category columns.
	/// </summary>
	public void LoadCategories()
	{
		categories.Clear();
		PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790238389), false, true);

		ExpenseForm.CategoryInfo value = default(ExpenseForm.CategoryInfo);
		value.Id = 0L;
		value.Active = true;
		value.Name = string.Empty;
		categories[0L] = value;

		value = default(ExpenseForm.CategoryInfo);
		value.Id = 1L;
		value.Active = false;
		value.Name = StringTable.GetString(-1790238590);
		categories[1L] = value;

		foreach (PropertyBag row in rows)
		{
			long id = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L);
			value = default(ExpenseForm.CategoryInfo);
			value.Id = id;
			value.Active = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790271298)));
			value.Name = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
			categories[id] = value;
		}
		RefreshCategoryList();
		baseColumnCount = mainGrid.Columns.Count;
	}

	/// <summary>
	/// Runs one query per id in lineStates. It must run before the sort in FillGrids, because
	/// EntryDateComparer indexes itemInfos by every id.
	/// </summary>
	private void LoadItemInfos()
	{
		foreach (long id in lineStates.Keys)
		{
			DbCommand command = DBIO.CreateCommand(StringTable.GetString(-1790238491) + id.ToString(), ref DBIO.MainConnection, true);
			DbDataReader reader = DatabaseHelper.ExecuteReader(command);
			if (reader.Read())
			{
				ExpenseForm.ItemInfo info = default(ExpenseForm.ItemInfo);
				info.Number = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395132)]);
				info.Owner = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399291)]);
				info.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
				info.Group = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790237908)]);
				info.Code = ValueConverter.ToInt64(reader[StringTable.GetString(-1790237891)], 0L);
				itemInfos[id] = info;
			}
			reader.Close();
		}
	}

	/// <summary>
	/// Rebuilds both grids from lineStates. fillingRows keeps OnCellValueChanged quiet while rows
	/// are written, and autosizing of the three text columns is off during the fill and restored
	/// afterwards. Rows are sorted by EntryDateComparer under the current view mode. The first call
	/// loads categories and creates the category columns; later calls only refill their prices.
	/// </summary>
	private void FillGrids()
	{
		if (!columnsBuilt) LoadCategories();
		fillingRows = true;
		mainGrid.Rows.Clear();
		sideGrid.Rows.Clear();
		mainGrid.ColumnHeadersHeight = sideGrid.ColumnHeadersHeight;
		if (!columnsBuilt) RemoveCategoryColumns();
		// The comparer reads these static flags, so they must be set before Array.Sort runs.
		sortByDate = nameColumn.Visible;
		sortByCategory = commentColumn.Visible;
		sortByTotal = ownerColumn.Visible;

		LoadItemInfos();

		long[] ids = new long[lineStates.Keys.Count];
		lineStates.Keys.CopyTo(ids, 0);
		Array.Sort((Array)ids, (IComparer)new ExpenseForm.EntryDateComparer());
		commentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		ownerColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		for (int i = 0; i < ids.Length; i++)
		{
			ExpenseForm.LineState state = lineStates[ids[i]];
			sideGrid.RowCount = sideGrid.RowCount + 1;
			mainGrid.RowCount = mainGrid.RowCount + 1;
			mainGrid.Rows[mainGrid.RowCount - 1].DefaultCellStyle.BackColor = Color.White;
			rowIndexById[ids[i]] = mainGrid.RowCount - 1;
			DataGridViewCellCollection cells = mainGrid.Rows[mainGrid.RowCount - 1].Cells;
			cells[StringTable.GetString(-1790398552)].Value = state.Id;
			cells[StringTable.GetString(-1790237935)].Value = state.Quantity;
			cells[StringTable.GetString(-1790395017)].Value = state.BaseCost;
			cells[StringTable.GetString(-1790408242)].Value = state.Name;
			cells[StringTable.GetString(-1790395236)].Value = state.Comment;
			cells[StringTable.GetString(-1790237849)].Value = state.Owner;
			// countColumn, like the sideGrid quantity below, starts from the computed Quantity,
			// with the -1 sentinel shown as 0.
			cells[StringTable.GetString(-1790395208)].Value = state.Quantity == -1L ? 0L : state.Quantity;
			cells[StringTable.GetString(-1790204912)].Value = state.Empty ? StringTable.GetString(-1790237834) : (object)state.DaysLeft;
			cells[StringTable.GetString(-1790399446)].Value = state.AverageRate;

			sideGrid.Rows[sideGrid.RowCount - 1].DefaultCellStyle.BackColor = Color.White;
			DataGridViewCellCollection sideCells = sideGrid.Rows[mainGrid.RowCount - 1].Cells;
			sideCells[StringTable.GetString(-1790237869)].Value = state.Quantity == -1L ? 0L : state.Quantity;
			sideCells[StringTable.GetString(-1790238041)].Value = StringTable.GetString(-1790238023);
			// flagColumn holds -1 when the days come from a base item, and the blocked flag
			// otherwise.
			sideCells[StringTable.GetString(-1790237982)].Value = state.FromBase ? -1L : state.Flag;
		}

		rowCountLabel.Text = StringTable.GetString(-1790261960) + mainGrid.RowCount.ToString();
		fillingRows = false;
		commentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		ownerColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		BuildCategoryColumns();
		RebuildColumnMenu();

		// The combo column is as wide as its widest item, or its header plus 5 if that is wider,
		// with a floor of 30; for example, widest item 80 and header 22 give 80.
		int width = GridHelper.MeasureComboBoxWidth(categoryComboColumn);
		int headerWidth = StringUtils.MeasureTextWidth(categoryComboColumn.HeaderText, categoryComboColumn.DataGridView.ColumnHeadersDefaultCellStyle.Font) + 5;
		if (headerWidth < 30) headerWidth = 30;

		categoryComboColumn.Width = Math.Max(width, headerWidth);
		LayoutGrids();
		UpdateSelectionState();

		ApplyStripes();
		columnsBuilt = true;
	}

	/// <summary>
	/// Writes one entry's LineState into its two rows. stateColumn shows the days left, or the
	/// empty text, only after UpdateState has run; before that it shows the placeholder FillGrids
	/// writes. updatingRow and recoloring keep these writes from re-entering OnCellValueChanged.
	/// </summary>
	private void UpdateRow(long id)
	{
		if (!loaded) return;

		updatingRow = true;
		// rowIndexById must hold the id; FillGrids and the delete handler keep it filled.
		DataGridViewRow row = mainGrid.Rows[rowIndexById[id]];
		ExpenseForm.LineState state = lineStates[id];
		DataGridViewCellCollection cells = row.Cells;
		cells[StringTable.GetString(-1790237935)].Value = state.Quantity;
		cells[StringTable.GetString(-1790395208)].Value = state.Quantity == -1L ? 0L : state.Quantity;
		cells[StringTable.GetString(-1790204912)].Value = state.Empty ? StringTable.GetString(-1790237834) : (object)state.DaysLeft;
		cells[StringTable.GetString(-1790399446)].Value = state.AverageRate;
		DataGridViewCellCollection sideCells = sideGrid.Rows[row.Index].Cells;
		sideCells[StringTable.GetString(-1790237869)].Value = state.Quantity == -1L ? 0L : state.Quantity;
		if (state.Calculated) sideCells[StringTable.GetString(-1790238041)].Value = state.Empty ? StringTable.GetString(-1790237834) : (object)state.DaysLeft;
		else sideCells[StringTable.GetString(-1790238041)].Value = StringTable.GetString(-1790238023);
		sideCells[StringTable.GetString(-1790237982)].Value = state.FromBase ? -1L : state.Flag;
		updatingRow = false;
		fillingRows = false;
		recoloring = true;
		RefreshRow(row);
		recoloring = false;
	}

	private void RefreshRow(DataGridViewRow row)
	{
		ColorRow(row);
	}

	private void RefreshAllRows()
	{
		recoloring = true;
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			RefreshRow(row);
		}
		recoloring = false;
	}

	#endregion

	#region Events

	/// <summary>
	/// Handles value changes in both grids and content clicks in mainGrid, so the column index is
	/// checked against both grids' columns. A change to sumColumn only refreshes the total. An edit
	/// of a category price column is upserted with the entry id and the category id. A quantity
	/// edit replays consumption for that quantity times perUnit and updates the state cell.
	/// </summary>
	private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
	{
		// Skips every programmatic write: before loading ends, while rows are filled, recolored or
		// updated, during its own nested calls, and while category prices are being built.
		if (!(loaded && !fillingRows && !recoloring && !updatingRow && e.RowIndex >= 0 && !handlingEdit) || !categoryColumnsReady) return;
		// sumColumn is sideGrid's fifth column, so only indexes 0 to 4 can match it.
		if (e.ColumnIndex < 5)
		{
			if (sideGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790237959))
			{
				UpdateTotal();
				return;
			}
		}
		if (mainGrid.Columns[e.ColumnIndex].Name.Contains(StringTable.GetString(-1790238008)))
		{
			PropertyBag values = new PropertyBag();
			values.Put(StringTable.GetString(-1790398552), mainGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790398552)].Value);
			// Category columns are named with a fixed prefix plus the category id, so removing the
			// prefix leaves the id; for example, the prefix plus 12 gives 12.
			values.Put(StringTable.GetString(-1790379693), mainGrid.Columns[e.ColumnIndex].Name.Remove(0, StringTable.GetString(-1790238008).Length));
			values.Put(StringTable.GetString(-1790321886), mainGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
			PropertyBag keys = new PropertyBag();
			keys.Put(StringTable.GetString(-1790398552), values.Get(StringTable.GetString(-1790398552)));
			keys.Put(StringTable.GetString(-1790379693), values.Get(StringTable.GetString(-1790379693)));
			DBIO.UpsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790237992), keys, values, true);
			UpdateTotal();
		}
		// Setting cells below raises CellValueChanged again, and handlingEdit makes those nested
		// calls return.
		handlingEdit = true;
		if (e.ColumnIndex == quantityInputColumn.Index)
		{
			long id = ValueConverter.ToInt64(mainGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790398552)].Value, 0L);
			long perUnit = DbRecord.GetQuantityById(id);
			ApplyConsumption(id, ValueConverter.ToInt64(sideGrid[quantityInputColumn.Index, e.RowIndex].Value, 0L) * perUnit);
			UpdateState(id);
			ExpenseForm.LineState state = lineStates[id];
			if (state.Calculated)
			{
				sideGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790238041)].Value = state.Empty ? StringTable.GetString(-1790237834) : (object)state.DaysLeft;
			}
			else
			{
				sideGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790238041)].Value = StringTable.GetString(-1790238023);
			}
		}
		RefreshRow(mainGrid.Rows[e.RowIndex]);
		handlingEdit = false;
	}

	/// <summary>
	/// Grays every category cell in the row. HighlightCategoryCells then turns the chosen
	/// category's cells black, so the price in use stands out.
	/// </summary>
	private static void DimCategoryCells(DataGridViewRow row)
	{
		foreach (DataGridViewCell cell in row.Cells)
		{
			if (cell.OwningColumn.Name.Contains(StringTable.GetString(-1790238008)))
			{
				cell.Style.ForeColor = Color.LightGray;
			}
		}
	}

	private static void HighlightCategoryCells(DataGridViewRow row, string columnName)
	{
		foreach (DataGridViewCell cell in row.Cells)
		{
			if (cell.OwningColumn.Name.Contains(columnName))
			{
				cell.Style.ForeColor = Color.Black;
			}
		}
	}

	/// <summary>
	/// Sets the row's sumColumn to the price in the chosen category's column times the sideGrid
	/// quantity; for example, 12.5 times 4 gives 50. An empty category gives 0, and so does a name
	/// found among no categories. Does nothing until category columns exist.
	/// </summary>
	private void UpdateRowSum(DataGridViewRow row)
	{
		if (!(mainGrid.Columns.Count > baseColumnCount)) return;
		DimCategoryCells(row);

		if (ValueConverter.ToStringOrEmpty(sideGrid.Rows[row.Index].Cells[StringTable.GetString(-1790238342)].Value) == string.Empty)
		{
			sideGrid.Rows[row.Index].Cells[StringTable.GetString(-1790237959)].Value = 0;
		}
		else
		{
			long categoryId = 0L;
			string name = ValueConverter.ToStringOrEmpty(sideGrid.Rows[row.Index].Cells[StringTable.GetString(-1790238342)].Value);
			foreach (long key in categories.Keys)
			{
				if (name == categories[key].Name) categoryId = key;
			}
			double sum = 0.0;
			if (categoryId != 0L)
			{
				sum = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790238008) + categoryId.ToString()].Value, 0.0) * ValueConverter.ToInt64(sideGrid[StringTable.GetString(-1790237869), row.Index].Value, 0L);
			}
			HighlightCategoryCells(row, StringTable.GetString(-1790238008) + categoryId.ToString());
			handlingEdit = false;
			sideGrid.Rows[row.Index].Cells[StringTable.GetString(-1790237959)].Value = sum;
		}
	}

	/// <summary>
	/// Colors a row pair by comparing the sideGrid quantity with the computed quantity in
	/// quantityColumn. A value of -1 (not computed) gets the plain color, an equal quantity is
	/// plain, a smaller one gets the error tint, and otherwise the success tint. Each branch
	/// reapplies stripes and updates the total, and all branches but the first also recompute the
	/// row sum.
	/// </summary>
	private void ColorRow(DataGridViewRow row)
	{
		if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790237935)].Value, 0L) == -1L)
		{
			row.DefaultCellStyle.BackColor = Palette.Plain;
			ApplyStripes();
			UpdateTotal();
		}
		else if (ValueConverter.ToInt64(sideGrid[StringTable.GetString(-1790237869), row.Index].Value, 0L) == ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790237935)].Value, 0L))
		{
			row.DefaultCellStyle.BackColor = Palette.Plain;
			sideGrid.Rows[row.Index].DefaultCellStyle.BackColor = Palette.Plain;
			ApplyStripes();
			UpdateRowSum(row);
			UpdateTotal();
		}
		else if (ValueConverter.ToInt64(sideGrid[StringTable.GetString(-1790237869), row.Index].Value, 0L) < ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790237935)].Value, 0L))
		{
			row.DefaultCellStyle.BackColor = Palette.ErrorTint;
			sideGrid.Rows[row.Index].DefaultCellStyle.BackColor = Palette.ErrorTint;
			ApplyStripes();
			UpdateRowSum(row);
			UpdateTotal();
		}
		else if (!(sideGrid[StringTable.GetString(-1790237869), row.Index].Value == row.Cells[StringTable.GetString(-1790237935)].Value))
		{
			row.DefaultCellStyle.BackColor = Palette.SuccessTint;
			sideGrid.Rows[row.Index].DefaultCellStyle.BackColor = Palette.SuccessTint;
			ApplyStripes();
			UpdateRowSum(row);
			UpdateTotal();
		}
	}

	/// <summary>
	/// Drops every column past baseColumnCount. With baseColumnCount 0 it removes nothing.
	/// </summary>
	private void RemoveCategoryColumns()
	{
		while (mainGrid.ColumnCount > baseColumnCount && baseColumnCount > 0)
		{
			mainGrid.Columns.RemoveAt(baseColumnCount);
		}
	}

	/// <summary>
	/// For each category except key 0, the first build adds a column named with the prefix plus the
	/// id, visible only if the category is active. Every call then fills each row with a price: the
	/// entry's own price if nonzero, else the category default, else 0. For example, own price 0
	/// and default 7 give 7. Each call runs two queries per category.
	/// </summary>
	private void BuildCategoryColumns()
	{
		categoryColumnsReady = false;
		// baseColumnCount is taken before the category columns are added on the first build, so
		// later code can treat every column past it as a category column.
		if (!columnsBuilt) baseColumnCount = mainGrid.Columns.Count;
		foreach (long key in categories.Keys)
		{
			if (key == 0L) continue;

			ExpenseForm.CategoryInfo category = categories[key];
			if (!columnsBuilt)
			{
				DataGridViewCellStyle style = new DataGridViewCellStyle();
				style.Padding = new Padding(0, 0, 3, 0);
				style.Alignment = DataGridViewContentAlignment.MiddleRight;
				style.Format = StringTable.GetString(-1790238166);
				string text = StringTable.GetString(-1790238008) + key.ToString();
				mainGrid.Columns.Add(text, category.Name);
				// The width is measured from the column name, not the header text, with a floor of
				// 25.
				int width = StringUtils.MeasureTextWidth(text, mainGrid.ColumnHeadersDefaultCellStyle.Font);
				if (width < 25) width = 25;
				mainGrid.Columns[mainGrid.ColumnCount - 1].DefaultCellStyle = style;
				mainGrid.Columns[mainGrid.ColumnCount - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
				mainGrid.Columns[mainGrid.ColumnCount - 1].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
				mainGrid.Columns[mainGrid.ColumnCount - 1].DefaultCellStyle = style;
				mainGrid.Columns[mainGrid.ColumnCount - 1].Width = width;
				mainGrid.Columns[mainGrid.ColumnCount - 1].ReadOnly = false;
				mainGrid.Columns[mainGrid.ColumnCount - 1].MinimumWidth = width;
				mainGrid.Columns[mainGrid.ColumnCount - 1].Visible = category.Active;
			}

			DbCommand command = DBIO.CreateCommand(StringTable.GetString(-1790238155) + key.ToString() + StringTable.GetString(-1790238138), ref DBIO.MainConnection, true);
			DbDataReader reader = DatabaseHelper.ExecuteReader(command);
			Dictionary<long, double> defaultPrices = new Dictionary<long, double>();
			while (reader.Read())
			{
				defaultPrices[ValueConverter.ToInt64(reader[StringTable.GetString(-1790399010)], 0L)] = ValueConverter.ToDouble(reader[StringTable.GetString(-1790321886)], 0.0);
			}
			reader.Close();

			command = DBIO.CreateCommand(StringTable.GetString(-1790235213) + key.ToString() + StringTable.GetString(-1790365028), ref DBIO.MainConnection, true);
			reader = DatabaseHelper.ExecuteReader(command);
			Dictionary<long, double> prices = new Dictionary<long, double>();
			while (reader.Read())
			{
				prices[ValueConverter.ToInt64(reader[StringTable.GetString(-1790398552)], 0L)] = ValueConverter.ToDouble(reader[StringTable.GetString(-1790321886)], 0.0);
			}
			reader.Close();

			foreach (DataGridViewRow row in mainGrid.Rows)
			{
				// Rows whose id cell holds DBNull are skipped.
				if (row.Cells[StringTable.GetString(-1790398552)].Value == (object)DBNull.Value)
				{
					continue;
				}
				long id = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L);
				double price;
				if (!prices.TryGetValue(id, out price)) price = 0.0;
				double amount = 0.0;
				if (price == 0.0)
				{
					if (!defaultPrices.TryGetValue(id, out amount)) amount = 0.0;
				}
				else amount = price;
				row.Cells[StringTable.GetString(-1790238008) + key.ToString()].Value = amount;
				row.Cells[StringTable.GetString(-1790238008) + key.ToString()].ValueType = ((object)amount).GetType();
			}
		}

		categoryColumnsReady = true;
	}

	/// <summary>
	/// Sets Cancel to false, whereas OnSideGridDataError sets it to true.
	/// </summary>
	private void OnMainGridDataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		e.Cancel = false;
	}

	/// <summary>
	/// Returns 1 for every pair, so a user sort does not order rows by cell values.
	/// </summary>
	private void OnSortCompare(object sender, DataGridViewSortCompareEventArgs e)
	{
		e.SortResult = 1;
	}

	/// <summary>
	/// A middle-button click scrolls sideGrid down by the click count.
	/// </summary>
	private void OnMainGridMouseUp(object sender, MouseEventArgs e)
	{
		if (e.Button == MouseButtons.Middle)
		{
			sideGrid.FirstDisplayedScrollingRowIndex += e.Clicks;
		}
	}

	/// <summary>
	/// syncingScroll marks this copy, so sideGrid's scroll handler does not copy the position back.
	/// </summary>
	private void OnMainGridScroll(object sender, ScrollEventArgs e)
	{
		syncingScroll = true;
		sideGrid.FirstDisplayedScrollingRowIndex = mainGrid.FirstDisplayedScrollingRowIndex;
		syncingScroll = false;
	}

	/// <summary>
	/// Sums sumColumn over all sideGrid rows, counting empty cells as 0, and formats the total with
	/// the same format string as the price columns.
	/// </summary>
	private void UpdateTotal()
	{
		double total = 0.0;
		foreach (DataGridViewRow row in sideGrid.Rows)
		{
			total += ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790237959)].Value, 0.0);
		}
		totalTextBox.Text = total.ToString(StringTable.GetString(-1790238166));
	}

	/// <summary>
	/// Sets each matching visible column to its header text width plus 5, at least 30. Any error
	/// during measuring is ignored.
	/// </summary>
	private void ResizeCategoryColumns()
	{
		foreach (DataGridViewColumn column in mainGrid.Columns)
		{
			if (column.Name.Contains(StringTable.GetString(-1790321886)) && column.Visible)
			{
				try
				{
					column.Width = StringUtils.MeasureTextWidth(column.HeaderText, column.DataGridView.ColumnHeadersDefaultCellStyle.Font) + 5;
					if (column.Width < 30) column.Width = 30;
				}
				catch {}
			}
		}
	}

	/// <summary>
	/// Stretches mainGrid up to sideGrid, or 20 px further when rows overflow. It counts visible
	/// columns whose name contains one key and shares the free width among visible
	/// category-prefixed columns; for example, 101 free pixels over 4 columns add 25 to each, and
	/// what is left, less 1, goes to the last column. With no counted columns, the three text
	/// columns fill instead. sideGrid is 15 px shorter when mainGrid's columns fill its width.
	/// </summary>
	private void LayoutGrids()
	{
		int count = 0;
		foreach (DataGridViewColumn column in mainGrid.Columns)
		{
			if (column.Name.Contains(StringTable.GetString(-1790321886)) && column.Visible)
			{
				count++;
			}
		}
		bool scrolling = mainGrid.DisplayedRowCount(false) < mainGrid.RowCount;
		mainGrid.Width = scrolling ? (sideGrid.Left - mainGrid.Left + 20) : (sideGrid.Left - mainGrid.Left);
		if (count == 0)
		{
			nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			commentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ownerColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		}
		else
		{
			if (nameColumn.AutoSizeMode != DataGridViewAutoSizeColumnMode.AllCells) nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			if (commentColumn.AutoSizeMode != DataGridViewAutoSizeColumnMode.AllCells) commentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			if (ownerColumn.AutoSizeMode != DataGridViewAutoSizeColumnMode.AllCells) ownerColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			ResizeCategoryColumns();
			int free = mainGrid.Width - (scrolling ? 19 : 0) - GridHelper.GetVisibleWidth(mainGrid);
			if (free > 0)
			{
				int extra = (free - 1) / count;
				foreach (DataGridViewColumn column in mainGrid.Columns)
				{
					if (column.Name.IndexOf(StringTable.GetString(-1790238008)) > -1 && column.Visible)
					{
						column.Width += extra;
					}
				}
			}
			free = mainGrid.Width - (scrolling ? 19 : 0) - GridHelper.GetVisibleWidth(mainGrid);
			if (free > 1) mainGrid.Columns[mainGrid.ColumnCount - 1].Width += free - 1;
		}
		sideGrid.Height = (mainGrid.Width - (scrolling ? 15 : 0) - GridHelper.GetVisibleWidth(mainGrid) < 1) ? (mainGrid.Height - 15) : mainGrid.Height;
		ApplyStripes();
	}

	/// <summary>
	/// Relays out the grids on every resize.
	/// </summary>
	private void OnFormResize(object sender, EventArgs e)
	{
		LayoutGrids();
	}

	/// <summary>
	/// Inserts one detail record for each checked line that has a category and a nonzero quantity,
	/// then the header. All records share the header table's next id.
	/// </summary>
	private long SaveSelection()
	{
		long id = DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790399220), string.Empty);
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			DataGridViewCellCollection cells = row.Cells;
			if (!ValueConverter.ToBool(cells[StringTable.GetString(-1790235360)].Value))
			{
				continue;
			}
			DataGridViewCellCollection sideCells = sideGrid.Rows[row.Index].Cells;
			if (ValueConverter.ToStringOrEmpty(sideCells[StringTable.GetString(-1790238342)].Value) == string.Empty)
			{
				continue;
			}
			if (ValueConverter.ToInt64(sideCells[StringTable.GetString(-1790237869)].Value, 0L) == 0L)
			{
				continue;
			}
			PropertyBag record = new PropertyBag();
			record.Set(StringTable.GetString(-1790393277), id);
			long categoryId = 0L;
			string name = ValueConverter.ToStringOrEmpty(sideCells[StringTable.GetString(-1790238342)].Value);
			foreach (long key in categories.Keys)
			{
				if (name == categories[key].Name) categoryId = key;
			}
			record.Set(StringTable.GetString(-1790379693), categoryId);
			record.Set(StringTable.GetString(-1790321886), ValueConverter.ToDouble(cells[StringTable.GetString(-1790238008) + categoryId.ToString()].Value, 0.0));
			record.Set(StringTable.GetString(-1790398552), cells[StringTable.GetString(-1790398552)].Value);
			record.Set(StringTable.GetString(-1790426014), sideCells[StringTable.GetString(-1790237869)].Value);
			DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790284994), record, true);
		}
		PropertyBag header = new PropertyBag();
		header.Set(StringTable.GetString(-1790399220), id);
		header.Set(StringTable.GetString(-1790379590), DateTime.Today);
		DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790393228), header, true);
		return id;
	}

	/// <summary>
	/// Saves checked rows that have a category and a nonzero quantity, grouped by category. Each
	/// new category gets a header whose id is firstId plus its position in handled; with firstId
	/// 40, the first category gets 40 and the second 41. If that category already has a header
	/// dated today, the user chooses between skipping it and deleting the old header and its
	/// records. A skipped category still uses up a position.
	/// </summary>
	private void OnFillSelected(object sender, EventArgs e)
	{
		long firstId = DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790399220), string.Empty);

		long[] handled = new long[0];
		long[] skipped = new long[0];
		if (!(firstId > 0L)) firstId = 1L;
		int added = 0;
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			DataGridViewCellCollection cells = row.Cells;
			if (!ValueConverter.ToBool(cells[StringTable.GetString(-1790235360)].Value))
			{
				continue;
			}
			DataGridViewCellCollection sideCells = sideGrid.Rows[row.Index].Cells;
			// Here a category counts as missing only when the cell is null; an empty name passes
			// and maps to key 0.
			if (sideCells[StringTable.GetString(-1790238342)].Value == null)
			{
				continue;
			}
			if (ValueConverter.ToInt64(sideCells[StringTable.GetString(-1790237869)].Value, 0L) == 0L)
			{
				continue;
			}
			long categoryId = 0L;
			string name = ValueConverter.ToStringOrEmpty(sideCells[StringTable.GetString(-1790238342)].Value);
			foreach (long key in categories.Keys)
			{
				if (name == categories[key].Name) categoryId = key;
			}
			int index = Array.IndexOf<long>(handled, categoryId);
			if (index < 0)
			{
				long existing = DBIO.GetLongScalar(ref DBIO.MainConnection,
					StringTable.GetString(-1790235339) + categoryId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(DateTime.Today, DBIO.ProviderKind),
					StringTable.GetString(-1790399220));
				if (existing > 0L)
				{
					DialogResult answer = MessageService.AskYesNo(StringTable.GetString(-1790235295) + sideCells[StringTable.GetString(-1790238342)].Value?.ToString() + StringTable.GetString(-1790235320));
					if (answer == DialogResult.No)
					{
						ArrayUtils.Append<long>(ref skipped, categoryId, false);
					}
					else
					{
						DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790235411) + existing.ToString(), true);
						DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790393263), StringTable.GetString(-1790235402) + existing.ToString(), true);
					}
				}
				ArrayUtils.Append<long>(ref handled, categoryId, false);
				index = handled.Length - 1;
				if (Array.IndexOf<long>(skipped, categoryId) >= 0)
				{
					continue;
				}
				PropertyBag header = new PropertyBag();
				header.Set(StringTable.GetString(-1790399220), index + firstId);
				header.Set(StringTable.GetString(-1790379693), categoryId);
				header.Set(StringTable.GetString(-1790379590), DateTime.Today);
				header.Set(StringTable.GetString(-1790397200), string.Empty);
				header.Set(StringTable.GetString(-1790379624), StringTable.GetString(-1790266328));
				DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790393228), header, true);
				added++;
			}
			if (Array.IndexOf<long>(skipped, categoryId) >= 0)
			{
				continue;
			}
			ItemRecord record = new ItemRecord();
			record.Rate = ValueConverter.ToDouble(cells[StringTable.GetString(-1790238008) + categoryId.ToString()].FormattedValue, 0.0);
			record.Quantity = index + firstId;
			record.Cost = ValueConverter.ToInt64(cells[StringTable.GetString(-1790398552)].Value, 0L);
			record.Level = ValueConverter.ToInt64(sideCells[StringTable.GetString(-1790237869)].Value, 0L);
			record.SaveRecord();
			// Refreshes the entries grid for the selected row after each saved record.
			LoadEntries(ValueConverter.ToInt64(mainGrid.SelectedRows[0].Cells[StringTable.GetString(-1790398552)].Value, 0L));
		}
		string text;
		// The message wording differs for 1, for 2 to 4, and for 0 or 5 and more.
		if (added >= 5 || added == 0)
		{
			text = StringTable.GetString(-1790235450) + added.ToString() + StringTable.GetString(-1790235607);
		}
		else if (added == 1)
		{
			text = StringTable.GetString(-1790235586);
		}
		else
		{
			text = StringTable.GetString(-1790235450) + added.ToString() + StringTable.GetString(-1790235539);
		}
		MessageService.ShowInformation(text);
		// Recalculates only when includeReservedCheckBox is checked, the only case in which
		// recalculation reads scheduled units from the database.
		if (includeReservedCheckBox.Checked) RecalculateAll();
	}

	/// <summary>
	/// Saves the selection first, then opens the editor on the new header id. Two buttons and the
	/// form's shortcut call this.
	/// </summary>
	private void OnOpenEditor(object sender, EventArgs e)
	{
		RecordDialogs.ShowEditor(ActionCode.OpenExpense, SaveSelection());
	}

	/// <summary>
	/// Shows a count for the entry, from a query whose condition includes today's date.
	/// </summary>
	private void ShowEntryCount(long id)
	{
		string sql = StringTable.GetString(-1790235584) + TemplateText.FormatDateOnly(DateTime.Today, DBIO.ProviderKind) + StringTable.GetString(-1790234841) + id.ToString();
		long value = DBIO.GetLongScalar(ref DBIO.MainConnection, sql, StringTable.GetString(-1790234760));
		countLabel.Text = StringTable.GetString(-1790234807) + value.ToString();
	}

	/// <summary>
	/// Refills paymentsGrid for one entry. A query error is shown to the user and leaves the grid
	/// empty.
	/// </summary>
	private void LoadPayments(long id)
	{
		paymentsGrid.RowCount = 0;

		string sql = StringTable.GetString(-1790234912) + id.ToString();
		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			MessageService.ShowError(StringTable.GetString(-1790235063) + ex.Message);
			return;
		}

		while (reader.Read())
		{
			paymentsGrid.RowCount++;

			DataGridViewCellCollection cells = paymentsGrid.Rows[paymentsGrid.RowCount - 1].Cells;
			cells[StringTable.GetString(-1790236286)].Value = reader[StringTable.GetString(-1790345471)];
			cells[StringTable.GetString(-1790236264)].Value = reader[StringTable.GetString(-1790426014)];
		}
		reader.Close();
	}

	/// <summary>
	/// Refills entriesGrid for one entry. A query error is shown and leaves the grid empty.
	/// </summary>
	private void LoadEntries(long id)
	{
		entriesGrid.RowCount = 0;
		string sql = StringTable.GetString(-1790236177) + id.ToString();
		DbCommand command = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
		DbDataReader reader;
		try
		{
			reader = DatabaseHelper.ExecuteReader(command);
		}
		catch (Exception ex)
		{
			MessageService.ShowError(StringTable.GetString(-1790235063) + ex.Message);
			return;
		}
		while (reader.Read())
		{
			entriesGrid.RowCount++;
			DataGridViewCellCollection cells = entriesGrid.Rows[entriesGrid.RowCount - 1].Cells;
			cells[StringTable.GetString(-1790236519)].Value = reader[StringTable.GetString(-1790379590)];
			cells[StringTable.GetString(-1790236433)].Value = reader[StringTable.GetString(-1790238342)];
			cells[StringTable.GetString(-1790236418)].Value = reader[StringTable.GetString(-1790321886)];
			cells[StringTable.GetString(-1790236464)].Value = reader[StringTable.GetString(-1790426014)];
		}
		reader.Close();
	}

	/// <summary>
	/// Reads the rate from the selected row, not by id. It shows the days per unit as 1/rate, with
	/// 1e-9 added so the division stays finite; for example, rate 0.25 gives about 4. When perUnit
	/// is not 1, it also shows days per unit times perUnit. A rate of 0 or -1 clears the label.
	/// </summary>
	private void ShowRate(long id)
	{
		double rate = ValueConverter.ToDouble(mainGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399446)].Value, 0.0);
		if (rate == 0.0 || rate == -1.0)
		{
			rateLabel.Text = string.Empty;
		}
		else
		{
			double perDay = 1.0 / (rate + 1e-09);
			long perUnit = DbRecord.GetQuantityById(id);
			if (perUnit == 1L)
			{
				rateLabel.Text = StringTable.GetString(-1790236637) + perDay.ToString(StringTable.GetString(-1790402996)) + StringTable.GetString(-1790236664);
			}
			else
			{
				rateLabel.Text = StringTable.GetString(-1790236647) + perDay.ToString(StringTable.GetString(-1790402996)) + StringTable.GetString(-1790236594) + perUnit.ToString() + StringTable.GetString(-1790235767) + (perDay * perUnit).ToString(StringTable.GetString(-1790402996)) + StringTable.GetString(-1790236664);
			}
		}
	}

	/// <summary>
	/// Fills the detail panel for one id with four separate queries.
	/// </summary>
	private void ShowDetails(long id)
	{
		ShowEntryCount(id);
		LoadPayments(id);
		LoadEntries(id);
		ShowRate(id);
	}

	/// <summary>
	/// Each SetItemChecked raises ItemCheck, whose handler checks the rows in that category and
	/// syncs the select-all box.
	/// </summary>
	private void CheckAllCategories(object sender, EventArgs e)
	{
		for (int i = 0; i < categoryList.Items.Count; i++)
		{
			categoryList.SetItemChecked(i, true);
		}
	}

	private void UncheckAllCategories(object sender, EventArgs e)
	{
		for (int i = 0; i < categoryList.Items.Count; i++)
		{
			categoryList.SetItemChecked(i, false);
		}
	}

	/// <summary>
	/// Only the item becoming checked acts. It shows its own view column, hides the other two and
	/// unchecks the other items, whose handlers then return at once because they are no longer
	/// checked.
	/// </summary>
	private void OnMonthlyCheckedChanged(object sender, EventArgs e)
	{
		if (!monthlyMenuItem.Checked) return;
		monthlyMenuItem.Checked = true;
		nameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		nameColumn.Visible = true;
		dailyMenuItem.Checked = false;
		commentColumn.Visible = false;
		pivotMenuItem.Checked = false;
		ownerColumn.Visible = false;
		LayoutGrids();
	}

	private void OnDailyCheckedChanged(object sender, EventArgs e)
	{
		if (!dailyMenuItem.Checked) return;
		monthlyMenuItem.Checked = false;
		nameColumn.Visible = false;
		dailyMenuItem.Checked = true;
		commentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		commentColumn.Visible = true;
		pivotMenuItem.Checked = false;
		ownerColumn.Visible = false;
		LayoutGrids();
	}

	/// <summary>
	/// Menu items toggle by hand on click. Only turning an item on saves its name as the view mode
	/// that OnFormLoad restores.
	/// </summary>
	private void OnMonthlyClick(object sender, EventArgs e)
	{
		monthlyMenuItem.Checked = !monthlyMenuItem.Checked;
		if (monthlyMenuItem.Checked) RegistryStore.SetValue2(StringTable.GetString(-1790421056), StringTable.GetString(-1790235708), false);
	}

	/// <summary>
	/// The view menu is offered only on columns whose name contains one key. selectColumn is
	/// read-only, so its check box is flipped here on mouse-down rather than by editing.
	/// </summary>
	private void OnMainGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
	{
		mainGrid.ContextMenuStrip = mainGrid.Columns[e.ColumnIndex].Name.Contains(StringTable.GetString(-1790399734)) ? viewMenu : null;
		menuColumnIndex = e.ColumnIndex;
		if (!(e.RowIndex >= 0 && e.ColumnIndex >= 0) || e.ColumnIndex != selectColumn.Index) return;
		mainGrid[e.ColumnIndex, e.RowIndex].Value = !ValueConverter.ToBool(mainGrid[e.ColumnIndex, e.RowIndex].Value);
		UpdateSelectionState();
	}

	/// <summary>
	/// Enables both action groups, and shows the selection label, only while at least one row is
	/// checked. The label shows the checked count and the total row count.
	/// </summary>
	private void UpdateSelectionState()
	{
		long count = 0L;
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790235360)].Value)) count++;
		}
		actionsGroup.Enabled = count > 0L;
		compactGroup.Enabled = count > 0L;
		selectionLabel.Visible = count > 0L;
		if (count > 0L)
		{
			selectionLabel.Text = string.Format(StringTable.GetString(-1790235904), count, mainGrid.RowCount);
		}
	}

	private void OnMainGridCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		SendKeys.Send(StringTable.GetString(-1790235917));
	}

	/// <summary>
	/// Selects all text when a text cell enters edit mode, so typing replaces the value.
	/// </summary>
	private void OnMainGridEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		if (!(e.Control is TextBox)) return;
		((TextBox)e.Control).SelectAll();
	}

	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		StatusIconCell.Defaults.Dispose();
	}

	private void OnSideGridToolTipNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
	{
	}

	/// <summary>
	/// Sets Cancel to true for sideGrid, unlike mainGrid's handler.
	/// </summary>
	private void OnSideGridDataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		e.Cancel = true;
	}

	/// <summary>
	/// selectAllCheckBox has AutoCheck off, so this sets its state. Indeterminate or unchecked
	/// becomes checked and checks every item; checked becomes unchecked and clears them all.
	/// bulkChecking stops SyncSelectAllState from recomputing during the loop, while each ItemCheck
	/// still updates the row checks.
	/// </summary>
	private void OnSelectAllClick(object sender, EventArgs e)
	{
		bulkChecking = true;
		if (selectAllCheckBox.CheckState == CheckState.Indeterminate || selectAllCheckBox.CheckState == CheckState.Unchecked)
		{
			selectAllCheckBox.CheckState = CheckState.Checked;
			for (int i = 0; i < categoryList.Items.Count; i++)
			{
				categoryList.SetItemChecked(i, true);
			}
		}
		else
		{
			selectAllCheckBox.CheckState = CheckState.Unchecked;
			for (int i = 0; i < categoryList.Items.Count; i++)
			{
				categoryList.SetItemChecked(i, false);
			}
		}
		bulkChecking = false;
	}

	/// <summary>
	/// ItemCheck fires before the item changes, so the changing item's NewValue stands in for its
	/// check. Mixed checks make selectAllCheckBox indeterminate; otherwise it follows the first
	/// item, and an empty list leaves it unchecked.
	/// </summary>
	private void SyncSelectAllState(ItemCheckEventArgs e)
	{
		if (bulkChecking)
		{
			return;
		}

		bool first = false;
		bool isFirst = true;
		int i = 0;
		while (i < categoryList.Items.Count)
		{
			if (isFirst)
			{
				isFirst = false;
				if (e.Index == i)
					first = (e.NewValue == CheckState.Checked);
				else
					first = categoryList.GetItemChecked(i);
			}
			else
			{
				bool current;
				if (e.Index == i)
					current = (e.NewValue == CheckState.Checked);
				else
					current = categoryList.GetItemChecked(i);
				if (current != first)
				{
					selectAllCheckBox.CheckState = CheckState.Indeterminate;
					return;
				}
			}
			i++;
		}

		selectAllCheckBox.CheckState = (first ? CheckState.Checked : CheckState.Unchecked);
	}

	/// <summary>
	/// Writes the clicked category's name into the category cell of every checked row, then
	/// recolors all rows, which recomputes their sums.
	/// </summary>
	private void OnCategoryMenuClick(object sender, EventArgs e)
	{
		ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790235360)].Value))
			{
				sideGrid.Rows[row.Index].Cells[StringTable.GetString(-1790238342)].Value = menuItem.Text;
			}
		}
		RefreshAllRows();
	}

	/// <summary>
	/// Builds a new menu at the mouse position with a disabled title item and one item per active
	/// category, key 0 excluded.
	/// </summary>
	private void ShowCategoryMenu()
	{
		ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
		contextMenuStrip.Items.Add(StringTable.GetString(-1790235908));
		contextMenuStrip.Items[0].Enabled = false;

		if (categories.Count > 0)
		{
			foreach (long key in categories.Keys)
			{
				if (key == 0L)
				{
					continue;
				}
				ExpenseForm.CategoryInfo category = categories[key];
				if (!category.Active)
				{
					continue;
				}
				ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem
				{
					Text = category.Name
				};
				toolStripMenuItem.Click += new EventHandler(OnCategoryMenuClick);

				contextMenuStrip.Items.Add(toolStripMenuItem);
			}
		}

		contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
	}

	/// <summary>
	/// Keeps the first three items (hide, show all and the separator) and re-adds one item per
	/// category except key 0, named like its grid column and checked when active. This fixed count
	/// of three is why the show-all handler starts at index 3. The menu is then set on every column
	/// header.
	/// </summary>
	public void RebuildColumnMenu()
	{
		ToolStripItem[] array = new ToolStripItem[3];
		for (int i = 0; i < 3; i++)
		{
			array[i] = columnsMenu.Items[i];
		}
		columnsMenu.Items.Clear();
		columnsMenu.Items.AddRange(array);

		foreach (long key in categories.Keys)
		{
			if (key == 0L)
			{
				continue;
			}
			ExpenseForm.CategoryInfo category = categories[key];
			ToolStripMenuItem toolStripMenuItem = new ToolStripMenuItem
			{
				Text = category.Name,
				Name = StringTable.GetString(-1790238008) + category.Id.ToString()
			};
			toolStripMenuItem.Click += new EventHandler(OnColumnMenuItemClick);
			toolStripMenuItem.Checked = category.Active;

			columnsMenu.Items.Add(toolStripMenuItem);
		}
		for (int i = 0; i < mainGrid.Columns.Count; i++)
		{
			mainGrid.Columns[i].HeaderCell.ContextMenuStrip = columnsMenu;
		}
		hideColumnMenuItem.Checked = false;
	}

	/// <summary>
	/// Items have no CheckOnClick, so Checked still holds the old state: a checked item hides its
	/// column and deactivates its category. Deactivating also clears that category from rows that
	/// use it. The new state is stored in the database and the list and layout are refreshed;
	/// RebuildColumnMenu sets the check mark when the menu next opens.
	/// </summary>
	private void OnColumnMenuItemClick(object sender, EventArgs e)
	{
		if (mainGrid.Columns == null)
		{
			return;
		}
		ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
		mainGrid.Columns[toolStripMenuItem.Name].Visible = !toolStripMenuItem.Checked;
		string value = toolStripMenuItem.Name.Substring(StringTable.GetString(-1790238008).Length);
		// The item name equals the column name, so the text after the prefix is the category id.
		long id = long.Parse(value);
		ExpenseForm.CategoryInfo category = categories[id];
		category.Active = !toolStripMenuItem.Checked;
		categories[id] = category;
		if (!category.Active)
		{
			foreach (DataGridViewRow row in sideGrid.Rows)
			{
				if (ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790238342)].Value) == category.Name)
				{
					row.Cells[StringTable.GetString(-1790238342)].Value = string.Empty;
					UpdateRowSum(mainGrid.Rows[row.Index]);
				}
			}
		}
		DBIO.ExecuteConnectionParams(ref DBIO.MainConnection,
			string.Concat(StringTable.GetString(-1790236115), category.Active ? StringTable.GetString(-1790236134) : StringTable.GetString(-1790236146), StringTable.GetString(-1790407894), id.ToString()),
			true, null);

		RefreshCategoryList();
		LayoutGrids();
	}

	/// <summary>
	/// Acts only when the column under the last mouse-down is a category column. It hides the
	/// column, marks the category inactive in memory and in the database, and clears it from rows
	/// that use it.
	/// </summary>
	private void OnHideColumnClick(object sender, EventArgs e)
	{
		if (mainGrid.Columns[menuColumnIndex].Name.IndexOf(StringTable.GetString(-1790238008)) < 0) return;

		mainGrid.Columns[menuColumnIndex].Visible = false;

		string value = mainGrid.Columns[menuColumnIndex].Name.Substring(StringTable.GetString(-1790238008).Length);
		long id = long.Parse(value);

		ExpenseForm.CategoryInfo category = categories[id];
		category.Active = false;
		categories[id] = category;

		DBIO.ExecuteConnectionParams(ref DBIO.MainConnection, string.Concat(StringTable.GetString(-1790236057), id.ToString()), true, null);
		RefreshCategoryList();
		foreach (DataGridViewRow row in sideGrid.Rows)
		{
			if (ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790238342)].Value) == category.Name)
			{
				row.Cells[StringTable.GetString(-1790238342)].Value = string.Empty;
				UpdateRowSum(mainGrid.Rows[row.Index]);
			}
		}
		((ToolStripMenuItem)columnsMenu.Items[mainGrid.Columns[menuColumnIndex].Name]).Checked = false;
		LayoutGrids();
	}

	/// <summary>
	/// Returns the ids of the checked rows in grid order.
	/// </summary>
	private long[] GetSelectedIds()
	{
		long[] array = new long[0];
		foreach (DataGridViewRow row in mainGrid.Rows)
		{
			if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790235360)].Value))
			{
				ArrayUtils.Append<long>(ref array, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L), false);
			}
		}
		return array;
	}

	/// <summary>
	/// Restripes both grids. sideGrid's pattern is shifted when mainGrid's stripe map has an odd
	/// count.
	/// </summary>
	private void ApplyStripes()
	{
		refreshCount++;
		GridHelper.ApplyRowStripes(mainGrid, AppSettings.ZoomPercent(), AppSettings.VolumeLevel(), false, false);
		GridHelper.ApplyRowStripes(sideGrid, AppSettings.ZoomPercent(), AppSettings.VolumeLevel(), GridHelper.BuildColumnStripeMap(mainGrid).Count % 2 != 0, false);
	}

	#endregion

	#region Components

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the designer layout and several inline handlers. The selection and scroll handlers of
	/// mainGrid and sideGrid keep both grids on the same row. The sideGrid plus and minus buttons
	/// change the quantity, never below 0, and recolor the row. The delete button removes checked
	/// entries from both grids, lineStates, lineItems, entryIds and the database, then rebuilds
	/// rowIndexById. daysUpDown's handler moves datePicker, capped at MaxDate, and recalculates.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
		DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ExpenseForm));
		dateLabel = new Label();
		daysLabel = new Label();
		datePicker = new NullableDatePicker(components);
		refreshButton = new Button();
		closeButton = new Button();
		mainGrid = new DataGridView();
		selectColumn = new DataGridViewCheckBoxColumn();
		baseCostColumn = new DataGridViewTextBoxColumn();
		quantityColumn = new DataGridViewTextBoxColumn();
		amountColumn = new DataGridViewTextBoxColumn();
		statusColumn = new DataGridViewTextBoxColumn();
		rateColumn = new DataGridViewTextBoxColumn();
		countColumn = new DataGridViewTextBoxColumn();
		discountDateColumn = new DataGridViewTextBoxColumn();
		codeColumn = new DataGridViewTextBoxColumn();
		ownerColumn = new DataGridViewTextBoxColumn();
		commentColumn = new DataGridViewTextBoxColumn();
		nameColumn = new DataGridViewTextBoxColumn();
		viewMenu = new ContextMenuStrip(components);
		monthlyMenuItem = new ToolStripMenuItem();
		dailyMenuItem = new ToolStripMenuItem();
		pivotMenuItem = new ToolStripMenuItem();
		sideGrid = new DataGridView();
		categoryComboColumn = new DataGridViewComboBoxColumn();
		minusColumn = new DataGridViewButtonColumn();
		quantityInputColumn = new DataGridViewTextBoxColumn();
		plusColumn = new DataGridViewButtonColumn();
		sumColumn = new DataGridViewTextBoxColumn();
		stateColumn = new DataGridViewTextBoxColumn();
		flagColumn = new ReadOnlyColumn();
		totalTextBox = new TextBox();
		totalLabel = new Label();
		categoryList = new CheckedListBox();
		selectAllButton = new Button();
		detailsGroup = new GroupBox();
		rateLabel = new Label();
		detailsSplitter = new Panel();
		entriesPanel = new Panel();
		entriesGrid = new DataGridView();
		entryDateColumn = new DataGridViewTextBoxColumn();
		entryKindColumn = new DataGridViewTextBoxColumn();
		entryCommentColumn = new DataGridViewTextBoxColumn();
		entryAmountColumn = new DataGridViewTextBoxColumn();
		entriesLabel = new Label();
		paymentsPanel = new Panel();
		paymentsGrid = new DataGridView();
		paymentDateColumn = new DataGridViewTextBoxColumn();
		paymentAmountColumn = new DataGridViewTextBoxColumn();
		paymentsLabel = new Label();
		countLabel = new Label();
		actionsGroup = new GroupBox();
		deleteButton = new Button();
		printButton = new Button();
		categoriesGroup = new GroupBox();
		selectAllCheckBox = new CheckBox();
		topPanel = new Panel();
		pickItemsButton = new Button();
		rowCountLabel = new Label();
		includeReservedCheckBox = new CheckBox();
		toggleDetailsButton = new Button();
		selectionLabel = new Label();
		daysUpDown = new ColoredNumericUpDown(components);
		bottomPanel = new Panel();
		mainSplitter = new Panel();
		compactPanel = new Panel();
		compactGroup = new GroupBox();
		addColumnButton = new Button();
		removeColumnButton = new Button();
		doneButton = new Button();
		spareColumn1 = new DataGridViewTextBoxColumn();
		spareColumn2 = new DataGridViewTextBoxColumn();
		spareColumn3 = new DataGridViewTextBoxColumn();
		spareColumn4 = new DataGridViewTextBoxColumn();
		spareColumn5 = new DataGridViewTextBoxColumn();
		spareColumn6 = new DataGridViewTextBoxColumn();
		spareColumn7 = new DataGridViewTextBoxColumn();
		spareColumn8 = new DataGridViewTextBoxColumn();
		spareColumn9 = new DataGridViewTextBoxColumn();
		spareColumn10 = new DataGridViewTextBoxColumn();
		spareColumn11 = new DataGridViewTextBoxColumn();
		spareColumn12 = new DataGridViewTextBoxColumn();
		spareColumn13 = new DataGridViewTextBoxColumn();
		spareColumn14 = new DataGridViewTextBoxColumn();
		spareFlagColumn = new ReadOnlyColumn();
		spareColumn15 = new DataGridViewTextBoxColumn();
		spareColumn16 = new DataGridViewTextBoxColumn();
		spareColumn17 = new DataGridViewTextBoxColumn();
		spareColumn18 = new DataGridViewTextBoxColumn();
		spareColumn19 = new DataGridViewTextBoxColumn();
		spareColumn20 = new DataGridViewTextBoxColumn();
		columnsMenu = new ContextMenuStrip(components);
		hideColumnMenuItem = new ToolStripMenuItem();
		showAllColumnsMenuItem = new ToolStripMenuItem();
		columnsMenuSeparator = new ToolStripSeparator();
		((ISupportInitialize)mainGrid).BeginInit();
		viewMenu.SuspendLayout();
		((ISupportInitialize)sideGrid).BeginInit();
		detailsGroup.SuspendLayout();
		entriesPanel.SuspendLayout();
		((ISupportInitialize)entriesGrid).BeginInit();
		paymentsPanel.SuspendLayout();
		((ISupportInitialize)paymentsGrid).BeginInit();
		actionsGroup.SuspendLayout();
		categoriesGroup.SuspendLayout();
		topPanel.SuspendLayout();
		((ISupportInitialize)daysUpDown).BeginInit();
		bottomPanel.SuspendLayout();
		compactPanel.SuspendLayout();
		compactGroup.SuspendLayout();
		columnsMenu.SuspendLayout();
		this.SuspendLayout();
		dateLabel.AutoSize = true;
		dateLabel.Location = new Point(9, 9);
		dateLabel.Name = StringTable.GetString(-1790274941);
		dateLabel.Size = new Size(148, 15);
		dateLabel.TabIndex = 1;
		dateLabel.Text = StringTable.GetString(-1790233231);
		daysLabel.AutoSize = true;
		daysLabel.Location = new Point(222, 9);
		daysLabel.Name = StringTable.GetString(-1790259615);
		daysLabel.Size = new Size(55, 15);
		daysLabel.TabIndex = 4;
		daysLabel.Text = StringTable.GetString(-1790233436);
		datePicker.AccessibleRole = AccessibleRole.Text;
		datePicker.CustomFormat = StringTable.GetString(-1790341502);
		datePicker.Format = DateTimePickerFormat.Custom;
		datePicker.Location = new Point(284, 6);
		datePicker.Name = StringTable.GetString(-1790233411);
		datePicker.Size = new Size(109, 21);
		datePicker.TabIndex = 5;
		datePicker.SetValue(new DateTime?(new DateTime(2009, 12, 9, 0, 0, 0, 0)));
		datePicker.ValueChanged += new EventHandler(OnDateChanged);
		refreshButton.Location = new Point(6, 78);
		refreshButton.Name = StringTable.GetString(-1790274861);
		refreshButton.Size = new Size(150, 25);
		refreshButton.TabIndex = 10;
		refreshButton.Text = StringTable.GetString(-1790233453);
		refreshButton.Click += new EventHandler(OnOpenEditor);
		closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		closeButton.DialogResult = DialogResult.Cancel;
		closeButton.Location = new Point(1062, 183);
		closeButton.Name = StringTable.GetString(-1790274567);
		closeButton.Size = new Size(80, 25);
		closeButton.TabIndex = 11;
		closeButton.Text = StringTable.GetString(-1790254816);
		mainGrid.AllowUserToAddRows = false;
		mainGrid.AllowUserToDeleteRows = false;
		mainGrid.AllowUserToResizeColumns = false;
		mainGrid.AllowUserToResizeRows = false;
		mainGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		mainGrid.BorderStyle = BorderStyle.None;
		mainGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle1.BackColor = SystemColors.Control;
		dataGridViewCellStyle1.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
		mainGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		mainGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		mainGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			selectColumn,
			baseCostColumn,
			quantityColumn,
			amountColumn,
			statusColumn,
			rateColumn,
			countColumn,
			discountDateColumn,
			codeColumn,
			ownerColumn,
			commentColumn,
			nameColumn
		});
		mainGrid.ContextMenuStrip = viewMenu;
		mainGrid.Location = new Point(9, 38);
		mainGrid.Margin = new Padding(0);
		mainGrid.MultiSelect = false;
		mainGrid.Name = StringTable.GetString(-1790271728);
		mainGrid.RowHeadersVisible = false;
		mainGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
		mainGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
		mainGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		mainGrid.ShowCellErrors = false;
		mainGrid.ShowCellToolTips = false;
		mainGrid.ShowEditingIcon = false;
		mainGrid.ShowRowErrors = false;
		mainGrid.Size = new Size(661, 236);
		mainGrid.TabIndex = 12;
		mainGrid.CellContentClick += new DataGridViewCellEventHandler(OnCellValueChanged);
		mainGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(OnMainGridCellDoubleClick);
		mainGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(OnMainGridCellMouseDown);
		mainGrid.CellValueChanged += new DataGridViewCellEventHandler(OnCellValueChanged);
		mainGrid.DataError += new DataGridViewDataErrorEventHandler(OnMainGridDataError);
		mainGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(OnMainGridEditingControlShowing);
		mainGrid.Scroll += new ScrollEventHandler(OnMainGridScroll);
		mainGrid.SelectionChanged += new EventHandler((object sender, EventArgs e) =>
		{
			if (mainGrid.SelectedRows.Count == 0) return;
			sideGrid.Rows[mainGrid.SelectedRows[0].Index].Selected = true;
			if (mainGrid.RowCount == 1) return;
			ShowDetails(ValueConverter.ToInt64(mainGrid.SelectedRows[0].Cells[StringTable.GetString(-1790398552)].Value, 0L));
		});
		mainGrid.SortCompare += new DataGridViewSortCompareEventHandler(OnSortCompare);
		mainGrid.MouseUp += new MouseEventHandler(OnMainGridMouseUp);
		selectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		selectColumn.HeaderText = string.Empty;
		selectColumn.MinimumWidth = 25;
		selectColumn.Name = StringTable.GetString(-1790235360);
		selectColumn.ReadOnly = true;
		selectColumn.Width = 25;
		baseCostColumn.HeaderText = string.Empty;
		baseCostColumn.Name = StringTable.GetString(-1790395017);
		baseCostColumn.ReadOnly = true;
		baseCostColumn.Visible = false;
		quantityColumn.HeaderText = string.Empty;
		quantityColumn.Name = StringTable.GetString(-1790237935);
		quantityColumn.ReadOnly = true;
		quantityColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		quantityColumn.Visible = false;
		amountColumn.HeaderText = StringTable.GetString(-1790395041);
		amountColumn.Name = StringTable.GetString(-1790395041);
		amountColumn.ReadOnly = true;
		amountColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		amountColumn.Visible = false;
		statusColumn.HeaderText = StringTable.GetString(-1790204912);
		statusColumn.Name = StringTable.GetString(-1790204912);
		statusColumn.ReadOnly = true;
		statusColumn.Visible = false;
		rateColumn.HeaderText = StringTable.GetString(-1790399446);
		rateColumn.Name = StringTable.GetString(-1790399446);
		rateColumn.ReadOnly = true;
		rateColumn.Visible = false;
		countColumn.HeaderText = StringTable.GetString(-1790395208);
		countColumn.Name = StringTable.GetString(-1790395208);
		countColumn.ReadOnly = true;
		countColumn.Visible = false;
		discountDateColumn.HeaderText = StringTable.GetString(-1790399485);
		discountDateColumn.Name = StringTable.GetString(-1790399485);
		discountDateColumn.ReadOnly = true;
		discountDateColumn.Visible = false;
		codeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		codeColumn.HeaderText = StringTable.GetString(-1790398552);
		codeColumn.Name = StringTable.GetString(-1790398552);
		codeColumn.ReadOnly = true;
		codeColumn.Visible = false;
		ownerColumn.HeaderText = StringTable.GetString(-1790408648);
		ownerColumn.MinimumWidth = 100;
		ownerColumn.Name = StringTable.GetString(-1790237849);
		ownerColumn.ReadOnly = true;
		ownerColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		ownerColumn.Visible = false;
		commentColumn.HeaderText = StringTable.GetString(-1790408648);
		commentColumn.MinimumWidth = 100;
		commentColumn.Name = StringTable.GetString(-1790395236);
		commentColumn.ReadOnly = true;
		commentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		commentColumn.Visible = false;
		nameColumn.HeaderText = StringTable.GetString(-1790408648);
		nameColumn.MinimumWidth = 100;
		nameColumn.Name = StringTable.GetString(-1790408242);
		nameColumn.ReadOnly = true;
		nameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		viewMenu.Items.AddRange(new ToolStripItem[]
		{
			monthlyMenuItem,
			dailyMenuItem,
			pivotMenuItem
		});
		viewMenu.Name = StringTable.GetString(-1790233350);
		viewMenu.ShowCheckMargin = true;
		viewMenu.ShowImageMargin = false;
		viewMenu.Size = new Size(293, 70);
		monthlyMenuItem.Name = StringTable.GetString(-1790235708);
		monthlyMenuItem.Size = new Size(292, 22);
		monthlyMenuItem.Text = StringTable.GetString(-1790233389);
		monthlyMenuItem.CheckedChanged += new EventHandler(OnMonthlyCheckedChanged);
		monthlyMenuItem.Click += new EventHandler(OnMonthlyClick);
		dailyMenuItem.Name = StringTable.GetString(-1790284834);
		dailyMenuItem.Size = new Size(292, 22);
		dailyMenuItem.Text = StringTable.GetString(-1790233546);
		dailyMenuItem.CheckedChanged += new EventHandler(OnDailyCheckedChanged);
		dailyMenuItem.Click += new EventHandler((object sender, EventArgs e) =>
		{
			dailyMenuItem.Checked = !dailyMenuItem.Checked;
			if (dailyMenuItem.Checked) RegistryStore.SetValue2(StringTable.GetString(-1790421056), StringTable.GetString(-1790284834), false);
		});
		pivotMenuItem.Name = StringTable.GetString(-1790235871);
		pivotMenuItem.Size = new Size(292, 22);
		pivotMenuItem.Text = StringTable.GetString(-1790233533);
		pivotMenuItem.CheckedChanged += new EventHandler((object sender, EventArgs e) =>
		{
			if (!pivotMenuItem.Checked) return;

			monthlyMenuItem.Checked = false;
			nameColumn.Visible = false;
			dailyMenuItem.Checked = false;
			commentColumn.Visible = false;
			pivotMenuItem.Checked = true;
			ownerColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			ownerColumn.Visible = true;
			LayoutGrids();
		});
		pivotMenuItem.Click += new EventHandler((object sender, EventArgs e) =>
		{
			pivotMenuItem.Checked = !pivotMenuItem.Checked;
			if (pivotMenuItem.Checked) RegistryStore.SetValue2(StringTable.GetString(-1790421056), StringTable.GetString(-1790235871), false);
		});
		sideGrid.AllowUserToAddRows = false;
		sideGrid.AllowUserToDeleteRows = false;
		sideGrid.AllowUserToResizeColumns = false;
		sideGrid.AllowUserToResizeRows = false;
		sideGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		sideGrid.BorderStyle = BorderStyle.None;
		sideGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle3.BackColor = SystemColors.Control;
		dataGridViewCellStyle3.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
		dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
		dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
		sideGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
		sideGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		sideGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			categoryComboColumn,
			minusColumn,
			quantityInputColumn,
			plusColumn,
			sumColumn,
			stateColumn,
			flagColumn
		});
		sideGrid.Location = new Point(669, 38);
		sideGrid.Margin = new Padding(0);
		sideGrid.MultiSelect = false;
		sideGrid.Name = StringTable.GetString(-1790232690);
		sideGrid.RowHeadersVisible = false;
		sideGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		sideGrid.ScrollBars = ScrollBars.Vertical;
		sideGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		sideGrid.Size = new Size(469, 233);
		sideGrid.TabIndex = 13;
		sideGrid.CellMouseDown += new DataGridViewCellMouseEventHandler((object sender, DataGridViewCellMouseEventArgs e) =>
		{
			if (e.RowIndex < 0) return;

			if (sideGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790238342))
			{
				if (!comboDroppedDown || !mainGrid.Rows[e.RowIndex].Selected) SendKeys.Send(StringTable.GetString(-1790235149));
				comboDroppedDown = false;
			}
			mainGrid.Rows[e.RowIndex].Selected = true;
			sideGrid.Rows[e.RowIndex].Selected = true;
			if (sideGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790235140))
			{
				sideGrid[StringTable.GetString(-1790237869), e.RowIndex].Value = ValueConverter.ToInt64(sideGrid[StringTable.GetString(-1790237869), e.RowIndex].Value, 0L) + 1L;
				ColorRow(mainGrid.Rows[e.RowIndex]);
			}
			if (sideGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790235185))
			{
				if (ValueConverter.ToInt64(sideGrid[StringTable.GetString(-1790237869), e.RowIndex].Value, 0L) > 0L)
				{
					sideGrid[StringTable.GetString(-1790237869), e.RowIndex].Value = ValueConverter.ToInt64(sideGrid[StringTable.GetString(-1790237869), e.RowIndex].Value, 0L) - 1L;
					ColorRow(mainGrid.Rows[e.RowIndex]);
				}
			}
		});
		sideGrid.CellToolTipTextNeeded += new DataGridViewCellToolTipTextNeededEventHandler(OnSideGridToolTipNeeded);
		sideGrid.CellValueChanged += new DataGridViewCellEventHandler(OnCellValueChanged);
		sideGrid.DataError += new DataGridViewDataErrorEventHandler(OnSideGridDataError);
		sideGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler((object sender, DataGridViewEditingControlShowingEventArgs e) =>
		{
			if (!(e.Control is ComboBox)) return;
			ComboBox comboBox = (ComboBox)e.Control;
			comboBox.DropDown += new EventHandler((object comboSender, EventArgs comboArgs) =>
			{
				comboDroppedDown = true;
			});
			comboBox.SelectedIndexChanged += new EventHandler((object comboSender, EventArgs comboArgs) =>
			{
				sideGrid.SelectedRows[0].Cells[StringTable.GetString(-1790238342)].Value = ((ComboBox)comboSender).Text;
				UpdateRowSum(mainGrid.Rows[sideGrid.SelectedRows[0].Index]);
			});
		});
		sideGrid.Scroll += new ScrollEventHandler((object sender, ScrollEventArgs e) =>
		{
			if (syncingScroll) return;
			mainGrid.FirstDisplayedScrollingRowIndex = sideGrid.FirstDisplayedScrollingRowIndex;
		});
		sideGrid.SelectionChanged += new EventHandler((object sender, EventArgs e) =>
		{
			if (sideGrid.RowCount != mainGrid.RowCount) return;
			if (sideGrid.SelectedRows.Count == 0) return;
			mainGrid.Rows[sideGrid.SelectedRows[0].Index].Selected = true;
		});
		categoryComboColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		categoryComboColumn.DropDownWidth = 100;
		categoryComboColumn.FlatStyle = FlatStyle.Flat;
		categoryComboColumn.HeaderText = StringTable.GetString(-1790353042);
		categoryComboColumn.Name = StringTable.GetString(-1790238342);
		minusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		minusColumn.FillWeight = 70.86822f;
		minusColumn.HeaderText = string.Empty;
		minusColumn.MinimumWidth = 22;
		minusColumn.Name = StringTable.GetString(-1790235185);
		minusColumn.ReadOnly = true;
		minusColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
		minusColumn.Text = StringTable.GetString(-1790384343);
		minusColumn.UseColumnTextForButtonValue = true;
		minusColumn.Width = 22;
		quantityInputColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle4.Padding = new Padding(0, 0, 3, 0);
		quantityInputColumn.DefaultCellStyle = dataGridViewCellStyle4;
		quantityInputColumn.FillWeight = 120.6495f;
		quantityInputColumn.HeaderText = StringTable.GetString(-1790232673);
		quantityInputColumn.Name = StringTable.GetString(-1790237869);
		quantityInputColumn.Resizable = DataGridViewTriState.False;
		quantityInputColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		quantityInputColumn.Width = 56;
		plusColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		plusColumn.FillWeight = 63.45178f;
		plusColumn.HeaderText = string.Empty;
		plusColumn.MinimumWidth = 22;
		plusColumn.Name = StringTable.GetString(-1790235140);
		plusColumn.ReadOnly = true;
		plusColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
		plusColumn.Text = StringTable.GetString(-1790232586);
		plusColumn.UseColumnTextForButtonValue = true;
		plusColumn.Width = 22;
		sumColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle5.Format = StringTable.GetString(-1790238166);
		dataGridViewCellStyle5.NullValue = null;
		dataGridViewCellStyle5.Padding = new Padding(0, 0, 3, 0);
		sumColumn.DefaultCellStyle = dataGridViewCellStyle5;
		sumColumn.FillWeight = 124.381f;
		sumColumn.HeaderText = StringTable.GetString(-1790232578);
		sumColumn.Name = StringTable.GetString(-1790237959);
		sumColumn.ReadOnly = true;
		sumColumn.Resizable = DataGridViewTriState.False;
		sumColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		stateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle6.Padding = new Padding(0, 0, 3, 0);
		stateColumn.DefaultCellStyle = dataGridViewCellStyle6;
		stateColumn.FillWeight = 120.6495f;
		stateColumn.HeaderText = StringTable.GetString(-1790232623);
		stateColumn.Name = StringTable.GetString(-1790238041);
		stateColumn.ReadOnly = true;
		stateColumn.Resizable = DataGridViewTriState.False;
		stateColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
		flagColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		flagColumn.HeaderText = string.Empty;
		flagColumn.Name = StringTable.GetString(-1790237982);
		flagColumn.ReadOnly = true;
		flagColumn.Resizable = DataGridViewTriState.False;
		flagColumn.Width = 20;
		totalTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		totalTextBox.Enabled = false;
		totalTextBox.Location = new Point(854, 276);
		totalTextBox.Name = StringTable.GetString(-1790232782);
		totalTextBox.ReadOnly = true;
		totalTextBox.Size = new Size(150, 21);
		totalTextBox.TabIndex = 14;
		totalTextBox.TextAlign = HorizontalAlignment.Right;
		totalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		totalLabel.AutoSize = true;
		totalLabel.Location = new Point(806, 279);
		totalLabel.Name = StringTable.GetString(-1790232822);
		totalLabel.Size = new Size(42, 15);
		totalLabel.TabIndex = 15;
		totalLabel.Text = StringTable.GetString(-1790300691);
		categoryList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		categoryList.CheckOnClick = true;
		categoryList.FormattingEnabled = true;
		categoryList.Location = new Point(6, 39);
		categoryList.Name = StringTable.GetString(-1790232736);
		categoryList.ScrollAlwaysVisible = true;
		categoryList.Size = new Size(184, 132);
		categoryList.TabIndex = 16;
		categoryList.ItemCheck += new ItemCheckEventHandler((object sender, ItemCheckEventArgs e) =>
		{
			string name = ValueConverter.ToStringOrEmpty(categoryList.Items[e.Index]);
			foreach (DataGridViewRow row in sideGrid.Rows)
			{
				if (ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790238342)].Value) == name)
				{
					mainGrid.Rows[row.Index].Cells[StringTable.GetString(-1790235360)].Value = e.NewValue == CheckState.Checked;
				}
			}
			SyncSelectAllState(e);
			UpdateSelectionState();
		});
		selectAllButton.Location = new Point(6, 49);
		selectAllButton.Name = StringTable.GetString(-1790232720);
		selectAllButton.Size = new Size(150, 25);
		selectAllButton.TabIndex = 18;
		selectAllButton.Text = StringTable.GetString(-1790232757);
		selectAllButton.Click += new EventHandler(OnFillSelected);
		detailsGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		detailsGroup.Controls.Add(rateLabel);
		detailsGroup.Controls.Add(detailsSplitter);
		detailsGroup.Controls.Add(entriesPanel);
		detailsGroup.Controls.Add(paymentsPanel);
		detailsGroup.Controls.Add(countLabel);
		detailsGroup.Location = new Point(209, 10);
		detailsGroup.Name = StringTable.GetString(-1790260881);
		detailsGroup.Size = new Size(761, 198);
		detailsGroup.TabIndex = 21;
		detailsGroup.TabStop = false;
		detailsGroup.Text = StringTable.GetString(-1790232906);
		rateLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		rateLabel.AutoEllipsis = true;
		rateLabel.Location = new Point(549, 61);
		rateLabel.Name = StringTable.GetString(-1790232877);
		rateLabel.Size = new Size(206, 131);
		rateLabel.TabIndex = 25;
		detailsSplitter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		detailsSplitter.BackColor = SystemColors.ControlLight;
		detailsSplitter.Cursor = Cursors.VSplit;
		detailsSplitter.Location = new Point(248, 21);
		detailsSplitter.Name = StringTable.GetString(-1790233032);
		detailsSplitter.Size = new Size(10, 174);
		detailsSplitter.TabIndex = 24;
		detailsSplitter.MouseMove += new MouseEventHandler((object sender, MouseEventArgs e) =>
		{
			if (e.Button != MouseButtons.Left) return;
			if (paymentsGrid.Width + e.X < 100) return;
			if (entriesGrid.Width - e.X < 100) return;

			paymentsPanel.Width += e.X;
			entriesPanel.Left += e.X;
			entriesPanel.Width -= e.X;
			detailsSplitter.Left += e.X;
		});
		entriesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		entriesPanel.Controls.Add(entriesGrid);
		entriesPanel.Controls.Add(entriesLabel);
		entriesPanel.Location = new Point(259, 20);
		entriesPanel.Name = StringTable.GetString(-1790233077);
		entriesPanel.Size = new Size(278, 174);
		entriesPanel.TabIndex = 23;
		entriesGrid.AllowUserToAddRows = false;
		entriesGrid.AllowUserToDeleteRows = false;
		entriesGrid.AllowUserToResizeColumns = false;
		entriesGrid.AllowUserToResizeRows = false;
		entriesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		entriesGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			entryDateColumn,
			entryKindColumn,
			entryCommentColumn,
			entryAmountColumn
		});
		entriesGrid.Dock = DockStyle.Fill;
		entriesGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
		entriesGrid.Location = new Point(0, 15);
		entriesGrid.Name = StringTable.GetString(-1790233062);
		entriesGrid.ReadOnly = true;
		entriesGrid.RowHeadersVisible = false;
		entriesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		entriesGrid.Size = new Size(278, 159);
		entriesGrid.TabIndex = 21;
		entryDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle7.Format = StringTable.GetString(-1790413088);
		dataGridViewCellStyle7.NullValue = null;
		entryDateColumn.DefaultCellStyle = dataGridViewCellStyle7;
		entryDateColumn.FillWeight = 1f;
		entryDateColumn.HeaderText = StringTable.GetString(-1790370310);
		entryDateColumn.Name = StringTable.GetString(-1790236519);
		entryDateColumn.ReadOnly = true;
		entryDateColumn.Width = 80;
		entryKindColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		entryKindColumn.FillWeight = 50f;
		entryKindColumn.HeaderText = StringTable.GetString(-1790353042);
		entryKindColumn.Name = StringTable.GetString(-1790236433);
		entryKindColumn.ReadOnly = true;
		entryCommentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle8.Padding = new Padding(0, 0, 3, 0);
		entryCommentColumn.DefaultCellStyle = dataGridViewCellStyle8;
		entryCommentColumn.HeaderText = StringTable.GetString(-1790232982);
		entryCommentColumn.Name = StringTable.GetString(-1790236464);
		entryCommentColumn.ReadOnly = true;
		entryCommentColumn.Width = 70;
		entryAmountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle9.Format = StringTable.GetString(-1790238166);
		dataGridViewCellStyle9.Padding = new Padding(0, 0, 3, 0);
		entryAmountColumn.DefaultCellStyle = dataGridViewCellStyle9;
		entryAmountColumn.FillWeight = 50f;
		entryAmountColumn.HeaderText = StringTable.GetString(-1790353062);
		entryAmountColumn.Name = StringTable.GetString(-1790236418);
		entryAmountColumn.ReadOnly = true;
		entryAmountColumn.Width = 85;
		entriesLabel.AutoSize = true;
		entriesLabel.Dock = DockStyle.Top;
		entriesLabel.Location = new Point(0, 0);
		entriesLabel.Name = StringTable.GetString(-1790263181);
		entriesLabel.Size = new Size(57, 15);
		entriesLabel.TabIndex = 18;
		entriesLabel.Text = StringTable.GetString(-1790233021);
		paymentsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		paymentsPanel.Controls.Add(paymentsGrid);
		paymentsPanel.Controls.Add(paymentsLabel);
		paymentsPanel.Location = new Point(6, 20);
		paymentsPanel.Name = StringTable.GetString(-1790233000);
		paymentsPanel.Size = new Size(241, 174);
		paymentsPanel.TabIndex = 22;
		paymentsGrid.AllowUserToAddRows = false;
		paymentsGrid.AllowUserToDeleteRows = false;
		paymentsGrid.AllowUserToResizeRows = false;
		paymentsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		paymentsGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		paymentsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		paymentsGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			paymentDateColumn,
			paymentAmountColumn
		});
		paymentsGrid.Dock = DockStyle.Fill;
		paymentsGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
		paymentsGrid.Location = new Point(0, 15);
		paymentsGrid.MultiSelect = false;
		paymentsGrid.Name = StringTable.GetString(-1790234194);
		paymentsGrid.ReadOnly = true;
		paymentsGrid.RowHeadersVisible = false;
		paymentsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		paymentsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		paymentsGrid.Size = new Size(241, 159);
		paymentsGrid.TabIndex = 20;
		paymentDateColumn.HeaderText = StringTable.GetString(-1790353121);
		paymentDateColumn.Name = StringTable.GetString(-1790236286);
		paymentDateColumn.ReadOnly = true;
		paymentAmountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle10.Padding = new Padding(0, 0, 3, 0);
		paymentAmountColumn.DefaultCellStyle = dataGridViewCellStyle10;
		paymentAmountColumn.HeaderText = StringTable.GetString(-1790234230);
		paymentAmountColumn.Name = StringTable.GetString(-1790236264);
		paymentAmountColumn.ReadOnly = true;
		paymentsLabel.AutoSize = true;
		paymentsLabel.Dock = DockStyle.Top;
		paymentsLabel.Location = new Point(0, 0);
		paymentsLabel.Name = StringTable.GetString(-1790274787);
		paymentsLabel.Size = new Size(122, 15);
		paymentsLabel.TabIndex = 16;
		paymentsLabel.Text = StringTable.GetString(-1790234135);
		countLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		countLabel.Location = new Point(549, 21);
		countLabel.Name = StringTable.GetString(-1790234158);
		countLabel.Size = new Size(203, 33);
		countLabel.TabIndex = 16;
		actionsGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		actionsGroup.Controls.Add(selectAllButton);
		actionsGroup.Controls.Add(deleteButton);
		actionsGroup.Controls.Add(printButton);
		actionsGroup.Controls.Add(refreshButton);
		actionsGroup.Location = new Point(976, 10);
		actionsGroup.Name = StringTable.GetString(-1790234324);
		actionsGroup.Size = new Size(166, 167);
		actionsGroup.TabIndex = 23;
		actionsGroup.TabStop = false;
		actionsGroup.Text = StringTable.GetString(-1790234308);
		deleteButton.Location = new Point(6, 136);
		deleteButton.Name = StringTable.GetString(-1790234291);
		deleteButton.Size = new Size(150, 25);
		deleteButton.TabIndex = 10;
		deleteButton.Text = StringTable.GetString(-1790234461);
		deleteButton.Click += new EventHandler((object sender, EventArgs e) =>
		{
			long[] selected = GetSelectedIds();
			if (selected.Length != 0)
			{
				DialogResult answer = MessageService.AskYesNo(StringTable.GetString(-1790236069));
				if (answer == DialogResult.No) return;
			}
			foreach (long id in selected)
			{
				int rowIndex = 0;
				foreach (DataGridViewRow row in mainGrid.Rows)
				{
					if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L) == id)
					{
						rowIndex = row.Index;
						break;
					}
				}
				mainGrid.Rows.RemoveAt(rowIndex);
				sideGrid.Rows.RemoveAt(rowIndex);
				lineStates.Remove(id);
				lineItems.RemoveKey(id);
				ArrayUtils.RemoveAt<long>(ref entryIds, Array.IndexOf<long>(entryIds, id));
				DBIO.ExecuteConnectionParams(ref DBIO.MainConnection, StringTable.GetString(-1790233296) + id.ToString(), true, null);
			}
			rowIndexById.Clear();
			foreach (DataGridViewRow row in mainGrid.Rows)
			{
				rowIndexById[ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L)] = row.Index;
			}
			ApplyStripes();
			RefreshAllRows();
		});
		printButton.Location = new Point(6, 107);
		printButton.Name = StringTable.GetString(-1790234486);
		printButton.Size = new Size(150, 25);
		printButton.TabIndex = 10;
		printButton.Text = StringTable.GetString(-1790234467);
		printButton.Click += new EventHandler((object sender, EventArgs e) =>
		{
			ShowCategoryMenu();
		});
		categoriesGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
		categoriesGroup.Controls.Add(selectAllCheckBox);
		categoriesGroup.Controls.Add(categoryList);
		categoriesGroup.Location = new Point(7, 10);
		categoriesGroup.Name = StringTable.GetString(-1790234426);
		categoriesGroup.Size = new Size(196, 198);
		categoriesGroup.TabIndex = 24;
		categoriesGroup.TabStop = false;
		categoriesGroup.Text = StringTable.GetString(-1790234410);
		selectAllCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		selectAllCheckBox.AutoCheck = false;
		selectAllCheckBox.AutoSize = true;
		selectAllCheckBox.Location = new Point(6, 173);
		selectAllCheckBox.Name = StringTable.GetString(-1790234509);
		selectAllCheckBox.Size = new Size(140, 19);
		selectAllCheckBox.TabIndex = 17;
		selectAllCheckBox.Text = StringTable.GetString(-1790234498);
		selectAllCheckBox.ThreeState = true;
		selectAllCheckBox.UseVisualStyleBackColor = true;
		selectAllCheckBox.Click += new EventHandler(OnSelectAllClick);
		topPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		topPanel.Controls.Add(pickItemsButton);
		topPanel.Controls.Add(sideGrid);
		topPanel.Controls.Add(rowCountLabel);
		topPanel.Controls.Add(includeReservedCheckBox);
		topPanel.Controls.Add(toggleDetailsButton);
		topPanel.Controls.Add(mainGrid);
		topPanel.Controls.Add(selectionLabel);
		topPanel.Controls.Add(totalLabel);
		topPanel.Controls.Add(totalTextBox);
		topPanel.Controls.Add(datePicker);
		topPanel.Controls.Add(daysLabel);
		topPanel.Controls.Add(dateLabel);
		topPanel.Controls.Add(daysUpDown);
		topPanel.Location = new Point(0, 0);
		topPanel.Name = StringTable.GetString(-1790233685);
		topPanel.Size = new Size(1147, 302);
		topPanel.TabIndex = 25;
		pickItemsButton.Location = new Point(622, 5);
		pickItemsButton.Name = StringTable.GetString(-1790233670);
		pickItemsButton.Size = new Size(156, 23);
		pickItemsButton.TabIndex = 28;
		pickItemsButton.Text = StringTable.GetString(-1790233713);
		pickItemsButton.UseVisualStyleBackColor = true;
		pickItemsButton.Click += new EventHandler((object sender, EventArgs e) =>
		{
			ItemPickerForm picker = new ItemPickerForm();
			if (picker.ShowDialog() == DialogResult.Cancel) return;
			ReloadData();
			InitDateControls();
			RecalculateAll();
			ShowSelectionDetails();
		});
		rowCountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		rowCountLabel.AutoSize = true;
		rowCountLabel.Location = new Point(1059, 23);
		rowCountLabel.Name = StringTable.GetString(-1790233604);
		rowCountLabel.Size = new Size(41, 15);
		rowCountLabel.TabIndex = 27;
		rowCountLabel.Text = StringTable.GetString(-1790233645);
		includeReservedCheckBox.AutoSize = true;
		includeReservedCheckBox.Checked = true;
		includeReservedCheckBox.CheckState = CheckState.Checked;
		includeReservedCheckBox.Location = new Point(790, 8);
		includeReservedCheckBox.Name = StringTable.GetString(-1790233634);
		includeReservedCheckBox.Size = new Size(186, 19);
		includeReservedCheckBox.TabIndex = 26;
		includeReservedCheckBox.Text = StringTable.GetString(-1790233797);
		includeReservedCheckBox.UseVisualStyleBackColor = true;
		includeReservedCheckBox.CheckedChanged += new EventHandler((object sender, EventArgs e) =>
		{
			RecalculateAll();
		});
		toggleDetailsButton.Location = new Point(417, 5);
		toggleDetailsButton.Name = StringTable.GetString(-1790233742);
		toggleDetailsButton.Size = new Size(199, 23);
		toggleDetailsButton.TabIndex = 16;
		toggleDetailsButton.Text = StringTable.GetString(-1790235974);
		toggleDetailsButton.UseVisualStyleBackColor = true;
		toggleDetailsButton.Click += new EventHandler((object sender, EventArgs e) =>
		{
			if (bottomPanel.Visible)
			{
				compactPanel.Top = bottomPanel.Bottom - 65;
				bottomPanel.Visible = false;
				compactPanel.Visible = true;
				mainSplitter.Top = compactPanel.Bottom;
				topPanel.Height = compactPanel.Top - 1;
				toggleDetailsButton.Text = StringTable.GetString(-1790235839);
			}
			else
			{
				bottomPanel.Visible = true;
				compactPanel.Visible = false;
				mainSplitter.Top = bottomPanel.Top - 11;
				topPanel.Height = mainSplitter.Top - 1;
				toggleDetailsButton.Text = StringTable.GetString(-1790235974);
			}
			UpdateSelectionState();
		});
		selectionLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		selectionLabel.AutoSize = true;
		selectionLabel.Location = new Point(6, 279);
		selectionLabel.Name = StringTable.GetString(-1790233777);
		selectionLabel.Size = new Size(42, 15);
		selectionLabel.TabIndex = 15;
		selectionLabel.Text = StringTable.GetString(-1790300691);
		daysUpDown.BackColor = Color.FromArgb(200, 255, 200);
		daysUpDown.Location = new Point(162, 7);
		daysUpDown.Maximum = new decimal(new int[] { 356, 0, 0, 0 });
		daysUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
		daysUpDown.Name = StringTable.GetString(-1790233948);
		daysUpDown.Size = new Size(54, 21);
		daysUpDown.TabIndex = 0;
		daysUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
		daysUpDown.ValueChanged += new EventHandler((object sender, EventArgs e) =>
		{
			if (updatingDays) return;

			updatingDate = true;
			DateTime today = DateTime.Today;
			DateTime dateTime = today.AddDays(ValueConverter.ToDouble(daysUpDown.Value, 0.0));
			if (dateTime > datePicker.MaxDate) dateTime = datePicker.MaxDate;

			datePicker.SetValue(new DateTime?(dateTime));
			updatingDate = false;
			RecalculateAll();
			RegistryStore.SetValue2(StringTable.GetString(-1790421239), daysUpDown.Value, false);
		});
		bottomPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		bottomPanel.BackColor = Color.Transparent;
		bottomPanel.Controls.Add(detailsGroup);
		bottomPanel.Controls.Add(categoriesGroup);
		bottomPanel.Controls.Add(actionsGroup);
		bottomPanel.Controls.Add(closeButton);
		bottomPanel.Location = new Point(0, 314);
		bottomPanel.Name = StringTable.GetString(-1790233930);
		bottomPanel.Size = new Size(1147, 218);
		bottomPanel.TabIndex = 26;
		mainSplitter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		mainSplitter.BackColor = SystemColors.ControlLight;
		mainSplitter.Cursor = Cursors.HSplit;
		mainSplitter.Location = new Point(0, 303);
		mainSplitter.Name = StringTable.GetString(-1790233978);
		mainSplitter.Size = new Size(1147, 10);
		mainSplitter.TabIndex = 27;
		mainSplitter.MouseMove += new MouseEventHandler((object sender, MouseEventArgs e) =>
		{
			if (e.Button != MouseButtons.Left || !bottomPanel.Visible) return;
			if (topPanel.Height + e.Y < 190) return;
			if (bottomPanel.Height - e.Y < 190) return;

			topPanel.Height += e.Y;
			bottomPanel.Top += e.Y;
			bottomPanel.Height -= e.Y;
			mainSplitter.Top += e.Y;
		});
		compactPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		compactPanel.Controls.Add(compactGroup);
		compactPanel.Controls.Add(doneButton);
		compactPanel.Location = new Point(0, 222);
		compactPanel.Name = StringTable.GetString(-1790233959);
		compactPanel.Size = new Size(1147, 65);
		compactPanel.TabIndex = 16;
		compactPanel.Visible = false;
		compactGroup.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		compactGroup.Controls.Add(addColumnButton);
		compactGroup.Controls.Add(removeColumnButton);
		compactGroup.Location = new Point(658, 6);
		compactGroup.Name = StringTable.GetString(-1790233880);
		compactGroup.Size = new Size(318, 53);
		compactGroup.TabIndex = 23;
		compactGroup.TabStop = false;
		compactGroup.Text = StringTable.GetString(-1790234308);
		addColumnButton.Location = new Point(6, 20);
		addColumnButton.Name = StringTable.GetString(-1790233864);
		addColumnButton.Size = new Size(150, 25);
		addColumnButton.TabIndex = 18;
		addColumnButton.Text = StringTable.GetString(-1790232757);
		addColumnButton.Click += new EventHandler(OnFillSelected);
		removeColumnButton.Location = new Point(162, 20);
		removeColumnButton.Name = StringTable.GetString(-1790233914);
		removeColumnButton.Size = new Size(150, 25);
		removeColumnButton.TabIndex = 10;
		removeColumnButton.Text = StringTable.GetString(-1790233453);
		removeColumnButton.Click += new EventHandler(OnOpenEditor);
		doneButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		doneButton.DialogResult = DialogResult.Cancel;
		doneButton.Location = new Point(982, 26);
		doneButton.Name = StringTable.GetString(-1790233900);
		doneButton.Size = new Size(150, 25);
		doneButton.TabIndex = 11;
		doneButton.Text = StringTable.GetString(-1790254816);
		spareColumn1.HeaderText = string.Empty;
		spareColumn1.Name = StringTable.GetString(-1790255167);
		spareColumn1.Visible = false;
		spareColumn2.HeaderText = string.Empty;
		spareColumn2.Name = StringTable.GetString(-1790255328);
		spareColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn2.Visible = false;
		spareColumn3.HeaderText = StringTable.GetString(-1790395041);
		spareColumn3.Name = StringTable.GetString(-1790255357);
		spareColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn3.Visible = false;
		spareColumn4.HeaderText = StringTable.GetString(-1790204912);
		spareColumn4.Name = StringTable.GetString(-1790255262);
		spareColumn4.Visible = false;
		spareColumn5.HeaderText = StringTable.GetString(-1790399446);
		spareColumn5.Name = StringTable.GetString(-1790255291);
		spareColumn5.Visible = false;
		spareColumn6.HeaderText = StringTable.GetString(-1790395208);
		spareColumn6.Name = StringTable.GetString(-1790255452);
		spareColumn6.Visible = false;
		spareColumn7.HeaderText = StringTable.GetString(-1790399485);
		spareColumn7.Name = StringTable.GetString(-1790255481);
		spareColumn7.Visible = false;
		spareColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		spareColumn8.HeaderText = StringTable.GetString(-1790398552);
		spareColumn8.Name = StringTable.GetString(-1790301131);
		spareColumn8.Visible = false;
		spareColumn9.HeaderText = StringTable.GetString(-1790408648);
		spareColumn9.MinimumWidth = 100;
		spareColumn9.Name = StringTable.GetString(-1790309754);
		spareColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn9.Visible = false;
		spareColumn10.HeaderText = StringTable.GetString(-1790408648);
		spareColumn10.MinimumWidth = 100;
		spareColumn10.Name = StringTable.GetString(-1790309655);
		spareColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn10.Visible = false;
		spareColumn11.HeaderText = StringTable.GetString(-1790408648);
		spareColumn11.MinimumWidth = 100;
		spareColumn11.Name = StringTable.GetString(-1790309843);
		spareColumn11.ReadOnly = true;
		spareColumn11.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle11.Padding = new Padding(0, 0, 3, 0);
		spareColumn12.DefaultCellStyle = dataGridViewCellStyle11;
		spareColumn12.FillWeight = 120.6495f;
		spareColumn12.HeaderText = StringTable.GetString(-1790232673);
		spareColumn12.Name = StringTable.GetString(-1790309795);
		spareColumn12.Resizable = DataGridViewTriState.False;
		spareColumn12.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn12.Width = 56;
		spareColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle12.Format = StringTable.GetString(-1790238166);
		dataGridViewCellStyle12.NullValue = null;
		dataGridViewCellStyle12.Padding = new Padding(0, 0, 3, 0);
		spareColumn13.DefaultCellStyle = dataGridViewCellStyle12;
		spareColumn13.FillWeight = 124.381f;
		spareColumn13.HeaderText = StringTable.GetString(-1790232578);
		spareColumn13.Name = StringTable.GetString(-1790306830);
		spareColumn13.ReadOnly = true;
		spareColumn13.Resizable = DataGridViewTriState.False;
		spareColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareColumn14.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle13.Padding = new Padding(0, 0, 3, 0);
		spareColumn14.DefaultCellStyle = dataGridViewCellStyle13;
		spareColumn14.FillWeight = 120.6495f;
		spareColumn14.HeaderText = StringTable.GetString(-1790232623);
		spareColumn14.Name = StringTable.GetString(-1790307011);
		spareColumn14.ReadOnly = true;
		spareColumn14.Resizable = DataGridViewTriState.False;
		spareColumn14.SortMode = DataGridViewColumnSortMode.NotSortable;
		spareFlagColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		spareFlagColumn.HeaderText = string.Empty;
		spareFlagColumn.Name = StringTable.GetString(-1790234078);
		spareFlagColumn.ReadOnly = true;
		spareFlagColumn.Resizable = DataGridViewTriState.False;
		spareFlagColumn.Width = 20;
		spareColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
		dataGridViewCellStyle14.Format = StringTable.GetString(-1790413088);
		dataGridViewCellStyle14.NullValue = null;
		spareColumn15.DefaultCellStyle = dataGridViewCellStyle14;
		spareColumn15.FillWeight = 1f;
		spareColumn15.HeaderText = StringTable.GetString(-1790370310);
		spareColumn15.Name = StringTable.GetString(-1790234107);
		spareColumn15.ReadOnly = true;
		spareColumn15.Width = 80;
		spareColumn16.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
		spareColumn16.FillWeight = 50f;
		spareColumn16.HeaderText = StringTable.GetString(-1790353042);
		spareColumn16.Name = StringTable.GetString(-1790234009);
		spareColumn16.ReadOnly = true;
		spareColumn17.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle15.Padding = new Padding(0, 0, 3, 0);
		spareColumn17.DefaultCellStyle = dataGridViewCellStyle15;
		spareColumn17.HeaderText = StringTable.GetString(-1790232982);
		spareColumn17.Name = StringTable.GetString(-1790234039);
		spareColumn17.ReadOnly = true;
		spareColumn17.Width = 70;
		spareColumn18.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle16.Format = StringTable.GetString(-1790238166);
		dataGridViewCellStyle16.Padding = new Padding(0, 0, 3, 0);
		spareColumn18.DefaultCellStyle = dataGridViewCellStyle16;
		spareColumn18.FillWeight = 50f;
		spareColumn18.HeaderText = StringTable.GetString(-1790353062);
		spareColumn18.Name = StringTable.GetString(-1790231125);
		spareColumn18.ReadOnly = true;
		spareColumn18.Width = 85;
		spareColumn19.HeaderText = StringTable.GetString(-1790353121);
		spareColumn19.Name = StringTable.GetString(-1790231155);
		spareColumn19.ReadOnly = true;
		spareColumn19.Width = 138;
		spareColumn20.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
		dataGridViewCellStyle17.Padding = new Padding(0, 0, 3, 0);
		spareColumn20.DefaultCellStyle = dataGridViewCellStyle17;
		spareColumn20.HeaderText = StringTable.GetString(-1790234230);
		spareColumn20.Name = StringTable.GetString(-1790231057);
		spareColumn20.ReadOnly = true;
		columnsMenu.Items.AddRange(new ToolStripItem[]
		{
			hideColumnMenuItem,
			showAllColumnsMenuItem,
			columnsMenuSeparator
		});
		columnsMenu.Name = StringTable.GetString(-1790231087);
		columnsMenu.Size = new Size(229, 54);
		columnsMenu.Opening += new CancelEventHandler((object sender, CancelEventArgs e) =>
		{
			RebuildColumnMenu();
		});
		hideColumnMenuItem.Name = StringTable.GetString(-1790231261);
		hideColumnMenuItem.Size = new Size(228, 22);
		hideColumnMenuItem.Text = StringTable.GetString(-1790231242);
		hideColumnMenuItem.Click += new EventHandler(OnHideColumnClick);
		showAllColumnsMenuItem.Name = StringTable.GetString(-1790231199);
		showAllColumnsMenuItem.Size = new Size(228, 22);
		showAllColumnsMenuItem.Text = StringTable.GetString(-1790231202);
		showAllColumnsMenuItem.Click += new EventHandler((object sender, EventArgs e) =>
		{
			for (int i = 3; i < columnsMenu.Items.Count; i++)
			{
				if (((ToolStripMenuItem)columnsMenu.Items[i]).Checked) continue;

				((ToolStripMenuItem)columnsMenu.Items[i]).PerformClick();
			}
			RefreshCategoryList();
			LayoutGrids();
		});
		columnsMenuSeparator.Name = StringTable.GetString(-1790378817);
		columnsMenuSeparator.Size = new Size(225, 6);
		this.AutoScaleDimensions = new SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = closeButton;
		this.ClientSize = new Size(1149, 534);
		this.Controls.Add(mainSplitter);
		this.Controls.Add(compactPanel);
		this.Controls.Add(bottomPanel);
		this.Controls.Add(topPanel);
		this.DoubleBuffered = true;
		this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
		this.MinimizeBox = false;
		this.MinimumSize = new Size(429, 300);
		this.Name = StringTable.GetString(-1790231399);
		this.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790231318);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnOpenEditor));
		this.FormClosed += new FormClosedEventHandler(HandleFormClosed);
		this.Load += new EventHandler(OnFormLoad);
		this.Resize += new EventHandler(OnFormResize);
		((ISupportInitialize)mainGrid).EndInit();
		viewMenu.ResumeLayout(false);
		((ISupportInitialize)sideGrid).EndInit();
		detailsGroup.ResumeLayout(false);
		entriesPanel.ResumeLayout(false);
		entriesPanel.PerformLayout();
		((ISupportInitialize)entriesGrid).EndInit();
		paymentsPanel.ResumeLayout(false);
		paymentsPanel.PerformLayout();
		((ISupportInitialize)paymentsGrid).EndInit();
		actionsGroup.ResumeLayout(false);
		categoriesGroup.ResumeLayout(false);
		categoriesGroup.PerformLayout();
		topPanel.ResumeLayout(false);
		topPanel.PerformLayout();
		((ISupportInitialize)daysUpDown).EndInit();
		bottomPanel.ResumeLayout(false);
		compactPanel.ResumeLayout(false);
		compactGroup.ResumeLayout(false);
		columnsMenu.ResumeLayout(false);
		this.ResumeLayout(false);
	}

	#endregion

	/// <summary>
	/// Orders entry ids by their itemInfos under the mode set in the static flags. With sortByDate
	/// it compares Group, then Code, then Number; with sortByCategory it compares Owner first.
	/// Otherwise it compares Name, then Group. Equal Codes fall through to Number, and comparisons
	/// ignore case.
	/// </summary>
	public sealed class EntryDateComparer : IComparer
	{
		public EntryDateComparer()
		{
		}

		int IComparer.Compare(object x, object y)
		{
			ExpenseForm.ItemInfo first = ExpenseForm.itemInfos[(long)x];
			ExpenseForm.ItemInfo second = ExpenseForm.itemInfos[(long)y];
			if (ExpenseForm.sortByDate)
			{
				if (first.Group != second.Group)
					return new CaseInsensitiveComparer().Compare(first.Group, second.Group);
				if (first.Code == second.Code)
					return new CaseInsensitiveComparer().Compare(first.Number, second.Number);
				return new CaseInsensitiveComparer().Compare(first.Code, second.Code);
			}
			if (ExpenseForm.sortByCategory)
			{
				if (first.Owner != second.Owner)
					return new CaseInsensitiveComparer().Compare(first.Owner, second.Owner);
				if (first.Group != second.Group)
					return new CaseInsensitiveComparer().Compare(first.Group, second.Group);
				if (first.Code == second.Code)
					return new CaseInsensitiveComparer().Compare(first.Number, second.Number);
				return new CaseInsensitiveComparer().Compare(first.Code, second.Code);
			}
			if (first.Name != second.Name)
				return new CaseInsensitiveComparer().Compare(first.Name, second.Name);
			if (first.Group == second.Group)
			{
				if (first.Code == second.Code)
					return new CaseInsensitiveComparer().Compare(first.Number, second.Number);
				return new CaseInsensitiveComparer().Compare(first.Code, second.Code);
			}
			return new CaseInsensitiveComparer().Compare(first.Group, second.Group);
		}
	}

	/// <summary>
	/// One rate record of an entry, stored in lineItems under OwnerId.
	/// </summary>
	public struct LineItem
	{
		/// <summary>
		/// 0 for base items. Loaders match on Code and SourceId when replacing an older record.
		/// </summary>
		public long SourceId;
		public long Code;
		public long OwnerId;
		/// <summary>
		/// Units per day. 0 or -1 means no usable rate, and blocked items are set to -1 during a
		/// recalculation.
		/// </summary>
		public double Rate;
		public DateTime Date;
		/// <summary>
		/// Coverage in days before simulated consumption. Each recalculation resets Coverage to
		/// this value.
		/// </summary>
		public double BaseCoverage;
		/// <summary>
		/// Days covered so far; each consumed unit adds 1/Rate.
		/// </summary>
		public double Coverage;
		/// <summary>
		/// Units found needed by ComputeReserve, net of scheduled units, and the same on every item
		/// of an entry.
		/// </summary>
		public long Reserved;
		public bool IsBase;
		public long Scheduled;
		/// <summary>
		/// A nonzero value excludes the item from consumption and marks the entry blocked.
		/// </summary>
		public long Blocked;
	}

	/// <summary>
	/// Sort keys for EntryDateComparer, loaded per id by LoadItemInfos.
	/// </summary>
	public struct ItemInfo
	{
		public string Number;
		public string Owner;
		public string Name;
		public long Code;
		public string Group;
	}

	/// <summary>
	/// Active controls whether the category appears in the list, the combo and the category menu,
	/// and whether its column is visible.
	/// </summary>
	public struct CategoryInfo
	{
		public long Id;
		public string Name;
		public bool Active;
	}

	/// <summary>
	/// Figures for one grid row pair. DaysLeft and Quantity use -1 for a figure that is not
	/// available.
	/// </summary>
	public struct LineState
	{
		public long Id;
		public long DaysLeft;
		public long Quantity;
		public long BaseCost;
		public string Comment;
		public string Owner;
		public string Name;
		/// <summary>
		/// True when an item counted for DaysLeft has IsBase set.
		/// </summary>
		public bool FromBase;
		/// <summary>
		/// 1 when any item of the entry is blocked, else 0.
		/// </summary>
		public long Flag;
		public bool Empty;
		/// <summary>
		/// Set by UpdateState. UpdateRow shows the computed days in stateColumn only when this is
		/// true.
		/// </summary>
		public bool Calculated;
		public double AverageRate;
	}
}

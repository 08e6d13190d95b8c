/*
 * Reads saved preference IDs from ConfigStore, binds the category picker and the two combo boxes,
 * and then fills two grids from the database using the current category, primary and secondary
 * selections. Loading runs in a fixed order: InitializeData_Prefs binds the controls and sets
 * _Initialized, then InitializeData cascades the refreshes, applies the preferences and sets
 * _PostInitialized. Filter edits reload the lookup lists, and selection changes reload both grids.
 * Accepting either saves a new Item or updates the one picked in the results grid, then saves an
 * AccountEntry with a rising period number for each checked candidate row and closes with OK.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

public sealed partial class RecordPickerDialog : PersistentForm
{
    /// <summary>
    /// Set at the end of InitializeData_Prefs; every Refresh*Items/Categories method returns early
    /// until then, so events raised while the designer code builds the controls run no queries.
    /// </summary>
    private bool _Initialized;
    /// <summary>
    /// Set last in InitializeData; until then OnSelectionChanged and the grid and select-all
    /// handlers do nothing, so setting preferred IDs during loading does not trigger repeated grid
    /// reloads.
    /// </summary>
    private bool _PostInitialized;
    /// <summary>
    /// Preference IDs where 0 means "not given"; each is read once in InitializeData_Prefs.
    /// </summary>
    private long PrefInvoiceID;
    private long PrefCategoryID;
    private long PrefPrimaryID;
    private long PrefSecondaryID;
    private long PrefItemID;

    /// <summary>
    /// Filled by the caller before the form loads; read only in InitializeData_Prefs.
    /// </summary>
    public PropertyBag ConfigStore = new PropertyBag();
    /// <summary>
    /// Re-entrancy guard shared with the designer handlers: writing check cells or the select-all
    /// state raises events that would otherwise loop back into these handlers.
    /// </summary>
    private bool setBusy = false;
    /// <summary>
    /// The two init steps must run in this order, because InitializeData relies on the bindings and
    /// the _Initialized flag set by InitializeData_Prefs.
    /// </summary>
    private void FormNothing_Load(object e, EventArgs f)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        InitializeData_Prefs();
        InitializeData();
    }
    private void InitializeData_Prefs()
    {
        // The 0L fallback lets a missing entry read as "not set".
        PrefInvoiceID = ValueConverter.ToInt64(ConfigStore.Get(StringTable.GetString(-1790397433)), 0L);
        PrefCategoryID = ValueConverter.ToInt64(ConfigStore.Get(StringTable.GetString(-1790379565)), 0L);
        PrefPrimaryID = ValueConverter.ToInt64(ConfigStore.Get(StringTable.GetString(-1790379745)), 0L);
        PrefSecondaryID = ValueConverter.ToInt64(ConfigStore.Get(StringTable.GetString(-1790407702)), 0L);
        PrefItemID = ValueConverter.ToInt64(ConfigStore.Get(StringTable.GetString(-1790399767)), 0L);
        titleTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
        // The filter is applied to the table name before the first Reload, so the initial category
        // list is already filtered.
        categoryPicker.TableName = FilterBuilder.ApplyFilter(categoryPicker.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
        categoryPicker.Reload(ref ExtControls.DBIO.MainConnection);
        primaryComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790140492), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        secondaryComboBox.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790140465), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790373572), StringTable.GetString(-1790399220));
        // Set only after binding, so refreshes fired during binding are skipped.
        _Initialized = true;
    }
    private void InitializeData()
    {
        // Order matters: RefreshSecondaryItems filters on primaryComboBox's selected key, so the
        // primary list must be loaded first.
        RefreshCategories(this, new EventArgs());
        RefreshPrimaryItems(this, new EventArgs());
        RefreshSecondaryItems();
        // An invoice ID takes precedence and supplies all three selections. Otherwise the three
        // separate IDs are applied as soon as any one is non-zero. For example, category 0,
        // primary 0 and secondary 5 still applies all three, which sets category and primary to 0.
        if (PrefInvoiceID != 0L)
        {
            Invoice invoice = new Invoice();
            invoice.Load(PrefInvoiceID);
            categoryPicker.SetSelectedId(invoice.Currency);
            primaryComboBox.SetCurrentKey(invoice.CustomerId);
            secondaryComboBox.SetCurrentKey(invoice.Term);
        }
        else if (!(PrefCategoryID == 0L && PrefPrimaryID == 0L) || PrefSecondaryID != 0L)
        {
            categoryPicker.SetSelectedId(PrefCategoryID);
            primaryComboBox.SetCurrentKey(PrefPrimaryID);
            secondaryComboBox.SetCurrentKey(PrefSecondaryID);
        }
        // The grids are loaded explicitly here, because the Set calls above ran while
        // _PostInitialized was false.
        RefreshCandidates();
        RefreshResults();
        // Opens the existing-entries tab and selects the first results row whose ID matches; the
        // cast needs the cell to hold a long, which RefreshResults ensures.
        if (PrefItemID != 0L)
        {
            entryTabControl.SelectedTab = existingEntriesTab;
            foreach (DataGridViewRow row in resultsGrid.Rows)
            {
                if ((long)row.Cells[StringTable.GetString(-1790399767)].Value == PrefItemID)
                {
                    row.Selected = true;
                    break;
                }
            }
        }
        // Pre-checks candidates matching PrefInvoiceID. The CellValueChanged handler is still
        // gated here, so the count is recalculated explicitly below.
        foreach (DataGridViewRow row in candidateGrid.Rows)
            if ((long)row.Cells[StringTable.GetString(-1790399220)].Value == PrefInvoiceID)
                row.Cells[StringTable.GetString(-1790340935)].Value = true;
        UpdateSelectionCount();
        _PostInitialized = true;
    }
    /// <summary>
    /// Shared by the secondary combo and the category picker.
    /// </summary>
    private void OnSelectionChanged(object e, EventArgs f)
    {
        if (!_PostInitialized) return;
        RefreshCandidates();
        RefreshResults();
    }
    /// <summary>
    /// Builds a WHERE fragment from the first filter text and, when the checkbox is ticked, a
    /// provider-specific clause, then reloads the category list with it.
    /// </summary>
    private void RefreshCategories(object e, EventArgs f)
    {
        if (!_Initialized) return;
        string setWhere = string.Empty;
        if (firstFilterTextBox.Text.Length > 0) setWhere = TemplateText.BuildLinkGrid(firstFilterTextBox.Text, StringTable.GetString(-1790122394), StringTable.GetString(-1790397364), 0L);
        if (includeKeywordCheckBox.Checked)
        {
            string stFormat = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122375), StringTable.GetString(-1790123602), StringTable.GetString(-1790123564));
            setWhere = StringUtils.JoinWithSeparator(setWhere, stFormat, StringTable.GetString(-1790397364));
        }
        categoryPicker.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, setWhere);
    }
    private void RefreshPrimaryItems(object e, EventArgs f)
    {
        if (!_Initialized) return;
        string setWhere = string.Empty;
        if (secondFilterTextBox.Text.Length > 0) setWhere = TemplateText.BuildLinkGrid(secondFilterTextBox.Text, StringTable.GetString(-1790413080), StringTable.GetString(-1790397364), 0L);
        if (includeFolderCheckBox.Checked)
        {
            string stFormat = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
            setWhere = StringUtils.JoinWithSeparator(setWhere, stFormat, StringTable.GetString(-1790397364));
        }
        primaryComboBox.DroppedDown = false;
        primaryComboBox.LoadItems(setWhere, false, StringTable.GetString(-1790399734));
        // When the call came from a filter text box and items were found, that box's cursor is
        // reset to the default.
        if (primaryComboBox.Items.Count > 0 && e is ValidatedTextBox2) ((ValidatedTextBox2)e).Cursor = Cursors.Default;
    }
    /// <summary>
    /// Combines two date conditions built from today's date, the third filter text and, only when a
    /// primary key is selected (non-zero), a primary-key condition.
    /// </summary>
    private void RefreshSecondaryItems()
    {
        if (!_Initialized) return;
        string stWhere2 = StringTable.GetString(-1790216290) + TemplateText.FormatDateOnly(DateTime.Now, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790216238) + TemplateText.FormatDateOnly(DateTime.Now, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752);
        stWhere2 = StringUtils.JoinWithSeparator(stWhere2, TemplateText.BuildLinkGrid(thirdFilterTextBox.Text, StringTable.GetString(-1790122324), StringTable.GetString(-1790397364), 0L), StringTable.GetString(-1790397364));
        if (primaryComboBox.GetSelectedKey() != 0L) stWhere2 = StringUtils.JoinWithSeparator(stWhere2, StringTable.GetString(-1790157952) + primaryComboBox.GetSelectedKey().ToString(), StringTable.GetString(-1790397364));
        secondaryComboBox.Reload(stWhere2);
    }
    private void RefreshCandidates()
    {
        // Records which IDs are checked before the grid is cleared. A later unchecked row with the
        // same ID removes an earlier entry.
        long[] selectedIds = new long[0];
        int index;
        foreach (DataGridViewRow row in candidateGrid.Rows)
        {
            if ((bool)row.Cells[StringTable.GetString(-1790340935)].Value)
                ArrayUtils.Append<long>(ref selectedIds, (long)row.Cells[StringTable.GetString(-1790399220)].Value, false);
            else
            {
                index = ArrayUtils.IndexOf<long>(ref selectedIds, (long)row.Cells[StringTable.GetString(-1790399220)].Value);
                if (index > -1) ArrayUtils.RemoveAt<long>(ref selectedIds, index);
            }
        }
        // The three current selection IDs are concatenated into the query text, giving 0 where
        // nothing is selected.
        string sql = StringTable.GetString(-1790157927) + categoryPicker.GetSelectedId().ToString() + StringTable.GetString(-1790157960) + primaryComboBox.GetSelectedKey().ToString() + StringTable.GetString(-1790407788) + secondaryComboBox.GetSelectedKey().ToString() + StringTable.GetString(-1790214735);
        DbCommand command = ExtControls.DBIO.CreateCommand(sql, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        // Clears every row; new rows arrive unchecked and are re-checked below.
        candidateGrid.RowCount = 0;
        while (reader.Read())
        {
            long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            string name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            candidateGrid.Rows.Add(new object[] { id, false, name });
        }
        reader.Close();
        // Restores checks only for IDs still returned by the query; checked IDs that dropped out
        // are lost.
        foreach (DataGridViewRow row in candidateGrid.Rows)
            if (ArrayUtils.IndexOf<long>(ref selectedIds, (long)row.Cells[StringTable.GetString(-1790399220)].Value) > -1)
                row.Cells[StringTable.GetString(-1790340935)].Value = true;
        UpdateSelectionCount();
    }
    /// <summary>
    /// Uses the same three selections as RefreshCandidates; the values are added in the designer's
    /// column order (id, name, keyword, folder, detail, count).
    /// </summary>
    private void RefreshResults()
    {
        string sql = StringTable.GetString(-1790157995) + categoryPicker.GetSelectedId().ToString() + StringTable.GetString(-1790073442) + primaryComboBox.GetSelectedKey().ToString() + StringTable.GetString(-1790073347) + secondaryComboBox.GetSelectedKey().ToString() + StringTable.GetString(-1790073387);
        DbCommand command = ExtControls.DBIO.CreateCommand(sql, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        resultsGrid.RowCount = 0;
        while (reader.Read())
        {
            long id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            string name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            string keyword = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790073498)]);
            string folder = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790073481)]);
            string detail = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790306411)]);
            long count = ValueConverter.ToInt64(reader[StringTable.GetString(-1790073526)], 0L);
            resultsGrid.Rows.Add(new object[] { id, name, keyword, folder, detail, count });
        }
        reader.Close();
        // The tab caption carries the row count, e.g. prefix + "3" + suffix for three rows.
        existingEntriesTab.Text = StringTable.GetString(-1790073507) + resultsGrid.RowCount.ToString() + StringTable.GetString(-1790397752);
    }
    /// <summary>
    /// Counts checked rows and sets the label and the select-all state. With 0 of 5 checked the box
    /// is Unchecked and the label shows the total only; with 2 of 5 it is Indeterminate; with 5 of
    /// 5 it is Checked. Accept is enabled only when at least one row is checked.
    /// </summary>
    private void UpdateSelectionCount()
    {
        long selectedCount = 0L;
        foreach (DataGridViewRow row in candidateGrid.Rows)
            if ((bool)row.Cells[StringTable.GetString(-1790340935)].Value) selectedCount++;
        if (selectedCount == 0L)
        {
            selectedCountLabel.Text = StringTable.GetString(-1790261960) + candidateGrid.RowCount.ToString();
            selectAllCheckBox.CheckState = CheckState.Unchecked;
        }
        else
        {
            selectedCountLabel.Text = StringTable.GetString(-1790261997) + selectedCount.ToString() + StringTable.GetString(-1790399168) + candidateGrid.RowCount.ToString();
            selectAllCheckBox.CheckState = selectedCount == candidateGrid.RowCount ? CheckState.Checked : CheckState.Indeterminate;
        }
        acceptButton.Enabled = selectedCount > 0L;
    }
    /// <summary>
    /// Checks the title on every edit with ValidationMode.None; AcceptSelection repeats the check
    /// with Notify before saving.
    /// </summary>
    private void titleTextBox_TextChanged(object sender, EventArgs e)
    {
        ExtControls.DBIO.ValidateTextInputWithPrompt(titleTextBox, StringTable.GetString(-1790393082), StringTable.GetString(-1790399734), 0L, StringTable.GetString(-1790073628), string.Empty, false, ValidationMode.None);
    }
    /// <summary>
    /// Also bound to the form shortcut. Returns without closing unless MovementReports.IsOpen(118L)
    /// is true and at least one candidate is checked.
    /// </summary>
    private void AcceptSelection(object sender, EventArgs e)
    {
        if (!MovementReports.IsOpen(118L) || !acceptButton.Enabled)
            return;
        long position = 0L;
        Item item = new Item();
        // New-entry path: position stays 0, so the periods of the saved entries start at 1.
        if (entryTabControl.SelectedTab != existingEntriesTab)
        {
            if (!titleTextBox.Validate())
                return;
            if (!ExtControls.DBIO.ValidateTextInputWithPrompt(titleTextBox, StringTable.GetString(-1790393082), StringTable.GetString(-1790399734), 0L, StringTable.GetString(-1790073793), string.Empty, false, ValidationMode.Notify))
                return;
            item.Id = Item.NextId();
            item.Name = titleTextBox.Text;
            item.Amount = primaryComboBox.GetSelectedKey();
            item.Quantity = categoryPicker.GetSelectedId();
            item.Weight = secondaryComboBox.GetSelectedKey();
            item.Content = notesTextBox.Text;
            item.Save();
        }
        else
        {
            // Existing-entry path: needs a selected results row. It overwrites the item's three
            // selection fields, then reads a stored number for the item so that new periods
            // continue after it.
            if (resultsGrid.SelectedRows.Count == 0)
                return;
            item.Load(ValueConverter.ToInt64(resultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399767)].Value, 0L));
            item.Amount = primaryComboBox.GetSelectedKey();
            item.Quantity = categoryPicker.GetSelectedId();
            item.Weight = secondaryComboBox.GetSelectedKey();
            item.Update();
            position = ExtControls.DBIO.GetNumericFieldByFilter(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790377051), StringTable.GetString(-1790399861), StringTable.GetString(-1790385232) + item.Id.ToString(), true);
        }

        // One instance is reassigned and saved once per checked row. For example, a starting
        // position of 4 and two checked rows gives periods 5 and 6.
        AccountEntry entry = new AccountEntry();
        foreach (DataGridViewRow row in candidateGrid.Rows)
        {
            if ((bool)row.Cells[StringTable.GetString(-1790340935)].Value)
            {
                position++;
                entry.LedgerId = item.Id;
                entry.EntryId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);
                entry.Period = position;
                entry.Save();
            }
        }

        // Only reached after a successful save; every early return above leaves the dialog open.
        this.DialogResult = DialogResult.OK;
        Close();
    }
    private void resultsGrid_DoubleClick(object sender, EventArgs e)
    {
        // The row-selection requirement is still enforced inside AcceptSelection.
        if (resultsGrid.RowCount > 0) AcceptSelection(sender, e);
    }
}

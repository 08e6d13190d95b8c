/*
 * Edits one equipment record in a three-tab dialog, creating, updating or copying it depending on
 * the id and copy flag the caller puts in fieldValues. FormLoad runs SetupControls, which binds
 * lookups and builds the empty grids, and then LoadValues, which fills the controls from
 * fieldValues or from a loaded StoredRecord4. On the second tab, assignedGrid keeps format rows in
 * its first formatRowCount rows and item rows after them. Items move between availableGrid, the
 * item rows and the format rows by drag-and-drop, context menus and the assign-all button.
 * SaveButtonClick validates, writes the record and its relation rows, logs state changes and
 * archives the items it touched.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Derives from PersistentForm; the constructor's AttachState call and the AddShortcutPressed
/// registration in InitializeComponent both come from that base.
/// </summary>
public sealed class DeviceEditForm : PersistentForm
{
    /// <summary>
    /// Zero means there is no stored record to load. LoadValues also sets it to zero for a copy
    /// once loading is done, so saving takes a new id.
    /// </summary>
    private long recordId = 0;
    /// <summary>
    /// Read once from fieldValues. It decides whether LoadValues clears recordId and whether
    /// SaveButtonClick reads its before and after snapshots for the source record's id.
    /// </summary>
    private bool isCopy = false;
    /// <summary>
    /// Holds pairs of format id and default tray id. ApplyDefaultTrays loads it from
    /// StoredRecord4.GetNotes, SaveTrayItems rebuilds it from the grid, and SaveButtonClick copies
    /// it into record.Notes.
    /// </summary>
    private string displayModes = null;
    /// <summary>
    /// Index of the assignedGrid row the open context menu acts on. ShowTrayMenu,
    /// ShowRemoveTrayMenu and ShowItemMenu set it, and their click handlers read it afterwards.
    /// </summary>
    private int menuRowIndex = 0;
    internal System.Windows.Forms.TabControl mainTabs;
    internal System.Windows.Forms.TabPage generalTab;
    /// <summary>
    /// Starts checked, so itemsGrid shows only ticked rows until the user clears it (see
    /// ApplyItemFilter).
    /// </summary>
    internal System.Windows.Forms.CheckBox showAllCheckBox;
    internal System.Windows.Forms.PictureBox generalIconTop;
    internal System.Windows.Forms.PictureBox generalIconBottom;
    internal System.Windows.Forms.Button printFormatButton;
    internal SelectionComboBox printFormatCombo;
    internal System.Windows.Forms.Label printFormatLabel;
    internal System.Windows.Forms.Button printTypeButton;
    internal SelectionComboBox printTypeCombo;
    internal System.Windows.Forms.Label printTypeLabel;
    internal System.Windows.Forms.Button equipmentTypeButton;
    internal System.Windows.Forms.Button manufacturerButton;
    internal SelectionComboBox equipmentTypeCombo;
    internal SelectionComboBox manufacturerCombo;
    internal System.Windows.Forms.PictureBox topRightIcon;
    /// <summary>
    /// Its click handler opens EditDialog and, unless that is cancelled, appends the entry with the
    /// highest id as a ticked row, with suppressCellEvents raised around the tick.
    /// </summary>
    internal System.Windows.Forms.Button addItemButton;
    /// <summary>
    /// Checklist of RecordEntry rows. A tick marks an entry linked to this record through
    /// EntryLink, and SaveItemLinks turns the ticks into link inserts and deletes.
    /// </summary>
    internal System.Windows.Forms.DataGridView itemsGrid;
    internal System.Windows.Forms.DataGridViewCheckBoxColumn itemSelectColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn itemIdColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn itemTitleColumn;
    internal ValidatedTextBox2 descriptionBox;
    internal System.Windows.Forms.Label descriptionLabel;
    internal System.Windows.Forms.Label headerCaptionLabel;
    internal System.Windows.Forms.Label settingsSectionLabel;
    internal System.Windows.Forms.Label codeLabel;
    internal System.Windows.Forms.CheckBox activeCheckBox;
    internal ValidatedTextBox2 codeTextBox;
    internal System.Windows.Forms.Label nameLabel;
    internal ValidatedTextBox2 nameTextBox;
    internal System.Windows.Forms.TabPage portsTab;
    internal System.Windows.Forms.CheckBox exactSearchCheckBox;
    internal System.Windows.Forms.PictureBox portsIconTop;
    internal System.Windows.Forms.PictureBox portsIconBottom;
    internal System.Windows.Forms.Button addFromDialogButton;
    internal System.Windows.Forms.Label availableListLabel;
    internal System.Windows.Forms.Button addRowButton;
    internal System.Windows.Forms.Label portsTitleLabel;
    /// <summary>
    /// When checked, assignedGrid shows only format rows with their tick column so formats can be
    /// chosen. Drag entry, drops from the pool and assign-all uncheck it before they change rows.
    /// </summary>
    internal System.Windows.Forms.CheckBox assignedOnlyCheckBox;
    /// <summary>
    /// Pool of items. FillAvailableGrid sets cells by position (0 id, 1 text, 2 flag), while other
    /// code reads them by column name. A row stays hidden while its item has a row in assignedGrid.
    /// </summary>
    internal System.Windows.Forms.DataGridView availableGrid;
    internal System.Windows.Forms.DataGridViewTextBoxColumn availableIdColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn availableDescriptionColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn availableFlagColumn;
    /// <summary>
    /// Every row uses the same seven columns. Format rows fill the tick, format id and marker cells
    /// plus the id list, default tray and names cells. Item rows carry their id in the record id
    /// column and their name in the names column.
    /// </summary>
    internal System.Windows.Forms.DataGridView assignedGrid;
    /// <summary>
    /// Tick of a format row. Only ticked formats are saved, kept visible by ShowAssignedView and
    /// scanned by HideAssignedItems.
    /// </summary>
    internal System.Windows.Forms.DataGridViewCheckBoxColumn selectColumn;
    /// <summary>
    /// Holds the format id on format rows and 0 on item rows; format rows are looked up by this
    /// column.
    /// </summary>
    internal System.Windows.Forms.DataGridViewTextBoxColumn assignedItemIdColumn;
    /// <summary>
    /// On format rows it holds the format name. On item rows it holds the text written by
    /// UpdateMarkers, and the CellPainting handler removes the bottom border of those cells.
    /// </summary>
    internal System.Windows.Forms.DataGridViewTextBoxColumn markerColumn;
    /// <summary>
    /// Default tray id of a format row, sometimes stored as a number and sometimes as id text;
    /// every read goes through ToInt64.
    /// </summary>
    internal System.Windows.Forms.DataGridViewTextBoxColumn primaryIdColumn;
    /// <summary>
    /// Item ids of a format row joined into one string; every reader splits it on ';'.
    /// </summary>
    internal System.Windows.Forms.DataGridViewTextBoxColumn chainColumn;
    /// <summary>
    /// Item id of an item row; lookups by item id in assignedGrid search this column.
    /// </summary>
    internal System.Windows.Forms.DataGridViewTextBoxColumn recordIdColumn;
    /// <summary>
    /// On format rows, the joined names of their items, rebuilt by RefreshTrayNames; on item rows,
    /// the item's own name.
    /// </summary>
    internal System.Windows.Forms.DataGridViewTextBoxColumn namesColumn;
    /// <summary>
    /// Its click handler places each visible item row in the first ticked compatible format.
    /// Leftovers go to the first unticked compatible format, and that row is shown. Finally every
    /// visible unticked format row is ticked.
    /// </summary>
    internal System.Windows.Forms.Button assignAllButton;
    internal ValidatedTextBox2 searchBox;
    internal System.Windows.Forms.Button okButton;
    internal System.Windows.Forms.Button cancelDialogButton;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn7;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn8;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn9;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn10;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareColumn11;
    internal ValidatedTextBox2 altNameBox;
    internal System.Windows.Forms.PictureBox altNameIcon;
    private System.Windows.Forms.TabPage snmpTab;
    internal System.Windows.Forms.Button snmpProfileButton;
    internal SelectionComboBox snmpProfileCombo;
    internal System.Windows.Forms.Label snmpProfileLabel;
    internal System.Windows.Forms.Label modelRevisionLabel;
    internal ValidatedTextBox2 modelRevisionBox;
    internal System.Windows.Forms.Label modelCodeLabel;
    internal ValidatedTextBox2 modelCodeBox;
    internal System.Windows.Forms.Label modelNameLabel;
    internal ValidatedTextBox2 modelNameBox;
    internal System.Windows.Forms.Button copyNameButton;
    internal System.Windows.Forms.Button modelListButton;
    internal System.Windows.Forms.Button copyCodeButton;
    internal System.Windows.Forms.Button linkedDataButton;
    internal System.Windows.Forms.PictureBox SideIconOne;
    internal System.Windows.Forms.PictureBox SideIconTwo;
    internal System.Windows.Forms.PictureBox SideIconThree;
    internal System.Windows.Forms.PictureBox SideIconFour;
    internal System.Windows.Forms.PictureBox SideIconFive;
    internal System.Windows.Forms.PictureBox SideIconSix;
    /// <summary>
    /// Input bag filled by the caller before the form loads; SetupControls, LoadValues and
    /// SaveButtonClick read keys from it.
    /// </summary>
    public PropertyBag fieldValues = new PropertyBag();
    /// <summary>
    /// Shared by both itemsGrid handlers. Whichever handler reaches this test first clears the flag
    /// and lets that one event pass without action, so the other handler is not skipped afterwards.
    /// </summary>
    private bool skipFirstCellEvent = true;
    /// <summary>
    /// Raised around code that writes the check cells, so the itemsGrid handlers ignore those
    /// writes.
    /// </summary>
    private bool suppressCellEvents = false;
    /// <summary>
    /// One menu reused by SnmpHistoryClick, which clears it before each fill.
    /// </summary>
    private System.Windows.Forms.ContextMenu historyMenu = new System.Windows.Forms.ContextMenu();
    /// <summary>
    /// Entity being edited: loaded in LoadValues, then filled and written in SaveButtonClick.
    /// </summary>
    private StoredRecord4 record = new StoredRecord4();
    /// <summary>
    /// Boundary in assignedGrid: rows below this index are format rows, rows at or above it are
    /// item rows. FillFormatRows sets it, and the addRowButton handler increments it after
    /// inserting a format row.
    /// </summary>
    private int formatRowCount = 0;
    /// <summary>
    /// Id of the item last dragged from availableGrid. It is reset to 0 on each press there and
    /// after a drag from assignedGrid.
    /// </summary>
    private long dragItemId = 0;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// InitializeComponent runs first, so every control and handler exists before AttachState
    /// receives the shared connection by ref.
    /// </summary>
    public DeviceEditForm() { InitializeComponent(); AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv); }
    /// <summary>
    /// Positions the form from the mouse position, then runs SetupControls before LoadValues.
    /// LoadValues relies on recordId, isCopy, the bound combos and the grid rows that SetupControls
    /// prepares.
    /// </summary>
    private void FormLoad(object sender, System.EventArgs e) { Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition); SetupControls(); LoadValues(); }
    private void SetupControls()
    {
        // Passes 0L to the converter as its fallback; a recordId of 0 sends LoadValues down the
        // new-record branch.
        recordId = ValueConverter.ToInt64(fieldValues.Get(StringTable.GetString(-1790397433)), 0L);
        isCopy = ValueConverter.ToBool(fieldValues.Get(StringTable.GetString(-1790379545)));
        // An existing record opened for editing gets one title; new records and copies share the
        // other.
        this.Text = (recordId != 0 && !isCopy ? StringTable.GetString(-1790095765) : StringTable.GetString(-1790096964));
        manufacturerCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790096947), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)); // Производитель
        // The length argument per box is 50 for name, code, model name and revision, 13 for
        // altNameBox, 80 for model code and 2500 for the description. The middle flag is true only
        // for nameTextBox.
        nameTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, true, 50); // Наименование
        codeTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, false, 50); // Модель / Видимое имя
        equipmentTypeCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790097092), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)); // Тип_оборудования
        printTypeCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790097040), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)); // Тип_печати
        printFormatCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790088387), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)); // Формат_печати
        altNameBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, false, 13);
        descriptionBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, false, 2500); // Примечание
        // Format rows must exist before LoadValues so LoadAssignedTrays and ApplyDefaultTrays can
        // find them, and formatRowCount marks where the item rows will start.
        FillFormatRows();
        // The checklist must be filled before MarkLinkedItems ticks rows by key.
        FillItemsGrid();
        snmpProfileCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790097244), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)); // Профиль_SNMP
        modelNameBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, false, 50);
        modelCodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, false, 80);
        modelRevisionBox.ApplyConstraints(ValidatedTextBox2.InputKind.qvf, false, 50);
        // Saving is blocked both here and again at the top of SaveButtonClick when
        // MovementReports.IsOpen(-2L) returns false.
        if (!MovementReports.IsOpen(-2L)) okButton.Enabled = false;
    }
    /// <summary>
    /// Fills the controls from fieldValues when recordId is 0, otherwise from the stored record.
    /// Both branches then run the same four grid loaders in a fixed order, because each one reads
    /// grid state the previous one wrote.
    /// </summary>
    private void LoadValues()
    {
        if (recordId == 0)
        {
            // With no manufacturer key in fieldValues the combo selects key 1. Equipment type and
            // print type do the same, print format falls back to 5, and the SNMP profile gets no
            // such default.
            manufacturerCombo.SetCurrentKey(fieldValues.TryGet(StringTable.GetString(-1790395104)) == null ? 1L : ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790395104)), 0L)); // Производитель
            nameTextBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790399734)))); // Наименование
            codeTextBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790395132)))); // Модель / Видимое имя
            altNameBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790395179))));
            equipmentTypeCombo.SetCurrentKey(fieldValues.TryGet(StringTable.GetString(-1790394561)) == null ? 1L : ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790394561)), 0L)); // Тип_оборудования
            printTypeCombo.SetCurrentKey(fieldValues.TryGet(StringTable.GetString(-1790394579)) == null ? 1L : ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790394579)), 0L)); // Тип_печати
            printFormatCombo.SetCurrentKey(fieldValues.TryGet(StringTable.GetString(-1790394404)) == null ? 5L : ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790394404)), 0L)); // Формат_печати
            descriptionBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790397200)))); // Примечание
            activeCheckBox.Checked = ValueConverter.ToBool(fieldValues.TryGet(StringTable.GetString(-1790394554)));
            // In this branch recordId is 0, so these loaders query by id 0.
            MarkLinkedItems();
            LoadAssignedTrays();
            // LoadAssignedTrays must come first, because LoadAssignedItems hides item rows already
            // listed in ticked format rows. ApplyDefaultTrays runs last, so its stored defaults
            // replace the ones UpdateDefaultTray picked.
            LoadAssignedItems();
            ApplyDefaultTrays();
            snmpProfileCombo.SetCurrentKey(ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790394710)), 0L)); // Профиль_SNMP
            modelNameBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790394694))));
            modelCodeBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790394741))));
            modelRevisionBox.ResetValue(ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790394726))));
        }
        else
        {
            // Stored fields map to controls and are written back the same way in SaveButtonClick.
            // RecordNumber is the manufacturer, Title the name, Category the code, Reference the
            // alt name, Size the equipment type, Quantity the print type and Duration the print
            // format. Owner is the description, Amount the SNMP profile, and Description, Location
            // and Remarks fill the model boxes.
            record.LoadById(recordId);
            manufacturerCombo.SetCurrentKey(record.RecordNumber);
            nameTextBox.ResetValue(record.Title);
            codeTextBox.ResetValue(record.Category);
            altNameBox.ResetValue(record.Reference);
            equipmentTypeCombo.SetCurrentKey(record.Size);
            printTypeCombo.SetCurrentKey(record.Quantity);
            printFormatCombo.SetCurrentKey(record.Duration);
            descriptionBox.ResetValue(record.Owner);
            activeCheckBox.Checked = record.IsActive;
            MarkLinkedItems();
            LoadAssignedTrays();
            LoadAssignedItems();
            ApplyDefaultTrays();
            snmpProfileCombo.SetCurrentKey(record.Amount);
            modelNameBox.ResetValue(record.Description);
            modelCodeBox.ResetValue(record.Location);
            modelRevisionBox.ResetValue(record.Remarks);
            // For a copy, recordId is cleared only after every load by the source id. Saving then
            // treats the copy as new and takes GetNextId, while the source id stays in fieldValues
            // for the save's snapshots.
            if (isCopy) recordId = 0;
            // A non-empty alt name passed in fieldValues replaces the stored one, in edit and copy
            // mode alike.
            if (ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790395179))) != string.Empty) altNameBox.Text = ValueConverter.ToStringOrEmpty(fieldValues.TryGet(StringTable.GetString(-1790395179)));
        }
        // Unchecking here runs AssignedOnlyChanged only if the box was checked. FillAvailableGrid
        // comes after the item rows exist, so IsItemAssigned can hide those items in the pool.
        assignedOnlyCheckBox.Checked = false;
        FillAvailableGrid();
    }
    /// <summary>
    /// Makes stored EntryLink rows match the ticked checklist rows. Ids linked but no longer ticked
    /// are deleted, ticked ids not yet linked are synchronized, and ids in both are left alone.
    /// Example: stored {1, 2} and ticked {2, 3} delete the link to 1 and synchronize one to 3.
    /// </summary>
    private void SaveItemLinks(long deviceId)
    {
        // An empty checklist returns before links are read, so the stored links are kept.
        if (itemsGrid.RowCount <= 0) return;
        // Stored links are read for recordId, which is 0 at this point for new records and copies,
        // while the rows written use deviceId.
        long[] linkedIds = EntryLink.GetLinkedIds(recordId);
        long[] selectedIds = new long[0];
        foreach (DataGridViewRow row in itemsGrid.Rows)
        {
            if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790340935)].Value)) continue;
            ArrayUtils.Append(ref selectedIds, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L), false);
        }
        long[] removedIds = ArrayUtils.Difference(linkedIds, selectedIds);
        foreach (long removedId in removedIds) new EntryLink(deviceId, removedId).Delete();
        long[] addedIds = ArrayUtils.Difference(selectedIds, linkedIds);
        foreach (long addedId in addedIds) new EntryLink(deviceId, addedId).Synchronize();
    }
    /// <summary>
    /// Runs every validation first and returns before any write if one fails. It then saves the
    /// record, rewrites its relation rows between a before and an after snapshot, logs the
    /// differences and archives the affected items.
    /// </summary>
    private void SaveButtonClick(object sender, System.EventArgs e)
    {
        // The same handler is registered through AddShortcutPressed, so the okButton.Enabled test
        // keeps the shortcut from saving while the button is disabled.
        if (!MovementReports.IsOpen(-2L) || !okButton.Enabled) return;
        // Each failed check switches to the tab holding the control concerned before returning.
        if (!manufacturerCombo.ValidateSelection()) { mainTabs.SelectedTab = generalTab; return; }
        if (!nameTextBox.Validate()) { mainTabs.SelectedTab = generalTab; return; }
        long deviceType = equipmentTypeCombo.GetSelectedKey();
        // Whether print format and print type are required follows the equipment type, through the
        // same RecordEntity checks DeviceTypeChanged uses to enable those combos.
        bool hasFormat = RecordEntity.CheckIsDefault(deviceType);
        if (hasFormat) if (!printFormatCombo.ValidateSelection()) { mainTabs.SelectedTab = generalTab; return; }
        bool hasPrintType = RecordEntity.CheckIsEnabled(deviceType);
        if (hasPrintType) if (!printTypeCombo.ValidateSelection()) { mainTabs.SelectedTab = generalTab; return; }
        // If this check fails, the general tab is shown and the user is asked. OK moves on to the
        // next check; any other answer abandons the save. The code and alt name boxes follow the
        // same pattern.
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameTextBox, StringTable.GetString(-1790400947), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790097184), string.Empty, false, ValidationMode.sin))
        { mainTabs.SelectedTab = generalTab; if (MessageService.ShowConfirm(StringTable.GetString(-1790097351)) != DialogResult.OK) return; }
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(codeTextBox, StringTable.GetString(-1790400947), StringTable.GetString(-1790395132), recordId, StringTable.GetString(-1790096468), string.Empty, false, ValidationMode.sin))
        { mainTabs.SelectedTab = generalTab; if (MessageService.ShowConfirm(StringTable.GetString(-1790096423)) != DialogResult.OK) return; }
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(altNameBox, StringTable.GetString(-1790400947), StringTable.GetString(-1790395179), recordId, StringTable.GetString(-1790077757), string.Empty, false, ValidationMode.sin))
        { mainTabs.SelectedTab = generalTab; if (MessageService.ShowConfirm(StringTable.GetString(-1790096736)) != DialogResult.OK) return; }
        bool missingItems = false;
        // Scans only format rows. The first ticked format with an empty item list sets
        // missingItems and ends the scan.
        for (int i = 0; i <= formatRowCount - 1; i++) if (ValueConverter.ToBool(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096679)].Value) && string.IsNullOrEmpty(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096854)].Value))) { missingItems = true; break; }
        // Answering No shows the second tab and abandons the save; any other answer goes on and
        // saves the empty format row.
        if (missingItems) if (MessageService.AskYesNo(StringTable.GetString(-1790096892)) == DialogResult.No) { mainTabs.SelectedTab = portsTab; return; }
        // New records and copies (recordId 0) take the next free id; edits keep their own.
        long deviceId = recordId == 0 ? StoredRecord4.GetNextId() : recordId;
        record.Id = deviceId;
        record.RecordNumber = manufacturerCombo.GetSelectedKey();
        record.Title = nameTextBox.Text;
        record.Category = codeTextBox.Text;
        record.Reference = altNameBox.Text;
        record.Size = deviceType;
        // Fields for disabled combos are stored as 0. IsActive keeps the checkbox value only when
        // both format and print type apply; otherwise it is saved as false.
        record.Quantity = hasPrintType ? printTypeCombo.GetSelectedKey() : 0;
        record.Duration = hasFormat ? printFormatCombo.GetSelectedKey() : 0;
        record.Owner = descriptionBox.Text;
        record.IsActive = hasFormat & hasPrintType ? activeCheckBox.Checked : false;
        record.UpdatedAt = DateTime.Now;
        // Notes still holds the displayModes text loaded earlier. It is replaced after
        // SaveTrayItems rebuilds displayModes.
        record.Notes = displayModes;
        record.Amount = snmpProfileCombo.GetSelectedKey();
        record.Description = modelNameBox.Text;
        record.Location = modelCodeBox.Text;
        record.Remarks = modelRevisionBox.Text;
        // Stays empty for new records, so the recalculation loop near the end does nothing for
        // them.
        long[] taxIds = new long[] { };
        if (recordId == 0)
        {
            record.Save(true, true, true);
        }
        else
        {
            // Only the update path reads tax ids and runs SyncRecords; new records go through Save
            // with no such step.
            record.Update(true);
            taxIds = Invoice.FindTaxIds(deviceId); // получить до удаления связей
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, taxIds);
        }
        // Checklist links are written only when both format and print type apply; otherwise the
        // stored links stay as they are.
        if (hasFormat & hasPrintType) SaveItemLinks(record.Id);
        // These before-snapshots must be read ahead of the rewrite below. For a copy they are read
        // for the source id taken from fieldValues, not for the new deviceId.
        long[] oldItemIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790425168) + (isCopy ? ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790397433)), 0L) : deviceId).ToString(), StringTable.GetString(-1790398552), true);
        PropertyBag[] oldRows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426544) + (isCopy ? ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790397433)), 0L) : deviceId).ToString(), false, true);
        // Runs for deviceId before SaveTrayItems and SaveUnassignedItems write rows from the grid,
        // so it must stay between the before and after snapshots.
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790093959) + deviceId.ToString(), true, null);
        // Tray items are saved first and return their ids, so SaveUnassignedItems can skip those
        // and store the rest with SortOrder 0.
        long[] savedItemIds = SaveTrayItems(deviceId);
        SaveUnassignedItems(savedItemIds, deviceId);
        record.Notes = displayModes;
        // A second Update stores the displayModes text that SaveTrayItems rebuilt.
        record.Update(false);
        // Uses the same query and key as oldRows, so the two maps below compare the same set of
        // rows.
        PropertyBag[] newRows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426544) + (isCopy ? ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790397433)), 0L) : deviceId).ToString(), false, true);
        Dictionary<long,long> oldStates = new Dictionary<long,long>();
        // Maps each item id to its state field; if an id repeats, the last row wins.
        foreach (PropertyBag row in oldRows) oldStates[ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790398552)), 0L)] = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790394819)), 0L);
        Dictionary<long,long> newStates = new Dictionary<long,long>();
        foreach (PropertyBag row in newRows) newStates[ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790398552)), 0L)] = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790394819)), 0L);
        Dictionary<long,long> addedStates = new Dictionary<long,long>();	// новые по отношению к уже сохраненным
        Dictionary<long,KeyValuePair<long,long>> changedStates = new Dictionary<long,KeyValuePair<long,long>>();	// старый и новый статус
        Dictionary<long,long> removedStates = new Dictionary<long,long>();	// удаленные по отношению к уже сохраненным
        // Ids present only after the save are added, ids present only before are removed, and ids
        // in both with different states are changed. Example: before {5:2, 6:0} and after {5:3,
        // 7:1} give changed 5 (2 to 3), removed 6 and added 7.
        foreach (long key in newStates.Keys)
        {
            if (!oldStates.ContainsKey(key)) { addedStates[key] = newStates[key]; }
            else
            {
                long oldState = oldStates[key];
                long newState = newStates[key];
                if (oldState == newState) { continue; }
                changedStates[key] = new KeyValuePair<long,long>(oldState, newState);
            }
        }
        // Keys present in both maps were already handled by the first loop, and the ContainsKey
        // test stops this pass from replacing them; this loop only adds removed ids.
        foreach (long key in oldStates.Keys)
        {
            if (!newStates.ContainsKey(key)) { removedStates[key] = oldStates[key]; }
            else
            {
                long oldState = oldStates[key];
                long newState = newStates[key];
                if (oldState == newState) { continue; }
                if (!changedStates.ContainsKey(key)) changedStates[key] = new KeyValuePair<long,long>(oldState, newState);
            }
        }
        StringBuilder log = new StringBuilder();
        // Each non-empty group gets its own heading line, in the order removed, changed, added.
        if (removedStates.Keys.Count > 0) log.AppendLine(StringTable.GetString(-1790094170));
        foreach (long key in removedStates.Keys) { long state = removedStates[key];
            // A state of 0 is printed as a fixed string instead of a ReportRecord name lookup.
            log.AppendLine(string.Format(StringTable.GetString(-1790094121), DbRecord.GetCategoryById(key), (state == 0 ? StringTable.GetString(-1790094293) : ReportRecord.GetNameById(state)))); }
        if (changedStates.Keys.Count > 0) log.AppendLine(StringTable.GetString(-1790094334));
        foreach (long key in changedStates.Keys) { KeyValuePair<long,long> states = changedStates[key];
            log.AppendLine(string.Format(StringTable.GetString(-1790093383), DbRecord.GetCategoryById(key), (states.Key == 0 ? StringTable.GetString(-1790094293) : ReportRecord.GetNameById(states.Key)), (states.Value == 0 ? StringTable.GetString(-1790094293) : ReportRecord.GetNameById(states.Value)))); }
        if (addedStates.Keys.Count > 0) log.AppendLine(StringTable.GetString(-1790093422));
        foreach (long key in addedStates.Keys) { long state = addedStates[key];
            log.AppendLine(string.Format(StringTable.GetString(-1790094121), DbRecord.GetCategoryById(key), (state == 0 ? StringTable.GetString(-1790094293) : ReportRecord.GetNameById(state)))); }
        // The note is written only when some group has entries; a header with the record's search
        // text is inserted at position 0.
        if (log.Length > 0)
        {
            log.Insert(0, string.Format(StringTable.GetString(-1790093561), StoredRecord4.BuildSearchText(record.Id)));
            new DatabaseRecord(DatabaseRecord.RecordKind.Ошибка, DatabaseRecord.RecordCategory.Оборудование).InsertNote(log.ToString());
        }
        // Recalculation uses the tax ids read before the links were rewritten.
        foreach (long taxId in taxIds) MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, taxId);
        // Archives the item ids from before and after the save as two separate lists, skipping
        // empty ones.
        if (oldItemIds.Length != 0) DbMaintenance.ArchiveItemsList(ref ExtControls.DBIO.MainConnection, oldItemIds, true);
        if (savedItemIds.Length != 0) DbMaintenance.ArchiveItemsList(ref ExtControls.DBIO.MainConnection, savedItemIds, true);
        long[] freedIds = new long[] { };
        // Collects ids of item rows found in neither list, such as items added in this session but
        // not placed on a format row, and archives them as well.
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            long itemId = ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value, 0L);
            if (oldItemIds != null && (Array.IndexOf(oldItemIds, itemId) >= 0 || Array.IndexOf(savedItemIds, itemId) >= 0)) continue;
            ArrayUtils.Append(ref freedIds, itemId, false);
        }
        if (freedIds.Length != 0) DbMaintenance.ArchiveItemsList(ref ExtControls.DBIO.MainConnection, freedIds, true);
        // Setting DialogResult tells the caller the save went through; Close then ends the dialog.
        DialogResult = DialogResult.OK;
        Close();
    }
    /// <summary>
    /// Rebuilds the checklist from RecordEntry.LoadAll, one row per entry holding its id and name.
    /// The check cells stay unset until MarkLinkedItems ticks them.
    /// </summary>
    private void FillItemsGrid()
    {
        RecordEntry[] entries = RecordEntry.LoadAll();
        itemsGrid.RowCount = 0;
        foreach (RecordEntry entry in entries)
        {
            itemsGrid.RowCount++;
            itemsGrid.Rows[itemsGrid.RowCount-1].Cells[StringTable.GetString(-1790399220)].Value = entry.recordId;
            itemsGrid.Rows[itemsGrid.RowCount-1].Cells[StringTable.GetString(-1790356297)].Value = entry.recordName;
        }
    }
    /// <summary>
    /// Ticks checklist rows whose id is linked to recordId, skipping ids that have no row.
    /// suppressCellEvents is raised around each write so ItemsGridCellValueChanged ignores it.
    /// </summary>
    private void MarkLinkedItems()
    {
        long[] linkedIds = EntryLink.GetLinkedIds(recordId);
        foreach (long linkedId in linkedIds)
        {
            DataGridViewRow row = GridHelper.FindRowByKey(itemsGrid, StringTable.GetString(-1790399220), linkedId);
            if (row == null) continue;
            suppressCellEvents = true;
            row.Cells[StringTable.GetString(-1790340935)].Value = true;
            suppressCellEvents = false;
        }
        // Deselects the first selected cell, so no row shows as selected after loading.
        if (itemsGrid.SelectedCells.Count > 0)
            itemsGrid.SelectedCells[0].Selected = false;
        // Applies the show-ticked filter now that the ticks are set.
        ApplyItemFilter();
    }
    /// <summary>
    /// Handles only user changes to the check cell that leave it unticked. If
    /// LedgerEntry.CountWhere finds rows for a tax id of this record combined with the item's id,
    /// the user is asked: Yes keeps the row unticked, No ticks it again. Only the first such tax id
    /// leads to a question, because both answers return.
    /// </summary>
    private void ItemsGridCellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs f)
    {
        if (f.RowIndex < 0) return;
        if (suppressCellEvents) return;
        if (f.ColumnIndex != itemsGrid.Columns[StringTable.GetString(-1790340935)].Index) return;
        // A tick needs no check; only unticking can conflict with ledger rows.
        if (ValueConverter.ToBool(itemsGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790340935)].Value)) return;
        // это чтоб не вызывалось после загрузки
        if (skipFirstCellEvent) { skipFirstCellEvent = false; return; }
        // если есть возможность конфликта
        long[] taxIds = Invoice.FindTaxIds(recordId);
        // A null tax id list means there is nothing to check.
        if (taxIds == null) return;
        foreach (long taxId in taxIds)
            if (LedgerEntry.CountWhere(StringTable.GetString(-1790331233) + taxId.ToString() + StringTable.GetString(-1790359269) + Convert.ToString(itemsGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790399220)].Value)) > 0)
                if (MessageService.AskYesNo(StringTable.GetString(-1790093663)) == DialogResult.Yes)
                { suppressCellEvents = true; itemsGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790340935)].Value = false; suppressCellEvents = false; return; }
                else
                { suppressCellEvents = true; itemsGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790340935)].Value = true; suppressCellEvents = false; return; }
    }
    /// <summary>
    /// Turns a click on the check cell into an immediate toggle. The handler flips the value itself
    /// and cancels the edit, so CellValueChanged sees the new value at once.
    /// </summary>
    private void ItemsGridCellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs f)
    {
        if (f.RowIndex < 0) return;
        if (suppressCellEvents) return;
        if (f.ColumnIndex != itemsGrid.Columns[StringTable.GetString(-1790340935)].Index) return;
        // это чтоб не вызывалось после загрузки
        if (skipFirstCellEvent) { skipFirstCellEvent = false; return; }
        itemsGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790340935)].Value = !ValueConverter.ToBool(itemsGrid.Rows[f.RowIndex].Cells[StringTable.GetString(-1790340935)].Value);
        f.Cancel = true;
    }
    /// <summary>
    /// When RecordEntity.CheckIsEnabled holds for the selected type, it enables the print type
    /// controls, the active checkbox and the checklist and marks the combo required; CheckIsDefault
    /// does the same for the print format controls. A disabled combo is reset to key 0, matching
    /// the zeros SaveButtonClick stores.
    /// </summary>
    private void DeviceTypeChanged(object sender, System.EventArgs e)
    {
        long deviceType = equipmentTypeCombo.GetSelectedKey();
        bool hasPrintType = RecordEntity.CheckIsEnabled(deviceType);
        printTypeCombo.Enabled = hasPrintType;
        printTypeCombo.SetRequiredFlag(hasPrintType);
        printTypeButton.Enabled = hasPrintType;
        printTypeLabel.Enabled = hasPrintType;
        activeCheckBox.Enabled = hasPrintType;
        headerCaptionLabel.Enabled = hasPrintType;
        itemsGrid.Enabled = hasPrintType;
        addItemButton.Enabled = hasPrintType;
        if (!hasPrintType) printTypeCombo.SelectKey(0);
        bool hasFormat = RecordEntity.CheckIsDefault(deviceType);
        printFormatCombo.Enabled = hasFormat;
        printFormatCombo.SetRequiredFlag(hasFormat);
        printFormatLabel.Enabled = hasFormat;
        printFormatButton.Enabled = hasFormat;
        if (!hasFormat) printFormatCombo.SelectKey(0);
    }
    private void EquipmentTypeButtonClick(object sender, System.EventArgs e)
    {// ДОБАВИТЬ Общую таблицу Типов Оборудования
        // The combo is passed by ref so the editor can work on the bound list.
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Типы_оборудования, ref equipmentTypeCombo);
    }
    private void PrintFormatButtonClick(object sender, System.EventArgs e)
    {// ДОБАВИТЬ Общую таблицу форматов бумаги
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Формат_печати, ref printFormatCombo);
    }
    /// <summary>
    /// Counts stored records with the selected manufacturer and the same escaped code text,
    /// excluding the record being edited; any match marks codeTextBox invalid. New records and
    /// copies exclude nothing, so every existing match counts. It also runs when the manufacturer
    /// combo changes.
    /// </summary>
    private void ModelNameChanged(object sender, System.EventArgs e)
    {// ищем имя модели среди имен моделей
        if (codeTextBox.Text == string.Empty) return;
        string excludeClause = string.Empty;
        if (!isCopy && recordId != 0) excludeClause = StringTable.GetString(-1790350060) + recordId.ToString();
        if (StoredRecord4.CountMatching(StringTable.GetString(-1790093802) + manufacturerCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790093720) + TemplateText.EscapeSpecialCharacters(codeTextBox.Text) + StringTable.GetString(-1790401964) + (excludeClause != string.Empty ? StringTable.GetString(-1790397364) + excludeClause : string.Empty)) > 0) codeTextBox.MarkInvalid();
    }
    /// <summary>
    /// Tries to pick equipment type, manufacturer, print type and print format out of the typed
    /// name, then marks the name invalid when another record with that manufacturer already uses
    /// it. It runs on name edits and on manufacturer changes.
    /// </summary>
    private void NameChanged(object sender, System.EventArgs e)
    {// ищем наименование среди наименований
        // Nothing happens when the name is empty after a fixed table string is removed from it.
        if (nameTextBox.Text.Replace(StringTable.GetString(-1790408778), string.Empty) == string.Empty) return;
        // дробим строку для отдельного поиска по наим. и производителю
        string[] words = StringUtils.StripQuotes(nameTextBox.Text).Split(new char[] {' '});
        // count is the word count before the combos run. Each SelectFromTexts call takes words by
        // ref and can hand back a shorter array.
        int count = words.Length; equipmentTypeCombo.SelectFromTexts(ref words); manufacturerCombo.SelectFromTexts(ref words); printTypeCombo.SelectFromTexts(ref words);
        // Before the print format combo sees the words, any word equal to one of five fixed
        // strings gets its first character replaced by another fixed string.
        for (int i = 0; i < words.Length; i++)
            if (words[i] == StringTable.GetString(-1790093753) || words[i] == StringTable.GetString(-1790093744) || words[i] == StringTable.GetString(-1790093731) || words[i] == StringTable.GetString(-1790094938) ||
                words[i] == StringTable.GetString(-1790094925))
                words[i] = StringTable.GetString(-1790094916) + words[i].Substring(1);
        printFormatCombo.SelectFromTexts(ref words);
        // The box is rewritten from the remaining words only when some words were taken. Setting
        // Text raises TextChanged, so this handler runs again on the shorter name.
        if (count != words.Length) nameTextBox.Text = ArrayUtils.JoinWrapped(ref words, StringTable.GetString(-1790408778), string.Empty);
        string excludeClause = string.Empty;
        if (!isCopy && recordId != 0) excludeClause = StringTable.GetString(-1790350060) + recordId.ToString();
        if (StoredRecord4.CountMatching(StringTable.GetString(-1790093802) + manufacturerCombo.GetSelectedKey().ToString() +
            StringTable.GetString(-1790094972) + TemplateText.EscapeSpecialCharacters(nameTextBox.Text) + StringTable.GetString(-1790401964) +
            (excludeClause != string.Empty ? StringTable.GetString(-1790397364) + excludeClause : string.Empty)) > 0) nameTextBox.MarkInvalid();
    }
    /// <summary>
    /// Reads the stored pairs and sets the default tray of each matching format row. Entries are
    /// split on ';' and each into parts on ':'. An entry with an empty or missing part is skipped,
    /// and only the first format row whose id text equals the first part is changed.
    /// </summary>
    private void ApplyDefaultTrays()
    {// раскладываем строку корзин по строкам форматов
        displayModes = StoredRecord4.GetNotes(recordId);
        string[] pairs = displayModes.Split(new char[] { ';' });
        foreach (string pair in pairs)
        {
            if (string.IsNullOrEmpty(pair)) continue;
            string[] parts = pair.Split(new char[] { ':' });
            if (parts.Length < 2) continue;
            if (string.IsNullOrEmpty(parts[0])) continue;
            if (string.IsNullOrEmpty(parts[1])) continue;
            for (int i = 0; i <= formatRowCount - 1; i++)
            {
                if (assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094947)].Value.ToString() == parts[0])
                {
                    assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094864)].Value = parts[1];
                    // UpdateDefaultTray keeps the stored default only when it is in the row's id
                    // list; otherwise the first listed id replaces it.
                    UpdateDefaultTray(i);
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Adds one unticked row per format read from the database, with its id and with its name in
    /// the third column, which is the marker column on item rows. Rows with negative ids are
    /// tinted. formatRowCount then marks the boundary, so this must run while the grid holds no
    /// item rows.
    /// </summary>
    private void FillFormatRows()
    {// The line of print
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790094900), false, true);
        foreach (PropertyBag row in rows)
        {
            long formatId = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L);
            assignedGrid.Rows.Add(new object[] { false, formatId, ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734))) });
            if (formatId < 0) assignedGrid.Rows[assignedGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
        }
        formatRowCount = assignedGrid.RowCount;
    }
    /// <summary>
    /// For each format id stored for this record, reads that format's relation rows and joins their
    /// item ids and names into two strings. It then ticks the matching format row and stores both
    /// strings there. Format id 0 is skipped, and ids with no format row are ignored.
    /// </summary>
    private void LoadAssignedTrays()
    {// Задействованые печатью корзины
        long[] formatIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790336656) + recordId.ToString(), StringTable.GetString(-1790394819), true);
        foreach (long formatId in formatIds)
        {
            if (formatId == 0) continue;
            PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790095048) + recordId.ToString() + StringTable.GetString(-1790263754) + formatId.ToString(), false, true);
            string itemIds = string.Empty;
            string itemNames = string.Empty;
            foreach (PropertyBag row in rows)
            {
                itemIds = StringUtils.JoinWithSeparator(itemIds, ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790398552))), StringTable.GetString(-1790407409));
                itemNames = StringUtils.JoinWithSeparator(itemNames, ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790395236))), StringTable.GetString(-1790400107));
            }
            DataGridViewRow formatRow = GridHelper.FindRowByKey(assignedGrid, StringTable.GetString(-1790094947), formatId);
            if (formatRow == null) continue;
            formatRow.Cells[StringTable.GetString(-1790096679)].Value = true;
            formatRow.Cells[StringTable.GetString(-1790096854)].Value = itemIds;
            formatRow.Cells[StringTable.GetString(-1790095213)].Value = itemNames;
            // Picks a default tray now that the row's list is filled; ApplyDefaultTrays may
            // replace it later.
            UpdateDefaultTray(formatRow.Index);
        }
    }
    /// <summary>
    /// Appends one item row per related item of recordId, with format id, marker and tray cells
    /// left empty or 0 and the item id and name in the last two columns. It then hides items
    /// already placed and applies the current view.
    /// </summary>
    private void LoadAssignedItems()
    {// The line of catr
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790095122) + recordId.ToString(), false, true);
        foreach (PropertyBag row in rows) assignedGrid.Rows.Add(new object[] { false, 0, string.Empty, 0, 0, ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L), ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734))) });
        HideAssignedItems(); // скрыть строки
        ShowTables(!assignedOnlyCheckBox.Checked);
    }
    /// <summary>
    /// Hides each item row whose id text occurs in the id list of a ticked format row, comparing
    /// strings after splitting on ';', and shows the others. Example: a ticked format whose list
    /// splits into 7 and 9 hides the rows for items 7 and 9.
    /// </summary>
    private void HideAssignedItems()
    {// скрываем уже распределенные строки
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            string itemId = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value);
            bool isUsed = false;
            for (int j = 0; j <= formatRowCount - 1; j++)
            {
                if (!ValueConverter.ToBool(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096679)].Value)) continue;
                string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
                if (Array.IndexOf(ids, itemId) >= 0) { isUsed = true; break; }
            }
            assignedGrid.Rows[i].Visible = !isUsed;
        }
        UpdateMarkers(); //  Directions
    }
    /// <summary>
    /// Called with the negation of assignedOnlyCheckBox. A checked box gives ShowAllView with the
    /// tick column; an unchecked box gives ShowAssignedView with the names column.
    /// </summary>
    private void ShowTables(bool showAssigned)
    {
        if (showAssigned) ShowAssignedView(); else ShowAllView();
        selectColumn.Visible = !showAssigned;
        namesColumn.Visible = showAssigned;
    }
    /// <summary>
    /// Shows only the ticked format rows plus the item rows not yet placed in any of them.
    /// </summary>
    private void ShowAssignedView()
    {
        for (int i = 0; i <= formatRowCount - 1; i++)
        {
            bool isChecked = ValueConverter.ToBool(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096679)].Value);
            assignedGrid.Rows[i].Visible = isChecked;
            // Unticked format rows lose their item list, names and default tray here. Unticking a
            // format and returning to this view therefore drops its assignments.
            if (!isChecked)
            {
                assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096854)].Value = string.Empty;
                assignedGrid.Rows[i].Cells[StringTable.GetString(-1790095213)].Value = string.Empty;
                assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094864)].Value = 0;
            }
        }
        // Stops here when there are no item rows.
        if (assignedGrid.RowCount <= formatRowCount) return;
        assignedGrid.Rows[formatRowCount].Visible = true;
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            string itemId = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value);
            bool isUsed = false;
            for (int j = 0; j <= formatRowCount - 1; j++)
            {
                if (!ValueConverter.ToBool(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096679)].Value)) continue;
                string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
                if (Array.IndexOf(ids, itemId) >= 0) { isUsed = true; break; }
            }
            assignedGrid.Rows[i].Visible = !isUsed;
        }
        UpdateMarkers(); //  Directions
    }
    /// <summary>
    /// Shows every format row and hides every item row, then scrolls to the top so the formats can
    /// be ticked.
    /// </summary>
    private void ShowAllView()
    {
        for (int i = 0; i <= formatRowCount - 1; i++) assignedGrid.Rows[i].Visible = true;
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++) assignedGrid.Rows[i].Visible = false;
        assignedGrid.FirstDisplayedScrollingRowIndex = 0;
    }
    private void AssignedOnlyChanged(object sender, System.EventArgs e)
    {
        ShowTables(!assignedOnlyCheckBox.Checked); // The Tables
    }
    /// <summary>
    /// Serializes DragPayload through BinaryConverter and Base64-encodes the bytes;
    /// PayloadFromBytes reverses the byte step.
    /// </summary>
    private string PayloadToBase64(DragPayload payload)
    {
        byte[] bytes = BinaryConverter.StructToBytes(payload);
        return System.Convert.ToBase64String(bytes);
    }
    private DragPayload PayloadFromBytes(byte[] bytes)
    {
        DragPayload payload = default(DragPayload); return (DragPayload)BinaryConverter.BytesToStruct(bytes, payload.GetType());
    }
    /// <summary>
    /// Moves an item from the pool to the item rows. It leaves format-only mode so item rows can
    /// show, hides the item's pool row and appends an item row laid out like those from
    /// LoadAssignedItems.
    /// </summary>
    private void AddAvailableItem(long itemId)
    {// добавление из общего списка
        if (assignedOnlyCheckBox.Checked) assignedOnlyCheckBox.Checked = false;
        HideRowById(ref availableGrid, itemId, StringTable.GetString(-1790238911)); // скрываем строку
        assignedGrid.Rows.Add(new object[] { false, 0, string.Empty, 0, 0, itemId, DbRecord.GetCategoryById(itemId) });
        UpdateMarkers(); // Directions
    }
    /// <summary>
    /// Hides only the first row whose value in the column equals id; ShowRowById below mirrors it.
    /// </summary>
    private void HideRowById(ref System.Windows.Forms.DataGridView grid, long id, string columnName)
    {// скрывает строку по ИД
        foreach (DataGridViewRow row in grid.Rows)
            if (ValueConverter.ToInt64(row.Cells[columnName].Value, 0L) == id)
            { row.Visible = false; return; }
    }
    private void ShowRowById(ref System.Windows.Forms.DataGridView grid, long id, string columnName)
    {// Показывает Строку по ИД
        foreach (DataGridViewRow row in grid.Rows)
            if (ValueConverter.ToInt64(row.Cells[columnName].Value, 0L) == id)
            { row.Visible = true; return; }
    }
    /// <summary>
    /// On empty space or an item row, an item dragged from the pool is appended to the item rows,
    /// and a drag from the item rows does nothing. On a format row the item must pass IsCompatible.
    /// It is added to the item rows if it came from the pool, appended to the format's id and name
    /// lists, and its item row is hidden.
    /// </summary>
    private void AssignedGridDragDrop(object sender, System.Windows.Forms.DragEventArgs f)
    {// ДРОП
        // DragEventArgs gives screen coordinates, so they are converted before the hit test.
        System.Drawing.Point point = assignedGrid.PointToClient(new System.Drawing.Point(f.X, f.Y));
        int rowIndex = assignedGrid.HitTest(point.X, point.Y).RowIndex;
        DragPayload payload = (DragPayload)f.Data.GetData(typeof(DragPayload));
        if (rowIndex >= formatRowCount || rowIndex == -1)
        {
            if (!payload.FromAssigned) AddAvailableItem(payload.ItemId);
            return;
        }
        // A drop that fails IsCompatible shows a message and changes nothing.
        if (!IsCompatible(ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094947)].Value, 0L), payload.ItemId))
        {
            MessageService.ShowInformation(StringTable.GetString(-1790094431)); return;
        }
        if (!payload.FromAssigned) AddAvailableItem(payload.ItemId);
        assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value), payload.ItemId.ToString(), StringTable.GetString(-1790407409));
        assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790095213)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790095213)].Value), DbRecord.GetCategoryById(payload.ItemId), StringTable.GetString(-1790400107));
        UpdateDefaultTray(rowIndex);
        // Hides the item row for this id: for a pool drag that is the row just appended, otherwise
        // the dragged row itself.
        HideRowById(ref assignedGrid, payload.ItemId, StringTable.GetString(-1790093498)); // скрываем строку
        UpdateMarkers(); // Directions
    }
    /// <summary>
    /// Leaving format-only mode when a drag enters makes the item rows visible as targets; the
    /// DragOver handler then sets the effect per row.
    /// </summary>
    private void AssignedGridDragEnter(object sender, System.Windows.Forms.DragEventArgs f)
    {// ДРАГ ЭНТЕР
        if (assignedOnlyCheckBox.Checked) assignedOnlyCheckBox.Checked = false;
        f.Effect = DragDropEffects.Copy;
    }
    /// <summary>
    /// Scans item rows only, so an id listed inside a format row but having no item row counts as
    /// not assigned.
    /// </summary>
    private bool IsItemAssigned(long itemId)
    {// проверяет, есть ли элемент в списке выбранных
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++) if (ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value, 0L) == itemId) return true;
        return false;
    }
    /// <summary>
    /// Writes the marker text so it shows once, on the first visible item row. Hidden rows before
    /// it are skipped, later visible rows are cleared, and later hidden rows also receive the text,
    /// which stays unseen. Each pass also resets the selection colours of the marker cells.
    /// </summary>
    private void UpdateMarkers()
    {
        bool isFirst = true;
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094370)].Style.SelectionBackColor = Palette.Plain;
            assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094370)].Style.SelectionForeColor = System.Drawing.Color.Black;
            if (isFirst & !assignedGrid.Rows[i].Visible) continue;
            if (!isFirst & assignedGrid.Rows[i].Visible) { assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094370)].Value = string.Empty; continue; }
            isFirst = false;
            assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094370)].Value = StringTable.GetString(-1790094537);
        }
    }
    /// <summary>
    /// Builds all pool rows in memory and adds them with a single AddRange call. Cell 2 is true
    /// when a third field is non-empty. Rows whose item already has an assignedGrid item row start
    /// hidden, and negative ids are tinted as in FillFormatRows.
    /// </summary>
    private void FillAvailableGrid()
    {
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790094578), false, true);
        System.Windows.Forms.DataGridViewRow[] gridRows = new System.Windows.Forms.DataGridViewRow[rows.Length];
        for (int i = 0; i < rows.Length; i++)
        {
            long itemId = ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790399220)), 0L);
            System.Windows.Forms.DataGridViewRow gridRow = new System.Windows.Forms.DataGridViewRow();
            gridRow.CreateCells(availableGrid);
            gridRow.Cells[0].Value = itemId;
            gridRow.Cells[1].Value = ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790395236)));
            gridRow.Cells[2].Value = !string.IsNullOrEmpty(ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790399291))));
            gridRow.Visible = !IsItemAssigned(itemId);
            if (itemId < 0) gridRow.DefaultCellStyle.BackColor = Palette.HighlightTint;
            gridRows[i] = gridRow;
        }
        availableGrid.Rows.AddRange(gridRows);
    }
    /// <summary>
    /// The second press of a double-click moves the item straight into the item rows. Any other
    /// press on a cell starts a drag with FromAssigned false. DoDragDrop returns only after the
    /// drag ends, so dragItemId is set afterwards; presses outside cells leave it at 0.
    /// </summary>
    private void AvailableGridMouseDown(object sender, System.Windows.Forms.MouseEventArgs f)
    {
        int rowIndex = availableGrid.HitTest(f.X, f.Y).RowIndex;
        int columnIndex = availableGrid.HitTest(f.X, f.Y).ColumnIndex;
        dragItemId = 0;
        if (rowIndex < 0 || columnIndex < 0) return;
        if (f.Clicks == 2) { AddAvailableItem(ValueConverter.ToInt64(availableGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790238911)].Value, 0L)); }
        else
        { // запуск DD
            DragPayload payload = default(DragPayload); payload.FromAssigned = false; payload.ItemId = ValueConverter.ToInt64(availableGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790238911)].Value, 0L);
            availableGrid.CurrentCell = null;
            availableGrid.DoDragDrop(payload, DragDropEffects.Copy);
            dragItemId = payload.ItemId;
        }
    }
    /// <summary>
    /// Removes the first occurrence of itemId from each format row's list and rebuilds that row's
    /// id and name strings from what remains. Rows without the id are left untouched.
    /// </summary>
    private void RemoveItemFromTrays(long itemId)
    {// чистим строки форматов от удаленного элемента
        for (int i = 0; i <= formatRowCount - 1; i++)
        {
            string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
            int index = Array.IndexOf(ids, itemId.ToString());
            if (index < 0) continue;
            ArrayUtils.RemoveAt(ref ids, index);
            string idText = string.Empty; string names = string.Empty;
            foreach (string id in ids) { idText = StringUtils.JoinWithSeparator(idText, id, StringTable.GetString(-1790407409)); names = StringUtils.JoinWithSeparator(names, DbRecord.GetCategoryById(ValueConverter.ToInt64(id, 0L)), StringTable.GetString(-1790407409)); }
            assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096854)].Value = idText;
            assignedGrid.Rows[i].Cells[StringTable.GetString(-1790095213)].Value = names;
        }
        UpdateMarkers(); //  Directions
    }
    /// <summary>
    /// A row shows when it passes the filter and its item has no row in assignedGrid. With
    /// flaggedOnly set, unflagged rows are hidden outright; any other row must contain every search
    /// word in its name, ignoring case. Example: "hp laser" needs both "hp" and "laser".
    /// </summary>
    private void FilterAvailable(string[] words, bool flaggedOnly)
    {	// Фильтрация общего списка по строке поиска
        foreach (DataGridViewRow row in availableGrid.Rows)
        {
            bool isVisible = true;
            string name = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790220008)].Value);
            // The first condition reduces to flaggedOnly && !flag.
            if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790094511)].Value) != flaggedOnly & flaggedOnly) isVisible = false; else
                foreach (string word in words)
                    if (!name.ToLower().Contains(word.ToLower())) { isVisible = false; break; }
            long itemId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238911)].Value, 0L);
            row.Visible = isVisible & !IsItemAssigned(itemId);
        }
    }
    private void SearchTextChanged(object sender, System.EventArgs e)
    {
        // Splitting on spaces turns an empty box into one empty word, which every name contains,
        // so an empty search hides nothing.
        string[] words = searchBox.Text.Split(new char[] { ' ' });
        FilterAvailable(words, exactSearchCheckBox.Checked);
    }
    /// <summary>
    /// After a dialog that is not cancelled, appends the new item to the pool by its savedRecordId,
    /// tinted if negative. It then moves the item into the item rows when exactly one relation row
    /// exists for this record and that item.
    /// </summary>
    private void AddFromDialogClick(object sender, System.EventArgs e)
    {// Добавление в общий список
        RecordEditForm3 dialog = new RecordEditForm3();
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
        long itemId = dialog.savedRecordId;
        availableGrid.Rows.Add(new object[] { itemId, DbRecord.GetCategoryById(itemId) });
        if (itemId < 0) availableGrid.Rows[availableGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.HighlightTint;
        RelationRecord.RelationKey key = default(RelationRecord.RelationKey); key.LeftId = recordId; key.RightId = itemId;
        bool isLinked = RelationRecord.CountWhere(RelationRecord.FormatKey(key)) == 1;
        if (isLinked) AddAvailableItem(itemId);
    }
    /// <summary>
    /// Writes one relation row per item id of every ticked format row, with SortOrder set to the
    /// format id, and rebuilds displayModes from the rows' default trays. It returns the saved ids
    /// in grid order. A single RelationRecord is reused, with its fields overwritten before each
    /// Save.
    /// </summary>
    private long[] SaveTrayItems(long deviceId)
    {// возвращается список сохраненных ИД
        long[] itemIds = new long[] { };
        displayModes = string.Empty;
        RelationRecord relation = new RelationRecord();
        for (int i = 0; i <= formatRowCount - 1; i++)
        {
            if (!ValueConverter.ToBool(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096679)].Value)) continue;
            string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
            long formatId = ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094947)].Value, 0L);
            long defaultTrayId = ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094864)].Value, 0L);
            // Only non-zero default trays are recorded. Example: format 12 with default tray 40
            // adds one pair built from 12 and 40, which ApplyDefaultTrays later splits on ';' and
            // ':'.
            if (defaultTrayId != 0) displayModes = StringUtils.JoinWithSeparator(displayModes, formatId.ToString() + StringTable.GetString(-1790393748) + defaultTrayId.ToString(), StringTable.GetString(-1790407409));
            foreach (string id in ids)
            {
                // Empty pieces from splitting an empty list are skipped, so a ticked format with
                // no items writes no row.
                if (string.IsNullOrEmpty(id)) { continue; }
                relation.ItemId = deviceId;
                relation.SortOrder = formatId;
                relation.OwnerId = ValueConverter.ToInt64(id, 0L);
                ArrayUtils.Append(ref itemIds, relation.OwnerId, false);
                relation.Save(true, true);
            }
        }
        return itemIds;
    }
    /// <summary>
    /// Stores each item row whose id was not saved with a format, whether visible or not, as a
    /// relation row with SortOrder 0.
    /// </summary>
    private void SaveUnassignedItems(long[] savedIds, long deviceId)
    {// сохранение элементов, которые есть в списке, но не распределены
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            long itemId = ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value, 0L);
            if (savedIds != null && Array.IndexOf(savedIds, itemId) >= 0) { continue; }
            RelationRecord relation = new RelationRecord();
            relation.ItemId = deviceId;
            relation.SortOrder = 0;
            relation.OwnerId = itemId;
            relation.Save(true, true);
        }
    }
    /// <summary>
    /// Rebuilds the names cell from the id list and prefixes the default tray's name with a fixed
    /// string. Example: ids 40 and 41 with default 41 give the plain name of 40 followed by the
    /// prefixed name of 41.
    /// </summary>
    private void RefreshTrayNames(int rowIndex)
    {
        long defaultTrayId = ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value, 0L); // корзина Активная
        string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
        string names = string.Empty;
        foreach (string id in ids)
        {
            if (string.IsNullOrEmpty(id)) { continue; }
            long trayId = System.Convert.ToInt32(id);
            string name = DbRecord.GetCategoryById(trayId);
            if (trayId == defaultTrayId) name = StringTable.GetString(-1790071228) + name;
            names = StringUtils.JoinWithSeparator(names, name, StringTable.GetString(-1790400107));
        }
        assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790095213)].Value = names;
    }
    /// <summary>
    /// Drops every occurrence of removedId from the row's list. If it was the default tray, the
    /// default is set to 0 first, so UpdateDefaultTray picks the first remaining id and rebuilds
    /// the names.
    /// </summary>
    private void RemoveTrayFromRow(int rowIndex, long removedId)
    {
        long defaultTrayId = ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value, 0L); // корзина Активная
        string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
        string remaining = string.Empty;
        foreach (string id in ids)
        {
            if (string.IsNullOrEmpty(id)) { continue; }
            long trayId = ValueConverter.ToInt64(id, 0L);
            if (trayId == removedId)
            {
                if (trayId == defaultTrayId)
                    assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value = 0;
            }
            else
                remaining = StringUtils.JoinWithSeparator(remaining, id, StringTable.GetString(-1790407409));
        }
        assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value = remaining;
        UpdateDefaultTray(rowIndex);
        UpdateMarkers(); //  Directions
    }
    /// <summary>
    /// Menu entries carry the item id in Name, so the default tray cell receives that id as text;
    /// entries tagged -1 are ignored.
    /// </summary>
    private void DefaultTrayClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.ToolStripItem item = (System.Windows.Forms.ToolStripItem)sender;
        if (ValueConverter.ToInt64(item.Tag, 0L) == -1) return;
        assignedGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790094864)].Value = item.Name; // смена активной корзины
        UpdateDefaultTray(menuRowIndex);
    }
    /// <summary>
    /// Builds a format-row menu: a grey header, one entry per listed id for choosing the default
    /// tray (the current one checked), a separator, a second grey header, then one remove entry per
    /// id. The row index is kept in menuRowIndex for the click handlers.
    /// </summary>
    private void ShowTrayMenu(int rowIndex)
    {
        if (rowIndex < 0) return; // чтоб в заглавии не срабатывало
        System.Windows.Forms.ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip();
        menuRowIndex = rowIndex; // ЗАПОМИНАЕМ ИНДЕКС ИЗМЕНЯЕМОЙ СТРОКИ
        string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
        menu.Items.Add(StringTable.GetString(-1790094682));
        menu.Items[0].Image = LocalizedResources.GetBitmap95(); menu.Items[0].Tag = -1;
        menu.Items[0].ForeColor = System.Drawing.Color.DarkGray;// неактивно
        long defaultTrayId = ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value, 0L);
        foreach (string id in ids)
        {
            if (string.IsNullOrEmpty(id)) { continue; }
            System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem();
            item.Text = DbRecord.GetCategoryById(ValueConverter.ToInt64(id, 0L));
            item.Name = id;
            if (defaultTrayId == System.Convert.ToInt32(id)) item.Checked = true;
            item.Click += new System.EventHandler(DefaultTrayClick);
            menu.Items.Add(item);
        }
        // Split always returns at least one element, so this separator is added every time.
        if (ids.Length != 0) menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
        menu.Items.Add(StringTable.GetString(-1790094697));
        int headerIndex = menu.Items.Count - 1;
        menu.Items[headerIndex].Image = LocalizedResources.GetBitmap102(); menu.Items[headerIndex].Tag = StringTable.GetString(-1790094594);
        menu.Items[headerIndex].ForeColor = System.Drawing.Color.DarkGray;// неактивно
        foreach (string id in ids)
        {
            if (string.IsNullOrEmpty(id)) { continue; }
            System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem();
            item.Text = DbRecord.GetCategoryById(ValueConverter.ToInt64(id, 0L));
            item.Name = id;
            item.Click += new System.EventHandler(RemoveTrayClick);
            menu.Items.Add(item);
        }
        menu.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
    }
    /// <summary>
    /// Keeps the default tray if it is in the row's id list, otherwise sets it to the first
    /// non-empty id, then refreshes the names cell. Example: list 40 and 41 with default 0 sets the
    /// default to 40. An empty list leaves the default unchanged and clears the names.
    /// </summary>
    private void UpdateDefaultTray(int rowIndex)
    {
        long defaultTrayId = ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value, 0L); // корзина Активная
        string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
        if (ids.Length == 0) { assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value = 0; }
        else
        {
            bool found = false;
            foreach (string id in ids)	// ищем активную корзину в списке
            {
                if (string.IsNullOrEmpty(id)) { continue; }
                if (defaultTrayId == System.Convert.ToInt32(id)) { found = true; break; }
            }
            if (found) { RefreshTrayNames(rowIndex); }
            else
            {// если активной корзины нет в перечне
                foreach (string id in ids)
                {
                    if (string.IsNullOrEmpty(id)) { continue; }
                    assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094864)].Value = id;
                    break;
                }
                RefreshTrayNames(rowIndex);
            }
        }
    }
    /// <summary>
    /// Removes the chosen id from the format row at menuRowIndex and shows that item's row again,
    /// returning it to the unplaced item rows.
    /// </summary>
    private void RemoveTrayClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.ToolStripItem item = (System.Windows.Forms.ToolStripItem)sender; if (ValueConverter.ToInt64(item.Tag, 0L) == -1) return;
        long trayId = ValueConverter.ToInt64(item.Name, 0L);
        RemoveTrayFromRow(menuRowIndex, trayId);
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            if (ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value, 0L) != trayId) continue;
            assignedGrid.Rows[i].Visible = true; break;
        }
        UpdateMarkers(); //  Directions
    }
    /// <summary>
    /// Shorter format-row menu with only the grey header and one remove entry per listed id,
    /// handled by RemoveTrayClick.
    /// </summary>
    private void ShowRemoveTrayMenu(int rowIndex)
    {
        if (rowIndex < 0) return; // чтоб в заглавии не срабатывало
        System.Windows.Forms.ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip();
        menuRowIndex = rowIndex; // ЗАПОМИНАЕМ ИНДЕКС ИЗМЕНЯЕМОЙ СТРОКИ
        menu.Items.Add(StringTable.GetString(-1790094697));
        menu.Items[0].Image = LocalizedResources.GetBitmap102(); menu.Items[0].Tag = -1;
        menu.Items[0].ForeColor = System.Drawing.Color.DarkGray;// неактивно
        string[] ids = ValueConverter.ToStringOrEmpty(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790096854)].Value).Split(new char[] { ';' });
        foreach (string id in ids)
        {
            if (string.IsNullOrEmpty(id)) { continue; }
            System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem();
            item.Text = DbRecord.GetCategoryById(ValueConverter.ToInt64(id, 0L));
            item.Name = id;
            item.Click += new System.EventHandler(RemoveTrayClick);
            menu.Items.Add(item);
        }
        menu.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
    }
    /// <summary>
    /// Collects format ids of the visible format rows in grid order; ids stays null when no format
    /// row is visible, and ShowItemMenu tests for that.
    /// </summary>
    private long[] GetVisibleFormatIds()
    {// ФОРМИРОВАНИЕ СПИСКА ВИДИМЫХ ФОРМАТОВ ПЕЧАТИ
        long[] ids = null;
        for (int i = 0; i <= formatRowCount - 1; i++)
        {
            if (!assignedGrid.Rows[i].Visible) continue;
            ArrayUtils.Append(ref ids, ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790094947)].Value, 0L), false);
        }
        return ids;
    }
    /// <summary>
    /// The clicked entry's Name holds the format id, and menuRowIndex points at the item row. The
    /// item is appended to that format's lists, its row is hidden and the default tray is updated.
    /// </summary>
    private void AddToTrayClick(object sender, System.EventArgs e)
    {
        System.Windows.Forms.ToolStripItem item = (System.Windows.Forms.ToolStripItem)sender;
        long formatId = ValueConverter.ToInt64(item.Name, 0L);
        long itemId = ValueConverter.ToInt64(assignedGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790093498)].Value, 0L);
        DataGridViewRow formatRow = GridHelper.FindRowByKey(assignedGrid, StringTable.GetString(-1790094947), formatId);
        if (formatRow == null) return;
        formatRow.Cells[StringTable.GetString(-1790096854)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(formatRow.Cells[StringTable.GetString(-1790096854)].Value), itemId.ToString(), StringTable.GetString(-1790407409));
        formatRow.Cells[StringTable.GetString(-1790095213)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(formatRow.Cells[StringTable.GetString(-1790095213)].Value), DbRecord.GetCategoryById(itemId), StringTable.GetString(-1790400107));
        HideRowById(ref assignedGrid, itemId, StringTable.GetString(-1790093498)); // скрываем строки
        UpdateDefaultTray(formatRow.Index);
        UpdateMarkers(); //  Directions
    }
    /// <summary>
    /// Menu for an item row: a disabled header and one entry per visible format that passes
    /// IsCompatible for this item, named from the database, then a remove entry. With no visible
    /// format, the first block is left out.
    /// </summary>
    private void ShowItemMenu(int rowIndex)
    {
        System.Windows.Forms.ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip();
        menuRowIndex = rowIndex; // ЗАПОМИНАЕМ ИНДЕКС ИЗМЕНЯЕМОЙ СТРОКИ
        long[] formatIds = GetVisibleFormatIds();
        if (formatIds != null)
        {
            menu.Items.Add(StringTable.GetString(-1790094647));
            menu.Items[0].Enabled = false;
            foreach (long formatId in formatIds)
            {
                long itemId = ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790093498)].Value, 0L);
                if (!IsCompatible(formatId, itemId)) continue; // не добавляем несовместимые
                System.Windows.Forms.ToolStripMenuItem item = new System.Windows.Forms.ToolStripMenuItem();
                item.Text = ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909), formatId, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
                item.Name = formatId.ToString();
                item.Click += new System.EventHandler(AddToTrayClick);
                menu.Items.Add(item);
            }
            menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
        }
        menu.Items.Add(StringTable.GetString(-1790094806));
        menu.Items[menu.Items.Count - 1].Image = LocalizedResources.GetBitmap114();
        menu.Items[menu.Items.Count - 1].Name = StringTable.GetString(-1790396692);
        // Removing deletes the item row, shows the item in the pool again and strips its id from
        // every format list.
        menu.Items[menu.Items.Count - 1].Click += new System.EventHandler((s, a) =>
        { // удаление строки из выбранных
            long itemId = ValueConverter.ToInt64(assignedGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790093498)].Value, 0L);
            assignedGrid.Rows.RemoveAt(menuRowIndex);
            ShowRowById(ref availableGrid, itemId, StringTable.GetString(-1790238911)); // показываем в общем списке
            RemoveItemFromTrays(itemId);
        });
        menu.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
    }
    /// <summary>
    /// Ids this format accepts; IsCompatible compares them with the item's duration id.
    /// </summary>
    private long[] GetCompatibleTrays(long formatId)
    {
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790094749) + formatId.ToString(), StringTable.GetString(-1790397433), true);
    }
    /// <summary>
    /// Ids this format accepts; IsCompatible compares them with the item's end date id.
    /// </summary>
    private long[] GetCompatibleItems(long formatId)
    {
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790091857) + formatId.ToString(), StringTable.GetString(-1790397433), true);
    }
    /// <summary>
    /// Loads the format and applies up to two checks. When IsEnabled is false, the item's duration
    /// id must be in GetCompatibleTrays; when IsDefault is false, its end date id must be in
    /// GetCompatibleItems. A format with both flags true accepts every item. Each call reads the
    /// database, including during DragOver.
    /// </summary>
    private bool IsCompatible(long formatId, long itemId)
    {// проверка возможности печати данного формата
        ReportRecord format = new ReportRecord();
        format.Load(formatId);
        if (!format.IsEnabled)
        {
            long[] trayIds = GetCompatibleTrays(formatId); long durationId = DbRecord.GetDurationById(itemId);
            if (Array.IndexOf(trayIds, durationId) < 0) return false;
        }
        if (!format.IsDefault)
        {
            long[] itemIds = GetCompatibleItems(formatId); long endDateId = DbRecord.GetEndDateById(itemId);
            if (Array.IndexOf(itemIds, endDateId) < 0) return false;
        }
        return true;
    }
    /// <summary>
    /// With showAllCheckBox checked, only ticked rows show and the tick column is hidden; when it
    /// is unchecked, every row shows with the tick column.
    /// </summary>
    private void ApplyItemFilter()
    {
        bool showEverything = !showAllCheckBox.Checked;
        itemSelectColumn.Visible = showEverything;
        // Reduces to ticked or showEverything.
        foreach (DataGridViewRow row in itemsGrid.Rows) row.Visible = (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790340935)].Value) && !showEverything) | showEverything;
    }
    private void ShowAllChanged(object sender, System.EventArgs e)
    {
        ApplyItemFilter();
    }
    private void ExactSearchChanged(object sender, System.EventArgs e)
    {
        string[] words = searchBox.Text.Split(new char[] { ' ' });
        FilterAvailable(words, exactSearchCheckBox.Checked);
    }
    /// <summary>
    /// Fills the reused historyMenu with the stored strings returned for the selected manufacturer,
    /// skipping blank ones, and shows it at the button's bottom-right corner. Choosing an entry
    /// copies its text into modelNameBox.
    /// </summary>
    private void SnmpHistoryClick(object sender, System.EventArgs e)
    {	// выпадающий список ранее введенных значений
        System.Windows.Forms.Control source = (System.Windows.Forms.Control)sender;
        string[] values = ExtControls.DBIO.ReadStringColumn(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790091781) + manufacturerCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790092007), true);
        historyMenu.MenuItems.Clear();
        foreach (string value in values)
        {
            if (value.Trim().Length == 0) { continue; }
            System.Windows.Forms.MenuItem item = historyMenu.MenuItems.Add(value);
            item.Tag = source.Name;
            item.Click += new System.EventHandler((s, a) => {
                modelNameBox.Text = ((System.Windows.Forms.MenuItem)s).Text;
            });
        }
        historyMenu.Show(source, new System.Drawing.Point(source.Width, source.Height), System.Windows.Forms.LeftRightAlignment.Left);
    }
    /// <summary>
    /// Opens LookupForm with the manufacturer text, the model code (or the name when the code is
    /// empty) and a fixed third value.
    /// </summary>
    private void LinkedDataClick(object sender, System.EventArgs e)
    {
        string manufacturer = manufacturerCombo.Text;
        string model = codeTextBox.Text;
        if (model == string.Empty) model = nameTextBox.Text;
        LookupForm form = new LookupForm();
        form.Records.Put(StringTable.GetString(-1790164310), manufacturer);
        form.Records.Put(StringTable.GetString(-1790395132), model);
        form.Records.Put(StringTable.GetString(-1790157120), StringTable.GetString(-1790091920));
        form.ShowDialog();
    }
    /// <summary>
    /// Disposes the component container that InitializeComponent passes to the custom text boxes
    /// and combos.
    /// </summary>
    protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
    /// <summary>
    /// Creates the controls and wires their events, several of them inline. addRowButton inserts a
    /// new ticked format row at formatRowCount and increments it, keeping format rows ahead of item
    /// rows. assignedGrid's MouseDown opens the item menu on a right click in the names column of
    /// an item row and the tray menu on a right click on a format row; other presses in the names
    /// column of an item row start a drag. availableGrid accepts drops only to return items from
    /// the item rows.
    /// </summary>
    private void InitializeComponent()
    {
    components = new System.ComponentModel.Container();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceEditForm));
    this.mainTabs = new System.Windows.Forms.TabControl();
    this.generalTab = new System.Windows.Forms.TabPage();
    this.SideIconSix = new System.Windows.Forms.PictureBox();
    this.SideIconFour = new System.Windows.Forms.PictureBox();
    this.SideIconThree = new System.Windows.Forms.PictureBox();
    this.SideIconTwo = new System.Windows.Forms.PictureBox();
    this.SideIconOne = new System.Windows.Forms.PictureBox();
    this.altNameBox = new ValidatedTextBox2(this.components);
    this.altNameIcon = new System.Windows.Forms.PictureBox();
    this.showAllCheckBox = new System.Windows.Forms.CheckBox();
    this.generalIconTop = new System.Windows.Forms.PictureBox();
    this.generalIconBottom = new System.Windows.Forms.PictureBox();
    this.printFormatButton = new System.Windows.Forms.Button();
    this.printFormatCombo = new SelectionComboBox(this.components);
    this.printFormatLabel = new System.Windows.Forms.Label();
    this.printTypeButton = new System.Windows.Forms.Button();
    this.printTypeCombo = new SelectionComboBox(this.components);
    this.printTypeLabel = new System.Windows.Forms.Label();
    this.equipmentTypeButton = new System.Windows.Forms.Button();
    this.manufacturerButton = new System.Windows.Forms.Button();
    this.equipmentTypeCombo = new SelectionComboBox(this.components);
    this.manufacturerCombo = new SelectionComboBox(this.components);
    this.topRightIcon = new System.Windows.Forms.PictureBox();
    this.addItemButton = new System.Windows.Forms.Button();
    this.itemsGrid = new System.Windows.Forms.DataGridView();
    this.itemSelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
    this.itemIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.itemTitleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.descriptionBox = new ValidatedTextBox2(this.components);
    this.descriptionLabel = new System.Windows.Forms.Label();
    this.headerCaptionLabel = new System.Windows.Forms.Label();
    this.settingsSectionLabel = new System.Windows.Forms.Label();
    this.codeLabel = new System.Windows.Forms.Label();
    this.activeCheckBox = new System.Windows.Forms.CheckBox();
    this.codeTextBox = new ValidatedTextBox2(this.components);
    this.nameLabel = new System.Windows.Forms.Label();
    this.nameTextBox = new ValidatedTextBox2(this.components);
    this.portsTab = new System.Windows.Forms.TabPage();
    this.SideIconFive = new System.Windows.Forms.PictureBox();
    this.exactSearchCheckBox = new System.Windows.Forms.CheckBox();
    this.portsIconTop = new System.Windows.Forms.PictureBox();
    this.portsIconBottom = new System.Windows.Forms.PictureBox();
    this.addFromDialogButton = new System.Windows.Forms.Button();
    this.availableListLabel = new System.Windows.Forms.Label();
    this.addRowButton = new System.Windows.Forms.Button();
    this.portsTitleLabel = new System.Windows.Forms.Label();
    this.assignedOnlyCheckBox = new System.Windows.Forms.CheckBox();
    this.availableGrid = new System.Windows.Forms.DataGridView();
    this.availableIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.availableDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.availableFlagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.assignedGrid = new System.Windows.Forms.DataGridView();
    this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
    this.assignedItemIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.markerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.primaryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.chainColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.recordIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.namesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.assignAllButton = new System.Windows.Forms.Button();
    this.searchBox = new ValidatedTextBox2(this.components);
    this.snmpTab = new System.Windows.Forms.TabPage();
    this.modelRevisionLabel = new System.Windows.Forms.Label();
    this.modelRevisionBox = new ValidatedTextBox2(this.components);
    this.modelCodeLabel = new System.Windows.Forms.Label();
    this.modelCodeBox = new ValidatedTextBox2(this.components);
    this.modelNameLabel = new System.Windows.Forms.Label();
    this.modelNameBox = new ValidatedTextBox2(this.components);
    this.modelListButton = new System.Windows.Forms.Button();
    this.copyCodeButton = new System.Windows.Forms.Button();
    this.copyNameButton = new System.Windows.Forms.Button();
    this.snmpProfileButton = new System.Windows.Forms.Button();
    this.snmpProfileCombo = new SelectionComboBox(this.components);
    this.snmpProfileLabel = new System.Windows.Forms.Label();
    this.okButton = new System.Windows.Forms.Button();
    this.cancelDialogButton = new System.Windows.Forms.Button();
    this.spareColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.spareColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
    this.linkedDataButton = new System.Windows.Forms.Button();
    System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
    System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
    this.mainTabs.SuspendLayout();
    this.generalTab.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconSix)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconFour)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconThree)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconTwo)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconOne)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.altNameIcon)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.generalIconTop)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.generalIconBottom)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.topRightIcon)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
    this.portsTab.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconFive)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.portsIconTop)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.portsIconBottom)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.availableGrid)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.assignedGrid)).BeginInit();
    this.snmpTab.SuspendLayout();
    this.SuspendLayout();
    // label1
    label1.AutoSize = true;
    label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    label1.Location = new System.Drawing.Point(24, 12);
    label1.Name = StringTable.GetString(-1790300814);
    label1.Size = new System.Drawing.Size(96, 15);
    label1.TabIndex = 0;
    label1.Text = StringTable.GetString(-1790363805);
    // label2
    label2.Location = new System.Drawing.Point(24, 165);
    label2.Name = StringTable.GetString(-1790177965);
    label2.Size = new System.Drawing.Size(170, 16);
    label2.TabIndex = 7;
    label2.Text = StringTable.GetString(-1790364102);
    // mainTabs
    this.mainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
    this.mainTabs.Controls.Add(this.generalTab);
    this.mainTabs.Controls.Add(this.portsTab);
    this.mainTabs.Controls.Add(this.snmpTab);
    this.mainTabs.Location = new System.Drawing.Point(3, 3);
    this.mainTabs.Name = StringTable.GetString(-1790091910);
    this.mainTabs.SelectedIndex = 0;
    this.mainTabs.Size = new System.Drawing.Size(733, 432);
    this.mainTabs.TabIndex = 0;
    // generalTab
    this.generalTab.BackColor = System.Drawing.SystemColors.Control;
    this.generalTab.Controls.Add(this.SideIconSix);
    this.generalTab.Controls.Add(this.SideIconFour);
    this.generalTab.Controls.Add(this.SideIconThree);
    this.generalTab.Controls.Add(this.SideIconTwo);
    this.generalTab.Controls.Add(this.SideIconOne);
    this.generalTab.Controls.Add(label2);
    this.generalTab.Controls.Add(this.altNameBox);
    this.generalTab.Controls.Add(this.altNameIcon);
    this.generalTab.Controls.Add(this.showAllCheckBox);
    this.generalTab.Controls.Add(this.generalIconTop);
    this.generalTab.Controls.Add(this.generalIconBottom);
    this.generalTab.Controls.Add(this.printFormatButton);
    this.generalTab.Controls.Add(this.printFormatCombo);
    this.generalTab.Controls.Add(this.printFormatLabel);
    this.generalTab.Controls.Add(this.printTypeButton);
    this.generalTab.Controls.Add(this.printTypeCombo);
    this.generalTab.Controls.Add(this.printTypeLabel);
    this.generalTab.Controls.Add(this.equipmentTypeButton);
    this.generalTab.Controls.Add(this.manufacturerButton);
    this.generalTab.Controls.Add(this.equipmentTypeCombo);
    this.generalTab.Controls.Add(this.manufacturerCombo);
    this.generalTab.Controls.Add(this.topRightIcon);
    this.generalTab.Controls.Add(this.addItemButton);
    this.generalTab.Controls.Add(this.itemsGrid);
    this.generalTab.Controls.Add(this.descriptionBox);
    this.generalTab.Controls.Add(this.descriptionLabel);
    this.generalTab.Controls.Add(this.headerCaptionLabel);
    this.generalTab.Controls.Add(label1);
    this.generalTab.Controls.Add(this.settingsSectionLabel);
    this.generalTab.Controls.Add(this.codeLabel);
    this.generalTab.Controls.Add(this.activeCheckBox);
    this.generalTab.Controls.Add(this.codeTextBox);
    this.generalTab.Controls.Add(this.nameLabel);
    this.generalTab.Controls.Add(this.nameTextBox);
    this.generalTab.Location = new System.Drawing.Point(4, 24);
    this.generalTab.Name = StringTable.GetString(-1790091964);
    this.generalTab.Padding = new System.Windows.Forms.Padding(3);
    this.generalTab.Size = new System.Drawing.Size(725, 404);
    this.generalTab.TabIndex = 0;
    this.generalTab.Text = StringTable.GetString(-1790091947);
    // SideIconSix
    this.SideIconSix.Image = LocalizedResources.GetBitmap174();
    this.SideIconSix.Location = new System.Drawing.Point(6, 62);
    this.SideIconSix.Name = StringTable.GetString(-1790092118);
    this.SideIconSix.Size = new System.Drawing.Size(16, 16);
    this.SideIconSix.TabIndex = 120;
    this.SideIconSix.TabStop = false;
    // SideIconFour
    this.SideIconFour.Image = LocalizedResources.GetBitmap157();
    this.SideIconFour.Location = new System.Drawing.Point(278, 180);
    this.SideIconFour.Name = StringTable.GetString(-1790084464);
    this.SideIconFour.Size = new System.Drawing.Size(16, 16);
    this.SideIconFour.TabIndex = 119;
    this.SideIconFour.TabStop = false;
    // SideIconThree
    this.SideIconThree.Image = LocalizedResources.GetBitmap129();
    this.SideIconThree.Location = new System.Drawing.Point(6, 269);
    this.SideIconThree.Name = StringTable.GetString(-1790084418);
    this.SideIconThree.Size = new System.Drawing.Size(16, 16);
    this.SideIconThree.TabIndex = 115;
    this.SideIconThree.TabStop = false;
    // SideIconTwo
    this.SideIconTwo.Image = LocalizedResources.GetBitmap136();
    this.SideIconTwo.Location = new System.Drawing.Point(6, 215);
    this.SideIconTwo.Name = StringTable.GetString(-1790226581);
    this.SideIconTwo.Size = new System.Drawing.Size(16, 16);
    this.SideIconTwo.TabIndex = 85;
    this.SideIconTwo.TabStop = false;
    // SideIconOne
    this.SideIconOne.Image = LocalizedResources.GetBitmap135();
    this.SideIconOne.Location = new System.Drawing.Point(6, 113);
    this.SideIconOne.Name = StringTable.GetString(-1790120717);
    this.SideIconOne.Size = new System.Drawing.Size(16, 16);
    this.SideIconOne.TabIndex = 108;
    this.SideIconOne.TabStop = false;
    // altNameBox
    this.altNameBox.AcceptsReturn = true;
    this.altNameBox.SetInitialText(null);
    this.altNameBox.SetForceHidden(false);
    this.altNameBox.Location = new System.Drawing.Point(6, 182);
    this.altNameBox.MaxLength = 13;
    this.altNameBox.Name = StringTable.GetString(-1790178249);
    this.altNameBox.SetDataKey(StringTable.GetString(-1790395179));
    this.altNameBox.Size = new System.Drawing.Size(253, 21);
    this.altNameBox.TabIndex = 8;
    // altNameIcon
    this.altNameIcon.Image = LocalizedResources.GetBitmap24();
    this.altNameIcon.Location = new System.Drawing.Point(6, 163);
    this.altNameIcon.Name = StringTable.GetString(-1790178276);
    this.altNameIcon.Size = new System.Drawing.Size(16, 16);
    this.altNameIcon.TabIndex = 107;
    this.altNameIcon.TabStop = false;
    // showAllCheckBox
    this.showAllCheckBox.AutoSize = true;
    this.showAllCheckBox.Checked = true;
    this.showAllCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
    this.showAllCheckBox.Location = new System.Drawing.Point(278, 147);
    this.showAllCheckBox.Name = StringTable.GetString(-1790092097);
    this.showAllCheckBox.Size = new System.Drawing.Size(224, 19);
    this.showAllCheckBox.TabIndex = 22;
    this.showAllCheckBox.Text = StringTable.GetString(-1790092140);
    this.showAllCheckBox.UseVisualStyleBackColor = true;
    this.showAllCheckBox.CheckedChanged += new System.EventHandler(this.ShowAllChanged);
    // generalIconTop
    this.generalIconTop.Image = LocalizedResources.GetBitmap199();
    this.generalIconTop.Location = new System.Drawing.Point(6, 12);
    this.generalIconTop.Name = StringTable.GetString(-1790304306);
    this.generalIconTop.Size = new System.Drawing.Size(16, 16);
    this.generalIconTop.TabIndex = 81;
    this.generalIconTop.TabStop = false;
    // generalIconBottom
    this.generalIconBottom.Image = LocalizedResources.GetBitmap127();
    this.generalIconBottom.Location = new System.Drawing.Point(6, 323);
    this.generalIconBottom.Name = StringTable.GetString(-1790088340);
    this.generalIconBottom.Size = new System.Drawing.Size(16, 16);
    this.generalIconBottom.TabIndex = 80;
    this.generalIconBottom.TabStop = false;
    // printFormatButton
    this.printFormatButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.printFormatButton.Image = LocalizedResources.GetBitmap133();
    this.printFormatButton.Location = new System.Drawing.Point(235, 341);
    this.printFormatButton.Name = StringTable.GetString(-1790088379);
    this.printFormatButton.Size = new System.Drawing.Size(24, 24);
    this.printFormatButton.TabIndex = 17;
    this.printFormatButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.printFormatButton.UseVisualStyleBackColor = true;
    this.printFormatButton.Click += new System.EventHandler(this.PrintFormatButtonClick);
    // printFormatCombo
    this.printFormatCombo.BackColor = System.Drawing.Color.White;
    this.printFormatCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    this.printFormatCombo.DropDownWidth = 220;
    this.printFormatCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.printFormatCombo.FormattingEnabled = true;
    this.printFormatCombo.Location = new System.Drawing.Point(6, 342);
    this.printFormatCombo.Margin = new System.Windows.Forms.Padding(0);
    this.printFormatCombo.MaxDropDownItems = 20;
    this.printFormatCombo.Name = StringTable.GetString(-1790088357);
    this.printFormatCombo.Size = new System.Drawing.Size(220, 22);
    this.printFormatCombo.TabIndex = 16;
    // printFormatLabel
    this.printFormatLabel.AutoSize = true;
    this.printFormatLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.printFormatLabel.Location = new System.Drawing.Point(24, 323);
    this.printFormatLabel.Name = StringTable.GetString(-1790088529);
    this.printFormatLabel.Size = new System.Drawing.Size(51, 15);
    this.printFormatLabel.TabIndex = 15;
    this.printFormatLabel.Text = StringTable.GetString(-1790157170);
    // printTypeButton
    this.printTypeButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.printTypeButton.Image = LocalizedResources.GetBitmap133();
    this.printTypeButton.Location = new System.Drawing.Point(235, 287);
    this.printTypeButton.Name = StringTable.GetString(-1790092071);
    this.printTypeButton.Size = new System.Drawing.Size(24, 24);
    this.printTypeButton.TabIndex = 14;
    this.printTypeButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.printTypeButton.UseVisualStyleBackColor = true;
    this.printTypeButton.Click += new System.EventHandler((o, e) => { EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Тип_печати, ref printTypeCombo); });
    // printTypeCombo
    this.printTypeCombo.BackColor = System.Drawing.Color.White;
    this.printTypeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    this.printTypeCombo.DropDownWidth = 220;
    this.printTypeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.printTypeCombo.FormattingEnabled = true;
    this.printTypeCombo.Location = new System.Drawing.Point(6, 288);
    this.printTypeCombo.Margin = new System.Windows.Forms.Padding(0);
    this.printTypeCombo.MaxDropDownItems = 20;
    this.printTypeCombo.Name = StringTable.GetString(-1790092240);
    this.printTypeCombo.Size = new System.Drawing.Size(220, 22);
    this.printTypeCombo.TabIndex = 13;
    // printTypeLabel
    this.printTypeLabel.AutoSize = true;
    this.printTypeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.printTypeLabel.Location = new System.Drawing.Point(24, 269);
    this.printTypeLabel.Name = StringTable.GetString(-1790092279);
    this.printTypeLabel.Size = new System.Drawing.Size(69, 15);
    this.printTypeLabel.TabIndex = 12;
    this.printTypeLabel.Text = StringTable.GetString(-1790372474);
    // equipmentTypeButton
    this.equipmentTypeButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.equipmentTypeButton.Image = LocalizedResources.GetBitmap133();
    this.equipmentTypeButton.Location = new System.Drawing.Point(235, 233);
    this.equipmentTypeButton.Name = StringTable.GetString(-1790092260);
    this.equipmentTypeButton.Size = new System.Drawing.Size(24, 24);
    this.equipmentTypeButton.TabIndex = 11;
    this.equipmentTypeButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.equipmentTypeButton.UseVisualStyleBackColor = true;
    this.equipmentTypeButton.Click += new System.EventHandler(this.EquipmentTypeButtonClick);
    // manufacturerButton
    this.manufacturerButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.manufacturerButton.Image = LocalizedResources.GetBitmap133();
    this.manufacturerButton.Location = new System.Drawing.Point(235, 29);
    this.manufacturerButton.Name = StringTable.GetString(-1790085003);
    this.manufacturerButton.Size = new System.Drawing.Size(24, 24);
    this.manufacturerButton.TabIndex = 2;
    this.manufacturerButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.manufacturerButton.UseVisualStyleBackColor = true;
    this.manufacturerButton.Click += new System.EventHandler((o, e) => { EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Производитель, ref manufacturerCombo); });
    // equipmentTypeCombo
    this.equipmentTypeCombo.BackColor = System.Drawing.Color.White;
    this.equipmentTypeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    this.equipmentTypeCombo.DropDownWidth = 220;
    this.equipmentTypeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.equipmentTypeCombo.FormattingEnabled = true;
    this.equipmentTypeCombo.Location = new System.Drawing.Point(6, 234);
    this.equipmentTypeCombo.Margin = new System.Windows.Forms.Padding(0);
    this.equipmentTypeCombo.MaxDropDownItems = 20;
    this.equipmentTypeCombo.Name = StringTable.GetString(-1790092169);
    this.equipmentTypeCombo.Size = new System.Drawing.Size(220, 22);
    this.equipmentTypeCombo.TabIndex = 10;
    this.equipmentTypeCombo.SelectedIndexChanged += new System.EventHandler(this.DeviceTypeChanged);
    // manufacturerCombo
    this.manufacturerCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
    this.manufacturerCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    this.manufacturerCombo.DropDownWidth = 220;
    this.manufacturerCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.manufacturerCombo.FormattingEnabled = true;
    this.manufacturerCombo.SetRequiredFlag(true);
    this.manufacturerCombo.Location = new System.Drawing.Point(6, 30);
    this.manufacturerCombo.Margin = new System.Windows.Forms.Padding(0);
    this.manufacturerCombo.MaxDropDownItems = 20;
    this.manufacturerCombo.Name = StringTable.GetString(-1790085045);
    this.manufacturerCombo.Size = new System.Drawing.Size(220, 22);
    this.manufacturerCombo.TabIndex = 1;
    this.manufacturerCombo.SelectedIndexChanged += new System.EventHandler((o, e) => { ModelNameChanged(this, e); NameChanged(this, e); });
    // topRightIcon
    this.topRightIcon.BackgroundImage = LocalizedResources.GetBitmap55();
    this.topRightIcon.Location = new System.Drawing.Point(278, 12);
    this.topRightIcon.Name = StringTable.GetString(-1790300912);
    this.topRightIcon.Size = new System.Drawing.Size(16, 16);
    this.topRightIcon.TabIndex = 73;
    this.topRightIcon.TabStop = false;
    // addItemButton
    this.addItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.addItemButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.addItemButton.Image = LocalizedResources.GetBitmap133();
    this.addItemButton.Location = new System.Drawing.Point(695, 7);
    this.addItemButton.Name = StringTable.GetString(-1790092212);
    this.addItemButton.Size = new System.Drawing.Size(24, 24);
    this.addItemButton.TabIndex = 20;
    this.addItemButton.UseVisualStyleBackColor = true;
    this.addItemButton.Click += new System.EventHandler((o, e) =>
    {
        EditDialog dialog = new EditDialog();
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
        RecordEntry entry = new RecordEntry();
        entry.WithId(RecordEntry.GetMaxId());
        itemsGrid.RowCount++;
        itemsGrid.Rows[itemsGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = entry.recordId;
        itemsGrid.Rows[itemsGrid.RowCount - 1].Cells[StringTable.GetString(-1790356297)].Value = entry.recordName;
        suppressCellEvents = true;
        itemsGrid.Rows[itemsGrid.RowCount - 1].Cells[StringTable.GetString(-1790340935)].Value = true;
        suppressCellEvents = false;
    });
    // itemsGrid
    this.itemsGrid.AllowUserToAddRows = false;
    this.itemsGrid.AllowUserToDeleteRows = false;
    this.itemsGrid.AllowUserToResizeColumns = false;
    this.itemsGrid.AllowUserToResizeRows = false;
    this.itemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
    this.itemsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.itemSelectColumn,
        this.itemIdColumn,
        this.itemTitleColumn});
    this.itemsGrid.Location = new System.Drawing.Point(278, 34);
    this.itemsGrid.Name = StringTable.GetString(-1790271728);
    this.itemsGrid.RowHeadersVisible = false;
    this.itemsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
    this.itemsGrid.Size = new System.Drawing.Size(441, 107);
    this.itemsGrid.TabIndex = 21;
    this.itemsGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.ItemsGridCellBeginEdit);
    this.itemsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ItemsGridCellValueChanged);
    // itemSelectColumn
    this.itemSelectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
    this.itemSelectColumn.HeaderText = string.Empty;
    this.itemSelectColumn.Name = StringTable.GetString(-1790340935);
    this.itemSelectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
    this.itemSelectColumn.Width = 5;
    // itemIdColumn
    this.itemIdColumn.HeaderText = string.Empty;
    this.itemIdColumn.Name = StringTable.GetString(-1790399220);
    this.itemIdColumn.Visible = false;
    // itemTitleColumn
    this.itemTitleColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    this.itemTitleColumn.HeaderText = StringTable.GetString(-1790408648);
    this.itemTitleColumn.Name = StringTable.GetString(-1790356297);
    this.itemTitleColumn.ReadOnly = true;
    this.itemTitleColumn.Width = 119;
    // descriptionBox
    this.descriptionBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
    this.descriptionBox.SetInitialText(null);
    this.descriptionBox.SetForceHidden(false);
    this.descriptionBox.Location = new System.Drawing.Point(278, 197);
    this.descriptionBox.Multiline = true;
    this.descriptionBox.Name = StringTable.GetString(-1790274833);
    this.descriptionBox.SetDataKey(string.Empty);
    this.descriptionBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
    this.descriptionBox.Size = new System.Drawing.Size(441, 199);
    this.descriptionBox.TabIndex = 24;
    // descriptionLabel
    this.descriptionLabel.AutoSize = true;
    this.descriptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.descriptionLabel.Location = new System.Drawing.Point(24, 215);
    this.descriptionLabel.Name = StringTable.GetString(-1790300747);
    this.descriptionLabel.Size = new System.Drawing.Size(111, 15);
    this.descriptionLabel.TabIndex = 9;
    this.descriptionLabel.Text = StringTable.GetString(-1790372447);
    // headerCaptionLabel
    this.headerCaptionLabel.AutoSize = true;
    this.headerCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.headerCaptionLabel.Location = new System.Drawing.Point(296, 12);
    this.headerCaptionLabel.Name = StringTable.GetString(-1790091354);
    this.headerCaptionLabel.Size = new System.Drawing.Size(60, 15);
    this.headerCaptionLabel.TabIndex = 19;
    this.headerCaptionLabel.Text = StringTable.GetString(-1790091334);
    // settingsSectionLabel
    this.settingsSectionLabel.AutoSize = true;
    this.settingsSectionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.settingsSectionLabel.Location = new System.Drawing.Point(294, 180);
    this.settingsSectionLabel.Name = StringTable.GetString(-1790259502);
    this.settingsSectionLabel.Size = new System.Drawing.Size(80, 15);
    this.settingsSectionLabel.TabIndex = 23;
    this.settingsSectionLabel.Text = StringTable.GetString(-1790365255);
    // codeLabel
    this.codeLabel.Location = new System.Drawing.Point(24, 113);
    this.codeLabel.Name = StringTable.GetString(-1790303628);
    this.codeLabel.Size = new System.Drawing.Size(234, 16);
    this.codeLabel.TabIndex = 5;
    this.codeLabel.Text = StringTable.GetString(-1790363982);
    // activeCheckBox
    this.activeCheckBox.AutoSize = true;
    this.activeCheckBox.Location = new System.Drawing.Point(6, 377);
    this.activeCheckBox.Name = StringTable.GetString(-1790091373);
    this.activeCheckBox.Size = new System.Drawing.Size(128, 19);
    this.activeCheckBox.TabIndex = 18;
    this.activeCheckBox.Text = StringTable.GetString(-1790372414);
    this.activeCheckBox.UseVisualStyleBackColor = true;
    // codeTextBox
    this.codeTextBox.SetInitialText(null);
    this.codeTextBox.SetForceHidden(false);
    this.codeTextBox.Location = new System.Drawing.Point(6, 131);
    this.codeTextBox.Name = StringTable.GetString(-1790084440);
    this.codeTextBox.SetDataKey(string.Empty);
    this.codeTextBox.Size = new System.Drawing.Size(253, 21);
    this.codeTextBox.TabIndex = 6;
    this.codeTextBox.TextChanged += new System.EventHandler(this.ModelNameChanged);
    // nameLabel
    this.nameLabel.Location = new System.Drawing.Point(24, 62);
    this.nameLabel.Name = StringTable.GetString(-1790408532);
    this.nameLabel.Size = new System.Drawing.Size(128, 16);
    this.nameLabel.TabIndex = 3;
    this.nameLabel.Text = StringTable.GetString(-1790375366);
    // nameTextBox
    this.nameTextBox.AcceptsReturn = true;
    this.nameTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
    this.nameTextBox.SetInitialText(null);
    this.nameTextBox.SetForceHidden(false);
    this.nameTextBox.SetShowClearButton(true);
    this.nameTextBox.Location = new System.Drawing.Point(6, 80);
    this.nameTextBox.Name = StringTable.GetString(-1790259540);
    this.nameTextBox.SetDataKey(string.Empty);
    this.nameTextBox.Size = new System.Drawing.Size(253, 21);
    this.nameTextBox.TabIndex = 4;
    this.nameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
    // portsTab
    this.portsTab.BackColor = System.Drawing.SystemColors.Control;
    this.portsTab.Controls.Add(this.SideIconFive);
    this.portsTab.Controls.Add(this.exactSearchCheckBox);
    this.portsTab.Controls.Add(this.portsIconTop);
    this.portsTab.Controls.Add(this.portsIconBottom);
    this.portsTab.Controls.Add(this.addFromDialogButton);
    this.portsTab.Controls.Add(this.availableListLabel);
    this.portsTab.Controls.Add(this.addRowButton);
    this.portsTab.Controls.Add(this.portsTitleLabel);
    this.portsTab.Controls.Add(this.assignedOnlyCheckBox);
    this.portsTab.Controls.Add(this.availableGrid);
    this.portsTab.Controls.Add(this.assignedGrid);
    this.portsTab.Controls.Add(this.assignAllButton);
    this.portsTab.Controls.Add(this.searchBox);
    this.portsTab.Location = new System.Drawing.Point(4, 24);
    this.portsTab.Name = StringTable.GetString(-1790091289);
    this.portsTab.Padding = new System.Windows.Forms.Padding(3);
    this.portsTab.Size = new System.Drawing.Size(725, 404);
    this.portsTab.TabIndex = 1;
    this.portsTab.Text = StringTable.GetString(-1790091273);
    // SideIconFive
    this.SideIconFive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.SideIconFive.Image = LocalizedResources.GetBitmap119();
    this.SideIconFive.Location = new System.Drawing.Point(428, 37);
    this.SideIconFive.Name = StringTable.GetString(-1790084382);
    this.SideIconFive.Size = new System.Drawing.Size(16, 16);
    this.SideIconFive.TabIndex = 120;
    this.SideIconFive.TabStop = false;
    // exactSearchCheckBox
    this.exactSearchCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.exactSearchCheckBox.AutoSize = true;
    this.exactSearchCheckBox.Location = new System.Drawing.Point(428, 380);
    this.exactSearchCheckBox.Name = StringTable.GetString(-1790091510);
    this.exactSearchCheckBox.Size = new System.Drawing.Size(224, 19);
    this.exactSearchCheckBox.TabIndex = 10;
    this.exactSearchCheckBox.Text = StringTable.GetString(-1790092140);
    this.exactSearchCheckBox.UseVisualStyleBackColor = true;
    this.exactSearchCheckBox.CheckedChanged += new System.EventHandler(this.ExactSearchChanged);
    // portsIconTop
    this.portsIconTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.portsIconTop.Image = LocalizedResources.GetBitmap38();
    this.portsIconTop.Location = new System.Drawing.Point(428, 12);
    this.portsIconTop.Name = StringTable.GetString(-1790305453);
    this.portsIconTop.Size = new System.Drawing.Size(16, 16);
    this.portsIconTop.TabIndex = 82;
    this.portsIconTop.TabStop = false;
    // portsIconBottom
    this.portsIconBottom.Image = LocalizedResources.GetBitmap100();
    this.portsIconBottom.Location = new System.Drawing.Point(6, 12);
    this.portsIconBottom.Name = StringTable.GetString(-1790305627);
    this.portsIconBottom.Size = new System.Drawing.Size(16, 16);
    this.portsIconBottom.TabIndex = 82;
    this.portsIconBottom.TabStop = false;
    // addFromDialogButton
    this.addFromDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.addFromDialogButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.addFromDialogButton.Image = LocalizedResources.GetBitmap133();
    this.addFromDialogButton.Location = new System.Drawing.Point(695, 7);
    this.addFromDialogButton.Name = StringTable.GetString(-1790091490);
    this.addFromDialogButton.Size = new System.Drawing.Size(24, 24);
    this.addFromDialogButton.TabIndex = 6;
    this.addFromDialogButton.UseVisualStyleBackColor = true;
    this.addFromDialogButton.Click += new System.EventHandler(this.AddFromDialogClick);
    // availableListLabel
    this.availableListLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.availableListLabel.AutoSize = true;
    this.availableListLabel.Location = new System.Drawing.Point(446, 12);
    this.availableListLabel.Name = StringTable.GetString(-1790305440);
    this.availableListLabel.Size = new System.Drawing.Size(138, 15);
    this.availableListLabel.TabIndex = 5;
    this.availableListLabel.Text = StringTable.GetString(-1790219816);
    // addRowButton
    this.addRowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.addRowButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.addRowButton.Image = LocalizedResources.GetBitmap133();
    this.addRowButton.Location = new System.Drawing.Point(392, 7);
    this.addRowButton.Name = StringTable.GetString(-1790091403);
    this.addRowButton.Size = new System.Drawing.Size(24, 24);
    this.addRowButton.TabIndex = 2;
    this.addRowButton.UseVisualStyleBackColor = true;
    this.addRowButton.Click += new System.EventHandler((o, e) =>
    {
        ItemSelectionForm dialog = new ItemSelectionForm();
        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
        ReportRecord format = ReportRecord.CreateFromFirst();
        assignedGrid.Rows.Insert(formatRowCount, new object[] { true, format.Id, format.Name });
        if (format.Id < 0) assignedGrid.Rows[formatRowCount].DefaultCellStyle.BackColor = Palette.HighlightTint;
        formatRowCount++;
    });
    // portsTitleLabel
    this.portsTitleLabel.AutoSize = true;
    this.portsTitleLabel.Location = new System.Drawing.Point(24, 12);
    this.portsTitleLabel.Name = StringTable.GetString(-1790274876);
    this.portsTitleLabel.Size = new System.Drawing.Size(44, 15);
    this.portsTitleLabel.TabIndex = 0;
    this.portsTitleLabel.Text = StringTable.GetString(-1790091452);
    // assignedOnlyCheckBox
    this.assignedOnlyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.assignedOnlyCheckBox.AutoSize = true;
    this.assignedOnlyCheckBox.Location = new System.Drawing.Point(6, 380);
    this.assignedOnlyCheckBox.Name = StringTable.GetString(-1790091433);
    this.assignedOnlyCheckBox.Size = new System.Drawing.Size(194, 19);
    this.assignedOnlyCheckBox.TabIndex = 4;
    this.assignedOnlyCheckBox.Text = StringTable.GetString(-1790091608);
    this.assignedOnlyCheckBox.UseVisualStyleBackColor = true;
    this.assignedOnlyCheckBox.CheckedChanged += new System.EventHandler(this.AssignedOnlyChanged);
    // availableGrid
    this.availableGrid.AllowDrop = true;
    this.availableGrid.AllowUserToAddRows = false;
    this.availableGrid.AllowUserToDeleteRows = false;
    this.availableGrid.AllowUserToResizeColumns = false;
    this.availableGrid.AllowUserToResizeRows = false;
    this.availableGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Right)));
    this.availableGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.availableGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.availableGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.availableIdColumn,
        this.availableDescriptionColumn,
        this.availableFlagColumn});
    this.availableGrid.Location = new System.Drawing.Point(427, 61);
    this.availableGrid.Name = StringTable.GetString(-1790220025);
    this.availableGrid.ReadOnly = true;
    this.availableGrid.RowHeadersVisible = false;
    this.availableGrid.Size = new System.Drawing.Size(292, 313);
    this.availableGrid.TabIndex = 9;
    this.availableGrid.DragDrop += new System.Windows.Forms.DragEventHandler((o, f) =>
    {// возврат элемента из выбранных в общий список
        DragPayload payload = (DragPayload)f.Data.GetData(typeof(DragPayload));
        if (!payload.FromAssigned) return;
        DataGridViewRow row = GridHelper.FindRowByKey(assignedGrid, StringTable.GetString(-1790093498), payload.ItemId);
        if (row == null) return;
        assignedGrid.Rows.Remove(row);
        ShowRowById(ref availableGrid, payload.ItemId, StringTable.GetString(-1790238911));
        RemoveItemFromTrays(payload.ItemId);
    });
    this.availableGrid.DragEnter += new System.Windows.Forms.DragEventHandler((o, f) => { f.Effect = DragDropEffects.None; });
    this.availableGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AvailableGridMouseDown);
    // availableIdColumn
    this.availableIdColumn.HeaderText = StringTable.GetString(-1790238911);
    this.availableIdColumn.Name = StringTable.GetString(-1790238911);
    this.availableIdColumn.ReadOnly = true;
    this.availableIdColumn.Visible = false;
    // availableDescriptionColumn
    this.availableDescriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.availableDescriptionColumn.DefaultCellStyle = dataGridViewCellStyle8;
    this.availableDescriptionColumn.HeaderText = StringTable.GetString(-1790408648);
    this.availableDescriptionColumn.Name = StringTable.GetString(-1790220008);
    this.availableDescriptionColumn.ReadOnly = true;
    // availableFlagColumn
    this.availableFlagColumn.HeaderText = StringTable.GetString(-1790094511);
    this.availableFlagColumn.Name = StringTable.GetString(-1790094511);
    this.availableFlagColumn.ReadOnly = true;
    this.availableFlagColumn.Visible = false;
    // assignedGrid
    this.assignedGrid.AllowDrop = true;
    this.assignedGrid.AllowUserToAddRows = false;
    this.assignedGrid.AllowUserToDeleteRows = false;
    this.assignedGrid.AllowUserToResizeRows = false;
    this.assignedGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
    this.assignedGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
    this.assignedGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    this.assignedGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.selectColumn,
        this.assignedItemIdColumn,
        this.markerColumn,
        this.primaryIdColumn,
        this.chainColumn,
        this.recordIdColumn,
        this.namesColumn});
    this.assignedGrid.Location = new System.Drawing.Point(6, 37);
    this.assignedGrid.MultiSelect = false;
    this.assignedGrid.Name = StringTable.GetString(-1790091545);
    this.assignedGrid.RowHeadersVisible = false;
    this.assignedGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
    this.assignedGrid.Size = new System.Drawing.Size(410, 337);
    this.assignedGrid.TabIndex = 3;
    this.assignedGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler((o, f) =>
    {
        if (f.ColumnIndex != markerColumn.Index || f.RowIndex < formatRowCount) return;
        f.AdvancedBorderStyle.Bottom = System.Windows.Forms.DataGridViewAdvancedCellBorderStyle.None;
    });
    this.assignedGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.AssignedGridDragDrop);
    this.assignedGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.AssignedGridDragEnter);
    this.assignedGrid.DragOver += new System.Windows.Forms.DragEventHandler((o, f) =>
    {
        System.Drawing.Point point = assignedGrid.PointToClient(new System.Drawing.Point(f.X, f.Y));
        int rowIndex = assignedGrid.HitTest(point.X, point.Y).RowIndex;
        if (assignedOnlyCheckBox.Checked) { f.Effect = DragDropEffects.None; return; }
        DragPayload payload = (DragPayload)f.Data.GetData(typeof(DragPayload));
        if (rowIndex == -1 && !payload.FromAssigned) f.Effect = DragDropEffects.Copy;
        else if (rowIndex == -1) f.Effect = DragDropEffects.None;
        else if (rowIndex < formatRowCount)
        {
            if (!IsCompatible(ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790094947)].Value, 0L), payload.ItemId)) f.Effect = DragDropEffects.None; else f.Effect = DragDropEffects.Copy;
        }
        else f.Effect = payload.FromAssigned ? DragDropEffects.None : DragDropEffects.Copy;
    });
    this.assignedGrid.MouseDown += new System.Windows.Forms.MouseEventHandler((o, f) =>
    {
        int rowIndex = assignedGrid.HitTest(f.X, f.Y).RowIndex;
        int columnIndex = assignedGrid.HitTest(f.X, f.Y).ColumnIndex;
        if (rowIndex < 0 && columnIndex < 0 && f.Clicks == 2) { addRowButton.PerformClick(); return; }
        if (assignedOnlyCheckBox.Checked) return;
        if (rowIndex >= 0) assignedGrid.Rows[rowIndex].Selected = true;
        if (f.Button == MouseButtons.Right && columnIndex == namesColumn.Index && rowIndex >= formatRowCount)
        {
            ShowItemMenu(rowIndex);
        }
        else if (columnIndex != namesColumn.Index || rowIndex < formatRowCount)
        {
            if (f.Button == MouseButtons.Right & rowIndex <= formatRowCount - 1) ShowTrayMenu(rowIndex);
        }
        else
        { // запуск DD
            DragPayload payload = default(DragPayload);
            payload.FromAssigned = true;
            payload.ItemId = ValueConverter.ToInt64(assignedGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790093498)].Value, 0L);
            assignedGrid.CurrentCell = null;
            assignedGrid.DoDragDrop(payload, DragDropEffects.Copy);
            dragItemId = 0;
        }
    });
    // selectColumn
    this.selectColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
    this.selectColumn.HeaderText = string.Empty;
    this.selectColumn.Name = StringTable.GetString(-1790096679);
    this.selectColumn.Width = 25;
    // assignedItemIdColumn
    this.assignedItemIdColumn.HeaderText = StringTable.GetString(-1790094947);
    this.assignedItemIdColumn.Name = StringTable.GetString(-1790094947);
    this.assignedItemIdColumn.ReadOnly = true;
    this.assignedItemIdColumn.Visible = false;
    // markerColumn
    this.markerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.markerColumn.DefaultCellStyle = dataGridViewCellStyle13;
    this.markerColumn.HeaderText = StringTable.GetString(-1790408648);
    this.markerColumn.Name = StringTable.GetString(-1790094370);
    this.markerColumn.ReadOnly = true;
    this.markerColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // primaryIdColumn
    this.primaryIdColumn.HeaderText = StringTable.GetString(-1790332158);
    this.primaryIdColumn.Name = StringTable.GetString(-1790094864);
    this.primaryIdColumn.ReadOnly = true;
    this.primaryIdColumn.Visible = false;
    // chainColumn
    this.chainColumn.HeaderText = StringTable.GetString(-1790091532);
    this.chainColumn.Name = StringTable.GetString(-1790096854);
    this.chainColumn.ReadOnly = true;
    this.chainColumn.Visible = false;
    // recordIdColumn
    this.recordIdColumn.HeaderText = StringTable.GetString(-1790093498);
    this.recordIdColumn.Name = StringTable.GetString(-1790093498);
    this.recordIdColumn.ReadOnly = true;
    this.recordIdColumn.Visible = false;
    // namesColumn
    this.namesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.namesColumn.DefaultCellStyle = dataGridViewCellStyle25;
    this.namesColumn.HeaderText = StringTable.GetString(-1790219816);
    this.namesColumn.Name = StringTable.GetString(-1790095213);
    this.namesColumn.ReadOnly = true;
    this.namesColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // assignAllButton
    this.assignAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.assignAllButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.assignAllButton.Image = LocalizedResources.GetBitmap200();
    this.assignAllButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.assignAllButton.Location = new System.Drawing.Point(108, 6);
    this.assignAllButton.Name = StringTable.GetString(-1790091578);
    this.assignAllButton.Size = new System.Drawing.Size(278, 25);
    this.assignAllButton.TabIndex = 1;
    this.assignAllButton.Text = StringTable.GetString(-1790091559);
    this.assignAllButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.assignAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.assignAllButton.UseVisualStyleBackColor = true;
    this.assignAllButton.Click += new System.EventHandler((o, e) =>
    {// распределение видимых элементов по совместимым форматам
        if (assignedOnlyCheckBox.Checked) assignedOnlyCheckBox.Checked = false;
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            if (!assignedGrid.Rows[i].Visible) continue;
            long itemId = ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value, 0L);
            for (int j = 0; j <= formatRowCount - 1; j++)
            {
                if (!ValueConverter.ToBool(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096679)].Value)) continue;
                long formatId = ValueConverter.ToInt64(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790094947)].Value, 0L);
                if (!IsCompatible(formatId, itemId)) continue;
                assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096854)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096854)].Value), itemId.ToString(), StringTable.GetString(-1790407409));
                assignedGrid.Rows[j].Cells[StringTable.GetString(-1790095213)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790095213)].Value), DbRecord.GetCategoryById(itemId), StringTable.GetString(-1790400107));
                assignedGrid.Rows[i].Visible = false;
                UpdateDefaultTray(j);
                break;
            }
        }
        for (int i = formatRowCount; i <= assignedGrid.RowCount - 1; i++)
        {
            if (!assignedGrid.Rows[i].Visible) continue;
            long itemId = ValueConverter.ToInt64(assignedGrid.Rows[i].Cells[StringTable.GetString(-1790093498)].Value, 0L);
            for (int j = 0; j <= formatRowCount - 1; j++)
            {
                if (ValueConverter.ToBool(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096679)].Value)) continue;
                long formatId = ValueConverter.ToInt64(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790094947)].Value, 0L);
                if (!IsCompatible(formatId, itemId)) continue;
                assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096854)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096854)].Value), itemId.ToString(), StringTable.GetString(-1790407409));
                assignedGrid.Rows[j].Cells[StringTable.GetString(-1790095213)].Value = StringUtils.JoinWithSeparator(ValueConverter.ToStringOrEmpty(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790095213)].Value), DbRecord.GetCategoryById(itemId), StringTable.GetString(-1790400107));
                assignedGrid.Rows[j].Visible = true;
                assignedGrid.Rows[i].Visible = false;
                UpdateDefaultTray(j);
                break;
            }
        }
        for (int j = 0; j <= formatRowCount - 1; j++) if (assignedGrid.Rows[j].Visible && !ValueConverter.ToBool(assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096679)].Value)) assignedGrid.Rows[j].Cells[StringTable.GetString(-1790096679)].Value = true;
        UpdateMarkers();
    });
    // searchBox
    this.searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.searchBox.BackColor = System.Drawing.Color.White;
    this.searchBox.SetInitialText(null);
    this.searchBox.SetForceHidden(false);
    this.searchBox.Location = new System.Drawing.Point(450, 34);
    this.searchBox.Name = StringTable.GetString(-1790091672);
    this.searchBox.SetDataKey(string.Empty);
    this.searchBox.Size = new System.Drawing.Size(269, 21);
    this.searchBox.TabIndex = 8;
    this.searchBox.TextChanged += new System.EventHandler(this.SearchTextChanged);
    // snmpTab
    this.snmpTab.BackColor = System.Drawing.SystemColors.Control;
    this.snmpTab.Controls.Add(this.modelRevisionLabel);
    this.snmpTab.Controls.Add(this.modelRevisionBox);
    this.snmpTab.Controls.Add(this.modelCodeLabel);
    this.snmpTab.Controls.Add(this.modelCodeBox);
    this.snmpTab.Controls.Add(this.modelNameLabel);
    this.snmpTab.Controls.Add(this.modelNameBox);
    this.snmpTab.Controls.Add(this.modelListButton);
    this.snmpTab.Controls.Add(this.copyCodeButton);
    this.snmpTab.Controls.Add(this.copyNameButton);
    this.snmpTab.Controls.Add(this.snmpProfileButton);
    this.snmpTab.Controls.Add(this.snmpProfileCombo);
    this.snmpTab.Controls.Add(this.snmpProfileLabel);
    this.snmpTab.Location = new System.Drawing.Point(4, 24);
    this.snmpTab.Name = StringTable.GetString(-1790091649);
    this.snmpTab.Size = new System.Drawing.Size(725, 404);
    this.snmpTab.TabIndex = 2;
    this.snmpTab.Text = StringTable.GetString(-1790091700);
    // modelRevisionLabel
    this.modelRevisionLabel.Location = new System.Drawing.Point(6, 160);
    this.modelRevisionLabel.Name = StringTable.GetString(-1790057432);
    this.modelRevisionLabel.Size = new System.Drawing.Size(349, 16);
    this.modelRevisionLabel.TabIndex = 19;
    this.modelRevisionLabel.Text = StringTable.GetString(-1790091687);
    // modelRevisionBox
    this.modelRevisionBox.SetInitialText(null);
    this.modelRevisionBox.SetForceHidden(false);
    this.modelRevisionBox.Location = new System.Drawing.Point(6, 177);
    this.modelRevisionBox.Name = StringTable.GetString(-1790092828);
    this.modelRevisionBox.SetDataKey(string.Empty);
    this.modelRevisionBox.Size = new System.Drawing.Size(349, 21);
    this.modelRevisionBox.TabIndex = 20;
    // modelCodeLabel
    this.modelCodeLabel.Location = new System.Drawing.Point(6, 109);
    this.modelCodeLabel.Name = StringTable.GetString(-1790406802);
    this.modelCodeLabel.Size = new System.Drawing.Size(349, 16);
    this.modelCodeLabel.TabIndex = 17;
    this.modelCodeLabel.Text = StringTable.GetString(-1790092808);
    // modelCodeBox
    this.modelCodeBox.SetInitialText(null);
    this.modelCodeBox.SetForceHidden(false);
    this.modelCodeBox.Location = new System.Drawing.Point(6, 126);
    this.modelCodeBox.Name = StringTable.GetString(-1790093007);
    this.modelCodeBox.SetDataKey(string.Empty);
    this.modelCodeBox.Size = new System.Drawing.Size(349, 21);
    this.modelCodeBox.TabIndex = 18;
    // modelNameLabel
    this.modelNameLabel.Location = new System.Drawing.Point(6, 60);
    this.modelNameLabel.Name = StringTable.GetString(-1790406681);
    this.modelNameLabel.Size = new System.Drawing.Size(128, 16);
    this.modelNameLabel.TabIndex = 15;
    this.modelNameLabel.Text = StringTable.GetString(-1790093049);
    // modelNameBox
    this.modelNameBox.SetInitialText(null);
    this.modelNameBox.SetForceHidden(false);
    this.modelNameBox.Location = new System.Drawing.Point(6, 77);
    this.modelNameBox.Name = StringTable.GetString(-1790092942);
    this.modelNameBox.SetDataKey(string.Empty);
    this.modelNameBox.Size = new System.Drawing.Size(349, 21);
    this.modelNameBox.TabIndex = 16;
    // modelListButton
    this.modelListButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.modelListButton.Location = new System.Drawing.Point(361, 75);
    this.modelListButton.Name = StringTable.GetString(-1790092986);
    this.modelListButton.Size = new System.Drawing.Size(24, 24);
    this.modelListButton.TabIndex = 14;
    this.modelListButton.Text = StringTable.GetString(-1790275002);
    this.modelListButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.modelListButton.UseVisualStyleBackColor = true;
    this.modelListButton.Visible = false;
    this.modelListButton.Click += new System.EventHandler(this.SnmpHistoryClick);
    // copyCodeButton
    this.copyCodeButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.copyCodeButton.Image = LocalizedResources.GetBitmap126();
    this.copyCodeButton.Location = new System.Drawing.Point(391, 124);
    this.copyCodeButton.Name = StringTable.GetString(-1790093152);
    this.copyCodeButton.Size = new System.Drawing.Size(24, 24);
    this.copyCodeButton.TabIndex = 14;
    this.copyCodeButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.copyCodeButton.UseVisualStyleBackColor = true;
    this.copyCodeButton.Visible = false;
    this.copyCodeButton.Click += new System.EventHandler((o, e)=> { modelCodeBox.Text = codeTextBox.Text; });
    // copyNameButton
    this.copyNameButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.copyNameButton.Image = LocalizedResources.GetBitmap126();
    this.copyNameButton.Location = new System.Drawing.Point(361, 124);
    this.copyNameButton.Name = StringTable.GetString(-1790093123);
    this.copyNameButton.Size = new System.Drawing.Size(24, 24);
    this.copyNameButton.TabIndex = 14;
    this.copyNameButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.copyNameButton.UseVisualStyleBackColor = true;
    this.copyNameButton.Visible = false;
    this.copyNameButton.Click += new System.EventHandler((o, e)=> { modelCodeBox.Text = nameTextBox.Text; });
    // snmpProfileButton
    this.snmpProfileButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.snmpProfileButton.Image = LocalizedResources.GetBitmap133();
    this.snmpProfileButton.Location = new System.Drawing.Point(331, 25);
    this.snmpProfileButton.Name = StringTable.GetString(-1790093161);
    this.snmpProfileButton.Size = new System.Drawing.Size(24, 24);
    this.snmpProfileButton.TabIndex = 14;
    this.snmpProfileButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
    this.snmpProfileButton.UseVisualStyleBackColor = true;
    this.snmpProfileButton.Click += new System.EventHandler((o, e) => { EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Профиль_SNMP, ref snmpProfileCombo); });
    // snmpProfileCombo
    this.snmpProfileCombo.BackColor = System.Drawing.Color.White;
    this.snmpProfileCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
    this.snmpProfileCombo.DropDownWidth = 322;
    this.snmpProfileCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
    this.snmpProfileCombo.FormattingEnabled = true;
    this.snmpProfileCombo.Location = new System.Drawing.Point(6, 26);
    this.snmpProfileCombo.Margin = new System.Windows.Forms.Padding(0);
    this.snmpProfileCombo.MaxDropDownItems = 20;
    this.snmpProfileCombo.Name = StringTable.GetString(-1790093066);
    this.snmpProfileCombo.Size = new System.Drawing.Size(322, 22);
    this.snmpProfileCombo.TabIndex = 13;
    // snmpProfileLabel
    this.snmpProfileLabel.AutoSize = true;
    this.snmpProfileLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
    this.snmpProfileLabel.Location = new System.Drawing.Point(6, 8);
    this.snmpProfileLabel.Name = StringTable.GetString(-1790230102);
    this.snmpProfileLabel.Size = new System.Drawing.Size(60, 15);
    this.snmpProfileLabel.TabIndex = 12;
    this.snmpProfileLabel.Text = StringTable.GetString(-1790362250);
    // okButton
    this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.okButton.Location = new System.Drawing.Point(570, 441);
    this.okButton.Name = StringTable.GetString(-1790274861);
    this.okButton.Size = new System.Drawing.Size(80, 25);
    this.okButton.TabIndex = 2;
    this.okButton.Text = StringTable.GetString(-1790275037);
    this.okButton.Click += new System.EventHandler(this.SaveButtonClick);
    // cancelDialogButton
    this.cancelDialogButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
    this.cancelDialogButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.cancelDialogButton.Location = new System.Drawing.Point(656, 441);
    this.cancelDialogButton.Name = StringTable.GetString(-1790274567);
    this.cancelDialogButton.Size = new System.Drawing.Size(80, 25);
    this.cancelDialogButton.TabIndex = 4;
    this.cancelDialogButton.Text = StringTable.GetString(-1790274611);
    // spareColumn1
    this.spareColumn1.HeaderText = string.Empty;
    this.spareColumn1.Name = StringTable.GetString(-1790255167);
    this.spareColumn1.Visible = false;
    // spareColumn2
    this.spareColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    this.spareColumn2.HeaderText = StringTable.GetString(-1790408648);
    this.spareColumn2.Name = StringTable.GetString(-1790255328);
    this.spareColumn2.ReadOnly = true;
    // spareColumn3
    this.spareColumn3.HeaderText = StringTable.GetString(-1790238911);
    this.spareColumn3.Name = StringTable.GetString(-1790255357);
    this.spareColumn3.Visible = false;
    // spareColumn4
    this.spareColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.spareColumn4.DefaultCellStyle = dataGridViewCellStyle26;
    this.spareColumn4.HeaderText = StringTable.GetString(-1790408648);
    this.spareColumn4.Name = StringTable.GetString(-1790255262);
    // spareColumn5
    this.spareColumn5.HeaderText = StringTable.GetString(-1790094511);
    this.spareColumn5.Name = StringTable.GetString(-1790255291);
    this.spareColumn5.Visible = false;
    // spareColumn6
    this.spareColumn6.HeaderText = StringTable.GetString(-1790094947);
    this.spareColumn6.Name = StringTable.GetString(-1790255452);
    this.spareColumn6.ReadOnly = true;
    this.spareColumn6.Visible = false;
    // spareColumn7
    this.spareColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
    dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.spareColumn7.DefaultCellStyle = dataGridViewCellStyle27;
    this.spareColumn7.HeaderText = StringTable.GetString(-1790408648);
    this.spareColumn7.Name = StringTable.GetString(-1790255481);
    this.spareColumn7.ReadOnly = true;
    this.spareColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // spareColumn8
    this.spareColumn8.HeaderText = StringTable.GetString(-1790332158);
    this.spareColumn8.Name = StringTable.GetString(-1790301131);
    this.spareColumn8.ReadOnly = true;
    this.spareColumn8.Visible = false;
    // spareColumn9
    this.spareColumn9.HeaderText = StringTable.GetString(-1790091532);
    this.spareColumn9.Name = StringTable.GetString(-1790309754);
    this.spareColumn9.ReadOnly = true;
    this.spareColumn9.Visible = false;
    // spareColumn10
    this.spareColumn10.HeaderText = StringTable.GetString(-1790093498);
    this.spareColumn10.Name = StringTable.GetString(-1790309655);
    this.spareColumn10.ReadOnly = true;
    this.spareColumn10.Visible = false;
    // spareColumn11
    this.spareColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
    dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
    this.spareColumn11.DefaultCellStyle = dataGridViewCellStyle28;
    this.spareColumn11.HeaderText = StringTable.GetString(-1790219816);
    this.spareColumn11.Name = StringTable.GetString(-1790309843);
    this.spareColumn11.ReadOnly = true;
    this.spareColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
    // linkedDataButton
    this.linkedDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
    this.linkedDataButton.Image = LocalizedResources.GetBitmap200();
    this.linkedDataButton.Location = new System.Drawing.Point(3, 441);
    this.linkedDataButton.Name = StringTable.GetString(-1790093097);
    this.linkedDataButton.Size = new System.Drawing.Size(159, 25);
    this.linkedDataButton.TabIndex = 2;
    this.linkedDataButton.Text = StringTable.GetString(-1790093272);
    this.linkedDataButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
    this.linkedDataButton.Click += new System.EventHandler(this.LinkedDataClick);
    // DeviceEditForm
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.cancelDialogButton;
    this.ClientSize = new System.Drawing.Size(746, 478);
    this.Controls.Add(this.mainTabs);
    this.Controls.Add(this.linkedDataButton);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelDialogButton);
    this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
    this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.MinimumSize = new System.Drawing.Size(754, 512);
    this.Name = StringTable.GetString(-1790093289);
    this.ShowInTaskbar = false;
    this.Text = StringTable.GetString(-1790364719);
    this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButtonClick));
    this.Load += new System.EventHandler(this.FormLoad);
    this.mainTabs.ResumeLayout(false);
    this.generalTab.ResumeLayout(false);
    this.generalTab.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconSix)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconFour)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconThree)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconTwo)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconOne)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.altNameIcon)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.generalIconTop)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.generalIconBottom)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.topRightIcon)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
    this.portsTab.ResumeLayout(false);
    this.portsTab.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.SideIconFive)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.portsIconTop)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.portsIconBottom)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.availableGrid)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.assignedGrid)).EndInit();
    this.snmpTab.ResumeLayout(false);
    this.snmpTab.PerformLayout();
    this.ResumeLayout(false);
    }
    /// <summary>
    /// Drag data passed between the grids; the drop and drag-over handlers branch on FromAssigned
    /// to tell a pool drag from an item-row drag.
    /// </summary>
    private struct DragPayload
    {// перетаскиваемый элемент
        public bool FromAssigned; // из списка выбранных
        public long ItemId; // ИД который надо добавить/удалить
    }
}

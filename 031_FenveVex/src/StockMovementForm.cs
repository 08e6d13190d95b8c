/*
 * Shows, for one piece of equipment and one date, a grid of storage and unit rows whose counts the
 * user moves between a quantity cell and an available cell, then writes the changes as stock
 * operations. Form_Load runs InitializeSettings and then LoadInitialValues, which picks the
 * equipment and date and calls LoadRows to fill the grid from one provider-specific query. Grid
 * clicks, handled in InitializeComponent, adjust the counts and call RefreshRowStates, which
 * colours rows and may mark a row's batch cell as offering the batch menu. The menu actions open
 * other dialogs and write directly, while SaveButton_Click runs a chain of checks and then
 * creates, updates or removes one operation per changed row. The flags initialized and loaded keep
 * event handlers quiet while setup code assigns control values.
 */
using ExtControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class StockMovementForm : PersistentForm
{
    /// <summary>
    /// Input keys read by InitializeSettings and LoadInitialValues (record id, multiple-mode flag,
    /// location and equipment id); it must be filled before the form loads, because it is only read
    /// during Form_Load.
    /// </summary>
    public PropertyBag settings = new PropertyBag();
    /// <summary>
    /// Id of the operation opened for editing, with 0 meaning a new entry; LoadInitialValues resets
    /// it to 0 in multiple mode, and SaveButton_Click reuses it as the current row's operation id
    /// on every pass of its loop.
    /// </summary>
    private long recordId;
    /// <summary>
    /// When true together with a nonzero recordId, the form keeps the new-entry title, shows
    /// batchColumn, and treats the loaded operation only as a source of equipment and date.
    /// </summary>
    private bool multipleMode;
    /// <summary>
    /// Set when a batch-menu dialog returns OK; CancelButton_Click then closes with OK, because
    /// those dialogs have already written data.
    /// </summary>
    private bool changesMade;
    /// <summary>
    /// Stays false until InitializeSettings finishes, so SearchBox_TextChanged and the checkbox
    /// persistence handler ignore the values assigned during setup.
    /// </summary>
    private bool initialized = false;
    /// <summary>
    /// Guards DatePicker_ValueChanged: it is false while LoadInitialValues assigns the date, and it
    /// is briefly cleared again when the handler restores the previous date so that the handler
    /// does not run again.
    /// </summary>
    private bool loaded = false;
    /// <summary>
    /// True only when the table checked through TableExists exists; when false, InitializeSettings
    /// hides the three info columns and the max-value column.
    /// </summary>
    private bool canRevert = false;
    /// <summary>
    /// Read from the registry in Form_Load; the stopwatch is created only when this is true, so
    /// every LogTiming call is wrapped in a check of this flag.
    /// </summary>
    private bool timingEnabled = false;
    /// <summary>
    /// Row index of the last handled grid click, stored by the mouse handler; the batch-menu
    /// handlers and CreateEquipmentFromBatch read their storage id from this row.
    /// </summary>
    private int currentRowIndex;
    /// <summary>
    /// Date that was last loaded into the grid; DatePicker_ValueChanged puts it back when the user
    /// refuses to discard unsaved changes.
    /// </summary>
    private DateTime previousDate;
    private System.Diagnostics.Stopwatch stopwatch;
    /// <summary>
    /// Total milliseconds at the previous LogTiming call, used to compute the per-step delta.
    /// </summary>
    private double lastElapsed;
    /// <summary>
    /// Collects one line per timed step; the anonymous reportButton handler shows it in a
    /// TextViewerForm.
    /// </summary>
    private System.Text.StringBuilder timingLog = new System.Text.StringBuilder();
    private System.ComponentModel.IContainer components = null;
    internal GroupBox filterGroup;
    internal ValidatedTextBox2 searchBox;
    internal SelectionComboBox equipmentCombo;
    internal Label searchLabel;
    internal Button browseButton;
    internal Label equipmentLabel;
    internal DataGridViewTextBoxColumn hiddenPriceColumn;
    internal CheckBox showPendingCheck;
    internal Button cancelButton;
    internal DataGridViewTextBoxColumn hiddenCodeColumn;
    internal DataGridViewTextBoxColumn hiddenTagColumn;
    internal DataGridViewTextBoxColumn hiddenTotalColumn;
    internal DataGridViewTextBoxColumn hiddenNameColumn;
    internal DataGridViewTextBoxColumn hiddenSerialColumn;
    public ToolStripMenuItem transferMenuItem;
    public ToolStripMenuItem repairMenuItem;
    private ContextMenuStrip batchMenu;
    public ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem reservationMenuItem;
    internal Button detailsButton;
    internal DataGridViewTextBoxColumn equipmentNameColumn;
    internal Label dateLabel;
    internal DataGridView rowsGrid;
    internal DateTimePicker datePicker;
    internal Button saveButton;
    private DataGridViewTextBoxColumn spareStorageColumn;
    private DataGridViewTextBoxColumn spareRowColumn;
    private DataGridViewTextBoxColumn spareUnitColumn;
    private MaxValueColumn2 spareMaxColumn;
    private DataGridViewTextBoxColumn spareQuantityColumn;
    private PercentBarColumn spareIncreaseColumn;
    private PercentBarColumn spareDecreaseColumn;
    private DataGridViewTextBoxColumn spareAvailableColumn;
    private DataGridViewTextBoxColumn spareProvideColumn;
    private PercentBarColumn sparePercentColumn;
    private DataGridViewTextBoxColumn spareCauseColumn;
    internal Button reportButton;
    private DataGridViewTextBoxColumn storageColumn;
    /// <summary>
    /// Hidden baseline filled from the same reader field as availableColumn; IsRowChanged compares
    /// against it, and SaveButton_Click uses the difference between the two as a counter delta.
    /// </summary>
    private DataGridViewTextBoxColumn initialAvailableColumn;
    private DataGridViewTextBoxColumn infoColumn1;
    private DataGridViewTextBoxColumn infoColumn2;
    private DataGridViewTextBoxColumn infoColumn3;
    /// <summary>
    /// Operation id read from the query; a value of 0 makes SaveButton_Click create a new operation
    /// instead of loading one.
    /// </summary>
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn extraColumn;
    /// <summary>
    /// Storage id; LoadRows merges rows on this value together with unitIdColumn, and the
    /// batch-menu handlers read it through currentRowIndex.
    /// </summary>
    private DataGridViewTextBoxColumn storageIdColumn;
    private DataGridViewTextBoxColumn unitIdColumn;
    /// <summary>
    /// Reference id that decides which SaveButton_Click branch a row takes and whether ValidateRows
    /// checks the row; 0 means no reference.
    /// </summary>
    private DataGridViewTextBoxColumn rowRefColumn;
    private DataGridViewTextBoxColumn unitColumn;
    private MaxValueColumn2 maxValueColumn;
    /// <summary>
    /// Count that the increase click lowers availableColumn into and the decrease click takes from;
    /// LoadRows sums it across merged reader rows.
    /// </summary>
    private DataGridViewTextBoxColumn quantityColumn;
    private PercentBarColumn increaseColumn;
    private PercentBarColumn decreaseColumn;
    /// <summary>
    /// Editable count that drives saving: 0 removes an operation, and any other value sets the
    /// piece count.
    /// </summary>
    private DataGridViewTextBoxColumn availableColumn;
    /// <summary>
    /// Cell Tag holds the batch state set by UpdateRowState and the menu handlers: 1 makes a click
    /// open batchMenu, and 2 is final, so UpdateRowState never lowers it back to 1.
    /// </summary>
    private DataGridViewTextBoxColumn batchColumn;
    private DataGridViewTextBoxColumn causeColumn;
    /// <summary>
    /// Hidden text compared with causeColumn in IsRowChanged to detect an edited comment on a row
    /// with a positive available count.
    /// </summary>
    private DataGridViewTextBoxColumn originalCauseColumn;
    internal Label countLabel;
    /// <summary>
    /// Builds the controls and wires the handlers; no data is read until the Load event calls
    /// Form_Load.
    /// </summary>
    public StockMovementForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }
    private void LogTiming(string step)
    {
        // Appends the total elapsed time, the time since the previous call and the step label;
        // both numbers use the same format string and are left-padded with '0', to width 5 and
        // width 4 respectively.
        timingLog.AppendLine(stopwatch.Elapsed.TotalMilliseconds.ToString(StringTable.GetString(-1790396692)).PadLeft(5, '0') + StringTable.GetString(-1790408778) + (stopwatch.Elapsed.TotalMilliseconds - lastElapsed).ToString(StringTable.GetString(-1790396692)).PadLeft(4, '0') + StringTable.GetString(-1790408778) + step);
        // Stored so that the next call measures only its own step.
        lastElapsed = stopwatch.Elapsed.TotalMilliseconds;
    }
    private void Form_Load(object sender, EventArgs e)
    {
        // Timing is controlled by a registry flag, and the report button that shows the log is
        // visible only when the flag is set.
        timingEnabled = RegistryStore.GetBool(StringTable.GetString(-1790300463));
        reportButton.Visible = timingEnabled;
        if (timingEnabled)
        {
            stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();
        }
        // The order matters: InitializeSettings sets recordId and multipleMode and binds the
        // combo, and LoadInitialValues depends on all three.
        InitializeSettings();
        LoadInitialValues();
        if (timingEnabled)
        {
            stopwatch.Stop();
            // Appends the total load time to the title that InitializeSettings set.
            Text = Text + StringTable.GetString(-1790399151) + stopwatch.Elapsed.TotalMilliseconds.ToString(StringTable.GetString(-1790396692)) + StringTable.GetString(-1790300451);
        }
    }
    private void InitializeSettings()
    {
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790300630));
        // The same TableExists check is repeated each time batchMenu opens, so the menu's
        // visibility does not depend on this cached value.
        canRevert = ExtControls.DBIO.TableExists(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404695));
        if (!canRevert)
        {
            rowsGrid.Columns[StringTable.GetString(-1790351144)].Visible = false;
            rowsGrid.Columns[StringTable.GetString(-1790351258)].Visible = false;
            rowsGrid.Columns[StringTable.GetString(-1790395179)].Visible = false;
            rowsGrid.Columns[StringTable.GetString(-1790300565)].Visible = false;
        }
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790300553));
        // Missing or unconvertible settings fall back to 0 and false through ValueConverter.
        recordId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790397433)), 0L);
        multipleMode = ValueConverter.ToBool(settings.Get(StringTable.GetString(-1790379545)));
        // One title is used only for editing a single existing record (nonzero id and not multiple
        // mode); every other case gets the other title.
        Text = !(recordId != 0L && !multipleMode) ? StringTable.GetString(-1790301757) : StringTable.GetString(-1790301822);
        long location = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790398552)), 0L);
        // When location is 0, the location part of the filter is left out entirely; otherwise it
        // is appended with the id between two fixed fragments.
        equipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790301950) + (location == 0L ? string.Empty : StringTable.GetString(-1790302161) + location.ToString()) + StringTable.GetString(-1790302188), StringTable.GetString(-1790301293), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790301191));
        // Assigned while initialized is still false, so the CheckedChanged handler does not write
        // the value straight back through UpdateSettingValue.
        showPendingCheck.Checked = ExtControls.DBIO.TableExists(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790301386));
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790301421));
        // Saving is disabled whenever IsOpen(-5L) is false; SaveButton_Click checks both this and
        // the button state again before doing anything.
        if (!MovementReports.IsOpen(-5L))
            saveButton.Enabled = false;
        // From here on, text changes and checkbox toggles are acted on.
        initialized = true;
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790301520));
    }
    private void LoadInitialValues()
    {
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790301449));
        long equipmentId;
        // New entry: equipment comes from settings, and a missing id (0) becomes -1 before it is
        // passed to SetCurrentKey; the date starts as today.
        if (recordId == 0L)
        {
            equipmentId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790386162)), 0L);
            if (equipmentId == 0L)
                equipmentId = -1L;
            equipmentCombo.SetCurrentKey(equipmentId);
            datePicker.Value = DateTime.Today;
        }
        else
        {
            // Existing record: the equipment and date are taken from the stored operation.
            StockOperation operation = new StockOperation().LoadById(recordId);
            equipmentId = operation.ToObjectId;
            equipmentCombo.SetCurrentKey(equipmentId);
            datePicker.Value = operation.Date;
            batchColumn.Visible = multipleMode;
            // In multiple mode the loaded operation only seeds the equipment and date, and
            // clearing recordId makes the form act like a new entry.
            if (multipleMode)
                recordId = 0L;
        }
        // Must be recorded before loaded becomes true so that the first user date change has a
        // value to revert to.
        previousDate = datePicker.Value;
        LoadRows();
        // Set only after LoadRows, so date assignments above returned early in
        // DatePicker_ValueChanged.
        loaded = true;
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790301654));
    }
    /// <summary>
    /// Returns false if any changed row with a reference id fails ValidateDigitCode for the chosen
    /// date; every failing row is tinted, not only the first, so the loop does not stop early.
    /// </summary>
    public bool ValidateRows()
    {
        bool valid = true;
        foreach (DataGridViewRow row in rowsGrid.Rows)
        {
            // Unchanged rows and rows without a reference are never validated.
            if (!IsRowChanged(row.Index))
                continue;
            long goodOutRowId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790383160)].Value, 0L);
            if (goodOutRowId == 0L)
                continue;
            long id = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790301593)].Value, 0L);
            if (MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, goodOutRowId, datePicker.Value, 12L, id, false))
                continue;
            valid = false;
            row.DefaultCellStyle.BackColor = Palette.ErrorTint;
        }
        return valid;
    }
    /// <summary>
    /// Bound both to the button and to the form shortcut, so it rechecks IsOpen and the button
    /// state itself. The checks run in order and the first one that fails returns with a message,
    /// leaving the grid untouched.
    /// </summary>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        if (!MovementReports.IsOpen(-5L) || !saveButton.Enabled)
            return;
        if (!equipmentCombo.ValidateSelection())
            return;
        // With no changed rows the user is asked whether to go on; answering No stops here.
        if (!HasChanges())
        {
            if (MessageService.AskYesNo(StringTable.GetString(-1790301578)) == DialogResult.No)
                return;
        }
        string countPrefix = StringTable.GetString(-1790331233);
        long selectedId = equipmentCombo.GetSelectedKey();
        // A count of 0 or less for the prefixed equipment id blocks the save.
        long count = RecordEntry4.CountByName(countPrefix + selectedId.ToString());
        if (count <= 0L)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790298741));
            return;
        }
        DateTime? lockedDate = RecordEntry4.GetDateValue(equipmentCombo.GetSelectedKey());
        // A date from GetDateValue that is later than the chosen date blocks the save, and the
        // message shows that date.
        if (lockedDate.HasValue && lockedDate.Value > datePicker.Value)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790298954) + lockedDate.Value.ToString(StringTable.GetString(-1790341502)));
            return;
        }
        DateTime lastWriteOff = default(DateTime);
        // TryGetLastWriteOffDate returning true blocks the save and reports the date it found.
        if (MovementReports.TryGetLastWriteOffDate(equipmentCombo.GetSelectedKey(), datePicker.Value, ref lastWriteOff))
        {
            MessageService.ShowInformation(StringTable.GetString(-1790299033) + lastWriteOff.ToString(StringTable.GetString(-1790341502)));
            return;
        }
        DateTime previousInvoice;
        DateTime nextInvoice;
        // FindAdjacent returns 1 or 2 when invoices block the date; 2 also reports the next
        // invoice date. Any other value goes on to row validation.
        int adjacent = InvoiceRecord.FindAdjacent(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey(), datePicker.Value, out previousInvoice, out nextInvoice);
        if (adjacent == 1)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790298212) + previousInvoice.ToString(StringTable.GetString(-1790341502)));
        }
        else if (adjacent == 2)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790298459) + previousInvoice.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790298526) + nextInvoice.ToString(StringTable.GetString(-1790341502)));
        }
        else if (!ValidateRows())
        {
            MessageService.ShowError(StringTable.GetString(-1790298529));
        }
        else
        {
            // Each changed row is saved on its own, and the branch is chosen from the available
            // and initialAvailable cells and the reference id.
            for (int rowIndex = 0; rowIndex < rowsGrid.RowCount; rowIndex++)
            {
                if (!IsRowChanged(rowIndex))
                    continue;
                DataGridViewRow row = rowsGrid.Rows[rowIndex];
                // recordId is overwritten with this row's operation id; the form closes after the
                // loop, so its earlier value is not needed again.
                recordId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790301593)].Value, 0L);
                StockOperation operation = new StockOperation();
                // If available equals the baseline, IsRowChanged could only be true because the
                // cause text changed, so only the comment is saved.
                if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L) == ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790299846)].Value, 0L))
                {
                    operation.LoadById(recordId);
                    operation.Comment = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790397200)].Value);
                    operation.Save();
                }
                else
                {
                    long goodOutRowId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790383160)].Value, 0L);
                    if (goodOutRowId != 0L)
                    {
                        // For a referenced row, available 1 means it was switched on, so a new
                        // single-piece operation is created; any other value removes the existing
                        // operation.
                        if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L) == 1L)
                        {
                            operation.ToObjectId = equipmentCombo.GetSelectedKey();
                            operation.Date = datePicker.Value;
                            operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, operation.ToObjectId, operation.Date);
                            operation.Type = OperationType.StoreToEquipment;
                            operation.RepairId = goodOutRowId;
                            operation.EmployeeId = LedgerEntry2.GetStatus(goodOutRowId);
                            // ExternalId is one more than the last id that GetLastIdBefore finds
                            // before the chosen date for this reference.
                            operation.ExternalId = MovementReports.GetLastIdBefore(ref ExtControls.DBIO.MainConnection, datePicker.Value, goodOutRowId) + 1L;
                            operation.FromObjectId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379638)].Value, 0L);
                            operation.Comment = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790397200)].Value);
                            operation.Cost = operation.CalculateRemainingPercent();
                            operation.Pieces = 1L;
                            // The new operation's Id comes from CountOpen before TryCreate is
                            // called.
                            operation.Id = StockOperation.CountOpen();
                            operation.TryCreate();
                            // The counter for this reference and unit moves by -1 to match the
                            // single piece taken.
                            SequenceCounter.UpsertCounter(operation.EmployeeId, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379638)].Value, 0L), -1L);
                            MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
                        }
                        else
                        {
                            long batch = StockOperation.GetBatch(recordId);
                            // The counter is given back one unit only when the operation belongs
                            // to no batch (GetBatch returns 0).
                            if (batch == 0L)
                                SequenceCounter.UpsertCounter(ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379638)].Value, 0L), 1L);
                            StockOperation existing = new StockOperation().LoadById(recordId);
                            existing.Remove(ref ExtControls.DBIO.MainConnection, false, false);
                        }
                        // These refreshes run for both the create and the remove case, each keyed
                        // by the reference id or its status.
                        MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, goodOutRowId);
                        Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, goodOutRowId);
                        DbMaintenance.UpdateUsageStats(ref ExtControls.DBIO.MainConnection, LedgerEntry2.GetStatus(goodOutRowId));
                        ContractRecalculator.RecalculateByParent(ref ExtControls.DBIO.MainConnection, LedgerEntry2.GetStatus(goodOutRowId));
                        MovementReports.CreateLedgerEntry(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey());
                    }
                    else
                    {
                        if (recordId != 0L)
                            operation.LoadById(recordId);
                        // A new row (id 0) is written only if its available count differs from the
                        // Pieces of a fresh operation, while an existing row always goes on.
                        if (recordId != 0L || operation.Pieces != ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L))
                        {
                            long storageId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L);
                            long unitId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379638)].Value, 0L);
                            // Available 0 removes the operation; for example a baseline of 2
                            // dropped to 0 gives a counter delta of 2 - 0 = 2.
                            if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L) == 0L)
                            {
                                operation.Remove(ref ExtControls.DBIO.MainConnection, false, false);
                                SequenceCounter.UpsertCounter(storageId, unitId, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790299846)].Value, 0L) - ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L));
                                DbMaintenance.UpdateUsageStats(ref ExtControls.DBIO.MainConnection, storageId);
                                ContractRecalculator.RecalculateByParent(ref ExtControls.DBIO.MainConnection, storageId);
                                Ledger.ProcessRows(ref ExtControls.DBIO.MainConnection, storageId);
                                MovementReports.CreateLedgerEntry(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey());
                            }
                            else
                            {
                                StockOperation updated = new StockOperation();
                                updated.Id = recordId;
                                updated.ToObjectId = equipmentCombo.GetSelectedKey();
                                updated.Date = datePicker.Value;
                                updated.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, updated.ToObjectId, updated.Date);
                                updated.EmployeeId = storageId;
                                updated.Type = OperationType.StoreToEquipment;
                                updated.RepairId = 0L;
                                updated.ExternalId = 0L;
                                updated.FromObjectId = unitId;
                                // Unreferenced rows always store a cost of 100, which matches the
                                // max-value cell that LoadRows shows for rows without a reference.
                                updated.Cost = 100d;
                                updated.Pieces = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L);
                                updated.Comment = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790397200)].Value);
                                // Id 0 means there is no stored operation, so a new one is
                                // created; otherwise the one with the same id is saved over.
                                if (recordId == 0L)
                                {
                                    updated.Id = StockOperation.CountOpen();
                                    updated.TryCreate();
                                }
                                else
                                {
                                    updated.Save();
                                }
                                // The delta is baseline minus available: raising available from 0
                                // to 3 passes -3, and lowering it from 3 to 1 passes 2.
                                SequenceCounter.UpsertCounter(storageId, unitId, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790299846)].Value, 0L) - ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L));
                                DbMaintenance.UpdateUsageStats(ref ExtControls.DBIO.MainConnection, storageId);
                                ContractRecalculator.RecalculateByParent(ref ExtControls.DBIO.MainConnection, storageId);
                                Ledger.ProcessRows(ref ExtControls.DBIO.MainConnection, storageId);
                                MovementReports.CreateLedgerEntry(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey());
                            }
                        }
                    }
                }
            }
            // Runs once after all rows are written, then the form closes with OK.
            MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
    private void DatePicker_ValueChanged(object sender, EventArgs e)
    {
        if (!loaded)
            return;
        // Unsaved row changes are discarded only if the user answers Yes; any other answer
        // restores previousDate.
        if (HasChanges() && !(MessageService.AskYesNo(StringTable.GetString(-1790299878)) == DialogResult.Yes))
        {
            // Clearing loaded stops the restore from running this handler again and asking a
            // second time.
            loaded = false;
            datePicker.Value = previousDate;
            loaded = true;
        }
        else
        {
            // The equipment list is reloaded with a date filter first, so LoadRows reads the key
            // selected for the new date.
            equipmentCombo.Reload(StringTable.GetString(-1790300001) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind));
            LoadRows();
            previousDate = datePicker.Value;
        }
    }
    private void SearchBox_TextChanged(object sender, EventArgs e)
    {
        if (!initialized)
            return;
        string filter = string.Empty;
        // Empty text leaves the filter empty; otherwise BuildLinkGrid builds it from the text and
        // two fixed field strings.
        if (searchBox.Text.Length > 0)
            filter = TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790300126), StringTable.GetString(-1790397364), 0L);
        // The list is closed before it is reloaded and opened again only when the event comes from
        // searchBox.
        equipmentCombo.DroppedDown = false;
        equipmentCombo.LoadItems(filter, false, StringTable.GetString(-1790395236));
        equipmentCombo.ShowDropDown(sender == (object)searchBox);
        if (equipmentCombo.Items.Count > 0 && sender is ValidatedTextBox2)
            ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
    }
    /// <summary>
    /// Runs one query for the selected equipment and date, merges its rows by storage, unit and
    /// reference into grid rows, and replaces the grid contents in one call.
    /// </summary>
    private void LoadRows()
    {
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790300066));
        int[] storageIds = new int[0];
        int[] unitIds = new int[0];
        int[] goodOutRows = new int[0];
        DataGridViewRow[] rows = new DataGridViewRow[0];
        bool hasInfo1 = false;
        bool hasInfo2 = false;
        bool hasInfo3 = false;
        bool anyAvailable = false;
        // With canChangeAll false, the listed ids restrict which unit rows are kept and which ones
        // get working increase and decrease buttons.
        bool canChangeAll = ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790407873), AppSettings2.AppContext.oyv, StringTable.GetString(-1790407925), StringTable.GetString(-1790399220));
        long[] blockedStorages = new long[0];
        if (!canChangeAll)
            blockedStorages = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790299243) + AppSettings2.AppContext.oyv.ToString(), StringTable.GetString(-1790399220), true);
        string condition;
        // Only the date condition depends on the provider, using separate fragment pairs for
        // Access, PostgreSQL and everything else.
        if (ExtControls.DBIO.ProviderKind == DatabaseKind.Access)
            condition = StringTable.GetString(-1790299367) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790296588);
        else if (ExtControls.DBIO.ProviderKind == DatabaseKind.PostgreSql)
            condition = StringTable.GetString(-1790296775) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790296094);
        else
            condition = StringTable.GetString(-1790296280) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790297713);
        // The equipment key and date are inserted into six places of the statement, each with its
        // own leading fragment.
        System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790297635) + condition
            + StringTable.GetString(-1790297764) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind)
            + StringTable.GetString(-1790297260) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind)
            + StringTable.GetString(-1790311272) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind)
            + StringTable.GetString(-1790310755) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind)
            + StringTable.GetString(-1790312085) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790370046) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind)
            + StringTable.GetString(-1790311479) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind)
            + StringTable.GetString(-1790311895), ref ExtControls.DBIO.MainConnection, true);
        System.Data.Common.DbDataReader reader;
        try
        {
            reader = command.ExecuteReader();
        }
        catch (Exception ex)
        {
            // A failed query is passed to HandleError, and the grid keeps its previous rows.
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
            return;
        }
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790309189));
        int oid;
        while (reader.Read())
        {
            // A reader row is skipped when its available field is 0 and either its quantity is 0
            // or, with canChangeAll false, its unit is not in the list.
            if (ValueConverter.ToInt32(reader[StringTable.GetString(-1790309136)], 0) == 0 && (ValueConverter.ToInt32(reader[StringTable.GetString(-1790426014)], 0) == 0 || !canChangeAll && ArrayUtils.IndexOf<long>(ref blockedStorages, ValueConverter.ToInt64(reader[StringTable.GetString(-1790379638)], 0L)) < 0))
                continue;
            oid = 0;
            bool merged = false;
            // Linear search over the rows built so far, pairing index oid across rows, storageIds,
            // unitIds and goodOutRows.
            while (oid < storageIds.Length)
            {
                if (storageIds[oid] == ValueConverter.ToInt32(reader[StringTable.GetString(-1790398552)], 0) && unitIds[oid] == ValueConverter.ToInt32(reader[StringTable.GetString(-1790379638)], 0))
                {
                    int readerGoodOutRow = ValueConverter.ToInt32(reader[StringTable.GetString(-1790383160)], 0);
                    bool sameRow;
                    // Rows merge when their references are both 0 or are equal and nonzero. A
                    // referenced reader row with negative quantity also merges into an
                    // unreferenced row: existing quantity 4 plus reader -1 gives 3.
                    if ((goodOutRows[oid] != 0 || readerGoodOutRow != 0) && (goodOutRows[oid] == 0 || goodOutRows[oid] != readerGoodOutRow))
                        sameRow = goodOutRows[oid] == 0 && readerGoodOutRow != 0 && ValueConverter.ToInt32(reader[StringTable.GetString(-1790426014)], 0) < 0;
                    else
                        sameRow = true;
                    if (sameRow)
                    {
                        // Only quantity is summed on a merge, and the first row's other cells are
                        // kept.
                        rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790426014)].Index].Value = ValueConverter.ToInt32(rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790426014)].Index].Value, 0) + ValueConverter.ToInt32(reader[StringTable.GetString(-1790426014)], 0);
                        merged = true;
                        if (timingEnabled)
                            LogTiming(StringTable.GetString(-1790309183));
                        break;
                    }
                }
                oid++;
            }
            if (!merged)
            {
                DataGridViewRow newRow = new DataGridViewRow();
                newRow.CreateCells(rowsGrid);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790398552)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790398552)], 0);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790408242)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790408242)]);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790379638)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790379638)], 0);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790309340)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790303807)]);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790426014)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790426014)], 0);
                if (ValueConverter.ToInt32(reader[StringTable.GetString(-1790309136)], 0) != 0)
                {
                    newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790303755)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790309136)], 0);
                }
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790301593)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790301593)], 0);
                // The baseline gets the same reader value as available, so a freshly loaded row
                // never counts as changed.
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790299846)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790309136)], 0);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790383160)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790383160)], 0);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790351144)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790351144)]);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790351258)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790351258)]);
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790395179)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395179)]);
                // Unreferenced rows show 100 in the max-value cell, while referenced rows show the
                // reader's value.
                newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790300565)].Index].Value = ValueConverter.ToInt32(reader[StringTable.GetString(-1790383160)], 0) == 0 ? (object)100 : reader[StringTable.GetString(-1790336507)];
                newRow.Tag = 0;
                if (!anyAvailable && ValueConverter.ToInt32(reader[StringTable.GetString(-1790309136)], 0) > 0)
                    anyAvailable = true;
                // The four arrays are appended together so that one index refers to the same row
                // in each.
                ArrayUtils.Append<DataGridViewRow>(ref rows, newRow, true);
                ArrayUtils.Append<int>(ref storageIds, ValueConverter.ToInt32(reader[StringTable.GetString(-1790398552)], 0), true);
                ArrayUtils.Append<int>(ref unitIds, ValueConverter.ToInt32(reader[StringTable.GetString(-1790379638)], 0), true);
                ArrayUtils.Append<int>(ref goodOutRows, ValueConverter.ToInt32(reader[StringTable.GetString(-1790383160)], 0), true);
                bool renderNormally;
                // With canChangeAll true every row's buttons render normally; otherwise only rows
                // whose unit id is in the list do, and the mouse handler ignores clicks on the
                // others.
                if (canChangeAll)
                    renderNormally = true;
                else if (Array.IndexOf<long>(blockedStorages, (long)ValueConverter.ToInt32(newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790379638)].Index].Value, 0)) < 0)
                    renderNormally = false;
                else
                    renderNormally = true;
                DisabledAwareButtonCell increaseCell = (DisabledAwareButtonCell)newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790303286)].Index];
                DisabledAwareButtonCell decreaseCell = (DisabledAwareButtonCell)newRow.Cells[rowsGrid.Columns[StringTable.GetString(-1790303267)].Index];
                increaseCell.SetRenderNormally(renderNormally);
                decreaseCell.SetRenderNormally(renderNormally);
                if (timingEnabled)
                    LogTiming(StringTable.GetString(-1790309328));
            }
        }
        reader.Close();
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790309351));
        // Second pass over the built rows: it detects whether each info column has any text, sets
        // the button captions, and sets visibility and colour.
        oid = 0;
        for (; oid < rows.Length; oid++)
        {
            if (!hasInfo1 && ValueConverter.ToStringOrEmpty(rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790351144)].Index].Value) != string.Empty)
                hasInfo1 = true;
            if (!hasInfo2 && ValueConverter.ToStringOrEmpty(rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790351258)].Index].Value) != string.Empty)
                hasInfo2 = true;
            if (!hasInfo3 && ValueConverter.ToStringOrEmpty(rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790395179)].Index].Value) != string.Empty)
                hasInfo3 = true;
            (rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790303286)].Index] as DisabledAwareButtonCell).Value = StringTable.GetString(-1790256666);
            (rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790303267)].Index] as DisabledAwareButtonCell).Value = StringTable.GetString(-1790256658);
            // Rows with both available and quantity at 0 are shown only while showPendingCheck is
            // ticked.
            if (ValueConverter.ToInt64(rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790303755)].Index].Value, 0L) == 0L && ValueConverter.ToInt64(rows[oid].Cells[rowsGrid.Columns[StringTable.GetString(-1790426014)].Index].Value, 0L) == 0L)
                rows[oid].Visible = showPendingCheck.Checked;
            // If no row has a positive available count, every row is tinted with InfoTint;
            // otherwise all rows are plain.
            rows[oid].DefaultCellStyle.BackColor = anyAvailable ? Palette.Plain : Palette.InfoTint;
        }
        // An info column is shown only when at least one row has text in it, which overrides the
        // hiding done in InitializeSettings.
        rowsGrid.Columns[StringTable.GetString(-1790351144)].Visible = hasInfo1;
        rowsGrid.Columns[StringTable.GetString(-1790351258)].Visible = hasInfo2;
        rowsGrid.Columns[StringTable.GetString(-1790395179)].Visible = hasInfo3;
        // The grid rows are replaced in a single call after all rows have been built.
        GridHelper.SetRowsThreadSafe(rowsGrid, rows, true, true);
        countLabel.Text = StringTable.GetString(-1790261960) + rows.Length.ToString();
        if (timingEnabled)
            LogTiming(StringTable.GetString(-1790309292));
    }
    /// <summary>
    /// Computes both whole-grid flags once and then restyles every row; the mouse handler calls it
    /// after each count or cause change.
    /// </summary>
    private void RefreshRowStates()
    {
        bool hasChanges = HasChanges();
        bool hasPositive = HasPositiveQuantity();
        foreach (DataGridViewRow row in rowsGrid.Rows)
            UpdateRowState(row, hasChanges, hasPositive);
    }
    private bool HasChanges()
    {
        foreach (DataGridViewRow row in rowsGrid.Rows)
            if (IsRowChanged(row.Index))
                return true;
        return false;
    }
    private bool HasPositiveQuantity()
    {
        foreach (DataGridViewRow row in rowsGrid.Rows)
            if (ValueConverter.ToInt32(row.Cells[StringTable.GetString(-1790303755)].Value, 0) > 0)
                return true;
        return false;
    }
    /// <summary>
    /// A row is changed when available differs from the baseline, or when available is positive and
    /// the cause differs from originalCause. Example: baseline 0 and available 1 is changed;
    /// baseline 2 and available 2 with the same text is not.
    /// </summary>
    private bool IsRowChanged(int rowIndex)
    {
        return ValueConverter.ToInt32(rowsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790299846)].Value, 0) != ValueConverter.ToInt32(rowsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0) || (ValueConverter.ToInt32(rowsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0) > 0 && ValueConverter.ToStringOrEmpty(rowsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790308463)].Value) != ValueConverter.ToStringOrEmpty(rowsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790397200)].Value));
    }
    private void UpdateRowState(DataGridViewRow row, bool hasChanges, bool hasPositive)
    {
        // Changed rows are tinted with SuccessTint; unchanged rows are plain if any row changed or
        // has positive available, and otherwise use InfoTint.
        if (IsRowChanged(row.Index))
            row.DefaultCellStyle.BackColor = Palette.SuccessTint;
        else if (hasChanges)
            row.DefaultCellStyle.BackColor = Palette.Plain;
        else if (hasPositive)
            row.DefaultCellStyle.BackColor = Palette.Plain;
        else
            row.DefaultCellStyle.BackColor = Palette.InfoTint;
        // The batch cell is only examined when the counts moved, so a comment-only change leaves
        // it alone.
        if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790299846)].Value, 0L) == ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L))
            return;
        long storageId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L);
        long movementId = RegisterMovement(storageId, equipmentCombo.GetSelectedKey());
        // With no matching movement the cell gets Tag 2, and clicks then no longer open batchMenu.
        if (movementId == 0L)
        {
            row.Cells[batchColumn.Index].Value = StringTable.GetString(-1790372552);
            row.Cells[batchColumn.Index].Tag = 2;
        }
        else if (ValueConverter.ToInt64(row.Cells[batchColumn.Index].Tag, 0L) < 2L)
        {
            row.Cells[batchColumn.Index].Value = StringTable.GetString(-1790308376);
            row.Cells[batchColumn.Index].Tag = 1;
        }
    }
    private void DetailsButton_Click(object sender, System.EventArgs e)
    {
        // A selected key of 0 only shows a message; otherwise AllocationForm opens for the current
        // equipment and date.
        if (equipmentCombo.GetSelectedKey() == 0L)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790308353));
        }
        else
        {
            AllocationForm form = new AllocationForm();
            form.settings.Put(StringTable.GetString(-1790386162), equipmentCombo.GetSelectedKey());
            form.settings.Put(StringTable.GetString(-1790366459), datePicker.Value);
            form.ShowDialog();
        }
    }
    /// <summary>
    /// Finds a movement id for the storage and equipment on the chosen date. The filter is built
    /// from the storage's duration, unless RelationRecord has a nonzero sort order for the pair of
    /// LoadQuantity and the storage id, in which case that sort order and quantity are used.
    /// Callers treat 0 as not found.
    /// </summary>
    public long RegisterMovement(long storageId, long equipmentId)
    {
        string batchPrefix = StringTable.GetString(-1790308527);
        long duration = DbRecord.GetDurationById(ref ExtControls.DBIO.MainConnection, storageId);
        string batchFilter = batchPrefix + duration.ToString();
        long quantity = Invoice.LoadQuantity(equipmentId);
        RelationRecord.RelationKey key;
        key = default(RelationRecord.RelationKey);
        key.LeftId = quantity;
        key.RightId = storageId;
        long sortOrder = RelationRecord.LookupSortOrder(key);
        if (sortOrder != 0L)
            batchFilter = StringTable.GetString(-1790308707) + sortOrder.ToString() + StringTable.GetString(-1790423778) + quantity.ToString();
        long movementId = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790308641) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790426164) + equipmentId.ToString() + StringTable.GetString(-1790308833) + batchFilter + StringTable.GetString(-1790310014), StringTable.GetString(-1790399220));
        return movementId;
    }
    /// <summary>
    /// Splits one piece off the movement found for the clicked row. After EntryDialog2 returns OK,
    /// it creates a one-piece operation linked to the dialog's rif and decrements the source. It
    /// returns 0 if there is no movement or the dialog is cancelled.
    /// </summary>
    private long CreateEquipmentFromBatch()
    {
        long storageId = ValueConverter.ToInt64(rowsGrid.Rows[currentRowIndex].Cells[storageIdColumn.Index].Value, 0L);
        long movementId = RegisterMovement(storageId, equipmentCombo.GetSelectedKey());
        if (movementId == 0L)
            return 0L;
        StockOperation operation = new StockOperation().LoadById(movementId);
        long equipmentId = equipmentCombo.GetSelectedKey();
        long fromObjectId = operation.FromObjectId;
        DateTime date = operation.Date;
        EntryDialog2 dialog = new EntryDialog2();
        // Dialog defaults come from the clicked row and the source movement, with a fixed value of
        // 2 under the last key.
        dialog.rig.Set(StringTable.GetString(-1790386162), equipmentId);
        dialog.rig.Set(StringTable.GetString(-1790399010), storageId);
        dialog.rig.Set(StringTable.GetString(-1790379590), date);
        dialog.rig.Set(StringTable.GetString(-1790379638), fromObjectId);
        dialog.rig.Set(StringTable.GetString(-1790379624), 2);
        if (!(dialog.ShowDialog() == DialogResult.OK))
            return 0L;
        operation = new StockOperation();
        operation.RepairId = dialog.rif;
        operation.EmployeeId = storageId;
        operation.Date = date;
        operation.ToObjectId = equipmentId;
        operation.FromObjectId = fromObjectId;
        operation.Pieces = 1L;
        operation.Type = OperationType.StoreToEquipment;
        operation.ExternalId = 0L;
        operation.Id = StockOperation.CountOpen();
        operation.TryCreate();
        MovementReports.CreateLedgerEntry(ref ExtControls.DBIO.MainConnection, equipmentId);
        StockOperation source = new StockOperation().LoadById(movementId);
        // The source loses one piece: 3 becomes 2 and is saved, while 1 becomes 0 and the
        // operation is removed.
        source.Pieces = source.Pieces - 1L;
        if (source.Pieces == 0L)
            source.Remove(ref ExtControls.DBIO.MainConnection, false, false);
        else
            source.Save();
        MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, StockOperation.CountAll());
        MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, dialog.rif);
        return dialog.rif;
    }
    /// <summary>
    /// Like the other batch-menu handlers, this uses the clicked row's movement, creates the linked
    /// record first if the movement has none, and on OK marks the batch cell final and sets
    /// changesMade.
    /// </summary>
    private void EditMenuItem_Click(object sender, System.EventArgs e)
    {
        long storageId = ValueConverter.ToInt64(rowsGrid.Rows[currentRowIndex].Cells[storageIdColumn.Index].Value, 0L);
        long movementId = RegisterMovement(storageId, equipmentCombo.GetSelectedKey());
        if (movementId == 0L)
            return;
        long repairId = StockOperation.GetRepairId(movementId);
        if (repairId == 0L)
            repairId = CreateEquipmentFromBatch();
        if (repairId == 0L)
            return;
        EquipmentRepairForm form = new EquipmentRepairForm();
        form.sessionData.Set(StringTable.GetString(-1790383160), repairId);
        form.sessionData.Set(StringTable.GetString(-1790393300), equipmentCombo.GetSelectedKey());
        form.sessionData.Set(StringTable.GetString(-1790379590), datePicker.Value);
        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Value = StringTable.GetString(-1790310117);
            rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Tag = 2;
            changesMade = true;
        }
    }
    private void ReservationMenuItem_Click(object sender, System.EventArgs e)
    {
        long storageId = ValueConverter.ToInt64(rowsGrid.Rows[currentRowIndex].Cells[storageIdColumn.Index].Value, 0L);
        long movementId = RegisterMovement(storageId, equipmentCombo.GetSelectedKey());
        if (movementId == 0L)
            return;
        long repairId = StockOperation.GetRepairId(movementId);
        // A movement without a repair id opens WriteOffDialog seeded with the movement's employee
        // id; otherwise WriteOffForm opens for the repair id. Both routes mark the batch cell
        // final on OK.
        if (repairId == 0L)
        {
            long employeeId = StockOperation.GetEmployeeId(movementId);
            WriteOffDialog dialog = new WriteOffDialog();
            dialog.Parameters.Set(StringTable.GetString(-1790398552), employeeId);
            dialog.Parameters.Set(StringTable.GetString(-1790393300), equipmentCombo.GetSelectedKey());
            dialog.Parameters.Set(StringTable.GetString(-1790393247), movementId);
            dialog.Parameters.Set(StringTable.GetString(-1790379590), datePicker.Value);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Value = StringTable.GetString(-1790310076);
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Tag = 2;
                changesMade = true;
            }
        }
        else
        {
            WriteOffForm form = new WriteOffForm();
            form.Preferences.Set(StringTable.GetString(-1790383160), repairId);
            form.Preferences.Set(StringTable.GetString(-1790393300), equipmentCombo.GetSelectedKey());
            form.Preferences.Set(StringTable.GetString(-1790379590), datePicker.Value);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Value = StringTable.GetString(-1790310076);
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Tag = 2;
                changesMade = true;
            }
        }
    }
    /// <summary>
    /// cancelButton already returns Cancel; after a batch-menu dialog has written data this changes
    /// the result to OK.
    /// </summary>
    private void CancelButton_Click(object sender, System.EventArgs e)
    {
        if (changesMade)
            DialogResult = System.Windows.Forms.DialogResult.OK;
    }
    protected override void Dispose(bool disposing)
    {
        // Releases the container that holds the components created with it in InitializeComponent.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Besides layout, wires every handler: the grid mouse handler moves one unit per click between
    /// available and quantity, edits the cause, and opens batchMenu for Tag 1 cells. batchMenu's
    /// Opening handler rechecks table existence to show three of its items, and SaveButton_Click is
    /// also bound to the form shortcut.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle cellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockMovementForm));
        filterGroup = new System.Windows.Forms.GroupBox();
        searchBox = new ValidatedTextBox2(components);
        equipmentCombo = new SelectionComboBox(components);
        searchLabel = new System.Windows.Forms.Label();
        browseButton = new System.Windows.Forms.Button();
        equipmentLabel = new System.Windows.Forms.Label();
        showPendingCheck = new System.Windows.Forms.CheckBox();
        cancelButton = new System.Windows.Forms.Button();
        transferMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        repairMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        batchMenu = new System.Windows.Forms.ContextMenuStrip(components);
        editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        reservationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        detailsButton = new System.Windows.Forms.Button();
        dateLabel = new System.Windows.Forms.Label();
        rowsGrid = new System.Windows.Forms.DataGridView();
        storageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        initialAvailableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        infoColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        infoColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        infoColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        extraColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        storageIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        unitIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        rowRefColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        maxValueColumn = new MaxValueColumn2();
        quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        increaseColumn = new PercentBarColumn();
        decreaseColumn = new PercentBarColumn();
        availableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        batchColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        causeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        originalCauseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        datePicker = new System.Windows.Forms.DateTimePicker();
        saveButton = new System.Windows.Forms.Button();
        equipmentNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        hiddenTagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        hiddenNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        hiddenSerialColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        hiddenTotalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        hiddenCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        hiddenPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        spareStorageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        spareRowColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        spareUnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        spareMaxColumn = new MaxValueColumn2();
        spareQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        spareIncreaseColumn = new PercentBarColumn();
        spareDecreaseColumn = new PercentBarColumn();
        spareAvailableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        spareProvideColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sparePercentColumn = new PercentBarColumn();
        spareCauseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        reportButton = new System.Windows.Forms.Button();
        countLabel = new System.Windows.Forms.Label();
        filterGroup.SuspendLayout();
        batchMenu.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)rowsGrid).BeginInit();
        this.SuspendLayout();
        filterGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
        filterGroup.Controls.Add(this.searchBox);
        filterGroup.Controls.Add(this.equipmentCombo);
        filterGroup.Controls.Add(this.searchLabel);
        filterGroup.Controls.Add(this.browseButton);
        filterGroup.Controls.Add(this.equipmentLabel);
        filterGroup.Location = new System.Drawing.Point(12, 12);
        filterGroup.Name = StringTable.GetString(-1790310055);
        filterGroup.Size = new System.Drawing.Size(763, 66);
        filterGroup.TabIndex = 67;
        filterGroup.TabStop = false;
        filterGroup.Text = StringTable.GetString(-1790268839);
        searchBox.AcceptsReturn = true;
        searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        searchBox.SetInitialText(null);
        searchBox.SetForceHidden(false);
        searchBox.Location = new System.Drawing.Point(6, 38);
        searchBox.MaxLength = 50;
        searchBox.Name = StringTable.GetString(-1790310231);
        searchBox.SetDataKey(string.Empty);
        searchBox.Size = new System.Drawing.Size(100, 21);
        searchBox.TabIndex = 1;
        searchBox.TextChanged += new System.EventHandler(SearchBox_TextChanged);
        equipmentCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
        equipmentCombo.BackColor = System.Drawing.Color.White;
        equipmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        equipmentCombo.DropDownWidth = 618;
        equipmentCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        equipmentCombo.Location = new System.Drawing.Point(112, 37);
        equipmentCombo.Margin = new System.Windows.Forms.Padding(0);
        equipmentCombo.MaxDropDownItems = 25;
        equipmentCombo.Name = StringTable.GetString(-1790310269);
        equipmentCombo.Size = new System.Drawing.Size(618, 22);
        equipmentCombo.TabIndex = 3;
        equipmentCombo.SelectedIndexChanged += new System.EventHandler(delegate (object ss, System.EventArgs ee)
        {
            if (ValueConverter.ToStringOrEmpty(rowsGrid.Tag) == StringTable.GetString(-1790299889))
                LoadRows();
        });
        searchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        searchLabel.AutoSize = true;
        searchLabel.Location = new System.Drawing.Point(6, 19);
        searchLabel.Name = StringTable.GetString(-1790274876);
        searchLabel.Size = new System.Drawing.Size(51, 15);
        searchLabel.TabIndex = 0;
        searchLabel.Text = StringTable.GetString(-1790303731);
        browseButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        browseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        browseButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap133()));
        browseButton.Location = new System.Drawing.Point(733, 36);
        browseButton.Name = StringTable.GetString(-1790310248);
        browseButton.Size = new System.Drawing.Size(24, 24);
        browseButton.TabIndex = 4;
        browseButton.Click += new System.EventHandler(delegate (System.Object s, System.EventArgs ee)
        {
            EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref equipmentCombo);
        });
        equipmentLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        equipmentLabel.AutoSize = true;
        equipmentLabel.Location = new System.Drawing.Point(109, 19);
        equipmentLabel.Name = StringTable.GetString(-1790408532);
        equipmentLabel.Size = new System.Drawing.Size(90, 15);
        equipmentLabel.TabIndex = 2;
        equipmentLabel.Text = StringTable.GetString(-1790268839);
        showPendingCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        showPendingCheck.AutoSize = true;
        showPendingCheck.Location = new System.Drawing.Point(13, 386);
        showPendingCheck.Name = StringTable.GetString(-1790300674);
        showPendingCheck.Size = new System.Drawing.Size(192, 19);
        showPendingCheck.TabIndex = 63;
        showPendingCheck.Text = StringTable.GetString(-1790256255);
        showPendingCheck.UseVisualStyleBackColor = true;
        showPendingCheck.CheckedChanged += new System.EventHandler(delegate (System.Object s, System.EventArgs ee)
        {
            if (initialized)
                ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790301386), showPendingCheck.Checked.ToString());
        });
        cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(900, 382);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new System.Drawing.Size(80, 25);
        cancelButton.TabIndex = 65;
        cancelButton.Text = StringTable.GetString(-1790274611);
        cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        transferMenuItem.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap183()));
        transferMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        transferMenuItem.Name = StringTable.GetString(-1790429162);
        transferMenuItem.Size = new System.Drawing.Size(267, 22);
        transferMenuItem.Text = StringTable.GetString(-1790429063);
        transferMenuItem.Click += new System.EventHandler(delegate (System.Object ss, System.EventArgs ee)
        {
            long storageId = ValueConverter.ToInt64(rowsGrid.Rows[currentRowIndex].Cells[storageIdColumn.Index].Value, 0L);
            long movementId = RegisterMovement(storageId, equipmentCombo.GetSelectedKey());
            if (movementId == 0L)
                return;
            long repairId = StockOperation.GetRepairId(movementId);
            if (repairId == 0L)
                repairId = CreateEquipmentFromBatch();
            if (repairId == 0L)
                return;
            ChargeDialog dialog = new ChargeDialog();
            dialog.Settings.Set(StringTable.GetString(-1790383160), repairId);
            dialog.Settings.Set(StringTable.GetString(-1790393300), equipmentCombo.GetSelectedKey());
            dialog.Settings.Set(StringTable.GetString(-1790379590), datePicker.Value);
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Value = StringTable.GetString(-1790309911);
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Tag = 2;
                changesMade = true;
            }
        });
        repairMenuItem.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap182()));
        repairMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        repairMenuItem.Name = StringTable.GetString(-1790428254);
        repairMenuItem.Size = new System.Drawing.Size(267, 22);
        repairMenuItem.Text = StringTable.GetString(-1790385913);
        repairMenuItem.Click += new System.EventHandler(delegate (System.Object ss, System.EventArgs ee)
        {
            long storageId = ValueConverter.ToInt64(rowsGrid.Rows[currentRowIndex].Cells[storageIdColumn.Index].Value, 0L);
            long movementId = RegisterMovement(storageId, equipmentCombo.GetSelectedKey());
            if (movementId == 0L)
                return;
            long repairId = StockOperation.GetRepairId(movementId);
            if (repairId == 0L)
                repairId = CreateEquipmentFromBatch();
            if (repairId == 0L)
                return;
            BookingEditForm form = new BookingEditForm();
            form.bookingStore.Set(StringTable.GetString(-1790383160), repairId);
            form.bookingStore.Set(StringTable.GetString(-1790393300), equipmentCombo.GetSelectedKey());
            form.bookingStore.Set(StringTable.GetString(-1790379590), datePicker.Value);
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Value = StringTable.GetString(-1790309934);
                rowsGrid.Rows[currentRowIndex].Cells[batchColumn.Index].Tag = 2;
                changesMade = true;
            }
        });
        batchMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transferMenuItem,
            this.repairMenuItem,
            this.editMenuItem,
            this.reservationMenuItem});
        batchMenu.Name = StringTable.GetString(-1790429124);
        batchMenu.Size = new System.Drawing.Size(268, 92);
        batchMenu.Opening += new System.ComponentModel.CancelEventHandler(delegate (System.Object ss, System.ComponentModel.CancelEventArgs ee)
        {
            bool revertAllowed = ExtControls.DBIO.TableExists(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404695));
            repairMenuItem.Visible = revertAllowed;
            editMenuItem.Visible = revertAllowed;
            transferMenuItem.Visible = revertAllowed;
        });
        editMenuItem.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap92()));
        editMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        editMenuItem.Name = StringTable.GetString(-1790428279);
        editMenuItem.Size = new System.Drawing.Size(267, 22);
        editMenuItem.Text = StringTable.GetString(-1790385683);
        editMenuItem.Click += new System.EventHandler(this.EditMenuItem_Click);
        reservationMenuItem.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap25()));
        reservationMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
        reservationMenuItem.Name = StringTable.GetString(-1790428181);
        reservationMenuItem.Size = new System.Drawing.Size(267, 22);
        reservationMenuItem.Text = StringTable.GetString(-1790427179);
        reservationMenuItem.Click += new System.EventHandler(this.ReservationMenuItem_Click);
        detailsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        detailsButton.Location = new System.Drawing.Point(788, 18);
        detailsButton.Name = StringTable.GetString(-1790310170);
        detailsButton.Size = new System.Drawing.Size(84, 60);
        detailsButton.TabIndex = 66;
        detailsButton.Text = StringTable.GetString(-1790310146);
        detailsButton.UseVisualStyleBackColor = true;
        detailsButton.Click += new System.EventHandler(this.DetailsButton_Click);
        dateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        dateLabel.AutoSize = true;
        dateLabel.Location = new System.Drawing.Point(883, 19);
        dateLabel.Name = StringTable.GetString(-1790300814);
        dateLabel.Size = new System.Drawing.Size(34, 15);
        dateLabel.TabIndex = 60;
        dateLabel.Text = StringTable.GetString(-1790370310);
        rowsGrid.AllowUserToAddRows = false;
        rowsGrid.AllowUserToDeleteRows = false;
        rowsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        rowsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        rowsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        rowsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        rowsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.storageColumn,
            this.initialAvailableColumn,
            this.infoColumn1,
            this.infoColumn2,
            this.infoColumn3,
            this.idColumn,
            this.extraColumn,
            this.storageIdColumn,
            this.unitIdColumn,
            this.rowRefColumn,
            this.unitColumn,
            this.maxValueColumn,
            this.quantityColumn,
            this.increaseColumn,
            this.decreaseColumn,
            this.availableColumn,
            this.batchColumn,
            this.causeColumn,
            this.originalCauseColumn});
        cellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        cellStyle1.BackColor = System.Drawing.SystemColors.Window;
        cellStyle1.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        cellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
        cellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
        cellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        rowsGrid.DefaultCellStyle = cellStyle1;
        rowsGrid.Location = new System.Drawing.Point(13, 83);
        rowsGrid.MultiSelect = false;
        rowsGrid.Name = StringTable.GetString(-1790271728);
        rowsGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        rowsGrid.RowHeadersVisible = false;
        cellStyle2.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        rowsGrid.RowsDefaultCellStyle = cellStyle2;
        rowsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
        rowsGrid.ShowCellToolTips = false;
        rowsGrid.Size = new System.Drawing.Size(967, 284);
        rowsGrid.TabIndex = 62;
        rowsGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(delegate (System.Object ss, System.Windows.Forms.DataGridViewCellMouseEventArgs ee)
        {
            if (ee.RowIndex < 0)
                return;
            if (ee.ColumnIndex == increaseColumn.Index && !((DisabledAwareButtonCell)rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303286)]).GetRenderNormally())
                return;
            if (ee.ColumnIndex == decreaseColumn.Index && !((DisabledAwareButtonCell)rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303267)]).GetRenderNormally())
                return;
            if (ee.ColumnIndex == causeColumn.Index && !((DisabledAwareButtonCell)rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303286)]).GetRenderNormally())
                return;
            rowsGrid.CurrentCell = null;
            currentRowIndex = ee.RowIndex;
            if (ee.ColumnIndex == increaseColumn.Index)
            {
                if (rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value == null)
                    return;
                if (ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0) > 0)
                {
                    rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790426014)].Value = ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0) + 1;
                    rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value = ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0) - 1;
                    RefreshRowStates();
                }
            }
            else if (ee.ColumnIndex == decreaseColumn.Index)
            {
                if (ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0) > 0 || (showPendingCheck.Checked && ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790383160)].Value, 0) == 0))
                {
                    rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790426014)].Value = ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0) - 1;
                    rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value = ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0) + 1;
                    RefreshRowStates();
                }
            }
            else if (ee.ColumnIndex == causeColumn.Index)
            {
                if (rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value != null && ValueConverter.ToInt64(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0L) > 0L)
                {
                    InputDialog2 dialog = new InputDialog2();
                    dialog.Title = StringTable.GetString(-1790308590) + datePicker.Value.ToString(StringTable.GetString(-1790341502));
                    dialog.Value = ValueConverter.ToStringOrEmpty(rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790397200)].Value);
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        rowsGrid.Rows[ee.RowIndex].Cells[StringTable.GetString(-1790397200)].Value = dialog.Value;
                        RefreshRowStates();
                    }
                }
            }
            else if (ee.ColumnIndex == batchColumn.Index)
            {
                if (ValueConverter.ToInt32(rowsGrid.Rows[ee.RowIndex].Cells[ee.ColumnIndex].Tag, 0) == 1)
                    batchMenu.Show(System.Windows.Forms.Control.MousePosition);
            }
        });
        rowsGrid.SelectionChanged += new System.EventHandler(delegate (object sender, System.EventArgs e)
        {
            rowsGrid.CurrentCell = null;
        });
        storageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        cellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        storageColumn.DefaultCellStyle = cellStyle3;
        storageColumn.HeaderText = StringTable.GetString(-1790408648);
        storageColumn.MinimumWidth = 200;
        storageColumn.Name = StringTable.GetString(-1790408242);
        storageColumn.ReadOnly = true;
        initialAvailableColumn.HeaderText = StringTable.GetString(-1790299846);
        initialAvailableColumn.Name = StringTable.GetString(-1790299846);
        initialAvailableColumn.Visible = false;
        infoColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        infoColumn1.DefaultCellStyle = cellStyle4;
        infoColumn1.HeaderText = StringTable.GetString(-1790408517);
        infoColumn1.MinimumWidth = 80;
        infoColumn1.Name = StringTable.GetString(-1790351144);
        infoColumn1.ReadOnly = true;
        infoColumn1.Width = 80;
        infoColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        infoColumn2.DefaultCellStyle = cellStyle5;
        infoColumn2.HeaderText = StringTable.GetString(-1790408402);
        infoColumn2.MinimumWidth = 80;
        infoColumn2.Name = StringTable.GetString(-1790351258);
        infoColumn2.ReadOnly = true;
        infoColumn2.Width = 80;
        infoColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        infoColumn3.DefaultCellStyle = cellStyle6;
        infoColumn3.HeaderText = StringTable.GetString(-1790375352);
        infoColumn3.MinimumWidth = 80;
        infoColumn3.Name = StringTable.GetString(-1790395179);
        infoColumn3.ReadOnly = true;
        infoColumn3.Width = 80;
        idColumn.HeaderText = StringTable.GetString(-1790301593);
        idColumn.Name = StringTable.GetString(-1790301593);
        idColumn.Visible = false;
        extraColumn.HeaderText = StringTable.GetString(-1790310337);
        extraColumn.Name = StringTable.GetString(-1790310337);
        extraColumn.Visible = false;
        storageIdColumn.HeaderText = StringTable.GetString(-1790398552);
        storageIdColumn.Name = StringTable.GetString(-1790398552);
        storageIdColumn.Visible = false;
        unitIdColumn.HeaderText = StringTable.GetString(-1790379638);
        unitIdColumn.Name = StringTable.GetString(-1790379638);
        unitIdColumn.Visible = false;
        rowRefColumn.HeaderText = StringTable.GetString(-1790383160);
        rowRefColumn.Name = StringTable.GetString(-1790383160);
        rowRefColumn.Visible = false;
        unitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        cellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        unitColumn.DefaultCellStyle = cellStyle7;
        unitColumn.HeaderText = StringTable.GetString(-1790353121);
        unitColumn.MinimumWidth = 80;
        unitColumn.Name = StringTable.GetString(-1790309340);
        unitColumn.ReadOnly = true;
        maxValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        maxValueColumn.HeaderText = StringTable.GetString(-1790310385);
        maxValueColumn.MinimumWidth = 100;
        maxValueColumn.Name = StringTable.GetString(-1790300565);
        maxValueColumn.ReadOnly = true;
        quantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        cellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        quantityColumn.DefaultCellStyle = cellStyle8;
        quantityColumn.HeaderText = StringTable.GetString(-1790300766);
        quantityColumn.Name = StringTable.GetString(-1790426014);
        quantityColumn.ReadOnly = true;
        quantityColumn.Width = 66;
        increaseColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        increaseColumn.HeaderText = StringTable.GetString(-1790300331);
        increaseColumn.MinimumWidth = 25;
        increaseColumn.Name = StringTable.GetString(-1790303286);
        increaseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        increaseColumn.Width = 25;
        decreaseColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        decreaseColumn.HeaderText = StringTable.GetString(-1790300331);
        decreaseColumn.MinimumWidth = 25;
        decreaseColumn.Name = StringTable.GetString(-1790303267);
        decreaseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        decreaseColumn.Width = 25;
        availableColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        cellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        availableColumn.DefaultCellStyle = cellStyle9;
        availableColumn.HeaderText = StringTable.GetString(-1790310298);
        availableColumn.Name = StringTable.GetString(-1790303755);
        availableColumn.ReadOnly = true;
        availableColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        availableColumn.Width = 72;
        batchColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        batchColumn.DefaultCellStyle = cellStyle10;
        batchColumn.HeaderText = StringTable.GetString(-1790310277);
        batchColumn.MinimumWidth = 100;
        batchColumn.Name = StringTable.GetString(-1790309472);
        batchColumn.ReadOnly = true;
        batchColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        causeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        cellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        causeColumn.DefaultCellStyle = cellStyle11;
        causeColumn.HeaderText = StringTable.GetString(-1790365255);
        causeColumn.MinimumWidth = 100;
        causeColumn.Name = StringTable.GetString(-1790397200);
        causeColumn.ReadOnly = true;
        causeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        originalCauseColumn.HeaderText = StringTable.GetString(-1790309451);
        originalCauseColumn.Name = StringTable.GetString(-1790308463);
        originalCauseColumn.ReadOnly = true;
        originalCauseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        originalCauseColumn.Visible = false;
        datePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        datePicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        datePicker.CustomFormat = StringTable.GetString(-1790341502);
        datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        datePicker.Location = new System.Drawing.Point(884, 36);
        datePicker.Name = StringTable.GetString(-1790300830);
        datePicker.Size = new System.Drawing.Size(96, 21);
        datePicker.TabIndex = 61;
        datePicker.ValueChanged += new System.EventHandler(this.DatePicker_ValueChanged);
        saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        saveButton.Location = new System.Drawing.Point(814, 382);
        saveButton.Name = StringTable.GetString(-1790274861);
        saveButton.Size = new System.Drawing.Size(80, 25);
        saveButton.TabIndex = 64;
        saveButton.Text = StringTable.GetString(-1790275037);
        saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        cellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        equipmentNameColumn.DefaultCellStyle = cellStyle12;
        equipmentNameColumn.HeaderText = StringTable.GetString(-1790265930);
        equipmentNameColumn.MinimumWidth = 200;
        equipmentNameColumn.Name = StringTable.GetString(-1790309498);
        equipmentNameColumn.ReadOnly = true;
        equipmentNameColumn.Width = 201;
        hiddenTagColumn.HeaderText = string.Empty;
        hiddenTagColumn.Name = StringTable.GetString(-1790309399);
        hiddenTagColumn.Visible = false;
        hiddenNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        hiddenNameColumn.HeaderText = StringTable.GetString(-1790353121);
        hiddenNameColumn.Name = StringTable.GetString(-1790309432);
        hiddenNameColumn.ReadOnly = true;
        hiddenNameColumn.Visible = false;
        hiddenSerialColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        hiddenSerialColumn.HeaderText = StringTable.GetString(-1790309589);
        hiddenSerialColumn.Name = StringTable.GetString(-1790309630);
        hiddenSerialColumn.ReadOnly = true;
        hiddenSerialColumn.Visible = false;
        hiddenTotalColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        hiddenTotalColumn.HeaderText = StringTable.GetString(-1790310298);
        hiddenTotalColumn.Name = StringTable.GetString(-1790309531);
        hiddenTotalColumn.ReadOnly = true;
        hiddenTotalColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        hiddenTotalColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        hiddenTotalColumn.Visible = false;
        hiddenCodeColumn.HeaderText = StringTable.GetString(-1790309589);
        hiddenCodeColumn.Name = StringTable.GetString(-1790309564);
        hiddenCodeColumn.ReadOnly = true;
        hiddenCodeColumn.Visible = false;
        hiddenPriceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        hiddenPriceColumn.HeaderText = StringTable.GetString(-1790310298);
        hiddenPriceColumn.Name = StringTable.GetString(-1790309721);
        hiddenPriceColumn.ReadOnly = true;
        hiddenPriceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        hiddenPriceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        hiddenPriceColumn.Visible = false;
        spareStorageColumn.HeaderText = StringTable.GetString(-1790379638);
        spareStorageColumn.Name = StringTable.GetString(-1790301131);
        spareStorageColumn.Visible = false;
        spareRowColumn.HeaderText = StringTable.GetString(-1790383160);
        spareRowColumn.Name = StringTable.GetString(-1790309754);
        spareRowColumn.Visible = false;
        spareUnitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        spareUnitColumn.HeaderText = StringTable.GetString(-1790353121);
        spareUnitColumn.Name = StringTable.GetString(-1790309655);
        spareUnitColumn.ReadOnly = true;
        spareMaxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        spareMaxColumn.HeaderText = StringTable.GetString(-1790353165);
        spareMaxColumn.MinimumWidth = 35;
        spareMaxColumn.Name = StringTable.GetString(-1790309685);
        spareMaxColumn.ReadOnly = true;
        spareQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        cellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        spareQuantityColumn.DefaultCellStyle = cellStyle13;
        spareQuantityColumn.HeaderText = StringTable.GetString(-1790300766);
        spareQuantityColumn.Name = StringTable.GetString(-1790309843);
        spareQuantityColumn.ReadOnly = true;
        spareIncreaseColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        spareIncreaseColumn.HeaderText = StringTable.GetString(-1790300331);
        spareIncreaseColumn.MinimumWidth = 25;
        spareIncreaseColumn.Name = StringTable.GetString(-1790309873);
        spareIncreaseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        spareDecreaseColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        spareDecreaseColumn.HeaderText = StringTable.GetString(-1790300331);
        spareDecreaseColumn.MinimumWidth = 25;
        spareDecreaseColumn.Name = StringTable.GetString(-1790309772);
        spareDecreaseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        spareAvailableColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
        cellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        spareAvailableColumn.DefaultCellStyle = cellStyle14;
        spareAvailableColumn.HeaderText = StringTable.GetString(-1790310298);
        spareAvailableColumn.Name = StringTable.GetString(-1790309795);
        spareAvailableColumn.ReadOnly = true;
        spareAvailableColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        spareProvideColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        spareProvideColumn.HeaderText = StringTable.GetString(-1790306881);
        spareProvideColumn.Name = StringTable.GetString(-1790306830);
        spareProvideColumn.ReadOnly = true;
        spareProvideColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        sparePercentColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        sparePercentColumn.HeaderText = StringTable.GetString(-1790365255);
        sparePercentColumn.Name = StringTable.GetString(-1790306860);
        sparePercentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        spareCauseColumn.HeaderText = StringTable.GetString(-1790397200);
        spareCauseColumn.Name = StringTable.GetString(-1790307011);
        spareCauseColumn.ReadOnly = true;
        spareCauseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        spareCauseColumn.Width = 84;
        reportButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
        reportButton.Location = new System.Drawing.Point(257, 382);
        reportButton.Name = StringTable.GetString(-1790307041);
        reportButton.Size = new System.Drawing.Size(80, 25);
        reportButton.TabIndex = 68;
        reportButton.Text = StringTable.GetString(-1790306962);
        reportButton.Click += new System.EventHandler(delegate (System.Object ss, System.EventArgs ee)
        {
            TextViewerForm viewer = new TextViewerForm();
            viewer.Content = timingLog.ToString();
            viewer.ShowDialog();
        });
        countLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
        countLabel.Location = new System.Drawing.Point(886, 66);
        countLabel.Name = StringTable.GetString(-1790306947);
        countLabel.Size = new System.Drawing.Size(94, 15);
        countLabel.TabIndex = 60;
        countLabel.Text = StringTable.GetString(-1790306996);
        countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(992, 418);
        this.Controls.Add(this.reportButton);
        this.Controls.Add(this.filterGroup);
        this.Controls.Add(this.showPendingCheck);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.detailsButton);
        this.Controls.Add(this.rowsGrid);
        this.Controls.Add(this.dateLabel);
        this.Controls.Add(this.countLabel);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.datePicker);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(1500, 1000);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(900, 450);
        this.Name = StringTable.GetString(-1790307159);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = StringTable.GetString(-1790307141);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButton_Click));
        this.Load += new System.EventHandler(this.Form_Load);
        filterGroup.ResumeLayout(false);
        filterGroup.PerformLayout();
        batchMenu.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)rowsGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

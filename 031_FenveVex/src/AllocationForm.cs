/*
 * A dialog that shows or edits per-record counts tied to one owner id, plus a percentage bar cell,
 * a button column and a small data model for one table. On load, the form reads entryId and
 * ownerId from settings, then fills the date controls and the grid from LedgerEntry and related
 * lookups. Edits to the amount column are checked against stored totals and the row is tinted by
 * the result. On OK, every row is validated again with prompts and then inserted or updated as a
 * LedgerEntry, all with one shared date. RecordModel reads, saves, updates and deletes rows
 * through ExtControls.DBIO and logs each change as a DatabaseRecord note.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Depends on settings being filled before the form is shown, because the Load handler reads them
/// once and nothing reads them again.
/// </summary>
public sealed class AllocationForm : PersistentForm
{
    /// <summary>
    /// Zero selects the new-allocation mode; any other value names a stored LedgerEntry, and
    /// LoadEntry, LoadGrid, the cell handler and OkButton_Click each branch on it.
    /// </summary>
    private long entryId;
    /// <summary>
    /// Set from settings, but in edit mode LoadEntry overwrites it with the loaded entry's Amount,
    /// which every later query and save uses.
    /// </summary>
    private long ownerId;
    /// <summary>
    /// In edit mode, and whenever it is non-empty in new mode, element i matches grid row i because
    /// rows are added from it in order; the cell handler and OkButton_Click index it by row.
    /// </summary>
    private LedgerEntry.RecordItem[] items;
    internal Button detailsButton;
    internal DataGridViewTextBoxColumn amountColumn;
    internal Label titleLabel;
    internal Label captionLabel;
    internal DataGridViewTextBoxColumn descriptionColumn;
    internal Label dateLabel;
    internal Button cancelButton;
    internal DataGridViewTextBoxColumn idColumn;
    internal DataGridView allocationGrid;
    internal DateTimePicker datePicker;
    internal Button okButton;
    private GroupBox dateGroupBox;
    private RadioButton customDateRadio;
    private RadioButton nowRadio;
    public PropertyBag settings = new PropertyBag();
    private LedgerEntry entry = new LedgerEntry();
    private System.ComponentModel.IContainer components = null;
    public AllocationForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }
    private void LoadSettings()
    {
        // A missing or unconvertible setting yields 0, which puts the form in new-allocation mode.
        entryId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790397433)), 0L);
        ownerId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790386162)), 0L);
        // The caption is one of two fixed texts, chosen by whether an entry id was supplied.
        Text = entryId == 0 ? "نمایش ارقام تسویه شده مرحله فعلی" : "ویرایش ارقام مربوط به تسویه مشتری";
        // OkButton_Click repeats this check, so the shortcut path is blocked as well as the
        // button.
        if (!MovementReports.IsOpen(-5)) okButton.Enabled = false;
    }
    private void LoadEntry()
    {
        // New mode takes its date from an optional setting; edit mode takes it from the stored
        // entry.
        if (entryId == 0)
        {
            if (this.settings.Get(StringTable.GetString(-1790366459)) == null)
            {
                nowRadio.Checked = true;
                datePicker.Value = DateTime.Now;
            }
            else
            {
                // nowRadio and customDateRadio share dateGroupBox, so checking nowRadio below
                // clears customDateRadio again.
                customDateRadio.Checked = true;
                if (ValueConverter.ToNullableDateTime(this.settings.Get(StringTable.GetString(-1790366459))).Value == DateTime.Today)
                {
                    nowRadio.Checked = true;
                    datePicker.Value = DateTime.Now;
                }
                else datePicker.Value = ValueConverter.ToNullableDateTime(this.settings.Get(StringTable.GetString(-1790366459))).Value.AddHours(12);
            }
            // Runs after the radio choice is final; the radios' CheckedChanged handler also keeps
            // this in step later.
            datePicker.Enabled = customDateRadio.Checked;
        }
        else
        {
            entry.LoadFrom(entryId);
            ownerId = entry.Amount;
            customDateRadio.Checked = true;
            datePicker.Value = entry.Timestamp;
        }
        // Must follow the ownerId reassignment above, since the grid queries use it.
        LoadGrid();
        titleLabel.Text = Invoice.LoadReference(ownerId);
        // Grows the form so the title fits with a 33-pixel margin; for example, a 600-pixel title
        // on a 590-pixel form gives 633. MaximumSize still caps the width at 1000.
        if (titleLabel.Width > this.Width - 33) this.Width = titleLabel.Width + 33;
    }
    private void LoadGrid()
    {
        // Clears earlier rows so that a reload from DetailsButton_Click does not duplicate them.
        allocationGrid.RowCount = 0;
        if (entryId == 0)
        {
            items = LedgerEntry.LoadItemsFor(ownerId);
            foreach (LedgerEntry.RecordItem item in items) allocationGrid.Rows.Add(item.Record.Code, item.Label);
            if (items.Length == 0)
            {
                // Used only when the owner has no items; rows then come from EntryLink for the
                // quantity that Invoice stores for this owner, and their amounts stay 0.
                RecordEntry[] records = EntryLink.LoadItems(Invoice.LoadQuantity(ownerId));
                foreach (RecordEntry record in records) allocationGrid.Rows.Add(record.recordId, record.recordName);
            }
            // With no rows at all, OK later closes the dialog with Cancel.
            if (allocationGrid.RowCount == 0) return;
            // Every row starts at 0 with an Int64 value type, so any row with no matching item
            // still shows a number.
            foreach (DataGridViewRow row in allocationGrid.Rows)
            {
                row.Cells[StringTable.GetString(-1790426014)].Value = 0;
                row.Cells[StringTable.GetString(-1790426014)].ValueType = typeof(Int64);
                row.DefaultCellStyle.BackColor = Palette.InfoTint;
            }
            // Overlays stored counts by matching the hidden id column to each item's code; this
            // scans every row for each item.
            foreach (LedgerEntry.RecordItem item in items)
            {
                foreach (DataGridViewRow row in allocationGrid.Rows)
                {
                    if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L) != item.Record.Code) continue;
                    row.Cells[StringTable.GetString(-1790426014)].Value = item.Record.Count;
                    row.Cells[StringTable.GetString(-1790426014)].ValueType = typeof(Int64);
                    row.DefaultCellStyle.BackColor = Palette.InfoTint;
                }
            }
        }
        else
        {
            // Only items from the loaded entry's timestamp onward are listed, and no fallback
            // source is used; an empty result leaves the grid empty.
            items = LedgerEntry.LoadItemsSince(ownerId, entry.Timestamp);
            if (items.Length == 0) return;
            foreach (LedgerEntry.RecordItem item in items)
            {
                allocationGrid.Rows.Add(item.Record.Code, item.Label);
            }
            // Same two-pass fill as new mode: zero every row, then copy each item's count into the
            // row whose code matches.
            foreach (DataGridViewRow row in allocationGrid.Rows)
            {
                row.Cells[StringTable.GetString(-1790426014)].Value = 0;
                row.Cells[StringTable.GetString(-1790426014)].ValueType = typeof(Int64);
                row.DefaultCellStyle.BackColor = Palette.InfoTint;
            }
            foreach (LedgerEntry.RecordItem item in items)
            {
                foreach (DataGridViewRow row in allocationGrid.Rows)
                {
                    if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L) != item.Record.Code) continue;
                    row.Cells[StringTable.GetString(-1790426014)].Value = item.Record.Count;
                    row.Cells[StringTable.GetString(-1790426014)].ValueType = typeof(Int64);
                    row.DefaultCellStyle.BackColor = Palette.InfoTint;
                }
            }
        }
    }
    private void AllocationGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs args)
    {
        // Column 2 is amountColumn, the third column added to the grid; other columns and header
        // rows are ignored.
        if (args.RowIndex < 0 || args.ColumnIndex != 2) return;
        // A cleared cell becomes 0, so the checks below always see a number.
        if (allocationGrid.Rows[args.RowIndex].Cells[args.ColumnIndex].Value == System.DBNull.Value) allocationGrid.Rows[args.RowIndex].Cells[args.ColumnIndex].Value = 0;
        // Non-interactive, so no prompt appears while typing; a failure only tints the row.
        if (!ValidateCell(allocationGrid.Rows[args.RowIndex].Cells[args.ColumnIndex], false))
        {
            allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
            return;
        }
        // With no stored items, any non-zero amount counts as a change.
        if (items.Length == 0)
        {
            if (ValueConverter.ToInt64(allocationGrid.Rows[args.RowIndex].Cells[args.ColumnIndex].Value, 0L) == 0)
                allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.InfoTint;
            else
                allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.SuccessTint;
        }
        else
        {
            if (entryId != 0)
            {
                // In edit mode, a value equal to its stored count returns the row to the plain
                // color; in new mode it keeps the info tint.
                if (ValueConverter.ToInt64(allocationGrid.Rows[args.RowIndex].Cells[args.ColumnIndex].Value, 0L) ==
                    items[args.RowIndex].Record.Count)
                    allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.Plain;
                else
                    allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.SuccessTint;
            }
            else
            {
                if (ValueConverter.ToInt64(allocationGrid.Rows[args.RowIndex].Cells[args.ColumnIndex].Value, 0L) == items[args.RowIndex].Record.Count)
                    allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.InfoTint;
                else
                    allocationGrid.Rows[args.RowIndex].DefaultCellStyle.BackColor = Palette.SuccessTint;
            }
        }
    }
    private void AllocationGrid_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs args)
    {
        // Keeps the grid's default error dialog from showing for values that fail to convert.
        args.Cancel = false;
    }
    /// <summary>
    /// Returns false on a negative amount, or when the count would move past one of the two stored
    /// limits, unless the user confirms. Interactive false means no message boxes, so any limit
    /// crossing fails.
    /// </summary>
    private bool ValidateCell(DataGridViewCell cell, bool interactive)
    {
        if (ValueConverter.ToInt64(cell.Value, 0L) < 0)
        {
            if (interactive) MessageService.ShowInformation("ارقام تسویه معتبر نیستند.");
            return false;
        }
        // A throwaway entry built only to run the two lookups; it is never saved.
        LedgerEntry candidate = new LedgerEntry();
        candidate.Id = LedgerEntry.GetNextId();
        // The code comes from the hidden id column of the cell's own row.
        candidate.Code = ValueConverter.ToInt64(allocationGrid.Rows[cell.RowIndex].Cells[StringTable.GetString(-1790399220)].Value, 0L);
        if (nowRadio.Checked) candidate.Timestamp = DateTime.Now;
        else candidate.Timestamp = datePicker.Value;
        candidate.Count = ValueConverter.ToInt64(cell.Value, 0L);
        candidate.Amount = ownerId;
        // A result of -1 from either lookup means no limit, and that check is skipped.
        long existingId = candidate.FindExistingId();
        long latestId = candidate.FindLatestId();
        // Example: with existingId 10 and a count of 12, the user is asked; Yes accepts the value
        // and the default No rejects it.
        if (existingId != -1 && existingId < candidate.Count)
        {
            if (interactive)
                if (MessageBox.Show("میزان تسویه از جمع حساب‌های وارد شده در تسویه‌ها بزرگتر خواهد شد." + existingId.ToString() + "\n" +
                    "آیا ارقام را ذخیره میکنید؟", "پیشنهاد سیستم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) return true;
            return false;
        }
        // The reverse limit: with latestId 8 and a count of 5, the same Yes/No prompt applies.
        if (latestId != -1 && latestId > candidate.Count)
        {
            if (interactive)
                if (MessageBox.Show("میزان تسویه از جمع حساب‌های وارد شده در تسویه‌ها کوچکتر خواهد شد." + latestId.ToString() + "\n\n" +
                    "آیا ارقام را ذخیره میکنید؟", "پیشنهاد سیستم", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) return true;
            return false;
        }
        return true;
    }
    /// <summary>
    /// Prompts row by row and stops at the first rejected row, so later rows are not asked about.
    /// </summary>
    private bool ValidateAll()
    {
        foreach (DataGridViewRow row in allocationGrid.Rows)
        {
            if (!ValidateCell(row.Cells[StringTable.GetString(-1790426014)], true)) return false;
        }
        return true;
    }
    private void OkButton_Click(object sender, System.EventArgs args)
    {
        // Guards both the button and the keyboard shortcut wired in InitializeComponent.
        if (!MovementReports.IsOpen(-5) || !okButton.Enabled) return;
        if (allocationGrid.Rows.Count == 0)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        else
        {
            if (!ValidateAll()) return;
            DateTime date;
            // Read once, so every row saved below gets the same timestamp, even when that is the
            // current time.
            if (nowRadio.Checked) date = DateTime.Now;
            else date = datePicker.Value;
            foreach (DataGridViewRow row in allocationGrid.Rows)
            {
                // The filter combines the owner, the row's code and the date, formatted for the
                // connection's provider by TemplateText.
                string filter = "hvtsd_id = " + ownerId.ToString() +
                    " and hvtsi_id = " + ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L).ToString() +
                    " and hvtsd_pdt = " + TemplateText.FormatDateTime(date, ExtControls.DBIO.ProviderKind);
                // A row already stored for this owner, code and date is updated, not added again;
                // the choice is made for this row alone, so entryId stays as loaded.
                long rowEntryId = entryId;
                if (LedgerEntry.CountWhere(filter) > 0) rowEntryId = Sentinels.GetUnsetValue();
                // Zero here means new mode with no stored match for this row and date, so a fresh
                // entry with a new id is inserted.
                if (rowEntryId == 0)
                {
                    LedgerEntry newEntry = new LedgerEntry();
                    newEntry.Id = LedgerEntry.GetNextId();
                    newEntry.Code = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);
                    newEntry.Timestamp = date;
                    newEntry.Count = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L);
                    newEntry.Amount = ownerId;
                    newEntry.Save(true);
                }
                else
                {
                    LedgerEntry existingEntry = new LedgerEntry();
                    // When editing, items lines up with the grid rows; a new entry updates the
                    // entry the check above found for this row and date, since items may be empty.
                    existingEntry.Id = entryId != 0 ? items[row.Index].Record.Id : ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379369), StringTable.GetString(-1790399220), filter, string.Empty);
                    existingEntry.Code = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);
                    existingEntry.Timestamp = date;
                    existingEntry.Count = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L);
                    existingEntry.Amount = ownerId;
                    existingEntry.Update();
                }
            }
            // Set only after every row has been written.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
    /// <summary>
    /// Revalidates after a date change, because the limit checks depend on the timestamp.
    /// </summary>
    private void DatePicker_ValueChanged(object sender, System.EventArgs args)
    {
        if (allocationGrid.RowCount == 0) return;
        // Calls the cell handler for each cell of the first row; only the amount cell passes its
        // column check, so only row 0 is rechecked.
        foreach (DataGridViewCell cell in allocationGrid.Rows[0].Cells)
        {
            AllocationGrid_CellValueChanged(cell, new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex));
        }
    }
    private void DetailsButton_Click(object sender, System.EventArgs args)
    {
        DeviceEditForm editor = new DeviceEditForm();
        // Passes the owner's quantity under the same settings key that LoadSettings reads as the
        // entry id.
        editor.fieldValues.Set(StringTable.GetString(-1790397433), Invoice.LoadQuantity(ownerId));
        // On OK the grid is rebuilt from the database, so unsaved amounts typed in the grid are
        // lost.
        if (editor.ShowDialog() == System.Windows.Forms.DialogResult.OK) LoadGrid();
    }
    /// <summary>
    /// Both radio buttons are wired here, so the picker is enabled only for the custom-date choice.
    /// </summary>
    private void DateOption_CheckedChanged(object sender, System.EventArgs args)
    {
        datePicker.Enabled = customDateRadio.Checked;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Besides building the controls, this hooks the OK shortcut and a Load handler that places the
    /// form near the mouse, then runs LoadSettings before LoadEntry. LoadEntry depends on the ids
    /// that LoadSettings sets.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocationForm));
        detailsButton = new Button();
        amountColumn = new DataGridViewTextBoxColumn();
        titleLabel = new Label();
        captionLabel = new Label();
        descriptionColumn = new DataGridViewTextBoxColumn();
        dateLabel = new Label();
        cancelButton = new Button();
        idColumn = new DataGridViewTextBoxColumn();
        allocationGrid = new DataGridView();
        datePicker = new DateTimePicker();
        okButton = new Button();
        dateGroupBox = new GroupBox();
        customDateRadio = new RadioButton();
        nowRadio = new RadioButton();
        ((System.ComponentModel.ISupportInitialize)allocationGrid).BeginInit();
        dateGroupBox.SuspendLayout();
        this.SuspendLayout();
        detailsButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        detailsButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        detailsButton.Location = new Point(234, 209);
        detailsButton.Name = StringTable.GetString(-1790068061);
        detailsButton.Size = new Size(330, 25);
        detailsButton.TabIndex = 5;
        detailsButton.Text = StringTable.GetString(-1790068040);
        detailsButton.UseVisualStyleBackColor = true;
        detailsButton.Click += new EventHandler(DetailsButton_Click);
        amountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        amountColumn.HeaderText = StringTable.GetString(-1790359340);
        amountColumn.MinimumWidth = 100;
        amountColumn.Name = StringTable.GetString(-1790426014);
        amountColumn.Resizable = DataGridViewTriState.False;
        amountColumn.Width = 125;
        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
        titleLabel.Location = new Point(10, 29);
        titleLabel.Name = StringTable.GetString(-1790366082);
        titleLabel.Size = new Size(60, 19);
        titleLabel.TabIndex = 1;
        titleLabel.Text = StringTable.GetString(-1790274876);
        captionLabel.AutoSize = true;
        captionLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        captionLabel.Location = new Point(13, 11);
        captionLabel.Name = StringTable.GetString(-1790259502);
        captionLabel.Size = new Size(178, 15);
        captionLabel.TabIndex = 0;
        captionLabel.Text = StringTable.GetString(-1790068175);
        descriptionColumn.HeaderText = StringTable.GetString(-1790368182);
        descriptionColumn.MinimumWidth = 6;
        descriptionColumn.Name = StringTable.GetString(-1790356297);
        descriptionColumn.ReadOnly = true;
        dateLabel.AutoSize = true;
        dateLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        dateLabel.Location = new Point(14, 62);
        dateLabel.Name = StringTable.GetString(-1790274876);
        dateLabel.Size = new Size(102, 15);
        dateLabel.TabIndex = 2;
        dateLabel.Text = StringTable.GetString(-1790068120);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new Point(484, 286);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 7;
        cancelButton.Text = StringTable.GetString(-1790274611);
        idColumn.HeaderText = string.Empty;
        idColumn.MinimumWidth = 6;
        idColumn.Name = StringTable.GetString(-1790399220);
        idColumn.ReadOnly = true;
        idColumn.Visible = false;
        allocationGrid.AllowUserToAddRows = false;
        allocationGrid.AllowUserToDeleteRows = false;
        allocationGrid.AllowUserToResizeRows = false;
        allocationGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        allocationGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        allocationGrid.ColumnHeadersHeight = 29;
        allocationGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        allocationGrid.Columns.AddRange(new DataGridViewColumn[] { idColumn, descriptionColumn, amountColumn });
        allocationGrid.Location = new Point(14, 79);
        allocationGrid.MultiSelect = false;
        allocationGrid.Name = StringTable.GetString(-1790271728);
        allocationGrid.RowHeadersVisible = false;
        allocationGrid.RowHeadersWidth = 51;
        allocationGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        allocationGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        allocationGrid.Size = new Size(550, 124);
        allocationGrid.TabIndex = 3;
        allocationGrid.CellValueChanged += new DataGridViewCellEventHandler(AllocationGrid_CellValueChanged);
        allocationGrid.DataError += new DataGridViewDataErrorEventHandler(AllocationGrid_DataError);
        datePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        datePicker.Checked = false;
        datePicker.CustomFormat = StringTable.GetString(-1790259464);
        datePicker.Format = DateTimePickerFormat.Custom;
        datePicker.Location = new Point(24, 70);
        datePicker.Name = StringTable.GetString(-1790260955);
        datePicker.Size = new Size(171, 21);
        datePicker.TabIndex = 2;
        datePicker.Value = new DateTime(2009, 10, 3, 0, 0, 0, 0);
        datePicker.ValueChanged += new EventHandler(DatePicker_ValueChanged);
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(398, 286);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(80, 25);
        okButton.TabIndex = 6;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new EventHandler(OkButton_Click);
        dateGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        dateGroupBox.Controls.Add(customDateRadio);
        dateGroupBox.Controls.Add(nowRadio);
        dateGroupBox.Controls.Add(datePicker);
        dateGroupBox.Location = new Point(14, 209);
        dateGroupBox.Name = StringTable.GetString(-1790260881);
        dateGroupBox.Size = new Size(207, 102);
        dateGroupBox.TabIndex = 4;
        dateGroupBox.TabStop = false;
        dateGroupBox.Text = StringTable.GetString(-1790274930);
        customDateRadio.AutoSize = true;
        customDateRadio.Location = new Point(6, 45);
        customDateRadio.Name = StringTable.GetString(-1790068145);
        customDateRadio.Size = new Size(118, 19);
        customDateRadio.TabIndex = 1;
        customDateRadio.Text = StringTable.GetString(-1790081625);
        customDateRadio.UseVisualStyleBackColor = true;
        customDateRadio.CheckedChanged += new EventHandler(DateOption_CheckedChanged);
        nowRadio.AutoSize = true;
        nowRadio.Checked = true;
        nowRadio.Location = new Point(6, 20);
        nowRadio.Name = StringTable.GetString(-1790081654);
        nowRadio.Size = new Size(119, 19);
        nowRadio.TabIndex = 0;
        nowRadio.TabStop = true;
        nowRadio.Text = StringTable.GetString(-1790081563);
        nowRadio.UseVisualStyleBackColor = true;
        nowRadio.CheckedChanged += new EventHandler(DateOption_CheckedChanged);
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(574, 321);
        this.Controls.Add(dateGroupBox);
        this.Controls.Add(detailsButton);
        this.Controls.Add(titleLabel);
        this.Controls.Add(captionLabel);
        this.Controls.Add(dateLabel);
        this.Controls.Add(cancelButton);
        this.Controls.Add(allocationGrid);
        this.Controls.Add(okButton);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        this.MaximumSize = new Size(1000, 500);
        MinimizeBox = false;
        this.MinimumSize = new Size(590, 360);
        this.Name = StringTable.GetString(-1790081594);
        ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790081757);
        AddShortcutPressed(new ShortcutPressedHandler(OkButton_Click));
        Load += (sender, args) =>
        {
            Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            LoadSettings();
            LoadEntry();
        };
        ((System.ComponentModel.ISupportInitialize)allocationGrid).EndInit();
        dateGroupBox.ResumeLayout(false);
        dateGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
/// <summary>
/// Draws a text cell as a horizontal bar with its value as right-aligned text.
/// </summary>
public sealed class PercentBarCell : DataGridViewTextBoxCell
{
    public PercentBarCell() : base() { }
    /// <summary>
    /// The base paints the background and borders with empty formatted text, so the only text shown
    /// is drawn below. Anything that is not decimal text gets no bar or number.
    /// </summary>
    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
        if (StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(value)))
        {
            Decimal percent = Convert.ToDecimal(value);
            // Values above 100 are clamped, so 140 draws as a full bar labelled 100.
            if (percent > new Decimal(100)) percent = new Decimal(100);
            // Requires the owning column to be a MaxValueColumn2; any other column type makes this
            // cast throw.
            MaxValueColumn2 column = (MaxValueColumn2)(this.OwningColumn);
            Int64 scale = 100;

            System.Drawing.Font font = column.InheritedStyle.Font;
            // Decimal Math.Round rounds halves to even, so 2.5 shows as 2 and 3.5 as 4.
            Decimal rounded = Math.Round(percent, 0);
            String text = rounded.ToString();
            SizeF textSize = graphics.MeasureString(text, font);
            // The Y value is relative to the cell, centering the text vertically; the X value
            // keeps a 6-pixel right margin.
            PointF textPosition = new PointF(Convert.ToSingle(cellBounds.Right - 6 - textSize.Width), (cellBounds.Height - textSize.Height) / 2 - 1);
            Single availableWidth = cellBounds.Width - 4 - 12;
            SizeF maxTextSize = graphics.MeasureString("100", font);
            // Space for the widest label, "100", is reserved. For example, a 200-pixel cell gives
            // 184 available; if "100" measures 24, the bar is 160 wide and 50 percent fills 80
            // pixels.
            Single barWidth = availableWidth - maxTextSize.Width;
            int fillWidth = ValueConverter.ToInt32(Convert.ToDouble(percent) * barWidth / scale, 0);
            if (barWidth > 0 && percent >= 0)
            {
                Brush barBrush = Brushes.DarkGreen;
                Pen barPen = Pens.DarkGreen;
                // Below 10 is red, from 10 up to just under 50 is orange, and 50 or more is dark
                // green; 9.5 is red because the first test wins.
                if (percent < 10)
                {
                    barBrush = Brushes.Red;
                    barPen = Pens.Red;
                }
                else if (percent > 9 && percent < 50)
                {
                    barBrush = Brushes.Orange;
                    barPen = Pens.Orange;
                }
                Rectangle barRectangle = new Rectangle(cellBounds.X + 6, ValueConverter.ToInt32(cellBounds.Y + textPosition.Y + 2, 0), ValueConverter.ToInt32(barWidth, 0), ValueConverter.ToInt32(textSize.Height, 0) - 3);
                graphics.DrawRectangle(barPen, barRectangle);
                // The outline is always drawn, but the fill is skipped for bars of 2 pixels or
                // less.
                if (barWidth > 2)
                {
                    barRectangle.Width = fillWidth;
                    graphics.FillRectangle(barBrush, barRectangle);
                }
            }
            Color foreColor = column.InheritedStyle.ForeColor;
            // Selected cells use the column's selection fore color so the text stays readable on
            // the highlight.
            if ((cellState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                foreColor = column.InheritedStyle.SelectionForeColor;
            using (SolidBrush textBrush = new SolidBrush(foreColor))
            {
                // Negative values get no bar; only a value equal to Sentinels.GetUnsetValue shows
                // "?" at the left, and any other negative value draws no text.
                if (percent >= 0) graphics.DrawString(text, font, textBrush, textPosition.X, cellBounds.Y + textPosition.Y);
                else if (percent == Sentinels.GetUnsetValue())
                    graphics.DrawString("?", font, textBrush, cellBounds.X + 6, cellBounds.Y + textPosition.Y);
            }
        }
    }
}
/// <summary>
/// A button column whose cells are created from DisabledAwareButtonCell.
/// </summary>
public sealed class PercentBarColumn : DataGridViewButtonColumn
{
    public PercentBarColumn() : base()
    {
        CellTemplate = new DisabledAwareButtonCell();
    }
}
/// <summary>
/// One row of a single table, keyed by recordId, with a name and two optional dates. Each change is
/// written through ExtControls.DBIO.
/// </summary>
public sealed class RecordModel
{
    public Int64 recordId;
    public string name;
    public Nullable<System.DateTime> startDate;
    public Nullable<System.DateTime> endDate;
    public RecordModel()
    {
        // The unset sentinel tells Save to assign a new id.
        recordId = Sentinels.GetUnsetValue();
    }
    /// <summary>
    /// Sets the id first, then fills the name and both dates from the row read by that key.
    /// </summary>
    public RecordModel Load(long id)
    {
        recordId = (Int32)id;
        PropertyBag values = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), id, StringTable.GetString(-1790399220), true);
        name = ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734)));
        startDate = ValueConverter.ToNullableDateTime(values.Get(StringTable.GetString(-1790400100)));
        endDate = ValueConverter.ToNullableDateTime(values.Get(StringTable.GetString(-1790399170)));
        return this;
    }
    /// <summary>
    /// With current true, it describes the in-memory name alone; otherwise it loads the stored row
    /// and formats both names as a change.
    /// </summary>
    public string Describe(bool current)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        if (current)
        {
            text.AppendLine(TextFormatter.FormatLine("نام صراف", name));
        }
        else
        {
            RecordModel stored = new RecordModel();
            stored.Load(recordId);
            text.AppendLine(TextFormatter.FormatChange("نام صراف", name, stored.name));
        }
        return text.ToString();
    }
    private PropertyBag ToPropertyBag()
    {
        PropertyBag values = new PropertyBag();
        values.Set(StringTable.GetString(-1790399220), recordId);
        values.Set(StringTable.GetString(-1790399734), name);
        // Dates without a value are replaced by a fixed string from StringTable rather than being
        // left unset.
        values.Set(StringTable.GetString(-1790400100), startDate.HasValue ? (object)startDate.GetValueOrDefault() : StringTable.GetString(-1790423596));
        values.Set(StringTable.GetString(-1790399170), endDate.HasValue ? (object)endDate.GetValueOrDefault() : StringTable.GetString(-1790423596));
        return values;
    }
    public bool Save(bool log, bool update)
    {
        // Only an id still at the sentinel is replaced; an id set by Load or by a caller is kept.
        if (recordId == Sentinels.GetUnsetValue()) recordId = NextId();
        PropertyBag values = ToPropertyBag();
        bool saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), values, update);
        // The note is written only if the insert succeeded and log was requested.
        if (saved && log) new DatabaseRecord(DatabaseRecord.RecordKind.Exchanger, DatabaseRecord.RecordCategory.Added).InsertNote(StringTable.GetString(-1790269111) + Describe(true));
        return saved;
    }
    public int Update(bool log, bool update)
    {
        string description = string.Empty;
        // Must run before the update, since Describe(false) reads the stored row to show the
        // earlier name.
        if (log) description = Describe(false);
        int count = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), ToPropertyBag(), StringTable.GetString(-1790399220), update);
        if (count > 0)
        {
            // After a successful update, rows linked through Invoice.FindDiscountIds for this id
            // are synchronized before logging.
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, Invoice.FindDiscountIds(recordId));
            if (log) new DatabaseRecord(DatabaseRecord.RecordKind.Exchanger, DatabaseRecord.RecordCategory.Edited).InsertNote(StringTable.GetString(-1790269210) + description);
        }
        return count;
    }
    public bool Delete(bool log)
    {
        // Read before deletion, while the stored row still exists.
        string description = Describe(false);
        bool deleted = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), recordId, false, log);
        // The note is written whenever deletion succeeds, regardless of log, which is only passed
        // on to DeleteRecordCore.
        if (deleted) new DatabaseRecord(DatabaseRecord.RecordKind.Exchanger, DatabaseRecord.RecordCategory.Deleted).InsertNote(StringTable.GetString(-1790269433) + description);
        return deleted;
    }
    public static string GetName(ref System.Data.Common.DbConnection connection, long id)
    {
        return ExtControls.DBIO.GetStringField(ref connection, StringTable.GetString(-1790401425), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }
    /// <summary>
    /// Same lookup as GetName, on the main connection.
    /// </summary>
    public static string GetNameById(long id)
    {
        return GetName(ref ExtControls.DBIO.MainConnection, id);
    }
    /// <summary>
    /// Returns ExtControls.DBIO.GetNextOrderValue for the table's key column with an empty filter,
    /// cast to int.
    /// </summary>
    public static int CountOrdered()
    {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// Returns ExtControls.DBIO.GetPreviousOrderValue for the same key column and empty filter,
    /// cast to int.
    /// </summary>
    public static int CountFiltered()
    {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// Save uses this to assign an id when recordId is still the sentinel.
    /// </summary>
    public static int NextId()
    {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), StringTable.GetString(-1790399220), string.Empty);
    }
    /// <summary>
    /// An empty filter counts every row of the table.
    /// </summary>
    public static int CountAll()
    {
        return CountMatching(string.Empty);
    }
    public static int CountMatching(string filter)
    {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790401425), filter, true);
    }
}

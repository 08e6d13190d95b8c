/*
 * A Windows Forms dialog for adding, restoring or viewing one dated entry with a note for a chosen
 * piece of equipment. When the form loads, InitializeData reads the caller's settings bag and
 * binds the equipment list, and then LoadValues fills the controls. The Save button or the
 * keyboard shortcut runs OnSave. OnSave checks the picked date against several earlier dates for
 * that equipment, may open an assembly editor, and then runs SaveInBackground inside a progress
 * dialog. OnSave must set equipmentId and selectedDate before that dialog starts, because the
 * background method reads these fields and not the picker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using static ExtControls.DBIO;

public sealed class RecordEditorForm2 : PersistentForm
{

    /// <summary>
    /// Set only at the end of InitializeData. SearchBox_TextChanged ignores text changes raised
    /// before then, such as those during InitializeComponent, so the combo is not reloaded before
    /// it is bound.
    /// </summary>
    private bool initialized;
    /// <summary>
    /// Zero means a new entry. Any other value identifies an existing entry whose note and date are
    /// loaded.
    /// </summary>
    private long recordId;
    /// <summary>
    /// Restore mode is treated like adding for the list filter and the title, but the values are
    /// still loaded from recordId.
    /// </summary>
    private bool restoreMode;
    private long equipmentId;
    /// <summary>
    /// Copied from the picker on the UI thread in OnSave, because SaveInBackground runs on the
    /// worker and reads this field.
    /// </summary>
    private DateTime selectedDate;
    /// <summary>
    /// The caller fills this before showing the form. Ids that are missing convert to 0 through the
    /// default passed to ValueConverter.ToInt64.
    /// </summary>
    public PropertyBag settings = new PropertyBag();


    public RecordEditorForm2()
    {
        InitializeComponent();
        AttachState(ref MainConnection, AppSettings2.AppContext.StateId);
    }

    private void InitializeData()
    {
        recordId = ValueConverter.ToInt64(settings.TryGet("Ид"), 0L);
        restoreMode = ValueConverter.ToBool(settings.TryGet("Восстановить"));
        equipmentId = ValueConverter.ToInt64(settings.TryGet(StringTable.GetString(-1790386162)), 0L);
        // Adding or restoring binds the list with one base filter, and viewing binds it with
        // another. All other arguments are identical.
        if ((recordId == 0L) | (restoreMode))
            equipmentCombo.Bind(ref MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790055788), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
        else
            equipmentCombo.Bind(ref MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790057586), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
        Text = recordId == 0L | restoreMode ? "Добавление ремонта" : "Просмотр ремонта";
        // OnSave repeats this check, because the shortcut handler can still call it.
        if (!MovementReports.IsOpen(44L))
            saveButton.Enabled = false;
        initialized = true;
    }

    private void LoadValues()
    {
        // When adding, the equipment comes from the settings and the note is loaded by
        // equipmentId. An id of 0 becomes -1 before it is selected in the combo.
        if (recordId == 0L)
        {
            equipmentId = ValueConverter.ToInt64(settings.TryGet(StringTable.GetString(-1790386162)), 0L);
            if (equipmentId == 0L)
                equipmentId = -1L;
            equipmentCombo.SetCurrentKey(equipmentId);
            notesBox.ResetValue(Invoice.LoadNote(equipmentId));
            datePicker.ResetValue(DateTime.Today);
        }
        else
        {
            // When viewing or restoring, the note and date come from recordId.
            notesBox.ResetValue(Invoice.LoadNote(recordId));
            if (equipmentId == 0L)
                equipmentId = -1L;
            equipmentCombo.SetCurrentKey(equipmentId);
            datePicker.ResetValue(Invoice.LoadPaidOn(recordId));
            // Restoring keeps the loaded values but resets recordId to 0, as for a new entry.
            if (restoreMode)
                recordId = 0L;
        }
    }

    private void OnSave(object e, EventArgs f)
    {
        // This guard is needed because AddShortcutPressed routes to OnSave even while the button
        // is disabled.
        if (!MovementReports.IsOpen(44L) || !saveButton.Enabled)
            return;
        if (!equipmentCombo.ValidateSelection() || !datePicker.EnsureValue())
            return;
        equipmentId = equipmentCombo.GetSelectedKey();
        // Each check below takes a latest date for the equipment and stops the save with a message
        // if that date is after the picked one. For example, a last date of the 15th against a
        // picked 10th shows the 15th and returns. The same day passes, because the comparison is
        // strict.
        DateTime? lastDate = Invoice.LoadIssuedOn(equipmentId);
        DateTime? selected;
        DateTime? current;
        bool tooEarly;
        if (lastDate.HasValue)
        {
            selected = datePicker.GetCurrentValue();
            tooEarly = selected.HasValue && lastDate.Value > selected.Value;
        }
        else
            tooEarly = false;
        if (tooEarly)
        {
            string message = "Диапазон датирован ранее последней поступивей вставки ";
            MessageService.ShowInformation(message + lastDate.Value.ToString(StringTable.GetString(-1790341502)));
            return;
        }

        lastDate = RecordEntry4.GetDateValue2(equipmentId);
        if (lastDate.HasValue)
        {
            selected = datePicker.GetCurrentValue();
            tooEarly = selected.HasValue && lastDate.Value > selected.Value;
        }
        else
            tooEarly = false;
        if (tooEarly)
        {
            string message = "Диапазон датирован ранее последней поступивей вставки ";
            MessageService.ShowInformation(message + lastDate.Value.ToString(StringTable.GetString(-1790341502)));
            return;
        }

        // From here on the picker holds a value (checked at the start), so .Value is read directly
        // to format the date.
        lastDate = InvoiceRecord.GetLastChanged(equipmentId, TemplateText.FormatDateOnly(datePicker.GetCurrentValue().Value, ProviderKind));
        // These two lookups also receive the picked date, formatted for the current ProviderKind.
        if (lastDate.HasValue)
        {
            current = datePicker.GetCurrentValue();
            tooEarly = current.HasValue && lastDate.Value > current.Value;
        }
        else
            tooEarly = false;
        if (tooEarly)
        {
            string message = "Диапазон датирован ранее последней поступивей сборки ";
            MessageService.ShowInformation(message + lastDate.Value.ToString(StringTable.GetString(-1790341502)));
            return;
        }

        lastDate = InvoiceRecord.GetLastSynced(equipmentId, TemplateText.FormatDateOnly(datePicker.GetCurrentValue().Value, ProviderKind));
        if (lastDate.HasValue)
        {
            current = datePicker.GetCurrentValue();
            tooEarly = current.HasValue && lastDate.Value > current.Value;
        }
        else
            tooEarly = false;
        if (tooEarly)
        {
            string message = "Диапазон датирован ранее последней поступивей сборки ";
            MessageService.ShowInformation(message + lastDate.Value.ToString(StringTable.GetString(-1790341502)));
            return;
        }

        string fromDate = TemplateText.FormatDateOnly(datePicker.GetCurrentValue().Value, ProviderKind);
        // GetDateScalar returns DBNull.Value when no matching date exists, and in that case the
        // save goes on to the confirmation.
        object latest = GetDateScalar(ref MainConnection, StringTable.GetString(-1790071730) + equipmentId.ToString() + StringTable.GetString(-1790341336) + fromDate + StringTable.GetString(-1790423814) + "12" + StringTable.GetString(-1790423854) + "22" + StringTable.GetString(-1790423854) + "32" + StringTable.GetString(-1790397752), StringTable.GetString(-1790407688));
        if (latest != DBNull.Value)
        {
            DateTime latestDate = Convert.ToDateTime(latest);
            selected = datePicker.GetCurrentValue();
            if (selected.HasValue && latestDate > selected.Value)
            {
                string message = "Диапазон датирован ранее последней поступивей вставки, последний ";
                MessageService.ShowInformation(message + latestDate.ToString(StringTable.GetString(-1790341502)));
                return;
            }
        }
        // On Yes the assembly editor opens, and cancelling it aborts the save. On No the save goes
        // on without opening the assembly. On Cancel the save is aborted.
        if (!ConfirmAssignment())
            return;
        // The picker was checked by EnsureValue, so .Value is present here.
        selectedDate = datePicker.GetCurrentValue().Value;
        ProgressDialog3 progress = new ProgressDialog3();
        progress.WorkAction = new ProgressDialog3.WorkHandler(SaveInBackground);
        progress.ShowDialog();
        // OK is returned after the progress dialog closes, whatever the worker did.
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Runs on the progress dialog's worker. It first updates the end date of any existing assembly
    /// record, then removes the ledger entry if one exists, and last writes the picked date and the
    /// note to the Invoice loaded by equipmentId. Progress is reported at 30 and 70 between these
    /// steps.
    /// </summary>
    public void SaveInBackground(BackgroundWorker e)
    {
        InvoiceRecord record;
        if (InvoiceRecord.Exists(equipmentId))
        {
            record = new InvoiceRecord().Load(InvoiceRecord.GetLabel(equipmentId));
            record.ToDate = selectedDate;
            record.Update();
        }
        e.ReportProgress(30);
        // The entry is removed only when a ledger id greater than zero is found.
        if (AccountEntry.GetLedgerIdByEntry(equipmentId) > 0L)
            AccountEntry.DeleteIfUnused(equipmentId);
        if (CountRecords(ref MainConnection, Invoice.TableName, string.Empty, false) > 102L)
            Close();
        e.ReportProgress(70);
        Invoice invoice = new Invoice().Load(equipmentId);
        invoice.PaidOn = selectedDate;
        invoice.Note = notesBox.Text;
        invoice.Update();
    }

    private bool ConfirmAssignment()
    {
        // Without an assembly record there is nothing to ask, and the save proceeds.
        if (InvoiceRecord.Exists(equipmentId))
        {
            DialogResult answer = MessageService.AskYesNoCancel("Для оборудования имеется сборка. Перейти в нее?");
            if (answer == DialogResult.Cancel)
                return false;
            if (answer == DialogResult.Yes)
            {
                AssignmentEditForm form = new AssignmentEditForm();
                // The editor receives the equipment id, the record's label, an edit flag and the
                // picked date.
                form.RecordSource.Set(StringTable.GetString(-1790386162), equipmentId);
                form.RecordSource.Set("Ид", InvoiceRecord.GetLabel(equipmentId));
                form.RecordSource.Set("Изменение", true);
                form.RecordSource.Set("ДатаВыборочнаяВходная", datePicker.GetCurrentValue());
                if (form.ShowDialog() == DialogResult.Cancel)
                    return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Reloads the equipment list from the search text. Empty text gives an empty filter.
    /// </summary>
    private void SearchBox_TextChanged(object e, EventArgs f)
    {
        if (!initialized)
            return;
        string filter = string.Empty;
        if (searchBox.Text.Length > 0)
            filter = TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
        // The drop-down is closed before the reload and reopened only when the change came from
        // searchBox itself.
        equipmentCombo.DroppedDown = false;
        equipmentCombo.LoadItems(filter, false, StringTable.GetString(-1790395236));
        equipmentCombo.ShowDropDown(e == searchBox);
        // The single & evaluates both sides. The cast below is reached only when e is a
        // ValidatedTextBox2.
        if ((equipmentCombo.Items.Count > 0) & e is ValidatedTextBox2)
            ((ValidatedTextBox2)e).Cursor = Cursors.Default;
    }

    private void CancelButton_Click(object e, EventArgs f)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    protected override void Dispose(bool e)
    {
        if (e && components != null)
            components.Dispose();
        base.Dispose(e);
    }

    internal GroupBox equipmentGroup;

    internal PictureBox equipmentIcon;

    internal ValidatedTextBox2 searchBox;

    internal SelectionComboBox equipmentCombo;

    internal Label searchLabel;

    internal Button browseButton;

    internal Label equipmentLabel;

    internal NullableDatePicker datePicker;

    internal ValidatedTextBox2 notesBox;

    internal Label notesLabel;

    internal Button saveButton;

    internal Button cancelButton;

    internal Button historyButton;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Designer layout and event wiring. The Load handler positions the form near the mouse and
    /// then calls InitializeData before LoadValues, because LoadValues selects a key in the combo
    /// that InitializeData binds.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm2));
        Label basisLabel = new Label();
        equipmentGroup = new GroupBox();
        equipmentIcon = new PictureBox();
        searchBox = new ValidatedTextBox2(components);
        equipmentCombo = new SelectionComboBox(components);
        searchLabel = new Label();
        browseButton = new Button();
        equipmentLabel = new Label();
        datePicker = new NullableDatePicker(components);
        notesBox = new ValidatedTextBox2(components);
        notesLabel = new Label();
        saveButton = new Button();
        cancelButton = new Button();
        historyButton = new Button();
        equipmentGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)equipmentIcon).BeginInit();
        SuspendLayout();
        // Label3
        basisLabel.ImeMode = ImeMode.NoControl;
        basisLabel.Location = new Point(11, 93);
        basisLabel.Name = "Label3";
        basisLabel.Size = new Size(99, 18);
        basisLabel.TabIndex = 23;
        basisLabel.Text = "Основание";
        // gbImport
        equipmentGroup.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
        equipmentGroup.Controls.Add(equipmentIcon);
        equipmentGroup.Controls.Add(searchBox);
        equipmentGroup.Controls.Add(equipmentCombo);
        equipmentGroup.Controls.Add(searchLabel);
        equipmentGroup.Controls.Add(browseButton);
        equipmentGroup.Controls.Add(equipmentLabel);
        equipmentGroup.Location = new Point(12, 12);
        equipmentGroup.Name = "gbImport";
        equipmentGroup.Size = new Size(484, 66);
        equipmentGroup.TabIndex = 22;
        equipmentGroup.TabStop = false;
        equipmentGroup.Text = "Оборудование";
        // PictureBox1
        equipmentIcon.Image = (Image)LocalizedResources.GetBitmap136();
        equipmentIcon.Location = new Point(112, 19);
        equipmentIcon.Name = "PictureBox1";
        equipmentIcon.Size = new Size(16, 16);
        equipmentIcon.TabIndex = 80;
        equipmentIcon.TabStop = false;
        // txIdent
        searchBox.AcceptsReturn = true;
        searchBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        searchBox.SetInitialText(null);
        searchBox.SetRequired(false);
        searchBox.Location = new Point(6, 38);
        searchBox.MaxLength = 50;
        searchBox.Name = "txIdent";
        searchBox.SetDataKey(string.Empty);
        searchBox.Size = new Size(100, 21);
        searchBox.TabIndex = 1;
        searchBox.TextChanged += new EventHandler(this.SearchBox_TextChanged);
        // LookupList
        equipmentCombo.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
        equipmentCombo.BackColor = Color.White;
        equipmentCombo.DrawMode = DrawMode.OwnerDrawFixed;
        equipmentCombo.DropDownWidth = 337;
        equipmentCombo.FlatStyle = FlatStyle.Flat;
        equipmentCombo.Location = new Point(112, 37);
        equipmentCombo.Margin = new Padding(0);
        equipmentCombo.MaxDropDownItems = 12;
        equipmentCombo.Name = "LookupList";
        equipmentCombo.Size = new Size(337, 22);
        equipmentCombo.TabIndex = 3;
        // Label1
        searchLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        searchLabel.AutoSize = true;
        searchLabel.Location = new Point(6, 19);
        searchLabel.Name = "Label1";
        searchLabel.Size = new Size(51, 15);
        searchLabel.TabIndex = 0;
        searchLabel.Text = "Идентиф";
        // cmdAddEquipment
        browseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        browseButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        browseButton.Image = (Image)LocalizedResources.GetBitmap133();
        browseButton.Location = new Point(455, 36);
        browseButton.Name = "cmdAddEquipment";
        browseButton.Size = new Size(24, 24);
        browseButton.TabIndex = 4;
        browseButton.Click += new EventHandler((object e, EventArgs f) =>
        {
            EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref equipmentCombo);
        });
        // Label2
        equipmentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        equipmentLabel.AutoSize = true;
        equipmentLabel.Location = new Point(130, 20);
        equipmentLabel.Name = "Label2";
        equipmentLabel.Size = new Size(90, 15);
        equipmentLabel.TabIndex = 2;
        equipmentLabel.Text = "Оборудование";
        // DateTimePicker
        datePicker.AccessibleRole = AccessibleRole.Text;
        datePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        datePicker.CustomFormat = StringTable.GetString(-1790341502);
        datePicker.Format = DateTimePickerFormat.Custom;
        datePicker.Location = new Point(12, 270);
        datePicker.Name = "DateTimePicker";
        datePicker.Size = new Size(98, 21);
        datePicker.TabIndex = 27;
        datePicker.SetValue(new DateTime(2010, 8, 13, 12, 35, 11, 393));
        // txReason
        notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        notesBox.SetInitialText(null);
        notesBox.SetRequired(false);
        notesBox.Location = new Point(12, 112);
        notesBox.MaxLength = 1000;
        notesBox.Multiline = true;
        notesBox.Name = "txReason";
        notesBox.SetDataKey(StringTable.GetString(-1790397200));
        notesBox.ScrollBars = ScrollBars.Vertical;
        notesBox.Size = new Size(588, 132);
        notesBox.TabIndex = 25;
        // Label4
        notesLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        notesLabel.AutoSize = true;
        notesLabel.Location = new Point(11, 253);
        notesLabel.Name = "Label4";
        notesLabel.Size = new Size(91, 15);
        notesLabel.TabIndex = 26;
        notesLabel.Text = "Дата случ. вх. к.";
        // bnOk
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.Location = new Point(434, 266);
        saveButton.Name = "bnOk";
        saveButton.Size = new Size(80, 25);
        saveButton.TabIndex = 28;
        saveButton.Text = "OK";
        saveButton.Click += new EventHandler(this.OnSave);
        // bnCancel
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(520, 266);
        cancelButton.Name = "bnCancel";
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 29;
        cancelButton.Text = "Отмена";
        cancelButton.Click += new EventHandler(this.CancelButton_Click);
        // bnSearchRepaired
        historyButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        historyButton.Location = new Point(509, 19);
        historyButton.Name = "bnSearchRepaired";
        historyButton.Size = new Size(91, 59);
        historyButton.TabIndex = 30;
        historyButton.Text = "Предыдущие ремонты";
        historyButton.UseVisualStyleBackColor = true;
        historyButton.Click += new EventHandler((object e, EventArgs f) =>
        {
            if (equipmentCombo.GetSelectedKey() == 0L)
            {
                MessageService.ShowInformation("Не указано оборудование");
                return;
            }
            AllocationForm form = new AllocationForm();
            form.settings.Set(StringTable.GetString(-1790386162), equipmentCombo.GetSelectedKey());
            form.settings.Set("ДатаРемонта", datePicker.GetCurrentValue());
            form.ShowDialog();
        });
        // frmRepairAdd
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(612, 303);
        Controls.Add(equipmentGroup);
        Controls.Add(basisLabel);
        Controls.Add(datePicker);
        Controls.Add(notesBox);
        Controls.Add(notesLabel);
        Controls.Add(saveButton);
        Controls.Add(cancelButton);
        Controls.Add(historyButton);
        Font = new Font("Microsoft Sans Serif", 9f);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MaximumSize = new Size(1200, 500);
        MinimizeBox = false;
        MinimumSize = new Size(620, 335);
        Name = "frmRepairAdd";
        ShowInTaskbar = false;
        Text = "frmRepairAdd";
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OnSave));
        Load += new EventHandler((object e, EventArgs f) =>
        {
            Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            InitializeData();
            LoadValues();
        });
        equipmentGroup.ResumeLayout(false);
        equipmentGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)equipmentIcon).EndInit();
        ResumeLayout(false);
        PerformLayout();

    }

}

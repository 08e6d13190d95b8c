/*
 * A dialog that creates or edits a dated entry with an amount and a note under a parent record.
 * The constructor builds the controls and attaches the form state. On Load, the form is placed
 * near the mouse. InitializeLabels then reads ids and flags from configStore and sets up the
 * captions and limits, and LoadValues fills the fields. OnSaveClick checks the amount and the
 * date, inserts or updates the record, and closes with OK. Callers must fill configStore before
 * the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryEditDialog2 : PersistentForm
{
    /// <summary>
    /// Load reads from this the entry id, the copy flag and the parent id, and for new entries the
    /// starting amount and note.
    /// </summary>
    public PropertyBag configStore = new PropertyBag();
    private long entryId;
    /// <summary>
    /// When true, an existing entry's values are loaded, but entryId is cleared so that saving
    /// inserts a new record.
    /// </summary>
    private bool copyMode;
    private long parentId;
    /// <summary>
    /// This is the parent's created date, and Save rejects any earlier date.
    /// </summary>
    private DateTime minimumDate;
    private StoreRecord record = new StoreRecord();
    internal Button saveButton;
    internal Button cancelButton;
    internal ValidatedTextBox2 noteBox;
    internal ValidatedTextBox2 amountBox;
    internal Label amountLabel;
    internal NullableDatePicker datePicker;
    private Label profileLabel;
    private Label parentLabel;
    private System.ComponentModel.IContainer components = null;
    public EntryEditDialog2()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }
    private void OnFormLoad(object sender, System.EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        InitializeLabels();
        LoadValues();
    }
    private void InitializeLabels()
    {
        // A missing id falls back to 0, which LoadValues and OnSaveClick treat as a new entry.
        entryId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790397433)), 0L);
        Text = entryId != 0L && !copyMode ? StringTable.GetString(-1790064424) : StringTable.GetString(-1790064621);
        copyMode = ValueConverter.ToBool(configStore.Get(StringTable.GetString(-1790379545)));
        parentId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790392398)), 0L);
        minimumDate = StoredRecord.ReadCreatedDate(parentId);
        parentLabel.Text = StringTable.GetString(-1790064566) + StoredRecord.ReadLabel(parentId) + StringTable.GetString(-1790340526) + minimumDate.ToString(StringTable.GetString(-1790341502));
        Text = entryId != 0L && !copyMode ? StringTable.GetString(-1790063685) : StringTable.GetString(-1790063660);
        amountBox.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 10L);
        noteBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 1000L);
        profileLabel.Text = StringTable.GetString(-1790063847) + ProfileRecord2.GetTitle(StoredRecord.ReadAmount(parentId));
        // Widens the form to keep a 33 pixel margin. For example, a 400 pixel label on a 380 pixel
        // form makes the form 433 pixels wide.
        if (profileLabel.Width > this.Width - 33)
        {
            Width = profileLabel.Width + 33;
        }
        datePicker.SetFormatOptions(false, false);
        // Disables saving when MovementReports.IsOpen(9) is false.
        if (!MovementReports.IsOpen(9L))
        {
            saveButton.Enabled = false;
        }
    }
    private void LoadValues()
    {
        if (entryId == 0L)
        {
            amountBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.Get(StringTable.GetString(-1790321886))));
            noteBox.ResetValue(ValueConverter.ToStringOrEmpty(configStore.Get(StringTable.GetString(-1790397200))));
            datePicker.ResetValue(DateTime.Today);
        }
        else
        {
            record.Load(entryId);
            datePicker.ResetValue(record.Date);
            noteBox.ResetValue(record.Description);
            amountBox.ResetValue(record.Amount.ToString());
            if (copyMode)
            {
                // Clearing the id after loading makes OnSaveClick insert a copy under a generated
                // id instead of overwriting the source entry.
                entryId = 0L;
            }
        }
    }
    private void OnSaveClick(object sender, System.EventArgs e)
    {
        // The shortcut handler registered in InitializeComponent also calls this method, so the
        // open check and the button state are rechecked here.
        if (!MovementReports.IsOpen(9L) || !saveButton.Enabled)
        {
            return;
        }
        if (!amountBox.IsValid())
        {
            amountBox.Focus();
            MessageService.ShowInfo(StringTable.GetString(-1790306182));
        }
        else if (datePicker.GetCurrentValue().Value < minimumDate)
        {
            MessageService.ShowError(StringTable.GetString(-1790063754));
        }
        else
        {
            record.Number = parentId;
            record.Date = datePicker.GetCurrentValue().Value;
            record.Description = noteBox.Text;
            // The amount text already passed amountBox.IsValid, which is checked before this
            // branch.
            record.Amount = Convert.ToDouble(amountBox.Text);
            if (entryId == 0L)
            {
                // New entries and copies get a freshly generated id.
                record.Id = StoreRecord.GenerateId();
                record.Save();
            }
            else
            {
                record.Id = entryId;
                record.Update();
            }
            // The result is set before Close, so the caller sees OK instead of the Cancel mapped
            // to cancelButton.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new Container();
        saveButton = new Button();
        cancelButton = new Button();
        noteBox = new ValidatedTextBox2(components);
        amountBox = new ValidatedTextBox2(components);
        amountLabel = new Label();
        datePicker = new NullableDatePicker(components);
        profileLabel = new Label();
        parentLabel = new Label();
        var noteCaption = new Label();
        var dateCaption = new Label();
        SuspendLayout();
        noteCaption.AutoSize = true;
        noteCaption.ImeMode = ImeMode.NoControl;
        noteCaption.Location = new Point(8, 111);
        noteCaption.Name = StringTable.GetString(-1790408532);
        noteCaption.Size = new Size(80, 15);
        noteCaption.TabIndex = 6;
        noteCaption.Text = StringTable.GetString(-1790365255);
        dateCaption.AutoSize = true;
        dateCaption.Location = new Point(9, 61);
        dateCaption.Name = StringTable.GetString(-1790259502);
        dateCaption.Size = new Size(34, 15);
        dateCaption.TabIndex = 2;
        dateCaption.Text = StringTable.GetString(-1790370310);
        saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.Location = new Point(214, 239);
        saveButton.Name = StringTable.GetString(-1790274861);
        saveButton.Size = new Size(80, 25);
        saveButton.TabIndex = 9;
        saveButton.Text = StringTable.GetString(-1790275037);
        saveButton.Click += new System.EventHandler(OnSaveClick);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new Point(300, 239);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 10;
        cancelButton.Text = StringTable.GetString(-1790274611);
        noteBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        noteBox.SetDataKey(null);
        noteBox.SetRequired(false);
        noteBox.Location = new Point(11, 128);
        noteBox.MaxLength = 1000;
        noteBox.Multiline = true;
        noteBox.Name = StringTable.GetString(-1790274833);
        noteBox.SetDataKey(StringTable.GetString(-1790397200));
        noteBox.ScrollBars = ScrollBars.Vertical;
        noteBox.Size = new Size(369, 101);
        noteBox.TabIndex = 7;
        amountBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        amountBox.SetDataKey(StringTable.GetString(-1790396692));
        amountBox.SetRequired(false);
        amountBox.Location = new Point(135, 78);
        amountBox.Name = StringTable.GetString(-1790305722);
        amountBox.SetDataKey(string.Empty);
        amountBox.Size = new Size(105, 21);
        amountBox.TabIndex = 5;
        amountBox.TextAlign = HorizontalAlignment.Right;
        amountLabel.AutoSize = true;
        amountLabel.Location = new Point(132, 61);
        amountLabel.Name = StringTable.GetString(-1790300747);
        amountLabel.Size = new Size(46, 15);
        amountLabel.TabIndex = 4;
        amountLabel.Text = StringTable.GetString(-1790232578);
        datePicker.AccessibleRole = AccessibleRole.Text;
        datePicker.CustomFormat = StringTable.GetString(-1790341502);
        datePicker.Format = DateTimePickerFormat.Custom;
        datePicker.Location = new Point(12, 78);
        datePicker.Name = StringTable.GetString(-1790260955);
        datePicker.Size = new Size(106, 21);
        datePicker.TabIndex = 3;
        datePicker.SetValue(new DateTime(2010, 4, 29, 12, 10, 35, 669));
        profileLabel.AutoSize = true;
        profileLabel.Location = new Point(9, 37);
        profileLabel.Name = StringTable.GetString(-1790305756);
        profileLabel.Size = new Size(80, 15);
        profileLabel.TabIndex = 1;
        profileLabel.Text = StringTable.GetString(-1790063847);
        parentLabel.AutoSize = true;
        parentLabel.Location = new Point(9, 11);
        parentLabel.Name = StringTable.GetString(-1790063925);
        parentLabel.Size = new Size(137, 15);
        parentLabel.TabIndex = 0;
        parentLabel.Text = StringTable.GetString(-1790064566);
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(390, 274);
        Controls.Add(saveButton);
        Controls.Add(cancelButton);
        Controls.Add(noteBox);
        Controls.Add(noteCaption);
        Controls.Add(amountBox);
        Controls.Add(amountLabel);
        Controls.Add(datePicker);
        Controls.Add(profileLabel);
        Controls.Add(parentLabel);
        Controls.Add(dateCaption);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString(-1790064093);
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790064093);
        Load += new System.EventHandler(OnFormLoad);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnSaveClick));
        ResumeLayout(false);
        PerformLayout();
    }
}

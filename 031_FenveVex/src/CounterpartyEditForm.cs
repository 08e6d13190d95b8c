/*
 * Edits one stored ledger entry, whose id is read from Settings when the form loads. FormLoad
 * reads the id and binds the status combo, then LoadEntry fills the controls from entry, and
 * ApplyRevisionState locks status and date once the stored entry has a positive Revision. Text
 * boxes are checked through DBIO in Silent mode as they change. SaveClick repeats those checks in
 * Strict mode, compares the date against a snapshot limit, writes the fields back and closes with
 * OK. A menu beside the code box fills it from EanCodes in one of three ways.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using ExtControls;
using Npgsql;
using System.Text;
using System.Timers;
public sealed class CounterpartyEditForm : PersistentForm
{
    /// <summary>
    /// The caller fills this before showing the form; LoadParameters reads the id from it, passing
    /// 0L as the fallback.
    /// </summary>
    public PropertyBag Settings = new PropertyBag();
    /// <summary>
    /// Working copy loaded by LoadEntry and written by SaveClick; ApplyRevisionState copies only
    /// Revision into it.
    /// </summary>
    private LedgerEntry2 entry = new LedgerEntry2();
    /// <summary>
    /// Set once in LoadParameters; every query, check and save in the form is keyed on it.
    /// </summary>
    private long counterpartyId;
    internal ValidatedTextBox2 NotesBox;
    internal Label NotesLabel;
    internal SelectionComboBox StatusCombo;
    internal Label StatusLabel;
    internal Button TransferButton;
    internal Button RefreshCounterpartyButton;
    internal Label DueDateLabel;
    internal NullableDatePicker DueDatePicker;
    internal Button CancelActionButton;
    internal Button SaveButton;
    internal Label SecondaryLabel;
    internal ValidatedTextBox2 SecondaryBox;
    internal Label PrimaryLabel;
    internal ValidatedTextBox2 PrimaryBox;
    internal Label TitleLabel;
    internal Label HeaderLabel;
    internal ValidatedTextBox2 TaxNumberBox;
    internal Button TaxLookupButton;
    internal PictureBox IconPicture;
    private ContextMenuStrip codeMenu;
    private ToolStripMenuItem createCodeItem;
    private ToolStripMenuItem nextCodeItem;
    private ToolStripMenuItem randomCodeItem;
    IContainer components = null;
    public CounterpartyEditForm()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }
    private void RefreshCounterpartyClick(Object sender, System.EventArgs args)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref StatusCombo);
    }
    private void TransferClick(Object sender, System.EventArgs args)
    {
        TransferTargetForm form = new TransferTargetForm();
        // The target dialog gets the id under the same key LoadParameters reads; afterwards
        // ApplyRevisionState reloads from storage so the status and date locks match what is now
        // stored.
        form.SessionState.Set(StringTable.GetString(-1790397433), counterpartyId);
        form.ShowDialog();
        ApplyRevisionState();
    }
    private void PrimaryTextChanged(Object sender, System.EventArgs args)
    {
        // Same check as SaveClick's first one but in Silent mode, run on each change; the entry's
        // Status is appended to the condition text.
        DBIO.ValidateTextInputWithPrompt(PrimaryBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790351144), counterpartyId, StringTable.GetString(-1790181060), StringTable.GetString(-1790422913) + entry.Status.ToString(), false, ValidationMode.Silent);
    }
    private void SecondaryTextChanged(Object sender, System.EventArgs args)
    {
        DBIO.ValidateTextInputWithPrompt(SecondaryBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790351258), counterpartyId, StringTable.GetString(-1790181041), string.Empty, false, ValidationMode.Silent);
    }
    private void FormLoad(Object sender, System.EventArgs args)
    {
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        LoadParameters();
        // Must follow LoadParameters, because it queries by counterpartyId.
        LoadEntry();
    }
    private void LoadParameters()
    {
        counterpartyId = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790397433)), 0L);
        StatusCombo.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790181148), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }
    private void ApplyRevisionState()
    {
        // Reads a fresh copy from storage rather than using entry, so unsaved edits in the form
        // are not overwritten.
        LedgerEntry2 saved = new LedgerEntry2().LoadById(counterpartyId);
        // A positive Revision freezes status and date to the stored values; zero or below
        // re-enables both controls.
        if (saved.Revision > 0)
        {
            StatusCombo.SelectKey(saved.Sequence);
            StatusCombo.Enabled = false;
            DueDatePicker.SetValue(saved.PostedDate);
            DueDatePicker.Enabled = false;
            // Only Revision is carried into entry; its other fields keep the form's values.
            entry.Revision = saved.Revision;
        }
        else { StatusCombo.Enabled = true; DueDatePicker.Enabled = true; }
    }
    private void LoadEntry()
    {
        TitleLabel.Text = DBIO.GetStringScalar(ref DBIO.MainConnection, StringTable.GetString(-1790406977) + counterpartyId.ToString(), StringTable.GetString(-1790408242));
        // TitleLabel is AutoSize; a title 500 px wide makes the form 524 px, within the 800 px
        // MaximumSize.
        if (TitleLabel.Width > 476) { Width = TitleLabel.Width + 24; }
        entry.LoadById(counterpartyId);
        PrimaryBox.ResetValue(entry.Title);
        SecondaryBox.ResetValue(entry.Reference);
        TaxNumberBox.ResetValue(entry.Description);
        StatusCombo.SetCurrentKey(entry.Sequence);
        NotesBox.ResetValue(entry.Remarks);
        DateTime? postedDate = entry.PostedDate;
        // With no stored date the picker shows today but unchecked, so Checked records whether a
        // date exists.
        if (postedDate == null)
        {
            DueDatePicker.ResetValue(DateTime.Today);
            DueDatePicker.Checked = false;
        }
        else
        {
            DueDatePicker.ResetValue(postedDate);
            DueDatePicker.Checked = true;
        }
        ApplyRevisionState();
        // Saving is disabled while MovementReports.IsOpen(-5) is false.
        if (!MovementReports.IsOpen(-5)) { SaveButton.Enabled = false; }
    }
    private void SaveClick(Object sender, System.EventArgs args)
    {
        // Repeated here because the keyboard shortcut calls SaveClick directly, bypassing the
        // disabled button.
        if (!MovementReports.IsOpen(-5) || !SaveButton.Enabled) return;
        // Strict checks run in order and stop at the first failure, so later boxes are not
        // checked.
        if (!DBIO.ValidateTextInputWithPrompt(PrimaryBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790351144), counterpartyId, StringTable.GetString(-1790181344), StringTable.GetString(-1790422913) + entry.Status.ToString(), false, ValidationMode.Strict)) return;
        if (!DBIO.ValidateTextInputWithPrompt(SecondaryBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790351258), counterpartyId, StringTable.GetString(-1790181297), string.Empty, false, ValidationMode.Strict)) return;
        if (!DBIO.ValidateTextInputWithPrompt(TaxNumberBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790395179), counterpartyId, StringTable.GetString(-1790180416), string.Empty, false, ValidationMode.Strict)) return;
        // Both boxes being empty is the only case caught here; the boxes are marked, a message is
        // shown and the form stays open.
        if (SecondaryBox.Text == PrimaryBox.Text && string.IsNullOrEmpty(SecondaryBox.Text))
        {
            SecondaryBox.MarkInvalid();
            PrimaryBox.MarkInvalid();
            MessageService.ShowInfo(StringTable.GetString(-1790180509));
            SecondaryBox.UpdateBackColor();
            PrimaryBox.UpdateBackColor();
        }
        else
        {
            object snapshot = MovementReports.GetSnapshotValue(counterpartyId);
            // The snapshot limit applies only when the picker is checked; a chosen date one day
            // after the limit aborts the save and shows the limit.
            if (snapshot != null & DueDatePicker.Checked)
            {
                DateTime? newDate = DueDatePicker.GetCurrentValue();
                System.DateTime limit = Convert.ToDateTime(snapshot);
                if (newDate > limit)
                {
                    MessageService.ShowInfo(StringTable.GetString(-1790180722) + Convert.ToDateTime(snapshot).ToShortDateString());
                    return;
                }
            }
            entry.Title = PrimaryBox.Text;
            entry.Reference = SecondaryBox.Text;
            entry.Description = TaxNumberBox.Text;
            entry.Sequence = StatusCombo.GetSelectedKey();
            entry.Remarks = NotesBox.Text;
            entry.PostedDate = DueDatePicker.GetCurrentValue();
            // The entry is written first, then the snapshot for the same id is refreshed, and only
            // then does the dialog close with OK.
            entry.Update();
            MovementReports.RefreshRepairSnapshot(ref DBIO.MainConnection, counterpartyId);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
    private void TaxNumberKeyPress(Object sender, KeyPressEventArgs args)
    {
        // Empty input skips all checks; a value failing IsValidCode is marked before the database
        // check runs.
        if (TaxNumberBox.Text == string.Empty) return;
        if (!EanCodes.IsValidCode(TaxNumberBox.Text)) TaxNumberBox.MarkInvalid();
        DBIO.ValidateTextInputWithPrompt(TaxNumberBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790395179), counterpartyId, StringTable.GetString(-1790180783), string.Empty, false, ValidationMode.Silent);
    }
    /// <summary>
    /// Mirrors TaxNumberKeyPress so pasted or generated codes get the same checks as typed ones.
    /// </summary>
    private void TaxNumberTextChanged(Object sender, System.EventArgs args)
    {
        if (TaxNumberBox.Text == string.Empty) return;
        if (!EanCodes.IsValidCode(TaxNumberBox.Text)) TaxNumberBox.MarkInvalid();
        DBIO.ValidateTextInputWithPrompt(TaxNumberBox, StringTable.GetString(-1790393323), StringTable.GetString(-1790395179), counterpartyId, StringTable.GetString(-1790180783), string.Empty, false, ValidationMode.Silent);
    }
    private void TaxLookupClick(Object sender, System.EventArgs args)
    {
        // Opens the code menu at the centre of the clicked button.
        codeMenu.Show((Control)sender, new Point(((Control)sender).Width / 2, ((Control)sender).Height / 2));
    }
    private void CreateCodeClick(Object sender, System.EventArgs args)
    {
        // Builds a code from SecondaryBox text; an empty result counts as failure and leaves the
        // box unchanged.
        string code = EanCodes.CreateCode(StringTable.GetString(-1790232216), SecondaryBox.Text);
        if (code != string.Empty) TaxNumberBox.Text = code;
        else MessageService.ShowError(StringTable.GetString(-1790177898));
    }
    private void RandomCodeClick(Object sender, System.EventArgs args)
    {
        // Reads the stored codes first so the generated code avoids them; nextCodeItem does the
        // same for a sequential code.
        string[] existing = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790232068), StringTable.GetString(-1790395179), true);
        TaxNumberBox.Text = EanCodes.RandomUniqueCode(StringTable.GetString(-1790232216), ref existing);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) { components.Dispose(); }

        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CounterpartyEditForm));
        Label label3;
        NotesLabel = new Label();
        StatusLabel = new Label();
        TransferButton = new Button();
        RefreshCounterpartyButton = new Button();
        DueDateLabel = new Label();
        CancelActionButton = new Button();
        SaveButton = new Button();
        SecondaryLabel = new Label();
        PrimaryLabel = new Label();
        TitleLabel = new Label();
        HeaderLabel = new Label();
        NotesBox = new ValidatedTextBox2(components);
        StatusCombo = new SelectionComboBox(components);
        DueDatePicker = new NullableDatePicker(components);
        SecondaryBox = new ValidatedTextBox2(components);
        PrimaryBox = new ValidatedTextBox2(components);
        TaxNumberBox = new ValidatedTextBox2(components);
        TaxLookupButton = new Button();
        IconPicture = new PictureBox();
        codeMenu = new ContextMenuStrip(components);
        createCodeItem = new ToolStripMenuItem();
        nextCodeItem = new ToolStripMenuItem();
        randomCodeItem = new ToolStripMenuItem();
        label3 = new Label();
        ((System.ComponentModel.ISupportInitialize)(IconPicture)).BeginInit();
        codeMenu.SuspendLayout();
        SuspendLayout();
        //
        // label3
        //
        label3.Location = new System.Drawing.Point(30, 164);
        label3.Name = StringTable.GetString(-1790177965);
        label3.Size = new System.Drawing.Size(170, 16);
        label3.TabIndex = 6;
        label3.Text = StringTable.GetString(-1790375352);
        //
        // NotesLabel
        //
        NotesLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        NotesLabel.Location = new System.Drawing.Point(12, 214);
        NotesLabel.Name = StringTable.GetString(-1790304407);
        NotesLabel.Size = new System.Drawing.Size(188, 16);
        NotesLabel.TabIndex = 15;
        NotesLabel.Text = StringTable.GetString(-1790365255);
        //
        // StatusLabel
        //
        StatusLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        StatusLabel.Location = new System.Drawing.Point(275, 63);
        StatusLabel.Name = StringTable.GetString(-1790300814);
        StatusLabel.Size = new System.Drawing.Size(208, 16);
        StatusLabel.TabIndex = 9;
        StatusLabel.Text = StringTable.GetString(-1790353042);
        //
        // TransferButton
        //
        TransferButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        TransferButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        TransferButton.Location = new System.Drawing.Point(275, 179);
        TransferButton.Name = StringTable.GetString(-1790178143);
        TransferButton.Size = new System.Drawing.Size(251, 24);
        TransferButton.TabIndex = 14;
        TransferButton.Text = StringTable.GetString(-1790178123);
        TransferButton.Click += new EventHandler(TransferClick);
        //
        // RefreshCounterpartyButton
        //
        RefreshCounterpartyButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        RefreshCounterpartyButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        RefreshCounterpartyButton.Image = LocalizedResources.GetBitmap133();
        RefreshCounterpartyButton.Location = new System.Drawing.Point(502, 78);
        RefreshCounterpartyButton.Name = StringTable.GetString(-1790244984);
        RefreshCounterpartyButton.Size = new System.Drawing.Size(24, 24);
        RefreshCounterpartyButton.TabIndex = 11;
        RefreshCounterpartyButton.Click += new EventHandler(RefreshCounterpartyClick);
        //
        // DueDateLabel
        //
        DueDateLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        DueDateLabel.Location = new System.Drawing.Point(275, 114);
        DueDateLabel.MaximumSize = new System.Drawing.Size(400, 15);
        DueDateLabel.Name = StringTable.GetString(-1790303628);
        DueDateLabel.Size = new System.Drawing.Size(120, 15);
        DueDateLabel.TabIndex = 12;
        DueDateLabel.Text = StringTable.GetString(-1790350459);
        //
        // CancelActionButton
        //
        CancelActionButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        CancelActionButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        CancelActionButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        CancelActionButton.Location = new System.Drawing.Point(446, 347);
        CancelActionButton.Name = StringTable.GetString(-1790274567);
        CancelActionButton.Size = new System.Drawing.Size(80, 25);
        CancelActionButton.TabIndex = 18;
        CancelActionButton.Text = StringTable.GetString(-1790274611);
        //
        // SaveButton
        //
        SaveButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        SaveButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        SaveButton.Location = new System.Drawing.Point(360, 347);
        SaveButton.Name = StringTable.GetString(-1790274861);
        SaveButton.Size = new System.Drawing.Size(80, 25);
        SaveButton.TabIndex = 17;
        SaveButton.Text = StringTable.GetString(-1790275037);
        SaveButton.Click += new EventHandler(SaveClick);
        //
        // SecondaryLabel
        //
        SecondaryLabel.Location = new System.Drawing.Point(12, 114);
        SecondaryLabel.Name = StringTable.GetString(-1790408532);
        SecondaryLabel.Size = new System.Drawing.Size(235, 16);
        SecondaryLabel.TabIndex = 4;
        SecondaryLabel.Text = StringTable.GetString(-1790408402);
        //
        // PrimaryLabel
        //
        PrimaryLabel.Location = new System.Drawing.Point(12, 64);
        PrimaryLabel.Name = StringTable.GetString(-1790274876);
        PrimaryLabel.Size = new System.Drawing.Size(235, 16);
        PrimaryLabel.TabIndex = 2;
        PrimaryLabel.Text = StringTable.GetString(-1790408517);
        //
        // TitleLabel
        //
        TitleLabel.AutoSize = true;
        TitleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        TitleLabel.Location = new System.Drawing.Point(12, 26);
        TitleLabel.Name = StringTable.GetString(-1790408242);
        TitleLabel.Size = new System.Drawing.Size(60, 19);
        TitleLabel.TabIndex = 1;
        TitleLabel.Text = StringTable.GetString(-1790274876);
        //
        // HeaderLabel
        //
        HeaderLabel.Location = new System.Drawing.Point(12, 11);
        HeaderLabel.Name = StringTable.GetString(-1790259502);
        HeaderLabel.Size = new System.Drawing.Size(184, 15);
        HeaderLabel.TabIndex = 0;
        HeaderLabel.Text = StringTable.GetString(-1790304393);
        //
        // NotesBox
        //
        NotesBox.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        NotesBox.SetDataType(ValidatedTextBox2.InputKind.все);
        NotesBox.SetInitialText(null);
        NotesBox.SetForceHidden(false);
        NotesBox.Location = new System.Drawing.Point(12, 231);
        NotesBox.Multiline = true;
        NotesBox.Name = StringTable.GetString(-1790274833);
        NotesBox.SetDataKey(string.Empty);
        NotesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        NotesBox.Size = new System.Drawing.Size(514, 106);
        NotesBox.TabIndex = 16;
        //
        // StatusCombo
        //
        StatusCombo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        StatusCombo.BackColor = System.Drawing.Color.White;
        StatusCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        StatusCombo.DropDownWidth = 224;
        StatusCombo.FlatStyle = FlatStyle.Flat;
        StatusCombo.SetRequiredFlag(false);
        StatusCombo.Location = new System.Drawing.Point(275, 80);
        StatusCombo.Margin = new Padding(0, 0, 0, 0);
        StatusCombo.MaxDropDownItems = 20;
        StatusCombo.Name = StringTable.GetString(-1790305756);
        StatusCombo.Size = new System.Drawing.Size(224, 22);
        StatusCombo.TabIndex = 10;
        //
        // DueDatePicker
        //
        DueDatePicker.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        DueDatePicker.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        DueDatePicker.CustomFormat = StringTable.GetString(-1790341502);
        DueDatePicker.Format = DateTimePickerFormat.Custom;
        DueDatePicker.Location = new System.Drawing.Point(275, 131);
        DueDatePicker.Name = StringTable.GetString(-1790178068);
        DueDatePicker.Size = new System.Drawing.Size(120, 21);
        DueDatePicker.TabIndex = 13;
        DueDatePicker.SetValue(new System.DateTime(2011, 5, 11, 17, 57, 33, 933));
        //
        // SecondaryBox
        //
        SecondaryBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        SecondaryBox.SetDataType(ValidatedTextBox2.InputKind.все);
        SecondaryBox.SetInitialText(null);
        SecondaryBox.SetForceHidden(false);
        SecondaryBox.Location = new System.Drawing.Point(12, 131);
        SecondaryBox.Name = StringTable.GetString(-1790178110);
        SecondaryBox.SetDataKey(string.Empty);
        SecondaryBox.Size = new System.Drawing.Size(243, 21);
        SecondaryBox.TabIndex = 5;
        SecondaryBox.TextChanged += new EventHandler(SecondaryTextChanged);
        //
        // PrimaryBox
        //
        PrimaryBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        PrimaryBox.SetDataType(ValidatedTextBox2.InputKind.все);
        PrimaryBox.SetInitialText(null);
        PrimaryBox.SetForceHidden(false);
        PrimaryBox.Location = new System.Drawing.Point(12, 81);
        PrimaryBox.Name = StringTable.GetString(-1790178081);
        PrimaryBox.SetDataKey(string.Empty);
        PrimaryBox.Size = new System.Drawing.Size(243, 21);
        PrimaryBox.TabIndex = 3;
        PrimaryBox.TextChanged += new EventHandler(PrimaryTextChanged);
        //
        // TaxNumberBox
        //
        TaxNumberBox.AcceptsReturn = true;
        TaxNumberBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                    | AnchorStyles.Right)));
        TaxNumberBox.SetDataType(ValidatedTextBox2.InputKind.все);
        TaxNumberBox.SetInitialText(null);
        TaxNumberBox.SetForceHidden(false);
        TaxNumberBox.Location = new System.Drawing.Point(12, 181);
        TaxNumberBox.MaxLength = 13;
        TaxNumberBox.Name = StringTable.GetString(-1790178249);
        TaxNumberBox.SetDataKey(StringTable.GetString(-1790395179));
        TaxNumberBox.Size = new System.Drawing.Size(213, 21);
        TaxNumberBox.TabIndex = 7;
        TaxNumberBox.TextChanged += TaxNumberTextChanged;
        TaxNumberBox.KeyPress += new KeyPressEventHandler(TaxNumberKeyPress);
        //
        // TaxLookupButton
        //
        TaxLookupButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        TaxLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (((byte)(204))));
        TaxLookupButton.Image = LocalizedResources.GetBitmap200();
        TaxLookupButton.Location = new System.Drawing.Point(231, 179);
        TaxLookupButton.Name = StringTable.GetString(-1790178296);
        TaxLookupButton.Size = new System.Drawing.Size(24, 24);
        TaxLookupButton.TabIndex = 8;
        TaxLookupButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        TaxLookupButton.UseVisualStyleBackColor = true;
        TaxLookupButton.Click += TaxLookupClick;
        //
        // IconPicture
        //
        IconPicture.Image = LocalizedResources.GetBitmap24();
        IconPicture.Location = new System.Drawing.Point(12, 163);
        IconPicture.Name = StringTable.GetString(-1790178276);
        IconPicture.Size = new System.Drawing.Size(16, 16);
        IconPicture.TabIndex = 107;
        IconPicture.TabStop = false;
        //
        // codeMenu
        //
        codeMenu.Items.AddRange(new ToolStripItem[] {
            createCodeItem,
            nextCodeItem,
            randomCodeItem});
        codeMenu.Name = StringTable.GetString(-1790126192);
        codeMenu.ShowImageMargin = false;
        codeMenu.ShowItemToolTips = false;
        codeMenu.Size = new System.Drawing.Size(343, 70);
        //
        // createCodeItem
        //
        createCodeItem.Name = StringTable.GetString(-1790126110);
        createCodeItem.Size = new System.Drawing.Size(342, 22);
        createCodeItem.Text = StringTable.GetString(-1790126141);
        createCodeItem.Click += new EventHandler(CreateCodeClick);
        //
        // nextCodeItem
        //
        nextCodeItem.Name = StringTable.GetString(-1790126236);
        nextCodeItem.Size = new System.Drawing.Size(342, 22);
        nextCodeItem.Text = StringTable.GetString(-1790126272);
        nextCodeItem.Click += new EventHandler((object sender, System.EventArgs args) =>
        {
            string[] existing = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790232068), StringTable.GetString(-1790395179), true);
            TaxNumberBox.Text = EanCodes.NextSequentialCode(StringTable.GetString(-1790232216), ref existing);
        });
        //
        // randomCodeItem
        //
        randomCodeItem.Name = StringTable.GetString(-1790126359);
        randomCodeItem.Size = new System.Drawing.Size(342, 22);
        randomCodeItem.Text = StringTable.GetString(-1790126397);
        randomCodeItem.Click += new EventHandler(RandomCodeClick);
        //
        // CounterpartyEditForm
        //
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = CancelActionButton;
        ClientSize = new System.Drawing.Size(538, 382);
        Controls.Add(label3);
        Controls.Add(TaxNumberBox);
        Controls.Add(TaxLookupButton);
        Controls.Add(IconPicture);
        Controls.Add(NotesBox);
        Controls.Add(NotesLabel);
        Controls.Add(StatusCombo);
        Controls.Add(StatusLabel);
        Controls.Add(TransferButton);
        Controls.Add(RefreshCounterpartyButton);
        Controls.Add(DueDateLabel);
        Controls.Add(DueDatePicker);
        Controls.Add(CancelActionButton);
        Controls.Add(SaveButton);
        Controls.Add(SecondaryLabel);
        Controls.Add(SecondaryBox);
        Controls.Add(PrimaryLabel);
        Controls.Add(PrimaryBox);
        Controls.Add(TitleLabel);
        Controls.Add(HeaderLabel);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(800, 546);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(546, 416);
        Name = StringTable.GetString(-1790178191);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790178177);
        Load += new System.EventHandler(FormLoad);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveClick));
        ((System.ComponentModel.ISupportInitialize)(IconPicture)).EndInit();
        codeMenu.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}

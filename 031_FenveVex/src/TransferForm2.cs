/*
 * Dialog that creates or edits one move between a source and a target chosen in two lookup
 * pickers. The caller fills valueBag before showing the form. On Load, load_Deafults reads the ids
 * and the new flag from it and reloads both pickers, then LoadID fills in defaults or the stored
 * operation, so that order must be kept. okButton_Click checks the input, writes the
 * StockOperation, adjusts per-object counters and refreshes dependent reports before closing with
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

public sealed class TransferForm2 : PersistentForm
{
    /// <summary>
    /// Id of the operation being edited; 0 means OK creates a new one.
    /// </summary>
    private long Id_store_move = 0;
    private long Id_store = 0;
    /// <summary>
    /// When true with a nonzero id, the existing operation is loaded as a template and saved as a
    /// new one.
    /// </summary>
    private bool blNew = false;

    internal PictureBox targetIcon;
    internal PictureBox sourceIcon;
    internal Button sourcePickButton;
    internal Button targetPickButton;
    internal ValidatedTextBox2 notesBox;
    internal Label notesLabel;
    internal ItemSummaryControl summaryPanel;
    public LookupComboBox targetPicker;
    internal Label targetLabel;
    internal Label dateLabel;
    internal DateTimePicker datePicker;
    internal Button cancelButton;
    internal Button okButton;
    public LookupComboBox sourcePicker;
    internal Label sourceLabel;

    public PropertyBag valueBag = new PropertyBag();
    private StockOperation dsData = new StockOperation();
    private IContainer components = null;

    public TransferForm2()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    private void load_Deafults()
    {
        Id_store_move = ValueConverter.ToInt64(valueBag.Get(StringTable.GetString(-1790397433)), 0L);
        blNew = ValueConverter.ToBool(valueBag.Get(StringTable.GetString(-1790379545)));
        Id_store = ValueConverter.ToInt64(valueBag.Get(StringTable.GetString(-1790383160)), 0L);

        if (Id_store_move == 0 || blNew) this.Text = StringTable.GetString(-1790284280);
        else this.Text = StringTable.GetString(-1790285405);

        // When editing, Id_store comes from the stored operation and replaces the value read from
        // valueBag.
        if (Id_store_move != 0)
            Id_store = StockOperation.GetRepairId(Id_store_move);

        sourcePicker.TableName = FilterBuilder.ApplyFilter(sourcePicker.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
        sourcePicker.Reload(ref DBIO.MainConnection);
        targetPicker.TableName = FilterBuilder.ApplyFilter(targetPicker.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
        targetPicker.Reload(ref DBIO.MainConnection);

        // When MovementReports.IsOpen(-5L) is false, the dialog only shows data and OK stays
        // disabled.
        if (!MovementReports.IsOpen(-5L)) okButton.Enabled = false;
    }

    private void LoadID()
    {
        if (Id_store_move == 0)
        {
            datePicker.Value = DateTime.Today;
            sourcePicker.LoadSelection(ref DBIO.MainConnection, StringTable.GetString(-1790385636), 0L);
            sourcePicker.SelectById(ValueConverter.ToInt64(valueBag.Get(StringTable.GetString(-1790379908)), 0L));
            targetPicker.LoadSelection(ref DBIO.MainConnection, StringTable.GetString(-1790385636), 0L);

            string strStoreFilter = FilterBuilder.BuildFilterClause(StringTable.GetString(-1790407846), AppSettings2.AppContext, string.Empty);
            // When the filter matches exactly one row, both pickers default to it.
            if (CachedPage.CountWhere(strStoreFilter) == 1)
            {
                sourcePicker.SelectById(CachedPage.FindIdByTitle(strStoreFilter));
                targetPicker.SelectById(CachedPage.FindIdByTitle(strStoreFilter));
            }
        }
        else
        {
            dsData.LoadById(Id_store_move);
            datePicker.Value = dsData.Date;

            sourcePicker.LoadSelection(ref DBIO.MainConnection, StringTable.GetString(-1790385636), Id_store_move);
            targetPicker.LoadSelection(ref DBIO.MainConnection, StringTable.GetString(-1790385636), Id_store_move);

            notesBox.ResetValue(dsData.Comment);
            // Clearing the id after loading sends OK down the create path, so the loaded values
            // become a new operation.
            if (blNew) Id_store_move = 0;
        }
        summaryPanel.ShowRecord((int)Id_store);
    }

    private void AdjustWidth()
    {
        // Keeps a 33-pixel margin: a 500-wide summary in a 492-wide form (500 > 459) widens the
        // form to 533.
        if (summaryPanel.Width > this.Width - 33) this.Width = summaryPanel.Width + 33;
    }

    private void TransferForm2_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        load_Deafults();
        LoadID();
        AdjustWidth();
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        // The registered shortcut also calls this method without going through the button, so the
        // open check and Enabled are tested here as well.
        if (!MovementReports.IsOpen(-5L) || !okButton.Enabled) return;
        if (!sourcePicker.Validate()) return;
        if (!targetPicker.Validate()) return;

        // Equal ids are rejected, including both being 0. Both pickers show the error color while
        // the message is up and are then recolored.
        if (sourcePicker.GetSelectedId() == targetPicker.GetSelectedId())
        {
            sourcePicker.SetErrorColor();
            targetPicker.SetErrorColor();
            MessageService.ShowError(StringTable.GetString(-1790285320));
            sourcePicker.UpdateBackColor();
            targetPicker.UpdateBackColor();
            return;
        }

        if (!MovementReports.ValidateDigitCode(ref DBIO.MainConnection, Id_store, datePicker.Value, 11L, Id_store_move, true)) return;

        dsData.RepairId = Id_store;
        dsData.FromObjectId = sourcePicker.GetSelectedId();
        dsData.ToObjectId = targetPicker.GetSelectedId();
        dsData.EmployeeId = LedgerEntry2.GetStatus(Id_store);
        dsData.Date = datePicker.Value;
        // Reference is the operation found for the day before the chosen date.
        dsData.Reference = StockOperation.FindIdOnDate(ref DBIO.MainConnection, Id_store, dsData.Date.AddDays(-1d));
        dsData.Comment = notesBox.Text;
        dsData.Cost = dsData.CalculateRemainingPercent();
        if (Id_store_move == 0)
        {
            // The new Id comes from StockOperation.CountOpen(), and ExternalId copies it.
            dsData.Id = StockOperation.CountOpen();
            dsData.Type = OperationType.StoreToStore;
            dsData.ExternalId = dsData.Id;
            dsData.Pieces = 1L;
            dsData.TryCreate();
        }
        else
        {
            dsData.Save();
            // When editing, the counters for the pickers' SelectedId values are first moved by the
            // opposite amounts. The common step below then adds 1 for the target and subtracts 1
            // for the source, using GetSelectedId.
            SequenceCounter.UpsertCounter(dsData.EmployeeId, targetPicker.SelectedId, -1L);
            SequenceCounter.UpsertCounter(dsData.EmployeeId, sourcePicker.SelectedId, 1L);
        }
        SequenceCounter.UpsertCounter(dsData.EmployeeId, targetPicker.GetSelectedId(), 1L);
        SequenceCounter.UpsertCounter(dsData.EmployeeId, sourcePicker.GetSelectedId(), -1L);

        // These refreshes run only after the operation and its counters are written.
        MovementReports.UpdateDisplayNames(ref DBIO.MainConnection, dsData.Id);
        MovementReports.RefreshRepairSnapshot(ref DBIO.MainConnection, Id_store);
        Ledger.ProcessSlot(ref DBIO.MainConnection, Id_store);

        DialogResult = DialogResult.OK;
        Close();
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
    /// The Cancel button is set as the form's CancelButton, so Esc closes the dialog with
    /// DialogResult.Cancel. The registered shortcut runs okButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TransferForm2));
        targetIcon = new PictureBox();
        sourceIcon = new PictureBox();
        sourcePickButton = new Button();
        targetPickButton = new Button();
        notesBox = new ValidatedTextBox2(components);
        notesLabel = new Label();
        summaryPanel = new ItemSummaryControl();
        targetPicker = new LookupComboBox();
        targetLabel = new Label();
        dateLabel = new Label();
        datePicker = new DateTimePicker();
        cancelButton = new Button();
        okButton = new Button();
        sourcePicker = new LookupComboBox();
        sourceLabel = new Label();
        ((ISupportInitialize)targetIcon).BeginInit();
        ((ISupportInitialize)sourceIcon).BeginInit();
        SuspendLayout();

        targetIcon.Image = LocalizedResources.GetBitmap143();
        targetIcon.Location = new Point(12, 158);
        targetIcon.Name = StringTable.GetString(-1790305627);
        targetIcon.Size = new Size(16, 16);
        targetIcon.TabIndex = 94;
        targetIcon.TabStop = false;

        sourceIcon.Image = LocalizedResources.GetBitmap143();
        sourceIcon.Location = new Point(12, 100);
        sourceIcon.Name = StringTable.GetString(-1790300912);
        sourceIcon.Size = new Size(16, 16);
        sourceIcon.TabIndex = 93;
        sourceIcon.TabStop = false;

        sourcePickButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        sourcePickButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
        sourcePickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790283881));
        sourcePickButton.Location = new Point(456, 117);
        sourcePickButton.Name = StringTable.GetString(-1790283788);
        sourcePickButton.Size = new Size(24, 24);
        sourcePickButton.TabIndex = 92;
        sourcePickButton.Click += delegate { EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref sourcePicker); };

        targetPickButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        targetPickButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
        targetPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790285960));
        targetPickButton.Location = new Point(456, 175);
        targetPickButton.Name = StringTable.GetString(-1790285995);
        targetPickButton.Size = new Size(24, 24);
        targetPickButton.TabIndex = 91;
        targetPickButton.Click += delegate { EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref targetPicker); };

        notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        notesBox.SetDataType(ValidatedTextBox2.InputKind.Any);
        notesBox.SetInitialText(null);
        notesBox.SetRequired(false);
        notesBox.Location = new Point(12, 228);
        notesBox.Multiline = true;
        notesBox.Name = StringTable.GetString(-1790274833);
        notesBox.SetInitialText(string.Empty);
        notesBox.ScrollBars = ScrollBars.Vertical;
        notesBox.Size = new Size(468, 95);
        notesBox.TabIndex = 85;

        notesLabel.AutoSize = true;
        notesLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        notesLabel.Location = new Point(12, 211);
        notesLabel.Name = StringTable.GetString(-1790304407);
        notesLabel.Size = new Size(80, 15);
        notesLabel.TabIndex = 84;
        notesLabel.Text = StringTable.GetString(-1790365255);

        summaryPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        summaryPanel.AutoSize = true;
        summaryPanel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        summaryPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
        summaryPanel.SetTitleValue(StringTable.GetString(-1790408489));
        summaryPanel.SetTitleCaption(StringTable.GetString(-1790304393));
        summaryPanel.Location = new Point(12, 12);
        summaryPanel.Name = StringTable.GetString(-1790304590);
        summaryPanel.SetCodeValue(StringTable.GetString(-1790408360));
        summaryPanel.Size = new Size(467, 74);
        summaryPanel.TabIndex = 79;

        targetPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        targetPicker.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        targetPicker.BackColor = SystemColors.Control;
        targetPicker.Cursor = Cursors.Default;
        targetPicker.TableName = StringTable.GetString(-1790301061);
        targetPicker.HasEmptyEntry = true;
        targetPicker.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        targetPicker.GroupColumn = StringTable.GetString(-1790300353);
        targetPicker.ValueColumn = StringTable.GetString(-1790399220);
        targetPicker.SelectedId = 0L;
        targetPicker.Location = new Point(12, 176);
        targetPicker.Margin = new Padding(0);
        targetPicker.MinimumSize = new Size(0, 27);
        targetPicker.Name = StringTable.GetString(-1790300400);
        targetPicker.TextColumn = StringTable.GetString(-1790300313);
        targetPicker.FieldName = StringTable.GetString(-1790426043);
        targetPicker.Size = new Size(440, 31);
        targetPicker.TabIndex = 83;

        targetLabel.AutoSize = true;
        targetLabel.Location = new Point(30, 159);
        targetLabel.Name = StringTable.GetString(-1790303628);
        targetLabel.Size = new Size(59, 15);
        targetLabel.TabIndex = 82;
        targetLabel.Text = StringTable.GetString(-1790353347);

        dateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        dateLabel.Location = new Point(12, 334);
        dateLabel.Name = StringTable.GetString(-1790300814);
        dateLabel.Size = new Size(90, 18);
        dateLabel.TabIndex = 86;
        dateLabel.Text = StringTable.GetString(-1790370310);

        datePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        datePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        datePicker.CustomFormat = StringTable.GetString(-1790341502);
        datePicker.Format = DateTimePickerFormat.Custom;
        datePicker.Location = new Point(12, 352);
        datePicker.Name = StringTable.GetString(-1790260955);
        datePicker.Size = new Size(100, 21);
        datePicker.TabIndex = 87;

        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(400, 349);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 89;
        cancelButton.Text = StringTable.GetString(-1790274611);

        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(314, 349);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(80, 25);
        okButton.TabIndex = 88;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += okButton_Click;

        sourcePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        sourcePicker.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        sourcePicker.BackColor = SystemColors.Control;
        sourcePicker.Cursor = Cursors.Default;
        sourcePicker.TableName = StringTable.GetString(-1790301061);
        sourcePicker.HasEmptyEntry = true;
        sourcePicker.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        sourcePicker.GroupColumn = StringTable.GetString(-1790300353);
        sourcePicker.ValueColumn = StringTable.GetString(-1790399220);
        sourcePicker.SelectedId = 0L;
        sourcePicker.Location = new Point(12, 118);
        sourcePicker.Margin = new Padding(0);
        sourcePicker.MinimumSize = new Size(0, 27);
        sourcePicker.Name = StringTable.GetString(-1790284078);
        sourcePicker.TextColumn = StringTable.GetString(-1790300313);
        sourcePicker.FieldName = StringTable.GetString(-1790425997);
        sourcePicker.Size = new Size(440, 31);
        sourcePicker.TabIndex = 81;

        sourceLabel.AutoSize = true;
        sourceLabel.Location = new Point(30, 101);
        sourceLabel.Name = StringTable.GetString(-1790274876);
        sourceLabel.Size = new Size(66, 15);
        sourceLabel.TabIndex = 80;
        sourceLabel.Text = StringTable.GetString(-1790353291);

        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(492, 386);
        Controls.Add(targetIcon);
        Controls.Add(sourceIcon);
        Controls.Add(sourcePickButton);
        Controls.Add(targetPickButton);
        Controls.Add(notesBox);
        Controls.Add(notesLabel);
        Controls.Add(summaryPanel);
        Controls.Add(targetPicker);
        Controls.Add(targetLabel);
        Controls.Add(dateLabel);
        Controls.Add(datePicker);
        Controls.Add(cancelButton);
        Controls.Add(okButton);
        Controls.Add(sourcePicker);
        Controls.Add(sourceLabel);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        MaximizeBox = false;
        MaximumSize = new Size(800, 600);
        MinimizeBox = false;
        MinimumSize = new Size(500, 420);
        Name = StringTable.GetString(-1790285541);
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790285541);
        Load += TransferForm2_Load;
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(okButton_Click));
        ((ISupportInitialize)targetIcon).EndInit();
        ((ISupportInitialize)sourceIcon).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

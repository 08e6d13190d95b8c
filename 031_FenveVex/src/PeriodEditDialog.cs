/*
 * Edits a saved stock operation and, when one is linked, that operation's date. The values bag
 * must hold the operation id before Load. On Load, InitializeState binds both selection lists,
 * then LoadValues copies the operation into the controls and hides the end date when the Batch
 * link is zero. OK validates the selection, quantity and dates, then saves the operation and the
 * linked one. It then refreshes the repair snapshot and ledger for the operation's RepairId.
 * Changing the start date reloads the second list with a filter built from that date.
 */
using System;
using System.Windows.Forms;

public sealed class PeriodEditDialog : PersistentForm
{
    private long operationId;
    private long repairId;
    internal PictureBox leftIcon;
    internal PictureBox rightIcon;
    internal Button pickFirstButton;
    internal SelectionComboBox firstCombo;
    internal Label firstLabel;
    internal Button pickSecondButton;
    internal SelectionComboBox secondCombo;
    internal PictureBox dateIcon;
    internal ItemSummaryControl noteBox;
    internal ValidatedTextBox2 amountBox;
    internal Label amountCaption;
    internal Label endCaption;
    internal DateTimePicker endPicker;
    internal ValidatedTextBox2 commentBox;
    internal Label commentCaption;
    internal Button okButton;
    internal Button cancelButton;
    internal Label startCaption;
    internal DateTimePicker startPicker;
    public PropertyBag values = new PropertyBag();
    private long linkedOperationId = 0L;
    private System.ComponentModel.IContainer components = null;
    public PeriodEditDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
    }


    private void OnFormLoad(object sender, System.EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        InitializeState();
        LoadValues();
    }


    private void InitializeState()
    {
        operationId = ValueConverter.ToInt64(values.TryGet(StringTable.GetString(-1790397433)), 0L);
        amountBox.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 12L);
        firstCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790175837), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        secondCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790175850), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        if (!MovementReports.IsOpen(-5L)) okButton.Enabled = false;
    }


    private void LoadValues()
    {
        var operation = new StockOperation().LoadById(operationId);
        repairId = operation.RepairId;
        // Setting the start date can fire ValueChanged, which reloads secondCombo, so that combo's
        // key is set further down, after the reload.
        startPicker.Value = operation.Date;
        amountBox.ResetValue(operation.Quantity.ToString());
        commentBox.ResetValue(operation.Comment);
        firstCombo.SetCurrentKey(operation.ToObjectId);
        secondCombo.SetCurrentKey(operation.TargetStoreId);
        linkedOperationId = operation.Batch;
        noteBox.ShowRecord((int)repairId);
        // Widens the form to keep a 33-pixel margin beside the summary. For example, a 600-pixel
        // summary on a 592-pixel form exceeds 559, so Width becomes 633.
        if (noteBox.Width > Width - 33) Width = noteBox.Width + 33;
        // Zero means no linked operation, so the end date is hidden and OnOkClick skips every
        // end-date step.
        if (linkedOperationId == 0L)
        {
            endPicker.Visible = false;
            endCaption.Visible = false;
        }
        else
        {
            endPicker.Checked = true;
            endPicker.Value = StockOperation.GetDate(linkedOperationId);
        }
    }


    private void OnOkClick(object sender, System.EventArgs e)
    {
        // Repeated here because the shortcut handler calls this method too, even while the button
        // is disabled.
        if (!MovementReports.IsOpen(-5L) | !okButton.Enabled) return;
        if (!firstCombo.ValidateSelection()) return;
        // An empty amount is replaced with the box's initial text before validation.
        if (amountBox.Text.Length == 0) amountBox.Text = StringTable.GetString(-1790396692);
        if (!amountBox.IsValid())
        {
            amountBox.MarkInvalid();
            MessageService.ShowInfo(StringTable.GetString(-1790306182));
            return;
        }

        double quantity;
        // Parsed with the current culture. A value that passes IsValid but fails here gets the
        // same mark and message.
        if (!double.TryParse(amountBox.Text, out quantity))
        {
            amountBox.MarkInvalid();
            MessageService.ShowInfo(StringTable.GetString(-1790306182));
            return;
        }

        if (!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, startPicker.Value, (int)StockOperation.GetOperationType(operationId), operationId, true)) return;
        if (linkedOperationId > 0L)
        {
            // Equal dates pass; only an end date earlier than the start date is rejected.
            if (endPicker.Value < startPicker.Value)
            {
                MessageService.ShowInfo(StringTable.GetString(-1790175928));
                return;
            }

            if (!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, endPicker.Value, (int)StockOperation.GetOperationType(linkedOperationId), linkedOperationId, true)) return;
        }

        // A fresh load is edited rather than the instance from LoadValues, so fields this dialog
        // does not set keep their stored values.
        var operation = new StockOperation().LoadById(operationId);
        operation.ToObjectId = firstCombo.GetSelectedKey();
        operation.TargetStoreId = secondCombo.GetSelectedKey();
        operation.Date = startPicker.Value;
        // Looks up the operation on the day before the start date; AddDays(-1) keeps the time of
        // day.
        operation.Reference = StockOperation.FindIdOnDate(ref ExtControls.DBIO.MainConnection, repairId, operation.Date.AddDays(-1d));
        operation.Quantity = quantity;
        operation.Comment = commentBox.Text;
        operation.Save();
        if (linkedOperationId > 0L)
        {
            operation = new StockOperation().LoadById(linkedOperationId);
            // The linked operation takes the first selection as its source and the end date as its
            // date. Its other fields stay as loaded.
            operation.FromObjectId = firstCombo.GetSelectedKey();
            operation.Date = endPicker.Value;
            operation.Save();
        }

        // Both calls run after all saves, so they work from the updated operations.
        MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
        Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
        DialogResult = DialogResult.OK;
        Close();
    }


    private void OnPickFirstClick(object sender, System.EventArgs e)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref firstCombo);
    }


    private void OnPickSecondClick(object sender, System.EventArgs e)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref secondCombo);
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing & components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(PeriodEditDialog));
        leftIcon = new PictureBox();
        rightIcon = new PictureBox();
        pickFirstButton = new Button();
        firstCombo = new SelectionComboBox(components);
        firstLabel = new Label();
        pickSecondButton = new Button();
        secondCombo = new SelectionComboBox(components);
        dateIcon = new PictureBox();
        noteBox = new ItemSummaryControl();
        amountBox = new ValidatedTextBox2(components);
        amountCaption = new Label();
        endCaption = new Label();
        endPicker = new DateTimePicker();
        commentBox = new ValidatedTextBox2(components);
        commentCaption = new Label();
        okButton = new Button();
        cancelButton = new Button();
        startCaption = new Label();
        startPicker = new DateTimePicker();
        var secondCaption = new Label();
        ((System.ComponentModel.ISupportInitialize)leftIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rightIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dateIcon).BeginInit();
        SuspendLayout();
        secondCaption.AutoSize = true;
        secondCaption.Location = new System.Drawing.Point(300, 156);
        secondCaption.Name = StringTable.GetString(-1790303628);
        secondCaption.Size = new System.Drawing.Size(214, 15);
        secondCaption.TabIndex = 88;
        secondCaption.Text = StringTable.GetString(-1790305319);
        leftIcon.Image = LocalizedResources.GetBitmap93();
        leftIcon.Location = new System.Drawing.Point(15, 155);
        leftIcon.Name = StringTable.GetString(-1790305627);
        leftIcon.Size = new System.Drawing.Size(16, 16);
        leftIcon.TabIndex = 98;
        leftIcon.TabStop = false;
        rightIcon.Image = LocalizedResources.GetBitmap43();
        rightIcon.Location = new System.Drawing.Point(281, 104);
        rightIcon.Name = StringTable.GetString(-1790305453);
        rightIcon.Size = new System.Drawing.Size(16, 16);
        rightIcon.TabIndex = 97;
        rightIcon.TabStop = false;
        pickFirstButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
        pickFirstButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790305546));
        pickFirstButton.Location = new System.Drawing.Point(238, 172);
        pickFirstButton.Name = StringTable.GetString(-1790305584);
        pickFirstButton.Size = new System.Drawing.Size(24, 24);
        pickFirstButton.TabIndex = 85;
        pickFirstButton.Click += new System.EventHandler(OnPickFirstClick);
        firstCombo.BackColor = System.Drawing.Color.White;
        firstCombo.DrawMode = DrawMode.OwnerDrawFixed;
        firstCombo.DropDownWidth = 220;
        firstCombo.FlatStyle = FlatStyle.Flat;
        firstCombo.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
        firstCombo.Location = new System.Drawing.Point(15, 173);
        firstCombo.Margin = new System.Windows.Forms.Padding(0);
        firstCombo.Name = StringTable.GetString(-1790176049);
        firstCombo.Size = new System.Drawing.Size(220, 22);
        firstCombo.TabIndex = 84;
        firstLabel.AutoSize = true;
        firstLabel.Location = new System.Drawing.Point(33, 156);
        firstLabel.Name = StringTable.GetString(-1790305740);
        firstLabel.Size = new System.Drawing.Size(77, 15);
        firstLabel.TabIndex = 83;
        firstLabel.Text = StringTable.GetString(-1790305790);
        pickSecondButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pickSecondButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
        pickSecondButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790305609));
        pickSecondButton.Location = new System.Drawing.Point(555, 172);
        pickSecondButton.Name = StringTable.GetString(-1790305648);
        pickSecondButton.Size = new System.Drawing.Size(24, 24);
        pickSecondButton.TabIndex = 90;
        pickSecondButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        pickSecondButton.UseVisualStyleBackColor = true;
        pickSecondButton.Click += new System.EventHandler(OnPickSecondClick);
        secondCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        secondCombo.BackColor = System.Drawing.Color.White;
        secondCombo.DrawMode = DrawMode.OwnerDrawFixed;
        secondCombo.DropDownWidth = 271;
        secondCombo.FlatStyle = FlatStyle.Flat;
        secondCombo.FormattingEnabled = true;
        secondCombo.Location = new System.Drawing.Point(281, 173);
        secondCombo.Margin = new System.Windows.Forms.Padding(0);
        secondCombo.MaxDropDownItems = 20;
        secondCombo.Name = StringTable.GetString(-1790230393);
        secondCombo.Size = new System.Drawing.Size(271, 22);
        secondCombo.TabIndex = 89;
        dateIcon.Image = LocalizedResources.GetBitmap197();
        dateIcon.Location = new System.Drawing.Point(281, 154);
        dateIcon.Name = StringTable.GetString(-1790300912);
        dateIcon.Size = new System.Drawing.Size(16, 16);
        dateIcon.TabIndex = 96;
        dateIcon.TabStop = false;
        noteBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        noteBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        noteBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
        noteBox.SetDescriptionValue(StringTable.GetString(-1790408340));
        noteBox.SetTitleValue(StringTable.GetString(-1790408489));
        noteBox.SetTitleCaption(StringTable.GetString(-1790304393));
        noteBox.Location = new System.Drawing.Point(12, 12);
        noteBox.Name = StringTable.GetString(-1790304590);
        noteBox.SetCodeValue(StringTable.GetString(-1790408360));
        noteBox.Size = new System.Drawing.Size(568, 74);
        noteBox.TabIndex = 78;
        amountBox.BackColor = System.Drawing.Color.White;
        amountBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        amountBox.SetInitialText(StringTable.GetString(-1790396692));
        amountBox.SetForceHidden(false);
        amountBox.Location = new System.Drawing.Point(281, 122);
        amountBox.Name = StringTable.GetString(-1790305722);
        amountBox.SetDataKey(string.Empty);
        amountBox.Size = new System.Drawing.Size(122, 21);
        amountBox.TabIndex = 87;
        amountBox.Text = StringTable.GetString(-1790396692);
        amountBox.TextAlign = HorizontalAlignment.Right;
        amountCaption.AutoSize = true;
        amountCaption.Location = new System.Drawing.Point(300, 105);
        amountCaption.Name = StringTable.GetString(-1790300747);
        amountCaption.Size = new System.Drawing.Size(69, 15);
        amountCaption.TabIndex = 86;
        amountCaption.Text = StringTable.GetString(-1790305703);
        endCaption.AutoSize = true;
        endCaption.Location = new System.Drawing.Point(125, 106);
        endCaption.Name = StringTable.GetString(-1790176223);
        endCaption.Size = new System.Drawing.Size(98, 15);
        endCaption.TabIndex = 81;
        endCaption.Text = StringTable.GetString(-1790357781);
        endPicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
        endPicker.CustomFormat = StringTable.GetString(-1790341502);
        endPicker.Format = DateTimePickerFormat.Custom;
        endPicker.Location = new System.Drawing.Point(128, 122);
        endPicker.Name = StringTable.GetString(-1790176206);
        endPicker.Size = new System.Drawing.Size(107, 21);
        endPicker.TabIndex = 82;
        commentBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        commentBox.SetInitialText(null);
        commentBox.SetForceHidden(false);
        commentBox.Location = new System.Drawing.Point(12, 232);
        commentBox.Multiline = true;
        commentBox.Name = StringTable.GetString(-1790274833);
        commentBox.SetDataKey(string.Empty);
        commentBox.ScrollBars = ScrollBars.Vertical;
        commentBox.Size = new System.Drawing.Size(568, 83);
        commentBox.TabIndex = 92;
        commentCaption.AutoSize = true;
        commentCaption.Location = new System.Drawing.Point(12, 215);
        commentCaption.Name = StringTable.GetString(-1790274876);
        commentCaption.Size = new System.Drawing.Size(116, 15);
        commentCaption.TabIndex = 91;
        commentCaption.Text = StringTable.GetString(-1790305695);
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new System.Drawing.Point(414, 329);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new System.Drawing.Size(80, 25);
        okButton.TabIndex = 94;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new System.EventHandler(OnOkClick);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(500, 329);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new System.Drawing.Size(80, 25);
        cancelButton.TabIndex = 95;
        cancelButton.Text = StringTable.GetString(-1790274611);
        startCaption.AutoSize = true;
        startCaption.Location = new System.Drawing.Point(12, 106);
        startCaption.Name = StringTable.GetString(-1790300814);
        startCaption.Size = new System.Drawing.Size(78, 15);
        startCaption.TabIndex = 79;
        startCaption.Text = StringTable.GetString(-1790178586);
        startPicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
        startPicker.CustomFormat = StringTable.GetString(-1790341502);
        startPicker.Format = DateTimePickerFormat.Custom;
        startPicker.Location = new System.Drawing.Point(15, 122);
        startPicker.Name = StringTable.GetString(-1790176249);
        startPicker.Size = new System.Drawing.Size(107, 21);
        startPicker.TabIndex = 80;
        startPicker.ValueChanged += new System.EventHandler((object sender, System.EventArgs e) => { secondCombo.Reload(StringTable.GetString(-1790305357) + TemplateText.FormatDateOnly(startPicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790305308) + TemplateText.FormatDateOnly(startPicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752)); });
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(592, 366);
        Controls.Add(leftIcon);
        Controls.Add(rightIcon);
        Controls.Add(pickFirstButton);
        Controls.Add(firstCombo);
        Controls.Add(firstLabel);
        Controls.Add(pickSecondButton);
        Controls.Add(secondCombo);
        Controls.Add(secondCaption);
        Controls.Add(dateIcon);
        Controls.Add(noteBox);
        Controls.Add(amountBox);
        Controls.Add(amountCaption);
        Controls.Add(endCaption);
        Controls.Add(endPicker);
        Controls.Add(commentBox);
        Controls.Add(commentCaption);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(startCaption);
        Controls.Add(startPicker);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(800, 605);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(600, 400);
        Name = StringTable.GetString(-1790176230);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790176146);
        Load += new System.EventHandler(OnFormLoad);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnOkClick));
        ((System.ComponentModel.ISupportInitialize)leftIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)rightIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)dateIcon).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

/*
 * Dialog that creates, copies or edits one stock operation for a repair, recording an item moving
 * out of a chosen source with no destination. On Load it calls LoadSettings, which reads the ids
 * and the copy flag from the caller's Settings bag, then LoadData, which fills the controls, then
 * AdjustWidth. OkButton_Click copies the control values into the shared operation object, inserts
 * or saves it, shifts sequence counters, and refreshes reports and the ledger for the repair.
 */
using System;
using System.Windows.Forms;

public sealed class ItemEditForm2 : PersistentForm {
	void LoadSettings() {
		operationId = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790397433)), 0x0);
		copyMode = ValueConverter.ToBool(Settings.TryGet(StringTable.GetString(-1790379545)));
		repairId = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790383160)), 0x0);
		ItemSelector.TableName = FilterBuilder.ApplyFilter(ItemSelector.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
		ItemSelector.Reload(ref ExtControls.DBIO.MainConnection);
		// A zero id or copy mode gets one caption and a real edit gets the other, so a copy reads
		// as a new record.
		if (operationId == 0x0 || copyMode) Text = StringTable.GetString(-1790285447); else Text = StringTable.GetString(-1790285640);
		// When an existing operation is opened, its stored repair overrides any repair id passed
		// in Settings.
		if (operationId != 0x0) repairId = StockOperation.GetRepairId(operationId);
		// OK stays disabled while MovementReports.IsOpen(-5) is false. OkButton_Click repeats this
		// check because the shortcut calls it directly, bypassing the disabled button.
		if (!MovementReports.IsOpen(-0x5)) OkButton.Enabled = false;
	} // void LoadSettings()
	void LoadData() {
		if (operationId == 0x0) {
			DatePicker.Value = DateTime.Today;
			ItemSelector.SelectById(ValueConverter.ToInt64(Settings.Get(StringTable.GetString(-1790379908)), 0x0));
			string e = FilterBuilder.BuildFilterClause(StringTable.GetString(-1790407846), AppSettings2.AppContext, string.Empty);
			// For a new record an item is first preselected from Settings; if the filter matches
			// exactly one row, that row replaces it.
			if (CachedPage.CountWhere(e) == 0x1) ItemSelector.SelectById(CachedPage.FindIdByTitle(e));
		} else {
			operation.LoadById(operationId);
			DatePicker.Value = operation.Date;
			ItemSelector.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), operationId);
			NoteBox.ResetValue(operation.Comment);
			// Copy mode loads the source operation's values, then clears the id so that
			// OkButton_Click takes the create path.
			if (copyMode) operationId = 0x0;
		}
		TitleBox.ShowRecord((int)repairId);
	} // void LoadData()
	void AdjustWidth() {
		// Keeps 33 pixels of margin. With TitleBox 500 wide and the form 480, 500 > 447, so Width
		// becomes 533.
		if (TitleBox.Width > Width - 0x21) Width = TitleBox.Width + 0x21;
	} // void AdjustWidth()
	void OkButton_Click(object e, EventArgs f) {
		if (!MovementReports.IsOpen(-0x5) || !OkButton.Enabled) return;
		if (!ItemSelector.Validate()) return;
		if (!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, DatePicker.Value, 0xe, operationId, true)) return;
		long status = LedgerEntry2.GetStatus(repairId);
		operation.RepairId = repairId;
		operation.FromObjectId = ItemSelector.GetSelectedId();
		operation.ToObjectId = 0x0;
		operation.EmployeeId = status;
		operation.Date = DatePicker.Value;
		operation.Reference = StockOperation.FindIdOnDate(ref ExtControls.DBIO.MainConnection, repairId, operation.Date.AddDays(-0x1));
		operation.Comment = NoteBox.Text;
		operation.Cost = operation.CalculateRemainingPercent();
		// A new record is created with one piece. If TryCreate fails, the method returns and the
		// dialog stays open with nothing refreshed.
		if (operationId == 0x0) {
			operation.Id = StockOperation.CountOpen();
			operation.Type = OperationType.StoreToWriteOff;
			operation.ExternalId = operation.Id;
			operation.Pieces = 0x1;
			if (!operation.TryCreate()) return;
		} else {
			operation.Save();
			// On edit, the counter for ItemSelector.SelectedId gains 1 here, before the shared
			// step below takes 1 from the counter for GetSelectedId().
			SequenceCounter.UpsertCounter(status, ItemSelector.SelectedId, 0x1);
		}
		SequenceCounter.UpsertCounter(status, ItemSelector.GetSelectedId(), -0x1);
		MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
		MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
		Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
		DialogResult = DialogResult.OK;
		Close();
	} // void OkButton_Click(object, EventArgs)
	void WarehouseButton_Click(object e, EventArgs f) {
		EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref ItemSelector);
	} // void WarehouseButton_Click(object, EventArgs)
	protected override void Dispose(bool e) {
		if (e && components != null) {
			components.Dispose();
		}
		base.Dispose(e);
	} // void Dispose(bool)
	void InitializeComponent() {
		components = new System.ComponentModel.Container();
		LogoPicture = new PictureBox();
		WarehouseButton = new System.Windows.Forms.Button();
		NoteBox = new ValidatedTextBox2(components);
		NoteLabel = new System.Windows.Forms.Label();
		TitleBox = new ItemSummaryControl();
		DateLabel = new System.Windows.Forms.Label();
		DatePicker = new System.Windows.Forms.DateTimePicker();
		CancelButton = new System.Windows.Forms.Button();
		OkButton = new System.Windows.Forms.Button();
		ItemSelector = new LookupComboBox();
		ItemLabel = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(LogoPicture)).BeginInit();
		SuspendLayout();
		LogoPicture.Image = (System.Drawing.Image)(LocalizedResources.GetBitmap143());
		LogoPicture.Location = new System.Drawing.Point(0xb, 0x61);
		LogoPicture.Name = StringTable.GetString(-1790300912);
		LogoPicture.Size = new System.Drawing.Size(0x10, 0x10);
		LogoPicture.TabIndex = 0x60;
		LogoPicture.TabStop = false;
		WarehouseButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		WarehouseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0xcc)));
		WarehouseButton.Image = (System.Drawing.Image)(LocalizedResources.GetBitmap133());
		WarehouseButton.Location = new System.Drawing.Point(0x1c7, 0x72);
		WarehouseButton.Name = StringTable.GetString(-1790283788);
		WarehouseButton.Size = new System.Drawing.Size(24, 0x18);
		WarehouseButton.TabIndex = 0x5f;
		WarehouseButton.Click += new System.EventHandler(WarehouseButton_Click);
		NoteBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        NoteBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		NoteBox.SetInitialText(null);
		NoteBox.SetForceHidden(false);
		NoteBox.Location = new System.Drawing.Point(0xb, 0xa5);
		NoteBox.Multiline = true;
		NoteBox.Name = StringTable.GetString(-1790274833);
		NoteBox.SetDataKey(string.Empty);
		NoteBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		NoteBox.Size = new System.Drawing.Size(0x1d4, 79);
		NoteBox.TabIndex = 90;
		NoteLabel.AutoSize = true;
		NoteLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0xcc)));
		NoteLabel.Location = new System.Drawing.Point(13, 148);
		NoteLabel.Name = StringTable.GetString(-1790304407);
		NoteLabel.Size = new System.Drawing.Size(80, 15);
		NoteLabel.TabIndex = 0x58;
		NoteLabel.Text = StringTable.GetString(-1790365255);
		TitleBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		TitleBox.AutoSize = true;
		TitleBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0xcc)));
		TitleBox.SetDescriptionValue(StringTable.GetString(-1790286168));
		TitleBox.SetTitleValue(StringTable.GetString(-1790408489));
		TitleBox.SetTitleCaption(StringTable.GetString(-1790304393));
		TitleBox.Location = new System.Drawing.Point(0xb, 0xc);
		TitleBox.Name = StringTable.GetString(-1790304590);
		TitleBox.SetCodeValue(StringTable.GetString(-1790408360));
		TitleBox.Size = new System.Drawing.Size(0x1d3, 74);
		TitleBox.TabIndex = 0x55;
		DateLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		DateLabel.AutoSize = true;
		DateLabel.Location = new System.Drawing.Point(13, 0xfb);
		DateLabel.Name = StringTable.GetString(-1790300814);
		DateLabel.Size = new System.Drawing.Size(0x22, 15);
		DateLabel.TabIndex = 0x5b;
		DateLabel.Text = StringTable.GetString(-1790370310);
		DatePicker.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		DatePicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0xcc)));
		DatePicker.CustomFormat = StringTable.GetString(-1790341502);
		DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		DatePicker.Location = new System.Drawing.Point(0xb, 0x10d);
		DatePicker.Name = StringTable.GetString(-1790260955);
		DatePicker.Size = new System.Drawing.Size(99, 0x15);
		DatePicker.TabIndex = 0x5c;
		CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		CancelButton.Location = new System.Drawing.Point(399, 267);
		CancelButton.Name = StringTable.GetString(-1790274567);
		CancelButton.Size = new System.Drawing.Size(80, 0x19);
		CancelButton.TabIndex = 0x5e;
		CancelButton.Text = StringTable.GetString(-1790274611);
		OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		OkButton.Location = new System.Drawing.Point(0x139, 0x10b);
		OkButton.Name = StringTable.GetString(-1790274861);
		OkButton.Size = new System.Drawing.Size(80, 0x19);
		OkButton.TabIndex = 0x5d;
		OkButton.Text = StringTable.GetString(-1790275037);
        OkButton.Click += new System.EventHandler(OkButton_Click);
		ItemSelector.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		ItemSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		ItemSelector.BackColor = System.Drawing.SystemColors.Control;
		ItemSelector.Cursor = System.Windows.Forms.Cursors.Default;
		ItemSelector.TableName = StringTable.GetString(-1790301061);
		ItemSelector.HasEmptyEntry = true;
		ItemSelector.Font = new System.Drawing.Font(StringTable.GetString(-1790405759), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		ItemSelector.GroupColumn = StringTable.GetString(-1790300353);
		ItemSelector.ValueColumn = StringTable.GetString(-1790399220);
		ItemSelector.SelectedId = 0;
		ItemSelector.Location = new System.Drawing.Point(0xb, 0x73);
		ItemSelector.Margin = new System.Windows.Forms.Padding(0);
		ItemSelector.MinimumSize = new System.Drawing.Size(0, 0x1b);
		ItemSelector.Name = StringTable.GetString(-1790284078);
		ItemSelector.TextColumn = StringTable.GetString(-1790300313);
		ItemSelector.FieldName = StringTable.GetString(-1790425997);
		ItemSelector.Size = new System.Drawing.Size(0x1b9, 0x1f);
		ItemSelector.TabIndex = 0x57;
		ItemLabel.AutoSize = true;
		ItemLabel.Location = new System.Drawing.Point(0x1d, 0x62);
		ItemLabel.Name = StringTable.GetString(-1790274876);
		ItemLabel.Size = new System.Drawing.Size(0x42, 15);
		ItemLabel.TabIndex = 0x56;
		ItemLabel.Text = StringTable.GetString(-1790353291);
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = (System.Windows.Forms.IButtonControl)CancelButton;
        ClientSize = new System.Drawing.Size(0x1ec, 0x132);
        Controls.Add(LogoPicture);
        Controls.Add(WarehouseButton);
        Controls.Add(NoteBox);
        Controls.Add(NoteLabel);
        Controls.Add(TitleBox);
        Controls.Add(DateLabel);
        Controls.Add(DatePicker);
        Controls.Add(CancelButton);
        Controls.Add(OkButton);
        Controls.Add(ItemSelector);
        Controls.Add(ItemLabel);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(800, 600);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(500, 340);
        Name = StringTable.GetString(-1790285575);
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790285575);
		Load += delegate(object e, EventArgs f) {
			Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
			LoadSettings();
			LoadData();
			AdjustWidth();
		};
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButton_Click));
		((System.ComponentModel.ISupportInitialize)(LogoPicture)).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}	// void InitializeComponent()
public ItemEditForm2() : base() {
	InitializeComponent();
	AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
}	// ItemEditForm2()
long operationId;
long repairId;
bool copyMode;
internal System.Windows.Forms.PictureBox LogoPicture;
internal System.Windows.Forms.Button WarehouseButton;
internal ValidatedTextBox2 NoteBox;
internal System.Windows.Forms.Label NoteLabel;
internal ItemSummaryControl TitleBox;
internal System.Windows.Forms.Label DateLabel;
internal System.Windows.Forms.DateTimePicker DatePicker;
internal new System.Windows.Forms.Button CancelButton;
internal System.Windows.Forms.Button OkButton;
public LookupComboBox ItemSelector;
internal System.Windows.Forms.Label ItemLabel;
/// <summary>
/// Read only once during Load, so the caller must fill it before showing the form.
/// </summary>
public PropertyBag Settings = new PropertyBag();
StockOperation operation = new StockOperation();
System.ComponentModel.IContainer components = null;
} // class ItemEditForm2

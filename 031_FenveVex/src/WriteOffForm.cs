/*
 * Dialog that registers or edits the write-off of one piece of equipment as a StockOperation.
 * Preferences supply ID, ByRef, EquipTypeID, OrderDate and EquipmentID before Load. Load positions
 * the form, reads the settings, fills the controls, sets isLoaded and widens the form to fit. The
 * equipment combo lists items of the repairId type and is reloaded by FilterChanged when the
 * search text or date changes. Saving validates the selection, MovementReports.ValidateDigitCode
 * and the amount, then creates or saves the operation. It then runs a chain of MovementReports and
 * Ledger refreshes before closing with OK.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

// ReSharper disable once CheckNamespace
public sealed class WriteOffForm : PersistentForm {

  /// <summary>
  /// Set only after LoadData, so FilterChanged ignores the text and date events raised while the
  /// form is still being filled.
  /// </summary>
  private bool isLoaded;
  /// <summary>
  /// Zero makes the save create a new operation; LoadData clears it for ByRef so an existing
  /// operation is stored as a new one.
  /// </summary>
  private long operationId;
  /// <summary>
  /// Taken from EquipTypeID for a new operation, or looked up from the stored one otherwise; it
  /// filters the combo, feeds the banner and every post-save refresh.
  /// </summary>
  private long repairId;
  private bool byReference;
  internal Button DetailsButton;
  internal ValidatedTextBox2 SearchBox;
  internal PictureBox SearchIcon;
  internal Label DateCaption;
  internal NumericSlider DigitPanel;
  private ValidatedTextBox2 Digit1Box;
  internal ValidatedTextBox2 Digit2Box;
  internal ValidatedTextBox2 Digit3Box;
  internal ValidatedTextBox2 Digit4Box;
  internal SelectionComboBox EquipmentCombo;
  internal Button BrowseButton;
  internal Label EquipmentLabel;
  internal Label NotesCaption;
  internal Label UnitLabel;
  internal ValidatedTextBox2 NotesBox;
  internal Label SearchCaption;
  internal ItemSummaryControl HeaderBanner;
  internal GroupBox ItemGroup;
  internal DateTimePicker DatePicker;
  internal Button SaveButton;
  internal Button CloseButton;
  public PropertyBag Preferences = new PropertyBag();
  private StockOperation operation = new StockOperation();
  private System.ComponentModel.IContainer components = null;

  public WriteOffForm() {
    InitializeComponent();
    AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
  }

  private void WriteOffForm_Load(object sender, EventArgs e) {
    Location = ControlHelpers.GetFormPosition(this, MousePosition);
    InitializeSettings();
    LoadData();
    isLoaded = true;
    AdjustWidth();
  }

  private void InitializeSettings() {
    operationId = ValueConverter.ToInt64(Preferences.Get((string)"ID"), 0L);
    byReference = ValueConverter.ToBool(Preferences.Get((string)"ByRef"));
    if (operationId == 0L) repairId = ValueConverter.ToInt64(Preferences.Get((string)"EquipTypeID"), 0L); else repairId = StockOperation.GetRepairId(operationId);
    DigitPanel.Configure(0, 100, 10);
    // Only rows with TypeID equal to repairId, StatusID 0 and no Archived value are offered, so
    // repairId must already be set above.
    EquipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter("(TypeID = " + repairId.ToString() + ") AND (StatusID = 0) AND (Archived IS NULL)", StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, "TypeName", "Name");
    if (operationId == 0L || byReference) this.Text = "Регистрация списания оборудования"; else this.Text = "Редактирование списания оборудования";
    if (!MovementReports.IsOpen(-5L)) SaveButton.Enabled = false;
  }

  private void LoadData() {
    if (operationId == 0L) {
      DatePicker.Value = Preferences.Get((string)"OrderDate") == null ? DateTime.Today : (System.DateTime)Preferences.Get((string)"OrderDate");
      EquipmentCombo.SelectKey(ValueConverter.ToInt64(Preferences.Get((string)"EquipmentID"), 0L));
      DigitPanel.SetText(0);
      // With exactly two items in the list, the entry at index 1 is selected automatically.
      if (EquipmentCombo.Items.Count == 2) EquipmentCombo.SelectIndex(1);
    } else {
      operation.LoadById(operationId);
      DatePicker.Value = operation.Date;
      EquipmentCombo.SetCurrentKey(operation.FromObjectId);
      DigitPanel.SetText(Convert.ToInt32(operation.Cost));
      NotesBox.ResetValue(operation.Comment);
      if (byReference) operationId = 0L;
    }
    HeaderBanner.ShowRecord((int)repairId);
  }

  private void AdjustWidth() {
    // Example: a 700-pixel banner on the 662-wide form exceeds 629, so Width becomes 733; the
    // measured drop-down width plus 15 is then added in every case.
    if (HeaderBanner.Width > Width - 33) Width = HeaderBanner.Width + 33;
    Width += StringUtils.MeasureDropDownWidth(EquipmentCombo) + 15;
  }

  private void SaveButton_Click(object sender, EventArgs e) {
    if (!MovementReports.IsOpen(-5L) || !SaveButton.Enabled) return;
    if (!EquipmentCombo.ValidateSelection()) return;
    if (!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, DatePicker.Value, 24L, operationId, true)) return;
    if (!DigitPanel.IsValid()) return;
    operation.FromObjectId = EquipmentCombo.GetSelectedKey();
    operation.ToObjectId = 0L;
    operation.RepairId = repairId;
    operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
    operation.Date = DatePicker.Value;
    // Must follow the FromObjectId and Date assignments, since the lookup uses both.
    operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, operation.FromObjectId, operation.Date);
    operation.Comment = NotesBox.Text;
    operation.Cost = DigitPanel.GetValue();
    if (operationId == 0L) {
      // The new Id comes from StockOperation.CountOpen() and is copied to ExternalId; a write-off
      // always records one piece.
      operation.Id = StockOperation.CountOpen();
      operation.Type = OperationType.EquipmentToWriteOff;
      operation.Pieces = 1L;
      operation.ExternalId = operation.Id;
      operation.TryCreate();
    } else {
      operation.Save();
    }
    // These refreshes run after the operation is stored because they take its Id; the last one
    // uses the equipment picked in the combo.
    MovementReports.UpdateMovementSource(ref ExtControls.DBIO.MainConnection, operation.Id);
    MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
    MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
    Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
    MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, EquipmentCombo.GetSelectedKey());
    DialogResult = DialogResult.OK;
    Close();
  }

  private void FilterChanged(object sender, EventArgs e) {
    if (!isLoaded) return;
    string filter = string.Empty;
    if (SearchBox.Text.Length > 0) filter = TemplateText.BuildLinkGrid(SearchBox.Text, "LineNumber", "ID", 0L);
    // Closes the list before LoadItems replaces its contents.
    EquipmentCombo.DroppedDown = false;
    // Example: search text that yields filter X becomes "(SequenceID = X) AND " ahead of the date
    // clause; empty text adds no prefix.
    if (!string.IsNullOrEmpty(filter)) filter = "(SequenceID = " + filter + ") AND ";
    EquipmentCombo.LoadItems(StringUtils.JoinWithSeparator(filter, "(TypeID = " + TemplateText.FormatDateOnly(DatePicker.Value, ExtControls.DBIO.ProviderKind) + ") AND ", "ID"), false, "LineNumber");
    // Opens the list only for typing in SearchBox; DatePicker_ValueChanged passes the form as
    // sender, so a date change reloads the list without opening it.
    EquipmentCombo.ShowDropDown(sender == (object)SearchBox);
    if (EquipmentCombo.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
  }

  private void BrowseButton_Click(object sender, EventArgs e) {
    EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref EquipmentCombo);
  }

  private void DetailsButton_Click(object sender, EventArgs e) {
    // Key 0 means nothing is selected, so only a message is shown.
    if (EquipmentCombo.GetSelectedKey() == 0L) {
      MessageService.ShowInformation("Не выбрано оборудование");
    } else {
      AllocationForm form = new AllocationForm();
      form.settings.Set("EquipmentID", EquipmentCombo.GetSelectedKey());
      form.settings.Set("OrderDate", DatePicker.Value);
      form.ShowDialog();
    }
  }

  private void DatePicker_ValueChanged(object sender, EventArgs e) {
    FilterChanged(this, e);
  }

  protected override void Dispose(bool disposing) {
    if (disposing && components != null)
      components.Dispose();
    base.Dispose(disposing);
  }

  /// <summary>
  /// Wires Load to WriteOffForm_Load and registers SaveButton_Click as the save shortcut; SearchBox
  /// text changes and DatePicker value changes both end in FilterChanged.
  /// </summary>
  private void InitializeComponent() {
    components = new System.ComponentModel.Container();
    DetailsButton = new Button();
    SearchBox = new ValidatedTextBox2(components);
    SearchIcon = new PictureBox();
    DateCaption = new Label();
    DigitPanel = new NumericSlider();
    Digit1Box = new ValidatedTextBox2(components);
    Digit2Box = new ValidatedTextBox2(components);
    Digit3Box = new ValidatedTextBox2(components);
    Digit4Box = new ValidatedTextBox2(components);
    EquipmentCombo = new SelectionComboBox(components);
    BrowseButton = new Button();
    EquipmentLabel = new Label();
    NotesCaption = new Label();
    UnitLabel = new Label();
    NotesBox = new ValidatedTextBox2(components);
    SearchCaption = new Label();
    HeaderBanner = new ItemSummaryControl();
    ItemGroup = new GroupBox();
    DatePicker = new DateTimePicker();
    SaveButton = new Button();
    CloseButton = new Button();
    ((System.ComponentModel.ISupportInitialize)SearchIcon).BeginInit();
    DigitPanel.SuspendLayout();
    ItemGroup.SuspendLayout();
    SuspendLayout();
    // 
    // Button3
    // 
    DetailsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    DetailsButton.Location = new Point(566, 123);
    DetailsButton.Name = "Button3";
    DetailsButton.Size = new Size(84, 56);
    DetailsButton.TabIndex = 14;
    DetailsButton.Text = "Посмотреть движение оборудования";
    DetailsButton.UseVisualStyleBackColor = true;
    DetailsButton.Click += DetailsButton_Click;
    // 
    // cmbMainNum
    // 
    SearchBox.AcceptsReturn = true;
    SearchBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    SearchBox.SetDataType(ValidatedTextBox2.InputKind.Text);
    SearchBox.SetInitialText(null);
    SearchBox.SetForceHidden(false);
    SearchBox.Location = new Point(7, 42);
    SearchBox.MaxLength = 50;
    SearchBox.Name = "cmbMainNum";
    SearchBox.SetDataKey(string.Empty);
    SearchBox.Size = new Size(80, 21);
    SearchBox.TabIndex = 1;
    SearchBox.TextChanged += FilterChanged;
    // 
    // PictureBox1
    // 
    SearchIcon.Image = (Image)LocalizedResources.GetBitmap136();
    SearchIcon.Location = new Point(93, 23);
    SearchIcon.Name = "PictureBox1";
    SearchIcon.Size = new Size(16, 16);
    SearchIcon.TabIndex = 79;
    SearchIcon.TabStop = false;
    // 
    // Label5
    // 
    DateCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    DateCaption.AutoSize = true;
    DateCaption.Location = new Point(12, 389);
    DateCaption.Name = "Label5";
    DateCaption.Size = new Size(34, 15);
    DateCaption.TabIndex = 18;
    DateCaption.Text = "Дата:";
    // 
    // NumericUpDownEx1
    // 
    DigitPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    DigitPanel.Controls.Add((Control)Digit1Box);
    DigitPanel.Controls.Add((Control)Digit2Box);
    DigitPanel.Controls.Add((Control)Digit3Box);
    DigitPanel.Controls.Add((Control)Digit4Box);
    DigitPanel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
    DigitPanel.Location = new Point(122, 406);
    DigitPanel.MaximumSize = new Size(339, 45);
    DigitPanel.MinimumSize = new Size(339, 45);
    DigitPanel.Name = "NumericUpDownEx1";
    DigitPanel.Size = new Size(339, 45);
    DigitPanel.TabIndex = 21;
    DigitPanel.SetValue(0);
    // 
    // edtNum1
    // 
    Digit1Box.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    Digit1Box.BackColor = Color.FromArgb(200, 255, 200);
    Digit1Box.SetDataType(ValidatedTextBox2.InputKind.Text);
    Digit1Box.SetInitialText(null);
    Digit1Box.SetForceHidden(false);
    Digit1Box.Location = new Point(298, 7);
    Digit1Box.Name = "edtNum1";
    Digit1Box.SetDataKey(string.Empty);
    Digit1Box.Size = new Size(38, 21);
    Digit1Box.TabIndex = 1;
    Digit1Box.Text = "0";
    // 
    // edtNum2
    // 
    Digit2Box.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    Digit2Box.BackColor = Color.FromArgb(200, 255, 200);
    Digit2Box.SetDataType(ValidatedTextBox2.InputKind.Text);
    Digit2Box.SetInitialText(null);
    Digit2Box.SetForceHidden(false);
    Digit2Box.Location = new Point(298, 7);
    Digit2Box.Name = "edtNum2";
    Digit2Box.SetDataKey(string.Empty);
    Digit2Box.Size = new Size(38, 21);
    Digit2Box.TabIndex = 0;
    Digit2Box.Text = "0";
    // 
    // edtNum3
    // 
    Digit3Box.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    Digit3Box.BackColor = Color.FromArgb(200, 255, 200);
    Digit3Box.SetDataType(ValidatedTextBox2.InputKind.Text);
    Digit3Box.SetInitialText(null);
    Digit3Box.SetForceHidden(false);
    Digit3Box.Location = new Point(298, 7);
    Digit3Box.Name = "edtNum3";
    Digit3Box.SetDataKey(string.Empty);
    Digit3Box.Size = new Size(38, 21);
    Digit3Box.TabIndex = 1;
    Digit3Box.Text = "0";
    // 
    // edtNum4
    // 
    Digit4Box.Anchor = AnchorStyles.Top | AnchorStyles.Right;
    Digit4Box.BackColor = Color.FromArgb(200, 255, 200);
    Digit4Box.SetDataType(ValidatedTextBox2.InputKind.Text);
    Digit4Box.SetInitialText(null);
    Digit4Box.SetForceHidden(false);
    Digit4Box.Location = new Point(298, 7);
    Digit4Box.Name = "edtNum4";
    Digit4Box.SetDataKey(string.Empty);
    Digit4Box.Size = new Size(38, 21);
    Digit4Box.TabIndex = 1;
    Digit4Box.Text = "0";
    // 
    // cmbObject
    // 
    EquipmentCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    EquipmentCombo.BackColor = Color.White;
    EquipmentCombo.DrawMode = DrawMode.OwnerDrawFixed;
    EquipmentCombo.DropDownWidth = 422;
    EquipmentCombo.FlatStyle = FlatStyle.Flat;
    EquipmentCombo.SetRequiredFlag(false);
    EquipmentCombo.Location = new Point(93, 41);
    EquipmentCombo.Margin = new Padding(0);
    EquipmentCombo.MaxDropDownItems = 12;
    EquipmentCombo.Name = "cmbObject";
    EquipmentCombo.Size = new Size(422, 22);
    EquipmentCombo.TabIndex = 3;
    // 
    // Button1
    // 
    BrowseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    BrowseButton.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
    BrowseButton.Image = (Image)LocalizedResources.GetBitmap133();
    BrowseButton.Location = new Point(518, 40);
    BrowseButton.Name = "Button1";
    BrowseButton.Size = new Size(24, 24);
    BrowseButton.TabIndex = 4;
    BrowseButton.Click += BrowseButton_Click;
    // 
    // Label9
    // 
    EquipmentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    EquipmentLabel.AutoSize = true;
    EquipmentLabel.Location = new Point(111, 24);
    EquipmentLabel.Name = "Label9";
    EquipmentLabel.Size = new Size(90, 15);
    EquipmentLabel.TabIndex = 2;
    EquipmentLabel.Text = "Номер объекта";
    // 
    // Label10
    // 
    NotesCaption.AutoSize = true;
    NotesCaption.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
    NotesCaption.Location = new Point(12, 199);
    NotesCaption.Name = "Label10";
    NotesCaption.Size = new Size(80, 15);
    NotesCaption.TabIndex = 15;
    NotesCaption.Text = "Примечание:";
    // 
    // Label8
    // 
    UnitLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    UnitLabel.AutoSize = true;
    UnitLabel.Location = new Point(133, 388);
    UnitLabel.Name = "Label8";
    UnitLabel.Size = new Size(95, 15);
    UnitLabel.TabIndex = 20;
    UnitLabel.Text = "номер акта № ";
    // 
    // edtComment
    // 
    NotesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
    NotesBox.SetDataType(ValidatedTextBox2.InputKind.Text);
    NotesBox.SetInitialText(null);
    NotesBox.SetForceHidden(false);
    NotesBox.Location = new Point(12, 216);
    NotesBox.Multiline = true;
    NotesBox.Name = "edtComment";
    NotesBox.SetDataKey(string.Empty);
    NotesBox.ScrollBars = ScrollBars.Vertical;
    NotesBox.Size = new Size(638, 161);
    NotesBox.TabIndex = 17;
    // 
    // Label1
    // 
    SearchCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    SearchCaption.AutoSize = true;
    SearchCaption.Location = new Point(9, 24);
    SearchCaption.Name = "Label1";
    SearchCaption.Size = new Size(49, 15);
    SearchCaption.TabIndex = 0;
    SearchCaption.Text = "Строчка";
    // 
    // pgrType
    // 
    HeaderBanner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    HeaderBanner.AutoSize = true;
    HeaderBanner.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
    HeaderBanner.SetDescriptionValue("Эксплуатационные документы");
    HeaderBanner.SetTitleValue("Классификация");
    HeaderBanner.SetTitleCaption("Email");
    HeaderBanner.Location = new Point(12, 12);
    HeaderBanner.Name = "pgrType";
    HeaderBanner.SetCodeValue("Стоимость");
    HeaderBanner.Size = new Size(639, 74);
    HeaderBanner.TabIndex = 12;
    // 
    // GroupBox1
    // 
    ItemGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    ItemGroup.Controls.Add((Control)SearchIcon);
    ItemGroup.Controls.Add((Control)SearchBox);
    ItemGroup.Controls.Add((Control)EquipmentCombo);
    ItemGroup.Controls.Add((Control)BrowseButton);
    ItemGroup.Controls.Add((Control)EquipmentLabel);
    ItemGroup.Controls.Add((Control)SearchCaption);
    ItemGroup.Location = new Point(12, 104);
    ItemGroup.Name = "GroupBox1";
    ItemGroup.Size = new Size(548, 75);
    ItemGroup.TabIndex = 13;
    ItemGroup.TabStop = false;
    ItemGroup.Text = "Объект";
    // 
    // DateTimePicker1
    // 
    DatePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
    DatePicker.CalendarFont = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
    DatePicker.CustomFormat = "d MMMM yyyy";
    DatePicker.Format = DateTimePickerFormat.Custom;
    DatePicker.Location = new Point(12, 406);
    DatePicker.Name = "DateTimePicker1";
    DatePicker.Size = new Size(103, 21);
    DatePicker.TabIndex = 19;
    DatePicker.ValueChanged += DatePicker_ValueChanged;
    // 
    // Button2
    // 
    SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    SaveButton.Location = new Point(485, 429);
    SaveButton.Name = "Button2";
    SaveButton.Size = new Size(80, 25);
    SaveButton.TabIndex = 22;
    SaveButton.Text = "&OK";
    SaveButton.Click += SaveButton_Click;
    // 
    // Button4
    // 
    CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
    CloseButton.DialogResult = DialogResult.Cancel;
    CloseButton.Location = new Point(571, 429);
    CloseButton.Name = "Button4";
    CloseButton.Size = new Size(80, 25);
    CloseButton.TabIndex = 23;
    CloseButton.Text = "&Отмена";
    // 
    // wfrPosition
    // 
    AutoScaleDimensions = new SizeF(7f, 15f);
    AutoScaleMode = AutoScaleMode.Font;
    CancelButton = CloseButton;
    ClientSize = new Size(662, 466);
    Controls.Add((Control)DetailsButton);
    Controls.Add((Control)DateCaption);
    Controls.Add((Control)DigitPanel);
    Controls.Add((Control)NotesCaption);
    Controls.Add((Control)UnitLabel);
    Controls.Add((Control)NotesBox);
    Controls.Add((Control)HeaderBanner);
    Controls.Add((Control)ItemGroup);
    Controls.Add((Control)DatePicker);
    Controls.Add((Control)SaveButton);
    Controls.Add((Control)CloseButton);
    Font = new Font("Microsoft Sans Serif", 9f);
    MaximizeBox = false;
    MaximumSize = new Size(900, 700);
    MinimizeBox = false;
    MinimumSize = new Size(670, 500);
    Name = "wfrPosition";
    ShowIcon = false;
    ShowInTaskbar = false;
    StartPosition = FormStartPosition.Manual;
    Text = "wfrPosition";
    Load += WriteOffForm_Load;
    AddShortcutPressed(SaveButton_Click);
    ((System.ComponentModel.ISupportInitialize)SearchIcon).EndInit();
    DigitPanel.ResumeLayout(false);
    DigitPanel.PerformLayout();
    ItemGroup.ResumeLayout(false);
    ItemGroup.PerformLayout();
    ResumeLayout(false);
    PerformLayout();
  }

}

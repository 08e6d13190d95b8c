/*
 * Dialog that creates, edits or copies a stock operation tied to a repair record. The caller
 * chooses the mode through the settings bag before the form is shown. On Load the form moves near
 * the mouse, then runs LoadParameters, FillFields and AdjustWidth in that order, so the lookup
 * lists are bound before any key is selected in them. One shared StockOperation instance carries
 * the loaded values into SaveClicked. SaveClicked validates the inputs, writes them back, creates
 * or saves the record, refreshes the dependent movement and ledger data, and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace ExtControls
{
	/// <summary>
	/// Summary description for EntryEditForm3.
	/// </summary>
	public sealed class EntryEditForm3 : PersistentForm {
		long entryId;
		long repairId;
		/// <summary>
		/// When true with a non-zero entryId, the stored operation serves only as a template:
		/// FillFields loads it and then clears entryId, so saving creates a new record.
		/// </summary>
		bool isCopy;
		internal PictureBox partyIcon;
		internal Button partyPickButton;
		internal GroupBox partyGroup;
		internal SelectionComboBox partyBox;
		internal Label partyLabel;
		internal Button subjectPickButton;
		internal ItemSummaryControl infoPanel;
		internal Button employeePickButton;
		internal SelectionComboBox employeeBox;
		internal PictureBox subjectIcon;
		internal PictureBox employeeIcon;
		internal PictureBox amountIcon;
		internal ValidatedTextBox2 amountBox;
		internal Label amountLabel;
		internal GroupBox subjectGroup;
		internal SelectionComboBox subjectBox;
		internal Label subjectLabel;
		internal ValidatedTextBox2 commentBox;
		internal DateTimePicker datePicker;
		internal Label commentLabel;
		internal Label dateLabel;
		internal Button cancelButton;
		internal Button saveButton;
		public PropertyBag settings = new PropertyBag();
		/// <summary>
		/// Holds the record being edited. FillFields loads it and SaveClicked overwrites its
		/// fields, so any property SaveClicked does not set keeps its loaded value.
		/// </summary>
		private StockOperation operation = new StockOperation();
		private IContainer components = null;
		public EntryEditForm3()
		{
			InitializeComponent();
			AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
		}
		private void LoadParameters()
		{
			entryId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790397433)), 0L);
			isCopy = ValueConverter.ToBool(settings.Get(StringTable.GetString(-1790379545)));
			repairId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790383160)), 0L);
			amountBox.ApplyConstraints(ValidatedTextBox2.InputKind.Double, false, 12);
			subjectBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790287820), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
			partyBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790287820), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
			employeeBox.Bind(ref DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790306170), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
			// The title is chosen before FillFields clears entryId for copies, so a copy gets the
			// same title as a new entry.
			if (entryId != 0L && !isCopy)
				this.Text = StringTable.GetString(-1790287760);
			else
				this.Text = StringTable.GetString(-1790286871);
			// For an existing or copied entry, the repair id comes from the stored operation and
			// replaces the one read from the settings.
			if (entryId != 0L)
				repairId = StockOperation.GetRepairId(entryId);
			// SaveClicked checks the same condition and the button state again, because the save
			// shortcut calls it without going through the button.
			if (!MovementReports.IsOpen(-5L))
				saveButton.Enabled = false;
		}
		private void FillFields()
		{
			if (entryId == 0L) {
				datePicker.Value = System.DateTime.Today;
				if (ProfileRecord2.CountAllRecords() == 2)
					partyBox.SelectKey(ProfileRecord2.CountRecords());
				subjectBox.SelectKey(ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790393342)), 0L));
				if (ProfileRecord2.CountAllRecords() == 2)
					subjectBox.SelectKey(ProfileRecord2.CountRecords());
			} else {
				operation.LoadById(entryId);
				// Setting the date can raise DatePickerValueChanged, which reloads the employee
				// list, so the employee key is applied after the date.
				datePicker.Value = operation.Date;
				subjectBox.SetCurrentKey(operation.FromObjectId);
				partyBox.SetCurrentKey(operation.ToObjectId);
				employeeBox.SetCurrentKey(operation.TargetStoreId);
				commentBox.ResetValue(operation.Comment);
				amountBox.ResetValue(operation.Quantity.ToString());
				if (isCopy)
					entryId = 0L;
			}
			infoPanel.ShowRecord((int)repairId);
		}
		private void AdjustWidth()
		{
			// Example: an info panel 500 wide on a 480-wide form gives 480 - 33 = 447 < 500, so
			// the form becomes 533. The subject drop-down measure plus 15 is then added in every
			// case.
			if (infoPanel.Width > this.Width - 33)
				this.Width = infoPanel.Width + 33;
			this.Width += StringUtils.MeasureDropDownWidth(subjectBox) + 15;
		}
		private void SaveClicked(object e, System.EventArgs f)
		{
			if (!MovementReports.IsOpen(-5L) || !saveButton.Enabled)
				return;
			if (!subjectBox.ValidateSelection())
				return;
			if (!partyBox.ValidateSelection())
				return;
			if (!MovementReports.ValidateDigitCode(ref DBIO.MainConnection, repairId, datePicker.Value, 33L, entryId, true))
				return;
			// An empty amount is replaced with the same default text the box starts with, and then
			// validated.
			if (amountBox.Text.Length == 0)
				amountBox.Text = StringTable.GetString(-1790396692);
			if (!amountBox.IsValid()) {
				amountBox.MarkInvalid();
				MessageService.ShowInfo(StringTable.GetString(-1790306182));
				return;
			}
			double quantity;
			// Parsing uses the current culture. This failure and the IsValid failure show the same
			// message and leave the form open.
			if (!double.TryParse(amountBox.Text, out quantity)) {
				amountBox.MarkInvalid();
				MessageService.ShowInfo(StringTable.GetString(-1790306182));
				return;
			}
			operation.FromObjectId = subjectBox.GetSelectedKey();
			operation.ToObjectId = partyBox.GetSelectedKey();
			operation.TargetStoreId = employeeBox.GetSelectedKey();
			operation.RepairId = repairId;
			operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
			operation.Date = datePicker.Value;
			// Reference is the operation found for this repair on the day before the chosen date.
			operation.Reference = StockOperation.FindIdOnDate(ref DBIO.MainConnection, repairId, operation.Date.AddDays(-1d));
			operation.Comment = commentBox.Text;
			operation.Quantity = quantity;
			operation.Cost = operation.CalculateRemainingPercent();
			// A new entry takes its Id from StockOperation.CountOpen and reuses it as ExternalId.
			// If TryCreate fails, the form stays open and none of the follow-up updates run.
			if (entryId == 0L) {
				operation.Id = StockOperation.CountOpen();
				operation.Type = OperationType.RepairToRepair;
				operation.ExternalId = operation.Id;
				operation.Pieces = 1L;
				if (!operation.TryCreate()) return;
			} else {
				operation.Save();
			}
			// These refreshes run in this order after every successful create or save, keyed by
			// the operation id and then the repair id.
			MovementReports.UpdateMovementSource(ref DBIO.MainConnection, operation.Id);
			MovementReports.UpdateDisplayNames(ref DBIO.MainConnection, operation.Id);
			MovementReports.RefreshRepairSnapshot(ref DBIO.MainConnection, repairId);
			Ledger.ProcessSlot(ref DBIO.MainConnection, repairId);
			DialogResult = DialogResult.OK;
			Close();
		}
		private void SubjectPickClicked(object e, System.EventArgs f)
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref subjectBox);
		}
		private void PartyPickClicked(object e, System.EventArgs f)
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref partyBox);
		}
		private void DatePickerValueChanged(object e, System.EventArgs f)
		{
			// Rebuilds the employee list with a filter that embeds the selected date twice, each
			// time formatted for the current database provider.
			employeeBox.Reload(StringTable.GetString(-1790305357) + TemplateText.FormatDateOnly(datePicker.Value, DBIO.ProviderKind) + StringTable.GetString(-1790305308) + TemplateText.FormatDateOnly(datePicker.Value, DBIO.ProviderKind) + StringTable.GetString(-1790397752));
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditForm3));
			partyIcon = new PictureBox();
			partyPickButton = new Button();
			partyGroup = new GroupBox();
			partyBox = new SelectionComboBox(components);
			partyLabel = new Label();
			subjectPickButton = new Button();
			infoPanel = new ItemSummaryControl();
			employeePickButton = new Button();
			employeeBox = new SelectionComboBox(components);
			subjectIcon = new PictureBox();
			employeeIcon = new PictureBox();
			amountIcon = new PictureBox();
			amountBox = new ValidatedTextBox2(components);
			amountLabel = new Label();
			subjectGroup = new GroupBox();
			subjectBox = new SelectionComboBox(components);
			subjectLabel = new Label();
			commentBox = new ValidatedTextBox2(components);
			datePicker = new DateTimePicker();
			commentLabel = new Label();
			dateLabel = new Label();
			cancelButton = new Button();
			saveButton = new Button();
			Label employeeLabel = new Label();
			((ISupportInitialize)partyIcon).BeginInit();
			partyGroup.SuspendLayout();
			((ISupportInitialize)subjectIcon).BeginInit();
			((ISupportInitialize)employeeIcon).BeginInit();
			((ISupportInitialize)amountIcon).BeginInit();
			subjectGroup.SuspendLayout();
			this.SuspendLayout();
			// employeeLabel
			employeeLabel.AutoSize = true;
			employeeLabel.Location = new Point(31, 268);
			employeeLabel.Name = StringTable.GetString(-1790304322);
			employeeLabel.Size = new Size(214, 15);
			employeeLabel.TabIndex = 83;
			employeeLabel.Text = StringTable.GetString(-1790305319);
			// partyIcon
			partyIcon.Image = LocalizedResources.GetBitmap93();
			partyIcon.Location = new Point(7, 18);
			partyIcon.Name = StringTable.GetString(-1790304306);
			partyIcon.Size = new Size(16, 16);
			partyIcon.TabIndex = 80;
			partyIcon.TabStop = false;
			// partyPickButton
			partyPickButton.Anchor = AnchorStyles.Right;
			partyPickButton.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			partyPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790287008));
			partyPickButton.Location = new Point(438, 35);
			partyPickButton.Name = StringTable.GetString(-1790287037);
			partyPickButton.Size = new Size(24, 24);
			partyPickButton.TabIndex = 2;
			partyPickButton.Click += new EventHandler(PartyPickClicked);
			// partyGroup
			partyGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			partyGroup.Controls.Add(partyIcon);
			partyGroup.Controls.Add(partyPickButton);
			partyGroup.Controls.Add(partyBox);
			partyGroup.Controls.Add(partyLabel);
			partyGroup.Location = new Point(12, 183);
			partyGroup.Name = StringTable.GetString(-1790310055);
			partyGroup.Size = new Size(468, 70);
			partyGroup.TabIndex = 82;
			partyGroup.TabStop = false;
			partyGroup.Text = StringTable.GetString(-1790287012);
			// partyBox
			partyBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			partyBox.BackColor = Color.White;
			partyBox.DrawMode = DrawMode.OwnerDrawFixed;
			partyBox.DropDownWidth = 428;
			partyBox.FlatStyle = FlatStyle.Flat;
			partyBox.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			partyBox.SetRequiredFlag(false);
			partyBox.Location = new Point(7, 36);
			partyBox.Margin = new Padding(0);
			partyBox.Name = StringTable.GetString(-1790287187);
			partyBox.Size = new Size(428, 22);
			partyBox.TabIndex = 1;
			// partyLabel
			partyLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			partyLabel.AutoSize = true;
			partyLabel.Location = new Point(25, 19);
			partyLabel.Name = StringTable.GetString(-1790274876);
			partyLabel.Size = new Size(74, 15);
			partyLabel.TabIndex = 0;
			partyLabel.Text = StringTable.GetString(-1790370278);
			// subjectPickButton
			subjectPickButton.Anchor = AnchorStyles.Right;
			subjectPickButton.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			subjectPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790287169));
			subjectPickButton.Location = new Point(438, 35);
			subjectPickButton.Name = StringTable.GetString(-1790287203);
			subjectPickButton.Size = new Size(24, 24);
			subjectPickButton.TabIndex = 2;
			subjectPickButton.Click += new EventHandler(SubjectPickClicked);
			// infoPanel
			infoPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			infoPanel.AutoSize = true;
			infoPanel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			infoPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
			infoPanel.SetTitleValue(StringTable.GetString(-1790408489));
			infoPanel.SetTitleCaption(StringTable.GetString(-1790304393));
			infoPanel.Location = new Point(12, 13);
			infoPanel.Name = StringTable.GetString(-1790304590);
			infoPanel.SetCodeValue(StringTable.GetString(-1790408360));
			infoPanel.Size = new Size(461, 74);
			infoPanel.TabIndex = 80;
			// employeePickButton
			employeePickButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			employeePickButton.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			employeePickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790305609));
			employeePickButton.Location = new Point(281, 284);
			employeePickButton.Name = StringTable.GetString(-1790305648);
			employeePickButton.Size = new Size(24, 24);
			employeePickButton.TabIndex = 85;
			employeePickButton.TextAlign = ContentAlignment.TopLeft;
			employeePickButton.UseVisualStyleBackColor = true;
			employeePickButton.Click += new EventHandler((object e, EventArgs f) => { EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref employeeBox); });
			// employeeBox
			employeeBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			employeeBox.BackColor = Color.White;
			employeeBox.DrawMode = DrawMode.OwnerDrawFixed;
			employeeBox.DropDownWidth = 266;
			employeeBox.FlatStyle = FlatStyle.Flat;
			employeeBox.FormattingEnabled = true;
			employeeBox.SetRequiredFlag(false);
			employeeBox.Location = new Point(12, 285);
			employeeBox.Margin = new Padding(0);
			employeeBox.MaxDropDownItems = 20;
			employeeBox.Name = StringTable.GetString(-1790305561);
			employeeBox.Size = new Size(266, 22);
			employeeBox.TabIndex = 84;
			// subjectIcon
			subjectIcon.Image = LocalizedResources.GetBitmap93();
			subjectIcon.Location = new Point(7, 18);
			subjectIcon.Name = StringTable.GetString(-1790305627);
			subjectIcon.Size = new Size(16, 16);
			subjectIcon.TabIndex = 79;
			subjectIcon.TabStop = false;
			// employeeIcon
			employeeIcon.Image = LocalizedResources.GetBitmap197();
			employeeIcon.Location = new Point(12, 267);
			employeeIcon.Name = StringTable.GetString(-1790300912);
			employeeIcon.Size = new Size(16, 16);
			employeeIcon.TabIndex = 95;
			employeeIcon.TabStop = false;
			// amountIcon
			amountIcon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			amountIcon.Image = LocalizedResources.GetBitmap43();
			amountIcon.Location = new Point(325, 268);
			amountIcon.Name = StringTable.GetString(-1790305453);
			amountIcon.Size = new Size(16, 16);
			amountIcon.TabIndex = 96;
			amountIcon.TabStop = false;
			// amountBox
			amountBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			amountBox.BackColor = Color.White;
			amountBox.SetDataType(ValidatedTextBox2.InputKind.Double);
			amountBox.SetInitialText(StringTable.GetString(-1790396692));
			amountBox.SetForceHidden(false);
			amountBox.Location = new Point(325, 285);
			amountBox.Name = StringTable.GetString(-1790305722);
			amountBox.SetDataKey(string.Empty);
			amountBox.Size = new Size(155, 21);
			amountBox.TabIndex = 87;
			amountBox.Text = StringTable.GetString(-1790396692);
			amountBox.TextAlign = HorizontalAlignment.Right;
			// amountLabel
			amountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			amountLabel.AutoSize = true;
			amountLabel.Location = new Point(343, 268);
			amountLabel.Name = StringTable.GetString(-1790408532);
			amountLabel.Size = new Size(69, 15);
			amountLabel.TabIndex = 86;
			amountLabel.Text = StringTable.GetString(-1790305703);
			// subjectGroup
			subjectGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			subjectGroup.Controls.Add(subjectIcon);
			subjectGroup.Controls.Add(subjectPickButton);
			subjectGroup.Controls.Add(subjectBox);
			subjectGroup.Controls.Add(subjectLabel);
			subjectGroup.Location = new Point(12, 104);
			subjectGroup.Name = StringTable.GetString(-1790304707);
			subjectGroup.Size = new Size(468, 70);
			subjectGroup.TabIndex = 81;
			subjectGroup.TabStop = false;
			subjectGroup.Text = StringTable.GetString(-1790287115);
			// subjectBox
			subjectBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			subjectBox.BackColor = Color.White;
			subjectBox.DrawMode = DrawMode.OwnerDrawFixed;
			subjectBox.DropDownWidth = 428;
			subjectBox.FlatStyle = FlatStyle.Flat;
			subjectBox.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			subjectBox.SetRequiredFlag(false);
			subjectBox.Location = new Point(7, 36);
			subjectBox.Margin = new Padding(0);
			subjectBox.Name = StringTable.GetString(-1790287162);
			subjectBox.Size = new Size(428, 22);
			subjectBox.TabIndex = 1;
			// subjectLabel
			subjectLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			subjectLabel.AutoSize = true;
			subjectLabel.Location = new Point(25, 19);
			subjectLabel.Name = StringTable.GetString(-1790305740);
			subjectLabel.Size = new Size(74, 15);
			subjectLabel.TabIndex = 0;
			subjectLabel.Text = StringTable.GetString(-1790370278);
			// commentBox
			commentBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			commentBox.SetDataType(ValidatedTextBox2.InputKind.Text);
			commentBox.SetInitialText(null);
			commentBox.SetForceHidden(false);
			commentBox.Location = new Point(12, 340);
			commentBox.Multiline = true;
			commentBox.Name = StringTable.GetString(-1790274833);
			commentBox.SetDataKey(string.Empty);
			commentBox.ScrollBars = ScrollBars.Vertical;
			commentBox.Size = new Size(468, 118);
			commentBox.TabIndex = 90;
			// datePicker
			datePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			datePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			datePicker.CustomFormat = StringTable.GetString(-1790341502);
			datePicker.Format = DateTimePickerFormat.Custom;
			datePicker.Location = new Point(12, 490);
			datePicker.Name = StringTable.GetString(-1790260955);
			datePicker.Size = new Size(103, 21);
			datePicker.TabIndex = 92;
			datePicker.ValueChanged += new EventHandler(DatePickerValueChanged);
			// commentLabel
			commentLabel.AutoSize = true;
			commentLabel.Location = new Point(12, 323);
			commentLabel.Name = StringTable.GetString(-1790303628);
			commentLabel.Size = new Size(116, 15);
			commentLabel.TabIndex = 88;
			commentLabel.Text = StringTable.GetString(-1790305695);
			// dateLabel
			dateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			dateLabel.AutoSize = true;
			dateLabel.Location = new Point(12, 473);
			dateLabel.Name = StringTable.GetString(-1790300814);
			dateLabel.Size = new Size(34, 15);
			dateLabel.TabIndex = 91;
			dateLabel.Text = StringTable.GetString(-1790370310);
			// cancelButton
			cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(400, 486);
			cancelButton.Name = StringTable.GetString(-1790274567);
			cancelButton.Size = new Size(80, 25);
			cancelButton.TabIndex = 94;
			cancelButton.Text = StringTable.GetString(-1790274611);
			// saveButton
			saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			saveButton.Location = new Point(314, 486);
			saveButton.Name = StringTable.GetString(-1790274861);
			saveButton.Size = new Size(80, 25);
			saveButton.TabIndex = 93;
			saveButton.Text = StringTable.GetString(-1790275037);
			saveButton.Click += new EventHandler(SaveClicked);
			// form
			this.AutoScaleDimensions = new SizeF(7F, 15F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = cancelButton;
			this.ClientSize = new Size(492, 524);
			this.Controls.Add(partyGroup);
			this.Controls.Add(infoPanel);
			this.Controls.Add(employeePickButton);
			this.Controls.Add(employeeBox);
			this.Controls.Add(employeeIcon);
			this.Controls.Add(amountIcon);
			this.Controls.Add(employeeLabel);
			this.Controls.Add(amountBox);
			this.Controls.Add(amountLabel);
			this.Controls.Add(subjectGroup);
			this.Controls.Add(commentBox);
			this.Controls.Add(datePicker);
			this.Controls.Add(commentLabel);
			this.Controls.Add(dateLabel);
			this.Controls.Add(cancelButton);
			this.Controls.Add(saveButton);
			this.Font = new Font(StringTable.GetString(-1790406819), 9F);
			this.MaximumSize = new Size(800, 700);
			this.MinimumSize = new Size(500, 540);
			this.Name = StringTable.GetString(-1790287142);
			this.Text = StringTable.GetString(-1790287142);
			this.Load += new System.EventHandler((object e, System.EventArgs f) => { Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition); LoadParameters(); FillFields(); AdjustWidth(); });
			AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveClicked));
			((ISupportInitialize)partyIcon).EndInit();
			partyGroup.ResumeLayout(false);
			partyGroup.PerformLayout();
			((ISupportInitialize)subjectIcon).EndInit();
			((ISupportInitialize)employeeIcon).EndInit();
			((ISupportInitialize)amountIcon).EndInit();
			subjectGroup.ResumeLayout(false);
			subjectGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

/*
 * Lets a user create, edit or copy a record that sends a piece of equipment to repair. On load,
 * InitializeControls reads ids from sessionData and binds the three lookup combos, then LoadValues
 * fills the fields either with defaults or from a stored StockOperation. SaveOperation validates
 * the inputs, writes them back into the same StockOperation object, creates or saves it, runs the
 * follow-up recalculations and closes with OK. Changing the filter text or the date reloads the
 * equipment list, and changing the date also reloads the employee list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class EquipmentRepairForm : PersistentForm
{
	/// <summary>
	/// The caller fills this before showing the form. A missing id key reads as 0, which makes the
	/// form open in new-record mode.
	/// </summary>
	public PropertyBag sessionData = new PropertyBag();

	private bool isLoaded;

	private long operationId;

	private long repairId;

	private bool isCopy;

	/// <summary>
	/// One instance serves both loading and saving. In copy mode the loaded values are kept and
	/// only the id is reset, so the save inserts a new row.
	/// </summary>
	private StockOperation operation = new StockOperation();

	internal Label durationLabel;

	internal NumericSlider durationPanel;

	private ValidatedTextBox2 firstUnitBox;

	internal ValidatedTextBox2 secondUnitBox;

	internal ValidatedTextBox2 thirdUnitBox;

	internal PictureBox priceIcon;

	internal PictureBox contractorIcon;

	internal Button employeeLookupButton;

	internal SelectionComboBox employeeCombo;

	internal PictureBox employeeIcon;

	internal Button contractorLookupButton;

	internal SelectionComboBox contractorCombo;

	internal Label contractorLabel;

	internal Button detailsButton;

	internal ItemSummaryControl headerBanner;

	internal Button saveButton;

	internal Button cancelButton;

	internal ValidatedTextBox2 notesBox;

	internal Label notesLabel;

	internal ValidatedTextBox2 priceBox;

	internal Label priceLabel;

	internal Label dateLabel;

	internal DateTimePicker repairDatePicker;

	internal PictureBox equipmentIcon;

	internal Button equipmentLookupButton;

	internal Label filterLabel;

	internal Label equipmentLabel;

	internal GroupBox equipmentGroup;

	internal ValidatedTextBox2 filterBox;

	internal SelectionComboBox equipmentCombo;

	private System.ComponentModel.IContainer components = null;

	public EquipmentRepairForm()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
	}

	private void OnFormLoad(object e, System.EventArgs f)
	{
		// The form is placed near the mouse before any data is loaded.
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		InitializeControls();
		LoadValues();
		// Runs after LoadValues because ShowRecord fills the auto-sized header banner, and its
		// width is only known then.
		AdjustWidth();
	}

	private void InitializeControls()
	{
		operationId = ValueConverter.ToInt64(sessionData.Get(StringTable.GetString(-1790397433)), 0L);
		isCopy = ValueConverter.ToBool(sessionData.Get(StringTable.GetString(-1790379545)));
		if (operationId == 0)
		{
			// In new mode the repair comes from the session. When editing, it is derived from the
			// stored operation instead.
			repairId = ValueConverter.ToInt64(sessionData.Get(StringTable.GetString(-1790383160)), 0L);
		}
		else
		{
			repairId = StockOperation.GetRepairId(operationId);
		}
		// This is evaluated before LoadValues clears operationId for a copy, so a copy gets the
		// same title as a new record.
		Text = ((operationId == 0 || isCopy) ? StringTable.GetString(-1790305835) : StringTable.GetString(-1790304676));
		priceBox.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 12L);
		equipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790308268) + repairId.ToString() + StringTable.GetString(-1790307692), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
		contractorCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790305972), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		employeeCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790306170), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		durationPanel.Configure(0, 100, 10);
		// When this check fails the save button is disabled. SaveOperation repeats the check
		// because it can also be reached in other ways.
		if (!MovementReports.IsOpen(-5L))
		{
			saveButton.Enabled = false;
		}
		// Set last so FilterEquipment ignores events raised before the combos are bound.
		isLoaded = true;
	}

	private void LoadValues()
	{
		if (operationId == 0)
		{
			repairDatePicker.Value = ((sessionData.Get(StringTable.GetString(-1790379590)) == null) ? DateTime.Today : ((DateTime)sessionData.Get(StringTable.GetString(-1790379590))));
			// Only when CountWhere returns exactly 2 is a contractor preselected, using the key
			// from CountRecords.
			if (ProfileRecord2.CountWhere(string.Empty) == 2)
			{
				contractorCombo.SelectKey(ProfileRecord2.CountRecords());
			}
			equipmentCombo.SelectKey(ValueConverter.ToInt64(sessionData.Get(StringTable.GetString(-1790393300)), 0L));
			durationPanel.SetText(0);
			// With exactly two items, for example after the session key matched nothing, the item
			// at index 1 is selected automatically.
			if (equipmentCombo.Items.Count == 2)
			{
				equipmentCombo.SelectIndex(1);
			}
			priceBox.ResetValue(StringTable.GetString(-1790396692));
		}
		else
		{
			operation.LoadById(operationId);
			repairDatePicker.Value = operation.Date;
			// Field mapping: FromObjectId holds the equipment, ToObjectId the contractor,
			// TargetStoreId the employee, Cost the slider value and Quantity the price.
			// SaveOperation writes these fields back in the same way.
			equipmentCombo.SetCurrentKey(operation.FromObjectId);
			contractorCombo.SetCurrentKey(operation.ToObjectId);
			durationPanel.SetText(Convert.ToInt32(operation.Cost));
			employeeCombo.SetCurrentKey(operation.TargetStoreId);
			notesBox.ResetValue(operation.Comment);
			priceBox.ResetValue(operation.Quantity.ToString());
			if (isCopy)
			{
				// Clearing the id makes SaveOperation take the create branch.
				operationId = 0L;
			}
		}
		// The long id is narrowed to int here.
		headerBanner.ShowRecord((int)repairId);
	}

	private void AdjustWidth()
	{
		// Example: a banner 700 wide on a form 680 wide exceeds 647, so the form grows to 733.
		// Then the equipment drop-down width plus 15 is always added on top.
		if (headerBanner.Width > base.Width - 33)
		{
			base.Width = headerBanner.Width + 33;
		}
		base.Width += StringUtils.MeasureDropDownWidth(equipmentCombo) + 15;
	}

	private void FilterEquipment(object e, System.EventArgs f)
	{
		if (!isLoaded)
		{
			return;
		}
		string text = string.Empty;
		if (filterBox.Text.Length > 0)
		{
			// An empty filter leaves the text empty, so only the date condition is applied.
			text = TemplateText.BuildLinkGrid(filterBox.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
		}
		equipmentCombo.DroppedDown = false;
		if (!string.IsNullOrEmpty(text))
		{
			text = StringTable.GetString(-1790423200) + text + StringTable.GetString(-1790397752);
		}
		// The filter condition and the date condition are joined. When the filter is empty, only
		// the date condition remains.
		equipmentCombo.LoadItems(StringUtils.JoinWithSeparator(text, StringTable.GetString(-1790305102) + TemplateText.FormatDateOnly(repairDatePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752), StringTable.GetString(-1790397364)), false, StringTable.GetString(-1790395236));
		// The list drops down only when the filter box raised the event. A date change passes the
		// form itself as the sender.
		equipmentCombo.ShowDropDown(e == filterBox);
		equipmentCombo.ShowDropDown(e == filterBox);
		if (equipmentCombo.Items.Count > 0 && e is ValidatedTextBox2)
		{
			((ValidatedTextBox2)e).Cursor = Cursors.Default;
		}
	}

	private void SaveOperation(object e, System.EventArgs f)
	{
		// This chain stops at the first failure without any message of its own. The Enabled check
		// matters because the shortcut registered in InitializeComponent also calls this handler.
		if (!MovementReports.IsOpen(-5L) || !saveButton.Enabled || !equipmentCombo.ValidateSelection() || !contractorCombo.ValidateSelection() || !MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, repairDatePicker.Value, 23L, operationId, true) || !durationPanel.IsValid())
		{
			return;
		}
		if (priceBox.Text.Length == 0)
		{
			// An empty price is replaced with the same default text used for new records, instead
			// of being rejected.
			priceBox.Text = StringTable.GetString(-1790396692);
		}
		if (!priceBox.IsValid())
		{
			priceBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790306182));
			return;
		}
		// IsValid alone is not relied on; the text must also parse as a double, because it
		// is later read with double.Parse.
		if (double.TryParse(priceBox.Text, out var _))
		{
			operation.FromObjectId = equipmentCombo.GetSelectedKey();
			operation.ToObjectId = contractorCombo.GetSelectedKey();
			operation.TargetStoreId = employeeCombo.GetSelectedKey();
			operation.RepairId = repairId;
			operation.Comment = notesBox.Text;
			operation.Date = repairDatePicker.Value;
			operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, operation.FromObjectId, operation.Date);
			operation.Quantity = double.Parse(priceBox.Text);
			// EmployeeId comes from the repair through LedgerEntry2, not from employeeCombo, whose
			// key is stored in TargetStoreId.
			operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
			operation.Cost = durationPanel.GetValue();
			if (operationId == 0)
			{
				// ExternalId mirrors the new Id. If TryCreate fails, the form stays open with its
				// inputs unchanged.
				operation.Id = StockOperation.CountOpen();
				operation.ExternalId = operation.Id;
				operation.Type = OperationType.EquipmentToRepair;
				operation.Pieces = 1L;
				if (!operation.TryCreate())
				{
					return;
				}
			}
			else
			{
				operation.Save();
			}
			// These calls run in a fixed order after every successful save: the operation's source
			// and names first, then the repair snapshot and ledger slot, and finally the movements
			// of the selected equipment.
			MovementReports.UpdateMovementSource(ref ExtControls.DBIO.MainConnection, operation.Id);
			MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
			MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
			Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
			MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey());
			base.DialogResult = DialogResult.OK;
			Close();
		}
		else
		{
			priceBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790306182));
		}
	}

	private void OnContractorLookup(object e, System.EventArgs f)
	{
		// The combo is passed by reference so the editor can update the selection.
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref contractorCombo);
	}

	private void OnEquipmentLookup(object e, System.EventArgs f)
	{
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref equipmentCombo);
	}

	protected override void Dispose(bool e)
	{
		if (e && components != null)
		{
			components.Dispose();
		}
		base.Dispose(e);
	}

	/// <summary>
	/// Both the save button and the form shortcut call SaveOperation. A date change reloads the
	/// employee list and then reruns FilterEquipment.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EquipmentRepairForm));
		durationLabel = new Label();
		durationPanel = new NumericSlider();
		firstUnitBox = new ValidatedTextBox2(components);
		secondUnitBox = new ValidatedTextBox2(components);
		thirdUnitBox = new ValidatedTextBox2(components);
		priceIcon = new PictureBox();
		contractorIcon = new PictureBox();
		employeeLookupButton = new Button();
		employeeCombo = new SelectionComboBox(components);
		employeeIcon = new PictureBox();
		contractorLookupButton = new Button();
		contractorCombo = new SelectionComboBox(components);
		contractorLabel = new Label();
		detailsButton = new Button();
		headerBanner = new ItemSummaryControl();
		saveButton = new Button();
		cancelButton = new Button();
		notesBox = new ValidatedTextBox2(components);
		notesLabel = new Label();
		priceBox = new ValidatedTextBox2(components);
		priceLabel = new Label();
		dateLabel = new Label();
		repairDatePicker = new DateTimePicker();
		equipmentIcon = new PictureBox();
		equipmentLookupButton = new Button();
		filterLabel = new Label();
		equipmentLabel = new Label();
		equipmentGroup = new GroupBox();
		filterBox = new ValidatedTextBox2(components);
		equipmentCombo = new SelectionComboBox(components);
		Label label = new Label();
		durationPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)priceIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)contractorIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)employeeIcon).BeginInit();
		((System.ComponentModel.ISupportInitialize)equipmentIcon).BeginInit();
		equipmentGroup.SuspendLayout();
		SuspendLayout();
		label.AutoSize = true;
		label.Location = new System.Drawing.Point(29, 253);
		label.Name = StringTable.GetString(-1790304322);
		label.Size = new System.Drawing.Size(214, 15);
		label.TabIndex = 84;
		label.Text = StringTable.GetString(-1790305319);
		durationLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		durationLabel.AutoSize = true;
		durationLabel.Location = new System.Drawing.Point(127, 441);
		durationLabel.Name = StringTable.GetString(-1790305440);
		durationLabel.Size = new System.Drawing.Size(95, 15);
		durationLabel.TabIndex = 92;
		durationLabel.Text = StringTable.GetString(-1790304371);
		durationPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		durationPanel.Controls.Add(firstUnitBox);
		durationPanel.Controls.Add(secondUnitBox);
		durationPanel.Controls.Add(thirdUnitBox);
		durationPanel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		durationPanel.Location = new System.Drawing.Point(124, 459);
		durationPanel.MaximumSize = new System.Drawing.Size(339, 45);
		durationPanel.MinimumSize = new System.Drawing.Size(339, 45);
		durationPanel.Name = StringTable.GetString(-1790304480);
		durationPanel.Size = new System.Drawing.Size(339, 45);
		durationPanel.TabIndex = 93;
		durationPanel.SetValue(0);
		firstUnitBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		firstUnitBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
		firstUnitBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		firstUnitBox.SetInitialText(null);
		firstUnitBox.SetRequired(false);
		firstUnitBox.Location = new System.Drawing.Point(298, 7);
		firstUnitBox.Name = StringTable.GetString(-1790304274);
		firstUnitBox.SetDataKey(string.Empty);
		firstUnitBox.Size = new System.Drawing.Size(38, 21);
		firstUnitBox.TabIndex = 1;
		firstUnitBox.Text = StringTable.GetString(-1790396692);
		secondUnitBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		secondUnitBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
		secondUnitBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		secondUnitBox.SetInitialText(null);
		secondUnitBox.SetRequired(false);
		secondUnitBox.Location = new System.Drawing.Point(298, 7);
		secondUnitBox.Name = StringTable.GetString(-1790305425);
		secondUnitBox.SetDataKey(string.Empty);
		secondUnitBox.Size = new System.Drawing.Size(38, 21);
		secondUnitBox.TabIndex = 0;
		secondUnitBox.Text = StringTable.GetString(-1790396692);
		thirdUnitBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		thirdUnitBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
		thirdUnitBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		thirdUnitBox.SetInitialText(null);
		thirdUnitBox.SetRequired(false);
		thirdUnitBox.Location = new System.Drawing.Point(298, 7);
		thirdUnitBox.Name = StringTable.GetString(-1790305471);
		thirdUnitBox.SetDataKey(string.Empty);
		thirdUnitBox.Size = new System.Drawing.Size(38, 21);
		thirdUnitBox.TabIndex = 1;
		thirdUnitBox.Text = StringTable.GetString(-1790396692);
		priceIcon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		priceIcon.Image = LocalizedResources.GetBitmap43();
		priceIcon.Location = new System.Drawing.Point(544, 199);
		priceIcon.Name = StringTable.GetString(-1790305453);
		priceIcon.Size = new System.Drawing.Size(16, 16);
		priceIcon.TabIndex = 98;
		priceIcon.TabStop = false;
		contractorIcon.Image = LocalizedResources.GetBitmap93();
		contractorIcon.Location = new System.Drawing.Point(10, 197);
		contractorIcon.Name = StringTable.GetString(-1790305627);
		contractorIcon.Size = new System.Drawing.Size(16, 16);
		contractorIcon.TabIndex = 97;
		contractorIcon.TabStop = false;
		employeeLookupButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		employeeLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		employeeLookupButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString(-1790305609));
		employeeLookupButton.Location = new System.Drawing.Point(493, 269);
		employeeLookupButton.Name = StringTable.GetString(-1790305648);
		employeeLookupButton.Size = new System.Drawing.Size(24, 24);
		employeeLookupButton.TabIndex = 86;
		employeeLookupButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
		employeeLookupButton.UseVisualStyleBackColor = true;
		employeeLookupButton.Click += delegate
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref employeeCombo);
		};
		employeeCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		employeeCombo.BackColor = System.Drawing.Color.White;
		employeeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		employeeCombo.DropDownWidth = 477;
		employeeCombo.FlatStyle = FlatStyle.Flat;
		employeeCombo.FormattingEnabled = true;
		employeeCombo.SetRequiredFlag(false);
		employeeCombo.Location = new System.Drawing.Point(10, 270);
		employeeCombo.Margin = new System.Windows.Forms.Padding(0);
		employeeCombo.MaxDropDownItems = 20;
		employeeCombo.Name = StringTable.GetString(-1790305561);
		employeeCombo.Size = new System.Drawing.Size(477, 22);
		employeeCombo.TabIndex = 85;
		employeeIcon.Image = LocalizedResources.GetBitmap197();
		employeeIcon.Location = new System.Drawing.Point(10, 252);
		employeeIcon.Name = StringTable.GetString(-1790300912);
		employeeIcon.Size = new System.Drawing.Size(16, 16);
		employeeIcon.TabIndex = 96;
		employeeIcon.TabStop = false;
		contractorLookupButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		contractorLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		contractorLookupButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString(-1790305546));
		contractorLookupButton.Location = new System.Drawing.Point(494, 214);
		contractorLookupButton.Name = StringTable.GetString(-1790305584);
		contractorLookupButton.Size = new System.Drawing.Size(24, 24);
		contractorLookupButton.TabIndex = 81;
		contractorLookupButton.Click += OnContractorLookup;
		contractorCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		contractorCombo.BackColor = System.Drawing.Color.White;
		contractorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		contractorCombo.DropDownWidth = 478;
		contractorCombo.FlatStyle = FlatStyle.Flat;
		contractorCombo.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		contractorCombo.SetRequiredFlag(false);
		contractorCombo.Location = new System.Drawing.Point(10, 215);
		contractorCombo.Margin = new System.Windows.Forms.Padding(0);
		contractorCombo.Name = StringTable.GetString(-1790305756);
		contractorCombo.Size = new System.Drawing.Size(478, 22);
		contractorCombo.TabIndex = 80;
		contractorLabel.AutoSize = true;
		contractorLabel.Location = new System.Drawing.Point(29, 198);
		contractorLabel.Name = StringTable.GetString(-1790305740);
		contractorLabel.Size = new System.Drawing.Size(77, 15);
		contractorLabel.TabIndex = 79;
		contractorLabel.Text = StringTable.GetString(-1790305790);
		detailsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		detailsButton.Location = new System.Drawing.Point(578, 128);
		detailsButton.Name = StringTable.GetString(-1790310170);
		detailsButton.Size = new System.Drawing.Size(84, 55);
		detailsButton.TabIndex = 78;
		detailsButton.Text = StringTable.GetString(-1790310146);
		detailsButton.UseVisualStyleBackColor = true;
		detailsButton.Click += delegate
		{
			if (equipmentCombo.GetSelectedKey() == 0L)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790308353));
			}
			else
			{
				AllocationForm allocationForm = new AllocationForm();
				allocationForm.settings.Set(StringTable.GetString(-1790386162), equipmentCombo.GetSelectedKey());
				allocationForm.settings.Set(StringTable.GetString(-1790366459), repairDatePicker.Value);
				allocationForm.ShowDialog();
			}
		};
		headerBanner.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		headerBanner.AutoSize = true;
		headerBanner.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		headerBanner.SetDescriptionValue(StringTable.GetString(-1790408340));
		headerBanner.SetTitleValue(StringTable.GetString(-1790408489));
		headerBanner.SetTitleCaption(StringTable.GetString(-1790304393));
		headerBanner.Location = new System.Drawing.Point(10, 12);
		headerBanner.Name = StringTable.GetString(-1790304590);
		headerBanner.SetCodeValue(StringTable.GetString(-1790408360));
		headerBanner.Size = new System.Drawing.Size(652, 74);
		headerBanner.TabIndex = 76;
		saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		saveButton.Location = new System.Drawing.Point(492, 479);
		saveButton.Name = StringTable.GetString(-1790274861);
		saveButton.Size = new System.Drawing.Size(80, 25);
		saveButton.TabIndex = 94;
		saveButton.Text = StringTable.GetString(-1790275037);
		saveButton.Click += SaveOperation;
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(578, 479);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 95;
		cancelButton.Text = StringTable.GetString(-1790274611);
		notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		notesBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		notesBox.SetInitialText(null);
		notesBox.SetRequired(false);
		notesBox.Location = new System.Drawing.Point(10, 327);
		notesBox.Multiline = true;
		notesBox.Name = StringTable.GetString(-1790274833);
		notesBox.SetDataKey(string.Empty);
		notesBox.ScrollBars = ScrollBars.Vertical;
		notesBox.Size = new System.Drawing.Size(648, 100);
		notesBox.TabIndex = 89;
		notesLabel.AutoSize = true;
		notesLabel.Location = new System.Drawing.Point(11, 310);
		notesLabel.Name = StringTable.GetString(-1790303628);
		notesLabel.Size = new System.Drawing.Size(116, 15);
		notesLabel.TabIndex = 87;
		notesLabel.Text = StringTable.GetString(-1790305695);
		priceBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		priceBox.BackColor = System.Drawing.Color.White;
		priceBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
		priceBox.SetInitialText(StringTable.GetString(-1790396692));
		priceBox.SetRequired(false);
		priceBox.Location = new System.Drawing.Point(544, 217);
		priceBox.Name = StringTable.GetString(-1790305722);
		priceBox.SetDataKey(string.Empty);
		priceBox.Size = new System.Drawing.Size(114, 21);
		priceBox.TabIndex = 83;
		priceBox.Text = StringTable.GetString(-1790396692);
		priceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		priceLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		priceLabel.AutoSize = true;
		priceLabel.Location = new System.Drawing.Point(562, 200);
		priceLabel.Name = StringTable.GetString(-1790408532);
		priceLabel.Size = new System.Drawing.Size(69, 15);
		priceLabel.TabIndex = 82;
		priceLabel.Text = StringTable.GetString(-1790305703);
		dateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		dateLabel.AutoSize = true;
		dateLabel.Location = new System.Drawing.Point(11, 441);
		dateLabel.Name = StringTable.GetString(-1790300814);
		dateLabel.Size = new System.Drawing.Size(34, 15);
		dateLabel.TabIndex = 90;
		dateLabel.Text = StringTable.GetString(-1790370310);
		repairDatePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		repairDatePicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		repairDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		repairDatePicker.Format = DateTimePickerFormat.Custom;
		repairDatePicker.Location = new System.Drawing.Point(11, 458);
		repairDatePicker.Name = StringTable.GetString(-1790260955);
		repairDatePicker.Size = new System.Drawing.Size(104, 21);
		repairDatePicker.TabIndex = 91;
		repairDatePicker.ValueChanged += delegate(object sender, System.EventArgs args)
		{
			employeeCombo.Reload(StringTable.GetString(-1790305357) + TemplateText.FormatDateOnly(repairDatePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790305308) + TemplateText.FormatDateOnly(repairDatePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752));
			FilterEquipment(this, args);
		};
		equipmentIcon.Image = LocalizedResources.GetBitmap136();
		equipmentIcon.Location = new System.Drawing.Point(93, 23);
		equipmentIcon.Name = StringTable.GetString(-1790304306);
		equipmentIcon.Size = new System.Drawing.Size(16, 16);
		equipmentIcon.TabIndex = 76;
		equipmentIcon.TabStop = false;
		equipmentLookupButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		equipmentLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		equipmentLookupButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.GetString(-1790304727));
		equipmentLookupButton.Location = new System.Drawing.Point(534, 40);
		equipmentLookupButton.Name = StringTable.GetString(-1790310248);
		equipmentLookupButton.Size = new System.Drawing.Size(24, 24);
		equipmentLookupButton.TabIndex = 4;
		equipmentLookupButton.Click += OnEquipmentLookup;
		filterLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		filterLabel.AutoSize = true;
		filterLabel.Location = new System.Drawing.Point(6, 24);
		filterLabel.Name = StringTable.GetString(-1790300747);
		filterLabel.Size = new System.Drawing.Size(52, 15);
		filterLabel.TabIndex = 0;
		filterLabel.Text = StringTable.GetString(-1790303731);
		equipmentLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		equipmentLabel.AutoSize = true;
		equipmentLabel.Location = new System.Drawing.Point(111, 24);
		equipmentLabel.Name = StringTable.GetString(-1790274876);
		equipmentLabel.Size = new System.Drawing.Size(90, 15);
		equipmentLabel.TabIndex = 2;
		equipmentLabel.Text = StringTable.GetString(-1790268839);
		equipmentGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		equipmentGroup.Controls.Add(equipmentIcon);
		equipmentGroup.Controls.Add(equipmentLookupButton);
		equipmentGroup.Controls.Add(filterBox);
		equipmentGroup.Controls.Add(equipmentCombo);
		equipmentGroup.Controls.Add(filterLabel);
		equipmentGroup.Controls.Add(equipmentLabel);
		equipmentGroup.Location = new System.Drawing.Point(10, 108);
		equipmentGroup.Name = StringTable.GetString(-1790310055);
		equipmentGroup.Size = new System.Drawing.Size(562, 75);
		equipmentGroup.TabIndex = 77;
		equipmentGroup.TabStop = false;
		equipmentGroup.Text = StringTable.GetString(-1790304576);
		filterBox.AcceptsReturn = true;
		filterBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		filterBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		filterBox.SetInitialText(null);
		filterBox.SetRequired(false);
		filterBox.Location = new System.Drawing.Point(7, 42);
		filterBox.MaxLength = 50;
		filterBox.Name = StringTable.GetString(-1790304542);
		filterBox.SetDataKey(string.Empty);
		filterBox.Size = new System.Drawing.Size(80, 21);
		filterBox.TabIndex = 1;
		filterBox.TextChanged += FilterEquipment;
		equipmentCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		equipmentCombo.BackColor = System.Drawing.Color.White;
		equipmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		equipmentCombo.DropDownWidth = 436;
		equipmentCombo.FlatStyle = FlatStyle.Flat;
		equipmentCombo.SetRequiredFlag(false);
		equipmentCombo.Location = new System.Drawing.Point(93, 41);
		equipmentCombo.Margin = new System.Windows.Forms.Padding(0);
		equipmentCombo.MaxDropDownItems = 12;
		equipmentCombo.Name = StringTable.GetString(-1790304631);
		equipmentCombo.Size = new System.Drawing.Size(436, 22);
		equipmentCombo.TabIndex = 3;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = cancelButton;
		base.ClientSize = new System.Drawing.Size(672, 516);
		base.Controls.Add(durationLabel);
		base.Controls.Add(durationPanel);
		base.Controls.Add(priceIcon);
		base.Controls.Add(contractorIcon);
		base.Controls.Add(employeeLookupButton);
		base.Controls.Add(employeeCombo);
		base.Controls.Add(label);
		base.Controls.Add(employeeIcon);
		base.Controls.Add(contractorLookupButton);
		base.Controls.Add(contractorCombo);
		base.Controls.Add(contractorLabel);
		base.Controls.Add(detailsButton);
		base.Controls.Add(headerBanner);
		base.Controls.Add(saveButton);
		base.Controls.Add(cancelButton);
		base.Controls.Add(notesBox);
		base.Controls.Add(notesLabel);
		base.Controls.Add(priceBox);
		base.Controls.Add(priceLabel);
		base.Controls.Add(dateLabel);
		base.Controls.Add(repairDatePicker);
		base.Controls.Add(equipmentGroup);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		base.MaximizeBox = false;
		base.MaximumSize = new System.Drawing.Size(900, 700);
		base.MinimizeBox = false;
		base.MinimumSize = new System.Drawing.Size(680, 550);
		base.Name = StringTable.GetString(-1790286416);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		Text = StringTable.GetString(-1790286416);
		Load += OnFormLoad;
		AddShortcutPressed(SaveOperation);
		durationPanel.ResumeLayout(performLayout: false);
		durationPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)priceIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)contractorIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)employeeIcon).EndInit();
		((System.ComponentModel.ISupportInitialize)equipmentIcon).EndInit();
		equipmentGroup.ResumeLayout(performLayout: false);
		equipmentGroup.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}

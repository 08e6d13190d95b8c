/*
 * A dialog that creates, edits or copies one equipment-to-equipment stock operation inside a
 * repair. On load it reads its inputs from bookingStore, binds both equipment combos to the
 * repair's equipment, and fills the fields either from bookingStore defaults or from the stored
 * operation. Typing in a search box or changing the date reloads the matching combo, filtered by
 * that text and date. Saving checks the input, then creates or updates the operation. It then runs
 * a fixed chain of recalculations for the repair, the employee and both equipment keys, and closes
 * with OK.
 */
using log4net;
using System;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
public sealed class BookingEditForm : PersistentForm
{
	/// <summary>
	/// Stays false until InitializeControls has bound the combos, so the search and date handlers
	/// do nothing while the form is still being built.
	/// </summary>
	private bool initialized;
	/// <summary>
	/// Zero means a new record. Copy mode also resets it to zero after loading, so SaveClick takes
	/// the create branch.
	/// </summary>
	private long operationId;
	private long repairId;
	private bool copyMode;
	internal Button secondaryPickButton;
	internal Label secondaryLabel;
	internal ValidatedTextBox2 secondaryEquipmentSearch;
	internal SelectionComboBox secondaryEquipmentCombo;
	internal Label reservationLabel;
	internal ValidatedTextBox2 quantityTextBox;
	internal Button ownerDetailsButton;
	internal PictureBox secondaryIcon;
	internal NumericSlider quantityPanel;
	private ValidatedTextBox2 sliderTextBox;
	internal Button equipmentDetailsButton;
	internal ValidatedTextBox2 notesBox;
	internal Label notesLabel;
	internal ItemSummaryControl timelineView;
	internal PictureBox primaryIcon;
	internal SelectionComboBox primaryEquipmentCombo;
	internal ValidatedTextBox2 primaryEquipmentSearch;
	internal Label secondaryHint;
	internal GroupBox primaryEquipmentGroup;
	internal Label primaryLabel;
	internal Button primaryPickButton;
	internal Label primaryHint;
	internal GroupBox secondaryEquipmentGroup;
	internal Label dateLabel;
	internal DateTimePicker datePicker;
	internal Button saveButton;
	internal Button cancelButton;
	/// <summary>
	/// The caller fills this before showing the form. InitializeControls and LoadValues read it,
	/// and missing keys fall back to zero, false or today.
	/// </summary>
	public PropertyBag bookingStore = new PropertyBag();
	/// <summary>
	/// One instance is shared: LoadValues loads it and SaveClick writes it back, so in copy mode it
	/// still holds the loaded values until SaveClick overwrites them.
	/// </summary>
	private StockOperation operation = new StockOperation();
	private System.ComponentModel.IContainer components = null;
	public BookingEditForm()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.FormStateId);
	}
	/// <summary>
	/// Order matters here. InitializeControls sets operationId and repairId and binds the combos,
	/// and LoadValues then selects keys inside those bound lists.
	/// </summary>
	private void BookingEditForm_Load(object e, System.EventArgs f)
	{
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		InitializeControls();
		LoadValues();
		AdjustWidth();
	}
	private void InitializeControls()
	{
		operationId = ValueConverter.ToInt64(bookingStore.Get(StringTable.GetString(-1790397433)), 0L);
		copyMode = ValueConverter.ToBool(bookingStore.Get(StringTable.GetString(-1790379545)));
		// A new record takes the repair from bookingStore. An existing one derives it from the
		// stored operation, which ignores the bag value.
		if (operationId == 0L)
			repairId = ValueConverter.ToInt64(bookingStore.Get(StringTable.GetString(-1790383160)), 0L);
		else
			repairId = StockOperation.GetRepairId(operationId);
		// Both combos get the same repair-scoped filter, so either side can pick any equipment of
		// that repair.
		secondaryEquipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790308268) + repairId.ToString() + StringTable.GetString(-1790307692), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
		primaryEquipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790308268) + repairId.ToString() + StringTable.GetString(-1790307692), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
		quantityPanel.Configure(0, 100, 10);
		if (operationId == 0L)
			this.Text = StringTable.GetString(-1790307802);
		else
			this.Text = StringTable.GetString(-1790304835);
		// Disabling the button here also blocks the keyboard shortcut, because SaveClick checks
		// saveButton.Enabled.
		if (!MovementReports.IsOpen(-5L))
			saveButton.Enabled = false;
		initialized = true;
	}
	private void LoadValues()
	{
		if (operationId == 0L)
		{
			datePicker.Value = bookingStore.Get(StringTable.GetString(-1790379590)) == null ? System.DateTime.Today : (System.DateTime)bookingStore.Get(StringTable.GetString(-1790379590));
			primaryEquipmentCombo.SelectKey(ValueConverter.ToInt64(bookingStore.Get(StringTable.GetString(-1790393300)), 0L));
			// With exactly two items the second one is chosen automatically. With any other count,
			// the key-based selection above stays as it is.
			if (primaryEquipmentCombo.Items.Count == 2)
				primaryEquipmentCombo.SelectIndex(1);
			quantityPanel.SetText(0);
			secondaryEquipmentCombo.SetCurrentKey(ValueConverter.ToInt64(bookingStore.Get(StringTable.GetString(-1790305010)), 0L));
			if (secondaryEquipmentCombo.Items.Count == 2)
				secondaryEquipmentCombo.SelectIndex(1);
		}
		else
		{
			operation.LoadById(operationId);
			datePicker.Value = operation.Date;
			quantityPanel.SetText(System.Convert.ToInt32(operation.Cost));
			primaryEquipmentCombo.SetCurrentKey(operation.FromObjectId);
			secondaryEquipmentCombo.SetCurrentKey(operation.ToObjectId);
			notesBox.ResetValue(operation.Comment);
			// The fields keep the copied values, but the cleared id makes the save create a new
			// operation instead of overwriting the source one.
			if (copyMode)
				operationId = 0L;
		}
		timelineView.ShowRecord((int)repairId);
	}
	private void AdjustWidth()
	{
		// Keeps the form at least 33 px wider than the timeline, then adds room for the widest
		// dropdown entry. Example: a 700 px timeline on a 680 px form gives 733, and a 200 px
		// entry adds 215 to make 948. WinForms then clamps this to the 900 px MaximumSize.
		if (timelineView.Width > Width - 33)
			Width = timelineView.Width + 33;
		Width += StringUtils.MeasureDropDownWidth(primaryEquipmentCombo) + 15;
	}
	private void PrimarySearchChanged(object e, System.EventArgs f)
	{
		if (!initialized)
			return;
		string filter = string.Empty;
		if (primaryEquipmentSearch.Text.Length > 0)
			filter = TemplateText.BuildLinkGrid(primaryEquipmentSearch.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
		primaryEquipmentCombo.DroppedDown = false;
		if (!string.IsNullOrEmpty(filter))
			filter = StringTable.GetString(-1790423200) + filter + StringTable.GetString(-1790397752);
		primaryEquipmentCombo.LoadItems(StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790305102) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752), StringTable.GetString(-1790397364)), false, StringTable.GetString(-1790395236));
		// The drop-down opens only while the user types. The date picker passes the form as
		// sender, so a date change reloads the list without opening it.
		primaryEquipmentCombo.ShowDropDown(e == (object)primaryEquipmentSearch);
		if (primaryEquipmentCombo.Items.Count > 0 && e is ValidatedTextBox2)
			((ValidatedTextBox2)e).Cursor = Cursors.Default;
	}
	/// <summary>
	/// Mirrors PrimarySearchChanged for the target combo, with the same filter shape and date
	/// condition.
	/// </summary>
	private void SecondarySearchChanged(object e, System.EventArgs f)
	{
		if (!initialized)
			return;
		string filter = string.Empty;
		if (secondaryEquipmentSearch.Text.Length > 0)
			filter = TemplateText.BuildLinkGrid(secondaryEquipmentSearch.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
		secondaryEquipmentCombo.DroppedDown = false;
		if (!string.IsNullOrEmpty(filter))
			filter = StringTable.GetString(-1790423200) + filter + StringTable.GetString(-1790397752);
		secondaryEquipmentCombo.LoadItems(StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790305102) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752), StringTable.GetString(-1790397364)), false, StringTable.GetString(-1790395236));
		secondaryEquipmentCombo.ShowDropDown(e == (object)secondaryEquipmentSearch);
		if (secondaryEquipmentCombo.Items.Count > 0 && e is ValidatedTextBox2)
			((ValidatedTextBox2)e).Cursor = Cursors.Default;
	}
	/// <summary>
	/// Also runs from the form's keyboard shortcut, which is why it re-checks the button state
	/// instead of relying on the button being clickable.
	/// </summary>
	private void SaveClick(object e, System.EventArgs f)
	{
		if (!MovementReports.IsOpen(-5L) || !saveButton.Enabled)
			return;
		if (!primaryEquipmentCombo.ValidateSelection())
			return;
		if (!secondaryEquipmentCombo.ValidateSelection())
			return;
		if (!quantityPanel.IsValid())
			return;
		// Source and target must differ. Equal keys mark both combos, show an error and keep the
		// dialog open.
		if (primaryEquipmentCombo.GetSelectedKey() == secondaryEquipmentCombo.GetSelectedKey())
		{
			primaryEquipmentCombo.MarkInvalid();
			secondaryEquipmentCombo.MarkInvalid();
			MessageService.ShowError(StringTable.GetString(-1790305032));
			primaryEquipmentCombo.RefreshAppearance();
			secondaryEquipmentCombo.RefreshAppearance();
		}
		else
		{
			// A false result aborts before any field of operation changes, so nothing is written.
			if (!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, datePicker.Value, 22L, operationId, true))
				return;
			operation.RepairId = repairId;
			operation.FromObjectId = primaryEquipmentCombo.GetSelectedKey();
			operation.ToObjectId = secondaryEquipmentCombo.GetSelectedKey();
			// The value is reused after the save for the usage statistics and the contract
			// recalculation.
			operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
			operation.Date = datePicker.Value;
			// This depends on ToObjectId and Date, so it must stay below those two assignments.
			operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, operation.ToObjectId, operation.Date);
			operation.Comment = notesBox.Text;
			operation.Cost = quantityPanel.GetValue();
			if (operationId == 0L)
			{
				// The new id comes from CountOpen, and ExternalId mirrors it. Pieces is fixed at
				// one for this operation type.
				operation.Id = StockOperation.CountOpen();
				operation.Type = OperationType.EquipmentToEquipment;
				operation.Pieces = 1L;
				operation.ExternalId = operation.Id;
				operation.TryCreate();
			}
			else
			{
				operation.Save();
			}

			// Each follow-up call needs operation.Id or repairId from the saved row, so this block
			// must stay after TryCreate or Save. Both the target and source equipment are
			// recalculated.
			MovementReports.UpdateMovementSource(ref ExtControls.DBIO.MainConnection, operation.Id);
			MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
			MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
			DbMaintenance.UpdateUsageStats(ref ExtControls.DBIO.MainConnection, operation.EmployeeId);
			ContractRecalculator.RecalculateByParent(ref ExtControls.DBIO.MainConnection, operation.EmployeeId);
			StockOperation.UpdateRecordsBetween(ref ExtControls.DBIO.MainConnection, 0L, repairId);
			Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
			MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, secondaryEquipmentCombo.GetSelectedKey());
			MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, primaryEquipmentCombo.GetSelectedKey());
			// Returning OK tells the caller a record was written. Cancel comes from cancelButton
			// through the form's CancelButton.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
	private void PrimaryPickClick(object e, System.EventArgs f)
	{
		// The combo is passed by ref so the editor can refresh or change the source selection.
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref primaryEquipmentCombo);
	}
	private void SecondaryPickClick(object e, System.EventArgs f)
	{
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref secondaryEquipmentCombo);
	}
	/// <summary>
	/// Key 0 means nothing is selected, and only an information message is shown. Otherwise the
	/// modal AllocationForm gets the source key and the current date.
	/// </summary>
	private void EquipmentDetailsClick(object e, System.EventArgs f)
	{
		if (primaryEquipmentCombo.GetSelectedKey() == 0L)
		{
			MessageService.ShowInformation(StringTable.GetString(-1790308353));
		}
		else
		{
			AllocationForm form = new AllocationForm();
			form.settings.Set(StringTable.GetString(-1790386162), primaryEquipmentCombo.GetSelectedKey());
			form.settings.Set(StringTable.GetString(-1790366459), datePicker.Value);
			form.ShowDialog();
		}
	}
	/// <summary>
	/// Same as EquipmentDetailsClick, but for the target combo.
	/// </summary>
	private void OwnerDetailsClick(object e, System.EventArgs f)
	{
		if (secondaryEquipmentCombo.GetSelectedKey() == 0L)
		{
			MessageService.ShowInformation(StringTable.GetString(-1790308353));
		}
		else
		{
			AllocationForm form = new AllocationForm();
			form.settings.Set(StringTable.GetString(-1790386162), secondaryEquipmentCombo.GetSelectedKey());
			form.settings.Set(StringTable.GetString(-1790366459), datePicker.Value);
			form.ShowDialog();
		}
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
	/// Designer layout. The wiring that matters: the date picker's ValueChanged reruns both search
	/// handlers with the form as sender, the shortcut routes to SaveClick, and Esc triggers
	/// cancelButton.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookingEditForm));
		secondaryPickButton = new Button();
		secondaryLabel = new Label();
		secondaryEquipmentSearch = new ValidatedTextBox2(components);
		secondaryEquipmentCombo = new SelectionComboBox(components);
		reservationLabel = new Label();
		quantityTextBox = new ValidatedTextBox2(components);
		ownerDetailsButton = new Button();
		secondaryIcon = new PictureBox();
		quantityPanel = new NumericSlider();
		sliderTextBox = new ValidatedTextBox2(components);
		equipmentDetailsButton = new Button();
		notesBox = new ValidatedTextBox2(components);
		notesLabel = new Label();
		timelineView = new ItemSummaryControl();
		primaryIcon = new PictureBox();
		primaryEquipmentCombo = new SelectionComboBox(components);
		primaryEquipmentSearch = new ValidatedTextBox2(components);
		secondaryHint = new Label();
		primaryEquipmentGroup = new GroupBox();
		primaryLabel = new Label();
		primaryPickButton = new Button();
		primaryHint = new Label();
		secondaryEquipmentGroup = new GroupBox();
		dateLabel = new Label();
		datePicker = new DateTimePicker();
		saveButton = new Button();
		cancelButton = new Button();
		((System.ComponentModel.ISupportInitialize)secondaryIcon).BeginInit();
		quantityPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)primaryIcon).BeginInit();
		primaryEquipmentGroup.SuspendLayout();
		secondaryEquipmentGroup.SuspendLayout();
		SuspendLayout();
		secondaryPickButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		secondaryPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		secondaryPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790305175));
		secondaryPickButton.Location = new Point(529, 45);
		secondaryPickButton.Name = StringTable.GetString(-1790305155);
		secondaryPickButton.Size = new System.Drawing.Size(24, 24);
		secondaryPickButton.TabIndex = 4;
		secondaryPickButton.Click += new System.EventHandler(SecondaryPickClick);
		secondaryLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		secondaryLabel.AutoSize = true;
		secondaryLabel.Location = new Point(6, 29);
		secondaryLabel.Name = StringTable.GetString(-1790303628);
		secondaryLabel.Size = new System.Drawing.Size(52, 15);
		secondaryLabel.TabIndex = 0;
		secondaryLabel.Text = StringTable.GetString(-1790303731);
		secondaryEquipmentSearch.AcceptsReturn = true;
		secondaryEquipmentSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		secondaryEquipmentSearch.SetDataType(ValidatedTextBox2.InputKind.Any);
		secondaryEquipmentSearch.SetInitialText(null);
		secondaryEquipmentSearch.SetForceHidden(false);
		secondaryEquipmentSearch.Location = new Point(6, 47);
		secondaryEquipmentSearch.MaxLength = 50;
		secondaryEquipmentSearch.Name = StringTable.GetString(-1790305205);
		secondaryEquipmentSearch.SetDataKey(string.Empty);
		secondaryEquipmentSearch.Size = new System.Drawing.Size(80, 21);
		secondaryEquipmentSearch.TabIndex = 1;
		secondaryEquipmentSearch.TextChanged += new System.EventHandler(SecondarySearchChanged);
		secondaryEquipmentCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		secondaryEquipmentCombo.BackColor = Color.White;
		secondaryEquipmentCombo.DrawMode = DrawMode.OwnerDrawFixed;
		secondaryEquipmentCombo.DropDownWidth = 431;
		secondaryEquipmentCombo.FlatStyle = FlatStyle.Flat;
		secondaryEquipmentCombo.SetRequiredFlag(false);
		secondaryEquipmentCombo.Location = new Point(92, 46);
		secondaryEquipmentCombo.Margin = new System.Windows.Forms.Padding(0);
		secondaryEquipmentCombo.MaxDropDownItems = 12;
		secondaryEquipmentCombo.Name = StringTable.GetString(-1790304345);
		secondaryEquipmentCombo.Size = new System.Drawing.Size(431, 22);
		secondaryEquipmentCombo.TabIndex = 3;
		reservationLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		reservationLabel.AutoSize = true;
		reservationLabel.Location = new Point(133, 443);
		reservationLabel.Name = StringTable.GetString(-1790304322);
		reservationLabel.Size = new System.Drawing.Size(95, 15);
		reservationLabel.TabIndex = 24;
		reservationLabel.Text = StringTable.GetString(-1790304371);
		quantityTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		quantityTextBox.BackColor = Color.FromArgb(200, 255, 200);
		quantityTextBox.SetDataType(ValidatedTextBox2.InputKind.Any);
		quantityTextBox.SetInitialText(null);
		quantityTextBox.SetForceHidden(false);
		quantityTextBox.Location = new Point(298, 7);
		quantityTextBox.Name = StringTable.GetString(-1790304274);
		quantityTextBox.SetDataKey(string.Empty);
		quantityTextBox.Size = new System.Drawing.Size(38, 21);
		quantityTextBox.TabIndex = 0;
		quantityTextBox.Text = StringTable.GetString(-1790396692);
		ownerDetailsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		ownerDetailsButton.Location = new Point(575, 204);
		ownerDetailsButton.Name = StringTable.GetString(-1790304320);
		ownerDetailsButton.Size = new System.Drawing.Size(84, 55);
		ownerDetailsButton.TabIndex = 18;
		ownerDetailsButton.Text = StringTable.GetString(-1790310146);
		ownerDetailsButton.UseVisualStyleBackColor = true;
		ownerDetailsButton.Click += new System.EventHandler(OwnerDetailsClick);
		secondaryIcon.Image = (Image)LocalizedResources.GetBitmap136();
		secondaryIcon.Location = new Point(92, 28);
		secondaryIcon.Name = StringTable.GetString(-1790304306);
		secondaryIcon.Size = new System.Drawing.Size(16, 16);
		secondaryIcon.TabIndex = 77;
		secondaryIcon.TabStop = false;
		quantityPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		quantityPanel.Controls.Add(sliderTextBox);
		quantityPanel.Controls.Add(quantityTextBox);
		quantityPanel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		quantityPanel.Location = new Point(126, 461);
		quantityPanel.MaximumSize = new System.Drawing.Size(339, 45);
		quantityPanel.MinimumSize = new System.Drawing.Size(339, 45);
		quantityPanel.Name = StringTable.GetString(-1790304480);
		quantityPanel.Size = new System.Drawing.Size(339, 45);
		quantityPanel.TabIndex = 25;
		quantityPanel.SetValue(0);
		sliderTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		sliderTextBox.BackColor = Color.FromArgb(200, 255, 200);
		sliderTextBox.SetDataType(ValidatedTextBox2.InputKind.Any);
		sliderTextBox.SetInitialText(null);
		sliderTextBox.SetForceHidden(false);
		sliderTextBox.Location = new Point(298, 7);
		sliderTextBox.Name = StringTable.GetString(-1790304457);
		sliderTextBox.SetDataKey(string.Empty);
		sliderTextBox.Size = new System.Drawing.Size(38, 21);
		sliderTextBox.TabIndex = 1;
		sliderTextBox.Text = StringTable.GetString(-1790396692);
		equipmentDetailsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		equipmentDetailsButton.Location = new Point(575, 117);
		equipmentDetailsButton.Name = StringTable.GetString(-1790310170);
		equipmentDetailsButton.Size = new System.Drawing.Size(84, 55);
		equipmentDetailsButton.TabIndex = 16;
		equipmentDetailsButton.Text = StringTable.GetString(-1790310146);
		equipmentDetailsButton.UseVisualStyleBackColor = true;
		equipmentDetailsButton.Click += new System.EventHandler(EquipmentDetailsClick);
		notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		notesBox.SetDataType(ValidatedTextBox2.InputKind.Any);
		notesBox.SetInitialText(null);
		notesBox.SetForceHidden(false);
		notesBox.Location = new Point(11, 288);
		notesBox.Multiline = true;
		notesBox.Name = StringTable.GetString(-1790274833);
		notesBox.SetDataKey(string.Empty);
		notesBox.ScrollBars = ScrollBars.Vertical;
		notesBox.Size = new System.Drawing.Size(648, 140);
		notesBox.TabIndex = 21;
		notesLabel.AutoSize = true;
		notesLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		notesLabel.Location = new Point(11, 271);
		notesLabel.Name = StringTable.GetString(-1790304407);
		notesLabel.Size = new System.Drawing.Size(80, 15);
		notesLabel.TabIndex = 19;
		notesLabel.Text = StringTable.GetString(-1790365255);
		timelineView.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		timelineView.AutoSize = true;
		timelineView.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		timelineView.SetDescriptionValue(StringTable.GetString(-1790408340));
		timelineView.SetTitleValue(StringTable.GetString(-1790408489));
		timelineView.SetTitleCaption(StringTable.GetString(-1790304393));
		timelineView.Location = new Point(11, 10);
		timelineView.Name = StringTable.GetString(-1790304590);
		timelineView.SetCodeValue(StringTable.GetString(-1790408360));
		timelineView.Size = new System.Drawing.Size(648, 74);
		timelineView.TabIndex = 14;
		primaryIcon.Image = (Image)LocalizedResources.GetBitmap136();
		primaryIcon.Location = new Point(92, 28);
		primaryIcon.Name = StringTable.GetString(-1790300912);
		primaryIcon.Size = new System.Drawing.Size(16, 16);
		primaryIcon.TabIndex = 78;
		primaryIcon.TabStop = false;
		primaryEquipmentCombo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		primaryEquipmentCombo.BackColor = Color.White;
		primaryEquipmentCombo.DrawMode = DrawMode.OwnerDrawFixed;
		primaryEquipmentCombo.DropDownWidth = 431;
		primaryEquipmentCombo.FlatStyle = FlatStyle.Flat;
		primaryEquipmentCombo.SetRequiredFlag(false);
		primaryEquipmentCombo.Location = new Point(92, 46);
		primaryEquipmentCombo.Margin = new System.Windows.Forms.Padding(0);
		primaryEquipmentCombo.MaxDropDownItems = 12;
		primaryEquipmentCombo.Name = StringTable.GetString(-1790304631);
		primaryEquipmentCombo.Size = new System.Drawing.Size(431, 22);
		primaryEquipmentCombo.TabIndex = 3;
		primaryEquipmentSearch.AcceptsReturn = true;
		primaryEquipmentSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		primaryEquipmentSearch.SetDataType(ValidatedTextBox2.InputKind.Any);
		primaryEquipmentSearch.SetInitialText(null);
		primaryEquipmentSearch.SetForceHidden(false);
		primaryEquipmentSearch.Location = new Point(6, 47);
		primaryEquipmentSearch.MaxLength = 50;
		primaryEquipmentSearch.Name = StringTable.GetString(-1790304542);
		primaryEquipmentSearch.SetDataKey(string.Empty);
		primaryEquipmentSearch.Size = new System.Drawing.Size(80, 21);
		primaryEquipmentSearch.TabIndex = 1;
		primaryEquipmentSearch.TextChanged += new System.EventHandler(PrimarySearchChanged);
		secondaryHint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		secondaryHint.AutoSize = true;
		secondaryHint.Location = new Point(110, 29);
		secondaryHint.Name = StringTable.GetString(-1790274876);
		secondaryHint.Size = new System.Drawing.Size(90, 15);
		secondaryHint.TabIndex = 2;
		secondaryHint.Text = StringTable.GetString(-1790268839);
		primaryEquipmentGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		primaryEquipmentGroup.Controls.Add(primaryIcon);
		primaryEquipmentGroup.Controls.Add(primaryEquipmentSearch);
		primaryEquipmentGroup.Controls.Add(primaryEquipmentCombo);
		primaryEquipmentGroup.Controls.Add(primaryLabel);
		primaryEquipmentGroup.Controls.Add(primaryPickButton);
		primaryEquipmentGroup.Controls.Add(primaryHint);
		primaryEquipmentGroup.Location = new Point(11, 97);
		primaryEquipmentGroup.Name = StringTable.GetString(-1790310055);
		primaryEquipmentGroup.Size = new System.Drawing.Size(558, 75);
		primaryEquipmentGroup.TabIndex = 15;
		primaryEquipmentGroup.TabStop = false;
		primaryEquipmentGroup.Text = StringTable.GetString(-1790304576);
		primaryLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		primaryLabel.AutoSize = true;
		primaryLabel.Location = new Point(6, 29);
		primaryLabel.Name = StringTable.GetString(-1790300747);
		primaryLabel.Size = new System.Drawing.Size(52, 15);
		primaryLabel.TabIndex = 0;
		primaryLabel.Text = StringTable.GetString(-1790303731);
		primaryPickButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		primaryPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		primaryPickButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790304727));
		primaryPickButton.Location = new Point(529, 45);
		primaryPickButton.Name = StringTable.GetString(-1790310248);
		primaryPickButton.Size = new System.Drawing.Size(24, 24);
		primaryPickButton.TabIndex = 4;
		primaryPickButton.Click += new System.EventHandler(PrimaryPickClick);
		primaryHint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		primaryHint.AutoSize = true;
		primaryHint.Location = new Point(110, 29);
		primaryHint.Name = StringTable.GetString(-1790408532);
		primaryHint.Size = new System.Drawing.Size(90, 15);
		primaryHint.TabIndex = 2;
		primaryHint.Text = StringTable.GetString(-1790268839);
		secondaryEquipmentGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		secondaryEquipmentGroup.Controls.Add(secondaryIcon);
		secondaryEquipmentGroup.Controls.Add(secondaryHint);
		secondaryEquipmentGroup.Controls.Add(secondaryPickButton);
		secondaryEquipmentGroup.Controls.Add(secondaryLabel);
		secondaryEquipmentGroup.Controls.Add(secondaryEquipmentCombo);
		secondaryEquipmentGroup.Controls.Add(secondaryEquipmentSearch);
		secondaryEquipmentGroup.Location = new Point(11, 184);
		secondaryEquipmentGroup.Name = StringTable.GetString(-1790304707);
		secondaryEquipmentGroup.Size = new System.Drawing.Size(558, 75);
		secondaryEquipmentGroup.TabIndex = 17;
		secondaryEquipmentGroup.TabStop = false;
		secondaryEquipmentGroup.Text = StringTable.GetString(-1790304755);
		dateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		dateLabel.AutoSize = true;
		dateLabel.Location = new Point(11, 443);
		dateLabel.Name = StringTable.GetString(-1790300814);
		dateLabel.Size = new System.Drawing.Size(34, 15);
		dateLabel.TabIndex = 22;
		dateLabel.Text = StringTable.GetString(-1790370310);
		datePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		datePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
		datePicker.CustomFormat = StringTable.GetString(-1790341502);
		datePicker.Format = DateTimePickerFormat.Custom;
		datePicker.Location = new Point(11, 461);
		datePicker.Name = StringTable.GetString(-1790260955);
		datePicker.Size = new System.Drawing.Size(106, 21);
		datePicker.TabIndex = 23;
		datePicker.ValueChanged += new System.EventHandler((object e, System.EventArgs f) =>
		{
			PrimarySearchChanged(this, f);
			SecondarySearchChanged(this, f);
		});
		saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		saveButton.Location = new Point(493, 477);
		saveButton.Name = StringTable.GetString(-1790274861);
		saveButton.Size = new System.Drawing.Size(80, 25);
		saveButton.TabIndex = 26;
		saveButton.Text = StringTable.GetString(-1790275037);
		saveButton.Click += new System.EventHandler(SaveClick);
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(579, 477);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 27;
		cancelButton.Text = StringTable.GetString(-1790274611);
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(672, 516);
		Controls.Add(reservationLabel);
		Controls.Add(ownerDetailsButton);
		Controls.Add(quantityPanel);
		Controls.Add(equipmentDetailsButton);
		Controls.Add(notesBox);
		Controls.Add(notesLabel);
		Controls.Add(timelineView);
		Controls.Add(primaryEquipmentGroup);
		Controls.Add(secondaryEquipmentGroup);
		Controls.Add(dateLabel);
		Controls.Add(datePicker);
		Controls.Add(saveButton);
		Controls.Add(cancelButton);
		Font = new Font(StringTable.GetString(-1790406819), 9f);
		MaximizeBox = false;
		MaximumSize = new Size(900, 700);
		MinimizeBox = false;
		MinimumSize = new Size(680, 550);
		Name = StringTable.GetString(-1790304650);
		ShowIcon = false;
		ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790304650);
		Load += new System.EventHandler(BookingEditForm_Load);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveClick));
		((System.ComponentModel.ISupportInitialize)secondaryIcon).EndInit();
		quantityPanel.ResumeLayout(false);
		quantityPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)primaryIcon).EndInit();
		primaryEquipmentGroup.ResumeLayout(false);
		primaryEquipmentGroup.PerformLayout();
		secondaryEquipmentGroup.ResumeLayout(false);
		secondaryEquipmentGroup.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}

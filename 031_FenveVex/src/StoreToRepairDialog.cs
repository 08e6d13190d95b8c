/*
 * Records or edits one stock movement of the store-to-repair type for one repair record, in a
 * modal Windows Forms dialog. The caller fills configStore before the form loads. On load,
 * InitializeFields reads the operation id, copy flag and repair id from configStore and binds the
 * pickers. LoadValues then fills the controls with defaults or from the stored operation, and
 * AdjustWidth widens the form to fit the header panel. SaveOperation runs from the OK button or
 * the form shortcut: it validates input, writes the operation, adjusts counters and refreshes
 * related data, then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class StoreToRepairDialog : PersistentForm
{

	public StoreToRepairDialog()
	{
		InitializeComponent();
		// This runs after InitializeComponent, so all controls exist when the form state is
		// attached to the main connection and the current user.
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.Handler.CurrentUserId);
	}


	#region  Переменные, конструктор 

	/// <summary>
	/// Zero means a new operation. In copy mode, LoadValues resets this to zero after loading, so
	/// saving creates a new record.
	/// </summary>
	private long operationId;
	/// <summary>
	/// Starts as the value from configStore, but is replaced by the operation's own repair id
	/// whenever an operation id is given.
	/// </summary>
	private long repairId;
	private bool copyMode;

	/// <summary>
	/// This is read only in InitializeFields, during Load, so it must be filled before the dialog
	/// is shown.
	/// </summary>
	public PropertyBag configStore = new PropertyBag();
	private StockOperation operation = new StockOperation();

	/// <summary>
	/// The order of these calls matters: LoadValues depends on the ids InitializeFields reads, and
	/// AdjustWidth measures the header panel after LoadValues fills it.
	/// </summary>
	private void OnFormLoad(object e, EventArgs f)
	{
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

		InitializeFields();
		LoadValues();
		AdjustWidth();
	}

	#endregion
	#region  Поля 

	private void InitializeFields()
	{
		// A missing or unparsable entry falls back to 0, which makes the dialog treat the
		// operation as new.
		operationId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790397433)), 0L);
		copyMode = ValueConverter.ToBool(configStore.Get(StringTable.GetString(-1790379545)));
		repairId = ValueConverter.ToInt64(configStore.Get(StringTable.GetString(-1790383160)), 0L);

		amountBox.ApplyConstraints(ValidatedTextBox2.InputKind.Денежный, false, 12L);
		warehouseBox.TableName = FilterBuilder.ApplyFilter(warehouseBox.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.Handler);
		warehouseBox.Reload(ref ExtControls.DBIO.MainConnection);
		counterpartyBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790287820), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		employeeBox.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790306170), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.Handler), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

		// Only an existing operation opened without copy mode gets the first title; new operations
		// and copies share the second.
		Text = operationId != 0L & !copyMode ? StringTable.GetString(-1790283922) : StringTable.GetString(-1790284159);
		if (operationId != 0L)
			repairId = StockOperation.GetRepairId(operationId);

		// If this check fails, OK stays disabled. SaveOperation repeats both checks, so the
		// shortcut cannot bypass it.
		if (! MovementReports.IsOpen(-5L))
			okButton.Enabled = false;
	}

	private void LoadValues()
	{
		if (operationId == 0L)
		{
			datePicker.Value = DateTime.Today;
			if (ProfileRecord2.CountAllRecords() == 2)
				counterpartyBox.SelectKey(ProfileRecord2.CountRecords());
			warehouseBox.SelectById(ValueConverter.ToInt64(configStore.TryGet(StringTable.GetString(-1790379908)), 0L));
			string filter = FilterBuilder.BuildFilterClause(StringTable.GetString(-1790407846), AppSettings2.Handler, string.Empty);
			// The stored warehouse is applied first. When the filter matches exactly one entry,
			// that entry overrides it.
			if (CachedPage.CountWhere(filter) == 1)
				warehouseBox.SelectById(CachedPage.FindIdByTitle(filter));
		}
		else
		{
			operation.LoadById(operationId);

			datePicker.Value = operation.Date;
			warehouseBox.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), operationId);
			counterpartyBox.SetCurrentKey(operation.ToObjectId);
			employeeBox.SetCurrentKey(operation.TargetStoreId);
			noteBox.ResetValue(operation.Comment);
			amountBox.ResetValue(operation.Quantity.ToString());

			// The fields keep the source operation's values, but clearing the id sends
			// SaveOperation down the create path and skips the counter give-back.
			if (copyMode)
				operationId = 0L;
		}


		// This runs in both branches. The id is narrowed to int for the header panel.
		headerPanel.ShowRecord((int)repairId);
	}

	private void AdjustWidth()
	{
		// Keeps a 33-pixel margin. For example, a header of 480 on a form of 500 gives 480 > 467,
		// so Width becomes 513.
		if (headerPanel.Width > Width - 33)
			Width = headerPanel.Width + 33;
	}

	#endregion
	#region  Обработка данных 

	private void SaveOperation(object e, EventArgs f)
	{
		if (!MovementReports.IsOpen(-5L) || !okButton.Enabled)
			return;
		if (!warehouseBox.Validate())
			return;
		if (!counterpartyBox.ValidateSelection())
			return;
		if (! MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, datePicker.Value, 13L, operationId, true))
			return;

		// An empty amount is replaced with the control's default text before validation, so a
		// blank field does not fail on its own.
		if (amountBox.Text.Length == 0)
			amountBox.Text = StringTable.GetString(-1790396692);
		if (! amountBox.IsValid())
		{
			amountBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790306182));
			return;
		}

		double quantity;
		// This second check parses with the current culture. It gives the same marking and message
		// as the control's own validation.
		if (! double.TryParse(amountBox.Text, out quantity))
		{
			amountBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790306182));
			return;
		}

		// When an existing operation is saved, the counter for the warehouse it was loaded with
		// is given back one unit here, before the current choice loses one below.
		if (operationId != 0L)
			SequenceCounter.UpsertCounter(LedgerEntry2.GetStatus(repairId), warehouseBox.SelectedId, 1L);

		operation.FromObjectId = warehouseBox.GetSelectedId();
		operation.ToObjectId = counterpartyBox.GetSelectedKey();
		operation.TargetStoreId = employeeBox.GetSelectedKey();
		operation.RepairId = repairId;
		operation.Quantity = quantity;
		operation.Date = datePicker.Value;
		operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
		// Links to the operation found for this repair on the day before the chosen date.
		operation.Reference = StockOperation.FindIdOnDate(ref ExtControls.DBIO.MainConnection, repairId, operation.Date.AddDays(-1));
		operation.Comment = noteBox.Text;
		operation.Cost = operation.CalculateRemainingPercent();

		if (operationId == 0L)
		{
			operation.Id = StockOperation.CountOpen();
			operation.Type = OperationType.StoreToRepair;
			operation.ExternalId = operation.Id;
			operation.Pieces = 1L;

			// On failure, the method returns before any counter or refresh runs, and the dialog
			// stays open.
			if (!operation.TryCreate()) return;
		}
		else
		{
			operation.Save();
		}

		// For a new operation, only this decrement applies. For an edit where the warehouse did
		// not change, it cancels the earlier +1 on the same key.
		SequenceCounter.UpsertCounter(operation.EmployeeId, warehouseBox.GetSelectedId(), -1L);
		// The slot, names and snapshot are refreshed only after the operation is written, so they
		// see the saved values.
		Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
		MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);

		MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
		DialogResult = DialogResult.OK;
		Close();
	}

	#endregion
	#region  Вызов форм 

	private void EditCounterparty(object e, EventArgs f)
	{
		// The box is passed by reference, so the editor can refresh or change the selection after
		// an edit.
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref counterpartyBox);
	}

	#endregion

	#region " Windows Form Designer generated code "

	protected override void Dispose(bool e)
	{
		if (e && components != null)
		{
			components.Dispose();
		}
		base.Dispose(e);
	}


	//Требуется для конструктора форм Windows Forms

	private System.ComponentModel.IContainer components = null;
    internal System.Windows.Forms.PictureBox topPicture;
    internal System.Windows.Forms.PictureBox datePicture;
    internal System.Windows.Forms.PictureBox counterpartyPicture;
    internal System.Windows.Forms.Button warehouseButton;
    internal System.Windows.Forms.Button employeeButton;
    /// <summary>
    /// Its list is reloaded whenever the date changes, using a filter built from the picked date.
    /// </summary>
    internal SelectionComboBox employeeBox;
    internal System.Windows.Forms.PictureBox employeePicture;
    internal System.Windows.Forms.Button counterpartyButton;
    internal SelectionComboBox counterpartyBox;
    internal System.Windows.Forms.Label counterpartyLabel;
    internal ItemSummaryControl headerPanel;
	public LookupComboBox warehouseBox;
    internal System.Windows.Forms.Label warehouseLabel;
    internal ValidatedTextBox2 noteBox;
    internal System.Windows.Forms.Label noteLabel;
    internal ValidatedTextBox2 amountBox;
    internal System.Windows.Forms.Label amountLabel;
    internal System.Windows.Forms.Label dateLabel;
    internal System.Windows.Forms.DateTimePicker datePicker;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.Button okButton;

	// Примечание: следующая процедура является обязательной для конструктора форм Windows Forms
	// Для ее модификации используйте конструктор форм Windows.  
	// Не модифицируйте ее в редакторе исходного кода.
	private void InitializeComponent()
	{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreToRepairDialog));
			this.topPicture = new System.Windows.Forms.PictureBox();
			this.datePicture = new System.Windows.Forms.PictureBox();
			this.counterpartyPicture = new System.Windows.Forms.PictureBox();
			this.warehouseButton = new System.Windows.Forms.Button();
			this.employeeButton = new System.Windows.Forms.Button();
			this.employeeBox = new SelectionComboBox(this.components);
			this.employeePicture = new System.Windows.Forms.PictureBox();
			this.counterpartyButton = new System.Windows.Forms.Button();
			this.counterpartyBox = new SelectionComboBox(this.components);
			this.counterpartyLabel = new System.Windows.Forms.Label();
			this.headerPanel = new ItemSummaryControl();
			this.warehouseBox = new LookupComboBox();
			this.warehouseLabel = new System.Windows.Forms.Label();
			this.noteBox = new ValidatedTextBox2(this.components);
			this.noteLabel = new System.Windows.Forms.Label();
			this.amountBox = new ValidatedTextBox2(this.components);
			this.amountLabel = new System.Windows.Forms.Label();
			this.dateLabel = new System.Windows.Forms.Label();
			this.datePicker = new System.Windows.Forms.DateTimePicker();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			System.Windows.Forms.Label statusLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize) (this.topPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.datePicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.counterpartyPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.employeePicture)).BeginInit();
			this.SuspendLayout();
			statusLabel.AutoSize = true;
			statusLabel.Location = new System.Drawing.Point(32, 217);
			statusLabel.Name = StringTable.GetString(-1790304322);
			statusLabel.Size = new System.Drawing.Size(214, 15);
			statusLabel.TabIndex = 91;
			statusLabel.Text = StringTable.GetString(-1790305319);
			this.topPicture.Image = ((System.Drawing.Image) (LocalizedResources.GetBitmap143()));
			this.topPicture.Location = new System.Drawing.Point(13, 105);
			this.topPicture.Name = StringTable.GetString(-1790304306);
			this.topPicture.Size = new System.Drawing.Size(16, 16);
			this.topPicture.TabIndex = 108;
			this.topPicture.TabStop = false;
			this.datePicture.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.datePicture.Image = ((System.Drawing.Image) (LocalizedResources.GetBitmap43()));
			this.datePicture.Location = new System.Drawing.Point(331, 167);
			this.datePicture.Name = StringTable.GetString(-1790305453);
			this.datePicture.Size = new System.Drawing.Size(16, 16);
			this.datePicture.TabIndex = 107;
			this.datePicture.TabStop = false;
			this.counterpartyPicture.Image = ((System.Drawing.Image) (LocalizedResources.GetBitmap93()));
			this.counterpartyPicture.Location = new System.Drawing.Point(13, 166);
			this.counterpartyPicture.Name = StringTable.GetString(-1790305627);
			this.counterpartyPicture.Size = new System.Drawing.Size(16, 16);
			this.counterpartyPicture.TabIndex = 106;
			this.counterpartyPicture.TabStop = false;
			this.warehouseButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.warehouseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 204);
			this.warehouseButton.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString(-1790283881))));
			this.warehouseButton.Location = new System.Drawing.Point(457, 122);
			this.warehouseButton.Name = StringTable.GetString(-1790283788);
			this.warehouseButton.Size = new System.Drawing.Size(24, 24);
			this.warehouseButton.TabIndex = 105;
			this.warehouseButton.Click += (object sender, System.EventArgs args) =>
				{
					EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref warehouseBox);
				};
			this.employeeButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.employeeButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 204);
			this.employeeButton.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString(-1790305609))));
			this.employeeButton.Location = new System.Drawing.Point(286, 234);
			this.employeeButton.Name = StringTable.GetString(-1790305648);
			this.employeeButton.Size = new System.Drawing.Size(24, 24);
			this.employeeButton.TabIndex = 93;
			this.employeeButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.employeeButton.UseVisualStyleBackColor = true;
			this.employeeButton.Click += (object sender, System.EventArgs args) =>
				{
					EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref employeeBox);
				};
			this.employeeBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.employeeBox.BackColor = System.Drawing.Color.White;
			this.employeeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.employeeBox.DropDownWidth = 270;
			this.employeeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.employeeBox.FormattingEnabled = true;
			this.employeeBox.SetRequiredFlag(false);
			this.employeeBox.Location = new System.Drawing.Point(13, 235);
			this.employeeBox.Margin = new System.Windows.Forms.Padding(0);
			this.employeeBox.MaxDropDownItems = 20;
			this.employeeBox.Name = StringTable.GetString(-1790305561);
			this.employeeBox.Size = new System.Drawing.Size(270, 22);
			this.employeeBox.TabIndex = 92;
			this.employeePicture.Image = ((System.Drawing.Image) (LocalizedResources.GetBitmap197()));
			this.employeePicture.Location = new System.Drawing.Point(13, 216);
			this.employeePicture.Name = StringTable.GetString(-1790300912);
			this.employeePicture.Size = new System.Drawing.Size(16, 16);
			this.employeePicture.TabIndex = 104;
			this.employeePicture.TabStop = false;
			this.counterpartyButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.counterpartyButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 204);
			this.counterpartyButton.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.GetString(-1790305546))));
			this.counterpartyButton.Location = new System.Drawing.Point(286, 183);
			this.counterpartyButton.Name = StringTable.GetString(-1790305584);
			this.counterpartyButton.Size = new System.Drawing.Size(24, 24);
			this.counterpartyButton.TabIndex = 90;
			this.counterpartyButton.Click += new System.EventHandler(this.EditCounterparty);
			this.counterpartyBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.counterpartyBox.BackColor = System.Drawing.Color.White;
			this.counterpartyBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.counterpartyBox.DropDownWidth = 270;
			this.counterpartyBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.counterpartyBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 204);
			this.counterpartyBox.SetRequiredFlag(false);
			this.counterpartyBox.Location = new System.Drawing.Point(13, 184);
			this.counterpartyBox.Margin = new System.Windows.Forms.Padding(0);
			this.counterpartyBox.Name = StringTable.GetString(-1790305756);
			this.counterpartyBox.Size = new System.Drawing.Size(270, 22);
			this.counterpartyBox.TabIndex = 89;
			this.counterpartyLabel.AutoSize = true;
			this.counterpartyLabel.Location = new System.Drawing.Point(31, 166);
			this.counterpartyLabel.Name = StringTable.GetString(-1790305740);
			this.counterpartyLabel.Size = new System.Drawing.Size(77, 15);
			this.counterpartyLabel.TabIndex = 88;
			this.counterpartyLabel.Text = StringTable.GetString(-1790305790);
			this.headerPanel.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.headerPanel.AutoSize = true;
			this.headerPanel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 204);
			this.headerPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
			this.headerPanel.SetTitleValue(StringTable.GetString(-1790408489));
			this.headerPanel.SetTitleCaption(StringTable.GetString(-1790304393));
			this.headerPanel.Location = new System.Drawing.Point(13, 13);
			this.headerPanel.Name = StringTable.GetString(-1790304590);
			this.headerPanel.SetCodeValue(StringTable.GetString(-1790408360));
			this.headerPanel.Size = new System.Drawing.Size(467, 74);
			this.headerPanel.TabIndex = 103;
			this.warehouseBox.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.warehouseBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.warehouseBox.BackColor = System.Drawing.SystemColors.Control;
			this.warehouseBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.warehouseBox.TableName = StringTable.GetString(-1790301061);
			this.warehouseBox.HasEmptyEntry = true;
			this.warehouseBox.Font = new System.Drawing.Font(StringTable.GetString(-1790405759), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
			this.warehouseBox.GroupColumn = StringTable.GetString(-1790300353);
			this.warehouseBox.ValueColumn = StringTable.GetString(-1790399220);
			this.warehouseBox.SelectedId = 0L;
			this.warehouseBox.Location = new System.Drawing.Point(13, 123);
			this.warehouseBox.Margin = new System.Windows.Forms.Padding(0);
			this.warehouseBox.MinimumSize = new System.Drawing.Size(0, 27);
			this.warehouseBox.Name = StringTable.GetString(-1790284078);
			this.warehouseBox.TextColumn = StringTable.GetString(-1790300313);
			this.warehouseBox.FieldName = StringTable.GetString(-1790425997);
			this.warehouseBox.Size = new System.Drawing.Size(441, 31);
			this.warehouseBox.TabIndex = 86;
			this.warehouseLabel.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.warehouseLabel.AutoSize = true;
			this.warehouseLabel.Location = new System.Drawing.Point(31, 106);
			this.warehouseLabel.Name = StringTable.GetString(-1790274876);
			this.warehouseLabel.Size = new System.Drawing.Size(66, 15);
			this.warehouseLabel.TabIndex = 87;
			this.warehouseLabel.Text = StringTable.GetString(-1790353291);
			this.noteBox.Anchor = (System.Windows.Forms.AnchorStyles) (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.noteBox.SetDataType(ValidatedTextBox2.InputKind.Обычный);
			this.noteBox.SetInitialText(null);
			this.noteBox.SetForceHidden(false);
			this.noteBox.Location = new System.Drawing.Point(13, 292);
			this.noteBox.Multiline = true;
			this.noteBox.Name = StringTable.GetString(-1790274833);
			this.noteBox.SetDataKey(string.Empty);
			this.noteBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.noteBox.Size = new System.Drawing.Size(468, 130);
			this.noteBox.TabIndex = 98;
			this.noteLabel.AutoSize = true;
			this.noteLabel.Location = new System.Drawing.Point(12, 275);
			this.noteLabel.Name = StringTable.GetString(-1790303628);
			this.noteLabel.Size = new System.Drawing.Size(116, 15);
			this.noteLabel.TabIndex = 96;
			this.noteLabel.Text = StringTable.GetString(-1790305695);
			this.amountBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.amountBox.BackColor = System.Drawing.Color.White;
			this.amountBox.SetDataType(ValidatedTextBox2.InputKind.Денежный);
			this.amountBox.SetInitialText(StringTable.GetString(-1790396692));
			this.amountBox.SetForceHidden(false);
			this.amountBox.Location = new System.Drawing.Point(331, 184);
			this.amountBox.Name = StringTable.GetString(-1790305722);
			this.amountBox.SetDataKey(string.Empty);
			this.amountBox.Size = new System.Drawing.Size(150, 21);
			this.amountBox.TabIndex = 95;
			this.amountBox.Text = StringTable.GetString(-1790396692);
			this.amountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.amountLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.amountLabel.AutoSize = true;
			this.amountLabel.Location = new System.Drawing.Point(349, 167);
			this.amountLabel.Name = StringTable.GetString(-1790408532);
			this.amountLabel.Size = new System.Drawing.Size(69, 15);
			this.amountLabel.TabIndex = 94;
			this.amountLabel.Text = StringTable.GetString(-1790305703);
			this.dateLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.dateLabel.AutoSize = true;
			this.dateLabel.Location = new System.Drawing.Point(13, 434);
			this.dateLabel.Name = StringTable.GetString(-1790300814);
			this.dateLabel.Size = new System.Drawing.Size(34, 15);
			this.dateLabel.TabIndex = 99;
			this.dateLabel.Text = StringTable.GetString(-1790370310);
			this.datePicker.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.datePicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 204);
			this.datePicker.CustomFormat = StringTable.GetString(-1790341502);
			this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.datePicker.Location = new System.Drawing.Point(13, 452);
			this.datePicker.Name = StringTable.GetString(-1790260955);
			this.datePicker.Size = new System.Drawing.Size(106, 21);
			this.datePicker.TabIndex = 100;
			this.datePicker.ValueChanged += (object sender, System.EventArgs args) =>
				{
					employeeBox.Reload(StringTable.GetString(-1790305357) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790305308) + TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752));
				};
			this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(401, 452);
			this.cancelButton.Name = StringTable.GetString(-1790274567);
			this.cancelButton.Size = new System.Drawing.Size(80, 25);
			this.cancelButton.TabIndex = 102;
			this.cancelButton.Text = StringTable.GetString(-1790274611);
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.okButton.Location = new System.Drawing.Point(315, 452);
			this.okButton.Name = StringTable.GetString(-1790274861);
			this.okButton.Size = new System.Drawing.Size(80, 25);
			this.okButton.TabIndex = 101;
			this.okButton.Text = StringTable.GetString(-1790275037);
			this.okButton.Click += new System.EventHandler(this.SaveOperation);
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(492, 491);
			this.Controls.Add(this.topPicture);
			this.Controls.Add(this.datePicture);
			this.Controls.Add(this.counterpartyPicture);
			this.Controls.Add(this.warehouseButton);
			this.Controls.Add(this.employeeButton);
			this.Controls.Add(this.employeeBox);
			this.Controls.Add(statusLabel);
			this.Controls.Add(this.employeePicture);
			this.Controls.Add(this.counterpartyButton);
			this.Controls.Add(this.counterpartyBox);
			this.Controls.Add(this.counterpartyLabel);
			this.Controls.Add(this.headerPanel);
			this.Controls.Add(this.warehouseBox);
			this.Controls.Add(this.warehouseLabel);
			this.Controls.Add(this.noteBox);
			this.Controls.Add(this.noteLabel);
			this.Controls.Add(this.amountBox);
			this.Controls.Add(this.amountLabel);
			this.Controls.Add(this.dateLabel);
			this.Controls.Add(this.datePicker);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(800, 700);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 520);
			this.Name = StringTable.GetString(-1790284245);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = StringTable.GetString(-1790284245);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveOperation));
			((System.ComponentModel.ISupportInitialize) (this.topPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.datePicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.counterpartyPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.employeePicture)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

	}

	#endregion


}

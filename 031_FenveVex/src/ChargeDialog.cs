/*
 * A WinForms dialog that creates or edits one stock operation tied to a repair, taking equipment
 * into a selected store. On load, it reads the operation id, copy flag and repair id from
 * Settings. It binds the equipment and store lists, filtered by repair and handler, then fills the
 * controls from defaults or from the stored operation. Edits to the search text or the date reload
 * the equipment list. Confirm validates the input, writes it into the shared operation object,
 * creates or saves it, adjusts counters and runs the follow-up refresh routines before closing
 * with OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public sealed class ChargeDialog : PersistentForm
{
	/// <summary>
	/// Set only at the end of InitializeControls, so RefreshEquipmentList ignores text and date
	/// changes raised before the lists are bound. Date changes made later in LoadValues do trigger
	/// a reload.
	/// </summary>
	private bool loaded;

	/// <summary>
	/// Zero means a new operation and nonzero means editing that record. With asCopy, LoadValues
	/// resets it to zero after loading, so Confirm creates a new record prefilled from the old one.
	/// </summary>
	private long operationId;

	private long repairId;

	private bool asCopy;

	internal Label NoteLabel;

	internal NumericSlider ValueSlider;

	private ValidatedTextBox2 sliderValueBox;

	internal PictureBox WarningIcon;

	internal Button WarehousePickButton;

	internal Button HistoryButton;

	internal ValidatedTextBox2 NotesTextBox;

	internal Label NotesLabel;

	internal ItemSummaryControl DetailsPanel;

	internal PictureBox StatusIcon;

	internal ValidatedTextBox2 SearchTextBox;

	internal Button ConfirmButton;

	public LookupComboBox StoreSelector;

	internal SelectionComboBox EquipmentCombo;

	internal GroupBox SelectionGroup;

	internal Button EquipmentPickButton;

	internal Label EquipmentLabel;

	internal Label SearchLabel;

	internal DateTimePicker DatePicker;

	internal Label DateLabel;

	internal Button DismissButton;

	internal Label HintLabel;

	public PropertyBag Settings = new PropertyBag();

	/// <summary>
	/// Shared by LoadValues and ConfirmButton_Click. In edit mode, fields that Confirm does not
	/// assign keep their loaded values when saved.
	/// </summary>
	private StockOperation operation = new StockOperation();

	private IContainer components = null;

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	public ChargeDialog()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.Handler.Id);
	}

	/// <summary>
	/// The order matters because InitializeControls sets operationId and repairId, which LoadValues
	/// reads, and AdjustWidth measures DetailsPanel only after it shows the record.
	/// </summary>
	private void ChargeDialog_Load(object sender, EventArgs e)
	{
		base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		InitializeControls();
		LoadValues();
		AdjustWidth();
	}

	private void InitializeControls()
	{
		operationId = ValueConverter.ToInt64(Settings.Get(StringTable.GetString(-1790397433)), 0L);
		asCopy = ValueConverter.ToBool(Settings.Get(StringTable.GetString(-1790379545)));
		// A new operation takes its repair from Settings, while an existing one looks up its
		// repair from the stored operation.
		if (operationId == 0L)
		{
			repairId = ValueConverter.ToInt64(Settings.Get(StringTable.GetString(-1790383160)), 0L);
		}
		else
		{
			repairId = StockOperation.GetRepairId(operationId);
		}
		EquipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790286443) + repairId.ToString() + StringTable.GetString(-1790286633), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.Handler), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
		StoreSelector.TableName = FilterBuilder.ApplyFilter(StoreSelector.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.Handler);

		ValueSlider.Configure(0, 100, 10);
		StoreSelector.Reload(ref ExtControls.DBIO.MainConnection);
		if (operationId == 0L)
		{
			base.Text = StringTable.GetString(-1790286739);
		}
		else
		{
			base.Text = StringTable.GetString(-1790285846);
		}
		// When this check fails, Confirm starts disabled, and the click handler repeats the same
		// check.
		if (!MovementReports.IsOpen(-5L))
		{
			ConfirmButton.Enabled = false;
		}
		loaded = true;
	}

	private void LoadValues()
	{
		if (operationId == 0L)
		{
			DatePicker.Value = ValueConverter.ToDateTimeOrDefault(Settings.Get(StringTable.GetString(-1790379590)), DateTime.Today);
			EquipmentCombo.SelectKey(ValueConverter.ToInt64(Settings.Get(StringTable.GetString(-1790393300)), 0L));
			// A placeholder plus exactly one real entry gives Count 2, so that single entry is
			// preselected.
			if (EquipmentCombo.HasPlaceholderItem && EquipmentCombo.Items.Count == 2)
			{
				EquipmentCombo.SelectIndex(1);
			}
			ValueSlider.SetText(0);
			StoreSelector.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), 0L);
			string filter = FilterBuilder.BuildFilterClause(StringTable.GetString(-1790407846), AppSettings2.Handler, string.Empty);
			// A store is preselected only when the filter matches exactly one record.
			if (CachedPage.CountWhere(filter) == 1)
			{
				StoreSelector.SelectById(CachedPage.FindIdByTitle(filter));
			}
		}
		else
		{
			operation.LoadById(operationId);
			DatePicker.Value = operation.Date;
			EquipmentCombo.SetCurrentKey(operation.FromObjectId);
			StoreSelector.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), operationId);
			ValueSlider.SetText(Convert.ToInt32(operation.Cost));
			NotesTextBox.ResetValue(operation.Comment);
			if (asCopy)
			{
				operationId = 0L;
			}
		}
		DetailsPanel.ShowRecord((int)repairId);
	}

	/// <summary>
	/// For example, with DetailsPanel 700 wide and the form 670, 700 &gt; 637, so Width becomes
	/// 733. The measured drop-down width plus 15 is then added.
	/// </summary>
	private void AdjustWidth()
	{
		if (DetailsPanel.Width > Width - 33)
		{
			Width = DetailsPanel.Width + 33;
		}
		Width += StringUtils.MeasureDropDownWidth(EquipmentCombo) + 15;
	}

	private void RefreshEquipmentList(object sender, EventArgs e)
	{
		if (!loaded)
		{
			return;
		}
		string text = string.Empty;
		// A search clause is built only for non-empty text and then wrapped. It is joined with the
		// date clause, so the list always depends on the picked date.
		if (SearchTextBox.Text.Length > 0)
		{
			text = TemplateText.BuildLinkGrid(SearchTextBox.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
		}
		EquipmentCombo.DroppedDown = false;
		if (!string.IsNullOrEmpty(text))
		{
			text = StringTable.GetString(-1790423200) + text + StringTable.GetString(-1790397752);
		}
		EquipmentCombo.LoadItems(StringUtils.JoinWithSeparator(text, StringTable.GetString(-1790305102) + TemplateText.FormatDateOnly(DatePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752), StringTable.GetString(-1790397364)), false, StringTable.GetString(-1790395236));
		// The list opens only for typing in the search box; the date handler passes the form
		// itself as sender, so it stays closed.
		EquipmentCombo.ShowDropDown(sender == SearchTextBox);
		if (EquipmentCombo.Items.Count > 0 && sender is ValidatedTextBox2)
		{
			ValidatedTextBox2 box = (ValidatedTextBox2)sender;
			box.Cursor = Cursors.Default;
		}
	}

	private void ConfirmButton_Click(object sender, EventArgs e)
	{
		// The checks short-circuit left to right, so later validators run only after earlier ones
		// pass. Any failure leaves the dialog open without saving.
		if (!(MovementReports.IsOpen(-5L) && ConfirmButton.Enabled) || !EquipmentCombo.ValidateSelection() || !StoreSelector.Validate() || !MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, DatePicker.Value, 21L, operationId, true) || !ValueSlider.IsValid())
		{
			return;
		}
		operation.RepairId = repairId;
		operation.FromObjectId = EquipmentCombo.GetSelectedKey();
		operation.ToObjectId = StoreSelector.GetSelectedId();
		operation.EmployeeId = LedgerEntry2.GetStatus(repairId);
		operation.Date = DatePicker.Value;
		operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, operation.FromObjectId, operation.Date);
		operation.Comment = NotesTextBox.Text;
		operation.Cost = ValueSlider.GetValue();
		// A new record gets its Id from CountOpen, reuses it as ExternalId and is fixed at one
		// piece. An edit saves and first decrements the counter keyed by StoreSelector.SelectedId
		// before the common increment below.
		if (operationId == 0L)
		{
			operation.Id = StockOperation.CountOpen();
			operation.Type = OperationType.EquipmentToStore;
			operation.ExternalId = operation.Id;
			operation.Pieces = 1L;
			operation.TryCreate();
		}
		else
		{
			operation.Save();
			SequenceCounter.UpsertCounter(operation.EmployeeId, StoreSelector.SelectedId, -1L);
		}
		SequenceCounter.UpsertCounter(operation.EmployeeId, StoreSelector.GetSelectedId(), 1L);
		// These calls take operation.Id, so they must run after TryCreate or Save has run.
		MovementReports.UpdateMovementSource(ref ExtControls.DBIO.MainConnection, operation.Id);
		MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, operation.Id);
		MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
		Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
		MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, EquipmentCombo.GetSelectedKey());
		DialogResult = DialogResult.OK;
		Close();
	}

	private void EquipmentPickButton_Click(object sender, EventArgs e)
	{
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref EquipmentCombo);
	}

	private void WarehousePickButton_Click(object sender, EventArgs e)
	{
		EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref StoreSelector);
	}

	private void HistoryButton_Click(object sender, EventArgs e)
	{
		// History needs a chosen equipment key; zero only shows a message.
		if (EquipmentCombo.GetSelectedKey() == 0L)
		{
			MessageBox.Show(StringTable.GetString(-1790308353), StringTable.GetString(-1790285975), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return;
		}
		AllocationForm form = new AllocationForm();
		form.settings.Set(StringTable.GetString(-1790386162), EquipmentCombo.GetSelectedKey());
		form.settings.Set(StringTable.GetString(-1790366459), DatePicker.Value);
		form.ShowDialog();
	}

	/// <summary>
	/// The DatePicker handler passes the form as sender so the refreshed list is not dropped open.
	/// The form shortcut is also routed to ConfirmButton_Click, so it goes through the same guard.
	/// </summary>
	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ChargeDialog));
		NoteLabel = new System.Windows.Forms.Label();
		ValueSlider = new NumericSlider();
		sliderValueBox = new ValidatedTextBox2(components);
		WarningIcon = new System.Windows.Forms.PictureBox();
		WarehousePickButton = new System.Windows.Forms.Button();
		HistoryButton = new System.Windows.Forms.Button();
		NotesTextBox = new ValidatedTextBox2(components);
		NotesLabel = new System.Windows.Forms.Label();
		DetailsPanel = new ItemSummaryControl();
		StatusIcon = new System.Windows.Forms.PictureBox();
		SearchTextBox = new ValidatedTextBox2(components);
		ConfirmButton = new System.Windows.Forms.Button();
		StoreSelector = new LookupComboBox();
		EquipmentCombo = new SelectionComboBox(components);
		SelectionGroup = new System.Windows.Forms.GroupBox();
		EquipmentPickButton = new System.Windows.Forms.Button();
		EquipmentLabel = new System.Windows.Forms.Label();
		SearchLabel = new System.Windows.Forms.Label();
		DatePicker = new System.Windows.Forms.DateTimePicker();
		DateLabel = new System.Windows.Forms.Label();
		DismissButton = new System.Windows.Forms.Button();
		HintLabel = new System.Windows.Forms.Label();
		ValueSlider.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(WarningIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(StatusIcon)).BeginInit();
		SelectionGroup.SuspendLayout();
		SuspendLayout();
		NoteLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		NoteLabel.AutoSize = true;
		NoteLabel.Location = new System.Drawing.Point(127, 423);
		NoteLabel.Name = StringTable.GetString(-1790304322);
		NoteLabel.Size = new System.Drawing.Size(95, 15);
		NoteLabel.TabIndex = 89;
		NoteLabel.Text = StringTable.GetString(-1790304371);
		ValueSlider.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		ValueSlider.Controls.Add(sliderValueBox);
		ValueSlider.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		ValueSlider.Location = new System.Drawing.Point(118, 441);
		ValueSlider.MaximumSize = new System.Drawing.Size(339, 45);
		ValueSlider.MinimumSize = new System.Drawing.Size(339, 45);
		ValueSlider.Name = StringTable.GetString(-1790304480);
		ValueSlider.Size = new System.Drawing.Size(339, 45);
		ValueSlider.TabIndex = 90;
		ValueSlider.SetValue(0);
		sliderValueBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		sliderValueBox.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
		sliderValueBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		sliderValueBox.SetInitialText(null);
		sliderValueBox.SetForceHidden(false);
		sliderValueBox.Location = new System.Drawing.Point(298, 7);
		sliderValueBox.Name = StringTable.GetString(-1790304274);
		sliderValueBox.SetDataKey(string.Empty);
		sliderValueBox.Size = new System.Drawing.Size(38, 21);
		sliderValueBox.TabIndex = 1;
		sliderValueBox.Text = StringTable.GetString(-1790396692);
		WarningIcon.Image = (System.Drawing.Image)LocalizedResources.GetBitmap143();
		WarningIcon.Location = new System.Drawing.Point(14, 194);
		WarningIcon.Name = StringTable.GetString(-1790300912);
		WarningIcon.Size = new System.Drawing.Size(16, 16);
		WarningIcon.TabIndex = 93;
		WarningIcon.TabStop = false;
		WarehousePickButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		WarehousePickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		WarehousePickButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790285960));
		WarehousePickButton.Location = new System.Drawing.Point(626, 211);
		WarehousePickButton.Name = StringTable.GetString(-1790285995);
		WarehousePickButton.Size = new System.Drawing.Size(24, 24);
		WarehousePickButton.TabIndex = 83;
		WarehousePickButton.Click += new System.EventHandler(WarehousePickButton_Click);
		HistoryButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		HistoryButton.Location = new System.Drawing.Point(566, 125);
		HistoryButton.Name = StringTable.GetString(-1790310170);
		HistoryButton.Size = new System.Drawing.Size(84, 55);
		HistoryButton.TabIndex = 80;
		HistoryButton.Text = StringTable.GetString(-1790310146);
		HistoryButton.UseVisualStyleBackColor = true;
		HistoryButton.Click += new System.EventHandler(HistoryButton_Click);
		NotesTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		NotesTextBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		NotesTextBox.SetInitialText(null);
		NotesTextBox.SetForceHidden(false);
		NotesTextBox.Location = new System.Drawing.Point(14, 271);
		NotesTextBox.Multiline = true;
		NotesTextBox.Name = StringTable.GetString(-1790274833);
		NotesTextBox.SetDataKey(string.Empty);
		NotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		NotesTextBox.Size = new System.Drawing.Size(636, 142);
		NotesTextBox.TabIndex = 85;
		NotesLabel.AutoSize = true;
		NotesLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		NotesLabel.Location = new System.Drawing.Point(11, 254);
		NotesLabel.Name = StringTable.GetString(-1790304407);
		NotesLabel.Size = new System.Drawing.Size(80, 15);
		NotesLabel.TabIndex = 84;
		NotesLabel.Text = StringTable.GetString(-1790365255);
		DetailsPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		DetailsPanel.AutoSize = true;
		DetailsPanel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		DetailsPanel.SetDescriptionValue(StringTable.GetString(-1790286168));
		DetailsPanel.SetTitleValue(StringTable.GetString(-1790408489));
		DetailsPanel.SetTitleCaption(StringTable.GetString(-1790304393));
		DetailsPanel.Location = new System.Drawing.Point(12, 11);
		DetailsPanel.Name = StringTable.GetString(-1790304590);
		DetailsPanel.SetCodeValue(StringTable.GetString(-1790408360));
		DetailsPanel.Size = new System.Drawing.Size(636, 74);
		DetailsPanel.TabIndex = 78;
		StatusIcon.Image = (System.Drawing.Image)LocalizedResources.GetBitmap136();
		StatusIcon.Location = new System.Drawing.Point(92, 28);
		StatusIcon.Name = StringTable.GetString(-1790304306);
		StatusIcon.Size = new System.Drawing.Size(16, 16);
		StatusIcon.TabIndex = 78;
		StatusIcon.TabStop = false;
		SearchTextBox.AcceptsReturn = true;
		SearchTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		SearchTextBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		SearchTextBox.SetInitialText(null);
		SearchTextBox.SetForceHidden(false);
		SearchTextBox.Location = new System.Drawing.Point(6, 47);
		SearchTextBox.MaxLength = 50;
		SearchTextBox.Name = StringTable.GetString(-1790310231);
		SearchTextBox.SetDataKey(string.Empty);
		SearchTextBox.Size = new System.Drawing.Size(80, 21);
		SearchTextBox.TabIndex = 1;
		SearchTextBox.TextChanged += new System.EventHandler(RefreshEquipmentList);
		ConfirmButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		ConfirmButton.Location = new System.Drawing.Point(486, 461);
		ConfirmButton.Name = StringTable.GetString(-1790274861);
		ConfirmButton.Size = new System.Drawing.Size(80, 25);
		ConfirmButton.TabIndex = 91;
		ConfirmButton.Text = StringTable.GetString(-1790275037);
		ConfirmButton.Click += new System.EventHandler(ConfirmButton_Click);
		StoreSelector.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		StoreSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		StoreSelector.BackColor = System.Drawing.SystemColors.Control;
		StoreSelector.Cursor = System.Windows.Forms.Cursors.Default;
		StoreSelector.TableName = StringTable.GetString(-1790301061);
		StoreSelector.HasEmptyEntry = true;
		StoreSelector.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		StoreSelector.GroupColumn = StringTable.GetString(-1790300353);
		StoreSelector.ValueColumn = StringTable.GetString(-1790399220);
		StoreSelector.SelectedId = 0L;
		StoreSelector.Location = new System.Drawing.Point(14, 212);
		StoreSelector.Margin = new System.Windows.Forms.Padding(0);
		StoreSelector.MinimumSize = new System.Drawing.Size(0, 27);
		StoreSelector.Name = StringTable.GetString(-1790300400);
		StoreSelector.TextColumn = StringTable.GetString(-1790300313);
		StoreSelector.FieldName = StringTable.GetString(-1790426043);
		StoreSelector.Size = new System.Drawing.Size(609, 31);
		StoreSelector.TabIndex = 82;
		EquipmentCombo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		EquipmentCombo.BackColor = System.Drawing.Color.White;
		EquipmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		EquipmentCombo.DropDownWidth = 419;
		EquipmentCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		EquipmentCombo.SetRequiredFlag(false);
		EquipmentCombo.Location = new System.Drawing.Point(92, 46);
		EquipmentCombo.Margin = new System.Windows.Forms.Padding(0);
		EquipmentCombo.MaxDropDownItems = 12;
		EquipmentCombo.Name = StringTable.GetString(-1790304631);
		EquipmentCombo.Size = new System.Drawing.Size(419, 22);
		EquipmentCombo.TabIndex = 3;
		SelectionGroup.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		SelectionGroup.Controls.Add(StatusIcon);
		SelectionGroup.Controls.Add(SearchTextBox);
		SelectionGroup.Controls.Add(EquipmentCombo);
		SelectionGroup.Controls.Add(EquipmentPickButton);
		SelectionGroup.Controls.Add(EquipmentLabel);
		SelectionGroup.Controls.Add(SearchLabel);
		SelectionGroup.Location = new System.Drawing.Point(14, 105);
		SelectionGroup.Name = StringTable.GetString(-1790310055);
		SelectionGroup.Size = new System.Drawing.Size(546, 75);
		SelectionGroup.TabIndex = 79;
		SelectionGroup.TabStop = false;
		SelectionGroup.Text = StringTable.GetString(-1790304576);
		EquipmentPickButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		EquipmentPickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		EquipmentPickButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790286208));
		EquipmentPickButton.Location = new System.Drawing.Point(517, 45);
		EquipmentPickButton.Name = StringTable.GetString(-1790286188);
		EquipmentPickButton.Size = new System.Drawing.Size(24, 24);
		EquipmentPickButton.TabIndex = 4;
		EquipmentPickButton.Click += new System.EventHandler(EquipmentPickButton_Click);
		EquipmentLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		EquipmentLabel.AutoSize = true;
		EquipmentLabel.Location = new System.Drawing.Point(110, 29);
		EquipmentLabel.Name = StringTable.GetString(-1790408532);
		EquipmentLabel.Size = new System.Drawing.Size(90, 15);
		EquipmentLabel.TabIndex = 2;
		EquipmentLabel.Text = StringTable.GetString(-1790268839);
		SearchLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		SearchLabel.AutoSize = true;
		SearchLabel.Location = new System.Drawing.Point(8, 29);
		SearchLabel.Name = StringTable.GetString(-1790274876);
		SearchLabel.Size = new System.Drawing.Size(49, 15);
		SearchLabel.TabIndex = 0;
		SearchLabel.Text = StringTable.GetString(-1790286110);
		DatePicker.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		DatePicker.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		DatePicker.CustomFormat = StringTable.GetString(-1790341502);
		DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		DatePicker.Location = new System.Drawing.Point(14, 441);
		DatePicker.Name = StringTable.GetString(-1790260955);
		DatePicker.Size = new System.Drawing.Size(96, 21);
		DatePicker.TabIndex = 88;
		DatePicker.ValueChanged += delegate(object sender, EventArgs e)
		{
			RefreshEquipmentList(this, e);
		};
		DateLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		DateLabel.AutoSize = true;
		DateLabel.Location = new System.Drawing.Point(12, 423);
		DateLabel.Name = StringTable.GetString(-1790300814);
		DateLabel.Size = new System.Drawing.Size(34, 15);
		DateLabel.TabIndex = 87;
		DateLabel.Text = StringTable.GetString(-1790370310);
		DismissButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		DismissButton.Location = new System.Drawing.Point(572, 461);
		DismissButton.Name = StringTable.GetString(-1790274567);
		DismissButton.Size = new System.Drawing.Size(80, 25);
		DismissButton.TabIndex = 92;
		DismissButton.Text = StringTable.GetString(-1790274611);
		HintLabel.AutoSize = true;
		HintLabel.Location = new System.Drawing.Point(32, 195);
		HintLabel.Name = StringTable.GetString(-1790303628);
		HintLabel.Size = new System.Drawing.Size(179, 15);
		HintLabel.TabIndex = 81;
		HintLabel.Text = StringTable.GetString(-1790286089);
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = DismissButton;
		base.ClientSize = new System.Drawing.Size(662, 496);
		base.Controls.Add(NoteLabel);
		base.Controls.Add(ValueSlider);
		base.Controls.Add(WarningIcon);
		base.Controls.Add(WarehousePickButton);
		base.Controls.Add(HistoryButton);
		base.Controls.Add(NotesTextBox);
		base.Controls.Add(NotesLabel);
		base.Controls.Add(DetailsPanel);
		base.Controls.Add(ConfirmButton);
		base.Controls.Add(StoreSelector);
		base.Controls.Add(SelectionGroup);
		base.Controls.Add(DatePicker);
		base.Controls.Add(DateLabel);
		base.Controls.Add(DismissButton);
		base.Controls.Add(HintLabel);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		MaximizeBox = false;
		MaximumSize = new System.Drawing.Size(900, 700);
		MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(670, 530);
		base.Name = StringTable.GetString(-1790286288);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		Text = StringTable.GetString(-1790286288);
		Load += new System.EventHandler(ChargeDialog_Load);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(ConfirmButton_Click));
		ValueSlider.ResumeLayout(false);
		ValueSlider.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(WarningIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(StatusIcon)).EndInit();
		SelectionGroup.ResumeLayout(false);
		SelectionGroup.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}

/*
 * Two modal edit dialogs and a grid column type. RecordEditDialog4 reads its inputs from the
 * public settings bag when the form loads, so the caller must fill that bag before showing the
 * form. On Load it binds the counterparty and equipment lookups, then either puts in defaults for
 * a new record or loads an existing StockOperation. On OK it checks the input, creates or saves
 * the operation, and runs a fixed chain of follow-up updates against the main connection.
 * EntryEditDialog5 uses the same fill-then-fillControls order for a Setting and hands the saved id
 * back through its Entries array. MaxValueColumn2 is a read-only column with a PercentBarCell
 * template that works out the largest value in its column once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;


public sealed class RecordEditDialog4: PersistentForm
{
	public RecordEditDialog4(): base()
	{
		this.InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	} //konstruktor
	
	
	/// <summary>
	/// Set only at the end of fill(). txtEquipmentFilter_TextChanged returns early until then, so
	/// text or date changes raised during InitializeComponent or before the combos are bound do not
	/// reload the equipment list.
	/// </summary>
	private bool fillStarted;
	public PropertyBag settings = new PropertyBag();
	
	/// <summary>
	/// A value of 0 means a new record. fillControls sets it back to 0 after loading when
	/// stateIsCancel is set, so btnOk_Click creates a new operation from the loaded values rather
	/// than saving over the loaded one.
	/// </summary>
	private long recordId;
	//Идентификатор ремонта.
	private long repairId;
	private bool stateIsCancel;
	//Запоминает идентификатор текущей сущности.
	private StockOperation operation = new StockOperation();
	
	internal System.Windows.Forms.PictureBox picCounterparty;
	internal System.Windows.Forms.Button btnSelectCounterparty;
	internal SelectionComboBox cmbCounterparty;
	internal System.Windows.Forms.Label lblCounterparty;
	internal System.Windows.Forms.Button btnEditEquipment;
	internal ValidatedTextBox2 txtNotes;
	internal System.Windows.Forms.Label lblNotes;
	internal ItemSummaryControl infoPanel;
	internal System.Windows.Forms.Button btnOk;
	internal System.Windows.Forms.GroupBox grpEquipment;
	internal System.Windows.Forms.PictureBox picEquipment;
	internal System.Windows.Forms.Label lblEquipmentName;
	internal System.Windows.Forms.Button btnSelectEquipment;
	internal System.Windows.Forms.Label lblEquipmentCaption;
	internal SelectionComboBox cmbEquipment;
	internal ValidatedTextBox2 txtEquipmentFilter;
	internal System.Windows.Forms.DateTimePicker dtpDate;
	internal System.Windows.Forms.Button btnCancel;
	internal System.Windows.Forms.Label lblDate;
	private System.ComponentModel.IContainer components = null;
	
	/// <summary>
	/// fill must run before fillControls, because it binds the combos that fillControls then
	/// selects keys in. fitWidth runs last so it measures the equipment items that are already
	/// loaded.
	/// </summary>
	private void RecordEditDialog4_Load(object _p1, System.EventArgs _p2)
	{
		Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
		this.fill();
		this.fillControls();
		this.fitWidth();
	} //RecordEditDialog4_Load	Load
	
	private void fill()
	{
		// A missing or unconvertible setting becomes 0L, which makes this a new record.
		this.recordId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790397433)), 0L);
		this.stateIsCancel = ValueConverter.ToBool(this.settings.Get(StringTable.GetString(-1790379545)));
		
		// A new record has no stored operation to read the repair from, so the repair id comes
		// from settings. Otherwise it is looked up from the record id.
		if(this.recordId == 0L)
		{
			this.repairId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790383160)), 0L);
		} //if
		else
		{
			this.repairId = StockOperation.GetRepairId(this.recordId);
		} //else
		
		this.cmbCounterparty.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790305972), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		// The repair id is joined into the query text before ApplyFilter, so the equipment list
		// depends on repairId being set above.
		this.cmbEquipment.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790286443) + this.repairId.ToString() + StringTable.GetString(-1790286633), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220));
		
		// A new record and a copy (cancel flag set) share one caption.
		if(this.recordId == 0L || this.stateIsCancel)
		{
			this.Text = StringTable.GetString(-1790287581);
		} //if
		else
		{
			this.Text = StringTable.GetString(-1790287526);
		} //else
		
		// btnOk_Click checks this same condition again, which also covers the keyboard shortcut
		// path.
		if(!MovementReports.IsOpen(-5L))
			this.btnOk.Enabled = false;
		
		//Начаты заполняться поля.
		//Этот флаг должен устанавливать только в процедуре fill().
		this.fillStarted = true;
	} //процедура fill
	
	private void fillControls()
	{
		//Это добавление новой записи.
		if(this.recordId == 0L)
		{
			this.dtpDate.Value = System.DateTime.Today;
			// Falls back to key 0 when settings hold no default counterparty.
			this.cmbCounterparty.SelectKey(ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790393342)), 0L));
			
			// When CountAllRecords returns exactly 2, the key from CountRecords replaces the
			// selection made just above.
			if(ProfileRecord2.CountAllRecords() == 2)
				this.cmbCounterparty.SelectKey(ProfileRecord2.CountRecords());
			
			// With exactly two items the second one (index 1) is selected; any other count leaves
			// the selection unchanged.
			if(this.cmbEquipment.Items.Count == 2)
				this.cmbEquipment.SelectIndex(1);
		} //if
		else
		{
			this.operation.LoadById(this.recordId);
			this.dtpDate.Value = this.operation.Date;
			this.cmbCounterparty.SetCurrentKey(this.operation.FromObjectId);
			this.cmbEquipment.SetCurrentKey(this.operation.ToObjectId);
			this.txtNotes.ResetValue(this.operation.Comment);
			
			// The record is copied: its values stay in the controls, but saving will insert a new
			// operation.
			if(this.stateIsCancel)
				this.recordId = 0;
		} //else
		
		this.infoPanel.ShowRecord((int)this.repairId);
	} //процедура fillControls
	
	//Выравнивается ширина формы так, чтобы элементы не наезжали друг на друга.
	private void fitWidth()
	{
		// Example: with infoPanel 500 wide and the form 520, 500 > 487, so the width becomes 533.
		// If the drop-down then measures 200, the next line gives 748. Widths above MaximumSize
		// (800) are clamped by the form.
		if(this.infoPanel.Width > this.Width - 33)
			this.Width = this.infoPanel.Width + 33;
		
		this.Width = this.Width + StringUtils.MeasureDropDownWidth(this.cmbEquipment) + 15;
	} //процедура fitWidth
	
	/// <summary>
	/// Also called from dtpDate.ValueChanged with the form itself as sender.
	/// </summary>
	private void txtEquipmentFilter_TextChanged(object _p1, System.EventArgs _p2)
	{
		if(!this.fillStarted)
			return;
		
		string filter = System.String.Empty;
		
		if(this.txtEquipmentFilter.Text.Length > 0)
			filter = TemplateText.BuildLinkGrid(this.txtEquipmentFilter.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
		
		// The list is closed before it is reloaded, then reopened below when needed.
		this.cmbEquipment.DroppedDown = false;
		
		// The surrounding text is added only around a non-empty filter.
		if(!String.IsNullOrEmpty(filter))
			filter = StringTable.GetString(-1790423200) + filter + StringTable.GetString(-1790397752);
		
		// The date condition is always included, formatted for the provider kind, so the list
		// follows dtpDate even when the filter box is empty.
		this.cmbEquipment.LoadItems(StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790305102) + TemplateText.FormatDateOnly(this.dtpDate.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752), StringTable.GetString(-1790397364)), false, StringTable.GetString(-1790395236));
		// The drop-down opens only when the sender is the filter box. A date change passes the
		// form as sender, so the list reloads without opening.
		this.cmbEquipment.ShowDropDown(_p1 == this.txtEquipmentFilter);

		if(cmbEquipment.Items.Count > 0 && _p1 is ValidatedTextBox2)
			((ValidatedTextBox2)_p1).Cursor = Cursors.Default;
	} //txtEquipmentFilter_TextChanged	TextChanged
	
	/// <summary>
	/// Also called through the shortcut registered with AddShortcutPressed, which is why Enabled is
	/// checked again here.
	/// </summary>
	private void btnOk_Click(object _p1, System.EventArgs _p2)
	{
		if(!MovementReports.IsOpen(-5L) || !this.btnOk.Enabled )
			return;
		
		if(!this.cmbCounterparty.ValidateSelection())
			return;
		
		if(!this.cmbEquipment.ValidateSelection())
			return;
		
		// Every check before this point returns without touching operation, so a rejected save
		// leaves the loaded values unchanged.
		if(!MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, this.repairId, this.dtpDate.Value, 32L, this.recordId, true))
			return;
		
		this.operation.FromObjectId = this.cmbCounterparty.GetSelectedKey();
		this.operation.ToObjectId = this.cmbEquipment.GetSelectedKey();
		this.operation.RepairId = this.repairId;
		this.operation.EmployeeId = LedgerEntry2.GetStatus(this.repairId);
		this.operation.Date = this.dtpDate.Value;
		// Depends on ToObjectId and Date, so it must stay after those two assignments.
		this.operation.Reference = RecordEntry4.FindIdOnDate(ref ExtControls.DBIO.MainConnection, this.operation.ToObjectId, this.operation.Date);
		this.operation.Comment = this.txtNotes.Text;
		this.operation.Cost = 100d;
		
		if(this.recordId == 0L)
		{
			// A new record takes its id from CountOpen, and ExternalId copies the same value.
			this.operation.Id = StockOperation.CountOpen();
			this.operation.Type = OperationType.RepairToEquipment;
			this.operation.ExternalId = this.operation.Id;
			this.operation.Pieces = 1L;
			
			// If TryCreate fails, the dialog stays open and none of the follow-up updates run.
			if (!this.operation.TryCreate()) return;
		} //if
		else
		{
			this.operation.Save();
		} //else
		
		
		// These run in this order after both a create and a save. They use the operation id,
		// repairId and EmployeeId set above.
		MovementReports.UpdateMovementSource(ref ExtControls.DBIO.MainConnection, this.operation.Id);
		MovementReports.UpdateDisplayNames(ref ExtControls.DBIO.MainConnection, this.operation.Id);
		MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, this.repairId);
		Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, this.repairId);
		DbMaintenance.UpdateUsageStats(ref ExtControls.DBIO.MainConnection, this.operation.EmployeeId);
		ContractRecalculator.RecalculateByParent(ref ExtControls.DBIO.MainConnection, this.operation.EmployeeId);
		StockOperation.UpdateRecordsBetween(ref ExtControls.DBIO.MainConnection, 0L, this.repairId);
		// Uses the equipment key read again from the combo, which matches ToObjectId.
		MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, this.cmbEquipment.GetSelectedKey());
		
		DialogResult = DialogResult.OK;
		Close();
	} //btnOk_Click	Click
	
	protected override void Dispose(bool disposing)
	{
		if(disposing && this.components != null)
		{
			this.components.Dispose();
		} //if
		
		base.Dispose(disposing);
	} //процедура Dispose
	
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog4));
		this.picCounterparty = new System.Windows.Forms.PictureBox();
		this.btnSelectCounterparty = new System.Windows.Forms.Button();
		this.cmbCounterparty = new SelectionComboBox(this.components);
		this.lblCounterparty = new System.Windows.Forms.Label();
		this.btnEditEquipment = new System.Windows.Forms.Button();
		this.txtNotes = new ValidatedTextBox2(this.components);
		this.lblNotes = new System.Windows.Forms.Label();
		this.infoPanel = new ItemSummaryControl();
		this.btnOk = new System.Windows.Forms.Button();
		this.grpEquipment = new System.Windows.Forms.GroupBox();
		this.picEquipment = new System.Windows.Forms.PictureBox();
		this.lblEquipmentName = new System.Windows.Forms.Label();
		this.btnSelectEquipment = new System.Windows.Forms.Button();
		this.lblEquipmentCaption = new System.Windows.Forms.Label();
		this.cmbEquipment = new SelectionComboBox(this.components);
		this.txtEquipmentFilter = new ValidatedTextBox2(this.components);
		this.dtpDate = new System.Windows.Forms.DateTimePicker();
		this.btnCancel = new System.Windows.Forms.Button();
		this.lblDate = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.picCounterparty)).BeginInit();
		this.grpEquipment.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.picEquipment)).BeginInit();
		this.SuspendLayout();
		//
		// picCounterparty
		//
		this.picCounterparty.Image = LocalizedResources.GetBitmap93();
		this.picCounterparty.Location = new System.Drawing.Point(13, 98);
		this.picCounterparty.Name = StringTable.GetString(-1790305627);
		this.picCounterparty.Size = new System.Drawing.Size(16, 16);
		this.picCounterparty.TabIndex = 90;
		this.picCounterparty.TabStop = false;
		//
		// btnSelectCounterparty
		//
		this.btnSelectCounterparty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnSelectCounterparty.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.btnSelectCounterparty.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790305546));
		this.btnSelectCounterparty.Location = new System.Drawing.Point(458, 115);
		this.btnSelectCounterparty.Name = StringTable.GetString(-1790305584);
		this.btnSelectCounterparty.Size = new System.Drawing.Size(24, 24);
		this.btnSelectCounterparty.TabIndex = 80;
		this.btnSelectCounterparty.Click += (sender, e) =>
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref this.cmbCounterparty);
		};
		//
		// cmbCounterparty
		//
		this.cmbCounterparty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.cmbCounterparty.BackColor = System.Drawing.Color.White;
		this.cmbCounterparty.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.cmbCounterparty.DropDownWidth = 442;
		this.cmbCounterparty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cmbCounterparty.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.cmbCounterparty.SetRequiredFlag(false);
		this.cmbCounterparty.Location = new System.Drawing.Point(13, 116);
		this.cmbCounterparty.Margin = new System.Windows.Forms.Padding(0);
		this.cmbCounterparty.Name = StringTable.GetString(-1790305756);
		this.cmbCounterparty.Size = new System.Drawing.Size(442, 22);
		this.cmbCounterparty.TabIndex = 79;
		//
		// lblCounterparty
		//
		this.lblCounterparty.AutoSize = true;
		this.lblCounterparty.Location = new System.Drawing.Point(31, 99);
		this.lblCounterparty.Name = StringTable.GetString(-1790305740);
		this.lblCounterparty.Size = new System.Drawing.Size(77, 15);
		this.lblCounterparty.TabIndex = 78;
		this.lblCounterparty.Text = StringTable.GetString(-1790305790);
		//
		// btnEditEquipment
		//
		this.btnEditEquipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.btnEditEquipment.Location = new System.Drawing.Point(397, 178);
		this.btnEditEquipment.Name = StringTable.GetString(-1790310170);
		this.btnEditEquipment.Size = new System.Drawing.Size(84, 54);
		this.btnEditEquipment.TabIndex = 82;
		this.btnEditEquipment.Text = StringTable.GetString(-1790310146);
		this.btnEditEquipment.UseVisualStyleBackColor = true;
		this.btnEditEquipment.Click += (sender, e) =>
		{
			if(this.cmbEquipment.GetSelectedKey() == 0L)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790308353));
			} //if
			else
			{
				AllocationForm allocationForm = new AllocationForm();
				allocationForm.settings.Set(StringTable.GetString(-1790386162), this.cmbEquipment.GetSelectedKey());
				allocationForm.settings.Set(StringTable.GetString(-1790366459), this.dtpDate.Value);
				allocationForm.ShowDialog();
			} //else
		};
		//
		// txtNotes
		//
		this.txtNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.txtNotes.SetDataType(ValidatedTextBox2.InputKind.Any);
		this.txtNotes.SetInitialText(null);
		this.txtNotes.SetForceHidden(false);
		this.txtNotes.Location = new System.Drawing.Point(13, 265);
		this.txtNotes.Multiline = true;
		this.txtNotes.Name = StringTable.GetString(-1790274833);
		this.txtNotes.SetDataKey(System.String.Empty);
		this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtNotes.Size = new System.Drawing.Size(468, 105);
		this.txtNotes.TabIndex = 85;
		//
		// lblNotes
		//
		this.lblNotes.AutoSize = true;
		this.lblNotes.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.lblNotes.Location = new System.Drawing.Point(10, 248);
		this.lblNotes.Name = StringTable.GetString(-1790304407);
		this.lblNotes.Size = new System.Drawing.Size(80, 15);
		this.lblNotes.TabIndex = 83;
		this.lblNotes.Text = StringTable.GetString(-1790365255);
		//
		// infoPanel
		//
		this.infoPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.infoPanel.AutoSize = true;
		this.infoPanel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.infoPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
		this.infoPanel.SetTitleValue(StringTable.GetString(-1790408489));
		this.infoPanel.SetTitleCaption(StringTable.GetString(-1790304393));
		this.infoPanel.Location = new System.Drawing.Point(13, 12);
		this.infoPanel.Name = StringTable.GetString(-1790304590);
		this.infoPanel.SetCodeValue(StringTable.GetString(-1790408360));
		this.infoPanel.Size = new System.Drawing.Size(468, 74);
		this.infoPanel.TabIndex = 77;
		//
		// btnOk
		//
		this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btnOk.Location = new System.Drawing.Point(315, 399);
		this.btnOk.Name = StringTable.GetString(-1790274861);
		this.btnOk.Size = new System.Drawing.Size(80, 25);
		this.btnOk.TabIndex = 88;
		this.btnOk.Text = StringTable.GetString(-1790275037);
		this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
		//
		// grpEquipment
		//
		this.grpEquipment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.grpEquipment.Controls.Add(this.picEquipment);
		this.grpEquipment.Controls.Add(this.lblEquipmentName);
		this.grpEquipment.Controls.Add(this.btnSelectEquipment);
		this.grpEquipment.Controls.Add(this.lblEquipmentCaption);
		this.grpEquipment.Controls.Add(this.cmbEquipment);
		this.grpEquipment.Controls.Add(this.txtEquipmentFilter);
		this.grpEquipment.Location = new System.Drawing.Point(13, 158);
		this.grpEquipment.Name = StringTable.GetString(-1790304707);
		this.grpEquipment.Size = new System.Drawing.Size(378, 74);
		this.grpEquipment.TabIndex = 81;
		this.grpEquipment.TabStop = false;
		this.grpEquipment.Text = StringTable.GetString(-1790304755);
		//
		// picEquipment
		//
		this.picEquipment.Image = LocalizedResources.GetBitmap136();
		this.picEquipment.Location = new System.Drawing.Point(93, 22);
		this.picEquipment.Name = StringTable.GetString(-1790304306);
		this.picEquipment.Size = new System.Drawing.Size(16, 16);
		this.picEquipment.TabIndex = 79;
		this.picEquipment.TabStop = false;
		//
		// lblEquipmentName
		//
		this.lblEquipmentName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.lblEquipmentName.AutoSize = true;
		this.lblEquipmentName.Location = new System.Drawing.Point(111, 23);
		this.lblEquipmentName.Name = StringTable.GetString(-1790274876);
		this.lblEquipmentName.Size = new System.Drawing.Size(90, 15);
		this.lblEquipmentName.TabIndex = 2;
		this.lblEquipmentName.Text = StringTable.GetString(-1790268839);
		//
		// btnSelectEquipment
		//
		this.btnSelectEquipment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btnSelectEquipment.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.btnSelectEquipment.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790305175));
		this.btnSelectEquipment.Location = new System.Drawing.Point(348, 39);
		this.btnSelectEquipment.Name = StringTable.GetString(-1790305155);
		this.btnSelectEquipment.Size = new System.Drawing.Size(24, 24);
		this.btnSelectEquipment.TabIndex = 4;
		this.btnSelectEquipment.Click += (sender, e) =>
		{
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref this.cmbEquipment);
		};
		//
		// lblEquipmentCaption
		//
		this.lblEquipmentCaption.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.lblEquipmentCaption.AutoSize = true;
		this.lblEquipmentCaption.Location = new System.Drawing.Point(6, 23);
		this.lblEquipmentCaption.Name = StringTable.GetString(-1790303628);
		this.lblEquipmentCaption.Size = new System.Drawing.Size(52, 15);
		this.lblEquipmentCaption.TabIndex = 0;
		this.lblEquipmentCaption.Text = StringTable.GetString(-1790303731);
		//
		// cmbEquipment
		//
		this.cmbEquipment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.cmbEquipment.BackColor = System.Drawing.Color.White;
		this.cmbEquipment.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.cmbEquipment.DropDownWidth = 252;
		this.cmbEquipment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.cmbEquipment.SetRequiredFlag(false);
		this.cmbEquipment.Location = new System.Drawing.Point(93, 40);
		this.cmbEquipment.Margin = new System.Windows.Forms.Padding(0);
		this.cmbEquipment.MaxDropDownItems = 12;
		this.cmbEquipment.Name = StringTable.GetString(-1790304345);
		this.cmbEquipment.Size = new System.Drawing.Size(252, 22);
		this.cmbEquipment.TabIndex = 3;
		//
		// txtEquipmentFilter
		//
		this.txtEquipmentFilter.AcceptsReturn = true;
		this.txtEquipmentFilter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.txtEquipmentFilter.SetDataType(ValidatedTextBox2.InputKind.Any);
		this.txtEquipmentFilter.SetInitialText(null);
		this.txtEquipmentFilter.SetForceHidden(false);
		this.txtEquipmentFilter.Location = new System.Drawing.Point(7, 41);
		this.txtEquipmentFilter.MaxLength = 50;
		this.txtEquipmentFilter.Name = StringTable.GetString(-1790305205);
		this.txtEquipmentFilter.SetDataKey(System.String.Empty);
		this.txtEquipmentFilter.Size = new System.Drawing.Size(80, 21);
		this.txtEquipmentFilter.TabIndex = 1;
		this.txtEquipmentFilter.TextChanged += new System.EventHandler(this.txtEquipmentFilter_TextChanged);
		//
		// dtpDate
		//
		this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.dtpDate.CalendarFont = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
		this.dtpDate.CustomFormat = StringTable.GetString(-1790341502);
		this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.dtpDate.Location = new System.Drawing.Point(13, 401);
		this.dtpDate.Name = StringTable.GetString(-1790260955);
		this.dtpDate.Size = new System.Drawing.Size(105, 21);
		this.dtpDate.TabIndex = 87;
		this.dtpDate.ValueChanged += (sender, e) =>
		{
			this.txtEquipmentFilter_TextChanged(this, e);
		};
		//
		// btnCancel
		//
		this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Location = new System.Drawing.Point(401, 399);
		this.btnCancel.Name = StringTable.GetString(-1790274567);
		this.btnCancel.Size = new System.Drawing.Size(80, 25);
		this.btnCancel.TabIndex = 89;
		this.btnCancel.Text = StringTable.GetString(-1790274611);
		//
		// lblDate
		//
		this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.lblDate.AutoSize = true;
		this.lblDate.Location = new System.Drawing.Point(13, 384);
		this.lblDate.Name = StringTable.GetString(-1790300814);
		this.lblDate.Size = new System.Drawing.Size(34, 15);
		this.lblDate.TabIndex = 86;
		this.lblDate.Text = StringTable.GetString(-1790370310);
		//
		// RecordEditDialog4
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(492, 436);
		this.Controls.Add(this.picCounterparty);
		this.Controls.Add(this.btnSelectCounterparty);
		this.Controls.Add(this.cmbCounterparty);
		this.Controls.Add(this.lblCounterparty);
		this.Controls.Add(this.btnEditEquipment);
		this.Controls.Add(this.txtNotes);
		this.Controls.Add(this.lblNotes);
		this.Controls.Add(this.infoPanel);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.grpEquipment);
		this.Controls.Add(this.dtpDate);
		this.Controls.Add(this.btnCancel);
		this.Controls.Add(this.lblDate);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(800, 650);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(500, 450);
		this.Name = StringTable.GetString(-1790287661);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = StringTable.GetString(-1790287661);
		this.Load += new System.EventHandler(this.RecordEditDialog4_Load);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.btnOk_Click));
		((System.ComponentModel.ISupportInitialize)(this.picCounterparty)).EndInit();
		this.grpEquipment.ResumeLayout(false);
		this.grpEquipment.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.picEquipment)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	} //процедура InitializeComponent
} //class RecordEditDialog4

/// <summary>
/// The largest value is kept in MaxCellValue, computed by RecalculateMax.
/// </summary>
public sealed class MaxValueColumn2: System.Windows.Forms.DataGridViewColumn
{
	public MaxValueColumn2(): base()
	{
		this.CellTemplate = new PercentBarCell();
		this.ReadOnly = true;
	} //konstruktor
	
	/// <summary>
	/// Starts at 0 and only ever grows, so a column with only negative values leaves it at 0.
	/// </summary>
	public long MaxCellValue;
	/// <summary>
	/// Once RecalculateMax has finished, this stays false and later calls return at once, so rows
	/// added afterwards are not counted.
	/// </summary>
	private bool needsRecalculation = true;
	
	public void RecalculateMax()
	{
		if(!this.needsRecalculation)
			return;
		
		int columnIndex = this.Index;
		
		// Needs the column to be attached to a DataGridView. Example: values 3, 7 and 5 give 7.
		for(int i = 0; i < this.DataGridView.Rows.Count; i++)
		{
			System.Windows.Forms.DataGridViewRow row = this.DataGridView.Rows[i];
			// Convert.ToInt64 turns null into 0 but throws on DBNull or on text it cannot parse.
			this.MaxCellValue = System.Math.Max(this.MaxCellValue, System.Convert.ToInt64(row.Cells[columnIndex].Value));
		} //for i
		
		this.needsRecalculation = false;
	} //процедура RecalculateMax
} //class MaxValueColumn2

public sealed class EntryEditDialog5: PersistentForm
{
	public EntryEditDialog5(): base()
	{
		this.InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	} //konstruktor
	
	
	private long recordId;
	/// <summary>
	/// Same meaning as stateIsCancel in RecordEditDialog4: the loaded record is copied into a new
	/// one.
	/// </summary>
	private bool onlyOne;
	public PropertyBag settings = new PropertyBag();
	//Возвращается из формы, если нажата клавиша "Ок"
	public AssignmentItem[] Entries = new AssignmentItem[0];
	//Запоминает идентификатор текущей сущности.
	private Setting setting = new Setting();
	
	internal System.Windows.Forms.Label lblSecondary;
	internal ValidatedTextBox2 txtSecondary;
	internal System.Windows.Forms.Label lblPrimary;
	internal ValidatedTextBox2 txtPrimary;
	internal ValidatedTextBox2 txtDescription;
	internal System.Windows.Forms.Label lblDescription;
	internal System.Windows.Forms.Button btnOk;
	internal System.Windows.Forms.Button btnCancel;
	private System.ComponentModel.IContainer components = null;
	
	private void EntryEditDialog5_Load(object _p1, System.EventArgs _p2)
	{
		Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
		this.fill();
		this.fillControls();
	} //EntryEditDialog5_Load	Load
	
	private void fill()
	{
		this.recordId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790397433)), 0L);
		this.onlyOne = ValueConverter.ToBool(this.settings.Get(StringTable.GetString(-1790379545)));
		
		if(this.recordId == 0L || this.onlyOne)
			this.Text = StringTable.GetString(-1790066296);
		else
			this.Text = StringTable.GetString(-1790065071);
		
		// Only txtPrimary gets true as the flag argument. The numeric limits are 50, 200 and 1000.
		this.txtPrimary.ApplyConstraints(ValidatedTextBox2.InputKind.Any, true, 50L);
		this.txtSecondary.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 200L);
		this.txtDescription.ApplyConstraints(ValidatedTextBox2.InputKind.Any, false, 1000L);
		
		if(!MovementReports.IsOpen(5L))
			this.btnOk.Enabled = false;
	} //процедура fill
	
	private void fillControls()
	{
		//Это добавление новой записи.
		if(this.recordId == 0L)
		{
			// A new record is prefilled from settings; missing values become empty strings.
			this.txtPrimary.ResetValue(ValueConverter.ToStringOrEmpty(this.settings.Get(StringTable.GetString(-1790399734))));
			this.txtSecondary.ResetValue(ValueConverter.ToStringOrEmpty(this.settings.Get(StringTable.GetString(-1790360668))));
			this.txtDescription.ResetValue(ValueConverter.ToStringOrEmpty(this.settings.Get(StringTable.GetString(-1790397200))));
		} //if
		else
		{
			this.setting.Load(this.recordId);
			this.txtPrimary.ResetValue(this.setting.Name);
			// txtSecondary shows Description and txtDescription shows Code. btnOk_Click writes
			// them back using the same mapping.
			this.txtSecondary.ResetValue(this.setting.Description);
			this.txtDescription.ResetValue(this.setting.Code);
			
			if(this.onlyOne)
				this.recordId = 0;
		} //else
	} //процедура fillControls
	
	private void btnOk_Click(object _p1, System.EventArgs _p2)
	{
		if(!MovementReports.IsOpen(5L) || !this.btnOk.Enabled )
			return;
		
		if(!this.txtPrimary.Validate())
			return;
		
		if(!this.txtSecondary.Validate())
			return;
		
		if(!this.txtDescription.Validate())
			return;
		
		// The same call as in txtPrimary_TextChanged but in ShowMessage mode; here a false result
		// stops the save.
		if(!ExtControls.DBIO.ValidateTextInputWithPrompt(this.txtPrimary, StringTable.GetString(-1790379530), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790066237), System.String.Empty, false, ValidationMode.ShowMessage))
			return;
		
		this.setting.Name = this.txtPrimary.Text;
		this.setting.Description = this.txtSecondary.Text;
		this.setting.Code = this.txtDescription.Text;
		
		if(this.recordId == 0L)
		{
			// A new record gets its id from NextId, and Sequence copies it.
			this.setting.Id = Setting.NextId();
			this.setting.Sequence = this.setting.Id;
			this.setting.Save();
		} //if
		else
		{
			this.setting.Update();
		} //else
		
		ArrayUtils.Append(ref this.Entries, new AssignmentItem{dnm = this.setting.Id, dnn = 5L}, false);
		DialogResult = DialogResult.OK;
		Close();
	} //btnOk_Click	Click
	
	private void txtPrimary_TextChanged(object _p1, System.EventArgs _p2)
	{
		// Runs on every text change in Highlight mode, and the result is ignored.
		ExtControls.DBIO.ValidateTextInputWithPrompt(this.txtPrimary, StringTable.GetString(-1790379530), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790066237), System.String.Empty, false, ValidationMode.Highlight);
	} //txtPrimary_TextChanged	TextChanged
	
	private void btnCancel_Click(object _p1, System.EventArgs _p2)
	{
		// btnCancel already carries DialogResult.Cancel from the designer, so this repeats the
		// same result.
		DialogResult = DialogResult.Cancel;
	} //btnCancel_Click	Click
	
	protected override void Dispose(bool disposing)
	{
		if(disposing && this.components != null)
		{
			this.components.Dispose();
		} //if
		
		base.Dispose(disposing);
	} //процедура Dispose
	
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditDialog5));
		this.lblSecondary = new System.Windows.Forms.Label();
		this.txtSecondary = new ValidatedTextBox2(this.components);
		this.lblPrimary = new System.Windows.Forms.Label();
		this.txtPrimary = new ValidatedTextBox2(this.components);
		this.txtDescription = new ValidatedTextBox2(this.components);
		this.lblDescription = new System.Windows.Forms.Label();
		this.btnOk = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		//
		// lblSecondary
		//
		this.lblSecondary.Location = new System.Drawing.Point(222, 11);
		this.lblSecondary.Name = StringTable.GetString(-1790408532);
		this.lblSecondary.Size = new System.Drawing.Size(128, 16);
		this.lblSecondary.TabIndex = 59;
		this.lblSecondary.Text = StringTable.GetString(-1790361248);
		//
		// txtSecondary
		//
		this.txtSecondary.SetInitialText(null);
		this.txtSecondary.SetForceHidden(false);
		this.txtSecondary.Location = new System.Drawing.Point(225, 28);
		this.txtSecondary.Name = StringTable.GetString(-1790066410);
		this.txtSecondary.SetDataKey(System.String.Empty);
		this.txtSecondary.Size = new System.Drawing.Size(306, 21);
		this.txtSecondary.TabIndex = 60;
		//
		// lblPrimary
		//
		this.lblPrimary.Location = new System.Drawing.Point(11, 11);
		this.lblPrimary.Name = StringTable.GetString(-1790274876);
		this.lblPrimary.Size = new System.Drawing.Size(128, 16);
		this.lblPrimary.TabIndex = 57;
		this.lblPrimary.Text = StringTable.GetString(-1790066325);
		//
		// txtPrimary
		//
		this.txtPrimary.SetInitialText(null);
		this.txtPrimary.SetForceHidden(false);
		this.txtPrimary.Location = new System.Drawing.Point(10, 28);
		this.txtPrimary.Name = StringTable.GetString(-1790259540);
		this.txtPrimary.SetDataKey(System.String.Empty);
		this.txtPrimary.Size = new System.Drawing.Size(197, 21);
		this.txtPrimary.TabIndex = 58;
		this.txtPrimary.TextChanged += new System.EventHandler(this.txtPrimary_TextChanged);
		//
		// txtDescription
		//
		this.txtDescription.SetInitialText(null);
		this.txtDescription.SetForceHidden(false);
		this.txtDescription.Location = new System.Drawing.Point(10, 79);
		this.txtDescription.Multiline = true;
		this.txtDescription.Name = StringTable.GetString(-1790274833);
		this.txtDescription.SetDataKey(System.String.Empty);
		this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.txtDescription.Size = new System.Drawing.Size(522, 128);
		this.txtDescription.TabIndex = 62;
		//
		// lblDescription
		//
		this.lblDescription.Location = new System.Drawing.Point(10, 62);
		this.lblDescription.Name = StringTable.GetString(-1790259502);
		this.lblDescription.Size = new System.Drawing.Size(128, 16);
		this.lblDescription.TabIndex = 61;
		this.lblDescription.Text = StringTable.GetString(-1790365255);
		//
		// btnOk
		//
		this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btnOk.Location = new System.Drawing.Point(366, 218);
		this.btnOk.Name = StringTable.GetString(-1790274861);
		this.btnOk.Size = new System.Drawing.Size(80, 25);
		this.btnOk.TabIndex = 63;
		this.btnOk.Text = StringTable.GetString(-1790275037);
		this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
		//
		// btnCancel
		//
		this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.btnCancel.Location = new System.Drawing.Point(452, 218);
		this.btnCancel.Name = StringTable.GetString(-1790274567);
		this.btnCancel.Size = new System.Drawing.Size(80, 25);
		this.btnCancel.TabIndex = 64;
		this.btnCancel.Text = StringTable.GetString(-1790274611);
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		//
		// EntryEditDialog5
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.btnCancel;
		this.ClientSize = new System.Drawing.Size(544, 255);
		this.Controls.Add(this.lblSecondary);
		this.Controls.Add(this.txtSecondary);
		this.Controls.Add(this.lblPrimary);
		this.Controls.Add(this.txtPrimary);
		this.Controls.Add(this.txtDescription);
		this.Controls.Add(this.lblDescription);
		this.Controls.Add(this.btnOk);
		this.Controls.Add(this.btnCancel);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
		this.MaximizeBox = false;
		this.Name = StringTable.GetString(-1790066352);
		this.Text = StringTable.GetString(-1790364587);
		this.Load += new System.EventHandler(this.EntryEditDialog5_Load);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.btnOk_Click));
		this.ResumeLayout(false);
		this.PerformLayout();
	} //процедура InitializeComponent
} //class EntryEditDialog5

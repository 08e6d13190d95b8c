/*
 * One form creates, edits or copies an ActivityRecord through nine text boxes and two lookup
 * combos. On Load it moves near the mouse, InitializeData reads the id and copy flag from settings
 * and binds the combos, then ShowData fills the controls. Edits to the three left boxes, or to the
 * contractor selection, re-run UpdateLock. OnSaveClick is also registered through
 * AddShortcutPressed; it validates, writes the controls back into record, and inserts or updates
 * it.
 */
using System;
using System.Windows.Forms;

using ExtControls;

public sealed class RecordEditDialog6 : PersistentForm {

	internal System.Windows.Forms.Button contractorPickButton;
	internal System.Windows.Forms.Button positionPickButton;
	internal SelectionComboBox contractorComboBox;
	internal SelectionComboBox positionComboBox;
	internal PictureBox contractorIcon, positionIcon, phoneIcon, noteIcon, addressIcon, emailIcon, nameIcon;
	internal ValidatedTextBox2 commentBox, rightTopBox, rightBottomBox, middleBottomBox, middleTopBox;
	internal ValidatedTextBox2 rightMiddleBox, leftBottomBox, leftMiddleBox, leftTopBox;
	internal Button saveButton, cancelButton;
	/// <summary>
	/// The same instance is filled by ShowData and later written back and saved by OnSaveClick.
	/// </summary>
	private ActivityRecord record = new ActivityRecord();

	/// <summary>
	/// Must be filled before the form loads: the id, the copy flag and the defaults for a new
	/// record are read from it during Load.
	/// </summary>
	public PropertyBag settings = new PropertyBag();
	private long recordId;
	private bool isCopy;
	private System.ComponentModel.IContainer components;

	public RecordEditDialog6() {
		InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	/// <summary>Подготовить форму (заголовок, списки)</summary>
	private void InitializeData() {
		// 0 is passed as the fallback. A recordId of 0 is what ShowData and OnSaveClick treat as a
		// new record.
		recordId = ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790397433)), 0L);
		isCopy = ValueConverter.ToBool(settings.Get(StringTable.GetString(-1790379545)));

		// The second title is used only for an existing record that is not a copy. New records and
		// copies both get the first.
		Text = !((recordId != 0) && !isCopy) ? StringTable.GetString(-1790060768) : StringTable.GetString(-1790060671);

		positionComboBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790060679), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		contractorComboBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790231466), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

		// OnSaveClick repeats this check and also tests saveButton.Enabled, so the shortcut path
		// cannot save when the button is disabled.
		if (!MovementReports.IsOpen(9L))
			saveButton.Enabled = false;
	}

	/// <summary>Отобразить данные в форме</summary>
	private void ShowData() {
		// New record: the boxes and combo keys are seeded from settings, with 0 as the key
		// fallback. commentBox is not reset on this path.
		if (recordId == 0) {
			leftTopBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790267406))));
			leftBottomBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790267421))));
			leftMiddleBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790267501))));
			middleTopBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790271327))));
			rightBottomBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790267429))));
			rightMiddleBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790267439))));
			rightTopBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790366195))));
			middleBottomBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790360668))));
			positionComboBox.SetCurrentKey(ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790379712)), 0L));
			contractorComboBox.SetCurrentKey(ValueConverter.ToInt64(settings.Get(StringTable.GetString(-1790379693)), 0L));
		} else {
			// The record is loaded even in copy mode, so a copy starts with every value of the
			// source.
			record.Load(recordId);
			leftTopBox.ResetValue(record.Title);
			leftBottomBox.ResetValue(record.Label);
			leftMiddleBox.ResetValue(record.Number);
			middleTopBox.ResetValue(record.Reference);
			rightBottomBox.ResetValue(record.Notes);
			rightMiddleBox.ResetValue(record.Location);
			rightTopBox.ResetValue(record.Owner);
			middleBottomBox.ResetValue(record.Description);
			commentBox.ResetValue(record.Category);
			// Combo keys map crosswise by name: position to Timestamp and contractor to Amount.
			// OnSaveClick mirrors this mapping.
			positionComboBox.SetCurrentKey(record.Timestamp);
			contractorComboBox.SetCurrentKey(record.Amount);
			// Clearing the id after the values are shown sends the copy down OnSaveClick's insert
			// path.
			if (isCopy)
				recordId = 0; // очищаем для добавления новой записи
		}
	}

	/// <summary>Обработать кнопку "OK"</summary>
	private void OnSaveClick(object sender, System.EventArgs e) {
		// Any failed check returns with nothing written and the dialog left open. Only
		// leftMiddleBox and the contractor selection are validated.
		if (!MovementReports.IsOpen(9L) || !saveButton.Enabled)
			return;
		if (!leftMiddleBox.Validate())
			return;
		if (!contractorComboBox.ValidateSelection())
			return;

		// A match is not a hard stop. Answering Yes continues the save despite the duplicate
		// warning.
		if (IsLocked())
			if (MessageService.AskYesNo(StringTable.GetString(-1790060877)) == DialogResult.No)
				return;

		record.Title = leftTopBox.Text;
		record.Label = leftBottomBox.Text;
		record.Number = leftMiddleBox.Text;
		record.Reference = middleTopBox.Text;
		record.Description = middleBottomBox.Text;
		record.Notes = rightBottomBox.Text;
		record.Owner = rightTopBox.Text;
		record.Location = rightMiddleBox.Text;
		record.Category = commentBox.Text;
		record.Amount = contractorComboBox.GetSelectedKey();
		record.Timestamp = positionComboBox.GetSelectedKey();

		// An id of 0 (a new record or a copy) gets a fresh id from NextRecordId and is saved as
		// new. Otherwise the loaded record is updated.
		if (recordId == 0) {
			record.RecordId = ActivityRecord.NextRecordId();
			record.Save();
		} else {
			record.Update();
		}

		record.Refresh();

		DialogResult = DialogResult.OK;
		Close();
	}

	private void OnSelectionChanged(object sender, System.EventArgs e) {
		UpdateLock();
	}

	private void OnLeftBottomTextChanged(object sender, System.EventArgs e) {
		UpdateLock();
	}

	/// <summary>Установка/снятие блокировки реквизитов</summary>
	private void UpdateLock() {
		// The three boxes marked here are the texts IsLocked checks. They are flagged while a
		// match exists and returned to UpdateBackColor otherwise.
		if (IsLocked()) {
			leftTopBox.MarkInvalid();
			leftBottomBox.MarkInvalid();
			leftMiddleBox.MarkInvalid();
		} else {
			leftTopBox.UpdateBackColor();
			leftBottomBox.UpdateBackColor();
			leftMiddleBox.UpdateBackColor();
		}
	}

	/// <summary>Блокирована ли форма на редактирование реквизитов</summary>
	private bool IsLocked() {
		// The query combines the three left-box texts, the current recordId (0 for new records and
		// copies) and the selected contractor key. It must be re-run whenever any of these change.
		return ActivityRecord.Exists(leftTopBox.Text, leftMiddleBox.Text, leftBottomBox.Text, recordId, contractorComboBox.GetSelectedKey());
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog6));
		contractorPickButton = new System.Windows.Forms.Button();
		positionPickButton = new System.Windows.Forms.Button();
		contractorComboBox = new SelectionComboBox(components);
		positionComboBox = new SelectionComboBox(components);
		contractorIcon = new System.Windows.Forms.PictureBox();
		positionIcon = new System.Windows.Forms.PictureBox();
		phoneIcon = new System.Windows.Forms.PictureBox();
		noteIcon = new System.Windows.Forms.PictureBox();
		addressIcon = new System.Windows.Forms.PictureBox();
		emailIcon = new System.Windows.Forms.PictureBox();
		nameIcon = new System.Windows.Forms.PictureBox();
		commentBox = new ValidatedTextBox2(components);
		rightTopBox = new ValidatedTextBox2(components);
		rightBottomBox = new ValidatedTextBox2(components);
		middleBottomBox = new ValidatedTextBox2(components);
		middleTopBox = new ValidatedTextBox2(components);
		rightMiddleBox = new ValidatedTextBox2(components);
		leftBottomBox = new ValidatedTextBox2(components);
		leftMiddleBox = new ValidatedTextBox2(components);
		leftTopBox = new ValidatedTextBox2(components);
		saveButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
		System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(contractorIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(positionIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(phoneIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(noteIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(addressIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(emailIcon)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(nameIcon)).BeginInit();
		this.SuspendLayout();
		// 
		// label1
		// 
		label1.AutoSize = true;
		label1.Location = new System.Drawing.Point(30, 329);
		label1.Name = StringTable.GetString(-1790300814);
		label1.Size = new System.Drawing.Size(70, 15);
		label1.TabIndex = 65;
		label1.Text = StringTable.GetString(-1790357825);
		// 
		// label2
		// 
		label2.AutoSize = true;
		label2.Location = new System.Drawing.Point(26, 156);
		label2.Name = StringTable.GetString(-1790061034);
		label2.Size = new System.Drawing.Size(70, 15);
		label2.TabIndex = 49;
		label2.Text = StringTable.GetString(-1790267549);
		// 
		// label3
		// 
		label3.AutoSize = true;
		label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		label3.Location = new System.Drawing.Point(9, 213);
		label3.Name = StringTable.GetString(-1790408532);
		label3.Size = new System.Drawing.Size(80, 15);
		label3.TabIndex = 63;
		label3.Text = StringTable.GetString(-1790365255);
		// 
		// label4
		// 
		label4.AutoSize = true;
		label4.Location = new System.Drawing.Point(480, 7);
		label4.Name = StringTable.GetString(-1790408413);
		label4.Size = new System.Drawing.Size(118, 15);
		label4.TabIndex = 56;
		label4.Text = StringTable.GetString(-1790060956);
		// 
		// label5
		// 
		label5.AutoSize = true;
		label5.Location = new System.Drawing.Point(484, 107);
		label5.Name = StringTable.GetString(-1790274876);
		label5.Size = new System.Drawing.Size(100, 15);
		label5.TabIndex = 60;
		label5.Text = StringTable.GetString(-1790060977);
		// 
		// label6
		// 
		label6.AutoSize = true;
		label6.Location = new System.Drawing.Point(257, 106);
		label6.Name = StringTable.GetString(-1790259502);
		label6.Size = new System.Drawing.Size(41, 15);
		label6.TabIndex = 54;
		label6.Text = StringTable.GetString(-1790361248);
		// 
		// label7
		// 
		label7.AutoSize = true;
		label7.Location = new System.Drawing.Point(253, 7);
		label7.Name = StringTable.GetString(-1790228883);
		label7.Size = new System.Drawing.Size(67, 15);
		label7.TabIndex = 52;
		label7.Text = StringTable.GetString(-1790061496);
		// 
		// label8
		// 
		label8.AutoSize = true;
		label8.Location = new System.Drawing.Point(480, 58);
		label8.Name = StringTable.GetString(-1790062158);
		label8.Size = new System.Drawing.Size(35, 15);
		label8.TabIndex = 58;
		label8.Text = StringTable.GetString(-1790267526);
		// 
		// label9
		// 
		label9.AutoSize = true;
		label9.Location = new System.Drawing.Point(9, 108);
		label9.Name = StringTable.GetString(-1790305440);
		label9.Size = new System.Drawing.Size(58, 15);
		label9.TabIndex = 47;
		label9.Text = StringTable.GetString(-1790267638);
		// 
		// label10
		// 
		label10.AutoSize = true;
		label10.Location = new System.Drawing.Point(9, 57);
		label10.Name = StringTable.GetString(-1790304322);
		label10.Size = new System.Drawing.Size(32, 15);
		label10.TabIndex = 45;
		label10.Text = StringTable.GetString(-1790267585);
		// 
		// label11
		// 
		label11.AutoSize = true;
		label11.Location = new System.Drawing.Point(9, 7);
		label11.Name = StringTable.GetString(-1790300747);
		label11.Size = new System.Drawing.Size(60, 15);
		label11.TabIndex = 43;
		label11.Text = StringTable.GetString(-1790267608);
		// 
		// contractorPickButton
		// 
		contractorPickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		contractorPickButton.Image = LocalizedResources.GetBitmap133();
		contractorPickButton.Location = new System.Drawing.Point(189, 345);
		contractorPickButton.Name = StringTable.GetString(-1790076851);
		contractorPickButton.Size = new System.Drawing.Size(24, 24);
		contractorPickButton.TabIndex = 67;
		contractorPickButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		contractorPickButton.UseVisualStyleBackColor = true;
		contractorPickButton.Click += new System.EventHandler((object sender, System.EventArgs e) => {
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref contractorComboBox);
		});
		// 
		// positionPickButton
		// 
		positionPickButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		positionPickButton.Image = LocalizedResources.GetBitmap133();
		positionPickButton.Location = new System.Drawing.Point(189, 173);
		positionPickButton.Name = StringTable.GetString(-1790062208);
		positionPickButton.Size = new System.Drawing.Size(24, 24);
		positionPickButton.TabIndex = 51;
		positionPickButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		positionPickButton.UseVisualStyleBackColor = true;
		positionPickButton.Click += new System.EventHandler((object sender, System.EventArgs e) => {
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Должность_сотрудника_контрагента, ref positionComboBox);
		});
		// 
		// contractorComboBox
		// 
		contractorComboBox.BackColor = System.Drawing.Color.White;
		contractorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		contractorComboBox.DropDownWidth = 170;
		contractorComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		contractorComboBox.FormattingEnabled = true;
		contractorComboBox.SetRequiredFlag(false);
		contractorComboBox.Location = new System.Drawing.Point(12, 346);
		contractorComboBox.Margin = new System.Windows.Forms.Padding(0);
		contractorComboBox.Name = StringTable.GetString(-1790176049);
		contractorComboBox.Size = new System.Drawing.Size(170, 22);
		contractorComboBox.TabIndex = 66;
		contractorComboBox.SelectedIndexChanged += new System.EventHandler(OnSelectionChanged);
		// 
		// positionComboBox
		// 
		positionComboBox.BackColor = System.Drawing.Color.White;
		positionComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		positionComboBox.DropDownWidth = 173;
		positionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		positionComboBox.FormattingEnabled = true;
		positionComboBox.SetRequiredFlag(false);
		positionComboBox.Location = new System.Drawing.Point(9, 174);
		positionComboBox.Margin = new System.Windows.Forms.Padding(0);
		positionComboBox.Name = StringTable.GetString(-1790259350);
		positionComboBox.Size = new System.Drawing.Size(173, 22);
		positionComboBox.TabIndex = 50;
		// 
		// contractorIcon
		// 
		contractorIcon.Image = LocalizedResources.GetBitmap196();
		contractorIcon.Location = new System.Drawing.Point(12, 328);
		contractorIcon.Name = StringTable.GetString(-1790304306);
		contractorIcon.Size = new System.Drawing.Size(16, 16);
		contractorIcon.TabIndex = 76;
		contractorIcon.TabStop = false;
		// 
		// positionIcon
		// 
		positionIcon.Image = LocalizedResources.GetBitmap39();
		positionIcon.Location = new System.Drawing.Point(8, 156);
		positionIcon.Name = StringTable.GetString(-1790062184);
		positionIcon.Size = new System.Drawing.Size(16, 16);
		positionIcon.TabIndex = 75;
		positionIcon.TabStop = false;
		// 
		// phoneIcon
		// 
		phoneIcon.Image = LocalizedResources.GetBitmap177();
		phoneIcon.Location = new System.Drawing.Point(462, 107);
		phoneIcon.Name = StringTable.GetString(-1790305627);
		phoneIcon.Size = new System.Drawing.Size(16, 16);
		phoneIcon.TabIndex = 72;
		phoneIcon.TabStop = false;
		// 
		// noteIcon
		// 
		noteIcon.Image = LocalizedResources.GetBitmap177();
		noteIcon.Location = new System.Drawing.Point(235, 106);
		noteIcon.Name = StringTable.GetString(-1790062102);
		noteIcon.Size = new System.Drawing.Size(16, 16);
		noteIcon.TabIndex = 74;
		noteIcon.TabStop = false;
		// 
		// addressIcon
		// 
		addressIcon.Image = LocalizedResources.GetBitmap177();
		addressIcon.Location = new System.Drawing.Point(235, 6);
		addressIcon.Name = StringTable.GetString(-1790062084);
		addressIcon.Size = new System.Drawing.Size(16, 16);
		addressIcon.TabIndex = 73;
		addressIcon.TabStop = false;
		// 
		// emailIcon
		// 
		emailIcon.Image = LocalizedResources.GetBitmap108();
		emailIcon.Location = new System.Drawing.Point(462, 57);
		emailIcon.Name = StringTable.GetString(-1790230431);
		emailIcon.Size = new System.Drawing.Size(16, 16);
		emailIcon.TabIndex = 71;
		emailIcon.TabStop = false;
		// 
		// nameIcon
		// 
		nameIcon.Image = LocalizedResources.GetBitmap120();
		nameIcon.Location = new System.Drawing.Point(462, 6);
		nameIcon.Name = StringTable.GetString(-1790300912);
		nameIcon.Size = new System.Drawing.Size(16, 16);
		nameIcon.TabIndex = 70;
		nameIcon.TabStop = false;
		// 
		// commentBox
		// 
		commentBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		commentBox.SetDataType(ValidatedTextBox2.InputKind.None);
		commentBox.SetInitialText(null);
		commentBox.SetForceHidden(false);
		commentBox.Location = new System.Drawing.Point(9, 230);
		commentBox.MaxLength = 1000;
		commentBox.Multiline = true;
		commentBox.Name = StringTable.GetString(-1790274833);
		commentBox.SetDataKey(StringTable.GetString(-1790397200));
		commentBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		commentBox.Size = new System.Drawing.Size(658, 92);
		commentBox.TabIndex = 64;
		// 
		// rightTopBox
		// 
		rightTopBox.AcceptsReturn = true;
		rightTopBox.SetDataType(ValidatedTextBox2.InputKind.None);
		rightTopBox.SetInitialText(null);
		rightTopBox.SetForceHidden(false);
		rightTopBox.Location = new System.Drawing.Point(462, 24);
		rightTopBox.MaxLength = 50;
		rightTopBox.Name = StringTable.GetString(-1790062130);
		rightTopBox.SetDataKey(StringTable.GetString(-1790366195));
		rightTopBox.Size = new System.Drawing.Size(204, 21);
		rightTopBox.TabIndex = 57;
		// 
		// rightBottomBox
		// 
		rightBottomBox.AcceptsReturn = true;
		rightBottomBox.SetDataType(ValidatedTextBox2.InputKind.None);
		rightBottomBox.SetInitialText(null);
		rightBottomBox.SetForceHidden(false);
		rightBottomBox.Location = new System.Drawing.Point(462, 126);
		rightBottomBox.MaxLength = 50;
		rightBottomBox.Multiline = true;
		rightBottomBox.Name = StringTable.GetString(-1790062303);
		rightBottomBox.SetDataKey(StringTable.GetString(-1790264404));
		rightBottomBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		rightBottomBox.Size = new System.Drawing.Size(204, 72);
		rightBottomBox.TabIndex = 61;
		// 
		// middleBottomBox
		// 
		middleBottomBox.AcceptsReturn = true;
		middleBottomBox.SetDataType(ValidatedTextBox2.InputKind.None);
		middleBottomBox.SetInitialText(null);
		middleBottomBox.SetForceHidden(false);
		middleBottomBox.Location = new System.Drawing.Point(235, 125);
		middleBottomBox.MaxLength = 50;
		middleBottomBox.Multiline = true;
		middleBottomBox.Name = StringTable.GetString(-1790066410);
		middleBottomBox.SetDataKey(StringTable.GetString(-1790264404));
		middleBottomBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		middleBottomBox.Size = new System.Drawing.Size(204, 72);
		middleBottomBox.TabIndex = 55;
		// 
		// middleTopBox
		// 
		middleTopBox.AcceptsReturn = true;
		middleTopBox.SetDataType(ValidatedTextBox2.InputKind.None);
		middleTopBox.SetInitialText(null);
		middleTopBox.SetForceHidden(false);
		middleTopBox.Location = new System.Drawing.Point(235, 24);
		middleTopBox.MaxLength = 50;
		middleTopBox.Multiline = true;
		middleTopBox.Name = StringTable.GetString(-1790060639);
		middleTopBox.SetDataKey(StringTable.GetString(-1790264404));
		middleTopBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		middleTopBox.Size = new System.Drawing.Size(204, 71);
		middleTopBox.TabIndex = 53;
		// 
		// rightMiddleBox
		// 
		rightMiddleBox.AcceptsReturn = true;
		rightMiddleBox.SetDataType(ValidatedTextBox2.InputKind.None);
		rightMiddleBox.SetInitialText(null);
		rightMiddleBox.SetForceHidden(false);
		rightMiddleBox.Location = new System.Drawing.Point(462, 75);
		rightMiddleBox.MaxLength = 50;
		rightMiddleBox.Name = StringTable.GetString(-1790062283);
		rightMiddleBox.SetDataKey(StringTable.GetString(-1790267439));
		rightMiddleBox.Size = new System.Drawing.Size(204, 21);
		rightMiddleBox.TabIndex = 59;
		// 
		// leftBottomBox
		// 
		leftBottomBox.AcceptsReturn = true;
		leftBottomBox.SetDataType(ValidatedTextBox2.InputKind.None);
		leftBottomBox.SetInitialText(null);
		leftBottomBox.SetForceHidden(false);
		leftBottomBox.Location = new System.Drawing.Point(9, 125);
		leftBottomBox.MaxLength = 50;
		leftBottomBox.Name = StringTable.GetString(-1790062334);
		leftBottomBox.SetDataKey(StringTable.GetString(-1790267421));
		leftBottomBox.Size = new System.Drawing.Size(204, 21);
		leftBottomBox.TabIndex = 48;
		leftBottomBox.TextChanged += new System.EventHandler(OnLeftBottomTextChanged);
		// 
		// leftMiddleBox
		// 
		leftMiddleBox.AcceptsReturn = true;
		leftMiddleBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
		leftMiddleBox.SetDataType(ValidatedTextBox2.InputKind.None);
		leftMiddleBox.SetInitialText(null);
		leftMiddleBox.SetForceHidden(false);
		leftMiddleBox.Location = new System.Drawing.Point(9, 74);
		leftMiddleBox.MaxLength = 50;
		leftMiddleBox.Name = StringTable.GetString(-1790062312);
		leftMiddleBox.SetDataKey(StringTable.GetString(-1790267501));
		leftMiddleBox.SetShowClearButton(true);
		leftMiddleBox.Size = new System.Drawing.Size(204, 21);
		leftMiddleBox.TabIndex = 46;
		leftMiddleBox.TextChanged += new System.EventHandler((object sender, System.EventArgs e) => {
			UpdateLock();
		});
		// 
		// leftTopBox
		// 
		leftTopBox.AcceptsReturn = true;
		leftTopBox.SetDataType(ValidatedTextBox2.InputKind.None);
		leftTopBox.SetInitialText(null);
		leftTopBox.SetForceHidden(false);
		leftTopBox.Location = new System.Drawing.Point(9, 24);
		leftTopBox.MaxLength = 50;
		leftTopBox.Name = StringTable.GetString(-1790062225);
		leftTopBox.SetDataKey(StringTable.GetString(-1790267406));
		leftTopBox.Size = new System.Drawing.Size(204, 21);
		leftTopBox.TabIndex = 44;
		leftTopBox.TextChanged += new System.EventHandler(OnSelectionChanged);
		// 
		// saveButton
		// 
		saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		saveButton.Location = new System.Drawing.Point(501, 344);
		saveButton.Name = StringTable.GetString(-1790274861);
		saveButton.Size = new System.Drawing.Size(80, 25);
		saveButton.TabIndex = 68;
		saveButton.Text = StringTable.GetString(-1790275037);
		saveButton.Click += new System.EventHandler(OnSaveClick);
		// 
		// cancelButton
		// 
		cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(587, 344);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 69;
		cancelButton.Text = StringTable.GetString(-1790274611);
		// 
		// RecordEditDialog6
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(682, 379);
		Controls.Add(contractorPickButton);
		Controls.Add(positionPickButton);
		Controls.Add(contractorComboBox);
		Controls.Add(label1);
		Controls.Add(positionComboBox);
		Controls.Add(contractorIcon);
		Controls.Add(label2);
		Controls.Add(positionIcon);
		Controls.Add(phoneIcon);
		Controls.Add(noteIcon);
		Controls.Add(addressIcon);
		Controls.Add(emailIcon);
		Controls.Add(nameIcon);
		Controls.Add(commentBox);
		Controls.Add(label3);
		Controls.Add(label4);
		Controls.Add(rightTopBox);
		Controls.Add(label5);
		Controls.Add(label6);
		Controls.Add(label7);
		Controls.Add(label8);
		Controls.Add(rightBottomBox);
		Controls.Add(middleBottomBox);
		Controls.Add(middleTopBox);
		Controls.Add(rightMiddleBox);
		Controls.Add(label9);
		Controls.Add(leftBottomBox);
		Controls.Add(label10);
		Controls.Add(leftMiddleBox);
		Controls.Add(label11);
		Controls.Add(leftTopBox);
		Controls.Add(saveButton);
		Controls.Add(cancelButton);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
		Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
		MaximizeBox = false;
		MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(690, 413);
		Name = StringTable.GetString(-1790062267);
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		Text = StringTable.GetString(-1790062267);
		Load += new System.EventHandler((object sender, System.EventArgs e) => {
			Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
			InitializeData();
			ShowData();
		});
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnSaveClick));
		((System.ComponentModel.ISupportInitialize)(contractorIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(positionIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(phoneIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(noteIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(addressIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(emailIcon)).EndInit();
		((System.ComponentModel.ISupportInitialize)(nameIcon)).EndInit();
		ResumeLayout(false);
		PerformLayout();

	}
}

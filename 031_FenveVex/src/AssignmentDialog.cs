/*
 * A modal dialog that edits one stock item: its code, a key picked in a combo box, a locked flag,
 * an all-or-selected mode with a checked list of secondary keys, and two option flags. The caller
 * fills Parameters before showing it. On Load the form is placed near the mouse,
 * InitializeControls reads the item id and binds the lists, and LoadItem fills the controls from
 * the stored record. OnOk runs from the OK button and from the shortcut. It validates the input,
 * writes the record, applies the changed secondary-key links and closes with OK.
 */
using ExtControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;

public sealed class AssignmentDialog : PersistentForm {
	public long Revision;

	private long stockItemId;

	internal Label NameLabel;

	internal ValidatedTextBox2 NameTextBox;

	internal Button OkButton;

	internal new Button CancelButton;

	internal Label HeaderLabel;

	internal Label TitleLabel;

	private Button addButton;

	private SelectionComboBox selectionComboBox;

	private Label selectionLabel;

	private RadioButton allRadioButton;

	private RadioButton selectedRadioButton;

	private CheckBox lockedCheckBox;

	private PictureBox nameIcon;

	private PictureBox selectionIcon;

	private CheckBox taxableCheckBox;

	private CheckBox reservedCheckBox;

	private GroupBox optionsGroupBox;

	private CheckedKeyList keyList;

	public PropertyBag Parameters = new PropertyBag();

	private StockItem stockItem = new StockItem();

	private IContainer components = null;

	public AssignmentDialog() {
		InitializeComponent();
		AttachState(ref global::ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	private void InitializeControls() {
		// A missing or unconvertible parameter gives id 0, and both LoadItem and OnOk then work
		// with that id.
		stockItemId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790397433)), 0L);
		NameTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 25L);
		HeaderLabel.Text = PersonRecord.LookupSignature(stockItemId);
		selectionComboBox.Bind(ref global::ExtControls.DBIO.MainConnection, StringTable.GetString(-1790307102), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		keyList.SetConnection(global::ExtControls.DBIO.MainConnection);
		keyList.Configure(StringTable.GetString(-1790307126), StringTable.GetString(-1790399861), false, false, StringTable.GetString(-1790399734));
		keyList.LoadItemsByName(string.Empty, false);
		// When IsOpen(-7) is false, add and OK are disabled and the dialog can only be viewed;
		// OnOk checks the same condition again.
		if (!MovementReports.IsOpen(-7L)) {
			addButton.Enabled = false;
			OkButton.Enabled = false;
		}
	}

	private void LoadItem() {
		stockItem.Load(stockItemId);
		HeaderLabel.Text = PersonRecord.LookupSignature(stockItemId);
		NameTextBox.ResetValue(stockItem.Code);
		selectionComboBox.SetCurrentKey(stockItem.Quantity);
		// The combo and the add button are locked only when exactly one record matches the filter
		// and the loaded item has no key selected.
		if (StockItem.CountMatching(StringTable.GetString(-1790307282)) == 1 && selectionComboBox.GetSelectedKey() == 0L) {
			selectionComboBox.Enabled = false;
			addButton.Enabled = false;
		}

		lockedCheckBox.Checked = stockItem.IsLocked;
		// IsActive true selects the "all" radio button and false selects "selected";
		// UpdateListState then enables keyList only in the second case.
		if (stockItem.IsActive) {
			allRadioButton.Checked = true;
		} else {
			selectedRadioButton.Checked = true;
		}

		keyList.SetCheckedKeys(RecordKey2.GetSecondaryIds(stockItemId));
		UpdateListState();
		UpdateOptionStates();
	}

	/// <summary>
	/// A selected key of 0 clears and disables both option boxes. Otherwise the boxes are enabled
	/// only when the category resolved for the key with 106 is Default, and their checks are
	/// reloaded from stockItem. Changing the combo therefore drops any unsaved ticks in those
	/// boxes.
	/// </summary>
	public void UpdateOptionStates() {
		long selectedKey = selectionComboBox.GetSelectedKey();
		if (selectedKey == 0L) {
			taxableCheckBox.Enabled = false;
			taxableCheckBox.Checked = false;
			reservedCheckBox.Enabled = false;
			reservedCheckBox.Checked = false;
			return;
		}

		LinkRecord.KeyPair keyPair = default;
		keyPair.ItemId = selectedKey;
		keyPair.Key = 106L;
		Category2 category = LinkRecord.Resolve(keyPair);
		taxableCheckBox.Enabled = category == Category2.Default;
		taxableCheckBox.Checked = category == Category2.Default && stockItem.IsTaxable;
		reservedCheckBox.Enabled = category == Category2.Default;
		reservedCheckBox.Checked = category == Category2.Default && stockItem.IsReserved;
	}

	private void OnOk(object sender, EventArgs e) {
		// The shortcut calls OnOk even when the OK button is disabled, so its Enabled state is
		// checked here.
		if (!MovementReports.IsOpen(-7L) || !OkButton.Enabled) {
			return;
		}

		// The combo selection is validated only when the name box holds text.
		if (NameTextBox.Text != string.Empty && !selectionComboBox.ValidateSelection()) {
			return;
		}

		// "Selected" mode needs at least one checked key; otherwise the list is marked and the
		// dialog stays open.
		if (selectedRadioButton.Checked && keyList.GetCheckedKeys().Length == 0) {
			MessageService.ShowInformation(StringTable.GetString(-1790307325));
			keyList.ShowInvalidColor();
			return;
		}

		// The uniqueness check gets this item's id, so the item's own current code is not reported
		// as a duplicate.
		if (!global::ExtControls.DBIO.ValidateTextInputWithPrompt(NameTextBox, StringTable.GetString(-1790407873), StringTable.GetString(-1790373619), stockItemId, StringTable.GetString(-1790307244), string.Empty, false, ValidationMode.Unique)) {
			return;
		}

		stockItem.IsActive = allRadioButton.Checked;
		stockItem.Code = NameTextBox.Text;
		stockItem.IsLocked = lockedCheckBox.Checked;
		stockItem.Quantity = selectionComboBox.GetSelectedKey();
		stockItem.IsTaxable = taxableCheckBox.Checked;
		stockItem.IsReserved = reservedCheckBox.Checked;
		// The record is written before the links, so a failure while changing links leaves the
		// record already updated.
		stockItem.Update();
		long[] currentIds = RecordKey2.GetSecondaryIds(stockItem.Id);
		long[] checkedIds = keyList.GetCheckedKeys();
		// The two Difference calls run in opposite directions: ids in the first result are removed
		// as links, and ids in the second result are saved as new links.
		long[] removedIds = ArrayUtils.Difference(currentIds, checkedIds);
		for (long i = 0L; i < removedIds.LongLength; i++) {
			new RecordKey2(stockItem.Id, removedIds[i]).Remove();
		}

		long[] addedIds = ArrayUtils.Difference(checkedIds, currentIds);
		for (long i = 0L; i < addedIds.LongLength; i++) {
			new RecordKey2(stockItem.Id, addedIds[i]).Save();
		}

		DialogResult = DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Switching a radio pair raises CheckedChanged on both buttons, so both handlers call the same
	/// refresh.
	/// </summary>
	private void OnAllCheckedChanged(object sender, EventArgs e) => UpdateListState();

	private void OnSelectedCheckedChanged(object sender, EventArgs e) => UpdateListState();

	private void UpdateListState() => keyList.Enabled = selectedRadioButton.Checked;

	private void OnSelectionChanged(object sender, EventArgs e) => UpdateOptionStates();

	private void OnNameTextChanged(object sender, EventArgs e) {
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	/// <summary>
	/// Besides layout, this wires the Load handler, which must run InitializeControls before
	/// LoadItem because LoadItem uses the id read there.
	/// </summary>
	private void InitializeComponent() {
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AssignmentDialog));
		NameLabel = new Label();
		OkButton = new Button();
		CancelButton = new Button();
		HeaderLabel = new Label();
		TitleLabel = new Label();
		addButton = new Button();
		selectionLabel = new Label();
		selectionComboBox = new SelectionComboBox(components);
		NameTextBox = new ValidatedTextBox2(components);
		allRadioButton = new RadioButton();
		selectedRadioButton = new RadioButton();
		lockedCheckBox = new CheckBox();
		nameIcon = new PictureBox();
		selectionIcon = new PictureBox();
		taxableCheckBox = new CheckBox();
		reservedCheckBox = new CheckBox();
		optionsGroupBox = new GroupBox();
		keyList = new CheckedKeyList(components);
		((global::System.ComponentModel.ISupportInitialize)nameIcon).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)selectionIcon).BeginInit();
		optionsGroupBox.SuspendLayout();
		SuspendLayout();
		NameLabel.AutoSize = true;
		NameLabel.Location = new global::System.Drawing.Point(30, 66);
		NameLabel.Name = StringTable.GetString(-1790274876);
		NameLabel.Size = new global::System.Drawing.Size(40, 15);
		NameLabel.TabIndex = 2;
		NameLabel.Text = StringTable.GetString(-1790364606);
		OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		OkButton.Location = new global::System.Drawing.Point(220, 551);
		OkButton.Name = StringTable.GetString(-1790274861);
		OkButton.Size = new global::System.Drawing.Size(80, 25);
		OkButton.TabIndex = 12;
		OkButton.Text = StringTable.GetString(-1790275037);
		OkButton.Click += OnOk;
		CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		CancelButton.DialogResult = DialogResult.Cancel;
		CancelButton.Location = new global::System.Drawing.Point(306, 551);
		CancelButton.Name = StringTable.GetString(-1790274567);
		CancelButton.Size = new global::System.Drawing.Size(80, 25);
		CancelButton.TabIndex = 13;
		CancelButton.Text = StringTable.GetString(-1790274611);
		HeaderLabel.AutoSize = true;
		HeaderLabel.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 204);
		HeaderLabel.Location = new global::System.Drawing.Point(9, 30);
		HeaderLabel.MaximumSize = new global::System.Drawing.Size(545, 20);
		HeaderLabel.Name = StringTable.GetString(-1790306411);
		HeaderLabel.Size = new global::System.Drawing.Size(197, 19);
		HeaderLabel.TabIndex = 1;
		HeaderLabel.Text = StringTable.GetString(-1790306331);
		TitleLabel.AutoSize = true;
		TitleLabel.Location = new global::System.Drawing.Point(9, 9);
		TitleLabel.Name = StringTable.GetString(-1790274729);
		TitleLabel.Size = new global::System.Drawing.Size(99, 15);
		TitleLabel.TabIndex = 0;
		TitleLabel.Text = StringTable.GetString(-1790306350);
		addButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		addButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		addButton.Image = LocalizedResources.GetBitmap133();
		addButton.Location = new global::System.Drawing.Point(361, 132);
		addButton.Name = StringTable.GetString(-1790306505);
		addButton.Size = new global::System.Drawing.Size(24, 24);
		addButton.TabIndex = 6;
		addButton.UseVisualStyleBackColor = true;
		addButton.Click += delegate {
			EntryEditorForm editorForm = new EntryEditorForm();
			if (editorForm.ShowDialog() == DialogResult.OK) {
				// The new entry's id is the lowest in a table counting down and the highest otherwise.
				long newId = global::ExtControls.DBIO.Hooks.HasName("Users") ? PersistentRecord.CountRecords() : global::ExtControls.DBIO.GetNextOrderValue(ref global::ExtControls.DBIO.MainConnection, "Users", "uid", string.Empty);
				selectionComboBox.AddItem(PersistentRecord.LookupName(newId), newId);
				selectionComboBox.SelectKey(newId);
			}
		};
		selectionLabel.AutoSize = true;
		selectionLabel.Location = new global::System.Drawing.Point(30, 116);
		selectionLabel.Name = StringTable.GetString(-1790274941);
		selectionLabel.Size = new global::System.Drawing.Size(47, 15);
		selectionLabel.TabIndex = 5;
		selectionLabel.Text = StringTable.GetString(-1790368769);
		selectionComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		selectionComboBox.BackColor = global::System.Drawing.Color.White;
		selectionComboBox.DrawMode = DrawMode.OwnerDrawFixed;
		selectionComboBox.DropDownWidth = 341;
		selectionComboBox.FlatStyle = FlatStyle.Flat;
		selectionComboBox.FormattingEnabled = true;
		selectionComboBox.Location = new global::System.Drawing.Point(12, 133);
		selectionComboBox.Margin = new Padding(0);
		selectionComboBox.MaxDropDownItems = 20;
		selectionComboBox.Name = StringTable.GetString(-1790306550);
		selectionComboBox.Size = new global::System.Drawing.Size(341, 22);
		selectionComboBox.TabIndex = 4;
		selectionComboBox.SelectedIndexChanged += OnSelectionChanged;
		NameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		NameTextBox.SetInitialText(null);
		NameTextBox.SetForceHidden(false);
		NameTextBox.Location = new global::System.Drawing.Point(12, 83);
		NameTextBox.Name = StringTable.GetString(-1790306529);
		NameTextBox.SetDataKey(string.Empty);
		NameTextBox.Size = new global::System.Drawing.Size(373, 21);
		NameTextBox.TabIndex = 3;
		NameTextBox.TextChanged += OnNameTextChanged;
		allRadioButton.AutoSize = true;
		allRadioButton.Checked = true;
		allRadioButton.Location = new global::System.Drawing.Point(12, 198);
		allRadioButton.Name = StringTable.GetString(-1790306450);
		allRadioButton.Size = new global::System.Drawing.Size(173, 19);
		allRadioButton.TabIndex = 8;
		allRadioButton.TabStop = true;
		allRadioButton.Text = StringTable.GetString(-1790373721);
		allRadioButton.UseVisualStyleBackColor = true;
		allRadioButton.CheckedChanged += OnAllCheckedChanged;
		selectedRadioButton.AutoSize = true;
		selectedRadioButton.Location = new global::System.Drawing.Point(12, 223);
		selectedRadioButton.Name = StringTable.GetString(-1790306483);
		selectedRadioButton.Size = new global::System.Drawing.Size(209, 19);
		selectedRadioButton.TabIndex = 9;
		selectedRadioButton.Text = StringTable.GetString(-1790306641);
		selectedRadioButton.UseVisualStyleBackColor = true;
		selectedRadioButton.CheckedChanged += OnSelectedCheckedChanged;
		lockedCheckBox.AutoSize = true;
		lockedCheckBox.Location = new global::System.Drawing.Point(12, 171);
		lockedCheckBox.Name = StringTable.GetString(-1790306580);
		lockedCheckBox.Size = new global::System.Drawing.Size(182, 19);
		lockedCheckBox.TabIndex = 7;
		lockedCheckBox.Text = StringTable.GetString(-1790306617);
		lockedCheckBox.UseVisualStyleBackColor = true;
		nameIcon.Image = LocalizedResources.GetBitmap197();
		nameIcon.Location = new global::System.Drawing.Point(12, 65);
		nameIcon.Name = StringTable.GetString(-1790306756);
		nameIcon.Size = new global::System.Drawing.Size(16, 16);
		nameIcon.TabIndex = 13;
		nameIcon.TabStop = false;
		selectionIcon.Image = LocalizedResources.GetBitmap91();
		selectionIcon.Location = new global::System.Drawing.Point(12, 115);
		selectionIcon.Name = StringTable.GetString(-1790258953);
		selectionIcon.Size = new global::System.Drawing.Size(16, 16);
		selectionIcon.TabIndex = 14;
		selectionIcon.TabStop = false;
		taxableCheckBox.AutoSize = true;
		taxableCheckBox.Location = new global::System.Drawing.Point(6, 20);
		taxableCheckBox.Name = StringTable.GetString(-1790306802);
		taxableCheckBox.Size = new global::System.Drawing.Size(142, 17);
		taxableCheckBox.TabIndex = 0;
		taxableCheckBox.Text = StringTable.GetString(-1790373687);
		taxableCheckBox.UseVisualStyleBackColor = true;
		reservedCheckBox.Location = new global::System.Drawing.Point(6, 41);
		reservedCheckBox.Name = StringTable.GetString(-1790306707);
		reservedCheckBox.Size = new global::System.Drawing.Size(360, 24);
		reservedCheckBox.TabIndex = 1;
		reservedCheckBox.Text = StringTable.GetString(-1790306735);
		reservedCheckBox.UseVisualStyleBackColor = true;
		optionsGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		optionsGroupBox.Controls.Add(taxableCheckBox);
		optionsGroupBox.Controls.Add(reservedCheckBox);
		optionsGroupBox.Location = new global::System.Drawing.Point(13, 467);
		optionsGroupBox.Name = StringTable.GetString(-1790260881);
		optionsGroupBox.Size = new global::System.Drawing.Size(372, 74);
		optionsGroupBox.TabIndex = 11;
		optionsGroupBox.TabStop = false;
		optionsGroupBox.Text = StringTable.GetString(-1790307842);
		keyList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		keyList.FormattingEnabled = true;
		keyList.Location = new global::System.Drawing.Point(12, 248);
		keyList.Name = StringTable.GetString(-1790308041);
		keyList.Size = new global::System.Drawing.Size(373, 212);
		keyList.TabIndex = 10;
		AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = CancelButton;
		ClientSize = new global::System.Drawing.Size(398, 588);
		Controls.Add(keyList);
		Controls.Add(optionsGroupBox);
		Controls.Add(selectionIcon);
		Controls.Add(nameIcon);
		Controls.Add(lockedCheckBox);
		Controls.Add(selectedRadioButton);
		Controls.Add(allRadioButton);
		Controls.Add(selectionLabel);
		Controls.Add(selectionComboBox);
		Controls.Add(addButton);
		Controls.Add(HeaderLabel);
		Controls.Add(TitleLabel);
		Controls.Add(OkButton);
		Controls.Add(CancelButton);
		Controls.Add(NameLabel);
		Controls.Add(NameTextBox);
		Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString(-1790308081);
		ShowInTaskbar = false;
		Text = StringTable.GetString(-1790307998);
		Load += delegate {
			Location = ControlHelpers.GetFormPosition(this, MousePosition);
			InitializeControls();
			LoadItem();
		};
		AddShortcutPressed(OnOk);
		((global::System.ComponentModel.ISupportInitialize)nameIcon).EndInit();
		((global::System.ComponentModel.ISupportInitialize)selectionIcon).EndInit();
		optionsGroupBox.ResumeLayout(false);
		optionsGroupBox.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}

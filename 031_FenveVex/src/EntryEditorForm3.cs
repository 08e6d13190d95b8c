/*
 * Provides a dialog that creates, edits or copies one DbRecord2 entry and the notification rows
 * stored for it. On Load the form positions itself, then ReadArguments takes the record id and
 * edit flag from recordStore and binds the type list. LoadEntry then fills the controls and the
 * notification grid. Two flags gate the event handlers: UI lets UpdateUI lay out controls, and UI2
 * lets handlers rebuild rows. BtnOk_Click saves the entry, deletes the notification rows keyed by
 * its id, and reinserts the grid rows when the checkbox is clear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryEditorForm3 : PersistentForm
{
	/// <summary>
	/// Filled by the caller before the form loads; ReadArguments reads the record id and the edit
	/// flag from it.
	/// </summary>
	public PropertyBag recordStore = new PropertyBag();
	private DbRecord2 entry = new DbRecord2();
	/// <summary>
	/// Set only at the end of ReadArguments; until then UpdateUI returns at once, so events raised
	/// during setup do not touch the layout.
	/// </summary>
	private bool UI = false;
	/// <summary>
	/// Set only at the end of LoadEntry, so checkbox, radio and type changes made while loading do
	/// not rebuild the grid.
	/// </summary>
	private bool UI2 = false;
	/// <summary>
	/// Zero means a new record; LoadEntry also resets it to zero in edit-flag mode, so the save
	/// inserts a copy under a fresh id.
	/// </summary>
	private long UserID;
	private bool UserEdit;
	internal System.Windows.Forms.Button cancelButton;
	internal System.Windows.Forms.Button saveButton;
	internal System.Windows.Forms.Label nameLabel;
	internal ValidatedTextBox2 nameBox;
	internal ValidatedTextBox2 noteBox;
	internal System.Windows.Forms.Label noteLabel;
	internal SelectionComboBox typeCombo;
	internal System.Windows.Forms.Label typeLabel;
	internal ValidatedTextBox2 valueBox;
	internal System.Windows.Forms.Label valueLabel;
	private System.Windows.Forms.Panel PnlDcColor;
	internal System.Windows.Forms.Label colorLabel;
	private System.Windows.Forms.GroupBox GrpNotifs;
	private System.Windows.Forms.RadioButton RbSchedNotifDepartment;
	private System.Windows.Forms.RadioButton RbSchedNotifProduction;
	private System.Windows.Forms.RadioButton RbSchedNotifAdmin;
	internal System.Windows.Forms.DataGridView rowsGrid;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
	private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
	private Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewDateTimeInputColumn Column3;
	private Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewDateTimeInputColumn Column4;
	private Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewIntegerInputColumn Column5;
	internal System.Windows.Forms.Label hintLabel;
	private System.Windows.Forms.GroupBox GBoxEquipments;
	internal SelectionComboBox unitCombo;
	internal System.Windows.Forms.Label unitLabel;
	private System.Windows.Forms.CheckBox ChkSchedDisableNotifs;
	private System.Windows.Forms.Button BtnSchedAddNotif;
	private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Indexed by notification type number 1–10 with an empty slot 0; the type numbers used by the
	/// fill and load methods must stay within these bounds.
	/// </summary>
	private string[] notificationNames = new string[] {string.Empty, StringTable.GetString(-1790117260), StringTable.GetString(-1790117293), StringTable.GetString(-1790130778), StringTable.GetString(-1790130759), StringTable.GetString(-1790130804), StringTable.GetString(-1790130717), StringTable.GetString(-1790130698), StringTable.GetString(-1790130731), StringTable.GetString(-1790130908), StringTable.GetString(-1790130883)};
	public EntryEditorForm3()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}
	/// <summary>
	/// The id falls back to 0 when missing or not convertible. A zero id or a set edit flag picks
	/// the first caption. The type list is bound here so LoadEntry can select keys in it.
	/// </summary>
	private void ReadArguments()
	{
		UserID = ValueConverter.ToInt64(recordStore.TryGet(StringTable.GetString(-1790394107)), 0L);
		UserEdit = ValueConverter.ToBool(recordStore.Get(StringTable.GetString(-1790379545)));
		this.Text = UserID == 0L || UserEdit == true ? StringTable.GetString(-1790125013) : StringTable.GetString(-1790124826);
		typeCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790124948), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		valueBox.ApplyConstraints(ValidatedTextBox2.InputKind.Default, true, 2L);
		UI = true;
	}
	private void LoadEntry()
	{
		// New record defaults: type key 1, unit key 0, a SteelBlue colour, the checkbox checked,
		// the Admin radio, and generated default rows.
		if (UserID == 0L)
		{
			nameBox.ResetValue(string.Empty);
			valueBox.ResetValue(string.Empty);
			typeCombo.SetCurrentKey(1L);
			noteBox.ResetValue(string.Empty);
			// The unit list depends on the selected type, so it is bound after the type key is set
			// and before a unit key is selected in it.
			GetParamTerm();
			unitCombo.SetCurrentKey(0L);
			PnlDcColor.BackColor = Color.SteelBlue;
			ChkSchedDisableNotifs.Checked = true;
			RbSchedNotifAdmin.Checked = true;
			FillDefaultNotifications();
		}
		else
		{
			entry.Load(UserID);
			nameBox.ResetValue(entry.Title);
			valueBox.ResetValue(entry.Description);
			typeCombo.SetCurrentKey(entry.Amount);
			noteBox.ResetValue(entry.Notes);
			GetParamTerm();
			unitCombo.SetCurrentKey(entry.Duration);
			// Quantity holds the colour as an ARGB int, the same form BtnOk_Click writes with
			// ToArgb.
			PnlDcColor.BackColor = Color.FromArgb((int)entry.Quantity);
			// LoadNotifications sets the checkbox from the count, and the next line inverts it.
			// Rows found for this entry therefore leave the checkbox clear.
			bool found = LoadNotifications(StringTable.GetString(-1790124111) + entry.Id.ToString());
			ChkSchedDisableNotifs.Checked = !found;
			if (!found)
			{
				// Falls back to type-level rows: the key suffix is 1 for type 3 and 2 otherwise.
				// If none exist either, default rows for the matching radio are generated.
				if (!LoadNotifications(StringTable.GetString(-1790412091) + (typeCombo.GetSelectedKey() == 3L ? 1 : 2).ToString() + StringTable.GetString(-1790124142)))
				{
					if (typeCombo.GetSelectedKey() == 3L) RbSchedNotifProduction.Checked = true; else RbSchedNotifAdmin.Checked = true;
					FillDefaultNotifications();
				}
			}
			if (UserEdit) UserID = 0L;
		}
		if (!MovementReports.IsOpen(122L)) saveButton.Enabled = false;
		// An existing record, not a copy, keeps its fields read-only; BtnOk_Click then writes back
		// the loaded values and changes only notifications.
		if (UserID > 0L) GBoxEquipments.Enabled = false;
		UpdateUI();
		UI2 = true;
	}
	/// <summary>
	/// Opens the picker at the panel's current colour; cancelling leaves it unchanged.
	/// </summary>
	private void PnlDcColor_Click(object sender, System.EventArgs e)
	{
		ColorDialog dialog = new ColorDialog();
		dialog.Color = (sender as System.Windows.Forms.Panel).BackColor;
		dialog.FullOpen = true;
		if (!(dialog.ShowDialog() == DialogResult.OK)) return;
		(sender as System.Windows.Forms.Panel).BackColor = dialog.Color;
	}
	/// <summary>
	/// Always relayouts, but reloads rows only after loading finishes and only while the checkbox
	/// is checked. The unit list is not rebound here.
	/// </summary>
	private void TypeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		UpdateUI();
		if (!UI2) return;
		if (ChkSchedDisableNotifs.Checked)
		{
			if (!LoadNotifications(StringTable.GetString(-1790412091) + (typeCombo.GetSelectedKey() == 3L ? 1 : 2).ToString() + StringTable.GetString(-1790124142)))
			{
				if (typeCombo.GetSelectedKey() == 3L) RbSchedNotifProduction.Checked = true; else RbSchedNotifAdmin.Checked = true;
				FillDefaultNotifications();
			}
		}
	}
	/// <summary>
	/// Type 3 shows value, colour and unit; type 7 shows only unit; other types hide all three.
	/// </summary>
	private void UpdateUI()
	{
		if (!UI) return;
		bool rf = typeCombo.GetSelectedKey() == 3L;
		bool lf = typeCombo.GetSelectedKey() == 7L;
		valueBox.Visible = rf;
		valueLabel.Visible = rf;
		PnlDcColor.Visible = rf;
		colorLabel.Visible = rf;
		unitLabel.Visible = (rf || lf);
		unitCombo.Visible = (rf || lf);
		int numberOf = (typeCombo.Top - nameBox.Top);
		// At the designer positions numberOf is 94 − 39 = 55, so the height is 287 for type 3, 232
		// for type 7 and 177 otherwise.
		GBoxEquipments.Height = 287 - (PnlDcColor.Visible ? 0 : numberOf) - (unitCombo.Visible ? 0 : numberOf);
		// A checked box greys out and disables every notification control.
		hintLabel.Enabled = !ChkSchedDisableNotifs.Checked;
		RbSchedNotifAdmin.Enabled = !ChkSchedDisableNotifs.Checked;
		RbSchedNotifProduction.Enabled = !ChkSchedDisableNotifs.Checked;
		RbSchedNotifDepartment.Enabled = !ChkSchedDisableNotifs.Checked;
		rowsGrid.Enabled = !ChkSchedDisableNotifs.Checked;
		rowsGrid.ColumnHeadersDefaultCellStyle.ForeColor = ChkSchedDisableNotifs.Checked ? System.Drawing.SystemColors.GrayText : System.Drawing.SystemColors.WindowText;
	}
	private void ChkSchedDisableNotifs_CheckedChanged(object sender, System.EventArgs e)
	{
		if (!UI2) return;
		if (ChkSchedDisableNotifs.Checked)
		{
			if (!LoadNotifications(StringTable.GetString(-1790412091) + (typeCombo.GetSelectedKey() == 3L ? 1 : 2).ToString() + StringTable.GetString(-1790124142)))
			{
				if (typeCombo.GetSelectedKey() == 3L) RbSchedNotifProduction.Checked = true; else RbSchedNotifAdmin.Checked = true;
				FillDefaultNotifications();
			}
		}
		UpdateUI();
	}
	/// <summary>
	/// Each radio change regenerates the default rows for the newly checked radio.
	/// </summary>
	private void OptSchedNotifs_CheckedChanged(object sender, System.EventArgs e)
	{
		if (!UI2) return;
		FillDefaultNotifications();
	}
	/// <summary>
	/// The record count doubles as the mode: 1 selects Admin (type 10), 2 Production (8, 9), and 7
	/// Department (1–7). Any other nonzero count returns true and leaves the rows as they were. The
	/// radio is set before the rows load because its handler fills defaults, which the load then
	/// clears.
	/// </summary>
	private bool LoadNotifications(string key)
	{
		long mode = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), key, true);
		ChkSchedDisableNotifs.Checked = (mode != 0L);
		if (mode == 0L)
		{
			return false;
		}
		else
		{
			if (mode == 1L)
			{
				RbSchedNotifAdmin.Checked = true;
				LoadNotificationRows(key, new long[]{10L});
			}
			else if (mode == 2L)
			{
				RbSchedNotifProduction.Checked = true;
				LoadNotificationRows(key, new long[]{8L, 9L});
			}
			else if (mode == 7L)
			{
				RbSchedNotifDepartment.Checked = true;
				LoadNotificationRows(key, new long[]{1L, 2L, 3L, 4L, 5L, 6L, 7L});
			}
			return true;
		}
	}
	/// <summary>
	/// The lead time is 60 for type 3 and 450 otherwise; rows 9, 6 and 7 always get 450. For
	/// example, Production with type 3 gives row 8 with 60 and row 9 with 450.
	/// </summary>
	private void FillDefaultNotifications()
	{
		rowsGrid.Rows.Clear();
		long leadTime = (typeCombo.GetSelectedKey() == 3L ? 60 : 450);
		if (RbSchedNotifAdmin.Checked)
		{
			rowsGrid.Rows.Add(new object[]{10, notificationNames[10], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
		}
		if (RbSchedNotifProduction.Checked)
		{
			rowsGrid.Rows.Add(new object[]{8, notificationNames[8], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
			rowsGrid.Rows.Add(new object[]{9, notificationNames[9], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), 450});
		}
		if (RbSchedNotifDepartment.Checked)
		{
			rowsGrid.Rows.Add(new object[]{1, notificationNames[1], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
			rowsGrid.Rows.Add(new object[]{2, notificationNames[2], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
			rowsGrid.Rows.Add(new object[]{3, notificationNames[3], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
			rowsGrid.Rows.Add(new object[]{4, notificationNames[4], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
			rowsGrid.Rows.Add(new object[]{5, notificationNames[5], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), leadTime});
			rowsGrid.Rows.Add(new object[]{6, notificationNames[6], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), 450});
			rowsGrid.Rows.Add(new object[]{7, notificationNames[7], StringTable.GetString(-1790131017), StringTable.GetString(-1790124054), 450});
		}
	}
	/// <summary>
	/// Reads one record per type id and skips any whose stored type is missing or not positive.
	/// Times are shown as today's date plus the stored TimeSpan, because the columns edit
	/// date-times in time format.
	/// </summary>
	private void LoadNotificationRows(string key, long[] ids)
	{
		rowsGrid.Rows.Clear();
		PropertyBag values = new PropertyBag();
		foreach (long id in ids)
		{
			values = ExtControls.DBIO.ReadRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), key + StringTable.GetString(-1790131057) + id.ToString(), true);
			if (ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790130971)), 0L) > 0L)
				rowsGrid.Rows.Add(new object[]{ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790130971)), 0L), notificationNames[ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790130971)), 0L)], DateTime.Today.Date + ValueConverter.ToTimeSpan(values.Get(StringTable.GetString(-1790130957))), DateTime.Today.Date + ValueConverter.ToTimeSpan(values.Get(StringTable.GetString(-1790131005))), ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790357967)), 0L)});
		}
	}
	/// <summary>
	/// Also bound to the form shortcut, so it checks the same gate and the button state itself
	/// before doing anything.
	/// </summary>
	private void BtnOk_Click(object sender, System.EventArgs e)
	{
		if (!MovementReports.IsOpen(122L) || !saveButton.Enabled) return;
		if (!nameBox.Validate() || !typeCombo.ValidateSelection()) return;
		// The value field is required only for type 3, the only type that shows it.
		if (typeCombo.GetSelectedKey() == 3L) if (!valueBox.Validate()) return;
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790410083), StringTable.GetString(-1790399734), UserID, StringTable.GetString(-1790130120), string.Empty, false, ValidationMode.Notify)) return;
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(valueBox, StringTable.GetString(-1790410083), StringTable.GetString(-1790396080), UserID, StringTable.GetString(-1790130049), string.Empty, false, ValidationMode.Notify)) return;
		// Only new records and copies take the field values. For types other than 3, the
		// description is blanked and the colour stored as 0.
		if (!(UserID > 0L))
		{
			entry.Title = nameBox.Text;
			entry.Amount = typeCombo.GetSelectedKey();
			entry.Description = entry.Amount == 3L ? valueBox.Text : string.Empty;
			entry.Quantity = entry.Amount == 3L ? PnlDcColor.BackColor.ToArgb() : 0;
			entry.Duration = unitCombo.GetSelectedKey();
			entry.Notes = noteBox.Text;
		}
		if (UserID == 0L)
		{
			entry.Id = DbRecord2.GetNextId();
			// A new record's revision starts equal to its id.
			entry.Revision = entry.Id;
			entry.Save(true, true);
		}
		else
		{
			entry.Update(true, false, true);
		}
		// Notification rows are replaced wholesale rather than diffed; a checked box leaves the
		// entry with none.
		ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), StringTable.GetString(-1790124111) + entry.Id.ToString(), true);
		if (!ChkSchedDisableNotifs.Checked)
		{
			PropertyBag rowValues = new PropertyBag();
			foreach (DataGridViewRow rw in rowsGrid.Rows)
			{
				rowValues.Clear();
				rowValues.Set(StringTable.GetString(-1790131193), 0);
				rowValues.Set(StringTable.GetString(-1790396116), entry.Id);
				rowValues.Set(StringTable.GetString(-1790130971), ValueConverter.ToInt64(rw.Cells[StringTable.GetString(-1790130971)].Value, 0L));
				// Only the time of day is kept, the inverse of how LoadNotificationRows builds
				// cell values.
				rowValues.Set(StringTable.GetString(-1790130957), ValueConverter.ToTimeSpan(ValueConverter.ToNullableDateTime(rw.Cells[StringTable.GetString(-1790130957)].Value)));
				rowValues.Set(StringTable.GetString(-1790131005), ValueConverter.ToTimeSpan(ValueConverter.ToNullableDateTime(rw.Cells[StringTable.GetString(-1790131005)].Value)));
				rowValues.Set(StringTable.GetString(-1790357967), ValueConverter.ToInt64(rw.Cells[StringTable.GetString(-1790357967)].Value, 0L));
				ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130852), rowValues, true);
			}
		}
		// Stamps a setting with the current time after every save.
		ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString(StringTable.GetString(-1790130194)));
		DialogResult = DialogResult.OK;
		Close();
	}
	/// <summary>
	/// Type 3 binds one unit source and label; every other type binds the other.
	/// </summary>
	private void GetParamTerm()
	{
		if (typeCombo.GetSelectedKey() == 3L)
		{
			unitLabel.Text = StringTable.GetString(-1790124042);
			unitCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790124067), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		}
		else
		{
			unitLabel.Text = StringTable.GetString(-1790124274);
			unitCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790124203), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		}
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Besides layout, this wires the Load sequence (position, ReadArguments, then LoadEntry) and
	/// the add button. That button opens TimetableSyncForm and, on OK, reloads type-level rows just
	/// as a type change does.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm3));
		this.cancelButton = new System.Windows.Forms.Button();
		this.saveButton = new System.Windows.Forms.Button();
		this.nameLabel = new System.Windows.Forms.Label();
		this.nameBox = new ValidatedTextBox2(this.components);
		this.noteBox = new ValidatedTextBox2(this.components);
		this.noteLabel = new System.Windows.Forms.Label();
		this.typeCombo = new SelectionComboBox(this.components);
		this.typeLabel = new System.Windows.Forms.Label();
		this.valueBox = new ValidatedTextBox2(this.components);
		this.valueLabel = new System.Windows.Forms.Label();
		this.PnlDcColor = new System.Windows.Forms.Panel();
		this.colorLabel = new System.Windows.Forms.Label();
		this.GrpNotifs = new System.Windows.Forms.GroupBox();
		this.ChkSchedDisableNotifs = new System.Windows.Forms.CheckBox();
		this.BtnSchedAddNotif = new System.Windows.Forms.Button();
		this.RbSchedNotifDepartment = new System.Windows.Forms.RadioButton();
		this.RbSchedNotifProduction = new System.Windows.Forms.RadioButton();
		this.RbSchedNotifAdmin = new System.Windows.Forms.RadioButton();
		this.rowsGrid = new System.Windows.Forms.DataGridView();
		this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Column3 = new Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
		this.Column4 = new Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
		this.Column5 = new Stimulsoft.Controls.Win.DotNetBar.Controls.DataGridViewIntegerInputColumn();
		this.hintLabel = new System.Windows.Forms.Label();
		this.GBoxEquipments = new System.Windows.Forms.GroupBox();
		this.unitCombo = new SelectionComboBox(this.components);
		this.unitLabel = new System.Windows.Forms.Label();
		this.GrpNotifs.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.rowsGrid)).BeginInit();
		this.GBoxEquipments.SuspendLayout();
		this.SuspendLayout();
		// 
		// cancelButton
		// 
		this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.cancelButton.Location = new System.Drawing.Point(713, 354);
		this.cancelButton.Name = StringTable.GetString(-1790274567);
		this.cancelButton.Size = new System.Drawing.Size(80, 25);
		this.cancelButton.TabIndex = 9;
		this.cancelButton.Text = StringTable.GetString(-1790274611);
		// 
		// saveButton
		// 
		this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.saveButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.saveButton.Location = new System.Drawing.Point(627, 354);
		this.saveButton.Name = StringTable.GetString(-1790274861);
		this.saveButton.Size = new System.Drawing.Size(80, 25);
		this.saveButton.TabIndex = 8;
		this.saveButton.Text = StringTable.GetString(-1790275037);
		this.saveButton.Click += new System.EventHandler(this.BtnOk_Click);
		// 
		// nameLabel
		// 
		this.nameLabel.Location = new System.Drawing.Point(8, 23);
		this.nameLabel.Name = StringTable.GetString(-1790274876);
		this.nameLabel.Size = new System.Drawing.Size(235, 16);
		this.nameLabel.TabIndex = 0;
		this.nameLabel.Text = StringTable.GetString(-1790368182);
		// 
		// nameBox
		// 
		this.nameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.nameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
		this.nameBox.SetInitialText(null);
		this.nameBox.SetForceHidden(false);
		this.nameBox.SetShowClearButton(true);
		this.nameBox.Location = new System.Drawing.Point(8, 39);
		this.nameBox.Name = StringTable.GetString(-1790259540);
		this.nameBox.SetDataKey(string.Empty);
		this.nameBox.Size = new System.Drawing.Size(287, 21);
		this.nameBox.TabIndex = 1;
		this.nameBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e){ ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790410083), StringTable.GetString(-1790399734), UserID, StringTable.GetString(-1790130120), string.Empty, false, ValidationMode.Silent); } );
		// 
		// noteBox
		// 
		this.noteBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.noteBox.SetInitialText(null);
		this.noteBox.SetForceHidden(false);
		this.noteBox.Location = new System.Drawing.Point(8, 255);
		this.noteBox.Name = StringTable.GetString(-1790124409);
		this.noteBox.SetDataKey(string.Empty);
		this.noteBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.noteBox.Size = new System.Drawing.Size(287, 21);
		this.noteBox.TabIndex = 7;
		// 
		// noteLabel
		// 
		this.noteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.noteLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.noteLabel.Location = new System.Drawing.Point(8, 238);
		this.noteLabel.Name = StringTable.GetString(-1790304407);
		this.noteLabel.Size = new System.Drawing.Size(96, 16);
		this.noteLabel.TabIndex = 6;
		this.noteLabel.Text = StringTable.GetString(-1790376827);
		// 
		// typeCombo
		// 
		this.typeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.typeCombo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
		this.typeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.typeCombo.DropDownWidth = 287;
		this.typeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.typeCombo.SetRequiredFlag(true);
		this.typeCombo.Location = new System.Drawing.Point(8, 94);
		this.typeCombo.Margin = new System.Windows.Forms.Padding(0);
		this.typeCombo.MaxDropDownItems = 20;
		this.typeCombo.Name = StringTable.GetString(-1790263264);
		this.typeCombo.Size = new System.Drawing.Size(287, 22);
		this.typeCombo.TabIndex = 5;
		this.typeCombo.SelectedIndexChanged += new System.EventHandler(this.TypeCombo_SelectedIndexChanged);
		// 
		// typeLabel
		// 
		this.typeLabel.Location = new System.Drawing.Point(8, 78);
		this.typeLabel.Name = StringTable.GetString(-1790300814);
		this.typeLabel.Size = new System.Drawing.Size(86, 16);
		this.typeLabel.TabIndex = 4;
		this.typeLabel.Text = StringTable.GetString(-1790258357);
		// 
		// valueBox
		// 
		this.valueBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
		this.valueBox.SetInitialText(null);
		this.valueBox.SetForceHidden(false);
		this.valueBox.SetShowClearButton(true);
		this.valueBox.Location = new System.Drawing.Point(8, 149);
		this.valueBox.Name = StringTable.GetString(-1790124393);
		this.valueBox.SetDataKey(string.Empty);
		this.valueBox.Size = new System.Drawing.Size(125, 21);
		this.valueBox.TabIndex = 3;
		this.valueBox.TextChanged += new System.EventHandler(delegate(object sender, EventArgs e){ ExtControls.DBIO.ValidateTextInputWithPrompt(valueBox, StringTable.GetString(-1790410083), StringTable.GetString(-1790396080), UserID, StringTable.GetString(-1790130049), string.Empty, false, ValidationMode.Silent); } );
		// 
		// valueLabel
		// 
		this.valueLabel.Location = new System.Drawing.Point(8, 132);
		this.valueLabel.Name = StringTable.GetString(-1790124310);
		this.valueLabel.Size = new System.Drawing.Size(86, 16);
		this.valueLabel.TabIndex = 2;
		this.valueLabel.Text = StringTable.GetString(-1790124351);
		// 
		// PnlDcColor
		// 
		this.PnlDcColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.PnlDcColor.Cursor = System.Windows.Forms.Cursors.Hand;
		this.PnlDcColor.ForeColor = System.Drawing.SystemColors.ControlText;
		this.PnlDcColor.Location = new System.Drawing.Point(161, 149);
		this.PnlDcColor.Name = StringTable.GetString(-1790124326);
		this.PnlDcColor.Size = new System.Drawing.Size(134, 21);
		this.PnlDcColor.TabIndex = 10;
		this.PnlDcColor.Click += new System.EventHandler(this.PnlDcColor_Click);
		// 
		// colorLabel
		// 
		this.colorLabel.Location = new System.Drawing.Point(160, 132);
		this.colorLabel.Name = StringTable.GetString(-1790124499);
		this.colorLabel.Size = new System.Drawing.Size(86, 16);
		this.colorLabel.TabIndex = 11;
		this.colorLabel.Text = StringTable.GetString(-1790376780);
		// 
		// GrpNotifs
		// 
		this.GrpNotifs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.GrpNotifs.Controls.Add(this.ChkSchedDisableNotifs);
		this.GrpNotifs.Controls.Add(this.BtnSchedAddNotif);
		this.GrpNotifs.Controls.Add(this.RbSchedNotifDepartment);
		this.GrpNotifs.Controls.Add(this.RbSchedNotifProduction);
		this.GrpNotifs.Controls.Add(this.RbSchedNotifAdmin);
		this.GrpNotifs.Controls.Add(this.rowsGrid);
		this.GrpNotifs.Controls.Add(this.hintLabel);
		this.GrpNotifs.Location = new System.Drawing.Point(331, 12);
		this.GrpNotifs.Name = StringTable.GetString(-1790124484);
		this.GrpNotifs.Size = new System.Drawing.Size(461, 335);
		this.GrpNotifs.TabIndex = 22;
		this.GrpNotifs.TabStop = false;
		this.GrpNotifs.Text = StringTable.GetString(-1790124530);
		// 
		// ChkSchedDisableNotifs
		// 
		this.ChkSchedDisableNotifs.Location = new System.Drawing.Point(11, 23);
		this.ChkSchedDisableNotifs.Name = StringTable.GetString(-1790124455);
		this.ChkSchedDisableNotifs.Size = new System.Drawing.Size(409, 19);
		this.ChkSchedDisableNotifs.TabIndex = 24;
		this.ChkSchedDisableNotifs.Text = StringTable.GetString(-1790125656);
		this.ChkSchedDisableNotifs.UseVisualStyleBackColor = true;
		this.ChkSchedDisableNotifs.CheckedChanged += new System.EventHandler(this.ChkSchedDisableNotifs_CheckedChanged);
		// 
		// BtnSchedAddNotif
		// 
		this.BtnSchedAddNotif.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.BtnSchedAddNotif.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap42()));
		this.BtnSchedAddNotif.Location = new System.Drawing.Point(426, 18);
		this.BtnSchedAddNotif.Name = StringTable.GetString(-1790125785);
		this.BtnSchedAddNotif.Size = new System.Drawing.Size(26, 26);
		this.BtnSchedAddNotif.TabIndex = 23;
		this.BtnSchedAddNotif.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.BtnSchedAddNotif.UseVisualStyleBackColor = true;
		this.BtnSchedAddNotif.Click += new System.EventHandler(delegate(object sender, EventArgs e){ TimetableSyncForm syncForm = new TimetableSyncForm(); syncForm.ShowDialog(); if (syncForm.DialogResult == DialogResult.OK) if (ChkSchedDisableNotifs.Checked){ if (!LoadNotifications(StringTable.GetString(-1790412091) + (typeCombo.GetSelectedKey() == 3L ? 1 : 2).ToString() + StringTable.GetString(-1790124142))){ if (typeCombo.GetSelectedKey() == 3L) RbSchedNotifProduction.Checked = true; else RbSchedNotifAdmin.Checked = true; FillDefaultNotifications(); } } } );
		// 
		// RbSchedNotifDepartment
		// 
		this.RbSchedNotifDepartment.Location = new System.Drawing.Point(20, 123);
		this.RbSchedNotifDepartment.Name = StringTable.GetString(-1790125819);
		this.RbSchedNotifDepartment.Size = new System.Drawing.Size(290, 19);
		this.RbSchedNotifDepartment.TabIndex = 22;
		this.RbSchedNotifDepartment.Text = StringTable.GetString(-1790130331);
		this.RbSchedNotifDepartment.UseVisualStyleBackColor = true;
		this.RbSchedNotifDepartment.CheckedChanged += new System.EventHandler(this.OptSchedNotifs_CheckedChanged);
		// 
		// RbSchedNotifProduction
		// 
		this.RbSchedNotifProduction.Location = new System.Drawing.Point(20, 100);
		this.RbSchedNotifProduction.Name = StringTable.GetString(-1790125793);
		this.RbSchedNotifProduction.Size = new System.Drawing.Size(290, 19);
		this.RbSchedNotifProduction.TabIndex = 22;
		this.RbSchedNotifProduction.Text = StringTable.GetString(-1790130540);
		this.RbSchedNotifProduction.UseVisualStyleBackColor = true;
		this.RbSchedNotifProduction.CheckedChanged += new System.EventHandler(this.OptSchedNotifs_CheckedChanged);
		// 
		// RbSchedNotifAdmin
		// 
		this.RbSchedNotifAdmin.Checked = true;
		this.RbSchedNotifAdmin.Location = new System.Drawing.Point(20, 77);
		this.RbSchedNotifAdmin.Name = StringTable.GetString(-1790125704);
		this.RbSchedNotifAdmin.Size = new System.Drawing.Size(290, 19);
		this.RbSchedNotifAdmin.TabIndex = 22;
		this.RbSchedNotifAdmin.TabStop = true;
		this.RbSchedNotifAdmin.Text = StringTable.GetString(-1790130480);
		this.RbSchedNotifAdmin.UseVisualStyleBackColor = true;
		this.RbSchedNotifAdmin.CheckedChanged += new System.EventHandler(this.OptSchedNotifs_CheckedChanged);
		// 
		// rowsGrid
		// 
		this.rowsGrid.AllowUserToAddRows = false;
		this.rowsGrid.AllowUserToDeleteRows = false;
		this.rowsGrid.AllowUserToResizeColumns = false;
		this.rowsGrid.AllowUserToResizeRows = false;
		this.rowsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.rowsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.rowsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
		this.rowsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.rowsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
		this.rowsGrid.EnableHeadersVisualStyles = false;
		this.rowsGrid.Location = new System.Drawing.Point(8, 151);
		this.rowsGrid.Margin = new System.Windows.Forms.Padding(0);
		this.rowsGrid.MultiSelect = false;
		this.rowsGrid.Name = StringTable.GetString(-1790125748);
		this.rowsGrid.RowHeadersVisible = false;
		this.rowsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.rowsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		this.rowsGrid.Size = new System.Drawing.Size(444, 176);
		this.rowsGrid.TabIndex = 21;
		// 
		// Column1
		// 
		this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.Column1.HeaderText = StringTable.GetString(-1790130971);
		this.Column1.Name = StringTable.GetString(-1790130971);
		this.Column1.ReadOnly = true;
		this.Column1.Visible = false;
		// 
		// Column2
		// 
		this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.Column2.FillWeight = 115.6694F;
		this.Column2.HeaderText = StringTable.GetString(-1790131950);
		this.Column2.Name = StringTable.GetString(-1790125730);
		this.Column2.ReadOnly = true;
		this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// Column3
		// 
		this.Column3.BackgroundStyle.Class = StringTable.GetString(-1790131844);
		this.Column3.BackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
		this.Column3.FillWeight = 66.24091F;
		this.Column3.Format = Stimulsoft.Controls.Win.Editors.eDateTimePickerFormat.Time;
		this.Column3.HeaderText = StringTable.GetString(-1790131873);
		this.Column3.InputHorizontalAlignment = Stimulsoft.Controls.Win.Editors.eHorizontalAlignment.Left;
		// 
		// 
		// 
		this.Column3.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
		// 
		// 
		// 
		this.Column3.MonthCalendar.BackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		this.Column3.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
		// 
		// 
		// 
		this.Column3.MonthCalendar.CommandsBackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		this.Column3.MonthCalendar.DisplayMonth = new System.DateTime(2016, 11, 1, 0, 0, 0, 0);
		this.Column3.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
		this.Column3.MonthCalendar.MarkedDates = new System.DateTime[0];
		this.Column3.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
		// 
		// 
		// 
		this.Column3.MonthCalendar.NavigationBackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		this.Column3.MonthCalendar.Visible = false;
		this.Column3.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
		this.Column3.Name = StringTable.GetString(-1790130957);
		this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// Column4
		// 
		this.Column4.BackgroundStyle.Class = StringTable.GetString(-1790131844);
		this.Column4.BackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		this.Column4.DefaultCellStyle = dataGridViewCellStyle2;
		this.Column4.FillWeight = 66.24091F;
		this.Column4.Format = Stimulsoft.Controls.Win.Editors.eDateTimePickerFormat.Time;
		this.Column4.HeaderText = StringTable.GetString(-1790132048);
		this.Column4.InputHorizontalAlignment = Stimulsoft.Controls.Win.Editors.eHorizontalAlignment.Left;
		// 
		// 
		// 
		this.Column4.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
		// 
		// 
		// 
		this.Column4.MonthCalendar.BackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		this.Column4.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
		// 
		// 
		// 
		this.Column4.MonthCalendar.CommandsBackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		this.Column4.MonthCalendar.DisplayMonth = new System.DateTime(2016, 11, 1, 0, 0, 0, 0);
		this.Column4.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
		this.Column4.MonthCalendar.MarkedDates = new System.DateTime[0];
		this.Column4.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
		// 
		// 
		// 
		this.Column4.MonthCalendar.NavigationBackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		this.Column4.MonthCalendar.Visible = false;
		this.Column4.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
		this.Column4.Name = StringTable.GetString(-1790131005);
		this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		// 
		// Column5
		// 
		this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.Column5.BackgroundStyle.Class = StringTable.GetString(-1790132085);
		this.Column5.BackgroundStyle.CornerType = Stimulsoft.Controls.Win.DotNetBar.eCornerType.Square;
		dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
		this.Column5.FillWeight = 110F;
		this.Column5.HeaderText = StringTable.GetString(-1790131989);
		this.Column5.Name = StringTable.GetString(-1790357967);
		this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
		this.Column5.Width = 86;
		// 
		// hintLabel
		// 
		this.hintLabel.Location = new System.Drawing.Point(8, 55);
		this.hintLabel.Name = StringTable.GetString(-1790125908);
		this.hintLabel.Size = new System.Drawing.Size(146, 16);
		this.hintLabel.TabIndex = 2;
		this.hintLabel.Text = StringTable.GetString(-1790130577);
		// 
		// GBoxEquipments
		// 
		this.GBoxEquipments.Controls.Add(this.unitCombo);
		this.GBoxEquipments.Controls.Add(this.nameBox);
		this.GBoxEquipments.Controls.Add(this.nameLabel);
		this.GBoxEquipments.Controls.Add(this.noteBox);
		this.GBoxEquipments.Controls.Add(this.typeCombo);
		this.GBoxEquipments.Controls.Add(this.unitLabel);
		this.GBoxEquipments.Controls.Add(this.noteLabel);
		this.GBoxEquipments.Controls.Add(this.colorLabel);
		this.GBoxEquipments.Controls.Add(this.typeLabel);
		this.GBoxEquipments.Controls.Add(this.valueBox);
		this.GBoxEquipments.Controls.Add(this.valueLabel);
		this.GBoxEquipments.Controls.Add(this.PnlDcColor);
		this.GBoxEquipments.Location = new System.Drawing.Point(12, 12);
		this.GBoxEquipments.Name = StringTable.GetString(-1790125890);
		this.GBoxEquipments.Size = new System.Drawing.Size(303, 287);
		this.GBoxEquipments.TabIndex = 23;
		this.GBoxEquipments.TabStop = false;
		this.GBoxEquipments.Text = StringTable.GetString(-1790125940);
		// 
		// unitCombo
		// 
		this.unitCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.unitCombo.BackColor = System.Drawing.Color.White;
		this.unitCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.unitCombo.DropDownWidth = 287;
		this.unitCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.unitCombo.Location = new System.Drawing.Point(8, 204);
		this.unitCombo.Margin = new System.Windows.Forms.Padding(0);
		this.unitCombo.MaxDropDownItems = 20;
		this.unitCombo.Name = StringTable.GetString(-1790125827);
		this.unitCombo.Size = new System.Drawing.Size(287, 22);
		this.unitCombo.TabIndex = 5;
		// 
		// unitLabel
		// 
		this.unitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.unitLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.unitLabel.Location = new System.Drawing.Point(8, 187);
		this.unitLabel.Name = StringTable.GetString(-1790125873);
		this.unitLabel.Size = new System.Drawing.Size(287, 16);
		this.unitLabel.TabIndex = 6;
		this.unitLabel.Text = StringTable.GetString(-1790124042);
		// 
		// EntryEditorForm3
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(805, 389);
		this.Controls.Add(this.GBoxEquipments);
		this.Controls.Add(this.GrpNotifs);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.saveButton);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(1000, 546);
		this.MinimizeBox = false;
		this.Name = StringTable.GetString(-1790126047);
		this.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790126021);
		this.Load += new System.EventHandler(delegate(object sender, EventArgs e){ Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition); ReadArguments(); LoadEntry(); } );
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(BtnOk_Click));
		this.GrpNotifs.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.rowsGrid)).EndInit();
		this.GBoxEquipments.ResumeLayout(false);
		this.GBoxEquipments.PerformLayout();
		this.ResumeLayout(false);

	}
}

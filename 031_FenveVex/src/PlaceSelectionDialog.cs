/*
 * Shows a modal dialog that lets the user pick a room, a department and an employee, and
 * optionally enter a place name and a note, for the record whose id and date the caller puts in
 * Parameters. On Load, LoadSettings binds the lists and fixes the form height, then LoadValues
 * fills the title and preselects values from Parameters. Choosing a department reloads the
 * employee list, and choosing an employee through the lookup editor can switch the department
 * back. OK validates the inputs, copies them into the public Result fields and closes the dialog
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class PlaceSelectionDialog : PersistentForm
{
	/// <summary>
	/// Set at the end of LoadValues; until then, department changes never open the employee
	/// drop-down.
	/// </summary>
	private bool isLoaded;

	/// <summary>
	/// A zero id gives the fixed title text instead of a database lookup.
	/// </summary>
	private long recordId = 0L;

	private DateTime recordDate;

	/// <summary>
	/// The Result fields are written only when OK passes validation; after Cancel they keep their
	/// previous values.
	/// </summary>
	public long ResultPlaceId;

	public long ResultDepartmentId;

	public long ResultEmployeeId;

	private bool placeNameEnabled;

	private bool noteEnabled;

	private bool isArchived;

	/// <summary>
	/// Input bag filled by the caller before the dialog is shown. The date entry must be present,
	/// because LoadSettings calls .Value on the nullable result and that throws when it is null.
	/// </summary>
	public PropertyBag Parameters = new PropertyBag();

	/// <summary>
	/// Keeps the filter checkbox handlers from running until LoadSettings has bound the lists.
	/// </summary>
	private bool initialized = false;

	/// <summary>
	/// Cleared by EmployeeLookupButton_Click while it sets the department in code, so the employee
	/// list is not reloaded and the chosen employee is kept.
	/// </summary>
	private bool cascadeEnabled = true;

	/// <summary>
	/// Passed by ref to the department editor, which can replace the array.
	/// </summary>
	public AssignmentItem[] lookupItems = new AssignmentItem[0];

	private System.ComponentModel.IContainer components = null;

	internal Button placeLookupButton;

	internal Button departmentLookupButton;

	internal SelectionComboBox departmentBox;

	internal Button employeeLookupButton;

	internal SelectionComboBox employeeBox;

	internal PictureBox employeeIcon;

	internal PictureBox departmentIcon;

	internal PictureBox placeIcon;

	internal LookupComboBox roomPicker;

	internal ValidatedTextBox2 placeNameBox;

	internal Label placeNameLabel;

	internal Label placeLabel;

	internal Label employeeLabel;

	internal Label departmentLabel;

	internal Button okButton;

	internal Button cancelButton;

	internal Label titleLabel;

	internal Label captionLabel;

	internal CheckBox roomFilterCheck;

	internal CheckBox departmentFilterCheck;

	internal ValidatedTextBox2 noteBox;

	internal Label noteLabel;

	public string ResultPlaceName = null;

	public string ResultNote = null;

	public PlaceSelectionDialog()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	/// <summary>
	/// Must run before LoadValues because it sets initialized, and the filter handlers that
	/// LoadValues calls do nothing until it is set. The note and place-name fields are shown only
	/// when their table exists and the record is archived. A record size of zero skips the archive
	/// check and leaves isArchived false.
	/// </summary>
	private void LoadSettings()
	{
		Text = StringTable.GetString(-1790054503);
		recordId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790399010)), 0L);
		recordDate = ValueConverter.ToNullableDateTime(Parameters.Get(StringTable.GetString(-1790379590))).Value;
		roomPicker.TableName = FilterBuilder.ApplyFilter(roomPicker.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
		roomPicker.Reload(ref ExtControls.DBIO.MainConnection);
		departmentBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790140492), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		employeeBox.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790054444) + TemplateText.FormatDateOnly(recordDate, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790216238) + TemplateText.FormatDateOnly(recordDate, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790054758), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790373572), StringTable.GetString(-1790399220));
		noteEnabled = ExtControls.DBIO.TableExists(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647));
		placeNameEnabled = ExtControls.DBIO.TableExists(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622));
		long size = StoredRecord4.GetSize(recordId);
		isArchived = false;
		if (size != 0L)
		{
			isArchived = RecordEntity.CheckIsArchived(size);
		}
		noteBox.Visible = noteEnabled && isArchived;
		noteLabel.Visible = noteEnabled && isArchived;
		placeNameBox.Visible = placeNameEnabled && isArchived;
		placeNameLabel.Visible = placeNameEnabled && isArchived;
		ArrangeLayout();
		// The shortcut still reaches OkButton_Click, so that method repeats this check.
		if (!MovementReports.IsOpen(43L))
		{
			okButton.Enabled = false;
		}
		initialized = true;
	}

	private void LoadValues()
	{
		// The handlers are called directly here to load the department and room lists with the
		// current checkbox filters.
		DepartmentFilterCheck_CheckedChanged(this, new EventArgs());
		RoomFilterCheck_CheckedChanged(this, new EventArgs());
		if (recordId == 0L)
		{
			titleLabel.Text = StringTable.GetString(-1790054662);
		}
		else
		{
			string variantA = StringTable.GetString(-1790227611);
			string variantB = StringTable.GetString(-1790224925);
			string variantC = StringTable.GetString(-1790054857);
			titleLabel.Text = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, variantA, variantB, variantC) + recordId.ToString(), StringTable.GetString(-1790399734));
		}
		// Widens the form so the title keeps a 33 px margin; for example, at Width 385 a 360 px
		// title exceeds 352, so Width becomes 393.
		if (titleLabel.Width > Width - 33)
		{
			Width = titleLabel.Width + 33;
		}
		roomPicker.SetSelectedId(ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790379565)), 0L));
		departmentBox.SetCurrentKey(ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790379745)), 0L));
		employeeBox.SetCurrentKey(ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790407702)), 0L));
		placeNameBox.ResetValue(ValueConverter.ToStringOrEmpty(Parameters.Get(StringTable.GetString(-1790322779))));
		noteBox.ResetValue(ValueConverter.ToStringOrEmpty(Parameters.Get(StringTable.GetString(-1790322772))));
		isLoaded = true;
	}

	/// <summary>
	/// offset is the height of one optional row: 225 − 170 = 55 with the designer positions. The
	/// height is then fixed at 400 when both optional rows are visible, at 345 when only one is,
	/// and at 290 when neither is. MinimumSize is set before Height so that the smaller height is
	/// accepted, and MaximumSize is set to the same value.
	/// </summary>
	private void ArrangeLayout()
	{
		int offset = noteLabel.Top - employeeLabel.Top;
		if (!noteEnabled && placeNameEnabled)
		{
			// With no note row, the place-name row moves up into the note's slot.
			placeNameBox.Top = noteBox.Top;
			placeNameLabel.Top = noteLabel.Top;
		}
		else
		{
			placeNameBox.Top = noteBox.Top + offset;
			placeNameLabel.Top = noteLabel.Top + offset;
		}
		if (noteEnabled && placeNameEnabled && isArchived)
		{
			MinimumSize = new Size(MinimumSize.Width, 400);
			Height = 400;
			MaximumSize = new Size(MaximumSize.Width, 400);
		}
		else if ((noteEnabled || placeNameEnabled) && isArchived)
		{
			MinimumSize = new Size(MinimumSize.Width, 400 - offset);
			Height = 400 - offset;
			MaximumSize = new Size(MaximumSize.Width, 400 - offset);
		}
		else
		{
			MinimumSize = new Size(MinimumSize.Width, 400 - 2 * offset);
			Height = 400 - 2 * offset;
			MaximumSize = new Size(MaximumSize.Width, 400 - 2 * offset);
		}
	}

	private void PlaceSelectionDialog_Load(object eggsender, EventArgs eggse)
	{
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		LoadSettings();
		LoadValues();
	}

	/// <summary>
	/// Also runs from the keyboard shortcut, which bypasses a disabled button, so the open and
	/// Enabled checks are repeated here. Each failed validation returns and leaves the dialog open.
	/// </summary>
	private void OkButton_Click(object eggsender, EventArgs eggse)
	{
		if (!MovementReports.IsOpen(43L) || !okButton.Enabled)
		{
			return;
		}
		if (!roomPicker.Validate())
		{
			return;
		}
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(placeNameBox, Invoice.TableName, StringTable.GetString(-1790322779), 0L, StringTable.GetString(-1790056226), StringTable.GetString(-1790070460), false, ValidationMode.Item3))
		{
			return;
		}
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(noteBox, Invoice.TableName, StringTable.GetString(-1790322772), 0L, StringTable.GetString(-1790056337), StringTable.GetString(-1790070460), false, ValidationMode.Item3))
		{
			return;
		}
		ResultPlaceId = roomPicker.GetSelectedId();
		ResultDepartmentId = departmentBox.GetSelectedKey();
		ResultEmployeeId = employeeBox.GetSelectedKey();
		ResultPlaceName = placeNameBox.Text;
		ResultNote = noteBox.Text;
		// Setting DialogResult closes the modal dialog.
		base.DialogResult = DialogResult.OK;
	}

	private void RoomPicker_Click(object eggsender, EventArgs eggse)
	{
		departmentBox.RefreshAppearance();
		employeeBox.RefreshAppearance();
	}

	private void PlaceNameBox_TextChanged(object eggsender, EventArgs eggse)
	{
		ExtControls.DBIO.ValidateTextInputWithPrompt(placeNameBox, Invoice.TableName, StringTable.GetString(-1790322779), recordId, StringTable.GetString(-1790072011), StringTable.GetString(-1790070460), false, ValidationMode.Item1);
	}

	private void PlaceLookupButton_Click(object eggsender, EventArgs eggse)
	{
		EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Помещение, ref roomPicker);
	}

	private void DepartmentLookupButton_Click(object eggsender, EventArgs eggse)
	{
		EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Отдел, ref departmentBox, ref lookupItems);
	}

	/// <summary>
	/// A non-zero department key reloads the employees with a filter on that key. A zero key
	/// reloads them with no filter.
	/// </summary>
	private void DepartmentBox_SelectedIndexChanged(object eggsender, EventArgs eggse)
	{
		if (!cascadeEnabled)
		{
			return;
		}
		if (departmentBox.GetSelectedKey() != 0L)
		{
			employeeBox.Reload(StringTable.GetString(-1790055550) + departmentBox.GetSelectedKey().ToString());
		}
		else
		{
			employeeBox.Reload(string.Empty);
		}
		if (employeeBox.Items.Count > 0 && isLoaded)
		{
			employeeBox.DroppedDown = true;
		}
	}

	/// <summary>
	/// The current department is passed to the editor as a filter. The value GetQuota returns for
	/// the chosen employee is then used as a department id. When it differs from the current one,
	/// the departments are reloaded with an empty filter, so that department can be selected.
	/// </summary>
	private void EmployeeLookupButton_Click(object eggsender, EventArgs eggse)
	{
		PropertyBag bag = new PropertyBag();
		bag.Set(StringTable.GetString(-1790379745), departmentBox.GetSelectedKey());
		if (!EntityEditor.EditEntityAndFilter(EntityEditor.EntityKind.Сотрудник, ref employeeBox, ref bag, StringTable.GetString(-1790379745)))
		{
			return;
		}
		long employeeId = employeeBox.GetSelectedKey();
		long departmentId = PersonRecord.GetQuota(employeeId);
		if (departmentId == departmentBox.GetSelectedKey())
		{
			return;
		}
		cascadeEnabled = false;
		departmentBox.Reload(string.Empty);
		departmentBox.SelectKey(departmentId);
		cascadeEnabled = true;
	}

	/// <summary>
	/// Closes the drop-down before reloading its items.
	/// </summary>
	private void DepartmentFilterCheck_CheckedChanged(object eggsender, EventArgs eggse)
	{
		if (!initialized)
		{
			return;
		}
		string filter = string.Empty;
		if (departmentFilterCheck.Checked)
		{
			filter = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
		}
		departmentBox.DroppedDown = false;
		departmentBox.LoadItems(filter, false, StringTable.GetString(-1790399734));
		if (departmentBox.Items.Count > 0)
		{
			if (eggsender is ValidatedTextBox2)
			{
				((ValidatedTextBox2)eggsender).Cursor = Cursors.Default;
			}
		}
	}

	private void RoomFilterCheck_CheckedChanged(object eggsender, EventArgs eggse)
	{
		if (!initialized)
		{
			return;
		}
		string filter = string.Empty;
		if (roomFilterCheck.Checked)
		{
			filter = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122375), StringTable.GetString(-1790123602), StringTable.GetString(-1790123564));
		}
		// An unchecked box reloads the rooms with an empty filter.
		roomPicker.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, filter);
	}

	protected override void Dispose(bool eggs)
	{
		if (eggs && components != null)
		{
			components.Dispose();
		}
		base.Dispose(eggs);
	}

        /// <summary>
        /// Checked is set to true before the CheckedChanged handlers are attached, so no handler
        /// fires during setup. The 400 px height limits set here are overwritten by ArrangeLayout.
        /// cancelButton is the form's CancelButton, so Esc closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlaceSelectionDialog));
            this.placeLookupButton = new System.Windows.Forms.Button();
            this.departmentLookupButton = new System.Windows.Forms.Button();
            this.departmentBox = new SelectionComboBox(this.components);
            this.employeeLookupButton = new System.Windows.Forms.Button();
            this.employeeBox = new SelectionComboBox(this.components);
            this.employeeIcon = new System.Windows.Forms.PictureBox();
            this.departmentIcon = new System.Windows.Forms.PictureBox();
            this.placeIcon = new System.Windows.Forms.PictureBox();
            this.roomPicker = new LookupComboBox();
            this.placeNameBox = new ValidatedTextBox2(this.components);
            this.placeNameLabel = new System.Windows.Forms.Label();
            this.placeLabel = new System.Windows.Forms.Label();
            this.employeeLabel = new System.Windows.Forms.Label();
            this.departmentLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.titleLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.roomFilterCheck = new System.Windows.Forms.CheckBox();
            this.departmentFilterCheck = new System.Windows.Forms.CheckBox();
            this.noteBox = new ValidatedTextBox2(this.components);
            this.noteLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.employeeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // placeLookupButton
            // 
            this.placeLookupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.placeLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.placeLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(-1790055528))));
            this.placeLookupButton.Location = new System.Drawing.Point(342, 76);
            this.placeLookupButton.Name = StringTable.GetString(-1790055438);
            this.placeLookupButton.Size = new System.Drawing.Size(24, 24);
            this.placeLookupButton.TabIndex = 5;
            this.placeLookupButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.placeLookupButton.UseVisualStyleBackColor = true;
            this.placeLookupButton.Click += new System.EventHandler(this.PlaceLookupButton_Click);
            // 
            // departmentLookupButton
            // 
            this.departmentLookupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.departmentLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.departmentLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(-1790055482))));
            this.departmentLookupButton.Location = new System.Drawing.Point(342, 132);
            this.departmentLookupButton.Name = StringTable.GetString(-1790055642);
            this.departmentLookupButton.Size = new System.Drawing.Size(24, 24);
            this.departmentLookupButton.TabIndex = 9;
            this.departmentLookupButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.departmentLookupButton.UseVisualStyleBackColor = true;
            this.departmentLookupButton.Click += new System.EventHandler(this.DepartmentLookupButton_Click);
            // 
            // departmentBox
            // 
            this.departmentBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.departmentBox.BackColor = System.Drawing.Color.White;
            this.departmentBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.departmentBox.DropDownWidth = 323;
            this.departmentBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.departmentBox.FormattingEnabled = true;
            this.departmentBox.Location = new System.Drawing.Point(13, 133);
            this.departmentBox.Margin = new System.Windows.Forms.Padding(0);
            this.departmentBox.MaxDropDownItems = 20;
            this.departmentBox.Name = StringTable.GetString(-1790120205);
            this.departmentBox.Size = new System.Drawing.Size(323, 22);
            this.departmentBox.TabIndex = 7;
            this.departmentBox.SelectedIndexChanged += new System.EventHandler(this.DepartmentBox_SelectedIndexChanged);
            // 
            // employeeLookupButton
            // 
            this.employeeLookupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.employeeLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.employeeLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(-1790055680))));
            this.employeeLookupButton.Location = new System.Drawing.Point(342, 187);
            this.employeeLookupButton.Name = StringTable.GetString(-1790055651);
            this.employeeLookupButton.Size = new System.Drawing.Size(24, 24);
            this.employeeLookupButton.TabIndex = 12;
            this.employeeLookupButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.employeeLookupButton.UseVisualStyleBackColor = true;
            this.employeeLookupButton.Click += new System.EventHandler(this.EmployeeLookupButton_Click);
            // 
            // employeeBox
            // 
            this.employeeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.employeeBox.BackColor = System.Drawing.Color.White;
            this.employeeBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.employeeBox.DropDownWidth = 323;
            this.employeeBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.employeeBox.FormattingEnabled = true;
            this.employeeBox.Location = new System.Drawing.Point(13, 188);
            this.employeeBox.Margin = new System.Windows.Forms.Padding(0);
            this.employeeBox.MaxDropDownItems = 20;
            this.employeeBox.Name = StringTable.GetString(-1790230393);
            this.employeeBox.Size = new System.Drawing.Size(323, 22);
            this.employeeBox.TabIndex = 11;
            // 
            // employeeIcon
            // 
            this.employeeIcon.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap197()));
            this.employeeIcon.Location = new System.Drawing.Point(13, 170);
            this.employeeIcon.Name = StringTable.GetString(-1790305627);
            this.employeeIcon.Size = new System.Drawing.Size(16, 16);
            this.employeeIcon.TabIndex = 52;
            this.employeeIcon.TabStop = false;
            // 
            // departmentIcon
            // 
            this.departmentIcon.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap90()));
            this.departmentIcon.Location = new System.Drawing.Point(13, 116);
            this.departmentIcon.Name = StringTable.GetString(-1790300912);
            this.departmentIcon.Size = new System.Drawing.Size(16, 16);
            this.departmentIcon.TabIndex = 51;
            this.departmentIcon.TabStop = false;
            // 
            // placeIcon
            // 
            this.placeIcon.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap76()));
            this.placeIcon.Location = new System.Drawing.Point(13, 60);
            this.placeIcon.Name = StringTable.GetString(-1790304306);
            this.placeIcon.Size = new System.Drawing.Size(16, 16);
            this.placeIcon.TabIndex = 50;
            this.placeIcon.TabStop = false;
            // 
            // roomPicker
            // 
            this.roomPicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.roomPicker.TableName = StringTable.GetString(-1790120009);
            this.roomPicker.HasEmptyEntry = true;
            this.roomPicker.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.roomPicker.GroupColumn = StringTable.GetString(-1790300353);
            this.roomPicker.ValueColumn = StringTable.GetString(-1790399220);
            this.roomPicker.SelectedId = 0L;
            this.roomPicker.IsRequired = true;
            this.roomPicker.Location = new System.Drawing.Point(13, 77);
            this.roomPicker.Margin = new System.Windows.Forms.Padding(0);
            this.roomPicker.MinimumSize = new System.Drawing.Size(0, 21);
            this.roomPicker.Name = StringTable.GetString(-1790120085);
            this.roomPicker.TextColumn = StringTable.GetString(-1790120067);
            this.roomPicker.FieldName = StringTable.GetString(-1790379565);
            this.roomPicker.Size = new System.Drawing.Size(323, 23);
            this.roomPicker.TabIndex = 3;
            this.roomPicker.Click += new System.EventHandler(this.RoomPicker_Click);
            // 
            // placeNameBox
            // 
            this.placeNameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.placeNameBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.placeNameBox.SetInitialText(null);
            this.placeNameBox.SetForceHidden(false);
            this.placeNameBox.Location = new System.Drawing.Point(13, 297);
            this.placeNameBox.Name = StringTable.GetString(-1790129515);
            this.placeNameBox.SetDataKey(string.Empty);
            this.placeNameBox.Size = new System.Drawing.Size(353, 21);
            this.placeNameBox.TabIndex = 16;
            this.placeNameBox.TextChanged += new System.EventHandler(this.PlaceNameBox_TextChanged);
            // 
            // placeNameLabel
            // 
            this.placeNameLabel.AutoSize = true;
            this.placeNameLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.placeNameLabel.Location = new System.Drawing.Point(13, 280);
            this.placeNameLabel.Name = StringTable.GetString(-1790069811);
            this.placeNameLabel.Size = new System.Drawing.Size(56, 15);
            this.placeNameLabel.TabIndex = 15;
            this.placeNameLabel.Text = StringTable.GetString(-1790123423);
            // 
            // placeLabel
            // 
            this.placeLabel.AutoSize = true;
            this.placeLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.placeLabel.Location = new System.Drawing.Point(31, 60);
            this.placeLabel.Name = StringTable.GetString(-1790126854);
            this.placeLabel.Size = new System.Drawing.Size(76, 15);
            this.placeLabel.TabIndex = 2;
            this.placeLabel.Text = StringTable.GetString(-1790376276);
            // 
            // employeeLabel
            // 
            this.employeeLabel.AutoSize = true;
            this.employeeLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.employeeLabel.Location = new System.Drawing.Point(31, 170);
            this.employeeLabel.Name = StringTable.GetString(-1790126988);
            this.employeeLabel.Size = new System.Drawing.Size(153, 15);
            this.employeeLabel.TabIndex = 10;
            this.employeeLabel.Text = StringTable.GetString(-1790120921);
            // 
            // departmentLabel
            // 
            this.departmentLabel.AutoSize = true;
            this.departmentLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.departmentLabel.Location = new System.Drawing.Point(31, 115);
            this.departmentLabel.Name = StringTable.GetString(-1790126902);
            this.departmentLabel.Size = new System.Drawing.Size(42, 15);
            this.departmentLabel.TabIndex = 6;
            this.departmentLabel.Text = StringTable.GetString(-1790377674);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.okButton.Location = new System.Drawing.Point(200, 330);
            this.okButton.Name = StringTable.GetString(-1790274861);
            this.okButton.Size = new System.Drawing.Size(80, 25);
            this.okButton.TabIndex = 17;
            this.okButton.Text = StringTable.GetString(-1790275037);
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cancelButton.Location = new System.Drawing.Point(286, 330);
            this.cancelButton.Name = StringTable.GetString(-1790274567);
            this.cancelButton.Size = new System.Drawing.Size(80, 25);
            this.cancelButton.TabIndex = 18;
            this.cancelButton.Text = StringTable.GetString(-1790274611);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.titleLabel.Location = new System.Drawing.Point(10, 31);
            this.titleLabel.Name = StringTable.GetString(-1790055568);
            this.titleLabel.Size = new System.Drawing.Size(105, 16);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = StringTable.GetString(-1790268839);
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.captionLabel.Location = new System.Drawing.Point(10, 10);
            this.captionLabel.Name = StringTable.GetString(-1790259502);
            this.captionLabel.Size = new System.Drawing.Size(138, 15);
            this.captionLabel.TabIndex = 0;
            this.captionLabel.Text = StringTable.GetString(-1790055605);
            // 
            // roomFilterCheck
            // 
            this.roomFilterCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.roomFilterCheck.AutoSize = true;
            this.roomFilterCheck.Checked = true;
            this.roomFilterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.roomFilterCheck.Location = new System.Drawing.Point(174, 59);
            this.roomFilterCheck.Name = StringTable.GetString(-1790120282);
            this.roomFilterCheck.Size = new System.Drawing.Size(162, 19);
            this.roomFilterCheck.TabIndex = 4;
            this.roomFilterCheck.Text = StringTable.GetString(-1790301005);
            this.roomFilterCheck.CheckedChanged += new System.EventHandler(this.RoomFilterCheck_CheckedChanged);
            // 
            // departmentFilterCheck
            // 
            this.departmentFilterCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.departmentFilterCheck.AutoSize = true;
            this.departmentFilterCheck.Checked = true;
            this.departmentFilterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.departmentFilterCheck.Location = new System.Drawing.Point(174, 114);
            this.departmentFilterCheck.Name = StringTable.GetString(-1790120763);
            this.departmentFilterCheck.Size = new System.Drawing.Size(162, 19);
            this.departmentFilterCheck.TabIndex = 8;
            this.departmentFilterCheck.Text = StringTable.GetString(-1790301005);
            this.departmentFilterCheck.CheckedChanged += new System.EventHandler(this.DepartmentFilterCheck_CheckedChanged);
            // 
            // noteBox
            // 
            this.noteBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.noteBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.noteBox.SetInitialText(null);
            this.noteBox.SetForceHidden(false);
            this.noteBox.Location = new System.Drawing.Point(13, 242);
            this.noteBox.Name = StringTable.GetString(-1790069785);
            this.noteBox.SetDataKey(string.Empty);
            this.noteBox.Size = new System.Drawing.Size(353, 21);
            this.noteBox.TabIndex = 14;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.noteLabel.Location = new System.Drawing.Point(13, 225);
            this.noteLabel.Name = StringTable.GetString(-1790069768);
            this.noteLabel.Size = new System.Drawing.Size(81, 15);
            this.noteLabel.TabIndex = 13;
            this.noteLabel.Text = StringTable.GetString(-1790355042);
            // 
            // PlaceSelectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(377, 366);
            this.Controls.Add(this.noteBox);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.placeLookupButton);
            this.Controls.Add(this.departmentLookupButton);
            this.Controls.Add(this.departmentBox);
            this.Controls.Add(this.employeeLookupButton);
            this.Controls.Add(this.employeeBox);
            this.Controls.Add(this.employeeIcon);
            this.Controls.Add(this.departmentIcon);
            this.Controls.Add(this.placeIcon);
            this.Controls.Add(this.roomPicker);
            this.Controls.Add(this.placeNameBox);
            this.Controls.Add(this.placeNameLabel);
            this.Controls.Add(this.placeLabel);
            this.Controls.Add(this.employeeLabel);
            this.Controls.Add(this.departmentLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.roomFilterCheck);
            this.Controls.Add(this.departmentFilterCheck);
            this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(385, 400);
            this.Name = StringTable.GetString(-1790055752);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = StringTable.GetString(-1790055752);
            this.Load += new System.EventHandler(this.PlaceSelectionDialog_Load);
            this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OkButton_Click));
            ((System.ComponentModel.ISupportInitialize)(this.employeeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

/*
 * Runs a modal dialog that creates, edits or copies one PersonRecord. On Load, InitializeLookups
 * reads the record id and copy flag from fieldValues and binds the position, department and room
 * lists. LoadRecord then either applies defaults for a new record or copies the stored record into
 * the controls. SaveButton_Click validates the input, asks about duplicates and date conflicts,
 * and collects every control value into a PropertyBag. It then inserts or updates the record,
 * appends it to savedRecords and closes with OK. The filter handlers do nothing until the
 * initialized flag is set.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordEditForm : PersistentForm
{
	/// <summary>
	/// Zero means a new record. It is read from fieldValues and forced back to zero in copy mode
	/// after loading, so saving inserts a new row.
	/// </summary>
	private long recordId;

	/// <summary>
	/// True when the caller asked for a copy of recordId rather than an edit of it.
	/// </summary>
	private bool copyMode;

	internal DateTimePicker startDatePicker;

	internal Button roomPickButton;

	internal Button departmentPickButton;

	internal SelectionComboBox departmentBox;

	internal Button positionPickButton;

	internal SelectionComboBox positionBox;

	internal PictureBox infoIcon1;

	internal PictureBox infoIcon2;

	internal PictureBox infoIcon3;

	internal PictureBox infoIcon4;

	internal PictureBox infoIcon5;

	internal PictureBox infoIcon6;

	internal PictureBox infoIcon7;

	internal PictureBox infoIcon8;

	internal PictureBox infoIcon9;

	internal PictureBox infoIcon10;

	internal PictureBox infoIcon11;

	internal ValidatedTextBox2 notesBox;

	internal DateTimePicker endDatePicker;

	internal LookupComboBox roomBox;

	internal ValidatedTextBox2 contactBox;

	internal ValidatedTextBox2 mobileBox;

	internal ValidatedTextBox2 extensionBox;

	internal ValidatedTextBox2 lastNameBox;

	internal ValidatedTextBox2 firstNameBox;

	internal ValidatedTextBox2 middleNameBox;

	internal ValidatedTextBox2 positionCodeBox;

	internal ValidatedTextBox2 phoneBox;

	internal ValidatedTextBox2 patronymicBox;

	internal ValidatedTextBox2 shortNameBox;

	internal ValidatedTextBox2 parentCodeBox;

	internal ValidatedTextBox2 codeBox;

	internal DateTimePicker optionalDatePicker;

	internal Button saveButton;

	internal Button cancelButton;

	internal CheckBox filterPositionCheck;

	internal CheckBox filterDepartmentCheck;

	internal CheckBox filterRoomCheck;

	internal ValidatedTextBox2 numberBox;

	internal Button moreButton;

	internal PictureBox lookupIcon;

	private ToolStripMenuItem createCodeMenuItem;

	private ToolStripMenuItem randomCodeMenuItem;

	private ToolStripMenuItem nextCodeMenuItem;

	private ContextMenuStrip codeMenu;

	/// <summary>
	/// Filled by the caller before the form loads. It supplies the id, copy flag and preset lookup
	/// keys, and for a new record it is pushed into the controls.
	/// </summary>
	public PropertyBag fieldValues = new PropertyBag();

	/// <summary>
	/// False until InitializeLookups finishes. FilterPositions, FilterDepartments and FilterRooms
	/// return at once while it is false.
	/// </summary>
	private bool initialized = false;

	/// <summary>
	/// Every successful save appends one item holding the record id and 8. The position and
	/// department pick buttons also pass this array by ref to the entity editor.
	/// </summary>
	public AssignmentItem[] savedRecords = new AssignmentItem[0];

	private PersonRecord record = new PersonRecord();

	private IContainer components = null;

	public RecordEditForm()
	{
		InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
	}

	/// <summary>
	/// Order matters: the lookups must be bound and initialized set before LoadRecord, otherwise
	/// its explicit filter calls do nothing.
	/// </summary>
	private void RecordEditForm_Load(object e, EventArgs f)
	{
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		InitializeLookups();
		LoadRecord();
	}

	private void InitializeLookups()
	{
		// A missing or unconvertible value gives 0, so the form treats it as a new record.
		recordId = ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790397433)), 0L);
		copyMode = ValueConverter.ToBool(fieldValues.TryGet(StringTable.GetString(-1790379545)));
		// The edit title is used only for an existing record that is not being copied. New records
		// and copies share the other title.
		base.Text = ((recordId != 0L && !copyMode) ? StringTable.GetString(-1790059432) : StringTable.GetString(-1790058525));
		positionBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790058720), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		departmentBox.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790058740), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		roomBox.TableName = FilterBuilder.ApplyFilter(roomBox.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
		roomBox.Reload(ref DBIO.MainConnection);
		// Saving is disabled when IsOpen(8) fails. SaveButton_Click repeats the check because the
		// keyboard shortcut reaches it without the button.
		if (!MovementReports.IsOpen(8L))
		{
			saveButton.Enabled = false;
		}
		initialized = true;
	}

	private void LoadRecord()
	{
		// New record: all three filters are applied, and fieldValues fills the controls and preset
		// combo keys (0 when absent). All three dates show today but stay unchecked, so they save
		// as absent.
		if (recordId == 0L)
		{
			FilterPositions(this, new EventArgs());
			FilterDepartments(this, new EventArgs());
			FilterRooms(this, new EventArgs());
			ControlHelpers.ApplyParameters(base.Controls, ref DBIO.MainConnection, fieldValues);
			roomBox.LoadSelection(ref DBIO.MainConnection, StringTable.GetString(-1790407873), recordId);
			roomBox.SelectById(ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790379565)), 0L));
			positionBox.SetCurrentKey(ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790379712)), 0L));
			departmentBox.SetCurrentKey(ValueConverter.ToInt64(fieldValues.TryGet(StringTable.GetString(-1790379745)), 0L));
			optionalDatePicker.Value = DateTime.Today;
			optionalDatePicker.Checked = false;
			endDatePicker.Value = DateTime.Today;
			endDatePicker.Checked = false;
			startDatePicker.Value = DateTime.Today;
			startDatePicker.Checked = false;
			return;
		}
		// For each lookup, a count query is built from the record's stored key. When it returns
		// exactly 1, clearing the filter box raises CheckedChanged, which reloads that list with
		// an empty filter. For any other count, e.g. 0, the filter stays on and is applied
		// directly.
		record.Load(recordId);
		if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790379664), StringTable.GetString(-1790407800) + record.Balance.ToString() + StringTable.GetString(-1790256566), true) == 1L)
		{
			filterPositionCheck.Checked = false;
		}
		else
		{
			FilterPositions(this, new EventArgs());
		}
		if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790379763), StringTable.GetString(-1790407800) + record.Quota.ToString() + StringTable.GetString(-1790256566), true) == 1L)
		{
			filterDepartmentCheck.Checked = false;
		}
		else
		{
			FilterDepartments(this, new EventArgs());
		}
		if (DBIO.CountRowsByQuery(ref DBIO.MainConnection, StringTable.GetString(-1790058630) + record.Limit.ToString(), true) == 1L)
		{
			filterRoomCheck.Checked = false;
		}
		else
		{
			FilterRooms(this, new EventArgs());
		}
		// Copies the loaded fields into the text boxes in the pairings shown. Priority is turned
		// into text for phoneBox.
		firstNameBox.ResetValue(record.City);
		contactBox.ResetValue(record.Remarks);
		notesBox.ResetValue(record.Code);
		positionCodeBox.ResetValue(record.AddressLine1);
		lastNameBox.ResetValue(record.Phone);
		middleNameBox.ResetValue(record.Email);
		patronymicBox.ResetValue(record.Region);
		extensionBox.ResetValue(record.PostalCode);
		codeBox.ResetValue(record.Prefix);
		shortNameBox.ResetValue(record.LastName);
		parentCodeBox.ResetValue(record.FirstName);
		mobileBox.ResetValue(record.Website);
		phoneBox.ResetValue(record.Priority.ToString());
		numberBox.ResetValue(record.Reference);
		positionBox.SetCurrentKey(record.Balance);
		departmentBox.SetCurrentKey(record.Quota);
		roomBox.LoadSelection(ref DBIO.MainConnection, StringTable.GetString(-1790407873), recordId);
		ControlHelpers.BindDateTimePicker(ref optionalDatePicker, record.StartedOn, true, false);
		ControlHelpers.BindDateTimePicker(ref endDatePicker, record.ModifiedOn, true, false);
		ControlHelpers.BindDateTimePicker(ref startDatePicker, record.ExpiresOn, true, false);
		// The controls keep the loaded values, but from here on IsDuplicate and SaveButton_Click
		// see id 0, and saving takes the NextId insert path.
		if (copyMode)
		{
			recordId = 0L;
		}
	}

	/// <summary>
	/// Also registered as the form's shortcut handler, which is why the enabled state and IsOpen(8)
	/// are checked again here.
	/// </summary>
	private void SaveButton_Click(object e, EventArgs f)
	{
		if (!MovementReports.IsOpen(8L) || !saveButton.Enabled || !parentCodeBox.Validate())
		{
			return;
		}
		// A duplicate only stops the save if the user answers No.
		if (IsDuplicate() && MessageService.AskYesNo(StringTable.GetString(-1790060877)) == DialogResult.No)
		{
			return;
		}
		// An empty box gets a default string before the integer test.
		if (string.IsNullOrEmpty(phoneBox.Text))
		{
			phoneBox.Text = StringTable.GetString(-1790396692);
		}
		// Non-integer text marks the box, shows a message and returns focus, and nothing is saved.
		// Otherwise phoneBox and numberBox must both pass their database checks before saving
		// continues.
		if (!StringUtils.IsIntegerText(phoneBox.Text))
		{
			phoneBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790058796));
			phoneBox.UpdateBackColor();
			phoneBox.Focus();
		}
		else if (DBIO.ValidateTextInput(phoneBox, StringTable.GetString(-1790407873), StringTable.GetString(-1790264382), recordId, StringTable.GetString(-1790058997), false, true) && DBIO.ValidateTextInputWithPrompt(numberBox, StringTable.GetString(-1790407873), StringTable.GetString(-1790395179), recordId, StringTable.GetString(-1790058914), string.Empty, false, ValidationMode.Full))
		{
			// Only existing records are checked for date conflicts. An unchecked picker is passed
			// as null.
			if (recordId != 0L)
			{
				DateTime? value = ((!optionalDatePicker.Checked) ? new DateTime?() : new DateTime?(optionalDatePicker.Value));
				DateTime? valueDate = ((!endDatePicker.Checked) ? new DateTime?() : new DateTime?(endDatePicker.Value));
				string text = PersonRecord.FindAllConflicts(record.Id, value, valueDate);
				// A non-empty conflict text gets a fixed suffix and is shown as a yes/no question.
				// No aborts the save.
				if (text != string.Empty)
				{
					text = StringUtils.JoinWithSeparator(text, StringTable.GetString(-1790063346), string.Empty);
					DialogResult dialogResult = MessageService.AskYesNo(text);
					if (dialogResult == DialogResult.No)
					{
						return;
					}
				}
			}
			// Starts from every control's collected value, then overrides the three lookup keys
			// and dates. An unchecked date is stored as a fixed string instead of a DateTime.
			PropertyBag values = new PropertyBag();
			values.CopyFrom(ControlHelpers.CollectValues(base.Controls));
			values.Put(StringTable.GetString(-1790379712), positionBox.GetSelectedKey());
			values.Put(StringTable.GetString(-1790379745), departmentBox.GetSelectedKey());
			values.Put(StringTable.GetString(-1790379565), roomBox.GetSelectedId());
			values.Put(StringTable.GetString(-1790264520), startDatePicker.Checked ? (object)startDatePicker.Value : StringTable.GetString(-1790423596));
			values.Put(StringTable.GetString(-1790264353), optionalDatePicker.Checked ? (object)optionalDatePicker.Value : StringTable.GetString(-1790423596));
			values.Put(StringTable.GetString(-1790264533), endDatePicker.Checked ? (object)endDatePicker.Value : StringTable.GetString(-1790423596));
			record.FillFromRow(values);
			// Id 0 (new or copied) gets a fresh id from NextId and is inserted. Any other id
			// updates the existing row.
			if (recordId == 0L)
			{
				record.Id = PersonRecord.NextId();
				record.Save();
			}
			else
			{
				record.Update();
			}
			ArrayUtils.Append(ref savedRecords, new AssignmentItem { dnm = record.Id, dnn = 8L }, false);
			base.DialogResult = DialogResult.OK;
			Close();
		}
	}

	private void CodeBox_TextChanged(object e, EventArgs f)
	{
		UpdateDuplicateHighlight();
	}

	private void ShortNameBox_TextChanged(object e, EventArgs f)
	{
		UpdateDuplicateHighlight();
	}

	/// <summary>
	/// Runs whenever the code, short name or parent code text changes. All three boxes are marked
	/// invalid together or all three get their normal colour back.
	/// </summary>
	private void UpdateDuplicateHighlight()
	{
		if (IsDuplicate())
		{
			codeBox.MarkInvalid();
			shortNameBox.MarkInvalid();
			parentCodeBox.MarkInvalid();
		}
		else
		{
			codeBox.UpdateBackColor();
			shortNameBox.UpdateBackColor();
			parentCodeBox.UpdateBackColor();
		}
	}

	private bool IsDuplicate()
	{
		// Passes recordId with the three texts. In copy mode that id is already 0.
		return PersonRecord.Exists(codeBox.Text, parentCodeBox.Text, shortNameBox.Text, recordId);
	}

	/// <summary>
	/// A checked box selects provider-specific filter text through SelectByFormat; an unchecked box
	/// loads with an empty filter. The dropdown is closed before the list is reloaded. The cursor
	/// is reset only when the sender is a ValidatedTextBox2 and the list is not empty.
	/// </summary>
	private void FilterPositions(object e, EventArgs f)
	{
		if (initialized)
		{
			string empty = string.Empty;
			if (filterPositionCheck.Checked)
			{
				empty = TemplateText.SelectByFormat(DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
			}
			positionBox.DroppedDown = false;
			positionBox.LoadItems(empty, false, StringTable.GetString(-1790399734));
			if (positionBox.Items.Count > 0 && e is ValidatedTextBox2)
			{
				((ValidatedTextBox2)e).Cursor = Cursors.Default;
			}
		}
	}

	/// <summary>
	/// Same flow as FilterPositions, applied to the department list and its check box.
	/// </summary>
	private void FilterDepartments(object e, EventArgs f)
	{
		if (initialized)
		{
			string empty = string.Empty;
			if (filterDepartmentCheck.Checked)
			{
				empty = TemplateText.SelectByFormat(DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
			}
			departmentBox.DroppedDown = false;
			departmentBox.LoadItems(empty, false, StringTable.GetString(-1790399734));
			if (departmentBox.Items.Count > 0 && e is ValidatedTextBox2)
			{
				((ValidatedTextBox2)e).Cursor = Cursors.Default;
			}
		}
	}

	/// <summary>
	/// Room filter text comes from its own template set. The list is reloaded through the room
	/// box's ordered reload rather than LoadItems.
	/// </summary>
	private void FilterRooms(object e, EventArgs f)
	{
		if (initialized)
		{
			string empty = string.Empty;
			if (filterRoomCheck.Checked)
			{
				empty = TemplateText.SelectByFormat(DBIO.ProviderKind, StringTable.GetString(-1790122375), StringTable.GetString(-1790123602), StringTable.GetString(-1790123564));
			}
			roomBox.ReloadWithOrder(ref DBIO.MainConnection, empty);
		}
	}

	/// <summary>
	/// CheckNumber also runs from TextChanged, so one keystroke can run it twice.
	/// </summary>
	private void NumberBox_KeyPress(object e, KeyPressEventArgs f)
	{
		CheckNumber();
	}

	private void CheckNumber()
	{
		// Empty text skips both checks. A malformed code is marked, but the database check still
		// runs afterwards.
		if (!(numberBox.Text == string.Empty))
		{
			if (!EanCodes.IsValidCode(numberBox.Text))
			{
				numberBox.MarkInvalid();
			}
			DBIO.ValidateTextInputWithPrompt(numberBox, StringTable.GetString(-1790407873), StringTable.GetString(-1790395179), recordId, StringTable.GetString(-1790180783), string.Empty, false, ValidationMode.None);
		}
	}

	private void MoreButton_Click(object e, EventArgs f)
	{
		// Opens the code menu at the centre of the sending button, so the sender must be a
		// Control.
		codeMenu.Show((Control)e, new Point(((Control)e).Width / 2, ((Control)e).Height / 2));
	}

	private void CreateCodeMenuItem_Click(object e, EventArgs f)
	{
		string text = EanCodes.CreateCode(StringTable.GetString(-1790060093), phoneBox.Text);
		// An empty result leaves numberBox unchanged and shows an error.
		if (text != string.Empty)
		{
			numberBox.Text = text;
		}
		else
		{
			MessageService.ShowError(StringTable.GetString(-1790060083));
		}
	}

	private void NextCodeMenuItem_Click(object e, EventArgs f)
	{
		// Reads the existing codes column and builds the next code from the same prefix. Assigning
		// the result raises TextChanged, which runs CheckNumber.
		string[] arr = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790060414), StringTable.GetString(-1790395179), true);
		numberBox.Text = EanCodes.NextSequentialCode(StringTable.GetString(-1790060093), ref arr);
	}

	private void RandomCodeMenuItem_Click(object e, EventArgs f)
	{
		// Same as the next-code item, but picks a random code that is not among those read.
		string[] arr = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790060414), StringTable.GetString(-1790395179), true);
		numberBox.Text = EanCodes.RandomUniqueCode(StringTable.GetString(-1790060093), ref arr);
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
	/// Designer layout. The three filter boxes start checked before their handlers are attached, so
	/// setup triggers no reloads. Each pick button opens the matching entity editor on its combo.
	/// numberBox accepts at most 13 characters and phoneBox 10. cancelButton is the form's
	/// CancelButton, and SaveButton_Click is also registered as the shortcut handler.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditForm));
		startDatePicker = new DateTimePicker();
		roomPickButton = new Button();
		departmentPickButton = new Button();
		positionPickButton = new Button();
		infoIcon1 = new PictureBox();
		infoIcon2 = new PictureBox();
		infoIcon3 = new PictureBox();
		infoIcon4 = new PictureBox();
		infoIcon5 = new PictureBox();
		infoIcon6 = new PictureBox();
		infoIcon7 = new PictureBox();
		infoIcon8 = new PictureBox();
		infoIcon9 = new PictureBox();
		infoIcon10 = new PictureBox();
		infoIcon11 = new PictureBox();
		endDatePicker = new DateTimePicker();
		optionalDatePicker = new DateTimePicker();
		saveButton = new Button();
		cancelButton = new Button();
		filterPositionCheck = new CheckBox();
		filterDepartmentCheck = new CheckBox();
		filterRoomCheck = new CheckBox();
		moreButton = new Button();
		lookupIcon = new PictureBox();
		createCodeMenuItem = new ToolStripMenuItem();
		randomCodeMenuItem = new ToolStripMenuItem();
		nextCodeMenuItem = new ToolStripMenuItem();
		codeMenu = new ContextMenuStrip(components);
		numberBox = new ValidatedTextBox2(components);
		departmentBox = new SelectionComboBox(components);
		positionBox = new SelectionComboBox(components);
		notesBox = new ValidatedTextBox2(components);
		roomBox = new LookupComboBox();
		contactBox = new ValidatedTextBox2(components);
		mobileBox = new ValidatedTextBox2(components);
		extensionBox = new ValidatedTextBox2(components);
		lastNameBox = new ValidatedTextBox2(components);
		firstNameBox = new ValidatedTextBox2(components);
		middleNameBox = new ValidatedTextBox2(components);
		positionCodeBox = new ValidatedTextBox2(components);
		phoneBox = new ValidatedTextBox2(components);
		patronymicBox = new ValidatedTextBox2(components);
		shortNameBox = new ValidatedTextBox2(components);
		parentCodeBox = new ValidatedTextBox2(components);
		codeBox = new ValidatedTextBox2(components);
		Label label = new Label();
		Label label2 = new Label();
		Label label3 = new Label();
		Label label4 = new Label();
		Label label5 = new Label();
		Label label6 = new Label();
		Label label7 = new Label();
		Label label8 = new Label();
		Label label9 = new Label();
		Label label10 = new Label();
		Label label11 = new Label();
		Label label12 = new Label();
		Label label13 = new Label();
		Label label14 = new Label();
		Label label15 = new Label();
		Label label16 = new Label();
		Label label17 = new Label();
		Label label18 = new Label();
		Label label19 = new Label();
		Label label20 = new Label();
		((ISupportInitialize)infoIcon1).BeginInit();
		((ISupportInitialize)infoIcon2).BeginInit();
		((ISupportInitialize)infoIcon3).BeginInit();
		((ISupportInitialize)infoIcon4).BeginInit();
		((ISupportInitialize)infoIcon5).BeginInit();
		((ISupportInitialize)infoIcon6).BeginInit();
		((ISupportInitialize)infoIcon7).BeginInit();
		((ISupportInitialize)infoIcon8).BeginInit();
		((ISupportInitialize)infoIcon9).BeginInit();
		((ISupportInitialize)infoIcon10).BeginInit();
		((ISupportInitialize)infoIcon11).BeginInit();
		((ISupportInitialize)lookupIcon).BeginInit();
		codeMenu.SuspendLayout();
		SuspendLayout();
		label.AutoSize = true;
		label.Location = new Point(15, 163);
		label.Name = StringTable.GetString(-1790060334);
		label.Size = new Size(95, 15);
		label.TabIndex = 6;
		label.Text = StringTable.GetString(-1790060512);
		label2.AutoSize = true;
		label2.Location = new Point(201, 62);
		label2.Name = StringTable.GetString(-1790257507);
		label2.Size = new Size(42, 15);
		label2.TabIndex = 12;
		label2.Text = StringTable.GetString(-1790377674);
		label3.AutoSize = true;
		label3.Location = new Point(201, 12);
		label3.Name = StringTable.GetString(-1790061034);
		label3.Size = new Size(70, 15);
		label3.TabIndex = 8;
		label3.Text = StringTable.GetString(-1790267549);
		label4.AutoSize = true;
		label4.ImeMode = ImeMode.NoControl;
		label4.Location = new Point(13, 218);
		label4.Name = StringTable.GetString(-1790408532);
		label4.Size = new Size(80, 15);
		label4.TabIndex = 40;
		label4.Text = StringTable.GetString(-1790365255);
		label5.AutoSize = true;
		label5.Location = new Point(344, 163);
		label5.Name = StringTable.GetString(-1790274876);
		label5.Size = new Size(104, 15);
		label5.TabIndex = 22;
		label5.Text = StringTable.GetString(-1790060541);
		label6.AutoSize = true;
		label6.Location = new Point(201, 112);
		label6.Name = StringTable.GetString(-1790259502);
		label6.Size = new Size(81, 15);
		label6.TabIndex = 16;
		label6.Text = StringTable.GetString(-1790246585);
		label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label7.AutoSize = true;
		label7.Location = new Point(699, 163);
		label7.Name = StringTable.GetString(-1790408413);
		label7.Size = new Size(118, 15);
		label7.TabIndex = 38;
		label7.Text = StringTable.GetString(-1790060956);
		label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label8.AutoSize = true;
		label8.Location = new Point(699, 113);
		label8.Name = StringTable.GetString(-1790303681);
		label8.Size = new Size(40, 15);
		label8.TabIndex = 36;
		label8.Text = StringTable.GetString(-1790264330);
		label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label9.AutoSize = true;
		label9.Location = new Point(531, 113);
		label9.Name = StringTable.GetString(-1790305740);
		label9.Size = new Size(126, 15);
		label9.TabIndex = 28;
		label9.Text = StringTable.GetString(-1790060442);
		label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label10.AutoSize = true;
		label10.Location = new Point(699, 13);
		label10.Name = StringTable.GetString(-1790060463);
		label10.Size = new Size(28, 15);
		label10.TabIndex = 32;
		label10.Text = StringTable.GetString(-1790264351);
		label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label11.AutoSize = true;
		label11.Location = new Point(531, 13);
		label11.Name = StringTable.GetString(-1790228883);
		label11.Size = new Size(120, 15);
		label11.TabIndex = 24;
		label11.Text = StringTable.GetString(-1790060449);
		label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label12.AutoSize = true;
		label12.Location = new Point(531, 163);
		label12.Name = StringTable.GetString(-1790062158);
		label12.Size = new Size(35, 15);
		label12.TabIndex = 30;
		label12.Text = StringTable.GetString(-1790267526);
		label13.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		label13.AutoSize = true;
		label13.Location = new Point(13, 341);
		label13.Name = StringTable.GetString(-1790303628);
		label13.Size = new Size(112, 15);
		label13.TabIndex = 42;
		label13.Text = StringTable.GetString(-1790264653);
		label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label14.AutoSize = true;
		label14.Location = new Point(699, 63);
		label14.Name = StringTable.GetString(-1790304407);
		label14.Size = new Size(45, 15);
		label14.TabIndex = 34;
		label14.Text = StringTable.GetString(-1790264341);
		label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		label15.AutoSize = true;
		label15.Location = new Point(531, 63);
		label15.Name = StringTable.GetString(-1790064258);
		label15.Size = new Size(126, 15);
		label15.TabIndex = 26;
		label15.Text = StringTable.GetString(-1790264471);
		label16.AutoSize = true;
		label16.Location = new Point(13, 114);
		label16.Name = StringTable.GetString(-1790305440);
		label16.Size = new Size(58, 15);
		label16.TabIndex = 4;
		label16.Text = StringTable.GetString(-1790267638);
		label17.AutoSize = true;
		label17.Location = new Point(13, 63);
		label17.Name = StringTable.GetString(-1790304322);
		label17.Size = new Size(32, 15);
		label17.TabIndex = 2;
		label17.Text = StringTable.GetString(-1790267585);
		label18.AutoSize = true;
		label18.Location = new Point(13, 13);
		label18.Name = StringTable.GetString(-1790300747);
		label18.Size = new Size(60, 15);
		label18.TabIndex = 0;
		label18.Text = StringTable.GetString(-1790267608);
		label19.AutoSize = true;
		label19.Location = new Point(183, 163);
		label19.Name = StringTable.GetString(-1790300814);
		label19.Size = new Size(139, 15);
		label19.TabIndex = 20;
		label19.Text = StringTable.GetString(-1790059642);
		label20.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		label20.AutoSize = true;
		label20.Location = new Point(201, 341);
		label20.Name = StringTable.GetString(-1790177965);
		label20.Size = new Size(62, 15);
		label20.TabIndex = 44;
		label20.Text = StringTable.GetString(-1790375352);
		startDatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		startDatePicker.Checked = false;
		startDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		startDatePicker.Format = DateTimePickerFormat.Custom;
		startDatePicker.Location = new Point(13, 180);
		startDatePicker.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
		startDatePicker.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
		startDatePicker.Name = StringTable.GetString(-1790059527);
		startDatePicker.ShowCheckBox = true;
		startDatePicker.Size = new Size(150, 21);
		startDatePicker.TabIndex = 7;
		roomPickButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		roomPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		roomPickButton.Image = LocalizedResources.GetBitmap133();
		roomPickButton.Location = new Point(468, 130);
		roomPickButton.Name = StringTable.GetString(-1790303648);
		roomPickButton.Size = new Size(24, 24);
		roomPickButton.TabIndex = 19;
		roomPickButton.TextAlign = ContentAlignment.MiddleRight;
		roomPickButton.UseVisualStyleBackColor = true;
		roomPickButton.Click += (sender, args) =>
		{
			EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Помещение, ref roomBox);
		};
		departmentPickButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		departmentPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		departmentPickButton.Image = LocalizedResources.GetBitmap133();
		departmentPickButton.Location = new Point(468, 79);
		departmentPickButton.Name = StringTable.GetString(-1790120405);
		departmentPickButton.Size = new Size(24, 24);
		departmentPickButton.TabIndex = 15;
		departmentPickButton.TextAlign = ContentAlignment.MiddleRight;
		departmentPickButton.UseVisualStyleBackColor = true;
		departmentPickButton.Click += (sender, args) =>
		{
			EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Отдел, ref departmentBox, ref savedRecords);
		};
		positionPickButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		positionPickButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		positionPickButton.Image = LocalizedResources.GetBitmap133();
		positionPickButton.Location = new Point(468, 29);
		positionPickButton.Name = StringTable.GetString(-1790059572);
		positionPickButton.Size = new Size(24, 24);
		positionPickButton.TabIndex = 11;
		positionPickButton.TextAlign = ContentAlignment.MiddleRight;
		positionPickButton.UseVisualStyleBackColor = true;
		positionPickButton.Click += (sender, args) =>
		{
			EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Должность, ref positionBox, ref savedRecords);
		};
		infoIcon1.Image = LocalizedResources.GetBitmap76();
		infoIcon1.Location = new Point(183, 112);
		infoIcon1.Name = StringTable.GetString(-1790059740);
		infoIcon1.Size = new Size(16, 16);
		infoIcon1.TabIndex = 99;
		infoIcon1.TabStop = false;
		infoIcon2.Image = LocalizedResources.GetBitmap90();
		infoIcon2.Location = new Point(183, 61);
		infoIcon2.Name = StringTable.GetString(-1790257621);
		infoIcon2.Size = new Size(16, 16);
		infoIcon2.TabIndex = 98;
		infoIcon2.TabStop = false;
		infoIcon3.Image = LocalizedResources.GetBitmap39();
		infoIcon3.Location = new Point(183, 11);
		infoIcon3.Name = StringTable.GetString(-1790062184);
		infoIcon3.Size = new Size(16, 16);
		infoIcon3.TabIndex = 96;
		infoIcon3.TabStop = false;
		infoIcon4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon4.Image = LocalizedResources.GetBitmap177();
		infoIcon4.Location = new Point(513, 12);
		infoIcon4.Name = StringTable.GetString(-1790062084);
		infoIcon4.Size = new Size(16, 16);
		infoIcon4.TabIndex = 94;
		infoIcon4.TabStop = false;
		infoIcon5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon5.Image = LocalizedResources.GetBitmap115();
		infoIcon5.Location = new Point(513, 62);
		infoIcon5.Name = StringTable.GetString(-1790134176);
		infoIcon5.Size = new Size(16, 16);
		infoIcon5.TabIndex = 92;
		infoIcon5.TabStop = false;
		infoIcon6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon6.Image = LocalizedResources.GetBitmap131();
		infoIcon6.Location = new Point(513, 112);
		infoIcon6.Name = StringTable.GetString(-1790062102);
		infoIcon6.Size = new Size(16, 16);
		infoIcon6.TabIndex = 91;
		infoIcon6.TabStop = false;
		infoIcon7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon7.Image = LocalizedResources.GetBitmap108();
		infoIcon7.Location = new Point(513, 162);
		infoIcon7.Name = StringTable.GetString(-1790230431);
		infoIcon7.Size = new Size(16, 16);
		infoIcon7.TabIndex = 89;
		infoIcon7.TabStop = false;
		infoIcon8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon8.Image = LocalizedResources.GetBitmap106();
		infoIcon8.Location = new Point(681, 62);
		infoIcon8.Name = StringTable.GetString(-1790305453);
		infoIcon8.Size = new Size(16, 16);
		infoIcon8.TabIndex = 87;
		infoIcon8.TabStop = false;
		infoIcon9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon9.Image = LocalizedResources.GetBitmap148();
		infoIcon9.Location = new Point(681, 112);
		infoIcon9.Name = StringTable.GetString(-1790304306);
		infoIcon9.Size = new Size(16, 16);
		infoIcon9.TabIndex = 85;
		infoIcon9.TabStop = false;
		infoIcon10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon10.Image = LocalizedResources.GetBitmap99();
		infoIcon10.Location = new Point(681, 12);
		infoIcon10.Name = StringTable.GetString(-1790305627);
		infoIcon10.Size = new Size(16, 16);
		infoIcon10.TabIndex = 83;
		infoIcon10.TabStop = false;
		infoIcon11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		infoIcon11.Image = LocalizedResources.GetBitmap120();
		infoIcon11.Location = new Point(681, 162);
		infoIcon11.Name = StringTable.GetString(-1790300912);
		infoIcon11.Size = new Size(16, 16);
		infoIcon11.TabIndex = 81;
		infoIcon11.TabStop = false;
		endDatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		endDatePicker.Checked = false;
		endDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		endDatePicker.Format = DateTimePickerFormat.Custom;
		endDatePicker.Location = new Point(342, 180);
		endDatePicker.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
		endDatePicker.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
		endDatePicker.Name = StringTable.GetString(-1790059719);
		endDatePicker.ShowCheckBox = true;
		endDatePicker.Size = new Size(150, 21);
		endDatePicker.TabIndex = 23;
		optionalDatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		optionalDatePicker.Checked = false;
		optionalDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		optionalDatePicker.Format = DateTimePickerFormat.Custom;
		optionalDatePicker.Location = new Point(183, 180);
		optionalDatePicker.MaxDate = new DateTime(2099, 12, 31, 0, 0, 0, 0);
		optionalDatePicker.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
		optionalDatePicker.Name = StringTable.GetString(-1790059759);
		optionalDatePicker.ShowCheckBox = true;
		optionalDatePicker.Size = new Size(150, 21);
		optionalDatePicker.TabIndex = 21;
		saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		saveButton.Location = new Point(685, 355);
		saveButton.Name = StringTable.GetString(-1790274861);
		saveButton.Size = new Size(80, 25);
		saveButton.TabIndex = 47;
		saveButton.Text = StringTable.GetString(-1790275037);
		saveButton.Click += new EventHandler(SaveButton_Click);
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(771, 355);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new Size(80, 25);
		cancelButton.TabIndex = 48;
		cancelButton.Text = StringTable.GetString(-1790274611);
		filterPositionCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		filterPositionCheck.AutoSize = true;
		filterPositionCheck.Checked = true;
		filterPositionCheck.CheckState = CheckState.Checked;
		filterPositionCheck.Location = new Point(303, 11);
		filterPositionCheck.Name = StringTable.GetString(-1790059676);
		filterPositionCheck.Size = new Size(162, 19);
		filterPositionCheck.TabIndex = 9;
		filterPositionCheck.Text = StringTable.GetString(-1790301005);
		filterPositionCheck.CheckedChanged += new EventHandler(FilterPositions);
		filterDepartmentCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		filterDepartmentCheck.AutoSize = true;
		filterDepartmentCheck.Checked = true;
		filterDepartmentCheck.CheckState = CheckState.Checked;
		filterDepartmentCheck.Location = new Point(303, 61);
		filterDepartmentCheck.Name = StringTable.GetString(-1790120763);
		filterDepartmentCheck.Size = new Size(162, 19);
		filterDepartmentCheck.TabIndex = 13;
		filterDepartmentCheck.Text = StringTable.GetString(-1790301005);
		filterDepartmentCheck.CheckedChanged += new EventHandler(FilterDepartments);
		filterRoomCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		filterRoomCheck.AutoSize = true;
		filterRoomCheck.Checked = true;
		filterRoomCheck.CheckState = CheckState.Checked;
		filterRoomCheck.Location = new Point(303, 113);
		filterRoomCheck.Name = StringTable.GetString(-1790120282);
		filterRoomCheck.Size = new Size(162, 19);
		filterRoomCheck.TabIndex = 17;
		filterRoomCheck.Text = StringTable.GetString(-1790301005);
		filterRoomCheck.CheckedChanged += new EventHandler(FilterRooms);
		moreButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		moreButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
		moreButton.Image = LocalizedResources.GetBitmap200();
		moreButton.Location = new Point(339, 356);
		moreButton.Name = StringTable.GetString(-1790178296);
		moreButton.Size = new Size(24, 24);
		moreButton.TabIndex = 46;
		moreButton.TextAlign = ContentAlignment.MiddleRight;
		moreButton.UseVisualStyleBackColor = true;
		moreButton.Click += new EventHandler(MoreButton_Click);
		lookupIcon.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		lookupIcon.Image = LocalizedResources.GetBitmap24();
		lookupIcon.Location = new Point(183, 340);
		lookupIcon.Name = StringTable.GetString(-1790178276);
		lookupIcon.Size = new Size(16, 16);
		lookupIcon.TabIndex = 99;
		lookupIcon.TabStop = false;
		createCodeMenuItem.Name = StringTable.GetString(-1790126110);
		createCodeMenuItem.Size = new Size(342, 22);
		createCodeMenuItem.Text = StringTable.GetString(-1790059708);
		createCodeMenuItem.Click += new EventHandler(CreateCodeMenuItem_Click);
		randomCodeMenuItem.Name = StringTable.GetString(-1790126359);
		randomCodeMenuItem.Size = new Size(342, 22);
		randomCodeMenuItem.Text = StringTable.GetString(-1790126397);
		randomCodeMenuItem.Click += new EventHandler(RandomCodeMenuItem_Click);
		nextCodeMenuItem.Name = StringTable.GetString(-1790126236);
		nextCodeMenuItem.Size = new Size(342, 22);
		nextCodeMenuItem.Text = StringTable.GetString(-1790126272);
		nextCodeMenuItem.Click += new EventHandler(NextCodeMenuItem_Click);
		codeMenu.Items.AddRange(new ToolStripItem[3] { createCodeMenuItem, nextCodeMenuItem, randomCodeMenuItem });
		codeMenu.Name = StringTable.GetString(-1790126192);
		codeMenu.ShowImageMargin = false;
		codeMenu.ShowItemToolTips = false;
		codeMenu.Size = new Size(343, 70);
		numberBox.AcceptsReturn = true;
		numberBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		numberBox.SetInitialText(null);
		numberBox.SetForceHidden(false);
		numberBox.Location = new Point(183, 358);
		numberBox.MaxLength = 13;
		numberBox.Name = StringTable.GetString(-1790178249);
		numberBox.SetDataKey(StringTable.GetString(-1790395179));
		numberBox.Size = new Size(150, 21);
		numberBox.TabIndex = 45;
		numberBox.TextChanged += (sender, args) =>
		{
			CheckNumber();
		};
		numberBox.KeyPress += new KeyPressEventHandler(NumberBox_KeyPress);
		departmentBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		departmentBox.BackColor = Color.White;
		departmentBox.DrawMode = DrawMode.OwnerDrawFixed;
		departmentBox.DropDownWidth = 282;
		departmentBox.FormattingEnabled = true;
		departmentBox.Location = new Point(183, 80);
		departmentBox.Margin = new Padding(0);
		departmentBox.MaxDropDownItems = 20;
		departmentBox.Name = StringTable.GetString(-1790120205);
		departmentBox.Size = new Size(282, 22);
		departmentBox.TabIndex = 14;
		positionBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		positionBox.BackColor = Color.White;
		positionBox.DrawMode = DrawMode.OwnerDrawFixed;
		positionBox.DropDownWidth = 282;
		positionBox.FormattingEnabled = true;
		positionBox.Location = new Point(183, 30);
		positionBox.Margin = new Padding(0);
		positionBox.MaxDropDownItems = 20;
		positionBox.Name = StringTable.GetString(-1790059803);
		positionBox.Size = new Size(282, 22);
		positionBox.TabIndex = 10;
		notesBox.AcceptsReturn = true;
		notesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		notesBox.SetInitialText(null);
		notesBox.SetForceHidden(false);
		notesBox.Location = new Point(13, 235);
		notesBox.MaxLength = 1000;
		notesBox.Multiline = true;
		notesBox.Name = StringTable.GetString(-1790274833);
		notesBox.SetDataKey(StringTable.GetString(-1790397200));
		notesBox.ScrollBars = ScrollBars.Vertical;
		notesBox.Size = new Size(838, 95);
		notesBox.TabIndex = 41;
		roomBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		roomBox.TableName = StringTable.GetString(-1790059781);
		roomBox.HasEmptyEntry = true;
		roomBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
		roomBox.GroupColumn = StringTable.GetString(-1790300353);
		roomBox.ValueColumn = StringTable.GetString(-1790399220);
		roomBox.SelectedId = 0L;
		roomBox.IsRequired = true;
		roomBox.Location = new Point(183, 131);
		roomBox.Margin = new Padding(0);
		roomBox.Name = StringTable.GetString(-1790120085);
		roomBox.TextColumn = StringTable.GetString(-1790120067);
		roomBox.FieldName = StringTable.GetString(-1790379565);
		roomBox.Size = new Size(282, 23);
		roomBox.TabIndex = 18;
		contactBox.AcceptsReturn = true;
		contactBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		contactBox.SetInitialText(null);
		contactBox.SetForceHidden(false);
		contactBox.Location = new Point(681, 180);
		contactBox.MaxLength = 50;
		contactBox.Name = StringTable.GetString(-1790062130);
		contactBox.SetDataKey(StringTable.GetString(-1790366195));
		contactBox.Size = new Size(170, 21);
		contactBox.TabIndex = 39;
		mobileBox.AcceptsReturn = true;
		mobileBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		mobileBox.SetInitialText(null);
		mobileBox.SetForceHidden(false);
		mobileBox.Location = new Point(681, 131);
		mobileBox.MaxLength = 50;
		mobileBox.Name = StringTable.GetString(-1790106187);
		mobileBox.SetDataKey(StringTable.GetString(-1790264330));
		mobileBox.Size = new Size(170, 21);
		mobileBox.TabIndex = 37;
		extensionBox.AcceptsReturn = true;
		extensionBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		extensionBox.SetInitialText(null);
		extensionBox.SetForceHidden(false);
		extensionBox.Location = new Point(513, 131);
		extensionBox.MaxLength = 50;
		extensionBox.Name = StringTable.GetString(-1790106236);
		extensionBox.SetDataKey(StringTable.GetString(-1790264433));
		extensionBox.Size = new Size(150, 21);
		extensionBox.TabIndex = 29;
		lastNameBox.AcceptsReturn = true;
		lastNameBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		lastNameBox.SetInitialText(null);
		lastNameBox.SetForceHidden(false);
		lastNameBox.Location = new Point(681, 30);
		lastNameBox.MaxLength = 50;
		lastNameBox.Name = StringTable.GetString(-1790106211);
		lastNameBox.SetDataKey(StringTable.GetString(-1790264351));
		lastNameBox.Size = new Size(170, 21);
		lastNameBox.TabIndex = 33;
		firstNameBox.AcceptsReturn = true;
		firstNameBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		firstNameBox.SetInitialText(null);
		firstNameBox.SetForceHidden(false);
		firstNameBox.Location = new Point(513, 30);
		firstNameBox.MaxLength = 50;
		firstNameBox.Name = StringTable.GetString(-1790106134);
		firstNameBox.SetDataKey(StringTable.GetString(-1790264404));
		firstNameBox.Size = new Size(150, 21);
		firstNameBox.TabIndex = 25;
		middleNameBox.AcceptsReturn = true;
		middleNameBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		middleNameBox.SetInitialText(null);
		middleNameBox.SetForceHidden(false);
		middleNameBox.Location = new Point(681, 80);
		middleNameBox.MaxLength = 50;
		middleNameBox.Name = StringTable.GetString(-1790106175);
		middleNameBox.SetDataKey(StringTable.GetString(-1790264341));
		middleNameBox.Size = new Size(170, 21);
		middleNameBox.TabIndex = 35;
		positionCodeBox.AcceptsReturn = true;
		positionCodeBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		positionCodeBox.SetInitialText(null);
		positionCodeBox.SetForceHidden(false);
		positionCodeBox.Location = new Point(513, 180);
		positionCodeBox.MaxLength = 50;
		positionCodeBox.Name = StringTable.GetString(-1790062283);
		positionCodeBox.SetDataKey(StringTable.GetString(-1790267439));
		positionCodeBox.Size = new Size(150, 21);
		positionCodeBox.TabIndex = 31;
		phoneBox.AcceptsReturn = true;
		phoneBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		phoneBox.SetInitialText(null);
		phoneBox.SetForceHidden(false);
		phoneBox.Location = new Point(13, 358);
		phoneBox.MaxLength = 10;
		phoneBox.Name = StringTable.GetString(-1790106157);
		phoneBox.SetDataKey(StringTable.GetString(-1790264382));
		phoneBox.Size = new Size(150, 21);
		phoneBox.TabIndex = 43;
		patronymicBox.AcceptsReturn = true;
		patronymicBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		patronymicBox.SetInitialText(null);
		patronymicBox.SetForceHidden(false);
		patronymicBox.Location = new Point(513, 80);
		patronymicBox.MaxLength = 50;
		patronymicBox.Name = StringTable.GetString(-1790106330);
		patronymicBox.SetDataKey(StringTable.GetString(-1790264388));
		patronymicBox.Size = new Size(150, 21);
		patronymicBox.TabIndex = 27;
		shortNameBox.AcceptsReturn = true;
		shortNameBox.SetInitialText(null);
		shortNameBox.SetForceHidden(false);
		shortNameBox.Location = new Point(13, 131);
		shortNameBox.MaxLength = 50;
		shortNameBox.Name = StringTable.GetString(-1790062334);
		shortNameBox.SetDataKey(StringTable.GetString(-1790267421));
		shortNameBox.Size = new Size(150, 21);
		shortNameBox.TabIndex = 5;
		shortNameBox.TextChanged += new EventHandler(ShortNameBox_TextChanged);
		parentCodeBox.AcceptsReturn = true;
		parentCodeBox.BackColor = Color.FromArgb(225, 240, 255);
		parentCodeBox.SetInitialText(null);
		parentCodeBox.SetForceHidden(false);
		parentCodeBox.SetRequired(true);
		parentCodeBox.Location = new Point(13, 80);
		parentCodeBox.MaxLength = 50;
		parentCodeBox.Name = StringTable.GetString(-1790062312);
		parentCodeBox.SetDataKey(StringTable.GetString(-1790267501));
		parentCodeBox.Size = new Size(150, 21);
		parentCodeBox.TabIndex = 3;
		parentCodeBox.TextChanged += (sender, args) =>
		{
			UpdateDuplicateHighlight();
		};
		codeBox.AcceptsReturn = true;
		codeBox.SetInitialText(null);
		codeBox.SetForceHidden(false);
		codeBox.Location = new Point(13, 30);
		codeBox.MaxLength = 50;
		codeBox.Name = StringTable.GetString(-1790062225);
		codeBox.SetDataKey(StringTable.GetString(-1790267406));
		codeBox.Size = new Size(150, 21);
		codeBox.TabIndex = 1;
		codeBox.TextChanged += new EventHandler(CodeBox_TextChanged);
		AutoScaleDimensions = new SizeF(7f, 15f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(864, 390);
		Controls.Add(label20);
		Controls.Add(numberBox);
		Controls.Add(label);
		Controls.Add(startDatePicker);
		Controls.Add(moreButton);
		Controls.Add(roomPickButton);
		Controls.Add(departmentPickButton);
		Controls.Add(departmentBox);
		Controls.Add(positionPickButton);
		Controls.Add(positionBox);
		Controls.Add(label2);
		Controls.Add(label3);
		Controls.Add(lookupIcon);
		Controls.Add(infoIcon1);
		Controls.Add(infoIcon2);
		Controls.Add(infoIcon3);
		Controls.Add(infoIcon4);
		Controls.Add(infoIcon5);
		Controls.Add(infoIcon6);
		Controls.Add(infoIcon7);
		Controls.Add(infoIcon8);
		Controls.Add(infoIcon9);
		Controls.Add(infoIcon10);
		Controls.Add(infoIcon11);
		Controls.Add(notesBox);
		Controls.Add(label4);
		Controls.Add(label5);
		Controls.Add(endDatePicker);
		Controls.Add(label6);
		Controls.Add(roomBox);
		Controls.Add(label7);
		Controls.Add(contactBox);
		Controls.Add(label8);
		Controls.Add(label9);
		Controls.Add(mobileBox);
		Controls.Add(label10);
		Controls.Add(extensionBox);
		Controls.Add(label11);
		Controls.Add(lastNameBox);
		Controls.Add(label12);
		Controls.Add(label13);
		Controls.Add(label14);
		Controls.Add(firstNameBox);
		Controls.Add(label15);
		Controls.Add(middleNameBox);
		Controls.Add(positionCodeBox);
		Controls.Add(phoneBox);
		Controls.Add(patronymicBox);
		Controls.Add(label16);
		Controls.Add(shortNameBox);
		Controls.Add(label17);
		Controls.Add(parentCodeBox);
		Controls.Add(label18);
		Controls.Add(codeBox);
		Controls.Add(label19);
		Controls.Add(optionalDatePicker);
		Controls.Add(saveButton);
		Controls.Add(cancelButton);
		Controls.Add(filterRoomCheck);
		Controls.Add(filterDepartmentCheck);
		Controls.Add(filterPositionCheck);
		Font = new Font(StringTable.GetString(-1790406819), 9f);
		Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
		MaximizeBox = false;
		MinimizeBox = false;
		MinimumSize = new Size(831, 418);
		Name = StringTable.GetString(-1790106308);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.Manual;
		Text = StringTable.GetString(-1790376313);
		Load += new EventHandler(RecordEditForm_Load);
		AddShortcutPressed(new ShortcutPressedHandler(SaveButton_Click));
		((ISupportInitialize)infoIcon1).EndInit();
		((ISupportInitialize)infoIcon2).EndInit();
		((ISupportInitialize)infoIcon3).EndInit();
		((ISupportInitialize)infoIcon4).EndInit();
		((ISupportInitialize)infoIcon5).EndInit();
		((ISupportInitialize)infoIcon6).EndInit();
		((ISupportInitialize)infoIcon7).EndInit();
		((ISupportInitialize)infoIcon8).EndInit();
		((ISupportInitialize)infoIcon9).EndInit();
		((ISupportInitialize)infoIcon10).EndInit();
		((ISupportInitialize)infoIcon11).EndInit();
		((ISupportInitialize)lookupIcon).EndInit();
		codeMenu.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}

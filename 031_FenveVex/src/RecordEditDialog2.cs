/*
 * A modal dialog that creates, edits or copies one Record3 entry: a key picked in a combo box,
 * notes, a base date and six optional milestone dates. On load, Form_Read takes recordId and
 * copyMode from the caller-filled Record bag and binds the combo, then Form_Default fills the
 * controls from defaults or the stored entry. Form_Read must run first, since Form_Default reads
 * both flags and sets keys on the bound combo. In copy mode the loaded entry gets a new id and
 * recordId drops to zero, so saving inserts a new row. sourceId keeps the copied entry's id so
 * Form_Write can duplicate its related item rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

public sealed class RecordEditDialog2 : PersistentForm
{
	/// <summary>
	/// Zero means a new entry, and also a copy once Form_Default has run; any other value is the id
	/// to load and later update.
	/// </summary>
	private long recordId = 0L;

	private bool copyMode = false;

	/// <summary>
	/// Id of the entry being copied; Form_Default resets it to zero, and it is set only in copy
	/// mode.
	/// </summary>
	private long sourceId = 0L;

	internal PictureBox IconBox;
	internal DateTimePicker SixthMilestonePicker;
	internal DateTimePicker FifthMilestonePicker;
	internal DateTimePicker ThirdMilestonePicker;
	internal DateTimePicker FourthMilestonePicker;
	internal DateTimePicker SecondMilestonePicker;
	internal DateTimePicker FirstMilestonePicker;
	internal Button OpenOptionsButton;
	internal SelectionComboBox EntryComboBox;
	internal Label TitleLabel;
	internal ValidatedTextBox2 NotesTextBox;
	internal Label BaseDateLabel;
	internal Label FirstLabel;
	internal Label SixthLabel;
	internal Label FifthLabel;
	internal Label ThirdLabel;
	internal Label FourthLabel;
	internal Label SecondLabel;
	internal Label NotesLabel;
	private DateTimePicker BaseDatePicker;
	internal Button SaveButton;
	internal Button DismissButton;

	/// <summary>
	/// Filled by the caller before the dialog is shown; Form_Read and Form_Default read the record
	/// id, copy flag, default key and default base date from it.
	/// </summary>
	public PropertyBag Record = new PropertyBag();

	/// <summary>
	/// The entry that is loaded, edited and then written back with Save or Update.
	/// </summary>
	private Record3 entry = new Record3();

	private IContainer components = null;

	public RecordEditDialog2()
	{
		InitializeComponent();
		// Attaches the form's persisted state to the main connection under the current user id.
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
	}

	private void RecordEditDialog2_Load(object sender, EventArgs e)
	{
		// Places the dialog at the position ControlHelpers computes from the current mouse
		// position.
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		Form_Read();
		Form_Default();
	}

	private void Form_Read()
	{
		recordId = ValueConverter.ToInt64(Record.Get(StringTable.GetString(-1790397433)), 0L);
		copyMode = ValueConverter.ToBool(Record.Get(StringTable.GetString(-1790379545)));
		string firstQuery = StringTable.GetString(-1790137815);
		string secondQuery = StringTable.GetString(-1790137735);
		string thirdQuery = StringTable.GetString(-1790137735);
		// Picks one of the three query strings according to the database provider kind.
		string query = TemplateText.SelectByFormat(DBIO.ProviderKind, firstQuery, secondQuery, thirdQuery);
		EntryComboBox.Bind(ref DBIO.MainConnection, query, true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

		// A new record and a copy share the first title; only editing an existing record gets the
		// second.
		if (recordId == 0L || copyMode)
		{
			this.Text = StringTable.GetString(-1790134901);
		}
		else
		{
			this.Text = StringTable.GetString(-1790134820);
		}

		NotesTextBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 2000L);
		// Gives every milestone picker today's date, so a picker left unchecked by Form_Default
		// still shows today when the user ticks it.
		FirstMilestonePicker.Value = DateTime.Today;
		SecondMilestonePicker.Value = DateTime.Today;
		ThirdMilestonePicker.Value = DateTime.Today;
		FourthMilestonePicker.Value = DateTime.Today;
		FifthMilestonePicker.Value = DateTime.Today;
		SixthMilestonePicker.Value = DateTime.Today;

		// Without this condition the dialog still opens and shows data, but saving is blocked.
		if (!MovementReports.IsOpen(9L)) SaveButton.Enabled = false;
	}

	/// <summary>
	/// A null date unticks the picker and leaves its current Value as it is; a date ticks it and
	/// shows that date.
	/// </summary>
	private void SetPickerValue(ref DateTimePicker picker, DateTime? value)
	{
		if (!value.HasValue)
		{
			picker.Checked = false;
			return;
		}

		picker.Checked = true;
		picker.Value = value.Value;
	}

	private void Form_Default()
	{
		sourceId = 0L;
		// New record: the combo key and base date come from Record, with today as the base date
		// when Record has no value for that key, and all milestones start unticked.
		if (recordId == 0L)
		{
			EntryComboBox.SetCurrentKey(ValueConverter.ToInt64(Record.Get(StringTable.GetString(-1790379693)), 0L));
			BaseDatePicker.Value = ((Record.Get(StringTable.GetString(-1790379590)) == null) ? DateTime.Today : ValueConverter.ToNullableDateTime(Record.Get(StringTable.GetString(-1790379590))).Value);
			FirstMilestonePicker.Checked = false;
			SecondMilestonePicker.Checked = false;
			ThirdMilestonePicker.Checked = false;
			FourthMilestonePicker.Checked = false;
			FifthMilestonePicker.Checked = false;
			SixthMilestonePicker.Checked = false;
			return;
		}
		// Loads the stored entry; each of the six nullable milestone dates ticks or unticks its
		// picker.
		entry.Load(recordId);
		EntryComboBox.SetCurrentKey(entry.Amount);
		BaseDatePicker.Value = entry.Date;
		NotesTextBox.ResetValue(entry.Description);
		SetPickerValue(ref FirstMilestonePicker, entry.StartDate);
		SetPickerValue(ref SecondMilestonePicker, entry.EndDate);
		SetPickerValue(ref ThirdMilestonePicker, entry.ReviewDate);
		SetPickerValue(ref FourthMilestonePicker, entry.ApprovalDate);
		SetPickerValue(ref FifthMilestonePicker, entry.ClosingDate);
		SetPickerValue(ref SixthMilestonePicker, entry.ArchiveDate);
		if (copyMode)
		{
			sourceId = entry.Id;
			// Copy mode: the new id is taken here, before saving, and recordId becomes zero so
			// SaveButton_Click inserts instead of updating.
			entry.Id = Record3.NextIdForUpdate();
			recordId = 0L;
		}
	}

	/// <summary>
	/// Fails only when later is strictly earlier than earlier, so equal values pass. The comparison
	/// uses the full DateTime values, time of day included.
	/// </summary>
	private bool CheckNotBefore(ref DateTimePicker later, ref DateTimePicker earlier, string message)
	{
		if (later.Value < earlier.Value)
		{
			MessageService.ShowError(message);
			return false;
		}
		return true;
	}

	private bool ValidateFirstDate()
	{
		if (!FirstMilestonePicker.Checked)
		{
			return true;
		}
		// An unticked milestone is never checked. A ticked one is compared against the nearest
		// earlier ticked milestone, or against the base date when none is ticked.
		return CheckNotBefore(ref FirstMilestonePicker, ref BaseDatePicker, StringTable.GetString(-1790134913));
	}

	private bool ValidateSecondDate()
	{
		if (!SecondMilestonePicker.Checked)
		{
			return true;
		}
		if (FirstMilestonePicker.Checked)
		{
			return CheckNotBefore(ref SecondMilestonePicker, ref FirstMilestonePicker, StringTable.GetString(-1790135084));
		}
		return CheckNotBefore(ref SecondMilestonePicker, ref BaseDatePicker, StringTable.GetString(-1790134359));
	}

	private bool ValidateThirdDate()
	{
		if (!ThirdMilestonePicker.Checked)
		{
			return true;
		}
		// Example: base date 1 March, first milestone unticked, second 10 March, third 5 March.
		// The third is compared with the second and fails, and the message for that pair is shown.
		if (SecondMilestonePicker.Checked)
		{
			return CheckNotBefore(ref ThirdMilestonePicker, ref SecondMilestonePicker, StringTable.GetString(-1790134472));
		}
		if (FirstMilestonePicker.Checked)
		{
			return CheckNotBefore(ref ThirdMilestonePicker, ref FirstMilestonePicker, StringTable.GetString(-1790134595));
		}
		return CheckNotBefore(ref ThirdMilestonePicker, ref BaseDatePicker, StringTable.GetString(-1790134780));
	}

	private bool ValidateFourthDate()
	{
		if (!FourthMilestonePicker.Checked)
		{
			return true;
		}
		if (ThirdMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FourthMilestonePicker, ref ThirdMilestonePicker, StringTable.GetString(-1790135923));
		}
		if (SecondMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FourthMilestonePicker, ref SecondMilestonePicker, StringTable.GetString(-1790135968));
		}
		if (FirstMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FourthMilestonePicker, ref FirstMilestonePicker, StringTable.GetString(-1790136127));
		}
		return CheckNotBefore(ref FourthMilestonePicker, ref BaseDatePicker, StringTable.GetString(-1790135388));
	}

	private bool ValidateFifthDate()
	{
		if (!FifthMilestonePicker.Checked)
		{
			return true;
		}
		if (FourthMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FifthMilestonePicker, ref FourthMilestonePicker, StringTable.GetString(-1790135543));
		}
		if (ThirdMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FifthMilestonePicker, ref ThirdMilestonePicker, StringTable.GetString(-1790135572));
		}
		if (SecondMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FifthMilestonePicker, ref SecondMilestonePicker, StringTable.GetString(-1790135689));
		}
		if (FirstMilestonePicker.Checked)
		{
			return CheckNotBefore(ref FifthMilestonePicker, ref FirstMilestonePicker, StringTable.GetString(-1790132792));
		}
		return CheckNotBefore(ref FifthMilestonePicker, ref BaseDatePicker, StringTable.GetString(-1790133085));
	}

	private bool ValidateSixthDate()
	{
		if (!SixthMilestonePicker.Checked)
		{
			return true;
		}
		if (FifthMilestonePicker.Checked)
		{
			return CheckNotBefore(ref SixthMilestonePicker, ref FifthMilestonePicker, StringTable.GetString(-1790133192));
		}
		if (FourthMilestonePicker.Checked)
		{
			return CheckNotBefore(ref SixthMilestonePicker, ref FourthMilestonePicker, StringTable.GetString(-1790132293));
		}
		if (ThirdMilestonePicker.Checked)
		{
			return CheckNotBefore(ref SixthMilestonePicker, ref ThirdMilestonePicker, StringTable.GetString(-1790132474));
		}
		if (SecondMilestonePicker.Checked)
		{
			return CheckNotBefore(ref SixthMilestonePicker, ref SecondMilestonePicker, StringTable.GetString(-1790132551));
		}
		if (FirstMilestonePicker.Checked)
		{
			return CheckNotBefore(ref SixthMilestonePicker, ref FirstMilestonePicker, StringTable.GetString(-1790132686));
		}
		return CheckNotBefore(ref SixthMilestonePicker, ref BaseDatePicker, StringTable.GetString(-1790133835));
	}

	private bool ValidateNoLaterEntries()
	{
		// Counts rows that match a filter built by joining recordId, the selected key and the base
		// date, formatted for the provider. Any count above zero blocks the save.
		long num = DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790393228), StringTable.GetString(-1790350060) + recordId.ToString() + StringTable.GetString(-1790269070) + EntryComboBox.GetSelectedKey().ToString() + StringTable.GetString(-1790133966) + TemplateText.FormatDateOnly(BaseDatePicker.Value, DBIO.ProviderKind), true);
		if (num > 0L)
		{
			MessageService.ShowError(StringTable.GetString(-1790134005));
			return false;
		}
		return true;
	}

	private bool ValidateAll()
	{
		// Checks stop at the first failure, so the user sees one error message at a time. The
		// database check runs before the milestone checks.
		if (!ValidateNoLaterEntries())
		{
			return false;
		}
		if (!ValidateFirstDate())
		{
			return false;
		}
		if (!ValidateSecondDate())
		{
			return false;
		}
		if (!ValidateThirdDate())
		{
			return false;
		}
		if (!ValidateFourthDate())
		{
			return false;
		}
		if (!ValidateFifthDate())
		{
			return false;
		}
		if (!ValidateSixthDate())
		{
			return false;
		}
		return true;
	}

	private void Form_Write()
	{
		// Reads the rows tied to the copied entry. For each row it saves a new ItemRecord linked
		// to the new entry's id and copies three values, with 0 or 0.0 when a value can't be
		// converted.
		PropertyBag[] array = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790134068) + sourceId.ToString(), true, true);
		for (int i = 0; i < array.Length; i++)
		{
			ItemRecord item = new ItemRecord();
			item.Rate = ValueConverter.ToDouble(array[i].Get(StringTable.GetString(-1790321886)), 0.0);
			item.Quantity = entry.Id;
			item.Cost = ValueConverter.ToInt64(array[i].Get(StringTable.GetString(-1790398552)), 0L);
			item.Level = ValueConverter.ToInt64(array[i].Get(StringTable.GetString(-1790426014)), 0L);
			item.SaveRecord();
		}
	}

	private void SaveButton_Click(object sender, EventArgs e)
	{
		// This handler is also registered as the form's shortcut handler, so the Enabled check is
		// needed to block the shortcut when the button is disabled.
		if (!MovementReports.IsOpen(9L) || !SaveButton.Enabled)
		{
			return;
		}
		if (!EntryComboBox.ValidateSelection())
		{
			return;
		}
		if (!ValidateAll())
		{
			return;
		}
		// The six milestone dates are stored as null for every unticked picker.
		entry.Amount = EntryComboBox.GetSelectedKey();
		entry.Description = NotesTextBox.Text;
		entry.Date = BaseDatePicker.Value;
		entry.StartDate = (FirstMilestonePicker.Checked ? new DateTime?(FirstMilestonePicker.Value) : null);
		entry.EndDate = (SecondMilestonePicker.Checked ? new DateTime?(SecondMilestonePicker.Value) : null);
		entry.ReviewDate = (ThirdMilestonePicker.Checked ? new DateTime?(ThirdMilestonePicker.Value) : null);
		entry.ApprovalDate = (FourthMilestonePicker.Checked ? new DateTime?(FourthMilestonePicker.Value) : null);
		entry.ClosingDate = (FifthMilestonePicker.Checked ? new DateTime?(FifthMilestonePicker.Value) : null);
		entry.ArchiveDate = (SixthMilestonePicker.Checked ? new DateTime?(SixthMilestonePicker.Value) : null);
		// A zero recordId, which copy mode also produces, inserts the entry; otherwise the
		// existing row is updated.
		if (recordId == 0L)
		{
			entry.Save();
		}
		else
		{
			entry.Update();
		}
		// Related rows are copied only after the entry is saved, so the new entry id already
		// exists when they are written.
		if (copyMode)
		{
			Form_Write();
		}
		DialogResult = DialogResult.OK;
		Close();
	}

	private void OpenOptionsButton_Click(object sender, EventArgs e)
	{
		RecordEditDialog7 dialog = new RecordEditDialog7();
		// Opens the other dialog with one config flag set. Only an OK result reloads the combo and
		// selects the key returned by DBIO.GetPreviousOrderValue.
		dialog.Config.Set(StringTable.GetString(-1790271298), true);
		dialog.ShowDialog();
		if (dialog.DialogResult != DialogResult.OK)
		{
			return;
		}
		EntryComboBox.Reload(string.Empty);
		EntryComboBox.SelectKey(DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379682), StringTable.GetString(-1790399220), string.Empty));
	}

	protected override void Dispose(bool disposing)
	{
		// Disposes the designer container, and with it the combo and text box created with it,
		// before the base form cleans up.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and lays out the controls. The milestone pickers show checkboxes, and the ticked
	/// state of each is what marks its date as set.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditDialog2));
		IconBox = new PictureBox();
		SixthMilestonePicker = new DateTimePicker();
		FifthMilestonePicker = new DateTimePicker();
		ThirdMilestonePicker = new DateTimePicker();
		FourthMilestonePicker = new DateTimePicker();
		SecondMilestonePicker = new DateTimePicker();
		FirstMilestonePicker = new DateTimePicker();
		OpenOptionsButton = new Button();
		EntryComboBox = new SelectionComboBox(components);
		TitleLabel = new Label();
		NotesTextBox = new ValidatedTextBox2(components);
		BaseDateLabel = new Label();
		FirstLabel = new Label();
		SixthLabel = new Label();
		FifthLabel = new Label();
		ThirdLabel = new Label();
		FourthLabel = new Label();
		SecondLabel = new Label();
		NotesLabel = new Label();
		BaseDatePicker = new DateTimePicker();
		SaveButton = new Button();
		DismissButton = new Button();
		((ISupportInitialize)IconBox).BeginInit();
		this.SuspendLayout();

		IconBox.BackgroundImage = (Image)resources.GetObject(StringTable.GetString(-1790134210));
		IconBox.Location = new Point(14, 9);
		IconBox.Name = StringTable.GetString(-1790134176);
		IconBox.Size = new Size(16, 16);
		IconBox.TabIndex = 64;
		IconBox.TabStop = false;

		SixthMilestonePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		SixthMilestonePicker.CustomFormat = StringTable.GetString(-1790341502);
		SixthMilestonePicker.Format = DateTimePickerFormat.Custom;
		SixthMilestonePicker.Location = new Point(336, 131);
		SixthMilestonePicker.Name = StringTable.GetString(-1790134158);
		SixthMilestonePicker.ShowCheckBox = true;
		SixthMilestonePicker.Size = new Size(165, 21);
		SixthMilestonePicker.TabIndex = 60;

		FifthMilestonePicker.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		FifthMilestonePicker.CustomFormat = StringTable.GetString(-1790341502);
		FifthMilestonePicker.Format = DateTimePickerFormat.Custom;
		FifthMilestonePicker.Location = new Point(337, 81);
		FifthMilestonePicker.Name = StringTable.GetString(-1790134198);
		FifthMilestonePicker.ShowCheckBox = true;
		FifthMilestonePicker.Size = new Size(165, 21);
		FifthMilestonePicker.TabIndex = 59;

		ThirdMilestonePicker.CustomFormat = StringTable.GetString(-1790341502);
		ThirdMilestonePicker.Format = DateTimePickerFormat.Custom;
		ThirdMilestonePicker.Location = new Point(179, 81);
		ThirdMilestonePicker.Name = StringTable.GetString(-1790133333);
		ThirdMilestonePicker.ShowCheckBox = true;
		ThirdMilestonePicker.Size = new Size(143, 21);
		ThirdMilestonePicker.TabIndex = 58;

		FourthMilestonePicker.CustomFormat = StringTable.GetString(-1790341502);
		FourthMilestonePicker.Format = DateTimePickerFormat.Custom;
		FourthMilestonePicker.Location = new Point(179, 131);
		FourthMilestonePicker.Name = StringTable.GetString(-1790133376);
		FourthMilestonePicker.ShowCheckBox = true;
		FourthMilestonePicker.Size = new Size(143, 21);
		FourthMilestonePicker.TabIndex = 63;

		SecondMilestonePicker.CustomFormat = StringTable.GetString(-1790341502);
		SecondMilestonePicker.Format = DateTimePickerFormat.Custom;
		SecondMilestonePicker.Location = new Point(14, 131);
		SecondMilestonePicker.Name = StringTable.GetString(-1790133346);
		SecondMilestonePicker.ShowCheckBox = true;
		SecondMilestonePicker.Size = new Size(149, 21);
		SecondMilestonePicker.TabIndex = 62;

		FirstMilestonePicker.CustomFormat = StringTable.GetString(-1790341502);
		FirstMilestonePicker.Format = DateTimePickerFormat.Custom;
		FirstMilestonePicker.Location = new Point(14, 81);
		FirstMilestonePicker.Name = StringTable.GetString(-1790133255);
		FirstMilestonePicker.ShowCheckBox = true;
		FirstMilestonePicker.Size = new Size(149, 21);
		FirstMilestonePicker.TabIndex = 61;

		OpenOptionsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		OpenOptionsButton.Font = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		OpenOptionsButton.Image = (Image)LocalizedResources.GetBitmap133();
		OpenOptionsButton.Location = new Point(477, 25);
		OpenOptionsButton.Name = StringTable.GetString(-1790305584);
		OpenOptionsButton.Size = new Size(24, 24);
		OpenOptionsButton.TabIndex = 44;
		OpenOptionsButton.Click += new EventHandler(OpenOptionsButton_Click);

		EntryComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		EntryComboBox.BackColor = Color.White;
		EntryComboBox.DrawMode = DrawMode.OwnerDrawFixed;
		EntryComboBox.DropDownWidth = 458;
		EntryComboBox.FlatStyle = FlatStyle.Flat;
		EntryComboBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		EntryComboBox.SetRequiredFlag(false);
		EntryComboBox.Location = new Point(14, 26);
		EntryComboBox.Margin = new Padding(0);
		EntryComboBox.Name = StringTable.GetString(-1790305756);
		EntryComboBox.Size = new Size(458, 22);
		EntryComboBox.TabIndex = 43;

		TitleLabel.AutoSize = true;
		TitleLabel.Location = new Point(32, 9);
		TitleLabel.Name = StringTable.GetString(-1790305740);
		TitleLabel.Size = new Size(72, 15);
		TitleLabel.TabIndex = 42;
		TitleLabel.Text = StringTable.GetString(-1790139219);

		NotesTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		NotesTextBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		NotesTextBox.SetInitialText(null);
		NotesTextBox.SetRequired(false);
		NotesTextBox.Location = new Point(13, 184);
		NotesTextBox.Multiline = true;
		NotesTextBox.Name = StringTable.GetString(-1790274833);
		NotesTextBox.SetDataKey(string.Empty);
		NotesTextBox.ScrollBars = ScrollBars.Vertical;
		NotesTextBox.Size = new Size(489, 87);
		NotesTextBox.TabIndex = 53;

		BaseDateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		BaseDateLabel.AutoSize = true;
		BaseDateLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		BaseDateLabel.Location = new Point(12, 284);
		BaseDateLabel.Name = StringTable.GetString(-1790274876);
		BaseDateLabel.Size = new Size(124, 15);
		BaseDateLabel.TabIndex = 54;
		BaseDateLabel.Text = StringTable.GetString(-1790133291);

		FirstLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		FirstLabel.AutoSize = true;
		FirstLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		FirstLabel.Location = new Point(13, 64);
		FirstLabel.Name = StringTable.GetString(-1790303628);
		FirstLabel.Size = new Size(150, 15);
		FirstLabel.TabIndex = 46;
		FirstLabel.Text = StringTable.GetString(-1790133444);

		SixthLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		SixthLabel.AutoSize = true;
		SixthLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		SixthLabel.Location = new Point(334, 114);
		SixthLabel.Name = StringTable.GetString(-1790304322);
		SixthLabel.Size = new Size(88, 15);
		SixthLabel.TabIndex = 45;
		SixthLabel.Text = StringTable.GetString(-1790265852);

		FifthLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		FifthLabel.AutoSize = true;
		FifthLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		FifthLabel.Location = new Point(334, 64);
		FifthLabel.Name = StringTable.GetString(-1790300747);
		FifthLabel.Size = new Size(169, 15);
		FifthLabel.TabIndex = 47;
		FifthLabel.Text = StringTable.GetString(-1790265651);

		ThirdLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		ThirdLabel.AutoSize = true;
		ThirdLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		ThirdLabel.Location = new Point(178, 64);
		ThirdLabel.Name = StringTable.GetString(-1790305440);
		ThirdLabel.Size = new Size(49, 15);
		ThirdLabel.TabIndex = 48;
		ThirdLabel.Text = StringTable.GetString(-1790133393);

		FourthLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		FourthLabel.AutoSize = true;
		FourthLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		FourthLabel.Location = new Point(178, 114);
		FourthLabel.Name = StringTable.GetString(-1790300814);
		FourthLabel.Size = new Size(144, 15);
		FourthLabel.TabIndex = 51;
		FourthLabel.Text = StringTable.GetString(-1790133440);

		SecondLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		SecondLabel.AutoSize = true;
		SecondLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		SecondLabel.Location = new Point(13, 114);
		SecondLabel.Name = StringTable.GetString(-1790408532);
		SecondLabel.Size = new Size(117, 15);
		SecondLabel.TabIndex = 50;
		SecondLabel.Text = StringTable.GetString(-1790133583);

		NotesLabel.AutoSize = true;
		NotesLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
		NotesLabel.Location = new Point(10, 167);
		NotesLabel.Name = StringTable.GetString(-1790304407);
		NotesLabel.Size = new Size(80, 15);
		NotesLabel.TabIndex = 49;
		NotesLabel.Text = StringTable.GetString(-1790365255);

		BaseDatePicker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		BaseDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		BaseDatePicker.Format = DateTimePickerFormat.Custom;
		BaseDatePicker.Location = new Point(13, 301);
		BaseDatePicker.Name = StringTable.GetString(-1790260955);
		BaseDatePicker.Size = new Size(150, 21);
		BaseDatePicker.TabIndex = 55;

		SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		SaveButton.Location = new Point(336, 299);
		SaveButton.Name = StringTable.GetString(-1790274861);
		SaveButton.Size = new Size(80, 25);
		SaveButton.TabIndex = 56;
		SaveButton.Text = StringTable.GetString(-1790275037);
		SaveButton.Click += new EventHandler(SaveButton_Click);

		DismissButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		DismissButton.DialogResult = DialogResult.Cancel;
		DismissButton.Location = new Point(422, 299);
		DismissButton.Name = StringTable.GetString(-1790274567);
		DismissButton.Size = new Size(80, 25);
		DismissButton.TabIndex = 57;
		DismissButton.Text = StringTable.GetString(-1790274611);

		this.AutoScaleDimensions = new SizeF(7f, 15f);
		this.AutoScaleMode = AutoScaleMode.Font;
		CancelButton = DismissButton;
		ClientSize = new Size(513, 332);
		this.Controls.Add(IconBox);
		this.Controls.Add(SixthMilestonePicker);
		this.Controls.Add(FifthMilestonePicker);
		this.Controls.Add(ThirdMilestonePicker);
		this.Controls.Add(FourthMilestonePicker);
		this.Controls.Add(SecondMilestonePicker);
		this.Controls.Add(FirstMilestonePicker);
		this.Controls.Add(OpenOptionsButton);
		this.Controls.Add(EntryComboBox);
		this.Controls.Add(TitleLabel);
		this.Controls.Add(NotesTextBox);
		this.Controls.Add(BaseDateLabel);
		this.Controls.Add(FirstLabel);
		this.Controls.Add(SixthLabel);
		this.Controls.Add(FifthLabel);
		this.Controls.Add(ThirdLabel);
		this.Controls.Add(FourthLabel);
		this.Controls.Add(SecondLabel);
		this.Controls.Add(NotesLabel);
		this.Controls.Add(BaseDatePicker);
		this.Controls.Add(SaveButton);
		this.Controls.Add(DismissButton);
		this.Font = new Font(StringTable.GetString(-1790406819), 9f);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = StringTable.GetString(-1790133608);
		ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790133608);
		Load += new EventHandler(RecordEditDialog2_Load);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveButton_Click));
		((ISupportInitialize)IconBox).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}

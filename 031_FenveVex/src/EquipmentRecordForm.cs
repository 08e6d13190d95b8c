/*
 * Edits one equipment record held in an Invoice object; the id and a copy flag come from
 * settingsStore, set by the caller. An id of zero means a new record, and copy mode loads the
 * source record and then clears the id. FormLoad runs InitializeControls, then LoadRecord, then
 * UpdateCodesGroupVisibility. The second tab shows values from a record picked in historyCombo.
 * CompareField and ShowDifference compare those values with the matching current boxes, show diff
 * buttons and queue menu items in pendingDiffItems, which ShowDiffMenu and the copy handlers use.
 * SaveClick validates, writes the fields back, saves or updates, and relinks Contact rows.
 */
using ExtControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class EquipmentRecordForm : PersistentForm
{
	/// <summary>
	/// Set at the end of InitializeControls. The search handlers return early until then, so events
	/// raised while controls are still being set up do nothing.
	/// </summary>
	private bool isInitialized;
	/// <summary>
	/// Set at the end of LoadRecord. ModelSelectionChanged ignores selection events raised by the
	/// SetCurrentKey calls made during loading.
	/// </summary>
	private bool isLoaded;
	/// <summary>
	/// Zero means a new record. In copy mode LoadRecord resets it to zero after loading the source,
	/// so validation and SaveClick treat the copy as new.
	/// </summary>
	private long equipmentId;
	private bool isCopy;
	/// <summary>
	/// Read from settings in InitializeControls. Each flag shows or hides its code box, and when a
	/// box is hidden its value is neither validated nor written in SaveClick.
	/// </summary>
	private bool useSecondaryCode;
	private bool usePrimaryCode;
	/// <summary>
	/// The locked flags keep their code boxes read-only. They also drop those boxes' copy items
	/// from the diff menu and route them to EditCodes instead.
	/// </summary>
	private bool secondaryCodeLocked;
	private bool primaryCodeLocked;
	/// <summary>
	/// Index-aligned with currentBoxes and historyBoxes for 0 to 3 (secondary code, service name,
	/// code, primary code). CopyFromHistoryClick picks the box pair by an item's index here, so
	/// this order must match those lists.
	/// </summary>
	private List<ToolStripMenuItem> diffMenuItems;
	/// <summary>
	/// Menu items for fields that currently differ from the history record. ShowDifference adds to
	/// it, LoadHistoryValues clears it, and the copy handlers remove entries as values are copied.
	/// </summary>
	private List<ToolStripMenuItem> pendingDiffItems;
	/// <summary>
	/// Parallel to currentBoxes. Index i of each list is the same field on the history tab and on
	/// the main tab.
	/// </summary>
	private List<ValidatedTextBox2> historyBoxes;
	private List<ValidatedTextBox2> currentBoxes;
	/// <summary>
	/// Parallel to the box lists for 0 to 3. The model buttons at index 4 are handled by name in
	/// ShowDifference, not through the list.
	/// </summary>
	private List<Button> historyDiffButtons;
	private List<Button> currentDiffButtons;
	/// <summary>
	/// Items that belong to the diff button just clicked; ShowDiffMenu draws these in bold.
	/// </summary>
	private List<ToolStripMenuItem> highlightedItems;
	internal Button modelLookupButton;
	internal GroupBox modelGroup;
	internal SelectionComboBox modelCombo;
	internal ValidatedTextBox2 modelSearchBox;
	internal Label modelHintLabel;
	internal Label modelTitleLabel;
	internal CheckBox copyCheckBox;
	internal NullableDatePicker endDatePicker;
	internal Button contractorLookupButton;
	internal SelectionComboBox contractorCombo;
	internal Label historyHintLabel;
	internal Button historyButton;
	internal NullableDatePicker startDatePicker;
	internal ValidatedTextBox2 quantityBox;
	internal ValidatedTextBox2 codeBox;
	internal ValidatedTextBox2 inventoryNumberBox;
	internal ValidatedTextBox2 notesBox;
	internal ValidatedTextBox2 serviceNameBox;
	internal Button okButton;
	internal Button cancelButton;
	internal ValidatedTextBox2 serialNumberBox;
	internal Button serialMenuButton;
	internal PictureBox infoPictureBox;
	private ContextMenuStrip serialMenu;
	private ToolStripMenuItem serialFromInventoryItem;
	private ToolStripMenuItem nextSerialItem;
	private ToolStripMenuItem randomSerialItem;
	private GroupBox identificationGroup;
	private GroupBox contractGroup;
	private GroupBox codesGroup;
	internal ValidatedTextBox2 primaryCodeBox;
	internal ValidatedTextBox2 secondaryCodeBox;
	internal Button dateMenuButton;
	private Label secondaryCodeLabel;
	private Label primaryCodeLabel;
	private Label notesLabel;
	private ContextMenuStrip dateMenu;
	private ToolStripMenuItem dateMenuTitleItem;
	private ToolStripMenuItem addOneMonthItem;
	private ToolStripMenuItem addThreeMonthsItem;
	private ToolStripMenuItem addSixMonthsItem;
	private ToolStripMenuItem addOneYearItem;
	private ToolStripMenuItem addTwoYearsItem;
	private ToolStripMenuItem addThreeYearsItem;
	private ToolStripMenuItem addFiveYearsItem;
	private TabControl tabControl;
	private TabPage mainTab;
	private TabPage historyTab;
	internal Label historyLabel;
	internal ValidatedTextBox2 historySearchBox;
	internal SelectionComboBox historyCombo;
	private GroupBox historyGroup;
	private GroupBox historyCodesGroup;
	internal Label serviceNameLabel;
	internal Label serviceCaptionLabel;
	private GroupBox historyIdentificationGroup;
	internal Label lastServiceLabel;
	internal Label lastServiceCaptionLabel;
	private ValidatedTextBox2 historyPrimaryCodeBox;
	private ValidatedTextBox2 historyServiceNameBox;
	private ValidatedTextBox2 historyCodeBox;
	private ValidatedTextBox2 historySecondaryCodeBox;
	private Button historyPrimaryCodeDiffButton;
	private Button historySecondaryCodeDiffButton;
	private Button historyCodeDiffButton;
	private Button historyServiceNameDiffButton;
	private Button codeDiffButton;
	private Button serviceNameDiffButton;
	private Button secondaryCodeDiffButton;
	private Button primaryCodeDiffButton;
	private ContextMenuStrip diffMenu;
	private ToolStripMenuItem copySecondaryCodeItem;
	private ToolStripMenuItem copyAllItem;
	private ToolStripMenuItem copyServiceNameItem;
	private ToolStripMenuItem copyCodeItem;
	private ToolStripMenuItem copyPrimaryCodeItem;
	private ToolStripMenuItem editCodesItem;
	private Button modelDiffButton;
	private Button historyModelDiffButton;
	private ToolStripMenuItem selectHistoryModelItem;
	private ToolStripMenuItem updateHistoryModelItem;
	/// <summary>
	/// Input parameters the caller fills before showing the form. InitializeControls and LoadRecord
	/// read the id, the copy flag and defaults for a new record from it.
	/// </summary>
	public PropertyBag settingsStore = new PropertyBag();
	/// <summary>
	/// Replaced by a fresh Invoice in SaveClick when copying, so the loaded source object is not
	/// written back.
	/// </summary>
	private Invoice equipmentRecord = new Invoice();
	private System.ComponentModel.IContainer components = null;
	public EquipmentRecordForm()
	{
		InitializeComponent();
	}
	/// <summary>
	/// InitializeControls must run before LoadRecord, because loading uses the code flags and the
	/// parallel lists it builds. UpdateCodesGroupVisibility runs last because it depends on the
	/// model selected during loading.
	/// </summary>
	private void FormLoad(object sender, EventArgs e)
	{
		base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		InitializeControls();
		LoadRecord();
		UpdateCodesGroupVisibility();
	}
	private void InitializeControls()
	{
		// A missing or unparsable value becomes 0, which opens the form for a new record.
		equipmentId = ValueConverter.ToInt64(settingsStore.TryGet(StringTable.GetString(-1790397433)), 0L);
		isCopy = ValueConverter.ToBool(settingsStore.TryGet(StringTable.GetString(-1790379545)));
		// One caption is used for editing an existing record; the other is used for a new record
		// or a copy.
		base.Text = (!(equipmentId != 0L && !isCopy) ? StringTable.GetString(-1790081917) : StringTable.GetString(-1790081766));
		var text = StringTable.GetString(-1790081844);
		string text2 = StringTable.GetString(-1790081335);
		string text3 = StringTable.GetString(-1790082961);
		// SelectByFormat picks one of the three query texts according to the database provider.
		string query = TemplateText.SelectByFormat(DBIO.ProviderKind, text, text2, text3);
		modelCombo.Bind(ref DBIO.MainConnection, query, true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		text = StringTable.GetString(-1790079509) + equipmentId + StringTable.GetString(-1790242561);
		text2 = StringTable.GetString(-1790079011) + equipmentId + StringTable.GetString(-1790080753);
		text3 = string.Format(StringTable.GetString(-1790080891), equipmentId);
		query = TemplateText.SelectByFormat(DBIO.ProviderKind, text, text2, text3);
		// The history list query embeds equipmentId, so the choices depend on the record being
		// edited.
		historyCombo.Bind(ref DBIO.MainConnection, query, false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		// The maximum lengths here are enforced by the text boxes; the serial number is limited to
		// 13 characters.
		serviceNameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 50L);
		inventoryNumberBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 50L);
		serialNumberBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 13L);
		contractorCombo.Bind(ref DBIO.MainConnection, StringTable.GetString(-1790080389), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		startDatePicker.SetFormatOptions(false, false);
		endDatePicker.SetFormatOptions(false, false);
		quantityBox.ApplyConstraints(ValidatedTextBox2.InputKind.Decimal, false, 12L);
		codeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 17L);
		primaryCodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 80L);
		secondaryCodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 15L);
		notesBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 1000L);
		historySecondaryCodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 15L);
		historyCodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 17L);
		historyPrimaryCodeBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 80L);
		historyServiceNameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 50L);
		// When creating a new record and more than 100 records already exist, a message is shown
		// and Close is called. The rest of this method still runs.
		if (equipmentId == 0L)
		{
			if (Invoice.CountAll() > 100)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790077516));
				Close();
			}
		}
		useSecondaryCode = DBIO.GetSettingBool(ref DBIO.MainConnection, StringTable.GetString(-1790380622));
		usePrimaryCode = DBIO.GetSettingBool(ref DBIO.MainConnection, StringTable.GetString(-1790380647));
		primaryCodeBox.Visible = usePrimaryCode;
		primaryCodeLabel.Visible = usePrimaryCode;
		secondaryCodeBox.Visible = useSecondaryCode;
		secondaryCodeLabel.Visible = useSecondaryCode;
		codesGroup.Visible = (usePrimaryCode || useSecondaryCode);
		// With only the secondary code shown, its box and label move to the primary code's left
		// position so no gap remains.
		if (!usePrimaryCode && useSecondaryCode)
		{
			secondaryCodeBox.Left = primaryCodeBox.Left;
			secondaryCodeLabel.Left = primaryCodeLabel.Left;
		}
		// With no code shown, the space of the codes group goes to the notes box. With the
		// designer values the gap is 439 - 348 = 91: the notes box grows from 48 to 139, the form
		// and its minimum height shrink by 91, and the notes box moves to 348 + 16 + 1 = 365.
		if (!usePrimaryCode && !useSecondaryCode)
		{
			notesBox.Height += notesLabel.Top - codesGroup.Top;
			MinimumSize = new System.Drawing.Size(MinimumSize.Width, MinimumSize.Height - notesLabel.Top + codesGroup.Top);
			base.Height -= notesLabel.Top - codesGroup.Top;
			notesLabel.Top = codesGroup.Top;
			notesBox.Top = codesGroup.Top + notesLabel.Height + 1;
		}
		secondaryCodeLocked = DBIO.GetSettingBool(ref DBIO.MainConnection, StringTable.GetString(-1790380667));
		primaryCodeLocked = DBIO.GetSettingBool(ref DBIO.MainConnection, StringTable.GetString(-1790380557));
		// A locked code stays visible but cannot be edited; EditCodes is the only path that
		// changes it.
		primaryCodeBox.Enabled = usePrimaryCode && !primaryCodeLocked;
		primaryCodeLabel.Enabled = usePrimaryCode && !primaryCodeLocked;
		secondaryCodeBox.Enabled = useSecondaryCode && !secondaryCodeLocked;
		secondaryCodeLabel.Enabled = useSecondaryCode && !secondaryCodeLocked;
		// The order matches currentBoxes: secondary, service name, code, primary. Entries 4 to 6
		// have no box.
		diffMenuItems = new List<ToolStripMenuItem>
		{
			copySecondaryCodeItem,
			copyServiceNameItem,
			copyCodeItem,
			copyPrimaryCodeItem,
			editCodesItem,
			selectHistoryModelItem,
			updateHistoryModelItem
		};
		pendingDiffItems = new List<ToolStripMenuItem>();
		currentBoxes = new List<ValidatedTextBox2>
		{
			secondaryCodeBox,
			serviceNameBox,
			codeBox,
			primaryCodeBox
		};
		historyBoxes = new List<ValidatedTextBox2>
		{
			historySecondaryCodeBox,
			historyServiceNameBox,
			historyCodeBox,
			historyPrimaryCodeBox
		};
		currentDiffButtons = new List<Button>
		{
			secondaryCodeDiffButton,
			serviceNameDiffButton,
			codeDiffButton,
			primaryCodeDiffButton,
			modelDiffButton
		};
		historyDiffButtons = new List<Button>
		{
			historySecondaryCodeDiffButton,
			historyServiceNameDiffButton,
			historyCodeDiffButton,
			historyPrimaryCodeDiffButton,
			historyModelDiffButton
		};
		highlightedItems = new List<ToolStripMenuItem>();
		// OK stays disabled when MovementReports.IsOpen(16L) returns false. SaveClick repeats this
		// check because it can also be reached through the shortcut.
		if (!MovementReports.IsOpen(16L))
		{
			okButton.Enabled = false;
		}
		isInitialized = true;
	}
	private void LoadRecord()
	{
		// New record: fields get defaults, and the model and contractor are preselected from
		// settingsStore.
		if (equipmentId == 0L)
		{
			long value = ValueConverter.ToInt64(settingsStore.Get(StringTable.GetString(-1790399010)), 0L);
			modelCombo.SetCurrentKey(value);
			serviceNameBox.SetInitialText(string.Empty);
			inventoryNumberBox.SetInitialText(string.Empty);
			historyCombo.SelectByText(string.Empty);
			contractorCombo.SetCurrentKey(1L);
			// The contractor key comes from settingsStore; a missing or zero value falls back to
			// key 1.
			contractorCombo.SelectKey((ValueConverter.ToInt64(settingsStore.Get(StringTable.GetString(-1790379693)), 0L) == 0L) ? 1 : ValueConverter.ToInt64(settingsStore.Get(StringTable.GetString(-1790379693)), 0L));
			// The start date is today and checked, while the end date is unchecked, so a new
			// record has no end date until one is chosen.
			startDatePicker.ResetValue(DateTime.Today);
			startDatePicker.Checked = true;
			endDatePicker.ResetValue(DateTime.Today);
			endDatePicker.Checked = false;
			// This is the same default quantity text that SaveClick puts into an empty box.
			quantityBox.SetInitialText(StringTable.GetString(-1790396692));
			codeBox.SetInitialText(string.Empty);
			notesBox.SetInitialText(string.Empty);
			if (usePrimaryCode)
			{
				primaryCodeBox.SetInitialText(string.Empty);
			}
			if (useSecondaryCode)
			{
				secondaryCodeBox.SetInitialText(string.Empty);
			}
		}
		else
		{
			// Invoice properties map to boxes in a fixed pairing (Quantity to model, Unit to code,
			// Supplier to service name, Customer to inventory number, Address to serial, Code to
			// notes). SaveClick writes them back in the same pairing.
			equipmentRecord.Load(equipmentId);
			modelCombo.SetCurrentKey(equipmentRecord.Quantity);
			codeBox.SetInitialText(equipmentRecord.Unit);
			serviceNameBox.SetInitialText(equipmentRecord.Supplier);
			inventoryNumberBox.SetInitialText(equipmentRecord.Customer);
			serialNumberBox.SetInitialText(equipmentRecord.Address);
			notesBox.SetInitialText(equipmentRecord.Code);
			contractorCombo.SetCurrentKey(equipmentRecord.Status);
			// The history selection starts at the history row linked to this record. SetCurrentKey
			// makes it the baseline that SaveClick compares against.
			historyCombo.SetCurrentKey(DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), equipmentId, StringTable.GetString(-1790399220), StringTable.GetString(-1790386162)));
			// In copy mode the code boxes are left unfilled, so the copy does not take over the
			// source's codes.
			if (usePrimaryCode && !isCopy)
			{
				primaryCodeBox.SetInitialText(equipmentRecord.Variant);
			}
			if (useSecondaryCode && !isCopy)
			{
				secondaryCodeBox.SetInitialText(equipmentRecord.Product);
			}
			ControlHelpers.BindNullableDatePicker(ref startDatePicker, equipmentRecord.IssuedOn, true, true);
			ControlHelpers.BindNullableDatePicker(ref endDatePicker, equipmentRecord.DueOn, true, true);
			// Keeps the date menu enabled only with a start date, like the start picker's
			// ValueChanged handler.
			dateMenuButton.Enabled = startDatePicker.Checked;
			quantityBox.SetInitialText(equipmentRecord.Price.ToString());
			copyCheckBox.Visible = false;
			// The copy check box is shown only for a copy. Clearing the id here makes the
			// validations below and SaveClick treat the record as new.
			if (isCopy)
			{
				copyCheckBox.Visible = true;
				equipmentId = 0L;
			}
			// ValidationMode.None only marks problem fields on load. SaveClick repeats these
			// checks in Strict mode and stops on failure.
			DBIO.ValidateTextInputWithPrompt(serviceNameBox, Invoice.TableName, StringTable.GetString(-1790351144), equipmentId, StringTable.GetString(-1790223885), string.Empty, false, ValidationMode.None);
			DBIO.ValidateTextInputWithPrompt(inventoryNumberBox, Invoice.TableName, StringTable.GetString(-1790351258), equipmentId, StringTable.GetString(-1790224128), string.Empty, false, ValidationMode.None);
			DBIO.ValidateTextInputWithPrompt(serialNumberBox, Invoice.TableName, StringTable.GetString(-1790395179), equipmentId, StringTable.GetString(-1790077757), string.Empty, false, ValidationMode.None);
			DBIO.ValidateTextInputWithPrompt(codeBox, Invoice.TableName, StringTable.GetString(-1790353715), equipmentId, StringTable.GetString(-1790077948), StringTable.GetString(-1790070460), false, ValidationMode.None);
		}
		// By this point a copy also has id 0, so the history button is hidden for both new records
		// and copies.
		if (equipmentId == 0L)
		{
			historyButton.Visible = false;
		}
		// Set before LoadHistoryValues so that model selection events from here on are handled.
		// The history values are loaded last, after every current box is filled, so the comparison
		// sees final values.
		isLoaded = true;
		UpdateHistoryAvailability();
		LoadHistoryValues();
	}
	/// <summary>
	/// Codes that fail IsValidTwelveCharCode come back unchanged. Otherwise two settings apply: a
	/// separator style and a letter case. For four style values, three separator strings are
	/// removed first. For three of them one separator is then inserted at indexes 2, 5, 8, 11 and
	/// 14. With a one-character separator s, each insert shifts the rest by one, so "ABCDEFGHIJKL"
	/// becomes "ABsCDsEFsGHsIJsKL". The fourth style value only strips.
	/// </summary>
	private string FormatCode(string code)
	{
		if (!StringUtils.IsValidTwelveCharCode(code))
		{
			return code;
		}
		string text = code;
		string text2 = DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1790123032));
		if (text2 == StringTable.GetString(-1790077877) || text2 == StringTable.GetString(-1790270070) || text2 == StringTable.GetString(-1790269973) || text2 == StringTable.GetString(-1790270007))
		{
			text = text.Replace(StringTable.GetString(-1790408778), string.Empty).Replace(StringTable.GetString(-1790393748), string.Empty).Replace(StringTable.GetString(-1790384343), string.Empty);
			string text3 = string.Empty;
			if (text2 == StringTable.GetString(-1790270070))
			{
				text3 = StringTable.GetString(-1790384343);
			}
			else if (text2 == StringTable.GetString(-1790269973))
			{
				text3 = StringTable.GetString(-1790393748);
			}
			else if (text2 == StringTable.GetString(-1790270007))
			{
				text3 = StringTable.GetString(-1790408778);
			}
			if (text2 == StringTable.GetString(-1790270070) || text2 == StringTable.GetString(-1790269973) || text2 == StringTable.GetString(-1790270007))
			{
				// The length check skips insert points past the end of the text.
				for (int i = 2; i <= 14; i += 3)
				{
					if (text.Length > i)
					{
						text = text.Substring(0, i) + text3 + text.Substring(i);
					}
				}
			}
		}
		// Letter case is applied after separators; any other setting value leaves the case as it
		// is.
		string text4 = DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1790123011));
		if (text4 == StringTable.GetString(-1790270169))
		{
			text = text.ToUpper();
		}
		else if (text4 == StringTable.GetString(-1790270192))
		{
			text = text.ToLower();
		}
		return text;
	}
	/// <summary>
	/// Wired to codeBox.Leave and historyCodeBox.TextChanged; in both cases it reformats and
	/// revalidates codeBox.
	/// </summary>
	private void FormatCodeBox(object sender, EventArgs e)
	{
		codeBox.Text = FormatCode(codeBox.Text);
		DBIO.ValidateTextInputWithPrompt(codeBox, Invoice.TableName, StringTable.GetString(-1790353715), equipmentId, StringTable.GetString(-1790077948), StringTable.GetString(-1790070460), false, ValidationMode.None);
	}
	/// <summary>
	/// Runs a chain of guards that each return on the first failure. It then copies the fields into
	/// equipmentRecord, saves or updates, relinks the history Contact rows, and may open a
	/// follow-up dialog before closing with OK.
	/// </summary>
	private void SaveClick(object sender, EventArgs e)
	{
		// Reached from the OK button and from the form shortcut, so the enabled state is checked
		// here too.
		if (!MovementReports.IsOpen(16L) || !okButton.Enabled)
		{
			return;
		}
		if (!modelCombo.ValidateSelection())
		{
			return;
		}
		if (!contractorCombo.ValidateSelection())
		{
			return;
		}
		// Strict validations, in field order. The first one that fails stops the save.
		if (!DBIO.ValidateTextInputWithPrompt(serviceNameBox, Invoice.TableName, StringTable.GetString(-1790351144), equipmentId, StringTable.GetString(-1790181344), StringTable.GetString(-1790070460), false, ValidationMode.Strict))
		{
			return;
		}
		if (!DBIO.ValidateTextInputWithPrompt(inventoryNumberBox, Invoice.TableName, StringTable.GetString(-1790351258), equipmentId, StringTable.GetString(-1790181297), StringTable.GetString(-1790070460), false, ValidationMode.Strict))
		{
			return;
		}
		if (!DBIO.ValidateTextInputWithPrompt(serialNumberBox, Invoice.TableName, StringTable.GetString(-1790395179), equipmentId, StringTable.GetString(-1790180416), StringTable.GetString(-1790070460), false, ValidationMode.Strict))
		{
			return;
		}
		// Code boxes are validated only when their feature is on.
		if (usePrimaryCode && !DBIO.ValidateTextInputWithPrompt(primaryCodeBox, Invoice.TableName, StringTable.GetString(-1790322772), equipmentId, StringTable.GetString(-1790077866), StringTable.GetString(-1790070460), false, ValidationMode.Strict))
		{
			return;
		}
		if (useSecondaryCode && !DBIO.ValidateTextInputWithPrompt(secondaryCodeBox, Invoice.TableName, StringTable.GetString(-1790322779), equipmentId, StringTable.GetString(-1790076991), StringTable.GetString(-1790070460), false, ValidationMode.Strict))
		{
			return;
		}
		if (!DBIO.ValidateTextInputWithPrompt(codeBox, Invoice.TableName, StringTable.GetString(-1790353715), equipmentId, StringTable.GetString(-1790077086), StringTable.GetString(-1790070460), false, ValidationMode.Strict))
		{
			return;
		}
		DateTime? dateTime;
		DateTime? dateTime2;
		// Checked only when both dates are set. An end date earlier than the start is rejected;
		// equal dates pass.
		if (startDatePicker.Checked && endDatePicker.Checked)
		{
			dateTime = endDatePicker.GetCurrentValue();
			dateTime2 = startDatePicker.GetCurrentValue();
			if (dateTime.GetValueOrDefault() < dateTime2.GetValueOrDefault() & dateTime.HasValue & dateTime2.HasValue)
			{
				MessageService.ShowInformation(StringTable.GetString(-1790077305));
				return;
			}
		}
		// An empty quantity gets the default text before validation, so an empty box saves the
		// default.
		if (quantityBox.Text.Length == 0)
		{
			quantityBox.Text = StringTable.GetString(-1790396692);
		}
		if (!quantityBox.IsValid())
		{
			quantityBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790306182));
			return;
		}
		double result;
		// This parse gives the numeric value stored in Price below.
		if (!double.TryParse(quantityBox.Text, out result))
		{
			quantityBox.MarkInvalid();
			MessageService.ShowInfo(StringTable.GetString(-1790306182));
			return;
		}
		// For an existing record with a start date, the start must not fall after any of four
		// dates: PaidOn, the RecordEntry4 date, the InvoiceRecord last-updated date, and a date
		// from a scalar query. For example, PaidOn on the 10th with a start on the 12th is
		// rejected and the message shows the PaidOn date. A missing date skips its check.
		if (equipmentId != 0L && !isCopy && startDatePicker.Checked)
		{
			if (equipmentRecord.PaidOn.HasValue)
			{
				DateTime value = equipmentRecord.PaidOn.Value;
				dateTime2 = startDatePicker.GetCurrentValue();
				if (value < dateTime2.GetValueOrDefault() & dateTime2.HasValue)
				{
					string message = StringTable.GetString(-1790077342);
					value = equipmentRecord.PaidOn.Value;
					MessageService.ShowInformation(message + value.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790078545));
					return;
				}
			}
			DateTime? dateTime3 = RecordEntry4.GetDateValue(equipmentId);
			if (dateTime3.HasValue)
			{
				dateTime2 = dateTime3;
				dateTime = startDatePicker.GetCurrentValue();
				if (dateTime2.GetValueOrDefault() < dateTime.GetValueOrDefault() & dateTime2.HasValue & dateTime.HasValue)
				{
					string message2 = StringTable.GetString(-1790078662);
					DateTime value = dateTime3.Value;
					MessageService.ShowInformation(message2 + value.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790078545));
					return;
				}
			}
			DateTime? dateTime4 = InvoiceRecord.GetLastUpdated(equipmentId);
			if (dateTime4.HasValue)
			{
				dateTime = dateTime4;
				dateTime2 = startDatePicker.GetCurrentValue();
				if (dateTime.GetValueOrDefault() < dateTime2.GetValueOrDefault() & dateTime.HasValue & dateTime2.HasValue)
				{
					string message3 = StringTable.GetString(-1790078791);
					DateTime value = dateTime4.Value;
					MessageService.ShowInformation(message3 + value.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790078545));
					return;
				}
			}
			DateTime value2 = default(DateTime);
			// The query text joins equipmentId and the constants 12, 22 and 32. An empty result
			// skips this check.
			string text = DBIO.GetStringScalar(ref DBIO.MainConnection, StringTable.GetString(-1790078920) + equipmentId + StringTable.GetString(-1790423814) + 12 + StringTable.GetString(-1790423854) + 22 + StringTable.GetString(-1790423854) + 32 + StringTable.GetString(-1790397752), StringTable.GetString(-1790339334));
			if (!string.IsNullOrEmpty(text))
			{
				value2 = DateTime.Parse(text);
				DateTime value = value2;
				dateTime2 = startDatePicker.GetCurrentValue();
				if (value < dateTime2.GetValueOrDefault() & dateTime2.HasValue)
				{
					MessageService.ShowInformation(StringTable.GetString(-1790078887) + value2.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790078545));
					return;
				}
			}
		}
		// For new records the save is refused once 100 or more records exist.
		if (equipmentId == 0L && Invoice.CountAll() >= 100)
		{
			MessageService.ShowInformation(StringTable.GetString(-1790077516));
			return;
		}
		// In copy mode a fresh object is used. Properties not assigned below start at new-object
		// values instead of the source's.
		if (isCopy)
		{
			equipmentRecord = new Invoice();
		}
		equipmentRecord.Code = notesBox.Text;
		equipmentRecord.Unit = codeBox.Text;
		// Code values are trimmed. A hidden code keeps whatever value the object already had.
		if (usePrimaryCode)
		{
			equipmentRecord.Variant = primaryCodeBox.Text.Trim();
		}
		if (useSecondaryCode)
		{
			equipmentRecord.Product = secondaryCodeBox.Text.Trim();
		}
		equipmentRecord.Customer = inventoryNumberBox.Text;
		equipmentRecord.Address = serialNumberBox.Text;
		equipmentRecord.Supplier = serviceNameBox.Text;
		equipmentRecord.Quantity = modelCombo.GetSelectedKey();
		equipmentRecord.Status = contractorCombo.GetSelectedKey();
		// An unchecked date is stored as null.
		equipmentRecord.IssuedOn = (startDatePicker.Checked ? startDatePicker.GetCurrentValue() : null);
		equipmentRecord.DueOn = (endDatePicker.Checked ? endDatePicker.GetCurrentValue() : null);
		equipmentRecord.Price = result;
		// A new record takes its Id from Invoice.MaxId() and is inserted; an existing one is
		// updated in place.
		if (equipmentId == 0L)
		{
			equipmentRecord.Id = Invoice.MaxId();
			equipmentRecord.Save();
		}
		else
		{
			equipmentRecord.Update();
		}
		// CurrentKey is the history key set during loading, and GetSelectedKey is the user's
		// choice. When they differ, the old Contact's Weight is reset to 0 before the new one gets
		// this record's Id. If nothing changed, neither runs.
		if (historyCombo.CurrentKey != 0L && historyCombo.HasSelectionChanged())
		{
			SetContactWeight(historyCombo.CurrentKey, 0L);
		}
		if (historyCombo.GetSelectedKey() != 0L && historyCombo.HasSelectionChanged())
		{
			SetContactWeight(historyCombo.GetSelectedKey(), equipmentRecord.Id);
		}
		// Recalculation runs only for a record that already existed; new records and copies have
		// id 0 here.
		if (historyCombo.HasSelectionChanged() && equipmentId != 0L)
		{
			ContractRecalculator.RecalculateByGroup(ref DBIO.MainConnection, equipmentId);
		}
		// The setting is stamped with the current time whenever a history link exists or changed.
		if (historyCombo.CurrentKey != 0L || historyCombo.HasSelectionChanged() || historyCombo.GetSelectedKey() != 0L)
		{
			DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString(StringTable.GetString(-1790259464)));
		}
		// The copy check box is visible only in copy mode. With no history row selected,
		// BookingEditForm2 opens for the new record; otherwise EditCodes opens it prefilled with
		// the history codes.
		if (copyCheckBox.Checked)
		{
			if (historyCombo.GetSelectedKey() == 0L)
			{
				BookingEditForm2 bookingForm = new BookingEditForm2();
				if (startDatePicker.Checked)
				{
					bookingForm.Parameters.Set(StringTable.GetString(-1790379590), startDatePicker.Text);
				}
				bookingForm.Parameters.Set(StringTable.GetString(-1790386162), equipmentRecord.Id);
				bookingForm.ShowDialog();
			}
			else
			{
				EditCodes();
			}
		}
		DialogResult = DialogResult.OK;
		Close();
	}
	/// <summary>
	/// Reloads the model list filtered by the search text; empty text loads it with an empty
	/// filter. The drop-down opens only when the search box raised the event, and the cursor is
	/// reset once items exist.
	/// </summary>
	private void ModelSearchTextChanged(object sender, EventArgs e)
	{
		if (!isInitialized)
		{
			return;
		}
		string value = string.Empty;
		if (modelSearchBox.Text.Length > 0)
		{
			value = TemplateText.BuildLinkGrid(modelSearchBox.Text, StringTable.GetString(-1790078158), StringTable.GetString(-1790397364), 0L);
		}
		modelCombo.DroppedDown = false;
		modelCombo.LoadItems(value, false, StringTable.GetString(-1790399734));
		modelCombo.ShowDropDown(sender == modelSearchBox);
		if (modelCombo.Items.Count > 0 && sender is ValidatedTextBox2)
		{
			((ValidatedTextBox2)sender).Cursor = System.Windows.Forms.Cursors.Default;
		}
	}
	private void HistorySearchTextChanged(object sender, EventArgs e)
	{
		FilterHistory();
	}
	/// <summary>
	/// Same filtering for the history list. LoadHistoryValues then refreshes the history boxes and
	/// their comparisons for whatever is now selected.
	/// </summary>
	private void FilterHistory()
	{
		if (!isInitialized)
		{
			return;
		}
		string value = string.Empty;
		if (historySearchBox.Text.Length > 0)
		{
			value = TemplateText.BuildLinkGrid(historySearchBox.Text, StringTable.GetString(-1790078142), StringTable.GetString(-1790397364), 0L);
		}
		historyCombo.DroppedDown = false;
		historyCombo.LoadItems(value, true, StringTable.GetString(-1790399734));
		if (historySearchBox.Text != string.Empty)
		{
			historyCombo.ShowDropDown(true);
		}
		if (historyCombo.Items.Count > 0)
		{
			historySearchBox.Cursor = System.Windows.Forms.Cursors.Default;
		}
		LoadHistoryValues();
	}
	/// <summary>
	/// Refreshes the codes group, the model diff state and history availability on every change.
	/// For an existing record with matching stock operations, every id from GetEquipmentIds must
	/// appear in GetTransferIds for the new model. For example, ids [5, 7] against [5] fail on 7,
	/// and the selection reverts to the load-time model.
	/// </summary>
	private void ModelSelectionChanged(object sender, EventArgs e)
	{
		if (!isInitialized || !isLoaded)
		{
			return;
		}
		UpdateCodesGroupVisibility();
		CompareField(-1);
		UpdateHistoryAvailability();
		if (!modelCombo.HasSelectionChanged())
		{
			return;
		}
		if (equipmentId == 0L)
		{
			return;
		}
		if (StockOperation.CountWhere(StringTable.GetString(-1790078232) + equipmentId + StringTable.GetString(-1790078212) + equipmentId + StringTable.GetString(-1790078412)) == 0)
		{
			return;
		}
		long num = 0L;
		List<long> list = MovementReports.GetEquipmentIds(equipmentId);
		List<long> list2 = MovementReports.GetTransferIds(modelCombo.GetSelectedKey());
		bool flag = true;
		// The long counter is cast to int for indexing the list.
		while (num < list.Count)
		{
			if (!list2.Contains(list[(int)num]))
			{
				flag = false;
			}
			num += 1L;
		}
		if (!flag)
		{
			modelCombo.MarkInvalid();
			MessageService.ShowInformation(StringTable.GetString(-1790078433));
			modelCombo.SetCurrentKey(modelCombo.CurrentKey);
		}
		list2.Clear();
		list.Clear();
	}
	/// <summary>
	/// The codes group is shown only when the selected model yields a nonzero value from
	/// StoredRecord4.GetSize and CheckIsArchived returns true for it. The method returns early when
	/// visibility already matches, so repeated calls do not shift the layout twice. With the
	/// designer height of 76 the shift is 76 + 14 = 90: the form grows and the notes box moves down
	/// and shrinks by 90, or the reverse.
	/// </summary>
	private void UpdateCodesGroupVisibility()
	{
		if (!useSecondaryCode && !usePrimaryCode)
		{
			return;
		}
		long typ = StoredRecord4.GetSize(modelCombo.GetSelectedKey());
		bool flag = false;
		if (typ != 0)
		{
			flag = RecordEntity.CheckIsArchived(typ);
		}
		if (codesGroup.Visible == flag)
		{
			return;
		}
		int num = codesGroup.Height + 14;
		codesGroup.Visible = flag;
		if (flag)
		{
			base.Height += num;
			MinimumSize = new System.Drawing.Size(MinimumSize.Width, MinimumSize.Height + num);
			notesBox.Height -= num;
			notesBox.Top += num;
			notesLabel.Top += num;
		}
		else
		{
			notesLabel.Top -= num;
			notesBox.Top -= num;
			notesBox.Height += num;
			MinimumSize = new System.Drawing.Size(MinimumSize.Width, MinimumSize.Height - num);
			base.Height -= num;
		}
	}
	/// <summary>
	/// Loads a Contact by id, sets Weight and updates it. SaveClick passes 0 to unlink a contact
	/// and the record Id to link one.
	/// </summary>
	private void SetContactWeight(long prodid, long selparamdevid)
	{
		Contact contact = new Contact();
		contact.Load(prodid);
		contact.Weight = selparamdevid;
		contact.Update();
	}
	/// <summary>
	/// Empty text is skipped. Otherwise an invalid code marks the box, and the duplicate check
	/// still runs. The serial box's KeyPress handler repeats this logic.
	/// </summary>
	private void SerialNumberTextChanged(object sender, EventArgs e)
	{
		if (serialNumberBox.Text == string.Empty)
		{
			return;
		}
		if (!EanCodes.IsValidCode(serialNumberBox.Text))
		{
			serialNumberBox.MarkInvalid();
		}
		DBIO.ValidateTextInputWithPrompt(serialNumberBox, Invoice.TableName, StringTable.GetString(-1790395179), equipmentId, StringTable.GetString(-1790180783), string.Empty, false, ValidationMode.None);
	}
	/// <summary>
	/// EanCodes.CreateCode builds a code from a fixed prefix and the inventory number. An empty
	/// result means no code could be made, and an error is shown instead.
	/// </summary>
	private void SerialFromInventoryClick(object sender, EventArgs e)
	{
		string text = EanCodes.CreateCode(StringTable.GetString(-1790232290), inventoryNumberBox.Text);
		if (text != string.Empty)
		{
			serialNumberBox.Text = text;
		}
		else
		{
			MessageService.ShowError(StringTable.GetString(-1790177898));
		}
	}
	/// <summary>
	/// Reads the existing serial column so NextSequentialCode can pick the next code after those
	/// already stored.
	/// </summary>
	private void NextSerialClick(object sender, EventArgs e)
	{
		string[] items = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790232151), StringTable.GetString(-1790395179), true);
		serialNumberBox.Text = EanCodes.NextSequentialCode(StringTable.GetString(-1790232290), ref items);
	}
	/// <summary>
	/// Does nothing without a start date. Otherwise the end date is set to start plus the period;
	/// AddMonths clamps to the month's last day, so Jan 31 plus one month gives Feb 28 or 29.
	/// </summary>
	private void AddOneMonthClick(object sender, EventArgs e)
	{
		if (startDatePicker.Checked)
		{
			endDatePicker.Checked = true;
			endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddMonths(1));
		}
	}
	private void AddTwoYearsClick(object sender, EventArgs e)
	{
		if (startDatePicker.Checked)
		{
			endDatePicker.Checked = true;
			endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddYears(2));
		}
	}
	private void AddThreeYearsClick(object sender, EventArgs e)
	{
		if (startDatePicker.Checked)
		{
			endDatePicker.Checked = true;
			endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddYears(3));
		}
	}
	/// <summary>
	/// A selected key of 0, meaning no history row, is passed to the lookups as is. The three
	/// scalar queries differ only by the suffix 1, 2 or 3. The code goes through FormatCode so it
	/// compares in the same format as codeBox. pendingDiffItems is cleared first and then rebuilt
	/// by comparing fields 0 to 3 and then the model (-1).
	/// </summary>
	private void LoadHistoryValues()
	{
		long num = historyCombo.GetSelectedKey();
		historySecondaryCodeBox.SetInitialText(DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), num, StringTable.GetString(-1790322779), StringTable.GetString(-1790399220)));
		historyServiceNameBox.SetInitialText(DBIO.GetStringScalar(ref DBIO.MainConnection, StringTable.GetString(-1790123061) + num + StringTable.GetString(-1790127890) + 1, StringTable.GetString(-1790123159)));
		historyCodeBox.SetInitialText(FormatCode(DBIO.GetStringScalar(ref DBIO.MainConnection, StringTable.GetString(-1790123061) + num + StringTable.GetString(-1790127890) + 2, StringTable.GetString(-1790123159))));
		historyPrimaryCodeBox.SetInitialText(DBIO.GetStringScalar(ref DBIO.MainConnection, StringTable.GetString(-1790123061) + num + StringTable.GetString(-1790127890) + 3, StringTable.GetString(-1790123159)));
		pendingDiffItems.Clear();
		for (int i = 0; i < currentBoxes.Count; i++)
		{
			CompareField(i);
		}
		CompareField(-1);
	}
	/// <summary>
	/// Index -1 compares the model keys: they count as equal when either key is 0 or both match.
	/// Index 2 (the code) compares after removing a separator string; the other fields compare
	/// after StripQuotes. For a new record a locked code always counts as equal. An empty history
	/// value also counts as equal.
	/// </summary>
	private void CompareField(int index)
	{
		if (index == -1)
		{
			long typ = modelCombo.GetSelectedKey();
			long num = DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), historyCombo.GetSelectedKey(), StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
			bool f = (typ == 0L || num == 0L || typ == num) ? true : false;
			ShowDifference(index, f, LocalizedResources.GetBitmap82());
			return;
		}
		bool f2;
		if (index == 2)
		{
			f2 = (currentBoxes[index].Text.Replace(StringTable.GetString(-1790408778), string.Empty) == historyBoxes[index].Text.Replace(StringTable.GetString(-1790408778), string.Empty));
		}
		else
		{
			f2 = (StringUtils.StripQuotes(currentBoxes[index].Text) == StringUtils.StripQuotes(historyBoxes[index].Text));
		}
		bool flag = historyBoxes[index].Text == string.Empty;
		bool flag2 = currentBoxes[index].Text == string.Empty;
		if (equipmentId == 0L && ((primaryCodeLocked && currentBoxes[index] == primaryCodeBox) || (secondaryCodeLocked && currentBoxes[index] == secondaryCodeBox)))
		{
			f2 = true;
		}
		// After the first branch the history value is non-empty, so the second branch fires when
		// the current box is empty. For example, history "X" and current "" gives one image, while
		// "X" against "Y" gives the other.
		if (flag || f2)
		{
			ShowDifference(index, true, null);
		}
		else if ((!flag2 && flag) || (!flag && flag2))
		{
			ShowDifference(index, false, LocalizedResources.GetBitmap80());
		}
		else if (!f2)
		{
			ShowDifference(index, false, LocalizedResources.GetBitmap82());
		}
	}
	/// <summary>
	/// Equal values hide the button pair and widen each box to the button's right edge. Differing
	/// values narrow each box to 6 pixels before the button and queue the menu items. With the
	/// model combo at X 117 and its button at 472, width 24: equal gives 472 - 117 + 24 = 379,
	/// differing gives 472 - 117 - 6 = 349.
	/// </summary>
	private void ShowDifference(int index, bool f, Image img)
	{
		if (index == -1)
		{
			modelDiffButton.Visible = !f;
			historyModelDiffButton.Visible = !f;
			if (f)
			{
				modelCombo.Size = new System.Drawing.Size(modelDiffButton.Location.X - modelCombo.Location.X + modelDiffButton.Size.Width, modelCombo.Size.Height);
				historyCombo.Size = new System.Drawing.Size(historyModelDiffButton.Location.X - historyCombo.Location.X + historyModelDiffButton.Size.Width, historyCombo.Size.Height);
				return;
			}
			modelCombo.Size = new System.Drawing.Size(modelDiffButton.Location.X - modelCombo.Location.X - 6, modelCombo.Size.Height);
			historyCombo.Size = new System.Drawing.Size(historyModelDiffButton.Location.X - historyCombo.Location.X - 6, historyCombo.Size.Height);
			modelDiffButton.Image = img;
			historyModelDiffButton.Image = img;
			// The model items are added only when not already pending, because this method runs for
			// -1 on every model or history change. pendingDiffItems is cleared only in
			// LoadHistoryValues.
			if (!pendingDiffItems.Contains(selectHistoryModelItem))
			{
				pendingDiffItems.Add(selectHistoryModelItem);
			}
			if (!pendingDiffItems.Contains(updateHistoryModelItem))
			{
				pendingDiffItems.Add(updateHistoryModelItem);
			}
		}
		else
		{
			// This branch applies the same widening or narrowing to the field's box and button
			// pair on both tabs.
			historyDiffButtons[index].Visible = !f;
			currentDiffButtons[index].Visible = !f;
			if (f)
			{
				historyBoxes[index].Size = new System.Drawing.Size(historyDiffButtons[index].Location.X - historyBoxes[index].Location.X + historyDiffButtons[index].Size.Width, historyBoxes[index].Size.Height);
				currentBoxes[index].Size = new System.Drawing.Size(currentDiffButtons[index].Location.X - currentBoxes[index].Location.X + currentDiffButtons[index].Size.Width, currentBoxes[index].Size.Height);
				return;
			}
			historyBoxes[index].Size = new System.Drawing.Size(historyDiffButtons[index].Location.X - historyBoxes[index].Location.X - 6, historyBoxes[index].Size.Height);
			currentBoxes[index].Size = new System.Drawing.Size(currentDiffButtons[index].Location.X - currentBoxes[index].Location.X - 6, currentBoxes[index].Size.Height);
			historyDiffButtons[index].Image = img;
			currentDiffButtons[index].Image = img;
			if (!pendingDiffItems.Contains(diffMenuItems[index]))
			{
				pendingDiffItems.Add(diffMenuItems[index]);
			}
		}
	}
	/// <summary>
	/// Looks up a field of the selected model's row and then a boolean on the linked row; that
	/// boolean enables or disables all three history groups.
	/// </summary>
	private void UpdateHistoryAvailability()
	{
		long num = DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790400947), modelCombo.GetSelectedKey(), StringTable.GetString(-1790394561), StringTable.GetString(-1790399220));
		bool num2 = DBIO.GetBoolField(ref DBIO.MainConnection, StringTable.GetString(-1790400714), num, StringTable.GetString(-1790394791), StringTable.GetString(-1790399220));
		historyGroup.Enabled = num2;
		historyIdentificationGroup.Enabled = num2;
		historyCodesGroup.Enabled = num2;
	}
	private void HistoryButtonClick(object sender, EventArgs e)
	{
		AllocationForm allocationForm = new AllocationForm();
		allocationForm.settings.Set(StringTable.GetString(-1790386162), equipmentId);
		allocationForm.ShowDialog();
	}
	private void ContractorLookupClick(object sender, EventArgs e)
	{
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref contractorCombo);
	}
	private void SecondaryCodeDiffClick(object sender, EventArgs e)
	{
		ShowDiffMenu(sender, new ToolStripMenuItem[1]
		{
			copySecondaryCodeItem
		});
	}
	private void ServiceNameDiffClick(object sender, EventArgs e)
	{
		ShowDiffMenu(sender, new ToolStripMenuItem[1]
		{
			copyServiceNameItem
		});
	}
	private void CodeDiffClick(object sender, EventArgs e)
	{
		ShowDiffMenu(sender, new ToolStripMenuItem[1]
		{
			copyCodeItem
		});
	}
	private void PrimaryCodeDiffClick(object sender, EventArgs e)
	{
		ShowDiffMenu(sender, new ToolStripMenuItem[1]
		{
			copyPrimaryCodeItem
		});
	}
	private void ModelDiffClick(object sender, EventArgs e)
	{
		ShowDiffMenu(sender, new ToolStripMenuItem[2]
		{
			updateHistoryModelItem,
			selectHistoryModelItem
		});
	}
	/// <summary>
	/// The menu opens at the centre of the clicked button, and its items are adjusted after Show.
	/// Locked codes' copy items are removed from pendingDiffItems here and stay out until the next
	/// LoadHistoryValues.
	/// </summary>
	private void ShowDiffMenu(object sender, ToolStripMenuItem[] _deviceitems)
	{
		diffMenu.Show((Control)sender, new System.Drawing.Point(((Control)sender).Width / 2, ((Control)sender).Height / 2));
		highlightedItems.Clear();
		foreach (ToolStripMenuItem toolStripMenuItem in _deviceitems)
		{
			highlightedItems.Add(toolStripMenuItem);
		}
		if (secondaryCodeLocked)
		{
			pendingDiffItems.Remove(copySecondaryCodeItem);
		}
		if (primaryCodeLocked)
		{
			pendingDiffItems.Remove(copyPrimaryCodeItem);
		}
		List<ToolStripMenuItem> list = new List<ToolStripMenuItem>(pendingDiffItems);
		// The model items get captions only while a model difference is pending; otherwise they
		// are blanked.
		if (list.Contains(selectHistoryModelItem))
		{
			selectHistoryModelItem.Text = StringTable.GetString(-1790075744);
			updateHistoryModelItem.Text = StringTable.GetString(-1790075871);
		}
		else
		{
			selectHistoryModelItem.Text = string.Empty;
			updateHistoryModelItem.Text = string.Empty;
		}
		// A click on a locked code's button reduces the menu to editCodesItem. Its caption depends
		// on which codes are locked: only secondary, or both with equal primary codes, gives the
		// first text; only primary, or both with equal secondary codes, gives the second; both
		// locked and both differing gives the third.
		if ((secondaryCodeLocked && (sender == secondaryCodeDiffButton || sender == historySecondaryCodeDiffButton)) || (primaryCodeLocked && (sender == primaryCodeDiffButton || sender == historyPrimaryCodeDiffButton)))
		{
			if ((secondaryCodeLocked && !primaryCodeLocked) || (secondaryCodeLocked && primaryCodeLocked && StringUtils.StripQuotes(primaryCodeBox.Text) == StringUtils.StripQuotes(historyPrimaryCodeBox.Text)))
			{
				editCodesItem.Text = StringTable.GetString(-1790075810);
			}
			else if ((!secondaryCodeLocked && primaryCodeLocked) || (secondaryCodeLocked && primaryCodeLocked && StringUtils.StripQuotes(secondaryCodeBox.Text) == StringUtils.StripQuotes(historySecondaryCodeBox.Text)))
			{
				editCodesItem.Text = StringTable.GetString(-1790075095);
			}
			else if (secondaryCodeLocked && primaryCodeLocked)
			{
				editCodesItem.Text = StringTable.GetString(-1790075206);
			}
			list.Clear();
			list.Add(editCodesItem);
		}
		else
		{
			editCodesItem.Text = string.Empty;
		}
		// Only items in the final list are shown, and those belonging to the clicked button are
		// drawn bold.
		for (int j = 0; j < diffMenuItems.Count; j++)
		{
			diffMenuItems[j].Visible = list.Contains(diffMenuItems[j]);
			if (diffMenuItems[j].Visible)
			{
				diffMenuItems[j].Font = (highlightedItems.Contains(diffMenuItems[j]) ? new System.Drawing.Font(StringTable.GetString(-1790075289), 9f, System.Drawing.FontStyle.Bold) : new System.Drawing.Font(StringTable.GetString(-1790075289), 9f, System.Drawing.FontStyle.Regular));
			}
		}
		// Copy-all needs more than one copyable item; the two model items are subtracted when
		// present. For example, the model items plus one code give 3 - 2 = 1, so it stays hidden,
		// while adding a second field gives 2 and shows it.
		copyAllItem.Visible = (list.Contains(selectHistoryModelItem) ? ((list.Count - 2 > 1)) : (list.Count > 1));
	}
	/// <summary>
	/// The clicked item's index in diffMenuItems selects the box pair, which holds for the four
	/// copy items at 0 to 3. Setting the text raises the box's TextChanged handler, which re-runs
	/// CompareField for that box.
	/// </summary>
	private void CopyFromHistoryClick(object sender, EventArgs e)
	{
		ToolStripMenuItem _deviceitem = sender as ToolStripMenuItem;
		currentBoxes[diffMenuItems.IndexOf(_deviceitem)].Text = historyBoxes[diffMenuItems.IndexOf(_deviceitem)].Text;
		pendingDiffItems.Remove(_deviceitem);
	}
	/// <summary>
	/// Copies every pending field and leaves only the two model items. The items are added as a
	/// pair, so position 2 means stop when they alone remain. num skips model items, and removal
	/// keeps num on the next entry. For example, [code, selectModel, updateModel, name] copies the
	/// code, steps num past the two model items, copies the name, and stops with a count of 2.
	/// </summary>
	private void CopyAllFromHistoryClick(object sender, EventArgs e)
	{
		int num = 0;
		int position = 0;
		if (pendingDiffItems.Contains(selectHistoryModelItem))
		{
			position = 2;
		}
		while (pendingDiffItems.Count > position)
		{
			if (pendingDiffItems[num] == selectHistoryModelItem || pendingDiffItems[num] == updateHistoryModelItem)
			{
				num++;
				continue;
			}
			currentBoxes[diffMenuItems.FindIndex((ToolStripMenuItem x) => x == pendingDiffItems[num])].Text = historyBoxes[diffMenuItems.FindIndex((ToolStripMenuItem x) => x == pendingDiffItems[num])].Text;
			pendingDiffItems.RemoveAt(num);
		}
	}
	private void EditCodesClick(object sender, EventArgs e)
	{
		EditCodes();
	}
	/// <summary>
	/// Builds a confirmation showing the history code and the group and model names of both sides.
	/// Any answer except No moves the history Contact's Points to the current model. FilterHistory
	/// then reloads the list and recomputes the diffs.
	/// </summary>
	private void UpdateHistoryModelClick(object sender, EventArgs e)
	{
		string currentGroupName = DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790401334), DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790400947), modelCombo.GetSelectedKey(), StringTable.GetString(-1790395104), StringTable.GetString(-1790399220)), StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		string currentModelName = DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790400947), modelCombo.GetSelectedKey(), StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		long historyModelId = DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), historyCombo.GetSelectedKey(), StringTable.GetString(-1790399010), StringTable.GetString(-1790399220));
		string historyGroupName = DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790401334), DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790400947), historyModelId, StringTable.GetString(-1790395104), StringTable.GetString(-1790399220)), StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		string historyModelName = DBIO.GetStringField(ref DBIO.MainConnection, StringTable.GetString(-1790400947), DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), historyCombo.GetSelectedKey(), StringTable.GetString(-1790399010), StringTable.GetString(-1790399220)), StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		if (MessageService.AskYesNoWarningWithCaption(StringTable.GetString(-1790075276) + historySecondaryCodeBox.Text + StringTable.GetString(-1790076437) + historyGroupName + StringTable.GetString(-1790408778) + historyModelName + StringTable.GetString(-1790076426) + currentGroupName + StringTable.GetString(-1790408778) + currentModelName + StringTable.GetString(-1790076473), StringTable.GetString(-1790150627)) != DialogResult.No)
		{
			Contact contact = new Contact();
			contact.Load(historyCombo.GetSelectedKey());
			contact.Points = modelCombo.GetSelectedKey();
			contact.Update();
			FilterHistory();
		}
	}
	/// <summary>
	/// Passes the record Id and the history codes to BookingEditForm2. After OK, only locked code
	/// boxes take values back: the primary code from its noteBox and the secondary code from its
	/// serialNumberBox. SaveClick calls this after saving, so the Id is set by then.
	/// </summary>
	private void EditCodes()
	{
		BookingEditForm2 bookingForm = new BookingEditForm2();
		bookingForm.Parameters.Set(StringTable.GetString(-1790386162), equipmentRecord.Id);
		bookingForm.Parameters.Set(StringTable.GetString(-1790322772), historyPrimaryCodeBox.Text);
		bookingForm.Parameters.Set(StringTable.GetString(-1790322779), historySecondaryCodeBox.Text);
		if (bookingForm.ShowDialog() == DialogResult.OK)
		{
			if (primaryCodeLocked)
			{
				primaryCodeBox.Text = bookingForm.noteBox.Text;
			}
			if (secondaryCodeLocked)
			{
				secondaryCodeBox.Text = bookingForm.serialNumberBox.Text;
			}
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
	/// Builds the controls and wires the handlers. Edits to the service name, code and both code
	/// boxes call CompareField, and a history selection calls LoadHistoryValues. A diff button on
	/// either tab shares one click handler per field. The select-model item copies the history
	/// model into modelCombo. OK and the form shortcut go to SaveClick, and Load goes to FormLoad.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		notesLabel = new System.Windows.Forms.Label();
		secondaryCodeLabel = new System.Windows.Forms.Label();
		primaryCodeLabel = new System.Windows.Forms.Label();
		modelLookupButton = new System.Windows.Forms.Button();
		modelGroup = new System.Windows.Forms.GroupBox();
		modelDiffButton = new System.Windows.Forms.Button();
		modelCombo = new SelectionComboBox(components);
		modelSearchBox = new ValidatedTextBox2(components);
		modelHintLabel = new System.Windows.Forms.Label();
		modelTitleLabel = new System.Windows.Forms.Label();
		copyCheckBox = new System.Windows.Forms.CheckBox();
		contractorLookupButton = new System.Windows.Forms.Button();
		historyHintLabel = new System.Windows.Forms.Label();
		historyButton = new System.Windows.Forms.Button();
		okButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		serialMenuButton = new System.Windows.Forms.Button();
		infoPictureBox = new System.Windows.Forms.PictureBox();
		serialMenu = new System.Windows.Forms.ContextMenuStrip(components);
		serialFromInventoryItem = new System.Windows.Forms.ToolStripMenuItem();
		nextSerialItem = new System.Windows.Forms.ToolStripMenuItem();
		randomSerialItem = new System.Windows.Forms.ToolStripMenuItem();
		identificationGroup = new System.Windows.Forms.GroupBox();
		codeDiffButton = new System.Windows.Forms.Button();
		serviceNameDiffButton = new System.Windows.Forms.Button();
		serviceNameBox = new ValidatedTextBox2(components);
		serialNumberBox = new ValidatedTextBox2(components);
		inventoryNumberBox = new ValidatedTextBox2(components);
		codeBox = new ValidatedTextBox2(components);
		contractGroup = new System.Windows.Forms.GroupBox();
		quantityBox = new ValidatedTextBox2(components);
		startDatePicker = new NullableDatePicker(components);
		endDatePicker = new NullableDatePicker(components);
		contractorCombo = new SelectionComboBox(components);
		dateMenuButton = new System.Windows.Forms.Button();
		codesGroup = new System.Windows.Forms.GroupBox();
		secondaryCodeDiffButton = new System.Windows.Forms.Button();
		primaryCodeDiffButton = new System.Windows.Forms.Button();
		primaryCodeBox = new ValidatedTextBox2(components);
		secondaryCodeBox = new ValidatedTextBox2(components);
		notesBox = new ValidatedTextBox2(components);
		dateMenu = new System.Windows.Forms.ContextMenuStrip(components);
		dateMenuTitleItem = new System.Windows.Forms.ToolStripMenuItem();
		addOneMonthItem = new System.Windows.Forms.ToolStripMenuItem();
		addThreeMonthsItem = new System.Windows.Forms.ToolStripMenuItem();
		addSixMonthsItem = new System.Windows.Forms.ToolStripMenuItem();
		addOneYearItem = new System.Windows.Forms.ToolStripMenuItem();
		addTwoYearsItem = new System.Windows.Forms.ToolStripMenuItem();
		addThreeYearsItem = new System.Windows.Forms.ToolStripMenuItem();
		addFiveYearsItem = new System.Windows.Forms.ToolStripMenuItem();
		tabControl = new System.Windows.Forms.TabControl();
		mainTab = new System.Windows.Forms.TabPage();
		historyTab = new System.Windows.Forms.TabPage();
		historyCodesGroup = new System.Windows.Forms.GroupBox();
		historySecondaryCodeBox = new ValidatedTextBox2(components);
		historyPrimaryCodeBox = new ValidatedTextBox2(components);
		serviceNameLabel = new System.Windows.Forms.Label();
		serviceCaptionLabel = new System.Windows.Forms.Label();
		historySecondaryCodeDiffButton = new System.Windows.Forms.Button();
		historyPrimaryCodeDiffButton = new System.Windows.Forms.Button();
		historyIdentificationGroup = new System.Windows.Forms.GroupBox();
		historyCodeBox = new ValidatedTextBox2(components);
		historyServiceNameBox = new ValidatedTextBox2(components);
		lastServiceLabel = new System.Windows.Forms.Label();
		lastServiceCaptionLabel = new System.Windows.Forms.Label();
		historyCodeDiffButton = new System.Windows.Forms.Button();
		historyServiceNameDiffButton = new System.Windows.Forms.Button();
		historyGroup = new System.Windows.Forms.GroupBox();
		historyModelDiffButton = new System.Windows.Forms.Button();
		historySearchBox = new ValidatedTextBox2(components);
		historyLabel = new System.Windows.Forms.Label();
		historyCombo = new SelectionComboBox(components);
		diffMenu = new System.Windows.Forms.ContextMenuStrip(components);
		selectHistoryModelItem = new System.Windows.Forms.ToolStripMenuItem();
		updateHistoryModelItem = new System.Windows.Forms.ToolStripMenuItem();
		copyServiceNameItem = new System.Windows.Forms.ToolStripMenuItem();
		copyCodeItem = new System.Windows.Forms.ToolStripMenuItem();
		copyPrimaryCodeItem = new System.Windows.Forms.ToolStripMenuItem();
		copySecondaryCodeItem = new System.Windows.Forms.ToolStripMenuItem();
		editCodesItem = new System.Windows.Forms.ToolStripMenuItem();
		copyAllItem = new System.Windows.Forms.ToolStripMenuItem();
		System.Windows.Forms.Label endDateLabel = new System.Windows.Forms.Label();
		System.Windows.Forms.Label startDateLabel = new System.Windows.Forms.Label();
		System.Windows.Forms.Label quantityLabel = new System.Windows.Forms.Label();
		System.Windows.Forms.Label codeLabel = new System.Windows.Forms.Label();
		System.Windows.Forms.Label inventoryNumberLabel = new System.Windows.Forms.Label();
		System.Windows.Forms.Label serviceNameTitleLabel = new System.Windows.Forms.Label();
		System.Windows.Forms.Label serialNumberLabel = new System.Windows.Forms.Label();
		modelGroup.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)infoPictureBox).BeginInit();
		serialMenu.SuspendLayout();
		identificationGroup.SuspendLayout();
		contractGroup.SuspendLayout();
		codesGroup.SuspendLayout();
		dateMenu.SuspendLayout();
		tabControl.SuspendLayout();
		mainTab.SuspendLayout();
		historyTab.SuspendLayout();
		historyCodesGroup.SuspendLayout();
		historyIdentificationGroup.SuspendLayout();
		historyGroup.SuspendLayout();
		diffMenu.SuspendLayout();
		SuspendLayout();
		endDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		endDateLabel.Location = new System.Drawing.Point(146, 75);
		endDateLabel.Name = StringTable.GetString(-1790408413);
		endDateLabel.Size = new System.Drawing.Size(159, 16);
		endDateLabel.TabIndex = 5;
		endDateLabel.Text = StringTable.GetString(-1790355029);
		startDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		startDateLabel.Location = new System.Drawing.Point(8, 75);
		startDateLabel.Name = StringTable.GetString(-1790305440);
		startDateLabel.Size = new System.Drawing.Size(123, 16);
		startDateLabel.TabIndex = 3;
		startDateLabel.Text = StringTable.GetString(-1790353846);
		quantityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		quantityLabel.Location = new System.Drawing.Point(321, 75);
		quantityLabel.Name = StringTable.GetString(-1790304322);
		quantityLabel.Size = new System.Drawing.Size(106, 16);
		quantityLabel.TabIndex = 8;
		quantityLabel.Text = StringTable.GetString(-1790305703);
		codeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		codeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		codeLabel.Location = new System.Drawing.Point(265, 77);
		codeLabel.Name = StringTable.GetString(-1790303628);
		codeLabel.Size = new System.Drawing.Size(214, 16);
		codeLabel.TabIndex = 8;
		codeLabel.Text = StringTable.GetString(-1790353715);
		inventoryNumberLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		inventoryNumberLabel.Location = new System.Drawing.Point(8, 77);
		inventoryNumberLabel.Name = StringTable.GetString(-1790274876);
		inventoryNumberLabel.Size = new System.Drawing.Size(215, 16);
		inventoryNumberLabel.TabIndex = 6;
		inventoryNumberLabel.Text = StringTable.GetString(-1790408402);
		serviceNameTitleLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		serviceNameTitleLabel.Location = new System.Drawing.Point(8, 26);
		serviceNameTitleLabel.Name = StringTable.GetString(-1790300814);
		serviceNameTitleLabel.Size = new System.Drawing.Size(215, 16);
		serviceNameTitleLabel.TabIndex = 0;
		serviceNameTitleLabel.Text = StringTable.GetString(-1790408517);
		serialNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		serialNumberLabel.Location = new System.Drawing.Point(283, 26);
		serialNumberLabel.Name = StringTable.GetString(-1790177965);
		serialNumberLabel.Size = new System.Drawing.Size(167, 16);
		serialNumberLabel.TabIndex = 3;
		serialNumberLabel.Text = StringTable.GetString(-1790375352);
		notesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		notesLabel.Location = new System.Drawing.Point(6, 439);
		notesLabel.Name = StringTable.GetString(-1790076750);
		notesLabel.Size = new System.Drawing.Size(217, 16);
		notesLabel.TabIndex = 4;
		notesLabel.Text = StringTable.GetString(-1790365255);
		secondaryCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		secondaryCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		secondaryCodeLabel.Location = new System.Drawing.Point(265, 26);
		secondaryCodeLabel.Name = StringTable.GetString(-1790076789);
		secondaryCodeLabel.Size = new System.Drawing.Size(215, 16);
		secondaryCodeLabel.TabIndex = 3;
		secondaryCodeLabel.Text = StringTable.GetString(-1790123423);
		primaryCodeLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		primaryCodeLabel.Location = new System.Drawing.Point(8, 26);
		primaryCodeLabel.Name = StringTable.GetString(-1790076775);
		primaryCodeLabel.Size = new System.Drawing.Size(215, 16);
		primaryCodeLabel.TabIndex = 0;
		primaryCodeLabel.Text = StringTable.GetString(-1790355042);
		modelLookupButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		modelLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		modelLookupButton.Image = LocalizedResources.GetBitmap133();
		modelLookupButton.Location = new System.Drawing.Point(502, 41);
		modelLookupButton.Name = StringTable.GetString(-1790076690);
		modelLookupButton.Size = new System.Drawing.Size(24, 24);
		modelLookupButton.TabIndex = 4;
		modelLookupButton.Click += new System.EventHandler((object sender, EventArgs e) => {
			EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Модель_оборудования, ref modelCombo);
		});
		modelGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		modelGroup.Controls.Add(modelDiffButton);
		modelGroup.Controls.Add(modelLookupButton);
		modelGroup.Controls.Add(modelCombo);
		modelGroup.Controls.Add(modelSearchBox);
		modelGroup.Controls.Add(modelHintLabel);
		modelGroup.Controls.Add(modelTitleLabel);
		modelGroup.Location = new System.Drawing.Point(6, 6);
		modelGroup.Name = StringTable.GetString(-1790076731);
		modelGroup.Size = new System.Drawing.Size(533, 74);
		modelGroup.TabIndex = 0;
		modelGroup.TabStop = false;
		modelGroup.Text = StringTable.GetString(-1790364719);
		modelDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		modelDiffButton.Location = new System.Drawing.Point(472, 41);
		modelDiffButton.Name = StringTable.GetString(-1790076716);
		modelDiffButton.Size = new System.Drawing.Size(24, 24);
		modelDiffButton.TabIndex = 104;
		modelDiffButton.UseVisualStyleBackColor = true;
		modelDiffButton.Click += new System.EventHandler(ModelDiffClick);
		modelCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		modelCombo.BackColor = System.Drawing.Color.White;
		modelCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		modelCombo.DropDownWidth = 349;
		modelCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		modelCombo.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		modelCombo.Location = new System.Drawing.Point(117, 42);
		modelCombo.Margin = new System.Windows.Forms.Padding(0);
		modelCombo.MaxDropDownItems = 20;
		modelCombo.Name = StringTable.GetString(-1790146919);
		modelCombo.Size = new System.Drawing.Size(349, 22);
		modelCombo.TabIndex = 3;
		modelCombo.SelectedIndexChanged += new System.EventHandler(ModelSelectionChanged);
		modelSearchBox.AcceptsReturn = true;
		modelSearchBox.SetInitialText(null);
		modelSearchBox.SetForceHidden(false);
		modelSearchBox.Location = new System.Drawing.Point(8, 43);
		modelSearchBox.MaxLength = 50;
		modelSearchBox.Name = StringTable.GetString(-1790138101);
		modelSearchBox.SetDataKey(string.Empty);
		modelSearchBox.Size = new System.Drawing.Size(100, 21);
		modelSearchBox.TabIndex = 1;
		modelSearchBox.TextChanged += new System.EventHandler(ModelSearchTextChanged);
		modelHintLabel.Location = new System.Drawing.Point(117, 26);
		modelHintLabel.Name = StringTable.GetString(-1790408532);
		modelHintLabel.Size = new System.Drawing.Size(329, 16);
		modelHintLabel.TabIndex = 2;
		modelHintLabel.Text = StringTable.GetString(-1790300958);
		modelTitleLabel.Location = new System.Drawing.Point(8, 26);
		modelTitleLabel.Name = StringTable.GetString(-1790300747);
		modelTitleLabel.Size = new System.Drawing.Size(100, 16);
		modelTitleLabel.TabIndex = 0;
		modelTitleLabel.Text = StringTable.GetString(-1790303731);
		copyCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		copyCheckBox.Location = new System.Drawing.Point(13, 591);
		copyCheckBox.Name = StringTable.GetString(-1790076875);
		copyCheckBox.Size = new System.Drawing.Size(249, 19);
		copyCheckBox.TabIndex = 1;
		copyCheckBox.Text = StringTable.GetString(-1790076920);
		copyCheckBox.UseVisualStyleBackColor = true;
		contractorLookupButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		contractorLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		contractorLookupButton.Image = LocalizedResources.GetBitmap133();
		contractorLookupButton.Location = new System.Drawing.Point(502, 41);
		contractorLookupButton.Name = StringTable.GetString(-1790076851);
		contractorLookupButton.Size = new System.Drawing.Size(24, 24);
		contractorLookupButton.TabIndex = 2;
		contractorLookupButton.Click += new System.EventHandler(ContractorLookupClick);
		historyHintLabel.Location = new System.Drawing.Point(8, 26);
		historyHintLabel.Name = StringTable.GetString(-1790305740);
		historyHintLabel.Size = new System.Drawing.Size(214, 16);
		historyHintLabel.TabIndex = 0;
		historyHintLabel.Text = StringTable.GetString(-1790139219);
		historyButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		historyButton.Location = new System.Drawing.Point(5, 513);
		historyButton.Name = StringTable.GetString(-1790310170);
		historyButton.Size = new System.Drawing.Size(214, 24);
		historyButton.TabIndex = 6;
		historyButton.Text = StringTable.GetString(-1790310146);
		historyButton.UseVisualStyleBackColor = true;
		historyButton.Click += new System.EventHandler(HistoryButtonClick);
		okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		okButton.Location = new System.Drawing.Point(380, 587);
		okButton.Name = StringTable.GetString(-1790274861);
		okButton.Size = new System.Drawing.Size(80, 25);
		okButton.TabIndex = 2;
		okButton.Text = StringTable.GetString(-1790275037);
		okButton.Click += new System.EventHandler(SaveClick);
		cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		cancelButton.Location = new System.Drawing.Point(466, 587);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 3;
		cancelButton.Text = StringTable.GetString(-1790274611);
		serialMenuButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		serialMenuButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		serialMenuButton.Image = LocalizedResources.GetBitmap200();
		serialMenuButton.Location = new System.Drawing.Point(502, 41);
		serialMenuButton.Name = StringTable.GetString(-1790178296);
		serialMenuButton.Size = new System.Drawing.Size(24, 24);
		serialMenuButton.TabIndex = 5;
		serialMenuButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		serialMenuButton.UseVisualStyleBackColor = true;
		serialMenuButton.Click += new System.EventHandler((object sender, EventArgs e) => {
			serialMenu.Show((System.Windows.Forms.Control)sender, new System.Drawing.Point(((System.Windows.Forms.Control)sender).Width / 2, ((System.Windows.Forms.Control)sender).Height / 2));
		});
		infoPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		infoPictureBox.Image = LocalizedResources.GetBitmap24();
		infoPictureBox.Location = new System.Drawing.Point(265, 24);
		infoPictureBox.Name = StringTable.GetString(-1790178276);
		infoPictureBox.Size = new System.Drawing.Size(16, 16);
		infoPictureBox.TabIndex = 103;
		infoPictureBox.TabStop = false;
		serialMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
		{
			serialFromInventoryItem,
			nextSerialItem,
			randomSerialItem
		});
		serialMenu.Name = StringTable.GetString(-1790126192);
		serialMenu.ShowImageMargin = false;
		serialMenu.ShowItemToolTips = false;
		serialMenu.Size = new System.Drawing.Size(357, 70);
		serialFromInventoryItem.Name = StringTable.GetString(-1790126110);
		serialFromInventoryItem.Size = new System.Drawing.Size(356, 22);
		serialFromInventoryItem.Text = StringTable.GetString(-1790126141);
		serialFromInventoryItem.Click += new System.EventHandler(SerialFromInventoryClick);
		nextSerialItem.Name = StringTable.GetString(-1790126236);
		nextSerialItem.Size = new System.Drawing.Size(356, 22);
		nextSerialItem.Text = StringTable.GetString(-1790126272);
		nextSerialItem.Click += new System.EventHandler(NextSerialClick);
		randomSerialItem.Name = StringTable.GetString(-1790126359);
		randomSerialItem.Size = new System.Drawing.Size(356, 22);
		randomSerialItem.Text = StringTable.GetString(-1790126397);
		randomSerialItem.Click += new System.EventHandler((object sender, EventArgs e) => {
			string[] items = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790232151), StringTable.GetString(-1790395179), true);
			serialNumberBox.Text = EanCodes.RandomUniqueCode(StringTable.GetString(-1790232290), ref items);
		});
		identificationGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		identificationGroup.Controls.Add(codeDiffButton);
		identificationGroup.Controls.Add(serviceNameDiffButton);
		identificationGroup.Controls.Add(serviceNameTitleLabel);
		identificationGroup.Controls.Add(serviceNameBox);
		identificationGroup.Controls.Add(serialNumberLabel);
		identificationGroup.Controls.Add(inventoryNumberLabel);
		identificationGroup.Controls.Add(serialNumberBox);
		identificationGroup.Controls.Add(inventoryNumberBox);
		identificationGroup.Controls.Add(serialMenuButton);
		identificationGroup.Controls.Add(codeLabel);
		identificationGroup.Controls.Add(infoPictureBox);
		identificationGroup.Controls.Add(codeBox);
		identificationGroup.Location = new System.Drawing.Point(6, 215);
		identificationGroup.Name = StringTable.GetString(-1790075999);
		identificationGroup.Size = new System.Drawing.Size(533, 127);
		identificationGroup.TabIndex = 2;
		identificationGroup.TabStop = false;
		identificationGroup.Text = StringTable.GetString(-1790075982);
		codeDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		codeDiffButton.Location = new System.Drawing.Point(502, 92);
		codeDiffButton.Name = StringTable.GetString(-1790075929);
		codeDiffButton.Size = new System.Drawing.Size(24, 24);
		codeDiffButton.TabIndex = 10;
		codeDiffButton.UseVisualStyleBackColor = true;
		codeDiffButton.Click += new System.EventHandler(CodeDiffClick);
		serviceNameDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		serviceNameDiffButton.Location = new System.Drawing.Point(225, 41);
		serviceNameDiffButton.Name = StringTable.GetString(-1790075907);
		serviceNameDiffButton.Size = new System.Drawing.Size(24, 24);
		serviceNameDiffButton.TabIndex = 2;
		serviceNameDiffButton.UseVisualStyleBackColor = true;
		serviceNameDiffButton.Click += new System.EventHandler(ServiceNameDiffClick);
		serviceNameBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		serviceNameBox.SetInitialText(null);
		serviceNameBox.SetForceHidden(false);
		serviceNameBox.Location = new System.Drawing.Point(8, 43);
		serviceNameBox.Name = StringTable.GetString(-1790178081);
		serviceNameBox.SetDataKey(StringTable.GetString(-1790351144));
		serviceNameBox.Size = new System.Drawing.Size(211, 21);
		serviceNameBox.TabIndex = 1;
		serviceNameBox.TextChanged += new System.EventHandler((object sender, EventArgs e) => {
			DBIO.ValidateTextInputWithPrompt(serviceNameBox, Invoice.TableName, StringTable.GetString(-1790351144), equipmentId, StringTable.GetString(-1790223885), string.Empty, false, ValidationMode.None);
			CompareField(currentBoxes.IndexOf(serviceNameBox));
		});
		serialNumberBox.AcceptsReturn = true;
		serialNumberBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		serialNumberBox.SetInitialText(null);
		serialNumberBox.SetForceHidden(false);
		serialNumberBox.Location = new System.Drawing.Point(265, 43);
		serialNumberBox.MaxLength = 13;
		serialNumberBox.Name = StringTable.GetString(-1790178249);
		serialNumberBox.SetDataKey(StringTable.GetString(-1790395179));
		serialNumberBox.Size = new System.Drawing.Size(231, 21);
		serialNumberBox.TabIndex = 4;
		serialNumberBox.TextChanged += new System.EventHandler(SerialNumberTextChanged);
		serialNumberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler((object sender, System.Windows.Forms.KeyPressEventArgs e) => {
			if (serialNumberBox.Text == string.Empty)
			{
				return;
			}
			if (!EanCodes.IsValidCode(serialNumberBox.Text))
			{
				serialNumberBox.MarkInvalid();
			}
			DBIO.ValidateTextInputWithPrompt(serialNumberBox, Invoice.TableName, StringTable.GetString(-1790395179), equipmentId, StringTable.GetString(-1790180783), string.Empty, false, ValidationMode.None);
		});
		inventoryNumberBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		inventoryNumberBox.SetInitialText(null);
		inventoryNumberBox.SetForceHidden(false);
		inventoryNumberBox.Location = new System.Drawing.Point(8, 94);
		inventoryNumberBox.Name = StringTable.GetString(-1790178110);
		inventoryNumberBox.SetDataKey(StringTable.GetString(-1790351258));
		inventoryNumberBox.Size = new System.Drawing.Size(241, 21);
		inventoryNumberBox.TabIndex = 7;
		inventoryNumberBox.TextChanged += new System.EventHandler((object sender, EventArgs e) => {
			DBIO.ValidateTextInputWithPrompt(inventoryNumberBox, Invoice.TableName, StringTable.GetString(-1790351258), equipmentId, StringTable.GetString(-1790224128), string.Empty, false, ValidationMode.None);
		});
		codeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		codeBox.SetInitialText(null);
		codeBox.SetForceHidden(false);
		codeBox.Location = new System.Drawing.Point(265, 94);
		codeBox.Name = StringTable.GetString(-1790075942);
		codeBox.SetDataKey(StringTable.GetString(-1790353715));
		codeBox.Size = new System.Drawing.Size(231, 21);
		codeBox.TabIndex = 9;
		codeBox.TextChanged += new System.EventHandler((object sender, EventArgs e) => {
			CompareField(currentBoxes.IndexOf(codeBox));
		});
		codeBox.Leave += new System.EventHandler(FormatCodeBox);
		contractGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		contractGroup.Controls.Add(historyHintLabel);
		contractGroup.Controls.Add(quantityLabel);
		contractGroup.Controls.Add(quantityBox);
		contractGroup.Controls.Add(startDatePicker);
		contractGroup.Controls.Add(startDateLabel);
		contractGroup.Controls.Add(endDatePicker);
		contractGroup.Controls.Add(endDateLabel);
		contractGroup.Controls.Add(contractorLookupButton);
		contractGroup.Controls.Add(contractorCombo);
		contractGroup.Controls.Add(dateMenuButton);
		contractGroup.Location = new System.Drawing.Point(6, 86);
		contractGroup.Name = StringTable.GetString(-1790076117);
		contractGroup.Size = new System.Drawing.Size(533, 123);
		contractGroup.TabIndex = 1;
		contractGroup.TabStop = false;
		contractGroup.Text = StringTable.GetString(-1790076099);
		quantityBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
		quantityBox.SetInitialText(null);
		quantityBox.SetForceHidden(false);
		quantityBox.Location = new System.Drawing.Point(323, 92);
		quantityBox.Name = StringTable.GetString(-1790305722);
		quantityBox.SetDataKey(string.Empty);
		quantityBox.Size = new System.Drawing.Size(152, 21);
		quantityBox.TabIndex = 9;
		quantityBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		startDatePicker.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
		startDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		startDatePicker.Location = new System.Drawing.Point(8, 92);
		startDatePicker.Name = StringTable.GetString(-1790076052);
		startDatePicker.ShowCheckBox = true;
		startDatePicker.Size = new System.Drawing.Size(123, 21);
		startDatePicker.TabIndex = 4;
		startDatePicker.SetValue(new System.DateTime(2010, 9, 24, 2, 22, 19, 531));
		startDatePicker.ValueChanged += new System.EventHandler((object sender, EventArgs e) => {
			dateMenuButton.Enabled = startDatePicker.Checked;
		});
		endDatePicker.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
		endDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		endDatePicker.Location = new System.Drawing.Point(147, 92);
		endDatePicker.Name = StringTable.GetString(-1790076094);
		endDatePicker.ShowCheckBox = true;
		endDatePicker.Size = new System.Drawing.Size(123, 21);
		endDatePicker.TabIndex = 6;
		endDatePicker.SetValue(new System.DateTime(2010, 9, 24, 2, 22, 19, 515));
		contractorCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		contractorCombo.BackColor = System.Drawing.Color.White;
		contractorCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		contractorCombo.DropDownWidth = 488;
		contractorCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		contractorCombo.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		contractorCombo.Location = new System.Drawing.Point(8, 42);
		contractorCombo.Margin = new System.Windows.Forms.Padding(0);
		contractorCombo.MaxDropDownItems = 20;
		contractorCombo.Name = StringTable.GetString(-1790176049);
		contractorCombo.Size = new System.Drawing.Size(488, 22);
		contractorCombo.TabIndex = 1;
		dateMenuButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		dateMenuButton.Location = new System.Drawing.Point(276, 91);
		dateMenuButton.Name = StringTable.GetString(-1790076067);
		dateMenuButton.Size = new System.Drawing.Size(24, 23);
		dateMenuButton.TabIndex = 7;
		dateMenuButton.Text = StringTable.GetString(-1790275002);
		dateMenuButton.Click += new System.EventHandler((object sender, EventArgs e) => {
			dateMenu.Show((System.Windows.Forms.Control)sender, new System.Drawing.Point(((System.Windows.Forms.Control)sender).Width / 2, ((System.Windows.Forms.Control)sender).Height / 2));
		});
		codesGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		codesGroup.Controls.Add(secondaryCodeDiffButton);
		codesGroup.Controls.Add(primaryCodeDiffButton);
		codesGroup.Controls.Add(primaryCodeLabel);
		codesGroup.Controls.Add(primaryCodeBox);
		codesGroup.Controls.Add(secondaryCodeBox);
		codesGroup.Controls.Add(secondaryCodeLabel);
		codesGroup.Location = new System.Drawing.Point(6, 348);
		codesGroup.Name = StringTable.GetString(-1790069856);
		codesGroup.Size = new System.Drawing.Size(533, 76);
		codesGroup.TabIndex = 3;
		codesGroup.TabStop = false;
		codesGroup.Text = StringTable.GetString(-1790069838);
		secondaryCodeDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		secondaryCodeDiffButton.Location = new System.Drawing.Point(502, 41);
		secondaryCodeDiffButton.Name = StringTable.GetString(-1790076236);
		secondaryCodeDiffButton.Size = new System.Drawing.Size(24, 24);
		secondaryCodeDiffButton.TabIndex = 5;
		secondaryCodeDiffButton.UseVisualStyleBackColor = true;
		secondaryCodeDiffButton.Click += new System.EventHandler(SecondaryCodeDiffClick);
		primaryCodeDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		primaryCodeDiffButton.Location = new System.Drawing.Point(225, 41);
		primaryCodeDiffButton.Name = StringTable.GetString(-1790076277);
		primaryCodeDiffButton.Size = new System.Drawing.Size(24, 24);
		primaryCodeDiffButton.TabIndex = 2;
		primaryCodeDiffButton.UseVisualStyleBackColor = true;
		primaryCodeDiffButton.Click += new System.EventHandler(PrimaryCodeDiffClick);
		primaryCodeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		primaryCodeBox.SetInitialText(null);
		primaryCodeBox.SetForceHidden(false);
		primaryCodeBox.Location = new System.Drawing.Point(8, 43);
		primaryCodeBox.MaxLength = 80;
		primaryCodeBox.Name = StringTable.GetString(-1790069785);
		primaryCodeBox.SetDataKey(StringTable.GetString(-1790351144));
		primaryCodeBox.Size = new System.Drawing.Size(211, 21);
		primaryCodeBox.TabIndex = 1;
		primaryCodeBox.TextChanged += new System.EventHandler((object sender, EventArgs e) => {
			DBIO.ValidateTextInputWithPrompt(primaryCodeBox, Invoice.TableName, StringTable.GetString(-1790322772), equipmentId, StringTable.GetString(-1790075440), StringTable.GetString(-1790070460), false, ValidationMode.None);
			CompareField(currentBoxes.IndexOf(primaryCodeBox));
		});
		secondaryCodeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		secondaryCodeBox.SetInitialText(null);
		secondaryCodeBox.SetForceHidden(false);
		secondaryCodeBox.Location = new System.Drawing.Point(265, 43);
		secondaryCodeBox.MaxLength = 15;
		secondaryCodeBox.Name = StringTable.GetString(-1790129515);
		secondaryCodeBox.SetDataKey(StringTable.GetString(-1790351258));
		secondaryCodeBox.Size = new System.Drawing.Size(231, 21);
		secondaryCodeBox.TabIndex = 4;
		secondaryCodeBox.TextChanged += new System.EventHandler((object sender, EventArgs e) => {
			DBIO.ValidateTextInputWithPrompt(secondaryCodeBox, Invoice.TableName, StringTable.GetString(-1790322779), equipmentId, StringTable.GetString(-1790075619), StringTable.GetString(-1790070460), false, ValidationMode.None);
			CompareField(currentBoxes.IndexOf(secondaryCodeBox));
		});
		notesBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		notesBox.BackColor = System.Drawing.Color.White;
		notesBox.SetInitialText(null);
		notesBox.SetForceHidden(false);
		notesBox.Location = new System.Drawing.Point(6, 456);
		notesBox.Multiline = true;
		notesBox.Name = StringTable.GetString(-1790274833);
		notesBox.SetDataKey(StringTable.GetString(-1790397200));
		notesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		notesBox.Size = new System.Drawing.Size(533, 48);
		notesBox.TabIndex = 5;
		dateMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[8]
		{
			dateMenuTitleItem,
			addOneMonthItem,
			addThreeMonthsItem,
			addSixMonthsItem,
			addOneYearItem,
			addTwoYearsItem,
			addThreeYearsItem,
			addFiveYearsItem
		});
		dateMenu.Name = StringTable.GetString(-1790126192);
		dateMenu.ShowImageMargin = false;
		dateMenu.ShowItemToolTips = false;
		dateMenu.Size = new System.Drawing.Size(145, 180);
		dateMenuTitleItem.Enabled = false;
		dateMenuTitleItem.Name = StringTable.GetString(-1790380303);
		dateMenuTitleItem.Size = new System.Drawing.Size(144, 22);
		dateMenuTitleItem.Text = StringTable.GetString(-1790076187);
		addOneMonthItem.Name = StringTable.GetString(-1790076214);
		addOneMonthItem.Size = new System.Drawing.Size(144, 22);
		addOneMonthItem.Text = StringTable.GetString(-1790076379);
		addOneMonthItem.Click += new System.EventHandler(AddOneMonthClick);
		addThreeMonthsItem.Name = StringTable.GetString(-1790076360);
		addThreeMonthsItem.Size = new System.Drawing.Size(144, 22);
		addThreeMonthsItem.Text = StringTable.GetString(-1790076398);
		addThreeMonthsItem.Click += new System.EventHandler((object sender, EventArgs e) => {
			if (startDatePicker.Checked)
			{
				endDatePicker.Checked = true;
				endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddMonths(3));
			}
		});
		addSixMonthsItem.Name = StringTable.GetString(-1790076309);
		addSixMonthsItem.Size = new System.Drawing.Size(144, 22);
		addSixMonthsItem.Text = StringTable.GetString(-1790076347);
		addSixMonthsItem.Click += new System.EventHandler((object sender, EventArgs e) => {
			if (startDatePicker.Checked)
			{
				endDatePicker.Checked = true;
				endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddMonths(6));
			}
		});
		addOneYearItem.Name = StringTable.GetString(-1790076324);
		addOneYearItem.Size = new System.Drawing.Size(144, 22);
		addOneYearItem.Text = StringTable.GetString(-1790057036);
		addOneYearItem.Click += new System.EventHandler((object sender, EventArgs e) => {
			if (startDatePicker.Checked)
			{
				endDatePicker.Checked = true;
				endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddYears(1));
			}
		});
		addTwoYearsItem.Name = StringTable.GetString(-1790057081);
		addTwoYearsItem.Size = new System.Drawing.Size(144, 22);
		addTwoYearsItem.Text = StringTable.GetString(-1790057058);
		addTwoYearsItem.Click += new System.EventHandler(AddTwoYearsClick);
		addThreeYearsItem.Name = StringTable.GetString(-1790056973);
		addThreeYearsItem.Size = new System.Drawing.Size(144, 22);
		addThreeYearsItem.Text = StringTable.GetString(-1790057014);
		addThreeYearsItem.Click += new System.EventHandler(AddThreeYearsClick);
		addFiveYearsItem.Name = StringTable.GetString(-1790056993);
		addFiveYearsItem.Size = new System.Drawing.Size(144, 22);
		addFiveYearsItem.Text = StringTable.GetString(-1790057162);
		addFiveYearsItem.Click += new System.EventHandler((object sender, EventArgs e) => {
			if (startDatePicker.Checked)
			{
				endDatePicker.Checked = true;
				endDatePicker.SetValue(startDatePicker.GetCurrentValue().Value.AddYears(5));
			}
		});
		tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		tabControl.Controls.Add(mainTab);
		tabControl.Controls.Add(historyTab);
		tabControl.Location = new System.Drawing.Point(3, 3);
		tabControl.Name = StringTable.GetString(-1790257604);
		tabControl.SelectedIndex = 0;
		tabControl.Size = new System.Drawing.Size(553, 574);
		tabControl.TabIndex = 0;
		mainTab.BackColor = System.Drawing.SystemColors.Control;
		mainTab.Controls.Add(modelGroup);
		mainTab.Controls.Add(contractGroup);
		mainTab.Controls.Add(identificationGroup);
		mainTab.Controls.Add(codesGroup);
		mainTab.Controls.Add(historyButton);
		mainTab.Controls.Add(notesBox);
		mainTab.Controls.Add(notesLabel);
		mainTab.Location = new System.Drawing.Point(4, 24);
		mainTab.Name = StringTable.GetString(-1790126675);
		mainTab.Padding = new System.Windows.Forms.Padding(3);
		mainTab.Size = new System.Drawing.Size(545, 546);
		mainTab.TabIndex = 0;
		mainTab.Text = StringTable.GetString(-1790392000);
		historyTab.BackColor = System.Drawing.SystemColors.Control;
		historyTab.Controls.Add(historyCodesGroup);
		historyTab.Controls.Add(historyIdentificationGroup);
		historyTab.Controls.Add(historyGroup);
		historyTab.Location = new System.Drawing.Point(4, 24);
		historyTab.Name = StringTable.GetString(-1790126720);
		historyTab.Padding = new System.Windows.Forms.Padding(3);
		historyTab.Size = new System.Drawing.Size(545, 546);
		historyTab.TabIndex = 1;
		historyTab.Text = StringTable.GetString(-1790126703);
		historyCodesGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		historyCodesGroup.Controls.Add(historySecondaryCodeBox);
		historyCodesGroup.Controls.Add(historyPrimaryCodeBox);
		historyCodesGroup.Controls.Add(serviceNameLabel);
		historyCodesGroup.Controls.Add(serviceCaptionLabel);
		historyCodesGroup.Controls.Add(historySecondaryCodeDiffButton);
		historyCodesGroup.Controls.Add(historyPrimaryCodeDiffButton);
		historyCodesGroup.Location = new System.Drawing.Point(6, 199);
		historyCodesGroup.Name = StringTable.GetString(-1790057207);
		historyCodesGroup.Size = new System.Drawing.Size(533, 74);
		historyCodesGroup.TabIndex = 2;
		historyCodesGroup.TabStop = false;
		historyCodesGroup.Text = StringTable.GetString(-1790069838);
		historySecondaryCodeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		historySecondaryCodeBox.BackColor = System.Drawing.Color.White;
		historySecondaryCodeBox.Enabled = false;
		historySecondaryCodeBox.SetInitialText(null);
		historySecondaryCodeBox.SetForceHidden(false);
		historySecondaryCodeBox.Location = new System.Drawing.Point(294, 43);
		historySecondaryCodeBox.Name = StringTable.GetString(-1790057186);
		historySecondaryCodeBox.SetDataKey(string.Empty);
		historySecondaryCodeBox.Size = new System.Drawing.Size(201, 21);
		historySecondaryCodeBox.TabIndex = 4;
		historyPrimaryCodeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		historyPrimaryCodeBox.BackColor = System.Drawing.Color.White;
		historyPrimaryCodeBox.Enabled = false;
		historyPrimaryCodeBox.SetInitialText(null);
		historyPrimaryCodeBox.SetForceHidden(false);
		historyPrimaryCodeBox.Location = new System.Drawing.Point(8, 43);
		historyPrimaryCodeBox.Name = StringTable.GetString(-1790057098);
		historyPrimaryCodeBox.SetDataKey(string.Empty);
		historyPrimaryCodeBox.Size = new System.Drawing.Size(241, 21);
		historyPrimaryCodeBox.TabIndex = 1;
		serviceNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		serviceNameLabel.Location = new System.Drawing.Point(291, 26);
		serviceNameLabel.Name = StringTable.GetString(-1790230026);
		serviceNameLabel.Size = new System.Drawing.Size(86, 16);
		serviceNameLabel.TabIndex = 3;
		serviceNameLabel.Text = StringTable.GetString(-1790123423);
		serviceCaptionLabel.Location = new System.Drawing.Point(8, 26);
		serviceCaptionLabel.Name = StringTable.GetString(-1790230221);
		serviceCaptionLabel.Size = new System.Drawing.Size(99, 16);
		serviceCaptionLabel.TabIndex = 0;
		serviceCaptionLabel.Text = StringTable.GetString(-1790355042);
		historySecondaryCodeDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		historySecondaryCodeDiffButton.Location = new System.Drawing.Point(501, 41);
		historySecondaryCodeDiffButton.Name = StringTable.GetString(-1790057131);
		historySecondaryCodeDiffButton.Size = new System.Drawing.Size(24, 24);
		historySecondaryCodeDiffButton.TabIndex = 5;
		historySecondaryCodeDiffButton.UseVisualStyleBackColor = true;
		historySecondaryCodeDiffButton.Click += new System.EventHandler(SecondaryCodeDiffClick);
		historyPrimaryCodeDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		historyPrimaryCodeDiffButton.Location = new System.Drawing.Point(255, 41);
		historyPrimaryCodeDiffButton.Name = StringTable.GetString(-1790057294);
		historyPrimaryCodeDiffButton.Size = new System.Drawing.Size(24, 24);
		historyPrimaryCodeDiffButton.TabIndex = 2;
		historyPrimaryCodeDiffButton.UseVisualStyleBackColor = true;
		historyPrimaryCodeDiffButton.Click += new System.EventHandler(PrimaryCodeDiffClick);
		historyIdentificationGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		historyIdentificationGroup.Controls.Add(historyCodeBox);
		historyIdentificationGroup.Controls.Add(historyServiceNameBox);
		historyIdentificationGroup.Controls.Add(lastServiceLabel);
		historyIdentificationGroup.Controls.Add(lastServiceCaptionLabel);
		historyIdentificationGroup.Controls.Add(historyCodeDiffButton);
		historyIdentificationGroup.Controls.Add(historyServiceNameDiffButton);
		historyIdentificationGroup.Location = new System.Drawing.Point(6, 119);
		historyIdentificationGroup.Name = StringTable.GetString(-1790057322);
		historyIdentificationGroup.Size = new System.Drawing.Size(533, 74);
		historyIdentificationGroup.TabIndex = 1;
		historyIdentificationGroup.TabStop = false;
		historyIdentificationGroup.Text = StringTable.GetString(-1790075982);
		historyCodeBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		historyCodeBox.BackColor = System.Drawing.Color.White;
		historyCodeBox.Enabled = false;
		historyCodeBox.SetInitialText(null);
		historyCodeBox.SetForceHidden(false);
		historyCodeBox.Location = new System.Drawing.Point(294, 43);
		historyCodeBox.Name = StringTable.GetString(-1790057233);
		historyCodeBox.SetDataKey(string.Empty);
		historyCodeBox.Size = new System.Drawing.Size(201, 21);
		historyCodeBox.TabIndex = 4;
		historyCodeBox.TextChanged += new System.EventHandler(FormatCodeBox);
		historyServiceNameBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		historyServiceNameBox.BackColor = System.Drawing.Color.White;
		historyServiceNameBox.Enabled = false;
		historyServiceNameBox.SetInitialText(null);
		historyServiceNameBox.SetForceHidden(false);
		historyServiceNameBox.Location = new System.Drawing.Point(8, 43);
		historyServiceNameBox.Name = StringTable.GetString(-1790057274);
		historyServiceNameBox.SetDataKey(string.Empty);
		historyServiceNameBox.Size = new System.Drawing.Size(241, 21);
		historyServiceNameBox.TabIndex = 1;
		lastServiceLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		lastServiceLabel.Location = new System.Drawing.Point(291, 26);
		lastServiceLabel.Name = StringTable.GetString(-1790057432);
		lastServiceLabel.Size = new System.Drawing.Size(86, 16);
		lastServiceLabel.TabIndex = 3;
		lastServiceLabel.Text = StringTable.GetString(-1790353715);
		lastServiceCaptionLabel.Location = new System.Drawing.Point(8, 26);
		lastServiceCaptionLabel.Name = StringTable.GetString(-1790230146);
		lastServiceCaptionLabel.Size = new System.Drawing.Size(117, 16);
		lastServiceCaptionLabel.TabIndex = 0;
		lastServiceCaptionLabel.Text = StringTable.GetString(-1790408517);
		historyCodeDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		historyCodeDiffButton.BackColor = System.Drawing.SystemColors.Control;
		historyCodeDiffButton.Location = new System.Drawing.Point(501, 41);
		historyCodeDiffButton.Name = StringTable.GetString(-1790057418);
		historyCodeDiffButton.Size = new System.Drawing.Size(24, 24);
		historyCodeDiffButton.TabIndex = 5;
		historyCodeDiffButton.UseVisualStyleBackColor = true;
		historyCodeDiffButton.Click += new System.EventHandler(CodeDiffClick);
		historyServiceNameDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		historyServiceNameDiffButton.Location = new System.Drawing.Point(255, 41);
		historyServiceNameDiffButton.Name = StringTable.GetString(-1790057450);
		historyServiceNameDiffButton.Size = new System.Drawing.Size(24, 24);
		historyServiceNameDiffButton.TabIndex = 2;
		historyServiceNameDiffButton.UseVisualStyleBackColor = true;
		historyServiceNameDiffButton.Click += new System.EventHandler(ServiceNameDiffClick);
		historyGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		historyGroup.Controls.Add(historyModelDiffButton);
		historyGroup.Controls.Add(historySearchBox);
		historyGroup.Controls.Add(historyLabel);
		historyGroup.Controls.Add(historyCombo);
		historyGroup.Location = new System.Drawing.Point(6, 6);
		historyGroup.Name = StringTable.GetString(-1790057407);
		historyGroup.Size = new System.Drawing.Size(533, 107);
		historyGroup.TabIndex = 0;
		historyGroup.TabStop = false;
		historyGroup.Text = StringTable.GetString(-1790057386);
		historyModelDiffButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		historyModelDiffButton.BackColor = System.Drawing.SystemColors.Control;
		historyModelDiffButton.Location = new System.Drawing.Point(501, 72);
		historyModelDiffButton.Name = StringTable.GetString(-1790056561);
		historyModelDiffButton.Size = new System.Drawing.Size(24, 24);
		historyModelDiffButton.TabIndex = 6;
		historyModelDiffButton.UseVisualStyleBackColor = true;
		historyModelDiffButton.Click += new System.EventHandler(ModelDiffClick);
		historySearchBox.AcceptsReturn = true;
		historySearchBox.BackColor = System.Drawing.Color.White;
		historySearchBox.SetInitialText(null);
		historySearchBox.SetForceHidden(false);
		historySearchBox.Location = new System.Drawing.Point(8, 43);
		historySearchBox.MaxLength = 50;
		historySearchBox.Name = StringTable.GetString(-1790056450);
		historySearchBox.SetDataKey(string.Empty);
		historySearchBox.Size = new System.Drawing.Size(99, 21);
		historySearchBox.TabIndex = 1;
		historySearchBox.TextChanged += new System.EventHandler(HistorySearchTextChanged);
		historyLabel.Location = new System.Drawing.Point(8, 26);
		historyLabel.Name = StringTable.GetString(-1790274941);
		historyLabel.Size = new System.Drawing.Size(74, 16);
		historyLabel.TabIndex = 0;
		historyLabel.Text = StringTable.GetString(-1790303731);
		historyCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		historyCombo.BackColor = System.Drawing.Color.White;
		historyCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		historyCombo.DropDownWidth = 487;
		historyCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		historyCombo.Location = new System.Drawing.Point(8, 74);
		historyCombo.Margin = new System.Windows.Forms.Padding(0);
		historyCombo.MaxDropDownItems = 20;
		historyCombo.Name = StringTable.GetString(-1790056672);
		historyCombo.Size = new System.Drawing.Size(487, 22);
		historyCombo.TabIndex = 2;
		historyCombo.SelectedIndexChanged += new System.EventHandler((object sender, EventArgs e) => LoadHistoryValues());
		diffMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[8]
		{
			selectHistoryModelItem,
			updateHistoryModelItem,
			copyServiceNameItem,
			copyCodeItem,
			copyPrimaryCodeItem,
			copySecondaryCodeItem,
			editCodesItem,
			copyAllItem
		});
		diffMenu.Name = StringTable.GetString(-1790056642);
		diffMenu.Size = new System.Drawing.Size(446, 180);
		selectHistoryModelItem.Image = LocalizedResources.GetBitmap13();
		selectHistoryModelItem.Name = StringTable.GetString(-1790056684);
		selectHistoryModelItem.Size = new System.Drawing.Size(445, 22);
		selectHistoryModelItem.Text = StringTable.GetString(-1790075744);
		selectHistoryModelItem.Click += new System.EventHandler((object sender, EventArgs e) => {
			modelCombo.SelectKey(DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), historyCombo.GetSelectedKey(), StringTable.GetString(-1790399010), StringTable.GetString(-1790399220)));
			LoadHistoryValues();
		});
		updateHistoryModelItem.Image = LocalizedResources.GetBitmap11();
		updateHistoryModelItem.Name = StringTable.GetString(-1790056590);
		updateHistoryModelItem.Size = new System.Drawing.Size(445, 22);
		updateHistoryModelItem.Text = StringTable.GetString(-1790075871);
		updateHistoryModelItem.Click += new System.EventHandler(UpdateHistoryModelClick);
		copyServiceNameItem.Name = StringTable.GetString(-1790056626);
		copyServiceNameItem.Size = new System.Drawing.Size(445, 22);
		copyServiceNameItem.Tag = string.Empty;
		copyServiceNameItem.Text = StringTable.GetString(-1790056790);
		copyServiceNameItem.Click += new System.EventHandler(CopyFromHistoryClick);
		copyCodeItem.Font = new System.Drawing.Font(StringTable.GetString(-1790075289), 9f);
		copyCodeItem.Name = StringTable.GetString(-1790056749);
		copyCodeItem.Size = new System.Drawing.Size(445, 22);
		copyCodeItem.Tag = string.Empty;
		copyCodeItem.Text = StringTable.GetString(-1790056924);
		copyCodeItem.Click += new System.EventHandler(CopyFromHistoryClick);
		copyPrimaryCodeItem.Name = StringTable.GetString(-1790056887);
		copyPrimaryCodeItem.Size = new System.Drawing.Size(445, 22);
		copyPrimaryCodeItem.Tag = string.Empty;
		copyPrimaryCodeItem.Text = StringTable.GetString(-1790056866);
		copyPrimaryCodeItem.Click += new System.EventHandler(CopyFromHistoryClick);
		copySecondaryCodeItem.Name = StringTable.GetString(-1790058047);
		copySecondaryCodeItem.Size = new System.Drawing.Size(445, 22);
		copySecondaryCodeItem.Tag = string.Empty;
		copySecondaryCodeItem.Text = StringTable.GetString(-1790058029);
		copySecondaryCodeItem.Click += new System.EventHandler(CopyFromHistoryClick);
		editCodesItem.Name = StringTable.GetString(-1790058176);
		editCodesItem.Size = new System.Drawing.Size(445, 22);
		editCodesItem.Text = StringTable.GetString(-1790058150);
		editCodesItem.Click += new System.EventHandler(EditCodesClick);
		copyAllItem.Name = StringTable.GetString(-1790058253);
		copyAllItem.Size = new System.Drawing.Size(445, 22);
		copyAllItem.Text = StringTable.GetString(-1790058297);
		copyAllItem.Click += new System.EventHandler(CopyAllFromHistoryClick);
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(559, 624);
		Controls.Add(copyCheckBox);
		Controls.Add(tabControl);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		MaximizeBox = false;
		base.MaximumSize = new System.Drawing.Size(700, 700);
		MinimizeBox = false;
		MinimumSize = new System.Drawing.Size(575, 640);
		Name = StringTable.GetString(-1790058474);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		base.Text = StringTable.GetString(-1790058474);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveClick));
		Load += new System.EventHandler(FormLoad);
		modelGroup.ResumeLayout(false);
		modelGroup.PerformLayout();
		((System.ComponentModel.ISupportInitialize)infoPictureBox).EndInit();
		serialMenu.ResumeLayout(false);
		identificationGroup.ResumeLayout(false);
		identificationGroup.PerformLayout();
		contractGroup.ResumeLayout(false);
		contractGroup.PerformLayout();
		codesGroup.ResumeLayout(false);
		codesGroup.PerformLayout();
		dateMenu.ResumeLayout(false);
		tabControl.ResumeLayout(false);
		mainTab.ResumeLayout(false);
		mainTab.PerformLayout();
		historyTab.ResumeLayout(false);
		historyCodesGroup.ResumeLayout(false);
		historyCodesGroup.PerformLayout();
		historyIdentificationGroup.ResumeLayout(false);
		historyIdentificationGroup.PerformLayout();
		historyGroup.ResumeLayout(false);
		historyGroup.PerformLayout();
		diffMenu.ResumeLayout(false);
		ResumeLayout(false);
	}
}

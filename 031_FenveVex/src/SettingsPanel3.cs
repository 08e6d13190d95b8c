/*
 * A WinForms user control that loads a group of settings the first time it is shown, lets the user
 * edit them, and writes them back through DBIO. ShowPanel starts the load. HasChanges, HasPath,
 * SaveSettings and ResetDefaults return false or return early until that load has set isLoaded.
 * The check-box states captured at the end of the load are the baseline that change detection and
 * saving compare against. DataRecord3 is a separate row model that reads, inserts, updates and
 * deletes one keyed record through DBIO, optionally adding a note that describes the change.
 */
using System;
using ExtControls;

public sealed class SettingsPanel3 : System.Windows.Forms.UserControl
{

/// <summary>
/// Set by ShowPanel. When false, the panel is forced hidden whatever visibility was requested.
/// </summary>
private bool isAllowed;
/// <summary>
/// These three baselines hold the check-box states as loaded; HasChanges and SaveSettings compare
/// the live check boxes against them.
/// </summary>
private bool savedOptionChecked;
private bool savedFirstFlag;
private bool savedSecondFlag;
/// <summary>
/// Keeps the registry value as read, still encrypted; it is assigned only when that value is
/// non-empty.
/// </summary>
private string storedSettings;
private System.Windows.Forms.Panel mainPanel;
private System.Windows.Forms.GroupBox actionsGroupBox;
private System.Windows.Forms.Label actionsLabel;
internal System.Windows.Forms.Button secondaryButton;
internal System.Windows.Forms.Button primaryButton;
private System.Windows.Forms.CheckBox optionCheckBox;
private System.Windows.Forms.GroupBox optionGroupBox;
internal System.Windows.Forms.Label noteLabel;
private System.Windows.Forms.GroupBox outputGroupBox;
private ColoredNumericUpDown countUpDown;
private System.Windows.Forms.Label countLabel;
private ValidatedTextBox2 pathTextBox;
private System.Windows.Forms.Label pathLabel;
private System.Windows.Forms.Button browseButton;
private System.Windows.Forms.CheckBox secondFlagCheckBox;
private System.Windows.Forms.CheckBox firstFlagCheckBox;
private System.Windows.Forms.GroupBox extraGroupBox;
private System.Windows.Forms.Label extraLabel;
internal System.Windows.Forms.Button tertiaryButton;
private ColoredNumericUpDown extraUpDown;
/// <summary>
/// Guards every public member except ShowPanel; it becomes true only at the end of LoadSettings.
/// </summary>
private bool isLoaded = false;
private System.ComponentModel.IContainer components = null;

public SettingsPanel3() {
InitializeComponent();
}

/// <summary>
/// Loading happens only on the first request to show an allowed panel. If the load does not
/// complete, an error is shown and Visible is left unchanged.
/// </summary>
public void ShowPanel(bool visible, bool allowed) {
isAllowed = allowed;
if (!isAllowed) visible = false;
if (!isLoaded & visible) {
LoadSettings();
if (!isLoaded) {
MessageService.ShowError(StringTable.GetString(-1790013222));
return;
}
}
Visible = visible;
}

		#region::Сохранение настроек

/// <summary>
/// Resolved once, when the type is initialised, and shared by all instances.
/// </summary>
private static string registryKeyPath = StringTable.GetString(-1789987630);
public void LoadSettings() {
var previousKey = RegistryStore.GetCurrentKey();
var settings = string.Empty;
var firstPart = string.Empty;
var secondPart = string.Empty;
var thirdPart = string.Empty;
var flag = true;
// If the key cannot be opened, settings stays empty and the parsing below yields only an empty
// first part.
if (RegistryStore.OpenMachineKey(registryKeyPath, false)) settings = RegistryStore.GetString(StringTable.GetString(-1790404258));
if (settings.Length > 0) {
storedSettings = settings;
// Decryption runs only on a non-empty value, so an absent registry entry never reaches the
// decryptor.
settings = CryptoHelper.DecryptText(settings, StringTable.GetString(-1790403480));
}
// For example, "a;b;c;0" gives four parts: a, b, c and a flag parsed from "0". "a;b" gives only
// the first part, because the second and third are read only when there are at least three parts.
var parts = settings.Split(';');
if (parts.Length != 0)firstPart = parts[0];
if (parts.Length >= 3)secondPart = parts[1];
if (parts.Length >= 3)thirdPart = parts[2];
if (parts.Length >= 4)flag = ValueConverter.ToBool(parts[3]);
// Restores the key that was current before the read, so callers that rely on the current key are
// unaffected.
RegistryStore.SetCurrentKey(previousKey);
var count = DBIO.GetSettingInt(ref DBIO.MainConnection, StringTable.GetString(-1789988652));
// A stored count of 0 is treated as unset and replaced by 5.
if (count == 0)count = 5;
countUpDown.SetDefault(count);
pathTextBox.ResetValue(DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1789988813)));
optionCheckBox.Checked = DBIO.GetSettingBool(ref DBIO.MainConnection, StringTable.GetString(-1789988859));
var flags = DBIO.GetSettingInt(ref DBIO.MainConnection, StringTable.GetString(-1789988837));
// The stored value is a bitmask and each check box's Tag holds its bit. For example, a stored 6
// ANDed with a Tag of 2 gives 2, which converts to checked.
firstFlagCheckBox.Checked = Convert.ToBoolean(flags & Convert.ToInt64(firstFlagCheckBox.Tag));
secondFlagCheckBox.Checked = Convert.ToBoolean(flags & Convert.ToInt64(secondFlagCheckBox.Tag));
// Captured after the controls are filled, so a freshly loaded panel reports no changes.
savedOptionChecked = optionCheckBox.Checked;
savedFirstFlag = firstFlagCheckBox.Checked;
savedSecondFlag = secondFlagCheckBox.Checked;
outputGroupBox.Width = 390;
extraGroupBox.Visible = false;
UpdateLayout();
isLoaded = true;
}

/// <summary>
/// Count and path rely on the controls' own change tracking, which is seeded by SetDefault and
/// ResetValue during the load.
/// </summary>
public bool HasChanges() {
if (!isLoaded) return false;
else if (savedOptionChecked != optionCheckBox.Checked || countUpDown.HasChangedFromDefault() || pathTextBox.HasChanged() || savedFirstFlag != firstFlagCheckBox.Checked || savedSecondFlag != secondFlagCheckBox.Checked) return true;
else return false;
}

/// <summary>
/// The text box's validity depends on its required state, which flagCheckBox_CheckedChanged turns
/// on whenever either flag is checked.
/// </summary>
public bool HasPath() {
if (!isLoaded) return false;
else if (!pathTextBox.IsValid()) return false;
else return true;
}

public bool SaveSettings() {
if (!isLoaded) return false;
else {
// The option is written, with an audit note, only when it differs from its baseline. Path, count
// and the timestamp are written on every save.
if (savedOptionChecked != optionCheckBox.Checked) {
new DatabaseRecord(DatabaseRecord.RecordKind.Settings, DatabaseRecord.RecordCategory.Modified).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1789988760), optionCheckBox.Checked, savedOptionChecked));
DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1789988859), optionCheckBox.Checked.ToString());
}
if (savedFirstFlag != firstFlagCheckBox.Checked || savedSecondFlag != secondFlagCheckBox.Checked) {
// Rebuilds the mask by ORing the bits of the checked boxes. For example, Tags of 1 and 2 with both
// boxes checked give 3.
var flags = (secondFlagCheckBox.Checked ? Convert.ToInt64(secondFlagCheckBox.Tag) : 0) | (firstFlagCheckBox.Checked ? Convert.ToInt64(firstFlagCheckBox.Tag) : 0);
DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1789988837), flags.ToString());
}
DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1789988813), pathTextBox.Text);
DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1789988652), countUpDown.Value.ToString());
// Stores the current local time, formatted with a format string from the string table.
DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790130290), DateTime.Now.ToString(StringTable.GetString(-1790259464)));
return true;
}
}
#endregion
		#region::Стандартные параметры
/// <summary>
/// Resets only the count, the second flag and the extra value. Checking the second flag raises
/// CheckedChanged, which makes the path required.
/// </summary>
public void ResetDefaults() {
if (!isLoaded) return;
countUpDown.Value = 5;
secondFlagCheckBox.Checked = true;
extraUpDown.Text = StringTable.GetString(-1789987909);
}

#endregion

private void UpdateLayout() {
}

private void browseButton_Click(object sender, System.EventArgs e) {
var dialog = new System.Windows.Forms.SaveFileDialog() {
Filter = StringTable.GetString(-1789987964),
FilterIndex = 2,
RestoreDirectory = true
};
// Pre-fills the dialog only when the current path names an existing file.
if (pathTextBox.Text != string.Empty && System.IO.File.Exists(pathTextBox.Text)) dialog.FileName = pathTextBox.Text;
if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) pathTextBox.Text = dialog.FileName;
}

private void flagCheckBox_CheckedChanged(object sender, System.EventArgs e) {
// Wired to both flag check boxes. The path becomes required whenever either flag is checked.
pathTextBox.SetRequired(firstFlagCheckBox.Checked || secondFlagCheckBox.Checked);
}

#region::Windows Form Designer generated code
protected override void Dispose(bool disposing) {
if (disposing && components != null) {
components.Dispose();
}
base.Dispose(disposing);
}

/// <summary>
/// Sets the count range to 1–1000 and the extra range to 500–10000 in steps of 500. The actions
/// group and its buttons start hidden.
/// </summary>
private void InitializeComponent() {
components = new System.ComponentModel.Container();
mainPanel = new System.Windows.Forms.Panel();
extraGroupBox = new System.Windows.Forms.GroupBox();
extraUpDown = new ColoredNumericUpDown(components);
extraLabel = new System.Windows.Forms.Label();
outputGroupBox = new System.Windows.Forms.GroupBox();
countUpDown = new ColoredNumericUpDown(components);
countLabel = new System.Windows.Forms.Label();
secondFlagCheckBox = new System.Windows.Forms.CheckBox();
firstFlagCheckBox = new System.Windows.Forms.CheckBox();
browseButton = new System.Windows.Forms.Button();
pathTextBox = new ValidatedTextBox2(components);
pathLabel = new System.Windows.Forms.Label();
optionGroupBox = new System.Windows.Forms.GroupBox();
noteLabel = new System.Windows.Forms.Label();
optionCheckBox = new System.Windows.Forms.CheckBox();
actionsGroupBox = new System.Windows.Forms.GroupBox();
tertiaryButton = new System.Windows.Forms.Button();
secondaryButton = new System.Windows.Forms.Button();
primaryButton = new System.Windows.Forms.Button();
actionsLabel = new System.Windows.Forms.Label();
mainPanel.SuspendLayout();
extraGroupBox.SuspendLayout();
((System.ComponentModel.ISupportInitialize)extraUpDown).BeginInit();
outputGroupBox.SuspendLayout();
((System.ComponentModel.ISupportInitialize)countUpDown).BeginInit();
optionGroupBox.SuspendLayout();
actionsGroupBox.SuspendLayout();
SuspendLayout();
// mainPanel
mainPanel.BackColor = System.Drawing.SystemColors.Control;
mainPanel.Controls.Add(extraGroupBox);
mainPanel.Controls.Add(outputGroupBox);
mainPanel.Controls.Add(actionsGroupBox);
mainPanel.Controls.Add(optionGroupBox);
mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
mainPanel.Location = new System.Drawing.Point(0, 0);
mainPanel.Name = StringTable.GetString(-1790009898);
mainPanel.Size = new System.Drawing.Size(641, 370);
mainPanel.TabIndex = 16;
// extraGroupBox
extraGroupBox.Controls.Add(extraUpDown);
extraGroupBox.Controls.Add(extraLabel);
extraGroupBox.Location = new System.Drawing.Point(399, 6);
extraGroupBox.Name = StringTable.GetString(-1789987870);
extraGroupBox.Size = new System.Drawing.Size(233, 112);
extraGroupBox.TabIndex = 35;
extraGroupBox.TabStop = false;
extraGroupBox.Text = StringTable.GetString(-1789987848);
// extraUpDown
extraUpDown.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
extraUpDown.Increment = 500;
extraUpDown.Location = new System.Drawing.Point(9, 40);
extraUpDown.Maximum = 10000;
extraUpDown.Minimum = 500;
extraUpDown.Name = StringTable.GetString(-1789988095);
extraUpDown.Size = new System.Drawing.Size(85, 21);
extraUpDown.TabIndex = 6;
extraUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
extraUpDown.Value = 500;
// extraLabel
extraLabel.AutoSize = true;
extraLabel.Location = new System.Drawing.Point(6, 23);
extraLabel.Name = StringTable.GetString(-1789988072);
extraLabel.Size = new System.Drawing.Size(73, 15);
extraLabel.TabIndex = 4;
extraLabel.Text = StringTable.GetString(-1789987981);
// outputGroupBox
outputGroupBox.Controls.Add(countUpDown);
outputGroupBox.Controls.Add(countLabel);
outputGroupBox.Controls.Add(secondFlagCheckBox);
outputGroupBox.Controls.Add(firstFlagCheckBox);
outputGroupBox.Controls.Add(browseButton);
outputGroupBox.Controls.Add(pathTextBox);
outputGroupBox.Controls.Add(pathLabel);
outputGroupBox.Location = new System.Drawing.Point(3, 3);
outputGroupBox.Name = StringTable.GetString(-1789988018);
outputGroupBox.Size = new System.Drawing.Size(390, 115);
outputGroupBox.TabIndex = 34;
outputGroupBox.TabStop = false;
outputGroupBox.Text = StringTable.GetString(-1789988191);
// countUpDown
countUpDown.BackColor = System.Drawing.Color.FromArgb(200, 255, 200);
countUpDown.Location = new System.Drawing.Point(6, 37);
countUpDown.Maximum = 1000;
countUpDown.Minimum = 1;
countUpDown.Name = StringTable.GetString(-1789988128);
countUpDown.Size = new System.Drawing.Size(93, 21);
countUpDown.TabIndex = 2;
countUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
countUpDown.Value = 10;
// countLabel
countLabel.AutoSize = true;
countLabel.Location = new System.Drawing.Point(6, 20);
countLabel.Name = StringTable.GetString(-1790274941);
countLabel.Size = new System.Drawing.Size(93, 15);
countLabel.TabIndex = 0;
countLabel.Text = StringTable.GetString(-1789988103);
// secondFlagCheckBox
secondFlagCheckBox.AutoSize = true;
secondFlagCheckBox.Checked = true;
secondFlagCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
secondFlagCheckBox.Location = new System.Drawing.Point(129, 42);
secondFlagCheckBox.Name = StringTable.GetString(-1789988134);
secondFlagCheckBox.Size = new System.Drawing.Size(245, 19);
secondFlagCheckBox.TabIndex = 25;
secondFlagCheckBox.Tag = StringTable.GetString(-1790323382);
secondFlagCheckBox.Text = StringTable.GetString(-1789988300);
secondFlagCheckBox.UseVisualStyleBackColor = true;
secondFlagCheckBox.CheckedChanged += flagCheckBox_CheckedChanged;
// firstFlagCheckBox
firstFlagCheckBox.AutoSize = true;
firstFlagCheckBox.Location = new System.Drawing.Point(129, 21);
firstFlagCheckBox.Name = StringTable.GetString(-1789988285);
firstFlagCheckBox.Size = new System.Drawing.Size(237, 19);
firstFlagCheckBox.TabIndex = 24;
firstFlagCheckBox.Tag = StringTable.GetString(-1790391830);
firstFlagCheckBox.Text = StringTable.GetString(-1789988261);
firstFlagCheckBox.UseVisualStyleBackColor = true;
firstFlagCheckBox.CheckedChanged += flagCheckBox_CheckedChanged;
// browseButton
browseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
browseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
browseButton.Location = new System.Drawing.Point(359, 83);
browseButton.Name = StringTable.GetString(-1789985308);
browseButton.Size = new System.Drawing.Size(25, 25);
browseButton.TabIndex = 23;
browseButton.Text = StringTable.GetString(-1790275002);
browseButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
browseButton.UseVisualStyleBackColor = true;
browseButton.Click += browseButton_Click;
// pathTextBox
pathTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
pathTextBox.BackColor = System.Drawing.Color.White;
pathTextBox.SetInitialText(null);
pathTextBox.SetForceHidden(false);
pathTextBox.Location = new System.Drawing.Point(6, 85);
pathTextBox.Name = StringTable.GetString(-1789985288);
pathTextBox.SetDataKey(string.Empty);
pathTextBox.Size = new System.Drawing.Size(347, 21);
pathTextBox.TabIndex = 3;
// pathLabel
pathLabel.AutoSize = true;
pathLabel.Location = new System.Drawing.Point(6, 68);
pathLabel.Name = StringTable.GetString(-1790274787);
pathLabel.Size = new System.Drawing.Size(72, 15);
pathLabel.TabIndex = 2;
pathLabel.Text = StringTable.GetString(-1790271679);
// optionGroupBox
optionGroupBox.Controls.Add(noteLabel);
optionGroupBox.Controls.Add(optionCheckBox);
optionGroupBox.Location = new System.Drawing.Point(3, 124);
optionGroupBox.Name = StringTable.GetString(-1789985327);
optionGroupBox.Size = new System.Drawing.Size(629, 89);
optionGroupBox.TabIndex = 33;
optionGroupBox.TabStop = false;
optionGroupBox.Text = StringTable.GetString(-1789985494);
// noteLabel
noteLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
noteLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
noteLabel.Location = new System.Drawing.Point(6, 42);
noteLabel.Name = StringTable.GetString(-1790011078);
noteLabel.Size = new System.Drawing.Size(612, 31);
noteLabel.TabIndex = 33;
noteLabel.Text = StringTable.GetString(-1789985429);
// optionCheckBox
optionCheckBox.AutoSize = true;
optionCheckBox.Location = new System.Drawing.Point(9, 20);
optionCheckBox.Name = StringTable.GetString(-1789985722);
optionCheckBox.Size = new System.Drawing.Size(81, 19);
optionCheckBox.TabIndex = 32;
optionCheckBox.Text = StringTable.GetString(-1790112435);
optionCheckBox.UseVisualStyleBackColor = true;
// actionsGroupBox
actionsGroupBox.Controls.Add(tertiaryButton);
actionsGroupBox.Controls.Add(secondaryButton);
actionsGroupBox.Controls.Add(primaryButton);
actionsGroupBox.Controls.Add(actionsLabel);
actionsGroupBox.Location = new System.Drawing.Point(3, 219);
actionsGroupBox.Name = StringTable.GetString(-1789984861);
actionsGroupBox.Size = new System.Drawing.Size(357, 80);
actionsGroupBox.TabIndex = 31;
actionsGroupBox.TabStop = false;
actionsGroupBox.Text = StringTable.GetString(-1789984837);
actionsGroupBox.Visible = false;
// tertiaryButton
tertiaryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
tertiaryButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
tertiaryButton.Location = new System.Drawing.Point(227, 46);
tertiaryButton.Name = StringTable.GetString(-1789984790);
tertiaryButton.Size = new System.Drawing.Size(100, 25);
tertiaryButton.TabIndex = 21;
tertiaryButton.Text = StringTable.GetString(-1789984825);
tertiaryButton.Visible = false;
// secondaryButton
secondaryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
secondaryButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
secondaryButton.Location = new System.Drawing.Point(121, 46);
secondaryButton.Name = StringTable.GetString(-1789984992);
secondaryButton.Size = new System.Drawing.Size(100, 25);
secondaryButton.TabIndex = 21;
secondaryButton.Text = StringTable.GetString(-1789984968);
secondaryButton.Visible = false;
// primaryButton
primaryButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
primaryButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
primaryButton.Location = new System.Drawing.Point(15, 46);
primaryButton.Name = StringTable.GetString(-1789985005);
primaryButton.Size = new System.Drawing.Size(100, 25);
primaryButton.TabIndex = 21;
primaryButton.Text = StringTable.GetString(-1790259882);
primaryButton.Visible = false;
// actionsLabel
actionsLabel.Location = new System.Drawing.Point(15, 25);
actionsLabel.Name = StringTable.GetString(-1789984918);
actionsLabel.Size = new System.Drawing.Size(459, 17);
actionsLabel.TabIndex = 20;
actionsLabel.Text = StringTable.GetString(-1789984955);
// SettingsPanel3
AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
Controls.Add(mainPanel);
Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
Name = StringTable.GetString(-1789985134);
Size = new System.Drawing.Size(641, 370);
mainPanel.ResumeLayout(false);
extraGroupBox.ResumeLayout(false);
extraGroupBox.PerformLayout();
((System.ComponentModel.ISupportInitialize)extraUpDown).EndInit();
outputGroupBox.ResumeLayout(false);
outputGroupBox.PerformLayout();
((System.ComponentModel.ISupportInitialize)countUpDown).EndInit();
optionGroupBox.ResumeLayout(false);
optionGroupBox.PerformLayout();
actionsGroupBox.ResumeLayout(false);
ResumeLayout(false);
}
#endregion

}
/// <summary>
/// Each field maps to a column named by a string-table entry. Load and ToPropertyBag use the same
/// keys, so a loaded record can be written back unchanged.
/// </summary>
public sealed class DataRecord3 {
public long Id;
public long Version;
public bool IsActive;
public string Label;
public string Category;
public string Comment;
public long FirstValue;
public long SecondValue;
public long ThirdValue;
public string Reference;
public string Extra;

public DataRecord3() {
// Starts as the unset sentinel, which Save checks to decide whether to allocate a new id.
Id = Sentinels.GetUnsetValue();
}

public DataRecord3 Load(long id) {
Id = id;
// Missing values come back as an empty string or 0 through the ValueConverter defaults.
var row = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379731), id, StringTable.GetString(-1790399220), true);
Label = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
Version = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399848)), 0);
IsActive = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790366480)));
Category = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322932)));
Comment = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790322877)));
FirstValue = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790366468)), 0);
SecondValue = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790366515)), 0);
ThirdValue = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790426014)), 0);
Reference = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790397200)));
return this;
}

/// <summary>
/// Only the label is described. For an existing record, a second instance is loaded from the
/// database so that the label can be compared with its stored value.
/// </summary>
public string DescribeChanges(bool isNew) {
var text = new System.Text.StringBuilder();
if (isNew) { text.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790368182), Label)); }
else {
var stored = new DataRecord3();
stored.Load(Id);
text.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790368182), Label, stored.Label));
}
return text.ToString();
}

private PropertyBag ToPropertyBag() {
var bag = new PropertyBag();
bag.Set(StringTable.GetString(-1790399220), Id);
bag.Set(StringTable.GetString(-1790399734), Label);
bag.Set(StringTable.GetString(-1790399848), Version);
bag.Set(StringTable.GetString(-1790366480), IsActive);
bag.Set(StringTable.GetString(-1790322932), Category);
bag.Set(StringTable.GetString(-1790322877), Comment);
bag.Set(StringTable.GetString(-1790366468), FirstValue);
bag.Set(StringTable.GetString(-1790366515), SecondValue);
bag.Set(StringTable.GetString(-1790426014), ThirdValue);
bag.Set(StringTable.GetString(-1790397200), Reference);
return bag;
}

public bool Save(bool writeLog, bool force ) {
if (Id == Sentinels.GetUnsetValue()) Id = NextId();
var row = ToPropertyBag();
var saved = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379731), row, force);
// The note is written only when the insert succeeded and logging was requested.
if (saved & writeLog) new DatabaseRecord(DatabaseRecord.RecordKind.Catalog, DatabaseRecord.RecordCategory.Created).InsertNote(StringTable.GetString(-1790366504) + DescribeChanges(true));
return saved;
}

public int Update(bool writeLog, bool force) {
var changes = string.Empty;
// Computed before the update, because afterwards the stored row would already match the new
// values.
if (writeLog) changes = DescribeChanges(false);
var count = (int)DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790379731), ToPropertyBag(), StringTable.GetString(-1790399220), force);
if (count > 0 & writeLog) new DatabaseRecord(DatabaseRecord.RecordKind.Catalog, DatabaseRecord.RecordCategory.Modified).InsertNote(StringTable.GetString(-1790366597) + changes);
return count;
}

public bool Delete(bool value) {
// Built before deletion, while the row can still be read.
string changes = DescribeChanges(false);
var done = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379731), Id, false, value);
if (done) new DatabaseRecord(DatabaseRecord.RecordKind.Catalog, DatabaseRecord.RecordCategory.Locked).InsertNote(StringTable.GetString(-1790365798) + changes);
return done;
}

public static string ReadLabel(ref System.Data.Common.DbConnection connection, long id) {
return DBIO.GetStringField(ref connection, StringTable.GetString(-1790379731), id, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
}

public static string ReadLabelFor(long id) {
return ReadLabel(ref ExtControls.DBIO.MainConnection, id);
}

public static int CountRecords() {
return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379731), StringTable.GetString(-1790399220), string.Empty);
}

public static int CountArchived() {
return (int)DBIO.GetPreviousOrderValue(ref DBIO.MainConnection, StringTable.GetString(-1790379731), StringTable.GetString(-1790399220), string.Empty);
}

/// <summary>
/// The long result from DBIO is narrowed to int, as are the counts below.
/// </summary>
public static int NextId() {
return (int)DBIO.ComputeMoveStep(ref DBIO.MainConnection, StringTable.GetString(-1790379731), StringTable.GetString(-1790399220), string.Empty);
}

public static int CountAll() {
// An empty filter counts every row of the table.
return CountMatching(string.Empty);
}

public static int CountMatching(string filter) {
return (int)DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790379731), filter, true);
}
}

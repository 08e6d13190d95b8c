/*
 * Presents a block of options stored as settings on the main database connection and writes back
 * only the ones the user changed. ShowPanel or ResetDefaults runs LoadSettings the first time it
 * is needed; that fills the controls and records each checkbox's starting state in the startup
 * fields. HasChanges and SaveSettings compare the current controls against those snapshots, and
 * against the baselines kept by the numeric box and text box. Both return false until a load has
 * finished. SaveSettings writes a security-change audit note for each changed value.
 */
using System;
using System.Text;
using System.Windows.Forms;

public sealed partial class OptionsPanel2 : System.Windows.Forms.UserControl
{
	public OptionsPanel2()
	{
		InitializeComponent();
	}
	public void ShowPanel(bool whichValue, bool isFromSecurity)
	{
		showKeyboardWarning = isFromSecurity;
		// Settings are read only once, and only when the panel is being shown; hiding it never
		// triggers a load.
		if (!configPopulated && whichValue)
		{
			LoadSettings();
			if (!configPopulated)
			{
				MessageService.ShowError(StringTable.GetString(-1790013222));
				return;
			}
		}
		this.Visible = whichValue;
	}
	public void LoadSettings()
	{
		// The whole group holding limitCheck and txtDis is shown only when the root status is
		// Admin, but its values are still loaded and saved either way.
		grpManExc.Visible = (DbStatusHelper.QueryRootStatus() == Category2.Admin);
		limitCheck.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404032));
		// SetDefault makes the loaded number the baseline that HasChangedFromDefault and the audit
		// note compare against.
		txtDis.SetDefault((decimal)ExtControls.DBIO.GetSettingDouble(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405766)));
		secondaryCheck.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426660));
		mainCheck.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405207));
		subCheck.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405573));
		ckKeyboard.SetInitialText(ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405622)));
		// Setting Checked raises CheckedChanged only when the value actually changes, so the
		// handler is called directly to match subCheck and ckKeyboard to the loaded state.
		mainCheck_CheckedChanged(null, null);
		// showKeyboardWarning is already set by ShowPanel at this point, so
		// primaryCheck_CheckedChanged can act on this assignment too.
		primaryCheck.Checked = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404695));
		startupPrimary = primaryCheck.Checked;  // for change detection
		startupSecondary = secondaryCheck.Checked;
		startupMain = mainCheck.Checked;
		startupSub = subCheck.Checked;
		startupLimit = limitCheck.Checked;
		configPopulated = true;
	}
	/// <summary>
	/// Checkboxes are compared with their startup snapshots; the two input controls track their own
	/// baselines.
	/// </summary>
	public bool HasChanges()
	{
		if (!configPopulated) return false;
		return ckKeyboard.HasChanged() ||
		   txtDis.HasChangedFromDefault() ||
		   startupPrimary != primaryCheck.Checked ||
		   startupSecondary != secondaryCheck.Checked ||
		   startupMain != mainCheck.Checked ||
		   startupSub != subCheck.Checked ||
		   startupLimit != limitCheck.Checked;
	}
	public bool SaveSettings()
	{
		if (!configPopulated) return false;
		// When the box is being turned on, the setting is written before the audit note; when it
		// is being turned off, the note comes first. Reordering changes which write happens first
		// if the other fails.
		if (startupLimit != limitCheck.Checked)
		{
			if (limitCheck.Checked)
				ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404032), limitCheck.Checked.ToString());
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1790013350), limitCheck.Checked, startupLimit));
			if (!limitCheck.Checked)
				ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404032), limitCheck.Checked.ToString());
		}
		if (txtDis.HasChangedFromDefault())
		{
			// For example, a baseline of 5 and a new value of 0 give an audit entry built from 0
			// and 5, both cast to long, then the setting text "0".
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatLongChange(StringTable.GetString(-1790012443), (long)txtDis.Value, (long)txtDis.defaultValue));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405766), txtDis.Value.ToString());
		}
		if (startupPrimary != primaryCheck.Checked)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1790012454), primaryCheck.Checked, startupPrimary));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404695), primaryCheck.Checked.ToString());
		}
		if (startupSecondary != secondaryCheck.Checked)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1790012573), secondaryCheck.Checked, startupSecondary));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426660), secondaryCheck.Checked.ToString());
			// A change in either direction also runs RecordEntry5.DeleteAll and then vacuums the
			// connection, after the new value is stored.
			RecordEntry5.DeleteAll(ref ExtControls.DBIO.MainConnection);
			CachedPage.VacuumConnection(ref ExtControls.DBIO.MainConnection);
		}
		if (startupMain != mainCheck.Checked)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1790012768), mainCheck.Checked, startupMain));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405207), mainCheck.Checked.ToString());
		}
		if (startupSub != subCheck.Checked)
		{
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatBoolChange(StringTable.GetString(-1790012769), subCheck.Checked, startupSub));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405573), subCheck.Checked.ToString());
		}
		if (ckKeyboard.HasChanged())
		{
			// Audit text carries the new text and the text given to SetInitialText at load.
			new DatabaseRecord(DatabaseRecord.RecordKind.Audit, DatabaseRecord.RecordCategory.SecurityChange).InsertNote(StringTable.GetString(-1790013339) + TextFormatter.FormatChange(StringTable.GetString(-1790012884), ckKeyboard.Text, ckKeyboard.GetInitialText()));
			ExtControls.DBIO.UpdateSettingValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790405622), ckKeyboard.Text);
		}
		return true;
	}
	/// <summary>
	/// Only changes the controls and does not save. Setting txtDis to zero counts as a change
	/// whenever the loaded baseline was not zero, so HasChanges then reports true.
	/// </summary>
	public void ResetDefaults()
	{
		if (!configPopulated) LoadSettings();
		if (!configPopulated)
		{
			MessageService.ShowError(StringTable.GetString(-1790013222));
		}
		else
		{
			limitCheck.Checked = true;
			txtDis.Value = decimal.Zero;
		}
	}
    /// <summary>
    /// subCheck and ckKeyboard can be edited only while mainCheck is ticked.
    /// </summary>
    private void mainCheck_CheckedChanged(object sender, EventArgs e)
    {
        subCheck.Enabled = mainCheck.Checked;
        ckKeyboard.Enabled = mainCheck.Checked;
    }

	private void primaryCheck_CheckedChanged(object sender, EventArgs e)
	{
		// Unticking is blocked only when ShowPanel was given isFromSecurity as true and
		// LedgerEntry2.CountWhere() is not zero.
		if (primaryCheck.Checked || !showKeyboardWarning) return;
		if (LedgerEntry2.CountWhere() == 0) return;
		// Re-ticking raises this handler again, which returns at once because the box is now
		// checked.
		primaryCheck.Checked = true;
		MessageService.ShowInfo(StringTable.GetString(-1790012831));
	}
}

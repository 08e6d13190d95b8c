/*
 * Shows a modal dialog for naming a record. On load it reads the record id, a modify flag and a
 * fallback name from the public settings bag and fills the name box. On Save it validates the
 * text, then either inserts a new record under a free id or updates the loaded one. It appends the
 * saved id to the public records array and closes with OK. Saving is refused while
 * MovementReports.IsOpen(10) is false.
 */
using System;
using System.Windows.Forms;

public sealed class EntryEditDialog6 : PersistentForm
{
	public EntryEditDialog6()
	{
		
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
		
	}
	
	private void LoadSettings()
	{
		recordId = ValueConverter.ToInt64(settings.Get("NameKey"), 0);
		modifyMode = ValueConverter.ToBool(settings.Get("ModifyMode"));
		// The rename title appears only for an existing id with modify mode off; recordId 5 with
		// ModifyMode true shows "Record Name".
		Text = (recordId != 0 && !modifyMode ? "Rename the Record" : "Record Name");
		if (!MovementReports.IsOpen(10)) okButton.Enabled = false;
	}
	
	private void LoadName()
	{
		if (recordId != 0)
		{
			record.Load(recordId);
			nameBox.ResetValue(record.Label);
			// Zeroing the id sends Save down the insert path, so in modify mode the loaded label
			// is saved as a new record instead of overwriting the old one.
			if (modifyMode) recordId = 0;
		}
		else
		{
			nameBox.ResetValue(ValueConverter.ToStringOrEmpty(settings.Get("LastName")));
		}
	}
	
	private void SaveButton_Click(object e, EventArgs f)
	{
		// The keyboard shortcut also calls this handler, so the button's enabled state is checked
		// here as well.
		if (!MovementReports.IsOpen(10) || !okButton.Enabled) return;
		if (!nameBox.Validate()) return;
		if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, "RT", "LastName", recordId, "Name", string.Empty, false, ValidationMode.OnSave)) return;
		record.Label = nameBox.Text;
		if (recordId == 0)
		{
			record.Id = ProfileRecord.FindFreeId();
			// A new record's Value is set equal to its id.
			record.Value = record.Id;
			record.Save();
		}
		else
		{
			record.Update();
		}
		ArrayUtils.Append(ref records, new AssignmentItem { dnm = record.Id, dnn = 10 }, false);
		DialogResult = DialogResult.OK;
	}

	private void NameBox_TextChanged(object e, EventArgs f)
	{
		// The result is ignored here; Save repeats the check in OnSave mode and stops if it fails.
		ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, "RT", "LastName", recordId, "Name", string.Empty, false, ValidationMode.OnChange);
	}
	
	protected override void Dispose(bool e)
	{
		if (e && components != null)
		{
			components.Dispose();
		}
		base.Dispose(e);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager v = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditDialog6));
		okButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		nameBox = new ValidatedTextBox2(components);
		System.Windows.Forms.Label @as = new System.Windows.Forms.Label();
		SuspendLayout();
		@as.Location = new System.Drawing.Point(10, 12);
		@as.Name = "aat";
		@as.Size = new System.Drawing.Size(128, 16);
		@as.TabIndex = 8;
		@as.Text = "Record Name";
		okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		okButton.Location = new System.Drawing.Point(196, 65);
		okButton.Name = "aaw";
		okButton.Size = new System.Drawing.Size(80, 25);
		okButton.TabIndex = 10;
		okButton.Text = "&Save";
		okButton.Click += new System.EventHandler(SaveButton_Click);
		cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(282, 65);
		cancelButton.Name = "aax";
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 11;
		cancelButton.Text = "&Cancel";
		nameBox.AcceptsReturn = true;
		nameBox.BackColor = System.Drawing.Color.FromArgb(((Int32)(((Byte)(225)))), ((Int32)(((Byte)(240)))), ((Int32)(((Byte)(255))))
		);
		nameBox.SetDataType(ValidatedTextBox2.InputKind.Any);
		nameBox.SetInitialText(null);
		nameBox.SetForceHidden(false);
		nameBox.Location = new System.Drawing.Point(10, 29);
		nameBox.MaxLength = 50;
		nameBox.Name = "Text";
		nameBox.SetDataKey("LastName");
		nameBox.SetShowClearButton(true);
		nameBox.Size = new System.Drawing.Size(352, 21);
		nameBox.TabIndex = 9;
		nameBox.TextChanged += new System.EventHandler(NameBox_TextChanged);
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(373, 102);
		Controls.Add(@as);
		Controls.Add(nameBox);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(204)))
		;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		Icon = (System.Drawing.Icon)v.GetObject("$this.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "rrt";
		ShowInTaskbar = false;
		Text = "Record Name";
		Load += new System.EventHandler((System.Object e, EventArgs f) =>
		{
			Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
			LoadSettings();
			LoadName();
		}
		);
		AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveButton_Click));
		ResumeLayout(false);
		PerformLayout();
	}

	private long recordId;
	private bool modifyMode;

	public PropertyBag settings = new PropertyBag();
	public AssignmentItem[] records = new AssignmentItem[0];
	private ProfileRecord record = new ProfileRecord();
	private System.ComponentModel.IContainer components = null;
	internal ValidatedTextBox2 nameBox;
	internal System.Windows.Forms.Button okButton;
	internal System.Windows.Forms.Button cancelButton;

}

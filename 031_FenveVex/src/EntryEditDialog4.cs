/*
 * Edits one named record in a small dialog. The public values bag must be filled before Load. On
 * Load, InitializeState reads the record id and copy flag from the bag. LoadValues then fills the
 * name box, from the bag for a new record or from EntityRecord2 for an existing one. OK, through
 * the button or the form's shortcut, validates the name, inserts or updates the record and closes
 * with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

public sealed class EntryEditDialog4 : PersistentForm
{
    private long recordId;
    private bool copyMode;
    internal Label titleLabel;
    internal ValidatedTextBox2 nameBox;
    internal Button okButton;
    internal Button cancelButton;
    public PropertyBag values = new PropertyBag();
    private EntityRecord2 record = new EntityRecord2();
    private System.ComponentModel.IContainer components = null;
    public EntryEditDialog4()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
    }


    private void OnFormLoad(object sender, System.EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        InitializeState();
        LoadValues();
    }


    private void InitializeState()
    {
        recordId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790397433)), 0L);
        copyMode = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790379545)));
        // The second title is used only when editing an existing record (non-zero id, copy flag
        // off). New records and copies both get the first.
        Text = !(recordId != 0L & !copyMode) ? StringTable.GetString(-1790008708) : StringTable.GetString(-1790008771);
        nameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
        if (!MovementReports.IsOpen(-2L)) okButton.Enabled = false;
    }


    private void LoadValues()
    {
        if (recordId == 0L)
        {
            nameBox.ResetValue(ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734))));
        }
        else
        {
            record.Load(recordId);
            nameBox.ResetValue(record.Label);
            // Clearing the id after loading makes OnOkClick take the insert path, so a copy
            // becomes a new record with the loaded name.
            if (copyMode) recordId = 0L;
        }
    }


    private void OnOkClick(object sender, System.EventArgs e)
    {
        // Checked again here because the shortcut handler also calls this method and bypasses the
        // disabled button.
        if (!MovementReports.IsOpen(-2L) | !okButton.Enabled) return;
        if (!nameBox.Validate()) return;
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790400630), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790005825), string.Empty, false, ValidationMode.Notify)) return;
        record.Label = nameBox.Text;
        record.UpdatedAt = System.DateTime.Now;
        if (recordId == 0L)
        {
            record.Id = EntityRecord2.NextId();
            record.CreatedAt = System.DateTime.Now;
            record.Save(true, true);
        }
        else
        {
            record.Update(true, true);
            DataSyncHelper.SyncSourceData(ref ExtControls.DBIO.MainConnection);
        }

        DialogResult = DialogResult.OK;
        Close();
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing & components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }


    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditDialog4));
        titleLabel = new Label();
        nameBox = new ValidatedTextBox2(components);
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        titleLabel.AutoSize = true;
        titleLabel.Location = new System.Drawing.Point(12, 11);
        titleLabel.Name = StringTable.GetString(-1790274876);
        titleLabel.Size = new System.Drawing.Size(94, 15);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.GetString(-1790408648);
        nameBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        nameBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
        nameBox.SetDataType(ValidatedTextBox2.InputKind.Text);
        nameBox.SetInitialText(null);
        nameBox.SetForceHidden(false);
        nameBox.Location = new System.Drawing.Point(11, 30);
        nameBox.Name = StringTable.GetString(-1790259540);
        nameBox.SetDataKey(string.Empty);
        nameBox.SetRequired(true);
        nameBox.Size = new System.Drawing.Size(238, 21);
        nameBox.TabIndex = 1;
        nameBox.TextChanged += new System.EventHandler((object sender, System.EventArgs e) => { ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790400630), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790005825), string.Empty, false, ValidationMode.Silent); });
        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new System.Drawing.Point(83, 63);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new System.Drawing.Size(80, 25);
        okButton.TabIndex = 2;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new System.EventHandler(OnOkClick);
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(169, 63);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new System.Drawing.Size(80, 25);
        cancelButton.TabIndex = 3;
        cancelButton.Text = StringTable.GetString(-1790274611);
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(261, 98);
        Controls.Add(titleLabel);
        Controls.Add(nameBox);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString(-1790005798);
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790005798);
        Load += new System.EventHandler(OnFormLoad);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OnOkClick));
        ResumeLayout(false);
        PerformLayout();
    }
}

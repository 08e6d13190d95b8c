/*
 * Edits the name of one RecordEntry2 row in a small dialog. The caller fills Parameters before
 * showing it, and on Load the id and copy flag are read from it. A zero id starts a new entry
 * prefilled from Parameters. A copy loads the source entry but then drops its id, so it is saved
 * as a new one. OK validates the text, then saves or updates the entry; for updates it also syncs
 * the linked and child ids.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordEditDialog : PersistentForm
{
    public PropertyBag Parameters = new PropertyBag();
    private long recordId;
    private bool isCopy;
    private RecordEntry2 entry = new RecordEntry2();
    private System.ComponentModel.IContainer components = null;
    internal Button OkButton;
    internal Button DismissButton;
    internal Label TitleLabel;
    internal ValidatedTextBox2 ValueBox;
    public RecordEditDialog()
    {
        this.InitializeComponent();
        this.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    private void DialogLoad(object sender, EventArgs args)
    {
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        this.ConfigureForm();
        this.LoadValue();
    }

    private void ConfigureForm()
    {
        this.recordId = ValueConverter.ToInt64(this.Parameters.Get(StringTable.GetString(-1790397433)), 0);
        this.isCopy = ValueConverter.ToBool(this.Parameters.Get(StringTable.GetString(-1790379545)));
        // The edit caption is used only for a nonzero id without the copy flag. Id 0, or id 7 with
        // copy set, gets the other caption.
        Text = !(this.recordId != 0 && !this.isCopy) ? StringTable.GetString(-1790013086) : StringTable.GetString(-1790012961);
        this.ValueBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50);
        if (!MovementReports.IsOpen(-2)) this.OkButton.Enabled = false;
    }

    private void LoadValue()
    {
        if (this.recordId == 0)
        {
            this.ValueBox.ResetValue(ValueConverter.ToStringOrEmpty(this.Parameters.Get(StringTable.GetString(-1790399734))));
        }
        else
        {
            this.entry.Load(this.recordId);
            this.ValueBox.ResetValue(this.entry.Name);
            // The id is cleared after loading, so the loaded name stays in the box but OK takes
            // the new-entry path and assigns a fresh id.
            if (this.isCopy) this.recordId = 0;
        }
    }

    private void OkButton_Click(object sender, EventArgs args)
    {
        // The enabled and IsOpen checks are repeated because the shortcut registered in
        // InitializeComponent calls this handler directly, bypassing the button's disabled state.
        if (!MovementReports.IsOpen(-2) || !this.OkButton.Enabled) return;
        if (!this.ValueBox.Validate()) return;
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(this.ValueBox, StringTable.GetString(-1790401334), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790013271),
                string.Empty, false, ValidationMode.Report)) return;
        this.entry.Name = this.ValueBox.Text;
        this.entry.ModifiedOn = System.DateTime.Now;
        if (this.recordId == 0)
        {
            this.entry.Id = RecordEntry2.NextId();
            this.entry.CreatedOn = System.DateTime.Now;
            this.entry.Save(true, true);
        }
        else
        {
            this.entry.Update(true, true);
            DataSyncHelper.SyncDetails(ref ExtControls.DBIO.MainConnection, RecordEntry2.GetLinkedIds(this.recordId));
            DataSyncHelper.SyncRecords(ref ExtControls.DBIO.MainConnection, RecordEntry2.GetChildIds(this.recordId));
        }

        DialogResult = DialogResult.OK;
        Close();
    }

    private void ValueBox_TextChanged(object sender, EventArgs args)
    {
        // Runs the same check as OK on every edit, but in Silent mode, while OK uses Report.
        ExtControls.DBIO.ValidateTextInputWithPrompt(this.ValueBox, StringTable.GetString(-1790401334), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790013271),
            string.Empty, false, ValidationMode.Silent);
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog));
        this.OkButton = new Button();
        this.DismissButton = new Button();
        this.TitleLabel = new Label();
        this.ValueBox = new ValidatedTextBox2(this.components);
        this.SuspendLayout();
        this.OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.OkButton.Location = new Point(119, 63);
        this.OkButton.Name = StringTable.GetString(-1790274861);
        this.OkButton.Size = new Size(80, 25);
        this.OkButton.TabIndex = 2;
        this.OkButton.Text = StringTable.GetString(-1790275037);
        this.OkButton.Click += new EventHandler(this.OkButton_Click);
        this.DismissButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.DismissButton.DialogResult = DialogResult.Cancel;
        this.DismissButton.Location = new Point(205, 63);
        this.DismissButton.Name = StringTable.GetString(-1790274567);
        this.DismissButton.Size = new Size(80, 25);
        this.DismissButton.TabIndex = 3;
        this.DismissButton.Text = StringTable.GetString(-1790274611);
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Location = new Point(13, 11);
        this.TitleLabel.Name = StringTable.GetString(-1790274876);
        this.TitleLabel.Size = new Size(94, 15);
        this.TitleLabel.TabIndex = 0;
        this.TitleLabel.Text = StringTable.GetString(-1790408648);
        this.ValueBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.ValueBox.BackColor = Color.FromArgb(225, 240, 255);
        this.ValueBox.SetDataType(ValidatedTextBox2.InputKind.Text);
        this.ValueBox.SetInitialText(null);
        this.ValueBox.SetRequired(false);
        this.ValueBox.Location = new Point(12, 30);
        this.ValueBox.Name = StringTable.GetString(-1790259540);
        this.ValueBox.SetDataKey(string.Empty);
        this.ValueBox.SetShowClearButton(true);
        this.ValueBox.Size = new Size(272, 21);
        this.ValueBox.TabIndex = 1;
        this.ValueBox.TextChanged += new EventHandler(this.ValueBox_TextChanged);
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = this.DismissButton;
        this.ClientSize = new Size(296, 98);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.DismissButton);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.ValueBox);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790013238);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790013238);
        this.Load += new EventHandler(this.DialogLoad);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OkButton_Click));
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

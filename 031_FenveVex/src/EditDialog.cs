/*
 * Modal dialog that edits the name of one RecordEntry, either creating a new record or updating an
 * existing one. The caller fills the values bag before showing the dialog. On Load, HeaderSet
 * reads the id and the copy flag from that bag, and DisplayItemsPut then fills the text box,
 * loading the record only when the id is nonzero. The name is highlighted while typing and checked
 * strictly on OK, where a zero id inserts under a fresh id and any other id updates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EditDialog : PersistentForm
{
    private long recordId;
    private bool copyAsNew;
    internal ValidatedTextBox2 nameBox;
    internal Button okButton;
    internal Button cancelButton;
    public PropertyBag values = new PropertyBag();
    private RecordEntry record = new RecordEntry();
    private IContainer components = null;

    public EditDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.SessionId);
    }

    private void EditDialog_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        HeaderSet();
        DisplayItemsPut();
    }

    private void HeaderSet()
    {
        this.recordId = ValueConverter.ToInt64(values.Get(StringTable.GetString(-1790397433)), 0L);
        this.copyAsNew = ValueConverter.ToBool(values.Get(StringTable.GetString(-1790379545)));

        // The second title string is used only for an existing id that is not being copied; a zero
        // id or a set copy flag gives the first.
        this.Text = !(this.recordId != 0L && !this.copyAsNew)
            ? StringTable.GetString(-1790096299)
            : StringTable.GetString(-1790096370);

        if (!MovementReports.IsOpen(10L))
            okButton.Enabled = false;
    }

    private void DisplayItemsPut()
    {
        if (this.recordId == 0L)
        {
            nameBox.ResetValue(ValueConverter.ToStringOrEmpty(values.Get(StringTable.GetString(-1790399734))));
        }
        else
        {
            record.WithId(this.recordId);
            nameBox.ResetValue(record.recordName);
            // Copying keeps the loaded name but clears the id, so OK inserts a new record instead
            // of updating the source record.
            if (this.copyAsNew)
                this.recordId = 0L;
        }
    }

    private void okButton_Click(object sender, EventArgs e)
    {
        // Also reached through the form's shortcut handler, so it repeats the enabled check that a
        // disabled button would otherwise provide.
        if (!MovementReports.IsOpen(10L) || !okButton.Enabled)
            return;
        if (!ControlHelpers.AllValid(this.Controls))
            return;
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790409862), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790095474), string.Empty, false, ValidationMode.Strict))
            return;

        record.recordName = nameBox.Text;
        if (this.recordId == 0L)
        {
            record.recordId = RecordEntry.GenerateId();
            record.Save(true, true);
        }
        else
        {
            record.Update(true, true);
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    private void nameBox_TextChanged(object sender, EventArgs e)
    {
        ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790409862), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790095474), string.Empty, false, ValidationMode.Highlight);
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
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EditDialog));
        this.nameBox = new ValidatedTextBox2(this.components);
        this.okButton = new Button();
        this.cancelButton = new Button();
        Label nameLabel = new Label();
        this.SuspendLayout();
        // 
        // nameLabel
        // 
        nameLabel.Location = new Point(14, 12);
        nameLabel.Name = StringTable.GetString(-1790300747);
        nameLabel.Size = new Size(128, 16);
        nameLabel.TabIndex = 4;
        nameLabel.Text = StringTable.GetString(-1790095397);
        // 
        // nameBox
        // 
        this.nameBox.AcceptsReturn = true;
        this.nameBox.BackColor = Color.FromArgb(225, 240, 255);
        this.nameBox.SetInitialText(null);
        this.nameBox.SetRequired(false);
        this.nameBox.SetForceHidden(true);
        this.nameBox.Location = new Point(14, 29);
        this.nameBox.MaxLength = 50;
        this.nameBox.Name = StringTable.GetString(-1790259540);
        this.nameBox.SetDataKey(StringTable.GetString(-1790399734));
        this.nameBox.Size = new Size(291, 21);
        this.nameBox.TabIndex = 5;
        this.nameBox.TextChanged += new EventHandler(this.nameBox_TextChanged);
        // 
        // okButton
        // 
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.Location = new Point(139, 64);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new Size(80, 25);
        this.okButton.TabIndex = 6;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new EventHandler(this.okButton_Click);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(225, 64);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new Size(80, 25);
        this.cancelButton.TabIndex = 7;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // EditDialog
        // 
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(318, 100);
        this.Controls.Add(nameLabel);
        this.Controls.Add(this.nameBox);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790095614);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790095595);
        this.Load += new EventHandler(this.EditDialog_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.okButton_Click));
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

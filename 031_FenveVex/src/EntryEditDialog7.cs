/*
 * Edits the title of one record through a Category3 object in a small modal form. On Load,
 * ReadSettings reads an id and a copy flag from Settings, and LoadEntry then fills the name box.
 * LoadEntry fills it either from a Settings value when the id is 0 or from the loaded record. In
 * copy mode the id is cleared after loading, so OK saves the loaded data as a new record instead
 * of updating the existing one. OK validates the name, then either assigns a fresh id and calls
 * Save, or calls Update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EntryEditDialog7 : PersistentForm
{
    /// <summary>
    /// Zero makes OK create a record and nonzero makes it update; set in ReadSettings and cleared
    /// again by LoadEntry in copy mode.
    /// </summary>
    private long entryId;
    private bool copyMode;
    private TableLayoutPanel layoutPanel;
    private Label nameLabel;
    private ValidatedTextBox2 nameBox;
    internal Button okButton;
    internal Button cancelButton;
    public PropertyBag Settings = new PropertyBag();
    private Category3 category = new Category3();
    private IContainer components = null;

    public EntryEditDialog7()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.StateId);
    }

    private void ReadSettings()
    {
        entryId = ValueConverter.ToInt64(Settings.Get(StringTable.GetString(-1790397433)), 0L);
        copyMode = ValueConverter.ToBool(Settings.Get(StringTable.GetString(-1790379545)));
        // Only a nonzero id without copy mode gets the first caption; for example id 7 with
        // copyMode true gets the second.
        this.Text = entryId != 0L && !copyMode ? StringTable.GetString(-1790085800) : StringTable.GetString(-1790085915);
        nameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
        if (!MovementReports.IsOpen(105L)) okButton.Enabled = false;
    }

    private void LoadEntry()
    {
        if (entryId == 0L)
        {
            nameBox.ResetValue(ValueConverter.ToStringOrEmpty(Settings.Get(StringTable.GetString(-1790399734))));
        }
        else
        {
            category.LoadById(entryId);
            nameBox.ResetValue(category.Title);
            // The loaded fields stay in category, but with entryId now 0, OkButton_Click takes the
            // NewId and Save branch.
            if (copyMode) entryId = 0L;
        }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        // The enabled check is repeated here because the shortcut registered in
        // InitializeComponent calls this handler directly, bypassing the button.
        if (!MovementReports.IsOpen(105L) || !okButton.Enabled) return;
        if (!nameBox.Validate()) return;
        // This is the same check as NameBox_TextChanged, but in Report mode, and a false result
        // aborts the save.
        if (!ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790392382), StringTable.GetString(-1790399734), entryId, StringTable.GetString(-1790086100), string.Empty, false, ValidationMode.Report)) return;
        category.Title = nameBox.Text;
        if (entryId == 0L)
        {
            category.Id = Category3.NewId();
            // A new record's Position starts out equal to its new Id.
            category.Position = category.Id;
            category.Save();
        }
        else
        {
            category.Update();
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void NameBox_TextChanged(object sender, EventArgs e)
    {
        // Highlight mode gives visual feedback on every keystroke; the result is ignored here.
        ExtControls.DBIO.ValidateTextInputWithPrompt(nameBox, StringTable.GetString(-1790392382), StringTable.GetString(-1790399734), entryId, StringTable.GetString(-1790086100), string.Empty, false, ValidationMode.Highlight);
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
    /// The Load handler set up here runs ReadSettings before LoadEntry, because LoadEntry depends
    /// on entryId and copyMode; the shortcut handler routes to OkButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(EntryEditDialog7));
        layoutPanel = new TableLayoutPanel();
        nameLabel = new Label();
        nameBox = new ValidatedTextBox2(components);
        okButton = new Button();
        cancelButton = new Button();
        layoutPanel.SuspendLayout();
        this.SuspendLayout();
        layoutPanel.ColumnCount = 4;
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
        layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5f));
        layoutPanel.Controls.Add(nameLabel, 0, 0);
        layoutPanel.Controls.Add(nameBox, 0, 1);
        layoutPanel.Controls.Add(okButton, 1, 3);
        layoutPanel.Controls.Add(cancelButton, 2, 3);
        layoutPanel.Dock = DockStyle.Fill;
        layoutPanel.Location = new Point(0, 0);
        layoutPanel.Name = StringTable.GetString(-1790408548);
        layoutPanel.RowCount = 4;
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
        layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
        layoutPanel.Size = new Size(384, 96);
        layoutPanel.TabIndex = 0;
        nameLabel.AutoSize = true;
        layoutPanel.SetColumnSpan(nameLabel, 3);
        nameLabel.Location = new Point(8, 8);
        nameLabel.Margin = new Padding(8, 8, 3, 0);
        nameLabel.Name = StringTable.GetString(-1790274941);
        nameLabel.Size = new Size(94, 15);
        nameLabel.TabIndex = 0;
        nameLabel.Text = StringTable.GetString(-1790408648);
        nameBox.BackColor = Color.White;
        layoutPanel.SetColumnSpan(nameBox, 3);
        nameBox.Dock = DockStyle.Top;
        nameBox.SetDataKey(null);
        nameBox.SetForceHidden(false);
        nameBox.Location = new Point(8, 28);
        nameBox.Margin = new Padding(8, 3, 0, 8);
        nameBox.Name = StringTable.GetString(-1790259540);
        nameBox.SetInitialText(string.Empty);
        nameBox.Size = new Size(371, 21);
        nameBox.TabIndex = 1;
        nameBox.TextChanged += new EventHandler(NameBox_TextChanged);
        okButton.Dock = DockStyle.Fill;
        okButton.Location = new Point(219, 58);
        okButton.Margin = new Padding(0, 0, 2, 10);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(78, 28);
        okButton.TabIndex = 2;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new EventHandler(OkButton_Click);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Dock = DockStyle.Fill;
        cancelButton.Location = new Point(301, 58);
        cancelButton.Margin = new Padding(2, 0, 0, 10);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(78, 28);
        cancelButton.TabIndex = 3;
        cancelButton.Text = StringTable.GetString(-1790274611);
        cancelButton.Click += new EventHandler(CancelButton_Click);
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        CancelButton = cancelButton;
        ClientSize = new Size(384, 96);
        this.Controls.Add(layoutPanel);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        this.MaximumSize = new Size(400, 130);
        MinimizeBox = false;
        this.MinimumSize = new Size(329, 130);
        this.Name = StringTable.GetString(-1790086071);
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Show;
        this.Text = StringTable.GetString(-1790086071);
        Load += (sender, e) =>
        {
            Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
            ReadSettings();
            LoadEntry();
        };
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButton_Click));
        layoutPanel.ResumeLayout(false);
        layoutPanel.PerformLayout();
        this.ResumeLayout(false);
    }
}

/*
 * Edits one ProfileRecord2 row in one of three modes chosen from Config: a new record (id 0)
 * seeded with default values, an existing record, or a copy that loads an existing record but
 * saves it under a new id. The Load handler positions the form, then LoadSettings reads the id and
 * copy flag before FillFields uses them to fill the boxes. SaveButton_Click validates the name,
 * copies the boxes back into the record and then inserts or updates it.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class RecordEditDialog7 : PersistentForm
{
    #region Private fields

    /// <summary>
    /// Zero means insert on save. FillFields sets it to 0 in copy mode after loading, so the copy
    /// is inserted as a new row.
    /// </summary>
    long recordId;
    /// <summary>
    /// Read once in LoadSettings; it affects only the caption and the reset of recordId in
    /// FillFields.
    /// </summary>
    bool isCopy;

    #endregion

    internal System.Windows.Forms.CheckBox ActiveCheckBox;
    internal ValidatedTextBox2 NotesBox;
    internal System.Windows.Forms.Label NotesLabel;
    internal System.Windows.Forms.Label CodeLabel;
    internal ValidatedTextBox2 CodeBox;
    internal System.Windows.Forms.Label TitleLabel;
    internal ValidatedTextBox2 TitleBox;
    internal System.Windows.Forms.Label SecondaryLabel;
    internal ValidatedTextBox2 SecondaryBox;
    internal System.Windows.Forms.Label NameLabel;
    internal ValidatedTextBox2 NameBox;
    internal System.Windows.Forms.Button SaveButton;
    internal new System.Windows.Forms.Button CancelButton;

    public PropertyBag Config = new PropertyBag();
    /// <summary>
    /// Shared by FillFields and SaveButton_Click; in copy mode the loaded values are reused and
    /// only Id is replaced before Save.
    /// </summary>
    ProfileRecord2 record = new ProfileRecord2();
    private System.ComponentModel.IContainer components = null;

    #region Constructors

    public RecordEditDialog7()
    {
        InitializeComponent();

        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    #endregion

    #region Events

    void LoadSettings()
    {
        recordId = ValueConverter.ToInt64(Config.Get(StringTable.GetString(-1790397433)), 0L);
        isCopy = ValueConverter.ToBool(Config.Get(StringTable.GetString(-1790379545)));

        // New records and copies share one caption; only editing an existing id gets the other.
        this.Text = (recordId == 0L || isCopy ? StringTable.GetString(-1790061246) : StringTable.GetString(-1790061309));

        // When MovementReports.IsOpen(9L) is false, nothing can be saved: the button is disabled,
        // and SaveButton_Click returns early on the same test.
        if (!MovementReports.IsOpen(9L))
            SaveButton.Enabled = false;
    }

    void FillFields()
    {
        // A new record takes its starting values from Config, except NotesBox, which starts empty.
        if (recordId == 0)
        {
            NameBox.ResetValue(ValueConverter.ToStringOrEmpty(Config.Get(StringTable.GetString(-1790399734))));
            SecondaryBox.ResetValue(ValueConverter.ToStringOrEmpty(Config.Get(StringTable.GetString(-1790360668))));
            TitleBox.ResetValue(ValueConverter.ToStringOrEmpty(Config.Get(StringTable.GetString(-1790271327))));
            CodeBox.ResetValue(ValueConverter.ToStringOrEmpty(Config.Get(StringTable.GetString(-1790271316))));

            NotesBox.ResetValue(string.Empty);
            ActiveCheckBox.Checked = ValueConverter.ToBool(Config.Get(StringTable.GetString(-1790271298)));
        }
        else
        {
            record.Load(recordId);
            NameBox.ResetValue(record.Title);
            SecondaryBox.ResetValue(record.Owner);
            TitleBox.ResetValue(record.Category);
            CodeBox.ResetValue(record.Description);

            NotesBox.ResetValue(record.Notes);
            ActiveCheckBox.Checked = record.Enabled;

            // Resetting after the load keeps the copied values but makes SaveButton_Click insert
            // under a new id instead of updating the source.
            if (isCopy)
                recordId = 0L;
        }
    }

    void SaveButton_Click(object sender, EventArgs e)
    {
        // The form shortcut is bound to this same handler, so both conditions are checked here
        // rather than relying on the button state alone.
        if (!MovementReports.IsOpen(9L) || !SaveButton.Enabled)
            return;

        if (!NameBox.Validate())
            return;

        // Stops when the duplicate check fails. recordId is passed along, and in copy mode it is
        // already 0, so a copy is checked the same way as a new record.
        if (!DBIO.ValidateTextInputWithPrompt(NameBox, StringTable.GetString(-1790379682), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790061435), string.Empty, false, ValidationMode.CheckDupTrimAreaCode))
            return;

        record.Title = NameBox.Text;
        record.Owner = SecondaryBox.Text;
        record.Notes = NotesBox.Text;
        record.Category = TitleBox.Text;
        record.Description = CodeBox.Text;
        record.Notes = NotesBox.Text;
        record.Enabled = ActiveCheckBox.Checked;

        // A new id is taken from ProfileRecord2.NextIdValue just before the insert.
        if (recordId == 0)
        {
            record.Id = ProfileRecord2.NextIdValue();
            record.Save();
        }
        else
        {
            record.Update();
        }

        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Runs the same lookup as Save on every text change, but in RefreshCheckSelfUsage mode and
    /// with its result ignored.
    /// </summary>
    void NameBox_TextChanged(object sender, EventArgs e)
    {
        DBIO.ValidateTextInputWithPrompt(NameBox, StringTable.GetString(-1790379682), StringTable.GetString(-1790399734), recordId, StringTable.GetString(-1790061435), string.Empty, false, ValidationMode.RefreshCheckSelfUsage);
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditDialog7));
        this.ActiveCheckBox = new System.Windows.Forms.CheckBox();
        this.NotesBox = new ValidatedTextBox2(this.components);
        this.NotesLabel = new System.Windows.Forms.Label();
        this.CodeLabel = new System.Windows.Forms.Label();
        this.CodeBox = new ValidatedTextBox2(this.components);
        this.TitleLabel = new System.Windows.Forms.Label();
        this.TitleBox = new ValidatedTextBox2(this.components);
        this.SecondaryLabel = new System.Windows.Forms.Label();
        this.SecondaryBox = new ValidatedTextBox2(this.components);
        this.NameLabel = new System.Windows.Forms.Label();
        this.NameBox = new ValidatedTextBox2(this.components);
        this.SaveButton = new System.Windows.Forms.Button();
        this.CancelButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // ActiveCheckBox
        // 
        this.ActiveCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.ActiveCheckBox.AutoSize = true;
        this.ActiveCheckBox.Location = new System.Drawing.Point(7, 279);
        this.ActiveCheckBox.Name = StringTable.GetString(-1790061534);
        this.ActiveCheckBox.Size = new System.Drawing.Size(192, 19);
        this.ActiveCheckBox.TabIndex = 27;
        this.ActiveCheckBox.Text = StringTable.GetString(-1790061514);
        this.ActiveCheckBox.UseVisualStyleBackColor = true;
        // 
        // NotesBox
        // 
        this.NotesBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right);
        this.NotesBox.SetDataType(ValidatedTextBox2.InputKind.Any);
        this.NotesBox.SetInitialText(null);
        this.NotesBox.SetForceHidden(false);
        this.NotesBox.Location = new System.Drawing.Point(7, 120);
        this.NotesBox.Multiline = true;
        this.NotesBox.Name = StringTable.GetString(-1790274833);
        this.NotesBox.SetDataKey(string.Empty);
        this.NotesBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.NotesBox.Size = new System.Drawing.Size(587, 142);
        this.NotesBox.TabIndex = 24;
        // 
        // NotesLabel
        // 
        this.NotesLabel.AutoSize = true;
        this.NotesLabel.Location = new System.Drawing.Point(6, 103);
        this.NotesLabel.Name = StringTable.GetString(-1790300814);
        this.NotesLabel.Size = new System.Drawing.Size(80, 15);
        this.NotesLabel.TabIndex = 22;
        this.NotesLabel.Text = StringTable.GetString(-1790365255);
        // 
        // CodeLabel
        // 
        this.CodeLabel.AutoSize = true;
        this.CodeLabel.Location = new System.Drawing.Point(7, 53);
        this.CodeLabel.Name = StringTable.GetString(-1790303628);
        this.CodeLabel.Size = new System.Drawing.Size(103, 15);
        this.CodeLabel.TabIndex = 18;
        this.CodeLabel.Text = StringTable.GetString(-1790271260);
        // 
        // CodeBox
        // 
        this.CodeBox.SetDataType(ValidatedTextBox2.InputKind.Any);
        this.CodeBox.SetInitialText(null);
        this.CodeBox.SetForceHidden(false);
        this.CodeBox.Location = new System.Drawing.Point(7, 70);
        this.CodeBox.MaxLength = 50;
        this.CodeBox.Name = StringTable.GetString(-1790061453);
        this.CodeBox.SetDataKey(string.Empty);
        this.CodeBox.Size = new System.Drawing.Size(290, 21);
        this.CodeBox.TabIndex = 19;
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Location = new System.Drawing.Point(319, 53);
        this.TitleLabel.Name = StringTable.GetString(-1790408532);
        this.TitleLabel.Size = new System.Drawing.Size(67, 15);
        this.TitleLabel.TabIndex = 20;
        this.TitleLabel.Text = StringTable.GetString(-1790061496);
        // 
        // TitleBox
        // 
        this.TitleBox.SetDataType(ValidatedTextBox2.InputKind.Any);
        this.TitleBox.SetInitialText(null);
        this.TitleBox.SetForceHidden(false);
        this.TitleBox.Location = new System.Drawing.Point(321, 70);
        this.TitleBox.MaxLength = 50;
        this.TitleBox.Name = StringTable.GetString(-1790060639);
        this.TitleBox.SetDataKey(string.Empty);
        this.TitleBox.Size = new System.Drawing.Size(273, 21);
        this.TitleBox.TabIndex = 21;
        // 
        // SecondaryLabel
        // 
        this.SecondaryLabel.AutoSize = true;
        this.SecondaryLabel.Location = new System.Drawing.Point(321, 7);
        this.SecondaryLabel.Name = StringTable.GetString(-1790259502);
        this.SecondaryLabel.Size = new System.Drawing.Size(41, 15);
        this.SecondaryLabel.TabIndex = 16;
        this.SecondaryLabel.Text = StringTable.GetString(-1790361248);
        // 
        // SecondaryBox
        // 
        this.SecondaryBox.SetDataType(ValidatedTextBox2.InputKind.Any);
        this.SecondaryBox.SetInitialText(null);
        this.SecondaryBox.SetForceHidden(false);
        this.SecondaryBox.Location = new System.Drawing.Point(321, 24);
        this.SecondaryBox.MaxLength = 100;
        this.SecondaryBox.Name = StringTable.GetString(-1790066410);
        this.SecondaryBox.SetDataKey(string.Empty);
        this.SecondaryBox.Size = new System.Drawing.Size(273, 21);
        this.SecondaryBox.TabIndex = 17;
        // 
        // NameLabel
        // 
        this.NameLabel.AutoSize = true;
        this.NameLabel.Location = new System.Drawing.Point(5, 7);
        this.NameLabel.Name = StringTable.GetString(-1790274876);
        this.NameLabel.Size = new System.Drawing.Size(63, 15);
        this.NameLabel.TabIndex = 14;
        this.NameLabel.Text = StringTable.GetString(-1790368182);
        // 
        // NameBox
        // 
        this.NameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
        this.NameBox.SetDataType(ValidatedTextBox2.InputKind.Any);
        this.NameBox.SetInitialText(null);
        this.NameBox.SetForceHidden(false);
        this.NameBox.Location = new System.Drawing.Point(7, 24);
        this.NameBox.MaxLength = 50;
        this.NameBox.Name = StringTable.GetString(-1790259540);
        this.NameBox.SetDataKey(string.Empty);
        this.NameBox.SetShowClearButton(true);
        this.NameBox.Size = new System.Drawing.Size(290, 21);
        this.NameBox.TabIndex = 15;
        this.NameBox.TextChanged += new System.EventHandler(this.NameBox_TextChanged);
        // 
        // SaveButton
        // 
        this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.SaveButton.Location = new System.Drawing.Point(429, 275);
        this.SaveButton.Name = StringTable.GetString(-1790274861);
        this.SaveButton.Size = new System.Drawing.Size(80, 25);
        this.SaveButton.TabIndex = 25;
        this.SaveButton.Text = StringTable.GetString(-1790275037);
        this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(515, 275);
        this.CancelButton.Name = StringTable.GetString(-1790274567);
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 26;
        this.CancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // RecordEditDialog7
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(601, 306);
        this.Controls.Add(this.ActiveCheckBox);
        this.Controls.Add(this.NotesBox);
        this.Controls.Add(this.NotesLabel);
        this.Controls.Add(this.CodeLabel);
        this.Controls.Add(this.CodeBox);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.TitleBox);
        this.Controls.Add(this.SecondaryLabel);
        this.Controls.Add(this.SecondaryBox);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.NameBox);
        this.Controls.Add(this.SaveButton);
        this.Controls.Add(this.CancelButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790060621);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790357825);
        this.Load += new System.EventHandler(delegate(object sender, EventArgs e)
        {
            this.Location = ControlHelpers.GetFormPosition(this, MousePosition);
            LoadSettings();
            FillFields();
        });
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButton_Click));
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}

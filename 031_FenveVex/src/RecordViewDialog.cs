/*
 * Shows one stored record read-only. On load the form moves near the mouse, takes a record id from
 * Repository, loads that record, and fills the text boxes from it and from owner and kind lookups.
 * The two posting-group buttons search Entries for a new id and redisplay the record. Close,
 * Cancel or the shortcut close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordViewDialog : PersistentForm
{
    private long recordId;
    /// <summary>
    /// Handed to both record searches behind the posting-group buttons; the form never fills it
    /// itself.
    /// </summary>
    public TableRow[] Entries;
    /// <summary>
    /// Owns the text boxes, so Dispose releases them along with it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    internal Label NameLabel;
    public PropertyBag Repository = new PropertyBag();
    internal ValidatedTextBox2 NameBox;
    internal ValidatedTextBox2 NotesBox;
    internal Label NotesLabel;
    internal Button CloseButton;
    internal Label TypeLabel;
    internal ValidatedTextBox2 TypeBox;
    internal Label IdLabel;
    internal ValidatedTextBox2 IdBox;
    internal Label DateLabel;
    internal ValidatedTextBox2 DateBox;
    private Button acceptButton;
    private Button calculateButton;
    internal Label SizeLabel;
    internal ValidatedTextBox2 SizeBox;
    private DatabaseRecord record = new DatabaseRecord();
    private GroupBox postingGroup;

    public RecordViewDialog()
    {
        this.InitializeComponent();
        this.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        // Must run before ShowRecord, which loads whatever recordId currently holds.
        this.ReadRecordId();
        this.ShowRecord();
    }

    private void ReadRecordId()
    {
        this.recordId = ValueConverter.ToInt64(this.Repository.Get("(Headers.Field['Master'] == {0})"), 0L);
    }

    private void ShowRecord()
    {
        this.record.Load(this.recordId);
        this.DateBox.ResetValue(this.record.MachineName);
        this.SizeBox.ResetValue(PersonRecord.LookupAlternateCode(this.record.OwnerId));
        this.TypeBox.ResetValue(PersonRecord.LookupSignature(this.record.OwnerId));
        // Shows Timestamp in the short date pattern.
        this.NameBox.ResetValue(this.record.Timestamp.Value.ToString("d"));
        this.NotesBox.ResetValue(this.record.Description);
        // Fills IdBox from a main-connection field lookup keyed by the record's Kind.
        this.IdBox.ResetValue(ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, "OnOff.Name", (long) this.record.Kind, "OnOff.Code", "ID"));
    }

    private void CloseClicked(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordViewDialog));
        this.NameLabel = new Label();
        this.NotesLabel = new Label();
        this.CloseButton = new Button();
        this.TypeLabel = new Label();
        this.IdLabel = new Label();
        this.DateLabel = new Label();
        this.acceptButton = new Button();
        this.calculateButton = new Button();
        this.DateBox = new ValidatedTextBox2(this.components);
        this.IdBox = new ValidatedTextBox2(this.components);
        this.TypeBox = new ValidatedTextBox2(this.components);
        this.NameBox = new ValidatedTextBox2(this.components);
        this.NotesBox = new ValidatedTextBox2(this.components);
        this.SizeLabel = new Label();
        this.SizeBox = new ValidatedTextBox2(this.components);
        this.postingGroup = new GroupBox();
        this.postingGroup.SuspendLayout();
        this.SuspendLayout();
        this.NameLabel.Location = new System.Drawing.Point(12, 9);
        this.NameLabel.Name = "Label1";
        this.NameLabel.Size = new System.Drawing.Size(128, 0x10);
        this.NameLabel.TabIndex = 0;
        this.NameLabel.Text = "Фирма, вид документа";
        this.NotesLabel.Location = new System.Drawing.Point(8, 0x69);
        this.NotesLabel.Name = "Label5";
        this.NotesLabel.Size = new System.Drawing.Size(128, 0x10);
        this.NotesLabel.TabIndex = 10;
        this.NotesLabel.Text = "Описание";
        this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.CloseButton.DialogResult = DialogResult.Cancel;
        this.CloseButton.Location = new System.Drawing.Point(0x231, 0x14d);
        this.CloseButton.Name = "Button3";
        this.CloseButton.Size = new System.Drawing.Size(80, 0x19);
        this.CloseButton.TabIndex = 12;
        this.CloseButton.Text = "Закрыть";
        this.CloseButton.Click += new EventHandler(this.CloseClicked);
        this.TypeLabel.Location = new System.Drawing.Point(0x6b, 0x39);
        this.TypeLabel.Name = "Label2";
        this.TypeLabel.Size = new System.Drawing.Size(0x80, 0x10);
        this.TypeLabel.TabIndex = 6;
        this.TypeLabel.Text = "Склад";
        this.IdLabel.Location = new System.Drawing.Point(0x93, 9);
        this.IdLabel.Name = "Label3";
        this.IdLabel.Size = new System.Drawing.Size(0x80, 0x10);
        this.IdLabel.TabIndex = 2;
        this.IdLabel.Text = "Организация";
        this.DateLabel.Location = new System.Drawing.Point(0x16a, 0x39);
        this.DateLabel.Name = "Label4";
        this.DateLabel.Size = new System.Drawing.Size(0x80, 0x10);
        this.DateLabel.TabIndex = 8;
        this.DateLabel.Text = "Ответственный";
        this.acceptButton.Image = (System.Drawing.Image) LocalizedResources.GetBitmap52();
        this.acceptButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.acceptButton.Location = new System.Drawing.Point(8, 0x31);
        this.acceptButton.Name = "Button2";
        this.acceptButton.Size = new System.Drawing.Size(0x7e, 0x17);
        this.acceptButton.TabIndex = 1;
        this.acceptButton.Text = "  Принять";
        this.acceptButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.acceptButton.UseVisualStyleBackColor = true;
        this.acceptButton.Click += delegate (object sender, EventArgs e) {
            this.recordId = this.record.FindIdByAltFilter(this.Entries);
            this.ShowRecord();
        };
        this.calculateButton.Image = (System.Drawing.Image) LocalizedResources.GetBitmap51();
        this.calculateButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.calculateButton.Location = new System.Drawing.Point(8, 20);
        this.calculateButton.Name = "Button1";
        this.calculateButton.Size = new System.Drawing.Size(0x7e, 0x17);
        this.calculateButton.TabIndex = 0;
        this.calculateButton.Text = "  Рассчитать";
        this.calculateButton.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.calculateButton.UseVisualStyleBackColor = true;
        this.calculateButton.Click += delegate (object sender, EventArgs e) {
            this.recordId = this.record.FindIdByFilter(this.Entries);
            this.ShowRecord();
        };
        this.DateBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.DateBox.SetInitialText(null);
        this.DateBox.SetForceHidden(false);
        this.DateBox.Location = new System.Drawing.Point(0x169, 0x4a);
        this.DateBox.Name = "TextBox5";
        this.DateBox.SetDataKey(string.Empty);
        this.DateBox.ReadOnly = true;
        this.DateBox.Size = new System.Drawing.Size(0x74, 0x15);
        this.DateBox.TabIndex = 9;
        this.IdBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.IdBox.SetInitialText(null);
        this.IdBox.SetForceHidden(false);
        this.IdBox.Location = new System.Drawing.Point(0x92, 0x1a);
        this.IdBox.Name = "TextBox3";
        this.IdBox.SetDataKey(string.Empty);
        this.IdBox.ReadOnly = true;
        this.IdBox.Size = new System.Drawing.Size(0x14b, 0x15);
        this.IdBox.TabIndex = 3;
        this.TypeBox.SetInitialText(null);
        this.TypeBox.SetForceHidden(false);
        this.TypeBox.Location = new System.Drawing.Point(0x6c, 0x4a);
        this.TypeBox.Name = "TextBox2";
        this.TypeBox.SetDataKey(string.Empty);
        this.TypeBox.ReadOnly = true;
        this.TypeBox.Size = new System.Drawing.Size(0xf4, 0x15);
        this.TypeBox.TabIndex = 7;
        this.NameBox.SetInitialText(null);
        this.NameBox.SetForceHidden(false);
        this.NameBox.Location = new System.Drawing.Point(11, 0x1a);
        this.NameBox.Name = "TextBox1";
        this.NameBox.SetDataKey(string.Empty);
        this.NameBox.ReadOnly = true;
        this.NameBox.Size = new System.Drawing.Size(0x7d, 0x15);
        this.NameBox.TabIndex = 1;
        this.NotesBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.NotesBox.SetInitialText(null);
        this.NotesBox.SetForceHidden(false);
        this.NotesBox.Location = new System.Drawing.Point(11, 0x7c);
        this.NotesBox.Multiline = true;
        this.NotesBox.Name = "TextBox4";
        this.NotesBox.SetDataKey(string.Empty);
        this.NotesBox.ReadOnly = true;
        this.NotesBox.ScrollBars = ScrollBars.Vertical;
        this.NotesBox.Size = new System.Drawing.Size(630, 0xcb);
        this.NotesBox.TabIndex = 11;
        this.SizeLabel.Location = new System.Drawing.Point(10, 0x39);
        this.SizeLabel.Name = "Label4";
        this.SizeLabel.Size = new System.Drawing.Size(0x58, 0x10);
        this.SizeLabel.TabIndex = 4;
        this.SizeLabel.Text = "№ документа";
        this.SizeBox.SetInitialText(null);
        this.SizeBox.SetForceHidden(false);
        this.SizeBox.Location = new System.Drawing.Point(11, 0x4a);
        this.SizeBox.Name = "TextBox4";
        this.SizeBox.SetDataKey(string.Empty);
        this.SizeBox.ReadOnly = true;
        this.SizeBox.Size = new System.Drawing.Size(0x57, 0x15);
        this.SizeBox.TabIndex = 5;
        this.postingGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.postingGroup.Controls.Add(this.calculateButton);
        this.postingGroup.Controls.Add(this.acceptButton);
        this.postingGroup.Location = new System.Drawing.Point(0x1f3, 12);
        this.postingGroup.Name = "GroupBox1";
        this.postingGroup.Size = new System.Drawing.Size(0x8e, 0x54);
        this.postingGroup.TabIndex = 13;
        this.postingGroup.TabStop = false;
        this.postingGroup.Text = "Проводить";
        this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.CloseButton;
        this.ClientSize = new System.Drawing.Size(0x28d, 370);
        this.Controls.Add(this.postingGroup);
        this.Controls.Add(this.SizeLabel);
        this.Controls.Add(this.SizeBox);
        this.Controls.Add(this.DateLabel);
        this.Controls.Add(this.DateBox);
        this.Controls.Add(this.IdLabel);
        this.Controls.Add(this.IdBox);
        this.Controls.Add(this.TypeLabel);
        this.Controls.Add(this.TypeBox);
        this.Controls.Add(this.NameLabel);
        this.Controls.Add(this.NameBox);
        this.Controls.Add(this.NotesBox);
        this.Controls.Add(this.NotesLabel);
        this.Controls.Add(this.CloseButton);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xcc);
        this.Icon = (Icon) resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(0x3e8, 800);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(0x295, 0x194);
        this.Name = "FrmZakupka";
        this.ShowInTaskbar = false;
        this.Text = "Закупка";
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.CloseClicked));
        this.Load += new EventHandler(this.OnFormLoad);
        this.postingGroup.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

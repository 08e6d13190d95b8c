using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class InputDialog2 : PersistentForm
{
    public string Title = string.Empty;
    public string Prompt = string.Empty;
    public string Value = string.Empty;

    internal ValidatedTextBox2 InputBox;
    internal System.Windows.Forms.Label PromptLabel;
    internal System.Windows.Forms.Button OkButton;
    internal System.Windows.Forms.Button ButtonCancel;
    internal System.Windows.Forms.Button ClearButton;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Constructors

    public InputDialog2()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    #endregion

    #region Methods

    private void InputDialog2_Load(object sender, System.EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        InitControls();
        FillValues();
    }

    private void InitControls()
    {
        Text = Title != string.Empty ? Title : StringTable.GetString(-1790102864);
        PromptLabel.Text = Prompt != string.Empty ? Prompt : StringTable.GetString(-1790365255);
        InputBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 1000L);
    }

    private void FillValues()
    {
        InputBox.ResetValue(Value);
    }

    private void OkButton_Click(object sender, System.EventArgs e)
    {
        Value = InputBox.Text;
        DialogResult = DialogResult.OK;
        Close();
    }

    private void ClearButton_Click(object sender, System.EventArgs e)
    {
        InputBox.Text = string.Empty;
        InputBox.Focus();
    }

    private void ButtonCancel_Click(object sender, System.EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();

        base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.InputBox = new ValidatedTextBox2(this.components);
        this.PromptLabel = new System.Windows.Forms.Label();
        this.OkButton = new System.Windows.Forms.Button();
        this.ButtonCancel = new System.Windows.Forms.Button();
        this.ClearButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // InputBox
        // 
        this.InputBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
        this.InputBox.BackColor = System.Drawing.Color.White;
        this.InputBox.SetInitialText(null);
        this.InputBox.SetRequired(false);
        this.InputBox.Location = new System.Drawing.Point(12, 26);
        this.InputBox.MaxLength = 1000;
        this.InputBox.Multiline = true;
        this.InputBox.Name = StringTable.GetString(-1790274833);
        this.InputBox.SetDataKey(string.Empty);
        this.InputBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.InputBox.Size = new System.Drawing.Size(476, 182);
        this.InputBox.TabIndex = 1;
        // 
        // PromptLabel
        // 
        this.PromptLabel.AutoSize = true;
        this.PromptLabel.Location = new System.Drawing.Point(12, 9);
        this.PromptLabel.Name = StringTable.GetString(-1790179568);
        this.PromptLabel.Size = new System.Drawing.Size(80, 15);
        this.PromptLabel.TabIndex = 0;
        this.PromptLabel.Text = StringTable.GetString(-1790365255);
        // 
        // OkButton
        // 
        this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.OkButton.Location = new System.Drawing.Point(323, 218);
        this.OkButton.Name = StringTable.GetString(-1790274861);
        this.OkButton.Size = new System.Drawing.Size(80, 25);
        this.OkButton.TabIndex = 3;
        this.OkButton.Text = StringTable.GetString(-1790275037);
        this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
        // 
        // ButtonCancel
        // 
        this.ButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.ButtonCancel.Location = new System.Drawing.Point(409, 218);
        this.ButtonCancel.Name = StringTable.GetString(-1790274567);
        this.ButtonCancel.Size = new System.Drawing.Size(80, 25);
        this.ButtonCancel.TabIndex = 4;
        this.ButtonCancel.Text = StringTable.GetString(-1790274611);
        this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
        // 
        // ClearButton
        // 
        this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.ClearButton.Location = new System.Drawing.Point(12, 218);
        this.ClearButton.Name = StringTable.GetString(-1790102893);
        this.ClearButton.Size = new System.Drawing.Size(80, 25);
        this.ClearButton.TabIndex = 2;
        this.ClearButton.Text = StringTable.GetString(-1790159831);
        this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
        // 
        // InputDialog2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.ButtonCancel;
        this.ClientSize = new System.Drawing.Size(499, 255);
        this.Controls.Add(this.InputBox);
        this.Controls.Add(this.PromptLabel);
        this.Controls.Add(this.ClearButton);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.ButtonCancel);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790102812);
        this.ShowIcon = false;
        this.Text = StringTable.GetString(-1790364587);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButton_Click));
        Load += new System.EventHandler(InputDialog2_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}

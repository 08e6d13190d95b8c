/*
 * Shows a topmost yes/no prompt with a "remember" checkbox. Either button copies the checkbox
 * state into RememberChoice and sets DialogResult, which ends a ShowDialog call. When the form is
 * shown, the buttons and checkbox move below the message and the form is resized around it, so
 * SetMessage should be called before showing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ConfirmDialog : Form
{
    /// <summary>
    /// Set only by the two button handlers, so it keeps its earlier value if the dialog closes
    /// another way.
    /// </summary>
    public bool RememberChoice;
    private Label messageLabel;
    private Button yesButton;
    private Button noButton;
    private CheckBox rememberCheckBox;
    private PictureBox iconPictureBox;
    private System.ComponentModel.IContainer components = null;

    public ConfirmDialog()
    {
        InitializeComponent();
    }

    public string GetMessage()
    {
        return messageLabel.Text;
    }

    public void SetMessage(string message)
    {
        messageLabel.Text = message;
    }

    public void ResizeToContent()
    {
        // MinimumSize of 320 by 116 still applies, so short messages do not shrink the form below
        // that.
        Width = messageLabel.Right + 20;
        yesButton.Top = messageLabel.Bottom + 20;
        noButton.Top = messageLabel.Bottom + 20;
        rememberCheckBox.Top = messageLabel.Bottom + 22;
        // Adds the border and title height (Height minus ClientSize.Height) so the client area
        // ends 5 pixels below the buttons.
        Height = yesButton.Bottom + 5 + (Height - ClientSize.Height);
    }

    private void NoButton_Click(object sender, EventArgs e)
    {
        RememberChoice = rememberCheckBox.Checked;
        DialogResult = DialogResult.No;
    }

    private void ConfirmDialog_Shown(object sender, EventArgs e)
    {
        ResizeToContent();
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
        messageLabel = new Label();
        yesButton = new Button();
        noButton = new Button();
        rememberCheckBox = new CheckBox();
        iconPictureBox = new PictureBox();
        ((System.ComponentModel.ISupportInitialize)iconPictureBox).BeginInit();
        SuspendLayout();
        messageLabel.AutoSize = true;
        messageLabel.Font = new Font(StringTable.GetString(-1790406819), 9f);
        messageLabel.Location = new Point(47, 9);
        messageLabel.Name = StringTable.GetString(-1790274941);
        messageLabel.Size = new Size(53, 15);
        messageLabel.TabIndex = 0;
        messageLabel.Text = StringTable.GetString(-1790044745);
        messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        yesButton.Anchor = AnchorStyles.None;
        yesButton.Font = new Font(StringTable.GetString(-1790406819), 9f);
        yesButton.Location = new Point(7, 53);
        yesButton.Name = StringTable.GetString(-1790044795);
        yesButton.Size = new Size(75, 23);
        yesButton.TabIndex = 1;
        yesButton.Text = StringTable.GetString(-1790044899);
        yesButton.UseVisualStyleBackColor = true;
        yesButton.Click += delegate
        {
            RememberChoice = rememberCheckBox.Checked;
            DialogResult = DialogResult.Yes;
        };
        noButton.Anchor = AnchorStyles.None;
        noButton.Font = new Font(StringTable.GetString(-1790406819), 9f);
        noButton.Location = new Point(88, 53);
        noButton.Name = StringTable.GetString(-1790044825);
        noButton.Size = new Size(75, 23);
        noButton.TabIndex = 1;
        noButton.Text = StringTable.GetString(-1790044812);
        noButton.UseVisualStyleBackColor = true;
        noButton.Click += NoButton_Click;
        rememberCheckBox.Anchor = AnchorStyles.None;
        rememberCheckBox.AutoSize = true;
        rememberCheckBox.Font = new Font(StringTable.GetString(-1790406819), 9f);
        rememberCheckBox.Location = new Point(170, 57);
        rememberCheckBox.Name = StringTable.GetString(-1790044779);
        rememberCheckBox.Size = new Size(138, 19);
        rememberCheckBox.TabIndex = 2;
        rememberCheckBox.Text = StringTable.GetString(-1790044801);
        rememberCheckBox.UseVisualStyleBackColor = true;
        iconPictureBox.Image = (Image)ImageResources.GetImage10();
        iconPictureBox.Location = new Point(8, 9);
        iconPictureBox.Name = StringTable.GetString(-1790306756);
        iconPictureBox.Size = new Size(33, 38);
        iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        iconPictureBox.TabIndex = 3;
        iconPictureBox.TabStop = false;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(314, 88);
        ControlBox = false;
        Controls.Add(iconPictureBox);
        Controls.Add(rememberCheckBox);
        Controls.Add(noButton);
        Controls.Add(yesButton);
        Controls.Add(messageLabel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(320, 116);
        Name = StringTable.GetString(-1790045014);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.GetString(-1790045014);
        TopMost = true;
        Shown += ConfirmDialog_Shown;
        ((System.ComponentModel.ISupportInitialize)iconPictureBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

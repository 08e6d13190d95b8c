/*
 * Yes/No prompt with a remember checkbox. SetMessage fills the auto-sized label, and Shown runs
 * FitLayout. Either button records the checkbox in RememberChecked before setting a dialog result.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class YesNoCheckDialog : Form
{
	public bool RememberChecked;

	private Label messageLabel;

	private Button yesButton;

	private Button noButton;

	private CheckBox rememberCheckBox;

	private PictureBox iconPictureBox;

	private IContainer components;

	public YesNoCheckDialog()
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

	public void FitLayout()
	{
		base.Width = messageLabel.Right + 20;
		yesButton.Top = messageLabel.Bottom + 20;
		noButton.Top = messageLabel.Bottom + 20;
		rememberCheckBox.Top = messageLabel.Bottom + 22;
		// Height adds the frame's non-client size so the client area ends 5 pixels under the
		// buttons. With the label bottom at 24, the buttons span 44 to 67 and the client area is
		// 72 high.
		base.Height = yesButton.Bottom + 5 + (base.Height - base.ClientSize.Height);
	}

	private void YesButton_Click(object sender, EventArgs e)
	{
		RememberChecked = rememberCheckBox.Checked;
		base.DialogResult = DialogResult.Yes;
	}

	private void NoButton_Click(object sender, EventArgs e)
	{
		RememberChecked = rememberCheckBox.Checked;
		base.DialogResult = DialogResult.No;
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
		((ISupportInitialize)iconPictureBox).BeginInit();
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
		yesButton.Click += YesButton_Click;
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
		iconPictureBox.Image = LocalizedResources2.GetBitmapResource47();
		iconPictureBox.Location = new Point(8, 9);
		iconPictureBox.Name = StringTable.GetString(-1790306756);
		iconPictureBox.Size = new Size(33, 38);
		iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
		iconPictureBox.TabIndex = 3;
		iconPictureBox.TabStop = false;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(314, 88);
		base.ControlBox = false;
		base.Controls.Add(iconPictureBox);
		base.Controls.Add(rememberCheckBox);
		base.Controls.Add(noButton);
		base.Controls.Add(yesButton);
		base.Controls.Add(messageLabel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.MinimumSize = new Size(320, 116);
		base.Name = StringTable.GetString(-1790045014);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringTable.GetString(-1790045014);
		base.TopMost = true;
		base.Shown += delegate
		{
			FitLayout();
		};
		((ISupportInitialize)iconPictureBox).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}

/*
 * A topmost, fixed-border dialog showing a message beside an icon, with a checkbox and an OK
 * button. On Shown, FitToContent resizes the form around the label. OK copies the checkbox state
 * into skipFutureprompts and sets DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ConfirmationDialog : Form {

	public bool skipFutureprompts;
	private Label messageLabel;
	private Button okButton;
	private CheckBox dontAskCheckBox;
	private PictureBox iconBox;
	private System.ComponentModel.IContainer components = null;

	public ConfirmationDialog() {
		InitializeComponent();
	}

	public string GetMessage() {
		return messageLabel.Text;
	}

	public void SetMessage(string value) {
		messageLabel.Text = value;
	}

	/// <summary>
	/// The controls are stacked under the auto-sized label. For example, a label bottom of 24 puts
	/// the checkbox top at 46. The client height ends 15 px below the button, and MinimumSize still
	/// bounds the result.
	/// </summary>
	public void FitToContent() {
		Width = messageLabel.Right + (20);
		dontAskCheckBox.Top = messageLabel.Bottom + (22);
		okButton.Top = dontAskCheckBox.Bottom + (5);
		ClientSize = new Size(ClientSize.Width, okButton.Bottom + (15));
	}

	private void OnOkClick(object sender, EventArgs e) {
		skipFutureprompts = dontAskCheckBox.Checked;
		DialogResult = DialogResult.OK;
	}

	private void OnShown(object sender, EventArgs e) {
		FitToContent();
	}

	protected override void Dispose(bool disposing) {
		if (disposing && components != null)
			components.Dispose();
		base.Dispose(disposing);
	}

	private void InitializeComponent() {
		messageLabel = new Label();
		okButton = new Button();
		dontAskCheckBox = new CheckBox();
		iconBox = new PictureBox();
		((System.ComponentModel.ISupportInitialize)(iconBox)).BeginInit();
		SuspendLayout();
		// 
		// label1
		// 
		messageLabel.AutoSize = true;
		messageLabel.Font = new Font(StringTable.GetString(-1790406819), 9F);
		messageLabel.Location = new Point(47, 9);
		messageLabel.Name = StringTable.GetString(-1790274941);
		messageLabel.Size = new Size(53, 15);
		messageLabel.TabIndex = 0;
		messageLabel.Text = StringTable.GetString(-1790044745);
		messageLabel.TextAlign = ContentAlignment.MiddleCenter;
		// 
		// button1
		// 
		okButton.Anchor = AnchorStyles.None;
		okButton.Font = new Font(StringTable.GetString(-1790406819), 9F);
		okButton.Location = new Point(120, 78);
		okButton.Name = StringTable.GetString(-1790044795);
		okButton.Size = new Size(75, 23);
		okButton.TabIndex = 1;
		okButton.Text = StringTable.GetString(-1790275037);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += new System.EventHandler(OnOkClick);
		// 
		// checkBox1
		// 
		dontAskCheckBox.Anchor = AnchorStyles.None;
		dontAskCheckBox.AutoSize = true;
		dontAskCheckBox.Font = new Font(StringTable.GetString(-1790406819), 9F);
		dontAskCheckBox.Location = new Point(8, 53);
		dontAskCheckBox.Name = StringTable.GetString(-1790044779);
		dontAskCheckBox.Size = new Size(246, 19);
		dontAskCheckBox.TabIndex = 2;
		dontAskCheckBox.Text = StringTable.GetString(-1790044699);
		dontAskCheckBox.UseVisualStyleBackColor = true;
		// 
		// pictureBox1
		// 
		iconBox.Image = (Image)(ImageResources.GetImage10());
		iconBox.Location = new Point(8, 9);
		iconBox.Name = StringTable.GetString(-1790306756);
		iconBox.Size = new Size(33, 38);
		iconBox.SizeMode = PictureBoxSizeMode.StretchImage;
		iconBox.TabIndex = 3;
		iconBox.TabStop = false;
		// 
		// UpdateInfo
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(314, 110);
		ControlBox = false;
		Controls.Add(iconBox);
		Controls.Add(dontAskCheckBox);
		Controls.Add(okButton);
		Controls.Add(messageLabel);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		MinimumSize = new Size(320, 116);
		Name = StringTable.GetString(-1790044882);
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringTable.GetString(-1790044882);
		TopMost = true;
		Shown += new System.EventHandler(OnShown);
		((System.ComponentModel.ISupportInitialize)(iconBox)).EndInit();
		ResumeLayout(false);
		PerformLayout();

	}
}

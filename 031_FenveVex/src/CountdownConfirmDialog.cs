/*
 * Modal two-button dialog that closes itself when a one-second timer runs out. Load starts the
 * timer. Either button, or the timeout with an Ignore result, stops the timer, sets the dialog
 * result and closes. A ticked checkbox makes each button first pass a string to
 * AppSettings.SearchFolder.
 */
using ExtControls;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class CountdownConfirmDialog : Form
{
	private int secondsLeft = 30;

	private Button declineButton;

	private Button confirmButton;

	private GroupBox choiceGroup;

	private CheckBox rememberCheckBox;

	private Label countdownLabel;

	private Timer countdownTimer;

	private System.ComponentModel.IContainer components;

	public CountdownConfirmDialog()
	{
		InitializeComponent();
	}

	private void CountdownConfirmDialog_Load(object sender, EventArgs e)
	{
		countdownTimer.Start();
	}

	private void ConfirmButton_Click(object sender, EventArgs e)
	{
		if (rememberCheckBox.Checked)
		{
			AppSettings.SearchFolder(StringTable.GetString(-1790100345));
		}
		base.DialogResult = DialogResult.OK;
		countdownTimer.Stop();
		Close();
	}

	private void CountdownTimer_Tick(object sender, EventArgs e)
	{
		secondsLeft--;
		if (secondsLeft <= 0)
		{
			countdownTimer.Stop();
			base.DialogResult = DialogResult.Ignore;
			Close();
		}
		// Starting from 30, the label stays blank for four ticks and first shows 25.
		if (secondsLeft <= 25)
		{
			countdownLabel.Text = $"{secondsLeft}";
		}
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
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountdownConfirmDialog));
		declineButton = new System.Windows.Forms.Button();
		confirmButton = new System.Windows.Forms.Button();
		choiceGroup = new System.Windows.Forms.GroupBox();
		rememberCheckBox = new System.Windows.Forms.CheckBox();
		countdownLabel = new System.Windows.Forms.Label();
		countdownTimer = new System.Windows.Forms.Timer(components);
		choiceGroup.SuspendLayout();
		SuspendLayout();
		declineButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		declineButton.Location = new System.Drawing.Point(8, 21);
		declineButton.Name = StringTable.GetString(-1790317101);
		declineButton.Size = new System.Drawing.Size(321, 25);
		declineButton.TabIndex = 2;
		declineButton.Text = StringTable.GetString(-1790100321);
		declineButton.UseVisualStyleBackColor = true;
		declineButton.Click += delegate
		{
			if (rememberCheckBox.Checked)
			{
				AppSettings.SearchFolder(StringTable.GetString(-1790317101));
			}
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			countdownTimer.Stop();
			Close();
		};
		confirmButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		confirmButton.Location = new System.Drawing.Point(8, 52);
		confirmButton.Name = StringTable.GetString(-1790100345);
		confirmButton.Size = new System.Drawing.Size(321, 25);
		confirmButton.TabIndex = 4;
		confirmButton.Text = StringTable.GetString(-1790100434);
		confirmButton.UseVisualStyleBackColor = true;
		confirmButton.Click += ConfirmButton_Click;
		choiceGroup.Controls.Add(declineButton);
		choiceGroup.Controls.Add(confirmButton);
		choiceGroup.Cursor = System.Windows.Forms.Cursors.Default;
		choiceGroup.Location = new System.Drawing.Point(12, 12);
		choiceGroup.Name = StringTable.GetString(-1790100413);
		choiceGroup.Size = new System.Drawing.Size(336, 87);
		choiceGroup.TabIndex = 5;
		choiceGroup.TabStop = false;
		choiceGroup.Text = StringTable.GetString(-1790100402);
		rememberCheckBox.AutoSize = true;
		rememberCheckBox.Location = new System.Drawing.Point(12, 107);
		rememberCheckBox.Name = StringTable.GetString(-1790099527);
		rememberCheckBox.Size = new System.Drawing.Size(128, 19);
		rememberCheckBox.TabIndex = 6;
		rememberCheckBox.Text = StringTable.GetString(-1790099572);
		rememberCheckBox.UseVisualStyleBackColor = true;
		countdownLabel.Location = new System.Drawing.Point(312, 109);
		countdownLabel.Name = StringTable.GetString(-1790099469);
		countdownLabel.Size = new System.Drawing.Size(35, 18);
		countdownLabel.TabIndex = 7;
		countdownLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		countdownTimer.Interval = 1000;
		countdownTimer.Tick += CountdownTimer_Tick;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(359, 136);
		Controls.Add(countdownLabel);
		Controls.Add(rememberCheckBox);
		Controls.Add(choiceGroup);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString(-1790099513);
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = StringTable.GetString(-1790099491);
		base.Load += CountdownConfirmDialog_Load;
		choiceGroup.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}

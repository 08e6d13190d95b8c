using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class NameEditorForm : PersistentForm
{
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
		var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NameEditorForm));
		okButton = new System.Windows.Forms.Button();
		cancelButton = new System.Windows.Forms.Button();
		nameBox = new ValidatedTextBox2(components);
		var label = new System.Windows.Forms.Label();
		SuspendLayout();
		label.Location = new System.Drawing.Point(10, 12);
		label.Name = StringTable.GetString(-1790300747);
		label.Size = new System.Drawing.Size(128, 16);
		label.TabIndex = 8;
		label.Text = StringTable.GetString(-1790062474);
		okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		okButton.Location = new System.Drawing.Point(196, 65);
		okButton.Name = StringTable.GetString(-1790274861);
		okButton.Size = new System.Drawing.Size(80, 25);
		okButton.TabIndex = 10;
		okButton.Text = StringTable.GetString(-1790275037);
		okButton.Click += okButton_Click;
		cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Location = new System.Drawing.Point(282, 65);
		cancelButton.Name = StringTable.GetString(-1790274567);
		cancelButton.Size = new System.Drawing.Size(80, 25);
		cancelButton.TabIndex = 11;
		cancelButton.Text = StringTable.GetString(-1790274611);
		nameBox.AcceptsReturn = true;
		nameBox.BackColor = System.Drawing.Color.FromArgb(225, 240, 255);
		nameBox.SetDataType(ValidatedTextBox2.InputKind.Text);
		nameBox.SetInitialText(null);
		nameBox.SetForceHidden(false);
		nameBox.Location = new System.Drawing.Point(10, 29);
		nameBox.MaxLength = 50;
		nameBox.Name = StringTable.GetString(-1790259540);
		nameBox.SetDataKey(StringTable.GetString(-1790399734));
		nameBox.SetRequired(true);
		nameBox.Size = new System.Drawing.Size(352, 21);
		nameBox.TabIndex = 9;
		nameBox.TextChanged += nameBox_TextChanged;
		AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new System.Drawing.Size(373, 102);
		Controls.Add(label);
		Controls.Add(nameBox);
		Controls.Add(okButton);
		Controls.Add(cancelButton);
		Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject(StringTable.GetString(-1790272085))));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.GetString(-1790061661);
		ShowInTaskbar = false;
		Text = StringTable.GetString(-1790267549);
		Load += delegate(object _, EventArgs __)
		{
			Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
			ReadParameters();
			LoadRecord();
		};
		AddShortcutPressed(okButton_Click);
		ResumeLayout(false);
		PerformLayout();
	}

	private System.ComponentModel.IContainer components;

	internal ValidatedTextBox2 nameBox;

	internal Button okButton, cancelButton;
}

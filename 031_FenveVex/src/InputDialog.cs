/*
 * Modal dialog with two text boxes that the caller reads back through FirstValue and SecondValue
 * after it closes with OK. On load it moves near the mouse pointer and gives each box its own
 * input kind and flag, with 100 as the limit argument to both. OK, or the shortcut routed to the
 * same handler, copies both texts and closes only when the first box validates; Cancel closes
 * through the designer's DialogResult setting.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using ExtControls;
using DBIO = ExtControls.DBIO;

public sealed class InputDialog : PersistentForm
{
	public string FirstValue;
	public string SecondValue;
	internal System.Windows.Forms.Label FirstLabel;
	internal ValidatedTextBox2 FirstBox;
	internal System.Windows.Forms.Button OkButton;
	internal new System.Windows.Forms.Button CancelButton;
	internal ValidatedTextBox2 SecondBox;
	internal System.Windows.Forms.Label SecondLabel;
	private System.ComponentModel.IContainer components = null;

	public InputDialog()
	{
		InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
	}

	private void InputDialog_Load(object sender, System.EventArgs e)
	{
		// Places the dialog near the current mouse pointer rather than at a fixed spot.
		Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		SetupInputs();
	}

	private void SetupInputs()
	{
		FirstBox.ApplyConstraints(ValidatedTextBox2.InputKind.Name, true, 100L);
		SecondBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 100L);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
				components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void btnOK_Click(object sender, System.EventArgs e)
	{
		// An invalid first box returns here and leaves the dialog open, so the values are not
		// copied.
		if (!FirstBox.Validate()) return;
		if (!FirstBox.Validate())
		{
			FirstBox.Focus();
			MessageService.ShowError("Character not allowed.");
			return;
		}
		// The values are set only on this path, so after Cancel they stay null.
		FirstValue = FirstBox.Text;
		SecondValue = SecondBox.Text;
		DialogResult = DialogResult.OK;
		Close();
	}
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputDialog));
		this.FirstLabel = new System.Windows.Forms.Label();
		this.FirstBox = new ValidatedTextBox2(this.components);
		this.OkButton = new System.Windows.Forms.Button();
		this.CancelButton = new System.Windows.Forms.Button();
		this.SecondBox = new ValidatedTextBox2(this.components);
		this.SecondLabel = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// FirstLabel
		// 
		this.FirstLabel.AutoSize = true;
		this.FirstLabel.Location = new System.Drawing.Point(12, 15);
		this.FirstLabel.Name = "label1";
		this.FirstLabel.Size = new System.Drawing.Size(43, 15);
		this.FirstLabel.TabIndex = 0;
		this.FirstLabel.Text = "Name";
		// 
		// FirstBox
		// 
		this.FirstBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.FirstBox.SetInitialText(null);
		this.FirstBox.SetForceHidden(false);
		this.FirstBox.Location = new System.Drawing.Point(12, 32);
		this.FirstBox.Name = "tbName";
		this.FirstBox.SetDataKey(string.Empty);
		this.FirstBox.Size = new System.Drawing.Size(398, 21);
		this.FirstBox.TabIndex = 1;
		// 
		// OkButton
		// 
		this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.OkButton.Location = new System.Drawing.Point(244, 129);
		this.OkButton.Name = "btnOK";
		this.OkButton.Size = new System.Drawing.Size(80, 25);
		this.OkButton.TabIndex = 4;
		this.OkButton.Text = "&OK";
		this.OkButton.Click += new System.EventHandler(this.btnOK_Click);
		// 
		// CancelButton
		// 
		this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.CancelButton.Location = new System.Drawing.Point(330, 129);
		this.CancelButton.Name = "btnCancel";
		this.CancelButton.Size = new System.Drawing.Size(80, 25);
		this.CancelButton.TabIndex = 5;
		this.CancelButton.Text = "&Cancel";
		// 
		// SecondBox
		// 
		this.SecondBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.SecondBox.SetInitialText(null);
		this.SecondBox.SetForceHidden(false);
		this.SecondBox.Location = new System.Drawing.Point(12, 87);
		this.SecondBox.Name = "tbNotes";
		this.SecondBox.SetDataKey(string.Empty);
		this.SecondBox.Size = new System.Drawing.Size(398, 21);
		this.SecondBox.TabIndex = 3;
		// 
		// SecondLabel
		// 
		this.SecondLabel.AutoSize = true;
		this.SecondLabel.Location = new System.Drawing.Point(12, 70);
		this.SecondLabel.Name = "label2";
		this.SecondLabel.Size = new System.Drawing.Size(167, 15);
		this.SecondLabel.TabIndex = 2;
		this.SecondLabel.Text = "Notes";
		// 
		// InputDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.CancelButton;
		this.ClientSize = new System.Drawing.Size(422, 165);
		this.Controls.Add(this.SecondLabel);
		this.Controls.Add(this.FirstLabel);
		this.Controls.Add(this.SecondBox);
		this.Controls.Add(this.FirstBox);
		this.Controls.Add(this.OkButton);
		this.Controls.Add(this.CancelButton);
		this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(350, 100);
		this.Name = "DlgExpenseCategory";
		this.ShowInTaskbar = false;
		this.Text = "Expense Category";
		this.Load += new System.EventHandler(this.InputDialog_Load);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.btnOK_Click));
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion
}

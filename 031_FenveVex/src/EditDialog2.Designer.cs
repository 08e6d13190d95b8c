using System;
using System.Windows.Forms;

public sealed partial class EditDialog2 : System.Windows.Forms.Form
{
	// Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	// NOTE: The following procedure is required by the Windows Form Designer
	// It can be modified using the Windows Form Designer.  
	// Do not modify it using the code editor.
	private System.ComponentModel.IContainer components = null;
	internal System.Windows.Forms.Button StopButton;
	internal System.Windows.Forms.Label TitleLabel;
	internal System.Windows.Forms.Label DetailLabel;
	internal System.Windows.Forms.ProgressBar Progress;
	private void InitializeComponent()
	{
            this.StopButton = new System.Windows.Forms.Button();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.DetailLabel = new System.Windows.Forms.Label();
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.StopButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.StopButton.Location = new System.Drawing.Point(101, 94);
            this.StopButton.Name = "CancelButton";
            this.StopButton.Size = new System.Drawing.Size(90, 25);
            this.StopButton.TabIndex = 35;
            this.StopButton.Text = "Отменить";
            this.StopButton.UseVisualStyleBackColor = true;
            this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
            // 
            // Label5
            // 
            this.TitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.TitleLabel.Location = new System.Drawing.Point(12, 9);
            this.TitleLabel.Name = "Label5";
            this.TitleLabel.Size = new System.Drawing.Size(270, 15);
            this.TitleLabel.TabIndex = 34;
            this.TitleLabel.Text = "Передать документы на другое оборудование";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.DetailLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.DetailLabel.Location = new System.Drawing.Point(15, 31);
            this.DetailLabel.Name = "Label1";
            this.DetailLabel.Size = new System.Drawing.Size(267, 15);
            this.DetailLabel.TabIndex = 33;
            this.DetailLabel.Text = "Пожалуйста, подождите";
            this.DetailLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressBar1
            // 
            this.Progress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress.Location = new System.Drawing.Point(12, 58);
            this.Progress.Name = "ProgressBar1";
            this.Progress.Size = new System.Drawing.Size(270, 27);
            this.Progress.TabIndex = 32;
            // 
            // RetypeDocDb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 128);
            this.ControlBox = false;
            this.Controls.Add(this.StopButton);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.DetailLabel);
            this.Controls.Add(this.Progress);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RetypeDocDb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VELVITRA";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.OnShown);
            this.ResumeLayout(false);
        }
}

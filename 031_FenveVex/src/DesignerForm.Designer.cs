using System;
using System.Drawing;
using System.Data;
using Stimulsoft.Report.Design;

/// <summary>
/// Summary description for DesignerForm.
/// </summary>
public sealed class DesignerForm : System.Windows.Forms.Form
{
	public bool IsDirty;
	public StiDesignerControl Designer;

	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	public DesignerForm()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
	}

	// Clean up any resources being used.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
			components.Dispose();

		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignerForm));
		this.Designer = new Stimulsoft.Report.Design.StiDesignerControl();
		this.SuspendLayout();
		// 
		// Designer control
		// 
		this.Designer.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
		this.Designer.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Designer.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.Designer.Location = new System.Drawing.Point(0, 0);
		this.Designer.Name = StringTable.GetString(-1790048268);
		this.Designer.Size = new System.Drawing.Size(1066, 628);
		this.Designer.TabIndex = 0;
		// 
		// DesignerForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1066, 628);
		this.Controls.Add(this.Designer);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
		this.Name = StringTable.GetString(-1790048306);
		this.Text = StringTable.GetString(-1790048478);
		this.Load += new System.EventHandler((object sender, System.EventArgs e) => {
		} );
		this.ResumeLayout(false);

	}
	#endregion
}

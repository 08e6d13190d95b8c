/*
 * Shows Content in a read-only, scrollable multiline text box that fills the form. The caller sets
 * Content before the form loads, since Load copies it into the box; the selection is cleared on
 * both Load and Shown.
 */
using System;
using System.Windows.Forms;

public sealed class TextViewerForm : Form
{
    public string Content = string.Empty;
    private System.Windows.Forms.TextBox txtMOT;

    private System.ComponentModel.IContainer components = null;

    public TextViewerForm() : base()
    {
        InitializeComponent();
    }

    private void frmMsgBox_Load(object sender, System.EventArgs e)
    {
        txtMOT.Text = Content;
        txtMOT.SelectionLength = 0;
    }

    private void frmMsgBox_Shown(object sender, System.EventArgs e)
    {
        txtMOT.SelectionLength = 0;
    }
    
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.txtMOT = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // txtMOT
        // 
        this.txtMOT.Dock = System.Windows.Forms.DockStyle.Fill;
        this.txtMOT.Location = new System.Drawing.Point(0, 0);
        this.txtMOT.Multiline = true;
        this.txtMOT.Name = "txtMOT";
        this.txtMOT.ReadOnly = true;
        this.txtMOT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtMOT.Size = new System.Drawing.Size(457, 355);
        this.txtMOT.TabIndex = 0;
        // 
        // frmMsgBox
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(457, 355);
        this.Controls.Add(this.txtMOT);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmMsgBox";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "frmMsgBox";
        this.Load += new System.EventHandler(this.frmMsgBox_Load);
        this.Shown += new System.EventHandler(this.frmMsgBox_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

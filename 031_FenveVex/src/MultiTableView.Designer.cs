using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ExtControls;

partial class MultiTableView
{
    private System.ComponentModel.IContainer components = null;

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
        this.splitterPanel = new System.Windows.Forms.Panel();
        this.Tabs = new System.Windows.Forms.TabControl();
        this.MainTable = new ExtControls.TableControl();
        this.SuspendLayout();
        // 
        // splitterPanel
        // 
        this.splitterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.splitterPanel.BackColor = System.Drawing.SystemColors.Control;
        this.splitterPanel.Cursor = System.Windows.Forms.Cursors.HSplit;
        this.splitterPanel.Location = new System.Drawing.Point(0, 264);
        this.splitterPanel.Name = StringTable.GetString(-1790224041);
        this.splitterPanel.Size = new System.Drawing.Size(700, 6);
        this.splitterPanel.TabIndex = 4;
        this.splitterPanel.MouseMove += (object sender, MouseEventArgs e) =>
        {
            if (e.Button != MouseButtons.Left) return;
            if (this.MainTable.Height + e.Y < this.MinTopHeight) return;
            if (this.Tabs.Height - e.Y < this.MinBottomHeight) return;
            this.MainTable.Height += e.Y;
            this.splitterPanel.Top += e.Y;
            this.Tabs.Top += e.Y;
            this.Tabs.Height -= e.Y;
            RegistryStore.SetValue2(SplitRatioKey, (double)((this.MainTable.Height * 100) / this.Height), false);
        };
        // 
        // Tabs
        // 
        this.Tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.Tabs.Location = new System.Drawing.Point(0, 270);
        this.Tabs.Multiline = true;
        this.Tabs.Name = StringTable.GetString(-1790024674);
        this.Tabs.SelectedIndex = 0;
        this.Tabs.Size = new System.Drawing.Size(700, 283);
        this.Tabs.TabIndex = 5;
        this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged);
        this.Tabs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Tabs_MouseUp);
        // 
        // MainTable
        // 
        this.MainTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.MainTable.SetColumnDefinitions(new TableRow[0]);
        this.MainTable.Location = new System.Drawing.Point(0, 0);
        this.MainTable.Margin = new System.Windows.Forms.Padding(4);
        this.MainTable.SetCodeItems(new CodeItem[0]);
        this.MainTable.Name = StringTable.GetString(-1790091910);
        this.MainTable.Size = new System.Drawing.Size(700, 264);
        this.MainTable.TabIndex = 6;
        this.MainTable.SetEventRecords(new EventRecord[0]);
        this.MainTable.SetCodeEntries(new CodeEntry[0]);
        // 
        // MultiTableView
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.Tabs);
        this.Controls.Add(this.splitterPanel);
        this.Controls.Add(this.MainTable);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = StringTable.GetString(-1790024600);
        this.Size = new System.Drawing.Size(700, 554);
        this.Load += new System.EventHandler(this.MultiTableView_Load);
        this.Resize += new System.EventHandler(this.MultiTableView_Resize);
        this.ResumeLayout(false);
    }

}

public sealed class ItemSummaryControl : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components = null;

    public ItemSummaryControl()
    {
        InitializeComponent();
    }

    public string GetTitleCaption()
    {
        return TitleCaption.Text;
    }

    public void SetTitleCaption(string Value)
    {
        if (Value == null) Value = string.Empty;
        TitleCaption.Text = Value;
    }

    public string GetTitleValue()
    {
        return TitleValue.Text;
    }

    public void SetTitleValue(string Value)
    {
        if (Value == null) Value = string.Empty;
        TitleValue.Text = Value;
    }

    public string GetCodeValue()
    {
        return CodeValue.Text;
    }

    public void SetCodeValue(string Value)
    {
        if (Value == null) Value = string.Empty;
        CodeValue.Text = Value;
    }

    public string GetDescriptionValue()
    {
        return DescriptionValue.Text;
    }

    public void SetDescriptionValue(string Value)
    {
        if (Value == null) Value = string.Empty;
        DescriptionValue.Text = Value;
    }

    public void ShowRecord(int RecordId)
    {
        LedgerEntry2 _Entry = new LedgerEntry2().LoadById(RecordId);
        SetTitleValue(ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790406977) + RecordId.ToString(), StringTable.GetString(-1790408242)));
        SetDescriptionValue(_Entry.Reference);
        SetCodeValue(_Entry.Title);
    }

    public void RefreshRecord(int RecordId)
    {
        LedgerEntry2 _Entry = new LedgerEntry2().LoadById(RecordId);
        SetTitleValue(ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790406977) + RecordId.ToString(), StringTable.GetString(-1790408242)));
        SetDescriptionValue(_Entry.Reference);
        SetCodeValue(_Entry.Title);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null)) 
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code
    
    private void InitializeComponent()
    {
        this.DescriptionCaption = new System.Windows.Forms.Label();
        this.DescriptionValue = new System.Windows.Forms.Label();
        this.CodeValue = new System.Windows.Forms.Label();
        this.CodeCaption = new System.Windows.Forms.Label();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.TitleValue = new System.Windows.Forms.Label();
        this.TitleCaption = new System.Windows.Forms.Label();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.panel4 = new System.Windows.Forms.Panel();
        this.panel3 = new System.Windows.Forms.Panel();
        this.tableLayoutPanel1.SuspendLayout();
        this.panel2.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.panel4.SuspendLayout();
        this.panel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // DescriptionCaption
        // 
        this.DescriptionCaption.AutoSize = true;
        this.DescriptionCaption.Location = new System.Drawing.Point(1, 0);
        this.DescriptionCaption.Margin = new System.Windows.Forms.Padding(0);
        this.DescriptionCaption.Name = StringTable.GetString(-1790408413);
        this.DescriptionCaption.Size = new System.Drawing.Size(125, 15);
        this.DescriptionCaption.TabIndex = 95;
        this.DescriptionCaption.Text = StringTable.GetString(-1790408402);
        // 
        // DescriptionValue
        // 
        this.DescriptionValue.AutoSize = true;
        this.DescriptionValue.Font =
            new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold,
                                    System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.DescriptionValue.Location = new System.Drawing.Point(0, 15);
        this.DescriptionValue.Margin = new System.Windows.Forms.Padding(0);
        this.DescriptionValue.MaximumSize = new System.Drawing.Size(866, 31);
        this.DescriptionValue.Name = StringTable.GetString(-1790408423);
        this.DescriptionValue.Size = new System.Drawing.Size(144, 19);
        this.DescriptionValue.TabIndex = 96;
        this.DescriptionValue.Text = StringTable.GetString(-1790408340);
        // 
        // CodeValue
        // 
        this.CodeValue.Anchor =
            ((System.Windows.Forms.AnchorStyles) (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                     | System.Windows.Forms.AnchorStyles.Left)
                                                    | System.Windows.Forms.AnchorStyles.Right))));
        this.CodeValue.AutoSize = true;
        this.CodeValue.Font =
            new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold,
                                    System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.CodeValue.Location = new System.Drawing.Point(0, 15);
        this.CodeValue.MaximumSize = new System.Drawing.Size(866, 31);
        this.CodeValue.Name = StringTable.GetString(-1790408379);
        this.CodeValue.Size = new System.Drawing.Size(115, 19);
        this.CodeValue.TabIndex = 94;
        this.CodeValue.Text = StringTable.GetString(-1790408360);
        // 
        // CodeCaption
        // 
        this.CodeCaption.Anchor =
            ((System.Windows.Forms.AnchorStyles) (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                     | System.Windows.Forms.AnchorStyles.Left)
                                                    | System.Windows.Forms.AnchorStyles.Right))));
        this.CodeCaption.AutoSize = true;
        this.CodeCaption.Location = new System.Drawing.Point(0, 0);
        this.CodeCaption.Margin = new System.Windows.Forms.Padding(0);
        this.CodeCaption.Name = StringTable.GetString(-1790408532);
        this.CodeCaption.Size = new System.Drawing.Size(107, 15);
        this.CodeCaption.TabIndex = 93;
        this.CodeCaption.Text = StringTable.GetString(-1790408517);
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 1;
        this.tableLayoutPanel1.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.6614F));
        this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.tableLayoutPanel1.Name = StringTable.GetString(-1790408548);
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.RowStyles.Add(
            new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(415, 82);
        this.tableLayoutPanel1.TabIndex = 97;
        // 
        // panel2
        // 
        this.panel2.AutoSize = true;
        this.panel2.Controls.Add(this.TitleValue);
        this.panel2.Controls.Add(this.TitleCaption);
        this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel2.Location = new System.Drawing.Point(0, 0);
        this.panel2.Margin = new System.Windows.Forms.Padding(0);
        this.panel2.MaximumSize = new System.Drawing.Size(2000, 41);
        this.panel2.MinimumSize = new System.Drawing.Size(415, 41);
        this.panel2.Name = StringTable.GetString(-1790408460);
        this.panel2.Size = new System.Drawing.Size(415, 41);
        this.panel2.TabIndex = 99;
        // 
        // TitleValue
        // 
        this.TitleValue.AutoSize = true;
        this.TitleValue.Font =
            new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold,
                                    System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.TitleValue.Location = new System.Drawing.Point(0, 15);
        this.TitleValue.Margin = new System.Windows.Forms.Padding(0);
        this.TitleValue.MaximumSize = new System.Drawing.Size(866, 31);
        this.TitleValue.Name = StringTable.GetString(-1790408509);
        this.TitleValue.Size = new System.Drawing.Size(87, 19);
        this.TitleValue.TabIndex = 92;
        this.TitleValue.Text = StringTable.GetString(-1790408489);
        // 
        // TitleCaption
        // 
        this.TitleCaption.AutoSize = true;
        this.TitleCaption.Location = new System.Drawing.Point(0, 0);
        this.TitleCaption.Margin = new System.Windows.Forms.Padding(0);
        this.TitleCaption.Name = StringTable.GetString(-1790408665);
        this.TitleCaption.Size = new System.Drawing.Size(94, 15);
        this.TitleCaption.TabIndex = 91;
        this.TitleCaption.Text = StringTable.GetString(-1790408648);
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.AutoSize = true;
        this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.21027F));
        this.tableLayoutPanel2.ColumnStyles.Add(
            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.78973F));
        this.tableLayoutPanel2.Controls.Add(this.panel4, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 0);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 49);
        this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel2.Name = StringTable.GetString(-1790408679);
        this.tableLayoutPanel2.RowCount = 1;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(415, 33);
        this.tableLayoutPanel2.TabIndex = 100;
        // 
        // panel4
        // 
        this.panel4.AutoSize = true;
        this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel4.Controls.Add(this.DescriptionCaption);
        this.panel4.Controls.Add(this.DescriptionValue);
        this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel4.Location = new System.Drawing.Point(191, 0);
        this.panel4.Margin = new System.Windows.Forms.Padding(0);
        this.panel4.Name = StringTable.GetString(-1790408591);
        this.panel4.Size = new System.Drawing.Size(224, 33);
        this.panel4.TabIndex = 98;
        // 
        // panel3
        // 
        this.panel3.AutoSize = true;
        this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.panel3.Controls.Add(this.CodeCaption);
        this.panel3.Controls.Add(this.CodeValue);
        this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel3.Location = new System.Drawing.Point(0, 0);
        this.panel3.Margin = new System.Windows.Forms.Padding(0);
        this.panel3.Name = StringTable.GetString(-1790408580);
        this.panel3.Size = new System.Drawing.Size(191, 33);
        this.panel3.TabIndex = 100;
        // 
        // ItemSummaryControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tableLayoutPanel1);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular,
                                            System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.Name = StringTable.GetString(-1790408629);
        this.Size = new System.Drawing.Size(415, 82);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        this.panel2.ResumeLayout(false);
        this.panel2.PerformLayout();
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        this.panel3.ResumeLayout(false);
        this.panel3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion


    internal System.Windows.Forms.Label DescriptionCaption;
    internal System.Windows.Forms.Label DescriptionValue;
    internal System.Windows.Forms.Label CodeValue;
    internal System.Windows.Forms.Label CodeCaption;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Panel panel2;
    internal System.Windows.Forms.Label TitleValue;
    internal System.Windows.Forms.Label TitleCaption;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
}

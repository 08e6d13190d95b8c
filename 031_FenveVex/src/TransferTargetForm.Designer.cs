#pragma warning disable 1591

partial class TransferTargetForm
{
    /// <summary>
    /// Обязательная переменная конструктора.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Освободить все используемые ресурсы.
    /// </summary>
    /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Код, автоматически созданный конструктором форм Windows

    /// <summary>
    /// Требуемый метод для поддержки конструктора — не изменяйте 
    /// содержимое этого метода с помощью редактора кода.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        this.CancelButton = new System.Windows.Forms.Button();
        this.OkButton = new System.Windows.Forms.Button();
        this.RecordsGrid = new System.Windows.Forms.DataGridView();
        this.iD = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.accDocDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.accDocNumb = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.accDocNumbPref = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.FilterByDateCheckBox = new System.Windows.Forms.CheckBox();
        this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.LocationPanel = new ItemSummaryControl();
        ((System.ComponentModel.ISupportInitialize)(this.RecordsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(500, 381);
        this.CancelButton.Name = "bt_Cancel";
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 19;
        this.CancelButton.Text = "Отмена";
        // 
        // OkButton
        // 
        this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.OkButton.Location = new System.Drawing.Point(414, 381);
        this.OkButton.Name = "bt_OK";
        this.OkButton.Size = new System.Drawing.Size(80, 25);
        this.OkButton.TabIndex = 18;
        this.OkButton.Text = "ОК";
        this.OkButton.Click += new System.EventHandler(this.bt_OK_Click);
        // 
        // RecordsGrid
        // 
        this.RecordsGrid.AllowUserToAddRows = false;
        this.RecordsGrid.AllowUserToDeleteRows = false;
        this.RecordsGrid.AllowUserToOrderColumns = true;
        this.RecordsGrid.AllowUserToResizeRows = false;
        this.RecordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.RecordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.RecordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.iD,
        this.accDocDateTime,
        this.accDocNumb,
        this.accDocNumbPref,
        this.quantityColumn,
        this.noteColumn,
        this.idColumn});
        this.RecordsGrid.Location = new System.Drawing.Point(12, 106);
        this.RecordsGrid.MultiSelect = false;
        this.RecordsGrid.Name = "dgv_Docs";
        this.RecordsGrid.ReadOnly = true;
        this.RecordsGrid.RowHeadersVisible = false;
        this.RecordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.RecordsGrid.Size = new System.Drawing.Size(568, 269);
        this.RecordsGrid.TabIndex = 17;
        this.RecordsGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Docs_CellMouseDoubleClick);
        // 
        // iD
        // 
        this.iD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle3.Format = "N0";
        dataGridViewCellStyle3.NullValue = null;
        this.iD.DefaultCellStyle = dataGridViewCellStyle3;
        this.iD.FillWeight = 75F;
        this.iD.HeaderText = "Код";
        this.iD.Name = "iD";
        this.iD.ReadOnly = true;
        this.iD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.iD.Width = 59;
        // 
        // accDocDateTime
        // 
        this.accDocDateTime.HeaderText = "tss_Date";
        this.accDocDateTime.Name = "accDocDateTime";
        this.accDocDateTime.ReadOnly = true;
        // 
        // accDocNumb
        // 
        this.accDocNumb.HeaderText = "tss_DocNumb";
        this.accDocNumb.Name = "accDocNumb";
        this.accDocNumb.ReadOnly = true;
        // 
        // accDocNumbPref
        // 
        this.accDocNumbPref.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.accDocNumbPref.FillWeight = 50F;
        this.accDocNumbPref.HeaderText = "tss_Prefix";
        this.accDocNumbPref.Name = "accDocNumbPref";
        this.accDocNumbPref.ReadOnly = true;
        this.accDocNumbPref.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.accDocNumbPref.Width = 70;
        // 
        // quantityColumn
        // 
        this.quantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.quantityColumn.FillWeight = 70F;
        this.quantityColumn.HeaderText = StringTable.GetString(-1790170907);
        this.quantityColumn.Name = StringTable.GetString(-1790179067);
        this.quantityColumn.ReadOnly = true;
        this.quantityColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.quantityColumn.Width = 86;
        // 
        // noteColumn
        // 
        this.noteColumn.HeaderText = StringTable.GetString(-1790365255);
        this.noteColumn.Name = StringTable.GetString(-1790397200);
        this.noteColumn.ReadOnly = true;
        // 
        // idColumn
        // 
        this.idColumn.HeaderText = StringTable.GetString(-1790170886);
        this.idColumn.Name = StringTable.GetString(-1790399220);
        this.idColumn.ReadOnly = true;
        this.idColumn.Visible = false;
        // 
        // FilterByDateCheckBox
        // 
        this.FilterByDateCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.FilterByDateCheckBox.AutoSize = true;
        this.FilterByDateCheckBox.Location = new System.Drawing.Point(12, 385);
        this.FilterByDateCheckBox.Name = "ch_IsFilter";
        this.FilterByDateCheckBox.Size = new System.Drawing.Size(151, 19);
        this.FilterByDateCheckBox.TabIndex = 20;
        this.FilterByDateCheckBox.Text = "Применить фильтр";
        this.FilterByDateCheckBox.UseVisualStyleBackColor = true;
        this.FilterByDateCheckBox.CheckedChanged += new System.EventHandler(this.FilterByDateCheckBox_CheckedChanged);
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle4.Format = "N0";
        dataGridViewCellStyle4.NullValue = null;
        this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
        this.dataGridViewTextBoxColumn1.FillWeight = 75F;
        this.dataGridViewTextBoxColumn1.HeaderText = "Код";
        this.dataGridViewTextBoxColumn1.Name = StringTable.GetString(-1790255167);
        this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        // dataGridViewTextBoxColumn2
        // 
        this.dataGridViewTextBoxColumn2.HeaderText = "tss_Date";
        this.dataGridViewTextBoxColumn2.Name = StringTable.GetString(-1790255328);
        // 
        // dataGridViewTextBoxColumn3
        // 
        this.dataGridViewTextBoxColumn3.HeaderText = "tss_DocNumb";
        this.dataGridViewTextBoxColumn3.Name = StringTable.GetString(-1790255357);
        // 
        // dataGridViewTextBoxColumn4
        // 
        this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.dataGridViewTextBoxColumn4.FillWeight = 50F;
        this.dataGridViewTextBoxColumn4.HeaderText = "tss_Prefix";
        this.dataGridViewTextBoxColumn4.Name = StringTable.GetString(-1790255262);
        this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        // dataGridViewTextBoxColumn5
        // 
        this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.dataGridViewTextBoxColumn5.FillWeight = 70F;
        this.dataGridViewTextBoxColumn5.HeaderText = StringTable.GetString(-1790170907);
        this.dataGridViewTextBoxColumn5.Name = StringTable.GetString(-1790255291);
        this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        // dataGridViewTextBoxColumn6
        // 
        this.dataGridViewTextBoxColumn6.HeaderText = StringTable.GetString(-1790365255);
        this.dataGridViewTextBoxColumn6.Name = StringTable.GetString(-1790255452);
        // 
        // dataGridViewTextBoxColumn7
        // 
        this.dataGridViewTextBoxColumn7.HeaderText = StringTable.GetString(-1790170886);
        this.dataGridViewTextBoxColumn7.Name = StringTable.GetString(-1790255481);
        this.dataGridViewTextBoxColumn7.Visible = false;
        // 
        // LocationPanel
        // 
        this.LocationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.LocationPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.LocationPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.LocationPanel.SetDescriptionValue(StringTable.GetString(-1790408340));
        this.LocationPanel.SetTitleValue(StringTable.GetString(-1790408489));
        this.LocationPanel.SetTitleCaption(StringTable.GetString(-1790304393));
        this.LocationPanel.Location = new System.Drawing.Point(8, 17);
        this.LocationPanel.Name = StringTable.GetString(-1790304590);
        this.LocationPanel.SetCodeValue(StringTable.GetString(-1790408360));
        this.LocationPanel.Size = new System.Drawing.Size(572, 74);
        this.LocationPanel.TabIndex = 16;
        // 
        // TransferTargetForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(592, 417);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.LocationPanel);
        this.Controls.Add(this.RecordsGrid);
        this.Controls.Add(this.FilterByDateCheckBox);
        this.Font = new System.Drawing.Font("Tahoma", 9F);
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(1000, 486);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(600, 300);
        this.Name = "f_DocRepairBreakageEdit";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Ремонт";
        this.Load += new System.EventHandler(this.TransferTargetForm_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.bt_OK_Click));
        ((System.ComponentModel.ISupportInitialize)(this.RecordsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    internal System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
    internal System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
    internal new System.Windows.Forms.Button CancelButton;
    internal System.Windows.Forms.Button OkButton;
    internal System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
    internal ItemSummaryControl LocationPanel;
    internal System.Windows.Forms.DataGridViewTextBoxColumn accDocNumbPref;
    internal System.Windows.Forms.DataGridView RecordsGrid;
    internal System.Windows.Forms.DataGridViewTextBoxColumn iD;
    internal System.Windows.Forms.DataGridViewTextBoxColumn accDocDateTime;
    internal System.Windows.Forms.DataGridViewTextBoxColumn accDocNumb;
    internal System.Windows.Forms.CheckBox FilterByDateCheckBox;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
}

#pragma warning restore 1591

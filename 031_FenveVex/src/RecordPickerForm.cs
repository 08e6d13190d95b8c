/*
 * Dialog that lists rows from a query built around the LSPCODE parameter and returns the picked
 * row's MADDOC in SelectedId with DialogResult.OK. The caller fills Parameters before showing the
 * form, because Load runs INIT, which reads them, and then DSPL. DSPL sets the title and runs
 * DSPL_QRY, which fills the grid, restores the selection, and subtracts the uses already present
 * in the caller's grid. A row whose remaining count is zero stays hidden unless it is the
 * preselected one. OK is disabled whenever MovementReports.IsOpen(-5L) is false.
 */
using System;
using System.Windows.Forms;

public sealed class RecordPickerForm : PersistentForm
{
    /// <summary>
    /// Read from LSPCODE in INIT and spliced into msWhr.
    /// </summary>
    private long mnLspCod;
    private string msWhr;

    /// <summary>
    /// The caller's grid, taken from Parameters; DSPL_USED counts its rows for each id.
    /// </summary>
    private DataGridView grdLst;
    internal DataGridViewTextBoxColumn HiddenIdColumn;
    internal System.Windows.Forms.Label TitleLabel;
    internal new System.Windows.Forms.Button CancelButton;
    internal System.Windows.Forms.Button OkButton;
    internal DataGridViewTextBoxColumn NameColumn;
    internal DataGridView RecordGrid;
    internal DataGridViewTextBoxColumn DateColumn;
    internal DataGridViewTextBoxColumn ReferenceColumn;
    internal DataGridViewTextBoxColumn DescriptionColumn;
    internal DataGridViewTextBoxColumn AmountColumn;
    internal DataGridViewTextBoxColumn BalanceColumn;
    internal System.Windows.Forms.Label HintLabel;

    public PropertyBag Parameters = new PropertyBag();
    /// <summary>
    /// On entry this holds the preselected id read in INIT; after OK it holds the chosen row's
    /// MADDOC.
    /// </summary>
    public long SelectedId = 0;

    private System.ComponentModel.IContainer components = null;

    public RecordPickerForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void INIT()
    {
        mnLspCod = ValueConverter.ToInt64(Parameters.Get("LSPCODE"), 0L);
        SelectedId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790152455)), 0L);
        grdLst = (DataGridView)Parameters.Get(StringTable.GetString(-1790271728));

        // The LSPCODE number is placed between two table strings to form the query text given to
        // DSPL_QRY.
        msWhr = StringTable.GetString(-1790177392) + mnLspCod.ToString() + StringTable.GetString(-1790177680);

        // btnOK_Click checks the same condition again, so a double-click or a shortcut cannot get
        // past a disabled OK.
        if (!MovementReports.IsOpen(-5L)) OkButton.Enabled = false;
    }

    // Nạp dữ liệu hiển thị lên form
    private void DSPL()
    {
        // Nhãn:
        TitleLabel.Text = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, "TBLID" + Parameters.Get("LSPCODE")?.ToString(), StringTable.GetString(-1790408242));

        // Danh sách kết quả truy vấn:
        DSPL_QRY(msWhr);
    }

    /// <summary>
    /// Selection is restored before DSPL_USED hides rows, and the selected id is exempt from
    /// hiding, so it stays visible.
    /// </summary>
    private void DSPL_QRY(string qry)
    {
        DSPL_LST(qry);
        DSPL_SEL();
        DSPL_USED();
    }

    /// <summary>
    /// Clears the grid and streams the query into it; if the reader cannot open, the error is
    /// reported and the grid stays empty.
    /// </summary>
    private void DSPL_LST(string qry)
    {
        // Xóa toàn bộ các row đang hiển thị trên RecordGrid
        RecordGrid.Rows.Clear();

        // Khởi động đối tượng truy vấn
        System.Data.Common.DbCommand dbC;
        dbC = ExtControls.DBIO.CreateCommand(qry, ref ExtControls.DBIO.MainConnection, true);

        // Khởi động DataReader của dbC qua đối tượng dbR
        System.Data.Common.DbDataReader dbR;

        try
        {
            dbR = DatabaseHelper.ExecuteReader(dbC);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, "Lỗi lấy mẫu hiện hành");
            return;
        }

        // Dựa vào DataReader của dbC để hiển thị danh sách kết quả lên RecordGrid
        while (dbR.Read())
        {
            // Bỏ qua bản ghi đã hết, trừ bản ghi đang chọn
            if (ValueConverter.ToInt64(dbR[StringTable.GetString(-1790234760)], 0L) <= 0L && SelectedId != ValueConverter.ToInt64(dbR["MADDOC"], 0L))
                continue;

            // Adds one row, then fills that last row cell by cell, using column names that match
            // the reader's field names.
            RecordGrid.RowCount = RecordGrid.RowCount + 1;
            RecordGrid.Rows[RecordGrid.RowCount - 1].Cells["MADDOC"].Value = ValueConverter.ToInt64(dbR["MADDOC"], 0L);
            RecordGrid.Rows[RecordGrid.RowCount - 1].Cells[StringTable.GetString(-1790238342)].Value = ValueConverter.ToStringOrEmpty(dbR[StringTable.GetString(-1790238342)]);
            RecordGrid.Rows[RecordGrid.RowCount - 1].Cells[StringTable.GetString(-1790303807)].Value = ValueConverter.ToStringOrEmpty(dbR[StringTable.GetString(-1790303807)]);
            // Thời gian:
            RecordGrid.Rows[RecordGrid.RowCount - 1].Cells["GENDATE"].Value = ValueConverter.ToNullableDateTime(dbR["GENDATE"]).Value.ToString("dd/MM/yyyy HH:mm:ss");
            RecordGrid.Rows[RecordGrid.RowCount - 1].Cells[StringTable.GetString(-1790426014)].Value = ValueConverter.ToInt64(dbR[StringTable.GetString(-1790426014)], 0L);
            // The balance cell starts from the same reader field used in the skip test, and
            // DSPL_USED later decrements it.
            RecordGrid.Rows[RecordGrid.RowCount - 1].Cells[StringTable.GetString(-1790179067)].Value = ValueConverter.ToInt64(dbR[StringTable.GetString(-1790234760)], 0L);
        }

        // Đóng DataReader của dbC
        dbR.Close();
    }

    // Chọn lại bản ghi hiện hành
    private void DSPL_SEL()
    {
        // Selects and scrolls to each row whose MADDOC equals SelectedId.
        bool found = false;

        foreach (DataGridViewRow dgvRow in RecordGrid.Rows)
        {
            if (ValueConverter.ToInt64(dgvRow.Cells["MADDOC"].Value, 0L) == SelectedId)
            {
                dgvRow.Selected = true;
                found = true;
                RecordGrid.FirstDisplayedScrollingRowIndex = dgvRow.Index;
            }
        }

        // With no match, the grid's current selection is swapped for row 0; an empty grid has no
        // selected rows, so Rows[0] is never touched.
        if (!found && RecordGrid.SelectedRows.Count > 0)
        {
            try
            {
                RecordGrid.SelectedRows[0].Selected = false;
            }
            catch
            {
            }
            RecordGrid.Rows[0].Selected = true;
        }
    }

    // Trừ số lượng đã dùng trong danh sách gọi, ẩn bản ghi đã hết
    private void DSPL_USED()
    {
        // For each row, one is subtracted for every caller row carrying the same id; for example,
        // a balance of 3 with two matching caller rows shows 1, and with three matching rows it
        // drops to 0 and is hidden. A row is hidden only at exactly 0 and only if it is not
        // SelectedId.
        foreach (DataGridViewRow dgvRow in RecordGrid.Rows)
        {
            foreach (DataGridViewRow usedRow in grdLst.Rows)
            {
                if (ValueConverter.ToInt64(usedRow.Cells[StringTable.GetString(-1790351280)].Value, 0L) == ValueConverter.ToInt64(dgvRow.Cells["MADDOC"].Value, 0L))
                    dgvRow.Cells[StringTable.GetString(-1790179067)].Value = ValueConverter.ToInt64(dgvRow.Cells[StringTable.GetString(-1790179067)].Value, 0L) - 1L;
            }

            if (ValueConverter.ToInt64(dgvRow.Cells[StringTable.GetString(-1790179067)].Value, 0L) == 0L && ValueConverter.ToInt64(dgvRow.Cells["MADDOC"].Value, 0L) != SelectedId)
                dgvRow.Visible = false;
        }
    }

    /// <summary>
    /// Reached from the button, a grid double-click or the form shortcut; with no row selected,
    /// SelectedRows[0] throws, a message is shown and the dialog stays open.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        if (!MovementReports.IsOpen(-5L) || !OkButton.Enabled) return;
        try
        {
            SelectedId = ValueConverter.ToInt64(RecordGrid.SelectedRows[0].Cells["MADDOC"].Value, 0L);
        }
        catch
        {
            MessageService.ShowInformation("Không được chọn rỗng");
            return;
        }

        // OK tells the caller that SelectedId now holds the choice.
        DialogResult = DialogResult.OK;
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region "INITIALIZE"

    private void InitializeComponent()
    {
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        this.HiddenIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TitleLabel = new System.Windows.Forms.Label();
        this.CancelButton = new System.Windows.Forms.Button();
        this.OkButton = new System.Windows.Forms.Button();
        this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.RecordGrid = new System.Windows.Forms.DataGridView();
        this.DateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ReferenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.AmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.BalanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.HintLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // HiddenIdColumn
        // 
        this.HiddenIdColumn.HeaderText = "Column1";
        this.HiddenIdColumn.Name = "MADDOC";
        this.HiddenIdColumn.ReadOnly = true;
        this.HiddenIdColumn.Visible = false;
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.TitleLabel.Location = new System.Drawing.Point(12, 31);
        this.TitleLabel.MaximumSize = new System.Drawing.Size(545, 20);
        this.TitleLabel.Name = StringTable.GetString(-1790408242);
        this.TitleLabel.Size = new System.Drawing.Size(60, 19);
        this.TitleLabel.TabIndex = 23;
        this.TitleLabel.Text = "XXXXX";
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Location = new System.Drawing.Point(475, 299);
        this.CancelButton.Name = "btnESC";
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 21;
        this.CancelButton.Text = "&ESC";
        // 
        // OkButton
        // 
        this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.OkButton.Location = new System.Drawing.Point(389, 299);
        this.OkButton.Name = "btnOK";
        this.OkButton.Size = new System.Drawing.Size(80, 25);
        this.OkButton.TabIndex = 20;
        this.OkButton.Text = "&OK";
        this.OkButton.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // NameColumn
        // 
        this.NameColumn.HeaderText = "Action Time";
        this.NameColumn.Name = "dACTTIM";
        this.NameColumn.ReadOnly = true;
        // 
        // RecordGrid
        // 
        this.RecordGrid.AllowUserToAddRows = false;
        this.RecordGrid.AllowUserToDeleteRows = false;
        this.RecordGrid.AllowUserToOrderColumns = true;
        this.RecordGrid.AllowUserToResizeRows = false;
        this.RecordGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.RecordGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.RecordGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.DateColumn,
        this.ReferenceColumn,
        this.DescriptionColumn,
        this.AmountColumn,
        this.BalanceColumn,
        this.NameColumn,
        this.HiddenIdColumn});
        this.RecordGrid.Location = new System.Drawing.Point(12, 69);
        this.RecordGrid.MultiSelect = false;
        this.RecordGrid.Name = StringTable.GetString(-1790271728);
        this.RecordGrid.ReadOnly = true;
        this.RecordGrid.RowHeadersVisible = false;
        this.RecordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.RecordGrid.Size = new System.Drawing.Size(543, 224);
        this.RecordGrid.TabIndex = 19;
        this.RecordGrid.CellMouseDoubleClick += (sender, e) => this.btnOK_Click(sender, new System.EventArgs());
        // 
        // DateColumn
        // 
        this.DateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle1.Format = "dd/MM/yyyy HH:mm:ss";
        dataGridViewCellStyle1.NullValue = null;
        this.DateColumn.DefaultCellStyle = dataGridViewCellStyle1;
        this.DateColumn.FillWeight = 75F;
        this.DateColumn.HeaderText = StringTable.GetString(-1790370310);
        this.DateColumn.Name = "GENDATE";
        this.DateColumn.ReadOnly = true;
        this.DateColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.DateColumn.Width = 59;
        // 
        // ReferenceColumn
        // 
        this.ReferenceColumn.HeaderText = StringTable.GetString(-1790353042);
        this.ReferenceColumn.Name = StringTable.GetString(-1790238342);
        this.ReferenceColumn.ReadOnly = true;
        // 
        // DescriptionColumn
        // 
        this.DescriptionColumn.HeaderText = StringTable.GetString(-1790353121);
        this.DescriptionColumn.Name = StringTable.GetString(-1790303807);
        this.DescriptionColumn.ReadOnly = true;
        // 
        // AmountColumn
        // 
        this.AmountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.AmountColumn.FillWeight = 50F;
        this.AmountColumn.HeaderText = StringTable.GetString(-1790353079);
        this.AmountColumn.Name = StringTable.GetString(-1790426014);
        this.AmountColumn.ReadOnly = true;
        this.AmountColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.AmountColumn.Width = 70;
        // 
        // BalanceColumn
        // 
        this.BalanceColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.BalanceColumn.FillWeight = 70F;
        this.BalanceColumn.HeaderText = StringTable.GetString(-1790170907);
        this.BalanceColumn.Name = StringTable.GetString(-1790179067);
        this.BalanceColumn.ReadOnly = true;
        this.BalanceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.BalanceColumn.Width = 86;
        // 
        // HintLabel
        // 
        this.HintLabel.AutoSize = true;
        this.HintLabel.Location = new System.Drawing.Point(12, 10);
        this.HintLabel.Name = "lblidxx";
        this.HintLabel.Size = new System.Drawing.Size(184, 15);
        this.HintLabel.TabIndex = 22;
        this.HintLabel.Text = StringTable.GetString(-1790304393);
        // 
        // frmSearch
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(567, 335);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.OkButton);
        this.Controls.Add(this.RecordGrid);
        this.Controls.Add(this.HintLabel);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmSearch";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "Mẫu in";
        this.Load += new System.EventHandler(this.frmSearch_Load);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.btnOK_Click));
        ((System.ComponentModel.ISupportInitialize)(this.RecordGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// INIT must run before DSPL, because DSPL uses msWhr and the values INIT reads from
    /// Parameters.
    /// </summary>
    private void frmSearch_Load(object sender, System.EventArgs e)
    {
        // Thiết lập vị trí cho form: Hiển thị ở vị trí con trỏ chuột
        Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);

        // Khởi tạo giá trị
        INIT();

        // Nạp dữ liệu hiển thị lên form
        DSPL();
    }
}

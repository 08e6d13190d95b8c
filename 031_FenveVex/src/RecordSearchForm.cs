/*
 * Shows the rows a query returns for one target record, filtered by the search text, and hands a
 * chosen row to MergeDialog. The caller puts the target id into Values before showing the form.
 * Load reads that id into intTrgetID, builds strWhere, sets the title, then fills the grid. Every
 * change of the search text refills the grid. The Open button, the shortcut or a double-click
 * opens MergeDialog with the selected row's id and the target id. The form closes with OK only
 * when that dialog isn't cancelled.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using ExtControls;

public sealed class RecordSearchForm : PersistentForm
{
    #region Variables
    /// <summary>
    /// Filled by the caller before the form loads. Only the entry read in mtdGetTargetPCInfo is
    /// used, and a missing or non-numeric entry gives target id 0.
    /// </summary>
    public PropertyBag Values = new PropertyBag();

    /// <summary>
    /// Both fields are set in mtdGetTargetPCInfo and read by mtdLoadGrid, so the grid query relies
    /// on Load having run first.
    /// </summary>
    Int64 intTrgetID;
    string strWhere;

    #region Component Designer generated code
    System.ComponentModel.IContainer components = null;
    internal Label LabelTitle;
    internal ValidatedTextBox2 SearchBox;
    internal Label LabelSearch;
    internal Button ButtonOpen;
    internal Button ButtonCancel;
    internal Label LabelResults;
    internal DataGridView ResultsGrid;
    internal Label LabelSubtitle;
    private DataGridViewTextBoxColumn st_LmstrID;
    private DataGridViewTextBoxColumn st_SetupTime;
    private DataGridViewTextBoxColumn st_Relevance;
    private DataGridViewTextBoxColumn st_Details;
    private DataGridViewTextBoxColumn st_ModifiedDate;
    private DataGridViewTextBoxColumn st_GetUserName;
    private DataGridViewTextBoxColumn st_GetWorkerReport;
    #endregion
    #endregion

    #region Method
    /// <summary>フォームイベント 初期化</summary>
    public RecordSearchForm()
    {
        InitializeComponent();
        // Passes the main connection and the current id to the PersistentForm base.
        this.AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.CurrentId);
    }

    /// <summary>Loadイベントハンドラ：フォーム初めて表示</summary>
    void mtdLoad(object sender, EventArgs e)
    {
        // Places the form relative to the mouse pointer, which is why StartPosition is Manual.
        this.Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);

        this.mtdGetTargetPCInfo();

        this.mtdShowTarget();
    }

    void mtdGetTargetPCInfo()
    {
        this.intTrgetID = ValueConverter.ToInt64(this.Values.TryGet(StringTable.GetString(-1790397433)), 0L);
        // strWhere is a template: the target id is fixed here, and its named placeholders are
        // filled each time mtdLoadGrid runs.
        this.strWhere = StringTable.GetString(-1790097816) + this.intTrgetID.ToString() + StringTable.GetString(-1790099426);
    }

    void mtdShowTarget()
    {
        string strSQL = StringTable.GetString(-1790098518) + this.intTrgetID.ToString();
        // The title comes from a scalar query for the target id, read from the same column that
        // the grid shows.
        this.LabelTitle.Text = DBIO.GetStringScalar(ref DBIO.MainConnection, strSQL, StringTable.GetString(-1790259905));
        this.mtdLoadGrid();
    }

    /// <summary>ListView表示</summary>
    void mtdLoadGrid()
    {
        // The target record is loaded afresh on every refill, so each edit of the search text also
        // reads it again.
        StoredRecord4 record = new StoredRecord4().LoadById(this.intTrgetID);
        // The search text becomes a condition through TemplateText.BuildLinkGrid and is set into
        // the strWhere template; the other placeholders are filled after it, in order.
        string strSQL = TemplateText.SetNamedParameter(this.strWhere, TemplateText.BuildLinkGrid(this.SearchBox.Text, StringTable.GetString(-1790098935), StringTable.GetString(-1790397364), 0L), string.Empty);
        // Quantity is always set. The next three are set only when non-zero, so a zero value
        // leaves its placeholder untouched.
        strSQL = TemplateText.SetNamedParameter(strSQL, StringTable.GetString(-1790095958) + record.Quantity.ToString(), string.Empty);
        if (record.RecordNumber != 0L) strSQL = TemplateText.SetNamedParameter(strSQL, StringTable.GetString(-1790095994) + record.RecordNumber.ToString(), string.Empty);
        if (record.Size != 0L) strSQL = TemplateText.SetNamedParameter(strSQL, StringTable.GetString(-1790095903) + record.Size.ToString(), string.Empty);
        if (record.Duration != 0L) strSQL = TemplateText.SetNamedParameter(strSQL, StringTable.GetString(-1790095875) + record.Duration.ToString(), string.Empty);

        DbCommand cmdSrc = DBIO.CreateCommand(strSQL, ref DBIO.MainConnection, true);
        DbDataReader dtrSrc;
        try
        {
            dtrSrc = DatabaseHelper.ExecuteReader(cmdSrc);
        }
        catch (Exception ex)
        {
            // On a failed query the error is reported and the grid keeps its previous rows.
            DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
            return;
        }

        // Old rows are cleared here. The new rows are collected in an array and handed to the grid
        // in one call at the end.
        this.ResultsGrid.RowCount = 0;
        DataGridViewRow[] arrDgvr = new DataGridViewRow[0];

        while (dtrSrc.Read())
        {
            DataGridViewRow dgvr = new DataGridViewRow();
            dgvr.CreateCells(this.ResultsGrid);
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790164310)].Index].Value = dtrSrc[StringTable.GetString(-1790164310)];
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790259905)].Index].Value = ValueConverter.ToStringOrEmpty(dtrSrc[StringTable.GetString(-1790259905)]);
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790399220)].Index].Value = dtrSrc[StringTable.GetString(-1790399220)];
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790159936)].Index].Value = ValueConverter.ToStringOrEmpty(dtrSrc[StringTable.GetString(-1790159936)]);
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790159920)].Index].Value = ValueConverter.ToStringOrEmpty(dtrSrc[StringTable.GetString(-1790159920)]);
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790160096)].Index].Value = ValueConverter.ToStringOrEmpty(dtrSrc[StringTable.GetString(-1790160096)]);
            dgvr.Cells[this.ResultsGrid.Columns[StringTable.GetString(-1790395132)].Index].Value = ValueConverter.ToStringOrEmpty(dtrSrc[StringTable.GetString(-1790395132)]);

            // Rows with a negative id are tinted with Palette.HighlightTint. An id that can't be
            // converted counts as 0 and is not tinted.
            if (ValueConverter.ToInt32(dtrSrc[StringTable.GetString(-1790399220)], 0) < 0) dgvr.DefaultCellStyle.BackColor = Palette.HighlightTint;

            ArrayUtils.Append(ref arrDgvr, dgvr, true);
        }
        dtrSrc.Close();

        GridHelper.SetRowsThreadSafe(this.ResultsGrid, arrDgvr, true, true);
    }

    void mtdCellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Row index -1 is the column header, so double-clicking a header does nothing.
        if (e.RowIndex < 0) return;
        this.mtdSelect(sender, new EventArgs());
    }

    void mtdSelect(object sender, EventArgs e)
    {
        if (this.ResultsGrid.SelectedRows.Count == 0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790095916));
            return;
        }

        MergeDialog frmMerge = new MergeDialog();
        // Reads the hidden id column of the first selected row; FullRowSelect makes a click select
        // the whole row.
        frmMerge.attributeBag.Put(StringTable.GetString(-1790084389), ValueConverter.ToInt64(this.ResultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L));
        frmMerge.attributeBag.Put(StringTable.GetString(-1790084568), this.intTrgetID);
        // Cancelling MergeDialog keeps this form open so another row can be chosen.
        if (frmMerge.ShowDialog() == DialogResult.Cancel) return;
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Column names come from the same string-table entries that mtdLoadGrid uses as reader column
    /// names, so each grid column and its query column must keep matching names. SearchBox reloads
    /// the grid on every text change. CancelButton gives DialogResult.Cancel, and Load and the
    /// shortcut handler are wired at the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.LabelTitle = new System.Windows.Forms.Label();
        this.SearchBox = new ValidatedTextBox2(this.components);
        this.LabelSearch = new System.Windows.Forms.Label();
        this.ButtonOpen = new System.Windows.Forms.Button();
        this.ButtonCancel = new System.Windows.Forms.Button();
        this.LabelResults = new System.Windows.Forms.Label();
        this.ResultsGrid = new System.Windows.Forms.DataGridView();
        this.LabelSubtitle = new System.Windows.Forms.Label();
        this.st_LmstrID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.st_SetupTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.st_Relevance = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.st_Details = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.st_ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.st_GetUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.st_GetWorkerReport = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // LabelTitle
        // 
        this.LabelTitle.AutoSize = true;
        this.LabelTitle.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.LabelTitle.Location = new System.Drawing.Point(9, 28);
        this.LabelTitle.Name = StringTable.GetString(-1790366082);
        this.LabelTitle.Size = new System.Drawing.Size(60, 19);
        this.LabelTitle.TabIndex = 9;
        this.LabelTitle.Text = StringTable.GetString(-1790274876);
        // 
        // SearchBox
        // 
        this.SearchBox.AcceptsReturn = true;
        this.SearchBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.SearchBox.SetInitialText(null);
        this.SearchBox.SetRequired(false);
        this.SearchBox.Location = new System.Drawing.Point(9, 80);
        this.SearchBox.MaxLength = 50;
        this.SearchBox.Name = StringTable.GetString(-1790304542);
        this.SearchBox.SetDataKey(string.Empty);
        this.SearchBox.Size = new System.Drawing.Size(764, 21);
        this.SearchBox.TabIndex = 11;
        this.SearchBox.TextChanged += new System.EventHandler((object ff, EventArgs eg) => { this.mtdLoadGrid(); });
        // 
        // LabelSearch
        // 
        this.LabelSearch.AutoSize = true;
        this.LabelSearch.Location = new System.Drawing.Point(9, 63);
        this.LabelSearch.Name = StringTable.GetString(-1790300747);
        this.LabelSearch.Size = new System.Drawing.Size(52, 15);
        this.LabelSearch.TabIndex = 10;
        this.LabelSearch.Text = StringTable.GetString(-1790303731);
        // 
        // ButtonOpen
        // 
        this.ButtonOpen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.ButtonOpen.Location = new System.Drawing.Point(607, 385);
        this.ButtonOpen.Name = StringTable.GetString(-1790274861);
        this.ButtonOpen.Size = new System.Drawing.Size(80, 25);
        this.ButtonOpen.TabIndex = 14;
        this.ButtonOpen.Text = StringTable.GetString(-1790275037);
        this.ButtonOpen.Click += new System.EventHandler(this.mtdSelect);
        // 
        // ButtonCancel
        // 
        this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.ButtonCancel.Location = new System.Drawing.Point(693, 385);
        this.ButtonCancel.Name = StringTable.GetString(-1790274567);
        this.ButtonCancel.Size = new System.Drawing.Size(80, 25);
        this.ButtonCancel.TabIndex = 15;
        this.ButtonCancel.Text = StringTable.GetString(-1790274611);
        // 
        // LabelResults
        // 
        this.LabelResults.AutoSize = true;
        this.LabelResults.Location = new System.Drawing.Point(9, 114);
        this.LabelResults.Name = StringTable.GetString(-1790259502);
        this.LabelResults.Size = new System.Drawing.Size(158, 15);
        this.LabelResults.TabIndex = 12;
        this.LabelResults.Text = StringTable.GetString(-1790096021);
        // 
        // ResultsGrid
        // 
        this.ResultsGrid.AllowUserToAddRows = false;
        this.ResultsGrid.AllowUserToDeleteRows = false;
        this.ResultsGrid.AllowUserToResizeRows = false;
        this.ResultsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.ResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.ResultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.st_LmstrID,
            this.st_SetupTime,
            this.st_Relevance,
            this.st_Details,
            this.st_ModifiedDate,
            this.st_GetUserName,
            this.st_GetWorkerReport});
        this.ResultsGrid.Location = new System.Drawing.Point(9, 132);
        this.ResultsGrid.Name = StringTable.GetString(-1790271728);
        this.ResultsGrid.RowHeadersVisible = false;
        this.ResultsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.ResultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.ResultsGrid.Size = new System.Drawing.Size(764, 242);
        this.ResultsGrid.TabIndex = 13;
        this.ResultsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mtdCellDoubleClick);
        // 
        // LabelSubtitle
        // 
        this.LabelSubtitle.AutoSize = true;
        this.LabelSubtitle.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.LabelSubtitle.Location = new System.Drawing.Point(10, 9);
        this.LabelSubtitle.Name = StringTable.GetString(-1790274876);
        this.LabelSubtitle.Size = new System.Drawing.Size(158, 15);
        this.LabelSubtitle.TabIndex = 8;
        this.LabelSubtitle.Text = StringTable.GetString(-1790096036);
        // 
        // st_LmstrID
        // 
        this.st_LmstrID.HeaderText = string.Empty;
        this.st_LmstrID.Name = StringTable.GetString(-1790399220);
        this.st_LmstrID.Visible = false;
        // 
        // st_SetupTime
        // 
        this.st_SetupTime.HeaderText = StringTable.GetString(-1790363805);
        this.st_SetupTime.Name = StringTable.GetString(-1790164310);
        this.st_SetupTime.ReadOnly = true;
        // 
        // st_Relevance
        // 
        this.st_Relevance.HeaderText = StringTable.GetString(-1790372447);
        this.st_Relevance.Name = StringTable.GetString(-1790159936);
        this.st_Relevance.ReadOnly = true;
        // 
        // st_Details
        // 
        this.st_Details.HeaderText = StringTable.GetString(-1790159682);
        this.st_Details.Name = StringTable.GetString(-1790395132);
        this.st_Details.ReadOnly = true;
        // 
        // st_ModifiedDate
        // 
        this.st_ModifiedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.st_ModifiedDate.HeaderText = StringTable.GetString(-1790375366);
        this.st_ModifiedDate.Name = StringTable.GetString(-1790259905);
        this.st_ModifiedDate.ReadOnly = true;
        // 
        // st_GetUserName
        // 
        this.st_GetUserName.HeaderText = StringTable.GetString(-1790372474);
        this.st_GetUserName.Name = StringTable.GetString(-1790159920);
        this.st_GetUserName.ReadOnly = true;
        // 
        // st_GetWorkerReport
        // 
        this.st_GetWorkerReport.HeaderText = StringTable.GetString(-1790157170);
        this.st_GetWorkerReport.Name = StringTable.GetString(-1790160096);
        this.st_GetWorkerReport.ReadOnly = true;
        // 
        // RecordSearchForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.ButtonCancel;
        this.ClientSize = new System.Drawing.Size(785, 421);
        this.Controls.Add(this.LabelTitle);
        this.Controls.Add(this.SearchBox);
        this.Controls.Add(this.LabelSearch);
        this.Controls.Add(this.ButtonOpen);
        this.Controls.Add(this.ButtonCancel);
        this.Controls.Add(this.LabelResults);
        this.Controls.Add(this.ResultsGrid);
        this.Controls.Add(this.LabelSubtitle);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(380, 380);
        this.Name = StringTable.GetString(-1790096239);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = StringTable.GetString(-1790096137);
        this.Load += new System.EventHandler(this.mtdLoad);
        this.AddShortcutPressed(new ShortcutPressedHandler(this.mtdSelect));
        ((System.ComponentModel.ISupportInitialize)(this.ResultsGrid)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}

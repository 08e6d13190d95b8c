/*
 * Shows a modal list of candidate rows tied to one record and lets the user pick one for
 * comparison. On load, the record id is read from Parameters and a query template is built around
 * it; then a total is shown and the grid is filled. Every change to the search box refills the
 * grid. Confirming by button, double-click or shortcut first checks that the chosen row's orders
 * cover every id gathered for the record. It then opens RecordComparisonDialog with both ids, and
 * this form closes with OK only if that dialog was not cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed class PickerForm : PersistentForm
{
    /// <summary>
    /// 记录id
    /// </summary>
    private long recordId;

    /// <summary>
    /// Query template built in BindControls around recordId. 查询 fills its named parameters on every
    /// search, so BindControls must run before the first search.
    /// </summary>
    private string s_P_GUID;

    internal Label titleLabel;
    internal Label totalLabel;
    internal ValidatedTextBox2 searchBox;
    internal Label searchLabel;
    internal Button okButton;
    internal Button cancelButton;
    internal Label resultsLabel;
    internal DataGridView resultsGrid;
    private DataGridViewTextBoxColumn column1;
    private DataGridViewTextBoxColumn column2;
    private DataGridViewTextBoxColumn column3;
    private DataGridViewTextBoxColumn column4;
    private DataGridViewTextBoxColumn column5;
    private DataGridViewTextBoxColumn column6;
    private DataGridViewTextBoxColumn column7;
    private DataGridViewTextBoxColumn column8;
    private DataGridViewTextBoxColumn column9;
    private DataGridViewTextBoxColumn column10;
    private DataGridViewTextBoxColumn column11;
    private DataGridViewTextBoxColumn column12;
    private DataGridViewTextBoxColumn column13;
    private DataGridViewTextBoxColumn column14;
    private DataGridViewTextBoxColumn column15;
    private DataGridViewTextBoxColumn column16;

    /// <summary>
    /// Inputs set by the caller before the form is shown; the record id is read from here on load,
    /// with 0 passed as the default.
    /// </summary>
    public PropertyBag Parameters = new PropertyBag();

    private IContainer components = null;

    public PickerForm()
    {
        InitializeComponent();
        // Binds the form to the shared main connection, which every query below also takes by
        // reference.
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    private void CostIdForm_Load(object sender, EventArgs e)
    {
        // Places the form relative to the current mouse pointer before any data is bound.
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        BindControls();
        IndexBind();
    }

    private void BindControls()
    {
        recordId = ValueConverter.ToInt64(Parameters.TryGet(StringTable.GetString(-1790397433)), 0L);
        s_P_GUID = StringTable.GetString(-1790006593) + recordId.ToString() + StringTable.GetString(-1790004096);
    }

    /// <summary>
    /// 绑定数据
    /// </summary>
    private void IndexBind()
    {
        string select = StringTable.GetString(-1790003985) + recordId.ToString();
        string from = StringTable.GetString(-1790004978) + recordId.ToString();
        string where = StringTable.GetString(-1790001917) + recordId.ToString();
        // The three fragments each carry the record id and are combined according to the current
        // provider kind. The scalar result of that query fills totalLabel.
        string strsql = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, select, from, where);

        totalLabel.Text = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, strsql, StringTable.GetString(-1790408242));
        查询();
    }

    private void 查询()
    {
        // Clears the existing rows first, so each search replaces the list rather than adding to
        // it.
        resultsGrid.RowCount = 0;

        // BuildLinkGrid turns the search text into a filter that is set into the template. The
        // record's start date, end date and duration are then set in turn.
        string strsql = TemplateText.SetNamedParameter(s_P_GUID, TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790002938), StringTable.GetString(-1790397364), 0L), string.Empty);

        // The record is loaded again on every search, so the values set below come from the
        // current stored row.
        DbRecord record = new DbRecord().LoadById(recordId);
        strsql = TemplateText.SetNamedParameter(strsql, StringTable.GetString(-1790003032) + record.StartDate.ToString(), string.Empty);
        strsql = TemplateText.SetNamedParameter(strsql, StringTable.GetString(-1790003068) + record.EndDate.ToString(), string.Empty);
        strsql = TemplateText.SetNamedParameter(strsql, StringTable.GetString(-1790002970) + record.Duration.ToString(), string.Empty);

        DbCommand cmd = ExtControls.DBIO.CreateCommand(strsql, ref ExtControls.DBIO.MainConnection, true);

        DbDataReader reader;

        try
        {
            reader = DatabaseHelper.ExecuteReader(cmd);
        }
        catch (Exception e)
        {
            // On failure the error is reported and the grid stays empty, because the rows were
            // already cleared.
            ExtControls.DBIO.HandleError(e, true, StringTable.GetString(-1790424059));
            return;
        }

        // Rows are collected into an array first and given to the grid in one call at the end.
        DataGridViewRow[] garray = new DataGridViewRow[0];

        while (reader.Read())
        {
            DataGridViewRow grow = new DataGridViewRow();
            grow.CreateCells(resultsGrid);

            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790164310)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790164310)]);
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790259905)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790259905)]);
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790399220)].Index].Value = reader[StringTable.GetString(-1790399220)];
            // Some grid columns are filled from a reader field with a different name, so grid
            // names and query names need not match.
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790159936)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790237908)]);
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790396256)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790164350)]);
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790395132)].Index].Value = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395132)]);
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790395034)].Index].Value = reader[StringTable.GetString(-1790395034)];
            grow.Cells[resultsGrid.Columns[StringTable.GetString(-1790303755)].Index].Value = reader[StringTable.GetString(-1790395017)];

            // A row is tinted when its id column converts to a value below zero; for example -3 is
            // tinted, while 0 and 5 are not.
            if (ValueConverter.ToInt32(reader[StringTable.GetString(-1790399220)], 0) < 0) grow.DefaultCellStyle.BackColor = Palette.HighlightTint;

            ArrayUtils.Append(ref garray, grow, true);
        }

        reader.Close();

        GridHelper.SetRowsThreadSafe(resultsGrid, garray, true, true);
    }

    /// <summary>
    /// Returns true only when every id from the two per-record queries appears among the selected
    /// row's order ids. Null results add nothing, and the gathered list is de-duplicated and
    /// sorted, so an empty list gives true. Example: gathered ids 4, 7, 4 become 4, 7; order ids 4,
    /// 7, 9 give true, while 4, 9 give false.
    /// </summary>
    private bool IsCoveredByOrders(long selectedId)
    {
        List<long> ptlist = MovementReports.GetOrderIds(selectedId);

        long[] a1 = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790002997) + recordId.ToString(), StringTable.GetString(-1790399220), true);

        long[] a2 = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790002299) + recordId.ToString(), StringTable.GetString(-1790399220), true);

        List<long> teglist = new List<long>();

        if (a1 != null) teglist.AddRange(a1);
        if (a2 != null) teglist.AddRange(a2);

        teglist = MovementReports.DistinctSorted(ref teglist);

        for (int i = 0; i < teglist.Count; i++)
        {
            if (!ptlist.Contains(teglist[i])) return false;
        }

        return true;
    }

    private void resultsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // Header double-clicks carry RowIndex -1 and are ignored; a double-click on a data row
        // confirms just like the OK button.
        if (e.RowIndex < 0) return;
        OK_Click(sender, new EventArgs());
    }

    /// <summary>
    /// 确定
    /// </summary>
    private void OK_Click(object sender, EventArgs e)
    {
        if (resultsGrid.SelectedRows.Count == 0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790095916));
            return;
        }

        // The hidden first column holds the row id, read with 0 as the default.
        long selectedId = ValueConverter.ToInt64(resultsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);

        if (IsCoveredByOrders(selectedId) == false)
        {
            MessageService.ShowError(StringTable.GetString(-1790002363));
            return;
        }

        RecordComparisonDialog ttForm = new RecordComparisonDialog();

        ttForm.Config.Put(StringTable.GetString(-1790084568), recordId);
        ttForm.Config.Put(StringTable.GetString(-1790084389), selectedId);

        DialogResult _dialog = ttForm.ShowDialog();

        // Cancelling the comparison keeps this picker open so that another row can be chosen.
        if (_dialog == DialogResult.Cancel) return;

        this.DialogResult = DialogResult.OK; //返回值OK
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires their events. The search box reruns 查询 on every text change,
    /// and the OK button, grid double-click and shortcut all go to OK_Click. The cancel button
    /// closes the form with Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        titleLabel = new Label();
        totalLabel = new Label();
        searchLabel = new Label();
        okButton = new Button();
        cancelButton = new Button();
        resultsLabel = new Label();
        resultsGrid = new DataGridView();
        column1 = new DataGridViewTextBoxColumn();
        column2 = new DataGridViewTextBoxColumn();
        column3 = new DataGridViewTextBoxColumn();
        column4 = new DataGridViewTextBoxColumn();
        column5 = new DataGridViewTextBoxColumn();
        column6 = new DataGridViewTextBoxColumn();
        column7 = new DataGridViewTextBoxColumn();
        column8 = new DataGridViewTextBoxColumn();
        column9 = new DataGridViewTextBoxColumn();
        column10 = new DataGridViewTextBoxColumn();
        column11 = new DataGridViewTextBoxColumn();
        column12 = new DataGridViewTextBoxColumn();
        column13 = new DataGridViewTextBoxColumn();
        column14 = new DataGridViewTextBoxColumn();
        column15 = new DataGridViewTextBoxColumn();
        column16 = new DataGridViewTextBoxColumn();
        searchBox = new ValidatedTextBox2(components);
        ((ISupportInitialize)resultsGrid).BeginInit();
        this.SuspendLayout();

        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        titleLabel.Location = new Point(9, 9);
        titleLabel.Name = StringTable.GetString(-1790274876);
        titleLabel.Size = new Size(207, 15);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.GetString(-1790002564);

        totalLabel.AutoSize = true;
        totalLabel.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)204);
        totalLabel.Location = new Point(9, 29);
        totalLabel.Name = StringTable.GetString(-1790366082);
        totalLabel.Size = new Size(60, 19);
        totalLabel.TabIndex = 1;
        totalLabel.Text = StringTable.GetString(-1790274876);

        searchLabel.AutoSize = true;
        searchLabel.Location = new Point(9, 64);
        searchLabel.Name = StringTable.GetString(-1790300747);
        searchLabel.Size = new Size(52, 15);
        searchLabel.TabIndex = 2;
        searchLabel.Text = StringTable.GetString(-1790303731);

        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(619, 409);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(80, 25);
        okButton.TabIndex = 6;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new EventHandler(OK_Click);

        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(708, 409);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 7;
        cancelButton.Text = StringTable.GetString(-1790274611);

        resultsLabel.AutoSize = true;
        resultsLabel.Location = new Point(9, 115);
        resultsLabel.Name = StringTable.GetString(-1790259502);
        resultsLabel.Size = new Size(207, 15);
        resultsLabel.TabIndex = 4;
        resultsLabel.Text = StringTable.GetString(-1790016127);

        resultsGrid.AllowUserToAddRows = false;
        resultsGrid.AllowUserToDeleteRows = false;
        resultsGrid.AllowUserToResizeRows = false;
        resultsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        resultsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        resultsGrid.Columns.AddRange(new DataGridViewColumn[] { column1, column2, column3, column4, column5, column6, column7, column8 });
        resultsGrid.Location = new Point(9, 133);
        resultsGrid.Name = StringTable.GetString(-1790271728);
        resultsGrid.RowHeadersVisible = false;
        resultsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        resultsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        resultsGrid.Size = new Size(779, 265);
        resultsGrid.TabIndex = 5;
        resultsGrid.CellDoubleClick += new DataGridViewCellEventHandler(resultsGrid_CellDoubleClick);

        column1.HeaderText = string.Empty;
        column1.Name = StringTable.GetString(-1790399220);
        column1.Visible = false;

        column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column2.HeaderText = StringTable.GetString(-1790363805);
        column2.Name = StringTable.GetString(-1790164310);
        column2.ReadOnly = true;
        column2.Width = 121;

        column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column3.HeaderText = StringTable.GetString(-1790085060);
        column3.Name = StringTable.GetString(-1790159936);
        column3.ReadOnly = true;
        column3.Width = 169;

        column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column4.HeaderText = StringTable.GetString(-1790159682);
        column4.Name = StringTable.GetString(-1790395132);
        column4.ReadOnly = true;
        column4.Width = 92;

        column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        column5.HeaderText = StringTable.GetString(-1790159717);
        column5.Name = StringTable.GetString(-1790259905);
        column5.ReadOnly = true;

        column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column6.HeaderText = StringTable.GetString(-1790376780);
        column6.Name = StringTable.GetString(-1790396256);
        column6.ReadOnly = true;
        column6.Width = 59;

        column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column7.HeaderText = StringTable.GetString(-1790159600);
        column7.Name = StringTable.GetString(-1790395034);
        column7.ReadOnly = true;
        column7.Width = 71;

        column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column8.HeaderText = StringTable.GetString(-1790364059);
        column8.Name = StringTable.GetString(-1790303755);
        column8.Width = 122;

        column9.HeaderText = string.Empty;
        column9.Name = StringTable.GetString(-1790255167);
        column9.Visible = false;

        column10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column10.HeaderText = StringTable.GetString(-1790363805);
        column10.Name = StringTable.GetString(-1790255328);
        column10.ReadOnly = true;

        column11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column11.HeaderText = StringTable.GetString(-1790085060);
        column11.Name = StringTable.GetString(-1790255357);
        column11.ReadOnly = true;

        column12.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column12.HeaderText = StringTable.GetString(-1790159682);
        column12.Name = StringTable.GetString(-1790255262);
        column12.ReadOnly = true;

        column13.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        column13.HeaderText = StringTable.GetString(-1790159717);
        column13.Name = StringTable.GetString(-1790255291);
        column13.ReadOnly = true;

        column14.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column14.HeaderText = StringTable.GetString(-1790376780);
        column14.Name = StringTable.GetString(-1790255452);
        column14.ReadOnly = true;

        column15.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column15.HeaderText = StringTable.GetString(-1790159600);
        column15.Name = StringTable.GetString(-1790255481);
        column15.ReadOnly = true;

        column16.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        column16.HeaderText = StringTable.GetString(-1790364059);
        column16.Name = StringTable.GetString(-1790301131);

        searchBox.AcceptsReturn = true;
        searchBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        searchBox.SetInitialText(null);
        searchBox.SetForceHidden(false);
        searchBox.Location = new Point(9, 81);
        searchBox.MaxLength = 50;
        searchBox.Name = StringTable.GetString(-1790304542);
        searchBox.SetDataKey(string.Empty);
        searchBox.Size = new Size(779, 21);
        searchBox.TabIndex = 3;
        searchBox.TextChanged += (sender, e) => 查询();

        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(798, 444);
        this.Controls.Add(titleLabel);
        this.Controls.Add(totalLabel);
        this.Controls.Add(searchBox);
        this.Controls.Add(searchLabel);
        this.Controls.Add(okButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(resultsLabel);
        this.Controls.Add(resultsGrid);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f);
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringTable.GetString(-1790016062);
        ShowIcon = false;
        ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790016222);
        Load += new EventHandler(CostIdForm_Load);
        AddShortcutPressed(new ShortcutPressedHandler(OK_Click));
        ((ISupportInitialize)resultsGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

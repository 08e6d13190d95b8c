/*
 * A selection dialog that lists records in a grid, each with a checkbox. Mode sets the title,
 * icon, name column header and base query. SearchBox text and SelectedIds narrow that query. The
 * form's Load event reads Mode, SelectedIds and InitialSearch, so the caller must set them before
 * showing the form. Checking rows updates a count label and a select-all box that can show a mixed
 * state. OK gathers the Id of each checked row into ResultIds. Two flags, ChangeProcess and
 * ChangeEnabled, stop the event handlers from acting during the first fill and from re-entering
 * each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ExtControls;

public sealed class ItemSelectionForm3 : PersistentForm
{
    /// <summary>
    /// Modes 4 and 6 share a title and icon. Mode 5, values of 7 or more, and values below 1 get
    /// the default title. Below 1, the grid stays empty.
    /// </summary>
    public long Mode;
    /// <summary>
    /// When non-empty, these ids are joined with the format "#,##0" into a filter. Mode 3 filters
    /// on a different column from all other modes.
    /// </summary>
    public long[] SelectedIds;
    /// <summary>
    /// Stays null when no row is checked at OK. In that case the dialog result is Cancel.
    /// </summary>
    public long[] ResultIds;

    public string InitialSearch;

    internal Button OkButton;
    internal Button CloseButton;
    internal DataGridView ItemGrid;
    internal ValidatedTextBox2 SearchBox;
    internal Label SearchLabel;
    internal Label GridLabel;
    internal Label CountLabel;
    CheckBox chkSelect;
    DataGridViewTextBoxColumn colId;
    DataGridViewCheckBoxColumn colSelect;
    DataGridViewTextBoxColumn colName;

    /// <summary>
    /// ChangeEnabled is true while a handler is changing values, so other handlers triggered by
    /// those changes return at once. ChangeProcess becomes true only after the first fill.
    /// </summary>
    bool ChangeEnabled = false;
    bool ChangeProcess = false;

    IContainer components = null;

    public ItemSelectionForm3()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    void ItemSelectionForm3_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        ChangeModeControl();
    }

    void ChangeModeControl()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemSelectionForm3));

        if (Mode == 1)
        {
            Text = "店頭マッコー配賦明細";
            Icon = (Icon)resources.GetObject("店頭ＭＰ.Icon");
        }
        else if (Mode == 2)
        {
            Text = "駐車場マッコー配賦明細";
            Icon = (Icon)resources.GetObject("駐車場.Icon");
        }
        else if (Mode == 3)
        {
            Text = "店頭端末マッコー配賦明細";
            Icon = (Icon)resources.GetObject("駐車場端末.Icon");
        }
        else if (Mode == 4 || Mode == 6)
        {
            Text = "カスタマー払出明細";
            Icon = (Icon)resources.GetObject("クーポン券.Icon");
        }
        else
        {
            Text = "払出品目明細";
            Icon = (Icon)resources.GetObject("払出しトレー.Icon");
        }

        if (InitialSearch != string.Empty)
        {
            SearchBox.Text = InitialSearch;
        }

        ChangeModeSelect();
        // Set last, so events raised while the controls and grid were filled for the first time
        // are ignored.
        ChangeProcess = true;
    }

    void ChangeModeSelect()
    {
        // Clears the grid before each rebuild, so repeated searches do not pile up rows.
        ItemGrid.RowCount = 0;

        if (Mode < 1)
        {
            CheckSelectCount();
            return;
        }

        ItemGrid.Columns["ProName"].HeaderText = (Mode == 4 || Mode == 6) ? "クーポン券ＩＤ" : "商品名";

        string sql;
        string strFldId;
        string strFldName;
        string strFldCode;
        // Modes 4 and 6 build the base query through TemplateText.SelectByFormat for the current
        // provider. The other modes start from a fixed string.
        if (Mode == 1)
        {
            sql = "商品明細ID";
        }
        else if (Mode == 2)
        {
            sql = "車両種別名";
        }
        else if (Mode == 3)
        {
            sql = "店頭端末ID";
        }
        else if (Mode == 4)
        {
            strFldId = "発行基本件数ID";
            strFldName = "発行基本件数名";
            strFldCode = "発行基本件数コード";
            sql = TemplateText.SelectByFormat(DBIO.ProviderKind, strFldId, strFldName, strFldCode);
        }
        else if (Mode == 6)
        {
            strFldId = "面積区分ID";
            strFldName = "面積区分名";
            strFldCode = "面積区分コード";
            sql = TemplateText.SelectByFormat(DBIO.ProviderKind, strFldId, strFldName, strFldCode);
        }
        else
        {
            sql = "払出品目名";
        }
        // Modes 1 and 2 share a search field. Modes 3 to 6 each use their own. Mode 7 or more adds
        // no search filter.
        if (SearchBox.Text.Length > 0)
        {
            if (Mode <= 2)
            {
                sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(SearchBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0), string.Empty);
            }
            else if (Mode == 3)
            {
                sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(SearchBox.Text, "端末ID", StringTable.GetString(-1790397364), 0), string.Empty);
            }
            else if (Mode == 4)
            {
                sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(SearchBox.Text, "発行基本件数", StringTable.GetString(-1790397364), 0), string.Empty);
            }
            else if (Mode == 5)
            {
                sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(SearchBox.Text, "払出品目", StringTable.GetString(-1790397364), 0), string.Empty);
            }
            else if (Mode == 6)
            {
                sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(SearchBox.Text, "面積区分", StringTable.GetString(-1790397364), 0), string.Empty);
            }
        }
        if (SelectedIds != null && SelectedIds.Length != 0)
        {
            if (Mode == 3)
            {
                sql = TemplateText.SetNamedParameter(sql, "店頭端末_店頭画面ID = " + StringUtils.JoinElements(SelectedIds, "#,##0", 0, 0) + StringTable.GetString(-1790397752), string.Empty);
            }
            else
            {
                sql = TemplateText.SetNamedParameter(sql, "駐車場車種_車両車種ID = " + StringUtils.JoinElements(SelectedIds, "#,##0", 0, 0) + StringTable.GetString(-1790397752), string.Empty);
            }
        }
        DbCommand cmdSelect = DBIO.CreateCommand(sql, ref DBIO.MainConnection, true);
        DbDataReader drSelect = DatabaseHelper.ExecuteReader(cmdSelect);

        while (drSelect.Read())
        {
            long lngId = ValueConverter.ToInt64(drSelect["Id"], 0);
            string strName = ValueConverter.ToStringOrEmpty(drSelect[StringTable.GetString(-1790399734)]);

            // Values follow the column order Id, Select, ProName. Every row starts unchecked,
            // which CheckSelectCount's bool cast relies on.
            ItemGrid.Rows.Add(lngId, false, strName);
        }
        drSelect.Close();
        ItemGrid.ClearSelection();
        CheckSelectCount();
    }

    void SearchBox_TextChanged(object sender, EventArgs e)
    {
        ChangeModeSelect();
    }

    void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        // An indeterminate box counts as checked, so clicking it applies true or false to every
        // row.
        if (!ChangeProcess || ChangeEnabled)
        {
            return;
        }
        bool saveCheck = (chkSelect.CheckState != CheckState.Unchecked);

        // While the flag is set, each row assignment's CellValueChanged and the CheckState change
        // below return early. The count is then recomputed once.
        ChangeEnabled = true;
        foreach (DataGridViewRow dgvRow in ItemGrid.Rows)
            dgvRow.Cells["Select"].Value = saveCheck;

        chkSelect.CheckState = saveCheck ? CheckState.Checked : CheckState.Unchecked;
        CheckSelectCount();
        ChangeEnabled = false;
    }

    void ItemGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if (!ChangeProcess || ChangeEnabled)
        {
            return;
        }
        // The flag matters here. Checking 1 of 5 rows moves the box from Unchecked to
        // Indeterminate, which raises CheckedChanged. Without the flag, that handler would check
        // all 5 rows.
        ChangeEnabled = true;
        if (ItemGrid.Columns[e.ColumnIndex].Name == "Select")
        {
            CheckSelectCount();
        }
        ChangeEnabled = false;
    }

    void ItemGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
    {
        if (!ChangeProcess || ChangeEnabled)
        {
            return;
        }
        DataGridView dgv = (DataGridView)sender;
        if (dgv.IsCurrentCellDirty)
        {
            // Commits a checkbox edit at once, so CellValueChanged fires on the click rather than
            // when the cell loses focus.
            dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }
    }

    void btnOK_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewRow dgvRow in ItemGrid.Rows)
        {
            // Only visible rows with a checked Select cell are added. For example, 3 checked rows
            // out of 5 give a ResultIds of length 3 and a result of OK.
            if (dgvRow.Visible && ValueConverter.ToBool(dgvRow.Cells["Select"].Value))
            {
                ArrayUtils.Append(ref ResultIds, ValueConverter.ToInt64(dgvRow.Cells["Id"].Value, 0), false);
            }
        }
        if (ResultIds != null)
        {
            DialogResult = DialogResult.OK;
        }
        else
        {
            DialogResult = DialogResult.Cancel;
        }
        Close();
    }

    void CheckSelectCount()
    {
        long lngCount = 0;

        foreach (DataGridViewRow dgvRow in ItemGrid.Rows)
        {
            if ((bool)dgvRow.Cells["Select"].Value)
            {
                lngCount++;
            }
        }
        if (lngCount == 0)
        {
            CountLabel.Text = "全件：" + ItemGrid.RowCount;
            chkSelect.CheckState = CheckState.Unchecked;
        }
        else
        {
            CountLabel.Text = "選択：" + lngCount + "　/　全件：" + ItemGrid.RowCount;
            chkSelect.CheckState = lngCount == ItemGrid.RowCount ? CheckState.Checked : CheckState.Indeterminate;
        }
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
    /// StartPosition is Manual so that the Location set in Load takes effect. CloseButton is the
    /// CancelButton, so it closes with Cancel and leaves ResultIds alone. The shortcut is routed to
    /// btnOK_Click.
    /// </summary>
    void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemSelectionForm3));
        OkButton = new Button();
        CloseButton = new Button();
        SearchBox = new ValidatedTextBox2(components);
        SearchLabel = new Label();
        ItemGrid = new DataGridView();
        colId = new DataGridViewTextBoxColumn();
        colSelect = new DataGridViewCheckBoxColumn();
        colName = new DataGridViewTextBoxColumn();
        GridLabel = new Label();
        CountLabel = new Label();
        chkSelect = new CheckBox();
        ((ISupportInitialize)ItemGrid).BeginInit();
        SuspendLayout();
        // OkButton
        OkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        OkButton.Location = new Point(507, 325);
        OkButton.Name = StringTable.GetString(-1790274861);
        OkButton.Size = new Size(80, 25);
        OkButton.TabIndex = 6;
        OkButton.Text = StringTable.GetString(-1790275037);
        OkButton.Click += new EventHandler(btnOK_Click);
        // CloseButton
        CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        CloseButton.DialogResult = DialogResult.Cancel;
        CloseButton.Location = new Point(593, 325);
        CloseButton.Name = StringTable.GetString(-1790274567);
        CloseButton.Size = new Size(80, 25);
        CloseButton.TabIndex = 7;
        CloseButton.Text = StringTable.GetString(-1790274611);
        // SearchBox
        SearchBox.BackColor = Color.White;
        SearchBox.SetInitialText(null);
        SearchBox.SetForceHidden(false);
        SearchBox.Location = new Point(10, 30);
        SearchBox.Name = StringTable.GetString(-1790261910);
        SearchBox.SetDataKey(string.Empty);
        SearchBox.Size = new Size(157, 21);
        SearchBox.TabIndex = 1;
        SearchBox.TextChanged += new EventHandler(SearchBox_TextChanged);
        // SearchLabel
        SearchLabel.ImeMode = ImeMode.NoControl;
        SearchLabel.Location = new Point(12, 13);
        SearchLabel.Name = StringTable.GetString(-1790261891);
        SearchLabel.Size = new Size(160, 16);
        SearchLabel.TabIndex = 0;
        SearchLabel.Text = StringTable.GetString(-1790261933);
        SearchLabel.TextAlign = ContentAlignment.MiddleLeft;
        // ItemGrid
        ItemGrid.AllowUserToAddRows = false;
        ItemGrid.AllowUserToDeleteRows = false;
        ItemGrid.AllowUserToResizeColumns = false;
        ItemGrid.AllowUserToResizeRows = false;
        ItemGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        ItemGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        ItemGrid.BackgroundColor = SystemColors.Window;
        ItemGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        ItemGrid.Columns.AddRange(new DataGridViewColumn[] { colId, colSelect, colName });
        ItemGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
        ItemGrid.Location = new Point(10, 78);
        ItemGrid.Margin = new Padding(0);
        ItemGrid.MultiSelect = false;
        ItemGrid.Name = StringTable.GetString(-1790262088);
        ItemGrid.RowHeadersVisible = false;
        ItemGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        ItemGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        ItemGrid.Size = new Size(662, 237);
        ItemGrid.TabIndex = 4;
        ItemGrid.CellValueChanged += new DataGridViewCellEventHandler(ItemGrid_CellValueChanged);
        ItemGrid.CurrentCellDirtyStateChanged += new EventHandler(ItemGrid_CurrentCellDirtyStateChanged);
        // colId
        colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        colId.HeaderText = "Id";
        colId.Name = "Id";
        colId.Visible = false;
        colId.Width = 25;
        // colSelect
        colSelect.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        colSelect.HeaderText = string.Empty;
        colSelect.Name = "Select";
        colSelect.Resizable = DataGridViewTriState.False;
        colSelect.Width = 30;
        // colName
        colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        colName.HeaderText = "商品名";
        colName.Name = "ProName";
        // GridLabel
        GridLabel.ImeMode = ImeMode.NoControl;
        GridLabel.Location = new Point(10, 60);
        GridLabel.Name = StringTable.GetString(-1790262133);
        GridLabel.Size = new Size(108, 16);
        GridLabel.TabIndex = 2;
        GridLabel.Text = StringTable.GetString(-1790262117);
        GridLabel.TextAlign = ContentAlignment.MiddleLeft;
        // CountLabel
        CountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        CountLabel.ImeMode = ImeMode.NoControl;
        CountLabel.Location = new Point(436, 60);
        CountLabel.Name = StringTable.GetString(-1790262028);
        CountLabel.Size = new Size(236, 16);
        CountLabel.TabIndex = 3;
        CountLabel.Text = StringTable.GetString(-1790262073);
        CountLabel.TextAlign = ContentAlignment.MiddleRight;
        // chkSelect
        chkSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        chkSelect.AutoSize = true;
        chkSelect.Location = new Point(20, 325);
        chkSelect.Name = StringTable.GetString(-1790262240);
        chkSelect.Size = new Size(15, 14);
        chkSelect.TabIndex = 5;
        chkSelect.UseVisualStyleBackColor = true;
        chkSelect.CheckedChanged += new EventHandler(chkSelect_CheckedChanged);
        // ItemSelectionForm3
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = CloseButton;
        ClientSize = new Size(684, 361);
        Controls.Add(chkSelect);
        Controls.Add(OkButton);
        Controls.Add(SearchBox);
        Controls.Add(CloseButton);
        Controls.Add(SearchLabel);
        Controls.Add(ItemGrid);
        Controls.Add(CountLabel);
        Controls.Add(GridLabel);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new Size(1000, 600);
        MinimizeBox = false;
        MinimumSize = new Size(500, 400);
        Name = StringTable.GetString(-1790262226);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = StringTable.GetString(-1790262226);
        AddShortcutPressed(new ShortcutPressedHandler(btnOK_Click));
        Load += new EventHandler(ItemSelectionForm3_Load);
        ((ISupportInitialize)ItemGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

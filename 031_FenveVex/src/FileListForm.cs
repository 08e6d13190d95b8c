using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Dialog listing stored files in a grid with a checkbox column. It keeps a running count of
/// checked rows so it does not have to rescan the grid after every click.
/// </summary>
public sealed class FileListForm : PersistentForm
{
    public MainForm Refresher;
    private string m_stringFilter;
    private string m_stringFilterOld;
    public ToolStripMenuItem ParentMenuItem;
    public ToolStripMenuItem ReportMenuItem;
    internal DataGridViewTextBoxColumn ColumnRowNumber;
    internal Label StatusLabel;
    internal Label CountLabel;
    internal Button ClearSelectionButton;
    internal Button SelectAllButton;
    internal ValidatedTextBox2 SearchTextBox;
    internal DataGridViewTextBoxColumn ColumnPathName;
    internal Label SearchLabel;
    internal Button EditButton;
    internal Button AddButton;
    internal Button CloseButton;
    internal DataGridViewTextBoxColumn ColumnSizeText;
    internal DataGridViewTextBoxColumn ColumnStatus;
    internal Label HintLabel;
    internal DataGridViewCheckBoxColumn ColumnSelected;
    internal DataGridViewTextBoxColumn ColumnHiddenKey;
    internal DataGridView FileGrid;
    internal DataGridViewTextBoxColumn ColumnHiddenId;
    internal DataGridViewTextBoxColumn ColumnFileName;
    internal DataGridViewTextBoxColumn ColumnExtension;
    internal DataGridViewTextBoxColumn ColumnModified;
    internal DataGridViewTextBoxColumn ColumnLocation;
    internal Label TotalLabel;
    internal Button ClearSearchButton;
    private BackgroundWorker RefreshWorker;
    public PropertyBag Settings = new PropertyBag();
    private string m_destinationString = StringTable.GetString(-1790261960);
    private long m_checkCounter = 0L;
    private bool m_checkAreChecking = false;
    private IContainer components = null;

    public FileListForm()
    {
        InitializeComponent();
        // Ties the form's saved state to the destination database under the current app state id.
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.StateId);
    }

    private void FileListForm_Load(object sender, EventArgs e)
    {
        // These menu items are disabled while the dialog is open and re-enabled in FormClosed.
        ParentMenuItem.Enabled = false;
        ReportMenuItem.Enabled = false;
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        FileListForm_LoadInit();
    }

    private void FileListForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        ParentMenuItem.Enabled = true;
        ReportMenuItem.Enabled = true;
    }

    private void FileListForm_LoadInit()
    {
        long _countDest = ExtControls.DBIO.GetSettingInt(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790424815));
        TotalLabel.Text = StringTable.GetString(-1790161297) + Settings.TryGet(StringTable.GetString(-1790404258))?.ToString();
        long _countStart = ExtControls.DBIO.GetSettingInt(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790424815));
        CountLabel.Text = StringTable.GetString(-1790161334) + _countStart.ToString();
        m_destinationString = m_destinationString + DbRecord.GetKeyByName(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790162519)).ToString() + StringTable.GetString(-1790162510) + DbRecord.GetKeyByName(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790385365)).ToString();
        StatusLabel.Text = m_destinationString;

        // If the destination and start databases report different record counts, the form shows
        // both counts, resets the start connection and closes itself during Load.
        if (_countDest != _countStart)
        {
            MessageService.ShowError(StringTable.GetString(-1790162500) + _countDest.ToString() + StringTable.GetString(-1790162657) + _countStart.ToString() + StringTable.GetString(-1790398770));
            ExtControls.DBIO.CloseConnection(ref ExtControls.DBIO.BackupConnection);
            Close();
        }

        // The unmodified filter template is kept in m_stringFilterOld so each Add builds its
        // filter from the template, not from the previous result.
        m_stringFilterOld = StringTable.GetString(-1790162600);
        m_stringFilter = m_stringFilterOld;
        EditButton.Enabled = false;
    }

    /// <summary>
    /// A count of zero disables Edit, so Edit only runs with at least one row checked. DoEvents
    /// lets the label repaint during bulk updates.
    /// </summary>
    private void lblprogress(long _c)
    {
        if (_c == 0L)
        {
            StatusLabel.Text = m_destinationString;
            EditButton.Enabled = false;
        }
        else
        {
            StatusLabel.Text = m_destinationString + StringTable.GetString(-1790169136) + _c.ToString();
            EditButton.Enabled = true;
        }

        Application.DoEvents();
    }

    /// <summary>
    /// Recounts by scanning every row, so the cached counter is corrected after the edit dialog may
    /// have changed rows.
    /// </summary>
    private void updatelblprogress()
    {
        m_checkCounter = 0L;
        foreach (DataGridViewRow row in FileGrid.Rows)
        {
            if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790164381)].Value))
                m_checkCounter++;
        }

        lblprogress(m_checkCounter);
    }

    private void EditButton_Click(object sender, EventArgs e)
    {
        EditDialog2 _editDialog = new EditDialog2();
        _editDialog.m_dgvTable = FileGrid;
        _editDialog.m_filterNew = m_stringFilter;
        _editDialog.Mode = EditDialog2.DialogMode.Apply;
        EditDialog2 _with = _editDialog;
        _with.ShowDialog();
        // The counter is resynced before the main window refresh starts.
        updatelblprogress();
        RefreshWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Also runs when the form is first shown and when Return is pressed in the search box. The
    /// search text is placed into the template as a named parameter.
    /// </summary>
    private void AddButton_Click(object sender, EventArgs e)
    {
        m_stringFilter = TemplateText.SetNamedParameter(m_stringFilterOld, TemplateText.BuildLinkGrid(SearchTextBox.Text, StringTable.GetString(-1790162289), StringTable.GetString(-1790397364), 0L), string.Empty);
        EditDialog2 _editDialog = new EditDialog2();
        _editDialog.m_dgvTable = FileGrid;
        _editDialog.m_filterNew = m_stringFilter;
        _editDialog.Mode = EditDialog2.DialogMode.Load;
        EditDialog2 _with = _editDialog;
        _with.ShowDialog();
    }

    /// <summary>
    /// Incremental update: +1 for a check, -1 for an uncheck.
    /// </summary>
    private void ChangeRowState(bool _v)
    {
        m_checkCounter += _v == false ? -1 : 1;
        lblprogress(m_checkCounter);
    }

    /// <summary>
    /// After a bulk set, the count is simply 0 or RowCount. With 40 rows, Select All gives 40.
    /// </summary>
    private void uncheckfilters(bool _v)
    {
        m_checkCounter = _v == false ? 0L : FileGrid.RowCount;
        lblprogress(m_checkCounter);
    }

    /// <summary>
    /// An empty grid returns early and leaves the counter untouched.
    /// </summary>
    private void checkfilters(bool _v)
    {
        if (FileGrid.RowCount == 0)
            return;

        // The flag marks a bulk update in progress. The count is then set once by uncheckfilters
        // instead of per row.
        m_checkAreChecking = true;
        for (var _i = 0; _i <= FileGrid.Rows.Count - 1; _i++)
            FileGrid.Rows[_i].Cells[StringTable.GetString(-1790164381)].Value = _v;

        m_checkAreChecking = false;
        uncheckfilters(_v);
    }

    private void FileGrid_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // The grid is EditProgrammatically, so checkbox toggles happen only here. Clicks on other
        // columns and on the header (RowIndex -1) are ignored.
        if (e.ColumnIndex != ColumnSelected.Index)
            return;

        if (e.RowIndex < 0)
            return;

        FileGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790164381)].Value = !ValueConverter.ToBool(FileGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790164381)].Value);
        // During a bulk update the per-row counter change is skipped; the bulk path sets the total
        // itself.
        if (m_checkAreChecking)
            return;

        ChangeRowState(ValueConverter.ToBool(FileGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790164381)].Value));
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        // Releases the start database connection before closing, matching the mismatch path in
        // LoadInit.
        ExtControls.DBIO.CloseConnection(ref ExtControls.DBIO.BackupConnection);
        Close();
    }

    private void ClearSearchButton_Click(object sender, EventArgs e)
    {
        SearchTextBox.Text = string.Empty;
    }

    /// <summary>
    /// DoWork runs on a pool thread, so RefreshImport is posted through this form's BeginInvoke
    /// when the main form needs marshalling.
    /// </summary>
    private void RefreshWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        if (Refresher.InvokeRequired)
        {
            BeginInvoke(new MethodInvoker(RefreshMainForm));
        }
        else
        {
            Refresher.RefreshImport();
        }
    }

    private void RefreshMainForm()
    {
        Refresher.RefreshImport();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FileListForm));
        ColumnRowNumber = new DataGridViewTextBoxColumn();
        StatusLabel = new Label();
        CountLabel = new Label();
        ClearSelectionButton = new Button();
        SelectAllButton = new Button();
        SearchTextBox = new ValidatedTextBox2(components);
        ColumnPathName = new DataGridViewTextBoxColumn();
        SearchLabel = new Label();
        EditButton = new Button();
        AddButton = new Button();
        CloseButton = new Button();
        ColumnSizeText = new DataGridViewTextBoxColumn();
        ColumnStatus = new DataGridViewTextBoxColumn();
        HintLabel = new Label();
        ColumnSelected = new DataGridViewCheckBoxColumn();
        ColumnHiddenKey = new DataGridViewTextBoxColumn();
        FileGrid = new DataGridView();
        ColumnHiddenId = new DataGridViewTextBoxColumn();
        ColumnFileName = new DataGridViewTextBoxColumn();
        ColumnExtension = new DataGridViewTextBoxColumn();
        ColumnModified = new DataGridViewTextBoxColumn();
        ColumnLocation = new DataGridViewTextBoxColumn();
        TotalLabel = new Label();
        ClearSearchButton = new Button();
        RefreshWorker = new BackgroundWorker();
        ((ISupportInitialize)FileGrid).BeginInit();
        SuspendLayout();

        ColumnRowNumber.HeaderText = StringTable.GetString(-1790258357);
        ColumnRowNumber.Name = StringTable.GetString(-1790399170);
        ColumnRowNumber.Width = 52;

        StatusLabel.AutoSize = true;
        StatusLabel.Location = new Point(12, 43);
        StatusLabel.Name = StringTable.GetString(-1790162428);
        StatusLabel.Size = new Size(145, 15);
        StatusLabel.TabIndex = 14;
        StatusLabel.Text = StringTable.GetString(-1790162405);

        CountLabel.AutoSize = true;
        CountLabel.Location = new Point(12, 26);
        CountLabel.Name = StringTable.GetString(-1790162358);
        CountLabel.Size = new Size(71, 15);
        CountLabel.TabIndex = 13;
        CountLabel.Text = StringTable.GetString(-1790159455);

        ClearSelectionButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ClearSelectionButton.Location = new Point(125, 432);
        ClearSelectionButton.Name = StringTable.GetString(-1790159430);
        ClearSelectionButton.Size = new Size(107, 25);
        ClearSelectionButton.TabIndex = 21;
        ClearSelectionButton.Text = StringTable.GetString(-1790159469);
        ClearSelectionButton.UseVisualStyleBackColor = true;
        ClearSelectionButton.Click += (sender, e) => checkfilters(false);

        SelectAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        SelectAllButton.Location = new Point(12, 432);
        SelectAllButton.Name = StringTable.GetString(-1790159376);
        SelectAllButton.Size = new Size(107, 25);
        SelectAllButton.TabIndex = 20;
        SelectAllButton.Text = StringTable.GetString(-1790159417);
        SelectAllButton.UseVisualStyleBackColor = true;
        SelectAllButton.Click += (sender, e) => checkfilters(true);

        SearchTextBox.AcceptsReturn = true;
        SearchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        SearchTextBox.SetInitialText(null);
        SearchTextBox.SetRequired(false);
        SearchTextBox.Location = new Point(12, 82);
        SearchTextBox.MaxLength = 50;
        SearchTextBox.Name = StringTable.GetString(-1790304542);
        SearchTextBox.SetDataKey(string.Empty);
        SearchTextBox.Size = new Size(732, 21);
        SearchTextBox.TabIndex = 16;
        SearchTextBox.KeyDown += (sender, e) =>
        {
            if (e.KeyCode == Keys.Return)
                AddButton.PerformClick();
        };

        ColumnPathName.HeaderText = StringTable.GetString(-1790364059);
        ColumnPathName.Name = StringTable.GetString(-1790303755);
        ColumnPathName.Width = 122;

        SearchLabel.AutoSize = true;
        SearchLabel.Location = new Point(12, 63);
        SearchLabel.Name = StringTable.GetString(-1790300747);
        SearchLabel.Size = new Size(51, 15);
        SearchLabel.TabIndex = 15;
        SearchLabel.Text = StringTable.GetString(-1790303731);

        EditButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        EditButton.Location = new Point(664, 432);
        EditButton.Name = StringTable.GetString(-1790274861);
        EditButton.Size = new Size(80, 25);
        EditButton.TabIndex = 22;
        EditButton.Text = StringTable.GetString(-1790164644);
        EditButton.Click += new EventHandler(EditButton_Click);

        AddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        AddButton.Location = new Point(750, 81);
        AddButton.Name = StringTable.GetString(-1790159580);
        AddButton.Size = new Size(80, 23);
        AddButton.TabIndex = 17;
        AddButton.Text = StringTable.GetString(-1790159559);
        AddButton.Click += new EventHandler(AddButton_Click);

        CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        CloseButton.DialogResult = DialogResult.Cancel;
        CloseButton.Location = new Point(750, 432);
        CloseButton.Name = StringTable.GetString(-1790274567);
        CloseButton.Size = new Size(80, 25);
        CloseButton.TabIndex = 23;
        CloseButton.Text = StringTable.GetString(-1790254816);
        CloseButton.Click += new EventHandler(CloseButton_Click);

        ColumnSizeText.HeaderText = StringTable.GetString(-1790159600);
        ColumnSizeText.Name = StringTable.GetString(-1790395034);
        ColumnSizeText.Width = 70;

        ColumnStatus.HeaderText = StringTable.GetString(-1790376780);
        ColumnStatus.Name = StringTable.GetString(-1790396256);
        ColumnStatus.Width = 59;

        HintLabel.AutoSize = true;
        HintLabel.Location = new Point(12, 126);
        HintLabel.Name = StringTable.GetString(-1790259502);
        HintLabel.Size = new Size(272, 15);
        HintLabel.TabIndex = 18;
        HintLabel.Text = StringTable.GetString(-1790159515);

        ColumnSelected.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        ColumnSelected.FillWeight = 25f;
        ColumnSelected.HeaderText = string.Empty;
        ColumnSelected.MinimumWidth = 25;
        ColumnSelected.Name = StringTable.GetString(-1790164381);
        ColumnSelected.Resizable = DataGridViewTriState.False;
        ColumnSelected.Width = 25;

        ColumnHiddenKey.HeaderText = string.Empty;
        ColumnHiddenKey.Name = StringTable.GetString(-1790399220);
        ColumnHiddenKey.Visible = false;

        FileGrid.AllowUserToAddRows = false;
        FileGrid.AllowUserToDeleteRows = false;
        FileGrid.AllowUserToResizeRows = false;
        FileGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        FileGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        FileGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        FileGrid.Columns.AddRange(new DataGridViewColumn[] { ColumnSelected, ColumnHiddenKey, ColumnHiddenId, ColumnFileName, ColumnExtension, ColumnModified, ColumnLocation, ColumnStatus, ColumnSizeText, ColumnPathName, ColumnRowNumber });
        FileGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
        FileGrid.Location = new Point(12, 144);
        FileGrid.Name = StringTable.GetString(-1790271728);
        FileGrid.RowHeadersVisible = false;
        FileGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        FileGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        FileGrid.ShowCellErrors = false;
        FileGrid.ShowCellToolTips = false;
        FileGrid.ShowEditingIcon = false;
        FileGrid.ShowRowErrors = false;
        FileGrid.Size = new Size(818, 279);
        FileGrid.TabIndex = 19;
        FileGrid.CellClick += new DataGridViewCellEventHandler(FileGrid_CellClick);

        ColumnHiddenId.HeaderText = string.Empty;
        ColumnHiddenId.Name = StringTable.GetString(-1790379590);
        ColumnHiddenId.Visible = false;

        ColumnFileName.HeaderText = StringTable.GetString(-1790363805);
        ColumnFileName.Name = StringTable.GetString(-1790164310);
        ColumnFileName.Width = 121;

        ColumnExtension.HeaderText = StringTable.GetString(-1790258357);
        ColumnExtension.Name = StringTable.GetString(-1790164295);
        ColumnExtension.Width = 52;

        ColumnModified.HeaderText = StringTable.GetString(-1790159682);
        ColumnModified.Name = StringTable.GetString(-1790395132);
        ColumnModified.Width = 92;

        ColumnLocation.HeaderText = StringTable.GetString(-1790159717);
        ColumnLocation.Name = StringTable.GetString(-1790259905);
        ColumnLocation.Width = 122;

        TotalLabel.AutoSize = true;
        TotalLabel.Location = new Point(12, 9);
        TotalLabel.Name = StringTable.GetString(-1790378201);
        TotalLabel.Size = new Size(64, 15);
        TotalLabel.TabIndex = 12;
        TotalLabel.Text = StringTable.GetString(-1790159622);

        ClearSearchButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ClearSearchButton.Location = new Point(750, 110);
        ClearSearchButton.Name = StringTable.GetString(-1790159657);
        ClearSearchButton.Size = new Size(80, 23);
        ClearSearchButton.TabIndex = 17;
        ClearSearchButton.Text = StringTable.GetString(-1790159831);
        ClearSearchButton.Click += new EventHandler(ClearSearchButton_Click);

        RefreshWorker.DoWork += new DoWorkEventHandler(RefreshWorker_DoWork);

        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(842, 466);
        Controls.Add(StatusLabel);
        Controls.Add(CountLabel);
        Controls.Add(ClearSelectionButton);
        Controls.Add(SelectAllButton);
        Controls.Add(SearchTextBox);
        Controls.Add(SearchLabel);
        Controls.Add(EditButton);
        Controls.Add(ClearSearchButton);
        Controls.Add(AddButton);
        Controls.Add(CloseButton);
        Controls.Add(HintLabel);
        Controls.Add(FileGrid);
        Controls.Add(TotalLabel);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        KeyPreview = true;
        MaximizeBox = false;
        MaximumSize = new Size(1400, 700);
        MinimizeBox = false;
        Name = StringTable.GetString(-1790159810);
        Text = StringTable.GetString(-1790161376);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(EditButton_Click));
        FormClosed += new FormClosedEventHandler(FileListForm_FormClosed);
        Load += new EventHandler(FileListForm_Load);
        Shown += new EventHandler(AddButton_Click);
        ((ISupportInitialize)FileGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

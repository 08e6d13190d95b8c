/*
 * Copies the checked items of one group into another group of the same table, with a dialog that
 * shows two group pickers and two item grids side by side. The caller sets the public option
 * fields and then shows the form; FormLoad applies them, binds both combos to the same group query
 * and fills the source grid from the starting group id in Parameters. Changing a combo or typing
 * in its filter box reloads that side's grid. The assign button loads each checked source record,
 * gives it a new key (and a sort value if enabled) and the target group id, and inserts it.
 * hasChanges turns any successful insert into an OK dialog result when the form is cancelled.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The public fields are only read in FormLoad and later, so the caller must set them after
/// construction and before the form is shown.
/// </summary>
public sealed class BulkAssignForm : PersistentForm
{
    #region APPLICATION VARIABLES

    /// <summary>
    /// [APPLICATION LIFE]
    /// Connection object with System.Data.Common.
    /// </summary>
    public DbConnection Connection = null;

    /// <summary>
    /// [APPLICATION LIFE]
    /// Holds options as object.
    /// </summary>
    public PropertyBag Parameters = new PropertyBag();

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the source of the group lists in both combos.
    /// </summary>
    public string SourceKey;

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the name of the table with the items.
    /// </summary>
    public string TableName;

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the query that lists the items.
    /// </summary>
    public string BaseQuery;

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the name of the column of items with the group id.
    /// </summary>
    public string KeyColumn;

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: comma-separated headers of the grid columns.
    /// </summary>
    public string ColumnHeaders;

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the text out in main group label.
    /// </summary>
    public string ParentGroupTitle = StringTable.GetString(-1789937280);

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the text out in secondary group label.
    /// </summary>
    public string ChildGroupTitle = StringTable.GetString(-1789937177);

    /// <summary>
    /// [APPLICATION LIFE] [OPTIONS]
    /// A variable for program option: the additional filter for the group lists (if need).
    /// </summary>
    public string FilterSuffix = string.Empty;

    /// <summary>
    /// [APPLICATION LIFE] FLAGS
    /// </summary>
    public bool IsLocked = false;

    /// <summary>
    /// [APPLICATION LIFE] FLAGS
    /// </summary>
    public bool IsDescending = false;

    /// <summary>
    /// [APPLICATION LIFE] FLAGS
    /// </summary>
    public bool UseSequence = false;

    /// <summary>
    /// [APPLICATION LIFE] FLAGS
    /// </summary>
    public bool SequenceAtEnd = false;

    /// <summary>
    /// [APPLICATION LIFE] FLAGS
    /// </summary>
    private bool isInitialized = false;

    /// <summary>
    /// [APPLICATION LIFE] Current group id of the source list.
    /// </summary>
    private long currentSourceId = 0L;

    /// <summary>
    /// [APPLICATION LIFE] Current group id of the target list.
    /// </summary>
    private long currentTargetId = 0L;

    /// <summary>
    /// [APPLICATION LIFE] Becomes TRUE when an item was moved
    /// and will cause DialogResult = DialogResult.OK, if it is TRUE.
    /// </summary>
    private bool hasChanges = false;

    #endregion


    #region CONTROLS

    /// <summary>
    /// Owns the two combos and the two filter boxes, which are built with it, so Dispose releases
    /// them together.
    /// </summary>
    private IContainer components = null;
    private Button cancelButton;
    private Button assignButton;
    /// <summary>
    /// Its selected key is the group whose items fill sourceGrid, and it is read again on every
    /// assign.
    /// </summary>
    private SelectionComboBox sourceComboBox;
    private ValidatedTextBox2 sourceFilterTextBox;
    private GroupBox sourceGroupBox;
    private GroupBox targetGroupBox;
    private SelectionComboBox targetComboBox;
    private ValidatedTextBox2 targetFilterTextBox;
    /// <summary>
    /// The grid is read-only, so its check cells are toggled in code by SourceGridCellMouseDown.
    /// </summary>
    private DataGridView sourceGrid;
    /// <summary>
    /// Three-state with AutoCheck off: its state is set by code only, either from the rows or by
    /// its own click handler.
    /// </summary>
    private CheckBox selectAllCheckBox;
    private DataGridView targetGrid;
    /// <summary>
    /// Its Index is the only column that SourceGridCellMouseDown reacts to.
    /// </summary>
    private DataGridViewCheckBoxColumn sourceSelectColumn;
    private DataGridViewTextBoxColumn sourceIdColumn;
    private DataGridViewTextBoxColumn sourceCodeColumn;
    private DataGridViewTextBoxColumn sourceNameColumn;
    /// <summary>
    /// Hidden in the designer, so the target grid only displays rows.
    /// </summary>
    private DataGridViewCheckBoxColumn targetSelectColumn;
    private DataGridViewTextBoxColumn targetIdColumn;
    private DataGridViewTextBoxColumn targetCodeColumn;
    private DataGridViewTextBoxColumn targetNameColumn;

    #endregion


    #region APPLICATION METHODS

    /// <summary>
    /// [CTOR]
    /// </summary>
    public BulkAssignForm()
    {
        // Must run first, because every other method touches the controls it creates.
        InitializeComponent();
    }

    /// <summary>
    /// [APPLICATION LIFE] [INIT] [UI]
    /// </summary>
    private void InitializeOptions()
    {
        // install messages for two group labels
        this.sourceGroupBox.Text = ParentGroupTitle;
        // Runs here rather than in the constructor, so titles set by the caller after construction
        // take effect.
        this.targetGroupBox.Text = ChildGroupTitle;

        // update column header names, if need
        string[] headers = StringUtils.SplitTrimmed(ColumnHeaders, ',');
        // Column 0 is the check box and column 1 is the hidden id, so the given headers map to
        // columns 2 and 3.
        if (headers.Length != 0)
        {
            this.sourceGrid.Columns[2].HeaderText = headers[0];
            this.targetGrid.Columns[2].HeaderText = headers[0];
            // A single header renames only the code column, and the name column keeps its designer
            // text.
            if (headers.Length > 1)
            {
                this.sourceGrid.Columns[3].HeaderText = headers[1];
                this.targetGrid.Columns[3].HeaderText = headers[1];
            }
        }

        // add the additional filter, if need
        if (FilterSuffix != string.Empty) FilterSuffix = StringTable.GetString(-1790349531) + FilterSuffix;

        // fill combos. Use additional filter
        this.sourceComboBox.Bind(ref Connection, StringTable.GetString(-1789937202) + SourceKey + FilterSuffix + StringTable.GetString(-1790239341), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        // Both combos get the same query, so source and target pick from the same group list.
        this.targetComboBox.Bind(ref Connection, StringTable.GetString(-1789937202) + SourceKey + FilterSuffix + StringTable.GetString(-1790239341), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        // Set only after binding, so TextChanged events raised before this point are ignored by
        // the filter handlers.
        isInitialized = true;
    }

    /// <summary>
    /// [APPLICATION LIFE] [INIT] [UI]
    /// </summary>
    private void FormLoad(object sender, EventArgs e)
    {
        // Places the dialog relative to the current mouse position.
        this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        // update titles, headers and combos
        InitializeOptions();

        // select the starting source group
        LoadInitialSource();

        // update state of the check box and the button
        UpdateSelectAllState();
        // Without a starting group, GetSelectedKey gives 0 and the button stays disabled.
        UpdateAssignButtonState();
    }

    /// <summary>
    /// [APPLICATION LIFE] [INIT] [UI]
    /// </summary>
    private void LoadInitialSource()
    {
        // fix group id and update UI
        currentSourceId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1789937366)), 0L);
        // A missing parameter converts to 0, which selects nothing and skips the grid load.
        this.sourceComboBox.SetCurrentKey(currentSourceId);
        // LoadSourceRows reads the key back from the combo, so currentSourceId ends up as whatever
        // SetCurrentKey actually selected.
        if (currentSourceId != 0L) LoadSourceRows();
    }

    /// <summary>
    /// [APPLICATION LIFE] [UI]
    /// </summary>
    private void SourceFilterTextChanged(object sender, EventArgs e)
    {
        // guard against events before init
        if (!isInitialized) return;

        // remember last id
        long previousId = this.sourceComboBox.GetSelectedKey();
        // An empty box leaves the condition empty, so LoadItems reloads the combo without a search
        // condition.
        string condition = string.Empty;

        // build condition for search itself
        if (this.sourceFilterTextBox.Text.Length > 0) condition = TemplateText.BuildLinkGrid(this.sourceFilterTextBox.Text, StringTable.GetString(-1790399734),
            StringTable.GetString(-1790397364), 0L);

        // update combo itself
        this.sourceComboBox.LoadItems(condition, false, StringTable.GetString(-1790399734));
        // Opens the list so the user can see the filtered matches while typing.
        this.sourceComboBox.ShowDropDown(true);

        // has changed?
        if (previousId != this.sourceComboBox.GetSelectedKey())
        {
            // The grid is reloaded only when reloading the combo changed its selection. For
            // example, if key 7 is still selected after filtering, the grid is left alone.
            LoadSourceRows();
            UpdateAssignButtonState();
        }
    }

    /// <summary>
    /// [APPLICATION LIFE] [UI]
    /// </summary>
    private void TargetFilterTextChanged(object sender, EventArgs e)
    {
        // guard against events before init
        if (!isInitialized) return;

        // remember last id
        long previousId = this.targetComboBox.GetSelectedKey();
        // Same steps as SourceFilterTextChanged, applied to the target side.
        string condition = string.Empty;

        // build condition for search itself
        if (this.targetFilterTextBox.Text.Length > 0) condition = TemplateText.BuildLinkGrid(this.targetFilterTextBox.Text, StringTable.GetString(-1790399734),
            StringTable.GetString(-1790397364), 0L);

        // update combo itself
        this.targetComboBox.LoadItems(condition, false, StringTable.GetString(-1790399734));
        // Opens the target list so the user can see the filtered matches.
        this.targetComboBox.ShowDropDown(true);

        // has changed?
        if (previousId != this.targetComboBox.GetSelectedKey())
        {
            // The target grid is refreshed only if the filter changed the selected target group.
            LoadTargetRows();
            UpdateAssignButtonState();
        }
    }

    /// <summary>
    /// [UI]
    /// </summary>
    private void SourceComboBoxSelectedValueChanged(object sender, EventArgs e)
    {
        // Any selection change in the combo refills the grid and rechecks whether assigning is
        // allowed.
        LoadSourceRows();
        UpdateAssignButtonState();
    }

    /// <summary>
    /// [UI]
    /// </summary>
    private void TargetComboBoxSelectedValueChanged(object sender, EventArgs e)
    {
        // Keeps the target grid in step with the chosen target group.
        LoadTargetRows();
        UpdateAssignButtonState();
    }

    /// <summary>
    /// [APPLICATION LIFE] [UI]
    /// </summary>
    private void LoadSourceRows()
    {
        // clear old
        this.sourceGrid.Rows.Clear();

        // use
        currentSourceId = this.sourceComboBox.GetSelectedKey();

        // read items of the group
        PropertyBag[] records = DatabaseHelper.QueryRecords(ref Connection, TemplateText.SetNamedParameter(BaseQuery, TableName + StringTable.GetString(-1790398770) + KeyColumn + StringTable.GetString(-1790383915) + currentSourceId.ToString(), string.Empty), false);

        // fill grid
        foreach (PropertyBag record in records)
            this.sourceGrid.Rows.Add(new object[]
            {
                 false,
                 record.Get(StringTable.GetString(-1790399220)),
                 record.Get(StringTable.GetString(-1790399734)),
                 record.Get(StringTable.GetString(-1790397200))
            });
    }

    /// <summary>
    /// [APPLICATION LIFE] [UI]
    /// </summary>
    private void LoadTargetRows()
    {
        // redraw target grid
        this.targetGrid.Rows.Clear();

        // use
        currentTargetId = this.targetComboBox.GetSelectedKey();

        // read items of the group
        PropertyBag[] records = DatabaseHelper.QueryRecords(ref Connection, TemplateText.SetNamedParameter(BaseQuery, TableName + StringTable.GetString(-1790398770) + KeyColumn + StringTable.GetString(-1790383915) + currentTargetId.ToString(), string.Empty), false);

        // fill grid
        foreach (PropertyBag record in records)
            this.targetGrid.Rows.Add(new object[]
            {
                 false,
                 record.Get(StringTable.GetString(-1790399220)),
                 record.Get(StringTable.GetString(-1790399734)),
                 record.Get(StringTable.GetString(-1790397200))
            });
    }

    /// <summary>
    /// [APPLICATION LIFE] [UI]
    ///  </summary>
    private void UpdateAssignButtonState()
    {
        // Requires two chosen groups that differ. Source 5 with target 9 enables the button; 5
        // with 5, or either side at 0, disables it.
        this.assignButton.Enabled = this.sourceComboBox.GetSelectedKey() != 0L && this.targetComboBox.GetSelectedKey() != 0L &&
                           !(this.sourceComboBox.GetSelectedKey() == this.targetComboBox.GetSelectedKey());
    }

    /// <summary>
    /// [UI]
    /// </summary>
    private void SelectAllCheckBoxClick(object sender, EventArgs e)
    {
        // With AutoCheck off the box does not change itself, so the click flips it here. Unchecked
        // or Indeterminate becomes Checked, and Checked becomes Unchecked.
        if (this.selectAllCheckBox.CheckState == CheckState.Checked) this.selectAllCheckBox.CheckState = CheckState.Unchecked;
        else this.selectAllCheckBox.CheckState = CheckState.Checked;

        // enum and mark rows
        foreach (DataGridViewRow row in this.sourceGrid.Rows) row.Cells[StringTable.GetString(-1790165085)].Value = (this.selectAllCheckBox.CheckState == CheckState.Checked);
    }

    /// <summary>
    /// [UI]
    /// </summary>
    private void SourceGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Clicks outside the check column neither toggle a row nor change the select-all state.
        if (e.ColumnIndex != this.sourceSelectColumn.Index) return;
        // Header cells report row index -1.
        if (e.RowIndex < 0) return; // No header click

        // swap
        this.sourceGrid[e.ColumnIndex, e.RowIndex].Value = !ValueConverter.ToBool(this.sourceGrid[e.ColumnIndex, e.RowIndex].Value);
        // Keeps the select-all box consistent after a single row changes.
        UpdateSelectAllState();
    }

    /// <summary>
    /// [APPLICATION LIFE] [UI]
    /// </summary>
    private void UpdateSelectAllState()
    {
        // Stays false when the grid has no rows, which gives Unchecked.
        bool state = false;
        // The first row sets the reference value, and every later row is compared with it.
        bool isFirst = true;

        // track
        foreach (DataGridViewRow row in this.sourceGrid.Rows)
        {
            if (isFirst)
            {
                isFirst = false;
                // ToBool turns the cell value into the reference state.
                state = ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790165085)].Value);
            }
            else if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790165085)].Value) != state)
            {
                // Mixed rows show Indeterminate. For example, checked, unchecked, checked stops at
                // the second row.
                this.selectAllCheckBox.CheckState = CheckState.Indeterminate;
                // Returns early so the final assignment below does not overwrite Indeterminate.
                return;
            }
        }

        // no rows?
        this.selectAllCheckBox.CheckState = state ? CheckState.Checked : CheckState.Unchecked;
    }

    /// <summary>
    /// [UI]
    /// </summary>
    private void CancelButtonClick(object sender, EventArgs e)
    {
        // The button's own DialogResult is Cancel. After any successful insert it is replaced with
        // OK, so the caller can tell the data changed.
        if (this.hasChanges) DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// [UI] Moves the checked items of the source group into the target group.
    /// </summary>
    private void AssignButtonClick(object sender, EventArgs e)
    {
        // Either combo failing its check ends the click before any row is processed.
        if (!this.sourceComboBox.ValidateSelection()) return;
        if (!this.targetComboBox.ValidateSelection()) return;

        // Counts checked rows whether or not their insert succeeds, so only a click with nothing
        // checked gets the error below.
        int checkedCount = 0;
        foreach (DataGridViewRow row in this.sourceGrid.Rows)
        {
            // The direct cast relies on every check cell holding a bool, which LoadSourceRows and
            // the toggle handlers ensure.
            if ((bool)row.Cells[StringTable.GetString(-1790165085)].Value)
            {
                checkedCount++;
                // The record id comes from the hidden id column, and a value that cannot be
                // converted becomes 0.
                PropertyBag record = DatabaseHelper.LoadRecordById(ref Connection, TableName, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790123426)].Value, 0L), StringTable.GetString(-1790399220));
                // Replaces the lookup key with a fresh value computed over the whole table, since
                // the filter is empty. For example, with ascending order and a largest key of 120,
                // the inserted record gets 121.
                record.Set(StringTable.GetString(-1790399220), ComputeSequence(StringTable.GetString(-1790399220), string.Empty));

                // renumber, if need
                if (UseSequence && SequenceAtEnd)
                    record.Set(StringTable.GetString(-1790399861), GetMaxSequence(ref Connection, TableName, StringTable.GetString(-1790399861), KeyColumn + StringTable.GetString(-1790383915) + this.targetComboBox.GetSelectedKey().ToString()) + 1L);
                else if (UseSequence && !SequenceAtEnd)
                    record.Set(StringTable.GetString(-1790399861), GetMaxSequence(ref Connection, TableName, StringTable.GetString(-1790399861), string.Empty) + 1L);

                // The group is changed only after the sequence lookups, which filter by the target
                // group id directly.
                record.Set(KeyColumn, this.targetComboBox.GetSelectedKey());

                // Adds a new record. This method leaves the source record and its grid row in
                // place.
                if (!DatabaseHelper.InsertRecord(ref Connection, TableName, record, false))
                {
                    // The row stays checked, so another click tries it again.
                    MessageService.ShowError(StringTable.GetString(-1789937407) + row.Cells[StringTable.GetString(-1789937322)].Value.ToString() + StringTable.GetString(-1790408778) + row.Cells[StringTable.GetString(-1789937502)].Value.ToString());
                }
                else
                {
                    // Unchecking marks the row as done, so a repeated click skips it.
                    this.hasChanges = true;
                    row.Cells[StringTable.GetString(-1790165085)].Value = false;
                }
            }
        }

        // Only the target grid is reloaded; the source grid keeps its rows.
        if (checkedCount == 0) MessageService.ShowError(StringTable.GetString(-1790165755));
        else LoadTargetRows();
    }

    /// <summary>
    /// [APPLICATION LIFE] Calcs the sort key for a moved item: below the smallest one or above the largest one.
    /// </summary>
    public long ComputeSequence(string column, string filter)
    {
        long sequence;
        // Descending order puts the new key before the smallest existing one, and ascending order
        // puts it after the largest.
        if (this.IsDescending)
        {
            // retrieve first key, than to do -1;
            sequence = GetMinSequence(ref Connection, TableName, column, filter) - 1L;

            // is valid
            if (!(sequence < 0L)) return -1L;
        }
        else
        {
            // retrieve last key, than to do +1;
            sequence = GetMaxSequence(ref Connection, TableName, column, filter) + 1L;

            // is valid
            if (!(sequence > 0L)) return 1L;
        }

        // Reached only for a negative value when descending (smallest -5 gives -6) or a positive
        // value when ascending (largest 41 gives 42). Otherwise the method has already returned -1
        // or 1, so a smallest of 3 gives -1 and a largest of -3 gives 1.
        return sequence;
    }

    /// <summary>
    /// [APPLICATION LIFE] Gets the largest value of a column.
    /// </summary>
    public static long GetMaxSequence(ref DbConnection connection, string table, string column, string filter)
    {
        // create statement
        string query = StringTable.GetString(-1790020962) + column + StringTable.GetString(-1790020880) + table;
        // The filter is substituted into the query through SetNamedParameter, the same way the
        // grid loads apply their condition.
        query = TemplateText.SetNamedParameter(query, filter, string.Empty);

        // Reads the named result column of the aggregate query as a long.
        return DatabaseHelper.QueryLong(ref connection, query, StringTable.GetString(-1790020920));
    }

    /// <summary>
    /// [APPLICATION LIFE] Gets the smallest value of a column.
    /// </summary>
    public static long GetMinSequence(ref DbConnection connection, string table, string column, string filter)
    {
        // create statement
        string query = StringTable.GetString(-1790020905) + column + StringTable.GetString(-1790021079) + table;
        // Same filter substitution as GetMaxSequence.
        query = TemplateText.SetNamedParameter(query, filter, string.Empty);

        // Reads the named result column of the minimum query as a long.
        return DatabaseHelper.QueryLong(ref connection, query, StringTable.GetString(-1790367732));
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only explicit disposal releases the container; finalizer calls skip it.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // Lets the base form dispose its own controls and handles.
        base.Dispose(disposing);
    }

    #endregion


    #region DESIGNER

    /// <summary>
    /// Column order here (check, id, code, name) must match the index-based header updates and the
    /// four-value row arrays used to fill both grids.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(BulkAssignForm));
        this.cancelButton = new Button();
        this.assignButton = new Button();
        this.sourceComboBox = new SelectionComboBox(this.components);
        this.sourceFilterTextBox = new ValidatedTextBox2(this.components);
        this.sourceGroupBox = new GroupBox();
        this.sourceGrid = new DataGridView();
        this.targetGroupBox = new GroupBox();
        this.targetGrid = new DataGridView();
        this.targetComboBox = new SelectionComboBox(this.components);
        this.targetFilterTextBox = new ValidatedTextBox2(this.components);
        this.selectAllCheckBox = new CheckBox();
        this.sourceSelectColumn = new DataGridViewCheckBoxColumn();
        this.sourceIdColumn = new DataGridViewTextBoxColumn();
        this.sourceCodeColumn = new DataGridViewTextBoxColumn();
        this.sourceNameColumn = new DataGridViewTextBoxColumn();
        this.targetSelectColumn = new DataGridViewCheckBoxColumn();
        this.targetIdColumn = new DataGridViewTextBoxColumn();
        this.targetCodeColumn = new DataGridViewTextBoxColumn();
        this.targetNameColumn = new DataGridViewTextBoxColumn();
        this.sourceGroupBox.SuspendLayout();
        ((ISupportInitialize)this.sourceGrid).BeginInit();
        this.targetGroupBox.SuspendLayout();
        ((ISupportInitialize)this.targetGrid).BeginInit();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.ImeMode = ImeMode.NoControl;
        this.cancelButton.Location = new Point(823, 510);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new Size(86, 25);
        this.cancelButton.TabIndex = 13;
        this.cancelButton.Text = StringTable.GetString(-1790254816);
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButtonClick);
        // 
        // assignButton
        // 
        this.assignButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.assignButton.ImeMode = ImeMode.NoControl;
        this.assignButton.Location = new Point(656, 510);
        this.assignButton.Name = StringTable.GetString(-1790274861);
        this.assignButton.Size = new Size(161, 25);
        this.assignButton.TabIndex = 12;
        this.assignButton.Text = StringTable.GetString(-1790165073);
        this.assignButton.UseVisualStyleBackColor = true;
        this.assignButton.Click += new EventHandler(this.AssignButtonClick);
        // 
        // sourceComboBox
        // 
        this.sourceComboBox.BackColor = Color.White;
        this.sourceComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        this.sourceComboBox.DropDownWidth = 353;
        this.sourceComboBox.Location = new Point(82, 19);
        this.sourceComboBox.Margin = new Padding(0);
        this.sourceComboBox.MaxDropDownItems = 20;
        this.sourceComboBox.Name = StringTable.GetString(-1789937481);
        this.sourceComboBox.Size = new Size(353, 22);
        this.sourceComboBox.TabIndex = 3;
        this.sourceComboBox.SelectedValueChanged += new EventHandler(this.SourceComboBoxSelectedValueChanged);
        // 
        // sourceFilterTextBox
        // 
        this.sourceFilterTextBox.BackColor = Color.White;
        this.sourceFilterTextBox.SetInitialText(null);
        this.sourceFilterTextBox.SetForceHidden(false);
        this.sourceFilterTextBox.Location = new Point(9, 20);
        this.sourceFilterTextBox.Name = StringTable.GetString(-1790164999);
        this.sourceFilterTextBox.SetDataKey(string.Empty);
        this.sourceFilterTextBox.Size = new Size(70, 21);
        this.sourceFilterTextBox.TabIndex = 17;
        this.sourceFilterTextBox.TextChanged += new EventHandler(this.SourceFilterTextChanged);
        // 
        // sourceGroupBox
        // 
        this.sourceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.sourceGroupBox.Controls.Add(this.sourceGrid);
        this.sourceGroupBox.Controls.Add(this.sourceComboBox);
        this.sourceGroupBox.Controls.Add(this.sourceFilterTextBox);
        this.sourceGroupBox.Location = new Point(12, 12);
        this.sourceGroupBox.Name = StringTable.GetString(-1790260881);
        this.sourceGroupBox.Size = new Size(445, 489);
        this.sourceGroupBox.TabIndex = 23;
        this.sourceGroupBox.TabStop = false;
        this.sourceGroupBox.Text = StringTable.GetString(-1789937280);
        // 
        // sourceGrid
        // 
        this.sourceGrid.AllowUserToAddRows = false;
        this.sourceGrid.AllowUserToDeleteRows = false;
        this.sourceGrid.AllowUserToResizeColumns = false;
        this.sourceGrid.AllowUserToResizeRows = false;
        this.sourceGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.sourceGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.sourceGrid.BackgroundColor = SystemColors.Window;
        this.sourceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.sourceGrid.Columns.AddRange(new DataGridViewColumn[] { this.sourceSelectColumn, this.sourceIdColumn, this.sourceCodeColumn, this.sourceNameColumn });
        this.sourceGrid.Location = new Point(9, 50);
        this.sourceGrid.MultiSelect = false;
        this.sourceGrid.Name = StringTable.GetString(-1790165185);
        this.sourceGrid.ReadOnly = true;
        this.sourceGrid.RowHeadersVisible = false;
        this.sourceGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.sourceGrid.Size = new Size(426, 428);
        this.sourceGrid.TabIndex = 18;
        this.sourceGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.SourceGridCellMouseDown);
        // 
        // targetGroupBox
        // 
        this.targetGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        this.targetGroupBox.Controls.Add(this.targetGrid);
        this.targetGroupBox.Controls.Add(this.targetComboBox);
        this.targetGroupBox.Controls.Add(this.targetFilterTextBox);
        this.targetGroupBox.Location = new Point(463, 12);
        this.targetGroupBox.Name = StringTable.GetString(-1790234324);
        this.targetGroupBox.Size = new Size(445, 489);
        this.targetGroupBox.TabIndex = 24;
        this.targetGroupBox.TabStop = false;
        this.targetGroupBox.Text = StringTable.GetString(-1789937177);
        // 
        // targetGrid
        // 
        this.targetGrid.AllowUserToAddRows = false;
        this.targetGrid.AllowUserToDeleteRows = false;
        this.targetGrid.AllowUserToResizeColumns = false;
        this.targetGrid.AllowUserToResizeRows = false;
        this.targetGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.targetGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.targetGrid.BackgroundColor = SystemColors.Window;
        this.targetGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.targetGrid.Columns.AddRange(new DataGridViewColumn[] { this.targetSelectColumn, this.targetIdColumn, this.targetCodeColumn, this.targetNameColumn });
        this.targetGrid.Location = new Point(9, 50);
        this.targetGrid.MultiSelect = false;
        this.targetGrid.Name = StringTable.GetString(-1790165335);
        this.targetGrid.RowHeadersVisible = false;
        this.targetGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.targetGrid.Size = new Size(426, 428);
        this.targetGrid.TabIndex = 18;
        // 
        // targetComboBox
        // 
        this.targetComboBox.BackColor = Color.White;
        this.targetComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        this.targetComboBox.DropDownWidth = 353;
        this.targetComboBox.Location = new Point(82, 19);
        this.targetComboBox.Margin = new Padding(0);
        this.targetComboBox.MaxDropDownItems = 20;
        this.targetComboBox.Name = StringTable.GetString(-1789937519);
        this.targetComboBox.Size = new Size(353, 22);
        this.targetComboBox.TabIndex = 3;
        this.targetComboBox.SelectedValueChanged += new EventHandler(this.TargetComboBoxSelectedValueChanged);
        // 
        // targetFilterTextBox
        // 
        this.targetFilterTextBox.BackColor = Color.White;
        this.targetFilterTextBox.SetInitialText(null);
        this.targetFilterTextBox.SetForceHidden(false);
        this.targetFilterTextBox.Location = new Point(9, 20);
        this.targetFilterTextBox.Name = StringTable.GetString(-1790165260);
        this.targetFilterTextBox.SetDataKey(string.Empty);
        this.targetFilterTextBox.Size = new Size(70, 21);
        this.targetFilterTextBox.TabIndex = 17;
        this.targetFilterTextBox.TextChanged += new EventHandler(this.TargetFilterTextChanged);
        // 
        // selectAllCheckBox
        // 
        this.selectAllCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.selectAllCheckBox.AutoCheck = false;
        this.selectAllCheckBox.AutoSize = true;
        this.selectAllCheckBox.Location = new Point(21, 511);
        this.selectAllCheckBox.Name = StringTable.GetString(-1790165288);
        this.selectAllCheckBox.Size = new Size(78, 19);
        this.selectAllCheckBox.TabIndex = 25;
        this.selectAllCheckBox.Text = StringTable.GetString(-1790165459);
        this.selectAllCheckBox.ThreeState = true;
        this.selectAllCheckBox.UseVisualStyleBackColor = true;
        this.selectAllCheckBox.Click += new EventHandler(this.SelectAllCheckBoxClick);
        // 
        // sourceSelectColumn
        // 
        this.sourceSelectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.sourceSelectColumn.HeaderText = string.Empty;
        this.sourceSelectColumn.Name = StringTable.GetString(-1790165085);
        this.sourceSelectColumn.ReadOnly = true;
        this.sourceSelectColumn.Resizable = DataGridViewTriState.True;
        this.sourceSelectColumn.Width = 25;
        // 
        // sourceIdColumn
        // 
        this.sourceIdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.sourceIdColumn.Name = StringTable.GetString(-1790123426);
        this.sourceIdColumn.ReadOnly = true;
        this.sourceIdColumn.Visible = false;
        // 
        // sourceCodeColumn
        // 
        this.sourceCodeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.sourceCodeColumn.HeaderText = StringTable.GetString(-1790368182);
        this.sourceCodeColumn.Name = StringTable.GetString(-1789937322);
        this.sourceCodeColumn.ReadOnly = true;
        this.sourceCodeColumn.Width = 88;
        // 
        // sourceNameColumn
        // 
        this.sourceNameColumn.HeaderText = StringTable.GetString(-1790165222);
        this.sourceNameColumn.Name = StringTable.GetString(-1789937502);
        this.sourceNameColumn.ReadOnly = true;
        // 
        // targetSelectColumn
        // 
        this.targetSelectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.targetSelectColumn.HeaderText = string.Empty;
        this.targetSelectColumn.Name = StringTable.GetString(-1790165326);
        this.targetSelectColumn.Resizable = DataGridViewTriState.True;
        this.targetSelectColumn.Visible = false;
        this.targetSelectColumn.Width = 25;
        // 
        // targetIdColumn
        // 
        this.targetIdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.targetIdColumn.Name = StringTable.GetString(-1790255167);
        this.targetIdColumn.ReadOnly = true;
        this.targetIdColumn.Visible = false;
        // 
        // targetCodeColumn
        // 
        this.targetCodeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.targetCodeColumn.HeaderText = StringTable.GetString(-1790368182);
        this.targetCodeColumn.Name = StringTable.GetString(-1789937426);
        this.targetCodeColumn.ReadOnly = true;
        this.targetCodeColumn.Width = 88;
        // 
        // targetNameColumn
        // 
        this.targetNameColumn.HeaderText = StringTable.GetString(-1790165222);
        this.targetNameColumn.Name = StringTable.GetString(-1789937414);
        this.targetNameColumn.ReadOnly = true;
        // 
        // BulkAssignForm
        // 
        this.AcceptButton = this.assignButton;
        this.AutoScaleDimensions = new SizeF(7f, 15f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(929, 552);
        this.Controls.Add(this.selectAllCheckBox);
        this.Controls.Add(this.targetGroupBox);
        this.Controls.Add(this.sourceGroupBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.assignButton);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new Size(937, 586);
        this.Name = StringTable.GetString(-1789937457);
        this.Text = StringTable.GetString(-1789937624);
        this.Load += new EventHandler(this.FormLoad);
        this.sourceGroupBox.ResumeLayout(false);
        this.sourceGroupBox.PerformLayout();
        ((ISupportInitialize)this.sourceGrid).EndInit();
        this.targetGroupBox.ResumeLayout(false);
        this.targetGroupBox.PerformLayout();
        ((ISupportInitialize)this.targetGrid).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}

/*
 * Lets the user pick a source type and a target type, and lists each type's documents in its own
 * grid. For each checked source document, it saves a change record re-pointed at the target type.
 * On load, the form binds both type combos, applies a preset source type from Parameters, then
 * syncs the select-all box and the process button. Changing either combo, or typing in its code
 * box, reloads that side's grid. ProcessButton_Click walks the source grid's check column, skips
 * documents that already have a record for the target type, and then refreshes the target grid.
 * The processed flag lets the close button report OK to the caller.
 */
using System;
using System.Windows.Forms;

public sealed class TransferForm : PersistentForm
{
    private Button closeButton;
    private Button processButton;
    private SelectionComboBox bundleTypeComboBox;
    private ValidatedTextBox2 bundleTypeCodeBox;
    private GroupBox bundleGroupBox;
    private GroupBox targetGroupBox;
    private SelectionComboBox targetTypeComboBox;
    private ValidatedTextBox2 targetTypeCodeBox;
    private DataGridView bundleGrid;
    private CheckBox selectAllCheckBox;
    private DataGridViewCheckBoxColumn bundleSelectColumn;
    private DataGridViewTextBoxColumn bundleIdColumn;
    private DataGridViewTextBoxColumn bundleDateColumn;
    private DataGridViewTextBoxColumn bundleDescriptionColumn;
    private DataGridView targetGrid;
    private DataGridViewCheckBoxColumn targetSelectColumn;
    private DataGridViewTextBoxColumn targetIdColumn;
    private DataGridViewTextBoxColumn targetDateColumn;
    private DataGridViewTextBoxColumn targetDescriptionColumn;

    /// <summary>
    /// Filled by the caller before the form loads; ApplyParameters reads the source type key from
    /// it, with 0 meaning none.
    /// </summary>
    public PropertyBag Parameters = new PropertyBag();
    /// <summary>
    /// Stays false until BindCombos has bound both combos, so the code boxes' TextChanged handlers
    /// ignore text set during InitializeComponent.
    /// </summary>
    bool initialized = false;
    long bundleTypeId = 0;
    long targetTypeId = 0;
    /// <summary>
    /// Set once any change record saves; CloseButton_Click turns it into DialogResult.OK.
    /// </summary>
    bool processed = false;
    /// <summary>
    /// Both records are reused across checked rows, and Load is called for each row before any
    /// field is read.
    /// </summary>
    DbRecord2 document = new DbRecord2();
    ChangeRecord change = new ChangeRecord();
    private System.ComponentModel.IContainer components = null;

    public TransferForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    private void BindCombos()
    {
        bundleTypeComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790168540), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        targetTypeComboBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790168540), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        initialized = true;
    }

    private void TransferForm_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, MousePosition);
        // Binding runs first, and it also sets initialized so that code-box edits start filtering.
        BindCombos();
        ApplyParameters();
        UpdateSelectAllState();
        UpdateProcessButton();
    }

    private void ApplyParameters()
    {
        bundleTypeId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790394012)), 0);
        bundleTypeComboBox.SetCurrentKey(bundleTypeId);
        // A preset of 0 leaves the source grid empty.
        if (bundleTypeId != 0)
            LoadBundleDocuments();
    }

    private void ProcessButton_Click(object sender, EventArgs e)
    {
        if (!bundleTypeComboBox.ValidateSelection())
            return;
        if (!targetTypeComboBox.ValidateSelection())
            return;

        // Counts checked rows, not successful saves, so the nothing-selected error appears only
        // when no row was checked at all.
        int selectedCount = 0;
        foreach (DataGridViewRow row in bundleGrid.Rows)
        {
            if ((bool)row.Cells[StringTable.GetString(-1790165085)].Value)
            {
                ++selectedCount;
                document.Load(ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790123426)].Value, 0));
                // A non-zero scalar for this document and the target type means a record already
                // exists there, so the row is reported and left checked.
                if (ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409995), StringTable.GetString(-1790399220), StringTable.GetString(-1790425800) + document.Id.ToString() + StringTable.GetString(-1790168454) + targetTypeComboBox.GetSelectedKey().ToString(), string.Empty) != 0)
                {
                    MessageService.ShowError(StringTable.GetString(-1790168494) + document.Title + StringTable.GetString(-1790165591));
                }
                else
                {
                    // Looks up the document's change record under the source type; the loaded
                    // record then takes an Id from ChangeRecord.MaxId and the target key as Amount
                    // before it is saved.
                    long changeId = ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409995), StringTable.GetString(-1790399220), StringTable.GetString(-1790425800) + document.Id.ToString() + StringTable.GetString(-1790168454) + bundleTypeComboBox.GetSelectedKey().ToString(), string.Empty);
                    change.Load(changeId);
                    change.Id = ChangeRecord.MaxId();
                    change.Amount = targetTypeComboBox.GetSelectedKey();
                    if (!change.SaveRecord(true, true))
                        MessageService.ShowError(StringTable.GetString(-1790165526) + document.Title);
                    else
                    {
                        processed = true;
                        // Unchecking on success means a second click on Process retries only the
                        // rows that failed or were skipped.
                        row.Cells[StringTable.GetString(-1790165085)].Value = false;
                    }
                }
            }
        }
        // The target grid is reloaded whenever at least one row was checked, even if every save
        // failed.
        if (selectedCount == 0)
            MessageService.ShowError(StringTable.GetString(-1790165755));
        else
            LoadTargetDocuments();
    }

    private void LoadBundleDocuments()
    {
        bundleGrid.Rows.Clear();
        // Re-reads the key from the combo, so the grid matches the current selection; each row
        // starts with an unchecked select cell followed by values in the grid's column order.
        bundleTypeId = bundleTypeComboBox.GetSelectedKey();
        PropertyBag[] records = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790165636) + bundleTypeId.ToString() + StringTable.GetString(-1790165898), false, true);
        foreach (PropertyBag record in records)
        {
            bundleGrid.Rows.Add(new object[] { false, record.Get(StringTable.GetString(-1790399220)), record.Get(StringTable.GetString(-1790399734)), record.Get(StringTable.GetString(-1790396099)) });
        }
    }

    private void LoadTargetDocuments()
    {
        targetGrid.Rows.Clear();
        // Mirrors LoadBundleDocuments for the target side, with the same query pattern.
        targetTypeId = targetTypeComboBox.GetSelectedKey();
        PropertyBag[] records = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790165636) + targetTypeId.ToString() + StringTable.GetString(-1790165898), false, true);
        foreach (PropertyBag record in records)
        {
            targetGrid.Rows.Add(new object[] { false, record.Get(StringTable.GetString(-1790399220)), record.Get(StringTable.GetString(-1790399734)), record.Get(StringTable.GetString(-1790396099)) });
        }
    }

    private void UpdateProcessButton()
    {
        // Example: source 5 with target 5 disables the button, as does either key being 0; source
        // 5 with target 7 enables it.
        processButton.Enabled = bundleTypeComboBox.GetSelectedKey() != 0 && targetTypeComboBox.GetSelectedKey() != 0 && bundleTypeComboBox.GetSelectedKey() != targetTypeComboBox.GetSelectedKey();
    }

    private void SelectAllCheckBox_Click(object sender, EventArgs e)
    {
        // AutoCheck is off, so the click flips the state here; Indeterminate counts as not checked
        // and becomes Checked, and every row then copies the new state.
        if (selectAllCheckBox.CheckState == CheckState.Checked)
            selectAllCheckBox.CheckState = CheckState.Unchecked;
        else
            selectAllCheckBox.CheckState = CheckState.Checked;
        foreach (DataGridViewRow row in bundleGrid.Rows)
            row.Cells[StringTable.GetString(-1790165085)].Value = selectAllCheckBox.CheckState == CheckState.Checked;
    }

    private void BundleGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        // Both the grid and the column are read-only, so the check is toggled by hand on mouse
        // down; a RowIndex of -1 is the header row.
        if (e.ColumnIndex != bundleSelectColumn.Index)
            return;
        if (e.RowIndex < 0)
            return;
        bundleGrid[e.ColumnIndex, e.RowIndex].Value = !ValueConverter.ToBool(bundleGrid[e.ColumnIndex, e.RowIndex].Value);

        UpdateSelectAllState();
    }

    private void UpdateSelectAllState()
    {
        // The first row sets the reference value, and any later row that differs makes the box
        // Indeterminate. Example: true, true, false gives Indeterminate; an empty grid gives
        // Unchecked.
        bool allChecked = false;
        bool first = true;
        foreach (DataGridViewRow row in bundleGrid.Rows)
        {
            if (first)
            {
                first = false;
                allChecked = ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790165085)].Value);
            }
            else if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790165085)].Value) != allChecked)
            {
                selectAllCheckBox.CheckState = CheckState.Indeterminate;
                return;
            }
        }
        selectAllCheckBox.CheckState = allChecked ? CheckState.Checked : CheckState.Unchecked;
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        // The button's Cancel DialogResult is applied before Click fires, so without a save the
        // form closes as Cancel; after a save, OK replaces it.
        if (!processed)
            return;
        DialogResult = DialogResult.OK;
    }

    protected override void Dispose(bool disposing)
    {
        // The container owns the combos and code boxes created with it in InitializeComponent.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out two matching group boxes. The target grid's select column is hidden, so only the
    /// source grid offers checking. Each code box filters its own combo and reloads that grid only
    /// if the selected key changed.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TransferForm));
        closeButton = new Button();
        processButton = new Button();
        bundleTypeComboBox = new SelectionComboBox(components);
        bundleTypeCodeBox = new ValidatedTextBox2(components);
        bundleGroupBox = new GroupBox();
        bundleGrid = new DataGridView();
        bundleSelectColumn = new DataGridViewCheckBoxColumn();
        bundleIdColumn = new DataGridViewTextBoxColumn();
        bundleDateColumn = new DataGridViewTextBoxColumn();
        bundleDescriptionColumn = new DataGridViewTextBoxColumn();
        targetGroupBox = new GroupBox();
        targetGrid = new DataGridView();
        targetSelectColumn = new DataGridViewCheckBoxColumn();
        targetIdColumn = new DataGridViewTextBoxColumn();
        targetDateColumn = new DataGridViewTextBoxColumn();
        targetDescriptionColumn = new DataGridViewTextBoxColumn();
        targetTypeComboBox = new SelectionComboBox(components);
        targetTypeCodeBox = new ValidatedTextBox2(components);
        selectAllCheckBox = new CheckBox();
        bundleGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)bundleGrid).BeginInit();
        targetGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)targetGrid).BeginInit();
        SuspendLayout();
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.ImeMode = ImeMode.NoControl;
        closeButton.Location = new System.Drawing.Point(823, 510);
        closeButton.Name = StringTable.GetString(-1790274567);
        closeButton.Size = new System.Drawing.Size(86, 25);
        closeButton.TabIndex = 13;
        closeButton.Text = StringTable.GetString(-1790254816);
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(CloseButton_Click);
        processButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        processButton.ImeMode = ImeMode.NoControl;
        processButton.Location = new System.Drawing.Point(656, 510);
        processButton.Name = StringTable.GetString(-1790274861);
        processButton.Size = new System.Drawing.Size(161, 25);
        processButton.TabIndex = 12;
        processButton.Text = StringTable.GetString(-1790165073);
        processButton.UseVisualStyleBackColor = true;
        processButton.Click += new EventHandler(ProcessButton_Click);
        bundleTypeComboBox.BackColor = System.Drawing.Color.White;
        bundleTypeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        bundleTypeComboBox.DropDownWidth = 353;
        bundleTypeComboBox.Location = new System.Drawing.Point(82, 19);
        bundleTypeComboBox.Margin = new Padding(0);
        bundleTypeComboBox.MaxDropDownItems = 20;
        bundleTypeComboBox.Name = StringTable.GetString(-1790165092);
        bundleTypeComboBox.Size = new System.Drawing.Size(353, 22);
        bundleTypeComboBox.TabIndex = 3;
        bundleTypeComboBox.SelectedValueChanged += new EventHandler((sender, e) =>
            {
                LoadBundleDocuments();
                UpdateProcessButton();
            }
        );

        bundleTypeCodeBox.BackColor = System.Drawing.Color.White;
        bundleTypeCodeBox.SetInitialText(null);
        bundleTypeCodeBox.SetRequired(false);
        bundleTypeCodeBox.Location = new System.Drawing.Point(9, 20);
        bundleTypeCodeBox.Name = StringTable.GetString(-1790164999);
        bundleTypeCodeBox.SetInitialText("");
        bundleTypeCodeBox.Size = new System.Drawing.Size(70, 21);
        bundleTypeCodeBox.TabIndex = 17;
        bundleTypeCodeBox.TextChanged += new EventHandler((sender, e) =>
            {
                if (!initialized)
                    return;
                long previousKey = bundleTypeComboBox.GetSelectedKey();
                string filter = "";
                if (bundleTypeCodeBox.Text.Length > 0)
                    filter = TemplateText.BuildLinkGrid(bundleTypeCodeBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0);
                bundleTypeComboBox.LoadItems(filter, false, StringTable.GetString(-1790399734));
                bundleTypeComboBox.ShowDropDown(true);
                if (previousKey == bundleTypeComboBox.GetSelectedKey())
                    return;
                LoadBundleDocuments();
                UpdateProcessButton();
            }
        );

        bundleGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        bundleGroupBox.Controls.Add(bundleGrid);
        bundleGroupBox.Controls.Add(bundleTypeComboBox);
        bundleGroupBox.Controls.Add(bundleTypeCodeBox);
        bundleGroupBox.Location = new System.Drawing.Point(12, 12);
        bundleGroupBox.Name = StringTable.GetString(-1790260881);
        bundleGroupBox.Size = new System.Drawing.Size(445, 489);
        bundleGroupBox.TabIndex = 23;
        bundleGroupBox.TabStop = false;
        bundleGroupBox.Text = StringTable.GetString(-1790165034);
        bundleGrid.AllowUserToAddRows = false;
        bundleGrid.AllowUserToDeleteRows = false;
        bundleGrid.AllowUserToResizeColumns = false;
        bundleGrid.AllowUserToResizeRows = false;
        bundleGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        bundleGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        bundleGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        bundleGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        bundleGrid.Columns.AddRange(bundleSelectColumn, bundleIdColumn, bundleDateColumn, bundleDescriptionColumn);
        bundleGrid.Location = new System.Drawing.Point(9, 50);
        bundleGrid.MultiSelect = false;
        bundleGrid.Name = StringTable.GetString(-1790165185);
        bundleGrid.ReadOnly = true;
        bundleGrid.RowHeadersVisible = false;
        bundleGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        bundleGrid.Size = new System.Drawing.Size(426, 428);
        bundleGrid.TabIndex = 18;
        bundleGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(BundleGrid_CellMouseDown);
        bundleSelectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        bundleSelectColumn.HeaderText = "";
        bundleSelectColumn.Name = StringTable.GetString(-1790165085);
        bundleSelectColumn.ReadOnly = true;
        bundleSelectColumn.Resizable = DataGridViewTriState.True;
        bundleSelectColumn.Width = 25;
        bundleIdColumn.HeaderText = StringTable.GetString(-1790399220);
        bundleIdColumn.Name = StringTable.GetString(-1790123426);
        bundleIdColumn.ReadOnly = true;
        bundleIdColumn.Visible = false;
        bundleDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        bundleDateColumn.HeaderText = StringTable.GetString(-1790368182);
        bundleDateColumn.Name = StringTable.GetString(-1790165240);
        bundleDateColumn.ReadOnly = true;
        bundleDateColumn.Width = 88;
        bundleDescriptionColumn.HeaderText = StringTable.GetString(-1790165222);
        bundleDescriptionColumn.Name = StringTable.GetString(-1790165141);
        bundleDescriptionColumn.ReadOnly = true;
        targetGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        targetGroupBox.Controls.Add(targetGrid);
        targetGroupBox.Controls.Add(targetTypeComboBox);
        targetGroupBox.Controls.Add(targetTypeCodeBox);
        targetGroupBox.Location = new System.Drawing.Point(463, 12);
        targetGroupBox.Name = StringTable.GetString(-1790234324);
        targetGroupBox.Size = new System.Drawing.Size(445, 489);
        targetGroupBox.TabIndex = 24;
        targetGroupBox.TabStop = false;
        targetGroupBox.Text = StringTable.GetString(-1790165124);
        targetGrid.AllowUserToAddRows = false;
        targetGrid.AllowUserToDeleteRows = false;
        targetGrid.AllowUserToResizeColumns = false;
        targetGrid.AllowUserToResizeRows = false;
        targetGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        targetGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        targetGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        targetGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        targetGrid.Columns.AddRange(targetSelectColumn, targetIdColumn, targetDateColumn, targetDescriptionColumn);
        targetGrid.Location = new System.Drawing.Point(9, 50);
        targetGrid.MultiSelect = false;
        targetGrid.Name = StringTable.GetString(-1790165335);
        targetGrid.RowHeadersVisible = false;
        targetGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        targetGrid.Size = new System.Drawing.Size(426, 428);
        targetGrid.TabIndex = 18;
        targetSelectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        targetSelectColumn.HeaderText = "";
        targetSelectColumn.Name = StringTable.GetString(-1790165326);
        targetSelectColumn.Resizable = DataGridViewTriState.True;
        targetSelectColumn.Visible = false;
        targetSelectColumn.Width = 25;
        targetIdColumn.HeaderText = StringTable.GetString(-1790399220);
        targetIdColumn.Name = StringTable.GetString(-1790255167);
        targetIdColumn.ReadOnly = true;
        targetIdColumn.Visible = false;
        targetDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        targetDateColumn.HeaderText = StringTable.GetString(-1790368182);
        targetDateColumn.Name = StringTable.GetString(-1790255328);
        targetDateColumn.ReadOnly = true;
        targetDateColumn.Width = 88;
        targetDescriptionColumn.HeaderText = StringTable.GetString(-1790165222);
        targetDescriptionColumn.Name = StringTable.GetString(-1790255357);
        targetDescriptionColumn.ReadOnly = true;
        targetTypeComboBox.BackColor = System.Drawing.Color.White;
        targetTypeComboBox.DrawMode = DrawMode.OwnerDrawFixed;
        targetTypeComboBox.DropDownWidth = 353;
        targetTypeComboBox.Location = new System.Drawing.Point(82, 19);
        targetTypeComboBox.Margin = new Padding(0);
        targetTypeComboBox.MaxDropDownItems = 20;
        targetTypeComboBox.Name = StringTable.GetString(-1790165356);
        targetTypeComboBox.Size = new System.Drawing.Size(353, 22);
        targetTypeComboBox.TabIndex = 3;
        targetTypeComboBox.SelectedValueChanged += new EventHandler((sender, e) =>
            {
                LoadTargetDocuments();
                UpdateProcessButton();
            }
        );

        targetTypeCodeBox.BackColor = System.Drawing.Color.White;
        targetTypeCodeBox.SetInitialText(null);
        targetTypeCodeBox.SetRequired(false);
        targetTypeCodeBox.Location = new System.Drawing.Point(9, 20);
        targetTypeCodeBox.Name = StringTable.GetString(-1790165260);
        targetTypeCodeBox.SetInitialText("");
        targetTypeCodeBox.Size = new System.Drawing.Size(70, 21);
        targetTypeCodeBox.TabIndex = 17;
        targetTypeCodeBox.TextChanged += new EventHandler((sender, e) =>
            {
                if (!initialized)
                    return;
                long previousKey = targetTypeComboBox.GetSelectedKey();
                string filter = "";
                if (targetTypeCodeBox.Text.Length > 0)
                    filter = TemplateText.BuildLinkGrid(targetTypeCodeBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0);
                targetTypeComboBox.LoadItems(filter, false, StringTable.GetString(-1790399734));
                targetTypeComboBox.ShowDropDown(true);
                if (previousKey == targetTypeComboBox.GetSelectedKey())
                    return;
                LoadTargetDocuments();
                UpdateProcessButton();
            }
        );

        selectAllCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        selectAllCheckBox.AutoCheck = false;
        selectAllCheckBox.AutoSize = true;
        selectAllCheckBox.Location = new System.Drawing.Point(21, 511);
        selectAllCheckBox.Name = StringTable.GetString(-1790165288);
        selectAllCheckBox.Size = new System.Drawing.Size(78, 19);
        selectAllCheckBox.TabIndex = 25;
        selectAllCheckBox.Text = StringTable.GetString(-1790165459);
        selectAllCheckBox.ThreeState = true;
        selectAllCheckBox.UseVisualStyleBackColor = true;
        selectAllCheckBox.Click += new EventHandler(SelectAllCheckBox_Click);
        AcceptButton = processButton;
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = closeButton;
        ClientSize = new System.Drawing.Size(929, 552);
        Controls.Add(selectAllCheckBox);
        Controls.Add(targetGroupBox);
        Controls.Add(bundleGroupBox);
        Controls.Add(closeButton);
        Controls.Add(processButton);
        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
        Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(937, 586);
        Name = StringTable.GetString(-1790165502);
        Text = StringTable.GetString(-1790165408);
        Load += new EventHandler(TransferForm_Load);
        bundleGroupBox.ResumeLayout(false);
        bundleGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)bundleGrid).EndInit();
        targetGroupBox.ResumeLayout(false);
        targetGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)targetGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}

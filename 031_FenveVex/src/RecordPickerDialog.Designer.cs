using System;
using System.Windows.Forms;

public sealed partial class RecordPickerDialog : PersistentForm
{
    internal System.Windows.Forms.Button acceptButton;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.Label selectedCountLabel;
    internal System.Windows.Forms.Label selectionLabel;
    private System.Windows.Forms.GroupBox filterGroupBox;
    internal System.Windows.Forms.DataGridView candidateGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareKeyColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareValueColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareIdColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareKeyColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareNameColumn2;
    private System.Windows.Forms.DataGridViewTextBoxColumn spareValueColumn2;
    internal System.Windows.Forms.Label thirdFilterLabel;
    internal System.Windows.Forms.Label secondFilterLabel;
    internal System.Windows.Forms.Label firstFilterLabel;
    private ValidatedTextBox2 thirdFilterTextBox;
    private ValidatedTextBox2 secondFilterTextBox;
    private ValidatedTextBox2 firstFilterTextBox;
    internal SelectionComboBox primaryComboBox;
    internal SelectionComboBox secondaryComboBox;
    internal System.Windows.Forms.PictureBox firstIcon;
    internal System.Windows.Forms.PictureBox secondIcon;
    internal System.Windows.Forms.PictureBox thirdIcon;
    internal LookupComboBox categoryPicker;
    internal System.Windows.Forms.Label sortLabel;
    internal System.Windows.Forms.Label folderLabel;
    internal System.Windows.Forms.Label keywordLabel;
    internal System.Windows.Forms.CheckBox includeKeywordCheckBox;
    internal System.Windows.Forms.CheckBox includeFolderCheckBox;
    internal System.Windows.Forms.DataGridView resultsGrid;
    internal ValidatedTextBox2 notesTextBox;
    internal System.Windows.Forms.Label instructionLabel;
    internal ValidatedTextBox2 titleTextBox;
    private System.Windows.Forms.TabControl entryTabControl;
    private System.Windows.Forms.TabPage newEntryTab;
    private System.Windows.Forms.TabPage existingEntriesTab;
    private System.Windows.Forms.DataGridViewTextBoxColumn candidateIdColumn;
    private System.Windows.Forms.DataGridViewCheckBoxColumn candidateSelectedColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn candidateNameColumn;
    private System.Windows.Forms.CheckBox selectAllCheckBox;
    private SizePersistentSplitContainer splitContainer;
    private System.Windows.Forms.DataGridViewTextBoxColumn resultsIdColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn resultsNameColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn resultsKeywordColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn resultsFolderColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn resultsDetailColumn;
    private System.Windows.Forms.DataGridViewTextBoxColumn resultsCountColumn;
    private System.ComponentModel.IContainer components = null;

    public RecordPickerDialog()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordPickerDialog));
        this.acceptButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.selectedCountLabel = new System.Windows.Forms.Label();
        this.selectionLabel = new System.Windows.Forms.Label();
        this.filterGroupBox = new System.Windows.Forms.GroupBox();
        this.thirdFilterLabel = new System.Windows.Forms.Label();
        this.secondFilterLabel = new System.Windows.Forms.Label();
        this.firstFilterLabel = new System.Windows.Forms.Label();
        this.thirdFilterTextBox = new ValidatedTextBox2(this.components);
        this.secondFilterTextBox = new ValidatedTextBox2(this.components);
        this.firstFilterTextBox = new ValidatedTextBox2(this.components);
        this.primaryComboBox = new SelectionComboBox(this.components);
        this.secondaryComboBox = new SelectionComboBox(this.components);
        this.firstIcon = new System.Windows.Forms.PictureBox();
        this.secondIcon = new System.Windows.Forms.PictureBox();
        this.thirdIcon = new System.Windows.Forms.PictureBox();
        this.categoryPicker = new LookupComboBox();
        this.sortLabel = new System.Windows.Forms.Label();
        this.folderLabel = new System.Windows.Forms.Label();
        this.keywordLabel = new System.Windows.Forms.Label();
        this.includeKeywordCheckBox = new System.Windows.Forms.CheckBox();
        this.includeFolderCheckBox = new System.Windows.Forms.CheckBox();
        this.candidateGrid = new System.Windows.Forms.DataGridView();
        this.candidateIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.candidateSelectedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.candidateNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultsGrid = new System.Windows.Forms.DataGridView();
        this.resultsIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultsNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultsKeywordColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultsFolderColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultsDetailColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.resultsCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.instructionLabel = new System.Windows.Forms.Label();
        this.entryTabControl = new System.Windows.Forms.TabControl();
        this.newEntryTab = new System.Windows.Forms.TabPage();
        this.notesTextBox = new ValidatedTextBox2(this.components);
        this.titleTextBox = new ValidatedTextBox2(this.components);
        this.existingEntriesTab = new System.Windows.Forms.TabPage();
        this.spareIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareIdColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareKeyColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareNameColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.spareValueColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.selectAllCheckBox = new System.Windows.Forms.CheckBox();
        this.splitContainer = new SizePersistentSplitContainer();
        System.Windows.Forms.Label notesLabel = new System.Windows.Forms.Label();
        this.filterGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.firstIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.secondIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.thirdIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.candidateGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.resultsGrid).BeginInit();
        this.entryTabControl.SuspendLayout();
        this.newEntryTab.SuspendLayout();
        this.existingEntriesTab.SuspendLayout();
        this.splitContainer.Panel1.SuspendLayout();
        this.splitContainer.Panel2.SuspendLayout();
        this.splitContainer.SuspendLayout();
        this.SuspendLayout();
        //
        //notesLabel
        //
        notesLabel.AutoSize = true;
        notesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        notesLabel.Location = new System.Drawing.Point(3, 58);
        notesLabel.Name = StringTable.GetString(-1790274729);
        notesLabel.Size = new System.Drawing.Size(80, 15);
        notesLabel.TabIndex = 2;
        notesLabel.Text = StringTable.GetString(-1790365255);
        //
        //acceptButton
        //
        this.acceptButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.acceptButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.acceptButton.Location = new System.Drawing.Point(733, 430);
        this.acceptButton.Name = StringTable.GetString(-1790274861);
        this.acceptButton.Size = new System.Drawing.Size(158, 25);
        this.acceptButton.TabIndex = 1;
        this.acceptButton.Text = StringTable.GetString(-1790072908);
        this.acceptButton.Click += new System.EventHandler(this.AcceptSelection);
        //
        //cancelButton
        //
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.cancelButton.Location = new System.Drawing.Point(897, 430);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new System.Drawing.Size(80, 25);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringTable.GetString(-1790254816);
        //
        //selectedCountLabel
        //
        this.selectedCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.selectedCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.selectedCountLabel.Location = new System.Drawing.Point(268, 202);
        this.selectedCountLabel.Name = StringTable.GetString(-1790262028);
        this.selectedCountLabel.Size = new System.Drawing.Size(192, 16);
        this.selectedCountLabel.TabIndex = 2;
        this.selectedCountLabel.Text = StringTable.GetString(-1790262073);
        this.selectedCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        //selectionLabel
        //
        this.selectionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.selectionLabel.Location = new System.Drawing.Point(5, 202);
        this.selectionLabel.Name = StringTable.GetString(-1790262133);
        this.selectionLabel.Size = new System.Drawing.Size(108, 16);
        this.selectionLabel.TabIndex = 1;
        this.selectionLabel.Text = StringTable.GetString(-1790268839);
        this.selectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //filterGroupBox
        //
        this.filterGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.filterGroupBox.Controls.Add(this.thirdFilterLabel);
        this.filterGroupBox.Controls.Add(this.secondFilterLabel);
        this.filterGroupBox.Controls.Add(this.firstFilterLabel);
        this.filterGroupBox.Controls.Add(this.thirdFilterTextBox);
        this.filterGroupBox.Controls.Add(this.secondFilterTextBox);
        this.filterGroupBox.Controls.Add(this.firstFilterTextBox);
        this.filterGroupBox.Controls.Add(this.primaryComboBox);
        this.filterGroupBox.Controls.Add(this.secondaryComboBox);
        this.filterGroupBox.Controls.Add(this.firstIcon);
        this.filterGroupBox.Controls.Add(this.secondIcon);
        this.filterGroupBox.Controls.Add(this.thirdIcon);
        this.filterGroupBox.Controls.Add(this.categoryPicker);
        this.filterGroupBox.Controls.Add(this.sortLabel);
        this.filterGroupBox.Controls.Add(this.folderLabel);
        this.filterGroupBox.Controls.Add(this.keywordLabel);
        this.filterGroupBox.Controls.Add(this.includeKeywordCheckBox);
        this.filterGroupBox.Controls.Add(this.includeFolderCheckBox);
        this.filterGroupBox.Location = new System.Drawing.Point(6, 6);
        this.filterGroupBox.MinimumSize = new System.Drawing.Size(400, 187);
        this.filterGroupBox.Name = StringTable.GetString(-1790260881);
        this.filterGroupBox.Size = new System.Drawing.Size(456, 187);
        this.filterGroupBox.TabIndex = 0;
        this.filterGroupBox.TabStop = false;
        this.filterGroupBox.Text = StringTable.GetString(-1790072863);
        //
        //thirdFilterLabel
        //
        this.thirdFilterLabel.AutoSize = true;
        this.thirdFilterLabel.Location = new System.Drawing.Point(7, 134);
        this.thirdFilterLabel.Name = StringTable.GetString(-1790406802);
        this.thirdFilterLabel.Size = new System.Drawing.Size(51, 15);
        this.thirdFilterLabel.TabIndex = 10;
        this.thirdFilterLabel.Text = StringTable.GetString(-1790303731);
        //
        //secondFilterLabel
        //
        this.secondFilterLabel.AutoSize = true;
        this.secondFilterLabel.Location = new System.Drawing.Point(7, 78);
        this.secondFilterLabel.Name = StringTable.GetString(-1790406681);
        this.secondFilterLabel.Size = new System.Drawing.Size(51, 15);
        this.secondFilterLabel.TabIndex = 5;
        this.secondFilterLabel.Text = StringTable.GetString(-1790303731);
        //
        //firstFilterLabel
        //
        this.firstFilterLabel.AutoSize = true;
        this.firstFilterLabel.Location = new System.Drawing.Point(9, 23);
        this.firstFilterLabel.Name = StringTable.GetString(-1790230102);
        this.firstFilterLabel.Size = new System.Drawing.Size(51, 15);
        this.firstFilterLabel.TabIndex = 0;
        this.firstFilterLabel.Text = StringTable.GetString(-1790303731);
        //
        //thirdFilterTextBox
        //
        this.thirdFilterTextBox.BackColor = System.Drawing.Color.White;
        this.thirdFilterTextBox.SetInitialText(null);
        this.thirdFilterTextBox.SetForceHidden(false);
        this.thirdFilterTextBox.Location = new System.Drawing.Point(10, 151);
        this.thirdFilterTextBox.Name = StringTable.GetString(-1790120031);
        this.thirdFilterTextBox.SetDataKey(string.Empty);
        this.thirdFilterTextBox.Size = new System.Drawing.Size(94, 21);
        this.thirdFilterTextBox.TabIndex = 11;
        this.thirdFilterTextBox.TextChanged += (object e, EventArgs f) =>
        {
            RefreshSecondaryItems();
            if (secondaryComboBox.Items.Count > 0 && _PostInitialized)
                secondaryComboBox.DroppedDown = true;
        };
        //
        //secondFilterTextBox
        //
        this.secondFilterTextBox.BackColor = System.Drawing.Color.White;
        this.secondFilterTextBox.SetInitialText(null);
        this.secondFilterTextBox.SetForceHidden(false);
        this.secondFilterTextBox.Location = new System.Drawing.Point(10, 95);
        this.secondFilterTextBox.Name = StringTable.GetString(-1790120115);
        this.secondFilterTextBox.SetDataKey(string.Empty);
        this.secondFilterTextBox.Size = new System.Drawing.Size(94, 21);
        this.secondFilterTextBox.TabIndex = 6;
        this.secondFilterTextBox.TextChanged += new System.EventHandler(this.RefreshPrimaryItems);
        //
        //firstFilterTextBox
        //
        this.firstFilterTextBox.BackColor = System.Drawing.Color.White;
        this.firstFilterTextBox.SetInitialText(null);
        this.firstFilterTextBox.SetForceHidden(false);
        this.firstFilterTextBox.Location = new System.Drawing.Point(10, 40);
        this.firstFilterTextBox.Name = StringTable.GetString(-1790120318);
        this.firstFilterTextBox.SetDataKey(string.Empty);
        this.firstFilterTextBox.Size = new System.Drawing.Size(94, 21);
        this.firstFilterTextBox.TabIndex = 1;
        this.firstFilterTextBox.TextChanged += new System.EventHandler(this.RefreshCategories);
        //
        //primaryComboBox
        //
        this.primaryComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.primaryComboBox.BackColor = System.Drawing.Color.White;
        this.primaryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.primaryComboBox.DropDownHeight = 300;
        this.primaryComboBox.DropDownWidth = 336;
        this.primaryComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.primaryComboBox.FormattingEnabled = true;
        this.primaryComboBox.IntegralHeight = false;
        this.primaryComboBox.Location = new System.Drawing.Point(110, 94);
        this.primaryComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.primaryComboBox.Name = StringTable.GetString(-1790072876);
        this.primaryComboBox.Size = new System.Drawing.Size(336, 22);
        this.primaryComboBox.TabIndex = 9;
        this.primaryComboBox.SelectedIndexChanged += new System.EventHandler((object e, EventArgs f) =>
            {
                RefreshSecondaryItems();
                if (secondaryComboBox.Items.Count > 0 && _PostInitialized)
                    secondaryComboBox.DroppedDown = true;
                RefreshCandidates();
                RefreshResults();
            });
        //
        //secondaryComboBox
        //
        this.secondaryComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.secondaryComboBox.BackColor = System.Drawing.Color.White;
        this.secondaryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.secondaryComboBox.DropDownHeight = 300;
        this.secondaryComboBox.DropDownWidth = 336;
        this.secondaryComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.secondaryComboBox.FormattingEnabled = true;
        this.secondaryComboBox.IntegralHeight = false;
        this.secondaryComboBox.Location = new System.Drawing.Point(110, 150);
        this.secondaryComboBox.Margin = new System.Windows.Forms.Padding(0);
        this.secondaryComboBox.MaxDropDownItems = 20;
        this.secondaryComboBox.Name = StringTable.GetString(-1790073041);
        this.secondaryComboBox.Size = new System.Drawing.Size(336, 22);
        this.secondaryComboBox.TabIndex = 13;
        this.secondaryComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
        //
        //firstIcon
        //
        this.firstIcon.Image = LocalizedResources.GetBitmap197();
        this.firstIcon.Location = new System.Drawing.Point(110, 132);
        this.firstIcon.Name = StringTable.GetString(-1790305627);
        this.firstIcon.Size = new System.Drawing.Size(16, 16);
        this.firstIcon.TabIndex = 74;
        this.firstIcon.TabStop = false;
        //
        //secondIcon
        //
        this.secondIcon.Image = LocalizedResources.GetBitmap90();
        this.secondIcon.Location = new System.Drawing.Point(110, 76);
        this.secondIcon.Name = StringTable.GetString(-1790300912);
        this.secondIcon.Size = new System.Drawing.Size(16, 16);
        this.secondIcon.TabIndex = 73;
        this.secondIcon.TabStop = false;
        //
        //thirdIcon
        //
        this.thirdIcon.Image = LocalizedResources.GetBitmap76();
        this.thirdIcon.Location = new System.Drawing.Point(110, 22);
        this.thirdIcon.Name = StringTable.GetString(-1790304306);
        this.thirdIcon.Size = new System.Drawing.Size(16, 16);
        this.thirdIcon.TabIndex = 72;
        this.thirdIcon.TabStop = false;
        //
        //categoryPicker
        //
        this.categoryPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.categoryPicker.TableName = StringTable.GetString(-1790120009);
        this.categoryPicker.HasEmptyEntry = true;
        this.categoryPicker.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.0f, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.categoryPicker.GroupColumn = StringTable.GetString(-1790300353);
        this.categoryPicker.ValueColumn = StringTable.GetString(-1790399220);
        this.categoryPicker.SelectedId = 0L;
        this.categoryPicker.IsRequired = true;
        this.categoryPicker.Location = new System.Drawing.Point(110, 39);
        this.categoryPicker.Margin = new System.Windows.Forms.Padding(0);
        this.categoryPicker.MinimumSize = new System.Drawing.Size(0, 27);
        this.categoryPicker.Name = StringTable.GetString(-1790073085);
        this.categoryPicker.TextColumn = StringTable.GetString(-1790120067);
        this.categoryPicker.FieldName = StringTable.GetString(-1790379565);
        this.categoryPicker.Size = new System.Drawing.Size(336, 27);
        this.categoryPicker.TabIndex = 4;
        this.categoryPicker.SelectionChanged += new LookupComboBox.SelectionChangedHandler(this.OnSelectionChanged);
        //
        //sortLabel
        //
        this.sortLabel.AutoSize = true;
        this.sortLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.0f, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.sortLabel.Location = new System.Drawing.Point(128, 132);
        this.sortLabel.Name = StringTable.GetString(-1790408532);
        this.sortLabel.Size = new System.Drawing.Size(153, 15);
        this.sortLabel.TabIndex = 12;
        this.sortLabel.Text = StringTable.GetString(-1790120921);
        //
        //folderLabel
        //
        this.folderLabel.AutoSize = true;
        this.folderLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.0f, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.folderLabel.Location = new System.Drawing.Point(128, 75);
        this.folderLabel.Name = StringTable.GetString(-1790274876);
        this.folderLabel.Size = new System.Drawing.Size(42, 15);
        this.folderLabel.TabIndex = 7;
        this.folderLabel.Text = StringTable.GetString(-1790377674);
        //
        //keywordLabel
        //
        this.keywordLabel.AutoSize = true;
        this.keywordLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.0f, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.keywordLabel.Location = new System.Drawing.Point(128, 22);
        this.keywordLabel.Name = StringTable.GetString(-1790259502);
        this.keywordLabel.Size = new System.Drawing.Size(76, 15);
        this.keywordLabel.TabIndex = 2;
        this.keywordLabel.Text = StringTable.GetString(-1790376276);
        //
        //includeKeywordCheckBox
        //
        this.includeKeywordCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.includeKeywordCheckBox.Checked = true;
        this.includeKeywordCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.includeKeywordCheckBox.Location = new System.Drawing.Point(284, 20);
        this.includeKeywordCheckBox.Name = StringTable.GetString(-1790120282);
        this.includeKeywordCheckBox.Size = new System.Drawing.Size(163, 17);
        this.includeKeywordCheckBox.TabIndex = 3;
        this.includeKeywordCheckBox.Text = StringTable.GetString(-1790301005);
        this.includeKeywordCheckBox.CheckedChanged += new System.EventHandler(this.RefreshCategories);
        //
        //includeFolderCheckBox
        //
        this.includeFolderCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.includeFolderCheckBox.Checked = true;
        this.includeFolderCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.includeFolderCheckBox.Location = new System.Drawing.Point(284, 74);
        this.includeFolderCheckBox.Name = StringTable.GetString(-1790120763);
        this.includeFolderCheckBox.Size = new System.Drawing.Size(162, 17);
        this.includeFolderCheckBox.TabIndex = 8;
        this.includeFolderCheckBox.Text = StringTable.GetString(-1790301005);
        this.includeFolderCheckBox.CheckedChanged += new System.EventHandler(this.RefreshPrimaryItems);
        //
        //candidateGrid
        //
        this.candidateGrid.AllowUserToAddRows = false;
        this.candidateGrid.AllowUserToDeleteRows = false;
        this.candidateGrid.AllowUserToResizeColumns = false;
        this.candidateGrid.AllowUserToResizeRows = false;
        this.candidateGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.candidateGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.candidateGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        this.candidateGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.candidateGrid.Columns.AddRange(
        new System.Windows.Forms.DataGridViewColumn[] { this.candidateIdColumn, this.candidateSelectedColumn, this.candidateNameColumn });
        this.candidateGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.candidateGrid.Location = new System.Drawing.Point(6, 219);
        this.candidateGrid.Margin = new System.Windows.Forms.Padding(0);
        this.candidateGrid.MultiSelect = false;
        this.candidateGrid.Name = StringTable.GetString(-1790262088);
        this.candidateGrid.RowHeadersVisible = false;
        this.candidateGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.candidateGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.candidateGrid.Size = new System.Drawing.Size(456, 200);
        this.candidateGrid.TabIndex = 3;
        this.candidateGrid.CellValueChanged += (object e, DataGridViewCellEventArgs f) =>
            {
                if (!this._PostInitialized || this.setBusy)
                    return;
                this.setBusy = true;
                if (candidateGrid.Columns[f.ColumnIndex].Name == StringTable.GetString(-1790340935))
                    UpdateSelectionCount();
                this.setBusy = false;
            };
        this.candidateGrid.CurrentCellDirtyStateChanged += (object e, System.EventArgs f) =>
            {
                if (!this._PostInitialized || this.setBusy)
                    return;
                if (((DataGridView)e).IsCurrentCellDirty)
                    ((DataGridView)e).CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
        //
        //candidateIdColumn
        //
        this.candidateIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.candidateIdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.candidateIdColumn.Name = StringTable.GetString(-1790399220);
        this.candidateIdColumn.ReadOnly = true;
        this.candidateIdColumn.Visible = false;
        //
        //candidateSelectedColumn
        //
        this.candidateSelectedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.candidateSelectedColumn.HeaderText = string.Empty;
        this.candidateSelectedColumn.Name = StringTable.GetString(-1790340935);
        this.candidateSelectedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.candidateSelectedColumn.Width = 25;
        //
        //candidateNameColumn
        //
        this.candidateNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.candidateNameColumn.FillWeight = 174.6193f;
        this.candidateNameColumn.HeaderText = StringTable.GetString(-1790408648);
        this.candidateNameColumn.Name = StringTable.GetString(-1790250234);
        this.candidateNameColumn.ReadOnly = true;
        //
        //resultsGrid
        //
        this.resultsGrid.AllowUserToAddRows = false;
        this.resultsGrid.AllowUserToDeleteRows = false;
        this.resultsGrid.AllowUserToResizeRows = false;
        this.resultsGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.resultsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.resultsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.resultsIdColumn,
        this.resultsNameColumn, this.resultsKeywordColumn, this.resultsFolderColumn, this.resultsDetailColumn, this.resultsCountColumn
        });
        this.resultsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
        this.resultsGrid.Location = new System.Drawing.Point(3, 4);
        this.resultsGrid.Margin = new System.Windows.Forms.Padding(0);
        this.resultsGrid.Name = StringTable.GetString(-1790073068);
        this.resultsGrid.ReadOnly = true;
        this.resultsGrid.RowHeadersVisible = false;
        this.resultsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.resultsGrid.Size = new System.Drawing.Size(485, 373);
        this.resultsGrid.TabIndex = 6;
        this.resultsGrid.DoubleClick += new System.EventHandler(this.resultsGrid_DoubleClick);
        //
        //resultsIdColumn
        //
        this.resultsIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.resultsIdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.resultsIdColumn.Name = StringTable.GetString(-1790399767);
        this.resultsIdColumn.ReadOnly = true;
        this.resultsIdColumn.Visible = false;
        //
        //resultsNameColumn
        //
        this.resultsNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.resultsNameColumn.HeaderText = StringTable.GetString(-1790408648);
        this.resultsNameColumn.Name = StringTable.GetString(-1790072988);
        this.resultsNameColumn.ReadOnly = true;
        this.resultsNameColumn.Width = 119;
        //
        //resultsKeywordColumn
        //
        this.resultsKeywordColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.resultsKeywordColumn.HeaderText = StringTable.GetString(-1790376276);
        this.resultsKeywordColumn.Name = StringTable.GetString(-1790073498);
        this.resultsKeywordColumn.ReadOnly = true;
        this.resultsKeywordColumn.Width = 101;
        //
        //resultsFolderColumn
        //
        this.resultsFolderColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.resultsFolderColumn.HeaderText = StringTable.GetString(-1790377674);
        this.resultsFolderColumn.Name = StringTable.GetString(-1790072972);
        this.resultsFolderColumn.ReadOnly = true;
        this.resultsFolderColumn.Width = 67;
        //
        //resultsDetailColumn
        //
        this.resultsDetailColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.resultsDetailColumn.HeaderText = StringTable.GetString(-1790377719);
        this.resultsDetailColumn.Name = StringTable.GetString(-1790306411);
        this.resultsDetailColumn.ReadOnly = true;
        this.resultsDetailColumn.Width = 118;
        //
        //resultsCountColumn
        //
        this.resultsCountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.resultsCountColumn.HeaderText = StringTable.GetString(-1790245111);
        this.resultsCountColumn.Name = StringTable.GetString(-1790073526);
        this.resultsCountColumn.ReadOnly = true;
        this.resultsCountColumn.Width = 75;
        //
        //instructionLabel
        //
        this.instructionLabel.AutoSize = true;
        this.instructionLabel.Location = new System.Drawing.Point(3, 3);
        this.instructionLabel.Name = StringTable.GetString(-1790274787);
        this.instructionLabel.Size = new System.Drawing.Size(63, 15);
        this.instructionLabel.TabIndex = 0;
        this.instructionLabel.Text = StringTable.GetString(-1790368182);
        //
        //entryTabControl
        //
        this.entryTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.entryTabControl.Controls.Add(this.newEntryTab);
        this.entryTabControl.Controls.Add(this.existingEntriesTab);
        this.entryTabControl.Location = new System.Drawing.Point(3, 12);
        this.entryTabControl.MinimumSize = new System.Drawing.Size(400, 400);
        this.entryTabControl.Name = StringTable.GetString(-1790073013);
        this.entryTabControl.SelectedIndex = 0;
        this.entryTabControl.Size = new System.Drawing.Size(499, 408);
        this.entryTabControl.TabIndex = 0;
        //
        //newEntryTab
        //
        this.newEntryTab.Controls.Add(this.instructionLabel);
        this.newEntryTab.Controls.Add(this.notesTextBox);
        this.newEntryTab.Controls.Add(notesLabel);
        this.newEntryTab.Controls.Add(this.titleTextBox);
        this.newEntryTab.Location = new System.Drawing.Point(4, 24);
        this.newEntryTab.Name = StringTable.GetString(-1790073004);
        this.newEntryTab.Padding = new System.Windows.Forms.Padding(3);
        this.newEntryTab.Size = new System.Drawing.Size(491, 380);
        this.newEntryTab.TabIndex = 0;
        this.newEntryTab.Text = StringTable.GetString(-1790073179);
        this.newEntryTab.UseVisualStyleBackColor = true;
        //
        //notesTextBox
        //
        this.notesTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.notesTextBox.SetInitialText(null);
        this.notesTextBox.SetForceHidden(false);
        this.notesTextBox.Location = new System.Drawing.Point(3, 75);
        this.notesTextBox.MaxLength = 1000;
        this.notesTextBox.Multiline = true;
        this.notesTextBox.Name = StringTable.GetString(-1790274833);
        this.notesTextBox.SetDataKey(StringTable.GetString(-1790397200));
        this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.notesTextBox.Size = new System.Drawing.Size(485, 299);
        this.notesTextBox.TabIndex = 3;
        //
        //titleTextBox
        //
        this.titleTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.titleTextBox.BackColor = System.Drawing.Color.White;
        this.titleTextBox.SetInitialText(null);
        this.titleTextBox.SetForceHidden(false);
        this.titleTextBox.Location = new System.Drawing.Point(3, 20);
        this.titleTextBox.Name = StringTable.GetString(-1790259540);
        this.titleTextBox.SetDataKey(string.Empty);
        this.titleTextBox.Size = new System.Drawing.Size(485, 21);
        this.titleTextBox.TabIndex = 1;
        this.titleTextBox.TextChanged += new System.EventHandler(this.titleTextBox_TextChanged);
        //
        //existingEntriesTab
        //
        this.existingEntriesTab.Controls.Add(this.resultsGrid);
        this.existingEntriesTab.Location = new System.Drawing.Point(4, 24);
        this.existingEntriesTab.Name = StringTable.GetString(-1790073194);
        this.existingEntriesTab.Padding = new System.Windows.Forms.Padding(3);
        this.existingEntriesTab.Size = new System.Drawing.Size(491, 380);
        this.existingEntriesTab.TabIndex = 1;
        this.existingEntriesTab.Text = StringTable.GetString(-1790073114);
        this.existingEntriesTab.UseVisualStyleBackColor = true;
        //
        //spareIdColumn
        //
        this.spareIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.spareIdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.spareIdColumn.Name = StringTable.GetString(-1790255167);
        this.spareIdColumn.ReadOnly = true;
        this.spareIdColumn.Visible = false;
        //
        //spareKeyColumn
        //
        this.spareKeyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.spareKeyColumn.HeaderText = StringTable.GetString(-1790397107);
        this.spareKeyColumn.Name = StringTable.GetString(-1790255328);
        this.spareKeyColumn.ReadOnly = true;
        this.spareKeyColumn.Visible = false;
        //
        //spareNameColumn
        //
        this.spareNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.spareNameColumn.HeaderText = StringTable.GetString(-1790408648);
        this.spareNameColumn.Name = StringTable.GetString(-1790255357);
        this.spareNameColumn.ReadOnly = true;
        //
        //spareValueColumn
        //
        this.spareValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.spareValueColumn.DefaultCellStyle = DataGridViewCellStyle1;
        this.spareValueColumn.HeaderText = StringTable.GetString(-1790375352);
        this.spareValueColumn.Name = StringTable.GetString(-1790255262);
        this.spareValueColumn.ReadOnly = true;
        this.spareValueColumn.Width = 120;
        //
        //spareIdColumn2
        //
        this.spareIdColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.spareIdColumn2.HeaderText = StringTable.GetString(-1790399220);
        this.spareIdColumn2.Name = StringTable.GetString(-1790255291);
        this.spareIdColumn2.ReadOnly = true;
        this.spareIdColumn2.Visible = false;
        //
        //spareKeyColumn2
        //
        this.spareKeyColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.spareKeyColumn2.HeaderText = StringTable.GetString(-1790397107);
        this.spareKeyColumn2.Name = StringTable.GetString(-1790255452);
        this.spareKeyColumn2.ReadOnly = true;
        this.spareKeyColumn2.Visible = false;
        //
        //spareNameColumn2
        //
        this.spareNameColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.spareNameColumn2.HeaderText = StringTable.GetString(-1790408648);
        this.spareNameColumn2.Name = StringTable.GetString(-1790255481);
        this.spareNameColumn2.ReadOnly = true;
        //
        //spareValueColumn2
        //
        this.spareValueColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.spareValueColumn2.DefaultCellStyle = DataGridViewCellStyle2;
        this.spareValueColumn2.HeaderText = StringTable.GetString(-1790375352);
        this.spareValueColumn2.Name = StringTable.GetString(-1790301131);
        this.spareValueColumn2.ReadOnly = true;
        this.spareValueColumn2.Width = 120;
        //
        //selectAllCheckBox
        //
        this.selectAllCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.selectAllCheckBox.AutoSize = true;
        this.selectAllCheckBox.Location = new System.Drawing.Point(7, 425);
        this.selectAllCheckBox.Name = StringTable.GetString(-1790262240);
        this.selectAllCheckBox.Size = new System.Drawing.Size(15, 14);
        this.selectAllCheckBox.TabIndex = 8;
        this.selectAllCheckBox.UseVisualStyleBackColor = true;
        this.selectAllCheckBox.CheckedChanged += (object e, EventArgs f) =>
            {
                if (!this._PostInitialized || this.setBusy)
                    return;
                bool isChecked = selectAllCheckBox.CheckState != CheckState.Unchecked;
                this.setBusy = true;
                foreach (DataGridViewRow row in candidateGrid.Rows)
                {
                    row.Cells[StringTable.GetString(-1790340935)].Value = isChecked;
                }
                selectAllCheckBox.CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked;
                UpdateSelectionCount();
                this.setBusy = false;
            };
        //
        //splitContainer
        //
        this.splitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.splitContainer.Location = new System.Drawing.Point(0, 0);
        this.splitContainer.Name = StringTable.GetString(-1790073299);
        //
        //splitContainer.Panel1
        //
        this.splitContainer.Panel1.Controls.Add(this.filterGroupBox);
        this.splitContainer.Panel1.Controls.Add(this.candidateGrid);
        this.splitContainer.Panel1.Controls.Add(this.selectionLabel);
        this.splitContainer.Panel1.Controls.Add(this.selectedCountLabel);
        this.splitContainer.Panel1MinSize = 410;
        //
        //splitContainer.Panel2
        //
        this.splitContainer.Panel2.Controls.Add(this.entryTabControl);
        this.splitContainer.SetPanel2MinSize(410);
        this.splitContainer.ApplySplitSize(new System.Drawing.Size(982, 420));
        this.splitContainer.SplitterDistance = 468;
        this.splitContainer.SplitterWidth = 8;
        this.splitContainer.TabIndex = 0;
        this.splitContainer.TabStop = false;
        this.splitContainer.SplitterMoved += (object e, SplitterEventArgs f) =>
            {
                entryTabControl.Refresh();
            };
        //
        //RecordPickerDialog
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(984, 466);
        this.Controls.Add(this.splitContainer);
        this.Controls.Add(this.selectAllCheckBox);
        this.Controls.Add(this.acceptButton);
        this.Controls.Add(this.cancelButton);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(900, 500);
        this.Name = StringTable.GetString(-1790073341);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790073317);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.AcceptSelection));
        this.Load += new System.EventHandler(this.FormNothing_Load);
        this.Resize += (object e, EventArgs f) =>
            {
                entryTabControl.Refresh();
            };
        this.filterGroupBox.ResumeLayout(false);
        this.filterGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.firstIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.secondIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.thirdIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.candidateGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.resultsGrid).EndInit();
        this.entryTabControl.ResumeLayout(false);
        this.newEntryTab.ResumeLayout(false);
        this.newEntryTab.PerformLayout();
        this.existingEntriesTab.ResumeLayout(false);
        this.splitContainer.Panel1.ResumeLayout(false);
        this.splitContainer.Panel2.ResumeLayout(false);
        this.splitContainer.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

/*
 * Lets the user write off a chosen set of equipment items in one pass, listing them in a grid with
 * a checkbox per row. On Load the id list is read from EquipmentService, matching records are
 * queried, and each record becomes a WriteOffRow in the rows array whose index matches its grid
 * row. Checkbox handlers keep rows[i].IsSelected, the count label and the select-all box in step,
 * using isLoaded and isUpdating to ignore events raised by the code itself. On confirmation the
 * selected rows are turned into stock operations on a background worker, and then the dialog
 * closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class EquipmentWriteOffDialog : PersistentForm
{
  /// <summary>
  /// Ids read from EquipmentService; their order sets the grid order when more than one id is
  /// given.
  /// </summary>
  private long[] selectedIds;
  private DateTime writeOffDate;
  private string commonNotes;
  internal DateTimePicker WriteOffDatePicker;
  internal new Button CancelButton;
  internal Button WriteOffButton;
  private CheckBox selectAllCheckBox;
  internal Label InfoLabel;
  internal DataGridView ItemsGrid;
  internal Label CountLabel;
  internal ValidatedTextBox2 NotesBox;
  internal Label NotesLabel;
  private CheckBox commonNotesCheckBox;
  private RadioButton useSelectedDateRadio;
  private RadioButton useReturnDateRadio;
  private CheckBox onlyReturnedCheckBox;
  private DataGridViewTextBoxColumn idColumn;
  private DataGridViewTextBoxColumn recordIdColumn;
  private DataGridViewCheckBoxColumn selectColumn;
  private DataGridViewTextBoxColumn scheduledDateColumn;
  private DataGridViewTextBoxColumn descriptionColumn;
  private DataGridViewTextBoxColumn commentColumn;
  private DataGridViewTextBoxColumn memoColumn;
  private DataGridViewTextBoxColumn costCenterColumn;
  private DataGridViewTextBoxColumn notesColumn;
  /// <summary>
  /// LoadData reads the id list from this bag when the form loads.
  /// </summary>
  public PropertyBag EquipmentService = new PropertyBag();
  private bool isLoaded = false;
  /// <summary>
  /// Kept parallel to ItemsGrid rows: index i in this array and in the grid are the same item,
  /// which the handlers rely on.
  /// </summary>
  private WriteOffRow[] rows = new WriteOffRow[0];
  /// <summary>
  /// Set while code changes checkboxes so the CheckedChanged and CellValueChanged handlers skip
  /// those changes.
  /// </summary>
  private bool isUpdating = false;
  private IContainer components = null;
  public EquipmentWriteOffDialog()
  {
    InitializeComponent();
    AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.Handler.oyv);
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
    DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
    ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(EquipmentWriteOffDialog));
    WriteOffDatePicker = new DateTimePicker();
    CancelButton = new Button();
    WriteOffButton = new Button();
    selectAllCheckBox = new CheckBox();
    InfoLabel = new Label();
    ItemsGrid = new DataGridView();
    CountLabel = new Label();
    NotesBox = new ValidatedTextBox2(components);
    NotesLabel = new Label();
    commonNotesCheckBox = new CheckBox();
    useSelectedDateRadio = new RadioButton();
    useReturnDateRadio = new RadioButton();
    onlyReturnedCheckBox = new CheckBox();
    idColumn = new DataGridViewTextBoxColumn();
    recordIdColumn = new DataGridViewTextBoxColumn();
    selectColumn = new DataGridViewCheckBoxColumn();
    scheduledDateColumn = new DataGridViewTextBoxColumn();
    descriptionColumn = new DataGridViewTextBoxColumn();
    commentColumn = new DataGridViewTextBoxColumn();
    memoColumn = new DataGridViewTextBoxColumn();
    costCenterColumn = new DataGridViewTextBoxColumn();
    notesColumn = new DataGridViewTextBoxColumn();
    ((ISupportInitialize)ItemsGrid).BeginInit();
    SuspendLayout();
    WriteOffDatePicker.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
    WriteOffDatePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 204);
    WriteOffDatePicker.CustomFormat = StringTable.GetString(-1790341502);
    WriteOffDatePicker.Format = DateTimePickerFormat.Custom;
    WriteOffDatePicker.Location = new Point(191, 310);
    WriteOffDatePicker.Name = StringTable.GetString(-1790260955);
    WriteOffDatePicker.Size = new Size(105, 21);
    WriteOffDatePicker.TabIndex = 5;
    WriteOffDatePicker.Value = new DateTime(2009, 8, 10, 0, 0, 0, 0);
    CancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
    CancelButton.DialogResult = DialogResult.Cancel;
    CancelButton.Location = new Point(706, 368);
    CancelButton.Name = StringTable.GetString(-1790274567);
    CancelButton.Size = new Size(80, 25);
    CancelButton.TabIndex = 9;
    CancelButton.Text = StringTable.GetString(-1790274611);
    WriteOffButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
    WriteOffButton.Location = new Point(620, 368);
    WriteOffButton.Name = StringTable.GetString(-1790274861);
    WriteOffButton.Size = new Size(80, 25);
    WriteOffButton.TabIndex = 8;
    WriteOffButton.Text = StringTable.GetString(-1790275037);
    WriteOffButton.Click += OnWriteOffClick;
    selectAllCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
    selectAllCheckBox.AutoSize = true;
    selectAllCheckBox.Location = new Point(9, 277);
    selectAllCheckBox.Name = StringTable.GetString(-1790262240);
    selectAllCheckBox.Size = new Size(15, 14);
    selectAllCheckBox.TabIndex = 13;
    selectAllCheckBox.UseVisualStyleBackColor = true;
    selectAllCheckBox.CheckedChanged += delegate(object sender, EventArgs args)
    {
      if (!isLoaded || isUpdating)
      {
        return;
      }
      bool isChecked = selectAllCheckBox.CheckState != CheckState.Unchecked;
      for (int i = 0; i < rows.Length; i++)
      {
        if (!onlyReturnedCheckBox.Checked || rows[i].ReturnDate.HasValue)
        {
          rows[i].IsSelected = isChecked;
          ItemsGrid.Rows[i].Cells[StringTable.GetString(-1790340935)].Value = isChecked;
        }
      }
      selectAllCheckBox.CheckState = (isChecked ? CheckState.Checked : CheckState.Unchecked);
      UpdateCountLabel();
    };
    InfoLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
    InfoLabel.ImeMode = ImeMode.NoControl;
    InfoLabel.Location = new Point(10, 9);
    InfoLabel.Name = StringTable.GetString(-1790262133);
    InfoLabel.Size = new Size(386, 16);
    InfoLabel.TabIndex = 10;
    InfoLabel.Text = StringTable.GetString(-1790179550);
    InfoLabel.TextAlign = ContentAlignment.MiddleLeft;
    ItemsGrid.AllowUserToAddRows = false;
    ItemsGrid.AllowUserToDeleteRows = false;
    ItemsGrid.AllowUserToResizeColumns = false;
    ItemsGrid.AllowUserToResizeRows = false;
    ItemsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
    ItemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    ItemsGrid.BackgroundColor = SystemColors.Window;
    ItemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
    ItemsGrid.Columns.AddRange(idColumn, recordIdColumn, selectColumn, scheduledDateColumn, descriptionColumn, commentColumn, memoColumn, costCenterColumn, notesColumn);
    ItemsGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
    ItemsGrid.Location = new Point(9, 27);
    ItemsGrid.Margin = new Padding(0);
    ItemsGrid.MultiSelect = false;
    ItemsGrid.Name = StringTable.GetString(-1790262088);
    ItemsGrid.RowHeadersVisible = false;
    ItemsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
    ItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
    ItemsGrid.Size = new Size(777, 245);
    ItemsGrid.TabIndex = 12;
    ItemsGrid.CellMouseDown += delegate(object sender, DataGridViewCellMouseEventArgs args)
    {
      if (args.RowIndex < 0)
      {
        return;
      }
      if (args.ColumnIndex == notesColumn.Index)
      {
        InputDialog2 inputDialog = new InputDialog2();
        inputDialog.Title = StringTable.GetString(-1790179347);
        inputDialog.Value = ValueConverter.ToStringOrEmpty(ItemsGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790397200)].Value);
        if (DialogResult.OK == inputDialog.ShowDialog())
        {
          if (args.RowIndex < rows.Length && args.RowIndex < ItemsGrid.RowCount)
          {
            rows[args.RowIndex].Notes = inputDialog.Value;
            ItemsGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790397200)].Value = rows[args.RowIndex].Notes;
          }
        }
      }
    };
    ItemsGrid.CellValueChanged += OnItemsGridCellValueChanged;
    ItemsGrid.CurrentCellDirtyStateChanged += delegate(object sender, EventArgs args)
    {
      if (!isLoaded || isUpdating)
      {
        return;
      }
      if (((DataGridView)sender).IsCurrentCellDirty)
      {
        ((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
      }
    };
    CountLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
    CountLabel.ImeMode = ImeMode.NoControl;
    CountLabel.Location = new Point(594, 10);
    CountLabel.Name = StringTable.GetString(-1790179583);
    CountLabel.Size = new Size(192, 16);
    CountLabel.TabIndex = 11;
    CountLabel.Text = StringTable.GetString(-1790262073);
    CountLabel.TextAlign = ContentAlignment.MiddleRight;
    NotesBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
    NotesBox.SetInitialText(null);
    NotesBox.SetForceHidden(false);
    NotesBox.Location = new Point(347, 308);
    NotesBox.MaxLength = 1000;
    NotesBox.Multiline = true;
    NotesBox.Name = StringTable.GetString(-1790274833);
    NotesBox.SetDataKey(string.Empty);
    NotesBox.ScrollBars = ScrollBars.Vertical;
    NotesBox.Size = new Size(439, 48);
    NotesBox.TabIndex = 15;
    NotesLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
    NotesLabel.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
    NotesLabel.Location = new Point(344, 291);
    NotesLabel.Name = StringTable.GetString(-1790179568);
    NotesLabel.Size = new Size(188, 16);
    NotesLabel.TabIndex = 14;
    NotesLabel.Text = StringTable.GetString(-1790365255);
    commonNotesCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
    commonNotesCheckBox.Checked = true;
    commonNotesCheckBox.CheckState = CheckState.Checked;
    commonNotesCheckBox.Location = new Point(539, 277);
    commonNotesCheckBox.Name = StringTable.GetString(-1790179479);
    commonNotesCheckBox.Size = new Size(246, 19);
    commonNotesCheckBox.TabIndex = 13;
    commonNotesCheckBox.Text = StringTable.GetString(-1790179458);
    commonNotesCheckBox.UseVisualStyleBackColor = true;
    commonNotesCheckBox.CheckedChanged += delegate(object sender, EventArgs args)
    {
      NotesLabel.Visible = commonNotesCheckBox.Checked;
      NotesBox.Visible = commonNotesCheckBox.Checked;
      ItemsGrid.Columns[StringTable.GetString(-1790397200)].Visible = !commonNotesCheckBox.Checked;
      if (!commonNotesCheckBox.Checked)
      {
        for (int i = 0; i < rows.Length; i++)
        {
          rows[i].Notes = NotesBox.Text;
          ItemsGrid.Rows[i].Cells[StringTable.GetString(-1790397200)].Value = rows[i].Notes;
        }
      }
    };
    useSelectedDateRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
    useSelectedDateRadio.Checked = true;
    useSelectedDateRadio.Location = new Point(9, 309);
    useSelectedDateRadio.Name = StringTable.GetString(-1790179701);
    useSelectedDateRadio.Size = new Size(182, 22);
    useSelectedDateRadio.TabIndex = 16;
    useSelectedDateRadio.TabStop = true;
    useSelectedDateRadio.Text = StringTable.GetString(-1790179682);
    useSelectedDateRadio.UseVisualStyleBackColor = true;
    useReturnDateRadio.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
    useReturnDateRadio.Location = new Point(9, 332);
    useReturnDateRadio.Name = StringTable.GetString(-1790179625);
    useReturnDateRadio.Size = new Size(277, 22);
    useReturnDateRadio.TabIndex = 16;
    useReturnDateRadio.Text = StringTable.GetString(-1790179792);
    useReturnDateRadio.UseVisualStyleBackColor = true;
    onlyReturnedCheckBox.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
    onlyReturnedCheckBox.AutoSize = true;
    onlyReturnedCheckBox.Checked = true;
    onlyReturnedCheckBox.CheckState = CheckState.Checked;
    onlyReturnedCheckBox.Location = new Point(9, 372);
    onlyReturnedCheckBox.Name = StringTable.GetString(-1790179773);
    onlyReturnedCheckBox.Size = new Size(329, 19);
    onlyReturnedCheckBox.TabIndex = 13;
    onlyReturnedCheckBox.Text = StringTable.GetString(-1790179752);
    onlyReturnedCheckBox.UseVisualStyleBackColor = true;
    onlyReturnedCheckBox.CheckedChanged += OnOnlyReturnedCheckedChanged;
    idColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
    idColumn.HeaderText = StringTable.GetString(-1790379954);
    idColumn.Name = StringTable.GetString(-1790379954);
    idColumn.ReadOnly = true;
    idColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
    idColumn.Visible = false;
    idColumn.Width = 58;
    recordIdColumn.HeaderText = StringTable.GetString(-1790383160);
    recordIdColumn.Name = StringTable.GetString(-1790383160);
    recordIdColumn.Visible = false;
    selectColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
    selectColumn.HeaderText = string.Empty;
    selectColumn.Name = StringTable.GetString(-1790340935);
    selectColumn.Resizable = DataGridViewTriState.False;
    selectColumn.Width = 25;
    scheduledDateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
    dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
    scheduledDateColumn.DefaultCellStyle = dataGridViewCellStyle;
    scheduledDateColumn.HeaderText = StringTable.GetString(-1790180927);
    scheduledDateColumn.Name = StringTable.GetString(-1790379590);
    scheduledDateColumn.Resizable = DataGridViewTriState.True;
    descriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
    descriptionColumn.HeaderText = StringTable.GetString(-1790265930);
    descriptionColumn.Name = StringTable.GetString(-1790250234);
    descriptionColumn.ReadOnly = true;
    commentColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
    commentColumn.HeaderText = StringTable.GetString(-1790408517);
    commentColumn.Name = StringTable.GetString(-1790351144);
    commentColumn.ReadOnly = true;
    commentColumn.Resizable = DataGridViewTriState.False;
    commentColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
    commentColumn.Width = 102;
    memoColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
    memoColumn.HeaderText = StringTable.GetString(-1790408402);
    memoColumn.Name = StringTable.GetString(-1790351258);
    memoColumn.ReadOnly = true;
    memoColumn.Resizable = DataGridViewTriState.False;
    memoColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
    memoColumn.Width = 118;
    costCenterColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
    costCenterColumn.HeaderText = StringTable.GetString(-1790353079);
    costCenterColumn.Name = StringTable.GetString(-1790426014);
    costCenterColumn.Visible = false;
    costCenterColumn.Width = 80;
    notesColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
    notesColumn.HeaderText = StringTable.GetString(-1790365255);
    notesColumn.Name = StringTable.GetString(-1790397200);
    notesColumn.Visible = false;
    notesColumn.Width = 200;
    AutoScaleDimensions = new SizeF(7f, 15f);
    AutoScaleMode = AutoScaleMode.Font;
    base.CancelButton = CancelButton;
    ClientSize = new Size(798, 405);
    Controls.Add(useReturnDateRadio);
    Controls.Add(useSelectedDateRadio);
    Controls.Add(NotesBox);
    Controls.Add(NotesLabel);
    Controls.Add(onlyReturnedCheckBox);
    Controls.Add(commonNotesCheckBox);
    Controls.Add(selectAllCheckBox);
    Controls.Add(InfoLabel);
    Controls.Add(ItemsGrid);
    Controls.Add(CountLabel);
    Controls.Add(WriteOffDatePicker);
    Controls.Add(CancelButton);
    Controls.Add(WriteOffButton);
    Font = new Font(StringTable.GetString(-1790406819), 9f);
    Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
    MaximizeBox = false;
    MinimizeBox = false;
    MinimumSize = new Size(814, 444);
    Name = StringTable.GetString(-1790181086);
    ShowInTaskbar = false;
    Text = StringTable.GetString(-1790257026);
    AddShortcutPressed(new ShortcutPressedHandler(OnWriteOffClick));
    Load += delegate(object sender, EventArgs args)
    {
      Location = ControlHelpers.GetFormPosition(this, MousePosition);
      InitializeControls();
      LoadData();
    };
    ((ISupportInitialize)ItemsGrid).EndInit();
    ResumeLayout(false);
    PerformLayout();
  }
  private void InitializeControls()
  {
    WriteOffDatePicker.Value = DateTime.Today;
    // The same check is repeated in UpdateCountLabel and OnWriteOffClick, so the button stays
    // disabled whatever the selection.
    if (!MovementReports.IsOpen(-5L))
    {
      WriteOffButton.Enabled = false;
    }
  }
  private void LoadData()
  {
    selectedIds = ValueConverter.ToInt64Array(EquipmentService.Get(StringTable.GetString(-1790272222)));
    // Rows must exist before the filter runs, and isLoaded is set only afterwards so the grid
    // changes made while filling do not reach the handlers.
    LoadRows();
    ApplyReturnedFilter();
    isLoaded = true;
    UpdateCountLabel();
  }
  private void LoadRows()
  {
    ItemsGrid.RowCount = 0;
    if (selectedIds.Length == 0)
    {
      return;
    }
    string cmdText;
    if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.Access)
    {
      // Only the query prefix depends on the provider; the ids are joined into the same list in
      // both branches.
      cmdText = StringTable.GetString(-1790166987) + StringUtils.JoinElements<long>(selectedIds, StringTable.GetString(-1790384057), 0L, 0L) + StringTable.GetString(-1790397752);
    }
    else
    {
      cmdText = StringTable.GetString(-1790166306) + StringUtils.JoinElements<long>(selectedIds, StringTable.GetString(-1790384057), 0L, 0L) + StringTable.GetString(-1790397752);
    }
    System.Data.Common.DbCommand dbCommand = ExtControls.DBIO.CreateCommand(cmdText, ref ExtControls.DBIO.MainConnection, true);
    System.Data.Common.DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
    rows = new WriteOffRow[0];
    WriteOffRow row;
    while (dbDataReader.Read())
    {
      ref WriteOffRow[] target = ref rows;
      row = default(WriteOffRow);
      row.EquipmentId = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790399220)], 0);
      row.RecordId = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790383160)], 0);
      row.LocationId = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790399010)], 0);
      // Every loaded row starts selected; ApplyReturnedFilter may clear this afterwards.
      row.IsSelected = true;
      row.ScheduledDate = ValueConverter.ToNullableDateTime(dbDataReader[StringTable.GetString(-1790379590)]);
      row.ReturnDate = ValueConverter.ToNullableDateTime(dbDataReader[StringTable.GetString(-1790180151)]);
      row.ModelId = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790426043)], 0);
      row.Description = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790408242)]);
      row.CostCenterId = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790426014)], 0);
      row.Comment = string.Empty;
      row.Memo = string.Empty;
      ArrayUtils.Append(ref target, row, false);
    }
    dbDataReader.Close();
    // Moves each record to the position its EquipmentId has in selectedIds. Example: selectedIds
    // {7, 3} with the reader returning 3 then 7 puts the data for 7 in rows[0] and for 3 in
    // rows[1].
    if (selectedIds.Length > 1)
    {
      WriteOffRow[] array = (WriteOffRow[])rows.Clone();
      for (int i = 0; i < array.Length; i++)
      {
        int index = IndexOfId(array[i].EquipmentId);
        if (index >= 0)
        {
          rows[index].EquipmentId = array[i].EquipmentId;
          rows[index].RecordId = array[i].RecordId;
          rows[index].LocationId = array[i].LocationId;
          rows[index].IsSelected = array[i].IsSelected;
          rows[index].ScheduledDate = array[i].ScheduledDate;
          rows[index].ReturnDate = array[i].ReturnDate;
          rows[index].ModelId = array[i].ModelId;
          rows[index].Description = array[i].Description;
          rows[index].CostCenterId = array[i].CostCenterId;
        }
      }
    }
    bool hasComment = false;
    bool hasMemo = false;
    // Every row gets a grid row; the date cell stays empty when there is no scheduled date.
    for (int j = 0; j < rows.Length; j++)
    {
      if (rows[j].ScheduledDate.HasValue)
      {
        ItemsGrid.Rows.Add(rows[j].EquipmentId, rows[j].RecordId, true, rows[j].ScheduledDate.Value.ToString(StringTable.GetString(-1790341502)), rows[j].Description, string.Empty, string.Empty, rows[j].CostCenterId, string.Empty);
        if (rows[j].Comment != string.Empty)
        {
          hasComment = true;
        }
        if (rows[j].Memo != string.Empty)
        {
          hasMemo = true;
        }
      }
      else
      {
        ItemsGrid.Rows.Add(rows[j].EquipmentId, rows[j].RecordId, true, string.Empty, rows[j].Description, string.Empty, string.Empty, rows[j].CostCenterId, string.Empty);
      }
    }
    ItemsGrid.Columns[StringTable.GetString(-1790351144)].Visible = hasComment;
    ItemsGrid.Columns[StringTable.GetString(-1790351258)].Visible = hasMemo;
  }
  /// <summary>
  /// Linear search returning the first matching position in selectedIds, or -1 when the id is
  /// absent.
  /// </summary>
  private int IndexOfId(int id)
  {
    for (int i = 0; i < selectedIds.Length; i++)
    {
      if (selectedIds[i] == id)
      {
        return i;
      }
    }
    return -1;
  }
  private void OnWriteOffClick(object sender, EventArgs e)
  {
    if (!MovementReports.IsOpen(-5L) || !WriteOffButton.Enabled)
    {
      return;
    }
    // Each row in rows is checked, and the first one scheduled after the picked date stops the
    // write-off with an error.
    for (int i = 0; i < rows.Length; i++)
    {
      DateTime? scheduledDate = rows[i].ScheduledDate;
      DateTime value = WriteOffDatePicker.Value;
      if (scheduledDate.HasValue && scheduledDate.GetValueOrDefault() > value)
      {
        HighlightRowError(ItemsGrid.Rows[i], StringTable.GetString(-1790180138) + rows[i].ScheduledDate.Value.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790398770));
        return;
      }
    }
    // Copied into fields before the worker starts, since ProcessWriteOff reads these instead of
    // the picker and text box.
    writeOffDate = WriteOffDatePicker.Value;
    commonNotes = NotesBox.Text;
    new ProgressDialog3
    {
      WorkAction = ProcessWriteOff
    }.ShowDialog();
    // Runs after the progress dialog returns, so the dialog closes with OK once processing ends.
    DialogResult = DialogResult.OK;
    Close();
  }
  /// <summary>
  /// The total of selected rows is counted first so progress can be a percentage. For row number
  /// processed out of selectedCount, it reports processed*100/selectedCount and then adds 30, 60
  /// and 80 before the division; with 1 of 4 done that gives 25, 32, 40 and 45.
  /// </summary>
  public void ProcessWriteOff(BackgroundWorker worker)
  {
    int selectedCount = 0;
    int processed = 0;
    for (int i = 0; i < rows.Length; i++)
    {
      if (rows[i].IsSelected)
      {
        selectedCount++;
      }
    }
    for (int j = 0; j < rows.Length; j++)
    {
      if (!rows[j].IsSelected)
      {
        continue;
      }
      // selectedCount is at least one here, because this line runs only for a selected row.
      worker.ReportProgress(processed * 100 / selectedCount);
      StockOperation operation = new StockOperation();
      operation.Id = StockOperation.CountOpen();
      operation.FromObjectId = rows[j].ModelId;
      operation.ToObjectId = 0L;
      operation.SourceId = RecordEntry5.GetAmount(Invoice.LoadCurrency(rows[j].ModelId));
      operation.RepairId = rows[j].RecordId;
      // Operations not tied to a record get ExternalId 0; others reuse their own Id.
      operation.ExternalId = ((rows[j].RecordId == 0) ? 0 : operation.Id);
      operation.Pieces = rows[j].CostCenterId;
      operation.Comment = (commonNotesCheckBox.Checked ? commonNotes : rows[j].Notes);
      operation.Type = OperationType.EquipmentToWriteOff;
      operation.EmployeeId = rows[j].LocationId;
      // With the return-date option, a row without a return date falls back to today.
      operation.Date = (useSelectedDateRadio.Checked ? writeOffDate : (rows[j].ReturnDate ?? DateTime.Today));
      operation.TryCreate();
      worker.ReportProgress((processed * 100 + 30) / selectedCount);
      // Links the equipment item to the operation just created before the ledger is processed.
      MovementReports.SetMovementSource(rows[j].EquipmentId, operation.Id);
      worker.ReportProgress((processed * 100 + 60) / selectedCount);
      // Rows with a record are processed by that record id; the others by their LocationId.
      if (rows[j].RecordId != 0)
      {
        Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, rows[j].RecordId);
      }
      else
      {
        Ledger.ProcessRows(ref ExtControls.DBIO.MainConnection, rows[j].LocationId);
      }
      worker.ReportProgress((processed * 100 + 80) / selectedCount);
      processed++;
    }
  }
  /// <summary>
  /// Tints the row with the error colour while the message is shown, then restores the default
  /// window and selection colours once ShowError returns.
  /// </summary>
  private void HighlightRowError(DataGridViewRow row, string message)
  {
    row.DefaultCellStyle.BackColor = Palette.ErrorTint;
    row.DefaultCellStyle.SelectionBackColor = Palette.ErrorTint;
    row.DefaultCellStyle.SelectionForeColor = Color.Black;
    MessageService.ShowError(message);
    row.DefaultCellStyle.BackColor = SystemColors.Window;
    row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
    row.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
  }
  private void UpdateCountLabel()
  {
    int selectedCount = 0;
    for (int i = 0; i < rows.Length; i++)
    {
      if (rows[i].IsSelected)
      {
        selectedCount++;
      }
    }
    // The guard stops the select-all handler from reacting to the state set below. All selected
    // gives Checked, some gives Indeterminate, none gives Unchecked.
    isUpdating = true;
    if (selectedCount == 0)
    {
      CountLabel.Text = StringTable.GetString(-1790261960) + rows.Length;
      selectAllCheckBox.CheckState = CheckState.Unchecked;
    }
    else
    {
      CountLabel.Text = StringTable.GetString(-1790261997) + selectedCount + StringTable.GetString(-1790399168) + rows.Length;
      selectAllCheckBox.CheckState = ((selectedCount == rows.Length) ? CheckState.Checked : CheckState.Indeterminate);
    }
    isUpdating = false;
    WriteOffButton.Enabled = MovementReports.IsOpen(-5L) && selectedCount > 0;
  }
  /// <summary>
  /// When only returned items are allowed, rows with no ReturnDate are greyed, made read-only and
  /// deselected; unchecking the option restores normal colours and editing but leaves them
  /// unselected.
  /// </summary>
  private void ApplyReturnedFilter()
  {
    isUpdating = true;
    for (int i = 0; i < rows.Length; i++)
    {
      if (!rows[i].ReturnDate.HasValue)
      {
        ItemsGrid.Rows[i].DefaultCellStyle.BackColor = ((!onlyReturnedCheckBox.Checked) ? SystemColors.Window : SystemColors.Control);
        ItemsGrid.Rows[i].DefaultCellStyle.ForeColor = ((!onlyReturnedCheckBox.Checked) ? SystemColors.ControlText : SystemColors.ControlDarkDark);
        ItemsGrid.Rows[i].ReadOnly = onlyReturnedCheckBox.Checked;
        if (onlyReturnedCheckBox.Checked)
        {
          ItemsGrid.Rows[i].Cells[StringTable.GetString(-1790340935)].Value = false;
          rows[i].IsSelected = false;
        }
      }
    }
    isUpdating = false;
  }
  private void OnItemsGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
  {
    // Only the select column matters; other columns and changes made during loading or by code are
    // ignored.
    if (!isLoaded || isUpdating || ItemsGrid.Columns[e.ColumnIndex].Name != StringTable.GetString(-1790340935))
    {
      return;
    }
    if (e.RowIndex >= 0)
    {
      // The cell value is a committed bool because CurrentCellDirtyStateChanged commits checkbox
      // edits at once.
      rows[e.RowIndex].IsSelected = (bool)ItemsGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790340935)].Value;
    }
    UpdateCountLabel();
  }
  private void OnOnlyReturnedCheckedChanged(object sender, EventArgs e)
  {
    // Filtering first may clear selections, so the count and select-all state are updated after
    // it.
    ApplyReturnedFilter();
    UpdateCountLabel();
  }
  /// <summary>
  /// A struct, so fields are changed in place through rows[i]; copying an element out and changing
  /// it would leave the array untouched.
  /// </summary>
  private struct WriteOffRow
  {
    public int EquipmentId;
    public int RecordId;
    public int LocationId;
    public int ModelId;
    public DateTime? ScheduledDate;
    public DateTime? ReturnDate;
    public bool IsSelected;
    public string Description;
    public string Comment;
    public string Memo;
    public int CostCenterId;
    public string Notes;
  }
}

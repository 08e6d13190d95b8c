/*
 * A dialog that lists records in a checkable grid and, on apply, creates a new record for each
 * checked row, optionally also saving an assignment entry built from the item, department, room
 * and date chosen in the lower group. The Load handler positions the form, then calls
 * InitializeControls to bind the pickers, then LoadGrid to fill the grid. The controlsReady and
 * gridReady flags make event handlers do nothing while controls are still being set up. The
 * updatingChecks flag stops the select-all box and the check-cell events from triggering each
 * other. Closing returns OK once any apply has changed data.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed class ItemAssignmentForm : PersistentForm
{
 internal System.Windows.Forms.Button ApplyButton;
 internal System.Windows.Forms.Button CloseButton;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn1;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn2;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn3;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn4;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn5;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn6;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn7;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn8;
 internal System.Windows.Forms.Label SelectionSummaryLabel;
 internal System.Windows.Forms.DataGridView ItemsGrid;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn9;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn10;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn11;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn12;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn13;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn14;
 private System.Windows.Forms.DataGridViewTextBoxColumn SpareColumn15;
 private ValidatedTextBox2 GridSearchBox;
 private System.Windows.Forms.CheckBox SelectAllCheckBox;
 private System.Windows.Forms.DataGridViewCheckBoxColumn CheckColumn;
 private System.Windows.Forms.DataGridViewTextBoxColumn IdColumn;
 private System.Windows.Forms.DataGridViewTextBoxColumn RefIdColumn;
 private System.Windows.Forms.DataGridViewTextBoxColumn NumberColumn;
 private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
 private System.Windows.Forms.GroupBox AssignmentGroupBox;
 internal System.Windows.Forms.Label RoomCaptionLabel;
 internal System.Windows.Forms.Button RoomAddButton;
 internal System.Windows.Forms.Label ItemHintLabel;
 internal System.Windows.Forms.Label DepartmentCaptionLabel;
 internal System.Windows.Forms.Label DepartmentHintLabel;
 internal System.Windows.Forms.CheckBox DepartmentSearchCheckBox;
 internal System.Windows.Forms.Label ItemCaptionLabel;
 internal System.Windows.Forms.Label RoomHintLabel;
 internal System.Windows.Forms.CheckBox DepartmentFilterCheckBox;
 private ValidatedTextBox2 RoomSearchBox;
 internal System.Windows.Forms.PictureBox ItemIcon;
 internal LookupComboBox ItemPicker;
 private ValidatedTextBox2 DepartmentSearchBox;
 internal System.Windows.Forms.PictureBox DepartmentIcon;
 internal System.Windows.Forms.CheckBox ItemSubtreeCheckBox;
 private ValidatedTextBox2 ItemSearchBox;
 internal System.Windows.Forms.PictureBox RoomIcon;
 internal SelectionComboBox RoomCombo;
 internal System.Windows.Forms.Button ItemAddButton;
 internal SelectionComboBox DepartmentCombo;
 internal System.Windows.Forms.Button DepartmentAddButton;
 internal System.Windows.Forms.PictureBox SelectionIcon;
 private System.Windows.Forms.GroupBox SelectionGroupBox;
 private System.Windows.Forms.CheckBox AssignCheckBox;
 internal NullableDatePicker DateFilterPicker;
 internal System.Windows.Forms.PictureBox DateIcon;
 internal System.Windows.Forms.Label DateHintLabel;
 /// <summary>
 /// LoadGrid reads an id from here and pre-checks the matching grid row. A missing or non-positive
 /// value pre-checks nothing.
 /// </summary>
 public PropertyBag Settings = new PropertyBag();
 /// <summary>
 /// Set last in InitializeControls. Until then the filter handlers return at once, so events raised
 /// while the pickers are bound cause no reloads.
 /// </summary>
 private bool controlsReady = false;
 /// <summary>
 /// Set last in LoadGrid. It gates the check handlers and the automatic opening of the room list.
 /// </summary>
 private bool gridReady = false;
 /// <summary>
 /// Set by apply for each processed row. It chooses the Close button's dialog result and whether
 /// apply reloads the grid.
 /// </summary>
 private bool changesMade = false;
 /// <summary>
 /// Re-entrancy guard shared by the select-all handler, the cell-value handler and the dirty-state
 /// commit.
 /// </summary>
 private bool updatingChecks = false;
 /// <summary>
 /// When true, room filter changes still reload the room list but never drop it open.
 /// </summary>
 private bool suppressDropDown = false;
 /// <summary>
 /// Passed by reference to the department editor, which can replace it.
 /// </summary>
 public AssignmentItem[] DepartmentList = new AssignmentItem[0];
 private System.ComponentModel.IContainer components = null;
 public ItemAssignmentForm()
 {
  InitializeComponent();
  AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
 }
 /// <summary>
 /// Runs from Load before LoadGrid. The date, the item table filter and the combo bindings are set
 /// here, and controlsReady is set last, so the change events these steps raise do not reload
 /// anything. Setting AssignCheckBox fires its handler, which enables the assignment group.
 /// </summary>
 private void InitializeControls()
 {
  DateTime today = DateTime.Today;
  DateFilterPicker.SetValue(new DateTime?(today));
  ItemPicker.TableName = FilterBuilder.ApplyFilter(ItemPicker.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
  ItemPicker.Reload(ref ExtControls.DBIO.MainConnection);
  DepartmentCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790140492), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
  RoomCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790140465), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790373572), StringTable.GetString(-1790399220));
  AssignCheckBox.Checked = true;
  controlsReady = true;
 }
 /// <summary>
 /// The pre-check must follow ReloadGrid, because ReloadGrid clears every check. The summary is
 /// refreshed by hand because CellValueChanged ignores changes made before gridReady is set.
 /// </summary>
 private void LoadGrid()
 {
  ReloadGrid();
  long initialId = ValueConverter.ToInt64(Settings.Get(StringTable.GetString(-1790397433)), 0L);
  if ((initialId > 0))
  {
   foreach (DataGridViewRow row in ItemsGrid.Rows)
   {
    if ((ValueConverter.ToInt64((row.Cells[StringTable.GetString(-1790140743)].Value), 0L) == initialId))
    {
     (row.Cells[StringTable.GetString(-1790340935)].Value) = ((object) true);
     (row.Selected) = true;
     break;

    }

   }

  }

  UpdateSelectionSummary();
  gridReady = true;
 }
 /// <summary>
 /// Selects the first row whose cell parses to id. Cells that do not parse count as 0, so an id of
 /// 0 matches them.
 /// </summary>
 private void SelectRowById(DataGridView grid, long id, string columnName)
 {
  foreach (DataGridViewRow row in grid.Rows)
  {
   if ((id == ValueConverter.ToInt64((row.Cells[columnName].Value), 0L)))
   {
    (row.Selected) = true;
    break;

   }

  }

 }
 /// <summary>
 /// Remembers the selected row's id, rebuilds the query from the search box, refills the grid with
 /// every row unchecked, then reselects the remembered row if it is still present.
 /// </summary>
 private void ReloadGrid()
 {
  // -1 means nothing was selected. A selected row whose id does not parse yields 0 and is still
  // looked up again.
  long selectedId = - 1L;
  if (((ItemsGrid.SelectedRows.Count) > 0))
  {
   selectedId = ValueConverter.ToInt64((ItemsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790140743)].Value), 0L);
  }

  string filter = string.Empty;
  if (((GridSearchBox.Text.Length) > 0))
  {
   filter = TemplateText.BuildLinkGrid((GridSearchBox.Text), StringTable.GetString(-1790140797), StringTable.GetString(-1790397364), 0L);
  }

  string firstQuery = StringTable.GetString(-1790140713) + (((filter != string.Empty)) ? string.Concat(StringTable.GetString(-1790397364), filter) : string.Empty) + StringTable.GetString(-1790142406);
  string secondQuery = StringTable.GetString(-1790142380) + (((filter != string.Empty)) ? string.Concat(StringTable.GetString(-1790397364), filter) : string.Empty) + StringTable.GetString(-1790142406);
  string thirdQuery = StringTable.GetString(-1790122532) + (((filter != string.Empty)) ? string.Concat(StringTable.GetString(-1790397364), filter) : string.Empty) + StringTable.GetString(-1790142406);
  // Picks whichever of the three query texts matches the current database provider.
  string query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, firstQuery, secondQuery, thirdQuery);
  DbCommand command = ExtControls.DBIO.CreateCommand(query, ref ExtControls.DBIO.MainConnection, true);
  DbDataReader reader = DatabaseHelper.ExecuteReader(command);
  // Clearing the rows discards all checks made before the reload.
  ItemsGrid.RowCount = 0;
  while (reader.Read())
  {
   long id = ValueConverter.ToInt64((reader[StringTable.GetString(-1790399220)]), 0L);
   long refId = ValueConverter.ToInt64((reader[StringTable.GetString(-1790399010)]), 0L);
   string number = ValueConverter.ToStringOrEmpty((reader[StringTable.GetString(-1790322779)]));
   string name = StringUtils.StripQuotes((ValueConverter.ToStringOrEmpty((reader[StringTable.GetString(-1790259905)]))));
   // Values are given in column order: check, id, ref id, number, name.
   ItemsGrid.Rows.Add(false, id, refId, number, name);
  }
  // The reader is closed before the connection is used again.
  reader.Close();
  UpdateSelectionSummary();
  if ((selectedId >= 0L))
  {
   foreach (DataGridViewRow row in ItemsGrid.Rows)
   {
    if ((ValueConverter.ToInt64((row.Cells[StringTable.GetString(-1790140743)].Value), 0L) == selectedId))
    {
     (row.Selected) = true;
     break;

    }

   }

  }

 }
 private void GridSearchBox_TextChanged(object sender, EventArgs e) { ReloadGrid(); }
 /// <summary>
 /// An Indeterminate state counts as checked. The state is then set explicitly, so Indeterminate
 /// becomes Checked. The guard keeps the cell-value handler from recounting once per row.
 /// </summary>
 private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
 {
  if (!(gridReady) || (updatingChecks))
  {
   return;
  }

  bool check = (SelectAllCheckBox.CheckState != CheckState.Unchecked);
  updatingChecks = true;
  foreach (DataGridViewRow row in ItemsGrid.Rows)
  {
   (row.Cells[StringTable.GetString(-1790340935)].Value) = ((object) check);
  }

  CheckState state = (check ? CheckState.Checked : CheckState.Unchecked);
  (SelectAllCheckBox.CheckState) = state;
  UpdateSelectionSummary();
  updatingChecks = false;
 }
 /// <summary>
 /// Counts the check cells, each of which must hold a bool, and sets the label, the tri-state box
 /// and Apply. For example, 3 of 10 checked gives Indeterminate, 10 of 10 gives Checked, and 0
 /// gives Unchecked with Apply disabled.
 /// </summary>
 private void UpdateSelectionSummary()
 {
  long checkedCount = 0L;
  foreach (DataGridViewRow row in ItemsGrid.Rows)
  {
   if (((bool) ((row.Cells[StringTable.GetString(-1790340935)].Value))))
   {
    checkedCount++;
   }

  }

  if ((checkedCount == 0L))
  {
   (SelectionSummaryLabel.Text) = string.Concat(StringTable.GetString(-1790261960), ("" + ItemsGrid.RowCount));
   CheckState state = CheckState.Unchecked;
   (SelectAllCheckBox.CheckState) = state;
  }
  else
  {
   (SelectionSummaryLabel.Text) = string.Concat(StringTable.GetString(-1790261997), ("" + checkedCount), StringTable.GetString(-1790399168), ("" + ItemsGrid.RowCount));
   CheckState state = ((checkedCount == ItemsGrid.RowCount) ? CheckState.Checked : CheckState.Indeterminate);
   (SelectAllCheckBox.CheckState) = state;
  }

  (ApplyButton.Enabled) = (checkedCount > 0L);
 }
 /// <summary>
 /// Only edits to the check column matter. The guard stops the select-all state change made by
 /// UpdateSelectionSummary from re-running SelectAllCheckBox_CheckedChanged, which would otherwise
 /// check or clear every row.
 /// </summary>
 private void ItemsGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
 {
  if (!(gridReady) || (updatingChecks))
  {
   return;
  }

  updatingChecks = true;
  if (((ItemsGrid.Columns[e.ColumnIndex].Name) == StringTable.GetString(-1790340935)))
  {
   UpdateSelectionSummary();
  }

  updatingChecks = false;
 }
 /// <summary>
 /// Rebuilds the room filter from the chosen date, which is used twice in a condition, and from the
 /// room search text. When the department filter is on and a department is chosen, its key is
 /// appended as well. The picker must hold a date here. Parts are joined with the same separator
 /// used elsewhere.
 /// </summary>
 private void ReloadRooms()
 {
  string filter = StringTable.GetString(-1790216290) + TemplateText.FormatDateOnly(DateFilterPicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790216238) + TemplateText.FormatDateOnly(DateFilterPicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752);
  filter = StringUtils.JoinWithSeparator(filter, TemplateText.BuildLinkGrid((RoomSearchBox.Text), StringTable.GetString(-1790122324), StringTable.GetString(-1790397364), 0L), StringTable.GetString(-1790397364));
  if (DepartmentFilterCheckBox.Checked && DepartmentCombo.GetSelectedKey() != 0L)
  {
   filter = StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790122266) + DepartmentCombo.GetSelectedKey().ToString(), StringTable.GetString(-1790397364));
  }

  RoomCombo.Reload(filter);
 }
 /// <summary>
 /// Unlike RoomFilter_Changed, this handler is not gated by controlsReady. The list opens
 /// automatically only after the grid is loaded and only if it has entries.
 /// </summary>
 private void RoomSearchBox_TextChanged(object sender, EventArgs e)
 {
  ReloadRooms();
  if ((((RoomCombo.Items.Count) > 0) && (gridReady) && (!(suppressDropDown))))
  {
   (RoomCombo.DroppedDown) = true;
  }

 }
 /// <summary>
 /// Raised by the department-filter checkbox and by department selection changes, so the room list
 /// follows the chosen department.
 /// </summary>
 private void RoomFilter_Changed(object sender, EventArgs e)
 {
  if (!(controlsReady))
  {
   return;
  }

  ReloadRooms();
  if ((((RoomCombo.Items.Count) > 0) && (gridReady) && (!(suppressDropDown))))
  {
   (RoomCombo.DroppedDown) = true;
  }

 }
 /// <summary>
 /// Closes the department drop-down before reloading it. The cursor is reset only when a search box
 /// raised the event and some departments were found.
 /// </summary>
 private void DepartmentFilter_Changed(object sender, EventArgs e)
 {
  if (!(controlsReady))
  {
   return;
  }

  string filter = string.Empty;
  if (((DepartmentSearchBox.Text.Length) > 0))
  {
   filter = TemplateText.BuildLinkGrid((DepartmentSearchBox.Text), StringTable.GetString(-1790413080), StringTable.GetString(-1790397364), 0L);
  }

  if (DepartmentSearchCheckBox.Checked)
  {
   string condition = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
   filter = StringUtils.JoinWithSeparator(filter, condition, StringTable.GetString(-1790397364));
  }

  DepartmentCombo.DroppedDown = false;
  DepartmentCombo.LoadItems(filter, true, StringTable.GetString(-1790399734));
  if (((DepartmentCombo.Items.Count) > 0) && (sender is ValidatedTextBox2))
  {
   (((ValidatedTextBox2) (sender)).Cursor) = Cursors.Default;
  }

 }
 /// <summary>
 /// Rebuilds the item picker filter from the search text, adding a provider-specific condition
 /// while the subtree box is checked.
 /// </summary>
 private void ItemFilter_Changed(object sender, EventArgs e)
 {
  if (!(controlsReady))
  {
   return;
  }

  string filter = string.Empty;
  if (((ItemSearchBox.Text.Length) > 0))
  {
   filter = TemplateText.BuildLinkGrid((ItemSearchBox.Text), StringTable.GetString(-1790122394), StringTable.GetString(-1790397364), 0L);
  }

  if (ItemSubtreeCheckBox.Checked)
  {
   string condition = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122375), StringTable.GetString(-1790123602), StringTable.GetString(-1790123564));
   filter = StringUtils.JoinWithSeparator(filter, condition, StringTable.GetString(-1790397364));
  }

  ItemPicker.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, filter);
 }
 /// <summary>
 /// Opens the entity editor and passes RoomCombo by reference so the editor can update it.
 /// </summary>
 private void RoomAddButton_Click(object sender, EventArgs e) { EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref RoomCombo); }
 protected override void Dispose(bool disposing)
 {
  if (((disposing) && ((components) != null)))
  {
   components.Dispose();
  }

  base.Dispose(disposing);
 }
 /// <summary>
 /// Builds and wires the controls. The dirty-state handler commits check edits at once so
 /// CellValueChanged fires on each click. Apply first requires an enabled, valid item picker when
 /// assigning. Then, for each checked row, it loads the row's contact and saves a new invoice with
 /// the next id, quantity from Points and status 1. The address characters that are in the allowed
 /// set are kept; exactly twelve become six two-character groups joined by the configured separator
 /// and are cased by setting, while any other count leaves the field empty. The invoice id is
 /// written back to the contact. When assigning, an entry with the same date, item, department and
 /// room is saved and the balance is reloaded.
 /// </summary>
 private void InitializeComponent()
 {
  components = new Container();
  DataGridViewCellStyle centeredStyle1 = new DataGridViewCellStyle();
  DataGridViewCellStyle centeredStyle2 = new DataGridViewCellStyle();
  System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemAssignmentForm));
  ApplyButton = new System.Windows.Forms.Button();
  CloseButton = new System.Windows.Forms.Button();
  SelectionSummaryLabel = new System.Windows.Forms.Label();
  ItemsGrid = new System.Windows.Forms.DataGridView();
  CheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
  IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
  RefIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
  NumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
  NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  SpareColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
  GridSearchBox = new ValidatedTextBox2(components);
  SelectAllCheckBox = new System.Windows.Forms.CheckBox();
  AssignmentGroupBox = new System.Windows.Forms.GroupBox();
  DateHintLabel = new System.Windows.Forms.Label();
  RoomCaptionLabel = new System.Windows.Forms.Label();
  RoomAddButton = new System.Windows.Forms.Button();
  ItemHintLabel = new System.Windows.Forms.Label();
  DateIcon = new System.Windows.Forms.PictureBox();
  DepartmentCaptionLabel = new System.Windows.Forms.Label();
  DepartmentHintLabel = new System.Windows.Forms.Label();
  DepartmentSearchCheckBox = new System.Windows.Forms.CheckBox();
  DateFilterPicker = new NullableDatePicker(components);
  ItemCaptionLabel = new System.Windows.Forms.Label();
  RoomHintLabel = new System.Windows.Forms.Label();
  DepartmentFilterCheckBox = new System.Windows.Forms.CheckBox();
  RoomSearchBox = new ValidatedTextBox2(components);
  ItemIcon = new System.Windows.Forms.PictureBox();
  ItemPicker = new LookupComboBox();
  DepartmentSearchBox = new ValidatedTextBox2(components);
  DepartmentIcon = new System.Windows.Forms.PictureBox();
  ItemSubtreeCheckBox = new System.Windows.Forms.CheckBox();
  ItemSearchBox = new ValidatedTextBox2(components);
  RoomIcon = new System.Windows.Forms.PictureBox();
  RoomCombo = new SelectionComboBox(components);
  ItemAddButton = new System.Windows.Forms.Button();
  DepartmentCombo = new SelectionComboBox(components);
  DepartmentAddButton = new System.Windows.Forms.Button();
  SelectionIcon = new System.Windows.Forms.PictureBox();
  SelectionGroupBox = new System.Windows.Forms.GroupBox();
  AssignCheckBox = new System.Windows.Forms.CheckBox();
  ((System.ComponentModel.ISupportInitialize) (ItemsGrid)).BeginInit();
  AssignmentGroupBox.SuspendLayout();
  ((System.ComponentModel.ISupportInitialize) (DateIcon)).BeginInit();
  ((System.ComponentModel.ISupportInitialize) (ItemIcon)).BeginInit();
  ((System.ComponentModel.ISupportInitialize) (DepartmentIcon)).BeginInit();
  ((System.ComponentModel.ISupportInitialize) (RoomIcon)).BeginInit();
  ((System.ComponentModel.ISupportInitialize) (SelectionIcon)).BeginInit();
  SelectionGroupBox.SuspendLayout();
  SuspendLayout();
  ApplyButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
  ApplyButton.ImeMode = ImeMode.NoControl;
  ApplyButton.Location = new System.Drawing.Point(9, 533);
  ApplyButton.Name = StringTable.GetString(-1790123183);
  ApplyButton.Size = new System.Drawing.Size(304, 25);
  ApplyButton.TabIndex = 5;
  ApplyButton.Text = StringTable.GetString(-1790123351);
  ApplyButton.Click += new System.EventHandler
  (
   delegate(object sender, EventArgs e)
   {
    if (AssignCheckBox.Checked)
    {
     if (!(ItemPicker.ComboEnabled))
     {
      MessageService.ShowInfo(StringTable.GetString(-1790123710));
      return;

     }

     if (AssignCheckBox.Checked && !(ItemPicker.Validate()))
     {
      return;

     }

    }

    Contact contact = new Contact();
    Invoice invoice = new Invoice();
    RecordEntry4 entry = new RecordEntry4();
    if (AssignCheckBox.Checked)
    {
     if (DateFilterPicker.Checked)
     {
      entry.Date = DateFilterPicker.GetCurrentValue().Value;
     }
     else
     {
      DateTime today = DateTime.Today;
      entry.Date = today;
     }

     entry.Total = ItemPicker.GetSelectedId();
     entry.Writes = DepartmentCombo.GetSelectedKey();
     entry.MaxSize = RoomCombo.GetSelectedKey();
    }

    bool useOwnName = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667));
    string allowedChars = StringTable.GetString(-1790123123), separatorMode = ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123032)), caseMode = ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123011)), separator = string.Empty;
    if ((separatorMode == StringTable.GetString(-1790270070)))
    {
     separator = StringTable.GetString(-1790384343);
    }
    else if ((separatorMode == StringTable.GetString(-1790269973)))
    {
     separator = StringTable.GetString(-1790393748);
    }

    foreach (DataGridViewRow row in ItemsGrid.Rows)
    {
     if ((!(ValueConverter.ToBool((row.Cells[StringTable.GetString(-1790340935)].Value)))))
     {
      continue;
     }

     long id = ValueConverter.ToInt64((row.Cells[StringTable.GetString(-1790140743)].Value), 0L);
     contact.Load(id);
     invoice.Id = Invoice.MaxId();
     invoice.Quantity = contact.Points;
     invoice.Status = 1L;
     if ((!(useOwnName)))
     {
      invoice.Product = contact.FirstName;
      invoice.Variant = string.Empty;
     }

     string supplier = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123061) + id.ToString() + StringTable.GetString(-1790123247), StringTable.GetString(-1790123159));
     if ((supplier == StringTable.GetString(-1790272436)))
     {
      supplier = string.Empty;
     }

     string rawAddress = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790123061) + id.ToString() + StringTable.GetString(-1790123143), StringTable.GetString(-1790123159));
     if ((rawAddress == StringTable.GetString(-1790272436)))
     {
      rawAddress = string.Empty;
     }

     string address = string.Empty;
     if (((rawAddress.Length) > 0))
     {
      for (int i = 0; ((i) < (rawAddress.Length)); i++)
      {
       if ((allowedChars.Contains(rawAddress.Substring(i, 1))))
       {
        address += rawAddress.Substring(i, 1);
       }

      }

      if (((address.Length) == 12))
      {
       address = address.Substring(0, 2) + separator + address.Substring(2, 2) + separator + address.Substring(4, 2) + separator + address.Substring(6, 2) + separator + address.Substring(8, 2) + separator + address.Substring(10, 2);
       if ((caseMode == StringTable.GetString(-1790270192)))
       {
        address = address.ToLower();
       }
       else if ((caseMode == StringTable.GetString(-1790270169)))
       {
        address = address.ToUpper();
       }

      }
      else
      {
       address = string.Empty;
      }

     }

     invoice.Supplier = supplier;
     invoice.Unit = address;
     invoice.Save();
     contact.Weight = invoice.Id;
     contact.Update();
     if (AssignCheckBox.Checked)
     {
      entry.Id = RecordEntry4.NextId();
      entry.Number = invoice.Id;
      if (useOwnName)
      {
       entry.Key = contact.FirstName;
       entry.Owner = string.Empty;
      }

      entry.Save();
      MovementReports.LoadEquipmentBalance(ref ExtControls.DBIO.MainConnection, invoice.Id);
     }

     changesMade = true;
    }

    if ((changesMade))
    {
     ReloadGrid();
    }

   }

  );
  CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
  CloseButton.DialogResult = DialogResult.Cancel;
  CloseButton.ImeMode = ImeMode.NoControl;
  CloseButton.Location = new System.Drawing.Point(500, 533);
  CloseButton.Name = StringTable.GetString(-1790274567);
  CloseButton.Size = new System.Drawing.Size(80, 25);
  CloseButton.TabIndex = 6;
  CloseButton.Text = StringTable.GetString(-1790254816);
  CloseButton.Click += new System.EventHandler(delegate(object sender, EventArgs e) { DialogResult = (changesMade ? DialogResult.OK : DialogResult.Cancel); });
  SelectionSummaryLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  SelectionSummaryLabel.ImeMode = ImeMode.NoControl;
  SelectionSummaryLabel.Location = new System.Drawing.Point(375, 28);
  SelectionSummaryLabel.Name = StringTable.GetString(-1790123324);
  SelectionSummaryLabel.Size = new System.Drawing.Size(186, 16);
  SelectionSummaryLabel.TabIndex = 2;
  SelectionSummaryLabel.Text = StringTable.GetString(-1790306996);
  SelectionSummaryLabel.TextAlign = ContentAlignment.MiddleRight;
  ItemsGrid.AllowUserToAddRows = false;
  ItemsGrid.AllowUserToDeleteRows = false;
  ItemsGrid.AllowUserToResizeColumns = false;
  ItemsGrid.AllowUserToResizeRows = false;
  ItemsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
  ItemsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
  ItemsGrid.BackgroundColor = SystemColors.Window;
  ItemsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
  ItemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { CheckColumn, IdColumn, RefIdColumn, NumberColumn, NameColumn });
  ItemsGrid.EditMode = DataGridViewEditMode.EditOnKeystroke;
  ItemsGrid.Location = new System.Drawing.Point(9, 46);
  ItemsGrid.Margin = new System.Windows.Forms.Padding(0);
  ItemsGrid.MultiSelect = false;
  ItemsGrid.Name = StringTable.GetString(-1790123302);
  ItemsGrid.RowHeadersVisible = false;
  ItemsGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
  ItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
  ItemsGrid.Size = new System.Drawing.Size(552, 180);
  ItemsGrid.TabIndex = 3;
  ItemsGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(ItemsGrid_CellValueChanged);
  ItemsGrid.CurrentCellDirtyStateChanged += new System.EventHandler
  (
   delegate(object sender, EventArgs e)
   {
    if ((!(gridReady)) || (updatingChecks))
    {
     return;

    }

    if (((DataGridView) (sender)).IsCurrentCellDirty)
    {
     ((DataGridView) (sender)).CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

   }

  );
  CheckColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
  CheckColumn.HeaderText = string.Empty;
  CheckColumn.Name = StringTable.GetString(-1790340935);
  CheckColumn.Resizable = DataGridViewTriState.False;
  CheckColumn.Width = 25;
  IdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  IdColumn.HeaderText = StringTable.GetString(-1790399220);
  IdColumn.Name = StringTable.GetString(-1790140743);
  IdColumn.ReadOnly = true;
  IdColumn.Visible = false;
  RefIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  RefIdColumn.HeaderText = StringTable.GetString(-1790123474);
  RefIdColumn.Name = StringTable.GetString(-1790123511);
  RefIdColumn.ReadOnly = true;
  RefIdColumn.Visible = false;
  NumberColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  NumberColumn.FillWeight = 1F;
  NumberColumn.HeaderText = StringTable.GetString(-1790123423);
  NumberColumn.Name = StringTable.GetString(-1790123402);
  NumberColumn.ReadOnly = true;
  NumberColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
  NumberColumn.Width = 62;
  NameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  NameColumn.HeaderText = StringTable.GetString(-1790361936);
  NameColumn.Name = StringTable.GetString(-1790123445);
  NameColumn.ReadOnly = true;
  SpareColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn1.HeaderText = StringTable.GetString(-1790399220);
  SpareColumn1.Name = StringTable.GetString(-1790255167);
  SpareColumn1.ReadOnly = true;
  SpareColumn1.Visible = false;
  SpareColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn2.FillWeight = 174.6193F;
  SpareColumn2.HeaderText = StringTable.GetString(-1790397107);
  SpareColumn2.Name = StringTable.GetString(-1790255328);
  SpareColumn2.ReadOnly = true;
  SpareColumn2.Visible = false;
  SpareColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  SpareColumn3.HeaderText = StringTable.GetString(-1790408648);
  SpareColumn3.Name = StringTable.GetString(-1790255357);
  SpareColumn3.ReadOnly = true;
  SpareColumn3.Visible = false;
  SpareColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
  centeredStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
  SpareColumn4.DefaultCellStyle = centeredStyle1;
  SpareColumn4.FillWeight = 1F;
  SpareColumn4.HeaderText = StringTable.GetString(-1790375352);
  SpareColumn4.Name = StringTable.GetString(-1790255262);
  SpareColumn4.ReadOnly = true;
  SpareColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
  SpareColumn4.Width = 120;
  SpareColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn5.HeaderText = StringTable.GetString(-1790399220);
  SpareColumn5.Name = StringTable.GetString(-1790255291);
  SpareColumn5.ReadOnly = true;
  SpareColumn5.Visible = false;
  SpareColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn6.HeaderText = StringTable.GetString(-1790397107);
  SpareColumn6.Name = StringTable.GetString(-1790255452);
  SpareColumn6.ReadOnly = true;
  SpareColumn6.Visible = false;
  SpareColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  SpareColumn7.HeaderText = StringTable.GetString(-1790408648);
  SpareColumn7.Name = StringTable.GetString(-1790255481);
  SpareColumn7.ReadOnly = true;
  SpareColumn7.Visible = false;
  SpareColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
  centeredStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
  SpareColumn8.DefaultCellStyle = centeredStyle2;
  SpareColumn8.FillWeight = 1F;
  SpareColumn8.HeaderText = StringTable.GetString(-1790375352);
  SpareColumn8.Name = StringTable.GetString(-1790301131);
  SpareColumn8.ReadOnly = true;
  SpareColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
  SpareColumn8.Width = 120;
  SpareColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  SpareColumn9.HeaderText = StringTable.GetString(-1790361936);
  SpareColumn9.Name = StringTable.GetString(-1790309754);
  SpareColumn9.ReadOnly = true;
  SpareColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn10.HeaderText = StringTable.GetString(-1790123426);
  SpareColumn10.Name = StringTable.GetString(-1790309655);
  SpareColumn10.ReadOnly = true;
  SpareColumn11.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn11.HeaderText = StringTable.GetString(-1790120536);
  SpareColumn11.Name = StringTable.GetString(-1790309843);
  SpareColumn11.ReadOnly = true;
  SpareColumn12.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  SpareColumn12.HeaderText = StringTable.GetString(-1790120526);
  SpareColumn12.Name = StringTable.GetString(-1790309795);
  SpareColumn12.ReadOnly = true;
  SpareColumn13.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn13.HeaderText = StringTable.GetString(-1790120477);
  SpareColumn13.Name = StringTable.GetString(-1790306830);
  SpareColumn13.ReadOnly = true;
  SpareColumn14.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
  SpareColumn14.HeaderText = StringTable.GetString(-1790120504);
  SpareColumn14.Name = StringTable.GetString(-1790307011);
  SpareColumn14.ReadOnly = true;
  SpareColumn15.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
  SpareColumn15.HeaderText = StringTable.GetString(-1790120643);
  SpareColumn15.Name = StringTable.GetString(-1790234107);
  SpareColumn15.ReadOnly = true;
  GridSearchBox.BackColor = Color.White;
  GridSearchBox.SetInitialText(null);
  GridSearchBox.SetRequired(false);
  GridSearchBox.Location = new System.Drawing.Point(96, 22);
  GridSearchBox.Name = StringTable.GetString(-1790120598);
  GridSearchBox.SetDataKey(string.Empty);
  GridSearchBox.Size = new System.Drawing.Size(208, 21);
  GridSearchBox.TabIndex = 1;
  GridSearchBox.TextChanged += new System.EventHandler(GridSearchBox_TextChanged);
  SelectAllCheckBox.AutoSize = true;
  SelectAllCheckBox.Location = new System.Drawing.Point(16, 27);
  SelectAllCheckBox.Name = StringTable.GetString(-1790262240);
  SelectAllCheckBox.Size = new System.Drawing.Size(15, 14);
  SelectAllCheckBox.TabIndex = 0;
  SelectAllCheckBox.UseVisualStyleBackColor = true;
  SelectAllCheckBox.CheckedChanged += new System.EventHandler(SelectAllCheckBox_CheckedChanged);
  AssignmentGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
  AssignmentGroupBox.Controls.Add(DateHintLabel);
  AssignmentGroupBox.Controls.Add(RoomCaptionLabel);
  AssignmentGroupBox.Controls.Add(RoomAddButton);
  AssignmentGroupBox.Controls.Add(ItemHintLabel);
  AssignmentGroupBox.Controls.Add(DateIcon);
  AssignmentGroupBox.Controls.Add(DepartmentCaptionLabel);
  AssignmentGroupBox.Controls.Add(DepartmentHintLabel);
  AssignmentGroupBox.Controls.Add(DepartmentSearchCheckBox);
  AssignmentGroupBox.Controls.Add(DateFilterPicker);
  AssignmentGroupBox.Controls.Add(ItemCaptionLabel);
  AssignmentGroupBox.Controls.Add(RoomHintLabel);
  AssignmentGroupBox.Controls.Add(DepartmentFilterCheckBox);
  AssignmentGroupBox.Controls.Add(RoomSearchBox);
  AssignmentGroupBox.Controls.Add(ItemIcon);
  AssignmentGroupBox.Controls.Add(ItemPicker);
  AssignmentGroupBox.Controls.Add(DepartmentSearchBox);
  AssignmentGroupBox.Controls.Add(DepartmentIcon);
  AssignmentGroupBox.Controls.Add(ItemSubtreeCheckBox);
  AssignmentGroupBox.Controls.Add(ItemSearchBox);
  AssignmentGroupBox.Controls.Add(RoomIcon);
  AssignmentGroupBox.Controls.Add(RoomCombo);
  AssignmentGroupBox.Controls.Add(ItemAddButton);
  AssignmentGroupBox.Controls.Add(DepartmentCombo);
  AssignmentGroupBox.Controls.Add(DepartmentAddButton);
  AssignmentGroupBox.Location = new System.Drawing.Point(9, 284);
  AssignmentGroupBox.Name = StringTable.GetString(-1790120637);
  AssignmentGroupBox.Size = new System.Drawing.Size(571, 241);
  AssignmentGroupBox.TabIndex = 2;
  AssignmentGroupBox.TabStop = false;
  AssignmentGroupBox.Text = StringTable.GetString(-1790120623);
  DateHintLabel.AutoSize = true;
  DateHintLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  DateHintLabel.Location = new System.Drawing.Point(26, 29);
  DateHintLabel.Name = StringTable.GetString(-1790259615);
  DateHintLabel.Size = new System.Drawing.Size(118, 15);
  DateHintLabel.TabIndex = 0;
  DateHintLabel.Text = StringTable.GetString(-1790120822);
  RoomCaptionLabel.AutoSize = true;
  RoomCaptionLabel.Location = new System.Drawing.Point(4, 191);
  RoomCaptionLabel.Name = StringTable.GetString(-1790406802);
  RoomCaptionLabel.Size = new System.Drawing.Size(51, 15);
  RoomCaptionLabel.TabIndex = 14;
  RoomCaptionLabel.Text = StringTable.GetString(-1790303731);
  RoomAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  RoomAddButton.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  RoomAddButton.Image = ((Image) (resources.GetObject(StringTable.GetString(-1790305609))));
  RoomAddButton.Location = new System.Drawing.Point(535, 206);
  RoomAddButton.Name = StringTable.GetString(-1790305648);
  RoomAddButton.Size = new System.Drawing.Size(24, 24);
  RoomAddButton.TabIndex = 19;
  RoomAddButton.TextAlign = ContentAlignment.TopLeft;
  RoomAddButton.UseVisualStyleBackColor = true;
  RoomAddButton.Click += new System.EventHandler(RoomAddButton_Click);
  ItemHintLabel.AutoSize = true;
  ItemHintLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  ItemHintLabel.Location = new System.Drawing.Point(125, 79);
  ItemHintLabel.Name = StringTable.GetString(-1790274729);
  ItemHintLabel.Size = new System.Drawing.Size(76, 15);
  ItemHintLabel.TabIndex = 4;
  ItemHintLabel.Text = StringTable.GetString(-1790376276);
  DateIcon.Image = ((Image) (LocalizedResources.GetBitmap33()));
  DateIcon.Location = new System.Drawing.Point(8, 28);
  DateIcon.Name = StringTable.GetString(-1790120717);
  DateIcon.Size = new System.Drawing.Size(16, 16);
  DateIcon.TabIndex = 84;
  DateIcon.TabStop = false;
  DepartmentCaptionLabel.AutoSize = true;
  DepartmentCaptionLabel.Location = new System.Drawing.Point(4, 135);
  DepartmentCaptionLabel.Name = StringTable.GetString(-1790406681);
  DepartmentCaptionLabel.Size = new System.Drawing.Size(51, 15);
  DepartmentCaptionLabel.TabIndex = 8;
  DepartmentCaptionLabel.Text = StringTable.GetString(-1790303731);
  DepartmentHintLabel.AutoSize = true;
  DepartmentHintLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  DepartmentHintLabel.Location = new System.Drawing.Point(125, 132);
  DepartmentHintLabel.Name = StringTable.GetString(-1790274876);
  DepartmentHintLabel.Size = new System.Drawing.Size(42, 15);
  DepartmentHintLabel.TabIndex = 10;
  DepartmentHintLabel.Text = StringTable.GetString(-1790377674);
  DepartmentSearchCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  DepartmentSearchCheckBox.AutoSize = true;
  DepartmentSearchCheckBox.Checked = true;
  DepartmentSearchCheckBox.CheckState = CheckState.Checked;
  DepartmentSearchCheckBox.Location = new System.Drawing.Point(367, 131);
  DepartmentSearchCheckBox.Name = StringTable.GetString(-1790120763);
  DepartmentSearchCheckBox.Size = new System.Drawing.Size(162, 19);
  DepartmentSearchCheckBox.TabIndex = 11;
  DepartmentSearchCheckBox.Text = StringTable.GetString(-1790301005);
  DepartmentSearchCheckBox.CheckedChanged += new System.EventHandler(DepartmentFilter_Changed);
  DateFilterPicker.AccessibleRole = AccessibleRole.Text;
  DateFilterPicker.CustomFormat = StringTable.GetString(-1790341502);
  DateFilterPicker.Format = DateTimePickerFormat.Custom;
  DateFilterPicker.Location = new System.Drawing.Point(8, 46);
  DateFilterPicker.Name = StringTable.GetString(-1790260955);
  DateFilterPicker.Size = new System.Drawing.Size(93, 21);
  DateFilterPicker.TabIndex = 1;
  DateFilterPicker.SetValue(new DateTime?(new DateTime(2010, 4, 22, 1, 43, 52, 265)));
  DateFilterPicker.ValueChanged += new System.EventHandler
  (
   delegate(object sender, EventArgs e)
   {
    if ((!(controlsReady)))
    {
     return;

    }

    ReloadRooms();
   }

  );
  ItemCaptionLabel.AutoSize = true;
  ItemCaptionLabel.Location = new System.Drawing.Point(6, 80);
  ItemCaptionLabel.Name = StringTable.GetString(-1790230102);
  ItemCaptionLabel.Size = new System.Drawing.Size(51, 15);
  ItemCaptionLabel.TabIndex = 2;
  ItemCaptionLabel.Text = StringTable.GetString(-1790303731);
  RoomHintLabel.AutoSize = true;
  RoomHintLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  RoomHintLabel.Location = new System.Drawing.Point(125, 189);
  RoomHintLabel.Name = StringTable.GetString(-1790274941);
  RoomHintLabel.Size = new System.Drawing.Size(153, 15);
  RoomHintLabel.TabIndex = 16;
  RoomHintLabel.Text = StringTable.GetString(-1790120921);
  DepartmentFilterCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  DepartmentFilterCheckBox.AutoSize = true;
  DepartmentFilterCheckBox.Checked = true;
  DepartmentFilterCheckBox.CheckState = CheckState.Checked;
  DepartmentFilterCheckBox.Location = new System.Drawing.Point(404, 188);
  DepartmentFilterCheckBox.Name = StringTable.GetString(-1790120934);
  DepartmentFilterCheckBox.Size = new System.Drawing.Size(125, 19);
  DepartmentFilterCheckBox.TabIndex = 17;
  DepartmentFilterCheckBox.Text = StringTable.GetString(-1790120840);
  DepartmentFilterCheckBox.CheckedChanged += new System.EventHandler(RoomFilter_Changed);
  RoomSearchBox.BackColor = Color.White;
  RoomSearchBox.SetInitialText(null);
  RoomSearchBox.SetRequired(false);
  RoomSearchBox.Location = new System.Drawing.Point(7, 208);
  RoomSearchBox.Name = StringTable.GetString(-1790120031);
  RoomSearchBox.SetDataKey(string.Empty);
  RoomSearchBox.Size = new System.Drawing.Size(94, 21);
  RoomSearchBox.TabIndex = 15;
  RoomSearchBox.TextChanged += new System.EventHandler(RoomSearchBox_TextChanged);
  ItemIcon.Image = ((Image) (LocalizedResources.GetBitmap76()));
  ItemIcon.Location = new System.Drawing.Point(107, 79);
  ItemIcon.Name = StringTable.GetString(-1790304306);
  ItemIcon.Size = new System.Drawing.Size(16, 16);
  ItemIcon.TabIndex = 76;
  ItemIcon.TabStop = false;
  ItemPicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
  ItemPicker.TableName = StringTable.GetString(-1790120009);
  ItemPicker.HasEmptyEntry = true;
  ItemPicker.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  ItemPicker.GroupColumn = StringTable.GetString(-1790300353);
  ItemPicker.ValueColumn = StringTable.GetString(-1790399220);
  ItemPicker.SelectedId = 0L;
  ItemPicker.IsRequired = true;
  ItemPicker.Location = new System.Drawing.Point(107, 96);
  ItemPicker.Margin = new System.Windows.Forms.Padding(0);
  ItemPicker.MinimumSize = new System.Drawing.Size(0, 27);
  ItemPicker.Name = StringTable.GetString(-1790120085);
  ItemPicker.TextColumn = StringTable.GetString(-1790120067);
  ItemPicker.FieldName = StringTable.GetString(-1790379565);
  ItemPicker.Size = new System.Drawing.Size(422, 27);
  ItemPicker.TabIndex = 6;
  DepartmentSearchBox.BackColor = Color.White;
  DepartmentSearchBox.SetInitialText(null);
  DepartmentSearchBox.SetRequired(false);
  DepartmentSearchBox.Location = new System.Drawing.Point(7, 152);
  DepartmentSearchBox.Name = StringTable.GetString(-1790120115);
  DepartmentSearchBox.SetDataKey(string.Empty);
  DepartmentSearchBox.Size = new System.Drawing.Size(94, 21);
  DepartmentSearchBox.TabIndex = 9;
  DepartmentSearchBox.TextChanged += new System.EventHandler(DepartmentFilter_Changed);
  DepartmentIcon.Image = ((Image) (LocalizedResources.GetBitmap90()));
  DepartmentIcon.Location = new System.Drawing.Point(107, 133);
  DepartmentIcon.Name = StringTable.GetString(-1790300912);
  DepartmentIcon.Size = new System.Drawing.Size(16, 16);
  DepartmentIcon.TabIndex = 77;
  DepartmentIcon.TabStop = false;
  ItemSubtreeCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  ItemSubtreeCheckBox.AutoSize = true;
  ItemSubtreeCheckBox.Checked = true;
  ItemSubtreeCheckBox.CheckState = CheckState.Checked;
  ItemSubtreeCheckBox.Location = new System.Drawing.Point(367, 78);
  ItemSubtreeCheckBox.Name = StringTable.GetString(-1790120282);
  ItemSubtreeCheckBox.Size = new System.Drawing.Size(162, 19);
  ItemSubtreeCheckBox.TabIndex = 5;
  ItemSubtreeCheckBox.Text = StringTable.GetString(-1790301005);
  ItemSubtreeCheckBox.CheckedChanged += new System.EventHandler(ItemFilter_Changed);
  ItemSearchBox.BackColor = Color.White;
  ItemSearchBox.SetInitialText(null);
  ItemSearchBox.SetRequired(false);
  ItemSearchBox.Location = new System.Drawing.Point(7, 97);
  ItemSearchBox.Name = StringTable.GetString(-1790120318);
  ItemSearchBox.SetDataKey(string.Empty);
  ItemSearchBox.Size = new System.Drawing.Size(94, 21);
  ItemSearchBox.TabIndex = 3;
  ItemSearchBox.TextChanged += new System.EventHandler(ItemFilter_Changed);
  RoomIcon.Image = ((Image) (LocalizedResources.GetBitmap197()));
  RoomIcon.Location = new System.Drawing.Point(107, 189);
  RoomIcon.Name = StringTable.GetString(-1790305627);
  RoomIcon.Size = new System.Drawing.Size(16, 16);
  RoomIcon.TabIndex = 78;
  RoomIcon.TabStop = false;
  RoomCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
  RoomCombo.BackColor = Color.White;
  RoomCombo.DrawMode = DrawMode.OwnerDrawFixed;
  RoomCombo.DropDownHeight = 300;
  RoomCombo.DropDownWidth = 422;
  RoomCombo.FlatStyle = FlatStyle.Flat;
  RoomCombo.FormattingEnabled = true;
  RoomCombo.IntegralHeight = false;
  RoomCombo.Location = new System.Drawing.Point(107, 207);
  RoomCombo.Margin = new System.Windows.Forms.Padding(0);
  RoomCombo.MaxDropDownItems = 20;
  RoomCombo.Name = StringTable.GetString(-1790230393);
  RoomCombo.Size = new System.Drawing.Size(422, 22);
  RoomCombo.TabIndex = 18;
  ItemAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  ItemAddButton.Font = new Font(StringTable.GetString(-1790406819), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  ItemAddButton.Image = ((Image) (resources.GetObject(StringTable.GetString(-1790120295))));
  ItemAddButton.Location = new System.Drawing.Point(535, 95);
  ItemAddButton.Name = StringTable.GetString(-1790303648);
  ItemAddButton.Size = new System.Drawing.Size(24, 24);
  ItemAddButton.TabIndex = 7;
  ItemAddButton.TextAlign = ContentAlignment.MiddleRight;
  ItemAddButton.UseVisualStyleBackColor = true;
  ItemAddButton.Click += new System.EventHandler(delegate(object sender, EventArgs e) { EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Помещение, ref ItemPicker); });
  DepartmentCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
  DepartmentCombo.BackColor = Color.White;
  DepartmentCombo.DrawMode = DrawMode.OwnerDrawFixed;
  DepartmentCombo.DropDownHeight = 300;
  DepartmentCombo.DropDownWidth = 422;
  DepartmentCombo.FlatStyle = FlatStyle.Flat;
  DepartmentCombo.FormattingEnabled = true;
  DepartmentCombo.IntegralHeight = false;
  DepartmentCombo.Location = new System.Drawing.Point(107, 151);
  DepartmentCombo.Margin = new System.Windows.Forms.Padding(0);
  DepartmentCombo.MaxDropDownItems = 20;
  DepartmentCombo.Name = StringTable.GetString(-1790120205);
  DepartmentCombo.Size = new System.Drawing.Size(422, 22);
  DepartmentCombo.TabIndex = 12;
  DepartmentCombo.SelectedIndexChanged += new System.EventHandler(RoomFilter_Changed);
  DepartmentAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
  DepartmentAddButton.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  DepartmentAddButton.Image = ((Image) (resources.GetObject(StringTable.GetString(-1790120245))));
  DepartmentAddButton.Location = new System.Drawing.Point(535, 150);
  DepartmentAddButton.Name = StringTable.GetString(-1790120405);
  DepartmentAddButton.Size = new System.Drawing.Size(24, 24);
  DepartmentAddButton.TabIndex = 13;
  DepartmentAddButton.TextAlign = ContentAlignment.TopLeft;
  DepartmentAddButton.UseVisualStyleBackColor = true;
  DepartmentAddButton.Click += new System.EventHandler(delegate(object sender, EventArgs e) { EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Отдел, ref DepartmentCombo, ref DepartmentList); });
  SelectionIcon.Image = ((Image) (LocalizedResources.GetBitmap85()));
  SelectionIcon.Location = new System.Drawing.Point(76, 25);
  SelectionIcon.Name = StringTable.GetString(-1790120443);
  SelectionIcon.Size = new System.Drawing.Size(16, 16);
  SelectionIcon.TabIndex = 79;
  SelectionIcon.TabStop = false;
  SelectionGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
  SelectionGroupBox.Controls.Add(ItemsGrid);
  SelectionGroupBox.Controls.Add(SelectionIcon);
  SelectionGroupBox.Controls.Add(SelectionSummaryLabel);
  SelectionGroupBox.Controls.Add(GridSearchBox);
  SelectionGroupBox.Controls.Add(SelectAllCheckBox);
  SelectionGroupBox.Location = new System.Drawing.Point(9, 12);
  SelectionGroupBox.Name = StringTable.GetString(-1790259122);
  SelectionGroupBox.Size = new System.Drawing.Size(571, 235);
  SelectionGroupBox.TabIndex = 0;
  SelectionGroupBox.TabStop = false;
  SelectionGroupBox.Text = StringTable.GetString(-1790120425);
  AssignCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
  AssignCheckBox.AutoSize = true;
  AssignCheckBox.Location = new System.Drawing.Point(12, 260);
  AssignCheckBox.Name = StringTable.GetString(-1790121552);
  AssignCheckBox.Size = new System.Drawing.Size(193, 19);
  AssignCheckBox.TabIndex = 1;
  AssignCheckBox.Text = StringTable.GetString(-1790121598);
  AssignCheckBox.UseVisualStyleBackColor = true;
  AssignCheckBox.CheckedChanged += new System.EventHandler(delegate(object sender, EventArgs e) { AssignmentGroupBox.Enabled = AssignCheckBox.Checked; });
  AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
  AutoScaleMode = AutoScaleMode.Font;
  CancelButton = CloseButton;
  ClientSize = new System.Drawing.Size(592, 566);
  Controls.Add(AssignCheckBox);
  Controls.Add(SelectionGroupBox);
  Controls.Add(AssignmentGroupBox);
  Controls.Add(ApplyButton);
  Controls.Add(CloseButton);
  Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) 204));
  this.Icon = ((Icon) (resources.GetObject(StringTable.GetString(-1790272085))));
  this.MinimizeBox = false;
  this.MinimumSize = new System.Drawing.Size(600, 600);
  this.Name = StringTable.GetString(-1790121473);
  this.ShowInTaskbar = false;
  this.Text = StringTable.GetString(-1790417237);
  this.Load += new System.EventHandler
  (
   delegate(object sender, EventArgs e)
   {
    Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
    InitializeControls();
    LoadGrid();
   }

  );
  ((System.ComponentModel.ISupportInitialize) (ItemsGrid)).EndInit();
  AssignmentGroupBox.ResumeLayout(false);
  AssignmentGroupBox.PerformLayout();
  ((System.ComponentModel.ISupportInitialize) (DateIcon)).EndInit();
  ((System.ComponentModel.ISupportInitialize) (ItemIcon)).EndInit();
  ((System.ComponentModel.ISupportInitialize) (DepartmentIcon)).EndInit();
  ((System.ComponentModel.ISupportInitialize) (RoomIcon)).EndInit();
  ((System.ComponentModel.ISupportInitialize) (SelectionIcon)).EndInit();
  SelectionGroupBox.ResumeLayout(false);
  SelectionGroupBox.PerformLayout();
  ResumeLayout(false);
  PerformLayout();
 }

}

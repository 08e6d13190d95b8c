/*
 * Implements the context-menu actions of a panel built around a TableControl. Each handler reads
 * the selected id from GetTable, or for some the MasterTable's selected id, then opens a dialog or
 * calls a record class, and most then ask the table to refresh. Dialog handlers fill the dialog's
 * value store with Set calls before ShowDialog, refresh only on OK, and then Dispose the dialog
 * and force a garbage collection. Delete-style handlers first call IsAllowedAction with a key and
 * return when it yields true; they then load the record and run vcl only when Delete, Remove or
 * Purge returns true. Several handlers branch on the table's JobId and uxa to choose prefill keys
 * and sources. Every handler goes through GetTable, so the table given to SetTable is state shared
 * by all actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ExtControls;
using FenveVex;

public sealed partial class ActionPanel : UserControl, IMenuHost {
  /// <summary>
  /// Container whose Components list GetContextMenu scans for menu strips.
  /// </summary>
  private IContainer components = null;
  public ActionPanel() {
    InitializeComponent();
  }
  /// <summary>
  /// Every handler reaches the table through this method, so replacing LayoutTable with SetTable
  /// redirects all of them, including their MasterTable, JobId and uxa checks.
  /// </summary>
  public TableControl GetTable() {
    return this.LayoutTable;
  }
  public void SetTable(TableControl e) {
    this.LayoutTable = e;
  }
  /// <summary>
  /// Returns the stored TablePanels array itself, so changes a caller makes to its elements are
  /// seen by this panel.
  /// </summary>
  public TableRow[] GetRows() {
    return this.TablePanels;
  }
  public void SetRows(TableRow[] e) {
    this.TablePanels = e;
  }
  /// <summary>
  /// Matches on the exact runtime type of ContextMenu001, so a menu of a derived or different type
  /// is skipped even when its name matches. The first strip whose Name equals e is returned; when
  /// none matches, the result is null.
  /// </summary>
  public ContextMenuStrip GetContextMenu(string e) {
    foreach (object current in this.components.Components) {
      if (current.GetType() == this.ContextMenu001.GetType()) {
        ContextMenuStrip contextMenuStrip = (ContextMenuStrip)current;

        if (contextMenuStrip.Name == e) {
          return contextMenuStrip;
        }
      }
    }

    return null;
  }
  /// <summary>
  /// Moves one piece from the selected stock operation into a new StoreToEquipment operation tied
  /// to the repair chosen in EntryDialog2. Returns that dialog's rif, or 0 when the dialog is not
  /// confirmed, and in that case nothing is written.
  /// </summary>
  long AddEquipmentEntry() {
    StockOperation stockOperation = new StockOperation().LoadById(this.GetTable().GetSelectedId());
    EntryDialog2 entryDialog2 = new EntryDialog2();
    // The dialog is filled from the loaded source: its ToObjectId, EmployeeId, Date and
    // FromObjectId, plus the constant 2 under a fifth key.
    entryDialog2.rig.Set(StringTable.GetString(-1790386162), stockOperation.ToObjectId);
    entryDialog2.rig.Set(StringTable.GetString(-1790399010), stockOperation.EmployeeId);
    entryDialog2.rig.Set(StringTable.GetString(-1790379590), stockOperation.Date);
    entryDialog2.rig.Set(StringTable.GetString(-1790379638), stockOperation.FromObjectId);
    entryDialog2.rig.Set(StringTable.GetString(-1790379624), 2);

    if (entryDialog2.ShowDialog() != DialogResult.OK) {
      return 0L;
    }

    // The new operation copies the source's employee, date and both object ids, but always gets
    // Cost 100.0 and Pieces 1, whatever the source held.
    StockOperation stockOperation2 = new StockOperation();
    stockOperation2.RepairId = entryDialog2.rif;
    stockOperation2.EmployeeId = stockOperation.EmployeeId;
    stockOperation2.Date = stockOperation.Date;
    stockOperation2.ToObjectId = stockOperation.ToObjectId;
    stockOperation2.FromObjectId = stockOperation.FromObjectId;
    stockOperation2.Cost = 100.0;
    stockOperation2.Pieces = 1L;
    stockOperation2.Type = OperationType.StoreToEquipment;
    stockOperation2.ExternalId = 0L;
    // The Id comes from StockOperation.CountOpen() before TryCreate is called; for example, if
    // CountOpen returns 41, the new record is created with Id 41.
    stockOperation2.Id = StockOperation.CountOpen();
    stockOperation2.TryCreate();
    // The ledger entry for the source's ToObjectId is created after TryCreate and before the
    // source's piece count is lowered.
    MovementReports.CreateLedgerEntry(ref DBIO.MainConnection, stockOperation.ToObjectId);
    // Example: a source holding 3 pieces is saved with 2. A source holding 1 drops to 0 and goes
    // through Remove instead of Save.
    stockOperation.Pieces -= 1L;

    // An emptied source is passed to Remove with both flags false rather than updated in place with
    // a zero count.
    if (stockOperation.Pieces == 0L) {
      stockOperation.Remove(ref DBIO.MainConnection, false, false);
    } else {
      stockOperation.Save();
    }

    // Both follow-up refreshes run after the source is saved or removed. UpdateDisplayNames
    // receives the total from CountAll, and the repair snapshot is rebuilt for the same rif that
    // is returned.
    MovementReports.UpdateDisplayNames(ref DBIO.MainConnection, StockOperation.CountAll());
    MovementReports.RefreshRepairSnapshot(ref DBIO.MainConnection, entryDialog2.rif);
    return entryDialog2.rif;
  }
  /// <summary>
  /// Opens an empty EntryEditorDialog. The table is refreshed with vck only on OK, and the dialog
  /// is disposed whatever the result.
  /// </summary>
  void OnNewRecordClick(object e, EventArgs f) {
    EntryEditorDialog entryEditorDialog = new EntryEditorDialog();

    if (entryEditorDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    entryEditorDialog.Dispose();
    // Forces a full garbage collection after the dialog is disposed; every handler here that
    // constructs a form ends with this same Dispose and GC.Collect pair.
    GC.Collect();
  }
  /// <summary>
  /// Passes only the selected id under the common id key and refreshes with vci. Most handlers that
  /// also set the true flag under the second common key refresh with vck instead; OnEditEntryClick
  /// is the exception.
  /// </summary>
  void OnEditRecordClick(object e, EventArgs f) {
    EntryEditDialog5 entryEditDialog5 = new EntryEditDialog5();
    entryEditDialog5.settings.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (entryEditDialog5.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    entryEditDialog5.Dispose();
    GC.Collect();
  }
  void OnOpenDetailClick(object e, EventArgs f) {
    RecordEditForm2 recordEditForm2 = new RecordEditForm2();

    // The detail field is prefilled only when JobId is 62. For any other value the form opens empty.
    if (this.GetTable().JobId == 62L) {
      recordEditForm2.values.Set(StringTable.GetString(-1790407846), this.GetTable().uwy);
    }

    if (recordEditForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm2.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Same form as OnOpenDetailClick, but filled with the selected id and the true flag, and with no
  /// JobId check.
  /// </summary>
  void OnCopyRecordClick(object e, EventArgs f) {
    RecordEditForm2 recordEditForm2 = new RecordEditForm2();
    recordEditForm2.values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditForm2.values.Set(StringTable.GetString(-1790379545), true);

    if (recordEditForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm2.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// The guard returns early when IsAllowedAction yields true for this handler's key. Otherwise the
  /// selected RecordEntry5 is loaded, and Delete(true) decides whether vcl runs; a false result
  /// leaves the table unchanged.
  /// </summary>
  void OnDeleteRecordClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790379577))) {
      return;
    }

    if (new RecordEntry5().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// Uses the same RecordEditForm as the owner handlers, but puts the selected id under a different
  /// key from the common one.
  /// </summary>
  void OnAssignRecordClick(object e, EventArgs f) {
    RecordEditForm recordEditForm = new RecordEditForm();
    recordEditForm.fieldValues.Set(StringTable.GetString(-1790379565), this.GetTable().GetSelectedId());

    if (recordEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Besides the selected id, the integer 1 is set under a second key before the dialog opens. The
  /// refresh is vci.
  /// </summary>
  void OnSendRecordClick(object e, EventArgs f) {
    RecordEditorDialog recordEditorDialog = new RecordEditorDialog();
    recordEditorDialog.Record.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditorDialog.Record.Set(StringTable.GetString(-1790397390), 1);

    if (recordEditorDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordEditorDialog.Dispose();
    GC.Collect();
  }
  void OnStatusChangeClick(object e, EventArgs f) {
    TableControl table = this.GetTable();
    // Passes the code 7 together with the selected row's GetSelectedId value to vav. Other handlers use the
    // codes -4, -5 and 12.
    table.vav(7L, table.GetSelectedId());
  }
  /// <summary>
  /// Same prefill pattern as OnCopyRecordClick, applied to AssignmentForm, with a vck refresh.
  /// </summary>
  void OnDuplicateRecordClick(object e, EventArgs f) {
    AssignmentForm assignmentForm = new AssignmentForm();
    assignmentForm.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    assignmentForm.Parameters.Set(StringTable.GetString(-1790379545), true);

    if (assignmentForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    assignmentForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Same guard-then-delete pattern as OnDeleteRecordClick, applied to CachedPage with its own
  /// guard key.
  /// </summary>
  void OnArchiveRecordClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790379554))) {
      return;
    }

    if (new CachedPage().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// Same AssignmentForm as OnDuplicateRecordClick but without the flag. This one refreshes with
  /// vch, as does OnReplyNoteClick.
  /// </summary>
  void OnReviewRecordClick(object e, EventArgs f) {
    AssignmentForm assignmentForm = new AssignmentForm();
    assignmentForm.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (assignmentForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vch();
    }

    assignmentForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// The three note handlers share IpRangeEditDialog. Open sets nothing; edit sets the id and the
  /// common flag; reply sets the id and a different true flag. They refresh with vck, vck and vch
  /// in that order.
  /// </summary>
  void OnOpenNoteClick(object e, EventArgs f) {
    IpRangeEditDialog ipRangeEditDialog = new IpRangeEditDialog();

    if (ipRangeEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    ipRangeEditDialog.Dispose();
    GC.Collect();
  }
  void OnEditNoteClick(object e, EventArgs f) {
    IpRangeEditDialog ipRangeEditDialog = new IpRangeEditDialog();
    ipRangeEditDialog.settings.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    ipRangeEditDialog.settings.Set(StringTable.GetString(-1790379545), true);

    if (ipRangeEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    ipRangeEditDialog.Dispose();
    GC.Collect();
  }
  void OnReplyNoteClick(object e, EventArgs f) {
    IpRangeEditDialog ipRangeEditDialog = new IpRangeEditDialog();
    ipRangeEditDialog.settings.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    ipRangeEditDialog.settings.Set(StringTable.GetString(-1790379718), true);

    if (ipRangeEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vch();
    }

    ipRangeEditDialog.Dispose();
    GC.Collect();
  }
  void OnOpenTaskClick(object e, EventArgs f) {
    RangeEditDialog rangeEditDialog = new RangeEditDialog();
    // The prefill comes from MasterTable, not from the table's own selected row.
    rangeEditDialog.values.Set(StringTable.GetString(-1790399848), this.GetTable().MasterTable.GetSelectedId());

    if (rangeEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    rangeEditDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// The task edit sets the id and the common flag. Like OnOpenTaskClick, it refreshes with vck.
  /// </summary>
  void OnEditTaskClick(object e, EventArgs f) {
    RangeEditDialog rangeEditDialog = new RangeEditDialog();
    rangeEditDialog.values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    rangeEditDialog.values.Set(StringTable.GetString(-1790379545), true);

    if (rangeEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    rangeEditDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded delete for DataRecord3 using Delete(true); vcl runs only on a true result.
  /// </summary>
  void OnCloseTaskClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790379731))) {
      return;
    }

    if (new DataRecord3().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// NoteEditorForm is filled with the id and the common flag, with a vck refresh.
  /// </summary>
  void OnEditAttachmentClick(object e, EventArgs f) {
    NoteEditorForm noteEditorForm = new NoteEditorForm();
    noteEditorForm.settings.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    noteEditorForm.settings.Set(StringTable.GetString(-1790379545), true);

    if (noteEditorForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    noteEditorForm.Dispose();
    GC.Collect();
  }
  void OnOpenLinkClick(object e, EventArgs f) {
    AssignmentEditForm assignmentEditForm = new AssignmentEditForm();

    // Prefill happens only when uxa is true. With uxa true, JobId 84 selects a different field key
    // for the same MasterTable value.
    if (this.GetTable().uxa) {
      if (this.GetTable().JobId == 84L) {
        // JobId 84 uses the same key that OnOpenReportClick's case 85 and OnOpenBatchClick use for
        // a MasterTable id.
        assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790379693), this.GetTable().MasterTable.GetSelectedId());
      } else {
        assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790386162), this.GetTable().MasterTable.GetSelectedId());
      }
    }

    if (assignmentEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    assignmentEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Link edit sets the id and the common flag and refreshes with vck; the uxa and JobId branches
  /// of OnOpenLinkClick do not apply here.
  /// </summary>
  void OnEditLinkClick(object e, EventArgs f) {
    AssignmentEditForm assignmentEditForm = new AssignmentEditForm();
    assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790379545), true);

    if (assignmentEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    assignmentEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Passes -4 with the amount InvoiceRecord.GetAmount returns for the selected id, not the id
  /// itself. No dialog or refresh step follows.
  /// </summary>
  void OnMoveUpClick(object e, EventArgs f) {
    TableControl table = this.GetTable();
    table.vav(-4L, InvoiceRecord.GetAmount(table.GetSelectedId()));
  }
  /// <summary>
  /// When uxa is false, the EntryDialog opens with no prefill at all.
  /// </summary>
  void OnOpenReportClick(object e, EventArgs f) {
    EntryDialog entryDialog = new EntryDialog();

    if (this.GetTable().uxa) {
      // When uxa is true, JobId 48 uses the table's own GetSelectedId. 85 and every other value use MasterTable's GetSelectedId,
      // under different keys.
      switch (this.GetTable().JobId) {
        case 48L:
          entryDialog.Parameters.Set(StringTable.GetString(-1790398552), this.GetTable().GetSelectedId());
          break;
        case 85L:
          entryDialog.Parameters.Set(StringTable.GetString(-1790379693), this.GetTable().MasterTable.GetSelectedId());
          break;
        default:
          entryDialog.Parameters.Set(StringTable.GetString(-1790398552), this.GetTable().MasterTable.GetSelectedId());
          break;
      }
    }

    if (entryDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    entryDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Opens EntryDialog for the selected id. Unlike OnOpenReportClick, it ignores uxa and JobId and
  /// refreshes with vci.
  /// </summary>
  void OnSendReportClick(object e, EventArgs f) {
    EntryDialog entryDialog = new EntryDialog();
    entryDialog.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (entryDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    entryDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Passes -5 with the employee id that StockOperation.GetEmployeeId looks up for the selected
  /// row.
  /// </summary>
  void OnMoveDownClick(object e, EventArgs f) {
    TableControl table = this.GetTable();
    table.vav(-5L, StockOperation.GetEmployeeId(table.GetSelectedId()));
  }
  /// <summary>
  /// When uxa is false the form opens with no prefill. When uxa is true, the MasterTable id goes
  /// under the same key AddEquipmentEntry uses for the source's ToObjectId.
  /// </summary>
  void OnOpenHistoryClick(object e, EventArgs f) {
    StockMovementForm stockMovementForm = new StockMovementForm();

    if (this.GetTable().uxa) {
      stockMovementForm.settings.Set(StringTable.GetString(-1790386162), this.GetTable().MasterTable.GetSelectedId());
    }

    if (stockMovementForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    stockMovementForm.Dispose();
    GC.Collect();
  }
  void OnOpenContactClick(object e, EventArgs f) {
    MovementEditForm movementEditForm = new MovementEditForm();

    // JobId 55 is tested before uxa, so that case prefills the employee id even when uxa is false.
    if (this.GetTable().JobId == 55L) {
      movementEditForm.Settings.Set(StringTable.GetString(-1790398552), StockOperation.GetEmployeeId(this.GetTable().MasterTable.GetSelectedId()));
    } else if (this.GetTable().uxa) {
      if (this.GetTable().JobId == 52L) {
        // When JobId is 52, the value passed is the status that LedgerEntry2 looks up, not the MasterTable
        // id itself.
        movementEditForm.Settings.Set(StringTable.GetString(-1790398552), LedgerEntry2.GetStatus(this.GetTable().MasterTable.GetSelectedId()));
      } else {
        movementEditForm.Settings.Set(StringTable.GetString(-1790398552), this.GetTable().MasterTable.GetSelectedId());
      }
    }

    if (movementEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    movementEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Contact send sets only the selected id on MovementEditForm and refreshes with vci, with none
  /// of the JobId branches used by OnOpenContactClick.
  /// </summary>
  void OnSendContactClick(object e, EventArgs f) {
    MovementEditForm movementEditForm = new MovementEditForm();
    movementEditForm.Settings.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (movementEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    movementEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Settings open shows an empty RecordEditDialog7. The edit handler adds the id and the common
  /// flag, and both refresh with vck.
  /// </summary>
  void OnOpenSettingsClick(object e, EventArgs f) {
    RecordEditDialog7 recordEditDialog7 = new RecordEditDialog7();

    if (recordEditDialog7.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditDialog7.Dispose();
    GC.Collect();
  }
  void OnEditSettingsClick(object e, EventArgs f) {
    RecordEditDialog7 recordEditDialog7 = new RecordEditDialog7();
    recordEditDialog7.Config.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditDialog7.Config.Set(StringTable.GetString(-1790379545), true);

    if (recordEditDialog7.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditDialog7.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// The filter handlers share RecordEditDialog: empty here with vck, id only in OnApplyFilterClick
  /// with vci, and id plus flag in OnEditFilterClick with vck.
  /// </summary>
  void OnOpenFilterClick(object e, EventArgs f) {
    RecordEditDialog recordEditDialog = new RecordEditDialog();

    if (recordEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditDialog.Dispose();
    GC.Collect();
  }
  void OnApplyFilterClick(object e, EventArgs f) {
    RecordEditDialog recordEditDialog = new RecordEditDialog();
    recordEditDialog.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (recordEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordEditDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// ItemPickerForm2 gets only the selected id; the refresh is vci.
  /// </summary>
  void OnOpenSortClick(object e, EventArgs f) {
    ItemPickerForm2 itemPickerForm2 = new ItemPickerForm2();
    itemPickerForm2.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (itemPickerForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    itemPickerForm2.Dispose();
    GC.Collect();
  }
  void OnEditFilterClick(object e, EventArgs f) {
    RecordEditDialog recordEditDialog = new RecordEditDialog();
    recordEditDialog.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditDialog.Parameters.Set(StringTable.GetString(-1790379545), true);

    if (recordEditDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// RecordPickerDialog2 gets only the selected id and refreshes with vci. The label edit handler
  /// uses a different form type, RecordEditDialog3.
  /// </summary>
  void OnOpenLabelClick(object e, EventArgs f) {
    RecordPickerDialog2 recordPickerDialog2 = new RecordPickerDialog2();
    recordPickerDialog2.Arguments.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (recordPickerDialog2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordPickerDialog2.Dispose();
    GC.Collect();
  }
  void OnEditLabelClick(object e, EventArgs f) {
    RecordEditDialog3 recordEditDialog3 = new RecordEditDialog3();
    recordEditDialog3.Values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditDialog3.Values.Set(StringTable.GetString(-1790379545), true);

    if (recordEditDialog3.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditDialog3.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded handler that calls Delete(true) on RecordModel, the same step the other guarded
  /// handlers use.
  /// </summary>
  void OnDeactivateClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790401425))) {
      return;
    }

    if (new RecordModel().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// NameValueForm gets the id and the common flag, with a vck refresh.
  /// </summary>
  void OnEditScheduleClick(object e, EventArgs f) {
    NameValueForm nameValueForm = new NameValueForm();
    nameValueForm.Preferences.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    nameValueForm.Preferences.Set(StringTable.GetString(-1790379545), true);

    if (nameValueForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    nameValueForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// RecordPickerForm2 gets only the selected id and refreshes with vci.
  /// </summary>
  void OnOpenScheduleClick(object e, EventArgs f) {
    RecordPickerForm2 recordPickerForm2 = new RecordPickerForm2();
    recordPickerForm2.Values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (recordPickerForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordPickerForm2.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// On OK, vci runs first and DataSyncHelper.SyncSourceData runs second. On any other result
  /// neither runs.
  /// </summary>
  void OnPurgeRecordsClick(object e, EventArgs f) {
    EntryEditDialog4 entryEditDialog4 = new EntryEditDialog4();
    entryEditDialog4.values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (entryEditDialog4.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
      DataSyncHelper.SyncSourceData(ref DBIO.MainConnection);
    }

    entryEditDialog4.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded handler that loads EntityRecord2 and calls Delete(true), then runs vcl only on a true
  /// result.
  /// </summary>
  void OnReactivateClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790400630))) {
      return;
    }

    if (new EntityRecord2().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// The group pair shares RecordEditForm5. Open sets the id and refreshes with vci; edit adds the
  /// common flag and refreshes with vck.
  /// </summary>
  void OnOpenGroupClick(object e, EventArgs f) {
    RecordEditForm5 recordEditForm5 = new RecordEditForm5();
    recordEditForm5.Values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (recordEditForm5.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordEditForm5.Dispose();
    GC.Collect();
  }
  void OnEditGroupClick(object e, EventArgs f) {
    RecordEditForm5 recordEditForm5 = new RecordEditForm5();
    recordEditForm5.Values.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditForm5.Values.Set(StringTable.GetString(-1790379545), true);

    if (recordEditForm5.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm5.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Unlike the other guarded handlers, this one calls Purge(true) on RecordEntity; vcl still runs
  /// only on a true result.
  /// </summary>
  void OnRestoreGroupClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790400714))) {
      return;
    }

    if (new RecordEntity().Load(this.GetTable().GetSelectedId()).Purge(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// The tag pair uses two different forms: RecordPickerDialog3 with the id only and vci, and
  /// EditRecordForm with the id plus flag and vck.
  /// </summary>
  void OnOpenTagClick(object e, EventArgs f) {
    RecordPickerDialog3 recordPickerDialog3 = new RecordPickerDialog3();
    recordPickerDialog3.config.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (recordPickerDialog3.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordPickerDialog3.Dispose();
    GC.Collect();
  }
  void OnEditTagClick(object e, EventArgs f) {
    EditRecordForm editRecordForm = new EditRecordForm();
    editRecordForm.recordData.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    editRecordForm.recordData.Set(StringTable.GetString(-1790379545), true);

    if (editRecordForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    editRecordForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded delete for EntityRecord with its own guard key.
  /// </summary>
  void OnRemoveTagClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790400808))) {
      return;
    }

    if (new EntityRecord().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  void OnOpenOwnerClick(object e, EventArgs f) {
    RecordEditForm recordEditForm = new RecordEditForm();

    if (this.GetTable().uxa) {
      // The field key is taken from GetJob().Tray at run time instead of a fixed string, paired with
      // uwy.
      recordEditForm.fieldValues.Set(this.GetTable().GetJob().Tray, this.GetTable().uwy);
    }

    if (recordEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// The selected id is set first, then the Tray and uwy pair when uxa is true, and the true flag
  /// last, all before the dialog opens.
  /// </summary>
  void OnEditOwnerClick(object e, EventArgs f) {
    RecordEditForm recordEditForm = new RecordEditForm();
    recordEditForm.fieldValues.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (this.GetTable().uxa) {
      recordEditForm.fieldValues.Set(this.GetTable().GetJob().Tray, this.GetTable().uwy);
    }

    recordEditForm.fieldValues.Set(StringTable.GetString(-1790379545), true);

    if (recordEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm.Dispose();
    GC.Collect();
  }
  void OnOpenPriceClick(object e, EventArgs f) {
    RecordEditForm3 recordEditForm3 = new RecordEditForm3();

    if (this.GetTable().JobId == 76L) {
      // When JobId is 76, the form is prefilled from MasterTable's record. Its RecordNumber is used to load
      // a RecordEntry2 for the combined display text.
      StoredRecord4 storedRecord4 = new StoredRecord4();
      storedRecord4.LoadById(this.GetTable().MasterTable.GetSelectedId());
      recordEditForm3.configStore.Set(StringTable.GetString(-1790379862), storedRecord4.Id);
      recordEditForm3.configStore.Set(StringTable.GetString(-1790395104), storedRecord4.RecordNumber);
      RecordEntry2 recordEntry2 = new RecordEntry2();
      recordEntry2.Load(storedRecord4.RecordNumber);
      // The RecordEntry2 is loaded by the StoredRecord4's RecordNumber, not its Id. Its Name comes
      // before the string-table separator and Title after it.
      recordEditForm3.configStore.Set(StringTable.GetString(-1790379902), recordEntry2.Name + StringTable.GetString(-1790408778) + storedRecord4.Title);
    }

    if (recordEditForm3.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm3.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Price edit ignores JobId and passes only the id and the common flag.
  /// </summary>
  void OnEditPriceClick(object e, EventArgs f) {
    RecordEditForm3 recordEditForm3 = new RecordEditForm3();
    recordEditForm3.configStore.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    recordEditForm3.configStore.Set(StringTable.GetString(-1790379545), true);

    if (recordEditForm3.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    recordEditForm3.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded delete through DbRecord.LoadById, then Delete(true).
  /// </summary>
  void OnRemovePriceClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790402103))) {
      return;
    }

    if (new DbRecord().LoadById(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  void OnOpenCategoryClick(object e, EventArgs f) {
    PickerForm pickerForm = new PickerForm();
    pickerForm.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (pickerForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    pickerForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Passes 12 with the selected id itself, with no dialog and no refresh.
  /// </summary>
  void OnMoveCategoryClick(object e, EventArgs f) {
    TableControl table = this.GetTable();
    table.vav(12L, table.GetSelectedId());
  }
  void OnOpenRegionClick(object e, EventArgs f) {
    DeviceEditForm deviceEditForm = new DeviceEditForm();

    if (deviceEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    deviceEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded delete for StoredRecord4, the same record type OnOpenPriceClick loads from
  /// MasterTable.
  /// </summary>
  void OnRemoveRegionClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790400947))) {
      return;
    }

    if (new StoredRecord4().LoadById(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// Region edit sets only the id and refreshes with vci, while OnOpenRegionClick opens the empty
  /// form and refreshes with vck.
  /// </summary>
  void OnEditRegionClick(object e, EventArgs f) {
    DeviceEditForm deviceEditForm = new DeviceEditForm();
    deviceEditForm.fieldValues.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (deviceEditForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    deviceEditForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Fills from MasterTable only when JobId is 83; uxa is not checked here.
  /// </summary>
  void OnOpenBatchClick(object e, EventArgs f) {
    EquipmentRecordForm equipmentRecordForm = new EquipmentRecordForm();

    if (this.GetTable().JobId == 83L) {
      equipmentRecordForm.settingsStore.Set(StringTable.GetString(-1790379693), this.GetTable().MasterTable.GetSelectedId());
    }

    if (equipmentRecordForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    equipmentRecordForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// The guard key is Invoice.TableName rather than a string-table entry, and the record is removed
  /// with Remove(true).
  /// </summary>
  void OnRemoveBatchClick(object e, EventArgs f) {
    if (this.IsAllowedAction(Invoice.TableName)) {
      return;
    }

    if (new Invoice().Load(this.GetTable().GetSelectedId()).Remove(true)) {
      this.GetTable().vcl();
    }
  }
  void OnEditBatchClick(object e, EventArgs f) {
    EquipmentRecordForm equipmentRecordForm = new EquipmentRecordForm();
    equipmentRecordForm.settingsStore.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (equipmentRecordForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    equipmentRecordForm.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Loads the selected Invoice and passes its IssuedOn as EntryDate and its Status as DocumentId.
  /// OnNewRecordClick opens the same dialog type empty; here the refresh is vci.
  /// </summary>
  void OnPrintBatchClick(object e, EventArgs f) {
    Invoice invoice = new Invoice();
    invoice.Load(this.GetTable().GetSelectedId());
    EntryEditorDialog entryEditorDialog = new EntryEditorDialog();
    entryEditorDialog.EntryDate = invoice.IssuedOn;
    entryEditorDialog.DocumentId = invoice.Status;

    if (entryEditorDialog.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    entryEditorDialog.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// With uxa true, the key is taken from GetJob().Tray at run time, as in OnOpenOwnerClick. The
  /// refresh is vck.
  /// </summary>
  void OnOpenUnitClick(object e, EventArgs f) {
    BookingEditForm2 bookingEditForm2 = new BookingEditForm2();

    if (this.GetTable().uxa) {
      bookingEditForm2.Parameters.Set(this.GetTable().GetJob().Tray, this.GetTable().uwy);
    }

    if (bookingEditForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vck();
    }

    bookingEditForm2.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Guarded delete for RecordEntry4.
  /// </summary>
  void OnRemoveUnitClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790379876))) {
      return;
    }

    if (new RecordEntry4().Load(this.GetTable().GetSelectedId()).Delete(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// Sets the id, then the Tray and uwy pair when uxa is true. No flag is set, and the refresh is
  /// vci, whereas OnOpenUnitClick refreshes with vck.
  /// </summary>
  void OnEditUnitClick(object e, EventArgs f) {
    BookingEditForm2 bookingEditForm2 = new BookingEditForm2();
    bookingEditForm2.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

    if (this.GetTable().uxa) {
      bookingEditForm2.Parameters.Set(this.GetTable().GetJob().Tray, this.GetTable().uwy);
    }

    if (bookingEditForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    bookingEditForm2.Dispose();
    GC.Collect();
  }
  void OnCreateCopyClick(object e, EventArgs f) {
    RecordEditorForm2 recordEditorForm2 = new RecordEditorForm2();
    recordEditorForm2.settings.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    // The selected row's GetSelectedId value is passed under two different keys.
    recordEditorForm2.settings.Set(StringTable.GetString(-1790386162), this.GetTable().GetSelectedId());

    if (recordEditorForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    recordEditorForm2.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// A nonzero repair id from GetRepairId hands control to OnOpenExistingRecordClick with the same
  /// sender and arguments. For example, a row whose repair id is 0 opens WriteOffDialog instead.
  /// </summary>
  void OnOpenRecordClick(object e, EventArgs f) {
    long num = StockOperation.GetRepairId(this.GetTable().GetSelectedId());

    if (num != 0L) {
      this.OnOpenExistingRecordClick(e, f);
    } else {
      WriteOffDialog writeOffDialog = new WriteOffDialog();
      writeOffDialog.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

      // The employee id is prefilled only when JobId is 58. The similar OnOpenEntryClick never adds
      // it.
      if (this.GetTable().JobId == 58L) {
        writeOffDialog.Parameters.Set(StringTable.GetString(-1790399010), StockOperation.GetEmployeeId(this.GetTable().GetSelectedId()));
      }

      if (writeOffDialog.ShowDialog() == DialogResult.OK) {
        this.GetTable().vci();
      }

      writeOffDialog.Dispose();
      GC.Collect();
    }
  }
  /// <summary>
  /// Has the same steps as OnRemoveEntryClick: the same guard key, StockOperation.LoadById and
  /// Remove(true).
  /// </summary>
  void OnRemoveRecordClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790385636))) {
      return;
    }

    if (new StockOperation().LoadById(this.GetTable().GetSelectedId()).Remove(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// Opens the document dialog for the selected id with false as the second argument. It refreshes
  /// with vci when ShowDocumentDialog returns true.
  /// </summary>
  void OnOpenExistingRecordClick(object e, EventArgs f) {
    if (EntityEditor.ShowDocumentDialog(this.GetTable().GetSelectedId(), false)) {
      this.GetTable().vci();
    }
  }
  void OnShowRecordClick(object e, EventArgs f) {
    // When JobId is 53, the row holds a stock operation and its repair id is opened. Otherwise the
    // row value itself is passed as the repair id.
    if (this.GetTable().JobId == 53L) {
      RecordDialogs.ShowEditor(ActionCode.Repair, StockOperation.GetRepairId(this.GetTable().GetSelectedId()));
    } else {
      RecordDialogs.ShowEditor(ActionCode.Repair, this.GetTable().GetSelectedId());
    }
  }
  /// <summary>
  /// Both values are set before the dialog is shown, so the GetLongScalar query runs even when the
  /// dialog is cancelled.
  /// </summary>
  void OnExportRecordClick(object e, EventArgs f) {
    StockMovementForm stockMovementForm = new StockMovementForm();
    stockMovementForm.settings.Set(StringTable.GetString(-1790398552), this.GetTable().GetSelectedId());
    // The second value is the result of a DBIO.uss lookup built from a fixed string plus the
    // selected row's GetSelectedId value.
    stockMovementForm.settings.Set(StringTable.GetString(-1790386162), DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790379937) + this.GetTable().GetSelectedId().ToString(), StringTable.GetString(-1790399220)));

    if (stockMovementForm.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    stockMovementForm.Dispose();
    GC.Collect();
  }
  void OnRemoveEntryClick(object e, EventArgs f) {
    if (this.IsAllowedAction(StringTable.GetString(-1790385636))) {
      return;
    }

    if (new StockOperation().LoadById(this.GetTable().GetSelectedId()).Remove(true)) {
      this.GetTable().vcl();
    }
  }
  /// <summary>
  /// Branches the same way as OnOpenRecordClick, but the document dialog call is written inline and
  /// there is no JobId 58 prefill.
  /// </summary>
  void OnOpenEntryClick(object e, EventArgs f) {
    long num = StockOperation.GetRepairId(this.GetTable().GetSelectedId());

    if (num != 0L) {
      if (EntityEditor.ShowDocumentDialog(this.GetTable().GetSelectedId(), false)) {
        this.GetTable().vci();
      }
    } else {
      WriteOffDialog writeOffDialog = new WriteOffDialog();
      writeOffDialog.Parameters.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());

      if (writeOffDialog.ShowDialog() == DialogResult.OK) {
        this.GetTable().vci();
      }

      writeOffDialog.Dispose();
      GC.Collect();
    }
  }
  /// <summary>
  /// TransferForm2 gets the id and the common true flag, as the vck handlers do, yet it refreshes
  /// with vci.
  /// </summary>
  void OnEditEntryClick(object e, EventArgs f) {
    TransferForm2 transferForm2 = new TransferForm2();
    transferForm2.valueBag.Set(StringTable.GetString(-1790397433), this.GetTable().GetSelectedId());
    transferForm2.valueBag.Set(StringTable.GetString(-1790379545), true);

    if (transferForm2.ShowDialog() == DialogResult.OK) {
      this.GetTable().vci();
    }

    transferForm2.Dispose();
    GC.Collect();
  }
  /// <summary>
  /// Adds the link with no dialog and no result check, then always refreshes with vci. MasterTable's GetSelectedId is
  /// the first argument and the selected row's GetSelectedId the second.
  /// </summary>
  void OnRunEntryClick(object e, EventArgs f) {
    EntryEditorForm.AddLink(this.GetTable().MasterTable.GetSelectedId(), this.GetTable().GetSelectedId(), Category2.Equipment);
    this.GetTable().vci();
  }
}

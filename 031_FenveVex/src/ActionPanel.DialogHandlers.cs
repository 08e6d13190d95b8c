/*
 * Handlers for the panel's menu clicks, most of which read the id selected in the grid returned by
 * GetTable(), or in its MasterTable. With that id they open a modal form seeded through a keyed
 * Set call, delete a record, or pass a status number to vav. Most dialogs are created per click,
 * shown with ShowDialog, disposed and followed by GC.Collect. After a confirmed dialog or a
 * successful change, the handler calls one of the table's methods vck, vci, vch or vcl, and which
 * one depends on the handler. The handlers keep no state of their own: everything passes through
 * the table, static lookups and the forms.
 */
using System;
using System.Windows.Forms;
using ExtControls;

public sealed partial class ActionPanel : UserControl, IMenuHost
{
    /// <summary>
    /// EntryEditorForm opens with no preset values, so nothing from the selected row reaches it,
    /// and only an OK result leads to vck on the table.
    /// </summary>
    private void OnDialogRefreshClick(object sender, EventArgs e)
    {
        EntryEditorForm dialog = new EntryEditorForm();
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        // Dispose follows the if rather than sitting inside it, so the form is released whether or
        // not the user confirmed. The same order is used by every dialog handler below.
        dialog.Dispose();
        GC.Collect();
    }

    /// <summary>
    /// The result of IsAllowedAction is negated, so the delete runs only when it returns false for
    /// this handler's key. The record is loaded by the selected id, and Delete(true) must return
    /// true before vcl is called.
    /// </summary>
    private void OnDeleteRecordClick2(object sender, EventArgs e)
    {
        if (!IsAllowedAction(StringTable.GetString(-1790379233)))
            if (new PersistentRecord().LoadById(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    /// <summary>
    /// This uses the same negated gate as the delete above, but goes through RecordEntry.WithId and
    /// Remove(true). A false return from Remove leaves the grid untouched.
    /// </summary>
    private void OnRemoveEntryClick2(object sender, EventArgs e)
    {
        if (!IsAllowedAction(StringTable.GetString(-1790409862)))
            if (new RecordEntry().WithId(GetTable().GetSelectedId()).Remove(true))
                GetTable().vcl();
    }

    private void OnEditReferenceClick(object sender, EventArgs e)
    {
        EditDialog dialog = new EditDialog();
        // The selected row id goes into the dialog's values store before ShowDialog, so the dialog
        // can read it while it loads.
        dialog.values.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditContactClick(object sender, EventArgs e)
    {
        EntryPickerDialog dialog = new EntryPickerDialog();
        // EntryPickerDialog takes the row id under the same key that OnEditReferenceClick uses,
        // and a confirmed dialog leads to vci.
        dialog.Settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    /// <summary>
    /// This handler reads its id from the linked table MasterTable instead of the main grid. It refuses to
    /// open the form when that table is null or its current id is zero, and shows an error instead.
    /// </summary>
    private void OnEditSelectedClick(object sender, EventArgs e)
    {
        if (GetTable().MasterTable == null || GetTable().MasterTable.GetSelectedId() == 0)
        {
            MessageService.ShowError(StringTable.GetString(-1790379152));
        }
        else
        {
            AllocationForm form = new AllocationForm();
            form.settings.Set(StringTable.GetString(-1790386162), GetTable().MasterTable.GetSelectedId());
            if (form.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            form.Dispose();
            GC.Collect();
        }
    }

    /// <summary>
    /// LedgerEntry is loaded through LoadFrom rather than LoadById, but the gate and the vcl
    /// refresh follow the same rule as the other delete handlers.
    /// </summary>
    private void OnRemoveDeleteCheckClick(object sender, EventArgs e)
    {
        if (!IsAllowedAction(StringTable.GetString(-1790379369)))
            if (new LedgerEntry().LoadFrom(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnEditRecordClick2(object sender, EventArgs e)
    {
        AllocationForm form = new AllocationForm();
        // AllocationForm gets the row id here under a different key from the one
        // OnEditRecordAltClick uses, so the two handlers open the same form seeded differently.
        form.settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditNoteClick2(object sender, EventArgs e)
    {
        StockMovementForm form = new StockMovementForm();
        // StockMovementForm gets the row id under the same key that OnEditRecordAltClick uses for
        // AllocationForm.
        form.settings.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnOpenItemClick(object sender, EventArgs e)
    {
        // The ledger id found for the selected entry picks the form. A nonzero id, for example 42,
        // opens AssignmentForm3 with both ids, while 0 opens BookingEditForm2 with the row id
        // alone.
        long ledgerId = AccountEntry.GetLedgerIdByEntry(GetTable().GetSelectedId());
        if (ledgerId != 0)
        {
            AssignmentForm3 assignmentForm = new AssignmentForm3();
            assignmentForm.Parameters.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
            assignmentForm.Parameters.Set(StringTable.GetString(-1790399767), ledgerId);
            if (assignmentForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            // Each branch disposes its own form, and GC.Collect after the if/else runs for both.
            assignmentForm.Dispose();
        }
        else
        {
            BookingEditForm2 bookingForm = new BookingEditForm2();
            bookingForm.Parameters.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
            if (bookingForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            bookingForm.Dispose();
        }
        GC.Collect();
    }

    /// <summary>
    /// The label and the flag are set only for rows that have an invoice record. The row id is
    /// always passed. When the table's uxa flag is set, the grid's current filter value uwy is also
    /// passed under the key taken from GetJob().Tray.
    /// </summary>
    private void OnNewSearchClick(object sender, EventArgs e)
    {
        AssignmentEditForm form = new AssignmentEditForm();
        if (InvoiceRecord.Exists(GetTable().GetSelectedId()))
        {
            form.RecordSource.Set(StringTable.GetString(-1790397433), InvoiceRecord.GetLabel(GetTable().GetSelectedId()));
            form.RecordSource.Set(StringTable.GetString(-1790379283), true);
        }
        form.RecordSource.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
        if (GetTable().uxa)
            form.RecordSource.Set(GetTable().GetJob().Tray, GetTable().uwy);
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnOpenItemPickerClick(object sender, EventArgs e)
    {
        // This uses the same ledger-id split as OnOpenItemClick: ItemSelectionForm2 receives both
        // ids when the lookup is nonzero, and RecordEditorForm2 receives only the row id when it
        // returns 0.
        long ledgerId = AccountEntry.GetLedgerIdByEntry(GetTable().GetSelectedId());
        if (ledgerId != 0)
        {
            ItemSelectionForm2 selectionForm = new ItemSelectionForm2();
            selectionForm.settings.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
            selectionForm.settings.Set(StringTable.GetString(-1790399767), ledgerId);
            if (selectionForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            selectionForm.Dispose();
        }
        else
        {
            RecordEditorForm2 editorForm = new RecordEditorForm2();
            editorForm.settings.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
            if (editorForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            editorForm.Dispose();
        }
        GC.Collect();
    }

    private void OnEditPhoneClick(object sender, EventArgs e)
    {
        RecordPickerDialog dialog = new RecordPickerDialog();
        // RecordPickerDialog receives the row id in its ConfigStore, and an OK result leads to
        // vci.
        dialog.ConfigStore.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnConfirmAndClearClick(object sender, EventArgs e)
    {
        // The prompt is built from three StringTable fragments placed around the selected
        // invoice's reference and the name of the item found through the entry's ledger id. Only
        // an explicit No aborts, so any other result goes on to the delete.
        if (MessageService.AskYesNo(StringTable.GetString(-1790379272) + Invoice.LoadReference(GetTable().GetSelectedId())
            + StringTable.GetString(-1790379469) + Item.GetName(AccountEntry.GetLedgerIdByEntry(GetTable().GetSelectedId()))
            + StringTable.GetString(-1790379494)) == DialogResult.No)
            return;

        // DeleteIfUnused receives only the row id, and vci is called only when it returns true.
        if (AccountEntry.DeleteIfUnused(GetTable().GetSelectedId()))
            GetTable().vci();
    }

    private void OnRepeatLastActionClick(object sender, EventArgs e)
    {
        // The click is forwarded with the same sender and arguments to OnEditBatchClick, so this
        // menu action behaves exactly as that handler does.
        OnEditBatchClick(sender, e);
    }

    private void OnEditRecordAltClick(object sender, EventArgs e)
    {
        AllocationForm form = new AllocationForm();
        form.settings.Set(StringTable.GetString(-1790386162), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnSetStatusMinusFourClick(object sender, EventArgs e)
    {
        // The literal -4 and the row id go to vav. No dialog or refresh call appears here, so any
        // update of the grid happens inside vav.
        GetTable().vav(-4, GetTable().GetSelectedId());
    }

    private void OnSetStatus126Click(object sender, EventArgs e)
    {
        // The id passed to vav is not the row id. It is a long value read through
        // DBIO.GetLongField on the main connection, which is passed by ref, using the selected id
        // and three StringTable arguments.
        GetTable().vav(126, DBIO.GetLongField(ref DBIO.MainConnection, StringTable.GetString(-1790386122), GetTable().GetSelectedId(),
            StringTable.GetString(-1790399220), StringTable.GetString(-1790386162)));
    }

    private void OnNewScheduleClick(object sender, EventArgs e)
    {
        ScheduleDialog dialog = new ScheduleDialog();
        dialog.Parameters.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // ScheduleDialog gets the row id and a true flag under a second key, and an OK result
        // calls vck rather than vci.
        dialog.Parameters.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnRemoveLiClick(object sender, EventArgs e)
    {
        // Item is loaded with Load and removed with RemoveRecord(true), behind the same negated
        // IsAllowedAction gate and vcl refresh.
        if (!IsAllowedAction(StringTable.GetString(-1790393082)))
            if (new Item().Load(GetTable().GetSelectedId()).RemoveRecord(true))
                GetTable().vcl();
    }

    private void OnMoveToNextRowClick(object sender, EventArgs e)
    {
        // The handler stops on the last grid row. With 5 rows the indices run from 0 to 4 and
        // Count - 2 is 3, so index 4 returns early while index 3 goes on. Reading SelectedRows[0]
        // needs at least one selected row.
        if (GetTable().vep().SelectedRows[0].Index > GetTable().vep().Rows.Count - 2)
            return;
        AccountEntry entry = new AccountEntry().Load(GetTable().GetSelectedId());
        // MoveDown acts on the entry loaded by id, and vci is called only when it reports true.
        if (entry.MoveDown())
            GetTable().vci();
    }

    private void OnOpenTypeLookupClick(object sender, EventArgs e)
    {
        LedgerEntry2 entry = new LedgerEntry2().LoadById(GetTable().GetSelectedId());
        // OwnerId picks one of three forms, each seeded with the entry's GroupId under a key that
        // differs per branch. An OwnerId outside 1 to 3 opens nothing, though GC.Collect still
        // runs.
        if (entry.OwnerId == 1)
        {
            MovementEditForm movementForm = new MovementEditForm();
            movementForm.Settings.Set(StringTable.GetString(-1790379908), entry.GroupId);
            // For OwnerId 1 this handler passes Status and a true flag instead of the entry's Id,
            // unlike the owner 2 and owner 3 branches below.
            movementForm.Settings.Set(StringTable.GetString(-1790398552), entry.Status);
            movementForm.Settings.Set(StringTable.GetString(-1790379545), true);
            if (movementForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            movementForm.Dispose();
        }
        else if (entry.OwnerId == 2)
        {
            ChargeDialog chargeDialog = new ChargeDialog();
            chargeDialog.Settings.Set(StringTable.GetString(-1790393300), entry.GroupId);
            chargeDialog.Settings.Set(StringTable.GetString(-1790383160), entry.Id);
            if (chargeDialog.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            chargeDialog.Dispose();
        }
        else if (entry.OwnerId == 3)
        {
            DocumentEditForm documentForm = new DocumentEditForm();
            documentForm.Settings.Set(StringTable.GetString(-1790393342), entry.GroupId);
            documentForm.Settings.Set(StringTable.GetString(-1790383160), entry.Id);
            if (documentForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            documentForm.Dispose();
        }
        GC.Collect();
    }

    private void OnOpenTypeLookupSecondClick(object sender, EventArgs e)
    {
        LedgerEntry2 entry = new LedgerEntry2().LoadById(GetTable().GetSelectedId());
        // This is the same OwnerId dispatch as OnOpenTypeLookupClick, but every branch here passes
        // the entry's Id beside its GroupId, and each owner maps to a different form.
        if (entry.OwnerId == 1)
        {
            ItemEditDialog itemDialog = new ItemEditDialog();
            itemDialog.configStore.Set(StringTable.GetString(-1790379908), entry.GroupId);
            itemDialog.configStore.Set(StringTable.GetString(-1790383160), entry.Id);
            if (itemDialog.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            itemDialog.Dispose();
        }
        else if (entry.OwnerId == 2)
        {
            BookingEditForm bookingForm = new BookingEditForm();
            bookingForm.bookingStore.Set(StringTable.GetString(-1790393300), entry.GroupId);
            bookingForm.bookingStore.Set(StringTable.GetString(-1790383160), entry.Id);
            if (bookingForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            bookingForm.Dispose();
        }
        else if (entry.OwnerId == 3)
        {
            RecordEditDialog4 recordDialog = new RecordEditDialog4();
            recordDialog.settings.Set(StringTable.GetString(-1790393342), entry.GroupId);
            recordDialog.settings.Set(StringTable.GetString(-1790383160), entry.Id);
            if (recordDialog.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            recordDialog.Dispose();
        }
        GC.Collect();
    }

    private void OnOpenTypeLookupThirdClick(object sender, EventArgs e)
    {
        LedgerEntry2 entry = new LedgerEntry2().LoadById(GetTable().GetSelectedId());
        // In this third OwnerId dispatch the keys for each owner match those in
        // OnOpenTypeLookupSecondClick, and only the forms opened differ.
        if (entry.OwnerId == 1)
        {
            ItemEditForm2 itemForm = new ItemEditForm2();
            itemForm.Settings.Set(StringTable.GetString(-1790379908), entry.GroupId);
            itemForm.Settings.Set(StringTable.GetString(-1790383160), entry.Id);
            if (itemForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            itemForm.Dispose();
        }
        else if (entry.OwnerId == 2)
        {
            WriteOffForm writeOffForm = new WriteOffForm();
            writeOffForm.Preferences.Set(StringTable.GetString(-1790393300), entry.GroupId);
            writeOffForm.Preferences.Set(StringTable.GetString(-1790383160), entry.Id);
            if (writeOffForm.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            writeOffForm.Dispose();
        }
        else if (entry.OwnerId == 3)
        {
            ReceiptEditDialog receiptDialog = new ReceiptEditDialog();
            receiptDialog.Parameters.Set(StringTable.GetString(-1790393342), entry.GroupId);
            receiptDialog.Parameters.Set(StringTable.GetString(-1790383160), entry.Id);
            if (receiptDialog.ShowDialog() == DialogResult.OK)
                GetTable().vci();
            receiptDialog.Dispose();
        }
        GC.Collect();
    }

    private void OnEditGroupClick2(object sender, EventArgs e)
    {
        CounterpartyEditForm form = new CounterpartyEditForm();
        // CounterpartyEditForm is seeded with the row id alone, and an OK result calls vci.
        form.Settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditLinkClick2(object sender, EventArgs e)
    {
        PageListForm form = new PageListForm();
        // PageListForm receives the row id through its Config store, and only an OK result
        // refreshes the table.
        form.Config.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnRemoveTypeLookupClick(object sender, EventArgs e)
    {
        // LedgerEntry2 removal goes through the same negated IsAllowedAction gate, with vcl called
        // only when Delete returns true.
        if (!IsAllowedAction(StringTable.GetString(-1790393323)))
            if (new LedgerEntry2().LoadById(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnRemoveSelectorClick(object sender, EventArgs e)
    {
        // StockOperation removal. OnRemoveSelectorAltClick repeats this body with the same key, so
        // both menu entries act alike.
        if (!IsAllowedAction(StringTable.GetString(-1790385636)))
            if (new StockOperation().LoadById(GetTable().GetSelectedId()).Remove(true))
                GetTable().vcl();
    }

    private void OnSetStatusMinusSixClick(object sender, EventArgs e)
    {
        // vav receives -6 together with the repair id looked up from the selected stock operation,
        // not the row id itself. OnSetStatusMinusSixAltClick makes the same call.
        GetTable().vav(-6, StockOperation.GetRepairId(GetTable().GetSelectedId()));
    }

    private void OnEditCreditClick(object sender, EventArgs e)
    {
        DocumentEditForm form = new DocumentEditForm();
        // Both values come from static StockOperation lookups on the selected id, GetToObjectId
        // and GetRepairId, so the form never receives the row id directly.
        form.Settings.Set(StringTable.GetString(-1790393342), StockOperation.GetToObjectId(GetTable().GetSelectedId()));
        form.Settings.Set(StringTable.GetString(-1790383160), StockOperation.GetRepairId(GetTable().GetSelectedId()));
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditExtraClick(object sender, EventArgs e)
    {
        EntryEditForm3 form = new EntryEditForm3();
        // EntryEditForm3 is fed the same two StockOperation lookups, under the same keys, as
        // DocumentEditForm in OnEditCreditClick.
        form.settings.Set(StringTable.GetString(-1790393342), StockOperation.GetToObjectId(GetTable().GetSelectedId()));
        form.settings.Set(StringTable.GetString(-1790383160), StockOperation.GetRepairId(GetTable().GetSelectedId()));
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditServiceClick(object sender, EventArgs e)
    {
        ReceiptEditDialog dialog = new ReceiptEditDialog();
        // ReceiptEditDialog gets the same pair of StockOperation lookups, again without the row id
        // itself.
        dialog.Parameters.Set(StringTable.GetString(-1790393342), StockOperation.GetToObjectId(GetTable().GetSelectedId()));
        dialog.Parameters.Set(StringTable.GetString(-1790383160), StockOperation.GetRepairId(GetTable().GetSelectedId()));
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnAddServiceClick(object sender, EventArgs e)
    {
        bool created = false;
        // A repair id of 0 is first created through AddEquipmentEntry. If that also yields 0, the
        // handler returns before any form is built.
        long repairId = StockOperation.GetRepairId(GetTable().GetSelectedId());
        if (repairId == 0)
        {
            repairId = AddEquipmentEntry();
            if (repairId == 0)
                return;
            created = true;
        }
        BookingEditForm form = new BookingEditForm();
        form.bookingStore.Set(StringTable.GetString(-1790383160), repairId);
        form.bookingStore.Set(StringTable.GetString(-1790393300), StockOperation.GetToObjectId(GetTable().GetSelectedId()));
        // The || short-circuits. When the entry was just created, ShowDialog is never called and
        // vci runs directly, so the form is built, seeded and disposed without being shown. With
        // an existing repair id, say 17, the form opens and only OK leads to vci.
        if (created || form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnActivateClick(object sender, EventArgs e)
    {
        // The bool returned by ShowDocumentDialog, not a DialogResult, decides whether vck is
        // called.
        if (EntityEditor.ShowDocumentDialog(GetTable().GetSelectedId(), true))
            GetTable().vck();
    }

    private void OnRemoveSelectorAltClick(object sender, EventArgs e)
    {
        if (!IsAllowedAction(StringTable.GetString(-1790385636)))
            if (new StockOperation().LoadById(GetTable().GetSelectedId()).Remove(true))
                GetTable().vcl();
    }

    private void OnNewRecordClick2(object sender, EventArgs e)
    {
        // RecordEditDialog2 opens here with no presets, while OnEditNewRecordClick seeds the same
        // dialog with the row id and a true flag.
        RecordEditDialog2 dialog = new RecordEditDialog2();
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditNewRecordClick(object sender, EventArgs e)
    {
        RecordEditDialog2 dialog = new RecordEditDialog2();
        dialog.Record.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        dialog.Record.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditStatusClick(object sender, EventArgs e)
    {
        EquipmentAssignmentForm form = new EquipmentAssignmentForm();
        // EquipmentAssignmentForm receives the row id in its sessionStore, and an OK result calls
        // vci.
        form.sessionStore.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnOpenConsoleClick(object sender, EventArgs e)
    {
        ExpenseForm form = new ExpenseForm();
        // The dialog result is ignored, so vck runs after every close of ExpenseForm, confirmed or
        // not.
        form.ShowDialog();
        GetTable().vck();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditScreenClick(object sender, EventArgs e)
    {
        CartridgeEditForm form = new CartridgeEditForm();
        form.parameters.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // CartridgeEditForm gets the extra true flag here and an OK result calls vck.
        // OnEditScreenSimpleClick passes only the id and calls vci instead.
        form.parameters.Set(StringTable.GetString(-1790379545), true);
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditScreenSimpleClick(object sender, EventArgs e)
    {
        CartridgeEditForm form = new CartridgeEditForm();
        form.parameters.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnRemoveProfileClick(object sender, EventArgs e)
    {
        // ItemRecord is loaded through LoadRecord and removed with DeleteRecord(true), behind the
        // same gate and vcl refresh.
        if (!IsAllowedAction(StringTable.GetString(-1790393263)))
            if (new ItemRecord().LoadRecord(GetTable().GetSelectedId()).DeleteRecord(true))
                GetTable().vcl();
    }

    private void OnSetStatusMinusSixAltClick(object sender, EventArgs e)
    {
        GetTable().vav(-6, StockOperation.GetRepairId(GetTable().GetSelectedId()));
    }

    private void OnEditAddressClick(object sender, EventArgs e)
    {
        EntryEditDialog dialog = new EntryEditDialog();
        dialog.initialValues.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // EntryEditDialog gets the row id and the true flag, and an OK result calls vck.
        dialog.initialValues.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditNoteEditClick(object sender, EventArgs e)
    {
        EntryEditDialog2 dialog = new EntryEditDialog2();
        // EntryEditDialog2 takes the row id under a key of its own. OnEditNoteWithRefClick uses
        // this same key for the master table's id.
        dialog.configStore.Set(StringTable.GetString(-1790392398), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditBatchClick2(object sender, EventArgs e)
    {
        NameEditorForm form = new NameEditorForm();
        form.Config.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // NameEditorForm is seeded with the row id and the true flag, and an OK result calls vck.
        form.Config.Set(StringTable.GetString(-1790379545), true);
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        form.Dispose();
        GC.Collect();
    }

    private void OnEditViewerClick(object sender, EventArgs e)
    {
        RecordEditDialog6 dialog = new RecordEditDialog6();
        dialog.settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // With the true flag set, RecordEditDialog6 refreshes through vck. OnViewViewerClick opens
        // it without the flag and refreshes through vci.
        dialog.settings.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnRemoveRecordCheckClick(object sender, EventArgs e)
    {
        // ActivityRecord deletion goes through the same negated gate, with vcl called only when
        // Delete returns true.
        if (!IsAllowedAction(StringTable.GetString(-1790392417)))
            if (new ActivityRecord().Load(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnViewViewerClick(object sender, EventArgs e)
    {
        RecordEditDialog6 dialog = new RecordEditDialog6();
        dialog.settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnRemoveArchiveClick(object sender, EventArgs e)
    {
        // StoreRecord deletion follows the same gate-load-delete-refresh sequence.
        if (!IsAllowedAction(StringTable.GetString(-1790392338)))
            if (new StoreRecord().Load(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    /// <summary>
    /// Both the linked table's id and the row id are passed. MasterTable is dereferenced without a null
    /// check, unlike in OnEditSelectedClick.
    /// </summary>
    private void OnEditNoteWithRefClick(object sender, EventArgs e)
    {
        EntryEditDialog2 dialog = new EntryEditDialog2();
        dialog.configStore.Set(StringTable.GetString(-1790392398), GetTable().MasterTable.GetSelectedId());
        dialog.configStore.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnShowWorkspaceClick(object sender, EventArgs e)
    {
        TransactionsForm existing;
        // TransactionsForm is handled as a single instance. An existing instance whose filterId is
        // 0 is closed before GetInstance is called again, while one with a nonzero filter is kept
        // and retargeted below.
        if (TransactionsForm.IsInstanceCreated())
        {
            existing = TransactionsForm.GetInstance();
            if (existing.filterId == 0)
                existing.Close();
        }

        TransactionsForm transactionsForm = TransactionsForm.GetInstance();
        transactionsForm.BringToFront();
        // filterId is overwritten with the selected id before the form is shown, so an instance
        // kept from an earlier click takes on the new row.
        transactionsForm.filterId = GetTable().GetSelectedId();

        // Only the first open MainForm becomes the navigator, and Show is called inside that
        // match. If no MainForm is open, the form is brought to front and retargeted, but Show is
        // never called.
        foreach (var form in Application.OpenForms)
            if (form is MainForm)
            {
                transactionsForm.navigator = (MainForm)form;
                transactionsForm.Show();
                break;
            }
    }

    private void OnEditPrintClick(object sender, EventArgs e)
    {
        ItemSelectionForm form = new ItemSelectionForm();
        form.options.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // ItemSelectionForm gets the row id and the true flag in its options, and an OK result
        // calls vck.
        form.options.Set(StringTable.GetString(-1790379545), true);
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        form.Dispose();
        GC.Collect();
    }

    private void OnRemoveSubscriptionClick(object sender, EventArgs e)
    {
        // ReportRecord deletion goes through the same negated IsAllowedAction gate and vcl
        // refresh.
        if (!IsAllowedAction(StringTable.GetString(-1790409909)))
            if (new ReportRecord().Load(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnEditShipmentClick(object sender, EventArgs e)
    {
        EntryEditDialog7 dialog = new EntryEditDialog7();
        dialog.Settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // EntryEditDialog7 opened with the true flag refreshes through vck. OnViewShipmentClick
        // opens it without the flag and refreshes through vci.
        dialog.Settings.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnViewShipmentClick(object sender, EventArgs e)
    {
        EntryEditDialog7 dialog = new EntryEditDialog7();
        dialog.Settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    /// <summary>
    /// The id key depends on the table mode JobId, where 111 and 110 pick different keys. For any
    /// other mode the dialog opens with no id.
    /// </summary>
    private void OnEditOrderByModeClick(object sender, EventArgs e)
    {
        OrderDialog dialog = new OrderDialog();
        if (GetTable().JobId == 111)
            dialog.tee.Set(StringTable.GetString(-1790386162), GetTable().MasterTable.GetSelectedId());
        if (GetTable().JobId == 110)
            dialog.tee.Set(StringTable.GetString(-1790392361), GetTable().MasterTable.GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditOrderClick(object sender, EventArgs e)
    {
        OrderDialog dialog = new OrderDialog();
        dialog.tee.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // OrderDialog is seeded with the row id and the true flag and refreshes through vck.
        // OnViewOrderClick passes the id alone and refreshes through vci.
        dialog.tee.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnRemoveInvoiceClick(object sender, EventArgs e)
    {
        // Record2 deletion follows the shared gate, and vcl is called only when Delete returns
        // true.
        if (!IsAllowedAction(StringTable.GetString(-1790392535)))
            if (new Record2().Load(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnViewOrderClick(object sender, EventArgs e)
    {
        OrderDialog dialog = new OrderDialog();
        dialog.tee.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnOpenHistoryClick2(object sender, EventArgs e)
    {
        AssignmentForm2 form = new AssignmentForm2();
        // ParentId is set directly on the form. The dialog's result is not checked and no table
        // refresh follows.
        form.ParentId = GetTable().GetSelectedId();
        form.ShowDialog();
        form.Dispose();
        GC.Collect();
    }

    private void OnMarkInvoiceSentClick(object sender, EventArgs e)
    {
        // A selected id of 0 ends the handler before any record is loaded.
        if (GetTable().GetSelectedId() == 0)
            return;
        Record2 record = new Record2();
        // The return value of Load is not used, and the fields set next are applied to this same
        // instance.
        record.Load(GetTable().GetSelectedId());
        record.Priority = 4;
        record.EndDate = DateTime.Now;
        // Update is called with an empty string and must return more than 0 for vci to run.
        if (record.Update(string.Empty) > 0)
            GetTable().vci();
    }

    private void OnSendDispatchClick(object sender, EventArgs e)
    {
        // A selected id of 0 ends the handler before the note dialog is created.
        if (GetTable().GetSelectedId() == 0)
            return;
        NoteDialog noteDialog = new NoteDialog();
        noteDialog.AllowEditing = true;
        // The selected id goes to ReportId and, after OK, to ownerId as well, so the note dialog
        // and the log entry refer to the same row.
        noteDialog.ReportId = GetTable().GetSelectedId();
        if (noteDialog.ShowDialog() == DialogResult.OK)
        {
            LogEntry logEntry = new LogEntry();
            logEntry.createdAt = DateTime.Now;
            logEntry.comment = noteDialog.NoteText;
            logEntry.isPosted = false;
            logEntry.ownerId = GetTable().GetSelectedId();
            // targetId comes from the shared AppSettings2.AppContext.oyv, not from the grid.
            logEntry.targetId = AppSettings2.AppContext.oyv;
            // When Save returns false, the error is shown and the handler returns at once, so the
            // refresh below is skipped.
            if (!logEntry.Save())
            {
                MessageService.ShowError(StringTable.GetString(-1790392453));
                return;
            }
            GetTable().vci();
        }
        noteDialog.Dispose();
        GC.Collect();
    }

    /// <summary>
    /// This is the same flow driven by the linked table MasterTable, which is not null-checked. On success
    /// the grid is refreshed with vch() instead of vci().
    /// </summary>
    private void OnSendDispatchWithRefClick(object sender, EventArgs e)
    {
        if (GetTable().MasterTable.GetSelectedId() == 0)
            return;
        NoteDialog noteDialog = new NoteDialog();
        noteDialog.AllowEditing = true;
        noteDialog.ReportId = GetTable().MasterTable.GetSelectedId();
        if (noteDialog.ShowDialog() == DialogResult.OK)
        {
            LogEntry logEntry = new LogEntry();
            logEntry.createdAt = DateTime.Now;
            logEntry.comment = noteDialog.NoteText;
            logEntry.isPosted = false;
            logEntry.ownerId = GetTable().MasterTable.GetSelectedId();
            logEntry.targetId = AppSettings2.AppContext.oyv;
            if (!logEntry.Save())
            {
                MessageService.ShowError(StringTable.GetString(-1790392453));
                return;
            }
            GetTable().vch();
        }
        noteDialog.Dispose();
        GC.Collect();
    }

    private void OnOpenReportViewerClick(object sender, EventArgs e)
    {
        // RecordEditDialog5 opens here with no presets, while OnEditReportViewerClick seeds it
        // with the row id and the true flag.
        RecordEditDialog5 dialog = new RecordEditDialog5();
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditReportViewerClick(object sender, EventArgs e)
    {
        RecordEditDialog5 dialog = new RecordEditDialog5();
        dialog.Config.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        dialog.Config.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnRemoveDocumentClick(object sender, EventArgs e)
    {
        // Schedule is loaded with LoadById and deleted behind the same gate, with vcl called only
        // on success.
        if (!IsAllowedAction(StringTable.GetString(-1790410065)))
            if (new Schedule().LoadById(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnEditReviewByStatusClick(object sender, EventArgs e)
    {
        RecordEditorDialog dialog = new RecordEditorDialog();
        // Only JobId 121 seeds the dialog, with the master table's selected id and the value 1.
        // Any other mode opens it empty.
        if (GetTable().JobId == 121)
        {
            dialog.Record.Set(StringTable.GetString(-1790397433), GetTable().MasterTable.GetSelectedId());
            dialog.Record.Set(StringTable.GetString(-1790397390), 1);
        }
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnEditReviewClick(object sender, EventArgs e)
    {
        RecordEditorDialog dialog = new RecordEditorDialog();
        // RecordEditorDialog gets the row id here under a different key from the one
        // OnEditReviewByStatusClick uses, together with the true flag.
        dialog.Record.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        dialog.Record.Set(StringTable.GetString(-1790379545), true);
        if (dialog.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        dialog.Dispose();
        GC.Collect();
    }

    private void OnRemoveTaskClick(object sender, EventArgs e)
    {
        // JournalEntry deletion goes through the same negated IsAllowedAction gate and vcl
        // refresh.
        if (!IsAllowedAction(StringTable.GetString(-1790394094)))
            if (new JournalEntry().Load(GetTable().GetSelectedId()).Delete(true))
                GetTable().vcl();
    }

    private void OnEditContactEditClick(object sender, EventArgs e)
    {
        EntryEditorForm3 form = new EntryEditorForm3();
        // EntryEditorForm3 receives the row id under the same key that OnEditReviewClick uses, and
        // an OK result calls vci.
        form.recordStore.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vci();
        form.Dispose();
        GC.Collect();
    }

    private void OnOpenSupportClick(object sender, EventArgs e)
    {
        // RecordEditForm4 opens with no presets, and an OK result calls vck.
        RecordEditForm4 form = new RecordEditForm4();
        if (form.ShowDialog() == DialogResult.OK)
            GetTable().vck();
        form.Dispose();
        GC.Collect();
    }
}

/*
 * Lets the user pick which record a ledger entry is linked to, from a grid filled by a database
 * query. On load, PrepareQuery reads the entry id from SessionState and builds the base query
 * text. ShowCurrentRecord then reads the current target id and calls ApplyFilter, which fills the
 * grid and selects that target. Confirming (button, shortcut or double-click) unlinks the old
 * target, links the new one, stores the choice on the entry and adjusts the latest stock
 * operation.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;

public sealed partial class TransferTargetForm : PersistentForm
{
    /// <summary>
    /// Callers must put the entry id here before the form loads; a missing or unconvertible value
    /// makes it 0.
    /// </summary>
    public PropertyBag SessionState = new PropertyBag();
    private Int64 vc_RecordId;
    private String vc_QueryText;
    private Int64 vc_CurrentTargetId;

    public TransferTargetForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    private void TransferTargetForm_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        PrepareQuery();
        ShowCurrentRecord();
    }

    private void PrepareQuery()
    {
        // A missing key or an unconvertible value gives 0.
        vc_RecordId = ValueConverter.ToInt64(SessionState.TryGet(StringTable.GetString(-1790397433)), 0L);
        Int64 vl_LastOperationId = MovementReports.CountMovements(ref ExtControls.DBIO.MainConnection, vc_RecordId, true);

        // The base query embeds a field read from the entry's row, so it is built once per load
        // and never edited in place.
        vc_QueryText = StringTable.GetString(-1790177392) +
            ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393323), vc_RecordId,
                StringTable.GetString(-1790399010), StringTable.GetString(-1790399220)).ToString() +
            StringTable.GetString(-1790177680);

        // Zero means there is no last operation, so the date parameter is left as it is in the
        // template.
        if (vl_LastOperationId != 0L)
            vc_QueryText = TemplateText.SetNamedParameter(vc_QueryText,
                StringTable.GetString(-1790179023) + TemplateText.FormatDateOnly(StockOperation.GetDate(vl_LastOperationId), ExtControls.DBIO.ProviderKind),
                String.Empty);

        // OK is disabled when IsOpen(-5) is false; bt_OK_Click checks this again because the
        // shortcut and double-click bypass the button.
        if (!MovementReports.IsOpen(-5L))
            OkButton.Enabled = false;
    }

    private void ShowCurrentRecord()
    {
        LocationPanel.ShowRecord((int)vc_RecordId);
        // Must be read before ApplyFilter, because LoadRecords and SelectCurrentTarget both
        // compare rows with this id.
        vc_CurrentTargetId = LedgerEntry2.GetRevision(vc_RecordId);
        ApplyFilter();
        // Keeps a 33-pixel margin around the panel; for example, a 572-wide panel in a 600-wide
        // form (572 > 567) widens the form to 605.
        if (LocationPanel.Width > this.Width - 33)
            this.Width = LocationPanel.Width + 33;
    }

    private void LoadRecords(String query)
    {
        RecordsGrid.Rows.Clear();
        DbCommand mySql = ExtControls.DBIO.CreateCommand(query, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(mySql);
        }
        catch (Exception ex)
        {
            // On failure the error is reported and the grid stays empty, so OK does nothing until
            // a row exists.
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
            return;
        }

        String idKey = StringTable.GetString(-1790399220);
        String quantityKey = StringTable.GetString(-1790234760);

        while (reader.Read())
        {
            Boolean isFree = ValueConverter.ToInt64(reader[quantityKey], 0L) > 0L;
            Boolean isCurrent = vc_CurrentTargetId == ValueConverter.ToInt64(reader[idKey], 0L);
            // Only rows with a positive quantity are listed, plus the current target even if its
            // quantity is 0 or less, so the existing link can always be shown.
            if (!isFree && !isCurrent)
                continue;

            // Adds one empty row and then fills the last row, since the grid is not data-bound.
            RecordsGrid.RowCount++;
            DataGridViewRow row = RecordsGrid.Rows[RecordsGrid.RowCount - 1];
            row.Cells[idKey].Value = reader[idKey];
            row.Cells["accDocDateTime"].Value = reader["accDocDateTime"];
            row.Cells["accDocNumb"].Value = reader["accDocNumb"];
            row.Cells["iD"].Value = reader["iD"];
            row.Cells["accDocNumbPref"].Value = reader["accDocNumbPref"];
            row.Cells[StringTable.GetString(-1790179067)].Value = reader[quantityKey];
        }
        reader.Close();
    }

    private void SelectCurrentTarget()
    {
        Boolean found = false;
        String idKey = StringTable.GetString(-1790399220);
        foreach (DataGridViewRow row in RecordsGrid.Rows)
        {
            if (ValueConverter.ToInt64(row.Cells[idKey].Value, 0L) == vc_CurrentTargetId)
            {
                row.Selected = true;
                found = true;
                RecordsGrid.FirstDisplayedScrollingRowIndex = row.Index;
                break;
            }
        }

        // If the current target is not listed, the first row is selected instead. If nothing was
        // selected beforehand, no row ends up selected.
        if (!found && RecordsGrid.SelectedRows.Count > 0 && RecordsGrid.Rows.Count > 0)
        {
            try
            {
                RecordsGrid.SelectedRows[0].Selected = false;
            }
            catch
            {
            }
            RecordsGrid.Rows[0].Selected = true;
        }
    }

    private void ApplyFilter()
    {
        // Starts again from the unfiltered base query each time, so toggling the checkbox never
        // stacks filters.
        String query = vc_QueryText;
        LedgerEntry2 entry = new LedgerEntry2().LoadById(vc_RecordId);
        if (FilterByDateCheckBox.Checked)
        {
            if (entry.PostedDate.HasValue)
                query = TemplateText.SetNamedParameter(query,
                    StringTable.GetString(-1790179050) + TemplateText.FormatDateOnly(entry.PostedDate.Value, ExtControls.DBIO.ProviderKind),
                    String.Empty);
            // A Sequence of 0 is treated as absent, and no sequence filter is added.
            if (entry.Sequence != 0L)
                query = TemplateText.SetNamedParameter(query, StringTable.GetString(-1790178953) + entry.Sequence.ToString(), String.Empty);
        }
        LoadRecords(query);
        SelectCurrentTarget();
    }

    private Boolean UpdateLastOperationSource(Int64 recordId, Int64 sourceId)
    {
        Int64 operationId = MovementReports.CountMovements(ref ExtControls.DBIO.MainConnection, recordId, false);
        Int64 categoryId = LedgerEntry2.GetCategory(recordId);
        OperationType operationType = StockOperation.GetOperationType(operationId);

        // Applies only when the entry's latest operation moves stock out of a store and starts at
        // sourceId.
        Boolean fromStore = StockOperation.GetFromObjectId(operationId) == sourceId &&
            (operationType == OperationType.StoreToEquipment ||
             operationType == OperationType.StoreToRepair ||
             operationType == OperationType.StoreToStore ||
             operationType == OperationType.StoreToWriteOff);

        if (fromStore)
        {
            // A store-to-store move whose destination is the entry's category is left unchanged
            // and reported as false.
            if (operationType == OperationType.StoreToStore && StockOperation.GetToObjectId(operationId) == categoryId)
                return false;

            StockOperation operation = new StockOperation();
            operation.LoadById(operationId);
            // Rewrites the operation's source to the entry's category and saves it.
            operation.FromObjectId = categoryId;
            operation.Save();
        }
        return true;
    }

    private void bt_OK_Click(object sender, EventArgs e)
    {
        if (!MovementReports.IsOpen(-5L) || !OkButton.Enabled)
            return;
        if (RecordsGrid.SelectedRows.Count == 0)
            return;

        Int64 vl_SelectedId = ValueConverter.ToInt64(RecordsGrid.SelectedRows[0].Cells[StringTable.GetString(-1790399220)].Value, 0L);

        // The old target's RepairId is cleared only when the selection changed; re-confirming the
        // same row keeps the link.
        if (vc_CurrentTargetId != vl_SelectedId)
        {
            StockOperation previous = new StockOperation().LoadById(vc_CurrentTargetId);
            previous.RepairId = 0L;
            previous.Save();
        }

        LedgerEntry2 entry = new LedgerEntry2().LoadById(vc_RecordId);
        // Stores the chosen id on the entry before the repair sync and the source update run.
        entry.Revision = vl_SelectedId;
        entry.Update();
        Int64 vl_CategoryId = entry.Category;

        MovementReports.SyncRepairFromLast(ref ExtControls.DBIO.MainConnection, vc_RecordId);
        if (!UpdateLastOperationSource(vc_RecordId, vl_CategoryId))
            MessageService.ShowInfo(StringTable.GetString(-1790178986));

        if (vc_CurrentTargetId != vl_SelectedId)
        {
            // Points the newly chosen record back at this entry, so the link is kept on both
            // sides.
            StockOperation target = new StockOperation().LoadById(vl_SelectedId);
            target.RepairId = vc_RecordId;
            target.Save();
        }

        Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, vc_RecordId);
        DialogResult = DialogResult.OK;
        this.Close();
    }

    private void FilterByDateCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        ApplyFilter();
    }

    private void dgv_Docs_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // A double-click counts as pressing OK, with the same guards.
        bt_OK_Click(sender, new EventArgs());
    }
}

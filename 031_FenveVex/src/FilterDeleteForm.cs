/*
 * Lists records from the backup connection that match a filter and copies the ones the user checks
 * into the main connection, along with the records they refer to. On load, InitializeView reads
 * one setting from both connections and offers DbMaintenance.UpgradeDatabase on the backup when
 * the two integers differ. The Shown event then triggers the first search. The filter button runs
 * LoadRows on processWorker, which fills resultGrid and marks each row by comparing it with id and
 * time arrays read from main. The action button snapshots checked ids into selectedIds and runs
 * ProcessSelected on deleteWorker, which writes parents, children and links, then runs
 * recalculations. Both workers share the progress bar, status label and stop button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Holds two connections open at once: reads come from ExtControls.DBIO.BackupConnection and writes
/// go to ExtControls.DBIO.MainConnection, except for the version check and the existence lookups.
/// </summary>
public sealed class FilterDeleteForm : PersistentForm
{
    /// <summary>
    /// Unfiltered query text set in InitializeView. FilterButtonClick builds currentQuery from it
    /// on every run, so one filter never stacks on top of another.
    /// </summary>
    private string baseQuery;
    /// <summary>
    /// Ids captured on the UI thread by DeleteButtonClick before deleteWorker starts, so
    /// ProcessSelected works from a fixed list instead of reading the grid from its thread.
    /// </summary>
    private long[] selectedIds;
    /// <summary>
    /// Must be assigned by the caller before the form loads, because Load disables these two items
    /// and FormClosed re-enables them without checking for null.
    /// </summary>
    public ToolStripMenuItem viewMenuItem;
    public ToolStripMenuItem editMenuItem;
    /// <summary>
    /// Parallel arrays read from main. LoadRows finds an id's index in existingIds and reads
    /// existingTimes at that same index, so the two reads are relied on to line up.
    /// </summary>
    public long[] existingIds;
    public DateTime[] existingTimes;
    /// <summary>
    /// Answer kept when the user ticks the remember option in ProcessSelected's conflict prompt. It
    /// is used only while answerRemembered is true, and stays for the form's lifetime.
    /// </summary>
    private DialogResult rememberedAnswer;

    public FilterDeleteForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    /// <summary>
    /// Runs from the Load handler. It fills the header labels from both connections, and when the
    /// version integers differ it asks about upgrading the backup; declining closes the backup
    /// connection and the form. It ends by storing the base query and setting up the grid, leaving
    /// the action button disabled until a row is checked.
    /// </summary>
    private void InitializeView()
    {
        var targetVersion = ExtControls.DBIO.GetSettingInt(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790424815));
        infoLabel.Text = StringTable.GetString(-1790161297) +
                         parameters.TryGet(StringTable.GetString(-1790404258))?.ToString();
        var sourceVersion = ExtControls.DBIO.GetSettingInt(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790424815));
        countLabel.Text = StringTable.GetString(-1790161334) + sourceVersion;
        // summaryText keeps the two counts joined by a separator. UpdateSummary appends the
        // checked count to it later, so it must be set before any row can be checked.
        summaryText = StoredRecord4.CountMatching(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790158973)).ToString() +
                      StringTable.GetString(-1790162510) +
                      StoredRecord4.CountMatching(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790385365)).ToString();
        summaryLabel.Text = StringTable.GetString(-1790261960) + summaryText;

        if (targetVersion != sourceVersion)
        {
            var answer = MessageService.AskYesNo(StringTable.GetString(-1790162500) + targetVersion +
                                                 StringTable.GetString(-1790162657) + sourceVersion +
                                                 StringTable.GetString(-1790158962));
            if (answer == DialogResult.Yes)
            {
                if (!DbMaintenance.UpgradeDatabase(ref ExtControls.DBIO.BackupConnection, false))
                {
                    ExtControls.DBIO.CloseConnection(ref ExtControls.DBIO.BackupConnection);
                    Close();
                }

                // The values are read again after the upgrade, so the labels describe the upgraded
                // backup rather than the state before it.
                var upgradedVersion = ExtControls.DBIO.GetSettingInt(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790424815));
                countLabel.Text = StringTable.GetString(-1790161334) + upgradedVersion;
                summaryText = StoredRecord4.CountMatching(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790158973)).ToString() +
                              StringTable.GetString(-1790162510) +
                              StoredRecord4.CountMatching(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790385365)).ToString();
                summaryLabel.Text = StringTable.GetString(-1790261960) + summaryText;
            }
            else
            {
                ExtControls.DBIO.CloseConnection(ref ExtControls.DBIO.BackupConnection);
                Close();
            }
        }

        baseQuery = StringTable.GetString(-1790159097);
        // currentQuery starts as the unfiltered query; FilterButtonClick replaces it on every
        // search, including the one started from Shown.
        currentQuery = baseQuery;

        resultGrid.Visible = true;
        // Switches to single full-row selection, overriding the CellSelect mode that
        // InitializeComponent set.
        resultGrid.MultiSelect = false;
        resultGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        hintLabel.Visible = true;
        deleteButton.Enabled = false;
    }

    /// <summary>
    /// Rebuilds currentQuery from baseQuery and the filter text through TemplateText, then restarts
    /// processWorker. A search that is already running is cancelled first, so RunWorkerAsync is
    /// only called once IsBusy is false.
    /// </summary>
    private void FilterButtonClick(object sender, EventArgs e)
    {
        //Запускаем поиск
        currentQuery = TemplateText.SetNamedParameter(baseQuery,
            TemplateText.BuildLinkGrid(filterTextBox.Text, StringTable.GetString(-1790160725),
                StringTable.GetString(-1790397364), 0L), string.Empty);
        if (processWorker.IsBusy)
        {
            statusLabel.Text = StringTable.GetString(-1790160645);
            processWorker.CancelAsync();
            // Pumps UI messages until the worker finishes, so its BeginInvoke callbacks and
            // progress reports can still run. Exceptions thrown by DoEvents are swallowed, so
            // polling continues regardless.
            while (processWorker.IsBusy)
            {
                try
                {
                    Application.DoEvents();
                }
                catch
                {
                }
            }
        }

        statusLabel.Text = StringTable.GetString(-1790160674);
        processWorker.RunWorkerAsync();
    }

    /// <summary>
    /// Writes the value into the check cell of every row, looked up by column name. bulkUpdating is
    /// raised for the loop, and ResetCheckedCount then sets the count in one step: RowCount for
    /// true (hidden rows included) and zero for false. An empty grid returns early and leaves the
    /// count unchanged.
    /// </summary>
    private void SetAllChecked(bool value)
    {
        if (resultGrid.RowCount == 0) return;
        bulkUpdating = true;
        // !(i > Count - 1) is the same bound as i < Count, so every row is visited exactly once.
        for (var i = 0; !(i > resultGrid.Rows.Count - 1); i++)
            resultGrid.Rows[i].Cells[StringTable.GetString(-1790164381)].Value = value;
        bulkUpdating = false;

        ResetCheckedCount(value);
    }

    private void UncheckAllButtonClick(object sender, EventArgs e)
    {
        SetAllChecked(false);
    }

    /// <summary>
    /// Running number of checked rows shown by UpdateSummary. A click changes it by one, a bulk
    /// check resets it, and RecountChecked rebuilds it from the grid.
    /// </summary>
    private long checkedCount
        = 0;

    /// <summary>
    /// Appends the count to summaryText only when it is non-zero, and enables the action button
    /// only then. For example, 0 shows summaryText alone and disables the button, while 3 appends
    /// the suffix text and 3.
    /// </summary>
    private void UpdateSummary(long count)
    {
        summaryLabel.Text = summaryText +
                            (count != 0 ? StringTable.GetString(-1790169136) + count : string.Empty);
        deleteButton.Enabled = count != 0;
    }

    /// <summary>
    /// isChecked must be the cell's state after the toggle: checking adds one and unchecking
    /// subtracts one, so passing the old value would drift the count by two.
    /// </summary>
    private void ChangeCheckedCount(bool isChecked)
    {
        checkedCount += isChecked ? 1 : -1;
        UpdateSummary(checkedCount);
    }

    private void ResetCheckedCount(bool allChecked)
    {
        checkedCount = allChecked ? resultGrid.RowCount : 0;
        UpdateSummary(checkedCount);
    }

    /// <summary>
    /// Counts checked cells in all rows, visible or hidden, instead of trusting the incremental
    /// counter. DeleteButtonClick calls it right after starting the copy.
    /// </summary>
    private void RecountChecked()
    {
        checkedCount = 0;
        foreach (DataGridViewRow row in resultGrid.Rows)
            if (ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790164381)].Value))
                checkedCount++;
        UpdateSummary(checkedCount);
    }

    /// <summary>
    /// The grid is in EditProgrammatically mode, so a click on the check column toggles the cell
    /// here rather than through cell editing. Header clicks (RowIndex -1) and other columns are
    /// ignored. The new value is passed to ChangeCheckedCount unless a bulk update is running.
    /// </summary>
    private void ResultGridCellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (!(e.ColumnIndex == checkColumn.Index) || e.RowIndex < 0) return;

        resultGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790164381)].Value
            = !ValueConverter.ToBool(resultGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790164381)].Value);

        if (bulkUpdating) return;
        ChangeCheckedCount(ValueConverter.ToBool(resultGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790164381)].Value));
    }

    /// <summary>
    /// Also registered as the form's shortcut handler through AddShortcutPressed. It waits for any
    /// running copy to stop, snapshots the ids of rows that are both visible and checked, and
    /// disables the filter and action buttons until deleteWorker completes. It then sizes the
    /// progress bar and starts the worker.
    /// </summary>
    private void DeleteButtonClick(object sender, EventArgs e)
    {
        if (deleteWorker.IsBusy)
        {
            statusLabel.Text = StringTable.GetString(-1790160645);
            deleteWorker.CancelAsync();
            while (deleteWorker.IsBusy)
            {
                try
                {
                    Application.DoEvents();
                }
                catch
                {
                }
            }
        }

        selectedIds = new long[0];
        // Rows hidden by SetRowVisible during an earlier run are skipped even if they are still
        // checked.
        foreach (DataGridViewRow row in resultGrid.Rows)
            if (row.Visible && ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790164381)].Value))
                ArrayUtils.Append(ref selectedIds,
                    ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L), false);

        filterButton.Enabled = false;
        deleteButton.Enabled = false;

        progressBar.Visible = true;
        stopButton.Visible = true;
        statusLabel.Text = StringTable.GetString(-1790160865);
        // ProcessSelected reports i + 1 per selected id, so the maximum is the id count; with 4
        // ids, the fourth report fills the bar.
        progressBar.Maximum = selectedIds.Length;

        deleteWorker.RunWorkerAsync();
        RecountChecked();
    }

    /// <summary>
    /// Closes the backup connection first. DialogResult becomes OK only when ProcessSelected
    /// recorded a change; otherwise the button's Cancel result stands.
    /// </summary>
    private void CloseButtonClick(object sender, EventArgs e)
    {
        ExtControls.DBIO.CloseConnection(ref ExtControls.DBIO.BackupConnection);
        if (dataChanged) DialogResult = DialogResult.OK;
        Close();
    }

    private void FormShown(object sender, EventArgs e)
    {
        // Runs the first search once the form is visible, after Load has run InitializeView and
        // set baseQuery.
        filterButton.PerformClick();
    }

    /// <summary>
    /// Runs on processWorker's thread. It refreshes main's id and time arrays, sizes the bar from a
    /// row count of currentQuery on the backup, then reads the query and adds grid rows through the
    /// thread-safe helpers. A record whose id exists in main but whose backup time is earlier than
    /// the stored time is left out. The status cell tells apart a new id, an equal time, changed
    /// links and a newer time.
    /// </summary>
    private void LoadRows() //поиск
    {
        existingIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790160832), StringTable.GetString(-1790399220), true);

        existingTimes = ExtControls.DBIO.ReadDateValues(ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790159998), StringTable.GetString(-1790399170), true);

        SetProgressMaximum((int) ExtControls.DBIO.CountRowsByQuery(ref ExtControls.DBIO.BackupConnection, currentQuery, true));

        // Stops before querying when a cancel is pending or the thread returned by GetWorkerThread
        // is no longer alive.
        if (processWorker.CancellationPending || !processWorker.GetWorkerThread().IsAlive) return;
        var command = ExtControls.DBIO.CreateCommand(currentQuery, ref ExtControls.DBIO.BackupConnection, true);
        DbDataReader reader;
        try
        {
            reader = DatabaseHelper.ExecuteReader(command);
        }

        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059)
            );
            return;
        }

        // The grid is cleared only after the reader opens, so a failed query returns above and
        // leaves the previous results in place.
        GridHelper.ClearRowsThreadSafe(resultGrid);
        var rowCount = 0L;
        while (reader.Read() && processWorker.GetWorkerThread().IsAlive)
        {
            if (processWorker.CancellationPending || !processWorker.GetWorkerThread().IsAlive)
            {
                break;
            }

            rowCount++;
            var isKnown = false;
            var hasChangedLinks = false;
            var id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            // LastIndexOf takes the last match when an id repeats. That index also selects the
            // time in existingTimes.
            var index = Array.LastIndexOf(existingIds, id);
            var isSame = false;
            if (!(index < 0))
            {
                // This is computed before the time check, so it also runs for rows the check then
                // drops.
                hasChangedLinks = HasChangedLinks(id);
                var sourceTime = Convert.ToDateTime(reader[StringTable.GetString(-1790379590)]);
                // An older backup time drops the record. The continue also skips ReportProgress,
                // so the bar can end short of its maximum.
                if (sourceTime < existingTimes[index])
                {
                    continue;
                }

                var targetTime = existingTimes[index];
                // Both times lose their millisecond part before the comparison, so 10:00:05.120
                // and 10:00:05.900 count as equal and mark the row unchanged.
                targetTime = targetTime.AddMilliseconds(-targetTime.Millisecond);
                sourceTime = sourceTime.AddMilliseconds(-sourceTime.Millisecond);
                var comparison = sourceTime.CompareTo(targetTime);
                if (comparison == 0) isSame = true;
                isKnown = true;
            }

            var row = new DataGridViewRow();
            row.CreateCells(resultGrid);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790164310)].Index].Value =
                ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790164310)]);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790259905)].Index].Value =
                ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790259905)]);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790399220)].Index].Value =
                ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790159936)].Index].Value =
                ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790159936)]);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790159920)].Index].Value =
                ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790159920)]);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790379590)].Index].Value =
                ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790379590)]);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790160096)].Index].Value =
                ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790160096)]);
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790395132)].Index].Value =
                ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395132)]);
            // Checks in order: an unknown id gets one text; a known id with an equal time gets
            // another; a known id with a newer time gets one of two texts depending on whether the
            // link pairs differ.
            row.Cells[resultGrid.Columns[StringTable.GetString(-1790399170)].Index].Value =
                isKnown
                    ? isSame
                        ? StringTable.GetString(-1790160045)
                        : hasChangedLinks
                            ? StringTable.GetString(-1790160102)
                            : StringTable.GetString(-1790160081)
                    : StringTable.GetString(-1790164334);

            GridHelper.AddRowThreadSafe(resultGrid, row);
            // rowCount also counts records dropped above, so the reported value can jump.
            // WorkerProgressChanged clamps it to the bar's range.
            processWorker.ReportProgress((int) rowCount);
        }

        reader.Close();
    }

    /// <summary>
    /// Marshals the assignment with BeginInvoke when called from a worker thread, so the update
    /// happens asynchronously after this method returns.
    /// </summary>
    private void SetProgressMaximum(int maximum)
    {
        int value = maximum;
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                progressBar.Maximum = value;
            }));
        }
        else
        {
            progressBar.Maximum = value;
        }
    }

    /// <summary>
    /// Reads the same pair query for the id from both connections. It reports a change when the
    /// lengths differ or any backup pair is missing in main. Duplicates are not counted: backup
    /// {(1,2),(1,2)} against main {(1,2),(3,4)} has equal lengths and finds every backup pair, so
    /// the result is false.
    /// </summary>
    private bool HasChangedLinks(long id)
    {
        KeyValuePair<long, long>[] sourcePairs, targetPairs;
        sourcePairs = ExtControls.DBIO.ReadKeyValuePairs(ref ExtControls.DBIO.BackupConnection, StringTable.GetString(-1790160198) + id, false, true);
        targetPairs = ExtControls.DBIO.ReadKeyValuePairs(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790160198) + id, false, true);
        if (!(sourcePairs.Length == targetPairs.Length)) return true;
        foreach (var pair in sourcePairs)
            if (Array.IndexOf(targetPairs, new KeyValuePair<long, long>(pair.Key, pair.Value)) < 0) return true;
        return false;
    }

    /// <summary>
    /// Shared by both workers. It clamps the reported number into the bar's Minimum..Maximum range
    /// before assigning, because ToolStripProgressBar.Value throws when given a value outside it.
    /// For example, a report of 120 with Maximum 100 sets 100.
    /// </summary>
    private void WorkerProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        var args = e;

        if (this.InvokeRequired)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                if (args.ProgressPercentage > progressBar.Maximum)
                    progressBar.Value = progressBar.Maximum;
                else
                {
                    if (args.ProgressPercentage < progressBar.Minimum)
                        progressBar.Value = progressBar.Minimum;
                    else
                        progressBar.Value = args.ProgressPercentage;
                }
            }));
        }
        else
        {
            if (args.ProgressPercentage > progressBar.Maximum)
                progressBar.Value = progressBar.Maximum;
            else if (args.ProgressPercentage < progressBar.Minimum)
                progressBar.Value = progressBar.Minimum;
            else
                progressBar.Value = args.ProgressPercentage;
        }
    }

    /// <summary>
    /// Requests cancellation of both workers; each stops only at its next CancellationPending
    /// check. DoEvents lets the new status text paint first.
    /// </summary>
    private void StopButtonClick(object sender, EventArgs e)
    {
        statusLabel.Text = StringTable.GetString(-1790160132);
        Application.DoEvents();
        processWorker.CancelAsync();
        deleteWorker.CancelAsync();
    }

    /// <summary>
    /// Copies one record by id from backup to main when the id is non-zero and main has no matching
    /// row. An id of 0 is ignored.
    /// </summary>
    private void CopyIfMissing(string table, long id)
    {
        if (id != 0)
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, table,
                StringTable.GetString(-1790407800) + id, true) == 0)
                CopyRecord(table, id);
    }

    /// <summary>
    /// Copies the group and then inserts each of its backup member rows into main with three fields
    /// carried over. When main already has the group, nothing is done, so its member rows there are
    /// not touched.
    /// </summary>
    private void CopyGroup(long groupId)
    {
        if (groupId == 0) return;
        if (
            ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409909),
                StringTable.GetString(-1790407800) + groupId, true) != 0) return;
        CopyRecord(StringTable.GetString(-1790409909), groupId);
        var members = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.BackupConnection,
            StringTable.GetString(-1790164435) + groupId, false, true);
        foreach (var member in members)
        {
            var values = new PropertyBag();
            values.Put(StringTable.GetString(-1790394819), member.Get(StringTable.GetString(-1790394819)));
            values.Put(StringTable.GetString(-1790396571), member.Get(StringTable.GetString(-1790396571)));
            values.Put(StringTable.GetString(-1790397433), member.Get(StringTable.GetString(-1790397433)));
            ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection,
                StringTable.GetString(-1790409897), values, true);
        }
    }

    /// <summary>
    /// Copies the category when main lacks it. Then, for each linked id read from the backup, it
    /// copies that linked record if it is missing and copies the link row if main has none for the
    /// category/id pair. A copied link row has its id field set to ChangeRecord.MaxId() before the
    /// insert.
    /// </summary>
    private void CopyCategory(long categoryId)
    {
        if (categoryId == 0) return;
        // An existing category ends the method here, so links are only copied together with a
        // newly copied category.
        if (
            ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790410110),
                StringTable.GetString(-1790407800) + categoryId, true) != 0) return;
        CopyRecord(StringTable.GetString(-1790410110), categoryId);
        var linkedIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.BackupConnection,
            StringTable.GetString(-1790160343) + categoryId, StringTable.GetString(-1790396116), true);
        foreach (var linkedId in linkedIds)
        {
            if (
                ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790410083),
                    StringTable.GetString(-1790407800) + linkedId, true) == 0)
                CopyRecord(
                    StringTable.GetString(-1790410083), linkedId);
            if (
                ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790409995),
                    StringTable.GetString(-1790412142) + categoryId + StringTable.GetString(-1790127890) + linkedId, true) ==
                0)
            {
                var link = ExtControls.DBIO.ReadRecord(ref ExtControls.DBIO.BackupConnection,
                    StringTable.GetString(-1790409995),
                    StringTable.GetString(-1790412142) + categoryId + StringTable.GetString(-1790127890) + linkedId,
                    true);
                link.Set(StringTable.GetString(-1790399220), ChangeRecord.MaxId());
                ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790409995), link, true);
            }
        }
    }

    /// <summary>
    /// Reads the whole record by id from the backup and inserts it unchanged into the same table on
    /// main, returning InsertRecord's result. It does not check existence; callers do that first.
    /// </summary>
    private bool CopyRecord(string table, long id)
    {
        var record = ExtControls.DBIO.ReadRecord(ref ExtControls.DBIO.BackupConnection, table, StringTable.GetString(-1790407800) + id, true);
        return ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, table, record, true);
    }

    /// <summary>
    /// Runs on deleteWorker's thread over selectedIds in order. For each id it copies missing
    /// referenced records, sets one field to a fixed value, and updates or inserts the record in
    /// main. Each child record is inserted when new or updated when its backup time is later, and
    /// its relation rows are reconciled. Unless cancelled, it then prunes links, rebuilds totals,
    /// recalculates movements and ledgers, and reports the counts.
    /// </summary>
    private void ProcessSelected()
    {
        var childIds = new long[0];
        var changedIds = new long[0];
        var parentIds = new long[0];
        long parentCount = 0, childCount = 0;
        // Read again because records may have been copied since LoadRows built these arrays.
        existingIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790160832), StringTable.GetString(-1790399220), true);

        existingTimes = ExtControls.DBIO.ReadDateValues(ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790159998), StringTable.GetString(-1790399170), true);

        for (var i = 0; i < selectedIds.Length; i++)
        {
            // A cancel is checked before each selected id, so the record in progress always
            // finishes.
            if (deleteWorker.CancellationPending)
            {
                break;
            }

            var record = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.BackupConnection,
                StringTable.GetString(-1790400947),
                selectedIds[i], StringTable.GetString(-1790399220), true);
            CopyIfMissing(StringTable.GetString(-1790401334),
                ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790395104)), 0L));
            CopyIfMissing(StringTable.GetString(-1790400714),
                ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790394561)), 0L));
            CopyIfMissing(StringTable.GetString(-1790400630),
                ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790394579)), 0L));
            CopyIfMissing(StringTable.GetString(-1790401425),
                ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790394404)), 0L));
            CopyCategory(ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790394710)), 0L));

            record.Remove(StringTable.GetString(-1790395346));
            record.Put(StringTable.GetString(-1790395346), StringTable.GetString(-1790423596));

            var exists = false;
            // A null existingIds counts as "not present", so the record is inserted.
            if (existingIds == null)
                exists = false;
            else
                exists = Array.LastIndexOf(existingIds, selectedIds[i]) >= 0;

            if (exists)
            {
                ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790400947),
                    record,
                    StringTable.GetString(-1790399220), true);
            }

            else
            {
                ExtControls.DBIO.InsertRecord(
                    ref ExtControls.DBIO.MainConnection,
                    StringTable.GetString(-1790400947), record,
                    true);
            }

            // parentCount counts every processed selected id, whether it was inserted or updated.
            parentCount++;
            ArrayUtils.Append(ref parentIds, selectedIds[i], false);
            // record is cleared here and then replaced by each child record read below.
            record.Clear();
            var childList =
                ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.BackupConnection,
                    StringTable.GetString(-1790160274) +
                    selectedIds[i], StringTable.GetString(-1790398552),
                    true);

            if (childList != null)
            {
                foreach (
                    var childId in childList)
                {
                    // Child existence is decided by DbRecord.GetKeyByName returning a key above
                    // zero, not by a count on the main connection.
                    var childExists = DbRecord.GetKeyByName(StringTable.GetString(-1790407800) +
                                                            childId) > 0;
                    record = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.BackupConnection,
                        StringTable.GetString(-1790402103), childId,
                        StringTable.GetString(-1790399220), true);
                    CopyIfMissing(
                        StringTable.GetString(-1790401334),
                        ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790395104)), 0L));
                    CopyIfMissing(
                        StringTable.GetString(-1790400808),
                        ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790395087)), 0L));
                    CopyIfMissing(
                        StringTable.GetString(-1790400680),
                        ValueConverter.ToInt64(record.TryGet(StringTable.GetString(-1790395063)), 0L));
                    // An existing child is updated only when its backup time is strictly later
                    // than main's. Equal times leave it untouched and uncounted, although it still
                    // goes through the link steps below.
                    var isNewer = false;
                    if (childExists)
                    {
                        isNewer = true;
                        if (Convert.ToDateTime(
                                record.TryGet(StringTable.GetString(-1790399170))) <= Convert.ToDateTime(
                                ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.MainConnection,
                                    StringTable.GetString(-1790402103), childId,
                                    StringTable.GetString(-1790399170),
                                    StringTable.GetString(-1790399220)))) isNewer = false;
                    }

                    record.Remove(StringTable.GetString(-1790395346));
                    record.Put(StringTable.GetString(-1790395346), StringTable.GetString(-1790423596));
                    // These four fields are dropped, so neither the insert nor the update below
                    // writes them.
                    record.Remove(StringTable.GetString(-1790399275));
                    record.Remove(StringTable.GetString(-1790399446));
                    record.Remove(StringTable.GetString(-1790399485));
                    record.Remove(StringTable.GetString(-1790395041));
                    if (!childExists)
                    {
                        ExtControls.DBIO.InsertRecord(
                            ref ExtControls.DBIO.MainConnection,
                            StringTable.GetString(-1790402103), record,
                            true);

                        childCount++;
                    }
                    else if (isNewer)
                    {
                        ArrayUtils.Append(ref changedIds, childId, false);
                        ExtControls.DBIO.UpdateRecordByKey(
                            ref ExtControls.DBIO.MainConnection,
                            StringTable.GetString(-1790402103), record,
                            StringTable.GetString(-1790399220), true);

                        childCount++;
                    }

                    // The child id is collected whether or not it was written, so pruning and
                    // ledger processing still run on it.
                    ArrayUtils.Append(ref childIds, childId, false);
                    var linkedIds =
                        ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.BackupConnection,
                            StringTable.GetString(-1790423772) +
                            childId, StringTable.GetString(-1790399010),
                            true);

                    if (linkedIds == null)
                    {
                        // This continue also skips SaveMemberPairs, SetRowVisible, SaveOwnerPairs
                        // and the cancel check for this child.
                        continue;
                    }

                    foreach (
                        var linkedId in linkedIds)
                    {
                        // Reads the group value for the child/linked pair from both connections.
                        // Equal values mean there is nothing to reconcile.
                        var sourceGroup = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.BackupConnection,
                            StringTable.GetString(-1790365019) + childId +
                            StringTable.GetString(-1790423778) + linkedId,
                            StringTable.GetString(-1790394819));
                        var targetGroup = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection,
                            StringTable.GetString(-1790365019) + childId +
                            StringTable.GetString(-1790423778) + linkedId,
                            StringTable.GetString(-1790394819));
                        if (sourceGroup == targetGroup)
                        {
                            continue;
                        }

                        CopyGroup(sourceGroup);
                        // When main had no group for the pair (0), the existing relation rows for
                        // it are deleted first. A new RelationRecord is then saved with the backup
                        // group as SortOrder.
                        if (targetGroup == 0) ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection,
                            RelationRecord.TableName,
                            StringTable.GetString(-1790422913) + linkedId + StringTable.GetString(-1790364935) +
                            childId, true);
                        new RelationRecord {
                            ItemId = linkedId,
                            OwnerId = childId,
                            SortOrder = sourceGroup}.Save(true, true);
                        ArrayUtils.Append(ref parentIds, linkedId, false);
                        ArrayUtils.Append(ref childIds, childId, false);

                        // A non-zero main group that differs from the backup group is a conflict
                        // to resolve.
                        if (targetGroup == 0) continue;
                        var pair = new KeyValuePair<long, long>(targetGroup, sourceGroup);

                        // A (main, backup) pair already stored in reportedConflicts is skipped
                        // without asking again.
                        if (!(Array.IndexOf(reportedConflicts, pair) < 0)) continue;

                        // The prompt appears for each conflict unless the user chose to remember
                        // an answer, which then applies to every later conflict.
                        var answer = rememberedAnswer;
                        if (!answerRemembered)
                        {
                            bool remember;
                            answer = MessageService.ShowTextInput(
                                StringTable.GetString(-1790161514), out remember);
                            if (remember)
                            {
                                answerRemembered = true;
                                rememberedAnswer = answer;
                            }
                        }

                        if (answer == DialogResult.No)
                        {
                            continue;
                        }

                        // Results other than -1 and -2 are treated as done. Either of those two
                        // values stores the pair in reportedConflicts and shows an error.
                        var result = ReportRecord.ReassignIds(targetGroup, sourceGroup);
                        if (result != -1 && !(result == -2)) continue;
                        ArrayUtils.Append(ref reportedConflicts, pair, false);
                        MessageService.ShowError(StringTable.GetString(-1790157379));
                    }

                    DbMaintenance.SaveMemberPairs(ref ExtControls.DBIO.MainConnection, childId);

                    // Hides the parent row, not the child. A selected record whose children all
                    // take the continue above therefore stays visible.
                    SetRowVisible(selectedIds[i], false);

                    DbMaintenance.SaveOwnerPairs(ref ExtControls.DBIO.MainConnection, selectedIds[i]);

                    if (deleteWorker.CancellationPending)
                    {
                        break;
                    }
                }

                // This sits inside the childList null check, so a record without a child list
                // reports no progress.
                deleteWorker.ReportProgress(i + 1);
                Application.DoEvents();
            }
        }
        // A cancel skips every step below, including the status text and dataChanged, but records
        // already written to main stay.
        if (deleteWorker.CancellationPending) return;
        DbMaintenance.PruneLinksFor(ref ExtControls.DBIO.MainConnection, childIds);

        DbMaintenance.RebuildTotalsForIds(ref ExtControls.DBIO.MainConnection, changedIds, false);

        foreach (var parentId in parentIds)
        {
            // parentIds holds both the selected ids and the linked ids gathered from relations,
            // and it can repeat ids.
            var taxIds = Invoice.FindTaxIds(parentId);
            foreach (var taxId in taxIds)
                MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection,
                    taxId);
        }

        foreach (var childId in childIds) Ledger.ProcessAll(ref ExtControls.DBIO.MainConnection, childId);

        SetStatusText(
            StringTable.GetString(-1790157494)
            + parentCount +
            StringTable.GetString(-1790157623) + childCount + StringTable.GetString(-1790398770));

        // dataChanged makes CloseButtonClick return DialogResult.OK.
        if (parentCount > 0 || childCount > 0) dataChanged = true;
    }

    /// <summary>
    /// Same pattern as SetProgressMaximum: it posts to the UI thread when called from a worker.
    /// </summary>
    private void SetStatusText(string text)
    {
        string value = text;
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                statusLabel.Text = value;
            }));
        }
        else
        {
            statusLabel.Text = value;
        }
    }

    /// <summary>
    /// Changes only the first row whose id cell matches, posting to the UI thread when needed. No
    /// match does nothing.
    /// </summary>
    private void SetRowVisible(long id, bool visible)
    {
        long rowId = id;
        bool isVisible = visible;

        if (this.InvokeRequired)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                foreach (DataGridViewRow row in resultGrid.Rows)
                {
                    if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L) == rowId)
                    {
                        row.Visible = isVisible;

                        return;
                    }
                }
            }));
        }
        else
        {
            foreach (DataGridViewRow row in resultGrid.Rows)
            {
                if (ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L) == rowId)
                {
                    row.Visible = isVisible;

                    return;
                }
            }
        }
    }

    private void ArrangeStopButton()
    {
        // Keeps the stop button just right of the status strip items; it runs on every status text
        // change. With widths 200 and 173, Left becomes 383.
        stopButton.Left = progressBar.Width + statusLabel.Width + 10;
    }

    private void FilterTextBoxKeyDown(object sender, KeyEventArgs e)
    {
        // Enter in the filter box runs the same search as the button.
        if (e.KeyCode == Keys.Return) filterButton.PerformClick();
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
    /// Builds the controls and wires all events. processWorker shows the progress controls, runs
    /// LoadRows, and hides them again when done. deleteWorker runs ProcessSelected only when
    /// selectedIds is non-empty, and when it completes it re-enables both buttons. Cells are found
    /// elsewhere by the column names set here. Load disables the two menu items and runs
    /// InitializeView, and FormClosing waits for both workers to stop.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources
            = new System.ComponentModel.ComponentResourceManager(typeof(FilterDeleteForm));
        summaryLabel = new Label();
        countLabel = new Label();
        stopButton = new Button();
        statusBar = new StatusStrip();
        statusLabel = new ToolStripStatusLabel();
        progressBar = new ToolStripProgressBar();
        infoLabel = new Label();
        checkAllButton = new Button();
        checkColumn = new DataGridViewCheckBoxColumn();
        closeButton = new Button();
        resultGrid = new DataGridView();
        idColumn = new DataGridViewTextBoxColumn();
        dateColumn = new DataGridViewTextBoxColumn();
        nameColumn = new DataGridViewTextBoxColumn();
        typeColumn = new DataGridViewTextBoxColumn();
        sizeColumn = new DataGridViewTextBoxColumn();
        ownerColumn = new DataGridViewTextBoxColumn();
        modifiedColumn = new DataGridViewTextBoxColumn();
        pathColumn = new DataGridViewTextBoxColumn();
        statusColumn = new DataGridViewTextBoxColumn();
        uncheckAllButton = new Button();
        hintLabel = new Label();
        noteLabel = new Label();
        filterButton = new Button();
        deleteButton = new Button();
        clearTextButton = new Button();
        hiddenKeyColumn = new DataGridViewTextBoxColumn();
        hiddenDateColumn = new DataGridViewTextBoxColumn();
        oldNameColumn = new DataGridViewTextBoxColumn();
        oldTypeColumn = new DataGridViewTextBoxColumn();
        oldSizeColumn = new DataGridViewTextBoxColumn();
        oldOwnerColumn = new DataGridViewTextBoxColumn();
        oldModifiedColumn = new DataGridViewTextBoxColumn();
        oldPathColumn = new DataGridViewTextBoxColumn();
        oldStatusColumn = new DataGridViewTextBoxColumn();
        filterTextBox = new ValidatedTextBox2(components);
        processWorker = new AbortableBackgroundWorker();
        deleteWorker = new AbortableBackgroundWorker();
        statusBar.SuspendLayout();
        ((ISupportInitialize) resultGrid).BeginInit();
        SuspendLayout();
        summaryLabel.AutoSize = true;
        summaryLabel.Location = new Point(12, 39);
        summaryLabel.Name = StringTable.GetString(-1790162428);
        summaryLabel.Size = new Size(145, 15);
        summaryLabel.TabIndex = 51;
        summaryLabel.Text = StringTable.GetString(-1790162405);
        countLabel.AutoSize = true;
        countLabel.Location = new Point(12, 22);
        countLabel.Name = StringTable.GetString(-1790162358);
        countLabel.Size = new Size(71, 15);
        countLabel.TabIndex = 53;
        countLabel.Text = StringTable.GetString(-1790159455);
        stopButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        stopButton.Location = new Point(373, 444);
        stopButton.Name = StringTable.GetString(-1790157041);
        stopButton.Size = new Size(73, 22);
        stopButton.TabIndex = 49;
        stopButton.Text = StringTable.GetString(-1790274611);
        stopButton.UseVisualStyleBackColor = true;
        stopButton.Click += StopButtonClick;
        statusBar.Items.AddRange(new ToolStripItem[] {statusLabel, progressBar});
        statusBar.Location = new Point(0, 444);
        statusBar.Name = StringTable.GetString(-1790156951);
        statusBar.Size = new Size(823, 22);
        statusBar.TabIndex = 54;
        statusBar.Text = StringTable.GetString(-1790156951);
        statusLabel.Name = StringTable.GetString(-1790164542);
        statusLabel.Overflow = ToolStripItemOverflow.Always;
        statusLabel.Size = new Size(173, 17);
        statusLabel.Text = StringTable.GetString(-1790156934);
        statusLabel.TextAlign = ContentAlignment.TopLeft;
        statusLabel.TextChanged += (sender, e) =>
        {
            ArrangeStopButton();
        };
        progressBar.MarqueeAnimationSpeed = 1;
        progressBar.Maximum = 3000;
        progressBar.Name = StringTable.GetString(-1790164502);
        progressBar.Overflow = ToolStripItemOverflow.Always;
        progressBar.Size = new Size(200, 16);
        infoLabel.AutoSize = true;
        infoLabel.Location = new Point(12, 5);
        infoLabel.Name = StringTable.GetString(-1790378201);
        infoLabel.Size = new Size(64, 15);
        infoLabel.TabIndex = 52;
        infoLabel.Text = StringTable.GetString(-1790159622);
        checkAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        checkAllButton.Location = new Point(12, 408);
        checkAllButton.Name = StringTable.GetString(-1790159376);
        checkAllButton.Size = new Size(107, 25);
        checkAllButton.TabIndex = 48;
        checkAllButton.Text = StringTable.GetString(-1790159417);
        checkAllButton.UseVisualStyleBackColor = true;
        checkAllButton.Click += (sender, e) =>
        {
            SetAllChecked(true);
        };
        checkColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        checkColumn.FalseValue = StringTable.GetString(-1790157127);
        checkColumn.FillWeight = 25;
        checkColumn.HeaderText = string.Empty;
        checkColumn.MinimumWidth = 25;
        checkColumn.Name = StringTable.GetString(-1790164381);
        checkColumn.Resizable = DataGridViewTriState.False;
        checkColumn.TrueValue = StringTable.GetString(-1790157179);
        checkColumn.Width = 25;
        closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        closeButton.DialogResult = DialogResult.Cancel;
        closeButton.Location = new Point(731, 408);
        closeButton.Name = StringTable.GetString(-1790274567);
        closeButton.Size = new Size(80, 25);
        closeButton.TabIndex = 43;
        closeButton.Text = StringTable.GetString(-1790254816);
        closeButton.Click += CloseButtonClick;
        resultGrid.AllowUserToAddRows = false;
        resultGrid.AllowUserToDeleteRows = false;
        resultGrid.AllowUserToResizeRows = false;
        resultGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        resultGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        resultGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        resultGrid.Columns.AddRange(new DataGridViewColumn[] {idColumn, dateColumn, checkColumn, nameColumn, typeColumn, sizeColumn, ownerColumn, modifiedColumn, pathColumn, statusColumn});
        resultGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
        resultGrid.Location = new Point(12, 139);
        resultGrid.Name = StringTable.GetString(-1790271728);
        resultGrid.RowHeadersVisible = false;
        resultGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        resultGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        resultGrid.Size = new Size(799, 263);
        resultGrid.TabIndex = 44;
        resultGrid.CellClick += ResultGridCellClick;
        idColumn.Frozen = true;
        idColumn.HeaderText = string.Empty;
        idColumn.Name = StringTable.GetString(-1790399220);
        idColumn.Visible = false;
        idColumn.Width = 5;
        dateColumn.HeaderText = string.Empty;
        dateColumn.Name = StringTable.GetString(-1790379590);
        dateColumn.Visible = false;
        dateColumn.Width = 5;
        nameColumn.HeaderText = StringTable.GetString(-1790363805);
        nameColumn.Name = StringTable.GetString(-1790164310);
        nameColumn.Width = 121;
        typeColumn.HeaderText = StringTable.GetString(-1790372447);
        typeColumn.Name = StringTable.GetString(-1790159936);
        typeColumn.Width = 124;
        sizeColumn.HeaderText = StringTable.GetString(-1790159682);
        sizeColumn.Name = StringTable.GetString(-1790395132);
        sizeColumn.Width = 92;
        ownerColumn.HeaderText = StringTable.GetString(-1790375366);
        ownerColumn.Name = StringTable.GetString(-1790259905);
        ownerColumn.Width = 123;
        modifiedColumn.HeaderText = StringTable.GetString(-1790372474);
        modifiedColumn.Name = StringTable.GetString(-1790159920);
        modifiedColumn.Width = 87;
        pathColumn.HeaderText = StringTable.GetString(-1790157170);
        pathColumn.Name = StringTable.GetString(-1790160096);
        pathColumn.Width = 76;
        statusColumn.HeaderText = StringTable.GetString(-1790258357);
        statusColumn.Name = StringTable.GetString(-1790399170);
        statusColumn.Width = 52;
        uncheckAllButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        uncheckAllButton.Location = new Point(125, 408);
        uncheckAllButton.Name = StringTable.GetString(-1790159430);
        uncheckAllButton.Size = new Size(107, 25);
        uncheckAllButton.TabIndex = 50;
        uncheckAllButton.Text = StringTable.GetString(-1790159469);
        uncheckAllButton.UseVisualStyleBackColor = true;
        uncheckAllButton.Click += UncheckAllButtonClick;
        hintLabel.AutoSize = true;
        hintLabel.Location = new Point(13, 61);
        hintLabel.Name = StringTable.GetString(-1790300747);
        hintLabel.Size = new Size(51, 15);
        hintLabel.TabIndex = 46;
        hintLabel.Text = StringTable.GetString(-1790303731);
        noteLabel.AutoSize = true;
        noteLabel.Location = new Point(12, 121);
        noteLabel.Name = StringTable.GetString(-1790259502);
        noteLabel.Size = new Size(272, 15);
        noteLabel.TabIndex = 45;
        noteLabel.Text = StringTable.GetString(-1790159515);
        filterButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        filterButton.Location = new Point(731, 78);
        filterButton.Name = StringTable.GetString(-1790159580);
        filterButton.Size = new Size(80, 25);
        filterButton.TabIndex = 42;
        filterButton.Text = StringTable.GetString(-1790159559);
        filterButton.Click += FilterButtonClick;
        deleteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        deleteButton.Location = new Point(645, 408);
        deleteButton.Name = StringTable.GetString(-1790274861);
        deleteButton.Size = new Size(80, 25);
        deleteButton.TabIndex = 41;
        deleteButton.Text = StringTable.GetString(-1790164644);
        deleteButton.Click += DeleteButtonClick;
        clearTextButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        clearTextButton.Location = new Point(731, 108);
        clearTextButton.Name = StringTable.GetString(-1790159657);
        clearTextButton.Size = new Size(80, 25);
        clearTextButton.TabIndex = 42;
        clearTextButton.Text = StringTable.GetString(-1790159831);
        clearTextButton.Click += (sender, e) =>
        {
            filterTextBox.Text = string.Empty;
        };
        hiddenKeyColumn.Frozen = true;
        hiddenKeyColumn.HeaderText = string.Empty;
        hiddenKeyColumn.Name = StringTable.GetString(-1790309498);
        hiddenKeyColumn.Visible = false;
        hiddenKeyColumn.Width = 5;
        hiddenDateColumn.HeaderText = string.Empty;
        hiddenDateColumn.Name = StringTable.GetString(-1790309399);
        hiddenDateColumn.Visible = false;
        hiddenDateColumn.Width = 5;
        oldNameColumn.HeaderText = StringTable.GetString(-1790363805);
        oldNameColumn.Name = StringTable.GetString(-1790309432);
        oldNameColumn.Width = 111;
        oldTypeColumn.HeaderText = StringTable.GetString(-1790372447);
        oldTypeColumn.Name = StringTable.GetString(-1790309630);
        oldTypeColumn.Width = 102;
        oldSizeColumn.HeaderText = StringTable.GetString(-1790159682);
        oldSizeColumn.Name = StringTable.GetString(-1790309531);
        oldSizeColumn.Width = 85;
        oldOwnerColumn.HeaderText = StringTable.GetString(-1790375366);
        oldOwnerColumn.Name = StringTable.GetString(-1790309564);
        oldOwnerColumn.Width = 113;
        oldModifiedColumn.HeaderText = StringTable.GetString(-1790372474);
        oldModifiedColumn.Name = StringTable.GetString(-1790309721);
        oldModifiedColumn.Width = 81;
        oldPathColumn.HeaderText = StringTable.GetString(-1790157170);
        oldPathColumn.Name = StringTable.GetString(-1790223440);
        oldPathColumn.Width = 74;
        oldStatusColumn.HeaderText = StringTable.GetString(-1790258357);
        oldStatusColumn.Name = StringTable.GetString(-1790224317);
        oldStatusColumn.Width = 51;
        filterTextBox.AcceptsReturn = true;
        filterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        filterTextBox.BackColor = Color.White;
        filterTextBox.SetInitialText(null);
        filterTextBox.SetForceHidden(false);
        filterTextBox.Location = new Point(12, 80);
        filterTextBox.MaxLength = 50;
        filterTextBox.Name = StringTable.GetString(-1790261910);
        filterTextBox.SetDataKey(string.Empty);
        filterTextBox.Size = new Size(713, 21);
        filterTextBox.TabIndex = 47;
        filterTextBox.KeyDown += FilterTextBoxKeyDown;
        processWorker.WorkerReportsProgress = true;
        processWorker.WorkerSupportsCancellation = true;
        processWorker.DoWork += (sender, e) =>
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    progressBar.Visible = true;
                    stopButton.Visible = true;
                }));
            }
            else
            {
                progressBar.Visible = true;
                stopButton.Visible = true;
            }

            LoadRows();
            if (processWorker.CancellationPending) e.Cancel = true;
        };
        processWorker.ProgressChanged += WorkerProgressChanged;
        processWorker.RunWorkerCompleted += (sender, e) =>
        {
            var args = e;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    progressBar.Visible = false;
                    stopButton.Visible = false;
                    progressBar.Value = args.Cancelled ? progressBar.Minimum : progressBar.Maximum;
                    statusLabel.Text = args.Cancelled
                        ? StringTable.GetString(-1790159784)
                        : StringTable.GetString(-1790159841);
                }));
            }
            else
            {
                progressBar.Visible = false;
                stopButton.Visible = false;
                progressBar.Value = args.Cancelled ? progressBar.Minimum : progressBar.Maximum;
                statusLabel.Text = args.Cancelled
                    ? StringTable.GetString(-1790159784)
                    : StringTable.GetString(-1790159841);
            }
        };
        deleteWorker.WorkerReportsProgress = true;
        deleteWorker.WorkerSupportsCancellation = true;
        deleteWorker.DoWork += (sender, e) =>
        {
            if (selectedIds.Length != 0) ProcessSelected();
            if (deleteWorker.CancellationPending) e.Cancel = true;
        };
        deleteWorker.ProgressChanged += WorkerProgressChanged;
        deleteWorker.RunWorkerCompleted += (sender, e) =>
        {
            filterButton.Enabled = true;
            deleteButton.Enabled = true;
            if (progressBar == null) return;
            if (e.Cancelled)
            {
                statusLabel.Text = StringTable.GetString(-1790159784);
                MessageService.ShowWarning(StringTable.GetString(-1790157722));
                progressBar.Value = progressBar.Minimum;
                progressBar.Visible = false;
                stopButton.Visible = false;
                ((MainForm) Parent).RefreshImport();
                Application.DoEvents();
            }

            else
            {
                progressBar.Value = progressBar.Maximum;
                progressBar.Visible = false;
                stopButton.Visible = false;
                Application.DoEvents();
            }
        };

        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(823, 466);
        Controls.Add(summaryLabel);
        Controls.Add(countLabel);
        Controls.Add(stopButton);
        Controls.Add(statusBar);
        Controls.Add(infoLabel);
        Controls.Add(checkAllButton);
        Controls.Add(filterTextBox);
        Controls.Add(closeButton);
        Controls.Add(resultGrid);
        Controls.Add(uncheckAllButton);
        Controls.Add(hintLabel);
        Controls.Add(noteLabel);
        Controls.Add(clearTextButton);
        Controls.Add(filterButton);
        Controls.Add(deleteButton);
        Font
            = new Font(StringTable.GetString(-1790406819), 9F);
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new Size(1400, 700);
        MinimizeBox = false;
        MinimumSize = new Size(750, 500);
        Name = StringTable.GetString(-1790157085);
        Text = StringTable.GetString(-1790160865);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(DeleteButtonClick));
        FormClosing += (sender, e) =>
        {
            while (processWorker.IsBusy)
            {
                processWorker.CancelAsync();
                Application.DoEvents();
            }

            while (deleteWorker.IsBusy)
            {
                deleteWorker.CancelAsync();
                Application.DoEvents();
            }
        };
        FormClosed += (sender, e) =>
        {
            viewMenuItem.Enabled = true;
            editMenuItem.Enabled = true;
        };
        Load += (sender, e) =>
        {
            viewMenuItem.Enabled = false;
            editMenuItem.Enabled = false;
            Location = ControlHelpers.GetFormPosition(this, MousePosition);
            InitializeView();
        };
        Shown += FormShown;
        statusBar.ResumeLayout(false);
        statusBar.PerformLayout();
        ((ISupportInitialize) resultGrid).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Set by the caller. InitializeView reads one entry for the info label, and a missing entry
    /// adds nothing to the text.
    /// </summary>
    public PropertyBag parameters
        = new PropertyBag();

    private string currentQuery
        = string.Empty;

    /// <summary>
    /// Replaced in InitializeView by the counts text. UpdateSummary always builds on the current
    /// value.
    /// </summary>
    private string summaryText =
        StringTable.GetString(
            -1790261960);

    /// <summary>
    /// True only while SetAllChecked writes the check cells. ResultGridCellClick skips its counter
    /// update while it is set.
    /// </summary>
    private bool bulkUpdating = false;

    private bool dataChanged = false;
    /// <summary>
    /// (main group, backup group) pairs whose reassignment failed. Kept for the form's lifetime, so
    /// each failed pair is reported only once.
    /// </summary>
    private KeyValuePair<long, long>[] reportedConflicts = new KeyValuePair<long, long>[0];

    /// <summary>
    /// Set when the user ticks the remember option; from then on rememberedAnswer is used without
    /// prompting.
    /// </summary>
    private bool answerRemembered = false;
    private System.ComponentModel.IContainer components = null;
    internal DataGridViewTextBoxColumn oldNameColumn;
    internal AbortableBackgroundWorker processWorker;
    internal DataGridViewTextBoxColumn hiddenDateColumn;
    internal DataGridViewTextBoxColumn oldTypeColumn;
    internal DataGridViewTextBoxColumn hiddenKeyColumn;
    internal Label summaryLabel;
    internal DataGridViewTextBoxColumn oldSizeColumn;
    internal Label countLabel;
    internal DataGridViewTextBoxColumn oldOwnerColumn;
    internal Button stopButton;
    internal StatusStrip statusBar;
    internal ToolStripStatusLabel statusLabel;
    internal DataGridViewTextBoxColumn oldModifiedColumn;
    internal Label infoLabel;
    internal DataGridViewTextBoxColumn oldStatusColumn;
    internal DataGridViewTextBoxColumn oldPathColumn;
    internal Button checkAllButton;
    internal ValidatedTextBox2 filterTextBox;
    internal DataGridViewCheckBoxColumn checkColumn;
    internal DataGridViewTextBoxColumn dateColumn;
    internal DataGridViewTextBoxColumn nameColumn;
    internal AbortableBackgroundWorker deleteWorker;
    internal DataGridViewTextBoxColumn idColumn;
    internal Button closeButton;
    internal DataGridViewTextBoxColumn typeColumn;
    internal DataGridView resultGrid;
    internal DataGridViewTextBoxColumn sizeColumn;
    internal DataGridViewTextBoxColumn ownerColumn;
    internal DataGridViewTextBoxColumn modifiedColumn;
    internal DataGridViewTextBoxColumn pathColumn;
    internal DataGridViewTextBoxColumn statusColumn;
    internal Button uncheckAllButton;
    internal Label hintLabel;
    internal Label noteLabel;
    internal Button filterButton;
    internal Button deleteButton;
    internal Button clearTextButton;
    internal ToolStripProgressBar progressBar;
}

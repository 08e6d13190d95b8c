/*
 * Shows the records of one group or one record in a grid, lets the user tick rows and pick a new
 * room, department and employee plus a date, then writes one new RecordEntry4 per ticked row. Load
 * runs InitializeControls, then LoadValues (which reads the Parameters bag, fills the combos and
 * calls FillGrid), then UpdateValuesLayout. The rows array runs parallel to the grid rows by
 * index, and grid and text-box events keep IsSelected, FirstValue and SecondValue in step. The
 * initialized, loaded, updating and syncing flags stop handlers from acting during setup and
 * during changes the code makes itself. SaveClick checks every ticked row first, copies the chosen
 * values into fields, then runs SaveAssignmentsWork inside a progress dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// Dialog built on PersistentForm; the caller fills Parameters before showing it and reads
/// DialogResult afterwards.
/// </summary>
public sealed class AssignmentForm3 : PersistentForm
{
    #region ПЕРЕМЕННЫЕ ФОРМЫ
    /// <summary>
    /// One entry per grid row, at the same index as its grid row, so every lookup by RecordsGrid
    /// row index also indexes this array.
    /// </summary>
    private struct AssignmentRow
    {
        /// <summary>
        /// Record id shown in the hidden id column; FillGrid's selection rule compares it with
        /// currentRecordId.
        /// </summary>
        public int RecordId;
        /// <summary>
        /// Copy of the grid's check cell, refreshed by CellValueChanged, SelectAllChanged and again
        /// by SaveClick before saving.
        /// </summary>
        public bool IsSelected;
        /// <summary>
        /// GroupId and GroupSize are compared with CountSelectedInGroup to tell whether every
        /// member of a group is ticked; GroupId 0 means no group in the save step.
        /// </summary>
        public int GroupId;
        public int GroupSize;
        public string Caption;
        /// <summary>
        /// True when the query's count column is above zero; DetailsClick recomputes it after the
        /// allocation dialog closes.
        /// </summary>
        public bool Exists;
        /// <summary>
        /// The two Original values come from the first balance record at the picked date, or stay
        /// empty when the matching setting flag is off or no balance exists; the two plain values
        /// start equal to them and take the user's edits.
        /// </summary>
        public string FirstOriginalValue;
        public string SecondOriginalValue;
        public string FirstValue;
        public string SecondValue;
    }

    /// <summary>
    /// Read by LoadValues for the date, group id, record id and the room, department and employee
    /// ids; absent or zero values fall back to today or to values looked up for the record.
    /// </summary>
    public PropertyBag Parameters = new PropertyBag();
    /// <summary>
    /// Positive only when a record id was passed in directly; LoadValues turns 0 into -1, and also
    /// resets it to -1 when it was only derived from the group.
    /// </summary>
    private long currentRecordId;
    private long groupId;
    /// <summary>
    /// Each of keyEnabled and ownerEnabled is true only when both of its two settings are true;
    /// they gate the grid columns, the value boxes and the comparisons in SaveClick and
    /// MatchesBalance.
    /// </summary>
    private bool keyEnabled;
    private bool ownerEnabled;
    /// <summary>
    /// targetDate, targetNote and the three ids below are filled by SaveClick just before the
    /// background work starts, and SaveAssignmentsWork reads them instead of the controls.
    /// </summary>
    private DateTime targetDate;
    private string targetNote;
    private long roomId;
    private long departmentId;
    private long employeeId;
    /// <summary>
    /// Set at the end of InitializeControls; the filter, date and text handlers do nothing until
    /// then.
    /// </summary>
    private bool initialized = false;
    /// <summary>
    /// Set at the end of LoadValues, so grid and combo events raised while the form is being filled
    /// are ignored.
    /// </summary>
    private bool loaded = false;
    /// <summary>
    /// Raised while the code itself writes grid cells or value boxes, so CellValueChanged,
    /// FirstValueChanged and SecondValueChanged skip their write-back.
    /// </summary>
    private bool updating = false;
    /// <summary>
    /// Raised while employee or department lists are reloaded by code, so the date and department
    /// handlers and EmployeeChanged do not run again.
    /// </summary>
    private bool syncing = false;
    /// <summary>
    /// One-shot flag that keeps EmployeeFilterChanged from dropping the employee list open; that
    /// handler clears it on its next call.
    /// </summary>
    private bool suppressEmployeeDropDown = false;
    private AssignmentForm3.AssignmentRow[] rows = new AssignmentForm3.AssignmentRow[0];

    /// <summary>
    /// Target check boxes that are ticked, in the order they were ticked; TargetCheckChanged
    /// enables or disables only the first one.
    /// </summary>
    private List<CheckBox> checkedTargets;
    /// <summary>
    /// Pairs with cursorPoints by index in HoverTimerTick.
    /// </summary>
    private List<Control> hoverControls;
    private List<Point> cursorPoints = new List<Point>();
    /// <summary>
    /// Vertical gap below an open target panel, measured from the designer layout and reused when
    /// TargetCheckChanged restacks the panels.
    /// </summary>
    private int panelSpacing;
    /// <summary>
    /// Set by FillGrid when any row has no balance at the picked date; it keeps RoomTargetCheck
    /// disabled.
    /// </summary>
    private bool hasMissingBalance = false;
    private IContainer components = null;
    #endregion // ПЕРЕМЕННЫЕ ФОРМЫ

    public AssignmentForm3()
    {
        // Controls must exist before AttachState and before any handler runs.
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    #region ProgramEvents
    // +--------------------------------------------------------+ //
    private void OnFormLoad(System.Object sender, System.EventArgs e)
    {
        // Places the form relative to the current mouse position.
        Location = ControlHelpers.GetFormPosition(this, MousePosition);

        // Must run before LoadValues: it sets initialized, and LoadValues calls the filter
        // handlers directly, which return early while initialized is false.
        InitializeControls(); // -> устанавливаем контрол

        // --+
        LoadValues(); // -> инициализация контролов
        // Needs the rows that LoadValues filled, since it checks each row's record to decide
        // whether the value box group is shown.
        UpdateValuesLayout(); // -> переразметка формы
        // --+
    }

    // ИНИЦИАЛИЗАЦИЯ КОМПОНЕНТОВ
    private void InitializeControls()
    {
        // Adds a filter to the room table name before the first Reload, so the room list is
        // filtered from the start.
        RoomCombo.TableName = FilterBuilder.ApplyFilter(RoomCombo.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
        RoomCombo.Reload(ref ExtControls.DBIO.MainConnection);
        DepartmentCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790140492), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        EmployeeCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790140465), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790373572), StringTable.GetString(-1790399220));
        // Same limits of 80 and 15 characters as MaxLength in the designer.
        FirstValueBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 80L);
        SecondValueBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 15L);

        // --+
        keyEnabled = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622)) && ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667));
        // Both flags come from pairs of settings; the columns shown here may be hidden again by
        // UpdateValuesLayout when no row passes its archive check.
        ownerEnabled = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647)) && ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380557));
        RecordsGrid.Columns[StringTable.GetString(-1790072714)].Visible = ownerEnabled;
        RecordsGrid.Columns[StringTable.GetString(-1790072759)].Visible = keyEnabled;

        // --+
        checkedTargets = new List<CheckBox>
        {
            RoomTargetCheck,
            DepartmentTargetCheck,
            EmployeeTargetCheck,
        };

        // --+
        hoverControls = new List<Control>
        {
            RoomTargetCheck,
            RoomPanel,
            DepartmentTargetCheck,
            DepartmentPanel,
            EmployeeTargetCheck,
            EmployeePanel,
        };

        // --+
        panelSpacing = DepartmentTargetCheck.Location.Y - RoomPanel.Location.Y - RoomPanel.Height;

        // --+
        initialized = true;
    }

    // ИНИЦИАЛИЗАЦИЯ КОНТРОЛОВ
    private void LoadValues()
    {
        // -->
        DateTime? date = ValueConverter.ToNullableDateTime(Parameters.Get(StringTable.GetString(-1790379590)));
        // No date in Parameters means today is used.
        if (!date.HasValue)
            date = DateTime.Today;
        // Sets the picker; DateChanged may run here, since initialized is already true, and reload
        // the employee list for this date.
        DatePicker.ResetValue(date);
        // Called directly to load the filtered department and room lists once before ids are
        // selected in them; the form is the sender, so the cursor reset in DepartmentFilterChanged
        // does not apply.
        DepartmentFilterChanged(this, new EventArgs());
        RoomFilterChanged(this, new EventArgs());

        // --+
        groupId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790399767)), 0L);
        // Both ids default to 0 when missing from Parameters.
        currentRecordId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790386162)), 0L);

        // Marks that currentRecordId was only looked up from the group, so it is reset after
        // serving as the source of the default ids.
        bool resolvedFromGroup = false;
        // Example: group 5 with no record id passes a record found by AccountEntry.FindEntryId(5)
        // to the three lookups below, then currentRecordId goes back to -1 so FillGrid ticks every
        // row of the group.
        if (currentRecordId == 0 && groupId != 0)
        {
            resolvedFromGroup = true;
            currentRecordId = AccountEntry.FindEntryId(groupId);
        }
        // -1 stands for no record; FillGrid's group query runs first whenever groupId is set.
        if (currentRecordId == 0) currentRecordId = -1;

        // Each id from Parameters falls back, when absent or 0, to a value loaded for
        // currentRecordId through the Invoice helpers.
        roomId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790379565)), 0L);
        if (roomId == 0) roomId = Invoice.LoadCurrency(currentRecordId);
        departmentId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790379745)), 0L);
        if (departmentId == 0) departmentId = Invoice.LoadCustomerId(currentRecordId);
        employeeId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790407702)), 0L);
        if (employeeId == 0) employeeId = Invoice.LoadTerm(currentRecordId);

        // --+
        if (RecordEntry5.Exists(roomId) || Setting.LoadActive(RecordEntry5.GetAmount(roomId))) RoomFilterCheck.Checked = false;
        // Room, then department, then employee: the department and the scope check are set before
        // the employee, since ReloadEmployees builds the employee filter from them.
        RoomCombo.SetSelectedId(roomId);
        DepartmentCombo.SetCurrentKey(departmentId);
        // Looks up the employee's department field; when it differs from departmentId the scope
        // box is unticked, so the employee list is not limited to the selected department and the
        // employee can still be chosen.
        if (ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790072747) + employeeId.ToString(), StringTable.GetString(-1790379745)) != departmentId) EmployeeScopeCheck.Checked = false;
        EmployeeCombo.SetCurrentKey(employeeId);

        // --+
        if (resolvedFromGroup) currentRecordId = -1;

        // --+
        FirstValueBox.SetInitialText(string.Empty);
        // Empties both value boxes and their initial text; GridSelectionChanged fills them per row
        // later.
        SecondValueBox.SetInitialText(string.Empty);

        // --+
        if (groupId != 0) HeaderLabel.Text = StringTable.GetString(-1790074620) + Item.GetName(groupId) + StringTable.GetString(-1790074503);
        else HeaderLabel.Text = StringTable.GetString(-1790071932);

        // --+
        FillGrid();

        // -->
        RoomTargetCheck.Enabled = !hasMissingBalance;

        // --+
        loaded = true;
    }

    // ФОРМИРУЕМ ТАБЛИЧКУ ТОВАРНЫХ ПОЗИЦИЙ
    private void FillGrid()
    {
        // Empties the grid; rows is only replaced further down when a query runs.
        RecordsGrid.RowCount = 0;
        // Picks the date column expression that matches the database provider.
        string dateField = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790074697), StringTable.GetString(-1790074732), StringTable.GetString(-1790074631));
        string query;
        // A group id takes precedence over a record id; both queries filter by the picked date.
        if (groupId != 0)
        {
            query = StringTable.GetString(-1790074670) + dateField + StringTable.GetString(-1790383915) + TemplateText.FormatDateOnly(DatePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790073957) + groupId.ToString() + StringTable.GetString(-1790074101);
        }
        else if (currentRecordId != 0)
        {
            query = StringTable.GetString(-1790074670) + dateField + StringTable.GetString(-1790383915) + TemplateText.FormatDateOnly(DatePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790074009) + currentRecordId.ToString();
        }
        else
        {
            // Without a group or a record the grid stays empty.
            return;
        }

        // --+
        System.Data.Common.DbCommand command = ExtControls.DBIO.CreateCommand(query, ref ExtControls.DBIO.MainConnection, true);
        // Each returned row becomes one AssignmentRow; missing numbers read as 0 and a missing
        // caption as empty.
        System.Data.Common.DbDataReader reader = DatabaseHelper.ExecuteReader(command);

        // --+
        rows = new AssignmentForm3.AssignmentRow[0];
        while (reader.Read())
        {
            AssignmentForm3.AssignmentRow row = new AssignmentForm3.AssignmentRow
            {
                RecordId = ValueConverter.ToInt32(reader[StringTable.GetString(-1790399220)], 0),
                GroupId = ValueConverter.ToInt32(reader[StringTable.GetString(-1790399767)], 0),
                GroupSize = ValueConverter.ToInt32(reader[StringTable.GetString(-1790073526)], 0),
                Caption = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]),
                Exists = ValueConverter.ToInt32(reader[StringTable.GetString(-1790074222)], 0) > 0,
            };
            // Grows rows one element per reader row, keeping the reader's order, which is also the
            // grid order below.
            ArrayUtils.Append(ref rows, row, false);
        }
        // The reader is closed before the per-row balance lookups below, which use the same main
        // connection.
        reader.Close();

        // --+
        for (int index = 0; index < rows.Length; index++)
        {
            // Balance record of this row's record at the picked date; 0 means none and leaves both
            // original values empty.
            long balanceId = MovementReports.GetFirstBalanceIdAt(ref ExtControls.DBIO.MainConnection, rows[index].RecordId, DatePicker.GetCurrentValue().Value);

            // --+
            rows[index].FirstOriginalValue = ownerEnabled && balanceId != 0 ? RecordEntry4.GetOwner(balanceId) : string.Empty;
            rows[index].SecondOriginalValue = keyEnabled && balanceId != 0 ? RecordEntry4.GetKey(balanceId) : string.Empty;

            // --+
            rows[index].FirstValue = rows[index].FirstOriginalValue;
            // The current values start equal to the originals, so an untouched row saves the
            // values it already has.
            rows[index].SecondValue = rows[index].SecondOriginalValue;

            // -->
            RecordsGrid.Rows.Add(rows[index].RecordId, false, rows[index].Caption, rows[index].FirstValue, rows[index].SecondValue, rows[index].Exists);
            // Any row without a balance disables RoomTargetCheck once LoadValues finishes.
            if (balanceId == 0) hasMissingBalance = true;
        }

        // -->
        for (int index = 0; index < RecordsGrid.Rows.Count; index++)
        {
            // Ticks every row when a group was opened without a positive record id; otherwise only
            // the row whose id equals currentRecordId. Example: groupId 5, currentRecordId -1
            // ticks all rows; groupId 0, currentRecordId 12 ticks only record 12.
            rows[index].IsSelected = !(currentRecordId > 0 || groupId == 0) || currentRecordId > 0 && currentRecordId == (int)RecordsGrid.Rows[index].Cells[StringTable.GetString(-1790399220)].Value;
            if (rows[index].IsSelected == true)
            {
                // loaded is still false here, so CellValueChanged ignores this write.
                RecordsGrid.Rows[index].Cells[StringTable.GetString(-1790340935)].Value = true;
            }
        }

        // --+
        for (int index = 0; index < rows.Length; index++)
            UpdateRowCaption(index, false);
        // Captions are fixed before UpdateSelectionState so the warning and counters reflect the
        // new selection.
        UpdateSelectionState();
    }

    // ОПРЕДЕЛЯЕМ КОЛ-ВО ЭКЗЕМПЛЯРОВ В ПРЕДЕЛАХ ОБЩЕЙ ПОСТАВКИ
    private int CountSelectedInGroup(int group, int lastIndex)
    {
        // Counts ticked rows in group among indices 0 to lastIndex, with -1 meaning the whole
        // array. Example: group members at indices 1, 3 and 4, all ticked: lastIndex 3 gives 2, -1
        // gives 3.
        int v = 0;
        if (lastIndex == -1) lastIndex = rows.Length - 1;
        for (int index = 0; index <= lastIndex; index++)
            if (rows[index].IsSelected && rows[index].GroupId == group) v++;
        return v;
    }

    /// <summary>
    /// Bound both to SaveButton and, through AddShortcutPressed, to a keyboard shortcut; the
    /// SaveButton.Enabled test keeps the shortcut from saving when the button is disabled.
    /// </summary>
    private void SaveClick(object sender, EventArgs e)
    {
        int index = 0;
        DateTime? dateTime;
        DateTime dateTime2;
        int num;
        long balanceId;

        // --+
        if (!MovementReports.IsOpen(43L) || !SaveButton.Enabled)
            return;

        // --+
        if (!ControlHelpers.AllValid(Controls))
            return;
        // Room combo is marked IsRequired in the designer; an invalid value stops the save before
        // any row is checked.
        if (!RoomCombo.Validate())
            return;
        // Every ticked row must pass all checks before anything is written; the first failing row
        // is tinted, a message shows, and the whole save stops. Check order: key clash, owner
        // clash, issue date, existing entry at the date, paid-on date, adjacent entries, then
        // matching balances.
        while (index < RecordsGrid.RowCount)
        {
            // Re-reads the check cell, so rows matches what the grid shows at the moment of
            // saving.
            rows[index].IsSelected = (bool)RecordsGrid.Rows[index].Cells[StringTable.GetString(-1790340935)].Value;
            if (rows[index].IsSelected)
            {
                // Single quotes are doubled before the key is placed in the query text; any
                // matching record for this record id counts as a clash.
                if (keyEnabled && rows[index].SecondValue != string.Empty && ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, Invoice.TableName, StringTable.GetString(-1790071811) + rows[index].RecordId.ToString() + StringTable.GetString(-1790072029) + rows[index].SecondValue.Replace("'", "''") + StringTable.GetString(-1790401964), true) > 0L)
                {
                    ShowRowError(RecordsGrid.Rows[index], StringTable.GetString(-1790072011));
                    return;
                }
                else if (ownerEnabled && rows[index].FirstValue != string.Empty && ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, Invoice.TableName, StringTable.GetString(-1790071811) + rows[index].RecordId.ToString() + StringTable.GetString(-1790071958) + rows[index].FirstValue.Replace("'", "''") + StringTable.GetString(-1790401964), true) > 0L)
                {
                    ShowRowError(RecordsGrid.Rows[index], StringTable.GetString(-1790071997));
                    return;
                }
                else
                {
                    dateTime = Invoice.LoadIssuedOn(rows[index].RecordId);
                    // A missing issue date passes; otherwise the picked date must not be earlier
                    // than it, or the else branch below reports it.
                    if (dateTime == null || !(DatePicker.GetCurrentValue() < dateTime))
                    {
                        // A non-zero id found for this record at the picked date means an entry
                        // already exists there.
                        if (ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + rows[index].RecordId.ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(DatePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind), string.Empty) != 0L)
                        {
                            ShowRowError(RecordsGrid.Rows[index], StringTable.GetString(-1790072303));
                            return;
                        }

                        // --+
                        dateTime = Invoice.LoadPaidOn(rows[index].RecordId);
                        // A picked date later than the paid-on date is refused, and the message
                        // shows that date in the picker's display format.
                        if (dateTime != null && DatePicker.GetCurrentValue() > dateTime)
                        {
                            dateTime2 = dateTime.Value;
                            ShowRowError(RecordsGrid.Rows[index], StringTable.GetString(-1790069374) + dateTime2.ToString(StringTable.GetString(-1790341502)));
                            return;
                        }

                        // --+
                        DateTime dateTime3 = DateTime.Now;
                        DateTime dateTime4 = DateTime.Now;
                        // FindAdjacent reports through num how many nearby dates it found: 1 asks
                        // with one date, 2 asks with both; answering No stops the save.
                        num = InvoiceRecord.FindAdjacent(ref ExtControls.DBIO.MainConnection, rows[index].RecordId, DatePicker.GetCurrentValue().Value, out dateTime3, out dateTime4);
                        if (num == 1 && !AskRowConfirmation(RecordsGrid.Rows[index], StringTable.GetString(-1790069491) + dateTime3.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790069616)))
                            return;
                        if (num == 2 && !AskRowConfirmation(RecordsGrid.Rows[index], StringTable.GetString(-1790069549) + dateTime3.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790069670) + dateTime4.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790069616)))
                            return;
                        // When the chosen department, employee, room, key and owner already equal
                        // the first balance at the date, the user must confirm; the latest balance
                        // gets the same check next.
                        balanceId = MovementReports.GetFirstBalanceIdAt(ref ExtControls.DBIO.MainConnection, rows[index].RecordId, DatePicker.GetCurrentValue().Value);
                        if (MatchesBalance(DepartmentCombo.GetSelectedKey(), EmployeeCombo.GetSelectedKey(), RoomCombo.GetSelectedId(), rows[index].SecondValue, rows[index].FirstValue, balanceId))
                            if (!AskRowConfirmation(RecordsGrid.Rows[index], StringTable.GetString(-1790068857)))
                                return;
                        balanceId = MovementReports.GetLatestBalanceIdAt(ref ExtControls.DBIO.MainConnection, rows[index].RecordId, DatePicker.GetCurrentValue().Value);
                        if (MatchesBalance(DepartmentCombo.GetSelectedKey(), EmployeeCombo.GetSelectedKey(), RoomCombo.GetSelectedId(), rows[index].SecondValue, rows[index].FirstValue, balanceId))
                            if (!AskRowConfirmation(RecordsGrid.Rows[index], StringTable.GetString(-1790068884)))
                                return;
                    }
                    else
                    {
                        // Reached when the picked date is earlier than the issue date.
                        ShowRowError(RecordsGrid.Rows[index], StringTable.GetString(-1790072182));
                        return;
                    }
                }
            }
            // Only rows that passed, or unticked rows, move the loop on; every failure path
            // returns.
            index++;
        }
        // Snapshot of the controls for SaveAssignmentsWork, which reads these fields while it runs
        // in the background.
        targetDate = (DateTime)DatePicker.GetCurrentValue();
        targetNote = NotesTextBox.Text;
        roomId = RoomCombo.GetSelectedId();
        departmentId = DepartmentCombo.GetSelectedKey();
        employeeId = EmployeeCombo.GetSelectedKey();
        // ShowDialog blocks until the work handler finishes.
        new ProgressDialog3
        {
            WorkAction = new ProgressDialog3.WorkHandler(SaveAssignmentsWork)
        }.ShowDialog();
        // The dialog closes with OK once the progress dialog returns, whatever each entry's Save
        // reported.
        DialogResult = DialogResult.OK;
        Close();
    }

    // BACKGROUND PROCESS
    public void SaveAssignmentsWork(System.ComponentModel.BackgroundWorker e)
    {
        // Number of ticked rows, the divisor for progress; with none ticked the loop never
        // reports, so there is no division by zero.
        int selectedCount = 0;
        int processed = 0;
        for (int index = 0; index < rows.Length; index++)
            if (rows[index].IsSelected)
                selectedCount++;

        // --+
        RecordEntry4 entry = new RecordEntry4();

        // --+
        for (int index = 0; index < rows.Length; index++)
        {
            if (rows[index].IsSelected)
            {
                // Each ticked row owns a slice of 100 points. Example with 4 rows and processed 1:
                // 25, then (100+10)/4 = 27, 30, 32, 35, 40 and 45 as the steps below finish.
                e.ReportProgress(processed * 100 / selectedCount);

                // --+
                entry = new RecordEntry4();
                // Each saved row gets a fresh entry with its own id, date, record number and note.
                entry.Id = RecordEntry4.NextId();
                entry.Date = targetDate;
                entry.Number = rows[index].RecordId;
                entry.Note = targetNote;
                long balanceId = MovementReports.GetFirstBalanceIdAt(ref ExtControls.DBIO.MainConnection, rows[index].RecordId, targetDate);
                // With a previous balance, its target values become the new entry's source values:
                // Writes to Reads, MaxSize to MinSize, Total to Amount, Key to Name, Owner to
                // Region.
                if (balanceId != 0)
                {
                    RecordEntry4 previous = new RecordEntry4().Load(balanceId);
                    entry.Reads = previous.Writes;
                    entry.MinSize = previous.MaxSize;
                    entry.Amount = previous.Total;
                    entry.Name = previous.Key;
                    entry.Region = previous.Owner;
                }

                // --+
                entry.Writes = DepartmentTargetCheck.Checked ? departmentId : entry.Reads;
                // A target that is not ticked keeps the source value, so only ticked targets
                // change; without a previous balance the source values keep their defaults.
                entry.MaxSize = EmployeeTargetCheck.Checked ? employeeId : entry.MinSize;
                entry.Total = RoomTargetCheck.Checked ? roomId : entry.Amount;
                // Key and owner always come from the row, which holds either the loaded value or
                // the user's edit.
                entry.Key = rows[index].SecondValue;
                entry.Owner = rows[index].FirstValue;
                // The follow-up steps run only when Save returns true, in this order: balance
                // sync, balance load, ledger create, ledger delete, then record sync.
                if (entry.Save(true))
                {
                    e.ReportProgress((processed * 100 + 10) / selectedCount);
                    MovementReports.SyncBalanceRecord(ref ExtControls.DBIO.MainConnection, entry.Id, true);
                    e.ReportProgress((processed * 100 + 20) / selectedCount);

                    MovementReports.LoadEquipmentBalance(ref ExtControls.DBIO.MainConnection, rows[index].RecordId);
                    e.ReportProgress((processed * 100 + 30) / selectedCount);
                    MovementReports.CreateLedgerEntry(ref ExtControls.DBIO.MainConnection, rows[index].RecordId);
                    e.ReportProgress((processed * 100 + 40) / selectedCount);
                    MovementReports.DeleteLedgerEntry(ref ExtControls.DBIO.MainConnection, rows[index].RecordId);
                    e.ReportProgress((processed * 100 + 60) / selectedCount);

                    // --+
                    DataSyncHelper.SyncRecord(ref ExtControls.DBIO.MainConnection, rows[index].RecordId);
                    // Last step per row before the group handling.
                    e.ReportProgress((processed * 100 + 80) / selectedCount);

                    // --+
                    if (rows[index].GroupId != 0 && CountSelectedInGroup(rows[index].GroupId, -1) < rows[index].GroupSize) AccountEntry.DeleteIfUnused(rows[index].RecordId);
                    // When only part of a group is ticked, each saved member goes through
                    // AccountEntry.DeleteIfUnused; when the whole group is ticked, the item update
                    // runs once, at the last ticked member. Example: GroupSize 3 at indices 2, 5,
                    // 6 gives prefix counts 1, 2, 3, so only index 6 updates.
                    if (rows[index].GroupId != 0 && CountSelectedInGroup(rows[index].GroupId, index) == rows[index].GroupSize)
                    {
                        Item item = new Item();
                        item.Load(rows[index].GroupId);
                        // Copies the three chosen ids onto the group item whether or not their
                        // target boxes are ticked.
                        item.Amount = departmentId;
                        item.Quantity = roomId;
                        item.Weight = employeeId;
                        item.Update();
                    }
                }
                // Counts every ticked row, including ones whose Save failed, so progress keeps
                // moving.
                processed++;
            }
        }
    }
    #endregion // ProgramEvents


    #region ThisEvents
    // +--------------------------------------------------------+ //

    // КРАСНЫЙ ЦВЕТ ДЛЯ СТРОКИ
    private void ShowRowError(DataGridViewRow row, string message)
    {
        // Tints the row while the modal message is open, then restores the standard window and
        // selection colours.
        row.DefaultCellStyle.BackColor = Palette.ErrorTint;
        row.DefaultCellStyle.SelectionBackColor = Palette.ErrorTint;
        row.DefaultCellStyle.SelectionForeColor = Color.Black;
        MessageService.ShowError(message);
        row.DefaultCellStyle.BackColor = SystemColors.Window;
        row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
        row.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
    }

    // КРАСНЫЙ ЦВЕТ ДЛЯ СТРОКИ: (TRUE)ПРОДОЛЖИТЬ / (FALSE)ОТМЕНИТЬ
    private bool AskRowConfirmation(DataGridViewRow row, string message)
    {
        // Same tint as ShowRowError; returns true only when the user answers Yes.
        row.DefaultCellStyle.BackColor = Palette.ErrorTint;
        row.DefaultCellStyle.SelectionBackColor = Palette.ErrorTint;
        row.DefaultCellStyle.SelectionForeColor = Color.Black;
        bool v = MessageService.AskYesNo(message) == DialogResult.Yes;
        row.DefaultCellStyle.BackColor = SystemColors.Window;
        row.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
        row.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        return v;
    }

    // ПРОВЕРКА СВОЙСТВ ДЛЯ УСТАНОВЛЕНИЯ
    private bool MatchesBalance(long expectedDepartment, long expectedEmployee, long expectedRoom, string expectedKey, string expectedOwner, long balanceId)
    {
        // No balance record means nothing to compare, so the save asks no question.
        if (balanceId == 0)
            return false;
        RecordEntry4 balance = new RecordEntry4().Load(balanceId);
        bool result;
        // Key and owner are compared only when their settings are on; the second expression
        // repeats the owner test, so true means every compared field matches.
        if (balance.Writes == expectedDepartment && balance.MaxSize == expectedEmployee && balance.Total == expectedRoom && (!keyEnabled || balance.Key == expectedKey) && (!ownerEnabled || balance.Owner == expectedOwner))
            result = (ownerEnabled && balance.Owner == expectedOwner || !ownerEnabled);
        else
            result = false;
        return result;
    }

    // РЕРАЗМЕТКА ФОРМЫ: ТАБЛИЧКА + НИЖНИЙ БЛОК + КНОПКА
    private void UpdateValuesLayout()
    {
        // --+
        if (!keyEnabled && !ownerEnabled)
            return;

        // --+
        bool result = false;
        // True when any row's record has a non-zero size from StoredRecord4.GetSize and
        // RecordEntity.CheckIsArchived accepts it.
        for (int i = 0; i < rows.Length; i++)
        {
            long j = Invoice.LoadQuantity(rows[i].RecordId);
            long num = StoredRecord4.GetSize(j);
            if (num != 0L)
                if (RecordEntity.CheckIsArchived(num))
                    result = true;
        }

        // --+
        int num2 = ValuesGroup.Height + 10;
        // num2 is the group height plus a 10-pixel gap, for example 68 + 10 = 78 with the designer
        // size.
        bool visible = ValuesGroup.Visible;

        // --+
        ValuesGroup.Visible = result;
        // Showing a hidden group grows the form and its minimum height by num2 and moves the lower
        // controls up, taking the space from the grid; hiding it below reverses each step.
        if (!visible & result)
        {
            Height += num2;
            MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + num2);

            // --+
            RecordsGrid.Height -= num2;
            NotesTextBox.Height += num2;
            NotesTextBox.Top -= num2;
            NotesLabel.Top -= num2;
            SelectAllCheck.Top -= num2;
            DetailsButton.Top -= num2;
            TargetGroup.Top -= num2;
        }
        else if (visible && !result)
        {
            RecordsGrid.Height += num2;
            NotesTextBox.Height -= num2;
            NotesTextBox.Top += num2;
            NotesLabel.Top += num2;
            SelectAllCheck.Top += num2;
            DetailsButton.Top += num2;
            TargetGroup.Top += num2;

            // --+
            MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height - num2);
            Height -= num2;
        }

        // --+
        RecordsGrid.Columns[StringTable.GetString(-1790072714)].Visible = (result && ownerEnabled);
        // Value columns stay visible only when some row passed the archive check and the matching
        // setting is on.
        RecordsGrid.Columns[StringTable.GetString(-1790072759)].Visible = (result && keyEnabled);
    }

    private void EmployeeChanged(object sender, EventArgs e)
    {
        // Ignored until loaded and during code-driven reloads.
        if (!loaded || syncing)
            return;

        // --+
        if (EmployeeCombo.GetSelectedKey() == 0L)
            return;

        // --+
        if (!EmployeeCombo.ContainsFocus)
            return;

        // --+
        PersonRecord person = new PersonRecord().Load(EmployeeCombo.GetSelectedKey());

        // Prompts only when the combo has focus, so keys set by code never ask. A non-zero room
        // linked to the person that differs from the chosen room can be adopted on Yes.
        if (RoomCombo.GetSelectedId() != person.Limit && person.Limit != 0L)
        {
            RecordEntry5 room = new RecordEntry5().Load(person.Limit);
            if (MessageService.AskYesNo(StringTable.GetString(-1790069041) + person.Signature + StringTable.GetString(-1790069208) + room.Description + StringTable.GetString(-1790069145)) == DialogResult.Yes) RoomCombo.SelectById(person.Limit);
        }

        // --+
        if (DepartmentCombo.GetSelectedKey() != person.Quota && person.Quota != 0L)
        {
            // Same prompt for the department linked to the person.
            Document department = new Document().Load(person.Quota);
            if (MessageService.AskYesNo(StringTable.GetString(-1790069041) + person.Signature + StringTable.GetString(-1790070372) + department.Title + StringTable.GetString(-1790070315)) == DialogResult.Yes) DepartmentCombo.SelectKey(person.Quota);
        }
    }

    private void RoomComboClick(object sender, EventArgs e)
    {
        // Clicking the room combo redraws the other two combos.
        DepartmentCombo.RefreshAppearance();
        EmployeeCombo.RefreshAppearance();
    }

    private void FirstValueChanged(object sender, EventArgs e)
    {
        // Skips before setup, while GridSelectionChanged loads the box (updating), and when there
        // is no current row.
        if (!(initialized && !updating && RecordsGrid != null && RecordsGrid.CurrentCell != null) || RecordsGrid.CurrentCell.RowIndex < 0) return;
        // Writes the text into both the row entry and the grid cell of the current row.
        rows[RecordsGrid.CurrentCell.RowIndex].FirstValue = FirstValueBox.Text;
        RecordsGrid.Rows[RecordsGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790072714)].Value = FirstValueBox.Text;
        // Validates the box against Invoice.TableName using currentRecordId; GridSelectionChanged
        // runs the same validation with the row's own record id.
        ExtControls.DBIO.ValidateTextInputWithPrompt(FirstValueBox, Invoice.TableName, StringTable.GetString(-1790322772), currentRecordId, StringTable.GetString(-1790071997), StringTable.GetString(-1790070460), false, ValidationMode.None);
    }

    private void SecondValueChanged(object sender, EventArgs e)
    {
        // Same guards and write-back as FirstValueChanged, for the second value.
        if (!(initialized && !updating && RecordsGrid != null && RecordsGrid.CurrentCell != null) || RecordsGrid.CurrentCell.RowIndex < 0) return;
        rows[RecordsGrid.CurrentCell.RowIndex].SecondValue = SecondValueBox.Text;
        RecordsGrid.Rows[RecordsGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790072759)].Value = SecondValueBox.Text;
        ExtControls.DBIO.ValidateTextInputWithPrompt(SecondValueBox, Invoice.TableName, StringTable.GetString(-1790322779), currentRecordId, StringTable.GetString(-1790072011), StringTable.GetString(-1790070460), false, ValidationMode.None);
    }

    private void DetailsClick(object sender, EventArgs e)
    {
        // Without a current row only an information message is shown.
        if (!(RecordsGrid != null && RecordsGrid.CurrentCell != null) || RecordsGrid.CurrentCell.RowIndex < 0)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790308353));
        }
        else
        {
            string dateField = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790074697), StringTable.GetString(-1790074732), StringTable.GetString(-1790074631));
            AllocationForm allocation = new AllocationForm();
            // Passes the current row's record id and the picked date to the allocation dialog.
            allocation.settings.Set(StringTable.GetString(-1790386162), rows[RecordsGrid.CurrentCell.RowIndex].RecordId);
            allocation.settings.Set(StringTable.GetString(-1790366459), DatePicker.GetCurrentValue());
            allocation.ShowDialog();
            // After the dialog closes, counts records for this record that match the date filter
            // to refresh the Exists flag in both the row entry and the grid.
            bool flag = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379369), StringTable.GetString(-1790331233) + rows[RecordsGrid.CurrentCell.RowIndex].RecordId.ToString() + StringTable.GetString(-1790397364) + dateField + StringTable.GetString(-1790383915) + TemplateText.FormatDateOnly(DatePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind), true) > 0L;
            rows[RecordsGrid.CurrentCell.RowIndex].Exists = flag;
            RecordsGrid.Rows[RecordsGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790071183)].Value = flag;
        }
    }

    private void EmployeeLookupClick(object sender, EventArgs e)
    {
        // Room and department counts taken before the editor opens; a changed count afterwards
        // triggers a reload of that combo.
        long i = RecordEntry5.CountAll();
        long j = Document.Count();
        PropertyBag bag = new PropertyBag();
        bag.Set(StringTable.GetString(-1790379565), RoomCombo.GetSelectedId());
        bag.Set(StringTable.GetString(-1790379745), DepartmentCombo.GetSelectedKey());
        bool flag = EntityEditor.EditEntityAndFilter(EntityEditor.EntityKind.Сотрудник, ref EmployeeCombo, ref bag, StringTable.GetString(-1790379745));
        if (i != RecordEntry5.CountAll())
            RoomCombo.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, string.Empty);
        if (j != Document.Count())
            DepartmentCombo.Reload(string.Empty);
        // The editor returning false ends here, after any reloads above.
        if (!flag)
            return;
        long employee = EmployeeCombo.GetSelectedKey();
        // When the chosen employee's quota differs from the department, the department list is
        // reloaded and switched to it.
        long quota = PersonRecord.GetQuota(employee);
        if (quota != DepartmentCombo.GetSelectedKey())
        {
            // syncing keeps the department SelectedIndexChanged handler from reloading and
            // dropping down the employee list.
            syncing = true;
            DepartmentCombo.Reload(string.Empty);
            DepartmentCombo.SelectKey(quota);
            syncing = false;
        }
        return;
    }

    // СМЕНА ДАТЫ
    private void DateChanged(System.Object sender, EventArgs e)
    {
        // ValueChanged can fire before initialization; syncing also prevents nested reloads.
        if (!initialized || syncing)
            return;
        syncing = true;
        ReloadEmployees();
        syncing = false;
    }

    // ДАТА Сотрудник
    private void ReloadEmployees()
    {
        // Date range clause with the picked date on both sides, joined with the text filter from
        // EmployeeFilterBox.
        string text = StringTable.GetString(-1790216290) + TemplateText.FormatDateOnly(DatePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790216238) + TemplateText.FormatDateOnly(DatePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752);
        text = StringUtils.JoinWithSeparator(text, TemplateText.BuildLinkGrid(EmployeeFilterBox.Text, StringTable.GetString(-1790122324), StringTable.GetString(-1790397364), 0L), StringTable.GetString(-1790397364));
        bool @checked = DepartmentTargetCheck.Checked;
        // A department clause is added only when the department target and the scope box are both
        // ticked and a department is chosen.
        if (@checked && EmployeeScopeCheck.Checked && DepartmentCombo.GetSelectedKey() != 0L)
            text = StringUtils.JoinWithSeparator(text, StringTable.GetString(-1790157952) + DepartmentCombo.GetSelectedKey().ToString(), StringTable.GetString(-1790397364));
        EmployeeCombo.Reload(text);
    }

    // СОТРУДНИК
    private void EmployeeFilterChanged(System.Object sender, EventArgs e)
    {
        // Filter text and the scope box both land here.
        if (!initialized || syncing) return;
        ReloadEmployees();
        // Opens the list while the user types, but not when the combo already has focus, before
        // loading, or when TargetCheckChanged set suppressEmployeeDropDown.
        if (EmployeeFilterBox.Text.Length > 0 && !EmployeeCombo.ContainsFocus && loaded && !suppressEmployeeDropDown)
            EmployeeCombo.ShowDropDown(true);
        // Cleared on every call, so the suppression covers one call only.
        suppressEmployeeDropDown = false;
    }

    // ОТДЕЛ
    private void DepartmentFilterChanged(System.Object sender, EventArgs e)
    {
        // The department list is rebuilt from the filter text plus, when DepartmentFilterCheck is
        // ticked, a provider-specific extra clause.
        if (!initialized) return;
        string text2 = string.Empty;
        if (DepartmentFilterBox.Text.Length > 0) text2 = TemplateText.BuildLinkGrid(DepartmentFilterBox.Text, StringTable.GetString(-1790413080), StringTable.GetString(-1790397364), 0L);
        if (DepartmentFilterCheck.Checked)
        {
            string text3 = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
            text2 = StringUtils.JoinWithSeparator(text2, text3, StringTable.GetString(-1790397364));
        }
        // Closed before LoadItems, then reopened when filter text is present.
        DepartmentCombo.DroppedDown = false;
        DepartmentCombo.LoadItems(text2, true, StringTable.GetString(-1790399734));
        if (DepartmentFilterBox.Text.Length > 0) DepartmentCombo.ShowDropDown(true);
        // Restores the default cursor on a text-box sender once the list has items.
        if (DepartmentCombo.Items.Count > 0 && sender is ValidatedTextBox2) ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
    }

    // ПОМЕЩЕНИЕ
    private void RoomFilterChanged(System.Object sender, EventArgs e)
    {
        // Same construction as DepartmentFilterChanged, using RoomFilterBox and RoomFilterCheck.
        if (!initialized) return;
        string text = string.Empty;
        if (RoomFilterBox.Text.Length > 0) text = TemplateText.BuildLinkGrid(RoomFilterBox.Text, StringTable.GetString(-1790122394), StringTable.GetString(-1790397364), 0L);
        if (RoomFilterCheck.Checked)
        {
            string text2 = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122375), StringTable.GetString(-1790123602), StringTable.GetString(-1790123564));
            text = StringUtils.JoinWithSeparator(text, text2, StringTable.GetString(-1790397364));
        }
        RoomCombo.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, text);
    }

    // НАСТРОЙКА ПАНЕЛИ
    private void UpdateSelectionState()
    {
        // num counts ticked rows; flag turns on when any ticked row's group is only partly ticked,
        // which shows WarningLabel.
        int num = 0;
        bool flag = false;
        for (int index = 0; index < rows.Length; index++)
        {
            if (rows[index].IsSelected)
            {
                num++;
                if (!flag && CountSelectedInGroup(rows[index].GroupId, -1) < rows[index].GroupSize)
                {
                    flag = true;
                }
            }
        }

        // --+
        WarningLabel.Visible = flag;

        // --+
        if (num == 0)
        {
            // With nothing ticked the label shows only the row total.
            SelectionCountLabel.Text = StringTable.GetString(-1790261960) + rows.Length.ToString();
            SelectAllCheck.CheckState = CheckState.Unchecked;
        }
        else
        {
            SelectionCountLabel.Text = StringTable.GetString(-1790261997) + num.ToString() + StringTable.GetString(-1790399168) + rows.Length.ToString();
            // Every row ticked gives Checked, some gives Indeterminate; this can raise
            // SelectAllChanged, which returns early while updating is set or before loading.
            SelectAllCheck.CheckState = ((num != rows.Length) ? CheckState.Indeterminate : CheckState.Checked);
        }

        // --+
        bool flag2 = RecordsGrid != null && RecordsGrid.CurrentCell != null && RecordsGrid.CurrentCell.RowIndex >= 0 && RecordsGrid.CurrentCell.RowIndex >= 0;
        // Same current-row and archive test as GridSelectionChanged.
        DetailsButton.Enabled = flag2;
        bool archived = false;
        if (flag2)
        {
            long num2 = Invoice.LoadQuantity(rows[RecordsGrid.CurrentCell.RowIndex].RecordId);
            long num3 = StoredRecord4.GetSize(num2);
            if (num3 != 0L)
            {
                archived = RecordEntity.CheckIsArchived(num3);
            }
        }

        // --+
        SecondValueBox.Enabled = (archived && flag2 && keyEnabled);
        // Value boxes are editable only for an archived current row and only when their setting is
        // on.
        SecondValueLabel.Enabled = (archived && flag2 && keyEnabled);
        FirstValueBox.Enabled = (archived && flag2 && ownerEnabled);
        FirstValueLabel.Enabled = (archived && flag2 && ownerEnabled);

        // --+
        SaveButton.Enabled = (MovementReports.IsOpen(43L) && num > 0);
    }

    // ВЫБРАННА СТРОКА
    private void GridSelectionChanged(System.Object sender, EventArgs e)
    {
        // Runs whenever the grid's current row changes.
        bool flag = RecordsGrid != null && RecordsGrid.CurrentCell != null && RecordsGrid.CurrentCell.RowIndex >= 0 && RecordsGrid.CurrentCell.RowIndex >= 0;
        DetailsButton.Enabled = flag;
        bool archived = false;
        if (flag)
        {
            long num = Invoice.LoadQuantity(rows[RecordsGrid.CurrentCell.RowIndex].RecordId);
            long num2 = StoredRecord4.GetSize(num);
            if (num2 != 0L)
            {
                archived = RecordEntity.CheckIsArchived(num2);
            }
        }

        // --+
        SecondValueBox.Enabled = (archived && flag && keyEnabled);
        SecondValueLabel.Enabled = (archived && flag && keyEnabled);
        FirstValueBox.Enabled = (archived && flag && ownerEnabled);
        FirstValueLabel.Enabled = (archived && flag && ownerEnabled);
        // Loads the boxes only for an archived current row.
        if (!flag || archived == false) return;
        // updating stops FirstValueChanged and SecondValueChanged from writing back while the
        // boxes are filled.
        updating = true;
        if (keyEnabled)
        {
            // Initial text gets the original value and Text gets the current edit, so the box can
            // tell an edit from the loaded value.
            SecondValueBox.SetInitialText(rows[RecordsGrid.CurrentCell.RowIndex].SecondOriginalValue);
            SecondValueBox.Text = rows[RecordsGrid.CurrentCell.RowIndex].SecondValue;
            ExtControls.DBIO.ValidateTextInputWithPrompt(SecondValueBox, Invoice.TableName, StringTable.GetString(-1790322779), rows[RecordsGrid.CurrentCell.RowIndex].RecordId, StringTable.GetString(-1790072011), StringTable.GetString(-1790070460), false, ValidationMode.None);
        }
        if (ownerEnabled)
        {
            FirstValueBox.SetInitialText(rows[RecordsGrid.CurrentCell.RowIndex].FirstOriginalValue);
            FirstValueBox.Text = rows[RecordsGrid.CurrentCell.RowIndex].FirstValue;
            ExtControls.DBIO.ValidateTextInputWithPrompt(FirstValueBox, Invoice.TableName, StringTable.GetString(-1790322772), rows[RecordsGrid.CurrentCell.RowIndex].RecordId, StringTable.GetString(-1790071997), StringTable.GetString(-1790070460), false, ValidationMode.None);
        }
        updating = false;
    }

    // ПЕРЕСТРАИВАЕМ ПОДПИСЬ СТРОКИ
    private void UpdateRowCaption(int rowIndex, bool updateGroup)
    {
        // Guards against indices past the rows array.
        if (rowIndex >= rows.Length)
            return;
        // A ticked row in a partly ticked group gets a prefix string before its caption; any other
        // row shows the plain caption.
        if (rows[rowIndex].IsSelected && CountSelectedInGroup(rows[rowIndex].GroupId, -1) < rows[rowIndex].GroupSize)
        {
            RecordsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790250234)].Value = StringTable.GetString(-1790071228) + rows[rowIndex].Caption;
        }
        else RecordsGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790250234)].Value = rows[rowIndex].Caption;
        // One row's tick changes the group count for its siblings, so every row with the same
        // GroupId is redrawn; the inner calls pass false, so this goes only one level deep.
        if (!updateGroup) return;
        for (int index = 0; index < rows.Length; index++)
            if (rows[index].GroupId == rows[rowIndex].GroupId)
                UpdateRowCaption(index, false);
    }

    // DataGridView >> ПРИНУДИТЕЛЬНОЕ СОХРАНЕНИЕ ТЕКУЩЕЙ ЯЧЕЙКИ
    private void GridDirtyStateChanged(System.Object sender, EventArgs e)
    {
        // Commits a check-box edit at once, so CellValueChanged fires on the click instead of when
        // the cell loses focus.
        if (!loaded || updating) return;
        if (sender is DataGridView && ((DataGridView)sender).IsCurrentCellDirty) ((DataGridView)sender).CommitEdit(DataGridViewDataErrorContexts.Commit);
    }

    // ВЫДЕЛИТЬ ВСЁ
    private void SelectAllChanged(System.Object sender, EventArgs e)
    {
        if (!loaded || updating) return;
        // Checked and Indeterminate both mean tick all; only Unchecked clears all.
        bool flag = SelectAllCheck.CheckState != CheckState.Unchecked;
        // updating keeps CellValueChanged from running per cell; captions and counters are
        // refreshed once afterwards.
        updating = true;
        for (int index = 0; index < rows.Length; index++)
        {
            rows[index].IsSelected = flag;
            RecordsGrid.Rows[index].Cells[StringTable.GetString(-1790340935)].Value = flag;
        }
        for (int index = 0; index < rows.Length; index++) UpdateRowCaption(index, false);
        // Turns an Indeterminate state into Checked so the box matches the rows.
        SelectAllCheck.CheckState = (flag ? CheckState.Checked : CheckState.Unchecked);
        updating = false;
        UpdateSelectionState();
    }

    private void TargetCheckChanged(object sender, EventArgs e)
    {
        // The panels are restacked from RoomTargetCheck's top. num is the block height before the
        // change, from that top to the bottom of the employee panel, or of its check box when the
        // panel is hidden.
        CheckBox checkBox = sender as CheckBox;
        bool @checked = checkBox.Checked;
        Point location = RoomTargetCheck.Location;
        int y = location.Y;

        int num = (EmployeePanel.Visible ? (EmployeePanel.Location.Y + EmployeePanel.Height) : (EmployeeTargetCheck.Location.Y + EmployeeTargetCheck.Height)) - RoomTargetCheck.Location.Y;

        if (sender == RoomTargetCheck)
        {
            // Each target box shows or hides its own panel.
            RoomPanel.Visible = @checked;
        }
        else if (sender == DepartmentTargetCheck)
        {
            DepartmentPanel.Visible = @checked;
            EmployeeScopeCheck.Visible = @checked;

            // The department target takes part in the employee filter, so the list is rebuilt
            // without dropping it open.
            suppressEmployeeDropDown = true;
            ReloadEmployees();
            // Unticks the scope box when the selected employee's department field differs from
            // departmentId.
            if (ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790407873), EmployeeCombo.GetSelectedKey(), StringTable.GetString(-1790379745), StringTable.GetString(-1790399220)) != departmentId) EmployeeScopeCheck.Checked = false;
            // Reselects the current employee key after the list reload.
            EmployeeCombo.SetCurrentKey(EmployeeCombo.GetSelectedKey());
        }
        else if (sender == EmployeeTargetCheck)
        {
            EmployeePanel.Visible = @checked;
        }

        // Newly ticked boxes go to the end of checkedTargets and unticked ones are removed.
        if (@checked) checkedTargets.Add(checkBox);
        else checkedTargets.Remove(checkBox);

        // The first ticked box is disabled when it is the only one, so at least one target stays
        // ticked, and RoomTargetCheck stays disabled while hasMissingBalance holds. Example: after
        // unticking department and employee, checkedTargets holds only room and it is disabled.
        checkedTargets[0].Enabled = (checkedTargets.Count != 1 && (checkedTargets[0] != RoomTargetCheck || !hasMissingBalance));

        // With the designer layout (RoomTargetCheck at 27, check height 19, panel 61, panelSpacing
        // 112 - 46 - 61 = 5) num2 = 27 + 19 + 61 + 5 = 112, num3 = 197, y2 = 131 and y3 = 216,
        // exactly the designer positions; hiding the room panel gives num2 = 46.
        int num2 = RoomPanel.Visible ? (y + RoomTargetCheck.Height + RoomPanel.Size.Height + panelSpacing) : (y + RoomTargetCheck.Size.Height);
        int num3 = DepartmentPanel.Visible ? (num2 + DepartmentTargetCheck.Height + DepartmentPanel.Size.Height + panelSpacing) : (num2 + DepartmentTargetCheck.Height);
        int y2 = num2 + DepartmentTargetCheck.Height;
        int y3 = num3 + EmployeeTargetCheck.Height;

        DepartmentTargetCheck.Location = new Point(DepartmentTargetCheck.Location.X, num2);
        DepartmentPanel.Location = new Point(DepartmentPanel.Location.X, y2);
        EmployeeTargetCheck.Location = new Point(EmployeeTargetCheck.Location.X, num3);
        EmployeePanel.Location = new Point(EmployeePanel.Location.X, y3);

        int num4 = (EmployeePanel.Visible ? (EmployeePanel.Location.Y + EmployeePanel.Height) : (EmployeeTargetCheck.Location.Y + EmployeeTargetCheck.Height)) - RoomTargetCheck.Location.Y;
        // num5 is the change in block height. Example: hiding the room panel moves the bottom from
        // 277 to 211, giving num4 184 against num 250 and num5 -66.
        int num5 = num4 - num;

        // --> лимит
        MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + num5);

        // РЕРАЗМЕТКА: ВЕРХ
        NotesTextBox.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
        // Before resizing, the top block is anchored to the top so only the target group and the
        // notes box stretch by num5; the bottom anchors are restored after the height change.
        NotesLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        DetailsButton.Anchor = AnchorStyles.Top;
        RecordsGrid.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
        SelectAllCheck.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
        TargetGroup.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);

        // --+ разметка
        Height += num5;

        // РЕРАЗМЕТКА: НИЗ
        NotesTextBox.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
        // Restores the normal anchors, so later window resizing again moves the lower controls and
        // stretches the grid.
        NotesLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
        DetailsButton.Anchor = AnchorStyles.Bottom;
        RecordsGrid.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
        SelectAllCheck.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
        TargetGroup.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left));
    }

    // ЭЛЕМЕНТ ВИДЕН В ЗОНЕ
    private void TargetMouseEnter(object sender, EventArgs e)
    {
        Control control = sender as Control;
        // Highlights a panel and its check box together, whichever of the two the mouse entered.
        if (control == RoomPanel || control == RoomTargetCheck)
        {
            RoomPanel.BackColor = SystemColors.ControlLight;
            RoomTargetCheck.BackColor = SystemColors.ControlLight;
        }
        else if (control == DepartmentPanel || control == DepartmentTargetCheck)
        {
            DepartmentPanel.BackColor = SystemColors.ControlLight;
            DepartmentTargetCheck.BackColor = SystemColors.ControlLight;
        }
        else if (control == EmployeePanel || control == EmployeeTargetCheck)
        {
            EmployeePanel.BackColor = SystemColors.ControlLight;
            EmployeeTargetCheck.BackColor = SystemColors.ControlLight;
        }
    }

    // ЭЛЕМЕНТ НЕ В ЗОНЕ
    private void TargetMouseLeave(object sender, EventArgs e)
    {
        Control control = sender as Control;
        // Moving from a panel onto one of its child controls raises MouseLeave while the cursor is
        // still within the bounds; that case keeps the highlight.
        Point point = control.PointToClient(Cursor.Position);
        // Checks are strict, so a cursor exactly on the left or top edge counts as outside.
        if (point.X > 0 && point.X < control.Width && point.Y > 0 && point.Y < control.Height) return;
        if (control == RoomPanel || control == RoomTargetCheck)
        {
            RoomPanel.BackColor = SystemColors.Control;
            RoomTargetCheck.BackColor = SystemColors.Control;
        }
        else if (control == DepartmentPanel || control == DepartmentTargetCheck)
        {
            DepartmentPanel.BackColor = SystemColors.Control;
            DepartmentTargetCheck.BackColor = SystemColors.Control;
        }
        else if (control == EmployeePanel || control == EmployeeTargetCheck)
        {
            EmployeePanel.BackColor = SystemColors.Control;
            EmployeeTargetCheck.BackColor = SystemColors.Control;
        }
    }

    // ТАЙМЕР: СБРОС ПОДСВЕТКИ
    private void HoverTimerTick(System.Object sender, EventArgs e)
    {
        // Cursor position in each hover control's coordinates, added in hoverControls order so the
        // indices match below.
        foreach (Control current in hoverControls)
            cursorPoints.Add(current.PointToClient(Cursor.Position));
        for (int index = 0; index < cursorPoints.Count; index++)
        {
            bool flag;
            // While the cursor is inside any hover control, all highlights stay; otherwise every
            // highlight is cleared, including ones that TargetMouseLeave kept.
            if (cursorPoints[index].X > 0 && cursorPoints[index].X < hoverControls[index].Width && cursorPoints[index].Y > 0)
                flag = (cursorPoints[index].Y < hoverControls[index].Height);
            else
                flag = false;
            if (flag)
            {
                // The list is cleared on every tick so the next tick's indices line up again.
                cursorPoints.Clear();
                return;
            }
        }
        foreach (Control current2 in hoverControls)
            current2.BackColor = SystemColors.Control;
        cursorPoints.Clear();
    }
    #endregion // ThisEvents



    #region ФОРМА ---> 
    protected override void Dispose(bool disposing)
    {
        // Releases the components container, which owns the timer and the custom controls built
        // with it.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out all controls. Starting Checked and date values are set before their
    /// handlers are attached, so those assignments call no handler. Some handlers are inline: the
    /// department combo reloads employees and may open their list; the grid's CellValueChanged
    /// copies a row's tick into rows, redraws its group's captions and, for the check column,
    /// recomputes counters under updating.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AssignmentForm3));
        this.NotesLabel = new System.Windows.Forms.Label();
        this.RoomBrowseButton = new System.Windows.Forms.Button();
        this.DepartmentBrowseButton = new System.Windows.Forms.Button();
        this.DepartmentCombo = new SelectionComboBox(this.components);
        this.EmployeeLookupButton = new System.Windows.Forms.Button();
        this.EmployeeCombo = new SelectionComboBox(this.components);
        this.EmployeeIcon = new System.Windows.Forms.PictureBox();
        this.DepartmentIcon = new System.Windows.Forms.PictureBox();
        this.RoomIcon = new System.Windows.Forms.PictureBox();
        this.RoomCombo = new LookupComboBox();
        this.NotesTextBox = new ValidatedTextBox2(this.components);
        this.DetailsButton = new System.Windows.Forms.Button();
        this.DatePicker = new NullableDatePicker(this.components);
        this.DateLabel = new System.Windows.Forms.Label();
        this.EmployeeCaptionLabel = new System.Windows.Forms.Label();
        this.DepartmentCaptionLabel = new System.Windows.Forms.Label();
        this.SaveButton = new System.Windows.Forms.Button();
        this.CancelButton = new System.Windows.Forms.Button();
        this.RoomCaptionLabel = new System.Windows.Forms.Label();
        this.RoomFilterBox = new ValidatedTextBox2(this.components);
        this.DepartmentFilterBox = new ValidatedTextBox2(this.components);
        this.EmployeeFilterBox = new ValidatedTextBox2(this.components);
        this.RoomFilterLabel = new System.Windows.Forms.Label();
        this.DepartmentFilterLabel = new System.Windows.Forms.Label();
        this.EmployeeFilterLabel = new System.Windows.Forms.Label();
        this.DepartmentFilterCheck = new System.Windows.Forms.CheckBox();
        this.RoomFilterCheck = new System.Windows.Forms.CheckBox();
        this.SelectAllCheck = new System.Windows.Forms.CheckBox();
        this.HeaderLabel = new System.Windows.Forms.Label();
        this.RecordsGrid = new System.Windows.Forms.DataGridView();
        this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.SelectedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.CaptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.FirstValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.SecondValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.ExistsColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.SelectionCountLabel = new System.Windows.Forms.Label();
        this.ValuesGroup = new System.Windows.Forms.GroupBox();
        this.FirstValueBox = new ValidatedTextBox2(this.components);
        this.FirstValueLabel = new System.Windows.Forms.Label();
        this.SecondValueBox = new ValidatedTextBox2(this.components);
        this.SecondValueLabel = new System.Windows.Forms.Label();
        this.WarningLabel = new System.Windows.Forms.Label();
        this.EmployeeScopeCheck = new System.Windows.Forms.CheckBox();
        this.TargetGroup = new System.Windows.Forms.GroupBox();
        this.DepartmentPanel = new System.Windows.Forms.Panel();
        this.EmployeePanel = new System.Windows.Forms.Panel();
        this.RoomTargetCheck = new System.Windows.Forms.CheckBox();
        this.EmployeeTargetCheck = new System.Windows.Forms.CheckBox();
        this.RoomPanel = new System.Windows.Forms.Panel();
        this.DepartmentTargetCheck = new System.Windows.Forms.CheckBox();
        this.HoverTimer = new System.Windows.Forms.Timer(this.components);
        ((System.ComponentModel.ISupportInitialize)this.EmployeeIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.DepartmentIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.RoomIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.RecordsGrid).BeginInit();
        this.ValuesGroup.SuspendLayout();
        this.TargetGroup.SuspendLayout();
        this.DepartmentPanel.SuspendLayout();
        this.EmployeePanel.SuspendLayout();
        this.RoomPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // NotesLabel
        // 
        this.NotesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.NotesLabel.AutoSize = true;
        this.NotesLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.NotesLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.NotesLabel.Location = new System.Drawing.Point(516, 250);
        this.NotesLabel.Name = StringTable.GetString(-1790179568);
        this.NotesLabel.Size = new System.Drawing.Size(80, 15);
        this.NotesLabel.TabIndex = 27;
        this.NotesLabel.Text = StringTable.GetString(-1790365255);
        // 
        // RoomBrowseButton
        // 
        this.RoomBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.RoomBrowseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.RoomBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(-1790070623))));
        this.RoomBrowseButton.Location = new System.Drawing.Point(448, 26);
        this.RoomBrowseButton.Name = StringTable.GetString(-1790070597);
        this.RoomBrowseButton.Size = new System.Drawing.Size(24, 24);
        this.RoomBrowseButton.TabIndex = 14;
        this.RoomBrowseButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.RoomBrowseButton.UseVisualStyleBackColor = true;
        this.RoomBrowseButton.Click += delegate(object sender, System.EventArgs e)
        {
            EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Помещение, ref this.RoomCombo);
        };
        // 
        // DepartmentBrowseButton
        // 
        this.DepartmentBrowseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.DepartmentBrowseButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.DepartmentBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(-1790070641))));
        this.DepartmentBrowseButton.Location = new System.Drawing.Point(448, 30);
        this.DepartmentBrowseButton.Name = StringTable.GetString(-1790070545);
        this.DepartmentBrowseButton.Size = new System.Drawing.Size(24, 24);
        this.DepartmentBrowseButton.TabIndex = 20;
        this.DepartmentBrowseButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.DepartmentBrowseButton.UseVisualStyleBackColor = true;
        this.DepartmentBrowseButton.Click += delegate(object sender, System.EventArgs e)
        {
            EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Отдел, ref this.DepartmentCombo);
        };
        // 
        // DepartmentCombo
        // 
        this.DepartmentCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.DepartmentCombo.BackColor = System.Drawing.Color.White;
        this.DepartmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.DepartmentCombo.DropDownHeight = 300;
        this.DepartmentCombo.DropDownWidth = 321;
        this.DepartmentCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.DepartmentCombo.FormattingEnabled = true;
        this.DepartmentCombo.IntegralHeight = false;
        this.DepartmentCombo.Location = new System.Drawing.Point(118, 31);
        this.DepartmentCombo.Margin = new System.Windows.Forms.Padding(0);
        this.DepartmentCombo.Name = StringTable.GetString(-1790120205);
        this.DepartmentCombo.Size = new System.Drawing.Size(321, 22);
        this.DepartmentCombo.TabIndex = 18;
        this.DepartmentCombo.SelectedIndexChanged += delegate(object sender, EventArgs e)
        {
            if (!initialized || syncing) return;
            ReloadEmployees();
            if (EmployeeCombo.Items.Count > 0 && !EmployeeCombo.ContainsFocus && loaded) EmployeeCombo.DroppedDown = true;
        };
        // 
        // EmployeeLookupButton
        // 
        this.EmployeeLookupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.EmployeeLookupButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.EmployeeLookupButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString(-1790070583))));
        this.EmployeeLookupButton.Location = new System.Drawing.Point(448, 30);
        this.EmployeeLookupButton.Name = StringTable.GetString(-1790070750);
        this.EmployeeLookupButton.Size = new System.Drawing.Size(24, 24);
        this.EmployeeLookupButton.TabIndex = 25;
        this.EmployeeLookupButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        this.EmployeeLookupButton.UseVisualStyleBackColor = true;
        this.EmployeeLookupButton.Click += new System.EventHandler(this.EmployeeLookupClick);
        // 
        // EmployeeCombo
        // 
        this.EmployeeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.EmployeeCombo.BackColor = System.Drawing.Color.White;
        this.EmployeeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.EmployeeCombo.DropDownHeight = 300;
        this.EmployeeCombo.DropDownWidth = 320;
        this.EmployeeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.EmployeeCombo.FormattingEnabled = true;
        this.EmployeeCombo.IntegralHeight = false;
        this.EmployeeCombo.Location = new System.Drawing.Point(119, 30);
        this.EmployeeCombo.Margin = new System.Windows.Forms.Padding(0);
        this.EmployeeCombo.MaxDropDownItems = 20;
        this.EmployeeCombo.Name = StringTable.GetString(-1790230393);
        this.EmployeeCombo.Size = new System.Drawing.Size(320, 22);
        this.EmployeeCombo.TabIndex = 24;
        this.EmployeeCombo.SelectedIndexChanged += new System.EventHandler(this.EmployeeChanged);
        // 
        // EmployeeIcon
        // 
        this.EmployeeIcon.Image = LocalizedResources.GetBitmap197();
        this.EmployeeIcon.Location = new System.Drawing.Point(119, 8);
        this.EmployeeIcon.Name = StringTable.GetString(-1790305627);
        this.EmployeeIcon.Size = new System.Drawing.Size(16, 16);
        this.EmployeeIcon.TabIndex = 57;
        this.EmployeeIcon.TabStop = false;
        // 
        // DepartmentIcon
        // 
        this.DepartmentIcon.Image = LocalizedResources.GetBitmap90();
        this.DepartmentIcon.Location = new System.Drawing.Point(118, 10);
        this.DepartmentIcon.Name = StringTable.GetString(-1790300912);
        this.DepartmentIcon.Size = new System.Drawing.Size(16, 16);
        this.DepartmentIcon.TabIndex = 56;
        this.DepartmentIcon.TabStop = false;
        // 
        // RoomIcon
        // 
        this.RoomIcon.Image = LocalizedResources.GetBitmap76();
        this.RoomIcon.Location = new System.Drawing.Point(119, 6);
        this.RoomIcon.Name = StringTable.GetString(-1790304306);
        this.RoomIcon.Size = new System.Drawing.Size(16, 16);
        this.RoomIcon.TabIndex = 55;
        this.RoomIcon.TabStop = false;
        // 
        // RoomCombo
        // 
        this.RoomCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.RoomCombo.TableName = StringTable.GetString(-1790120009);
        this.RoomCombo.HasEmptyEntry = true;
        this.RoomCombo.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.RoomCombo.GroupColumn = StringTable.GetString(-1790300353);
        this.RoomCombo.ValueColumn = StringTable.GetString(-1790399220);
        this.RoomCombo.SelectedId = 0L;
        this.RoomCombo.IsRequired = true;
        this.RoomCombo.Location = new System.Drawing.Point(118, 27);
        this.RoomCombo.Margin = new System.Windows.Forms.Padding(0);
        this.RoomCombo.MinimumSize = new System.Drawing.Size(0, 27);
        this.RoomCombo.Name = StringTable.GetString(-1790120085);
        this.RoomCombo.TextColumn = StringTable.GetString(-1790120067);
        this.RoomCombo.FieldName = StringTable.GetString(-1790379565);
        this.RoomCombo.Size = new System.Drawing.Size(321, 27);
        this.RoomCombo.TabIndex = 12;
        this.RoomCombo.Click += new System.EventHandler(this.RoomComboClick);
        // 
        // NotesTextBox
        // 
        this.NotesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.NotesTextBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.NotesTextBox.SetInitialText(null);
        this.NotesTextBox.SetForceHidden(false);
        this.NotesTextBox.Location = new System.Drawing.Point(519, 268);
        this.NotesTextBox.Multiline = true;
        this.NotesTextBox.Name = StringTable.GetString(-1790274833);
        this.NotesTextBox.SetDataKey(StringTable.GetString(-1790397200));
        this.NotesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.NotesTextBox.Size = new System.Drawing.Size(361, 343);
        this.NotesTextBox.TabIndex = 28;
        // 
        // DetailsButton
        // 
        this.DetailsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.DetailsButton.Location = new System.Drawing.Point(673, 217);
        this.DetailsButton.Name = StringTable.GetString(-1790310170);
        this.DetailsButton.Size = new System.Drawing.Size(207, 25);
        this.DetailsButton.TabIndex = 4;
        this.DetailsButton.Text = StringTable.GetString(-1790310146);
        this.DetailsButton.UseVisualStyleBackColor = true;
        this.DetailsButton.Click += new System.EventHandler(this.DetailsClick);
        // 
        // DatePicker
        // 
        this.DatePicker.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        this.DatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.DatePicker.CustomFormat = StringTable.GetString(-1790341502);
        this.DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.DatePicker.Location = new System.Drawing.Point(9, 652);
        this.DatePicker.Name = StringTable.GetString(-1790260955);
        this.DatePicker.Size = new System.Drawing.Size(117, 21);
        this.DatePicker.TabIndex = 30;
        this.DatePicker.SetValue(new DateTime?(new System.DateTime(2010, 4, 22, 1, 43, 52, 265)));
        this.DatePicker.ValueChanged += new System.EventHandler(this.DateChanged);
        // 
        // DateLabel
        // 
        this.DateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.DateLabel.AutoSize = true;
        this.DateLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.DateLabel.Location = new System.Drawing.Point(8, 635);
        this.DateLabel.Name = StringTable.GetString(-1790304322);
        this.DateLabel.Size = new System.Drawing.Size(118, 15);
        this.DateLabel.TabIndex = 29;
        this.DateLabel.Text = StringTable.GetString(-1790120822);
        // 
        // EmployeeCaptionLabel
        // 
        this.EmployeeCaptionLabel.AutoSize = true;
        this.EmployeeCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.EmployeeCaptionLabel.Location = new System.Drawing.Point(141, 9);
        this.EmployeeCaptionLabel.Name = StringTable.GetString(-1790408532);
        this.EmployeeCaptionLabel.Size = new System.Drawing.Size(153, 15);
        this.EmployeeCaptionLabel.TabIndex = 23;
        this.EmployeeCaptionLabel.Text = StringTable.GetString(-1790120921);
        // 
        // DepartmentCaptionLabel
        // 
        this.DepartmentCaptionLabel.AutoSize = true;
        this.DepartmentCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.DepartmentCaptionLabel.Location = new System.Drawing.Point(140, 10);
        this.DepartmentCaptionLabel.Name = StringTable.GetString(-1790274876);
        this.DepartmentCaptionLabel.Size = new System.Drawing.Size(42, 15);
        this.DepartmentCaptionLabel.TabIndex = 17;
        this.DepartmentCaptionLabel.Text = StringTable.GetString(-1790377674);
        // 
        // SaveButton
        // 
        this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.SaveButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.SaveButton.Location = new System.Drawing.Point(714, 650);
        this.SaveButton.Name = StringTable.GetString(-1790274861);
        this.SaveButton.Size = new System.Drawing.Size(80, 25);
        this.SaveButton.TabIndex = 31;
        this.SaveButton.Text = StringTable.GetString(-1790285737);
        this.SaveButton.Click += new System.EventHandler(this.SaveClick);
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.CancelButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.CancelButton.Location = new System.Drawing.Point(800, 650);
        this.CancelButton.Name = StringTable.GetString(-1790274567);
        this.CancelButton.Size = new System.Drawing.Size(80, 25);
        this.CancelButton.TabIndex = 32;
        this.CancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // RoomCaptionLabel
        // 
        this.RoomCaptionLabel.AutoSize = true;
        this.RoomCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.RoomCaptionLabel.Location = new System.Drawing.Point(141, 6);
        this.RoomCaptionLabel.Name = StringTable.GetString(-1790259502);
        this.RoomCaptionLabel.Size = new System.Drawing.Size(76, 15);
        this.RoomCaptionLabel.TabIndex = 11;
        this.RoomCaptionLabel.Text = StringTable.GetString(-1790376276);
        // 
        // RoomFilterBox
        // 
        this.RoomFilterBox.BackColor = System.Drawing.Color.White;
        this.RoomFilterBox.SetInitialText(null);
        this.RoomFilterBox.SetForceHidden(false);
        this.RoomFilterBox.Location = new System.Drawing.Point(6, 27);
        this.RoomFilterBox.Name = StringTable.GetString(-1790070727);
        this.RoomFilterBox.SetDataKey(string.Empty);
        this.RoomFilterBox.Size = new System.Drawing.Size(94, 21);
        this.RoomFilterBox.TabIndex = 10;
        this.RoomFilterBox.TextChanged += new System.EventHandler(this.RoomFilterChanged);
        // 
        // DepartmentFilterBox
        // 
        this.DepartmentFilterBox.BackColor = System.Drawing.Color.White;
        this.DepartmentFilterBox.SetInitialText(null);
        this.DepartmentFilterBox.SetForceHidden(false);
        this.DepartmentFilterBox.Location = new System.Drawing.Point(6, 32);
        this.DepartmentFilterBox.Name = StringTable.GetString(-1790070772);
        this.DepartmentFilterBox.SetDataKey(string.Empty);
        this.DepartmentFilterBox.Size = new System.Drawing.Size(94, 21);
        this.DepartmentFilterBox.TabIndex = 16;
        this.DepartmentFilterBox.TextChanged += new System.EventHandler(this.DepartmentFilterChanged);
        // 
        // EmployeeFilterBox
        // 
        this.EmployeeFilterBox.BackColor = System.Drawing.Color.White;
        this.EmployeeFilterBox.SetInitialText(null);
        this.EmployeeFilterBox.SetForceHidden(false);
        this.EmployeeFilterBox.Location = new System.Drawing.Point(6, 30);
        this.EmployeeFilterBox.Name = StringTable.GetString(-1790070679);
        this.EmployeeFilterBox.SetDataKey(string.Empty);
        this.EmployeeFilterBox.Size = new System.Drawing.Size(94, 21);
        this.EmployeeFilterBox.TabIndex = 22;
        this.EmployeeFilterBox.TextChanged += new System.EventHandler(this.EmployeeFilterChanged);
        // 
        // RoomFilterLabel
        // 
        this.RoomFilterLabel.AutoSize = true;
        this.RoomFilterLabel.Location = new System.Drawing.Point(3, 9);
        this.RoomFilterLabel.Name = StringTable.GetString(-1790230102);
        this.RoomFilterLabel.Size = new System.Drawing.Size(51, 15);
        this.RoomFilterLabel.TabIndex = 9;
        this.RoomFilterLabel.Text = StringTable.GetString(-1790303731);
        // 
        // DepartmentFilterLabel
        // 
        this.DepartmentFilterLabel.AutoSize = true;
        this.DepartmentFilterLabel.Location = new System.Drawing.Point(2, 14);
        this.DepartmentFilterLabel.Name = StringTable.GetString(-1790406681);
        this.DepartmentFilterLabel.Size = new System.Drawing.Size(51, 15);
        this.DepartmentFilterLabel.TabIndex = 15;
        this.DepartmentFilterLabel.Text = StringTable.GetString(-1790303731);
        // 
        // EmployeeFilterLabel
        // 
        this.EmployeeFilterLabel.AutoSize = true;
        this.EmployeeFilterLabel.Location = new System.Drawing.Point(3, 13);
        this.EmployeeFilterLabel.Name = StringTable.GetString(-1790406802);
        this.EmployeeFilterLabel.Size = new System.Drawing.Size(51, 15);
        this.EmployeeFilterLabel.TabIndex = 21;
        this.EmployeeFilterLabel.Text = StringTable.GetString(-1790303731);
        // 
        // DepartmentFilterCheck
        // 
        this.DepartmentFilterCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.DepartmentFilterCheck.AutoSize = true;
        this.DepartmentFilterCheck.Checked = true;
        this.DepartmentFilterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.DepartmentFilterCheck.Location = new System.Drawing.Point(283, 7);
        this.DepartmentFilterCheck.Name = StringTable.GetString(-1790120763);
        this.DepartmentFilterCheck.Size = new System.Drawing.Size(162, 19);
        this.DepartmentFilterCheck.TabIndex = 19;
        this.DepartmentFilterCheck.Text = StringTable.GetString(-1790301005);
        this.DepartmentFilterCheck.CheckedChanged += new System.EventHandler(this.DepartmentFilterChanged);
        // 
        // RoomFilterCheck
        // 
        this.RoomFilterCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.RoomFilterCheck.AutoSize = true;
        this.RoomFilterCheck.Checked = true;
        this.RoomFilterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.RoomFilterCheck.Location = new System.Drawing.Point(283, 3);
        this.RoomFilterCheck.Name = StringTable.GetString(-1790120282);
        this.RoomFilterCheck.Size = new System.Drawing.Size(162, 19);
        this.RoomFilterCheck.TabIndex = 13;
        this.RoomFilterCheck.Text = StringTable.GetString(-1790301005);
        this.RoomFilterCheck.CheckedChanged += new System.EventHandler(this.RoomFilterChanged);
        // 
        // SelectAllCheck
        // 
        this.SelectAllCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.SelectAllCheck.AutoSize = true;
        this.SelectAllCheck.Location = new System.Drawing.Point(15, 228);
        this.SelectAllCheck.Name = StringTable.GetString(-1790262240);
        this.SelectAllCheck.Size = new System.Drawing.Size(15, 14);
        this.SelectAllCheck.TabIndex = 3;
        this.SelectAllCheck.UseVisualStyleBackColor = true;
        this.SelectAllCheck.CheckedChanged += new System.EventHandler(this.SelectAllChanged);
        // 
        // HeaderLabel
        // 
        this.HeaderLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.HeaderLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.HeaderLabel.Location = new System.Drawing.Point(12, 9);
        this.HeaderLabel.Name = StringTable.GetString(-1790262133);
        this.HeaderLabel.Size = new System.Drawing.Size(670, 16);
        this.HeaderLabel.TabIndex = 0;
        this.HeaderLabel.Text = StringTable.GetString(-1790071217);
        this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // RecordsGrid
        // 
        this.RecordsGrid.AllowUserToAddRows = false;
        this.RecordsGrid.AllowUserToDeleteRows = false;
        this.RecordsGrid.AllowUserToResizeColumns = false;
        this.RecordsGrid.AllowUserToResizeRows = false;
        this.RecordsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.RecordsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.RecordsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        this.RecordsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.RecordsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.SelectedColumn,
            this.CaptionColumn,
            this.FirstValueColumn,
            this.SecondValueColumn,
            this.ExistsColumn});
        this.RecordsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.RecordsGrid.Location = new System.Drawing.Point(11, 27);
        this.RecordsGrid.Margin = new System.Windows.Forms.Padding(0);
        this.RecordsGrid.MultiSelect = false;
        this.RecordsGrid.Name = StringTable.GetString(-1790262088);
        this.RecordsGrid.RowHeadersVisible = false;
        this.RecordsGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.RecordsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.RecordsGrid.Size = new System.Drawing.Size(869, 187);
        this.RecordsGrid.TabIndex = 2;
        this.RecordsGrid.CellValueChanged += delegate(object sender, DataGridViewCellEventArgs e)
        {
            if (!loaded || updating) return;
            if (e.RowIndex >= 0)
            {
                rows[e.RowIndex].IsSelected = (bool)RecordsGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790340935)].Value;
                UpdateRowCaption(e.RowIndex, true);
            }
            if (RecordsGrid.Columns[e.ColumnIndex].Name != StringTable.GetString(-1790340935)) return;
            updating = true;
            UpdateSelectionState();
            updating = false;
        };
        this.RecordsGrid.CurrentCellDirtyStateChanged += this.GridDirtyStateChanged;
        this.RecordsGrid.SelectionChanged += this.GridSelectionChanged;
        // 
        // IdColumn
        // 
        this.IdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.IdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.IdColumn.Name = StringTable.GetString(-1790399220);
        this.IdColumn.ReadOnly = true;
        this.IdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.IdColumn.Visible = false;
        // 
        // SelectedColumn
        // 
        this.SelectedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.SelectedColumn.HeaderText = "";
        this.SelectedColumn.Name = StringTable.GetString(-1790340935);
        this.SelectedColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.SelectedColumn.Width = 25;
        // 
        // CaptionColumn
        // 
        this.CaptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.CaptionColumn.HeaderText = StringTable.GetString(-1790408648);
        this.CaptionColumn.Name = StringTable.GetString(-1790250234);
        this.CaptionColumn.ReadOnly = true;
        // 
        // FirstValueColumn
        // 
        this.FirstValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.FirstValueColumn.HeaderText = StringTable.GetString(-1790370614);
        this.FirstValueColumn.Name = StringTable.GetString(-1790072714);
        this.FirstValueColumn.ReadOnly = true;
        this.FirstValueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.FirstValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.FirstValueColumn.Width = 90;
        // 
        // SecondValueColumn
        // 
        this.SecondValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.SecondValueColumn.HeaderText = StringTable.GetString(-1790070657);
        this.SecondValueColumn.Name = StringTable.GetString(-1790072759);
        this.SecondValueColumn.ReadOnly = true;
        this.SecondValueColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.SecondValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        this.SecondValueColumn.Width = 93;
        // 
        // ExistsColumn
        // 
        this.ExistsColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        this.ExistsColumn.FillWeight = 1F;
        this.ExistsColumn.HeaderText = StringTable.GetString(-1790072579);
        this.ExistsColumn.Name = StringTable.GetString(-1790071183);
        this.ExistsColumn.ReadOnly = true;
        this.ExistsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.ExistsColumn.Width = 118;
        // 
        // SelectionCountLabel
        // 
        this.SelectionCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.SelectionCountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.SelectionCountLabel.Location = new System.Drawing.Point(688, 9);
        this.SelectionCountLabel.Name = StringTable.GetString(-1790179583);
        this.SelectionCountLabel.Size = new System.Drawing.Size(192, 16);
        this.SelectionCountLabel.TabIndex = 1;
        this.SelectionCountLabel.Text = StringTable.GetString(-1790262073);
        this.SelectionCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ValuesGroup
        // 
        this.ValuesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.ValuesGroup.Controls.Add(this.FirstValueBox);
        this.ValuesGroup.Controls.Add(this.FirstValueLabel);
        this.ValuesGroup.Controls.Add(this.SecondValueBox);
        this.ValuesGroup.Controls.Add(this.SecondValueLabel);
        this.ValuesGroup.Location = new System.Drawing.Point(11, 543);
        this.ValuesGroup.Name = StringTable.GetString(-1790069856);
        this.ValuesGroup.Size = new System.Drawing.Size(500, 68);
        this.ValuesGroup.TabIndex = 26;
        this.ValuesGroup.TabStop = false;
        this.ValuesGroup.Text = StringTable.GetString(-1790069838);
        // 
        // FirstValueBox
        // 
        this.FirstValueBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FirstValueBox.SetInitialText(null);
        this.FirstValueBox.SetForceHidden(false);
        this.FirstValueBox.Location = new System.Drawing.Point(9, 38);
        this.FirstValueBox.MaxLength = 80;
        this.FirstValueBox.Name = StringTable.GetString(-1790069785);
        this.FirstValueBox.SetDataKey(string.Empty);
        this.FirstValueBox.Size = new System.Drawing.Size(286, 21);
        this.FirstValueBox.TabIndex = 1;
        this.FirstValueBox.TextChanged += new System.EventHandler(this.FirstValueChanged);
        // 
        // FirstValueLabel
        // 
        this.FirstValueLabel.AutoSize = true;
        this.FirstValueLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.FirstValueLabel.Location = new System.Drawing.Point(9, 21);
        this.FirstValueLabel.Name = StringTable.GetString(-1790069768);
        this.FirstValueLabel.Size = new System.Drawing.Size(81, 15);
        this.FirstValueLabel.TabIndex = 0;
        this.FirstValueLabel.Text = StringTable.GetString(-1790355042);
        // 
        // SecondValueBox
        // 
        this.SecondValueBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.SecondValueBox.SetInitialText(null);
        this.SecondValueBox.SetForceHidden(false);
        this.SecondValueBox.Location = new System.Drawing.Point(311, 38);
        this.SecondValueBox.MaxLength = 15;
        this.SecondValueBox.Name = StringTable.GetString(-1790129515);
        this.SecondValueBox.SetDataKey(string.Empty);
        this.SecondValueBox.Size = new System.Drawing.Size(170, 21);
        this.SecondValueBox.TabIndex = 3;
        this.SecondValueBox.TextChanged += new System.EventHandler(this.SecondValueChanged);
        // 
        // SecondValueLabel
        // 
        this.SecondValueLabel.AutoSize = true;
        this.SecondValueLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.SecondValueLabel.Location = new System.Drawing.Point(308, 21);
        this.SecondValueLabel.Name = StringTable.GetString(-1790069811);
        this.SecondValueLabel.Size = new System.Drawing.Size(56, 15);
        this.SecondValueLabel.TabIndex = 2;
        this.SecondValueLabel.Text = StringTable.GetString(-1790123423);
        // 
        // WarningLabel
        // 
        this.WarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
        this.WarningLabel.BackColor = System.Drawing.SystemColors.Info;
        this.WarningLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.WarningLabel.Location = new System.Drawing.Point(150, 637);
        this.WarningLabel.Name = StringTable.GetString(-1790072386);
        this.WarningLabel.Size = new System.Drawing.Size(544, 38);
        this.WarningLabel.TabIndex = 58;
        this.WarningLabel.Text = StringTable.GetString(-1790069797);
        this.WarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.WarningLabel.Visible = false;
        // 
        // EmployeeScopeCheck
        // 
        this.EmployeeScopeCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.EmployeeScopeCheck.AutoSize = true;
        this.EmployeeScopeCheck.Checked = true;
        this.EmployeeScopeCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.EmployeeScopeCheck.Location = new System.Drawing.Point(320, 8);
        this.EmployeeScopeCheck.Name = StringTable.GetString(-1790120934);
        this.EmployeeScopeCheck.Size = new System.Drawing.Size(125, 19);
        this.EmployeeScopeCheck.TabIndex = 59;
        this.EmployeeScopeCheck.Text = StringTable.GetString(-1790120840);
        this.EmployeeScopeCheck.CheckedChanged += new System.EventHandler(this.EmployeeFilterChanged);
        // 
        // TargetGroup
        // 
        this.TargetGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.TargetGroup.Controls.Add(this.DepartmentPanel);
        this.TargetGroup.Controls.Add(this.EmployeePanel);
        this.TargetGroup.Controls.Add(this.RoomTargetCheck);
        this.TargetGroup.Controls.Add(this.EmployeeTargetCheck);
        this.TargetGroup.Controls.Add(this.RoomPanel);
        this.TargetGroup.Controls.Add(this.DepartmentTargetCheck);
        this.TargetGroup.Location = new System.Drawing.Point(11, 250);
        this.TargetGroup.Name = StringTable.GetString(-1790070262);
        this.TargetGroup.Size = new System.Drawing.Size(500, 287);
        this.TargetGroup.TabIndex = 60;
        this.TargetGroup.TabStop = false;
        this.TargetGroup.Text = StringTable.GetString(-1790070244);
        // 
        // DepartmentPanel
        // 
        this.DepartmentPanel.Controls.Add(this.DepartmentCombo);
        this.DepartmentPanel.Controls.Add(this.DepartmentFilterCheck);
        this.DepartmentPanel.Controls.Add(this.DepartmentIcon);
        this.DepartmentPanel.Controls.Add(this.DepartmentFilterBox);
        this.DepartmentPanel.Controls.Add(this.DepartmentFilterLabel);
        this.DepartmentPanel.Controls.Add(this.DepartmentCaptionLabel);
        this.DepartmentPanel.Controls.Add(this.DepartmentBrowseButton);
        this.DepartmentPanel.Location = new System.Drawing.Point(9, 131);
        this.DepartmentPanel.Name = StringTable.GetString(-1790070203);
        this.DepartmentPanel.Size = new System.Drawing.Size(482, 61);
        this.DepartmentPanel.TabIndex = 62;
        this.DepartmentPanel.MouseEnter += new System.EventHandler(this.TargetMouseEnter);
        this.DepartmentPanel.MouseLeave += new System.EventHandler(this.TargetMouseLeave);
        // 
        // EmployeePanel
        // 
        this.EmployeePanel.Controls.Add(this.EmployeeCombo);
        this.EmployeePanel.Controls.Add(this.EmployeeFilterBox);
        this.EmployeePanel.Controls.Add(this.EmployeeIcon);
        this.EmployeePanel.Controls.Add(this.EmployeeScopeCheck);
        this.EmployeePanel.Controls.Add(this.EmployeeFilterLabel);
        this.EmployeePanel.Controls.Add(this.EmployeeLookupButton);
        this.EmployeePanel.Controls.Add(this.EmployeeCaptionLabel);
        this.EmployeePanel.Location = new System.Drawing.Point(9, 216);
        this.EmployeePanel.Name = StringTable.GetString(-1790070181);
        this.EmployeePanel.Size = new System.Drawing.Size(482, 61);
        this.EmployeePanel.TabIndex = 63;
        this.EmployeePanel.MouseEnter += new System.EventHandler(this.TargetMouseEnter);
        this.EmployeePanel.MouseLeave += new System.EventHandler(this.TargetMouseLeave);
        // 
        // RoomTargetCheck
        // 
        this.RoomTargetCheck.Checked = true;
        this.RoomTargetCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.RoomTargetCheck.Location = new System.Drawing.Point(9, 27);
        this.RoomTargetCheck.Name = StringTable.GetString(-1790067286);
        this.RoomTargetCheck.Size = new System.Drawing.Size(482, 19);
        this.RoomTargetCheck.TabIndex = 60;
        this.RoomTargetCheck.Text = StringTable.GetString(-1790067325);
        this.RoomTargetCheck.UseVisualStyleBackColor = true;
        this.RoomTargetCheck.CheckedChanged += new System.EventHandler(this.TargetCheckChanged);
        this.RoomTargetCheck.MouseEnter += new System.EventHandler(this.TargetMouseEnter);
        this.RoomTargetCheck.MouseLeave += new System.EventHandler(this.TargetMouseLeave);
        // 
        // EmployeeTargetCheck
        // 
        this.EmployeeTargetCheck.Checked = true;
        this.EmployeeTargetCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.EmployeeTargetCheck.Location = new System.Drawing.Point(9, 197);
        this.EmployeeTargetCheck.Name = StringTable.GetString(-1790067402);
        this.EmployeeTargetCheck.Size = new System.Drawing.Size(482, 19);
        this.EmployeeTargetCheck.TabIndex = 62;
        this.EmployeeTargetCheck.Text = StringTable.GetString(-1790067442);
        this.EmployeeTargetCheck.UseVisualStyleBackColor = true;
        this.EmployeeTargetCheck.CheckedChanged += new System.EventHandler(this.TargetCheckChanged);
        this.EmployeeTargetCheck.MouseEnter += new System.EventHandler(this.TargetMouseEnter);
        this.EmployeeTargetCheck.MouseLeave += new System.EventHandler(this.TargetMouseLeave);
        // 
        // RoomPanel
        // 
        this.RoomPanel.BackColor = System.Drawing.SystemColors.Control;
        this.RoomPanel.Controls.Add(this.RoomCombo);
        this.RoomPanel.Controls.Add(this.RoomFilterLabel);
        this.RoomPanel.Controls.Add(this.RoomFilterCheck);
        this.RoomPanel.Controls.Add(this.RoomFilterBox);
        this.RoomPanel.Controls.Add(this.RoomCaptionLabel);
        this.RoomPanel.Controls.Add(this.RoomBrowseButton);
        this.RoomPanel.Controls.Add(this.RoomIcon);
        this.RoomPanel.Location = new System.Drawing.Point(9, 46);
        this.RoomPanel.Name = StringTable.GetString(-1790067481);
        this.RoomPanel.Size = new System.Drawing.Size(482, 61);
        this.RoomPanel.TabIndex = 61;
        this.RoomPanel.MouseEnter += new System.EventHandler(this.TargetMouseEnter);
        this.RoomPanel.MouseLeave += new System.EventHandler(this.TargetMouseLeave);
        // 
        // DepartmentTargetCheck
        // 
        this.DepartmentTargetCheck.Checked = true;
        this.DepartmentTargetCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.DepartmentTargetCheck.Location = new System.Drawing.Point(9, 112);
        this.DepartmentTargetCheck.Name = StringTable.GetString(-1790067465);
        this.DepartmentTargetCheck.Size = new System.Drawing.Size(482, 19);
        this.DepartmentTargetCheck.TabIndex = 61;
        this.DepartmentTargetCheck.Text = StringTable.GetString(-1790067502);
        this.DepartmentTargetCheck.UseVisualStyleBackColor = true;
        this.DepartmentTargetCheck.CheckedChanged += new System.EventHandler(this.TargetCheckChanged);
        this.DepartmentTargetCheck.MouseEnter += new System.EventHandler(this.TargetMouseEnter);
        this.DepartmentTargetCheck.MouseLeave += new System.EventHandler(this.TargetMouseLeave);
        // 
        // HoverTimer
        // 
        this.HoverTimer.Enabled = true;
        this.HoverTimer.Tick += new System.EventHandler(this.HoverTimerTick);
        // 
        // AssignmentForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new System.Drawing.Size(892, 687);
        this.Controls.Add(this.TargetGroup);
        this.Controls.Add(this.WarningLabel);
        this.Controls.Add(this.ValuesGroup);
        this.Controls.Add(this.SelectAllCheck);
        this.Controls.Add(this.HeaderLabel);
        this.Controls.Add(this.RecordsGrid);
        this.Controls.Add(this.SelectionCountLabel);
        this.Controls.Add(this.DetailsButton);
        this.Controls.Add(this.SaveButton);
        this.Controls.Add(this.CancelButton);
        this.Controls.Add(this.NotesTextBox);
        this.Controls.Add(this.NotesLabel);
        this.Controls.Add(this.DateLabel);
        this.Controls.Add(this.DatePicker);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString(-1790272085))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(908, 650);
        this.Name = StringTable.GetString(-1790067647);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790067620);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveClick));
        this.Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(this.EmployeeIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DepartmentIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RoomIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.RecordsGrid)).EndInit();
        this.ValuesGroup.ResumeLayout(false);
        this.ValuesGroup.PerformLayout();
        this.TargetGroup.ResumeLayout(false);
        this.DepartmentPanel.ResumeLayout(false);
        this.DepartmentPanel.PerformLayout();
        this.EmployeePanel.ResumeLayout(false);
        this.EmployeePanel.PerformLayout();
        this.RoomPanel.ResumeLayout(false);
        this.RoomPanel.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    internal Button RoomBrowseButton;
    internal Button DepartmentBrowseButton;
    internal SelectionComboBox DepartmentCombo;
    internal Button EmployeeLookupButton;
    internal SelectionComboBox EmployeeCombo;
    internal PictureBox EmployeeIcon;
    internal PictureBox DepartmentIcon;
    internal PictureBox RoomIcon;
    internal LookupComboBox RoomCombo;
    internal ValidatedTextBox2 NotesTextBox;
    internal Button DetailsButton;
    internal NullableDatePicker DatePicker;
    internal Label DateLabel;
    internal Label EmployeeCaptionLabel;
    internal Label DepartmentCaptionLabel;
    internal Button SaveButton;
    /// <summary>
    /// Hides Form.CancelButton; the base property is set to this button, so Escape closes the
    /// dialog with Cancel.
    /// </summary>
    internal new Button CancelButton;
    internal Label RoomCaptionLabel;
    private ValidatedTextBox2 RoomFilterBox;
    private ValidatedTextBox2 DepartmentFilterBox;
    private ValidatedTextBox2 EmployeeFilterBox;
    internal Label RoomFilterLabel;
    internal Label DepartmentFilterLabel;
    internal Label EmployeeFilterLabel;
    internal CheckBox DepartmentFilterCheck;
    internal CheckBox RoomFilterCheck;
    private CheckBox SelectAllCheck;
    internal Label HeaderLabel;
    /// <summary>
    /// Column order (id, check, caption, first value, second value, exists) is the order of the
    /// values FillGrid passes to Rows.Add.
    /// </summary>
    internal DataGridView RecordsGrid;
    internal Label SelectionCountLabel;
    private GroupBox ValuesGroup;
    internal ValidatedTextBox2 FirstValueBox;
    internal Label FirstValueLabel;
    internal ValidatedTextBox2 SecondValueBox;
    internal Label SecondValueLabel;
    internal Label WarningLabel;
    internal CheckBox EmployeeScopeCheck;
    private DataGridViewTextBoxColumn IdColumn;
    private DataGridViewCheckBoxColumn SelectedColumn;
    private DataGridViewTextBoxColumn CaptionColumn;
    private DataGridViewTextBoxColumn FirstValueColumn;
    private DataGridViewTextBoxColumn SecondValueColumn;
    private DataGridViewCheckBoxColumn ExistsColumn;
    private GroupBox TargetGroup;
    private Label NotesLabel;
    private CheckBox DepartmentTargetCheck;
    private CheckBox RoomTargetCheck;
    private CheckBox EmployeeTargetCheck;
    private Panel RoomPanel;
    private Panel DepartmentPanel;
    private Panel EmployeePanel;
    /// <summary>
    /// Enabled in the designer with the default interval; its ticks clear the target highlights.
    /// </summary>
    private System.Windows.Forms.Timer HoverTimer;
    #endregion // ФОРМА ---> 
}

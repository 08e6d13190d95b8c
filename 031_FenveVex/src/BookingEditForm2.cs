/// <summary>
/// Modal editor that creates, copies or edits a record tying one piece of equipment to a room,
/// department and employee on a date. FormLoad runs InitializeForm, then LoadData, then
/// UpdateExtraFieldsVisibility. InitializeForm binds the lookups, decides whether the note and
/// serial number fields exist, and sets initialized. LoadData fills the controls either from
/// Parameters and the equipment's defaults or from the stored record, then sets dataLoaded.
/// ConfirmClick validates, works out neighbouring balance ids and fills the shared record, then
/// runs SaveInBackground in a progress dialog to save and resynchronise the equipment's balance and
/// ledger data.
/// </summary>
public sealed class BookingEditForm2 : PersistentForm
{
    /// <summary>
    /// Id of the record being edited; 0 means a new record. When isCopy is true, a nonzero id is
    /// only the source of a copy, which is saved under a new id.
    /// </summary>
    private long recordId;
    private bool isCopy;
    /// <summary>
    /// Equipment the record is about. LoadData replaces 0 with -1, and every equipment selection
    /// change overwrites it from the combo.
    /// </summary>
    private long equipmentId;
    /// <summary>
    /// Ledger id found for the current equipment; SaveInBackground touches ledger data only when
    /// this is nonzero.
    /// </summary>
    private long ledgerEntryId;
    /// <summary>
    /// Set once in InitializeForm, and only true when both of its two settings are true. It gates
    /// visibility, loading, validation, comparison and saving of the serial number; noteEnabled
    /// does the same for the note.
    /// </summary>
    private bool serialNumberEnabled;
    private bool noteEnabled;
    /// <summary>
    /// These three balance ids are computed in ConfirmClick before the progress dialog opens and
    /// are consumed by SaveInBackground; 0 means no such balance.
    /// </summary>
    private long nextBalanceId;
    private long previousBalanceId;
    private long currentBalanceId;
    internal System.Windows.Forms.Label equipmentNameLabel;
    internal System.Windows.Forms.Button roomSearchButton;
    internal System.Windows.Forms.Button departmentSearchButton;
    internal System.Windows.Forms.Button equipmentSearchButton;
    internal SelectionComboBox departmentCombo;
    internal System.Windows.Forms.Button employeeSearchButton;
    internal SelectionComboBox employeeCombo;
    internal SelectionComboBox equipmentCombo;
    internal System.Windows.Forms.PictureBox employeeIcon;
    internal System.Windows.Forms.PictureBox departmentIcon;
    internal System.Windows.Forms.PictureBox roomIcon;
    internal System.Windows.Forms.GroupBox equipmentGroupBox;
    internal ValidatedTextBox2 equipmentFilterBox;
    internal System.Windows.Forms.Label equipmentFilterLabel;
    internal LookupComboBox roomPicker;
    internal ValidatedTextBox2 commentBox;
    internal System.Windows.Forms.Button detailsButton;
    internal System.Windows.Forms.Label serialNumberLabel;
    internal NullableDatePicker datePicker;
    internal System.Windows.Forms.Label dateLabel;
    internal System.Windows.Forms.Label employeeHintLabel;
    internal System.Windows.Forms.Label departmentLabel;
    internal System.Windows.Forms.Button okButton;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.Label roomLabel;
    private ValidatedTextBox2 roomFilterBox;
    private ValidatedTextBox2 departmentFilterBox;
    private ValidatedTextBox2 employeeFilterBox;
    internal System.Windows.Forms.Label roomFilterLabel;
    internal System.Windows.Forms.Label departmentFilterLabel;
    internal System.Windows.Forms.Label employeeFilterLabel;
    internal System.Windows.Forms.CheckBox includeChildDepartments;
    internal System.Windows.Forms.CheckBox includeChildRooms;
    internal System.Windows.Forms.Label conflictNoticeLabel;
    internal System.Windows.Forms.CheckBox filterByDepartmentCheck;
    internal ValidatedTextBox2 serialNumberBox;
    private System.Windows.Forms.GroupBox extraFieldsGroupBox;
    internal ValidatedTextBox2 noteBox;
    internal System.Windows.Forms.Label noteLabel;
    /// <summary>
    /// Caller-supplied values read by InitializeForm and LoadData, so they must be set before the
    /// form is shown.
    /// </summary>
    public PropertyBag Parameters = new PropertyBag();
    /// <summary>
    /// Set as the last step of InitializeForm. Every handler that reloads a list returns while it
    /// is false, so events raised while controls are being created and bound do nothing.
    /// </summary>
    private bool initialized = false; // инициировано
    /// <summary>
    /// Stays false for the whole of LoadData. While it is false, EmployeeComboSelectedIndexChanged
    /// asks no questions and no employee drop-down opens as stored values are written into the
    /// controls.
    /// </summary>
    private bool dataLoaded = false; // вызвано набором данных в основной таблице
    /// <summary>
    /// Number of entries sharing ledgerEntryId. Above 1 it shows conflictNoticeLabel, adds a
    /// confirmation in ConfirmClick, and makes SaveInBackground call DeleteIfUnused instead of
    /// updating the entry.
    /// </summary>
    private long ledgerUsageCount = 0L;
    /// <summary>
    /// Shared record: loaded by LoadData when editing, filled from the controls in ConfirmClick,
    /// and written by SaveInBackground.
    /// </summary>
    private RecordEntry4 record = new RecordEntry4();
    /// <summary>
    /// While set, both the department and the employee selection handlers return at once;
    /// EmployeeSearchClick sets it around reselecting the department.
    /// </summary>
    private bool suppressDepartmentChange = false; // подавить событие при изменении отдела
    /// <summary>
    /// Set by EquipmentComboSelectedIndexChanged while it copies the equipment's defaults, so the
    /// resulting events reload lists without dropping down the employee list.
    /// </summary>
    private bool suppressDropDown = false; // по умолчанию событие сработает
    private System.ComponentModel.IContainer components = null;

    public BookingEditForm2()
        { // Конструктор...
        // Controls must exist before AttachState and before any Load handler runs.
        InitializeComponent();
        // Установка текущего соединения
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.SessionId);
        } // Конструктор End...

    /// <summary>
    /// Reads the record id and copy flag, binds the equipment, room, department and employee
    /// lookups, and sizes the form for the optional fields. It must finish before LoadData, whose
    /// direct calls to filter handlers only work once initialized is true.
    /// </summary>
    private void InitializeForm()
        { // Инициализация...
        // A missing value converts to 0, which LoadData treats as a new record.
        recordId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790397433)), 0L);
        isCopy = ValueConverter.ToBool(Parameters.Get(StringTable.GetString(-1790379545)));
        // The designer turns the checkbox on; hiding it here keeps a date always present, and
        // later code reads it with .Value.
        datePicker.ShowCheckBox = false;

        // One title is used for a new record or a copy, the other for editing: recordId 5 with
        // isCopy false gives the second string, and recordId 5 with isCopy true gives the first.
        this.Text = !(recordId != 0L && !isCopy) ? StringTable.GetString(-1790067620) : StringTable.GetString(-1790058389);

        // Проинициализировать переменные
        equipmentCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790057586), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), true, true, true, StringTable.GetString(-1790395236), StringTable.GetString(-1790399220)); // Оборудование
        // The room table name is passed through FilterBuilder with the application context before
        // Reload fetches its items, so the filter applies from the first load.
        roomPicker.TableName = FilterBuilder.ApplyFilter(roomPicker.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
        roomPicker.Reload(ref ExtControls.DBIO.MainConnection);
        departmentCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790140492), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220)); // Отдел
        employeeCombo.Bind(ref ExtControls.DBIO.MainConnection, FilterBuilder.ApplyFilter(StringTable.GetString(-1790140465), StringTable.GetString(-1790256520), StringTable.GetString(-1790301210), AppSettings2.AppContext), false, true, true, StringTable.GetString(-1790373572), StringTable.GetString(-1790399220)); // Сотрудник
        noteBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 80L);
        serialNumberBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 15L); // Инвентарный номер

        // Each optional field needs both of its settings; if either is false, the field stays
        // hidden and is never read or written.
        serialNumberEnabled = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622)) && ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667));
        noteEnabled = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647)) && ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380557));

        noteBox.Visible = noteEnabled;
        noteLabel.Visible = noteEnabled;

        serialNumberBox.Visible = serialNumberEnabled;
        serialNumberLabel.Visible = serialNumberEnabled;

        extraFieldsGroupBox.Visible = noteEnabled || serialNumberEnabled;

        // With the note hidden, the serial number box and label move to the note's left edge so
        // they don't leave a gap.
        if (!noteEnabled && serialNumberEnabled)
            {
            serialNumberBox.Left = noteBox.Left;
            serialNumberLabel.Left = noteLabel.Left;
            } // if End...

        // With neither optional field, the form shrinks by the space the extra group takes below
        // the employee search button.
        if (!noteEnabled && !serialNumberEnabled)
            {
            // With the designer layout, the minimum height becomes 425 - (254 + 68) + (216 + 24) =
            // 343.
            this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height - extraFieldsGroupBox.Top - extraFieldsGroupBox.Height + employeeSearchButton.Top + employeeSearchButton.Height);
            this.Height = this.Height - (this.MinimumSize.Height - extraFieldsGroupBox.Top - extraFieldsGroupBox.Height + employeeSearchButton.Top + employeeSearchButton.Height);
            } // if End...

        // Проверка уровня доступа
        if (!MovementReports.IsOpen(43L)) okButton.Enabled = false;

        // Marking the form initialized last means the handlers only start reloading lists once all
        // lookups are bound.
        initialized = true;
        } // Инициализация End...

    /// <summary>
    /// Fills the controls either for a new record or from the stored record, and refuses to keep
    /// the form open past a record count. Department and room lists are loaded before their keys
    /// are set, so the selected keys exist in the lists.
    /// </summary>
    private void LoadData()
        { // ЗагрузкаДанных...
        // New record: the date and equipment come from Parameters, and the room, department,
        // employee and extra fields come from that equipment's stored values.
        if (recordId == 0L)
            { // Новый набор данных...
            // A missing date in Parameters falls back to today.
            System.Nullable<System.DateTime> currentDate = ValueConverter.ToNullableDateTime(Parameters.Get(StringTable.GetString(-1790379590))); // Текущая дата
            if (!currentDate.HasValue) currentDate = new System.Nullable<System.DateTime>(System.DateTime.Today);
            datePicker.ResetValue(new System.Nullable<System.DateTime>(currentDate.Value));

            // Инициализировать поля
            DepartmentFilterChanged(this, new System.EventArgs());
            // The filter handlers are called directly to fill the department and room lists before
            // keys are set in them; they pass this as sender.
            RoomFilterChanged(this, new System.EventArgs());

            // A missing or zero equipment id becomes -1 before it is used as the combo key and for
            // the Invoice lookups.
            equipmentId = ValueConverter.ToInt64(Parameters.Get(StringTable.GetString(-1790386162)), 0L); // По умолчанию оборудование
            if (equipmentId == 0L) equipmentId = -1L;
            equipmentCombo.SetCurrentKey(equipmentId);
            long roomId = Invoice.LoadCurrency(equipmentId); // Помещение
            // Clearing includeChildRooms, which starts out checked, raises CheckedChanged and so
            // reloads the room list through RoomFilterChanged before the room is selected.
            if (RecordEntry5.Exists(roomId) || Setting.LoadActive(RecordEntry5.GetAmount(roomId))) includeChildRooms.Checked = false;
            roomPicker.SetSelectedId(roomId);
            long departmentId = Invoice.LoadCustomerId(equipmentId); // Отдел
            long employeeId = Invoice.LoadTerm(equipmentId); // Сотрудник
            departmentCombo.SetCurrentKey(departmentId);
            // A scalar query finds a department for the default employee. If it differs from the
            // equipment's department, filterByDepartmentCheck is cleared (its CheckedChanged runs
            // EmployeeFilterChanged), so the employee list is not narrowed to that department.
            if (!(ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790072747) + employeeId.ToString(), StringTable.GetString(-1790379745)) == departmentId)) filterByDepartmentCheck.Checked = false;
            employeeCombo.SetCurrentKey(Invoice.LoadTerm(equipmentId));
            commentBox.ResetValue(Invoice.LoadCode(recordId));

            // A key present in Parameters overrides the equipment's stored value, even when that
            // value converts to an empty string.
            if (noteEnabled) noteBox.ResetValue(Parameters.ContainsKey(StringTable.GetString(-1790322772)) ? ValueConverter.ToStringOrEmpty(Parameters.Get(StringTable.GetString(-1790322772))) : Invoice.LoadVariant(equipmentId));
            if (serialNumberEnabled) serialNumberBox.ResetValue(Parameters.ContainsKey(StringTable.GetString(-1790322779)) ? ValueConverter.ToStringOrEmpty(Parameters.Get(StringTable.GetString(-1790322779))) : Invoice.LoadProduct(equipmentId));
            } // Новый набор данных...
        else
            { // Редактирование записи...
            // Editing or copying: every control is filled from the stored record.
            record.Load(recordId);

            datePicker.ResetValue(new System.Nullable<System.DateTime>(record.Date));                                   // Дата

            // When the count comes to exactly 1, clearing includeChildDepartments reloads the
            // department list through its CheckedChanged handler; otherwise the list is reloaded
            // directly. Both paths fill the list before its key is set.
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379763), StringTable.GetString(-1790407800) + record.Writes.ToString() + StringTable.GetString(-1790256566), true) == 1L) includeChildDepartments.Checked = false;
            else DepartmentFilterChanged(this, new System.EventArgs());

            // Same pattern as the department list above, applied to the room list.
            if (RecordEntry5.Exists(record.Total) || Setting.LoadActive(RecordEntry5.GetAmount(record.Total))) includeChildRooms.Checked = false;  // Помещение
            else RoomFilterChanged(this, new System.EventArgs());

            // Same department check as for a new record, this time between the stored employee and
            // the stored department.
            if (!(ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790072747) + record.MaxSize.ToString(), StringTable.GetString(-1790379745)) == record.Writes)) filterByDepartmentCheck.Checked = false;
            equipmentId = record.Number;                                               // Оборудование
            // A stored equipment id of 0 is turned into -1, as in the new-record branch.
            if (equipmentId == 0L) equipmentId = -1L;

            equipmentCombo.SetCurrentKey(equipmentId);
            roomPicker.SetSelectedId(record.Total);                                            // Помещение
            departmentCombo.SetCurrentKey(record.Writes);                                            // Отдел
            employeeCombo.SetCurrentKey(record.MaxSize);                                            // Сотрудник
            commentBox.ResetValue(record.Note);                                            // Примечание

            // As for a new record, values in Parameters take priority over the stored owner and
            // key.
            if (noteEnabled) noteBox.ResetValue(Parameters.ContainsKey(StringTable.GetString(-1790322772)) ? ValueConverter.ToStringOrEmpty(Parameters.Get(StringTable.GetString(-1790322772))) : record.Owner);
            if (serialNumberEnabled) serialNumberBox.ResetValue(Parameters.ContainsKey(StringTable.GetString(-1790322779)) ? ValueConverter.ToStringOrEmpty(Parameters.Get(StringTable.GetString(-1790322779))) : record.Key); // Инвентарный номер
            } // Редактирование записи...

        // Учитывая ограничения демонстрационной версии, проверить количество записей
        if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, Invoice.TableName, string.Empty, false) > 101L) Close();

        // Событие при изменении отдела вызывается набором данных в основной таблице
        dataLoaded = true;
        } // ЗагрузкаДанных End...

    /// <summary>
    /// Runs from okButton and from the shortcut registered in InitializeComponent. Checks run in
    /// order and any failure returns without saving: access, room picker enabled, field validity,
    /// optional fields, calibration date, busy equipment, warranty, adjacent periods, then
    /// identical neighbouring balances and a shared-ledger confirmation.
    /// </summary>
    private void ConfirmClick(object e, System.EventArgs f)
        { // Подтвердить...
        // Repeated here because the shortcut path reaches this method even while okButton is
        // disabled.
        if (!MovementReports.IsOpen(43L) || !okButton.Enabled) return;

        // A disabled room picker stops the save with an information message.
        if (!roomPicker.Enabled)
            { // Отсутствует необходимость...
            MessageService.ShowInfo(StringTable.GetString(-1790123710));
            // Ошибка
            return;
            } // Отсутствует необходимость...

        // Проверить заполненность полей с помощью красного пунктирного курсора
        if (!equipmentCombo.ValidateSelection()) return;
        // Validates every control directly on the form through ControlHelpers.
        if (!ControlHelpers.AllValid(this.Controls)) return;
        if (!roomPicker.Validate()) return;
        // ...расширенные и дополнительные поля
        if (noteEnabled && !ExtControls.DBIO.ValidateTextInputWithPrompt(noteBox, Invoice.TableName, StringTable.GetString(-1790322772), equipmentId, StringTable.GetString(-1790077866), StringTable.GetString(-1790070460), false, ValidationMode.ShowMessage)) return;
        if (serialNumberEnabled && !ExtControls.DBIO.ValidateTextInputWithPrompt(serialNumberBox, Invoice.TableName, StringTable.GetString(-1790322779), equipmentId, StringTable.GetString(-1790076991), StringTable.GetString(-1790070460), false, ValidationMode.ShowMessage)) return;

        // Проверить поверку
        if (Invoice.LoadIssuedOn(equipmentCombo.GetSelectedKey()) is System.DateTime issuedOn && datePicker.GetCurrentValue() is System.DateTime selectedDate && selectedDate < issuedOn)
            { // Отступление...
            // Дата начала эксплуатации не может быть раньше даты поверки
            MessageService.ShowInformation(StringTable.GetString(-1790072182));
            // Ошибка
            return;
            } // Отступление...

        // Any other record for this equipment on the same date means the device is busy. The
        // record's own id and 0 do not count, so editing a record does not conflict with itself;
        // a copy's source counts, as the copy is saved beside it.
        if (ExtControls.DBIO.GetLongScalarFiltered(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379876), StringTable.GetString(-1790399220), StringTable.GetString(-1790331233) + equipmentCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(datePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind), string.Empty) is long busyId && (busyId != recordId || isCopy) && busyId != 0L)
            { // Отступление...
            // Это устройство занято
            MessageService.ShowInformation(StringTable.GetString(-1790072303));
            // Ошибка
            return;
            } // Отступление...

        // Проверка гарантии
        if (Invoice.LoadPaidOn(equipmentCombo.GetSelectedKey()) is System.DateTime warrantyEnd && datePicker.GetCurrentValue() is System.DateTime usageDate && usageDate > warrantyEnd)
            { // Отступление...
            // The warranty end date is appended to the message, using the same format string as
            // the date picker.
            MessageService.ShowInformation(StringTable.GetString(-1790069374) + warrantyEnd.ToString(StringTable.GetString(-1790341502)));
            // Дата эксплуатации не может быть позже истечения гарантийного срока
            // Ошибка
            return;
            } // Отступление...

        // Проверить периоды
        if (InvoiceRecord.FindAdjacent(ref ExtControls.DBIO.MainConnection, equipmentCombo.GetSelectedKey(), datePicker.GetCurrentValue().Value, out System.DateTime previousPeriod, out System.DateTime nextPeriod) is int periodState && periodState > 0)
            { // Отступление...
            // A periodState of 1 asks about the previous period only, and 2 asks about both
            // neighbours; other positive states pass without a question. Answering No stops the
            // save.
            if (periodState == 1 && MessageService.AskYesNo(StringTable.GetString(-1790069491) + previousPeriod.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790069616)) == System.Windows.Forms.DialogResult.No) return;

            if (periodState == 2 && MessageService.AskYesNo(StringTable.GetString(-1790069549) + previousPeriod.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790069670) + nextPeriod.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790069616)) == System.Windows.Forms.DialogResult.No) return;
            } // Отступление...

        // Id to save under: recordId 7 with isCopy false keeps 7, while a new record or a copy
        // takes RecordEntry4.NextId().
        long oid = !(recordId != 0L && !isCopy) ? RecordEntry4.NextId() : recordId;

        currentBalanceId = 0L;
        // The latest balance for the id being saved; it stays 0 when there is no id.
        if (oid != 0L) currentBalanceId = MovementReports.GetLatestBalanceId(ref ExtControls.DBIO.MainConnection, oid);

        // First balance at the chosen date. If that balance is the record itself, the lookup is
        // repeated at the record's stored date.
        nextBalanceId = MovementReports.GetFirstBalanceIdAt(ref ExtControls.DBIO.MainConnection, equipmentId, datePicker.GetCurrentValue().Value);
        if (nextBalanceId == oid) nextBalanceId = MovementReports.GetFirstBalanceIdAt(ref ExtControls.DBIO.MainConnection, equipmentId, RecordEntry4.GetDate(oid).Value);

        // If the next balance already holds the same department, employee, room and enabled extra
        // fields, the new record would change nothing, so the save is refused.
        if (MatchesBalance(departmentCombo.GetSelectedKey(), employeeCombo.GetSelectedKey(), roomPicker.GetSelectedId(), serialNumberBox.Text, noteBox.Text, nextBalanceId))
            { // Отступление...
            MessageService.ShowInformation(StringTable.GetString(-1790057643));
            // Ошибка
            return;
            } // Отступление...

        // Latest balance at the chosen date, with the same self-reference retry as the next
        // balance.
        previousBalanceId = MovementReports.GetLatestBalanceIdAt(ref ExtControls.DBIO.MainConnection, equipmentId, datePicker.GetCurrentValue().Value);
        if (previousBalanceId == oid) previousBalanceId = MovementReports.GetLatestBalanceIdAt(ref ExtControls.DBIO.MainConnection, equipmentId, RecordEntry4.GetDate(oid).Value);

        // Same refusal as for the next balance, applied to the previous one.
        if (MatchesBalance(departmentCombo.GetSelectedKey(), employeeCombo.GetSelectedKey(), roomPicker.GetSelectedId(), serialNumberBox.Text, noteBox.Text, previousBalanceId))
            { // Отступление...
            MessageService.ShowInformation(StringTable.GetString(-1790057764));
            // Ошибка
            return;
            } // Отступление...

        // Проверка наличия дополнительных ( плавающих ) полей ( если больше одного )
        if (ledgerUsageCount > 1L)
            if (!(MessageService.AskYesNoWithCaption(StringTable.GetString(-1790055007), StringTable.GetString(-1790055072)) == System.Windows.Forms.DialogResult.Yes)) return;

        // Сохранить в переменной сведения о наборе данных
        record.Id = oid;
        // The picker's checkbox is hidden, so a value is expected here.
        record.Date = datePicker.GetCurrentValue().Value;
        record.Number = equipmentId;
        record.Writes = departmentCombo.GetSelectedKey();
        record.MaxSize = employeeCombo.GetSelectedKey();
        record.Total = roomPicker.GetSelectedId();
        record.Note = commentBox.Text;
        // The optional fields are trimmed and written only when enabled; otherwise the record
        // keeps whatever LoadData loaded.
        if (noteEnabled) record.Owner = noteBox.Text.Trim();
        if (serialNumberEnabled) record.Key = serialNumberBox.Text.Trim();

        // Вывести сообщение о записи
        new ProgressDialog3 { WorkAction = new ProgressDialog3.WorkHandler(SaveInBackground) }.ShowDialog();

        // Set only after the progress dialog returns, so the caller sees OK only once the
        // background work has run.
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
        } // Подтвердить End...


    /// <summary>
    /// Work action for ProgressDialog3, which reports progress through the worker. The step order
    /// matters: the record is saved first, then the current and previous balances are
    /// resynchronised, then the equipment balance, ledger entries and numbering are rebuilt from
    /// the saved data.
    /// </summary>
    public void SaveInBackground(System.ComponentModel.BackgroundWorker e)
        {
        // Учитывая ограничения демонстрационной версии, проверить количество записей
        if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, Invoice.TableName, string.Empty, false) > 150L) Close();

        // Данные текущего н.д.
        if (nextBalanceId != 0L)
            { // Отступление...
            // Copies the following balance's department, employee, room, key and owner into the
            // record's second set of fields before saving.
            RecordEntry4 nextRecord = new RecordEntry4().Load(nextBalanceId);
            record.Reads = nextRecord.Writes;
            record.MinSize = nextRecord.MaxSize;
            record.Amount = nextRecord.Total;
            record.Name = nextRecord.Key;
            record.Region = nextRecord.Owner;
            } // Отступление...

        // A new record or a copy is inserted with Save, and an existing record is rewritten with
        // Save2.
        if (recordId == 0L || isCopy) record.Save(true);
        else record.Save2(true);
        // Progress runs 10, 20, 30, 40, 50, 60, 80; the 30 step is skipped when the previous and
        // current balances are the same.
        e.ReportProgress(10);

        // Данные предыдущего н.д.
        MovementReports.SyncBalanceRecord(ref ExtControls.DBIO.MainConnection, currentBalanceId, false);
        e.ReportProgress(20);

        // Данные следующего н.д.
        if (previousBalanceId != currentBalanceId)
            { // Отступление...
            // Skipped when equal to currentBalanceId, so the same balance is not synchronised
            // twice.
            MovementReports.SyncBalanceRecord(ref ExtControls.DBIO.MainConnection, previousBalanceId, false);
            e.ReportProgress(30);
            } // Отступление...

        // Повторить все совпадения из устройств
        MovementReports.LoadEquipmentBalance(ref ExtControls.DBIO.MainConnection, equipmentId);
        e.ReportProgress(40);

        // Рекомпилировать данные оборудования оборудования из предыдущих внесений
        MovementReports.CreateLedgerEntry(ref ExtControls.DBIO.MainConnection, equipmentId);
        e.ReportProgress(50);

        // Рекомпилировать данные оборудования оборудования из последующих внесений
        MovementReports.DeleteLedgerEntry(ref ExtControls.DBIO.MainConnection, equipmentId);
        e.ReportProgress(60);

        // Определить номера
        DataSyncHelper.SyncRecord(ref ExtControls.DBIO.MainConnection, equipmentId);
        e.ReportProgress(80);

        // Сохранить внесения в дополнительные ( плавающие ) поля
        if (ledgerEntryId != 0L)
            { // Отступление...
            // With more than one matching ledger usage the shared entry is only deleted if unused;
            // otherwise the single entry is loaded, updated with the chosen department, room and
            // employee, and written back by Update.
            if (ledgerUsageCount > 1L)
                AccountEntry.DeleteIfUnused(equipmentId);
            else
                {
                // Department, room and employee are written to the entry's Amount, Quantity and
                // Weight, then saved with Update.
                Item item = new Item();
                item.Load(ledgerEntryId);
                item.Amount = departmentCombo.GetSelectedKey();
                item.Quantity = roomPicker.GetSelectedId();
                item.Weight = employeeCombo.GetSelectedKey();
                item.Update();
                } // else ( if End... )
            } // Отступление...
        }

    /// <summary>
    /// Returns true when the balance has the same department, employee and room and, for each
    /// enabled optional field, the same text; a disabled field is ignored. A balance id of 0 always
    /// gives false. For example, with the serial number disabled, two balances that differ only in
    /// Key still match.
    /// </summary>
    private bool MatchesBalance(long departmentId, long employeeId, long roomId, string serialNumber, string note, long balanceId)
        { // MatchesBalance...
        // Получить данные
        if (balanceId == 0L) return false;

        RecordEntry4 balance = new RecordEntry4().Load(balanceId);

        return balance.Writes == departmentId && balance.MaxSize == employeeId && balance.Total == roomId && (serialNumberEnabled && balance.Key == serialNumber || !serialNumberEnabled) && (noteEnabled && balance.Owner == note || !noteEnabled);
        } // MatchesBalance End...

    /// <summary>
    /// Clicking the room picker redraws the department and employee combos.
    /// </summary>
    private void RoomPickerClick(object e, System.EventArgs f)
        {
        departmentCombo.RefreshAppearance();
        employeeCombo.RefreshAppearance();
        }

    /// <summary>
    /// Runs the same Invoice-column check as ConfirmClick on every keystroke, in Silent mode, so no
    /// message interrupts typing.
    /// </summary>
    private void SerialNumberTextChanged(object e, System.EventArgs f)
        {
        // Проверить уникальность значения инвентарного номера
        ExtControls.DBIO.ValidateTextInputWithPrompt(serialNumberBox, Invoice.TableName, StringTable.GetString(-1790322779), equipmentId, StringTable.GetString(-1790075619), StringTable.GetString(-1790070460), false, ValidationMode.Silent);
        }

    /// <summary>
    /// Shows the extra fields group only when the selected equipment's size is nonzero and
    /// RecordEntity.CheckIsArchived accepts it, then resizes the form. It returns at once when both
    /// optional fields are disabled.
    /// </summary>
    private void UpdateExtraFieldsVisibility()
        { // UpdateExtraFieldsVisibility...
        if (!serialNumberEnabled && !noteEnabled) return;

        bool needVisible = false;
        long size = StoredRecord4.GetSize(Invoice.LoadQuantity(equipmentCombo.GetSelectedKey()));
        if (size != 0L) needVisible = RecordEntity.CheckIsArchived(size);

        bool isVisible = extraFieldsGroupBox.Visible;
        // Returning when nothing changes keeps the height from being adjusted twice for the same
        // state.
        if (isVisible == needVisible) return;
        // With the designer's group height of 68, the form grows or shrinks by 83.
        int delta = extraFieldsGroupBox.Height + 15;
        extraFieldsGroupBox.Visible = needVisible;

        if (needVisible)
            { // needVisible...
            // When growing, the height is raised before the minimum.
            this.Height += delta;
            this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height + delta);
            } // needVisible...
        else
            { // !needVisible...
            // When shrinking, the minimum is lowered first, because a form's height cannot go
            // below its MinimumSize.
            this.MinimumSize = new System.Drawing.Size(this.MinimumSize.Width, this.MinimumSize.Height - delta);
            this.Height -= delta;
            } // !needVisible...
        } // UpdateExtraFieldsVisibility End...

    private void DepartmentSearchClick(object e, System.EventArgs f)
        {
        // Opens the department editor bound to the department combo.
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Отдел, ref departmentCombo);
        }

    /// <summary>
    /// Opens the employee editor with the current room and department. Afterwards it reloads the
    /// room and department lists only if their record counts changed. If an employee was chosen
    /// whose department differs from the selected one, it reloads and selects that department.
    /// </summary>
    private void EmployeeSearchClick(object e, System.EventArgs f)
        { // EmployeeSearchClick...
        long roomCount = RecordEntry5.CountAll();
        long departmentCount = Document.Count();

        // Перехватим переменные
        PropertyBag values = new PropertyBag();
        // The room and department ids are handed to the editor in a property bag.
        values.Set(StringTable.GetString(-1790379565), roomPicker.GetSelectedId());
        values.Set(StringTable.GetString(-1790379745), departmentCombo.GetSelectedKey());

        bool edited = EntityEditor.EditEntityAndFilter(EntityEditor.EntityKind.Сотрудник, ref employeeCombo, ref values, StringTable.GetString(-1790379745));

        // Comparing counts taken before and after the editor detects records added or deleted
        // while it was open.
        if (roomCount != RecordEntry5.CountAll())
            roomPicker.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, string.Empty);
        if (departmentCount != Document.Count())
            departmentCombo.Reload(string.Empty);

        // Without an edit, nothing more changes.
        if (!edited) return;

        // Вернём значение
        long employeeId = employeeCombo.GetSelectedKey();

        // Сравним текущий отдел с текущим сотрудником
        long departmentId = PersonRecord.GetQuota(employeeId);

        if (departmentId == departmentCombo.GetSelectedKey()) return;

        // The flag stops the department selection change from reloading the employee list and from
        // triggering the employee handler.
        suppressDepartmentChange = true;
        departmentCombo.Reload(string.Empty);
        departmentCombo.SelectKey(departmentId);
        suppressDepartmentChange = false;
        } // EmployeeSearchClick End...

    private void RoomSearchClick(object e, System.EventArgs f)
        { // Д...
        // Opens the room editor and reloads the room picker.
        EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Помещение, ref roomPicker);
        } // Д End...

    /// <summary>
    /// Rebuilds the employee list filter from the chosen date (inserted twice), the employee filter
    /// text and, when filterByDepartmentCheck is on and a department is selected, that department.
    /// It runs on date, department, filter text and checkbox changes.
    /// </summary>
    private void ReloadEmployees()
        { // ReloadEmployees...
        string filter = StringTable.GetString(-1790216290) + TemplateText.FormatDateOnly(datePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790216238) + TemplateText.FormatDateOnly(datePicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790397752);
        filter = StringUtils.JoinWithSeparator(filter, TemplateText.BuildLinkGrid(employeeFilterBox.Text, StringTable.GetString(-1790122324), StringTable.GetString(-1790397364), 0L), StringTable.GetString(-1790397364)); // Фамилия

        // A department key of 0 adds no department condition, even with the checkbox on.
        if (filterByDepartmentCheck.Checked && departmentCombo.GetSelectedKey() != 0L)
            { // filterByDepartmentCheck.Checked...
            filter = StringUtils.JoinWithSeparator(filter, StringTable.GetString(-1790122266) + departmentCombo.GetSelectedKey().ToString(), StringTable.GetString(-1790397364)); // Принадлежит отделу #
            } // filterByDepartmentCheck.Checked...

        employeeCombo.Reload(filter);
        } // ReloadEmployees End...

    /// <summary>
    /// Also bound to filterByDepartmentCheck.CheckedChanged.
    /// </summary>
    private void EmployeeFilterChanged(object e, System.EventArgs f)
        { // EmployeeFilterChanged...
        if (!initialized) return;

        ReloadEmployees();

        // The list drops down only for typed text, only when the combo isn't already focused, only
        // after loading, and not while equipment defaults are being copied.
        if (employeeFilterBox.Text.Length > 0 && !employeeCombo.ContainsFocus && dataLoaded && !suppressDropDown) employeeCombo.ShowDropDown(true);
        } // EmployeeFilterChanged End...

    /// <summary>
    /// Bound to the department filter box and to includeChildDepartments, and also called directly
    /// from LoadData. It builds the filter from the typed text and, when the checkbox is on, a
    /// provider-specific condition.
    /// </summary>
    private void DepartmentFilterChanged(object e, System.EventArgs f)
        { // DepartmentFilterChanged...
        if (!initialized) return;

        string filter = string.Empty;

        if (departmentFilterBox.Text.Length > 0) filter = TemplateText.BuildLinkGrid(departmentFilterBox.Text, StringTable.GetString(-1790413080), StringTable.GetString(-1790397364), 0L);

        if (includeChildDepartments.Checked)
            { // includeChildDepartments.Checked...
            string condition = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
            filter = StringUtils.JoinWithSeparator(filter, condition, StringTable.GetString(-1790397364));
            } // includeChildDepartments.Checked...

        // The drop-down is closed before LoadItems and reopened only when filter text is present.
        departmentCombo.DroppedDown = false;
        departmentCombo.LoadItems(filter, true, StringTable.GetString(-1790399734));
        if (departmentFilterBox.Text.Length > 0) departmentCombo.ShowDropDown(true);

        // Only a text-box sender gets its cursor reset; the checkbox and direct calls from
        // LoadData skip this.
        if (departmentCombo.Items.Count > 0 && e is ValidatedTextBox2) ((ValidatedTextBox2)e).Cursor = System.Windows.Forms.Cursors.Default;
        } // DepartmentFilterChanged End...

    /// <summary>
    /// Same filter construction for rooms, without opening a drop-down.
    /// </summary>
    private void RoomFilterChanged(object e, System.EventArgs f)
        { // RoomFilterChanged...
        if (!initialized) return;

        string filter = string.Empty;

        if (roomFilterBox.Text.Length > 0) filter = TemplateText.BuildLinkGrid(roomFilterBox.Text, StringTable.GetString(-1790122394), StringTable.GetString(-1790397364), 0L);   // Имя помещения
        if (includeChildRooms.Checked)
            { // includeChildRooms.Checked...
            string condition = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122375), StringTable.GetString(-1790123602), StringTable.GetString(-1790123564));
            filter = StringUtils.JoinWithSeparator(filter, condition, StringTable.GetString(-1790397364));
            } // includeChildRooms.Checked...

        roomPicker.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, filter);
        } // RoomFilterChanged End...

    private void EquipmentSearchClick(object e, System.EventArgs f)
        {
        // Opens the equipment editor bound to the equipment combo.
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Оборудование, ref equipmentCombo);
        }

    /// <summary>
    /// A department change reloads the employee list and drops it down under the same conditions as
    /// the employee filter.
    /// </summary>
    private void DepartmentComboSelectedIndexChanged(object e, System.EventArgs f)
        {
        if (!initialized || suppressDepartmentChange) return;
        ReloadEmployees();
        if (employeeCombo.Items.Count > 0 && !employeeCombo.ContainsFocus && dataLoaded && !suppressDropDown) employeeCombo.DroppedDown = true;
        }

    /// <summary>
    /// Reacts only to a user choice: after loading, outside suppression, with a nonzero key and the
    /// combo focused. For example, if the room picker holds 4 and the employee's room is 9, it
    /// asks, and Yes selects 9; the department is handled the same way, and the department change
    /// then reloads the employee list.
    /// </summary>
    private void EmployeeComboSelectedIndexChanged(object e, System.EventArgs f)
        {
        if (!dataLoaded || suppressDepartmentChange) return;
        if (employeeCombo.GetSelectedKey() == 0L) return;
        if (!employeeCombo.ContainsFocus) return;

        PersonRecord person = new PersonRecord().Load(employeeCombo.GetSelectedKey());
        if (roomPicker.GetSelectedId() != person.Limit && person.Limit != 0L)
            {
            RecordEntry5 room = new RecordEntry5().Load(person.Limit);
            if (MessageService.AskYesNo(StringTable.GetString(-1790069041) + person.Signature + StringTable.GetString(-1790069208) + room.Description + StringTable.GetString(-1790069145)) == System.Windows.Forms.DialogResult.Yes) roomPicker.SelectById(person.Limit);
            }
        if (departmentCombo.GetSelectedKey() != person.Quota && person.Quota != 0L)
            {
            Document department = new Document().Load(person.Quota);
            if (MessageService.AskYesNo(StringTable.GetString(-1790069041) + person.Signature + StringTable.GetString(-1790070372) + department.Title + StringTable.GetString(-1790070315)) == System.Windows.Forms.DialogResult.Yes) departmentCombo.SelectKey(person.Quota);
            }
        }

    /// <summary>
    /// UpdateExtraFieldsVisibility reads the combo directly, so it runs before equipmentId is
    /// updated. The equipment's room, department, employee and extra values are then copied in with
    /// suppressDropDown set.
    /// </summary>
    private void EquipmentComboSelectedIndexChanged(object e, System.EventArgs f)
        {
        if (!initialized) return;
        UpdateExtraFieldsVisibility();
        equipmentId = equipmentCombo.GetSelectedKey();
        ledgerEntryId = AccountEntry.GetLedgerIdByEntry(equipmentId);
        // The count is only refreshed when a positive ledger id is found.
        if (ledgerEntryId > 0L) ledgerUsageCount = AccountEntry.CountMatching(StringTable.GetString(-1790385232) + ledgerEntryId.ToString());
        suppressDropDown = true;
        roomPicker.SelectById(Invoice.LoadCurrency(equipmentId));
        departmentCombo.SelectKey(Invoice.LoadCustomerId(equipmentId));
        employeeCombo.SelectKey(Invoice.LoadTerm(equipmentId));
        if (serialNumberEnabled) serialNumberBox.Text = Invoice.LoadProduct(equipmentId);
        if (noteEnabled) noteBox.Text = Invoice.LoadVariant(equipmentId);
        suppressDropDown = false;
        // The notice is shown only when more than one entry shares the ledger id.
        conflictNoticeLabel.Visible = ledgerUsageCount > 1L;
        }

    private void EquipmentFilterTextChanged(object e, System.EventArgs f)
        {
        if (!initialized) return;
        string filter = string.Empty;
        if (equipmentFilterBox.Text.Length > 0) filter = TemplateText.BuildLinkGrid(equipmentFilterBox.Text, StringTable.GetString(-1790304926), StringTable.GetString(-1790397364), 0L);
        equipmentCombo.DroppedDown = false;
        equipmentCombo.LoadItems(filter, false, StringTable.GetString(-1790395236));
        // The list drops down only when the filter box itself raised the event.
        equipmentCombo.ShowDropDown(e == equipmentFilterBox);
        if (equipmentCombo.Items.Count > 0 && e is ValidatedTextBox2) ((ValidatedTextBox2)e).Cursor = System.Windows.Forms.Cursors.Default;
        }

    private void DetailsClick(object e, System.EventArgs f)
        {
        // With no equipment selected, an information message is shown instead of the allocation
        // form.
        if (equipmentCombo.GetSelectedKey() == 0L)
            {
            MessageService.ShowInformation(StringTable.GetString(-1790308353));
            }
        else
            {
            AllocationForm allocationForm = new AllocationForm();
            // The allocation form receives the equipment id and the chosen date.
            allocationForm.settings.Set(StringTable.GetString(-1790386162), equipmentCombo.GetSelectedKey());
            allocationForm.settings.Set(StringTable.GetString(-1790366459), datePicker.GetCurrentValue());
            allocationForm.ShowDialog();
            }
        }

    private void DatePickerValueChanged(object e, System.EventArgs f)
        {
        if (!initialized) return;
        // The employee filter contains the date, so a date change reloads the employees.
        ReloadEmployees();
        }

    private void NoteBoxTextChanged(object e, System.EventArgs f)
        {
        // Silent check of the note against its Invoice column, as for the serial number.
        ExtControls.DBIO.ValidateTextInputWithPrompt(noteBox, Invoice.TableName, StringTable.GetString(-1790322772), equipmentId, StringTable.GetString(-1790075440), StringTable.GetString(-1790070460), false, ValidationMode.Silent);
        }

    private void FormLoad(object e, System.EventArgs f)
        {
        // Opens at a position worked out from the mouse pointer.
        Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
        // The order is required: LoadData needs bound lookups and initialized set, and the
        // visibility check needs the equipment that LoadData selected.
        InitializeForm();
        LoadData();
        UpdateExtraFieldsVisibility();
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
    /// Builds and lays out the controls. It wires both checkboxes to the filter handlers,
    /// filterByDepartmentCheck to EmployeeFilterChanged, the shortcut to ConfirmClick, Load to
    /// FormLoad, and cancelButton as the form's CancelButton.
    /// </summary>
    private void InitializeComponent()
        {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BookingEditForm2));
        equipmentNameLabel = new System.Windows.Forms.Label();
        roomSearchButton = new System.Windows.Forms.Button();
        departmentSearchButton = new System.Windows.Forms.Button();
        equipmentSearchButton = new System.Windows.Forms.Button();
        departmentCombo = new SelectionComboBox(components);
        employeeSearchButton = new System.Windows.Forms.Button();
        employeeCombo = new SelectionComboBox(components);
        equipmentCombo = new SelectionComboBox(components);
        employeeIcon = new System.Windows.Forms.PictureBox();
        departmentIcon = new System.Windows.Forms.PictureBox();
        roomIcon = new System.Windows.Forms.PictureBox();
        equipmentGroupBox = new System.Windows.Forms.GroupBox();
        equipmentFilterBox = new ValidatedTextBox2(components);
        equipmentFilterLabel = new System.Windows.Forms.Label();
        roomPicker = new LookupComboBox();
        commentBox = new ValidatedTextBox2(components);
        detailsButton = new System.Windows.Forms.Button();
        serialNumberLabel = new System.Windows.Forms.Label();
        datePicker = new NullableDatePicker(components);
        dateLabel = new System.Windows.Forms.Label();
        employeeHintLabel = new System.Windows.Forms.Label();
        departmentLabel = new System.Windows.Forms.Label();
        okButton = new System.Windows.Forms.Button();
        cancelButton = new System.Windows.Forms.Button();
        roomLabel = new System.Windows.Forms.Label();
        roomFilterBox = new ValidatedTextBox2(components);
        departmentFilterBox = new ValidatedTextBox2(components);
        employeeFilterBox = new ValidatedTextBox2(components);
        roomFilterLabel = new System.Windows.Forms.Label();
        departmentFilterLabel = new System.Windows.Forms.Label();
        employeeFilterLabel = new System.Windows.Forms.Label();
        includeChildDepartments = new System.Windows.Forms.CheckBox();
        includeChildRooms = new System.Windows.Forms.CheckBox();
        conflictNoticeLabel = new System.Windows.Forms.Label();
        filterByDepartmentCheck = new System.Windows.Forms.CheckBox();
        serialNumberBox = new ValidatedTextBox2(components);
        extraFieldsGroupBox = new System.Windows.Forms.GroupBox();
        noteBox = new ValidatedTextBox2(components);
        noteLabel = new System.Windows.Forms.Label();
        System.Windows.Forms.Label commentCaptionLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)employeeIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)departmentIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)roomIcon).BeginInit();
        equipmentGroupBox.SuspendLayout();
        extraFieldsGroupBox.SuspendLayout();
        this.SuspendLayout();
        // commentCaptionLabel
        commentCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        commentCaptionLabel.AutoSize = true;
        commentCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        commentCaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        commentCaptionLabel.Location = new System.Drawing.Point(520, 87);
        commentCaptionLabel.Name = StringTable.GetString(-1790303628);
        commentCaptionLabel.Size = new System.Drawing.Size(80, 15);
        commentCaptionLabel.TabIndex = 24;
        commentCaptionLabel.Text = StringTable.GetString(-1790365255);
        // equipmentNameLabel
        equipmentNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        equipmentNameLabel.AutoSize = true;
        equipmentNameLabel.Location = new System.Drawing.Point(6, 19);
        equipmentNameLabel.Name = StringTable.GetString(-1790300747);
        equipmentNameLabel.Size = new System.Drawing.Size(51, 15);
        equipmentNameLabel.TabIndex = 0;
        equipmentNameLabel.Text = StringTable.GetString(-1790303731);
        // roomSearchButton
        roomSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        roomSearchButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        roomSearchButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790120295));
        roomSearchButton.Location = new System.Drawing.Point(477, 105);
        roomSearchButton.Name = StringTable.GetString(-1790303648);
        roomSearchButton.Size = new System.Drawing.Size(24, 24);
        roomSearchButton.TabIndex = 7;
        roomSearchButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        roomSearchButton.UseVisualStyleBackColor = true;
        roomSearchButton.Click += new System.EventHandler(RoomSearchClick);
        // departmentSearchButton
        departmentSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        departmentSearchButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        departmentSearchButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790120245));
        departmentSearchButton.Location = new System.Drawing.Point(477, 160);
        departmentSearchButton.Name = StringTable.GetString(-1790120405);
        departmentSearchButton.Size = new System.Drawing.Size(24, 24);
        departmentSearchButton.TabIndex = 13;
        departmentSearchButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        departmentSearchButton.UseVisualStyleBackColor = true;
        departmentSearchButton.Click += new System.EventHandler(DepartmentSearchClick);
        // equipmentSearchButton
        equipmentSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        equipmentSearchButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        equipmentSearchButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790055247));
        equipmentSearchButton.Location = new System.Drawing.Point(729, 36);
        equipmentSearchButton.Name = StringTable.GetString(-1790055282);
        equipmentSearchButton.Size = new System.Drawing.Size(24, 24);
        equipmentSearchButton.TabIndex = 4;
        equipmentSearchButton.Click += new System.EventHandler(EquipmentSearchClick);
        // departmentCombo
        departmentCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        departmentCombo.BackColor = System.Drawing.Color.White;
        departmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        departmentCombo.DropDownHeight = 300;
        departmentCombo.DropDownWidth = 359;
        departmentCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        departmentCombo.FormattingEnabled = true;
        departmentCombo.IntegralHeight = false;
        departmentCombo.Location = new System.Drawing.Point(111, 161);
        departmentCombo.Margin = new System.Windows.Forms.Padding(0);
        departmentCombo.MaxDropDownItems = 20;
        departmentCombo.Name = StringTable.GetString(-1790120205);
        departmentCombo.Size = new System.Drawing.Size(359, 22);
        departmentCombo.TabIndex = 11;
        departmentCombo.SelectedIndexChanged += new System.EventHandler(DepartmentComboSelectedIndexChanged);
        // employeeSearchButton
        employeeSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        employeeSearchButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        employeeSearchButton.Image = (System.Drawing.Image)resources.GetObject(StringTable.GetString(-1790305609));
        employeeSearchButton.Location = new System.Drawing.Point(477, 216);
        employeeSearchButton.Name = StringTable.GetString(-1790305648);
        employeeSearchButton.Size = new System.Drawing.Size(24, 24);
        employeeSearchButton.TabIndex = 19;
        employeeSearchButton.TextAlign = System.Drawing.ContentAlignment.TopLeft;
        employeeSearchButton.UseVisualStyleBackColor = true;
        employeeSearchButton.Click += new System.EventHandler(EmployeeSearchClick);
        // employeeCombo
        employeeCombo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        employeeCombo.BackColor = System.Drawing.Color.White;
        employeeCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        employeeCombo.DropDownHeight = 300;
        employeeCombo.DropDownWidth = 359;
        employeeCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        employeeCombo.FormattingEnabled = true;
        employeeCombo.IntegralHeight = false;
        employeeCombo.Location = new System.Drawing.Point(111, 217);
        employeeCombo.Margin = new System.Windows.Forms.Padding(0);
        employeeCombo.MaxDropDownItems = 20;
        employeeCombo.Name = StringTable.GetString(-1790230393);
        employeeCombo.Size = new System.Drawing.Size(359, 22);
        employeeCombo.TabIndex = 17;
        employeeCombo.SelectedIndexChanged += new System.EventHandler(EmployeeComboSelectedIndexChanged);
        // equipmentCombo
        equipmentCombo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        equipmentCombo.BackColor = System.Drawing.Color.White;
        equipmentCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        equipmentCombo.DropDownWidth = 611;
        equipmentCombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        equipmentCombo.Location = new System.Drawing.Point(112, 37);
        equipmentCombo.Margin = new System.Windows.Forms.Padding(0);
        equipmentCombo.MaxDropDownItems = 20;
        equipmentCombo.Name = StringTable.GetString(-1790310269);
        equipmentCombo.Size = new System.Drawing.Size(611, 22);
        equipmentCombo.TabIndex = 3;
        equipmentCombo.SelectedIndexChanged += new System.EventHandler(EquipmentComboSelectedIndexChanged);
        // employeeIcon
        employeeIcon.Image = LocalizedResources.GetBitmap197();
        employeeIcon.Location = new System.Drawing.Point(111, 199);
        employeeIcon.Name = StringTable.GetString(-1790305627);
        employeeIcon.Size = new System.Drawing.Size(16, 16);
        employeeIcon.TabIndex = 57;
        employeeIcon.TabStop = false;
        // departmentIcon
        departmentIcon.Image = LocalizedResources.GetBitmap90();
        departmentIcon.Location = new System.Drawing.Point(111, 143);
        departmentIcon.Name = StringTable.GetString(-1790300912);
        departmentIcon.Size = new System.Drawing.Size(16, 16);
        departmentIcon.TabIndex = 56;
        departmentIcon.TabStop = false;
        // roomIcon
        roomIcon.Image = LocalizedResources.GetBitmap76();
        roomIcon.Location = new System.Drawing.Point(111, 89);
        roomIcon.Name = StringTable.GetString(-1790304306);
        roomIcon.Size = new System.Drawing.Size(16, 16);
        roomIcon.TabIndex = 55;
        roomIcon.TabStop = false;
        // equipmentGroupBox
        equipmentGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        equipmentGroupBox.Controls.Add(equipmentFilterBox);
        equipmentGroupBox.Controls.Add(equipmentCombo);
        equipmentGroupBox.Controls.Add(equipmentNameLabel);
        equipmentGroupBox.Controls.Add(equipmentSearchButton);
        equipmentGroupBox.Controls.Add(equipmentFilterLabel);
        equipmentGroupBox.Location = new System.Drawing.Point(11, 10);
        equipmentGroupBox.Name = StringTable.GetString(-1790310055);
        equipmentGroupBox.Size = new System.Drawing.Size(758, 66);
        equipmentGroupBox.TabIndex = 0;
        equipmentGroupBox.TabStop = false;
        equipmentGroupBox.Text = StringTable.GetString(-1790268839);
        // equipmentFilterBox
        equipmentFilterBox.AcceptsReturn = true;
        equipmentFilterBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        equipmentFilterBox.SetInitialText(null);
        equipmentFilterBox.SetRequired(false);
        equipmentFilterBox.Location = new System.Drawing.Point(6, 38);
        equipmentFilterBox.MaxLength = 50;
        equipmentFilterBox.Name = StringTable.GetString(-1790310231);
        equipmentFilterBox.SetDataKey(string.Empty);
        equipmentFilterBox.Size = new System.Drawing.Size(100, 21);
        equipmentFilterBox.TabIndex = 1;
        equipmentFilterBox.TextChanged += new System.EventHandler(EquipmentFilterTextChanged);
        // equipmentFilterLabel
        equipmentFilterLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        equipmentFilterLabel.AutoSize = true;
        equipmentFilterLabel.Location = new System.Drawing.Point(109, 19);
        equipmentFilterLabel.Name = StringTable.GetString(-1790300814);
        equipmentFilterLabel.Size = new System.Drawing.Size(90, 15);
        equipmentFilterLabel.TabIndex = 2;
        equipmentFilterLabel.Text = StringTable.GetString(-1790268839);
        // roomPicker
        roomPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        roomPicker.TableName = StringTable.GetString(-1790120009);
        roomPicker.HasEmptyEntry = true;
        roomPicker.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        roomPicker.GroupColumn = StringTable.GetString(-1790300353);
        roomPicker.ValueColumn = StringTable.GetString(-1790399220);
        roomPicker.SelectedId = 0L;
        roomPicker.IsRequired = true;
        roomPicker.Location = new System.Drawing.Point(111, 106);
        roomPicker.Margin = new System.Windows.Forms.Padding(0);
        roomPicker.MinimumSize = new System.Drawing.Size(0, 27);
        roomPicker.Name = StringTable.GetString(-1790120085);
        roomPicker.TextColumn = StringTable.GetString(-1790120067);
        roomPicker.FieldName = StringTable.GetString(-1790379565);
        roomPicker.Size = new System.Drawing.Size(359, 27);
        roomPicker.TabIndex = 5;
        roomPicker.Click += new System.EventHandler(RoomPickerClick);
        // commentBox
        commentBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        commentBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        commentBox.SetInitialText(null);
        commentBox.SetRequired(false);
        commentBox.Location = new System.Drawing.Point(521, 104);
        commentBox.Multiline = true;
        commentBox.Name = StringTable.GetString(-1790274833);
        commentBox.SetDataKey(StringTable.GetString(-1790397200));
        commentBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        commentBox.Size = new System.Drawing.Size(358, 217);
        commentBox.TabIndex = 25;
        // detailsButton
        detailsButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        detailsButton.Location = new System.Drawing.Point(775, 16);
        detailsButton.Name = StringTable.GetString(-1790310170);
        detailsButton.Size = new System.Drawing.Size(104, 60);
        detailsButton.TabIndex = 1;
        detailsButton.Text = StringTable.GetString(-1790310146);
        detailsButton.UseVisualStyleBackColor = true;
        detailsButton.Click += new System.EventHandler(DetailsClick);
        // serialNumberLabel
        serialNumberLabel.AutoSize = true;
        serialNumberLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        serialNumberLabel.Location = new System.Drawing.Point(308, 21);
        serialNumberLabel.Name = StringTable.GetString(-1790076789);
        serialNumberLabel.Size = new System.Drawing.Size(56, 15);
        serialNumberLabel.TabIndex = 2;
        serialNumberLabel.Text = StringTable.GetString(-1790123423);
        // datePicker
        datePicker.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        datePicker.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        datePicker.CustomFormat = StringTable.GetString(-1790341502);
        datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        datePicker.Location = new System.Drawing.Point(11, 354);
        datePicker.Name = StringTable.GetString(-1790260955);
        datePicker.ShowCheckBox = true;
        datePicker.Size = new System.Drawing.Size(117, 21);
        datePicker.TabIndex = 22;
        datePicker.SetValue(new System.Nullable<System.DateTime>(new System.DateTime(2010, 4, 22, 1, 43, 52, 265)));
        datePicker.ValueChanged += new System.EventHandler(DatePickerValueChanged);
        // dateLabel
        dateLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        dateLabel.AutoSize = true;
        dateLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        dateLabel.Location = new System.Drawing.Point(10, 337);
        dateLabel.Name = StringTable.GetString(-1790304322);
        dateLabel.Size = new System.Drawing.Size(118, 15);
        dateLabel.TabIndex = 21;
        dateLabel.Text = StringTable.GetString(-1790120822);
        // employeeHintLabel
        employeeHintLabel.AutoSize = true;
        employeeHintLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        employeeHintLabel.Location = new System.Drawing.Point(129, 199);
        employeeHintLabel.Name = StringTable.GetString(-1790408532);
        employeeHintLabel.Size = new System.Drawing.Size(153, 15);
        employeeHintLabel.TabIndex = 16;
        employeeHintLabel.Text = StringTable.GetString(-1790120921);
        // departmentLabel
        departmentLabel.AutoSize = true;
        departmentLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        departmentLabel.Location = new System.Drawing.Point(129, 142);
        departmentLabel.Name = StringTable.GetString(-1790274876);
        departmentLabel.Size = new System.Drawing.Size(42, 15);
        departmentLabel.TabIndex = 10;
        departmentLabel.Text = StringTable.GetString(-1790377674);
        // okButton
        okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        okButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        okButton.Location = new System.Drawing.Point(713, 352);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new System.Drawing.Size(80, 25);
        okButton.TabIndex = 26;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += new System.EventHandler(ConfirmClick);
        // cancelButton
        cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        cancelButton.Location = new System.Drawing.Point(799, 352);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new System.Drawing.Size(80, 25);
        cancelButton.TabIndex = 27;
        cancelButton.Text = StringTable.GetString(-1790274611);
        // roomLabel
        roomLabel.AutoSize = true;
        roomLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        roomLabel.Location = new System.Drawing.Point(129, 89);
        roomLabel.Name = StringTable.GetString(-1790259502);
        roomLabel.Size = new System.Drawing.Size(76, 15);
        roomLabel.TabIndex = 4;
        roomLabel.Text = StringTable.GetString(-1790376276);
        // roomFilterBox
        roomFilterBox.BackColor = System.Drawing.Color.White;
        roomFilterBox.SetInitialText(null);
        roomFilterBox.SetRequired(false);
        roomFilterBox.Location = new System.Drawing.Point(11, 107);
        roomFilterBox.Name = StringTable.GetString(-1790120318);
        roomFilterBox.SetDataKey(string.Empty);
        roomFilterBox.Size = new System.Drawing.Size(94, 21);
        roomFilterBox.TabIndex = 3;
        roomFilterBox.TextChanged += new System.EventHandler(RoomFilterChanged);
        // departmentFilterBox
        departmentFilterBox.BackColor = System.Drawing.Color.White;
        departmentFilterBox.SetInitialText(null);
        departmentFilterBox.SetRequired(false);
        departmentFilterBox.Location = new System.Drawing.Point(11, 162);
        departmentFilterBox.Name = StringTable.GetString(-1790120115);
        departmentFilterBox.SetDataKey(string.Empty);
        departmentFilterBox.Size = new System.Drawing.Size(94, 21);
        departmentFilterBox.TabIndex = 9;
        departmentFilterBox.TextChanged += new System.EventHandler(DepartmentFilterChanged);
        // employeeFilterBox
        employeeFilterBox.BackColor = System.Drawing.Color.White;
        employeeFilterBox.SetInitialText(null);
        employeeFilterBox.SetRequired(false);
        employeeFilterBox.Location = new System.Drawing.Point(11, 218);
        employeeFilterBox.Name = StringTable.GetString(-1790120031);
        employeeFilterBox.SetDataKey(string.Empty);
        employeeFilterBox.Size = new System.Drawing.Size(94, 21);
        employeeFilterBox.TabIndex = 15;
        employeeFilterBox.TextChanged += new System.EventHandler(EmployeeFilterChanged);
        // roomFilterLabel
        roomFilterLabel.AutoSize = true;
        roomFilterLabel.Location = new System.Drawing.Point(10, 90);
        roomFilterLabel.Name = StringTable.GetString(-1790230102);
        roomFilterLabel.Size = new System.Drawing.Size(51, 15);
        roomFilterLabel.TabIndex = 2;
        roomFilterLabel.Text = StringTable.GetString(-1790303731);
        // departmentFilterLabel
        departmentFilterLabel.AutoSize = true;
        departmentFilterLabel.Location = new System.Drawing.Point(8, 145);
        departmentFilterLabel.Name = StringTable.GetString(-1790406681);
        departmentFilterLabel.Size = new System.Drawing.Size(51, 15);
        departmentFilterLabel.TabIndex = 8;
        departmentFilterLabel.Text = StringTable.GetString(-1790303731);
        // employeeFilterLabel
        employeeFilterLabel.AutoSize = true;
        employeeFilterLabel.Location = new System.Drawing.Point(8, 201);
        employeeFilterLabel.Name = StringTable.GetString(-1790406802);
        employeeFilterLabel.Size = new System.Drawing.Size(51, 15);
        employeeFilterLabel.TabIndex = 14;
        employeeFilterLabel.Text = StringTable.GetString(-1790303731);
        // includeChildDepartments
        includeChildDepartments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        includeChildDepartments.AutoSize = true;
        includeChildDepartments.Checked = true;
        includeChildDepartments.CheckState = System.Windows.Forms.CheckState.Checked;
        includeChildDepartments.Location = new System.Drawing.Point(308, 141);
        includeChildDepartments.Name = StringTable.GetString(-1790120763);
        includeChildDepartments.Size = new System.Drawing.Size(162, 19);
        includeChildDepartments.TabIndex = 12;
        includeChildDepartments.Text = StringTable.GetString(-1790301005);
        includeChildDepartments.CheckedChanged += new System.EventHandler(DepartmentFilterChanged);
        // includeChildRooms
        includeChildRooms.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        includeChildRooms.AutoSize = true;
        includeChildRooms.Checked = true;
        includeChildRooms.CheckState = System.Windows.Forms.CheckState.Checked;
        includeChildRooms.Location = new System.Drawing.Point(308, 88);
        includeChildRooms.Name = StringTable.GetString(-1790120282);
        includeChildRooms.Size = new System.Drawing.Size(162, 19);
        includeChildRooms.TabIndex = 6;
        includeChildRooms.Text = StringTable.GetString(-1790301005);
        includeChildRooms.CheckedChanged += new System.EventHandler(RoomFilterChanged);
        // conflictNoticeLabel
        conflictNoticeLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
        conflictNoticeLabel.BackColor = System.Drawing.SystemColors.Info;
        conflictNoticeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        conflictNoticeLabel.Location = new System.Drawing.Point(202, 339);
        conflictNoticeLabel.Name = StringTable.GetString(-1790072386);
        conflictNoticeLabel.Size = new System.Drawing.Size(440, 38);
        conflictNoticeLabel.TabIndex = 23;
        conflictNoticeLabel.Text = StringTable.GetString(-1790055191);
        conflictNoticeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        conflictNoticeLabel.Visible = false;
        // filterByDepartmentCheck
        filterByDepartmentCheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        filterByDepartmentCheck.AutoSize = true;
        filterByDepartmentCheck.Checked = true;
        filterByDepartmentCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        filterByDepartmentCheck.Location = new System.Drawing.Point(345, 198);
        filterByDepartmentCheck.Name = StringTable.GetString(-1790120934);
        filterByDepartmentCheck.Size = new System.Drawing.Size(125, 19);
        filterByDepartmentCheck.TabIndex = 18;
        filterByDepartmentCheck.Text = StringTable.GetString(-1790120840);
        filterByDepartmentCheck.CheckedChanged += new System.EventHandler(EmployeeFilterChanged);
        // serialNumberBox
        serialNumberBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        serialNumberBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        serialNumberBox.SetInitialText(null);
        serialNumberBox.SetRequired(false);
        serialNumberBox.Location = new System.Drawing.Point(311, 38);
        serialNumberBox.MaxLength = 15;
        serialNumberBox.Name = StringTable.GetString(-1790129515);
        serialNumberBox.SetDataKey(string.Empty);
        serialNumberBox.Size = new System.Drawing.Size(170, 21);
        serialNumberBox.TabIndex = 3;
        serialNumberBox.TextChanged += new System.EventHandler(SerialNumberTextChanged);
        // extraFieldsGroupBox
        extraFieldsGroupBox.Controls.Add(noteBox);
        extraFieldsGroupBox.Controls.Add(noteLabel);
        extraFieldsGroupBox.Controls.Add(serialNumberBox);
        extraFieldsGroupBox.Controls.Add(serialNumberLabel);
        extraFieldsGroupBox.Location = new System.Drawing.Point(11, 254);
        extraFieldsGroupBox.Name = StringTable.GetString(-1790069856);
        extraFieldsGroupBox.Size = new System.Drawing.Size(490, 68);
        extraFieldsGroupBox.TabIndex = 20;
        extraFieldsGroupBox.TabStop = false;
        extraFieldsGroupBox.Text = StringTable.GetString(-1790069838);
        // noteBox
        noteBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        noteBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        noteBox.SetInitialText(null);
        noteBox.SetRequired(false);
        noteBox.Location = new System.Drawing.Point(9, 38);
        noteBox.MaxLength = 80;
        noteBox.Name = StringTable.GetString(-1790069785);
        noteBox.SetDataKey(string.Empty);
        noteBox.Size = new System.Drawing.Size(286, 21);
        noteBox.TabIndex = 1;
        noteBox.TextChanged += new System.EventHandler(NoteBoxTextChanged);
        // noteLabel
        noteLabel.AutoSize = true;
        noteLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        noteLabel.Location = new System.Drawing.Point(9, 21);
        noteLabel.Name = StringTable.GetString(-1790076775);
        noteLabel.Size = new System.Drawing.Size(81, 15);
        noteLabel.TabIndex = 0;
        noteLabel.Text = StringTable.GetString(-1790355042);
        // BookingEditForm2
        this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(892, 386);
        this.Controls.Add(extraFieldsGroupBox);
        this.Controls.Add(conflictNoticeLabel);
        this.Controls.Add(employeeFilterLabel);
        this.Controls.Add(departmentFilterLabel);
        this.Controls.Add(roomFilterLabel);
        this.Controls.Add(employeeFilterBox);
        this.Controls.Add(departmentFilterBox);
        this.Controls.Add(roomFilterBox);
        this.Controls.Add(roomSearchButton);
        this.Controls.Add(departmentSearchButton);
        this.Controls.Add(departmentCombo);
        this.Controls.Add(employeeSearchButton);
        this.Controls.Add(employeeCombo);
        this.Controls.Add(employeeIcon);
        this.Controls.Add(departmentIcon);
        this.Controls.Add(roomIcon);
        this.Controls.Add(equipmentGroupBox);
        this.Controls.Add(commentBox);
        this.Controls.Add(detailsButton);
        this.Controls.Add(commentCaptionLabel);
        this.Controls.Add(datePicker);
        this.Controls.Add(dateLabel);
        this.Controls.Add(employeeHintLabel);
        this.Controls.Add(departmentLabel);
        this.Controls.Add(okButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(roomLabel);
        this.Controls.Add(includeChildDepartments);
        this.Controls.Add(filterByDepartmentCheck);
        this.Controls.Add(roomPicker);
        this.Controls.Add(includeChildRooms);
        this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
        Icon = (System.Drawing.Icon)resources.GetObject(StringTable.GetString(-1790272085));
        KeyPreview = true;
        MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(1200, 425);
        MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(908, 425);
        this.Name = StringTable.GetString(-1790054466);
        ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790054466);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(ConfirmClick));
        Load += new System.EventHandler(FormLoad);
        ((System.ComponentModel.ISupportInitialize)employeeIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)departmentIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)roomIcon).EndInit();
        equipmentGroupBox.ResumeLayout(false);
        equipmentGroupBox.PerformLayout();
        extraFieldsGroupBox.ResumeLayout(false);
        extraFieldsGroupBox.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
        }
}

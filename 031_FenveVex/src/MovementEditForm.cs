/*
 * Edits stock movements: it loads candidate lines for a chosen document, date and, for kind 11, an
 * itemLookup selection into linesGrid. The user moves units one at a time between the remaining
 * and moved counts, and each changed line is written back as a StockOperation. FormLoad runs
 * InitializeSettings, then LoadValues while isLoaded is false, then RefreshRows. Row background
 * colour is the shared per-line state: SuccessTint marks a line that OkButtonClick will save,
 * InfoTint and Plain mark unchanged lines, and ErrorTint marks a line that failed ValidateRows.
 * hasFullAccess and allowedGroups gate both the grid buttons and the OK button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

/// <summary>
/// Диалог работы с перемещениями между складами
/// </summary>
public sealed class MovementEditForm : PersistentForm
{
    /// <summary>
    /// Параметры открытия формы
    /// </summary>
    public PropertyBag Settings = new PropertyBag();

    /// <summary>
    /// Форма инициализирована
    /// </summary>
    bool isInitialized = false;

    /// <summary>
    /// Значения загружены
    /// </summary>
    bool isLoaded = false;

    /// <summary>
    /// Идентификатор операции
    /// </summary>
    long operationId = 0;

    /// <summary>
    /// Выбранный документ
    /// </summary>
    long selectedDocumentId = 0;

    /// <summary>
    /// Не обновлять список документов
    /// </summary>
    bool suppressDocumentFilter = false;

    /// <summary>
    /// Вид операции
    /// </summary>
    int operationKind = 11;

    /// <summary>
    /// Доступны все группы товаров
    /// </summary>
    bool hasFullAccess = false;

    /// <summary>
    /// Специфические группы товаров
    /// </summary>
    long[] allowedGroups = new long[0];

    /// <summary>
    /// SQL-условие списка специфических групп товаров
    /// </summary>
    string allowedGroupsCondition = string.Empty;

    /// <summary>
    /// Создать новую операцию на основе существующей
    /// </summary>
    bool isCopy = false;

    /// <summary>
    /// Read from a stored setting in InitializeSettings. When false, the three extra columns and
    /// hideEmptyCheck stay hidden, and UpdateExtraColumns can never show those columns again.
    /// </summary>
    bool showExtraColumns = false;

    /// <summary>
    /// Maps the articleColumn key of a row to the text shown in groupColumn. A key that is not in
    /// the map shows an empty string rather than failing the lookup.
    /// </summary>
    CloneableDictionary<long, string> groupNames;

    /// <summary>
    /// Контейнер компонентов
    /// </summary>
    IContainer components = null;

    /// <summary>
    /// Opens the entity editor and then reloads itemLookup through its ref parameter. It is hidden
    /// for kind 14.
    /// </summary>
    internal Button warehouseButton = null;

    internal Label totalLabel = null;

    internal Label quantityLabel = null;

    internal Label storeLabel = null;

    internal Label sumLabel = null;

    /// <summary>
    /// Read-only box that RecalculateTotals fills with the sum of the movedColumn cells of every
    /// row, hidden rows included.
    /// </summary>
    internal ValidatedTextBox2 totalReceivedBox = null;

    /// <summary>
    /// Показывать строки с нулевыми количествами
    /// </summary>
    internal CheckBox showZeroRowsCheck = null;

    /// <summary>
    /// Read-only box that RecalculateTotals fills with the sum of the remainingColumn cells of
    /// every row.
    /// </summary>
    internal ValidatedTextBox2 totalIssuedBox = null;

    internal Button cancelButton = null;

    /// <summary>
    /// Disabled in InitializeSettings when MovementReports.IsOpen(-5L) is false. RefreshRows and
    /// RecalculateRows re-enable or disable it from IsMoveAllowed. OkButtonClick checks both
    /// conditions again, because the keyboard shortcut reaches it even while the button is
    /// disabled.
    /// </summary>
    internal Button okButton = null;

    /// <summary>
    /// Номенклатура
    /// </summary>
    internal LookupComboBox itemLookup = null;

    /// <summary>
    /// Hidden together with itemLookup for kind 14.
    /// </summary>
    internal PictureBox warningIcon;

    /// <summary>
    /// Поле просмотра перечня товаров
    /// </summary>
    internal DataGridView linesGrid = null;

    /// <summary>
    /// Its SelectedIndexChanged event goes to DocumentSelected, which rebuilds the grid. Its list
    /// is reloaded by DocumentFilterChanged. Its selected key feeds every grid query and becomes
    /// the EmployeeId of each saved operation.
    /// </summary>
    internal SelectionComboBox documentCombo = null;

    /// <summary>
    /// Поле ввода даты
    /// </summary>
    internal DateTimePicker datePicker = null;

    internal Label dateLabel = null;

    internal GroupBox filterGroup = null;

    /// <summary>
    /// Поле ввода фильтра документов
    /// </summary>
    ValidatedTextBox2 searchBox = null;

    internal Label searchLabel = null;

    /// <summary>
    /// Hidden for kind 14.
    /// </summary>
    internal Label hintLabel = null;

    DataGridViewTextBoxColumn legacyIdColumn = null;

    DataGridViewTextBoxColumn legacyArticleColumn = null;

    DataGridViewTextBoxColumn legacyRepairColumn = null;

    DataGridViewTextBoxColumn legacyExtraColumn1 = null;

    DataGridViewTextBoxColumn legacyExtraColumn2 = null;

    DataGridViewTextBoxColumn legacyGroupColumn = null;

    DataGridViewTextBoxColumn legacyRemainingColumn = null;

    DataGridViewTextBoxColumn legacyMovedColumn = null;

    /// <summary>
    /// Its CheckedChanged event goes to ItemFilterChanged. When checked, the item list is reloaded
    /// with a provider-specific order; when unchecked, it is reloaded with an empty order.
    /// </summary>
    internal CheckBox filterCheck = null;

    /// <summary>
    /// Its CheckedChanged event goes to DocumentFilterChanged. When checked, a provider-specific
    /// condition is joined to the text filter for the document list.
    /// </summary>
    internal CheckBox searchAllCheck = null;

    /// <summary>
    /// Holds the stored operation id of a row, or 0 for a row that has no stored operation.
    /// OkButtonClick decides between create and update/remove from this cell, and GetPieces reads
    /// the stored count from it.
    /// </summary>
    DataGridViewTextBoxColumn idColumn = null;

    /// <summary>
    /// Holds the object or group key of a row. It becomes FromObjectId when saving, selects the
    /// groupNames text, and is checked against allowedGroups for permissions. AddGroupQuantities
    /// and AddGroupPieces use it to match rows.
    /// </summary>
    DataGridViewTextBoxColumn articleColumn = null;

    /// <summary>
    /// Non-zero only for per-piece rows. Such rows always save a count of one and go through the
    /// extra repair steps in OkButtonClick and ValidateRows.
    /// </summary>
    DataGridViewTextBoxColumn repairColumn = null;

    /// <summary>
    /// First of the three optional text columns. UpdateExtraColumns hides it when showExtraColumns
    /// is off, or when hideEmptyCheck is on and every cell in the column is empty.
    /// </summary>
    DataGridViewTextBoxColumn extraColumn1 = null;

    DataGridViewTextBoxColumn extraColumn2 = null;

    DataGridViewTextBoxColumn extraColumn3 = null;

    /// <summary>
    /// Shows the groupNames text for the row's articleColumn key.
    /// </summary>
    DataGridViewTextBoxColumn groupColumn = null;

    /// <summary>
    /// Available count of a row. Clicking removeColumn raises it by one, and clicking addColumn
    /// lowers it by one.
    /// </summary>
    DataGridViewTextBoxColumn remainingColumn = null;

    /// <summary>
    /// Колонка "Удалить"
    /// </summary>
    PercentBarColumn removeColumn = null;

    /// <summary>
    /// Колонка "Добавить"
    /// </summary>
    PercentBarColumn addColumn = null;

    /// <summary>
    /// Count of the row that belongs to this operation. OkButtonClick saves it, and every change
    /// check compares it with StockOperation.GetPieces of the row's idColumn value.
    /// </summary>
    DataGridViewTextBoxColumn movedColumn = null;

    /// <summary>
    /// Starts checked. Toggling it re-runs UpdateExtraColumns only, without reloading the grid.
    /// </summary>
    internal CheckBox hideEmptyCheck = null;

    /// <summary>
    /// Builds the controls first, then attaches the form's persisted state for the current user
    /// over the main connection.
    /// </summary>
    public MovementEditForm()
    {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    /// <summary>
    /// Загрузчик формы
    /// </summary>
    void FormLoad(
        object sender,
        System.EventArgs args
    )
    {
        // Places the form relative to the mouse pointer. The three calls that follow must stay in
        // this order: LoadValues needs isInitialized, and RefreshRows does nothing until
        // LoadValues has set isLoaded.
        this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        InitializeSettings();
        LoadValues();
        RefreshRows();
    }

    /// <summary>
    /// Установить переменные
    /// </summary>
    void InitializeSettings()
    {
        // The button texts of the two PercentBarColumn columns are set here at run time rather
        // than in InitializeComponent.
        removeColumn.Text = StringTable.GetString(-1790256666);
        addColumn.Text = StringTable.GetString(-1790256658);
        // A key that is missing from Settings, or cannot be converted, yields 0. An operationId of
        // 0 sends LoadValues down the new-operation branch.
        operationId = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790397433)), 0L);
        selectedDocumentId = ValueConverter.ToInt64(Settings.TryGet(StringTable.GetString(-1790398552)), 0L);
        // A user without full access gets a list of allowed group ids and an SQL fragment built
        // from them. An empty list leaves allowedGroupsCondition empty, and AddGroupQuantities and
        // AddGroupPieces then skip their queries entirely.
        hasFullAccess = ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790407873), AppSettings2.AppContext.UserId, StringTable.GetString(-1790407925), StringTable.GetString(-1790399220));
        if (!hasFullAccess)
        {
            allowedGroups = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790256650) + AppSettings2.AppContext.UserId.ToString() + StringTable.GetString(-1790256773),
                StringTable.GetString(-1790399220), true);
            // For example, allowed ids 3 and 7 are joined with the separator string and placed
            // between a leading and a trailing fragment, giving one condition that is appended to
            // the group queries.
            if (allowedGroups.Length != 0)
                allowedGroupsCondition = StringTable.GetString(-1790256976) + StringUtils.JoinElements(allowedGroups, StringTable.GetString(-1790384057), 0L, 0L) + StringTable.GetString(-1790397752);
        }
        groupNames = ExtControls.DBIO.ReadLongStringMap(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790257015), false, true);
        showExtraColumns = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790404695));
        if (!showExtraColumns)
        {
            linesGrid.Columns[StringTable.GetString(-1790351144)].Visible = false;
            linesGrid.Columns[StringTable.GetString(-1790351258)].Visible = false;
            linesGrid.Columns[StringTable.GetString(-1790395179)].Visible = false;
            hideEmptyCheck.Visible = false;
        }
        // A missing or zero kind falls back to 11. For kind 11, one title is used when an existing
        // operation is being edited rather than copied, and another title otherwise.
        operationKind = ValueConverter.ToInt32(Settings.TryGet(StringTable.GetString(-1790379954)), 0);
        if (operationKind == 0)
            operationKind = 11;
        isCopy = ValueConverter.ToBool(Settings.TryGet(StringTable.GetString(-1790379545)));
        if (operationKind == 11)
            Text = !(operationId != 0L && !isCopy) ? StringTable.GetString(-1790257097) : StringTable.GetString(-1790256914);
        else if (operationKind == 14)
        {
            // Kind 14 has no target selection. The item lookup, its warning icon, hint, filter
            // check and warehouse button are hidden, and the caption texts change.
            Text = StringTable.GetString(-1790257026);
            showZeroRowsCheck.Text = StringTable.GetString(-1790256255);
            hintLabel.Visible = false;
            itemLookup.Visible = false;
            warningIcon.Visible = false;
            warehouseButton.Visible = false;
            filterCheck.Visible = false;
            totalLabel.Text = StringTable.GetString(-1790256134);
        }
        // Both the Bind call here and the Reload call below run before isInitialized is set.
        // Filter handlers that these controls fire during setup therefore return at once.
        documentCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790256169), true, false, true, StringTable.GetString(-1790408242), StringTable.GetString(-1790399220));
        itemLookup.TableName = FilterBuilder.ApplyFilter(itemLookup.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
        itemLookup.Reload(ref ExtControls.DBIO.MainConnection);
        if (!MovementReports.IsOpen(-5L))
            okButton.Enabled = false;
        // Set last, so that DocumentFilterChanged and ItemFilterChanged act only once every field
        // above is ready.
        isInitialized = true;
    }

    /// <summary>
    /// Установить значения по умолчанию
    /// </summary>
    void LoadValues()
    {
        // New operation: the item list is filled and the document selection is cleared. When the
        // preselected document count query returns exactly 1, searchAllCheck is unchecked. Its
        // CheckedChanged event then reloads the document list; otherwise DocumentFilterChanged is
        // called directly, so the list is reloaded once on either path.
        if (operationId == 0L)
        {
            ItemFilterChanged(this, new EventArgs());
            documentCombo.SetCurrentKey(0L);
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790402103), StringTable.GetString(-1790407800) + selectedDocumentId.ToString() + StringTable.GetString(-1790256566),
                true) == 1L)
                searchAllCheck.Checked = false;
            else
                DocumentFilterChanged(this, new EventArgs());
            // isLoaded is still false here, so the index change fired by SelectKey reaches
            // RefreshRows but returns early. The date change below behaves the same way.
            documentCombo.SelectKey(selectedDocumentId);
            // The combo is enabled whenever the list has items, and RefreshRows does
            // nothing until a key is chosen.
            documentCombo.Enabled = documentCombo.Items.Count > 0;
            datePicker.Value = DateTime.Today;
            itemLookup.SetSelectedId(0L);
        }
        else
        {
            // Existing operation: the same count-of-one pattern applies twice. Unchecking
            // filterCheck fires ItemFilterChanged through its event, and unchecking searchAllCheck
            // fires DocumentFilterChanged through its event. The document, selected item and date
            // are then read from the stored operation.
            StockOperation operation = new StockOperation().LoadById(operationId);
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379554), StringTable.GetString(-1790407800) + operation.ToObjectId.ToString() + StringTable.GetString(-1790256566),
                true) == 1L)
                filterCheck.Checked = false;
            else
                ItemFilterChanged(this, new EventArgs());
            if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790402103), StringTable.GetString(-1790407800) + operation.EmployeeId.ToString() + StringTable.GetString(-1790256566),
                true) == 1L)
                searchAllCheck.Checked = false;
            else
                DocumentFilterChanged(this, new EventArgs());
            selectedDocumentId = StockOperation.GetEmployeeId(operationId);
            documentCombo.SetCurrentKey(selectedDocumentId);
            itemLookup.LoadSelection(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), operationId);
            datePicker.Value = StockOperation.GetDate(operationId);
            // For a copy, operationId is reset to 0 only after every value has been read from the
            // source operation.
            if (isCopy)
                operationId = 0L;
        }
        isLoaded = true;
    }

    /// <summary>
    /// Обработчик нажатия кнопки подтверждения
    /// </summary>
    void OkButtonClick(
        object sender,
        System.EventArgs args
    )
    {
        // Checks run in this order: open state and button state, group permissions, control
        // validity, document selection, and, for kind 11 only, item selection. If no row is
        // marked, the user must confirm before the save continues.
        if (!MovementReports.IsOpen(-5L) || !okButton.Enabled)
            return;
        if (!IsMoveAllowed())
            return;
        if (!ControlHelpers.AllValid(Controls))
            return;
        if (!documentCombo.ValidateSelection())
            return;
        if (operationKind == 11 && !itemLookup.Validate())
            return;
        if(!HasMarkedRows())
            if (MessageService.AskYesNo(StringTable.GetString(-1790302811)) == DialogResult.No)
                return;
        // ValidateRows repaints failing rows with ErrorTint before the error message appears, so
        // the user can see which lines are rejected.
        if (!ValidateRows())
        {
            MessageService.ShowError(StringTable.GetString(-1790302780));
            return;
        }
        // Only rows painted SuccessTint are saved. Each saved row becomes one StockOperation, with
        // EmployeeId taken from the selected document and FromObjectId taken from articleColumn.
        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            if (row.DefaultCellStyle.BackColor != Palette.SuccessTint)
                continue;
            long repairId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303013)].Value, 0L);
            long rowOperationId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);
            StockOperation operation = new StockOperation();
            operation.Id = rowOperationId != 0L ? rowOperationId : StockOperation.CountOpen();
            operation.EmployeeId = documentCombo.GetSelectedKey();
            operation.RepairId = repairId;
            operation.Type = (OperationType)operationKind;
            // A per-piece row always moves one unit. A quantity row moves its movedColumn count.
            long pieces = repairId != 0L ? 1L : ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L);
            operation.Pieces = pieces;
            operation.Date = datePicker.Value;
            operation.FromObjectId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379908)].Value, 0L);
            operation.SourceId = CachedPage.GetRevision(operation.FromObjectId);
            // A target object is set only when the cast kind equals OperationType.StoreToStore.
            // For any other kind, ToObjectId and its revision stay 0.
            operation.ToObjectId = operation.Type == OperationType.StoreToStore ? itemLookup.GetSelectedId() : 0L;
            operation.TargetId = CachedPage.GetRevision(operation.ToObjectId);
            if (repairId == 0L)
            {
                if (rowOperationId == 0L)
                    operation.TryCreate();
                else
                {
                    // After the stored count is read, pieces becomes the change. For example,
                    // stored 5 and new 3: Save is called, and pieces becomes 3-5=-2. The source
                    // counter then rises by 2, and for kind 11 the target counter falls by 2. A
                    // new count of 0 gives -5 instead.
                    long storedPieces = StockOperation.GetPieces(rowOperationId);
                    // A count of zero goes through Remove instead of Save.
                    if (pieces == 0L)
                        operation.Remove(ref ExtControls.DBIO.MainConnection, false, false);
                    else
                        operation.Save();
                    pieces -= storedPieces;
                }
            }
            else
            {
                // A new per-piece operation gets a reference found by repair id and date, an
                // external id one above the last id before the date, and a cost from
                // CalculateRemainingPercent. All three are set before TryCreate is called.
                if (rowOperationId == 0L)
                {
                    operation.Reference = StockOperation.FindIdOnDate(ref ExtControls.DBIO.MainConnection, repairId, datePicker.Value);
                    operation.ExternalId = MovementReports.GetLastIdBefore(ref ExtControls.DBIO.MainConnection, datePicker.Value, operation.RepairId) + 1L;
                    operation.Cost = operation.CalculateRemainingPercent();
                    operation.TryCreate();
                }
                else
                {
                    // An existing per-piece operation is removed, and pieces is set to -1, so the
                    // counter updates below reverse one unit.
                    operation.Remove(ref ExtControls.DBIO.MainConnection, false, false);
                    pieces = -1L;
                    Ledger.ProcessSlot(ref ExtControls.DBIO.MainConnection, repairId);
                }
                // Runs for every per-piece row, whether it was created or removed.
                MovementReports.RefreshRepairSnapshot(ref ExtControls.DBIO.MainConnection, repairId);
            }
            // The source counter changes by minus the change in pieces. The target counter changes
            // by plus the change in pieces, for kind 11 only. Ledger.ProcessRows then runs once
            // per saved row.
            SequenceCounter.UpsertCounter(operation.EmployeeId, operation.FromObjectId, -pieces);
            if (operationKind == 11)
                SequenceCounter.UpsertCounter(operation.EmployeeId, operation.ToObjectId, pieces);
            Ledger.ProcessRows(ref ExtControls.DBIO.MainConnection, documentCombo.GetSelectedKey());
        }
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Проверить позиции
    /// </summary>
    public bool ValidateRows()
    {
        // Checks only per-piece rows that are marked SuccessTint. The loop does not stop at the
        // first failure, so every failing row is repainted ErrorTint. The method returns false if
        // any row fails.
        bool result = true;

        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            if (row.DefaultCellStyle.BackColor != Palette.SuccessTint)
                continue;

            long repairId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303013)].Value, 0L);

            if (repairId == 0L)
            {
                continue;
            }

            long rowOperationId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);

            // The kind argument passed here is always 11, whatever operationKind holds.
            if (MovementReports.ValidateDigitCode(ref ExtControls.DBIO.MainConnection, repairId, datePicker.Value, 11L, rowOperationId, false))
            {
                continue;
            }

            result = false;
            row.DefaultCellStyle.BackColor = Palette.ErrorTint;
        }

        return result;
    }

    /// <summary>
    /// Обработчик события "При изменении фильтра документов"
    /// </summary>
    void DocumentFilterChanged(
        object sender,
        System.EventArgs args
    )
    {
        // Returns early until InitializeSettings has finished.
        if (suppressDocumentFilter || !isInitialized)
            return;

        string filter = string.Empty;

        // An empty search box adds no text condition. When searchAllCheck is checked, its
        // provider-specific condition is joined to the text filter with the separator.
        if (searchBox.Text.Length > 0)
            filter = TemplateText.BuildLinkGrid(searchBox.Text, StringTable.GetString(-1790303188), StringTable.GetString(-1790397364), 0L);

        if (searchAllCheck.Checked)
        {
            string condition = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790303109), StringTable.GetString(-1790303144), StringTable.GetString(-1790302317));
            filter = StringUtils.JoinWithSeparator(filter, condition, StringTable.GetString(-1790397364));
        }

        // The drop-down is closed before the list is reloaded.
        documentCombo.DroppedDown = false;
        documentCombo.LoadItems(filter, false, StringTable.GetString(-1790408242));
        if (documentCombo.Items.Count > 0)
        {
            documentCombo.Enabled = true;
            // Only after LoadValues has finished: a single match is selected and redrawn, and
            // several matches open the drop-down list. The TextBox cursor is reset only when this
            // call came from the search box.
            if (isLoaded)
            {
                documentCombo.DroppedDown = documentCombo.Items.Count != 1;
                if (documentCombo.Items.Count == 1)
                {
                    documentCombo.SelectIndex(0);
                    documentCombo.RefreshAppearance();
                }
                if (sender is ValidatedTextBox2)
                    ((ValidatedTextBox2)sender).Cursor = Cursors.Default;
            }
        }
        else
            documentCombo.Enabled = false;
    }

    /// <summary>
    /// Загрузить позиции с дополнительными сведениями
    /// </summary>
    void LoadMovedRows()
    {
        // Builds the query from alternating fixed fragments and values. For kind 11, the values
        // are the selected item id, the document key, the date formatted for the provider, and the
        // kind. Any other kind omits the item and uses the fixed kind 14.
        string[] sqls;
        if (operationKind == 11)
        {
            sqls = new string[8];
            sqls[0] = StringTable.GetString(-1790302258);
            sqls[1] = itemLookup.GetSelectedId().ToString();
            sqls[2] = StringTable.GetString(-1790302570);
            sqls[3] = documentCombo.GetSelectedKey().ToString();
            sqls[4] = StringTable.GetString(-1790385538);
            sqls[5] = TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind);
            sqls[6] = StringTable.GetString(-1790302472);
            sqls[7] = operationKind.ToString();
        }
        else
        {
            sqls = new string[6];
            sqls[0] = StringTable.GetString(-1790302511);
            sqls[1] = documentCombo.GetSelectedKey().ToString();
            sqls[2] = StringTable.GetString(-1790385538);
            sqls[3] = TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind);
            sqls[4] = StringTable.GetString(-1790302472);
            sqls[5] = 14.ToString();
        }

        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, string.Concat(sqls), true, true);

        for (int i = 0; i < rows.Length; i++)
        {
            // Each record appends one Plain row with remainingColumn set to 0. Its movedColumn and
            // idColumn cells come from the record, and its repairColumn and articleColumn cells
            // come from other record fields.
            linesGrid.RowCount++;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790426014)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790426014)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790399220)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303755)].Value = 0;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303013)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790383160)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790351144)].Value = ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790351144)));
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790379908)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790425997)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303807)].Value =
                groupNames.ContainsKey(ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790425997)), 0)) ?
                groupNames[ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790425997)), 0)] :
                string.Empty;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790351258)].Value = ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790351258)));
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790395179)].Value = ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790395179)));
            linesGrid.Rows[linesGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.Plain;
        }
    }

    /// <summary>
    /// Загрузить основные позиции
    /// </summary>
    void LoadBaseRows()
    {
        // Uses the same fragment and value layout as LoadMovedRows, but with a different set of
        // fixed fragments.
        string[] sqls;
        if (operationKind == 11)
        {
            sqls = new string[8];
            sqls[0] = StringTable.GetString(-1790303791);
            sqls[1] = itemLookup.GetSelectedId().ToString();
            sqls[2] = StringTable.GetString(-1790423778);
            sqls[3] = documentCombo.GetSelectedKey().ToString();
            sqls[4] = StringTable.GetString(-1790385538);
            sqls[5] = TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind);
            sqls[6] = StringTable.GetString(-1790303974);
            sqls[7] = operationKind.ToString();
        }
        else
        {
            sqls = new string[6];
            sqls[0] = StringTable.GetString(-1790303936);
            sqls[1] = documentCombo.GetSelectedKey().ToString();
            sqls[2] = StringTable.GetString(-1790385538);
            sqls[3] = TemplateText.FormatDateOnly(datePicker.Value, ExtControls.DBIO.ProviderKind);
            sqls[4] = StringTable.GetString(-1790303974);
            sqls[5] = 14.ToString();
        }

        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, string.Concat(sqls), true, true);

        for (int i = 0; i < rows.Length; i++)
        {
            // Base rows are quantity rows. repairColumn is 0, and remainingColumn is left empty,
            // which the later sums read as 0.
            linesGrid.RowCount++;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790426014)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790426014)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790399220)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303013)].Value = 0;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790379908)].Value = ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790425997)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303807)].Value =
                groupNames.ContainsKey(ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790425997)), 0)) ?
                groupNames[ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790425997)), 0)] :
                string.Empty;
            linesGrid.Rows[linesGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.Plain;
        }
    }

    /// <summary>
    /// Добавить количества по специфическим группам товаров
    /// </summary>
    void AddGroupQuantities()
    {
        // Runs only for users with full access or with at least one allowed group. For a
        // full-access user, allowedGroupsCondition is empty, so the query is not narrowed by
        // group.
        if (!hasFullAccess && allowedGroups.Length == 0)
            return;

        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(
            ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790304099) +
            itemLookup.GetSelectedId().ToString() +
            allowedGroupsCondition +
            StringTable.GetString(-1790304203) +
            documentCombo.GetSelectedKey().ToString(),
            true,
            true
        );

        for (int i = 0; i < rows.Length; i++)
        {
            int j = 0;

            // Finds the first quantity row (repairColumn 0) with the same articleColumn key, so
            // several records for one key add up on a single row.
            while (j < linesGrid.RowCount)
            {
                if (ValueConverter.ToInt64(linesGrid.Rows[j].Cells[StringTable.GetString(-1790379908)].Value, 0L) ==
                    ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790379638)), 0L) &&
                    ValueConverter.ToInt64(linesGrid.Rows[j].Cells[StringTable.GetString(-1790303013)].Value, 0L) == 0L
                ) break;
                j++;
            }

            if (j < linesGrid.RowCount)
            {
                // For example, a matching row with remaining 2 and a record quantity of 3 ends at
                // 5.
                linesGrid.Rows[j].Cells[StringTable.GetString(-1790303755)].Value =
                    ValueConverter.ToInt64(linesGrid.Rows[j].Cells[StringTable.GetString(-1790303755)].Value, 0L) +
                    ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790304148)), 0L);
            }

            else
            {
                // A key with no matching row gets a new InfoTint row. Its idColumn and
                // repairColumn are 0, and its movedColumn is left empty.
                linesGrid.RowCount++;
                linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303755)].Value =
                    ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790304148)), 0);
                linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790399220)].Value = 0;
                linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303013)].Value = 0;
                linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790379908)].Value =
                    ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790379638)), 0);
                linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303807)].Value =
                    groupNames.ContainsKey(ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790379638)), 0)) ?
                    groupNames[ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790379638)), 0)] :
                    string.Empty;
                linesGrid.Rows[linesGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.InfoTint;
            }
        }
    }

    /// <summary>
    /// Добавить поштучные позиции по специфическим группам товаров
    /// </summary>
    void AddGroupPieces()
    {
        if (!hasFullAccess && allowedGroups.Length == 0)
            return;

        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(
            ref ExtControls.DBIO.MainConnection,
            StringTable.GetString(-1790304191) +
            itemLookup.GetSelectedId().ToString() +
            allowedGroupsCondition +
            StringTable.GetString(-1790303257) +
            documentCombo.GetSelectedKey().ToString(),
            true,
            true
        );

        for (int i = 0; i < rows.Length; i++)
        {
            int j = 0;

            // Looks for the quantity row of the same key, as in AddGroupQuantities.
            while (j < linesGrid.RowCount)
            {
                if (ValueConverter.ToInt64(linesGrid.Rows[j].Cells[StringTable.GetString(-1790379908)].Value, 0L) ==
                    ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790379638)), 0L) &&
                    ValueConverter.ToInt64(linesGrid.Rows[j].Cells[StringTable.GetString(-1790303013)].Value, 0L) == 0L
                ) break;
                j++;
            }

            // Each piece takes one unit out of the matching quantity row, because the piece is
            // listed again on its own row. For example, remaining 5 with two pieces becomes 3 plus
            // two piece rows of 1. No matching row means nothing is subtracted.
            if (j < linesGrid.RowCount)
                linesGrid.Rows[j].Cells[StringTable.GetString(-1790303755)].Value =
                    ValueConverter.ToInt64(linesGrid.Rows[j].Cells[StringTable.GetString(-1790303755)].Value, 0L) - 1L;

            // Each piece row has remaining 1 and no idColumn value. Its repairColumn is set from
            // the record's id field.
            linesGrid.RowCount++;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303755)].Value = 1;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790379908)].Value =
                ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790379638)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303807)].Value =
                groupNames.ContainsKey(ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790379638)), 0)) ?
                groupNames[ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790379638)), 0)] :
                string.Empty;
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790303013)].Value =
                ValueConverter.ToInt32(rows[i].Get(StringTable.GetString(-1790399220)), 0);
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790351144)].Value =
                ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790351144)));
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790351258)].Value =
                ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790351258)));
            linesGrid.Rows[linesGrid.RowCount - 1].Cells[StringTable.GetString(-1790395179)].Value =
                ValueConverter.ToStringOrEmpty(rows[i].Get(StringTable.GetString(-1790395179)));
            linesGrid.Rows[linesGrid.RowCount - 1].DefaultCellStyle.BackColor = Palette.InfoTint;
        }
    }

    /// <summary>
    /// Обновить список товаров
    /// </summary>
    void RefreshRows()
    {
        // Returns early until LoadValues has finished and a document is chosen. Date, item and
        // document change events all reach this method.
        if (!isLoaded || documentCombo.GetSelectedKey() == 0L)
            return;

        // The grid is cleared and rebuilt in a fixed order. AddGroupPieces must run after the
        // quantity rows exist, because it subtracts from them. Totals, column visibility, zero-row
        // visibility and button states are then derived from the finished rows.
        linesGrid.RowCount = 0;
        LoadBaseRows();
        LoadMovedRows();
        AddGroupQuantities();
        AddGroupPieces();
        RecalculateTotals();
        UpdateExtraColumns();
        ShowZeroRowsChanged(this, new EventArgs());
        UpdateButtonCells();
        okButton.Enabled = IsMoveAllowed();
        linesGrid.ClearSelection();
    }

    /// <summary>
    /// Пересчитать строки и разрешение перемещения
    /// </summary>
    void RecalculateRows()
    {
        // hasChanges is computed once for the whole grid and then applied to every row, because an
        // unchanged new row is coloured differently depending on whether any row has changed.
        bool hasChanges = HasChangedRows();

        foreach (DataGridViewRow row in linesGrid.Rows)
            RecalculateRow(row, hasChanges);

        okButton.Enabled = IsMoveAllowed();
    }

    /// <summary>
    /// Проверить, есть ли изменённые строки
    /// </summary>
    bool HasChangedRows()
    {
        // Returns true as soon as one row's stored count differs from its movedColumn value.
        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            long rowOperationId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);

            if (StockOperation.GetPieces(rowOperationId) != ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Пересчитать строку
    /// </summary>
    void RecalculateRow(
        DataGridViewRow row,
        bool hasChanges
    )
    {
        long rowOperationId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L);

        // A changed row is painted SuccessTint with Tag 1. An unchanged row with no operation id
        // is painted InfoTint only while nothing in the grid has changed, and Plain otherwise. An
        // unchanged row with an operation id is painted Plain.
        if (StockOperation.GetPieces(rowOperationId) != ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L))
        {
            row.DefaultCellStyle.BackColor = Palette.SuccessTint;
            row.Tag = 1;
            return;
        }

        row.DefaultCellStyle.BackColor = rowOperationId == 0L ?
            hasChanges ? Palette.Plain : Palette.InfoTint :
            Palette.Plain;
        row.Tag = 0;
    }

    /// <summary>
    /// Пересчитать строку по индексу
    /// </summary>
    void RecalculateRowAt(
        int rowIndex
    )
    {
        // A negative index, such as a header row, is ignored.
        if (rowIndex < 0)
            return;

        if (StockOperation.GetPieces(ValueConverter.ToInt64(linesGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790399220)].Value, 0L)) !=
            ValueConverter.ToInt64(linesGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0L))
        {
            linesGrid.Rows[rowIndex].DefaultCellStyle.BackColor = Palette.SuccessTint;
            linesGrid.Rows[rowIndex].Tag = 1;
        }
        else
        {
            // For an unchanged row, the colour depends on whether GetNullablePieces finds a stored
            // value. A stored value gives Plain, and no value gives InfoTint.
            linesGrid.Rows[rowIndex].DefaultCellStyle.BackColor =
                StockOperation.GetNullablePieces(ValueConverter.ToInt64(linesGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790399220)].Value, 0L)).HasValue
                ? Palette.Plain
                : Palette.InfoTint;
            linesGrid.Rows[rowIndex].Tag = 0;
        }
    }

    /// <summary>
    /// Проверить, есть ли отмеченные к сохранению строки
    /// </summary>
    bool HasMarkedRows()
    {
        // Checks the SuccessTint colour rather than the Tag value.
        foreach (DataGridViewRow row in linesGrid.Rows)
            if (row.DefaultCellStyle.BackColor == Palette.SuccessTint)
                return true;

        return false;
    }

    /// <summary>
    /// Обработчик события "При выборе документа"
    /// </summary>
    void DocumentSelected(
        object sender,
        System.EventArgs args
    )
    {
        RefreshRows();
    }

    /// <summary>
    /// Пересчитать суммы по всем строкам
    /// </summary>
    void RecalculateTotals()
    {
        // i collects the remainingColumn total and j the movedColumn total. Empty cells count as
        // 0.
        long i = 0L;
        long j = 0L;

        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            i += ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790303755)].Value, 0L);
            j += ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L);
        }

        totalIssuedBox.Text = i.ToString();
        totalReceivedBox.Text = j.ToString();
    }

    /// <summary>
    /// Обновить видимость дополнительных колонок
    /// </summary>
    void UpdateExtraColumns()
    {
        // A column counts as filled when at least one row has non-empty text in it. Hidden rows
        // are included in this check.
        bool hasFirst = false;
        bool hasSecond = false;
        bool hasThird = false;

        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            if (ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790351144)].Value) != string.Empty)
                hasFirst = true;
            if (ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790351258)].Value) != string.Empty)
                hasSecond = true;
            if (ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790395179)].Value) != string.Empty)
                hasThird = true;
        }

        // Each extra column is shown only when showExtraColumns is on, and either hideEmptyCheck
        // is off or the column has some text.
        linesGrid.Columns[StringTable.GetString(-1790351144)].Visible = showExtraColumns && (!hideEmptyCheck.Checked || hasFirst);
        linesGrid.Columns[StringTable.GetString(-1790351258)].Visible = showExtraColumns && (!hideEmptyCheck.Checked || hasSecond);
        linesGrid.Columns[StringTable.GetString(-1790395179)].Visible = showExtraColumns && (!hideEmptyCheck.Checked || hasThird);
    }

    /// <summary>
    /// Проверить разрешение перемещения по перечню
    /// </summary>
    bool IsMoveAllowed()
    {
        // With full access, every change is allowed. Otherwise, any changed row whose
        // articleColumn key is outside allowedGroups blocks the move. An empty grid is always
        // allowed.
        if (hasFullAccess)
            return true;

        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            if (Array.IndexOf(allowedGroups, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379908)].Value, 0L)) >= 0)
            {
                continue;
            }

            if (StockOperation.GetPieces(ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399220)].Value, 0L)) !=
                ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L))
                return false;
        }

        return true;
    }

    /// <summary>
    /// Обновить элементы управления с зависимостью от специфических групп товаров
    /// </summary>
    void UpdateButtonCells()
    {
        foreach (DataGridViewRow row in linesGrid.Rows)
        {
            // The remove and add buttons of a row draw normally only when the user has full access
            // or the row's key is in allowedGroups.
            bool enabled;
            if (hasFullAccess)
                enabled = true;
            else if (Array.IndexOf(allowedGroups, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379908)].Value, 0L)) < 0)
                enabled = false;
            else
                enabled = true;
            DisabledAwareButtonCell removeCell = (DisabledAwareButtonCell)row.Cells[StringTable.GetString(-1790303286)];
            DisabledAwareButtonCell addCell = (DisabledAwareButtonCell)row.Cells[StringTable.GetString(-1790303267)];
            removeCell.SetRenderNormally(enabled);
            addCell.SetRenderNormally(enabled);
        }
    }

    /// <summary>
    /// Обработчик события "Показывать нулевые строки"
    /// </summary>
    void ShowZeroRowsChanged(
        object sender,
        System.EventArgs args
    )
    {
        // Only rows with both remainingColumn and movedColumn at 0 follow the checkbox. Other rows
        // keep their current visibility.
        for (int i = 0; i <= linesGrid.RowCount - 1; i++)
            if (ValueConverter.ToInt64(linesGrid.Rows[i].Cells[StringTable.GetString(-1790303755)].Value, 0L) == 0L &&
                ValueConverter.ToInt64(linesGrid.Rows[i].Cells[StringTable.GetString(-1790426014)].Value, 0L) == 0L)
                linesGrid.Rows[i].Visible = showZeroRowsCheck.Checked;
    }

    /// <summary>
    /// Обработчик события "Клик по ячейке"
    /// </summary>
    void GridCellMouseDown(
        object sender,
        DataGridViewCellMouseEventArgs args
    )
    {
        if (args.RowIndex < 0)
            return;

        // The current cell is cleared on every click, so no cell stays highlighted.
        linesGrid.CurrentCell = null;

        // Both button columns take their permission from the remove cell. UpdateButtonCells always
        // sets the remove and add cells of a row to the same state.
        if (args.ColumnIndex == removeColumn.Index ||
            args.ColumnIndex == addColumn.Index)
        {
            DisabledAwareButtonCell cell = (DisabledAwareButtonCell)linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303286)];
            if (!cell.GetRenderNormally())
                return;
        }

        //колонка "Удалить"
        if (args.ColumnIndex == removeColumn.Index)
        {
            // Remove moves one unit from moved back to remaining, and only when moved is above 0.
            // For example, moved 2 and remaining 1 become moved 1 and remaining 2.
            if (linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790426014)].Value == null)
                return;
            if (!(
                ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0L) > 0L
            ))
                return;

            linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303755)].Value =
                ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0L) + 1L;
            linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790426014)].Value =
                ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0L) - 1L;

            // пересчитать строки и разрешения
            RecalculateRows();
        }

        //колонка "Добавить"
        if (args.ColumnIndex == addColumn.Index)
        {
            // Add needs remaining above 0. The one exception is a quantity row (repairColumn 0)
            // while showZeroRowsCheck is checked; such a row can still take a unit, and its
            // remaining count goes below 0.
            if (ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0L) <= 0L
                && (!showZeroRowsCheck.Checked ||
                ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303013)].Value, 0L) != 0L))
                return;

            linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303755)].Value =
                ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790303755)].Value, 0L) - 1L;
            linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790426014)].Value =
                ValueConverter.ToInt64(linesGrid.Rows[args.RowIndex].Cells[StringTable.GetString(-1790426014)].Value, 0L) + 1L;

            // пересчитать строки и разрешения
            RecalculateRows();
        }

        // пересчитать суммы
        RecalculateTotals();
    }

    /// <summary>
    /// Обработчик события "При изменении фильтра номенклатуры"
    /// </summary>
    void ItemFilterChanged(
        object sender,
        System.EventArgs args
    )
    {
        //выйти, если форма не инициализирована
        if (!isInitialized)
            return;

        // An unchecked filterCheck reloads the list with an empty order string.
        string order = string.Empty;

        if (filterCheck.Checked)
            order = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790303441), StringTable.GetString(-1790303385), StringTable.GetString(-1790303601));

        itemLookup.ReloadWithOrder(ref ExtControls.DBIO.MainConnection, order);
    }

    /// <summary>
    /// Disposes the components container, which owns the ValidatedTextBox2 and SelectionComboBox
    /// controls, and then the base form.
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
    /// Builds the layout and connects the events: date, item and document changes call RefreshRows.
    /// The search box text and searchAllCheck call DocumentFilterChanged, and filterCheck calls
    /// ItemFilterChanged. The grid's SelectionChanged event clears the current cell, and the form
    /// shortcut calls OkButtonClick. The Name of each grid column is the key that the other methods
    /// use to reach its cells.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle legacyRemainingCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle legacyMovedCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle remainingCellStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle movedCellStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MovementEditForm));
        this.warehouseButton = new Button();
        this.totalLabel = new Label();
        this.quantityLabel = new Label();
        this.storeLabel = new Label();
        this.sumLabel = new Label();
        this.showZeroRowsCheck = new CheckBox();
        this.cancelButton = new Button();
        this.okButton = new Button();
        this.warningIcon = new PictureBox();
        this.linesGrid = new DataGridView();
        this.datePicker = new DateTimePicker();
        this.dateLabel = new Label();
        this.filterGroup = new GroupBox();
        this.searchAllCheck = new CheckBox();
        this.searchBox = new ValidatedTextBox2(this.components);
        this.searchLabel = new Label();
        this.documentCombo = new SelectionComboBox(this.components);
        this.hintLabel = new Label();
        this.legacyIdColumn = new DataGridViewTextBoxColumn();
        this.legacyArticleColumn = new DataGridViewTextBoxColumn();
        this.legacyRepairColumn = new DataGridViewTextBoxColumn();
        this.legacyExtraColumn1 = new DataGridViewTextBoxColumn();
        this.legacyExtraColumn2 = new DataGridViewTextBoxColumn();
        this.legacyGroupColumn = new DataGridViewTextBoxColumn();
        this.legacyRemainingColumn = new DataGridViewTextBoxColumn();
        this.legacyMovedColumn = new DataGridViewTextBoxColumn();
        this.totalReceivedBox = new ValidatedTextBox2(this.components);
        this.totalIssuedBox = new ValidatedTextBox2(this.components);
        this.itemLookup = new LookupComboBox();
        this.filterCheck = new CheckBox();
        this.idColumn = new DataGridViewTextBoxColumn();
        this.articleColumn = new DataGridViewTextBoxColumn();
        this.repairColumn = new DataGridViewTextBoxColumn();
        this.extraColumn1 = new DataGridViewTextBoxColumn();
        this.extraColumn2 = new DataGridViewTextBoxColumn();
        this.extraColumn3 = new DataGridViewTextBoxColumn();
        this.groupColumn = new DataGridViewTextBoxColumn();
        this.remainingColumn = new DataGridViewTextBoxColumn();
        this.removeColumn = new PercentBarColumn();
        this.addColumn = new PercentBarColumn();
        this.movedColumn = new DataGridViewTextBoxColumn();
        this.hideEmptyCheck = new CheckBox();
        Label prefixLabel = new Label();
        ((ISupportInitialize)this.warningIcon).BeginInit();
        ((ISupportInitialize)this.linesGrid).BeginInit();
        this.filterGroup.SuspendLayout();
        this.SuspendLayout();
        //
        // prefixLabel
        //
        prefixLabel.AutoSize = true;
        prefixLabel.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        prefixLabel.Location = new Point(6, 20);
        prefixLabel.Name = StringTable.GetString(-1790303681);
        prefixLabel.Size = new Size(51, 15);
        prefixLabel.TabIndex = 0;
        prefixLabel.Text = StringTable.GetString(-1790303731);
        //
        // warehouseButton
        //
        this.warehouseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.warehouseButton.Font = new Font(StringTable.GetString(-1790406819), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.warehouseButton.Image = LocalizedResources.GetBitmap133();
        this.warehouseButton.Location = new Point(680, 103);
        this.warehouseButton.Name = StringTable.GetString(-1790303648);
        this.warehouseButton.Size = new Size(24, 24);
        this.warehouseButton.TabIndex = 6;
        this.warehouseButton.TextAlign = ContentAlignment.MiddleRight;
        this.warehouseButton.UseVisualStyleBackColor = true;
        this.warehouseButton.Click += new EventHandler((sender, args) =>
        {
            EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref itemLookup);
        });
        //
        // totalLabel
        //
        this.totalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.totalLabel.AutoSize = true;
        this.totalLabel.Location = new Point(605, 401);
        this.totalLabel.Name = StringTable.GetString(-1790303628);
        this.totalLabel.Size = new Size(100, 15);
        this.totalLabel.TabIndex = 14;
        this.totalLabel.Text = StringTable.GetString(-1790303677);
        //
        // quantityLabel
        //
        this.quantityLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Location = new Point(512, 401);
        this.quantityLabel.Name = StringTable.GetString(-1790408532);
        this.quantityLabel.Size = new Size(41, 15);
        this.quantityLabel.TabIndex = 12;
        this.quantityLabel.Text = StringTable.GetString(-1790300766);
        //
        // storeLabel
        //
        this.storeLabel.AutoSize = true;
        this.storeLabel.Location = new Point(12, 144);
        this.storeLabel.Name = StringTable.GetString(-1790300747);
        this.storeLabel.Size = new Size(122, 15);
        this.storeLabel.TabIndex = 7;
        this.storeLabel.Text = StringTable.GetString(-1790300800);
        //
        // sumLabel
        //
        this.sumLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.sumLabel.AutoSize = true;
        this.sumLabel.Location = new Point(464, 419);
        this.sumLabel.Name = StringTable.GetString(-1790274876);
        this.sumLabel.Size = new Size(42, 15);
        this.sumLabel.TabIndex = 11;
        this.sumLabel.Text = StringTable.GetString(-1790300691);
        //
        // showZeroRowsCheck
        //
        this.showZeroRowsCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.showZeroRowsCheck.AutoSize = true;
        this.showZeroRowsCheck.Location = new Point(10, 461);
        this.showZeroRowsCheck.Name = StringTable.GetString(-1790300674);
        this.showZeroRowsCheck.Size = new Size(219, 19);
        this.showZeroRowsCheck.TabIndex = 10;
        this.showZeroRowsCheck.Text = StringTable.GetString(-1790300719);
        this.showZeroRowsCheck.UseVisualStyleBackColor = true;
        this.showZeroRowsCheck.CheckedChanged += new EventHandler(this.ShowZeroRowsChanged);
        //
        // cancelButton
        //
        this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(624, 457);
        this.cancelButton.Name = StringTable.GetString(-1790274567);
        this.cancelButton.Size = new Size(80, 25);
        this.cancelButton.TabIndex = 17;
        this.cancelButton.Text = StringTable.GetString(-1790274611);
        //
        // okButton
        //
        this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.okButton.Location = new Point(538, 457);
        this.okButton.Name = StringTable.GetString(-1790274861);
        this.okButton.Size = new Size(80, 25);
        this.okButton.TabIndex = 16;
        this.okButton.Text = StringTable.GetString(-1790275037);
        this.okButton.Click += new EventHandler(this.OkButtonClick);
        //
        // warningIcon
        //
        this.warningIcon.Image = LocalizedResources.GetBitmap143();
        this.warningIcon.Location = new Point(127, 85);
        this.warningIcon.Name = StringTable.GetString(-1790300912);
        this.warningIcon.Size = new Size(16, 16);
        this.warningIcon.TabIndex = 94;
        this.warningIcon.TabStop = false;
        //
        // linesGrid
        //
        this.linesGrid.AllowUserToAddRows = false;
        this.linesGrid.AllowUserToDeleteRows = false;
        this.linesGrid.AllowUserToResizeRows = false;
        this.linesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.linesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.linesGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.idColumn,
            this.articleColumn,
            this.repairColumn,
            this.extraColumn1,
            this.extraColumn2,
            this.extraColumn3,
            this.groupColumn,
            this.remainingColumn,
            this.removeColumn,
            this.addColumn,
            this.movedColumn});
        gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        gridCellStyle.BackColor = SystemColors.Window;
        gridCellStyle.Font = new Font(StringTable.GetString(-1790406819), 9F);
        gridCellStyle.ForeColor = SystemColors.ControlText;
        gridCellStyle.SelectionBackColor = SystemColors.Window;
        gridCellStyle.SelectionForeColor = SystemColors.ControlText;
        gridCellStyle.WrapMode = DataGridViewTriState.False;
        this.linesGrid.DefaultCellStyle = gridCellStyle;
        this.linesGrid.Location = new Point(10, 162);
        this.linesGrid.MultiSelect = false;
        this.linesGrid.Name = StringTable.GetString(-1790271728);
        this.linesGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.linesGrid.RowHeadersVisible = false;
        this.linesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.linesGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.linesGrid.ShowCellToolTips = false;
        this.linesGrid.Size = new Size(694, 228);
        this.linesGrid.TabIndex = 8;
        this.linesGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.GridCellMouseDown);
        this.linesGrid.SelectionChanged += new EventHandler((sender, args) =>
        {
            linesGrid.CurrentCell = null;
        });
        //
        // datePicker
        //
        this.datePicker.CalendarFont = new Font(StringTable.GetString(-1790406819), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.datePicker.CustomFormat = StringTable.GetString(-1790341502);
        this.datePicker.Format = DateTimePickerFormat.Custom;
        this.datePicker.Location = new Point(10, 104);
        this.datePicker.Name = StringTable.GetString(-1790300830);
        this.datePicker.Size = new Size(106, 21);
        this.datePicker.TabIndex = 2;
        this.datePicker.ValueChanged += new EventHandler((sender, args) =>
        {
            RefreshRows();
        });
        //
        // dateLabel
        //
        this.dateLabel.AutoSize = true;
        this.dateLabel.Location = new Point(12, 87);
        this.dateLabel.Name = StringTable.GetString(-1790300814);
        this.dateLabel.Size = new Size(34, 15);
        this.dateLabel.TabIndex = 1;
        this.dateLabel.Text = StringTable.GetString(-1790370310);
        //
        // filterGroup
        //
        this.filterGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.filterGroup.Controls.Add(this.searchAllCheck);
        this.filterGroup.Controls.Add(this.searchBox);
        this.filterGroup.Controls.Add(prefixLabel);
        this.filterGroup.Controls.Add(this.searchLabel);
        this.filterGroup.Controls.Add(this.documentCombo);
        this.filterGroup.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.filterGroup.Location = new Point(10, 11);
        this.filterGroup.Name = StringTable.GetString(-1790300863);
        this.filterGroup.Size = new Size(694, 66);
        this.filterGroup.TabIndex = 0;
        this.filterGroup.TabStop = false;
        this.filterGroup.Text = StringTable.GetString(-1790265930);
        //
        // searchAllCheck
        //
        this.searchAllCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.searchAllCheck.AutoSize = true;
        this.searchAllCheck.Checked = true;
        this.searchAllCheck.CheckState = CheckState.Checked;
        this.searchAllCheck.Location = new Point(521, 13);
        this.searchAllCheck.Name = StringTable.GetString(-1790300852);
        this.searchAllCheck.Size = new Size(162, 19);
        this.searchAllCheck.TabIndex = 4;
        this.searchAllCheck.Text = StringTable.GetString(-1790301005);
        this.searchAllCheck.CheckedChanged += new EventHandler(this.DocumentFilterChanged);
        //
        // searchBox
        //
        this.searchBox.AcceptsReturn = true;
        this.searchBox.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.searchBox.SetInitialText(null);
        this.searchBox.SetRequired(false);
        this.searchBox.Location = new Point(9, 37);
        this.searchBox.MaxLength = 50;
        this.searchBox.Name = StringTable.GetString(-1790261910);
        this.searchBox.SetInitialText(string.Empty);
        this.searchBox.Size = new Size(97, 21);
        this.searchBox.TabIndex = 1;
        this.searchBox.TextChanged += new EventHandler(this.DocumentFilterChanged);
        //
        // searchLabel
        //
        this.searchLabel.AutoSize = true;
        this.searchLabel.Location = new Point(114, 18);
        this.searchLabel.Name = StringTable.GetString(-1790259502);
        this.searchLabel.Size = new Size(97, 15);
        this.searchLabel.TabIndex = 2;
        this.searchLabel.Text = StringTable.GetString(-1790300958);
        //
        // documentCombo
        //
        this.documentCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.documentCombo.BackColor = Color.White;
        this.documentCombo.DrawMode = DrawMode.OwnerDrawFixed;
        this.documentCombo.DropDownWidth = 566;
        this.documentCombo.FlatStyle = FlatStyle.Flat;
        this.documentCombo.Location = new Point(117, 35);
        this.documentCombo.Margin = new Padding(0);
        this.documentCombo.MaxDropDownItems = 20;
        this.documentCombo.Name = StringTable.GetString(-1790300987);
        this.documentCombo.Size = new Size(566, 22);
        this.documentCombo.TabIndex = 3;
        this.documentCombo.SelectedIndexChanged += new EventHandler(this.DocumentSelected);
        //
        // hintLabel
        //
        this.hintLabel.AutoSize = true;
        this.hintLabel.Location = new Point(145, 87);
        this.hintLabel.Name = StringTable.GetString(-1790300965);
        this.hintLabel.Size = new Size(59, 15);
        this.hintLabel.TabIndex = 3;
        this.hintLabel.Text = StringTable.GetString(-1790353347);
        //
        // legacyIdColumn
        //
        this.legacyIdColumn.HeaderText = StringTable.GetString(-1790399220);
        this.legacyIdColumn.Name = StringTable.GetString(-1790255167);
        this.legacyIdColumn.Visible = false;
        //
        // legacyArticleColumn
        //
        this.legacyArticleColumn.HeaderText = StringTable.GetString(-1790379908);
        this.legacyArticleColumn.Name = StringTable.GetString(-1790255328);
        this.legacyArticleColumn.Visible = false;
        //
        // legacyRepairColumn
        //
        this.legacyRepairColumn.HeaderText = StringTable.GetString(-1790303013);
        this.legacyRepairColumn.Name = StringTable.GetString(-1790255357);
        this.legacyRepairColumn.Visible = false;
        //
        // legacyExtraColumn1
        //
        this.legacyExtraColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.legacyExtraColumn1.HeaderText = StringTable.GetString(-1790408517);
        this.legacyExtraColumn1.MinimumWidth = 100;
        this.legacyExtraColumn1.Name = StringTable.GetString(-1790255262);
        this.legacyExtraColumn1.ReadOnly = true;
        this.legacyExtraColumn1.Width = 160;
        //
        // legacyExtraColumn2
        //
        this.legacyExtraColumn2.HeaderText = StringTable.GetString(-1790408402);
        this.legacyExtraColumn2.MinimumWidth = 100;
        this.legacyExtraColumn2.Name = StringTable.GetString(-1790255291);
        this.legacyExtraColumn2.ReadOnly = true;
        this.legacyExtraColumn2.Width = 160;
        //
        // legacyGroupColumn
        //
        this.legacyGroupColumn.HeaderText = StringTable.GetString(-1790353121);
        this.legacyGroupColumn.MinimumWidth = 50;
        this.legacyGroupColumn.Name = StringTable.GetString(-1790255452);
        this.legacyGroupColumn.Width = 180;
        //
        // legacyRemainingColumn
        //
        this.legacyRemainingColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        legacyRemainingCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.legacyRemainingColumn.DefaultCellStyle = legacyRemainingCellStyle;
        this.legacyRemainingColumn.HeaderText = StringTable.GetString(-1790300766);
        this.legacyRemainingColumn.Name = StringTable.GetString(-1790255481);
        this.legacyRemainingColumn.ReadOnly = true;
        this.legacyRemainingColumn.Resizable = DataGridViewTriState.False;
        this.legacyRemainingColumn.Width = 70;
        //
        // legacyMovedColumn
        //
        this.legacyMovedColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        legacyMovedCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.legacyMovedColumn.DefaultCellStyle = legacyMovedCellStyle;
        this.legacyMovedColumn.HeaderText = StringTable.GetString(-1790353079);
        this.legacyMovedColumn.Name = StringTable.GetString(-1790301131);
        this.legacyMovedColumn.ReadOnly = true;
        //
        // totalReceivedBox
        //
        this.totalReceivedBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.totalReceivedBox.SetDataType(ValidatedTextBox2.InputKind.Integer);
        this.totalReceivedBox.SetInitialText(null);
        this.totalReceivedBox.SetRequired(false);
        this.totalReceivedBox.Location = new Point(608, 418);
        this.totalReceivedBox.Name = StringTable.GetString(-1790301164);
        this.totalReceivedBox.SetInitialText(string.Empty);
        this.totalReceivedBox.ReadOnly = true;
        this.totalReceivedBox.Size = new Size(96, 21);
        this.totalReceivedBox.TabIndex = 15;
        this.totalReceivedBox.TextAlign = HorizontalAlignment.Center;
        //
        // totalIssuedBox
        //
        this.totalIssuedBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.totalIssuedBox.SetDataType(ValidatedTextBox2.InputKind.Integer);
        this.totalIssuedBox.SetInitialText(null);
        this.totalIssuedBox.SetRequired(false);
        this.totalIssuedBox.Location = new Point(512, 418);
        this.totalIssuedBox.Name = StringTable.GetString(-1790301080);
        this.totalIssuedBox.SetInitialText(string.Empty);
        this.totalIssuedBox.ReadOnly = true;
        this.totalIssuedBox.Size = new Size(90, 21);
        this.totalIssuedBox.TabIndex = 13;
        this.totalIssuedBox.TextAlign = HorizontalAlignment.Center;
        //
        // itemLookup
        //
        this.itemLookup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.itemLookup.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.itemLookup.BackColor = SystemColors.Control;
        this.itemLookup.Cursor = Cursors.Default;
        this.itemLookup.TableName = StringTable.GetString(-1790301061);
        this.itemLookup.HasEmptyEntry = true;
        this.itemLookup.Font = new Font(StringTable.GetString(-1790406819), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.itemLookup.GroupColumn = StringTable.GetString(-1790300353);
        this.itemLookup.ValueColumn = StringTable.GetString(-1790399220);
        this.itemLookup.SelectedId = 0L;
        this.itemLookup.IsRequired = true;
        this.itemLookup.Location = new Point(127, 104);
        this.itemLookup.Margin = new Padding(0);
        this.itemLookup.MinimumSize = new Size(0, 23);
        this.itemLookup.Name = StringTable.GetString(-1790300400);
        this.itemLookup.TextColumn = StringTable.GetString(-1790300313);
        this.itemLookup.FieldName = StringTable.GetString(-1790426043);
        this.itemLookup.Size = new Size(550, 27);
        this.itemLookup.TabIndex = 4;
        this.itemLookup.SelectionChanged += new LookupComboBox.SelectionChangedHandler((sender, args) =>
        {
            RefreshRows();
        });
        //
        // filterCheck
        //
        this.filterCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.filterCheck.AutoSize = true;
        this.filterCheck.Checked = true;
        this.filterCheck.CheckState = CheckState.Checked;
        this.filterCheck.Location = new Point(512, 86);
        this.filterCheck.Name = StringTable.GetString(-1790300298);
        this.filterCheck.Size = new Size(162, 19);
        this.filterCheck.TabIndex = 5;
        this.filterCheck.Text = StringTable.GetString(-1790301005);
        this.filterCheck.CheckedChanged += new EventHandler(this.ItemFilterChanged);
        //
        // idColumn
        //
        this.idColumn.HeaderText = StringTable.GetString(-1790399220);
        this.idColumn.Name = StringTable.GetString(-1790399220);
        this.idColumn.Visible = false;
        //
        // articleColumn
        //
        this.articleColumn.HeaderText = StringTable.GetString(-1790379908);
        this.articleColumn.Name = StringTable.GetString(-1790379908);
        this.articleColumn.Visible = false;
        //
        // repairColumn
        //
        this.repairColumn.HeaderText = StringTable.GetString(-1790303013);
        this.repairColumn.Name = StringTable.GetString(-1790303013);
        this.repairColumn.Visible = false;
        //
        // extraColumn1
        //
        this.extraColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        this.extraColumn1.HeaderText = StringTable.GetString(-1790408517);
        this.extraColumn1.MinimumWidth = 140;
        this.extraColumn1.Name = StringTable.GetString(-1790351144);
        this.extraColumn1.ReadOnly = true;
        this.extraColumn1.Width = 140;
        //
        // extraColumn2
        //
        this.extraColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        this.extraColumn2.HeaderText = StringTable.GetString(-1790408402);
        this.extraColumn2.MinimumWidth = 155;
        this.extraColumn2.Name = StringTable.GetString(-1790351258);
        this.extraColumn2.ReadOnly = true;
        this.extraColumn2.Width = 155;
        //
        // extraColumn3
        //
        this.extraColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
        this.extraColumn3.HeaderText = StringTable.GetString(-1790375352);
        this.extraColumn3.MinimumWidth = 90;
        this.extraColumn3.Name = StringTable.GetString(-1790395179);
        this.extraColumn3.ReadOnly = true;
        this.extraColumn3.Width = 90;
        //
        // groupColumn
        //
        this.groupColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.groupColumn.HeaderText = StringTable.GetString(-1790353121);
        this.groupColumn.MinimumWidth = 50;
        this.groupColumn.Name = StringTable.GetString(-1790303807);
        this.groupColumn.ReadOnly = true;
        this.groupColumn.Width = 68;
        //
        // remainingColumn
        //
        this.remainingColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        remainingCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.remainingColumn.DefaultCellStyle = remainingCellStyle;
        this.remainingColumn.HeaderText = StringTable.GetString(-1790300766);
        this.remainingColumn.MinimumWidth = 50;
        this.remainingColumn.Name = StringTable.GetString(-1790303755);
        this.remainingColumn.ReadOnly = true;
        this.remainingColumn.Resizable = DataGridViewTriState.False;
        this.remainingColumn.Width = 70;
        //
        // removeColumn
        //
        this.removeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.removeColumn.HeaderText = StringTable.GetString(-1790300331);
        this.removeColumn.MinimumWidth = 25;
        this.removeColumn.Name = StringTable.GetString(-1790303286);
        this.removeColumn.Resizable = DataGridViewTriState.True;
        this.removeColumn.UseColumnTextForButtonValue = true;
        this.removeColumn.Width = 25;
        //
        // addColumn
        //
        this.addColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.addColumn.HeaderText = StringTable.GetString(-1790300331);
        this.addColumn.MinimumWidth = 25;
        this.addColumn.Name = StringTable.GetString(-1790303267);
        this.addColumn.Resizable = DataGridViewTriState.True;
        this.addColumn.UseColumnTextForButtonValue = true;
        this.addColumn.Width = 25;
        //
        // movedColumn
        //
        this.movedColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        movedCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        this.movedColumn.DefaultCellStyle = movedCellStyle;
        this.movedColumn.HeaderText = StringTable.GetString(-1790353079);
        this.movedColumn.Name = StringTable.GetString(-1790426014);
        this.movedColumn.ReadOnly = true;
        this.movedColumn.Width = 70;
        //
        // hideEmptyCheck
        //
        this.hideEmptyCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.hideEmptyCheck.AutoSize = true;
        this.hideEmptyCheck.Checked = true;
        this.hideEmptyCheck.CheckState = CheckState.Checked;
        this.hideEmptyCheck.Location = new Point(10, 400);
        this.hideEmptyCheck.Name = StringTable.GetString(-1790300322);
        this.hideEmptyCheck.Size = new Size(221, 19);
        this.hideEmptyCheck.TabIndex = 9;
        this.hideEmptyCheck.Text = StringTable.GetString(-1790300490);
        this.hideEmptyCheck.UseVisualStyleBackColor = true;
        this.hideEmptyCheck.CheckedChanged += new EventHandler((sender, args) =>
        {
            UpdateExtraColumns();
        });
        //
        // MovementEditForm
        //
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(717, 493);
        this.Controls.Add(this.hideEmptyCheck);
        this.Controls.Add(this.warehouseButton);
        this.Controls.Add(this.totalLabel);
        this.Controls.Add(this.quantityLabel);
        this.Controls.Add(this.storeLabel);
        this.Controls.Add(this.sumLabel);
        this.Controls.Add(this.totalReceivedBox);
        this.Controls.Add(this.showZeroRowsCheck);
        this.Controls.Add(this.totalIssuedBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.itemLookup);
        this.Controls.Add(this.warningIcon);
        this.Controls.Add(this.linesGrid);
        this.Controls.Add(this.datePicker);
        this.Controls.Add(this.dateLabel);
        this.Controls.Add(this.filterGroup);
        this.Controls.Add(this.hintLabel);
        this.Controls.Add(this.filterCheck);
        this.Font = new Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MaximumSize = new Size(1200, 800);
        this.MinimizeBox = false;
        this.MinimumSize = new Size(733, 532);
        this.Name = StringTable.GetString(-1790300423);
        this.ShowInTaskbar = false;
        this.Text = StringTable.GetString(-1790300423);
        this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OkButtonClick));
        this.Load += new EventHandler(this.FormLoad);
        ((ISupportInitialize)this.warningIcon).EndInit();
        ((ISupportInitialize)this.linesGrid).EndInit();
        this.filterGroup.ResumeLayout(false);
        this.filterGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

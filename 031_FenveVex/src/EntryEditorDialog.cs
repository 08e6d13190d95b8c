/*
 * Edits an incoming-goods document in a Windows Forms dialog: a grid of scanned lines, a selected
 * account, a date and three read-only total boxes, all saved as database records at the end. On
 * load the form positions itself near the mouse, sets up its controls and, when DocumentId is
 * non-zero and EntryDate has a value, fills the grid from a query; otherwise it starts empty with
 * today's date. Each cell edit goes through dgv_CellValueChanged, which looks up barcodes,
 * recalculates quantity, pieces, price and sum, re-checks the row and refreshes the totals.
 * GroupRows and SplitRows merge matching rows or break them into one-unit rows when GroupRowsCheck
 * is toggled. OK_2 validates the whole grid and then, row by row, saves either Invoice records
 * (with optional RecordEntry4) or a StockOperation (with optional LedgerEntry2), generating
 * barcodes as the selected radio button dictates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Grid columns are addressed by name through StringTable ids. Each id matches the Name given to
/// one designer column field, so comments below refer to a column by that field's name, such as
/// colComeQTY or colInBarcodeU.
/// </summary>
public sealed class EntryEditorDialog : PersistentForm
{
    /// <summary>
    /// Set by the caller before the dialog is shown. LoadDocument queries existing lines only when
    /// this has a value and DocumentId is non-zero; otherwise the picker gets today's date and the
    /// account box is cleared.
    /// </summary>
    public DateTime? EntryDate = null;
    public long DocumentId = 0L;
    internal DataGridView EntryGrid;
    internal Label TitleLabel;
    internal Label DateLabel;
    internal Button AccountSearchButton;
    internal SelectionComboBox AccountBox;
    internal Button SaveButton;
    internal new Button CancelButton;
    DataGridViewTextBoxColumn ColModel;
    DataGridViewTextBoxColumn ColManuf;
    internal CheckBox ShowDebitCheck;
    internal CheckBox ShowCreditCheck;
    private GroupBox gbSort;
    internal Label DatePrefixLabel;
    internal Label QuantityTotalCaption;
    internal Label TotalCaption;
    internal ValidatedTextBox2 TotalBox;
    internal ValidatedTextBox2 QuantityTotalBox;
    internal ValidatedTextBox2 AmountTotalBox;
    internal Label AmountTotalCaption;
    internal NullableDatePicker EntryDatePicker;
    internal CheckBox ShowTotalCheck;
    DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
    DataGridViewTextBoxColumn modelDataGridViewTextBoxColumn;
    DataGridViewTextBoxColumn manufDataGridViewTextBoxColumn;
    DataGridViewTextBoxColumn remarkDataGridViewTextBoxColumn;
    DataGridViewTextBoxColumn qtyitemDataGridViewTextBoxColumn;
    DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
    TextBox tbModels;
    TextBox tbManufs;
    ContextMenuStrip cmsShowHistory;
    DataGridViewTextBoxColumn barCodeDataGridViewTextBoxColumn;
    ContextMenuStrip cmsManufs;
    GroupBox gb_match;
    RadioButton rbMatchCI;
    RadioButton rbMatchCS;
    RadioButton rbMatchNot;
    RadioButton rbMatchRX;
    DataGridViewTextBoxColumn colNcol;
    DataGridViewTextBoxColumn colcol1;
    DataGridViewTextBoxColumn colcol2;
    DataGridViewTextBoxColumn colcol3;
    DataGridViewTextBoxColumn colcol4;
    DataGridViewTextBoxColumn colcol5;
    internal CheckBox GroupRowsCheck;
    DataGridViewTextBoxColumn colItemId;
    DataGridViewCheckBoxColumn colInBarcodeU;
    DataGridViewTextBoxColumn colBarcodeU;
    DataGridViewTextBoxColumn colDebit;
    DataGridViewTextBoxColumn colCredit;
    DataGridViewTextBoxColumn colPlace;
    DataGridViewTextBoxColumn colComePRICE;
    DataGridViewTextBoxColumn colComeQTY;
    DataGridViewTextBoxColumn colPackSize;
    DataGridViewTextBoxColumn colPieces;
    DataGridViewTextBoxColumn colComeSUM;
    DataGridViewTextBoxColumn colEmployeeId;
    DataGridViewTextBoxColumn colPlaceId;
    DataGridViewTextBoxColumn colDepartmentId;
    DataGridViewTextBoxColumn colLocationId;
    DataGridViewTextBoxColumn colPlaceName;
    DataGridViewTextBoxColumn colNote;

    /// <summary>
    /// Stays false until fill_labels has run, so dgw_AddColumns_to_ncols ignores the CheckedChanged
    /// events that fire while the designer code sets up the check boxes.
    /// </summary>
    private bool OK_show = false;

    /// <summary>
    /// Re-entry guard for dgv_CellValueChanged. The barcode branch writes several cells of the same
    /// row, each of which raises CellValueChanged again, and this flag makes those nested calls
    /// return at once.
    /// </summary>
    private bool cellEnter_R = false;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// AttachState runs after InitializeComponent so the persistent form state is bound to controls
    /// that already exist, using the main connection and the current user id.
    /// </summary>
    public EntryEditorDialog()
    {
        InitializeComponent();

        /* *
         * готовим параметры
         * */
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.UserId);
    }

    /// <summary>
    /// The order matters: fill_labels sets OK_show, and only after that does the
    /// dgw_AddColumns_to_ncols call inside LoadDocument apply column visibility.
    /// </summary>
    private void form_Load(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
        /* * 
         * заполняем названия контролов из словаря 
         * */
        fill_labels();
        LoadDocument();
    }


    /// <summary>
    /// Binds the account box to its data source, gives the three total boxes their data key and
    /// disables SaveButton unless both MovementReports.IsOpen checks return true. OK_2 repeats the
    /// same check, so a disabled button also blocks the keyboard shortcut.
    /// </summary>
    private void fill_labels()
    {
        this.Text = StringTable.GetString(-1790231351);
        AccountBox.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790231466), true, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
        QuantityTotalBox.SetDataKey(StringTable.GetString(-1790396692));
        TotalBox.SetDataKey(StringTable.GetString(-1790396692));
        AmountTotalBox.SetDataKey(StringTable.GetString(-1790396692));
        /* *
         * включаем/отключаем возможность обработки записи
         * */
        if (!MovementReports.IsOpen(-5L) || !MovementReports.IsOpen(16L))
            SaveButton.Enabled = false;

        // From here on, toggling the show-column check boxes changes grid column visibility.
        OK_show = true;
    }


    /// <summary>
    /// вывести документ
    /// </summary>
    private void LoadDocument()
    {
        // The SQL text is assembled by concatenation, and only the prefix differs between SQL
        // Server and the other providers. The date is rendered by TemplateText.FormatDateOnly for
        // the current provider kind, and the document id is appended as a number.
        string txt;
        if (DocumentId != 0L && EntryDate.HasValue)
        {
            // Selecting the document id in the account box and setting the picker to EntryDate
            // come first, so later edits and SetLastPrice see the loaded document's account.
            AccountBox.SetCurrentKey(DocumentId);
            EntryDatePicker.ResetValue(EntryDate);
            if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.SqlServer) // при использовании SQL Server.
                txt = StringTable.GetString(-1790230649) + TemplateText.FormatDateOnly(EntryDate.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790269070) + DocumentId.ToString();
            else
                txt = StringTable.GetString(-1790230855) + TemplateText.FormatDateOnly(EntryDate.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790269070) + DocumentId.ToString();

            DbCommand cmd = ExtControls.DBIO.CreateCommand(txt, ref ExtControls.DBIO.MainConnection, true);
            DbDataReader rd = DatabaseHelper.ExecuteReader(cmd);
            // Resets the grid to a single row before the loop appends one row per record read.
            EntryGrid.RowCount = 1;
            while (rd.Read())
            {
                // The first three values are read as strings and the fourth as a double defaulting
                // to 0. The object array is placed by position in the grid's column order, not by
                // column name. The fourth value goes in twice, with 1 and 1 between the two
                // copies.
                string s_col1 = ValueConverter.ToStringOrEmpty(rd[StringTable.GetString(-1790259905)]);
                string s_col2 = ValueConverter.ToStringOrEmpty(rd[StringTable.GetString(-1790351144)]);
                string s_col3 = ValueConverter.ToStringOrEmpty(rd[StringTable.GetString(-1790351258)]);
                double s_col4 = ValueConverter.ToDouble(rd[StringTable.GetString(-1790321886)], 0D);
                EntryGrid.Rows.Add(new object[] { s_col1, s_col2, s_col3, string.Empty, s_col4, 1, 1, s_col4 });
            }
            // The reader is closed explicitly, since no using block wraps it.
            rd.Close();
        }
        else // Если документ (Р.о.) не выбран.
        {
            AccountBox.SetCurrentKey(0L);
            // New documents start dated today and with no account selected (key 0).
            EntryDatePicker.ResetValue(DateTime.Today);
        }

        // Fills the context menu that dgv_CellMouseUp shows for non-item rows. Items are only
        // appended, so calling LoadDocument again would list each location twice.
        string[] s_Manufs = CachedPage.GetAllLocations();
        foreach (string s_Manuf in s_Manufs)
            cmsManufs.Items.Add(s_Manuf);

        /* * 
         * выставляем видимость внутренних столбцов справочника 
         * */
        dgw_AddColumns_to_ncols();

        /* * 
         * подсчет суммарных количества и цены в управляющих полях
         * */
        GetGridResult();
    }


    /// <summary>
    /// обработать документ
    /// </summary>
    private void OK_2(object sender, EventArgs e)
    {
        // Re-checks the report state because this handler is also attached as the form shortcut,
        // which bypasses the button's Enabled state.
        if (!(MovementReports.IsOpen(-5L) && MovementReports.IsOpen(16L)) || !SaveButton.Enabled) return;
        /* *
         * сверка перед записью
         * */
        if (!AccountBox.ValidateSelection()) return;
        // Validation runs in three stages and stops at the first failure: account selection,
        // duplicate and credit checks per row, then completeness per row. The last grid row always
        // passes IsRowFilled.
        if (!IsGridCorrect()) return;
        foreach (DataGridViewRow dr in EntryGrid.Rows)
            if (!IsRowFilled(dr.Index, true))
                return;
        /* * 
         * Подготовка данных
         * */
        string[] s_BarCodes_In = new string[0];
        // Existing barcodes are loaded once into two in-memory lists only when a generating mode
        // is selected; with rbMatchCI checked both lists stay empty and no codes are generated.
        string[] s_BarCodes_Out = new string[0];
        if (!rbMatchCI.Checked)
        {
            s_BarCodes_In = ExtControls.DBIO.ReadStringColumnWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790232151), StringTable.GetString(-1790395179), true);
            s_BarCodes_Out = ExtControls.DBIO.ReadStringColumnWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790232068), StringTable.GetString(-1790395179), true);
        }

        // These four settings decide which of the row's colPlaceName and colNote values go into
        // Invoice.Product, Invoice.Variant, RecordEntry4.Key and RecordEntry4.Owner; a record only
        // gets a value when the relevant setting or pair of settings is true.
        bool b_col6_usedU = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380622));
        bool b_col3_usedU = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380667));
        bool b_col7_usedU = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380647));
        bool b_col4_usedU = ExtControls.DBIO.GetSettingBool(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790380557));

        // Rows whose colItemId is zero or unparsable are skipped, which also covers the empty last
        // row.
        foreach (DataGridViewRow dr in EntryGrid.Rows)
        {
            if (ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790399010)].Value, 0L) == 0L) continue;

            // colInBarcodeU picks the save path: true rows become per-piece Invoice records, false
            // rows become one StockOperation.
            if (ValueConverter.ToBool(dr.Cells[StringTable.GetString(-1790232308)].Value))
            {
                // One Invoice is saved per piece. The do/while body runs before the count is
                // tested, so colPieces = 3 yields three records and a count of 0 still yields one.
                long s_count = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790262028)].Value, 0L);

                do
                {
                    Invoice nc = new Invoice();
                    nc.Id = Invoice.MaxId();
                    nc.Customer = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790351258)].Value);
                    nc.Supplier = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790351144)].Value);
                    nc.Status = AccountBox.GetSelectedKey();
                    nc.IssuedOn = EntryDatePicker.GetCurrentValue();
                    nc.DueOn = null;
                    nc.Quantity = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790399010)].Value, 0L);
                    nc.Price = ValueConverter.ToDouble(dr.Cells[StringTable.GetString(-1790321886)].Value, 0D);
                    nc.Currency = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379565)].Value, 0L);
                    nc.CustomerId = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379745)].Value, 0L);
                    nc.Term = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790407702)].Value, 0L);
                    nc.Product = b_col6_usedU ? ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790322779)].Value) : string.Empty;
                    nc.Variant = b_col7_usedU ? ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790322772)].Value) : string.Empty;

                    // Barcode mode: rbMatchNot (checked by default) takes the next sequential
                    // code, rbMatchCS takes a random code absent from the list, rbMatchRX builds
                    // one from Customer only when Customer is non-empty, and rbMatchCI generates
                    // nothing.
                    if (!rbMatchCI.Checked)
                    {
                        string s_BarcodeTyp = StringTable.GetString(-1790232290);

                        if (rbMatchNot.Checked) nc.Address = EanCodes.NextSequentialCode(s_BarcodeTyp, ref s_BarCodes_In);
                        else if (rbMatchCS.Checked) nc.Address = EanCodes.RandomUniqueCode(s_BarcodeTyp, ref s_BarCodes_In);
                        else
                            if (nc.Customer != string.Empty) nc.Address = EanCodes.CreateCode(s_BarcodeTyp, nc.Customer);
                    }

                    // Adding the new code to s_BarCodes_In keeps later Invoices in the same save
                    // from getting it again, because the list was read from the database before
                    // the loop.
                    ArrayUtils.Append<string>(ref s_BarCodes_In, nc.Address, false);

                    nc.Save();

                    // A RecordEntry4 is written when any of colPlaceId, colDepartmentId or
                    // colEmployeeId is non-zero, or when colPlaceName is non-empty. Example: all
                    // ids 0 and an empty name means no record.
                    if (!(ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379745)].Value, 0L) == 0L
                        && ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790407702)].Value, 0L) == 0L
                        && ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379565)].Value, 0L) == 0L)
                        ||
                        ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790322779)].Value) != string.Empty
                        )
                    {
                        RecordEntry4 i = new RecordEntry4();
                        i.Id = RecordEntry4.NextId();
                        i.Date = EntryDatePicker.GetCurrentValue().Value;
                        // Links the record to the Invoice just saved, so nc.Save() must come
                        // first.
                        i.Number = nc.Id;
                        //
                        i.Total = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379565)].Value, 0L);
                        i.Writes = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379745)].Value, 0L);
                        i.MaxSize = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790407702)].Value, 0L);
                        //
                        i.Key = b_col6_usedU && b_col3_usedU
                            ? ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790322779)].Value)
                            : string.Empty;
                        i.Owner = b_col7_usedU && b_col4_usedU
                            ? ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790322772)].Value)
                            : string.Empty;
                        i.Note = string.Empty;

                        i.Save();
                    }

                    s_count--;
                } while (s_count > 0L);
            }
            else
            {
                // Non-item rows save one StockOperation of type Income from the selected account
                // to colLocationId. Quantity comes from colComePRICE and Pieces from colPieces.
                StockOperation vt = new StockOperation();
                vt.Id = StockOperation.CountOpen();
                vt.Date = EntryDatePicker.GetCurrentValue().Value;
                vt.EmployeeId = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790399010)].Value, 0L);
                vt.FromObjectId = AccountBox.GetSelectedKey();
                vt.ToObjectId = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790379638)].Value, 0L);
                vt.Type = OperationType.Income;
                vt.Quantity = ValueConverter.ToDouble(dr.Cells[StringTable.GetString(-1790321886)].Value, 0D);
                vt.Pieces = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790262028)].Value, 0L);

                // A LedgerEntry2 is created only when colDebit or colCredit holds text. The two
                // records point at each other: bc.Revision holds vt.Id and vt.RepairId holds
                // bc.Id.
                if (ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790351258)].Value) != string.Empty
                    || ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790351144)].Value) != string.Empty
                    )
                {
                    LedgerEntry2 bc = new LedgerEntry2();
                    bc.Id = LedgerEntry2.NextId();
                    bc.Revision = vt.Id;
                    vt.RepairId = bc.Id;
                    bc.Reference = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790351258)].Value);
                    bc.Title = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790351144)].Value);
                    bc.Sequence = AccountBox.GetSelectedKey();
                    bc.PostedDate = EntryDatePicker.GetCurrentValue();
                    bc.Status = vt.EmployeeId; bc.GroupId = vt.ToObjectId;
                    bc.Category = vt.ToObjectId;
                    bc.Amount = 100D;
                    bc.OwnerId = 1L;

                    // Same barcode modes as the Invoice path, but using s_BarCodes_Out and basing
                    // the rbMatchRX code on Reference.
                    if (!rbMatchCI.Checked)
                    {
                        string s_BarcodeTyp = StringTable.GetString(-1790232216);

                        if (rbMatchNot.Checked) bc.Description = EanCodes.NextSequentialCode(s_BarcodeTyp, ref s_BarCodes_Out);
                        else if (rbMatchCS.Checked) bc.Description = EanCodes.RandomUniqueCode(s_BarcodeTyp, ref s_BarCodes_Out);
                        else
                            if (bc.Reference != string.Empty) bc.Description = EanCodes.CreateCode(s_BarcodeTyp, bc.Reference);
                    }

                    ArrayUtils.Append<string>(ref s_BarCodes_Out, bc.Description, false);

                    bc.Save();
                }
                else
                    vt.RepairId = 0L;

                // TryCreate runs after the ledger record is saved because RepairId must already
                // hold bc.Id. A zero RepairId means no ledger record was written, so there is
                // nothing to remove.
                if (!vt.TryCreate())
                {
                    // The movement was not stored, so its pieces are not counted and the ledger
                    // record saved above for it is removed again rather than left pointing to it.
                    if (vt.RepairId != 0L) new LedgerEntry2().LoadById(vt.RepairId).Delete(false);
                    continue;
                }
                // The counter for this item and location is raised by the row's pieces only after
                // the movement has been stored.
                SequenceCounter.UpsertCounter(vt.EmployeeId, vt.ToObjectId, vt.Pieces);

            }
        }

        // Records saved for earlier rows stay in place when a later row fails TryCreate, because
        // that row is skipped and the dialog still closes with OK.
        DialogResult = DialogResult.OK;
        Close();
    }


    /// <summary>
    /// проверка корректности выбранной даты
    /// </summary>
    private bool check_dtDate()
    {
        return true;
    }


    /// <summary>
    /// проверка корректности выбора контрагента
    /// </summary>
    private bool check_cbClient(long clientId)
    {
        return true;
    }


    private void tbModels_TextChanged(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// Returns true only if every id in fIDs is in gIDs, so an empty fIDs gives true. Either list
    /// being null gives false.
    /// </summary>
    private bool IsExistsJuilds(ref List<long> gIDs, ref List<long> fIDs)
    {
        if (gIDs == null || fIDs == null) return false;
        /*проверяем*/
        foreach (long _f in fIDs)
            if (!gIDs.Contains(_f))
                return false;
        return true;
    }


    /// <summary>
    /// подсчет суммарных показателей в таблице
    /// </summary>
    private void GetGridResult()
    {
        // Sums three columns over every row, the empty last row included, with unparsable cells
        // counted as 0. Example: colComeQTY 2 and 3, colPieces 12 and 18, colComeSUM 5.5 and 9
        // give totals 5, 30 and 14.5.
        long counter = 0L;
        long sumPlayInPack = 0L;
        double result = 0D;
        foreach (DataGridViewRow dr in EntryGrid.Rows)
        {
            counter += ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790232206)].Value, 0L);
            sumPlayInPack += ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790262028)].Value, 0L);
            result += ValueConverter.ToDouble(dr.Cells[StringTable.GetString(-1790232251)].Value, 0D);
        }
        // The totals are written with the current culture's ToString, so the decimal separator
        // follows the user's locale.
        QuantityTotalBox.Text = counter.ToString();
        TotalBox.Text = sumPlayInPack.ToString();
        AmountTotalBox.Text = result.ToString();
    }


    /// <summary>
    /// Перекраска полей, котоыре невозможно будет записать
    /// </summary>
    private void VisibleCellsWrong()
    {
        // Only rows whose colDebit and colCredit cells are both null get the info tint. An empty
        // string counts as filled and gets the success tint.
        foreach (DataGridViewRow row in EntryGrid.Rows)
        {
            if (row.Cells[StringTable.GetString(-1790351144)].Value == null &&
                row.Cells[StringTable.GetString(-1790351258)].Value == null)
                row.DefaultCellStyle.BackColor = Palette.InfoTint;
            else
                row.DefaultCellStyle.BackColor = Palette.SuccessTint;
        }
    }


    /// <summary>
    /// Checks rows in order and returns at the first failure. needMSG is true, so that failure has
    /// already been reported to the user.
    /// </summary>
    private bool IsGridCorrect()
    {
        int counter = 0;
        while (counter < EntryGrid.RowCount)
        {
            if (!IsRowCorrect(counter, true))
                return false;
            counter++;
        }
        return true;
    }


    /// <summary>
    /// оценка корректности исходных данных в строке
    /// </summary>
    /// <param name="nom">индекс строки в dgv</param>
    /// <param name="needMSG">выводить сообщения?</param>
    /// <returns>возвращает результат провреки</returns>
    private bool IsRowCorrect(int nom, bool needMSG)
    {
        // Runs the credit cell through ValidateGridCell first, then compares this row's colDebit
        // and colCredit with every other row.
        DataGridViewCell cellCol1 = EntryGrid.Rows[nom].Cells[StringTable.GetString(-1790351144)];
        DataGridViewCell cellCol2 = EntryGrid.Rows[nom].Cells[StringTable.GetString(-1790351258)];

        if (!ExtControls.DBIO.ValidateGridCell(cellCol2, StringTable.GetString(-1790393323), StringTable.GetString(-1790351258), 0L, StringTable.GetString(-1790232242), false, needMSG))
            return false;

        int counter = 0;
        while (counter < EntryGrid.RowCount)
        {
            if (counter != nom)
            {
                // A non-empty colDebit equal to another row's colDebit marks both rows with the
                // error tint. Without needMSG the loop goes on, so several pairs can be colored
                // and the method still returns true.
                if (cellCol1.Value != null && !String.IsNullOrEmpty(ValueConverter.ToStringOrEmpty(cellCol1.Value)) && ValueConverter.ToStringOrEmpty(cellCol1.Value) == ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790351144)].Value))
                {
                    EntryGrid.Rows[cellCol1.RowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
                    EntryGrid.Rows[counter].DefaultCellStyle.BackColor = Palette.ErrorTint;
                    if (needMSG)
                    {
                        MessageService.ShowInfo(StringTable.GetString(-1790232347));
                        return false;
                    }
                }
                // Same duplicate rule for colCredit; empty values never count as duplicates.
                if (cellCol2.Value != null &&
                    ValueConverter.ToStringOrEmpty(cellCol2.Value) == ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790351258)].Value) &&
                    !String.IsNullOrEmpty(ValueConverter.ToStringOrEmpty(cellCol2.Value)))
                {
                    EntryGrid.Rows[cellCol2.RowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
                    EntryGrid.Rows[counter].DefaultCellStyle.BackColor = Palette.ErrorTint;
                    if (needMSG)
                    {
                        MessageService.ShowInfo(StringTable.GetString(-1790232528));
                        return false;
                    }
                }
            }
            counter++;
        }
        return true;
    }


    /// <summary>
    /// обработка изменения значения ячейки: поиск штрихкода, пересчет количества, цены и суммы
    /// </summary>
    private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        // Returns at once for header rows, a read-only grid, nested calls during barcode filling,
        // no current cell, or an empty value. The handler works on the current cell rather than on
        // e, so it assumes the changed cell is the one being edited.
        if (!(e.RowIndex >= 0 && !EntryGrid.ReadOnly && !cellEnter_R && EntryGrid.CurrentCell != null) || EntryGrid.CurrentCell.Value == null) return;

        // Quotes are stripped for the lookup, but the 13-character test below measures the
        // unstripped cell text.
        string barcode = StringUtils.StripQuotes(EntryGrid.CurrentCell.Value.ToString());
        string columnName = EntryGrid.Columns[EntryGrid.CurrentCell.ColumnIndex].Name;

        if (columnName == StringTable.GetString(-1790259905))
        {
            cellEnter_R = true;
            // Only a 13-character entry triggers a lookup, so partial typing is ignored.
            if (EntryGrid.CurrentCell.Value.ToString().Length == 13)
            {
                bool retry;
                do
                {
                    retry = false;
                    // When the lookup finds nothing, the picker dialog opens with the scanned
                    // text, and OK repeats the lookup. The loop ends on a hit or when the picker
                    // is cancelled.
                    ItemLookupResult sr = GetIDandIsInByNameU(barcode);
                    if (sr.ItemId != 0L)
                    {
                        DataGridViewRow row = EntryGrid.Rows[EntryGrid.CurrentCell.RowIndex];
                        row.Cells[StringTable.GetString(-1790399010)].Value = sr.ItemId;
                        row.Cells[StringTable.GetString(-1790232308)].Value = sr.IsItem;
                        row.Cells[StringTable.GetString(-1790259905)].Value = sr.ItemName;
                        row.Cells[StringTable.GetString(-1790232206)].Value = 1;
                        // Items get pack size 1 and non-items the pack size from the lookup; both
                        // take colPieces from sr.Quantity. Example: a box found with Quantity 12
                        // gets colComeQTY 1, pack 12 and pieces 12.
                        row.Cells[StringTable.GetString(-1790395017)].Value = sr.IsItem ? 1L : sr.Quantity;
                        row.Cells[StringTable.GetString(-1790262028)].Value = sr.Quantity;

                        // When grouping is on, the new row may merge into an earlier identical
                        // one. If any merge happened, focus moves to the barcode cell of the last
                        // row, ready for the next scan. With grouping off, the row gets the last
                        // known price instead.
                        if (GroupRowsCheck.Checked)
                        {
                            if (GroupRows() > 0L)
                            {
                                EntryGrid.CurrentCell = EntryGrid.Rows[EntryGrid.Rows.Count - 1].Cells[StringTable.GetString(-1790259905)];
                            }
                        }
                        else
                            SetLastPrice(EntryGrid.CurrentCell.RowIndex);
                    }
                    else
                    {
                        PickerForm2 picker = new PickerForm2();
                        picker.TargetName = barcode;
                        if (picker.ShowDialog() == DialogResult.OK)
                            retry = true;
                    }
                } while (retry);
            }
            cellEnter_R = false;
        }
        else if (columnName == StringTable.GetString(-1790321886) || columnName == StringTable.GetString(-1790232206))
        {
            // A price or quantity edit recalculates sum = quantity × price and pieces = quantity ×
            // pack size. Example: quantity 4, price 2.5 and pack 6 give sum 10 and pieces 24. Each
            // formula runs only when both of its inputs are decimal text.
            DataGridViewRow row = EntryGrid.Rows[EntryGrid.CurrentCell.RowIndex];
            if (StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790321886)].Value)) &&
                StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790232206)].Value)))
                row.Cells[StringTable.GetString(-1790232251)].Value = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790232206)].Value, 0L) * ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790321886)].Value, 0D);

            if (StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790232206)].Value)) &&
                StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790395017)].Value)))
                row.Cells[StringTable.GetString(-1790262028)].Value = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790232206)].Value, 0L) * ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790395017)].Value, 0L);
        }
        else if (columnName == StringTable.GetString(-1790232251))
        {
            // Editing the sum back-computes the price as sum / quantity. Example: sum 12 with
            // quantity 4 gives price 3.
            DataGridViewRow row = EntryGrid.Rows[EntryGrid.CurrentCell.RowIndex];
            if (StringUtils.IsDecimalText(barcode) &&
                StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790232206)].Value)))
                row.Cells[StringTable.GetString(-1790321886)].Value = ValueConverter.ToDouble(EntryGrid.CurrentCell.Value, 0D) / ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790232206)].Value, 0L);
        }

        // The row is re-checked silently (color only), then the totals are refreshed.
        IsRowFilled(EntryGrid.CurrentCell.RowIndex, false);
        GetGridResult();
    }


    /// <summary>
    /// проверка заполненности строки
    /// </summary>
    /// <param name="rowIndex">индекс строки в dgv</param>
    /// <param name="needMSG">выводить сообщения?</param>
    private bool IsRowFilled(int rowIndex, bool needMSG)
    {
        // The last row is treated as the grid's empty new-entry row and always passes.
        DataGridViewRow row = EntryGrid.Rows[rowIndex];
        // Checks run in a fixed order and the first failure sets the error tint, shows its message
        // when needMSG is true, and returns false: numeric item id with a non-empty barcode cell,
        // a non-zero colLocationId for non-item rows, numeric pieces and quantity, then a numeric
        // sum.
        if (rowIndex == EntryGrid.Rows.Count - 1)
            return true;
        else if (!StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790399010)].Value)) ||
            ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790259905)].Value) == string.Empty)
        {
            row.DefaultCellStyle.BackColor = Palette.ErrorTint;
            if (needMSG) MessageService.ShowInfo(StringTable.GetString(-1790232507));
            return false;
        }
        else if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790232308)].Value) &&
            ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379638)].Value, 0L) == 0L)
        {
            row.DefaultCellStyle.BackColor = Palette.ErrorTint;
            if (needMSG) MessageService.ShowInfo(StringTable.GetString(-1790231574));
            return false;
        }
        else if (!StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790262028)].Value)) ||
            !StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790232206)].Value)))
        {
            row.DefaultCellStyle.BackColor = Palette.ErrorTint;
            if (needMSG) MessageService.ShowInfo(StringTable.GetString(-1790231701));
            return false;
        }
        else if (!StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790232251)].Value)))
        {
            row.DefaultCellStyle.BackColor = Palette.ErrorTint;
            if (needMSG) MessageService.ShowInfo(StringTable.GetString(-1790231874));
            return false;
        }
        else
        {
            // A row that passes gets the plain background again, clearing an error tint left by an
            // earlier check.
            row.DefaultCellStyle.BackColor = Palette.Plain;
            return true;
        }
    }


    /// <summary>
    /// подставить последнюю цену по контрагенту и пересчитать сумму
    /// </summary>
    /// <param name="rowIndex"></param>
    private void SetLastPrice(int rowIndex)
    {
        // Without a selected account the price stays 0, so the row gets price 0 and sum 0.
        double d_lprice = 0D;
        long l_contr_client = AccountBox.GetSelectedKey();

        if (l_contr_client != 0L)
        {
            long l_productID = ValueConverter.ToInt64(EntryGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790399010)].Value, 0L);
            string s_sql;
            // The query differs by colInBarcodeU. The item id and account id are appended as
            // numbers, and only the price column of the first row read is used.
            if (ValueConverter.ToBool(EntryGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790232308)].Value))
                s_sql = StringTable.GetString(-1790231863) + l_productID.ToString() + StringTable.GetString(-1790269070) + l_contr_client.ToString() + StringTable.GetString(-1790232003);
            else
                s_sql = StringTable.GetString(-1790232035) + l_productID.ToString() + StringTable.GetString(-1790231984) + l_contr_client.ToString() + StringTable.GetString(-1790238435);

            DbCommand cmd = ExtControls.DBIO.CreateCommand(s_sql, ref ExtControls.DBIO.MainConnection, true);
            DbDataReader rd;
            rd = DatabaseHelper.ExecuteReader(cmd);
            if (rd.Read())
                d_lprice = ValueConverter.ToDouble(rd[StringTable.GetString(-1790321886)], 0D);
            rd.Close();
        }

        // Price and sum are written even when no earlier price was found. Example: last price 7.2
        // with quantity 3 gives sum 21.6.
        EntryGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790321886)].Value = d_lprice;
        EntryGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790232251)].Value = d_lprice * ValueConverter.ToInt64(EntryGrid.Rows[rowIndex].Cells[StringTable.GetString(-1790232206)].Value, 0L);
    }


    /// <summary>
    /// Doubles each single quote so the text can sit inside a quoted SQL literal, as in a'b
    /// becoming a''b. Null is returned as null.
    /// </summary>
    private static string EscapeSqlText(string text)
    {
        return text == null ? null : text.Replace("'", "''");
    }


    /// <summary>
    /// получить ключ штрихкода
    /// </summary>
    /// <param name="Fname"></param>
    private ItemLookupResult GetIDandIsInByNameU(string Fname)
    {
        // Two queries run in turn: the first, chosen by provider, matches items and sets IsItem
        // true with quantity 1; the second runs only without a hit and sets IsItem false with
        // quantity taken from the pack column.
        ItemLookupResult result;
        result = new ItemLookupResult();
        string str;
        string s_name = EscapeSqlText(Fname);
        if (DatabaseHelper.GetProvider(ref ExtControls.DBIO.MainConnection) == DatabaseKind.SqlServer) // при использовании SQL Server.
            str = StringTable.GetString(-1790245443) + s_name + StringTable.GetString(-1790401964);
        else
            str = StringTable.GetString(-1790245607) + s_name + StringTable.GetString(-1790401964);

        DbCommand cmd = ExtControls.DBIO.CreateCommand(str, ref ExtControls.DBIO.MainConnection, true);
        DbDataReader rd = DatabaseHelper.ExecuteReader(cmd);
        // Only the first record of each query is read, so if several records match, the rest are
        // ignored.
        if (rd.Read())
        {
            result.IsItem = true;
            result.ItemId = ValueConverter.ToInt64(rd[StringTable.GetString(-1790399010)], 0L);
            result.ItemName = ValueConverter.ToStringOrEmpty(rd[StringTable.GetString(-1790259905)]);
            result.Quantity = 1L;
            result.Price = 0D;
            rd.Close();
            return result;
        }
        rd.Close();
        str = StringTable.GetString(-1790245645) + s_name + StringTable.GetString(-1790401964);
        cmd = ExtControls.DBIO.CreateCommand(str, ref ExtControls.DBIO.MainConnection, true);
        rd = DatabaseHelper.ExecuteReader(cmd);
        if (rd.Read())
        {
            result.IsItem = false;
            result.ItemId = ValueConverter.ToInt64(rd[StringTable.GetString(-1790399010)], 0L);
            result.ItemName = ValueConverter.ToStringOrEmpty(rd[StringTable.GetString(-1790259905)]);
            result.Quantity = ValueConverter.ToInt64(rd[StringTable.GetString(-1790395017)], 0L);
            result.Price = 0D;
        }
        rd.Close();
        // With no match in either query the result keeps its defaults, and ItemId 0 is what makes
        // dgv_CellValueChanged open the picker.
        return result;
    }


    /// <summary>
    /// найти строку по ключу и признаку
    /// </summary>
    private int FindRow(long itemId, bool isItem)
    {
        // Returns the first row whose colItemId and colInBarcodeU both match, or -1. The last row
        // is searched as well.
        for (int i = 0; i < EntryGrid.Rows.Count; i++)
            if (ValueConverter.ToInt64(EntryGrid.Rows[i].Cells[StringTable.GetString(-1790399010)].Value, 0L) == itemId &&
                ValueConverter.ToBool(EntryGrid.Rows[i].Cells[StringTable.GetString(-1790232308)].Value) == isItem)
                return i;
        return -1;
    }


    private void cbColModel_Checked(object sender, EventArgs e)
    {
        dgw_AddColumns_to_ncols(); // выставляем видимость внутренних столбцов dgv
    }


    /// <summary>
    /// выставляем видимость внутренних столбцов dgv
    /// </summary>
    private void dgw_AddColumns_to_ncols()
    {
        // Toggles colDebit, colCredit and colPieces from the three check boxes. All three check
        // boxes share this handler through cbColModel_Checked.
        if (!OK_show) return;
        EntryGrid.Columns[StringTable.GetString(-1790351144)].Visible = ShowDebitCheck.Checked;
        EntryGrid.Columns[StringTable.GetString(-1790351258)].Visible = ShowCreditCheck.Checked;
        EntryGrid.Columns[StringTable.GetString(-1790262028)].Visible = ShowTotalCheck.Checked;
    }


    private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
    }


    public AutoCompleteStringCollection CreateAutoCompleteSource(string indexName)
    {
        AutoCompleteStringCollection result = new AutoCompleteStringCollection();
        return result;
    }


    private void dgv_KeyDown(object sender, KeyEventArgs e)
    {
    }


    /// <summary>
    /// Builds the display text for colPlace by joining the place, department and employee lookups,
    /// the place name and the note with one separator string, in that order.
    /// </summary>
    private string GetHint(long placeId, long departmentId, long employeeId, string placeName, string note)
    {
        string s_hint = string.Empty;
        s_hint = StringUtils.JoinWithSeparator(s_hint, RecordEntry5.GetDisplayName(placeId), StringTable.GetString(-1790384057));
        s_hint = StringUtils.JoinWithSeparator(s_hint, Document.GetTitle(departmentId), StringTable.GetString(-1790384057));
        s_hint = StringUtils.JoinWithSeparator(s_hint, PersonRecord.LookupSignature(employeeId), StringTable.GetString(-1790384057));
        s_hint = StringUtils.JoinWithSeparator(s_hint, placeName, StringTable.GetString(-1790384057));
        s_hint = StringUtils.JoinWithSeparator(s_hint, note, StringTable.GetString(-1790384057));
        return s_hint;
    }


    /// <summary>
    /// Acts only on a click in colPlace of a row with a non-zero item id.
    /// </summary>
    private void dgv_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (!(e.RowIndex >= 0 && e.ColumnIndex >= 0 && EntryGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790309340)) ||
            ValueConverter.ToInt64(EntryGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790399010)].Value, 0L) == 0L)
            return;

        DataGridViewRow row = EntryGrid.Rows[e.RowIndex];
        // Non-item rows pick a location from the context menu, whose ItemClicked handler writes
        // the choice back. Item rows open PlaceSelectionDialog instead, seeded with the current
        // date and the row's ids and text.
        if (!ValueConverter.ToBool(row.Cells[StringTable.GetString(-1790232308)].Value))
        {
            cmsManufs.Show(Control.MousePosition);
        }
        else
        {
            PlaceSelectionDialog placeDialog = new PlaceSelectionDialog();

            placeDialog.Parameters.Set(StringTable.GetString(-1790379590), EntryDatePicker.GetCurrentValue());
            placeDialog.Parameters.Set(StringTable.GetString(-1790399010), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790399010)].Value, 0L));
            placeDialog.Parameters.Set(StringTable.GetString(-1790379565), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379565)].Value, 0L));
            placeDialog.Parameters.Set(StringTable.GetString(-1790407702), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790407702)].Value, 0L));
            placeDialog.Parameters.Set(StringTable.GetString(-1790379745), ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379745)].Value, 0L));
            placeDialog.Parameters.Set(StringTable.GetString(-1790322779), row.Cells[StringTable.GetString(-1790322779)].Value);
            placeDialog.Parameters.Set(StringTable.GetString(-1790322772), row.Cells[StringTable.GetString(-1790322772)].Value);

            // Row values are replaced only on OK, but the hint below is rebuilt either way from
            // whatever the row now holds.
            if (placeDialog.ShowDialog() == DialogResult.OK)
            {
                row.Cells[StringTable.GetString(-1790379565)].Value = placeDialog.ResultPlaceId;
                row.Cells[StringTable.GetString(-1790407702)].Value = placeDialog.ResultEmployeeId;
                row.Cells[StringTable.GetString(-1790379745)].Value = placeDialog.ResultDepartmentId;
                row.Cells[StringTable.GetString(-1790322779)].Value = placeDialog.ResultPlaceName;
                row.Cells[StringTable.GetString(-1790322772)].Value = placeDialog.ResultNote;
            }

            long placeId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379565)].Value, 0L);
            long employeeId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790407702)].Value, 0L);
            long departmentId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790379745)].Value, 0L);
            string placeName = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790322779)].Value);
            string note = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790322772)].Value);
            // If any id is non-zero or either text is non-empty, colPlace shows the joined hint;
            // otherwise it shows a fixed default text.
            if (placeId != 0L ||
                departmentId != 0L ||
                employeeId != 0L ||
                placeName.Length > 0 ||
                note.Length > 0)
                row.Cells[StringTable.GetString(-1790309340)].Value = GetHint(placeId, departmentId, employeeId, placeName, note);
            else
                row.Cells[StringTable.GetString(-1790309340)].Value = StringTable.GetString(-1790245797);
        }
    }


    /// <summary>
    /// объединить одинаковые строки
    /// </summary>
    private long GroupRows()
    {
        // Rows with text in colDebit or colCredit are never merged, either as the kept row or as a
        // removed one. The last grid row is left out of both loops.
        int counter = 0;
        long lCountEditable = 0L;
        do
        {
            if (ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790351144)].Value) != string.Empty
                ||
                ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790351258)].Value) != string.Empty)
            {
                counter++;
                continue;
            }

            // Inner scan for rows after this one with the same item id, item flag, colPlaceId,
            // colEmployeeId, colDepartmentId, colLocationId, colPlaceName and colNote.
            int counter2 = counter + 1;
            while (counter2 < EntryGrid.RowCount - 1)
            {
                if (ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790399010)].Value, 0L) ==
                    ValueConverter.ToInt64(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790399010)].Value, 0L) &&
                    ValueConverter.ToBool(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790232308)].Value) ==
                    ValueConverter.ToBool(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790232308)].Value) &&
                    ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790379565)].Value, 0L) ==
                    ValueConverter.ToInt64(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790379565)].Value, 0L) &&
                    ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790407702)].Value, 0L) ==
                    ValueConverter.ToInt64(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790407702)].Value, 0L) &&
                    ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790379745)].Value, 0L) ==
                    ValueConverter.ToInt64(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790379745)].Value, 0L) &&
                    ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790379638)].Value, 0L) ==
                    ValueConverter.ToInt64(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790379638)].Value, 0L) &&
                    ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790322779)].Value) ==
                    ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790322779)].Value) &&
                    ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790322772)].Value) ==
                    ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790322772)].Value) &&
                    ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790351144)].Value) == string.Empty &&
                    ValueConverter.ToStringOrEmpty(EntryGrid.Rows[counter2].Cells[StringTable.GetString(-1790351258)].Value) == string.Empty)
                {
                    // After a merge the matched row is removed, so counter2 stays put because the
                    // next row has shifted into that index.
                    index1_2_ssumm(counter, counter2);
                    lCountEditable++;
                }
                else
                    counter2++;
            }
            // A grid holding only its last row still runs the body once for index 0, since the
            // loop is a do/while.
            counter++;
        } while (counter < EntryGrid.RowCount - 1);

        GetGridResult();
        // Returns the number of merges. dgv_CellValueChanged uses a value above 0 to move focus.
        return lCountEditable;
    }


    /// <summary>
    /// Adds index2's quantity into index1, recomputes pieces and sum, then deletes index2. Example:
    /// quantities 2 and 3, pack 6 and price 1.5 give quantity 5, pieces 30 and sum 7.5.
    /// </summary>
    private void index1_2_ssumm(int index1, int index2)
    {
        if (EntryGrid.RowCount < index1 ||
            EntryGrid.RowCount < index2 ||
            index1 < 0 || index2 < 0) return;
        EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790232206)].Value =
            ValueConverter.ToInt64(EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790232206)].Value, 0L) +
            ValueConverter.ToInt64(EntryGrid.Rows[index2].Cells[StringTable.GetString(-1790232206)].Value, 0L);

        EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790262028)].Value =
            ValueConverter.ToInt64(EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790232206)].Value, 0L) *
            ValueConverter.ToInt64(EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790395017)].Value, 0L);

        EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790232251)].Value =
            ValueConverter.ToDouble(EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790321886)].Value, 0D) *
            ValueConverter.ToInt64(EntryGrid.Rows[index1].Cells[StringTable.GetString(-1790232206)].Value, 0L);

        EntryGrid.Rows.RemoveAt(index2);
    }


    /// <summary>
    /// разбить строки по одной единице
    /// </summary>
    private void SplitRows()
    {
        // Splits each row with quantity above 1 into a one-unit row followed by a copy holding the
        // rest. The loop then reaches the copy and splits it again, so quantity 3 ends as three
        // rows of 1.
        int counter = 0;
        do
        {
            if (ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790232206)].Value, 0L) > 1L)
            {
                EntryGrid.Rows.InsertCopy(counter, counter + 1);

                // Every cell value is copied into the inserted row, one column at a time.
                for (int i = 0; i < EntryGrid.ColumnCount; i++)
                    EntryGrid.Rows[counter + 1].Cells[i].Value = EntryGrid.Rows[counter].Cells[i].Value;

                EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790232206)].Value = 1;
                EntryGrid.Rows[counter + 1].Cells[StringTable.GetString(-1790232206)].Value =
                    ValueConverter.ToInt32(EntryGrid.Rows[counter + 1].Cells[StringTable.GetString(-1790232206)].Value, 0) - 1;

                // Only the first unit keeps the colDebit and colCredit text; the copies get empty
                // strings.
                EntryGrid.Rows[counter + 1].Cells[StringTable.GetString(-1790351144)].Value = string.Empty;
                EntryGrid.Rows[counter + 1].Cells[StringTable.GetString(-1790351258)].Value = string.Empty;
            }

            // Each one-unit row gets pieces 1 for items or the pack size otherwise, and its sum
            // equals its price.
            EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790262028)].Value =
                ValueConverter.ToBool(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790232308)].Value)
                    ? 1L
                    : ValueConverter.ToInt64(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790395017)].Value, 0L);

            EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790232251)].Value =
                ValueConverter.ToDouble(EntryGrid.Rows[counter].Cells[StringTable.GetString(-1790321886)].Value, 0D);

            counter++;
        } while (counter < EntryGrid.RowCount - 1);

        GetGridResult();
    }


    /// <summary>
    /// Opens the account editor and passes AccountBox by reference so the editor can update the
    /// selection.
    /// </summary>
    private void AccountSearchButton_Click(object sender, EventArgs e)
    {
        EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Контрагент, ref AccountBox);
    }


    /// <summary>
    /// Writes the chosen location text into the current cell and looks up its id for colLocationId
    /// by title, with quotes doubled first.
    /// </summary>
    private void cmsManufs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        EntryGrid.CurrentCell.Value = e.ClickedItem.Text;
        EntryGrid.Rows[EntryGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790379638)].Value =
            CachedPage.FindIdByTitle(StringTable.GetString(-1790245817) + EscapeSqlText(e.ClickedItem.Text) + StringTable.GetString(-1790401964));
    }


    /// <summary>
    /// Checking merges matching rows at once, and unchecking splits all rows into single units.
    /// Both end by refreshing the totals.
    /// </summary>
    private void GroupRowsCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (GroupRowsCheck.Checked)
            GroupRows();
        else
            SplitRows();
    }


    /// <summary>
    /// Disposes the components container, which owns the context menus, total boxes, date picker
    /// and account box created with it.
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
    /// Designer setup. The grid's column order here is the position order LoadDocument relies on
    /// when it adds rows by array. rbMatchNot starts checked, so sequential barcodes are the
    /// default mode. base.CancelButton is set explicitly because the field named CancelButton hides
    /// the form property. AddShortcutPressed routes the form shortcut to OK_2. The date set on
    /// EntryDatePicker here is replaced in LoadDocument.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorDialog));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
        this.EntryGrid = new DataGridView();
        this.TitleLabel = new Label();
        this.DateLabel = new Label();
        this.AccountSearchButton = new Button();
        this.SaveButton = new Button();
        this.CancelButton = new Button();
        this.ShowDebitCheck = new CheckBox();
        this.ShowCreditCheck = new CheckBox();
        this.gbSort = new GroupBox();
        this.ShowTotalCheck = new CheckBox();
        this.DatePrefixLabel = new Label();
        this.QuantityTotalCaption = new Label();
        this.TotalCaption = new Label();
        this.AmountTotalCaption = new Label();
        this.tbModels = new TextBox();
        this.tbManufs = new TextBox();
        this.cmsShowHistory = new ContextMenuStrip(this.components);
        this.AmountTotalBox = new ValidatedTextBox2(this.components);
        this.TotalBox = new ValidatedTextBox2(this.components);
        this.QuantityTotalBox = new ValidatedTextBox2(this.components);
        this.cmsManufs = new ContextMenuStrip(this.components);
        this.gb_match = new GroupBox();
        this.rbMatchCI = new RadioButton();
        this.rbMatchCS = new RadioButton();
        this.rbMatchNot = new RadioButton();
        this.rbMatchRX = new RadioButton();
        this.ColModel = new DataGridViewTextBoxColumn();
        this.ColManuf = new DataGridViewTextBoxColumn();
        this.codeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.modelDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.manufDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.remarkDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.qtyitemDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.priceDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.barCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        this.colNcol = new DataGridViewTextBoxColumn();
        this.colcol1 = new DataGridViewTextBoxColumn();
        this.colcol2 = new DataGridViewTextBoxColumn();
        this.colcol3 = new DataGridViewTextBoxColumn();
        this.colcol4 = new DataGridViewTextBoxColumn();
        this.colcol5 = new DataGridViewTextBoxColumn();
        this.EntryDatePicker = new NullableDatePicker(this.components);
        this.AccountBox = new SelectionComboBox(this.components);
        this.GroupRowsCheck = new CheckBox();
        this.colItemId = new DataGridViewTextBoxColumn();
        this.colInBarcodeU = new DataGridViewCheckBoxColumn();
        this.colBarcodeU = new DataGridViewTextBoxColumn();
        this.colDebit = new DataGridViewTextBoxColumn();
        this.colCredit = new DataGridViewTextBoxColumn();
        this.colPlace = new DataGridViewTextBoxColumn();
        this.colComePRICE = new DataGridViewTextBoxColumn();
        this.colComeQTY = new DataGridViewTextBoxColumn();
        this.colPackSize = new DataGridViewTextBoxColumn();
        this.colPieces = new DataGridViewTextBoxColumn();
        this.colComeSUM = new DataGridViewTextBoxColumn();
        this.colEmployeeId = new DataGridViewTextBoxColumn();
        this.colPlaceId = new DataGridViewTextBoxColumn();
        this.colDepartmentId = new DataGridViewTextBoxColumn();
        this.colLocationId = new DataGridViewTextBoxColumn();
        this.colPlaceName = new DataGridViewTextBoxColumn();
        this.colNote = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)this.EntryGrid).BeginInit();
        this.gbSort.SuspendLayout();
        this.gb_match.SuspendLayout();
        this.SuspendLayout();
        // 
        // EntryGrid
        // 
        this.EntryGrid.AllowUserToResizeRows = false;
        this.EntryGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.EntryGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.EntryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.EntryGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.colItemId,
            this.colInBarcodeU,
            this.colBarcodeU,
            this.colDebit,
            this.colCredit,
            this.colPlace,
            this.colComePRICE,
            this.colComeQTY,
            this.colPackSize,
            this.colPieces,
            this.colComeSUM,
            this.colEmployeeId,
            this.colPlaceId,
            this.colDepartmentId,
            this.colLocationId,
            this.colPlaceName,
            this.colNote});
        this.EntryGrid.Location = new Point(13, 61);
        this.EntryGrid.MultiSelect = false;
        this.EntryGrid.Name = StringTable.GetString(-1790271728);
        this.EntryGrid.RowHeadersVisible = false;
        this.EntryGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        this.EntryGrid.Size = new Size(922, 333);
        this.EntryGrid.TabIndex = 21;
        this.EntryGrid.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgv_CellMouseUp);
        this.EntryGrid.CellValueChanged += new DataGridViewCellEventHandler(this.dgv_CellValueChanged);
        this.EntryGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
        // 
        // TitleLabel
        // 
        this.TitleLabel.Location = new Point(13, 12);
        this.TitleLabel.Name = StringTable.GetString(-1790303628);
        this.TitleLabel.Size = new Size(100, 16);
        this.TitleLabel.TabIndex = 11;
        this.TitleLabel.Text = StringTable.GetString(-1790353042);
        // 
        // DateLabel
        // 
        this.DateLabel.AutoSize = true;
        this.DateLabel.Location = new Point(300, 12);
        this.DateLabel.Name = StringTable.GetString(-1790300814);
        this.DateLabel.Size = new Size(34, 15);
        this.DateLabel.TabIndex = 14;
        this.DateLabel.Text = StringTable.GetString(-1790370310);
        // 
        // AccountSearchButton
        // 
        this.AccountSearchButton.Font = new Font(StringTable.GetString(-1790406819), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        this.AccountSearchButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790244940));
        this.AccountSearchButton.Location = new Point(261, 28);
        this.AccountSearchButton.Name = StringTable.GetString(-1790244984);
        this.AccountSearchButton.Size = new Size(24, 24);
        this.AccountSearchButton.TabIndex = 13;
        this.AccountSearchButton.Click += new EventHandler(this.AccountSearchButton_Click);
        // 
        // SaveButton
        // 
        this.SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.SaveButton.Location = new Point(769, 472);
        this.SaveButton.Name = StringTable.GetString(-1790274861);
        this.SaveButton.Size = new Size(80, 25);
        this.SaveButton.TabIndex = 23;
        this.SaveButton.Text = StringTable.GetString(-1790275037);
        this.SaveButton.Click += new EventHandler(this.OK_2);
        // 
        // CancelButton
        // 
        this.CancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.CancelButton.DialogResult = DialogResult.Cancel;
        this.CancelButton.Location = new Point(855, 472);
        this.CancelButton.Name = StringTable.GetString(-1790274567);
        this.CancelButton.Size = new Size(80, 25);
        this.CancelButton.TabIndex = 24;
        this.CancelButton.Text = StringTable.GetString(-1790274611);
        // 
        // ShowDebitCheck
        // 
        this.ShowDebitCheck.Location = new Point(6, 22);
        this.ShowDebitCheck.Name = StringTable.GetString(-1790244970);
        this.ShowDebitCheck.Size = new Size(142, 19);
        this.ShowDebitCheck.TabIndex = 22;
        this.ShowDebitCheck.Text = StringTable.GetString(-1790408517);
        this.ShowDebitCheck.UseVisualStyleBackColor = true;
        this.ShowDebitCheck.CheckedChanged += new EventHandler(this.cbColModel_Checked);
        // 
        // ShowCreditCheck
        // 
        this.ShowCreditCheck.Location = new Point(6, 45);
        this.ShowCreditCheck.Name = StringTable.GetString(-1790244881);
        this.ShowCreditCheck.Size = new Size(152, 19);
        this.ShowCreditCheck.TabIndex = 25;
        this.ShowCreditCheck.Text = StringTable.GetString(-1790408402);
        this.ShowCreditCheck.UseVisualStyleBackColor = true;
        this.ShowCreditCheck.CheckedChanged += new EventHandler(this.cbColModel_Checked);
        // 
        // gbSort
        // 
        this.gbSort.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.gbSort.Controls.Add(this.ShowDebitCheck);
        this.gbSort.Controls.Add(this.ShowTotalCheck);
        this.gbSort.Controls.Add(this.ShowCreditCheck);
        this.gbSort.Location = new Point(13, 403);
        this.gbSort.Name = StringTable.GetString(-1790260881);
        this.gbSort.Size = new Size(170, 94);
        this.gbSort.TabIndex = 26;
        this.gbSort.TabStop = false;
        this.gbSort.Text = StringTable.GetString(-1790244919);
        // 
        // ShowTotalCheck
        // 
        this.ShowTotalCheck.Location = new Point(6, 68);
        this.ShowTotalCheck.Name = StringTable.GetString(-1790245070);
        this.ShowTotalCheck.Size = new Size(152, 19);
        this.ShowTotalCheck.TabIndex = 25;
        this.ShowTotalCheck.Text = StringTable.GetString(-1790245111);
        this.ShowTotalCheck.UseVisualStyleBackColor = true;
        this.ShowTotalCheck.CheckedChanged += new EventHandler(this.cbColModel_Checked);
        // 
        // DatePrefixLabel
        // 
        this.DatePrefixLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.DatePrefixLabel.AutoSize = true;
        this.DatePrefixLabel.Location = new Point(734, 403);
        this.DatePrefixLabel.Name = StringTable.GetString(-1790274941);
        this.DatePrefixLabel.Size = new Size(50, 15);
        this.DatePrefixLabel.TabIndex = 30;
        this.DatePrefixLabel.Text = StringTable.GetString(-1790245111);
        // 
        // QuantityTotalCaption
        // 
        this.QuantityTotalCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.QuantityTotalCaption.AutoSize = true;
        this.QuantityTotalCaption.Location = new Point(641, 403);
        this.QuantityTotalCaption.Name = StringTable.GetString(-1790408532);
        this.QuantityTotalCaption.Size = new Size(61, 15);
        this.QuantityTotalCaption.TabIndex = 28;
        this.QuantityTotalCaption.Text = StringTable.GetString(-1790232982);
        // 
        // TotalCaption
        // 
        this.TotalCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.TotalCaption.AutoSize = true;
        this.TotalCaption.Location = new Point(593, 421);
        this.TotalCaption.Name = StringTable.GetString(-1790274876);
        this.TotalCaption.Size = new Size(42, 15);
        this.TotalCaption.TabIndex = 27;
        this.TotalCaption.Text = StringTable.GetString(-1790300691);
        // 
        // AmountTotalCaption
        // 
        this.AmountTotalCaption.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.AmountTotalCaption.AutoSize = true;
        this.AmountTotalCaption.Location = new Point(836, 403);
        this.AmountTotalCaption.Name = StringTable.GetString(-1790274594);
        this.AmountTotalCaption.Size = new Size(69, 15);
        this.AmountTotalCaption.TabIndex = 30;
        this.AmountTotalCaption.Text = StringTable.GetString(-1790305703);
        // 
        // tbModels
        // 
        this.tbModels.AutoCompleteCustomSource.AddRange(new string[] {
            StringTable.GetString(-1790245094),
            StringTable.GetString(-1790245018),
            StringTable.GetString(-1790245006),
            StringTable.GetString(-1790244994),
            StringTable.GetString(-1790245046)});
        this.tbModels.AutoCompleteMode = AutoCompleteMode.Suggest;
        this.tbModels.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.tbModels.Location = new Point(448, 7);
        this.tbModels.Name = StringTable.GetString(-1790245033);
        this.tbModels.Size = new Size(100, 21);
        this.tbModels.TabIndex = 34;
        this.tbModels.Visible = false;
        this.tbModels.WordWrap = false;
        // 
        // tbManufs
        // 
        this.tbManufs.AutoCompleteCustomSource.AddRange(new string[] {
            StringTable.GetString(-1790245094),
            StringTable.GetString(-1790245212),
            StringTable.GetString(-1790245200),
            StringTable.GetString(-1790245188),
            StringTable.GetString(-1790245240),
            StringTable.GetString(-1790245228)});
        this.tbManufs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        this.tbManufs.AutoCompleteSource = AutoCompleteSource.CustomSource;
        this.tbManufs.Location = new Point(448, 34);
        this.tbManufs.Name = StringTable.GetString(-1790245152);
        this.tbManufs.Size = new Size(100, 21);
        this.tbManufs.TabIndex = 35;
        this.tbManufs.Visible = false;
        // 
        // cmsShowHistory
        // 
        this.cmsShowHistory.Name = StringTable.GetString(-1790245135);
        this.cmsShowHistory.ShowImageMargin = false;
        this.cmsShowHistory.ShowItemToolTips = false;
        this.cmsShowHistory.Size = new Size(36, 4);
        // 
        // AmountTotalBox
        // 
        this.AmountTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.AmountTotalBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        this.AmountTotalBox.SetInitialText(null);
        this.AmountTotalBox.SetForceHidden(false);
        this.AmountTotalBox.Location = new Point(839, 420);
        this.AmountTotalBox.Name = StringTable.GetString(-1790237959);
        this.AmountTotalBox.SetDataKey(string.Empty);
        this.AmountTotalBox.ReadOnly = true;
        this.AmountTotalBox.Size = new Size(96, 21);
        this.AmountTotalBox.TabIndex = 31;
        this.AmountTotalBox.TextAlign = HorizontalAlignment.Center;
        // 
        // TotalBox
        // 
        this.TotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.TotalBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        this.TotalBox.SetInitialText(null);
        this.TotalBox.SetForceHidden(false);
        this.TotalBox.Location = new Point(737, 420);
        this.TotalBox.Name = StringTable.GetString(-1790245178);
        this.TotalBox.SetDataKey(string.Empty);
        this.TotalBox.ReadOnly = true;
        this.TotalBox.Size = new Size(96, 21);
        this.TotalBox.TabIndex = 31;
        this.TotalBox.TextAlign = HorizontalAlignment.Center;
        // 
        // QuantityTotalBox
        // 
        this.QuantityTotalBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.QuantityTotalBox.SetDataType(ValidatedTextBox2.InputKind.Decimal);
        this.QuantityTotalBox.SetInitialText(null);
        this.QuantityTotalBox.SetForceHidden(false);
        this.QuantityTotalBox.Location = new Point(641, 420);
        this.QuantityTotalBox.Name = StringTable.GetString(-1790245159);
        this.QuantityTotalBox.SetDataKey(string.Empty);
        this.QuantityTotalBox.ReadOnly = true;
        this.QuantityTotalBox.Size = new Size(90, 21);
        this.QuantityTotalBox.TabIndex = 29;
        this.QuantityTotalBox.TextAlign = HorizontalAlignment.Center;
        // 
        // cmsManufs
        // 
        this.cmsManufs.Name = StringTable.GetString(-1790245336);
        this.cmsManufs.ShowImageMargin = false;
        this.cmsManufs.Size = new Size(36, 4);
        this.cmsManufs.ItemClicked += new ToolStripItemClickedEventHandler(this.cmsManufs_ItemClicked);
        // 
        // gb_match
        // 
        this.gb_match.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        this.gb_match.Controls.Add(this.rbMatchCI);
        this.gb_match.Controls.Add(this.rbMatchCS);
        this.gb_match.Controls.Add(this.rbMatchNot);
        this.gb_match.Controls.Add(this.rbMatchRX);
        this.gb_match.Location = new Point(189, 403);
        this.gb_match.Name = StringTable.GetString(-1790245320);
        this.gb_match.Size = new Size(296, 95);
        this.gb_match.TabIndex = 36;
        this.gb_match.TabStop = false;
        this.gb_match.Text = StringTable.GetString(-1790245357);
        // 
        // rbMatchCI
        // 
        this.rbMatchCI.ImeMode = ImeMode.NoControl;
        this.rbMatchCI.Location = new Point(149, 22);
        this.rbMatchCI.Name = StringTable.GetString(-1790245312);
        this.rbMatchCI.Size = new Size(141, 19);
        this.rbMatchCI.TabIndex = 3;
        this.rbMatchCI.Text = StringTable.GetString(-1790245286);
        this.rbMatchCI.UseVisualStyleBackColor = true;
        // 
        // rbMatchCS
        // 
        this.rbMatchCS.ImeMode = ImeMode.NoControl;
        this.rbMatchCS.Location = new Point(8, 45);
        this.rbMatchCS.Name = StringTable.GetString(-1790246527);
        this.rbMatchCS.Size = new Size(282, 19);
        this.rbMatchCS.TabIndex = 1;
        this.rbMatchCS.Text = StringTable.GetString(-1790246505);
        this.rbMatchCS.UseVisualStyleBackColor = true;
        // 
        // rbMatchNot
        // 
        this.rbMatchNot.Checked = true;
        this.rbMatchNot.ImeMode = ImeMode.NoControl;
        this.rbMatchNot.Location = new Point(8, 22);
        this.rbMatchNot.Name = StringTable.GetString(-1790246406);
        this.rbMatchNot.Size = new Size(119, 19);
        this.rbMatchNot.TabIndex = 0;
        this.rbMatchNot.TabStop = true;
        this.rbMatchNot.Text = StringTable.GetString(-1790246448);
        this.rbMatchNot.UseVisualStyleBackColor = true;
        // 
        // rbMatchRX
        // 
        this.rbMatchRX.ImeMode = ImeMode.NoControl;
        this.rbMatchRX.Location = new Point(8, 68);
        this.rbMatchRX.Name = StringTable.GetString(-1790246611);
        this.rbMatchRX.Size = new Size(287, 19);
        this.rbMatchRX.TabIndex = 2;
        this.rbMatchRX.Text = StringTable.GetString(-1790246652);
        this.rbMatchRX.UseVisualStyleBackColor = true;
        // 
        // ColModel
        // 
        this.ColModel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.ColModel.FillWeight = 20F;
        this.ColModel.HeaderText = StringTable.GetString(-1790408517);
        this.ColModel.Name = StringTable.GetString(-1790255167);
        this.ColModel.Visible = false;
        // 
        // ColManuf
        // 
        this.ColManuf.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
        this.ColManuf.DefaultCellStyle = dataGridViewCellStyle1;
        this.ColManuf.HeaderText = StringTable.GetString(-1790408402);
        this.ColManuf.Name = StringTable.GetString(-1790255328);
        // 
        // codeDataGridViewTextBoxColumn
        // 
        this.codeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.codeDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790408402);
        this.codeDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790255357);
        // 
        // modelDataGridViewTextBoxColumn
        // 
        this.modelDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.modelDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790246585);
        this.modelDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790255262);
        // 
        // manufDataGridViewTextBoxColumn
        // 
        this.manufDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.manufDataGridViewTextBoxColumn.FillWeight = 80F;
        this.manufDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790246752);
        this.manufDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790255291);
        this.manufDataGridViewTextBoxColumn.ReadOnly = true;
        this.manufDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
        // 
        // remarkDataGridViewTextBoxColumn
        // 
        this.remarkDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.remarkDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
        this.remarkDataGridViewTextBoxColumn.FillWeight = 60F;
        this.remarkDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790232982);
        this.remarkDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790255452);
        this.remarkDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
        // 
        // qtyitemDataGridViewTextBoxColumn
        // 
        this.qtyitemDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.qtyitemDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
        this.qtyitemDataGridViewTextBoxColumn.FillWeight = 60F;
        this.qtyitemDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790245111);
        this.qtyitemDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790255481);
        this.qtyitemDataGridViewTextBoxColumn.ReadOnly = true;
        this.qtyitemDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
        // 
        // priceDataGridViewTextBoxColumn
        // 
        this.priceDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.priceDataGridViewTextBoxColumn.FillWeight = 80F;
        this.priceDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790232578);
        this.priceDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790301131);
        this.priceDataGridViewTextBoxColumn.ReadOnly = true;
        this.priceDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
        this.priceDataGridViewTextBoxColumn.Visible = false;
        // 
        // barCodeDataGridViewTextBoxColumn
        // 
        this.barCodeDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.barCodeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
        this.barCodeDataGridViewTextBoxColumn.FillWeight = 80F;
        this.barCodeDataGridViewTextBoxColumn.HeaderText = StringTable.GetString(-1790232578);
        this.barCodeDataGridViewTextBoxColumn.Name = StringTable.GetString(-1790309754);
        this.barCodeDataGridViewTextBoxColumn.ReadOnly = true;
        this.barCodeDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.False;
        // 
        // colNcol
        // 
        this.colNcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colNcol.DefaultCellStyle = dataGridViewCellStyle5;
        this.colNcol.FillWeight = 80F;
        this.colNcol.HeaderText = StringTable.GetString(-1790232578);
        this.colNcol.Name = StringTable.GetString(-1790309655);
        this.colNcol.Resizable = DataGridViewTriState.False;
        // 
        // colcol1
        // 
        this.colcol1.HeaderText = StringTable.GetString(-1790407702);
        this.colcol1.Name = StringTable.GetString(-1790309843);
        this.colcol1.Visible = false;
        // 
        // colcol2
        // 
        this.colcol2.HeaderText = StringTable.GetString(-1790379565);
        this.colcol2.Name = StringTable.GetString(-1790309795);
        this.colcol2.Visible = false;
        // 
        // colcol3
        // 
        this.colcol3.HeaderText = StringTable.GetString(-1790379745);
        this.colcol3.Name = StringTable.GetString(-1790306830);
        this.colcol3.Visible = false;
        // 
        // colcol4
        // 
        this.colcol4.HeaderText = StringTable.GetString(-1790322779);
        this.colcol4.Name = StringTable.GetString(-1790307011);
        this.colcol4.Visible = false;
        // 
        // colcol5
        // 
        this.colcol5.HeaderText = StringTable.GetString(-1790379638);
        this.colcol5.Name = StringTable.GetString(-1790234107);
        this.colcol5.Visible = false;
        // 
        // EntryDatePicker
        // 
        this.EntryDatePicker.AccessibleRole = AccessibleRole.Text;
        this.EntryDatePicker.CustomFormat = StringTable.GetString(-1790341502);
        this.EntryDatePicker.Format = DateTimePickerFormat.Custom;
        this.EntryDatePicker.Location = new Point(303, 29);
        this.EntryDatePicker.Name = StringTable.GetString(-1790300830);
        this.EntryDatePicker.Size = new Size(99, 21);
        this.EntryDatePicker.TabIndex = 32;
        this.EntryDatePicker.SetValue(new DateTime?(new DateTime(2010, 9, 24, 2, 22, 19, 531)));
        // 
        // AccountBox
        // 
        this.AccountBox.BackColor = Color.White;
        this.AccountBox.DrawMode = DrawMode.OwnerDrawFixed;
        this.AccountBox.DropDownWidth = 242;
        this.AccountBox.FlatStyle = FlatStyle.Flat;
        this.AccountBox.Location = new Point(13, 29);
        this.AccountBox.Margin = new Padding(0);
        this.AccountBox.MaxDropDownItems = 20;
        this.AccountBox.Name = StringTable.GetString(-1790305756);
        this.AccountBox.Size = new Size(242, 22);
        this.AccountBox.TabIndex = 12;
        // 
        // GroupRowsCheck
        // 
        this.GroupRowsCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.GroupRowsCheck.Location = new Point(721, 34);
        this.GroupRowsCheck.Name = StringTable.GetString(-1790246727);
        this.GroupRowsCheck.Size = new Size(214, 21);
        this.GroupRowsCheck.TabIndex = 37;
        this.GroupRowsCheck.Text = StringTable.GetString(-1790246767);
        this.GroupRowsCheck.UseVisualStyleBackColor = true;
        this.GroupRowsCheck.CheckedChanged += new EventHandler(this.GroupRowsCheck_CheckedChanged);
        // 
        // colItemId
        // 
        this.colItemId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
        this.colItemId.FillWeight = 20F;
        this.colItemId.HeaderText = StringTable.GetString(-1790399220);
        this.colItemId.Name = StringTable.GetString(-1790399010);
        this.colItemId.Visible = false;
        this.colItemId.Width = 5;
        // 
        // colInBarcodeU
        // 
        this.colInBarcodeU.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
        this.colInBarcodeU.FillWeight = 20F;
        this.colInBarcodeU.HeaderText = StringTable.GetString(-1790246706);
        this.colInBarcodeU.Name = StringTable.GetString(-1790232308);
        this.colInBarcodeU.Visible = false;
        this.colInBarcodeU.Width = 21;
        // 
        // colBarcodeU
        // 
        this.colBarcodeU.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
        this.colBarcodeU.DefaultCellStyle = dataGridViewCellStyle6;
        this.colBarcodeU.HeaderText = StringTable.GetString(-1790408648);
        this.colBarcodeU.Name = StringTable.GetString(-1790259905);
        // 
        // colDebit
        // 
        this.colDebit.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.colDebit.HeaderText = StringTable.GetString(-1790408517);
        this.colDebit.Name = StringTable.GetString(-1790351144);
        this.colDebit.Width = 121;
        // 
        // colCredit
        // 
        this.colCredit.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.colCredit.HeaderText = StringTable.GetString(-1790408402);
        this.colCredit.Name = StringTable.GetString(-1790351258);
        this.colCredit.Width = 137;
        // 
        // colPlace
        // 
        this.colPlace.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.colPlace.HeaderText = StringTable.GetString(-1790246585);
        this.colPlace.Name = StringTable.GetString(-1790309340);
        this.colPlace.ReadOnly = true;
        this.colPlace.Width = 106;
        // 
        // colComePRICE
        // 
        this.colComePRICE.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colComePRICE.DefaultCellStyle = dataGridViewCellStyle7;
        this.colComePRICE.FillWeight = 80F;
        this.colComePRICE.HeaderText = StringTable.GetString(-1790246752);
        this.colComePRICE.Name = StringTable.GetString(-1790321886);
        this.colComePRICE.Resizable = DataGridViewTriState.False;
        this.colComePRICE.Width = 74;
        // 
        // colComeQTY
        // 
        this.colComeQTY.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colComeQTY.DefaultCellStyle = dataGridViewCellStyle8;
        this.colComeQTY.FillWeight = 60F;
        this.colComeQTY.HeaderText = StringTable.GetString(-1790232982);
        this.colComeQTY.Name = StringTable.GetString(-1790232206);
        this.colComeQTY.Resizable = DataGridViewTriState.False;
        this.colComeQTY.Width = 86;
        // 
        // colPackSize
        // 
        this.colPackSize.HeaderText = StringTable.GetString(-1790246696);
        this.colPackSize.Name = StringTable.GetString(-1790395017);
        this.colPackSize.ReadOnly = true;
        this.colPackSize.Visible = false;
        // 
        // colPieces
        // 
        this.colPieces.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colPieces.DefaultCellStyle = dataGridViewCellStyle9;
        this.colPieces.FillWeight = 60F;
        this.colPieces.HeaderText = StringTable.GetString(-1790245111);
        this.colPieces.Name = StringTable.GetString(-1790262028);
        this.colPieces.ReadOnly = true;
        this.colPieces.Resizable = DataGridViewTriState.False;
        this.colPieces.Width = 75;
        // 
        // colComeSUM
        // 
        this.colComeSUM.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.colComeSUM.DefaultCellStyle = dataGridViewCellStyle10;
        this.colComeSUM.FillWeight = 80F;
        this.colComeSUM.HeaderText = StringTable.GetString(-1790232578);
        this.colComeSUM.Name = StringTable.GetString(-1790232251);
        this.colComeSUM.Resizable = DataGridViewTriState.False;
        this.colComeSUM.Width = 71;
        // 
        // colEmployeeId
        // 
        this.colEmployeeId.HeaderText = StringTable.GetString(-1790407702);
        this.colEmployeeId.Name = StringTable.GetString(-1790407702);
        this.colEmployeeId.Visible = false;
        // 
        // colPlaceId
        // 
        this.colPlaceId.HeaderText = StringTable.GetString(-1790379565);
        this.colPlaceId.Name = StringTable.GetString(-1790379565);
        this.colPlaceId.Visible = false;
        // 
        // colDepartmentId
        // 
        this.colDepartmentId.HeaderText = StringTable.GetString(-1790379745);
        this.colDepartmentId.Name = StringTable.GetString(-1790379745);
        this.colDepartmentId.Visible = false;
        // 
        // colLocationId
        // 
        this.colLocationId.HeaderText = StringTable.GetString(-1790379638);
        this.colLocationId.Name = StringTable.GetString(-1790379638);
        this.colLocationId.Visible = false;
        // 
        // colPlaceName
        // 
        this.colPlaceName.HeaderText = StringTable.GetString(-1790322779);
        this.colPlaceName.Name = StringTable.GetString(-1790322779);
        this.colPlaceName.Visible = false;
        // 
        // colNote
        // 
        this.colNote.HeaderText = StringTable.GetString(-1790322772);
        this.colNote.Name = StringTable.GetString(-1790322772);
        this.colNote.Visible = false;
        // 
        // EntryEditorDialog
        // 
        this.AutoScaleDimensions = new SizeF(7F, 15F);
        this.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.CancelButton;
        this.ClientSize = new Size(947, 509);
        this.Controls.Add(this.gb_match);
        this.Controls.Add(this.tbManufs);
        this.Controls.Add(this.GroupRowsCheck);
        this.Controls.Add(this.tbModels);
        this.Controls.Add(this.EntryDatePicker);
        this.Controls.Add(this.AmountTotalCaption);
        this.Controls.Add(this.DatePrefixLabel);
        this.Controls.Add(this.QuantityTotalCaption);
        this.Controls.Add(this.TotalCaption);
        this.Controls.Add(this.AmountTotalBox);
        this.Controls.Add(this.TotalBox);
        this.Controls.Add(this.QuantityTotalBox);
        this.Controls.Add(this.EntryGrid);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.gbSort);
        this.Controls.Add(this.DateLabel);
        this.Controls.Add(this.AccountSearchButton);
        this.Controls.Add(this.AccountBox);
        this.Controls.Add(this.SaveButton);
        this.Controls.Add(this.CancelButton);
        this.Font = new Font(StringTable.GetString(-1790406819), 9F);
        this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new Size(955, 543);
        this.Name = StringTable.GetString(-1790246855);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = StringTable.GetString(-1790246855);
        this.Load += new EventHandler(this.form_Load);
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OK_2));
        ((ISupportInitialize)this.EntryGrid).EndInit();
        this.gbSort.ResumeLayout(false);
        this.gb_match.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }


    /// <summary>
    /// Result of GetIDandIsInByNameU. ItemId 0 means nothing was found. IsItem tells which of the
    /// two queries matched, and Quantity is 1 for items and the pack size otherwise. Price is set
    /// to 0 on both paths.
    /// </summary>
    public struct ItemLookupResult
    {
        public long ItemId;
        public bool IsItem;
        public string ItemName;
        public long Quantity;
        public double Price;
    }
}

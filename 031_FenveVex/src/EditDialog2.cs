/*
 * Copies document records from a backup database into the main one, using this dialog in two
 * passes. Callers set Query, Mode and Grid before showing it, and OnShown then runs one pass.
 * LoadRows fills Grid with the backup rows that are missing from main Docs or newer than their
 * main copy. ApplyUpdates writes the rows whose IsUpdated cell is checked: it copies related
 * goods, fiscal article and invoice records, inserts or updates the Docs row, reconciles
 * per-document prices, and then recalculates totals and movements. Both passes move the progress
 * bar, run on the UI thread and close the dialog when they finish.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;


public sealed partial class EditDialog2 : System.Windows.Forms.Form
{
    #region "Shared interface"

    /// <summary>
    /// SQL run on BackupConnection by LoadRows; its result must have the columns ID, Barcode, PLU,
    /// AUX, NAME, DATE, DOCUMENT_NAME, DOCUMENT_NUMBER and EQUIP_SERIAL_NUMBER, because each one is
    /// read by name.
    /// </summary>
    public string Query;
    /// <summary>
    /// Selects the pass OnShown runs; any other value leaves the dialog open with nothing done.
    /// </summary>
    public EditDialog2.DialogMode Mode;
    /// <summary>
    /// Grid shared by both passes; it needs the columns ID, Barcode, PLU, Aux, Name, DATE,
    /// DOCUMENT_NAME, DOCUMENT_NUMBER, EquipName, STATUS and IsUpdated.
    /// </summary>
    public DataGridView Grid;

    #endregion "Shared interface"

    /// <summary>
    /// True when main Docs returned a PLU list; when false, every backup row is shown as new.
    /// </summary>
    private bool hasExisting = false;
    /// <summary>
    /// Set by the stop button and read only by the LoadRows loop.
    /// </summary>
    private bool cancelRequested = false;

    /// <summary>
    /// PLU and STATUS values of main Docs, read as parallel arrays: the time for ExistingIds[i] is
    /// ExistingTimes[i].
    /// </summary>
    public long[] ExistingIds;
    public DateTime[] ExistingTimes;

    /// <summary>
    /// Lists of PLU values already in main GOODS, FISCALPRINTERARTICUL and
    /// FISCALPRINTERARTICULPARM; ApplyUpdates re-reads each one just before the matching Copy
    /// method uses it.
    /// </summary>
    public long[] LinkedIds = null;
    public long[] ItemIds = null;
    public long[] GroupIds = null;
    /// <summary>
    /// (main price, backup price) pairs whose reassignment has already ended in an error message; a
    /// pair in this list is not offered to the user again.
    /// </summary>
    private KeyValuePair<long, long>[] reassignedPairs = new KeyValuePair<long, long>[0];
    /// <summary>
    /// Once the user ticks the remember option, the answer stays in rememberedAnswer and is reused
    /// for the rest of this dialog's life.
    /// </summary>
    private bool answerRemembered = false;
    private DialogResult rememberedAnswer;

    public EditDialog2()
    {
        InitializeComponent();
    }

    private void OnShown(object sender, System.EventArgs e)
    {
        // Both passes run here, after the form is visible, so the progress bar can be drawn while
        // they work.
        if (Mode == EditDialog2.DialogMode.Load) LoadRows();
        if (Mode == EditDialog2.DialogMode.Apply) ApplyUpdates();
    }

    private void LoadRows()
    {
        // Main Docs values, used to decide which backup rows are new or newer.
        ExistingIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, "Docs", "PLU", true);
        ExistingTimes = ExtControls.DBIO.ReadDateValues(ref ExtControls.DBIO.MainConnection, "Docs", "STATUS", true);
        hasExisting = ExistingIds != null;

        Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

        DbCommand command;
        // The row count is taken from a second query on the same connection; the loop below also
        // counts every row it reads, including rows it skips.
        command = ExtControls.DBIO.CreateCommand(this.Query, ref ExtControls.DBIO.BackupConnection, true);

        System.Data.Common.DbDataReader reader;

        try
        {
            reader = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            // On a failed query the method returns before the grid is cleared or the form is
            // closed.
            ExtControls.DBIO.HandleError(ex, true, "Function-ReadMulsHash");
            return;
        }

        // Clears earlier rows; column autosizing stays off while rows are added.
        Grid.RowCount = 0;

        Progress.Maximum = (int)ExtControls.DBIO.CountRowsByQuery(ref ExtControls.DBIO.BackupConnection, this.Query, true);

        long count = 0;
        while (reader.Read())
        {
            count += 1;

            bool updated = false;

            if (hasExisting)
            {
                long plu = ValueConverter.ToInt64(reader["PLU"], 0L);
                long index;
                // LastIndexOf means that when a PLU appears more than once, the last entry and the
                // time at the same index are used.
                index = Array.LastIndexOf<long>(ExistingIds, plu);

                if (!(index < 0))
                {
                    DateTime date = Convert.ToDateTime(reader["DATE"]);
                    // Rounds DATE down to whole seconds by formatting it and parsing it back; for
                    // example, 12:00:00.700 becomes 12:00:00 and, if the stored STATUS is
                    // 12:00:00, the row is skipped.
                    DateTime dateToSeconds = Convert.ToDateTime(date.ToString("d.MM.yyyy HH:mm:ss"));

                    // Миллисекунды отбрасываются, чтобы не вызывать ложную переоценку.

                    if (dateToSeconds <= ExistingTimes[index])
                    {
                        // A row that is not newer never reaches the grid or the cancel check
                        // below.
                        continue;
                    }

                    else
                    {
                        // An existing PLU with a newer date is shown as "+"; a PLU not found in
                        // main Docs is shown as "-".
                        updated = true;
                    }
                }

            }

            Grid.RowCount += 1;

            Grid.Rows[Grid.RowCount - 1].Cells["ID"].Value = reader["ID"];
            Grid.Rows[Grid.RowCount - 1].Cells["Barcode"].Value = reader["Barcode"];
            Grid.Rows[Grid.RowCount - 1].Cells["PLU"].Value = reader["PLU"];
            // DBNull in a text column is shown as an empty string; other columns are copied as
            // read.
            Grid.Rows[Grid.RowCount - 1].Cells["Aux"].Value = reader["AUX"] == DBNull.Value ? string.Empty : reader["AUX"];
            Grid.Rows[Grid.RowCount - 1].Cells["Name"].Value = reader["NAME"] == DBNull.Value ? string.Empty : reader["NAME"];
            Grid.Rows[Grid.RowCount - 1].Cells["DATE"].Value = reader["DATE"];
            Grid.Rows[Grid.RowCount - 1].Cells["DOCUMENT_NAME"].Value = reader["DOCUMENT_NAME"] == DBNull.Value ? string.Empty : reader["DOCUMENT_NAME"];
            Grid.Rows[Grid.RowCount - 1].Cells["DOCUMENT_NUMBER"].Value = reader["DOCUMENT_NUMBER"];
            Grid.Rows[Grid.RowCount - 1].Cells["EquipName"].Value = reader["EQUIP_SERIAL_NUMBER"];
            Grid.Rows[Grid.RowCount - 1].Cells["STATUS"].Value = updated ? "+" : "-";
            Progress.Value = unchecked((int)count);


            // A cancel is noticed only after a row has been added, so a run of skipped rows ends
            // before the loop can stop.
            if (this.cancelRequested)
            {
                break;
            }
        }

        reader.Close();

        // Fills the bar even after a cancel or when fewer rows were added than counted.
        Progress.Value = Progress.Maximum;

        Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;


        // Lets pending paint and input messages run before the dialog closes.
        System.Windows.Forms.Application.DoEvents();
        this.Close();
    }


    /// <summary>
    /// Inserts a GOODS row for PLU e, with its backup barcode, into main. Nothing is copied when
    /// LinkedIds is null or already holds e.
    /// </summary>
    private void CopyGoods(long e)
    {
        if (this.LinkedIds == null) return;
        if (!(Array.LastIndexOf<long>(this.LinkedIds, e) < 0)) return;

        PropertyBag goods;
        goods = new PropertyBag();
        goods.Put("PLU", e);
        goods.Put("BARCODE", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "GOODS", e, "BARCODE", "PLU"));

        ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "GOODS", goods, true);

    }

    /// <summary>
    /// Copies the Invoice record keyed by e from backup to main, then every backup Mulds row with
    /// Doc = e. It skips when e is already a PLU in main Muls; a null list from main does not stop
    /// the copy.
    /// </summary>
    private void CopyInvoice(long e)
    {
        long[] ids;
        ids = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, "Muls", "PLU", true);
        if (ids != null && !(Array.LastIndexOf<long>(ids, e) < 0)) return;
        PropertyBag invoice;
        invoice = new PropertyBag();
        invoice.Put("PLU", e);
        invoice.Put("BARCODE", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "BARCODE", "PLU"));
        invoice.Put("BUYER_NAME", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "BUYER_NAME", "PLU"));
        invoice.Put("BUYER_DETAILS", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "BUYER_DETAILS", "PLU"));
        invoice.Put("CHECK_NUMBER", ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "CHECK_NUMBER", "PLU"));
        invoice.Put("CHECK_NUMBER_RETURN", ExtControls.DBIO.GetBoolField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "CHECK_NUMBER_RETURN", "PLU"));
        invoice.Put("SALE_TIME", ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "SALE_TIME", "PLU"));
        invoice.Put("ACTIVE", ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "ACTIVE", "PLU"));
        invoice.Put("STATUS", ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.BackupConnection, "Invoice", e, "STATUS", "PLU"));
        ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "Invoice", invoice, true);
        //Mulds
        PropertyBag[] rows;
        rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.BackupConnection, "select * from Mulds where Doc = " + e.ToString(), false, true);
        // Only PRICE, PLU and QTY are carried over for each Mulds row; Doc and all other columns
        // are not set.
        foreach (PropertyBag source in rows)
        {
            PropertyBag target = new PropertyBag();
            target.Put("PRICE", source.Get("PRICE"));
            target.Put("PLU", source.Get("PLU"));
            target.Put("QTY", source.Get("QTY"));
            ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "Mulds", target, true);
        }
    }

    /// <summary>
    /// Same pattern as CopyGoods, for FISCALPRINTERARTICUL and the ItemIds list.
    /// </summary>
    private void CopyFiscalArticle(long e)
    {
        if (this.ItemIds == null) return;
        if (!(Array.LastIndexOf<long>(this.ItemIds, e) < 0)) return;
        PropertyBag article;
        article = new PropertyBag();
        article.Put("PLU", e);
        article.Put("BARCODE", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "FISCALPRINTERARTICUL", e, "BARCODE", "PLU"));

        ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "FISCALPRINTERARTICUL", article, true);

    }

    /// <summary>
    /// Same pattern for FISCALPRINTERARTICULPARM and GroupIds. A key of 0 is skipped before any
    /// list is checked.
    /// </summary>
    private void CopyFiscalArticleParm(long e)
    {
        if (e == 0)
        {
            return;
        }

        if (this.GroupIds == null) return;
        if (!(Array.LastIndexOf<long>(this.GroupIds, e) < 0)) return;
        PropertyBag parm;
        parm = new PropertyBag();
        parm.Put("PLU", e);
        parm.Put("BARCODE", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "FISCALPRINTERARTICULPARM", e, "BARCODE", "PLU"));
        parm.Put("NOEXCISE", ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.BackupConnection, "FISCALPRINTERARTICULPARM", e, "NOEXCISE", "PLU"));
        parm.Put("SALE_TIME", ExtControls.DBIO.GetLongField(ref ExtControls.DBIO.BackupConnection, "FISCALPRINTERARTICULPARM", e, "SALE_TIME", "PLU"));

        ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "FISCALPRINTERARTICULPARM", parm, true);

    }

    private void ApplyUpdates()
    {
        long[] processedIds = new long[0];
        long[] updatedIds = new long[0];
        long[] affectedDocs = new long[0];



        // Cancel is not possible during this pass; cancelRequested is never read here.
        StopButton.Enabled = false;

        long count = 0;

        // Re-read here so that insert-or-update is decided against the main database as it is now,
        // not as it was in LoadRows.
        this.ExistingIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, "Docs", "PLU", true);
        this.ExistingTimes = ExtControls.DBIO.ReadDateValues(ref ExtControls.DBIO.MainConnection, "Docs", "STATUS", true);


        Progress.Maximum = Grid.RowCount;
        foreach (DataGridViewRow row in Grid.Rows)
        {

            if (ValueConverter.ToBool(row.Cells["IsUpdated"].Value))
            {
                long id = ValueConverter.ToInt64(row.Cells["PLU"].Value, 0L);

                // Each lookup list is re-read right before its copy, so a record inserted for an
                // earlier grid row is seen as already present.
                LinkedIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, "GOODS", "PLU", true);

                // The key passed to each Copy method is the long that the matching DbRecord call
                // returns for this PLU in backup.
                this.CopyGoods(DbRecord.GetStartDateById(ref ExtControls.DBIO.BackupConnection, id));
                this.ItemIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, "FISCALPRINTERARTICUL", "PLU", true);
                this.CopyFiscalArticle(DbRecord.GetEndDateById(ref ExtControls.DBIO.BackupConnection, id));
                this.GroupIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, "FISCALPRINTERARTICULPARM", "PLU", true);
                this.CopyFiscalArticleParm(DbRecord.GetDurationById(ref ExtControls.DBIO.BackupConnection, id));
                //Local Document
                PropertyBag document;
                document = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.BackupConnection, "Docs", id, "PLU", true);
                // Fields are removed before they are put again; ACTIVE and STATUS are read again
                // as dates, and DOCUMENT_NAME gets a fixed label.
                document.Remove("DOCUMENT_NAME");
                document.Remove("ACTIVE");
                document.Remove("STATUS");
                document.Put("ACTIVE", ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.BackupConnection, "Docs", id, "ACTIVE", "PLU"));
                document.Put("STATUS", ExtControls.DBIO.GetDateField(ref ExtControls.DBIO.BackupConnection, "Docs", id, "STATUS", "PLU"));
                document.Put("DOCUMENT_NAME", "Переоценка");
                // These columns are removed so that the insert or update below does not write
                // them.
                document.Remove("DIRTO");
                document.Remove("READONLY");
                document.Remove("SERVLEVEL");
                document.Remove("RESv");
                bool exists;

                exists = false;
                if (this.ExistingIds == null)
                {
                    exists = false;
                }

                else
                {
                    exists = Array.LastIndexOf<long>(this.ExistingIds, id) >= 0;
                }
                if (exists)
                {
                    // Only documents that already existed in main go into updatedIds, which is
                    // later passed to RebuildTotalsForIds.
                    ArrayUtils.Append(ref updatedIds, id, false);
                    ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, "Docs", document, "PLU", true);

                }
                else
                {
                    ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, "Docs", document, true);

                }
                // Counts each checked grid row once; this is the number shown in the final
                // message.
                count += 1;

                ArrayUtils.Append(ref processedIds, id, false);

                long[] docIds;
                docIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.BackupConnection, ("SELECT DISTINCT DOC FROM MULS WHERE PLU = " + id.ToString()), "DOC", true);

                if (docIds == null)
                {
                    // This continue moves to the next grid row, so the progress update and
                    // DoEvents at the end of the loop body are skipped for this row.
                    continue;
                }

                foreach (long docId in docIds)
                {
                    // Only if local document was changed.
                    if (!(StoredRecord4.CountMatching("SELECT MUL FROM DOCS WHERE ID = " + docId.ToString()) > 0))
                    {
                        continue;
                    }
                    // A price missing on either side is taken as whatever GetLongScalar returns;
                    // the code later treats a main price of 0 as "no row in main".
                    long backupPrice = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.BackupConnection, "SELECT PRICE FROM MULS WHERE PLU = " + id.ToString() + " AND DOC = " + docId.ToString(), "PRICE");
                    long mainPrice = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection, "SELECT PRICE FROM MULS WHERE PLU = " + id.ToString() + " AND DOC = " + docId.ToString(), "PRICE");
                    //Same price.. nothing updated.
                    if (backupPrice == mainPrice)
                    {
                        continue;
                    }


                    // The backup price is used as the Invoice key to copy.
                    CopyInvoice(backupPrice);
                    // When main has no price, any main MULS row for this document and PLU is
                    // deleted before the relation record is saved.
                    if (mainPrice == 0)
                        ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, RelationRecord.TableName, "DELETE FROM MULS WHERE DOC = " + docId.ToString() + " AND PLU = " + id.ToString(), true);

                    RelationRecord relation = new RelationRecord();
                    relation.ItemId = docId;
                    relation.OwnerId = id;
                    relation.SortOrder = backupPrice;
                    relation.Save(true, true);

                    // processedIds may get the same PLU more than once: once per row and once per
                    // changed document.
                    ArrayUtils.Append(ref processedIds, id, false);
                    ArrayUtils.Append(ref affectedDocs, docId, false);

                    // With no earlier main price there is nothing to reassign.
                    if (mainPrice == 0)
                    {
                        continue;
                    }

                    KeyValuePair<long, long> pair = new KeyValuePair<long, long>(mainPrice, backupPrice);
                    if (!(Array.IndexOf<KeyValuePair<long, long>>(this.reassignedPairs, pair) < 0))
                    {
                        continue;
                    }

                    DialogResult answer = this.rememberedAnswer;
                    if (!this.answerRemembered)
                    {
                        bool remember;
                        // Asked at most once per dialog when the user chooses to remember the
                        // answer; otherwise it is asked for each new price pair.
                        answer = MessageService.ShowTextInput(StringTable.GetString(-1790161514), out remember);
                        if (remember)
                        {
                            this.answerRemembered = true;
                            this.rememberedAnswer = answer;
                        }
                    }
                    if (answer == DialogResult.No)
                    {
                        continue;
                    }

                    // Only a result of -1 or -2 records the pair and shows an error; any other
                    // result leaves the pair so it can be offered again.
                    int result = ReportRecord.ReassignIds(mainPrice, backupPrice);
                    if (result != -1 && result != -2)
                    {
                        continue;
                    }

                    ArrayUtils.Append(ref this.reassignedPairs, pair, false);
                    MessageService.ShowError(StringTable.GetString(-1790161677));
                }



            }

            // Uses the row index, so the last row sets the bar to RowCount - 1; the full value is
            // set after the loop.
            Progress.Value = row.Index;
            System.Windows.Forms.Application.DoEvents();
        }

        Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

        long rowCount = Grid.Rows.Count;
        int rowIndex = 0;
        // After RemoveAt the next row shifts into the same index, so both the index and the count
        // go back by one. Example: rows T,T,F lead to removing index 0 twice, then the F row is
        // checked at index 0 and the loop ends.
        while (rowIndex < rowCount)
        {
            if (ValueConverter.ToBool(Grid.Rows[rowIndex].Cells["IsUpdated"].Value))
            {
                Grid.Rows.RemoveAt(rowIndex);
                rowIndex--;
                rowCount--;
            }

            rowIndex++;
        }

        Progress.Value = Progress.Maximum;

        Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

        // Follow-up work in order: sync details for every processed PLU, rebuild totals for
        // documents that were updated, then recalculate movements for each tax id of every
        // affected document.
        DataSyncHelper.SyncDetails(ref ExtControls.DBIO.MainConnection, processedIds);
        //'Marking documents
        DbMaintenance.RebuildTotalsForIds(ref ExtControls.DBIO.MainConnection, updatedIds, false);

        foreach (long docId in affectedDocs)
        {
            long[] taxIds = Invoice.FindTaxIds(docId);
            foreach (long taxId in taxIds)
                MovementReports.RecalculateMovements(ref ExtControls.DBIO.MainConnection, taxId);


        }

        // Shows the count of grid rows applied, followed by a localized string.
        MessageService.ShowInformation("Переоценены документы: " + count.ToString() + StringTable.GetString(-1790398770));

        System.Windows.Forms.Application.DoEvents();

        this.Close();
    }

    private void StopButton_Click(object sender, System.EventArgs e)
    {
        // Only sets the flag; the LoadRows loop stops at its next check.
        this.cancelRequested = true;
    }
}

/*
 * Runs a two-pass batch over record ids from one table on a background worker and shows progress.
 * The caller fills settings with the ids and the table name, and Load reads them before starting
 * the worker. The first pass marks each id whose ValidateColumnRules result is null or empty. The
 * completion handler then asks the user whether to go on and, if so, restarts the same worker for
 * a second pass that passes each marked id to ProcessRecord, which loads and deletes it through
 * the class for its table. The shared finished flag lets closing, errors or a refusal stop either
 * pass. Item is one of those table classes: it maps a row to fields, saves, updates and removes
 * it, and logs a note for each change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProgressForm3 : PersistentForm {
	
	#region Premenne
		
		/// <summary>
		/// Input bag that the caller fills before the form loads; ReadArguments reads the id array
		/// and the table name from it.
		/// </summary>
		public PropertyBag settings = new PropertyBag();
		/// <summary>
		/// Ids to handle, in order; rows is allocated with the same length so index i in both
		/// refers to the same record.
		/// </summary>
		private long[] documentIds;
		private BackgroundWorker worker;
		/// <summary>
		/// Delays Close by one 100 ms tick after the work ends, so the close request runs after the
		/// completion handler has returned.
		/// </summary>
		private Timer closeTimer;
		/// <summary>
		/// One slot per document id, filled during the check pass and read during the second pass
		/// to pick which records to process.
		/// </summary>
		private RowState[] rows;
		private string tableName;
		/// <summary>
		/// Stop flag shared by the UI thread and the worker. Closing, an error or a refusal sets
		/// it, and the worker loop and progress handler return early once it is true.
		/// </summary>
		private bool finished = false;
		/// <summary>
		/// True during the first pass, which only marks records. The completion handler sets it to
		/// false before restarting the worker for the second pass.
		/// </summary>
		private bool checkPhase = true;
		/// <summary>
		/// Counts items handled in the current pass and is reset when each pass starts. The
		/// progress handler divides it by the total for that pass.
		/// </summary>
		private int processedCount; 
		/// <summary>
		/// Reset only in the check pass, so the second pass keeps the number of marked rows and
		/// uses it as the denominator for its progress.
		/// </summary>
		private int missingCount;
		private DualProgressBar progressBar;
		private Label statusLabel;
		private System.ComponentModel.IContainer components = null;
	
	#endregion
	
	#region Init
		
    /// <summary>
    /// Attaches the form's persisted state to the main connection and the current user id after the
    /// controls are built.
    /// </summary>
    public ProgressForm3() {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
    }
	
	#endregion
	
    /// <summary>
    /// Order matters here: the worker must exist and the arguments must be read before the first
    /// pass starts. The non-null argument 0 is what lets DoWork run.
    /// </summary>
    private void ProgressForm3_Load(object e, System.EventArgs f) {
        InitializeWorker();
        ReadArguments();
        worker.RunWorkerAsync(0);
    }
    
    private void InitializeWorker() {
        this.Text = StringTable.GetString(-1790101744);
        worker = new BackgroundWorker();
        worker.WorkerReportsProgress = true;
        // The same handler serves both passes, and checkPhase chooses the branch. It returns at
        // once if no argument was passed or the run was already stopped.
        worker.DoWork += (e, f) => {
            if (!(f!= null && f.Argument != null) || finished) return;

            processedCount = 0;
            if (checkPhase) missingCount = 0;

            for (int i = 0; i < documentIds.Length; i++) {
                if (checkPhase) {
                    rows[i].RecordId = documentIds[i];
                    // A record is marked when ValidateColumnRules returns a null or empty string
                    // for it. The id is also copied into the row so the second pass can work from
                    // rows alone.
                    rows[i].IsMissing = String.IsNullOrEmpty(ExtControls.DBIO.ValidateColumnRules(ref ExtControls.DBIO.MainConnection, tableName, StringTable.GetString(-1790399220), documentIds[i], true));
                    if (rows[i].IsMissing) missingCount++;
                }
                else {
                    // The second pass skips unmarked rows, so processedCount counts only the
                    // marked ones. For example, with 3 of 10 rows marked, it ends at 3.
                    if (!rows[i].IsMissing) continue;
                    ProcessRecord(rows[i].RecordId);
                }

                processedCount++;
                // Progress is reported after every item with percent 0. The UI handler works out
                // the real percentage from the shared counters.
                if (worker !=  null) worker.ReportProgress(0);
                // Checked after each item, so a close request stops the loop within one record.
                if (finished) return;
            }
        };

        // Runs on the UI thread. It computes the percentage from the counters for the current pass
        // and updates both the label and the bar.
        worker.ProgressChanged += (e, f) => {
            if (f == null || finished) return;
            float pct; 
            if (checkPhase) {
                // For example, 3 of 8 ids checked gives 3 * 100 / 8 = 37.5. An empty list counts
                // as 100 so there is no division by zero.
                pct = documentIds.Length ==0 ? 100 : processedCount * 100f / documentIds.Length;
                statusLabel.Text = StringTable.GetString(-1790101683) + processedCount.ToString() + StringTable.GetString(-1790101838) + documentIds.Length.ToString();
            } else {
                pct = missingCount == 0 ? 100 : processedCount * 100f / missingCount;
                statusLabel.Text = StringTable.GetString(-1790101828) + processedCount.ToString() + StringTable.GetString(-1790101838) + missingCount.ToString();
            }
            // Clamps the value into 0..100 before setting the bar: anything above 100 becomes 100
            // and anything below 0 becomes 0.
            if (pct >= 0 && pct <= 100) progressBar.SetPrimaryValue(pct);
            else if (pct > 100) progressBar.SetPrimaryValue(100);
                else progressBar.SetPrimaryValue(0);
        };

        // Decides what happens after each pass. After the check pass it asks the user and may
        // start the second pass. Otherwise it sets the result and schedules the close.
        worker.RunWorkerCompleted += (e, f) => {
            if (f.Error != null) {
                MessageBox.Show(this, f.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                finished = true;
            }
            // Only a check pass that was not stopped gets this far. The form is hidden while the
            // message boxes are shown.
            if (!finished && checkPhase) {
                this.Visible = false;
                // Nothing was marked, so this shows an information message and closes without a
                // second pass. This also covers an empty id list.
                if (missingCount == 0) {
                    MessageService.ShowInformationWithCaption( StringTable.GetString(-1790101787),StringTable.GetString(-1790103196));
                    finished = true;
                    closeTimer.Start();
                    return;
                }
                // Some records are marked but not all of them. The question states both counts,
                // and any answer other than Yes ends the run.
                if ((documentIds.Length > 0) && (missingCount> 0 && documentIds.Length != missingCount)) {
                    System.Windows.Forms.DialogResult rx = MessageService.AskYesNoWithCaption(StringTable.GetString(-1790103389) + StringUtils.FormatWithOrdinal(documentIds.Length, StringTable.GetString(-1790103422), StringTable.GetString(-1790103401), StringTable.GetString(-1790103401)) +
                        StringTable.GetString(-1790103318) + StringUtils.FormatWithOrdinal(missingCount, StringTable.GetString(-1790103343), StringTable.GetString(-1790103422), StringTable.GetString(-1790103401)) + StringTable.GetString(-1790103518), StringTable.GetString(-1790103525));
                    if (rx != System.Windows.Forms.DialogResult.Yes) finished = true;
                }
                // Every record is marked. A separate question is asked, and any answer other than
                // Yes ends the run.
                if (!finished && documentIds.Length > 0 && documentIds.Length == missingCount && MessageService.AskYesNoWithCaption(StringTable.GetString(-1790103460) + StringUtils.FormatWithOrdinal(missingCount, StringTable.GetString(-1790102553), StringTable.GetString(-1790102534), StringTable.GetString(-1790102575)), StringTable.GetString(-1790103525)) != System.Windows.Forms.DialogResult.Yes) finished = true;
                // The user confirmed. This switches to the second pass and runs the same worker
                // again. The early return stops the close from being scheduled.
                if (!finished) {
                    statusLabel.Text = StringTable.GetString(-1790102746);
                    this.Visible = true;
                    checkPhase = false;
                    worker.RunWorkerAsync(0);
                    return;
                }
            }
            // The result is OK only when a second pass ran and processed at least one record. A
            // refusal or an empty check leaves the default result.
            if (!checkPhase && processedCount > 0) DialogResult = System.Windows.Forms.DialogResult.OK;
            finished = true;
            closeTimer.Start();
        };
        // Stopped again on its first tick, so it fires only once per start.
        closeTimer = new Timer();
        closeTimer.Interval = 100;
        closeTimer.Tick += CloseTimer_Tick;
    }
	
    private void ReadArguments() {
        // Both values come from the settings bag by key. rows is then sized to match the id count.
        documentIds = ValueConverter.ToInt64Array(settings.Get(StringTable.GetString(-1790272222)));
        tableName = ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790399721)));
        rows = new RowState[documentIds.Length];
    }
	
    /// <summary>
    /// The first close request is cancelled and only sets finished, so the worker can stop at its
    /// next check. Its completion handler then starts closeTimer, whose Close call passes because
    /// finished is now true.
    /// </summary>
    private void ProgressForm3_FormClosing(object e, FormClosingEventArgs f) {
		if (finished) return;
        finished = true;
        f.Cancel = true;
    }
	
    private void CloseTimer_Tick(object e, EventArgs f) {
        closeTimer.Stop();
        Close();
    }
    
    /// <summary>
    /// Compares tableName with each known table name in turn. On a match, it loads the record by id
    /// through that table's class and calls its delete-style method with false. Every comparison
    /// runs because there is no else. If no name matches, the result stays false.
    /// </summary>
    private bool ProcessRecord(long e) {
        bool f = false;
        if (tableName == StringTable.GetString(-1790379530)) {
            Setting dx = new Setting();
            dx.Load(e);
            f = dx.Remove(false);
        }
        if (tableName == StringTable.GetString(-1790379577)) {
            RecordEntry5 dx = new RecordEntry5();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790379554)) {
            CachedPage dx = new CachedPage();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790379731)) {
            DataRecord dx = new DataRecord();
            dx.LoadById(e);
            f = dx.DeleteRecord(false);
        }
        if (tableName == StringTable.GetString(-1790379763)) {
            Document dx = new Document();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790379664)) {
            ProfileRecord dx = new ProfileRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == InvoiceRecord.TableName) {
            InvoiceRecord dx = new InvoiceRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790400714)) {
            RecordEntity dx = new RecordEntity();
            dx.Load(e);
            f = dx.Purge(false);
        }
        if (tableName == StringTable.GetString(-1790385636)) {
            StockOperation dx = new StockOperation();
            dx.LoadById(e);
            f = dx.Remove(false);
        }
        if (tableName == StringTable.GetString(-1790379682)) {
            ProfileRecord2 dx = new ProfileRecord2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790401334)) {
            RecordEntry2 dx = new RecordEntry2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790401425)) {
            RecordModel dx = new RecordModel();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790400680)) {
            Article dx = new Article();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790400630)) {
            EntityRecord2 dx = new EntityRecord2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790400808)) {
            EntityRecord dx = new EntityRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790407873)) {
            PersonRecord dx = new PersonRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790402103)) {
            DbRecord dx = new DbRecord();
            dx.LoadById(e);
            f = dx.Delete(false); 
        }
        if (tableName == StringTable.GetString(-1790400947)) {
            StoredRecord4 dx = new StoredRecord4();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == Invoice.TableName) {
            Invoice dx = new Invoice();
            dx.Load(e);
            f = dx.Remove(false);
        }
        if (tableName == StringTable.GetString(-1790379876)) {
            RecordEntry4 dx = new RecordEntry4();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790379233)) {
            PersistentRecord dx = new PersistentRecord();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790409862)) {
            RecordEntry dx = new RecordEntry();
            dx.WithId(e);
            f = dx.Remove(false);
        }
        if (tableName == StringTable.GetString(-1790379369)) {
            LedgerEntry dx = new LedgerEntry();
            dx.LoadFrom(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790393228)) {
            Record3 dx = new Record3();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790393263)) {
            ItemRecord dx = new ItemRecord();
            dx.LoadRecord(e);
            f = dx.DeleteRecord(false);
        }
        if (tableName == StringTable.GetString(-1790392414)) {
            StoredRecord dx = new StoredRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790392443)) {
            Product2 dx = new Product2();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790392417)) {
            ActivityRecord dx = new ActivityRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790392338)) {
            StoreRecord dx = new StoreRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790393323)) {
            LedgerEntry2 dx = new LedgerEntry2();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790409909)) {
            ReportRecord dx = new ReportRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790392382)) {
            Category3 dx = new Category3();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790392535)) {
            Record2 dx = new Record2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790410065)) {
            Schedule dx = new Schedule();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790393082)) {
            Item dx = new Item();
            dx.Load(e);
            f = dx.RemoveRecord(false);
        }
        if (tableName == StringTable.GetString(-1790394094)) {
            JournalEntry dx = new JournalEntry();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790410083)) {
            DbRecord2 dx = new DbRecord2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790410110)) {
            DataRecord2 dx = new DataRecord2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790409995)) {
            ChangeRecord dx = new ChangeRecord();
            dx.Load(e);
            f = dx.Remove(false);
        }
        if (tableName == StringTable.GetString(-1790386122)) {
            Contact dx = new Contact();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790410672)) {
            PersistentItem dx = new PersistentItem();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790410658)) {
            AttributeRecord dx = new AttributeRecord();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790409788)) {
            RecordEntry6 dx = new RecordEntry6();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790409805)) {
            RecordEntry3 dx = new RecordEntry3();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790427004)) {
            TaskRecord dx = new TaskRecord();
            dx.LoadById(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790425366)) {
            RecordModel2 dx = new RecordModel2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        if (tableName == StringTable.GetString(-1790425351)) {
            StoredRecord2 dx = new StoredRecord2();
            dx.Load(e);
            f = dx.Delete(false);
        }
        return f;
    }
	
    /// <summary>
    /// Disposes the designer component container only when called with true, then hands off to the
    /// base form.
    /// </summary>
    protected override void Dispose(bool e) {
        if (e && components != null) {
            components.Dispose();
        }
        base.Dispose(e);
    }
    
    /// <summary>
    /// Builds the status label and the dual progress bar. The minimum and maximum heights are both
    /// 100, which fixes the form height while the width can range from 500 to 1000. This method
    /// also wires the FormClosing and Load handlers.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager e = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm3));
        progressBar = new DualProgressBar();
        statusLabel = new Label();
        SuspendLayout();

        progressBar.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;  // Main Bar
        progressBar.SetCaption(StringTable.GetString(-1790271718));
        progressBar.SetCaptionHeight(16);
        progressBar.SetPrimaryColor(Color.ForestGreen);
        progressBar.SetSecondaryColor(Color.SteelBlue);
        progressBar.Location = new Point(9, 27);
        progressBar.Margin = new Padding(0);
        progressBar.Name= StringTable.GetString(-1790271636);
        progressBar.SetPrimaryValue(0f);
        progressBar.SetSecondaryValue(0f);
        progressBar.SetCaptionVisible(false);
        progressBar.Size = new Size(466, 25);
        progressBar.TabIndex = 1;

        statusLabel.AutoSize = true;
        statusLabel.Location = new Point(7, 10);
        statusLabel.Name = StringTable.GetString(-1790102769);
        statusLabel.Size = new Size(176, 15);
        statusLabel.TabIndex = 2;
        statusLabel.Text= StringTable.GetString(-1790102685);
        AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new Size(484, 61);
        Controls.Add(statusLabel);
        Controls.Add(progressBar);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        Icon = (Icon)e.GetObject(StringTable.GetString(-1790272085));
        MaximizeBox = false;
        MaximumSize = new Size(1000, 100);
        MinimizeBox = false;
        MinimumSize = new Size(500, 100);
        Name = StringTable.GetString(-1790102692);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = StringTable.GetString(-1790102692);
        FormClosing += ProgressForm3_FormClosing;
        Load += ProgressForm3_Load;
        this.ResumeLayout(false);
        this.PerformLayout();	
    }

    /// <summary>
    /// Per-record state for the two passes. RecordId is copied from documentIds in the check pass,
    /// and IsMissing decides whether the second pass processes it.
    /// </summary>
    private struct RowState {
        public long RecordId;
        public bool IsMissing;
    }
}

/// <summary>
/// Maps one row of its table to six fields and handles loading, saving, updating and removing the
/// row, logging a DatabaseRecord note each time a write succeeds.
/// </summary>
internal sealed class Item {
    #region Premenne
        public long Id;
        public string Name;
        public long Quantity;
        public long Amount;
        public long Weight;
        public string Content;
    #endregion
	
    #region Init
        /// <summary>
        /// Id starts at the unset sentinel, which is what Save checks to decide whether a new id
        /// has to be assigned.
        /// </summary>
        public Item() {
            Id = Sentinels.GetUnsetValue();
            Name = string.Empty;
            Amount = 0;
            Quantity = 0;
            Weight = 0;
            Content = string.Empty;
        }

        /// <summary>
        /// Reads the row by key into a property bag and copies its values into the fields. It
        /// returns this so a call can be chained right after new Item().
        /// </summary>
        public Item Load(long e) {
            PropertyBag f = ExtControls.DBIO.ReadRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), e, StringTable.GetString(-1790399220), true);
            this.Id = (int)e;
            ApplyValues(f);
            return this;
        }

        /// <summary>
        /// Values that are missing or cannot be converted fall back to an empty string or to 0.
        /// </summary>
        public void ApplyValues(PropertyBag e) {
            this.Name = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790399734)));
            this.Amount = ValueConverter.ToInt64(e.Get(StringTable.GetString(-1790379745)), 0L);
            this.Quantity = ValueConverter.ToInt64(e.Get(StringTable.GetString(-1790379565)), 0L);
            this.Weight = ValueConverter.ToInt64(e.Get(StringTable.GetString(-1790407702)), 0L);
            this.Content = ValueConverter.ToStringOrEmpty(e.Get(StringTable.GetString(-1790397200)));
        }

        /// <summary>
        /// Uses the same column keys as ApplyValues and also includes Id, so the bag can be used
        /// for both insert and update.
        /// </summary>
        public PropertyBag ToValues() {
            PropertyBag f = new PropertyBag();
            f.Set(StringTable.GetString(-1790399220), this.Id); 
            f.Set(StringTable.GetString(-1790399734), this.Name); 
            f.Set(StringTable.GetString(-1790379745), this.Amount); 
            f.Set(StringTable.GetString(-1790379565), this.Quantity); 
            f.Set(StringTable.GetString(-1790407702), this.Weight); 
            f.Set(StringTable.GetString(-1790397200), this.Content); 
            return f;
        }
    #endregion
	
    /// <summary>
    /// With true, lists the current values, with three numeric fields shown as names looked up in
    /// other tables. With false, it loads the stored row by Id and formats each field as a change
    /// from stored to current.
    /// </summary>
    public string Describe(bool e) { // porovnanie node a dat v DB
        System.Text.StringBuilder f = new System.Text.StringBuilder();
        if (e) {
            f.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790408648), this.Name));
            f.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377674), Document.GetTitle(this.Amount)));
            f.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790376276), RecordEntry5.GetName(this.Quantity)));
            f.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(this.Weight)));
            f.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790365255), this.Content));
        }
        else {
            // This is a new read from the database, so it shows the row as it is before any
            // pending write.
            Item stored = new Item().Load(this.Id);
            f.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790408648), this.Name, stored.Name));
            f.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377674), Document.GetTitle(this.Amount), Document.GetTitle(stored.Amount)));
            f.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790376276), RecordEntry5.GetName(this.Quantity), RecordEntry5.GetName(stored.Quantity)));
            f.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790377719), PersonRecord.LookupSignature(this.Weight), PersonRecord.LookupSignature(stored.Weight)));
            f.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790365255), this.Content, stored.Content));
        }
        return f.ToString();
    }

    public bool Save() {
        // A new item takes its id from NextId before the insert. An id that was already set is
        // kept.
        if (this.Id == Sentinels.GetUnsetValue()) this.Id = NextId();
        PropertyBag f = ToValues();
        bool v = ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), f, true);
        
        // The creation note is written only if the insert succeeded, and it lists the values that
        // were just saved.
        if (v) new DatabaseRecord(DatabaseRecord.RecordKind.Informacia, DatabaseRecord.RecordCategory.OPravoVytvoreny).InsertNote(StringTable.GetString(-1790377624) + this.Describe(true));

        return v;
    }

    public int Update() {
        return UpdateAndCount(true);
    }

    /// <summary>
    /// The description is built before the update runs, because once the row is written the stored
    /// values match the new ones and the change text would show no difference. The note is logged
    /// only when at least one row changed and e is true.
    /// </summary>
    public int UpdateAndCount(bool e) {
        string f = this.Describe(false);
        int v = (int)ExtControls.DBIO.UpdateRecordByKey(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), ToValues(), StringTable.GetString(-1790399220), true);
        
        if (v > 0 & e) new DatabaseRecord(DatabaseRecord.RecordKind.Informacia, DatabaseRecord.RecordCategory.OPravoUpraveny).InsertNote(StringTable.GetString(-1790377793) + f);

        return v;
    }

    /// <summary>
    /// The description is taken before the delete, while the stored row can still be loaded. The
    /// note is written only if the delete succeeded.
    /// </summary>
    public bool RemoveRecord(bool e) {
        string f = this.Describe(false);
        // The bool argument is passed straight through as the last parameter of DeleteRecordCore.
        // ProgressForm3 calls this with false.
        bool v = EntityEditor.DeleteRecordCore(ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), this.Id, false, e);
        
        if (v) new DatabaseRecord(DatabaseRecord.RecordKind.Informacia, DatabaseRecord.RecordCategory.ONapravoOdstranene).InsertNote(StringTable.GetString(-1790377774) + f);

        return v;
    }

    /// <summary>
    /// Reads the same column that fills Content, looked up by key.
    /// </summary>
    public static string GetCode(long e) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), e, StringTable.GetString(-1790397200), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Reads the same column that fills Name, looked up by key.
    /// </summary>
    public static string GetName(long e) {
        return ExtControls.DBIO.GetStringField(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), e, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
    }

    /// <summary>
    /// Result from GetPreviousOrderValue over the key column with an empty filter, cast to int.
    /// </summary>
    public static int FirstId() {
        return (int)ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), StringTable.GetString(-1790399220), string.Empty);
    }

    public static int LastId() {
        return (int)ExtControls.DBIO.GetNextOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// Save uses this value as the id of a new item.
    /// </summary>
    public static int NextId() {
        return (int)ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), StringTable.GetString(-1790399220), string.Empty);
    }

    /// <summary>
    /// An empty filter is passed, so this counts the whole table.
    /// </summary>
    public static int Count() {
        return CountWhere(string.Empty);
    }

    public static int CountWhere(string e) {
        return (int)ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790393082), e, true);
    }

    /// <summary>
    /// The query text is a fixed prefix with the id appended, and the key column is read back as an
    /// array of longs.
    /// </summary>
    public static long[] GetChildIds(long e) { 
        return ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790377883) + e.ToString(), StringTable.GetString(-1790399220), true);
    }

    /// <summary>
    /// Returns the CountRecords result for another table, using a filter made of a fixed prefix
    /// with the id appended.
    /// </summary>
    public static long GetRelatedId(long e) {
        return ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790377051), StringTable.GetString(-1790385232) + e.ToString(), true);
    } 
}

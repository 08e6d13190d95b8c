/*
 * A modal dialog that runs database maintenance jobs on the shared DBIO.MainConnection and assigns
 * generated codes to table rows. Each maintenance button follows one pattern: wait cursor and info
 * tint, DoEvents, one blocking call, then a tint for the result, and finally `changed` is set. The
 * code section works in a set order. The Start handler copies the checkbox and radio state into
 * fields. It then runs CountRecords inside a ProgressDialog3, which counts the rows of each
 * selected table and then calls ProcessTable on each one. `changed` decides whether Close returns
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;


public sealed partial class MaintenanceDialog : PersistentForm
{
	// Methods
	public MaintenanceDialog()
	{
		this.InitializeComponent();
		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	private void FormLoad(object ASender, EventArgs AEvent)
	{
		// Places the dialog relative to the current mouse pointer, using the shared helper.
		this.Location = ControlHelpers.GetFormPosition(this, MousePosition);
	}

	private void ArchiveItemsClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		archiveItemsButton.BackColor = Palette.InfoTint;
		// Work runs on the UI thread, so DoEvents lets the tint and the wait cursor paint before
		// the call blocks.
		Application.DoEvents();
		bool succeeded = DbMaintenance.ArchiveAllItems(ref DBIO.MainConnection, true);
		// Only the tint shows failure; `changed` is set either way.
		archiveItemsButton.BackColor = succeeded == false ? Palette.ErrorTint : Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void UpdateUsageClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		updateUsageButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		bool succeeded = DbMaintenance.UpdateAllUsage(ref DBIO.MainConnection, true);
		// Contract recalculation runs even when the usage update fails, and the tint reflects only
		// UpdateAllUsage.
		ContractRecalculator.RecalculateAll(ref DBIO.MainConnection);
		updateUsageButton.BackColor = succeeded == false ? Palette.ErrorTint : Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void SyncSourceClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		syncSourceButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		DataSyncHelper.SyncSourceData(ref DBIO.MainConnection);
		// This call returns no result, so the tint shows success whenever it returns without
		// throwing.
		syncSourceButton.BackColor = Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void SyncDetailClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		syncDetailButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		DataSyncHelper.SyncDetailSource(ref DBIO.MainConnection);
		syncDetailButton.BackColor = Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void DeleteEntriesClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		deleteEntriesButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		RecordEntry5.DeleteAll(ref DBIO.MainConnection);
		deleteEntriesButton.BackColor = Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void VacuumClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		vacuumButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		CachedPage.VacuumConnection(ref DBIO.MainConnection);
		vacuumButton.BackColor = Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void RecalculateMovementsClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		recalculateMovementsButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		bool succeeded = MovementReports.RecalculateAllOrSkip(ref DBIO.MainConnection, true);
		recalculateMovementsButton.BackColor = succeeded == false ? Palette.ErrorTint : Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	private void ProcessLedgerClick(object ASender, EventArgs AEvent)
	{
		Cursor = Cursors.WaitCursor;
		processLedgerButton.BackColor = Palette.InfoTint;
		Application.DoEvents();
		bool succeeded = Ledger.ProcessAllPending(ref DBIO.MainConnection);
		processLedgerButton.BackColor = succeeded == false ? Palette.ErrorTint : Palette.SuccessTint;
		Cursor = Cursors.Default;
		changed = true;
	}

	/// <summary>
	/// The WorkHandler that ProcessTable runs under, given the dialog's BackgroundWorker. All
	/// counting finishes before any processing, so totalCount is the full denominator for progress
	/// across every table. resultCount is not reset here; the Start handler clears it first.
	/// </summary>
	public void CountRecords(BackgroundWorker ABackgroundWorker)
	{
		// Unless all records are selected, each count is narrowed by this detail table name.
		string dbiowTableName = allRecords == true ? string.Empty : "BDeviceInModelOIDs";
		
		totalCount = 0;
		doneCount = 0;

		if(includeManageTable == true)
			totalCount = totalCount + DBIO.CountRecords(ref DBIO.MainConnection, "MManageObjects", dbiowTableName, false);
		if(includeOutputTable == true)
			totalCount = totalCount + DBIO.CountRecords(ref DBIO.MainConnection, "MOutputObjects", dbiowTableName, false);
		if(includeStatusTable == true)
			totalCount = totalCount + DBIO.CountRecords(ref DBIO.MainConnection, "MStatusObjects", dbiowTableName, false);

		// resultCount adds up ProcessTable's return value, which is the number of rows left
		// without a code.
		if(includeManageTable == true)
			resultCount = resultCount + this.ProcessTable("MManageObjects", "BDeviceInManageObjects", ABackgroundWorker);
		if(includeOutputTable == true)
			resultCount = resultCount + this.ProcessTable("MOutputObjects", "BDeviceInOutputObjects", ABackgroundWorker);
		if(includeStatusTable == true)
			resultCount = resultCount + this.ProcessTable("MStatusObjects", "BDeviceInStatusObjects", ABackgroundWorker);
	}

	/// <summary>
	/// Unless all records are selected, existing codes are loaded first so the generators can avoid
	/// them. Each new code is then appended, which keeps later rows in the same run unique as well.
	/// </summary>
	private long ProcessTable(string ATableName, string ATableDetailName, BackgroundWorker ABackgroundWorker)
	{
		string[] existingCodes = new string[0];
		
		if(allRecords == false)
			existingCodes = DBIO.ReadStringColumnWhere(ref DBIO.MainConnection, StringTable.GetString(-1790088909) + ATableName + StringTable.GetString(-1790088948) + ATableDetailName + StringTable.GetString(-1790088856), StringTable.GetString(-1790395179), true);

		string filter = allRecords == true ? string.Empty : StringTable.GetString(-1790088887);
		long[] oids = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790089036) + ATableName + filter + StringTable.GetString(-1790089078), StringTable.GetString(-1790399220), true);
		string code = string.Empty;
		PropertyBag values = new PropertyBag();
		long skipped = 0;
		foreach(long oid in oids)
		{
			// FromName builds the code from the row's name column, "namerus" for MManageObjects
			// and "plain" for the other tables.
			if(mode == ComparisonMode.FromName)
				code = EanCodes.CreateCode(ATableDetailName, DBIO.GetStringField(ref DBIO.MainConnection, ATableName, oid, (ATableName == "MManageObjects" ? "namerus" : "plain"), StringTable.GetString(-1790399220)));
			else if(mode == ComparisonMode.Sequential)
				code = EanCodes.NextSequentialCode(ATableDetailName, ref existingCodes);
			else if(mode == ComparisonMode.Random)
				code = EanCodes.RandomUniqueCode(ATableDetailName, ref existingCodes);

			// An empty code means none could be generated; the row is counted and left unchanged.
			if(code == string.Empty)
			{
				skipped++;
			}
			else
			{
				ArrayUtils.Append(ref existingCodes, code, true);
				// One bag is reused for every row, so it is cleared to send only the key and the
				// new code.
				values.Clear();
				values.Put(StringTable.GetString(-1790399220), oid);
				values.Put(StringTable.GetString(-1790395179), code);
				// `changed` is set only when the update touched at least one row.
				if(DBIO.UpdateRecordByKey(ref DBIO.MainConnection, ATableName, values, StringTable.GetString(-1790399220), true) > 0)
					changed = true;
			}

			doneCount++;
			// Multiplying before dividing keeps integer precision. With totalCount 200 and
			// doneCount 50 this gives 5000 / 200 = 25 percent. doneCount spans all tables, so the
			// bar covers the whole job.
			ABackgroundWorker.ReportProgress((int)(doneCount * 100 / totalCount));
		}

		return skipped;
	}

	private void OptionCheckedChanged(object ASender, EventArgs AEvent)
	{
		// Start is enabled only while at least one of the three table checkboxes is checked.
		StartButton.Enabled = clearStatusCheckBox.Checked == true || clearOutputCheckBox.Checked == true ? true : clearManageCheckBox.Checked;
	}

	protected override void Dispose(bool disposing)
	{
		if(disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires their handlers, some of them inline lambdas. Close sets OK
	/// only when `changed` is true. Start runs the progress dialog and, if resultCount &gt; 0,
	/// reports it with a suffix chosen by its last digit and last two digits. A count of 21 (last
	/// digit "1") gets an empty suffix. A count of 23 ("3", "23") gets the second suffix. Counts of
	/// 12 or 15 keep the default.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MaintenanceDialog));
		CloseButton = new Button();
		rebuildTotalsButton = new Button();
		archiveItemsButton = new Button();
		updateUsageButton = new Button();
		syncSourceButton = new Button();
		recalculateRatesButton = new Button();
		syncDetailButton = new Button();
		vacuumButton = new Button();
		deleteEntriesButton = new Button();
		recalculateMovementsButton = new Button();
		processLedgerButton = new Button();
		codesGroupBox = new GroupBox();
		modeGroupBox = new GroupBox();
		randomModeRadio = new RadioButton();
		sequentialModeRadio = new RadioButton();
		nameModeRadio = new RadioButton();
		optionsGroupBox = new GroupBox();
		allRecordsCheckBox = new CheckBox();
		tablesGroupBox = new GroupBox();
		clearStatusCheckBox = new CheckBox();
		clearOutputCheckBox = new CheckBox();
		clearManageCheckBox = new CheckBox();
		StartButton = new Button();
		migrationGroupBox = new GroupBox();
		recalculationGroupBox = new GroupBox();
		codesGroupBox.SuspendLayout();
		modeGroupBox.SuspendLayout();
		optionsGroupBox.SuspendLayout();
		tablesGroupBox.SuspendLayout();
		migrationGroupBox.SuspendLayout();
		recalculationGroupBox.SuspendLayout();
		SuspendLayout();
		componentResourceManager.ApplyResources(CloseButton, "buttonClose");
		CloseButton.DialogResult = DialogResult.Cancel;
		CloseButton.Name = "buttonClose";
		CloseButton.Click += new EventHandler((object sender, EventArgs args) => {
			Cursor = Cursors.Default;
			if(changed == true)
				DialogResult = DialogResult.OK;
		});
		componentResourceManager.ApplyResources(rebuildTotalsButton, "buttonCableSignalLevelsClearAll");
		rebuildTotalsButton.Name = "buttonCableSignalLevelsClearAll";
		rebuildTotalsButton.UseVisualStyleBackColor = true;
		rebuildTotalsButton.Click += new EventHandler((object sender, EventArgs args) => {
			Cursor = Cursors.WaitCursor;
			rebuildTotalsButton.BackColor = Palette.InfoTint;
			Application.DoEvents();
			bool succeeded = DbMaintenance.RebuildAllTotals(ref DBIO.MainConnection, true);
			rebuildTotalsButton.BackColor = succeeded == false ? Palette.ErrorTint : Palette.SuccessTint;
			Cursor = Cursors.Default;
			changed = true;
		});
		componentResourceManager.ApplyResources(archiveItemsButton, "buttonCableSignalLevelsSetDelete");
		archiveItemsButton.Name = "buttonCableSignalLevelsSetDelete";
		archiveItemsButton.UseVisualStyleBackColor = true;
		archiveItemsButton.Click += new EventHandler(ArchiveItemsClick);
		componentResourceManager.ApplyResources(updateUsageButton, "buttonNodeSignalLevels");
		updateUsageButton.Name = "buttonNodeSignalLevels";
		updateUsageButton.UseVisualStyleBackColor = true;
		updateUsageButton.Click += new EventHandler(UpdateUsageClick);
		componentResourceManager.ApplyResources(syncSourceButton, "buttonMigrateModelDataToBDeviceInModelOIDs");
		syncSourceButton.Name = "buttonMigrateModelDataToBDeviceInModelOIDs";
		syncSourceButton.UseVisualStyleBackColor = true;
		syncSourceButton.Click += new EventHandler(SyncSourceClick);
		componentResourceManager.ApplyResources(recalculateRatesButton, "buttonCableSignalLevelsClearAllRC");
		recalculateRatesButton.Name = "buttonCableSignalLevelsClearAllRC";
		recalculateRatesButton.UseVisualStyleBackColor = true;
		recalculateRatesButton.Click += new EventHandler((object sender, EventArgs args) => {
			Cursor = Cursors.WaitCursor;
			recalculateRatesButton.BackColor = Palette.InfoTint;
			Application.DoEvents();
			bool succeeded = MovementReports.RecalculateAllRatesOrSkip(ref DBIO.MainConnection, true);
			recalculateRatesButton.BackColor = succeeded == false ? Palette.ErrorTint : Palette.SuccessTint;
			Cursor = Cursors.Default;
			changed = true;
		});
		componentResourceManager.ApplyResources(syncDetailButton, "buttonMigrateBDeviceInModelOIDsToBDeviceInModelCommands");
		syncDetailButton.Name = "buttonMigrateBDeviceInModelOIDsToBDeviceInModelCommands";
		syncDetailButton.UseVisualStyleBackColor = true;
		syncDetailButton.Click += new EventHandler(SyncDetailClick);
		componentResourceManager.ApplyResources(vacuumButton, "buttonMigrateModelDataDeviceInOutputObjects");
		vacuumButton.Name = "buttonMigrateModelDataDeviceInOutputObjects";
		vacuumButton.UseVisualStyleBackColor = true;
		vacuumButton.Click += new EventHandler(VacuumClick);
		componentResourceManager.ApplyResources(deleteEntriesButton, "buttonMigrateBDeviceInModelOIDsToBDeviceInModelTraps");
		deleteEntriesButton.Name = "buttonMigrateBDeviceInModelOIDsToBDeviceInModelTraps";
		deleteEntriesButton.UseVisualStyleBackColor = true;
		deleteEntriesButton.Click += new EventHandler(DeleteEntriesClick);
		componentResourceManager.ApplyResources(recalculateMovementsButton, "buttonIPSecondFormDeleteMAC");
		recalculateMovementsButton.Name = "buttonIPSecondFormDeleteMAC";
		recalculateMovementsButton.UseVisualStyleBackColor = true;
		recalculateMovementsButton.Click += new EventHandler(RecalculateMovementsClick);
		componentResourceManager.ApplyResources(processLedgerButton, "buttonIPSecondFormDeleteDuplicateMAC");
		processLedgerButton.Name = "buttonIPSecondFormDeleteDuplicateMAC";
		processLedgerButton.UseVisualStyleBackColor = true;
		processLedgerButton.Click += new EventHandler(ProcessLedgerClick);
		codesGroupBox.Controls.Add(modeGroupBox);
		codesGroupBox.Controls.Add(optionsGroupBox);
		codesGroupBox.Controls.Add(tablesGroupBox);
		codesGroupBox.Controls.Add(StartButton);
		componentResourceManager.ApplyResources(codesGroupBox, "label13");
		codesGroupBox.Name = "label13";
		codesGroupBox.TabStop = false;
		componentResourceManager.ApplyResources(modeGroupBox, "groupBox3");
		modeGroupBox.Controls.Add(randomModeRadio);
		modeGroupBox.Controls.Add(sequentialModeRadio);
		modeGroupBox.Controls.Add(nameModeRadio);
		modeGroupBox.Name = "groupBox3";
		modeGroupBox.TabStop = false;
		componentResourceManager.ApplyResources(randomModeRadio, "checkBoxOnlyActNames");
		randomModeRadio.Name = "checkBoxOnlyActNames";
		randomModeRadio.UseVisualStyleBackColor = true;
		sequentialModeRadio.Checked = true;
		componentResourceManager.ApplyResources(sequentialModeRadio, "checkBoxOnlyRusNames");
		sequentialModeRadio.Name = "checkBoxOnlyRusNames";
		sequentialModeRadio.TabStop = true;
		sequentialModeRadio.UseVisualStyleBackColor = true;
		componentResourceManager.ApplyResources(nameModeRadio, "checkBoxOnlyPlainNames");
		nameModeRadio.Name = "checkBoxOnlyPlainNames";
		nameModeRadio.UseVisualStyleBackColor = true;
		componentResourceManager.ApplyResources(optionsGroupBox, "groupBox2");
		optionsGroupBox.Controls.Add(allRecordsCheckBox);
		optionsGroupBox.Name = "groupBox2";
		optionsGroupBox.TabStop = false;
		componentResourceManager.ApplyResources(allRecordsCheckBox, "checkBoxDeleteNotAlowedSymbols");
		allRecordsCheckBox.Name = "checkBoxDeleteNotAlowedSymbols";
		allRecordsCheckBox.UseVisualStyleBackColor = true;
		componentResourceManager.ApplyResources(tablesGroupBox, "groupBox1");
		tablesGroupBox.Controls.Add(clearStatusCheckBox);
		tablesGroupBox.Controls.Add(clearOutputCheckBox);
		tablesGroupBox.Controls.Add(clearManageCheckBox);
		tablesGroupBox.Name = "groupBox1";
		tablesGroupBox.TabStop = false;
		componentResourceManager.ApplyResources(clearStatusCheckBox, "checkBoxClearMStatusObjects");
		clearStatusCheckBox.Name = "checkBoxClearMStatusObjects";
		clearStatusCheckBox.UseVisualStyleBackColor = true;
		clearStatusCheckBox.CheckedChanged += new EventHandler(OptionCheckedChanged);
		componentResourceManager.ApplyResources(clearOutputCheckBox, "checkBoxClearMOutputObjects");
		clearOutputCheckBox.Name = "checkBoxClearMOutputObjects";
		clearOutputCheckBox.UseVisualStyleBackColor = true;
		clearOutputCheckBox.CheckedChanged += new EventHandler(OptionCheckedChanged);
		componentResourceManager.ApplyResources(clearManageCheckBox, "checkBoxClearMManageObjects");
		clearManageCheckBox.Name = "checkBoxClearMManageObjects";
		clearManageCheckBox.UseVisualStyleBackColor = true;
		clearManageCheckBox.CheckedChanged += new EventHandler(OptionCheckedChanged);
		componentResourceManager.ApplyResources(StartButton, "buttonStart");
		StartButton.Name = "buttonStart";
		StartButton.Click += new EventHandler((object sender, EventArgs args) => {
			resultCount = 0;
			allRecords = allRecordsCheckBox.Checked;
			includeManageTable = clearManageCheckBox.Checked;
			includeOutputTable = clearOutputCheckBox.Checked;
			includeStatusTable = clearStatusCheckBox.Checked;
			if(sequentialModeRadio.Checked == true)
				mode = ComparisonMode.Sequential;
			else if(randomModeRadio.Checked == true)
				mode = ComparisonMode.Random;
			else
				mode = ComparisonMode.FromName;
			ProgressDialog3 progressDialog = new ProgressDialog3();
			progressDialog.WorkAction = new ProgressDialog3.WorkHandler(CountRecords);
			progressDialog.ShowDialog();
			if(resultCount > 0)
			{
				string str1 = resultCount.ToString().Substring(resultCount.ToString().Length - 1, 1);
				string str2 = string.Empty;
				if(resultCount > 9)
					str2 = resultCount.ToString().Substring(resultCount.ToString().Length - 2, 2);
				string suffix = StringTable.GetString(-1790087508);
				if(str1 == "1")
					suffix = string.Empty;
				if((str1 == "2" || str1 == "3" || str1 == "4") && (str2 != "12" && str2 != "13" && str2 != "14") && str2 != "11")
					suffix = StringTable.GetString(-1790087541);
				MessageService.ShowError("Обработано " + resultCount.ToString() + " запись" + suffix + " из БДаННЫХ");
			}
		});
		migrationGroupBox.Controls.Add(syncSourceButton);
		migrationGroupBox.Controls.Add(syncDetailButton);
		migrationGroupBox.Controls.Add(deleteEntriesButton);
		migrationGroupBox.Controls.Add(vacuumButton);
		migrationGroupBox.Controls.Add(archiveItemsButton);
		componentResourceManager.ApplyResources(migrationGroupBox, "groupBox56");
		migrationGroupBox.Name = "groupBox56";
		migrationGroupBox.TabStop = false;
		recalculationGroupBox.Controls.Add(rebuildTotalsButton);
		recalculationGroupBox.Controls.Add(updateUsageButton);
		recalculationGroupBox.Controls.Add(recalculateRatesButton);
		recalculationGroupBox.Controls.Add(processLedgerButton);
		recalculationGroupBox.Controls.Add(recalculateMovementsButton);
		componentResourceManager.ApplyResources(recalculationGroupBox, "groupBox57");
		recalculationGroupBox.Name = "groupBox57";
		recalculationGroupBox.TabStop = false;
		componentResourceManager.ApplyResources(this, "$this");
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = CloseButton;
		Controls.Add(codesGroupBox);
		Controls.Add(recalculationGroupBox);
		Controls.Add(migrationGroupBox);
		Controls.Add(CloseButton);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "SomeActionsForm";
		ShowInTaskbar = false;
		Load += new EventHandler(FormLoad);
		codesGroupBox.ResumeLayout(false);
		modeGroupBox.ResumeLayout(false);
		optionsGroupBox.ResumeLayout(false);
		tablesGroupBox.ResumeLayout(false);
		migrationGroupBox.ResumeLayout(false);
		recalculationGroupBox.ResumeLayout(false);
		ResumeLayout(false);
	}
	
	// Fields
	private long  resultCount;
	/// <summary>
	/// Row total from the counting pass, used as the progress denominator.
	/// </summary>
	private long  totalCount;
	/// <summary>
	/// Rows handled so far across every selected table.
	/// </summary>
	private long  doneCount;
	/// <summary>
	/// When true, all rows are processed without loading existing codes or applying a filter.
	/// </summary>
	private bool  allRecords;
	private bool  includeManageTable;
	private bool  includeOutputTable;
	private bool  includeStatusTable;
	private ComparisonMode mode;
	/// <summary>
	/// Set by any maintenance action and by any code update that touched a row.
	/// </summary>
	private bool  changed    = false;
	private IContainer components = null;
	internal Button CloseButton;
	private Button rebuildTotalsButton;
	private Button archiveItemsButton;
	private Button updateUsageButton;
	private Button syncSourceButton;
	private Button recalculateRatesButton;
	private Button syncDetailButton;
	private Button vacuumButton;
	private Button deleteEntriesButton;
	private Button recalculateMovementsButton;
	private Button processLedgerButton;
	private GroupBox codesGroupBox;
	private CheckBox clearManageCheckBox;
	private CheckBox clearOutputCheckBox;
	private CheckBox clearStatusCheckBox;
	private GroupBox modeGroupBox;
	private RadioButton nameModeRadio;
	private RadioButton randomModeRadio;
	private RadioButton sequentialModeRadio;
	private GroupBox tablesGroupBox;
	private GroupBox optionsGroupBox;
	private CheckBox allRecordsCheckBox;
	internal Button StartButton;
	private GroupBox migrationGroupBox;
	private GroupBox recalculationGroupBox;
}

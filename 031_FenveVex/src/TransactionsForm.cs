/*
 * A single Windows Forms window that lists stock-related records of twelve row kinds in one grid,
 * loaded on a BackgroundWorker and narrowed by words typed into a filter box. LoadAll runs on the
 * worker and calls the loaders for the checked sources. Each loader builds detached rows, tags
 * them with a numeric row kind, hides those failing the current filter and hands them to
 * GridHelper. Selecting a row lets UpdateDetails show its details and only the buttons for its
 * kind. Each button reads the hidden object cell and calls Navigate, which forwards a target code
 * and id to the MainForm in navigator.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Windows.Forms;

public sealed class TransactionsForm : PersistentForm
{
	/// <summary>
	/// Signature of the callbacks kept in actionHandler; RaiseAction passes its two arguments
	/// straight through in the same order.
	/// </summary>
	public delegate void ActionHandler(long fchgKeyObject, long fchgCodeObject);

	/// <summary>
	/// The single live window, set by GetInstance and cleared by FormClosedHandler, so after the
	/// form closes the next GetInstance call builds a fresh one.
	/// </summary>
	private static TransactionsForm instance;

	/// <summary>
	/// Receives every navigation request through SelectRange in Navigate; it must be assigned
	/// before any open button is clicked, because Navigate calls it directly.
	/// </summary>
	public MainForm navigator;

	/// <summary>
	/// Multicast delegate that changes only through the compare-and-swap loops in AddActionHandler
	/// and RemoveActionHandler; the attribute keeps it out of debugger variable views.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ActionHandler actionHandler;

	/// <summary>
	/// Zero means everything is listed. A non-zero id makes FormLoad show a title row and makes the
	/// loaders fetch only rows tied to that id, with notes, flagged records and schedules left out;
	/// FormLoad reads it once, so it must be set before the form loads.
	/// </summary>
	public long filterId = 0L;

	/// <summary>
	/// Holds five columns: a hidden object cell, the date, the title, a hidden row kind and hidden
	/// details. Loaders and handlers look these up by name through StringTable.
	/// </summary>
	private DataGridView grid;

	private DataGridViewTextBoxColumn hiddenColumn1;

	private DataGridViewTextBoxColumn hiddenColumn2;

	private DataGridViewTextBoxColumn hiddenColumn3;

	private DataGridViewTextBoxColumn hiddenColumn4;

	private DataGridViewTextBoxColumn hiddenColumn5;

	private DataGridViewTextBoxColumn hiddenColumn6;

	private DataGridViewTextBoxColumn hiddenColumn7;

	private DataGridViewTextBoxColumn hiddenColumn8;

	private DataGridViewTextBoxColumn hiddenColumn9;

	private DataGridViewTextBoxColumn hiddenColumn10;

	private DataGridViewTextBoxColumn hiddenColumn11;

	private Button openRepairButton;

	private Button loadButton;

	private CheckBox operationsCheckBox;

	private CheckBox repairsCheckBox;

	private CheckBox linksCheckBox;

	private ValidatedTextBox2 detailsTextBox;

	private Button openOperationButton;

	private Button openInvoiceButton;

	private Button openEmployeeButton;

	private Button openLinkedButton;

	private Panel contentPanel;

	private TableLayoutPanel layoutPanel;

	private Label titleLabel;

	private StatusStrip statusStrip;

	private BackgroundWorker loadWorker;

	private Button cancelButton;

	private DataGridViewTextBoxColumn objectColumn;

	private DataGridViewTextBoxColumn dateColumn;

	private DataGridViewTextBoxColumn titleColumn;

	private DataGridViewTextBoxColumn rowKindColumn;

	private DataGridViewTextBoxColumn detailsColumn;

	private ToolStripStatusLabel statusLabel;

	private ToolStripProgressBar progressBar;

	private ValidatedTextBox2 filterTextBox;

	private Button openStoreLocationButton;

	private Button openNoteEquipmentButton;

	private Button openNoteLabelButton;

	private CheckBox notesCheckBox;

	private Button openReturnEquipmentButton;

	private Button openReturnRecordButton;

	private Button openBatchNoteButton;

	private Button openBatchButton;

	private Button openMovementReasonButton;

	private Button openMovementButton;

	private Button openPeriodPersonButton;

	private Button openPeriodButton;

	private Button openTransferLabelButton;

	private Button openTransferButton;

	private Button openScheduleOperationButton;

	private GroupBox sourcesGroupBox;

	private GroupBox filterGroupBox;

	private Button clearFilterButton;

	private CheckBox minimizeCheckBox;

	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Private, so instances come only from GetInstance; the controls are built first, then
	/// AttachState is called with the main connection and AppSettings2.AppContext.oyv.
	/// </summary>
	private TransactionsForm()
	{
		InitializeComponent();
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	/// <summary>
	/// Creates the window on first call and returns that same window until FormClosedHandler resets
	/// the field.
	/// </summary>
	public static TransactionsForm GetInstance()
	{
		if (instance == null)
		{
			instance = new TransactionsForm();
		}
		return instance;
	}

	public static bool IsInstanceCreated()
	{
		return instance != null;
	}

	/// <summary>
	/// Lock-free subscribe: it combines the handler with a snapshot, and CompareExchange installs
	/// the result only if the field still holds that snapshot. If another thread changed the field
	/// in between, current receives the new value and the loop retries from it, so no concurrent
	/// change is lost.
	/// </summary>
	public void AddActionHandler(ActionHandler handler)
	{
		ActionHandler current = actionHandler;
		ActionHandler previous;
		do
		{
			previous = current;
			ActionHandler combined = (ActionHandler)System.Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref actionHandler, combined, previous);
		}
		while ((object)current != previous);
	}

	/// <summary>
	/// Mirror of AddActionHandler built on Delegate.Remove: removing a handler that was never added
	/// leaves the list unchanged, and removing the last one leaves the field null.
	/// </summary>
	public void RemoveActionHandler(ActionHandler handler)
	{
		ActionHandler current = actionHandler;
		ActionHandler previous;
		do
		{
			previous = current;
			ActionHandler reduced = (ActionHandler)System.Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref actionHandler, reduced, previous);
		}
		while ((object)current != previous);
	}

	/// <summary>
	/// The field is copied into a local first so a concurrent RemoveActionHandler cannot null it
	/// between the check and the call; with no subscribers nothing happens.
	/// </summary>
	public void RaiseAction(long keyObject, long codeObject)
	{
		ActionHandler handler = actionHandler;
		if (handler != null)
		{
			handler(keyObject, codeObject);
		}
	}

	private void FormLoad(object sender, EventArgs args)
	{
		if (filterId == 0L)
		{
			// With no filter id there is no title to show, so the first layout row, which holds
			// titleLabel, collapses to zero height.
			layoutPanel.RowStyles[0].Height = 0f;
		}
		else
		{
			titleLabel.Text = Invoice.LoadReference(filterId);
		}
		// The open buttons and progress controls start hidden. The UpdateDetails call at the end
		// re-evaluates the buttons against the empty selection, which also sizes layoutPanel for
		// the no-selection case.
		cancelButton.Visible = false;
		progressBar.Visible = false;
		statusLabel.Text = StringTable.GetString(-1790110479);
		openRepairButton.Visible = false;
		openLinkedButton.Visible = false;
		openInvoiceButton.Visible = false;
		openOperationButton.Visible = false;
		openEmployeeButton.Visible = false;
		grid.Columns[StringTable.GetString(-1790110702)].CellTemplate.Style.Format = StringTable.GetString(-1790341502);
		UpdateDetails();
	}

	/// <summary>
	/// Maps a report kind to its display caption through StringTable, and any kind not listed gets
	/// the fallback caption. The text becomes the row's title cell, which the filter also searches.
	/// </summary>
	private string DescribeKind(MovementReports.ReportKind kind)
	{
		return kind switch
		{
			MovementReports.ReportKind.MultiplePieces => StringTable.GetString(-1790110609), 
			MovementReports.ReportKind.RepeatedInstall => StringTable.GetString(-1790109786), 
			MovementReports.ReportKind.RepeatedRemoval => StringTable.GetString(-1790109715), 
			MovementReports.ReportKind.PercentTooLow => StringTable.GetString(-1790109836), 
			MovementReports.ReportKind.PercentUnknown => StringTable.GetString(-1790110013), 
			MovementReports.ReportKind.RemovalWithoutInstall => StringTable.GetString(-1790110124), 
			MovementReports.ReportKind.EmployeeChanged => StringTable.GetString(-1790110124), 
			MovementReports.ReportKind.InstallWithoutRemoval => StringTable.GetString(-1790111283), 
			MovementReports.ReportKind.RepairLink => StringTable.GetString(-1790111380), 
			MovementReports.ReportKind.StoreAssignment => StringTable.GetString(-1790111499), 
			MovementReports.ReportKind.EquipmentPair => StringTable.GetString(-1790111678), 
			MovementReports.ReportKind.FlaggedRecord => StringTable.GetString(-1790110799), 
			MovementReports.ReportKind.EquipmentLabel => StringTable.GetString(-1790110778), 
			MovementReports.ReportKind.BatchLabel => StringTable.GetString(-1790110851), 
			MovementReports.ReportKind.MovementLabel => StringTable.GetString(-1790110982), 
			MovementReports.ReportKind.ReturnLabel => StringTable.GetString(-1790111159), 
			MovementReports.ReportKind.PeriodLabel => StringTable.GetString(-1790108222), 
			MovementReports.ReportKind.PeriodLabelOther => StringTable.GetString(-1790108307), 
			MovementReports.ReportKind.TransferLabelOther => StringTable.GetString(-1790108520), 
			MovementReports.ReportKind.TransferLabel => StringTable.GetString(-1790108599), 
			MovementReports.ReportKind.Нет_остатка => StringTable.GetString(-1790107852), 
			_ => StringTable.GetString(-1790335018), 
		};
	}

	/// <summary>
	/// Loads six note sources in a fixed order, tagged as row kinds 6 to 11: equipment notes,
	/// return entries, batch entries, movement notes, period entries and transfer entries. Each row
	/// stores the entry object itself in the object cell so the kind-specific buttons can cast it
	/// back. Returns zero on cancel or when filterId is set, otherwise the length of the last array
	/// loaded.
	/// </summary>
	private long LoadNotes(ref DbConnection connection)
	{
		// Notes have no per-record query, so a filtered window shows none of them.
		if (filterId != 0L)
		{
			return 0L;
		}
		MovementReports.ReportRow[] rows = MovementReports.LoadEquipmentNotes(ref connection);
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			// Cancellation is checked before each row, so a cancel request stops the load within
			// one row; rows already added stay in the grid.
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			string details = MovementReports.DescribeEquipmentNote((MovementReports.EquipmentNote)reportRow.Value);
			DataGridViewRow row = new DataGridViewRow();
			// CreateCells gives the detached row one cell per grid column, so cells can be filled
			// by column index before the row is attached.
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 6;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			// Visibility follows the filter text at load time under the rule ApplyFilter uses:
			// each space-separated word must occur, ignoring case, in the details or in the title.
			// For example, the filter "pump 12" keeps a row titled "Pump A" with details "slot 12"
			// but hides one with details "slot 13". An empty filter splits into one empty word,
			// which every string contains, so every row stays visible.
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			// This runs on the worker thread, and rows reach the grid only through
			// GridHelper.AddRowThreadSafe.
			GridHelper.AddRowThreadSafe(grid, row);
		}
		rows = MovementReports.LoadReturnEntries(ref connection);
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			string details = MovementReports.DescribeReturnEntry((MovementReports.ReturnEntry)reportRow.Value);
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 7;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		rows = MovementReports.LoadBatchEntries(ref connection);
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			string details = MovementReports.DescribeBatchEntry((MovementReports.BatchEntry)reportRow.Value);
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 8;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		rows = MovementReports.LoadMovementNotes(ref connection);
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			string details = MovementReports.DescribeMovementNote((MovementReports.MovementNote)reportRow.Value);
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 9;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		rows = MovementReports.LoadPeriodEntries(ref connection);
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			string details = MovementReports.DescribePeriodEntry((MovementReports.PeriodEntry)reportRow.Value);
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 10;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		rows = MovementReports.LoadTransferEntries(ref connection);
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			string details = MovementReports.DescribeTransferEntry((MovementReports.TransferEntry)reportRow.Value);
			// Transfer rows are the only note rows with a date, read from the property bag of the
			// RecordEntry4 loaded by the entry's TransferId and converted to a nullable DateTime.
			PropertyBag properties = new RecordEntry4().Load(((MovementReports.TransferEntry)reportRow.Value).TransferId).ToRow();
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790110702)].Index].Value = ValueConverter.ToNullableDateTime(properties.Get(StringTable.GetString(-1790379590)));
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 11;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		return rows.Length;
	}

	/// <summary>
	/// Loads stock operations as row kind 4. With filterId set, only operations tied to that id are
	/// fetched and the method stops after them. Otherwise CollectAllIssues gathers them and is
	/// handed the worker plus 30 and 100, the progress points LoadAll reports around this stage.
	/// Flagged records are then added as kind 5 and schedules as kind 12.
	/// </summary>
	private long LoadOperations(ref DbConnection connection)
	{
		MovementReports.ReportRow[] operationRows = ((filterId != 0L) ? MovementReports.LoadIssueRows(ref connection, filterId) : MovementReports.CollectAllIssues(ref connection, loadWorker, 30, 100));
		foreach (MovementReports.ReportRow reportRow in operationRows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			// Each row triggers its own StockOperation load, which supplies the date cell and the
			// id passed to DescribeMovementWithKind.
			StockOperation operation = new StockOperation().Load(ref connection, ValueConverter.ToInt64(reportRow.Value, 0L));
			string details = MovementReports.DescribeMovementWithKind(operation.Id, reportRow.Kind);
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790110702)].Index].Value = operation.Date;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 4;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		if (filterId != 0L)
		{
			return operationRows.Length;
		}
		MovementReports.ReportRow[] flaggedRows = MovementReports.LoadFlaggedRecords(ref connection);
		foreach (MovementReports.ReportRow reportRow in flaggedRows)
		{
			if (loadWorker.CancellationPending)
			{
				return operationRows.Length;
			}
			// Flagged rows carry no date, and their object cell keeps the raw value, which the
			// store location button reads back as an id.
			string details = MovementReports.DescribeStoreLocation(ValueConverter.ToInt64(reportRow.Value, 0L));
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 5;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		MovementReports.ReportRow[] scheduleRows = ScheduleBuilder.LoadAllSchedules(ref connection);
		foreach (MovementReports.ReportRow reportRow in scheduleRows)
		{
			if (loadWorker.CancellationPending)
			{
				return scheduleRows.Length;
			}
			// Schedule rows are described and dated from the operation whose id is the row value;
			// kind 12 reveals only openScheduleOperationButton, which shares OpenOperationClick.
			string details = MovementReports.DescribeMovementFull(ValueConverter.ToInt64(reportRow.Value, 0L));
			StockOperation operation = new StockOperation().Load(ref connection, ValueConverter.ToInt64(reportRow.Value, 0L));
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = reportRow.Value;
			row.Cells[grid.Columns[StringTable.GetString(-1790110702)].Index].Value = operation.Date;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 12;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		// Sum of all three sources when the load was neither cancelled nor filtered.
		return operationRows.Length + flaggedRows.Length + scheduleRows.Length;
	}

	/// <summary>
	/// Loads store links as row kind 2 with a null date, keeping the StoreLink itself in the object
	/// cell. The details join the equipment category to a store name fetched by a scalar query, and
	/// the title puts that same name after the kind caption.
	/// </summary>
	private long LoadStoreLinks(ref DbConnection connection)
	{
		MovementReports.ReportRow[] rows = ((filterId != 0L) ? MovementReports.LoadStoreLinks(ref connection, filterId) : MovementReports.LoadAllStoreLinks(ref connection));
		// The SQL fragment used around the store lookup depends on whether the connection is
		// PostgreSQL. The same query runs twice per row, once for the details and once for the title.
		string formatSqlTable = ((ExtControls.DBIO.GetProviderKind(ref connection) == DatabaseKind.PostgreSql) ? StringTable.GetString(-1790107924) : StringTable.GetString(-1790232586));
		MovementReports.ReportRow[] linkRows = rows;
		foreach (MovementReports.ReportRow reportRow in linkRows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			MovementReports.StoreLink storeLink = (MovementReports.StoreLink)reportRow.Value;
			// The query runs on ExtControls.DBIO.MainConnection, which is the same connection
			// DoWork passes in as connection.
			string details = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790107913) + formatSqlTable + StringTable.GetString(-1790107941) + formatSqlTable + StringTable.GetString(-1790108121) + storeLink.StoreId, StringTable.GetString(-1790399734));
			details = StringTable.GetString(-1790335459) + DbRecord.GetCategoryById(storeLink.EquipmentId) + StringTable.GetString(-1790108076) + details;
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = storeLink;
			row.Cells[grid.Columns[StringTable.GetString(-1790110702)].Index].Value = null;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind) + StringTable.GetString(-1790408778) + ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790107913) + formatSqlTable + StringTable.GetString(-1790107941) + formatSqlTable + StringTable.GetString(-1790108121) + storeLink.StoreId, StringTable.GetString(-1790399734));
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 2;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		return rows.Length;
	}

	/// <summary>
	/// Follows the LoadStoreLinks scheme for linked pairs, as row kind 1. The scalar query names
	/// the FromId side, the category comes from the ToId side, and the PostgreSQL fragment comes
	/// from its own StringTable entry.
	/// </summary>
	private long LoadEquipmentLinks(ref DbConnection connection)
	{
		MovementReports.ReportRow[] rows = ((filterId != 0L) ? MovementReports.LoadEquipmentLinks(ref connection, filterId) : MovementReports.LoadAllLinks(ref connection));
		string formatSqlTable = ((ExtControls.DBIO.GetProviderKind(ref connection) == DatabaseKind.PostgreSql) ? StringTable.GetString(-1790109260) : StringTable.GetString(-1790232586));
		MovementReports.ReportRow[] linkRows = rows;
		foreach (MovementReports.ReportRow reportRow in linkRows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			MovementReports.LinkedPair linkedPair = (MovementReports.LinkedPair)reportRow.Value;
			string details = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790107913) + formatSqlTable + StringTable.GetString(-1790107941) + formatSqlTable + StringTable.GetString(-1790108121) + linkedPair.FromId, StringTable.GetString(-1790399734));
			details = StringTable.GetString(-1790109233) + DbRecord.GetCategoryById(linkedPair.ToId) + StringTable.GetString(-1790109342) + details;
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = linkedPair;
			row.Cells[grid.Columns[StringTable.GetString(-1790110702)].Index].Value = null;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind) + StringTable.GetString(-1790408778) + ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790107913) + formatSqlTable + StringTable.GetString(-1790107941) + formatSqlTable + StringTable.GetString(-1790108121) + linkedPair.FromId, StringTable.GetString(-1790399734));
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 1;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = details;
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		return rows.Length;
	}

	/// <summary>
	/// Loads repairs as row kind 3. Unlike the note rows, the object cell holds only RepairId,
	/// which openRepairButton reads back with ValueConverter.ToInt64; the details come from
	/// MovementReports.FormatLabel.
	/// </summary>
	private long LoadRepairs(ref DbConnection connection)
	{
		MovementReports.ReportRow[] rows = ((filterId != 0L) ? MovementReports.LoadRepairIds(ref connection, filterId) : MovementReports.LoadAllRepairIds(ref connection));
		foreach (MovementReports.ReportRow reportRow in rows)
		{
			if (loadWorker.CancellationPending)
			{
				return 0L;
			}
			MovementReports.RepairEntry repairEntry = (MovementReports.RepairEntry)reportRow.Value;
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells(grid);
			row.Cells[grid.Columns[StringTable.GetString(-1790107815)].Index].Value = repairEntry.RepairId;
			row.Cells[grid.Columns[StringTable.GetString(-1790110702)].Index].Value = null;
			row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value = DescribeKind(reportRow.Kind) + StringTable.GetString(-1790408778) + DbRecord.GetCategoryById(repairEntry.RepairId);
			row.Cells[grid.Columns[StringTable.GetString(-1790108026)].Index].Value = 3;
			row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value = MovementReports.FormatLabel(repairEntry.RepairId);
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790108005)].Index].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[grid.Columns[StringTable.GetString(-1790107987)].Index].Value);
			string[] words = filterTextBox.Text.Split(' ');
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
			GridHelper.AddRowThreadSafe(grid, row);
		}
		return rows.Length;
	}

	/// <summary>
	/// Worker-thread entry point called from DoWork. It clears the grid, then runs the loaders for
	/// the checked sources in a fixed order, reporting progress 10, 20 and 30 after the first three
	/// stages and 100 only when no cancellation occurred. Each stage checks CancellationPending
	/// first, so a cancel skips every later stage. The links check box drives both link loaders.
	/// </summary>
	private void LoadAll(ref DbConnection connection)
	{
		GridHelper.ClearRowsThreadSafe(grid);
		if (repairsCheckBox.Checked)
		{
			LoadRepairs(ref connection);
		}
		loadWorker.ReportProgress(10);
		if (!loadWorker.CancellationPending)
		{
			if (linksCheckBox.Checked)
			{
				LoadStoreLinks(ref connection);
			}
			loadWorker.ReportProgress(20);
			if (!loadWorker.CancellationPending)
			{
				if (linksCheckBox.Checked)
				{
					LoadEquipmentLinks(ref connection);
				}
				loadWorker.ReportProgress(30);
				if (!loadWorker.CancellationPending)
				{
					if (operationsCheckBox.Checked)
					{
						LoadOperations(ref connection);
					}
					if (!loadWorker.CancellationPending)
					{
						if (notesCheckBox.Checked)
						{
							LoadNotes(ref connection);
						}
						if (!loadWorker.CancellationPending)
						{
							loadWorker.ReportProgress(100);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Opens the selected operation in the main window, first requiring that a record with the id
	/// in the object cell exists and showing an error otherwise. The operation type then picks the
	/// target: some types open nothing, while write-offs, incomes, store-to-equipment and
	/// store-to-store each have their own target code. The four listed repair and transfer types
	/// fall through to target 60.
	/// </summary>
	private void OpenOperationClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			long operationId = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value, 0L);
			if (ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790385636), StringTable.GetString(-1790407800) + operationId, feedback: true) == 0L)
			{
				MessageService.ShowErrorWithCaption(StringTable.GetString(-1790109668), StringTable.GetString(-1790109659));
				return;
			}
			StockOperation operation = new StockOperation().LoadById(operationId);
			switch (operation.Type)
			{
			case OperationType.EquipmentFromInventor:
			case OperationType.StoreFromInventor:
			case OperationType.CheckoutProject:
			case OperationType.Disassembly:
			case OperationType.toCheckin:
			case OperationType.fromCheckin:
				return;
			case OperationType.StoreToRepair:
			case OperationType.EquipmentToStore:
			case OperationType.EquipmentToEquipment:
			case OperationType.EquipmentToRepair:
				break;
			case OperationType.StoreToWriteOff:
			case OperationType.EquipmentToWriteOff:
				Navigate(58L, operation.Id);
				return;
			case OperationType.Income:
				Navigate(21L, operation.Id);
				return;
			case OperationType.StoreToEquipment:
				Navigate(18L, operation.Id);
				return;
			case OperationType.StoreToStore:
				Navigate(23L, operation.Id);
				return;
			default:
				// Types outside the named cases reach target 60 only when their numeric value lies
				// in 31 to 34; for example 32 opens with target 60, while 35 returns without
				// navigating.
				int typeCode = (int)operation.Type;
				if (typeCode < 31 || typeCode > 34)
				{
					return;
				}
				break;
			}
			Navigate(60L, operation.Id);
		}
	}

	/// <summary>
	/// Each handler like this one is reachable only from rows of its matching kind, because
	/// UpdateDetails shows its button only for that kind, and the cast of the object cell depends
	/// on that.
	/// </summary>
	private void OpenNoteEquipmentClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			MovementReports.EquipmentNote equipmentNote = (MovementReports.EquipmentNote)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
			Navigate(-4L, equipmentNote.EquipmentId);
		}
	}

	private void OpenNoteLabelClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			MovementReports.EquipmentNote equipmentNote = (MovementReports.EquipmentNote)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
			Navigate(8L, equipmentNote.LabelId);
		}
	}

	private void OpenBatchClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			MovementReports.BatchEntry batchEntry = (MovementReports.BatchEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
			Navigate(19L, batchEntry.BatchId);
		}
	}

	private void OpenMovementClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			MovementReports.MovementNote movementNote = (MovementReports.MovementNote)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
			Navigate(54L, movementNote.MovementId);
		}
	}

	private void OpenMovementReasonClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			MovementReports.MovementNote movementNote = (MovementReports.MovementNote)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
			Navigate(8L, movementNote.ReasonId);
		}
	}

	private void OpenPeriodClick(object sender, EventArgs args)
	{
		if (grid.SelectedRows.Count != 0)
		{
			MovementReports.PeriodEntry periodEntry = (MovementReports.PeriodEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
			Navigate(106L, periodEntry.PeriodId);
		}
	}

	/// <summary>
	/// Every open button ends here. When minimizeCheckBox is checked the form is minimized first,
	/// then the target code and object id are passed to navigator.SelectRange.
	/// </summary>
	private void Navigate(long target, long objectId)
	{
		if (minimizeCheckBox.Checked)
		{
			base.WindowState = FormWindowState.Minimized;
		}
		navigator.SelectRange(target, objectId);
	}

	/// <summary>
	/// Keeps the details box and the kind-specific buttons in step with the current selection.
	/// </summary>
	private void GridSelectionChanged(object sender, EventArgs args)
	{
		UpdateDetails();
	}

	/// <summary>
	/// Reads the details and row kind from the first selected row; with no selection the kind is
	/// zero, so every button listed below is hidden.
	/// </summary>
	private void UpdateDetails()
	{
		long rowKind;
		if (grid.SelectedRows.Count == 0)
		{
			detailsTextBox.ResetValue(string.Empty);
			rowKind = 0L;
		}
		else
		{
			detailsTextBox.ResetValue(ValueConverter.ToStringOrEmpty(grid.SelectedRows[0].Cells[StringTable.GetString(-1790108005)].Value));
			rowKind = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790108026)].Value, 0L);
		}
		// Each kind reveals its own buttons: kinds 1 and 2 share openLinkedButton, kind 4 gets
		// three operation buttons, and every other kind gets one or two.
		openRepairButton.Visible = rowKind == 3;
		openLinkedButton.Visible = rowKind == 1L || rowKind == 2;
		openInvoiceButton.Visible = rowKind == 4;
		openOperationButton.Visible = rowKind == 4;
		openEmployeeButton.Visible = rowKind == 4;
		openStoreLocationButton.Visible = rowKind == 5;
		openNoteEquipmentButton.Visible = rowKind == 6;
		openNoteLabelButton.Visible = rowKind == 6;
		openReturnEquipmentButton.Visible = rowKind == 7;
		openReturnRecordButton.Visible = rowKind == 7;
		openBatchButton.Visible = rowKind == 8;
		openBatchNoteButton.Visible = rowKind == 8;
		openMovementButton.Visible = rowKind == 9;
		openMovementReasonButton.Visible = rowKind == 9;
		openPeriodPersonButton.Visible = rowKind == 10;
		openPeriodButton.Visible = rowKind == 10;
		openTransferButton.Visible = rowKind == 11;
		openTransferLabelButton.Visible = rowKind == 11;
		openScheduleOperationButton.Visible = rowKind == 12;
		// With nothing selected, layoutPanel extends down to the bottom edge of
		// openScheduleOperationButton, over the button row. Otherwise it ends at that button's
		// top, leaving the row free for the revealed buttons.
		layoutPanel.Height = ((rowKind == 0L) ? (openScheduleOperationButton.Top + openScheduleOperationButton.Height - layoutPanel.Top) : (openScheduleOperationButton.Top - layoutPanel.Top));
	}

	/// <summary>
	/// Places the cancel button to the right of the status items with a 10-pixel gap; with the
	/// designer widths of 100 and 110, Left becomes 220.
	/// </summary>
	private void PositionCancelButton()
	{
		cancelButton.Left = progressBar.Width + statusLabel.Width + 10;
	}

	/// <summary>
	/// Clearing the text raises TextChanged, whose handler reruns ApplyFilter with an empty filter,
	/// so every row becomes visible again.
	/// </summary>
	private void ClearFilterClick(object sender, EventArgs args)
	{
		filterTextBox.Text = string.Empty;
	}

	/// <summary>
	/// Re-evaluates every row against the given words on the UI thread, using the rule the loaders
	/// apply while adding rows, and then restores a sensible selection.
	/// </summary>
	private void ApplyFilter(string[] words)
	{
		foreach (DataGridViewRow row in (IEnumerable)grid.Rows)
		{
			bool visible = true;
			string detailsText = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790108005)].Value);
			string titleText = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790107987)].Value);
			foreach (string word in words)
			{
				if (!detailsText.ToLower().Contains(word.ToLower()) && !titleText.ToLower().Contains(word.ToLower()))
				{
					visible = false;
					break;
				}
			}
			row.Visible = visible;
		}
		// When the selected row has just been hidden, the first visible row is selected instead;
		// when no row is visible, the details box is cleared and five of the buttons are hidden.
		if (grid.SelectedRows.Count <= 0)
		{
			return;
		}
		if (!grid.SelectedRows[0].Visible)
		{
			DataGridViewRow firstVisibleRow = GridHelper.FindFirstVisibleRow(grid);
			if (firstVisibleRow != null)
			{
				firstVisibleRow.Selected = true;
				return;
			}
			detailsTextBox.Text = string.Empty;
			openRepairButton.Visible = false;
			openLinkedButton.Visible = false;
			openInvoiceButton.Visible = false;
			openOperationButton.Visible = false;
			openEmployeeButton.Visible = false;
		}
		else
		{
			// Deselecting and reselecting a still-visible row raises SelectionChanged again, so
			// UpdateDetails refreshes the details and buttons.
			DataGridViewRow selectedRow = grid.SelectedRows[0];
			selectedRow.Selected = false;
			selectedRow.Selected = true;
		}
	}

	/// <summary>
	/// The load button is usable only while at least one source is checked and no load is running.
	/// </summary>
	private void SourceCheckedChanged(object sender, EventArgs args)
	{
		loadButton.Enabled = (operationsCheckBox.Checked || repairsCheckBox.Checked || linksCheckBox.Checked || notesCheckBox.Checked) && !loadWorker.IsBusy;
	}

	/// <summary>
	/// Drops the singleton reference so the next GetInstance call builds a new form.
	/// </summary>
	private void FormClosedHandler(object sender, FormClosedEventArgs args)
	{
		instance = null;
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
	/// Builds the controls and wires their handlers. The grid is read-only, single-select and
	/// full-row. The load button first cancels a running load and pumps messages until the worker
	/// stops, then starts a new run. The worker's completion handler writes the outcome and row
	/// count to the status label and re-enables loading. Closing the form keeps cancelling and
	/// pumping messages until the worker is idle. Every change to the filter text calls ApplyFilter
	/// with the text split on spaces.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TransactionsForm));
		grid = new DataGridView();
		objectColumn = new DataGridViewTextBoxColumn();
		dateColumn = new DataGridViewTextBoxColumn();
		titleColumn = new DataGridViewTextBoxColumn();
		rowKindColumn = new DataGridViewTextBoxColumn();
		detailsColumn = new DataGridViewTextBoxColumn();
		openEmployeeButton = new Button();
		openOperationButton = new Button();
		openInvoiceButton = new Button();
		openRepairButton = new Button();
		loadButton = new Button();
		operationsCheckBox = new CheckBox();
		repairsCheckBox = new CheckBox();
		linksCheckBox = new CheckBox();
		openLinkedButton = new Button();
		contentPanel = new Panel();
		filterGroupBox = new GroupBox();
		filterTextBox = new ValidatedTextBox2(components);
		clearFilterButton = new Button();
		sourcesGroupBox = new GroupBox();
		notesCheckBox = new CheckBox();
		openScheduleOperationButton = new Button();
		openTransferLabelButton = new Button();
		openTransferButton = new Button();
		openPeriodPersonButton = new Button();
		openPeriodButton = new Button();
		openMovementReasonButton = new Button();
		openMovementButton = new Button();
		openBatchNoteButton = new Button();
		openBatchButton = new Button();
		openReturnEquipmentButton = new Button();
		openReturnRecordButton = new Button();
		openNoteLabelButton = new Button();
		openNoteEquipmentButton = new Button();
		openStoreLocationButton = new Button();
		detailsTextBox = new ValidatedTextBox2(components);
		layoutPanel = new TableLayoutPanel();
		titleLabel = new Label();
		statusStrip = new StatusStrip();
		statusLabel = new ToolStripStatusLabel();
		progressBar = new ToolStripProgressBar();
		loadWorker = new BackgroundWorker();
		cancelButton = new Button();
		hiddenColumn1 = new DataGridViewTextBoxColumn();
		hiddenColumn2 = new DataGridViewTextBoxColumn();
		hiddenColumn3 = new DataGridViewTextBoxColumn();
		hiddenColumn4 = new DataGridViewTextBoxColumn();
		hiddenColumn5 = new DataGridViewTextBoxColumn();
		hiddenColumn6 = new DataGridViewTextBoxColumn();
		hiddenColumn7 = new DataGridViewTextBoxColumn();
		hiddenColumn8 = new DataGridViewTextBoxColumn();
		hiddenColumn9 = new DataGridViewTextBoxColumn();
		hiddenColumn10 = new DataGridViewTextBoxColumn();
		hiddenColumn11 = new DataGridViewTextBoxColumn();
		minimizeCheckBox = new CheckBox();
		((System.ComponentModel.ISupportInitialize)grid).BeginInit();
		contentPanel.SuspendLayout();
		filterGroupBox.SuspendLayout();
		sourcesGroupBox.SuspendLayout();
		layoutPanel.SuspendLayout();
		statusStrip.SuspendLayout();
		SuspendLayout();
		grid.AllowUserToAddRows = false;
		grid.AllowUserToDeleteRows = false;
		grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
		grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		grid.Columns.AddRange(objectColumn, dateColumn, titleColumn, rowKindColumn, detailsColumn);
		grid.Location = new System.Drawing.Point(6, 98);
		grid.MultiSelect = false;
		grid.Name = StringTable.GetString(-1790108927);
		grid.ReadOnly = true;
		grid.RowHeadersVisible = false;
		dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
		dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
		grid.RowsDefaultCellStyle = dataGridViewCellStyle;
		grid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
		grid.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
		grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		grid.Size = new System.Drawing.Size(866, 218);
		grid.TabIndex = 3;
		grid.SelectionChanged += GridSelectionChanged;
		objectColumn.HeaderText = StringTable.GetString(-1790399220);
		objectColumn.Name = StringTable.GetString(-1790107815);
		objectColumn.ReadOnly = true;
		objectColumn.Visible = false;
		dateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		dateColumn.HeaderText = StringTable.GetString(-1790370310);
		dateColumn.Name = StringTable.GetString(-1790110702);
		dateColumn.ReadOnly = true;
		dateColumn.Resizable = DataGridViewTriState.True;
		dateColumn.Width = 70;
		titleColumn.HeaderText = StringTable.GetString(-1790108909);
		titleColumn.Name = StringTable.GetString(-1790107987);
		titleColumn.ReadOnly = true;
		rowKindColumn.HeaderText = StringTable.GetString(-1790108026);
		rowKindColumn.Name = StringTable.GetString(-1790108026);
		rowKindColumn.ReadOnly = true;
		rowKindColumn.Visible = false;
		detailsColumn.HeaderText = StringTable.GetString(-1790108005);
		detailsColumn.Name = StringTable.GetString(-1790108005);
		detailsColumn.ReadOnly = true;
		detailsColumn.Visible = false;
		openEmployeeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openEmployeeButton.Location = new System.Drawing.Point(292, 438);
		openEmployeeButton.Name = StringTable.GetString(-1790108816);
		openEmployeeButton.Size = new System.Drawing.Size(211, 27);
		openEmployeeButton.TabIndex = 9;
		openEmployeeButton.Text = StringTable.GetString(-1790108834);
		openEmployeeButton.UseVisualStyleBackColor = true;
		openEmployeeButton.Visible = false;
		openEmployeeButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				long operationId = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value, 0L);
				StockOperation operation = new StockOperation().LoadById(operationId);
				if (operation.EmployeeId == 0L || ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790402103), StringTable.GetString(-1790407800) + operation.EmployeeId, feedback: true) == 0L)
				{
					MessageService.ShowErrorWithCaption(StringTable.GetString(-1790109668), StringTable.GetString(-1790109659));
				}
				else
				{
					Navigate(12L, operation.EmployeeId);
				}
			}
		};
		openOperationButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openOperationButton.Location = new System.Drawing.Point(509, 438);
		openOperationButton.Name = StringTable.GetString(-1790108959);
		openOperationButton.Size = new System.Drawing.Size(170, 27);
		openOperationButton.TabIndex = 11;
		openOperationButton.Text = StringTable.GetString(-1790108986);
		openOperationButton.UseVisualStyleBackColor = true;
		openOperationButton.Visible = false;
		openOperationButton.Click += OpenOperationClick;
		openInvoiceButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openInvoiceButton.Location = new System.Drawing.Point(8, 438);
		openInvoiceButton.Name = StringTable.GetString(-1790109121);
		openInvoiceButton.Size = new System.Drawing.Size(278, 27);
		openInvoiceButton.TabIndex = 8;
		openInvoiceButton.Text = StringTable.GetString(-1790109083);
		openInvoiceButton.UseVisualStyleBackColor = true;
		openInvoiceButton.Visible = false;
		openInvoiceButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				long operationId = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value, 0L);
				StockOperation operation = new StockOperation().LoadById(operationId);
				long objectId = 0L;
				switch (operation.Type)
				{
				case OperationType.StoreToEquipment:
				case OperationType.EquipmentToEquipment:
				case OperationType.RepairToEquipment:
					objectId = operation.ToObjectId;
					break;
				case OperationType.EquipmentToStore:
				case OperationType.EquipmentToRepair:
				case OperationType.EquipmentToWriteOff:
					objectId = operation.FromObjectId;
					break;
				}
				if (objectId == 0L || ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, Invoice.TableName, StringTable.GetString(-1790407800) + objectId, feedback: true) == 0L)
				{
					MessageService.ShowErrorWithCaption(StringTable.GetString(-1790109460), StringTable.GetString(-1790109659));
					return;
				}
				long quantityId = Invoice.LoadQuantity(objectId);
				if (quantityId == 0L || ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790400947), StringTable.GetString(-1790407800) + quantityId, feedback: true) == 0L)
				{
					MessageService.ShowErrorWithCaption(StringTable.GetString(-1790109668), StringTable.GetString(-1790109659));
				}
				else
				{
					Navigate(3L, quantityId);
				}
			}
		};
		openRepairButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openRepairButton.Location = new System.Drawing.Point(9, 438);
		openRepairButton.Name = StringTable.GetString(-1790089800);
		openRepairButton.Size = new System.Drawing.Size(211, 27);
		openRepairButton.TabIndex = 5;
		openRepairButton.Text = StringTable.GetString(-1790108834);
		openRepairButton.UseVisualStyleBackColor = true;
		openRepairButton.Visible = false;
		openRepairButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				long objectId = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value, 0L);
				Navigate(12L, objectId);
			}
		};
		loadButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		loadButton.Location = new System.Drawing.Point(772, 67);
		loadButton.Name = StringTable.GetString(-1790089755);
		loadButton.Size = new System.Drawing.Size(100, 25);
		loadButton.TabIndex = 2;
		loadButton.Text = StringTable.GetString(-1790089737);
		loadButton.UseVisualStyleBackColor = true;
		loadButton.Click += delegate
		{
			if (loadWorker.IsBusy)
			{
				statusLabel.Text = StringTable.GetString(-1790160645);
				loadWorker.CancelAsync();
				while (loadWorker.IsBusy)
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
			statusLabel.Text = StringTable.GetString(-1790109561);
			cancelButton.Visible = true;
			progressBar.Visible = true;
			PositionCancelButton();
			loadButton.Enabled = false;
			loadWorker.RunWorkerAsync();
		};
		operationsCheckBox.AutoSize = true;
		operationsCheckBox.Checked = true;
		operationsCheckBox.CheckState = CheckState.Checked;
		operationsCheckBox.Location = new System.Drawing.Point(8, 24);
		operationsCheckBox.Name = StringTable.GetString(-1790089772);
		operationsCheckBox.Size = new System.Drawing.Size(177, 19);
		operationsCheckBox.TabIndex = 0;
		operationsCheckBox.Text = StringTable.GetString(-1790089936);
		operationsCheckBox.UseVisualStyleBackColor = true;
		operationsCheckBox.CheckedChanged += SourceCheckedChanged;
		repairsCheckBox.AutoSize = true;
		repairsCheckBox.Checked = true;
		repairsCheckBox.CheckState = CheckState.Checked;
		repairsCheckBox.Location = new System.Drawing.Point(256, 24);
		repairsCheckBox.Name = StringTable.GetString(-1790089881);
		repairsCheckBox.Size = new System.Drawing.Size(217, 19);
		repairsCheckBox.TabIndex = 2;
		repairsCheckBox.Text = StringTable.GetString(-1790089858);
		repairsCheckBox.UseVisualStyleBackColor = true;
		repairsCheckBox.CheckedChanged += SourceCheckedChanged;
		linksCheckBox.AutoSize = true;
		linksCheckBox.Checked = true;
		linksCheckBox.CheckState = CheckState.Checked;
		linksCheckBox.Location = new System.Drawing.Point(256, 53);
		linksCheckBox.Name = StringTable.GetString(-1790090111);
		linksCheckBox.Size = new System.Drawing.Size(281, 19);
		linksCheckBox.TabIndex = 3;
		linksCheckBox.Text = StringTable.GetString(-1790090085);
		linksCheckBox.UseVisualStyleBackColor = true;
		linksCheckBox.CheckedChanged += SourceCheckedChanged;
		openLinkedButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openLinkedButton.Location = new System.Drawing.Point(8, 438);
		openLinkedButton.Name = StringTable.GetString(-1790090194);
		openLinkedButton.Size = new System.Drawing.Size(277, 27);
		openLinkedButton.TabIndex = 12;
		openLinkedButton.Text = StringTable.GetString(-1790109083);
		openLinkedButton.UseVisualStyleBackColor = true;
		openLinkedButton.Visible = false;
		openLinkedButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				long rowKind = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790108026)].Value, 0L);
				long objectId;
				if (rowKind == 1L)
				{
					MovementReports.LinkedPair linkedPair = (MovementReports.LinkedPair)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
					objectId = linkedPair.FromId;
				}
				else
				{
					objectId = ((MovementReports.StoreLink)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value).StoreId;
				}
				Navigate(3L, objectId);
			}
		};
		contentPanel.Controls.Add(filterGroupBox);
		contentPanel.Controls.Add(sourcesGroupBox);
		contentPanel.Controls.Add(loadButton);
		contentPanel.Controls.Add(detailsTextBox);
		contentPanel.Controls.Add(grid);
		contentPanel.Dock = DockStyle.Fill;
		contentPanel.Location = new System.Drawing.Point(3, 33);
		contentPanel.Name = StringTable.GetString(-1790090220);
		contentPanel.Size = new System.Drawing.Size(872, 402);
		contentPanel.TabIndex = 1;
		filterGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		filterGroupBox.Controls.Add(filterTextBox);
		filterGroupBox.Controls.Add(clearFilterButton);
		filterGroupBox.Location = new System.Drawing.Point(558, 9);
		filterGroupBox.Name = StringTable.GetString(-1790234324);
		filterGroupBox.Size = new System.Drawing.Size(314, 52);
		filterGroupBox.TabIndex = 1;
		filterGroupBox.TabStop = false;
		filterGroupBox.Text = StringTable.GetString(-1790261933);
		filterTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		filterTextBox.BackColor = System.Drawing.Color.White;
		filterTextBox.SetInitialText(null);
		filterTextBox.SetForceHidden(false);
		filterTextBox.Location = new System.Drawing.Point(6, 20);
		filterTextBox.Name = StringTable.GetString(-1790090138);
		filterTextBox.SetDataKey(string.Empty);
		filterTextBox.Size = new System.Drawing.Size(202, 21);
		filterTextBox.TabIndex = 0;
		filterTextBox.TextChanged += delegate
		{
			ApplyFilter(filterTextBox.Text.Split(' '));
		};
		clearFilterButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		clearFilterButton.Location = new System.Drawing.Point(214, 18);
		clearFilterButton.Name = StringTable.GetString(-1790159657);
		clearFilterButton.Size = new System.Drawing.Size(94, 25);
		clearFilterButton.TabIndex = 1;
		clearFilterButton.Text = StringTable.GetString(-1790159831);
		clearFilterButton.UseVisualStyleBackColor = true;
		clearFilterButton.Click += ClearFilterClick;
		sourcesGroupBox.Controls.Add(operationsCheckBox);
		sourcesGroupBox.Controls.Add(notesCheckBox);
		sourcesGroupBox.Controls.Add(linksCheckBox);
		sourcesGroupBox.Controls.Add(repairsCheckBox);
		sourcesGroupBox.Location = new System.Drawing.Point(6, 9);
		sourcesGroupBox.Name = StringTable.GetString(-1790260881);
		sourcesGroupBox.Size = new System.Drawing.Size(546, 83);
		sourcesGroupBox.TabIndex = 0;
		sourcesGroupBox.TabStop = false;
		sourcesGroupBox.Text = StringTable.GetString(-1790090118);
		notesCheckBox.AutoSize = true;
		notesCheckBox.Checked = true;
		notesCheckBox.CheckState = CheckState.Checked;
		notesCheckBox.Location = new System.Drawing.Point(8, 53);
		notesCheckBox.Name = StringTable.GetString(-1790089297);
		notesCheckBox.Size = new System.Drawing.Size(237, 19);
		notesCheckBox.TabIndex = 1;
		notesCheckBox.Text = StringTable.GetString(-1790089336);
		notesCheckBox.UseVisualStyleBackColor = true;
		notesCheckBox.CheckedChanged += SourceCheckedChanged;
		openScheduleOperationButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openScheduleOperationButton.Location = new System.Drawing.Point(7, 438);
		openScheduleOperationButton.Name = StringTable.GetString(-1790089263);
		openScheduleOperationButton.Size = new System.Drawing.Size(170, 27);
		openScheduleOperationButton.TabIndex = 5;
		openScheduleOperationButton.Text = StringTable.GetString(-1790108986);
		openScheduleOperationButton.UseVisualStyleBackColor = true;
		openScheduleOperationButton.Visible = false;
		openScheduleOperationButton.Click += OpenOperationClick;
		openTransferLabelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openTransferLabelButton.Location = new System.Drawing.Point(327, 438);
		openTransferLabelButton.Name = StringTable.GetString(-1790089422);
		openTransferLabelButton.Size = new System.Drawing.Size(208, 27);
		openTransferLabelButton.TabIndex = 10;
		openTransferLabelButton.Text = StringTable.GetString(-1790089370);
		openTransferLabelButton.UseVisualStyleBackColor = true;
		openTransferLabelButton.Visible = false;
		openTransferLabelButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				MovementReports.TransferEntry transferEntry = (MovementReports.TransferEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
				Navigate(8L, transferEntry.LabelId);
			}
		};
		openTransferButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openTransferButton.Location = new System.Drawing.Point(6, 438);
		openTransferButton.Name = StringTable.GetString(-1790089557);
		openTransferButton.Size = new System.Drawing.Size(315, 27);
		openTransferButton.TabIndex = 6;
		openTransferButton.Text = StringTable.GetString(-1790089495);
		openTransferButton.UseVisualStyleBackColor = true;
		openTransferButton.Visible = false;
		openTransferButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				MovementReports.TransferEntry transferEntry = (MovementReports.TransferEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
				Navigate(43L, transferEntry.TransferId);
			}
		};
		openPeriodPersonButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openPeriodPersonButton.Location = new System.Drawing.Point(244, 438);
		openPeriodPersonButton.Name = StringTable.GetString(-1790089722);
		openPeriodPersonButton.Size = new System.Drawing.Size(208, 27);
		openPeriodPersonButton.TabIndex = 7;
		openPeriodPersonButton.Text = StringTable.GetString(-1790089370);
		openPeriodPersonButton.UseVisualStyleBackColor = true;
		openPeriodPersonButton.Visible = false;
		openPeriodPersonButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				MovementReports.PeriodEntry periodEntry = (MovementReports.PeriodEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
				Navigate(8L, periodEntry.PersonId);
			}
		};
		openPeriodButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openPeriodButton.Location = new System.Drawing.Point(7, 438);
		openPeriodButton.Name = StringTable.GetString(-1790089614);
		openPeriodButton.Size = new System.Drawing.Size(229, 27);
		openPeriodButton.TabIndex = 13;
		openPeriodButton.Text = StringTable.GetString(-1790090848);
		openPeriodButton.UseVisualStyleBackColor = true;
		openPeriodButton.Visible = false;
		openPeriodButton.Click += OpenPeriodClick;
		openMovementReasonButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openMovementReasonButton.Location = new System.Drawing.Point(243, 438);
		openMovementReasonButton.Name = StringTable.GetString(-1790090851);
		openMovementReasonButton.Size = new System.Drawing.Size(208, 27);
		openMovementReasonButton.TabIndex = 8;
		openMovementReasonButton.Text = StringTable.GetString(-1790089370);
		openMovementReasonButton.UseVisualStyleBackColor = true;
		openMovementReasonButton.Visible = false;
		openMovementReasonButton.Click += OpenMovementReasonClick;
		openMovementButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openMovementButton.Location = new System.Drawing.Point(6, 438);
		openMovementButton.Name = StringTable.GetString(-1790090803);
		openMovementButton.Size = new System.Drawing.Size(229, 27);
		openMovementButton.TabIndex = 22;
		openMovementButton.Text = StringTable.GetString(-1790091008);
		openMovementButton.UseVisualStyleBackColor = true;
		openMovementButton.Visible = false;
		openMovementButton.Click += OpenMovementClick;
		openBatchNoteButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openBatchNoteButton.Location = new System.Drawing.Point(245, 438);
		openBatchNoteButton.Name = StringTable.GetString(-1790090881);
		openBatchNoteButton.Size = new System.Drawing.Size(208, 27);
		openBatchNoteButton.TabIndex = 12;
		openBatchNoteButton.Text = StringTable.GetString(-1790089370);
		openBatchNoteButton.UseVisualStyleBackColor = true;
		openBatchNoteButton.Visible = false;
		openBatchNoteButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				MovementReports.BatchEntry batchEntry = (MovementReports.BatchEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
				Navigate(8L, batchEntry.NoteId);
			}
		};
		openBatchButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openBatchButton.Location = new System.Drawing.Point(8, 438);
		openBatchButton.Name = StringTable.GetString(-1790091086);
		openBatchButton.Size = new System.Drawing.Size(229, 27);
		openBatchButton.TabIndex = 20;
		openBatchButton.Text = StringTable.GetString(-1790091008);
		openBatchButton.UseVisualStyleBackColor = true;
		openBatchButton.Visible = false;
		openBatchButton.Click += OpenBatchClick;
		openReturnEquipmentButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openReturnEquipmentButton.Location = new System.Drawing.Point(244, 438);
		openReturnEquipmentButton.Name = StringTable.GetString(-1790091032);
		openReturnEquipmentButton.Size = new System.Drawing.Size(208, 27);
		openReturnEquipmentButton.TabIndex = 19;
		openReturnEquipmentButton.Text = StringTable.GetString(-1790089370);
		openReturnEquipmentButton.UseVisualStyleBackColor = true;
		openReturnEquipmentButton.Visible = false;
		openReturnEquipmentButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				MovementReports.ReturnEntry returnEntry = (MovementReports.ReturnEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
				Navigate(8L, returnEntry.EquipmentId);
			}
		};
		openReturnRecordButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openReturnRecordButton.Location = new System.Drawing.Point(7, 438);
		openReturnRecordButton.Name = StringTable.GetString(-1790091045);
		openReturnRecordButton.Size = new System.Drawing.Size(229, 27);
		openReturnRecordButton.TabIndex = 18;
		openReturnRecordButton.Text = StringTable.GetString(-1790091263);
		openReturnRecordButton.UseVisualStyleBackColor = true;
		openReturnRecordButton.Visible = false;
		openReturnRecordButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				MovementReports.ReturnEntry returnEntry = (MovementReports.ReturnEntry)grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value;
				Navigate(95L, returnEntry.RecordId);
			}
		};
		openNoteLabelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openNoteLabelButton.Location = new System.Drawing.Point(244, 438);
		openNoteLabelButton.Name = StringTable.GetString(-1790091138);
		openNoteLabelButton.Size = new System.Drawing.Size(208, 27);
		openNoteLabelButton.TabIndex = 17;
		openNoteLabelButton.Text = StringTable.GetString(-1790089370);
		openNoteLabelButton.UseVisualStyleBackColor = true;
		openNoteLabelButton.Visible = false;
		openNoteLabelButton.Click += OpenNoteLabelClick;
		openNoteEquipmentButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openNoteEquipmentButton.Location = new System.Drawing.Point(9, 438);
		openNoteEquipmentButton.Name = StringTable.GetString(-1790090333);
		openNoteEquipmentButton.Size = new System.Drawing.Size(229, 27);
		openNoteEquipmentButton.TabIndex = 17;
		openNoteEquipmentButton.Text = StringTable.GetString(-1790090360);
		openNoteEquipmentButton.UseVisualStyleBackColor = true;
		openNoteEquipmentButton.Visible = false;
		openNoteEquipmentButton.Click += OpenNoteEquipmentClick;
		openStoreLocationButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		openStoreLocationButton.Location = new System.Drawing.Point(9, 438);
		openStoreLocationButton.Name = StringTable.GetString(-1790090287);
		openStoreLocationButton.Size = new System.Drawing.Size(211, 27);
		openStoreLocationButton.TabIndex = 16;
		openStoreLocationButton.Text = StringTable.GetString(-1790090448);
		openStoreLocationButton.UseVisualStyleBackColor = true;
		openStoreLocationButton.Visible = false;
		openStoreLocationButton.Click += delegate
		{
			if (grid.SelectedRows.Count != 0)
			{
				long objectId = ValueConverter.ToInt64(grid.SelectedRows[0].Cells[StringTable.GetString(-1790107815)].Value, 0L);
				Navigate(-6L, objectId);
			}
		};
		detailsTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		detailsTextBox.BackColor = System.Drawing.Color.White;
		detailsTextBox.SetInitialText(null);
		detailsTextBox.SetForceHidden(false);
		detailsTextBox.Location = new System.Drawing.Point(6, 320);
		detailsTextBox.Multiline = true;
		detailsTextBox.Name = StringTable.GetString(-1790090393);
		detailsTextBox.SetDataKey(string.Empty);
		detailsTextBox.ReadOnly = true;
		detailsTextBox.ScrollBars = ScrollBars.Vertical;
		detailsTextBox.Size = new System.Drawing.Size(866, 79);
		detailsTextBox.TabIndex = 4;
		layoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		layoutPanel.ColumnCount = 1;
		layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		layoutPanel.Controls.Add(titleLabel, 0, 0);
		layoutPanel.Controls.Add(contentPanel, 0, 1);
		layoutPanel.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
		layoutPanel.Location = new System.Drawing.Point(0, 0);
		layoutPanel.Name = StringTable.GetString(-1790408548);
		layoutPanel.RowCount = 2;
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
		layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		layoutPanel.Size = new System.Drawing.Size(878, 438);
		layoutPanel.TabIndex = 14;
		titleLabel.Dock = DockStyle.Fill;
		titleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
		titleLabel.Location = new System.Drawing.Point(3, 0);
		titleLabel.Name = StringTable.GetString(-1790055568);
		titleLabel.Size = new System.Drawing.Size(872, 30);
		titleLabel.TabIndex = 0;
		titleLabel.Text = StringTable.GetString(-1790274941);
		titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		statusStrip.Items.AddRange(new ToolStripItem[] { statusLabel, progressBar });
		statusStrip.Location = new System.Drawing.Point(0, 495);
		statusStrip.Name = StringTable.GetString(-1790378030);
		statusStrip.Size = new System.Drawing.Size(886, 22);
		statusStrip.TabIndex = 0;
		statusStrip.Text = StringTable.GetString(-1790378030);
		statusLabel.Name = StringTable.GetString(-1790164542);
		statusLabel.Size = new System.Drawing.Size(110, 17);
		statusLabel.Text = StringTable.GetString(-1790109561);
		progressBar.Name = StringTable.GetString(-1790113538);
		progressBar.Size = new System.Drawing.Size(100, 16);
		loadWorker.WorkerReportsProgress = true;
		loadWorker.WorkerSupportsCancellation = true;
		loadWorker.DoWork += delegate
		{
			LoadAll(ref ExtControls.DBIO.MainConnection);
		};
		loadWorker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs args)
		{
			progressBar.Value = args.ProgressPercentage;
		};
		loadWorker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs args)
		{
			if (args.Error != null)
			{
				statusLabel.Text = args.Error.Message;
			}
			else if (args.Cancelled)
			{
				statusLabel.Text = StringTable.GetString(-1790109623);
			}
			else
			{
				statusLabel.Text = StringTable.GetString(-1790108746);
			}
			if (grid.RowCount == 0)
			{
				statusLabel.Text += StringTable.GetString(-1790108693);
			}
			else
			{
				ToolStripStatusLabel label = statusLabel;
				label.Text = label.Text + StringTable.GetString(-1790108714) + grid.RowCount + StringTable.GetString(-1790398770);
			}
			loadButton.Enabled = true;
			progressBar.Visible = false;
			cancelButton.Visible = false;
			PositionCancelButton();
			if (args.Error != null)
			{
				MessageService.ShowErrorWithCaption(args.Error.Message, StringTable.GetString(-1790109659));
			}
		};
		cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		cancelButton.Location = new System.Drawing.Point(221, 495);
		cancelButton.Name = StringTable.GetString(-1790157041);
		cancelButton.Size = new System.Drawing.Size(75, 23);
		cancelButton.TabIndex = 1;
		cancelButton.Text = StringTable.GetString(-1790274611);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += delegate
		{
			statusLabel.Text = StringTable.GetString(-1790160132);
			loadWorker.CancelAsync();
			Application.DoEvents();
		};
		hiddenColumn1.HeaderText = StringTable.GetString(-1790399220);
		hiddenColumn1.Name = StringTable.GetString(-1790255167);
		hiddenColumn1.ReadOnly = true;
		hiddenColumn1.Visible = false;
		hiddenColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		hiddenColumn2.HeaderText = StringTable.GetString(-1790370310);
		hiddenColumn2.Name = StringTable.GetString(-1790255328);
		hiddenColumn2.ReadOnly = true;
		hiddenColumn2.Visible = false;
		hiddenColumn2.Width = 70;
		hiddenColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		hiddenColumn3.HeaderText = StringTable.GetString(-1790398552);
		hiddenColumn3.Name = StringTable.GetString(-1790255357);
		hiddenColumn3.ReadOnly = true;
		hiddenColumn3.Visible = false;
		hiddenColumn3.Width = 717;
		hiddenColumn4.HeaderText = StringTable.GetString(-1790265930);
		hiddenColumn4.Name = StringTable.GetString(-1790255262);
		hiddenColumn4.ReadOnly = true;
		hiddenColumn4.Visible = false;
		hiddenColumn4.Width = 122;
		hiddenColumn5.HeaderText = StringTable.GetString(-1790090369);
		hiddenColumn5.Name = StringTable.GetString(-1790255291);
		hiddenColumn5.ReadOnly = true;
		hiddenColumn5.Visible = false;
		hiddenColumn5.Width = 394;
		hiddenColumn6.HeaderText = StringTable.GetString(-1790408402);
		hiddenColumn6.Name = StringTable.GetString(-1790255452);
		hiddenColumn6.ReadOnly = true;
		hiddenColumn6.Visible = false;
		hiddenColumn6.Width = 122;
		hiddenColumn7.HeaderText = StringTable.GetString(-1790379954);
		hiddenColumn7.Name = StringTable.GetString(-1790255481);
		hiddenColumn7.ReadOnly = true;
		hiddenColumn7.Visible = false;
		hiddenColumn7.Width = 122;
		hiddenColumn8.HeaderText = StringTable.GetString(-1790263290);
		hiddenColumn8.Name = StringTable.GetString(-1790301131);
		hiddenColumn8.ReadOnly = true;
		hiddenColumn8.Visible = false;
		hiddenColumn8.Width = 123;
		hiddenColumn9.HeaderText = StringTable.GetString(-1790287115);
		hiddenColumn9.Name = StringTable.GetString(-1790309754);
		hiddenColumn9.ReadOnly = true;
		hiddenColumn9.Width = 122;
		hiddenColumn10.HeaderText = StringTable.GetString(-1790287012);
		hiddenColumn10.Name = StringTable.GetString(-1790309655);
		hiddenColumn10.ReadOnly = true;
		hiddenColumn11.HeaderText = StringTable.GetString(-1790108909);
		hiddenColumn11.Name = StringTable.GetString(-1790309843);
		hiddenColumn11.ReadOnly = true;
		minimizeCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		minimizeCheckBox.Checked = true;
		minimizeCheckBox.CheckState = CheckState.Checked;
		minimizeCheckBox.Location = new System.Drawing.Point(7, 471);
		minimizeCheckBox.Name = StringTable.GetString(-1790090406);
		minimizeCheckBox.Size = new System.Drawing.Size(672, 19);
		minimizeCheckBox.TabIndex = 15;
		minimizeCheckBox.Text = StringTable.GetString(-1790090578);
		minimizeCheckBox.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(886, 517);
		base.Controls.Add(minimizeCheckBox);
		base.Controls.Add(cancelButton);
		base.Controls.Add(openScheduleOperationButton);
		base.Controls.Add(openTransferLabelButton);
		base.Controls.Add(statusStrip);
		base.Controls.Add(openTransferButton);
		base.Controls.Add(layoutPanel);
		base.Controls.Add(openPeriodPersonButton);
		base.Controls.Add(openInvoiceButton);
		base.Controls.Add(openPeriodButton);
		base.Controls.Add(openOperationButton);
		base.Controls.Add(openMovementReasonButton);
		base.Controls.Add(openEmployeeButton);
		base.Controls.Add(openMovementButton);
		base.Controls.Add(openLinkedButton);
		base.Controls.Add(openBatchNoteButton);
		base.Controls.Add(openRepairButton);
		base.Controls.Add(openBatchButton);
		base.Controls.Add(openStoreLocationButton);
		base.Controls.Add(openReturnEquipmentButton);
		base.Controls.Add(openNoteEquipmentButton);
		base.Controls.Add(openReturnRecordButton);
		base.Controls.Add(openNoteLabelButton);
		base.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
		base.MinimumSize = new System.Drawing.Size(894, 519);
		base.Name = StringTable.GetString(-1790090707);
		base.Text = StringTable.GetString(-1790090749);
		base.FormClosing += delegate
		{
			statusLabel.Text = StringTable.GetString(-1790160132);
			while (loadWorker.IsBusy)
			{
				loadWorker.CancelAsync();
				Application.DoEvents();
			}
		};
		base.FormClosed += FormClosedHandler;
		base.Load += FormLoad;
		((System.ComponentModel.ISupportInitialize)grid).EndInit();
		contentPanel.ResumeLayout(performLayout: false);
		contentPanel.PerformLayout();
		filterGroupBox.ResumeLayout(performLayout: false);
		filterGroupBox.PerformLayout();
		sourcesGroupBox.ResumeLayout(performLayout: false);
		sourcesGroupBox.PerformLayout();
		layoutPanel.ResumeLayout(performLayout: false);
		statusStrip.ResumeLayout(performLayout: false);
		statusStrip.PerformLayout();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}

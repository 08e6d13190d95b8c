/*
 * Loads a stored document and lets the user confirm how its items are placed, then writes the
 * results to the database when Save is clicked. On Load, LoadDocument reads the document id and
 * its record, and FillGrids turns the record's items into rows: cartridge items go to bottomGrid
 * with a warehouse each, and equipment items go to topGrid with one row per unit. The user can
 * edit supplier and customer cells, pick a placement per row or for all rows, and set the date.
 * Editing marks duplicate values in red. SaveButton_Click checks the date, asks about duplicates,
 * writes one stock operation per bottom row and one invoice per top row, and then marks the
 * document as flagged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public sealed class EquipmentAssignmentForm : PersistentForm
{

	/// <summary>
	/// Caller-supplied parameters; LoadDocument reads the document id from here, so it must be set
	/// before the form loads.
	/// </summary>
	public PropertyBag sessionStore = new PropertyBag();

	/// <summary>
	/// Document record loaded by LoadDocument, read by FillGrids and the save path, and updated at
	/// the end of SaveButton_Click.
	/// </summary>
	private Record3 f_Tag = new Record3();

	private long docId;

	/// <summary>
	/// Becomes true only at the end of FillGrids, so TopGrid_CellValueChanged skips duplicate
	/// checks while the grids are being filled.
	/// </summary>
	private bool isInitialized;

	/// <summary>
	/// topGrid row indexes whose supplier value clashes with the database or with another row; null
	/// until CheckSuppliers first runs, and cleared at the start of each run.
	/// </summary>
	private long[] duplicateSupplierRows;

	/// <summary>
	/// Same as duplicateSupplierRows, but for the customer column, filled by CheckCustomers.
	/// </summary>
	private long[] duplicateCustomerRows;

	/// <summary>
	/// Smallest height in pixels that either group box may reach while the splitter is dragged.
	/// </summary>
	private long minPanelHeight = 150L;

	/// <summary>
	/// Guard that keeps SplitterPanel_MouseMove from re-entering while it moves the four controls.
	/// </summary>
	private bool isResizing = false;
	private System.ComponentModel.IContainer components = null;

	public EquipmentAssignmentForm()
	{
		InitializeComponent();
		// Runs after InitializeComponent, so every control already exists when the form state is
		// attached to the main connection.
		AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	/// <summary>
	/// Must run before FillGrids, because it sets docId and loads f_Tag, and FillGrids uses both.
	/// </summary>
	private void LoadDocument()
	{
		// A missing or non-numeric value becomes 0 through the 0L fallback.
		docId = ValueConverter.ToInt64(sessionStore.Get(StringTable.GetString(-1790397433)), 0L);
		f_Tag.Load(docId);
		// The filter is applied to the table name before Reload, so the lookup list is loaded
		// already filtered.
		lookupBox.TableName = FilterBuilder.ApplyFilter(lookupBox.TableName, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
		lookupBox.Reload(ref ExtControls.DBIO.MainConnection);
		lookupBox.RefreshEnabledState();

		// Syncs the enabled and visible controls with the radio buttons as set in the designer.
		UpdateModeState();

		// Save stays disabled when this check fails; SaveButton_Click repeats the same test.
		if (!MovementReports.IsOpen(-5L))
			saveButton.Enabled = false;
	}

	/// <summary>
	/// Fills both grids from the document's items. It sets isInitialized last, so cell writes made
	/// here do not trigger the duplicate checks.
	/// </summary>
	private void FillGrids()
	{
		summaryLabel.Text = StringTable.GetString(-1790228309) + ProfileRecord2.GetTitle(f_Tag.Amount) + StringTable.GetString(-1790340526) + f_Tag.Date.ToString(StringTable.GetString(-1790341502));

		string[] locations = CachedPage.GetAllLocations();
		if (locations != null)
		{
			// Items are added before any row is created, because a combo box cell expects its
			// value to be one of the column's Items; rows below default to locations[0].
			warehouseColumn.Items.AddRange(locations);
			GridHelper.AutoSizeComboBoxColumn(warehouseColumn);
		}

		// The picker is left at its default date when the document has no archive date.
		if (f_Tag.ArchiveDate.HasValue)
			documentDatePicker.Value = f_Tag.ArchiveDate.Value;

		ItemRecord[] items = Record3.LoadAll(docId);
		foreach (ItemRecord item in items)
		{
			switch (item.Kind)
			{
				// Each cartridge item becomes one bottomGrid row. Cost goes in the id column,
				// Level in the count column and Rate in the cost column; the name comes from a
				// scalar query keyed by Cost.
				case ItemKind.Cartrige:
					{
						bottomGrid.RowCount += 1;
						System.Windows.Forms.DataGridViewRow row = bottomGrid.Rows[bottomGrid.RowCount - 1];
						row.Cells[StringTable.GetString(-1790398552)].Value = item.Cost;
						row.Cells[StringTable.GetString(-1790426014)].Value = item.Level;
						row.Cells[StringTable.GetString(-1790321886)].Value = item.Rate;
						row.Cells[StringTable.GetString(-1790303807)].Value = (locations is null ? string.Empty : locations[0]);
						row.Cells[StringTable.GetString(-1790408242)].Value = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790228330) + item.Cost.ToString(), StringTable.GetString(-1790411313));

						break;
					}

				case ItemKind.Equipment:
					{
						// Each equipment item adds Level rows, each with a count of 1. For
						// example, Level 3 gives three rows, and Level 0 gives LoopTo = -1 and no
						// rows.
						var LoopTo = item.Level - 1;
						for (long i = 0L; i <= LoopTo; i++)
						{
							topGrid.RowCount += 1;
							System.Windows.Forms.DataGridViewRow row = topGrid.Rows[topGrid.RowCount - 1];
							row.Cells[StringTable.GetString(-1790238995)].Value = item.Cost;
							row.Cells[StringTable.GetString(-1790239778)].Value = 1;
							row.Cells[StringTable.GetString(-1790239033)].Value = item.Rate;
							row.Cells[StringTable.GetString(-1790227508)].Value = StringTable.GetString(-1790227672);

							{
								var nameCell = row.Cells[StringTable.GetString(-1790219327)];
								string sql = StringTable.GetString(-1790227611);
								string cnd = StringTable.GetString(-1790224925);
								string trm = StringTable.GetString(-1790224510);
								// The query text is picked to match the database provider kind,
								// and the item's Cost is then appended as the key.
								string source = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, sql, cnd, trm);
								string sql2 = source + item.Cost.ToString();
								string fldName = StringTable.GetString(-1790399734);
								nameCell.Value = ExtControls.DBIO.GetStringScalar(ref ExtControls.DBIO.MainConnection, sql2, fldName);
							}

							// The hidden placement columns and the supplier and customer cells
							// start at zero or empty, so the empty-placement test at save time
							// holds until the user picks a place.
							row.Cells[StringTable.GetString(-1790226006)].Value = 0;
							row.Cells[StringTable.GetString(-1790226043)].Value = 0;
							row.Cells[StringTable.GetString(-1790226017)].Value = string.Empty;
							row.Cells[StringTable.GetString(-1790225924)].Value = string.Empty;
							row.Cells[StringTable.GetString(-1790225954)].Value = 0;
							row.Cells[StringTable.GetString(-1790226113)].Value = string.Empty;
						}
						break;
					}
			}
		}

		GridHelper.AutoSizeColumns(topGrid);

		isInitialized = true;
	}

	/// <summary>
	/// Reloads the record from the database rather than using f_Tag, so the checks see dates saved
	/// by others since the form opened. The picker date must not be earlier than any of seven
	/// stored dates, checked in a fixed order. A null date makes the lifted comparison false, so
	/// that date's check passes. Only the first failure is reported.
	/// </summary>
	private bool ValidateDate()
	{
		Record3 current = new Record3();
		current.Load(docId);

		if (documentDatePicker.Value < current.ArchiveDate)
		{
			MessageService.ShowError(StringTable.GetString(-1790226158) + current.ArchiveDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		if (documentDatePicker.Value < current.ClosingDate)
		{
			MessageService.ShowError(StringTable.GetString(-1790226295) + current.ClosingDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		if (documentDatePicker.Value < current.ApprovalDate)
		{
			MessageService.ShowError(StringTable.GetString(-1790226412) + current.ApprovalDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		if (documentDatePicker.Value < current.ReviewDate)
		{
			MessageService.ShowError(StringTable.GetString(-1790225437) + current.ReviewDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		if (documentDatePicker.Value < current.EndDate)
		{
			MessageService.ShowError(StringTable.GetString(-1790225646) + current.EndDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		if (documentDatePicker.Value < current.StartDate)
		{
			MessageService.ShowError(StringTable.GetString(-1790225695) + current.StartDate.Value.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		if (documentDatePicker.Value < current.Date)
		{
			MessageService.ShowError(StringTable.GetString(-1790225890) + current.Date.ToString(StringTable.GetString(-1790341502)));
			return false;
		}

		// The second check looks for stock operations that already exist for this document's
		// Amount, each bottom row's goods id and the chosen date. The names of the matching goods
		// are collected for one error message.
		string[] duplicates = null;

		foreach (System.Windows.Forms.DataGridViewRow row in bottomGrid.Rows)
		{
			if (StockOperation.CountWhere(StringTable.GetString(-1790222947) + current.Amount.ToString() + StringTable.GetString(-1790222864) + ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L).ToString() + StringTable.GetString(-1790385538) + TemplateText.FormatDateOnly(documentDatePicker.Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790322017)) > 0)
				ArrayUtils.Append(ref duplicates, row.Cells[StringTable.GetString(-1790408242)].Value.ToString(), false);
		}

		// True only when every date check passed and no bottom row matched.
		if (duplicates is null)
			return true;

		string strModels = string.Empty;

		foreach (string InvNumber in duplicates)
			strModels = StringUtils.JoinWithSeparator(strModels, StringTable.GetString(-1790400107) + InvNumber, StringTable.GetString(-1790397816));

		MessageService.ShowError(StringTable.GetString(-1790222905) + strModels);
		return false;
	}

	/// <summary>
	/// The same handler is also registered through AddShortcutPressed, so it re-checks
	/// saveButton.Enabled itself. The order is: date validation, then the warehouse list, then
	/// duplicate prompts, then bottom rows, then top rows, then the document update.
	/// </summary>
	private void SaveButton_Click(object sender, EventArgs e)
	{
		if (!MovementReports.IsOpen(-5L) || !saveButton.Enabled)
			return;
		if (!ValidateDate())
			return;

		// An empty warehouse list means no bottom row can hold a valid warehouse, so saving stops.
		if (warehouseColumn.Items.Count == 0)
		{
			MessageService.ShowError(StringTable.GetString(-1790223164));
			return;
		}

		// Duplicates do not block saving; the user may confirm a Yes/No prompt for suppliers and
		// then one for customers.
		if (duplicateSupplierRows is not null)
		{
			if (duplicateSupplierRows.Length > 0)
			{
				if (MessageService.AskYesNo(StringTable.GetString(-1790222357)) == DialogResult.No)
					return;
			}
		}

		if (duplicateCustomerRows is not null)
		{
			if (duplicateCustomerRows.Length > 0)
			{
				if (MessageService.AskYesNo(StringTable.GetString(-1790222524)) == DialogResult.No)
					return;
			}
		}

		foreach (System.Windows.Forms.DataGridViewRow row in bottomGrid.Rows)
		{
			// The warehouse text in the row is wrapped in fixed strings to form the title that is
			// looked up, and the id it finds becomes the operation's target.
			long placeId = CachedPage.FindIdByTitle(StringTable.GetString(-1790245817) + TemplateText.NormalizeSeparator(ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790303807)].Value)) + StringTable.GetString(-1790401964));
			long revision = CachedPage.GetRevision(placeId);

			{
				var operation = new StockOperation();
				operation.EmployeeId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790398552)].Value, 0L);
				operation.FromObjectId = f_Tag.Amount;
				operation.ToObjectId = placeId;
				operation.Quantity = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790321886)].Value, 0d);
				operation.Pieces = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790426014)].Value, 0L);
				operation.Date = documentDatePicker.Value;
				operation.RepairId = 0L;
				operation.ExternalId = 0L;
				operation.Type = OperationType.Income;
				operation.TargetId = revision;
				operation.SourceId = revision;
				// The new operation's Id is taken from StockOperation.CountOpen() just before
				// TryCreate.
				operation.Id = StockOperation.CountOpen();
				operation.TryCreate();
				// The counter grows by the piece count times the unit quantity of the goods. For
				// example, 4 pieces with a quantity of 10 add 40.
				SequenceCounter.UpsertCounter(operation.EmployeeId, placeId, operation.Pieces * DbRecord.GetQuantityById(operation.EmployeeId));
			}
		}

		// Every top row is saved as an invoice. The hidden placement columns map to Currency
		// (place id), Term (employee id), CustomerId (department id), Product (place name) and
		// Variant (note).
		foreach (System.Windows.Forms.DataGridViewRow row in topGrid.Rows)
		{
			{
				var invoice = new Invoice();
				invoice.Id = Invoice.MaxId();
				invoice.Quantity = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238995)].Value, 0L);
				invoice.Status = f_Tag.Amount;
				invoice.Supplier = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790226017)].Value);
				invoice.Customer = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790225924)].Value);
				invoice.Price = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239033)].Value, 0d);
				invoice.CustomerId = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790225954)].Value, 0L);
				invoice.Currency = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790226006)].Value, 0L);
				invoice.Term = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790226043)].Value, 0L);
				invoice.Product = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790226113)].Value);
				invoice.Variant = ValueConverter.ToStringOrEmpty(row.Cells[StringTable.GetString(-1790222809)].Value);
				invoice.IssuedOn = documentDatePicker.Value;
				invoice.Save();

				// The non-short-circuit & evaluates every operand. The placement entry, the ledger
				// delete and the sync run only when at least one placement field is set.
				if (invoice.Currency == 0L & invoice.CustomerId == 0L & invoice.Term == 0L & invoice.Product.Length == 0 & invoice.Variant.Length == 0) // лучше ничего не сохранять, чем пустые значения
				{
				}
				else
				{
					{
						var entry = new RecordEntry4();
						entry.Id = RecordEntry4.NextId();
						entry.Number = invoice.Id;
						entry.Writes = invoice.CustomerId;
						entry.Total = invoice.Currency;
						entry.MaxSize = invoice.Term;
						entry.Key = invoice.Product;
						entry.Owner = invoice.Variant;
						entry.Date = documentDatePicker.Value;
						entry.Save();
						MovementReports.DeleteLedgerEntry(ref ExtControls.DBIO.MainConnection, invoice.Id);
						DataSyncHelper.SyncRecord(ref ExtControls.DBIO.MainConnection, invoice.Id);
					}
				}
			}
		}


		// The message reports the row counts of both grids, which include any rows skipped in the
		// placement branch.
		MessageService.ShowInformation(StringTable.GetString(-1790222847) + topGrid.RowCount.ToString() + StringTable.GetString(-1790222770) + bottomGrid.RowCount.ToString());

		f_Tag.Flagged = true;
		// An existing archive date is kept; only a missing one is filled from the picker.
		if (!f_Tag.ArchiveDate.HasValue)
			f_Tag.ArchiveDate = documentDatePicker.Value;
		f_Tag.Update();
		// Setting DialogResult on a modal form closes it with OK.
		DialogResult = DialogResult.OK;
	}

	/// <summary>
	/// Only clicks on real cells of the warehouse column react; header clicks have negative indexes
	/// and return early.
	/// </summary>
	private void BottomGrid_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex < 0 || e.ColumnIndex < 0)
			return;

		System.Windows.Forms.DataGridViewCell cell = bottomGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
		if (cell.OwningColumn.Name != StringTable.GetString(-1790303807))
			return;

		System.Windows.Forms.SendKeys.Send(StringTable.GetString(-1790235149));
	}

	/// <summary>
	/// Writes the same location text into the warehouse cell of every bottomGrid row; called when
	/// the lookup selection changes or the mode is updated.
	/// </summary>
	private void SetWarehouse(long locationId)
	{
		string location = CachedPage.GetLocation(locationId);
		foreach (System.Windows.Forms.DataGridViewRow row in bottomGrid.Rows)
			row.Cells[StringTable.GetString(-1790303807)].Value = location;
	}

	/// <summary>
	/// Joins the display names of the place, department and employee with the place name and note,
	/// all with one StringTable separator, into the text shown in the placement column and
	/// selectedItemBox.
	/// </summary>
	private string BuildPlacementText(long placeId, long departmentId, long employeeId, string placeName, string note)
	{
		string text = string.Empty;
		text = StringUtils.JoinWithSeparator(text, RecordEntry5.GetDisplayName(placeId), StringTable.GetString(-1790384057));
		text = StringUtils.JoinWithSeparator(text, Document.GetTitle(departmentId), StringTable.GetString(-1790384057));
		text = StringUtils.JoinWithSeparator(text, PersonRecord.LookupSignature(employeeId), StringTable.GetString(-1790384057));
		text = StringUtils.JoinWithSeparator(text, placeName, StringTable.GetString(-1790384057));
		text = StringUtils.JoinWithSeparator(text, note, StringTable.GetString(-1790384057));
		return text;
	}

	/// <summary>
	/// Copies one placement into the hidden columns of every topGrid row and rebuilds each row's
	/// placement text. Each write raises CellValueChanged, which refreshes the highlighting once
	/// isInitialized is set.
	/// </summary>
	private void ApplyPlacementToAll(long placeId, long departmentId, long employeeId, string placeName, string note)
	{
		foreach (System.Windows.Forms.DataGridViewRow row in topGrid.Rows)
		{
			row.Cells[StringTable.GetString(-1790226006)].Value = placeId;
			row.Cells[StringTable.GetString(-1790226043)].Value = employeeId;
			row.Cells[StringTable.GetString(-1790225954)].Value = departmentId;
			row.Cells[StringTable.GetString(-1790226113)].Value = placeName;
			row.Cells[StringTable.GetString(-1790222809)].Value = note;
			row.Cells[StringTable.GetString(-1790227508)].Value = BuildPlacementText(placeId, departmentId, employeeId, placeName, note);
		}
	}

	/// <summary>
	/// Opens the place dialog for the clicked row, preset with the form's date, the equipment id
	/// and the row's current placement values. Nothing changes unless the dialog returns OK.
	/// </summary>
	private void TopGrid_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex < 0 || e.ColumnIndex < 0)
			return;

		System.Windows.Forms.DataGridViewCell cell = topGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
		if (cell.OwningColumn.Name != StringTable.GetString(-1790227508))
			return;

		{
			var dialog = new PlaceSelectionDialog();
			dialog.Parameters.Set(StringTable.GetString(-1790379590), documentDatePicker.Value);
			dialog.Parameters.Set(StringTable.GetString(-1790399010), cell.OwningRow.Cells[StringTable.GetString(-1790238995)].Value);
			dialog.Parameters.Set(StringTable.GetString(-1790379565), cell.OwningRow.Cells[StringTable.GetString(-1790226006)].Value);
			dialog.Parameters.Set(StringTable.GetString(-1790407702), cell.OwningRow.Cells[StringTable.GetString(-1790226043)].Value);
			dialog.Parameters.Set(StringTable.GetString(-1790379745), cell.OwningRow.Cells[StringTable.GetString(-1790225954)].Value);
			dialog.Parameters.Set(StringTable.GetString(-1790322779), cell.OwningRow.Cells[StringTable.GetString(-1790226113)].Value);
			dialog.Parameters.Set(StringTable.GetString(-1790322772), cell.OwningRow.Cells[StringTable.GetString(-1790222809)].Value);
			if (dialog.ShowDialog() != DialogResult.OK)
				return;

			{
				var row = cell.OwningRow;
				row.Cells[StringTable.GetString(-1790226006)].Value = dialog.ResultPlaceId;
				row.Cells[StringTable.GetString(-1790226043)].Value = dialog.ResultEmployeeId;
				row.Cells[StringTable.GetString(-1790225954)].Value = dialog.ResultDepartmentId;
				row.Cells[StringTable.GetString(-1790226113)].Value = dialog.ResultPlaceName;
				row.Cells[StringTable.GetString(-1790222809)].Value = dialog.ResultNote;
			}

			// When every result is zero or empty, the cell shows a fixed StringTable text instead
			// of an empty joined string.
			if (dialog.ResultPlaceId == 0L && dialog.ResultDepartmentId == 0L && dialog.ResultEmployeeId == 0L && string.IsNullOrEmpty(dialog.ResultPlaceName) && string.IsNullOrEmpty(dialog.ResultNote))
				cell.Value = StringTable.GetString(-1790245797);
			else
				cell.Value = BuildPlacementText(dialog.ResultPlaceId, dialog.ResultDepartmentId, dialog.ResultEmployeeId, dialog.ResultPlaceName, dialog.ResultNote);
		}
	}

	/// <summary>
	/// Recomputes both group boxes around the splitter, keeping the bottom box's lower edge fixed.
	/// Designer example: splitter Top 297 and top box Top 44 give a height of 297-44-5 = 248;
	/// bottom box Top 313 and Height 181 with splitter Bottom 307 give a height of 182 and a Top of
	/// 312, so the lower edge stays at 494.
	/// </summary>
	private void Form_Resize(object sender, EventArgs e)
	{
		topGroupBox.Height = splitterPanel.Top - topGroupBox.Top - 5;
		bottomGroupBox.Height = bottomGroupBox.Height + bottomGroupBox.Top - splitterPanel.Bottom - 5;
		bottomGroupBox.Top = splitterPanel.Bottom + 5;
	}

	/// <summary>
	/// e.Y is relative to the splitter panel, so it is the drag distance since the last move. The
	/// move is refused if either box would fall below minPanelHeight; for example, a top height of
	/// 248 with e.Y of -100 gives 148, which is rejected.
	/// </summary>
	private void SplitterPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		if (e.Button != MouseButtons.Left || isResizing)
			return;
		if (topGroupBox.Height + e.Y < minPanelHeight)
			return;
		if (bottomGroupBox.Height - e.Y < minPanelHeight)
			return;

		isResizing = true;

		topGroupBox.Height += e.Y;
		bottomGroupBox.Top += e.Y;
		bottomGroupBox.Height -= e.Y;
		splitterPanel.Top += e.Y;

		isResizing = false;
	}

	/// <summary>
	/// Only changes to the supplier or customer column re-run their database and grid checks. Any
	/// change repaints the highlighting from both current lists.
	/// </summary>
	private void TopGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		if (!(e.RowIndex >= 0 && e.ColumnIndex >= 0 && isInitialized))
			return;

		if (topGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790226017))
			CheckSuppliers();
		if (topGrid.Columns[e.ColumnIndex].Name == StringTable.GetString(-1790225924))
			CheckCustomers();

		HighlightDuplicates();

		GridHelper.AutoSizeColumns(topGrid);
	}

	private void ResetRowColors()
	{
		foreach (System.Windows.Forms.DataGridViewRow row in topGrid.Rows)
			row.DefaultCellStyle.BackColor = Palette.Plain;
	}

	/// <summary>
	/// Resets every row to Palette.Plain first, so rows no longer listed lose their tint; a row in
	/// both lists is simply tinted twice.
	/// </summary>
	private void HighlightDuplicates()
	{
		ResetRowColors();

		if (duplicateSupplierRows is not null)
		{
			foreach (long index in duplicateSupplierRows)
			{
				int rowIndex = (int)index;
				topGrid.Rows[rowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
			}
		}

		if (duplicateCustomerRows is not null)
		{
			foreach (long index in duplicateCustomerRows)
			{
				int rowIndex = (int)index;
				topGrid.Rows[rowIndex].DefaultCellStyle.BackColor = Palette.ErrorTint;
			}
		}
	}

	/// <summary>
	/// Appends the indexes of other rows whose value in columnName has the same text as cell. Null
	/// or empty cells match nothing. For example, suppliers A, B, A in rows 0 to 2: checking row 0
	/// adds 2, and checking row 2 adds 0.
	/// </summary>
	private void CollectDuplicates(string columnName, ref System.Windows.Forms.DataGridViewCell cell, ref long[] rows)
	{
		if (cell.Value is null)
			return;

		if (string.IsNullOrEmpty(cell.Value.ToString()))
			return;

		foreach (System.Windows.Forms.DataGridViewRow row in topGrid.Rows)
		{
			if (!(row.Index != cell.RowIndex && row.Cells[columnName].Value is not null) || row.Cells[columnName].Value.ToString() != cell.Value.ToString())
			{
			}
			else
				ArrayUtils.Append(ref rows, row.Index, false);
		}
	}

	/// <summary>
	/// Rebuilds duplicateSupplierRows. Each row is checked for uniqueness against the invoice
	/// table, using its equipment id, and then against the other rows in the grid.
	/// </summary>
	private void CheckSuppliers()
	{
		ArrayUtils.Clear(ref duplicateSupplierRows);

		foreach (System.Windows.Forms.DataGridViewRow row in topGrid.Rows)
		{
			System.Windows.Forms.DataGridViewCell cell = row.Cells[StringTable.GetString(-1790226017)];
			if (!ExtControls.DBIO.ValidateGridCellUnique(cell, Invoice.TableName, StringTable.GetString(-1790351144), 0L, ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238995)].Value, 0L), StringTable.GetString(-1790223885), false, false))
				ArrayUtils.Append(ref duplicateSupplierRows, row.Index, false);

			CollectDuplicates(StringTable.GetString(-1790226017), ref cell, ref duplicateSupplierRows);
		}
	}

	/// <summary>
	/// Same as CheckSuppliers for the customer column, but the database check does not pass an
	/// equipment id.
	/// </summary>
	private void CheckCustomers()
	{
		ArrayUtils.Clear(ref duplicateCustomerRows);

		foreach (System.Windows.Forms.DataGridViewRow row in topGrid.Rows)
		{
			System.Windows.Forms.DataGridViewCell cell = row.Cells[StringTable.GetString(-1790225924)];
			if (!ExtControls.DBIO.ValidateGridCell(cell, Invoice.TableName, StringTable.GetString(-1790351258), 0L, StringTable.GetString(-1790224128), false, false))
				ArrayUtils.Append(ref duplicateCustomerRows, row.Index, false);

			CollectDuplicates(StringTable.GetString(-1790225924), ref cell, ref duplicateCustomerRows);
		}
	}

	private void Mode_CheckedChanged(object sender, EventArgs e)
	{
		UpdateModeState();
	}

	/// <summary>
	/// byDateRadio chooses one placement for all rows through selectedItemBox and chooseItemButton
	/// and hides the per-row placement column. itemsRadio enables the warehouse lookup and hides
	/// the per-row warehouse column. The lookup's selection is applied to every bottom row.
	/// </summary>
	private void UpdateModeState()
	{
		selectedItemBox.Enabled = byDateRadio.Checked;
		chooseItemButton.Enabled = byDateRadio.Checked;

		placementColumn.Visible = !byDateRadio.Checked;

		lookupBox.Enabled = itemsRadio.Checked;
		addItemButton.Enabled = itemsRadio.Checked;
		warehouseColumn.Visible = !itemsRadio.Checked;

		if (lookupBox.Enabled)
			SetWarehouse(lookupBox.GetSelectedId());
	}

	/// <summary>
	/// Disposes the designer container if one exists, then the base form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components is not null)
		{
			components.Dispose();
		}
        base.Dispose(disposing);
	}

	/// <summary>
	/// Besides layout, this wires the handlers. On Load, the form is positioned at the mouse, then
	/// LoadDocument and then FillGrids run in that order. chooseItemButton applies one dialog
	/// result to all top rows. addItemButton edits a warehouse, reloads the lookup and appends the
	/// newest location to the warehouse combo.
	/// </summary>
	private void InitializeComponent()
	{
		this.saveButton = new System.Windows.Forms.Button();
		this.splitterPanel = new System.Windows.Forms.Panel();
		this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.hiddenKeyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.priceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.reasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.unitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.tagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.topGroupBox = new System.Windows.Forms.GroupBox();
		this.byDateRadio = new System.Windows.Forms.RadioButton();
		this.byIdRadio = new System.Windows.Forms.RadioButton();
		this.selectedItemBox = new System.Windows.Forms.TextBox();
		this.chooseItemButton = new System.Windows.Forms.Button();
		this.topGrid = new System.Windows.Forms.DataGridView();
		this.equipmentIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.equipmentNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.equipmentCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.equipmentCostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.supplierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.customerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.placementColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.employeeIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.departmentIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.placeIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.placeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.placeNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.addItemButton = new System.Windows.Forms.Button();
		this.bottomGrid = new System.Windows.Forms.DataGridView();
		this.goodsIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.goodsNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.goodsCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.goodsCostColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.warehouseColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
		this.bottomGroupBox = new System.Windows.Forms.GroupBox();
		this.itemsRadio = new System.Windows.Forms.RadioButton();
		this.serviceRadio = new System.Windows.Forms.RadioButton();
		this.lookupBox = new LookupComboBox();
		this.hintLabel = new System.Windows.Forms.Label();
		this.cancelButton = new System.Windows.Forms.Button();
		this.documentDatePicker = new System.Windows.Forms.DateTimePicker();
		this.summaryLabel = new System.Windows.Forms.Label();
		this.hiddenStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.topGroupBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.topGrid).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.bottomGrid).BeginInit();
		this.bottomGroupBox.SuspendLayout();
		this.SuspendLayout();
		this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.saveButton.Location = new System.Drawing.Point(719, 511);
		this.saveButton.Name = StringTable.GetString(-1790274861);
		this.saveButton.Size = new System.Drawing.Size(80, 25);
		this.saveButton.TabIndex = 14;
		this.saveButton.Text = StringTable.GetString(-1790275037);
		this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
		this.splitterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.splitterPanel.Cursor = System.Windows.Forms.Cursors.HSplit;
		this.splitterPanel.Location = new System.Drawing.Point(-1, 297);
		this.splitterPanel.Name = StringTable.GetString(-1790224041);
		this.splitterPanel.Size = new System.Drawing.Size(901, 10);
		this.splitterPanel.TabIndex = 10;
		this.splitterPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplitterPanel_MouseMove);
		this.idColumn.HeaderText = StringTable.GetString(-1790398552);
		this.idColumn.Name = StringTable.GetString(-1790309498);
		this.idColumn.ReadOnly = true;
		this.idColumn.Visible = false;
		this.idColumn.Width = 80;
		this.nameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.nameColumn.Name = StringTable.GetString(-1790309399);
		this.nameColumn.ReadOnly = true;
		this.nameColumn.Width = 370;
		this.codeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.codeColumn.HeaderText = StringTable.GetString(-1790232982);
		this.codeColumn.Name = StringTable.GetString(-1790309432);
		this.codeColumn.ReadOnly = true;
		this.codeColumn.Width = 80;
		this.hiddenKeyColumn.HeaderText = StringTable.GetString(-1790224217);
		this.hiddenKeyColumn.Name = StringTable.GetString(-1790309630);
		this.hiddenKeyColumn.ReadOnly = true;
		this.hiddenKeyColumn.Visible = false;
		this.hiddenKeyColumn.Width = 80;
		this.descriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.descriptionColumn.HeaderText = StringTable.GetString(-1790224204);
		this.descriptionColumn.Name = StringTable.GetString(-1790224231);
		this.descriptionColumn.ReadOnly = true;
		this.descriptionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.quantityColumn.HeaderText = StringTable.GetString(-1790407702);
		this.quantityColumn.Name = StringTable.GetString(-1790224133);
		this.quantityColumn.ReadOnly = true;
		this.quantityColumn.Visible = false;
		this.priceColumn.HeaderText = StringTable.GetString(-1790379745);
		this.priceColumn.Name = StringTable.GetString(-1790224163);
		this.priceColumn.ReadOnly = true;
		this.priceColumn.Visible = false;
		this.totalColumn.HeaderText = StringTable.GetString(-1790379565);
		this.totalColumn.Name = StringTable.GetString(-1790224321);
		this.totalColumn.ReadOnly = true;
		this.totalColumn.Visible = false;
		this.noteColumn.HeaderText = StringTable.GetString(-1790408402);
		this.noteColumn.Name = StringTable.GetString(-1790224287);
		this.noteColumn.Width = 215;
		this.reasonColumn.HeaderText = StringTable.GetString(-1790408517);
		this.reasonColumn.Name = StringTable.GetString(-1790224317);
		this.reasonColumn.Width = 216;
		this.statusColumn.HeaderText = StringTable.GetString(-1790223454);
		this.statusColumn.Name = StringTable.GetString(-1790309531);
		this.statusColumn.ReadOnly = true;
		this.statusColumn.Visible = false;
		this.unitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.unitColumn.HeaderText = StringTable.GetString(-1790408648);
		this.unitColumn.Name = StringTable.GetString(-1790309564);
		this.unitColumn.ReadOnly = true;
		this.weightColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.weightColumn.FillWeight = 5F;
		this.weightColumn.HeaderText = StringTable.GetString(-1790245111);
		this.weightColumn.Name = StringTable.GetString(-1790309721);
		this.weightColumn.ReadOnly = true;
		this.weightColumn.Visible = false;
		this.tagColumn.HeaderText = StringTable.GetString(-1790321886);
		this.tagColumn.Name = StringTable.GetString(-1790223440);
		this.tagColumn.ReadOnly = true;
		this.tagColumn.Visible = false;
		this.topGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.topGroupBox.Controls.Add(this.selectedItemBox);
		this.topGroupBox.Controls.Add(this.byDateRadio);
		this.topGroupBox.Controls.Add(this.byIdRadio);
		this.topGroupBox.Controls.Add(this.chooseItemButton);
		this.topGroupBox.Controls.Add(this.topGrid);
		this.topGroupBox.Location = new System.Drawing.Point(8, 44);
		this.topGroupBox.Name = StringTable.GetString(-1790223469);
		this.topGroupBox.Size = new System.Drawing.Size(877, 248);
		this.topGroupBox.TabIndex = 9;
		this.topGroupBox.TabStop = false;
		this.topGroupBox.Text = StringTable.GetString(-1790268839);
		this.byDateRadio.Location = new System.Drawing.Point(11, 24);
		this.byDateRadio.Name = StringTable.GetString(-1790219420);
		this.byDateRadio.Size = new System.Drawing.Size(270, 19);
		this.byDateRadio.TabIndex = 0;
		this.byDateRadio.Text = StringTable.GetString(-1790223381);
		this.byDateRadio.UseVisualStyleBackColor = true;
		this.byDateRadio.CheckedChanged += new System.EventHandler(this.Mode_CheckedChanged);
		this.byIdRadio.Checked = true;
		this.byIdRadio.Location = new System.Drawing.Point(11, 49);
		this.byIdRadio.Name = StringTable.GetString(-1790219394);
		this.byIdRadio.Size = new System.Drawing.Size(270, 19);
		this.byIdRadio.TabIndex = 3;
		this.byIdRadio.TabStop = true;
		this.byIdRadio.Text = StringTable.GetString(-1790223562);
		this.byIdRadio.UseVisualStyleBackColor = true;
		this.selectedItemBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.selectedItemBox.Location = new System.Drawing.Point(264, 24);
		this.selectedItemBox.Name = StringTable.GetString(-1790223551);
		this.selectedItemBox.ReadOnly = true;
		this.selectedItemBox.Size = new System.Drawing.Size(511, 21);
		this.selectedItemBox.TabIndex = 1;
		this.chooseItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.chooseItemButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.chooseItemButton.Location = new System.Drawing.Point(787, 22);
		this.chooseItemButton.Name = StringTable.GetString(-1790223522);
		this.chooseItemButton.Size = new System.Drawing.Size(82, 23);
		this.chooseItemButton.TabIndex = 2;
		this.chooseItemButton.Text = StringTable.GetString(-1790223739);
		this.chooseItemButton.Click += new System.EventHandler(delegate (object sender, System.EventArgs e) {
			PlaceSelectionDialog dialog = new PlaceSelectionDialog();
			dialog.Parameters.Set(StringTable.GetString(-1790379590), documentDatePicker.Value);
			if (dialog.ShowDialog() != DialogResult.OK)
				return;
			selectedItemBox.Text = BuildPlacementText(dialog.ResultPlaceId, dialog.ResultDepartmentId, dialog.ResultEmployeeId, dialog.ResultPlaceName, dialog.ResultNote);
			ApplyPlacementToAll(dialog.ResultPlaceId, dialog.ResultDepartmentId, dialog.ResultEmployeeId, dialog.ResultPlaceName, dialog.ResultNote);
		});
		this.topGrid.AllowUserToAddRows = false;
		this.topGrid.AllowUserToDeleteRows = false;
		this.topGrid.AllowUserToResizeColumns = false;
		this.topGrid.AllowUserToResizeRows = false;
		this.topGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
		this.topGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.topGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.topGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.equipmentIdColumn,
            this.equipmentNameColumn,
            this.equipmentCountColumn,
            this.equipmentCostColumn,
            this.supplierColumn,
            this.customerColumn,
            this.placementColumn,
            this.employeeIdColumn,
            this.departmentIdColumn,
            this.placeIdColumn,
            this.placeNameColumn,
            this.placeNoteColumn});
		this.topGrid.Location = new System.Drawing.Point(5, 74);
		this.topGrid.MultiSelect = false;
		this.topGrid.Name = StringTable.GetString(-1790219284);
		this.topGrid.RowHeadersVisible = false;
		this.topGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.topGrid.Size = new System.Drawing.Size(864, 163);
		this.topGrid.TabIndex = 4;
		this.topGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.TopGrid_CellMouseDown);
		this.topGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TopGrid_CellValueChanged);
		this.equipmentIdColumn.HeaderText = StringTable.GetString(-1790399010);
		this.equipmentIdColumn.Name = StringTable.GetString(-1790238995);
		this.equipmentIdColumn.ReadOnly = true;
		this.equipmentIdColumn.Visible = false;
		this.equipmentNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.equipmentNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.equipmentNameColumn.Name = StringTable.GetString(-1790219327);
		this.equipmentNameColumn.ReadOnly = true;
		this.equipmentCountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.equipmentCountColumn.FillWeight = 5F;
		this.equipmentCountColumn.HeaderText = StringTable.GetString(-1790245111);
		this.equipmentCountColumn.Name = StringTable.GetString(-1790239778);
		this.equipmentCountColumn.ReadOnly = true;
		this.equipmentCountColumn.Visible = false;
		this.equipmentCostColumn.HeaderText = StringTable.GetString(-1790321886);
		this.equipmentCostColumn.Name = StringTable.GetString(-1790239033);
		this.equipmentCostColumn.ReadOnly = true;
		this.equipmentCostColumn.Visible = false;
		this.supplierColumn.HeaderText = StringTable.GetString(-1790408517);
		this.supplierColumn.Name = StringTable.GetString(-1790226017);
		this.customerColumn.HeaderText = StringTable.GetString(-1790408402);
		this.customerColumn.Name = StringTable.GetString(-1790225924);
		this.placementColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.placementColumn.HeaderText = StringTable.GetString(-1790224204);
		this.placementColumn.Name = StringTable.GetString(-1790227508);
		this.placementColumn.ReadOnly = true;
		this.placementColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.employeeIdColumn.HeaderText = StringTable.GetString(-1790407702);
		this.employeeIdColumn.Name = StringTable.GetString(-1790226043);
		this.employeeIdColumn.ReadOnly = true;
		this.employeeIdColumn.Visible = false;
		this.departmentIdColumn.HeaderText = StringTable.GetString(-1790379745);
		this.departmentIdColumn.Name = StringTable.GetString(-1790225954);
		this.departmentIdColumn.ReadOnly = true;
		this.departmentIdColumn.Visible = false;
		this.placeIdColumn.HeaderText = StringTable.GetString(-1790379565);
		this.placeIdColumn.Name = StringTable.GetString(-1790226006);
		this.placeIdColumn.ReadOnly = true;
		this.placeIdColumn.Visible = false;
		this.placeNameColumn.HeaderText = StringTable.GetString(-1790322779);
		this.placeNameColumn.Name = StringTable.GetString(-1790226113);
		this.placeNameColumn.ReadOnly = true;
		this.placeNameColumn.Visible = false;
		this.placeNoteColumn.HeaderText = StringTable.GetString(-1790322772);
		this.placeNoteColumn.Name = StringTable.GetString(-1790222809);
		this.placeNoteColumn.Visible = false;
		this.addItemButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.addItemButton.Enabled = false;
		this.addItemButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.addItemButton.Image = LocalizedResources.GetBitmap133();
		this.addItemButton.Location = new System.Drawing.Point(845, 20);
		this.addItemButton.Name = StringTable.GetString(-1790223620);
		this.addItemButton.Size = new System.Drawing.Size(24, 24);
		this.addItemButton.TabIndex = 2;
		this.addItemButton.Click += new System.EventHandler(
					   delegate (object sender, System.EventArgs e) {
						   if (!EntityEditor.EditEntityAndReload(EntityEditor.EntityKind.Склад, ref lookupBox)) return;

						   var lastId = CachedPage.GetMaxSequence();
						   warehouseColumn.Items.Add(CachedPage.GetLocation(lastId));
					   });
		this.bottomGrid.AllowUserToAddRows = false;
		this.bottomGrid.AllowUserToDeleteRows = false;
		this.bottomGrid.AllowUserToResizeColumns = false;
		this.bottomGrid.AllowUserToResizeRows = false;
		this.bottomGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
		this.bottomGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.bottomGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.bottomGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsIdColumn,
            this.goodsNameColumn,
            this.goodsCountColumn,
            this.goodsCostColumn,
            this.warehouseColumn});
		this.bottomGrid.Location = new System.Drawing.Point(5, 73);
		this.bottomGrid.MultiSelect = false;
		this.bottomGrid.Name = StringTable.GetString(-1790271728);
		this.bottomGrid.RowHeadersVisible = false;
		this.bottomGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.bottomGrid.Size = new System.Drawing.Size(864, 97);
		this.bottomGrid.TabIndex = 4;
		this.bottomGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.BottomGrid_CellMouseDown);
		this.goodsIdColumn.HeaderText = StringTable.GetString(-1790398552);
		this.goodsIdColumn.Name = StringTable.GetString(-1790398552);
		this.goodsIdColumn.ReadOnly = true;
		this.goodsIdColumn.Visible = false;
		this.goodsNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.goodsNameColumn.Name = StringTable.GetString(-1790408242);
		this.goodsNameColumn.ReadOnly = true;
		this.goodsCountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.goodsCountColumn.HeaderText = StringTable.GetString(-1790232982);
		this.goodsCountColumn.Name = StringTable.GetString(-1790426014);
		this.goodsCountColumn.ReadOnly = true;
		this.goodsCountColumn.Width = 80;
		this.goodsCostColumn.HeaderText = StringTable.GetString(-1790223454);
		this.goodsCostColumn.Name = StringTable.GetString(-1790321886);
		this.goodsCostColumn.ReadOnly = true;
		this.goodsCostColumn.Visible = false;
		this.warehouseColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.warehouseColumn.HeaderText = StringTable.GetString(-1790353121);
		this.warehouseColumn.Name = StringTable.GetString(-1790303807);
		this.warehouseColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.warehouseColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.bottomGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right)));
		this.bottomGroupBox.Controls.Add(this.itemsRadio);
		this.bottomGroupBox.Controls.Add(this.addItemButton);
		this.bottomGroupBox.Controls.Add(this.serviceRadio);
		this.bottomGroupBox.Controls.Add(this.lookupBox);
		this.bottomGroupBox.Controls.Add(this.bottomGrid);
		this.bottomGroupBox.Location = new System.Drawing.Point(8, 313);
		this.bottomGroupBox.Name = StringTable.GetString(-1790223661);
		this.bottomGroupBox.Size = new System.Drawing.Size(877, 181);
		this.bottomGroupBox.TabIndex = 11;
		this.bottomGroupBox.TabStop = false;
		this.bottomGroupBox.Text = StringTable.GetString(-1790219816);
		this.itemsRadio.Location = new System.Drawing.Point(6, 23);
		this.itemsRadio.Name = StringTable.GetString(-1790220252);
		this.itemsRadio.Size = new System.Drawing.Size(247, 19);
		this.itemsRadio.TabIndex = 0;
		this.itemsRadio.Text = StringTable.GetString(-1790223829);
		this.itemsRadio.UseVisualStyleBackColor = true;
		this.itemsRadio.CheckedChanged += new System.EventHandler(this.Mode_CheckedChanged);
		this.serviceRadio.Checked = true;
		this.serviceRadio.Location = new System.Drawing.Point(6, 48);
		this.serviceRadio.Name = StringTable.GetString(-1790220217);
		this.serviceRadio.Size = new System.Drawing.Size(305, 18);
		this.serviceRadio.TabIndex = 3;
		this.serviceRadio.TabStop = true;
		this.serviceRadio.Text = StringTable.GetString(-1790223752);
		this.serviceRadio.UseVisualStyleBackColor = true;
		this.lookupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lookupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.lookupBox.BackColor = System.Drawing.SystemColors.Control;
		this.lookupBox.Cursor = System.Windows.Forms.Cursors.Default;
		this.lookupBox.TableName = StringTable.GetString(-1790139001);
		this.lookupBox.Enabled = false;
		this.lookupBox.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.lookupBox.GroupColumn = StringTable.GetString(-1790139019);
		this.lookupBox.ValueColumn = StringTable.GetString(-1790399220);
		this.lookupBox.SelectedId = 0L;
		this.lookupBox.IsRequired = true;
		this.lookupBox.Location = new System.Drawing.Point(270, 21);
		this.lookupBox.Margin = new System.Windows.Forms.Padding(0);
		this.lookupBox.MinimumSize = new System.Drawing.Size(0, 23);
		this.lookupBox.Name = StringTable.GetString(-1790139068);
		this.lookupBox.TextColumn = StringTable.GetString(-1790399734);
		this.lookupBox.FieldName = StringTable.GetString(-1790426043);
		this.lookupBox.Size = new System.Drawing.Size(572, 27);
		this.lookupBox.TabIndex = 1;
		this.lookupBox.SelectionChanged += new LookupComboBox.SelectionChangedHandler((object sender, System.EventArgs e) => {
			SetWarehouse(lookupBox.GetSelectedId());
		});
		this.hintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.hintLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.hintLabel.Location = new System.Drawing.Point(10, 497);
		this.hintLabel.Name = StringTable.GetString(-1790274876);
		this.hintLabel.Size = new System.Drawing.Size(101, 15);
		this.hintLabel.TabIndex = 12;
		this.hintLabel.Text = StringTable.GetString(-1790350459);
		this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cancelButton.Location = new System.Drawing.Point(805, 511);
		this.cancelButton.Name = StringTable.GetString(-1790274567);
		this.cancelButton.Size = new System.Drawing.Size(80, 25);
		this.cancelButton.TabIndex = 15;
		this.cancelButton.Text = StringTable.GetString(-1790274611);
		this.documentDatePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.documentDatePicker.CustomFormat = StringTable.GetString(-1790341502);
		this.documentDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.documentDatePicker.Location = new System.Drawing.Point(11, 515);
		this.documentDatePicker.Name = StringTable.GetString(-1790260955);
		this.documentDatePicker.Size = new System.Drawing.Size(100, 21);
		this.documentDatePicker.TabIndex = 13;
		this.summaryLabel.Location = new System.Drawing.Point(11, 14);
		this.summaryLabel.Name = StringTable.GetString(-1790139049);
		this.summaryLabel.Size = new System.Drawing.Size(874, 15);
		this.summaryLabel.TabIndex = 8;
		this.summaryLabel.Text = StringTable.GetString(-1790139219);
		this.hiddenStatusColumn.HeaderText = StringTable.GetString(-1790322779);
		this.hiddenStatusColumn.Name = StringTable.GetString(-1790139258);
		this.hiddenStatusColumn.ReadOnly = true;
		this.hiddenStatusColumn.Visible = false;
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.cancelButton;
		this.ClientSize = new System.Drawing.Size(898, 551);
		this.Controls.Add(this.saveButton);
		this.Controls.Add(this.splitterPanel);
		this.Controls.Add(this.topGroupBox);
		this.Controls.Add(this.bottomGroupBox);
		this.Controls.Add(this.hintLabel);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.documentDatePicker);
		this.Controls.Add(this.summaryLabel);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(650, 505);
		this.Name = StringTable.GetString(-1790139160);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790139194);
		this.Load += new System.EventHandler(delegate (object sender, System.EventArgs e) {
			Location = ControlHelpers.GetFormPosition(this, MousePosition);
			LoadDocument();
			FillGrids();
		});
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButton_Click));
		this.Resize += new System.EventHandler(this.Form_Resize);
		this.topGroupBox.ResumeLayout(false);
		this.topGroupBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.topGrid).EndInit();
		((System.ComponentModel.ISupportInitialize)this.bottomGrid).EndInit();
		this.bottomGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	internal System.Windows.Forms.Button saveButton;
	internal System.Windows.Forms.Panel splitterPanel;
	internal System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn hiddenKeyColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn priceColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn totalColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn reasonColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn statusColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn unitColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn weightColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn tagColumn;
	internal System.Windows.Forms.GroupBox topGroupBox;
	internal System.Windows.Forms.RadioButton byDateRadio;
	internal System.Windows.Forms.RadioButton byIdRadio;
	internal System.Windows.Forms.TextBox selectedItemBox;
	internal System.Windows.Forms.Button chooseItemButton;
	internal System.Windows.Forms.DataGridView topGrid;
	internal System.Windows.Forms.Button addItemButton;
	internal System.Windows.Forms.DataGridView bottomGrid;
	internal System.Windows.Forms.GroupBox bottomGroupBox;
	internal System.Windows.Forms.RadioButton itemsRadio;
	internal System.Windows.Forms.RadioButton serviceRadio;
	internal LookupComboBox lookupBox;
	internal System.Windows.Forms.Label hintLabel;
	internal System.Windows.Forms.Button cancelButton;
	private System.Windows.Forms.DateTimePicker documentDatePicker;
	internal System.Windows.Forms.Label summaryLabel;
	internal System.Windows.Forms.DataGridViewTextBoxColumn hiddenStatusColumn;
	/// <summary>
	/// These goods columns and warehouseColumn make up bottomGrid; their Name values are the keys
	/// used in row.Cells lookups.
	/// </summary>
	private System.Windows.Forms.DataGridViewTextBoxColumn goodsIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn goodsNameColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn goodsCountColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn goodsCostColumn;
	private System.Windows.Forms.DataGridViewComboBoxColumn warehouseColumn;
	/// <summary>
	/// These equipment columns make up topGrid. The hidden id, name and note columns carry the
	/// placement values read by SaveButton_Click.
	/// </summary>
	private System.Windows.Forms.DataGridViewTextBoxColumn equipmentIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn equipmentNameColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn equipmentCountColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn equipmentCostColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn supplierColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn customerColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn placementColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn employeeIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn departmentIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn placeIdColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn placeNameColumn;
	private System.Windows.Forms.DataGridViewTextBoxColumn placeNoteColumn;
}

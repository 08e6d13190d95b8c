/*
 * Lets the user pick records from a grid, loaded for one item or one selected entry as of the
 * picker date, and processes the picked records in a background progress dialog. On load, settings
 * decide the query and the first selection, and LoadRows fills the `rows` array, which mirrors the
 * grid index for index. The grid and select-all handlers keep `rows[i].IsSelected` in step with
 * the check column and call UpdateRowText and UpdateSummary, which mark groups with fewer selected
 * rows than their GroupLimit. ProcessClick checks each selected row's dates against the picker
 * date, then updates every selected record and closes with OK.
 */
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemSelectionForm2 : PersistentForm
{
	public ItemSelectionForm2()
	{
		this.InitializeComponent();
		this.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	private void OnFormLoad(object e, EventArgs f)
	{
		base.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		this.CheckPermissions();
		this.LoadSettings();
	}

	/// <summary>
	/// UpdateSummary repeats this check each time it runs, so the process button stays disabled
	/// while the check fails, whatever the selection.
	/// </summary>
	private void CheckPermissions()
	{
		if (!MovementReports.IsOpen(44L))
		{
			this.processButton.Enabled = false;
		}
	}

	/// <summary>
	/// Missing settings become 0. When no selected id is given, selectedId ends as -1. LoadRows
	/// then preselects every row if an item id is set, and no row otherwise. `loaded` is set only
	/// after LoadRows, so the grid handlers ignore the changes made while filling.
	/// </summary>
	private void LoadSettings()
	{
		this.itemId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790399767)), 0L);
		this.selectedId = ValueConverter.ToInt64(this.settings.Get(StringTable.GetString(-1790386162)), 0L);
		bool flag = false;
		if (this.selectedId == 0L && this.itemId != 0L)
		{
			flag = true;
			this.selectedId = AccountEntry.FindEntryId(this.itemId);
		}
		if (this.selectedId == 0L)
		{
			this.selectedId = -1L;
		}
		if (flag)
		{
			this.selectedId = -1L;
		}
		// The picker must hold a date before LoadRows, which reads `.Value` of its current value
		// to build the query.
		this.dateFilter.ResetValue(new global::System.DateTime?(global::System.DateTime.Today));
		if (this.itemId != 0L)
		{
			this.headerLabel.Text = StringTable.GetString(-1790074620) + Item.GetName(this.itemId) + StringTable.GetString(-1790074503);
		}
		else
		{
			this.headerLabel.Text = StringTable.GetString(-1790074560);
		}
		this.LoadRows();
		this.loaded = true;
	}

	/// <summary>
	/// Rebuilds both the grid and `rows` from one query, filtered by item when itemId is set and by
	/// selectedId otherwise. The grid rows are added in the same order as `rows`, and every handler
	/// relies on that shared index.
	/// </summary>
	private void LoadRows()
	{
		this.itemGrid.RowCount = 0;
		string text = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790074697), StringTable.GetString(-1790074732), StringTable.GetString(-1790074631));
		string cmdText;
		if (this.itemId != 0L)
		{
			cmdText = StringTable.GetString(-1790074670) + text + StringTable.GetString(-1790383915) + TemplateText.FormatDateOnly(this.dateFilter.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790073957) + this.itemId.ToString() + StringTable.GetString(-1790074101);
		}
		else
		{
			if (this.selectedId == 0L)
			{
				return;
			}
			cmdText = StringTable.GetString(-1790074670) + text + StringTable.GetString(-1790383915) + TemplateText.FormatDateOnly(this.dateFilter.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790074009) + this.selectedId.ToString();
		}
		DbCommand dbCommand = ExtControls.DBIO.CreateCommand(cmdText, ref ExtControls.DBIO.MainConnection, true);
		DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		// Cleared so a reload does not append to the rows of an earlier load.
		this.rows = new ItemSelectionForm2.ItemRow[0];
		while (dbDataReader.Read())
		{
			ArrayUtils.Append<ItemSelectionForm2.ItemRow>(ref this.rows, new ItemSelectionForm2.ItemRow
			{
				Id = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790399220)], 0),
				GroupId = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790399767)], 0),
				GroupLimit = ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790073526)], 0),
				DisplayText = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790399734)]),
				IsLinked = (ValueConverter.ToInt32(dbDataReader[StringTable.GetString(-1790074222)], 0) > 0)
			}, false);
		}
		dbDataReader.Close();
		for (int i = 0; i < this.rows.Length; i++)
		{
			this.itemGrid.Rows.Add(new object[]
			{
				this.rows[i].Id,
				false,
				this.rows[i].DisplayText,
				this.rows[i].IsLinked
			});
		}
		for (int i = 0; i < this.itemGrid.Rows.Count; i++)
		{
			// Worked example: with selectedId 57 only the row whose Id is 57 is checked. With
			// selectedId -1 and an item id set, every row is checked.
			this.rows[i].IsSelected = ((this.selectedId <= 0L && this.itemId != 0L) || (this.selectedId > 0L && this.selectedId == (int)this.itemGrid.Rows[i].Cells[StringTable.GetString(-1790399220)].Value));
			if (this.rows[i].IsSelected)
			{
				this.itemGrid.Rows[i].Cells[StringTable.GetString(-1790340935)].Value = true;
			}
		}
		for (int i = 0; i < this.rows.Length; i++)
		{
			this.UpdateRowText(i, false);
		}
		this.UpdateSummary();
	}

	/// <summary>
	/// Counts selected rows of group `e` among indexes 0 to `f` inclusive, where -1 means the whole
	/// array. Example: groups [3,3,5,3] all selected give 2 for (3,1) and 3 for (3,-1).
	/// </summary>
	private int CountSelectedInGroup(int e, int f)
	{
		int num = 0;
		if (f == -1)
		{
			f = this.rows.Length - 1;
		}
		for (int i = 0; i <= f; i++)
		{
			if (this.rows[i].IsSelected && this.rows[i].GroupId == e)
			{
				num++;
			}
		}
		return num;
	}

	private void ProcessClick(object e, EventArgs f)
	{
		// Checked again here because the keyboard shortcut calls this handler without going
		// through the button's enabled state. An empty date is marked and nothing runs.
		if (!MovementReports.IsOpen(44L) || !this.processButton.Enabled || !this.dateFilter.EnsureValue())
		{
			return;
		}
		// First pass. Each grid row's check cell is read back into IsSelected, and each selected
		// row must pass five date checks. The first row that fails is tinted and reported, and the
		// click ends before anything is written.
		int i = 0;
		while (i < this.itemGrid.RowCount)
		{
			this.rows[i].IsSelected = (bool)this.itemGrid.Rows[i].Cells[StringTable.GetString(-1790340935)].Value;
			if (this.rows[i].IsSelected)
			{
				global::System.DateTime? dateTime = Invoice.LoadIssuedOn(this.rows[i].Id);
				if (dateTime != null && dateTime.Value > this.dateFilter.GetCurrentValue())
				{
					this.ShowRowError(this.itemGrid.Rows[i], StringTable.GetString(-1790074138) + dateTime.Value.ToString(StringTable.GetString(-1790341502)));
					return;
				}
				dateTime = RecordEntry4.GetDateValue2(this.rows[i].Id);
				if (dateTime != null && dateTime.Value > this.dateFilter.GetCurrentValue())
				{
					this.ShowRowError(this.itemGrid.Rows[i], StringTable.GetString(-1790074289) + dateTime.Value.ToString(StringTable.GetString(-1790341502)));
					return;
				}
				dateTime = InvoiceRecord.GetLastChanged(this.rows[i].Id, TemplateText.FormatDateOnly(this.dateFilter.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind));
				if (dateTime != null && dateTime > this.dateFilter.GetCurrentValue())
				{
					this.ShowRowError(this.itemGrid.Rows[i], StringTable.GetString(-1790071502) + dateTime.Value.ToString(StringTable.GetString(-1790341502)));
					return;
				}
				dateTime = InvoiceRecord.GetLastSynced(this.rows[i].Id, TemplateText.FormatDateOnly(this.dateFilter.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind));
				if (dateTime != null && dateTime > this.dateFilter.GetCurrentValue())
				{
					this.ShowRowError(this.itemGrid.Rows[i], StringTable.GetString(-1790071649) + dateTime.Value.ToString(StringTable.GetString(-1790341502)));
					return;
				}
				object obj = ExtControls.DBIO.GetDateScalar(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790071730) + this.rows[i].Id.ToString() + StringTable.GetString(-1790341336) + TemplateText.FormatDateOnly(this.dateFilter.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind) + StringTable.GetString(-1790070885) + 12L.ToString() + StringTable.GetString(-1790423854) + 22L.ToString() + StringTable.GetString(-1790423854) + 32L.ToString() + StringTable.GetString(-1790397752), StringTable.GetString(-1790407688));
				// DBNull means the query found no date, so the row passes this check.
				if (obj != global::System.DBNull.Value)
				{
					DateTime dateTime2 = Convert.ToDateTime(obj);
					if (dateTime2 > this.dateFilter.GetCurrentValue())
					{
						this.ShowRowError(this.itemGrid.Rows[i], StringTable.GetString(-1790070798) + dateTime2.ToString(StringTable.GetString(-1790341502)));
						return;
					}
				}
				// Cancelling the confirmation, or the edit form it opens, stops the whole run.
				if (InvoiceRecord.Exists(this.rows[i].Id) && !this.ConfirmExisting(this.itemGrid.Rows[i], this.rows[i].Id))
				{
					return;
				}
			}
			i++;
		}
		// The worker uses these copies as the paid date and note written to each invoice.
		this.processDate = this.dateFilter.GetCurrentValue().Value;
		this.processNote = this.notesBox.Text;
		new ProgressDialog3
		{
			WorkAction = delegate(BackgroundWorker v)
			{
				// Counts the selected rows so each row gets an equal share of the progress bar.
				// The division only runs for a selected row, so `num` is at least 1. Example with
				// 4 selected rows, for the second row (num2 = 1): 25, 32, 40, 45.
				int num = 0;
				int num2 = 0;
				for (int j = 0; j < this.rows.Length; j++)
				{
					if (this.rows[j].IsSelected)
					{
						num++;
					}
				}
				for (int j = 0; j < this.rows.Length; j++)
				{
					if (this.rows[j].IsSelected)
					{
						v.ReportProgress(num2 * 100 / num);
						if (InvoiceRecord.Exists(this.rows[j].Id))
						{
							InvoiceRecord invoiceRecord = new InvoiceRecord().Load(InvoiceRecord.GetLabel(this.rows[j].Id));
							invoiceRecord.ToDate = this.dateFilter.GetCurrentValue();
							invoiceRecord.Update();
						}
						v.ReportProgress((num2 * 100 + 30) / num);
						if (this.rows[j].GroupId != 0)
						{
							AccountEntry.DeleteIfUnused(this.rows[j].Id);
						}
						v.ReportProgress((num2 * 100 + 60) / num);
						Invoice invoice = new Invoice().Load(this.rows[j].Id);
						invoice.PaidOn = new DateTime?(this.processDate);
						invoice.Note = this.processNote;
						invoice.Update();
						v.ReportProgress((num2 * 100 + 80) / num);
						// The group item is removed only at the selected row that brings the
						// group's running count up to GroupLimit. Example: limit 3 with selected
						// rows of group 7 at indexes 1, 4 and 6 removes it once, at index 6. If
						// fewer rows than the limit are selected, it is never removed.
						if (this.rows[j].GroupId != 0 && this.CountSelectedInGroup(this.rows[j].GroupId, j) == this.rows[j].GroupLimit)
						{
							Item item = new Item();
							item.Load(this.rows[j].GroupId);
							item.RemoveRecord(false);
						}
						num2++;
					}
				}
			}
		}.ShowDialog();
		base.DialogResult = DialogResult.OK;
		base.Close();
	}

	/// <summary>
	/// Tints the row only while the modal message is open, then puts back the default window and
	/// highlight colours.
	/// </summary>
	private void ShowRowError(DataGridViewRow e, string f)
	{
		e.DefaultCellStyle.BackColor = Palette.ErrorTint;
		e.DefaultCellStyle.SelectionBackColor = Palette.ErrorTint;
		e.DefaultCellStyle.SelectionForeColor = Color.Black;
		MessageService.ShowError(f);
		e.DefaultCellStyle.BackColor = SystemColors.Window;
		e.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		e.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
	}

	/// <summary>
	/// Tints the row in the same way while asking, and returns true only for Yes.
	/// </summary>
	private bool AskRowQuestion(DataGridViewRow e, string f)
	{
		e.DefaultCellStyle.BackColor = Palette.ErrorTint;
		e.DefaultCellStyle.SelectionBackColor = Palette.ErrorTint;
		e.DefaultCellStyle.SelectionForeColor = Color.Black;
		bool result = MessageService.AskYesNo(f) == DialogResult.Yes;
		e.DefaultCellStyle.BackColor = SystemColors.Window;
		e.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		e.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
		return result;
	}

	/// <summary>
	/// Returns true for Yes. Returns false for Cancel. For No, opens the assignment editor with the
	/// record's id, label and the picker date, and returns false if that form is cancelled.
	/// </summary>
	private bool ConfirmExisting(DataGridViewRow e, long f)
	{
		bool result = true;
		e.DefaultCellStyle.BackColor = Palette.ErrorTint;
		e.DefaultCellStyle.SelectionBackColor = Palette.ErrorTint;
		e.DefaultCellStyle.SelectionForeColor = Color.Black;
		DialogResult dialogResult = MessageService.AskYesNoCancel(StringTable.GetString(-1790071153));
		if (dialogResult == DialogResult.Cancel)
		{
			result = false;
		}
		else if (dialogResult == DialogResult.No)
		{
			AssignmentEditForm assignmentEditForm = new AssignmentEditForm();
			assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790386162), f);
			assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790397433), InvoiceRecord.GetLabel(f));
			assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790379283), true);
			assignmentEditForm.RecordSource.Set(StringTable.GetString(-1790071266), this.dateFilter.GetCurrentValue());
			if (assignmentEditForm.ShowDialog() == DialogResult.Cancel)
			{
				result = false;
			}
		}
		e.DefaultCellStyle.BackColor = SystemColors.Window;
		e.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
		e.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
		return result;
	}

	/// <summary>
	/// The warning shows when any selected row's group has fewer selected rows than its limit. A
	/// selected row always counts itself, so a limit of 0 or 1 never warns. The select-all box
	/// shows Unchecked for none, Checked for all and Indeterminate for some. The cell handler
	/// raises `updating` around this call so the select-all handler ignores the state set here.
	/// </summary>
	private void UpdateSummary()
	{
		int num = 0;
		bool visible = false;
		for (int i = 0; i < this.rows.Length; i++)
		{
			if (this.rows[i].IsSelected)
			{
				num++;
				if (!visible && this.CountSelectedInGroup(this.rows[i].GroupId, -1) < this.rows[i].GroupLimit)
				{
					visible = true;
				}
			}
		}
		this.warningLabel.Visible = visible;
		if (num == 0)
		{
			this.countLabel.Text = StringTable.GetString(-1790261960) + this.rows.Length.ToString();
			this.selectAllCheckBox.CheckState = CheckState.Unchecked;
		}
		else
		{
			this.countLabel.Text = StringTable.GetString(-1790261997) + num.ToString() + StringTable.GetString(-1790399168) + this.rows.Length.ToString();
			this.selectAllCheckBox.CheckState = ((num == this.rows.Length) ? CheckState.Checked : CheckState.Indeterminate);
		}
		this.editButton.Enabled = (this.itemGrid.CurrentCell != null && this.itemGrid.CurrentCell.RowIndex >= 0);
		this.processButton.Enabled = (MovementReports.IsOpen(44L) && num > 0);
	}

	/// <summary>
	/// Only ever enables the edit button. UpdateSummary disables it when there is no current cell.
	/// </summary>
	private void OnSelectionChanged(object e, EventArgs f)
	{
		if (this.itemGrid == null || this.itemGrid.CurrentCell == null || this.itemGrid.CurrentCell.RowIndex < 0)
		{
			return;
		}
		this.editButton.Enabled = (this.itemGrid.CurrentCell.RowIndex >= 0);
	}

	/// <summary>
	/// A selected row in a group that is short of its limit gets a prefix before its text. With `f`
	/// true, every row of the same group is refreshed, since one change alters the count for all of
	/// them. The inner calls pass false, so the recursion stops after one level.
	/// </summary>
	private void UpdateRowText(int e, bool f)
	{
		if (e >= this.rows.Length)
		{
			return;
		}
		if (this.rows[e].IsSelected && this.CountSelectedInGroup(this.rows[e].GroupId, -1) < this.rows[e].GroupLimit)
		{
			this.itemGrid.Rows[e].Cells[StringTable.GetString(-1790250234)].Value = StringTable.GetString(-1790071228) + this.rows[e].DisplayText;
		}
		else
		{
			this.itemGrid.Rows[e].Cells[StringTable.GetString(-1790250234)].Value = this.rows[e].DisplayText;
		}
		if (!f)
		{
			return;
		}
		for (int i = 0; i < this.rows.Length; i++)
		{
			if (this.rows[i].GroupId == this.rows[e].GroupId)
			{
				this.UpdateRowText(i, false);
			}
		}
	}
}

/*
 * Shows two stored records side by side in an eight-row grid, lets the user choose per row which
 * side's value to keep, then writes the choices into the left record, moves the right record's
 * dependents onto it and deletes the right record. On load, the two ids are read from attributeBag
 * and both records are loaded. The row labels and per-row flags are built, and the values are
 * filled in with the left column highlighted. Clicking a value cell only changes its back color.
 * The save handler reads those colors back, so Palette.SuccessTint on a cell is the only record of
 * what the user chose.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class MergeDialog : PersistentForm {
	
	private IContainer components = null;

	public MergeDialog()
	{
		this.InitializeComponent();
		this.AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
	}

	private void MergeDialog_Load(object e, EventArgs f)
	{
		// StartPosition is set to Manual in InitializeComponent, so this Location, taken from the
		// mouse pointer, is honoured instead of being replaced by a default placement.
		this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		// InitializeGrid must run first: it loads both records and sizes the grid to eight rows,
		// and FillValues writes into those rows.
		this.InitializeGrid();
		this.FillValues();
	}

	private void InitializeGrid()
	{
		// The caller must put both ids into attributeBag before the form loads. A missing or
		// unconvertible entry falls back to the 0L passed here.
		this.leftRecord.LoadFromDatabase(DBIO.MainConnection, ValueConverter.ToInt64(this.attributeBag.TryGet(StringTable.GetString(-1790084389)), 0L));
		this.rightRecord.LoadFromDatabase(DBIO.MainConnection, ValueConverter.ToInt64(this.attributeBag.TryGet(StringTable.GetString(-1790084568)), 0L));
		// The designer adds only two columns; setting ColumnCount to 3 adds the third. Column 0
		// holds labels, column 1 the left record and column 2 the right record.
		this.comparisonGrid.RowCount = 8;
		this.comparisonGrid.ColumnCount = 3;
		this.comparisonGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
		int row = 0;
		// The label column is painted with the control color in both normal and selected state, so
		// clicking it gives no visual change; the click handler ignores it too.
		while (row <= this.comparisonGrid.RowCount - 1)
		{
			this.comparisonGrid.Rows[row].Cells[0].Style.SelectionBackColor = SystemColors.Control;
			this.comparisonGrid.Rows[row].Cells[0].Style.BackColor = SystemColors.Control;
			this.comparisonGrid.Rows[row].Cells[0].Style.SelectionForeColor = Color.Black;
			row++;
		}
		this.comparisonGrid.Rows[0].Cells[0].Value = StringTable.GetString(-1790372447);
		// One flag is appended per labelled row, so rowFlags[i] lines up with grid row i. Rows 0
		// to 6 get false, meaning only one side can be kept. Row 7 gets true, meaning both sides
		// can be kept at once.
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[1].Cells[0].Value = StringTable.GetString(-1790372474);
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[2].Cells[0].Value = StringTable.GetString(-1790363805);
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[3].Cells[0].Value = StringTable.GetString(-1790157170);
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[4].Cells[0].Value = StringTable.GetString(-1790375366);
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[5].Cells[0].Value = StringTable.GetString(-1790375327);
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[6].Cells[0].Value = StringTable.GetString(-1790375352);
		ArrayUtils.Append<bool>(ref this.rowFlags, false, true);
		this.comparisonGrid.Rows[7].Cells[0].Value = StringTable.GetString(-1790365255);
		ArrayUtils.Append<bool>(ref this.rowFlags, true, true);
		// Plain and SuccessTint are the two states the click handler sets and the save handler
		// tests. Selected cells also show SuccessTint.
		this.comparisonGrid.RowsDefaultCellStyle.BackColor = Palette.Plain;
		this.comparisonGrid.RowsDefaultCellStyle.SelectionBackColor = Palette.SuccessTint;
		this.comparisonGrid.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
	}

	private void FillValues()
	{
		// This row order must match the labels in InitializeGrid and the field mapping in
		// SaveButton_Click, which reads rows by index.
		this.comparisonGrid.Rows[0].Cells[1].Value = this.leftRecord.LastName;
		this.comparisonGrid.Rows[0].Cells[2].Value = this.rightRecord.LastName;
		this.comparisonGrid.Rows[1].Cells[1].Value = this.leftRecord.TertiaryName;
		this.comparisonGrid.Rows[1].Cells[2].Value = this.rightRecord.TertiaryName;
		this.comparisonGrid.Rows[2].Cells[1].Value = this.leftRecord.ParentName;
		this.comparisonGrid.Rows[2].Cells[2].Value = this.rightRecord.ParentName;
		this.comparisonGrid.Rows[3].Cells[1].Value = this.leftRecord.SecondaryName;
		this.comparisonGrid.Rows[3].Cells[2].Value = this.rightRecord.SecondaryName;
		this.comparisonGrid.Rows[4].Cells[1].Value = this.leftRecord.RecordName;
		this.comparisonGrid.Rows[4].Cells[2].Value = this.rightRecord.RecordName;
		this.comparisonGrid.Rows[5].Cells[1].Value = this.leftRecord.FirstNote;
		this.comparisonGrid.Rows[5].Cells[2].Value = this.rightRecord.FirstNote;
		this.comparisonGrid.Rows[6].Cells[1].Value = this.leftRecord.SecondNote;
		this.comparisonGrid.Rows[6].Cells[2].Value = this.rightRecord.SecondNote;
		this.comparisonGrid.Rows[7].Cells[1].Value = this.leftRecord.ThirdNote;
		this.comparisonGrid.Rows[7].Cells[2].Value = this.rightRecord.ThirdNote;
		// DBNull becomes an empty string, and every value is converted to a trimmed string.
		// Afterwards column 1 is tinted, so saving without any clicks keeps every left value.
		foreach (DataGridViewRow dataGridViewRow in this.comparisonGrid.Rows)
		{
			if (dataGridViewRow.Cells[1].Value == DBNull.Value)
			{
				dataGridViewRow.Cells[1].Value = string.Empty;
			}
			if (dataGridViewRow.Cells[2].Value == DBNull.Value)
			{
				dataGridViewRow.Cells[2].Value = string.Empty;
			}
			dataGridViewRow.Cells[1].Value = Convert.ToString(dataGridViewRow.Cells[1].Value).Trim();
			dataGridViewRow.Cells[2].Value = Convert.ToString(dataGridViewRow.Cells[2].Value).Trim();
			dataGridViewRow.Cells[1].Style.BackColor = Palette.SuccessTint;
			dataGridViewRow.Cells[2].Style.BackColor = Palette.Plain;
		}
	}

	/// <summary>
	/// Reconciles link rows between the two records, in two passes. The first pass reads the ids
	/// linked to each record. For every id linked only to the right record, it inserts a row for
	/// the left record and runs a four-command script. It then re-reads both lists and handles ids
	/// linked only to the left record. Last, five statements built from the left id followed by the
	/// right id run as one script.
	/// </summary>
	private void MergeLinks()
	{
		long[] targetIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790093212) + this.leftRecord.RecordId.ToString(), StringTable.GetString(-1790359468), true);
		long[] sourceIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790093212) + this.rightRecord.RecordId.ToString(), StringTable.GetString(-1790359468), true);
		// The same array is reused for every script, and all four entries are overwritten before
		// each ExecuteScript, so no stale command is carried over.
		string[] commands = new string[4];
		if (sourceIds != null && sourceIds.Length != 0)
		{
			long[] sourceList = sourceIds;
			for (int i = 0; i < sourceList.Length; i++)
			{
				long id = sourceList[i];
				// When the left record has no ids, the else branch builds a second command that
				// does not read targetIds[0], because that element would not exist.
				if (targetIds != null && targetIds.Length != 0)
				{
					// Ids the left record already has are skipped, so the insert never duplicates
					// an existing link.
					if (Array.IndexOf(targetIds, id) >= 0)
					{
						continue;
					}
					PropertyBag bag = new PropertyBag();
					bag.Put(StringTable.GetString(-1790359468), id);
					bag.Put(StringTable.GetString(-1790399010), this.leftRecord.RecordId);
					DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790355770), bag, true);
					commands[0] = StringTable.GetString(-1790092382);
					// targetIds is not refreshed inside the loop, so this always uses the first id
					// read before any insert.
					commands[1] = StringTable.GetString(-1790092309) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790359269) + targetIds[0].ToString();
					commands[2] = StringTable.GetString(-1790092551) + id.ToString() + StringTable.GetString(-1790092734);
					commands[3] = StringTable.GetString(-1790343947);
					DBIO.ExecuteScript(ref DBIO.MainConnection, commands, true);
				}
				else
				{
					PropertyBag newBag = new PropertyBag();
					newBag.Put(StringTable.GetString(-1790359468), id);
					newBag.Put(StringTable.GetString(-1790399010), this.leftRecord.RecordId);
					DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790355770), newBag, true);
					commands[0] = StringTable.GetString(-1790092382);
					commands[1] = StringTable.GetString(-1790007881) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790008147);
					commands[2] = StringTable.GetString(-1790008074) + id.ToString() + StringTable.GetString(-1790092734);
					commands[3] = StringTable.GetString(-1790343947);
					DBIO.ExecuteScript(ref DBIO.MainConnection, commands, true);
				}
			}
		}
		// Re-reading is what lets the second pass see the first pass's inserts. Example: left {1},
		// right {2}. Pass one adds 2 to left, so left becomes {1,2}. Pass two then scripts only id
		// 1 and skips 2.
		targetIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790093212) + this.leftRecord.RecordId.ToString(), StringTable.GetString(-1790359468), true);
		sourceIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790093212) + this.rightRecord.RecordId.ToString(), StringTable.GetString(-1790359468), true);
		if (targetIds != null && targetIds.Length != 0)
		{
			long[] targetList = targetIds;
			for (int j = 0; j < targetList.Length; j++)
			{
				long targetId = targetList[j];
				// As in the first pass, sourceIds[0] is read only when the list is non-empty;
				// otherwise the command built at 161 is used.
				if (sourceIds != null && sourceIds.Length != 0)
				{
					if (Array.IndexOf(sourceIds, targetId) >= 0)
					{
						continue;
					}
					commands[0] = StringTable.GetString(-1790092382);
					commands[1] = StringTable.GetString(-1790008256) + this.rightRecord.RecordId.ToString() + StringTable.GetString(-1790359269) + sourceIds[0].ToString();
					commands[2] = StringTable.GetString(-1790007437) + targetId.ToString() + StringTable.GetString(-1790092734);
					commands[3] = StringTable.GetString(-1790343947);
					DBIO.ExecuteScript(ref DBIO.MainConnection, commands, true);
				}
				else
				{
					commands[0] = StringTable.GetString(-1790092382);
					commands[1] = StringTable.GetString(-1790007881) + this.rightRecord.RecordId.ToString() + StringTable.GetString(-1790008147);
					commands[2] = StringTable.GetString(-1790007437) + targetId.ToString() + StringTable.GetString(-1790092734);
					commands[3] = StringTable.GetString(-1790343947);
					DBIO.ExecuteScript(ref DBIO.MainConnection, commands, true);
				}
			}
		}
		string[] updates = new string[5];
		updates[0] = StringTable.GetString(-1790007616) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790263584) + this.rightRecord.RecordId.ToString();
		updates[1] = StringTable.GetString(-1790007767) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790263584) + this.rightRecord.RecordId.ToString();
		updates[2] = StringTable.GetString(-1790007788) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790263584) + this.rightRecord.RecordId.ToString();
		updates[3] = StringTable.GetString(-1790007742) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790263584) + this.rightRecord.RecordId.ToString();
		updates[4] = StringTable.GetString(-1790097996) + this.leftRecord.RecordId.ToString() + StringTable.GetString(-1790008911) + this.rightRecord.RecordId.ToString();
		DBIO.ExecuteScript(ref DBIO.MainConnection, updates, true);
	}

	/// <summary>
	/// This handler is also bound to the form's shortcut. For each row, the left value is taken
	/// when the left cell is tinted, otherwise the right one. The grid shows names, but several of
	/// the fields written here take the matching id properties.
	/// </summary>
	private void SaveButton_Click(object e, EventArgs f)
	{
		StoredRecord4 record = new StoredRecord4().LoadById(this.leftRecord.RecordId);
		record.Size = ((this.comparisonGrid.Rows[0].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.LastId : this.rightRecord.LastId);
		record.Quantity = ((this.comparisonGrid.Rows[1].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.TertiaryId : this.rightRecord.TertiaryId);
		record.RecordNumber = ((this.comparisonGrid.Rows[2].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.ParentId : this.rightRecord.ParentId);
		record.Duration = ((this.comparisonGrid.Rows[3].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.SecondaryId : this.rightRecord.SecondaryId);
		record.Title = ((this.comparisonGrid.Rows[4].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.RecordName : this.rightRecord.RecordName);
		record.Category = ((this.comparisonGrid.Rows[5].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.FirstNote : this.rightRecord.FirstNote);
		record.Reference = ((this.comparisonGrid.Rows[6].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.SecondNote : this.rightRecord.SecondNote);
		// When both cells of row 7 are tinted, the two values are joined with a separator.
		// Otherwise the tinted side wins, and the right side is used when the left is not tinted.
		record.Owner = (((this.comparisonGrid.Rows[7].Cells[1].Style.BackColor == Palette.SuccessTint) && (this.comparisonGrid.Rows[7].Cells[2].Style.BackColor == Palette.SuccessTint)) ? StringUtils.JoinWithSeparator(this.leftRecord.ThirdNote, this.rightRecord.ThirdNote, StringTable.GetString(-1790408778)) : ((this.comparisonGrid.Rows[7].Cells[1].Style.BackColor == Palette.SuccessTint) ? this.leftRecord.ThirdNote : this.rightRecord.ThirdNote));
		record.Update(true);
		// These steps, MergeLinks and the delete below all use the right id, so the right record
		// itself is deleted only at the end, after every one of them.
		RelationRecord.ReattachOwners(this.leftRecord.RecordId, this.rightRecord.RecordId);
		DbMaintenance.SaveOwnerPairs(ref DBIO.MainConnection, this.leftRecord.RecordId);
		RelationRecord.RemapItemIds(this.leftRecord.RecordId, this.rightRecord.RecordId);
		DbMaintenance.ArchiveChildItems(ref DBIO.MainConnection, this.leftRecord.RecordId);
		this.MergeLinks();
		// This targets the same table that MergeLinks inserted into, removing the rows keyed on
		// the right id once their ids have been copied to the left.
		DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790355770), StringTable.GetString(-1790422913) + this.rightRecord.RecordId.ToString(), true);
		DataSyncHelper.SyncRecord(ref DBIO.MainConnection, this.leftRecord.RecordId);
		// Movements are recalculated for each value linked to the surviving left record, after all
		// merging is done.
		foreach (long sku in DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790354580) + this.leftRecord.RecordId.ToString(), StringTable.GetString(-1790399220), true))
		{
			MovementReports.RecalculateMovements(ref DBIO.MainConnection, sku);
		}
		new StoredRecord4().LoadById(this.rightRecord.RecordId).Delete(true);
		// Setting DialogResult closes the modal dialog, and the caller receives OK.
		base.DialogResult = DialogResult.OK;
	}

	/// <summary>
	/// Clicks on the header row (index -1) and on the label column are ignored.
	/// </summary>
	private void ComparisonGrid_CellMouseDown(object e, DataGridViewCellMouseEventArgs f)
	{
		if (f.RowIndex < 0)
		{
			return;
		}
		if (f.ColumnIndex < 1)
		{
			return;
		}
		// Single-choice rows always clear the other side. Row 7 clears it only when both sides are
		// already tinted. Trace for row 7, starting with left tinted: clicking right leaves left
		// alone and tints right, so both are kept. Clicking left then clears right. At least one
		// side of every row always stays tinted.
		if (!this.rowFlags[f.RowIndex] || (this.rowFlags[f.RowIndex] && this.comparisonGrid.Rows[f.RowIndex].Cells[f.ColumnIndex].Style.BackColor == Palette.SuccessTint && this.comparisonGrid.Rows[f.RowIndex].Cells[(f.ColumnIndex == 2) ? 1 : 2].Style.BackColor == Palette.SuccessTint))
		{
			this.comparisonGrid.Rows[f.RowIndex].Cells[(f.ColumnIndex == 2) ? 1 : 2].Style.BackColor = Palette.Plain;
			this.comparisonGrid.Rows[f.RowIndex].Cells[(f.ColumnIndex == 2) ? 1 : 2].Style.SelectionBackColor = Palette.Plain;
		}
		this.comparisonGrid.Rows[f.RowIndex].Cells[f.ColumnIndex].Style.BackColor = Palette.SuccessTint;
		this.comparisonGrid.Rows[f.RowIndex].Cells[f.ColumnIndex].Style.SelectionBackColor = Palette.SuccessTint;
	}

	protected override void Dispose(bool e)
	{
		if (e && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(e);
	}

	/// <summary>
	/// The grid is read-only, so clicks only move the tint. The Cancel button is also the form's
	/// CancelButton, and Escape returns Cancel.
	/// </summary>
	private void InitializeComponent()
	{
		this.hintLabel = new Label();
		this.FirstValueColumn = new DataGridViewTextBoxColumn();
		this.LabelColumn = new DataGridViewTextBoxColumn();
		this.comparisonGrid = new DataGridView();
		this.saveButton = new Button();
		this.cancelButton = new Button();
		((ISupportInitialize)this.comparisonGrid).BeginInit();
		base.SuspendLayout();
		this.hintLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.hintLabel.BackColor = SystemColors.Info;
		this.hintLabel.BorderStyle = BorderStyle.FixedSingle;
		this.hintLabel.ForeColor = SystemColors.ControlText;
		this.hintLabel.Location = new Point(12, 181);
		this.hintLabel.Name = StringTable.GetString(-1790408532);
		this.hintLabel.Size = new Size(400, 70);
		this.hintLabel.TabIndex = 5;
		this.hintLabel.Text = StringTable.GetString(-1790008933);
		this.hintLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.FirstValueColumn.HeaderText = StringTable.GetString(-1790098271);
		this.FirstValueColumn.Name = StringTable.GetString(-1790170886);
		this.FirstValueColumn.ReadOnly = true;
		this.LabelColumn.HeaderText = StringTable.GetString(-1790098074);
		this.LabelColumn.Name = StringTable.GetString(-1790098093);
		this.LabelColumn.ReadOnly = true;
		this.comparisonGrid.AllowUserToAddRows = false;
		this.comparisonGrid.AllowUserToDeleteRows = false;
		this.comparisonGrid.AllowUserToResizeRows = false;
		this.comparisonGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.comparisonGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.comparisonGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
		this.comparisonGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
		this.comparisonGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.comparisonGrid.ColumnHeadersVisible = false;
		this.comparisonGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			this.LabelColumn,
			this.FirstValueColumn
		});
		this.comparisonGrid.Location = new Point(12, 12);
		this.comparisonGrid.Name = StringTable.GetString(-1790271728);
		this.comparisonGrid.ReadOnly = true;
		this.comparisonGrid.RowHeadersVisible = false;
		this.comparisonGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
		this.comparisonGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
		this.comparisonGrid.ShowCellErrors = false;
		this.comparisonGrid.ShowEditingIcon = false;
		this.comparisonGrid.Size = new Size(400, 156);
		this.comparisonGrid.TabIndex = 4;
		this.comparisonGrid.CellMouseDown += this.ComparisonGrid_CellMouseDown;
		this.saveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.saveButton.Location = new Point(246, 262);
		this.saveButton.Name = StringTable.GetString(-1790274861);
		this.saveButton.Size = new Size(80, 25);
		this.saveButton.TabIndex = 6;
		this.saveButton.Text = StringTable.GetString(-1790275037);
		this.saveButton.Click += this.SaveButton_Click;
		this.cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(332, 262);
		this.cancelButton.Name = StringTable.GetString(-1790274567);
		this.cancelButton.Size = new Size(80, 25);
		this.cancelButton.TabIndex = 7;
		this.cancelButton.Text = StringTable.GetString(-1790274611);
		base.AutoScaleDimensions = new SizeF(7f, 15f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.CancelButton = this.cancelButton;
		base.ClientSize = new Size(424, 299);
		base.Controls.Add(this.hintLabel);
		base.Controls.Add(this.comparisonGrid);
		base.Controls.Add(this.saveButton);
		base.Controls.Add(this.cancelButton);
		base.Font = new Font(StringTable.GetString(-1790406819), 9f);
		this.MaximizeBox = false;
		this.MaximumSize = new Size(600, 450);
		this.MinimizeBox = false;
		this.MinimumSize = new Size(432, 300);
		base.Name = StringTable.GetString(-1790009316);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		this.Text = StringTable.GetString(-1790009232);
		base.Load += this.MergeDialog_Load;
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.SaveButton_Click));
		((ISupportInitialize)this.comparisonGrid).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Null until InitializeGrid fills it; it holds one entry per grid row.
	/// </summary>
	public bool[] rowFlags;

	/// <summary>
	/// This is the surviving record: its id is kept and its row is updated on save.
	/// </summary>
	public DataRecord4 leftRecord = new DataRecord4();

	/// <summary>
	/// This record's dependents are moved to leftRecord, and then it is deleted.
	/// </summary>
	public DataRecord4 rightRecord = new DataRecord4();

	public PropertyBag attributeBag = new PropertyBag();

	internal Label hintLabel;

	internal DataGridViewTextBoxColumn FirstValueColumn;

	internal DataGridViewTextBoxColumn LabelColumn;

	/// <summary>
	/// The back color of the value cells, not the grid's selection, holds the user's choice for
	/// each row.
	/// </summary>
	internal DataGridView comparisonGrid;

	internal Button saveButton;

	internal Button cancelButton;
}

/*
 * Merges two product records chosen elsewhere: the Load handler reads both ids from Config, loads
 * them as ProductRecord snapshots and lays their fields in a nine-row grid, with captions in
 * column 0 and the first and second snapshot's values in columns 1 and 2. Each row's choice lives
 * only in the value cells' background colour. Clicks repaint it, and ApplyButton_Click reads it
 * back to pick each field's source, updates the first record, runs database helpers and script
 * statements with both ids, then deletes the second. TableLister separately lists table names,
 * skipping three excluded suffixes.
 */
using ExtControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class RecordComparisonDialog : PersistentForm
{
	/// <summary>
	/// One flag per grid row, appended in row order by FillCaptions so that index N matches row N.
	/// ValueGrid_CellMouseDown reads it to decide whether a click makes the row a single choice
	/// (false) or can mark both cells (true, set only for the last row).
	/// </summary>
	public bool[] RowExclusive;
	internal System.Windows.Forms.DataGridView ValueGrid;
	internal System.Windows.Forms.DataGridViewTextBoxColumn TitleColumn;
	internal System.Windows.Forms.DataGridViewTextBoxColumn DataColumn;
	internal System.Windows.Forms.Button ApplyButton;
	internal System.Windows.Forms.Button CloseButton;
	internal System.Windows.Forms.Label InfoLabel;
	/// <summary>
	/// Left-hand snapshot, shown in column 1; the record with its Id receives the chosen values and
	/// is kept.
	/// </summary>
	public ProductRecord FirstSnapshot = new ProductRecord();
	/// <summary>
	/// Right-hand snapshot, shown in column 2; the record with its Id is deleted at the end of
	/// ApplyButton_Click.
	/// </summary>
	public ProductRecord SecondSnapshot = new ProductRecord();
	// Misc
	public PropertyBag Config = new PropertyBag();
	private System.ComponentModel.IContainer components = null;

	public RecordComparisonDialog()
	{
		InitializeComponent();

		AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	void OnFormLoad(object sender, System.EventArgs e)
	{
		// StartPosition is Manual, so this position taken from the mouse location is the one the
		// form opens at.
		this.Location = ControlHelpers.GetFormPosition(this, MousePosition);
		// FillCaptions must run first: it loads both snapshots and creates the nine rows and three
		// columns that FillValues writes into.
		FillCaptions();
		FillValues();
	}

	private void FillCaptions()
	{
		// Both ids use 0L as the ToInt64 fallback, so Load receives 0 when the Config entry yields
		// no number.
		FirstSnapshot.Load(DBIO.MainConnection, ValueConverter.ToInt64(Config.TryGet(StringTable.GetString(-1790084389)), 0L));
		SecondSnapshot.Load(DBIO.MainConnection, ValueConverter.ToInt64(Config.TryGet(StringTable.GetString(-1790084568)), 0L));

		// Raising ColumnCount to 3 adds a third column to the two the designer creates, so column
		// 2 exists for the second snapshot.
		ValueGrid.RowCount = 9;
		ValueGrid.ColumnCount = 3;

		// The caption column sizes to its text, while the value columns share the rest of the
		// width under the grid's Fill mode.
		ValueGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

		// Caption cells use the Control colour both normally and when selected, so selecting one
		// shows no highlight; ValueGrid_CellMouseDown also ignores clicks on column 0.
		for (int loop = 0; loop <= ValueGrid.RowCount - 1; loop++)
		{
			ValueGrid.Rows[loop].Cells[0].Style.SelectionBackColor = SystemColors.Control;
			ValueGrid.Rows[loop].Cells[0].Style.BackColor = SystemColors.Control;
			ValueGrid.Rows[loop].Cells[0].Style.SelectionForeColor = System.Drawing.Color.Black;
		}

		// Each caption is followed by its RowExclusive flag. The caption order here must match the
		// field order in FillValues and ApplyButton_Click, which address rows by index only.
		ValueGrid.Rows[0].Cells[0].Value = StringTable.GetString(-1790085060);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[1].Cells[0].Value = StringTable.GetString(-1790363817);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[2].Cells[0].Value = StringTable.GetString(-1790363805);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[3].Cells[0].Value = StringTable.GetString(-1790375327);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[4].Cells[0].Value = StringTable.GetString(-1790375352);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[5].Cells[0].Value = StringTable.GetString(-1790159600);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[6].Cells[0].Value = StringTable.GetString(-1790364059);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[7].Cells[0].Value = StringTable.GetString(-1790365294);
		ArrayUtils.Append(ref RowExclusive, false, true);
		ValueGrid.Rows[8].Cells[0].Value = StringTable.GetString(-1790365255);
		// Only the last row gets true, letting both of its cells be chosen; ApplyButton_Click then
		// joins both References.
		ArrayUtils.Append(ref RowExclusive, true, true);


		// Value cells default to Plain, meaning unchosen, and use SuccessTint as the selection
		// colour, so the clicked cell already looks chosen.
		ValueGrid.RowsDefaultCellStyle.BackColor = Palette.Plain;
		ValueGrid.RowsDefaultCellStyle.SelectionBackColor = Palette.SuccessTint;
		ValueGrid.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
	}

	private void FillValues()
	{
		// Rows 0 to 8 take the fields in caption order; the Rank in row 5 and the Amount in row 6
		// are turned into text by the loop below.
		ValueGrid.Rows[0].Cells[1].Value = FirstSnapshot.SupplierName;
		ValueGrid.Rows[0].Cells[2].Value = SecondSnapshot.SupplierName;

		ValueGrid.Rows[1].Cells[1].Value = FirstSnapshot.RegionName;
		ValueGrid.Rows[1].Cells[2].Value = SecondSnapshot.RegionName;

		ValueGrid.Rows[2].Cells[1].Value = FirstSnapshot.CategoryName;
		ValueGrid.Rows[2].Cells[2].Value = SecondSnapshot.CategoryName;

		ValueGrid.Rows[3].Cells[1].Value = FirstSnapshot.Description;
		ValueGrid.Rows[3].Cells[2].Value = SecondSnapshot.Description;

		ValueGrid.Rows[4].Cells[1].Value = FirstSnapshot.Notes;
		ValueGrid.Rows[4].Cells[2].Value = SecondSnapshot.Notes;

		ValueGrid.Rows[5].Cells[1].Value = FirstSnapshot.Rank;
		ValueGrid.Rows[5].Cells[2].Value = SecondSnapshot.Rank;

		ValueGrid.Rows[6].Cells[1].Value = FirstSnapshot.Amount;
		ValueGrid.Rows[6].Cells[2].Value = SecondSnapshot.Amount;

		ValueGrid.Rows[7].Cells[1].Value = FirstSnapshot.Slug;
		ValueGrid.Rows[7].Cells[2].Value = SecondSnapshot.Slug;

		ValueGrid.Rows[8].Cells[1].Value = FirstSnapshot.Reference;
		ValueGrid.Rows[8].Cells[2].Value = SecondSnapshot.Reference;

		// DBNull becomes an empty string before Convert.ToString and Trim, so every value cell
		// ends up holding trimmed text; ApplyButton_Click still copies the snapshot fields, not
		// this text.
		for (int loop = 0; loop <= ValueGrid.RowCount - 1; loop++)
		{
			if (ValueGrid.Rows[loop].Cells[1].Value == DBNull.Value)
			{
				ValueGrid.Rows[loop].Cells[1].Value = string.Empty;
			}
			if (ValueGrid.Rows[loop].Cells[2].Value == DBNull.Value)
			{
				ValueGrid.Rows[loop].Cells[2].Value = string.Empty;
			}
			ValueGrid.Rows[loop].Cells[1].Value = Convert.ToString(ValueGrid.Rows[loop].Cells[1].Value).Trim();
			ValueGrid.Rows[loop].Cells[2].Value = Convert.ToString(ValueGrid.Rows[loop].Cells[2].Value).Trim();

			// The first snapshot is the default choice in every row: column 1 is tinted and column
			// 2 plain, so Apply with no clicks takes every field from FirstSnapshot.
			ValueGrid.Rows[loop].Cells[1].Style.BackColor = Palette.SuccessTint;
			ValueGrid.Rows[loop].Cells[2].Style.BackColor = Palette.Plain;
		}
	}

	/// <summary>
	/// Loads the kept record by FirstSnapshot.Id. For each row it takes the first snapshot's value
	/// when column 1 is tinted and the second's otherwise; only row 8 also checks column 2. The
	/// form shortcut is also bound to this handler through AddShortcutPressed.
	/// </summary>
	private void ApplyButton_Click(object sender, System.EventArgs e)
	{
		DbRecord record = new DbRecord().LoadById(FirstSnapshot.Id);
		// Rows 0 to 2 display names, but here they copy the matching id fields SupplierId,
		// RegionId and CategoryId.
		record.EndDate = (ValueGrid.Rows[0].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.SupplierId : SecondSnapshot.SupplierId;
		record.Duration = (ValueGrid.Rows[1].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.RegionId : SecondSnapshot.RegionId;
		record.StartDate = (ValueGrid.Rows[2].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.CategoryId : SecondSnapshot.CategoryId;
		record.Title = (ValueGrid.Rows[3].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.Description : SecondSnapshot.Description;
		record.Reference = (ValueGrid.Rows[4].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.Notes : SecondSnapshot.Notes;
		record.Count = (ValueGrid.Rows[5].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.Rank : SecondSnapshot.Rank;
		record.Quantity = (ValueGrid.Rows[6].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.Amount : SecondSnapshot.Amount;
		record.Notes = (ValueGrid.Rows[7].Cells[1].Style.BackColor == Palette.SuccessTint) ? FirstSnapshot.Slug : SecondSnapshot.Slug;
		// Row 8 has three outcomes. When both cells are tinted, it joins FirstSnapshot.Reference
		// and SecondSnapshot.Reference with a separator from StringTable; when only column 1 is
		// tinted, it takes the first; otherwise it takes the second. Example: click column 2 on a
		// fresh dialog, both cells end up tinted, and the joined value is written.
		if (ValueGrid.Rows[8].Cells[1].Style.BackColor == Palette.SuccessTint && ValueGrid.Rows[8].Cells[2].Style.BackColor == Palette.SuccessTint) record.Unit = StringUtils.JoinWithSeparator(FirstSnapshot.Reference, SecondSnapshot.Reference, StringTable.GetString(-1790408778)); else
		if (ValueGrid.Rows[8].Cells[1].Style.BackColor == Palette.SuccessTint) record.Unit = FirstSnapshot.Reference; else record.Unit = SecondSnapshot.Reference;

		// The merged values are saved first; every call below runs after this update.
		record.Update();

		// The helpers that take both ids run while the second record still exists, because its
		// deletion is the last database step.
		RelationRecord.ReattachItems(FirstSnapshot.Id, SecondSnapshot.Id);
		DataSyncHelper.SyncDetail(ref DBIO.MainConnection, FirstSnapshot.Id);
		DbMaintenance.ArchiveItemNow(ref DBIO.MainConnection, FirstSnapshot.Id);
		DbMaintenance.RemapReferences(ref DBIO.MainConnection, FirstSnapshot.Id, SecondSnapshot.Id);

		// Six statements are built. The first five each combine a prefix, FirstSnapshot.Id, a
		// connector and SecondSnapshot.Id, and the sixth uses only SecondSnapshot.Id; all six are
		// passed together to ExecuteScript.
		string[] sque = new string[6];
		sque[0] = StringTable.GetString(-1790084551) + FirstSnapshot.Id.ToString() + StringTable.GetString(-1790263584) + SecondSnapshot.Id.ToString();
		sque[1] = StringTable.GetString(-1790084581) + FirstSnapshot.Id.ToString() + StringTable.GetString(-1790263584) + SecondSnapshot.Id.ToString();
		sque[2] = StringTable.GetString(-1790084541) + FirstSnapshot.Id.ToString() + StringTable.GetString(-1790364813) + SecondSnapshot.Id.ToString();
		sque[3] = StringTable.GetString(-1790097996) + FirstSnapshot.Id.ToString() + StringTable.GetString(-1790097952) + SecondSnapshot.Id.ToString();
		sque[4] = StringTable.GetString(-1790097974) + FirstSnapshot.Id.ToString() + StringTable.GetString(-1790364813) + SecondSnapshot.Id.ToString();
		sque[5] = StringTable.GetString(-1790098121) + SecondSnapshot.Id.ToString();
		DBIO.ExecuteScript(ref DBIO.MainConnection, sque, true);
		// The remaining calls take only FirstSnapshot.Id and run after the script statements.
		DbMaintenance.UpdateUsageStats(ref DBIO.MainConnection, FirstSnapshot.Id);
		ContractRecalculator.RecalculateByParent(ref DBIO.MainConnection, FirstSnapshot.Id);
		DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, FirstSnapshot.Id);
		Ledger.ProcessAll(ref DBIO.MainConnection, FirstSnapshot.Id);

		// The second record is deleted last, after every step above that uses its id.
		new DbRecord().LoadById(SecondSnapshot.Id).Delete(false);

		// Setting DialogResult closes a form shown modally and reports OK to the caller;
		// CloseButton reports Cancel instead.
		this.DialogResult = DialogResult.OK;
	}

	/// <summary>
	/// Records a row's choice by repainting cells; header clicks (RowIndex below 0) and the caption
	/// column are ignored.
	/// </summary>
	private void ValueGrid_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		if (e.RowIndex < 0 || e.ColumnIndex < 1) return;

		// The opposite cell is cleared when the row is single-choice, or when a multi-choice row
		// already has both cells tinted. Example for row 8 starting with column 1 tinted: clicking
		// column 2 leaves column 1 alone and tints column 2, so both are chosen. Clicking column 2
		// again clears column 1, leaving only the second value.
		if (RowExclusive[e.RowIndex] == false || (RowExclusive[e.RowIndex] && ValueGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor == Palette.SuccessTint && ValueGrid.Rows[e.RowIndex].Cells[e.ColumnIndex == 2 ? 1 : 2].Style.BackColor == Palette.SuccessTint))
		{
			ValueGrid.Rows[e.RowIndex].Cells[e.ColumnIndex == 2 ? 1 : 2].Style.BackColor = Palette.Plain;
			ValueGrid.Rows[e.RowIndex].Cells[e.ColumnIndex == 2 ? 1 : 2].Style.SelectionBackColor = Palette.Plain;
		}

		// The clicked cell is always tinted, so a click never leaves a row with no chosen cell.
		ValueGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Palette.SuccessTint;
		ValueGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.SelectionBackColor = Palette.SuccessTint;
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on an explicit dispose, then the base form cleans
		// up its own resources.
		if (disposing )
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.ValueGrid = new System.Windows.Forms.DataGridView();
		this.TitleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.DataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ApplyButton = new System.Windows.Forms.Button();
		this.CloseButton = new System.Windows.Forms.Button();
		this.InfoLabel = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.ValueGrid)).BeginInit();
		this.SuspendLayout();
		// 
		// ValueGrid
		// 
		this.ValueGrid.AllowUserToAddRows = false;
		this.ValueGrid.AllowUserToDeleteRows = false;
		this.ValueGrid.AllowUserToResizeRows = false;
		this.ValueGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.ValueGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.ValueGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
		this.ValueGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
		this.ValueGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.ValueGrid.ColumnHeadersVisible = false;
		this.ValueGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.TitleColumn,
        this.DataColumn});
		this.ValueGrid.Location = new System.Drawing.Point(17, 17);
		this.ValueGrid.MultiSelect = false;
		this.ValueGrid.Name = StringTable.GetString(-1790271728);
		this.ValueGrid.ReadOnly = true;
		this.ValueGrid.RowHeadersVisible = false;
		this.ValueGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
		this.ValueGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
		this.ValueGrid.ShowCellErrors = false;
		this.ValueGrid.ShowEditingIcon = false;
		this.ValueGrid.Size = new System.Drawing.Size(406, 176);
		this.ValueGrid.TabIndex = 4;
		this.ValueGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ValueGrid_CellMouseDown);
		// 
		// TitleColumn
		// 
		this.TitleColumn.HeaderText = StringTable.GetString(-1790098074);
		this.TitleColumn.Name = StringTable.GetString(-1790098093);
		this.TitleColumn.ReadOnly = true;
		// 
		// DataColumn
		// 
		this.DataColumn.HeaderText = StringTable.GetString(-1790098271);
		this.DataColumn.Name = StringTable.GetString(-1790170886);
		this.DataColumn.ReadOnly = true;
		// 
		// ApplyButton
		// 
		this.ApplyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.ApplyButton.Location = new System.Drawing.Point(257, 270);
		this.ApplyButton.Name = StringTable.GetString(-1790274861);
		this.ApplyButton.Size = new System.Drawing.Size(80, 25);
		this.ApplyButton.TabIndex = 6;
		this.ApplyButton.Text = StringTable.GetString(-1790275037);
		this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
		// 
		// CloseButton
		// 
		this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
		this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.CloseButton.Location = new System.Drawing.Point(343, 270);
		this.CloseButton.Name = StringTable.GetString(-1790274567);
		this.CloseButton.Size = new System.Drawing.Size(80, 25);
		this.CloseButton.TabIndex = 7;
		this.CloseButton.Text = StringTable.GetString(-1790274611);
		// 
		// InfoLabel
		// 
		this.InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.InfoLabel.BackColor = System.Drawing.SystemColors.Info;
		this.InfoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.InfoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
		this.InfoLabel.Location = new System.Drawing.Point(17, 205);
		this.InfoLabel.Name = StringTable.GetString(-1790408532);
		this.InfoLabel.Size = new System.Drawing.Size(406, 57);
		this.InfoLabel.TabIndex = 5;
		this.InfoLabel.Text = StringTable.GetString(-1790098244);
		this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// RecordComparisonDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.CancelButton = this.CloseButton;
		this.ClientSize = new System.Drawing.Size(440, 307);
		this.Controls.Add(this.ValueGrid);
		this.Controls.Add(this.ApplyButton);
		this.Controls.Add(this.CloseButton);
		this.Controls.Add(this.InfoLabel);
		this.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F);
		this.MaximizeBox = false;
		this.MaximumSize = new System.Drawing.Size(1000, 450);
		this.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(438, 319);
		this.Name = StringTable.GetString(-1790097509);
		this.ShowIcon = false;
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = StringTable.GetString(-1790097424);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.ApplyButton_Click));
		((System.ComponentModel.ISupportInitialize)(this.ValueGrid)).EndInit();
		this.ResumeLayout(false);

	}
	#endregion
}

#region Types

/// <summary>
/// Both overloads apply the same filter. Each name is lower-cased and skipped if it ends with any
/// of three suffixes from StringTable, while the added PSDBTable keeps the original casing.
/// </summary>
public static class TableLister
{
	/// <summary>
	/// This method take the table schema from a connection and return a list of tables.
	/// </summary>
	/// <returns>List of PSDBTable</returns>
	public static System.Collections.Generic.List<PSDBTable> ListTables(System.Data.OleDb.OleDbConnection cont)
	{
		System.Collections.Generic.List<PSDBTable> tables = new System.Collections.Generic.List<PSDBTable>();

		// The restriction array fills only the fourth OLE DB tables restriction, TABLE_TYPE, and
		// column 2 of each schema row is TABLE_NAME.
		DataTable dt = cont.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, StringTable.GetString(-1790037579) });
		foreach (DataRow row in dt.Rows)
		{
			string temp = row[2].ToString();
			string temp2 = temp.ToLower();
			if (temp2.EndsWith(StringTable.GetString(-1790050050)) || temp2.EndsWith(StringTable.GetString(-1790050103)) || temp2.EndsWith(StringTable.GetString(-1790050093)))
			{
				continue;
			}

			tables.Add(new PSDBTable { TableName = row[2].ToString() });
		}

		// Returns an empty list when no table passes the filter.
		return tables;
	}

	/// <summary>
	/// This method take the tables of a table collection and return a list of tables.
	/// </summary>
	/// <returns>List of PSDBTable</returns>
	public static System.Collections.Generic.List<PSDBTable> ListTables(System.Data.DataTableCollection tc)
	{
		System.Collections.Generic.List<PSDBTable> tables = new System.Collections.Generic.List<PSDBTable>();
		// Reads the in-memory DataTables' TableName values, so this overload makes no database
		// call.
		foreach (DataTable dt in tc)
		{
			string temp = dt.TableName.ToString();
			string temp2 = temp.ToLower();
			if (temp2.EndsWith(StringTable.GetString(-1790050050)) || temp2.EndsWith(StringTable.GetString(-1790050103)) || temp2.EndsWith(StringTable.GetString(-1790050093)))
			{
				continue;
			}

			tables.Add(new PSDBTable { TableName = dt.TableName.ToString() });
		}

		return tables;
	}

}
#endregion

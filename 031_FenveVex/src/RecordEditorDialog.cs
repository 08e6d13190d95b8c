/// <summary>
/// A Windows Forms dialog that creates or edits one journal entry and its lines for an owner whose
/// kind is 1 or 2. On load, LoadParameters reads the entry id or owner from the Record bag, then
/// LoadRows fills two grids: CodeGrid holds lines of kinds 1 to 4, and SummaryGrid holds expected
/// items as kind 1 or 5. When a value is typed into CodeGrid's name column,
/// CodeGrid_CellValueChanged classifies it through LookupCode and may mark the matching SummaryGrid
/// row as kind 1. OkButton_Click saves or updates the entry, replaces all of its lines with the
/// rows of both grids, numbered in one running sequence, and closes with DialogResult.OK.
/// </summary>
public sealed class RecordEditorDialog : PersistentForm
{
	/// <summary>
	/// Zero means a new entry is being created; a nonzero value is the id loaded into entry and
	/// later updated.
	/// </summary>
	private long entryId;

	private long ownerId;

	/// <summary>
	/// Only 1 and 2 are handled; every other value skips the title, lookup-reference and IsOpen
	/// branches.
	/// </summary>
	private long ownerKind;

	internal System.Windows.Forms.Button OkButton;

	internal System.Windows.Forms.Button DismissButton;

	internal NullableDatePicker DatePicker;

	internal System.Windows.Forms.Label InfoLabel;

	private System.Windows.Forms.TabControl tabControl;

	private System.Windows.Forms.TabPage codesPage;

	private System.Windows.Forms.TabPage summaryPage;

	internal System.Windows.Forms.DataGridView SummaryGrid;

	internal System.Windows.Forms.DataGridView CodeGrid;

	private System.Windows.Forms.DataGridViewTextBoxColumn idColumn1;

	private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn1;

	private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn1;

	private System.Windows.Forms.DataGridViewTextBoxColumn idColumn2;

	private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn2;

	private System.Windows.Forms.DataGridViewTextBoxColumn statusColumn2;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeIdColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeNameColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeKindColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeStatusColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeDescriptionColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn codeNoteColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryIdColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryCodeColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryNameColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryKindColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryStatusColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryDescriptionColumn;

	private System.Windows.Forms.DataGridViewTextBoxColumn summaryNoteColumn;

	/// <summary>
	/// Input bag read by LoadParameters during Load, so the caller must fill it before the dialog
	/// is shown.
	/// </summary>
	public PropertyBag Record = new PropertyBag();

	/// <summary>
	/// This flag and rowsLoaded keep CodeGrid_CellValueChanged idle until both load steps have run.
	/// </summary>
	private bool parametersLoaded = false;

	private bool rowsLoaded = false;

	/// <summary>
	/// When set, LoadRows clears entryId after loading, so OK inserts a new entry under a fresh id
	/// instead of updating the source entry.
	/// </summary>
	private bool saveAsCopy = false;

	private JournalEntry entry = new JournalEntry();

	private RecordEntry5 recordEntry = new RecordEntry5();

	/// <summary>
	/// Set while CodeGrid_CellValueChanged writes cells itself, because those writes raise
	/// CellValueChanged again and would otherwise re-enter it.
	/// </summary>
	private bool updating = false;


	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// AttachState runs after InitializeComponent, so the controls already exist when the base form
	/// receives the main connection and session id.
	/// </summary>
	public RecordEditorDialog()
	{
		this.InitializeComponent();
		base.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.SessionId);
	}

	/// <summary>
	/// Resolves which entry and owner the dialog works on; it must run before LoadRows, which reads
	/// entryId, ownerKind and entry.
	/// </summary>
	private void LoadParameters()
	{
		this.entryId = ValueConverter.ToInt64(this.Record.TryGet(StringTable.GetString(-1790394107)), 0L);
		// A new entry takes its owner from the Record bag, while an existing entry takes it from
		// its own stored Amount and Kind.
		if (this.entryId == 0L)
		{
			this.ownerId = ValueConverter.ToInt64(this.Record.TryGet(StringTable.GetString(-1790397433)), 0L);
			this.ownerKind = ValueConverter.ToInt64(this.Record.TryGet(StringTable.GetString(-1790397390)), 0L);
		}
		else
		{
			this.saveAsCopy = ValueConverter.ToBool(this.Record.TryGet(StringTable.GetString(-1790379545)));
			this.entry.Load(this.entryId);
			this.ownerId = this.entry.Amount;
			this.ownerKind = this.entry.Kind;
		}
		if (this.ownerKind == 1L)
		{
			base.Text = StringTable.GetString(-1790051080) + RecordEntry5.GetName(this.ownerId);
		}
		else if (this.ownerKind == 2L)
		{
			base.Text = StringTable.GetString(-1790051277) + PersonRecord.LookupSignature(this.ownerId);
		}
		// If the IsOpen check for the owner's kind fails, OK is disabled here, and OkButton_Click
		// repeats the same test, because a keyboard shortcut can still call it.
		if ((!MovementReports.IsOpen(121L) && this.ownerKind == 1L) || (!MovementReports.IsOpen(122L) && this.ownerKind == 2L))
		{
			this.OkButton.Enabled = false;
		}
		this.parametersLoaded = true;
	}

	/// <summary>
	/// Rebuilds both grids from the database: for a new entry only the owner's expected items, and
	/// for an existing entry its stored lines, split by kind.
	/// </summary>
	private void LoadRows()
	{
		this.CodeGrid.Rows.Clear();
		this.SummaryGrid.Rows.Clear();
		this.DatePicker.Checked = true;
		if (this.entryId == 0L)
		{
			this.DatePicker.ResetValue(new System.DateTime?(System.DateTime.Today));
			string text = string.Empty;
			if (this.ownerKind == 1L)
			{
				text = StringTable.GetString(-1790386018) + this.ownerId.ToString();
			}
			else if (this.ownerKind == 2L)
			{
				text = StringTable.GetString(-1790363738) + this.ownerId.ToString();
			}
			PropertyBag[] array = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790051214) + text, true, true);
			PropertyBag[] array2 = array;
			foreach (PropertyBag item in array2)
			{
				// The status cell stays empty when the item already has a code and gets a fixed
				// text when it has none.
				string value = (item.Get(StringTable.GetString(-1790395179)).ToString() != string.Empty) ? string.Empty : StringTable.GetString(-1790050373);
				// The kind cell is not filled in this branch, so OkButton_Click reads it as 0 and
				// stores these rows as kind 5 unless a scan later marks them as kind 1.
				this.SummaryGrid.Rows.Add(new object[]
				{
					ValueConverter.ToInt64(item.Get(StringTable.GetString(-1790399220)), 0L)
				});
				this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050406)].Value = ValueConverter.ToStringOrEmpty(item.Get(StringTable.GetString(-1790395179)));
				this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050320)].Value = ValueConverter.ToStringOrEmpty(item.Get(StringTable.GetString(-1790395236)));
				this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050363)].Value = value;
				this.SummaryGrid.Rows[this.SummaryGrid.Rows.Count - 1].Cells[StringTable.GetString(-1790050344)].Value = ValueConverter.ToStringOrEmpty(item.Get(StringTable.GetString(-1790395236)));
				this.SummaryGrid.Rows[this.SummaryGrid.Rows.Count - 1].Cells[StringTable.GetString(-1790050512)].Value = ValueConverter.ToStringOrEmpty(item.Get(StringTable.GetString(-1790395156)));
			}
		}
		else
		{
			this.DatePicker.ResetValue(new System.DateTime?(this.entry.Date));
			PropertyBag[] array = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790050549) + this.entryId.ToString() + StringTable.GetString(-1790398274), true, true);
			PropertyBag[] array2 = array;
			foreach (PropertyBag line in array2)
			{
				long num = ValueConverter.ToInt64(line.Get(StringTable.GetString(-1790348569)), 0L);
				// Kinds 1 to 4 become CodeGrid rows, and kind 5 appears only in SummaryGrid; a
				// kind 1 line goes into both grids.
				if (num < 5L)
				{
					this.CodeGrid.Rows.Add(new object[]
					{
						ValueConverter.ToInt64(line.Get(StringTable.GetString(-1790383160)), 0L)
					});
					// CodeGrid allows user-added rows, so its last row is the empty new-row
					// placeholder, and the row just added sits at RowCount - 2. SummaryGrid has no
					// placeholder and uses RowCount - 1.
					this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050493)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395179)));
					this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050475)].Value = num;
					// Kinds 1 and 2 (items found by lookup) show their description in the name
					// column, and kinds 3 and 4 show the raw code that was entered.
					if (num <= 2L)
					{
						this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050650)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395236)));
					}
					else
					{
						this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050650)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395179)));
					}
					if (num == 1L)
					{
						this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050633)].Value = StringTable.GetString(-1790050682);
					}
					else if (num == 2L)
					{
						this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050633)].Value = StringTable.GetString(-1790050577);
					}
					else if (num == 3L)
					{
						this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050633)].Value = StringTable.GetString(-1790050768);
					}
					else if (num == 4L)
					{
						this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050633)].Value = StringTable.GetString(-1790050797);
					}
					this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050748)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395236)));
					this.CodeGrid.Rows[this.CodeGrid.RowCount - 2].Cells[StringTable.GetString(-1790050728)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395156)));
				}
				if (num == 1L || num == 5L)
				{
					this.SummaryGrid.Rows.Add(new object[]
					{
						ValueConverter.ToInt64(line.Get(StringTable.GetString(-1790383160)), 0L)
					});
					this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050406)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395179)));
					this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790051921)].Value = num;
					this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050320)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395236)));
					if (ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395179))) == string.Empty)
					{
						this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050363)].Value = StringTable.GetString(-1790050373);
					}
					if (num == 1L)
					{
						this.SummaryGrid.Rows[this.SummaryGrid.RowCount - 1].Cells[StringTable.GetString(-1790050363)].Value = StringTable.GetString(-1790051964);
					}
					this.SummaryGrid.Rows[this.SummaryGrid.Rows.Count - 1].Cells[StringTable.GetString(-1790050344)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395236)));
					this.SummaryGrid.Rows[this.SummaryGrid.Rows.Count - 1].Cells[StringTable.GetString(-1790050512)].Value = ValueConverter.ToStringOrEmpty(line.Get(StringTable.GetString(-1790395156)));
				}
			}
			// The copy flag is applied after the rows are read, because the query above still
			// needs the original id.
			if (this.saveAsCopy)
			{
				this.entryId = 0L;
			}
		}
		this.rowsLoaded = true;
	}

	/// <summary>
	/// Classifies a value typed into CodeGrid's name column and records the result in that row's
	/// code, status and kind cells.
	/// </summary>
	private void CodeGrid_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
	{
		// Ignores changes made before both load steps finish, changes in the header row (index
		// -1), edits while the grid is read-only, and the handler's own cell writes.
		if (!this.parametersLoaded || !this.rowsLoaded || e.RowIndex < 0 || this.CodeGrid.ReadOnly || this.updating)
		{
			return;
		}
		if (this.CodeGrid.CurrentCell == null)
		{
			return;
		}
		if (this.CodeGrid.CurrentCell.Value == null)
		{
			return;
		}
		string text = StringUtils.StripQuotes(this.CodeGrid.CurrentCell.Value.ToString());
		bool flag = false;
		if (this.CodeGrid.Columns[this.CodeGrid.CurrentCell.ColumnIndex].Name == StringTable.GetString(-1790050650))
		{
			this.updating = true;
			string value;
			long num;
			// Only a 13-character value is looked up. Any other length, for example a 5-character
			// entry, is stored as kind 4 without touching the database.
			if (text.Length == 13)
			{
				RecordEditorDialog.LookupResult lookup = this.LookupCode(text);
				// An ItemId of 0 means LookupCode found no row, and the line becomes kind 3.
				if (lookup.ItemId != 0L)
				{
					this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790051941)].Value = lookup.ItemId;
					// The name cell is overwritten with the description, which raises
					// CellValueChanged again; the updating flag makes that nested call return at
					// once.
					this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790050650)].Value = lookup.Description;
					this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790050748)].Value = lookup.Description;
					this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790050728)].Value = lookup.Note;
					// An item whose reference matches this owner is kind 1, and its SummaryGrid
					// row is switched to kind 1 so that OK does not store it a second time as kind
					// 5.
					if (lookup.ReferenceId == this.ownerId)
					{
						value = StringTable.GetString(-1790050682);
						num = 1L;
						foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.SummaryGrid.Rows)
						{
							if (ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790051866)].Value, 0L) == lookup.ItemId)
							{
								dataGridViewRow.Cells[StringTable.GetString(-1790051921)].Value = 1;
								dataGridViewRow.Cells[StringTable.GetString(-1790050363)].Value = StringTable.GetString(-1790051964);
								break;
							}
						}
					}
					else
					{
						value = StringTable.GetString(-1790050577);
						num = 2L;
					}
					// If any other CodeGrid row already holds the same item, the current row is
					// marked as a duplicate and removed after the cells are written.
					foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow2 in this.CodeGrid.Rows)
					{
						if (ValueConverter.ToInt64(dataGridViewRow2.Cells[StringTable.GetString(-1790051941)].Value, 0L) == lookup.ItemId && dataGridViewRow2.Index != this.CodeGrid.CurrentCell.RowIndex)
						{
							value = StringTable.GetString(-1790051847);
							flag = true;
							break;
						}
					}
				}
				else
				{
					value = StringTable.GetString(-1790050768);
					num = 3L;
				}
			}
			else
			{
				value = StringTable.GetString(-1790050797);
				num = 4L;
			}
			this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790050493)].Value = text;
			this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790050633)].Value = value;
			this.CodeGrid.Rows[this.CodeGrid.CurrentCell.RowIndex].Cells[StringTable.GetString(-1790050475)].Value = num;
			this.updating = false;
		}
		if (flag)
		{
			// The removal happens after updating is cleared; focus then moves to the name cell of
			// the last row, which is the new-row placeholder.
			this.CodeGrid.Rows.RemoveAt(this.CodeGrid.CurrentCell.RowIndex);
			this.CodeGrid.CurrentCell = this.CodeGrid.Rows[this.CodeGrid.Rows.Count - 1].Cells[StringTable.GetString(-1790050650)];
		}
	}

	/// <summary>
	/// Reads the first matching row only. Single quotes in the code are doubled before the code is
	/// placed into the command text. A default result with ItemId 0 signals that nothing matched.
	/// </summary>
	private RecordEditorDialog.LookupResult LookupCode(string code)
	{
		RecordEditorDialog.LookupResult result = default(RecordEditorDialog.LookupResult);
		string cmdText = StringTable.GetString(-1790051894) + (code ?? string.Empty).Replace("'", "''") + StringTable.GetString(-1790401964);
		System.Data.Common.DbCommand dbCommand = ExtControls.DBIO.CreateCommand(cmdText, ref ExtControls.DBIO.MainConnection, true);
		System.Data.Common.DbDataReader dbDataReader = DatabaseHelper.ExecuteReader(dbCommand);
		if (dbDataReader.Read())
		{
			result.ItemId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790399220)], 0L);
			// The reference column depends on the owner's kind; for other kinds ReferenceId stays
			// 0.
			if (this.ownerKind == 1L)
			{
				result.ReferenceId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790379565)], 0L);
			}
			else if (this.ownerKind == 2L)
			{
				result.ReferenceId = ValueConverter.ToInt64(dbDataReader[StringTable.GetString(-1790407702)], 0L);
			}
			result.Description = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395236)]);
			result.Note = ValueConverter.ToStringOrEmpty(dbDataReader[StringTable.GetString(-1790395156)]);
		}
		dbDataReader.Close();
		return result;
	}

	/// <summary>
	/// Persists the entry and rewrites all of its lines, then closes the dialog with OK. It returns
	/// without saving when the IsOpen check fails or both grids are empty.
	/// </summary>
	private void OkButton_Click(object sender, System.EventArgs e)
	{
		if ((!MovementReports.IsOpen(121L) && this.ownerKind == 1L) || (!MovementReports.IsOpen(122L) && this.ownerKind == 2L))
		{
			return;
		}
		if (this.CodeGrid.RowCount == 0 && this.SummaryGrid.RowCount == 0)
		{
			return;
		}
		// An unchecked date picker leaves entry.Date as it was loaded or defaulted.
		if (this.DatePicker.Checked)
		{
			this.entry.Date = this.DatePicker.GetCurrentValue().Value;
		}
		this.entry.Amount = this.ownerId;
		this.entry.Kind = this.ownerKind;
		// A new entry, including one being saved as a copy, gets its id from NextId. An existing
		// entry is updated, and its old lines are deleted so that the inserts below replace them.
		if (this.entryId == 0L)
		{
			this.entry.Id = JournalEntry.NextId();
			this.entry.Save();
		}
		else
		{
			this.entry.Update();
			ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411961), StringTable.GetString(-1790411942) + this.entryId.ToString(), true);
		}
		// This is one running line number shared by both loops. Two code rows and one kind 5
		// summary row get numbers 1, 2 and 3.
		long num = 0L;
		foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.CodeGrid.Rows)
		{
			// Rows with an empty code are skipped, which includes CodeGrid's new-row placeholder.
			if (!(ValueConverter.ToStringOrEmpty(dataGridViewRow.Cells[StringTable.GetString(-1790050493)].Value) == string.Empty))
			{
				PropertyBag line = new PropertyBag();
				// Each line gets its key from ComputeMoveStep just before insertion, so each call
				// must see the previous insert.
				line.Put(StringTable.GetString(-1790399220), ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411961), StringTable.GetString(-1790399220), string.Empty));
				line.Put(StringTable.GetString(-1790051996), this.entry.Id);
				line.Put(StringTable.GetString(-1790399861), num += 1L);
				line.Put(StringTable.GetString(-1790395179), ValueConverter.ToStringOrEmpty(dataGridViewRow.Cells[StringTable.GetString(-1790050493)].Value));
				line.Put(StringTable.GetString(-1790395236), ValueConverter.ToStringOrEmpty(dataGridViewRow.Cells[StringTable.GetString(-1790050748)].Value));
				line.Put(StringTable.GetString(-1790395156), ValueConverter.ToStringOrEmpty(dataGridViewRow.Cells[StringTable.GetString(-1790050728)].Value));
				line.Put(StringTable.GetString(-1790383160), ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790051941)].Value, 0L));
				line.Put(StringTable.GetString(-1790348569), ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790050475)].Value, 0L));
				ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411961), line, true);
			}
		}
		foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow2 in this.SummaryGrid.Rows)
		{
			// Rows ticked as kind 1 are skipped so the item is not stored twice, as long as a kind 1
			// code line for the item is still there (its row may since have been deleted or changed).
			// Every other expected row is stored as kind 5.
			bool scanned = false;
			foreach (System.Windows.Forms.DataGridViewRow codeRow in this.CodeGrid.Rows)
			{
				if (ValueConverter.ToInt64(codeRow.Cells[StringTable.GetString(-1790050475)].Value, 0L) == 1L && ValueConverter.ToInt64(codeRow.Cells[StringTable.GetString(-1790051941)].Value, 0L) == ValueConverter.ToInt64(dataGridViewRow2.Cells[StringTable.GetString(-1790051866)].Value, 0L))
				{
					scanned = true;
				}
			}
			if (ValueConverter.ToInt64(dataGridViewRow2.Cells[StringTable.GetString(-1790051921)].Value, 0L) != 1L || !scanned)
			{
				PropertyBag line2 = new PropertyBag();
				line2.Put(StringTable.GetString(-1790399220), ExtControls.DBIO.ComputeMoveStep(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411961), StringTable.GetString(-1790399220), string.Empty));
				line2.Put(StringTable.GetString(-1790051996), this.entry.Id);
				line2.Put(StringTable.GetString(-1790399861), num += 1L);
				line2.Put(StringTable.GetString(-1790395179), ValueConverter.ToStringOrEmpty(dataGridViewRow2.Cells[StringTable.GetString(-1790050406)].Value));
				line2.Put(StringTable.GetString(-1790395236), ValueConverter.ToStringOrEmpty(dataGridViewRow2.Cells[StringTable.GetString(-1790050344)].Value));
				line2.Put(StringTable.GetString(-1790395156), ValueConverter.ToStringOrEmpty(dataGridViewRow2.Cells[StringTable.GetString(-1790050512)].Value));
				line2.Put(StringTable.GetString(-1790383160), ValueConverter.ToInt64(dataGridViewRow2.Cells[StringTable.GetString(-1790051866)].Value, 0L));
				// Every summary row written here is stored as kind 5, whatever its kind cell
				// shows.
				line2.Put(StringTable.GetString(-1790348569), 5);
				ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790411961), line2, true);
			}
		}
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
		base.Close();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires events. The Load handler positions the form near the mouse and
	/// then runs LoadParameters before LoadRows, in the order they depend on. The shortcut routes
	/// to OkButton_Click.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
		System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorDialog));
		this.OkButton = new System.Windows.Forms.Button();
		this.DismissButton = new System.Windows.Forms.Button();
		this.InfoLabel = new System.Windows.Forms.Label();
		this.tabControl = new System.Windows.Forms.TabControl();
		this.codesPage = new System.Windows.Forms.TabPage();
		this.CodeGrid = new System.Windows.Forms.DataGridView();
		this.summaryPage = new System.Windows.Forms.TabPage();
		this.SummaryGrid = new System.Windows.Forms.DataGridView();
		this.idColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.statusColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.idColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.nameColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.statusColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.DatePicker = new NullableDatePicker(this.components);
		this.codeIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeKindColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.codeNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryKindColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryDescriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.summaryNoteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.tabControl.SuspendLayout();
		this.codesPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.CodeGrid).BeginInit();
		this.summaryPage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.SummaryGrid).BeginInit();
		base.SuspendLayout();
		this.OkButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.OkButton.Location = new System.Drawing.Point(547, 509);
		this.OkButton.Name = StringTable.GetString(-1790274861);
		this.OkButton.Size = new System.Drawing.Size(80, 25);
		this.OkButton.TabIndex = 3;
		this.OkButton.Text = StringTable.GetString(-1790275037);
		this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
		this.DismissButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
		this.DismissButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.DismissButton.Location = new System.Drawing.Point(633, 509);
		this.DismissButton.Name = StringTable.GetString(-1790274567);
		this.DismissButton.Size = new System.Drawing.Size(80, 25);
		this.DismissButton.TabIndex = 4;
		this.DismissButton.Text = StringTable.GetString(-1790274611);
		this.InfoLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.InfoLabel.AutoSize = true;
		this.InfoLabel.Location = new System.Drawing.Point(9, 497);
		this.InfoLabel.Name = StringTable.GetString(-1790300814);
		this.InfoLabel.Size = new System.Drawing.Size(34, 15);
		this.InfoLabel.TabIndex = 1;
		this.InfoLabel.Text = StringTable.GetString(-1790370310);
		this.tabControl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.tabControl.Controls.Add(this.codesPage);
		this.tabControl.Controls.Add(this.summaryPage);
		this.tabControl.Location = new System.Drawing.Point(12, 12);
		this.tabControl.Name = StringTable.GetString(-1790073013);
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new System.Drawing.Size(701, 472);
		this.tabControl.TabIndex = 0;
		this.codesPage.Controls.Add(this.CodeGrid);
		this.codesPage.Location = new System.Drawing.Point(4, 24);
		this.codesPage.Name = StringTable.GetString(-1790073004);
		this.codesPage.Padding = new System.Windows.Forms.Padding(3);
		this.codesPage.Size = new System.Drawing.Size(693, 444);
		this.codesPage.TabIndex = 0;
		this.codesPage.Text = StringTable.GetString(-1790051978);
		this.codesPage.UseVisualStyleBackColor = true;
		this.CodeGrid.AllowUserToResizeRows = false;
		this.CodeGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.CodeGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.CodeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.CodeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
		{
			this.codeIdColumn,
			this.codeColumn,
			this.codeNameColumn,
			this.codeKindColumn,
			this.codeStatusColumn,
			this.codeDescriptionColumn,
			this.codeNoteColumn
		});
		this.CodeGrid.Location = new System.Drawing.Point(6, 6);
		this.CodeGrid.MultiSelect = false;
		this.CodeGrid.Name = StringTable.GetString(-1790052179);
		this.CodeGrid.RowHeadersVisible = false;
		this.CodeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.CodeGrid.Size = new System.Drawing.Size(681, 432);
		this.CodeGrid.TabIndex = 0;
		this.CodeGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.CodeGrid_CellValueChanged);
		this.summaryPage.Controls.Add(this.SummaryGrid);
		this.summaryPage.Location = new System.Drawing.Point(4, 24);
		this.summaryPage.Name = StringTable.GetString(-1790052165);
		this.summaryPage.Padding = new System.Windows.Forms.Padding(3);
		this.summaryPage.Size = new System.Drawing.Size(693, 444);
		this.summaryPage.TabIndex = 1;
		this.summaryPage.Text = StringTable.GetString(-1790052216);
		this.summaryPage.UseVisualStyleBackColor = true;
		this.SummaryGrid.AllowUserToAddRows = false;
		this.SummaryGrid.AllowUserToDeleteRows = false;
		this.SummaryGrid.AllowUserToResizeRows = false;
		this.SummaryGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
		this.SummaryGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.SummaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.SummaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
		{
			this.summaryIdColumn,
			this.summaryCodeColumn,
			this.summaryNameColumn,
			this.summaryKindColumn,
			this.summaryStatusColumn,
			this.summaryDescriptionColumn,
			this.summaryNoteColumn
		});
		this.SummaryGrid.Location = new System.Drawing.Point(6, 6);
		this.SummaryGrid.MultiSelect = false;
		this.SummaryGrid.Name = StringTable.GetString(-1790052105);
		this.SummaryGrid.RowHeadersVisible = false;
		this.SummaryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.SummaryGrid.Size = new System.Drawing.Size(681, 432);
		this.SummaryGrid.TabIndex = 22;
		this.idColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
		this.idColumn1.FillWeight = 20f;
		this.idColumn1.HeaderText = StringTable.GetString(-1790399220);
		this.idColumn1.Name = StringTable.GetString(-1790255167);
		this.idColumn1.Visible = false;
		this.nameColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.nameColumn1.DefaultCellStyle = dataGridViewCellStyle;
		this.nameColumn1.HeaderText = StringTable.GetString(-1790408648);
		this.nameColumn1.Name = StringTable.GetString(-1790255328);
		this.statusColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.statusColumn1.HeaderText = StringTable.GetString(-1790348790);
		this.statusColumn1.Name = StringTable.GetString(-1790255357);
		this.statusColumn1.ReadOnly = true;
		this.idColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
		this.idColumn2.FillWeight = 20f;
		this.idColumn2.HeaderText = StringTable.GetString(-1790399220);
		this.idColumn2.Name = StringTable.GetString(-1790255262);
		this.idColumn2.Visible = false;
		this.nameColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.nameColumn2.DefaultCellStyle = dataGridViewCellStyle2;
		this.nameColumn2.HeaderText = StringTable.GetString(-1790408648);
		this.nameColumn2.Name = StringTable.GetString(-1790255291);
		this.statusColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.statusColumn2.HeaderText = StringTable.GetString(-1790348790);
		this.statusColumn2.Name = StringTable.GetString(-1790255452);
		this.statusColumn2.ReadOnly = true;
		this.DatePicker.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
		this.DatePicker.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
		this.DatePicker.CustomFormat = StringTable.GetString(-1790341502);
		this.DatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
		this.DatePicker.Location = new System.Drawing.Point(12, 514);
		this.DatePicker.Name = StringTable.GetString(-1790300830);
		this.DatePicker.Size = new System.Drawing.Size(99, 21);
		this.DatePicker.TabIndex = 2;
		this.DatePicker.SetValue(new System.DateTime?(new System.DateTime(2010, 9, 24, 2, 22, 19, 531)));
		this.codeIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
		this.codeIdColumn.FillWeight = 20f;
		this.codeIdColumn.HeaderText = StringTable.GetString(-1790399220);
		this.codeIdColumn.Name = StringTable.GetString(-1790051941);
		this.codeIdColumn.Visible = false;
		this.codeIdColumn.Width = 5;
		this.codeColumn.HeaderText = StringTable.GetString(-1790375352);
		this.codeColumn.Name = StringTable.GetString(-1790050493);
		this.codeColumn.Visible = false;
		this.codeNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.codeNameColumn.DefaultCellStyle = dataGridViewCellStyle3;
		this.codeNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.codeNameColumn.Name = StringTable.GetString(-1790050650);
		this.codeKindColumn.HeaderText = StringTable.GetString(-1790348569);
		this.codeKindColumn.Name = StringTable.GetString(-1790050475);
		this.codeKindColumn.Visible = false;
		this.codeStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.codeStatusColumn.HeaderText = StringTable.GetString(-1790348790);
		this.codeStatusColumn.Name = StringTable.GetString(-1790050633);
		this.codeStatusColumn.ReadOnly = true;
		this.codeStatusColumn.Width = 69;
		this.codeDescriptionColumn.HeaderText = StringTable.GetString(-1790395236);
		this.codeDescriptionColumn.Name = StringTable.GetString(-1790050748);
		this.codeDescriptionColumn.Visible = false;
		this.codeNoteColumn.HeaderText = StringTable.GetString(-1790395156);
		this.codeNoteColumn.Name = StringTable.GetString(-1790050728);
		this.codeNoteColumn.Visible = false;
		this.summaryIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
		this.summaryIdColumn.FillWeight = 20f;
		this.summaryIdColumn.HeaderText = StringTable.GetString(-1790399220);
		this.summaryIdColumn.MinimumWidth = 21;
		this.summaryIdColumn.Name = StringTable.GetString(-1790051866);
		this.summaryIdColumn.Visible = false;
		this.summaryIdColumn.Width = 21;
		this.summaryCodeColumn.HeaderText = StringTable.GetString(-1790375352);
		this.summaryCodeColumn.Name = StringTable.GetString(-1790050406);
		this.summaryCodeColumn.Visible = false;
		this.summaryNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
		this.summaryNameColumn.DefaultCellStyle = dataGridViewCellStyle4;
		this.summaryNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.summaryNameColumn.Name = StringTable.GetString(-1790050320);
		this.summaryNameColumn.ReadOnly = true;
		this.summaryKindColumn.HeaderText = StringTable.GetString(-1790348569);
		this.summaryKindColumn.Name = StringTable.GetString(-1790051921);
		this.summaryKindColumn.Visible = false;
		this.summaryStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.summaryStatusColumn.HeaderText = StringTable.GetString(-1790348790);
		this.summaryStatusColumn.Name = StringTable.GetString(-1790050363);
		this.summaryStatusColumn.ReadOnly = true;
		this.summaryStatusColumn.Width = 69;
		this.summaryDescriptionColumn.HeaderText = StringTable.GetString(-1790395236);
		this.summaryDescriptionColumn.Name = StringTable.GetString(-1790050344);
		this.summaryDescriptionColumn.Visible = false;
		this.summaryNoteColumn.HeaderText = StringTable.GetString(-1790395156);
		this.summaryNoteColumn.Name = StringTable.GetString(-1790050512);
		this.summaryNoteColumn.Visible = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.DismissButton;
		base.ClientSize = new System.Drawing.Size(725, 545);
		base.Controls.Add(this.tabControl);
		base.Controls.Add(this.DatePicker);
		base.Controls.Add(this.InfoLabel);
		base.Controls.Add(this.OkButton);
		base.Controls.Add(this.DismissButton);
		base.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
		base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		this.MinimumSize = new System.Drawing.Size(350, 330);
		base.Name = StringTable.GetString(-1790052151);
		base.ShowInTaskbar = false;
		this.Text = StringTable.GetString(-1790391517);
		base.Load += delegate(object sender, System.EventArgs e)
		{
			base.Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition);
			this.LoadParameters();
			this.LoadRows();
		};
		base.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OkButton_Click));
		this.tabControl.ResumeLayout(false);
		this.codesPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.CodeGrid).EndInit();
		this.summaryPage.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.SummaryGrid).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	/// <summary>
	/// The result of LookupCode. All fields keep their defaults (0 and null) when no row matched.
	/// </summary>
	public struct LookupResult
	{
		public long ItemId;

		/// <summary>
		/// Compared with ownerId to choose between kind 1 and kind 2.
		/// </summary>
		public long ReferenceId;

		public string Description;

		public string Note;
	}
}

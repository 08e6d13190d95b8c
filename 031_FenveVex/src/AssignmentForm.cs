/*
 * Edits one record in a dialog: a BranchCombo key, a title that must be unique within that key, an
 * EmployeeCombo key and notes, plus a list of linked items of five kinds. On load,
 * InitializeControls reads recordId and copyMode from Parameters and binds the lookups, then
 * LoadRecord fills the fields and the selected list from the database. The Items tab lists
 * candidates of the kind picked in PeriodCombo. AddItem keeps currentItems and the SelectedGrid
 * rows in the same order, which removal by row index relies on. OnSave writes the record and, only
 * when currentItems differs from loadedItems, rewrites its links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class AssignmentForm : PersistentForm
{
	/// <summary>
	/// InitializeComponent must run first: it creates the controls and wires the Load handler that
	/// does the rest of the setup.
	/// </summary>
	public AssignmentForm()
	{
		this.InitializeComponent();
		this.AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.oyv);
	}

	/// <summary>
	/// Runs on the Load event. InitializeControls must come before LoadRecord because it sets
	/// recordId, copyMode and initialized, and binds the combos that LoadRecord then selects keys
	/// in.
	/// </summary>
	private void OnFormLoad(object e, EventArgs f)
	{
		this.Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
		this.InitializeControls();
		this.LoadRecord();
	}

	private void InitializeControls()
	{
		this.recordId = ValueConverter.ToInt64(this.Parameters.TryGet(StringTable.GetString(-1790397433)), 0L);
		this.copyMode = ValueConverter.ToBool(this.Parameters.TryGet(StringTable.GetString(-1790379545)));
		long num = this.recordId;
		// A new record (id 0) and a copy share one caption; only editing an existing record uses
		// the other.
		if (num == 0L)
		{
			this.Text = StringTable.GetString(-1790106302);
		}
		else
		{
			bool flag = this.copyMode;
			if (flag)
			{
				this.Text = StringTable.GetString(-1790106302);
			}
			else
			{
				this.Text = StringTable.GetString(-1790106355);
			}
		}
		// The BranchCombo query is passed through FilterBuilder.ApplyFilter with the application
		// context before the combo is bound to it.
		string text = StringTable.GetString(-1790065375);
		text = FilterBuilder.ApplyFilter(text, StringTable.GetString(-1790256520), string.Empty, AppSettings2.AppContext);
		this.BranchCombo.Bind(ref ExtControls.DBIO.MainConnection, text, true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		this.TitleBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
		this.EmployeeCombo.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106437), false, true, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));
		// Keys 1 to 5 are the item kinds used throughout: RefreshAvailable picks its query by
		// them, AddItem its icon, LoadRecord its title lookup, and OnSave stores them with each
		// link.
		this.PeriodCombo.AddItem(StringTable.GetString(-1790106376), 1L);
		this.PeriodCombo.AddItem(StringTable.GetString(-1790106417), 2L);
		this.PeriodCombo.AddItem(StringTable.GetString(-1790106592), 3L);
		this.PeriodCombo.AddItem(StringTable.GetString(-1790262117), 4L);
		this.PeriodCombo.AddItem(StringTable.GetString(-1790268839), 5L);
		// Sets the Items-tab controls' enabled state from the current PeriodCombo key before any
		// record is loaded.
		this.RefreshAvailable();
		// OnSave repeats this check, because the save shortcut reaches OnSave even while the
		// button is disabled.
		bool flag2 = !MovementReports.IsOpen(15L);
		if (flag2)
		{
			this.SaveButton.Enabled = false;
		}
		// Set last; until then OnActiveOnlyChanged returns without reloading BranchCombo.
		this.initialized = true;
	}

	/// <summary>
	/// For a new record, fills the fields with defaults. Otherwise loads record recordId and reads
	/// its stored links into SelectedGrid and loadedItems.
	/// </summary>
	private void LoadRecord()
	{
		bool flag = this.recordId == 0L;
		if (flag)
		{
			this.OnActiveOnlyChanged(this, new EventArgs());
			this.BranchCombo.SetCurrentKey(0L);
			// A nonzero branch key in Parameters wins. A parameter of 0 or a missing one falls
			// through to GetPreviousOrderValue.
			this.BranchCombo.SelectKey((ValueConverter.ToInt64(this.Parameters.TryGet(StringTable.GetString(-1790407846)), 0L) == 0L) ? ExtControls.DBIO.GetPreviousOrderValue(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379530), StringTable.GetString(-1790399220), string.Empty) : ValueConverter.ToInt64(this.Parameters.TryGet(StringTable.GetString(-1790407846)), 0L));
			this.TitleBox.ResetValue(string.Empty);
			this.EmployeeCombo.SetCurrentKey(1L);
			this.NotesBox.ResetValue(string.Empty);
		}
		else
		{
			this.record.Load(this.recordId);
			// When the count built from the loaded Revision is exactly 1, clearing the check
			// raises CheckedChanged, which reloads BranchCombo with an empty query. Otherwise the
			// handler is called directly with the box still checked. Either way BranchCombo is
			// reloaded before its key is set below.
			bool flag2 = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790379530), StringTable.GetString(-1790407800) + this.record.Revision.ToString() + StringTable.GetString(-1790256566), true) == 1L;
			if (flag2)
			{
				this.ActiveOnlyCheck.Checked = false;
			}
			else
			{
				this.OnActiveOnlyChanged(this, new EventArgs());
			}
			this.BranchCombo.SetCurrentKey(this.record.Revision);
			this.TitleBox.ResetValue(this.record.Title);
			this.EmployeeCombo.SetCurrentKey(this.record.UpdatedAt);
			this.NotesBox.ResetValue(this.record.Notes);
			PropertyBag[] array = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106565) + this.recordId.ToString() + StringTable.GetString(-1790257769), true, true);
			// The loop adds each link to loadedItems and, through AddItem, to currentItems. The
			// two therefore start equal, and OnSave sees no change unless the list is edited.
			this.SelectedGrid.RowCount = 0;
			this.UpdateAssignedNotice();
			for (int num = 0; num < array.Length; num++)
			{
				SortableRecord item = default(SortableRecord);
				item.Id = ValueConverter.ToInt64(array[num].Get(StringTable.GetString(-1790397433)), 0L);
				item.Timestamp = ValueConverter.ToInt64(array[num].Get(StringTable.GetString(-1790397390)), 0L);
				// The kind is shifted to zero-based and cast to uint, so any value outside 1..4
				// takes the last branch. For example, kind 5 gives 4, and kind 0 gives -1, which
				// wraps to 4294967295; both use Invoice.LoadReference.
				uint num2 = (uint)(item.Timestamp - 1L);
				if (num2 <= 3u)
				{
					if (num2 != 0u)
					{
						if (num2 != 1u)
						{
							if (num2 != 2u)
							{
								if (num2 == 3u)
								{
									item.Title = PersonRecord.LookupSignature(item.Id);
								}
							}
							else
							{
								item.Title = RecordEntry5.GetDisplayName(item.Id);
							}
						}
						else
						{
							item.Title = Document.GetTitle(item.Id);
						}
					}
					else
					{
						item.Title = Setting.LoadName(item.Id);
					}
				}
				else
				{
					item.Title = Invoice.LoadReference(item.Id);
				}
				item.Description = string.Empty;
				ArrayUtils.Append<SortableRecord>(ref this.loadedItems, item, false);
				this.AddItem(item);
			}
			this.SelectedGrid.ClearSelection();
			bool flag3 = this.copyMode;
			if (flag3)
			{
				// This is cleared only after the links are read with the source id. Save then sees
				// 0 and writes a new record instead of overwriting the one that was copied. The copy
				// has no stored links yet, so loadedItems is emptied and Save writes the listed items.
				this.recordId = 0L;
				ArrayUtils.Clear<SortableRecord>(ref this.loadedItems);
			}
		}
	}

	/// <summary>
	/// Rebuilds AvailableGrid for the PeriodCombo key. A key below 1 disables the controls and
	/// leaves the grid empty. Otherwise one query is chosen per kind, with key 4 chosen by provider
	/// through SelectByFormat, and it is optionally narrowed by FilterBox.
	/// </summary>
	private void RefreshAvailable()
	{
		long num = this.PeriodCombo.GetSelectedKey();
		this.AvailableGrid.Enabled = (num > 0L);
		this.FilterBox.Enabled = (num > 0L);
		this.FilterLabel.Enabled = (num > 0L);
		this.hideAssignedCheck.Enabled = (num > 0L);
		this.PeriodValueLabel.Enabled = (num > 0L);
		this.AvailableCountLabel.Enabled = (num > 0L);
		this.AvailableGrid.RowCount = 0;
		bool flag = num < 1L;
		if (flag)
		{
			this.UpdateCounts();
		}
		else
		{
			// Key 4 gets its own header for the name column; all other kinds share the default
			// one.
			this.AvailableGrid.Columns[StringTable.GetString(-1790106553)].HeaderText = ((num == 4L) ? StringTable.GetString(-1790373534) : StringTable.GetString(-1790408648));
			string sql = string.Empty;
			bool flag2 = num == 1L;
			if (flag2)
			{
				sql = StringTable.GetString(-1790250217);
			}
			else
			{
				bool flag3 = num == 2L;
				if (flag3)
				{
					sql = StringTable.GetString(-1790250318);
				}
				else
				{
					bool flag4 = num == 3L;
					if (flag4)
					{
						sql = StringTable.GetString(-1790250290);
					}
					else
					{
						bool flag5 = num == 4L;
						if (flag5)
						{
							sql = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790247456), StringTable.GetString(-1790247710), StringTable.GetString(-1790246957));
						}
						else
						{
							sql = StringTable.GetString(-1790248232);
						}
					}
				}
			}
			// The filter targets a column that depends on the kind: keys 1 and 2 share one, 3 and
			// 4 each have their own, and any other key uses the last.
			bool flag7 = this.FilterBox.Text.Length > 0L;
			if (flag7)
			{
				bool flag8 = num <= 2L;
				if (flag8)
				{
					sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(this.FilterBox.Text, StringTable.GetString(-1790399734), StringTable.GetString(-1790397364), 0L), string.Empty);
				}
				else
				{
					bool flag9 = num == 3L;
					if (flag9)
					{
						sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(this.FilterBox.Text, StringTable.GetString(-1790345471), StringTable.GetString(-1790397364), 0L), string.Empty);
					}
					else
					{
						bool flag10 = num == 4L;
						if (flag10)
						{
							sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(this.FilterBox.Text, StringTable.GetString(-1790248366), StringTable.GetString(-1790397364), 0L), string.Empty);
						}
						else
						{
							sql = TemplateText.SetNamedParameter(sql, TemplateText.BuildLinkGrid(this.FilterBox.Text, StringTable.GetString(-1790261883), StringTable.GetString(-1790397364), 0L), string.Empty);
						}
					}
				}
			}
			PropertyBag[] array = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, sql, true, true);
			for (int i = 0; i < array.Length; i++)
			{
				long num2 = ValueConverter.ToInt64(array[i].Get(StringTable.GetString(-1790399220)), 0L);
				// One count query runs per result row, built from recordId, the kind and the row
				// id. A positive count hides the row when hideAssignedCheck is checked, and tints
				// it with Palette.ErrorTint otherwise.
				bool flag11 = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106537), StringTable.GetString(-1790105681) + this.recordId.ToString() + StringTable.GetString(-1790105727) + num.ToString() + StringTable.GetString(-1790105702) + num2.ToString(), false) > 0L;
				bool flag12 = this.hideAssignedCheck.Checked & flag11;
				if (!flag12)
				{
					string text = ValueConverter.ToStringOrEmpty(array[i].Get(StringTable.GetString(-1790399734)));
					this.AvailableGrid.Rows.Add(new object[]
					{
						num2,
						num,
						text
					});
					bool flag13 = flag11;
					if (flag13)
					{
						this.AvailableGrid.Rows[this.AvailableGrid.Rows.Count - 1].DefaultCellStyle.BackColor = Palette.ErrorTint;
					}
				}
			}
			this.AvailableGrid.ClearSelection();
			this.UpdateCounts();
		}
	}

	private void UpdateCounts()
	{
		this.AvailableCountLabel.Text = StringTable.GetString(-1790261960) + this.AvailableGrid.Rows.Count.ToString();
		this.SelectedCountLabel.Text = StringTable.GetString(-1790261960) + this.SelectedGrid.Rows.Count.ToString();
	}

	private void UpdatePeriodLabel()
	{
		this.PeriodValueLabel.Text = this.PeriodCombo.Text;
	}

	/// <summary>
	/// Shows assignedNotice when any visible SelectedGrid row carries the ErrorTint set by AddItem,
	/// then resizes the grid around it. With the designer positions (notice Top 422, grid Top 263,
	/// notice Height 23), the grid is 422 - 263 - 6 = 153 tall with the notice shown, and 159 + 23
	/// = 182 with it hidden, taking over the notice's space.
	/// </summary>
	private void UpdateAssignedNotice()
	{
		bool flag = false;
		foreach (object obj in this.SelectedGrid.Rows)
		{
			DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
			bool flag2 = !dataGridViewRow.Visible;
			if (!flag2)
			{
				bool flag3 = dataGridViewRow.DefaultCellStyle.BackColor == Palette.ErrorTint;
				if (flag3)
				{
					flag = true;
					break;
				}
			}
		}
		this.assignedNotice.Visible = flag;
		this.SelectedGrid.Height = this.assignedNotice.Top - this.SelectedGrid.Top + (flag ? -6 : this.assignedNotice.Height);
	}

	/// <summary>
	/// Saves the record and its links, then closes with DialogResult.OK. Any failed check returns
	/// and leaves the form open.
	/// </summary>
	private void OnSave(object e, EventArgs f)
	{
		// Also reached through the shortcut registered in InitializeComponent, which ignores the
		// button's Enabled state, so both conditions are tested here.
		bool flag = !MovementReports.IsOpen(15L) || !this.SaveButton.Enabled;
		if (!flag)
		{
			bool flag2 = !this.BranchCombo.ValidateSelection() || !this.TitleBox.Validate() || !this.EmployeeCombo.ValidateSelection();
			if (!flag2)
			{
				// Rejects a title already used under the selected branch key. recordId is passed
				// so the record being edited is not counted against itself; for a copy it is
				// already 0.
				bool flag3 = !ExtControls.DBIO.ValidateTextInputWithPrompt(this.TitleBox, StringTable.GetString(-1790379554), StringTable.GetString(-1790399734), this.recordId, StringTable.GetString(-1790105613), StringTable.GetString(-1790426678) + this.BranchCombo.GetSelectedKey().ToString(), false, ValidationMode.Unique);
				if (!flag3)
				{
					this.record.Revision = this.BranchCombo.GetSelectedKey();
					this.record.Title = this.TitleBox.Text;
					this.record.UpdatedAt = this.EmployeeCombo.GetSelectedKey();
					this.record.Notes = this.NotesBox.Text;
					// recordId is 0 for new records and copies, so both get a fresh id from
					// CachedPage.NextId, which also becomes Sequence, and are inserted. Existing
					// records are updated in place.
					bool flag4 = this.recordId == 0L;
					if (flag4)
					{
						this.record.Id = CachedPage.NextId();
						this.record.Sequence = this.record.Id;
						this.record.Save();
					}
					else
					{
						this.record.Update();
					}
					// ModuleLinks is public, so the caller can read the saved record's id, tagged
					// with 15.
					ArrayUtils.Append<AssignmentItem>(ref this.ModuleLinks, new AssignmentItem
					{
						dnm = this.record.Id,
						dnn = 15L
					}, false);
					// Links are rewritten only when the list changed since LoadRecord.
					bool flag5 = !ArrayUtils.SameElements<SortableRecord>(this.loadedItems, this.currentItems);
					if (flag5)
					{
						// A delete keyed by the record id runs first. Then one PropertyBag is
						// reused, with the record id set once and the kind and id overwritten for
						// each visible row from the hidden columns.
						ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106537), StringTable.GetString(-1790425527) + this.record.Id.ToString(), false);
						PropertyBag values = new PropertyBag();
						values.Set(StringTable.GetString(-1790379638), this.record.Id);
						foreach (object obj in this.SelectedGrid.Rows)
						{
							DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
							bool flag6 = !dataGridViewRow.Visible;
							if (!flag6)
							{
								values.Set(StringTable.GetString(-1790397390), ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790105758)].Value, 0L));
								values.Set(StringTable.GetString(-1790397433), ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790120536)].Value, 0L));
								// Each row first runs a delete built from its kind and id, then
								// inserts the current values.
								ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106537), StringTable.GetString(-1790105744) + values.Get(StringTable.GetString(-1790397390))?.ToString() + StringTable.GetString(-1790105702) + values.Get(StringTable.GetString(-1790397433))?.ToString(), false);
								ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106537), values, false);
							}
						}
					}
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
			}
		}
	}

	private void OnBranchLookup(object e, EventArgs f)
	{
		EntityEditor.EditEntityWithItems(EntityEditor.EntityKind.Филиал, ref this.BranchCombo, ref this.ModuleLinks);
	}

	private void OnEmployeeLookup(object e, EventArgs f)
	{
		EntityEditor.EditEntityForGrid(EntityEditor.EntityKind.Сотрудник, ref this.EmployeeCombo);
	}

	/// <summary>
	/// With ActiveOnlyCheck checked, the BranchCombo query comes from SelectByFormat for the
	/// current provider; unchecked, an empty query is passed. The drop-down is closed before the
	/// list is replaced.
	/// </summary>
	private void OnActiveOnlyChanged(object e, EventArgs f)
	{
		bool flag = !this.initialized;
		if (!flag)
		{
			string sql_DOLJN = string.Empty;
			bool flag2 = this.ActiveOnlyCheck.Checked;
			if (flag2)
			{
				sql_DOLJN = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind, StringTable.GetString(-1790122299), StringTable.GetString(-1790122280), StringTable.GetString(-1790122433));
			}
			this.BranchCombo.DroppedDown = false;
			this.BranchCombo.LoadItems(sql_DOLJN, false, StringTable.GetString(-1790399734));
			// The cursor reset applies only when the sender is a ValidatedTextBox2 and items were
			// loaded. LoadRecord passes the form itself and the checkbox passes the CheckBox, so
			// those calls skip it.
			bool flag3 = this.BranchCombo.Items.Count > 0 && e is ValidatedTextBox2;
			if (flag3)
			{
				ValidatedTextBox2 obj = (ValidatedTextBox2)e;
				obj.Cursor = Cursors.Default;
			}
		}
	}

	/// <summary>
	/// Wired to both TitleBox.TextChanged and BranchCombo.SelectedIndexChanged, so changing either
	/// reruns a count built from the escaped title, the branch key and recordId. A positive count
	/// marks TitleBox invalid.
	/// </summary>
	private void OnTitleChanged(object e, EventArgs f)
	{
		bool flag = CachedPage.CountWhere(StringTable.GetString(-1790257525) + TemplateText.EscapeSpecialCharacters(this.TitleBox.Text) + StringTable.GetString(-1790105786) + this.BranchCombo.GetSelectedKey().ToString() + StringTable.GetString(-1790370989) + this.recordId.ToString()) > 0L;
		if (flag)
		{
			this.TitleBox.MarkInvalid();
		}
	}

	private void OnFilterChanged(object e, EventArgs f)
	{
		this.RefreshAvailable();
	}

	/// <summary>
	/// Copies each visible selected AvailableGrid row into a SortableRecord, with the kind kept in
	/// Timestamp, and hands it to AddItem.
	/// </summary>
	private void AddSelectedItems()
	{
		foreach (object obj in this.AvailableGrid.SelectedRows)
		{
			DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
			bool flag = !dataGridViewRow.Visible;
			if (!flag)
			{
				SortableRecord item = default(SortableRecord);
				item.Id = ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790123426)].Value, 0L);
				item.Title = ValueConverter.ToStringOrEmpty(dataGridViewRow.Cells[StringTable.GetString(-1790106553)].Value);
				item.Timestamp = ValueConverter.ToInt64(dataGridViewRow.Cells[StringTable.GetString(-1790105762)].Value, 0L);
				item.Description = string.Empty;
				this.AddItem(item);
			}
		}
		this.UpdateCounts();
	}

	/// <summary>
	/// Appends to currentItems, and adds a SelectedGrid row only when Append returns true, so the
	/// array and the grid rows stay index for index. Kinds 1 to 4 each have an icon; any other
	/// value gets the fallback bitmap.
	/// </summary>
	private void AddItem(SortableRecord e)
	{
		Image image;
		bool flag = e.Timestamp == 1L;
		if (flag)
		{
			image = LocalizedResources.GetBitmap30();
		}
		else
		{
			bool flag2 = e.Timestamp == 2L;
			if (flag2)
			{
				image = LocalizedResources.GetBitmap90();
			}
			else
			{
				bool flag3 = e.Timestamp == 3L;
				if (flag3)
				{
					image = LocalizedResources.GetBitmap76();
				}
				else
				{
					bool flag4 = e.Timestamp == 4L;
					if (flag4)
					{
						image = LocalizedResources.GetBitmap197();
					}
					else
					{
						image = LocalizedResources.GetBitmap136();
					}
				}
			}
		}
		bool flag5 = ArrayUtils.Append<SortableRecord>(ref this.currentItems, e, false);
		if (flag5)
		{
			this.SelectedGrid.Rows.Add(new object[]
			{
				e.Id,
				e.Timestamp.ToString(),
				image,
				e.Title
			});
			// Uses the same count query as RefreshAvailable, so a row tinted there is tinted here
			// too.
			bool flag6 = ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790106537), StringTable.GetString(-1790105681) + this.recordId.ToString() + StringTable.GetString(-1790105727) + e.Timestamp.ToString() + StringTable.GetString(-1790105702) + e.Id.ToString(), false) > 0L;
			if (flag6)
			{
				this.SelectedGrid.Rows[this.SelectedGrid.Rows.Count - 1].DefaultCellStyle.BackColor = Palette.ErrorTint;
			}
			this.UpdateAssignedNotice();
			this.UpdateCounts();
		}
	}

	/// <summary>
	/// Removes each visible selected row from currentItems and from SelectedGrid at the same index,
	/// which relies on the order AddItem keeps.
	/// </summary>
	private void OnRemoveItems(object e, EventArgs f)
	{
		foreach (object obj in this.SelectedGrid.SelectedRows)
		{
			DataGridViewRow dataGridViewRow = (DataGridViewRow)obj;
			bool flag = !dataGridViewRow.Visible;
			if (!flag)
			{
				ArrayUtils.RemoveAt<SortableRecord>(ref this.currentItems, dataGridViewRow.Index);
				this.SelectedGrid.Rows.RemoveAt(dataGridViewRow.Index);
			}
		}
		this.UpdateAssignedNotice();
		this.UpdateCounts();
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
	/// Designer layout, which also wires the handlers. A PeriodCombo change updates the label, then
	/// calls RefreshAvailable. The clear button and a double-click on a selected row change
	/// currentItems and SelectedGrid together. A double-click on an available row adds the selected
	/// rows, and the save shortcut goes to OnSave.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(AssignmentForm));
		this.EmployeeLookupButton = new global::System.Windows.Forms.Button();
		this.BranchLookupButton = new global::System.Windows.Forms.Button();
		this.EmployeeIcon = new global::System.Windows.Forms.PictureBox();
		this.BranchIcon = new global::System.Windows.Forms.PictureBox();
		this.TitleLabel = new global::System.Windows.Forms.Label();
		this.SaveButton = new global::System.Windows.Forms.Button();
		this.CancelButton = new global::System.Windows.Forms.Button();
		this.ActiveOnlyCheck = new global::System.Windows.Forms.CheckBox();
		this.NotesBox = new global::ValidatedTextBox2(this.components);
		this.EmployeeCombo = new global::SelectionComboBox(this.components);
		this.BranchCombo = new global::SelectionComboBox(this.components);
		this.TitleBox = new global::ValidatedTextBox2(this.components);
		this.tabControl = new global::System.Windows.Forms.TabControl();
		this.generalTab = new global::System.Windows.Forms.TabPage();
		this.TitleIcon = new global::System.Windows.Forms.PictureBox();
		this.NotesIcon = new global::System.Windows.Forms.PictureBox();
		this.itemsTab = new global::System.Windows.Forms.TabPage();
		this.assignedNotice = new global::System.Windows.Forms.Label();
		this.hideAssignedCheck = new global::System.Windows.Forms.CheckBox();
		this.PeriodCombo = new global::SelectionComboBox(this.components);
		this.FilterBox = new global::ValidatedTextBox2(this.components);
		this.ClearItemsButton = new global::System.Windows.Forms.Button();
		this.FilterLabel = new global::System.Windows.Forms.Label();
		this.RemoveItemButton = new global::System.Windows.Forms.Button();
		this.AddItemButton = new global::System.Windows.Forms.Button();
		this.AddAllButton = new global::System.Windows.Forms.Button();
		this.SelectedGrid = new global::System.Windows.Forms.DataGridView();
		this.selectedIdColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.selectedKindColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.selectedImageColumn = new global::System.Windows.Forms.DataGridViewImageColumn();
		this.selectedNameColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.AvailableGrid = new global::System.Windows.Forms.DataGridView();
		this.availableIdColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.availableKindColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.availableNameColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PeriodLabel = new global::System.Windows.Forms.Label();
		this.SelectedLabel = new global::System.Windows.Forms.Label();
		this.PeriodValueLabel = new global::System.Windows.Forms.Label();
		this.SelectedCountLabel = new global::System.Windows.Forms.Label();
		this.AvailableCountLabel = new global::System.Windows.Forms.Label();
		global::System.Windows.Forms.Label notesLabel = new global::System.Windows.Forms.Label();
		global::System.Windows.Forms.Label label = new global::System.Windows.Forms.Label();
		global::System.Windows.Forms.Label label2 = new global::System.Windows.Forms.Label();
		((global::System.ComponentModel.ISupportInitialize)this.EmployeeIcon).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.BranchIcon).BeginInit();
		this.tabControl.SuspendLayout();
		this.generalTab.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)this.TitleIcon).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.NotesIcon).BeginInit();
		this.itemsTab.SuspendLayout();
		((global::System.ComponentModel.ISupportInitialize)this.SelectedGrid).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.AvailableGrid).BeginInit();
		base.SuspendLayout();
		notesLabel.AutoSize = true;
		notesLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		notesLabel.Location = new global::System.Drawing.Point(26, 175);
		notesLabel.Name = StringTable.GetString(-1790408532);
		notesLabel.Size = new global::System.Drawing.Size(80, 15);
		notesLabel.TabIndex = 9;
		notesLabel.Text = StringTable.GetString(-1790365255);
		label.AutoSize = true;
		label.Location = new global::System.Drawing.Point(26, 119);
		label.Name = StringTable.GetString(-1790259502);
		label.Size = new global::System.Drawing.Size(153, 15);
		label.TabIndex = 6;
		label.Text = StringTable.GetString(-1790120921);
		label2.AutoSize = true;
		label2.Location = new global::System.Drawing.Point(27, 10);
		label2.Name = StringTable.GetString(-1790257507);
		label2.Size = new global::System.Drawing.Size(51, 15);
		label2.TabIndex = 0;
		label2.Text = StringTable.GetString(-1790364587);
		this.EmployeeLookupButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
		this.EmployeeLookupButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		this.EmployeeLookupButton.Image = LocalizedResources.GetBitmap133();
		this.EmployeeLookupButton.Location = new global::System.Drawing.Point(650, 135);
		this.EmployeeLookupButton.Name = StringTable.GetString(-1790305648);
		this.EmployeeLookupButton.Size = new global::System.Drawing.Size(24, 24);
		this.EmployeeLookupButton.TabIndex = 8;
		this.EmployeeLookupButton.TextAlign = global::System.Drawing.ContentAlignment.TopLeft;
		this.EmployeeLookupButton.UseVisualStyleBackColor = true;
		this.EmployeeLookupButton.Click += new global::System.EventHandler(this.OnEmployeeLookup);
		this.BranchLookupButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
		this.BranchLookupButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 204);
		this.BranchLookupButton.Image = LocalizedResources.GetBitmap133();
		this.BranchLookupButton.Location = new global::System.Drawing.Point(650, 27);
		this.BranchLookupButton.Name = StringTable.GetString(-1790064675);
		this.BranchLookupButton.Size = new global::System.Drawing.Size(24, 24);
		this.BranchLookupButton.TabIndex = 3;
		this.BranchLookupButton.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
		this.BranchLookupButton.UseVisualStyleBackColor = true;
		this.BranchLookupButton.Click += new global::System.EventHandler(this.OnBranchLookup);
		this.EmployeeIcon.Image = LocalizedResources.GetBitmap197();
		this.EmployeeIcon.Location = new global::System.Drawing.Point(8, 118);
		this.EmployeeIcon.Name = StringTable.GetString(-1790300912);
		this.EmployeeIcon.Size = new global::System.Drawing.Size(16, 16);
		this.EmployeeIcon.TabIndex = 64;
		this.EmployeeIcon.TabStop = false;
		this.BranchIcon.Image = LocalizedResources.GetBitmap30();
		this.BranchIcon.Location = new global::System.Drawing.Point(8, 11);
		this.BranchIcon.Name = StringTable.GetString(-1790257621);
		this.BranchIcon.Size = new global::System.Drawing.Size(16, 16);
		this.BranchIcon.TabIndex = 63;
		this.BranchIcon.TabStop = false;
		this.TitleLabel.AutoSize = true;
		this.TitleLabel.Location = new global::System.Drawing.Point(27, 65);
		this.TitleLabel.Name = StringTable.GetString(-1790274876);
		this.TitleLabel.Size = new global::System.Drawing.Size(106, 15);
		this.TitleLabel.TabIndex = 4;
		this.TitleLabel.Text = StringTable.GetString(-1790105940);
		this.SaveButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.SaveButton.Location = new global::System.Drawing.Point(516, 485);
		this.SaveButton.Name = StringTable.GetString(-1790274861);
		this.SaveButton.Size = new global::System.Drawing.Size(80, 25);
		this.SaveButton.TabIndex = 2;
		this.SaveButton.Text = StringTable.GetString(-1790275037);
		this.SaveButton.Click += new global::System.EventHandler(this.OnSave);
		this.CancelButton.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
		this.CancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
		this.CancelButton.Location = new global::System.Drawing.Point(602, 485);
		this.CancelButton.Name = StringTable.GetString(-1790274567);
		this.CancelButton.Size = new global::System.Drawing.Size(80, 25);
		this.CancelButton.TabIndex = 0;
		this.CancelButton.Text = StringTable.GetString(-1790274611);
		this.ActiveOnlyCheck.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
		this.ActiveOnlyCheck.AutoSize = true;
		this.ActiveOnlyCheck.Checked = true;
		this.ActiveOnlyCheck.CheckState = global::System.Windows.Forms.CheckState.Checked;
		this.ActiveOnlyCheck.Location = new global::System.Drawing.Point(480, 9);
		this.ActiveOnlyCheck.Name = StringTable.GetString(-1790064845);
		this.ActiveOnlyCheck.Size = new global::System.Drawing.Size(162, 19);
		this.ActiveOnlyCheck.TabIndex = 2;
		this.ActiveOnlyCheck.Text = StringTable.GetString(-1790301005);
		this.ActiveOnlyCheck.CheckedChanged += new global::System.EventHandler(this.OnActiveOnlyChanged);
		this.NotesBox.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.NotesBox.SetInitialText(null);
		this.NotesBox.SetForceHidden(false);
		this.NotesBox.Location = new global::System.Drawing.Point(8, 192);
		this.NotesBox.MaxLength = 1000;
		this.NotesBox.Multiline = true;
		this.NotesBox.Name = StringTable.GetString(-1790274833);
		this.NotesBox.SetDataKey(StringTable.GetString(-1790397200));
		this.NotesBox.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
		this.NotesBox.Size = new global::System.Drawing.Size(666, 225);
		this.NotesBox.TabIndex = 10;
		this.EmployeeCombo.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.EmployeeCombo.BackColor = global::System.Drawing.Color.White;
		this.EmployeeCombo.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.EmployeeCombo.DropDownWidth = 634;
		this.EmployeeCombo.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.EmployeeCombo.FormattingEnabled = true;
		this.EmployeeCombo.Location = new global::System.Drawing.Point(8, 136);
		this.EmployeeCombo.Margin = new global::System.Windows.Forms.Padding(0);
		this.EmployeeCombo.MaxDropDownItems = 20;
		this.EmployeeCombo.Name = StringTable.GetString(-1790230393);
		this.EmployeeCombo.Size = new global::System.Drawing.Size(634, 22);
		this.EmployeeCombo.TabIndex = 7;
		this.BranchCombo.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.BranchCombo.BackColor = global::System.Drawing.Color.White;
		this.BranchCombo.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.BranchCombo.DropDownWidth = 634;
		this.BranchCombo.FormattingEnabled = true;
		this.BranchCombo.Location = new global::System.Drawing.Point(8, 28);
		this.BranchCombo.Margin = new global::System.Windows.Forms.Padding(0);
		this.BranchCombo.MaxDropDownItems = 20;
		this.BranchCombo.Name = StringTable.GetString(-1790064880);
		this.BranchCombo.Size = new global::System.Drawing.Size(634, 22);
		this.BranchCombo.TabIndex = 1;
		this.BranchCombo.SelectedIndexChanged += new global::System.EventHandler(this.OnTitleChanged);
		this.TitleBox.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.TitleBox.SetInitialText(null);
		this.TitleBox.SetForceHidden(false);
		this.TitleBox.Location = new global::System.Drawing.Point(8, 82);
		this.TitleBox.Name = StringTable.GetString(-1790259540);
		this.TitleBox.SetDataKey(string.Empty);
		this.TitleBox.Size = new global::System.Drawing.Size(666, 21);
		this.TitleBox.TabIndex = 5;
		this.TitleBox.TextChanged += new global::System.EventHandler(this.OnTitleChanged);
		this.tabControl.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.tabControl.Controls.Add(this.generalTab);
		this.tabControl.Controls.Add(this.itemsTab);
		this.tabControl.Location = new global::System.Drawing.Point(3, 3);
		this.tabControl.Name = StringTable.GetString(-1790257604);
		this.tabControl.SelectedIndex = 0;
		this.tabControl.Size = new global::System.Drawing.Size(690, 476);
		this.tabControl.TabIndex = 1;
		this.generalTab.BackColor = global::System.Drawing.SystemColors.Control;
		this.generalTab.Controls.Add(this.TitleIcon);
		this.generalTab.Controls.Add(this.NotesIcon);
		this.generalTab.Controls.Add(label2);
		this.generalTab.Controls.Add(this.NotesBox);
		this.generalTab.Controls.Add(this.ActiveOnlyCheck);
		this.generalTab.Controls.Add(notesLabel);
		this.generalTab.Controls.Add(this.TitleBox);
		this.generalTab.Controls.Add(this.EmployeeLookupButton);
		this.generalTab.Controls.Add(this.TitleLabel);
		this.generalTab.Controls.Add(this.EmployeeCombo);
		this.generalTab.Controls.Add(this.BranchIcon);
		this.generalTab.Controls.Add(this.BranchLookupButton);
		this.generalTab.Controls.Add(this.EmployeeIcon);
		this.generalTab.Controls.Add(this.BranchCombo);
		this.generalTab.Controls.Add(label);
		this.generalTab.Location = new global::System.Drawing.Point(4, 24);
		this.generalTab.Name = StringTable.GetString(-1790073004);
		this.generalTab.Padding = new global::System.Windows.Forms.Padding(3);
		this.generalTab.Size = new global::System.Drawing.Size(682, 448);
		this.generalTab.TabIndex = 0;
		this.generalTab.Text = StringTable.GetString(-1790392000);
		this.TitleIcon.Image = LocalizedResources.GetBitmap134();
		this.TitleIcon.Location = new global::System.Drawing.Point(8, 65);
		this.TitleIcon.Name = StringTable.GetString(-1790258971);
		this.TitleIcon.Size = new global::System.Drawing.Size(16, 16);
		this.TitleIcon.TabIndex = 66;
		this.TitleIcon.TabStop = false;
		this.NotesIcon.Image = LocalizedResources.GetBitmap156();
		this.NotesIcon.Location = new global::System.Drawing.Point(8, 175);
		this.NotesIcon.Name = StringTable.GetString(-1790258953);
		this.NotesIcon.Size = new global::System.Drawing.Size(16, 16);
		this.NotesIcon.TabIndex = 65;
		this.NotesIcon.TabStop = false;
		this.itemsTab.BackColor = global::System.Drawing.SystemColors.Control;
		this.itemsTab.Controls.Add(this.assignedNotice);
		this.itemsTab.Controls.Add(this.hideAssignedCheck);
		this.itemsTab.Controls.Add(this.PeriodCombo);
		this.itemsTab.Controls.Add(this.FilterBox);
		this.itemsTab.Controls.Add(this.ClearItemsButton);
		this.itemsTab.Controls.Add(this.FilterLabel);
		this.itemsTab.Controls.Add(this.RemoveItemButton);
		this.itemsTab.Controls.Add(this.AddItemButton);
		this.itemsTab.Controls.Add(this.AddAllButton);
		this.itemsTab.Controls.Add(this.SelectedGrid);
		this.itemsTab.Controls.Add(this.AvailableGrid);
		this.itemsTab.Controls.Add(this.PeriodLabel);
		this.itemsTab.Controls.Add(this.SelectedLabel);
		this.itemsTab.Controls.Add(this.PeriodValueLabel);
		this.itemsTab.Controls.Add(this.SelectedCountLabel);
		this.itemsTab.Controls.Add(this.AvailableCountLabel);
		this.itemsTab.Location = new global::System.Drawing.Point(4, 24);
		this.itemsTab.Name = StringTable.GetString(-1790052165);
		this.itemsTab.Padding = new global::System.Windows.Forms.Padding(3);
		this.itemsTab.Size = new global::System.Drawing.Size(682, 448);
		this.itemsTab.TabIndex = 1;
		this.itemsTab.Text = StringTable.GetString(-1790105965);
		this.assignedNotice.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.assignedNotice.BackColor = global::System.Drawing.SystemColors.Info;
		this.assignedNotice.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
		this.assignedNotice.Location = new global::System.Drawing.Point(3, 422);
		this.assignedNotice.Name = StringTable.GetString(-1790105908);
		this.assignedNotice.Size = new global::System.Drawing.Size(671, 23);
		this.assignedNotice.TabIndex = 3;
		this.assignedNotice.Text = StringTable.GetString(-1790106079);
		this.assignedNotice.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
		this.hideAssignedCheck.AutoSize = true;
		this.hideAssignedCheck.Location = new global::System.Drawing.Point(385, 27);
		this.hideAssignedCheck.Name = StringTable.GetString(-1790107152);
		this.hideAssignedCheck.Size = new global::System.Drawing.Size(284, 19);
		this.hideAssignedCheck.TabIndex = 14;
		this.hideAssignedCheck.Text = StringTable.GetString(-1790107195);
		this.hideAssignedCheck.UseVisualStyleBackColor = true;
		this.hideAssignedCheck.CheckedChanged += new global::System.EventHandler(this.OnFilterChanged);
		this.PeriodCombo.BackColor = global::System.Drawing.Color.White;
		this.PeriodCombo.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
		this.PeriodCombo.DropDownWidth = 187;
		this.PeriodCombo.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
		this.PeriodCombo.Location = new global::System.Drawing.Point(6, 25);
		this.PeriodCombo.Margin = new global::System.Windows.Forms.Padding(0);
		this.PeriodCombo.MaxDropDownItems = 20;
		this.PeriodCombo.Name = StringTable.GetString(-1790107366);
		this.PeriodCombo.Size = new global::System.Drawing.Size(187, 22);
		this.PeriodCombo.TabIndex = 1;
		this.PeriodCombo.SelectedIndexChanged += delegate(object e, EventArgs f)
		{
			this.UpdatePeriodLabel();
			this.RefreshAvailable();
		};
		this.FilterBox.BackColor = global::System.Drawing.Color.White;
		this.FilterBox.SetInitialText(null);
		this.FilterBox.SetForceHidden(false);
		this.FilterBox.Location = new global::System.Drawing.Point(208, 25);
		this.FilterBox.Name = StringTable.GetString(-1790261910);
		this.FilterBox.SetDataKey(string.Empty);
		this.FilterBox.Size = new global::System.Drawing.Size(157, 21);
		this.FilterBox.TabIndex = 3;
		this.FilterBox.TextChanged += new global::System.EventHandler(this.OnFilterChanged);
		this.ClearItemsButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 204);
		this.ClearItemsButton.Image = LocalizedResources.GetBitmap53();
		this.ClearItemsButton.Location = new global::System.Drawing.Point(383, 234);
		this.ClearItemsButton.Margin = new global::System.Windows.Forms.Padding(0);
		this.ClearItemsButton.Name = StringTable.GetString(-1790107278);
		this.ClearItemsButton.Size = new global::System.Drawing.Size(28, 25);
		this.ClearItemsButton.TabIndex = 10;
		this.ClearItemsButton.UseVisualStyleBackColor = true;
		this.ClearItemsButton.Click += delegate(object e, EventArgs f)
		{
			ArrayUtils.Clear<SortableRecord>(ref this.currentItems);
			this.SelectedGrid.RowCount = 0;
			this.UpdateAssignedNotice();
			this.UpdateCounts();
		};
		this.FilterLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.FilterLabel.Location = new global::System.Drawing.Point(205, 8);
		this.FilterLabel.Name = StringTable.GetString(-1790261891);
		this.FilterLabel.Size = new global::System.Drawing.Size(160, 16);
		this.FilterLabel.TabIndex = 2;
		this.FilterLabel.Text = StringTable.GetString(-1790261933);
		this.FilterLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.RemoveItemButton.Image = LocalizedResources.GetBitmap51();
		this.RemoveItemButton.Location = new global::System.Drawing.Point(347, 234);
		this.RemoveItemButton.Margin = new global::System.Windows.Forms.Padding(0);
		this.RemoveItemButton.Name = StringTable.GetString(-1790107316);
		this.RemoveItemButton.Size = new global::System.Drawing.Size(28, 25);
		this.RemoveItemButton.TabIndex = 9;
		this.RemoveItemButton.UseVisualStyleBackColor = true;
		this.RemoveItemButton.Click += new global::System.EventHandler(this.OnRemoveItems);
		this.AddItemButton.Image = LocalizedResources.GetBitmap52();
		this.AddItemButton.Location = new global::System.Drawing.Point(265, 234);
		this.AddItemButton.Margin = new global::System.Windows.Forms.Padding(0);
		this.AddItemButton.Name = StringTable.GetString(-1790107483);
		this.AddItemButton.Size = new global::System.Drawing.Size(28, 25);
		this.AddItemButton.TabIndex = 7;
		this.AddItemButton.UseVisualStyleBackColor = true;
		this.AddItemButton.Click += delegate(object e, EventArgs f)
		{
			this.AddSelectedItems();
		};
		this.AddAllButton.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 204);
		this.AddAllButton.Image = LocalizedResources.GetBitmap54();
		this.AddAllButton.Location = new global::System.Drawing.Point(301, 234);
		this.AddAllButton.Margin = new global::System.Windows.Forms.Padding(0);
		this.AddAllButton.Name = StringTable.GetString(-1790107464);
		this.AddAllButton.Size = new global::System.Drawing.Size(28, 25);
		this.AddAllButton.TabIndex = 8;
		this.AddAllButton.UseVisualStyleBackColor = true;
		this.AddAllButton.Click += delegate(object e, EventArgs f)
		{
			foreach (object obj in this.AvailableGrid.Rows)
			{
				DataGridViewRow dataGridViewRow2 = (DataGridViewRow)obj;
				bool flag3 = !dataGridViewRow2.Visible;
				if (!flag3)
				{
					SortableRecord item2 = default(SortableRecord);
					item2.Id = ValueConverter.ToInt64(dataGridViewRow2.Cells[StringTable.GetString(-1790123426)].Value, 0L);
					item2.Title = ValueConverter.ToStringOrEmpty(dataGridViewRow2.Cells[StringTable.GetString(-1790106553)].Value);
					item2.Timestamp = ValueConverter.ToInt64(dataGridViewRow2.Cells[StringTable.GetString(-1790105762)].Value, 0L);
					item2.Description = string.Empty;
					this.AddItem(item2);
				}
			}
			this.UpdateCounts();
		};
		this.SelectedGrid.AllowUserToAddRows = false;
		this.SelectedGrid.AllowUserToDeleteRows = false;
		this.SelectedGrid.AllowUserToResizeRows = false;
		this.SelectedGrid.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.SelectedGrid.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.SelectedGrid.BackgroundColor = global::System.Drawing.SystemColors.Window;
		this.SelectedGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		global::System.Windows.Forms.DataGridViewColumn[] array = new global::System.Windows.Forms.DataGridViewColumn[]
		{
			this.selectedIdColumn,
			this.selectedKindColumn,
			this.selectedImageColumn,
			this.selectedNameColumn
		};
		this.SelectedGrid.Columns.AddRange(array);
		this.SelectedGrid.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
		this.SelectedGrid.Location = new global::System.Drawing.Point(3, 263);
		this.SelectedGrid.Margin = new global::System.Windows.Forms.Padding(0);
		this.SelectedGrid.Name = StringTable.GetString(-1790107504);
		this.SelectedGrid.ReadOnly = true;
		this.SelectedGrid.RowHeadersVisible = false;
		this.SelectedGrid.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.SelectedGrid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.SelectedGrid.Size = new global::System.Drawing.Size(671, 153);
		this.SelectedGrid.TabIndex = 13;
		this.SelectedGrid.CellMouseDoubleClick += delegate(object e, DataGridViewCellMouseEventArgs f)
		{
			bool flag3 = f.RowIndex > -1;
			if (flag3)
			{
				ArrayUtils.RemoveAt<SortableRecord>(ref this.currentItems, f.RowIndex);
				this.SelectedGrid.Rows.RemoveAt(f.RowIndex);
			}
			this.UpdateAssignedNotice();
			this.UpdateCounts();
		};
		this.selectedIdColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.selectedIdColumn.HeaderText = StringTable.GetString(-1790399220);
		this.selectedIdColumn.Name = StringTable.GetString(-1790120536);
		this.selectedIdColumn.ReadOnly = true;
		this.selectedIdColumn.Visible = false;
		this.selectedKindColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.selectedKindColumn.HeaderText = StringTable.GetString(-1790396571);
		this.selectedKindColumn.Name = StringTable.GetString(-1790105758);
		this.selectedKindColumn.ReadOnly = true;
		this.selectedKindColumn.Visible = false;
		this.selectedImageColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
		this.selectedImageColumn.HeaderText = StringTable.GetString(-1790258357);
		this.selectedImageColumn.Name = StringTable.GetString(-1790258685);
		this.selectedImageColumn.ReadOnly = true;
		this.selectedImageColumn.Width = 35;
		this.selectedNameColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.selectedNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.selectedNameColumn.Name = StringTable.GetString(-1790107415);
		this.selectedNameColumn.ReadOnly = true;
		this.AvailableGrid.AllowUserToAddRows = false;
		this.AvailableGrid.AllowUserToDeleteRows = false;
		this.AvailableGrid.AllowUserToResizeRows = false;
		this.AvailableGrid.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
		this.AvailableGrid.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
		this.AvailableGrid.BackgroundColor = global::System.Drawing.SystemColors.Window;
		this.AvailableGrid.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		global::System.Windows.Forms.DataGridViewColumn[] array2 = new global::System.Windows.Forms.DataGridViewColumn[]
		{
			this.availableIdColumn,
			this.availableKindColumn,
			this.availableNameColumn
		};
		this.AvailableGrid.Columns.AddRange(array2);
		this.AvailableGrid.EditMode = global::System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
		this.AvailableGrid.Location = new global::System.Drawing.Point(3, 74);
		this.AvailableGrid.Margin = new global::System.Windows.Forms.Padding(0);
		this.AvailableGrid.Name = StringTable.GetString(-1790107399);
		this.AvailableGrid.ReadOnly = true;
		this.AvailableGrid.RowHeadersVisible = false;
		this.AvailableGrid.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
		this.AvailableGrid.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.AvailableGrid.Size = new global::System.Drawing.Size(671, 155);
		this.AvailableGrid.TabIndex = 6;
		this.AvailableGrid.CellMouseDoubleClick += delegate(object e, DataGridViewCellMouseEventArgs f)
		{
			bool flag3 = f.RowIndex > -1;
			if (flag3)
			{
				this.AddSelectedItems();
			}
		};
		this.availableIdColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.availableIdColumn.HeaderText = StringTable.GetString(-1790399220);
		this.availableIdColumn.Name = StringTable.GetString(-1790123426);
		this.availableIdColumn.ReadOnly = true;
		this.availableIdColumn.Visible = false;
		this.availableKindColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
		this.availableKindColumn.HeaderText = StringTable.GetString(-1790396571);
		this.availableKindColumn.Name = StringTable.GetString(-1790105762);
		this.availableKindColumn.ReadOnly = true;
		this.availableKindColumn.Visible = false;
		this.availableNameColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		this.availableNameColumn.HeaderText = StringTable.GetString(-1790408648);
		this.availableNameColumn.Name = StringTable.GetString(-1790106553);
		this.availableNameColumn.ReadOnly = true;
		this.PeriodLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.PeriodLabel.Location = new global::System.Drawing.Point(6, 7);
		this.PeriodLabel.Name = StringTable.GetString(-1790274787);
		this.PeriodLabel.Size = new global::System.Drawing.Size(160, 16);
		this.PeriodLabel.TabIndex = 0;
		this.PeriodLabel.Text = StringTable.GetString(-1790107445);
		this.SelectedLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.SelectedLabel.Location = new global::System.Drawing.Point(1, 245);
		this.SelectedLabel.Name = StringTable.GetString(-1790300747);
		this.SelectedLabel.Size = new global::System.Drawing.Size(160, 16);
		this.SelectedLabel.TabIndex = 11;
		this.SelectedLabel.Text = StringTable.GetString(-1790258506);
		this.PeriodValueLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.PeriodValueLabel.Location = new global::System.Drawing.Point(3, 56);
		this.PeriodValueLabel.Name = StringTable.GetString(-1790262133);
		this.PeriodValueLabel.Size = new global::System.Drawing.Size(108, 16);
		this.PeriodValueLabel.TabIndex = 4;
		this.PeriodValueLabel.Text = StringTable.GetString(-1790262117);
		this.PeriodValueLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
		this.SelectedCountLabel.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
		this.SelectedCountLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.SelectedCountLabel.Location = new global::System.Drawing.Point(553, 244);
		this.SelectedCountLabel.Name = StringTable.GetString(-1790107610);
		this.SelectedCountLabel.Size = new global::System.Drawing.Size(121, 16);
		this.SelectedCountLabel.TabIndex = 12;
		this.SelectedCountLabel.Text = StringTable.GetString(-1790262073);
		this.SelectedCountLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
		this.AvailableCountLabel.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
		this.AvailableCountLabel.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
		this.AvailableCountLabel.Location = new global::System.Drawing.Point(553, 56);
		this.AvailableCountLabel.Name = StringTable.GetString(-1790262028);
		this.AvailableCountLabel.Size = new global::System.Drawing.Size(121, 16);
		this.AvailableCountLabel.TabIndex = 5;
		this.AvailableCountLabel.Text = StringTable.GetString(-1790262073);
		this.AvailableCountLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
		base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		base.CancelButton = this.CancelButton;
		base.ClientSize = new global::System.Drawing.Size(693, 521);
		base.Controls.Add(this.tabControl);
		base.Controls.Add(this.SaveButton);
		base.Controls.Add(this.CancelButton);
		base.Font = new global::System.Drawing.Font(StringTable.GetString(-1790406819), 9f);
		base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject(StringTable.GetString(-1790272085));
		base.MaximizeBox = false;
		this.MaximumSize = new global::System.Drawing.Size(1000, 600);
		base.MinimizeBox = false;
		base.MinimumSize = new global::System.Drawing.Size(608, 530);
		base.Name = StringTable.GetString(-1790107647);
		base.ShowInTaskbar = false;
		base.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
		this.Text = StringTable.GetString(-1790107647);
		base.Load += new global::System.EventHandler(this.OnFormLoad);
		this.AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(this.OnSave));
		((global::System.ComponentModel.ISupportInitialize)this.EmployeeIcon).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.BranchIcon).EndInit();
		this.tabControl.ResumeLayout(false);
		this.generalTab.ResumeLayout(false);
		this.generalTab.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize)this.TitleIcon).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.NotesIcon).EndInit();
		this.itemsTab.ResumeLayout(false);
		this.itemsTab.PerformLayout();
		((global::System.ComponentModel.ISupportInitialize)this.SelectedGrid).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.AvailableGrid).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Filled by the caller before showing. InitializeControls and LoadRecord read the record id,
	/// the copy flag and a branch key from it.
	/// </summary>
	public PropertyBag Parameters = new PropertyBag();

	/// <summary>
	/// 0 means OnSave inserts a new record instead of updating.
	/// </summary>
	private long recordId;

	private bool copyMode;

	/// <summary>
	/// Guards OnActiveOnlyChanged until InitializeControls has bound the combos.
	/// </summary>
	private bool initialized = false;

	/// <summary>
	/// Output for the caller: OnSave appends the saved record, and OnBranchLookup passes it to
	/// EntityEditor by reference.
	/// </summary>
	public AssignmentItem[] ModuleLinks = new AssignmentItem[0];

	/// <summary>
	/// Holds the loaded fields; OnSave copies the controls into it before Save or Update.
	/// </summary>
	private CachedPage record = new CachedPage();

	/// <summary>
	/// Links as read by LoadRecord; OnSave compares them with currentItems to decide whether to
	/// rewrite.
	/// </summary>
	private SortableRecord[] loadedItems;

	/// <summary>
	/// Parallel to the SelectedGrid rows, index for index; every add and remove path updates both.
	/// </summary>
	private SortableRecord[] currentItems;

	internal ValidatedTextBox2 NotesBox;

	internal Button EmployeeLookupButton;

	internal SelectionComboBox EmployeeCombo;

	internal Button BranchLookupButton;

	internal SelectionComboBox BranchCombo;

	internal PictureBox EmployeeIcon;

	internal PictureBox BranchIcon;

	internal Label TitleLabel;

	internal ValidatedTextBox2 TitleBox;

	internal Button SaveButton;

	internal new Button CancelButton;

	internal CheckBox ActiveOnlyCheck;

	private TabControl tabControl;

	private TabPage generalTab;

	private TabPage itemsTab;

	internal Button ClearItemsButton;

	internal Button RemoveItemButton;

	internal Button AddItemButton;

	internal Button AddAllButton;

	internal DataGridView SelectedGrid;

	internal DataGridView AvailableGrid;

	internal ValidatedTextBox2 FilterBox;

	internal Label FilterLabel;

	internal Label SelectedLabel;

	internal Label PeriodValueLabel;

	internal Label SelectedCountLabel;

	internal Label AvailableCountLabel;

	internal SelectionComboBox PeriodCombo;

	internal Label PeriodLabel;

	private DataGridViewTextBoxColumn availableIdColumn;

	private DataGridViewTextBoxColumn availableKindColumn;

	private DataGridViewTextBoxColumn availableNameColumn;

	private DataGridViewTextBoxColumn selectedIdColumn;

	private DataGridViewTextBoxColumn selectedKindColumn;

	private DataGridViewImageColumn selectedImageColumn;

	private DataGridViewTextBoxColumn selectedNameColumn;

	internal PictureBox NotesIcon;

	internal PictureBox TitleIcon;

	private Label assignedNotice;

	private CheckBox hideAssignedCheck;

	private IContainer components = null;
}

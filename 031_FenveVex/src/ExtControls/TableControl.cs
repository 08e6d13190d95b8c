using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace ExtControls
{
	/// <summary>
	/// The grid of one topic: a header with the topic's name, its filter parameters and the rows its
	/// query returns. A tab table has a MasterTable and shows the rows linked to the master's
	/// selected row.
	/// </summary>
	public sealed class TableControl : UserControl
	{
		public delegate void TableClearHandler(long id);
		public delegate void TableMenuPopupHandler(TableControl table, ContextMenuStrip menu, bool popup);
		public delegate bool TableNameValidatorHandler(string name);
		public delegate object TableLookupHandler(long id);
		public delegate bool TableItemFilterHandler(long id);
		public delegate void TableItemRemovedHandler(long id);
		public delegate void TableNameChangedHandler(long id, string name);
		public delegate void TableMessageHandler(RegistryEventArgs e);
		public delegate void TableStateChangedHandler(long id, long parentId, bool flag, int state, long value, bool isFinal);
		public delegate void TablePairChangedHandler(long first, long second);
		public delegate void TableNotificationHandler(RecordEventArgs e);
		public delegate void TableValueUpdatedHandler(long id, GridHelper.SeekTarget target);
		public delegate void TableValueChangedHandler(long id, int value);

		public event TableClearHandler Cleared;
		public event TableNameChangedHandler NameChanged;
		public event TableMessageHandler MessageReceived;
		public event TableStateChangedHandler StateChanged;
		public event TablePairChangedHandler PairChanged;
		public event TableNotificationHandler NotificationRaised;
		public event TableValueUpdatedHandler ValueUpdated;
		public event TableValueChangedHandler ValueChanged;

		public TableMenuPopupHandler MenuPopup;
		public TableNameValidatorHandler NameValidator;
		public TableLookupHandler LookupResolver;
		public TableItemFilterHandler ItemFilter;
		public TableItemRemovedHandler ItemRemoved;

		public long JobId;
		public TableControl MasterTable;
		public TabPage OwnerTab;
		public IMenuHost MenuHost;
		public HierarchyTreeView Navigator;
		public GridHelper.SeekTarget SeekTarget;
		/// <summary>
		/// Set by the host while it starts; it ignores the table's position changes meanwhile.
		/// </summary>
		public bool IsActive;
		/// <summary>
		/// Read-only tables show their context menu with every item disabled.
		/// </summary>
		public bool ReadOnly;
		/// <summary>
		/// Cleared while GridHelper.ReloadRows replaces the rows, so selection changes are not
		/// reported half way.
		/// </summary>
		public bool uxl = true;
		public SortOrder uxc = SortOrder.None;
		public int uxg;
		public DataGridViewCell uwu;
		public DataGridViewCell uwv;

		public Label HeaderLabel;
		public Panel Toolbar;
		public ParameterPanel2 uzn;
		private DoubleBufferedGrid grid;

		private DbConnection connection;
		private ParameterSet2 filter;
		private JobSettings job;
		private TableRow[] columnDefinitions = new TableRow[0];
		private CodeEntry[] codeEntries = new CodeEntry[0];
		private CodeItem[] codeItems = new CodeItem[0];
		private EventRecord[] eventRecords = new EventRecord[0];
		private ImageList imageList;
		private int shadeLevelA;
		private int shadeLevelB;
		private bool loaded;

		private static readonly string IdColumn = StringTable.GetString(-1790399220);

		public TableControl()
		{
			InitializeComponent();
		}

		public bool Interactive
		{
			get { return !grid.ReadOnly; }
			set { grid.ReadOnly = !value; }
		}

		/// <summary>
		/// A tab table, shown for the master's selected row.
		/// </summary>
		public bool uxa
		{
			get { return MasterTable != null; }
		}

		/// <summary>
		/// The value a tab table is filtered by: the id of the master's selected row.
		/// </summary>
		public long uwy
		{
			get { return MasterTable != null ? MasterTable.GetSelectedId() : 0L; }
		}

		/// <summary>
		/// Whether the rows carry the id column that selections are looked up by.
		/// </summary>
		public bool uxm
		{
			get { return grid.Columns.Contains(IdColumn); }
		}

		public DoubleBufferedGrid vep()
		{
			return grid;
		}

		public long GetSelectedId()
		{
			if (grid.SelectedRows.Count == 0 || !uxm) return 0L;
			return ValueConverter.ToInt64(grid.SelectedRows[0].Cells[IdColumn].Value, 0L);
		}

		public long GetScrollPosition()
		{
			return grid.FirstDisplayedScrollingRowIndex;
		}

		public JobSettings GetJob()
		{
			return job;
		}

		public void SetJob(JobSettings value)
		{
			job = value;
		}

		public void SetConnection(ref DbConnection value)
		{
			connection = value;
			uzn.Connection = value;
		}

		public void SetFilter(ParameterSet2 value)
		{
			filter = value;
		}

		public void SetFont(Font value)
		{
			if (value == null) return;
			grid.Font = value;
			HeaderLabel.Font = value;
		}

		public void SetBackColor(Color value)
		{
			grid.BackgroundColor = value;
			grid.DefaultCellStyle.BackColor = value;
		}

		/// <summary>
		/// The two shade levels of the row stripes; apply repaints the rows now.
		/// </summary>
		public void SetOffset(int x, int y, bool apply)
		{
			shadeLevelA = x;
			shadeLevelB = y;
			if (apply) GridHelper.ApplyRowStripes(grid, shadeLevelA, shadeLevelB, false, true);
		}

		public void SetImageList(ImageList value)
		{
			imageList = value;
			HeaderLabel.ImageList = value;
		}

		public void SetCodeEntries(CodeEntry[] value)
		{
			codeEntries = value;
		}

		public void SetColumnDefinitions(TableRow[] value)
		{
			columnDefinitions = value;
		}

		public void SetCodeItems(CodeItem[] value)
		{
			codeItems = value;
		}

		public void SetEventRecords(EventRecord[] value)
		{
			eventRecords = value;
		}

		/// <summary>
		/// Shows the topic: its name in the header, its filter parameters and its context menu. The
		/// rows come with the first Reload.
		/// </summary>
		public void LoadJob(long id)
		{
			JobId = id;
			HeaderLabel.Text = job.Name;
			HeaderLabel.ImageKey = job.Owner;
			if (MenuHost != null) grid.ContextMenuStrip = MenuHost.GetContextMenu(job.Orientation);
			RebuildColumns();
			TableNameChangedHandler handler = NameChanged;
			if (handler != null) handler(JobId, job.Name);
		}

		public void RebuildColumns()
		{
			uzn.SetItems(columnDefinitions);
			Toolbar.Height = uzn.IsEmpty() ? HeaderLabel.Height : HeaderLabel.Height + uzn.Height;
		}

		public void EnsureLoaded()
		{
			if (!loaded) Reload(false, GridHelper.RefreshMode.None, 0L);
		}

		/// <summary>
		/// Runs the topic's query with the host's filter, the filter parameters and, for a tab table,
		/// the master's selected row, and puts the rows back at the remembered position (at key when
		/// it is given).
		/// </summary>
		public void Reload(bool force, GridHelper.RefreshMode mode, long key)
		{
			if (JobId == 0 || string.IsNullOrEmpty(job.Printer)) return;
			GridHelper.SeekTarget target = loaded ? CurrentTarget() : SeekTarget;
			if (key != 0) target.Key = key;
			ParameterSet2 options = filter;
			if (uxa) options = new ParameterSet2() { Id = JobId, Values = new long[] { uwy } };
			string sql = FilterBuilder.ApplyFilter(job.Printer, job.Tray, string.Empty, options);
			if (uzn.mainValue != string.Empty) sql = TemplateText.SetNamedParameter(sql, uzn.mainValue, string.Empty);
			PropertyBag[] data = DBIO.ReadRecords(ref connection, sql, false, true);
			if (data.Length > 0) BuildColumns(data[0]);
			DataGridViewRow[] rows = new DataGridViewRow[data.Length];
			for (int i = 0; i < data.Length; i++)
			{
				rows[i] = new DataGridViewRow();
				rows[i].CreateCells(grid);
				foreach (DataGridViewColumn column in grid.Columns) rows[i].Cells[column.Index].Value = data[i].Get(column.Name);
			}
			loaded = true;
			GridHelper.ReloadRows(this, rows, shadeLevelA, shadeLevelB, target, mode);
		}

		private void BuildColumns(PropertyBag row)
		{
			if (grid.ColumnCount == row.Count()) return;
			grid.Columns.Clear();
			foreach (string name in row.Items.Keys)
			{
				int index = grid.Columns.Add(name, name);
				grid.Columns[index].Visible = name != IdColumn;
			}
		}

		private GridHelper.SeekTarget CurrentTarget()
		{
			GridHelper.SeekTarget target = new GridHelper.SeekTarget() { Key = GetSelectedId(), VisibleRows = -1 };
			if (grid.SelectedRows.Count > 0)
			{
				target.FallbackIndex = grid.SelectedRows[0].Index;
				target.VisibleRows = target.FallbackIndex - grid.FirstDisplayedScrollingRowIndex;
			}
			return target;
		}

		/// <summary>
		/// Refreshes the table after the selected row was edited.
		/// </summary>
		public void vci()
		{
			Reload(false, GridHelper.RefreshMode.None, GetSelectedId());
		}

		/// <summary>
		/// Refreshes the table after a row was added or copied and selects the newest row.
		/// </summary>
		public void vck()
		{
			Reload(false, GridHelper.RefreshMode.None, 0L);
			long newest = 0L;
			if (uxm) foreach (DataGridViewRow row in grid.Rows) newest = Math.Max(newest, ValueConverter.ToInt64(row.Cells[IdColumn].Value, 0L));
			if (newest != 0L) vcj(newest);
		}

		/// <summary>
		/// Refreshes the table after the selected row was deleted; the row above it is selected.
		/// </summary>
		public void vcl()
		{
			long removed = GetSelectedId();
			Reload(false, GridHelper.RefreshMode.Deleted, 0L);
			if (ItemRemoved != null) ItemRemoved(removed);
		}

		/// <summary>
		/// Refreshes the table and the tab tables shown for its selected row.
		/// </summary>
		public void vch()
		{
			vci();
			vai();
		}

		public void vcj(long id)
		{
			GridHelper.RestoreSelection(this, new GridHelper.SeekTarget() { Key = id, VisibleRows = -1 }, GridHelper.RefreshMode.None);
		}

		/// <summary>
		/// Goes to the record id of another topic.
		/// </summary>
		public void vav(long topic, long id)
		{
			TablePairChangedHandler handler = PairChanged;
			if (handler != null) handler(topic, id);
		}

		public void ext_CallSelectItem(long topic, long id)
		{
			vav(topic, id);
		}

		/// <summary>
		/// Selects the record key when topic is this table's; otherwise the workspace goes there.
		/// </summary>
		public void vef(long topic, long key)
		{
			if (topic == JobId) Reload(false, GridHelper.RefreshMode.None, key);
			else vav(topic, key);
		}

		/// <summary>
		/// Reports the selected row to the host, which refreshes the tab tables.
		/// </summary>
		public void vai()
		{
			TableValueUpdatedHandler handler = ValueUpdated;
			if (handler != null) handler(JobId, CurrentTarget());
		}

		/// <summary>
		/// After every reload: the header shows the row count, the host hears it, and an empty
		/// table has its tab tables cleared.
		/// </summary>
		public void vdl()
		{
			UpdateHeader();
			TableValueChangedHandler handler = ValueChanged;
			if (handler != null) handler(JobId, grid.RowCount);
			TableClearHandler cleared = Cleared;
			if (grid.RowCount == 0 && cleared != null) cleared(JobId);
		}

		public void UpdateHeader()
		{
			HeaderLabel.Text = loaded ? job.Name + " (" + grid.RowCount.ToString() + ")" : job.Name;
			if (OwnerTab != null) OwnerTab.Text = HeaderLabel.Text;
		}

		/// <summary>
		/// Called once a tab table has its tab and master.
		/// </summary>
		public void vbo()
		{
			UpdateHeader();
		}

		public void ResetValueChanged()
		{
			ValueChanged = null;
		}

		public void Detach()
		{
			MenuPopup = null;
			NameValidator = null;
			LookupResolver = null;
			ItemFilter = null;
			ItemRemoved = null;
			Cleared = null;
			grid.Rows.Clear();
			grid.Columns.Clear();
			connection = null;
			loaded = false;
		}

		/// <summary>
		/// Shows each item by its MenuItemState tag; with enabled false every shown item is
		/// disabled.
		/// </summary>
		public static void ApplyMenuState(ContextMenuStrip menu, bool enabled)
		{
			if (menu == null) return;
			foreach (ToolStripItem item in menu.Items)
			{
				if (!(item.Tag is MenuItemState)) continue;
				MenuItemState state = (MenuItemState)item.Tag;
				item.Visible = state == MenuItemState.Normal || state == MenuItemState.Disabled || state == MenuItemState.Separator;
				item.Enabled = enabled && state != MenuItemState.Disabled;
			}
		}

		private void PrepareContextMenu()
		{
			ContextMenuStrip menu = grid.ContextMenuStrip;
			if (menu == null) return;
			foreach (ToolStripItem item in menu.Items)
			{
				if (item is ToolStripSeparator) continue;
				int codeIndex = ArrayFilters.FindIndexByName(codeItems, item.Name);
				bool allowed = (NameValidator == null || NameValidator(item.Name)) && codeIndex != -1 && codeItems[codeIndex].bvs;
				item.Tag = allowed ? MenuItemState.Normal : MenuItemState.Unaccessible;
			}
			ApplyMenuState(menu, !ReadOnly);
			if (MenuPopup != null) MenuPopup(this, menu, true);
		}

		/// <summary>
		/// A double click runs the topic's default item (Margin) of its double-click menu (Scaling).
		/// </summary>
		private void RunDefaultAction()
		{
			if (MenuHost == null) return;
			ContextMenuStrip menu = MenuHost.GetContextMenu(job.Scaling);
			if (menu == null) return;
			ToolStripItem[] found = menu.Items.Find(job.Margin, true);
			if (found.Length > 0 && found[0].Enabled) found[0].PerformClick();
		}

		private void InitializeComponent()
		{
			HeaderLabel = new Label();
			Toolbar = new Panel();
			uzn = new ParameterPanel2();
			grid = new DoubleBufferedGrid();
			((System.ComponentModel.ISupportInitialize)grid).BeginInit();
			SuspendLayout();
			HeaderLabel.Dock = DockStyle.Top;
			HeaderLabel.Height = 22;
			HeaderLabel.ImageAlign = ContentAlignment.MiddleLeft;
			HeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
			uzn.Dock = DockStyle.Fill;
			Toolbar.Dock = DockStyle.Top;
			Toolbar.Height = 22;
			Toolbar.Controls.Add(uzn);
			Toolbar.Controls.Add(HeaderLabel);
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.ReadOnly = true;
			grid.MultiSelect = false;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.SelectionChanged += (object sender, EventArgs e) => { if (uxl) vai(); };
			grid.Sorted += (object sender, EventArgs e) => { uxc = grid.SortOrder; if (grid.SortedColumn != null) uxg = grid.SortedColumn.Index; };
			grid.CellDoubleClick += (object sender, DataGridViewCellEventArgs e) =>
			{
				if (e.RowIndex < 0) return;
				RunDefaultAction();
				TableNotificationHandler handler = NotificationRaised;
				if (handler != null) handler(new RecordEventArgs() { RecordId = GetSelectedId(), ItemId = JobId });
			};
			grid.CellValueChanged += (object sender, DataGridViewCellEventArgs e) =>
			{
				TableStateChangedHandler handler = StateChanged;
				if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && handler != null)
					handler(JobId, GetSelectedId(), Convert.ToBoolean(grid[e.ColumnIndex, e.RowIndex].Value), e.ColumnIndex, 0L, true);
			};
			grid.MouseDown += (object sender, MouseEventArgs e) =>
			{
				if (e.Button != MouseButtons.Right) return;
				DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
				if (hit.RowIndex >= 0) grid.Rows[hit.RowIndex].Selected = true;
				PrepareContextMenu();
			};
			uzn.AddRefreshed(() => { if (loaded) Reload(false, GridHelper.RefreshMode.None, 0L); });
			Enter += (object sender, EventArgs e) =>
			{
				TableMessageHandler handler = MessageReceived;
				if (handler != null) handler(new RegistryEventArgs() { StartOffset = JobId, EndOffset = GetSelectedId() });
			};
			Controls.Add(grid);
			Controls.Add(Toolbar);
			Name = "TableControl";
			Size = new Size(585, 264);
			((System.ComponentModel.ISupportInitialize)grid).EndInit();
			ResumeLayout(false);
		}
	}
}

/*
 * Shows one master TableControl above a TabControl holding one detail table per job, with a
 * draggable panel between them whose position is saved as a percentage under SplitRatioKey.
 * Initialize must run first: it stores the shared data, configures MainTable through SetupTable,
 * then adds a tab for each visible job not marked collated. Font, filter, connection, offset, back
 * color and interactivity are cached in fields and pushed to MainTable and to every table in
 * Tables, and SetupTable applies the same cached values to tables created later. Events from each
 * table are re-raised through this control's own events, and a new selection in the main table
 * reloads the shown detail tables. ResetAll disposes the child controls and leaves Tables null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using ExtControls;

public sealed partial class MultiTableView : UserControl
{
    /// <summary>
    /// Several of these signatures mirror TableControl delegate types; SetupTable bridges the two
    /// by wrapping each field's Invoke method.
    /// </summary>
    public delegate void StateChangedHandler(long id, long parentId, bool flag, int state, long value, bool isFinal);
    public delegate void ValueChangedHandler(long id, int value);
    public delegate bool ItemFilterHandler(long id);
    public delegate void NotificationHandler(RecordEventArgs e);
    public delegate IMenuHost ContextProvider();
    public delegate long[] IdsResolverHandler(ref long[] ids, long mode);
    public delegate void PairChangedHandler(long first, long second);
    public delegate void MenuPopupHandler(TableControl table, ContextMenuStrip menu, bool popup);
    public delegate void ValueUpdatedHandler(long id, GridHelper.SeekTarget target);
    public delegate void ItemRemovedHandler(long id);
    public delegate void MessageHandler(RegistryEventArgs e);
    public delegate void NameChangedHandler(long id, string name);
    public delegate void SelectionChangedHandler(ItemChangedEventArgs e);
    public delegate bool NameValidatorHandler(string name);
    public delegate object LookupHandler(long id);

    /// <summary>
    /// Set true at the end of Initialize and false by ResetAll; RefreshHeader uses it to choose
    /// between the loaded layout and a placeholder header.
    /// </summary>
    public bool IsLoaded = false;
    /// <summary>
    /// Job id of the master table; SetupTable loads it into MainTable and GetVisibleJobs uses it to
    /// collect ids, so it must be set before Initialize.
    /// </summary>
    public long CurrentId = 0;
    /// <summary>
    /// The splitter drag writes the main table height as an integer percentage of the control
    /// height under SplitRatioKey; UpdateLayout reads it back.
    /// </summary>
    public string SplitRatioKey = StringTable.GetString(-1790421217);
    public string TabsSettingKey = StringTable.GetString(-1790319884);
    public string SelectedIdKey = StringTable.GetString(-1790406185);
    public string OrderKey = StringTable.GetString(-1790421036);
    public string LayoutKey = StringTable.GetString(-1790403306);
    /// <summary>
    /// Both minimums are enforced while dragging the splitter and again by UpdateLayout.
    /// </summary>
    public int MinTopHeight = 150;
    public int MinBottomHeight = 150;
    public int TabsDefaultHeight = 400;
    /// <summary>
    /// Kept in the same order as Tabs.TabPages: AddTable inserts the table and its page at the same
    /// position. ResetAll sets it to null, which UpdateLayout and ClearOthers check for.
    /// </summary>
    public List<TableControl> Tables = new List<TableControl>();

    /// <summary>
    /// Plain delegate fields rather than events, so assigning one replaces it. SetupTable binds
    /// each table to the delegate held at that moment through Invoke, so replacing a field later
    /// does not reach tables already set up.
    /// </summary>
    public NameChangedHandler NameChanged;
    public ContextProvider ContextSource;
    public MenuPopupHandler MenuPopup;
    public LookupHandler LookupResolver;
    public ItemFilterHandler ItemFilter;
    public ItemRemovedHandler ItemRemoved;
    public NameValidatorHandler NameValidator;
    public IdsResolverHandler IdsResolver;

    public event ValueUpdatedHandler ValueUpdated;
    public event SelectionChangedHandler SelectionChanged;
    public event MessageHandler MessageReceived;
    public event NotificationHandler NotificationRaised;
    public event StateChangedHandler StateChanged;
    public event ValueChangedHandler ValueChanged;
    public event PairChangedHandler PairChanged;

    private Panel splitterPanel;
    public TabControl Tabs;
    public TableControl MainTable;

    /// <summary>
    /// Cached inputs from Initialize and the setters; SetupTable reads them to configure each new
    /// table.
    /// </summary>
    private DbConnection connection = null;
    private IMenuHost menuHost = null;
    private ParameterSet2 filter;
    /// <summary>
    /// True while Initialize adds tabs, so Tabs_SelectedIndexChanged does not force-load pages as
    /// they are inserted.
    /// </summary>
    private bool initializing = false;
    /// <summary>
    /// Starts as Color.Empty and SetupTable passes it on unchanged, so tables created before any
    /// SetBackColor call receive Color.Empty.
    /// </summary>
    private Color backColor = Color.Empty;
    private Font tableFont = null;
    private JobSettings[] jobSettings = null;
    private CodeEntry[] codeEntries = null;
    private TableRow[] rows = null;
    private CodeItem[] codeItems = null;
    private EventRecord[] eventRecords = null;
    private ImageList imageList = null;
    private int offsetX = 0;
    private int offsetY = 0;
    /// <summary>
    /// Last main-table selection acted on; Table_ValueUpdated compares against it so a repeated
    /// update with the same selection does not reload the detail tables.
    /// </summary>
    private long lastSelectedId = 0;
    private bool interactive = false;
    /// <summary>
    /// Looked up by the job id's string form in SetupTable to restore a table's stored SeekTarget.
    /// </summary>
    private PropertyBag properties = new PropertyBag();
    /// <summary>
    /// One menu instance, emptied and refilled by BuildTabMenu on each right-click over a tab.
    /// </summary>
    private ContextMenuStrip tabMenu = new ContextMenuStrip();
    /// <summary>
    /// Raised by ClearOthers around its reloads, so any ValueUpdated fired during them returns at
    /// once from Table_ValueUpdated.
    /// </summary>
    private bool suppressSync = false;

    /// <summary>
    /// Defaults are assigned before InitializeComponent. ItemFilter returns false for every id,
    /// ResolveIds passes ids through unchanged, and MenuPopup does nothing.
    /// </summary>
    public MultiTableView()
    {
        this.IdsResolver = new IdsResolverHandler(this.ResolveIds);
        this.MenuPopup = new MenuPopupHandler((TableControl table, ContextMenuStrip menu, bool popup) => { });
        this.NameValidator = new NameValidatorHandler(this.ValidateName);
        this.ItemRemoved = new ItemRemovedHandler(this.HandleItemRemoved);
        this.LookupResolver = new LookupHandler(this.ResolveLookup);
        this.ItemFilter = new ItemFilterHandler((long id) => { return false; });
        this.InitializeComponent();
    }

    public ImageList GetImageList()
    {
        return this.imageList;
    }

    /// <summary>
    /// Applied to the main table and the tab strip; detail tables get the image list only when
    /// SetupTable creates them. Tab pages pick their icon from this list by the job's Owner key.
    /// </summary>
    public void SetImageList(ImageList e)
    {
        this.imageList = e;
        this.MainTable.SetImageList(this.imageList);
        this.Tabs.ImageList = this.imageList;
    }

    public bool GetMultiline()
    {
        return this.Tabs.Multiline;
    }

    public void SetMultiline(bool e)
    {
        this.Tabs.Multiline = e;
    }

    public bool IsInteractiveEnabled()
    {
        return this.interactive;
    }

    /// <summary>
    /// Stored so tables created later by SetupTable get the same setting.
    /// </summary>
    public void SetInteractive(bool e)
    {
        this.interactive = e;
        this.MainTable.Interactive = e;
        foreach (TableControl table in this.Tables) table.Interactive = e;
    }

    /// <summary>
    /// Each Raise and On method copies the event to a local before the null check, so a handler
    /// removed between the check and the call cannot cause a null invocation.
    /// </summary>
    public void RaiseValueUpdated(long id, GridHelper.SeekTarget target)
    {
        ValueUpdatedHandler handler = this.ValueUpdated;
        if (handler != null) handler(id, target);
    }

    protected void OnSelectionChanged(ItemChangedEventArgs e)
    {
        SelectionChangedHandler handler = this.SelectionChanged;
        if (handler != null) handler(e);
    }

    protected void OnMessageReceived(RegistryEventArgs e)
    {
        MessageHandler handler = this.MessageReceived;
        if (handler != null) handler(e);
    }

    public void RaiseNotification(RecordEventArgs e)
    {
        NotificationHandler handler = this.NotificationRaised;
        if (handler != null) handler(e);
    }

    public void RaiseStateChanged(long id, long parentId, bool flag, int state, long value, bool isFinal)
    {
        StateChangedHandler handler = this.StateChanged;
        if (handler != null) handler(id, parentId, flag, state, value, isFinal);
    }

    public void RaiseNameChanged(long id, string name)
    {
        NameChangedHandler handler = this.NameChanged;
        if (handler != null) handler(id, name);
    }

    public void RaiseValueChanged(long id, int value)
    {
        ValueChangedHandler handler = this.ValueChanged;
        if (handler != null) handler(id, value);
    }

    public void RaisePairChanged(long first, long second)
    {
        PairChangedHandler handler = this.PairChanged;
        if (handler != null) handler(first, second);
    }

    /// <summary>
    /// Default lookup: returns a boxed -1 for every id.
    /// </summary>
    public object ResolveLookup(long id)
    {
        return -1;
    }

    public void HandleItemRemoved(long id)
    {
    }

    private bool ValidateName(string name)
    {
        return true;
    }

    /// <summary>
    /// Default resolver: returns the same array, so GetVisibleJobs keeps every collected id.
    /// </summary>
    private long[] ResolveIds(ref long[] ids, long mode)
    {
        return ids;
    }

    /// <summary>
    /// Initialize sets IsActive to false before configuring MainTable; the Load event turns it back
    /// on.
    /// </summary>
    private void MultiTableView_Load(object sender, EventArgs e)
    {
        this.MainTable.IsActive = true;
    }

    /// <summary>
    /// The fields must be assigned before SetupTable runs, because it reads all of them; host must
    /// not be null, since SetTable and SetRows are called on it. Always returns true.
    /// </summary>
    public bool Initialize(ref DbConnection connection, JobSettings[] jobs, CodeEntry[] entries, TableRow[] tableRows, CodeItem[] items, EventRecord[] records, PropertyBag bag, IMenuHost host)
    {
        this.connection = connection;
        this.jobSettings = jobs;
        this.codeEntries = entries;
        this.rows = tableRows;
        this.codeItems = items;
        this.eventRecords = records;
        this.properties = bag;
        this.menuHost = host;

        this.MainTable.IsActive = false;
        this.SetupTable(ref this.MainTable, this.CurrentId, true);
        this.menuHost.SetTable(this.MainTable);
        this.menuHost.SetRows(this.rows);

        this.initializing = true;
        // Subscribed only after MainTable is configured, so clearing the main table makes
        // ClearOthers reload the detail tables.
        this.MainTable.Cleared += new TableControl.TableClearHandler(this.ClearOthers);

        JobSettings[] visible = this.GetVisibleJobs();
        this.ClearTables();
        foreach (JobSettings job in visible)
        {
            // Collated jobs stay hidden: they get no tab until ShowAllTabs_Click or
            // ToggleTab_Click brings them back.
            if (!job.IsCollated) this.AddTable(job.Id);
        }
        this.initializing = false;

        // Run after the tabs exist, so the splitter and tab strip are shown when at least one
        // detail table was added.
        this.UpdateLayout();
        this.IsLoaded = true;

        return true;
    }

    public void SetFilter(ParameterSet2 e)
    {
        this.filter = e;
        this.MainTable.SetFilter(this.filter);
        foreach (TableControl table in this.Tables) table.SetFilter(this.filter);
    }

    /// <summary>
    /// The field is passed by ref, so every table receives the same connection object held here.
    /// </summary>
    public void SetConnection(ref DbConnection e)
    {
        this.connection = e;
        this.MainTable.SetConnection(ref this.connection);
        foreach (TableControl table in this.Tables) table.SetConnection(ref this.connection);
    }

    public void SetFont(Font e)
    {
        this.tableFont = e;
        this.MainTable.SetFont(this.tableFont);
        this.Tabs.Font = this.tableFont;
        foreach (TableControl table in this.Tables) table.SetFont(this.tableFont);
    }

    public void SetOffset(int x, int y, bool apply)
    {
        this.offsetX = x;
        this.offsetY = y;
        this.ApplyOffset(apply);
    }

    /// <summary>
    /// The flag passed here is handed to each table's SetOffset; SetupTable always passes false for
    /// new tables.
    /// </summary>
    public void ApplyOffset(bool e)
    {
        this.MainTable.SetOffset(this.offsetX, this.offsetY, e);
        foreach (TableControl table in this.Tables) table.SetOffset(this.offsetX, this.offsetY, e);
    }

    /// <summary>
    /// Example: passing Color.Transparent stores and applies Color.White.
    /// </summary>
    public void SetBackColor(Color e)
    {
        if (e == Color.Empty || e == Color.Transparent) e = Color.White;
        this.backColor = e;
        this.MainTable.SetBackColor(this.backColor);
        foreach (TableControl table in this.Tables) table.SetBackColor(this.backColor);
    }

    /// <summary>
    /// Only MainTable is refiltered and rebuilt; detail tables keep the column rows they were given
    /// when created.
    /// </summary>
    public void SetColumnDefinitions(TableRow[] e)
    {
        this.rows = e;
        this.MainTable.SetColumnDefinitions(ArrayFilters.FilterBySubject(this.rows, this.MainTable.JobId));
        this.MainTable.RebuildColumns();
    }

    /// <summary>
    /// With detail tables, MainTable gets the stored percentage of the height, defaulting to 50
    /// when the value is at or outside 0 and 100. Example: Height 554 and ratio 50 give 277 for
    /// both parts, both at least 150, so MainTable is 277 tall, the splitter top is 278, and with
    /// its 6-pixel height the tabs start at 284 and are 270 tall.
    /// </summary>
    public void UpdateLayout()
    {
        if (this.Tables == null) {
            this.MainTable.Height = this.Height;
            this.Tabs.Visible = false;
            this.splitterPanel.Visible = false;
        } else if (this.Tables.Count > 0) {
            double ratio = RegistryStore.GetDouble(this.SplitRatioKey);
            if (ratio <= 0d || ratio >= 100d) ratio = 50d;
            // The bottom minimum is checked first and wins. Example: Height 554 and ratio 90 leave
            // a bottom of 55, so MainTable becomes 404; Height 250 and ratio 50 leave 125, so
            // MainTable becomes 100, below MinTopHeight.
            if ((int)(this.Height * (1d - ratio / 100d)) < this.MinBottomHeight) this.MainTable.Height = this.Height - this.MinBottomHeight;
            else if ((int)(this.Height * ratio / 100d) < this.MinTopHeight) this.MainTable.Height = this.MinTopHeight;
            else this.MainTable.Height = (int)(this.Height * ratio / 100d);
            // The splitter sits one pixel below the main table, and the tabs fill from its bottom
            // edge to the control's bottom.
            this.splitterPanel.Top = this.MainTable.Height + 1;
            this.Tabs.Top = this.splitterPanel.Bottom;
            this.Tabs.Height = this.Height - this.splitterPanel.Bottom;
            if (this.Tabs.Visible == false) this.Tabs.Visible = true;
            if (this.splitterPanel.Visible == false) this.splitterPanel.Visible = true;
        } else {
            this.MainTable.Height = this.Height;
            if (this.Tabs.Visible) this.Tabs.Visible = false;
            if (this.splitterPanel.Visible) this.splitterPanel.Visible = false;
        }
    }

    private void MultiTableView_Resize(object sender, EventArgs e)
    {
        this.UpdateLayout();
    }

    /// <summary>
    /// Ids come from CollectIds for CurrentId, filtered by IdsResolver in mode 1. The result keeps
    /// the jobSettings order and includes collated jobs, so callers check IsCollated themselves.
    /// </summary>
    private JobSettings[] GetVisibleJobs()
    {
        long[] ids = ArrayFilters.CollectIds(this.jobSettings, this.CurrentId, true);
        long[] allowed = this.IdsResolver.Invoke(ref ids, 1L);
        JobSettings[] result = new JobSettings[0];
        foreach (JobSettings job in this.jobSettings)
        {
            if (Array.IndexOf<long>(allowed, job.Id) > -1) ArrayUtils.Append<JobSettings>(ref result, job, true);
        }
        return result;
    }

    /// <summary>
    /// Two fixed commands and a string entry come first, then one item per visible job, checked
    /// when its tab is shown. Show all is enabled only when at least one job is hidden; with no
    /// jobs it is disabled.
    /// </summary>
    private void BuildTabMenu()
    {
        this.tabMenu.Items.Clear();

        ToolStripMenuItem item = new ToolStripMenuItem();
        item.Text = StringTable.GetString(-1790024386);
        item.Name = StringTable.GetString(-1790024347);
        item.Click += new EventHandler(this.HideCurrentTab_Click);
        this.tabMenu.Items.Add(item);

        ToolStripMenuItem showAll = new ToolStripMenuItem();
        showAll.Text = StringTable.GetString(-1790024328);
        showAll.Name = StringTable.GetString(-1790024347);
        showAll.Click += new EventHandler(this.ShowAllTabs_Click);
        this.tabMenu.Items.Add(showAll);

        this.tabMenu.Items.Add(StringTable.GetString(-1790384343));

        JobSettings[] jobs = this.GetVisibleJobs();
        bool allChecked = true;
        foreach (JobSettings job in jobs)
        {
            item = new ToolStripMenuItem();
            item.Text = job.Name;
            item.Checked = !job.IsCollated;
            item.Tag = job.Id;
            item.Click += new EventHandler(this.ToggleTab_Click);
            this.tabMenu.Items.Add(item);
            allChecked &= item.Checked;
        }

        showAll.Enabled = !allChecked;
    }

    /// <summary>
    /// Checked still holds the state from before the click, so a checked item means the tab is
    /// shown and gets hidden. Hiding is refused while only one tab remains, and a Tag of 0 is
    /// ignored.
    /// </summary>
    private void ToggleTab_Click(object sender, EventArgs e)
    {
        ToolStripMenuItem item = (ToolStripMenuItem)sender;
        long id = ValueConverter.ToInt64(item.Tag, 0L);
        if (id == 0) return;

        if (this.Tabs.TabPages.Count == 1 && item.Checked)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790024529));
        }
        else
        {
            // The collated flag is set first because AddTable and GetVisibleJobs read jobSettings;
            // a newly added table is reloaded right away.
            this.SetCollated(id, item.Checked);
            if (item.Checked) this.RemoveTable(id);
            else this.Tables[this.AddTable(id)].Reload(false, GridHelper.RefreshMode.None, 0L);
        }
    }

    /// <summary>
    /// Hides the selected tab the same way as unchecking it in the menu, with the same one-tab
    /// guard.
    /// </summary>
    private void HideCurrentTab_Click(object sender, EventArgs e)
    {
        long id = ValueConverter.ToInt64(this.Tabs.SelectedTab.Tag, 0L);
        if (id == 0) return;

        if (this.Tabs.TabPages.Count == 1)
        {
            MessageService.ShowInformation(StringTable.GetString(-1790024529));
        }
        else
        {
            this.SetCollated(id, true);
            this.RemoveTable(id);
        }
    }

    /// <summary>
    /// Each hidden job is marked shown and added; AddTable looks up the visible order, so each page
    /// lands in its place rather than at the end.
    /// </summary>
    private void ShowAllTabs_Click(object sender, EventArgs e)
    {
        JobSettings[] jobs = this.GetVisibleJobs();
        foreach (JobSettings job in jobs)
        {
            if (!job.IsCollated) continue;

            this.SetCollated(job.Id, false);
            this.Tables[this.AddTable(job.Id)].Reload(false, GridHelper.RefreshMode.None, 0L);
        }
    }

    /// <summary>
    /// Updates the flag in place in jobSettings, then reports it through SelectionChanged with
    /// ItemId set to the job id and IsFlagged set to the new state.
    /// </summary>
    private void SetCollated(long id, bool collated)
    {
        int index = ArrayFilters.FindIndexById(this.jobSettings, id);
        if (index > -1) this.jobSettings[index].IsCollated = collated;

        ItemChangedEventArgs args = new ItemChangedEventArgs();
        args.ItemId = id;
        args.IsFlagged = collated;
        this.OnSelectionChanged(args);
    }

    /// <summary>
    /// Removes the matching tab page first, then unhooks the table and drops it from Tables. An id
    /// with no tab or table leaves both untouched.
    /// </summary>
    private void RemoveTable(long id)
    {
        for (int i = 0; i < this.Tabs.TabPages.Count; i++)
        {
            if (ValueConverter.ToInt64(this.Tabs.TabPages[i].Tag, 0L) == id)
            {
                this.Tabs.TabPages.Remove(this.Tabs.TabPages[i]);
                break;
            }
        }

        for (int i = 0; i < this.Tables.Count; i++)
        {
            if (this.Tables[i].JobId == id)
            {
                TableControl table = this.Tables[i];
                this.DetachTable(ref table);
                table.Detach();
                if (table.ContextMenuStrip != null) table.ContextMenuStrip.Items.Clear();
                this.Tables[i] = null;
                this.Tables.RemoveAt(i);
                break;
            }
        }

        GC.Collect();
    }

    /// <summary>
    /// The position is the first existing table whose job comes later in the visible order.
    /// Example: visible order A, B, C and Tables A, C; adding B stops at C (2 &gt; 1), so B goes to
    /// position 1.
    /// </summary>
    private int AddTable(long id)
    {
        JobSettings[] visible = this.GetVisibleJobs();
        int position = 0;
        for (; position < this.Tables.Count; position++)
        {
            if (ArrayFilters.FindIndexById(visible, this.Tables[position].JobId) > ArrayFilters.FindIndexById(visible, id)) break;
        }

        int index = ArrayFilters.FindIndexById(this.jobSettings, id);
        // A job missing from jobSettings creates nothing and returns -1.
        if (index == -1) return -1;

        TableControl table = new TableControl();
        this.SetupTable(ref table, id, false);

        TabPage page = new TabPage(this.jobSettings[index].Name);
        page.Tag = id;
        this.Tabs.TabPages.Insert(position, page);
        page.ImageKey = this.jobSettings[index].Owner;

        table.OwnerTab = page;
        table.MasterTable = this.MainTable;
        page.Controls.Add(table);
        // Sized one pixel shorter than the page's client area; the all-sides anchor from
        // SetupTable then keeps it following the page.
        table.Size = new Size(page.ClientSize.Width, page.ClientSize.Height - 1);

        this.Tables.Insert(position, table);
        return position;
    }

    /// <summary>
    /// The table is configured from the cached fields, given its stored SeekTarget, loaded with
    /// LoadJob, then subscribed to events. Only the main table forwards ValueChanged; detail tables
    /// get ResetValueChanged instead.
    /// </summary>
    private void SetupTable(ref TableControl table, long id, bool isMain)
    {
        table.SetConnection(ref this.connection);
        table.MenuHost = this.menuHost;
        table.MenuPopup = new TableControl.TableMenuPopupHandler(this.MenuPopup.Invoke);
        table.NameValidator = new TableControl.TableNameValidatorHandler(this.NameValidator.Invoke);
        table.LookupResolver = new TableControl.TableLookupHandler(this.LookupResolver.Invoke);
        table.ItemFilter = new TableControl.TableItemFilterHandler(this.ItemFilter.Invoke);
        table.ItemRemoved = new TableControl.TableItemRemovedHandler(this.ItemRemoved.Invoke);
        table.Location = new Point(0, 0);
        table.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        table.SetOffset(this.offsetX, this.offsetY, false);
        table.SetBackColor(this.backColor);
        table.SetFont(this.tableFont);
        table.SetFilter(this.filter);
        table.Interactive = this.interactive;
        table.SetImageList(this.imageList);
        table.SetJob(ArrayFilters.FindById(this.jobSettings, id));
        table.SetCodeEntries(ArrayFilters.FilterByOwner(this.codeEntries, id));
        table.SetColumnDefinitions(ArrayFilters.FilterBySubject(this.rows, id));
        table.SetCodeItems(this.codeItems);
        table.SetEventRecords(this.eventRecords);

        object stored = this.properties.TryGet(id.ToString());
        // A missing entry gives the default SeekTarget; a stored entry must be a SeekTarget or the
        // cast fails.
        table.SeekTarget = (stored != null) ? (GridHelper.SeekTarget)stored : default(GridHelper.SeekTarget);

        table.LoadJob(id);
        table.NameChanged += new TableControl.TableNameChangedHandler(this.RaiseNameChanged);
        table.MessageReceived += new TableControl.TableMessageHandler(this.Table_MessageReceived);
        table.StateChanged += new TableControl.TableStateChangedHandler(this.RaiseStateChanged);
        table.PairChanged += new TableControl.TablePairChangedHandler(this.RaisePairChanged);
        table.NotificationRaised += new TableControl.TableNotificationHandler(this.Table_NotificationRaised);
        table.ValueUpdated += new TableControl.TableValueUpdatedHandler(this.Table_ValueUpdated);

        if (isMain) table.ValueChanged += new TableControl.TableValueChangedHandler(this.Table_ValueChanged);
        else table.ResetValueChanged();
    }

    /// <summary>
    /// Clears the delegates SetupTable assigned and removes its event handlers; removal matches by
    /// target and method, so new delegate instances remove the ones added earlier.
    /// </summary>
    private void DetachTable(ref TableControl table)
    {
        table.MenuPopup = null;
        table.NameValidator = null;
        table.LookupResolver = null;
        table.ItemFilter = null;
        table.ItemRemoved = null;
        table.NameChanged -= new TableControl.TableNameChangedHandler(this.RaiseNameChanged);
        table.MessageReceived -= new TableControl.TableMessageHandler(this.Table_MessageReceived);
        table.StateChanged -= new TableControl.TableStateChangedHandler(this.RaiseStateChanged);
        table.PairChanged -= new TableControl.TablePairChangedHandler(this.RaisePairChanged);
        table.NotificationRaised -= new TableControl.TableNotificationHandler(this.Table_NotificationRaised);
        table.ValueUpdated -= new TableControl.TableValueUpdatedHandler(this.Table_ValueUpdated);
    }

    /// <summary>
    /// When the update comes from the main table's job and its selection differs from
    /// lastSelectedId, the new id is saved under SelectedIdKey and every shown detail table is
    /// reloaded. The update is then re-raised in every case not suppressed.
    /// </summary>
    private void Table_ValueUpdated(long id, GridHelper.SeekTarget target)
    {
        if (this.suppressSync) return;
        this.Log(StringTable.GetString(-1790024666));

        if (this.MainTable.JobId == id && this.MainTable.GetSelectedId() != this.lastSelectedId)
        {
            this.lastSelectedId = this.MainTable.GetSelectedId();
            RegistryStore.SetValue2(this.SelectedIdKey, this.MainTable.GetSelectedId(), false);
            for (int i = 0; i < this.Tables.Count; i++)
            {
                if (!ArrayFilters.FindById(this.jobSettings, this.Tables[i].JobId).IsCollated) this.Tables[i].Reload(false, GridHelper.RefreshMode.None, 0L);
            }
        }

        this.RaiseValueUpdated(id, target);
    }

    /// <summary>
    /// Tab pages load their table on demand: selecting a page calls EnsureLoaded on its first
    /// control. Skipped while Initialize is adding tabs or when no pages exist.
    /// </summary>
    private void Tabs_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (this.Tabs.TabPages.Count <= 0 || this.initializing) return;

        if (this.Tabs.SelectedTab.Controls.Count > 0)
        {
            TableControl table = this.Tabs.SelectedTab.Controls[0] as TableControl;
            table.EnsureLoaded();
        }
    }

    /// <summary>
    /// Called when MainTable is cleared; reloads every detail table whose job differs from id, with
    /// syncing suppressed so those reloads do not trigger Table_ValueUpdated's sync.
    /// </summary>
    private void ClearOthers(long id)
    {
        if (this.Tables == null) return;

        this.suppressSync = true;
        foreach (TableControl table in this.Tables)
        {
            if (table.JobId != id) table.Reload(false, GridHelper.RefreshMode.None, 0L);
        }
        this.suppressSync = false;
    }

    /// <summary>
    /// Reloads the main table and then every detail table, hidden ones excluded since they are not
    /// in Tables.
    /// </summary>
    public void ClearSelection()
    {
        this.Log(StringTable.GetString(-1790024699));
        this.MainTable.Reload(false, GridHelper.RefreshMode.None, 0L);
        for (int i = 0; i < this.Tables.Count; i++) this.Tables[i].Reload(false, GridHelper.RefreshMode.None, 0L);
    }

    /// <summary>
    /// Before Initialize completes, the header shows fixed text, the toolbar is hidden and the main
    /// table takes the full height; once loaded the header keeps its text.
    /// </summary>
    public void RefreshHeader()
    {
        this.MainTable.UpdateHeader();
        this.MainTable.HeaderLabel.Text = this.IsLoaded ? this.MainTable.HeaderLabel.Text : StringTable.GetString(-1790043532);
        this.MainTable.Toolbar.Visible = this.IsLoaded;
        this.MainTable.Height = !this.IsLoaded ? this.Height : this.MainTable.Height;
    }

    /// <summary>
    /// Order matters: the main table is unhooked and disposed, ClearTables runs while Tables is
    /// still a list, and only then is Tables set to null. Tabs are unhooked and disposed too, and
    /// DoEvents then processes pending window messages.
    /// </summary>
    public void ResetAll()
    {
        this.connection = null;
        this.jobSettings = null;
        this.codeEntries = null;
        this.rows = null;
        this.codeItems = null;
        this.eventRecords = null;
        this.imageList = null;

        this.DetachTable(ref this.MainTable);
        this.MainTable.Cleared -= new TableControl.TableClearHandler(this.ClearOthers);
        this.MainTable.Detach();
        this.MainTable.Dispose();

        this.ClearTables();
        this.Tables = null;

        this.Tabs.SelectedIndexChanged -= new EventHandler(this.Tabs_SelectedIndexChanged);
        this.Tabs.MouseUp -= new MouseEventHandler(this.Tabs_MouseUp);
        this.Tabs.Dispose();

        this.menuHost = null;
        this.IsLoaded = false;

        GC.Collect();
        Application.DoEvents();
    }

    /// <summary>
    /// Walks from the end, unhooking, detaching and disposing each table, then empties both the
    /// list and the tab pages.
    /// </summary>
    public void ClearTables()
    {
        for (int i = this.Tables.Count - 1; i >= 0; i--)
        {
            TableControl table = this.Tables[i];
            this.DetachTable(ref table);
            table.Detach();
            if (table.ContextMenuStrip != null) table.ContextMenuStrip.Items.Clear();
            table.Dispose();
        }

        this.Tables.Clear();
        this.Tabs.TabPages.Clear();
    }

    /// <summary>
    /// Reloads only the main table; detail tables follow through Table_ValueUpdated when its
    /// selection changes.
    /// </summary>
    public void RefreshData()
    {
        this.MainTable.Reload(false, GridHelper.RefreshMode.None, 0L);
    }

    /// <summary>
    /// Subscribed only on the main table by SetupTable; the job check also drops calls from any
    /// other job.
    /// </summary>
    private void Table_ValueChanged(long id, int value)
    {
        if (this.MainTable.JobId == id)
        {
            this.RaiseValueChanged(id, value);
        }
    }

    /// <summary>
    /// Right-click hit-tests each tab header; the tab under the pointer is selected before the menu
    /// is built, so Hide current acts on it. A click outside every header does nothing.
    /// </summary>
    private void Tabs_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right) return;

        for (int i = 0; i < this.Tabs.TabCount; i++)
        {
            if (this.Tabs.GetTabRect(i).Contains(e.Location))
            {
                this.Tabs.SelectedIndex = i;
                this.BuildTabMenu();
                this.tabMenu.Show((Control)sender, e.Location);
                return;
            }
        }
    }

    private void Table_MessageReceived(RegistryEventArgs e)
    {
        this.OnMessageReceived(e);
    }

    private void Table_NotificationRaised(RecordEventArgs e)
    {
        this.RaiseNotification(e);
    }

    /// <summary>
    /// The body is empty, so every Log call has no effect.
    /// </summary>
    private void Log(string message)
    {
    }
}

using System;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using static ItemCatalog;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

public sealed class ReportViewerForm2 : Form
{
	public RecordLoader LoadHandler;
	public NameProvider NameHandler;
	public RowProvider RowHandler;
	public DateRangeProvider DateHandler;
	public IdListProvider IdsHandler;
	public StringArrayProvider StringsHandler;
	public LongProvider LongHandler;
	public AbvArrayProvider AbvHandler;
	public IlArrayProvider IlHandler;
	public TgArrayProvider TgHandler;
	public AbkArrayProvider AbkHandler;
	public ActArrayProvider ActHandler;
	public IlNameProvider IlNameHandler;
	public AbkNameSelector AbkNameHandler;
	public CjArrayProvider CjHandler;
	public StringProvider StringHandler;
	public ValueSetter SetterHandler;
	public ObjectProvider ObjectHandler;
	public CjNameSelector CjNameHandler;
	public ColorProvider ColorHandler;
	public FlagSetter FlagHandler;

	private ReportInput input;
	private bool isReady;
	private bool hasModels;
	private StiViewerControl viewer;
	private ModelSelector modelSelector;
	private FilterPanel filterPanel;
	private DateRangePicker dateRangePicker;
	private ReportGenerator generator = new ReportGenerator();
	private System.ComponentModel.IContainer components = null;

	public ReportViewerForm2()
	{
		InitializeComponent();
		InitializeHandlers();
		StiOptions.Engine.HideRenderingProgress = true;
	}

	/// <summary>
	/// niy and njc are defaulted before the controls are built, because BuildReport and the filter
	/// panel read them.
	/// </summary>
	public ReportViewerForm2(ref DbConnection connection, ReportInput reportInput, ReportGenerator.FlagProvider flagProvider)
	{
		generator.connection = connection;
		input = reportInput;
		if (input.niy == null) input.niy = 0;
		if (input.njc == null) input.njc = new PropertyBag();
		InitializeComponent();
		InitializeHandlers();
		filterPanel.useTransparentBack = false;
		StiOptions.Engine.HideRenderingProgress = true;
	}

	public ReportViewerForm2(ref DbConnection connection, ReportInput reportInput)
	{
		generator.connection = connection;
		input = reportInput;
		if (input.niy == null) input.niy = 0;
		if (input.njc == null) input.njc = new PropertyBag();
		InitializeComponent();
		InitializeHandlers();
		filterPanel.useTransparentBack = false;
		StiOptions.Engine.HideRenderingProgress = true;
	}

	private DeviceInfo LoadDevice(long id)
	{
		return default(DeviceInfo);
	}

	private string GetName(long id)
	{
		return string.Empty;
	}

	private DateTime[] GetDates(ItemInfo item, long id)
	{
		return new DateTime[0];
	}

	private void InitRangeHandlers()
	{
		// The provider methods below return empty results or defaults. The generator and the
		// pickers get their data only through these delegates.
		RowHandler = new RowProvider(id => new ItemInfo[0]);
		NameHandler = new NameProvider(GetName);
		DateHandler = new DateRangeProvider(GetDates);
	}

	private long[] GetIds(long id)
	{
		return new long[0];
	}

	private void InitIdHandlers()
	{
		IdsHandler = new IdListProvider(GetIds);
	}

	private string[] GetStrings()
	{
		return new string[0];
	}

	private AbvItem[] GetAbvItems(long id)
	{
		return new AbvItem[0];
	}

	private ItemDetails[] GetIlItems(long id)
	{
		return new ItemDetails[0];
	}

	private AbkItem[] GetAbkItems(long id)
	{
		return new AbkItem[0];
	}

	private ActItem[] GetActItems(long[] ids)
	{
		return new ActItem[0];
	}

	private string GetIlName(ItemDetails item)
	{
		return item.Url;
	}

	private string GetAbkName(AbkItem item)
	{
		return item.smm;
	}

	private void InitReportHandlers()
	{
		FlagHandler = new FlagSetter(SetFlag);
		StringsHandler = new StringArrayProvider(GetStrings);
		ColorHandler = new ColorProvider(id => Category2.Normal);
		LongHandler = new LongProvider(id => 0L);
		AbvHandler = new AbvArrayProvider(GetAbvItems);
		IlHandler = new IlArrayProvider(GetIlItems);
		AbkHandler = new AbkArrayProvider(GetAbkItems);
		ActHandler = new ActArrayProvider(GetActItems);
		TgHandler = new TgArrayProvider(id => new ProductEntry[0]);
		IlNameHandler = new IlNameProvider(GetIlName);
		AbkNameHandler = new AbkNameSelector(GetAbkName);
	}

	private CjItem[] GetCjItems(long id)
	{
		return new CjItem[0];
	}

	private string GetString(long id)
	{
		return null;
	}

	private void SetFlag(long id, bool value)
	{
	}

	private void InitFilterHandlers()
	{
		ObjectHandler = new ObjectProvider(item => null);
		SetterHandler = new ValueSetter((id, value) => { });
		StringHandler = new StringProvider(GetString);
		CjHandler = new CjArrayProvider(GetCjItems);
		CjNameHandler = new CjNameSelector(item => item.btn);
	}

	/// <summary>
	/// Delegates must exist before BindAllHandlers wraps their Invoke methods. Binding a null
	/// handler would throw here.
	/// </summary>
	private void InitializeHandlers()
	{
		LoadHandler = new RecordLoader(LoadDevice);
		InitRangeHandlers();
		InitIdHandlers();
		InitReportHandlers();
		InitFilterHandlers();
		BindAllHandlers();
	}

	private void BindGeneratorHandlers()
	{
		generator.ReportNames = new ReportGenerator.NameListProvider(StringsHandler.Invoke);
		generator.LoadSettings = new ReportGenerator.SettingsLoader(LoadHandler.Invoke);
		generator.ApplyFlag = new ReportGenerator.FlagSetter(FlagHandler.Invoke);
		generator.GetStatus = new ReportGenerator.StatusProvider(ColorHandler.Invoke);
		generator.GetCount = new ReportGenerator.CountProvider(LongHandler.Invoke);
		generator.GetReportItems = new ReportGenerator.ReportItemProvider(AbvHandler.Invoke);
		generator.GetComponents = new ReportGenerator.ComponentProvider(IlHandler.Invoke);
		generator.GetDataSources = new ReportGenerator.DataSourceProvider(AbkHandler.Invoke);
		generator.GetActions = new ReportGenerator.ActionProvider(ActHandler.Invoke);
		generator.GetTables = new ReportGenerator.TableProvider(TgHandler.Invoke);
		generator.GetComponentValue = new ReportGenerator.ComponentValueGetter(IlNameHandler.Invoke);
		generator.GetSourceName = new ReportGenerator.SourceNameGetter(AbkNameHandler.Invoke);
	}

	private void BindRangeHandlers()
	{
		dateRangePicker.OnSaveSelection = new DateRangePicker.SaveSelectionHandler(SetterHandler.Invoke);
		dateRangePicker.GetItems = new DateRangePicker.ItemsProvider(RowHandler.Invoke);
		dateRangePicker.GetName = new DateRangePicker.NameProvider(StringHandler.Invoke);
		dateRangePicker.GetDates = new DateRangePicker.DateProvider(DateHandler.Invoke);
	}

	private void BindModelHandlers()
	{
		modelSelector.IdsProvider = new ModelSelector.ModelIdsResolver(IdsHandler.Invoke);
		modelSelector.ModelProvider = new ModelSelector.ModelLookup(LoadHandler.Invoke);
	}

	private void BindFilterHandlers()
	{
		filterPanel.getDate = new FilterPanel.DateGetter(ObjectHandler.Invoke);
		filterPanel.setValue = new FilterPanel.ValueSetter(SetterHandler.Invoke);
		filterPanel.getValue = new FilterPanel.ValueGetter(StringHandler.Invoke);
		filterPanel.loadItems = new FilterPanel.ItemsLoader(CjHandler.Invoke);
		filterPanel.getQuery = new FilterPanel.QueryGetter(CjNameHandler.Invoke);
	}

	/// <summary>
	/// Called again on load and in LoadReport. Each call replaces the bindings and does not add to
	/// them.
	/// </summary>
	public void BindAllHandlers()
	{
		BindGeneratorHandlers();
		BindRangeHandlers();
		BindModelHandlers();
		BindFilterHandlers();
	}

	public StiReport GetReport()
	{
		return viewer.Report;
	}

	public void SetReport(StiReport report)
	{
		viewer.Report = report;
	}

	public StiViewerControl GetViewer()
	{
		return viewer;
	}

	public void SetViewer(StiViewerControl value)
	{
		viewer = value;
	}

	/// <summary>
	/// Gives the generator the live date picker and filter panel. The controls exist by now because
	/// InitializeComponent ran in the constructor.
	/// </summary>
	private void OnFormLoad(object sender, EventArgs e)
	{
		BindAllHandlers();
		modelSelector.SummaryPanel = this;
		generator.dates = dateRangePicker;
		generator.idGenerator = filterPanel;
	}

	/// <summary>
	/// Changes raised before BuildReport sets isReady, for example during control setup, must not
	/// start a report.
	/// </summary>
	private void OnFilterChanged(object sender, EventArgs e)
	{
		if (!isReady) return;
		RunReport();
	}

	/// <summary>
	/// Stacks the visible panels from the top with a 1 pixel gap. Hidden panels take no space.
	/// Example: model selector (32) and date picker (32) visible, filters hidden, gives the viewer
	/// Top = 33 + 33 = 66. The viewer fills the rest, minus its status bar and 11 pixels.
	/// </summary>
	public void LayoutControls()
	{
		modelSelector.Visible = hasModels;
		filterPanel.Visible = !filterPanel.isEmpty;
		dateRangePicker.Visible = generator.hasDateVariables;
		int top = 0;
		modelSelector.Top = top;
		if (modelSelector.Visible) top += modelSelector.Height + 1;
		filterPanel.Top = top;
		if (filterPanel.Visible) top += filterPanel.Height + 1;
		dateRangePicker.Top = top;
		if (dateRangePicker.Visible) top += dateRangePicker.Height + 1;
		viewer.Top = top;
		if (viewer.Visible) top += viewer.Height + 1;
		viewer.Height = Height - viewer.Top - GetViewer().StatusBar.Height - 11;
	}

	/// <summary>
	/// With a model list, the report is built only after a model is chosen: the selection listener
	/// sets nix and calls BuildReport(true). Without one, it is built immediately, but not run.
	/// </summary>
	public void LoadReport()
	{
		BindAllHandlers();
		hasModels = input.niw != 0L;
		if (hasModels) modelSelector.LoadModels(input.niw);
		else BuildReport(false);
	}

	/// <summary>
	/// Must run before the first report run. It initializes the generator, fills the filters and
	/// dates from input, then lays out the controls.
	/// </summary>
	private void BuildReport(bool run)
	{
		generator.Initialize(this, input);
		Text = generator.reportSettings.Name;
		filterPanel.SetContext(input.nix, input.niy);
		dateRangePicker.LoadRange(input.nix, ValueConverter.ToInt64(input.niy, 0L));
		LayoutControls();
		isReady = true;
		if (!run) return;
		// Lets the new layout paint before the progress window starts the report.
		Application.DoEvents();
		RunReport();
	}

	public void ShowOrLoad()
	{
		if (hasModels) modelSelector.ResetSelection();
		else BuildReport(true);
	}

	/// <summary>
	/// Replacements are applied before the progress form takes the generator by reference.
	/// </summary>
	private void RunReport()
	{
		generator.ApplyReplacements();
		ProgressForm progress = new ProgressForm(ref generator);
		progress.Show();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		viewer = new StiViewerControl();
		dateRangePicker = new DateRangePicker();
		filterPanel = new FilterPanel();
		modelSelector = new ModelSelector();
		SuspendLayout();
		// 
		// viewer
		// 
		viewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		viewer.Location = new Point(1, 134);
		viewer.Name = StringTable.GetString(-1790034053);
		viewer.Report = null;
		viewer.RightToLeft = RightToLeft.No;
		viewer.ShowZoom = true;
		viewer.Size = new Size(709, 276);
		viewer.TabIndex = 0;
		viewer.Close += new EventHandler((sender, e) =>
		{
			Close();
		});
		// 
		// dateRangePicker
		// 
		dateRangePicker.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		dateRangePicker.BackColor = Color.Transparent;
		dateRangePicker.Location = new Point(1, 96);
		dateRangePicker.Name = StringTable.GetString(-1790034093);
		dateRangePicker.Size = new Size(709, 32);
		dateRangePicker.TabIndex = 3;
		dateRangePicker.AddChangedListener(new DateRangePicker.RangeChangedHandler(OnFilterChanged));
		// 
		// filterPanel
		// 
		filterPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		filterPanel.Location = new Point(1, 38);
		filterPanel.Name = StringTable.GetString(-1790034261);
		filterPanel.Size = new Size(709, 52);
		filterPanel.TabIndex = 2;
		filterPanel.AddRefreshed(new FilterPanel.RefreshHandler(OnFilterChanged));
		// 
		// modelSelector
		// 
		modelSelector.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		modelSelector.BackColor = Color.Transparent;
		modelSelector.Location = new Point(0, 0);
		modelSelector.Name = StringTable.GetString(-1790034300);
		modelSelector.Size = new Size(710, 32);
		modelSelector.TabIndex = 1;
		modelSelector.AddSelectionListener(new ModelSelector.SelectionChangedHandler(id =>
		{
			input.nix = id;
			BuildReport(true);
		}));
		// 
		// ReportViewerForm2
		// 
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.Control;
		ClientSize = new Size(710, 412);
		Controls.Add(dateRangePicker);
		Controls.Add(filterPanel);
		Controls.Add(modelSelector);
		Controls.Add(viewer);
		KeyPreview = true;
		Name = StringTable.GetString(-1790034273);
		Text = StringTable.GetString(-1790034239);
		WindowState = FormWindowState.Maximized;
		Load += new EventHandler(OnFormLoad);
		Shown += new EventHandler((sender, e) =>
		{
			LoadReport();
			Application.DoEvents();
			ShowOrLoad();
		});
		KeyDown += new KeyEventHandler((sender, e) =>
		{
			if (e.KeyCode == Keys.Return) filterPanel.allButton.PerformClick();
		});
		ResumeLayout(false);
	}

	public delegate Category2 ColorProvider(long id);
	public delegate string NameProvider(long id);
	public delegate long[] IdListProvider(long id);
	public delegate AbkItem[] AbkArrayProvider(long id);
	public delegate void ValueSetter(long id, string value);
	public delegate AbvItem[] AbvArrayProvider(long id);
	public delegate string CjNameSelector(CjItem item);
	public delegate long LongProvider(long id);
	public delegate string AbkNameSelector(AbkItem item);
	public delegate object ObjectProvider(CjItem item);
	public delegate ActItem[] ActArrayProvider(long[] ids);
	public delegate ItemInfo[] RowProvider(long id);
	public delegate ProductEntry[] TgArrayProvider(long id);
	public delegate void FlagSetter(long id, bool value);
	public delegate string IlNameProvider(ItemDetails item);
	public delegate DeviceInfo RecordLoader(long id);
	public delegate string StringProvider(long id);
	public delegate ItemDetails[] IlArrayProvider(long id);
	public delegate CjItem[] CjArrayProvider(long id);
	public delegate string[] StringArrayProvider();
	public delegate DateTime[] DateRangeProvider(ItemInfo item, long id);
}

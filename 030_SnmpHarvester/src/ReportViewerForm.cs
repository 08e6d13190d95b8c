/*
 * A maximised WinForms form that hosts a Stimulsoft viewer beneath a header panel, a toolbar and a
 * footer, all fed through public delegate fields. InitDelegates installs stub delegates that
 * return empty results, and BindAllDelegates copies the current delegates into the report context
 * and the three panels. Binding runs again in Load and LoadReport, so replacements assigned after
 * construction take effect. On Shown the form loads its parameters, lays out the panels and opens
 * a ViewerWindow on the shared context; later changes from the panels repeat that last step.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Viewer;

public sealed class ReportViewerForm : Form
{
    # region Заполнение комбоблоков и таблицы
    #region Делегаты для получения данных о представлениях
    /// <summary>
    /// Callers may replace any of these delegate fields after construction. A panel or the context
    /// only sees the replacement after the next BindAllDelegates, because binding captures the
    /// delegate instance held at that moment.
    /// </summary>
    public delegate CatalogEntry RecordLookup2( long p0 );
    public RecordLookup2 RecordLookup;
    #endregion
    #region Делегаты для комбоблока выбора источника
    public delegate ProfileRecord[] ItemListProvider2( long  p0 );
    public ItemListProvider2 ItemListProvider;
    public delegate string TextLookup2( long  p0 );
    public TextLookup2 TextLookup;
    #endregion
    #region Делегаты для комбоблока выбора периода
    public delegate DateTime[] DateCalculator2( ProfileRecord  p0, long  p1 );
    public DateCalculator2 DateCalculator;
    #endregion
    #region Делегаты для комбоблока выбора зданий
    public delegate long[] IdListProvider2( long p0 );
    public IdListProvider2 IdListProvider;
    #endregion
    #endregion

    #region Делегаты для контекста отчёта
    public delegate string[] NameListProvider2();
    public NameListProvider2 NameListProvider;
    public delegate long CounterProvider2( long p0 );
    public CounterProvider2 CounterProvider;
    public delegate TokenRecord[] EntryListProvider2( long p0 );
    public EntryListProvider2 EntryListProvider;
    public delegate ContactRecord[] RecordsProvider2( long p0 );
    public RecordsProvider2 RecordsProvider;
    public delegate DeviceInfo[] QuoteListProvider2( long p0 );
    public QuoteListProvider2 QuoteListProvider;
    public delegate ProductEntry[] PriceListProvider2( long p0 );
    public PriceListProvider2 PriceListProvider;
    public delegate FileEntry[] GroupListProvider2( long[] p0 );
    public GroupListProvider2 GroupListProvider;
    public delegate string OsLabelSelector2( ContactRecord p0 );
    public OsLabelSelector2 OsLabelSelector;
    public delegate string PwLabelSelector2( ProductEntry p0 );
    public PwLabelSelector2 PwLabelSelector;
    public delegate CodeValue CodeProvider2( long p0 );
    public CodeProvider2 CodeProvider;
    public delegate void FlagSetter2( long p0, bool p1 );
    public FlagSetter2 FlagSetter;
    #endregion

    #region Делегаты для панели инструментов
    public delegate ProductGroup[] SheetListProvider2( long p0 );
    public SheetListProvider2 SheetListProvider;
    public delegate string TextProvider2( long p0 );
    public TextProvider2 TextProvider;
    public delegate void TextSetter2( long p0, string p1 );
    public TextSetter2 TextSetter;
    public delegate object ObjectSelector2( ProductGroup p0 );
    public ObjectSelector2 ObjectSelector;
    public delegate string SheetLabelSelector2( ProductGroup p0 );
    public SheetLabelSelector2 SheetLabelSelector;
    #endregion

    /// <summary>
    /// Stays null when the parameterless constructor is used; FormShown then returns without
    /// loading anything.
    /// </summary>
    private ParameterDescriptor parameters;
    /// <summary>
    /// Set by ApplyParameters; until then ParametersChanged ignores change events from the toolbar
    /// and footer.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// True when parameters.ParameterId is non-zero. It decides whether the header panel drives
    /// loading and whether it is shown.
    /// </summary>
    private bool hasHeader;
    private StiViewerControl viewer;
    private HeaderPanel header;
    private Toolbar toolbar;
    private FooterBar footer;

	/// <summary>
	/// The report context that the viewer window receives by reference. It carries the connection,
	/// the bound delegates and the footer and toolbar set in Load.
	/// </summary>
	private ReportContext context = new ReportContext();

	private System.ComponentModel.IContainer components = null;

    # region Заполнение комбоблоков и таблицы
    #region Заполнение комбоблоков и таблицы - инициализация делегатов
    #region Заполнение комбоблоков и таблицы - инициализация - а. комбоблок выбора источника
    private void InitSourceDelegates()
    {
        // Stub defaults: each returns an empty array or empty string until a caller assigns a real
        // provider.
        ItemListProvider = new ItemListProvider2((long i) => { return new ProfileRecord[0]; });
        TextLookup = new TextLookup2((long i) => { return string.Empty; });
    }
    #endregion

    #region Заполнение комбоблоков и таблицы - инициализация делегатов - б. комбоблок выбора периода
    private DateTime[] GetEmptyDates(ProfileRecord p0, long p1)
    {
        return new DateTime[0];
    }

    private void InitPeriodDelegates()
    {
        DateCalculator = new DateCalculator2(GetEmptyDates);
    }
    #endregion

    #region Заполнение комбоблоков и таблицы - инициализация делегатов - в. комбоблок выбора зданий
    private void InitBuildingDelegates()
    {
        IdListProvider = new IdListProvider2((long i) => { return new long[0]; });
    }
    #endregion
    #endregion
    #endregion

    #region Создание формы и инициализация делегатов
    private ProductEntry[] GetProductEntries( long e )
    {
        return new ProductEntry[0];
    }
    private FileEntry[] GetFileEntries( long[] e )
    {
        return new FileEntry[0];
    }
    private string GetProductTitle( ProductEntry e )
    {
        return e.Title;
    }

    private void InitListDelegates()
    {
        FlagSetter = new FlagSetter2( SetFlag );
        NameListProvider = new NameListProvider2( () => { return new string[0]; } );
        CodeProvider = new CodeProvider2( ( long i ) => { return CodeValue.Default; } );
        CounterProvider = new CounterProvider2( ( long i ) => { return 0L; } );
        EntryListProvider = new EntryListProvider2( ( long i ) => { return new TokenRecord[0]; } );
        RecordsProvider = new RecordsProvider2( ( long i ) => { return new ContactRecord[0]; } );
        PriceListProvider = new PriceListProvider2( GetProductEntries );
        GroupListProvider = new GroupListProvider2( GetFileEntries );
        QuoteListProvider = new QuoteListProvider2( ( long i ) => { return new DeviceInfo[0]; } );
        OsLabelSelector = new OsLabelSelector2( ( ContactRecord r ) => { return r.Summary; } );
        PwLabelSelector = new PwLabelSelector2( GetProductTitle );
    }

    private ProductGroup[] GetProductGroups( long e )
    {
        return new ProductGroup[0];
    }
    private string GetText( long e )
    {
        return null;
    }
    private object SelectGroup( ProductGroup e )
    {
        return null;
    }
    private string GetGroupSku( ProductGroup e )
    {
        return e.Sku;
    }
    private void SetFlag( long e, bool f )
    {
    }

    private void InitToolbarDelegates()
    {
        ObjectSelector = new ObjectSelector2( SelectGroup );
        TextSetter = new TextSetter2( ( long i, string s ) => { } );
        TextProvider = new TextProvider2( GetText );
        SheetListProvider = new SheetListProvider2( GetProductGroups );
        SheetLabelSelector = new SheetLabelSelector2( GetGroupSku );
    }

	private void InitDelegates()
	{
        // The default lookup returns default(CatalogEntry). BindAllDelegates runs last so these
        // stubs are bound at once, which needs the controls created by InitializeComponent.
        RecordLookup = new RecordLookup2((long i) => { return default( CatalogEntry ); });
        InitSourceDelegates();
        InitPeriodDelegates();
        InitBuildingDelegates();
        InitListDelegates();
        InitToolbarDelegates();
        BindAllDelegates();
	}
    #endregion

    #region Установка свойств формы и инициализация делегатов

    private void BindContextDelegates()
    {
        // Each line wraps the Invoke method of the delegate held right now, so assigning a new
        // delegate to the form field later does not affect the context until this runs again.
        context.cow = new ReportContext.NameListDelegate( NameListProvider.Invoke );
        context.coy = new ReportContext.RecordDelegate( RecordLookup.Invoke );
        context.cox = new ReportContext.FlagDelegate( FlagSetter.Invoke );
        context.coz = new ReportContext.CodeDelegate( CodeProvider.Invoke );
        context.cpa = new ReportContext.CounterDelegate( CounterProvider.Invoke );
        context.cpb = new ReportContext.EntryDelegate( EntryListProvider.Invoke );
        context.cpc = new ReportContext.RecordsDelegate( RecordsProvider.Invoke );
        context.cpe = new ReportContext.PriceDelegate( PriceListProvider.Invoke );
        context.cpf = new ReportContext.GroupDelegate( GroupListProvider.Invoke );
        context.cpd = new ReportContext.QuoteDelegate( QuoteListProvider.Invoke );
        context.cpg = new ReportContext.SheetDelegate( OsLabelSelector.Invoke );
        context.cph = new ReportContext.LabelDelegate( PwLabelSelector.Invoke );
    }

    private void BindFooterDelegates()
    {
        // TextSetter and TextProvider are bound both here and on the toolbar, so both panels share
        // the same text storage.
        footer.aiv = new FooterBar.TextSetterDelegate( TextSetter.Invoke );
        footer.aix = new FooterBar.ItemListDelegate( ItemListProvider.Invoke );
        footer.aiw = new FooterBar.TextProviderDelegate( TextProvider.Invoke );
        footer.aiy = new FooterBar.DateDelegate( DateCalculator.Invoke );
    }

    private void BindHeaderDelegates()
    {
        header.ald = new HeaderPanel.IdListDelegate( IdListProvider.Invoke );
        header.ale = new HeaderPanel.RecordDelegate2( RecordLookup.Invoke );
    }

    private void BindToolbarDelegates()
    {
        toolbar.dwf = new Toolbar.ObjectDelegate( ObjectSelector.Invoke );
        toolbar.dwe = new Toolbar.TextSetDelegate( TextSetter.Invoke );
        toolbar.dwd = new Toolbar.TextDelegate( TextProvider.Invoke );
        toolbar.dwc = new Toolbar.SheetDelegate( SheetListProvider.Invoke );
        toolbar.dwg = new Toolbar.SheetLabelDelegate( SheetLabelSelector.Invoke );
    }

    public void BindAllDelegates()
    {
        BindContextDelegates();
        BindFooterDelegates();
        BindHeaderDelegates();
        BindToolbarDelegates();
    }

    #endregion

    #region Создание формы
    public ReportViewerForm()
	{
        // This constructor sets no parameters, so the form builds its controls but FormShown skips
        // loading.
        InitializeComponent();
        InitDelegates();
        StiOptions.Engine.HideRenderingProgress = true;
	}

    public ReportViewerForm( ref DbConnection connection, ParameterDescriptor descriptor, ReportContext.ContextInitializer initializer )
    {
        // The connection goes into the context. Null Value and Default are replaced with 0 and an
        // empty DataRecord before the panels read them. toolbar.dwi can only be set after
        // InitializeComponent, because the toolbar does not exist before then.
        context.cpj = connection;
        parameters = descriptor;
        if ( parameters.Value == null )
            parameters.Value = 0;
        if ( parameters.Default == null )
            parameters.Default = new DataRecord();
        InitializeComponent();
        InitDelegates();
        toolbar.dwi = false;
        StiOptions.Engine.HideRenderingProgress = true;
    }

    public ReportViewerForm( ref DbConnection connection, ParameterDescriptor descriptor )
    {
        // Identical to the three-argument constructor, without the initializer argument.
        context.cpj = connection;
        parameters = descriptor;
        if ( parameters.Value == null )
            parameters.Value = 0;
        if ( parameters.Default == null )
            parameters.Default = new DataRecord();
        InitializeComponent();
        InitDelegates();
        toolbar.dwi = false;
        StiOptions.Engine.HideRenderingProgress = true;
    }
    #endregion

    public StiReport GetReport()
    {
        return viewer.Report;
    }

    public void SetReport( StiReport report )
    {
        viewer.Report = report;
    }

    public StiViewerControl GetViewer()
    {
        return viewer;
    }

    public void SetViewer( StiViewerControl control )
    {
        viewer = control;
    }

    private void ParametersChanged( object sender, EventArgs e )
    {
        if ( !isLoaded )
            return;
        ShowReport();
    }

    /// <summary>
    /// Stacks the panels from the top with a 1-pixel gap, and a hidden panel takes no space.
    /// Example: header 32 visible, toolbar 52 visible and footer hidden put the toolbar at 33 and
    /// the footer and viewer at 86. The viewer height then fills the rest less its status bar and
    /// 11 pixels.
    /// </summary>
    public void LayoutControls()
    {
        header.Visible = hasHeader;
        toolbar.Visible = !toolbar.dwx;
        footer.Visible = context.cpl;

        int top = 0;
        header.Top = top;
        if ( header.Visible )
            top += header.Height + 1;
        toolbar.Top = top;
        if ( toolbar.Visible )
            top += toolbar.Height + 1;
        footer.Top = top;
        if ( footer.Visible )
            top += footer.Height + 1;
        viewer.Top = top;
        if ( viewer.Visible )
            top += viewer.Height + 1;
        viewer.Height = Height - viewer.Top - GetViewer().StatusBar.Height - 11;
    }

    /// <summary>
    /// Rebinds the delegates first. With a header, loading is handed to header.alq; otherwise the
    /// parameters are applied without showing the report, which ReloadReport does afterwards.
    /// </summary>
    public void LoadReport()
    {
        BindAllDelegates();
        hasHeader = parameters.ParameterId != 0L;
        if ( hasHeader )
            header.alq( parameters.ParameterId );
        else
            ApplyParameters( false );
    }

    /// <summary>
    /// Order matters: the context is filled from the parameters before the title, toolbar and
    /// footer read from it. Layout then runs, and isLoaded is set before any report is shown.
    /// DoEvents lets pending UI messages run before the report window opens.
    /// </summary>
    private void ApplyParameters( bool show )
    {
        context.cqx( this, parameters );
        Text = context.cpn.bnh;
        toolbar.dxr( parameters.ParentParameterId, parameters.Value );
        footer.akn( parameters.ParentParameterId, ValueConverter.dot( parameters.Value, 0L ) );
        LayoutControls();
        isLoaded = true;
        if ( !show )
            return;
        Application.DoEvents();
        ShowReport();
    }

    /// <summary>
    /// With a header the reload goes through header.alr; otherwise ApplyParameters runs again, this
    /// time showing the report.
    /// </summary>
    public void ReloadReport()
    {
        if ( hasHeader )
            header.alr();
        else
            ApplyParameters( true );
    }

    /// <summary>
    /// LoadReport then ReloadReport: without a header, ApplyParameters runs twice, and only the
    /// second run opens the report window.
    /// </summary>
    private void FormShown( object sender, EventArgs e )
    {
        if ( parameters == null )
            return;
        LoadReport();
        Application.DoEvents();
        ReloadReport();
    }

    private void FormKeyDown( object sender, KeyEventArgs e )
    {
        // KeyPreview is set on the form, so Enter reaches this handler before the focused control
        // and clicks the toolbar's dxb button.
        if ( e.KeyCode == Keys.Return )
            toolbar.dxb.PerformClick();
    }

    /// <summary>
    /// context.crm runs before the window is built. Each call opens a new ViewerWindow, so every
    /// accepted parameter change shows another window.
    /// </summary>
    private void ShowReport()
    {
        context.crm();
        ViewerWindow window = new ViewerWindow( ref context );
        window.Show();
    }

    protected override void Dispose( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose();
        }
        base.Dispose( disposing );
    }

    /// <summary>
    /// Creates the viewer and the three panels and places them. It routes footer and toolbar change
    /// events to ParametersChanged, and a header selection sets ParentParameterId and applies the
    /// parameters with showing. The viewer's Close event closes the form. Load rebinds the
    /// delegates and gives the header the form and the context the footer and toolbar.
    /// </summary>
    private void InitializeComponent()
    {
        viewer = new StiViewerControl();
        footer = new FooterBar();
        toolbar = new Toolbar();
        header = new HeaderPanel();
        SuspendLayout();
        //
        // viewer
        //
        viewer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        viewer.Location = new System.Drawing.Point(1, 134);
        viewer.Name = StringResolver.cui(-495891834);
        viewer.Report = null;
        viewer.RightToLeft = RightToLeft.No;
        viewer.ShowZoom = true;
        viewer.Size = new System.Drawing.Size(709, 276);
        viewer.TabIndex = 0;
        viewer.Close += new EventHandler((object sender, EventArgs e) => { Close(); });
        //
        // footer
        //
        footer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        footer.BackColor = System.Drawing.Color.Transparent;
        footer.Location = new System.Drawing.Point(1, 96);
        footer.Name = StringResolver.cui(-495891074);
        footer.Size = new System.Drawing.Size(709, 32);
        footer.TabIndex = 3;
        footer.akg(new FooterBar.ControlEventDelegate(ParametersChanged));
        //
        // toolbar
        //
        toolbar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        toolbar.Location = new System.Drawing.Point(1, 38);
        toolbar.Name = StringResolver.cui(-495891114);
        toolbar.Size = new System.Drawing.Size(709, 52);
        toolbar.TabIndex = 2;
        toolbar.dxk(new Toolbar.ToolbarEventDelegate(ParametersChanged));
        //
        // header
        //
        header.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        header.BackColor = System.Drawing.Color.Transparent;
        header.Location = new System.Drawing.Point(0, 0);
        header.Name = StringResolver.cui(-495891123);
        header.Size = new System.Drawing.Size(710, 32);
        header.TabIndex = 1;
        header.aln(new HeaderPanel.SelectDelegate((long id) =>
        {
            parameters.ParentParameterId = id;
            ApplyParameters(true);
        }));
        //
        // form
        //
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.SystemColors.Control;
        ClientSize = new System.Drawing.Size(710, 412);
        Controls.Add(footer);
        Controls.Add(toolbar);
        Controls.Add(header);
        Controls.Add(viewer);
        KeyPreview = true;
        Name = StringResolver.cui(-495891166);
        Text = StringResolver.cui(-495891200);
        WindowState = FormWindowState.Maximized;
        Load += new EventHandler((object sender, EventArgs e) =>
        {
            BindAllDelegates();
            header.alf = this;
            context.cpo = footer;
            context.cpp = toolbar;
        });
        Shown += new EventHandler(FormShown);
        KeyDown += new KeyEventHandler(FormKeyDown);
        ResumeLayout(false);
    }
}

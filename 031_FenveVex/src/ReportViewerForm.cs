/*
 * Shows a report in a maximised form: a StiViewerControl sits below up to three optional strips,
 * namely a radio group for choosing among a set of reports, a parameter panel and a date-range
 * picker. The constructor sorts the report set, stores the selection and package, and assigns and
 * binds callback delegates. The Shown event then either offers the report choices or opens the
 * package and renders at once. openPackage loads the chosen report into the ReportBuilder, fills
 * and lays out the strips, and only after it has run do filter changes trigger a new preview.
 * Rendering happens in ProgressDialog2, which drives the builder on a BackgroundWorker and shows
 * the result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ExtControls;
using Stimulsoft.Report;

#pragma warning disable 1591

/////////////////////////////////////////////////////////////////////////////////
// The form for viewing and printing the report that has been written.
/////////////////////////////////////////////////////////////////////////////////

public sealed class ReportViewerForm : Form {
    /// <summary>
    /// Public callbacks for the builder and panels. InitHandlers gives each a default, and
    /// BindAllHandlers wraps them into each control's own delegate types.
    /// </summary>
    public NameProvider NameGetter;
    public ItemsProvider ItemsGetter;
    public CaptionProvider CaptionGetter;
    public ValueSetter ValueHandler;
    public ObjectProvider ObjectGetter;
    public TextProvider TextGetter;
    public StyleProvider StyleGetter;
    public RowRefresher RefreshRows;
    private ParameterSet Xpackage;
    private ContextInfo XreportSelect;
    private DeviceInfo[] PGF; // reports to populate the ReportTitle's options
    /// <summary>
    /// Filter_Changed ignores change events until this is set, so filling the panels inside
    /// openPackage does not start a preview.
    /// </summary>
    private bool FormReady; // set once the report has been opened
    private Stimulsoft.Report.Viewer.StiViewerControl Viewer;
    private RadioButtonGroup ReportTitle;
    private ParameterPanel SelectReportPanel;
    private DateRangePicker3 GroupFilterPanel;
    private ReportBuilder Main = new ReportBuilder();
    /// <summary>
    /// Rebuilt by displayDatePicker each time a report that includes dates is opened.
    /// </summary>
    private System.DateTime[] PgfDate = new System.DateTime[0]; // date period of report set

    private System.ComponentModel.IContainer components = null;

    public delegate void ValueSetter(long grpUniq, string attr);
    public delegate string CaptionProvider(long pgfUniqId);
    public delegate string TextProvider(CjItem bar);
    public delegate string NameProvider(long pthUniqId);
    public delegate Category2 StyleProvider(long pthUniqId);
    public delegate void RowRefresher(long pthUniqId, bool isPrepare);
    public delegate AbkItem[] ItemsProvider(long pthUniqId);
    public delegate object ObjectProvider(CjItem bar);

    // connection, report selection, package object, mode and report set
    public ReportViewerForm(ref System.Data.Common.DbConnection con, ContextInfo xRptSel, ParameterSet xPkg, ReportBuilder.KeyFilter mode,
            DeviceInfo[] reportSet) {
        Main.Connection = con;
        if (reportSet.Length > 0) {
            // Sorting with ItemKeyComparer decides which report comes first: the selection's imm
            // is overwritten with that report's Id whenever the set is not empty.
            System.Array.Sort<DeviceInfo>(reportSet, new FenveVex.ItemKeyComparer());
            xRptSel.imm = reportSet[0].Id;
        }
        Main.SetDataSource(xPkg); // transfer whole package object

        Xpackage = xPkg;
        XreportSelect = xRptSel;
        PGF = reportSet;
        // ensure that report selection is not NULL
        if (XreportSelect.imn == null) XreportSelect.imn = 0;
        // ensure that specific variables are not NULL
        if (XreportSelect.imr == null) XreportSelect.imr = new PropertyBag();
        // The controls must exist before InitHandlers, because binding assigns delegates onto
        // GroupFilterPanel and SelectReportPanel.
        InitializeComponent();
        InitHandlers();

        SelectReportPanel.UseTransparentBackground = false;
        // This is a global engine option, so it affects every report rendered in the process, not
        // only this form's.
        Stimulsoft.Report.StiOptions.Engine.HideRenderingProgress = true;
    }

    private void AssignAttributes() {
        NameGetter = delegate (long pthUniqId) {
            return string.Empty;
        };
    }

    private void AssignCommandHandlers() {
        RefreshRows = ExecuteCommand;
        StyleGetter = delegate (long pthUniqId) {
            return Category2.Normal;
        };
        ItemsGetter = delegate (long pthUniqId) {
            return new AbkItem[0];
        };
    }

    private string GetCaption(long pgfUniqId) {
        return null;
    }

    private void ExecuteCommand(long pthUniqId, bool isPrepare) {
    }

    private void AssignPanelHandlers() {
        ObjectGetter = delegate (CjItem bar) {
            return null;
        };
        ValueHandler = delegate (long grpUniq, string attr) {
        };
        CaptionGetter = GetCaption;
        TextGetter = delegate (CjItem bar) {
            return bar.btn;
        };
    }

    /// <summary>
    /// Order matters: the Assign steps fill the public delegates first, then BindAllHandlers reads
    /// them through Invoke, and binding a delegate that is still null fails.
    /// </summary>
    private void InitHandlers() {
        AssignAttributes();
        AssignCommandHandlers();
        AssignPanelHandlers();
        BindAllHandlers();
    }

    private void BindBuilderHandlers() {
        // Each binding wraps the delegate object held at that moment, so replacing a public
        // delegate takes effect only after BindAllHandlers runs again; both the Load and the Shown
        // handlers do that.
        Main.FlagSetCallback = new ReportBuilder.FlagSetter(RefreshRows.Invoke);
        Main.CodeResolveCallback = new ReportBuilder.CodeResolver(StyleGetter.Invoke);
    }

    private void BindFilterHandlers() {
        GroupFilterPanel.SaveSelection = new DateRangePicker3.SaveHandler(ValueHandler.Invoke);
        GroupFilterPanel.LoadSelection = new DateRangePicker3.LoadHandler(CaptionGetter.Invoke);
    }

    private void BindPanelHandlers() {
        SelectReportPanel.GetItemValue = new ParameterPanel.ItemValueGetter(ObjectGetter.Invoke);
        SelectReportPanel.SetValue = new ParameterPanel.ValueSetter(ValueHandler.Invoke);
        SelectReportPanel.GetValue = new ParameterPanel.ValueGetter(CaptionGetter.Invoke);
        SelectReportPanel.GetItemText = new ParameterPanel.ItemTextGetter(TextGetter.Invoke);
    }

    /// <summary>
    /// Public so a caller that replaces any of the delegates can rebind them.
    /// </summary>
    public void BindAllHandlers() {
        BindBuilderHandlers();
        BindFilterHandlers();
        BindPanelHandlers();
    }

    public StiReport GetReport() {
        return Viewer.Report;
    }

    public void SetReport(StiReport report) {
        Viewer.Report = report;
    }

    public Stimulsoft.Report.Viewer.StiViewerControl GetViewer() {
        return Viewer;
    }

    public void SetViewer(Stimulsoft.Report.Viewer.StiViewerControl viewer) {
        Viewer = viewer;
    }

    /// <summary>
    /// When the selection's iml is nonzero, the report choices are filled and one is selected, and
    /// the radio group stays visible only with two or more reports; opening then goes through
    /// ReportTitle_Selected. Otherwise the package opens and previews at once.
    /// </summary>
    private void form_Show (Object sender, System.EventArgs e) {
        BindAllHandlers();
        if (XreportSelect.iml != 0L) {
            ReportTitle.SetOptions (PGF);
            // DoEvents lets pending window messages run, so the form updates before the next step.
            System.Windows.Forms.Application.DoEvents();
            ReportTitle.SelectByValue (XreportSelect.imm);
            ReportTitle.Visible = PGF.Length > 1;
        } else {
            openPackage();
            System.Windows.Forms.Application.DoEvents();
            ShowPreview ();
        }
    }

    private void openPackage() {
        // Load2 must run first, since the form title, IncludeDates and the panels all depend on
        // the loaded report.
        Main.Load2(this, XreportSelect);

        Text = Main.report.Name;
        SelectReportPanel.LoadParameters (Xpackage, XreportSelect);
        if (Main.IncludeDates) {
            displayDatePicker(XreportSelect.imm, ValueConverter.ToInt64(XreportSelect.imn, 0L));
            DateTime fnd = GetStartDate (PgfDate);
            DateTime lst = GetEndDate (PgfDate);
            // pth ends as the smallest nonzero bte among package items with btg 4 and btf equal to
            // the chosen report, or 0 if there are none; e.g. bte values 7, 3 and 9 give 3.
            long pth = 0L;
            foreach (CjItem bar in Xpackage.ewo) if (bar.btg == 4
                    && bar.btf == XreportSelect.imm && (bar.bte < pth || pth == 0L)) {
                pth = bar.bte;
            }
            // grp takes the Flags of the first ewl entry whose Id matches the selection, or stays
            // 0.
            long grp = 0L;
            foreach (DeviceInfo qmt in Xpackage.ewl) if (qmt.Id == XreportSelect.imm) {
                grp = qmt.Flags;
                break;
            }
            // The picker gets those two values, with the earliest and latest collected dates as
            // its range.
            GroupFilterPanel.SetRange (grp, pth, fnd, lst);
        }
        LayoutControls();
        FormReady = true;
    }

    private void ReportTitle_Selected (long sl) {
        // A new choice replaces the selection, then the package is reopened and rendered again.
        XreportSelect.imm = sl;
        openPackage ();
        System.Windows.Forms.Application.DoEvents();
        ShowPreview ();
    }

    private void Filter_Changed (object sender, System.EventArgs e) {
        if (!FormReady) return;
        ShowPreview ();
    }

    /// <summary>
    /// Stacks the visible strips from the top with one pixel between them, and a hidden strip takes
    /// no height; e.g. title 32 high and picker 32 high visible with the panel hidden puts the
    /// picker at 33 and the viewer at 66. The viewer fills the rest, less its status bar and 11
    /// pixels.
    /// </summary>
    public void LayoutControls() {
        ReportTitle.Visible = XreportSelect.iml != 0L;
        SelectReportPanel.Visible = SelectReportPanel.HasEditableItems();
        GroupFilterPanel.Visible = Main.IncludeDates;
        int top = 0;
        ReportTitle.Top = top;
        if (ReportTitle.Visible) top += ReportTitle.Height + 1;
        SelectReportPanel.Top = top;
        if (SelectReportPanel.Visible) top += SelectReportPanel.Height + 1;
        GroupFilterPanel.Top = top;
        if (GroupFilterPanel.Visible) top += GroupFilterPanel.Height + 1;
        Viewer.Top = top;
        Viewer.Height = this.Height - Viewer.Top - GetViewer().StatusBar.Height - 11;
    }

    // get date period that is going to be filtered
    private void displayDatePicker(long grp, long def) {
        // Refills PgfDate from each btg 4 item whose btf equals grp, using the item's btn text as
        // the query source for GetDateBounds.
        PgfDate = new System.DateTime[0];
        foreach (CjItem bar in Xpackage.ewo) {
            if (bar.btf != grp || bar.btg != 4) continue;
            string crt = bar.btn;
            DateTime[] cs = GetDateBounds(crt);
            foreach (System.DateTime dt in cs)
                ArrayUtils.Append<System.DateTime>(ref PgfDate, dt, false);
        }
    }

    // get date boundary according to print sample
    private static System.DateTime[] GetDateBounds (string src) {
        // Runs two scalar date queries against src with different second arguments and keeps each
        // result that is not null, so the array holds zero, one or two dates.
        DateTime[] r = new DateTime[]{};
        Object fi = ExtControls.DBIO.GetDateScalar (ref ExtControls.DBIO.MainConnection, src, StringTable.GetString(-1789937000));
        if (fi != null)
            ArrayUtils.Append<DateTime>(ref r, Convert.ToDateTime(fi), true);
        Object li = ExtControls.DBIO.GetDateScalar (ref ExtControls.DBIO.MainConnection, src, StringTable.GetString(-1789936922));
        if (li != null)
            ArrayUtils.Append<DateTime>(ref r, Convert.ToDateTime(li), true);
        return r;
    }

    // report starting date
    private DateTime GetStartDate (DateTime[] srcDt) {
        // With no dates it returns 1 January 2000. Otherwise the minimum starts from today, so if
        // every date lies after today the result is still today.
        switch (srcDt.Length) {
            case 0 : return new DateTime (2000,1,1) ;
            default :
                DateTime r = DateTime.Today ;
                foreach (DateTime dt in srcDt)
                    r = (dt < r) ? dt : r ;
                return r ;

        }
    }

    // report ending date
    private DateTime GetEndDate (DateTime[] srcDt) {
        // With no dates it returns today; otherwise the maximum starts from DateTime.MinValue, so
        // any date replaces it.
        switch (srcDt.Length) {
            case 0 : return DateTime.Today ;
            default :
                DateTime r = DateTime.MinValue ;
                foreach (DateTime dt in srcDt)
                    r = (dt > r) ? dt : r ;
                return r ;

        }
    }

    private void ShowPreview () {
        // Replacements are prepared before the dialog is made; the dialog is shown modeless and
        // starts its worker once it appears.
        Main.PrepareReplacements();
        ProgressDialog2 progress = new ProgressDialog2(ref Main);
        progress.Show();
    }

    private void Form_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e) {
        // KeyPreview is on, so Return pressed anywhere on the form clicks the parameter panel's
        // apply button.
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
            SelectReportPanel.ApplyButton.PerformClick ();
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Creates the viewer and the three strips at starting positions that LayoutControls later
    /// overrides. Closing the viewer closes the form, and the strips' change events route to
    /// Filter_Changed or ReportTitle_Selected. Load rebinds the handlers and hands the picker and
    /// panel to the builder as clock and filter.
    /// </summary>
    private void InitializeComponent() {
        this.Viewer = new Stimulsoft.Report.Viewer.StiViewerControl ();
        this.GroupFilterPanel = new DateRangePicker3 ();
        this.SelectReportPanel = new ParameterPanel ();
        this.ReportTitle = new RadioButtonGroup ();
        this.SuspendLayout();

        this.Viewer.Anchor = ((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right;
        this.Viewer.Location = new System.Drawing.Point(1, 134);
        this.Viewer.Name = StringTable.GetString(-1790034053);
        this.Viewer.Report = null;
        this.Viewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.Viewer.ShowZoom = true;
        this.Viewer.Size = new System.Drawing.Size(709, 276);
        this.Viewer.TabIndex = 0;
        this.Viewer.Close += delegate (object sender, EventArgs e) {
            Close();
        };

        GroupFilterPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right;
        GroupFilterPanel.BackColor = System.Drawing.Color.Transparent;
        GroupFilterPanel.Location = new System.Drawing.Point(1, 96);
        GroupFilterPanel.Name = StringTable.GetString(-1790034093);
        GroupFilterPanel.Size = new System.Drawing.Size(709, 32);
        GroupFilterPanel.TabIndex = 3;
        GroupFilterPanel.AddChangedHandler (new DateRangePicker3.SelectionChangedHandler(Filter_Changed));

        SelectReportPanel.Anchor = (System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right;
        SelectReportPanel.Location = new System.Drawing.Point(1, 38);
        SelectReportPanel.Name = StringTable.GetString(-1790034261);
        SelectReportPanel.Size = new System.Drawing.Size(709, 52);
        SelectReportPanel.TabIndex = 2;
        SelectReportPanel.AddChangedHandler (new ParameterPanel.ChangedHandler(Filter_Changed));

        ReportTitle.Anchor = (System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right;
        ReportTitle.BackColor = System.Drawing.Color.Transparent;
        ReportTitle.Location = new System.Drawing.Point(0, 0);
        ReportTitle.Name = StringTable.GetString(-1790034300);
        ReportTitle.Size = new System.Drawing.Size(710, 32);
        ReportTitle.TabIndex = 1;
        ReportTitle.AddSelectionChanged (new RadioButtonGroup.SelectionChangedHandler(ReportTitle_Selected));

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Control;
        this.ClientSize = new System.Drawing.Size(710, 412);
        this.Controls.Add(GroupFilterPanel);
        this.Controls.Add(SelectReportPanel);
        this.Controls.Add(ReportTitle);
        this.Controls.Add(Viewer);
        this.KeyPreview = true;
        this.Name = StringTable.GetString(-1790034273);
        this.Text = StringTable.GetString(-1790034239);
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += delegate (object sender, EventArgs e) {
            BindAllHandlers();
            ReportTitle.Host = this;
            Main.clock = GroupFilterPanel;
            Main.filter = SelectReportPanel;
        };
        this.Shown += form_Show;
        this.KeyDown += Form_KeyDown;

        this.ResumeLayout(false);
    }

    #endregion

}

/// <summary>
/// Shows progress while the builder runs its report on a worker thread, then shows the report and
/// closes.
/// </summary>
public sealed class ProgressDialog2 : Form {
    private ReportBuilder reportBuilder;
    private ProgressBar progressBar = new ProgressBar();
    private System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();

    /// <summary>
    /// Keeps the builder the form passed. ShowReport runs in RunWorkerCompleted, which
    /// BackgroundWorker raises on the thread that started it, here the UI thread, so the report is
    /// shown outside the worker.
    /// </summary>
    public ProgressDialog2(ref ReportBuilder builder) {
        reportBuilder = builder;
        progressBar.Dock = DockStyle.Fill;
        Controls.Add(progressBar);
        ClientSize = new Size(173, 23);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        ControlBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        // Needed for ProgressChanged to fire; the percentages Run reports must stay within the
        // bar's default 0 to 100 range, or setting Value throws.
        worker.WorkerReportsProgress = true;
        worker.DoWork += delegate { reportBuilder.Run(worker); };
        worker.ProgressChanged += delegate (object sender, System.ComponentModel.ProgressChangedEventArgs e) { progressBar.Value = e.ProgressPercentage; };
        worker.RunWorkerCompleted += delegate (object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            Visible = false;
            // An exception thrown by Run arrives in e.Error; it is shown in a message box and no
            // report is displayed.
            if (e.Error != null) {
                MessageBox.Show(e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            reportBuilder.ShowReport();
            Close();
        };
        // Starting in Shown rather than in the constructor puts the dialog on screen before the
        // work begins.
        Shown += delegate { worker.RunWorkerAsync(); };
    }
}

#pragma warning restore 1591

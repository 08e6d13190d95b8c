/*
 * Prepares and displays a report from a parameter set supplied through SetDataSource. Load2 binds
 * a viewer form and settings, then picks the report's device info, its sorted commands and their
 * filter actions, and notes whether date range variables are needed. PrepareReplacements rewrites
 * working copies of the command SQL with clauses from the parameter panel and date picker. Run
 * loads the report file, stamps table-name substitutions, runs each command to fill tables or
 * report variables while reporting progress, and copies application values into report variables.
 * ShowReport then registers the data, renders and shows the viewer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

public sealed class ReportBuilder
{
    public delegate void ChangeHandler(object sender);
    /// <summary>
    /// Handlers for RaiseChanged; it changes only through the compare-and-swap loops below, so
    /// concurrent adds and removes are not lost.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ChangeHandler CrViewEvent;

    /// <summary>
    /// CInit points this at an empty default method.
    /// </summary>
    public FlagSetter FlagSetCallback;

    public delegate void FlagSetter(long refreshFlags, bool actionResult);

    /// <summary>
    /// The default set in CInit answers actEdit for every program ID.
    /// </summary>
    public CodeResolver CodeResolveCallback;

    public delegate Category2 CodeResolver(long programID);

    public delegate bool KeyFilter(long printInteractive);

    public KeyFilter KeyFilterCallback;

    /// <summary>
    /// Holds the tables filled by LoadFromDB; ShowReport registers it as the report's data and
    /// CleanUp empties it at each Run.
    /// </summary>
    private readonly DataSet CrDS = new DataSet();
    /// <summary>
    /// Passed by ref to every DBIO call, so those helpers may open or replace it.
    /// </summary>
    public DbConnection Connection;
    private ContextInfo CrtReportSettings;
    public bool IncludeDates;
    public DeviceInfo report;
    public DateRangePicker3 clock;
    public ParameterPanel filter;

    private ReportViewerForm CrtReportSource;
    private ParameterSet CrtSearch;
    private PropertyBag CrtReplices;

    /// <summary>
    /// Working copy whose SQL PrepareReplacements rewrites; Variablen keeps the unmodified texts at
    /// the same indexes.
    /// </summary>
    private AbkItem[] SQLList = new AbkItem[0];
    private AbkItem[] Variablen = new AbkItem[0];
    /// <summary>
    /// Unmodified filter actions from Load2; Aktion is the working copy rebuilt from it on each
    /// PrepareReplacements.
    /// </summary>
    private ActItem[] Replacement = new ActItem[0];
    private ActItem[] Aktion = new ActItem[0];
    public ReportBuilder()
    {
        CInit();
    }

    /// <summary>
    /// Static, so the table-name substitutions are shared by every ReportBuilder and
    /// ReplaceGlobalVariables can be static.
    /// </summary>
    private readonly static PropertyBag repl = new PropertyBag();
    public void AddChangeHandler(ChangeHandler cValue)
    {
        // Combines with the value read and publishes the result only if the field still holds that
        // value; otherwise it retries with what another thread stored.
        ChangeHandler staticCrViewEventHandler = this.CrViewEvent;
        while (true)
        {
            ChangeHandler deleg = staticCrViewEventHandler;
            var newValue = Delegate.Combine(deleg, cValue) as ChangeHandler;
            staticCrViewEventHandler = System.Threading.Interlocked.CompareExchange(ref this.CrViewEvent, newValue, deleg);
            if ((object)staticCrViewEventHandler == (object)deleg)
                break;
        }
    }

    /// <summary>
    /// Same retry loop as AddChangeHandler with Delegate.Remove; removing the last handler leaves
    /// the field null.
    /// </summary>
    public void RemoveChangeHandler(ChangeHandler cValue)
    {
        ChangeHandler staticCrViewEventHandler = this.CrViewEvent;
        while (true)
        {
            ChangeHandler deleg = staticCrViewEventHandler;
            var newValue = Delegate.Remove(deleg, cValue) as ChangeHandler;
            staticCrViewEventHandler = System.Threading.Interlocked.CompareExchange(ref this.CrViewEvent, newValue, deleg);
            if ((object)staticCrViewEventHandler == (object)deleg)
                break;
        }
    }

    public void RaiseChanged()
    {
        // Reading into a local first means a handler removed on another thread between the null
        // check and the call cannot cause a null invocation.
        ChangeHandler staticCrViewEventHandler = this.CrViewEvent;
        staticCrViewEventHandler?.Invoke(this);
    }

    private void UiCrActProgramID(long pCmd, bool actionResult)
    {
    }

    private Category2 UiCrActProgramID(long PrgID)
    {
        return Category2.actEdit;
    }

    private void CInit()
    {
        // Both targets share one name; the compiler picks each overload by the delegate's
        // signature.
        FlagSetCallback = new FlagSetter(UiCrActProgramID);
        CodeResolveCallback = new CodeResolver(UiCrActProgramID);
    }

    /// <summary>
    /// Must come before Load2, Run or PrepareReplacements, since all of them read CrtSearch.
    /// </summary>
    public void SetDataSource(ParameterSet parameterSet)
    {
        CrtSearch = parameterSet;
    }

    /// <summary>
    /// Maps each name in CrtSearch.ewq to that name plus the current Unix seconds, so T with stamp
    /// 123 becomes T123; the stamp is taken once, so every name in a call gets the same suffix.
    /// </summary>
    public void StampTableNames()
    {
        string stamp = DateUtils.ToUnixSeconds(DateTime.Now).ToString();
        foreach (string tableName in CrtSearch.ewq)
            repl.Set(tableName, tableName + stamp);
    }

    /// <summary>
    /// Applies every stored substitution in turn, ignoring case; each works on text already changed
    /// by earlier ones, so the result can depend on key order when one key occurs inside another's
    /// value.
    /// </summary>
    public static string ReplaceGlobalVariables(string text)
    {
        foreach (string key in repl.Items.Keys)
            text = StringUtils.ReplaceIgnoreCase(text, key, repl.Get(key).ToString());
        return text;
    }

    public void Load2(ReportViewerForm argcrystalSource, ContextInfo argcrystalReportSettings)
    {
        CrtReportSource = argcrystalSource;
        CrtReportSettings = argcrystalReportSettings;
        Stimulsoft.Report.StiConfig.LoadLocalization(Application.StartupPath + "/Language/de.loc");
        report = FindReportInfo(CrtReportSettings.imm);
        if (report.Icon != null) CrtReportSource.Icon = report.Icon;

        // Variablen and Replacement keep the originals, while SQLList and Aktion start as copies
        // that later calls rewrite.
        Variablen = GetCommandsForReport(CrtReportSettings.imm);
        SQLList = ArrayUtils.CloneArray(Variablen);
        Aktion = GetReplacementsForReport(CrtReportSettings.imm);
        Replacement = ArrayUtils.CloneArray(Aktion);

        // IncludeDates is only set to true here, when a link with btf equal to this report has btg
        // 4; LoadVariableFromApp then fills the date variables.
        foreach (CjItem link in CrtSearch.ewo)
            if (link.btf == CrtReportSettings.imm && link.btg == 4L)
                IncludeDates = true;
    }

    /// <summary>
    /// Returns the first entry with a matching Id, or the type's default when none matches.
    /// </summary>
    public DeviceInfo FindReportInfo(long reportID)
    {
        foreach (DeviceInfo settings in CrtSearch.ewl)
            if (settings.Id == reportID) return settings;

        return default(DeviceInfo);
    }

    /// <summary>
    /// Collects commands whose sml matches the report and orders them by smr ascending; Array.Sort
    /// is not stable, so commands with equal smr have no fixed order.
    /// </summary>
    public AbkItem[] GetCommandsForReport(long reportID)
    {

        AbkItem[] localVariablen = new AbkItem[0];

        foreach (AbkItem variablen in CrtSearch.ewm)
            if (variablen.sml == reportID) ArrayUtils.Append(ref localVariablen, variablen, true);
        Array.Sort(localVariablen, (IComparer<AbkItem>)new SortKeyComparer());
        return localVariablen;

    }

    /// <summary>
    /// For each command of the report, appends every action whose tdk equals that command's smi; an
    /// action matching several such commands is added once per command.
    /// </summary>
    public ActItem[] GetReplacementsForReport(long reportID)
    {
        ActItem[] localAktion = new ActItem[0];
        foreach (AbkItem variablen in CrtSearch.ewm)
            if (variablen.sml == reportID)
                foreach (ActItem aktion in CrtSearch.ewn)
                    if (aktion.tdk == variablen.smi)
                        ArrayUtils.Append(ref localAktion, aktion, true);

        return localAktion;
    }

    /// <summary>
    /// Relations and constraints are removed first so no table is still referenced by another when
    /// the collection is emptied.
    /// </summary>
    private void CleanUp()
    {
        foreach (DataTable table in CrDS.Tables)
            table.ChildRelations.Clear();

        foreach (DataTable table in CrDS.Tables)
            table.Constraints.Clear();

        CrDS.Tables.Clear();
        CrDS.Clear();
    }

    /// <summary>
    /// Runs each command in SQLList in order by smk: 1 and 3 execute the SQL, 2 stores the first
    /// result table under the name smj, and 4 to 8 read one scalar into the report variable named
    /// smj as date, date-time, long, string or bool. Other smk values do nothing but are still
    /// counted.
    /// </summary>
    private void LoadFromDB(BackgroundWorker bgWorker, int startProgress, int workingProgress)
    {
        int i = 0;
        int tot = SQLList.Length;

        bgWorker.ReportProgress(startProgress);
        foreach (AbkItem lst in SQLList)
        {
            switch (lst.smk)
            {
                case 1:
                    // execute non query
                    DbCommand cmd1 = DBIO.CreateCommand(ReplaceGlobalVariables(lst.smm), ref Connection, true);
                    // Failures go to DBIO.HandleError and the loop continues with the next
                    // command.
                    try { cmd1.ExecuteNonQuery(); } catch (Exception error1) { DBIO.HandleError(error1, true, "Das Ausführen von SQL ist fehlgeschlagen:"); }
                    break;
                case 2:
                    // load DataTable
                    try
                    {
                        // Only the first result table is kept, copied and renamed to smj before it
                        // joins CrDS.
                        DataTable table = DBIO.FillDataSet(ref Connection, ReplaceGlobalVariables(lst.smm), true).Tables[0].Copy();
                        table.TableName = lst.smj;
                        CrDS.Tables.Add(table);
                    }
                    catch (Exception Error)
                    {
                        MessageService.ShowErrorWithCaption("Fehler beim Laden der Tabelle: \n" + lst.smj + "\n" + Error.Message, "Tabellen laden");
                        DBIO.HandleError(Error, false, "Das Laden einer Tabelle ist fehlgeschlagen:");
                    }
                    break;
                case 3:
                    // execute non query
                    DbCommand cmd3 = DBIO.CreateCommand(ReplaceGlobalVariables(lst.smm), ref Connection, true);
                    try { cmd3.ExecuteNonQuery(); } catch (Exception error1) { DBIO.HandleError(error1, true, "Das Ausführen von SQL ist fehlgeschlagen:"); }
                    break;
                case 4:
                    //Datumsvariable
                    object value4 = DBIO.GetScalarValue(ref Connection, ReplaceGlobalVariables(lst.smm), lst.smj, ReadMode.DateTime, true);
                    try
                    {
                        CrtReportSource.GetReport()[lst.smj] = ValueConverter.ToDateTimeOrDefault(value4, new DateTime(2000, 1, 1)).Date;
                    }
                    catch (Exception)
                    {
                        MessageService.ShowError("Der Typ der Ergebnisspalte kann nicht konvertiert werden\nVariable:" + lst.smj);
                        // continue skips the counter and progress report at the end of the loop,
                        // so a failed conversion reports no progress step for that command.
                        continue;
                    }

                    break;
                case 5:
                    //DatumZeitVariable
                    object value5 = DBIO.GetScalarValue(ref Connection, ReplaceGlobalVariables(lst.smm), lst.smj, ReadMode.DateTime, true);
                    try
                    {
                        CrtReportSource.GetReport()[lst.smj] = ValueConverter.ToDateTimeOrDefault(value5, new DateTime(2000, 1, 1));
                    }
                    catch (Exception)
                    {
                        MessageService.ShowError("Der Typ der Ergebnisspalte kann nicht konvertiert werden\nVariable:" + lst.smj);
                        continue;
                    }
                    break;
                case 6:
                    //LongVariable
                    object value6 = DBIO.GetScalarValue(ref Connection, ReplaceGlobalVariables(lst.smm), lst.smj, ReadMode.Int64, true);
                    try
                    {
                        CrtReportSource.GetReport()[lst.smj] = ValueConverter.ToInt64(value6, 0L);
                    }
                    catch (Exception)
                    {
                        MessageService.ShowError("Der Typ der Ergebnisspalte kann nicht konvertiert werden\nVariable:" + lst.smj);
                        continue;
                    }
                    break;
                case 7:
                    //StringVariable
                    object value7 = DBIO.GetScalarValue(ref Connection, ReplaceGlobalVariables(lst.smm), lst.smj, ReadMode.Text, true);
                    try
                    {
                        CrtReportSource.GetReport()[lst.smj] = ValueConverter.ToStringOrEmpty(value7);
                    }
                    catch (Exception)
                    {
                        MessageService.ShowError("Der Typ der Ergebnisspalte kann nicht konvertiert werden\nVariable:" + lst.smj);
                        continue;
                    }
                    break;
                case 8:
                    //BoolVariable
                    object value8 = DBIO.GetScalarValue(ref Connection, ReplaceGlobalVariables(lst.smm), lst.smj, ReadMode.Boolean, true);
                    try
                    {
                        CrtReportSource.GetReport()[lst.smj] = ValueConverter.ToBool(value8);
                    }
                    catch (Exception)
                    {
                        MessageService.ShowError("Der Typ der Ergebnisspalte kann nicht konvertiert werden\nVariable:" + lst.smj);
                        continue;
                    }
                    break;
            }
            i += 1;
            // Integer division spreads progress over workingProgress: with start 10, working 90
            // and four commands it reports 32, 55, 77 and 100.
            bgWorker.ReportProgress(startProgress + i * workingProgress / tot);
        }
    }

    /// <summary>
    /// When IncludeDates is set, writes the picker's earliest and latest values to Variable1 and
    /// Variable2, both through the report indexer and the dictionary entry's ValueObject.
    /// </summary>
    private void LoadVariableFromApp()
    {
        if (IncludeDates)
        {
            DateTime toVate = clock.GetEarliestValue();
            CrtReportSource.GetReport()["Variable1"] = toVate;
            CrtReportSource.GetReport().Dictionary.Variables["Variable1"].ValueObject = toVate;

            DateTime toVate1 = clock.GetLatestValue();
            CrtReportSource.GetReport()["Variable2"] = toVate1;
            CrtReportSource.GetReport().Dictionary.Variables["Variable2"].ValueObject = toVate1;
        }


    }

    /// <summary>
    /// Copies each non-empty key of the settings bag imr, then of CrtReplices when it is not null,
    /// into the report variable of the same name ignoring case; keys with no matching variable are
    /// skipped and only the first match is set.
    /// </summary>
    private void LoadReportVariableFromApp()
    {
        if (CrtReportSource.GetReport() != null)
        {
            foreach (string key in CrtReportSettings.imr.Items.Keys)
            {
                if (key == string.Empty)
                    continue;

                for (int index = 0; index < CrtReportSource.GetReport().Dictionary.Variables.Count; ++index)
                    if (CrtReportSource.GetReport().Dictionary.Variables[index].Name.ToLower() == key.ToLower())
                    {
                        CrtReportSource.GetReport()[key] = CrtReportSettings.imr.Get(key);
                        CrtReportSource.GetReport().Dictionary.Variables[key].ValueObject = CrtReportSettings.imr.Get(key);
                        break;
                    }
            }

            if (CrtReplices == null)
                return;
            foreach (string key in CrtReplices.Items.Keys)
            {
                if (key == string.Empty)
                    continue;

                for (int index = 0; index < CrtReportSource.GetReport().Dictionary.Variables.Count; ++index)
                    if (CrtReportSource.GetReport().Dictionary.Variables[index].Name.ToLower() == key.ToLower())
                    {
                        CrtReportSource.GetReport()[key] = CrtReplices.Get(key);
                        CrtReportSource.GetReport().Dictionary.Variables[key].ValueObject = CrtReplices.Get(key);
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// The order matters: the report must load before values are stored in it, names are stamped
    /// before any SQL runs, and CrDS is emptied before LoadFromDB adds tables whose names would
    /// otherwise collide with the previous run's.
    /// </summary>
    public void Run(BackgroundWorker bgWorker)
    {
        if (!LoadReportFile())
            return;

        bgWorker.ReportProgress(0);
        StampTableNames();
        bgWorker.ReportProgress(10);

        CleanUp();

        // With no commands, progress goes from 10 straight to 100.
        if (SQLList.Length != 0)
            LoadFromDB(bgWorker, 10, 90);

        LoadVariableFromApp();
        LoadReportVariableFromApp();
        bgWorker.ReportProgress(100);
    }

    /// <summary>
    /// Builds the path from the report's Model under the Reports folder beside the executable; a
    /// missing file or a load failure returns false, which makes Run stop.
    /// </summary>
    public bool LoadReportFile()
    {
        string rptPath = Application.StartupPath + @"/Reports/" + report.Model + @".rpt";
        if (!System.IO.File.Exists(rptPath))
        {
            MessageService.ShowError("Der Report:" + rptPath + " kann nicht gefunden werden!");
            return false;
        }

        try
        {
            // When called off the form's thread, setting the report is marshalled to the form's
            // thread with a blocking Invoke.
            if (CrtReportSource.InvokeRequired)
            {
                CrtReportSource.Invoke(new MethodInvoker(() =>
                {
                    if (rptPath.EndsWith(".rpt"))
                    {
                        CrtReportSource.SetReport(Stimulsoft.Report.StiReport.GetReportFromAssembly(rptPath));
                    }
                    else
                    {
                        CrtReportSource.SetReport(new Stimulsoft.Report.StiReport());
                        CrtReportSource.GetReport().Load(rptPath);
                    }
                }));
            }
            else
            {
                if (rptPath.EndsWith(".rpt")) CrtReportSource.SetReport(Stimulsoft.Report.StiReport.GetReportFromAssembly(rptPath));
                else
                {
                    CrtReportSource.SetReport(new Stimulsoft.Report.StiReport());
                    CrtReportSource.GetReport().Load(rptPath);
                }
            }

            return true;
        }
        catch
        {
            // The load error is shown only when report.IsOnline is set; otherwise the failure is
            // silent.
            if (report.IsOnline) MessageService.ShowError("Der Report:" + rptPath + " kann nicht aufgerufen werden");
            return false;
        }
    }

    /// <summary>
    /// Works on the report and CrDS left by Run; variables are applied again, then the data is
    /// registered, the viewer set up and the report rendered, and any failure ends the call with a
    /// message.
    /// </summary>
    public void ShowReport()
    {
        if (CrtReportSource.GetReport() == null)
            return;

        
        LoadReportVariableFromApp();

        try
        {
            CrtReportSource.GetReport().RegData(CrDS);
        }
        catch
        {
            MessageService.ShowError("Sehr geehrter Anwender, die erforderlichen Daten konnten nicht übertragen werden.");
            return;
        }
        
        SetViewer();
        try { CrtReportSource.GetReport().Render(true); }
        catch (Exception error0)
        {
            MessageService.ShowError("Sehr geehrter Anwender, der Report konnte nicht gestartet werden.\nFehler: " + error0.Message);
            return;
        }

        // An already visible form is not shown again.
        if (CrtReportSource.Visible)
            return;

        try
        {
            CrtReportSource.Show();
        }
        catch (Exception error0)
        {
            MessageService.ShowError("Sehr geehrter Anwender, der Report konnte nicht gestartet werden.\nFehler: " + error0.Message);
        }

    }

    /// <summary>
    /// Localizes the viewer, sets author and window title from the settings and report name, and
    /// hides panels and buttons for opening, editing and page changes.
    /// </summary>
    private void SetViewer()
    {
        CrtReportSource.GetViewer().Localize();

        CrtReportSource.GetReport().ReportAuthor = CrtReportSettings.imt;
        CrtReportSource.Text = report.Name + "-Vorschau";

        CrtReportSource.GetViewer().ShowBookmarksPanel = false;
        CrtReportSource.GetViewer().ShowThumbsPanel = false;
        CrtReportSource.GetViewer().ShowOpen = false;
        CrtReportSource.GetViewer().ShowEditor = false;
        CrtReportSource.GetViewer().ShowPageDelete = false;
        CrtReportSource.GetViewer().ShowPageNew = false;
        CrtReportSource.GetViewer().ShowPageDesign = false;
    }

    /// <summary>
    /// Its result in SQLList is what LoadFromDB executes, so it takes effect on the next Run.
    /// </summary>
    public void PrepareReplacements()
    {
        // Each call starts from the unchanged actions, so no value is translated twice.
        Aktion = ArrayUtils.CloneArray(Replacement);
        // On PostgreSQL the filter values are translated to its syntax before use.
        if (DBIO.GetProviderKind(ref Connection) == DatabaseKind.PostgreSql)
            for (int i = 0; i < Aktion.Length; i++)
                if (Aktion[i].tdm != string.Empty) Aktion[i].tdm = QueryTranslator.Translate(Aktion[i].tdm, DatabaseKind.PostgreSql).Output;

        // The parameter panel and then the date picker update the action array, each taking it by
        // ref so it may be replaced.
        filter.FillOutputFields(ref Aktion, CrtReportSettings.imv, CrtReportSettings.imw);
        clock.AppendFilterClauses(ref Aktion);

        int lPSql;
        // SQLList and Variablen share indexes because SQLList is cloned from Variablen in Load2;
        // each pass restores the original SQL first so earlier rewrites are not compounded.
        for (lPSql = 0; lPSql < Variablen.Length; lPSql++)
        {
            SQLList[lPSql].smm = Variablen[lPSql].smm;
            string lPWhere = string.Empty;
            string lPOrder = string.Empty;

            string[] withholdColumnName = new string[0];
            string[] columnName = new string[0];
            for (int lIAndK = 0; lIAndK < Aktion.Length; lIAndK++)
            {
                // Only actions with tdp set that belong to this command are used; tdn picks the
                // target: 0 the where text, 1 the order text, anything else a group keyed by
                // column tdo, all joined with AND.
                if (!Aktion[lIAndK].tdp || Aktion[lIAndK].tdk != Variablen[lPSql].smi) continue;
                if (Aktion[lIAndK].tdn == 0) lPWhere = StringUtils.JoinWithSeparator(lPWhere, Aktion[lIAndK].tdq, " AND ");
                else if (Aktion[lIAndK].tdn == 1) lPOrder = StringUtils.JoinWithSeparator(lPOrder, Aktion[lIAndK].tdq, " AND ");
                else
                {
                    // withholdColumnName and columnName are parallel arrays: two actions on column
                    // A with conditions p and q end up as one entry for A holding p and q joined
                    // by AND.
                    long pos = ArrayUtils.IndexOf(ref withholdColumnName, Aktion[lIAndK].tdo);
                    if (pos >= 0) columnName[pos] = StringUtils.JoinWithSeparator(columnName[pos], Aktion[lIAndK].tdq, " AND ");
                    else
                    {
                        ArrayUtils.Append(ref withholdColumnName, Aktion[lIAndK].tdo, true);
                        ArrayUtils.Append(ref columnName, Aktion[lIAndK].tdq, true);
                    }
                }
            }

            // The where and order texts go into the SQL's named parameters only when at least one
            // is non-empty.
            if (lPWhere.Length > 0 || lPOrder.Length > 0)
                SQLList[lPSql].smm = TemplateText.SetNamedParameter(SQLList[lPSql].smm, lPWhere, lPOrder);

            // Each column group replaces its delimited placeholder in the SQL; a group with empty
            // text puts a fixed string-table value there instead.
            for (int C = 0; C < withholdColumnName.Length; C++)
            {
                if (columnName[C] == string.Empty) columnName[C] = StringTable.GetString(-1790036837);
                SQLList[lPSql].smm = SQLList[lPSql].smm.Replace(StringTable.GetString(-1789993454) + withholdColumnName[C] + StringTable.GetString(-1789993454), columnName[C]);
            }
        }
    }

    /// <summary>
    /// Orders commands by smr ascending for GetCommandsForReport.
    /// </summary>
    private sealed class SortKeyComparer : IComparer<AbkItem>
    {
        public int Compare(AbkItem x, AbkItem y)
        {
            return x.smr.CompareTo(y.smr);
        }
    }
}

/*
 * Builds and shows a Stimulsoft report from database queries; its item lists come from hook fields
 * that the host can replace and that InitializeDefaults points at empty stubs. The expected order
 * is Initialize first, which loads settings, data sources, their actions, components, extra
 * queries and tables for input.nix and keeps working copies. ApplyReplacements can then optionally
 * rewrite the queries in the data source copies. GenerateReport runs on a BackgroundWorker: it
 * loads the template, runs component queries or field handlers, fills one DataTable per data
 * source and sets report variables. ShowReport then registers the DataSet, renders the report and
 * shows the viewer. All query text passes through ReplaceVariables, which swaps names registered
 * by PrepareOutputNames in a static map for their timestamped versions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using ExtControls;
using Stimulsoft.Report;

public sealed class ReportGenerator
{
    #region Делегаты

    /// <summary>
    /// Handler type for the report event; each handler receives the generator as sender.
    /// </summary>
    public delegate void ReportEventHandler(object sender);

    public delegate string[] NameListProvider();

    public delegate bool FlagProvider(long id);

    public delegate DeviceInfo SettingsLoader(long id);

    public delegate long CountProvider(long id);

    public delegate Category2 StatusProvider(long id);

    public delegate AbvItem[] ReportItemProvider(long id);

    public delegate AbkItem[] DataSourceProvider(long id);

    public delegate ProductEntry[] TableProvider(long id);

    public delegate string ComponentValueGetter(ItemDetails item);

    public delegate string SourceNameGetter(AbkItem item);

    public delegate void FlagSetter(long id, bool value);

    public delegate ActItem[] ActionProvider(long[] ids);

    public delegate ItemDetails[] ComponentProvider(long id);

    #endregion

    #region Свойства

    /// <summary>
    /// Hooks the host can replace; InitializeDefaults gives all of them except CheckFlag a stub
    /// that returns an empty array, zero, a default value or a field of the item.
    /// </summary>
    public NameListProvider ReportNames;
    public FlagSetter ApplyFlag;
    public SettingsLoader LoadSettings;
    public StatusProvider GetStatus;
    public CountProvider GetCount;
    public ReportItemProvider GetReportItems;
    public ComponentProvider GetComponents;
    public DataSourceProvider GetDataSources;
    public ActionProvider GetActions;
    public TableProvider GetTables;
    public ComponentValueGetter GetComponentValue;
    public SourceNameGetter GetSourceName;
    public FlagProvider CheckFlag;

    /// <summary>
    /// Passed by reference to every DBIO call that runs component, data source and extra queries.
    /// </summary>
    public DbConnection connection;
    /// <summary>
    /// Set by Initialize when GetCount returns more than zero and never cleared there; it enables
    /// ApplyDateVariables.
    /// </summary>
    public bool hasDateVariables = false;
    public DeviceInfo reportSettings = default;
    /// <summary>
    /// Must be assigned before GenerateReport whenever a component is disabled-free or date
    /// variables apply, because FillComponents and ApplyDateVariables call it directly.
    /// </summary>
    public DateRangePicker dates = null;
    /// <summary>
    /// Must be assigned before ApplyReplacements, and before GenerateReport when any component is
    /// enabled, because both call it directly.
    /// </summary>
    public FilterPanel idGenerator = null;

    #endregion

    #region Частные Поля

    /// <summary>
    /// Multicast handler list, changed only through the compare-and-swap loops below.
    /// </summary>
    private ReportEventHandler reportEventHandlers;
    private ReportInput input;
    /// <summary>
    /// Receives one table per data source; the same instance is cleared and refilled on each
    /// GenerateReport.
    /// </summary>
    private readonly DataSet dataSet = new DataSet();
    private ReportViewerForm2 viewerForm;
    private AbkItem[] dataSources = new AbkItem[0];
    /// <summary>
    /// dataSources keeps the queries as loaded; the copies hold the texts that ApplyReplacements
    /// rewrites and FillDataSources runs, and each rewrite starts again from dataSources.
    /// </summary>
    private AbkItem[] dataSourceCopies = new AbkItem[0];
    private ActItem[] actions = new ActItem[0];
    private ActItem[] actionCopies = new ActItem[0];
    private ProductEntry[] tables = new ProductEntry[0];
    private ProductEntry[] tableCopies = new ProductEntry[0];
    private ItemDetails[] components = new ItemDetails[0];
    /// <summary>
    /// Components after the Url overrides from input.nja; FillComponents walks this array.
    /// </summary>
    private ItemDetails[] componentCopies = new ItemDetails[0];
    private AbvItem[] reportItems = new AbvItem[0];
    /// <summary>
    /// Applied after input.njc when not null, so its values win for the same variable name.
    /// </summary>
    private PropertyBag customVariables = null;
    private AbkItem[] extraSources = new AbkItem[0];
    private CjItem[] extraItems = new CjItem[0];
    /// <summary>
    /// Static, so names registered by any instance affect ReplaceVariables for all instances.
    /// </summary>
    private static readonly PropertyBag outputNames = new PropertyBag();
    private ActItem[] extraActions = new ActItem[0];

    #endregion

    #region Внешние события

    /// <summary>
    /// Добавление обработчика события отчёта.
    /// </summary>
    /// <param name="handler">Обработчик события.</param>
    public void AddReportHandler(ReportEventHandler handler)
    {
        // Lock-free add: combine with the value just read, publish only if the field still holds
        // that value, otherwise retry with the newer list, so concurrent adds and removes lose no
        // handler.
        ReportEventHandler current = reportEventHandlers;
        ReportEventHandler original;
        do
        {
            original = current;
            ReportEventHandler combined = (ReportEventHandler)Delegate.Combine(original, handler);
            current = System.Threading.Interlocked.CompareExchange<ReportEventHandler>(ref reportEventHandlers, combined, original);
        } while ((object)current != (object)original);
    }

    /// <summary>
    /// Удаление обработчика события отчёта.
    /// </summary>
    /// <param name="handler">Обработчик события.</param>
    public void RemoveReportHandler(ReportEventHandler handler)
    {
        // The same loop with Delegate.Remove; removing a handler that is not in the list leaves it
        // unchanged, and removing the last one leaves null.
        ReportEventHandler current = reportEventHandlers;
        ReportEventHandler original;
        do
        {
            original = current;
            ReportEventHandler remaining = (ReportEventHandler)Delegate.Remove(original, handler);
            current = System.Threading.Interlocked.CompareExchange<ReportEventHandler>(ref reportEventHandlers, remaining, original);
        } while ((object)current != (object)original);
    }

    /// <summary>
    /// Вызов обработчиков события отчёта.
    /// </summary>
    public void RaiseReportEvent()
    {
        // Reading the field once means a concurrent removal cannot turn it null between the check
        // and the call.
        ReportEventHandler handlers = reportEventHandlers;
        if (handlers != null) handlers.Invoke(this);
    }
    #endregion

    public ReportGenerator()
    {
        InitializeDefaults();
    }

    #region Методы вызова событий

    private string[] GetEmptyReportNames()
    {
        return new string[0];
    }

    private void SetFlagStub(long id, bool value)
    {
    }

    private AbvItem[] GetEmptyReportItems(long id)
    {
        return new AbvItem[0];
    }

    private ProductEntry[] GetEmptyTables(long id)
    {
        return new ProductEntry[0];
    }

    private AbkItem[] GetEmptyDataSources(long id)
    {
        return new AbkItem[0];
    }

    private void InitializeDefaults()
    {
        // Stubs keep Initialize and GenerateReport callable without a host; GetComponentValue
        // defaults to the component's Url and GetSourceName to the source's smm.
        ReportNames = GetEmptyReportNames;
        LoadSettings = id => default(DeviceInfo);
        ApplyFlag = SetFlagStub;
        GetStatus = id => Category2.Other;
        GetCount = id => 0;
        GetReportItems = GetEmptyReportItems;
        GetComponents = id => new ItemDetails[0];
        GetDataSources = GetEmptyDataSources;
        GetActions = ids => new ActItem[0];
        GetTables = GetEmptyTables;
        GetComponentValue = item => item.Url;
        GetSourceName = item => item.smm;
    }

    public void PrepareOutputNames()
    {
        // Each name maps to itself plus the current Unix seconds, so at 1234 seconds a name tmp
        // becomes tmp1234; a later call overwrites the suffix.
        long timestamp = DateUtils.ToUnixSeconds(DateTime.Now);
        string suffix = timestamp.ToString();
        string[] names = ReportNames();
        foreach (string name in names) outputNames.Set(name, name + suffix);
    }

    /// <summary>
    /// Метод подстановки ОСОБЫХ переменных.
    /// </summary>
    /// <param name="query">Запрос.</param>
    /// <returns>Возвращает подготовленный запрос.</returns>
    public static string ReplaceVariables(string query)
    {
        // Replaces every registered name in turn, ignoring case; a query containing none of them
        // comes back unchanged.
        foreach (string key in outputNames.Items.Keys) query = StringUtils.ReplaceIgnoreCase(query, key, outputNames.Get(key).ToString());
        return query;
    }
    #endregion

    #region Основные(главные) методы
    /// <summary>
    /// Метод подготовки данных для печати.
    /// </summary>
    /// <param name="viewer">Форма просмотра отчёта.</param>
    /// <param name="reportInput">Входные параметры.</param>
    public void Initialize(ReportViewerForm2 viewer, ReportInput reportInput)
    {
        viewerForm = viewer;
        input = reportInput;
        // Localization is loaded from the application folder before the viewer is used.
        StiConfig.LoadLocalization(Application.StartupPath + "\\localization\\hu.xml");
        // Every load is keyed on input.nix; actions need the data sources first, because they are
        // fetched by the sources' smi ids.
        reportSettings = LoadSettings(input.nix);

        if (reportSettings.Icon != null) viewerForm.Icon = reportSettings.Icon;

        dataSources = GetDataSources(input.nix);
        dataSourceCopies = ArrayUtils.CloneArray(dataSources);
        long[] sourceIds = new long[0];
        foreach (AbkItem source in dataSources) ArrayUtils.Append(ref sourceIds, source.smi, false);
        actions = GetActions(sourceIds);
        actionCopies = ArrayUtils.CloneArray(actions);
        LoadComponents();
        LoadReportItems();
        LoadTables();
        // This only raises the flag; a zero count leaves any earlier true value in place.
        if (GetCount(input.nix) > 0)
        {
            hasDateVariables = true;
        }
    }

    /// <summary>
    /// Метод получения доп. запросов для формирования отчета.
    /// </summary>
    private void LoadReportItems()
    {
        reportItems = GetReportItems(input.nix);
    }

    /// <summary>
    /// Метод получения извещений для формирования отчетов.
    /// </summary>
    private void LoadComponents()
    {
        components = GetComponents(input.nix);
        // Without input.nja the components are copied as loaded; otherwise each component whose
        // Priority, as text, is a key in nja gets that value as its Url, so Priority 3 and key 3
        // replace the Url before copying.
        if (input.nja == null)
        {
            componentCopies = ArrayUtils.CloneArray(components);
        }
        else
        {
            for (int index = 0; index < components.Length; index++)
            {
                if (input.nja.Get(components[index].Priority.ToString()) == null) continue;
                components[index].Url = input.nja.Get(components[index].Priority.ToString()).ToString();
            }
            componentCopies = ArrayUtils.CloneArray(components);
        }
    }

    private void LoadTables()
    {
        tables = GetTables(input.nix);
        tableCopies = ArrayUtils.CloneArray(tables);
    }


    private void InvokeFieldHandler(BackgroundWorker worker, int start, int range, string name, object data, long id, string summary, string filter, string parameter)
    {
        // Field handlers come from two parallel arrays in input.njg: qye holds the names and qyd
        // holds the delegates at the same index.
        if (input.njg.qyd == null)
        {
            MessageService.ShowError("События изменения полей не настроены. Загрузка данных для отчета не возможна.");
            return;
        }
        for (int index = 0; index < input.njg.qyd.Length; index++)
        {
            // Names are matched ignoring case; the first match is called with the data, id,
            // summary, filter and parameter and ends the search, while no match does nothing.
            if (input.njg.qye[index].ToLower() != name.ToLower()) continue;
            input.njg.qyd[index](data, id, summary, filter, parameter);
            return;
        }
    }

    /// <summary>
    /// Метод удаления данных из зоны приема данных, полученных из внешних систем.
    /// </summary>
    private void ClearDataSet()
    {
        // Relations and constraints are dropped before the tables so that no table is still linked
        // to another when the collection is cleared.
        foreach (DataTable table in dataSet.Tables) table.ChildRelations.Clear();
        foreach (DataTable table in dataSet.Tables) table.Constraints.Clear();
        dataSet.Tables.Clear();
        dataSet.Clear();
    }

    /// <summary>
    /// Метод заполнения зоны приема данных, полученных из внешних систем.
    /// </summary>
    /// <param name="worker"></param>
    /// <param name="start"></param>
    /// <param name="range"></param>
    private void FillComponents(BackgroundWorker worker, int start, int range)
    {
        // Progress moves from start to start + range in integer steps: start 5, range 40 and 4
        // components give 15, 25, 35, 45; with no components the loop and its division never run.
        int processed = 0;
        int total = componentCopies.Length;
        worker.ReportProgress(start);
        foreach (ItemDetails component in componentCopies)
        {
            string query = component.Url;
            // An enabled component calls the field handler named by its Url, passing the filter
            // panel summary and the date filter for its Category; otherwise its text runs as a SQL
            // command.
            if (component.IsEnabled) InvokeFieldHandler(worker, start, range, component.Url, input.niy, input.njf, idGenerator.BuildSummary(false), dates.BuildFilter(component.Category), input.njd);
            else
            {
                query = GetComponentValue(component);
                // Default components have the named parameter set from input.njd before
                // placeholders are replaced.
                if (component.IsDefault) query = TemplateText.SetNamedParameter(query, input.njd, string.Empty);
                DbCommand command =
                    ExtControls.DBIO.CreateCommand(ReplaceVariables(query), ref connection, true);
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception exception)
                {
                    // A failing command is reported and the loop moves on to the next component.
                    ExtControls.DBIO.HandleError(exception, true, "Ошибка обработки данных при печати в событии вставки данных в зону приема.");
                }
            }
            processed++;
            worker.ReportProgress(start + (processed * range / total));
        }
    }

    private void FillDataSources(BackgroundWorker worker, int start, int range)
    {
        int processed = 0;
        int total = dataSourceCopies.Length;
        worker.ReportProgress(start);
        foreach (AbkItem source in dataSourceCopies)
        {
            string query = GetSourceName(source);
            try
            {
                // The first result table of each query is copied and named by the source's smj; a
                // duplicate name makes Tables.Add throw, which is handled like a query error.
                DataTable table = ExtControls.DBIO.FillDataSet(ref connection, ReplaceVariables(query), true).Tables[0].Copy();
                table.TableName = source.smj;
                dataSet.Tables.Add(table);
                processed++;
                // Progress advances only on success, so failed sources leave it below start +
                // range.
                worker.ReportProgress(start + ((processed * range) / total));
            }
            catch (Exception exception)
            {
                ExtControls.DBIO.HandleError(exception, true, "Ошибка обработки данных при печати в методе заполнения зоны приема данных.");
            }
        }
    }

    /// <summary>
    /// Метод заполнения параметров для РЕЕСТРА.
    /// </summary>
    private void ApplyDateVariables()
    {
        if (hasDateVariables)
        {
            DateTime endDate = dates.GetEndDate(); DateTime startDate = dates.GetStartDate();
            // EndDate receives the end date and BeginDate the start date, each set both through
            // the report indexer and on the dictionary variable's ValueObject.
            viewerForm.GetReport()[Selectors.DATE_AFTER] = endDate;
            viewerForm.GetReport().Dictionary.Variables[Selectors.DATE_AFTER].ValueObject = endDate;
            viewerForm.GetReport()[Selectors.DATE_BEFORE] = startDate;
            viewerForm.GetReport().Dictionary.Variables[Selectors.DATE_BEFORE].ValueObject = startDate;
        }
    }

    /// <summary>
    /// Метод запуска дополнительных SQL-запросов.
    /// </summary>
    private void RunExtraQueries()
    {
        foreach (AbvItem item in reportItems)
        {
            // PostgreSQL connections run sot and all others run sos, after placeholder
            // replacement; an error is reported and the next item still runs.
            DbCommand command = ExtControls.DBIO.CreateCommand(ReplaceVariables(ExtControls.DBIO.GetProviderKind(ref connection) == DatabaseKind.PostgreSql
                ? item.sot
                : item.sos), ref connection, true);
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                ExtControls.DBIO.HandleError(exception, true, "Ошибка обработки данных при печати в событии вызова дополнительных запросов.");
            }
        }
    }

    /// <summary>
    /// Метод заполнения пользовательских переменных для печати.
    /// </summary>
    private void ApplyUserVariables()
    {
        // Each non-empty key of input.njc is matched, ignoring case, against the template's
        // variables and set only if a match exists; keys with no matching variable are ignored.
        if (viewerForm.GetReport() == null) return;
        foreach (string key in input.njc.Items.Keys)
        {
            if (key == string.Empty) continue;
            for (int index = 0; index < viewerForm.GetReport().Dictionary.Variables.Count; index++)
            {
                if (viewerForm.GetReport().Dictionary.Variables[index].Name.ToLower() != key.ToLower()) continue;
                viewerForm.GetReport()[key] = input.njc.Get(key);
                viewerForm.GetReport().Dictionary.Variables[key].ValueObject = input.njc.Get(key);
                break;
            }
        }
        // customVariables is applied second, so it overrides input.njc for the same variable.
        if (customVariables == null) return;
        foreach (string key in customVariables.Items.Keys)
        {
            if (key == string.Empty) continue;
            for (int index = 0; index < viewerForm.GetReport().Dictionary.Variables.Count; index++)
            {
                if (viewerForm.GetReport().Dictionary.Variables[index].Name.ToLower() != key.ToLower()) continue;
                viewerForm.GetReport()[key] = customVariables.Get(key);
                viewerForm.GetReport().Dictionary.Variables[key].ValueObject = customVariables.Get(key);
                break;
            }
        }
    }

    /// <summary>
    /// Метод предварительного заполнения данных для печати(без печати).
    /// </summary>
    /// <param name="worker"></param>
    public void GenerateReport(BackgroundWorker worker)
    {
        // The template is loaded first because the variable steps write into it, and names are
        // registered before any query goes through ReplaceVariables.
        LoadReportTemplate();
        worker.ReportProgress(0);
        PrepareOutputNames(); worker.ReportProgress(05);
        ClearDataSet(); int componentCount = componentCopies.Length; int sourceCount = dataSourceCopies.Length;
        if (componentCount + sourceCount > 0)
        {
            // Components and sources share 80 points by count: 2 components and 6 sources give
            // components start 5 and range 20 (ending at 25), and sources start 20 and range 60
            // (ending at 80); with neither, both steps are skipped.
            FillComponents(worker, 05, (componentCount * 80) / (componentCount + sourceCount));
            FillDataSources(worker, (componentCount * 80) / (componentCount + sourceCount), (sourceCount * 80) / (componentCount + sourceCount));
        }
        ApplyDateVariables(); ApplyUserVariables();
        // Extra queries run after the data is loaded, between progress values 96 and 100.
        worker.ReportProgress(96); RunExtraQueries();
        worker.ReportProgress(100);
    }

    /// <summary>
    /// Метод подготовки шаблона для печати.
    /// </summary>
    public void LoadReportTemplate()
    {
        // The path is built from the settings' Model under the reports folder.
        string path = Application.StartupPath + "\\reports\\" + reportSettings.Model + ".mrt";
        try
        {
            if (path.EndsWith(".mrt")) viewerForm.SetReport(StiReport.GetReportFromAssembly(path));
            else
            {
                viewerForm.SetReport(new StiReport());
                viewerForm.GetReport().Load(path);
            }
        }
        catch
        {
            // With IsOnline, a load failure is shown and the viewer keeps whatever report it held;
            // otherwise the exception passes to the caller.
            if (reportSettings.IsOnline)
            {
                MessageService.ShowError("Ошибка. Невозможно загрузить отчет: " + path);
                return;
            }
            throw;
        }
    }

    /// <summary>
    /// Метод подготовки и демонстрации шаблона для печати.
    /// </summary>
    public void ShowReport()
    {
        // Variables are applied again here; a failure in registering, rendering or showing is
        // displayed and ends the call.
        ApplyUserVariables();
        try { viewerForm.GetReport().RegData(dataSet); }
        catch { MessageService.ShowError("Ошибка регистрации зоны приема данных для печати.\r\nПечать не возможна."); return; }
        ConfigureViewer();
        try { viewerForm.GetReport().Render(true); }
        catch (Exception exception) { MessageService.ShowError("Ошибка инициализации отчета: " + exception.Message); return; }
        // An already visible viewer is only re-rendered, not shown again.
        if (viewerForm.Visible) return;
        try { viewerForm.Show(); }
        catch (Exception exception) { MessageService.ShowError("Ошибка при попытке вызова формы печати: " + exception.Message); }
    }

    /// <summary>
    /// Метод настройки параметров вывода шаблона для печати.
    /// </summary>
    private void ConfigureViewer()
    {
        // The caption is the settings Name plus a fixed suffix, and the report author comes from
        // input.nje.
        viewerForm.GetViewer().Localize();
        viewerForm.GetReport().ReportAuthor = input.nje;
        viewerForm.Text = reportSettings.Name + " []";
        // Форма без древовидных точек перехода (закладок) и сокращённого вида документа на миниатюрах.
        viewerForm.GetViewer().ShowBookmarksPanel = false; viewerForm.GetViewer().ShowThumbsPanel = false;
        // Кнопки без загрузки и сохранения отчёта.
        viewerForm.GetViewer().ShowOpen = false; viewerForm.GetViewer().ShowEditor = false;
        // The buttons for adding, deleting and designing pages are hidden too, so pages cannot be
        // changed in the viewer.
        viewerForm.GetViewer().ShowPageDelete = false; viewerForm.GetViewer().ShowPageNew = false;
        viewerForm.GetViewer().ShowPageDesign = false;
    }

    public void ApplyReplacements()
    {
        // Actions are passed by reference to the filter panel's FillCriteria before they are
        // grouped.
        idGenerator.FillCriteria(ref actions);
        for (int sourceIndex = 0; sourceIndex < dataSources.Length; sourceIndex++)
        {
            // Each copy restarts from its original query, so repeated calls do not stack
            // replacements; this needs dataSourceCopies to stay index-aligned with dataSources
            // from Initialize.
            dataSourceCopies[sourceIndex].smm = dataSources[sourceIndex].smm;
            string first = string.Empty; string second = string.Empty;
            string[] names = new string[0]; string[] values = new string[0];
            for (int actionIndex = 0; actionIndex < actions.Length; actionIndex++)
            {
                // Only actions with tdp set and tdk equal to this source's smi apply: tdn 0 and 1
                // feed the first and second named parameter, and any other tdn groups tdq texts by
                // tdo, joined with " + ".
                if (actions[actionIndex].tdp == false || actions[actionIndex].tdk != dataSources[sourceIndex].smi) continue;
                if (actions[actionIndex].tdn == 0) first = StringUtils.JoinWithSeparator(first, actions[actionIndex].tdq, " + ");
                else if (actions[actionIndex].tdn == 1) second = StringUtils.JoinWithSeparator(second, actions[actionIndex].tdq, " + ");
                else
                {
                    long position = ArrayUtils.IndexOf(ref names, actions[actionIndex].tdo);
                    if (position < 0)
                    {
                        ArrayUtils.Append(ref names, actions[actionIndex].tdo, true);
                        ArrayUtils.Append(ref values, actions[actionIndex].tdq, true);
                    }
                    else values[position] = StringUtils.JoinWithSeparator(values[position], actions[actionIndex].tdq, " + ");
                }
            }
            // The named parameters are set only if at least one was collected; then each №name№
            // marker is replaced with its grouped text.
            if (first.Length > 0 || second.Length > 0) dataSourceCopies[sourceIndex].smm = TemplateText.SetNamedParameter(dataSourceCopies[sourceIndex].smm, first, second);
            for (int nameIndex = 0; nameIndex < names.Length; nameIndex++) dataSourceCopies[sourceIndex].smm = dataSourceCopies[sourceIndex].smm.Replace("№" + names[nameIndex] + "№", values[nameIndex]);
        }
    }
    #endregion

    /// <summary>
    /// Variable names the template must declare for ApplyDateVariables.
    /// </summary>
    private static class Selectors
    {
        public const string DATE_AFTER = "EndDate";
        public const string DATE_BEFORE = "BeginDate";
    }
}

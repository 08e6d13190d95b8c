// Stand-in for the Stimulsoft report engine: the report base class the compiled reports derive
// from, with the loading, variables and data binding the program relies on. Rendering runs the
// data bands and text events plainly; printing, exporting and designing are left to the renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public bool NeedsCompiling { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportName { get; set; }
        public string ReportGuid { get; set; }
        public string ReportFile { get; set; }
        public string ReportVersion { get; set; }
        public string ReportAuthor { get; set; }
        public DateTime ReportCreated { get; set; }
        public DateTime ReportChanged { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool AutoLocalizeReportOnRun { get; set; }
        public StiPrinterSettings PrinterSettings { get; set; }
        public object[] AggregateFunctions { get; set; }
        /// <summary>Some reports assign an int, others the flags; both are kept as given.</summary>
        public object PreviewSettings { get; set; }
        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public StiDataSourcesCollection DataSources { get { return Dictionary.DataSources; } }
        public List<StiReportResource> ReportResources { get; } = new List<StiReportResource>();
        public StiStylesCollection Styles { get; } = new StiStylesCollection();
        public StiStatesManager States { get; } = new StiStatesManager();
        /// <summary>
        /// PageNumber and TotalPageCount stay at 1 unless set from outside, while Stimulsoft
        /// updates them as pages are rendered.
        /// </summary>
        public int PageNumber { get; set; } = 1;
        public int TotalPageCount { get; set; } = 1;
        public DateTime Time { get { return DateTime.Now; } }
        public event EventHandler EndRender;

        public StiReport()
        {
            Pages.Add(new StiPage { Name = "Page1" });
        }

        /// <summary>Sets the report's public field of that name (the report's variables are fields).</summary>
        public object this[string name]
        {
            set
            {
                FieldInfo field = GetType().GetField(name);
                if (field != null) field.SetValue(this, ChangeType(value, field.FieldType, true));
            }
        }

        /// <summary>Loads the file as an assembly whatever its extension and creates its report.</summary>
        public static StiReport GetReportFromAssembly(string path)
        {
            Assembly assembly = Assembly.LoadFrom(path);
            foreach (Type type in assembly.GetTypes())
                if (typeof(StiReport).IsAssignableFrom(type) && !type.IsAbstract)
                    return (StiReport)Activator.CreateInstance(type);
            return null;
        }

        /// <summary>
        /// Load ignores the path and reads nothing in this stub, whereas Stimulsoft's Load reads
        /// the report template from the file.
        /// </summary>
        public void Load(string path) { }
        /// <summary>
        /// Save writes nothing here, while the library's Save writes the report template to the
        /// given file.
        /// </summary>
        public void Save(string path) { }
        /// <summary>
        /// Printing does nothing in this stub and the argument is ignored, unlike Stimulsoft, which
        /// prints the rendered report and shows the print dialog when asked.
        /// </summary>
        public void Print(bool showPrintDialog) { }

        /// <summary>Binds each table to the data source of the same name.</summary>
        public void RegData(DataSet dataSet)
        {
            foreach (StiDataSource source in DataSources)
                foreach (DataTable table in dataSet.Tables)
                    if (source.MatchesTable(table.TableName)) source.Bind(table);
        }

        /// <summary>Walks the pages: each data band once per row of its source, raising the
        /// containers' events and the texts' GetValue; no page image is made.</summary>
        public void Render(bool showProgress)
        {
            // The showProgress argument is ignored here, whereas Stimulsoft can show a progress
            // window while rendering.
            foreach (StiPage page in Pages) RenderComponent(page);
            if (EndRender != null) EndRender(this, EventArgs.Empty);
        }

        void RenderComponent(StiComponent component)
        {
            StiSimpleText text = component as StiSimpleText;
            if (text != null) text.InvokeGetValue();
            StiContainer container = component as StiContainer;
            if (container == null) return;
            container.OnBeginRender();
            StiDataBand band = container as StiDataBand;
            StiDataSource source = band == null ? null : DataSources[band.DataSourceName];
            int rows = source == null ? 1 : source.Count;
            for (int row = 0; row < rows; row++)
            {
                if (source != null) source.Position = row;
                container.OnRendering();
                foreach (StiComponent child in container.Components) RenderComponent(child);
            }
            container.OnEndRender();
        }

        public virtual void SaveState(string stateName) { }
        public virtual void RestoreState(string stateName) { }

        public string ToString(object sender, object value, bool allowNull) { return ToString(value); }
        public string ToString(object value) { return value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        public string Format(string format, object value) { return string.Format(CultureInfo.CurrentCulture, format, value); }
        public object IIF(bool condition, object trueValue, object falseValue) { return condition ? trueValue : falseValue; }
        public object CheckExcelValue(object sender, object value) { return value; }
        public DateTime ParseDateTime(string value) { return DateTime.Parse(value, CultureInfo.InvariantCulture); }
        public void AddAnchor(string name) { }
        /// <summary>
        /// This stub always gives 0, whereas the library gives the page number that the anchor
        /// falls on.
        /// </summary>
        public int GetAnchorPageNumber(object anchor) { return 0; }

        /// <summary>Converts a data value to the column's type; null and DBNull give the type's empty value.</summary>
        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            if (value == null || value is DBNull)
            {
                if (conversionType == typeof(string)) return convertNulls ? "" : null;
                return conversionType.IsValueType ? Activator.CreateInstance(conversionType) : null;
            }
            Type target = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
            if (target.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    public class StiPagesCollection : CollectionBase
    {
        public StiPage this[int index] { get { return (StiPage)List[index]; } }
        public void Add(StiPage page) { List.Add(page); }
        public void AddRange(StiPage[] pages) { foreach (StiPage page in pages) List.Add(page); }
    }

    public class StiStylesCollection : CollectionBase
    {
        public void Add(StiBaseStyle style) { List.Add(style); }
        public void AddRange(StiBaseStyle[] styles) { foreach (StiBaseStyle style in styles) List.Add(style); }
    }

    /// <summary>Values a report keeps between SaveState and RestoreState.</summary>
    public class StiStatesManager
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Push(string stateName, StiReport report, string name, object value) { values[stateName + "\n" + name] = value; }
        public object Pop(string stateName, StiReport report, string name)
        {
            object value;
            values.TryGetValue(stateName + "\n" + name, out value);
            values.Remove(stateName + "\n" + name);
            return value;
        }
    }

    public class StiReportResource
    {
        public StiReportResource(string name, string alias, string content, StiReportResourceType type) { }
    }

    public class StiBaseStyle
    {
        public string Name { get; set; }
    }

    public class StiStyle : StiBaseStyle
    {
        public Stimulsoft.Base.Drawing.StiBorder Border { get; set; }
        public Stimulsoft.Base.Drawing.StiBrush Brush { get; set; }
        public Stimulsoft.Base.Drawing.StiBrush TextBrush { get; set; }
        public string Description { get; set; }
        public System.Drawing.Font Font { get; set; }
        public System.Drawing.Image Image { get; set; }
        public StiStyleCode StyleCode { get; set; }
    }

    public static class StiConfig
    {
        /// <summary>
        /// The path is ignored and no localization is loaded, unlike Stimulsoft, which loads the
        /// localization file given.
        /// </summary>
        public static void LoadLocalization(string path) { }
    }

    public static class StiOptions
    {
        public static class Engine
        {
            public static bool HideRenderingProgress { get; set; }
        }
    }

    public enum StiReportUnitType { Centimeters, Inches, HundredthsOfInch, Millimeters }
    public enum StiReportLanguageType { CSharp, VB }
    public enum StiReportResourceType { Image, None, Picture, File, External, Common }
    public enum StiStyleCode { None }

    [Flags]
    public enum StiPreviewSettings
    {
        Default = 0, All = 127, PrintButton = 1, OpenButton = 2, SaveButton = 4, ExitButton = 8,
        ThumbnailsButton = 16, PageSetupButton = 32, StopBeforePages = 64
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV1, EngineV2 }
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings { }
}

namespace Stimulsoft.Report.Events
{
    public class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }
        public bool StoreToPrinted { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);

    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);
}

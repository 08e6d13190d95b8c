// Stand-in for the Stimulsoft report engine: the report components, as plain holders of what the
// compiled reports set, with the events the stand-in's Render raises.
using System;
using System.Collections;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public delegate string StiGetValue(StiComponent sender);

    public interface IStiBrush { StiBrush Brush { get; set; } }
    public interface IStiTextBrush { StiBrush TextBrush { get; set; } }

    public class StiComponent : IStiBrush, IStiTextBrush
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public string Alias { get; set; }
        public RectangleD ClientRectangle { get; set; }
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public StiBrush TextBrush { get; set; }
        public Font Font { get; set; }
        public StiTextOptions TextOptions { get; set; }
        public StiMargins Margins { get; set; } = new StiMargins(0, 0, 0, 0);
        public StiVertAlignment VertAlignment { get; set; }
        public StiRestrictions Restrictions { get; set; }
        public StiDockStyle DockStyle { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool GrowToHeight { get; set; }
        public bool Enabled { get; set; } = true;
        public StiPage Page { get; set; }
        public StiContainer Parent { get; set; }
        public StiReport Report { get; set; }
        public object Indicator { get; set; }
        public object Interaction { get; set; }
        public object TagValue { get; set; }
        public string TotalGuid { get; set; }
        public string DataSourceName { get; set; }
        public string DataRelationName { get; set; }
        public string[] Sort { get; set; }
        public event StiValueEventHandler GetTag;
        public event StiValueEventHandler GetHyperlink;
        public event StiValueEventHandler GetBookmark;

        public double Left { get { return ClientRectangle.X; } set { RectangleD r = ClientRectangle; r.X = value; ClientRectangle = r; } }
        public double Top { get { return ClientRectangle.Y; } set { RectangleD r = ClientRectangle; r.Y = value; ClientRectangle = r; } }
        public double Width { get { return ClientRectangle.Width; } set { RectangleD r = ClientRectangle; r.Width = value; ClientRectangle = r; } }
        public double Height { get { return ClientRectangle.Height; } set { RectangleD r = ClientRectangle; r.Height = value; ClientRectangle = r; } }
    }

    public class StiComponentsCollection : CollectionBase
    {
        public StiComponent this[int index] { get { return (StiComponent)List[index]; } }
        public void Add(StiComponent component) { List.Add(component); }
        public void AddRange(StiComponent[] components) { foreach (StiComponent c in components) List.Add(c); }
    }

    public class StiMargins
    {
        public double Left, Right, Top, Bottom;
        public StiMargins(double left, double right, double top, double bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    }

    public class StiSimpleText : StiComponent
    {
        StiGetValue textGetter;
        public string TextValue { get; set; }
        /// <summary>The text as given (the stand-in keeps one text per component).</summary>
        public string Text { get { return TextValue; } set { TextValue = value; } }
        public event StiGetValueEventHandler GetValue;

        /// <summary>Gives the text at once from the getter (the stand-in has no rendered pages to revisit).</summary>
        public void SetText(StiGetValue getValue) { textGetter = getValue; TextValue = getValue(this); }

        /// <summary>Runs the text's GetValue handler into TextValue, as the renderer does for each printed copy.</summary>
        internal void InvokeGetValue()
        {
            if (GetValue == null) return;
            StiGetValueEventArgs e = new StiGetValueEventArgs();
            GetValue(this, e);
            TextValue = e.Value;
        }
    }

    public class StiText : StiSimpleText
    {
        public StiTextHorAlignment HorAlignment { get; set; }
        public StiShiftMode ShiftMode { get; set; }
        public StiFormatService TextFormat { get; set; } = new StiGeneralFormatService();
        public StiSystemTextType Type { get; set; }
        public bool ProcessAtEnd { get; set; }
        public StiProcessAt ProcessAt { get; set; }
        public StiPrintOnType PrintOn { get; set; }
        public SizeD MinSize { get; set; }
        public bool AutoWidth { get; set; }
        public StiTextQuality TextQuality { get; set; }
        public event EventHandler BeforePrint;
    }

    public class StiView : StiComponent
    {
        public bool Stretch { get; set; }
        public StiHorAlignment HorAlignment { get; set; }
    }

    /// <summary>Holds the picture's file name and image; nothing is loaded from the file.</summary>
    public class StiImage : StiView
    {
        public bool AspectRatio { get; set; }
        public string File { get; set; }
        public Image Image { get; set; }
    }

    public class StiHorizontalLinePrimitive : StiComponent
    {
        public Color Color { get; set; }
        public StiCap StartCap { get; set; }
        public StiCap EndCap { get; set; }
    }

    public class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();
        public bool KeepGroupTogether { get; set; }
        public event EventHandler BeginRender;
        public event EventHandler EndRender;
        public event EventHandler Rendering;
        internal void OnBeginRender() { if (BeginRender != null) BeginRender(this, EventArgs.Empty); }
        internal void OnRendering() { if (Rendering != null) Rendering(this, EventArgs.Empty); }
        internal void OnEndRender() { if (EndRender != null) EndRender(this, EventArgs.Empty); }
    }

    public class StiPanel : StiContainer
    {
        public int Columns { get; set; }
        public double ColumnWidth { get; set; }
        public double ColumnGaps { get; set; }
    }

    public class StiPage : StiPanel
    {
        public double PageHeight { get; set; }
        public double PageWidth { get; set; }
        public StiPageOrientation Orientation { get; set; }
        public System.Drawing.Printing.PaperKind PaperSize { get; set; }
        public StiWatermark Watermark { get; set; }
        public object ExcelSheetValue { get; set; }
        public bool LargeHeight { get; set; }
        public bool ResetPageNumber { get; set; }
        public bool PrintHeadersFootersFromPreviousPage { get; set; }
    }

    public class StiWatermark
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
    }

    public class StiBand : StiContainer
    {
        public double MinHeight { get; set; }
    }

    public class StiDataBand : StiBand
    {
        public StiComponent MasterComponent { get; set; }
        public StiKeepDetails KeepDetails { get; set; }
        public bool KeepChildTogether { get; set; }
        public StiColumnDirection ColumnDirection { get; set; }
        public string BusinessObjectGuid { get; set; }
        public int Columns { get; set; }
        public double ColumnWidth { get; set; }
    }

    public class StiGroupHeaderBand : StiBand
    {
        public event StiValueEventHandler GetValue;
        public StiGroupSortDirection SortDirection { get; set; }
    }

    public class StiPageHeaderBand : StiBand { }
    public class StiPageFooterBand : StiBand { }
    public class StiReportTitleBand : StiBand { }
    public class StiReportSummaryBand : StiBand { }
    public class StiHeaderBand : StiBand { }
    public class StiFooterBand : StiBand { }
    public class StiGroupFooterBand : StiBand { }

    public static class StiConditionHelper
    {
        public static void ApplyFont(object component, Font font, StiConditionPermissions permissions)
        {
            StiComponent c = component as StiComponent;
            if (c != null) c.Font = font;
        }
    }

    [Flags]
    public enum StiRestrictions { None = 0, AllowMove = 1, AllowSelect = 2, AllowChange = 4, AllowResize = 8 }
    public enum StiShiftMode { None = 0, IncreasingSize = 1, DecreasingSize = 2, Both = 3 }
    public enum StiDockStyle { None, Top, Left, Right, Bottom, Fill }
    public enum StiSystemTextType { None, Expression, Totals, AggregateExpression, SystemVariables, DataColumn }
    public enum StiKeepDetails { None, KeepDetailsTogether, KeepFirstDetailTogether }
    public enum StiPageOrientation { Portrait, Landscape }
    public enum StiColumnDirection { DownThenAcross, AcrossThenDown }
    public enum StiGroupSortDirection { Ascending, Descending, None }
    public enum StiPrintOnType { AllPages, OnlyFirstPage }
    public enum StiProcessAt { None, EndOfReport, EndOfPage }
    public enum StiTextQuality { Standard, Typographic, Wysiwyg }
    public enum StiConditionPermissions { None, All }
}

namespace Stimulsoft.Report.Components.Table
{
    public class StiTable : StiDataBand
    {
        public int RowCount { get; set; }
        public int ColumnCount { get; set; }
        public int HeaderRowsCount { get; set; }
        public int FooterRowsCount { get; set; }
        public int NumberID { get; set; }
        public StiTableAutoWidth AutoWidth { get; set; }
        public StiTableAutoWidthType AutoWidthType { get; set; }
        public bool HeaderPrintIfEmpty { get; set; }
        public bool FooterPrintIfEmpty { get; set; }
        public bool PrintIfDetailEmpty { get; set; }
        public bool CanBreak { get; set; }
    }

    public class StiTableCell : StiText
    {
        public int ID { get; set; }
        public int[] JoinCells { get; set; }
        public bool Join { get; set; }
        public int JoinWidth { get; set; }
        public int JoinHeight { get; set; }
        public int ParentJoin { get; set; }
        public bool FixedWidth { get; set; }
    }

    public enum StiTableAutoWidth { None, Table, Page }
    public enum StiTableAutoWidthType { None, FullTable, LastColumns }
}

namespace Stimulsoft.Report.Components.TextFormats
{
    using System.Globalization;

    public abstract class StiFormatService
    {
        public virtual string Format(object value) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
    }

    public class StiGeneralFormatService : StiFormatService { }

    public class StiCustomFormatService : StiFormatService
    {
        readonly string format;
        public StiCustomFormatService(string format) { this.format = format; }
        public override string Format(object value) { return string.Format(CultureInfo.CurrentCulture, "{0:" + format + "}", value); }
    }

    public class StiDateFormatService : StiCustomFormatService
    {
        public StiDateFormatService(string format, string nullDisplay) : base(format) { }
    }

    public class StiNumberFormatService : StiFormatService
    {
        readonly NumberFormatInfo info = new NumberFormatInfo();
        readonly int decimalDigits;
        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize, bool useLocalSetting, bool useGroupSeparator, string nullDisplay)
        {
            this.decimalDigits = decimalDigits;
            info.NumberDecimalSeparator = decimalSeparator;
            info.NumberGroupSeparator = useGroupSeparator ? groupSeparator : "";
            info.NumberGroupSizes = new int[] { groupSize };
        }
        public override string Format(object value)
        {
            if (value == null || value as string == "") return "";
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("N" + decimalDigits, info);
        }
    }

    public class StiCurrencyFormatService : StiNumberFormatService
    {
        readonly string symbol;
        public StiCurrencyFormatService(int negativePattern, int positivePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize, string symbol, bool useLocalSetting, bool useGroupSeparator, string nullDisplay)
            : base(negativePattern, decimalSeparator, decimalDigits, groupSeparator, groupSize, useLocalSetting, useGroupSeparator, nullDisplay)
        { this.symbol = symbol; }
        public override string Format(object value) { return base.Format(value) + " " + symbol; }
    }

    public class StiBooleanFormatService : StiFormatService
    {
        readonly string falseDisplay, trueDisplay;
        public StiBooleanFormatService(string falseValue, string trueValue, string falseDisplay, string trueDisplay, string nullDisplay)
        { this.falseDisplay = falseDisplay; this.trueDisplay = trueDisplay; }
        public override string Format(object value) { return Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? trueDisplay : falseDisplay; }
    }
}

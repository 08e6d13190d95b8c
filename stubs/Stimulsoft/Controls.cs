// Stand-in for the Stimulsoft report engine: the viewer and designer controls, the bar code the
// label form builds and the toolkit's menu item and grid columns. The viewer and designer show
// nothing (painting pages and designing are the renderer's); the grid columns are ordinary
// WinForms DataGridView text columns holding dates and integers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Stimulsoft.Report.Viewer
{
    public enum StiPageViewMode { SinglePage, Continuous }

    public class StiViewerControl : UserControl
    {
        public StiReport Report { get; set; }
        public event EventHandler Close;
        public Control StatusBar { get; } = new Panel { Height = 0 };
        public StiPageViewMode PageViewMode { get; set; }
        public bool ShowZoom { get; set; }
        public bool ShowToolbar { get; set; }
        public bool ShowBookmarksPanel { get; set; }
        public bool ShowThumbsPanel { get; set; }
        public bool ThumbsPanelEnabled { get; set; }
        public bool ShowOpen { get; set; }
        public bool ShowEditor { get; set; }
        public bool ShowPageNew { get; set; }
        public bool ShowPageDelete { get; set; }
        public bool ShowPageDesign { get; set; }
        public void Localize() { }
        public void LoadConfig() { }
        public void SaveConfig() { }
        public void SetZoomPageWidth() { }
    }
}

namespace Stimulsoft.Report.Design
{
    using Stimulsoft.Controls.Win.DotNetBar;

    public class StiDesignerControl : Control
    {
        public string ReportFileName { get; set; }
        public StiDesignerMenu MainMenu { get; } = new StiDesignerMenu();
        public void OpenFile(string path) { ReportFileName = path; }
    }

    /// <summary>The designer's main menu: its items by name, each created on first use.</summary>
    public class StiDesignerMenu
    {
        public StiDesignerMenuItems Items { get; } = new StiDesignerMenuItems();
    }

    public class StiDesignerMenuItems
    {
        readonly Dictionary<string, ButtonItem> items = new Dictionary<string, ButtonItem>();
        public ButtonItem this[string name]
        {
            get
            {
                ButtonItem item;
                if (!items.TryGetValue(name, out item)) items[name] = item = new ButtonItem(name, name);
                return item;
            }
        }
    }
}

namespace Stimulsoft.Report.BarCodes
{
    using Stimulsoft.Report.Components;

    public class StiBarCode : StiComponent
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public StiEAN13BarCodeType BarCodeType { get; set; }
        public bool AutoScale { get; set; }
        public bool ShowLabelText { get; set; }
        public StiBarCodeExpression Code { get; set; }
    }

    public class StiEAN13BarCodeType
    {
        public StiEAN13BarCodeType(float module, float height, StiEanSupplementType supplementType, object supplementCode, bool showQuietZoneIndicator) { }
    }

    public class StiBarCodeExpression
    {
        public string Value { get; }
        public StiBarCodeExpression(string value) { Value = value; }
    }

    public enum StiEanSupplementType { None }
}

namespace Stimulsoft.Controls.Win.DotNetBar
{
    public enum eCornerType { Square }

    public class ButtonItem
    {
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public event EventHandler Click;
        public ButtonItem(string name, string text) { }
    }

    public class SubItemsCollection : List<ButtonItem>
    {
        public void Remove(int index) { RemoveAt(index); }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
    }
}

namespace Stimulsoft.Controls.Win.Editors
{
    public enum eDateTimePickerFormat { Short, Long, Time }
    public enum eHorizontalAlignment { Left, Center, Right }
}

namespace Stimulsoft.Controls.Win.DotNetBar.Controls
{
    using Stimulsoft.Controls.Win.Editors;

    public class MonthCalendarItem
    {
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public Size CalendarDimensions { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public bool Visible { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    public class DataGridViewDateTimeInputColumn : DataGridViewTextBoxColumn
    {
        eDateTimePickerFormat format;
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public DataGridViewDateTimeInputColumn() { ValueType = typeof(DateTime); }

        /// <summary>Shows the cells' dates as times, short or long dates.</summary>
        public eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; DefaultCellStyle.Format = value == eDateTimePickerFormat.Time ? "t" : value == eDateTimePickerFormat.Long ? "D" : "d"; }
        }
    }

    public class DataGridViewIntegerInputColumn : DataGridViewTextBoxColumn
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DataGridViewIntegerInputColumn() { ValueType = typeof(int); }
    }
}

/*
 * Builds a landscape report that groups repair records by firm: Таблица2 walks the Firms source,
 * and Таблица1 is its detail table over Repairs, joined by the relation Firms.ID = Repairs.FirmID.
 * Each firm's name row is followed by a header row, one row per repair and a footer row with the
 * Price total. A title band shows a caption and the BeginDate–EndDate period, and a page footer
 * shows the author, "page X of Y" and the time. The footer total and the page count cannot be
 * known while rows are being laid out, so their GetValue handlers emit placeholder expressions
 * with StoreToPrinted, and EndRender handlers later install delegates that produce the final text.
 * InitializeComponent creates every component, wires these handlers and registers the data sources
 * and relation.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    
    /// <summary>
    /// Report whose layout is built entirely in code, and whose data access goes through the nested
    /// typed data-source classes.
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        
        public Stimulsoft.Report.Components.StiText Текст22;
        
        public Stimulsoft.Report.Components.StiImage Картинка1;
        
        public Stimulsoft.Report.Components.StiText Текст23;
        
        public Stimulsoft.Report.Components.StiText Текст24;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Текст7;
        
        public Stimulsoft.Report.Components.Table.StiTable Таблица2;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell1;
        
        public Stimulsoft.Report.Components.Table.StiTable Таблица1;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell1;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell2;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell3;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell4;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell5;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell6;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell7;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell8;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell9;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell10;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell11;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell12;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell13;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell14;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell15;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell16;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell17;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell18;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell19;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell20;
        
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell21;
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentНаименование;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Таблица1_Cell21_Sum;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        
        /// <summary>
        /// Bounds of the period printed in the title; InitializeComponent gives them fixed initial
        /// values, and only Текст7 reads them here.
        /// </summary>
        public System.DateTime BeginDate;
        
        public System.DateTime EndDate;
        
        /// <summary>
        /// Typed accessors whose properties read the row the engine is currently positioned on, so
        /// their values change as Таблица1 and Таблица2 advance.
        /// </summary>
        public Отчет.RepairsDataSource Repairs;
        
        public Отчет.FirmsDataSource Firms;
        
        /// <summary>
        /// All components, events and data sources exist only after InitializeComponent runs, so
        /// the instance is usable right after construction.
        /// </summary>
        public Отчет()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Appends ReportAuthor to a fixed prefix; ToString(sender, value, true) turns the author
        /// value into text for this component.
        /// </summary>
        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }
        
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" expression and StoreToPrinted keep this as a placeholder on the printed
            // pages, because TotalPageCount is unknown until every page exists;
            // Текст23_GetValue_End supplies the final text.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Joins the current page number and the total with fixed words, so page 3 of 12 yields
            // the prefix, "3", the middle word and "12".
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }
        
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Восстановление расходных материалов";
        }
        
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates are formatted as two-digit day, two-digit month and four-digit year, so
            // any time of day in the variables never appears in the heading.
            e.Value = "за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true);
        }
        
        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Runs once per Firms row, because Таблица2 is bound to Firms, so each firm's name
            // heads its own group of repairs.
            e.Value = this.ToString(sender, Firms.Name, true);
        }
        
        public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отправка";
        }
        
        public void Таблица1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Возврат";
        }
        
        public void Таблица1_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }
        
        public void Таблица1_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }
        
        public void Таблица1_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }
        
        public void Таблица1_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ответственный";
        }
        
        public void Таблица1_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }
        
        public void Таблица1_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Send and return dates use the same day.month.year pattern as the title and drop the
            // time part.
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}",Repairs.BeginDate), true);
        }
        
        public void Таблица1_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}",Repairs.EndDate), true);
        }
        
        public void Таблица1_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Repairs.CartrigeName, true);
        }
        
        public void Таблица1_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Repairs.SerialNumber, true);
        }
        
        public void Таблица1_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Repairs.InventoryNumber, true);
        }
        
        public void Таблица1_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Repairs.StaffName, true);
        }
        
        public void Таблица1_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Price arrives as float; CheckExcelValue adjusts it for the sender, and then the
            // cell's number TextFormat, set in InitializeComponent, produces the text.
            e.Value = this.Таблица1_Cell14.TextFormat.Format(this.CheckExcelValue(sender, Repairs.Price));
        }
        
        public void Таблица1_Cell20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Всего: ";
        }
        
        public void Таблица1_Cell21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A placeholder like the one in Текст23: the sum is only complete after the last
            // repair row of the group, so the real text comes from Таблица1_Cell21_GetValue_End.
            e.Value = "#%#{Sum(Таблица1,Repairs.Price)}";
            e.StoreToPrinted = true;
        }
        
        public string Таблица1_Cell21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated sum, converts it to decimal and formats it with the same
            // number format as the per-row price cell, so totals and rows look alike.
            return this.Таблица1_Cell21.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(Таблица1_Cell21_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Таблица1 is a detail of Таблица2, so it begins rendering again for each firm; resetting
        /// the sum here starts every firm's total at zero instead of carrying over the previous
        /// firm's amount.
        /// </summary>
        public void Таблица1__BeginRender(object sender, System.EventArgs e)
        {
            Таблица1_Cell21_Sum.Init();
            this.Таблица1_Cell21.TextValue = "";
        }
        
        public void Таблица1__EndRender(object sender, System.EventArgs e)
        {
            // Installs the delegate that computes the footer text from the finished sum once all
            // of this firm's rows have been processed.
            this.Таблица1_Cell21.SetText(new Stimulsoft.Report.Components.StiGetValue(Таблица1_Cell21_GetValue_End));
        }
        
        public void Таблица1__Rendering(object sender, System.EventArgs e)
        {
            // Fires for each repair row, adding its Price to the running decimal sum; prices of
            // 10.5 and 4.5 give a footer total of 15.
            Таблица1_Cell21_Sum.CalcItem(Repairs.Price);
        }
        
        /// <summary>
        /// At the end of the whole report the total page count is known, so Текст23 switches from
        /// its placeholder to Текст23_GetValue_End.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Текст23.SetText(new Stimulsoft.Report.Components.StiGetValue(Текст23_GetValue_End));
        }

        

        /// <summary>
        /// Order matters here: Firms and Repairs are created before the relation that refers to
        /// them, and the Sum service exists before AggregateFunctions and the Rendering handler use
        /// it. Page and parent links, event wiring and the component lists are set after every
        /// component is built. The BeginDate and EndDate variables are registered with the same
        /// initial strings that the fields are parsed from.
        /// </summary>
        private void InitializeComponent()
        {
            this.Firms = new Отчет.FirmsDataSource();
            this.Repairs = new Отчет.RepairsDataSource();
            this.ParentНаименование = new Stimulsoft.Report.Dictionary.StiDataRelation("Связь", "Наименование", "Наименование", this.Firms, this.Repairs, new string[] {
                        "ID"}, new string[] {
                        "FirmID"});
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 1:49:01 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 1:49:09 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.Таблица1_Cell21_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.BeginDate = this.ParseDateTime("12/15/2010 1:49:01 PM");
            this.EndDate = this.ParseDateTime("12/15/2010 1:49:09 PM");
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Отчет";
            this.ReportChanged = new System.DateTime(2010, 12, 15, 13, 49, 11, 0);
            this.ReportCreated = new System.DateTime(2010, 3, 24, 23, 58, 4, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\ItemsRepairsByFirms" + ".mrt";
            this.ReportGuid = "7123bccc0a134709b76dd88d6df2689d";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2011.1.1000";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "dd65e462857c4c2c91bd5f6b73a7c141";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21;
            this.Page1.PageWidth = 29.7;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
            this.ИтогСтраницы1.Guid = "b00308d30e694123993ed9397cd40f82";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст22.Guid = "e57bad14f0ba409c99ceda3aa5549787";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "0cec714d2ebd46918ceec71c896fc689";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст23 = new Stimulsoft.Report.Components.StiText();
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65, 0, 4.4, 0.6);
            this.Текст23.Guid = "8c4e2fcf52934ccca25297fc9f59f5ce";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.7, 0, 5, 0.6);
            this.Текст24.Guid = "df3717f4f3ba4d3791daeaef4bb622bb";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1.8);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 1);
            this.Text1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 27.7, 0.8);
            this.Текст7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Текст7.Guid = "86845fc7f350429d834f36a251af52aa";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.Таблица2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 27.7, 0.7);
            this.Таблица2.ColumnCount = 1;
            this.Таблица2.DataSourceName = "Firms";
            this.Таблица2.HeaderPrintIfEmpty = false;
            this.Таблица2.MinHeight = 0.1;
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.NumberID = 25;
            this.Таблица2.RowCount = 1;
            this.Таблица2.Sort = new string[0];
            this.Таблица2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2.BusinessObjectGuid = null;
            this.Таблица2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 0.7);
            this.Таблица2_Cell1.ID = 0;
            this.Таблица2_Cell1.JoinCells = new int[0];
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица2_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell1.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell1.Guid = null;
            this.Таблица2_Cell1.Indicator = null;
            this.Таблица2_Cell1.Interaction = null;
            this.Таблица2_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.DataRelationName = null;
            this.Таблица2.Guid = null;
            this.Таблица2.Interaction = null;
            this.Таблица2.MasterComponent = null;
            this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица1.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
            this.Таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.5, 27.7, 2.1);
            this.Таблица1.ColumnCount = 7;
            this.Таблица1.DataRelationName = "Связь";
            this.Таблица1.DataSourceName = "Repairs";
            this.Таблица1.FooterPrintIfEmpty = false;
            this.Таблица1.FooterRowsCount = 1;
            this.Таблица1.HeaderPrintIfEmpty = false;
            this.Таблица1.HeaderRowsCount = 1;
            this.Таблица1.MinHeight = 0.3;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 43;
            this.Таблица1.RowCount = 3;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;
            this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1.9, 0.7);
            this.Таблица1_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.JoinCells = new int[0];
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.Interaction = null;
            this.Таблица1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.9, 0, 2.2, 0.7);
            this.Таблица1_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell2.ID = 1;
            this.Таблица1_Cell2.JoinCells = new int[0];
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
            this.Таблица1_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.Interaction = null;
            this.Таблица1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.1, 0, 9.2, 0.7);
            this.Таблица1_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell3.ID = 40;
            this.Таблица1_Cell3.JoinCells = new int[0];
            this.Таблица1_Cell3.Name = "Таблица1_Cell3";
            this.Таблица1_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell3__GetValue);
            this.Таблица1_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell3.Guid = null;
            this.Таблица1_Cell3.Indicator = null;
            this.Таблица1_Cell3.Interaction = null;
            this.Таблица1_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.3, 0, 4.4, 0.7);
            this.Таблица1_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell4.ID = 3;
            this.Таблица1_Cell4.JoinCells = new int[0];
            this.Таблица1_Cell4.Name = "Таблица1_Cell4";
            this.Таблица1_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell4__GetValue);
            this.Таблица1_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell4.Guid = null;
            this.Таблица1_Cell4.Indicator = null;
            this.Таблица1_Cell4.Interaction = null;
            this.Таблица1_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.7, 0, 4.7, 0.7);
            this.Таблица1_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell5.ID = 4;
            this.Таблица1_Cell5.JoinCells = new int[0];
            this.Таблица1_Cell5.Name = "Таблица1_Cell5";
            this.Таблица1_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell5__GetValue);
            this.Таблица1_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell5.Guid = null;
            this.Таблица1_Cell5.Indicator = null;
            this.Таблица1_Cell5.Interaction = null;
            this.Таблица1_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.4, 0, 3.1, 0.7);
            this.Таблица1_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell6.ID = 26;
            this.Таблица1_Cell6.JoinCells = new int[0];
            this.Таблица1_Cell6.Name = "Таблица1_Cell6";
            this.Таблица1_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell6__GetValue);
            this.Таблица1_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell6.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell6.Guid = null;
            this.Таблица1_Cell6.Indicator = null;
            this.Таблица1_Cell6.Interaction = null;
            this.Таблица1_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.5, 0, 2.2, 0.7);
            this.Таблица1_Cell7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell7.ID = 35;
            this.Таблица1_Cell7.JoinCells = new int[0];
            this.Таблица1_Cell7.Name = "Таблица1_Cell7";
            this.Таблица1_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell7__GetValue);
            this.Таблица1_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell7.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell7.Guid = null;
            this.Таблица1_Cell7.Indicator = null;
            this.Таблица1_Cell7.Interaction = null;
            this.Таблица1_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 1.9, 0.7);
            this.Таблица1_Cell8.GrowToHeight = true;
            this.Таблица1_Cell8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell8.ID = 5;
            this.Таблица1_Cell8.JoinCells = new int[0];
            this.Таблица1_Cell8.Name = "Таблица1_Cell8";
            this.Таблица1_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell8__GetValue);
            this.Таблица1_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell8.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell8.Guid = null;
            this.Таблица1_Cell8.Indicator = null;
            this.Таблица1_Cell8.Interaction = null;
            this.Таблица1_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.9, 0.7, 2.2, 0.7);
            this.Таблица1_Cell9.GrowToHeight = true;
            this.Таблица1_Cell9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell9.ID = 6;
            this.Таблица1_Cell9.JoinCells = new int[0];
            this.Таблица1_Cell9.Name = "Таблица1_Cell9";
            this.Таблица1_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell9__GetValue);
            this.Таблица1_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell9.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell9.Guid = null;
            this.Таблица1_Cell9.Indicator = null;
            this.Таблица1_Cell9.Interaction = null;
            this.Таблица1_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell10.CanGrow = true;
            this.Таблица1_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.1, 0.7, 9.2, 0.7);
            this.Таблица1_Cell10.GrowToHeight = true;
            this.Таблица1_Cell10.ID = 41;
            this.Таблица1_Cell10.JoinCells = new int[0];
            this.Таблица1_Cell10.Name = "Таблица1_Cell10";
            this.Таблица1_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell10__GetValue);
            this.Таблица1_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell10.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell10.Guid = null;
            this.Таблица1_Cell10.Indicator = null;
            this.Таблица1_Cell10.Interaction = null;
            this.Таблица1_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell11.CanGrow = true;
            this.Таблица1_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.3, 0.7, 4.4, 0.7);
            this.Таблица1_Cell11.GrowToHeight = true;
            this.Таблица1_Cell11.ID = 8;
            this.Таблица1_Cell11.JoinCells = new int[0];
            this.Таблица1_Cell11.Name = "Таблица1_Cell11";
            this.Таблица1_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell11__GetValue);
            this.Таблица1_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell11.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell11.Guid = null;
            this.Таблица1_Cell11.Indicator = null;
            this.Таблица1_Cell11.Interaction = null;
            this.Таблица1_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell12.CanGrow = true;
            this.Таблица1_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.7, 0.7, 4.7, 0.7);
            this.Таблица1_Cell12.GrowToHeight = true;
            this.Таблица1_Cell12.ID = 9;
            this.Таблица1_Cell12.JoinCells = new int[0];
            this.Таблица1_Cell12.Name = "Таблица1_Cell12";
            this.Таблица1_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell12__GetValue);
            this.Таблица1_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell12.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell12.Guid = null;
            this.Таблица1_Cell12.Indicator = null;
            this.Таблица1_Cell12.Interaction = null;
            this.Таблица1_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell13.CanGrow = true;
            this.Таблица1_Cell13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.4, 0.7, 3.1, 0.7);
            this.Таблица1_Cell13.FixedWidth = true;
            this.Таблица1_Cell13.GrowToHeight = true;
            this.Таблица1_Cell13.ID = 28;
            this.Таблица1_Cell13.JoinCells = new int[0];
            this.Таблица1_Cell13.Name = "Таблица1_Cell13";
            this.Таблица1_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell13__GetValue);
            this.Таблица1_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell13.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell13.Guid = null;
            this.Таблица1_Cell13.Indicator = null;
            this.Таблица1_Cell13.Interaction = null;
            this.Таблица1_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.5, 0.7, 2.2, 0.7);
            this.Таблица1_Cell14.GrowToHeight = true;
            this.Таблица1_Cell14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell14.ID = 36;
            this.Таблица1_Cell14.JoinCells = new int[0];
            this.Таблица1_Cell14.Name = "Таблица1_Cell14";
            this.Таблица1_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell14__GetValue);
            this.Таблица1_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell14.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell14.Guid = null;
            this.Таблица1_Cell14.Indicator = null;
            this.Таблица1_Cell14.Interaction = null;
            this.Таблица1_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 3, 0, 0);
            this.Таблица1_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Таблица1_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 1.9, 0.7);
            this.Таблица1_Cell15.ID = 10;
            this.Таблица1_Cell15.JoinCells = new int[0];
            this.Таблица1_Cell15.Name = "Таблица1_Cell15";
            this.Таблица1_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell15.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell15.Guid = null;
            this.Таблица1_Cell15.Indicator = null;
            this.Таблица1_Cell15.Interaction = null;
            this.Таблица1_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.9, 1.4, 2.2, 0.7);
            this.Таблица1_Cell16.ID = 11;
            this.Таблица1_Cell16.JoinCells = new int[0];
            this.Таблица1_Cell16.Name = "Таблица1_Cell16";
            this.Таблица1_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell16.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell16.Guid = null;
            this.Таблица1_Cell16.Indicator = null;
            this.Таблица1_Cell16.Interaction = null;
            this.Таблица1_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell17 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.1, 1.4, 9.2, 0.7);
            this.Таблица1_Cell17.ID = 42;
            this.Таблица1_Cell17.JoinCells = new int[0];
            this.Таблица1_Cell17.Name = "Таблица1_Cell17";
            this.Таблица1_Cell17.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell17.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell17.Guid = null;
            this.Таблица1_Cell17.Indicator = null;
            this.Таблица1_Cell17.Interaction = null;
            this.Таблица1_Cell17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.3, 1.4, 4.4, 0.7);
            this.Таблица1_Cell18.ID = 13;
            this.Таблица1_Cell18.JoinCells = new int[0];
            this.Таблица1_Cell18.Name = "Таблица1_Cell18";
            this.Таблица1_Cell18.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell18.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell18.Guid = null;
            this.Таблица1_Cell18.Indicator = null;
            this.Таблица1_Cell18.Interaction = null;
            this.Таблица1_Cell18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell19 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.7, 1.4, 4.7, 0.7);
            this.Таблица1_Cell19.ID = 14;
            this.Таблица1_Cell19.JoinCells = new int[0];
            this.Таблица1_Cell19.Name = "Таблица1_Cell19";
            this.Таблица1_Cell19.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell19.Font = new System.Drawing.Font("Arial", 9);
            this.Таблица1_Cell19.Guid = null;
            this.Таблица1_Cell19.Indicator = null;
            this.Таблица1_Cell19.Interaction = null;
            this.Таблица1_Cell19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell20 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.4, 1.4, 3.1, 0.7);
            this.Таблица1_Cell20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell20.ID = 30;
            this.Таблица1_Cell20.JoinCells = new int[0];
            this.Таблица1_Cell20.Name = "Таблица1_Cell20";
            this.Таблица1_Cell20.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell20__GetValue);
            this.Таблица1_Cell20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell20.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell20.Guid = null;
            this.Таблица1_Cell20.Indicator = null;
            this.Таблица1_Cell20.Interaction = null;
            this.Таблица1_Cell20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell21 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.5, 1.4, 2.2, 0.7);
            this.Таблица1_Cell21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell21.ID = 37;
            this.Таблица1_Cell21.JoinCells = new int[0];
            this.Таблица1_Cell21.Name = "Таблица1_Cell21";
            this.Таблица1_Cell21.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell21__GetValue);
            this.Таблица1_Cell21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell21.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell21.Guid = null;
            this.Таблица1_Cell21.Indicator = null;
            this.Таблица1_Cell21.Interaction = null;
            this.Таблица1_Cell21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 3, 0, 0);
            this.Таблица1_Cell21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell21.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Таблица1_Cell21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Guid = null;
            this.Таблица1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = Page1_Watermark;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст22.Page = this.Page1;
            this.Текст22.Parent = this.ИтогСтраницы1;
            this.Картинка1.Page = this.Page1;
            this.Картинка1.Parent = this.ИтогСтраницы1;
            this.Текст23.Page = this.Page1;
            this.Текст23.Parent = this.ИтогСтраницы1;
            this.Текст24.Page = this.Page1;
            this.Текст24.Parent = this.ИтогСтраницы1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Текст7.Page = this.Page1;
            this.Текст7.Parent = this.ReportTitleBand1;
            this.Таблица2.Page = this.Page1;
            this.Таблица2.Parent = this.Page1;
            this.Таблица2_Cell1.Page = this.Page1;
            this.Таблица2_Cell1.Parent = this.Таблица2;
            this.Таблица1.MasterComponent = this.Таблица2;
            this.Таблица1.Page = this.Page1;
            this.Таблица1.Parent = this.Page1;
            this.Таблица1_Cell1.Page = this.Page1;
            this.Таблица1_Cell1.Parent = this.Таблица1;
            this.Таблица1_Cell2.Page = this.Page1;
            this.Таблица1_Cell2.Parent = this.Таблица1;
            this.Таблица1_Cell3.Page = this.Page1;
            this.Таблица1_Cell3.Parent = this.Таблица1;
            this.Таблица1_Cell4.Page = this.Page1;
            this.Таблица1_Cell4.Parent = this.Таблица1;
            this.Таблица1_Cell5.Page = this.Page1;
            this.Таблица1_Cell5.Parent = this.Таблица1;
            this.Таблица1_Cell6.Page = this.Page1;
            this.Таблица1_Cell6.Parent = this.Таблица1;
            this.Таблица1_Cell7.Page = this.Page1;
            this.Таблица1_Cell7.Parent = this.Таблица1;
            this.Таблица1_Cell8.Page = this.Page1;
            this.Таблица1_Cell8.Parent = this.Таблица1;
            this.Таблица1_Cell9.Page = this.Page1;
            this.Таблица1_Cell9.Parent = this.Таблица1;
            this.Таблица1_Cell10.Page = this.Page1;
            this.Таблица1_Cell10.Parent = this.Таблица1;
            this.Таблица1_Cell11.Page = this.Page1;
            this.Таблица1_Cell11.Parent = this.Таблица1;
            this.Таблица1_Cell12.Page = this.Page1;
            this.Таблица1_Cell12.Parent = this.Таблица1;
            this.Таблица1_Cell13.Page = this.Page1;
            this.Таблица1_Cell13.Parent = this.Таблица1;
            this.Таблица1_Cell14.Page = this.Page1;
            this.Таблица1_Cell14.Parent = this.Таблица1;
            this.Таблица1_Cell15.Page = this.Page1;
            this.Таблица1_Cell15.Parent = this.Таблица1;
            this.Таблица1_Cell16.Page = this.Page1;
            this.Таблица1_Cell16.Parent = this.Таблица1;
            this.Таблица1_Cell17.Page = this.Page1;
            this.Таблица1_Cell17.Parent = this.Таблица1;
            this.Таблица1_Cell18.Page = this.Page1;
            this.Таблица1_Cell18.Parent = this.Таблица1;
            this.Таблица1_Cell19.Page = this.Page1;
            this.Таблица1_Cell19.Parent = this.Таблица1;
            this.Таблица1_Cell20.Page = this.Page1;
            this.Таблица1_Cell20.Parent = this.Таблица1;
            this.Таблица1_Cell21.Page = this.Page1;
            this.Таблица1_Cell21.Parent = this.Таблица1;
            this.Таблица1.BeginRender += new System.EventHandler(this.Таблица1__BeginRender);
            this.Таблица1.EndRender += new System.EventHandler(this.Таблица1__EndRender);
            this.Таблица1.Rendering += new System.EventHandler(this.Таблица1__Rendering);
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    Таблица1_Cell21_Sum};
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Текст22,
                        this.Картинка1,
                        this.Текст23,
                        this.Текст24});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text1,
                        this.Текст7});
            this.Таблица2.Components.Clear();
            this.Таблица2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Таблица2_Cell1});
            this.Таблица1.Components.Clear();
            this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Таблица1_Cell1,
                        this.Таблица1_Cell2,
                        this.Таблица1_Cell3,
                        this.Таблица1_Cell4,
                        this.Таблица1_Cell5,
                        this.Таблица1_Cell6,
                        this.Таблица1_Cell7,
                        this.Таблица1_Cell8,
                        this.Таблица1_Cell9,
                        this.Таблица1_Cell10,
                        this.Таблица1_Cell11,
                        this.Таблица1_Cell12,
                        this.Таблица1_Cell13,
                        this.Таблица1_Cell14,
                        this.Таблица1_Cell15,
                        this.Таблица1_Cell16,
                        this.Таблица1_Cell17,
                        this.Таблица1_Cell18,
                        this.Таблица1_Cell19,
                        this.Таблица1_Cell20,
                        this.Таблица1_Cell21});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ИтогСтраницы1,
                        this.ReportTitleBand1,
                        this.Таблица2,
                        this.Таблица1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1});
            this.Dictionary.Relations.Add(this.ParentНаименование);
            this.DataSources.Add(this.Repairs);
            this.Repairs.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BeginDate", "BeginDate", "BeginDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CartrigeName", "CartrigeName", "CartrigeName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Price", "Price", "Price", typeof(float)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FirmID", "FirmID", "FirmID", typeof(long)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("StaffName", "StaffName", "StaffName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("EndDate", "EndDate", "EndDate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Column", "Column", "Column", typeof(string))});
            this.DataSources.Add(this.Firms);
            this.Firms.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(long)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string))});
        }




        
        /// <summary>
        /// Wraps the parent Firms row returned for the relation named "Связь", giving typed access
        /// to the firm that owns a repair.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual long ID
            {
                get
                {
                    // Every typed getter reads its column by name and converts it through
                    // StiReport.ChangeType, so a renamed column must be changed in both the getter
                    // string and the column list.
                    return ((long)(StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Binds to the Repairs table of the registered data set; its column list in
        /// InitializeComponent must match the names that the getters below read.
        /// </summary>
        public class RepairsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            public RepairsDataSource() : 
                    base("newDataSet.Repairs", "Repairs")
            {
            }
            
            public virtual System.DateTime BeginDate
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["BeginDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string CartrigeName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CartrigeName"], typeof(string), true)));
                }
            }
            
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Stored as float, yet summed into a decimal aggregate and converted again for
            /// display.
            /// </summary>
            public virtual float Price
            {
                get
                {
                    return ((float)(StiReport.ChangeType(this["Price"], typeof(float), true)));
                }
            }
            
            /// <summary>
            /// Matched against Firms.ID by the relation; this is how Таблица1 picks only the
            /// repairs of the firm that Таблица2 is on.
            /// </summary>
            public virtual long FirmID
            {
                get
                {
                    return ((long)(StiReport.ChangeType(this["FirmID"], typeof(long), true)));
                }
            }
            
            public virtual string StaffName
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["StaffName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime EndDate
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["EndDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string Column
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Column"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Builds a new wrapper on each access, from the parent row found through the relation
            /// named "Связь".
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь"));
                }
            }
        }
        
        /// <summary>
        /// Master source for Таблица2; each of its rows produces one firm group in the output.
        /// </summary>
        public class FirmsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            public FirmsDataSource() : 
                    base("NewDataSet.Firms", "Firms")
            {
            }
            
            /// <summary>
            /// Key column referred to by Repairs.FirmID in the relation.
            /// </summary>
            public virtual long ID
            {
                get
                {
                    return ((long)(StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
        }
    }
}

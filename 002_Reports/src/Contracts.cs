/*
 * Builds a landscape A4 report listing contracts in a table, with a title, per-row contract
 * fields, a footer row holding the sum of TotalPrice, and a page footer with author, image and
 * page numbering. Layout and event wiring are all set up in InitializeComponent; the cell GetValue
 * handlers then read the current row of the Contracts data source. Two values need data only known
 * late: the page counter and the price total. Their handlers write a placeholder with
 * StoreToPrinted, and EndRender handlers later swap in delegates that produce the final text.
 */
using System;
using System.Collections.Generic;

using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// The report's components are built in code by InitializeComponent, which sets NeedsCompiling
    /// to false.
    /// </summary>
    public class Отчет : StiReport
    {
        public StiPage Page1;
        public StiPageFooterBand ИтогСтраницы1;
        public StiText Текст22;
        public StiImage Картинка1;
        public StiText Текст23;
        public StiText Текст24;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiTable Таблица1;
        public StiTableCell Таблица1_Cell1;
        public StiTableCell Таблица1_Cell2;
        public StiTableCell Таблица1_Cell3;
        public StiTableCell Таблица1_Cell4;
        public StiTableCell Таблица1_Cell5;
        public StiTableCell Таблица1_Cell6;
        public StiTableCell Таблица1_Cell7;
        public StiTableCell Таблица1_Cell8;
        public StiTableCell Таблица1_Cell9;
        public StiTableCell Таблица1_Cell10;
        public StiTableCell Таблица1_Cell11;
        public StiTableCell Таблица1_Cell12;
        public StiTableCell Таблица1_Cell13;
        public StiTableCell Таблица1_Cell14;
        public StiTableCell Таблица1_Cell15;
        public StiTableCell Таблица1_Cell16;
        public StiTableCell Таблица1_Cell17;
        public StiTableCell Таблица1_Cell18;
        public StiTableCell Таблица1_Cell19;
        public StiTableCell Таблица1_Cell20;
        public StiTableCell Таблица1_Cell21;
        /// <summary>
        /// Running decimal total of Contracts.TotalPrice for the footer cell; it is also registered
        /// in AggregateFunctions.
        /// </summary>
        public StiSumDecimalFunctionService Таблица1_Cell21_Sum;
        public StiWatermark Page1_Watermark;
        public StiPrinterSettings Отчет_PrinterSettings;
        /// <summary>
        /// Typed accessor over the current Contracts row; every data-cell handler reads its
        /// properties.
        /// </summary>
        public Отчет.ContractsDataSource Contracts;

        public Отчет() => this.InitializeComponent();

        public void Текст22__GetValue(object sender, StiGetValueEventArgs e) {
            // Appends ReportAuthor to a fixed label; an empty author leaves just the label.
            e.Value = "Отчет создан программой " + this.ToString(sender, (object)this.ReportAuthor, true);
        }

        public void Текст23__GetValue(object sender, StiGetValueEventArgs e) {
            // Placeholder only; StoreToPrinted keeps it on the printed component so
            // Текст23_GetValue_End can replace it once the total page count is known.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Runs after the whole report has rendered, so TotalPageCount is final: on page 2 of 5 it
        /// yields "Страница 2 из 5".
        /// </summary>
        public string Текст23_GetValue_End(StiComponent sender) {
            return "Страница " + this.ToString((object)sender, (object)this.PageNumber, true) + " из " + this.ToString((object)sender, (object)this.TotalPageCount, true);
        }

        public void Текст24__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, (object)this.Time, true);
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Договоры с контрагентами";
        }

        public void Таблица1_Cell1__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Номер договора";
        }

        public void Таблица1_Cell2__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Дата начала";
        }

        public void Таблица1_Cell3__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Дата окончания";
        }

        public void Таблица1_Cell4__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Контрагент";
        }

        public void Таблица1_Cell5__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Ответственный";
        }

        public void Таблица1_Cell6__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Всего оборудования";
        }

        public void Таблица1_Cell7__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Сумма платежей";
        }
							
        public void Таблица1_Cell8__GetValue(object sender, StiGetValueEventArgs e) {
            // The data-row cells Cell8 to Cell14 are evaluated once per Contracts row and read the
            // row that is current at that moment.
            e.Value = this.ToString(sender, (object)this.Contracts.ContractName, true);
        }

        public void Таблица1_Cell9__GetValue(object sender, StiGetValueEventArgs e) {
            // Formats as two-digit day, two-digit month and four-digit year, separated by dots.
            e.Value = this.ToString(sender, (object)this.Format("{0:dd.MM.yyyy}", (object)this.Contracts.DateStamp), true);
        }

        public void Таблица1_Cell10__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, (object)this.Format("{0:dd.MM.yyyy}", (object)this.Contracts.DateEnd), true);
        }

        public void Таблица1_Cell11__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, (object)this.Contracts.FirmName, true);
        }

        public void Таблица1_Cell12__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, (object)this.Contracts.StaffName, true);
        }

        public void Таблица1_Cell13__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, (object)this.Contracts.TotalEquipments, true);
        }

        public void Таблица1_Cell14__GetValue(object sender, StiGetValueEventArgs e) {
            // TotalPrice goes through the number format assigned to Cell14 in InitializeComponent,
            // so edit that format to change how prices look.
            e.Value = ((StiText)this.Таблица1_Cell14).TextFormat.Format((object)this.CheckExcelValue(sender, (object)this.Contracts.TotalPrice));
        }

        public void Таблица1_Cell20__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Итого:";
        }

        public void Таблица1_Cell21__GetValue(object sender, StiGetValueEventArgs e) {
            // Deferred placeholder for the total, resolved by Таблица1_Cell21_GetValue_End after
            // the table has finished rendering.
            e.Value = "#%#{Sum(Таблица1,Contracts.TotalPrice)}";
            e.StoreToPrinted = true;
        }

        public string Таблица1_Cell21_GetValue_End(StiComponent sender) {
            // The sum service returns an object, which is converted to decimal and then given the
            // same format as Cell14; rows of 100.5 and 200 give 300.5.
            return ((StiText)this.Таблица1_Cell21).TextFormat.Format((object)this.CheckExcelValue((object)sender, (object)(decimal)StiReport.ChangeType(this.Таблица1_Cell21_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица1__BeginRender(object sender, EventArgs e) {
            // Resets the accumulator and clears the cell before any row is counted, so a second
            // render does not add onto the previous total.
            this.Таблица1_Cell21_Sum.Init();
            this.Таблица1_Cell21.TextValue = "";
        }

        public void Таблица1__EndRender(object sender, EventArgs e) {
            // Binds the footer cell to the delegate only after every row has called CalcItem, so
            // the final sum is read.
            this.Таблица1_Cell21.SetText(new StiGetValue(this.Таблица1_Cell21_GetValue_End));
        }

        public void Таблица1__Rendering(object sender, EventArgs e) {
            // Fires once per rendered data row and adds that row's TotalPrice to the running sum.
            this.Таблица1_Cell21_Sum.CalcItem((object)this.Contracts.TotalPrice);
        }

        public void ОтчетWordsToEnd__EndRender(object sender, EventArgs e) {
            // Report-level EndRender fires after all pages exist, which is what lets the page
            // counter show the real total.
            this.Текст23.SetText(new StiGetValue(this.Текст23_GetValue_End));
        }

        /// <summary>
        /// Creates every component, wires the event handlers, sets Parent and Page links, fills the
        /// component collections and declares the data columns. The seven column widths
        /// 2+2.1+2.1+9.9+5.9+2.7+3 add up to 27.7, which is the 29.7 page width minus the 1 + 1
        /// side margins. The table has one header row, one footer row and one data-row template.
        /// </summary>
        private void InitializeComponent() {
            this.Contracts = new Отчет.ContractsDataSource();
            this.NeedsCompiling = false;
            this.Таблица1_Cell21_Sum = new StiSumDecimalFunctionService();
            this.EngineVersion = StiEngineVersion.EngineV2;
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
            this.ReportChanged = new DateTime(2010, 12, 15, 11, 59, 5, 0);
            this.ReportCreated = new DateTime(2010, 3, 24, 23, 58, 4, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\Contracts.mrt";
            this.ReportGuid = "0836b480571547dc8c137a49345d1f59";
            this.ReportName = "Отчет";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.2.1400";
            this.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Guid = "dd65e462857c4c2c91bd5f6b73a7c141";
            this.Page1.LargeHeight = true;
            this.Page1.Name = "Page1";
            this.Page1.Orientation = StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21d;
            this.Page1.PageWidth = 29.7d;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.Page1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 2, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new RectangleD(0, 75.4d, 27.7d, 0.6d);
            this.ИтогСтраницы1.Guid = "b00308d30e694123993ed9397cd40f82";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new StiText();
            this.Текст22.ClientRectangle = new RectangleD(0.4d, 0, 9.8d, 0.6d);
            this.Текст22.Guid = "e57bad14f0ba409c99ceda3aa5549787";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = StiVertAlignment.Center;
            this.Текст22.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new StiMargins(0, 0, 0, 0);
            this.Текст22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new RectangleD(0, 0.12d, 0.3d, 0.3d);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "0cec714d2ebd46918ceec71c896fc689";
            this.Картинка1.HorAlignment = StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = StiVertAlignment.Center;
            this.Картинка1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст23 = new StiText();
            this.Текст23.ClientRectangle = new RectangleD(11.65d, 0, 4.4d, 0.6d);
            this.Текст23.Guid = "8c4e2fcf52934ccca25297fc9f59f5ce";
            this.Текст23.HorAlignment = StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = StiVertAlignment.Center;
            this.Текст23.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new StiMargins(0, 0, 0, 0);
            this.Текст23.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.Текст24 = new StiText();
            this.Текст24.ClientRectangle = new RectangleD(22.7d, 110.2d, 5, 0.6d);
            this.Текст24.Guid = "df3717f4f3ba4d3791daeaef4bb622bb";
            this.Текст24.HorAlignment = StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = StiVertAlignment.Center;
            this.Текст24.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new StiMargins(0, 0, 0, 0);
            this.Текст24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0, 0.4d, 27.7d, 1.3d);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.ReportTitleBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1 = new StiText();
            this.Text1.ClientRectangle = new RectangleD(0, 0, 27.7d, 1d);
            this.Text1.DockStyle = StiDockStyle.Top;
            this.Text1.HorAlignment = StiTextHorAlignment.Center;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = StiVertAlignment.Center;
            this.Text1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.Таблица1 = new StiTable();
            this.Таблица1.ClientRectangle = new RectangleD(0, 2.5d, 27.7d, 2.3d);
            this.Таблица1.ColumnCount = 7;
            this.Таблица1.DataSourceName = "Contracts";
            this.Таблица1.FooterRowsCount = 1;
            this.Таблица1.HeaderRowsCount = 1;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 35;
            this.Таблица1.RowCount = 3;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.Black, 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;
            this.Таблица1_Cell1 = new StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new RectangleD(0, 0, 2, 0.9d);
            this.Таблица1_Cell1.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.JoinCells = new int[0];
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell1.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.Interaction = null;
            this.Таблица1_Cell1.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell2 = new StiTableCell();
            this.Таблица1_Cell2.ClientRectangle = new RectangleD(2, 0, 2.1d, 0.9d);
            this.Таблица1_Cell2.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell2.ID = 1;
            this.Таблица1_Cell2.JoinCells = new int[0];
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell2.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
            this.Таблица1_Cell2.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell2.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.Interaction = null;
            this.Таблица1_Cell2.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell3 = new StiTableCell();
            this.Таблица1_Cell3.ClientRectangle = new RectangleD(4.1d, 0, 2.1d, 0.9d);
            this.Таблица1_Cell3.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell3.ID = 2;
            this.Таблица1_Cell3.JoinCells = new int[0];
            this.Таблица1_Cell3.Name = "Таблица1_Cell3";
            this.Таблица1_Cell3.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell3.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell3__GetValue);
            this.Таблица1_Cell3.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell3.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell3.Guid = null;
            this.Таблица1_Cell3.Indicator = null;
            this.Таблица1_Cell3.Interaction = null;
            this.Таблица1_Cell3.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell3.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell4 = new StiTableCell();
            this.Таблица1_Cell4.ClientRectangle = new RectangleD(6.2d, 0, 9.9d, 0.9d);
            this.Таблица1_Cell4.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell4.ID = 3;
            this.Таблица1_Cell4.JoinCells = new int[0];
            this.Таблица1_Cell4.Name = "Таблица1_Cell4";
            this.Таблица1_Cell4.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell4.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell4__GetValue);
            this.Таблица1_Cell4.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell4.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell4.Guid = null;
            this.Таблица1_Cell4.Indicator = null;
            this.Таблица1_Cell4.Interaction = null;
            this.Таблица1_Cell4.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell4.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell5 = new StiTableCell();
            this.Таблица1_Cell5.ClientRectangle = new RectangleD(16.1d, 0, 5.9d, 0.9d);
            this.Таблица1_Cell5.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell5.ID = 4;
            this.Таблица1_Cell5.JoinCells = new int[0];
            this.Таблица1_Cell5.Name = "Таблица1_Cell5";
            this.Таблица1_Cell5.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell5.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell5__GetValue);
            this.Таблица1_Cell5.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell5.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell5.Guid = null;
            this.Таблица1_Cell5.Indicator = null;
            this.Таблица1_Cell5.Interaction = null;
            this.Таблица1_Cell5.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell5.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell6 = new StiTableCell();
            this.Таблица1_Cell6.ClientRectangle = new RectangleD(22d, 0, 2.7d, 0.9d);
            this.Таблица1_Cell6.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell6.ID = 25;
            this.Таблица1_Cell6.JoinCells = new int[0];
            this.Таблица1_Cell6.Name = "Таблица1_Cell6";
            this.Таблица1_Cell6.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell6.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell6__GetValue);
            this.Таблица1_Cell6.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell6.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell6.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell6.Guid = null;
            this.Таблица1_Cell6.Indicator = null;
            this.Таблица1_Cell6.Interaction = null;
            this.Таблица1_Cell6.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell6.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell7 = new StiTableCell();
            this.Таблица1_Cell7.ClientRectangle = new RectangleD(24.7d, 0, 3, 0.9d);
            this.Таблица1_Cell7.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell7.ID = 30;
            this.Таблица1_Cell7.JoinCells = new int[0];
            this.Таблица1_Cell7.Name = "Таблица1_Cell7";
            this.Таблица1_Cell7.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell7.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell7__GetValue);
            this.Таблица1_Cell7.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell7.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell7.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell7.Guid = null;
            this.Таблица1_Cell7.Indicator = null;
            this.Таблица1_Cell7.Interaction = null;
            this.Таблица1_Cell7.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell7.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell8 = new StiTableCell();
            this.Таблица1_Cell8.CanGrow = true;
            this.Таблица1_Cell8.ClientRectangle = new RectangleD(0, 0.9d, 2, 0.7d);
            this.Таблица1_Cell8.GrowToHeight = true;
            this.Таблица1_Cell8.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell8.ID = 5;
            this.Таблица1_Cell8.JoinCells = new int[0];
            this.Таблица1_Cell8.Name = "Таблица1_Cell8";
            this.Таблица1_Cell8.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell8.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell8__GetValue);
            this.Таблица1_Cell8.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell8.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell8.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell8.Guid = null;
            this.Таблица1_Cell8.Indicator = null;
            this.Таблица1_Cell8.Interaction = null;
            this.Таблица1_Cell8.Margins = new StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell8.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell9 = new StiTableCell();
            this.Таблица1_Cell9.CanGrow = true;
            this.Таблица1_Cell9.ClientRectangle = new RectangleD(2, 0.9d, 2.1d, 0.7d);
            this.Таблица1_Cell9.GrowToHeight = true;
            this.Таблица1_Cell9.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell9.ID = 6;
            this.Таблица1_Cell9.JoinCells = new int[0];
            this.Таблица1_Cell9.Name = "Таблица1_Cell9";
            this.Таблица1_Cell9.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell9.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell9__GetValue);
            this.Таблица1_Cell9.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell9.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell9.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell9.Guid = null;
            this.Таблица1_Cell9.Indicator = null;
            this.Таблица1_Cell9.Interaction = null;
            this.Таблица1_Cell9.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell9.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell10 = new StiTableCell();
            this.Таблица1_Cell10.CanGrow = true;
            this.Таблица1_Cell10.ClientRectangle = new RectangleD(4.1d, 0.9d, 2.1d, 0.7d);
            this.Таблица1_Cell10.GrowToHeight = true;
            this.Таблица1_Cell10.HorAlignment = StiTextHorAlignment.Center;
            this.Таблица1_Cell10.ID = 7;
            this.Таблица1_Cell10.JoinCells = new int[0];
            this.Таблица1_Cell10.Name = "Таблица1_Cell10";
            this.Таблица1_Cell10.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell10.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell10__GetValue);
            this.Таблица1_Cell10.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell10.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell10.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell10.Guid = null;
            this.Таблица1_Cell10.Indicator = null;
            this.Таблица1_Cell10.Interaction = null;
            this.Таблица1_Cell10.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell10.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell11 = new StiTableCell();
            this.Таблица1_Cell11.CanGrow = true;
            this.Таблица1_Cell11.ClientRectangle = new RectangleD(6.2d, 0.9d, 9.9d, 0.7d);
            this.Таблица1_Cell11.GrowToHeight = true;
            this.Таблица1_Cell11.ID = 8;
            this.Таблица1_Cell11.JoinCells = new int[0];
            this.Таблица1_Cell11.Name = "Таблица1_Cell11";
            this.Таблица1_Cell11.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell11.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell11__GetValue);
            this.Таблица1_Cell11.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell11.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell11.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell11.Guid = null;
            this.Таблица1_Cell11.Indicator = null;
            this.Таблица1_Cell11.Interaction = null;
            this.Таблица1_Cell11.Margins = new StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell11.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell12 = new StiTableCell();
            this.Таблица1_Cell12.CanGrow = true;
            this.Таблица1_Cell12.ClientRectangle = new RectangleD(16.1d, 0.9d, 5.9d, 0.7d);
            this.Таблица1_Cell12.GrowToHeight = true;
            this.Таблица1_Cell12.ID = 9;
            this.Таблица1_Cell12.JoinCells = new int[0];
            this.Таблица1_Cell12.Name = "Таблица1_Cell12";
            this.Таблица1_Cell12.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell12.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell12__GetValue);
            this.Таблица1_Cell12.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell12.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell12.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell12.Guid = null;
            this.Таблица1_Cell12.Indicator = null;
            this.Таблица1_Cell12.Interaction = null;
            this.Таблица1_Cell12.Margins = new StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell12.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell13 = new StiTableCell();
            this.Таблица1_Cell13.CanGrow = true;
            this.Таблица1_Cell13.ClientRectangle = new RectangleD(22d, 0.9d, 2.7d, 0.7d);
            this.Таблица1_Cell13.GrowToHeight = true;
            this.Таблица1_Cell13.HorAlignment = StiTextHorAlignment.Right;
            this.Таблица1_Cell13.ID = 26;
            this.Таблица1_Cell13.JoinCells = new int[0];
            this.Таблица1_Cell13.Name = "Таблица1_Cell13";
            this.Таблица1_Cell13.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell13.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell13__GetValue);
            this.Таблица1_Cell13.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell13.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell13.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell13.Guid = null;
            this.Таблица1_Cell13.Indicator = null;
            this.Таблица1_Cell13.Interaction = null;
            this.Таблица1_Cell13.Margins = new StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell13.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell14 = new StiTableCell();
            this.Таблица1_Cell14.CanGrow = true;
            this.Таблица1_Cell14.ClientRectangle = new RectangleD(24.7d, 0.9d, 3, 0.7d);
            this.Таблица1_Cell14.GrowToHeight = true;
            this.Таблица1_Cell14.HorAlignment = StiTextHorAlignment.Right;
            this.Таблица1_Cell14.ID = 31;
            this.Таблица1_Cell14.JoinCells = new int[0];
            this.Таблица1_Cell14.Name = "Таблица1_Cell14";
            this.Таблица1_Cell14.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell14.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell14__GetValue);
            this.Таблица1_Cell14.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell14.Border = new StiBorder(StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell14.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell14.Guid = null;
            this.Таблица1_Cell14.Indicator = null;
            this.Таблица1_Cell14.Interaction = null;
            this.Таблица1_Cell14.Margins = new StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell14.TextFormat = new StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell14.TextOptions = new StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell15 = new StiTableCell();
            this.Таблица1_Cell15.ClientRectangle = new RectangleD(0, 1.6d, 2, 0.7d);
            this.Таблица1_Cell15.ID = 10;
            this.Таблица1_Cell15.JoinCells = new int[0];
            this.Таблица1_Cell15.Name = "Таблица1_Cell15";
            this.Таблица1_Cell15.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell15.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell15.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell15.Guid = null;
            this.Таблица1_Cell15.Indicator = null;
            this.Таблица1_Cell15.Interaction = null;
            this.Таблица1_Cell15.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell15.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell16 = new StiTableCell();
            this.Таблица1_Cell16.ClientRectangle = new RectangleD(2, 1.6d, 2.1d, 0.7d);
            this.Таблица1_Cell16.ID = 11;
            this.Таблица1_Cell16.JoinCells = new int[0];
            this.Таблица1_Cell16.Name = "Таблица1_Cell16";
            this.Таблица1_Cell16.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell16.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell16.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell16.Guid = null;
            this.Таблица1_Cell16.Indicator = null;
            this.Таблица1_Cell16.Interaction = null;
            this.Таблица1_Cell16.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell16.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell17 = new StiTableCell();
            this.Таблица1_Cell17.ClientRectangle = new RectangleD(4.1d, 1.6d, 2.1d, 0.7d);
            this.Таблица1_Cell17.ID = 12;
            this.Таблица1_Cell17.JoinCells = new int[0];
            this.Таблица1_Cell17.Name = "Таблица1_Cell17";
            this.Таблица1_Cell17.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell17.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell17.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell17.Guid = null;
            this.Таблица1_Cell17.Indicator = null;
            this.Таблица1_Cell17.Interaction = null;
            this.Таблица1_Cell17.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell17.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell18 = new StiTableCell();
            this.Таблица1_Cell18.ClientRectangle = new RectangleD(6.2d, 1.6d, 9.9d, 0.7d);
            this.Таблица1_Cell18.ID = 13;
            this.Таблица1_Cell18.JoinCells = new int[0];
            this.Таблица1_Cell18.Name = "Таблица1_Cell18";
            this.Таблица1_Cell18.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell18.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell18.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell18.Guid = null;
            this.Таблица1_Cell18.Indicator = null;
            this.Таблица1_Cell18.Interaction = null;
            this.Таблица1_Cell18.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell18.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell19 = new StiTableCell();
            this.Таблица1_Cell19.ClientRectangle = new RectangleD(16.1d, 1.6d, 5.9d, 0.7d);
            this.Таблица1_Cell19.ID = 14;
            this.Таблица1_Cell19.JoinCells = new int[0];
            this.Таблица1_Cell19.Name = "Таблица1_Cell19";
            this.Таблица1_Cell19.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell19.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell19.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell19.Guid = null;
            this.Таблица1_Cell19.Indicator = null;
            this.Таблица1_Cell19.Interaction = null;
            this.Таблица1_Cell19.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell19.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell20 = new StiTableCell();
            this.Таблица1_Cell20.ClientRectangle = new RectangleD(22d, 1.6d, 2.7d, 0.7d);
            this.Таблица1_Cell20.HorAlignment = StiTextHorAlignment.Right;
            this.Таблица1_Cell20.ID = 27;
            this.Таблица1_Cell20.JoinCells = new int[0];
            this.Таблица1_Cell20.Name = "Таблица1_Cell20";
            this.Таблица1_Cell20.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell20.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell20__GetValue);
            this.Таблица1_Cell20.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell20.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell20.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell20.Guid = null;
            this.Таблица1_Cell20.Indicator = null;
            this.Таблица1_Cell20.Interaction = null;
            this.Таблица1_Cell20.Margins = new StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell20.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell21 = new StiTableCell();
            this.Таблица1_Cell21.ClientRectangle = new RectangleD(24.7d, 1.6d, 3, 0.7d);
            this.Таблица1_Cell21.HorAlignment = StiTextHorAlignment.Right;
            this.Таблица1_Cell21.ID = 32;
            this.Таблица1_Cell21.JoinCells = new int[0];
            this.Таблица1_Cell21.Name = "Таблица1_Cell21";
            this.Таблица1_Cell21.Restrictions = StiRestrictions.AllowMove | StiRestrictions.AllowSelect | StiRestrictions.AllowChange;
            this.Таблица1_Cell21.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell21__GetValue);
            this.Таблица1_Cell21.VertAlignment = StiVertAlignment.Center;
            this.Таблица1_Cell21.Border = new StiBorder(StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell21.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell21.Guid = null;
            this.Таблица1_Cell21.Indicator = null;
            this.Таблица1_Cell21.Interaction = null;
            this.Таблица1_Cell21.Margins = new StiMargins(0, 3, 0, 0);
            this.Таблица1_Cell21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell21.TextFormat = new StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell21.TextOptions = new StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.DataRelationName = null;
            this.Таблица1.Guid = null;
            this.Таблица1.Interaction = null;
            this.Таблица1.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.Отчет_PrinterSettings = new StiPrinterSettings();
            this.ReportResources.Add(new StiReportResource("Картинка1.png", "Картинка1", "Image", StiReportResourceType.Image));
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст22.Page = this.Page1;
            this.Текст22.Parent = this.ИтогСтраницы1;
            this.Картинка1.Page = this.Page1;
            this.Картинка1.Parent = this.ИтогСтраницы1;
            this.Текст23.Page = this.Page1;
            this.Текст23.Parent = this.ИтогСтраницы1;
            this.Текст24.Page = this.Page1;
            this.Текст24.Parent = this.Page1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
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
            this.Таблица1.BeginRender += new EventHandler(this.Таблица1__BeginRender);
            this.Таблица1.EndRender += new EventHandler(this.Таблица1__EndRender);
            this.Таблица1.Rendering += new EventHandler(this.Таблица1__Rendering);
            this.EndRender += new EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                this.Таблица1_Cell21_Sum};
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new StiComponent[] { this.Текст22,
                    this.Картинка1,
                    this.Текст23});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] { this.Text1});
            this.Таблица1.Components.Clear();
            this.Таблица1.Components.AddRange(new StiComponent[] { this.Таблица1_Cell1,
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
            this.Page1.Components.AddRange(new StiComponent[] { this.ИтогСтраницы1,
                    this.Текст24,
                    this.ReportTitleBand1,
                    this.Таблица1});
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1});
            ((StiDataSource)(this.Contracts)).Columns.AddRange(new StiDataColumn[] {
                        new StiDataColumn("ContractName", "ContractName", "ContractName", typeof(string)),
                        new StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(System.DateTime)),
                        new StiDataColumn("DateEnd", "DateEnd", "DateEnd", typeof(System.DateTime)),
                        new StiDataColumn("StaffName", "StaffName", "StaffName", typeof(string)),
                        new StiDataColumn("ID", "ID", "ID", typeof(long)),
                        new StiDataColumn("FirmName", "FirmName", "FirmName", typeof(string)),
                        new StiDataColumn("TotalPrice", "TotalPrice", "TotalPrice", typeof(double)),
                        new StiDataColumn("TotalEquipments", "TotalEquipments", "TotalEquipments", typeof(long))});
            this.DataSources.Add(this.Contracts);
        }
        /// <summary>
        /// Binds to the table "NewDataSet.Contracts" under the alias "Contracts", the name
        /// Таблица1.DataSourceName refers to.
        /// </summary>
        public class ContractsDataSource : StiDataTableSource {

            public ContractsDataSource() : base("NewDataSet.Contracts", "Contracts") { }

            public virtual string ContractName {
                get {
                    // Every getter has this pattern: it takes the column value from the current
                    // row and converts it with StiReport.ChangeType to the declared type.
                    return ((string)(StiReport.ChangeType(this["ContractName"], typeof(string), true)));
                }
            }

            public virtual System.DateTime DateStamp {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true)));
                }
            }

            public virtual System.DateTime DateEnd {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["DateEnd"], typeof(System.DateTime), true)));
                }
            }

            public virtual string StaffName {
                get {
                    return ((string)(StiReport.ChangeType(this["StaffName"], typeof(string), true)));
                }
            }

            public virtual long ID {
                get {
                    return ((long)(StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }

            public virtual string FirmName {
                get {
                    return ((string)(StiReport.ChangeType(this["FirmName"], typeof(string), true)));
                }
            }

            public virtual double TotalPrice {
                get {
                    // Declared as double, but the footer sum and Cell21 work in decimal, so the
                    // values are converted between the two.
                    return ((double)(StiReport.ChangeType(this["TotalPrice"], typeof(double), true)));
                }
            }

            public virtual long TotalEquipments {
                get {
                    // Shown as-is in the "Всего оборудования" column; the footer row holds no
                    // count total for it.
                    return ((long)(StiReport.ChangeType(this["TotalEquipments"], typeof(long), true)));
                }
            }
        }
    }
}

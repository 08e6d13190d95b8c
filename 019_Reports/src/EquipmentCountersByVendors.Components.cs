namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.Table;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    /// <summary>
    /// Equipment counters by vendor: each vendor (Vendors) with its equipment's counter readings
    /// (EquipmentCounters, joined through the relation "Связь"), then the totals per counter
    /// (SumCounters).
    /// </summary>
    public partial class Отчет : StiReport
    {
        public StiPage Page1;
        public StiPageFooterBand ИтогСтраницы1;
        public StiText Текст22;
        public StiText Текст23;
        public StiText Текст24;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiTable Таблица1;
        public StiTableCell Таблица1_Cell1;
        public StiTable Таблица2;
        public StiTableCell Таблица2_Cell1;
        public StiTableCell Таблица2_Cell2;
        public StiTableCell Таблица2_Cell3;
        public StiTableCell Таблица2_Cell4;
        public StiTableCell Таблица2_Cell5;
        public StiTableCell Таблица2_Cell6;
        public StiTableCell Таблица2_Cell7;
        public StiTableCell Таблица2_Cell8;
        public StiTableCell Таблица2_Cell9;
        public StiTableCell Таблица2_Cell10;
        public StiTableCell Таблица2_Cell11;
        public StiTableCell Таблица2_Cell12;
        public StiTableCell Таблица2_Cell13;
        public StiTableCell Таблица2_Cell14;
        public StiTable Таблица3;
        public StiTableCell Таблица3_Cell1;
        public StiTableCell Таблица3_Cell2;
        public StiTableCell Таблица3_Cell3;
        public StiTableCell Таблица3_Cell4;
        public StiTableCell Таблица3_Cell5;
        public StiTableCell Таблица3_Cell6;
        public StiTableCell Таблица3_Cell7;
        public StiTableCell Таблица3_Cell8;
        public StiTableCell Таблица3_Cell9;
        public StiTableCell Таблица3_Cell10;
        public StiTableCell Таблица3_Cell11;
        public StiTableCell Таблица3_Cell12;
        public StiWatermark Page1_Watermark;
        public StiPrinterSettings Отчет_PrinterSettings;
        public StiDataRelation ParentНаименование;
        public VendorsDataSource Vendors;
        public EquipmentCountersDataSource EquipmentCounters;
        public SumCountersDataSource SumCounters;

        public Отчет() => this.InitializeComponent();

        public void Текст22__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }

        public void Текст23__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        public string Текст23_GetValue_End(StiComponent sender) {
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }

        public void Текст24__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Счетчики оборудования по производителям";
        }

        public void Таблица1_Cell1__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, Vendors.Name, true);
        }

        public void Таблица2_Cell1__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Оборудование";
        }

        public void Таблица2_Cell2__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Счетчик";
        }

        public void Таблица2_Cell3__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Первая дата";
        }

        public void Таблица2_Cell4__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Последняя дата";
        }

        public void Таблица2_Cell5__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Начальное значение";
        }

        public void Таблица2_Cell6__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Конечное значение";
        }

        public void Таблица2_Cell7__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Разница";
        }

        public void Таблица2_Cell8__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, EquipmentCounters.ReportName, true);
        }

        public void Таблица2_Cell9__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, EquipmentCounters.CounterName, true);
        }

        public void Таблица2_Cell10__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", EquipmentCounters.FirstDate), true);
        }

        public void Таблица2_Cell11__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", EquipmentCounters.LastDate), true);
        }

        public void Таблица2_Cell12__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, EquipmentCounters.FirstValue, true);
        }

        public void Таблица2_Cell13__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, EquipmentCounters.LastValue, true);
        }

        public void Таблица2_Cell14__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, EquipmentCounters.Delta, true);
        }

        public void Таблица3_Cell1__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Итого по счетчику";
        }

        public void Таблица3_Cell2__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Первая дата";
        }

        public void Таблица3_Cell3__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Последняя дата";
        }

        public void Таблица3_Cell4__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Начальное значение";
        }

        public void Таблица3_Cell5__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Конечное значение";
        }

        public void Таблица3_Cell6__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Разница";
        }

        public void Таблица3_Cell7__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, SumCounters.CounterName, true);
        }

        public void Таблица3_Cell8__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", SumCounters.FirstDate), true);
        }

        public void Таблица3_Cell9__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", SumCounters.LastDate), true);
        }

        public void Таблица3_Cell10__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, SumCounters.SumFirstValue, true);
        }

        public void Таблица3_Cell11__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, SumCounters.SumLastValue, true);
        }

        public void Таблица3_Cell12__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = this.ToString(sender, SumCounters.SumDelta, true);
        }

        public void ОтчетWordsToEnd__EndRender(object sender, EventArgs e) {
            this.Текст23.SetText(new StiGetValue(this.Текст23_GetValue_End));
        }

        private void InitializeComponent() {
            this.Vendors = new VendorsDataSource();
            this.EquipmentCounters = new EquipmentCountersDataSource();
            this.SumCounters = new SumCountersDataSource();
            this.ParentНаименование = new StiDataRelation("Связь", "Наименование", "Наименование", this.Vendors, this.EquipmentCounters, new string[] {
                        "ID"}, new string[] {
                        "VendorID"});
            this.NeedsCompiling = false;
            this.EngineVersion = StiEngineVersion.EngineV2;
            this.ReportAlias = "Отчет";
            this.ReportName = "Отчет";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1.Orientation = StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21d;
            this.Page1.PageWidth = 29.7d;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.ИтогСтраницы1 = new StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new RectangleD(0, 19.4, 27.7, 0.6);
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.Текст22 = new StiText();
            this.Текст22.ClientRectangle = new RectangleD(0, 0, 10, 0.6);
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст23 = new StiText();
            this.Текст23.ClientRectangle = new RectangleD(11.65, 0, 4.4, 0.6);
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст24 = new StiText();
            this.Текст24.ClientRectangle = new RectangleD(22.7, 0, 5, 0.6);
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new StiGetValueEventHandler(this.Текст24__GetValue);
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0, 0.4, 27.7, 1.3);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.Text1 = new StiText();
            this.Text1.ClientRectangle = new RectangleD(0, 0, 27.7, 1);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Таблица1 = new StiTable();
            this.Таблица1.ClientRectangle = new RectangleD(0, 2.5, 27.7, 0.8);
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.DataSourceName = "Vendors";
            this.Таблица1.ColumnCount = 1;
            this.Таблица1.RowCount = 1;
            this.Таблица1_Cell1 = new StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new RectangleD(0, 0, 27.7, 0.8);
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица2 = new StiTable();
            this.Таблица2.ClientRectangle = new RectangleD(0, 3.7, 27.7, 1.2);
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.DataSourceName = "EquipmentCounters";
            this.Таблица2.ColumnCount = 7;
            this.Таблица2.RowCount = 2;
            this.Таблица2.HeaderRowsCount = 1;
            this.Таблица2.DataRelationName = "Связь";
            this.Таблица2_Cell1 = new StiTableCell();
            this.Таблица2_Cell1.ClientRectangle = new RectangleD(0, 0, 7.7, 0.6);
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell2 = new StiTableCell();
            this.Таблица2_Cell2.ClientRectangle = new RectangleD(7.7, 0, 4, 0.6);
            this.Таблица2_Cell2.Name = "Таблица2_Cell2";
            this.Таблица2_Cell2.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell2__GetValue);
            this.Таблица2_Cell2.ID = 1;
            this.Таблица2_Cell3 = new StiTableCell();
            this.Таблица2_Cell3.ClientRectangle = new RectangleD(11.7, 0, 3.2, 0.6);
            this.Таблица2_Cell3.Name = "Таблица2_Cell3";
            this.Таблица2_Cell3.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell3__GetValue);
            this.Таблица2_Cell3.ID = 2;
            this.Таблица2_Cell4 = new StiTableCell();
            this.Таблица2_Cell4.ClientRectangle = new RectangleD(14.9, 0, 3.2, 0.6);
            this.Таблица2_Cell4.Name = "Таблица2_Cell4";
            this.Таблица2_Cell4.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell4__GetValue);
            this.Таблица2_Cell4.ID = 3;
            this.Таблица2_Cell5 = new StiTableCell();
            this.Таблица2_Cell5.ClientRectangle = new RectangleD(18.1, 0, 3.2, 0.6);
            this.Таблица2_Cell5.Name = "Таблица2_Cell5";
            this.Таблица2_Cell5.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell5__GetValue);
            this.Таблица2_Cell5.ID = 4;
            this.Таблица2_Cell6 = new StiTableCell();
            this.Таблица2_Cell6.ClientRectangle = new RectangleD(21.3, 0, 3.2, 0.6);
            this.Таблица2_Cell6.Name = "Таблица2_Cell6";
            this.Таблица2_Cell6.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell6__GetValue);
            this.Таблица2_Cell6.ID = 5;
            this.Таблица2_Cell7 = new StiTableCell();
            this.Таблица2_Cell7.ClientRectangle = new RectangleD(24.5, 0, 3.2, 0.6);
            this.Таблица2_Cell7.Name = "Таблица2_Cell7";
            this.Таблица2_Cell7.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell7__GetValue);
            this.Таблица2_Cell7.ID = 6;
            this.Таблица2_Cell8 = new StiTableCell();
            this.Таблица2_Cell8.ClientRectangle = new RectangleD(0, 0.6, 7.7, 0.6);
            this.Таблица2_Cell8.Name = "Таблица2_Cell8";
            this.Таблица2_Cell8.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell8__GetValue);
            this.Таблица2_Cell8.ID = 7;
            this.Таблица2_Cell9 = new StiTableCell();
            this.Таблица2_Cell9.ClientRectangle = new RectangleD(7.7, 0.6, 4, 0.6);
            this.Таблица2_Cell9.Name = "Таблица2_Cell9";
            this.Таблица2_Cell9.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell9__GetValue);
            this.Таблица2_Cell9.ID = 8;
            this.Таблица2_Cell10 = new StiTableCell();
            this.Таблица2_Cell10.ClientRectangle = new RectangleD(11.7, 0.6, 3.2, 0.6);
            this.Таблица2_Cell10.Name = "Таблица2_Cell10";
            this.Таблица2_Cell10.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell10__GetValue);
            this.Таблица2_Cell10.ID = 9;
            this.Таблица2_Cell11 = new StiTableCell();
            this.Таблица2_Cell11.ClientRectangle = new RectangleD(14.9, 0.6, 3.2, 0.6);
            this.Таблица2_Cell11.Name = "Таблица2_Cell11";
            this.Таблица2_Cell11.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell11__GetValue);
            this.Таблица2_Cell11.ID = 10;
            this.Таблица2_Cell12 = new StiTableCell();
            this.Таблица2_Cell12.ClientRectangle = new RectangleD(18.1, 0.6, 3.2, 0.6);
            this.Таблица2_Cell12.Name = "Таблица2_Cell12";
            this.Таблица2_Cell12.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell12__GetValue);
            this.Таблица2_Cell12.ID = 11;
            this.Таблица2_Cell13 = new StiTableCell();
            this.Таблица2_Cell13.ClientRectangle = new RectangleD(21.3, 0.6, 3.2, 0.6);
            this.Таблица2_Cell13.Name = "Таблица2_Cell13";
            this.Таблица2_Cell13.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell13__GetValue);
            this.Таблица2_Cell13.ID = 12;
            this.Таблица2_Cell14 = new StiTableCell();
            this.Таблица2_Cell14.ClientRectangle = new RectangleD(24.5, 0.6, 3.2, 0.6);
            this.Таблица2_Cell14.Name = "Таблица2_Cell14";
            this.Таблица2_Cell14.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell14__GetValue);
            this.Таблица2_Cell14.ID = 13;
            this.Таблица3 = new StiTable();
            this.Таблица3.ClientRectangle = new RectangleD(0, 5.3, 27.7, 1.2);
            this.Таблица3.Name = "Таблица3";
            this.Таблица3.DataSourceName = "SumCounters";
            this.Таблица3.ColumnCount = 6;
            this.Таблица3.RowCount = 2;
            this.Таблица3.HeaderRowsCount = 1;
            this.Таблица3_Cell1 = new StiTableCell();
            this.Таблица3_Cell1.ClientRectangle = new RectangleD(0, 0, 11.7, 0.6);
            this.Таблица3_Cell1.Name = "Таблица3_Cell1";
            this.Таблица3_Cell1.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell1__GetValue);
            this.Таблица3_Cell2 = new StiTableCell();
            this.Таблица3_Cell2.ClientRectangle = new RectangleD(11.7, 0, 3.2, 0.6);
            this.Таблица3_Cell2.Name = "Таблица3_Cell2";
            this.Таблица3_Cell2.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell2__GetValue);
            this.Таблица3_Cell2.ID = 1;
            this.Таблица3_Cell3 = new StiTableCell();
            this.Таблица3_Cell3.ClientRectangle = new RectangleD(14.9, 0, 3.2, 0.6);
            this.Таблица3_Cell3.Name = "Таблица3_Cell3";
            this.Таблица3_Cell3.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell3__GetValue);
            this.Таблица3_Cell3.ID = 2;
            this.Таблица3_Cell4 = new StiTableCell();
            this.Таблица3_Cell4.ClientRectangle = new RectangleD(18.1, 0, 3.2, 0.6);
            this.Таблица3_Cell4.Name = "Таблица3_Cell4";
            this.Таблица3_Cell4.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell4__GetValue);
            this.Таблица3_Cell4.ID = 3;
            this.Таблица3_Cell5 = new StiTableCell();
            this.Таблица3_Cell5.ClientRectangle = new RectangleD(21.3, 0, 3.2, 0.6);
            this.Таблица3_Cell5.Name = "Таблица3_Cell5";
            this.Таблица3_Cell5.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell5__GetValue);
            this.Таблица3_Cell5.ID = 4;
            this.Таблица3_Cell6 = new StiTableCell();
            this.Таблица3_Cell6.ClientRectangle = new RectangleD(24.5, 0, 3.2, 0.6);
            this.Таблица3_Cell6.Name = "Таблица3_Cell6";
            this.Таблица3_Cell6.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell6__GetValue);
            this.Таблица3_Cell6.ID = 5;
            this.Таблица3_Cell7 = new StiTableCell();
            this.Таблица3_Cell7.ClientRectangle = new RectangleD(0, 0.6, 11.7, 0.6);
            this.Таблица3_Cell7.Name = "Таблица3_Cell7";
            this.Таблица3_Cell7.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell7__GetValue);
            this.Таблица3_Cell7.ID = 6;
            this.Таблица3_Cell8 = new StiTableCell();
            this.Таблица3_Cell8.ClientRectangle = new RectangleD(11.7, 0.6, 3.2, 0.6);
            this.Таблица3_Cell8.Name = "Таблица3_Cell8";
            this.Таблица3_Cell8.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell8__GetValue);
            this.Таблица3_Cell8.ID = 7;
            this.Таблица3_Cell9 = new StiTableCell();
            this.Таблица3_Cell9.ClientRectangle = new RectangleD(14.9, 0.6, 3.2, 0.6);
            this.Таблица3_Cell9.Name = "Таблица3_Cell9";
            this.Таблица3_Cell9.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell9__GetValue);
            this.Таблица3_Cell9.ID = 8;
            this.Таблица3_Cell10 = new StiTableCell();
            this.Таблица3_Cell10.ClientRectangle = new RectangleD(18.1, 0.6, 3.2, 0.6);
            this.Таблица3_Cell10.Name = "Таблица3_Cell10";
            this.Таблица3_Cell10.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell10__GetValue);
            this.Таблица3_Cell10.ID = 9;
            this.Таблица3_Cell11 = new StiTableCell();
            this.Таблица3_Cell11.ClientRectangle = new RectangleD(21.3, 0.6, 3.2, 0.6);
            this.Таблица3_Cell11.Name = "Таблица3_Cell11";
            this.Таблица3_Cell11.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell11__GetValue);
            this.Таблица3_Cell11.ID = 10;
            this.Таблица3_Cell12 = new StiTableCell();
            this.Таблица3_Cell12.ClientRectangle = new RectangleD(24.5, 0.6, 3.2, 0.6);
            this.Таблица3_Cell12.Name = "Таблица3_Cell12";
            this.Таблица3_Cell12.GetValue += new StiGetValueEventHandler(this.Таблица3_Cell12__GetValue);
            this.Таблица3_Cell12.ID = 11;
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.Page1.Watermark = this.Page1_Watermark;
            this.Отчет_PrinterSettings = new StiPrinterSettings();
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.Таблица2.MasterComponent = this.Таблица1;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст22.Page = this.Page1;
            this.Текст22.Parent = this.ИтогСтраницы1;
            this.Текст23.Page = this.Page1;
            this.Текст23.Parent = this.ИтогСтраницы1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Таблица1_Cell1.Page = this.Page1;
            this.Таблица1_Cell1.Parent = this.Таблица1;
            this.Таблица2_Cell1.Page = this.Page1;
            this.Таблица2_Cell1.Parent = this.Таблица2;
            this.Таблица2_Cell2.Page = this.Page1;
            this.Таблица2_Cell2.Parent = this.Таблица2;
            this.Таблица2_Cell3.Page = this.Page1;
            this.Таблица2_Cell3.Parent = this.Таблица2;
            this.Таблица2_Cell4.Page = this.Page1;
            this.Таблица2_Cell4.Parent = this.Таблица2;
            this.Таблица2_Cell5.Page = this.Page1;
            this.Таблица2_Cell5.Parent = this.Таблица2;
            this.Таблица2_Cell6.Page = this.Page1;
            this.Таблица2_Cell6.Parent = this.Таблица2;
            this.Таблица2_Cell7.Page = this.Page1;
            this.Таблица2_Cell7.Parent = this.Таблица2;
            this.Таблица2_Cell8.Page = this.Page1;
            this.Таблица2_Cell8.Parent = this.Таблица2;
            this.Таблица2_Cell9.Page = this.Page1;
            this.Таблица2_Cell9.Parent = this.Таблица2;
            this.Таблица2_Cell10.Page = this.Page1;
            this.Таблица2_Cell10.Parent = this.Таблица2;
            this.Таблица2_Cell11.Page = this.Page1;
            this.Таблица2_Cell11.Parent = this.Таблица2;
            this.Таблица2_Cell12.Page = this.Page1;
            this.Таблица2_Cell12.Parent = this.Таблица2;
            this.Таблица2_Cell13.Page = this.Page1;
            this.Таблица2_Cell13.Parent = this.Таблица2;
            this.Таблица2_Cell14.Page = this.Page1;
            this.Таблица2_Cell14.Parent = this.Таблица2;
            this.Таблица3_Cell1.Page = this.Page1;
            this.Таблица3_Cell1.Parent = this.Таблица3;
            this.Таблица3_Cell2.Page = this.Page1;
            this.Таблица3_Cell2.Parent = this.Таблица3;
            this.Таблица3_Cell3.Page = this.Page1;
            this.Таблица3_Cell3.Parent = this.Таблица3;
            this.Таблица3_Cell4.Page = this.Page1;
            this.Таблица3_Cell4.Parent = this.Таблица3;
            this.Таблица3_Cell5.Page = this.Page1;
            this.Таблица3_Cell5.Parent = this.Таблица3;
            this.Таблица3_Cell6.Page = this.Page1;
            this.Таблица3_Cell6.Parent = this.Таблица3;
            this.Таблица3_Cell7.Page = this.Page1;
            this.Таблица3_Cell7.Parent = this.Таблица3;
            this.Таблица3_Cell8.Page = this.Page1;
            this.Таблица3_Cell8.Parent = this.Таблица3;
            this.Таблица3_Cell9.Page = this.Page1;
            this.Таблица3_Cell9.Parent = this.Таблица3;
            this.Таблица3_Cell10.Page = this.Page1;
            this.Таблица3_Cell10.Parent = this.Таблица3;
            this.Таблица3_Cell11.Page = this.Page1;
            this.Таблица3_Cell11.Parent = this.Таблица3;
            this.Таблица3_Cell12.Page = this.Page1;
            this.Таблица3_Cell12.Parent = this.Таблица3;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст24.Page = this.Page1;
            this.Текст24.Parent = this.Page1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Таблица1.Page = this.Page1;
            this.Таблица1.Parent = this.Page1;
            this.Таблица2.Page = this.Page1;
            this.Таблица2.Parent = this.Page1;
            this.Таблица3.Page = this.Page1;
            this.Таблица3.Parent = this.Page1;
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new StiComponent[] {
                this.Текст22,
                this.Текст23});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[] {
                this.Text1});
            this.Таблица1.Components.Clear();
            this.Таблица1.Components.AddRange(new StiComponent[] {
                this.Таблица1_Cell1});
            this.Таблица2.Components.Clear();
            this.Таблица2.Components.AddRange(new StiComponent[] {
                this.Таблица2_Cell1,
                this.Таблица2_Cell2,
                this.Таблица2_Cell3,
                this.Таблица2_Cell4,
                this.Таблица2_Cell5,
                this.Таблица2_Cell6,
                this.Таблица2_Cell7,
                this.Таблица2_Cell8,
                this.Таблица2_Cell9,
                this.Таблица2_Cell10,
                this.Таблица2_Cell11,
                this.Таблица2_Cell12,
                this.Таблица2_Cell13,
                this.Таблица2_Cell14});
            this.Таблица3.Components.Clear();
            this.Таблица3.Components.AddRange(new StiComponent[] {
                this.Таблица3_Cell1,
                this.Таблица3_Cell2,
                this.Таблица3_Cell3,
                this.Таблица3_Cell4,
                this.Таблица3_Cell5,
                this.Таблица3_Cell6,
                this.Таблица3_Cell7,
                this.Таблица3_Cell8,
                this.Таблица3_Cell9,
                this.Таблица3_Cell10,
                this.Таблица3_Cell11,
                this.Таблица3_Cell12});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new StiComponent[] {
                this.ИтогСтраницы1,
                this.Текст24,
                this.ReportTitleBand1,
                this.Таблица1,
                this.Таблица2,
                this.Таблица3});
            this.EndRender += new EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.Pages.Clear();
            this.Pages.AddRange(new StiPage[] { this.Page1});
            this.Dictionary.Relations.Add(this.ParentНаименование);
            this.EquipmentCounters.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("EquipmentID", "EquipmentID", "EquipmentID", typeof(System.Int32)),
                new StiDataColumn("ReportName", "ReportName", "ReportName", typeof(System.String)),
                new StiDataColumn("CounterID", "CounterID", "CounterID", typeof(System.Int32)),
                new StiDataColumn("CounterName", "CounterName", "CounterName", typeof(System.String)),
                new StiDataColumn("VendorID", "VendorID", "VendorID", typeof(System.Int32)),
                new StiDataColumn("FirstDate", "FirstDate", "FirstDate", typeof(System.Nullable<System.DateTime>)),
                new StiDataColumn("LastDate", "LastDate", "LastDate", typeof(System.Nullable<System.DateTime>)),
                new StiDataColumn("FirstValue", "FirstValue", "FirstValue", typeof(System.Int32)),
                new StiDataColumn("LastValue", "LastValue", "LastValue", typeof(System.Int32)),
                new StiDataColumn("Delta", "Delta", "Delta", typeof(System.String))});
            this.DataSources.Add(this.EquipmentCounters);
            this.Vendors.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("ID", "ID", "ID", typeof(System.Int32)),
                new StiDataColumn("Name", "Name", "Name", typeof(System.String))});
            this.DataSources.Add(this.Vendors);
            this.SumCounters.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("CounterName", "CounterName", "CounterName", typeof(System.String)),
                new StiDataColumn("FirstDate", "FirstDate", "FirstDate", typeof(System.Nullable<System.DateTime>)),
                new StiDataColumn("LastDate", "LastDate", "LastDate", typeof(System.Nullable<System.DateTime>)),
                new StiDataColumn("SumFirstValue", "SumFirstValue", "SumFirstValue", typeof(System.Int32)),
                new StiDataColumn("SumLastValue", "SumLastValue", "SumLastValue", typeof(System.Int32)),
                new StiDataColumn("SumDelta", "SumDelta", "SumDelta", typeof(System.String))});
            this.DataSources.Add(this.SumCounters);
        }
    }
}

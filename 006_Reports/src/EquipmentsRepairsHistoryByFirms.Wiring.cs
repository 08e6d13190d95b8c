namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;

    public partial class Отчет : StiReport
    {
        /// <summary>
        /// The rest of InitializeComponent: the summary counters, the watermark and printer
        /// settings, the parent wiring, the render events and the data dictionary.
        /// </summary>
        private void InitializeComponent2()
        {
            Text4_Count = new StiCountFunctionService();
            Text5_Count = new StiCountFunctionService();
            Text3_Count = new StiCountFunctionService();
            Text6_Sum = new StiSumDecimalFunctionService();
            Text4 = new StiText();
            Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 3, 0.5);
            Text4.Name = "Text4";
            Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            Text5 = new StiText();
            Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3, 0.8, 3, 0.5);
            Text5.Name = "Text5";
            Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            Text3 = new StiText();
            Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0.8, 3, 0.5);
            Text3.Name = "Text3";
            Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            Text6 = new StiText();
            Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0.8, 3, 0.5);
            Text6.Name = "Text6";
            Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            Page1_Watermark = new StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            Page1.Watermark = Page1_Watermark;
            Отчет_PrinterSettings = new StiPrinterSettings();
            PrinterSettings = Отчет_PrinterSettings;
            Таблица2.MasterComponent = Таблица1;
            Текст1.Page = Page1;
            Текст1.Parent = ИтогСтраницы2;
            Картинка2.Page = Page1;
            Картинка2.Parent = ИтогСтраницы2;
            Текст2.Page = Page1;
            Текст2.Parent = ИтогСтраницы2;
            Текст3.Page = Page1;
            Текст3.Parent = ИтогСтраницы2;
            Text1.Page = Page1;
            Text1.Parent = ReportTitleBand1;
            Text7.Page = Page1;
            Text7.Parent = ReportTitleBand1;
            Таблица1_Cell1.Page = Page1;
            Таблица1_Cell1.Parent = Таблица1;
            Таблица1_Cell2.Page = Page1;
            Таблица1_Cell2.Parent = Таблица1;
            Таблица1_Cell3.Page = Page1;
            Таблица1_Cell3.Parent = Таблица1;
            Таблица1_Cell4.Page = Page1;
            Таблица1_Cell4.Parent = Таблица1;
            Таблица2_Cell1.Page = Page1;
            Таблица2_Cell1.Parent = Таблица2;
            Таблица2_Cell2.Page = Page1;
            Таблица2_Cell2.Parent = Таблица2;
            Таблица2_Cell3.Page = Page1;
            Таблица2_Cell3.Parent = Таблица2;
            Таблица2_Cell4.Page = Page1;
            Таблица2_Cell4.Parent = Таблица2;
            Таблица2_Cell5.Page = Page1;
            Таблица2_Cell5.Parent = Таблица2;
            Таблица2_Cell6.Page = Page1;
            Таблица2_Cell6.Parent = Таблица2;
            Таблица2_Cell7.Page = Page1;
            Таблица2_Cell7.Parent = Таблица2;
            Таблица2_Cell8.Page = Page1;
            Таблица2_Cell8.Parent = Таблица2;
            Таблица2_Cell9.Page = Page1;
            Таблица2_Cell9.Parent = Таблица2;
            Таблица2_Cell10.Page = Page1;
            Таблица2_Cell10.Parent = Таблица2;
            Таблица2_Cell11.Page = Page1;
            Таблица2_Cell11.Parent = Таблица2;
            Таблица2_Cell12.Page = Page1;
            Таблица2_Cell12.Parent = Таблица2;
            Таблица2_Cell13.Page = Page1;
            Таблица2_Cell13.Parent = Таблица2;
            Таблица2_Cell14.Page = Page1;
            Таблица2_Cell14.Parent = Таблица2;
            Таблица2_Cell15.Page = Page1;
            Таблица2_Cell15.Parent = Таблица2;
            Таблица2_Cell16.Page = Page1;
            Таблица2_Cell16.Parent = Таблица2;
            Таблица2_Cell17.Page = Page1;
            Таблица2_Cell17.Parent = Таблица2;
            Таблица2_Cell18.Page = Page1;
            Таблица2_Cell18.Parent = Таблица2;
            Таблица2_Cell19.Page = Page1;
            Таблица2_Cell19.Parent = Таблица2;
            Таблица2_Cell20.Page = Page1;
            Таблица2_Cell20.Parent = Таблица2;
            Таблица2_Cell21.Page = Page1;
            Таблица2_Cell21.Parent = Таблица2;
            Таблица2_Cell22.Page = Page1;
            Таблица2_Cell22.Parent = Таблица2;
            Таблица2_Cell23.Page = Page1;
            Таблица2_Cell23.Parent = Таблица2;
            Таблица2_Cell24.Page = Page1;
            Таблица2_Cell24.Parent = Таблица2;
            Таблица2_Cell25.Page = Page1;
            Таблица2_Cell25.Parent = Таблица2;
            Таблица2_Cell26.Page = Page1;
            Таблица2_Cell26.Parent = Таблица2;
            Таблица2_Cell27.Page = Page1;
            Таблица2_Cell27.Parent = Таблица2;
            Таблица2_Cell28.Page = Page1;
            Таблица2_Cell28.Parent = Таблица2;
            Таблица2_Cell29.Page = Page1;
            Таблица2_Cell29.Parent = Таблица2;
            Таблица2_Cell30.Page = Page1;
            Таблица2_Cell30.Parent = Таблица2;
            Таблица2_Cell31.Page = Page1;
            Таблица2_Cell31.Parent = Таблица2;
            Таблица2_Cell32.Page = Page1;
            Таблица2_Cell32.Parent = Таблица2;
            Text2.Page = Page1;
            Text2.Parent = ReportSummaryBand1;
            Text4.Page = Page1;
            Text4.Parent = ReportSummaryBand1;
            Text5.Page = Page1;
            Text5.Parent = ReportSummaryBand1;
            Text3.Page = Page1;
            Text3.Parent = ReportSummaryBand1;
            Text6.Page = Page1;
            Text6.Parent = ReportSummaryBand1;
            ИтогСтраницы2.Page = Page1;
            ИтогСтраницы2.Parent = Page1;
            ReportTitleBand1.Page = Page1;
            ReportTitleBand1.Parent = Page1;
            Таблица1.Page = Page1;
            Таблица1.Parent = Page1;
            Таблица2.Page = Page1;
            Таблица2.Parent = Page1;
            ReportSummaryBand1.Page = Page1;
            ReportSummaryBand1.Parent = Page1;
            ИтогСтраницы2.Components.Clear();
            ИтогСтраницы2.Components.AddRange(new StiComponent[] {
                Текст1,
                Картинка2,
                Текст2,
                Текст3});
            ReportTitleBand1.Components.Clear();
            ReportTitleBand1.Components.AddRange(new StiComponent[] {
                Text1,
                Text7});
            Таблица1.Components.Clear();
            Таблица1.Components.AddRange(new StiComponent[] {
                Таблица1_Cell1,
                Таблица1_Cell2,
                Таблица1_Cell3,
                Таблица1_Cell4});
            Таблица2.Components.Clear();
            Таблица2.Components.AddRange(new StiComponent[] {
                Таблица2_Cell1,
                Таблица2_Cell2,
                Таблица2_Cell3,
                Таблица2_Cell4,
                Таблица2_Cell5,
                Таблица2_Cell6,
                Таблица2_Cell7,
                Таблица2_Cell8,
                Таблица2_Cell9,
                Таблица2_Cell10,
                Таблица2_Cell11,
                Таблица2_Cell12,
                Таблица2_Cell13,
                Таблица2_Cell14,
                Таблица2_Cell15,
                Таблица2_Cell16,
                Таблица2_Cell17,
                Таблица2_Cell18,
                Таблица2_Cell19,
                Таблица2_Cell20,
                Таблица2_Cell21,
                Таблица2_Cell22,
                Таблица2_Cell23,
                Таблица2_Cell24,
                Таблица2_Cell25,
                Таблица2_Cell26,
                Таблица2_Cell27,
                Таблица2_Cell28,
                Таблица2_Cell29,
                Таблица2_Cell30,
                Таблица2_Cell31,
                Таблица2_Cell32});
            ReportSummaryBand1.Components.Clear();
            ReportSummaryBand1.Components.AddRange(new StiComponent[] {
                Text2,
                Text4,
                Text5,
                Text3,
                Text6});
            Page1.Components.Clear();
            Page1.Components.AddRange(new StiComponent[] {
                ИтогСтраницы2,
                ReportTitleBand1,
                Таблица1,
                Таблица2,
                ReportSummaryBand1});
            Таблица2.BeginRender += new EventHandler(this.Таблица2__BeginRender);
            Таблица2.EndRender += new EventHandler(this.Таблица2__EndRender);
            Таблица2.Rendering += new EventHandler(this.Таблица2__Rendering);
            EndRender += new EventHandler(this.ProcessAtEnd__EndRender);
            EndRender += new EventHandler(this.ОтчетWordsToEnd__EndRender);
            AggregateFunctions = new object[] {
                Таблица2_Cell32_Sum,
                Text4_Count,
                Text5_Count,
                Text3_Count,
                Text6_Sum};
            Pages.Clear();
            Pages.AddRange(new StiPage[] {
                Page1});
            Dictionary.Relations.Add(ParentНаименование);
            Firms.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("ID", "ID", "ID", typeof(long)),
                new StiDataColumn("Name", "Name", "Name", typeof(string)),
                new StiDataColumn("ItemsCount", "ItemsCount", "ItemsCount", typeof(long))});
            DataSources.Add(Firms);
            Equipments.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("DateBegin", "DateBegin", "DateBegin", typeof(System.DateTime)),
                new StiDataColumn("ReportName", "ReportName", "ReportName", typeof(string)),
                new StiDataColumn("ByGuarantee", "ByGuarantee", "ByGuarantee", typeof(bool)),
                new StiDataColumn("FirmID", "FirmID", "FirmID", typeof(long)),
                new StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
                new StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
                new StiDataColumn("StaffName", "StaffName", "StaffName", typeof(string)),
                new StiDataColumn("DateEnd", "DateEnd", "DateEnd", typeof(System.DateTime)),
                new StiDataColumn("Price", "Price", "Price", typeof(float)),
                new StiDataColumn("Description", "Description", "Description", typeof(string))});
            DataSources.Add(Equipments);
        }
    }
}

/*
 * Builds a Stimulsoft report that lists the rows of the Cartriges data source. Each row shows a
 * name, a quantity, a sum and an average price. A page header shows the title and the period, a
 * page footer shows the author, the time and the page numbering, and a grand total of the sums
 * follows the rows. InitializeComponent creates every band and text, links them to Page1, wires
 * their GetValue and render handlers and registers the data source. The engine then calls those
 * handlers while rendering. The footer total and the page counter are filled in only after
 * rendering, when the *_GetValue_End methods are swapped in.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public class Report : StiReport
    {
        /// <summary>
        /// Seeded in InitializeComponent with the same default as the BeginDate dictionary
        /// variable; Текст7 prints it and EndDate in dd.MM.yyyy form.
        /// </summary>
        public DateTime BeginDate;		
		
        public DateTime EndDate;
		
        public StiPage Page1;
		
        public StiPageHeaderBand ЗаголовокСтраницы1;
		
        public StiText Текст10;
		
        public StiText Текст7;
		
        public StiPageFooterBand ИтогСтраницы1;
		
        public StiText Текст22;
		
        public StiImage Картинка1;
		
        public StiText Текст24;
		
        public StiText Текст23;
		
        public StiHeaderBand ЗаголовокДанных1;
		
        public StiText Текст18;
		
        public StiText Текст8;
		
        public StiText Текст20;
		
        public StiText Текст5;
		
        public StiDataBand Данные1;
		
        public StiText Текст14;
		
        public StiText Текст16;
		
        public StiText Text6;
		
        public StiText Текст9;
		
        public StiFooterBand ИтогДанных1;
		
        public StiText Текст1;
		
        public StiText Текст2;
		
        public StiSumDecimalFunctionService Текст2_Sum;
		
        public StiWatermark Page1_Watermark;
		
        public StiPrinterSettings Report_PrinterSettings;
		
        public CartrigesDataSource Cartriges;
		
        public Report()
		{
            this.InitializeComponent();
        }
		
        public void Текст10__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = "Приход оборудования";
        }
		
        public void Текст7__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = (("за период с " + this.ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true)) + (" по " + this.ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true)));
        }
		
        public void Текст22__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = ("Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true));
        }
		
        public void Текст24__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = this.ToString(sender, this.Time, true);
        }
		
        public void Текст23__GetValue(object sender, StiGetValueEventArgs e)
		{
            // The text is stored to the printed page unresolved; ReportWordsToEnd__EndRender later
            // replaces it with Текст23_GetValue_End, so TotalPageCount is read after all pages
            // exist rather than partway through.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
		
        public string Текст23_GetValue_End(StiComponent sender)
		{
            return (("Страница " + this.ToString(sender, this.PageNumber, true)) + (" из " + this.ToString(sender, this.TotalPageCount, true)));
        }
		
        public void Текст18__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = "Наименование";
        }
		
        public void Текст8__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = "Кол-во";
        }
		
        public void Текст20__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = "Сумма";
        }
		
        public void Текст5__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = "Средняя цена";
        }
		
        public void Текст14__GetValue(object sender, StiGetValueEventArgs e)
		{
            // The leading space pads the name away from the left border, since the margins are
            // zero.
            e.Value = (" " + this.ToString(sender, this.Cartriges.cartrigename, true));
        }
		
        public void Текст16__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = this.ToString(sender, this.Cartriges.allitems, true);
        }
		
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = this.Text6.TextFormat.Format(this.CheckExcelValue(sender, this.Cartriges.newprice2));
        }
		
        public void Текст9__GetValue(object sender, StiGetValueEventArgs e)
		{
            // Average price divides the row sum by CountedItems, not by the allitems value shown
            // in the quantity column; for newprice2 = 150 and CountedItems = 3 it prints 50, and
            // for CountedItems of 0 or less it prints 0 instead of dividing.
            e.Value = this.Текст9.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((this.Cartriges.CountedItems > 0), (this.Cartriges.newprice2 / this.Cartriges.CountedItems), 0)));
        }
		
        public void Текст1__GetValue(object sender, StiGetValueEventArgs e)
		{
            e.Value = "Итого: ";
        }
		
        public void Текст2__GetValue(object sender, StiGetValueEventArgs e)
		{
            // Like Текст23, the footer total goes to the printed page as placeholder text and is
            // replaced once the data band finishes rendering.
            e.Value = "#%#{Sum(Данные1,Cartriges.newprice2)}";
            e.StoreToPrinted = true;
        }
		
        public string Текст2_GetValue_End(StiComponent sender)
		{
            // Reads the accumulated Текст2_Sum, converts it to decimal and applies the component's
            // number format, the same format used by the row sums.
            return this.Текст2.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Текст2_Sum.GetValue(), typeof(decimal), true)))));
        }
		
        public void Данные1__BeginRender(object sender, EventArgs e)
		{
            // Resets the aggregate before the first row, so a repeated render does not add the
            // previous run's total.
            this.Текст2_Sum.Init();
            this.Текст2.TextValue = "";
        }
		
        public void Данные1__EndRender(object sender, EventArgs e)
		{
            this.Текст2.SetText(new StiGetValue(this.Текст2_GetValue_End));
        }
		
        public void Данные1__Rendering(object sender, EventArgs e)
		{
            // Called once per rendered row: rows with newprice2 of 100 and 250.5 leave 350.5 in
            // Текст2_Sum for the footer.
            this.Текст2_Sum.CalcItem(this.Cartriges.newprice2);
        }
		
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
		{
            this.Текст23.SetText(new StiGetValue(this.Текст23_GetValue_End));
        }
		
        /// <summary>
        /// Components are created and styled, then given Page and Parent, hooked to their handlers,
        /// added to their bands, the bands to Page1 and Page1 to Pages; the column names added at
        /// the end are the keys CartrigesDataSource reads by.
        /// </summary>
        private void InitializeComponent()
		{
            this.Cartriges = new CartrigesDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 12:22:01 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 12:22:10 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.Текст2_Sum = new StiSumDecimalFunctionService();
            this.BeginDate = this.ParseDateTime("12/15/2010 12:22:01 PM");
            this.EndDate = this.ParseDateTime("12/15/2010 12:22:10 PM");
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.PreviewSettings = 30282207;
            this.ReferencedAssemblies = new System.String[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Расход материалов";
            this.ReportChanged = new System.DateTime(2010, 12, 15, 12, 22, 42, 0);
            this.ReportCreated = new System.DateTime(2008, 9, 14, 18, 21, 20, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\EquipmentsIncomeByM" +
                "odels.mrt";
            this.ReportGuid = "be76fdcf8d504866bc0188145a928fae";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.3.1500";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Guid = "888b3910cef0493f911da983ad480a94";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ЗаголовокСтраницы1 = new StiPageHeaderBand();
            this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.9);
            this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
            this.ЗаголовокСтраницы1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10 = new StiText();
            this.Текст10.CanShrink = true;
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
            this.Текст10.Guid = "2a82e40ffb504d7b9df93d5a59922ce1";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст7 = new StiText();
            this.Текст7.CanShrink = true;
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 19, 1.1);
            this.Текст7.Guid = "d77b51c62acb4d24aeba38a49e690d81";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокСтраницы1.Guid = null;
            this.ЗаголовокСтраницы1.Interaction = null;
            this.ИтогСтраницы1 = new StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.1, 19, 0.6);
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст22.Guid = "08810062e572462998d51bb74d0496b8";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "39545e7079674756a4a80e223f599630";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст24 = new StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 5, 0.6);
            this.Текст24.Guid = "10ae64c92e1f4f18b3c392cecae5e4b5";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст23 = new StiText();
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0, 4.4, 0.6);
            this.Текст23.Guid = "c049d463f7f94dac8e4a02d2a47fdbfd";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Guid = null;
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокДанных1 = new StiHeaderBand();
            this.ЗаголовокДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.1, 19, 0.7);
            this.ЗаголовокДанных1.Name = "ЗаголовокДанных1";
            this.ЗаголовокДанных1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст18 = new StiText();
            this.Текст18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 11.3, 0.7);
            this.Текст18.Guid = "992bb2760c204cf6b6d921d35c6b556b";
            this.Текст18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст18.Name = "Текст18";
            this.Текст18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст18__GetValue);
            this.Текст18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст18.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст18.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Текст18.Indicator = null;
            this.Текст18.Interaction = null;
            this.Текст18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст8 = new StiText();
            this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.3, 0, 1.8, 0.7);
            this.Текст8.Guid = "7c23ba2392c54b2f8d6dab261adf4cba";
            this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст8.Name = "Текст8";
            this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
            this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст8.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст8.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Текст8.Indicator = null;
            this.Текст8.Interaction = null;
            this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст20 = new StiText();
            this.Текст20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.1, 0, 2.9, 0.7);
            this.Текст20.Guid = "885da453656246d3979c4b2331505520";
            this.Текст20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст20.Name = "Текст20";
            this.Текст20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст20__GetValue);
            this.Текст20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст20.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст20.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Текст20.Indicator = null;
            this.Текст20.Interaction = null;
            this.Текст20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст5 = new StiText();
            this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2.9, 0.7);
            this.Текст5.Guid = "99d06ebf9b834cb1b133fde07b0a82ed";
            this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст5.Name = "Текст5";
            this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
            this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст5.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст5.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Текст5.Indicator = null;
            this.Текст5.Interaction = null;
            this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокДанных1.Guid = null;
            this.ЗаголовокДанных1.Interaction = null;
            this.Данные1 = new StiDataBand();
            this.Данные1.CanShrink = true;
            this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.6, 19, 3);
            this.Данные1.DataSourceName = "Cartriges";
            this.Данные1.Name = "Данные1";
            this.Данные1.Sort = new string[0];
            this.Данные1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Данные1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Данные1.BusinessObjectGuid = null;
            this.Текст14 = new StiText();
            this.Текст14.CanGrow = true;
            this.Текст14.CanShrink = true;
            this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 11.3, 3);
            this.Текст14.GrowToHeight = true;
            this.Текст14.Guid = "ddfc09d80c53410cb128c59d78175ea8";
            this.Текст14.Name = "Текст14";
            this.Текст14.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
            this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст14.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст14.Font = new System.Drawing.Font("Arial", 10f);
            this.Текст14.Indicator = null;
            this.Текст14.Interaction = null;
            this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст16 = new StiText();
            this.Текст16.CanGrow = true;
            this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.3, 0, 1.8, 0.8);
            this.Текст16.GrowToHeight = true;
            this.Текст16.Guid = "89f74f7524e2495d8a772f9db4495e93";
            this.Текст16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст16.Name = "Текст16";
            this.Текст16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст16__GetValue);
            this.Текст16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст16.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст16.Font = new System.Drawing.Font("Arial", 10f);
            this.Текст16.Indicator = null;
            this.Текст16.Interaction = null;
            this.Текст16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text6 = new StiText();
            this.Text6.CanGrow = true;
            this.Text6.CanShrink = true;
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.1, 0, 2.9, 3);
            this.Text6.GrowToHeight = true;
            this.Text6.Guid = "46ffa3f5c3434ba09115a33c9b8ba800";
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 10f);
            this.Text6.Indicator = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextFormat = new StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст9 = new StiText();
            this.Текст9.CanGrow = true;
            this.Текст9.CanShrink = true;
            this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2.9, 3);
            this.Текст9.GrowToHeight = true;
            this.Текст9.Guid = "15d575ef0ff34a3a99bcf8720c86159a";
            this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст9.Name = "Текст9";
            this.Текст9.ShiftMode = (Stimulsoft.Report.Components.StiShiftMode.IncreasingSize 
                        | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize);
            this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
            this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст9.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст9.Font = new System.Drawing.Font("Arial", 10f);
            this.Текст9.Indicator = null;
            this.Текст9.Interaction = null;
            this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст9.TextFormat = new StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Данные1.Guid = null;
            this.Данные1.Interaction = null;
            this.Данные1.MasterComponent = null;
            this.ИтогДанных1 = new StiFooterBand();
            this.ИтогДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.4, 19, 0.8);
            this.ИтогДанных1.Name = "ИтогДанных1";
            this.ИтогДанных1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1 = new StiText();
            this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 13, 0.8);
            this.Текст1.Guid = "d5fb08fa25a0492d9a0945436824d6b1";
            this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст1.Name = "Текст1";
            this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
            this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
            this.Текст1.Indicator = null;
            this.Текст1.Interaction = null;
            this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст2 = new StiText();
            this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13, 0, 3, 0.8);
            this.Текст2.Guid = "770dfc43ea9945398bda60ff1d916658";
            this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст2.Name = "Текст2";
            this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
            this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст2.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
            this.Текст2.Indicator = null;
            this.Текст2.Interaction = null;
            this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст2.TextFormat = new StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогДанных1.Guid = null;
            this.ИтогДанных1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Report_PrinterSettings = new StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.ЗаголовокСтраницы1.Page = this.Page1;
            this.ЗаголовокСтраницы1.Parent = this.Page1;
            this.Текст10.Page = this.Page1;
            this.Текст10.Parent = this.ЗаголовокСтраницы1;
            this.Текст7.Page = this.Page1;
            this.Текст7.Parent = this.ЗаголовокСтраницы1;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст22.Page = this.Page1;
            this.Текст22.Parent = this.ИтогСтраницы1;
            this.Картинка1.Page = this.Page1;
            this.Картинка1.Parent = this.ИтогСтраницы1;
            this.Текст24.Page = this.Page1;
            this.Текст24.Parent = this.ИтогСтраницы1;
            this.Текст23.Page = this.Page1;
            this.Текст23.Parent = this.ИтогСтраницы1;
            this.ЗаголовокДанных1.Page = this.Page1;
            this.ЗаголовокДанных1.Parent = this.Page1;
            this.Текст18.Page = this.Page1;
            this.Текст18.Parent = this.ЗаголовокДанных1;
            this.Текст8.Page = this.Page1;
            this.Текст8.Parent = this.ЗаголовокДанных1;
            this.Текст20.Page = this.Page1;
            this.Текст20.Parent = this.ЗаголовокДанных1;
            this.Текст5.Page = this.Page1;
            this.Текст5.Parent = this.ЗаголовокДанных1;
            this.Данные1.Page = this.Page1;
            this.Данные1.Parent = this.Page1;
            this.Текст14.Page = this.Page1;
            this.Текст14.Parent = this.Данные1;
            this.Текст16.Page = this.Page1;
            this.Текст16.Parent = this.Данные1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.Данные1;
            this.Текст9.Page = this.Page1;
            this.Текст9.Parent = this.Данные1;
            this.ИтогДанных1.Page = this.Page1;
            this.ИтогДанных1.Parent = this.Page1;
            this.Текст1.Page = this.Page1;
            this.Текст1.Parent = this.ИтогДанных1;
            this.Текст2.Page = this.Page1;
            this.Текст2.Parent = this.ИтогДанных1;
            this.Данные1.BeginRender += new System.EventHandler(this.Данные1__BeginRender);
            this.Данные1.EndRender += new System.EventHandler(this.Данные1__EndRender);
            this.Данные1.Rendering += new System.EventHandler(this.Данные1__Rendering);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.Текст2_Sum};
            this.ЗаголовокСтраницы1.Components.Clear();
            this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст10,
                    this.Текст7});
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст22,
                    this.Картинка1,
                    this.Текст24,
                    this.Текст23});
            this.ЗаголовокДанных1.Components.Clear();
            this.ЗаголовокДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст18,
                    this.Текст8,
                    this.Текст20,
                    this.Текст5});
            this.Данные1.Components.Clear();
            this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст14,
                    this.Текст16,
                    this.Text6,
                    this.Текст9});
            this.ИтогДанных1.Components.Clear();
            this.ИтогДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст1,
                    this.Текст2});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ЗаголовокСтраницы1,
                    this.ИтогСтраницы1,
                    this.ЗаголовокДанных1,
                    this.Данные1,
                    this.ИтогДанных1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1});
            this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("cartrigename", "cartrigename", "cartrigename", typeof(System.String)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("newprice2", "newprice2", "newprice2", typeof(System.Single)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("allitems", "allitems", "allitems", typeof(System.Int32)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CountedItems", "CountedItems", "CountedItems", typeof(System.Int32))});
            this.DataSources.Add(this.Cartriges);
        }
        
        /// <summary>
        /// Typed view over the table named NewDataSet.Cartriges; each property reads the named
        /// column of the current row and converts it with StiReport.ChangeType.
        /// </summary>
        public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
            
            public CartrigesDataSource() : 
                    base("NewDataSet.Cartriges", "Cartriges")
			{
            }
            
            public virtual string cartrigename
			{
                get
				{
                    return ((string)(StiReport.ChangeType(this["cartrigename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Declared as Single, so the average in Текст9 is computed in single precision before
            /// it is formatted.
            /// </summary>
            public virtual System.Single newprice2
			{
                get
				{
                    return ((System.Single)(StiReport.ChangeType(this["newprice2"], typeof(System.Single), true)));
                }
            }
            
            public virtual int allitems
			{
                get
				{
                    return ((int)(StiReport.ChangeType(this["allitems"], typeof(int), true)));
                }
            }
            
            public virtual int CountedItems
			{
                get
				{
                    return ((int)(StiReport.ChangeType(this["CountedItems"], typeof(int), true)));
                }
            }
        }
    }
}

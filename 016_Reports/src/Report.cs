/*
 * Defines a landscape report that lists rows of the Cartriges data source in a bordered table. The
 * table sits under a title with a date range, between a page header and footer, and ends with a
 * totals footer. InitializeComponent builds every band and text component, wires each text to a
 * GetValue handler and registers the data source, so nothing works before the constructor runs.
 * While DataBand1 renders, BeginRender resets three running sums, Rendering adds each row's
 * values, and EndRender points the footer texts at getters that read the finished sums. The page
 * counter is resolved the same way, but only when the whole report ends.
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
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Each component is a public field so the GetValue and render handlers below can reach it by
    /// name.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Start of the period shown in the title; it also exists as a DateTime variable in the
        /// report dictionary and is saved and restored together with EndDate.
        /// </summary>
        public System.DateTime BeginDate;
        
        public System.DateTime EndDate;
        
        /// <summary>
        /// The only page: landscape, 29.7 by 21 cm with 1 cm margins, which leaves 29.7 - 1 - 1 =
        /// 27.7 cm, the width every band uses.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
        
        public Stimulsoft.Report.Components.StiText Текст10;
        
        public Stimulsoft.Report.Components.StiText Текст7;
        
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        
        public Stimulsoft.Report.Components.StiText Текст22;
        
        public Stimulsoft.Report.Components.StiImage Картинка1;
        
        public Stimulsoft.Report.Components.StiText Текст23;
        
        public Stimulsoft.Report.Components.StiText Текст24;
        
        /// <summary>
        /// Column header band whose cells sit at the same x offsets and widths as the row cells in
        /// DataBand1, e.g. the price heading and price cell both span 21.6 to 23.8 cm, so moving a
        /// column means moving both.
        /// </summary>
        public Stimulsoft.Report.Components.StiHeaderBand ЗаголовокДанных1;
        
        public Stimulsoft.Report.Components.StiText Текст20;
        
        public Stimulsoft.Report.Components.StiText Текст18;
        
        public Stimulsoft.Report.Components.StiText Текст21;
        
        public Stimulsoft.Report.Components.StiText Текст1;
        
        public Stimulsoft.Report.Components.StiText Текст2;
        
        public Stimulsoft.Report.Components.StiText Текст5;
        
        public Stimulsoft.Report.Components.StiText Текст8;
        
        public Stimulsoft.Report.Components.StiText Текст11;
        
        /// <summary>
        /// Bound to Cartriges through DataSourceName and sorted by datestamp, then id, both
        /// ascending; its three render events drive the footer sums.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText Текст14;
        
        public Stimulsoft.Report.Components.StiText Текст16;
        
        public Stimulsoft.Report.Components.StiText Текст17;
        
        public Stimulsoft.Report.Components.StiText Текст3;
        
        public Stimulsoft.Report.Components.StiText Текст4;
        
        public Stimulsoft.Report.Components.StiText Текст6;
        
        public Stimulsoft.Report.Components.StiText Текст9;
        
        public Stimulsoft.Report.Components.StiText Текст12;
        
        /// <summary>
        /// Totals footer; Text4, Text3 and Text1 line up under the quantity, items and amount
        /// columns at 19.8, 23.8 and 25.3 cm, with the Text2 label filling 0 to 19.8 cm.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand Footer1;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        /// <summary>
        /// Running sum of price times quantity for Text1; it is one of the three entries in
        /// AggregateFunctions, reset in DataBand1__BeginRender and fed once per row in
        /// DataBand1__Rendering.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
        /// <summary>
        /// Attached to Page1 with 100 pt Arial and a black text brush at alpha 50 of 255.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Row source read by the data cells through typed properties; its eight columns are
        /// declared at the end of InitializeComponent.
        /// </summary>
        public CartrigesDataSource Cartriges;

        #region StiReport.Initialize
        /// <summary>
        /// Method for customizing settings and localization of the report.
        /// </summary>
        public Report()
        {
            // Creates the data source, the sum services and every component; all component fields
            // stay null until this call returns.
            this.InitializeComponent();
        }
        #endregion

        #region Save/Restore report state
        /// <summary>
        /// Save report internal variables to stack.
        /// Method is used for interactive sorting and master-detail relation in subreports.
        /// </summary>

        public override void SaveState(string stateName)
        {
            // Base state is saved first, then both dates are pushed under the same state name so
            // RestoreState can pop them back by key.
            base.SaveState(stateName);
            this.States.Push(stateName, this, "BeginDate", this.BeginDate);
            this.States.Push(stateName, this, "EndDate", this.EndDate);
        }

        /// <summary>
        /// Restore report internal variables from stack.
        /// Method is used for interactive sorting and master-detail relation in subreports.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // Pops with the same state name and key that SaveState used and unboxes the result to
            // DateTime.
            this.BeginDate = ((System.DateTime)(this.States.Pop(stateName, this, "BeginDate")));
            this.EndDate = ((System.DateTime)(this.States.Pop(stateName, this, "EndDate")));
        }
        #endregion

        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Приход расходных материалов";
        }

        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates are formatted as day, month and year with dot separators before being
            // joined into the period line.
            e.Value = (("за период с " 
                        + (this.ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true) + (" по " 
                        + this.ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true)))));
        }

        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true));
        }

        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder is kept in the printed page (StoreToPrinted) so it can be replaced
            // after rendering; ReportWordsToEnd__EndRender later points this component at
            // Текст23_GetValue_End.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs only after the whole report is rendered, when TotalPageCount is final; on page
            // 2 of 5 it yields "Страница 2 из 5".
            return ((("Страница " 
                        + (this.ToString(sender, this.PageNumber, true) + (" из " 
                        + this.ToString(sender, this.TotalPageCount, true))))));
        }

        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Текст20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Упаковок";
        }

        public void Текст18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Расходный материал";
        }

        public void Текст21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }

        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Склад";
        }

        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Поставщик";
        }

        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A fixed heading string is passed through the currency TextFormat of Текст5; Текст11
            // below does the same with its own format.
            e.Value = this.Текст5.TextFormat.Format(this.CheckExcelValue(sender, "Цена,\r\nруб. коп."));
        }

        public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Единиц";
        }

        public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Текст11.TextFormat.Format(this.CheckExcelValue(sender, "Сумма,\r\nруб. коп."));
        }

        public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row cells read the current Cartriges row through its typed properties, so each call
            // sees the row being rendered at that moment.
            e.Value = this.ToString(sender, this.Cartriges.cartrigename, true);
        }

        public void Текст16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Cartriges.quantity, true);
        }

        public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = System.String.Format("{0:dd.MM.yyyy}", this.Cartriges.datestamp);
        }

        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Cartriges.placename, true);
        }

        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Cartriges.firmsname, true);
        }

        public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Price is passed through the number format set on Текст6, while the quantity and
            // items cells show their raw text.
            e.Value = this.Текст6.TextFormat.Format(this.CheckExcelValue(sender, this.Cartriges.price));
        }

        public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Cartriges.items, true);
        }

        public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row amount is price (float) times quantity (int), computed as float before Текст12's
            // number format is applied; price 12.5 and quantity 4 give 50.
            e.Value = this.Текст12.TextFormat.Format(this.CheckExcelValue(sender, (this.Cartriges.price * this.Cartriges.quantity)));
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Like Текст23, the placeholder is stored in the printed page and replaced once
            // DataBand1__EndRender hands Text1 its _End getter.
            e.Value = "#%#{Sum(DataBand1,Cartriges.price*Cartriges.quantity)}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated sum, converts it to decimal with ChangeType, then applies
            // Text1's number format; Text3 and Text4 follow the same path with their own sums.
            return this.Text1.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text1_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого:";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The values behind this total reach Text3_Sum from Cartriges.items in
            // DataBand1__Rendering, one per row.
            e.Value = "#%#{Sum(DataBand1, Cartriges.items)}";
            e.StoreToPrinted = true;
        }

        public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text3.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text3_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(DataBand1, Cartriges.quantity)}";
            e.StoreToPrinted = true;
        }

        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text4.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text4_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Each sum is reset and its footer text emptied before the first row, so a second
            // render of the band starts again from zero rather than adding to an earlier pass.
            this.Text1_Sum.Init();
            this.Text1.TextValue = "";
            this.Text3_Sum.Init();
            this.Text3.TextValue = "";
            this.Text4_Sum.Init();
            this.Text4.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binding the _End getters only after the last row means the footer reads complete
            // totals; the order of the three calls does not matter since each touches its own text
            // and sum.
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            this.Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(Text4_GetValue_End));
            this.Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(Text3_GetValue_End));
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Called once per row: rows with price 12.5, quantity 4 and price 10, quantity 3 leave
            // Text1_Sum at 50 + 30 = 80 and Text4_Sum at 4 + 3 = 7.
            this.Text1_Sum.CalcItem((this.Cartriges.price * this.Cartriges.quantity));
            this.Text3_Sum.CalcItem(this.Cartriges.items);
            this.Text4_Sum.CalcItem(this.Cartriges.quantity);
        }

        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Attached to the report's own EndRender rather than a band's, because the page total
            // is known only when every page exists.
            this.Текст23.SetText(new Stimulsoft.Report.Components.StiGetValue(Текст23_GetValue_End));
        }

        #region StiReport.InitializeComponent
        /// <summary>
        /// Method of initialization of visual components and data connection of the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.Cartriges = new CartrigesDataSource();
            #region Variables
            Stimulsoft.Report.Dictionary.StiVariable _BeginDate = new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 7:45:33 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false);
            this.Dictionary.Variables.Add(_BeginDate);
            Stimulsoft.Report.Dictionary.StiVariable _EndDate = new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 7:45:42 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false);
            this.Dictionary.Variables.Add(_EndDate);
            #endregion Variables

            this.NeedsCompiling = false;
            this.Text4_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text3_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text1_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.BeginDate = this.ParseDateTime("12/15/2010 7:45:33 PM");
            this.EndDate = this.ParseDateTime("12/15/2010 7:45:42 PM");
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.PreviewSettings = 30282207;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Расход материалов";
            this.ReportChanged = new System.DateTime(2013, 10, 26, 21, 11, 0, 468);
            this.ReportCreated = new System.DateTime(2008, 9, 14, 18, 21, 20, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\SuppliesIncome" +
                ".mrt";
            this.ReportGuid = "077a9603b98141a8910520072a110161";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.3.1500";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "888b3910cef0493f911da983ad480a94";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21D;
            this.Page1.PageWidth = 29.7D;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1.8);
            this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
            this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.CanShrink = true;
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 0.8);
            this.Текст10.Guid = "2a82e40ffb504d7b9df93d5a59922ce1";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.CanShrink = true;
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 27.7, 1);
            this.Текст7.Guid = "d77b51c62acb4d24aeba38a49e690d81";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокСтраницы1.Guid = null;
            this.ЗаголовокСтраницы1.Interaction = null;
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст22.Guid = "08810062e572462998d51bb74d0496b8";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "39545e7079674756a4a80e223f599630";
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
            this.Текст23.Guid = "c049d463f7f94dac8e4a02d2a47fdbfd";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.6, 0, 5, 0.6);
            this.Текст24.Guid = "10ae64c92e1f4f18b3c392cecae5e4b5";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Guid = null;
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокДанных1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.ЗаголовокДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 27.7, 1);
            this.ЗаголовокДанных1.Name = "ЗаголовокДанных1";
            this.ЗаголовокДанных1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст20 = new Stimulsoft.Report.Components.StiText();
            this.Текст20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.8, 0, 1.8, 1);
            this.Текст20.Guid = "885da453656246d3979c4b2331505520";
            this.Текст20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст20.Name = "Текст20";
            this.Текст20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст20__GetValue);
            this.Текст20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст20.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст20.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст20.Indicator = null;
            this.Текст20.Interaction = null;
            this.Текст20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст18 = new Stimulsoft.Report.Components.StiText();
            this.Текст18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 10.2, 1);
            this.Текст18.Guid = "992bb2760c204cf6b6d921d35c6b556b";
            this.Текст18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст18.Name = "Текст18";
            this.Текст18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст18__GetValue);
            this.Текст18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст18.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст18.Indicator = null;
            this.Текст18.Interaction = null;
            this.Текст18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст21 = new Stimulsoft.Report.Components.StiText();
            this.Текст21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 1);
            this.Текст21.Guid = "5c3659cfb5504f62ab436772eca03c1a";
            this.Текст21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст21.Name = "Текст21";
            this.Текст21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст21__GetValue);
            this.Текст21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст21.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст21.Indicator = null;
            this.Текст21.Interaction = null;
            this.Текст21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст1 = new Stimulsoft.Report.Components.StiText();
            this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 3.8, 1);
            this.Текст1.Guid = "b997d43e970348f9aabc006158262f44";
            this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст1.Name = "Текст1";
            this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
            this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст1.Indicator = null;
            this.Текст1.Interaction = null;
            this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст2 = new Stimulsoft.Report.Components.StiText();
            this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 3.8, 1);
            this.Текст2.Guid = "3916ae25879d490e99124e714ae1f065";
            this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст2.Name = "Текст2";
            this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
            this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст2.Indicator = null;
            this.Текст2.Interaction = null;
            this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст5 = new Stimulsoft.Report.Components.StiText();
            this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.6, 0, 2.2, 1);
            this.Текст5.Guid = "99d06ebf9b834cb1b133fde07b0a82ed";
            this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст5.Name = "Текст5";
            this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
            this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст5.Indicator = null;
            this.Текст5.Interaction = null;
            this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
            this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст8 = new Stimulsoft.Report.Components.StiText();
            this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.8, 0, 1.5, 1);
            this.Текст8.Guid = "7c23ba2392c54b2f8d6dab261adf4cba";
            this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст8.Name = "Текст8";
            this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
            this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст8.Indicator = null;
            this.Текст8.Interaction = null;
            this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст11 = new Stimulsoft.Report.Components.StiText();
            this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.3, 0, 2.4, 1);
            this.Текст11.Guid = "2833458381714a0a847611fa8df27411";
            this.Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст11.Name = "Текст11";
            this.Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
            this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст11.Indicator = null;
            this.Текст11.Interaction = null;
            this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
            this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокДанных1.Guid = null;
            this.ЗаголовокДанных1.Interaction = null;
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.CanShrink = true;
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.8, 27.7, 3);
            this.DataBand1.DataSourceName = "Cartriges";
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[] {
                    "ASC",
                    "datestamp",
                    "ASC",
                    "id"};
            this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1.BusinessObjectGuid = null;
            this.Текст14 = new Stimulsoft.Report.Components.StiText();
            this.Текст14.CanGrow = true;
            this.Текст14.CanShrink = true;
            this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 10.2, 3);
            this.Текст14.GrowToHeight = true;
            this.Текст14.Guid = "ddfc09d80c53410cb128c59d78175ea8";
            this.Текст14.Name = "Текст14";
            this.Текст14.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.Both;
            this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
            this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст14.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст14.Indicator = null;
            this.Текст14.Interaction = null;
            this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст16 = new Stimulsoft.Report.Components.StiText();
            this.Текст16.CanGrow = true;
            this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.8, 0, 1.8, 0.6);
            this.Текст16.GrowToHeight = true;
            this.Текст16.Guid = "89f74f7524e2495d8a772f9db4495e93";
            this.Текст16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст16.Name = "Текст16";
            this.Текст16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст16__GetValue);
            this.Текст16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст16.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст16.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст16.Indicator = null;
            this.Текст16.Interaction = null;
            this.Текст16.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст17 = new Stimulsoft.Report.Components.StiText();
            this.Текст17.CanGrow = true;
            this.Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.6);
            this.Текст17.GrowToHeight = true;
            this.Текст17.Guid = "9379b825333f4c86ba64ce2d34ddf8db";
            this.Текст17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст17.Name = "Текст17";
            this.Текст17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст17__GetValue);
            this.Текст17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст17.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст17.Indicator = null;
            this.Текст17.Interaction = null;
            this.Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст3 = new Stimulsoft.Report.Components.StiText();
            this.Текст3.CanGrow = true;
            this.Текст3.CanShrink = true;
            this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 3.8, 3);
            this.Текст3.GrowToHeight = true;
            this.Текст3.Guid = "badee69e3b2c47ff9034565272b69d3d";
            this.Текст3.Name = "Текст3";
            this.Текст3.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.Both;
            this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
            this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст3.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст3.Indicator = null;
            this.Текст3.Interaction = null;
            this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст4 = new Stimulsoft.Report.Components.StiText();
            this.Текст4.CanGrow = true;
            this.Текст4.CanShrink = true;
            this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 3.8, 3);
            this.Текст4.GrowToHeight = true;
            this.Текст4.Guid = "1713d2a4857c42a4aab5c79c2ad85713";
            this.Текст4.Name = "Текст4";
            this.Текст4.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.Both;
            this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
            this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст4.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст4.Indicator = null;
            this.Текст4.Interaction = null;
            this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст6 = new Stimulsoft.Report.Components.StiText();
            this.Текст6.CanGrow = true;
            this.Текст6.CanShrink = true;
            this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.6, 0, 2.2, 3);
            this.Текст6.GrowToHeight = true;
            this.Текст6.Guid = "46ffa3f5c3434ba09115a33c9b8ba800";
            this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст6.Name = "Текст6";
            this.Текст6.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.Both;
            this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
            this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст6.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст6.Indicator = null;
            this.Текст6.Interaction = null;
            this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст9 = new Stimulsoft.Report.Components.StiText();
            this.Текст9.CanGrow = true;
            this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.8, 0, 1.5, 0.6);
            this.Текст9.GrowToHeight = true;
            this.Текст9.Guid = "15d575ef0ff34a3a99bcf8720c86159a";
            this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст9.Name = "Текст9";
            this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
            this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст9.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст9.Indicator = null;
            this.Текст9.Interaction = null;
            this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст12 = new Stimulsoft.Report.Components.StiText();
            this.Текст12.CanGrow = true;
            this.Текст12.CanShrink = true;
            this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.3, 0, 2.4, 3);
            this.Текст12.GrowToHeight = true;
            this.Текст12.Guid = "9439bd4dc9814b0c8c942d50dbe72cf0";
            this.Текст12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст12.Name = "Текст12";
            this.Текст12.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.Both;
            this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
            this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Right | (Stimulsoft.Base.Drawing.StiBorderSides.Bottom | Stimulsoft.Base.Drawing.StiBorderSides.Top))))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст12.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст12.Indicator = null;
            this.Текст12.Interaction = null;
            this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.Footer1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.Footer1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.6, 27.7, 0.8);
            this.Footer1.Name = "Footer1";
            this.Footer1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Footer1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.3, 0, 2.4, 0.8);
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19.8, 0.8);
            this.Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Text2.Guid = null;
            this.Text2.Indicator = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.8, 0, 1.5, 0.8);
            this.Text3.Guid = "a47274ed0da34095aa51e8c6fe48dbe1";
            this.Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.AggregateExpression;
            this.Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Text3.Indicator = null;
            this.Text3.Interaction = null;
            this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, "\u00A0", 3, true, false, " ");
            this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.8, 0, 1.8, 0.8);
            this.Text4.Guid = "7716b94bb3d244af9eaebea3529f23b6";
            this.Text4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.AggregateExpression;
            this.Text4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Text4.Indicator = null;
            this.Text4.Interaction = null;
            this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
            this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, "\u00A0", 3, true, false, " ");
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Footer1.Guid = null;
            this.Footer1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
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
            this.Текст23.Page = this.Page1;
            this.Текст23.Parent = this.ИтогСтраницы1;
            this.Текст24.Page = this.Page1;
            this.Текст24.Parent = this.ИтогСтраницы1;
            this.ЗаголовокДанных1.Page = this.Page1;
            this.ЗаголовокДанных1.Parent = this.Page1;
            this.Текст20.Page = this.Page1;
            this.Текст20.Parent = this.ЗаголовокДанных1;
            this.Текст18.Page = this.Page1;
            this.Текст18.Parent = this.ЗаголовокДанных1;
            this.Текст21.Page = this.Page1;
            this.Текст21.Parent = this.ЗаголовокДанных1;
            this.Текст1.Page = this.Page1;
            this.Текст1.Parent = this.ЗаголовокДанных1;
            this.Текст2.Page = this.Page1;
            this.Текст2.Parent = this.ЗаголовокДанных1;
            this.Текст5.Page = this.Page1;
            this.Текст5.Parent = this.ЗаголовокДанных1;
            this.Текст8.Page = this.Page1;
            this.Текст8.Parent = this.ЗаголовокДанных1;
            this.Текст11.Page = this.Page1;
            this.Текст11.Parent = this.ЗаголовокДанных1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Текст14.Page = this.Page1;
            this.Текст14.Parent = this.DataBand1;
            this.Текст16.Page = this.Page1;
            this.Текст16.Parent = this.DataBand1;
            this.Текст17.Page = this.Page1;
            this.Текст17.Parent = this.DataBand1;
            this.Текст3.Page = this.Page1;
            this.Текст3.Parent = this.DataBand1;
            this.Текст4.Page = this.Page1;
            this.Текст4.Parent = this.DataBand1;
            this.Текст6.Page = this.Page1;
            this.Текст6.Parent = this.DataBand1;
            this.Текст9.Page = this.Page1;
            this.Текст9.Parent = this.DataBand1;
            this.Текст12.Page = this.Page1;
            this.Текст12.Parent = this.DataBand1;
            this.Footer1.Page = this.Page1;
            this.Footer1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.Footer1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.Footer1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.Footer1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.Footer1;
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.Text1_Sum,
                    this.Text3_Sum,
                    this.Text4_Sum};
            this.ЗаголовокСтраницы1.Components.Clear();
            this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст10,
                    this.Текст7});
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст22,
                    this.Картинка1,
                    this.Текст23,
                    this.Текст24});
            this.ЗаголовокДанных1.Components.Clear();
            this.ЗаголовокДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст20,
                    this.Текст18,
                    this.Текст21,
                    this.Текст1,
                    this.Текст2,
                    this.Текст5,
                    this.Текст8,
                    this.Текст11});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст14,
                    this.Текст16,
                    this.Текст17,
                    this.Текст3,
                    this.Текст4,
                    this.Текст6,
                    this.Текст9,
                    this.Текст12});
            this.Footer1.Components.Clear();
            this.Footer1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text2,
                    this.Text3,
                    this.Text4});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ЗаголовокСтраницы1,
                    this.ИтогСтраницы1,
                    this.ЗаголовокДанных1,
                    this.DataBand1,
                    this.Footer1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1});
            this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("id", "id", "id", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("cartrigename", "cartrigename", "cartrigename", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("quantity", "quantity", "quantity", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("placename", "placename", "placename", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(float)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("firmsname", "firmsname", "firmsname", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("items", "items", "items", typeof(string))});
            this.DataSources.Add(this.Cartriges);
        }
        #endregion

        /// <summary>
        /// Typed view of the table source named NewDataSet.Cartriges with alias Cartriges; each
        /// property reads the current row's column by name and passes it through ChangeType before
        /// casting.
        /// </summary>
        public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public CartrigesDataSource() : 
                    base("NewDataSet.Cartriges", "Cartriges")
            {
            }
            public virtual string id
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["id"], typeof(string), true)));
                }
            }
            public virtual System.DateTime datestamp
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)));
                }
            }
            public virtual string cartrigename
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["cartrigename"], typeof(string), true)));
                }
            }
            /// <summary>
            /// quantity and price feed both the row amount and the footer sums, so changing their
            /// types changes the arithmetic in Текст12__GetValue and DataBand1__Rendering.
            /// </summary>
            public virtual int quantity
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["quantity"], typeof(int), true)));
                }
            }
            public virtual string placename
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["placename"], typeof(string), true)));
                }
            }
            public virtual float price
            {
                get
                {
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(float), true)));
                }
            }
            public virtual string firmsname
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["firmsname"], typeof(string), true)));
                }
            }
            public virtual string items
            {
                get
                {
                    // items is read as a string, and that string is the value DataBand1__Rendering
                    // hands to Text3_Sum.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["items"], typeof(string), true)));
                }
            }
        }
    }
}

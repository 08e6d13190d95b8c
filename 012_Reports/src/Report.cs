/*
 * Builds a landscape repair-history report over the Cartriges data source, grouped by the id
 * column, with one table row per record and a price total in each group footer. Each text
 * component gets its value from a GetValue handler that InitializeComponent attaches. The page
 * header shows the BeginDate to EndDate period, and the footer shows the author, the time and page
 * numbering. The page-count and group-total fields print a placeholder first and get their final
 * text from the *_GetValue_End delegates once the needed totals exist. The group total depends on
 * this call order: BeginRender of the group header resets Text1_Sum, each data row's Rendering
 * adds its price, and the header's EndRender hands Text1 its delegate.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Print;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Drawing;
    using System.ComponentModel;
    using Stimulsoft.Report.Engine;
    
    
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Period start, used in the header line by Текст1__GetValue and saved or restored with the
        /// engine state; InitializeComponent also registers it as a dictionary variable.
        /// </summary>
        public System.DateTime BeginDate;
        
        public System.DateTime EndDate;
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
        
        public Stimulsoft.Report.Components.StiText Текст4;
        
        public Stimulsoft.Report.Components.StiText Текст1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        
        public Stimulsoft.Report.Components.StiText Текст5;
        
        public Stimulsoft.Report.Components.StiImage Картинка1;
        
        public Stimulsoft.Report.Components.StiText Текст7;
        
        public Stimulsoft.Report.Components.StiText Текст20;
        
        public Stimulsoft.Report.Components.StiText Текст6;
        
        public Stimulsoft.Report.Components.StiGroupHeaderBand ЗаголовокГруппы1;
        
        public Stimulsoft.Report.Components.StiText Текст14;
        
        public Stimulsoft.Report.Components.StiText Текст10;
        
        public Stimulsoft.Report.Components.StiText Текст16;
        
        public Stimulsoft.Report.Components.StiText Текст21;
        
        public Stimulsoft.Report.Components.StiText Текст22;
        
        public Stimulsoft.Report.Components.StiText Текст23;
        
        public Stimulsoft.Report.Components.StiText Текст11;
        
        public Stimulsoft.Report.Components.StiDataBand Данные1;
        
        public Stimulsoft.Report.Components.StiText Текст2;
        
        public Stimulsoft.Report.Components.StiText Текст3;
        
        public Stimulsoft.Report.Components.StiText Текст8;
        
        public Stimulsoft.Report.Components.StiText Текст9;
        
        public Stimulsoft.Report.Components.StiText Текст24;
        
        public Stimulsoft.Report.Components.StiText Текст25;
        
        public Stimulsoft.Report.Components.StiText Текст12;
        
        public Stimulsoft.Report.Components.StiGroupFooterBand ИтогГруппы1;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        /// <summary>
        /// Running decimal sum of Cartriges.price for the current group; it is listed in
        /// AggregateFunctions and read back by Text1_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Typed view of the current data row, read by every row and group handler; it points at
        /// whichever record the engine is rendering at that moment.
        /// </summary>
        public Report.CartrigesDataSource Cartriges;
        
        public Report()
        {
            this.InitializeComponent();
        }
        
        public override void SaveState(string stateName)
        {
            // The base state is pushed first, then the two period fields under the same stateName,
            // so RestoreState can pop each one back by its name.
            base.SaveState(stateName);
            this.States.Push(stateName, this, "BeginDate", this.BeginDate);
            this.States.Push(stateName, this, "EndDate", this.EndDate);
        }
        
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // The casts assume SaveState ran earlier with this same stateName; otherwise Pop has
            // no matching entry to unbox.
            this.BeginDate = ((System.DateTime)(this.States.Pop(stateName, this, "BeginDate")));
            this.EndDate = ((System.DateTime)(this.States.Pop(stateName, this, "EndDate")));
        }
        
        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "История ремонтов оборудования";
        }
        
        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates are fixed to day.month.year, so the header reads "за период с 01.02.yyyy
            // по …" whatever the culture of the current thread.
            e.Value = ((string)((string)("за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true)) + " по ") + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true));
        }
        
        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, ReportAuthor, true);
        }
        
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder stays in the printed component because StoreToPrinted is set;
            // ReportWordsToEnd__EndRender later swaps in Текст7_GetValue_End once TotalPageCount
            // is known.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Текст7_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs only after the whole report has rendered, so PageNumber belongs to the page
            // that holds the component and TotalPageCount is final, e.g. "Страница 2 из 5".
            return ((string)((string)(("Страница " + this.ToString(sender, (System.Int32)(this.PageNumber), true)) + " из ") + this.ToString(sender, (System.Int32)(this.TotalPageCount), true)));
        }
        
        public void Текст20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Текст20 and Текст6 both print the same Time value.
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void ЗаголовокГруппы1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The id of the current row is the group condition, so a new group header starts each
            // time the id changes from one row to the next.
            e.Value = Cartriges.id;
        }
        
        public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Double spaces in the equipment name are collapsed, and the serial and inventory
            // suffixes are added only when non-empty: name "A  B", serial "7", inventory "" gives
            // "A B, сер.: 7".
            e.Value = this.ToString(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.Replace(Cartriges.equipmentname, "  ", " ")+this.IIF((Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(Cartriges.serialnumber) > 0), ", сер.: " + Cartriges.serialnumber, "")+this.IIF((Stimulsoft.Report.Dictionary.StiFunctionsStrings.Length(Cartriges.inventorynumber) > 0), ", инв.: " + Cartriges.inventorynumber, ""), true);
        }
        
        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Мастерская";
        }
        
        public void Текст16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }
        
        public void Текст21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Начало";
        }
        
        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Окончание";
        }
        
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Гарантийный";
        }
        
        public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ответственный за ремонт";
        }
        
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Cartriges.name, true);
        }
        
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue passes the float price to the number format set on Текст3, which
            // uses two decimals and a non-breaking-space group separator.
            e.Value = this.Текст3.TextFormat.Format(this.CheckExcelValue(sender, Cartriges.price));
        }
        
        public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // byguarantee is a string column, and the boolean format maps its true and false forms
            // to the words set in InitializeComponent.
            e.Value = this.Текст8.TextFormat.Format(this.CheckExcelValue(sender, Cartriges.byguarantee));
        }
        
        public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Cartriges.description, true);
        }
        
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // string.Format gives an empty cell here only if datebegin is null-typed; for a
            // DateTime it always prints the day, month and four-digit year.
            e.Value = string.Format("{0:dd.MM.yyyy}", Cartriges.datebegin);
        }
        
        public void Текст25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}", Cartriges.dateend);
        }
        
        public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Текст12.TextFormat.Format(this.CheckExcelValue(sender, Cartriges.NameFull));
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // As with Текст7, the expression text is kept in the printed copy, and the real sum
            // comes in later through Text1_GetValue_End.
            e.Value = "#%#{Sum(Данные1,Cartriges.price)}";
            e.StoreToPrinted = true;
        }
        
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated sum to decimal and formats it with the total's number
            // format, which shows the group's price total.
            return this.Text1.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text1_Sum.GetValue(), typeof(decimal), true)))));
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого:";
        }
        
        public void ЗаголовокГруппы1__BeginRender(object sender, System.EventArgs e)
        {
            // Resetting here makes each group's total start from zero; without it the footer would
            // carry the sums of earlier groups.
            this.Text1_Sum.Init();
			// Blanking the template text keeps any earlier group's value from carrying into the
			// next printed copy.
			this.Text1.TextValue = "";
        }
        
        public void ЗаголовокГруппы1__EndRender(object sender, System.EventArgs e)
        {
            // Replaces the stored expression with the delegate, so the printed footer shows
            // Text1_Sum once this group's rows have all been added.
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
        }
        
        public void Данные1__Rendering(object sender, System.EventArgs e)
        {
            // Called once per rendered data row, adding that row's float price to the group sum.
            this.Text1_Sum.CalcItem(Cartriges.price);
        }
        
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // The report-level EndRender runs after all pages exist, which is the earliest point
            // at which the page-of-total text can be resolved.
            this.Текст7.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст7_GetValue_End));
        }
        
        #region StiReport Designer generated code - do not modify
		/// <summary>
		/// Sets up the two period variables with their start values, the page and band layout in
		/// centimetres, formats, event wiring, component nesting and the Cartriges column list; the
		/// NeedsCompiling flag set to false lets the report run from this class instead of from a
		/// script.
		/// </summary>
		private void InitializeComponent() {
			this.Cartriges = new CartrigesDataSource();
			// 
			// BeginDate
			// 
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 12:31:51 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			// 
			// EndDate
			// 
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 12:31:59 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			// 
			// Report
			// 
			this.NeedsCompiling = false;
			this.Text1_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.BeginDate = ParseDateTime("12/15/2010 12:31:51 PM");
			this.EndDate = ParseDateTime("12/15/2010 12:31:59 PM");
			this.AutoLocalizeReportOnRun = true;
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
			this.ReportAlias = "Оборудование";
			this.ReportChanged = new System.DateTime(2010, 12, 15, 12, 33, 3, 0);
			this.ReportCreated = new System.DateTime(2008, 9, 14, 15, 13, 24, 0);
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\EquipmentsRepairsHistory" +
				"ByEquipment.mrt";
			this.ReportGuid = "0e82896647ec458b9e46394754f216ad";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2011.1.1000";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			// 
			// Page1
			// 
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "3b17ad2f033c4feb98131ba4b5b3c81f";
			this.Page1.Name = "Page1";
			this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
			this.Page1.PageHeight = 21D;
			this.Page1.PageWidth = 29.7D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// ЗаголовокСтраницы1
			// 
			this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4D, 27.7D, 1.5D);
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Текст4
			// 
			this.Текст4 = new Stimulsoft.Report.Components.StiText();
			this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0D, 27.7D, 0.8D);
			this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст4.Name = "Текст4";
			this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
			this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Текст4.Guid = null;
			this.Текст4.Indicator = null;
			this.Текст4.Interaction = null;
			this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст1
			// 
			this.Текст1 = new Stimulsoft.Report.Components.StiText();
			this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8D, 27.7D, 0.7D);
			this.Текст1.Guid = "15fa0b8a0806499798615271f7909c05";
			this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст1.Name = "Текст1";
			this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.Текст1.Indicator = null;
			this.Текст1.Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ЗаголовокСтраницы1.Guid = null;
			this.ЗаголовокСтраницы1.Interaction = null;
			// 
			// ИтогСтраницы1
			// 
			this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4D, 27.7D, 0.6D);
			this.ИтогСтраницы1.Name = "ИтогСтраницы1";
			this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Текст5
			// 
			this.Текст5 = new Stimulsoft.Report.Components.StiText();
			this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0, 7.2D, 0.6D);
			this.Текст5.Guid = "c5b8365abc064e9f88820ef5852dac33";
			this.Текст5.Name = "Текст5";
			this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
			this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст5.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст5.Indicator = null;
			this.Текст5.Interaction = null;
			this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Картинка1
			// 
			this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
			this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12D, 0.3D, 0.3D);
			this.Картинка1.File = "D:\\My Progs\\FenveVex\\ps_logo.png";
			this.Картинка1.Guid = "d973137c023b4e9695ed591bf6fb97a7";
			this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.Картинка1.Name = "Картинка1";
			this.Картинка1.Stretch = true;
			this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Картинка1.Image = null;
			this.Картинка1.Interaction = null;
			// 
			// Текст7
			// 
			this.Текст7 = new Stimulsoft.Report.Components.StiText();
			this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65D, 0, 4.4D, 0.6D);
			this.Текст7.Guid = "eb757f35ea75485eb47b157eb21ff6b3";
			this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст7.Name = "Текст7";
			this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
			this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст7.Indicator = null;
			this.Текст7.Interaction = null;
			this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст20
			// 
			this.Текст20 = new Stimulsoft.Report.Components.StiText();
			this.Текст20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.3D, 0, 3.4D, 0.6D);
			this.Текст20.Guid = "5c313779451c45f7a3bd75a0fad2bc7e";
			this.Текст20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст20.Name = "Текст20";
			this.Текст20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст20__GetValue);
			this.Текст20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст20.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст20.Indicator = null;
			this.Текст20.Interaction = null;
			this.Текст20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ИтогСтраницы1.Guid = null;
			this.ИтогСтраницы1.Interaction = null;
			// 
			// Текст6
			// 
			this.Текст6 = new Stimulsoft.Report.Components.StiText();
			this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.8D, 27.1D, 4.8D, 0.6D);
			this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст6.Name = "Текст6";
			this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
			this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст6.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст6.Guid = null;
			this.Текст6.Indicator = null;
			this.Текст6.Interaction = null;
			this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// ЗаголовокГруппы1
			// 
			this.ЗаголовокГруппы1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.ЗаголовокГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.7D, 27.7D, 1.5D);
			this.ЗаголовокГруппы1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы1__GetValue);
			this.ЗаголовокГруппы1.Name = "ЗаголовокГруппы1";
			this.ЗаголовокГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокГруппы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Текст14
			// 
			this.Текст14 = new Stimulsoft.Report.Components.StiText();
			this.Текст14.CanGrow = true;
			this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2D, 27.7D, 0.7D);
			this.Текст14.Guid = "6ec47c1af4804d0ea2cf5315efd80b4e";
			this.Текст14.Name = "Текст14";
			this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
			this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.Текст14.Indicator = null;
			this.Текст14.Interaction = null;
			this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 5);
			this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст10
			// 
			this.Текст10 = new Stimulsoft.Report.Components.StiText();
			this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4D, 0.9D, 11.5D, 0.6D);
			this.Текст10.Guid = "a35a67383f8a4e58abdfeea894e61120";
			this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст10.Name = "Текст10";
			this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
			this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст10.Indicator = null;
			this.Текст10.Interaction = null;
			this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст16
			// 
			this.Текст16 = new Stimulsoft.Report.Components.StiText();
			this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.1D, 0.9D, 3.6D, 0.6D);
			this.Текст16.Guid = "d748a0fa2e4e44e58250872fb3da851f";
			this.Текст16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст16.Name = "Текст16";
			this.Текст16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст16__GetValue);
			this.Текст16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст16.Indicator = null;
			this.Текст16.Interaction = null;
			this.Текст16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст21
			// 
			this.Текст21 = new Stimulsoft.Report.Components.StiText();
			this.Текст21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.9D, 2.2D, 0.6D);
			this.Текст21.Guid = "72a7b3d7981d481891323bf34eaf0764";
			this.Текст21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст21.Name = "Текст21";
			this.Текст21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст21__GetValue);
			this.Текст21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст21.Indicator = null;
			this.Текст21.Interaction = null;
			this.Текст21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст22
			// 
			this.Текст22 = new Stimulsoft.Report.Components.StiText();
			this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2D, 0.9D, 2.2D, 0.6D);
			this.Текст22.Guid = "7cf3f425192c4620bf3e0522cf3812c0";
			this.Текст22.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст22.Name = "Текст22";
			this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
			this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст22.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст22.Indicator = null;
			this.Текст22.Interaction = null;
			this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст23
			// 
			this.Текст23 = new Stimulsoft.Report.Components.StiText();
			this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.4D, 0.9D, 2.7D, 0.6D);
			this.Текст23.Guid = "44a1e955b23247fca8e42ea171ec7333";
			this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст23.Name = "Текст23";
			this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
			this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст23.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст23.Indicator = null;
			this.Текст23.Interaction = null;
			this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст11
			// 
			this.Текст11 = new Stimulsoft.Report.Components.StiText();
			this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.9D, 0.9D, 5.5D, 0.6D);
			this.Текст11.Guid = "cb1f855f93ff41c98908062596189eda";
			this.Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст11.Name = "Текст11";
			this.Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
			this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст11.Indicator = null;
			this.Текст11.Interaction = null;
			this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ЗаголовокГруппы1.Guid = null;
			this.ЗаголовокГруппы1.Interaction = null;
			// 
			// Данные1
			// 
			this.Данные1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Данные1.CanShrink = true;
			this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5D, 27.7D, 1.5D);
			this.Данные1.DataSourceName = "Cartriges";
			this.Данные1.Guid = "526092178d8a44a9a3bfaf345b590518";
			this.Данные1.Name = "Данные1";
			this.Данные1.Sort = new string[0];
			this.Данные1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Данные1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Данные1.BusinessObjectGuid = null;
			// 
			// Текст2
			// 
			this.Текст2 = new Stimulsoft.Report.Components.StiText();
			this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4D, 0, 11.5D, 0.6D);
			this.Текст2.Guid = "b6d7d767c0ce4bb1957821bfe268eff2";
			this.Текст2.Name = "Текст2";
			this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст2.Indicator = null;
			this.Текст2.Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
			this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст3
			// 
			this.Текст3 = new Stimulsoft.Report.Components.StiText();
			this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.1D, 0, 3.6D, 0.6D);
			this.Текст3.Guid = "2a1b71ceb28d401799c86b9ca67b0306";
			this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст3.Name = "Текст3";
			this.Текст3.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.None;
			this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
			this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст3.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст3.Indicator = null;
			this.Текст3.Interaction = null;
			this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 3, 0, 0);
			this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00a0", 3, true, false, " ");
			this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст8
			// 
			this.Текст8 = new Stimulsoft.Report.Components.StiText();
			this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.4D, 0, 2.7D, 0.6D);
			this.Текст8.Guid = "2672b1629fd94ca48da6dd09d35daabb";
			this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст8.Name = "Текст8";
			this.Текст8.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.None;
			this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
			this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст8.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст8.Indicator = null;
			this.Текст8.Interaction = null;
			this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiBooleanFormatService("False", "True", "Нет", "Да", " ");
			this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст9
			// 
			this.Текст9 = new Stimulsoft.Report.Components.StiText();
			this.Текст9.CanGrow = true;
			this.Текст9.CanShrink = true;
			this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4D, 0.6D, 23.3D, 0.9D);
			this.Текст9.GrowToHeight = true;
			this.Текст9.Guid = "5c8882e878534c5487d45be711fde59f";
			this.Текст9.Name = "Текст9";
			this.Текст9.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
						| Stimulsoft.Base.Drawing.StiBorderSides.Bottom)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст9.Indicator = null;
			this.Текст9.Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
			this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст24
			// 
			this.Текст24 = new Stimulsoft.Report.Components.StiText();
			this.Текст24.CanGrow = true;
			this.Текст24.CanShrink = true;
			this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.2D, 1.5D);
			this.Текст24.GrowToHeight = true;
			this.Текст24.Guid = "b57072e299c44e0dae1a736264cb1240";
			this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст24.Name = "Текст24";
			this.Текст24.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
			this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст24.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст24.Indicator = null;
			this.Текст24.Interaction = null;
			this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
			this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст25
			// 
			this.Текст25 = new Stimulsoft.Report.Components.StiText();
			this.Текст25.CanGrow = true;
			this.Текст25.CanShrink = true;
			this.Текст25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2D, 0, 2.2D, 1.5D);
			this.Текст25.GrowToHeight = true;
			this.Текст25.Guid = "787ea255e7244e9d81523e4ef21ca6b6";
			this.Текст25.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст25.Name = "Текст25";
			this.Текст25.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			this.Текст25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст25__GetValue);
			this.Текст25.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст25.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст25.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст25.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст25.Indicator = null;
			this.Текст25.Interaction = null;
			this.Текст25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст25.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
			this.Текст25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Текст12
			// 
			this.Текст12 = new Stimulsoft.Report.Components.StiText();
			this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.9D, 0, 5.5D, 0.6D);
			this.Текст12.Guid = "9d9fdc0823ae442b82235704940ab28f";
			this.Текст12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст12.Name = "Текст12";
			this.Текст12.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.None;
			this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
			this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст12.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст12.Indicator = null;
			this.Текст12.Interaction = null;
			this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
			this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00a0", 3, true, false, " ");
			this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Данные1.Interaction = null;
			this.Данные1.MasterComponent = null;
			// 
			// ИтогГруппы1
			// 
			this.ИтогГруппы1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.ИтогГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7.3D, 27.7D, 0.7D);
			this.ИтогГруппы1.Name = "ИтогГруппы1";
			this.ИтогГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогГруппы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			// 
			// Text1
			// 
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.1D, 0, 3.6D, 0.7D);
			this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.Text1.Guid = null;
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 3, 0, 0);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00a0", 3, true, true, " ");
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			// 
			// Text2
			// 
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 24.1D, 0.7D);
			this.Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.Text2.Guid = null;
			this.Text2.Indicator = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ИтогГруппы1.Guid = null;
			this.ИтогГруппы1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			// 
			// Page1_Watermark
			// 
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			// 
			// Report_PrinterSettings
			// 
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
			this.PrinterSettings = this.Report_PrinterSettings;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.ЗаголовокСтраницы1.Page = this.Page1;
			this.ЗаголовокСтраницы1.Parent = this.Page1;
			this.Текст4.Page = this.Page1;
			this.Текст4.Parent = this.ЗаголовокСтраницы1;
			this.Текст1.Page = this.Page1;
			this.Текст1.Parent = this.ЗаголовокСтраницы1;
			this.ИтогСтраницы1.Page = this.Page1;
			this.ИтогСтраницы1.Parent = this.Page1;
			this.Текст5.Page = this.Page1;
			this.Текст5.Parent = this.ИтогСтраницы1;
			this.Картинка1.Page = this.Page1;
			this.Картинка1.Parent = this.ИтогСтраницы1;
			this.Текст7.Page = this.Page1;
			this.Текст7.Parent = this.ИтогСтраницы1;
			this.Текст20.Page = this.Page1;
			this.Текст20.Parent = this.ИтогСтраницы1;
			this.Текст6.Page = this.Page1;
			this.Текст6.Parent = this.Page1;
			this.ЗаголовокГруппы1.Page = this.Page1;
			this.ЗаголовокГруппы1.Parent = this.Page1;
			this.Текст14.Page = this.Page1;
			this.Текст14.Parent = this.ЗаголовокГруппы1;
			this.Текст10.Page = this.Page1;
			this.Текст10.Parent = this.ЗаголовокГруппы1;
			this.Текст16.Page = this.Page1;
			this.Текст16.Parent = this.ЗаголовокГруппы1;
			this.Текст21.Page = this.Page1;
			this.Текст21.Parent = this.ЗаголовокГруппы1;
			this.Текст22.Page = this.Page1;
			this.Текст22.Parent = this.ЗаголовокГруппы1;
			this.Текст23.Page = this.Page1;
			this.Текст23.Parent = this.ЗаголовокГруппы1;
			this.Текст11.Page = this.Page1;
			this.Текст11.Parent = this.ЗаголовокГруппы1;
			this.Данные1.Page = this.Page1;
			this.Данные1.Parent = this.Page1;
			this.Текст2.Page = this.Page1;
			this.Текст2.Parent = this.Данные1;
			this.Текст3.Page = this.Page1;
			this.Текст3.Parent = this.Данные1;
			this.Текст8.Page = this.Page1;
			this.Текст8.Parent = this.Данные1;
			this.Текст9.Page = this.Page1;
			this.Текст9.Parent = this.Данные1;
			this.Текст24.Page = this.Page1;
			this.Текст24.Parent = this.Данные1;
			this.Текст25.Page = this.Page1;
			this.Текст25.Parent = this.Данные1;
			this.Текст12.Page = this.Page1;
			this.Текст12.Parent = this.Данные1;
			this.ИтогГруппы1.Page = this.Page1;
			this.ИтогГруппы1.Parent = this.Page1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.ИтогГруппы1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.ИтогГруппы1;
			this.ЗаголовокГруппы1.BeginRender += new System.EventHandler(this.ЗаголовокГруппы1__BeginRender);
			this.ЗаголовокГруппы1.EndRender += new System.EventHandler(this.ЗаголовокГруппы1__EndRender);
			this.Данные1.Rendering += new System.EventHandler(this.Данные1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// 
			// Text1_Sum
			// 
			this.AggregateFunctions = new object[] {
				this.Text1_Sum};
			this.ЗаголовокСтраницы1.Components.Clear();
			this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст4,
				this.Текст1});
			this.ИтогСтраницы1.Components.Clear();
			this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст5,
				this.Картинка1,
				this.Текст7,
				this.Текст20});
			this.ЗаголовокГруппы1.Components.Clear();
			this.ЗаголовокГруппы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст14,
				this.Текст10,
				this.Текст16,
				this.Текст21,
				this.Текст22,
				this.Текст23,
				this.Текст11});
			this.Данные1.Components.Clear();
			this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст2,
				this.Текст3,
				this.Текст8,
				this.Текст9,
				this.Текст24,
				this.Текст25,
				this.Текст12});
			this.ИтогГруппы1.Components.Clear();
			this.ИтогГруппы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text1,
				this.Text2});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.ЗаголовокСтраницы1,
				this.ИтогСтраницы1,
				this.Текст6,
				this.ЗаголовокГруппы1,
				this.Данные1,
				this.ИтогГруппы1});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Page1});
			// 
			// Cartriges
			// 
			this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("id", "id", "id", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("equipmentname", "equipmentname", "equipmentname", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("description", "description", "description", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("datebegin", "datebegin", "datebegin", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("dateend", "dateend", "dateend", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("name", "name", "name", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("byguarantee", "byguarantee", "byguarantee", typeof(String)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(float)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NameFull", "NameFull", "NameFull", typeof(String))});
			this.DataSources.Add(this.Cartriges);
		}
		#endregion
        
        /// <summary>
        /// Datasource class for Cartriges.
        /// </summary>
        public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// Binds to the Cartriges table of NewDataSet under the alias Cartriges, which matches
            /// the DataSourceName of Данные1.
            /// </summary>
            public CartrigesDataSource() : 
                    base("NewDataSet.Cartriges", "Cartriges")
            {
            }
            
            /// <summary>
            /// Each property reads its column from the current row through the indexer and converts
            /// it with ChangeType to the declared type.
            /// </summary>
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
            
            public virtual string equipmentname
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["equipmentname"], typeof(string), true)));
                }
            }
            
            public virtual string inventorynumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["inventorynumber"], typeof(string), true)));
                }
            }
            
            public virtual string serialnumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["serialnumber"], typeof(string), true)));
                }
            }
            
            public virtual string description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime datebegin
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datebegin"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime dateend
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dateend"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string name
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["name"], typeof(string), true)));
                }
            }
            
            public virtual string byguarantee
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["byguarantee"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Price is read as float and converted to decimal only when Text1_GetValue_End reads
            /// the finished sum.
            /// </summary>
            public virtual float price
            {
                get
                {
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(float), true)));
                }
            }
            
            public virtual string NameFull
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFull"], typeof(string), true)));
                }
            }
        }
    }
}
#pragma warning restore 1591

/*
 * Builds a Stimulsoft report that lists rows of the Cartriges data source grouped by name: a page
 * header with the period, a group header with column captions, a two-column data band sorted by
 * datestamp, a group footer with totals, and a page footer with program name, page counter and
 * time. The constructor runs InitializeComponent, which builds the components and hooks the
 * GetValue and render handlers below. Group totals depend on a fixed order of events:
 * ЗаголовокГруппы1 BeginRender resets both sum aggregates, Данные1 Rendering feeds each row into
 * them, and ЗаголовокГруппы1 EndRender hands the _End callbacks to Текст14 and Text1. The page
 * counter works the same way, finished by the report's own EndRender.
 */
using System;
using System.Drawing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    /// <summary>
    /// Сводный отчет &quot;Приход материалов&quot;.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Builds the full component tree, data source and variables, so the report is ready to
        /// render once constructed.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		#region Dynamic Components
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
		public Stimulsoft.Report.Components.StiText Текст7;
		public Stimulsoft.Report.Components.StiText Текст10;
		public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
		public Stimulsoft.Report.Components.StiText Текст22;
		public Stimulsoft.Report.Components.StiImage Картинка1;
		public Stimulsoft.Report.Components.StiText Текст23;
		public Stimulsoft.Report.Components.StiText Текст4;
		public Stimulsoft.Report.Components.StiText Текст24;
		public Stimulsoft.Report.Components.StiGroupHeaderBand ЗаголовокГруппы1;
		public Stimulsoft.Report.Components.StiText Текст1;
		public Stimulsoft.Report.Components.StiText Текст5;
		public Stimulsoft.Report.Components.StiText Текст8;
		public Stimulsoft.Report.Components.StiText Текст9;
		public Stimulsoft.Report.Components.StiText Текст11;
		public Stimulsoft.Report.Components.StiText Текст12;
		public Stimulsoft.Report.Components.StiText Текст13;
		public Stimulsoft.Report.Components.StiDataBand Данные1;
		public Stimulsoft.Report.Components.StiText Текст17;
		public Stimulsoft.Report.Components.StiText Текст16;
		public Stimulsoft.Report.Components.StiText Текст6;
		public Stimulsoft.Report.Components.StiGroupFooterBand ИтогГруппы2;
		public Stimulsoft.Report.Components.StiText Текст14;
		/// <summary>
		/// Running decimal sum behind Текст14; it is listed in AggregateFunctions and is fed only
		/// through Данные1__Rendering.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст14_Sum;
		public Stimulsoft.Report.Components.StiText Текст2;
		public Stimulsoft.Report.Components.StiText Text1;
		/// <summary>
		/// Running decimal sum behind Text1, reset and fed by the same handlers as Текст14_Sum.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive ГоризонтальнаяЛиния2;
		#endregion
		#region DataSource class
		/// <summary>
		/// Typed view of the table "Cartriges" in "NewDataSet"; each property reads a column of the
		/// current row and converts it with ChangeType.
		/// </summary>
		public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
			public CartrigesDataSource() : 
					base("NewDataSet.Cartriges", "Cartriges")
			{
			}
			
			public virtual System.DateTime datestamp { get { return (System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)); } }
			/// <summary>
			/// The column is named "sum-quantity" with a hyphen, so the property uses an underscore
			/// and the indexer keeps the real name.
			/// </summary>
			public virtual float sum_quantity { get { return (float)(Stimulsoft.Report.StiReport.ChangeType(this["sum-quantity"], typeof(float), true)); } }
			/// <summary>
			/// Read as a string, so formatting and summing of this column rely on later conversion
			/// in CheckExcelValue, the format service and the aggregate.
			/// </summary>
			public virtual string sum_price { get { return (string)(Stimulsoft.Report.StiReport.ChangeType(this["sum-price"], typeof(string), true)); } }
			public virtual string name { get { return (string)(Stimulsoft.Report.StiReport.ChangeType(this["name"], typeof(string), true)); } }
		}
		#endregion
		#region Resources
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		#endregion
		/// <summary>
		/// The instance registered in DataSources; every row-level handler reads the current row
		/// through it.
		/// </summary>
		public Reports.Report.CartrigesDataSource Cartriges;
		#region Variables
		/// <summary>
		/// BeginDate and EndDate start from the values set in InitializeComponent; in this report
		/// only Текст7__GetValue reads them.
		/// </summary>
		public DateTime BeginDate;
		public DateTime EndDate;
		#endregion
		#region Script
		
		public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates are forced to day.month.year with two-digit day and month before being
            // joined into the period line.
            e.Value = "за период с " + ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " " + "по" + " " + ToString(sender, EndDate.ToString("dd.MM.yyyy"), true);
        }
		
		public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Приход расходных материалов";
        }
		
		public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + ToString(sender, this.ReportAuthor, true);
        }
		
		public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix and StoreToPrinted keep a placeholder on the printed text, since
            // the total page count is only known when rendering ends.
            e.Value = "#%#" + "Страница" + " " + "{PageNumber}" + " " + "из" + " " + "{TotalPageCount}";
            e.StoreToPrinted = true;
        }
		
		/// <summary>
		/// Supplies the final page text; ReportWordsToEnd__EndRender assigns it to Текст23 after
		/// the whole report has rendered.
		/// </summary>
		public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Страница" + " " + ToString(sender, this.PageNumber, true) + " " + "из" + " " + ToString(sender, this.TotalPageCount, true);
        }
		
		public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Time, true);
        }
		
		public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.Time, true);
        }
		
		/// <summary>
		/// The value returned here is the group condition, so a new group header starts when
		/// Cartriges.name changes.
		/// </summary>
		public void ЗаголовокГруппы1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Cartriges.name;
        }
		
		public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Cartriges.name, true);
        }
		
		public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			// Passes the caption through CheckExcelValue, then through the component's own
			// TextFormat; Текст9, Текст11, Текст13 and Текст6 follow the same pattern.
			e.Value = Текст5.TextFormat.Format(CheckExcelValue(sender, "Дата"));
        }
		
		public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Упаковок";
        }
		
		public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Текст9.TextFormat.Format(CheckExcelValue(sender, "Сумма, руб. коп."));
        }
		
		public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Текст11.TextFormat.Format(CheckExcelValue(sender, "Дата"));
        }
		
		public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Упаковок";
        }
		
		public void Текст13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Текст13.TextFormat.Format(CheckExcelValue(sender, "Сумма, руб. коп."));
        }
		
		public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the date directly with String.Format rather than through Текст17's
            // TextFormat.
            e.Value = String.Format("{0:dd.MM.yyyy}", Cartriges.datestamp);
        }
		
		public void Текст16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Cartriges.sum_quantity, true);
        }
		
		public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
			e.Value = Текст6.TextFormat.Format(CheckExcelValue(sender, Cartriges.sum_price));
        }
		
		public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder text; the real sum comes from Текст14_GetValue_End once the group is
            // complete.
            e.Value = "#%#{Sum(Данные1,Cartriges.sum_price)}";
            e.StoreToPrinted = true;
        }
		
		public string Текст14_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated sum, converts it to decimal, and formats it with Текст14's
            // number format, which is set to two decimal digits.
            return Текст14.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Текст14_Sum.GetValue(), typeof(decimal), true)));
        }
		
		public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого:";
        }
		
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Данные1,Cartriges.sum_quantity)}";
            e.StoreToPrinted = true;
        }
		
		public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same as Текст14_GetValue_End, but Text1's number format uses zero decimal digits and
            // a different local-setting flag.
            return Text1.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text1_Sum.GetValue(), typeof(decimal), true)));
        }
		
		public void ЗаголовокГруппы1__BeginRender(object sender, System.EventArgs e)
        {
            // Resetting here, before the group's rows are rendered, makes each total cover one
            // group only; without it sums would carry over from earlier groups.
            Текст14_Sum.Init();
            Текст14.TextValue = "";
            Text1_Sum.Init();
            Text1.TextValue = "";
        }
		
		public void ЗаголовокГруппы1__EndRender(object sender, System.EventArgs e)
        {
            // Binds the _End callbacks so the group footer texts show the sums collected for this
            // group.
            Текст14.SetText(Текст14_GetValue_End);
            Text1.SetText(Text1_GetValue_End);
        }
		
		public void Данные1__Rendering(object sender, System.EventArgs e)
        {
            // Called for each row of Данные1; adds the current row's price and quantity to the two
            // aggregates.
            Текст14_Sum.CalcItem(Cartriges.sum_price);
            Text1_Sum.CalcItem(Cartriges.sum_quantity);
        }
		
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs once for the whole report, when the total page count is final, and replaces the
            // Текст23 placeholder.
            Текст23.SetText(Текст23_GetValue_End);
        }
		#endregion

        #region Component initialization
        /// <summary>
        /// Sets report properties and variables, creates every band and text with layout, formats
        /// and handlers, wires parents and events, registers the aggregates, then fills the
        /// component collections, the page list and the data source columns.
        /// </summary>
        private void InitializeComponent()
        {
#region StiReport Initializing
			this.Cartriges = new Reports.Report.CartrigesDataSource();
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 7:47:45 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 7:47:54 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			this.NeedsCompiling = false;
			this.Text1_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.Текст14_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			this.BeginDate = this.ParseDateTime("12/15/2010 7:47:45 PM");
			this.EndDate = this.ParseDateTime("12/15/2010 7:47:54 PM");
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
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
			this.ReportChanged = new System.DateTime(2013, 10, 26, 21, 14, 33, 781);
			this.ReportCreated = new System.DateTime(2008, 9, 14, 18, 21, 20, 0);
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\SuppliesIncomeB" +
    "yFirms.mrt";
			this.ReportGuid = "4484811b528b40a9a30a31acf8f279c3";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2012.3.1500";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "888b3910cef0493f911da983ad480a94";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7D;
			this.Page1.PageWidth = 21D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 19D, 1.9D);
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7 = new Stimulsoft.Report.Components.StiText();
			this.Текст7.CanShrink = true;
			this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.8D, 19D, 1.1D);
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
			this.Текст10 = new Stimulsoft.Report.Components.StiText();
			this.Текст10.CanShrink = true;
			this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 0.8D);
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
			this.ЗаголовокСтраницы1.Guid = null;
			this.ЗаголовокСтраницы1.Interaction = null;
			this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 27.1D, 19D, 0.6D);
			this.ИтогСтраницы1.Name = "ИтогСтраницы1";
			this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст22 = new Stimulsoft.Report.Components.StiText();
			this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0D, 9.8D, 0.6D);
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
			this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.12D, 0.3D, 0.3D);
			this.Картинка1.Guid = "39545e7079674756a4a80e223f599630";
			this.Картинка1.Name = "Картинка1";
			this.Картинка1.AspectRatio = true;
			this.Картинка1.Stretch = true;
			this.Картинка1.File = "FenveVex.png";
			this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Картинка1.Image = null;
			this.Картинка1.Interaction = null;
			this.Текст23 = new Stimulsoft.Report.Components.StiText();
			this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3D, 0D, 4.4D, 0.6D);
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
			this.Текст4 = new Stimulsoft.Report.Components.StiText();
			this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6D, 0D, 3.4D, 0.6D);
			this.Текст4.Guid = "9413a32dfcdd45bda8ac343da06c6fdc";
			this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст4.Name = "Текст4";
			this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
			this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст4.Indicator = null;
			this.Текст4.Interaction = null;
			this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ИтогСтраницы1.Guid = null;
			this.ИтогСтраницы1.Interaction = null;
			this.Текст24 = new Stimulsoft.Report.Components.StiText();
			this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.6D, 27.1D, 5D, 0.6D);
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
			this.ЗаголовокГруппы1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.ЗаголовокГруппы1.CanGrow = false;
			this.ЗаголовокГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.1D, 19D, 1.4D);
			this.ЗаголовокГруппы1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы1__GetValue);
			this.ЗаголовокГруппы1.KeepGroupTogether = true;
			this.ЗаголовокГруппы1.Name = "ЗаголовокГруппы1";
			this.ЗаголовокГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокГруппы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1 = new Stimulsoft.Report.Components.StiText();
			this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.7D, 0D, 17.5D, 0.7D);
			this.Текст1.Name = "Текст1";
			this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.Текст1.Guid = null;
			this.Текст1.Indicator = null;
			this.Текст1.Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст5 = new Stimulsoft.Report.Components.StiText();
			this.Текст5.CanGrow = true;
			this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.7D, 0.7D, 2.2D, 0.7D);
			this.Текст5.GrowToHeight = true;
			this.Текст5.Guid = "53c817e2f3254fcc8101262f0c9a7fb8";
			this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст5.Name = "Текст5";
			this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
			this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст5.Indicator = null;
			this.Текст5.Interaction = null;
			this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст8 = new Stimulsoft.Report.Components.StiText();
			this.Текст8.CanGrow = true;
			this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.9D, 0.7D, 2.2D, 0.7D);
			this.Текст8.GrowToHeight = true;
			this.Текст8.Guid = "7fef7e4147144f899103ac1eb246f098";
			this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст8.Name = "Текст8";
			this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
			this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст8.Indicator = null;
			this.Текст8.Interaction = null;
			this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст9 = new Stimulsoft.Report.Components.StiText();
			this.Текст9.CanGrow = true;
			this.Текст9.CanShrink = true;
			this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1D, 0.7D, 3.6D, 0.7D);
			this.Текст9.GrowToHeight = true;
			this.Текст9.Guid = "da6971b670b149139178990734f4f66b";
			this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст9.Name = "Текст9";
			this.Текст9.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст9.Indicator = null;
			this.Текст9.Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст11 = new Stimulsoft.Report.Components.StiText();
			this.Текст11.CanGrow = true;
			this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2D, 0.7D, 2.2D, 0.7D);
			this.Текст11.GrowToHeight = true;
			this.Текст11.Guid = "53a4de9f9aac4607b1c0654d4efe61d0";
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
			this.Текст11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст12 = new Stimulsoft.Report.Components.StiText();
			this.Текст12.CanGrow = true;
			this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4D, 0.7D, 2.2D, 0.7D);
			this.Текст12.GrowToHeight = true;
			this.Текст12.Guid = "7182be7d423f4f03b8306fde20ba384f";
			this.Текст12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст12.Name = "Текст12";
			this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
			this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст12.Indicator = null;
			this.Текст12.Interaction = null;
			this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст13 = new Stimulsoft.Report.Components.StiText();
			this.Текст13.CanGrow = true;
			this.Текст13.CanShrink = true;
			this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6D, 0.7D, 3.6D, 0.7D);
			this.Текст13.GrowToHeight = true;
			this.Текст13.Guid = "c9f499ae35ea463fbd88ea609218b569";
			this.Текст13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст13.Name = "Текст13";
			this.Текст13.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
			this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст13.Indicator = null;
			this.Текст13.Interaction = null;
			this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст13.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ЗаголовокГруппы1.Guid = null;
			this.ЗаголовокГруппы1.Interaction = null;
			this.Данные1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.3D, 19D, 0.7D);
			this.Данные1.ColumnDirection = Stimulsoft.Report.Components.StiColumnDirection.AcrossThenDown;
			this.Данные1.Columns = 2;
			this.Данные1.DataSourceName = "Cartriges";
			this.Данные1.KeepChildTogether = true;
			this.Данные1.KeepDetails = Stimulsoft.Report.Components.StiKeepDetails.KeepDetailsTogether;
			this.Данные1.KeepGroupTogether = true;
			this.Данные1.Name = "Данные1";
			this.Данные1.Sort = new string[] {
        "ASC",
        "datestamp"};
			this.Данные1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Данные1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Данные1.BusinessObjectGuid = null;
			this.Текст17 = new Stimulsoft.Report.Components.StiText();
			this.Текст17.CanGrow = true;
			this.Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.7D, 0D, 2.2D, 0.7D);
			this.Текст17.GrowToHeight = true;
			this.Текст17.Guid = "9379b825333f4c86ba64ce2d34ddf8db";
			this.Текст17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст17.Name = "Текст17";
			this.Текст17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст17__GetValue);
			this.Текст17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст17.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст17.Indicator = null;
			this.Текст17.Interaction = null;
			this.Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
			this.Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст17.Parent = this.Данные1;
			this.Текст16 = new Stimulsoft.Report.Components.StiText();
			this.Текст16.CanGrow = true;
			this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.9D, 0D, 2.2D, 0.7D);
			this.Текст16.GrowToHeight = true;
			this.Текст16.Guid = "89f74f7524e2495d8a772f9db4495e93";
			this.Текст16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст16.Name = "Текст16";
			this.Текст16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст16__GetValue);
			this.Текст16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст16.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст16.Indicator = null;
			this.Текст16.Interaction = null;
			this.Текст16.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст16.Parent = this.Данные1;
			this.Текст6 = new Stimulsoft.Report.Components.StiText();
			this.Текст6.CanGrow = true;
			this.Текст6.CanShrink = true;
			this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1D, 0D, 3.6D, 0.7D);
			this.Текст6.GrowToHeight = true;
			this.Текст6.Guid = "46ffa3f5c3434ba09115a33c9b8ba800";
			this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст6.Name = "Текст6";
			this.Текст6.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
			this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
			this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст6.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст6.Indicator = null;
			this.Текст6.Interaction = null;
			this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст6.Parent = this.Данные1;
			this.Данные1.Guid = null;
			this.Данные1.Interaction = null;
			this.Данные1.MasterComponent = null;
			this.ИтогГруппы2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.ИтогГруппы2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.8D, 19D, 0.9D);
			this.ИтогГруппы2.Guid = "bb27ab42d7b846b6a11b02c49312cbac";
			this.ИтогГруппы2.Name = "ИтогГруппы2";
			this.ИтогГруппы2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогГруппы2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14 = new Stimulsoft.Report.Components.StiText();
			this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6D, 0.2D, 3.6D, 0.7D);
			this.Текст14.Guid = "6fb780909e6544039cabbd184260d637";
			this.Текст14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст14.Name = "Текст14";
			this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
			this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.Текст14.Indicator = null;
			this.Текст14.Interaction = null;
			this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст14.Parent = this.ИтогГруппы2;
			this.Текст2 = new Stimulsoft.Report.Components.StiText();
			this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11D, 0.2D, 1.4D, 0.7D);
			this.Текст2.Guid = "9900dcee5fd445f2b54b7e2105a6de42";
			this.Текст2.Name = "Текст2";
			this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.Текст2.Indicator = null;
			this.Текст2.Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст2.Parent = this.ИтогГруппы2;
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.4D, 0.2D, 2.2D, 0.7D);
			this.Text1.Guid = "8402701f001a42e3a450402014199dbd";
			this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Totals;
			this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, "\u00A0", 3, true, false, " ");
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1.Parent = this.ИтогГруппы2;
			this.ГоризонтальнаяЛиния2 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
			this.ГоризонтальнаяЛиния2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6D, 0.2D, 17.6D, 0.0254D);
			this.ГоризонтальнаяЛиния2.Color = System.Drawing.Color.Black;
			this.ГоризонтальнаяЛиния2.Guid = "63dbcebd142a4ef49a678d36560b9029";
			this.ГоризонтальнаяЛиния2.Name = "ГоризонтальнаяЛиния2";
			this.ГоризонтальнаяЛиния2.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
			this.ГоризонтальнаяЛиния2.Interaction = null;
			this.ГоризонтальнаяЛиния2.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
			this.ГоризонтальнаяЛиния2.Parent = this.ИтогГруппы2;
			this.ИтогГруппы2.Interaction = null;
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
			this.Текст7.Page = this.Page1;
			this.Текст7.Parent = this.ЗаголовокСтраницы1;
			this.Текст10.Page = this.Page1;
			this.Текст10.Parent = this.ЗаголовокСтраницы1;
			this.ИтогСтраницы1.Page = this.Page1;
			this.ИтогСтраницы1.Parent = this.Page1;
			this.Текст22.Page = this.Page1;
			this.Текст22.Parent = this.ИтогСтраницы1;
			this.Картинка1.Page = this.Page1;
			this.Картинка1.Parent = this.ИтогСтраницы1;
			this.Текст23.Page = this.Page1;
			this.Текст23.Parent = this.ИтогСтраницы1;
			this.Текст4.Page = this.Page1;
			this.Текст4.Parent = this.ИтогСтраницы1;
			this.Текст24.Page = this.Page1;
			this.Текст24.Parent = this.Page1;
			this.ЗаголовокГруппы1.Page = this.Page1;
			this.ЗаголовокГруппы1.Parent = this.Page1;
			this.Текст1.Page = this.Page1;
			this.Текст1.Parent = this.ЗаголовокГруппы1;
			this.Текст5.Page = this.Page1;
			this.Текст5.Parent = this.ЗаголовокГруппы1;
			this.Текст8.Page = this.Page1;
			this.Текст8.Parent = this.ЗаголовокГруппы1;
			this.Текст9.Page = this.Page1;
			this.Текст9.Parent = this.ЗаголовокГруппы1;
			this.Текст11.Page = this.Page1;
			this.Текст11.Parent = this.ЗаголовокГруппы1;
			this.Текст12.Page = this.Page1;
			this.Текст12.Parent = this.ЗаголовокГруппы1;
			this.Текст13.Page = this.Page1;
			this.Текст13.Parent = this.ЗаголовокГруппы1;
			this.Данные1.Page = this.Page1;
			this.Данные1.Parent = this.Page1;
			this.Текст17.Page = this.Page1;
			this.Текст16.Page = this.Page1;
			this.Текст6.Page = this.Page1;
			this.ИтогГруппы2.Page = this.Page1;
			this.ИтогГруппы2.Parent = this.Page1;
			this.Текст14.Page = this.Page1;
			this.Текст2.Page = this.Page1;
			this.Text1.Page = this.Page1;
			this.ГоризонтальнаяЛиния2.Page = this.Page1;
			this.ЗаголовокГруппы1.BeginRender += new System.EventHandler(this.ЗаголовокГруппы1__BeginRender);
			this.ЗаголовокГруппы1.EndRender += new System.EventHandler(this.ЗаголовокГруппы1__EndRender);
			this.Данные1.Rendering += new System.EventHandler(this.Данные1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			this.AggregateFunctions = new object[] {
        this.Текст14_Sum,
        this.Text1_Sum};
			this.ЗаголовокСтраницы1.Components.Clear();
			this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст7,
            this.Текст10});
			this.ИтогСтраницы1.Components.Clear();
			this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст22,
            this.Картинка1,
            this.Текст23,
            this.Текст4});
			this.ЗаголовокГруппы1.Components.Clear();
			this.ЗаголовокГруппы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст1,
            this.Текст5,
            this.Текст8,
            this.Текст9,
            this.Текст11,
            this.Текст12,
            this.Текст13});
			this.Данные1.Components.Clear();
			this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст17,
            this.Текст16,
            this.Текст6});
			this.ИтогГруппы2.Components.Clear();
			this.ИтогГруппы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст14,
            this.Текст2,
            this.Text1,
            this.ГоризонтальнаяЛиния2});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ЗаголовокСтраницы1,
            this.ИтогСтраницы1,
            this.Текст24,
            this.ЗаголовокГруппы1,
            this.Данные1,
            this.ИтогГруппы2});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
			this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("sum-quantity", "sum-quantity", "sum-quantity", typeof(float)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("sum-price", "sum-price", "sum-price", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("name", "name", "name", typeof(string))});
			this.DataSources.Add(this.Cartriges);
#endregion
        }
		#endregion
        #endregion
    }
}

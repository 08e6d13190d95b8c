/*
 * Defines a Stimulsoft report that lists rows of the Cartriges data source grouped by their name
 * field, sorted by datestamp and laid out in two columns, across then down. A page header prints a
 * title and the period from BeginDate to EndDate. A page footer prints the report author, the time
 * and "page N of M". Each group footer shows the total of sum_price, built by a sum aggregate that
 * is reset when the group header starts rendering and fed once for every rendered data row. That
 * total and the page count are first printed as placeholders and filled in later through delegates
 * set with SetText.
 */
#region StiGenerator generated code
namespace Reports
{
	using System;
    using Stimulsoft.Report;
    using Stimulsoft.Base.Drawing;
	using System.Drawing;
	using System.Drawing.Printing;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report.Engine;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Engine.ReportParser;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Print;
	using Stimulsoft.Report.Events;

	public class Report : Stimulsoft.Report.StiReport
	{
		#region Properties

		/// <summary>
		/// Period bounds shown in the page header. InitializeComponent also registers dictionary
		/// variables with the same names and gives both fields a fixed initial value.
		/// </summary>
		public System.DateTime BeginDate;
		public System.DateTime EndDate;
		#endregion
		
		#region Components

		public StiPage Page1;
		public StiPageHeaderBand ЗаголовокСтраницы1;
		public StiText Текст7;
		public StiText Текст10;
		public StiPageFooterBand ИтогСтраницы1;
		public StiText Текст22;
		public StiImage Картинка1;
		public StiText Текст23;
		public StiText Текст4;
		public StiText Текст24;
		public StiGroupHeaderBand ЗаголовокГруппы1;
		public StiText Текст1;
		public StiText Текст5;
		public StiText Текст9;
		public StiText Текст11;
		public StiText Текст13;
		public StiText Текст8;
		public StiText Текст12;
		public StiDataBand Данные1;
		public StiText Текст17;
		public StiText Текст6;
		public StiText Текст3;
		public StiGroupFooterBand ИтогГруппы2;
		public StiText Текст14;
		/// <summary>
		/// Running total for the group footer: reset in ЗаголовокГруппы1__BeginRender, fed in
		/// Данные1__Rendering and read in Текст14_GetValue_End.
		/// </summary>
		public StiSumDecimalFunctionService Текст14_Sum;
		public StiText Текст2;
		public StiHorizontalLinePrimitive ГоризонтальнаяЛиния2;
		#endregion

        #region Watermark
        public StiWatermark Page1_Watermark;
        #endregion

        #region PrinterSettings
        public StiPrinterSettings Report_PrinterSettings;
        #endregion

		#region DataSource
	    /// <summary>
	    /// Typed accessors over the table NewDataSet.Cartriges. Each property reads its column by
	    /// name and converts it with StiReport.ChangeType, so the column list in
	    /// InitializeComponent must use the same names.
	    /// </summary>
	    public class CartrigesDataSource : StiDataTableSource
        {
	        public CartrigesDataSource() : base ("NewDataSet.Cartriges", "Cartriges")
            {
            }

            #region Columns
			public virtual System.DateTime datestamp
			{
				get
				{
					return (System.DateTime)StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true);
				}
			}
			public virtual string items
			{
				get
				{
					return (string)StiReport.ChangeType(this["items"], typeof(string), true);
				}
			}
			/// <summary>
			/// The underlying column is named sum-price, and a hyphen cannot appear in a C#
			/// identifier, so the property name differs. Amounts arrive as text.
			/// </summary>
			public virtual string sum_price
			{
				get
				{
					return (string)StiReport.ChangeType(this["sum-price"], typeof(string), true);
				}
			}
			public virtual string name
			{
				get
				{
					return (string)StiReport.ChangeType(this["name"], typeof(string), true);
				}
			}
			#endregion
		}
		public CartrigesDataSource Cartriges;
		#endregion

		public void Текст7__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Both dates are formatted as dd.MM.yyyy before they are joined, so the time part of
			// the variables is never shown.
			e.Value = "за период с " + ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true) + " по " + ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true);
		}

		public void Текст10__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Приход оборудования";
		}

		public void Текст22__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Отчет создан программой " + ToString(sender, ReportAuthor, true);
		}

		public void Текст23__GetValue(object sender, StiGetValueEventArgs e)
		{
			// TotalPageCount is not final while pages are still rendering. The text is therefore
			// stored on each printed page as a placeholder and replaced after the report ends
			// through Текст23_GetValue_End.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}

		public string Текст23_GetValue_End(StiComponent sender)
		{
			return "Страница " + ToString(sender, PageNumber, true) + " из " + ToString(sender, TotalPageCount, true);
		}

		public void Текст4__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Time, true);
		}

		public void Текст24__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Time, true);
		}

		/// <summary>
		/// Group condition: the name field of the current row decides which group it belongs to.
		/// </summary>
		public void ЗаголовокГруппы1__GetValue(object sender, StiValueEventArgs e)
		{
			e.Value = Cartriges.name;
		}

		public void Текст1__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Cartriges.name, true);
		}

		/// <summary>
		/// Column captions appear twice, as Текст5/8/9 and Текст11/12/13. The two sets sit over the
		/// left and right halves of the band to match the two columns of Данные1.
		/// </summary>
		public void Текст5__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Текст5.TextFormat.Format(CheckExcelValue(sender, "Дата"));
		}

		public void Текст9__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Текст9.TextFormat.Format(CheckExcelValue(sender, "Сумма"));
		}

		public void Текст11__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Текст11.TextFormat.Format(CheckExcelValue(sender, "Дата"));
		}

		public void Текст13__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Текст13.TextFormat.Format(CheckExcelValue(sender, "Сумма"));
		}

		public void Текст8__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Текст8.TextFormat.Format(CheckExcelValue(sender, "Кол-во"));
		}

		public void Текст12__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = Текст12.TextFormat.Format(CheckExcelValue(sender, "Кол-во"));
		}

		public void Текст17__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:dd.MM.yyyy}", Cartriges.datestamp);
		}

		public void Текст6__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The amount is parsed with either a dot or a comma as the decimal separator, and
			// empty text counts as zero.
			e.Value = Текст6.TextFormat.Format(CheckExcelValue(sender, ParseAmount(Cartriges.sum_price)));
		}

		/// <summary>
		/// Null or empty text gives 0. Otherwise commas become dots and the text is parsed with the
		/// invariant culture, so "1234,5" and "1234.5" both yield 1234.5.
		/// </summary>
		private static float ParseAmount(string text)
		{
			if (string.IsNullOrEmpty(text)) return 0f;
			return float.Parse(text.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);
		}

		public void Текст3__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The quantity is held as a string and is parsed with the current culture.
			e.Value = ToString(sender, float.Parse(Cartriges.items), true);
		}

		/// <summary>
		/// Uses the same deferred scheme as Текст23: the placeholder is stored and later replaced
		/// by Текст14_GetValue_End, which formats the accumulated sum.
		/// </summary>
		public void Текст14__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Данные1,Cartriges.sum_price)}";
			e.StoreToPrinted = true;
		}

		public string Текст14_GetValue_End(StiComponent sender)
		{
			// ChangeType turns the aggregate's result into a decimal before the footer's number
			// format is applied.
			return Текст14.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Текст14_Sum.GetValue(), typeof(decimal), true)));
		}

		public void Текст2__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Итого:";
		}

		/// <summary>
		/// Resets the accumulator and clears the footer text at the start of every group, so each
		/// total counts only that group's rows.
		/// </summary>
		public void ЗаголовокГруппы1__BeginRender(object sender, EventArgs e)
		{
			Текст14_Sum.Init();
			Текст14.TextValue = "";
		}

		/// <summary>
		/// Points the footer text at the end-value method once the group header has rendered.
		/// </summary>
		public void ЗаголовокГруппы1__EndRender(object sender, EventArgs e)
		{
			Текст14.SetText(new StiGetValue(Текст14_GetValue_End));
		}

		/// <summary>
		/// Runs for each rendered row of Данные1 and passes the raw sum_price text to the
		/// aggregate.
		/// </summary>
		public void Данные1__Rendering(object sender, EventArgs e)
		{
			Текст14_Sum.CalcItem(Cartriges.sum_price);
		}

		/// <summary>
		/// Runs once after the whole report is rendered, when TotalPageCount is final.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
		{
			Текст23.SetText(new StiGetValue(Текст23_GetValue_End));
		}
		#region StiReport Designer generated code - do not modify
		#region Component Designer generated code 
		/// <summary>
		/// Creates the data source, the variables and every component, with layout in centimetres
		/// on a 21 x 29.7 page. It then attaches each component to its band and each band to Page1,
		/// wires the handlers above, and registers Текст14_Sum as an aggregate along with the four
		/// Cartriges columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.Cartriges = new CartrigesDataSource();
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 12:14:09 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 12:14:21 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			NeedsCompiling = false;
			this.Текст14_Sum = new StiSumDecimalFunctionService();
			this.BeginDate = this.ParseDateTime("12/15/2010 12:14:09 PM");
			this.EndDate = this.ParseDateTime("12/15/2010 12:14:21 PM");
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.PreviewSettings = 30282207;
            string[] strArray67e593eddeed4b80a3aaf5bb82d08fe3 = new string[8];
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[0] = "System.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[1] = "System.Drawing.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[2] = "System.Windows.Forms.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[3] = "System.Data.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[4] = "System.Xml.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[5] = "Stimulsoft.Controls.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[6] = "Stimulsoft.Base.Dll";
            strArray67e593eddeed4b80a3aaf5bb82d08fe3[7] = "Stimulsoft.Report.Dll";
            this.ReferencedAssemblies = strArray67e593eddeed4b80a3aaf5bb82d08fe3;
			this.ReportAlias = "Расход материалов";
			this.ReportChanged = new DateTime(2010, 12, 15, 12, 17, 51, 0);
			this.ReportCreated = new DateTime(2008, 9, 14, 18, 21, 20, 0);
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\EquipmentsIncomeByFirms.mrt";
			this.ReportGuid = "75097f2bdead485d8cae833c86e52316";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2014.1.1900";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "888b3910cef0493f911da983ad480a94";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.9);
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7 = new Stimulsoft.Report.Components.StiText();
			this.Текст7.CanShrink = true;
			this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 19, 1.1);
			this.Текст7.Guid = "d77b51c62acb4d24aeba38a49e690d81";
			this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст7.Name = "Текст7";
			this.Текст7.GetValue += new StiGetValueEventHandler(this.Текст7__GetValue);
			this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
			this.Текст7.Indicator = null;
			this.Текст7.Interaction = null;
			this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст10 = new Stimulsoft.Report.Components.StiText();
			this.Текст10.CanShrink = true;
			this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
			this.Текст10.Guid = "2a82e40ffb504d7b9df93d5a59922ce1";
			this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст10.Name = "Текст10";
			this.Текст10.GetValue += new StiGetValueEventHandler(this.Текст10__GetValue);
			this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст10.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
			this.Текст10.Indicator = null;
			this.Текст10.Interaction = null;
			this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ЗаголовокСтраницы1.Guid = null;
			this.ЗаголовокСтраницы1.Interaction = null;
			this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.1, 19, 0.6);
			this.ИтогСтраницы1.Name = "ИтогСтраницы1";
			this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст22 = new Stimulsoft.Report.Components.StiText();
			this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
			this.Текст22.Guid = "08810062e572462998d51bb74d0496b8";
			this.Текст22.Name = "Текст22";
			this.Текст22.GetValue += new StiGetValueEventHandler(this.Текст22__GetValue);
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
			this.Картинка1.Guid = "39545e7079674756a4a80e223f599630";
			this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
			this.Картинка1.Name = "Картинка1";
			this.Картинка1.Stretch = true;
			this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Картинка1.Image = null;
			this.Картинка1.Interaction = null;
			this.Текст23 = new Stimulsoft.Report.Components.StiText();
			this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0, 4.4, 0.6);
			this.Текст23.Guid = "c049d463f7f94dac8e4a02d2a47fdbfd";
			this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст23.Name = "Текст23";
			this.Текст23.GetValue += new StiGetValueEventHandler(this.Текст23__GetValue);
			this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст23.Font = new System.Drawing.Font("Arial", 9);
			this.Текст23.Indicator = null;
			this.Текст23.Interaction = null;
			this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст4 = new Stimulsoft.Report.Components.StiText();
			this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0, 3.4, 0.6);
			this.Текст4.Guid = "9413a32dfcdd45bda8ac343da06c6fdc";
			this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст4.Name = "Текст4";
			this.Текст4.GetValue += new StiGetValueEventHandler(this.Текст4__GetValue);
			this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.Font = new System.Drawing.Font("Arial", 9);
			this.Текст4.Indicator = null;
			this.Текст4.Interaction = null;
			this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ИтогСтраницы1.Guid = null;
			this.ИтогСтраницы1.Interaction = null;
			this.Текст24 = new Stimulsoft.Report.Components.StiText();
			this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.6, 27.1, 5, 0.6);
			this.Текст24.Guid = "10ae64c92e1f4f18b3c392cecae5e4b5";
			this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст24.Name = "Текст24";
			this.Текст24.GetValue += new StiGetValueEventHandler(this.Текст24__GetValue);
			this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст24.Font = new System.Drawing.Font("Arial", 9);
			this.Текст24.Indicator = null;
			this.Текст24.Interaction = null;
			this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ЗаголовокГруппы1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.ЗаголовокГруппы1.CanGrow = false;
			this.ЗаголовокГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.1, 19, 1.4);
			this.ЗаголовокГруппы1.GetValue += new StiValueEventHandler(this.ЗаголовокГруппы1__GetValue);
			this.ЗаголовокГруппы1.KeepGroupTogether = true;
			this.ЗаголовокГруппы1.Name = "ЗаголовокГруппы1";
			this.ЗаголовокГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокГруппы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1 = new Stimulsoft.Report.Components.StiText();
			this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.7, 0, 17.5, 0.8);
			this.Текст1.Name = "Текст1";
			this.Текст1.GetValue += new StiGetValueEventHandler(this.Текст1__GetValue);
			this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.Font = new System.Drawing.Font("Arial", 13, System.Drawing.FontStyle.Bold);
			this.Текст1.Guid = null;
			this.Текст1.Indicator = null;
			this.Текст1.Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст5 = new Stimulsoft.Report.Components.StiText();
			this.Текст5.CanGrow = true;
			this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6, 0.8, 2.6, 0.6);
			this.Текст5.GrowToHeight = true;
			this.Текст5.Guid = "53c817e2f3254fcc8101262f0c9a7fb8";
			this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст5.Name = "Текст5";
			this.Текст5.GetValue += new StiGetValueEventHandler(this.Текст5__GetValue);
			this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст5.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this.Текст5.Indicator = null;
			this.Текст5.Interaction = null;
			this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст9 = new Stimulsoft.Report.Components.StiText();
			this.Текст9.CanGrow = true;
			this.Текст9.CanShrink = true;
			this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2, 0.8, 3.5, 0.6);
			this.Текст9.GrowToHeight = true;
			this.Текст9.Guid = "da6971b670b149139178990734f4f66b";
			this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст9.Name = "Текст9";
			this.Текст9.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Текст9.GetValue += new StiGetValueEventHandler(this.Текст9__GetValue);
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this.Текст9.Indicator = null;
			this.Текст9.Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст11 = new Stimulsoft.Report.Components.StiText();
			this.Текст11.CanGrow = true;
			this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.1, 0.8, 2.6, 0.6);
			this.Текст11.GrowToHeight = true;
			this.Текст11.Guid = "53a4de9f9aac4607b1c0654d4efe61d0";
			this.Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст11.Name = "Текст11";
			this.Текст11.GetValue += new StiGetValueEventHandler(this.Текст11__GetValue);
			this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст11.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this.Текст11.Indicator = null;
			this.Текст11.Interaction = null;
			this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст13 = new Stimulsoft.Report.Components.StiText();
			this.Текст13.CanGrow = true;
			this.Текст13.CanShrink = true;
			this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.7, 0.8, 3.5, 0.6);
			this.Текст13.GrowToHeight = true;
			this.Текст13.Guid = "c9f499ae35ea463fbd88ea609218b569";
			this.Текст13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст13.Name = "Текст13";
			this.Текст13.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Текст13.GetValue += new StiGetValueEventHandler(this.Текст13__GetValue);
			this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст13.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this.Текст13.Indicator = null;
			this.Текст13.Interaction = null;
			this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст13.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст8 = new Stimulsoft.Report.Components.StiText();
			this.Текст8.CanGrow = true;
			this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.8, 2, 0.6);
			this.Текст8.GrowToHeight = true;
			this.Текст8.Guid = "23337ba384b14eb5868e72523d6e7878";
			this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст8.Name = "Текст8";
			this.Текст8.GetValue += new StiGetValueEventHandler(this.Текст8__GetValue);
			this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст8.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this.Текст8.Indicator = null;
			this.Текст8.Interaction = null;
			this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст12 = new Stimulsoft.Report.Components.StiText();
			this.Текст12.CanGrow = true;
			this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.7, 0.8, 2, 0.6);
			this.Текст12.GrowToHeight = true;
			this.Текст12.Guid = "383c5b958f774653ad818243adefaf94";
			this.Текст12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст12.Name = "Текст12";
			this.Текст12.GetValue += new StiGetValueEventHandler(this.Текст12__GetValue);
			this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст12.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			this.Текст12.Indicator = null;
			this.Текст12.Interaction = null;
			this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ЗаголовокГруппы1.Guid = null;
			this.ЗаголовокГруппы1.Interaction = null;
			this.Данные1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.3, 19, 0.6);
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
			this.Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6, 0, 2.6, 0.6);
			this.Текст17.GrowToHeight = true;
			this.Текст17.Guid = "9379b825333f4c86ba64ce2d34ddf8db";
			this.Текст17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст17.Name = "Текст17";
			this.Текст17.GetValue += new StiGetValueEventHandler(this.Текст17__GetValue);
			this.Текст17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст17.Font = new System.Drawing.Font("Arial", 10);
			this.Текст17.Indicator = null;
			this.Текст17.Interaction = null;
			this.Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
			this.Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст6 = new Stimulsoft.Report.Components.StiText();
			this.Текст6.CanGrow = true;
			this.Текст6.CanShrink = true;
			this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.2, 0, 3.5, 0.6);
			this.Текст6.GrowToHeight = true;
			this.Текст6.Guid = "46ffa3f5c3434ba09115a33c9b8ba800";
			this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст6.Name = "Текст6";
			this.Текст6.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Текст6.GetValue += new StiGetValueEventHandler(this.Текст6__GetValue);
			this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст6.Font = new System.Drawing.Font("Arial", 10);
			this.Текст6.Indicator = null;
			this.Текст6.Interaction = null;
			this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
			this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст3 = new Stimulsoft.Report.Components.StiText();
			this.Текст3.CanGrow = true;
			this.Текст3.CanShrink = true;
			this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0, 2, 0.6);
			this.Текст3.GrowToHeight = true;
			this.Текст3.Guid = "b2699825e49345978eaffe43cbfb44bd";
			this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст3.Name = "Текст3";
			this.Текст3.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Текст3.GetValue += new StiGetValueEventHandler(this.Текст3__GetValue);
			this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст3.Font = new System.Drawing.Font("Arial", 10);
			this.Текст3.Indicator = null;
			this.Текст3.Interaction = null;
			this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Данные1.Guid = null;
			this.Данные1.Interaction = null;
			this.Данные1.MasterComponent = null;
			this.ИтогГруппы2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.ИтогГруппы2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6.7, 19, 1);
			this.ИтогГруппы2.Guid = "bb27ab42d7b846b6a11b02c49312cbac";
			this.ИтогГруппы2.Name = "ИтогГруппы2";
			this.ИтогГруппы2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогГруппы2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14 = new Stimulsoft.Report.Components.StiText();
			this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.7, 0.2, 3.5, 0.8);
			this.Текст14.Guid = "6fb780909e6544039cabbd184260d637";
			this.Текст14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст14.Name = "Текст14";
			this.Текст14.GetValue += new StiGetValueEventHandler(this.Текст14__GetValue);
			this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
			this.Текст14.Indicator = null;
			this.Текст14.Interaction = null;
			this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
			this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст2 = new Stimulsoft.Report.Components.StiText();
			this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0.2, 1.5, 0.8);
			this.Текст2.Guid = "9900dcee5fd445f2b54b7e2105a6de42";
			this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст2.Name = "Текст2";
			this.Текст2.GetValue += new StiGetValueEventHandler(this.Текст2__GetValue);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.Font = new System.Drawing.Font("Arial", 11, System.Drawing.FontStyle.Bold);
			this.Текст2.Indicator = null;
			this.Текст2.Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ГоризонтальнаяЛиния2 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
			this.ГоризонтальнаяЛиния2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.6, 0.2, 17.6, 0.0254);
			this.ГоризонтальнаяЛиния2.Color = System.Drawing.Color.Black;
			this.ГоризонтальнаяЛиния2.Guid = "63dbcebd142a4ef49a678d36560b9029";
			this.ГоризонтальнаяЛиния2.Name = "ГоризонтальнаяЛиния2";
			this.ГоризонтальнаяЛиния2.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
			this.ГоризонтальнаяЛиния2.Interaction = null;
			this.ГоризонтальнаяЛиния2.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
			this.ИтогГруппы2.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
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
            this.Текст9.Page = this.Page1;
            this.Текст9.Parent = this.ЗаголовокГруппы1;
            this.Текст11.Page = this.Page1;
            this.Текст11.Parent = this.ЗаголовокГруппы1;
            this.Текст13.Page = this.Page1;
            this.Текст13.Parent = this.ЗаголовокГруппы1;
            this.Текст8.Page = this.Page1;
            this.Текст8.Parent = this.ЗаголовокГруппы1;
            this.Текст12.Page = this.Page1;
            this.Текст12.Parent = this.ЗаголовокГруппы1;
            this.Данные1.Page = this.Page1;
            this.Данные1.Parent = this.Page1;
            this.Текст17.Page = this.Page1;
            this.Текст17.Parent = this.Данные1;
            this.Текст6.Page = this.Page1;
            this.Текст6.Parent = this.Данные1;
            this.Текст3.Page = this.Page1;
            this.Текст3.Parent = this.Данные1;
            this.ИтогГруппы2.Page = this.Page1;
            this.ИтогГруппы2.Parent = this.Page1;
            this.Текст14.Page = this.Page1;
            this.Текст14.Parent = this.ИтогГруппы2;
            this.Текст2.Page = this.Page1;
            this.Текст2.Parent = this.ИтогГруппы2;
            this.ГоризонтальнаяЛиния2.Page = this.Page1;
            this.ГоризонтальнаяЛиния2.Parent = this.ИтогГруппы2;
            this.ЗаголовокГруппы1.BeginRender += new System.EventHandler(this.ЗаголовокГруппы1__BeginRender);

this.ЗаголовокГруппы1.EndRender += new System.EventHandler(this.ЗаголовокГруппы1__EndRender);
this.Данные1.Rendering += new System.EventHandler(this.Данные1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);

            AggregateFunctions = new object[] {
                    Текст14_Sum
            };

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
            this.Текст9,
            this.Текст11,
            this.Текст13,
            this.Текст8,
            this.Текст12});

            this.Данные1.Components.Clear();
            this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст17,
            this.Текст6,
            this.Текст3});

            this.ИтогГруппы2.Components.Clear();
            this.ИтогГруппы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст14,
            this.Текст2,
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
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {this.Page1});            this.Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("items", "items", "items", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("sum-price", "sum-price", "sum-price", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("name", "name", "name", typeof(string))});
			this.DataSources.Add(this.Cartriges);
		}
		#endregion
	#endregion
		public Report()
		{
			this.InitializeComponent();
		}
	}
}

#endregion

/*
 * Builds a single-page-layout report on a 29.7 by 21 cm landscape page that lists rows from the
 * Cartriges data source, with a title and period header, a column header, one data row per record
 * and a footer total of prices. The page footer shows the author, a page count and the time.
 * InitializeComponent creates every band and text, wires each text to its GetValue handler and
 * hangs them under Page1. While rendering, the DataBand1 BeginRender, Rendering and EndRender
 * handlers drive the Текст12_Sum aggregate, and the footer total is written only after the last
 * row. BeginDate, EndDate and version are report variables that SaveState and RestoreState carry
 * between engine states.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Base.Drawing;

namespace Reports
{
    public class Report : StiReport
    {
        /// <summary>
        /// InitializeComponent builds the whole layout, so a new instance can render at once with
        /// default variables, both dates set to the current moment.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
        #region Variables
	    /// <summary>
	    /// Running decimal sum of price over the DataBand1 rows. DataBand1__BeginRender resets it,
	    /// DataBand1__Rendering adds each row, and Текст12_GetValue_End reads the result.
	    /// </summary>
	    public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст12_Sum;
	
	
	    public string version;
	
	
	    /// <summary>
	    /// This class uses it only in the header period text; no code here filters rows by it.
	    /// </summary>
	    public System.DateTime BeginDate;
	
	
	    public System.DateTime EndDate;
	#endregion

        #region StiReport Events
				#region Scripts
		public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Приход оборудования";
		}



		public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Both ends of the period are formatted as dd.MM.yyyy, giving text of the form "за
			// период с <begin> по <end>".
			e.Value = "за период с "+ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true)+" по "+ToString(sender, EndDate.ToString("dd.MM.yyyy"), true);
		}



		public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Отчет создан программой "+ToString(sender, ReportAuthor, true);
		}



		public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The "#%#" prefix together with StoreToPrinted marks a deferred value. The
			// placeholder stays in the rendered page until ReportWordsToEnd__EndRender attaches
			// Текст23_GetValue_End, when TotalPageCount is known.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// Runs for each stored page after rendering ends; on page 2 of 5 it returns "Страница 2 из
		/// 5".
		/// </summary>
		public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return  "Страница "+ToString(sender, PageNumber, true)+" из "+ToString(sender, TotalPageCount, true);
		}



		public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Time, true);
		}



		public void Текст18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Наименование";
		}



		public void Текст21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Дата";
		}



		public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Поставщик";
		}



		public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Текст5.TextFormat.Format(CheckExcelValue(sender,  "Цена"));
		}



		public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Текст1.TextFormat.Format(CheckExcelValue(sender,  "Инвентарный номер"));
		}



		public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Текст8.TextFormat.Format(CheckExcelValue(sender,  "Серийный номер"));
		}



		public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The date is formatted here as dd.MM.yyyy; Текст17 also carries a custom format with
			// the same pattern.
			e.Value = string.Format("{0:dd.MM.yyyy}", Cartriges.datestamp);
		}



		public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Cartriges.equipmentname, true);
		}



		public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Cartriges.name, true);
		}


		public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Текст3.TextFormat.Format(CheckExcelValue(sender, Cartriges.inventorynumber));
		}



		public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Price is stored as a string and converted to decimal through ChangeType, the same
			// way the footer total converts it.
			e.Value = Текст6.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Cartriges.price, typeof(decimal), true)));
		}



		public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Текст9.TextFormat.Format(CheckExcelValue(sender, Cartriges.serialnumber));
		}



		public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Итого: ";
		}



		public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Uses the same deferred mechanism as Текст23. The placeholder is kept until
			// DataBand1__EndRender assigns Текст12_GetValue_End, because the sum is incomplete
			// while rows are still rendering.
			e.Value = "#%#{Sum(DataBand1,Cartriges.price)}";
			e.StoreToPrinted = true;
		}

		public string Текст12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The aggregate returns an object, so it is converted to decimal before the number
			// format is applied; for example, rows priced "100" and "250" sum to 350.
			return 
				Текст12.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Текст12_Sum.GetValue(), typeof(decimal), true)));
		}

		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			// Resetting before the first row keeps a previous render's total from carrying over.
			// Clearing TextValue drops any earlier text on the footer cell.
			Текст12_Sum.Init();
			((Stimulsoft.Report.Components.StiSimpleText)Текст12).TextValue = "";
		}

		/// <summary>
		/// The getter can only be attached here, after the last row has been added to Текст12_Sum.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Текст12).SetText(new Stimulsoft.Report.Components.StiGetValue(Текст12_GetValue_End));
		}

		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			// Receives the raw string value of the price column for the current row.
			Текст12_Sum.CalcItem(Cartriges.price);
		}

		/// <summary>
		/// Wired to the report's EndRender, not to a band. Once every page exists, it swaps Текст23
		/// to the getter that fills in final page numbers.
		/// </summary>
		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Текст23).SetText(new Stimulsoft.Report.Components.StiGetValue(Текст23_GetValue_End));
		}
	
		#endregion // Scripts
		#endregion // StiReport Events

        #region StiReport Report Binding
        /// <summary>
        /// Pushes the three variables under stateName after the base state. RestoreState pops the
        /// same keys, so a new variable must be added to both methods.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState (stateName);


            States.Push(stateName, this, "version", version);


            States.Push(stateName, this, "BeginDate", BeginDate);


            States.Push(stateName, this, "EndDate", EndDate);
        }

        public override void RestoreState(string stateName)
        {
            base.RestoreState (stateName);

            // These casts assume SaveState pushed the values earlier under the same stateName.
            version = (string)States.Pop(stateName, this, "version");
            BeginDate = (DateTime)States.Pop(stateName, this, "BeginDate");
            EndDate = (DateTime)States.Pop(stateName, this, "EndDate");
        }
        #endregion
	
		#region Dictionary

	/// <summary>
	/// A typed view of the "NewDataSet.Cartriges" table, registered under the name "Cartriges".
	/// Each property reads the current row's column by name and converts it with
	/// StiReport.ChangeType.
	/// </summary>
	public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
	{
	
		public CartrigesDataSource() : 
				base("NewDataSet.Cartriges", "Cartriges")
		{
		}

		public virtual System.DateTime datestamp
		{
			get
			{
				return ((System.DateTime)(StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)));
			}
		}

		public virtual string equipmentname
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["equipmentname"], typeof(string), true)));
			}
		}

		public virtual string inventorynumber
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["inventorynumber"], typeof(string), true)));
			}
		}

		public virtual string serialnumber
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["serialnumber"], typeof(string), true)));
			}
		}

		public virtual string name
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["name"], typeof(string), true)));
			}
		}

		/// <summary>
		/// Price is exposed as a string even though it is summed and shown as a number. Текст6 and
		/// the footer total convert it to decimal themselves.
		/// </summary>
		public virtual string price
		{
			get
			{
				return ((string)(StiReport.ChangeType(this["price"], typeof(string), true)));
			}
		}
	}
		#endregion

		#region Resources
		#endregion
	#region Pages
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
		public Stimulsoft.Report.Components.StiText Текст10;
		public Stimulsoft.Report.Components.StiText Текст7;
		public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
		public Stimulsoft.Report.Components.StiText Текст22;
		public Stimulsoft.Report.Components.StiImage Картинка1;
		public Stimulsoft.Report.Components.StiText Текст23;
		public Stimulsoft.Report.Components.StiText Текст24;
		public Stimulsoft.Report.Components.StiHeaderBand ЗаголовокДанных1;
		public Stimulsoft.Report.Components.StiText Текст18;
		public Stimulsoft.Report.Components.StiText Текст21;
		public Stimulsoft.Report.Components.StiText Текст2;
		public Stimulsoft.Report.Components.StiText Текст5;
		public Stimulsoft.Report.Components.StiText Текст1;
		public Stimulsoft.Report.Components.StiText Текст8;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText Текст14;
		public Stimulsoft.Report.Components.StiText Текст17;
		public Stimulsoft.Report.Components.StiText Текст4;
		public Stimulsoft.Report.Components.StiText Текст6;
		public Stimulsoft.Report.Components.StiText Текст3;
		public Stimulsoft.Report.Components.StiText Текст9;
		public Stimulsoft.Report.Components.StiFooterBand ИтогДанных1;
		public Stimulsoft.Report.Components.StiText Текст11;
		public Stimulsoft.Report.Components.StiText Текст12;
		#endregion
	#region Watermarks
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
	#endregion
		#region PrinterSettings
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		#endregion

		/// <summary>
		/// The single data-source instance. DataBand1 binds to it by the name "Cartriges", and the
		/// script handlers read the current row through it.
		/// </summary>
		public CartrigesDataSource Cartriges;
	

		#endregion

		#region Component Designer generated code - do not modify
		/// <summary>
		/// Creates the data source and variables, sets report options, builds each component and
		/// sets its Page and Parent, and attaches the band and report handlers and the aggregate.
		/// It then fills each band's Components list, adds Cartriges to the dictionary with six
		/// typed columns, and sorts DataBand1 ascending by datestamp, then by id.
		/// </summary>
		private void InitializeComponent()
		{
            Cartriges = new CartrigesDataSource();
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "version", "version", "", typeof(string), "0.64b", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), null, false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), null, false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));

			

			this.NeedsCompiling = false;


			version = "0.64b";
			BeginDate = DateTime.Now;
			EndDate = DateTime.Now;
			

			AutoLocalizeReportOnRun = true;
			EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			PreviewSettings = 30282207; 
			ReferencedAssemblies = new string[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Report.Dll"};
			ReportAlias = "Приход материалов без группировки";
			ReportChanged = new System.DateTime(2015, 9, 26, 11, 48, 42, 62);
			ReportCreated = new System.DateTime(2008, 9, 14, 18, 21, 20, 0);
			ReportFile = @"D:\Projects\FenveVex\Current\FenveVex\bin\x86\Debug\Reports\EquipmentsIncome.mrt";
			ReportGuid = "25ace688e7344f3689956f4ba832dbb1";
			ReportName = "Report";
			ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			ReportVersion = "2014.1.1900";
			ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			

			#region Текст12_Sum
			
			Текст12_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
			#endregion



			#region Page1
			
			Page1 = new Stimulsoft.Report.Components.StiPage();
			Page1.Guid = "ff5922ef67fd46458ff3eb47907e9b8c";
			Page1.Name = "Page1";
			Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
			Page1.PageHeight = 21D;
			Page1.PageWidth = 29.7D;
			Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			

			ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 2);
			ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

			Текст10 = new Stimulsoft.Report.Components.StiText();
			
			Текст10.Name = "Текст10";
			Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.6, 0.8);
			Текст10.CanShrink = true;
			Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
			Текст10.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст10.Guid = null;
			Текст10.Indicator = null;
			Текст10.Interaction = null;
			Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст7 = new Stimulsoft.Report.Components.StiText();
			
			Текст7.Name = "Текст7";
			Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 27.6, 1.2);
			Текст7.CanShrink = true;
			Текст7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
			Текст7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст7.Guid = null;
			Текст7.Indicator = null;
			Текст7.Interaction = null;
			Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			
			ЗаголовокСтраницы1.Guid = null;
			ЗаголовокСтраницы1.Interaction = null;
			

			ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			ИтогСтраницы1.Name = "ИтогСтраницы1";
			ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
			ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

			Текст22 = new Stimulsoft.Report.Components.StiText();
			
			Текст22.Name = "Текст22";
			Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
			Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
			Текст22.Font = new System.Drawing.Font("Arial", 9F);
			Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст22.Guid = null;
			Текст22.Indicator = null;
			Текст22.Interaction = null;
			Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Картинка1 = new Stimulsoft.Report.Components.StiImage();
			
			Картинка1.Name = "Картинка1";
			Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
			Картинка1.AspectRatio = true;
			Картинка1.Image = null;
			Картинка1.Stretch = true;
			Картинка1.File = "FenveVex.png";
			Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
			Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Картинка1.Guid = null;
			Картинка1.Interaction = null;

			ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", @"Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.File));
			
			Текст23 = new Stimulsoft.Report.Components.StiText();
			
			Текст23.Name = "Текст23";
			Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65, 0, 4.4, 0.6);
			Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
			Текст23.Font = new System.Drawing.Font("Arial", 9F);
			Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст23.Guid = null;
			Текст23.Indicator = null;
			Текст23.Interaction = null;
			Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст24 = new Stimulsoft.Report.Components.StiText();
			
			Текст24.Name = "Текст24";
			Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.6, 0, 5, 0.6);
			Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
			Текст24.Font = new System.Drawing.Font("Arial", 9F);
			Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст24.Guid = null;
			Текст24.Indicator = null;
			Текст24.Interaction = null;
			Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			
			ИтогСтраницы1.Guid = null;
			ИтогСтраницы1.Interaction = null;
			

			ЗаголовокДанных1 = new Stimulsoft.Report.Components.StiHeaderBand();
			ЗаголовокДанных1.Name = "ЗаголовокДанных1";
			ЗаголовокДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.2, 27.7, 0.7);
			ЗаголовокДанных1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			ЗаголовокДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

			Текст18 = new Stimulsoft.Report.Components.StiText();
			
			Текст18.Name = "Текст18";
			Текст18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0, 11.1, 0.7);
			Текст18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст18__GetValue);
			Текст18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			Текст18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст18.Guid = null;
			Текст18.Indicator = null;
			Текст18.Interaction = null;
			Текст18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст21 = new Stimulsoft.Report.Components.StiText();
			
			Текст21.Name = "Текст21";
			Текст21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.2, 0.7);
			Текст21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст21__GetValue);
			Текст21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			Текст21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст21.Guid = null;
			Текст21.Indicator = null;
			Текст21.Interaction = null;
			Текст21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст2 = new Stimulsoft.Report.Components.StiText();
			
			Текст2.Name = "Текст2";
			Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.3, 0, 4, 0.7);
			Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			Текст2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст2.Guid = null;
			Текст2.Indicator = null;
			Текст2.Interaction = null;
			Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст5 = new Stimulsoft.Report.Components.StiText();
			
			Текст5.Name = "Текст5";
			Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.9, 0, 2.8, 0.7);
			Текст5.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
			Текст5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст5.Guid = null;
			Текст5.Indicator = null;
			Текст5.Interaction = null;
			Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст1 = new Stimulsoft.Report.Components.StiText();
			
			Текст1.Name = "Текст1";
			Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.3, 0, 3.8, 0.7);
			Текст1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			Текст1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст1.Guid = null;
			Текст1.Indicator = null;
			Текст1.Interaction = null;
			Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст8 = new Stimulsoft.Report.Components.StiText();
			
			Текст8.Name = "Текст8";
			Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.1, 0, 3.8, 0.7);
			Текст8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(1, 5, ",", 2, "\u00A0", 3, "р.", true, true, " ");
			Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
			Текст8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст8.Guid = null;
			Текст8.Indicator = null;
			Текст8.Interaction = null;
			Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			ЗаголовокДанных1.Guid = null;
			ЗаголовокДанных1.Interaction = null;

			Текст14 = new Stimulsoft.Report.Components.StiText();
			
			Текст14.Name = "Текст14";
			Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0, 11.1, 3);
			Текст14.CanGrow = true;
			Текст14.CanShrink = true;
			Текст14.GrowToHeight = true;
			Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
			Текст14.Font = new System.Drawing.Font("Arial", 10F);
			Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст14.Guid = null;
			Текст14.Indicator = null;
			Текст14.Interaction = null;
			Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			Текст14.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст17 = new Stimulsoft.Report.Components.StiText();
			
			Текст17.Name = "Текст17";
			Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.2, 0.7);
			Текст17.CanGrow = true;
			Текст17.GrowToHeight = true;
			Текст17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст17__GetValue);
			Текст17.Font = new System.Drawing.Font("Arial", 10F);
			Текст17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст17.Guid = null;
			Текст17.Indicator = null;
			Текст17.Interaction = null;
			Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
			Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст4 = new Stimulsoft.Report.Components.StiText();
			
			Текст4.Name = "Текст4";
			Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.3, 0, 4, 3);
			Текст4.CanGrow = true;
			Текст4.CanShrink = true;
			Текст4.GrowToHeight = true;
			Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
			Текст4.Font = new System.Drawing.Font("Arial", 10F);
			Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст4.Guid = null;
			Текст4.Indicator = null;
			Текст4.Interaction = null;
			Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			Текст4.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст6 = new Stimulsoft.Report.Components.StiText();
			
			Текст6.Name = "Текст6";
			Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.9, 0, 2.8, 3);
			Текст6.CanGrow = true;
			Текст6.CanShrink = true;
			Текст6.GrowToHeight = true;
			Текст6.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
			Текст6.Font = new System.Drawing.Font("Arial", 10F);
			Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст6.Guid = null;
			Текст6.Indicator = null;
			Текст6.Interaction = null;
			Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			Текст6.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст3 = new Stimulsoft.Report.Components.StiText();
			
			Текст3.Name = "Текст3";
			Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.3, 0, 3.8, 3);
			Текст3.CanGrow = true;
			Текст3.CanShrink = true;
			Текст3.GrowToHeight = true;
			Текст3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
			Текст3.Font = new System.Drawing.Font("Arial", 10F);
			Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст3.Guid = null;
			Текст3.Indicator = null;
			Текст3.Interaction = null;
			Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			Текст3.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст9 = new Stimulsoft.Report.Components.StiText();
			
			Текст9.Name = "Текст9";
			Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.1, 0, 3.8, 3);
			Текст9.CanGrow = true;
			Текст9.CanShrink = true;
			Текст9.GrowToHeight = true;
			Текст9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			Текст9.Font = new System.Drawing.Font("Arial", 10F);
			Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right| Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст9.Guid = null;
			Текст9.Indicator = null;
			Текст9.Interaction = null;
			Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			Текст9.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			
			DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			DataBand1.DataSourceName = "Cartriges";
			DataBand1.Sort = new string[] {
				"ASC",
				"datestamp",
				"ASC",
				"id"};
			DataBand1.Name = "DataBand1";
			DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.7, 27.7, 3);
			DataBand1.CanShrink = true;
			DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			DataBand1.BusinessObjectGuid = null;
			DataBand1.Guid = null;
			DataBand1.Interaction = null;
			DataBand1.MasterComponent = null;

			ИтогДанных1 = new Stimulsoft.Report.Components.StiFooterBand();
			ИтогДанных1.Name = "ИтогДанных1";
			ИтогДанных1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.5, 27.7, 0.8);
			ИтогДанных1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			ИтогДанных1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

			Текст11 = new Stimulsoft.Report.Components.StiText();
			
			Текст11.Name = "Текст11";
			Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 24.9, 0.8);
			Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
			Текст11.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст11.Guid = null;
			Текст11.Indicator = null;
			Текст11.Interaction = null;
			Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

			Текст12 = new Stimulsoft.Report.Components.StiText();
			
			Текст12.Name = "Текст12";
			Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.9, 0, 2.8, 0.8);
			Текст12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
			Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
			Текст12.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			Текст12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			Текст12.Guid = null;
			Текст12.Indicator = null;
			Текст12.Interaction = null;
			Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
			Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			
			ИтогДанных1.Guid = null;
			ИтогДанных1.Interaction = null;
			
			Page1.ExcelSheetValue = null;
			Page1.Interaction = null;
			Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);

			Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			Page1_Watermark.Image = null;
			Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));

			Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			base.PrinterSettings = Report_PrinterSettings;
			
			Page1.Report = this;
			Page1.Watermark = Page1_Watermark;


			ЗаголовокСтраницы1.Page = Page1;
			ЗаголовокСтраницы1.Parent = Page1;


			Текст10.Page = Page1;
			Текст10.Parent = ЗаголовокСтраницы1;


			Текст7.Page = Page1;
			Текст7.Parent = ЗаголовокСтраницы1;


			ИтогСтраницы1.Page = Page1;
			ИтогСтраницы1.Parent = Page1;


			Текст22.Page = Page1;
			Текст22.Parent = ИтогСтраницы1;


			Картинка1.Page = Page1;
			Картинка1.Parent = ИтогСтраницы1;


			Текст23.Page = Page1;
			Текст23.Parent = ИтогСтраницы1;


			Текст24.Page = Page1;
			Текст24.Parent = ИтогСтраницы1;


			ЗаголовокДанных1.Page = Page1;
			ЗаголовокДанных1.Parent = Page1;


			Текст18.Page = Page1;
			Текст18.Parent = ЗаголовокДанных1;


			Текст21.Page = Page1;
			Текст21.Parent = ЗаголовокДанных1;


			Текст2.Page = Page1;
			Текст2.Parent = ЗаголовокДанных1;


			Текст5.Page = Page1;
			Текст5.Parent = ЗаголовокДанных1;


			Текст1.Page = Page1;
			Текст1.Parent = ЗаголовокДанных1;


			Текст8.Page = Page1;
			Текст8.Parent = ЗаголовокДанных1;


			DataBand1.Page = Page1;
			DataBand1.Parent = Page1;


			Текст14.Page = Page1;
			Текст14.Parent = DataBand1;


			Текст17.Page = Page1;
			Текст17.Parent = DataBand1;


			Текст4.Page = Page1;
			Текст4.Parent = DataBand1;


			Текст6.Page = Page1;
			Текст6.Parent = DataBand1;


			Текст3.Page = Page1;
			Текст3.Parent = DataBand1;


			Текст9.Page = Page1;
			Текст9.Parent = DataBand1;


			ИтогДанных1.Page = Page1;
			ИтогДанных1.Parent = Page1;


			Текст11.Page = Page1;
			Текст11.Parent = ИтогДанных1;


			Текст12.Page = Page1;
			Текст12.Parent = ИтогДанных1;

			DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.EndRender +=new System.EventHandler(this.ReportWordsToEnd__EndRender);

			
			this.AggregateFunctions = new object[] {
				Текст12_Sum};
			
			ЗаголовокСтраницы1.Components.Clear();
			ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Текст10,
				Текст7});
			
			ИтогСтраницы1.Components.Clear();
			ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Текст22,
				Картинка1,
				Текст23,
				Текст24});
			
			ЗаголовокДанных1.Components.Clear();
			ЗаголовокДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Текст18,
				Текст21,
				Текст2,
				Текст5,
				Текст1,
				Текст8});
			
			DataBand1.Components.Clear();
			DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Текст14,
				Текст17,
				Текст4,
				Текст6,
				Текст3,
				Текст9});
			
			ИтогДанных1.Components.Clear();
			ИтогДанных1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				Текст11,
				Текст12});
			
			Page1.Components.Clear();
			Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				ЗаголовокСтраницы1,
				ИтогСтраницы1,
				ЗаголовокДанных1,
				DataBand1,
				ИтогДанных1});
			
			Pages.Clear();
			Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				Page1});
			#endregion

			#region DataSources

			Dictionary.DataSources.Add(Cartriges);
			
			Cartriges.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("datestamp", "datestamp", "datestamp", typeof(System.DateTime)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("equipmentname", "equipmentname", "equipmentname", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("name", "name", "name", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("price", "price", "price", typeof(string))});
			#endregion


		}
		#endregion
    }
}

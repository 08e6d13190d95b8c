/*
 * Defines a Stimulsoft report that lists staff birthdays, grouped by month, on one two-column A4
 * page. The nested data source exposes the six columns of the Staff table. InitializeComponent
 * builds the component tree: a title header, a footer (author, page counter, time, logo), a month
 * group header, and a two-cell table band bound to "Staff". The GetValue handlers compute each
 * text while rendering. An EndRender handler swaps the page-counter text once the total page count
 * is known.
 */
namespace Reports
{
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Components;
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;
	using Stimulsoft.Report.Chart;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Print;
	
	
	public class Отчет : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Rows of this source drive both the group header and the table band. The band finds it by
		/// the name "Staff", and InitializeComponent registers it as its last step.
		/// </summary>
		public StaffDataSource Staff = new StaffDataSource();
		
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
		public Stimulsoft.Report.Components.StiText Текст9;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Текст1;
		public Stimulsoft.Report.Components.StiImage Картинка2;
		public Stimulsoft.Report.Components.StiText Текст2;
		public Stimulsoft.Report.Components.StiText Текст3;
		public Stimulsoft.Report.Components.StiGroupHeaderBand ЗаголовокГруппы1;
		public Stimulsoft.Report.Components.StiText Текст4;
		public Stimulsoft.Report.Components.Table.StiTable Таблица1;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell1;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell2;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
		public Stimulsoft.Report.StiStyle StyleСтиль1;
		
		public Отчет()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Each accessor reads the current row by column name and converts it to the declared type.
		/// The names must match the columns added in InitializeComponent.
		/// </summary>
		public class StaffDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
			public StaffDataSource() : 
					base("NewDataSet.Staff", "Staff")
			{
			}
			
			public virtual string NameFirst
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFirst"], typeof(string), true)));
				}
			}
			
			public virtual string NameFamily
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFamily"], typeof(string), true)));
				}
			}
			
			public virtual string NameFather
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFather"], typeof(string), true)));
				}
			}
			
			public virtual System.DateTime Bdate
			{
				get
				{
					return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["Bdate"], typeof(System.DateTime), true)));
				}
			}
			
			public virtual string MonthName
			{
				get
				{
					return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["MonthName"], typeof(string), true)));
				}
			}
			
			public virtual int MonthID
			{
				get
				{
					return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["MonthID"], typeof(int), true)));
				}
			}
		}
		
		public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Дни рождения сотрудников";
		}
		
		public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
		}
		
		public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The total page count is unknown during the first pass, so a placeholder is stored in
			// the rendered page and replaced later by ОтчетWordsToEnd__EndRender.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}
		
		public string Текст2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
		}
		
		public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Time, true);
		}
		
		/// <summary>
		/// This is the grouping key, so a new header starts whenever MonthID changes. With
		/// SortDirection Descending, higher MonthID values come first.
		/// </summary>
		public void ЗаголовокГруппы1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = Staff.MonthID;
		}
		
		public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Builds day 1 of month MonthID in year 1 only to format its month name. For example,
			// MonthID 3 gives the current culture's name for March.
			e.Value = this.ToString(sender, this.Format("{0:MMMM}", Stimulsoft.Report.Dictionary.StiFunctionsDate.DateSerial(1, ((long)(Staff.MonthID)), 1)), true);
		}
		
		public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Joins family, first and father names in that order with single spaces.
			e.Value = (this.ToString(sender, Staff.NameFamily, true) + " " + this.ToString(sender, Staff.NameFirst, true) + " " + this.ToString(sender, Staff.NameFather, true));
		}
		
		public void Таблица1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The year is dropped and the day is not padded, so a birth date of 5 July 1985 prints
			// as "5 July" under an English culture.
			e.Value = string.Format("{0:d MMMM}", Staff.Bdate);
		}
		
		/// <summary>
		/// By this point rendering is complete, so Текст2_GetValue_End can read the final
		/// TotalPageCount.
		/// </summary>
		public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiText)(this.Текст2)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст2_GetValue_End));
		}
		
		/// <summary>
		/// Each container's Components collection is cleared before it is filled, so running this
		/// again does not duplicate children.
		/// </summary>
		private void InitializeComponent()
		{
			this.Staff.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NameFirst", "NameFirst", "NameFirst", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NameFamily", "NameFamily", "NameFamily", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("NameFather", "NameFather", "NameFather", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Bdate", "Bdate", "Bdate", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("MonthName", "MonthName", "MonthName", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("MonthID", "MonthID", "MonthID", typeof(int))});
			this.NeedsCompiling = false;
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
			this.ReportChanged = System.DateTime.Parse("2011-08-23T10:14:47.609", null, System.Globalization.DateTimeStyles.RoundtripKind);
			this.ReportCreated = System.DateTime.Parse("2009-12-09T19:38:53", null, System.Globalization.DateTimeStyles.RoundtripKind);
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\StaffBirthDay" +
			    "s.mrt";
			this.ReportGuid = "cecb2aa2f1734772baf2a88a1e6fdae6";
			this.ReportName = "Отчет";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2011.1.1000";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			((Stimulsoft.Report.Components.StiPanel)(this.Page1)).ColumnGaps = 1F;
			((Stimulsoft.Report.Components.StiPanel)(this.Page1)).Columns = 2;
			((Stimulsoft.Report.Components.StiPanel)(this.Page1)).ColumnWidth = 9F;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Guid = "85a0bde09d4d478497bcc41a1a52b9af";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7F;
			this.Page1.PageWidth = 21F;
			this.Page1.ResetPageNumber = true;
			((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокСтраницы1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4F, 19F, 0.8F);
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокСтраницы1)).Guid = "327713fb643b464b9aaaddcab1fb3d19";
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			((Stimulsoft.Report.Components.StiContainer)(this.ЗаголовокСтраницы1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			((Stimulsoft.Report.Components.StiContainer)(this.ЗаголовокСтраницы1)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Текст9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19F, 0.8F);
			((Stimulsoft.Report.Components.StiComponent)(this.Текст9)).Guid = "0cabaa7f1cd34c1c85699fab79064622";
			this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст9.Name = "Текст9";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Текст9)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Текст9.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст9)).Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокСтраницы1)).Interaction = null;
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9F, 19F, 0.8F);
			this.PageFooterBand1.Name = "PageFooterBand1";
			((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Текст1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4F, 0.1F, 7.2F, 0.6F);
			((Stimulsoft.Report.Components.StiComponent)(this.Текст1)).Guid = "805f613b39a244bebcdcf0867667e47c";
			this.Текст1.Name = "Текст1";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Текст1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст1.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст1)).Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Картинка2 = new Stimulsoft.Report.Components.StiImage();
			((Stimulsoft.Report.Components.StiComponent)(this.Картинка2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.22F, 0.3F, 0.3F);
			this.Картинка2.File = "D:\\My Progs\\FenveVex\\ps_logo.png";
			((Stimulsoft.Report.Components.StiComponent)(this.Картинка2)).Guid = "4c35935572514f3a8b8967b7ca2f9bcc";
			((Stimulsoft.Report.Components.StiView)(this.Картинка2)).HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.Картинка2.Name = "Картинка2";
			((Stimulsoft.Report.Components.StiView)(this.Картинка2)).Stretch = true;
			((Stimulsoft.Report.Components.StiView)(this.Картинка2)).VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			((Stimulsoft.Report.Components.StiView)(this.Картинка2)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			((Stimulsoft.Report.Components.StiView)(this.Картинка2)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Картинка2.Image = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Картинка2)).Interaction = null;
			this.Текст2 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Текст2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3F, 0.1F, 4.4F, 0.6F);
			((Stimulsoft.Report.Components.StiComponent)(this.Текст2)).Guid = "a1b27fc285cd40eba104f3dbbe817f54";
			this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст2.Name = "Текст2";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Текст2)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст2.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст2)).Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст3 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Текст3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6F, 0.1F, 3.4F, 0.6F);
			((Stimulsoft.Report.Components.StiComponent)(this.Текст3)).Guid = "c0546cf2a88d4b7f8ff5f6342a44f78b";
			this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст3.Name = "Текст3";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Текст3)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
			this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст3.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст3.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст3)).Interaction = null;
			this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Interaction = null;
			this.ЗаголовокГруппы1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокГруппы1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 9F, 1F);
			this.ЗаголовокГруппы1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы1__GetValue);
			this.ЗаголовокГруппы1.Name = "ЗаголовокГруппы1";
			this.ЗаголовокГруппы1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
			((Stimulsoft.Report.Components.StiContainer)(this.ЗаголовокГруппы1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			((Stimulsoft.Report.Components.StiContainer)(this.ЗаголовокГруппы1)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4 = new Stimulsoft.Report.Components.StiText();
			((Stimulsoft.Report.Components.StiComponent)(this.Текст4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 9F, 1F);
			this.Текст4.Name = "Текст4";
			((Stimulsoft.Report.Components.StiSimpleText)(this.Текст4)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
			this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))
						, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
			this.Текст4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			((Stimulsoft.Report.Components.StiComponent)(this.Текст4)).Guid = null;
			this.Текст4.Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст4)).Interaction = null;
			this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
			this.Текст4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокГруппы1)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокГруппы1)).Interaction = null;
			this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.8F, 9F, 0.4F);
			this.Таблица1.ColumnCount = 2;
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица1)).DataSourceName = "Staff";
			((Stimulsoft.Report.Components.StiBand)(this.Таблица1)).MinHeight = 0.2F;
			this.Таблица1.Name = "Таблица1";
			this.Таблица1.NumberID = 25;
			this.Таблица1.RowCount = 1;
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица1)).Sort = new string[0];
			((Stimulsoft.Report.Components.StiContainer)(this.Таблица1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			((Stimulsoft.Report.Components.StiContainer)(this.Таблица1)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица1)).BusinessObjectGuid = null;
			this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).CanGrow = true;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.9F, 0.7F);
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).GrowToHeight = true;
			this.Таблица1_Cell1.ID = 5;
			this.Таблица1_Cell1.JoinCells = new int[0];
			this.Таблица1_Cell1.Name = "Таблица1_Cell1";
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
			((Stimulsoft.Report.Components.StiSimpleText)(this.Таблица1_Cell1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))
						, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).Font = new System.Drawing.Font("Arial", 10F);
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Guid = null;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Interaction = null;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell1)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.9F, 0, 2.1F, 0.7F);
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).GrowToHeight = true;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Таблица1_Cell2.ID = 8;
			this.Таблица1_Cell2.JoinCells = new int[0];
			this.Таблица1_Cell2.Name = "Таблица1_Cell2";
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).Restrictions = (Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange);
			((Stimulsoft.Report.Components.StiSimpleText)(this.Таблица1_Cell2)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))
						, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).Font = new System.Drawing.Font("Arial", 10F);
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).Guid = null;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).Indicator = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).Interaction = null;
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("d MMMM");
			((Stimulsoft.Report.Components.StiText)(this.Таблица1_Cell2)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица1)).DataRelationName = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).Guid = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).Interaction = null;
			((Stimulsoft.Report.Components.StiDataBand)(this.Таблица1)).MasterComponent = null;
			this.Page1.ExcelSheetValue = null;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", Stimulsoft.Report.StiReportResourceType.Image));
			this.StyleСтиль1 = new Stimulsoft.Report.StiStyle();
			((Stimulsoft.Report.StiBaseStyle)(this.StyleСтиль1)).Name = "Стиль1";
			this.StyleСтиль1.StyleCode = Stimulsoft.Report.StiStyleCode.None;
			this.StyleСтиль1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleСтиль1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
			this.StyleСтиль1.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleСтиль1.Image = null;
			this.StyleСтиль1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
			this.PrinterSettings = this.Отчет_PrinterSettings;
			((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокСтраницы1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокСтраницы1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст9)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст9)).Parent = this.ЗаголовокСтраницы1;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст1)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Картинка2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Картинка2)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст2)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст3)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст3)).Parent = this.PageFooterBand1;
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокГруппы1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.ЗаголовокГруппы1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст4)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Текст4)).Parent = this.ЗаголовокГруппы1;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1)).Parent = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell1)).Parent = this.Таблица1;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).Page = this.Page1;
			((Stimulsoft.Report.Components.StiComponent)(this.Таблица1_Cell2)).Parent = this.Таблица1;
			this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
			((System.Collections.CollectionBase)(this.ЗаголовокСтраницы1.Components)).Clear();
			this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Текст9});
			((System.Collections.CollectionBase)(this.PageFooterBand1.Components)).Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Текст1,
                        this.Картинка2,
                        this.Текст2,
                        this.Текст3});
			((System.Collections.CollectionBase)(this.ЗаголовокГруппы1.Components)).Clear();
			this.ЗаголовокГруппы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Текст4});
			((System.Collections.CollectionBase)(this.Таблица1.Components)).Clear();
			this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Таблица1_Cell1,
                        this.Таблица1_Cell2});
			((System.Collections.CollectionBase)(this.Page1.Components)).Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ЗаголовокСтраницы1,
                        this.PageFooterBand1,
                        this.ЗаголовокГруппы1,
                        this.Таблица1});
			((System.Collections.CollectionBase)(this.Pages)).Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1});
			((System.Collections.CollectionBase)(this.Styles)).Clear();
			this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
                        this.StyleСтиль1});
			this.DataSources.Add(this.Staff);
		}
	}
}

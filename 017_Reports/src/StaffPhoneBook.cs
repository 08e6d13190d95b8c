/*
 * Builds a two-page staff phone book from a single Staff data source, using the Stimulsoft report
 * engine. InitializeComponent creates every band, text, table cell, style and the Staff source,
 * and wires each component's value, bookmark and hyperlink events to the handlers below. The first
 * page groups staff by department in a table, and each row adds an anchor named by the person's
 * full name. The second page is a two-column alphabetical index grouped by the first letter of the
 * family name, where each entry links to that anchor and shows its page. Page numbers are unknown
 * while rendering, so some handlers store a placeholder, and the EndRender handlers later swap in
 * the _End methods to compute the final text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Base.Drawing;

namespace Reports
{
    public class Отчет : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Fields from Page1 through Page1_Watermark belong to the first page (the department
        /// table); fields from Страница1 through Страница1_Watermark belong to the second page (the
        /// alphabetical index).
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Текст1;
        public Stimulsoft.Report.Components.StiImage Картинка2;
        public Stimulsoft.Report.Components.StiText Текст2;
        public Stimulsoft.Report.Components.StiText Текст3;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Текст10;
        public Stimulsoft.Report.Components.StiGroupHeaderBand ЗаголовокГруппы1;
        public Stimulsoft.Report.Components.StiText Текст4;
        public Stimulsoft.Report.Components.Table.StiTable Таблица1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell4;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell5;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Components.StiPage Страница1;
        public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст9;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiImage Image1;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiGroupHeaderBand ЗаголовокГруппы2;
        public Stimulsoft.Report.Components.StiText Текст7;
        public Stimulsoft.Report.Components.StiDataBand Данные1;
        public Stimulsoft.Report.Components.StiText Текст5;
        public Stimulsoft.Report.Components.StiText Текст6;
        public Stimulsoft.Report.Components.StiText Текст8;
        public Stimulsoft.Report.Components.StiWatermark Страница1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        public Stimulsoft.Report.StiStyle StyleСтиль1;
        public Stimulsoft.Report.StiStyle StyleСодержание;
        /// <summary>
        /// The only data source; every handler reads the row the engine is currently positioned on
        /// through its typed properties.
        /// </summary>
        public StaffDataSource Staff;

        public Отчет()
        {
            // Must run before rendering, since it builds both pages, attaches all event handlers
            // and registers Staff in DataSources.
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		#region Components
		#endregion
	
		#region Variables
		#endregion
	
		#region StiReport Initialization
		///<summary>
		/// Method required for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			Staff = new StaffDataSource();
			//
			// Отчет
			//
			this.NeedsCompiling = false;
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReferencedAssemblies = new System.String[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Report.Dll"};
			this.ReportAlias = "Отчет";
			this.ReportChanged = DateTime.Parse("2010-12-15T13:56:12");
			this.ReportCreated = DateTime.Parse("2009-12-09T19:38:53");
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\" +
				"StaffPhoneBook.mrt";
			this.ReportGuid = "281d5f8963c042bd96ae332a30de6f34";
			this.ReportName = "Отчет";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2014.1.1900";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			//
			// Страница1
			//
			this.Страница1 = new Stimulsoft.Report.Components.StiPage();
			this.Страница1.ColumnGaps = 1D;
			this.Страница1.Columns = 2;
			this.Страница1.ColumnWidth = 9D;
			this.Страница1.Guid = "f75f692dce6a4fa882c6eeb891877268";
			this.Страница1.Name = "Страница1";
			this.Страница1.PageHeight = 29.7;
			this.Страница1.PageWidth = 21D;
			this.Страница1.ResetPageNumber = true;
			this.Страница1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Страница1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

			//
			// ЗаголовокСтраницы1
			//
			this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 0.8);
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокСтраницы1.Guid = null;
			this.ЗаголовокСтраницы1.Interaction = null;
			//
			// Текст9
			//
			this.Текст9 = new Stimulsoft.Report.Components.StiText();
			this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
			this.Текст9.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Текст9.Guid = null;
			this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст9.Indicator = null;
			this.Текст9.Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст9.Name = "Текст9";
			this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			//
			// ЗаголовокГруппы2
			//
			this.ЗаголовокГруппы2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.ЗаголовокГруппы2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 9, 0.8);
			this.ЗаголовокГруппы2.Name = "ЗаголовокГруппы2";
			this.ЗаголовокГруппы2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокГруппы2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокГруппы2.Guid = null;
			this.ЗаголовокГруппы2.Interaction = null;
			this.ЗаголовокГруппы2.GetBookmark += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы2__GetBookmark);
			this.ЗаголовокГруппы2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы2__GetValue);
			//
			// Текст7
			//
			this.Текст7 = new Stimulsoft.Report.Components.StiText();
			this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 9, 0.8);
			this.Текст7.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Текст7.Guid = null;
			this.Текст7.Indicator = null;
			this.Текст7.Interaction = null;
			this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст7.Name = "Текст7";
			this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
			//
			// Данные1
			//
			this.Данные1 = new Stimulsoft.Report.Components.StiDataBand();
			this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.6, 9, 0.6);
			this.Данные1.DataSourceName = "Staff";
			this.Данные1.Guid = "2e6cd1cc330b48d9bcca95d94f069ae7";
			this.Данные1.Name = "Данные1";
			this.Данные1.Sort = new System.String[] {
				"ASC",
				"{GetДанные1_Sort1}"};
			this.Данные1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Данные1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Данные1.BusinessObjectGuid = null;
			this.Данные1.DataRelationName = null;
			this.Данные1.Interaction = null;
			this.Данные1.MasterComponent = null;
			//
			// Текст5
			//
			this.Текст5 = new Stimulsoft.Report.Components.StiText();
			this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.1, 0.6);
			this.Текст5.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Текст5.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст5.Guid = "a8e3faa5aede4b5f8dbab34bb8b8ef06";
			this.Текст5.Indicator = null;
			this.Текст5.Interaction = null;
			this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст5.Name = "Текст5";
			this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст5.AutoWidth = true;
			this.Текст5.GetBookmark += new Stimulsoft.Report.Events.StiValueEventHandler(this.Текст5__GetBookmark);
			this.Текст5.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Текст5__GetHyperlink);
			this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
			//
			// Текст6
			//
			this.Текст6 = new Stimulsoft.Report.Components.StiText();
			this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 1, 0.6);
			this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			this.Текст6.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст6.Guid = "99a7c1aa4fe64ba7bfa7db154edf7412";
			this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст6.Indicator = null;
			this.Текст6.Interaction = null;
			this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст6.Name = "Текст6";
			this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст6.ProcessAt = Stimulsoft.Report.Components.StiProcessAt.EndOfReport;
			this.Текст6.ProcessAtEnd = true;
			this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст6.GetTag += new Stimulsoft.Report.Events.StiValueEventHandler(this.Текст6__GetTag);
			this.Текст6.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Текст6__GetHyperlink);
			this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
			//
			// Текст8
			//
			this.Текст8 = new Stimulsoft.Report.Components.StiText();
			this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.1, 0, 0.9, 0.6);
			this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст8.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
			this.Текст8.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст8.Guid = "ce616da9c4344f55b0c06c573f7fb1a9";
			this.Текст8.Indicator = null;
			this.Текст8.Interaction = null;
			this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст8.Name = "Текст8";
			this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст8.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Текст8__GetHyperlink);
			this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
			//
			// Страница1_Watermark
			//
			this.Страница1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Страница1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Страница1_Watermark.Image = null;
			this.Страница1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			//
			// Page1
			//
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "85a0bde09d4d478497bcc41a1a52b9af";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			//
			// PageFooterBand1
			//
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			//
			// Текст1
			//
			this.Текст1 = new Stimulsoft.Report.Components.StiText();
			this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.1, 7.2, 0.6);
			this.Текст1.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст1.Guid = "805f613b39a244bebcdcf0867667e47c";
			this.Текст1.Indicator = null;
			this.Текст1.Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст1.Name = "Текст1";
			this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			//
			// Картинка2
			//
			this.Картинка2 = new Stimulsoft.Report.Components.StiImage();
			this.Картинка2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.22, 0.3, 0.3);
			this.Картинка2.File = @"D:\My Progs\FenveVex\ps_logo.png";
			this.Картинка2.Guid = "4c35935572514f3a8b8967b7ca2f9bcc";
			this.Картинка2.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
			this.Картинка2.Image = null;
			this.Картинка2.Interaction = null;
			this.Картинка2.Name = "Картинка2";
			this.Картинка2.Stretch = true;
			this.Картинка2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Картинка2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Картинка2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			//
			// Text1
			//
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.1, 7.2, 0.6);
			this.Text1.Font = new System.Drawing.Font("Arial", 9F);
			this.Text1.Guid = "2b3e49abe9f74476b9f54544aa33ef45";
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.Name = "Text1";
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.SystemVariables;
			this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			//
			// Image1
			//
			this.Image1 = new Stimulsoft.Report.Components.StiImage();
			this.Image1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.22, 0.3, 0.3);
			this.Image1.File = @"D:\My Progs\FenveVex\ps_logo.png";
			this.Image1.Guid = "5530d306ab7a46f2aa37e10a5449be35";
			this.Image1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
			this.Image1.Image = null;
			this.Image1.Interaction = null;
			this.Image1.Name = "Image1";
			this.Image1.Stretch = true;
			this.Image1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Image1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Image1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			//
			// Text2
			//
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0.1, 4.4, 0.6);
			this.Text2.Font = new System.Drawing.Font("Arial", 9F);
			this.Text2.Guid = "994cf0b7b2154547b843d3af56adae3e";
			this.Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text2.Indicator = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.Name = "Text2";
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			//
			// Text3
			//
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0.1, 3.4, 0.6);
			this.Text3.Font = new System.Drawing.Font("Arial", 9F);
			this.Text3.Guid = "08df49451a8649e7a173352198d25836";
			this.Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text3.Indicator = null;
			this.Text3.Interaction = null;
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text3.Name = "Text3";
			this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			//
			// PageFooterBand2
			//
			this.PageFooterBand2 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand2.Guid = "0c92672ecb3c4e89a4bf6da343c8b78c";
			this.PageFooterBand2.Interaction = null;
			this.PageFooterBand2.Name = "PageFooterBand2";
			this.PageFooterBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.PageFooterBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			//
			// Текст2
			//
			this.Текст2 = new Stimulsoft.Report.Components.StiText();
			this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0.1, 4.4, 0.6);
			this.Текст2.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст2.Guid = "a1b27fc285cd40eba104f3dbbe817f54";
			this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст2.Indicator = null;
			this.Текст2.Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст2.Name = "Текст2";
			this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			//
			// Текст3
			//
			this.Текст3 = new Stimulsoft.Report.Components.StiText();
			this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0.1, 3.4, 0.6);
			this.Текст3.Font = new System.Drawing.Font("Arial", 9F);
			this.Текст3.Guid = "c0546cf2a88d4b7f8ff5f6342a44f78b";
			this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст3.Indicator = null;
			this.Текст3.Interaction = null;
			this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст3.Name = "Текст3";
			this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
			//
			// ReportTitleBand1
			//
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.CanShrink = true;
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 0.8);
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			//
			// Текст10
			//
			this.Текст10 = new Stimulsoft.Report.Components.StiText();
			this.Текст10.CanShrink = true;
			this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
			this.Текст10.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
			this.Текст10.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Текст10.Guid = "2980bab8585a4e23ab7313a3608ff685";
			this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст10.Indicator = null;
			this.Текст10.Interaction = null;
			this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст10.Name = "Текст10";
			this.Текст10.PrintOn = Stimulsoft.Report.Components.StiPrintOnType.OnlyFirstPage;
			this.Текст10.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
			//
			// ЗаголовокГруппы1
			//
			this.ЗаголовокГруппы1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.ЗаголовокГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 19, 1);
			this.ЗаголовокГруппы1.Guid = null;
			this.ЗаголовокГруппы1.Interaction = null;
			this.ЗаголовокГруппы1.Name = "ЗаголовокГруппы1";
			this.ЗаголовокГруппы1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
			this.ЗаголовокГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокГруппы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокГруппы1.GetBookmark += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы1__GetBookmark);
			this.ЗаголовокГруппы1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы1__GetValue);
			//
			// Текст4
			//
			this.Текст4 = new Stimulsoft.Report.Components.StiText();
			this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
			this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.Текст4.Guid = null;
			this.Текст4.Indicator = null;
			this.Текст4.Interaction = null;
			this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
			this.Текст4.Name = "Текст4";
			this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
			//
			// Таблица1
			//
			this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
			this.Таблица1.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
			this.Таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.8, 19, 0.7);
			this.Таблица1.DataSourceName = "Staff";
			this.Таблица1.Guid = null;
			this.Таблица1.Interaction = null;
			this.Таблица1.MinHeight = 0.1;
			this.Таблица1.Name = "Таблица1";
			this.Таблица1.NumberID = 36;
			this.Таблица1.RowCount = 1;
			this.Таблица1.Sort = new System.String[0];
			this.Таблица1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица1.BusinessObjectGuid = null;
			this.Таблица1.DataRelationName = null;
			this.Таблица1.MasterComponent = null;
			this.Таблица1.Rendering += new System.EventHandler(this.Таблица1_Rendering);
			//
			// Таблица1_Cell1
			//
			this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
			this.Таблица1_Cell1.CanGrow = true;
			this.Таблица1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.1, 0.7);
			this.Таблица1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Таблица1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10F);
			this.Таблица1_Cell1.GrowToHeight = true;
			this.Таблица1_Cell1.Guid = null;
			this.Таблица1_Cell1.ID = 5;
			this.Таблица1_Cell1.Indicator = null;
			this.Таблица1_Cell1.Interaction = null;
			this.Таблица1_Cell1.JoinCells = new int[0];
			this.Таблица1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Таблица1_Cell1.Name = "Таблица1_Cell1";
			this.Таблица1_Cell1.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
				| Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Таблица1_Cell1.GetBookmark += new Stimulsoft.Report.Events.StiValueEventHandler(this.Таблица1_Cell1__GetBookmark);
			this.Таблица1_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
			//
			// Таблица1_Cell2
			//
			this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
			this.Таблица1_Cell2.CanGrow = true;
			this.Таблица1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.1, 0, 3.7, 0.7);
			this.Таблица1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Таблица1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 10F);
			this.Таблица1_Cell2.GrowToHeight = true;
			this.Таблица1_Cell2.Guid = null;
			this.Таблица1_Cell2.ID = 34;
			this.Таблица1_Cell2.Indicator = null;
			this.Таблица1_Cell2.Interaction = null;
			this.Таблица1_Cell2.JoinCells = new int[0];
			this.Таблица1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Таблица1_Cell2.Name = "Таблица1_Cell2";
			this.Таблица1_Cell2.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
				| Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Таблица1_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
			//
			// Таблица1_Cell3
			//
			this.Таблица1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
			this.Таблица1_Cell3.CanGrow = true;
			this.Таблица1_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 0, 2.7, 0.7);
			this.Таблица1_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Таблица1_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 10F);
			this.Таблица1_Cell3.GrowToHeight = true;
			this.Таблица1_Cell3.Guid = null;
			this.Таблица1_Cell3.ID = 8;
			this.Таблица1_Cell3.Indicator = null;
			this.Таблица1_Cell3.Interaction = null;
			this.Таблица1_Cell3.JoinCells = new int[0];
			this.Таблица1_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Таблица1_Cell3.Name = "Таблица1_Cell3";
			this.Таблица1_Cell3.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
				| Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица1_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица1_Cell3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("D", " ");
			this.Таблица1_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Таблица1_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell3__GetValue);
			//
			// Таблица1_Cell4
			//
			this.Таблица1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
			this.Таблица1_Cell4.CanGrow = true;
			this.Таблица1_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.5, 0, 3.2, 0.7);
			this.Таблица1_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Таблица1_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 10F);
			this.Таблица1_Cell4.GrowToHeight = true;
			this.Таблица1_Cell4.Guid = null;
			this.Таблица1_Cell4.ID = 25;
			this.Таблица1_Cell4.Indicator = null;
			this.Таблица1_Cell4.Interaction = null;
			this.Таблица1_Cell4.JoinCells = new int[0];
			this.Таблица1_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Таблица1_Cell4.Name = "Таблица1_Cell4";
			this.Таблица1_Cell4.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
				| Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица1_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица1_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Таблица1_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell4__GetValue);
			//
			// Таблица1_Cell5
			//
			this.Таблица1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
			this.Таблица1_Cell5.CanGrow = true;
			this.Таблица1_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.7, 0, 3.3, 0.7);
			this.Таблица1_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105))), 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(105)), ((System.Byte)(105)), ((System.Byte)(105)))), false);
			this.Таблица1_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 10F);
			this.Таблица1_Cell5.GrowToHeight = true;
			this.Таблица1_Cell5.Guid = null;
			this.Таблица1_Cell5.ID = 31;
			this.Таблица1_Cell5.Indicator = null;
			this.Таблица1_Cell5.Interaction = null;
			this.Таблица1_Cell5.JoinCells = new int[0];
			this.Таблица1_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Таблица1_Cell5.Name = "Таблица1_Cell5";
			this.Таблица1_Cell5.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)(((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
				| Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
			this.Таблица1_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Таблица1_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Таблица1_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell5__GetValue);
			//
			// Page1_Watermark
			//
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			//
			// Page1
			//
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1.Watermark = this.Page1_Watermark;
			//
			// Страница1
			//
			this.Страница1.ExcelSheetValue = null;
			this.Страница1.Interaction = null;
			this.Страница1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Страница1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Страница1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Страница1.Watermark = this.Страница1_Watermark;
			//
			// _Resources
			//
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", Stimulsoft.Report.StiReportResourceType.Picture));
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image1.png", "Image1", "Image", Stimulsoft.Report.StiReportResourceType.Picture));
			//
			// StyleСтиль1
			//
			this.StyleСтиль1 = new Stimulsoft.Report.StiStyle();
			this.StyleСтиль1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleСтиль1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.StyleСтиль1.Description = "";
			this.StyleСтиль1.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleСтиль1.Image = null;
			this.StyleСтиль1.Name = "Стиль1";
			this.StyleСтиль1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			//
			// StyleСодержание
			//
			this.StyleСодержание = new Stimulsoft.Report.StiStyle();
			this.StyleСодержание.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.StyleСодержание.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.StyleСодержание.Description = "";
			this.StyleСодержание.Font = new System.Drawing.Font("Arial", 8F);
			this.StyleСодержание.Image = null;
			this.StyleСодержание.Name = "Содержание";
			this.StyleСодержание.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.EndRender += new System.EventHandler(this.ProcessAtEnd__EndRender);
			this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
			this.Страница1.Report = this;
			this.Страница1.Components.Clear();
			this.Страница1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.ЗаголовокСтраницы1,
				this.PageFooterBand2,
				this.ЗаголовокГруппы2,
				this.Данные1});
			this.ЗаголовокСтраницы1.Page = this.Страница1;
			this.ЗаголовокСтраницы1.Parent = this.Страница1;
			this.ЗаголовокСтраницы1.Components.Clear();
			this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст9});
			this.Текст9.Page = this.Страница1;
			this.Текст9.Parent = this.ЗаголовокСтраницы1;
			this.PageFooterBand2.Page = this.Страница1;
			this.PageFooterBand2.Parent = this.Страница1;
			this.PageFooterBand2.Components.Clear();
			this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text1,
				this.Image1,
				this.Text2,
				this.Text3});
			this.Text1.Page = this.Страница1;
			this.Text1.Parent = this.PageFooterBand2;
			this.Image1.Page = this.Страница1;
			this.Image1.Parent = this.PageFooterBand2;
			this.Text2.Page = this.Страница1;
			this.Text2.Parent = this.PageFooterBand2;
			this.Text3.Page = this.Страница1;
			this.Text3.Parent = this.PageFooterBand2;
			this.ЗаголовокГруппы2.Page = this.Страница1;
			this.ЗаголовокГруппы2.Parent = this.Страница1;
			this.ЗаголовокГруппы2.Components.Clear();
			this.ЗаголовокГруппы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст7});
			this.Текст7.Page = this.Страница1;
			this.Текст7.Parent = this.ЗаголовокГруппы2;
			this.Данные1.Page = this.Страница1;
			this.Данные1.Parent = this.Страница1;
			this.Данные1.Components.Clear();
			this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст5,
				this.Текст6,
				this.Текст8});
			this.Текст5.Page = this.Страница1;
			this.Текст5.Parent = this.Данные1;
			this.Текст6.Page = this.Страница1;
			this.Текст6.Parent = this.Данные1;
			this.Текст8.Page = this.Страница1;
			this.Текст8.Parent = this.Данные1;
			this.Page1.Report = this;
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageFooterBand1,
				this.ReportTitleBand1,
				this.ЗаголовокГруппы1,
				this.Таблица1});
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст1,
				this.Картинка2,
				this.Текст2,
				this.Текст3});
			this.Текст1.Page = this.Page1;
			this.Текст1.Parent = this.PageFooterBand1;
			this.Картинка2.Page = this.Page1;
			this.Картинка2.Parent = this.PageFooterBand1;
			this.Текст2.Page = this.Page1;
			this.Текст2.Parent = this.PageFooterBand1;
			this.Текст3.Page = this.Page1;
			this.Текст3.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст10});
			this.Текст10.Page = this.Page1;
			this.Текст10.Parent = this.ReportTitleBand1;
			this.ЗаголовокГруппы1.Page = this.Page1;
			this.ЗаголовокГруппы1.Parent = this.Page1;
			this.ЗаголовокГруппы1.Components.Clear();
			this.ЗаголовокГруппы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Текст4});
			this.Текст4.Page = this.Page1;
			this.Текст4.Parent = this.ЗаголовокГруппы1;
			this.Таблица1.Page = this.Page1;
			this.Таблица1.Parent = this.Page1;
			this.Таблица1.Components.Clear();
			this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Таблица1_Cell1,
				this.Таблица1_Cell2,
				this.Таблица1_Cell3,
				this.Таблица1_Cell4,
				this.Таблица1_Cell5});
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
			this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Отчет_PrinterSettings;
			//
			// Pages
			//
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Page1,
				this.Страница1});
			this.Styles.Clear();
			this.Styles.AddRange(new Stimulsoft.Report.StiBaseStyle[] {
				this.StyleСтиль1,
				this.StyleСодержание});
			//
			// Staff
			//
			this.Staff.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
				new Stimulsoft.Report.Dictionary.StiDataColumn("NameFirst", "NameFirst", "NameFirst", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NameFamily", "NameFamily", "NameFamily", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("NameFather", "NameFather", "NameFather", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("Positionname", "Positionname", "Positionname", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("LocalPhone", "LocalPhone", "LocalPhone", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("CityPhone", "CityPhone", "CityPhone", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("RoomName", "RoomName", "RoomName", typeof(string)),
				new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentName", "DepartmentName", "DepartmentName", typeof(string))});
			this.DataSources.Add(this.Staff);

		}
		#endregion

		/// <summary>
		/// Corresponding system event handler
		/// </summary>
		#region EventHandlers
		public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Footer text of the first page, built from the report's author property.
			e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
			
		}

		public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Placeholder for the first page footer; StoreToPrinted keeps it so
			// Текст2_GetValue_End can replace it once totals are known.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Runs after rendering through ОтчетWordsToEnd__EndRender; for page 3 of 7 it returns
		/// "Страница 3 из 7".
		/// </summary>
		public string Текст2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
		}


		public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Current time, shown in the right side of the footer.
			e.Value = this.ToString(sender, this.Time, true);
		}

		public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Телефонный справочник предприятия";
		}

		/// <summary>
		/// Adds the department to the document bookmarks, so each group header gets an entry under
		/// that department name.
		/// </summary>
		public void ЗаголовокГруппы1__GetBookmark(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.ToString(this.Staff.DepartmentName);
		}

		/// <summary>
		/// Group condition: consecutive rows with the same DepartmentName share one header, and
		/// groups are ordered by SortDirection Descending.
		/// </summary>
		public void ЗаголовокГруппы1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Staff.DepartmentName;
		}

		public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.DepartmentName, true);
		}

		/// <summary>
		/// Bookmark text is family, first and father names joined by single spaces.
		/// </summary>
		public void Таблица1_Cell1__GetBookmark(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.NameFamily, false) + " " + this.ToString(sender, this.Staff.NameFirst, false) + " " + this.ToString(sender, this.Staff.NameFather, false);
		}

		public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.NameFamily, true) + " " + this.ToString(sender, this.Staff.NameFirst, true) + " " + this.ToString(sender, this.Staff.NameFather, true);
		}

		public void Таблица1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.Positionname, true);
		}

		public void Таблица1_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// RoomName is passed through this cell's date TextFormat ("D"), unlike the other
			// cells, which use plain ToString.
			e.Value = Таблица1_Cell3.TextFormat.Format(this.CheckExcelValue(sender, Staff.RoomName));
		}

		public void Таблица1_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.LocalPhone, true);
		}

		public void Таблица1_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.CityPhone, true);
		}

		/// <summary>
		/// Runs for each row the table renders.
		/// </summary>
		public void Таблица1_Rendering(object sender, System.EventArgs e)
		{
			// The anchor name must match character for character the tag built in Текст6__GetTag
			// and the hyperlinks in Текст5/Текст6/Текст8, otherwise GetAnchorPageNumber and the
			// links find no target.
			this.AddAnchor(Staff.NameFamily + ' ' + Staff.NameFirst + ' ' + Staff.NameFather);
		}

		public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Fixed heading printed in the page header of the index page.
			e.Value = "Алфавитный указатель";
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The same author footer as Текст1, placed on the index page.
			e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
			
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Placeholder for the index page footer, replaced by Text2_GetValue_End after
			// rendering.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}
		public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Time, true);
		}

		public void ЗаголовокГруппы2__GetBookmark(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Remove(1) keeps only the first character, so "Smith" becomes "S"; an empty family
			// name makes Remove throw, and a null one throws before Remove runs.
			e.Value = this.ToString(this.Staff.NameFamily.Remove(1));
		}

		public void ЗаголовокГруппы2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the index: rows whose family names share a first letter fall
			// under one letter header.
			e.Value = this.Staff.NameFamily.Remove(1);
		}

		public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.NameFamily.Remove(1), true);
		}
		
		/// <summary>
		/// Sort key used by Данные1.Sort through the "{GetДанные1_Sort1}" expression, ascending, so
		/// entries within each letter run alphabetically by full name.
		/// </summary>
		public object GetДанные1_Sort1()
		{
			return Staff.NameFamily + ' ' + Staff.NameFirst + ' ' + Staff.NameFather;
		}
		
		public void Текст5__GetBookmark(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.NameFamily, false) + " " + this.ToString(sender, this.Staff.NameFirst, false) + " " + this.ToString(sender, this.Staff.NameFather, false);
		}

		public void Текст5__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// "#" plus the anchor name links this entry to the person's row on the first page.
			e.Value = "#" + Staff.NameFamily + ' ' + Staff.NameFirst + ' ' + Staff.NameFather;
		}

		public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Staff.NameFamily, true) + " " + this.ToString(sender, this.Staff.NameFirst, true) + " " + this.ToString(sender, this.Staff.NameFather, true);
		}

		public void Текст6__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "#" + Staff.NameFamily + ' ' + Staff.NameFirst + ' ' + Staff.NameFather;
		}

		/// <summary>
		/// The tag carries the anchor name so the page-number lookup can reach it later through
		/// sender.TagValue.
		/// </summary>
		public void Текст6__GetTag(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Same name expression as the anchor in Таблица1_Rendering, so the lookup finds that
			// anchor.
			e.Value = this.ToString(sender, Staff.NameFamily + ' ' + Staff.NameFirst + ' ' + Staff.NameFather, false);
		}

		public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Text starting with "#%#" is a placeholder; Текст6 is set to process at end, and
			// ProcessAtEnd__EndRender replaces it with Текст6_GetValue_End.
			e.Value = "#%#{GetAnchorPageNumber(sender.TagValue)}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Called after rendering, when all anchors exist, and returns the page number of the
		/// anchor named by this entry's tag.
		/// </summary>
		public string Текст6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.ToString(sender, this.GetAnchorPageNumber(sender.TagValue), true);
		}

		public void Текст8__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Gives the dot cell the same link target as the name and page cells.
			e.Value = "#" + Staff.NameFamily + ' ' + Staff.NameFirst + ' ' + Staff.NameFather;
		}

		public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Текст8 fills the gap between the name (docked left) and the page number (docked
			// right), so this dot string appears between them.
			e.Value = "..................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................................ммм";
		}
		#region EndRender
		/// <summary>
		/// SetText replaces Текст6's text source with the _End method, so the stored placeholders
		/// are recomputed from finished pages.
		/// </summary>
		public void ProcessAtEnd__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Текст6).SetText(new StiGetValue(Текст6_GetValue_End));
		}
		/// <summary>
		/// Does the same for both footer page counters, one on each page.
		/// </summary>
		public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Components.StiSimpleText)Текст2).SetText(new StiGetValue(Текст2_GetValue_End));
			((Stimulsoft.Report.Components.StiSimpleText)Text2).SetText(new StiGetValue(Text2_GetValue_End));
		}
		#endregion
		#endregion

		#region Datasources
		/// <summary>
		/// Binds to the table "NewDataSet.Staff" under the name "Staff"; its columns are added at
		/// the end of InitializeComponent.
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
					// Each getter reads the named column of the current row and converts it to
					// string with ChangeType; the other properties follow the same pattern.
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFirst"], typeof(string), true);
				}
			}
			public virtual string NameFamily
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFamily"], typeof(string), true);
				}
			}
			public virtual string NameFather
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFather"], typeof(string), true);
				}
			}
			public virtual string Positionname
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["Positionname"], typeof(string), true);
				}
			}
			public virtual string LocalPhone
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["LocalPhone"], typeof(string), true);
				}
			}
			public virtual string CityPhone
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["CityPhone"], typeof(string), true);
				}
			}
			public virtual string RoomName
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["RoomName"], typeof(string), true);
				}
			}
			public virtual string DepartmentName
			{
				get
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DepartmentName"], typeof(string), true);
				}
			}
		}
		#endregion
		#endregion
	}
}

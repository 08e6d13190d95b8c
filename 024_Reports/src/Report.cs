/*
 * Builds a landscape report that lists equipment rows from one table, grouped under a header band
 * that shows each group's vendor name and a row count. The constructor runs InitializeComponent,
 * which creates the data source, lays out the bands and text components in centimeters, and hooks
 * each text to a GetValue handler. While rendering, the group header's events drive a count
 * aggregate, and the report's EndRender fills in the page-number footer once paging is finished.
 * The version field is saved and restored together with the report's named states.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 1591

namespace Reports
{
	using System;
	using System.IO;
	using Stimulsoft.Base;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report.Units;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Events;
	using Stimulsoft.Report.Print;

	public class Report : StiReport
	{
		/// <summary>
		/// Starts as the same value as the dictionary variable "version" set in
		/// InitializeComponent, and is carried through SaveState and RestoreState.
		/// </summary>
		public string version;

		public StiPage Page1 = new StiPage();
		public StiPageHeaderBand ЗаголовокСтраницы1 = new StiPageHeaderBand();
		public StiText Текст4 = new StiText();
		public StiPageFooterBand ИтогСтраницы2 = new StiPageFooterBand();
		public StiText Текст2 = new StiText();
		public StiText Текст1 = new StiText();
		public StiImage Картинка1 = new StiImage();
		public StiText Текст3 = new StiText();
		public StiGroupHeaderBand GroupHeaderBand1 = new StiGroupHeaderBand();
		public StiText Text11 = new StiText();
		public StiText Text12 = new StiText();
		/// <summary>
		/// Counter behind Text12, listed in AggregateFunctions. The group header's BeginRender
		/// resets it, Rendering feeds it and Text12_GetValue_End reads it.
		/// </summary>
		public StiCountFunctionService Text12_Count = new StiCountFunctionService();
		public StiText Текст5 = new StiText();
		public StiText Текст6 = new StiText();
		public StiText Текст7 = new StiText();
		public StiText Текст8 = new StiText();
		public StiText Текст9 = new StiText();
		public StiText Текст14 = new StiText();
		public StiDataBand DataBand1 = new StiDataBand();
		public StiText Текст10 = new StiText();
		public StiText Text1 = new StiText();
		public StiContainer Container1 = new StiContainer();
		public StiText Текст11 = new StiText();
		public StiText Текст13 = new StiText();
		public StiText Текст12 = new StiText();
		public StiText Текст15 = new StiText();
		public StiText Текст16 = new StiText();
		/// <summary>
		/// InitializeComponent replaces this instance before adding columns, so the instance
		/// created here is not the one that gets registered.
		/// </summary>
		public TableDataSource Table = new TableDataSource();
		public StiGroupFooterBand GroupFooterBand1 = new StiGroupFooterBand();
		public StiWatermark Page1_Watermark = new StiWatermark();
		public StiPrinterSettings Report_PrinterSettings = new StiPrinterSettings();

		public Report()
		{
			this.InitializeComponent();
		}

		#region StiReport.SaveLoadState
		/// <summary>
		/// Base state is pushed first, then version under the same state name. RestoreState pops in
		/// that same pairing, so the two overrides must stay symmetric.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState(stateName);
			
			this.States.Push(stateName, this, "version", this.version);
		}

		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);
			
			this.version = (string)this.States.Pop(stateName, this, "version");
		}
		#endregion

		#region Events
		public void Текст4__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Оборудование по производителям";
		}

		public void Текст2__GetValue(object sender, StiGetValueEventArgs e)
		{
			// TotalPageCount is not known while the page is being built. The placeholder is kept
			// on the printed component and replaced after the whole report renders.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}
		
		public string Текст2_GetValue_End(StiComponent sender)
		{
			// Runs from the report's EndRender, once all pages exist. On page 3 of 7 it yields
			// "Страница 3 из 7".
			return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
		}

		public void Текст1__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
		}

		public void Текст3__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Time, true);
		}
		
		public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
		{
			// This value is the group condition, so consecutive rows with the same vendorsname
			// share one GroupHeaderBand1.
			e.Value = Table.vendorsname;
		}
		
		public void Text11__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.vendorsname, true);
		}
		
		public void Text12__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The count is known only after the group's rows are rendered. StoreToPrinted keeps
			// this placeholder so it can be swapped for the final number.
			e.Value = "#%#{Count()}";
			e.StoreToPrinted = true;
		}
		
		public string Text12_GetValue_End(StiComponent sender)
		{
			// ChangeType turns the counter's boxed result into long before formatting. A group of
			// 5 rows prints "5".
			return this.ToString(sender, (long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
		}

		public void Текст5__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Наименование";
		}

		public void Текст6__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Помещение";
		}

		public void Текст7__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Ответственный";
		}

		public void Текст8__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Инв. номер";
		}

		public void Текст9__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Сер. номер";
		}

		public void Текст14__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "Отдел";
		}

		public void Текст10__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Joins four columns with single spaces, e.g. "A B C D". An empty column still leaves
			// its separating spaces.
			e.Value = this.ToString(sender, Table.modeltypesname, true) + " " + this.ToString(sender, Table.printtypesname, true) + " " + this.ToString(sender, Table.modelsname, true) + " " + this.ToString(sender, Table.formatsname, true);
		}

		public void Text1__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.Description, true);
		}

		public void Текст11__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.namefull, true);
		}

		public void Текст13__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.placename, true);
		}

		public void Текст12__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.inventorynumber, true);
		}

		public void Текст15__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.serialnumber, true);
		}

		public void Текст16__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.departmentsname, true);
		}

		public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
		{
			// Resetting here restarts the count for each new group. Clearing TextValue drops the
			// text left over from the previous group.
			this.Text12_Count.Init();
			this.Text12.TextValue = "";
		}
		
		public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
		{
			// Hands Text12 the deferred callback, which reads the counter after the group's
			// rendering has finished.
			this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
		}

		public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
		{
			// Count needs no input value, so null is passed.
			this.Text12_Count.CalcItem(null);
		}
		
		public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
		{
			// Runs after the whole report is rendered, when TotalPageCount is final.
			this.Текст2.SetText(new StiGetValue(this.Текст2_GetValue_End));
		}
		#endregion

		#region Report Initialization
		/// <summary>
		/// Sets properties first, then Page and Parent links, event handlers, aggregates and child
		/// component lists. It adds Table to DataSources last, after its columns are defined. The
		/// column names added here must match the keys the TableDataSource properties read.
		/// </summary>
		private void InitializeComponent()
		{
			this.Table = new Reports.Report.TableDataSource();
			this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "version", "version", "", typeof(String), "0.64b", false, StiVariableInitBy.Value, false));
			this.NeedsCompiling = false;
			this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.version = "0.64b";
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.PreviewSettings = ((Stimulsoft.Report.StiPreviewSettings)((((((Stimulsoft.Report.StiPreviewSettings.Default | Stimulsoft.Report.StiPreviewSettings.PrintButton) 
				| Stimulsoft.Report.StiPreviewSettings.OpenButton) 
				| Stimulsoft.Report.StiPreviewSettings.SaveButton) 
				| Stimulsoft.Report.StiPreviewSettings.ExitButton))));
			this.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
			this.ReportAlias = "Оборудование по производителям";
			this.ReportChanged = new DateTime(2013, 10, 21, 0, 13, 53, 331);
			this.ReportCreated = new DateTime(2008, 9, 14, 15, 13, 24, 0);
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\Equipment" +
                "sByVendors.mrt";
			this.ReportGuid = "e4ceaa97525542018ad40c895fe8255d";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2012.3.1500";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1.Guid = "fa822321b46244178733e472d5ac7e94";
			this.Page1.Name = "Page1";
			this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
			this.Page1.PageHeight = 21D;
			this.Page1.PageWidth = 29.7D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1.4);
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.6, 1.4);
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
			this.ЗаголовокСтраницы1.Guid = null;
			this.ЗаголовокСтраницы1.Interaction = null;
			this.ИтогСтраницы2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
			this.ИтогСтраницы2.Guid = "e027ffa84ccd4e8ba43ed5bb1058ec71";
			this.ИтогСтраницы2.Name = "ИтогСтраницы2";
			this.ИтогСтраницы2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогСтраницы2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65, 0, 4.4, 0.6);
			this.Текст2.Guid = "ac2509008e6248a88776d2f5d762adbf";
			this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст2.Name = "Текст2";
			this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст2.Indicator = null;
			this.Текст2.Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 8.4, 0.6);
			this.Текст1.Guid = "de8dd151893347e69b3d5a70db6ca67a";
			this.Текст1.Name = "Текст1";
			this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст1.Indicator = null;
			this.Текст1.Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
			this.Картинка1.File = "D:\\My Progs\\FenveVex\\ps_logo.png";
			this.Картинка1.Guid = "ff58ae8cdd6f457d850e204c86bb371f";
			this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.Картинка1.Name = "Картинка1";
			this.Картинка1.Stretch = true;
			this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Картинка1.Image = null;
			this.Картинка1.Interaction = null;
			this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.4, 0, 5.2, 0.6);
			this.Текст3.Guid = "086b5f83c6dc477488a6195c3e88b190";
			this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст3.Name = "Текст3";
			this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
			this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст3.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст3.Indicator = null;
			this.Текст3.Interaction = null;
			this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ИтогСтраницы2.Interaction = null;
			this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.6, 27.7, 1.4);
			this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 21.4, 0.7);
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Text11.Guid = null;
			this.Text11.Indicator = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.4, 0, 6.2, 0.7);
			this.Text12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Text12.Guid = null;
			this.Text12.Indicator = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 9.6, 0.7);
			this.Текст5.Guid = "848bd30caf874238a2650413eb102a94";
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
			this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.8, 0.7, 3.6, 0.7);
			this.Текст6.Guid = "d1688647ca0a41d88460c13dd2a22d9f";
			this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст6.Name = "Текст6";
			this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
			this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст6.Indicator = null;
			this.Текст6.Interaction = null;
			this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0.7, 3.6, 0.7);
			this.Текст7.Guid = "db4d3e5c65ab490d820036bb26109717";
			this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст7.Name = "Текст7";
			this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
			this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст7.Indicator = null;
			this.Текст7.Interaction = null;
			this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.4, 0.7, 3.6, 0.7);
			this.Текст8.Guid = "bdfc3b8f011e4a309b6d8476567ba797";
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
			this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 0.7, 3.6, 0.7);
			this.Текст9.Guid = "772c3f777a314d4a9b62d39dc002b581";
			this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст9.Name = "Текст9";
			this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст9.Indicator = null;
			this.Текст9.Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.6, 0.7, 3.6, 0.7);
			this.Текст14.Guid = "d672d5d2690a4ea8b337190f4f1272d7";
			this.Текст14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст14.Name = "Текст14";
			this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
			this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст14.Indicator = null;
			this.Текст14.Interaction = null;
			this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			this.DataBand1.CanShrink = true;
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.8, 27.7, 1.4);
			this.DataBand1.DataSourceName = "Table";
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new string[] {
        "ASC",
        "modeltypesname",
        "ASC",
        "printtypesname",
        "ASC",
        "vendorsname",
        "ASC",
        "modelsname"};
			this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataBand1.BusinessObjectGuid = null;
			this.Текст10.CanGrow = true;
			this.Текст10.CanShrink = true;
			this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 9.6, 1.4);
			this.Текст10.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Текст10.GrowToHeight = true;
			this.Текст10.Guid = "292ee0f4c7c64c679a540c3a9dfbb028";
			this.Текст10.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.7);
			this.Текст10.Name = "Текст10";
			this.Текст10.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
			this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст10.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст10.Indicator = null;
			this.Текст10.Interaction = null;
			this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text1.CanGrow = true;
			this.Text1.CanShrink = true;
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.6, 0.7, 18, 0.7);
			this.Text1.GrowToHeight = true;
			this.Text1.Name = "Text1";
			this.Text1.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Text1.Guid = null;
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Container1.CanGrow = true;
			this.Container1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.6, 0, 18.1, 0.7);
			this.Container1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
			this.Container1.Name = "Container1";
			this.Container1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Container1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст11.CanGrow = true;
			this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 3.6, 0.7);
			this.Текст11.GrowToHeight = true;
			this.Текст11.Guid = "8dde1bc1b08a4f7eba384013cb9c4755";
			this.Текст11.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.7);
			this.Текст11.Name = "Текст11";
			this.Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
			this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст11.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст11.Indicator = null;
			this.Текст11.Interaction = null;
			this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст13.CanGrow = true;
			this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.2, 0, 3.6, 0.7);
			this.Текст13.GrowToHeight = true;
			this.Текст13.Guid = "bc21678e40204d72866e45ba0895364d";
			this.Текст13.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.7);
			this.Текст13.Name = "Текст13";
			this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
			this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст13.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст13.Indicator = null;
			this.Текст13.Interaction = null;
			this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст12.CanGrow = true;
			this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8, 0, 3.6, 0.7);
			this.Текст12.GrowToHeight = true;
			this.Текст12.Guid = "41a066ec1a744a24b23782a11c122ac0";
			this.Текст12.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.7);
			this.Текст12.Name = "Текст12";
			this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
			this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст12.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст12.Indicator = null;
			this.Текст12.Interaction = null;
			this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст15.CanGrow = true;
			this.Текст15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4, 0, 3.6, 0.7);
			this.Текст15.GrowToHeight = true;
			this.Текст15.Guid = "6774b26abe1047538ef4e4fe6ef8c26a";
			this.Текст15.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.7);
			this.Текст15.Name = "Текст15";
			this.Текст15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст15__GetValue);
			this.Текст15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст15.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст15.Indicator = null;
			this.Текст15.Interaction = null;
			this.Текст15.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 3, 3);
			this.Текст15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Текст16.CanGrow = true;
			this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.7);
			this.Текст16.GrowToHeight = true;
			this.Текст16.Guid = "ba28d43a9b334c2fb04613ddf0e59b37";
			this.Текст16.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.7);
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
			this.Container1.Guid = null;
			this.Container1.Interaction = null;
			this.DataBand1.DataRelationName = null;
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7, 27.7, 0.8);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
			this.PrinterSettings = this.Report_PrinterSettings;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.ЗаголовокСтраницы1.Page = this.Page1;
			this.ЗаголовокСтраницы1.Parent = this.Page1;
			this.Текст4.Page = this.Page1;
			this.Текст4.Parent = this.ЗаголовокСтраницы1;
			this.ИтогСтраницы2.Page = this.Page1;
			this.ИтогСтраницы2.Parent = this.Page1;
			this.Текст2.Page = this.Page1;
			this.Текст2.Parent = this.ИтогСтраницы2;
			this.Текст1.Page = this.Page1;
			this.Текст1.Parent = this.ИтогСтраницы2;
			this.Картинка1.Page = this.Page1;
			this.Картинка1.Parent = this.ИтогСтраницы2;
			this.Текст3.Page = this.Page1;
			this.Текст3.Parent = this.ИтогСтраницы2;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GroupHeaderBand1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.GroupHeaderBand1;
			this.Текст5.Page = this.Page1;
			this.Текст5.Parent = this.GroupHeaderBand1;
			this.Текст6.Page = this.Page1;
			this.Текст6.Parent = this.GroupHeaderBand1;
			this.Текст7.Page = this.Page1;
			this.Текст7.Parent = this.GroupHeaderBand1;
			this.Текст8.Page = this.Page1;
			this.Текст8.Parent = this.GroupHeaderBand1;
			this.Текст9.Page = this.Page1;
			this.Текст9.Parent = this.GroupHeaderBand1;
			this.Текст14.Page = this.Page1;
			this.Текст14.Parent = this.GroupHeaderBand1;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Текст10.Page = this.Page1;
			this.Текст10.Parent = this.DataBand1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.DataBand1;
			this.Container1.Page = this.Page1;
			this.Container1.Parent = this.DataBand1;
			this.Текст11.Page = this.Page1;
			this.Текст11.Parent = this.Container1;
			this.Текст13.Page = this.Page1;
			this.Текст13.Parent = this.Container1;
			this.Текст12.Page = this.Page1;
			this.Текст12.Parent = this.Container1;
			this.Текст15.Page = this.Page1;
			this.Текст15.Parent = this.Container1;
			this.Текст16.Page = this.Page1;
			this.Текст16.Parent = this.Container1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			this.AggregateFunctions = new object[] {
        this.Text12_Count};
			this.ЗаголовокСтраницы1.Components.Clear();
			this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст4});
			this.ИтогСтраницы2.Components.Clear();
			this.ИтогСтраницы2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст2,
            this.Текст1,
            this.Картинка1,
            this.Текст3});
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text11,
            this.Text12,
            this.Текст5,
            this.Текст6,
            this.Текст7,
            this.Текст8,
            this.Текст9,
            this.Текст14});
			this.Container1.Components.Clear();
			this.Container1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст11,
            this.Текст13,
            this.Текст12,
            this.Текст15,
            this.Текст16});
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст10,
            this.Text1,
            this.Container1});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ЗаголовокСтраницы1,
            this.ИтогСтраницы2,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
			this.Table.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("id", "id", "id", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("placename", "placename", "placename", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("vendorsname", "vendorsname", "vendorsname", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("formatsname", "formatsname", "formatsname", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("printtypesname", "printtypesname", "printtypesname", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("modelsname", "modelsname", "modelsname", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("modeltypesname", "modeltypesname", "modeltypesname", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("departmentsname", "departmentsname", "departmentsname", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("namefull", "namefull", "namefull", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string))});
			this.DataSources.Add(this.Table);
		}
		#endregion

		/// <summary>
		/// Binds to the table "NewDataSet.Table" under the alias "Table", which
		/// DataBand1.DataSourceName refers to. Each property reads the current row's column by name
		/// and converts it to string with ChangeType.
		/// </summary>
		public class TableDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
			public TableDataSource() :
				base("NewDataSet.Table", "Table")
			{
			}

			/// <summary>
			/// Like every property below, returns the ChangeType result cast to string. The indexer
			/// key must match a column name added in InitializeComponent.
			/// </summary>
			public virtual string id
			{
				get
				{
					return (string)StiReport.ChangeType(this["id"], typeof(string), true);
				}
			}
			public virtual string inventorynumber
			{
				get
				{
					return (string)StiReport.ChangeType(this["inventorynumber"], typeof(string), true);
				}
			}
			public virtual string placename
			{
				get
				{
					return (string)StiReport.ChangeType(this["placename"], typeof(string), true);
				}
			}
			public virtual string vendorsname
			{
				get
				{
					return (string)StiReport.ChangeType(this["vendorsname"], typeof(string), true);
				}
			}
			public virtual string formatsname
			{
				get
				{
					return (string)StiReport.ChangeType(this["formatsname"], typeof(string), true);
				}
			}
			public virtual string printtypesname
			{
				get
				{
					return (string)StiReport.ChangeType(this["printtypesname"], typeof(string), true);
				}
			}
			public virtual string modelsname
			{
				get
				{
					return (string)StiReport.ChangeType(this["modelsname"], typeof(string), true);
				}
			}
			public virtual string modeltypesname
			{
				get
				{
					return (string)StiReport.ChangeType(this["modeltypesname"], typeof(string), true);
				}
			}
			public virtual string departmentsname
			{
				get
				{
					return (string)StiReport.ChangeType(this["departmentsname"], typeof(string), true);
				}
			}
			public virtual string namefull
			{
				get
				{
					return (string)StiReport.ChangeType(this["namefull"], typeof(string), true);
				}
			}
			public virtual string serialnumber
			{
				get
				{
					return (string)StiReport.ChangeType(this["serialnumber"], typeof(string), true);
				}
			}
			/// <summary>
			/// The key keeps the capital D of the column registered as "Description".
			/// </summary>
			public virtual string Description
			{
				get
				{
					return (string)StiReport.ChangeType(this["Description"], typeof(string), true);
				}
			}
		}
	}
}

#pragma warning restore 1591
#endregion

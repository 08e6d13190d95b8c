/*
 * Builds a Stimulsoft report on a landscape page, 29.7 by 21 cm, listing the rows of one table
 * data source under group headers keyed on the place name. The constructor runs
 * InitializeComponent, which creates every band and text box, hooks their GetValue handlers, links
 * each component to its parent and page, and registers the Table columns. Most handlers return
 * fixed captions or one field of the current row. The page number and the per-group row count
 * cannot be known when their text is first evaluated, so those handlers return a "#%#" placeholder
 * with StoreToPrinted set. Later EndRender handlers replace that text with a delegate that
 * computes the final string. The Text12_Count aggregate is reset, incremented and read across the
 * three GroupHeaderBand1 render events.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Engine;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Diagnostics;
    using System.Xml;
    using System.Data;
    using System.Resources;

    public class Report : StiReport
    {
        #region StiReport Designer generated code - do not modify
		#region Components
		public StiPage Page1;
		public StiPageHeaderBand ЗаголовокСтраницы1;
		public StiText Текст5;
		public StiPageFooterBand ИтогСтраницы1;
		public StiText Текст1;
		public StiText Текст3;
		public StiImage Картинка2;
		public StiText Текст4;
		public StiText Текст2;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text11;
		public StiText Text12;
		/// <summary>
		/// Row counter for the group header. It is listed in AggregateFunctions, reset in
		/// GroupHeaderBand1__BeginRender, advanced in GroupHeaderBand1__Rendering and read by
		/// Text12_GetValue_End.
		/// </summary>
		public StiCountFunctionService Text12_Count;
		public StiText Текст6;
		public StiText Текст7;
		public StiText Текст8;
		public StiText Текст11;
		public StiText Текст10;
		public StiDataBand DataBand1;
		public StiText Text6;
		public StiText Text1;
		public StiContainer Container1;
		public StiText Текст9;
		public StiText Текст12;
		public StiText Текст13;
		public StiText Текст14;
		public StiGroupFooterBand GroupFooterBand1;
		public StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		#endregion

		/// <summary>
		/// Mirrors the dictionary variable "version". InitializeComponent gives both the same
		/// default "0.64b", and SaveState/RestoreState carry this field across report states.
		/// </summary>
		public string version;

		/// <summary>
		/// The only data source. DataBand1 binds to it through the name "Table", and every
		/// row-level handler reads the current row through its typed properties.
		/// </summary>
		public TableDataSource Table;

		public Report()
		{
			this.InitializeComponent();
		}

		#region StiReport (full designer generated) - do not modify
		/// <summary>
		/// Calls the base first, then pushes version under the same state name. RestoreState pops
		/// it under the same name and key, so the two methods must stay paired.
		/// </summary>
		public override void SaveState(string stateName)
		{
			base.SaveState(stateName);

			this.States.Push(stateName, this, "version", version);
		}

		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);

			version = (string)this.States.Pop(stateName, this, "version");
		}
		#endregion

		#region Events
		public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Оборудование по помещениям";
		}

		public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Placeholder text only. StoreToPrinted keeps this text on the rendered component so
			// that ReportWordsToEnd__EndRender can later attach Текст1_GetValue_End, once
			// TotalPageCount is known.
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}

		public string Текст1_GetValue_End(StiComponent sender)
		{
			// Runs after the whole report is rendered, so both numbers are final. For example,
			// page 2 of 5 yields "Страница 2 из 5".
			return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
		}

		public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
		}

		public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Time, true);
		}

		public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Time, true);
		}

		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// The returned value is the group condition. A new group header is emitted whenever
			// placename differs from the previous row's value.
			e.Value = Table.placename;
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.placename, true);
		}

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Deferred like Текст1. The count is not final until the group has been rendered, so
			// GroupHeaderBand1__EndRender attaches Text12_GetValue_End.
			e.Value = "#%#{Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(StiComponent sender)
		{
			// Converts the aggregate's result to long before formatting. A group that rendered
			// three rows shows "3".
			return this.ToString(sender, (long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
		}

		public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Наименование";
		}

		public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ответственный";
		}

		public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Отдел";
		}

		public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Инв. номер";
		}

		public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Сер. номер";
		}

		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Concatenates five fields with single spaces in a fixed order. An empty field still
			// contributes its separator, so the result can contain two spaces in a row.
			e.Value = this.ToString(sender, Table.modeltypesname, true) + " " + this.ToString(sender, Table.printtypesname, true) + " " + this.ToString(sender, Table.vendorsname, true) + " " + this.ToString(sender, Table.modelsname, true) + " " + this.ToString(sender, Table.formatsname, true);
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.Description, true);
		}

		public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.departmentsname, true);
		}

		public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.namefull, true);
		}

		public void Текст13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.inventorynumber, true);
		}

		public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Table.serialnumber, true);
		}

		public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
		{
			// Resets the counter and clears the text when each group starts. Without this, counts
			// from earlier groups would carry over.
			this.Text12_Count.Init();
			this.Text12.TextValue = "";
		}

		public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
		{
			// Swaps the placeholder for a delegate that reads Text12_Count after the group's rows
			// are counted.
			this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
		}

		public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
		{
			// Adds one per rendering call. Count needs no input value, so null is passed.
			this.Text12_Count.CalcItem(null);
		}

		public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			// Runs at the end of the report, when TotalPageCount is available, and attaches the
			// final page-number text to Текст1.
			this.Текст1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст1_GetValue_End));
		}
		#endregion

		#region Variables

		#endregion

		#region Константы

		#endregion

		#region Resources

		#endregion

		#region Functions

		#endregion

		#region InitDataSources
		#region StiReport (designer generated)
		/// <summary>
		/// Order matters here. Components are created and styled first, then Binding assigns
		/// Page/Parent and events, then each container's Components list is filled, and finally the
		/// Table columns are added and the source is registered. The Stimulsoft components do not
		/// exist until this method runs, so handlers and overrides that touch them depend on it
		/// having run.
		/// </summary>
		private void InitializeComponent()
		{
			#region StiReport Initialize
			this.Table = new TableDataSource();
			this.Dictionary.Variables.Add(new StiVariable("", "version", "version", "", typeof(string), "0.64b", false, StiVariableInitBy.Value, false));
			this.NeedsCompiling = false;
			this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.version = "0.64b";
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
			this.ReportAlias = "Оборудование по отделам";
			this.ReportChanged = DateTime.Parse("2013-10-21T00:08:58");
			this.ReportCreated = DateTime.Parse("2008-09-14T15:13:24");
			this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\EquipmentsByRooms.mrt";
			this.ReportGuid = "7b697320cea743c297d0385999765688";
			this.ReportName = "Report";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportVersion = "2012.2.1400";
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			#endregion
			#region Page1 (StiPage)
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "106ad29e30ad4ec68b431b6ab6ed0cda";
			this.Page1.Name = "Page1";
			this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
			this.Page1.PageHeight = 21D;
			this.Page1.PageWidth = 29.7D;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion
			#region ЗаголовокСтраницы1 (StiPageHeaderBand)
			this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 27.7D, 1.4D);
			this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
			this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion
			#region Текст5 (StiText)
			this.Текст5 = new Stimulsoft.Report.Components.StiText();
			this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 27.6D, 1.4D);
			this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст5.Name = "Текст5";
			this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
			this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст5.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
			this.Текст5.Guid = null;
			this.Текст5.Indicator = null;
			this.Текст5.Interaction = null;
			this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			this.ЗаголовокСтраницы1.Guid = null;
			this.ЗаголовокСтраницы1.Interaction = null;
			#region ИтогСтраницы1 (StiPageFooterBand)
			this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 18.4D, 27.7D, 0.6D);
			this.ИтогСтраницы1.Name = "ИтогСтраницы1";
			this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion
			#region Текст1 (StiText)
			this.Текст1 = new Stimulsoft.Report.Components.StiText();
			this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65D, 0D, 4.4D, 0.6D);
			this.Текст1.Guid = "50d8c7efdd1b407b9289ae4582539710";
			this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст1.Name = "Текст1";
			this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
			this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст1.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст1.Indicator = null;
			this.Текст1.Interaction = null;
			this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст3 (StiText)
			this.Текст3 = new Stimulsoft.Report.Components.StiText();
			this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0D, 9.6D, 0.6D);
			this.Текст3.Guid = "4d1260c342fa4f449e07356e164b19b5";
			this.Текст3.Name = "Текст3";
			this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
			this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст3.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст3.Indicator = null;
			this.Текст3.Interaction = null;
			this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Картинка2 (StiImage)
			this.Картинка2 = new Stimulsoft.Report.Components.StiImage();
			this.Картинка2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.12D, 0.3D, 0.3D);
			this.Картинка2.Guid = "351c24020ad94079ac7c06920e4741fa";
			this.Картинка2.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
			this.Картинка2.Name = "Картинка2";
			this.Картинка2.Stretch = true;
			this.Картинка2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Картинка2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Картинка2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Картинка2.Image = null;
			this.Картинка2.Interaction = null;
			#endregion
			#region Текст4 (StiText)
			this.Текст4 = new Stimulsoft.Report.Components.StiText();
			this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4D, 0.1D, 4.2D, 0.4D);
			this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст4.Name = "Текст4";
			this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
			this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст4.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст4.Guid = null;
			this.Текст4.Indicator = null;
			this.Текст4.Interaction = null;
			this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			this.ИтогСтраницы1.Guid = null;
			this.ИтогСтраницы1.Interaction = null;
			#region Текст2 (StiText)
			this.Текст2 = new Stimulsoft.Report.Components.StiText();
			this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23D, 26.8D, 4.8D, 0.8D);
			this.Текст2.Guid = "0fce0a4f211e4bcb8723e194be333c55";
			this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Текст2.Name = "Текст2";
			this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
			this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст2.Font = new System.Drawing.Font("Arial", 12F);
			this.Текст2.Indicator = null;
			this.Текст2.Interaction = null;
			this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region GroupHeaderBand1 (StiGroupHeaderBand)
			this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.6D, 27.7D, 1.3D);
			this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion
			#region Text11 (StiText)
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 18.8D, 0.6D);
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Text11.Guid = null;
			this.Text11.Indicator = null;
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Text12 (StiText)
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.8D, 0D, 8.8D, 0.6D);
			this.Text12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Text12.Guid = null;
			this.Text12.Indicator = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст6 (StiText)
			this.Текст6 = new Stimulsoft.Report.Components.StiText();
			this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.6D, 10.8D, 0.7D);
			this.Текст6.Guid = "e64ba339d1fb412ea501972c456d887a";
			this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст6.Name = "Текст6";
			this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
			this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст6.Indicator = null;
			this.Текст6.Interaction = null;
			this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст7 (StiText)
			this.Текст7 = new Stimulsoft.Report.Components.StiText();
			this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2D, 0.6D, 4.4D, 0.7D);
			this.Текст7.Guid = "3ee6d9c87e444b76bbfc889cd4d7cc9e";
			this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст7.Name = "Текст7";
			this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
			this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст7.Indicator = null;
			this.Текст7.Interaction = null;
			this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст8 (StiText)
			this.Текст8 = new Stimulsoft.Report.Components.StiText();
			this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8D, 0.6D, 4.4D, 0.7D);
			this.Текст8.Guid = "e7030d61ba0a41dfab9b8905bbf38482";
			this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст8.Name = "Текст8";
			this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
			this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст8.Indicator = null;
			this.Текст8.Interaction = null;
			this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст11 (StiText)
			this.Текст11 = new Stimulsoft.Report.Components.StiText();
			this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.6D, 0.6D, 4D, 0.7D);
			this.Текст11.Guid = "422ee0c80a724f80b4f482fc4b71d741";
			this.Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст11.Name = "Текст11";
			this.Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
			this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст11.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст11.Indicator = null;
			this.Текст11.Interaction = null;
			this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст10 (StiText)
			this.Текст10 = new Stimulsoft.Report.Components.StiText();
			this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.6D, 0.6D, 4D, 0.7D);
			this.Текст10.Guid = "c9dbed03586d4eb484925a37f2bb14d8";
			this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Текст10.Name = "Текст10";
			this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
			this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
			this.Текст10.Indicator = null;
			this.Текст10.Interaction = null;
			this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
			this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			#region DataBand1 (StiDataBand)
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.CanShrink = true;
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.7D, 27.7D, 1.4D);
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
			this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.DataBand1.BusinessObjectGuid = null;
			#endregion
			#region Text6 (StiText)
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.CanGrow = true;
			this.Text6.CanShrink = true;
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 10.8D, 1.4D);
			this.Text6.DockStyle = ((Stimulsoft.Report.Components.StiDockStyle)(Stimulsoft.Report.Components.StiDockStyle.None));
			this.Text6.GrowToHeight = true;
			this.Text6.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.7D);
			this.Text6.Name = "Text6";
			this.Text6.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Arial", 10F);
			this.Text6.Guid = null;
			this.Text6.Indicator = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 0D, 0D);
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Text1 (StiText)
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.CanGrow = true;
			this.Text1.CanShrink = true;
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8D, 0.7D, 16.8D, 0.7D);
			this.Text1.GrowToHeight = true;
			this.Text1.Name = "Text1";
			this.Text1.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.Text1.Guid = null;
			this.Text1.Indicator = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Container1 (StiContainer)
			this.Container1 = new Stimulsoft.Report.Components.StiContainer();
			this.Container1.CanGrow = true;
			this.Container1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.8D, 0D, 16.9D, 0.7D);
			this.Container1.Name = "Container1";
			this.Container1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Container1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			#endregion
			#region Текст9 (StiText)
			this.Текст9 = new Stimulsoft.Report.Components.StiText();
			this.Текст9.CanGrow = true;
			this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 4.4D, 0.7D);
			this.Текст9.GrowToHeight = true;
			this.Текст9.Guid = "82320ac8fc89458586a9841bb0d9f521";
			this.Текст9.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.7D);
			this.Текст9.Name = "Текст9";
			this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
			this.Текст9.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст9.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст9.Indicator = null;
			this.Текст9.Interaction = null;
			this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);
			this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст12 (StiText)
			this.Текст12 = new Stimulsoft.Report.Components.StiText();
			this.Текст12.CanGrow = true;
			this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4D, 0D, 4.4D, 0.7D);
			this.Текст12.GrowToHeight = true;
			this.Текст12.Guid = "c85bd18aa89b495a94b2fa30765ea054";
			this.Текст12.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.7D);
			this.Текст12.Name = "Текст12";
			this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
			this.Текст12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
			this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст12.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст12.Indicator = null;
			this.Текст12.Interaction = null;
			this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);
			this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст13 (StiText)
			this.Текст13 = new Stimulsoft.Report.Components.StiText();
			this.Текст13.CanGrow = true;
			this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.8D, 0D, 4D, 0.7D);
			this.Текст13.GrowToHeight = true;
			this.Текст13.Guid = "8bcb4e1d2c844134a356c8f1055de486";
			this.Текст13.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.7D);
			this.Текст13.Name = "Текст13";
			this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
			this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст13.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст13.Indicator = null;
			this.Текст13.Interaction = null;
			this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);
			this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			#region Текст14 (StiText)
			this.Текст14 = new Stimulsoft.Report.Components.StiText();
			this.Текст14.CanGrow = true;
			this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.8D, 0D, 4D, 0.7D);
			this.Текст14.GrowToHeight = true;
			this.Текст14.Guid = "6366cd8be3a045ac83ef0aee9db78f69";
			this.Текст14.MinSize = new Stimulsoft.Base.Drawing.SizeD(0D, 0.7D);
			this.Текст14.Name = "Текст14";
			this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
			this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right)
				| Stimulsoft.Base.Drawing.StiBorderSides.Top)
				| Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Текст14.Font = new System.Drawing.Font("Arial", 10F);
			this.Текст14.Indicator = null;
			this.Текст14.Interaction = null;
			this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(3D, 3D, 3D, 3D);
			this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			#endregion
			this.Container1.Guid = null;
			this.Container1.Interaction = null;
			this.DataBand1.DataRelationName = null;
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			#region GroupFooterBand1 (StiGroupFooterBand)
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.9D, 27.7D, 0.8D);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4.0D, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			#endregion
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
			#region Page1_Watermark
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
			#endregion
			#region Report_PrinterSettings
			this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			#endregion
			#region EquipmentByRooms
			this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", StiReportResourceType.Image));
			#endregion
			#region Binding
			this.PrinterSettings = this.Report_PrinterSettings;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.ЗаголовокСтраницы1.Page = this.Page1;
			this.ЗаголовокСтраницы1.Parent = this.Page1;
			this.Текст5.Page = this.Page1;
			this.Текст5.Parent = this.ЗаголовокСтраницы1;
			this.ИтогСтраницы1.Page = this.Page1;
			this.ИтогСтраницы1.Parent = this.Page1;
			this.Текст1.Page = this.Page1;
			this.Текст1.Parent = this.ИтогСтраницы1;
			this.Текст3.Page = this.Page1;
			this.Текст3.Parent = this.ИтогСтраницы1;
			this.Картинка2.Page = this.Page1;
			this.Картинка2.Parent = this.ИтогСтраницы1;
			this.Текст4.Page = this.Page1;
			this.Текст4.Parent = this.ИтогСтраницы1;
			this.Текст2.Page = this.Page1;
			this.Текст2.Parent = this.Page1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GroupHeaderBand1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.GroupHeaderBand1;
			this.Текст6.Page = this.Page1;
			this.Текст6.Parent = this.GroupHeaderBand1;
			this.Текст7.Page = this.Page1;
			this.Текст7.Parent = this.GroupHeaderBand1;
			this.Текст8.Page = this.Page1;
			this.Текст8.Parent = this.GroupHeaderBand1;
			this.Текст11.Page = this.Page1;
			this.Текст11.Parent = this.GroupHeaderBand1;
			this.Текст10.Page = this.Page1;
			this.Текст10.Parent = this.GroupHeaderBand1;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.DataBand1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.DataBand1;
			this.Container1.Page = this.Page1;
			this.Container1.Parent = this.DataBand1;
			this.Текст9.Page = this.Page1;
			this.Текст9.Parent = this.Container1;
			this.Текст12.Page = this.Page1;
			this.Текст12.Parent = this.Container1;
			this.Текст13.Page = this.Page1;
			this.Текст13.Parent = this.Container1;
			this.Текст14.Page = this.Page1;
			this.Текст14.Parent = this.Container1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			this.AggregateFunctions = new object[] {
					this.Text12_Count};
			#endregion
			#region ЗаголовокСтраницы1
			this.ЗаголовокСтраницы1.Components.Clear();
			this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Текст5});
			#endregion
			#region ИтогСтраницы1
			this.ИтогСтраницы1.Components.Clear();
			this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Текст1,
						this.Текст3,
						this.Картинка2,
						this.Текст4});
			#endregion
			#region GroupHeaderBand1
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text11,
						this.Text12,
						this.Текст6,
						this.Текст7,
						this.Текст8,
						this.Текст11,
						this.Текст10});
			#endregion
			#region Container1
			this.Container1.Components.Clear();
			this.Container1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Текст9,
						this.Текст12,
						this.Текст13,
						this.Текст14});
			#endregion
			#region DataBand1
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.Text6,
						this.Text1,
						this.Container1});
			#endregion
			#region Page1
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
						this.ЗаголовокСтраницы1,
						this.ИтогСтраницы1,
						this.Текст2,
						this.GroupHeaderBand1,
						this.DataBand1,
						this.GroupFooterBand1});
			#endregion
			#region Pages
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
						this.Page1});
			#endregion
			#region Table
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
			#endregion
		}
		#endregion
		#endregion

		#region AutoCreatedDataSources
        /// <summary>
        /// Typed wrapper over the table "NewDataSet.Table" under the alias "Table". The alias must
        /// match DataBand1.DataSourceName.
        /// </summary>
        public class TableDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource 
        {
            public TableDataSource() : 
                    base("NewDataSet.Table", "Table")
            {
            }
            public virtual string id
            {
                get
                {
                    // Each getter follows the same pattern. It indexes the current row by column
                    // name and converts the value to string with ChangeType, so each name used
                    // must match a column added in the Table region of InitializeComponent.
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["id"], typeof(string), true)));
                }
            }
            public virtual string inventorynumber
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["inventorynumber"], typeof(string), true)));
                }
            }
            public virtual string placename
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["placename"], typeof(string), true)));
                }
            }
            public virtual string vendorsname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["vendorsname"], typeof(string), true)));
                }
            }
            public virtual string formatsname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["formatsname"], typeof(string), true)));
                }
            }
            public virtual string printtypesname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["printtypesname"], typeof(string), true)));
                }
            }
            public virtual string modelsname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["modelsname"], typeof(string), true)));
                }
            }
            public virtual string modeltypesname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["modeltypesname"], typeof(string), true)));
                }
            }
            public virtual string departmentsname
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["departmentsname"], typeof(string), true)));
                }
            }
            public virtual string namefull
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["namefull"], typeof(string), true)));
                }
            }
            public virtual string serialnumber
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["serialnumber"], typeof(string), true)));
                }
            }
            public virtual string Description
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["Description"], typeof(string), true)));
                }
            }
        }
		#endregion
		#endregion
    }
}

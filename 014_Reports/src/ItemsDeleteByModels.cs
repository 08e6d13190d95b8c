/*
 * Defines a report that prints a list grouped by model for a chosen period, built on Stimulsoft's
 * StiReport. The constructor calls InitializeComponent, which creates the two data sources and
 * links them: the master table Таблица1 walks CartrigeNames, and the detail table Таблица2 walks
 * the Items rows whose ModelID matches the current master ID. While rendering, each text component
 * or table cell raises a GetValue handler, and that handler copies a field of the current row, a
 * report variable or a fixed label into e.Value. The footer's page counter is filled in two
 * passes, with a placeholder stored during rendering and resolved in EndRender once the total page
 * count is known.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.Table;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    
    public class Отчет : StiReport
    {
        
        /// <summary>
        /// Links CartrigeNames.ID (parent) to Items.ModelID (child) under the name "Связь".
        /// Таблица2.DataRelationName and ItemsDataSource.Наименование find the relation by that
        /// name, so renaming it breaks both.
        /// </summary>
        public StiDataRelation ParentНаименование;
        
        /// <summary>
        /// InitializeComponent sets this from the BeginDate variable's default. In the shown code,
        /// only Текст7__GetValue reads it.
        /// </summary>
        public System.DateTime BeginDate;
        
        public System.DateTime EndDate;
        
        public StiPage Page1;
        
        public StiPageFooterBand ИтогСтраницы1;
        
        public StiText Текст22;
        
        public StiImage Картинка1;
        
        public StiText Текст23;
        
        public StiText Текст24;
        
        public StiReportTitleBand ЗаголовокОтчета1;
        
        public StiText Текст7;
        
        public StiText Текст10;
        
        public StiTable Таблица1;
        
        public StiTableCell Таблица1_Cell1;
        
        public StiTableCell Таблица1_Cell2;
        
        public StiTable Таблица2;
        
        public StiTableCell Таблица2_Cell1;
        
        public StiTableCell Таблица2_Cell2;
        
        public StiTableCell Таблица2_Cell3;
        
        public StiTableCell Таблица2_Cell4;
        
        public StiTableCell Таблица2_Cell5;
        
        public StiTableCell Таблица2_Cell6;
        
        public StiTableCell Таблица2_Cell7;
        
        public StiTableCell Таблица2_Cell8;
        
        public StiTableCell Таблица2_Cell9;
        
        public StiTableCell Таблица2_Cell10;
        
        public StiTableCell Таблица2_Cell11;
        
        public StiTableCell Таблица2_Cell12;
        
        public StiWatermark Page1_Watermark;
        
        public StiPrinterSettings Отчет_PrinterSettings;
        
        /// <summary>
        /// The handlers read the current row through this object's typed properties, so each value
        /// depends on which row the engine has positioned on.
        /// </summary>
        public ItemsDataSource Items;
        
        public CartrigeNamesDataSource CartrigeNames;
        
        public Отчет()
        {
            // Must run before rendering, because every handler below dereferences fields that this
            // call creates.
            this.InitializeComponent();
        }
        
        public void Текст22__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Takes the text from ReportAuthor, so the footer shows whatever author the report
            // carries.
            e.Value = ("Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true));
        }
        
        public void Текст23__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The #%# prefix and StoreToPrinted keep this text as a placeholder in the rendered
            // pages, because TotalPageCount is not final yet. ОтчетWordsToEnd__EndRender later
            // supplies Текст23_GetValue_End to resolve it.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Текст23_GetValue_End(StiComponent sender)
        {
            // Builds the final counter, so page 2 of 5 reads "Страница 2 из 5".
            return ("Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true));
        }
        
        public void Текст24__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Shows the report's Time value through the same ToString conversion as the other
            // footer fields.
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void Текст7__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Formats both dates as two-digit day, two-digit month and four-digit year before
            // joining them into the period line under the title.
            e.Value = ("за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true));
        }
        
        public void Текст10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Номерные расходные материалы - списание по моделям";
        }
        
        public void Таблица1_Cell1__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Runs once per CartrigeNames row, because Таблица1 is bound to that source. The row's
            // Name becomes the group heading.
            e.Value = this.ToString(sender, CartrigeNames.Name, true);
        }
        
        public void Таблица1_Cell2__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prints ItemsCount as stored in the master row; nothing here counts the detail rows
            // that actually print.
            e.Value = this.ToString(sender, CartrigeNames.ItemsCount, true);
        }
        
        public void Таблица2_Cell1__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Cells 1 to 6 form the single header row of Таблица2 (HeaderRowsCount = 1), so these
            // handlers return fixed column titles.
            e.Value = "Дата";
        }
        
        public void Таблица2_Cell2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }
        
        public void Таблица2_Cell3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }
        
        public void Таблица2_Cell4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Установок";
        }
        
        public void Таблица2_Cell5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Ремонтов";
        }
        
        public void Таблица2_Cell6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Примечание";
        }
        
        public void Таблица2_Cell7__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Format with {0:dd.MM.yyyy} turns the DateStamp into text before ToString sees it, so
            // the cell shows only the date without the time.
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", Items.DateStamp), true);
        }
        
        public void Таблица2_Cell8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.SerialNumber, true);
        }
        
        public void Таблица2_Cell9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.InventoryNumber, true);
        }
        
        public void Таблица2_Cell10__GetValue(object sender, StiGetValueEventArgs e)
        {
            // UsedCount is read as a long; the cell prints it right-aligned.
            e.Value = this.ToString(sender, Items.UsedCount, true);
        }
        
        public void Таблица2_Cell11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.RepairsCount, true);
        }
        
        public void Таблица2_Cell12__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Description may be long; this cell can grow and wraps text, so it makes the row
            // taller rather than cutting the text off.
            e.Value = this.ToString(sender, Items.Description, true);
        }
        
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after all pages are rendered, when TotalPageCount is final. Replacing Текст23's
            // value delegate lets the engine resolve the stored placeholders with the real total.
            Текст23.SetText(new StiGetValue(this.Текст23_GetValue_End));
        }

        #region StiReport Designer generated code - do not modify
#region Component Designer generated code
		/// <summary>
		/// The data sources are created first because the relation's constructor takes both
		/// instances. The components are built next and then attached to their Page and Parent.
		/// Each container's Components list is then rebuilt with Clear and AddRange, so calling
		/// this twice does not duplicate children. Finally, the relation and the column definitions
		/// go into the dictionary.
		/// </summary>
		private void InitializeComponent() 
		{
			CartrigeNames = new CartrigeNamesDataSource();
			Items = new ItemsDataSource();
			ParentНаименование = new Stimulsoft.Report.Dictionary.StiDataRelation("Связь", "Наименование", "Наименование", CartrigeNames, Items, new string[] {
                            "ID"}, new string[] {
                            "ModelID"});
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 1:37:36 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 1:37:48 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
			NeedsCompiling = false;
			BeginDate = ParseDateTime("12/15/2010 1:37:36 PM");
			EndDate = ParseDateTime("12/15/2010 1:37:48 PM");
			EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			ReferencedAssemblies = new System.String[] {
                            "System.Dll",
                            "System.Drawing.Dll",
                            "System.Windows.Forms.Dll",
                            "System.Data.Dll",
                            "System.Xml.Dll",
                            "Stimulsoft.Controls.Dll",
                            "Stimulsoft.Base.Dll",
                            "Stimulsoft.Report.Dll"};
			ReportAlias = "Отчет";
			ReportChanged = new System.DateTime(2010, 12, 15, 13, 38, 5, 0);
			ReportCreated = new System.DateTime(2010, 3, 9, 16, 31, 21, 0);
			ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\ItemsDeleteByModels.mrt";
			ReportGuid = "ddf45308dfee4d9dacc0245e9db1f752";
			ReportName = "Отчет";
			ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			ReportVersion = "2012.2.1400";
			ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "0c6581b7943a4753a14a1ed411660006";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.1, 19, 0.6);
            this.ИтогСтраницы1.Guid = "158fb90c6df34bc4889f83d0fbe01072";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст22.Guid = "c1390a4f84a3492fbee404d495067aff";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "682bbd6cb2a44e55a4a595831063e696";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст23 = new Stimulsoft.Report.Components.StiText();
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0, 4.4, 0.6);
            this.Текст23.Guid = "64b1489d8cd448beabfc41e3b7bb9ec9";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 5, 0.6);
            this.Текст24.Guid = "d35ec0e3d680475abaf4f0e3de598cb3";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокОтчета1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ЗаголовокОтчета1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.9);
            this.ЗаголовокОтчета1.Name = "ЗаголовокОтчета1";
            this.ЗаголовокОтчета1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокОтчета1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 19, 0.9);
            this.Текст7.Guid = "0ea5633ceaa549c68539c57bfbd66449";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1);
            this.Текст10.Guid = "37737894cae44d25b0bcb930b98dbdc3";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 13f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокОтчета1.Guid = null;
            this.ЗаголовокОтчета1.Interaction = null;
            this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.1, 19, 0.9);
            this.Таблица1.ColumnCount = 2;
            this.Таблица1.DataSourceName = "CartrigeNames";
            this.Таблица1.MinHeight = 0.1;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 27;
            this.Таблица1.RowCount = 1;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;
            this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 17.3, 0.9);
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.JoinCells = new int[0];
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 11f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.Interaction = null;
            this.Таблица1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.3, 0, 1.7, 0.9);
            this.Таблица1_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell2.ID = 1;
            this.Таблица1_Cell2.JoinCells = new int[0];
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
            this.Таблица1_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 11f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.Interaction = null;
            this.Таблица1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.DataRelationName = null;
            this.Таблица1.Guid = null;
            this.Таблица1.Interaction = null;
            this.Таблица1.MasterComponent = null;
            this.Таблица2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица2.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Page;
            this.Таблица2.AutoWidthType = Stimulsoft.Report.Components.Table.StiTableAutoWidthType.LastColumns;
            this.Таблица2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.8, 19, 1.4);
            this.Таблица2.ColumnCount = 6;
            this.Таблица2.DataRelationName = "Связь";
            this.Таблица2.DataSourceName = "Items";
            this.Таблица2.HeaderRowsCount = 1;
            this.Таблица2.MinHeight = 0.2;
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.NumberID = 29;
            this.Таблица2.RowCount = 2;
            this.Таблица2.Sort = new string[0];
            this.Таблица2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2.BusinessObjectGuid = null;
            this.Таблица2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell1.CanGrow = true;
            this.Таблица2_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.7);
            this.Таблица2_Cell1.GrowToHeight = true;
            this.Таблица2_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell1.ID = 0;
            this.Таблица2_Cell1.JoinCells = new int[0];
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell1.Font = new System.Drawing.Font("Arial", 10f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица2_Cell1.Guid = null;
            this.Таблица2_Cell1.Indicator = null;
            this.Таблица2_Cell1.Interaction = null;
            this.Таблица2_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell2.CanGrow = true;
            this.Таблица2_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 3.6, 0.7);
            this.Таблица2_Cell2.GrowToHeight = true;
            this.Таблица2_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell2.ID = 1;
            this.Таблица2_Cell2.JoinCells = new int[0];
            this.Таблица2_Cell2.Name = "Таблица2_Cell2";
            this.Таблица2_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell2__GetValue);
            this.Таблица2_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell2.Font = new System.Drawing.Font("Arial", 10f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица2_Cell2.Guid = null;
            this.Таблица2_Cell2.Indicator = null;
            this.Таблица2_Cell2.Interaction = null;
            this.Таблица2_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell3.CanGrow = true;
            this.Таблица2_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 0, 3.8, 0.7);
            this.Таблица2_Cell3.GrowToHeight = true;
            this.Таблица2_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell3.ID = 2;
            this.Таблица2_Cell3.JoinCells = new int[0];
            this.Таблица2_Cell3.Name = "Таблица2_Cell3";
            this.Таблица2_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell3__GetValue);
            this.Таблица2_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell3.Font = new System.Drawing.Font("Arial", 10f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица2_Cell3.Guid = null;
            this.Таблица2_Cell3.Indicator = null;
            this.Таблица2_Cell3.Interaction = null;
            this.Таблица2_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell4.CanGrow = true;
            this.Таблица2_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 0, 1.9, 0.7);
            this.Таблица2_Cell4.GrowToHeight = true;
            this.Таблица2_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell4.ID = 25;
            this.Таблица2_Cell4.JoinCells = new int[0];
            this.Таблица2_Cell4.Name = "Таблица2_Cell4";
            this.Таблица2_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell4__GetValue);
            this.Таблица2_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell4.Font = new System.Drawing.Font("Arial", 10f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица2_Cell4.Guid = null;
            this.Таблица2_Cell4.Indicator = null;
            this.Таблица2_Cell4.Interaction = null;
            this.Таблица2_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell5.CanGrow = true;
            this.Таблица2_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.3, 0, 1.8, 0.7);
            this.Таблица2_Cell5.GrowToHeight = true;
            this.Таблица2_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell5.ID = 27;
            this.Таблица2_Cell5.JoinCells = new int[0];
            this.Таблица2_Cell5.Name = "Таблица2_Cell5";
            this.Таблица2_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell5__GetValue);
            this.Таблица2_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell5.Font = new System.Drawing.Font("Arial", 10f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица2_Cell5.Guid = null;
            this.Таблица2_Cell5.Indicator = null;
            this.Таблица2_Cell5.Interaction = null;
            this.Таблица2_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell6.CanGrow = true;
            this.Таблица2_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.1, 0, 5.9, 0.7);
            this.Таблица2_Cell6.GrowToHeight = true;
            this.Таблица2_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell6.ID = 3;
            this.Таблица2_Cell6.JoinCells = new int[0];
            this.Таблица2_Cell6.Name = "Таблица2_Cell6";
            this.Таблица2_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell6__GetValue);
            this.Таблица2_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell6.Font = new System.Drawing.Font("Arial", 10f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            this.Таблица2_Cell6.Guid = null;
            this.Таблица2_Cell6.Indicator = null;
            this.Таблица2_Cell6.Interaction = null;
            this.Таблица2_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 2, 0.7);
            this.Таблица2_Cell7.FixedWidth = true;
            this.Таблица2_Cell7.GrowToHeight = true;
            this.Таблица2_Cell7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell7.ID = 5;
            this.Таблица2_Cell7.JoinCells = new int[0];
            this.Таблица2_Cell7.Name = "Таблица2_Cell7";
            this.Таблица2_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell7__GetValue);
            this.Таблица2_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell7.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell7.Guid = null;
            this.Таблица2_Cell7.Indicator = null;
            this.Таблица2_Cell7.Interaction = null;
            this.Таблица2_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell8.CanGrow = true;
            this.Таблица2_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0.7, 3.6, 0.7);
            this.Таблица2_Cell8.GrowToHeight = true;
            this.Таблица2_Cell8.ID = 6;
            this.Таблица2_Cell8.JoinCells = new int[0];
            this.Таблица2_Cell8.Name = "Таблица2_Cell8";
            this.Таблица2_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell8__GetValue);
            this.Таблица2_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell8.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell8.Guid = null;
            this.Таблица2_Cell8.Indicator = null;
            this.Таблица2_Cell8.Interaction = null;
            this.Таблица2_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell9.CanGrow = true;
            this.Таблица2_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 0.7, 3.8, 0.7);
            this.Таблица2_Cell9.GrowToHeight = true;
            this.Таблица2_Cell9.ID = 7;
            this.Таблица2_Cell9.JoinCells = new int[0];
            this.Таблица2_Cell9.Name = "Таблица2_Cell9";
            this.Таблица2_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell9__GetValue);
            this.Таблица2_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell9.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell9.Guid = null;
            this.Таблица2_Cell9.Indicator = null;
            this.Таблица2_Cell9.Interaction = null;
            this.Таблица2_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.4, 0.7, 1.9, 0.7);
            this.Таблица2_Cell10.FixedWidth = true;
            this.Таблица2_Cell10.GrowToHeight = true;
            this.Таблица2_Cell10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell10.ID = 26;
            this.Таблица2_Cell10.JoinCells = new int[0];
            this.Таблица2_Cell10.Name = "Таблица2_Cell10";
            this.Таблица2_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell10__GetValue);
            this.Таблица2_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell10.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell10.Guid = null;
            this.Таблица2_Cell10.Indicator = null;
            this.Таблица2_Cell10.Interaction = null;
            this.Таблица2_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.3, 0.7, 1.8, 0.7);
            this.Таблица2_Cell11.FixedWidth = true;
            this.Таблица2_Cell11.GrowToHeight = true;
            this.Таблица2_Cell11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell11.ID = 28;
            this.Таблица2_Cell11.JoinCells = new int[0];
            this.Таблица2_Cell11.Name = "Таблица2_Cell11";
            this.Таблица2_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell11__GetValue);
            this.Таблица2_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell11.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell11.Guid = null;
            this.Таблица2_Cell11.Indicator = null;
            this.Таблица2_Cell11.Interaction = null;
            this.Таблица2_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell12.CanGrow = true;
            this.Таблица2_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.1, 0.7, 5.9, 0.7);
            this.Таблица2_Cell12.GrowToHeight = true;
            this.Таблица2_Cell12.ID = 8;
            this.Таблица2_Cell12.JoinCells = new int[0];
            this.Таблица2_Cell12.Name = "Таблица2_Cell12";
            this.Таблица2_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell12__GetValue);
            this.Таблица2_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((Stimulsoft.Base.Drawing.StiBorderSides.Left | (Stimulsoft.Base.Drawing.StiBorderSides.Top | (Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell12.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell12.Guid = null;
            this.Таблица2_Cell12.Indicator = null;
            this.Таблица2_Cell12.Interaction = null;
            this.Таблица2_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Guid = null;
            this.Таблица2.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
			this.PrinterSettings = this.Отчет_PrinterSettings;
		    this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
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
		    this.ЗаголовокОтчета1.Page = this.Page1;
		    this.ЗаголовокОтчета1.Parent = this.Page1;
		    this.Текст7.Page = this.Page1;
		    this.Текст7.Parent = this.ЗаголовокОтчета1;
		    this.Текст10.Page = this.Page1;
		    this.Текст10.Parent = this.ЗаголовокОтчета1;
		    this.Таблица1.Page = this.Page1;
		    this.Таблица1.Parent = this.Page1;
		    this.Таблица1_Cell1.Page = this.Page1;
		    this.Таблица1_Cell1.Parent = this.Таблица1;
		    this.Таблица1_Cell2.Page = this.Page1;
		    this.Таблица1_Cell2.Parent = this.Таблица1;
		    this.Таблица2.MasterComponent = this.Таблица1;
		    this.Таблица2.Page = this.Page1;
		    this.Таблица2.Parent = this.Page1;
		    this.Таблица2_Cell1.Page = this.Page1;
		    this.Таблица2_Cell1.Parent = this.Таблица2;
		    this.Таблица2_Cell2.Page = this.Page1;
		    this.Таблица2_Cell2.Parent = this.Таблица2;
		    this.Таблица2_Cell3.Page = this.Page1;
		    this.Таблица2_Cell3.Parent = this.Таблица2;
		    this.Таблица2_Cell4.Page = this.Page1;
		    this.Таблица2_Cell4.Parent = this.Таблица2;
		    this.Таблица2_Cell5.Page = this.Page1;
		    this.Таблица2_Cell5.Parent = this.Таблица2;
		    this.Таблица2_Cell6.Page = this.Page1;
		    this.Таблица2_Cell6.Parent = this.Таблица2;
		    this.Таблица2_Cell7.Page = this.Page1;
		    this.Таблица2_Cell7.Parent = this.Таблица2;
		    this.Таблица2_Cell8.Page = this.Page1;
		    this.Таблица2_Cell8.Parent = this.Таблица2;
		    this.Таблица2_Cell9.Page = this.Page1;
		    this.Таблица2_Cell9.Parent = this.Таблица2;
		    this.Таблица2_Cell10.Page = this.Page1;
		    this.Таблица2_Cell10.Parent = this.Таблица2;
		    this.Таблица2_Cell11.Page = this.Page1;
		    this.Таблица2_Cell11.Parent = this.Таблица2;
		    this.Таблица2_Cell12.Page = this.Page1;
		    this.Таблица2_Cell12.Parent = this.Таблица2;
			this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
			this.ИтогСтраницы1.Components.Clear();
			this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Текст22,
                        this.Картинка1,
                        this.Текст23,
                        this.Текст24});
			this.ЗаголовокОтчета1.Components.Clear();
			this.ЗаголовокОтчета1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Текст7,
                        this.Текст10});
			this.Таблица1.Components.Clear();
			this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Таблица1_Cell1,
                        this.Таблица1_Cell2});
			this.Таблица2.Components.Clear();
			this.Таблица2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Таблица2_Cell1,
                        this.Таблица2_Cell2,
                        this.Таблица2_Cell3,
                        this.Таблица2_Cell4,
                        this.Таблица2_Cell5,
                        this.Таблица2_Cell6,
                        this.Таблица2_Cell7,
                        this.Таблица2_Cell8,
                        this.Таблица2_Cell9,
                        this.Таблица2_Cell10,
                        this.Таблица2_Cell11,
                        this.Таблица2_Cell12});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ИтогСтраницы1,
                        this.ЗаголовокОтчета1,
                        this.Таблица1,
                        this.Таблица2});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1});
			this.Dictionary.Relations.Add(this.ParentНаименование);
			this.Items.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ModelID", "ModelID", "ModelID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(System.DateTime)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UsedCount", "UsedCount", "UsedCount", typeof(long)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("RepairsCount", "RepairsCount", "RepairsCount", typeof(long))});
			this.DataSources.Add(this.Items);
			this.CartrigeNames.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ItemsCount", "ItemsCount", "ItemsCount", typeof(int))});
			this.DataSources.Add(this.CartrigeNames);
		}
		
		/// <summary>
		/// Wraps a parent row so its columns can be read with types. ChangeType converts each raw
		/// value to the property's type.
		/// </summary>
		public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            public virtual int ItemsCount
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ItemsCount"], typeof(int), true)));
                }
            }
        }
		
		/// <summary>
		/// Binds to the table named "NewDataSet.Items", which is registered as "Items". Each
		/// property converts the current row's value with ChangeType, so a column name must match
		/// an entry in the Columns list added in InitializeComponent.
		/// </summary>
		public class ItemsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            public ItemsDataSource() : 
                    base("NewDataSet.Items", "Items")
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual int ModelID
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ModelID"], typeof(int), true)));
                }
            }
            
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DateStamp
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string Description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
            
            public virtual long UsedCount
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["UsedCount"], typeof(long), true)));
                }
            }
            
            public virtual long RepairsCount
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["RepairsCount"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Builds a new wrapper on every access around the CartrigeNames row that the relation
            /// "Связь" links to the current item.
            /// </summary>
            public virtual ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new ParentНаименованиеRelation(this.GetParentData("Связь"));
                }
            }
        }
		
		/// <summary>
		/// Bound to "NewDataset.CartrigeNames" and registered as "CartrigeNames". Таблица1 iterates
		/// this source by that registered name.
		/// </summary>
		public class CartrigeNamesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            public CartrigeNamesDataSource() : 
                    base("NewDataset.CartrigeNames", "CartrigeNames")
            {
            }
            
            public virtual int ID
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(int), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            public virtual int ItemsCount
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ItemsCount"], typeof(int), true)));
                }
            }
        }
#endregion
        #endregion
    }
}

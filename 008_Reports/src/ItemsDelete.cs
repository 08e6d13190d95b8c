/*
 * Defines a Stimulsoft report that lists written-off numbered consumables in a landscape table,
 * one row per record of the Items data source. It also has a title showing the BeginDate to
 * EndDate period and a page footer with the author, a page counter and the time. The constructor
 * builds the component tree, binds the table to Items and registers one GetValue handler per text
 * element. While rendering, the engine calls those handlers, and the data cells read the current
 * record through the typed properties of ItemsDataSource. The page counter is filled in two steps:
 * a placeholder during rendering, then a delegate attached in the EndRender handler, when the
 * total page count is known.
 */
using System;
using System.Drawing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Класс отчета.
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {

        #region Переменные

        /// <summary>
        /// The period bounds are public so a caller can set them before rendering. Only
        /// Текст7__GetValue reads them, and it formats both as dd.MM.yyyy, so any time part never
        /// reaches the page.
        /// </summary>
        public System.DateTime BeginDate;
        public System.DateTime EndDate;
        
        #region Укзатели на объекты
        
        /// <summary>
        /// These component fields are created, styled and given their Page and Parent links in
        /// InitializeComponent. The handlers below refer to them directly, so a field must be
        /// assigned there before rendering starts.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст22;
        public Stimulsoft.Report.Components.StiImage Картинка1;
        public Stimulsoft.Report.Components.StiText Текст23;
        public Stimulsoft.Report.Components.StiText Текст24;
        public Stimulsoft.Report.Components.StiReportTitleBand ЗаголовокОтчета1;
        public Stimulsoft.Report.Components.StiText Текст7;
        public Stimulsoft.Report.Components.StiText Текст10;
        public Stimulsoft.Report.Components.Table.StiTable Таблица2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell4;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell5;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell6;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell7;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell8;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell9;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell10;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell11;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell12;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell13;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell14;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell15;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell16;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        #endregion Укзатели на объекты

        #region Укзатели на источники данных

        /// <summary>
        /// The table is bound to this source by the name "Items". The Cell9 to Cell16 handlers read
        /// its properties, which yield the values of the record the engine is currently rendering.
        /// </summary>
        public Reports.Отчет.ItemsDataSource Items;

        #endregion Укзатели на источники данных
        #endregion Переменные

        #region Конструктор

        public Отчет()
        {
            // This call is required before rendering. It creates every component, subscribes the
            // handlers, attaches EndRender and adds Items to DataSources. Without it the fields
            // stay null and the table has no data.
            this.InitializeComponent();
        }

        #endregion Конструктор

        #region Методы

        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer left text: a fixed prefix followed by ReportAuthor, converted to text through
            // the report's ToString helper.
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }

        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The value set here is only a placeholder. StoreToPrinted keeps it on the printed
            // component; after rendering, the EndRender handler attaches Текст23_GetValue_End to
            // this text, when TotalPageCount is final.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";//Страница {PageNumber} из {TotalPageCount}
            e.StoreToPrinted = true;
        }

        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Builds the final counter from the current and total page numbers. For example, page
            // 2 of a 5-page result gives "Страница 2 из 5".
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }

        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer right text: the report's Time value converted to text.
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both bounds are formatted with dd.MM.yyyy before the report's ToString is applied,
            // so the title shows only the day, month and year of each bound.
            e.Value = "за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true);
        }

        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Номерные расходные материалы - списание";
        }

        /// <summary>
        /// Cell1 to Cell8 form the single header row (HeaderRowsCount is 1) and return fixed column
        /// titles. Cell N sits above data cell N+8, so Cell1 heads Cell9, the write-off date.
        /// </summary>
        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }

        public void Таблица2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }

        public void Таблица2_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }

        public void Таблица2_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }

        public void Таблица2_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Последнее местонахождение";
        }

        public void Таблица2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Установок";
        }

        public void Таблица2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ремонтов";
        }

        public void Таблица2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Примечание";
        }

        public void Таблица2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // WriteOffDate is formatted as dd.MM.yyyy, so the time of the write-off is dropped
            // from the cell.
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", this.Items.WriteOffDate), true);
        }

        public void Таблица2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Items.CartrigeName, true);
        }

        public void Таблица2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Items.SerialNumber, true);
        }

        public void Таблица2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Items.InventoryNumber, true);
        }

        public void Таблица2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Items.PlaceName, true);
        }

        public void Таблица2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // UsedCount is a long; its cell is right-aligned, and RepairsCount in Cell15 follows
            // the same pattern.
            e.Value = this.ToString(sender, this.Items.UsedCount, true);
        }

        public void Таблица2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Items.RepairsCount, true);
        }

        public void Таблица2_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Items.Description, true);
        }


        /// <summary>
        /// Runs once after the whole report has rendered, because InitializeComponent subscribes it
        /// to EndRender. It casts Текст23 to StiSimpleText and hands SetText a delegate to
        /// Текст23_GetValue_End, replacing the placeholder set during rendering.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            (this.Текст23 as Stimulsoft.Report.Components.StiSimpleText).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст23_GetValue_End));
        }

        #endregion Методы
        #region Инициализация

        /// <summary>
        /// Требуется для поддержки конструктора - не изменяйте 
        ///содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.Items = new Reports.Отчет.ItemsDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 1:35:48 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 1:35:57 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.BeginDate = this.ParseDateTime("12/15/2010 1:35:48 PM");
            this.EndDate = this.ParseDateTime("12/15/2010 1:35:57 PM");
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
            this.ReportChanged = new System.DateTime(2015, 7, 14, 11, 21, 0, 359);
            this.ReportCreated = new System.DateTime(2010, 3, 9, 16, 31, 21, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\ItemsDelete.mrt";
            this.ReportGuid = "7d6aca778fae4d0492db872fd81ca9d3";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2014.1.1900";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "0c6581b7943a4753a14a1ed411660006";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21D;
            this.Page1.PageWidth = 29.7D;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 18.4D, 27.7D, 0.6D);
            this.ИтогСтраницы1.Guid = "158fb90c6df34bc4889f83d0fbe01072";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0D, 9.8D, 0.6D);
            this.Текст22.Guid = "c1390a4f84a3492fbee404d495067aff";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.12D, 0.3D, 0.3D);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "682bbd6cb2a44e55a4a595831063e696";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст23 = new Stimulsoft.Report.Components.StiText();
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65D, 0D, 4.4D, 0.6D);
            this.Текст23.Guid = "64b1489d8cd448beabfc41e3b7bb9ec9";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.7D, 0D, 5D, 0.6D);
            this.Текст24.Guid = "d35ec0e3d680475abaf4f0e3de598cb3";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокОтчета1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ЗаголовокОтчета1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 27.7D, 1.9D);
            this.ЗаголовокОтчета1.Name = "ЗаголовокОтчета1";
            this.ЗаголовокОтчета1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокОтчета1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1D, 27.7D, 0.9D);
            this.Текст7.Guid = "0ea5633ceaa549c68539c57bfbd66449";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 27.7D, 1D);
            this.Текст10.Guid = "37737894cae44d25b0bcb930b98dbdc3";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокОтчета1.Guid = null;
            this.ЗаголовокОтчета1.Interaction = null;
            this.Таблица2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица2.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
            this.Таблица2.AutoWidthType = Stimulsoft.Report.Components.Table.StiTableAutoWidthType.LastColumns;
            this.Таблица2.CanBreak = true;
            this.Таблица2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.1D, 27.7D, 1.8D);
            this.Таблица2.ColumnCount = 8;
            this.Таблица2.DataRelationName = "Связь";
            this.Таблица2.DataSourceName = "Items";
            this.Таблица2.HeaderRowsCount = 1;
            this.Таблица2.MinHeight = 0.2D;
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.NumberID = 39;
            this.Таблица2.RowCount = 2;
            this.Таблица2.Sort = new string[0];
            this.Таблица2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2.BusinessObjectGuid = null;
            this.Таблица2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 2D, 1.1D);
            this.Таблица2_Cell1.FixedWidth = true;
            this.Таблица2_Cell1.GrowToHeight = true;
            this.Таблица2_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell1.ID = 0;
            this.Таблица2_Cell1.JoinCells = new int[0];
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell1.Guid = null;
            this.Таблица2_Cell1.Indicator = null;
            this.Таблица2_Cell1.Interaction = null;
            this.Таблица2_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 0D, 7.2D, 1.1D);
            this.Таблица2_Cell2.GrowToHeight = true;
            this.Таблица2_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell2.ID = 25;
            this.Таблица2_Cell2.JoinCells = new int[0];
            this.Таблица2_Cell2.Name = "Таблица2_Cell2";
            this.Таблица2_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell2.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell2__GetValue);
            this.Таблица2_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell2.Guid = null;
            this.Таблица2_Cell2.Indicator = null;
            this.Таблица2_Cell2.Interaction = null;
            this.Таблица2_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.2D, 0D, 2.6D, 1.1D);
            this.Таблица2_Cell3.GrowToHeight = true;
            this.Таблица2_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell3.ID = 1;
            this.Таблица2_Cell3.JoinCells = new int[0];
            this.Таблица2_Cell3.Name = "Таблица2_Cell3";
            this.Таблица2_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell3__GetValue);
            this.Таблица2_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell3.Guid = null;
            this.Таблица2_Cell3.Indicator = null;
            this.Таблица2_Cell3.Interaction = null;
            this.Таблица2_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 2.6D, 1.1D);
            this.Таблица2_Cell4.GrowToHeight = true;
            this.Таблица2_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell4.ID = 2;
            this.Таблица2_Cell4.JoinCells = new int[0];
            this.Таблица2_Cell4.Name = "Таблица2_Cell4";
            this.Таблица2_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell4__GetValue);
            this.Таблица2_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell4.Guid = null;
            this.Таблица2_Cell4.Indicator = null;
            this.Таблица2_Cell4.Interaction = null;
            this.Таблица2_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4D, 0D, 5.5D, 1.1D);
            this.Таблица2_Cell5.GrowToHeight = true;
            this.Таблица2_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell5.ID = 29;
            this.Таблица2_Cell5.JoinCells = new int[0];
            this.Таблица2_Cell5.Name = "Таблица2_Cell5";
            this.Таблица2_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell5.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell5__GetValue);
            this.Таблица2_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell5.Guid = null;
            this.Таблица2_Cell5.Indicator = null;
            this.Таблица2_Cell5.Interaction = null;
            this.Таблица2_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell6.CanGrow = true;
            this.Таблица2_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.9D, 0D, 1.9D, 1.1D);
            this.Таблица2_Cell6.GrowToHeight = true;
            this.Таблица2_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell6.ID = 31;
            this.Таблица2_Cell6.JoinCells = new int[0];
            this.Таблица2_Cell6.Name = "Таблица2_Cell6";
            this.Таблица2_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell6.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell6__GetValue);
            this.Таблица2_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell6.Guid = null;
            this.Таблица2_Cell6.Indicator = null;
            this.Таблица2_Cell6.Interaction = null;
            this.Таблица2_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.8D, 0D, 1.6D, 1.1D);
            this.Таблица2_Cell7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell7.ID = 35;
            this.Таблица2_Cell7.JoinCells = new int[0];
            this.Таблица2_Cell7.Name = "Таблица2_Cell7";
            this.Таблица2_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell7__GetValue);
            this.Таблица2_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell7.Guid = null;
            this.Таблица2_Cell7.Indicator = null;
            this.Таблица2_Cell7.Interaction = null;
            this.Таблица2_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4D, 0D, 4.3D, 1.1D);
            this.Таблица2_Cell8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell8.ID = 36;
            this.Таблица2_Cell8.JoinCells = new int[0];
            this.Таблица2_Cell8.Name = "Таблица2_Cell8";
            this.Таблица2_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell8__GetValue);
            this.Таблица2_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell8.Guid = null;
            this.Таблица2_Cell8.Indicator = null;
            this.Таблица2_Cell8.Interaction = null;
            this.Таблица2_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Таблица2_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.1D, 2D, 0.7D);
            this.Таблица2_Cell9.FixedWidth = true;
            this.Таблица2_Cell9.GrowToHeight = true;
            this.Таблица2_Cell9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell9.ID = 5;
            this.Таблица2_Cell9.JoinCells = new int[0];
            this.Таблица2_Cell9.Name = "Таблица2_Cell9";
            this.Таблица2_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell9__GetValue);
            this.Таблица2_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell9.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell9.Guid = null;
            this.Таблица2_Cell9.Indicator = null;
            this.Таблица2_Cell9.Interaction = null;
            this.Таблица2_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 5D, 0D, 0D);
            this.Таблица2_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell10.CanGrow = true;
            this.Таблица2_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2D, 1.1D, 7.2D, 0.7D);
            this.Таблица2_Cell10.GrowToHeight = true;
            this.Таблица2_Cell10.ID = 26;
            this.Таблица2_Cell10.JoinCells = new int[0];
            this.Таблица2_Cell10.Name = "Таблица2_Cell10";
            this.Таблица2_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell10.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell10__GetValue);
            this.Таблица2_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell10.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell10.Guid = null;
            this.Таблица2_Cell10.Indicator = null;
            this.Таблица2_Cell10.Interaction = null;
            this.Таблица2_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 0D, 0D);
            this.Таблица2_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell11.CanGrow = true;
            this.Таблица2_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.2D, 1.1D, 2.6D, 0.7D);
            this.Таблица2_Cell11.GrowToHeight = true;
            this.Таблица2_Cell11.ID = 6;
            this.Таблица2_Cell11.JoinCells = new int[0];
            this.Таблица2_Cell11.Name = "Таблица2_Cell11";
            this.Таблица2_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell11__GetValue);
            this.Таблица2_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell11.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell11.Guid = null;
            this.Таблица2_Cell11.Indicator = null;
            this.Таблица2_Cell11.Interaction = null;
            this.Таблица2_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 0D, 0D);
            this.Таблица2_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell12.CanGrow = true;
            this.Таблица2_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 1.1D, 2.6D, 0.7D);
            this.Таблица2_Cell12.GrowToHeight = true;
            this.Таблица2_Cell12.ID = 7;
            this.Таблица2_Cell12.JoinCells = new int[0];
            this.Таблица2_Cell12.Name = "Таблица2_Cell12";
            this.Таблица2_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell12__GetValue);
            this.Таблица2_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell12.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell12.Guid = null;
            this.Таблица2_Cell12.Indicator = null;
            this.Таблица2_Cell12.Interaction = null;
            this.Таблица2_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 0D, 0D, 0D);
            this.Таблица2_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell13.CanGrow = true;
            this.Таблица2_Cell13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.4D, 1.1D, 5.5D, 0.7D);
            this.Таблица2_Cell13.GrowToHeight = true;
            this.Таблица2_Cell13.ID = 30;
            this.Таблица2_Cell13.JoinCells = new int[0];
            this.Таблица2_Cell13.Name = "Таблица2_Cell13";
            this.Таблица2_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell13.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell13__GetValue);
            this.Таблица2_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell13.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell13.Guid = null;
            this.Таблица2_Cell13.Indicator = null;
            this.Таблица2_Cell13.Interaction = null;
            this.Таблица2_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 5D, 0D, 0D);
            this.Таблица2_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.9D, 1.1D, 1.9D, 0.7D);
            this.Таблица2_Cell14.GrowToHeight = true;
            this.Таблица2_Cell14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell14.ID = 32;
            this.Таблица2_Cell14.JoinCells = new int[0];
            this.Таблица2_Cell14.Name = "Таблица2_Cell14";
            this.Таблица2_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell14.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell14__GetValue);
            this.Таблица2_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell14.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell14.Guid = null;
            this.Таблица2_Cell14.Indicator = null;
            this.Таблица2_Cell14.Interaction = null;
            this.Таблица2_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 5D, 0D, 0D);
            this.Таблица2_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.8D, 1.1D, 1.6D, 0.7D);
            this.Таблица2_Cell15.GrowToHeight = true;
            this.Таблица2_Cell15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell15.ID = 37;
            this.Таблица2_Cell15.JoinCells = new int[0];
            this.Таблица2_Cell15.Name = "Таблица2_Cell15";
            this.Таблица2_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell15__GetValue);
            this.Таблица2_Cell15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell15.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell15.Guid = null;
            this.Таблица2_Cell15.Indicator = null;
            this.Таблица2_Cell15.Interaction = null;
            this.Таблица2_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 5D, 0D, 0D);
            this.Таблица2_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell16.CanGrow = true;
            this.Таблица2_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.4D, 1.1D, 4.3D, 0.7D);
            this.Таблица2_Cell16.GrowToHeight = true;
            this.Таблица2_Cell16.ID = 38;
            this.Таблица2_Cell16.JoinCells = new int[0];
            this.Таблица2_Cell16.Name = "Таблица2_Cell16";
            this.Таблица2_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell16.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица2_Cell16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell16__GetValue);
            this.Таблица2_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell16.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell16.Guid = null;
            this.Таблица2_Cell16.Indicator = null;
            this.Таблица2_Cell16.Interaction = null;
            this.Таблица2_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(5D, 5D, 0D, 0D);
            this.Таблица2_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Guid = null;
            this.Таблица2.Interaction = null;
            this.Таблица2.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1D, 1D, 1D, 1D);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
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
            this.Таблица2_Cell13.Page = this.Page1;
            this.Таблица2_Cell13.Parent = this.Таблица2;
            this.Таблица2_Cell14.Page = this.Page1;
            this.Таблица2_Cell14.Parent = this.Таблица2;
            this.Таблица2_Cell15.Page = this.Page1;
            this.Таблица2_Cell15.Parent = this.Таблица2;
            this.Таблица2_Cell16.Page = this.Page1;
            this.Таблица2_Cell16.Parent = this.Таблица2;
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
            this.Таблица2_Cell12,
            this.Таблица2_Cell13,
            this.Таблица2_Cell14,
            this.Таблица2_Cell15,
            this.Таблица2_Cell16});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ИтогСтраницы1,
            this.ЗаголовокОтчета1,
            this.Таблица2});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
            this.Items.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CartrigeName", "CartrigeName", "CartrigeName", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("WriteOffDate", "WriteOffDate", "WriteOffDate", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceName", "PlaceName", "PlaceName", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UsedCount", "UsedCount", "UsedCount", typeof(System.Int64)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RepairsCount", "RepairsCount", "RepairsCount", typeof(System.Int64))});
            this.DataSources.Add(this.Items);
        }
        #endregion Инициализация

        #region Классы данных

        /// <summary>
        /// A table source named "NewDataSet.Items" with the alias "Items". Its eight columns and
        /// their types are declared in InitializeComponent. Each property reads one column of the
        /// current record by name and converts it with StiReport.ChangeType.
        /// </summary>
        public class ItemsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public ItemsDataSource() :
                    base("NewDataSet.Items", "Items")
            {
            }
        
            public virtual string CartrigeName
            {
                get
                {
                    // The indexer is reached through a cast to StiDataSource. ChangeType converts
                    // the raw column value to string before the cast.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["CartrigeName"], typeof(string), true)));
                }
            }
        
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["SerialNumber"], typeof(string), true)));
                }
            }
        
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["InventoryNumber"], typeof(string), true)));
                }
            }
        
            public virtual System.DateTime WriteOffDate
            {
                get
                {
                    // The converted value is unboxed to DateTime, the type declared for this
                    // column in InitializeComponent.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["WriteOffDate"], typeof(System.DateTime), true)));
                }
            }
        
            public virtual string Description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["Description"], typeof(string), true)));
                }
            }
        
            public virtual string PlaceName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["PlaceName"], typeof(string), true)));
                }
            }
        
            public virtual long UsedCount
            {
                get
                {
                    // The value is converted to long and unboxed, matching the Int64 type declared
                    // for UsedCount and RepairsCount.
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["UsedCount"], typeof(long), true)));
                }
            }
        
            public virtual long RepairsCount
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)this)["RepairsCount"], typeof(long), true)));
                }
            }
        }
        #endregion Классы данных
    }
}

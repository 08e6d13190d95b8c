/*
 * Defines a Stimulsoft report that lays out one landscape page listing item movements. The page
 * has a title band with a heading and a date range, a two-row table bound to the Items data
 * source, and a page footer with author text, an image, a page counter and the time. The
 * constructor creates the Items source, then InitializeComponent builds every component, wires
 * each text and cell to its GetValue handler and registers the data columns. While rendering, the
 * engine calls those handlers: header cells return fixed captions and data cells read the current
 * Items record. The page counter text is set by an EndRender handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Summary description for Отчет.
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Period bounds printed by Текст7. InitializeComponent gives them the same default value
        /// as the dictionary variables of the same names, and nothing else here assigns them, so a
        /// caller must set them after construction to print another period.
        /// </summary>
        public System.DateTime BeginDate;
        public System.DateTime EndDate;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст22;
        public Stimulsoft.Report.Components.StiImage Картинка1;
        public Stimulsoft.Report.Components.StiText Текст23;
        public Stimulsoft.Report.Components.StiText Текст24;
        public Stimulsoft.Report.Components.StiReportTitleBand ЗаголовокОтчета1;
        public Stimulsoft.Report.Components.StiText Текст10;
        public Stimulsoft.Report.Components.StiText Текст7;
        /// <summary>
        /// Two rows by six columns with one header row: cells 1 to 6 form the header and cells 7 to
        /// 12 repeat for each Items record. Widths 2 + 9.7 + 4 × 4 = 27.7 cm equal the 29.7 cm page
        /// width minus the 1 cm left and right margins, so a new column must take its width from
        /// the others.
        /// </summary>
        public Stimulsoft.Report.Components.Table.StiTable Таблица1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell4;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell5;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell6;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell7;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell8;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell9;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell10;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell11;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell12;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        /// <summary>
        /// Found by the table through the name Items; InitializeComponent adds its columns and
        /// registers it in DataSources.
        /// </summary>
        public ItemsDataSource Items;


        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // ReportAuthor is not set in this class, so the text shows whatever author is assigned
            // elsewhere.
            e.Value = "Отчет создан программой " + this.ToString(sender, base.ReportAuthor, true);
        }
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stores a marked placeholder in the rendered component instead of final text, because
            // TotalPageCount is not final while pages are still being produced;
            // ОтчетWordsToEnd__EndRender later attaches Текст23_GetValue_End.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Built from PageNumber and TotalPageCount, so on page two of a three-page report the
            // footer reads "Страница 2 из 3".
            return "Страница " + this.ToString(sender, base.PageNumber, true) + " из " + this.ToString(sender, base.TotalPageCount, true);
        }
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, base.Time, true);
        }
        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Перемещение номерных расходных материалов";
        }
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both dates use dd.MM.yyyy, so a BeginDate of 5 March 2011 prints as 05.03.2011 and
            // any time part is dropped.
            e.Value = "за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true);
        }
        /// <summary>
        /// Cells 1 to 6 return fixed captions that head, in order, the data cells 7 to 12 below
        /// them.
        /// </summary>
        public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }
        public void Таблица1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Модель";
        }
        public void Таблица1_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }
        public void Таблица1_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }
        public void Таблица1_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Откуда";
        }
        public void Таблица1_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Куда";
        }
        public void Таблица1_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Called once per Items record; only the date part of DateStamp is shown, in the same
            // pattern as the subtitle.
            e.Value = this.ToString(sender, base.Format("{0:dd.MM.yyyy}", Items.DateStamp), true);
        }
        public void Таблица1_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.CartrigeName, true);
        }
        public void Таблица1_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.SerialNumber, true);
        }
        public void Таблица1_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.InventoryNumber, true);
        }
        public void Таблица1_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.StoreFrom, true);
        }
        public void Таблица1_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.StoreTo, true);
        }

        /// <summary>
        /// Registered on EndRender in InitializeComponent. It replaces Текст23's value getter with
        /// Текст23_GetValue_End, so the counter is computed after every page exists.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)Текст23).SetText(new Stimulsoft.Report.Components.StiGetValue(Текст23_GetValue_End));
        }
        /// <summary>
        /// Order matters here. Items must exist before InitializeComponent runs, because that
        /// method adds columns to it and adds it to DataSources; swapping the two calls would
        /// dereference a null field.
        /// </summary>
        public Отчет()
        {
            //
            // Required for Stimulsoft.Report.Dictionary.StiDataBand serialization (seialization to *.cs file)
            //
            this.Items = new ItemsDataSource();


            //
            // Required for Stimulsoft.Report.StiReport initialization
            // Stimulsoft.Report.StiReport.InitializeComponent() method must be called
            //
            InitializeComponent();
        }
        /// <summary>
        /// Builds the layout in three stages: report settings and variables, then each component
        /// with its size in centimetres and its GetValue handler, then Page and Parent links and
        /// the child collections. Each collection is cleared before AddRange so it holds exactly
        /// the listed components. The footer band starts at 18.4 cm with a height of 0.6 cm, ending
        /// at 19 cm, which is the 21 cm page height minus the 1 cm top and bottom margins. The
        /// table's header and footer are not printed when Items has no rows.
        /// </summary>
        private void InitializeComponent()
        {
            #region Report initializing 
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 1:40:07 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 1:40:21 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.BeginDate = this.ParseDateTime("12/15/2010 1:40:07 PM");
            this.EndDate = this.ParseDateTime("12/15/2010 1:40:21 PM");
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
            this.ReportChanged = new System.DateTime(2010, 12, 15, 13, 40, 39, 0);
            this.ReportCreated = new System.DateTime(2010, 3, 12, 10, 20, 52, 0);
            this.ReportFile = @"D:\Projects\FenveVex\Current\FenveVex\bin\x86\Debug\Reports\ItemsMove.mrt";
            this.ReportGuid = "7e779aa5b450444e8c8302812ca56571";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.2.1400";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "c5d9f6add8894ab98a8aac70f46ea8d4";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21d;
            this.Page1.PageWidth = 29.7d;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 18.4d, 27.7d, 0.6d);
            this.ИтогСтраницы1.Guid = "d2a572a2226d44b7878930528c7ddd24";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4d, 0d, 9.8d, 0.6d);
            this.Текст22.Guid = "a5e0d676591641039d68aa7d60c8ba91";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 0.12d, 0.3d, 0.3d);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "2eb1b426b5694911bab791df3e334596";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст23 = new Stimulsoft.Report.Components.StiText();
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65d, 0d, 4.4d, 0.6d);
            this.Текст23.Guid = "1f5ee11714694668a6d87ef02ae34926";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.6d, 0d, 5d, 0.6d);
            this.Текст24.Guid = "b65e1f05e3ae4eefaabaeedbc4efc643";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокОтчета1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ЗаголовокОтчета1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 0.4d, 27.7d, 1.8d);
            this.ЗаголовокОтчета1.Name = "ЗаголовокОтчета1";
            this.ЗаголовокОтчета1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокОтчета1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 0d, 27.6d, 0.8d);
            this.Текст10.Guid = "50a31e5800a5455c8bf34013e240bf33";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 0.8d, 27.6d, 1d);
            this.Текст7.Guid = "288965748aa54088aa7414dcd11cc3fa";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокОтчета1.Guid = null;
            this.ЗаголовокОтчета1.Interaction = null;
            this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица1.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
            this.Таблица1.AutoWidthType = Stimulsoft.Report.Components.Table.StiTableAutoWidthType.LastColumns;
            this.Таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 3d, 27.7d, 1.4d);
            this.Таблица1.ColumnCount = 6;
            this.Таблица1.DataSourceName = "Items";
            this.Таблица1.FooterPrintIfEmpty = false;
            this.Таблица1.HeaderPrintIfEmpty = false;
            this.Таблица1.HeaderRowsCount = 1;
            this.Таблица1.MinHeight = 0.2d;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 27;
            this.Таблица1.RowCount = 2;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;
            this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 0d, 2d, 0.7d);
            this.Таблица1_Cell1.FixedWidth = true;
            this.Таблица1_Cell1.GrowToHeight = true;
            this.Таблица1_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.JoinCells = new int[0];
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.Interaction = null;
            this.Таблица1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell2.CanGrow = true;
            this.Таблица1_Cell2.CanShrink = true;
            this.Таблица1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2d, 0d, 9.7d, 0.7d);
            this.Таблица1_Cell2.GrowToHeight = true;
            this.Таблица1_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell2.ID = 1;
            this.Таблица1_Cell2.JoinCells = new int[0];
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell2.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
            this.Таблица1_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.Interaction = null;
            this.Таблица1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell3.CanGrow = true;
            this.Таблица1_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.7d, 0d, 4d, 0.7d);
            this.Таблица1_Cell3.FixedWidth = true;
            this.Таблица1_Cell3.GrowToHeight = true;
            this.Таблица1_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell3.ID = 2;
            this.Таблица1_Cell3.JoinCells = new int[0];
            this.Таблица1_Cell3.Name = "Таблица1_Cell3";
            this.Таблица1_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell3.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell3__GetValue);
            this.Таблица1_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell3.Guid = null;
            this.Таблица1_Cell3.Indicator = null;
            this.Таблица1_Cell3.Interaction = null;
            this.Таблица1_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell4.CanGrow = true;
            this.Таблица1_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.7d, 0d, 4d, 0.7d);
            this.Таблица1_Cell4.FixedWidth = true;
            this.Таблица1_Cell4.GrowToHeight = true;
            this.Таблица1_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell4.ID = 3;
            this.Таблица1_Cell4.JoinCells = new int[0];
            this.Таблица1_Cell4.Name = "Таблица1_Cell4";
            this.Таблица1_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell4.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell4__GetValue);
            this.Таблица1_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell4.Guid = null;
            this.Таблица1_Cell4.Indicator = null;
            this.Таблица1_Cell4.Interaction = null;
            this.Таблица1_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell5.CanGrow = true;
            this.Таблица1_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.7d, 0d, 4d, 0.7d);
            this.Таблица1_Cell5.GrowToHeight = true;
            this.Таблица1_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell5.ID = 4;
            this.Таблица1_Cell5.JoinCells = new int[0];
            this.Таблица1_Cell5.Name = "Таблица1_Cell5";
            this.Таблица1_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell5.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell5__GetValue);
            this.Таблица1_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell5.Guid = null;
            this.Таблица1_Cell5.Indicator = null;
            this.Таблица1_Cell5.Interaction = null;
            this.Таблица1_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell6.CanGrow = true;
            this.Таблица1_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.7d, 0d, 4d, 0.7d);
            this.Таблица1_Cell6.GrowToHeight = true;
            this.Таблица1_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell6.ID = 25;
            this.Таблица1_Cell6.JoinCells = new int[0];
            this.Таблица1_Cell6.Name = "Таблица1_Cell6";
            this.Таблица1_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell6.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell6__GetValue);
            this.Таблица1_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell6.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell6.Guid = null;
            this.Таблица1_Cell6.Indicator = null;
            this.Таблица1_Cell6.Interaction = null;
            this.Таблица1_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0d, 0.7d, 2d, 0.7d);
            this.Таблица1_Cell7.GrowToHeight = true;
            this.Таблица1_Cell7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell7.ID = 5;
            this.Таблица1_Cell7.JoinCells = new int[0];
            this.Таблица1_Cell7.Name = "Таблица1_Cell7";
            this.Таблица1_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell7__GetValue);
            this.Таблица1_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell7.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell7.Guid = null;
            this.Таблица1_Cell7.Indicator = null;
            this.Таблица1_Cell7.Interaction = null;
            this.Таблица1_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            this.Таблица1_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell8.CanGrow = true;
            this.Таблица1_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2d, 0.7d, 9.7d, 0.7d);
            this.Таблица1_Cell8.GrowToHeight = true;
            this.Таблица1_Cell8.ID = 6;
            this.Таблица1_Cell8.JoinCells = new int[0];
            this.Таблица1_Cell8.Name = "Таблица1_Cell8";
            this.Таблица1_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell8.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell8__GetValue);
            this.Таблица1_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell8.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell8.Guid = null;
            this.Таблица1_Cell8.Indicator = null;
            this.Таблица1_Cell8.Interaction = null;
            this.Таблица1_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(3d, 3d, 0d, 0d);
            this.Таблица1_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell9.CanGrow = true;
            this.Таблица1_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.7d, 0.7d, 4d, 0.7d);
            this.Таблица1_Cell9.GrowToHeight = true;
            this.Таблица1_Cell9.ID = 7;
            this.Таблица1_Cell9.JoinCells = new int[0];
            this.Таблица1_Cell9.Name = "Таблица1_Cell9";
            this.Таблица1_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell9.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell9__GetValue);
            this.Таблица1_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell9.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell9.Guid = null;
            this.Таблица1_Cell9.Indicator = null;
            this.Таблица1_Cell9.Interaction = null;
            this.Таблица1_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(3d, 3d, 0d, 0d);
            this.Таблица1_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell10.CanGrow = true;
            this.Таблица1_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.7d, 0.7d, 4d, 0.7d);
            this.Таблица1_Cell10.GrowToHeight = true;
            this.Таблица1_Cell10.ID = 8;
            this.Таблица1_Cell10.JoinCells = new int[0];
            this.Таблица1_Cell10.Name = "Таблица1_Cell10";
            this.Таблица1_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell10.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell10__GetValue);
            this.Таблица1_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell10.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell10.Guid = null;
            this.Таблица1_Cell10.Indicator = null;
            this.Таблица1_Cell10.Interaction = null;
            this.Таблица1_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(3d, 3d, 0d, 0d);
            this.Таблица1_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell11.CanGrow = true;
            this.Таблица1_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.7d, 0.7d, 4d, 0.7d);
            this.Таблица1_Cell11.GrowToHeight = true;
            this.Таблица1_Cell11.ID = 9;
            this.Таблица1_Cell11.JoinCells = new int[0];
            this.Таблица1_Cell11.Name = "Таблица1_Cell11";
            this.Таблица1_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell11.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell11__GetValue);
            this.Таблица1_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell11.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell11.Guid = null;
            this.Таблица1_Cell11.Indicator = null;
            this.Таблица1_Cell11.Interaction = null;
            this.Таблица1_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(3d, 3d, 0d, 0d);
            this.Таблица1_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell12.CanGrow = true;
            this.Таблица1_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.7d, 0.7d, 4d, 0.7d);
            this.Таблица1_Cell12.GrowToHeight = true;
            this.Таблица1_Cell12.ID = 26;
            this.Таблица1_Cell12.JoinCells = new int[0];
            this.Таблица1_Cell12.Name = "Таблица1_Cell12";
            this.Таблица1_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell12.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
            this.Таблица1_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell12__GetValue);
            this.Таблица1_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell12.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell12.Guid = null;
            this.Таблица1_Cell12.Indicator = null;
            this.Таблица1_Cell12.Interaction = null;
            this.Таблица1_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(3d, 3d, 0d, 0d);
            this.Таблица1_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.DataRelationName = null;
            this.Таблица1.Guid = null;
            this.Таблица1.Interaction = null;
            this.Таблица1.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1d, 1d, 1d, 1d);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            #endregion Report initializing

            #region Dictionary initializing

            this.PrinterSettings = Отчет_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = Page1_Watermark;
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
            this.Текст10.Page = this.Page1;
            this.Текст10.Parent = this.ЗаголовокОтчета1;
            this.Текст7.Page = this.Page1;
            this.Текст7.Parent = this.ЗаголовокОтчета1;
            this.Таблица1.Page = this.Page1;
            this.Таблица1.Parent = this.Page1;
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
            this.Таблица1_Cell6.Page = this.Page1;
            this.Таблица1_Cell6.Parent = this.Таблица1;
            this.Таблица1_Cell7.Page = this.Page1;
            this.Таблица1_Cell7.Parent = this.Таблица1;
            this.Таблица1_Cell8.Page = this.Page1;
            this.Таблица1_Cell8.Parent = this.Таблица1;
            this.Таблица1_Cell9.Page = this.Page1;
            this.Таблица1_Cell9.Parent = this.Таблица1;
            this.Таблица1_Cell10.Page = this.Page1;
            this.Таблица1_Cell10.Parent = this.Таблица1;
            this.Таблица1_Cell11.Page = this.Page1;
            this.Таблица1_Cell11.Parent = this.Таблица1;
            this.Таблица1_Cell12.Page = this.Page1;
            this.Таблица1_Cell12.Parent = this.Таблица1;
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст22,
            this.Картинка1,
            this.Текст23,
            this.Текст24});
            this.ЗаголовокОтчета1.Components.Clear();
            this.ЗаголовокОтчета1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Текст10,
            this.Текст7});
            this.Таблица1.Components.Clear();
            this.Таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Таблица1_Cell1,
            this.Таблица1_Cell2,
            this.Таблица1_Cell3,
            this.Таблица1_Cell4,
            this.Таблица1_Cell5,
            this.Таблица1_Cell6,
            this.Таблица1_Cell7,
            this.Таблица1_Cell8,
            this.Таблица1_Cell9,
            this.Таблица1_Cell10,
            this.Таблица1_Cell11,
            this.Таблица1_Cell12});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.ИтогСтраницы1,
            this.ЗаголовокОтчета1,
            this.Таблица1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1});
            this.Items.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CartrigeName", "CartrigeName", "CartrigeName", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("StoreFrom", "StoreFrom", "StoreFrom", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("StoreTo", "StoreTo", "StoreTo", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string))});
            this.DataSources.Add(this.Items);
            #endregion Dictionary initializing
        }
        /// <summary>
        /// Typed view over the table NewDataSet.Items, registered under the alias Items. Each
        /// property reads the same-named column of the current row and converts it with
        /// StiReport.ChangeType to the declared type.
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
                    return (string)(StiReport.ChangeType(this["CartrigeName"], typeof(string), true));
                }
            }
            public virtual System.DateTime DateStamp
            {
                get
                {
                    // The column is registered as System.DateTime in InitializeComponent, and the
                    // value is formatted by the Таблица1_Cell7 handler.
                    return (System.DateTime)(StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true));
                }
            }
            public virtual string StoreFrom
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["StoreFrom"], typeof(string), true));
                }
            }
            public virtual string StoreTo
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["StoreTo"], typeof(string), true));
                }
            }
            public virtual string SerialNumber
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["SerialNumber"], typeof(string), true));
                }
            }
            public virtual string InventoryNumber
            {
                get
                {
                    return (string)(StiReport.ChangeType(this["InventoryNumber"], typeof(string), true));
                }
            }
        }
    }
}

/*
 * Builds, in code, a landscape report that lists repair records grouped under model names, with a
 * price total per group, a title showing the period, and a footer with the author, the page
 * counter and the time. The constructor runs InitializeComponent, which creates the Models and
 * Repairs sources, links Models.ID to Repairs.ModelID through the relation "Связь", lays out the
 * bands and tables, and wires the handlers. Таблица2 prints one row per Models record. Таблица1,
 * its detail, prints the related Repairs rows between a header row and a footer row. GetValue
 * handlers fill each component, and the group total and page counter are computed during rendering
 * and written back in the EndRender handlers.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Controls;
    using Stimulsoft.Base.Localization;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.Table;
    using System.Drawing.Text;
    using System.Collections.Generic;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Components.TextFormats;
    
    /// <summary>
    /// Описание отчета.
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relation object registered in the dictionary in the DataSources region; Таблица1 selects
        /// it by the name "Связь", not by this field, so changing that string breaks the detail
        /// binding.
        /// </summary>
        public StiDataRelation ParentНаименование;

        /// <summary>
        /// Start of the reported period, printed by Текст7 as dd.MM.yyyy; in this class it is read
        /// only by Текст7__GetValue, not used to filter Repairs rows.
        /// </summary>
        public DateTime BeginDate;

        /// <summary>
        /// End of the period, set and used the same way as BeginDate and printed after "по".
        /// </summary>
        public DateTime EndDate;

        #region StiReport.Engine
        /// <summary>
        /// Создает и заполняет все объекты на отчете
        /// </summary>
        private void InitializeComponent()
        {
            #region Init DataSource
            this.Models = new Reports.Отчет.ModelsDataSource();
            this.Repairs = new Reports.Отчет.RepairsDataSource();
            this.ParentНаименование = new Stimulsoft.Report.Dictionary.StiDataRelation("Связь", "Наименование", "Наименование", this.Models, this.Repairs, new string[] {
                        "ID"}, new string[] {
                        "ModelID"});
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 1:47:18 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 1:47:26 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.Таблица1_Cell21_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            #endregion Init DataSource

            #region Script
            this.ReportAlias = "Отчет";
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\ItemsRepairsByCartrige" +
                "s.mrt";
            this.ReportGuid = "d89c417ebfcd45cab45fdcb3b1099f1f";
            this.ReportVersion = "2012.2.1400";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.BeginDate = ParseDateTime("12/15/2010 1:47:18 PM");
            this.EndDate = ParseDateTime("12/15/2010 1:47:26 PM");
            this.ReportCreated = new DateTime(2010, 3, 24, 23, 58, 4, 0);
            this.ReportChanged = new DateTime(2010, 12, 15, 13, 47, 27, 0);
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportName = "Отчет";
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
            #endregion Script

            #region Reports
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Отчет_PrinterSettings;
            #endregion Reports

            #region Reports Resource
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.File));
            #endregion Reports Resource

            #region Pages
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "dd65e462857c4c2c91bd5f6b73a7c141";
            this.Page1.Name = "Page1";
            this.Page1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new StiMargins(1D, 1D, 1D, 1D);
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21D;
            this.Page1.PageWidth = 29.7D;
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Page1.Watermark = this.Page1_Watermark;
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new RectangleD(0D, 18.4D, 27.7D, 0.6D);
            this.ИтогСтраницы1.Guid = "b00308d30e694123993ed9397cd40f82";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1.Interaction = null;
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new RectangleD(0.4D, 0D, 9.8D, 0.6D);
            this.Текст22.Guid = "e57bad14f0ba409c99ceda3aa5549787";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Текст22.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new RectangleD(0D, 0.12D, 0.3D, 0.3D);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "0cec714d2ebd46918ceec71c896fc689";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст23 = new Stimulsoft.Report.Components.StiText();
            this.Текст23.ClientRectangle = new RectangleD(11.65D, 0D, 4.4D, 0.6D);
            this.Текст23.Guid = "8c4e2fcf52934ccca25297fc9f59f5ce";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Текст23.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new RectangleD(22.7D, 0D, 5D, 0.6D);
            this.Текст24.Guid = "df3717f4f3ba4d3791daeaef4bb622bb";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Текст24.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0D, 0.4D, 27.7D, 1.8D);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.ReportTitleBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new RectangleD(0D, 0D, 27.7D, 1D);
            this.Text1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Text1.Guid = null;
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Text1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Text1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new RectangleD(0D, 1D, 27.7D, 0.8D);
            this.Текст7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Текст7.Guid = "86845fc7f350429d834f36a251af52aa";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Текст7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица2.ClientRectangle = new RectangleD(0D, 3D, 27.7D, 0.7D);
            this.Таблица2.ColumnCount = 1;
            this.Таблица2.DataSourceName = "Models";
            this.Таблица2.KeepChildTogether = true;
            this.Таблица2.KeepDetails = Stimulsoft.Report.Components.StiKeepDetails.KeepFirstDetailTogether;
            this.Таблица2.MinHeight = 0.1D;
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.NumberID = 25;
            this.Таблица2.RowCount = 1;
            this.Таблица2.Sort = new string[0];
            this.Таблица2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2.BusinessObjectGuid = null;
            this.Таблица2.DataRelationName = null;
            this.Таблица2.Guid = null;
            this.Таблица2.Interaction = null;
            this.Таблица2.MasterComponent = null;
            this.Таблица2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell1.ClientRectangle = new RectangleD(0D, 0D, 27.7D, 0.7D);
            this.Таблица2_Cell1.ID = 0;
            this.Таблица2_Cell1.JoinCells = new int[0];
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell1.GetValue += new StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell1.Guid = null;
            this.Таблица2_Cell1.Indicator = null;
            this.Таблица2_Cell1.Interaction = null;
            this.Таблица2_Cell1.Margins = new StiMargins(5D, 0D, 0D, 0D);
            this.Таблица2_Cell1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell1.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица1.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
            this.Таблица1.ClientRectangle = new RectangleD(0D, 4.5D, 27.7D, 2.4D);
            this.Таблица1.ColumnCount = 7;
            this.Таблица1.DataRelationName = "Связь";
            this.Таблица1.DataSourceName = "Repairs";
            this.Таблица1.FooterRowsCount = 1;
            this.Таблица1.HeaderRowsCount = 1;
            this.Таблица1.MinHeight = 0.30000000000000004D;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 40;
            this.Таблица1.RowCount = 3;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;
            this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new RectangleD(0D, 0D, 2.2D, 0.8D);
            this.Таблица1_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.JoinCells = new int[0];
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.Interaction = null;
            this.Таблица1_Cell1.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell1.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell2.ClientRectangle = new RectangleD(2.2D, 0D, 2.3D, 0.8D);
            this.Таблица1_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell2.ID = 1;
            this.Таблица1_Cell2.JoinCells = new int[0];
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell2.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
            this.Таблица1_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell2.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.Interaction = null;
            this.Таблица1_Cell2.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell2.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell3.ClientRectangle = new RectangleD(4.5D, 0D, 4.1D, 0.8D);
            this.Таблица1_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell3.ID = 3;
            this.Таблица1_Cell3.JoinCells = new int[0];
            this.Таблица1_Cell3.Name = "Таблица1_Cell3";
            this.Таблица1_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell3.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell3__GetValue);
            this.Таблица1_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell3.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell3.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell3.Guid = null;
            this.Таблица1_Cell3.Indicator = null;
            this.Таблица1_Cell3.Interaction = null;
            this.Таблица1_Cell3.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell3.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell3.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell4.ClientRectangle = new RectangleD(8.6D, 0D, 4.6D, 0.8D);
            this.Таблица1_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell4.ID = 4;
            this.Таблица1_Cell4.JoinCells = new int[0];
            this.Таблица1_Cell4.Name = "Таблица1_Cell4";
            this.Таблица1_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell4.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell4__GetValue);
            this.Таблица1_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell4.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell4.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell4.Guid = null;
            this.Таблица1_Cell4.Indicator = null;
            this.Таблица1_Cell4.Interaction = null;
            this.Таблица1_Cell4.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell4.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell4.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell5.ClientRectangle = new RectangleD(13.2D, 0D, 9D, 0.8D);
            this.Таблица1_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell5.ID = 25;
            this.Таблица1_Cell5.JoinCells = new int[0];
            this.Таблица1_Cell5.Name = "Таблица1_Cell5";
            this.Таблица1_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell5.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell5__GetValue);
            this.Таблица1_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell5.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell5.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell5.Guid = null;
            this.Таблица1_Cell5.Indicator = null;
            this.Таблица1_Cell5.Interaction = null;
            this.Таблица1_Cell5.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell5.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell5.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell6.ClientRectangle = new RectangleD(22.2D, 0D, 3.3D, 0.8D);
            this.Таблица1_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell6.ID = 26;
            this.Таблица1_Cell6.JoinCells = new int[0];
            this.Таблица1_Cell6.Name = "Таблица1_Cell6";
            this.Таблица1_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell6.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell6__GetValue);
            this.Таблица1_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell6.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell6.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell6.Guid = null;
            this.Таблица1_Cell6.Indicator = null;
            this.Таблица1_Cell6.Interaction = null;
            this.Таблица1_Cell6.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell6.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell6.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell7.ClientRectangle = new RectangleD(25.5D, 0D, 2.2D, 0.8D);
            this.Таблица1_Cell7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell7.ID = 35;
            this.Таблица1_Cell7.JoinCells = new int[0];
            this.Таблица1_Cell7.Name = "Таблица1_Cell7";
            this.Таблица1_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell7.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell7__GetValue);
            this.Таблица1_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell7.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell7.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell7.Guid = null;
            this.Таблица1_Cell7.Indicator = null;
            this.Таблица1_Cell7.Interaction = null;
            this.Таблица1_Cell7.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell7.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell7.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell8.ClientRectangle = new RectangleD(0D, 0.8D, 2.2D, 0.8D);
            this.Таблица1_Cell8.GrowToHeight = true;
            this.Таблица1_Cell8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell8.ID = 5;
            this.Таблица1_Cell8.JoinCells = new int[0];
            this.Таблица1_Cell8.Name = "Таблица1_Cell8";
            this.Таблица1_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell8.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell8__GetValue);
            this.Таблица1_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell8.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell8.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell8.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell8.Guid = null;
            this.Таблица1_Cell8.Indicator = null;
            this.Таблица1_Cell8.Interaction = null;
            this.Таблица1_Cell8.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell8.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell8.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell9.ClientRectangle = new RectangleD(2.2D, 0.8D, 2.3D, 0.8D);
            this.Таблица1_Cell9.GrowToHeight = true;
            this.Таблица1_Cell9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell9.ID = 6;
            this.Таблица1_Cell9.JoinCells = new int[0];
            this.Таблица1_Cell9.Name = "Таблица1_Cell9";
            this.Таблица1_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell9.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell9__GetValue);
            this.Таблица1_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell9.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell9.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell9.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell9.Guid = null;
            this.Таблица1_Cell9.Indicator = null;
            this.Таблица1_Cell9.Interaction = null;
            this.Таблица1_Cell9.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell9.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell9.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell10.CanGrow = true;
            this.Таблица1_Cell10.ClientRectangle = new RectangleD(4.5D, 0.8D, 4.1D, 0.8D);
            this.Таблица1_Cell10.GrowToHeight = true;
            this.Таблица1_Cell10.ID = 8;
            this.Таблица1_Cell10.JoinCells = new int[0];
            this.Таблица1_Cell10.Name = "Таблица1_Cell10";
            this.Таблица1_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell10.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell10__GetValue);
            this.Таблица1_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell10.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell10.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell10.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell10.Guid = null;
            this.Таблица1_Cell10.Indicator = null;
            this.Таблица1_Cell10.Interaction = null;
            this.Таблица1_Cell10.Margins = new StiMargins(3D, 3D, 0D, 0D);
            this.Таблица1_Cell10.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell10.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell11.CanGrow = true;
            this.Таблица1_Cell11.ClientRectangle = new RectangleD(8.6D, 0.8D, 4.6D, 0.8D);
            this.Таблица1_Cell11.GrowToHeight = true;
            this.Таблица1_Cell11.ID = 9;
            this.Таблица1_Cell11.JoinCells = new int[0];
            this.Таблица1_Cell11.Name = "Таблица1_Cell11";
            this.Таблица1_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell11.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell11__GetValue);
            this.Таблица1_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell11.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell11.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell11.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell11.Guid = null;
            this.Таблица1_Cell11.Indicator = null;
            this.Таблица1_Cell11.Interaction = null;
            this.Таблица1_Cell11.Margins = new StiMargins(3D, 3D, 0D, 0D);
            this.Таблица1_Cell11.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell11.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell12.CanGrow = true;
            this.Таблица1_Cell12.ClientRectangle = new RectangleD(13.2D, 0.8D, 9D, 0.8D);
            this.Таблица1_Cell12.GrowToHeight = true;
            this.Таблица1_Cell12.ID = 27;
            this.Таблица1_Cell12.JoinCells = new int[0];
            this.Таблица1_Cell12.Name = "Таблица1_Cell12";
            this.Таблица1_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell12.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell12__GetValue);
            this.Таблица1_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell12.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell12.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell12.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell12.Guid = null;
            this.Таблица1_Cell12.Indicator = null;
            this.Таблица1_Cell12.Interaction = null;
            this.Таблица1_Cell12.Margins = new StiMargins(3D, 3D, 0D, 0D);
            this.Таблица1_Cell12.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell12.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell13.CanGrow = true;
            this.Таблица1_Cell13.ClientRectangle = new RectangleD(22.2D, 0.8D, 3.3D, 0.8D);
            this.Таблица1_Cell13.FixedWidth = true;
            this.Таблица1_Cell13.GrowToHeight = true;
            this.Таблица1_Cell13.ID = 28;
            this.Таблица1_Cell13.JoinCells = new int[0];
            this.Таблица1_Cell13.Name = "Таблица1_Cell13";
            this.Таблица1_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell13.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell13__GetValue);
            this.Таблица1_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell13.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell13.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell13.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell13.Guid = null;
            this.Таблица1_Cell13.Indicator = null;
            this.Таблица1_Cell13.Interaction = null;
            this.Таблица1_Cell13.Margins = new StiMargins(3D, 3D, 0D, 0D);
            this.Таблица1_Cell13.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell13.TextOptions = new StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell14.ClientRectangle = new RectangleD(25.5D, 0.8D, 2.2D, 0.8D);
            this.Таблица1_Cell14.GrowToHeight = true;
            this.Таблица1_Cell14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell14.ID = 36;
            this.Таблица1_Cell14.JoinCells = new int[0];
            this.Таблица1_Cell14.Name = "Таблица1_Cell14";
            this.Таблица1_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell14.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell14__GetValue);
            this.Таблица1_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell14.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell14.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell14.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell14.Guid = null;
            this.Таблица1_Cell14.Indicator = null;
            this.Таблица1_Cell14.Interaction = null;
            this.Таблица1_Cell14.Margins = new StiMargins(0D, 3D, 0D, 0D);
            this.Таблица1_Cell14.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell14.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Таблица1_Cell14.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell15.ClientRectangle = new RectangleD(0D, 1.6D, 2.2D, 0.8D);
            this.Таблица1_Cell15.ID = 10;
            this.Таблица1_Cell15.JoinCells = new int[0];
            this.Таблица1_Cell15.Name = "Таблица1_Cell15";
            this.Таблица1_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell15.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell15.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell15.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell15.Guid = null;
            this.Таблица1_Cell15.Indicator = null;
            this.Таблица1_Cell15.Interaction = null;
            this.Таблица1_Cell15.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell15.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell15.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell16.ClientRectangle = new RectangleD(2.2D, 1.6D, 2.3D, 0.8D);
            this.Таблица1_Cell16.ID = 11;
            this.Таблица1_Cell16.JoinCells = new int[0];
            this.Таблица1_Cell16.Name = "Таблица1_Cell16";
            this.Таблица1_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell16.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell16.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell16.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell16.Guid = null;
            this.Таблица1_Cell16.Indicator = null;
            this.Таблица1_Cell16.Interaction = null;
            this.Таблица1_Cell16.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell16.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell16.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell17 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell17.ClientRectangle = new RectangleD(4.5D, 1.6D, 4.1D, 0.8D);
            this.Таблица1_Cell17.ID = 13;
            this.Таблица1_Cell17.JoinCells = new int[0];
            this.Таблица1_Cell17.Name = "Таблица1_Cell17";
            this.Таблица1_Cell17.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell17.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell17.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell17.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell17.Guid = null;
            this.Таблица1_Cell17.Indicator = null;
            this.Таблица1_Cell17.Interaction = null;
            this.Таблица1_Cell17.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell17.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell17.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell18.ClientRectangle = new RectangleD(8.6D, 1.6D, 4.6D, 0.8D);
            this.Таблица1_Cell18.ID = 14;
            this.Таблица1_Cell18.JoinCells = new int[0];
            this.Таблица1_Cell18.Name = "Таблица1_Cell18";
            this.Таблица1_Cell18.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell18.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell18.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell18.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell18.Guid = null;
            this.Таблица1_Cell18.Indicator = null;
            this.Таблица1_Cell18.Interaction = null;
            this.Таблица1_Cell18.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell18.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell18.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell19 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell19.ClientRectangle = new RectangleD(13.2D, 1.6D, 9D, 0.8D);
            this.Таблица1_Cell19.ID = 29;
            this.Таблица1_Cell19.JoinCells = new int[0];
            this.Таблица1_Cell19.Name = "Таблица1_Cell19";
            this.Таблица1_Cell19.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell19.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell19.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell19.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell19.Guid = null;
            this.Таблица1_Cell19.Indicator = null;
            this.Таблица1_Cell19.Interaction = null;
            this.Таблица1_Cell19.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell19.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell19.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell20 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell20.ClientRectangle = new RectangleD(22.2D, 1.6D, 3.3D, 0.8D);
            this.Таблица1_Cell20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell20.ID = 30;
            this.Таблица1_Cell20.JoinCells = new int[0];
            this.Таблица1_Cell20.Name = "Таблица1_Cell20";
            this.Таблица1_Cell20.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell20.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell20__GetValue);
            this.Таблица1_Cell20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell20.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell20.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell20.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell20.Guid = null;
            this.Таблица1_Cell20.Indicator = null;
            this.Таблица1_Cell20.Interaction = null;
            this.Таблица1_Cell20.Margins = new StiMargins(0D, 0D, 0D, 0D);
            this.Таблица1_Cell20.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell20.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell21 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell21.ClientRectangle = new RectangleD(25.5D, 1.6D, 2.2D, 0.8D);
            this.Таблица1_Cell21.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell21.ID = 37;
            this.Таблица1_Cell21.JoinCells = new int[0];
            this.Таблица1_Cell21.Name = "Таблица1_Cell21";
            this.Таблица1_Cell21.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell21.GetValue += new StiGetValueEventHandler(this.Таблица1_Cell21__GetValue);
            this.Таблица1_Cell21.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell21.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell21.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell21.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell21.Guid = null;
            this.Таблица1_Cell21.Indicator = null;
            this.Таблица1_Cell21.Interaction = null;
            this.Таблица1_Cell21.Margins = new StiMargins(0D, 3D, 0D, 0D);
            this.Таблица1_Cell21.TextBrush = new StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell21.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Таблица1_Cell21.TextOptions = new StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Guid = null;
            this.Таблица1.Interaction = null;
            #endregion Pages

            #region Build Structure
            this.Page1.Report = this;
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
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Текст7.Page = this.Page1;
            this.Текст7.Parent = this.ReportTitleBand1;
            this.Таблица2.Page = this.Page1;
            this.Таблица2.Parent = this.Page1;
            this.Таблица2_Cell1.Page = this.Page1;
            this.Таблица2_Cell1.Parent = this.Таблица2;
            this.Таблица1.MasterComponent = this.Таблица2;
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
            this.Таблица1_Cell13.Page = this.Page1;
            this.Таблица1_Cell13.Parent = this.Таблица1;
            this.Таблица1_Cell14.Page = this.Page1;
            this.Таблица1_Cell14.Parent = this.Таблица1;
            this.Таблица1_Cell15.Page = this.Page1;
            this.Таблица1_Cell15.Parent = this.Таблица1;
            this.Таблица1_Cell16.Page = this.Page1;
            this.Таблица1_Cell16.Parent = this.Таблица1;
            this.Таблица1_Cell17.Page = this.Page1;
            this.Таблица1_Cell17.Parent = this.Таблица1;
            this.Таблица1_Cell18.Page = this.Page1;
            this.Таблица1_Cell18.Parent = this.Таблица1;
            this.Таблица1_Cell19.Page = this.Page1;
            this.Таблица1_Cell19.Parent = this.Таблица1;
            this.Таблица1_Cell20.Page = this.Page1;
            this.Таблица1_Cell20.Parent = this.Таблица1;
            this.Таблица1_Cell21.Page = this.Page1;
            this.Таблица1_Cell21.Parent = this.Таблица1;
            #endregion Build Structure

            #region Init Of Event Handlers
            this.Таблица1.BeginRender += new System.EventHandler(this.Таблица1__BeginRender);
            this.Таблица1.EndRender += new System.EventHandler(this.Таблица1__EndRender);
            this.Таблица1.Rendering += new System.EventHandler(this.Таблица1__Rendering);
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.Таблица1_Cell21_Sum};
            #endregion Init Of Event Handlers

            #region Add to containers
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст22,
                    this.Картинка1,
                    this.Текст23,
                    this.Текст24});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Текст7});
            this.Таблица2.Components.Clear();
            this.Таблица2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Таблица2_Cell1});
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
                    this.Таблица1_Cell12,
                    this.Таблица1_Cell13,
                    this.Таблица1_Cell14,
                    this.Таблица1_Cell15,
                    this.Таблица1_Cell16,
                    this.Таблица1_Cell17,
                    this.Таблица1_Cell18,
                    this.Таблица1_Cell19,
                    this.Таблица1_Cell20,
                    this.Таблица1_Cell21});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ИтогСтраницы1,
                    this.ReportTitleBand1,
                    this.Таблица2,
                    this.Таблица1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1});
            #endregion Add to containers

            #region DataSources
            this.Dictionary.Relations.Add(this.ParentНаименование);
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsBeginDateColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("BeginDate", "BeginDate", "BeginDate", typeof(System.DateTime));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsModelIDColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("ModelID", "ModelID", "ModelID", typeof(long));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsSerialNumberColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsInventoryNumberColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsPriceColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("Price", "Price", "Price", typeof(float));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsFirmNameColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("FirmName", "FirmName", "FirmName", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsStaffNameColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("StaffName", "StaffName", "StaffName", typeof(string));
            Stimulsoft.Report.Dictionary.StiDataColumn RepairsEndDateColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("EndDate", "EndDate", "EndDate", typeof(System.DateTime));
            this.Repairs.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    RepairsBeginDateColumn,
                    RepairsModelIDColumn,
                    RepairsSerialNumberColumn,
                    RepairsInventoryNumberColumn,
                    RepairsPriceColumn,
                    RepairsFirmNameColumn,
                    RepairsStaffNameColumn,
                    RepairsEndDateColumn});
            this.DataSources.Add(this.Repairs);
            Stimulsoft.Report.Dictionary.StiDataColumn ModelsIDColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(long));
            Stimulsoft.Report.Dictionary.StiDataColumn ModelsNameColumn = new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string));
            this.Models.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    ModelsIDColumn,
                    ModelsNameColumn});
            this.DataSources.Add(this.Models);
            #endregion DataSources
        }
        #endregion StiReport.Engine

        #region Event Handlers
        /// <summary>
        /// Left footer text: a fixed prefix followed by ReportAuthor converted to text.
        /// </summary>
        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }

        /// <summary>
        /// Writes an expression marked with "#%#" and StoreToPrinted instead of the final text,
        /// because TotalPageCount is not known while a page is rendered; ОтчетWordsToEnd__EndRender
        /// later supplies the text through Текст23_GetValue_End.
        /// </summary>
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Builds the final page text once all pages exist; for page 2 of 5 it returns "Страница 2
        /// из 5".
        /// </summary>
        public string Текст23_GetValue_End(StiComponent sender)
        {
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }

        /// <summary>
        /// Right footer text: the report's Time value converted to text.
        /// </summary>
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Восстановление расходных материалов";
        }

        /// <summary>
        /// Second title line; both dates are turned into dd.MM.yyyy strings before ToString, so the
        /// report culture does not change their pattern.
        /// </summary>
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "за период с " + this.ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true);
        }

        /// <summary>
        /// Group heading cell: the Name of the current Models row, re-evaluated as Таблица2 moves
        /// to each model.
        /// </summary>
        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Models.Name, true);
        }

        /// <summary>
        /// Cells 1–7 form the header row of fixed captions; cells 8–14 below fill the same seven
        /// columns in the same order from the current Repairs row.
        /// </summary>
        public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата отправки";
        }

        public void Таблица1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата возврата";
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
            e.Value = "Мастерская";
        }

        public void Таблица1_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ответственный";
        }

        public void Таблица1_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }

        /// <summary>
        /// Dates print as dd.MM.yyyy, so the time part of BeginDate and EndDate is dropped.
        /// </summary>
        public void Таблица1_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", this.Repairs.BeginDate), true);
        }

        public void Таблица1_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", this.Repairs.EndDate), true);
        }

        public void Таблица1_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Repairs.SerialNumber, true);
        }

        public void Таблица1_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Repairs.InventoryNumber, true);
        }

        public void Таблица1_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Repairs.FirmName, true);
        }

        public void Таблица1_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Repairs.StaffName, true);
        }

        /// <summary>
        /// Price is passed through CheckExcelValue and then the cell's own TextFormat, so changing
        /// Таблица1_Cell14.TextFormat changes this column directly.
        /// </summary>
        public void Таблица1_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Таблица1_Cell14.TextFormat.Format(this.CheckExcelValue(sender, this.Repairs.Price));
        }

        /// <summary>
        /// Label of the footer row, left of the total in Cell21; cells 15–19 have no handler and
        /// stay empty.
        /// </summary>
        public void Таблица1_Cell20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Всего: ";
        }

        /// <summary>
        /// Same deferred pattern as Текст23: the marked expression is kept until
        /// Таблица1__EndRender sets the real sum after every row has been added to
        /// Таблица1_Cell21_Sum.
        /// </summary>
        public void Таблица1_Cell21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица1,Repairs.Price)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads the accumulated sum, converts it to decimal with ChangeType and formats it with
        /// Cell21's TextFormat.
        /// </summary>
        public string Таблица1_Cell21_GetValue_End(StiComponent sender)
        {
            return this.Таблица1_Cell21.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Таблица1_Cell21_Sum.GetValue(), typeof(decimal), true)))));
        }

        /// <summary>
        /// Runs as Таблица1 starts rendering: Init resets the accumulator and the cell text is
        /// cleared, so a previous group's sum does not carry into this one.
        /// </summary>
        public void Таблица1__BeginRender(object sender, System.EventArgs e)
        {
            this.Таблица1_Cell21_Sum.Init();
            this.Таблица1_Cell21.TextValue = "";
        }

        /// <summary>
        /// Attaches Таблица1_Cell21_GetValue_End to the total cell after the rows are done,
        /// replacing the marked expression.
        /// </summary>
        public void Таблица1__EndRender(object sender, System.EventArgs e)
        {
            this.Таблица1_Cell21.SetText(new StiGetValue(this.Таблица1_Cell21_GetValue_End));
        }

        /// <summary>
        /// Called for each rendered Repairs row and adds its Price; for two rows priced 100.5 and
        /// 200, the accumulator holds 300.5 when EndRender fires.
        /// </summary>
        public void Таблица1__Rendering(object sender, System.EventArgs e)
        {
            this.Таблица1_Cell21_Sum.CalcItem(this.Repairs.Price);
        }
        /// <summary>
        /// Report-level EndRender: sets Текст23 once TotalPageCount is final.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Текст23.SetText(new StiGetValue(this.Текст23_GetValue_End));
        }
        #endregion Event Handlers
        /// <summary>
        /// Typed view of a Models row reached from a Repairs row through the relation; ID and Name
        /// convert the raw column values with ChangeType.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow {

            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }

            public virtual long ID {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }

            public virtual string Name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed accessor for the Repairs table; each property reads the current row's column by
        /// name and converts it, so these names must match the columns added in
        /// InitializeComponent.
        /// </summary>
        public class RepairsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {

            public RepairsDataSource() : 
                    base("newDataSet.Repairs", "Repairs") {
            }

            public virtual System.DateTime BeginDate {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BeginDate"], typeof(System.DateTime), true)));
                }
            }

            public virtual long ModelID {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ModelID"], typeof(long), true)));
                }
            }

            public virtual string SerialNumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }

            public virtual string InventoryNumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Price is a float here; the total is converted to decimal only when it is formatted.
            /// </summary>
            public virtual float Price {
                get {
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["Price"], typeof(float), true)));
                }
            }

            public virtual string FirmName {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FirmName"], typeof(string), true)));
                }
            }

            public virtual string StaffName {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["StaffName"], typeof(string), true)));
                }
            }

            public virtual System.DateTime EndDate {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["EndDate"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Returns the parent Models row of the current repair via the relation "Связь",
            /// wrapping it in a new ParentНаименованиеRelation on every access.
            /// </summary>
            public virtual Reports.Отчет.ParentНаименованиеRelation Наименование {
                get {
                    return new Reports.Отчет.ParentНаименованиеRelation(this.GetParentData("Связь"));
                }
            }
        }

        /// <summary>
        /// Typed accessor for the Models table, the master source of Таблица2; its ID is the key
        /// matched against Repairs.ModelID.
        /// </summary>
        public class ModelsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {

            public ModelsDataSource() : 
                    base("NewDataSet.Models", "Models") {
            }

            public virtual long ID {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }

            public virtual string Name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public Отчет()
        {
            // InitializeComponent assigns every component field below and both period fields;
            // values a caller sets after construction replace those defaults.
            this.InitializeComponent();
        }

        #region Fields
        public StiPage Page1;

        public StiPageFooterBand ИтогСтраницы1;

        public StiText Текст22;

        public StiImage Картинка1;

        public StiText Текст23;

        public StiText Текст24;

        public StiReportTitleBand ReportTitleBand1;

        public StiText Text1;

        public StiText Текст7;

        public Stimulsoft.Report.Components.Table.StiTable Таблица2;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell1;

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

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell13;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell14;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell15;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell16;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell17;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell18;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell19;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell20;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell21;

        /// <summary>
        /// Aggregate behind the footer total; it is listed in AggregateFunctions and driven by
        /// Таблица1's BeginRender, Rendering and EndRender handlers in that order.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Таблица1_Cell21_Sum;

        public StiWatermark Page1_Watermark;

        public StiPrinterSettings Отчет_PrinterSettings;

        /// <summary>
        /// Created before the relation in InitializeComponent, because the relation constructor
        /// takes Models and Repairs as parent and child.
        /// </summary>
        public Отчет.RepairsDataSource Repairs;

        public Отчет.ModelsDataSource Models;
        #endregion Fields
    }
}

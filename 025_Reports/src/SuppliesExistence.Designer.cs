namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using System.Drawing;
    using Stimulsoft.Report.Engine;
    
    /// <summary>
    /// Summary description for Отчет.
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {
        public StiPage Страница1;
        public StiPageHeaderBand ЗаголовокСтраницы1;
        public StiText Текст1;
        public StiPageFooterBand ИтогСтраницы1;
        public StiText Текст2;
        public StiImage Картинка2;
        public StiText Текст3;
        public StiText Текст4;
        public StiDataBand DataBand1;
        public Stimulsoft.Report.CrossTab.StiCrossTab Кросс_таблица1;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Кросс_таблица1_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Кросс_таблица1_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Кросс_таблица1_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal Кросс_таблица1_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Кросс_таблица1_RowTotal2;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Кросс_таблица1_Row2_Title;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Кросс_таблица1_RowTotal3;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Кросс_таблица1_Row3_Title;
        public Stimulsoft.Report.CrossTab.StiCrossRow Кросс_таблица1_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossRow Кросс_таблица1_Row2;
        public Stimulsoft.Report.CrossTab.StiCrossRow Кросс_таблица1_Row3;
        public Stimulsoft.Report.CrossTab.StiCrossColumn Кросс_таблица1_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary Кросс_таблица1_Sum1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Кросс_таблица1_RightTitle;
        public StiWatermark Страница1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        public ЗапасыDataSource Запасы;
        
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Текст1.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наличие расходных материалов на складах";
        }
        
        /// <summary>
        /// Текст2.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }
        
        /// <summary>
        /// Текст3.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Текст3_GetValue_End(StiComponent sender)
        {
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }
        
        /// <summary>
        /// Текст4.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        /// <summary>
        /// Кросс_таблица1_RowTotal1.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        
        /// <summary>
        /// Кросс_таблица1_LeftTitle.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Запасы";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row1_Title.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }
        
        /// <summary>
        /// Кросс_таблица1_ColTotal1.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Всего";
        }
        
        /// <summary>
        /// Кросс_таблица1_RowTotal2.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_RowTotal2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row2_Title.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row2_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Номер по каталогу";
        }
        
        /// <summary>
        /// Кросс_таблица1_RowTotal3.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_RowTotal3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row3_Title.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row3_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ресурс";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row1.GetDisplayCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.CartrigeName;
        }
        
        /// <summary>
        /// Кросс_таблица1_Row1.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CartrigeName";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row1.GetCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.CartrigeName;
        }
        
        /// <summary>
        /// Кросс_таблица1_Row2.GetDisplayCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row2__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.PartNumber;
        }
        
        /// <summary>
        /// Кросс_таблица1_Row2.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PartNumber";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row2.GetCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row2__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.PartNumber;
        }
        
        /// <summary>
        /// Кросс_таблица1_Row3.GetDisplayCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row3__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.Resourse;
        }
        
        /// <summary>
        /// Кросс_таблица1_Row3.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Resourse";
        }
        
        /// <summary>
        /// Кросс_таблица1_Row3.GetCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Row3__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.Resourse;
        }
        
        /// <summary>
        /// Кросс_таблица1_Column1.GetDisplayCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.PlaceName;
        }
        
        /// <summary>
        /// Кросс_таблица1_Column1.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Name";
        }
        
        /// <summary>
        /// Кросс_таблица1_Column1.GetCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.StoresPriority;
        }
        
        /// <summary>
        /// Кросс_таблица1_Sum1.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }
        
        /// <summary>
        /// Кросс_таблица1_Sum1.GetCrossValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = Запасы.Quantity;
        }
        
        /// <summary>
        /// Кросс_таблица1_RightTitle.GetValue
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments. Method: e.Value holds returning value.</param>
        public void Кросс_таблица1_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Склады";
        }
        
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Текст3.SetText(new StiGetValue(Текст3_GetValue_End));
        }
        
        #region Data Source
        
        public class ЗапасыDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public ЗапасыDataSource() : 
                    base("newDataSet.Запасы", "Запасы")
            {
            }

            public virtual int PrintTypeID
            {
                get
                {
                    return (int)ChangeType(this["PrintTypeID"], typeof(int), true);
                }
            }

            public virtual int Priority
            {
                get
                {
                    return (int)ChangeType(this["Priority"], typeof(int), true);
                }
            }

            public virtual string Name
            {
                get
                {
                    return (string)ChangeType(this["Name"], typeof(string), true);
                }
            }

            public virtual int Resourse
            {
                get
                {
                    return (int)ChangeType(this["Resourse"], typeof(int), true);
                }
            }

            public virtual string PartNumber
            {
                get
                {
                    return (string)ChangeType(this["PartNumber"], typeof(string), true);
                }
            }

            public virtual string CartrigeName
            {
                get
                {
                    return (string)ChangeType(this["CartrigeName"], typeof(string), true);
                }
            }

            public virtual int Quantity
            {
                get
                {
                    return (int)ChangeType(this["Quantity"], typeof(int), true);
                }
            }

            public virtual string PlaceName
            {
                get
                {
                    return (string)ChangeType(this["PlaceName"], typeof(string), true);
                }
            }

            public virtual long StoresPriority
            {
                get
                {
                    return (long)ChangeType(this["StoresPriority"], typeof(long), true);
                }
            }
        }
        #endregion
        #endregion
        
        public Отчет()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
        private void InitializeComponent()
        {
            this.Запасы = new ЗапасыDataSource();
            //
            // Отчет
            //
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.PreviewSettings = ((Stimulsoft.Report.StiPreviewSettings)((Stimulsoft.Report.StiPreviewSettings.All - Stimulsoft.Report.StiPreviewSettings.ThumbnailsButton) 
                        - Stimulsoft.Report.StiPreviewSettings.PageSetupButton));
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
            this.ReportChanged = new System.DateTime(2013, 12, 22, 19, 53, 40, 671);
            this.ReportCreated = new System.DateTime(2008, 12, 2, 14, 21, 35, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\SuppliesExiste" +
                "nce.mrt";
            this.ReportGuid = "a0effe5a191444f294153e07ff456bd7";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.2.1400";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            //
            // Страница1
            //
            this.Страница1 = new Stimulsoft.Report.Components.StiPage();
            this.Страница1.Guid = "975c909c61694765b9a7a6680eb7e170";
            this.Страница1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Страница1.Name = "Страница1";
            this.Страница1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Страница1.PageHeight = 21D;
            this.Страница1.PageWidth = 29.7D;
            this.Страница1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.Страница1.PrintHeadersFootersFromPreviousPage = true;
            this.Страница1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Страница1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Страница1.ExcelSheetValue = null;
            this.Страница1.Interaction = null;
            this.Страница1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Страница1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Страница1_Watermark.Image = null;
            this.Страница1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            //
            // ЗаголовокСтраницы1
            //
            this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.ЗаголовокСтраницы1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1.5);
            this.ЗаголовокСтраницы1.Guid = null;
            this.ЗаголовокСтраницы1.Interaction = null;
            this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
            //
            // Текст1
            //
            this.Текст1 = new Stimulsoft.Report.Components.StiText();
            this.Текст1.AutoWidth = true;
            this.Текст1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 1.5);
            this.Текст1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Текст1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Текст1.Guid = null;
            this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст1.Indicator = null;
            this.Текст1.Interaction = null;
            this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст1.Name = "Текст1";
            this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
            //
            // ИтогСтраницы1
            //
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
            this.ИтогСтраницы1.Guid = "3b38cf9848a14ba3b74e51cb5e22b4df";
            this.ИтогСтраницы1.Interaction = null;
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            //
            // Текст2
            //
            this.Текст2 = new Stimulsoft.Report.Components.StiText();
            this.Текст2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 6.6, 0.6);
            this.Текст2.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст2.Guid = "795f6960439146e8be71167008fe00d4";
            this.Текст2.Indicator = null;
            this.Текст2.Interaction = null;
            this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст2.Name = "Текст2";
            this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
            //
            // Картинка2
            //
            this.Картинка2 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка2.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка2.AspectRatio = true;
            this.Картинка2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка2.File = "FenveVex.png";
            this.Картинка2.Guid = "c4481cb6a98b49d993defa34b20aa639";
            this.Картинка2.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.Картинка2.Image = null;
            this.Картинка2.Interaction = null;
            this.Картинка2.Name = "Картинка2";
            this.Картинка2.Stretch = true;
            this.Картинка2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            //
            // Текст3
            //
            this.Текст3 = new Stimulsoft.Report.Components.StiText();
            this.Текст3.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0, 4.4, 0.6);
            this.Текст3.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст3.Guid = "a691e42c28c448508211c9792610a984";
            this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст3.Indicator = null;
            this.Текст3.Interaction = null;
            this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст3.Name = "Текст3";
            this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
            //
            // Текст4
            //
            this.Текст4 = new Stimulsoft.Report.Components.StiText();
            this.Текст4.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.7, 0, 5, 0.6);
            this.Текст4.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Текст4.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст4.Guid = "442cf8c1a55746cbb9097553e8029238";
            this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст4.Indicator = null;
            this.Текст4.Interaction = null;
            this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст4.Name = "Текст4";
            this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
            //
            // DataBand1
            //
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1.BusinessObjectGuid = null;
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.7, 27.7, 5);
            this.DataBand1.DataRelationName = null;
            this.DataBand1.DataSourceName = "Запасы";
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            //
            // Кросс_таблица1
            //
            this.Кросс_таблица1 = new Stimulsoft.Report.CrossTab.StiCrossTab();
            this.Кросс_таблица1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Кросс_таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 5);
            this.Кросс_таблица1.DataRelationName = "";
            this.Кросс_таблица1.DataSourceName = "Запасы";
            this.Кросс_таблица1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Кросс_таблица1.EmptyValue = "";
            this.Кросс_таблица1.Guid = "dea42029fa3d41b9b06673b5995b9a9b";
            this.Кросс_таблица1.GrowToHeight = true;
            this.Кросс_таблица1.Interaction = null;
            this.Кросс_таблица1.Name = "Кросс_таблица1";
            this.Кросс_таблица1.Sort = new string[0];
            //
            // Кросс_таблица1_RowTotal1
            //
            this.Кросс_таблица1_RowTotal1 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
            this.Кросс_таблица1_RowTotal1.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_RowTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Кросс_таблица1_RowTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1, 0);
            this.Кросс_таблица1_RowTotal1.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_RowTotal1.Guid = "f9e5c760fd2d425aa9145dd590b1c614";
            this.Кросс_таблица1_RowTotal1.Indicator = null;
            this.Кросс_таблица1_RowTotal1.Interaction = null;
            this.Кросс_таблица1_RowTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_RowTotal1.Name = "Кросс_таблица1_RowTotal1";
            this.Кросс_таблица1_RowTotal1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_RowTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_RowTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_RowTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_RowTotal1__GetValue);
            //
            // Кросс_таблица1_LeftTitle
            //
            this.Кросс_таблица1_LeftTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.Кросс_таблица1_LeftTitle.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_LeftTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_LeftTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6, 0.4);
            this.Кросс_таблица1_LeftTitle.Enabled = false;
            this.Кросс_таблица1_LeftTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_LeftTitle.Guid = "e74eeb15bcc54828a9d6aa22d9f887af";
            this.Кросс_таблица1_LeftTitle.Indicator = null;
            this.Кросс_таблица1_LeftTitle.Interaction = null;
            this.Кросс_таблица1_LeftTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_LeftTitle.Name = "Кросс_таблица1_LeftTitle";
            this.Кросс_таблица1_LeftTitle.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_LeftTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_LeftTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_LeftTitle.TypeOfComponent = "LeftTitle";
            this.Кросс_таблица1_LeftTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_LeftTitle__GetValue);
            //
            // Кросс_таблица1_Row1_Title
            //
            this.Кросс_таблица1_Row1_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.Кросс_таблица1_Row1_Title.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Row1_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Row1_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.45, 2.1, 0.9);
            this.Кросс_таблица1_Row1_Title.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Row1_Title.Guid = "b15dacb8d9824435ae15780fcad36285";
            this.Кросс_таблица1_Row1_Title.Indicator = null;
            this.Кросс_таблица1_Row1_Title.Interaction = null;
            this.Кросс_таблица1_Row1_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_Row1_Title.Name = "Кросс_таблица1_Row1_Title";
            this.Кросс_таблица1_Row1_Title.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Row1_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Row1_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Row1_Title.TypeOfComponent = "Row:Кросс_таблица1_Row1";
            this.Кросс_таблица1_Row1_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Row1_Title__GetValue);
            //
            // Кросс_таблица1_ColTotal1
            //
            this.Кросс_таблица1_ColTotal1 = new Stimulsoft.Report.CrossTab.StiCrossColumnTotal();
            this.Кросс_таблица1_ColTotal1.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_ColTotal1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Кросс_таблица1_ColTotal1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.45, 0.45, 0.9, 0.9);
            this.Кросс_таблица1_ColTotal1.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_ColTotal1.Guid = "1418adc2c34344e298decdc5a24255e9";
            this.Кросс_таблица1_ColTotal1.Indicator = null;
            this.Кросс_таблица1_ColTotal1.Interaction = null;
            this.Кросс_таблица1_ColTotal1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_ColTotal1.Name = "Кросс_таблица1_ColTotal1";
            this.Кросс_таблица1_ColTotal1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_ColTotal1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_ColTotal1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_ColTotal1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_ColTotal1__GetValue);
            //
            // Кросс_таблица1_RowTotal2
            //
            this.Кросс_таблица1_RowTotal2 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
            this.Кросс_таблица1_RowTotal2.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_RowTotal2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Кросс_таблица1_RowTotal2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.1, 1.8, 2.9, 0);
            this.Кросс_таблица1_RowTotal2.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_RowTotal2.Guid = "3018f4abb7564939be3082aeb40b6aeb";
            this.Кросс_таблица1_RowTotal2.Indicator = null;
            this.Кросс_таблица1_RowTotal2.Interaction = null;
            this.Кросс_таблица1_RowTotal2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_RowTotal2.Name = "Кросс_таблица1_RowTotal2";
            this.Кросс_таблица1_RowTotal2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_RowTotal2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_RowTotal2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_RowTotal2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_RowTotal2__GetValue);
            //
            // Кросс_таблица1_Row2_Title
            //
            this.Кросс_таблица1_Row2_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.Кросс_таблица1_Row2_Title.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Row2_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Row2_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.1, 0.45, 2.6, 0.9);
            this.Кросс_таблица1_Row2_Title.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Row2_Title.Guid = "6a3d3540df324a0b8acc44ecedf7a457";
            this.Кросс_таблица1_Row2_Title.Indicator = null;
            this.Кросс_таблица1_Row2_Title.Interaction = null;
            this.Кросс_таблица1_Row2_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_Row2_Title.Name = "Кросс_таблица1_Row2_Title";
            this.Кросс_таблица1_Row2_Title.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Row2_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Row2_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Row2_Title.TypeOfComponent = "Row:Кросс_таблица1_Row2";
            this.Кросс_таблица1_Row2_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Row2_Title__GetValue);
            //
            // Кросс_таблица1_RowTotal3
            //
            this.Кросс_таблица1_RowTotal3 = new Stimulsoft.Report.CrossTab.StiCrossRowTotal();
            this.Кросс_таблица1_RowTotal3.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_RowTotal3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Кросс_таблица1_RowTotal3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.7, 1.8, 0, 0);
            this.Кросс_таблица1_RowTotal3.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_RowTotal3.Guid = "a8813270c9d744dc8f5e2d518074da2e";
            this.Кросс_таблица1_RowTotal3.Indicator = null;
            this.Кросс_таблица1_RowTotal3.Interaction = null;
            this.Кросс_таблица1_RowTotal3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_RowTotal3.Name = "Кросс_таблица1_RowTotal3";
            this.Кросс_таблица1_RowTotal3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_RowTotal3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_RowTotal3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_RowTotal3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_RowTotal3__GetValue);
            //
            // Кросс_таблица1_Row3_Title
            //
            this.Кросс_таблица1_Row3_Title = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.Кросс_таблица1_Row3_Title.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Row3_Title.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Row3_Title.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.7, 0.45, 1.3, 0.9);
            this.Кросс_таблица1_Row3_Title.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Row3_Title.Guid = "32ca538e27944ed58d982d3ab1f19623";
            this.Кросс_таблица1_Row3_Title.Indicator = null;
            this.Кросс_таблица1_Row3_Title.Interaction = null;
            this.Кросс_таблица1_Row3_Title.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_Row3_Title.Name = "Кросс_таблица1_Row3_Title";
            this.Кросс_таблица1_Row3_Title.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Row3_Title.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Row3_Title.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Row3_Title.TypeOfComponent = "Row:Кросс_таблица1_Row3";
            this.Кросс_таблица1_Row3_Title.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Row3_Title__GetValue);
            //
            // Кросс_таблица1_Row1
            //
            this.Кросс_таблица1_Row1 = new Stimulsoft.Report.CrossTab.StiCrossRow();
            this.Кросс_таблица1_Row1.Alias = "CartrigeName";
            this.Кросс_таблица1_Row1.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Row1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Row1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 2.1, 0.4);
            this.Кросс_таблица1_Row1.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Row1.Guid = "b3eabf6cbe364c2b8768824c1582b1fb";
            this.Кросс_таблица1_Row1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Left;
            this.Кросс_таблица1_Row1.Indicator = null;
            this.Кросс_таблица1_Row1.Interaction = null;
            this.Кросс_таблица1_Row1.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Кросс_таблица1_Row1.Name = "Кросс_таблица1_Row1";
            this.Кросс_таблица1_Row1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Row1.ShowTotal = false;
            this.Кросс_таблица1_Row1.SortDirection = Stimulsoft.Report.CrossTab.Core.StiSortDirection.None;
            this.Кросс_таблица1_Row1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Row1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Row1.TotalGuid = "f9e5c760fd2d425aa9145dd590b1c614";
            this.Кросс_таблица1_Row1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Row1__GetDisplayCrossValue);
            this.Кросс_таблица1_Row1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Row1__GetValue);
            this.Кросс_таблица1_Row1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Row1__GetCrossValue);
            //
            // Кросс_таблица1_Row2
            //
            this.Кросс_таблица1_Row2 = new Stimulsoft.Report.CrossTab.StiCrossRow();
            this.Кросс_таблица1_Row2.Alias = "PartNumber";
            this.Кросс_таблица1_Row2.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Row2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Row2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.1, 1.4, 2.6, 0.4);
            this.Кросс_таблица1_Row2.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Row2.Guid = "ae755e7640a848f18163d2f4899b1406";
            this.Кросс_таблица1_Row2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Left;
            this.Кросс_таблица1_Row2.Indicator = null;
            this.Кросс_таблица1_Row2.Interaction = null;
            this.Кросс_таблица1_Row2.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Кросс_таблица1_Row2.Name = "Кросс_таблица1_Row2";
            this.Кросс_таблица1_Row2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Row2.ShowTotal = false;
            this.Кросс_таблица1_Row2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Row2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Row2.TotalGuid = "3018f4abb7564939be3082aeb40b6aeb";
            this.Кросс_таблица1_Row2.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Row2__GetDisplayCrossValue);
            this.Кросс_таблица1_Row2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Row2__GetValue);
            this.Кросс_таблица1_Row2.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Row2__GetCrossValue);
            //
            // Кросс_таблица1_Row3
            //
            this.Кросс_таблица1_Row3 = new Stimulsoft.Report.CrossTab.StiCrossRow();
            this.Кросс_таблица1_Row3.Alias = "Resourse";
            this.Кросс_таблица1_Row3.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Row3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Row3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.7, 1.4, 1.3, 0.4);
            this.Кросс_таблица1_Row3.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Row3.Guid = "da6c825d87ee49148d0cf702131290de";
            this.Кросс_таблица1_Row3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Кросс_таблица1_Row3.Indicator = null;
            this.Кросс_таблица1_Row3.Interaction = null;
            this.Кросс_таблица1_Row3.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Кросс_таблица1_Row3.Name = "Кросс_таблица1_Row3";
            this.Кросс_таблица1_Row3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Row3.ShowTotal = false;
            this.Кросс_таблица1_Row3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Row3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Row3.TotalGuid = "a8813270c9d744dc8f5e2d518074da2e";
            this.Кросс_таблица1_Row3.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Row3__GetDisplayCrossValue);
            this.Кросс_таблица1_Row3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Row3__GetValue);
            this.Кросс_таблица1_Row3.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Row3__GetCrossValue);
            //
            // Кросс_таблица1_Column1
            //
            this.Кросс_таблица1_Column1 = new Stimulsoft.Report.CrossTab.StiCrossColumn();
            this.Кросс_таблица1_Column1.Alias = "Name";
            this.Кросс_таблица1_Column1.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Column1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Column1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.05, 0.45, 0.4, 0.9);
            this.Кросс_таблица1_Column1.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Column1.Guid = "544b31822d4b4ac09d0236d30e65a722";
            this.Кросс_таблица1_Column1.Indicator = null;
            this.Кросс_таблица1_Column1.Interaction = null;
            this.Кросс_таблица1_Column1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_Column1.Name = "Кросс_таблица1_Column1";
            this.Кросс_таблица1_Column1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Column1.SortDirection = Stimulsoft.Report.CrossTab.Core.StiSortDirection.None;
            this.Кросс_таблица1_Column1.SortType = Stimulsoft.Report.CrossTab.Core.StiSortType.ByValue;
            this.Кросс_таблица1_Column1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Column1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 90F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Column1.TotalGuid = "1418adc2c34344e298decdc5a24255e9";
            this.Кросс_таблица1_Column1.GetDisplayCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Column1__GetDisplayCrossValue);
            this.Кросс_таблица1_Column1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Column1__GetValue);
            this.Кросс_таблица1_Column1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Column1__GetCrossValue);
            //
            // Кросс_таблица1_Sum1
            //
            this.Кросс_таблица1_Sum1 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
            this.Кросс_таблица1_Sum1.Alias = "Quantity";
            this.Кросс_таблица1_Sum1.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_Sum1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_Sum1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.05, 1.4, 0.4, 0.4);
            this.Кросс_таблица1_Sum1.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_Sum1.Guid = "d514f819e7bc437cb0a1eda99d9be84c";
            this.Кросс_таблица1_Sum1.Indicator = null;
            this.Кросс_таблица1_Sum1.Interaction = null;
            this.Кросс_таблица1_Sum1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_Sum1.Name = "Кросс_таблица1_Sum1";
            this.Кросс_таблица1_Sum1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_Sum1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_Sum1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_Sum1.SummaryValues = Stimulsoft.Report.CrossTab.Core.StiSummaryValues.SkipZerosAndNulls;
            this.Кросс_таблица1_Sum1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_Sum1__GetValue);
            this.Кросс_таблица1_Sum1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Кросс_таблица1_Sum1__GetCrossValue);
            this.Кросс_таблица1_Sum1.HideZeros = false;
            //
            // Кросс_таблица1_RightTitle
            //
            this.Кросс_таблица1_RightTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.Кросс_таблица1_RightTitle.Border = new StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                        | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Кросс_таблица1_RightTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Кросс_таблица1_RightTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.05, 0, 1.3, 0.4);
            this.Кросс_таблица1_RightTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.Кросс_таблица1_RightTitle.Guid = "7621753ff96c4222b6a872d336034edd";
            this.Кросс_таблица1_RightTitle.Indicator = null;
            this.Кросс_таблица1_RightTitle.Interaction = null;
            this.Кросс_таблица1_RightTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Кросс_таблица1_RightTitle.Name = "Кросс_таблица1_RightTitle";
            this.Кросс_таблица1_RightTitle.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowResize | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Кросс_таблица1_RightTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Кросс_таблица1_RightTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Кросс_таблица1_RightTitle.TypeOfComponent = "RightTitle";
            this.Кросс_таблица1_RightTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Кросс_таблица1_RightTitle__GetValue);
            //
            // Отчет_PrinterSettings
            //
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", StiReportResourceType.Image));
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.Страница1.Report = this;
            this.Страница1.Watermark = this.Страница1_Watermark;
            this.ЗаголовокСтраницы1.Page = this.Страница1;
            this.ЗаголовокСтраницы1.Parent = this.Страница1;
            this.Текст1.Page = this.Страница1;
            this.Текст1.Parent = this.ЗаголовокСтраницы1;
            this.ИтогСтраницы1.Page = this.Страница1;
            this.ИтогСтраницы1.Parent = this.Страница1;
            this.Текст2.Page = this.Страница1;
            this.Текст2.Parent = this.ИтогСтраницы1;
            this.Картинка2.Page = this.Страница1;
            this.Картинка2.Parent = this.ИтогСтраницы1;
            this.Текст3.Page = this.Страница1;
            this.Текст3.Parent = this.ИтогСтраницы1;
            this.Текст4.Page = this.Страница1;
            this.Текст4.Parent = this.ИтогСтраницы1;
            this.DataBand1.Page = this.Страница1;
            this.DataBand1.Parent = this.Страница1;
            this.Кросс_таблица1.Page = this.Страница1;
            this.Кросс_таблица1.Parent = this.DataBand1;
            this.Кросс_таблица1_RowTotal1.Page = this.Страница1;
            this.Кросс_таблица1_RowTotal1.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_LeftTitle.Page = this.Страница1;
            this.Кросс_таблица1_LeftTitle.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Row1_Title.Page = this.Страница1;
            this.Кросс_таблица1_Row1_Title.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_ColTotal1.Page = this.Страница1;
            this.Кросс_таблица1_ColTotal1.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_RowTotal2.Page = this.Страница1;
            this.Кросс_таблица1_RowTotal2.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Row2_Title.Page = this.Страница1;
            this.Кросс_таблица1_Row2_Title.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_RowTotal3.Page = this.Страница1;
            this.Кросс_таблица1_RowTotal3.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Row3_Title.Page = this.Страница1;
            this.Кросс_таблица1_Row3_Title.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Row1.Page = this.Страница1;
            this.Кросс_таблица1_Row1.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Row2.Page = this.Страница1;
            this.Кросс_таблица1_Row2.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Row3.Page = this.Страница1;
            this.Кросс_таблица1_Row3.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Column1.Page = this.Страница1;
            this.Кросс_таблица1_Column1.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_Sum1.Page = this.Страница1;
            this.Кросс_таблица1_Sum1.Parent = this.Кросс_таблица1;
            this.Кросс_таблица1_RightTitle.Page = this.Страница1;
            this.Кросс_таблица1_RightTitle.Parent = this.Кросс_таблица1;
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            // 
            // ЗаголовокСтраницы1
            // 
            this.ЗаголовокСтраницы1.Components.Clear();
            this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст1});
            // 
            // ИтогСтраницы1
            // 
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст2,
                    this.Картинка2,
                    this.Текст3,
                    this.Текст4});
            // 
            // Кросс_таблица1
            // 
            this.Кросс_таблица1.Components.Clear();
            this.Кросс_таблица1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Кросс_таблица1_RowTotal1,
                    this.Кросс_таблица1_LeftTitle,
                    this.Кросс_таблица1_Row1_Title,
                    this.Кросс_таблица1_ColTotal1,
                    this.Кросс_таблица1_RowTotal2,
                    this.Кросс_таблица1_Row2_Title,
                    this.Кросс_таблица1_RowTotal3,
                    this.Кросс_таблица1_Row3_Title,
                    this.Кросс_таблица1_Row1,
                    this.Кросс_таблица1_Row2,
                    this.Кросс_таблица1_Row3,
                    this.Кросс_таблица1_Column1,
                    this.Кросс_таблица1_Sum1,
                    this.Кросс_таблица1_RightTitle});
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Кросс_таблица1});
            // 
            // Страница1
            // 
            this.Страница1.Components.Clear();
            this.Страница1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ЗаголовокСтраницы1,
                    this.ИтогСтраницы1,
                    this.DataBand1});
            // 
            // Pages
            // 
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Страница1});
            // 
            // Запасы
            // 
            this.Запасы.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PrintTypeID", "PrintTypeID", "PrintTypeID", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Priority", "Priority", "Priority", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Resourse", "Resourse", "Resourse", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PartNumber", "PartNumber", "PartNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CartrigeName", "CartrigeName", "CartrigeName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Quantity", "Quantity", "Quantity", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceName", "PlaceName", "PlaceName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("StoresPriority", "StoresPriority", "StoresPriority", typeof(long))});
            this.DataSources.Add(this.Запасы);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}

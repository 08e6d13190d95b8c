/*
 * Builds a single landscape page report, 29.7 by 21 cm, that lists equipment rows from the
 * Equipments table, sorted ascending by model type, print type, vendor and model name. The
 * constructor calls InitializeComponent, which creates the data source, the BeginDate and EndDate
 * variables and the bands (page header, column header, one data band row per record, page footer),
 * and attaches a GetValue handler to each text box. At render time each handler reads the current
 * Equipments row or the report variables and returns the cell text. After rendering, the EndRender
 * handler swaps the footer page counter to a delegate, so it can show the final page total.
 */
namespace Reports
{
    #region Used Namespaces
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Xml;
    #endregion Used Namespaces
    
    /// <summary>
    /// Report definition whose public component fields are all created and linked inside
    /// InitializeComponent.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        #region Class Constructor
        public Report()
        {
            // Must run before any render, because every GetValue handler dereferences Equipments
            // or component fields that only exist after this call.
            this.InitializeComponent();
        }
        #endregion Class Constructor
        
        #region StiReport Designer generated code

        #region DataSources
        
        /// <summary>
        /// Typed view over the current row: each property reads one column by name and converts it
        /// with StiReport.ChangeType.
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {            
            /// <summary>
            /// The second argument is the name that DataBand1.DataSourceName points to, so the two
            /// must be renamed together.
            /// </summary>
            public EquipmentsDataSource() : 
                    base("NewDataSet.Equipments", "Equipments")
            {
            }
            
            #region Properties
            
            /// <summary>
            /// Shown under the employee caption (Текст2), in the column at x 20.6 cm.
            /// </summary>
            public virtual string namefull
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["namefull"], typeof(string), true)));
                }
            }
            
            public virtual string placename
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["placename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Shown under the department caption (Текст8), in the column at x 17 cm.
            /// </summary>
            public virtual string name
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["name"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The only non-string column; Текст15 prints it as dd.MM.yyyy.
            /// </summary>
            public virtual System.DateTime writeoffdate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["writeoffdate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string serialnumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["serialnumber"], typeof(string), true)));
                }
            }
            
            public virtual string inventorynumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["inventorynumber"], typeof(string), true)));
                }
            }
            
            public virtual string vendorname
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["vendorname"], typeof(string), true)));
                }
            }
            
            public virtual string formatname
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["formatname"], typeof(string), true)));
                }
            }
            
            public virtual string printtypename
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["printtypename"], typeof(string), true)));
                }
            }
            
            public virtual string modeltypename
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["modeltypename"], typeof(string), true)));
                }
            }
            
            public virtual string modelname
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["modelname"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Printed by Текст18 in a full-width cell beneath the main cells of each row.
            /// </summary>
            public virtual string des
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["des"], typeof(string), true)));
                }
            }
            #endregion Properties
        }
        #endregion DataSources
        
        #region Variables
        /// <summary>
        /// Start of the period printed in the page header; the constructor sets it to a fixed
        /// default, so callers set it before rendering.
        /// </summary>
        public DateTime BeginDate;
        public DateTime EndDate;
        #endregion Variables
        
        #region State
        /// <summary>
        /// Pushes BeginDate and EndDate under the given state name after the base state, so
        /// RestoreState can pop them back by the same keys.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            base.States.Push(stateName, this, "BeginDate", this.BeginDate);
            base.States.Push(stateName, this, "EndDate", this.EndDate);
        }
        
        public override void RestoreState(string stateName)
        {
            // The keys popped here must match those pushed in SaveState, or the pop no longer
            // pairs with the pushed value.
            base.RestoreState(stateName);
            this.BeginDate = ((DateTime)(base.States.Pop(stateName, this, "BeginDate")));
            this.EndDate = ((DateTime)(base.States.Pop(stateName, this, "EndDate")));
        }
        #endregion State
        
        #region Events
        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Списание оборудования";
        }
        
        /// <summary>
        /// Builds the period subtitle from the two variables, each as a two-digit day, two-digit
        /// month and four-digit year; a begin date of day 5, month 3 gives "05.03." followed by the
        /// year.
        /// </summary>
        public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("за период с " 
                        + (this.ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true) 
                        + (" по " 
                        + this.ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true)))));
        }
        
        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Returns only a placeholder, and StoreToPrinted keeps the component for processing
            // after rendering; the visible text comes from Текст5_GetValue_End once the EndRender
            // handler has swapped the delegate.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Builds the final counter from PageNumber and TotalPageCount; page 2 of 5 yields
        /// "Страница 2 из 5".
        /// </summary>
        public string Текст5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
           return "Страница " + ToString(sender, PageNumber, true) + " из " + ToString(sender, TotalPageCount, true);
        }
        
        
        public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer time stamp from the report's Time value.
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Отчет создан программой " 
                        + this.ToString(sender, this.ReportAuthor, true));
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }
        
        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The embedded line break splits this caption onto two lines of the 1.2 cm tall header
            // cell; Текст12 does the same.
            e.Value = "Инвентарный\r\nномер";
        }
        
        public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный\r\nномер";
        }
        
        public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Помещение";
        }
        
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Сотрудник";
        }
        
        public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отдел";
        }
        
        public void Текст16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Spans 10.7 cm on the top half of the header, above the department, employee and room
            // captions on the second row.
            e.Value = "Последнее размещение и ответственный";
        }
        
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins five columns with single spaces in the order model type, print type, model
            // name, vendor, format; this display order differs from the band's sort order, which
            // puts vendor before model name.
            e.Value = (this.ToString(sender, this.Equipments.modeltypename, true) 
                        + (" " 
                        + (this.ToString(sender, this.Equipments.printtypename, true) 
                        + (" " 
                        + (this.ToString(sender, this.Equipments.modelname, true) 
                        + (" " 
                        + (this.ToString(sender, this.Equipments.vendorname, true) 
                        + (" " 
                        + (this.ToString(sender, this.Equipments.formatname, true))))))))));
        }
        
        public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Equipments.inventorynumber, true);
        }
        
        public void Текст13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Equipments.serialnumber, true);
        }
        
        public void Текст15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the date directly into a string, day.month.year with two-digit day and
            // month.
            e.Value = string.Format("{0:dd.MM.yyyy}", this.Equipments.writeoffdate);
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Equipments.placename, true);
        }
        
        public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Equipments.name, true);
        }
        
        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Equipments.namefull, true);
        }
        
        public void Текст18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The cell has CanGrow, CanShrink and GrowToHeight set, so its height follows the
            // amount of text.
            e.Value = this.ToString(sender, this.Equipments.des, true);
        }
        
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after all pages are rendered: Текст5 now takes its text from
            // Текст5_GetValue_End.
            this.Текст5.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст5_GetValue_End));
        }
        #endregion Events

        #region Components
        
        /// <summary>
        /// The only page; InitializeComponent sets it to landscape with 1 cm margins.
        /// </summary>
        public StiPage Page1;
        
        public StiPageHeaderBand ЗаголовокСтраницы1;
        
        public StiText Текст4;
        
        public StiText Текст17;
        
        public StiPageFooterBand ИтогСтраницы1;
        
        public StiText Текст5;
        
        public StiText Текст6;
        
        public StiText Текст7;
        
        public StiImage Картинка1;
        
        public StiHeaderBand HeaderBand1;
        
        public StiText Text1;
        
        public StiText Текст10;
        
        public StiText Текст12;
        
        public StiText Текст14;
        
        public StiText Text5;
        
        public StiText Текст2;
        
        public StiText Текст8;
        
        public StiText Текст16;
        
        /// <summary>
        /// Repeats once per Equipments row; its children are positioned at the same x offsets as
        /// the matching captions in HeaderBand1.
        /// </summary>
        public StiDataBand DataBand1;
        
        public StiText Текст3;
        
        public StiText Текст11;
        
        public StiText Текст13;
        
        public StiText Текст15;
        
        public StiText Text10;
        
        public StiText Текст9;
        
        public StiText Текст1;
        
        public StiText Текст18;
        
        public StiWatermark Page1_Watermark;
        
        public StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Row source read by every data band handler; InitializeComponent defines its twelve
        /// columns and adds it to DataSources at the very end.
        /// </summary>
        public Reports.Report.EquipmentsDataSource Equipments;
        #endregion Components
        
        #region Components initialization
       /// <summary>
       /// Builds everything in a fixed order: data source and variables, report settings, each
       /// component, parent and page links, the EndRender hookup, then the band, page and column
       /// collections. The Sort array holds pairs of direction and column, giving four ascending
       /// keys.
       /// </summary>
       private void InitializeComponent()
       {
        this.Equipments = new Reports.Report.EquipmentsDataSource();
        // 
        // Variables
        // 
        Stimulsoft.Report.Dictionary.StiVariable _tempVar0 = new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 12:35:42 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false);
        Stimulsoft.Report.Dictionary.StiVariable _tempVar1 = new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 12:35:50 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false);
        this.Dictionary.Variables.Add(_tempVar0);
        this.Dictionary.Variables.Add(_tempVar1);
        this.NeedsCompiling = false;
        // 
        // Report
        // 
        this.BeginDate = this.ParseDateTime("12/15/2010 12:35:42 PM");
        this.EndDate = this.ParseDateTime("12/15/2010 12:35:50 PM");
        this.AutoLocalizeReportOnRun = true;
        this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
        this.PreviewSettings = ((Stimulsoft.Report.StiPreviewSettings)((Stimulsoft.Report.StiPreviewSettings.Default | Stimulsoft.Report.StiPreviewSettings.StopBeforePages)));
        this.ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Report.Dll"};
        this.ReportAlias = "Оборудование";
        this.ReportChanged = System.DateTime.Parse("2010-12-15T12:37:08");
        this.ReportCreated = System.DateTime.Parse("2008-09-14T15:13:24");
        this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\Equipments" +
            "WriteOff.mrt";
        this.ReportGuid = "80c7d16a1a214cd6a644b34de236421a";
        this.ReportName = "Report";
        this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
        this.ReportVersion = "2012.3.1500";
        this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
        // 
        // Page1
        // 
        this.Page1 = new Stimulsoft.Report.Components.StiPage();
        this.Page1.Guid = "3b17ad2f033c4feb98131ba4b5b3c81f";
        this.Page1.Name = "Page1";
        this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
        this.Page1.PageHeight = 21D;
        this.Page1.PageWidth = 29.7D;
        this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        // 
        // ЗаголовокСтраницы1
        // 
        this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
        this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4D, 27.7D, 1.9D);
        this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
        this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.ЗаголовокСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        // 
        // Текст4
        // 
        this.Текст4 = new Stimulsoft.Report.Components.StiText();
        this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7D, 0.8D);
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
        // 
        // Текст17
        // 
        this.Текст17 = new Stimulsoft.Report.Components.StiText();
        this.Текст17.CanShrink = true;
        this.Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8D, 27.7D, 1.1D);
        this.Текст17.Guid = "22301a9148434a9b8cddd7939c57b5da";
        this.Текст17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст17.Name = "Текст17";
        this.Текст17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст17__GetValue);
        this.Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст17.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
        this.Текст17.Indicator = null;
        this.Текст17.Interaction = null;
        this.Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        this.ЗаголовокСтраницы1.Guid = null;
        this.ЗаголовокСтраницы1.Interaction = null;
        // 
        // ИтогСтраницы1
        // 
        this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
        this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4D, 27.7D, 0.6D);
        this.ИтогСтраницы1.Name = "ИтогСтраницы1";
        this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        // 
        // Текст5
        // 
        this.Текст5 = new Stimulsoft.Report.Components.StiText();
        this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.95D, 0, 5.8D, 0.6D);
        this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст5.Name = "Текст5";
        this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
        this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст5.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст5.Guid = null;
        this.Текст5.Indicator = null;
        this.Текст5.Interaction = null;
        this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст6
        // 
        this.Текст6 = new Stimulsoft.Report.Components.StiText();
        this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.8D, 0, 4.8D, 0.6D);
        this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
        this.Текст6.Name = "Текст6";
        this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
        this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст6.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст6.Guid = null;
        this.Текст6.Indicator = null;
        this.Текст6.Interaction = null;
        this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст7
        // 
        this.Текст7 = new Stimulsoft.Report.Components.StiText();
        this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4D, 0, 8.6D, 0.6D);
        this.Текст7.Name = "Текст7";
        this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
        this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст7.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст7.Guid = null;
        this.Текст7.Indicator = null;
        this.Текст7.Interaction = null;
        this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Картинка1
        // 
        this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
        this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12D, 0.3D, 0.3D);
        this.Картинка1.File = "D:\\My Progs\\FenveVex\\ps_logo.png";
        this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
        this.Картинка1.Name = "Картинка1";
        this.Картинка1.Stretch = true;
        this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Картинка1.Guid = null;
        this.Картинка1.Image = null;
        this.Картинка1.Interaction = null;
        this.ИтогСтраницы1.Guid = null;
        this.ИтогСтраницы1.Interaction = null;
        // 
        // HeaderBand1
        // 
        this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
        this.HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.1D, 27.7D, 1.2D);
        this.HeaderBand1.Name = "HeaderBand1";
        this.HeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.HeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        // 
        // Text1
        // 
        this.Text1 = new Stimulsoft.Report.Components.StiText();
        this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 7.8D, 1.2D);
        this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Text1.Name = "Text1";
        this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
        this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Text1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Text1.Guid = null;
        this.Text1.Indicator = null;
        this.Text1.Interaction = null;
        this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст10
        // 
        this.Текст10 = new Stimulsoft.Report.Components.StiText();
        this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.4D, 0, 3.6D, 1.2D);
        this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст10.Name = "Текст10";
        this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
        this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Текст10.Guid = null;
        this.Текст10.Indicator = null;
        this.Текст10.Interaction = null;
        this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст12
        // 
        this.Текст12 = new Stimulsoft.Report.Components.StiText();
        this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8D, 0, 3.6D, 1.2D);
        this.Текст12.Guid = "99b1e7815b584c62afffee309ab01819";
        this.Текст12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст12.Name = "Текст12";
        this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
        this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст12.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Текст12.Indicator = null;
        this.Текст12.Interaction = null;
        this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст14
        // 
        this.Текст14 = new Stimulsoft.Report.Components.StiText();
        this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2D, 1.2D);
        this.Текст14.Guid = "a5a37d85fa904380bcff305488ab1111";
        this.Текст14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст14.Name = "Текст14";
        this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
        this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст14.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Текст14.Indicator = null;
        this.Текст14.Interaction = null;
        this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Text5
        // 
        this.Text5 = new Stimulsoft.Report.Components.StiText();
        this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.2D, 0.6D, 3.5D, 0.6D);
        this.Text5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Text5.Name = "Text5";
        this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
        this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Text5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Text5.Guid = null;
        this.Text5.Indicator = null;
        this.Text5.Interaction = null;
        this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст2
        // 
        this.Текст2 = new Stimulsoft.Report.Components.StiText();
        this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.6D, 0.6D, 3.6D, 0.6D);
        this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст2.Name = "Текст2";
        this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
        this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Текст2.Guid = null;
        this.Текст2.Indicator = null;
        this.Текст2.Interaction = null;
        this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст8
        // 
        this.Текст8 = new Stimulsoft.Report.Components.StiText();
        this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0.6D, 3.6D, 0.6D);
        this.Текст8.Guid = "7ac5d225cc6041e09350f9aa0f0b22cd";
        this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст8.Name = "Текст8";
        this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
        this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Текст8.Indicator = null;
        this.Текст8.Interaction = null;
        this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст16
        // 
        this.Текст16 = new Stimulsoft.Report.Components.StiText();
        this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0, 10.7D, 0.6D);
        this.Текст16.Guid = "5b9f8d96e8f349f7a7e0a86cc0713401";
        this.Текст16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст16.Name = "Текст16";
        this.Текст16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст16__GetValue);
        this.Текст16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст16.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        this.Текст16.Indicator = null;
        this.Текст16.Interaction = null;
        this.Текст16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        this.HeaderBand1.Guid = null;
        this.HeaderBand1.Interaction = null;
        // 
        // DataBand1
        // 
        this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
        this.DataBand1.CanShrink = true;
        this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.1D, 27.7D, 4.9D);
        this.DataBand1.DataSourceName = "Equipments";
        this.DataBand1.Name = "DataBand1";
        this.DataBand1.Sort = new string[] {
                "ASC",
                "modeltypename",
                "ASC",
                "printtypename",
                "ASC",
                "vendorname",
                "ASC",
                "modelname"};
        this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.DataBand1.BusinessObjectGuid = null;
        // 
        // Текст3
        // 
        this.Текст3 = new Stimulsoft.Report.Components.StiText();
        this.Текст3.CanGrow = true;
        this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 7.8D, 0.9D);
        this.Текст3.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Текст3.Name = "Текст3";
        this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
        this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст3.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст3.Guid = null;
        this.Текст3.Indicator = null;
        this.Текст3.Interaction = null;
        this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
        this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст11
        // 
        this.Текст11 = new Stimulsoft.Report.Components.StiText();
        this.Текст11.CanGrow = true;
        this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.4D, 0, 3.6D, 0.9D);
        this.Текст11.Guid = "b69f67d6d6664c228e95f27e69abe7b4";
        this.Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст11.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Текст11.Name = "Текст11";
        this.Текст11.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
        this.Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
        this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст11.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст11.Indicator = null;
        this.Текст11.Interaction = null;
        this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст13
        // 
        this.Текст13 = new Stimulsoft.Report.Components.StiText();
        this.Текст13.CanGrow = true;
        this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8D, 0, 3.6D, 0.9D);
        this.Текст13.Guid = "e06e54ac63a1427abc84a28eb9578d98";
        this.Текст13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст13.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Текст13.Name = "Текст13";
        this.Текст13.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
        this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
        this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст13.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст13.Indicator = null;
        this.Текст13.Interaction = null;
        this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст15
        // 
        this.Текст15 = new Stimulsoft.Report.Components.StiText();
        this.Текст15.CanGrow = true;
        this.Текст15.CanShrink = true;
        this.Текст15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2D, 4.9D);
        this.Текст15.Guid = "dd686606b52e47048238cb16f141c627";
        this.Текст15.GrowToHeight = true;
        this.Текст15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст15.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Текст15.Name = "Текст15";
        this.Текст15.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
        this.Текст15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст15__GetValue);
        this.Текст15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст15.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст15.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст15.Indicator = null;
        this.Текст15.Interaction = null;
        this.Текст15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
        this.Текст15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Text10
        // 
        this.Text10 = new Stimulsoft.Report.Components.StiText();
        this.Text10.CanGrow = true;
        this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.2D, 0, 3.5D, 0.9D);
        this.Text10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Text10.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Text10.Name = "Text10";
        this.Text10.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
        this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
        this.Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Text10.Font = new System.Drawing.Font("Arial", 10F);
        this.Text10.Guid = null;
        this.Text10.Indicator = null;
        this.Text10.Interaction = null;
        this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст9
        // 
        this.Текст9 = new Stimulsoft.Report.Components.StiText();
        this.Текст9.CanGrow = true;
        this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0, 3.6D, 0.9D);
        this.Текст9.Guid = "5ffcb0119e7b46908cfb2930ad2bfc29";
        this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст9.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Текст9.Name = "Текст9";
        this.Текст9.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
        this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
        this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст9.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст9.Indicator = null;
        this.Текст9.Interaction = null;
        this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст1
        // 
        this.Текст1 = new Stimulsoft.Report.Components.StiText();
        this.Текст1.CanGrow = true;
        this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.6D, 0, 3.6D, 0.9D);
        this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
        this.Текст1.MinSize = new Stimulsoft.Base.Drawing.SizeD(0, 0.9D);
        this.Текст1.Name = "Текст1";
        this.Текст1.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
        this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
        this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)((((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Top) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст1.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст1.Guid = null;
        this.Текст1.Indicator = null;
        this.Текст1.Interaction = null;
        this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        // 
        // Текст18
        // 
        this.Текст18 = new Stimulsoft.Report.Components.StiText();
        this.Текст18.CanGrow = true;
        this.Текст18.CanShrink = true;
        this.Текст18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0.9D, 25.7D, 4D);
        this.Текст18.Guid = "79e7009c9e7c4e8ca2b1ea1a08643eb4";
        this.Текст18.GrowToHeight = true;
        this.Текст18.Name = "Текст18";
        this.Текст18.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.DecreasingSize;
        this.Текст18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст18__GetValue);
        this.Текст18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
        this.Текст18.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(((Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Right) 
                    | Stimulsoft.Base.Drawing.StiBorderSides.Bottom))), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
        this.Текст18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
        this.Текст18.Font = new System.Drawing.Font("Arial", 10F);
        this.Текст18.Indicator = null;
        this.Текст18.Interaction = null;
        this.Текст18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
        this.Текст18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
        this.Текст18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
        this.DataBand1.Guid = null;
        this.DataBand1.Interaction = null;
        this.DataBand1.MasterComponent = null;
        // 
        // Page1
        // 
        this.Page1.ExcelSheetValue = null;
        this.Page1.Interaction = null;
        this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
        // 
        // Page1_Watermark
        // 
        this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
        this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
        this.Page1_Watermark.Image = null;
        this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
        // 
        // Report_PrinterSettings
        // 
        this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
        this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
        this.PrinterSettings = this.Report_PrinterSettings;
        this.Page1.Report = this;
        this.Page1.Watermark = this.Page1_Watermark;
        this.ЗаголовокСтраницы1.Page = this.Page1;
        this.ЗаголовокСтраницы1.Parent = this.Page1;
        this.Текст4.Page = this.Page1;
        this.Текст4.Parent = this.ЗаголовокСтраницы1;
        this.Текст17.Page = this.Page1;
        this.Текст17.Parent = this.ЗаголовокСтраницы1;
        this.ИтогСтраницы1.Page = this.Page1;
        this.ИтогСтраницы1.Parent = this.Page1;
        this.Текст5.Page = this.Page1;
        this.Текст5.Parent = this.ИтогСтраницы1;
        this.Текст6.Page = this.Page1;
        this.Текст6.Parent = this.ИтогСтраницы1;
        this.Текст7.Page = this.Page1;
        this.Текст7.Parent = this.ИтогСтраницы1;
        this.Картинка1.Page = this.Page1;
        this.Картинка1.Parent = this.ИтогСтраницы1;
        this.HeaderBand1.Page = this.Page1;
        this.HeaderBand1.Parent = this.Page1;
        this.Text1.Page = this.Page1;
        this.Text1.Parent = this.HeaderBand1;
        this.Текст10.Page = this.Page1;
        this.Текст10.Parent = this.HeaderBand1;
        this.Текст12.Page = this.Page1;
        this.Текст12.Parent = this.HeaderBand1;
        this.Текст14.Page = this.Page1;
        this.Текст14.Parent = this.HeaderBand1;
        this.Text5.Page = this.Page1;
        this.Text5.Parent = this.HeaderBand1;
        this.Текст2.Page = this.Page1;
        this.Текст2.Parent = this.HeaderBand1;
        this.Текст8.Page = this.Page1;
        this.Текст8.Parent = this.HeaderBand1;
        this.Текст16.Page = this.Page1;
        this.Текст16.Parent = this.HeaderBand1;
        this.DataBand1.Page = this.Page1;
        this.DataBand1.Parent = this.Page1;
        this.Текст3.Page = this.Page1;
        this.Текст3.Parent = this.DataBand1;
        this.Текст11.Page = this.Page1;
        this.Текст11.Parent = this.DataBand1;
        this.Текст13.Page = this.Page1;
        this.Текст13.Parent = this.DataBand1;
        this.Текст15.Page = this.Page1;
        this.Текст15.Parent = this.DataBand1;
        this.Text10.Page = this.Page1;
        this.Text10.Parent = this.DataBand1;
        this.Текст9.Page = this.Page1;
        this.Текст9.Parent = this.DataBand1;
        this.Текст1.Page = this.Page1;
        this.Текст1.Parent = this.DataBand1;
        this.Текст18.Page = this.Page1;
        this.Текст18.Parent = this.DataBand1;
        // 
        // ReportWordsToEnd
        // 
        this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
        // 
        // ЗаголовокСтраницы1
        // 
        this.ЗаголовокСтраницы1.Components.Clear();
        this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Текст4,
                this.Текст17});
        // 
        // ИтогСтраницы1
        // 
        this.ИтогСтраницы1.Components.Clear();
        this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Текст5,
                this.Текст6,
                this.Текст7,
                this.Картинка1});
        // 
        // HeaderBand1
        // 
        this.HeaderBand1.Components.Clear();
        this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text1,
                this.Текст10,
                this.Текст12,
                this.Текст14,
                this.Text5,
                this.Текст2,
                this.Текст8,
                this.Текст16});
        // 
        // DataBand1
        // 
        this.DataBand1.Components.Clear();
        this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Текст3,
                this.Текст11,
                this.Текст13,
                this.Текст15,
                this.Text10,
                this.Текст9,
                this.Текст1,
                this.Текст18});
        // 
        // Page1
        // 
        this.Page1.Components.Clear();
        this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.ЗаголовокСтраницы1,
                this.ИтогСтраницы1,
                this.HeaderBand1,
                this.DataBand1});
        // 
        // 
        // 
        this.Pages.Clear();
        this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                this.Page1});
        // 
        // Equipments
        // 
        this.Equipments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("namefull", "namefull", "namefull", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("placename", "placename", "placename", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("name", "name", "name", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("writeoffdate", "writeoffdate", "writeoffdate", typeof(System.DateTime)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("serialnumber", "serialnumber", "serialnumber", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("inventorynumber", "inventorynumber", "inventorynumber", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("vendorname", "vendorname", "vendorname", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("formatname", "formatname", "formatname", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("printtypename", "printtypename", "printtypename", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("modeltypename", "modeltypename", "modeltypename", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("modelname", "modelname", "modelname", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("des", "des", "des", typeof(string))});
        this.DataSources.Add(this.Equipments);
       }
       #endregion Components initialization
       
       #endregion StiReport Designer generated code
    } //Report
}

/*
 * Builds a one-page equipment-movement report on the Stimulsoft engine, with a page header, a page
 * footer, a group header keyed on Items.ID, a data band over the Items source sorted ascending by
 * DateStamp, and a group footer. Each text component gets its content from a GetValue handler in
 * this class, which reads the BeginDate and EndDate fields, report properties, or the current row
 * of Items. The footer's page-number text is filled in two stages: a placeholder is produced
 * during rendering, and the EndRender handler then installs a second value method that can use the
 * final TotalPageCount. SaveState and RestoreState carry the two date fields alongside the
 * engine's own state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// InitializeComponent creates every component, data column and dictionary variable; Items
        /// and all component fields stay null until it has run.
        /// </summary>
        public Report()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
    
        /// <summary>
        /// Both dates start from a fixed parsed value in InitializeComponent and are also
        /// registered as dictionary variables; callers set them before rendering, and only the
        /// Текст1 subtitle reads them.
        /// </summary>
        public DateTime BeginDate;
        public DateTime EndDate;
    
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageHeaderBand ЗаголовокСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст4;
        public Stimulsoft.Report.Components.StiText Текст1;
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст5;
        public Stimulsoft.Report.Components.StiImage Картинка1;
        public Stimulsoft.Report.Components.StiText Текст7;
        public Stimulsoft.Report.Components.StiText Текст20;
        public Stimulsoft.Report.Components.StiText Текст6;
        /// <summary>
        /// Its GetValue handler returns Items.ID, so the band's caption rows are repeated as a new
        /// group whenever the ID of the current row changes.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand ЗаголовокГруппы1;
        public Stimulsoft.Report.Components.StiText Текст14;
        public Stimulsoft.Report.Components.StiText Текст17;
        public Stimulsoft.Report.Components.StiText Текст18;
        public Stimulsoft.Report.Components.StiText Текст2;
        public Stimulsoft.Report.Components.StiText Текст10;
        public Stimulsoft.Report.Components.StiText Текст8;
        public Stimulsoft.Report.Components.StiText Текст3;
        public Stimulsoft.Report.Components.StiText Текст9;
        /// <summary>
        /// Bound by name to the "Items" source and sorted ascending on DateStamp; it holds Текст11,
        /// Текст12, Текст13, Текст15, Текст16 and Текст19, whose grow and shift settings let long
        /// descriptions stretch the row.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand Данные1;
        public Stimulsoft.Report.Components.StiText Текст11;
        public Stimulsoft.Report.Components.StiText Текст12;
        public Stimulsoft.Report.Components.StiText Текст13;
        public Stimulsoft.Report.Components.StiText Текст15;
        public Stimulsoft.Report.Components.StiText Текст16;
        public Stimulsoft.Report.Components.StiText Текст19;
        public Stimulsoft.Report.Components.StiGroupFooterBand ИтогГруппы1;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
	    /// <summary>
	    /// Typed view of the "NewDataSet.Items" table under the alias "Items"; each property reads
	    /// one column of the row the engine is currently on and converts it with
	    /// StiReport.ChangeType, so the names must match the columns added in InitializeComponent.
	    /// </summary>
	    public class ItemsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
		{
            public ItemsDataSource() : 
            base("NewDataSet.Items", "Items"){
            }
            public virtual string ID
            {
                get
                {
                    // Grouping key read by ЗаголовокГруппы1__GetValue.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(string), true)));
                }
            }
            public virtual System.DateTime DateStamp
            {
                get
                {
                    // Read by Текст11; the data band also sorts on this column by its name.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true)));
                }
            }
            public virtual string EquipmentName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["EquipmentName"], typeof(string), true)));
                }
            }
            public virtual string PlaceNameFrom
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PlaceNameFrom"], typeof(string), true)));
                }
            }
            public virtual string PlaceNameTo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PlaceNameTo"], typeof(string), true)));
                }
            }
            public virtual string StaffNameFullFrom
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["StaffNameFullFrom"], typeof(string), true)));
                }
            }
            public virtual string StaffNameFullTo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["StaffNameFullTo"], typeof(string), true)));
                }
            }
            public virtual string DepartmentNameFrom
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DepartmentNameFrom"], typeof(string), true)));
                }
            }
            public virtual string DepartmentNameTo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DepartmentNameTo"], typeof(string), true)));
                }
            }
            public virtual string IPFrom
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IPFrom"], typeof(string), true)));
                }
            }
            public virtual string IPTo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IPTo"], typeof(string), true)));
                }
            }
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            public virtual string Description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Created in InitializeComponent and added to DataSources there; the handlers read the
        /// current row through this field.
        /// </summary>
        public Report.ItemsDataSource Items;
        
        /// <summary>
        /// Stores the two date fields under stateName after the base state, so a later RestoreState
        /// with the same name can return them to these values.
        /// </summary>
        public override void SaveState(string stateName) {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "BeginDate", BeginDate);
            this.States.Push(stateName, this, "EndDate", EndDate);
        }
        
        /// <summary>
        /// Pops the same two keys that SaveState pushed; any new field kept across states needs a
        /// matching Push and Pop here.
        /// </summary>
        public override void RestoreState(string stateName) {
            base.RestoreState(stateName);
            BeginDate = ((System.DateTime)(this.States.Pop(stateName, this, "BeginDate")));
            EndDate = ((System.DateTime)(this.States.Pop(stateName, this, "EndDate")));
        }
            
        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Перемещение оборудования";
        }

        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats both dates as dd.MM.yyyy; for example, 1 March and 31 March 2010 give "за
            // период с 01.03.2010 по 31.03.2010".
            e.Value = "за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true);
        }

        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends the report's ReportAuthor property, converted through the engine's ToString.
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }

        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The string returned during rendering is only a placeholder, and StoreToPrinted keeps
            // the printed copies, so the EndRender handler can fill them in once TotalPageCount is
            // known.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        public string Текст7_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Used after rendering has finished; on the second of five pages this yields "Страница
            // 2 из 5".
            return  "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }
        
        public void Текст20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Текст20 sits in the page footer and Текст6 sits directly on the page; both show the
            // engine's Time value.
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void ЗаголовокГруппы1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Value compared from row to row to decide where one group ends and the next starts.
            e.Value = Items.ID;
        }

        public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The three group-header lines come from the first row of each group, so they show
            // that row's equipment name, inventory number and serial number.
            e.Value = "Оборудование:  " + this.ToString(sender, Items.EquipmentName, true);
        }

        public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер:  " + this.ToString(sender, Items.InventoryNumber, true);
        }

        public void Текст18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер:  " + this.ToString(sender, Items.SerialNumber, true);
        }

        /// <summary>
        /// Fixed column captions in the group header, laid out at the same x offsets and widths as
        /// the data cells below them.
        /// </summary>
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }

        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Сетевой адрес";
        }

        public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отдел";
        }

        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Помещение";
        }

        public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ответственный";
        }

        public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the date here as well as through the component's dd.MM.yyyy TextFormat; for
            // example, 15 December 2010 becomes "15.12.2010".
            e.Value = string.Format("{0:dd.MM.yyyy}", Items.DateStamp);
        }

        public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The data cells read only the destination columns (PlaceNameTo, DepartmentNameTo,
            // StaffNameFullTo, IPTo).
            e.Value = this.ToString(sender, Items.PlaceNameTo, true);
        }

        public void Текст13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.DepartmentNameTo, true);
        }

        public void Текст15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.StaffNameFullTo, true);
        }

        public void Текст16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Items.IPTo, true);
        }

        public void Текст19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Spans the row's lower part from x 2.2 cm with word wrap on, so long text raises the
            // row height.
            e.Value = this.ToString(sender, Items.Description, true);
        }

        /// <summary>
        /// Attached to EndRender in InitializeComponent, so it runs once all pages have been
        /// produced.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Replaces Текст7's value method with Текст7_GetValue_End, which computes the final
            // per-page text for the stored copies.
            Текст7.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст7_GetValue_End));
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Items = new Report.ItemsDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), "12/15/2010 12:29:18 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), "12/15/2010 12:29:27 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.NeedsCompiling = false;
            this.BeginDate = ParseDateTime("12/15/2010 12:29:18 PM");
            this.EndDate = ParseDateTime("12/15/2010 12:29:27 PM");
            this.AutoLocalizeReportOnRun = true;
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
            this.ReportAlias = "Оборудование";
            this.ReportChanged = new System.DateTime(2010, 12, 15, 12, 31, 13, 0);
            this.ReportCreated = new System.DateTime(2008, 9, 14, 15, 13, 24, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\EquipmentsMoving.mrt" +
                "";
            this.ReportGuid = "87bd21a1330d4afaa5397dd5f47a0cfc";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2014.1.1900";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "3b17ad2f033c4feb98131ba4b5b3c81f";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.ЗаголовокСтраницы1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
            this.ЗаголовокСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.9);
            this.ЗаголовокСтраницы1.Name = "ЗаголовокСтраницы1";
            this.ЗаголовокСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокСтраницы1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст4 = new Stimulsoft.Report.Components.StiText();
            this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
            this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст4.Name = "Текст4";
            this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
            this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст4.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст4.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Текст4.Guid = null;
            this.Текст4.Indicator = null;
            this.Текст4.Interaction = null;
            this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст4.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст1 = new Stimulsoft.Report.Components.StiText();
            this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 19, 1.1);
            this.Текст1.Guid = "15fa0b8a0806499798615271f7909c05";
            this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст1.Name = "Текст1";
            this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
            this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст1.Indicator = null;
            this.Текст1.Interaction = null;
            this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст1.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокСтраницы1.Guid = null;
            this.ЗаголовокСтраницы1.Interaction = null;
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.1, 19, 0.6);
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст5 = new Stimulsoft.Report.Components.StiText();
            this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 7.2, 0.6);
            this.Текст5.Guid = "c5b8365abc064e9f88820ef5852dac33";
            this.Текст5.Name = "Текст5";
            this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
            this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст5.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст5.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст5.Indicator = null;
            this.Текст5.Interaction = null;
            this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст5.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка1.File = "D:\\My Progs\\FenveVex\\ps_logo.png";
            this.Картинка1.Guid = "d973137c023b4e9695ed591bf6fb97a7";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Картинка1.Image = null;
            this.Картинка1.Interaction = null;
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0, 4.4, 0.6);
            this.Текст7.Guid = "eb757f35ea75485eb47b157eb21ff6b3";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст7.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст7.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст20 = new Stimulsoft.Report.Components.StiText();
            this.Текст20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.6, 0, 3.4, 0.6);
            this.Текст20.Guid = "5c313779451c45f7a3bd75a0fad2bc7e";
            this.Текст20.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст20.Name = "Текст20";
            this.Текст20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст20__GetValue);
            this.Текст20.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст20.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст20.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст20.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст20.Indicator = null;
            this.Текст20.Interaction = null;
            this.Текст20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст20.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Guid = null;
            this.ИтогСтраницы1.Interaction = null;
            this.Текст6 = new Stimulsoft.Report.Components.StiText();
            this.Текст6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.8, 27.1, 4.8, 0.6);
            this.Текст6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст6.Name = "Текст6";
            this.Текст6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст6__GetValue);
            this.Текст6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст6.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст6.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст6.Guid = null;
            this.Текст6.Indicator = null;
            this.Текст6.Interaction = null;
            this.Текст6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст6.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокГруппы1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.ЗаголовокГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.1, 19, 1.8);
            this.ЗаголовокГруппы1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.ЗаголовокГруппы1__GetValue);
            this.ЗаголовокГруппы1.Name = "ЗаголовокГруппы1";
            this.ЗаголовокГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокГруппы1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст14 = new Stimulsoft.Report.Components.StiText();
            this.Текст14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.6);
            this.Текст14.Guid = "6ec47c1af4804d0ea2cf5315efd80b4e";
            this.Текст14.Name = "Текст14";
            this.Текст14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст14__GetValue);
            this.Текст14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст14.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст14.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст14.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст14.Indicator = null;
            this.Текст14.Interaction = null;
            this.Текст14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст14.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст17 = new Stimulsoft.Report.Components.StiText();
            this.Текст17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.6, 9, 0.6);
            this.Текст17.Guid = "e88e46fb3d97431aae2661dba611ce3d";
            this.Текст17.Name = "Текст17";
            this.Текст17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст17__GetValue);
            this.Текст17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст17.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст17.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст17.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст17.Indicator = null;
            this.Текст17.Interaction = null;
            this.Текст17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст17.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст18 = new Stimulsoft.Report.Components.StiText();
            this.Текст18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0.6, 10, 0.6);
            this.Текст18.Guid = "d5af121369da416c9e51d3ee40020e3c";
            this.Текст18.Name = "Текст18";
            this.Текст18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст18__GetValue);
            this.Текст18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст18.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст18.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст18.Font = new System.Drawing.Font("Arial", 11F);
            this.Текст18.Indicator = null;
            this.Текст18.Interaction = null;
            this.Текст18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст18.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст2 = new Stimulsoft.Report.Components.StiText();
            this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 2.2, 0.6);
            this.Текст2.Guid = "b52fa87e11214a50954a9a9a4e801a36";
            this.Текст2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст2.Name = "Текст2";
            this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
            this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст2.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст2.Indicator = null;
            this.Текст2.Interaction = null;
            this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст2.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 1.2, 4.2, 0.6);
            this.Текст10.Guid = "eaaf883c07bc43488a5faf871fe0049b";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст10.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст10.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст8 = new Stimulsoft.Report.Components.StiText();
            this.Текст8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 1.2, 4.2, 0.6);
            this.Текст8.Guid = "8cfbc524253c4962961027187f0bc8dd";
            this.Текст8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст8.Name = "Текст8";
            this.Текст8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст8__GetValue);
            this.Текст8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст8.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст8.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст8.Indicator = null;
            this.Текст8.Interaction = null;
            this.Текст8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст8.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст3 = new Stimulsoft.Report.Components.StiText();
            this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4, 1.2, 4.2, 0.6);
            this.Текст3.Guid = "e9387af4cce6476284eb29eccebb5e26";
            this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст3.Name = "Текст3";
            this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
            this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст3.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст3.Indicator = null;
            this.Текст3.Interaction = null;
            this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст3.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст9 = new Stimulsoft.Report.Components.StiText();
            this.Текст9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 1.2, 4.2, 0.6);
            this.Текст9.Guid = "aa9b9137102e4385b1920058126de163";
            this.Текст9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст9.Name = "Текст9";
            this.Текст9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст9__GetValue);
            this.Текст9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст9.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст9.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Текст9.Indicator = null;
            this.Текст9.Interaction = null;
            this.Текст9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст9.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокГруппы1.Guid = null;
            this.ЗаголовокГруппы1.Interaction = null;
            this.Данные1 = new Stimulsoft.Report.Components.StiDataBand();
            this.Данные1.CanShrink = true;
            this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.7, 19, 2);
            this.Данные1.DataSourceName = "Items";
            this.Данные1.Guid = "526092178d8a44a9a3bfaf345b590518";
            this.Данные1.Name = "Данные1";
            this.Данные1.Sort = new string[] {
                    "ASC",
                    "DateStamp"};
            this.Данные1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Данные1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Данные1.BusinessObjectGuid = null;
            this.Текст11 = new Stimulsoft.Report.Components.StiText();
            this.Текст11.CanGrow = true;
            this.Текст11.CanShrink = true;
            this.Текст11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.2, 2);
            this.Текст11.GrowToHeight = true;
            this.Текст11.Guid = "9ef9c13a85324c47b1b4f47ac4cfc665";
            this.Текст11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст11.Name = "Текст11";
            this.Текст11.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
            this.Текст11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст11__GetValue);
            this.Текст11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст11.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст11.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст11.Indicator = null;
            this.Текст11.Interaction = null;
            this.Текст11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст11.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd.MM.yyyy");
            this.Текст11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст12 = new Stimulsoft.Report.Components.StiText();
            this.Текст12.CanGrow = true;
            this.Текст12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.4, 0, 4.2, 0.6);
            this.Текст12.Guid = "277f8b4892bc4de39793efc7841b1054";
            this.Текст12.Name = "Текст12";
            this.Текст12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст12__GetValue);
            this.Текст12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст12.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст12.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст12.Indicator = null;
            this.Текст12.Interaction = null;
            this.Текст12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Текст12.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст13 = new Stimulsoft.Report.Components.StiText();
            this.Текст13.CanGrow = true;
            this.Текст13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0, 4.2, 0.6);
            this.Текст13.GrowToHeight = true;
            this.Текст13.Guid = "656cd0d8ad1a47249c205acf21fc774c";
            this.Текст13.Name = "Текст13";
            this.Текст13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст13__GetValue);
            this.Текст13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст13.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст13.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст13.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст13.Indicator = null;
            this.Текст13.Interaction = null;
            this.Текст13.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Текст13.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст15 = new Stimulsoft.Report.Components.StiText();
            this.Текст15.CanGrow = true;
            this.Текст15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0, 4.2, 0.6);
            this.Текст15.GrowToHeight = true;
            this.Текст15.Guid = "15090b3606a0444db6d99aafbf52504b";
            this.Текст15.Name = "Текст15";
            this.Текст15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст15__GetValue);
            this.Текст15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст15.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст15.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст15.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст15.Indicator = null;
            this.Текст15.Interaction = null;
            this.Текст15.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Текст15.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст16 = new Stimulsoft.Report.Components.StiText();
            this.Текст16.CanGrow = true;
            this.Текст16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8, 0, 4.2, 0.6);
            this.Текст16.GrowToHeight = true;
            this.Текст16.Guid = "e9adde9a546c4ecd8e204378a37f3c77";
            this.Текст16.Name = "Текст16";
            this.Текст16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст16__GetValue);
            this.Текст16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст16.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст16.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст16.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст16.Indicator = null;
            this.Текст16.Interaction = null;
            this.Текст16.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Текст16.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст19 = new Stimulsoft.Report.Components.StiText();
            this.Текст19.CanGrow = true;
            this.Текст19.CanShrink = true;
            this.Текст19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.6, 16.8, 1.4);
            this.Текст19.GrowToHeight = true;
            this.Текст19.Guid = "95fce8499ab747209827481837e41297";
            this.Текст19.Name = "Текст19";
            this.Текст19.ShiftMode = ((Stimulsoft.Report.Components.StiShiftMode)((Stimulsoft.Report.Components.StiShiftMode.IncreasingSize | Stimulsoft.Report.Components.StiShiftMode.DecreasingSize)));
            this.Текст19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст19__GetValue);
            this.Текст19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст19.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.All)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст19.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Текст19.Font = new System.Drawing.Font("Arial", 10F);
            this.Текст19.Indicator = null;
            this.Текст19.Interaction = null;
            this.Текст19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст19.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Текст19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Данные1.DataRelationName = null;
            this.Данные1.Interaction = null;
            this.Данные1.MasterComponent = null;
            this.ИтогГруппы1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.ИтогГруппы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.5, 19, 0.7);
            this.ИтогГруппы1.Name = "ИтогГруппы1";
            this.ИтогГруппы1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(Stimulsoft.Base.Drawing.StiBorderSides.None)), System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогГруппы1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.ИтогГруппы1.Guid = null;
            this.ИтогГруппы1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))))));
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.External));
            base.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.ЗаголовокСтраницы1.Page = this.Page1;
            this.ЗаголовокСтраницы1.Parent = this.Page1;
            this.Текст4.Page = this.Page1;
            this.Текст4.Parent = this.ЗаголовокСтраницы1;
            this.Текст1.Page = this.Page1;
            this.Текст1.Parent = this.ЗаголовокСтраницы1;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст5.Page = this.Page1;
            this.Текст5.Parent = this.ИтогСтраницы1;
            this.Картинка1.Page = this.Page1;
            this.Картинка1.Parent = this.ИтогСтраницы1;
            this.Текст7.Page = this.Page1;
            this.Текст7.Parent = this.ИтогСтраницы1;
            this.Текст20.Page = this.Page1;
            this.Текст20.Parent = this.ИтогСтраницы1;
            this.Текст6.Page = this.Page1;
            this.Текст6.Parent = this.Page1;
            this.ЗаголовокГруппы1.Page = this.Page1;
            this.ЗаголовокГруппы1.Parent = this.Page1;
            this.Текст14.Page = this.Page1;
            this.Текст14.Parent = this.ЗаголовокГруппы1;
            this.Текст17.Page = this.Page1;
            this.Текст17.Parent = this.ЗаголовокГруппы1;
            this.Текст18.Page = this.Page1;
            this.Текст18.Parent = this.ЗаголовокГруппы1;
            this.Текст2.Page = this.Page1;
            this.Текст2.Parent = this.ЗаголовокГруппы1;
            this.Текст10.Page = this.Page1;
            this.Текст10.Parent = this.ЗаголовокГруппы1;
            this.Текст8.Page = this.Page1;
            this.Текст8.Parent = this.ЗаголовокГруппы1;
            this.Текст3.Page = this.Page1;
            this.Текст3.Parent = this.ЗаголовокГруппы1;
            this.Текст9.Page = this.Page1;
            this.Текст9.Parent = this.ЗаголовокГруппы1;
            this.Данные1.Page = this.Page1;
            this.Данные1.Parent = this.Page1;
            this.Текст11.Page = this.Page1;
            this.Текст11.Parent = this.Данные1;
            this.Текст12.Page = this.Page1;
            this.Текст12.Parent = this.Данные1;
            this.Текст13.Page = this.Page1;
            this.Текст13.Parent = this.Данные1;
            this.Текст15.Page = this.Page1;
            this.Текст15.Parent = this.Данные1;
            this.Текст16.Page = this.Page1;
            this.Текст16.Parent = this.Данные1;
            this.Текст19.Page = this.Page1;
            this.Текст19.Parent = this.Данные1;
            this.ИтогГруппы1.Page = this.Page1;
            this.ИтогГруппы1.Parent = this.Page1;
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.ЗаголовокСтраницы1.Components.Clear();
            this.ЗаголовокСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст4,
                    this.Текст1});
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст5,
                    this.Картинка1,
                    this.Текст7,
                    this.Текст20});
            this.ЗаголовокГруппы1.Components.Clear();
            this.ЗаголовокГруппы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст14,
                    this.Текст17,
                    this.Текст18,
                    this.Текст2,
                    this.Текст10,
                    this.Текст8,
                    this.Текст3,
                    this.Текст9});
            this.Данные1.Components.Clear();
            this.Данные1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Текст11,
                    this.Текст12,
                    this.Текст13,
                    this.Текст15,
                    this.Текст16,
                    this.Текст19});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ЗаголовокСтраницы1,
                    this.ИтогСтраницы1,
                    this.Текст6,
                    this.ЗаголовокГруппы1,
                    this.Данные1,
                    this.ИтогГруппы1});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1});
            this.Items.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DateStamp", "DateStamp", "DateStamp", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("EquipmentName", "EquipmentName", "EquipmentName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceNameFrom", "PlaceNameFrom", "PlaceNameFrom", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceNameTo", "PlaceNameTo", "PlaceNameTo", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("StaffNameFullFrom", "StaffNameFullFrom", "StaffNameFullFrom", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("StaffNameFullTo", "StaffNameFullTo", "StaffNameFullTo", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentNameFrom", "DepartmentNameFrom", "DepartmentNameFrom", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentNameTo", "DepartmentNameTo", "DepartmentNameTo", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IPFrom", "IPFrom", "IPFrom", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IPTo", "IPTo", "IPTo", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string))});
            this.DataSources.Add(this.Items);

        }
        #endregion
    }
}

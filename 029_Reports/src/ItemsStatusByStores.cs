/*
 * Builds a landscape report listing how many items each store holds, and under each store the item
 * details. Data flows from two bound tables: Stores drives the master table Table1, and Items
 * drives the detail table Table2. The relation "Связь" links Items.StoreID to Stores.ID, so Table2
 * shows only the current store's items. Each printed cell gets its text from a GetValue handler
 * here. The grand total and the "page X of Y" text are written as placeholders first and filled in
 * by EndRender handlers once the needed values are known. The constructor must run
 * InitializeComponent first, because it creates every component, data source and relation and
 * attaches all the handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Stimulsoft.Controls;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// —водный отчет
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {
        #region Реляции
        /// <summary>
        /// Parent–child link from Stores.ID to Items.StoreID, registered under the name "Связь".
        /// Table2 names this relation in DataRelationName, which is how its rows are restricted to
        /// the store currently printed by Table1.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentНаименование;
        #endregion

        /// <summary>
        /// Without InitializeComponent every component and data source field stays null, and no
        /// GetValue or render handler is attached.
        /// </summary>
        public Отчет()
        {
            this.InitializeComponent();
        }

        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // ToString(sender, value, true) is the report's own value-to-text helper; the same
            // call is used for every bound value below.
            e.Value = "Отчет создан программой " + ToString(sender, ReportAuthor, true);
        }
        
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TotalPageCount is unknown until every page has been rendered, so this writes a
            // marked placeholder. StoreToPrinted keeps the printed copy so
            // ОтчетWordsToEnd__EndRender can later replace its text through Текст23_GetValue_End.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
			// Runs only after rendering has finished, when both counts are final. For example, on
			// page 2 of a 5-page result this gives "Страница 2 из 5".
			return "Страница " + ToString(sender, PageNumber, true) + " из " + ToString(sender, TotalPageCount, true);
        }
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's render time, printed in the page footer.
            e.Value = ToString(sender, Time, true);
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Номерные расходные материалы - наличие на складах";
        }
        
        public void Table1_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the Stores row Table1 is printing now; the Items rows under it come from the
            // relation, not from this cell.
            e.Value = ToString(sender, Stores.Name, true);
        }
        
        public void Table1_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Stores.ItemsCount, true);
        }
        
        public void Table1_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same deferred pattern as Текст23: a placeholder now, with the real total
            // set by Table1__EndRender after all store rows are summed.
            e.Value = "#%#Всего: {Sum(Table1,Stores.ItemsCount)}";
            e.StoreToPrinted = true;
        }
        public string Table1_Cell6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the total collected by Table1__Rendering and converts it to decimal for
            // display. For two stores with ItemsCount 3 and 4, this gives "Всего: 7".
            return "Всего: " + ToString(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Table1_Cell6_Sum.GetValue(), typeof(decimal), true))), true);
        }
        
        public void Table2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата прихода";
        }
        
        public void Table2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }
        
        public void Table2_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }
        
        public void Table2_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }
        
        public void Table2_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Установок";
        }
        
        public void Table2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ремонтов";
        }
        
        public void Table2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Затраты";
        }
        
        public void Table2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Запас, %";
        }
        
        public void Table2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows day.month.year with zero padding, so 5 March 2010 prints as "05.03.2010".
            e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", Items.IncomeDate), true);
        }
        
        public void Table2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Items.CartrigeName, true);
        }
        
        public void Table2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Items.SerialNumber, true);
        }
        
        public void Table2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Items.InventoryNumber, true);
        }
        
        public void Table2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Items.Used, true);
        }
        
        public void Table2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Items.Repaired, true);
        }
        
        public void Table2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the value with the number format set on Table2_Cell15 in
            // InitializeComponent, so changing the displayed format means changing that
            // TextFormat, not this line.
            e.Value = this.Table2_Cell15.TextFormat.Format(CheckExcelValue(sender, Items.TotalPrice));
        }
        
        public void Table2_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#0.0" pattern keeps at least one integer digit and one decimal, so 0.46 prints
            // as 0.5 and 87.24 as 87.2. It uses the current culture's decimal separator.
            e.Value = string.Format("{0:#0.0}", Items.Full);
        }
        
        public void Table1__BeginRender(object sender, System.EventArgs e)
        {
            // Clears the running sum each time Table1 starts rendering; without this, a second
            // render would add onto the previous total.
            this.Table1_Cell6_Sum.Init();
            this.Table1_Cell6.TextValue = "";
        }
        
        public void Table1__EndRender(object sender, System.EventArgs e)
        {
            // Table1 has now finished, so the sum is complete and the footer cell can take its
            // final text from Table1_Cell6_GetValue_End.
            this.Table1_Cell6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Table1_Cell6_GetValue_End));
        }
        
        public void Table1__Rendering(object sender, System.EventArgs e)
        {
            // Called once per Stores row and adds that store's ItemsCount to the total. For rows
            // of 3 and 4, the sum goes 0 → 3 → 7.
            this.Table1_Cell6_Sum.CalcItem(Stores.ItemsCount);
        }
        
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Report-level EndRender, the point where TotalPageCount is final, so the page-number
            // text is filled in only here.
            this.Текст23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст23_GetValue_End));
        }

        #region Data Sources
        /// <summary>
        /// Represents a strong typed wrapper for the relation 'Связь'.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            /// <summary>
            /// Wraps the parent Stores row returned through the relation, so its columns can be
            /// read by name and type.
            /// </summary>
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow) {}

            public virtual long ID
            {
                // ChangeType turns the raw column value into the declared type; the same pattern
                // is used in every typed property below.
                get { return (long)ChangeType(this["ID"], typeof(long), true); }
            }
            
            public virtual string Name
            {
                get { return (string)ChangeType(this["Name"], typeof(string), true); }
            }
            
            public virtual long ItemsCount
            {
                get { return (long)ChangeType(this["ItemsCount"], typeof(long), true); }
            }
            
        }

        /// <summary>
        /// Represents a strong typed wrapper for the DataTable 'Stores'.
        /// </summary>
        public class StoresDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// The first argument names the source table to bind, and the second is the alias that
            /// expressions such as Stores.ItemsCount use.
            /// </summary>
            public StoresDataSource() : base("newDataSet.Stores", "Stores") {}

            public virtual long ID
            {
                get { return (long)ChangeType(this["ID"], typeof(long), true); }
            }
            
            public virtual string Name
            {
                get { return (string)ChangeType(this["Name"], typeof(string), true); }
            }
            
            public virtual long ItemsCount
            {
                get { return (long)ChangeType(this["ItemsCount"], typeof(long), true); }
            }
        }

        /// <summary>
        /// Represents a strong typed wrapper for the DataTable 'Items'.
        /// </summary>
        public class ItemsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// The alias "Items" is what the Table2 cell handlers read, and Table2.DataSourceName
            /// refers to it.
            /// </summary>
            public ItemsDataSource() : base("newDataSet.Items", "Items") {}

            public virtual System.DateTime IncomeDate
            {
                get { return (System.DateTime)ChangeType(this["IncomeDate"], typeof(System.DateTime), true); }
            }
            
            public virtual string CartrigeName
            {
                get { return (string)ChangeType(this["CartrigeName"], typeof(string), true); }
            }
            
            public virtual string SerialNumber
            {
                get { return (string)ChangeType(this["SerialNumber"], typeof(string), true); }
            }
            
            public virtual string InventoryNumber
            {
                get { return (string)ChangeType(this["InventoryNumber"], typeof(string), true); }
            }
            
            public virtual long Used
            {
                get { return (long)ChangeType(this["Used"], typeof(long), true); }
            }
            
            public virtual long Repaired
            {
                get { return (long)ChangeType(this["Repaired"], typeof(long), true); }
            }
            
            public virtual double Full
            {
                get { return (double)ChangeType(this["Full"], typeof(double), true); }
            }
            
            public virtual double TotalPrice
            {
                get { return (double)ChangeType(this["TotalPrice"], typeof(double), true); }
            }
            
            /// <summary>
            /// This is the child key of the "Связь" relation; rows whose StoreID matches no
            /// Stores.ID appear under no store.
            /// </summary>
            public virtual long StoreID
            {
                get { return (long)ChangeType(this["StoreID"], typeof(long), true); }
            }
            
            public virtual ParentНаименованиеRelation Наименование
            {
                // Builds a new wrapper on each access around the Stores row that is the parent of
                // the current item, as found through "Связь".
                get { return new ParentНаименованиеRelation(GetParentData("Связь")); }
            }
            
        }
        #endregion

        #region StiReport Designer generated code - do not modify
        #region Components
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст22;
        public Stimulsoft.Report.Components.StiImage Картинка1;
        public Stimulsoft.Report.Components.StiText Текст23;
        public Stimulsoft.Report.Components.StiText Текст24;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.Table.StiTable Table1;
        public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell4;
        public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell5;
        public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell6;
        /// <summary>
        /// Shared between three handlers: Table1__BeginRender initialises it, Table1__Rendering
        /// adds to it, and Table1_Cell6_GetValue_End reads it. It is also listed in
        /// AggregateFunctions.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Table1_Cell6_Sum;
        public Stimulsoft.Report.Components.Table.StiTable Table2;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell4;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell5;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell6;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell7;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell8;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell9;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell10;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell11;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell12;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell13;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell14;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell15;
        public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell16;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        /// <summary>
        /// Master data source bound to Table1.
        /// </summary>
        public StoresDataSource Stores;
        /// <summary>
        /// Detail data source bound to Table2 and filtered per store through the relation.
        /// </summary>
        public ItemsDataSource Items;
        #endregion

        /// <summary>
        /// Инициализация
        /// </summary>
        private void InitializeComponent()
        {
            #region StiReport initialization
            //
            // Отчет
            //
            this.Items = new ItemsDataSource();
            this.Stores = new StoresDataSource();
            this.ParentНаименование = new Stimulsoft.Report.Dictionary.StiDataRelation("Связь", "Наименование", "Наименование", this.Stores, this.Items, new string[] {
                        "ID"}, new string[] {
                        "StoreID"});
            this.NeedsCompiling = false;
            this.Table1_Cell6_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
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
            this.ReportChanged = new System.DateTime(2010, 11, 29, 16, 59, 51, 0);
            this.ReportCreated = new System.DateTime(2010, 3, 24, 23, 58, 4, 0);
            this.ReportFile = "D:\\Projects\\FenveVex\\Current\\FenveVex\\bin\\x86\\Debug\\Reports\\ItemsStat" +
                "usByStores.mrt";
            this.ReportGuid = "30a8ba30a89c41c6871adc14baadf57a";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2014.1.1900";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            //
            // Page1
            //
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "dd65e462857c4c2c91bd5f6b73a7c141";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = ((double)(21));
            this.Page1.PageWidth = ((double)(29.7));
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // ИтогСтраницы1
            //
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
            this.ИтогСтраницы1.Guid = "65ab8bf1dfec4732a8db2684b680a674";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // Текст22
            //
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст22.Guid = "e5908210a20a422190b6e8c5abda841c";
            this.Текст22.Name = "Текст22";
            this.Текст22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст22__GetValue);
            this.Текст22.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст22.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст22.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст22.Indicator = null;
            this.Текст22.Interaction = null;
            this.Текст22.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст22.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Картинка1
            //
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка1.File = "FenveVex.png";
            this.Картинка1.Guid = "4432c10361b445888e1caed04f9cf5fb";
            this.Картинка1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
            this.Картинка1.Interaction = null;
            this.Картинка1.Name = "Картинка1";
            this.Картинка1.Stretch = true;
            this.Картинка1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка1.Image = null;
            //
            // Текст23
            //
            this.Текст23 = new Stimulsoft.Report.Components.StiText();
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65, 0, 4.4, 0.6);
            this.Текст23.Guid = "f86820cf64704c7d833d351ffb3b6e9f";
            this.Текст23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст23.Name = "Текст23";
            this.Текст23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст23__GetValue);
            this.Текст23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст23.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст23.Indicator = null;
            this.Текст23.Interaction = null;
            this.Текст23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Текст24
            //
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.7, 0, 5, 0.6);
            this.Текст24.Guid = "9e8657e5cac54c5fbc629805c8c92686";
            this.Текст24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст24.Name = "Текст24";
            this.Текст24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст24__GetValue);
            this.Текст24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст24.Font = new System.Drawing.Font("Arial", 9F);
            this.Текст24.Indicator = null;
            this.Текст24.Interaction = null;
            this.Текст24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            //
            // ReportTitleBand1
            //
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            //
            // Text1
            //
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 1);
            this.Text1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            this.Text1.Guid = null;
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Text1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            //
            // Table1
            //
            this.Table1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Table1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.2, 27.7, 2);
            this.Table1.ColumnCount = 2;
            this.Table1.DataSourceName = "Stores";
            this.Table1.FooterRowsCount = 1;
            this.Table1.KeepChildTogether = true;
            this.Table1.KeepDetails = Stimulsoft.Report.Components.StiKeepDetails.KeepFirstDetailTogether;
            this.Table1.MinHeight = 0.30000000000000004;
            this.Table1.Name = "Table1";
            this.Table1.NumberID = 32;
            this.Table1.RowCount = 3;
            this.Table1.Sort = new string[0];
            this.Table1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Table1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1.BusinessObjectGuid = null;
            //
            // Table1_Cell1
            //
            this.Table1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 21.3, 0.5);
            this.Table1_Cell1.ID = 30;
            this.Table1_Cell1.JoinCells = new int[0];
            this.Table1_Cell1.Name = "Table1_Cell1";
            this.Table1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1_Cell1.Font = new System.Drawing.Font("Arial", 9F);
            this.Table1_Cell1.Guid = null;
            this.Table1_Cell1.Indicator = null;
            this.Table1_Cell1.Interaction = null;
            this.Table1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table1_Cell2
            //
            this.Table1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.3, 0, 6.4, 0.5);
            this.Table1_Cell2.ID = 31;
            this.Table1_Cell2.JoinCells = new int[0];
            this.Table1_Cell2.Name = "Table1_Cell2";
            this.Table1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1_Cell2.Font = new System.Drawing.Font("Arial", 9F);
            this.Table1_Cell2.Guid = null;
            this.Table1_Cell2.Indicator = null;
            this.Table1_Cell2.Interaction = null;
            this.Table1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table1_Cell3
            //
            this.Table1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table1_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 21.3, 0.7);
            this.Table1_Cell3.ID = 0;
            this.Table1_Cell3.JoinCells = new int[0];
            this.Table1_Cell3.Name = "Table1_Cell3";
            this.Table1_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table1_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table1_Cell3__GetValue);
            this.Table1_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table1_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table1_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1_Cell3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Table1_Cell3.Guid = null;
            this.Table1_Cell3.Indicator = null;
            this.Table1_Cell3.Interaction = null;
            this.Table1_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table1_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table1_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table1_Cell4
            //
            this.Table1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table1_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.3, 0.5, 6.4, 0.7);
            this.Table1_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Table1_Cell4.ID = 1;
            this.Table1_Cell4.JoinCells = new int[0];
            this.Table1_Cell4.Name = "Table1_Cell4";
            this.Table1_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table1_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table1_Cell4__GetValue);
            this.Table1_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table1_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table1_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1_Cell4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Table1_Cell4.Guid = null;
            this.Table1_Cell4.Indicator = null;
            this.Table1_Cell4.Interaction = null;
            this.Table1_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Table1_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table1_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table1_Cell5
            //
            this.Table1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table1_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.2, 21.3, 0.8);
            this.Table1_Cell5.ID = 25;
            this.Table1_Cell5.JoinCells = new int[0];
            this.Table1_Cell5.Name = "Table1_Cell5";
            this.Table1_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table1_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table1_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table1_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1_Cell5.Font = new System.Drawing.Font("Arial", 9F);
            this.Table1_Cell5.Guid = null;
            this.Table1_Cell5.Indicator = null;
            this.Table1_Cell5.Interaction = null;
            this.Table1_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table1_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table1_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table1_Cell6
            //
            this.Table1_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table1_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.3, 1.2, 6.4, 0.8);
            this.Table1_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Table1_Cell6.ID = 26;
            this.Table1_Cell6.JoinCells = new int[0];
            this.Table1_Cell6.Name = "Table1_Cell6";
            this.Table1_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table1_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table1_Cell6__GetValue);
            this.Table1_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Table1_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table1_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table1_Cell6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Table1_Cell6.Guid = null;
            this.Table1_Cell6.Indicator = null;
            this.Table1_Cell6.Interaction = null;
            this.Table1_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Table1_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table1_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Table1.DataRelationName = null;
            this.Table1.Guid = null;
            this.Table1.Interaction = null;
            this.Table1.MasterComponent = null;
            //
            // Table2
            //
            this.Table2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Table2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 27.7, 1.5);
            this.Table2.ColumnCount = 8;
            this.Table2.DataRelationName = "Связь";
            this.Table2.DataSourceName = "Items";
            this.Table2.HeaderPrintIfEmpty = false;
            this.Table2.HeaderRowsCount = 1;
            this.Table2.MinHeight = 0.2;
            this.Table2.Name = "Table2";
            this.Table2.NumberID = 40;
            this.Table2.RowCount = 2;
            this.Table2.Sort = new string[0];
            this.Table2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Table2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2.BusinessObjectGuid = null;
            //
            // Table2_Cell1
            //
            this.Table2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 1.9, 0.8);
            this.Table2_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell1.ID = 0;
            this.Table2_Cell1.JoinCells = new int[0];
            this.Table2_Cell1.Name = "Table2_Cell1";
            this.Table2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell1__GetValue);
            this.Table2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell1.Guid = null;
            this.Table2_Cell1.Indicator = null;
            this.Table2_Cell1.Interaction = null;
            this.Table2_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell2
            //
            this.Table2_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.9, 0, 10.1, 0.8);
            this.Table2_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell2.ID = 1;
            this.Table2_Cell2.JoinCells = new int[0];
            this.Table2_Cell2.Name = "Table2_Cell2";
            this.Table2_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell2__GetValue);
            this.Table2_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell2.Guid = null;
            this.Table2_Cell2.Indicator = null;
            this.Table2_Cell2.Interaction = null;
            this.Table2_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell3
            //
            this.Table2_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 3.8, 0.8);
            this.Table2_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell3.ID = 2;
            this.Table2_Cell3.JoinCells = new int[0];
            this.Table2_Cell3.Name = "Table2_Cell3";
            this.Table2_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell3__GetValue);
            this.Table2_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell3.Guid = null;
            this.Table2_Cell3.Indicator = null;
            this.Table2_Cell3.Interaction = null;
            this.Table2_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell4
            //
            this.Table2_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.8, 0, 3.8, 0.8);
            this.Table2_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell4.ID = 3;
            this.Table2_Cell4.JoinCells = new int[0];
            this.Table2_Cell4.Name = "Table2_Cell4";
            this.Table2_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell4__GetValue);
            this.Table2_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell4.Guid = null;
            this.Table2_Cell4.Indicator = null;
            this.Table2_Cell4.Interaction = null;
            this.Table2_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell5
            //
            this.Table2_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.6, 0, 2, 0.8);
            this.Table2_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell5.ID = 4;
            this.Table2_Cell5.JoinCells = new int[0];
            this.Table2_Cell5.Name = "Table2_Cell5";
            this.Table2_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell5__GetValue);
            this.Table2_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell5.Guid = null;
            this.Table2_Cell5.Indicator = null;
            this.Table2_Cell5.Interaction = null;
            this.Table2_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell6
            //
            this.Table2_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.6, 0, 2, 0.8);
            this.Table2_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell6.ID = 25;
            this.Table2_Cell6.JoinCells = new int[0];
            this.Table2_Cell6.Name = "Table2_Cell6";
            this.Table2_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell6__GetValue);
            this.Table2_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell6.Guid = null;
            this.Table2_Cell6.Indicator = null;
            this.Table2_Cell6.Interaction = null;
            this.Table2_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell7
            //
            this.Table2_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.6, 0, 2.3, 0.8);
            this.Table2_Cell7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell7.ID = 26;
            this.Table2_Cell7.JoinCells = new int[0];
            this.Table2_Cell7.Name = "Table2_Cell7";
            this.Table2_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell7__GetValue);
            this.Table2_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell7.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell7.Guid = null;
            this.Table2_Cell7.Indicator = null;
            this.Table2_Cell7.Interaction = null;
            this.Table2_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell8
            //
            this.Table2_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.9, 0, 1.8, 0.8);
            this.Table2_Cell8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell8.ID = 27;
            this.Table2_Cell8.JoinCells = new int[0];
            this.Table2_Cell8.Name = "Table2_Cell8";
            this.Table2_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell8__GetValue);
            this.Table2_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell8.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Table2_Cell8.Guid = null;
            this.Table2_Cell8.Indicator = null;
            this.Table2_Cell8.Interaction = null;
            this.Table2_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell9
            //
            this.Table2_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 1.9, 0.7);
            this.Table2_Cell9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Table2_Cell9.ID = 5;
            this.Table2_Cell9.JoinCells = new int[0];
            this.Table2_Cell9.Name = "Table2_Cell9";
            this.Table2_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell9__GetValue);
            this.Table2_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell9.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell9.Guid = null;
            this.Table2_Cell9.Indicator = null;
            this.Table2_Cell9.Interaction = null;
            this.Table2_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Table2_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell10
            //
            this.Table2_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.9, 0.8, 10.1, 0.7);
            this.Table2_Cell10.ID = 6;
            this.Table2_Cell10.JoinCells = new int[0];
            this.Table2_Cell10.Name = "Table2_Cell10";
            this.Table2_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell10__GetValue);
            this.Table2_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell10.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell10.Guid = null;
            this.Table2_Cell10.Indicator = null;
            this.Table2_Cell10.Interaction = null;
            this.Table2_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Table2_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell11
            //
            this.Table2_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0.8, 3.8, 0.7);
            this.Table2_Cell11.ID = 7;
            this.Table2_Cell11.JoinCells = new int[0];
            this.Table2_Cell11.Name = "Table2_Cell11";
            this.Table2_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell11__GetValue);
            this.Table2_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell11.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell11.Guid = null;
            this.Table2_Cell11.Indicator = null;
            this.Table2_Cell11.Interaction = null;
            this.Table2_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Table2_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell12
            //
            this.Table2_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.8, 0.8, 3.8, 0.7);
            this.Table2_Cell12.ID = 8;
            this.Table2_Cell12.JoinCells = new int[0];
            this.Table2_Cell12.Name = "Table2_Cell12";
            this.Table2_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell12__GetValue);
            this.Table2_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell12.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell12.Guid = null;
            this.Table2_Cell12.Indicator = null;
            this.Table2_Cell12.Interaction = null;
            this.Table2_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Table2_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell13
            //
            this.Table2_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(19.6, 0.8, 2, 0.7);
            this.Table2_Cell13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Table2_Cell13.ID = 9;
            this.Table2_Cell13.JoinCells = new int[0];
            this.Table2_Cell13.Name = "Table2_Cell13";
            this.Table2_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell13__GetValue);
            this.Table2_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell13.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell13.Guid = null;
            this.Table2_Cell13.Indicator = null;
            this.Table2_Cell13.Interaction = null;
            this.Table2_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Table2_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell14
            //
            this.Table2_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(21.6, 0.8, 2, 0.7);
            this.Table2_Cell14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Table2_Cell14.ID = 28;
            this.Table2_Cell14.JoinCells = new int[0];
            this.Table2_Cell14.Name = "Table2_Cell14";
            this.Table2_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell14__GetValue);
            this.Table2_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell14.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell14.Guid = null;
            this.Table2_Cell14.Indicator = null;
            this.Table2_Cell14.Interaction = null;
            this.Table2_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Table2_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell15
            //
            this.Table2_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(23.6, 0.8, 2.3, 0.7);
            this.Table2_Cell15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Table2_Cell15.ID = 29;
            this.Table2_Cell15.JoinCells = new int[0];
            this.Table2_Cell15.Name = "Table2_Cell15";
            this.Table2_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell15__GetValue);
            this.Table2_Cell15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell15.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell15.Guid = null;
            this.Table2_Cell15.Indicator = null;
            this.Table2_Cell15.Interaction = null;
            this.Table2_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Table2_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Table2_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            //
            // Table2_Cell16
            //
            this.Table2_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Table2_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(25.9, 0.8, 1.8, 0.7);
            this.Table2_Cell16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Table2_Cell16.ID = 30;
            this.Table2_Cell16.JoinCells = new int[0];
            this.Table2_Cell16.Name = "Table2_Cell16";
            this.Table2_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Table2_Cell16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Table2_Cell16__GetValue);
            this.Table2_Cell16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Table2_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Table2_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Table2_Cell16.Font = new System.Drawing.Font("Arial", 9F);
            this.Table2_Cell16.Guid = null;
            this.Table2_Cell16.Indicator = null;
            this.Table2_Cell16.Interaction = null;
            this.Table2_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 5, 0, 0);
            this.Table2_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Table2_Cell16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("#0.0");
            this.Table2_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0f, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Table2.Guid = null;
            this.Table2.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            //
            // Page1_Watermark
            //
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            //
            // Отчет_PrinterSettings
            //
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
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Table1.Page = this.Page1;
            this.Table1.Parent = this.Page1;
            this.Table1_Cell1.Page = this.Page1;
            this.Table1_Cell1.Parent = this.Table1;
            this.Table1_Cell2.Page = this.Page1;
            this.Table1_Cell2.Parent = this.Table1;
            this.Table1_Cell3.Page = this.Page1;
            this.Table1_Cell3.Parent = this.Table1;
            this.Table1_Cell4.Page = this.Page1;
            this.Table1_Cell4.Parent = this.Table1;
            this.Table1_Cell5.Page = this.Page1;
            this.Table1_Cell5.Parent = this.Table1;
            this.Table1_Cell6.Page = this.Page1;
            this.Table1_Cell6.Parent = this.Table1;
            this.Table2.MasterComponent = this.Table1;
            this.Table2.Page = this.Page1;
            this.Table2.Parent = this.Page1;
            this.Table2_Cell1.Page = this.Page1;
            this.Table2_Cell1.Parent = this.Table2;
            this.Table2_Cell2.Page = this.Page1;
            this.Table2_Cell2.Parent = this.Table2;
            this.Table2_Cell3.Page = this.Page1;
            this.Table2_Cell3.Parent = this.Table2;
            this.Table2_Cell4.Page = this.Page1;
            this.Table2_Cell4.Parent = this.Table2;
            this.Table2_Cell5.Page = this.Page1;
            this.Table2_Cell5.Parent = this.Table2;
            this.Table2_Cell6.Page = this.Page1;
            this.Table2_Cell6.Parent = this.Table2;
            this.Table2_Cell7.Page = this.Page1;
            this.Table2_Cell7.Parent = this.Table2;
            this.Table2_Cell8.Page = this.Page1;
            this.Table2_Cell8.Parent = this.Table2;
            this.Table2_Cell9.Page = this.Page1;
            this.Table2_Cell9.Parent = this.Table2;
            this.Table2_Cell10.Page = this.Page1;
            this.Table2_Cell10.Parent = this.Table2;
            this.Table2_Cell11.Page = this.Page1;
            this.Table2_Cell11.Parent = this.Table2;
            this.Table2_Cell12.Page = this.Page1;
            this.Table2_Cell12.Parent = this.Table2;
            this.Table2_Cell13.Page = this.Page1;
            this.Table2_Cell13.Parent = this.Table2;
            this.Table2_Cell14.Page = this.Page1;
            this.Table2_Cell14.Parent = this.Table2;
            this.Table2_Cell15.Page = this.Page1;
            this.Table2_Cell15.Parent = this.Table2;
            this.Table2_Cell16.Page = this.Page1;
            this.Table2_Cell16.Parent = this.Table2;
            this.Table1.BeginRender += new System.EventHandler(this.Table1__BeginRender);
            this.Table1.EndRender += new System.EventHandler(this.Table1__EndRender);
            this.Table1.Rendering += new System.EventHandler(this.Table1__Rendering);
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
                    this.Table1_Cell6_Sum};
            this.ИтогСтраницы1.Components.Clear();
            this.ИтогСтраницы1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                   this.Текст22,
                                                   this.Картинка1,
                                                   this.Текст23,
                                                   this.Текст24});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                                      this.Text1});
            this.Table1.Components.Clear();
            this.Table1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                            this.Table1_Cell1,
                                            this.Table1_Cell2,
                                            this.Table1_Cell3,
                                            this.Table1_Cell4,
                                            this.Table1_Cell5,
                                            this.Table1_Cell6});
            this.Table2.Components.Clear();
            this.Table2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                            this.Table2_Cell1,
                                            this.Table2_Cell2,
                                            this.Table2_Cell3,
                                            this.Table2_Cell4,
                                            this.Table2_Cell5,
                                            this.Table2_Cell6,
                                            this.Table2_Cell7,
                                            this.Table2_Cell8,
                                            this.Table2_Cell9,
                                            this.Table2_Cell10,
                                            this.Table2_Cell11,
                                            this.Table2_Cell12,
                                            this.Table2_Cell13,
                                            this.Table2_Cell14,
                                            this.Table2_Cell15,
                                            this.Table2_Cell16});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                           this.ИтогСтраницы1,
                                           this.ReportTitleBand1,
                                           this.Table1,
                                           this.Table2});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                this.Page1});
            this.Dictionary.Relations.Add(this.ParentНаименование);
            this.Stores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                         new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(long)),
                                         new Stimulsoft.Report.Dictionary.StiDataColumn("Name", "Name", "Name", typeof(string)),
                                         new Stimulsoft.Report.Dictionary.StiDataColumn("ItemsCount", "ItemsCount", "ItemsCount", typeof(long))});
            this.DataSources.Add(this.Stores);
            this.Items.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("IncomeDate", "IncomeDate", "IncomeDate", typeof(System.DateTime)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("CartrigeName", "CartrigeName", "CartrigeName", typeof(string)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("Used", "Used", "Used", typeof(long)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("Repaired", "Repaired", "Repaired", typeof(long)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("Full", "Full", "Full", typeof(double)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("TotalPrice", "TotalPrice", "TotalPrice", typeof(double)),
                                        new Stimulsoft.Report.Dictionary.StiDataColumn("StoreID", "StoreID", "StoreID", typeof(long))});
            this.DataSources.Add(this.Items);
            #endregion
        }
        #endregion
    }
}

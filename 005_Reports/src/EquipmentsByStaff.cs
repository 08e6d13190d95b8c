/*
 * Builds, in code, a landscape Stimulsoft report that prints one staff member's details and the
 * equipment issued to them. InitializeComponent creates the Staff and Equipments data sources and
 * links them through the relation named Связь (Staff.ID to Equipments.StaffID). It then lays out a
 * title band, a staff details table, an equipment table, a band for an empty-list message and a
 * page footer. While rendering, the engine calls the GetValue handlers to fill each text from the
 * current data row. Two texts are completed late: the equipment message once the equipment table
 * ends, and the page counter once the whole report ends.
 */
#pragma warning disable 1591

namespace Reports
{
    
    
    /// <summary>
    /// Summary description for Отчет.
    /// </summary>
    public class Отчет : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Relation registered in the dictionary under the name Связь, with Staff as parent matched
        /// on ID and Equipments as child matched on StaffID. Таблица1.DataRelationName and
        /// EquipmentsDataSource.Наименование look it up by that name, so all three places must
        /// change together.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentНаименование;
        /// <summary>
        /// Landscape page 29.7 by 21 cm with 1 cm margins leaves 29.7 - 1 - 1 = 27.7 cm of usable
        /// width, and every band and both tables are laid out to exactly that width.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        /// <summary>
        /// Page footer band holding the logo, the program credit, the page counter and the time,
        /// placed left to right at x = 0, 0.4, 11.65 and 20.2 cm.
        /// </summary>
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст2;
        public Stimulsoft.Report.Components.StiImage Картинка2;
        public Stimulsoft.Report.Components.StiText Текст3;
        public Stimulsoft.Report.Components.StiText Текст4;
        /// <summary>
        /// Title band with the heading on top, the full name centred on the line below, and the
        /// TabNumber value in a 2.9 cm box overlapping the left end of that same name line.
        /// </summary>
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Текст1;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// Staff details table bound to Staff. Its 20 cells in 4 rows make 5 columns of 2.3, 13.7,
        /// 0.5, 3.6 and 7.6 cm (sum 27.7). Columns one and two hold a label and its value, column
        /// three is an empty gap, and columns four and five hold a second label and value. The
        /// fourth row is a 0.3 cm spacer with no text.
        /// </summary>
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
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell17;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell18;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell19;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell20;
        /// <summary>
        /// Equipment table bound to Equipments through relation Связь; InitializeComponent makes
        /// Таблица2 its master, so for each Staff row only equipment whose StaffID matches is
        /// listed. Row one is the bold header (HeaderRowsCount 1) and row two is the record row.
        /// Column widths are 2.5 + 9.8 + 4.2 + 4.3 + 6.9 = 27.7 cm. Its BeginRender, Rendering and
        /// EndRender events drive Текст5_Count.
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
        /// <summary>
        /// Data band with no relation or master set, used as the container for Текст5 below the
        /// equipment table.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand Данные1;
        /// <summary>
        /// Text whose final value depends on the count gathered while Таблица1 rendered; see
        /// Текст5__GetValue and Таблица1__EndRender.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Текст5;
        /// <summary>
        /// Count aggregate listed in AggregateFunctions; in this class only the Таблица1 handlers
        /// reset and increment it, and only Текст5_GetValue_End reads it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Текст5_Count;
        /// <summary>
        /// Created in InitializeComponent before the relation, because the relation constructor
        /// receives both the Staff and Equipments objects.
        /// </summary>
        public Отчет.StaffDataSource Staff;
        public Отчет.EquipmentsDataSource Equipments;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;

        #region Конструктор
        /// <summary>
        /// Конструктор
        /// </summary>
        public Отчет()
        {
            // InitializeComponent builds the data sources, relation, aggregate, components and
            // event wiring, and sets NeedsCompiling to false, as the expression code already
            // exists as methods of this class.
            this.InitializeComponent();
        }
        #endregion
        
        #region Обработчики событий компонентов
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer credit: a fixed Russian prefix followed by the report's ReportAuthor property
            // converted to text.
            e.Value = "Отчет создан программой " + ToString(sender, ReportAuthor, true);
        }
        
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The #%# value is a placeholder that StoreToPrinted keeps in the printed page.
            // ОтчетWordsToEnd__EndRender later swaps in Текст3_GetValue_End, because
            // TotalPageCount is final only after every page has been produced.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}"; 
			e.StoreToPrinted  = true;
        }

        public string Текст3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reached through the delegate set at report EndRender; with PageNumber 2 and
            // TotalPageCount 5 it returns the Russian wording of page 2 of 5.
            return "Страница " + ToString(sender, PageNumber, true) + " из " + ToString(sender, TotalPageCount, true);
        }

        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Time, true); 
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Оборудование по сотруднику"; 
        }

        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Full name in the order NameFamily, NameFirst, NameFather, joined by single spaces;
            // for example, "A", "B" and "C" give "A B C".
            e.Value = ToString(sender, Staff.NameFamily, true) + " " + ToString(sender, Staff.NameFirst, true) + " " + ToString(sender, Staff.NameFather, true); 
        }

        private void Text2_Conditions(object sender, System.EventArgs e)
        {
            // Runs on Text2's BeforePrint. TabNumber is a string column converted to decimal here,
            // so a value such as "0" equals zero and the text is repainted white on a transparent
            // background at Arial 8. For any nonzero value nothing changes, and the black 11 pt
            // bold style set in InitializeComponent stays.
            if ((decimal)ChangeType(Staff.TabNumber, typeof(decimal), true) == 0)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                Stimulsoft.Report.Components.StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8f), Stimulsoft.Report.Components.StiConditionPermissions.All);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = true;
            }
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Printed as stored; Text2_Conditions alone decides its colour.
            e.Value = ToString(sender, Staff.TabNumber, true);
        }

        /// <summary>
        /// In Таблица2 the label cells 1, 4, 6, 9, 11 and 14 return fixed Russian captions, and the
        /// cell right after each label returns the matching Staff column for the current staff row.
        /// </summary>
        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Должность: ";
        }

        public void Таблица2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Staff.PositionName, true);
        }

        public void Таблица2_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Городской телефон:";
        }

        public void Таблица2_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Staff.CityPhone, true);
        }

        public void Таблица2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отдел: ";
        }

        public void Таблица2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Staff.DepartmentName, true);
        }

        public void Таблица2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Внутренний телефон:";
        }

        public void Таблица2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Staff.LocalPhone, true);
        }

        public void Таблица2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Размещение:";
        }

        public void Таблица2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Staff.RoomsName, true);
        }

        public void Таблица2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Мобильный телефон:";
        }

        public void Таблица2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Staff.MobilePhone, true);
        }

        /// <summary>
        /// Captions for Таблица1's header row; with HeaderPrintIfEmpty false they are not printed
        /// when the current staff member has no equipment rows.
        /// </summary>
        public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата выдачи";
        }

        public void Таблица1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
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
            e.Value = "Местоположение";
        }

        public void Таблица1_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // MovingDate formatted with a two-digit day, a two-digit month and a four-digit year,
            // separated by dots.
            e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", Equipments.MovingDate), true);
        }

        public void Таблица1_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds the equipment name from six Equipments columns in fixed order, adding each
            // non-empty one followed by a space, except PartNumber, which gets none. For example,
            // "Printer", "", "Vendor", "X1", "A4", "" gives "Printer Vendor X1 A4 ", with a
            // trailing space left by FormatsName.
            e.Value = ToString(sender, (Equipments.ModelTypesName != "" ? Equipments.ModelTypesName + " " : "") + (Equipments.PrintTypesName != "" ? Equipments.PrintTypesName + " " : "") + (Equipments.VendorsName != "" ? Equipments.VendorsName + " " : "") + (Equipments.ModelsName != "" ? Equipments.ModelsName + " " : "") + (Equipments.FormatsName != "" ? Equipments.FormatsName + " " : "") + (Equipments.PartNumber != "" ? Equipments.PartNumber : ""), true);
        }

        public void Таблица1_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Equipments.SerialNumber, true);
        }

        public void Таблица1_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Equipments.InventoryNumber, true);
        }

        public void Таблица1_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Location is PlaceName, then a comma and space, then DepartmentsName. For example,
            // "Room 5" and "Sales" give "Room 5, Sales", while an empty PlaceName gives just
            // "Sales".
            e.Value = ToString(sender, (Equipments.PlaceName != "" ? Equipments.PlaceName + ", " : "") + (Equipments.DepartmentsName != "" ? Equipments.DepartmentsName : ""), true); 
        }

        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder is stored in the printed text. Таблица1__EndRender then points
            // Текст5 at Текст5_GetValue_End, so the final text comes from the count collected
            // while Таблица1 rendered.
            e.Value = "#%#{Count(Таблица1) > 0 ? \"\" : \"На данный момент оборудование на сотруднике не числится\"}";
			e.StoreToPrinted  = true;
        }

        public string Текст5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Текст5_Count as a long. A count of 3 passes 3 > 0 and yields an empty string,
            // so nothing shows. A count of 0 yields the Russian message that no equipment is
            // currently assigned to the employee.
            return ToString(sender, ((long)ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)this.Текст5_Count).GetValue(), typeof(long), true) > 0 ? "" : "На данный момент оборудование на сотруднике не числится"), true); 
        }

        /// <summary>
        /// Resets the counter and blanks Текст5 before the table starts, so a count left from an
        /// earlier render of Таблица1 does not carry over.
        /// </summary>
        public void Таблица1__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Текст5_Count).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Текст5).TextValue = "";
        }
        
        /// <summary>
        /// Attaches Текст5_GetValue_End once Таблица1 has finished, when Текст5_Count holds the
        /// total of all Rendering events.
        /// </summary>
        public void Таблица1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Текст5).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст5_GetValue_End));
        }

        /// <summary>
        /// Adds one to the count for each Rendering event of Таблица1; null is passed because a
        /// count needs no value from the row.
        /// </summary>
        public void Таблица1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Текст5_Count).CalcItem(null);
        }

        /// <summary>
        /// Wired to the report's own EndRender in InitializeComponent. After the last page exists,
        /// Текст3 gets the delegate that fills in the final page numbers.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Текст3).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст3_GetValue_End));
        }
        #endregion
        
        #region StiReport.Initialize
        /// <summary>
        /// Method for initializing all report component and data dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            #region Создание компонентов
            this.Staff = new Отчет.StaffDataSource();
            this.Equipments = new Отчет.EquipmentsDataSource();
            this.ParentНаименование = new Stimulsoft.Report.Dictionary.StiDataRelation("Связь", "Наименование", "Наименование", this.Staff, this.Equipments, new string[] {
                        "ID"}, new string[] {
                        "StaffID"});
            
            #region Данные для отчета
            this.NeedsCompiling = false;
            System.Collections.Generic.List<object> aggregates = new System.Collections.Generic.List<object>();
            this.Текст5_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            aggregates.Add(Текст5_Count);
            this.AggregateFunctions = aggregates.ToArray();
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
            this.ReportChanged = new System.DateTime(2016, 2, 19, 13, 21, 45, 62);
            this.ReportCreated = new System.DateTime(2010, 3, 24, 23, 58, 4, 0);
            this.ReportFile = @"D:\Projects\FenveVex\Current\FenveVex\bin\x86\Debug\Reports\EquipmentsByStaff.mrt";
            this.ReportGuid = "b2af7a62c145434b8e312a1c57018b61";
            this.ReportName = "Отчет";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2014.1.1900";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            #endregion
            
            #region Страница Page1
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "dd65e462857c4c2c91bd5f6b73a7c141";
            this.Page1.Interaction = null;
            this.Page1.Name = "Page1";
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21;
            this.Page1.PageWidth = 29.7;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.ExcelSheetValue = null;
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(50, 0, 0, 0));
            this.Page1.Watermark = this.Page1_Watermark;
            this.Page1.Report = this;
            this.Pages.Add(this.Page1);
            #endregion
            
            #region ИтогСтраницы1
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 18.4, 27.7, 0.6);
            this.ИтогСтраницы1.Guid = "f0808684db0e4f93810e1a44c9bb46e6";
            this.ИтогСтраницы1.Interaction = null;
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.Components.Add(this.ИтогСтраницы1);
            
            #region Текст2
            this.Текст2 = new Stimulsoft.Report.Components.StiText();
            this.Текст2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст2.Guid = "5ae4c1cd681d4967853c25730ac9eb35";
            this.Текст2.Interaction = null;
            this.Текст2.Name = "Текст2";
            this.Текст2.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст2__GetValue);
            this.Текст2.Indicator = null;
            this.Текст2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Components.Add(this.Текст2);
            #endregion
            
            #region Картинка2
            this.Картинка2 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка2.AspectRatio = true;
            this.Картинка2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
            this.Картинка2.File = "FenveVex.png";
            this.Картинка2.Guid = "2c0ad6b815244fc4a3866513d8722a48";
            this.Картинка2.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
            this.Картинка2.Interaction = null;
            this.Картинка2.Name = "Картинка2";
            this.Картинка2.Stretch = true;
            this.Картинка2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Картинка2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Картинка2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Картинка2.Image = null;
            this.ИтогСтраницы1.Components.Add(this.Картинка2);
            #endregion
            
            #region Текст3
            this.Текст3 = new Stimulsoft.Report.Components.StiText();
            this.Текст3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.65, 0, 4.4, 0.6);
            this.Текст3.Guid = "2b0956adeaee40f5921fae3923e5542c";
            this.Текст3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст3.Interaction = null;
            this.Текст3.Name = "Текст3";
            this.Текст3.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст3__GetValue);
            this.Текст3.Indicator = null;
            this.Текст3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Components.Add(this.Текст3);
            #endregion
            
            #region Текст4
            this.Текст4 = new Stimulsoft.Report.Components.StiText();
            this.Текст4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.2, 0, 7.5, 0.6);
            this.Текст4.Guid = "dbf2cb25d41b4b46814a6f8f29002ae0";
            this.Текст4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Текст4.Interaction = null;
            this.Текст4.Name = "Текст4";
            this.Текст4.Font = new System.Drawing.Font("Arial", 9f);
            this.Текст4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст4__GetValue);
            this.Текст4.Indicator = null;
            this.Текст4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Components.Add(this.Текст4);
            #endregion
            #endregion
            
            #region ReportTitleBand1
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 27.7, 1.4);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.Components.Add(this.ReportTitleBand1);
            
            #region Text1
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 27.7, 0.7);
            this.Text1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Text1.Font = new System.Drawing.Font("Arial", 13f, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text1.Indicator = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Components.Add(this.Text1);
            #endregion
            
            #region Текст1
            this.Текст1 = new Stimulsoft.Report.Components.StiText();
            this.Текст1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 27.7, 0.7);
            this.Текст1.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Top;
            this.Текст1.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
            this.Текст1.Guid = "26e2bb62076c477aa3a8ec4aa4368580";
            this.Текст1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст1.Indicator = null;
            this.Текст1.Interaction = null;
            this.Текст1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст1.Name = "Текст1";
            this.Текст1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст1__GetValue);
            this.Текст1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Текст1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Components.Add(this.Текст1);
            #endregion
            
            #region Text2
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 2.9, 0.7);
            this.Text2.Guid = "921ec685e11b41edb7fa28f26db6afa9";
            this.Text2.Interaction = null;
            this.Text2.Name = "Text2";
            this.Text2.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold);
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Indicator = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text2.BeforePrint += new System.EventHandler(this.Text2_Conditions);
            this.ReportTitleBand1.Components.Add(this.Text2);
            #endregion
            #endregion
            
            #region Staff
            this.Staff.Alias = "Staff";
            this.Staff.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ID", "ID", "ID", typeof(System.Int64)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NameFirst", "NameFirst", "NameFirst", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NameFamily", "NameFamily", "NameFamily", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NameFather", "NameFather", "NameFather", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PositionName", "PositionName", "PositionName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentName", "DepartmentName", "DepartmentName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("LocalPhone", "LocalPhone", "LocalPhone", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("MobilePhone", "MobilePhone", "MobilePhone", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CityPhone", "CityPhone", "CityPhone", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TabNumber", "TabNumber", "TabNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("RoomsName", "RoomsName", "RoomsName", typeof(string))});
            this.Dictionary.DataSources.Add(this.Staff);
            #endregion
            
            #region Таблица2
            this.Таблица2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица2.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
            this.Таблица2.AutoWidthType = Stimulsoft.Report.Components.Table.StiTableAutoWidthType.FullTable;
            this.Таблица2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.6, 27.7, 2.4);
            this.Таблица2.DataRelationName = null;
            this.Таблица2.DataSourceName = "Staff";
            this.Таблица2.Guid = null;
            this.Таблица2.HeaderPrintIfEmpty = false;
            this.Таблица2.Interaction = null;
            this.Таблица2.MasterComponent = null;
            this.Таблица2.MinHeight = 0.4;
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.NumberID = 30;
            this.Таблица2.PrintIfDetailEmpty = true;
            this.Таблица2.RowCount = 4;
            this.Таблица2.Sort = new string[0];
            this.Таблица2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2.BusinessObjectGuid = null;

            #region Группа Таблица2_Cell1
            this.Таблица2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.3, 0.7);
            this.Таблица2_Cell1.FixedWidth = true;
            this.Таблица2_Cell1.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell1.Guid = null;
            this.Таблица2_Cell1.ID = 5;
            this.Таблица2_Cell1.Indicator = null;
            this.Таблица2_Cell1.JoinCells = new int[] {
                    };
            this.Таблица2_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell1);
            #endregion
            
            #region Группа Таблица2_Cell2
            this.Таблица2_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.3, 0, 13.7, 0.7);
            this.Таблица2_Cell2.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell2.Guid = null;
            this.Таблица2_Cell2.ID = 6;
            this.Таблица2_Cell2.Indicator = null;
            this.Таблица2_Cell2.JoinCells = new int[] {
                    };
            this.Таблица2_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell2.Name = "Таблица2_Cell2";
            this.Таблица2_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell2__GetValue);
            this.Таблица2_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell2);
            #endregion
            
            #region Группа Таблица2_Cell3
            this.Таблица2_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 0.5, 0.7);
            this.Таблица2_Cell3.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell3.Guid = null;
            this.Таблица2_Cell3.ID = 7;
            this.Таблица2_Cell3.Indicator = null;
            this.Таблица2_Cell3.JoinCells = new int[] {
                    };
            this.Таблица2_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell3.Name = "Таблица2_Cell3";
            this.Таблица2_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell3);
            #endregion
            
            #region Группа Таблица2_Cell4
            this.Таблица2_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0, 3.6, 0.7);
            this.Таблица2_Cell4.FixedWidth = true;
            this.Таблица2_Cell4.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell4.Guid = null;
            this.Таблица2_Cell4.ID = 8;
            this.Таблица2_Cell4.Indicator = null;
            this.Таблица2_Cell4.JoinCells = new int[] {
                    };
            this.Таблица2_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell4.Name = "Таблица2_Cell4";
            this.Таблица2_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell4__GetValue);
            this.Таблица2_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell4);
            #endregion
            
            #region Группа Таблица2_Cell5
            this.Таблица2_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.1, 0, 7.6, 0.7);
            this.Таблица2_Cell5.FixedWidth = true;
            this.Таблица2_Cell5.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell5.Guid = null;
            this.Таблица2_Cell5.ID = 9;
            this.Таблица2_Cell5.Indicator = null;
            this.Таблица2_Cell5.JoinCells = new int[] {
                    };
            this.Таблица2_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell5.Name = "Таблица2_Cell5";
            this.Таблица2_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell5__GetValue);
            this.Таблица2_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell5);
            #endregion
            
            #region Группа Таблица2_Cell6
            this.Таблица2_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 2.3, 0.7);
            this.Таблица2_Cell6.FixedWidth = true;
            this.Таблица2_Cell6.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell6.Guid = null;
            this.Таблица2_Cell6.ID = 10;
            this.Таблица2_Cell6.Indicator = null;
            this.Таблица2_Cell6.JoinCells = new int[] {
                    };
            this.Таблица2_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell6.Name = "Таблица2_Cell6";
            this.Таблица2_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell6__GetValue);
            this.Таблица2_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell6);
            #endregion
            
            #region Группа Таблица2_Cell7
            this.Таблица2_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.3, 0.7, 13.7, 0.7);
            this.Таблица2_Cell7.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell7.Guid = null;
            this.Таблица2_Cell7.ID = 11;
            this.Таблица2_Cell7.Indicator = null;
            this.Таблица2_Cell7.JoinCells = new int[] {
                    };
            this.Таблица2_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell7.Name = "Таблица2_Cell7";
            this.Таблица2_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell7__GetValue);
            this.Таблица2_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell7);
            #endregion
            
            #region Группа Таблица2_Cell8
            this.Таблица2_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0.7, 0.5, 0.7);
            this.Таблица2_Cell8.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell8.Guid = null;
            this.Таблица2_Cell8.ID = 12;
            this.Таблица2_Cell8.Indicator = null;
            this.Таблица2_Cell8.JoinCells = new int[] {
                    };
            this.Таблица2_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell8.Name = "Таблица2_Cell8";
            this.Таблица2_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell8);
            #endregion
            
            #region Группа Таблица2_Cell9
            this.Таблица2_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0.7, 3.6, 0.7);
            this.Таблица2_Cell9.FixedWidth = true;
            this.Таблица2_Cell9.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell9.Guid = null;
            this.Таблица2_Cell9.ID = 13;
            this.Таблица2_Cell9.Indicator = null;
            this.Таблица2_Cell9.JoinCells = new int[] {
                    };
            this.Таблица2_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell9.Name = "Таблица2_Cell9";
            this.Таблица2_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell9__GetValue);
            this.Таблица2_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell9);
            #endregion
            
            #region Группа Таблица2_Cell10
            this.Таблица2_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.1, 0.7, 7.6, 0.7);
            this.Таблица2_Cell10.FixedWidth = true;
            this.Таблица2_Cell10.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell10.Guid = null;
            this.Таблица2_Cell10.ID = 14;
            this.Таблица2_Cell10.Indicator = null;
            this.Таблица2_Cell10.JoinCells = new int[] {
                    };
            this.Таблица2_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell10.Name = "Таблица2_Cell10";
            this.Таблица2_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell10__GetValue);
            this.Таблица2_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell10);
            #endregion
            
            #region Группа Таблица2_Cell11
            this.Таблица2_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 2.3, 0.7);
            this.Таблица2_Cell11.FixedWidth = true;
            this.Таблица2_Cell11.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell11.Guid = null;
            this.Таблица2_Cell11.ID = 15;
            this.Таблица2_Cell11.Indicator = null;
            this.Таблица2_Cell11.JoinCells = new int[] {
                    };
            this.Таблица2_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell11.Name = "Таблица2_Cell11";
            this.Таблица2_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell11__GetValue);
            this.Таблица2_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell11);
            #endregion
            
            #region Группа Таблица2_Cell12
            this.Таблица2_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.3, 1.4, 13.7, 0.7);
            this.Таблица2_Cell12.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell12.Guid = null;
            this.Таблица2_Cell12.ID = 16;
            this.Таблица2_Cell12.Indicator = null;
            this.Таблица2_Cell12.JoinCells = new int[] {
                    };
            this.Таблица2_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell12.Name = "Таблица2_Cell12";
            this.Таблица2_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell12__GetValue);
            this.Таблица2_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell12);
            #endregion
            
            #region Группа Таблица2_Cell13
            this.Таблица2_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 1.4, 0.5, 0.7);
            this.Таблица2_Cell13.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell13.Guid = null;
            this.Таблица2_Cell13.ID = 17;
            this.Таблица2_Cell13.Indicator = null;
            this.Таблица2_Cell13.JoinCells = new int[] {
                    };
            this.Таблица2_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell13.Name = "Таблица2_Cell13";
            this.Таблица2_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell13);
            #endregion
            
            #region Группа Таблица2_Cell14
            this.Таблица2_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 1.4, 3.6, 0.7);
            this.Таблица2_Cell14.FixedWidth = true;
            this.Таблица2_Cell14.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell14.Guid = null;
            this.Таблица2_Cell14.ID = 18;
            this.Таблица2_Cell14.Indicator = null;
            this.Таблица2_Cell14.JoinCells = new int[] {
                    };
            this.Таблица2_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell14.Name = "Таблица2_Cell14";
            this.Таблица2_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell14__GetValue);
            this.Таблица2_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell14);
            #endregion
            
            #region Группа Таблица2_Cell15
            this.Таблица2_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.1, 1.4, 7.6, 0.7);
            this.Таблица2_Cell15.FixedWidth = true;
            this.Таблица2_Cell15.Font = new System.Drawing.Font("Arial", 10f);
            this.Таблица2_Cell15.Guid = null;
            this.Таблица2_Cell15.ID = 19;
            this.Таблица2_Cell15.Indicator = null;
            this.Таблица2_Cell15.JoinCells = new int[] {
                    };
            this.Таблица2_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(5, 0, 0, 0);
            this.Таблица2_Cell15.Name = "Таблица2_Cell15";
            this.Таблица2_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell15__GetValue);
            this.Таблица2_Cell15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell15);
            #endregion
            
            #region Группа Таблица2_Cell16
            this.Таблица2_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.1, 2.3, 0.3);
            this.Таблица2_Cell16.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell16.Guid = null;
            this.Таблица2_Cell16.ID = 25;
            this.Таблица2_Cell16.Indicator = null;
            this.Таблица2_Cell16.JoinCells = new int[] {
                    };
            this.Таблица2_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell16.Name = "Таблица2_Cell16";
            this.Таблица2_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell16);
            #endregion
            
            #region Группа Таблица2_Cell17
            this.Таблица2_Cell17 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.3, 2.1, 13.7, 0.3);
            this.Таблица2_Cell17.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell17.Guid = null;
            this.Таблица2_Cell17.ID = 26;
            this.Таблица2_Cell17.Indicator = null;
            this.Таблица2_Cell17.JoinCells = new int[] {
                    };
            this.Таблица2_Cell17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell17.Name = "Таблица2_Cell17";
            this.Таблица2_Cell17.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell17);
            #endregion
            
            #region Группа Таблица2_Cell18
            this.Таблица2_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 2.1, 0.5, 0.3);
            this.Таблица2_Cell18.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell18.Guid = null;
            this.Таблица2_Cell18.ID = 27;
            this.Таблица2_Cell18.Indicator = null;
            this.Таблица2_Cell18.JoinCells = new int[] {
                    };
            this.Таблица2_Cell18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell18.Name = "Таблица2_Cell18";
            this.Таблица2_Cell18.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell18);
            #endregion
            
            #region Группа Таблица2_Cell19
            this.Таблица2_Cell19 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 2.1, 3.6, 0.3);
            this.Таблица2_Cell19.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell19.Guid = null;
            this.Таблица2_Cell19.ID = 28;
            this.Таблица2_Cell19.Indicator = null;
            this.Таблица2_Cell19.JoinCells = new int[] {
                    };
            this.Таблица2_Cell19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell19.Name = "Таблица2_Cell19";
            this.Таблица2_Cell19.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell19);
            #endregion
            
            #region Группа Таблица2_Cell20
            this.Таблица2_Cell20 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.1, 2.1, 7.6, 0.3);
            this.Таблица2_Cell20.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица2_Cell20.Guid = null;
            this.Таблица2_Cell20.ID = 29;
            this.Таблица2_Cell20.Indicator = null;
            this.Таблица2_Cell20.JoinCells = new int[] {
                    };
            this.Таблица2_Cell20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell20.Name = "Таблица2_Cell20";
            this.Таблица2_Cell20.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell20.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица2_Cell20.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell20.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Components.Add(this.Таблица2_Cell20);
            #endregion
            this.Page1.Components.Add(this.Таблица2);
            #endregion
            
            #region EquipmentsDataSource
            this.Equipments.Alias = "Equipments";
            this.Equipments.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ModelTypesName", "ModelTypesName", "ModelTypesName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PrintTypesName", "PrintTypesName", "PrintTypesName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VendorsName", "VendorsName", "VendorsName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ModelsName", "ModelsName", "ModelsName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FormatsName", "FormatsName", "FormatsName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PartNumber", "PartNumber", "PartNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SerialNumber", "SerialNumber", "SerialNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("InventoryNumber", "InventoryNumber", "InventoryNumber", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("MovingDate", "MovingDate", "MovingDate", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DepartmentsName", "DepartmentsName", "DepartmentsName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PlaceName", "PlaceName", "PlaceName", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("StaffID", "StaffID", "StaffID", typeof(System.Int64))});
            this.Dictionary.DataSources.Add(this.Equipments);
            this.Dictionary.Relations.Add(this.ParentНаименование);
            #endregion
            
            #region Таблица1
            this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица1.AutoWidth = Stimulsoft.Report.Components.Table.StiTableAutoWidth.Table;
            this.Таблица1.AutoWidthType = Stimulsoft.Report.Components.Table.StiTableAutoWidthType.FullTable;
            this.Таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.8, 27.7, 1.4);
            this.Таблица1.DataRelationName = "Связь";
            this.Таблица1.DataSourceName = "Equipments";
            this.Таблица1.FooterPrintIfEmpty = false;
            this.Таблица1.Guid = null;
            this.Таблица1.HeaderPrintIfEmpty = false;
            this.Таблица1.HeaderRowsCount = 1;
            this.Таблица1.Interaction = null;
            this.Таблица1.MasterComponent = null;
            this.Таблица1.MinHeight = 0.2;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 30;
            this.Таблица1.RowCount = 2;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;

            #region Группа Таблица1_Cell1
            this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell1.CanGrow = true;
            this.Таблица1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.5, 0.7);
            this.Таблица1_Cell1.FixedWidth = true;
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell1.GrowToHeight = true;
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.JoinCells = new int[] {
                    };
            this.Таблица1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell1);
            #endregion
            
            #region Группа Таблица1_Cell2
            this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell2.CanGrow = true;
            this.Таблица1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.5, 0, 9.8, 0.7);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell2.GrowToHeight = true;
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell2.ID = 1;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.JoinCells = new int[] {
                    };
            this.Таблица1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell2__GetValue);
            this.Таблица1_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell2);
            #endregion
            
            #region Группа Таблица1_Cell3
            this.Таблица1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell3.CanGrow = true;
            this.Таблица1_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.3, 0, 4.2, 0.7);
            this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell3.GrowToHeight = true;
            this.Таблица1_Cell3.Guid = null;
            this.Таблица1_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell3.ID = 2;
            this.Таблица1_Cell3.Indicator = null;
            this.Таблица1_Cell3.JoinCells = new int[] {
                    };
            this.Таблица1_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell3.Name = "Таблица1_Cell3";
            this.Таблица1_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell3__GetValue);
            this.Таблица1_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell3);
            #endregion
            
            #region Группа Таблица1_Cell4
            this.Таблица1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell4.CanGrow = true;
            this.Таблица1_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0, 4.3, 0.7);
            this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell4.GrowToHeight = true;
            this.Таблица1_Cell4.Guid = null;
            this.Таблица1_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell4.ID = 3;
            this.Таблица1_Cell4.Indicator = null;
            this.Таблица1_Cell4.JoinCells = new int[] {
                    };
            this.Таблица1_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell4.Name = "Таблица1_Cell4";
            this.Таблица1_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell4__GetValue);
            this.Таблица1_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell4);
            #endregion
            
            #region Группа Таблица1_Cell5
            this.Таблица1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell5.CanGrow = true;
            this.Таблица1_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.8, 0, 6.9, 0.7);
            this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell5.GrowToHeight = true;
            this.Таблица1_Cell5.Guid = null;
            this.Таблица1_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell5.ID = 4;
            this.Таблица1_Cell5.Indicator = null;
            this.Таблица1_Cell5.JoinCells = new int[] {
                    };
            this.Таблица1_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell5.Name = "Таблица1_Cell5";
            this.Таблица1_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell5__GetValue);
            this.Таблица1_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell5);
            #endregion
            
            #region Группа Таблица1_Cell6
            this.Таблица1_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell6.CanGrow = true;
            this.Таблица1_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.7, 2.5, 0.7);
            this.Таблица1_Cell6.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell6.GrowToHeight = true;
            this.Таблица1_Cell6.Guid = null;
            this.Таблица1_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица1_Cell6.ID = 5;
            this.Таблица1_Cell6.Indicator = null;
            this.Таблица1_Cell6.JoinCells = new int[] {
                    };
            this.Таблица1_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell6.Name = "Таблица1_Cell6";
            this.Таблица1_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell6__GetValue);
            this.Таблица1_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell6);
            #endregion
            
            #region Группа Таблица1_Cell7
            this.Таблица1_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell7.CanGrow = true;
            this.Таблица1_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.5, 0.7, 9.8, 0.7);
            this.Таблица1_Cell7.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell7.GrowToHeight = true;
            this.Таблица1_Cell7.Guid = null;
            this.Таблица1_Cell7.ID = 6;
            this.Таблица1_Cell7.Indicator = null;
            this.Таблица1_Cell7.JoinCells = new int[] {
                    };
            this.Таблица1_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell7.Name = "Таблица1_Cell7";
            this.Таблица1_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell7__GetValue);
            this.Таблица1_Cell7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Таблица1_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell7);
            #endregion
            
            #region Группа Таблица1_Cell8
            this.Таблица1_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell8.CanGrow = true;
            this.Таблица1_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.3, 0.7, 4.2, 0.7);
            this.Таблица1_Cell8.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell8.GrowToHeight = true;
            this.Таблица1_Cell8.Guid = null;
            this.Таблица1_Cell8.ID = 7;
            this.Таблица1_Cell8.Indicator = null;
            this.Таблица1_Cell8.JoinCells = new int[] {
                    };
            this.Таблица1_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell8.Name = "Таблица1_Cell8";
            this.Таблица1_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell8__GetValue);
            this.Таблица1_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell8);
            #endregion
            
            #region Группа Таблица1_Cell9
            this.Таблица1_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell9.CanGrow = true;
            this.Таблица1_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0.7, 4.3, 0.7);
            this.Таблица1_Cell9.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell9.GrowToHeight = true;
            this.Таблица1_Cell9.Guid = null;
            this.Таблица1_Cell9.ID = 8;
            this.Таблица1_Cell9.Indicator = null;
            this.Таблица1_Cell9.JoinCells = new int[] {
                    };
            this.Таблица1_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell9.Name = "Таблица1_Cell9";
            this.Таблица1_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell9__GetValue);
            this.Таблица1_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell9);
            #endregion
            
            #region Группа Таблица1_Cell10
            this.Таблица1_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell10.CanGrow = true;
            this.Таблица1_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.8, 0.7, 6.9, 0.7);
            this.Таблица1_Cell10.Font = new System.Drawing.Font("Arial", 9f);
            this.Таблица1_Cell10.GrowToHeight = true;
            this.Таблица1_Cell10.Guid = null;
            this.Таблица1_Cell10.ID = 9;
            this.Таблица1_Cell10.Indicator = null;
            this.Таблица1_Cell10.JoinCells = new int[] {
                    };
            this.Таблица1_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell10.Name = "Таблица1_Cell10";
            this.Таблица1_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell10__GetValue);
            this.Таблица1_Cell10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Таблица1_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Left | Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Right | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.FromArgb(255, 105, 105, 105), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(255, 105, 105, 105)), false);
            this.Таблица1_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.Components.Add(this.Таблица1_Cell10);
            #endregion
            this.Таблица1.BeginRender += new System.EventHandler(this.Таблица1__BeginRender);
            this.Таблица1.EndRender += new System.EventHandler(this.Таблица1__EndRender);
            this.Таблица1.Rendering += new System.EventHandler(this.Таблица1__Rendering);
            this.Page1.Components.Add(this.Таблица1);
            #endregion
            
            #region Данные1
            this.Данные1 = new Stimulsoft.Report.Components.StiDataBand();
            this.Данные1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8, 27.7, 0.8);
            this.Данные1.DataRelationName = null;
            this.Данные1.Guid = null;
            this.Данные1.Interaction = null;
            this.Данные1.MasterComponent = null;
            this.Данные1.Name = "Данные1";
            this.Данные1.Sort = new string[0];
            this.Данные1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Данные1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Page1.Components.Add(this.Данные1);
            
            #region Текст5
            this.Текст5 = new Stimulsoft.Report.Components.StiText();
            this.Текст5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.01, 0, 27.7, 0.8);
            this.Текст5.Font = new System.Drawing.Font("Arial", 10f);
            this.Текст5.Guid = null;
            this.Текст5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст5.Indicator = null;
            this.Текст5.Interaction = null;
            this.Текст5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст5.Name = "Текст5";
            this.Текст5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст5__GetValue);
            this.Текст5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Текст5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Данные1.Components.Add(this.Текст5);
            #endregion
            #endregion
            
            #region Размещение компонентов
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст2.Page = this.Page1;
            this.Текст2.Parent = this.ИтогСтраницы1;
            this.Картинка2.Page = this.Page1;
            this.Картинка2.Parent = this.ИтогСтраницы1;
            this.Текст3.Page = this.Page1;
            this.Текст3.Parent = this.ИтогСтраницы1;
            this.Текст4.Page = this.Page1;
            this.Текст4.Parent = this.ИтогСтраницы1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Текст1.Page = this.Page1;
            this.Текст1.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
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
            this.Таблица2_Cell17.Page = this.Page1;
            this.Таблица2_Cell17.Parent = this.Таблица2;
            this.Таблица2_Cell18.Page = this.Page1;
            this.Таблица2_Cell18.Parent = this.Таблица2;
            this.Таблица2_Cell19.Page = this.Page1;
            this.Таблица2_Cell19.Parent = this.Таблица2;
            this.Таблица2_Cell20.Page = this.Page1;
            this.Таблица2_Cell20.Parent = this.Таблица2;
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
            this.Данные1.Page = this.Page1;
            this.Данные1.Parent = this.Page1;
            this.Текст5.Page = this.Page1;
            this.Текст5.Parent = this.Данные1;
            #endregion
            
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка2.png", "Картинка2", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.Таблица1.MasterComponent = this.Таблица2;
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            #endregion
        }
        #endregion
        
        #region Источники данных
        /// <summary>
        /// Typed view of the Staff parent row reached from an Equipments row through relation
        /// Связь. It exposes the same columns as StaffDataSource, each converted with ChangeType to
        /// its declared type.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            
            public virtual long ID
            {
                // Read as long to match the Int64 type declared for the Staff ID column;
                // Equipments.StaffID uses the same type, so the relation compares like with like.
                get { return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true); }
            }
            
            public virtual string NameFirst
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFirst"], typeof(string), true); }
            }
            
            public virtual string NameFamily
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFamily"], typeof(string), true); }
            }
            
            public virtual string NameFather
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFather"], typeof(string), true); }
            }
            
            public virtual string PositionName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["PositionName"], typeof(string), true); }
            }
            
            public virtual string DepartmentName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["DepartmentName"], typeof(string), true); }
            }
            
            public virtual string LocalPhone
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["LocalPhone"], typeof(string), true); }
            }
            
            public virtual string MobilePhone
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["MobilePhone"], typeof(string), true); }
            }
            
            public virtual string CityPhone
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["CityPhone"], typeof(string), true); }
            }
            
            public virtual string TabNumber
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["TabNumber"], typeof(string), true); }
            }
            
            public virtual string RoomsName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["RoomsName"], typeof(string), true); }
            }
        }
        
        /// <summary>
        /// Typed accessor over the NewDataSet.Staff table under the alias Staff. Each property
        /// converts the value in the row the engine is currently positioned on, which is how
        /// handlers such as Текст1__GetValue read the current staff member.
        /// </summary>
        public class StaffDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public StaffDataSource() : base("NewDataSet.Staff", "Staff")
            {
            }
            
            public virtual long ID
            {
                get { return (long)Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true); }
            }
            
            public virtual string NameFirst
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFirst"], typeof(string), true); }
            }
            
            public virtual string NameFamily
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFamily"], typeof(string), true); }
            }
            
            public virtual string NameFather
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["NameFather"], typeof(string), true); }
            }
            
            public virtual string PositionName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["PositionName"], typeof(string), true); }
            }
            
            public virtual string DepartmentName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["DepartmentName"], typeof(string), true); }
            }
            
            public virtual string LocalPhone
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["LocalPhone"], typeof(string), true); }
            }
            
            public virtual string MobilePhone
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["MobilePhone"], typeof(string), true); }
            }
            
            public virtual string CityPhone
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["CityPhone"], typeof(string), true); }
            }
            
            public virtual string TabNumber
            {
                // Kept as a string here; Text2_Conditions does its own conversion to decimal for
                // the zero test.
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["TabNumber"], typeof(string), true); }
            }
            
            public virtual string RoomsName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["RoomsName"], typeof(string), true); }
            }
        }
        
        /// <summary>
        /// Typed accessor over the NewDataSet.Equipments table under the alias Equipments; each
        /// row's StaffID ties it to one Staff row through relation Связь.
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public EquipmentsDataSource() : base("NewDataSet.Equipments", "Equipments")
            {
            }
            
            public virtual string ModelTypesName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["ModelTypesName"], typeof(string), true); }
            }
            
            public virtual string PrintTypesName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["PrintTypesName"], typeof(string), true); }
            }
            
            public virtual string VendorsName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["VendorsName"], typeof(string), true); }
            }
            
            public virtual string ModelsName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["ModelsName"], typeof(string), true); }
            }
            
            public virtual string FormatsName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["FormatsName"], typeof(string), true); }
            }
            
            public virtual string PartNumber
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["PartNumber"], typeof(string), true); }
            }
            
            public virtual string SerialNumber
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["SerialNumber"], typeof(string), true); }
            }
            
            public virtual string InventoryNumber
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true); }
            }
            
            public virtual System.DateTime MovingDate
            {
                // Cast to DateTime, the type that Таблица1_Cell6 formats as day.month.year.
                get { return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["MovingDate"], typeof(System.DateTime), true); }
            }
            
            public virtual string DepartmentsName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["DepartmentsName"], typeof(string), true); }
            }
            
            public virtual string PlaceName
            {
                get { return (string)Stimulsoft.Report.StiReport.ChangeType(this["PlaceName"], typeof(string), true); }
            }
            
            public virtual long StaffID
            {
                get { return (long)Stimulsoft.Report.StiReport.ChangeType(this["StaffID"], typeof(long), true); }
            }
            
            /// <summary>
            /// Follows relation Связь from the current equipment row to its Staff row and wraps
            /// that row in ParentНаименованиеRelation; every read of the property creates a new
            /// wrapper.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get { return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь")); }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591

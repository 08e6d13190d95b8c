/*
 * Builds a printable equipment passport on the Stimulsoft report engine from a set of data
 * sources. The Equipments row fills the header tables, and four more tables list installed
 * consumables, consumable write-offs, movements and repairs. Most handlers are GetValue callbacks
 * that put a literal caption or a formatted field into one cell. The write-off and repair tables
 * also keep running decimal totals. Each total is reset in BeginRender, gets one value per row in
 * Rendering, and is printed from EndRender through a *_GetValue_End function. The footer's "page X
 * of Y" text is finished the same way when the report ends.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Security;
using System.Security.Permissions;
using Stimulsoft.Controls;
using Stimulsoft.Base.Design;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Painters;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Data;
using Stimulsoft.Report.Styles;
using Stimulsoft.Report.Export.OpenDocumentSpreadsheet;
using Stimulsoft.Report.Export.OpenDocumentWriter;
using Stimulsoft.Report.Export.OpenOfficePresentation;
using Stimulsoft.Report.Export.OpenOfficeSpreadsheet;
using Stimulsoft.Report.Export.OpenOfficeWriter;

namespace Reports
{
    public partial class Отчет : Stimulsoft.Report.StiReport
    {

        #region StiReport Designer generated code - do not modify
		/// <summary>
		/// The single page that holds the title band, the footer band and every table declared
		/// below; Страница1_Watermark belongs to it.
		/// </summary>
		public Stimulsoft.Report.Components.StiPage Страница1;
		/// <summary>
		/// The footer band repeated on each page; it carries the author line (Текст1), the page
		/// counter (Текст2), the time (Текст3) and the image Картинка2.
		/// </summary>
		public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы2;
		public Stimulsoft.Report.Components.StiText Текст1;
		public Stimulsoft.Report.Components.StiImage Картинка2;
		public Stimulsoft.Report.Components.StiText Текст2;
		public Stimulsoft.Report.Components.StiText Текст3;
		/// <summary>
		/// The report title band; it holds the heading Текст24 and the tables that follow it.
		/// </summary>
		public Stimulsoft.Report.Components.StiReportTitleBand ЗаголовокОтчета2;
		public Stimulsoft.Report.Components.StiText Текст24;
		/// <summary>
		/// Header table built from the current Equipments row: Cell2 holds the model line, Cell3
		/// the location and dates, and Cell4 the identifiers and price.
		/// </summary>
		public Stimulsoft.Report.Components.Table.StiTable Table1;
		public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell1;
		public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell2;
		public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell3;
		public Stimulsoft.Report.Components.Table.StiTableCell Table1_Cell4;
		/// <summary>
		/// Two-cell table: Cell1 is the equipment description and Cell2 is the in-repair warning
		/// driven by Params.IsInRepair.
		/// </summary>
		public Stimulsoft.Report.Components.Table.StiTable Table2;
		public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell1;
		public Stimulsoft.Report.Components.Table.StiTableCell Table2_Cell2;
		/// <summary>
		/// Installed consumables table: a caption row, column headings in Cell7–Cell12 and data
		/// cells Cell13–Cell18, all bound to CartrigesInEquipment.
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
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell13;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell14;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell15;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell16;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell17;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell18;
		/// <summary>
		/// Consumable write-off table bound to Cartriges, with captions, a row per write-off and a
		/// total row in Cell19/Cell20.
		/// </summary>
		public Stimulsoft.Report.Components.Table.StiTable Таблица3;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell1;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell2;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell3;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell4;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell5;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell6;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell7;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell8;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell9;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell10;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell11;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell12;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell13;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell14;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell15;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell16;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell17;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell18;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell19;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица3_Cell20;
		/// <summary>
		/// Accumulator behind the Таблица3 total: Init in BeginRender, CalcItem per row in
		/// Rendering, GetValue in Таблица3_Cell20_GetValue_End.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Таблица3_Cell20_Sum;
		/// <summary>
		/// Movements table: headings in Cell6–Cell10, per-move data in Cell11–Cell15 and the move
		/// description in Cell20, all from EquipmentMoving.
		/// </summary>
		public Stimulsoft.Report.Components.Table.StiTable Таблица4;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell1;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell2;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell3;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell4;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell5;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell6;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell7;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell8;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell9;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell10;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell11;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell12;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell13;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell14;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell15;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell16;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell17;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell18;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell19;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица4_Cell20;
		/// <summary>
		/// Repairs table bound to Repairs, with a total of Repairs.price in Cell25.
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
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell21;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell22;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell23;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell24;
		public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell25;
		/// <summary>
		/// Accumulator for the Таблица2 repair-cost total; its lifecycle mirrors
		/// Таблица3_Cell20_Sum.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Таблица2_Cell25_Sum;
		public Stimulsoft.Report.Components.StiWatermark Страница1_Watermark;
		public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
		public Stimulsoft.Report.StiStyle StyleСтиль1;
		
		/// <summary>
		/// Typed data source fields; the GetValue handlers read the current row's columns through
		/// them, so they must be populated before rendering starts.
		/// </summary>
		public TableDataSource Table;
		public CartrigesDataSource Cartriges;
		public RepairsDataSource Repairs;
		public EquipmentsDataSource Equipments;
		public EquipmentMovingDataSource EquipmentMoving;
		public CartrigesInEquipmentDataSource CartrigesInEquipment;
		public ParamsDataSource Params;
        #endregion StiReport Designer generated code - do not modify
        
		/// <summary>
		/// Creates the report. The handlers below dereference the component and data source fields,
		/// so they rely on InitializeComponent having run first.
		/// </summary>
		public Отчет()
		{
            this.InitializeComponent();

		}

		# region StiReport Designer events - you can add or modify code
		/// <summary>
		/// Footer text: a fixed prefix followed by the ReportAuthor property converted to text.
		/// </summary>
		public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Отчет создан программой " + ToString(sender, ReportAuthor, true);
			
		}
		
		/// <summary>
		/// The total page count is not known while pages are still being produced. The text is
		/// therefore stored as an expression marked StoreToPrinted, and ОтчетWordsToEnd__EndRender
		/// later swaps in Текст2_GetValue_End.
		/// </summary>
		public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Final page counter, evaluated after rendering: on page 3 of a 7-page report it returns
		/// "Страница 3 из 7".
		/// </summary>
		public string Текст2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Страница " + ToString(sender, PageNumber, true) + " из " + ToString(sender, TotalPageCount, true) + "";
		}
		
		/// <summary>
		/// Prints the engine's Time value as text in the footer.
		/// </summary>
		public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Time, true);
			
		}
		
		/// <summary>
		/// Fixed report heading shown in the title band.
		/// </summary>
		public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Паспорт оборудования";
			
		}
		
		/// <summary>
		/// Joins model type, print type, vendor, model and format with single spaces. An empty
		/// field still adds its separator, so two spaces can appear in a row.
		/// </summary>
		public void Table1_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Equipments.modeltypesname, true) + " " + ToString(sender, Equipments.printtypesname, true) + " " + ToString(sender, Equipments.vendorsname, true) + " " + ToString(sender, Equipments.modelsname, true) + " " + ToString(sender, Equipments.formatsname, true);
			
		}
		
		/// <summary>
		/// Builds up to five lines, each ending in "\n". Text lines appear only when their field
		/// has non-zero length, and the two date lines only when the column is not null
		/// (dd.MM.yyyy). With only placename "101" set, the result is "Помещение: 101\n".
		/// </summary>
		public void Table1_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, (StiFunctionsStrings.Length(Equipments.placename) > 0	) ? 
				"Помещение: " + Equipments.placename + "\n":"", true) + ToString(sender, (StiFunctionsStrings.Length(Equipments.departmentsname) > 0	) ? 
				"Отдел: " + Equipments.departmentsname + "\n":"", true) + ToString(sender, (StiFunctionsStrings.Length(Equipments.namefull) > 0	) ? 
				"Ответственный: " + Equipments.namefull + "\n":"", true) + ToString(sender, (!StiFunctionsPrintState.IsNull(Equipments,"buyingdate")	) ? 
				"Дата покупки: " + Equipments.buyingdate.ToString("dd.MM.yyyy") + "\n":"", true) + ToString(sender, (!StiFunctionsPrintState.IsNull(Equipments,"guaranteedate")	) ? 
				"Гарантия до: " + Equipments.guaranteedate.ToString("dd.MM.yyyy") + "\n":"", true);
			
		}
		
		/// <summary>
		/// Same pattern for identifiers and supplier. The price line appears only when price is
		/// above zero and uses N2, so 1500 shows with two decimals and culture-dependent group
		/// separators; a zero price adds no line.
		/// </summary>
		public void Table1_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, (StiFunctionsStrings.Length(Equipments.serialnumber) > 0	) ? 
				"Серийный номер: " + Equipments.serialnumber + "\n":"", true) + ToString(sender, (StiFunctionsStrings.Length(Equipments.inventorynumber) > 0	) ? 
				"Инвентарный номер: " + Equipments.inventorynumber + "\n":"", true) + ToString(sender, (StiFunctionsStrings.Length(Equipments.mac) > 0	) ? 
				"МАС: " + Equipments.mac + "\n":"", true) + ToString(sender, (StiFunctionsStrings.Length(Equipments.firmsname) > 0	) ? 
				"Поставщик: " + Equipments.firmsname + "\n":"", true) + ToString(sender, (Equipments.price > 0	) ? 
				"Цена: " + Equipments.price.ToString("N2") + "\n":"", true);
			
		}
		
		/// <summary>
		/// Free-text description of the equipment, copied as is.
		/// </summary>
		public void Table2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Equipments.description, true);
			
		}
		
		/// <summary>
		/// Shows the in-repair warning when Params.IsInRepair is true; otherwise the cell gets an
		/// empty string, leaving it blank.
		/// </summary>
		public void Table2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, IIF(Params.IsInRepair , "ОБОРУДОВАНИЕ НА ДАННЫЙ МОМЕНТ НАХОДИТСЯ В РЕМОНТЕ" , ""), true);
			
		}
		
		/// <summary>
		/// Caption row of the installed consumables table.
		/// </summary>
		public void Таблица1_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Установленные расходные материалы:";
			
		}
		
		/// <summary>
		/// Column heading for the consumable name.
		/// </summary>
		public void Таблица1_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Расходный материал";
			
		}
		
		/// <summary>
		/// Column heading for the installation date.
		/// </summary>
		public void Таблица1_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Дата установки";
			
		}
		
		/// <summary>
		/// Column heading for quantity.
		/// </summary>
		public void Таблица1_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Кол-во";
			
		}
		
		/// <summary>
		/// Column heading for resource.
		/// </summary>
		public void Таблица1_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ресурс";
			
		}
		
		/// <summary>
		/// Column heading for the remaining percentage.
		/// </summary>
		public void Таблица1_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Остаток, %";
			
		}
		
		/// <summary>
		/// Column heading for the number of days the consumable will last.
		/// </summary>
		public void Таблица1_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Хватит на дней";
			
		}
		
		/// <summary>
		/// Name, inventory number and serial number of the installed consumable, joined by single
		/// spaces.
		/// </summary>
		public void Таблица1_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, CartrigesInEquipment.Cartrigename, true) + " " + ToString(sender, CartrigesInEquipment.InventoryNumber, true) + " " + ToString(sender, CartrigesInEquipment.Serialnumber, true);
			
		}
		
		/// <summary>
		/// Installation date formatted as dd.MM.yyyy.
		/// </summary>
		public void Таблица1_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", CartrigesInEquipment.datestamp), true);
			
		}
		
		/// <summary>
		/// Installed quantity converted to text.
		/// </summary>
		public void Таблица1_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, CartrigesInEquipment.quantity, true);
			
		}
		
		/// <summary>
		/// The resourse column converted to text.
		/// </summary>
		public void Таблица1_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, CartrigesInEquipment.resourse, true);
			
		}
		
		/// <summary>
		/// If AvgWriteOffPeriod is -1 or 0, shows "Нет данных" instead of Percents. Both branches
		/// are cast to object so the conditional compiles. The chosen value then passes through
		/// CheckExcelValue and the cell's TextFormat, so the cell's percent format applies only to
		/// the numeric branch.
		/// </summary>
		public void Таблица1_Cell17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Таблица1_Cell17.TextFormat.Format(CheckExcelValue(sender, ((CartrigesInEquipment.AvgWriteOffPeriod == (int)-(1)) || (CartrigesInEquipment.AvgWriteOffPeriod == (int)0) ? "Нет данных" : (object)CartrigesInEquipment.Percents)));
			
		}
		
		/// <summary>
		/// Same -1/0 test as Cell17, but the cell shows Enough (or the placeholder) as plain text,
		/// with no TextFormat applied.
		/// </summary>
		public void Таблица1_Cell18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, ((CartrigesInEquipment.AvgWriteOffPeriod == (int)-(1)) || (CartrigesInEquipment.AvgWriteOffPeriod == (int)0) ? "Нет данных" : (object)CartrigesInEquipment.Enough), true);
			
		}
		
		/// <summary>
		/// Caption row of the write-off table.
		/// </summary>
		public void Таблица3_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Расход материалов:";
			
		}
		
		/// <summary>
		/// Column heading for the write-off date.
		/// </summary>
		public void Таблица3_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Дата";
			
		}
		
		/// <summary>
		/// Column heading for the consumable.
		/// </summary>
		public void Таблица3_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Расходный материал";
			
		}
		
		/// <summary>
		/// Column heading for the store.
		/// </summary>
		public void Таблица3_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Склад";
			
		}
		
		/// <summary>
		/// Column heading for quantity.
		/// </summary>
		public void Таблица3_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Кол-во";
			
		}
		
		/// <summary>
		/// Column heading for cost.
		/// </summary>
		public void Таблица3_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Стоимость";
			
		}
		
		/// <summary>
		/// Write-off date formatted as dd.MM.yyyy.
		/// </summary>
		public void Таблица3_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", Cartriges.datestamp), true);
			
		}
		
		/// <summary>
		/// Name of the written-off consumable.
		/// </summary>
		public void Таблица3_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Cartriges.cartrigename, true);
			
		}
		
		/// <summary>
		/// Store place the consumable was taken from.
		/// </summary>
		public void Таблица3_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Cartriges.storesplacename, true);
			
		}
		
		/// <summary>
		/// Written-off quantity converted to text.
		/// </summary>
		public void Таблица3_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Cartriges.quantity, true);
			
		}
		
		/// <summary>
		/// WriteOffPrice formatted by the cell's TextFormat. This is the same value that
		/// Таблица3__Rendering adds into the total, so the rows and the total use the same numbers.
		/// </summary>
		public void Таблица3_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Таблица3_Cell15.TextFormat.Format(CheckExcelValue(sender, Cartriges.WriteOffPrice));
			
		}
		
		/// <summary>
		/// Label for the total row.
		/// </summary>
		public void Таблица3_Cell19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Итого:";
			
		}
		
		/// <summary>
		/// Placeholder text kept as an expression with StoreToPrinted. The real value comes from
		/// Таблица3_Cell20_GetValue_End, which Таблица3__EndRender installs once every row has been
		/// added.
		/// </summary>
		public void Таблица3_Cell20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Таблица3,Cartriges.WriteOffPrice)}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Reads the accumulated sum, converts it to decimal with ChangeType and formats it with
		/// the cell's TextFormat. For rows of 100 and 250.50 it formats 350.50.
		/// </summary>
		public string Таблица3_Cell20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Таблица3_Cell20.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(this.Таблица3_Cell20_Sum.GetValue(), typeof(decimal), true))));
		}
		
		/// <summary>
		/// Caption row of the movements table.
		/// </summary>
		public void Таблица4_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Перемещения:";
			
		}
		
		/// <summary>
		/// Column heading for the move date.
		/// </summary>
		public void Таблица4_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Дата";
			
		}
		
		/// <summary>
		/// Column heading for the destination room.
		/// </summary>
		public void Таблица4_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Помещение";
			
		}
		
		/// <summary>
		/// Column heading for the destination department.
		/// </summary>
		public void Таблица4_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Отдел";
			
		}
		
		/// <summary>
		/// Column heading for the responsible person.
		/// </summary>
		public void Таблица4_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ответственный";
			
		}
		
		/// <summary>
		/// Column heading for the network address.
		/// </summary>
		public void Таблица4_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Сетевой адрес";
			
		}
		
		/// <summary>
		/// Move date formatted as dd.MM.yyyy.
		/// </summary>
		public void Таблица4_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", EquipmentMoving.DateStamp), true);
			
		}
		
		/// <summary>
		/// Room the equipment was moved to.
		/// </summary>
		public void Таблица4_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, EquipmentMoving.RoomTo, true);
			
		}
		
		/// <summary>
		/// Department the equipment was moved to.
		/// </summary>
		public void Таблица4_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, EquipmentMoving.DepartmentTo, true);
			
		}
		
		/// <summary>
		/// Responsible person after the move.
		/// </summary>
		public void Таблица4_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, EquipmentMoving.StaffTo, true);
			
		}
		
		/// <summary>
		/// Network address after the move.
		/// </summary>
		public void Таблица4_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, EquipmentMoving.IPTo, true);
			
		}
		
		/// <summary>
		/// Free-text note for the move.
		/// </summary>
		public void Таблица4_Cell20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, EquipmentMoving.Description, true);
			
		}
		
		/// <summary>
		/// Caption row of the repairs table.
		/// </summary>
		public void Таблица2_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ремонты:";
			
		}
		
		/// <summary>
		/// Column heading for the repair start date.
		/// </summary>
		public void Таблица2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Начало";
			
		}
		
		/// <summary>
		/// Column heading for the repair end date.
		/// </summary>
		public void Таблица2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Окончание";
			
		}
		
		/// <summary>
		/// Column heading for the workshop.
		/// </summary>
		public void Таблица2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Мастерская";
			
		}
		
		/// <summary>
		/// Column heading for the warranty flag.
		/// </summary>
		public void Таблица2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Гарантийный";
			
		}
		
		/// <summary>
		/// Column heading for the repair cost.
		/// </summary>
		public void Таблица2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Стоимость";
			
		}
		
		/// <summary>
		/// Repair start date formatted as dd.MM.yyyy.
		/// </summary>
		public void Таблица2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", Repairs.datebegin), true);
			
		}
		
		/// <summary>
		/// Repair end date, formatted the same way as datebegin.
		/// </summary>
		public void Таблица2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", Repairs.dateend), true);
			
		}
		
		/// <summary>
		/// Workshop name for the repair.
		/// </summary>
		public void Таблица2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Repairs.name, true);
			
		}
		
		/// <summary>
		/// The byguarantee value passed through the cell's TextFormat, which decides how the flag
		/// is displayed.
		/// </summary>
		public void Таблица2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Таблица2_Cell14.TextFormat.Format(CheckExcelValue(sender, Repairs.byguarantee));
			
		}
		
		/// <summary>
		/// Repair price formatted by the cell's TextFormat; the same field feeds
		/// Таблица2_Cell25_Sum.
		/// </summary>
		public void Таблица2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Таблица2_Cell15.TextFormat.Format(CheckExcelValue(sender, Repairs.price));
			
		}
		
		/// <summary>
		/// Free-text note for the repair.
		/// </summary>
		public void Таблица2_Cell20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Repairs.description, true);
			
		}
		
		/// <summary>
		/// Label for the repair total row.
		/// </summary>
		public void Таблица2_Cell24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Итого:";
			
		}
		
		/// <summary>
		/// Deferred total, handled like Таблица3_Cell20: the expression is kept with StoreToPrinted
		/// and later replaced by Таблица2_Cell25_GetValue_End.
		/// </summary>
		public void Таблица2_Cell25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Таблица2,Repairs.price)}";
			e.StoreToPrinted = true;
		}
		
		/// <summary>
		/// Converts the accumulated repair prices to decimal and formats them. With no repair rows,
		/// only Init has run, so this formats the accumulator's initial value.
		/// </summary>
		public string Таблица2_Cell25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Таблица2_Cell25.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(this.Таблица2_Cell25_Sum.GetValue(), typeof(decimal), true))));
		}
		
		/// <summary>
		/// Resets the accumulator and clears the total cell before any row is added, so a new
		/// rendering of the table does not carry over the previous total.
		/// </summary>
		public void Таблица3__BeginRender(object sender, System.EventArgs e)
		{
			this.Таблица3_Cell20_Sum.Init();
			this.Таблица3_Cell20.TextValue = "";
		}
		
		/// <summary>
		/// Same reset for the repair total; it must run before Таблица2__Rendering adds prices.
		/// </summary>
		public void Таблица2__BeginRender(object sender, System.EventArgs e)
		{
			this.Таблица2_Cell25_Sum.Init();
			this.Таблица2_Cell25.TextValue = "";
		}
		
		/// <summary>
		/// Runs after the last row, when the sum is complete. Setting the getter earlier would
		/// print a partial total.
		/// </summary>
		public void Таблица3__EndRender(object sender, System.EventArgs e)
		{
			this.Таблица3_Cell20.SetText(new Stimulsoft.Report.Components.StiGetValue( this.Таблица3_Cell20_GetValue_End));
		}
		
		/// <summary>
		/// Installs the final getter for the repair total once every Repairs row has been added.
		/// </summary>
		public void Таблица2__EndRender(object sender, System.EventArgs e)
		{
			this.Таблица2_Cell25.SetText(new Stimulsoft.Report.Components.StiGetValue( this.Таблица2_Cell25_GetValue_End));
		}
		
		/// <summary>
		/// Adds the current row's WriteOffPrice to the total; it runs per row, after the Init in
		/// BeginRender.
		/// </summary>
		public void Таблица3__Rendering(object sender, System.EventArgs e)
		{
			this.Таблица3_Cell20_Sum.CalcItem(Cartriges.WriteOffPrice);
		}
		
		/// <summary>
		/// Adds the current row's repair price to the repair total.
		/// </summary>
		public void Таблица2__Rendering(object sender, System.EventArgs e)
		{
			this.Таблица2_Cell25_Sum.CalcItem(Repairs.price);
		}
		
		/// <summary>
		/// At the end of the report the total page count is known, so the footer counter switches
		/// to Текст2_GetValue_End.
		/// </summary>
		public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			this.Текст2.SetText(new Stimulsoft.Report.Components.StiGetValue( this.Текст2_GetValue_End));
		}
		#endregion      
	}
}

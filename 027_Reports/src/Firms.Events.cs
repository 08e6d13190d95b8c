/*
 * Builds a per-firm activity report for a date range with four data sections (equipment arrivals,
 * consumable arrivals, equipment servicing, consumable servicing), each with a footer total, plus
 * one report-wide grand total. Per-row text handlers read the current row of the matching data
 * source. Each data band follows the same three-step cycle for its totals: BeginRender resets the
 * sum services and clears their text, Rendering adds the current row's values, and EndRender swaps
 * the placeholder text stored on the printed footer for a delegate that formats the final sum. The
 * four public fields FirmName, BeginDate, EndDate and the Has* flags feed the title and decide
 * whether the grand-total line shows anything.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Printing;

    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// One of four flags tested together by Текст35 and Текст36: only when all four are false
        /// do the grand-total caption and amount both render as empty text.
        /// </summary>
        public bool HasCartrigesWriteOff;
        
        /// <summary>
        /// Part of the same OR test as HasCartrigesWriteOff; setting any one of the four to true is
        /// enough to show the grand total.
        /// </summary>
        public bool HasEquipments;
        
        /// <summary>
        /// Part of the four-flag OR test that gates the grand-total caption and amount.
        /// </summary>
        public bool HasRepairs;
        
        /// <summary>
        /// Shown in the title text Текст24 on its own line, between the fixed heading and a
        /// trailing line break.
        /// </summary>
        public string FirmName;
        
        /// <summary>
        /// Printed in Текст26 as day.month.four-digit year via the "dd.MM.yyyy" pattern; it only
        /// labels the period here and filters nothing in this code.
        /// </summary>
        public System.DateTime BeginDate;
        
        /// <summary>
        /// Formatted the same way as BeginDate and placed after the "по" part of the period
        /// caption.
        /// </summary>
        public System.DateTime EndDate;
        
        /// <summary>
        /// Part of the four-flag OR test that gates the grand-total caption and amount.
        /// </summary>
        public bool HasItemsRepairs;
        
        public Stimulsoft.Report.Components.StiPage Страница1;
        
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы2;
        
        public Stimulsoft.Report.Components.StiText Текст1;
        
        public Stimulsoft.Report.Components.StiImage Картинка2;
        
        public Stimulsoft.Report.Components.StiText Текст2;
        
        public Stimulsoft.Report.Components.StiText Текст3;
        
        public Stimulsoft.Report.Components.StiReportTitleBand ЗаголовокОтчета1;
        
        public Stimulsoft.Report.Components.StiText Текст24;
        
        public Stimulsoft.Report.Components.StiText Текст26;
        
        public Stimulsoft.Report.Components.StiHeaderBand Заголовок_данныхEquipmentMoving;
        
        public Stimulsoft.Report.Components.StiText Текст44;
        
        public Stimulsoft.Report.Components.StiText Текст45;
        
        public Stimulsoft.Report.Components.StiText Текст27;
        
        public Stimulsoft.Report.Components.StiText Текст29;
        
        public Stimulsoft.Report.Components.StiDataBand ДанныеEquipmentMoving;
        
        public Stimulsoft.Report.Components.StiText Текст43;
        
        public Stimulsoft.Report.Components.StiText Текст55;
        
        public Stimulsoft.Report.Components.StiText Текст58;
        
        public Stimulsoft.Report.Components.StiFooterBand ИтогДанных3;
        
        public Stimulsoft.Report.Components.StiText EquipmentsSum;
        
        /// <summary>
        /// Running sum for the equipment-arrival footer: reset in
        /// ДанныеEquipmentMoving__BeginRender, fed Equipments.price per row, read back in
        /// EquipmentsSum_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService EquipmentsSum_Sum;
        
        public Stimulsoft.Report.Components.StiText Текст34;
        
        public Stimulsoft.Report.Components.StiHeaderBand ЗаголовокДанных1;
        
        public Stimulsoft.Report.Components.StiText Текст16;
        
        public Stimulsoft.Report.Components.StiText Текст18;
        
        public Stimulsoft.Report.Components.StiText Текст19;
        
        public Stimulsoft.Report.Components.StiText Текст28;
        
        public Stimulsoft.Report.Components.StiText Текст30;
        
        public Stimulsoft.Report.Components.StiText Текст15;
        
        public Stimulsoft.Report.Components.StiText Текст42;
        
        public Stimulsoft.Report.Components.StiDataBand Данные1;
        
        public Stimulsoft.Report.Components.StiText Текст20;
        
        public Stimulsoft.Report.Components.StiText Текст22;
        
        public Stimulsoft.Report.Components.StiText Текст23;
        
        public Stimulsoft.Report.Components.StiText Текст17;
        
        public Stimulsoft.Report.Components.StiText Текст21;
        
        public Stimulsoft.Report.Components.StiText Текст25;
        
        public Stimulsoft.Report.Components.StiFooterBand ИтогДанных2;
        
        public Stimulsoft.Report.Components.StiText CartrigesSum;
        
        /// <summary>
        /// Running sum of Cartriges.sum_price over band Данные1, reset and fed by that band's
        /// handlers and read by CartrigesSum_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService CartrigesSum_Sum;
        
        public Stimulsoft.Report.Components.StiText Текст31;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        /// <summary>
        /// Running sum of Cartriges.items over Данные1, feeding the Text1 footer cell.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        /// <summary>
        /// Running sum of Cartriges.quantity over Данные1, feeding the Text2 footer cell.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
        
        public Stimulsoft.Report.Components.StiHeaderBand ЗаголовокДанных2;
        
        public Stimulsoft.Report.Components.StiText Текст4;
        
        public Stimulsoft.Report.Components.StiText Текст5;
        
        public Stimulsoft.Report.Components.StiText Текст6;
        
        public Stimulsoft.Report.Components.StiText Текст7;
        
        public Stimulsoft.Report.Components.StiText Текст8;
        
        public Stimulsoft.Report.Components.StiText Текст56;
        
        public Stimulsoft.Report.Components.StiText Текст57;
        
        public Stimulsoft.Report.Components.StiDataBand Данные2;
        
        public Stimulsoft.Report.Components.StiText Текст9;
        
        public Stimulsoft.Report.Components.StiText Текст10;
        
        public Stimulsoft.Report.Components.StiText Текст11;
        
        public Stimulsoft.Report.Components.StiText Текст12;
        
        public Stimulsoft.Report.Components.StiText Текст13;
        
        public Stimulsoft.Report.Components.StiText Текст14;
        
        public Stimulsoft.Report.Components.StiFooterBand ИтогДанных1;
        
        public Stimulsoft.Report.Components.StiText RepairsSum;
        
        /// <summary>
        /// Running sum of Repairs.price over band Данные2, read by RepairsSum_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService RepairsSum_Sum;
        
        public Stimulsoft.Report.Components.StiText Текст32;
        
        public Stimulsoft.Report.Components.StiHeaderBand ЗаголовокДанных3;
        
        public Stimulsoft.Report.Components.StiText Текст33;
        
        public Stimulsoft.Report.Components.StiText Текст37;
        
        public Stimulsoft.Report.Components.StiText Текст38;
        
        public Stimulsoft.Report.Components.StiText Текст39;
        
        public Stimulsoft.Report.Components.StiText Текст51;
        
        public Stimulsoft.Report.Components.StiDataBand Данные6;
        
        public Stimulsoft.Report.Components.StiText Текст41;
        
        public Stimulsoft.Report.Components.StiText Текст46;
        
        public Stimulsoft.Report.Components.StiText Текст48;
        
        public Stimulsoft.Report.Components.StiText Текст49;
        
        public Stimulsoft.Report.Components.StiText Текст50;
        
        public Stimulsoft.Report.Components.StiFooterBand ИтогДанных4;
        
        public Stimulsoft.Report.Components.StiText Текст40;
        
        /// <summary>
        /// Running sum of ItemsRepairs.price over band Данные6, read by Текст40_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст40_Sum;
        
        public Stimulsoft.Report.Components.StiText Текст47;
        
        public Stimulsoft.Report.Components.StiReportSummaryBand ИтогОтчета1;
        
        public Stimulsoft.Report.Components.StiText Текст35;
        
        /// <summary>
        /// Grand-total part fed by the equipment band; Sum2, Sum3 and Sum4 belong to Данные1,
        /// Данные2 and Данные6 in that order, and each is reset only by its own band's BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст35_Sum1;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст35_Sum2;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст35_Sum3;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Текст35_Sum4;
        
        public Stimulsoft.Report.Components.StiText Текст36;
        
        public Stimulsoft.Report.Components.StiWatermark Страница1_Watermark;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
        
        /// <summary>
        /// Each GetValue handler reads the current row of one of these four sources, so a row cell
        /// always shows the row the band is rendering at that moment.
        /// </summary>
        public Отчет.CartrigesDataSource Cartriges;
        
        public Отчет.RepairsDataSource Repairs;
        
        public Отчет.EquipmentsDataSource Equipments;
        
        public Отчет.ItemsRepairsDataSource ItemsRepairs;
        
        /// <summary>
        /// Handlers below dereference component fields such as Текст58 and data-source fields such
        /// as Equipments, so those must be set before any rendering starts.
        /// </summary>
        public Отчет()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
		#region Component Designer generated code
        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends the report's ReportAuthor property, converted through the report's ToString
            // helper, to a fixed caption.
            e.Value = "Отчет создан программой " + this.ToString(sender, base.ReportAuthor, true);
        }
        
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The text is a stored placeholder, not the final caption; total page count is only
            // known once every page exists, so ОтчетWordsToEnd__EndRender later replaces it with
            // Текст2_GetValue_End.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            // StoreToPrinted keeps this placeholder on the printed copy of the component so the
            // later SetText call has something to replace.
            e.StoreToPrinted = true;
        }
        
        public string Текст2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Builds the final caption from PageNumber and TotalPageCount; on page 2 of 5 it
            // yields "Страница 2 из 5".
            return "Страница " + this.ToString(sender, base.PageNumber, true) + " из " + this.ToString(sender, base.TotalPageCount, true);
        }
        
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the report's Time value, so each render stamps its own moment.
            e.Value = this.ToString(sender, base.Time, true);
        }
        
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "\r\n" pairs split the title into a heading line and a firm-name line, with an
            // empty trailing line after the name.
            e.Value = "Отчет по контрагенту\r\n" + this.ToString(sender, this.FirmName, true) + "\r\n";
        }
        
        public void Текст26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each date is turned into text first and then passed through ToString, so the
            // report's own formatting does not reapply a date format.
            e.Value = "за период с " + this.ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true);
        }
        
        public void Текст44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }
        
        public void Текст45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Оборудование";
        }
        
        public void Текст27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Цена";
        }
        
        public void Текст29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Приход оборудования:";
        }
        
        public void Текст43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // string.Format with "{0:dd.MM.yyyy}" gives day.month.year; a null column value
            // formats as an empty string instead of throwing.
            e.Value = string.Format("{0:dd.MM.yyyy}",this.Equipments.buyingdate);
        }
        
        public void Текст55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Equipments.ReportName, true);
        }
        
        public void Текст58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The price is shaped by the number format configured on Текст58 itself, so changing
            // the displayed format means changing that component, not this line.
            e.Value = this.Текст58.TextFormat.Format(this.CheckExcelValue(sender, this.Equipments.price));
        }
        
        public void EquipmentsSum__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder stored on the printed footer; the real amount is supplied when
            // ДанныеEquipmentMoving__EndRender attaches EquipmentsSum_GetValue_End.
            e.Value = "#%#{Sum(ДанныеEquipmentMoving,Equipments.price)}";
            e.StoreToPrinted = true;
        }
        
        public string EquipmentsSum_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated object to decimal and formats it; two rows priced 100 and
            // 50 give 150, shown through EquipmentsSum's own text format.
            return EquipmentsSum.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(EquipmentsSum_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Текст34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого: ";
        }
        
        public void Текст16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Расходный материал";
        }
        
        public void Текст18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Упаковок";
        }
        
        public void Текст19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Дата";
        }
        
        public void Текст28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }
        
        public void Текст30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Единиц";
        }
        
        public void Текст15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Цена";
        }
        
        public void Текст42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Приход расходных материалов:";
        }
        
        public void Текст20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Cartriges.cartrigename, true);
        }
        
        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shown as-is through ToString; the same field is also summed into Text2 in
            // Данные1__Rendering.
            e.Value = this.ToString(sender, this.Cartriges.quantity, true);
        }
        
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}",this.Cartriges.datestamp);
        }
        
        public void Текст17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Unit price for the row, formatted by Текст17's configured format; it is not summed
            // anywhere, unlike sum_price.
            e.Value = this.Текст17.TextFormat.Format(this.CheckExcelValue(sender, this.Cartriges.price));
        }
        
        public void Текст21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shown as-is; the same field is summed into Text1 for the footer.
            e.Value = this.ToString(sender, this.Cartriges.items, true);
        }
        
        public void Текст25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // sum_price, not price, is the value that feeds both CartrigesSum and the grand total,
            // so the footer reflects this column rather than Текст17.
            e.Value = this.Текст25.TextFormat.Format(this.CheckExcelValue(sender, this.Cartriges.sum_price));
        }
        
        public void CartrigesSum__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the sum_price total over Данные1; replaced through
            // CartrigesSum_GetValue_End once the band ends.
            e.Value = "#%#{Sum(Данные1,Cartriges.sum_price)}";
            e.StoreToPrinted = true;
        }
        
        public string CartrigesSum_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads CartrigesSum_Sum after all Данные1 rows have been added; with sum_price values
            // 30 and 45 the footer shows 75.
            return CartrigesSum.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(CartrigesSum_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Текст31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого: ";
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the items total over Данные1, replaced via Text1_GetValue_End at
            // band end.
            e.Value = "#%#{Sum(Данные1,Cartriges.items)}";
            e.StoreToPrinted = true;
        }
        
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Items counts are summed by a decimal sum service, so whole-number counts are
            // formatted as decimals through Text1's format.
            return Text1.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text1_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the quantity total over Данные1, replaced via Text2_GetValue_End at
            // band end.
            e.Value = "#%#{Sum(Данные1,Cartriges.quantity)}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same conversion path as Text1, reading Text2_Sum instead.
            return Text2.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text2_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Текст4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Оборудование";
        }
        
        public void Текст5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }
        
        public void Текст6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Начало";
        }
        
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Окончание";
        }
        
        public void Текст8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Гарантийный";
        }
        
        public void Текст56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Начало";
        }
        
        public void Текст57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Обслуживание оборудования:";
        }
        
        public void Текст9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Equipment name for the servicing row, taken from Repairs.ReportName.
            e.Value = this.ToString(sender, this.Repairs.ReportName, true);
        }
        
        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Repairs.price arrives as a string and is converted to decimal through ChangeType,
            // the same way the section total converts it.
            e.Value = this.Текст10.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.Repairs.price, typeof(decimal), true)));
        }
        
        public void Текст11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // byguarantee goes through Текст11's own text format, so how a true or false value
            // appears depends on that component's format settings.
            e.Value = this.Текст11.TextFormat.Format(this.CheckExcelValue(sender, this.Repairs.byguarantee));
        }
        
        public void Текст12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Repairs.description, true);
        }
        
        public void Текст13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Start and end dates use the same pattern, so a null date shows as an empty cell
            // rather than failing.
            e.Value = string.Format("{0:dd.MM.yyyy}",this.Repairs.datebegin);
        }
        
        public void Текст14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}",this.Repairs.dateend);
        }
        
        public void RepairsSum__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the Repairs.price total over Данные2, replaced via
            // RepairsSum_GetValue_End at band end.
            e.Value = "#%#{Sum(Данные2,Repairs.price)}";
            e.StoreToPrinted = true;
        }
        
        public string RepairsSum_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The accumulated value is converted to decimal before formatting; an empty band
            // leaves the freshly initialised sum, which is what gets converted and shown.
            return RepairsSum.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(RepairsSum_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Текст32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого: ";
        }
        
        public void Текст33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Расходный материал";
        }
        
        public void Текст37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }
        
        public void Текст38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Начало";
        }
        
        public void Текст39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Окончание";
        }
        
        public void Текст51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Обслуживание расходных материалов:";
        }
        
        public void Текст41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses LocalName for the consumable, whereas the equipment-servicing band uses
            // ReportName.
            e.Value = this.ToString(sender, this.ItemsRepairs.LocalName, true);
        }
        
        public void Текст46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // ItemsRepairs.price is a string, as in the equipment-servicing band, and is converted
            // the same way.
            e.Value = this.Текст46.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(this.ItemsRepairs.price, typeof(decimal), true)));
        }
        
        public void Текст48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.ItemsRepairs.description, true);
        }
        
        public void Текст49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same "dd.MM.yyyy" pattern as the other date cells; null yields empty text.
            e.Value = string.Format("{0:dd.MM.yyyy}",this.ItemsRepairs.datebegin);
        }
        
        public void Текст50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd.MM.yyyy}",this.ItemsRepairs.dateend);
        }
        
        public void Текст40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the ItemsRepairs.price total over Данные6, replaced via
            // Текст40_GetValue_End at band end.
            e.Value = "#%#{Sum(Данные6,ItemsRepairs.price)}";
            e.StoreToPrinted = true;
        }
        
        public string Текст40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same decimal conversion and formatting path as the other section totals, reading
            // Текст40_Sum.
            return Текст40.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Текст40_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Текст47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого: ";
        }
        
        public void Текст35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the grand total: the four section sums added together, or empty text
            // when every Has* flag is false.
            e.Value = "#%#{IIF(HasEquipments || HasItemsRepairs || HasRepairs || HasCartrigesWriteOff, (Sum(ДанныеEquipmentMoving, Equipments.price) + Sum(Данные1, Cartriges.sum_price) + Sum(Данные2, Repairs.price) + Sum(Данные6, ItemsRepairs.price)), \"\")}";
            e.StoreToPrinted = true;
        }
        
        public string Текст35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Adds the four per-band sums after converting each to decimal, e.g. 150 + 75 + 200 +
            // 25 = 450; if all four flags are false, IIF returns "" and no sum is shown even when
            // rows were printed.
            return Текст35.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(HasEquipments || HasItemsRepairs || HasRepairs || HasCartrigesWriteOff, (decimal)Stimulsoft.Report.StiReport.ChangeType(Текст35_Sum1.GetValue(), typeof(decimal), true) + (decimal)Stimulsoft.Report.StiReport.ChangeType(Текст35_Sum2.GetValue(), typeof(decimal), true) + (decimal)Stimulsoft.Report.StiReport.ChangeType(Текст35_Sum3.GetValue(), typeof(decimal), true) + (decimal)Stimulsoft.Report.StiReport.ChangeType(Текст35_Sum4.GetValue(), typeof(decimal), true), "")));
        }
        
        public void Текст36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same four-flag test as Текст35 so the caption and the amount appear or
            // disappear together.
            e.Value = this.ToString(sender, this.IIF(HasEquipments || HasItemsRepairs || HasRepairs || HasCartrigesWriteOff, "Итого расход по контрагенту за период:", ""), true);
        }
        
        /// <summary>
        /// Runs once before the equipment rows: resets both sums this band feeds and clears their
        /// text so a previous pass cannot leak into the totals.
        /// </summary>
        public void ДанныеEquipmentMoving__BeginRender(object sender, System.EventArgs e)
        {
            // Only Текст35_Sum1 is reset here; the other three grand-total parts keep their
            // values, since each band resets only its own part.
            EquipmentsSum_Sum.Init();
            EquipmentsSum.TextValue = "";
            Текст35_Sum1.Init();
            Текст35.TextValue = "";
        }
        
        public void Данные1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets all four sums fed by the consumable band, namely the sum_price, items and
            // quantity footers and grand-total part 2.
            CartrigesSum_Sum.Init();
            CartrigesSum.TextValue = "";
            Text1_Sum.Init();
            Text1.TextValue = "";
            Text2_Sum.Init();
            Text2.TextValue = "";
            Текст35_Sum2.Init();
            Текст35.TextValue = "";
        }
        
        public void Данные2__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the servicing footer sum and grand-total part 3 before the first Данные2 row.
            RepairsSum_Sum.Init();
            RepairsSum.TextValue = "";
            Текст35_Sum3.Init();
            Текст35.TextValue = "";
        }
        
        public void Данные6__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the consumable-servicing footer sum and grand-total part 4 before the first
            // Данные6 row.
            Текст40_Sum.Init();
            Текст40.TextValue = "";
            Текст35_Sum4.Init();
            Текст35.TextValue = "";
        }
        
        /// <summary>
        /// After the last equipment row, binds the footer and grand-total text to their
        /// _GetValue_End delegates so the stored placeholders get the finished sums.
        /// </summary>
        public void ДанныеEquipmentMoving__EndRender(object sender, System.EventArgs e)
        {
            EquipmentsSum.SetText(new Stimulsoft.Report.Components.StiGetValue(this.EquipmentsSum_GetValue_End));
            // Every band's EndRender rebinds Текст35 to the same delegate, which reads all four
            // parts, not just this band's.
            Текст35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст35_GetValue_End));
        }
        
        /// <summary>
        /// Binds all three consumable footers and the grand total to their final-value delegates
        /// once Данные1 has finished its rows.
        /// </summary>
        public void Данные1__EndRender(object sender, System.EventArgs e)
        {
            CartrigesSum.SetText(new Stimulsoft.Report.Components.StiGetValue(this.CartrigesSum_GetValue_End));
            Текст35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст35_GetValue_End));
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
        }
        
        /// <summary>
        /// Binds the servicing footer and the grand total to their final-value delegates after
        /// Данные2.
        /// </summary>
        public void Данные2__EndRender(object sender, System.EventArgs e)
        {
            RepairsSum.SetText(new Stimulsoft.Report.Components.StiGetValue(this.RepairsSum_GetValue_End));
            Текст35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст35_GetValue_End));
        }
        
        /// <summary>
        /// Binds the consumable-servicing footer and the grand total to their final-value delegates
        /// after Данные6.
        /// </summary>
        public void Данные6__EndRender(object sender, System.EventArgs e)
        {
            Текст40.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст40_GetValue_End));
            Текст35.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст35_GetValue_End));
        }
        
        /// <summary>
        /// Called once per equipment row: the price is added both to the section total and to
        /// grand-total part 1, so the two stay in step.
        /// </summary>
        public void ДанныеEquipmentMoving__Rendering(object sender, System.EventArgs e)
        {
            EquipmentsSum_Sum.CalcItem(Equipments.price);
            Текст35_Sum1.CalcItem(Equipments.price);
        }
        
        public void Данные1__Rendering(object sender, System.EventArgs e)
        {
            // One row adds to four sums at once; the section footer and grand-total part 2 both
            // use sum_price, so they always agree.
            CartrigesSum_Sum.CalcItem(Cartriges.sum_price);
            Text1_Sum.CalcItem(Cartriges.items);
            Text2_Sum.CalcItem(Cartriges.quantity);
            Текст35_Sum2.CalcItem(Cartriges.sum_price);
        }
        
        /// <summary>
        /// Repairs.price is passed to CalcItem as the raw text, so the
        /// decimal sum service converts the raw value itself.
        /// </summary>
        public void Данные2__Rendering(object sender, System.EventArgs e)
        {
            RepairsSum_Sum.CalcItem(Repairs.price);
            Текст35_Sum3.CalcItem(Repairs.price);
        }
        
        public void Данные6__Rendering(object sender, System.EventArgs e)
        {
            // Adds each consumable-servicing price to the section total and to grand-total part 4.
            Текст40_Sum.CalcItem(ItemsRepairs.price);
            Текст35_Sum4.CalcItem(ItemsRepairs.price);
        }
        
        /// <summary>
        /// Runs when rendering ends, after the total page count is known, and gives Текст2 its
        /// final "page X of Y" text.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Текст2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст2_GetValue_End));
        }

		#endregion Component Designer generated code
		#endregion StiReport Designer generated code
    }
}

/*
 * Defines a Stimulsoft report that prints a firm name heading over two data tables, one with rows
 * from Equipments and one with rows from Items, each closed by a row total. It also prints texts
 * for the author line, the page numbering and the render time. The report engine calls each
 * GetValue handler as it renders a cell, and the handler reads the current row of the Firms,
 * Equipments or Items data source. Row totals and total page count are unknown while rendering, so
 * their handlers return a placeholder marked for later replacement. For each table, BeginRender
 * resets the counter, Rendering adds one per row, and EndRender installs a delegate that writes
 * the final text.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.Table;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Print;
    using System;
    using System.Drawing.Printing;

    public partial class Отчет : StiReport
    {
        /// <summary>
        /// Data relations held for the report engine; none of the handlers in this class read them
        /// directly.
        /// </summary>
        public StiDataRelation ParentНаименование1;
        public StiDataRelation ParentНаименование;
        public StiPage Page1;
        public StiPageFooterBand ИтогСтраницы2;
        public StiText Текст1;
        public StiImage Картинка2;
        public StiText Текст2;
        public StiText Текст3;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text1;
        public StiTable Таблица1;
        public StiTableCell Таблица1_Cell1;
        public StiTable Таблица2;
        public StiTableCell Таблица2_Cell1;
        public StiTableCell Таблица2_Cell2;
        public StiTableCell Таблица2_Cell3;
        public StiTableCell Таблица2_Cell4;
        public StiTableCell Таблица2_Cell5;
        public StiTableCell Таблица2_Cell6;
        public StiTableCell Таблица2_Cell7;
        public StiTableCell Таблица2_Cell8;
        public StiTableCell Таблица2_Cell9;
        public StiTableCell Таблица2_Cell10;
        public StiTableCell Таблица2_Cell11;
        public StiTableCell Таблица2_Cell12;
        public StiTableCell Таблица2_Cell13;
        public StiTableCell Таблица2_Cell14;
        public StiTableCell Таблица2_Cell15;
        public StiTableCell Таблица2_Cell16;
        public StiTableCell Таблица2_Cell17;
        public StiTableCell Таблица2_Cell18;
        public StiTableCell Таблица2_Cell19;
        public StiTableCell Таблица2_Cell20;
        public StiTableCell Таблица2_Cell21;
        public StiTableCell Таблица2_Cell22;
        public StiTableCell Таблица2_Cell23;
        public StiTableCell Таблица2_Cell24;
        /// <summary>
        /// Counter behind the equipment total cell. It must be reset in Таблица2__BeginRender and
        /// advanced in Таблица2__Rendering, or the total would carry over from an earlier render or
        /// stay at zero.
        /// </summary>
        public StiCountFunctionService Таблица2_Cell24_Count;
        public StiTable Table2;
        public StiTableCell Table2_Cell1;
        public StiTableCell Table2_Cell2;
        public StiTableCell Table2_Cell3;
        public StiTableCell Table2_Cell4;
        public StiTableCell Table2_Cell5;
        public StiTableCell Table2_Cell6;
        public StiTableCell Table2_Cell7;
        public StiTableCell Table2_Cell8;
        public StiTableCell Table2_Cell9;
        public StiTableCell Table2_Cell10;
        public StiTableCell Table2_Cell11;
        public StiTableCell Table2_Cell12;
        public StiTableCell Table2_Cell13;
        public StiTableCell Table2_Cell14;
        public StiTableCell Table2_Cell15;
        public StiTableCell Table2_Cell16;
        public StiTableCell Table2_Cell17;
        public StiTableCell Table2_Cell18;
        public StiTableCell Table2_Cell19;
        public StiTableCell Table2_Cell20;
        public StiTableCell Table2_Cell21;
        public StiTableCell Table2_Cell22;
        public StiTableCell Table2_Cell23;
        public StiTableCell Table2_Cell24;
        /// <summary>
        /// Counter behind the Items total cell, driven by the Table2 render handlers in the same
        /// way as Таблица2_Cell24_Count.
        /// </summary>
        public StiCountFunctionService Table2_Cell24_Count;
        public StiWatermark Page1_Watermark;
        public StiPrinterSettings Отчет_PrinterSettings;
        /// <summary>
        /// Data sources whose current-row properties the cell handlers read; each handler sees
        /// whichever row the engine is positioned on when the cell renders.
        /// </summary>
        public FirmsDataSource Firms;
        public EquipmentsDataSource Equipments;
        public ItemsDataSource Items;

        /// <summary>
        /// The handlers below dereference fields such as the counters and data sources directly, so
        /// they rely on InitializeComponent having assigned them.
        /// </summary>
        public Отчет()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Joins fixed text to ReportAuthor, which base ToString converts to text for the sender
        /// component.
        /// </summary>
        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + base.ToString(sender, base.ReportAuthor, true);
        }

        /// <summary>
        /// Total page count is unknown while a page renders, so this returns a script placeholder
        /// and sets StoreToPrinted so that the printed text can be replaced later. The replacement
        /// comes from Текст2_GetValue_End, which ОтчетWordsToEnd__EndRender hooks in.
        /// </summary>
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region StiScript
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            #endregion StiScript
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Produces the final page text once the report is complete, so TotalPageCount is final; on
        /// page 2 of 5 it yields "Страница 2 из 5".
        /// </summary>
        public string Текст2_GetValue_End(StiComponent sender)
        {
            return (((("Страница " + base.ToString(sender, base.PageNumber, true)) + " из ") + base.ToString(sender, base.TotalPageCount, true)));
        }
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, base.Time, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Текущее обслуживание по контрагенту";
        }

        /// <summary>
        /// The heading shows Name from the current Firms row.
        /// </summary>
        public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Firms.Name, true);
        }

        /// <summary>
        /// Cell 6 holds the section title, and cells 7 to 12 hold column captions that line up with
        /// data cells 13 to 18 in the same order.
        /// </summary>
        public void Таблица2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Оборудование в ремонте";
        }

        public void Таблица2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отправка";
        }

        public void Таблица2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }

        public void Таблица2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }

        public void Таблица2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }

        public void Таблица2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ответственный за ремонт";
        }

        public void Таблица2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Гарантийный";
        }

        /// <summary>
        /// Formats DateBegin as two-digit day and month with a four-digit year, dot separated,
        /// before base ToString converts it for the cell.
        /// </summary>
        public void Таблица2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, base.Format("{0:dd.MM.yyyy}", this.Equipments.DateBegin), true);
        }

        public void Таблица2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Equipments.ReportName, true);
        }

        public void Таблица2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Equipments.SerialNumber, true);
        }

        public void Таблица2_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Equipments.InventoryNumber, true);
        }

        public void Таблица2_Cell17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Equipments.StaffName, true);
        }

        /// <summary>
        /// Unlike the neighbouring cells, the guarantee value passes through CheckExcelValue and
        /// then this cell's own TextFormat, so its display is governed by the format set on
        /// Таблица2_Cell18.
        /// </summary>
        public void Таблица2_Cell18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Таблица2_Cell18.TextFormat.Format(base.CheckExcelValue(sender, this.Equipments.ByGuarantee));
        }

        /// <summary>
        /// Total placeholder, handled like the page number; Таблица2__EndRender later points the
        /// cell at Таблица2_Cell24_GetValue_End.
        /// </summary>
        public void Таблица2_Cell24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region StiScript
            e.Value = "#%#Итого: {Count(Таблица2)}";
            #endregion StiScript
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the counter, converts it to long with ChangeType, and formats it. If three
        /// equipment rows rendered, the counter gives 3 and the cell shows "Итого: 3".
        /// </summary>
        public string Таблица2_Cell24_GetValue_End(StiComponent sender)
        {
            return ("Итого: " + base.ToString(sender, ((long) StiReport.ChangeType(this.Таблица2_Cell24_Count.GetValue(), typeof(long), true)), true));
        }
        /// <summary>
        /// Table2 mirrors Таблица2 for the Items source: cell 6 is the title, and cells 7 to 12 are
        /// captions for data cells 13 to 18.
        /// </summary>
        public void Table2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Расходные материалы на восстановлении";
        }

        public void Table2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отправка";
        }

        public void Table2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }

        public void Table2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }

        public void Table2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }

        public void Table2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Установок";
        }

        public void Table2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ремонтов";
        }

        public void Table2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IncomeDate uses the same day.month.year pattern as the equipment date column.
            e.Value = base.ToString(sender, base.Format("{0:dd.MM.yyyy}", this.Items.IncomeDate), true);
        }

        public void Table2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Items.CartrigeName, true);
        }

        public void Table2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Items.SerialNumber, true);
        }

        public void Table2_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Items.InventoryNumber, true);
        }

        /// <summary>
        /// Used and Repaired go through base ToString as plain values, without the TextFormat path
        /// that the guarantee column uses.
        /// </summary>
        public void Table2_Cell17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Items.Used, true);
        }

        public void Table2_Cell18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Items.Repaired, true);
        }

        /// <summary>
        /// Placeholder for the Items total, replaced through Table2_Cell24_GetValue_End after the
        /// table finishes.
        /// </summary>
        public void Table2_Cell24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            #region StiScript
            e.Value = "#%#Итого: {Count(Table2)}";
            #endregion StiScript
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same conversion as the equipment total, reading Table2_Cell24_Count instead.
        /// </summary>
        public string Table2_Cell24_GetValue_End(StiComponent sender)
        {
            return ("Итого: " + base.ToString(sender, ((long) StiReport.ChangeType(this.Table2_Cell24_Count.GetValue(), typeof(long), true)), true));
        }
        /// <summary>
        /// Runs before the table renders. Init resets the counter and the total cell's text is
        /// cleared, so a second render of the same report instance does not start from the previous
        /// count.
        /// </summary>
        public void Таблица2__BeginRender(object sender, EventArgs e)
        {
            this.Таблица2_Cell24_Count.Init();
            this.Таблица2_Cell24.TextValue = "";
        }

        /// <summary>
        /// Same reset for the Items table; without it the Items total would include rows from a
        /// previous run.
        /// </summary>
        public void Table2__BeginRender(object sender, EventArgs e)
        {
            this.Table2_Cell24_Count.Init();
            this.Table2_Cell24.TextValue = "";
        }

        /// <summary>
        /// After the table finishes, this swaps the total cell's text source to the end delegate,
        /// so the stored placeholder is replaced with the final count.
        /// </summary>
        public void Таблица2__EndRender(object sender, EventArgs e)
        {
            this.Таблица2_Cell24.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Таблица2_Cell24_GetValue_End));
        }

        public void Table2__EndRender(object sender, EventArgs e)
        {
            this.Table2_Cell24.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Table2_Cell24_GetValue_End));
        }

        /// <summary>
        /// Called for each rendered row. CalcItem(null) adds one without reading any field, so the
        /// total equals the number of rows rendered rather than any data value.
        /// </summary>
        public void Таблица2__Rendering(object sender, EventArgs e)
        {
            this.Таблица2_Cell24_Count.CalcItem(null);
        }

        /// <summary>
        /// Counts Items rows the same way; this count is the one Table2_Cell24_GetValue_End
        /// reports.
        /// </summary>
        public void Table2__Rendering(object sender, EventArgs e)
        {
            this.Table2_Cell24_Count.CalcItem(null);
        }

        /// <summary>
        /// Installs Текст2_GetValue_End as the page text source once the whole report has rendered,
        /// the point at which TotalPageCount is final.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, EventArgs e)
        {
            this.Текст2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Текст2_GetValue_End));
        }
    }
}

/*
 * Builds a cost report in code on Stimulsoft's StiReport. Таблица1 prints one block per row of the
 * Years source. Таблица2 is its detail through the "Связь" relation on DateYear, and for each year
 * it lists the matching Prices rows: a month name followed by five money columns.
 * InitializeComponent and then InitializeComponent2 create the data sources, the relation, the
 * page, the bands, the tables and their cells, and wire every event handler. Each total cell runs
 * a three-step cycle on a shared StiSumDecimalFunctionService field: BeginRender resets the sum,
 * Rendering adds the current row's value, and EndRender replaces the cell's placeholder text with
 * the formatted sum. The page-count text in the footer is resolved in the same way, but only once
 * the whole report has finished rendering.
 */
#region Using directives

using System;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dictionary;

#endregion


namespace Reports
{
    /// <summary>
    /// Summary description for Отчет.
    /// </summary>
    public class Отчет :
        Stimulsoft.Report.StiReport
    {
        #region Component declaration

        /// <summary>
        /// Links Years as the parent to Prices as the child by equal DateYear values.
        /// InitializeComponent creates it from both source objects, and InitializeComponent2 adds
        /// it to the Dictionary so that the name "Связь" resolves for Таблица2 and for
        /// PricesDataSource.Наименование.
        /// </summary>
        public StiDataRelation ParentНаименование;
        /// <summary>
        /// Start of the period printed by Текст7__GetValue. InitializeComponent parses a fixed
        /// literal into it and also registers a Dictionary variable with the same name, so the
        /// title prints whatever value this field holds when Текст7 is evaluated.
        /// </summary>
        public DateTime BeginDate;

        /// <summary>
        /// End of the period printed by Текст7__GetValue; it is set up the same way as BeginDate.
        /// </summary>
        public DateTime EndDate;
        /// <summary>
        /// The report's only page. With a 21 by 29.7 page and margins of 1 on each side, 19 units
        /// of width remain, which is the width given to the bands and both tables.
        /// </summary>
        public StiPage Page1;
        /// <summary>
        /// Page footer band that holds Текст22, Картинка1, Текст23 and Текст24, as set up in
        /// InitializeComponent2.
        /// </summary>
        public StiPageFooterBand ИтогСтраницы1;
        public StiText Текст22;
        public StiImage Картинка1;
        public StiText Текст23;
        public StiText Текст24;
        /// <summary>
        /// Report title band that holds the heading Текст10 and the period line Текст7.
        /// </summary>
        public StiReportTitleBand ЗаголовокОтчета1;
        public StiText Текст10;
        public StiText Текст7;

        /// <summary>
        /// Bound to Years, with RowCount 3, FooterRowsCount 2 and no header rows. Cell1–Cell6
        /// therefore form the data row that repeats once per year, Cell7–Cell12 an empty footer
        /// row, and Cell13–Cell18 the grand-total row.
        /// </summary>
        public StiTable Таблица1;
        public StiTableCell Таблица1_Cell1;
        public StiTableCell Таблица1_Cell2;
        public StiTableCell Таблица1_Cell3;
        public StiTableCell Таблица1_Cell4;
        public StiTableCell Таблица1_Cell5;
        public StiTableCell Таблица1_Cell6;
        public StiTableCell Таблица1_Cell7;
        public StiTableCell Таблица1_Cell8;
        public StiTableCell Таблица1_Cell9;
        public StiTableCell Таблица1_Cell10;
        public StiTableCell Таблица1_Cell11;
        public StiTableCell Таблица1_Cell12;
        public StiTableCell Таблица1_Cell13;
        public StiTableCell Таблица1_Cell14;
        /// <summary>
        /// Running sum behind Таблица1_Cell14. The _Sum fields for cells 15 to 18 work the same
        /// way, each for its own Years column, and all are fed by Таблица1__Rendering.
        /// </summary>
        public StiSumDecimalFunctionService Таблица1_Cell14_Sum;
        public StiTableCell Таблица1_Cell15;
        public StiSumDecimalFunctionService Таблица1_Cell15_Sum;
        public StiTableCell Таблица1_Cell16;
        public StiSumDecimalFunctionService Таблица1_Cell16_Sum;
        public StiTableCell Таблица1_Cell17;
        public StiSumDecimalFunctionService Таблица1_Cell17_Sum;
        public StiTableCell Таблица1_Cell18;
        public StiSumDecimalFunctionService Таблица1_Cell18_Sum;

        /// <summary>
        /// Bound to Prices, with one header row (Cell1–Cell6 hold column titles), one data row
        /// (Cell7–Cell12, repeated per Prices row) and one footer row (Cell13–Cell18 hold totals).
        /// </summary>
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
        /// <summary>
        /// Sums for the Таблица2 footer. They are reset each time Таблица2 begins, so they hold
        /// totals for the Prices rows of the current year only.
        /// </summary>
        public StiSumDecimalFunctionService Таблица2_Cell14_Sum;
        public StiTableCell Таблица2_Cell15;
        public StiSumDecimalFunctionService Таблица2_Cell15_Sum;
        public StiTableCell Таблица2_Cell16;
        public StiSumDecimalFunctionService Таблица2_Cell16_Sum;
        public StiTableCell Таблица2_Cell17;
        public StiSumDecimalFunctionService Таблица2_Cell17_Sum;
        public StiTableCell Таблица2_Cell18;
        public StiSumDecimalFunctionService Таблица2_Cell18_Sum;

        /// <summary>
        /// Page watermark. InitializeComponent gives it a 100-point font and a black brush with
        /// alpha 50, so any watermark text is drawn faint.
        /// </summary>
        public StiWatermark Page1_Watermark;

        /// <summary>
        /// Printer settings object; InitializeComponent2 assigns it to the report's
        /// PrinterSettings.
        /// </summary>
        public StiPrinterSettings Отчет_PrinterSettings;

        /// <summary>
        /// Per-month source. Its typed properties read the row that the engine is currently
        /// positioned on.
        /// </summary>
        public PricesDataSource Prices;
        /// <summary>
        /// Per-year source that drives Таблица1, one block per row.
        /// </summary>
        public YearsDataSource Years;

        #endregion

        /// <summary>
        /// Builds the whole layout, data schema and event wiring in the constructor, so a new
        /// instance only needs data before it is rendered.
        /// </summary>
        public Отчет()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify
        #region MasterDetails
        /// <summary>
        /// Typed view over a parent Years row reached through the relation. It exposes the Years
        /// columns and has no DateMonth.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow)
                : base(dataRow)
            {
            }

            /// <summary>
            /// The column value arrives as an object. ChangeType converts it to the target type
            /// before the cast, so a boxed value of another numeric type does not throw
            /// InvalidCastException on unboxing.
            /// </summary>
            public virtual long DateYear
            {
                get
                {
                    return (long)StiReport.ChangeType(this["DateYear"], typeof(long), true);
                }
            }

            /// <summary>
            /// The column name contains a hyphen, which a C# identifier cannot, so the property
            /// uses an underscore while the indexer keeps the exact name "Sum-IncomePrice".
            /// </summary>
            public virtual float Sum_IncomePrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-IncomePrice"], typeof(float), true);
                }
            }

            public virtual float Sum_RepairPrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-RepairPrice"], typeof(float), true);
                }
            }

            public virtual float Sum_CartrigesIncome
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-CartrigesIncome"], typeof(float), true);
                }
            }

            public virtual float Sum_CartrigesRepairs
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-CartrigesRepairs"], typeof(float), true);
                }
            }

            public virtual float TotalPrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["TotalPrice"], typeof(float), true);
                }
            }

        }

        /// <summary>
        /// Source named "NewDataSet.Prices" with the alias "Prices", which Таблица2.DataSourceName
        /// refers to. Its columns are registered in InitializeComponent2.
        /// </summary>
        public class PricesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public PricesDataSource()
                : base("NewDataSet.Prices", "Prices")
            {
            }

            public virtual long DateYear
            {
                get
                {
                    return (long)StiReport.ChangeType(this["DateYear"], typeof(long), true);
                }
            }

            /// <summary>
            /// Month number of the row. Таблица2_Cell7__GetValue turns it into a month name.
            /// </summary>
            public virtual long DateMonth
            {
                get
                {
                    return (long)StiReport.ChangeType(this["DateMonth"], typeof(long), true);
                }
            }

            public virtual float Sum_IncomePrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-IncomePrice"], typeof(float), true);
                }
            }

            public virtual float Sum_RepairPrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-RepairPrice"], typeof(float), true);
                }
            }

            public virtual float Sum_CartrigesIncome
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-CartrigesIncome"], typeof(float), true);
                }
            }

            public virtual float Sum_CartrigesRepairs
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-CartrigesRepairs"], typeof(float), true);
                }
            }

            public virtual float TotalPrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["TotalPrice"], typeof(float), true);
                }
            }

            /// <summary>
            /// Returns a new wrapper on every access, built around the row that GetParentData finds
            /// through "Связь", that is, the Years row whose DateYear matches this Prices row. The
            /// string must match the relation name given in InitializeComponent.
            /// </summary>
            public virtual ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new ParentНаименованиеRelation(base.GetParentData("Связь"));
                }
            }
        }

        /// <summary>
        /// Source named "NewDataSet.Years" with the alias "Years". It has the same money columns as
        /// Prices but no DateMonth, one row per year.
        /// </summary>
        public class YearsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public YearsDataSource()
                : base("NewDataSet.Years", "Years")
            {
            }

            public virtual long DateYear
            {
                get
                {
                    return (long)StiReport.ChangeType(this["DateYear"], typeof(long), true);
                }
            }

            public virtual float Sum_IncomePrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-IncomePrice"], typeof(float), true);
                }
            }

            public virtual float Sum_RepairPrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-RepairPrice"], typeof(float), true);
                }
            }

            public virtual float Sum_CartrigesIncome
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-CartrigesIncome"], typeof(float), true);
                }
            }

            public virtual float Sum_CartrigesRepairs
            {
                get
                {
                    return (float)StiReport.ChangeType(this["Sum-CartrigesRepairs"], typeof(float), true);
                }
            }

            public virtual float TotalPrice
            {
                get
                {
                    return (float)StiReport.ChangeType(this["TotalPrice"], typeof(float), true);
                }
            }

        }
        #endregion

        #region Events
        /// <summary>
        /// Fixed text followed by ReportAuthor. ToString receives the sender so the value is
        /// converted in the context of that component.
        /// </summary>
        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true);
        }

        /// <summary>
        /// The page total is not known while a page is being built. This stores a placeholder in
        /// the printed output, and ОтчетWordsToEnd__EndRender later replaces it through
        /// Текст23_GetValue_End, giving for example "Страница 2 из 5" on the second of five pages.
        /// </summary>
        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Runs only after the report's EndRender binds it with SetText, at which point
        /// TotalPageCount reflects the finished document.
        /// </summary>
        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true);
        }

        /// <summary>
        /// Prints the report's Time value at the moment this component is evaluated.
        /// </summary>
        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }

        public void Текст10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Суммарные расходы по месяцам";
        }

        /// <summary>
        /// The "dd.MM.yyyy" pattern gives a two-digit day and month and a four-digit year. The dots
        /// are literal characters, not the culture's date separator.
        /// </summary>
        public void Текст7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "за период с " + this.ToString(sender, this.BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, this.EndDate.ToString("dd.MM.yyyy"), true);
        }

        /// <summary>
        /// Year of the current Years row. It is evaluated once per row, so each year block starts
        /// with its own year.
        /// </summary>
        public void Таблица1_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Years.DateYear, true);
        }

        public void Таблица1_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ИТОГО:";
        }

        /// <summary>
        /// Prints a placeholder, not a number, because the sum is complete only after every Years
        /// row has been rendered. Таблица1__EndRender binds Таблица1_Cell14_GetValue_End to fill it
        /// in, and cells 15 to 18 below follow the same pattern.
        /// </summary>
        public void Таблица1_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица1,Years.Sum_IncomePrice)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the accumulated sum, converts it to decimal, passes it through CheckExcelValue and
        /// formats it with the cell's TextFormat. That format matches the one on the row cells, so
        /// totals look like the values they add up; for example, rows of 1200.5 and 800 yield a sum
        /// of 2000.5 before formatting.
        /// </summary>
        public string Таблица1_Cell14_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица1_Cell14.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица1_Cell14_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица1_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица1,Years.Sum_RepairPrice)}";
            e.StoreToPrinted = true;
        }

        public string Таблица1_Cell15_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица1_Cell15.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица1_Cell15_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица1_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица1,Years.Sum_CartrigesIncome)}";
            e.StoreToPrinted = true;
        }

        public string Таблица1_Cell16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица1_Cell16.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица1_Cell16_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица1_Cell17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица1,Years.Sum_CartrigesRepairs)}";
            e.StoreToPrinted = true;
        }

        public string Таблица1_Cell17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица1_Cell17.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица1_Cell17_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица1_Cell18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица1,Years.TotalPrice)}";
            e.StoreToPrinted = true;
        }

        public string Таблица1_Cell18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица1_Cell18.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица1_Cell18_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Column titles of the Таблица2 header row. Cell2 to Cell6 below are fixed texts of the
        /// same kind.
        /// </summary>
        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Месяц";
        }

        public void Таблица2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Закупка оборудования";
        }

        public void Таблица2_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ремонты оборудования";
        }

        public void Таблица2_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Закупка расходных материалов";
        }

        public void Таблица2_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Обслуживание расходных материалов";
        }

        public void Таблица2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Всего";
        }

        /// <summary>
        /// DateSerial builds the first day of month DateMonth in year 1, and the "{0:MMMM}" pattern
        /// keeps only the full month name in the current culture. A row with DateMonth 3 therefore
        /// prints the name of the third month.
        /// </summary>
        public void Таблица2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:MMMM}", Stimulsoft.Report.Dictionary.StiFunctionsDate.DateSerial(1, Prices.DateMonth, 1)), true);
        }

        /// <summary>
        /// Data-row values are formatted at once, because each row's own value is already known.
        /// Only the footer cells need the deferred placeholder step.
        /// </summary>
        public void Таблица2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Таблица2_Cell8.TextFormat.Format(this.CheckExcelValue(sender, Prices.Sum_IncomePrice));
        }

        public void Таблица2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Таблица2_Cell9.TextFormat.Format(this.CheckExcelValue(sender, Prices.Sum_RepairPrice));
        }

        public void Таблица2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Таблица2_Cell10.TextFormat.Format(this.CheckExcelValue(sender, Prices.Sum_CartrigesIncome));
        }

        public void Таблица2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Таблица2_Cell11.TextFormat.Format(this.CheckExcelValue(sender, Prices.Sum_CartrigesRepairs));
        }

        public void Таблица2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Таблица2_Cell12.TextFormat.Format(this.CheckExcelValue(sender, Prices.TotalPrice));
        }

        public void Таблица2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого:";
        }

        /// <summary>
        /// Placeholder for the per-year total, resolved by Таблица2_Cell14_GetValue_End when
        /// Таблица2 finishes. Cells 15 to 18 below do the same for their own columns.
        /// </summary>
        public void Таблица2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица2,Prices.Sum_IncomePrice)}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Same conversion and formatting as the Таблица1 totals, but it reads a sum that covers
        /// only the current year's Prices rows.
        /// </summary>
        public string Таблица2_Cell14_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица2_Cell14.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица2_Cell14_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица2,Prices.Sum_RepairPrice)}";
            e.StoreToPrinted = true;
        }

        public string Таблица2_Cell15_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица2_Cell15.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица2_Cell15_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица2_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица2,Prices.Sum_CartrigesIncome)}";
            e.StoreToPrinted = true;
        }

        public string Таблица2_Cell16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица2_Cell16.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица2_Cell16_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица2_Cell17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица2,Prices.Sum_CartrigesRepairs)}";
            e.StoreToPrinted = true;
        }

        public string Таблица2_Cell17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица2_Cell17.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица2_Cell17_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица2_Cell18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Таблица2,Prices.TotalPrice)}";
            e.StoreToPrinted = true;
        }

        public string Таблица2_Cell18_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Таблица2_Cell18.TextFormat.Format(this.CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица2_Cell18_Sum.GetValue(), typeof(decimal), true)));
        }

        /// <summary>
        /// Init sets each of the five sums back to zero, so a second render of the same report
        /// object does not add to totals from an earlier run. Clearing TextValue ensures that no
        /// text from a previous pass remains in the footer cells.
        /// </summary>
        public void Таблица1__BeginRender(object sender, System.EventArgs e)
        {
            Таблица1_Cell14_Sum.Init();
            Таблица1_Cell14.TextValue = "";
            Таблица1_Cell15_Sum.Init();
            Таблица1_Cell15.TextValue = "";
            Таблица1_Cell16_Sum.Init();
            Таблица1_Cell16.TextValue = "";
            Таблица1_Cell17_Sum.Init();
            Таблица1_Cell17.TextValue = "";
            Таблица1_Cell18_Sum.Init();
            Таблица1_Cell18.TextValue = "";
        }

        /// <summary>
        /// Runs each time the detail table starts for a new Years row, so the totals restart per
        /// year. For example, a year whose months cost 100 and 50 shows 150, and the next year
        /// counts again from 0.
        /// </summary>
        public void Таблица2__BeginRender(object sender, System.EventArgs e)
        {
            Таблица2_Cell14_Sum.Init();
            Таблица2_Cell14.TextValue = "";
            Таблица2_Cell15_Sum.Init();
            Таблица2_Cell15.TextValue = "";
            Таблица2_Cell16_Sum.Init();
            Таблица2_Cell16.TextValue = "";
            Таблица2_Cell17_Sum.Init();
            Таблица2_Cell17.TextValue = "";
            Таблица2_Cell18_Sum.Init();
            Таблица2_Cell18.TextValue = "";
        }

        /// <summary>
        /// SetText binds each total cell to its _End method, which produces the final text now that
        /// every row has passed through Таблица1__Rendering. The order of these calls does not
        /// matter, because each cell reads only its own sum.
        /// </summary>
        public void Таблица1__EndRender(object sender, System.EventArgs e)
        {
            Таблица1_Cell14.SetText(Таблица1_Cell14_GetValue_End);
            Таблица1_Cell18.SetText(Таблица1_Cell18_GetValue_End);
            Таблица1_Cell17.SetText(Таблица1_Cell17_GetValue_End);
            Таблица1_Cell16.SetText(Таблица1_Cell16_GetValue_End);
            Таблица1_Cell15.SetText(Таблица1_Cell15_GetValue_End);
        }

        /// <summary>
        /// Same binding for Таблица2. It runs once per year block, after that year's Prices rows
        /// have been added.
        /// </summary>
        public void Таблица2__EndRender(object sender, System.EventArgs e)
        {
            Таблица2_Cell14.SetText(Таблица2_Cell14_GetValue_End);
            Таблица2_Cell18.SetText(Таблица2_Cell18_GetValue_End);
            Таблица2_Cell17.SetText(Таблица2_Cell17_GetValue_End);
            Таблица2_Cell16.SetText(Таблица2_Cell16_GetValue_End);
            Таблица2_Cell15.SetText(Таблица2_Cell15_GetValue_End);
        }

        /// <summary>
        /// Called once per Years row. The five CalcItem calls must stay in step with the columns
        /// named in the Cell14–Cell18 placeholders and _End methods; changing a column in only one
        /// of these places would make the printed totals disagree with the rows.
        /// </summary>
        public void Таблица1__Rendering(object sender, System.EventArgs e)
        {
            Таблица1_Cell14_Sum.CalcItem(this.Years.Sum_IncomePrice);
            Таблица1_Cell15_Sum.CalcItem(this.Years.Sum_RepairPrice);
            Таблица1_Cell16_Sum.CalcItem(this.Years.Sum_CartrigesIncome);
            Таблица1_Cell17_Sum.CalcItem(this.Years.Sum_CartrigesRepairs);
            Таблица1_Cell18_Sum.CalcItem(this.Years.TotalPrice);
        }

        /// <summary>
        /// Called once per Prices row of the current year. It feeds the sums that
        /// Таблица2__BeginRender reset for that year.
        /// </summary>
        public void Таблица2__Rendering(object sender, System.EventArgs e)
        {
            Таблица2_Cell14_Sum.CalcItem(this.Prices.Sum_IncomePrice);
            Таблица2_Cell15_Sum.CalcItem(this.Prices.Sum_RepairPrice);
            Таблица2_Cell16_Sum.CalcItem(this.Prices.Sum_CartrigesIncome);
            Таблица2_Cell17_Sum.CalcItem(this.Prices.Sum_CartrigesRepairs);
            Таблица2_Cell18_Sum.CalcItem(this.Prices.TotalPrice);
        }

        /// <summary>
        /// Bound to the report's own EndRender, which fires only after all pages exist, so the
        /// page-count text for Текст23 can be completed here.
        /// </summary>
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Текст23.SetText(Текст23_GetValue_End);
        }
        #endregion

        /// <summary>
        /// Creates Years and Prices before the relation, because the relation constructor takes
        /// both objects. It then registers the date variables, selects EngineV2 and sets
        /// NeedsCompiling to false so this class renders as it is, and builds the page, bands,
        /// tables and cells with their sizes in centimeters. Finally it links the first components
        /// to their page and parent and hands off to InitializeComponent2.
        /// </summary>
        private void InitializeComponent()
        {
            #region Create DataSources and Relations
            this.Years = new YearsDataSource();
            this.Prices = new PricesDataSource();
            this.ParentНаименование = new Stimulsoft.Report.Dictionary.StiDataRelation("Связь", "Наименование", "Наименование", Years, Prices, new string[] { "DateYear" }, new string[] { "DateYear" });
            #endregion

            #region Create Variables
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BeginDate", "BeginDate", "", typeof(System.DateTime), @"12/15/2010 12:00:04 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "EndDate", "EndDate", "", typeof(System.DateTime), @"12/15/2010 12:00:22 PM", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false));
            #endregion

            #region Create IReport objects
            this.NeedsCompiling = false;

            this.Таблица2_Cell18_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица2_Cell17_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица2_Cell16_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица2_Cell15_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица2_Cell14_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица1_Cell18_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица1_Cell17_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица1_Cell16_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица1_Cell15_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Таблица1_Cell14_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.BeginDate = this.ParseDateTime(@"12/15/2010 12:00:04 PM");
            this.EndDate = this.ParseDateTime(@"12/15/2010 12:00:22 PM");
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] { "System.Dll", "System.Drawing.Dll", "System.Windows.Forms.Dll", "System.Data.Dll", "System.Xml.Dll", "Stimulsoft.Controls.Dll", "Stimulsoft.Base.Dll", "Stimulsoft.Report.Dll" };
            this.ReportAlias = "Отчет";
            this.ReportChanged = new System.DateTime(2010, 12, 15, 12, 0, 59, 0);
            this.ReportCreated = new System.DateTime(2010, 3, 12, 10, 20, 52, 0);
            this.ReportFile = @"D:\Projects\FenveVex\Current\FenveVex\bin\x86\Debug\Reports\CostsByMonths.mrt";
            this.ReportGuid = "aa5caa73c05b476cae77e2d23db9905d";
            this.ReportName = this.ReportAlias;
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportVersion = "2012.3.1500";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "c5d9f6add8894ab98a8aac70f46ea8d4";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.ИтогСтраницы1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.ИтогСтраницы1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 27.1, 19, 0.6);
            this.ИтогСтраницы1.Guid = "d2a572a2226d44b7878930528c7ddd24";
            this.ИтогСтраницы1.Name = "ИтогСтраницы1";
            this.ИтогСтраницы1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ИтогСтраницы1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст22 = new Stimulsoft.Report.Components.StiText();
            this.Текст22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0, 9.8, 0.6);
            this.Текст22.Guid = "a5e0d676591641039d68aa7d60c8ba91";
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
            this.Текст22.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Картинка1 = new Stimulsoft.Report.Components.StiImage();
            this.Картинка1.AspectRatio = true;
            this.Картинка1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.12, 0.3, 0.3);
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
            this.Текст23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.3, 0, 4.4, 0.6);
            this.Текст23.Guid = "1f5ee11714694668a6d87ef02ae34926";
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
            this.Текст23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст24 = new Stimulsoft.Report.Components.StiText();
            this.Текст24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 5, 0.6);
            this.Текст24.Guid = "b65e1f05e3ae4eefaabaeedbc4efc643";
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
            this.Текст24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ИтогСтраницы1.Interaction = null;
            this.ЗаголовокОтчета1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ЗаголовокОтчета1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
            this.ЗаголовокОтчета1.Name = "ЗаголовокОтчета1";
            this.ЗаголовокОтчета1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.ЗаголовокОтчета1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10 = new Stimulsoft.Report.Components.StiText();
            this.Текст10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.8);
            this.Текст10.Guid = "50a31e5800a5455c8bf34013e240bf33";
            this.Текст10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст10.Name = "Текст10";
            this.Текст10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст10__GetValue);
            this.Текст10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Текст10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст10.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold);
            this.Текст10.Indicator = null;
            this.Текст10.Interaction = null;
            this.Текст10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Текст7 = new Stimulsoft.Report.Components.StiText();
            this.Текст7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 19, 0.8);
            this.Текст7.Guid = "288965748aa54088aa7414dcd11cc3fa";
            this.Текст7.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Текст7.Name = "Текст7";
            this.Текст7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Текст7__GetValue);
            this.Текст7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Текст7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Текст7.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.Текст7.Indicator = null;
            this.Текст7.Interaction = null;
            this.Текст7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Текст7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Текст7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ЗаголовокОтчета1.Guid = null;
            this.ЗаголовокОтчета1.Interaction = null;
            this.Таблица1 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 19, 2.2);
            this.Таблица1.ColumnCount = 6;
            this.Таблица1.DataSourceName = "Years";
            this.Таблица1.FooterRowsCount = 2;
            this.Таблица1.MinHeight = 0.2;
            this.Таблица1.Name = "Таблица1";
            this.Таблица1.NumberID = 41;
            this.Таблица1.RowCount = 3;
            this.Таблица1.Sort = new string[0];
            this.Таблица1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1.BusinessObjectGuid = null;
            this.Таблица1_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.8);
            this.Таблица1_Cell1.ID = 0;
            this.Таблица1_Cell1.JoinCells = new int[0];
            this.Таблица1_Cell1.Name = "Таблица1_Cell1";
            this.Таблица1_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell1__GetValue);
            this.Таблица1_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell1.Guid = null;
            this.Таблица1_Cell1.Indicator = null;
            this.Таблица1_Cell1.Interaction = null;
            this.Таблица1_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 2);
            this.Таблица1_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 3.1, 0.8);
            this.Таблица1_Cell2.ID = 25;
            this.Таблица1_Cell2.JoinCells = new int[0];
            this.Таблица1_Cell2.Name = "Таблица1_Cell2";
            this.Таблица1_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell2.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell2.Guid = null;
            this.Таблица1_Cell2.Indicator = null;
            this.Таблица1_Cell2.Interaction = null;
            this.Таблица1_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 2);
            this.Таблица1_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1, 0, 3.1, 0.8);
            this.Таблица1_Cell3.ID = 26;
            this.Таблица1_Cell3.JoinCells = new int[0];
            this.Таблица1_Cell3.Name = "Таблица1_Cell3";
            this.Таблица1_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell3.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell3.Guid = null;
            this.Таблица1_Cell3.Indicator = null;
            this.Таблица1_Cell3.Interaction = null;
            this.Таблица1_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 2);
            this.Таблица1_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0, 4, 0.8);
            this.Таблица1_Cell4.ID = 27;
            this.Таблица1_Cell4.JoinCells = new int[0];
            this.Таблица1_Cell4.Name = "Таблица1_Cell4";
            this.Таблица1_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell4.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell4.Guid = null;
            this.Таблица1_Cell4.Indicator = null;
            this.Таблица1_Cell4.Interaction = null;
            this.Таблица1_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 2);
            this.Таблица1_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 4.3, 0.8);
            this.Таблица1_Cell5.ID = 28;
            this.Таблица1_Cell5.JoinCells = new int[0];
            this.Таблица1_Cell5.Name = "Таблица1_Cell5";
            this.Таблица1_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell5.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell5.Guid = null;
            this.Таблица1_Cell5.Indicator = null;
            this.Таблица1_Cell5.Interaction = null;
            this.Таблица1_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 2);
            this.Таблица1_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0, 2.5, 0.8);
            this.Таблица1_Cell6.ID = 29;
            this.Таблица1_Cell6.JoinCells = new int[0];
            this.Таблица1_Cell6.Name = "Таблица1_Cell6";
            this.Таблица1_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Таблица1_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell6.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell6.Guid = null;
            this.Таблица1_Cell6.Indicator = null;
            this.Таблица1_Cell6.Interaction = null;
            this.Таблица1_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 2);
            this.Таблица1_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 2, 0.6);
            this.Таблица1_Cell7.ID = 35;
            this.Таблица1_Cell7.JoinCells = new int[0];
            this.Таблица1_Cell7.Name = "Таблица1_Cell7";
            this.Таблица1_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell7.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell7.Guid = null;
            this.Таблица1_Cell7.Indicator = null;
            this.Таблица1_Cell7.Interaction = null;
            this.Таблица1_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0.8, 3.1, 0.6);
            this.Таблица1_Cell8.ID = 36;
            this.Таблица1_Cell8.JoinCells = new int[0];
            this.Таблица1_Cell8.Name = "Таблица1_Cell8";
            this.Таблица1_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell8.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell8.Guid = null;
            this.Таблица1_Cell8.Indicator = null;
            this.Таблица1_Cell8.Interaction = null;
            this.Таблица1_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1, 0.8, 3.1, 0.6);
            this.Таблица1_Cell9.ID = 37;
            this.Таблица1_Cell9.JoinCells = new int[0];
            this.Таблица1_Cell9.Name = "Таблица1_Cell9";
            this.Таблица1_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell9.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell9.Guid = null;
            this.Таблица1_Cell9.Indicator = null;
            this.Таблица1_Cell9.Interaction = null;
            this.Таблица1_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0.8, 4, 0.6);
            this.Таблица1_Cell10.ID = 38;
            this.Таблица1_Cell10.JoinCells = new int[0];
            this.Таблица1_Cell10.Name = "Таблица1_Cell10";
            this.Таблица1_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell10.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell10.Guid = null;
            this.Таблица1_Cell10.Indicator = null;
            this.Таблица1_Cell10.Interaction = null;
            this.Таблица1_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0.8, 4.3, 0.6);
            this.Таблица1_Cell11.ID = 39;
            this.Таблица1_Cell11.JoinCells = new int[0];
            this.Таблица1_Cell11.Name = "Таблица1_Cell11";
            this.Таблица1_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell11.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell11.Guid = null;
            this.Таблица1_Cell11.Indicator = null;
            this.Таблица1_Cell11.Interaction = null;
            this.Таблица1_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0.8, 2.5, 0.6);
            this.Таблица1_Cell12.ID = 40;
            this.Таблица1_Cell12.JoinCells = new int[0];
            this.Таблица1_Cell12.Name = "Таблица1_Cell12";
            this.Таблица1_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell12.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица1_Cell12.Guid = null;
            this.Таблица1_Cell12.Indicator = null;
            this.Таблица1_Cell12.Interaction = null;
            this.Таблица1_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица1_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 2, 0.8);
            this.Таблица1_Cell13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell13.ID = 5;
            this.Таблица1_Cell13.JoinCells = new int[0];
            this.Таблица1_Cell13.Name = "Таблица1_Cell13";
            this.Таблица1_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell13__GetValue);
            this.Таблица1_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell13.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell13.Guid = null;
            this.Таблица1_Cell13.Indicator = null;
            this.Таблица1_Cell13.Interaction = null;
            this.Таблица1_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 1.4, 3.1, 0.8);
            this.Таблица1_Cell14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell14.ID = 30;
            this.Таблица1_Cell14.JoinCells = new int[0];
            this.Таблица1_Cell14.Name = "Таблица1_Cell14";
            this.Таблица1_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell14__GetValue);
            this.Таблица1_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell14.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell14.Guid = null;
            this.Таблица1_Cell14.Indicator = null;
            this.Таблица1_Cell14.Interaction = null;
            this.Таблица1_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1, 1.4, 3.1, 0.8);
            this.Таблица1_Cell15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell15.ID = 31;
            this.Таблица1_Cell15.JoinCells = new int[0];
            this.Таблица1_Cell15.Name = "Таблица1_Cell15";
            this.Таблица1_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell15__GetValue);
            this.Таблица1_Cell15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell15.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell15.Guid = null;
            this.Таблица1_Cell15.Indicator = null;
            this.Таблица1_Cell15.Interaction = null;
            this.Таблица1_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 1.4, 4, 0.8);
            this.Таблица1_Cell16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell16.ID = 32;
            this.Таблица1_Cell16.JoinCells = new int[0];
            this.Таблица1_Cell16.Name = "Таблица1_Cell16";
            this.Таблица1_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell16__GetValue);
            this.Таблица1_Cell16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell16.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell16.Guid = null;
            this.Таблица1_Cell16.Indicator = null;
            this.Таблица1_Cell16.Interaction = null;
            this.Таблица1_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell17 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 1.4, 4.3, 0.8);
            this.Таблица1_Cell17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell17.ID = 33;
            this.Таблица1_Cell17.JoinCells = new int[0];
            this.Таблица1_Cell17.Name = "Таблица1_Cell17";
            this.Таблица1_Cell17.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell17__GetValue);
            this.Таблица1_Cell17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell17.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell17.Guid = null;
            this.Таблица1_Cell17.Indicator = null;
            this.Таблица1_Cell17.Interaction = null;
            this.Таблица1_Cell17.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица1_Cell18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 1.4, 2.5, 0.8);
            this.Таблица1_Cell18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица1_Cell18.ID = 34;
            this.Таблица1_Cell18.JoinCells = new int[0];
            this.Таблица1_Cell18.Name = "Таблица1_Cell18";
            this.Таблица1_Cell18.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица1_Cell18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица1_Cell18__GetValue);
            this.Таблица1_Cell18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица1_Cell18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица1_Cell18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица1_Cell18.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица1_Cell18.Guid = null;
            this.Таблица1_Cell18.Indicator = null;
            this.Таблица1_Cell18.Interaction = null;
            this.Таблица1_Cell18.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица1_Cell18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица1_Cell18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица1_Cell18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица1.DataRelationName = null;
            this.Таблица1.Guid = null;
            this.Таблица1.Interaction = null;
            this.Таблица1.MasterComponent = null;
            this.Таблица2 = new Stimulsoft.Report.Components.Table.StiTable();
            this.Таблица2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.8, 19, 2.4);
            this.Таблица2.ColumnCount = 6;
            this.Таблица2.DataRelationName = "Связь";
            this.Таблица2.DataSourceName = "Prices";
            this.Таблица2.FooterRowsCount = 1;
            this.Таблица2.HeaderRowsCount = 1;
            this.Таблица2.MinHeight = 0.30000000000000004;
            this.Таблица2.Name = "Таблица2";
            this.Таблица2.NumberID = 30;
            this.Таблица2.RowCount = 3;
            this.Таблица2.Sort = new string[0];
            this.Таблица2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Таблица2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2.BusinessObjectGuid = null;
            this.Таблица2_Cell1 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 1);
            this.Таблица2_Cell1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell1.ID = 0;
            this.Таблица2_Cell1.JoinCells = new int[0];
            this.Таблица2_Cell1.Name = "Таблица2_Cell1";
            this.Таблица2_Cell1.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell1__GetValue);
            this.Таблица2_Cell1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell1.Guid = null;
            this.Таблица2_Cell1.Indicator = null;
            this.Таблица2_Cell1.Interaction = null;
            this.Таблица2_Cell1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell2 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 3.1, 1);
            this.Таблица2_Cell2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell2.ID = 1;
            this.Таблица2_Cell2.JoinCells = new int[0];
            this.Таблица2_Cell2.Name = "Таблица2_Cell2";
            this.Таблица2_Cell2.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell2__GetValue);
            this.Таблица2_Cell2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell2.Guid = null;
            this.Таблица2_Cell2.Indicator = null;
            this.Таблица2_Cell2.Interaction = null;
            this.Таблица2_Cell2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell3 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1, 0, 3.1, 1);
            this.Таблица2_Cell3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell3.ID = 2;
            this.Таблица2_Cell3.JoinCells = new int[0];
            this.Таблица2_Cell3.Name = "Таблица2_Cell3";
            this.Таблица2_Cell3.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell3__GetValue);
            this.Таблица2_Cell3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell3.Guid = null;
            this.Таблица2_Cell3.Indicator = null;
            this.Таблица2_Cell3.Interaction = null;
            this.Таблица2_Cell3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell4 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 0, 4, 1);
            this.Таблица2_Cell4.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell4.ID = 3;
            this.Таблица2_Cell4.JoinCells = new int[0];
            this.Таблица2_Cell4.Name = "Таблица2_Cell4";
            this.Таблица2_Cell4.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell4__GetValue);
            this.Таблица2_Cell4.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell4.Guid = null;
            this.Таблица2_Cell4.Indicator = null;
            this.Таблица2_Cell4.Interaction = null;
            this.Таблица2_Cell4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell5 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 4.3, 1);
            this.Таблица2_Cell5.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell5.ID = 4;
            this.Таблица2_Cell5.JoinCells = new int[0];
            this.Таблица2_Cell5.Name = "Таблица2_Cell5";
            this.Таблица2_Cell5.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell5__GetValue);
            this.Таблица2_Cell5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell5.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell5.Guid = null;
            this.Таблица2_Cell5.Indicator = null;
            this.Таблица2_Cell5.Interaction = null;
            this.Таблица2_Cell5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell6 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 0, 2.5, 1);
            this.Таблица2_Cell6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Таблица2_Cell6.ID = 25;
            this.Таблица2_Cell6.JoinCells = new int[0];
            this.Таблица2_Cell6.Name = "Таблица2_Cell6";
            this.Таблица2_Cell6.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell6__GetValue);
            this.Таблица2_Cell6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell6.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell6.Guid = null;
            this.Таблица2_Cell6.Indicator = null;
            this.Таблица2_Cell6.Interaction = null;
            this.Таблица2_Cell6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Таблица2_Cell6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell7 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 2, 0.7);
            this.Таблица2_Cell7.ID = 5;
            this.Таблица2_Cell7.JoinCells = new int[0];
            this.Таблица2_Cell7.Name = "Таблица2_Cell7";
            this.Таблица2_Cell7.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell7__GetValue);
            this.Таблица2_Cell7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell7.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell7.Guid = null;
            this.Таблица2_Cell7.Indicator = null;
            this.Таблица2_Cell7.Interaction = null;
            this.Таблица2_Cell7.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell8 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 1, 3.1, 0.7);
            this.Таблица2_Cell8.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell8.ID = 6;
            this.Таблица2_Cell8.JoinCells = new int[0];
            this.Таблица2_Cell8.Name = "Таблица2_Cell8";
            this.Таблица2_Cell8.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell8__GetValue);
            this.Таблица2_Cell8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell8.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell8.Guid = null;
            this.Таблица2_Cell8.Indicator = null;
            this.Таблица2_Cell8.Interaction = null;
            this.Таблица2_Cell8.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell9 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1, 1, 3.1, 0.7);
            this.Таблица2_Cell9.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell9.ID = 7;
            this.Таблица2_Cell9.JoinCells = new int[0];
            this.Таблица2_Cell9.Name = "Таблица2_Cell9";
            this.Таблица2_Cell9.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell9__GetValue);
            this.Таблица2_Cell9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell9.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell9.Guid = null;
            this.Таблица2_Cell9.Indicator = null;
            this.Таблица2_Cell9.Interaction = null;
            this.Таблица2_Cell9.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell10 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 1, 4, 0.7);
            this.Таблица2_Cell10.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell10.ID = 8;
            this.Таблица2_Cell10.JoinCells = new int[0];
            this.Таблица2_Cell10.Name = "Таблица2_Cell10";
            this.Таблица2_Cell10.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell10__GetValue);
            this.Таблица2_Cell10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell10.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell10.Guid = null;
            this.Таблица2_Cell10.Indicator = null;
            this.Таблица2_Cell10.Interaction = null;
            this.Таблица2_Cell10.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell11 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 1, 4.3, 0.7);
            this.Таблица2_Cell11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell11.ID = 9;
            this.Таблица2_Cell11.JoinCells = new int[0];
            this.Таблица2_Cell11.Name = "Таблица2_Cell11";
            this.Таблица2_Cell11.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell11__GetValue);
            this.Таблица2_Cell11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell11.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell11.Guid = null;
            this.Таблица2_Cell11.Indicator = null;
            this.Таблица2_Cell11.Interaction = null;
            this.Таблица2_Cell11.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell12 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 1, 2.5, 0.7);
            this.Таблица2_Cell12.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell12.ID = 26;
            this.Таблица2_Cell12.JoinCells = new int[0];
            this.Таблица2_Cell12.Name = "Таблица2_Cell12";
            this.Таблица2_Cell12.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell12__GetValue);
            this.Таблица2_Cell12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell12.Font = new System.Drawing.Font("Arial", 9F);
            this.Таблица2_Cell12.Guid = null;
            this.Таблица2_Cell12.Indicator = null;
            this.Таблица2_Cell12.Interaction = null;
            this.Таблица2_Cell12.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell12.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell13 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.7, 2, 0.7);
            this.Таблица2_Cell13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell13.ID = 10;
            this.Таблица2_Cell13.JoinCells = new int[0];
            this.Таблица2_Cell13.Name = "Таблица2_Cell13";
            this.Таблица2_Cell13.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell13__GetValue);
            this.Таблица2_Cell13.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell13.Guid = null;
            this.Таблица2_Cell13.Indicator = null;
            this.Таблица2_Cell13.Interaction = null;
            this.Таблица2_Cell13.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell14 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 1.7, 3.1, 0.7);
            this.Таблица2_Cell14.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell14.ID = 11;
            this.Таблица2_Cell14.JoinCells = new int[0];
            this.Таблица2_Cell14.Name = "Таблица2_Cell14";
            this.Таблица2_Cell14.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell14__GetValue);
            this.Таблица2_Cell14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell14.Guid = null;
            this.Таблица2_Cell14.Indicator = null;
            this.Таблица2_Cell14.Interaction = null;
            this.Таблица2_Cell14.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell14.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell15 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.1, 1.7, 3.1, 0.7);
            this.Таблица2_Cell15.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell15.ID = 12;
            this.Таблица2_Cell15.JoinCells = new int[0];
            this.Таблица2_Cell15.Name = "Таблица2_Cell15";
            this.Таблица2_Cell15.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell15__GetValue);
            this.Таблица2_Cell15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell15.Guid = null;
            this.Таблица2_Cell15.Indicator = null;
            this.Таблица2_Cell15.Interaction = null;
            this.Таблица2_Cell15.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell16 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.2, 1.7, 4, 0.7);
            this.Таблица2_Cell16.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell16.ID = 13;
            this.Таблица2_Cell16.JoinCells = new int[0];
            this.Таблица2_Cell16.Name = "Таблица2_Cell16";
            this.Таблица2_Cell16.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell16__GetValue);
            this.Таблица2_Cell16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell16.Guid = null;
            this.Таблица2_Cell16.Indicator = null;
            this.Таблица2_Cell16.Interaction = null;
            this.Таблица2_Cell16.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell17 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 1.7, 4.3, 0.7);
            this.Таблица2_Cell17.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell17.ID = 14;
            this.Таблица2_Cell17.JoinCells = new int[0];
            this.Таблица2_Cell17.Name = "Таблица2_Cell17";
            this.Таблица2_Cell17.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell17__GetValue);
            this.Таблица2_Cell17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell17.Guid = null;
            this.Таблица2_Cell17.Indicator = null;
            this.Таблица2_Cell17.Interaction = null;
            this.Таблица2_Cell17.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2_Cell18 = new Stimulsoft.Report.Components.Table.StiTableCell();
            this.Таблица2_Cell18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5, 1.7, 2.5, 0.7);
            this.Таблица2_Cell18.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Таблица2_Cell18.ID = 27;
            this.Таблица2_Cell18.JoinCells = new int[0];
            this.Таблица2_Cell18.Name = "Таблица2_Cell18";
            this.Таблица2_Cell18.Restrictions = Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowSelect | Stimulsoft.Report.Components.StiRestrictions.AllowChange;
            this.Таблица2_Cell18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Таблица2_Cell18__GetValue);
            this.Таблица2_Cell18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Таблица2_Cell18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105))))), 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))))), false);
            this.Таблица2_Cell18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Таблица2_Cell18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Таблица2_Cell18.Guid = null;
            this.Таблица2_Cell18.Indicator = null;
            this.Таблица2_Cell18.Interaction = null;
            this.Таблица2_Cell18.Margins = new Stimulsoft.Report.Components.StiMargins(3, 3, 0, 0);
            this.Таблица2_Cell18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Таблица2_Cell18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, "\u00A0", 3, true, true, " ");
            this.Таблица2_Cell18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Таблица2.Guid = null;
            this.Таблица2.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Отчет_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Картинка1.png", "Картинка1", "Image", Stimulsoft.Report.StiReportResourceType.None));
            #endregion

            #region Initialize objects
            this.PrinterSettings = this.Отчет_PrinterSettings;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.ИтогСтраницы1.Page = this.Page1;
            this.ИтогСтраницы1.Parent = this.Page1;
            this.Текст22.Page = this.Page1;
            this.Текст22.Parent = this.ИтогСтраницы1;
            this.Картинка1.Page = this.Page1;
            this.InitializeComponent2();
            #endregion
        }

        /// <summary>
        /// Finishes the setup begun in InitializeComponent: page and parent links, event
        /// subscriptions, aggregate registration, child lists, the relation and the data source
        /// columns.
        /// </summary>
        public void InitializeComponent2()
        {
            #region Initialize objects
            // Every component gets both a Page and a Parent; the Parent is the band or table that
            // lays it out.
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
            // Makes Таблица2 a detail of Таблица1. Together with DataRelationName "Связь" set in
            // InitializeComponent, Таблица2 renders, for each Years row, only the Prices rows with
            // the same DateYear.
            this.Таблица2.MasterComponent = this.Таблица1;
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
            // Without these subscriptions the sums would never be reset, fed or written, and the
            // footer cells would keep their placeholder text.
            this.Таблица1.BeginRender += new System.EventHandler(this.Таблица1__BeginRender);
            this.Таблица2.BeginRender += new System.EventHandler(this.Таблица2__BeginRender);
            this.Таблица1.EndRender += new System.EventHandler(this.Таблица1__EndRender);
            this.Таблица2.EndRender += new System.EventHandler(this.Таблица2__EndRender);
            this.Таблица1.Rendering += new System.EventHandler(this.Таблица1__Rendering);
            this.Таблица2.Rendering += new System.EventHandler(this.Таблица2__Rendering);
            // Report-level hook that completes the page-number text once all pages are rendered.
            this.EndRender += new System.EventHandler(this.ОтчетWordsToEnd__EndRender);
            // Registers the ten sum services with the report, first the five for Таблица1 and then
            // the five for Таблица2, cells 14 to 18 in each.
            this.AggregateFunctions = new object[]
                    {
                            this.Таблица1_Cell14_Sum,
                            this.Таблица1_Cell15_Sum,
                            this.Таблица1_Cell16_Sum,
                            this.Таблица1_Cell17_Sum,
                            this.Таблица1_Cell18_Sum,
                            this.Таблица2_Cell14_Sum,
                            this.Таблица2_Cell15_Sum,
                            this.Таблица2_Cell16_Sum,
                            this.Таблица2_Cell17_Sum,
                            this.Таблица2_Cell18_Sum};
            // Clear followed by AddRange sets each container's child list to exactly these
            // components, with no duplicates if this code runs again.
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
            // Таблица1's cells in their ID layout order: six data cells, six empty footer cells,
            // then the label and the five totals.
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
                                    this.Таблица1_Cell18});
            this.Таблица2.Components.Clear();
            this.Таблица2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                    this.Таблица2_Cell1,
                                    this.Таблица2_Cell2,
                                    this.Таблица2_Cell3,
                                    this.Таблица2_Cell4,
                                    this.Таблица2_Cell5,
                                    this.Таблица2_Cell6,
                                    this.Таблица2_Cell7,
                                    this.Таблица2_Cell8,
                                    this.Таблица2_Cell9,
                                    this.Таблица2_Cell10,
                                    this.Таблица2_Cell11,
                                    this.Таблица2_Cell12,
                                    this.Таблица2_Cell13,
                                    this.Таблица2_Cell14,
                                    this.Таблица2_Cell15,
                                    this.Таблица2_Cell16,
                                    this.Таблица2_Cell17,
                                    this.Таблица2_Cell18});
            // Page1's children in rendering order: the footer band, the title band, Таблица1, then
            // Таблица2.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                    this.ИтогСтраницы1,
                                    this.ЗаголовокОтчета1,
                                    this.Таблица1,
                                    this.Таблица2});
            // The report has a single page.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                    this.Page1});
            // Registering the relation in the Dictionary is what lets the name "Связь" resolve for
            // Таблица2 and for GetParentData.
            this.Dictionary.Relations.Add(this.ParentНаименование);
            #endregion

            #region DataSourcesInitialize
            // The column names must equal the strings used by the typed properties, such as
            // "Sum-IncomePrice". Int64 and Single match the long and float conversions those
            // properties perform.
            this.Prices.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("DateYear", "DateYear", "DateYear", Type.GetType("System.Int64")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DateMonth", "DateMonth", "DateMonth", Type.GetType("System.Int64")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-IncomePrice", "Sum-IncomePrice", "Sum-IncomePrice", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-RepairPrice", "Sum-RepairPrice", "Sum-RepairPrice", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-CartrigesIncome", "Sum-CartrigesIncome", "Sum-CartrigesIncome", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-CartrigesRepairs", "Sum-CartrigesRepairs", "Sum-CartrigesRepairs", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TotalPrice", "TotalPrice", "TotalPrice", Type.GetType("System.Single"))});
            // Adds Prices to the report's sources under its alias, so that Таблица2.DataSourceName
            // "Prices" finds it.
            this.DataSources.Add(this.Prices);
            // Years has the same columns as Prices except DateMonth.
            this.Years.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("DateYear", "DateYear", "DateYear", Type.GetType("System.Int64")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-IncomePrice", "Sum-IncomePrice", "Sum-IncomePrice", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-RepairPrice", "Sum-RepairPrice", "Sum-RepairPrice", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-CartrigesIncome", "Sum-CartrigesIncome", "Sum-CartrigesIncome", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("Sum-CartrigesRepairs", "Sum-CartrigesRepairs", "Sum-CartrigesRepairs", Type.GetType("System.Single")),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TotalPrice", "TotalPrice", "TotalPrice", Type.GetType("System.Single"))});
            // Adds Years to the report's sources so that Таблица1.DataSourceName "Years" finds it.
            this.DataSources.Add(this.Years);
            #endregion
        }
        #endregion
    }
}

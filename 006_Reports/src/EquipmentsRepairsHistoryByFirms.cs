/*
 * Builds a Stimulsoft report of equipment repairs for the period between BeginDate and EndDate. It
 * has a firm table (name and item count), a repair table with one row per Equipments record, a
 * totals row and a summary sentence. Most GetValue handlers give a component a fixed Russian
 * caption, a field of the current Firms or Equipments row, or a formatted date or price. Totals
 * are deferred: their handlers store a #%# placeholder, Таблица2__BeginRender resets the aggregate
 * services, and Таблица2__Rendering feeds each row into them. The EndRender handlers then swap the
 * placeholders for the _GetValue_End results. Text2 reads the finished Text4, Text5 and Text6
 * texts, so it is filled last.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.CrossTab;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Gauge;
    using Stimulsoft.Report.Print;
    using System.ComponentModel;
    
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentНаименование;
        
        /// <summary>
        /// Current firm row, read by the Таблица1 cells for the firm name and item count.
        /// </summary>
        public FirmsDataSource Firms;

        /// <summary>
        /// Current equipment row, read by the Таблица2 data cells and by Таблица2__Rendering when
        /// it updates the totals.
        /// </summary>
        public EquipmentsDataSource Equipments;

        /// <summary>
        /// Start of the reporting period; only shown in the Text7 subtitle here, not used to filter
        /// rows in this class.
        /// </summary>
        public System.DateTime BeginDate;

        public System.DateTime EndDate;

        public Stimulsoft.Report.Components.StiPage Page1;

        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы2;

        public Stimulsoft.Report.Components.StiText Текст1;

        public Stimulsoft.Report.Components.StiImage Картинка2;

        public Stimulsoft.Report.Components.StiText Текст2;

        public Stimulsoft.Report.Components.StiText Текст3;

        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;

        public Stimulsoft.Report.Components.StiText Text1;

        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.Table.StiTable Таблица1;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell1;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell2;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell3;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell4;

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

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell26;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell27;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell28;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell29;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell30;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell31;

        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell32;

        /// <summary>
        /// Sum service behind the "Итого:" price cell; it is fed in Таблица2__Rendering and read in
        /// Таблица2_Cell32_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Таблица2_Cell32_Sum;

        public Stimulsoft.Report.Components.StiReportSummaryBand ReportSummaryBand1;

        public Stimulsoft.Report.Components.StiText Text2;

        public Stimulsoft.Report.Components.StiText Text4;

        /// <summary>
        /// Counts rows whose ByGuarantee is true; its final text is parsed back to an integer by
        /// Text2.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text4_Count;

        public Stimulsoft.Report.Components.StiText Text5;

        /// <summary>
        /// Counts rows whose ByGuarantee is not true; with Text4_Count this puts every row into
        /// exactly one of the two counts.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text5_Count;

        public Stimulsoft.Report.Components.StiText Text3;

        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text3_Count;

        public Stimulsoft.Report.Components.StiText Text6;

        /// <summary>
        /// A second running sum of Price, separate from Таблица2_Cell32_Sum because each component
        /// owns its own aggregate; Text2 quotes its text as the summary amount.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text6_Sum;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;

        public Отчет()
            : base()
        {
            this.InitializeComponent();
        }

        public void Текст1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Footer credit line that adds the report's ReportAuthor property after the fixed
            // prefix.
            e.Value = ("Отчет создан программой " + this.ToString(sender, this.ReportAuthor, true));
        }
        
        public void Текст2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Page numbers can't be resolved yet, so a #%# placeholder is stored on the printed
            // component. ОтчетWordsToEnd__EndRender later replaces it with Текст2_GetValue_End.
            e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
            e.StoreToPrinted = true;
        }
        
        public string Текст2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs once rendering has ended, so TotalPageCount holds the full page count for the
            // "Страница N из M" text.
            return ("Страница " + this.ToString(sender, this.PageNumber, true) + " из " + this.ToString(sender, this.TotalPageCount, true));
        }
        
        public void Текст3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Time, true);
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "История ремонтов оборудования";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both period dates are formatted as day.month.four-digit-year before being joined
            // into the "за период с … по …" subtitle.
            e.Value = ("за период с " + this.ToString(sender, BeginDate.ToString("dd.MM.yyyy"), true) + " по " + this.ToString(sender, EndDate.ToString("dd.MM.yyyy"), true));
        }
        
        public void Таблица1_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Firms.Name, true);
        }
        
        public void Таблица1_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Firms.ItemsCount, true);
        }
        
        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Начало";
        }
        
        public void Таблица2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Окончание";
        }
        
        public void Таблица2_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Наименование";
        }
        
        public void Таблица2_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Серийный номер";
        }
        
        public void Таблица2_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Инвентарный номер";
        }
        
        public void Таблица2_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Ответственный";
        }
        
        public void Таблица2_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Гарантийный";
        }
        
        public void Таблица2_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Стоимость";
        }
        
        public void Таблица2_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Repair start date, formatted day.month.four-digit-year. DateEnd in the next cell
            // uses the same pattern.
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", Equipments.DateBegin), true);
        }
        
        public void Таблица2_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Format("{0:dd.MM.yyyy}", Equipments.DateEnd), true);
        }
        
        public void Таблица2_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Equipments.ReportName, true);
        }
        
        public void Таблица2_Cell12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Equipments.SerialNumber, true);
        }
        
        public void Таблица2_Cell13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Equipments.InventoryNumber, true);
        }
        
        public void Таблица2_Cell14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Equipments.StaffName, true);
        }
        
        public void Таблица2_Cell15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue's result is passed through the cell's own TextFormat, so the format
            // set on Таблица2_Cell15 decides how the guarantee flag is shown.
            e.Value = Таблица2_Cell15.TextFormat.Format(this.CheckExcelValue(sender, Equipments.ByGuarantee));
        }
        
        public void Таблица2_Cell16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Price goes through Таблица2_Cell16's TextFormat in the same way, so currency or
            // number formatting is set on the cell, not here.
            e.Value = Таблица2_Cell16.TextFormat.Format(this.CheckExcelValue(sender, Equipments.Price));
        }
        
        public void Таблица2_Cell24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Equipments.Description, true);
        }
        
        public void Таблица2_Cell31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Итого:";
        }
        
        public void Таблица2_Cell32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The table total is only known after every row has rendered, so a placeholder is
            // stored now and swapped for Таблица2_Cell32_GetValue_End in Таблица2__EndRender.
            e.Value = "#%#{Sum(Таблица2,Equipments.Price)}";
            e.StoreToPrinted = true;
        }
        
        public string Таблица2_Cell32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads the accumulated Price sum, converts it to decimal with ChangeType and formats
            // it with the cell's TextFormat, as the data cell above does for each row.
            return Таблица2_Cell32.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Таблица2_Cell32_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder text mirrors the expression in Text2_GetValue_End. Text2's real
            // value comes from that method when ProcessAtEnd__EndRender runs.
            e.Value = "#%#{\"Всего выполнено ремонтов: \"+((Text4.Text.ToString()==\"\"?0:System.Convert.ToInt32(Text4.Text))+(Text5.Text==\"\"?0:System.Convert.ToInt32(Text5.Text))).ToString()+\", из них г" +
                "арантийных: \"+(Text4.Text.ToString()==\"\"?\"0\":Text4.Text.ToString())+\", платных: \"+(Text5.Text.ToString()==\"\"?\"0\":Text5.Text.ToString())+\" на сумму " +
                "\"+(Text6.Text.ToString()==\"\"?\"0\":Text6.Text.ToString())+\" р.\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
			// Builds the summary from the finished texts of Text4 (guarantee count), Text5 (paid
			// count) and Text6 (sum), with an empty text read as 0. Example: Text4 "3", Text5 "2",
			// Text6 "15000" give "Всего выполнено ремонтов: 5, из них гарантийных: 3, платных: 2
			// на сумму 15000 р.". The total is Convert.ToInt32 of the two counts added together,
			// so any text in them that isn't a plain integer makes Convert.ToInt32 throw a
			// FormatException.
			return "Всего выполнено ремонтов: " + (((Text4.Text.ToString() == "" ? 0 : System.Convert.ToInt32(Text4.Text)) + (Text5.Text == "" ? 0 : System.Convert.ToInt32(Text5.Text))).ToString()) + ", из них гарантийных: " + (Text4.Text.ToString() == "" ? "0" : Text4.Text.ToString()) + ", платных: " + (Text5.Text.ToString() == "" ? "0" : Text5.Text.ToString()) + " на сумму " + (Text6.Text.ToString() == "" ? "0" : Text6.Text.ToString()) + " р.";
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the count of guarantee repairs, filled by Text4_GetValue_End at
            // Таблица2__EndRender.
            e.Value = "#%#{CountIfRunning(Таблица2,Equipments.ByGuarantee)}";
            e.StoreToPrinted = true;
        }
        
        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the count service's result to long and formats it as text; Text2 later
            // parses this text back with Convert.ToInt32.
            return this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(Text4_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the count of rows whose ByGuarantee is not true, filled by
            // Text5_GetValue_End at Таблица2__EndRender.
            e.Value = "#%#{CountIfRunning(Таблица2,!Equipments.ByGuarantee)}";
            e.StoreToPrinted = true;
        }
        
        public string Text5_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(Text5_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same condition as Text4's placeholder; Text3 keeps its own count service,
            // Text3_Count, fed in Таблица2__Rendering.
            e.Value = "#%#{CountIfRunning(Таблица2,Equipments.ByGuarantee)}";
            e.StoreToPrinted = true;
        }
        
        public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((long)(Stimulsoft.Report.StiReport.ChangeType(Text3_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the running Price sum, filled by Text6_GetValue_End; Text2 copies
            // this text as the summary amount.
            e.Value = "#%#{SumRunning(Таблица2,Equipments.Price)}";
            e.StoreToPrinted = true;
        }
        
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text6_Sum.GetValue(), typeof(decimal), true))), true);
        }
        
        /// <summary>
        /// Resets every aggregate and clears each placeholder text before Таблица2 renders. Without
        /// this, totals from an earlier render would carry over into this one.
        /// </summary>
        public void Таблица2__BeginRender(object sender, System.EventArgs e)
        {
            Таблица2_Cell32_Sum.Init();
            Таблица2_Cell32.TextValue = "";
            Text4_Count.Init();
            Text4.TextValue = "";
            Text5_Count.Init();
            Text5.TextValue = "";
            Text3_Count.Init();
            Text3.TextValue = "";
            Text6_Sum.Init();
            Text6.TextValue = "";
        }
        
        /// <summary>
        /// Swaps each stored placeholder for its _GetValue_End delegate once all rows are counted.
        /// This must happen before Text2's end handler, because Text2 reads these texts.
        /// </summary>
        public void Таблица2__EndRender(object sender, System.EventArgs e)
        {
            Таблица2_Cell32.SetText(new Stimulsoft.Report.Components.StiGetValue(Таблица2_Cell32_GetValue_End));
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
            Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(Text3_GetValue_End));
            Text5.SetText(new Stimulsoft.Report.Components.StiGetValue(Text5_GetValue_End));
            Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(Text4_GetValue_End));
        }
        
        /// <summary>
        /// Called for each rendered Таблица2 row; it adds the row's Price to both sums and bumps
        /// the guarantee or non-guarantee counts. The == true and != true tests are complements, so
        /// each row adds to exactly one of Text4_Count and Text5_Count. Text3_Count uses the same
        /// test as Text4_Count.
        /// </summary>
        public void Таблица2__Rendering(object sender, System.EventArgs e)
        {
            Таблица2_Cell32_Sum.CalcItem(Equipments.Price);
            if ((Equipments.ByGuarantee == true))
            {
                // Count services only count calls here, so the item passed in is null.
                Text4_Count.CalcItem(null);
            }
            if ((Equipments.ByGuarantee != true))
            {
                Text5_Count.CalcItem(null);
            }
            if ((Equipments.ByGuarantee == true))
            {
                Text3_Count.CalcItem(null);
            }
            Text6_Sum.CalcItem(Equipments.Price);
        }
        
        public void ProcessAtEnd__EndRender(object sender, System.EventArgs e)
        {
            // Fills the summary sentence from the texts Таблица2__EndRender has already set; if it
            // ran before them, the empty texts would show as zero counts.
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(Text2_GetValue_End));
        }
        
        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Replaces the page-number placeholder at the end of rendering, when the total page
            // count is known.
            Текст2.SetText(new Stimulsoft.Report.Components.StiGetValue(Текст2_GetValue_End));
        }
    }
}
#pragma warning restore 1591

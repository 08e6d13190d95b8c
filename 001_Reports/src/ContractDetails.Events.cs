/*
 * Builds a contract details report on Stimulsoft. The fields hold the page, its footer, the title
 * and five tables, and the data-source fields supply the current row that each GetValue handler
 * turns into cell text. Most handlers either return a fixed caption or format one column of the
 * current Contracts, FirmStaff, Equipments or Pays row through ToString. Two values are produced
 * late: the page-number footer and the payments total start as placeholder text with
 * StoreToPrinted set, and an EndRender handler later installs a getter that yields the final text.
 * The payments total needs this call order on Таблица5: BeginRender, then Rendering for each row,
 * then EndRender.
 */
#region StiFields
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
#endregion StiFields


namespace Reports
{
	public partial class Отчет : StiReport
	{	
        #region StiFields
        /// <summary>
        /// The four ParentНаименование fields are data relations, and nothing in this file reads
        /// them directly.
        /// </summary>
        public StiDataRelation ParentНаименование3;
        public StiDataRelation ParentНаименование2;
        public StiDataRelation ParentНаименование1;
        public StiDataRelation ParentНаименование;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand ИтогСтраницы1;
        public Stimulsoft.Report.Components.StiText Текст22;
        public Stimulsoft.Report.Components.StiImage Картинка1;
        public Stimulsoft.Report.Components.StiText Текст23;
        public Stimulsoft.Report.Components.StiText Текст24;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// Таблица2 through Таблица5 carry the contract header, staff list, equipment list and
        /// payments list. Their cells are filled by the matching handlers below.
        /// </summary>
        public Stimulsoft.Report.Components.Table.StiTable Таблица1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица1_Cell1;
        public Stimulsoft.Report.Components.Table.StiTable Таблица2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица2_Cell4;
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
        public Stimulsoft.Report.Components.Table.StiTable Таблица5;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell1;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell2;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell3;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell4;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell5;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell6;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell7;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell8;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell9;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell10;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell11;
        /// <summary>
        /// Running-sum service behind the payments total. Таблица5__BeginRender resets it,
        /// Таблица5__Rendering adds to it, and Таблица5_Cell11_GetValue_End reads it, so using it
        /// outside that cycle gives a partial or stale sum.
        /// </summary>
        public StiSumDecimalFunctionService Таблица5_Cell11_Sum;
        public Stimulsoft.Report.Components.Table.StiTableCell Таблица5_Cell12;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Отчет_PrinterSettings;
    #endregion StiFields

    #region StiDataSources
    /// <summary>
    /// Each handler reads whichever row of these sources is current at the moment its cell is
    /// rendered. A handler called outside a data pass would see some other row.
    /// </summary>
    public FirmsDataSource Firms;
    public ContractsDataSource Contracts;
    public FirmStaffDataSource FirmStaff;
    public EquipmentsDataSource Equipments;
    public PaysDataSource Pays;
    #endregion StiDataSources

    #region StiOnInit
    /// <summary>
    /// Creates report and initializes its components.
    /// </summary>
    public Отчет() => InitializeComponent();
    #endregion StiOnInit

    #region StiHelperFunctions
        public void Текст22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Fixed footer caption followed by the report's ReportAuthor value.
        e.Value = "Отчет создан программой " + ToString(sender, ReportAuthor, true);
        }

        public void Текст23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // The #%# prefix and StoreToPrinted keep this text as a placeholder on the printed
        // component. The real text comes from Текст23_GetValue_End once ОтчетWordsToEnd__EndRender
        // installs it, because TotalPageCount is only known after every page exists.
        e.Value = "#%#Страница {PageNumber} из {TotalPageCount}";
        e.StoreToPrinted = true;
        }

        public string Текст23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        // On the second of five pages this yields "Страница 2 из 5". PageNumber is read for the
        // component being finished, so each page gets its own number.
        return "Страница " + ToString(sender, PageNumber, true) + " из " + ToString(sender, TotalPageCount, true);
        }

        public void Текст24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Shows the report's Time value as text in the footer.
        e.Value = ToString(sender, Time, true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Договоры с контрагентами";
        }

        public void Таблица2_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Joins contract name, date and firm. The date uses the dd.MM.yyyy pattern, giving
        // two-digit day and month and a four-digit year separated by dots.
        e.Value = "Договор № " + ToString(sender, Contracts.ContractName, true) + " от " + ToString(sender, Format("{0:dd.MM.yyyy}", Contracts.DateStamp), true) + " с " + 
        ToString(sender, Contracts.FirmName, true);
        }

        public void Таблица2_Cell2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Names the responsible staff member from the current contract row.
        e.Value = "Ответственный за соблюдение договора: " + ToString(sender, Contracts.StaffName, true);
        }

        public void Таблица2_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // An active contract has no end date, which DateEnd reads as the minimum date, so the
        // caption is left without a date.
        e.Value = ToString(sender, "Договор расторгнут: " + ((Contracts.DateEnd == System.DateTime.MinValue) ? "" : Format("{0:dd.MM.yyyy}", Contracts.DateEnd)), true);
        }

        public void Таблица2_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Free-text contract description, passed through ToString like the other data cells.
        e.Value = ToString(sender, Contracts.Description, true);
        }

        public void Таблица3_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Сотрудники контрагента";
        }

        public void Таблица3_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "ФИО";
        }

        public void Таблица3_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Должность";
        }

        public void Таблица3_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Телефоны";
        }

        public void Таблица3_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Joins family, first and father's names with single spaces, then replaces each double
        // space with one. With an empty first name, "A" + " " + "" + " " + "B" gives "A  B" and
        // then "A B". With both later parts empty, "A  " becomes "A ", so a trailing space can
        // remain.
        e.Value = ToString(sender, StiFunctionsStrings.Replace(FirmStaff.NameFamily + " " + FirmStaff.NameFirst + " " + FirmStaff.NameFather, "  ", " "), true);
        }

        public void Таблица3_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = ToString(sender, FirmStaff.PositionName, true);
        }

        public void Таблица3_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = ToString(sender, FirmStaff.Phones, true);
        }

        public void Таблица4_Cell1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Оборудование на обслуживании";
        }

        public void Таблица4_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Наименование";
        }

        public void Таблица4_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Серийный номер";
        }

        public void Таблица4_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Инвентарный номер";
        }

        public void Таблица4_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // The equipment cells read ReportName, SerialNumber and InventoryNumber of the current
        // Equipments row.
        e.Value = ToString(sender, Equipments.ReportName, true);
        }

        public void Таблица4_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = ToString(sender, Equipments.SerialNumber, true);
        }

        public void Таблица4_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = ToString(sender, Equipments.InventoryNumber, true);
        }

        public void Таблица5_Cell3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Платежи по договору";
        }

        public void Таблица5_Cell4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Дата";
        }

        public void Таблица5_Cell5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Сумма";
        }

        public void Таблица5_Cell6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Примечание";
        }

        public void Таблица5_Cell7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Payment date in the same dd.MM.yyyy pattern as the contract date.
        e.Value = ToString(sender, Format("{0:dd.MM.yyyy}", Pays.DateStamp), true);
        }

        public void Таблица5_Cell8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Price goes through CheckExcelValue and then the cell's own TextFormat instead of
        // ToString, so the amount follows the numeric format set on Таблица5_Cell8.
        e.Value = Таблица5_Cell8.TextFormat.Format(CheckExcelValue(sender, Pays.Price));
        }

        public void Таблица5_Cell9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = ToString(sender, Pays.Description, true);
        }

        public void Таблица5_Cell10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        e.Value = "Итого:";
        }

        public void Таблица5_Cell11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
        // Same deferral as Текст23: the #%# text is only a placeholder. Таблица5__EndRender later
        // installs Таблица5_Cell11_GetValue_End to produce the real total.
        e.Value = "#%#{Sum(Таблица5,Pays.Price)}";
        e.StoreToPrinted = true;
        }

        public string Таблица5_Cell11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
        // The service returns an object. ChangeType turns it into a decimal before the cast,
        // because unboxing to decimal fails unless the boxed value is already a decimal. The
        // result is then formatted with the total cell's own TextFormat, as in Таблица5_Cell8.
        return Таблица5_Cell11.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Таблица5_Cell11_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Таблица5__BeginRender(object sender, System.EventArgs e)
        {
        // Restarts the sum at zero and clears the cell text each time the table starts rendering,
        // so amounts from an earlier rendering don't carry into this total.
        Таблица5_Cell11_Sum.Init();
        Таблица5_Cell11.TextValue = "";
        }

        public void Таблица5__EndRender(object sender, System.EventArgs e)
        {
        // Installed only after all rows have passed through Таблица5__Rendering, so the getter
        // reads the complete sum rather than a running one.
        Таблица5_Cell11.SetText(new Stimulsoft.Report.Components.StiGetValue(Таблица5_Cell11_GetValue_End));
        }

        public void Таблица5__Rendering(object sender, System.EventArgs e)
        {
        // Adds the current payment's price. For rows of 100 and 250 the total cell later shows
        // 350, formatted by its TextFormat.
        Таблица5_Cell11_Sum.CalcItem(Pays.Price);
        }

        public void ОтчетWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Gives the page-number text its final getter at the end of rendering, when the total
            // page count is fixed. Until then Текст23 holds only the #%# placeholder.
            Текст23.SetText(new Stimulsoft.Report.Components.StiGetValue(Текст23_GetValue_End));
        }
        #endregion StiHelperFunctions
    }
}

using System.Data;
using System.Globalization;
using System.Threading;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Xunit;

public partial class ReportTests
{
    /// <summary>
    /// Runs the named cell's GetValue handler under a culture with a decimal comma, on one row whose
    /// amount comes from the database as a decimal, and gives the cell's text.
    /// </summary>
    static string AmountCellText(string name, string amountColumn, string cell)
    {
        CultureInfo saved = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
        try
        {
            StiReport report = StiReport.GetReportFromAssembly(StartupPath + "/reports/" + name + ".mrt");
            DataSet data = new DataSet();
            DataTable cartriges = data.Tables.Add("Cartriges");
            cartriges.Columns.Add(amountColumn, typeof(decimal));
            cartriges.Rows.Add(12.5m);
            report.RegData(data);
            StiGetValueEventArgs e = new StiGetValueEventArgs();
            report.GetType().GetMethod(cell + "__GetValue").Invoke(report, new object[] { report.GetType().GetField(cell).GetValue(report), e });
            return e.Value;
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = saved;
        }
    }

    [Fact]
    public void EquipmentsIncomeByFirmsShowsAnAmountThatReadsWithADot()
    {
        Assert.Equal("12,50", AmountCellText("EquipmentsIncomeByFirms", "sum-price", "Текст6"));
    }

    [Fact]
    public void EquipmentsIncomeShowsAPriceThatReadsWithADot()
    {
        Assert.Equal("12,50", AmountCellText("EquipmentsIncome", "price", "Текст6"));
    }
}

using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Xunit;

public partial class ReportTests
{
    // The report parts as copied beside FenveVex (031_FenveVex/bin/Debug) by their projects.
    static readonly string StartupPath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../031_FenveVex/bin/Debug"));

    static readonly string[] Names =
    {
        "ContractDetails", "Contracts", "CostsByMonths", "EquipmentDetails", "EquipmentsByStaff",
        "EquipmentsRepairsHistoryByFirms", "StaffBirthDays", "ItemsDelete", "EquipmentsWriteOff",
        "SuppliesIncomeByFirms", "EquipmentsIncomeByModels", "EquipmentsRepairsHistoryByEquipment",
        "EquipmentsIncomeByFirms", "ItemsDeleteByModels", "ItemsMove", "SuppliesIncome", "StaffPhoneBook",
        "ItemDetails", "EquipmentCountersByVendors", "ItemsRepairsByFirms", "EquipmentsIncome",
        "EquipmentsByRooms", "ItemsRepairsByCartriges", "EquipmentsByVendors", "SuppliesExistence",
        "EquipmentsMoving", "Firms", "CurrentServiceByFirms", "ItemsStatusByStores", "Order",
    };

    [Fact]
    public void EveryReportPartLoadsFromBothLoaderPathsAndReadsTheRegisteredData()
    {
        foreach (string name in Names)
            foreach (string path in new[] { StartupPath + "/reports/" + name + ".mrt", StartupPath + "/Reports/" + name + ".rpt" })
            {
                StiReport report = StiReport.GetReportFromAssembly(path);
                Assert.True(report.DataSources.Count > 0, name);
                DataSet data = new DataSet();
                foreach (StiDataSource source in report.DataSources)
                {
                    DataTable table = data.Tables.Add(source.Name);
                    foreach (StiDataColumn column in source.Columns)
                        if (!table.Columns.Contains(column.Name)) table.Columns.Add(column.Name);
                    table.Rows.Add(Array.ConvertAll(new object[table.Columns.Count], v => (object)(name + "." + source.Name)));
                }
                report.RegData(data);
                foreach (StiDataSource source in report.DataSources)
                    foreach (StiDataColumn column in source.Columns)
                        Assert.Equal(name + "." + source.Name, source[column.Name]);
            }
    }

    [Fact]
    public void ContractsTotalCellSumsThePricesOfItsRows()
    {
        StiReport report = StiReport.GetReportFromAssembly(StartupPath + "/reports/Contracts.mrt");
        DataSet data = new DataSet();
        DataTable contracts = data.Tables.Add("Contracts");
        contracts.Columns.Add("ContractName");
        contracts.Columns.Add("TotalPrice", typeof(double));
        contracts.Rows.Add("A-1", 100.5);
        contracts.Rows.Add("A-2", 200d);
        report.RegData(data);
        report.Render(false);
        StiText total = (StiText)report.GetType().GetField("Таблица1_Cell21").GetValue(report);
        Assert.Equal("300,50", total.TextValue);
    }

    /// <summary>
    /// ReportGenerator loads its report part from StartupPath\reports\ by the settings' model name;
    /// the report's own GetValue handlers then write the registered data into its cells.
    /// </summary>
    [Fact]
    public void GeneratorLoadsTheReportNamedByItsSettingsAndTheCellsShowTheData()
    {
        using (ReportViewerForm2 form = new ReportViewerForm2())
        {
            ReportGenerator generator = new ReportGenerator();
            generator.LoadSettings = id => new DeviceInfo { Model = "Contracts" };
            generator.Initialize(form, new ReportInput());
            generator.LoadReportTemplate();
            DataSet data = new DataSet();
            DataTable contracts = data.Tables.Add("Contracts");
            contracts.Columns.Add("DateStamp", typeof(DateTime));
            contracts.Rows.Add(new DateTime(2024, 3, 5));
            StiReport report = form.GetReport();
            report.RegData(data);
            report.Render(false);
            Assert.Equal("05.03.2024", ((StiText)report.GetType().GetField("Таблица1_Cell9").GetValue(report)).TextValue);
        }
    }

    /// <summary>The period picked for a report starts at its earlier date and ends at its later one.</summary>
    [Fact]
    public void PeriodOfAllDatesStartsAtTheEarliestAndEndsAtTheLatest()
    {
        using (DateRangePicker dates = new DateRangePicker())
        {
            dates.GetItems = parent => new[] { new ItemCatalog.ItemInfo { Id = 1L } };
            dates.GetDates = (item, parent) => new[] { new DateTime(2024, 3, 31), new DateTime(2024, 3, 1) };
            dates.LoadRange(1L, 0L);
            Assert.Equal(new DateTime(2024, 3, 1), dates.GetStartDate());
            Assert.Equal(new DateTime(2024, 3, 31), dates.GetEndDate());
        }
    }
}

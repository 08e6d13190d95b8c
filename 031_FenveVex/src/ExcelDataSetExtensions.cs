// Stands in for AsDataSet of the ExcelDataReader.DataSet package, which no registry here serves:
// only what TopicImportDlg calls.
using System;
using System.Data;
using System.Globalization;

namespace ExcelDataReader
{
    public sealed class ExcelDataTableConfiguration
    {
        public bool UseHeaderRow { get; set; }
    }

    public sealed class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// One table per sheet, named as the sheet; columns are Column0, Column1, ... unless the
        /// first row names them.
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration)
        {
            DataSet result = new DataSet();
            do
            {
                ExcelDataTableConfiguration tableConfiguration = configuration.ConfigureDataTable(reader);
                DataTable table = new DataTable(reader.Name);
                bool headerPending = tableConfiguration.UseHeaderRow;
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount)
                    {
                        object name = headerPending ? reader.GetValue(table.Columns.Count) : null;
                        table.Columns.Add(name == null ? "Column" + table.Columns.Count.ToString(CultureInfo.InvariantCulture) : Convert.ToString(name, CultureInfo.InvariantCulture), typeof(object));
                    }
                    if (headerPending)
                    {
                        headerPending = false;
                        continue;
                    }
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < reader.FieldCount; i++) values[i] = reader.GetValue(i);
                    table.Rows.Add(values);
                }
                result.Tables.Add(table);
            }
            while (reader.NextResult());
            return result;
        }
    }
}

/*
 * Builds lists of table names as PSDBTable entries, either from an OLE DB connection's schema or
 * from a DataTableCollection, filtering both by the same name-ending rules.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using ExtCtrls;

public static class TableLister
{
    public static List<PSDBTable> GetOleDbTables(OleDbConnection ds)
    {
        List<PSDBTable> l = new List<PSDBTable>();
        // Rows are restricted by table type, the fourth restriction value; column 2 of each schema
        // row holds the table name.
        DataTable schemaTable = ds.GetOleDbSchemaTable(OleDbSchemaGuid.Tables,
                 new object[] { null, null, null, StringResolver.GetString(-495888314) });

        foreach (DataRow r in schemaTable.Rows)
        {
            string stabl = r[2].ToString();
            string sstbl = stabl.ToLower();
            // Names ending in either of the first two suffixes are skipped unless they also end in
            // the third; matching uses the lower-cased name, while the stored name keeps its case.
            if ((sstbl.EndsWith(StringResolver.GetString(-495888310)) || sstbl.EndsWith(StringResolver.GetString(-495888333))) && !sstbl.EndsWith(StringResolver.GetString(-495888327)))
            {
                continue;
            }

            PSDBTable stb = new PSDBTable();
            stb.Name = r[2].ToString();
            l.Add(stb);
        }

        return l;
    }

    public static List<PSDBTable> GetDataTables(DataTableCollection ds)
    {
        List<PSDBTable> l = new List<PSDBTable>();
        foreach (DataTable tbl in ds)
        {
            string stabl = tbl.TableName.ToString();
            string sstbl = stabl.ToLower();
            // Same skip rule as for the OLE DB schema rows.
            if ((sstbl.EndsWith(StringResolver.GetString(-495888310)) || sstbl.EndsWith(StringResolver.GetString(-495888333))) && !sstbl.EndsWith(StringResolver.GetString(-495888327)))
            {
                continue;
            }

            PSDBTable stb = new PSDBTable();
            stb.Name = tbl.TableName.ToString();
            l.Add(stb);
        }

        return l;
    }
}

/*
 * Holds the name of one table read from a database row: Fill reads the next row, closes the reader
 * and returns false when none is left, and a DBNull name leaves the empty string set by Clear.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class TempTables
    {
        [XmlAttribute] public string Name;            // Имя Таблицы

        public TempTables()
        {
            Clear();
        }

        public TempTables(TempTables T)
        {
            Name = T.Name;
        }

        public void Clear()
        {
            Name = string.Empty;
        }

        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            if (reader["Name"] != DBNull.Value) Name = reader["Name"].ToString();
            return true;
        }
    }
}

/*
 * Holds one name and setting string pair read from a database row. Clear and Fill keep both
 * strings non-null, and Fill closes the reader and returns false when no row is left.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class Settings
    {
        [XmlAttribute] public string              Name;
        [XmlAttribute] public string              Setting;

        public Settings()
        {
            Clear();
        }

        public Settings(Settings T)
        {
            Name       = T.Name;
            Setting    = T.Setting;
        }

        public void Clear()
        {
            Name       = string.Empty;
            Setting    = string.Empty;
        }

        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            // A DBNull column leaves the empty string from Clear in place, so neither field is
            // ever null after Fill.
            if (reader["Name"]    != DBNull.Value)    Name                 = reader["Name"].ToString();
            if (reader["Setting"] != DBNull.Value)    Setting              = reader["Setting"].ToString();

            return true;
        }
    }
}

/*
 * Holds one row of date-filter settings for a report: long IDs plus strings for the SQL and Jet
 * query texts, the max and min date names, a field name and a filter field, which XmlSerializer
 * writes as attributes. The default constructor and Fill both start from Clear, so every string
 * begins as empty rather than null. The copy constructor copies each field across. Fill reads the
 * next row of a DbDataReader into the fields and reports false when no row remains.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportDateFilterStrings
    {
        [XmlAttribute] public long   ID;
        [XmlAttribute] public long   ReportID;
        [XmlAttribute] public string SQLQuery;
        [XmlAttribute] public string JetQuery;
        [XmlAttribute] public string MaxDateName;
        [XmlAttribute] public string MinDateName;
        [XmlAttribute] public string FieldName;
        [XmlAttribute] public string FilterField;

        public ReportDateFilterStrings()
        {
            Clear();
        }
        public ReportDateFilterStrings(ReportDateFilterStrings T)
        {
            ID           = T.ID;
            ReportID     = T.ReportID;
            SQLQuery     = T.SQLQuery;
            JetQuery     = T.JetQuery;
            MaxDateName  = T.MaxDateName;
            MinDateName  = T.MinDateName;
            FieldName    = T.FieldName;
            FilterField  = T.FilterField;
        }

        public void Clear()
        {
            ID           = 0;
            ReportID     = 0;
            SQLQuery     = string.Empty;
            JetQuery     = string.Empty;
            MaxDateName  = string.Empty;
            MinDateName  = string.Empty;
            FieldName    = string.Empty;
            FilterField  = string.Empty;
        }

        /// <summary>
        /// Moves the reader forward one row on each call. After a false return the reader is closed
        /// and the object holds only the Clear values, so it can drive a read loop but the reader
        /// cannot be reused afterwards. On success the reader stays open.
        /// </summary>
        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            ID          = ValueConverter.ToInt64(reader["ID"],          0);

            ReportID    = ValueConverter.ToInt64(reader["ReportID"],    0);

            SQLQuery    = ValueConverter.ToStringOrEmpty(reader["SQLQuery"]);
            JetQuery    = ValueConverter.ToStringOrEmpty(reader["JetQuery"]);

            MaxDateName = ValueConverter.ToStringOrEmpty(reader["MaxDateName"]);
            MinDateName = ValueConverter.ToStringOrEmpty(reader["MinDateName"]);
            FieldName   = ValueConverter.ToStringOrEmpty(reader["FieldName"]);
            FilterField = ValueConverter.ToStringOrEmpty(reader["FilterField"]);

            return true;
        }
    }
}

/*
 * Holds one post-processing step of a report: its ID, owning report, priority and the query text
 * in SQL and Jet forms. Clear empties both queries and zeroes the numbers. The copy constructor
 * copies all five fields.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportsPostProcess
    {
        [XmlAttribute] public long ID;
        [XmlAttribute] public long ReportID;
        [XmlAttribute] public string SQLQuery;
        [XmlAttribute] public string JetQuery;
        [XmlAttribute] public long Priority;

        public ReportsPostProcess()
        {
            Clear();
        }
        public ReportsPostProcess(ReportsPostProcess T)
        {
            ID               = T.ID;
            ReportID         = T.ReportID;
            SQLQuery         = T.SQLQuery;
            JetQuery         = T.JetQuery;
            Priority         = T.Priority;
        }

        public void Clear()
        {
            ID               = 0;
            ReportID         = 0;
            SQLQuery         = string.Empty;
            JetQuery         = string.Empty;
            Priority         = 0;
        }

        /// <summary>
        /// Loads the next reader row. An exhausted reader is closed and false is returned, with the
        /// fields left at their Clear values. On success every field is set from the row and the
        /// reader stays open for the next call.
        /// </summary>
        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }
            
            ID          = ValueConverter.ToInt64(reader["ID"], 0);
            ReportID    = ValueConverter.ToInt64(reader["ReportID"], 0);
            Priority    = ValueConverter.ToInt64(reader["Priority"], 0);
            
            SQLQuery    = ValueConverter.ToStringOrEmpty(reader["SQLQuery"]);
            JetQuery    = ValueConverter.ToStringOrEmpty(reader["JetQuery"]);
            return true;
        }
    }
}

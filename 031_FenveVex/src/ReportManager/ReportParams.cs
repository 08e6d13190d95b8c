/*
 * Stores one report parameter definition: the owning report, a type, field and parameter names,
 * Jet and SQL query texts, a filter field, date field names and a flag for using the report's
 * where part. Construction and Fill both pass through Clear. The copy constructor copies all ten
 * fields, and Fill loads the next DbDataReader row.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportParams
    {
        [XmlAttribute] public long ID;
        [XmlAttribute] public long ReportID;
        [XmlAttribute] public long TypeID;
        [XmlAttribute] public string FieldName;
        [XmlAttribute] public string ParamName;
        [XmlAttribute] public string SQLQuery;
        [XmlAttribute] public string JetQuery;
        [XmlAttribute] public string FilterField;
        [XmlAttribute] public string DateFieldNames;
        [XmlAttribute] public bool UseReportWherePart;

        public ReportParams()
        {
            Clear();
        }
        public ReportParams(ReportParams T)
        {
            ID                  = T.ID;
            ReportID            = T.ReportID;
            TypeID              = T.TypeID;
            FieldName           = T.FieldName;
            ParamName           = T.ParamName;
            SQLQuery            = T.SQLQuery;
            JetQuery            = T.JetQuery;
            FilterField         = T.FilterField;
            DateFieldNames      = T.DateFieldNames;
            UseReportWherePart  = T.UseReportWherePart;
        }

        public void Clear()
        {
            ID                  = 0;
            ReportID            = 0;
            // TypeID starts at 1, not 0, so an object that was never filled, or whose Fill found
            // no row, reports type 1.
            TypeID              = 1;
            FieldName           = string.Empty;
            ParamName           = string.Empty;
            SQLQuery            = string.Empty;
            JetQuery            = string.Empty;
            FilterField         = string.Empty;
            DateFieldNames      = string.Empty;
            UseReportWherePart  = false;
        }

        /// <summary>
        /// Each call uses up one row. On an exhausted reader it closes the reader and returns
        /// false, with the Clear values in place.
        /// </summary>
        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            ID                 = ValueConverter.ToInt64(reader["ID"], 0);

            ReportID           = ValueConverter.ToInt64(reader["ReportID"], 0);     
            // Once a row is read, TypeID is always overwritten with what ValueConverter returns
            // for that row, so the 1 from Clear does not carry into a filled object.
            TypeID             = ValueConverter.ToInt64(reader["TypeID"], 0);

            FieldName          = ValueConverter.ToStringOrEmpty(reader["FieldName"]);
            ParamName          = ValueConverter.ToStringOrEmpty(reader["ParamName"]);

            SQLQuery           = ValueConverter.ToStringOrEmpty(reader["SQLQuery"]);
            JetQuery           = ValueConverter.ToStringOrEmpty(reader["JetQuery"]);

            FilterField        = ValueConverter.ToStringOrEmpty(reader["FilterField"]);
            DateFieldNames     = ValueConverter.ToStringOrEmpty(reader["DateFieldNames"]);
            UseReportWherePart = ValueConverter.ToBool(reader["UseReportWherePart"]);

            return true;
        }
    }
}

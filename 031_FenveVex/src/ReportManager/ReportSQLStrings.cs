/*
 * Describes one SQL statement belonging to a report: its SQL and Jet query texts and the table it
 * targets. String columns record positions for filter fields, date filters, the report where part,
 * the filter where part and branches. Two booleans say whether the report and filter where parts
 * are used. Clear runs from the default constructor and at the start of Fill, emptying every
 * string and clearing both flags. The copy constructor copies all fifteen fields, and Fill loads
 * the next reader row.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportSQLStrings
    {
        [XmlAttribute] public long ID;
        [XmlAttribute] public long ReportID;
        [XmlAttribute] public string SQLQuery;
        [XmlAttribute] public string JetQuery;
        [XmlAttribute] public string TableName;
        [XmlAttribute] public string FilterField;
        /// <summary>
        /// Each Positions field is kept as an unparsed string: Fill copies it from the column of
        /// the same name, and nothing in this class reads its contents.
        /// </summary>
        [XmlAttribute] public string FilterFieldPositions;
        [XmlAttribute] public string DateFieldNames;
        [XmlAttribute] public string DateFilterPositions; 
        [XmlAttribute] public string BranchesFields;
        [XmlAttribute] public bool UseReportWherePart;
        [XmlAttribute] public string ReportWherePartPositions;
        [XmlAttribute] public bool UseFilterWherePart;
        [XmlAttribute] public string FilterWherePartPositions;
        [XmlAttribute] public string BranchWherePartPositions; 

        public ReportSQLStrings()
        {
            Clear();
        }
        public ReportSQLStrings(ReportSQLStrings T)
        {
            ID                       = T.ID;
            ReportID                 = T.ReportID;
            SQLQuery                 = T.SQLQuery;
            JetQuery                 = T.JetQuery;
            TableName                = T.TableName;
            FilterField              = T.FilterField;
            DateFieldNames           = T.DateFieldNames;
            BranchesFields           = T.BranchesFields;
            UseReportWherePart       = T.UseReportWherePart;
            UseFilterWherePart       = T.UseFilterWherePart;
            FilterFieldPositions     = T.FilterFieldPositions;
            DateFilterPositions      = T.DateFilterPositions; 
            ReportWherePartPositions = T.ReportWherePartPositions;
            FilterWherePartPositions = T.FilterWherePartPositions;
            BranchWherePartPositions = T.BranchWherePartPositions;
        }

        public void Clear()
        {
            ID                       = 0;
            ReportID                 = 0;
            SQLQuery                 = string.Empty;
            JetQuery                 = string.Empty;
            TableName                = string.Empty;
            FilterField              = string.Empty;
            DateFieldNames           = string.Empty;
            BranchesFields           = string.Empty;
            UseReportWherePart       = false;
            UseFilterWherePart       = false;
            FilterFieldPositions     = string.Empty;
            DateFilterPositions      = string.Empty;
            ReportWherePartPositions = string.Empty;
            FilterWherePartPositions = string.Empty;
            BranchWherePartPositions = string.Empty;
        }

        /// <summary>
        /// Reads a single row. When none remains it closes the reader and returns false, so a
        /// caller looping on Fill ends with a closed reader and an object in its Clear state.
        /// </summary>
        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            ID                       = ValueConverter.ToInt64(reader["ID"], 0);

            ReportID                 = ValueConverter.ToInt64(reader["ReportID"], 0);

            // Every string column goes through ValueConverter.ToStringOrEmpty and every flag
            // through ValueConverter.ToBool. Each field is assigned once per row, so on a
            // successful Fill every field comes from the current row and nothing is left over from
            // an earlier one.
            SQLQuery                 = ValueConverter.ToStringOrEmpty(reader["SQLQuery"]);
            JetQuery                 = ValueConverter.ToStringOrEmpty(reader["JetQuery"]);

            TableName                = ValueConverter.ToStringOrEmpty(reader["TableName"]);
            FilterField              = ValueConverter.ToStringOrEmpty(reader["FilterField"]);
            DateFieldNames           = ValueConverter.ToStringOrEmpty(reader["DateFieldNames"]);
            BranchesFields           = ValueConverter.ToStringOrEmpty(reader["BranchesFields"]);
            FilterFieldPositions     = ValueConverter.ToStringOrEmpty(reader["FilterFieldPositions"]);
            DateFilterPositions      = ValueConverter.ToStringOrEmpty(reader["DateFilterPositions"]);
            ReportWherePartPositions = ValueConverter.ToStringOrEmpty(reader["ReportWherePartPositions"]);
            FilterWherePartPositions = ValueConverter.ToStringOrEmpty(reader["FilterWherePartPositions"]);
            BranchWherePartPositions = ValueConverter.ToStringOrEmpty(reader["BranchWherePartPositions"]);
            UseReportWherePart       = ValueConverter.ToBool(reader["UseReportWherePart"]);
            UseFilterWherePart       = ValueConverter.ToBool(reader["UseFilterWherePart"]);

            return true;
        }
    }
}

/*
 * Describes one preparation step of a report. It holds a priority, a description, SQL and Jet
 * query texts, branch and date field names, and a filter field with a positions string. Three
 * flags cover script mode and the use of the filter and report where parts. The default
 * constructor and Fill both begin with Clear, which empties every string and clears every flag.
 * The copy constructor copies all thirteen fields, and Fill reads one row from a DbDataReader per
 * call.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportsPrepare
    {
        [XmlAttribute] public long ID;
        [XmlAttribute] public long ReportID;
        [XmlAttribute] public string SQLQuery;
        [XmlAttribute] public string JetQuery;
        [XmlAttribute] public long Priority;
        [XmlAttribute] public string Description;
        [XmlAttribute] public string BranchesFields;
        [XmlAttribute] public string DateFieldNames;

        [XmlAttribute] public string FilterField;
        [XmlAttribute] public string FilterWherePartPositions; 

        /// <summary>
        /// IsScript, UseFilterWherePart and UseReportWherePart are only stored here: this class
        /// copies them from the row or from another instance and does not act on them.
        /// </summary>
        [XmlAttribute] public bool IsScript;
        [XmlAttribute] public bool UseFilterWherePart;
        [XmlAttribute] public bool UseReportWherePart;

        public ReportsPrepare()
        {
            Clear();
        }
        public ReportsPrepare(ReportsPrepare T)
        {
            ID               = T.ID;
            ReportID        = T.ReportID;
            Priority        = T.Priority;
            Description     = T.Description;
            SQLQuery        = T.SQLQuery;
            JetQuery        = T.JetQuery;
            BranchesFields  = T.BranchesFields;
            DateFieldNames  = T.DateFieldNames;
            IsScript        = T.IsScript;
            UseFilterWherePart = T.UseFilterWherePart;
            UseReportWherePart = T.UseReportWherePart;            
            FilterField        = T.FilterField;
            FilterWherePartPositions = T.FilterWherePartPositions; 
        }

        public void Clear()
        {
            ID               = 0;
            ReportID        = 0;
            SQLQuery        = string.Empty;
            JetQuery        = string.Empty;
            Priority        = 0;
            Description     = string.Empty;
            BranchesFields  = string.Empty;
            DateFieldNames  = string.Empty;
            FilterWherePartPositions = string.Empty;
            IsScript        = false;
            UseFilterWherePart  = false;
            UseReportWherePart  = false;
            FilterField     = string.Empty;
        }

        /// <summary>
        /// Returns false and closes the reader when no row is left, leaving the Clear values.
        /// Otherwise it fills every field from the current row and leaves the reader open.
        /// </summary>
        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }
            
            ID              = ValueConverter.ToInt64(reader["ID"], 0);
            ReportID        = ValueConverter.ToInt64(reader["ReportID"], 0);
            Priority        = ValueConverter.ToInt64(reader["Priority"], 0);
            
            SQLQuery        = ValueConverter.ToStringOrEmpty(reader["SQLQuery"]);
            JetQuery        = ValueConverter.ToStringOrEmpty(reader["JetQuery"]);
            Description     = ValueConverter.ToStringOrEmpty(reader["Description"]);
            DateFieldNames  = ValueConverter.ToStringOrEmpty(reader["DateFieldNames"]);
            BranchesFields  = ValueConverter.ToStringOrEmpty(reader["BranchesFields"]);
  
            IsScript        = ValueConverter.ToBool(reader["IsScript"]);
            // FilterField and FilterWherePartPositions are taken as plain strings through
            // ToStringOrEmpty, with no parsing of the positions text.
            FilterField           = ValueConverter.ToStringOrEmpty(reader["FilterField"]);
            FilterWherePartPositions = ValueConverter.ToStringOrEmpty(reader["FilterWherePartPositions"]); 
            UseFilterWherePart = ValueConverter.ToBool(reader["UseFilterWherePart"]);
            UseReportWherePart = ValueConverter.ToBool(reader["UseReportWherePart"]);

            return true;
        }
    }
}

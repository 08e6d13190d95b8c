/*
 * Carries one report filter definition: its IDs and priority, the Jet and SQL query texts, the
 * names of the fields it filters and branches on, its starting value, its width and three
 * behaviour flags. Fill copies the next reader row into these fields, Clear sets the starting
 * state, and the copy constructor copies all seventeen fields of another instance. XmlSerializer
 * writes each field as an attribute.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportFilterItems
    {
        [XmlAttribute] public long   ID;
        [XmlAttribute] public long   ReportID;
        [XmlAttribute] public long   TypeID;
        [XmlAttribute] public long   Priority;

        [XmlAttribute] public string JetQuery;
        [XmlAttribute] public string SQLQuery;
        [XmlAttribute] public bool   IsHaving;

        [XmlAttribute] public string IDName;
        [XmlAttribute] public string Name;

        [XmlAttribute] public string Fields;                // Поле(я) отбора
        [XmlAttribute] public string BranchesFields;        // Поле(я) ветвления
        [XmlAttribute] public string DefaultValue;          // Изначальное значение фильтра

        [XmlAttribute] public string ReportFilterValue;
        [XmlAttribute] public string UseFilterValueWherePart;

        [XmlAttribute] public long   Width;
        [XmlAttribute] public bool   UseNullValue;
        [XmlAttribute] public bool   UseOrDelimiter;       

        public ReportFilterItems()
        {
            Clear();
        }
        public ReportFilterItems(ReportFilterItems T)
        {
            ID                     = T.ID;
            Priority               = T.Priority;          
            ReportID               = T.ReportID;           
            TypeID                 = T.TypeID;
            Name                   = T.Name;               
            IDName                 = T.IDName;             
            IsHaving               = T.IsHaving;           
            DefaultValue           = T.DefaultValue;       
            Fields                 = T.Fields;             
            BranchesFields         = T.BranchesFields;     
            Width                  = T.Width;              
            JetQuery               = T.JetQuery;           
            SQLQuery               = T.SQLQuery;           
            ReportFilterValue      = T.ReportFilterValue;  
            UseFilterValueWherePart= T.UseFilterValueWherePart;
            UseNullValue           = T.UseNullValue;       
            UseOrDelimiter         = T.UseOrDelimiter;     
        }

        /// <summary>
        /// Resets the object to its starting state and runs from the default constructor and at the
        /// start of each Fill. Strings become empty, numbers zero, and IsHaving and UseOrDelimiter
        /// false. UseNullValue becomes true, so a filter that was never filled allows null values.
        /// </summary>
        public void Clear()
        {
            ID                     = 0;
            Priority               = 0;
            ReportID               = 0;
            TypeID                 = 0;
            Name                   = string.Empty;
            IDName                 = string.Empty;  
            IsHaving               = false;
            JetQuery               = string.Empty;
            SQLQuery               = string.Empty;
            DefaultValue           = string.Empty;
            Fields                 = string.Empty;
            BranchesFields         = string.Empty;
            Width                  = 0;
            ReportFilterValue      = string.Empty;
            UseFilterValueWherePart= string.Empty;
            UseNullValue           = true;
            UseOrDelimiter         = false;
        }

        /// <summary>
        /// Reads one row per call. When the reader has no more rows it is closed and false is
        /// returned, leaving the Clear values. On success the reader stays open at the current row.
        /// </summary>
        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }
            else
            {
                // The four numeric columns go through Convert.ToInt32 and are widened to long.
                // They must hold a value: a DBNull makes Convert.ToInt32 throw
                // InvalidCastException, and a value outside the 32-bit range throws
                // OverflowException.
                ID                   = Convert.ToInt32(reader["ID"]);
                Priority             = Convert.ToInt32(reader["Priority"]);                                      
                ReportID             = Convert.ToInt32(reader["ReportID"]);     
                TypeID               = Convert.ToInt32(reader["TypeID"]);
                
                // Each text column is assigned only when it is not DBNull. A null column keeps the
                // empty string set by Clear, so these fields are never null after Fill.
                if (reader["JetQuery"]              != DBNull.Value)  JetQuery                = reader["JetQuery"].ToString();
                if (reader["SQLQuery"]              != DBNull.Value)  SQLQuery                = reader["SQLQuery"].ToString();

                if (reader["Fields"]                != DBNull.Value)  Fields                  = reader["Fields"].ToString();
                if (reader["Fields"]                != DBNull.Value)  Fields                  = reader["Fields"].ToString();
                if (reader["BranchesFields"]        != DBNull.Value)  BranchesFields          = reader["BranchesFields"].ToString();
                if (reader["IDName"]                != DBNull.Value)  IDName                  = reader["IDName"].ToString();  
                if (reader["Name"]                  != DBNull.Value)  Name                    = reader["Name"].ToString();
                if (reader["DefaultValue"]          != DBNull.Value)  DefaultValue            = reader["DefaultValue"].ToString();
                
                // The three flags and the two filter-value strings go through ValueConverter, and
                // the UseNullValue read here always replaces the true set by Clear.
                IsHaving                             = ValueConverter.ToBool(reader["IsHaving"]);
                UseNullValue                         = ValueConverter.ToBool(reader["UseNullValue"]);
                UseOrDelimiter                       = ValueConverter.ToBool(reader["UseOrDelimiter"]);
                UseFilterValueWherePart              = ValueConverter.ToStringOrEmpty(reader["UseFilterValueWherePart"]);
                ReportFilterValue                    = ValueConverter.ToStringOrEmpty(reader["ReportFilterValue"]);
                
                // Width follows the same Convert.ToInt32 rule as the IDs: the column must be
                // present and fit in 32 bits.
                Width                                = Convert.ToInt32(reader["Width"]);

                return true;
            }
        }
    }
}

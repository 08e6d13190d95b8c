/*
 * Describes one column of a topic: its ID, display priority, owning topic, name, field, a data
 * type number and flags for hiding and marking. Clear zeroes the numbers, empties both strings and
 * clears both flags. The copy constructor copies all eight fields.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class TopicColumns
    {
        [XmlAttribute] public long ID;
        [XmlAttribute] public long Priority;
        [XmlAttribute] public long TopicID;
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Field;
        [XmlAttribute] public bool IsHidden;
        [XmlAttribute] public bool ShowMark; 
        [XmlAttribute] public long DataTypeID;

        public TopicColumns()
        {
            Clear();
        }

        public TopicColumns(TopicColumns T)
        {
            ID = T.ID;
            Priority = T.Priority;
            TopicID = T.TopicID;
            Name = T.Name;
            Field = T.Field;
            IsHidden = T.IsHidden;
            ShowMark = T.ShowMark;
            DataTypeID = T.DataTypeID;
        }

        public void Clear()
        {
            ID = 0;
            Priority = 0;
            TopicID = 0;
            Name = string.Empty;
            Field = string.Empty;
            IsHidden = false;
            ShowMark = false;
            DataTypeID = 0;
        }

        /// <summary>
        /// Each call reads one row. If none remains, the reader is closed and false is returned
        /// with the Clear values kept. Otherwise all eight fields are set from the row and the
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
            
            ID         = ValueConverter.ToInt64(reader["ID"], 0);
            Priority   = ValueConverter.ToInt64(reader["Priority"], 0);
            TopicID    = ValueConverter.ToInt64(reader["TopicID"], 0);

            Name       = ValueConverter.ToStringOrEmpty(reader["Name"]);
            Field      = ValueConverter.ToStringOrEmpty(reader["Field"]);

            DataTypeID = ValueConverter.ToInt64(reader["DataTypeID"], 0);

            IsHidden   = ValueConverter.ToBool(reader["IsHidden"]);
            ShowMark   = ValueConverter.ToBool(reader["ShowMark"]);

            return true;
        }
    }
}

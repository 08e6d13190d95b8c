/*
 * Holds one entry of the structure fixes table: its ID, priority and version number, a fix text
 * and a separate SQL fix text, plus flags named IsSqlCeInit and IsScript. Clear zeroes the
 * numbers, empties both texts and clears both flags. The copy constructor copies all seven fields.
 */
using System.Xml.Serialization;

namespace ReportManager
{
    // Таблица исправлений структуры FenveVex
    public class StructureFixes
    {
        [XmlAttribute] public long ID;
        [XmlAttribute] public long Priority;
        [XmlAttribute] public long Version;
        [XmlAttribute] public string FixText;
        [XmlAttribute] public bool IsSqlCeInit;
        [XmlAttribute] public string SQLFixText;
        [XmlAttribute] public bool IsScript;

        public StructureFixes()
        {
            Clear();
        }

        public StructureFixes(StructureFixes T)
        {
            ID           = T.ID;
            Priority     = T.Priority;
            Version      = T.Version;
            FixText      = T.FixText;
            SQLFixText   = T.SQLFixText;
            IsSqlCeInit  = T.IsSqlCeInit;
            IsScript     = T.IsScript;
        }

        public void Clear()
        {
            ID           = 0;
            Priority     = 0;
            Version      = 0;
            FixText      = string.Empty;
            SQLFixText   = string.Empty;
            IsSqlCeInit  = false;
            IsScript     = false;
        }

        /// <summary>
        /// Reads the next row into all seven fields. When the reader has no row left it is closed
        /// and false is returned, with the Clear values kept.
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
            Priority    = ValueConverter.ToInt64(reader["Priority"], 0);
            Version     = ValueConverter.ToInt64(reader["Version"], 0);

            FixText     = ValueConverter.ToStringOrEmpty(reader["FixText"]);
            SQLFixText  = ValueConverter.ToStringOrEmpty(reader["SQLFixText"]);

            IsSqlCeInit = ValueConverter.ToBool(reader["IsSqlCeInit"]);
            IsScript    = ValueConverter.ToBool(reader["IsScript"]);

            return true;
        }
    }
}

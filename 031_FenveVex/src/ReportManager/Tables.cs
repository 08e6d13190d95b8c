/*
 * Holds one table entry: its name and two flags, IsSync and IsDescending. Fill reads the next
 * reader row, closing the reader and returning false when none is left. Clear leaves the name
 * empty and both flags false.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class Tables
    {
        [XmlAttribute] public bool      IsDescending; // Копирование Таблицы Справочника с конца
        [XmlAttribute] public bool      IsSync;       // Используется синхронизация
        [XmlAttribute] public string    Name;         // Имя Таблицы

        public Tables()
        {
            Clear();
        }

        public Tables(Tables T)
        {
            IsDescending    = T.IsDescending;    
            IsSync          = T.IsSync;          
            Name            = T.Name;
        }

        public void Clear()
        {
            IsDescending   = false;    
            IsSync         = false;          
            Name           = string.Empty;
        }

        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            // Name is assigned only from a non-null column, so otherwise it stays an empty string.
            // The two flags are read after it through ValueConverter.ToBool.
            if (reader["Name"]           != DBNull.Value)   Name                 = reader["Name"].ToString();

            IsSync         = ValueConverter.ToBool(reader["IsSync"]);
            IsDescending   = ValueConverter.ToBool(reader["IsDescending"]);    

            return true;
        }
    }
}

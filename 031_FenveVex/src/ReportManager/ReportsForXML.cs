/*
 * Holds one report entry for XML storage: its ID, name, path, icon bytes, group placement and
 * priority, filter number, the topics it is linked to, an individual-report flag and a
 * description. Clear sets strings to empty, Icon to null and TopicIDs to an empty array. Fill
 * loads the next reader row but does not read TopicIDs, so after Fill that array is the empty one
 * from Clear.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ReportManager
{
    public class ReportsForXML
    {
        [XmlAttribute] public long     ID;
        [XmlAttribute] public string   Name;
        [XmlAttribute] public string   Path;
        /// <summary>
        /// XmlSerializer writes a byte array attribute as base64 text.
        /// </summary>
        [XmlAttribute] public byte[]   Icon;                     // Иконка
        [XmlAttribute] public long     GroupID;                  // ID группы печатной формы
        [XmlAttribute] public long     Priority;                 // Приоритет отображения в группе
        [XmlAttribute] public string   NameInGroup;              // Имя печатной формы в группе
        [XmlAttribute] public long     FilterID;                 // Номер Фильтра
        [XmlAttribute] public long[]   TopicIDs;                 // К каким справочникам привязан данный отчет
        [XmlAttribute] public bool     IsIndividual;             // Используется Индивидуальный отчет
        [XmlAttribute] public string   Description;             // Описание

        public ReportsForXML()
        {
            Clear();
        }
        public ReportsForXML(ReportsForXML T)
        {
            ID               = T.ID;
            Name             = T.Name;
            Path             = T.Path;
            // Icon is assigned by reference, so the copy and the source share one byte array.
            // TopicIDs is passed through ArrayUtils.CloneArray instead.
            Icon             = T.Icon;
            GroupID          = T.GroupID;
            Priority         = T.Priority;
            NameInGroup      = T.NameInGroup;     
            FilterID         = T.FilterID;
            TopicIDs         = ArrayUtils.CloneArray<long>(T.TopicIDs);
            IsIndividual     = T.IsIndividual;    
            Description      = T.Description;
        }

        public void Clear()
        {
            ID               = 0;
            Name             = string.Empty;
            Path             = string.Empty;
            NameInGroup      = string.Empty;
            Icon             = null;
            GroupID          = 0;
            Priority         = 0;        
            FilterID         = 0;
            TopicIDs         = new long[0];
            IsIndividual     = false;
            Description      = string.Empty;
        }

        public bool Fill(System.Data.Common.DbDataReader reader)
        {
            Clear();

            if (!reader.Read())
            {
                reader.Close();
                return false;
            }

            ID = ValueConverter.ToInt64(reader["ID"], 0);

            Name             = ValueConverter.ToStringOrEmpty(reader["Name"]);
            Path             = ValueConverter.ToStringOrEmpty(reader["Path"]);
            // Icon is set only when the column is not null; otherwise it stays null from Clear.
            // The cast requires the column to come back as a byte array.
            if (reader["Icon"]          != DBNull.Value)   Icon             = (byte[])reader["Icon"];
            // GroupID and Priority turn DBNull into 0 themselves and otherwise use
            // Convert.ToInt32, so a stored 7 becomes 7 and a missing value becomes 0.
            GroupID          = reader["GroupID"]          == DBNull.Value ? 0 : Convert.ToInt32(reader["GroupID"]);
            Priority         = reader["Priority"]         == DBNull.Value ? 0 : Convert.ToInt32(reader["Priority"]);
            NameInGroup      = ValueConverter.ToStringOrEmpty(reader["NameInGroup"]);
            FilterID         = ValueConverter.ToInt64(reader["FilterID"], 0);
            IsIndividual     = ValueConverter.ToBool(reader["IsIndividual"]);   
            Description      = ValueConverter.ToStringOrEmpty(reader["Description"]);

            return true;
        }
    }
}

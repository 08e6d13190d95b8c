/*
 * Describes one filter item for XmlSerializer as attributes of one element: ID and Priority
 * numbers, topic and type IDs, a name, two flags, a field list, query text in three separate
 * fields, a default value, an ID name, and a size and position given as four long numbers.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
namespace ExtControls
{ 
    public class FilterItemsXML
    {
        [XmlAttribute]
        public long ID;
        [XmlAttribute]
        public long Priority;
        [XmlAttribute]
        public long TopicID;
        [XmlAttribute]
        public long TypeID;
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public bool IsHaving;
        [XmlAttribute]
        public bool InjectInSQL;
        [XmlAttribute]
        public string Fields;
        [XmlAttribute]
        public string JetQuery;
        [XmlAttribute]
        public string SQLQuery;
        [XmlAttribute]
        public string PGQuery;
        [XmlAttribute]
        public string DefaultValue;
        [XmlAttribute]
        public string IDName;
        [XmlAttribute]
        public long Width;
        [XmlAttribute]
        public long Height;
        [XmlAttribute]
        public long Left;
        [XmlAttribute]
        public long Top;
		
		/// <summary>
		/// XmlSerializer needs this parameterless constructor and runs it before reading
		/// attributes, so fields absent from the XML keep whatever ClearItem sets here.
		/// </summary>
		public FilterItemsXML()
        {
            IDBFile.ClearItem<FilterItemsXML>(this);
        }
    }
}

/*
 * Holds a long Access value, a TopicID, a MenuName and six bool display flags, all written by
 * XmlSerializer as attributes of one element.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
namespace ExtControls
{ 
    public class MenuAccessRightsXML
    {
        [XmlAttribute]
        public long Access;
        [XmlAttribute]
        public long TopicID;
        [XmlAttribute]
        public string MenuName;
        [XmlAttribute]
        public bool ShowOnlyInSubTopic;
        [XmlAttribute]
        public bool ShowEmpty;
        [XmlAttribute]
        public bool DoNotShowOnStandart;
        [XmlAttribute]
        public bool NotShowNumeric;
        [XmlAttribute]
        public bool ShowInTreeView;
        [XmlAttribute]
        public bool ShowInTable;
		/// <summary>
		/// Deserialization starts here, so attributes absent from the XML keep what ClearItem
		/// leaves.
		/// </summary>
		public MenuAccessRightsXML()
        {
            IDBFile.ClearItem<MenuAccessRightsXML>(this);
        }
    }
}

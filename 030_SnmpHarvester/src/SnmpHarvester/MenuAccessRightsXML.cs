/*
 * A menu rights record of an Access number, a topic ID, a menu name and six display flags, all XML
 * attributes. The constructor sets every flag false, both numbers zero and the name empty, so
 * attributes absent from the XML keep those values after deserialization.
 */
namespace SnmpHarvester {
    public class MenuAccessRightsXML {
        [System.Xml.Serialization.XmlAttribute]
        public long Access;
        [System.Xml.Serialization.XmlAttribute]
        public long TopicID;
        [System.Xml.Serialization.XmlAttribute]
        public string MenuName;
        [System.Xml.Serialization.XmlAttribute]
        public bool ShowOnlyInSubTopic;
        [System.Xml.Serialization.XmlAttribute]
        public bool ShowEmpty;
        [System.Xml.Serialization.XmlAttribute]
        public bool DoNotShowOnStandart;
        [System.Xml.Serialization.XmlAttribute]
        public bool NotShowNumeric;
        [System.Xml.Serialization.XmlAttribute]
        public bool ShowInTreeView;
        [System.Xml.Serialization.XmlAttribute]
        public bool ShowInTable;
        public MenuAccessRightsXML() => IDBFile.ClearItem<MenuAccessRightsXML>(this);
    }
}

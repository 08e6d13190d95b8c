/*
 * Holds table and field names, a warning text, a WherePart string and a Deletable flag as XML
 * attributes; the constructor sets every string empty and Deletable to false.
 */
namespace SnmpHarvester {
    public class DeleteRulesXML {
        [System.Xml.Serialization.XmlAttribute]
        public string Table;
        [System.Xml.Serialization.XmlAttribute]
        public string UplinkTable;
        [System.Xml.Serialization.XmlAttribute]
        public string UplinkField;
        [System.Xml.Serialization.XmlAttribute]
        public string DeleteWarning;
        [System.Xml.Serialization.XmlAttribute]
        public string WherePart;
        [System.Xml.Serialization.XmlAttribute]
        public bool Deletable;
        public DeleteRulesXML() => IDBFile.ClearItem<DeleteRulesXML>(this);
    }
}

/*
 * An XML-attribute record of ID, name and priority whose constructor empties the string and zeroes
 * both numbers through IDBFile.ClearItem.
 */
namespace SnmpHarvester {
    public class AccessObjectsXML {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public long Priority;
        public AccessObjectsXML() => IDBFile.ClearItem<AccessObjectsXML>(this);
    }
}

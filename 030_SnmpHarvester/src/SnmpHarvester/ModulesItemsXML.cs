/*
 * Holds a module ID, an object type ID and an object ID as XML attributes, all zero after
 * construction.
 */
namespace SnmpHarvester {
    public class ModulesItemsXML {
        [System.Xml.Serialization.XmlAttribute]
        public long ModuleID;
        [System.Xml.Serialization.XmlAttribute]
        public long ObjectTypeID;
        [System.Xml.Serialization.XmlAttribute]
        public long ObjectID;
        public ModulesItemsXML() => IDBFile.ClearItem<ModulesItemsXML>(this);
    }
}

/*
 * Holds an int ID, an int DataTypeID and a name as XML attributes, reset to zero and empty on
 * construction.
 */
namespace SnmpHarvester {
    public class OidsXML {
        [System.Xml.Serialization.XmlAttribute]
        public int ID;
        [System.Xml.Serialization.XmlAttribute]
        public int DataTypeID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public OidsXML() => IDBFile.ClearItem<OidsXML>(this);
    }
}

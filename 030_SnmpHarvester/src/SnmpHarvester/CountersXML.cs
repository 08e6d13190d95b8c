/*
 * An ID-and-name record serialized as XML attributes, cleared to zero and empty on construction.
 */
namespace SnmpHarvester {
    public class CountersXML {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public CountersXML() => IDBFile.ClearItem<CountersXML>(this);
    }
}

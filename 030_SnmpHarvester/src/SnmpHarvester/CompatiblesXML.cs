/*
 * Holds three int IDs, ModelID, CartrigeID and SlotID, as XML attributes; its constructor sets
 * each to zero via IDBFile.ClearItem.
 */
namespace SnmpHarvester {
    public class CompatiblesXML {
        [System.Xml.Serialization.XmlAttribute]
        public int ModelID;
        [System.Xml.Serialization.XmlAttribute]
        public int CartrigeID;
        [System.Xml.Serialization.XmlAttribute]
        public int SlotID;
        public CompatiblesXML() => IDBFile.ClearItem<CompatiblesXML>(this);
    }
}

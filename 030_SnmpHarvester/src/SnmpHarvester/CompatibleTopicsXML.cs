/*
 * Holds an access-object ID, a TopicIDs string and a name as XML attributes; the constructor
 * resets them to zero and empty strings.
 */
namespace SnmpHarvester {
    public class CompatibleTopicsXML {
        [System.Xml.Serialization.XmlAttribute]
        public long AccessObjectID;
        [System.Xml.Serialization.XmlAttribute]
        public string TopicIDs;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public CompatibleTopicsXML() => IDBFile.ClearItem<CompatibleTopicsXML>(this);
    }
}

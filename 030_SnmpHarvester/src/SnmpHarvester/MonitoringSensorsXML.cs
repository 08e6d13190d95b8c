/*
 * A monitoring sensor record with ID, priority, long and short names, a type ID, a colour number,
 * a Tags string and a slot ID, implementing ISignable with dates kept as formatted text in XML.
 */
namespace SnmpHarvester {
    public class MonitoringSensorsXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public long Priority;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public string NameShort;
        [System.Xml.Serialization.XmlAttribute]
        public long TypeID;
        [System.Xml.Serialization.XmlAttribute]
        public long Color;
        [System.Xml.Serialization.XmlAttribute]
        public string Tags;
        [System.Xml.Serialization.XmlAttribute]
        public long SlotID;
        /// <summary>
        /// Numbers start at zero, strings empty and both dates at the construction time.
        /// </summary>
        public MonitoringSensorsXML() => IDBFile.ClearItemWithDates<MonitoringSensorsXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            get => Added.ToString(StringTable.Get(-1903151719));
            // The text is written with a StringTable format and read back by DateTime.Parse under
            // the current culture.
            set => Added = System.DateTime.Parse(value);
        }
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Updated { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string UpdatedDateString {
            get => Updated.ToString(StringTable.Get(-1903151719));
            set => Updated = System.DateTime.Parse(value);
        }
    }
}

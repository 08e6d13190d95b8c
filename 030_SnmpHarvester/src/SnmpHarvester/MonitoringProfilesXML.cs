namespace SnmpHarvester {
    /// <summary>
    /// Monitoring profile: its name and the method its readings are got by.
    /// </summary>
    public class MonitoringProfilesXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public long GettingMethodID;
        public MonitoringProfilesXML() => IDBFile.ClearItemWithDates<MonitoringProfilesXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            get => Added.ToString(StringTable.Get(-1903151719));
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

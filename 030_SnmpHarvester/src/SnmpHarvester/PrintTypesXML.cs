/*
 * A print type record of ID and name that implements ISignable, with Added and Updated serialized
 * only through their string forms.
 */
namespace SnmpHarvester {
    public class PrintTypesXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public PrintTypesXML() => IDBFile.ClearItemWithDates<PrintTypesXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            get => Added.ToString(StringTable.Get(-1903151719));
            // Setting the attribute replaces the construction-time date; unreadable text makes
            // DateTime.Parse throw FormatException.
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

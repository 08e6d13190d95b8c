/*
 * A type record of ID and name with ISignable dates; ClearItemWithDates in the constructor zeroes
 * ID, empties Name and sets both dates to now.
 */
namespace SnmpHarvester {
    public class CartrigeTypesXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public CartrigeTypesXML() =>
            IDBFile.ClearItemWithDates<CartrigeTypesXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            get => Added.ToString(StringTable.Get(-1903151719));
            // DateTime.Parse reads the text under the current culture and throws FormatException
            // on text it cannot read, which fails deserialization of the whole object.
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

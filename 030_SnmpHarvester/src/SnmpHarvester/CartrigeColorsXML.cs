/*
 * A colour record with two names and a priority that implements ISignable; the constructor clears
 * the fields and stamps Added and Updated with the current time.
 */
namespace SnmpHarvester {
    public class CartrigeColorsXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public string NameEng;
        [System.Xml.Serialization.XmlAttribute]
        public long Priority;
        public CartrigeColorsXML() =>
            IDBFile.ClearItemWithDates<CartrigeColorsXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            // XML carries this date only as text, formatted with a pattern from StringTable; if
            // the attribute is absent when reading, the construction time stays.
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

/*
 * A model type record with an ID, a name and three Has flags, implementing ISignable so its Added
 * and Updated dates are kept and serialized as text.
 */
namespace SnmpHarvester {
    public class ModelTypesXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public bool HasPrintType;
        [System.Xml.Serialization.XmlAttribute]
        public bool HasFormat;
        [System.Xml.Serialization.XmlAttribute]
        public bool HasNetwork;
        /// <summary>
        /// All three flags start false and both dates start at the time of construction.
        /// </summary>
        public ModelTypesXML() => IDBFile.ClearItemWithDates<ModelTypesXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            get => Added.ToString(StringTable.Get(-1903151719));
            // Reading an attribute overwrites the construction time; text that DateTime.Parse
            // cannot read raises FormatException.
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

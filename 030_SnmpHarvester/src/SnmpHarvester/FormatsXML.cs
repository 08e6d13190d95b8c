/*
 * A paper-format record of ID and name with ISignable dates, serialized as XML attributes, with
 * the dates carried as formatted text.
 */
namespace SnmpHarvester {
    /// <summary>
    /// Формат бумаги
    /// </summary>
    public class FormatsXML : ISignable {
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        /// <summary>
        /// Наименование формата
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        /// <summary>
        /// Construction stamps Added and Updated with the current time; a deserialized object keeps
        /// those values when the date attributes are absent.
        /// </summary>
        public FormatsXML() => IDBFile.ClearItemWithDates<FormatsXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            get => Added.ToString(StringTable.Get(-1903151719));
            // Parsed under the current culture, so the StringTable format must produce text that
            // DateTime.Parse accepts.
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

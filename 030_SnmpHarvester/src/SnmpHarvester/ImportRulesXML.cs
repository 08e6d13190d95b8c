/*
 * An import rule record with field names and texts, required and unique flags, foreign topic
 * references, a default value, a FieldType code, three query strings and a maximum length, all as
 * XML attributes.
 */
namespace SnmpHarvester {
    public class ImportRulesXML {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public long Priority;
        [System.Xml.Serialization.XmlAttribute]
        public long TopicID;
        [System.Xml.Serialization.XmlAttribute]
        public string FieldName;
        [System.Xml.Serialization.XmlAttribute]
        public string FieldText;
        [System.Xml.Serialization.XmlAttribute]
        public bool IsRequired;
        [System.Xml.Serialization.XmlAttribute]
        public bool IsUnique;
        [System.Xml.Serialization.XmlAttribute]
        public long ForeignTopicID;
        [System.Xml.Serialization.XmlAttribute]
        public string ForeignIDName;
        [System.Xml.Serialization.XmlAttribute]
        public string ForeignFieldName;
        [System.Xml.Serialization.XmlAttribute]
        public string DefaultValue;
        [System.Xml.Serialization.XmlAttribute]
        public long FieldType;
        [System.Xml.Serialization.XmlAttribute]
        public string JetQuery;
        [System.Xml.Serialization.XmlAttribute]
        public string SQLQuery;
        [System.Xml.Serialization.XmlAttribute]
        public string PGQuery;
        [System.Xml.Serialization.XmlAttribute]
        public long MaxLength;
        /// <summary>
        /// The constructor and any later reset share Clear, so both give the same defaults.
        /// </summary>
        public ImportRulesXML() => Clear();
        public void Clear() {
            IDBFile.ClearItem<ImportRulesXML>(this);
            // Set after ClearItem, which would otherwise leave FieldType at zero; a cleared rule
            // therefore has FieldType 1 while every other number is 0.
            FieldType = 1L;
        }
    }
}

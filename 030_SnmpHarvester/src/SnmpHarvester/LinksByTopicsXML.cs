/*
 * Holds a topic ID, a linked topic ID and a field name, and can load them from the next row of a
 * database reader.
 */
using System.Data.Common;

namespace SnmpHarvester {
    public class LinksByTopicsXML {
        [System.Xml.Serialization.XmlAttribute]
        public long TopicID;
        [System.Xml.Serialization.XmlAttribute]
        public long LinkedTopicID;
        [System.Xml.Serialization.XmlAttribute]
        public string FieldName;
        public LinksByTopicsXML() => IDBFile.ClearItem<LinksByTopicsXML>(this);
        /// <summary>
        /// Returns false and closes the reader once the rows are exhausted.
        /// </summary>
        public bool Fill(DbDataReader reader) => IDBFile.FillItem<LinksByTopicsXML>(reader, this);
    }
}

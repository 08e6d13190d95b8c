/*
 * An ID, priority and name record that can load itself from the next row of a database reader.
 */
using System.Data.Common;

namespace SnmpHarvester {
    public class FilterItemTypesXML {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public long Priority;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        public FilterItemTypesXML() => IDBFile.ClearItem<FilterItemTypesXML>(this);
        /// <summary>
        /// Returns false and closes the reader when no row remains, leaving this record cleared.
        /// </summary>
        public bool Fill(DbDataReader reader) => IDBFile.FillItem<FilterItemTypesXML>(reader, this);
    }
}

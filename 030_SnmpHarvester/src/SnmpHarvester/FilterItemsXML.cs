/*
 * A filter item record of IDs, priority, name, two flags, a Fields string, three query strings
 * named JetQuery, SQLQuery and PGQuery, a default value and four numbers named Width, Height, Left
 * and Top, all serialized as XML attributes.
 */
namespace SnmpHarvester {
    public class FilterItemsXML {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public long Priority;
        [System.Xml.Serialization.XmlAttribute]
        public long TopicID;
        [System.Xml.Serialization.XmlAttribute]
        public long TypeID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public bool IsHaving;
        [System.Xml.Serialization.XmlAttribute]
        public bool InjectInSQL;
        [System.Xml.Serialization.XmlAttribute]
        public string Fields;
        [System.Xml.Serialization.XmlAttribute]
        public string JetQuery;
        [System.Xml.Serialization.XmlAttribute]
        public string SQLQuery;
        [System.Xml.Serialization.XmlAttribute]
        public string PGQuery;
        [System.Xml.Serialization.XmlAttribute]
        public string DefaultValue;
        [System.Xml.Serialization.XmlAttribute]
        public string IDName;
        [System.Xml.Serialization.XmlAttribute]
        public long Width;
        [System.Xml.Serialization.XmlAttribute]
        public long Height;
        [System.Xml.Serialization.XmlAttribute]
        public long Left;
        [System.Xml.Serialization.XmlAttribute]
        public long Top;
        /// <summary>
        /// ClearItem sets the strings to empty rather than null, so the query and default texts can
        /// be read without a null check; the flags start false and the numbers zero.
        /// </summary>
        public FilterItemsXML() => IDBFile.ClearItem<FilterItemsXML>(this);
    }
}

/*
 * Describes one import field rule as XML attributes. Construction and Clear share one reset path:
 * the object is passed to IDBFile.ClearItem, and then FieldType is set to 1.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
namespace ExtControls
{    
    public class ImportRulesXML
    {
        public ImportRulesXML()
        {
            this.Clear();
        }
        /// <summary>
        /// Public, so an existing rule can also be reset. FieldType is assigned after the ClearItem
        /// call so that 1 stands whatever that call leaves. For example, a rule loaded with
        /// FieldType 3 reads 1 after Clear.
        /// </summary>
        public void Clear()
        {
            IDBFile.ClearItem<ImportRulesXML>(this);
            this.FieldType = 1;
        }
        [XmlAttribute]
        public long ID;
        [XmlAttribute]
        public long Priority;
        [XmlAttribute]
        public long TopicID;
        [XmlAttribute]
        public string FieldName;
        [XmlAttribute]
        public string FieldText;
        [XmlAttribute]
        public bool IsRequired;
        [XmlAttribute]
        public bool IsUnique;
        [XmlAttribute]
        public long ForeignTopicID;
        [XmlAttribute]
        public string ForeignIDName;
        [XmlAttribute]
        public string ForeignFieldName;
        [XmlAttribute]
        public string DefaultValue;
        [XmlAttribute]
        public long FieldType;
        [XmlAttribute]
        public string JetQuery;
        [XmlAttribute]
        public string SQLQuery;
        [XmlAttribute]
        public string PGQuery;
        [XmlAttribute]
        public long MaxLength;
    }
}

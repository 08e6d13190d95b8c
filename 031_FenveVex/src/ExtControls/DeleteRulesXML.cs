/*
 * Holds one delete rule as plain public fields, which XmlSerializer reads and writes as attributes
 * of a single XML element.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
namespace ExtControls
{ 
    public class DeleteRulesXML
	{
        [XmlAttribute]
        public string Table;
        [XmlAttribute]
        public string UplinkTable;
        [XmlAttribute]
        public string UplinkField;
        [XmlAttribute]
        public string DeleteWarning;
        [XmlAttribute]
        public string WherePart;
        [XmlAttribute]
        public bool Deletable;
        /// <summary>
        /// XmlSerializer calls this constructor before it reads attributes, so any attribute
        /// missing from the XML keeps whatever ClearItem leaves.
        /// </summary>
        public DeleteRulesXML()
        {
            IDBFile.ClearItem<DeleteRulesXML>(this); 
        }
    }
}

/*
 * Links a module to an object through three long IDs, serialized as XML attributes. The
 * constructor passes each new instance to IDBFile.ClearItem.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
namespace ExtControls
{ 
    public class ModulesItemsXML
    {
        [XmlAttribute]
        public long ModuleID;
        [XmlAttribute]
        public long ObjectTypeID;
        [XmlAttribute]
        public long ObjectID;
		public ModulesItemsXML()
        {
            IDBFile.ClearItem<ModulesItemsXML>(this);
        }
    }
}

/*
 * Pairs a profile with a sensor and carries an OID string and a regular expression text, all
 * written as XML attributes of one element.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using SnmpHarvester;
namespace ExtControls
{ 
    public class MonitoringProfileSensorsXML
    {
        [XmlAttribute]
        public long ID;
        [XmlAttribute]
        public long ProfileID;
        [XmlAttribute]
        public long SensorID;
        [XmlAttribute]
        public string OID;
        [XmlAttribute]
        public string RegularExpression;
		/// <summary>
		/// XmlSerializer also runs this constructor on deserialization, before it reads attributes.
		/// </summary>
		public MonitoringProfileSensorsXML()
        {
            IDBFile.ClearItem<MonitoringProfileSensorsXML>(this);
        }
    }
}

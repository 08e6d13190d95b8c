using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    /// <summary>
    /// One monitoring sensor of the import file; MonitoringImporter converts color and type.
    /// </summary>
    public class Sensor
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public string abbreviation;

        [XmlAttribute]
        public string color;

        [XmlAttribute]
        public string type;
    }
}

/*
 * Groups the models, profiles, sensors and images of the monitoring data, each mapped from a
 * lowercase child element of the same name.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class Info
    {
        [XmlElement(ElementName = "models")]
        public Models models;

        [XmlElement(ElementName = "profiles")]
        public Profiles profiles;

        [XmlElement(ElementName = "sensors")]
        public Sensors sensors;

        [XmlElement(ElementName = "images")]
        public Images1 images;
    }
}

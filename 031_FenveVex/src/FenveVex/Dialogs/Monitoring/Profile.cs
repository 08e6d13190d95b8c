/*
 * A named profile with a compare method and its sensors, listed as repeated sensor elements
 * without a wrapper.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class Profile
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public string comparemethod;

        [XmlElement(ElementName = "sensor")]
        public ProfileSensor[] sensor;
    }
}

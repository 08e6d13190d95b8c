/*
 * One profile sensor, read from its name, oid and regexp attributes as plain strings.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class ProfileSensor
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public string oid;

        [XmlAttribute]
        public string regexp;
    }
}

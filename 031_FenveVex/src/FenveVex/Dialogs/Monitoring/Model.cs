/*
 * Maps one model's five text attributes; any attribute missing from the XML leaves its field null.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class Model
    {
        [XmlAttribute]
        public string name;

        [XmlAttribute]
        public string profile;

        [XmlAttribute]
        public string feature;

        [XmlAttribute]
        public string featurevalue;

        [XmlAttribute]
        public string firmware;
    }
}

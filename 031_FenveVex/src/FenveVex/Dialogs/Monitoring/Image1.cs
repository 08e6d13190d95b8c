/*
 * Holds one named image whose bytes XmlSerializer stores as a base64 attribute.
 */
using System.Xml.Serialization;

namespace FenveVex.Dialogs.Monitoring
{
    public class Image1
    {
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public byte[] value;
    }

}

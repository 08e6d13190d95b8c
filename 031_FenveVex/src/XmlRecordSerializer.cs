/*
 * Deserializes a long array from XML, accepting only readers positioned on a start element with
 * one specific name and namespace.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class XmlRecordSerializer : EntrySerializerBase
{
    public XmlRecordSerializer()
    {
    }
    public override bool CanDeserialize(XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790033414), StringTable.GetString(-1790032550));
    protected override object Deserialize(XmlSerializationReader reader) => ((PsXmlSerializationReader)reader).ReadLongArrayReturn();
}

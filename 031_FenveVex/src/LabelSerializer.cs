/// <summary>
/// Serializer that accepts an XmlReader only when it is on one given start element and namespace,
/// and then hands reading to PsXmlSerializationReader.ReadObjectList03.
/// </summary>
public sealed class LabelSerializer : EntrySerializerBase
{
    public LabelSerializer()
    {
    }

    public override bool CanDeserialize(System.Xml.XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790032275), StringTable.GetString(-1790032550));
    }

    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
    {
        return ((PsXmlSerializationReader) reader).ReadObjectList03();
    }
}

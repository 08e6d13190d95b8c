/// <summary>
/// Serializer entry that writes an object array as a numbered document through
/// PackageInfoXmlWriter, and recognises readers positioned on one specific start element.
/// </summary>
public sealed class ObjectArrayXmlSerializer : EntrySerializerBase
{
    public ObjectArrayXmlSerializer()
    {
    }

    protected override void Serialize(object o, System.Xml.Serialization.XmlSerializationWriter writer) => ((PackageInfoXmlWriter)writer).WriteNumberedDocument((object[])o);

    public override bool CanDeserialize(System.Xml.XmlReader xmlReader) => xmlReader.IsStartElement(StringTable.GetString(-1790048253), StringTable.GetString(-1790032550));
}

/*
 * Works the same way as ObjectArraySerializer, with a different element name but the same
 * namespace. It writes object arrays through PackageInfoXmlWriter.WriteCountedDocument, so the
 * writer must be of that type.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class ObjectListSerializer : EntrySerializerBase
{
    public ObjectListSerializer() : base()
    {
    }

    public override bool CanDeserialize(XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790048020), StringTable.GetString(-1790032550));

    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) => ((PackageInfoXmlWriter)(object)writer).WriteCountedDocument((object[])objectToSerialize);
}

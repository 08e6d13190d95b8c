/*
 * Serializer that accepts XML elements whose name and namespace come from the string table, and
 * writes object arrays through PackageInfoXmlWriter.WriteRemainingObjects.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class ObjectArraySerializer : EntrySerializerBase
{
    public override bool CanDeserialize(XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790032994), StringTable.GetString(-1790032550));

    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) => ((PackageInfoXmlWriter)(object)writer).WriteRemainingObjects((object[])objectToSerialize);
}

/*
 * Serializer that accepts XML starting with one specific element and namespace, and writes an
 * object array through ObjectWriter.WriteRoot.
 */
using System.Xml.Serialization;

public sealed class ObjectArraySerializer2 : XmlSerializerBase
{
    public override bool CanDeserialize(System.Xml.XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringResolver.GetString(-495884856), StringResolver.GetString(-495900980));
    }

    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
    {
        ((ObjectWriter)writer).WriteRoot((object[])objectToSerialize);
    }
}

/*
 * Recognises one root element by name and namespace, and writes an object array through
 * PackageInfoXmlWriter.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class ObjectArraySerializer3 : EntrySerializerBase
{
    public ObjectArraySerializer3()
    {
    }

    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790048054), StringTable.GetString(-1790032550));
    }

    /// <summary>
    /// Both casts throw InvalidCastException for any other writer or object type.
    /// </summary>
    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
    {
        ((PackageInfoXmlWriter)writer).WriteArrayDocument((object[])objectToSerialize);
    }
}

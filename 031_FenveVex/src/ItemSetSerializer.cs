/*
 * Recognises an item set document in an XML reader and writes one from an object array as a status
 * document.
 */
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Serializer for an item set document
/// </summary>
public sealed class ItemSetSerializer : EntrySerializerBase
{
    public ItemSetSerializer()
    {
    }

    public override bool CanDeserialize(XmlReader xmlReader)
    {
        // Matches both element name and namespace after moving to content.
        return xmlReader.IsStartElement(StringTable.GetString(-1790048105), StringTable.GetString(-1790032550));
    }

    protected override void Serialize(object o, XmlSerializationWriter writer)
    {
        ((PackageInfoXmlWriter)writer).WriteStatusDocument((object[])o);
    }
}

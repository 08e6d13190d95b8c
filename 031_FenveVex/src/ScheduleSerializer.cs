/*
 * Recognises one specific start element by local name and namespace, and serializes by casting the
 * object to an array and passing it to PackageInfoXmlWriter.WriteTripleDocument.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class ScheduleSerializer : EntrySerializerBase
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790048181), StringTable.GetString(-1790032550));
    }
    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
    {
        ((PackageInfoXmlWriter)writer).WriteTripleDocument((object[])objectToSerialize);
    }
}

/*
 * Recognises an account set document in an XML reader and writes one from an object array through
 * the package writer.
 */
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Serializer for an account set document
/// </summary>
public sealed class AccountSetSerializer : EntrySerializerBase
{
    public AccountSetSerializer()
    {
    }

    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790048233), StringTable.GetString(-1790032550));
    }

    /// <summary>
    /// Needs a PackageInfoXmlWriter and an object array; otherwise a cast throws.
    /// </summary>
    protected override void Serialize(object o, XmlSerializationWriter writer)
    {
        ((PackageInfoXmlWriter)writer).WritePairArrayDocument((object[])o);
    }
}

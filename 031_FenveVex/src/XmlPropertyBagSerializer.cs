/*
 * Recognizes input whose current element has a fixed name and namespace. It writes an object array
 * by passing it to a PackageInfoXmlWriter, so both arguments must have those types.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class XmlPropertyBagSerializer : EntrySerializerBase
{
    /// <summary>
    /// Конструктор.
    /// </summary>
    public XmlPropertyBagSerializer()
    {
    }


    public override bool CanDeserialize(XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790032225), StringTable.GetString(-1790032550));
    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer) => ((PackageInfoXmlWriter)writer).WriteReferencedObjectsB((object[])objectToSerialize);
}

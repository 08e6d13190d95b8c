/*
 * Accepts only a start element whose name and namespace come from two string-table entries, and
 * reads it with the reader's ReadFlagTertiary.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class ElementDeserializer : EntrySerializerBase
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790032336), StringTable.GetString(-1790032550));
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        return ((PsXmlSerializationReader)reader).ReadFlagTertiary();
    }
}

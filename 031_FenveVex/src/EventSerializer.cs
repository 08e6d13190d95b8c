/// <summary>
/// Recognizes its entry element by a name and namespace from the string table, then reads it with
/// ReadObjectList06; the reader must be a PsXmlSerializationReader or the cast throws.
/// </summary>
public sealed class EventSerializer : EntrySerializerBase
{
    public EventSerializer()
    {
    }

    public override bool CanDeserialize(System.Xml.XmlReader xmlReader) => xmlReader.IsStartElement(StringTable.GetString(-1790033732), StringTable.GetString(-1790032550));

    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) => ((PsXmlSerializationReader)reader).ReadObjectList06();
}

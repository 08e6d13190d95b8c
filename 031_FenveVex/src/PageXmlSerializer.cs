/// <summary>
/// Accepts readers positioned on a start element with one fixed name and namespace, and hands
/// reading to PsXmlSerializationReader.ReadObjectList05.
/// </summary>
public sealed class PageXmlSerializer : EntrySerializerBase {
    public PageXmlSerializer() {
    }
    public override bool CanDeserialize(System.Xml.XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790033655), StringTable.GetString(-1790032550));
    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) => ((PsXmlSerializationReader)reader).ReadObjectList05();
}

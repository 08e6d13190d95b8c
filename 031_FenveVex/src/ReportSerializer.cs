/// <summary>
/// Recognizes one XML start element for reading and writes object arrays through a package-info
/// writer.
/// </summary>
public sealed class ReportSerializer : EntrySerializerBase {
    public ReportSerializer() {
    }
    public override bool CanDeserialize(System.Xml.XmlReader e) => e.IsStartElement(StringTable.GetString(-1790048092), StringTable.GetString(-1790032550));
    /// <summary>
    /// Both casts throw InvalidCastException for any other argument types.
    /// </summary>
    protected override void Serialize(object e, System.Xml.Serialization.XmlSerializationWriter f) => ((PackageInfoXmlWriter)f).WriteVersionDocument((object[])e);
}

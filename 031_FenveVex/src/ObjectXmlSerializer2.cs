/// <summary>
/// Recognizes an ItemObjects start element in the empty namespace, and serializes object arrays by
/// casting the writer to PackageInfoXmlWriter.
/// </summary>
public sealed class ObjectXmlSerializer2 : EntrySerializerBase { 
	public ObjectXmlSerializer2() : base() {}
	public override bool CanDeserialize(System.Xml.XmlReader xmlReader) => xmlReader.IsStartElement("ItemObjects", "");
	protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) =>
		((PackageInfoXmlWriter)writer).WriteItemObjects((object[])objectToSerialize);
}

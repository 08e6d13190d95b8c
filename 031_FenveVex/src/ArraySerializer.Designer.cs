using System.Xml.Serialization;

public sealed class ArraySerializer : EntrySerializerBase
{
	public ArraySerializer() : base()
	{
	}

	public override bool CanDeserialize(System.Xml.XmlReader xmlReader) => xmlReader.IsStartElement(StringTable.GetString(-1790033401), StringTable.GetString(-1790032550));
	protected override void Serialize(object o, XmlSerializationWriter writer) => ((PackageInfoXmlWriter)writer).WriteBodyObjects((object[])o);
}

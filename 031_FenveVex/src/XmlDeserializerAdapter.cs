/*
 * Accepts a reader only when it stands on one specific element name and namespace. Reading is
 * handed to PsXmlSerializationReader.ReadFlagWithDefault, so the reader passed in must be that
 * type.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class XmlDeserializerAdapter : EntrySerializerBase {
	public override bool CanDeserialize(XmlReader xmlReader) => xmlReader.IsStartElement(StringTable.GetString(-1790033185), StringTable.GetString(-1790032550));

	protected override object Deserialize(XmlSerializationReader reader) => ((PsXmlSerializationReader)reader).ReadFlagWithDefault();
}

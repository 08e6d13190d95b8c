/*
 * Claims a reader positioned on one specific start element and namespace, then reads a pair array
 * through a PsXmlSerializationReader cast.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class ResourceDeserializer : EntrySerializerBase {

	public override bool CanDeserialize(System.Xml.XmlReader reader) {
		return reader.IsStartElement(StringTable.GetString(-1790033822), StringTable.GetString(-1790032550));
	}

	protected override object Deserialize(XmlSerializationReader reader) {
		return ((PsXmlSerializationReader)reader).ReadPsDbSimplePairArrayReturn();
	}

}

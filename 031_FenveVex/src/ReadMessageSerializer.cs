/*
 * Deserializer for a single root element. CanDeserialize accepts only a "BeachWatch" start element
 * in the namespace held in the string table. Deserialize needs a PsXmlSerializationReader and
 * returns its ReadFlagSecondary result.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

public sealed class ReadMessageSerializer : EntrySerializerBase
{
	public ReadMessageSerializer()
	{
	}

	public override bool CanDeserialize(XmlReader AXmlReader)
	{
		return AXmlReader.IsStartElement("BeachWatch", StringTable.GetString(-1790032550));
	}

	protected override object Deserialize(XmlSerializationReader AXmlSerializationReader)
	{
		return ((PsXmlSerializationReader)AXmlSerializationReader).ReadFlagSecondary();
	}
}

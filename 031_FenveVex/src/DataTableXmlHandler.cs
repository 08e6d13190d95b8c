/*
 * Accepts input only when the reader sits on one specific start element in a given namespace, then
 * hands reading to PsXmlSerializationReader.ReadLongArrayLast.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class DataTableXmlHandler : EntrySerializerBase
{
	public DataTableXmlHandler()
	{
	}

	public override bool CanDeserialize(XmlReader xmlReader)
	{
		return xmlReader.IsStartElement(StringTable.GetString(-1790033243), StringTable.GetString(-1790032550));
	}

	protected override object Deserialize(XmlSerializationReader reader)
	{
		return ((PsXmlSerializationReader)reader).ReadLongArrayLast();
	}
}

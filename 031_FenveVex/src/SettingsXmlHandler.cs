/*
 * Accepts input only at one specific start element in the namespace DataTableXmlHandler also uses,
 * then delegates reading to ReadObjectList11.
 */
using System.Xml;
using System.Xml.Serialization;

public sealed class SettingsXmlHandler : EntrySerializerBase
{
	public SettingsXmlHandler()
	{
	}

	public override bool CanDeserialize(XmlReader xmlReader)
	{
		return xmlReader.IsStartElement(StringTable.GetString(-1790033170), StringTable.GetString(-1790032550));
	}

	protected override object Deserialize(XmlSerializationReader reader)
	{
		return ((PsXmlSerializationReader)reader).ReadObjectList11();
	}
}

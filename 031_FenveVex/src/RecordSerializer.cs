/*
 * Serializer that recognizes one named start element and writes an object array through
 * PackageInfoXmlWriter.WriteDetailObjects.
 */
using System.Text;
using System.Xml;
using System.Xml.Serialization;

public sealed class RecordSerializer : EntrySerializerBase
{

	public RecordSerializer()
	{
	}

	public override bool CanDeserialize(XmlReader r) => r.IsStartElement(StringTable.GetString(-1790032369), StringTable.GetString(-1790032550));

	/// <summary>
	/// o must be an object array and w a PackageInfoXmlWriter; otherwise the casts throw
	/// InvalidCastException.
	/// </summary>
	protected override void Serialize(object o, XmlSerializationWriter w) => ((PackageInfoXmlWriter)w).WriteDetailObjects((object[])o);

}

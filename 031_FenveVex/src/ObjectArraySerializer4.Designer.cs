using System.Data.Common;

public sealed class ObjectArraySerializer4 : EntrySerializerBase
{
	public ObjectArraySerializer4()
	{
	}
	public override bool CanDeserialize(System.Xml.XmlReader e)
			=> e.IsStartElement(StringTable.GetString(-1790048150), StringTable.GetString(-1790032550));
	protected override void Serialize(object e, System.Xml.Serialization.XmlSerializationWriter f)
			=> ((PackageInfoXmlWriter)(object)f).WriteDateDocument((object[])e);
}

using System;
using System.Data.Common;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Base;

/// <summary>
/// Reads a stored object list. It accepts only XML whose current element is "Serializable" with an
/// empty namespace.
/// </summary>
public sealed class ObjectXmlDeserializer : EntrySerializerBase
{
	public ObjectXmlDeserializer() { }

	public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
	{return xmlReader.IsStartElement("Serializable", "");}

	/// <summary>
	/// The reader passed in must be a PsXmlSerializationReader. Any other reader type throws
	/// InvalidCastException.
	/// </summary>
	protected override Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
	{return ((PsXmlSerializationReader)(reader)).ReadObjectList07();}
}

public sealed class ObjectXmlSerializer : EntrySerializerBase
{
	public ObjectXmlSerializer() { }

	/// <summary>
	/// This serializer also claims reading for documents rooted at "ArrayOfXR_Report" with an empty
	/// namespace.
	/// </summary>
	public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
	{return xmlReader.IsStartElement("ArrayOfXR_Report", "");}

	/// <summary>
	/// The writer must be a PackageInfoXmlWriter and the object must be an object[]. Otherwise the
	/// casts throw.
	/// </summary>
	protected override void Serialize(Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
	{((PackageInfoXmlWriter)(writer)).WriteSpareObjects((object[])objectToSerialize);}
}

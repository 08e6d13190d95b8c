/*
 * Serializer for price-list items that only claims XML whose current element is "priceListItem" in
 * the Price.xsd namespace.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

using ExtControls;

/// <summary>Сериализатор объекта отслеживания цен</summary>
public sealed class RecordSerializer2: EntrySerializerBase
{
  public RecordSerializer2(): base()
  {
  }
  
  /// <summary>Переопределение метода класса Serializer</summary>
  public override bool CanDeserialize(XmlReader reader)
  {
    return reader.IsStartElement("priceListItem", "http://tempuri.org/Price.xsd");
  }

  /// <summary>Переопределение метода класса Serializer</summary>
	protected override System.Object Deserialize(XmlSerializationReader reader)
	{
		// The reader must be a PsXmlSerializationReader; any other reader type fails this cast.
		return ((PsXmlSerializationReader)reader).ReadObjectList12();
	}
}

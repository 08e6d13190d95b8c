/*
 * A serializer that accepts a document whose start element matches a name and namespace from the
 * string table. It reads the document by handing the reader to
 * PsXmlSerializationReader.ReadObjectList02.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

public sealed class CustomDeserializer: EntrySerializerBase {
    public CustomDeserializer () {
    }

    public override bool CanDeserialize (XmlReader xml_reader) {
      return xml_reader .IsStartElement (StringTable.GetString (-1790032190), StringTable.GetString (-1790032550));
    }

    protected override Object Deserialize (XmlSerializationReader reader) {
      return ( (PsXmlSerializationReader) reader) .ReadObjectList02 ();
    }
}

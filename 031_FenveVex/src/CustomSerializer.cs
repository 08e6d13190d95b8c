/*
 * A serializer that recognises its start element by a string-table name in the same namespace that
 * CustomDeserializer checks. It writes by casting the object to an object array and the writer to
 * PackageInfoXmlWriter.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

public sealed class CustomSerializer: EntrySerializerBase {
    public CustomSerializer () {
    }

    public override bool CanDeserialize (XmlReader xml_reader) {
      return xml_reader .IsStartElement (StringTable.GetString (-1790032006), StringTable.GetString (-1790032550));
    }

    protected override void Serialize (Object customizedArray,
        XmlSerializationWriter writer) {
      ( (PackageInfoXmlWriter) writer)
      .WriteReferencedObjects ((object[]) customizedArray);
    }
}

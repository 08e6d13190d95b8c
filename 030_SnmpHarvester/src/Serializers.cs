/*
 * XmlSerializer subclasses that plug in custom reading and writing. The base supplies ResultReader
 * and ObjectWriter; each sealed subclass recognizes one root element and passes the work to a
 * single reader or writer method. ObjectArraySerializer overrides only Serialize, and the other
 * three override only Deserialize.
 */
using System.Xml;
using System.Xml.Serialization;

public abstract class XmlSerializerBase : XmlSerializer
{
    protected XmlSerializerBase()
    {
    }

    protected override XmlSerializationReader CreateReader()
    {
        return new ResultReader();
    }

    protected override XmlSerializationWriter CreateWriter()
    {
        return new ObjectWriter();
    }
}

public sealed class ValueSerializer : XmlSerializerBase
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        // Accepts the reader only when it is positioned on the expected start element. The element
        // name differs per subclass, but all four use the same namespace key.
        return xmlReader.IsStartElement(StringResolver.Resolve(-495898706), StringResolver.Resolve(-495900980));
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        // The cast holds because CreateReader in the base always returns a ResultReader.
        return ((ResultReader)reader).ReadValue();
    }
}

public sealed class ObjectArraySerializer : XmlSerializerBase
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringResolver.Resolve(-495900051), StringResolver.Resolve(-495900980));
    }

    protected override void Serialize(object objectToSerialize, XmlSerializationWriter writer)
    {
        ((ObjectWriter)writer).WriteObjectArray((object[])objectToSerialize);
    }
}

public sealed class ListSerializer : XmlSerializerBase
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringResolver.Resolve(-495899397), StringResolver.Resolve(-495900980));
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        return ((ResultReader)reader).ReadList();
    }
}

public sealed class ConfigSerializer : XmlSerializerBase
{
    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringResolver.Resolve(-495899632), StringResolver.Resolve(-495900980));
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        return ((ResultReader)reader).ReadConfig();
    }
}

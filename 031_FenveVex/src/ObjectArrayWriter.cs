/*
 * Pairs an XML writer and reader built on EntrySerializerBase. Each claims input only when the
 * reader sits on its own start element in a shared namespace, then hands the work to a cast
 * serialization writer or reader. A bare form that only disposes its component container sits
 * alongside them.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

public sealed class ObjectArrayWriter : EntrySerializerBase
{
    public ObjectArrayWriter()
    {
    }

    public override Boolean CanDeserialize(XmlReader xmlReader)
    {
        // IsStartElement moves to content and matches both the local name and the namespace. The
        // namespace argument is the same one the reader class checks.
        return xmlReader.IsStartElement(StringTable.GetString(-1790047322), StringTable.GetString(-1790032550));
    }

    protected override void Serialize(Object objectToSerialize, XmlSerializationWriter writer)
    {
        ((PackageInfoXmlWriter)(writer)).WriteQuadDocument((Object[])objectToSerialize);
    }
}

public sealed class ObjectArrayReader : EntrySerializerBase
{
    public ObjectArrayReader()
    {
    }

    public override Boolean CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790033543), StringTable.GetString(-1790032550));
    }

    protected override Object Deserialize(XmlSerializationReader reader)
    {
        return ((PsXmlSerializationReader)(reader)).ReadLongArrayAlt();
    }
}

public sealed class EmptyDialog : Form
{
    private System.ComponentModel.IContainer components = null;

    public EmptyDialog()
    {
    }

    protected override void Dispose(Boolean disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

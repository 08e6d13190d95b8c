using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

/// <summary>
/// Serializer for an object array. It recognises the root element only by its name and namespace.
/// </summary>
public sealed class ObjectArraySerializer3 : XmlSerializerBase
{
    public override bool CanDeserialize(XmlReader e)
        => e.IsStartElement(StringResolver.cui(-495884984), StringResolver.cui(-495900980));

    /// <summary>
    /// Assumes the writer is an ObjectWriter and the value is an object[]. A cast failure throws.
    /// </summary>
    protected override void Serialize(object e, XmlSerializationWriter f)
        => ((ObjectWriter)f).dyk((object[])e);
}

/// <summary>
/// Defines a DataGridViewColumn for displaying a DataGridViewButtonCell.
/// </summary>
public sealed class TemplatedButtonColumn : DataGridViewButtonColumn
{
    /// <summary>
    /// Constructs a new instance.
    /// </summary>
    public TemplatedButtonColumn()
    {
        // Uses the checkable cell as the template for new cells in this column.
        CellTemplate = new CheckableButtonCell();
    }
}

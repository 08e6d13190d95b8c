/// <summary>
/// Recognizes one XML element by its name and namespace, then reads it as a simple pair array
/// through PsXmlSerializationReader.
/// </summary>
public sealed class CurrencySerializer : EntrySerializerBase
{
    
    public CurrencySerializer()
    {
    }
    

    public override bool CanDeserialize(System.Xml.XmlReader e)
    {
        // Both the element name and the namespace come from StringTable, so a mismatch on either
        // returns false.
        return e.IsStartElement(StringTable.GetString(-1790033115), StringTable.GetString(-1790032550));
    }
    

    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader e)
    {
        // The cast throws InvalidCastException for any other reader type.
        return ((PsXmlSerializationReader)(e)).ReadPsDbSimplePairArrayValue();
    }
}

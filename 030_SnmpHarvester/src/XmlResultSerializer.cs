/*
 * An XmlSerializer subclass: CanDeserialize accepts a reader only at a start element with the
 * resolved name and namespace, and Deserialize returns ResultReader.yg for the reader.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;

public sealed class XmlResultSerializer : XmlSerializerBase
{
    #region Initialization methods, constructors

    public XmlResultSerializer()
    {
    }

    public override bool CanDeserialize(XmlReader xmlReader)
    {
        return xmlReader.IsStartElement( StringResolver.cui( -495899819 ), StringResolver.cui( -495900980 ) );
    }

    protected override object Deserialize(XmlSerializationReader reader)
    {
        // The cast throws InvalidCastException if the reader passed in is not a ResultReader.
        return ( (ResultReader) reader ).yg();
    }
    #endregion
}

using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using PSDBSimplePair = JalviVex.zenrivia.PSDBSimplePair;

/// <summary>
/// Writes SOAP-encoded requests, the twin of PsXmlSerializationReader. Each Write*Document method
/// writes one request: a wrapper element named as its serializer's CanDeserialize expects, holding
/// the parameters in order; pairs and arrays go out as hrefs to elements after the wrapper. Each
/// Write*Objects method writes the headers of a request, and no request carries any.
/// </summary>
public sealed class PackageInfoXmlWriter : XmlSerializationWriter {
    
    /// <summary>
    /// The parameter names stand nowhere in the sources, so each parameter is written as p and its
    /// position in the array.
    /// </summary>
    private void WriteRequest(int nameId, object[] parameters) {
        WriteStartDocument();
        TopLevelElement();
        WriteStartElement(StringTable.GetString(nameId), StringTable.GetString(-1790032550), null, true);
        for (int i = 0; i < parameters.Length; i++) {
            WritePotentiallyReferencingElement("p" + i.ToString(CultureInfo.InvariantCulture), string.Empty, parameters[i], null, false, false);
        }
        WriteEndElement();
        WriteReferencedElements();
    }
    
    private void WriteNoHeaders() {
        WriteStartDocument();
        TopLevelElement();
        WriteReferencedElements();
    }
    
    private void WriteSimplePair(object o) {
        PSDBSimplePair pair = (PSDBSimplePair)o;
        XmlQualifiedName stringType = new XmlQualifiedName(StringTable.GetString(-1790032405), StringTable.GetString(-1790032394));
        WriteElementString(StringTable.GetString(-1790413211), string.Empty, pair.Key, stringType);
        WriteElementString(StringTable.GetString(-1790413791), string.Empty, pair.Value, stringType);
    }
    
    protected override void InitCallbacks() {
        AddWriteCallback(typeof(PSDBSimplePair), StringTable.GetString(-1790032819), StringTable.GetString(-1790032550), new XmlSerializationWriteCallback(WriteSimplePair));
    }
    
    public void WritePairArrayDocument(object[] p) { WriteRequest(-1790048233, p); }
    public void WriteTripleDocument(object[] p) { WriteRequest(-1790048181, p); }
    public void WriteTitleDocument(object[] p) { WriteRequest(-1790047918, p); }
    public void WriteStatusDocument(object[] p) { WriteRequest(-1790048105, p); }
    public void WriteArrayDocument(object[] p) { WriteRequest(-1790048054, p); }
    public void WriteDateDocument(object[] p) { WriteRequest(-1790048150, p); }
    public void WriteNumberedDocument(object[] p) { WriteRequest(-1790048253, p); }
    public void WriteCountedDocument(object[] p) { WriteRequest(-1790048020, p); }
    public void WriteVersionDocument(object[] p) { WriteRequest(-1790048092, p); }
    public void WriteQuadDocument(object[] p) { WriteRequest(-1790047322, p); }
    
    public void WriteBodyObjects(object[] p) { WriteNoHeaders(); }
    public void WriteOtherObjects(object[] p) { WriteNoHeaders(); }
    public void WriteReferencedObjects(object[] p) { WriteNoHeaders(); }
    public void WriteReferencedObjectsB(object[] p) { WriteNoHeaders(); }
    public void WriteSpareObjects(object[] p) { WriteNoHeaders(); }
    public void WriteRemainingObjects(object[] p) { WriteNoHeaders(); }
    public void WriteItemObjects(object[] p) { WriteNoHeaders(); }
    public void WriteDetailObjects(object[] p) { WriteNoHeaders(); }
}

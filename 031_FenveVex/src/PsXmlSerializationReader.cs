/*
 * Reads SOAP-encoded web service responses into object arrays by extending XmlSerializationReader.
 * Each public Read method returns one of two results: a one-element array holding a decoded return
 * value, produced by ReadReturnValue and a store callback, or an empty array, produced by
 * ReadEmptyParameters. InitIDs adds element and type names to the reader's name table once, and
 * the code then compares them by reference. InitCallbacks registers ReadSimplePair and
 * ReadPackageInfo, so encoded elements of those types are built by them. Members sent as href
 * references are left unset while reading, with their ids recorded in Fixup objects, and the fixup
 * callbacks fill them in after ReadReferencedElements has read the referenced elements.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using WebServices;
using PSDBSimplePair = JalviVex.zenrivia.PSDBSimplePair;

/// <summary>
/// The base class must run InitIDs and InitCallbacks before any Read method, because every name
/// comparison and type lookup below depends on them.
/// </summary>
public sealed class PsXmlSerializationReader : XmlSerializationReader {
    
    /// <summary>
    /// These hold name-table instances set by InitIDs and are null before it runs. They are
    /// compared by reference against Reader.LocalName and Reader.NamespaceURI, so they only work
    /// with the name table of the reader they came from.
    /// </summary>
    private string emptyNamespaceId;
    private string longTypeId;
    private string packageInfoTypeId;
    private string stringTypeId;
    private string returnElementId;
    private string longArrayNamespaceId;
    private string dateCreatedElementId;
    private string filesizeElementId;
    private string dateTimeTypeId;
    private string valueElementId;
    private string longArrayTypeId;
    private string booleanTypeId;
    private string versionElementId;
    private string downloadUrlElementId;
    private string changelogElementId;
    private string md5ValueElementId;
    private string simplePairTypeId;
    private string simplePairArrayTypeId;
    private string keyElementId;
    private string typesNamespaceId;
    private string schemaNamespaceId;
    
    public PsXmlSerializationReader() {
    }
    
    /// <summary>
    /// Compares by reference, not by value. This matches only because InitIDs added the ids to the
    /// same name table the reader uses for its names. An element with the right local name but any
    /// namespace other than emptyNamespaceId is rejected.
    /// </summary>
    private bool IsUnqualifiedElement(string localNameId) {
        return (object)Reader.LocalName == (object)localNameId && (object)Reader.NamespaceURI == (object)emptyNamespaceId;
    }
    
    /// <summary>
    /// Reads one string member. If the element is an href reference, the value comes back null and
    /// the id lands in fixup.Ids[index], where FixupSimplePair or FixupPackageInfo resolves it
    /// later. A non-string value is rethrown as the serializer's cast exception.
    /// </summary>
    private string ReadStringMember(Fixup fixup, int index) {
        object value = ReadReferencingElement(stringTypeId, schemaNamespaceId, out fixup.Ids[index]);
        try {
            return (string)value;
        } catch (InvalidCastException) {
            throw CreateInvalidCastException(typeof(string), value, null);
        }
    }
    
    /// <summary>
    /// Resolves a reference id to its deserialized object and requires it to be a string. The id is
    /// passed into the exception so the failing reference is named.
    /// </summary>
    private string GetStringTarget(string id) {
        object target = GetTarget(id);
        try {
            return (string)target;
        } catch (InvalidCastException) {
            throw CreateInvalidCastException(typeof(string), target, id);
        }
    }
    
    /// <summary>
    /// Builds a pair from the current element. The fixup is registered before any member is read
    /// because ReadStringMember writes href ids straight into its Ids array. A member read inline
    /// leaves its slot null, so the fixup skips it.
    /// </summary>
    private object ReadSimplePair() {
        PSDBSimplePair pair = new PSDBSimplePair();
        Fixup fixup = new Fixup(pair, new XmlSerializationFixupCallback(FixupSimplePair), 2);
        AddFixup(fixup);
        // One flag per member, so a repeated key or value element falls through to UnknownNode
        // instead of overwriting the first one.
        bool[] membersRead = new bool[2];
        // Namespace declarations are allowed, and any other attribute on the element is reported
        // as unknown.
        while (Reader.MoveToNextAttribute()) {
            if (!IsXmlnsAttribute(Reader.Name)) {
                UnknownNode(pair);
            }
        }
        Reader.MoveToElement();
        // An empty element yields a pair with both members null. Skip consumes it whole, so no end
        // tag is read.
        if (Reader.IsEmptyElement) {
            Reader.Skip();
            return pair;
        }
        Reader.ReadStartElement();
        Reader.MoveToContent();
        int whileIterations = 0;
        // CheckReaderCount compares these values on each pass to catch an iteration that leaves
        // the reader where it was.
        int readerCount = ReaderCount;
        while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
            if (Reader.NodeType == XmlNodeType.Element) {
                // Both members must be unqualified, but they may appear in either order.
                if (!membersRead[0] && IsUnqualifiedElement(keyElementId)) {
                    pair.Key = ReadStringMember(fixup, 0);
                    Referenced(pair.Key);
                    membersRead[0] = true;
                } else if (!membersRead[1] && IsUnqualifiedElement(valueElementId)) {
                    pair.Value = ReadStringMember(fixup, 1);
                    Referenced(pair.Value);
                    membersRead[1] = true;
                } else {
                    UnknownNode(pair);
                }
            } else {
                UnknownNode(pair);
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations, ref readerCount);
        }
        ReadEndElement();
        return pair;
    }
    
    /// <summary>
    /// Runs once the referenced elements have been read. A null id means the member was read
    /// inline, so it is left as it is.
    /// </summary>
    private void FixupSimplePair(object fixupObject) {
        Fixup fixup = (Fixup)fixupObject;
        PSDBSimplePair pair = (PSDBSimplePair)fixup.Source;
        string[] ids = fixup.Ids;
        if (ids[0] != null) {
            pair.Key = GetStringTarget(ids[0]);
        }
        if (ids[1] != null) {
            pair.Value = GetStringTarget(ids[1]);
        }
    }
    
    /// <summary>
    /// Has the same shape as ReadSimplePair, with six members at indexes 0 to 5 in this order:
    /// version, date_created, md5_value, filesize, changelog, download_url. The same index is used
    /// for the seen flag and for the fixup id.
    /// </summary>
    private object ReadPackageInfo() {
        PSPackageInfo info = new PSPackageInfo();
        Fixup fixup = new Fixup(info, new XmlSerializationFixupCallback(FixupPackageInfo), 6);
        AddFixup(fixup);
        bool[] membersRead = new bool[6];
        while (Reader.MoveToNextAttribute()) {
            if (!IsXmlnsAttribute(Reader.Name)) {
                UnknownNode(info);
            }
        }
        Reader.MoveToElement();
        if (Reader.IsEmptyElement) {
            Reader.Skip();
            return info;
        }
        Reader.ReadStartElement();
        Reader.MoveToContent();
        int whileIterations = 0;
        int readerCount = ReaderCount;
        while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
            if (Reader.NodeType == XmlNodeType.Element) {
                if (!membersRead[0] && IsUnqualifiedElement(versionElementId)) {
                    info.version = ReadStringMember(fixup, 0);
                    Referenced(info.version);
                    membersRead[0] = true;
                } else if (!membersRead[1] && IsUnqualifiedElement(dateCreatedElementId)) {
                    // date_created is a value type, so a null result leaves it at its default. For
                    // an href, FixupPackageInfo assigns it later.
                    object value = ReadReferencingElement(dateTimeTypeId, schemaNamespaceId, out fixup.Ids[1]);
                    if (value != null) {
                        try {
                            info.date_created = (DateTime)value;
                        } catch (InvalidCastException) {
                            throw CreateInvalidCastException(typeof(DateTime), value, null);
                        }
                        Referenced(info.date_created);
                    }
                    membersRead[1] = true;
                } else if (!membersRead[2] && IsUnqualifiedElement(md5ValueElementId)) {
                    info.md5_value = ReadStringMember(fixup, 2);
                    Referenced(info.md5_value);
                    membersRead[2] = true;
                } else if (!membersRead[3] && IsUnqualifiedElement(filesizeElementId)) {
                    // Works the same way for filesize. For example, <filesize href="#id3"/> yields
                    // null here with ids[3] set, so filesize stays 0 until FixupPackageInfo runs.
                    object value = ReadReferencingElement(longTypeId, schemaNamespaceId, out fixup.Ids[3]);
                    if (value != null) {
                        try {
                            info.filesize = (long)value;
                        } catch (InvalidCastException) {
                            throw CreateInvalidCastException(typeof(long), value, null);
                        }
                        Referenced(info.filesize);
                    }
                    membersRead[3] = true;
                } else if (!membersRead[4] && IsUnqualifiedElement(changelogElementId)) {
                    info.changelog = ReadStringMember(fixup, 4);
                    Referenced(info.changelog);
                    membersRead[4] = true;
                } else if (!membersRead[5] && IsUnqualifiedElement(downloadUrlElementId)) {
                    info.download_url = ReadStringMember(fixup, 5);
                    Referenced(info.download_url);
                    membersRead[5] = true;
                } else {
                    UnknownNode(info);
                }
            } else {
                UnknownNode(info);
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations, ref readerCount);
        }
        ReadEndElement();
        return info;
    }
    
    /// <summary>
    /// Resolves each recorded id into its member. The two value-type members are unboxed with a
    /// cast whose exception reports the offending id.
    /// </summary>
    private void FixupPackageInfo(object fixupObject) {
        Fixup fixup = (Fixup)fixupObject;
        PSPackageInfo info = (PSPackageInfo)fixup.Source;
        string[] ids = fixup.Ids;
        if (ids[0] != null) {
            info.version = GetStringTarget(ids[0]);
        }
        if (ids[1] != null) {
            object target = GetTarget(ids[1]);
            try {
                info.date_created = (DateTime)target;
            } catch (InvalidCastException) {
                throw CreateInvalidCastException(typeof(DateTime), target, ids[1]);
            }
        }
        if (ids[2] != null) {
            info.md5_value = GetStringTarget(ids[2]);
        }
        if (ids[3] != null) {
            object target = GetTarget(ids[3]);
            try {
                info.filesize = (long)target;
            } catch (InvalidCastException) {
                throw CreateInvalidCastException(typeof(long), target, ids[3]);
            }
        }
        if (ids[4] != null) {
            info.changelog = GetStringTarget(ids[4]);
        }
        if (ids[5] != null) {
            info.download_url = GetStringTarget(ids[5]);
        }
    }
    
    /// <summary>
    /// Puts the resolved target into slot 0 as it is. The store callbacks' casts are not applied on
    /// this path.
    /// </summary>
    private void FixupReturnValue(object fixupObject) {
        Fixup fixup = (Fixup)fixupObject;
        object[] parameters = (object[])fixup.Source;
        string[] ids = fixup.Ids;
        if (ids[0] != null) {
            parameters[0] = GetTarget(ids[0]);
        }
    }
    
    /// <summary>
    /// Reads a response wrapper that holds one return value. initialValue stays in slot 0 when no
    /// usable value is read, which is why flag readers pass false and the others pass null. typeId
    /// and typeNamespaceId name the expected encoded type, and store casts and writes an inline
    /// value.
    /// </summary>
    private object[] ReadReturnValue(object initialValue, string typeId, string typeNamespaceId, Action<object[], object> store) {
        Reader.MoveToContent();
        object[] parameters = new object[1];
        parameters[0] = initialValue;
        int whileIterations = 0;
        int readerCount = ReaderCount;
        // Elements ahead of the wrapper whose marker attribute parses as false are read as
        // referenced elements. The first element without the attribute, or with it true, is taken
        // as the wrapper.
        while (Reader.NodeType == XmlNodeType.Element) {
            string root = Reader.GetAttribute(StringTable.GetString(-1790031948), StringTable.GetString(-1790031999));
            if (root == null || XmlConvert.ToBoolean(root)) {
                break;
            }
            ReadReferencedElement();
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations, ref readerCount);
        }
        // Captured before ReadStartElement, which consumes an empty wrapper whole. The end tag is
        // read only for a non-empty wrapper.
        bool isEmptyWrapper = Reader.IsEmptyElement;
        Reader.ReadStartElement();
        Fixup fixup = new Fixup(parameters, new XmlSerializationFixupCallback(FixupReturnValue), 1);
        AddFixup(fixup);
        // With IsReturnValue set, the first child element is accepted whatever its name. After
        // that only an unqualified return element could match, and returnRead rejects a second
        // value either way.
        IsReturnValue = true;
        bool returnRead = false;
        Reader.MoveToContent();
        whileIterations = 0;
        readerCount = ReaderCount;
        while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
            if (Reader.NodeType == XmlNodeType.Element && !returnRead && (IsReturnValue || IsUnqualifiedElement(returnElementId))) {
                // An href return yields null with the id in fixup.Ids[0], so store sees null and
                // FixupReturnValue sets slot 0 later.
                object value = ReadReferencingElement(typeId, typeNamespaceId, out fixup.Ids[0]);
                store(parameters, value);
                IsReturnValue = false;
                returnRead = true;
            } else {
                UnknownNode(parameters);
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations, ref readerCount);
        }
        if (!isEmptyWrapper) {
            ReadEndElement();
        }
        // Reads the trailing multi-reference elements and then runs the pending fixups, so the
        // returned array is final only after this call.
        ReadReferencedElements();
        return parameters;
    }
    
    /// <summary>
    /// A null value leaves the initial false in place. For example, a nil or href return gives
    /// [false] until any fixup runs.
    /// </summary>
    private void StoreFlag(object[] parameters, object value) {
        if (value != null) {
            try {
                parameters[0] = (bool)value;
            } catch (InvalidCastException) {
                throw CreateInvalidCastException(typeof(bool), value, null);
            }
            Referenced(parameters[0]);
        }
    }
    
    /// <summary>
    /// A null value casts to a null PSPackageInfo and is stored. A value of any other type throws
    /// the serializer's cast exception.
    /// </summary>
    private void StorePackageInfo(object[] parameters, object value) {
        try {
            parameters[0] = (PSPackageInfo)value;
        } catch (InvalidCastException) {
            throw CreateInvalidCastException(typeof(PSPackageInfo), value, null);
        }
        Referenced(parameters[0]);
    }
    
    /// <summary>
    /// Stores the array as read. A null value passes the cast and stays null.
    /// </summary>
    private void StoreLongArray(object[] parameters, object value) {
        try {
            parameters[0] = (long[])value;
        } catch (InvalidCastException) {
            throw CreateInvalidCastException(typeof(long[]), value, null);
        }
    }
    
    private void StoreSimplePairArray(object[] parameters, object value) {
        try {
            parameters[0] = (PSDBSimplePair[])value;
        } catch (InvalidCastException) {
            throw CreateInvalidCastException(typeof(PSDBSimplePair[]), value, null);
        }
    }
    
    /// <summary>
    /// Reads a response that has no members and returns an empty array. It still walks the body, so
    /// referenced elements are registered and the href ids it meets can be looked up.
    /// </summary>
    private object[] ReadEmptyParameters() {
        Reader.MoveToContent();
        object[] parameters = new object[0];
        List<string> pendingReferences = new List<string>();
        int whileIterations = 0;
        int readerCount = ReaderCount;
        while (Reader.NodeType != XmlNodeType.EndElement && Reader.NodeType != XmlNodeType.None) {
            if (Reader.NodeType == XmlNodeType.Element) {
                // An element whose marker attribute equals the fixed value is handled here, and
                // the loop restarts at once, without MoveToContent or CheckReaderCount for that
                // pass. It is read as a referenced element only when it carries the second
                // attribute.
                if (Reader.GetAttribute(StringTable.GetString(-1790031948), StringTable.GetString(-1790031999)) == StringTable.GetString(-1790396692)) {
                    if (Reader.GetAttribute(StringTable.GetString(-1790383877), null) != null) {
                        ReadReferencedElement();
                    } else {
                        UnknownNode(parameters);
                    }
                    continue;
                }
                string href;
                // Any other element is read with elementCanBeType true, and only its href id is
                // kept.
                ReadReferencingElement(null, null, true, out href);
                if (href != null) {
                    pendingReferences.Add(href);
                }
            } else {
                UnknownNode(parameters);
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations, ref readerCount);
        }
        // Each collected id is looked up after the loop, once all elements at this level have been
        // read.
        foreach (string href in pendingReferences) {
            GetTarget(href);
        }
        ReadReferencedElements();
        return parameters;
    }
    
    /// <summary>
    /// Flag readers start slot 0 at false. The public Read methods only delegate and differ only in
    /// initial value, expected type, namespace and store callback.
    /// </summary>
    public object[] ReadFlagPrimary() {
        return ReadReturnValue(false, booleanTypeId, schemaNamespaceId, StoreFlag);
    }
    
    /// <summary>
    /// Consumes the body and returns a zero-length array.
    /// </summary>
    public object[] ReadObjectList01() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadFlagSecondary() {
        return ReadReturnValue(false, booleanTypeId, schemaNamespaceId, StoreFlag);
    }
    
    public object[] ReadObjectList02() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadFlagTertiary() {
        return ReadReturnValue(false, booleanTypeId, schemaNamespaceId, StoreFlag);
    }
    
    public object[] ReadObjectList03() {
        return ReadEmptyParameters();
    }
    
    /// <summary>
    /// Depends on ReadPackageInfo, registered in InitCallbacks, to build the encoded PSPackageInfo.
    /// </summary>
    public object[] ReadPsPackageInfoReturn() {
        return ReadReturnValue(null, packageInfoTypeId, typesNamespaceId, StorePackageInfo);
    }
    
    public object[] ReadObjectList04() {
        return ReadEmptyParameters();
    }
    
    /// <summary>
    /// Expects the long array type in its own namespace, read through StoreLongArray.
    /// </summary>
    public object[] ReadLongArrayReturn() {
        return ReadReturnValue(null, longArrayTypeId, longArrayNamespaceId, StoreLongArray);
    }
    
    public object[] ReadObjectList05() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadLongArrayAlt() {
        return ReadReturnValue(null, longArrayTypeId, longArrayNamespaceId, StoreLongArray);
    }
    
    public object[] ReadObjectList06() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadLongArrayValue() {
        return ReadReturnValue(null, longArrayTypeId, longArrayNamespaceId, StoreLongArray);
    }
    
    public object[] ReadObjectList07() {
        return ReadEmptyParameters();
    }
    
    /// <summary>
    /// Expects the pair array type in the types namespace, read through StoreSimplePairArray.
    /// </summary>
    public object[] ReadPsDbSimplePairArrayReturn() {
        return ReadReturnValue(null, simplePairArrayTypeId, typesNamespaceId, StoreSimplePairArray);
    }
    
    public object[] ReadObjectList08() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadFlagQuaternary() {
        return ReadReturnValue(false, booleanTypeId, schemaNamespaceId, StoreFlag);
    }
    
    public object[] ReadObjectList09() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadPsDbSimplePairArrayValue() {
        return ReadReturnValue(null, simplePairArrayTypeId, typesNamespaceId, StoreSimplePairArray);
    }
    
    public object[] ReadObjectList10() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadLongArrayLast() {
        return ReadReturnValue(null, longArrayTypeId, longArrayNamespaceId, StoreLongArray);
    }
    
    public object[] ReadObjectList11() {
        return ReadEmptyParameters();
    }
    
    public object[] ReadFlagWithDefault() {
        return ReadReturnValue(false, booleanTypeId, schemaNamespaceId, StoreFlag);
    }
    
    public object[] ReadObjectList12() {
        return ReadEmptyParameters();
    }
    
    /// <summary>
    /// Maps each encoded type name and namespace to its CLR type and builder, which
    /// ReadReferencingElement uses when it meets an element of that type. The two array types are
    /// mapped to ReadUnknownType.
    /// </summary>
    protected override void InitCallbacks() {
        AddReadCallback(simplePairTypeId, typesNamespaceId, typeof(PSDBSimplePair), new XmlSerializationReadCallback(ReadSimplePair));
        AddReadCallback(packageInfoTypeId, typesNamespaceId, typeof(PSPackageInfo), new XmlSerializationReadCallback(ReadPackageInfo));
        AddReadCallback(longArrayTypeId, longArrayNamespaceId, typeof(long[]), new XmlSerializationReadCallback(ReadUnknownType));
        AddReadCallback(simplePairArrayTypeId, typesNamespaceId, typeof(PSDBSimplePair[]), new XmlSerializationReadCallback(ReadUnknownType));
    }
    
    /// <summary>
    /// Reports the current node as unknown and returns null.
    /// </summary>
    private object ReadUnknownType() {
        UnknownNode(null);
        return null;
    }
    
    /// <summary>
    /// Must run before any read. Each id is the name table's own instance of the name, which the
    /// reference comparisons in IsUnqualifiedElement require. emptyNamespaceId is the instance that
    /// matches an element with no namespace.
    /// </summary>
    protected override void InitIDs() {
        emptyNamespaceId = Reader.NameTable.Add(string.Empty);
        longTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032532));
        packageInfoTypeId = Reader.NameTable.Add(StringTable.GetString(-1790031968));
        stringTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032405));
        returnElementId = Reader.NameTable.Add(StringTable.GetString(-1790031887));
        longArrayNamespaceId = Reader.NameTable.Add(StringTable.GetString(-1790031876));
        dateCreatedElementId = Reader.NameTable.Add(StringTable.GetString(-1790032595));
        filesizeElementId = Reader.NameTable.Add(StringTable.GetString(-1790032609));
        dateTimeTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032578));
        valueElementId = Reader.NameTable.Add(StringTable.GetString(-1790413791));
        longArrayTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032092));
        booleanTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032074));
        versionElementId = Reader.NameTable.Add(StringTable.GetString(-1790032417));
        downloadUrlElementId = Reader.NameTable.Add(StringTable.GetString(-1790032567));
        changelogElementId = Reader.NameTable.Add(StringTable.GetString(-1790032519));
        md5ValueElementId = Reader.NameTable.Add(StringTable.GetString(-1790032625));
        simplePairTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032819));
        simplePairArrayTypeId = Reader.NameTable.Add(StringTable.GetString(-1790032124));
        keyElementId = Reader.NameTable.Add(StringTable.GetString(-1790413211));
        typesNamespaceId = Reader.NameTable.Add(StringTable.GetString(-1790032550));
        schemaNamespaceId = Reader.NameTable.Add(StringTable.GetString(-1790032394));
    }
}

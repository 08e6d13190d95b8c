/*
 * Lets XML serialization handle object arrays. CanDeserialize accepts a reader that is on one
 * specific start element, and Serialize passes the array to the package writer's
 * WriteOtherObjects.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic; // Для списка
using System.Data; // Для таблицы

/// <summary>
/// Сериализация массива объектов
/// </summary>
public sealed class ArrayXmlSerializer : EntrySerializerBase
{
    public ArrayXmlSerializer() : base()
    { }

    public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
    {
        return xmlReader.IsStartElement(StringTable.GetString(-1790033794), StringTable.GetString(-1790032550));
    }

    protected override
    void Serialize(Object obj, System.Xml.Serialization.XmlSerializationWriter writer1)
    {
        ((PackageInfoXmlWriter)writer1).WriteOtherObjects((object[])obj);
    }
}

/*
 * Defines two data classes whose public fields XmlSerializer writes as XML attributes: one holds a
 * table's name, ordering and sync settings, the other a topic column's display, sort and link
 * settings. Both constructors pass the new object to IDBFile.ClearItem; the column class does this
 * through Clear, which can also reset an existing instance.
 */
using System;
using System.Security;
using System.Drawing.Printing;


using System.Net.Mail;
using System.Net.Mime;

namespace ExtControls
{
  #region TablesXML
  public class TablesXML
  {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String Name;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Boolean IsDescending;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Boolean IsSync;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Int64 SyncModeID;

    /// <summary>
    /// Passes the new instance to IDBFile.ClearItem before any field is set.
    /// </summary>
    public TablesXML()
    {
      IDBFile.ClearItem<TablesXML>(this);
    }
  }
  #endregion

  #region TopicColumnsXML
  public class TopicColumnsXML
  {
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Int64 ID;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Int64 Priority;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Int64 TopicID;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String Name;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public String Field;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Boolean IsHidden;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Boolean ShowMark;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Int64 DataTypeID;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Boolean VisibleWhenNumericPrints;
    [System.Xml.Serialization.XmlAttribute()]
    public Int32 SortOrder;
    [System.Xml.Serialization.XmlAttribute()]
    public Boolean SortDirection;
    [System.Xml.Serialization.XmlAttribute()]
    public String LinksChain;
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Int64 LinkedTopicID;

    public TopicColumnsXML()
    {
      // Delegating to Clear gives a new instance the same state as a cleared one, including
      // SortOrder of -1.
      Clear();
    }

    public void Clear()
    {
      IDBFile.ClearItem<TopicColumnsXML>(this);
      // Assigned after ClearItem, so whatever that call leaves in SortOrder is replaced by -1.
      SortOrder = -1;
    }
  }
  #endregion
}

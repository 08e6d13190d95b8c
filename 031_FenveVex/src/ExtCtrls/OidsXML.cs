/*
 * Holds ID, DataTypeID and Name as XML attributes, with a parameterless constructor that passes
 * every new instance to IDBFile.ClearItem.
 */
namespace ExtCtrls
{
    public class OidsXML
    {
        #region public members

        [System.Xml.Serialization.XmlAttribute]
        public int ID = 0;

        [System.Xml.Serialization.XmlAttribute]
        public int DataTypeID;

        [System.Xml.Serialization.XmlAttribute]
        public string Name;

        #endregion // public members

        #region constructors

        public OidsXML()
        {
            // Runs after the field initializer has set ID to zero.
            IDBFile.ClearItem(this);
        }

        #endregion // constructors
    }
}

/*
 * Holds a set of IDs, a priority, regular-expression settings and check and set strings as XML
 * attributes, sorted by Priority through IComparable and also usable as an IDBItem. XmlSerializer
 * skips both DateTime values and writes them as strings instead. Each string is formatted with the
 * result of oc.jmz on write and read back with DateTime.Parse. The constructor passes each new
 * instance to IDBFile.ClearItem.
 */
using System;

namespace ExtCtrls
{
    public class ProfileRulesXML : System.IComparable<ProfileRulesXML>, IDBItem
    {
        #region public members

        [System.Xml.Serialization.XmlIgnore]
        public DateTime Added { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString
        {
            get { return Added.ToString(oc.jmz(1389655617)); }
            // DateTime.Parse uses the current culture and throws on null or unreadable text, so
            // stored dates must parse in the culture that loads them.
            set { Added = DateTime.Parse(value); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public DateTime Updated { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string UpdatedDateString
        {
            get { return Updated.ToString(oc.jmz(1389655617)); }
            set { Updated = DateTime.Parse(value); }
        }

        [System.Xml.Serialization.XmlAttribute]
        public int ID = 0;

        [System.Xml.Serialization.XmlAttribute]
        public int ActionID;

        [System.Xml.Serialization.XmlAttribute]
        public int Priority;

        [System.Xml.Serialization.XmlAttribute]
        public int TypeID;

        [System.Xml.Serialization.XmlAttribute]
        public int CheckedOidID;

        [System.Xml.Serialization.XmlAttribute]
        public int OidID;

        [System.Xml.Serialization.XmlAttribute]
        public int SensorID;

        [System.Xml.Serialization.XmlAttribute]
        public string RegExp;

        [System.Xml.Serialization.XmlAttribute]
        public bool UseRegExp;

        [System.Xml.Serialization.XmlAttribute]
        public string CheckValues;

        [System.Xml.Serialization.XmlAttribute]
        public string CheckVariables;

        [System.Xml.Serialization.XmlAttribute]
        public string SetVariables;

        #endregion // public members

        #region ctors

        public ProfileRulesXML()
        {
            IDBFile.ClearItem(this);
        }

        #endregion // ctors

        #region IComparable

        /// <summary>
        /// Sorts by ascending Priority: priorities 2 against 5 give a negative result, equal
        /// priorities give 0, and other must not be null.
        /// </summary>
        public int CompareTo(ProfileRulesXML other)
        {
            return this.Priority.CompareTo(other.Priority);
        }

        #endregion // IComparable
    }
}

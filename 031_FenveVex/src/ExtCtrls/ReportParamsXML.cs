/*
 * Holds one report parameter record whose public fields XmlSerializer writes as XML attributes,
 * and which starts out reset through Clear.
 */
using System;
using System.Xml.Serialization;
using SnmpHarvester;
namespace ExtCtrls
{
    public class ReportParamsXML
    {
        [XmlAttribute]
        public Int64 ID;
        [XmlAttribute]
        public Int64 ReportID;              //Ссылка на отчет

        [XmlAttribute]
        public Int64 TypeID;

        [XmlAttribute]
        public string FieldName;
        [XmlAttribute]
        public string ParamName;
        [XmlAttribute]
        public string SQLQuery;
        [XmlAttribute]
        public string JetQuery;


        public ReportParamsXML()
        {
            // XmlSerializer calls this parameterless constructor before applying attribute values,
            // so deserialized records are reset first.
            Clear();
        }
        [XmlAttribute]
        public string FilterField;
        [XmlAttribute]
        public string DateFieldNames;
        [XmlAttribute]
        public bool UseReportWherePart;

        /*Осуществляет полную очистку записи*/
        public void Clear()
        {
            IDBFile.ClearItem(this);
            // Assigned after ClearItem, so TypeID is 1 once Clear returns.
            TypeID = 1;
       }
    }
}

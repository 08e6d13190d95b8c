/*
 * A cartridge record with its own ID, the IDs VendorID, CartrigeTypeID and CartrigeColorID, names,
 * codes, pack and write-off figures and display flags. Most members are XML attributes; the two
 * nullable dates are kept out of the XML, and Added and Updated travel as formatted strings. The
 * constructor clears every public field and stamps both ISignable dates with the current time.
 */
namespace SnmpHarvester {
    public class CartrigesXML : ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public long VendorID;
        [System.Xml.Serialization.XmlAttribute]
        public long CartrigeTypeID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public string NameLocal;
        [System.Xml.Serialization.XmlAttribute]
        public string PartNumber;
        [System.Xml.Serialization.XmlAttribute]
        public string OtherCodes;
        [System.Xml.Serialization.XmlAttribute]
        public long Resourse;
        [System.Xml.Serialization.XmlAttribute]
        public long ItemsInPack;
        [System.Xml.Serialization.XmlAttribute]
        public long CartrigeColorID;
        [System.Xml.Serialization.XmlAttribute]
        public string Description;
        [System.Xml.Serialization.XmlAttribute]
        public float MaxWriteOffSpeed;
        [System.Xml.Serialization.XmlAttribute]
        public float AvgWriteOffSpeed;
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime? LastWriteOffDate;
        [System.Xml.Serialization.XmlAttribute]
        public long LastWriteOffQuantity;
        [System.Xml.Serialization.XmlAttribute]
        public long SumQuantity;
        [System.Xml.Serialization.XmlAttribute]
        public string GoodsNumber;
        [System.Xml.Serialization.XmlAttribute]
        public string LocalName;
        [System.Xml.Serialization.XmlAttribute]
        public string ReportName;
        [System.Xml.Serialization.XmlAttribute]
        public bool ShowInNeedToBuy;
        [System.Xml.Serialization.XmlAttribute]
        public string Barcode;
        [System.Xml.Serialization.XmlAttribute]
        public bool Hidden;
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime? UserUpdated;
        /// <summary>
        /// ClearItemWithDates leaves both nullable dates null and all counts, speeds and IDs at
        /// zero.
        /// </summary>
        public CartrigesXML() => IDBFile.ClearItemWithDates<CartrigesXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
            // The date text is built with a StringTable format and parsed back with
            // DateTime.Parse, so the two must agree for a round trip through XML.
            get => Added.ToString(StringTable.Get(-1903151719));
            set => Added = System.DateTime.Parse(value);
        }
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Updated { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string UpdatedDateString {
            get => Updated.ToString(StringTable.Get(-1903151719));
            set => Updated = System.DateTime.Parse(value);
        }
    }
}

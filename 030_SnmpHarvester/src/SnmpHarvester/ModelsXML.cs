/*
 * A model record with vendor, format, print type, model type and profile IDs, descriptive texts,
 * identification values and ISignable dates. Besides XML serialization it loads itself from a
 * DbDataReader: Fill resets the object, reads the next row, sets Added and Updated from two
 * StringTable-named columns and then copies every column into the public field of the same name,
 * converting by field type. The conversion rules are the same as in IDBFile.FillItem.
 */
using System.Data.Common;
using System.Reflection;

namespace SnmpHarvester {
    public class ModelsXML : ISignWithState, ISignable {
        [System.Xml.Serialization.XmlAttribute]
        public long ID;
        [System.Xml.Serialization.XmlAttribute]
        public long VendorID;
        [System.Xml.Serialization.XmlAttribute]
        public long FormatID;
        [System.Xml.Serialization.XmlAttribute]
        public long PrintTypeID;
        [System.Xml.Serialization.XmlAttribute]
        public long ModelTypeID;
        [System.Xml.Serialization.XmlAttribute]
        public string Name;
        [System.Xml.Serialization.XmlAttribute]
        public long ColorsCount;
        [System.Xml.Serialization.XmlAttribute]
        public string ColorsString;
        [System.Xml.Serialization.XmlAttribute]
        public bool RollSupport;
        [System.Xml.Serialization.XmlAttribute]
        public string PartNumber;
        [System.Xml.Serialization.XmlAttribute]
        public bool NoBorder;
        [System.Xml.Serialization.XmlAttribute]
        public string Description;
        [System.Xml.Serialization.XmlAttribute]
        public string FavCartrigeIDs;
        [System.Xml.Serialization.XmlAttribute]
        public string Barcode;
        [System.Xml.Serialization.XmlAttribute]
        public long ProfileID;
        [System.Xml.Serialization.XmlAttribute]
        public string IdentOID;
        [System.Xml.Serialization.XmlAttribute]
        public string IdentValue;
        [System.Xml.Serialization.XmlAttribute]
        public string Firmware;
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime? UserUpdated;
        /// <summary>
        /// Construction clears the fields, leaving UserUpdated null, and stamps both dates now.
        /// </summary>
        public ModelsXML() => IDBFile.ClearItemWithDates<ModelsXML>(this);
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime Added { get; set;}
        [System.Xml.Serialization.XmlAttribute]
        public string AddedDateString {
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
        /// <summary>
        /// Returns true when a row was copied into this object, false when the reader had no row
        /// left.
        /// </summary>
        public bool Fill(DbDataReader reader) {
            // Clearing first makes a false result leave an empty record and stops fields absent
            // from the row from keeping earlier values.
            IDBFile.ClearItemWithDates<ModelsXML>(this);
            // The reader is closed before returning false, so a loop calling Fill until false ends
            // with it closed.
            if (!reader.Read()) {
                reader.Close(); return false;
            }
            // Dates come before the field loop; the order does not matter because the loop only
            // writes fields and these are properties. The current time is passed as the fallback.
            Added = ValueConverter.ToDateTimeOrDefault(reader[StringTable.Get(-1903151619)], System.DateTime.Now);
            Updated = ValueConverter.ToDateTimeOrDefault(reader[StringTable.Get(-1903151639)], System.DateTime.Now);
            // Only public fields of ModelsXML are listed, so Added and Updated are never touched
            // by the loop below.
            FieldInfo[] fi = typeof(ModelsXML).GetFields();
            for (int i = 0; i < reader.FieldCount; i++) {
                for (int j = 0; j < fi.Length; j++) {
                    // Case-sensitive ordinal name match; unknown columns are skipped and a
                    // repeated column name overwrites the earlier value.
                    if (fi[j].Name != reader.GetName(i)) continue;
                    if (fi[j].FieldType == typeof(string)) fi[j].SetValue(this, ValueConverter.ToStringOrEmpty(reader[i]));
                    else if (fi[j].FieldType == typeof(bool)) fi[j].SetValue(this, ValueConverter.ToBool(reader[i]));
                    else if (fi[j].FieldType == typeof(double)) fi[j].SetValue(this, ValueConverter.ToDouble(reader[i], 0d));
                    else if (fi[j].FieldType == typeof(float)) fi[j].SetValue(this, ValueConverter.ToSingle(reader[i], 0f));
                    else if (fi[j].FieldType == typeof(long)) fi[j].SetValue(this, ValueConverter.ToInt64(reader[i], 0L));
                    else if (fi[j].FieldType == typeof(int)) fi[j].SetValue(this, ValueConverter.ToInt32(reader[i], 0));
                    else if (fi[j].FieldType == typeof(byte)) fi[j].SetValue(this, (byte)ValueConverter.ToInt32(reader[i], 0));
                    else if (fi[j].FieldType == typeof(byte[])) fi[j].SetValue(this, ValueConverter.ToByteArray(reader[i]));
                    else if (fi[j].FieldType == typeof(System.DateTime?)) {
                        // UserUpdated is the only field of this type here, so it is the one member
                        // that can end up null after a load.
                        if (reader[i] == System.DBNull.Value) fi[j].SetValue(this, null);
                        else fi[j].SetValue(this, ValueConverter.ToDateTimeOrDefault(reader[i], System.DateTime.MinValue));
                    }
                    else if (fi[j].FieldType == typeof(System.DateTime)) fi[j].SetValue(this, ValueConverter.ToDateTimeOrDefault(reader[i], System.DateTime.MinValue));
                }
            }
            // The reader stays positioned on the row just read.
            return true;
        }
    }
}

/*
 * Gives the report class Отчет typed, read-only access to seven tables of a data set named
 * NewDataSet, with one nested StiDataTableSource subclass per table. Each subclass's constructor
 * binds it to its table by name, and each property reads one column through the inherited string
 * indexer, converts the value with StiReport.ChangeType and casts it to the declared type. The
 * subclasses hold no fields of their own, so every property read converts the value afresh. The
 * column keys are plain strings that the compiler never checks, so a renamed column in the data
 * set must be renamed in the matching key as well.
 */
namespace Reports {
    using System;
    
    
    /// <summary>
    /// Representet a strongly typed report for external access.
    /// </summary>
    public partial class Отчет : Stimulsoft.Report.StiReport {
        /// <summary>
        /// Source over the "Table" table, where several columns carry dotted names such as
        /// "rooms.name"; the properties turn the dot into an underscore because a C# identifier
        /// cannot hold one. All twelve properties are strings, so even id and version come back as
        /// text.
        /// </summary>
        public class TableDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            /// <summary>
            /// The first argument names the table inside NewDataSet and the second is the short
            /// name the source goes by; every source below follows the same pattern, so renaming a
            /// table in the data set means changing both strings here.
            /// </summary>
            public TableDataSource() : 
                    base("NewDataSet.Table", "Table") {
            }
            
            public virtual string id {
                get {
                    // The raw value from the indexer goes to ChangeType with the target type, and
                    // the outer cast then narrows the returned object; every property in this file
                    // repeats this shape, changing only the column key and the type.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["id"], typeof(string), true)));
                }
            }
            
            public virtual string inventorynumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["inventorynumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The key keeps the dot of the column name, so it must match "rooms.name" exactly; the
            /// same holds for the other dotted keys down to "departments.name".
            /// </summary>
            public virtual string rooms_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["rooms.name"], typeof(string), true)));
                }
            }
            
            public virtual string vendors_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["vendors.name"], typeof(string), true)));
                }
            }
            
            public virtual string formats_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["formats.name"], typeof(string), true)));
                }
            }
            
            public virtual string printtypes_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["printtypes.name"], typeof(string), true)));
                }
            }
            
            public virtual string models_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["models.name"], typeof(string), true)));
                }
            }
            
            public virtual string modeltypes_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["modeltypes.name"], typeof(string), true)));
                }
            }
            
            public virtual string departments_name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["departments.name"], typeof(string), true)));
                }
            }
            
            public virtual string namefull {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["namefull"], typeof(string), true)));
                }
            }
            
            public virtual string serialnumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["serialnumber"], typeof(string), true)));
                }
            }
            
            public virtual string version {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["version"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Source over the Cartriges table, mixing a DateTime stamp, text columns and a double
        /// price.
        /// </summary>
        public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            public CartrigesDataSource() : 
                    base("NewDataSet.Cartriges", "Cartriges") {
            }
            
            /// <summary>
            /// The cast to DateTime is an unboxing, so the object ChangeType returns must be a
            /// boxed DateTime; an object of any other type makes the cast throw
            /// InvalidCastException instead of converting.
            /// </summary>
            public virtual System.DateTime datestamp {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string cartrigename {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["cartrigename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// quantity is read as text here, while the column of the same name in
            /// CartrigesInEquipment is read as an int, so the two sources hand the report different
            /// types for it.
            /// </summary>
            public virtual string quantity {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["quantity"], typeof(string), true)));
                }
            }
            
            public virtual string storesplacename {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["storesplacename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The only double in the file; the price columns of Repairs and Equipments are read as
            /// float, which keeps about seven significant digits, so 12345678.9 held as a float
            /// becomes 12345679 while a double keeps it.
            /// </summary>
            public virtual double WriteOffPrice {
                get {
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["WriteOffPrice"], typeof(double), true)));
                }
            }
        }
        
        /// <summary>
        /// Source over the Repairs table: a start and an end date, text fields and a float price.
        /// </summary>
        public class RepairsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            public RepairsDataSource() : 
                    base("NewDataSet.Repairs", "Repairs") {
            }
            
            public virtual System.DateTime datebegin {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datebegin"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string name {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["name"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Both dates are plain DateTime rather than DateTime?, so the property type has no way
            /// to say "no date"; what an empty end date turns into depends entirely on what
            /// ChangeType returns for it.
            /// </summary>
            public virtual System.DateTime dateend {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dateend"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Read as text rather than bool, so the report gets whatever the column holds, not a
            /// true or false value.
            /// </summary>
            public virtual string byguarantee {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["byguarantee"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Unboxed as float, so ChangeType must return a boxed float; the precision limit noted
            /// at WriteOffPrice applies to this price.
            /// </summary>
            public virtual float price {
                get {
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(float), true)));
                }
            }
            
            public virtual string description {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Source over the Equipments table, the widest here with twenty columns. Its lookup names
        /// run together without a dot ("vendorsname", "modelsname") where Table uses "vendors.name"
        /// and "models.name", so the two sources expect differently named columns for similar data
        /// and a key cannot be copied from one to the other.
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            public EquipmentsDataSource() : 
                    base("NewDataSet.Equipments", "Equipments") {
            }
            
            public virtual string id {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["id"], typeof(string), true)));
                }
            }
            
            public virtual string namefull {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["namefull"], typeof(string), true)));
                }
            }
            
            public virtual string placename {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["placename"], typeof(string), true)));
                }
            }
            
            public virtual string vendorsname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["vendorsname"], typeof(string), true)));
                }
            }
            
            public virtual string description {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
            
            public virtual string departmentsname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["departmentsname"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// mac and ip are kept as text, so no address format is checked on read.
            /// </summary>
            public virtual string mac {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["mac"], typeof(string), true)));
                }
            }
            
            public virtual string ip {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ip"], typeof(string), true)));
                }
            }
            
            public virtual string path {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["path"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// buyingdate, writeoffdate and guaranteedate are all plain DateTime and unbox the same
            /// way as the date at Cartriges, so each must come back from ChangeType as a DateTime.
            /// </summary>
            public virtual System.DateTime buyingdate {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["buyingdate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime writeoffdate {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["writeoffdate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Another float price; see WriteOffPrice for how many digits survive.
            /// </summary>
            public virtual float price {
                get {
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(float), true)));
                }
            }
            
            public virtual System.DateTime guaranteedate {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["guaranteedate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string serialnumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["serialnumber"], typeof(string), true)));
                }
            }
            
            public virtual string inventorynumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["inventorynumber"], typeof(string), true)));
                }
            }
            
            public virtual string printtypesname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["printtypesname"], typeof(string), true)));
                }
            }
            
            public virtual string modeltypesname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["modeltypesname"], typeof(string), true)));
                }
            }
            
            public virtual string modelsname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["modelsname"], typeof(string), true)));
                }
            }
            
            public virtual string formatsname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["formatsname"], typeof(string), true)));
                }
            }
            
            public virtual string firmsname {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["firmsname"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Source over the EquipmentMoving table, whose column keys are PascalCase ("StaffTo",
        /// "DateStamp") and are copied letter for letter into the property names.
        /// </summary>
        public class EquipmentMovingDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            public EquipmentMovingDataSource() : 
                    base("NewDataSet.EquipmentMoving", "EquipmentMoving") {
            }
            
            public virtual string StaffTo {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["StaffTo"], typeof(string), true)));
                }
            }
            
            public virtual string PathTo {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PathTo"], typeof(string), true)));
                }
            }
            
            public virtual string IPTo {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["IPTo"], typeof(string), true)));
                }
            }
            
            public virtual string RoomTo {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RoomTo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The only non-string column of this table; it unboxes as DateTime like the other date
            /// properties.
            /// </summary>
            public virtual System.DateTime DateStamp {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string DepartmentTo {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DepartmentTo"], typeof(string), true)));
                }
            }
            
            public virtual string Description {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Source over CartrigesInEquipment, the only source with int and long columns as well as a
        /// float.
        /// </summary>
        public class CartrigesInEquipmentDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            public CartrigesInEquipmentDataSource() : 
                    base("NewDataSet.CartrigesInEquipment", "CartrigesInEquipment") {
            }
            
            /// <summary>
            /// Unboxed as int, so ChangeType must return a boxed int; a boxed long or short would
            /// make this cast throw even when the number fits.
            /// </summary>
            public virtual int quantity {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["quantity"], typeof(int), true)));
                }
            }
            
            public virtual int resourse {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["resourse"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime datestamp {
                get {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The key "Cartrigename" starts with a capital letter where Cartriges uses
            /// "cartrigename"; each key follows its own table's column name, so neither spelling
            /// may be changed to match the other.
            /// </summary>
            public virtual string Cartrigename {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Cartrigename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// "InventoryNumber" and "Serialnumber" differ in case from the keys of the same data
            /// in Table and Equipments, for the same reason.
            /// </summary>
            public virtual string InventoryNumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            
            public virtual string Serialnumber {
                get {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Serialnumber"], typeof(string), true)));
                }
            }
            
            public virtual int Enough {
                get {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["Enough"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Percents is a float, so it unboxes only from a boxed float, not from a double or a
            /// decimal.
            /// </summary>
            public virtual float Percents {
                get {
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["Percents"], typeof(float), true)));
                }
            }
            
            /// <summary>
            /// The only long in the file; the unboxing needs a boxed long, so an int from
            /// ChangeType would fail here.
            /// </summary>
            public virtual long AvgWriteOffPeriod {
                get {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["AvgWriteOffPeriod"], typeof(long), true)));
                }
            }
        }
        
        /// <summary>
        /// Source over the Params table, which exposes one bool column.
        /// </summary>
        public class ParamsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource {
            public ParamsDataSource() : 
                    base("NewDataSet.Params", "Params") {
            }
            
            /// <summary>
            /// Unboxed as bool, so ChangeType must return a boxed bool for the cast to succeed.
            /// </summary>
            public virtual bool IsInRepair {
                get {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsInRepair"], typeof(bool), true)));
                }
            }
        }
    }
}

/*
 * Gives report expressions typed access to four tables of a dataset. Each nested class binds one
 * table by name and alias through its base constructor. Each property reads one column of the row
 * the data source currently points at, converts the raw cell with StiReport.ChangeType and casts
 * it to the property type. None of the classes keeps state of its own, so every value is fetched
 * at the moment of the read and follows whatever row the report engine has moved to.
 */
namespace Reports
{
    using System;
    
    
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Typed view of the Cartriges table, whose columns mix date, text, integer and
        /// floating-point values.
        /// </summary>
        public class CartrigesDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// The first argument names the source table inside the dataset and the second is the
            /// alias. Both are plain strings, so the compiler does not check them against the
            /// dataset's real table names.
            /// </summary>
            public CartrigesDataSource() : 
                    base("NewDataSet.Cartriges", "Cartriges")
            {
            }
            
            /// <summary>
            /// Бизнес объект "datestamp".
            /// </summary>
            public virtual System.DateTime datestamp
            {
                get
                {
                    // The indexer looks the column up by its string name, so renaming the column
                    // in the data means changing this literal, while the property name can change
                    // freely. ChangeType returns object, so the cast unboxes it to DateTime.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datestamp"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "cartrigename".
            /// </summary>
            public virtual string cartrigename
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["cartrigename"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "quantity".
            /// </summary>
            public virtual long quantity
            {
                get
                {
                    // The type passed to ChangeType and the cast must stay in step, because
                    // unboxing an object as a different numeric type throws InvalidCastException.
                    // A long holds counts beyond the int range.
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["quantity"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "price".
            /// </summary>
            public virtual double price
            {
                get
                {
                    // Price is double here and in EquipmentsDataSource but string in both repair
                    // sources, so an expression that combines prices across sources needs its own
                    // conversion.
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(double), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "items".
            /// </summary>
            public virtual long items
            {
                get
                {
                    // Read as long like quantity, so integer arithmetic between the two stays in
                    // one type.
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["items"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "sum-price".
            /// </summary>
            public virtual double sum_price
            {
                get
                {
                    // The column name contains a hyphen, which a C# identifier cannot hold, so the
                    // property is spelled sum_price while the indexer keeps the original name.
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["sum-price"], typeof(double), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Repairs table. Unlike the cartridge source, its price column is read
        /// as text.
        /// </summary>
        public class RepairsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public RepairsDataSource() : 
                    base("NewDataSet.Repairs", "Repairs")
            {
            }
            
            /// <summary>
            /// Бизнес объект "datebegin".
            /// </summary>
            public virtual System.DateTime datebegin
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datebegin"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "ReportName".
            /// </summary>
            public virtual string ReportName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ReportName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "dateend".
            /// </summary>
            public virtual System.DateTime dateend
            {
                get
                {
                    // The class does not compare this date with datebegin, so any order between
                    // the two dates is left to the data.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dateend"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "byguarantee".
            /// </summary>
            public virtual string byguarantee
            {
                get
                {
                    // Read as string, so expressions that test this field compare text rather than
                    // a boolean.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["byguarantee"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "description".
            /// </summary>
            public virtual string description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "price".
            /// </summary>
            public virtual string price
            {
                get
                {
                    // Returned as string, so sorting on this field compares text. For example,
                    // "100" orders before "20" because '1' precedes '2'.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(string), true)));
                }
            }
        }


        /// <summary>
        /// Typed view of the Equipments table, with a numeric price and a purchase date.
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public EquipmentsDataSource() : 
                    base("NewDataSet.Equipments", "Equipments")
            {
            }
            
            /// <summary>
            /// Бизнес объект "ReportName".
            /// </summary>
            public virtual string ReportName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ReportName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "buyingdate".
            /// </summary>
            public virtual System.DateTime buyingdate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["buyingdate"], typeof(System.DateTime), true)));
                }
            }

            /// <summary>
            /// Бизнес объект "price".
            /// </summary>
            public virtual double price
            {
                get
                {
                    // Same double conversion as the cartridge price, so totals over this field add
                    // numbers rather than joining strings.
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(double), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the ItemsRepairs table. Its columns overlap with RepairsDataSource, but it
        /// has LocalName where that class has ReportName and byguarantee.
        /// </summary>
        public class ItemsRepairsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            public ItemsRepairsDataSource() : 
                    base("newDataSet.ItemsRepairs", "ItemsRepairs")
            {
            }
            
            /// <summary>
            /// Бизнес объект "datebegin".
            /// </summary>
            public virtual System.DateTime datebegin
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["datebegin"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "dateend".
            /// </summary>
            public virtual System.DateTime dateend
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["dateend"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "price".
            /// </summary>
            public virtual string price
            {
                get
                {
                    // Read as text like the price in RepairsDataSource, so both repair sources
                    // hand expressions the same type for this column.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["price"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "description".
            /// </summary>
            public virtual string description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["description"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Бизнес объект "LocalName".
            /// </summary>
            public virtual string LocalName
            {
                get
                {
                    // Converted to string like the other text columns. A report that shows it next
                    // to ReportName from another source is joining two separate tables.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["LocalName"], typeof(string), true)));
                }
            }
        }
    }
}

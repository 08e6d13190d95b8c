/*
 * Gives report expressions typed, by-name access to the Firms and Equipments tables of the
 * NewDataSet dataset, nested inside the partial report class Отчет. Each property reads one column
 * of the source's current row through the string indexer, passes it through StiReport.ChangeType
 * with the property's type, then casts the result to that type. An Equipments row reaches its
 * parent row through the relation named "Связь", and ParentНаименованиеRelation wraps that row
 * with the same ID, Name and ItemsCount accessors that Firms has.
 */
using System;
using System.Drawing.Printing;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Json;
using Stimulsoft.Base.Localization;
using Stimulsoft.Report;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Helpers;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Parser;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Components.Table;
using Stimulsoft.Report.Components.BarCodes;
using Stimulsoft.Report.Components.Rich;
using Stimulsoft.Report.Components.Gauge;
using Stimulsoft.Report.Components.Table.AutoFormats;
using Stimulsoft.Report.Components.CrossLinq;
using Stimulsoft.Report.Components.ADO;

namespace Reports
{    
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Wraps a single parent data row rather than a whole table, so its properties read
        /// whatever row was handed to the constructor, not a moving current position.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// The row is passed straight to the base StiDataRow, which supplies the indexer the
            /// properties below read from.
            /// </summary>
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            public virtual long ID
            {
                get
                {
                    // The column key must match the dataset's column name exactly, and the
                    // conversion target must match the cast type, or the cast fails at run time.
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            public virtual long ItemsCount
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ItemsCount"], typeof(long), true)));
                }
            }
        }
        
        /// <summary>
        /// The constructor binds this source to the table "NewDataSet.Firms" under the name
        /// "Firms", and its properties read the current row's columns.
        /// </summary>
        public class FirmsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// The first argument names the table inside the dataset and the second is the source's
            /// name. Renaming either in the dictionary without changing it here breaks the binding.
            /// </summary>
            public FirmsDataSource() : 
                    base("NewDataSet.Firms", "Firms")
            {
            }
            
            public virtual long ID
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            public virtual string Name
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            public virtual long ItemsCount
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ItemsCount"], typeof(long), true)));
                }
            }
        }
        
        /// <summary>
        /// Reads equipment rows from "NewDataSet.Equipments" and also offers a typed step to a
        /// parent row through the Наименование property.
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            public EquipmentsDataSource() : 
                    base("NewDataSet.Equipments", "Equipments")
            {
            }
            
            public virtual System.DateTime DateBegin
            {
                get
                {
                    // DateBegin and DateEnd both convert to a non-nullable DateTime, so the result
                    // of ChangeType must unbox as DateTime for the cast to succeed.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateBegin"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string ReportName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ReportName"], typeof(string), true)));
                }
            }
            
            public virtual bool ByGuarantee
            {
                get
                {
                    // ByGuarantee goes through the same ChangeType-then-cast path, here with bool
                    // as the target type.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["ByGuarantee"], typeof(bool), true)));
                }
            }
            
            public virtual long FirmID
            {
                get
                {
                    // FirmID is an ordinary long column. Nothing in this class uses it to look up
                    // the parent row; that step goes only through the named relation below.
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(long), true)));
                }
            }
            
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            
            public virtual string StaffName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["StaffName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime DateEnd
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateEnd"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual float Price
            {
                get
                {
                    // Price converts to float, not decimal or double, so any value read here
                    // carries only single precision.
                    return ((float)(Stimulsoft.Report.StiReport.ChangeType(this["Price"], typeof(float), true)));
                }
            }
            
            public virtual string Description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Every read builds a new wrapper around the row that GetParentData returns for the
            /// current equipment row. Nothing is cached, so a later read reflects the position at
            /// that time.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    // "Связь" must name a relation defined in the report dictionary; the parent it
                    // yields is read through the ID, Name and ItemsCount columns.
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь"));
                }
            }
        }
    }
}

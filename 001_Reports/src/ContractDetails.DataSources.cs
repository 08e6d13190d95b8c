/*
 * Typed, read-only accessors over the report's data: a contract source plus staff, equipment and
 * payment sources, each tied to a table of NewDataSet. Every column property reads the named
 * column from the source's current row through the indexer. It converts the value with
 * StiReport.ChangeType and then casts it to the declared type, so the values follow whichever row
 * the report engine is positioned on. Each source also exposes a Наименование property. That
 * property wraps the parent row, reached through the source's own relation name, in a new
 * ParentНаименованиеRelation on every read.
 */
namespace Reports
{
    
    
    /// <summary>
    /// Отчет об основных данных по контракту
    /// </summary>
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Описание контракта
        /// </summary>
        public partial class ContractsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// Наименование контракта
            /// </summary>
            public virtual string ContractName
            {
                get
                {
                    // The column key must match the table's column name exactly, and a mismatch
                    // only surfaces at run time when this getter runs. Every getter in this file
                    // passes true as the third ChangeType argument.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ContractName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Дата подписания
            /// </summary>
            public virtual System.DateTime DateStamp
            {
                get
                {
                    // Unlike the string getters, this cast unboxes, so it only succeeds when
                    // ChangeType hands back a boxed DateTime. Any other result, including null,
                    // fails with an exception at the cast instead of being converted.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Наименование фирмы заключившей контракт
            /// </summary>
            public virtual string FirmName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FirmName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Наименование сотрудника заключившего контракт
            /// </summary>
            public virtual string StaffName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["StaffName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Наименование периода контракта
            /// </summary>
            public virtual string PeriodName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PeriodName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Описание контракта
            /// </summary>
            public virtual string Description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Идентификатор
            /// </summary>
            public virtual long ID
            {
                get
                {
                    // This uses the same convert-then-unbox path as the dates, here to long. The
                    // ContractID and FirmID getters in the other sources follow the same pattern
                    // and have the same exact-type requirement.
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Дата окончания
            /// </summary>
            public virtual System.DateTime DateEnd
            {
                get
                {
                    // DateStamp and DateEnd are read from separate columns independently, and
                    // nothing here checks that the end date comes after the signing date.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateEnd"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Each access builds a fresh wrapper around the row that GetParentData returns for the
            /// current row through the relation named Связь. The string must match that relation's
            /// name. Each other source uses its own name: Связь2, Связь3 or Связь4.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь"));
                }
            }
        }
        
        /// <summary>
        /// Описание сотрудников фирмы для контракта
        /// </summary>
        public class FirmStaffDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// The first base argument, NewDataSet.FirmStaff, names the data set and table the
            /// source reads from. The second argument, FirmStaff, is the source's own name, so both
            /// strings must stay in step with the registered data.
            /// </summary>
            public FirmStaffDataSource() : 
                    base("NewDataSet.FirmStaff", "FirmStaff")
            {
            }
            
            /// <summary>
            /// Идентификатор контракта
            /// </summary>
            public virtual long ContractID
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ContractID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Идентификатор фирмы
            /// </summary>
            public virtual long FirmID
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["FirmID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Имя сотрудника
            /// </summary>
            public virtual string NameFirst
            {
                get
                {
                    // NameFirst, NameFamily and NameFather stay as three separate columns. The
                    // source never joins them into a full name, so any combined form has to be
                    // built where they are displayed.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFirst"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Фамилия сотрудника
            /// </summary>
            public virtual string NameFamily
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFamily"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Отчество сотрудника
            /// </summary>
            public virtual string NameFather
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NameFather"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Наименование должности
            /// </summary>
            public virtual string PositionName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PositionName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Телефоны сотрудника
            /// </summary>
            public virtual string Phones
            {
                get
                {
                    // Phones is passed through as one string exactly as stored, and no splitting
                    // into individual numbers happens here.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Phones"], typeof(string), true)));
                }
            }
            /// <summary>
            /// This works like the contract source's Наименование property, but the parent row is
            /// looked up through the relation named Связь2. A new wrapper is created on each read.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь2"));
                }
            }
        }
        
        /// <summary>
        /// Описание техники для контракта
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// The source reads the Equipments table of NewDataSet and is registered under the name
            /// Equipments, following the same pattern as the staff source's constructor.
            /// </summary>
            public EquipmentsDataSource() : 
                    base("NewDataSet.Equipments", "Equipments")
            {
            }
            
            /// <summary>
            /// Идентификатор контракта
            /// </summary>
            public virtual long ContractID
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ContractID"], typeof(long), true)));
                }
            }
            
            public virtual string ReportName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ReportName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Серийный номер
            /// </summary>
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Инвентарный номер
            /// </summary>
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The wrapper is built from the parent row found through Связь3, so the equipment rows
            /// rely on that relation name matching the report dictionary.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь3"));
                }
            }
        }
        
        /// <summary>
        /// Описание расчетов для контракта
        /// </summary>
        public class PaysDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// The source reads the Pays table of NewDataSet and is registered under the name Pays.
            /// As with the other child sources, the name strings must match the registered data.
            /// </summary>
            public PaysDataSource() : 
                    base("NewDataSet.Pays", "Pays")
            {
            }
            
            /// <summary>
            /// Идентификатор контракта
            /// </summary>
            public virtual long ContractID
            {
                get
                {
                    return ((long)(Stimulsoft.Report.StiReport.ChangeType(this["ContractID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Сумма оплаты
            /// </summary>
            public virtual double Price
            {
                get
                {
                    // The amount is converted to double, so it is binary floating point. Totals
                    // built from this property can show rounding: for example, adding 0.1 and 0.2
                    // yields 0.30000000000000004 rather than 0.3.
                    return ((double)(Stimulsoft.Report.StiReport.ChangeType(this["Price"], typeof(double), true)));
                }
            }
            
            /// <summary>
            /// Дата оплаты
            /// </summary>
            public virtual System.DateTime DateStamp
            {
                get
                {
                    // This payment date shares the column name DateStamp with the contract's
                    // signing date. It is still a separate value, because each source reads from
                    // its own table.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DateStamp"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Описание оплаты
            /// </summary>
            public virtual string Description
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Description"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The parent row for payments is found through the relation named Связь4, and a new
            /// ParentНаименованиеRelation is constructed each time this property is read.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь4"));
                }
            }
        }
    }
}

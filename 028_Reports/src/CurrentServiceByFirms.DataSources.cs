namespace Reports
{
    
    
    /// <summary>
    /// Класс, представляющий отчет Отчет.
    /// </summary>
    public partial class Отчет : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Класс для находящихся в родительской таблице строк из связи Связь. Имя связи в словаре данных: Связь.
        /// </summary>
        public class ParentНаименованиеRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Инициализирует новый экземпляр.
            /// </summary>
            /// <param name="dataRow"></param>
            public ParentНаименованиеRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Получает значение поля ID.
            /// </summary>
            public virtual long ID
            {
                get
                {
                    // Column names are plain strings, so renaming a column in the data set is not
                    // caught at compile time. It only shows up when the report reads the row.
                    return ((long)(ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля Name.
            /// </summary>
            public virtual string Name
            {
                get
                {
                    return ((string)(ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля ItemsCount.
            /// </summary>
            public virtual long ItemsCount
            {
                get
                {
                    return ((long)(ChangeType(this["ItemsCount"], typeof(long), true)));
                }
            }
        }
        
        /// <summary>
        /// Класс для находящихся в родительской таблице строк из связи Связь2. Имя связи в словаре данных: Связь2.
        /// </summary>
        public class ParentНаименование1Relation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Инициализирует новый экземпляр.
            /// </summary>
            /// <param name="dataRow"></param>
            public ParentНаименование1Relation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            
            /// <summary>
            /// Получает значение поля ID.
            /// </summary>
            public virtual long ID
            {
                get
                {
                    return ((long)(ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля Name.
            /// </summary>
            public virtual string Name
            {
                get
                {
                    return ((string)(ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля ItemsCount.
            /// </summary>
            public virtual long ItemsCount
            {
                get
                {
                    return ((long)(ChangeType(this["ItemsCount"], typeof(long), true)));
                }
            }
        }
        
        /// <summary>
        /// Класс, представляющий источник данных FirmsDataSource.
        /// </summary>
        public class FirmsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// Инициализирует новый экземпляр.
            /// </summary>
            public FirmsDataSource() : 
                    base("NewDataSet.Firms", "Firms")
            {
            }
            
            /// <summary>
            /// Получает значение поля ID.
            /// </summary>
            public virtual long ID
            {
                get
                {
                    // The third ChangeType argument asks the library to convert null or DBNull
                    // cells rather than fail. The explicit cast to long then expects a numeric
                    // result.
                    return ((long)(ChangeType(this["ID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля Name.
            /// </summary>
            public virtual string Name
            {
                get
                {
                    return ((string)(ChangeType(this["Name"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля ItemsCount.
            /// </summary>
            public virtual long ItemsCount
            {
                get
                {
                    // ItemsCount is read as a 64-bit value, so the report column must convert to
                    // long. A text or fractional cell relies on ChangeType's conversion.
                    return ((long)(ChangeType(this["ItemsCount"], typeof(long), true)));
                }
            }
        }
        
        /// <summary>
        /// Класс, представляющий источник данных EquipmentsDataSource.
        /// </summary>
        public class EquipmentsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// Инициализирует новый экземпляр.
            /// </summary>
            public EquipmentsDataSource() : 
                    base("NewDataSet.Equipments", "Equipments")
            {
            }
            
            /// <summary>
            /// Получает значение поля DateBegin.
            /// </summary>
            public virtual System.DateTime DateBegin
            {
                get
                {
                    // A missing start date goes through the same null conversion before the cast
                    // to DateTime. The report then shows whatever value that conversion yields
                    // instead of an empty field.
                    return ((System.DateTime)(ChangeType(this["DateBegin"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля ReportName.
            /// </summary>
            public virtual string ReportName
            {
                get
                {
                    return ((string)(ChangeType(this["ReportName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля ByGuarantee.
            /// </summary>
            public virtual bool ByGuarantee
            {
                get
                {
                    // The warranty flag is cast to bool after conversion. The source column
                    // therefore has to hold something ChangeType can turn into true or false.
                    return ((bool)(ChangeType(this["ByGuarantee"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля FirmID.
            /// </summary>
            public virtual long FirmID
            {
                get
                {
                    // FirmID is the child key for the "Связь" relation to Firms.ID. Both sides are
                    // read as long, so the two columns must hold matching integer values for the
                    // parent lookup to find a row.
                    return ((long)(ChangeType(this["FirmID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля SerialNumber.
            /// </summary>
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля InventoryNumber.
            /// </summary>
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля StaffName.
            /// </summary>
            public virtual string StaffName
            {
                get
                {
                    // StaffName is plain text with no link to another table. It prints as stored
                    // in the Equipments row.
                    return ((string)(ChangeType(this["StaffName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает связанную строку из родительской таблицы данных Firms по связи Связь.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    // Each read builds a new wrapper around the parent Firms row found through the
                    // relation named "Связь", so a caller reading several parent fields should
                    // keep the result in a local. The relation name must match the data dictionary
                    // exactly.
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь"));
                }
            }
        }
        
        /// <summary>
        /// Класс, представляющий источник данных ItemsDataSource.
        /// </summary>
        public class ItemsDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// Инициализирует новый экземпляр.
            /// </summary>
            public ItemsDataSource() : 
                    base("newDataSet.Items", "Items")
            {
            }
            
            /// <summary>
            /// Получает значение поля IncomeDate.
            /// </summary>
            public virtual System.DateTime IncomeDate
            {
                get
                {
                    // The date a cartridge was received goes through the same conversion as the
                    // other date fields.
                    return ((System.DateTime)(ChangeType(this["IncomeDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля CartrigeName.
            /// </summary>
            public virtual string CartrigeName
            {
                get
                {
                    return ((string)(ChangeType(this["CartrigeName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля SerialNumber.
            /// </summary>
            public virtual string SerialNumber
            {
                get
                {
                    return ((string)(ChangeType(this["SerialNumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля InventoryNumber.
            /// </summary>
            public virtual string InventoryNumber
            {
                get
                {
                    return ((string)(ChangeType(this["InventoryNumber"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля Used.
            /// </summary>
            public virtual long Used
            {
                get
                {
                    // Used and Repaired are counters read as long, one per cartridge row. The
                    // report can total them per company through FirmID.
                    return ((long)(ChangeType(this["Used"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля Repaired.
            /// </summary>
            public virtual long Repaired
            {
                get
                {
                    return ((long)(ChangeType(this["Repaired"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает значение поля FirmID.
            /// </summary>
            public virtual long FirmID
            {
                get
                {
                    // FirmID links a cartridge to its company through "Связь2". It must match a
                    // Firms.ID value, or the parent lookup finds no row.
                    return ((long)(ChangeType(this["FirmID"], typeof(long), true)));
                }
            }
            
            /// <summary>
            /// Получает связанную строку из родительской таблицы данных Firms по связи Связь2.
            /// </summary>
            public virtual Отчет.ParentНаименованиеRelation Наименование
            {
                get
                {
                    // The parent row is looked up through the relation "Связь2", but it is wrapped
                    // in the same row class that Equipments uses. Both classes expose the same ID,
                    // Name and ItemsCount fields.
                    return new Отчет.ParentНаименованиеRelation(this.GetParentData("Связь2"));
                }
            }
        }
    }
}

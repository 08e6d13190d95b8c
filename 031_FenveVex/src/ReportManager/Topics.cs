/*
 * Holds one menu group record: its identifier, parent link, sort priority, table, filter and query
 * strings, display flags and menu names, all kept as public fields that are serialized as XML
 * attributes. An instance is filled in one of three ways: field by field from another instance,
 * reset to empty defaults by Clear, or loaded from a DbDataReader by Fill, which clears first.
 * Fill calls Read on the reader itself, so a caller that has already advanced the reader will skip
 * a row. Fill closes the reader only when no row comes back; after a successful load the reader is
 * left open for the caller.
 */
namespace ReportManager
{
    using System.Data.Common;
    using System.Xml.Serialization;

    /// <summary>Объект "Группа элементов меню"</summary>
    public class Topics
    {
        /// <summary>Идентификатор группы</summary>
        [XmlAttribute]
        public long ID;

        /// <summary>Приоритет группы (для сортировки)</summary>
        [XmlAttribute]
        public long Priority;

        /// <summary>Идентификатор родительской группы</summary>
        [XmlAttribute]
        public long ParentID;

        /// <summary>Наименование группы</summary>
        [XmlAttribute]
        public string Name = string.Empty;

        /// <summary>Имя таблицы</summary>
        [XmlAttribute]
        public string TableName = string.Empty;

        /// <summary>Имя поля фильтрации</summary>
        [XmlAttribute]
        public string FilterField = string.Empty;

        /// <summary>Условие для ветки</summary>
        [XmlAttribute]
        public string BranchWherePart = string.Empty;

        /// <summary>Условие</summary>
        [XmlAttribute]
        public string WherePart = string.Empty;

        /// <summary>Строка запроса для Jet-провайдера</summary>
        [XmlAttribute]
        public string JetQuery = string.Empty;

        /// <summary>Строка запроса для SQL-локальной таблицы</summary>
        [XmlAttribute]
        public string SQLQuery = string.Empty;

        /// <summary>Поля для глобального поиска</summary>
        [XmlAttribute]
        public string GlobalSearchFields = string.Empty;

        /// <summary>Настройки видимости поддерживаются</summary>
        [XmlAttribute]
        public bool VisibilitySupport;

        /// <summary>Приоритет поддерживается</summary>
        [XmlAttribute]
        public bool PrioritySupport;

        /// <summary>Поля группировки</summary>
        [XmlAttribute]
        public string GroupFields = string.Empty;

        /// <summary>Поддержка множественной печати</summary>
        [XmlAttribute]
        public bool MultiSelect;

        /// <summary>Видимость при номерной печати</summary>
        [XmlAttribute]
        public bool VisibleWhenNumericPrints;

        /// <summary>Запретить сортировку</summary>
        [XmlAttribute]
        public bool SortDisabled;

        /// <summary>Необходимо отслеживать цвет элемента</summary>
        [XmlAttribute]
        public bool NeedColor;

        /// <summary>Имя образа</summary>
        [XmlAttribute]
        public string ImageName = string.Empty;

        /// <summary>Имя меню для раздела</summary>
        [XmlAttribute]
        public string ContextMenuName = string.Empty;

        /// <summary>Имя меню при двукратном нажатии</summary>
        [XmlAttribute]
        public string DoubleClickMenuName = string.Empty;

        /// <summary>Имя меню, вызываемого при двукратном нажатии</summary>
        [XmlAttribute]
        public string DefaultActionMenu = string.Empty;

        /// <summary>
        /// Parameterless constructor, which XmlSerializer needs in order to create instances during
        /// deserialization; it calls Clear, which sets the same values as the field initializers.
        /// </summary>
        public Topics()
        {
            this.Clear();
        }

        /// <summary>конструктор копирования</summary>
        public Topics(Topics T)
        {
            // Copies all 22 fields from T, so a new field must be added here as well as in Clear
            // and Fill. Strings are immutable, so sharing their references still leaves the copy
            // independent. A null T throws NullReferenceException on this first access.
            this.ID = T.ID;
            this.Priority = T.Priority;
            this.ParentID = T.ParentID;
            this.Name = T.Name;
            this.TableName = T.TableName;
            this.FilterField = T.FilterField;
            this.BranchWherePart = T.BranchWherePart;
            this.WherePart = T.WherePart;
            this.JetQuery = T.JetQuery;
            this.SQLQuery = T.SQLQuery;
            this.GlobalSearchFields = T.GlobalSearchFields;
            this.VisibilitySupport = T.VisibilitySupport;
            this.PrioritySupport = T.PrioritySupport;
            this.GroupFields = T.GroupFields;
            this.MultiSelect = T.MultiSelect;
            this.VisibleWhenNumericPrints = T.VisibleWhenNumericPrints;
            this.SortDisabled = T.SortDisabled;
            this.NeedColor = T.NeedColor;
            this.ImageName = T.ImageName;
            this.ContextMenuName = T.ContextMenuName;
            this.DoubleClickMenuName = T.DoubleClickMenuName;
            this.DefaultActionMenu = T.DefaultActionMenu;
        }

        /// <summary>очистить</summary>
        public void Clear()
        {
            // Resets all 22 fields, in a different order from their declarations. Numbers go to 0,
            // flags to false and strings to string.Empty rather than null, matching the field
            // initializers.
            this.ID = 0;
            this.Priority = 0;
            this.ParentID = 0;
            this.Name = string.Empty;
            this.TableName = string.Empty;
            this.ContextMenuName = string.Empty;
            this.DoubleClickMenuName = string.Empty;
            this.FilterField = string.Empty;
            this.BranchWherePart = string.Empty;
            this.WherePart = string.Empty;
            this.JetQuery = string.Empty;
            this.SQLQuery = string.Empty;
            this.GlobalSearchFields = string.Empty;
            this.VisibilitySupport = false;
            this.PrioritySupport = false;
            this.GroupFields = string.Empty;
            this.MultiSelect = false;
            this.VisibleWhenNumericPrints = false;
            this.SortDisabled = false;
            this.NeedColor = false;
            this.ImageName = string.Empty;
            this.DefaultActionMenu = string.Empty;
        }

        /// <summary>заполнить из SQL-запроса</summary>
        public bool Fill(DbDataReader reader)
        {
            // Clearing first means that a false return leaves the object at its defaults rather
            // than holding values from an earlier Fill.
            Clear();

            // Read moves to the next row, and only that one row is used; any later rows stay
            // unread for the caller.
            if (reader.Read() == false)
            {
                // The reader is closed only on this empty-result path, so a false return also
                // means the reader can no longer be used.
                reader.Close();
                return false;
            }

            // заполняем поля из результатов запроса
            ID = ValueConverter.ToInt64(reader["Topics_ID"], 0); // ID
            // Each column is looked up by name with a "Topics_" prefix. The two numeric columns,
            // like ID above, are converted with ValueConverter.ToInt64 with 0 as its second
            // argument; the parent link comes from the column Topics_ParentTopics_ID.
            Priority = ValueConverter.ToInt64(reader["Topics_Priority"], 0); // Priority
            ParentID = ValueConverter.ToInt64(reader["Topics_ParentTopics_ID"], 0); // ParentID
            // Text columns go through ValueConverter.ToStringOrEmpty; the query and condition
            // strings below are stored exactly as they are read.
            Name = ValueConverter.ToStringOrEmpty(reader["Topics_Name"]); // Name
            TableName = ValueConverter.ToStringOrEmpty(reader["Topics_TableName"]); // TableName
            FilterField = ValueConverter.ToStringOrEmpty(reader["Topics_FilterField"]); // FilterField
            BranchWherePart = ValueConverter.ToStringOrEmpty(reader["Topics_BranchWherePart"]); // BranchWherePart
            WherePart = ValueConverter.ToStringOrEmpty(reader["Topics_WherePart"]); // WherePart
            JetQuery = ValueConverter.ToStringOrEmpty(reader["Topics_JetQuery"]); // JetQuery
            SQLQuery = ValueConverter.ToStringOrEmpty(reader["Topics_SQLQuery"]); // SQLQuery
            GlobalSearchFields = ValueConverter.ToStringOrEmpty(reader["Topics_GlobalSearchFields"]); // GlobalSearchFields
            // Flag columns go through ValueConverter.ToBool, which takes no second argument,
            // unlike the ToInt64 calls.
            VisibilitySupport = ValueConverter.ToBool(reader["Topics_VisibilitySupport"]); // VisibilitySupport
            PrioritySupport = ValueConverter.ToBool(reader["Topics_PrioritySupport"]); // PrioritySupport
            GroupFields = ValueConverter.ToStringOrEmpty(reader["Topics_GroupFields"]); // GroupFields
            MultiSelect = ValueConverter.ToBool(reader["Topics_MultiSelect"]); // MultiSelect
            VisibleWhenNumericPrints = ValueConverter.ToBool(reader["Topics_VisibleWhenNumericPrints"]); // VisibleWhenNumericPrints
            SortDisabled = ValueConverter.ToBool(reader["Topics_SortDisabled"]); // SortDisabled
            NeedColor = ValueConverter.ToBool(reader["Topics_NeedColor"]); // NeedColor
            ImageName = ValueConverter.ToStringOrEmpty(reader["Topics_ImageName"]); // ImageName
            // The three menu name columns are read last, although Clear resets two of them near
            // the top; the order of the assignments has no effect on the result.
            ContextMenuName = ValueConverter.ToStringOrEmpty(reader["Topics_ContextMenuName"]); // ContextMenuName
            DoubleClickMenuName = ValueConverter.ToStringOrEmpty(reader["Topics_DoubleClickMenuName"]); // DoubleClickMenuName
            DefaultActionMenu = ValueConverter.ToStringOrEmpty(reader["Topics_DefaultActionMenu"]); // DefaultActionMenu
            // True means exactly one row was consumed and every field now holds that row's values.
            return true;
        }
    }
}

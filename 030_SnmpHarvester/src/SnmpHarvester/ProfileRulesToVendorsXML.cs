using System.Data.Common;
using System.Xml.Serialization;

namespace SnmpHarvester
{
    /// <summary>
    /// информация о профиле и его правиле сопоставляемого данного оборудованию на основе SNMP
    /// </summary>
    public class ProfileRulesXML : System.IComparable<ProfileRulesXML>, IDatedItem
    {
        /// <summary>
        /// The constructor resets every field through IDBFile.ClearItemWithDates so that a freshly built or
        /// deserialized rule starts from the same baseline, and XmlSerializer only overwrites the
        /// attributes actually present in the file, leaving the rest at the cleared values.
        /// </summary>
        public ProfileRulesXML()
        {
            // This rule implements IDatedItem, so like the other dated records it uses
            // ClearItemWithDates and Added and Updated get their initial values here unless set
            // later or read back from XML.
            IDBFile.ClearItemWithDates<ProfileRulesXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public int ID;
        /// <summary>
        /// идентификатор свойства профиля оборудования данного правила
        /// </summary>
        [XmlAttribute]
        public int ActionID;
        /// <summary>
        /// приоритет этого правила
        /// </summary>
        [XmlAttribute]
        public int Priority;
        /// <summary>
        /// идентфикатор виджера
        /// </summary>
        [XmlAttribute]
        public int TypeID;
        /// <summary>
        /// идентфикатор проверяемого OID-а
        /// </summary>
        [XmlAttribute]
        public int CheckedOidID;
        /// <summary>
        /// идентфикатор присваиваемого OID-а
        /// </summary>
        [XmlAttribute]
        public int OidID;
        /// <summary>
        /// идентфикатор датчика
        /// </summary>
        [XmlAttribute]
        public int SensorID;
        /// <summary>
        /// регулярное выражение
        /// </summary>
        [XmlAttribute]
        public string RegExp;
        /// <summary>
        /// использование регулярного выражения
        /// </summary>
        [XmlAttribute]
        public bool UseRegExp;
        /// <summary>
        /// список проверяемых значений
        /// </summary>
        [XmlAttribute]
        public string CheckValues;
        /// <summary>
        /// список проверяемых переменных
        /// </summary>
        [XmlAttribute]
        public string CheckVariables;
        /// <summary>
        /// устанавливаемые переменные
        /// </summary>
        [XmlAttribute]
        public string SetVariables;
        /// <summary>
        /// дата добавления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Added { get; set; }
        /// <summary>
        /// дата добавления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string AddedDateString { get { return Added.ToString(EncodedStrings.Decode(-1903151719)); } set { Added = System.DateTime.Parse(value); } }
        /// <summary>
        /// дата обновления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Updated { get; set; }
        /// <summary>
        /// дата обновления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string UpdatedDateString { get { return Updated.ToString(EncodedStrings.Decode(-1903151719)); } set { Updated = System.DateTime.Parse(value); } }
        /// <summary>
        /// сравнение по приоритету правил
        /// </summary>
        public int CompareTo(ProfileRulesXML other)
        {
            // Rules order by Priority alone, so a sort treats two rules with equal Priority as
            // equal and may place them in either order; callers that need a stable order must
            // break ties themselves. A null other throws NullReferenceException.
            return Priority.CompareTo(other.Priority);
        }
    }
    /// <summary>
    /// информация об отчетах
    /// </summary>
    public class ReportFilterItemsXML
    {
        /// <summary>
        /// Every field is reset through IDBFile.ClearItem, so filter items read from XML keep the
        /// cleared values for any attribute the file omits.
        /// </summary>
        public ReportFilterItemsXML()
        {
            // UseNullValue and UseOrDelimiter start false after clearing, which per their own
            // comments means null values are not used as a filter and conditions are joined with
            // AND until the XML says otherwise.
            IDBFile.ClearItem<ReportFilterItemsXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// идентификатор отчета
        /// </summary>
        [XmlAttribute]
        public long ReportID;
        /// <summary>
        /// идентификатор типа фильтра
        /// </summary>
        [XmlAttribute]
        public long TypeID;
        /// <summary>
        /// Сравнение
        /// </summary>
        [XmlAttribute]
        public long CompareTypeID;
        /// <summary>
        /// приоритет
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// запрос
        /// </summary>
        [XmlAttribute]
        public string JetQuery;
        /// <summary>
        /// запрос
        /// </summary>
        [XmlAttribute]
        public string SQLQuery;
        /// <summary>
        /// запрос
        /// </summary>
        [XmlAttribute]
        public string PGQuery;
        /// <summary>
        /// Наименование ID для передачи в отчет
        /// </summary>
        [XmlAttribute]
        public string IDName;
        /// <summary>
        /// Наименование поля текста
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Наименование доп.поля информации о корневом объекте
        /// </summary>
        [XmlAttribute]
        public string BranchesFields;
        /// <summary>
        /// Значение по умолчанию
        /// </summary>
        [XmlAttribute]
        public string DefaultValue;
        /// <summary>
        /// Ширина
        /// </summary>
        [XmlAttribute]
        public long Width;
        /// <summary>
        /// использовать нулевое значение в качестве фильтра
        /// </summary>
        [XmlAttribute]
        public bool UseNullValue;
        /// <summary>
        /// использовать в качестве дилемитера "ИЛИ" (по умолчанию - "И")
        /// </summary>
        [XmlAttribute]
        public bool UseOrDelimiter;
    }
    /// <summary>
    /// Информация о группах отчетов
    /// </summary>
    public class ReportGroupsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so that attributes missing from the XML keep a known
        /// starting value.
        /// </summary>
        public ReportGroupsXML() { IDBFile.ClearItem<ReportGroupsXML>(this); }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Комментарий
        /// </summary>
        [XmlAttribute]
        public string Description;
        /// <summary>
        /// Loads this group from the current row of an open DbDataReader through IDBFile.FillItem
        /// and returns its bool result; the reader must already be positioned on a row by the
        /// caller.
        /// </summary>
        public bool Fill(DbDataReader reader)
        {
            // The generic type argument must match this class so FillItem maps the reader's
            // columns onto the fields declared here.
            return IDBFile.FillItem<ReportGroupsXML>(reader, this);
        }
    }
    /// <summary>
    /// информация о запросах в отчете
    /// </summary>
    public class ReportLinksXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem; a link read from XML without the Enabled attribute
        /// keeps the cleared value.
        /// </summary>
        public ReportLinksXML()
        {
            IDBFile.ClearItem<ReportLinksXML>(this);
        }
        /// <summary>
        /// Идентификатор запроса
        /// </summary>
        [XmlAttribute]
        public long ReportQueryID;
        /// <summary>
        /// Идентификатор фильтра
        /// </summary>
        [XmlAttribute]
        public long ReportFilterItemID;
        /// <summary>
        /// ID поля в фильтре (если задан 0 - то не учитывается)
        /// </summary>
        [XmlAttribute]
        public string Fields;
        /// <summary>
        /// ID поля в фильтре (если задан 0 - то не учитывается)
        /// </summary>
        [XmlAttribute]
        public long PlacementID;
        /// <summary>
        /// Подстановка в запрос
        /// </summary>
        [XmlAttribute]
        public string Insertion;
        /// <summary>
        /// Использование задания
        /// </summary>
        [XmlAttribute]
        public bool Enabled;
    }
    /// <summary>
    /// информация об отчетах
    /// </summary>
    public class ReportQueriesXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem; the three query texts (JetQuery, SQLQuery, PGQuery)
        /// hold the same query for different database engines, so any one of them may stay at its
        /// cleared value if the XML omits it.
        /// </summary>
        public ReportQueriesXML()
        {
            IDBFile.ClearItem<ReportQueriesXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// Имя запроса
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Идентификатор типа запроса
        /// </summary>
        [XmlAttribute]
        public long TypeID;
        /// <summary>
        /// ID отчета
        /// </summary>
        [XmlAttribute]
        public long ReportID;
        /// <summary>
        /// код запроса 1 поколения Access 2003
        /// </summary>
        [XmlAttribute]
        public string JetQuery;
        /// <summary>
        /// код запроса - SQL запрос
        /// </summary>
        [XmlAttribute]
        public string SQLQuery;
        /// <summary>
        /// код запроса для PostgreSQL
        /// </summary>
        [XmlAttribute]
        public string PGQuery;
        /// <summary>
        /// признак того, что может содержать в себе код SQL запроса и должен компилироваться 
        ///  как скрипт
        /// </summary>
        [XmlAttribute]
        public bool IsScript;
        /// <summary>
        /// Приоритет вывода при печати
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// Описание функции обработки отчета в формате Microsoft Doc 
        /// </summary>
        [XmlAttribute]
        public string Description;
    }
    /// <summary>
    /// Информация о типах запросов к отчету
    /// </summary>
    public class ReportQueryTypesXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public ReportQueryTypesXML() { IDBFile.ClearItem<ReportQueryTypesXML>(this); }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
    }
    /// <summary>
    /// Общая информация
    /// </summary>
    public class ReportRightsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public ReportRightsXML() { IDBFile.ClearItem<ReportRightsXML>(this); }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// идентификатор объекта доступа
        /// </summary>
        [XmlAttribute]
        public long AccessObjectID;
    }
    /// <summary>
    /// Информация о том в какой теме скришшоты отчета должны быть видны в панели отчетов
    /// </summary>
    public class ReportsByTopicsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem; FieldName and VisibleCondition keep their cleared
        /// values when the XML does not set them.
        /// </summary>
        public ReportsByTopicsXML() { IDBFile.ClearItem<ReportsByTopicsXML>(this); }
        /// <summary>
        /// Идентификатор темы
        /// </summary>
        [XmlAttribute]
        public long TopicID;
        /// <summary>
        /// Идентификатор отчета
        /// </summary>
        [XmlAttribute]
        public long ReportID;
        /// <summary>
        /// Условие, при котором должен отображаться отчет для этой темы (выражение: путь поля и его значение)
        /// </summary>
        [XmlAttribute]
        public string FieldName;
        /// <summary>
        /// Условие, при котором должен отображаться отчет для этой темы (формат выражения: LocalName Functor Value logic_link FieldHarvesterRoleName Functor Value...)
        /// </summary>
        [XmlAttribute]
        public string VisibleCondition;
    }
    /// <summary>
    /// Информация о запрещении запросов к отчету для аккаунтов
    /// </summary>
    public class ReportsRightsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public ReportsRightsXML() { IDBFile.ClearItem<ReportsRightsXML>(this); }
        /// <summary>
        /// Идентификатор отчета
        /// </summary>
        [XmlAttribute]
        public long ReportID;
        /// <summary>
        /// Идентификатор аккаунта
        /// </summary>
        [XmlAttribute]
        public long AccessObjectID;
    }
    /// <summary>
    /// Информация о отчетах
    /// </summary>
    public class ReportsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem; Icon is a byte array marked as an XML attribute, so
        /// XmlSerializer writes it as base64 text inside the attribute.
        /// </summary>
        public ReportsXML()
        {
            // The generic argument must stay ReportsXML so the clear pass walks this class's
            // fields.
            IDBFile.ClearItem<ReportsXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// Наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Путь к файлу отчета
        /// </summary>
        [XmlAttribute]
        public string Path;
        /// <summary>
        /// Иконка для отображения отчета в списке отчетов
        /// </summary>
        [XmlAttribute]
        public byte[] Icon;
        /// <summary>
        /// Группа, в котору входит данный отчет
        /// </summary>
        [XmlAttribute]
        public long GroupID;
        /// <summary>
        /// Приоритет отображения
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// Имя, отображаемое в списке при нахождении внтутри группы
        /// </summary>
        [XmlAttribute]
        public string NameInGroup;
        /// <summary>
        /// Идентификатор фильтра выполнения отчета
        /// </summary>
        [XmlAttribute]
        public long FilterID;
        /// <summary>
        /// Комментарий
        /// </summary>
        [XmlAttribute]
        public string Description;
        /// <summary>
        /// Индивидуального пользования
        /// </summary>
        [XmlAttribute]
        public bool IsIndividual;
    }
    /// <summary>
    /// информация о совместимости слотов и типа данного
    /// </summary>
    public class SlotCompatibilityXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public SlotCompatibilityXML()
        {
            IDBFile.ClearItem<SlotCompatibilityXML>(this);
        }
        /// <summary>
        /// идентификатор слота
        /// </summary>
        [XmlAttribute]
        public long SlotID;
        /// <summary>
        /// идентфикатор типа картриджа
        /// </summary>
        [XmlAttribute]
        public long TypeID;
        /// <summary>
        /// идентфикатор картриджа
        /// </summary>
        [XmlAttribute]
        public long ObjectID;
    }
    /// <summary>
    /// информация о слоте в оборудовании
    /// </summary>
    public class SlotsXML : IDatedItem
    {
        /// <summary>
        /// This class uses ClearItemWithDates, unlike the undated records, so Added and Updated
        /// also get their initial values here.
        /// </summary>
        public SlotsXML()
        {
            // The dated clear runs before any XML attribute is applied, so an AddedDateString or
            // UpdatedDateString read from the file replaces these initial dates; if the file omits
            // them, the cleared dates remain.
            IDBFile.ClearItemWithDates<SlotsXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// приоритет
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// список идентификаторов типов картриджей через запятую
        /// </summary>
        [XmlAttribute]
        public string Types;
        /// <summary>
        /// список идентификаторов цветов картриджей через запятую
        /// </summary>
        [XmlAttribute]
        public string Colors;
        /// <summary>
        /// признак "все типы добавлены"
        /// </summary>
        [XmlAttribute]
        public bool AllTypes;
        /// <summary>
        /// признак "все цвета добавлены"
        /// </summary>
        [XmlAttribute]
        public bool AllColors;
        /// <summary>
        /// дата добавления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Added { get; set; }
        /// <summary>
        /// дата добавления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string AddedDateString { get { return Added.ToString(EncodedStrings.Decode(-1903151719)); } set { Added = System.DateTime.Parse(value); } }
        /// <summary>
        /// дата обновления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Updated { get; set; }
        /// <summary>
        /// дата обновления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string UpdatedDateString { get { return Updated.ToString(EncodedStrings.Decode(-1903151719)); } set { Updated = System.DateTime.Parse(value); } }
    }
    /// <summary>
    /// Информация о форматах стикера
    /// </summary>
    public class StickerFormatsXML : IDatedItem
    {
        /// <summary>
        /// Uses ClearItemWithDates so the Added and Updated dates get initial values along with the
        /// other fields before the XML attributes are applied.
        /// </summary>
        public StickerFormatsXML()
        {
            // The layout numbers (ColsCount, RowsCount, ColWidth, RowHeight, HMargin, VMargin)
            // stay at their cleared values when the file omits them.
            IDBFile.ClearItemWithDates<StickerFormatsXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// идентификатор типа формата
        /// </summary>
        [XmlAttribute]
        public long FormatID;
        /// <summary>
        /// количество колонок
        /// </summary>
        [XmlAttribute]
        public long ColsCount;
        /// <summary>
        /// количество строк
        /// </summary>
        [XmlAttribute]
        public long RowsCount;
        /// <summary>
        /// ширина колонки
        /// </summary>
        [XmlAttribute]
        public long ColWidth;
        /// <summary>
        /// высота строки
        /// </summary>
        [XmlAttribute]
        public long RowHeight;
        /// <summary>
        /// горизонтальное смещение
        /// </summary>
        [XmlAttribute]
        public long HMargin;
        /// <summary>
        /// вертикальное смещение
        /// </summary>
        [XmlAttribute]
        public long VMargin;
        /// <summary>
        /// Пользовательское имя (локализированное)
        /// </summary>
        [XmlAttribute]
        public string LocalName;
        /// <summary>
        /// признак отображения в списке для выбора стикера для печати
        /// </summary>
        [XmlAttribute]
        public bool Hidden;
        /// <summary>
        /// описание (Microsoft Doc) - размер, назначение, комментарии
        /// </summary>
        [XmlAttribute]
        public string Description;
        /// <summary>
        /// дата добавления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Added { get; set; }
        /// <summary>
        /// дата добавления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string AddedDateString { get { return Added.ToString(EncodedStrings.Decode(-1903151719)); } set { Added = System.DateTime.Parse(value); } }
        /// <summary>
        /// дата обновления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Updated { get; set; }
        /// <summary>
        /// дата обновления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string UpdatedDateString { get { return Updated.ToString(EncodedStrings.Decode(-1903151719)); } set { Updated = System.DateTime.Parse(value); } }
    }
    /// <summary>
    /// Информация о исправлениях структуры базы данных
    /// </summary>
    public class StructureFixesXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem; IsScript starts false, which per the field comments
        /// means the per-engine query texts are the ones applied.
        /// </summary>
        public StructureFixesXML() { IDBFile.ClearItem<StructureFixesXML>(this); }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// Приоритет исполнения
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// Версия структуры базы данных, после которой применяется данный запрос
        /// </summary>
        [XmlAttribute]
        public long Version;
        /// <summary>
        /// SQL запрос к базе данных 2003 (при условии, что IsScript==false)
        /// </summary>
        [XmlAttribute]
        public string JetQuery;
        /// <summary>
        /// SQL запрос к базе данных SQL (при условии, что IsScript==false)
        /// </summary>
        [XmlAttribute]
        public string SQLQuery;
        /// <summary>
        /// SQL запрос к базе данных PostgreSQL (при условии, что IsScript==false)
        /// </summary>
        [XmlAttribute]
        public string PGQuery;
        /// <summary>
        /// предметом является скрипт
        /// </summary>
        [XmlAttribute]
        public bool IsScript;
    }
    /// <summary>
    /// информация о таблицах
    /// </summary>
    public class TablesXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public TablesXML() { IDBFile.ClearItem<TablesXML>(this); }
        /// <summary>
        /// Имя таблицы БД
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// обратная сортировка
        /// </summary>
        [XmlAttribute]
        public bool IsDescending;
        /// <summary>
        /// доступно использование в синхронизации
        /// </summary>
        [XmlAttribute]
        public bool IsSync;
        /// <summary>
        /// идентификатор режима синхронизации
        /// </summary>
        [XmlAttribute]
        public long SyncModeID;
    }
    /// <summary>
    /// Информация о временных таблицах
    /// </summary>
    public class TempTablesXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public TempTablesXML() { IDBFile.ClearItem<TempTablesXML>(this); }
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// Loads this entry from the current row of an open DbDataReader through IDBFile.FillItem
        /// and returns its bool result; the reader must already be on a row.
        /// </summary>
        public bool Fill(DbDataReader reader)
        {
            return IDBFile.FillItem<TempTablesXML>(reader, this);
        }
    }
    /// <summary>
    /// информация о столбцах тем обзора
    /// </summary>
    public class TopicColumnsXML
    {
        /// <summary>
        /// The constructor routes through Clear so that a new column and a reused, re-cleared
        /// column end up in the same state.
        /// </summary>
        public TopicColumnsXML() { Clear(); }
        /// <summary>
        /// Resets every field to its cleared value and then sets SortOrder to -1; call this before
        /// reusing an instance.
        /// </summary>
        public void Clear()
        {
            // The generic clear runs first, so any SortOrder value it writes is then replaced by
            // the next line.
            IDBFile.ClearItem<TopicColumnsXML>(this);
            // -1 is set after the generic clear, so a column's default SortOrder is -1 rather than
            // the cleared value; moving this line above the ClearItem call would let the clear
            // overwrite it.
            SortOrder = -1;
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// приоритет
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// идентификатор темы
        /// </summary>
        [XmlAttribute]
        public long TopicID;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// поле
        /// </summary>
        [XmlAttribute]
        public string Field;
        /// <summary>
        /// признак - скрытый
        /// </summary>
        [XmlAttribute]
        public bool IsHidden;
        /// <summary>
        /// заметка
        /// </summary>
        [XmlAttribute]
        public bool ShowMark;
        /// <summary>
        /// тип данных
        /// </summary>
        [XmlAttribute]
        public long DataTypeID;
        /// <summary>
        /// видимостный экран печати
        /// </summary>
        [XmlAttribute]
        public bool VisibleWhenNumericPrints;
        /// <summary>
        /// порядок сортировки
        /// </summary>
        [XmlAttribute]
        public int SortOrder;
        /// <summary>
        /// направление сортировки
        /// </summary>
        [XmlAttribute]
        public bool SortDirection;
        /// <summary>
        /// цепочка связки полей для того чтобы произвести соединения
        /// </summary>
        [XmlAttribute]
        public string LinksChain;
        /// <summary>
        /// Идентификатор дополнительной связанной темы
        /// </summary>
        [XmlAttribute]
        public long LinkedTopicID;
    }
    /// <summary>
    /// информация по группам тем обзора
    /// </summary>
    public class TopicGroupsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem so omitted attributes keep a known value after
        /// deserialization.
        /// </summary>
        public TopicGroupsXML() { IDBFile.ClearItem<TopicGroupsXML>(this); }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// приоритет
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// описание
        /// </summary>
        [XmlAttribute]
        public string Description;
    }
    /// <summary>
    /// информация о темах обзора
    /// </summary>
    public class TopicsXML
    {
        /// <summary>
        /// Cleared through IDBFile.ClearItem; the many string parts of a topic (query texts, WHERE
        /// parts, menu names) keep their cleared values when the XML omits them.
        /// </summary>
        public TopicsXML() { IDBFile.ClearItem<TopicsXML>(this); }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// приоритет
        /// </summary>
        [XmlAttribute]
        public long Priority;
        /// <summary>
        /// идентификатор родителя
        /// </summary>
        [XmlAttribute]
        public long ParentID;
        /// <summary>
        /// ID группы тем
        /// </summary>
        [XmlAttribute]
        public long GroupID;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// основная общая таблица
        /// </summary>
        [XmlAttribute]
        public string TableName;
        /// <summary>
        /// действие по умолчанию при открытии темы
        /// </summary>
        [XmlAttribute]
        public string DefaultActionMenu;
        /// <summary>
        /// имя ассоциированного контекстного меню
        /// </summary>
        [XmlAttribute]
        public string ContextMenuName;
        /// <summary>
        /// имя ассоциированного меню двойного клика
        /// </summary>
        [XmlAttribute]
        public string DoubleClickMenuName;
        /// <summary>
        /// поле фильтра
        /// </summary>
        [XmlAttribute]
        public string FilterField;
        /// <summary>
        /// часть WHERE для главной ветви обзора
        /// </summary>
        [XmlAttribute]
        public string BranchWherePart;
        /// <summary>
        /// часть WHERE
        /// </summary>
        [XmlAttribute]
        public string WherePart;
        /// <summary>
        /// запрос для формирования обзора
        /// </summary>
        [XmlAttribute]
        public string JetQuery;
        /// <summary>
        /// запрос для формирования обзора
        /// </summary>
        [XmlAttribute]
        public string SQLQuery;
        /// <summary>
        /// запрос для формирования обзора
        /// </summary>
        [XmlAttribute]
        public string PGQuery;
        /// <summary>
        /// список полей для операции Global Search по базе данных
        /// </summary>
        [XmlAttribute]
        public string GlobalSearchFields;
        /// <summary>
        /// Поддержка видимости
        /// </summary>
        [XmlAttribute]
        public bool VisibilitySupport;
        /// <summary>
        /// Поддержка приоритета
        /// </summary>
        [XmlAttribute]
        public bool PrioritySupport;
        /// <summary>
        /// список полей группировки данных через запятую
        /// </summary>
        [XmlAttribute]
        public string GroupFields;
        /// <summary>
        /// список таблиц через запятую для связки многотабличного запроса
        /// </summary>
        [XmlAttribute]
        public string Tables;
        /// <summary>
        /// можно выделять больше одной записи при формировании списка записи
        /// </summary>
        [XmlAttribute]
        public bool MultiSelect;
        /// <summary>
        /// видимостный экран печати
        /// </summary>
        [XmlAttribute]
        public bool VisibleWhenNumericPrints;
        /// <summary>
        /// запрещено сортировать по полю
        /// </summary>
        [XmlAttribute]
        public bool SortDisabled;
        /// <summary>
        /// отображать цвет
        /// </summary>
        [XmlAttribute]
        public bool NeedColor;
        /// <summary>
        /// Имя графического элемента для тем, не имеющих ветвлений
        /// </summary>
        [XmlAttribute]
        public string ImageName;
    }
    /// <summary>
    /// информация о вендорах
    /// </summary>
    public class VendorsXML : IDatedItem
    {
        /// <summary>
        /// Uses ClearItemWithDates so Added and Updated get initial values before any date strings
        /// from the XML are applied.
        /// </summary>
        public VendorsXML()
        {
            // The date setters use DateTime.Parse with the current culture, while the getters
            // format with a fixed pattern, so values written on one machine must still parse under
            // the reading machine's culture.
            IDBFile.ClearItemWithDates<VendorsXML>(this);
        }
        /// <summary>
        /// Идентификатор
        /// </summary>
        [XmlAttribute]
        public long ID;
        /// <summary>
        /// наименование
        /// </summary>
        [XmlAttribute]
        public string Name;
        /// <summary>
        /// дата добавления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Added { get; set; }
        /// <summary>
        /// дата добавления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string AddedDateString { get { return Added.ToString(EncodedStrings.Decode(-1903151719)); } set { Added = System.DateTime.Parse(value); } }
        /// <summary>
        /// дата обновления
        /// </summary>
        [XmlIgnore]
        public System.DateTime Updated { get; set; }
        /// <summary>
        /// дата обновления: строка (для дат 2 разных систем)
        /// </summary>
        [XmlAttribute]
        public string UpdatedDateString { get { return Updated.ToString(EncodedStrings.Decode(-1903151719)); } set { Updated = System.DateTime.Parse(value); } }
    }
}

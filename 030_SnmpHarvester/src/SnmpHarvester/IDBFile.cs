/*
 * Bundles arrays of the record classes, each under its own element name, into one object for XML
 * serialization, and loads such records from a DbDataReader by reflection. FillTable and
 * FillTableWithDates create fresh records and call FillItem or FillItemWithDates until the reader
 * has no rows, appending each filled record to the target array. FillItem reads one row and copies
 * each column into the public field of the same name, converting by the field's type;
 * FillItemWithDates then adds the ISignable Added and Updated properties, which FillItem cannot
 * reach because it only sets fields. ClearItem and ClearItemWithDates reset records to empty
 * strings, zeros, false, null or the current time, and the record constructors call them.
 */
using System.Data.Common;
using System.Reflection;
using ExtControls;

namespace SnmpHarvester {
    public class IDBFile {
        /// <summary>
        /// XmlElement on an array writes each record as its own sibling element named
        /// CompatibleTopics, with no wrapping element; the same holds for every array below.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CompatibleTopics")]
        public CompatibleTopicsXML[] compatible_topics;
        [System.Xml.Serialization.XmlElement(ElementName = "ImportRules")]
        public ImportRulesXML[] import_rules;
        [System.Xml.Serialization.XmlElement(ElementName = "DataTypes")]
        public DataTypesXML[] data_types;
        [System.Xml.Serialization.XmlElement(ElementName = "DeleteRules")]
        public DeleteRulesXML[] delete_rules;
        [System.Xml.Serialization.XmlElement(ElementName = "FilterItems")]
        public FilterItemsXML[] filter_items;
        [System.Xml.Serialization.XmlElement(ElementName = "FilterItemTypes")]
        public FilterItemTypesXML[] filter_item_types;
        [System.Xml.Serialization.XmlElement(ElementName = "MenuAccessRights")]
        public MenuAccessRightsXML[] menu_access_rights;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportQueryTypes")]
        public ReportQueryTypesXML[] report_query_types;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportFilterItems")]
        public ReportFilterItemsXML[] report_filter_items;
        [System.Xml.Serialization.XmlElement(ElementName = "Reports")]
        public ReportsXML[] reports;
        [System.Xml.Serialization.XmlElement(ElementName = "LinksByTopics")]
        public LinksByTopicsXML[] links_by_topics;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportsByTopics")]
        public ReportsByTopicsXML[] reports_by_topics;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportGroups")]
        public ReportGroupsXML[] report_groups;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportQueries")]
        public ReportQueriesXML[] report_queries;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportLinks")]
        public ReportLinksXML[] report_links;
        [System.Xml.Serialization.XmlElement(ElementName = "ReportRights")]
        public ReportsRightsXML[] reports_rights;
        [System.Xml.Serialization.XmlElement(ElementName = "StructureFixes")]
        public StructureFixesXML[] structure_fixes;
        [System.Xml.Serialization.XmlElement(ElementName = "Tables")]
        public TablesXML[] tables;
        [System.Xml.Serialization.XmlElement(ElementName = "TopicColumns")]
        public TopicColumnsXML[] topic_columns;
        [System.Xml.Serialization.XmlElement(ElementName = "Topics")]
        public TopicsXML[] topics;
        [System.Xml.Serialization.XmlElement(ElementName = "ModulesItems")]
        public ModulesItemsXML[] modules_items;
        [System.Xml.Serialization.XmlElement(ElementName = "CartrigeColors")]
        public CartrigeColorsXML[] cartrige_colors;
        [System.Xml.Serialization.XmlElement(ElementName = "Cartriges")]
        public CartrigesXML[] cartriges;
        [System.Xml.Serialization.XmlElement(ElementName = "CartrigeTypes")]
        public CartrigeTypesXML[] cartrige_types;
        [System.Xml.Serialization.XmlElement(ElementName = "Counters")]
        public CountersXML[] counters;
        [System.Xml.Serialization.XmlElement(ElementName = "AccessObjects")]
        public AccessObjectsXML[] access_objects;
        [System.Xml.Serialization.XmlElement(ElementName = "Formats")]
        public FormatsXML[] formats;
        [System.Xml.Serialization.XmlElement(ElementName = "Models")]
        public ModelsXML[] models;
        [System.Xml.Serialization.XmlElement(ElementName = "Compatibles")]
        public CompatiblesXML[] compatibles;
        [System.Xml.Serialization.XmlElement(ElementName = "ModelTypes")]
        public ModelTypesXML[] model_types;
        [System.Xml.Serialization.XmlElement(ElementName = "MonitoringSensors")]
        public MonitoringSensorsXML[] monitoring_sensors;
        [System.Xml.Serialization.XmlElement(ElementName = "MonitoringProfiles")]
        public MonitoringProfilesXML[] monitoring_profiles;
        [System.Xml.Serialization.XmlElement(ElementName = "MonitoringProfileSensors")]
        public MonitoringProfileSensorsXML[] monitoring_profile_sensors;
        [System.Xml.Serialization.XmlElement(ElementName = "PrintTypes")]
        public PrintTypesXML[] print_types;
        [System.Xml.Serialization.XmlElement(ElementName = "Slots")]
        public SlotsXML[] slots;
        [System.Xml.Serialization.XmlElement(ElementName = "SlotCompatibility")]
        public SlotCompatibilityXML[] slot_compatibility;
        [System.Xml.Serialization.XmlElement(ElementName = "StickerFormats")]
        public StickerFormatsXML[] sticker_formats;
        [System.Xml.Serialization.XmlElement(ElementName = "Vendors")]
        public VendorsXML[] vendors;
        [System.Xml.Serialization.XmlElement(ElementName = "Oids")]
        public OidsXML[] oids;
        [System.Xml.Serialization.XmlElement(ElementName = "ProfileRules")]
        public ProfileRulesXML[] profile_rules;
        /// <summary>
        /// Unlike the arrays above, which start null, these two start empty, so code reading them
        /// before any load sees zero items instead of null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "TempTables")]
        public TempTablesXML[] temp_tables = { };
        [System.Xml.Serialization.XmlElement(ElementName = "TopicGroups")]
        public TopicGroupsXML[] topic_groups = { };
        /// <summary>
        /// XmlSerializer requires a public parameterless constructor to build this object when
        /// reading the document.
        /// </summary>
        public IDBFile() {
        }
        /// <summary>
        /// Заполнить таблицу типизированными данными
        /// </summary>
        /// <typeparam name="T">Обязан быть производным от ISignable и иметь конструктор по умолчанию</typeparam>
        /// <param name="reader">Способ получения исходных данных</param>
        /// <param name="table">Массив целевых структур</param>
        public void FillTableWithDates<T>(DbDataReader reader, ref T[] table) where T : ISignable, new () {
            // A fresh T is built on every pass and handed to FillItemWithDates, so each row is
            // read into its own instance.
            T x;
            bool y;
            do {
                x = new T();
                // y turns false once the reader has no more rows, and FillItem closes the reader
                // at that point, so the loop ends with it closed. Example: three rows give four
                // calls and three appends, and the fourth instance is dropped.
                y = FillItemWithDates(reader, x);
                if (y) ArrayUtils.Append(ref table, x, false);
            }
            while (y);
        }
        /// <summary>
        /// Заполнить таблицу типизированными данными
        /// </summary>
        /// <typeparam name="T">Обязан иметь конструктор по умолчанию</typeparam>
        /// <param name="reader">Способ получения исходных данных</param>
        /// <param name="table">Массив целевых структур</param>
        public void FillTable<T>(DbDataReader reader, ref T[] table) where T : new () {
            // Same loop as FillTableWithDates but for types without Added and Updated, so rows are
            // copied into public fields only.
            T x;
            bool y;
            do {
                x = new T();
                // Each call reads the next row; the last call returns false after closing the
                // reader, and its empty instance is not appended.
                y = FillItem(reader, x);
                if (y) ArrayUtils.Append(ref table, x, false);
            }
            while (y);
        }
        /// <summary>
        /// Заполнить объект типизированными данными
        /// </summary>
        /// <typeparam name="T">Обязан быть производным от ISignable и иметь конструктор по умолчанию</typeparam>
        /// <param name="reader">Способ получения исходных данных</param>
        /// <param name="item">Целевая структура</param>
        /// <returns>Успешность получения данных</returns>
        public static bool FillItemWithDates<T>(DbDataReader reader, T item) where T : ISignable {
            // Resets fields and stamps both dates now, so on an empty reader the item is left
            // cleared with current-time dates.
            ClearItemWithDates(item);
            // FillItem clears the fields again, which leaves the dates untouched because Added and
            // Updated are properties, not fields, and GetFields does not return them.
            bool fill = FillItem(reader, item);
            if (fill) {
                // Read only after a successful FillItem, because on failure the reader is already
                // closed. The column name comes from StringTable, and the current time is given as
                // the fallback.
                item.Added = ValueConverter.ToDateTimeOrDefault(reader[StringTable.Get(-1903151619)], System.DateTime.Now);
                item.Updated = ValueConverter.ToDateTimeOrDefault(reader[StringTable.Get(-1903151639)], System.DateTime.Now);
            }
            return fill;
        }
        /// <summary>
        /// Заполнить объект типизированными данными
        /// </summary>
        /// <typeparam name="T">Обязан иметь конструктор по умолчанию</typeparam>
        /// <param name="reader">Способ получения исходных данных</param>
        /// <param name="item">Целевая структура</param>
        /// <returns>Успешность получения данных</returns>
        public static bool FillItem<T>(DbDataReader reader, T item) {
            // Clearing first means fields with no matching column end up empty or zero rather than
            // keeping values from a previous row.
            ClearItem(item);
            // With no row left the reader is closed here, so callers must not read from it after a
            // false result.
            if (!reader.Read()) {
                reader.Close(); return false;
            }
            // typeof(T), not item.GetType(), decides which fields are seen, so T must be the
            // record's own type; only public fields are returned.
            FieldInfo[] fi = typeof(T).GetFields();
            for (int i = 0; i < reader.FieldCount; i++) {
                for (int j = 0; j < fi.Length; j++) {
                    // Names match by ordinal, case-sensitive comparison: a column Name fills the
                    // field Name, but a column name fills nothing. Columns with no field are
                    // skipped, and if two columns share a name the later one wins.
                    if (fi[j].Name != reader.GetName(i)) continue;
                    // The branch is picked by the field's exact type; a field of any type not
                    // listed, such as decimal or an enum, keeps its cleared value. A present
                    // DateTime column gets DateTime.MinValue as its fallback, while a DateTime
                    // field with no column keeps the clearing time.
                    if (fi[j].FieldType == typeof(string)) fi[j].SetValue(item, ValueConverter.ToStringOrEmpty(reader[i]));
                    else if (fi[j].FieldType == typeof(bool)) fi[j].SetValue(item, ValueConverter.ToBool(reader[i]));
                    else if (fi[j].FieldType == typeof(double)) fi[j].SetValue(item, ValueConverter.ToDouble(reader[i], 0d));
                    else if (fi[j].FieldType == typeof(float)) fi[j].SetValue(item, ValueConverter.ToSingle(reader[i], 0f));
                    else if (fi[j].FieldType == typeof(long)) fi[j].SetValue(item, ValueConverter.ToInt64(reader[i], 0L));
                    else if (fi[j].FieldType == typeof(int)) fi[j].SetValue(item, ValueConverter.ToInt32(reader[i], 0));
                    else if (fi[j].FieldType == typeof(byte)) fi[j].SetValue(item, (byte)ValueConverter.ToInt32(reader[i], 0));
                    else if (fi[j].FieldType == typeof(byte[])) fi[j].SetValue(item, ValueConverter.ToByteArray(reader[i]));
                    else if (fi[j].FieldType == typeof(System.DateTime?)) {
                        // DBNull maps to null only for nullable dates. The other types go through
                        // the ValueConverter converters with 0 or 0f as the fallback.
                        if (reader[i] == System.DBNull.Value) fi[j].SetValue(item, null);
                        else fi[j].SetValue(item, ValueConverter.ToDateTimeOrDefault(reader[i], System.DateTime.MinValue));
                    }
                    else if (fi[j].FieldType == typeof(System.DateTime)) fi[j].SetValue(item, ValueConverter.ToDateTimeOrDefault(reader[i], System.DateTime.MinValue));
                }
            }
            // True means one row was consumed and copied; the reader is left open on that row.
            return true;
        }
        /// <summary>
        /// Needed for ISignable records because ClearItem only sees fields; both dates read
        /// DateTime.Now separately, so they can differ by a few ticks.
        /// </summary>
        public static void ClearItemWithDates<T>(T obj) where T : ISignable {
            ClearItem(obj);
            obj.Added = System.DateTime.Now;
            obj.Updated = System.DateTime.Now;
        }
        /// <summary>
        /// Resets each public field of T by type: strings to empty, bool false, numbers zero, byte
        /// arrays and nullable dates null, plain dates now; other types are untouched.
        /// </summary>
        public static void ClearItem<T>(T obj) {
            FieldInfo[] fi = typeof(T).GetFields();
            for (int i = 0; i < fi.Length; i++) {
                // The numeric zero below is a boxed int even for long, float and double fields,
                // and reflection widens it to the field's type.
                if (fi[i].FieldType == typeof(string)) fi[i].SetValue(obj, string.Empty);
                else if (fi[i].FieldType == typeof(bool)) fi[i].SetValue(obj, false);
                else if (fi[i].FieldType == typeof(double)) fi[i].SetValue(obj, 0);
                else if (fi[i].FieldType == typeof(float)) fi[i].SetValue(obj, 0);
                else if (fi[i].FieldType == typeof(long)) fi[i].SetValue(obj, 0);
                else if (fi[i].FieldType == typeof(int)) fi[i].SetValue(obj, 0);
                else if (fi[i].FieldType == typeof(byte)) fi[i].SetValue(obj, (byte)0);
                else if (fi[i].FieldType == typeof(byte[])) fi[i].SetValue(obj, null);
                else if (fi[i].FieldType == typeof(System.DateTime?)) fi[i].SetValue(obj, null);
                else if (fi[i].FieldType == typeof(System.DateTime)) fi[i].SetValue(obj, System.DateTime.Now);
            }
        }
    }
}

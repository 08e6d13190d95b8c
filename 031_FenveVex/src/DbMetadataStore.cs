/*
 * Loads a Rijndael-encrypted XML description of the database structure and answers catalog queries
 * from its tables: topics, columns, reports, filters, structure fixes, cartridges, models, slots
 * and others. IsConnected decrypts the file named by SourceName, deserializes it with
 * XmlSerializer and, on success, replaces dbFile with the result. Every getter scans one or more
 * of dbFile's arrays linearly and copies fields into the row types the base class expects. Several
 * getters first sort an array in place by Priority through the nested comparers, and that order
 * stays for later getters that do not sort. Where a row carries Jet, SQL Server and PostgreSQL
 * query variants, the three texts go to TemplateText.SelectByFormat with the current or given
 * database kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using ExtControls;
using SnmpHarvester;

/// <summary>
/// Serves the structure description and reference tables held in dbFile, which IsConnected fills
/// from the encrypted file.
/// </summary>
public sealed class DbMetadataStore : ItemCatalog
{
    /// <summary>
    /// The whole loaded structure. IsConnected swaps in a new object rather than filling this one.
    /// Because some getters sort its arrays in place, the order of those arrays is state shared
    /// between calls.
    /// </summary>
    IDBFile dbFile;
    /// <summary>
    /// Used with CipherIv by IsConnected as the Rijndael key. The length must stay valid for
    /// Rijndael or CreateDecryptor throws and loading returns false.
    /// </summary>
    public byte[] CipherKey = Convert.FromBase64String("PlaceholderCipherKeyValue000000000000000000=");
    /// <summary>
    /// Initialization vector paired with CipherKey when IsConnected builds the decryptor. With
    /// Rijndael's default 128-bit block it must be 16 bytes, otherwise CreateDecryptor throws and
    /// the load returns false.
    /// </summary>
    public byte[] CipherIv = Convert.FromBase64String("PlaceholderCipherIv000==");

    /// <summary>
    /// dbFile starts empty, so getters can run before IsConnected. The ones that check for a null
    /// table then return empty results.
    /// </summary>
    public DbMetadataStore()
    {
        // IsConnected assigns a freshly deserialized object over this instance, so this one only
        // serves until the first successful load.
        dbFile = new IDBFile();
    }

    /// <summary>
    /// Returns one bag per topic in Priority order. HasFilter is true when ToStringOrEmpty of
    /// FilterField differs from the empty string.
    /// </summary>
    public override PropertyBag[] GetAllRows()
    {
        if (dbFile.topics == null)
            return new PropertyBag[0];
        // Sorts the shared topics array in place, so GetAllIds, FindTopic and other unsorted scans
        // see this order afterwards. Array.Sort is not stable, so topics with equal Priority may
        // change places between calls.
        Array.Sort(dbFile.topics, new TopicComparer());
        PropertyBag[] result = new PropertyBag[0];
        foreach (TopicsXML topic in dbFile.topics)
        {
            PropertyBag bag = new PropertyBag();
            bag.Set("ID", topic.ID);
            bag.Set("ParentID", topic.ParentID);
            bag.Set("GroupID", topic.GroupID);
            bag.Set("Name", topic.Name);
            bag.Set("ImageName", topic.ImageName);
            bag.Set("HasFilter", ValueConverter.ToStringOrEmpty(topic.FilterField) != string.Empty);
            bag.Set("Priority", topic.Priority);
            ArrayUtils.Append(ref result, bag, false);
        }
        return result;
    }

    /// <summary>
    /// Collects the IDs of topics whose TableName equals tableName by ordinal, case-sensitive
    /// string equality.
    /// </summary>
    public override long[] GetIdsByName(string tableName)
    {
        if (dbFile.topics == null)
            return new long[0];
        long[] result = new long[0];
        foreach (TopicsXML topic in dbFile.topics)
        {
            if (topic.TableName != tableName)
                continue;
            ArrayUtils.Append(ref result, topic.ID, false);
        }
        // IDs come back in ascending numeric order, whatever their Priority. Example: topics 9 and
        // 4 on the same table give {4, 9}.
        Array.Sort(result);
        return result;
    }

    /// <summary>
    /// Returns the children of parentId that have a filter field, in Priority order, with only ID,
    /// Name and ImageName in each bag.
    /// </summary>
    public override PropertyBag[] GetRowsById(long parentId)
    {
        if (dbFile.topics == null)
            return new PropertyBag[0];
        Array.Sort(dbFile.topics, new TopicComparer());
        PropertyBag[] result = new PropertyBag[0];
        foreach (TopicsXML topic in dbFile.topics)
        {
            if (topic.ParentID != parentId)
                continue;
            // Topics without a filter are skipped here, the opposite test to FilterIds called with
            // withFilter false.
            if (ValueConverter.ToStringOrEmpty(topic.FilterField) == string.Empty)
                continue;
            PropertyBag bag = new PropertyBag();
            bag.Set("ID", topic.ID);
            bag.Set("Name", topic.Name);
            bag.Set("ImageName", topic.ImageName);
            ArrayUtils.Append(ref result, bag, false);
        }
        return result;
    }

    /// <summary>
    /// As in the other getters built on FindTopic, an unknown id yields the field of a new
    /// TopicsXML rather than an exception. The value returned is BranchWherePart.
    /// </summary>
    public override string GetItemTitle(long id)
    {
        TopicsXML topic = FindTopic(id);
        return topic.BranchWherePart;
    }

    public override string GetItemCode(long id)
    {
        // Returns the topic's WherePart, or the field of an empty TopicsXML when the id is not
        // found.
        TopicsXML topic = FindTopic(id);
        return topic.WherePart;
    }

    public override bool HasItem(long id)
    {
        // The answer is the topic's PrioritySupport flag, not whether the id exists. An unknown id
        // gives the flag of a new TopicsXML.
        TopicsXML topic = FindTopic(id);
        return topic.PrioritySupport;
    }

    public override string GetNameById(long id)
    {
        // Returns Name of the first topic with this id in the array's current order.
        TopicsXML topic = FindTopic(id);
        return topic.Name;
    }

    /// <summary>
    /// Access selects the Jet text and SqlServer the SQL text. Every other provider kind falls
    /// through to the PostgreSQL text.
    /// </summary>
    public override string GetCodeById(long id)
    {
        // DBIO.ProviderKind is read on every call, so a change of provider takes effect at once.
        // FindTopic runs only in the chosen branch.
        if (DBIO.ProviderKind == DatabaseKind.Access)
            return FindTopic(id).JetQuery;
        else if (DBIO.ProviderKind == DatabaseKind.SqlServer)
            return FindTopic(id).SQLQuery;
        else
            return FindTopic(id).PGQuery;
    }

    public override string GetDescriptionById(long id)
    {
        // Returns the topic's TableName.
        TopicsXML topic = FindTopic(id);
        return topic.TableName;
    }

    /// <summary>
    /// Lists topic IDs in the array's current order, which is Priority order only if a sorting
    /// getter ran earlier.
    /// </summary>
    public override long[] GetAllIds()
    {
        if (dbFile.topics == null)
            return new long[0];
        long[] result = new long[0];
        foreach (TopicsXML topic in dbFile.topics)
            if (topic.ID != -1)
                ArrayUtils.Append(ref result, topic.ID, false);
        return result;
    }

    /// <summary>
    /// Linear search that returns the first topic with this ID. On an unloaded store or on a miss
    /// it returns a new TopicsXML, so callers never receive null. With duplicate IDs only the first
    /// in the current order is found.
    /// </summary>
    public TopicsXML FindTopic(long id)
    {
        if (dbFile.topics == null)
            return new TopicsXML();
        foreach (TopicsXML topic in dbFile.topics)
            if (topic.ID == id)
                return topic;
        return new TopicsXML();
    }

    /// <summary>
    /// Builds one JobSettings per topic and attaches the reports linked to it through
    /// reports_by_topics. topics, reports_by_topics and reports are iterated directly, so this
    /// expects a loaded file.
    /// </summary>
    public override JobSettings[] GetAekList()
    {
        JobSettings[] result = new JobSettings[0];
        foreach (TopicsXML topic in dbFile.topics)
        {
            RecordFile[] links = new RecordFile[0];
            // For each link row of this topic, the first report with the matching ReportID becomes
            // a RecordFile. It holds the topic id, report id, report name, icon bytes and the
            // link's FieldName. Example: topic 3 with link rows for reports 10 and 11 gets two
            // entries.
            foreach (ReportsByTopicsXML reportByTopic in dbFile.reports_by_topics)
            {
                if (reportByTopic.TopicID == topic.ID)
                {
                    foreach (ReportsXML report in dbFile.reports)
                        if (report.ID == reportByTopic.ReportID)
                        {
                            RecordFile link = new RecordFile();
                            link.tmr = reportByTopic.TopicID;
                            link.tms = reportByTopic.ReportID;
                            link.tmt = report.Name;
                            link.tmv = report.Icon;
                            link.tmu = reportByTopic.FieldName;
                            ArrayUtils.Append(ref links, link, true);
                            // Stops at the first matching report, so a duplicated report ID still
                            // adds one entry per link row.
                            break;
                        }
                }
            }
            // Topic fields are copied into the JobSettings members as assigned below. Printer
            // holds the query text selected for DBIO.ProviderKind, and Items holds the report
            // links gathered above.
            ArrayUtils.Append(ref result, new JobSettings()
            {
                Id = topic.ID,
                GroupId = topic.Priority,
                Copies = topic.ParentID,
                Pages = topic.GroupID,
                Name = topic.Name,
                Title = topic.TableName,
                Owner = topic.ImageName == "" ? "" : topic.ImageName,
                Printer = TemplateText.SelectByFormat(DBIO.ProviderKind, topic.JetQuery, topic.SQLQuery, topic.PGQuery),
                Paper = topic.GlobalSearchFields,
                Tray = topic.FilterField,
                Finish = topic.BranchWherePart,
                Quality = topic.WherePart,
                IsDuplex = topic.VisibilitySupport,
                IsColor = topic.PrioritySupport,
                Notes = topic.GroupFields,
                Comment = topic.Tables,
                IsStapled = topic.MultiSelect,
                IsHolePunched = topic.SortDisabled,
                IsSorted = topic.NeedColor,
                Orientation = topic.ContextMenuName,
                Scaling = topic.DoubleClickMenuName,
                Margin = topic.DefaultActionMenu,
                Items = links
            }, true);
        }
        return result;
    }

    /// <summary>
    /// Makes one RangeLabel per topic group: Start holds the group ID, End its Priority, Label its
    /// Name and Unit its Description.
    /// </summary>
    public override RangeLabel[] GetKwList()
    {
        RangeLabel[] result = new RangeLabel[0];
        foreach (TopicGroupsXML group in dbFile.topic_groups)
            ArrayUtils.Append(ref result, new RangeLabel()
            {
                Start = group.ID,
                End = group.Priority,
                Label = group.Name,
                Unit = group.Description
            }, true);
        return result;
    }

    /// <summary>
    /// Maps each modules_items row to an ItemLink, with ModuleID as Id and ObjectID as Order.
    /// </summary>
    public override ItemLink[] GetHkList()
    {
        ItemLink[] result = new ItemLink[0];
        foreach (ModulesItemsXML item in dbFile.modules_items)
        {
            ItemLink link = new ItemLink();
            link.Id = item.ModuleID;
            // ObjectTypeID is cast through int into RecordKind2. An enum cast keeps the numeric
            // value even when RecordKind2 names no member for it.
            link.Target = (RecordKind2)(int)item.ObjectTypeID;
            link.Order = item.ObjectID;
            ArrayUtils.Append(ref result, link, true);
        }
        return result;
    }

    /// <summary>
    /// Returns the children of parentId that no module outside moduleIds hides, split by whether
    /// they carry a filter field. Output follows topic Priority.
    /// </summary>
    public override long[] FilterIds(long parentId, long[] moduleIds, bool withFilter)
    {
        if (dbFile.topics == null)
            return new long[0];
        long[] excluded = new long[0];
        // Collects the topic IDs tied (ObjectTypeID 1) to modules the caller did not list.
        // Example: with moduleIds {1}, rows (module 2, object 7) and (module 1, object 8) exclude
        // topic 7 only.
        foreach (ModulesItemsXML item in dbFile.modules_items)
            if (item.ObjectTypeID == 1 && Array.IndexOf(moduleIds, item.ModuleID) < 0)
                ArrayUtils.Append(ref excluded, item.ObjectID, true);
        long[] result = new long[0];
        // Sorting first makes the result come out in Priority order. It also reorders the shared
        // topics array.
        Array.Sort(dbFile.topics, new TopicComparer());
        foreach (TopicsXML topic in dbFile.topics)
            if (topic.ParentID == parentId && Array.IndexOf(excluded, topic.ID) < 0)
                if (withFilter && topic.FilterField != "" || !withFilter && topic.FilterField == "")
                    ArrayUtils.Append(ref result, topic.ID, true);
        return result;
    }

    /// <summary>
    /// Returns one TableRow per filter item in Priority order, or an empty array when filter_items
    /// is null.
    /// </summary>
    public override TableRow[] GetAbeList()
    {
        if (dbFile.filter_items == null)
            return new TableRow[0];
        TableRow[] result = new TableRow[0];
        // Sorts filter_items in place, which also changes the order GetIdsForKey later walks.
        Array.Sort(dbFile.filter_items, new FilterItemComparer());
        foreach (FilterItemsXML item in dbFile.filter_items)
        {
            TableRow row = new TableRow();
            row.Id = item.ID;
            row.ParentId = item.Priority;
            row.Name = item.Name;
            row.Column = item.TopicID;
            row.Row = item.TypeID;
            row.IsVisible = item.IsHaving;
            row.Value = item.Fields;
            row.Format = TemplateText.SelectByFormat(DBIO.ProviderKind, item.JetQuery, item.SQLQuery, item.PGQuery);
            row.Mask = item.DefaultValue;
            // Only an empty IDName falls back to "ID". A null IDName is kept as null.
            row.Tooltip = item.IDName == "" ? "ID" : item.IDName;
            row.IsReadOnly = item.InjectInSQL;
            row.Width = item.Left;
            row.Height = item.Top;
            row.MinWidth = item.Height;
            row.MaxWidth = item.Width;
            row.Hint = "";
            ArrayUtils.Append(ref result, row, true);
            // The check reads the row just appended. Example: TypeID 2 with DefaultValue "" gives
            // Mask "0", while TypeID 2 with "5", or TypeID 1 with "", keeps the original value.
            if (result[result.Length - 1].Row == 2 && result[result.Length - 1].Mask == "")
                result[result.Length - 1].Mask = "0";
        }
        return result;
    }

    /// <summary>
    /// Returns GlobalSearchFields of the first topic with the id, or "" when there is none. Unlike
    /// FindTopic, a miss returns a string directly instead of the field of a new TopicsXML.
    /// </summary>
    public override string GetTextById(long id)
    {
        if (dbFile.topics != null)
        {
            foreach (TopicsXML topic in dbFile.topics)
                if (topic.ID == id)
                    return topic.GlobalSearchFields;
        }
        return "";
    }

    /// <summary>
    /// Names of all temp tables in file order. The result is empty when temp_tables is null.
    /// </summary>
    public override string[] GetStringList()
    {
        string[] result = new string[0];
        if (dbFile.temp_tables == null)
            return result;
        foreach (TempTablesXML table in dbFile.temp_tables)
            ArrayUtils.Append(ref result, table.Name, false);
        return result;
    }

    /// <summary>
    /// One bag per links_by_topics row of this topic. The linked-topic key comes from the same
    /// StringTable entry that GetRowById uses for LinkedTopicID.
    /// </summary>
    public override PropertyBag[] GetRowsByParent(long topicId)
    {
        PropertyBag[] result = new PropertyBag[0];
        foreach (LinksByTopicsXML link in dbFile.links_by_topics)
        {
            if (link.TopicID != topicId)
                continue;
            PropertyBag bag = new PropertyBag();
            bag.Set(StringTable.GetString(-1790410329), link.LinkedTopicID);
            bag.Set(StringTable.GetString(-1790397259), link.FieldName);
            ArrayUtils.Append(ref result, bag, false);
        }
        return result;
    }

    /// <summary>
    /// One bag per report linked to topicId. A link row with no matching report adds nothing. The
    /// inner loop has no break, so duplicated report IDs each add a bag.
    /// </summary>
    public override PropertyBag[] GetRowsByGroup(long topicId)
    {
        PropertyBag[] result = new PropertyBag[0];
        foreach (ReportsByTopicsXML reportByTopic in dbFile.reports_by_topics)
        {
            if (reportByTopic.TopicID != topicId)
                continue;
            foreach (ReportsXML report in dbFile.reports)
                if (report.ID == reportByTopic.ReportID)
                {
                    PropertyBag bag = new PropertyBag();
                    bag.Set("ID", report.ID);
                    bag.Set("Name", report.Name);
                    // A zero-length icon array is stored as null, so readers need only one check
                    // for a missing icon.
                    bag.Set(StringTable.GetString(-1790397093), report.Icon == null || report.Icon.Length == 0 ? null : report.Icon);
                    ArrayUtils.Append(ref result, bag, false);
                }
        }
        return result;
    }

    /// <summary>
    /// IDs of all reports in the array's current order, which GetChildIds may already have changed
    /// to Priority order.
    /// </summary>
    public override long[] GetAllKeys()
    {
        long[] result = new long[0];
        foreach (ReportsXML report in dbFile.reports)
            ArrayUtils.Append(ref result, report.ID, false);
        return result;
    }

    /// <summary>
    /// IDs of all report groups in file order.
    /// </summary>
    public override long[] GetPendingIds()
    {
        long[] result = new long[0];
        foreach (ReportGroupsXML group in dbFile.report_groups)
            ArrayUtils.Append(ref result, group.ID, false);
        return result;
    }

    /// <summary>
    /// Builds the full record of one report, with its topic bindings and its access objects.
    /// </summary>
    public override DeviceInfo GetDeviceById(long id)
    {
        if (dbFile.reports == null)
            return new DeviceInfo();
        DeviceInfo info = new DeviceInfo();
        // These empty arrays exist only on a found report. A miss returns a fresh DeviceInfo that
        // lacks them.
        info.Codes = new CodedEntry[0];
        info.Ids = new long[0];
        foreach (ReportsXML report in dbFile.reports)
            if (report.ID == id)
            {
                info.Id = report.ID;
                info.Name = report.Name;
                info.Model = report.Path;
                info.Flags = report.GroupID;
                info.Capacity = report.Priority;
                info.Location = report.NameInGroup;
                // The icon bytes are read through System.Drawing.Icon from a MemoryStream. Null or
                // zero-length bytes give no icon.
                info.Icon = report.Icon == null || report.Icon.Length == 0 ? null : new Icon(new MemoryStream(report.Icon));
                info.Driver = report.Description;
                info.IsDefault = report.IsIndividual;
                // Codes gets one entry per reports_by_topics row of this report: Key is this id,
                // Value the topic, Code the field name and Label the visibility condition.
                foreach (ReportsByTopicsXML reportByTopic in dbFile.reports_by_topics)
                    if (reportByTopic.ReportID == id)
                        ArrayUtils.Append(ref info.Codes, new CodedEntry()
                        {
                            Key = id,
                            Value = reportByTopic.TopicID,
                            Code = reportByTopic.FieldName,
                            Label = reportByTopic.VisibleCondition
                        }, true);
                // Ids collects the access object IDs that reports_rights grants for this report.
                foreach (ReportsRightsXML right in dbFile.reports_rights)
                    if (right.ReportID == id)
                        ArrayUtils.Append(ref info.Ids, right.AccessObjectID, false);
                return info;
            }
        return new DeviceInfo();
    }

    /// <summary>
    /// Only Id and Name are filled. GetNamedReferences also fills Path from the group's
    /// Description.
    /// </summary>
    public override NamedReference GetNamedReference(long id)
    {
        if (dbFile.report_groups == null)
            return new NamedReference();
        foreach (ReportGroupsXML group in dbFile.report_groups)
            if (group.ID == id)
            {
                NamedReference result = new NamedReference();
                result.Id = id;
                result.Name = group.Name;
                return result;
            }
        return new NamedReference();
    }

    /// <summary>
    /// Returns the IDs of reports in groupId, ordered by report Priority.
    /// </summary>
    public override long[] GetChildIds(long groupId)
    {
        long[] result = new long[0];
        if (dbFile.reports == null)
            return result;
        // Sorts the shared reports array in place, which also changes the order used by GetAllKeys
        // and GetLlList.
        Array.Sort(dbFile.reports, new ReportComparer());
        foreach (ReportsXML report in dbFile.reports)
            if (report.GroupID == groupId)
                ArrayUtils.Append(ref result, report.ID, false);
        return result;
    }

    public override long GetCountFor(long id)
    {
        // Returns 0 for every id.
        return 0;
    }

    public override AbvItem[] GetAbvByKey(long id = 0)
    {
        // Returns an empty array for every id.
        return new AbvItem[0];
    }

    public override ItemDetails[] GetItemDetails(long id)
    {
        // Returns an empty array for every id.
        return new ItemDetails[0];
    }

    public override ProductEntry[] GetTgByKey(long id = 0)
    {
        // Returns an empty array for every id.
        return new ProductEntry[0];
    }

    /// <summary>
    /// Builds a DeviceInfo for every report with its topic bindings. Ids is not filled here; rights
    /// come from GetDeviceById or GetCompositeKey3List.
    /// </summary>
    public override DeviceInfo[] GetLlList()
    {
        if (dbFile.reports == null)
            return new DeviceInfo[0];
        DeviceInfo[] result = new DeviceInfo[0];
        foreach (ReportsXML report in dbFile.reports)
        {
            DeviceInfo info = new DeviceInfo();
            info.Id = report.ID;
            info.Name = report.Name;
            info.Model = report.Path;
            info.Flags = report.GroupID;
            info.Capacity = report.Priority;
            info.Location = report.NameInGroup;
            info.Icon = report.Icon == null || report.Icon.Length == 0 ? null : new Icon(new MemoryStream(report.Icon));
            info.Driver = report.Description;
            info.IsDefault = report.IsIndividual;
            info.Codes = new CodedEntry[0];
            // Key is taken from the link row's ReportID, which equals info.Id by the filter above.
            foreach (ReportsByTopicsXML reportByTopic in dbFile.reports_by_topics)
                if (reportByTopic.ReportID == report.ID)
                    ArrayUtils.Append(ref info.Codes, new CodedEntry()
                    {
                        Key = reportByTopic.ReportID,
                        Value = reportByTopic.TopicID,
                        Code = reportByTopic.FieldName,
                        Label = reportByTopic.VisibleCondition
                    }, true);
            ArrayUtils.Append(ref result, info, true);
        }
        return result;
    }

    /// <summary>
    /// Returns the report queries of one report, or of all reports when reportId is 0.
    /// </summary>
    public override AbkItem[] GetAbkByKey(long reportId = 0)
    {
        if (dbFile.report_queries == null)
            return new AbkItem[0];
        AbkItem[] result = new AbkItem[0];
        foreach (ReportQueriesXML query in dbFile.report_queries)
        {
            if (reportId != 0 && query.ReportID != reportId) continue;
            AbkItem item = new AbkItem();
            item.smi = query.ID;
            item.smj = query.Name;
            item.smk = query.TypeID;
            item.sml = query.ReportID;
            // All three raw query texts are copied, and smp also receives the text selected for
            // DBIO.ProviderKind. Callers therefore have both the variants and the chosen one.
            item.smm = query.JetQuery;
            item.smn = query.SQLQuery;
            item.smo = query.PGQuery;
            item.smp = TemplateText.SelectByFormat(DBIO.ProviderKind, query.JetQuery, query.SQLQuery, query.PGQuery);
            item.smq = query.IsScript;
            item.smr = query.Priority;
            item.sms = query.Description;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// One ActItem per report link in file order, or an empty array when report_links is null.
    /// </summary>
    public override ActItem[] GetActList()
    {
        if (dbFile.report_links == null)
            return new ActItem[0];
        ActItem[] result = new ActItem[0];
        foreach (ReportLinksXML link in dbFile.report_links)
        {
            ActItem item = new ActItem();
            item.tdk = link.ReportQueryID;
            item.tdl = link.ReportFilterItemID;
            item.tdm = link.Fields;
            item.tdn = link.PlacementID;
            item.tdo = link.Insertion;
            item.tdp = link.Enabled;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// Items are ordered by Priority. As with GetAbeList, an empty default of a type-2 item
    /// becomes "0", while a null default stays null.
    /// </summary>
    public override CjItem[] GetCjList()
    {
        if (dbFile.report_filter_items == null)
            return new CjItem[0];
        // Sorting report_filter_items here also reorders the array that GetCjByKey scans.
        Array.Sort(dbFile.report_filter_items, new ReportFilterItemComparer());
        CjItem[] result = new CjItem[0];
        foreach (ReportFilterItemsXML item in dbFile.report_filter_items)
        {
            ArrayUtils.Append(ref result, new CjItem()
            {
                bte = item.ID,
                btf = item.ReportID,
                bti = item.Name,
                btg = item.TypeID,
                bth = item.CompareTypeID,
                btk = item.JetQuery,
                btl = item.SQLQuery,
                btm = item.PGQuery,
                btn = TemplateText.SelectByFormat(DBIO.ProviderKind, item.JetQuery, item.SQLQuery, item.PGQuery),
                btr = item.DefaultValue,
                btp = item.IDName == "" ? "ID" : item.IDName,
                btq = item.Priority,
                btj = item.BranchesFields,
                bts = item.Width,
                btt = item.UseNullValue,
                btu = item.UseOrDelimiter
            }, true);
            // The adjustment reads the last element of result, because the CjItem is built inline
            // inside the Append call.
            if (result[result.Length - 1].btg == 2 && result[result.Length - 1].btr == "")
                result[result.Length - 1].btr = "0";
        }
        return result;
    }

    /// <summary>
    /// Pairs each report with one access object. A report with several rights appears once per
    /// right.
    /// </summary>
    public override CompositeKey3[] GetCompositeKey3List()
    {
        if (dbFile.reports_rights == null)
            return new CompositeKey3[0];
        CompositeKey3[] result = new CompositeKey3[0];
        foreach (ReportsRightsXML right in dbFile.reports_rights)
            ArrayUtils.Append(ref result, new CompositeKey3()
            {
                FirstValue = right.ReportID,
                SecondValue = right.AccessObjectID
            }, true);
        return result;
    }

    /// <summary>
    /// One reference per report group, with Description copied into Path.
    /// </summary>
    public override NamedReference[] GetNamedReferences()
    {
        if (dbFile.report_groups == null)
            return new NamedReference[0];
        NamedReference[] result = new NamedReference[0];
        foreach (ReportGroupsXML group in dbFile.report_groups)
        {
            NamedReference item = new NamedReference();
            item.Id = group.ID;
            item.Name = group.Name;
            item.Path = group.Description;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// Returns the links whose ReportQueryID is in queryIds. Output follows report_links order, not
    /// the order of queryIds.
    /// </summary>
    public override ActItem[] GetActByIds(long[] queryIds)
    {
        // A null or empty id list returns before report_links is touched.
        if (queryIds == null)
            return new ActItem[0];
        if (queryIds.Length == 0)
            return new ActItem[0];
        ActItem[] result = new ActItem[0];
        foreach (ReportLinksXML link in dbFile.report_links)
            if (Array.IndexOf(queryIds, link.ReportQueryID) > -1)
            {
                ActItem item = new ActItem();
                item.tdk = link.ReportQueryID;
                item.tdl = link.ReportFilterItemID;
                item.tdm = link.Fields;
                item.tdn = link.PlacementID;
                item.tdo = link.Insertion;
                item.tdp = link.Enabled;
                ArrayUtils.Append(ref result, item, true);
            }
        return result;
    }

    /// <summary>
    /// Same mapping as GetCjList, limited to one report. It still sorts the whole
    /// report_filter_items array in place.
    /// </summary>
    public override CjItem[] GetCjByKey(long reportId)
    {
        if (dbFile.report_filter_items == null)
            return new CjItem[0];
        CjItem[] result = new CjItem[0];
        Array.Sort(dbFile.report_filter_items, new ReportFilterItemComparer());
        foreach (ReportFilterItemsXML item in dbFile.report_filter_items)
        {
            // Other reports are skipped after the shared sort, so the output keeps Priority order.
            if (item.ReportID != reportId) continue;
            ArrayUtils.Append(ref result, new CjItem()
            {
                bte = item.ID,
                btf = item.ReportID,
                bti = item.Name,
                btg = item.TypeID,
                bth = item.CompareTypeID,
                btk = item.JetQuery,
                btl = item.SQLQuery,
                btm = item.PGQuery,
                btn = TemplateText.SelectByFormat(DBIO.ProviderKind, item.JetQuery, item.SQLQuery, item.PGQuery),
                btr = item.DefaultValue,
                btp = item.IDName == "" ? "ID" : item.IDName,
                btq = item.Priority,
                btj = item.BranchesFields,
                bts = item.Width,
                btt = item.UseNullValue,
                btu = item.UseOrDelimiter
            }, true);
            if (result[result.Length - 1].btg == 2 && result[result.Length - 1].btr == "")
                result[result.Length - 1].btr = "0";
        }
        return result;
    }

    /// <summary>
    /// Copies each cartridge color with its ID, both names, Priority and Added/Updated stamps, in
    /// file order.
    /// </summary>
    public override DatedEntry[] GetDatedEntries()
    {
        if (dbFile.cartrige_colors == null)
            return new DatedEntry[0];
        DatedEntry[] result = new DatedEntry[0];
        foreach (CartrigeColorsXML color in dbFile.cartrige_colors)
            ArrayUtils.Append(ref result, new DatedEntry()
            {
                qxx = color.ID,
                qxy = color.Name,
                qxz = color.NameEng,
                qya = color.Priority,
                qyb = color.Added,
                qyc = color.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// Builds one ExtendedRecord per cartridge in file order. The member names differ from the
    /// source fields, for example Depth holds CartrigeColorID and Color holds Description.
    /// </summary>
    public override ExtendedRecord[] GetQlList()
    {
        if (dbFile.cartriges == null)
            return new ExtendedRecord[0];
        ExtendedRecord[] result = new ExtendedRecord[0];
        foreach (CartrigesXML cartridge in dbFile.cartriges)
        {
            ExtendedRecord item = new ExtendedRecord();
            item.Id = cartridge.ID;
            item.ParentId = cartridge.VendorID;
            item.Count = cartridge.CartrigeTypeID;
            item.Title = cartridge.Name;
            item.Subtitle = cartridge.NameLocal;
            item.Summary = cartridge.PartNumber;
            item.Body = cartridge.OtherCodes;
            item.Width = cartridge.Resourse;
            item.Height = cartridge.ItemsInPack;
            item.Depth = cartridge.CartrigeColorID;
            item.Color = cartridge.Description;
            item.Scale = cartridge.MaxWriteOffSpeed;
            item.Opacity = cartridge.AvgWriteOffSpeed;
            // Null dates pass through as a null Deadline, and the same applies to Published below.
            item.Deadline = cartridge.LastWriteOffDate == null ? (DateTime?)null : cartridge.LastWriteOffDate;
            item.Rank = cartridge.LastWriteOffQuantity;
            item.Score = cartridge.SumQuantity;
            item.Tags = cartridge.GoodsNumber;
            item.Author = cartridge.LocalName;
            item.Source = cartridge.ReportName;
            item.IsPublished = cartridge.ShowInNeedToBuy;
            item.Link = cartridge.Barcode;
            item.IsLocked = cartridge.Hidden;
            item.Created = cartridge.Added;
            item.Modified = cartridge.Updated;
            item.Published = cartridge.UserUpdated == null ? (DateTime?)null : cartridge.UserUpdated;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// One DiscountRow per cartridge type with ID, Name and the two timestamps.
    /// </summary>
    public override DiscountRow[] GetAeaList()
    {
        if (dbFile.cartrige_types == null)
            return new DiscountRow[0];
        DiscountRow[] result = new DiscountRow[0];
        foreach (CartrigeTypesXML type in dbFile.cartrige_types)
            ArrayUtils.Append(ref result, new DiscountRow()
            {
                ucb = type.ID,
                ucc = type.Name,
                ucd = type.Added,
                uce = type.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// Number holds the counter ID and Suffix its Name.
    /// </summary>
    public override RecordKey[] GetAmList()
    {
        if (dbFile.counters == null)
            return new RecordKey[0];
        RecordKey[] result = new RecordKey[0];
        foreach (CountersXML counter in dbFile.counters)
        {
            RecordKey item = new RecordKey();
            item.Number = counter.ID;
            item.Suffix = counter.Name;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// Revision holds the access object's Priority.
    /// </summary>
    public override CompositeKey2[] GetNwList()
    {
        if (dbFile.access_objects == null)
            return new CompositeKey2[0];
        CompositeKey2[] result = new CompositeKey2[0];
        foreach (AccessObjectsXML accessObject in dbFile.access_objects)
        {
            CompositeKey2 item = new CompositeKey2();
            item.Id = accessObject.ID;
            item.Code = accessObject.Name;
            item.Revision = accessObject.Priority;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// One CompositeKey per report query type, holding ID and Name.
    /// </summary>
    public override CompositeKey[] GetGdList()
    {
        if (dbFile.report_query_types == null)
            return new CompositeKey[0];
        CompositeKey[] result = new CompositeKey[0];
        foreach (ReportQueryTypesXML type in dbFile.report_query_types)
            ArrayUtils.Append(ref result, new CompositeKey()
            {
                KeyNumber = type.ID,
                KeyName = type.Name
            }, true);
        return result;
    }

    /// <summary>
    /// One AccountRow per format, holding ID, Name and the Added/Updated stamps.
    /// </summary>
    public override AccountRow[] GetAczList()
    {
        if (dbFile.formats == null)
            return new AccountRow[0];
        AccountRow[] result = new AccountRow[0];
        foreach (FormatsXML format in dbFile.formats)
        {
            AccountRow item = new AccountRow();
            item.tmw = format.ID;
            item.tmx = format.Name;
            item.tmy = format.Added;
            item.tmz = format.Updated;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// One ExtendedEntry per printer model, in file order.
    /// </summary>
    public override ExtendedEntry[] GetWwList()
    {
        if (dbFile.models == null)
            return new ExtendedEntry[0];
        ExtendedEntry[] result = new ExtendedEntry[0];
        foreach (ModelsXML model in dbFile.models)
        {
            // Models with ID 0 are skipped.
            if (model.ID == 0) continue;
            ExtendedEntry item = new ExtendedEntry();
            item.ppm = model.ID;
            item.ppn = model.VendorID;
            item.ppo = model.FormatID;
            item.ppp = model.PrintTypeID;
            item.ppq = model.ModelTypeID;
            item.ppr = model.Name;
            item.pps = model.ColorsCount;
            item.ppt = model.ColorsString;
            item.ppu = model.RollSupport;
            item.ppv = model.PartNumber;
            item.ppw = model.NoBorder;
            item.ppy = model.FavCartrigeIDs;
            item.ppz = model.Barcode;
            item.pqa = model.ProfileID;
            item.pqb = model.IdentOID;
            item.pqc = model.IdentValue;
            item.pqd = model.Firmware;
            item.ppx = model.Description;
            item.pqe = model.Added;
            item.pqf = model.Updated;
            item.pqg = model.UserUpdated == null ? (DateTime?)null : model.UserUpdated;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// Each compatibles row links a model, a cartridge and a slot.
    /// </summary>
    public override ContactRow[] GetJuList()
    {
        if (dbFile.compatibles == null)
            return new ContactRow[0];
        ContactRow[] result = new ContactRow[0];
        foreach (CompatiblesXML compatible in dbFile.compatibles)
            ArrayUtils.Append(ref result, new ContactRow()
            {
                hmu = compatible.ModelID,
                hmv = compatible.CartrigeID,
                hmw = compatible.SlotID
            }, true);
        return result;
    }

    /// <summary>
    /// The model type flags HasPrintType, HasFormat and HasNetwork are stored in IsActive, IsLocked
    /// and IsExpired.
    /// </summary>
    public override SessionInfo[] GetZxList()
    {
        if (dbFile.model_types == null)
            return new SessionInfo[0];
        SessionInfo[] result = new SessionInfo[0];
        foreach (ModelTypesXML type in dbFile.model_types)
            ArrayUtils.Append(ref result, new SessionInfo()
            {
                Id = type.ID,
                UserName = type.Name,
                IsActive = type.HasPrintType,
                IsLocked = type.HasFormat,
                IsExpired = type.HasNetwork,
                Started = type.Added,
                Ended = type.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// Size holds the profile's GettingMethodID.
    /// </summary>
    public override TimedRecord[] GetAlList()
    {
        if (dbFile.monitoring_profiles == null)
            return new TimedRecord[0];
        TimedRecord[] result = new TimedRecord[0];
        foreach (MonitoringProfilesXML profile in dbFile.monitoring_profiles)
            ArrayUtils.Append(ref result, new TimedRecord()
            {
                Id = profile.ID,
                Name = profile.Name,
                Size = profile.GettingMethodID,
                Created = profile.Added,
                Modified = profile.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// Port holds the row ID, Timeout the ProfileID and Retries the SensorID. Host gets the OID and
    /// BasePath the regular expression.
    /// </summary>
    public override ServerConfig2[] GetXoList()
    {
        if (dbFile.monitoring_profile_sensors == null)
            return new ServerConfig2[0];
        ServerConfig2[] result = new ServerConfig2[0];
        foreach (MonitoringProfileSensorsXML sensor in dbFile.monitoring_profile_sensors)
        {
            ServerConfig2 item = new ServerConfig2();
            item.Port = sensor.ID;
            item.Timeout = sensor.ProfileID;
            item.Retries = sensor.SensorID;
            item.Host = sensor.OID;
            item.BasePath = sensor.RegularExpression;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// Copies every monitoring sensor with its display data and timestamps, in file order.
    /// </summary>
    public override FullItem[] GetFpList()
    {
        if (dbFile.monitoring_sensors == null)
            return new FullItem[0];
        FullItem[] result = new FullItem[0];
        foreach (MonitoringSensorsXML sensor in dbFile.monitoring_sensors)
            ArrayUtils.Append(ref result, new FullItem()
            {
                dgl = sensor.ID,
                dgm = sensor.Priority,
                dgn = sensor.Name,
                dgo = sensor.NameShort,
                dgp = sensor.TypeID,
                dgq = sensor.Color,
                dgr = sensor.Tags,
                dgs = sensor.SlotID,
                dgt = sensor.Added,
                dgu = sensor.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// One ClassRow per print type, holding ID, Name and the two stamps.
    /// </summary>
    public override ClassRow[] GetLdList()
    {
        if (dbFile.print_types == null)
            return new ClassRow[0];
        ClassRow[] result = new ClassRow[0];
        foreach (PrintTypesXML type in dbFile.print_types)
        {
            ClassRow item = new ClassRow();
            item.iix = type.ID;
            item.iiy = type.Name;
            item.iiz = type.Added;
            item.ija = type.Updated;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// One DocumentRow per slot. hfc is filled by a separate GetSlotCompatibility scan for each
    /// slot.
    /// </summary>
    public override DocumentRow[] GetJfList()
    {
        if (dbFile.slots == null)
            return new DocumentRow[0];
        DocumentRow[] result = new DocumentRow[0];
        foreach (SlotsXML slot in dbFile.slots)
            ArrayUtils.Append(ref result, new DocumentRow()
            {
                hev = slot.ID,
                hew = slot.Priority,
                hex = slot.Name,
                hey = slot.Types,
                hez = slot.Colors,
                hfa = slot.AllTypes,
                hfb = slot.AllColors,
                hfc = GetSlotCompatibility(slot.ID),
                hfd = slot.Added,
                hfe = slot.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// Scans every compatibility row for each slot, so GetJfList costs slots × rows. Start carries
    /// TypeID and End carries ObjectID.
    /// </summary>
    RangePair[] GetSlotCompatibility(long slotId)
    {
        RangePair[] result = new RangePair[0];
        // Matching rows are kept in file order. A slot with no rows gets an empty array.
        foreach (SlotCompatibilityXML compatibility in dbFile.slot_compatibility)
            if (compatibility.SlotID == slotId)
                ArrayUtils.Append(ref result, new RangePair()
                {
                    Start = compatibility.TypeID,
                    End = compatibility.ObjectID
                }, false);
        return result;
    }

    /// <summary>
    /// Pages and Copies take the column and row counts. Status and Priority take the horizontal and
    /// vertical margins.
    /// </summary>
    public override JobRecord[] GetLcList()
    {
        if (dbFile.sticker_formats == null)
            return new JobRecord[0];
        JobRecord[] result = new JobRecord[0];
        foreach (StickerFormatsXML format in dbFile.sticker_formats)
            ArrayUtils.Append(ref result, new JobRecord()
            {
                Id = format.ID,
                ParentId = format.FormatID,
                Pages = format.ColsCount,
                Copies = format.RowsCount,
                Width = format.ColWidth,
                Height = format.RowHeight,
                Status = format.HMargin,
                Priority = format.VMargin,
                Owner = format.LocalName,
                IsArchived = format.Hidden,
                Comment = format.Description,
                Created = format.Added,
                Updated = format.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// One VersionedRecord per vendor, with Name in Label.
    /// </summary>
    public override VersionedRecord[] GetFjList()
    {
        if (dbFile.vendors == null)
            return new VersionedRecord[0];
        VersionedRecord[] result = new VersionedRecord[0];
        foreach (VendorsXML vendor in dbFile.vendors)
            ArrayUtils.Append(ref result, new VersionedRecord()
            {
                Id = vendor.ID,
                Label = vendor.Name,
                Created = vendor.Added,
                Modified = vendor.Updated
            }, true);
        return result;
    }

    /// <summary>
    /// Menu access rights in file order, or an empty array when menu_access_rights is null.
    /// </summary>
    public override CodeItem[] GetCoList()
    {
        CodeItem[] result = new CodeItem[0];
        if (dbFile.menu_access_rights == null)
            return result;
        foreach (MenuAccessRightsXML right in dbFile.menu_access_rights)
            ArrayUtils.Append(ref result, new CodeItem()
            {
                bvm = right.MenuName,
                bvl = right.TopicID,
                bvk = right.Access,
                bvn = right.ShowOnlyInSubTopic,
                bvo = right.ShowEmpty,
                bvp = right.DoNotShowOnStandart,
                bvq = right.NotShowNumeric,
                bvr = right.ShowInTreeView,
                bvs = right.ShowInTable
            }, true);
        return result;
    }

    /// <summary>
    /// One EventRecord per table with its Name, IsDescending, IsSync and SyncModeID.
    /// </summary>
    public override EventRecord[] GetHuList()
    {
        EventRecord[] result = new EventRecord[0];
        if (dbFile.tables == null)
            return result;
        foreach (TablesXML table in dbFile.tables)
        {
            EventRecord item = new EventRecord();
            item.evy = table.Name;
            item.evz = table.IsDescending;
            item.ewa = table.IsSync;
            item.ewb = table.SyncModeID;
            ArrayUtils.Append(ref result, item, true);
        }
        return result;
    }

    /// <summary>
    /// Returns the delete rules whose Table equals table. Table goes into Font, UplinkField into
    /// Alignment, UplinkTable into Color, DeleteWarning into Prefix and WherePart into Suffix.
    /// </summary>
    public override TextOptions[] GetTextOptions(string table)
    {
        if (dbFile.delete_rules == null)
            return new TextOptions[0];
        TextOptions[] result = new TextOptions[0];
        foreach (DeleteRulesXML rule in dbFile.delete_rules)
            if (rule.Table == table)
                ArrayUtils.Append(ref result, new TextOptions()
                {
                    Font = rule.Table,
                    Alignment = rule.UplinkField,
                    Color = rule.UplinkTable,
                    Prefix = rule.DeleteWarning,
                    Suffix = rule.WherePart
                }, false);
        return result;
    }

    /// <summary>
    /// Returns the rules whose UplinkTable and UplinkField both equal the arguments, mapped as in
    /// the overload above.
    /// </summary>
    public override TextOptions[] GetTextOptions(string uplinkTable, string uplinkField)
    {
        if (dbFile.delete_rules == null)
            return new TextOptions[0];
        TextOptions[] result = new TextOptions[0];
        foreach (DeleteRulesXML rule in dbFile.delete_rules)
            if (rule.UplinkTable == uplinkTable && rule.UplinkField == uplinkField)
                ArrayUtils.Append(ref result, new TextOptions()
                {
                    Font = rule.Table,
                    Alignment = rule.UplinkField,
                    Color = rule.UplinkTable,
                    Prefix = rule.DeleteWarning,
                    Suffix = rule.WherePart
                }, false);
        return result;
    }

    /// <summary>
    /// Returns IsDescending of the first table whose Name matches exactly. The result is false when
    /// no table matches or none are loaded.
    /// </summary>
    public override bool HasName(string tableName)
    {
        if (dbFile.tables == null)
            return false;
        foreach (TablesXML table in dbFile.tables)
            if (table.Name == tableName)
                return table.IsDescending;
        return false;
    }

    /// <summary>
    /// Same lookup as HasName, reading IsSync.
    /// </summary>
    public override bool IsNameUsed(string tableName)
    {
        if (dbFile.tables == null)
            return false;
        foreach (TablesXML table in dbFile.tables)
            if (table.Name == tableName)
                return table.IsSync;
        return false;
    }

    /// <summary>
    /// Used by FillLookup. It copies only the id, data type, field, name, sort settings and link
    /// data, so other CodeEntry members keep their defaults.
    /// </summary>
    CodeEntry ToCodeEntry(TopicColumnsXML column)
    {
        return new CodeEntry()
        {
            dbx = column.ID,
            dcc = (ReadMode)(int)column.DataTypeID,
            dch = column.Field,
            dcb = column.Name,
            dck = column.SortDirection,
            dcj = column.SortOrder,
            dcl = column.LinksChain,
            dcm = column.LinkedTopicID
        };
    }

    /// <summary>
    /// Appends to entries the visible columns whose IDs are in ids, in Priority order, and extends
    /// columnNames with their names.
    /// </summary>
    public override void FillLookup(ref CodeEntry[] entries, ref long[] ids, string separator, ref string columnNames)
    {
        // Sorts topic_columns in place, which also fixes the order GetFaList and GetLinkedIds see
        // afterwards.
        Array.Sort(dbFile.topic_columns, new TopicColumnComparer());
        foreach (TopicColumnsXML column in dbFile.topic_columns)
        {
            if (column.IsHidden)
                continue;
            // Membership in ids decides inclusion, but ids does not set the order. Example: ids
            // {5, 3}, with column 3 at Priority 1 and column 5 at Priority 2, appends 3 then 5.
            if (Array.IndexOf(ids, column.ID) == -1)
                continue;
            // Array.Resize puts a one-longer copy into the ref variable, so the caller sees the
            // grown array.
            Array.Resize(ref entries, entries.Length + 1);
            CodeEntry entry = ToCodeEntry(column);
            entries[entries.Length - 1] = entry;
            // StringUtils.JoinWithSeparator joins each name and the given separator onto whatever
            // text the caller passed in columnNames.
            columnNames = StringUtils.JoinWithSeparator(columnNames, entries[entries.Length - 1].dcb, separator);
        }
        // After the loop a fixed tail ending in AS _R is appended, even when no column matched.
        columnNames += "'\" AS _R";
    }

    /// <summary>
    /// Returns the IDs of the visible columns of topicId in Priority order. result starts as null
    /// and stays null when no column matches.
    /// </summary>
    public override long[] GetLinkedIds(long topicId)
    {
        Array.Sort(dbFile.topic_columns, new TopicColumnComparer());
        long[] result = null;
        foreach (TopicColumnsXML column in dbFile.topic_columns)
            if (!column.IsHidden && column.TopicID == topicId)
                ArrayUtils.Append(ref result, column.ID, false);
        return result;
    }

    /// <summary>
    /// Returns the structure fixes for exactly this version, in Priority order. Unlike most
    /// getters, the query text is chosen for the kind argument rather than DBIO.ProviderKind.
    /// </summary>
    public override DataSource2.LookupRow[] GetLookupRows(long version, DatabaseKind kind)
    {
        if (dbFile.structure_fixes == null)
            return new DataSource2.LookupRow[0];
        Array.Sort(dbFile.structure_fixes, new StructureFixComparer());
        DataSource2.LookupRow[] result = new DataSource2.LookupRow[0];
        foreach (StructureFixesXML fix in dbFile.structure_fixes)
            if (fix.Version == version)
                ArrayUtils.Append(ref result, new DataSource2.LookupRow()
                {
                    Key = fix.ID,
                    Text = TemplateText.SelectByFormat(kind, fix.JetQuery, fix.SQLQuery, fix.PGQuery),
                    IsSelected = fix.IsScript
                }, false);
        return result;
    }

    /// <summary>
    /// Counts fixes whose Version lies in (current, structure]. Example: current 3 and structure 5
    /// count versions 4 and 5. With current at or above structure the count is 0.
    /// </summary>
    public override long GetRangeTotal(long current, long structure)
    {
        if (dbFile.structure_fixes == null)
            return 0;
        long count = 0;
        foreach (StructureFixesXML fix in dbFile.structure_fixes)
            if (fix.Version > current && fix.Version <= structure)
                count += 1;
        return count;
    }

    /// <summary>
    /// Loads dbFile from the encrypted file named by SourceName and returns true on success.
    /// </summary>
    public override bool IsConnected()
    {
        bool result = true;
        // The serializer is built from the runtime type of dbFile, which is the IDBFile from the
        // constructor or from the previous load.
        XmlSerializer serializer = new XmlSerializer(dbFile.GetType());
        Rijndael crypt = Rijndael.Create();
        try
        {
            // Opens the file read-only with FileShare.Read, so other readers can still open it.
            FileStream file = File.Open(SourceName, FileMode.Open, FileAccess.Read, FileShare.Read);
            // Decrypts with CipherKey and CipherIv in Rijndael's default mode and padding. A key
            // or IV of the wrong length throws here, and the outer catch handles it.
            CryptoStream cryptoStream = new CryptoStream(file, crypt.CreateDecryptor(CipherKey, CipherIv), CryptoStreamMode.Read);
            StreamReader reader = new StreamReader(cryptoStream);
            try
            {
                // The reader refuses DTDs and has no XmlResolver, so it resolves no external
                // resources while parsing.
                XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
                // dbFile is replaced only if deserialization succeeds. On failure the earlier data
                // stays in place.
                dbFile = (IDBFile)serializer.Deserialize(xmlReader);
            }
            catch (Exception e)
            {
                // Errors raised while reading and deserializing, including those from the
                // decrypting stream, are shown with the file name and exception message, and the
                // method returns false.
                MessageService.ShowError("Ошибка загрузки внутренней структуры БД из файла ('" + SourceName + "'): " + e.Message);
                result = false;
            }
            // The streams are closed in reverse order of creation after the inner try, whether or
            // not it succeeded.
            reader.Close();
            cryptoStream.Close();
            file.Close();
        }
        catch
        {
            // Failures to open the file or create the decryptor return false and show no message.
            return false;
        }
        return result;
    }

    /// <summary>
    /// There is nothing to clear: all data stays in dbFile from IsConnected until the next load.
    /// </summary>
    public override void Refresh()
    {
    }

    /// <summary>
    /// Returns the TopicIDs string of every compatible_topics entry, or null when there are none.
    /// </summary>
    public override string[] GetKeyNames()
    {
        string[] result = null;
        foreach (CompatibleTopicsXML compatible in dbFile.compatible_topics)
            ArrayUtils.Append(ref result, compatible.TopicIDs, false);
        return result;
    }

    public override string GetLabelById(long id)
    {
        // The id is matched as ";id;" inside TopicIDs, so 12 does not match 112. Example:
        // ";3;12;40;" matches id 12, but "3;12" does not, because 12 lacks a semicolon on each
        // side.
        foreach (CompatibleTopicsXML compatible in dbFile.compatible_topics)
            if (compatible.TopicIDs.Contains(";" + id.ToString() + ";"))
                return compatible.TopicIDs;
        return "";
    }

    /// <summary>
    /// Uses the same ";id;" match as GetLabelById and returns 0 when no entry contains
    /// the id.
    /// </summary>
    public override long GetValueById(long id)
    {
        // Returns AccessObjectID of the first entry that contains the id.
        foreach (CompatibleTopicsXML compatible in dbFile.compatible_topics)
            if (compatible.TopicIDs.Contains(";" + id.ToString() + ";"))
                return compatible.AccessObjectID;
        return 0;
    }

    /// <summary>
    /// Linear search on topic_columns that returns the first column with the id. It returns null on
    /// a miss, unlike FindTopic's empty object.
    /// </summary>
    public TopicColumnsXML FindTopicColumn(long id)
    {
        foreach (TopicColumnsXML column in dbFile.topic_columns)
            if (column.ID == id)
                return column;
        return null;
    }

    public override object GetRawValue(long id)
    {
        // Returns the Name of the column with this id.
        return FindTopicColumn(id).Name;
    }

    /// <summary>
    /// DisplayPriority is given the same value as Priority. Columns come in the current order of
    /// topic_columns, which FillLookup and GetLinkedIds leave sorted by Priority.
    /// </summary>
    public override CodeEntry[] GetFaList()
    {
        CodeEntry[] result = new CodeEntry[0];
        // Every column becomes an entry, hidden ones included, unlike FillLookup and GetLinkedIds.
        foreach (TopicColumnsXML column in dbFile.topic_columns)
            ArrayUtils.Append(ref result, new CodeEntry()
            {
                dbx = column.ID,
                dby = column.Priority,
                dbz = column.Priority,
                dca = column.TopicID,
                dcb = column.Name,
                dch = column.Field,
                dcd = column.IsHidden,
                dcg = column.ShowMark,
                dcc = (ReadMode)(int)column.DataTypeID,
                dci = column.VisibleWhenNumericPrints,
                dcj = column.SortOrder,
                dck = column.SortDirection,
                dcl = column.LinksChain,
                dcm = column.LinkedTopicID
            }, true);
        return result;
    }

    /// <summary>
    /// Builds a bag holding every field of one column, using Put. Several key names come from
    /// StringTable by number.
    /// </summary>
    public override PropertyBag GetRowById(long id)
    {
        TopicColumnsXML column = FindTopicColumn(id);
        PropertyBag bag = new PropertyBag();
        bag.Put("ID", column.ID);
        bag.Put(StringTable.GetString(-1790409563), column.DataTypeID);
        bag.Put(StringTable.GetString(-1790409383), column.Field);
        bag.Put(StringTable.GetString(-1790409163), column.IsHidden);
        bag.Put("Name", column.Name);
        bag.Put("Priority", column.Priority);
        bag.Put(StringTable.GetString(-1790409214), column.ShowMark);
        bag.Put(StringTable.GetString(-1790397107), column.TopicID);
        bag.Put(StringTable.GetString(-1790409104), column.SortOrder);
        bag.Put(StringTable.GetString(-1790409152), column.SortDirection);
        bag.Put(StringTable.GetString(-1790409197), column.VisibleWhenNumericPrints);
        bag.Put(StringTable.GetString(-1790409132), column.LinksChain);
        bag.Put(StringTable.GetString(-1790410329), column.LinkedTopicID);
        return bag;
    }

    /// <summary>
    /// Returns how many filter items belong to topicId, not an ID. The result is 0 when there are
    /// none.
    /// </summary>
    public override long GetLastId(long topicId)
    {
        long count = 0;
        foreach (FilterItemsXML item in dbFile.filter_items)
            if (item.TopicID == topicId)
                count++;
        return count;
    }

    /// <summary>
    /// Returns the IDs of the topic's filter items in the current filter_items order, which
    /// GetAbeList may have sorted. The result is null when none match.
    /// </summary>
    public override long[] GetIdsForKey(long topicId)
    {
        long[] result = null;
        foreach (FilterItemsXML item in dbFile.filter_items)
            if (item.TopicID == topicId)
                ArrayUtils.Append(ref result, item.ID, false);
        return result;
    }

    /// <summary>
    /// Returns every import rule ordered by TopicID, then Priority, built by insertion into the
    /// result array.
    /// </summary>
    public override ItemCatalog.ItemInfo[] GetAllItems()
    {
        ItemCatalog.ItemInfo[] result = new ItemCatalog.ItemInfo[0];
        foreach (ImportRulesXML rule in dbFile.import_rules)
        {
            int index = 0;
            // Walks to the first item with a larger TopicID, or with the same TopicID and a larger
            // Priority, and inserts before it. Equal keys go after the existing ones, so file
            // order is kept among them. Example: (2,5), (1,9), (2,1) end as (1,9), (2,1), (2,5).
            while (index < result.Length)
            {
                if (rule.TopicID == result[index].Position && rule.Priority < result[index].ParentId)
                    break;
                if (rule.TopicID < result[index].Position)
                    break;
                index++;
            }
            // ParentId holds Priority and Position holds TopicID, the two keys the loop above
            // compares.
            ArrayUtils.InsertAt(ref result, new ItemCatalog.ItemInfo()
            {
                Id = rule.ID,
                ParentId = rule.Priority,
                Position = rule.TopicID,
                Code = rule.FieldName,
                Title = rule.FieldText,
                Rank = rule.FieldType,
                Weight = rule.ForeignTopicID,
                Description = rule.ForeignIDName,
                Notes = rule.ForeignFieldName,
                Color = rule.DefaultValue,
                IsActive = rule.IsRequired,
                IsHidden = rule.IsUnique,
                Alias = rule.JetQuery,
                Category = rule.SQLQuery,
                Extra = rule.PGQuery,
                Sequence = rule.MaxLength
            }, index);
        }
        return result;
    }

    /// <summary>
    /// Returns the rules of one topic in file order. ParentId is not filled, unlike GetAllItems.
    /// </summary>
    public override ItemCatalog.ItemInfo[] GetItemsByGroup(long topicId)
    {
        ItemCatalog.ItemInfo[] result = new ItemCatalog.ItemInfo[0];
        foreach (ImportRulesXML rule in dbFile.import_rules)
        {
            if (rule.TopicID != topicId)
                continue;
            ArrayUtils.Append(ref result, new ItemCatalog.ItemInfo()
            {
                Id = rule.ID,
                Position = rule.TopicID,
                Code = rule.FieldName,
                Title = rule.FieldText,
                Rank = rule.FieldType,
                Weight = rule.ForeignTopicID,
                Description = rule.ForeignIDName,
                Notes = rule.ForeignFieldName,
                Color = rule.DefaultValue,
                IsActive = rule.IsRequired,
                IsHidden = rule.IsUnique,
                Alias = rule.JetQuery,
                Category = rule.SQLQuery,
                Extra = rule.PGQuery,
                Sequence = rule.MaxLength
            }, false);
        }
        return result;
    }

    /// <summary>
    /// Returns the rules of one topic keyed by FieldName. A later rule with the same FieldName
    /// overwrites the earlier one through the indexer.
    /// </summary>
    public override Dictionary<string, ItemCatalog.ItemInfo> GetItemsByKeyMap(long topicId)
    {
        Dictionary<string, ItemCatalog.ItemInfo> result = new Dictionary<string, ItemCatalog.ItemInfo>();
        foreach (ImportRulesXML rule in dbFile.import_rules)
        {
            if (rule.TopicID != topicId)
                continue;
            result[rule.FieldName] = new ItemCatalog.ItemInfo()
            {
                Id = rule.ID,
                Position = rule.TopicID,
                Code = rule.FieldName,
                Title = rule.FieldText,
                Rank = rule.FieldType,
                Weight = rule.ForeignTopicID,
                Description = rule.ForeignIDName,
                Notes = rule.ForeignFieldName,
                Color = rule.DefaultValue,
                IsActive = rule.IsRequired,
                IsHidden = rule.IsUnique,
                Alias = rule.JetQuery,
                Category = rule.SQLQuery,
                Extra = rule.PGQuery,
                Sequence = rule.MaxLength
            };
        }
        return result;
    }

    /// <summary>
    /// Orders report filter items by Priority for GetCjList and GetCjByKey.
    /// </summary>
    public sealed class ReportFilterItemComparer : IComparer
    {
        #region IComparer Members
        int IComparer.Compare(Object x, Object y)
        {
            // A new CaseInsensitiveComparer is made per comparison. It compares strings without
            // regard to case and other values through IComparable, and null sorts first.
            return (new CaseInsensitiveComparer()).Compare(((ReportFilterItemsXML)x).Priority, ((ReportFilterItemsXML)y).Priority);
        }
        #endregion
    }

    /// <summary>
    /// Priority comparer for structure fixes, used by GetLookupRows.
    /// </summary>
    public sealed class StructureFixComparer : IComparer
    {
        #region IComparer Members
        int IComparer.Compare(Object x, Object y)
        {
            return (new CaseInsensitiveComparer()).Compare(((StructureFixesXML)x).Priority, ((StructureFixesXML)y).Priority);
        }
        #endregion
    }

    /// <summary>
    /// Priority comparer for topics, used by GetAllRows, GetRowsById and FilterIds.
    /// </summary>
    public sealed class TopicComparer : IComparer
    {
        #region IComparer Members
        int IComparer.Compare(Object x, Object y)
        {
            return (new CaseInsensitiveComparer()).Compare(((TopicsXML)x).Priority, ((TopicsXML)y).Priority);
        }
        #endregion
    }

    /// <summary>
    /// Priority comparer for filter items, used by GetAbeList.
    /// </summary>
    public sealed class FilterItemComparer : IComparer
    {
        #region IComparer Members
        int IComparer.Compare(Object x, Object y)
        {
            return (new CaseInsensitiveComparer()).Compare(((FilterItemsXML)x).Priority, ((FilterItemsXML)y).Priority);
        }
        #endregion
    }

    /// <summary>
    /// Priority comparer for reports, used by GetChildIds.
    /// </summary>
    public sealed class ReportComparer : IComparer
    {
        #region IComparer Members
        int IComparer.Compare(Object x, Object y)
        {
            return (new CaseInsensitiveComparer()).Compare(((ReportsXML)x).Priority, ((ReportsXML)y).Priority);
        }
        #endregion
    }

    /// <summary>
    /// Priority comparer for topic_columns. It decides the column order in FillLookup and
    /// GetLinkedIds.
    /// </summary>
    public sealed class TopicColumnComparer : IComparer
    {
        #region IComparer Members
        int IComparer.Compare(Object x, Object y)
        {
            // Both arguments are cast, so the sorted array must hold only TopicColumnsXML values.
            return (new CaseInsensitiveComparer()).Compare(((TopicColumnsXML)x).Priority, ((TopicColumnsXML)y).Priority);
        }
        #endregion
    }
}

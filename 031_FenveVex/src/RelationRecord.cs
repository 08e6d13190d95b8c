/*
 * Represents one link row between an item id and an owner id with a third long column, SortOrder,
 * and offers static operations on the link table named by TableName. LoadFromKey fills an
 * instance, taking both ids from a RelationKey and reading only SortOrder, and Save writes it as a
 * plain insert. ReplaceItems makes one owner's item set equal to a given array. The two Reattach
 * methods copy links from a source onto a target, and RemapItemIds rewrites a mapping text from
 * the notes of two StoredRecord4 entries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ExtControls;

public sealed class RelationRecord
{
    public static readonly string TableName = StringTable.GetString(-1790399028);
    public Int64 ItemId;
    public Int64 OwnerId;
    public Int64 SortOrder;
    public RelationRecord()
    {
        this.ItemId = 0L;
        this.OwnerId = 0L;
        this.SortOrder = 0L;
    }
    /// <summary>
    /// Lookup pair in which LeftId carries ItemId and RightId carries OwnerId, as ToKeyString and
    /// LoadFromKey fill it.
    /// </summary>
    public struct RelationKey
    {
        public Int64 LeftId;
        public Int64 RightId;
    }
    public string ToKeyString()
    {
        RelationKey key = new RelationKey();
        key.LeftId = this.ItemId;
        key.RightId = this.OwnerId;
        return FormatKey(key);
    }
    public static string FormatKey(RelationKey key)
    {
        // The result is the filter text that LookupSortOrder passes to DBIO; both ids go into a
        // StringTable format string in LeftId, RightId order.
        return String.Format(StringTable.GetString(-1790364698), key.LeftId, key.RightId);
    }
    public static Int64 LookupSortOrder(RelationKey key)
    {
        return DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, TableName, StringTable.GetString(-1790394819), FormatKey(key), String.Empty);
    }
    public string BuildDiffReport(bool verbose)
    {
        StringBuilder builder = new System.Text.StringBuilder();
        // Verbose mode prints text resolved from each of the three ids through the StoredRecord4,
        // DbRecord and ReportRecord lookups.
        if (verbose)
        {
            builder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364719), StoredRecord4.BuildSearchText(this.ItemId)));
            builder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364868), DbRecord.GetCategoryById(this.OwnerId)));
            builder.AppendLine(TextFormatter.FormatLine(StringTable.GetString(-1790364919), ReportRecord.GetNameById(this.SortOrder)));
        }
        else
        {
            RelationKey key = new RelationKey();
            key.LeftId = this.ItemId;
            key.RightId = this.OwnerId;
            // The stored copy is loaded with this instance's own ItemId and OwnerId, so the first
            // two lines always compare equal values and only the SortOrder line can differ.
            RelationRecord stored = new RelationRecord().LoadFromKey(key);
            builder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364719), StoredRecord4.BuildSearchText(this.ItemId), StoredRecord4.BuildSearchText(stored.ItemId)));
            builder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364868), DbRecord.GetCategoryById(this.OwnerId), DbRecord.GetCategoryById(stored.OwnerId)));
            builder.AppendLine(TextFormatter.FormatChange(StringTable.GetString(-1790364919), ReportRecord.GetNameById(this.SortOrder), ReportRecord.GetNameById(stored.SortOrder)));
        }
        return builder.ToString();
    }
    /// <summary>
    /// The two ids are copied from the key, not read back, so only SortOrder comes from the
    /// database.
    /// </summary>
    public RelationRecord LoadFromKey(RelationKey key)
    {
        this.ItemId = key.LeftId;
        this.OwnerId = key.RightId;
        this.SortOrder = LookupSortOrder(key);
        return this;
    }
    public bool Save(bool trace, bool nolog)
    {
        return DBIO.InsertRecord(ref DBIO.MainConnection, TableName, GetLinkedTable(), nolog);
    }
    private PropertyBag GetLinkedTable()
    {
        PropertyBag linkedTable = new PropertyBag();
        linkedTable.Set(StringTable.GetString(-1790399010), this.ItemId);
        linkedTable.Set(StringTable.GetString(-1790398552), this.OwnerId);
        linkedTable.Set(StringTable.GetString(-1790394819), this.SortOrder);
        return linkedTable;
    }
    /// <summary>
    /// Builds the filter by appending the id's decimal text to a fixed StringTable prefix;
    /// ReplaceItems and ReattachItems use the same prefix for owner filters.
    /// </summary>
    public static void DeleteByOwner(Int64 ownerId)
    {
        DBIO.DeleteWhere(ref DBIO.MainConnection, TableName, StringTable.GetString(-1790426191) + ownerId.ToString(), true);
    }
    public static void DeleteByItem(Int64 itemId)
    {
        DBIO.DeleteWhere(ref DBIO.MainConnection, TableName, StringTable.GetString(-1790422913) + itemId.ToString(), true);
    }
    /// <summary>
    /// Makes the stored item set of one owner equal to itemIds. Null or empty input deletes all of
    /// the owner's links. Otherwise existing links absent from itemIds are deleted in one
    /// statement, ids not yet present are inserted with SortOrder 0, and links present in both keep
    /// their SortOrder. Example: existing {1,2,3} and itemIds {2,4} delete 1 and 3, insert 4 and
    /// leave 2 untouched.
    /// </summary>
    public static void ReplaceItems(Int64 ownerId, Int64[] itemIds)
    {
        if (itemIds == null || itemIds.Length == 0)
        {
            DeleteByOwner(ownerId);
            return;
        }
        Int64[] existing = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790364906) + TableName + StringTable.GetString(-1790364813) + ownerId.ToString(), StringTable.GetString(-1790399010), true);
        Int64[] removed = new Int64[0];
        foreach (Int64 existingId in existing)
        {
            bool kept = false;
            foreach (Int64 itemId in itemIds)
            {
                if (itemId == existingId)
                {
                    kept = true;
                    break;
                }
            }
            if (!kept) ArrayUtils.Append<Int64>(ref removed, existingId, false);
        }
        if (removed.Length != 0)
            DBIO.DeleteWhere(ref DBIO.MainConnection, TableName,
                StringTable.GetString(-1790426191) + ownerId.ToString() + StringTable.GetString(-1790364852)
                + StringUtils.JoinElements<Int64>(removed, StringTable.GetString(-1790384057), 0L, 0L)
                + StringTable.GetString(-1790397752), true);
        // existing is not updated inside this loop, so an id repeated in itemIds and absent from
        // the table is inserted once per occurrence.
        foreach (Int64 itemId in itemIds)
        {
            if (ArrayUtils.IndexOf<Int64>(ref existing, itemId) > -1) continue;
            RelationRecord record = new RelationRecord();
            record.OwnerId = ownerId;
            record.ItemId = itemId;
            record.SortOrder = 0L;
            record.Save(true, true);
        }
    }
    /// <summary>
    /// Copies every link of sourceOwnerId onto targetOwnerId and leaves the source rows in place. A
    /// link missing on the target is inserted with the source's SortOrder. A link already on the
    /// target is updated only when the source SortOrder is positive and the target's is not.
    /// Example: source item 7 with order 3 and target item 7 with order 0 sets the target to 3.
    /// With target order 5 nothing changes and the method returns false.
    /// </summary>
    public static bool ReattachItems(Int64 targetOwnerId, Int64 sourceOwnerId)
    {
        PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790423662) + sourceOwnerId.ToString() + StringTable.GetString(-1790399408), true, true);
        PropertyBag values = new PropertyBag();
        PropertyBag keys = new PropertyBag();
        bool allMoved = true;
        foreach (PropertyBag row in rows)
        {
            string itemText = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399010)), 0L).ToString();
            if (DBIO.CountRecords(ref DBIO.MainConnection, TableName, StringTable.GetString(-1790426191) + targetOwnerId.ToString() + StringTable.GetString(-1790423778) + itemText, true) != 0L)
            {
                Int64 currentOrder = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790365019) + targetOwnerId.ToString() + StringTable.GetString(-1790423778) + itemText + StringTable.GetString(-1790399408), StringTable.GetString(-1790394819));
                if (ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790394819)), 0L) > 0L)
                {
                    if (currentOrder > 0L)
                    {
                        allMoved = false;
                    }
                    else
                    {
                        // keys and values are reused across rows, so each is cleared before being
                        // filled to avoid carrying columns over from a previous row.
                        keys.Clear();
                        keys.Put(StringTable.GetString(-1790398552), targetOwnerId);
                        keys.Put(StringTable.GetString(-1790399010), row.Get(StringTable.GetString(-1790399010)));
                        values.Clear();
                        values.Put(StringTable.GetString(-1790394819), row.Get(StringTable.GetString(-1790394819)));
                        DBIO.ExecuteRecordWithFilter(ref DBIO.MainConnection, TableName, keys, values, true);
                    }
                }
            }
            else
            {
                values.Clear();
                values.Put(StringTable.GetString(-1790398552), targetOwnerId);
                values.Put(StringTable.GetString(-1790399010), row.Get(StringTable.GetString(-1790399010)));
                values.Put(StringTable.GetString(-1790394819), row.Get(StringTable.GetString(-1790394819)));
                DBIO.InsertRecord(ref DBIO.MainConnection, TableName, values, true);
            }
        }
        return allMoved;
    }
    /// <summary>
    /// Mirror of ReattachItems with the roles swapped. Links of sourceItemId are copied onto
    /// targetItemId and matched by owner, with the same SortOrder rules and the same false result
    /// when both sides hold a positive SortOrder.
    /// </summary>
    public static bool ReattachOwners(Int64 targetItemId, Int64 sourceItemId)
    {
        PropertyBag[] rows = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790426544) + sourceItemId.ToString() + StringTable.GetString(-1790365028), true, true);
        PropertyBag values = new PropertyBag();
        PropertyBag keys = new PropertyBag();
        bool allMoved = true;
        foreach (PropertyBag row in rows)
        {
            string ownerText = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790398552)), 0L).ToString();
            if (DBIO.CountRecords(ref DBIO.MainConnection, TableName, StringTable.GetString(-1790422913) + targetItemId.ToString() + StringTable.GetString(-1790364935) + ownerText, true) != 0L)
            {
                Int64 currentOrder = DBIO.GetLongScalar(ref DBIO.MainConnection, StringTable.GetString(-1790364976) + targetItemId.ToString() + StringTable.GetString(-1790364935) + ownerText + StringTable.GetString(-1790365028), StringTable.GetString(-1790394819));
                if (ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790394819)), 0L) > 0L)
                {
                    if (currentOrder > 0L)
                    {
                        allMoved = false;
                    }
                    else
                    {
                        keys.Clear();
                        keys.Put(StringTable.GetString(-1790399010), targetItemId);
                        keys.Put(StringTable.GetString(-1790398552), row.Get(StringTable.GetString(-1790398552)));
                        values.Clear();
                        values.Put(StringTable.GetString(-1790394819), row.Get(StringTable.GetString(-1790394819)));
                        DBIO.ExecuteRecordWithFilter(ref DBIO.MainConnection, TableName, keys, values, true);
                    }
                }
            }
            else
            {
                values.Clear();
                values.Put(StringTable.GetString(-1790399010), targetItemId);
                values.Put(StringTable.GetString(-1790398552), row.Get(StringTable.GetString(-1790398552)));
                values.Put(StringTable.GetString(-1790394819), row.Get(StringTable.GetString(-1790394819)));
                DBIO.InsertRecord(ref DBIO.MainConnection, TableName, values, true);
            }
        }
        return allMoved;
    }
    /// <summary>
    /// Builds an id-to-id map from the notes of both StoredRecord4 entries. It keeps only pairs
    /// whose left id appears among the nonzero SortOrder values read for targetId, and writes them
    /// as text into another table's row keyed by targetId. Example: notes "5:9;6:" give the map 5
    /// to 9, with the 6 entry skipped for its empty right side. With ids {5, 0, 8}, only 5 and 9
    /// are written, joined by the StringTable separator.
    /// </summary>
    public static void RemapItemIds(Int64 targetId, Int64 sourceId)
    {
        Dictionary<Int64, Int64> map = new Dictionary<Int64, Int64>();
        string text = StringUtils.JoinWithSeparator(StoredRecord4.GetNotes(targetId), StoredRecord4.GetNotes(sourceId), StringTable.GetString(-1790407409));
        // Entries without exactly two parts, with an empty side, or with a right side equal to a
        // fixed StringTable value are skipped. A left id seen again overwrites the earlier
        // mapping, and Convert.ToInt32 throws on non-numeric parts.
        foreach (string pair in text.Split(';'))
        {
            if (pair == String.Empty) continue;
            string[] parts = pair.Split(':');
            if (parts.Length != 2) continue;
            if (parts[0] == String.Empty || parts[1] == String.Empty || parts[1] == StringTable.GetString(-1790396692)) continue;
            map[Convert.ToInt32(parts[0])] = Convert.ToInt32(parts[1]);
        }
        Int64[] ids = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790336656) + targetId.ToString(), StringTable.GetString(-1790394819), true);
        // text is reused for the output, so it must be reset once the notes are parsed.
        text = String.Empty;
        foreach (Int64 id in ids)
        {
            if (id == 0L) continue;
            Int64 mapped;
            if (!map.TryGetValue(id, out mapped)) continue;
            text = StringUtils.JoinWithSeparator(text, id.ToString() + StringTable.GetString(-1790393748) + mapped.ToString(), StringTable.GetString(-1790407409));
        }
        PropertyBag data = new PropertyBag();
        data.Put(StringTable.GetString(-1790399220), targetId);
        data.Put(StringTable.GetString(-1790394537), text);
        DBIO.UpdateRecordByKey(ref DBIO.MainConnection, StringTable.GetString(-1790400947), data, StringTable.GetString(-1790399220), true);
    }
    public static int CountWhere(string where)
    {
        return (int)(DBIO.CountRecords(ref DBIO.MainConnection, TableName, where, true));
    }
}

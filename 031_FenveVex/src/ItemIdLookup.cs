using static DatabaseRecord;
using ExtControls;
using System.Data;

/// <summary>
/// Looks up and filters item ids
/// </summary>
public static class ItemIdLookup
{
    /// <summary>
    /// Returns the ids below the parent
    /// </summary>
    /// <param name="parentId"></param>
    /// <param name="includeAll"></param>
    public static long[] GetIds(long parentId, bool includeAll)
    {
        // The catalog must be an ItemCatalog; otherwise the as-cast gives null and the call
        // throws.
        long[] ids = (DBIO.Hooks as ItemCatalog).FilterIds(parentId, AppSettings2.ActiveIds, includeAll);

        // Id -7 is dropped only while the connection is open and this setting is off.
        if (DBIO.MainConnection.State == ConnectionState.Open) if (!DBIO.GetSettingBool(ref DBIO.MainConnection, StringTable.GetString(-1790405207)))
            {
                // The index is not stepped back after a removal, so of two adjacent matches only
                // the first is removed.
                for (int i = 0; i < ids.Length; i++) if (ids[i] == -7L) ArrayUtils.RemoveAt<long>(ref ids, i);
            }
        // Id 140 is removed whatever the connection state.
        for (int i = 0; i < ids.Length; i++) if (ids[i] == 140L) ArrayUtils.RemoveAt<long>(ref ids, i);

        return ids;
    } //End method

    /// <summary>
    /// Removes all ids from the input array whose category exceeds the limit or whose links are all outside the active ids
    /// </summary>
    public static long[] FilterIds(ref long[] ids, long limit)
    {
        // A null array gives an empty result, so callers never get null back.
        if (ids == null) return new long[0];
        for (int i = 0; i < ids.Length; i++)
        {
            LinkRecord.KeyPair key = default(LinkRecord.KeyPair);
            key.ItemId = AppSettings2.AppContext.CurrentId;
            key.Key = ids[i];
            Category2 category = LinkRecord.Resolve(key);
            long[] linked = GetLinkedIds(ids[i], RecordKind.Item);
            // The id is removed when its category is above the limit, or when it has links and
            // none of them share a value with the active ids. i-- keeps the loop on the element
            // that moved into the removed slot.
            if ((int)category > limit || (linked.Length != 0 && ArrayUtils.Union<long>(ref linked, ref AppSettings2.ActiveIds, false).Length == linked.Length + AppSettings2.ActiveIds.Length)) ArrayUtils.RemoveAt<long>(ref ids, i--);
        }
        return ids;
    } //End method

    /// <summary>
    /// Returns the cached links of the given kind that point at the id
    /// </summary>
    private static long[] GetLinkedIds(long id, RecordKind kind)
    {
        // With no link cache there are no links, so FilterIds then filters on category alone.
        if (DBIO.Hooks.GetHkList() == null) return new long[0];
        long[] res = new long[0];
        // A link counts when its target matches the kind and its Order equals the id; the link's
        // own Id is collected.
        foreach (ItemLink link in DBIO.Hooks.GetHkList()) if ((int)link.Target == (int)kind && link.Order == id) ArrayUtils.Append<long>(ref res, link.Id, false);
        return res;
    } //End method
} //End class

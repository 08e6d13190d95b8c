/*
 * Stores and queries account-to-item links in one table whose name is read from StringTable. Every
 * method builds its statement or condition by joining StringTable fragments, the table name and
 * ids written as decimal text. It then passes the result to a DBIO call on DBIO.MainConnection.
 * Reads return PropertyBag rows, and the Purge overloads run four statements as one script.
 */
using System.Data;
using ExtControls;

public static class AccountLinks
{
    /// <summary>
    /// A static initializer, so the name is fetched once before the class is first used, and every
    /// method below reuses it.
    /// </summary>
    private static string tableName = StringTable.GetString(-1790426721);


    public static void Purge()
    {
        string[] queries = new string[4];
        queries[0] = StringTable.GetString(-1790367717) + tableName;
        queries[1] = StringTable.GetString(-1790367654) + tableName;
        queries[2] = StringTable.GetString(-1790366799) + tableName + StringTable.GetString(-1790366846);
        queries[3] = StringTable.GetString(-1790366749);
        DBIO.ExecuteScript(ref DBIO.MainConnection, queries, true);
    }
    /// <summary>
    /// Builds the same script as the parameterless Purge, except that the first two statements get
    /// an extra fragment plus accountId; the last two statements are identical in both overloads.
    /// </summary>
    public static void Purge(long accountId)
    {
        string[] queries = new string[4];
        queries[0] = StringTable.GetString(-1790367717) + tableName + StringTable.GetString(-1790366724) + accountId.ToString();
        queries[1] = StringTable.GetString(-1790367654) + tableName + StringTable.GetString(-1790366724) + accountId.ToString();
        queries[2] = StringTable.GetString(-1790366799) + tableName + StringTable.GetString(-1790366846);
        queries[3] = StringTable.GetString(-1790366749);
        DBIO.ExecuteScript(ref DBIO.MainConnection, queries, true);
    }

    public static PropertyBag[] GetByAccount(long accountId)
    {
        // Passes string.Empty as addFilter, so callers without a filter go through the
        // two-argument path.
        return GetByAccount(accountId, string.Empty);
    }
    public static PropertyBag[] GetByAccount(long accountId, string addFilter)
    {
        // tableName is spliced in three times; accountId 42, for example, goes in as the text
        // "42".
        string query = StringTable.GetString(-1790366762) + tableName + StringTable.GetString(-1790366954) + tableName + StringTable.GetString(-1790366858) + tableName + StringTable.GetString(-1790367071) + accountId.ToString() + StringTable.GetString(-1790397752);
        query = TemplateText.SetNamedParameter(query, addFilter, string.Empty);
        return DBIO.ReadRecords(ref DBIO.MainConnection, query, true, true);
    }

    public static long CountByAccount(long accountId)
    {
        return DBIO.CountRecords(ref DBIO.MainConnection, tableName, StringTable.GetString(-1790426703) + accountId.ToString(), true);
    }

    public static PropertyBag[] GetByItem(long itemId)
    {
        return GetByItem(itemId, string.Empty);
    }
    public static PropertyBag[] GetByItem(long itemId, string addFilter)
    {
        // Unlike GetByAccount, no tableName is appended here; the whole query comes from
        // StringTable fragments around itemId.
        string query = StringTable.GetString(-1790367051) + itemId.ToString() + StringTable.GetString(-1790367140);
        query = TemplateText.SetNamedParameter(query, addFilter, string.Empty);
        return DBIO.ReadRecords(ref DBIO.MainConnection, query, true, true);
    }
    public static void Add(long accountId, long itemId, long linkId)
    {
        PropertyBag tempPars = new PropertyBag();
        tempPars.Set(StringTable.GetString(-1790398552), (object)accountId);
        tempPars.Set(StringTable.GetString(-1790319386), (object)itemId);
        tempPars.Set(StringTable.GetString(-1790426014), (object)linkId);
        // Add does not look for an existing account/item pair, so two calls store two rows, the
        // case HasDuplicates counts.
        DBIO.InsertRecord(ref DBIO.MainConnection, tableName, tempPars, true);
    }

    public static void Remove(long accountId, long itemId)
    {
        // Builds the same account-and-item condition that HasDuplicates counts with.
        DBIO.DeleteWhere(ref DBIO.MainConnection, tableName, StringTable.GetString(-1790426191) + accountId.ToString() + StringTable.GetString(-1790393897) + itemId.ToString(), true);
    }
    public static void RemoveByAccount(long accountId)
    {
        DBIO.DeleteWhere(ref DBIO.MainConnection, tableName, StringTable.GetString(-1790426703) + accountId.ToString(), true);
    }

    public static bool HasDuplicates(long accountId, long itemId)
    {
        // True only for more than one match: 0 or 1 matching rows give false, 2 give true.
        return DBIO.CountRecords(ref DBIO.MainConnection, tableName, StringTable.GetString(-1790426191) + accountId.ToString() + StringTable.GetString(-1790393897) + itemId.ToString(), true) > 1;
    }
}

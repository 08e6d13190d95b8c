/*
 * Static lookups around the shared main database connection. Five methods pass an id straight to a
 * lookup on another type. The two status queries first check that DBIO.MainConnection exists and
 * is neither closed nor broken, and return Category2.DBMiss if it is not. Otherwise they build a
 * LinkRecord.KeyPair from the current program id and a key, and resolve it. The other two methods
 * run a scalar query and check a user's access to an id.
 */
using System;
using System.Data;
using System.Data.Common;
using ExtControls;

public static class DbStatusHelper
{
    public static bool IsNotFlagged(long stId)
    {
        // True only when InvoiceRecord.Exists finds no record for stId.
        return !InvoiceRecord.Exists(stId);
    }

    public static long ResolveTargetId(long stId)
    {
        return StockOperation.GetBatch(stId);
    }

    public static long ResolveRowId(long mcId)
    {
        return LedgerEntry2.GetOwnerId(mcId);
    }

    public static long ResolveParentId(long stId)
    {
        return StockOperation.GetRepairId(stId);
    }

    public static long ResolveLinkedId(long stId)
    {
        return StockOperation.GetExternalId(stId);
    }

    public static Category2 QueryItemStatus(CodeItem[] arrIo, string strKey)
    {
        // A null, closed or broken connection returns DBMiss before arrIo or LinkRecord is
        // touched.
        if (!(DBIO.MainConnection != null && DBIO.MainConnection.State != ConnectionState.Closed) || DBIO.MainConnection.State == ConnectionState.Broken)
        {
            return Category2.DBMiss;
        }
        int num = ArrayFilters.FindIndexByName(arrIo, strKey);
        long formId = 0;
        // If strKey is not found, the index is -1, formId stays 0 and the lookup still runs with
        // key 0.
        if (num != -1)
        {
            formId = arrIo[num].bvk;
        }
        LinkRecord.KeyPair keyPair = default(LinkRecord.KeyPair);
        keyPair.ItemId = AppSettings2.AppContext.ProgramId;
        keyPair.Key = formId;
        return LinkRecord.Resolve(keyPair);
    }

    public static Category2 QueryRootStatus()
    {
        if (!(DBIO.MainConnection != null && DBIO.MainConnection.State != ConnectionState.Closed) || DBIO.MainConnection.State == ConnectionState.Broken)
        {
            return Category2.DBMiss;
        }
        LinkRecord.KeyPair keyPair = default(LinkRecord.KeyPair);
        keyPair.ItemId = AppSettings2.AppContext.ProgramId;
        // Uses the fixed key 116 where QueryItemStatus looks its key up by name.
        keyPair.Key = 116;
        return LinkRecord.Resolve(keyPair);
    }

    public static long CountRecordsById(long miId)
    {
        // miId is appended to the query text before a StringTable suffix, and GetLongScalar
        // returns the result as a long.
        return DBIO.GetLongScalar(ref DBIO.MainConnection, "select 作成（画面４４用）from nodeselect where 他払出品目ID = " + miId.ToString() + StringTable.GetString(-1790405325), "cmdgetrecord");
    }

    public static bool HasAccessToId(long id)
    {
        // Both operands are evaluated left to right, so HasDuplicate is always called. A UserId of
        // -1 always yields false, whatever HasDuplicate returns.
        return RecordKey2.HasDuplicate(AppSettings2.AppContext.UserId, id) && !(AppSettings2.AppContext.UserId == -1);
    }
}

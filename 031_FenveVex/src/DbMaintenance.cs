/*
 * Maintains an application database. It rebuilds per-item, per-store totals, refreshes per-item
 * summary and usage fields, prunes relation rows, copies the database file to numbered backups,
 * upgrades the schema and moves settings between registry keys. Batch methods read ids through
 * ExtControls.DBIO and call a per-id worker, catching each item's exception and then stopping with
 * a message or continuing, as showErrors decides. UpgradeDatabase calls most of the others in a
 * fixed, version-gated order after migrations. The sync-list builders read local rows, take the
 * remote values from ExtControls.DBIO.Hooks when a compared field differs, then add remote entries
 * whose id never appeared locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.Common;

/// <summary>
/// Holds no fields, so all state lives in the database, in RegistryStore and in ExtControls.DBIO.
/// Most methods take the connection by ref and hand it on to ExtControls.DBIO and to each other.
/// The sync builders, IsDatabaseEmpty, HasMissingColumns and the id read in PruneAllLinks go to
/// ExtControls.DBIO.MainConnection instead, so they see that connection even when a caller passes
/// another one.
/// </summary>
public static class DbMaintenance
{
    /// <summary>
    /// Clears the whole totals table and rebuilds it for every item id. The ids are read before the
    /// delete, and the delete runs before any rebuild. So if RebuildTotalsForIds stops at a failing
    /// item with showErrors set, rows exist only for the items processed before it, and the failing
    /// item keeps whatever rows were inserted for it before its exception.
    /// </summary>
    public static bool RebuildAllTotals(ref System.Data.Common.DbConnection connection, bool showErrors)
    {
        long[] itemIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790427095), StringTable.GetString(-1790399010), true);
        // Deletes every row of the totals table with no condition. RebuildTotalsFor later deletes
        // from and inserts into that same table, so its per-item deletes find nothing left to
        // remove.
        ExtControls.DBIO.DeleteAllRows(ref connection, StringTable.GetString(-1790425110), true);

        return RebuildTotalsForIds(ref connection, itemIds, showErrors);
    }

    /// <summary>
    /// Runs RebuildTotalsFor for each id in order and returns true unless an exception was
    /// reported. With showErrors true, the first failure shows a message naming the item's category
    /// and returns false, leaving later ids untouched. With showErrors false, every failure is
    /// swallowed and the result is still true. Example: ids {4, 7, 9} with 7 throwing and
    /// showErrors false rebuild 4 and 9 and return true; with showErrors true only 4 is rebuilt and
    /// the result is false.
    /// </summary>
    public static bool RebuildTotalsForIds(ref System.Data.Common.DbConnection connection, long[] itemIds, bool showErrors)
    {
        foreach (long itemId in itemIds)
        {
            try
            {
                RebuildTotalsFor(ref connection, itemId);
            }
            catch
            {
                if (showErrors)
                {
                    // The category lookup runs on the same connection right after the failure. If
                    // it throws too, that exception is not caught here and leaves the method.
                    MessageService.ShowError(StringTable.GetString(-1790427114) + DbRecord.GetCategoryById(ref connection, itemId));

                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Recomputes the total rows for one item: one row per store whose computed total is non-zero
    /// or whose removed sum is positive. Each total is incoming × quantity + added − removed, where
    /// the three sums come from separate queries filtered by item and store, and quantity comes
    /// from DbRecord.GetQuantityById. Example: incoming values {2, 3}, quantity 4, added {1} and
    /// removed {6} give 5 × 4 + 1 − 6 = 15, so a row holding 15 is inserted. Exceptions from any
    /// query propagate to the caller.
    /// </summary>
    public static void RebuildTotalsFor(ref System.Data.Common.DbConnection connection, long itemId)
    {
        // The store list does not depend on the item, yet it is read afresh on every call, so a
        // batch over n items runs this query n times. With an empty store list the loop never
        // runs, and the item is left with no rows after the delete below.
        long[] storeIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790427051), StringTable.GetString(-1790399220), true);
        long quantity = DbRecord.GetQuantityById(ref connection, itemId);

        // Existing rows for the item are removed first, so a store whose new total no longer
        // qualifies ends up with no row rather than a stale one. The condition is a fragment
        // followed by the item id.
        ExtControls.DBIO.DeleteWhere(ref connection, StringTable.GetString(-1790425110), StringTable.GetString(-1790426191) + itemId.ToString(), true);

        // One bag serves every store. Clear at the top of each insert keeps values from the
        // previous store out of the next row.
        PropertyBag row = new PropertyBag();

        for (long index = 0; index <= storeIds.Length - 1; index++)
        {
            // The incoming, added and removed queries are built by splicing the item id and the
            // store id between text fragments. The removed query uses a different fragment before
            // the store id than the other two. All three read the same value column that the
            // inserted row writes.
            long[] incoming = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790426235) + itemId.ToString() + StringTable.GetString(-1790426164) + storeIds[index].ToString(), StringTable.GetString(-1790426014), true);
            long incomingTotal = ArrayUtils.Sum(ref incoming);
            long[] added = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790426332) + itemId.ToString() + StringTable.GetString(-1790426164) + storeIds[index].ToString(), StringTable.GetString(-1790426014), true);
            long addedTotal = ArrayUtils.Sum(ref added);
            long[] removed = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790426248) + itemId.ToString() + StringTable.GetString(-1790426480) + storeIds[index].ToString(), StringTable.GetString(-1790426014), true);
            long removedTotal = ArrayUtils.Sum(ref removed);
            // Only the incoming sum is scaled by quantity; added and removed enter unscaled. With
            // quantity 0 the total reduces to added − removed.
            long total = incomingTotal * quantity + addedTotal - removedTotal;

            // The non-short-circuit | evaluates both comparisons, which has no side effect here.
            // The second test keeps a row whose total is zero when something was removed: added
            // {5} and removed {5} with no incoming give total 0, and the row is still written
            // because 5 > 0. A negative total is always written because it is non-zero.
            if (total != 0 | removedTotal > 0)
            {
                row.Clear();
                // The row's three fields are the item id, the store id and the computed total. The
                // total goes into the same column key that the three sum queries read.
                row.Put(StringTable.GetString(-1790398552), itemId);
                row.Put(StringTable.GetString(-1790379638), storeIds[index]);
                row.Put(StringTable.GetString(-1790426014), total);
                ExtControls.DBIO.InsertRecord(ref connection, StringTable.GetString(-1790425110), row, true);
            }
        }
    }

    /// <summary>
    /// Archives every item id returned by the shared item-id query, the same query string
    /// UpdateAllUsage and PruneAllLinks read. Returns whether at least one item was archived.
    /// </summary>
    public static bool ArchiveAllItems(ref System.Data.Common.DbConnection connection, bool showErrors)
    {
        long[] itemIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790426390), StringTable.GetString(-1790399220), true);

        return ArchiveItemsList(ref connection, itemIds, showErrors);
    }

    /// <summary>
    /// Returns true only when at least one ArchiveItem call reported success. An empty id list, or
    /// a list in which every item fails its key check, returns false. Exceptions follow showErrors:
    /// with true, a message and false at the first exception; with false, silent continuation.
    /// Example: ids {10, 11}, where 10 fails the key check and 11 succeeds, give true.
    /// </summary>
    public static bool ArchiveItemsList(ref System.Data.Common.DbConnection connection, long[] itemIds, bool showErrors)
    {
        bool anyArchived = false;

        foreach (long itemId in itemIds)
        {
            try
            {
                // syncDetail is true here, so every archived item also runs
                // DataSyncHelper.SyncDetail inside ArchiveItem.
                if (ArchiveItem(ref connection, itemId, true))
                {
                    anyArchived = true;
                }
            }
            catch
            {
                if (showErrors)
                {
                    MessageService.ShowError(StringTable.GetString(-1790426421) + DbRecord.GetCategoryById(ref connection, itemId));
                    return false;
                }
            }
        }

        return anyArchived;
    }

    /// <summary>
    /// Archives the items whose ids a query returns for the given parent id. It always passes
    /// showErrors true, so the first exception shows a message and makes the result false.
    /// </summary>
    public static bool ArchiveChildItems(ref System.Data.Common.DbConnection connection, long parentId)
    {
        long[] itemIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790425168) + parentId.ToString(), StringTable.GetString(-1790398552), true);

        return ArchiveItemsList(ref connection, itemIds, true);
    }

    /// <summary>
    /// Rewrites relation pairs for every owner id and afterwards archives all items without
    /// messages; ArchiveAllItems' result is discarded. An exception in SaveOwnerPairs is not caught
    /// here and stops the loop before the archive step runs.
    /// </summary>
    public static void SaveAllOwnerPairs(ref System.Data.Common.DbConnection connection)
    {
        long[] ownerIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790426522), StringTable.GetString(-1790399220), true);

        foreach (long ownerId in ownerIds)
        {
            SaveOwnerPairs(ref connection, ownerId);
        }

        ArchiveAllItems(ref connection, false);
    }

    /// <summary>
    /// Reads the owner's key/value pairs and copies them into a new array through
    /// ArrayUtils.Append. The array goes to ExecuteWithPairList together with the relation table
    /// name, the owner column key, the pair of column keys the values belong to, and the owner id.
    /// </summary>
    public static void SaveOwnerPairs(ref System.Data.Common.DbConnection connection, long ownerId)
    {
        var pairs = ExtControls.DBIO.ReadKeyValuePairs(ref connection, StringTable.GetString(-1790426544) + ownerId.ToString(), false, true);

        // Starts null rather than empty, and Append is called with false here, where most lists in
        // this class pass true. When no pairs are read, null is what ExecuteWithPairList receives.
        KeyValuePair<long, long>[] uniquePairs = null;

        for (int index = 0; index <= pairs.Length - 1; index++)
        {
            ArrayUtils.Append<KeyValuePair<long, long>>(ref uniquePairs, pairs[index], false);
        }

        ExtControls.DBIO.ExecuteWithPairList(ref connection, RelationRecord.TableName, StringTable.GetString(-1790399010), new KeyValuePair<string, string>(StringTable.GetString(-1790398552), StringTable.GetString(-1790394819)), ownerId, uniquePairs, true);
    }

    /// <summary>
    /// Mirror of SaveOwnerPairs for the other side of the relation. The column key that holds the
    /// owner id there is the first pair column here, and the member id goes into the column that
    /// SaveOwnerPairs uses as its first pair column. Both methods share the relation table and the
    /// second pair column key.
    /// </summary>
    public static void SaveMemberPairs(ref System.Data.Common.DbConnection connection, long memberId)
    {
        var pairs = ExtControls.DBIO.ReadKeyValuePairs(ref connection, StringTable.GetString(-1790423662) + memberId.ToString(), false, true);

        KeyValuePair<long, long>[] uniquePairs = null;

        for (int index = 0; index <= pairs.Length - 1; index++)
        {
            ArrayUtils.Append<KeyValuePair<long, long>>(ref uniquePairs, pairs[index], false);
        }

        ExtControls.DBIO.ExecuteWithPairList(ref connection, RelationRecord.TableName, StringTable.GetString(-1790398552), new KeyValuePair<string, string>(StringTable.GetString(-1790399010), StringTable.GetString(-1790394819)), memberId, uniquePairs, true);
    }

    /// <summary>
    /// Archives one item and, when the key check passes, always synchronises its detail afterwards.
    /// UpgradeDatabase uses it for fixed ids.
    /// </summary>
    public static bool ArchiveItemNow(ref System.Data.Common.DbConnection connection, long itemId)
    {
        return ArchiveItem(ref connection, itemId, true);
    }

    /// <summary>
    /// Refreshes the stored summary fields of one item. It proceeds only when DbRecord.GetKeyByName
    /// returns exactly 1 for the key built from the item id; any other value, 0 or 2 alike, returns
    /// false with nothing written. The update row carries the id as key, two notes values computed
    /// by MovementReports, and the item's own date field read back and rewritten. syncDetail
    /// chooses whether DataSyncHelper.SyncDetail runs afterwards, which lets PruneLinks defer it.
    /// </summary>
    public static bool ArchiveItem(ref System.Data.Common.DbConnection connection, long itemId, bool syncDetail)
    {
        if (DbRecord.GetKeyByName(ref connection, StringTable.GetString(-1790407800) + itemId.ToString()) != 1)
        {
            return false;
        }
        else
        {
            PropertyBag row = new PropertyBag();

            row.Put(StringTable.GetString(-1790399220), itemId);
            row.Put(StringTable.GetString(-1790399734), MovementReports.GetDeviceNotes(ref connection, itemId));
            DateTime? modified = ExtControls.DBIO.GetDateField(ref connection, StringTable.GetString(-1790402103), itemId, StringTable.GetString(-1790399170), StringTable.GetString(-1790399220));
            // When the stored date is null, a text value from StringTable is written in its place.
            // The (object) cast gives the conditional a single type so either branch can be passed
            // to Put.
            row.Put(StringTable.GetString(-1790399170), !modified.HasValue ? StringTable.GetString(-1790423596) : (object)modified.Value);
            row.Put(StringTable.GetString(-1790399291), MovementReports.GetDeviceNotesWithDetail(ref connection, itemId));
            // Updates the row of the items table whose id column matches the id put into the bag.
            // The key column is both a bag entry and the match column.
            ExtControls.DBIO.UpdateRecordByKey(ref connection, StringTable.GetString(-1790402103), row, StringTable.GetString(-1790399220), true);

            if (syncDetail)
            {
                DataSyncHelper.SyncDetail(ref connection, itemId);
            }

            return true;
        }
    }

    /// <summary>
    /// Deletes this item's relation rows to linked ids whose key, built with the same prefix
    /// ArchiveItem tests, gets a count of 0 from StoredRecord4.CountMatching. It then refreshes the
    /// item's summary without syncing and syncs once at the end if asked. ArchiveItem's result is
    /// ignored, so the sync still runs when the item fails the key check. Example: linked ids {3,
    /// 8}, where only 8 counts 0, delete the single row for the item and 8.
    /// </summary>
    public static void PruneLinks(ref System.Data.Common.DbConnection connection, long itemId, bool syncDetail)
    {
        long[] linkedIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790423772) + itemId.ToString(), StringTable.GetString(-1790399010), true);

        foreach (long linkedId in linkedIds)
        {
            // CountMatching takes no connection argument, so what it counts is not read through
            // the connection passed here.
            if (StoredRecord4.CountMatching(StringTable.GetString(-1790407800) + linkedId.ToString()) == 0)
            {
                // The delete condition splices the item id and the linked id between fragments, so
                // only the relation row for this one pair is targeted.
                ExtControls.DBIO.DeleteWhere(ref connection, RelationRecord.TableName, StringTable.GetString(-1790426191) + itemId.ToString() + StringTable.GetString(-1790423778) + linkedId.ToString(), true);
            }
        }

        ArchiveItem(ref connection, itemId, false);

        if (syncDetail)
        {
            DataSyncHelper.SyncDetail(ref connection, itemId);
        }
    }

    /// <summary>
    /// Prunes links for every item and then runs DataSyncHelper.SyncDetailSource once, instead of a
    /// sync per item. The id list is read through ExtControls.DBIO.MainConnection while the pruning
    /// uses the parameter, so when the two differ, the ids come from the main one.
    /// </summary>
    public static void PruneAllLinks(ref System.Data.Common.DbConnection connection)
    {
        long[] itemIds = ExtControls.DBIO.ReadLongValues(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426390), StringTable.GetString(-1790399220), true);

        foreach (long itemId in itemIds)
        {
            PruneLinks(ref connection, itemId, false);
        }

        DataSyncHelper.SyncDetailSource(ref connection);
    }

    /// <summary>
    /// Same as PruneAllLinks for a given id list. Per-item syncs are suppressed, and
    /// DataSyncHelper.SyncDetails receives the whole list in one call. An empty array prunes
    /// nothing but still calls SyncDetails.
    /// </summary>
    public static void PruneLinksFor(ref System.Data.Common.DbConnection connection, long[] itemIds)
    {
        foreach (long itemId in itemIds)
        {
            PruneLinks(ref connection, itemId, false);
        }

        DataSyncHelper.SyncDetails(ref connection, itemIds);
    }

    /// <summary>
    /// Recomputes usage statistics for every id from the shared item query, with the same error
    /// rule as RebuildTotalsForIds. With showErrors true, the first exception shows a message and
    /// returns false; otherwise failures are skipped and the result is true.
    /// </summary>
    public static bool UpdateAllUsage(ref System.Data.Common.DbConnection connection, bool showErrors)
    {
        long[] itemIds = ExtControls.DBIO.ReadLongValues(ref connection, StringTable.GetString(-1790426390), StringTable.GetString(-1790399220), true);

        foreach (long itemId in itemIds)
        {
            try
            {
                UpdateUsageStats(ref connection, itemId);
            }
            catch
            {
                if (showErrors)
                {
                    MessageService.ShowError(StringTable.GetString(-1790423692) + DbRecord.GetCategoryById(ref connection, itemId));

                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Derives a daily rate, the last date, the last quantity and a usage count for one item and
    /// writes them to the items table. It walks the query's rows in the order returned: the first
    /// row's date becomes firstDate, each row overwrites lastDate and lastQuantity, and every
    /// quantity is added to totalQuantity. The rate leaves out the last quantity and divides by the
    /// whole days between the first and last rows. Example: rows (day 0, 5), (day 10, 3), (day 20,
    /// 4) give total 12, last 4, days 20 and rate (12 − 4) / 20 = 0.4.
    /// </summary>
    public static void UpdateUsageStats(ref System.Data.Common.DbConnection connection, long itemId)
    {
        // DateTime.MinValue marks that no row has been read. The write step tests lastDate against
        // it to decide whether to store a text value instead of a date.
        DateTime firstDate = DateTime.MinValue;
        DateTime lastDate = DateTime.MinValue;
        long lastQuantity = 0;
        long totalQuantity = 0;
        bool isFirst = true;
        // The query text splices the item id and the numbers 12, 22 and 32 between fragments; the
        // numbers are inserted as they stand.
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790423925) + itemId.ToString() + StringTable.GetString(-1790423814) + 12.ToString() + StringTable.GetString(-1790423854) + 22.ToString() + StringTable.GetString(-1790423854) + 32.ToString() + StringTable.GetString(-1790424024), ref connection, true);
        DbDataReader reader = null;

        try
        {
            // If the query fails to execute, the error goes to HandleError and the method returns
            // before writing, so the item keeps its earlier stored statistics.
            reader = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            ExtControls.DBIO.HandleError(ex, true, StringTable.GetString(-1790424059));
            return;
        }

        while (reader.Read())
        {
            lastQuantity = ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)], 0);
            // .Value throws InvalidOperationException when the conversion yields null. That
            // exception leaves this method and, under UpdateAllUsage, counts as the item's
            // failure.
            lastDate = ValueConverter.ToNullableDateTime(reader[StringTable.GetString(-1790379590)]).Value;

            if (isFirst)
            {
                firstDate = lastDate;
                isFirst = false;
            }

            totalQuantity += lastQuantity;
        }

        reader.Close();

        double dailyRate = 0;
        // TimeSpan.Days counts whole days and drops the remainder, so rows 36 hours apart give 1
        // and rows 20 hours apart give 0. The value is negative when the query returns later rows
        // first.
        long days = (lastDate - firstDate).Days;

        // With zero rows, one row, or all rows within the same day, days is 0, and the rate stays
        // 0 instead of dividing by zero.
        if (days != 0)
        {
            // Both operands become double so the division keeps its fraction. Subtracting
            // lastQuantity leaves the most recent quantity out of the rate.
            dailyRate = (double)(totalQuantity - lastQuantity) / (double)days;
        }

        // The usage count is a separate scalar query on the item id and does not depend on the
        // rows read above.
        long usageCount = ExtControls.DBIO.GetLongScalar(ref connection, StringTable.GetString(-1790423976) + itemId.ToString(), StringTable.GetString(-1790423064));
        PropertyBag row = new PropertyBag();

        row.Put(StringTable.GetString(-1790399220), itemId);
        row.Put(StringTable.GetString(-1790399446), dailyRate);
        // With no rows read, lastDate is still MinValue and the text value replaces it. In that
        // case lastQuantity and the rate are both 0.
        row.Put(StringTable.GetString(-1790399485), lastDate == DateTime.MinValue ? StringTable.GetString(-1790423596) : (object)lastDate);
        row.Put(StringTable.GetString(-1790395041), lastQuantity);
        row.Put(StringTable.GetString(-1790395208), usageCount);
        ExtControls.DBIO.UpdateRecordByKey(ref connection, StringTable.GetString(-1790402103), row, StringTable.GetString(-1790399220), true);
    }

    /// <summary>
    /// Lets the user choose a backup target and copies the database file there, returning the
    /// copy's result, or false when the dialog is cancelled. The second filter entry is preselected
    /// because FilterIndex is 1-based, and the proposed file name comes from BuildBackupFileName.
    /// Because overwrite is true, an existing file chosen in the dialog is replaced rather than
    /// renamed.
    /// </summary>
    public static bool ShowBackupSaveDialog()
    {
        System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog()
        {
            Filter = StringTable.GetString(-1790404317),
            FileName = BuildBackupFileName(),
            FilterIndex = 2,
            RestoreDirectory = true,
            InitialDirectory = RegistryStore.GetString(StringTable.GetString(-1790423044))
        };

        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            return CopyBackupFile(dialog.FileName, true);
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Copies the database file without overwriting, so an existing target sends CopyBackupFile
    /// through its renaming retries.
    /// </summary>
    public static bool BackupTo(string path)
    {
        return CopyBackupFile(path, false);
    }

    /// <summary>
    /// Copies the database file to path and returns true on success. With overwrite false, an
    /// existing target is never replaced: the method rewrites the path and calls itself again until
    /// the path is free or it gives up. A path without the numbered fragments first has one
    /// fragment swapped by text replacement. A numbered path has its number raised by one per
    /// retry, and a taken path numbered 9 or more shows a message and returns false.
    /// </summary>
    public static bool CopyBackupFile(string path, bool overwrite)
    {
        if (!overwrite)
        {
            bool exists = false;

            try
            {
                exists = File.Exists(path);
            }
            catch
            {
                MessageService.ShowError(StringTable.GetString(-1790423087));

                return false;
            }

            if (exists)
            {
                // LastIndexOf finds the final opening and closing fragments, so only the last
                // number in the path is treated as the counter.
                int openIndex = path.LastIndexOf(StringTable.GetString(-1790423200));
                int closeIndex = path.LastIndexOf(StringTable.GetString(-1790397752));

                // A path with either fragment missing, or with the closing fragment before the
                // opening one, is treated as not yet numbered.
                if (!(openIndex != -1 && closeIndex != -1 && closeIndex > openIndex))
                {
                    // The replacement swaps one fragment for another everywhere it occurs in the
                    // path, then retries with the new path; the retry checks for existence again
                    // before copying.
                    path = path.Replace(StringTable.GetString(-1790403812), StringTable.GetString(-1790423192));
                    return CopyBackupFile(path, false);
                }

                // Takes the text strictly between the two fragments. With openIndex 10 and
                // closeIndex 12, it is the single character at index 11.
                string numberText = path.Substring(openIndex + 1, closeIndex - openIndex - 1);
                int number = 0;

                // Text between the fragments that int.TryParse rejects ends with the same message
                // as reaching the limit.
                if (int.TryParse(numberText, out number))
                {
                    // Numbers below 9 are incremented, and 9 or more stops. Example: if the paths
                    // numbered 3 through 9 all exist, the calls step 3 → 4 → … → 9, and the call
                    // that finds 9 taken shows the message.
                    if (number >= 9)
                    {
                        MessageService.ShowError(StringTable.GetString(-1790423175));

                        return false;
                    }

                    // The whole sequence of opening fragment, number and closing fragment is
                    // replaced, so the new number lands in the same place; for example, 3 becomes
                    // 4.
                    path = path.Replace(StringTable.GetString(-1790423200) + numberText + StringTable.GetString(-1790423372), StringTable.GetString(-1790423200) + (number + 1).ToString() + StringTable.GetString(-1790423372));

                    return CopyBackupFile(path, false);
                }
                else
                {
                    MessageService.ShowError(StringTable.GetString(-1790423175));
                    return false;
                }
            }

            try
            {
                // The source path comes from ExtControls.DBIO.ConnectionSettings, so the file
                // copied is whatever those settings point to at call time. File.Copy with
                // overwrite false throws IOException if the target appeared after the existence
                // check. That and other IOException types become a message and false, while
                // exceptions outside that family, such as UnauthorizedAccessException, propagate.
                string sourcePath = ExtControls.DBIO.ConnectionSettings.BuildPath();

                System.IO.File.Copy(sourcePath, path, overwrite);
            }
            catch (IOException ex)
            {
                MessageService.ShowError(StringTable.GetString(-1790423424) + ex.Message);

                return false;
            }
        }
        else
        {
            try
            {
                // With overwrite true, File.Copy replaces an existing target, so no renaming
                // happens. Only IOException is turned into a message and false.
                string sourcePath = ExtControls.DBIO.ConnectionSettings.BuildPath();

                System.IO.File.Copy(sourcePath, path, overwrite);
            }
            catch (IOException ex)
            {
                MessageService.ShowError(StringTable.GetString(-1790423424) + ex.Message);

                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Copies an Access database file into the export folder, or next to the database when no
    /// export folder is set, while the connection is closed. With onlyWhenEnabled true, it runs
    /// only when the registry backup setting contains the fragment tested; with false, it ignores
    /// that setting. Any provider other than Access returns at once. The connection is closed and
    /// its pool released before the copy, then reopened from ExtControls.DBIO.ConnectionSettings
    /// whatever BackupTo returned.
    /// </summary>
    public static void CreateBackup(ref System.Data.Common.DbConnection connection, bool onlyWhenEnabled)
    {
        // & evaluates both sides, so the registry value is read and searched even when
        // onlyWhenEnabled is false.
        if (RegistryStore.GetString(StringTable.GetString(-1790404258)).IndexOf(StringTable.GetString(-1790403812)) < 0 & onlyWhenEnabled)
        {
            return;
        }

        if (ExtControls.DBIO.GetProviderKind(ref connection) != DatabaseKind.Access)
        {
            return;
        }

        string folder = AppSettings.ExportFolder();

        if (string.IsNullOrEmpty(folder))
        {
            // connection.DataSource is taken as a file path here, and its directory becomes the
            // target folder.
            folder = System.IO.Path.GetDirectoryName(connection.DataSource);
        }

        // A trailing separator is removed so the one added below is not doubled; Remove drops
        // exactly one character.
        if (folder.EndsWith(StringTable.GetString(-1790403583)))
        {
            folder = folder.Remove(folder.Length - 1, 1);
        }

        // folder now holds the full target path, with the generated file name appended after a
        // separator.
        folder = folder + StringTable.GetString(-1790403583) + BuildBackupFileName();

        // The connection is closed and the pool for its provider kind released before the copy.
        // GetProviderKind is asked of the connection after it has been closed.
        ExtControls.DBIO.CloseConnection(ref connection);
        ExtControls.DBIO.ReleasePool(ExtControls.DBIO.GetProviderKind(ref connection));
        // BackupTo never overwrites, so a name that already exists goes through CopyBackupFile's
        // counter. Its result is not checked.
        BackupTo(folder);

        // The reopen uses the stored ConnectionSettings values rather than the closed connection's
        // own properties.
        ExtControls.DBIO.OpenDatabaseWithCredentials(ref connection, ExtControls.DBIO.ConnectionSettings.FolderPath, ExtControls.DBIO.ConnectionSettings.FileName, ExtControls.DBIO.ConnectionSettings.Kind, ExtControls.DBIO.ConnectionSettings.Title, ExtControls.DBIO.ConnectionSettings.Description, false, ExtControls.DBIO.ConnectionSettings.IsReadOnly, true);
    }

    /// <summary>
    /// Builds the backup name from ExtControls.DBIO.DatabasePath. One fragment is replaced by
    /// another throughout the path, then the current local time is appended in a StringTable
    /// format, followed by the replaced fragment again. Two calls within the same formatted time
    /// produce the same name, which CopyBackupFile then renames when it runs without overwrite.
    /// </summary>
    private static string BuildBackupFileName()
    {
        return ExtControls.DBIO.DatabasePath.Replace(StringTable.GetString(-1790403812), StringTable.GetString(-1790384343)) + DateTime.Now.ToString(StringTable.GetString(-1790423355)) + StringTable.GetString(-1790403812);
    }

    /// <summary>
    /// Returns true for every provider except PostgreSql. For PostgreSql it reads the current user,
    /// the current database name and that database's owner, and compares user and owner ignoring
    /// case, so UpgradeDatabase proceeds only when they match. If both values come back identical,
    /// including both empty, the check passes.
    /// </summary>
    public static bool IsDatabaseIdentityValid(ref System.Data.Common.DbConnection connection)
    {
        if (ExtControls.DBIO.GetProviderKind(ref connection) != DatabaseKind.PostgreSql)
        {
            return true;
        }

        string currentUser = ValueConverter.ToStringOrEmpty(ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790423334), StringTable.GetString(-1790424672)));
        string databaseName = ValueConverter.ToStringOrEmpty(ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790424651), StringTable.GetString(-1790424682)));
        // The owner query splices in the database name read just above, so the second scalar query
        // must run before this one.
        string ownerName = ValueConverter.ToStringOrEmpty(ExtControls.DBIO.GetStringScalar(ref connection, StringTable.GetString(-1790424606) + databaseName + StringTable.GetString(-1790401964), StringTable.GetString(-1790424777)));

        return string.Compare(currentUser, ownerName, true) == 0;
    }

    /// <summary>
    /// Returns false only in one narrow case: the stored version equals
    /// AppSettings2.DatabaseVersion, the created setting parses and is not before
    /// AppSettings2.ReleaseDate, IsDatabaseEmpty is true, and the last-checked setting parses. The
    /// last-checked date must also be on or after the release date, or, when earlier, no builder in
    /// HasAnyPendingChanges may report a difference. Every other path returns true, including a
    /// missing version text or one that differs from the program's. Example: equal version,
    /// creation after release, empty table, last check before release and no pending changes give
    /// false and store the current time as last checked.
    /// </summary>
    public static bool IsMigrationNotNeeded(ref System.Data.Common.DbConnection connection)
    {
        string versionText = ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790424815));
        long version = ValueConverter.ToInt64(versionText, 0);

        // An empty version text is caught before the number is compared; ToInt64 is given 0 as its
        // fallback.
        if (string.IsNullOrEmpty(versionText) || version > AppSettings2.DatabaseVersion)
        {
            return true;
        }
        else if (version < AppSettings2.DatabaseVersion)
        {
            return true;
        }
        else
        {
            // The created and last-checked dates are stored as text and parsed with
            // DateTime.TryParse under the current culture. Either one being empty or unparsable
            // returns true before the later settings are read.
            string createdText = ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790424803));

            if (createdText == string.Empty)
            {
                return true;
            }

            DateTime created;

            if (!DateTime.TryParse(createdText, out created))
            {
                return true;
            }

            if (created < AppSettings2.ReleaseDate)
            {
                return true;
            }

            // IsDatabaseEmpty and HasAnyPendingChanges query ExtControls.DBIO.MainConnection, not
            // the connection passed in.
            if (!IsDatabaseEmpty())
            {
                return true;
            }

            string checkedText = ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790424719));

            if (checkedText == string.Empty)
            {
                return true;
            }

            DateTime lastChecked;

            if (!DateTime.TryParse(checkedText, out lastChecked))
            {
                return true;
            }

            if (lastChecked < AppSettings2.ReleaseDate)
            {
                if (HasAnyPendingChanges())
                {
                    return true;
                }

                // The new last-checked value is DateTime.Now.ToString() in the current culture,
                // which TryParse reads back on the next call. Once it is written, later calls skip
                // the pending-changes check as long as the current time is not before
                // AppSettings2.ReleaseDate.
                ExtControls.DBIO.UpdateSettingValue(ref connection, StringTable.GetString(-1790424719), DateTime.Now.ToString());
            }

            return false;
        }
    }

    /// <summary>
    /// Checks twelve sync builders in a fixed order and returns true at the first non-empty list;
    /// only when all twelve are empty does it return false. Each builder runs its own query on
    /// ExtControls.DBIO.MainConnection and fetches its remote list, so the worst case is twelve
    /// queries and twelve remote lists. An exception from any builder propagates.
    /// </summary>
    public static bool HasAnyPendingChanges()
    {
        if (BuildServiceSyncList().Length != 0)
        {
            return true;
        }

        if (BuildContractSyncList().Length != 0)
        {
            return true;
        }

        if (BuildTariffSyncList().Length != 0)
        {
            return true;
        }

        if (BuildSeasonSyncList().Length != 0)
        {
            return true;
        }

        if (BuildReservationSyncList().Length != 0)
        {
            return true;
        }

        if (BuildStaySyncList().Length != 0)
        {
            return true;
        }

        if (BuildInvoiceSyncList().Length != 0)
        {
            return true;
        }

        if (BuildPaymentSyncList().Length != 0)
        {
            return true;
        }

        if (BuildReminderSyncList().Length != 0)
        {
            return true;
        }

        if (BuildLedgerSyncList().Length != 0)
        {
            return true;
        }

        if (BuildGuestSyncList().Length != 0)
        {
            return true;
        }

        if (BuildMembershipSyncList().Length != 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Same early-exit check over BuildDeviceSyncList, BuildGroupItemSyncList,
    /// BuildAttributeSyncList, BuildStockItemSyncList and BuildBillSyncList, in that order. The
    /// first non-empty list returns true.
    /// </summary>
    public static bool HasAnyPendingRecords()
    {
        if (BuildDeviceSyncList().Length != 0)
        {
            return true;
        }

        if (BuildGroupItemSyncList().Length != 0)
        {
            return true;
        }

        if (BuildAttributeSyncList().Length != 0)
        {
            return true;
        }

        if (BuildStockItemSyncList().Length != 0)
        {
            return true;
        }

        if (BuildBillSyncList().Length != 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Counts the rows of one table on ExtControls.DBIO.MainConnection under a condition from
    /// StringTable and reports whether the count is zero.
    /// </summary>
    public static bool IsDatabaseEmpty()
    {
        return ExtControls.DBIO.CountRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790424763), false) == 0;
    }

    /// <summary>
    /// Collects stock entries whose local row differs from the remote entry with the same id, plus
    /// remote entries with no local row. Changed entries carry the remote values, not the local
    /// ones. Local rows with no remote counterpart produce nothing, so this list never reports a
    /// removal.
    /// </summary>
    private static RecordEntry3[] BuildStockItemSyncList()
    {
        RecordEntry3[] changes = new RecordEntry3[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424738), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        // The remote list is fetched once, before the first row is read, and reused for every row.
        // Each row scans it linearly, so the cost grows with local rows × remote entries.
        CjItem[] remoteItems = ExtControls.DBIO.Hooks.GetCjList();

        long[] localIds = new long[0];

        while (reader.Read())
        {
            RecordEntry3 item = new RecordEntry3();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.CategoryId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396571)], 0L);
            item.GroupId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397674)], 0L);
            item.Price = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397276)], 0L);
            item.Cost = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0L);
            item.Comment = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397590)]);
            item.Size = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790398362)]);
            item.Material = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790398345)]);
            item.Brand = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790398396)]);
            item.Unit = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396596)]);
            item.Sku = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396767)]);
            item.IsActive = ValueConverter.ToBool(reader[StringTable.GetString(-1790397631)]);
            item.IsHidden = ValueConverter.ToBool(reader[StringTable.GetString(-1790397614)]);
            item.Stock = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396704)], 0L);

            foreach (CjItem remote in remoteItems)
            {
                // The break stops at the first remote entry with a matching id, so a second remote
                // entry with the same id is never compared.
                if (remote.bte == item.Id)
                {
                    // All fourteen compared values are also the values copied below. String
                    // comparisons call Equals on the remote value, so those remote strings must
                    // not be null.
                    if (!remote.bti.Equals(item.Name) || remote.btg != item.CategoryId || remote.bth != item.GroupId || remote.btf != item.Price || remote.btq != item.Cost || !remote.btj.Equals(item.Comment) || !remote.btk.Equals(item.Size) || !remote.btl.Equals(item.Material) || !remote.btm.Equals(item.Brand) || !remote.btr.Equals(item.Unit) || !remote.btp.Equals(item.Sku) || remote.btt != item.IsActive || remote.btu != item.IsHidden || remote.bts != item.Stock)
                    {
                        item.Name = remote.bti;
                        item.CategoryId = remote.btg;
                        item.GroupId = remote.bth;
                        item.Price = remote.btf;
                        item.Cost = remote.btq;
                        item.Comment = remote.btj;
                        item.Size = remote.btk;
                        item.Material = remote.btl;
                        item.Brand = remote.btm;
                        item.Unit = remote.btr;
                        item.Sku = remote.btp;
                        item.IsActive = remote.btt;
                        item.IsHidden = remote.btu;
                        item.Stock = remote.bts;

                        ArrayUtils.Append<RecordEntry3>(ref changes, item, true);
                    }

                    break;
                }
            }

            // Every local id is recorded, changed or not, so the second loop can tell which remote
            // ids already exist locally.
            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (CjItem remote in remoteItems)
        {
            // Array.IndexOf searches the recorded ids linearly. A remote id missing from the local
            // table becomes a new entry built only from remote values.
            if (Array.IndexOf<long>(localIds, remote.bte) < 0)
            {
                RecordEntry3 newItem = new RecordEntry3();

                newItem.Id = remote.bte;
                newItem.Name = remote.bti;
                newItem.CategoryId = remote.btg;
                newItem.GroupId = remote.bth;
                newItem.Price = remote.btf;
                newItem.Cost = remote.btq;
                newItem.Comment = remote.btj;
                newItem.Size = remote.btk;
                newItem.Material = remote.btl;
                newItem.Brand = remote.btm;
                newItem.Unit = remote.btr;
                newItem.Sku = remote.btp;
                newItem.IsActive = remote.btt;
                newItem.IsHidden = remote.btu;
                newItem.Stock = remote.bts;

                ArrayUtils.Append<RecordEntry3>(ref changes, newItem, true);
            }
        }

        // The reader stays open until both loops are done, although the remote-only loop does not
        // use it.
        reader.Close();

        return changes;
    }

    /// <summary>
    /// Same two-pass comparison for attribute rows. The local title and notes columns are compared
    /// with the remote Name and Path, and changed or remote-only entries are returned with the
    /// remote values.
    /// </summary>
    private static AttributeRecord[] BuildAttributeSyncList()
    {
        AttributeRecord[] changes = new AttributeRecord[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424941), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        NamedReference[] remoteItems = ExtControls.DBIO.Hooks.GetNamedReferences();

        long[] localIds = new long[0];

        while (reader.Read())
        {
            AttributeRecord item = new AttributeRecord();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Title = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Notes = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397200)]);

            foreach (NamedReference remote in remoteItems)
            {
                if (remote.Id == item.Id)
                {
                    if (!remote.Name.Equals(item.Title) || !remote.Path.Equals(item.Notes))
                    {
                        item.Title = remote.Name;
                        item.Notes = remote.Path;

                        ArrayUtils.Append<AttributeRecord>(ref changes, item, true);
                    }

                    break;
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (NamedReference remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                AttributeRecord newItem = new AttributeRecord();

                newItem.Id = remote.Id;
                newItem.Title = remote.Name;
                newItem.Notes = remote.Path;

                ArrayUtils.Append<AttributeRecord>(ref changes, newItem, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Builds the changed and remote-only list for group items, comparing each item's own fields
    /// plus its action rows and the link table. Three queries run one after another on
    /// ExtControls.DBIO.MainConnection, each reader closed before the next opens. The action and
    /// link lists are read in full first so that every item can consult them.
    /// </summary>
    private static RecordEntry6[] BuildGroupItemSyncList()
    {
        ActItem[] localActions = new ActItem[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424896), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        ActItem action;

        while (reader.Read())
        {
            action = default(ActItem);

            action.tdk = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397565)], 0L);
            action.tdl = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397545)], 0L);
            action.tdm = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396607)]);
            action.tdn = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397458)], 0L);
            action.tdo = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397504)]);
            action.tdp = ValueConverter.ToBool(reader[StringTable.GetString(-1790397488)]);

            ArrayUtils.Append<ActItem>(ref localActions, action, true);
        }

        reader.Close();

        ActItem[] remoteActions = ExtControls.DBIO.Hooks.GetActList();

        // Walks backwards so ArrayUtils.RemoveAt can drop entries with a negative tdk or tdl
        // without skipping the element that moves into the freed slot. Example: with negatives at
        // 1 and 2, a forward pass removing 1 would shift the old 2 into slot 1 and pass it by.
        for (int index = remoteActions.Length - 1; index >= 0; index--)
        {
            if (remoteActions[index].tdk < 0 || remoteActions[index].tdl < 0)
            {
                ArrayUtils.RemoveAt<ActItem>(ref remoteActions, index);
            }
        }

        CompositeKey3[] localLinks = new CompositeKey3[0];

        command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424996), ref ExtControls.DBIO.MainConnection, true);
        reader = DatabaseHelper.ExecuteReader(command);

        while (reader.Read())
        {
            ArrayUtils.Append<CompositeKey3>(ref localLinks, new CompositeKey3()
            {
                FirstValue = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397276)], 0L),
                SecondValue = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398194)], 0L)
            }, true);
        }

        reader.Close();

        CompositeKey3[] remoteLinks = ExtControls.DBIO.Hooks.GetCompositeKey3List();

        // Same backwards filter for remote links, dropping those with a negative FirstValue;
        // SecondValue is not tested.
        for (int index = remoteLinks.Length - 1; index >= 0; index--)
        {
            if (remoteLinks[index].FirstValue < 0)
            {
                ArrayUtils.RemoveAt<CompositeKey3>(ref remoteLinks, index);
            }
        }

        RecordEntry6[] changes = new RecordEntry6[0];
        command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424087), ref ExtControls.DBIO.MainConnection, true);
        reader = DatabaseHelper.ExecuteReader(command);

        // The remote items are requested with key 0, and only entries from that call are matched.
        AbkItem[] remoteItems = ExtControls.DBIO.Hooks.GetAbkByKey(0);
        long[] localIds = new long[0];

        while (reader.Read())
        {
            RecordEntry6 item = new RecordEntry6();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Status = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396571)], 0L);
            item.Size = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397276)], 0L);
            item.Source = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790398362)]);
            item.Target = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790398345)]);
            item.Notes = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790398396)]);
            item.IsActive = ValueConverter.ToBool(reader[StringTable.GetString(-1790398382)]);
            item.ParentId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0L);
            item.Comment = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397200)]);

            foreach (AbkItem remote in remoteItems)
            {
                if (remote.smi == item.Id)
                {
                    // Besides its own fields, an item counts as changed when ActItemsMatch finds
                    // its actions differ or when the local and remote link lists differ as wholes.
                    // The link comparison is not limited to this item, so any link difference
                    // marks every matched item as changed. ParentId is copied from the remote
                    // entry but not compared.
                    if (!remote.smj.Equals(item.Name) || remote.smk != item.Status || remote.sml != item.Size || !remote.smn.Equals(item.Source) || !remote.smo.Equals(item.Target) || !remote.smp.Equals(item.Notes) || remote.smq != item.IsActive || !remote.sms.Equals(item.Comment) || ActItemsMatch(item.Id, ref localActions, ref remoteActions) == false || ArrayUtils.SameElements<CompositeKey3>(localLinks, remoteLinks) == false)
                    {
                        item.Name = remote.smj;
                        item.Status = remote.smk;
                        item.Size = remote.sml;
                        item.Source = remote.smn;
                        item.Target = remote.smo;
                        item.Notes = remote.smp;
                        item.IsActive = remote.smq;
                        item.ParentId = remote.smr;
                        item.Comment = remote.sms;

                        ArrayUtils.Append<RecordEntry6>(ref changes, item, true);
                    }

                    break;
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (AbkItem remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.smi) < 0)
            {
                RecordEntry6 newItem = new RecordEntry6();

                newItem.Id = remote.smi;
                newItem.Name = remote.smj;
                newItem.Status = remote.smk;
                newItem.Size = remote.sml;
                newItem.Source = remote.smn;
                newItem.Target = remote.smo;
                newItem.Notes = remote.smp;
                newItem.IsActive = remote.smq;
                newItem.ParentId = remote.smr;
                newItem.Comment = remote.sms;

                ArrayUtils.Append<RecordEntry6>(ref changes, newItem, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Decides whether the local and remote actions for one item id carry the same tdl keys with
    /// equal values. Each local action of the item must find a remote one with the same tdk and tdl
    /// whose tdp, tdn, tdo, tdm and tdq agree; the first mismatch or missing partner returns false.
    /// A second pass returns false for any remote action of the item whose tdl was never matched.
    /// Example: local tdl {1, 2} against equal remote tdl {1, 2, 3} pass the first loop, then 3 is
    /// unmatched, so the result is false.
    /// </summary>
    private static bool ActItemsMatch(long itemId, ref ActItem[] localActions, ref ActItem[] remoteActions)
    {
        if (localActions == null && remoteActions == null)
        {
            return true;
        }

        long[] matchedIds = new long[0];

        for (int localIndex = 0; localIndex <= localActions.Length - 1; localIndex++)
        {
            if (localActions[localIndex].tdk == itemId)
            {
                bool found = false;

                for (int remoteIndex = 0; remoteIndex <= remoteActions.Length - 1; remoteIndex++)
                {
                    // Only the first remote action with the same tdk and tdl is compared; the
                    // break below stops the scan there.
                    if (remoteActions[remoteIndex].tdk == itemId && remoteActions[remoteIndex].tdl == localActions[localIndex].tdl)
                    {
                        // Strings are compared through StringUtils.EqualsNullSafe, unlike the
                        // plain Equals used by the builders in this class.
                        if (remoteActions[remoteIndex].tdp != localActions[localIndex].tdp || remoteActions[remoteIndex].tdn != localActions[localIndex].tdn || StringUtils.EqualsNullSafe(remoteActions[remoteIndex].tdo, localActions[localIndex].tdo) == false || StringUtils.EqualsNullSafe(remoteActions[remoteIndex].tdm, localActions[localIndex].tdm) == false || StringUtils.EqualsNullSafe(remoteActions[remoteIndex].tdq, localActions[localIndex].tdq) == false)
                        {
                            return false;
                        }

                        found = true;
                        // matchedIds holds the tdl values matched in the first pass; the second
                        // pass uses it to find remote-only actions.
                        ArrayUtils.Append<long>(ref matchedIds, remoteActions[remoteIndex].tdl, false);

                        break;
                    }
                }

                if (found == false)
                {
                    return false;
                }
            }
        }

        for (int remoteIndex = 0; remoteIndex <= remoteActions.Length - 1; remoteIndex++)
        {
            if (remoteActions[remoteIndex].tdk == itemId)
            {
                if (Array.IndexOf<long>(matchedIds, remoteActions[remoteIndex].tdl) == -1)
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Builds the changed and remote-only list for device entries. Parts and links are read once
    /// into flat lists. Each device row then gathers the parts whose Key equals its id and the
    /// SecondValues of links whose FirstValue equals its id, so those are attached to the item
    /// before it is compared with the remote device of the same id.
    /// </summary>
    private static PersistentItem[] BuildDeviceSyncList()
    {
        CodedEntry[] localParts = new CodedEntry[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424106), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);

        while (reader.Read())
        {
            ArrayUtils.Append<CodedEntry>(ref localParts, new CodedEntry()
            {
                Key = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397276)], 0L),
                Value = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397107)], 0L),
                Code = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397259)]),
                Label = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397959)])
            }, true);
        }

        reader.Close();

        CompositeKey3[] localLinks = new CompositeKey3[0];

        command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424996), ref ExtControls.DBIO.MainConnection, true);
        reader = DatabaseHelper.ExecuteReader(command);

        while (reader.Read())
        {
            ArrayUtils.Append<CompositeKey3>(ref localLinks, new CompositeKey3()
            {
                FirstValue = ValueConverter.ToInt64(reader[StringTable.GetString(-1790397276)], 0L),
                SecondValue = ValueConverter.ToInt64(reader[StringTable.GetString(-1790398194)], 0L)
            }, true);
        }

        reader.Close();

        PersistentItem[] changes = new PersistentItem[0];

        command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424198), ref ExtControls.DBIO.MainConnection, true);
        reader = DatabaseHelper.ExecuteReader(command);

        DeviceInfo[] remoteDevices = ExtControls.DBIO.Hooks.GetLlList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            PersistentItem item = new PersistentItem();

            item.SetId(ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L));
            item.Title = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Description = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396861)]);
            item.Notes = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397200)]);
            item.Code = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396810)]);
            item.IsActive = ValueConverter.ToBool(reader[StringTable.GetString(-1790382948)]);
            item.Position = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399767)], 0L);
            item.Group = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0L);
            // The icon column is read as bytes and turned into an icon; the comparison later turns
            // both icons back into bytes with ValueConverter.IconToBytes.
            item.Icon = ValueConverter.BytesToIcon(ValueConverter.ToByteArray(reader[StringTable.GetString(-1790397093)]));
            item.IsLocked = ValueConverter.ToBool(reader[StringTable.GetString(-1790396843)]);
            // Parts starts empty so PartsMatch can compare lengths even for a device with no
            // parts.
            item.Parts = new PersistentItem.ItemPart[0];

            foreach (CodedEntry part in localParts)
            {
                if (part.Key == item.GetId())
                {
                    ArrayUtils.Append<PersistentItem.ItemPart>(ref item.Parts, new PersistentItem.ItemPart()
                    {
                        ItemId = part.Value,
                        ItemName = part.Code,
                        ItemValue = part.Label
                    }, true);
                }
            }

            long[] linkedIds = new long[0];

            foreach (CompositeKey3 link in localLinks)
            {
                if (link.FirstValue == item.GetId())
                {
                    ArrayUtils.Append<long>(ref linkedIds, link.SecondValue, false);
                }
            }

            item.LinkedIds = ArrayUtils.CloneArray<long>(linkedIds);

            foreach (DeviceInfo remote in remoteDevices)
            {
                if (remote.Id == item.GetId())
                {
                    // Part lists are compared with PartsMatch, linked ids with
                    // ArrayUtils.SameElements, and icons byte by byte. Group, taken from remote
                    // Capacity, is copied on change but not compared.
                    if (!remote.Name.Equals(item.Title) || !remote.Location.Equals(item.Description) || !remote.Driver.Equals(item.Notes) || !remote.Model.Equals(item.Code) || remote.IsOnline != item.IsActive || remote.Flags != item.Position || remote.IsDefault != item.IsLocked || PartsMatch(remote.Codes, item.Parts) == false || ArrayUtils.SameElements<long>(remote.Ids, item.LinkedIds) == false || ArrayUtils.ArraysEqual<byte>(ValueConverter.IconToBytes(remote.Icon), ValueConverter.IconToBytes(item.Icon)) == false)
                    {
                        item.Title = remote.Name;
                        item.Description = remote.Location;
                        item.Notes = remote.Driver;
                        item.Code = remote.Model;
                        item.IsActive = remote.IsOnline;
                        item.Position = remote.Flags;
                        item.Group = remote.Capacity;
                        item.Icon = remote.Icon;
                        item.IsLocked = remote.IsDefault;
                        // The parts array is rebuilt at the remote length and filled index by
                        // index from remote.Codes.
                        item.Parts = new PersistentItem.ItemPart[remote.Codes.Length];

                        for (int partIndex = 0; partIndex <= remote.Codes.Length - 1; partIndex++)
                        {
                            item.Parts[partIndex].ItemId = remote.Codes[partIndex].Value;
                            item.Parts[partIndex].ItemName = remote.Codes[partIndex].Code;
                            item.Parts[partIndex].ItemValue = remote.Codes[partIndex].Label;
                        }

                        item.LinkedIds = ArrayUtils.CloneArray<long>(remote.Ids);

                        ArrayUtils.Append<PersistentItem>(ref changes, item, true);
                    }

                    break;
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.GetId(), true);
        }

        foreach (DeviceInfo remote in remoteDevices)
        {
            // A remote-only device is built from the scalar fields alone; Parts and LinkedIds are
            // not assigned on this path.
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                PersistentItem newItem = new PersistentItem();

                newItem.SetId(remote.Id);
                newItem.Title = remote.Name;
                newItem.Description = remote.Location;
                newItem.Notes = remote.Driver;
                newItem.Code = remote.Model;
                newItem.IsActive = remote.IsOnline;
                newItem.Position = remote.Flags;
                newItem.Group = remote.Capacity;
                newItem.Icon = remote.Icon;
                newItem.IsLocked = remote.IsDefault;

                ArrayUtils.Append<PersistentItem>(ref changes, newItem, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Reports whether the two lists have the same length and each entry has some part with equal
    /// Value/ItemId, Code/ItemName and Label/ItemValue. Matching only tests that a partner exists,
    /// so duplicates are not counted: entries {A, A} against parts {A, B} give true. Code and Label
    /// are compared with Equals on the entry's strings, so those must not be null.
    /// </summary>
    private static bool PartsMatch(CodedEntry[] entries, PersistentItem.ItemPart[] parts)
    {
        if (entries.Length != parts.Length)
        {
            return false;
        }

        foreach (CodedEntry entry in entries)
        {
            bool found = false;

            foreach (PersistentItem.ItemPart part in parts)
            {
                if (entry.Value == part.ItemId && entry.Code.Equals(part.ItemName) && entry.Label.Equals(part.ItemValue))
                {
                    found = true;

                    break;
                }
            }

            if (found == false)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Service entries compare the local name, description, created and modified values with the
    /// remote entry of the same id; Position is copied on change but not compared. A local date
    /// that falls back to DateTime.Now differs from the remote date unless the two coincide, so
    /// such a row is reported.
    /// </summary>
    public static Article[] BuildServiceSyncList()
    {
        Article[] changes = new Article[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790424411), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        DatedEntry[] remoteItems = ExtControls.DBIO.Hooks.GetDatedEntries();

        long[] localIds = new long[0];

        while (reader.Read())
        {
            Article item = new Article();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Description = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790394903)]);
            item.Position = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0L);
            item.Created = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now);
            item.Modified = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now);

            foreach (DatedEntry remote in remoteItems)
            {
                if (remote.qxx == item.Id)
                {
                    if (!remote.qxy.Equals(item.Name) || !remote.qxz.Equals(item.Description) || DateUtils.CompareNullableDates(new DateTime?(remote.qyb), item.Created) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.qyc), item.Modified) != 0)
                    {
                        item.Name = remote.qxy;
                        item.Description = remote.qxz;
                        item.Position = remote.qya;
                        item.Created = remote.qyb;
                        item.Modified = remote.qyc;

                        ArrayUtils.Append<Article>(ref changes, item, true);
                    }

                    break;
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (DatedEntry remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.qxx) < 0)
            {
                ArrayUtils.Append<Article>(ref changes, new Article()
                {
                    Id = remote.qxx,
                    Name = remote.qxy,
                    Description = remote.qxz,
                    Position = remote.qya,
                    Created = remote.qyb,
                    Modified = remote.qyc
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Contract entries compare the name and both dates. Unlike the builders above, there is no
    /// break after a matching id, so every remote entry with that id is compared, and each one that
    /// differs triggers another Append of the item.
    /// </summary>
    public static EntityRecord[] BuildContractSyncList()
    {
        EntityRecord[] changes = new EntityRecord[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395392), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        DiscountRow[] remoteItems = ExtControls.DBIO.Hooks.GetAeaList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            EntityRecord item = new EntityRecord()
            {
                Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L),
                Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]),
                ValidFrom = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now),
                ValidTo = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now)
            };

            foreach (DiscountRow remote in remoteItems)
            {
                if (remote.ucb == item.Id)
                {
                    if (!remote.ucc.Equals(item.Name) || DateUtils.CompareNullableDates(new DateTime?(remote.ucd), item.ValidFrom) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.uce), item.ValidTo) != 0)
                    {
                        item.Name = remote.ucc;
                        item.ValidFrom = remote.ucd;
                        item.ValidTo = remote.uce;

                        ArrayUtils.Append<EntityRecord>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (DiscountRow remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.ucb) < 0)
            {
                ArrayUtils.Append<EntityRecord>(ref changes, new EntityRecord()
                {
                    Id = remote.ucb,
                    Name = remote.ucc,
                    ValidFrom = remote.ucd,
                    ValidTo = remote.uce
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Tariff entries are matched on remote Number and compare only the name with remote Suffix.
    /// </summary>
    public static RecordEntry[] BuildTariffSyncList()
    {
        RecordEntry[] changes = new RecordEntry[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395279), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        RecordKey[] remoteItems = ExtControls.DBIO.Hooks.GetAmList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            RecordEntry item = new RecordEntry();

            item.recordId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.recordName = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);

            foreach (RecordKey remote in remoteItems)
            {
                if (remote.Number == item.recordId)
                {
                    if (!remote.Suffix.Equals(item.recordName))
                    {
                        item.recordName = remote.Suffix;

                        ArrayUtils.Append<RecordEntry>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.recordId, true);
        }

        foreach (RecordKey remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Number) < 0)
            {
                ArrayUtils.Append<RecordEntry>(ref changes, new RecordEntry()
                {
                    recordId = remote.Number,
                    recordName = remote.Suffix
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Room entries compare the name with remote Code and Amount with remote Revision. Like every
    /// builder from BuildContractSyncList on, it checks all remote entries sharing an id.
    /// </summary>
    public static Product[] BuildRoomSyncList()
    {
        Product[] changes = new Product[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790397883), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        CompositeKey2[] remoteItems = ExtControls.DBIO.Hooks.GetNwList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            Product item = new Product();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Amount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0L);

            foreach (CompositeKey2 remote in remoteItems)
            {
                if (remote.Id == item.Id)
                {
                    if (!remote.Code.Equals(item.Name) || remote.Revision != item.Amount)
                    {
                        item.Name = remote.Code;
                        item.Amount = remote.Revision;

                        ArrayUtils.Append<Product>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (CompositeKey2 remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                ArrayUtils.Append<Product>(ref changes, new Product()
                {
                    Id = remote.Id,
                    Name = remote.Code,
                    Amount = remote.Revision
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Bill entries are matched on KeyNumber and compare only the name with remote KeyName.
    /// </summary>
    public static NamedItem[] BuildBillSyncList()
    {
        NamedItem[] changes = new NamedItem[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395301), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        CompositeKey[] remoteItems = ExtControls.DBIO.Hooks.GetGdList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            NamedItem item = new NamedItem();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);

            foreach (CompositeKey remote in remoteItems)
            {
                if (remote.KeyNumber == item.Id)
                {
                    if (!remote.KeyName.Equals(item.Name))
                    {
                        item.Name = remote.KeyName;

                        ArrayUtils.Append<NamedItem>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (CompositeKey remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.KeyNumber) < 0)
            {
                ArrayUtils.Append<NamedItem>(ref changes, new NamedItem()
                {
                    Id = remote.KeyNumber,
                    Name = remote.KeyName
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Season entries compare the name and the two dates with tmx, tmy and tmz, matched on tmw.
    /// </summary>
    public static RecordModel[] BuildSeasonSyncList()
    {
        RecordModel[] changes = new RecordModel[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790394483), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        AccountRow[] remoteItems = ExtControls.DBIO.Hooks.GetAczList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            RecordModel item = new RecordModel();

            item.recordId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.startDate = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now);
            item.endDate = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now);

            foreach (AccountRow remote in remoteItems)
            {
                if (remote.tmw == item.recordId)
                {
                    if (!remote.tmx.Equals(item.name) || DateUtils.CompareNullableDates(new DateTime?(remote.tmy), item.startDate) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.tmz), item.endDate) != 0)
                    {
                        item.name = remote.tmx;
                        item.startDate = remote.tmy;
                        item.endDate = remote.tmz;

                        ArrayUtils.Append<RecordModel>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.recordId, true);
        }

        foreach (AccountRow remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.tmw) < 0)
            {
                ArrayUtils.Append<RecordModel>(ref changes, new RecordModel()
                {
                    recordId = remote.tmw,
                    name = remote.tmx,
                    startDate = remote.tmy,
                    endDate = remote.tmz
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Reservation entries compare the label, three flags and two dates. IsDefault is paired with
    /// remote IsLocked and IsArchived with remote IsExpired, both when comparing and when copying.
    /// </summary>
    public static RecordEntity[] BuildReservationSyncList()
    {
        RecordEntity[] changes = new RecordEntity[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790394872), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        SessionInfo[] remoteItems = ExtControls.DBIO.Hooks.GetZxList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            RecordEntity item = new RecordEntity();

            item.RecordId = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Label = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.IsEnabled = ValueConverter.ToBool(reader[StringTable.GetString(-1790394764)]);
            item.IsDefault = ValueConverter.ToBool(reader[StringTable.GetString(-1790394807)]);
            item.IsArchived = ValueConverter.ToBool(reader[StringTable.GetString(-1790394791)]);
            item.CreatedAt = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now);
            item.UpdatedAt = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now);

            foreach (SessionInfo remote in remoteItems)
            {
                if (remote.Id == item.RecordId)
                {
                    if (!remote.UserName.Equals(item.Label) || remote.IsActive != item.IsEnabled || remote.IsLocked != item.IsDefault || remote.IsExpired != item.IsArchived || DateUtils.CompareNullableDates(new DateTime?(remote.Started), item.CreatedAt) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.Ended), item.UpdatedAt) != 0)
                    {
                        item.Label = remote.UserName;
                        item.IsEnabled = remote.IsActive;
                        item.IsDefault = remote.IsLocked;
                        item.IsArchived = remote.IsExpired;
                        item.CreatedAt = remote.Started;
                        item.UpdatedAt = remote.Ended;

                        ArrayUtils.Append<RecordEntity>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.RecordId, true);
        }

        foreach (SessionInfo remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                ArrayUtils.Append<RecordEntity>(ref changes, new RecordEntity()
                {
                    RecordId = remote.Id,
                    Label = remote.UserName,
                    IsEnabled = remote.IsActive,
                    IsDefault = remote.IsLocked,
                    IsArchived = remote.IsExpired,
                    CreatedAt = remote.Started,
                    UpdatedAt = remote.Ended
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Stay entries compare the title, Kind against remote Size, and both dates.
    /// </summary>
    public static DataRecord2[] BuildStaySyncList()
    {
        DataRecord2[] changes = new DataRecord2[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395992), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        TimedRecord[] remoteItems = ExtControls.DBIO.Hooks.GetAlList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            DataRecord2 item = new DataRecord2();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Title = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Kind = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396004)], 0L);
            item.CreatedAt = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now);
            item.UpdatedAt = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now);

            foreach (TimedRecord remote in remoteItems)
            {
                if (remote.Id == item.Id)
                {
                    if (!remote.Name.Equals(item.Title) || remote.Size != item.Kind || DateUtils.CompareNullableDates(new DateTime?(remote.Created), item.CreatedAt) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.Modified), item.UpdatedAt) != 0)
                    {
                        item.Title = remote.Name;
                        item.Kind = remote.Size;
                        item.CreatedAt = remote.Created;
                        item.UpdatedAt = remote.Modified;

                        ArrayUtils.Append<DataRecord2>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (TimedRecord remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                ArrayUtils.Append<DataRecord2>(ref changes, new DataRecord2()
                {
                    Id = remote.Id,
                    Title = remote.Name,
                    Kind = remote.Size,
                    CreatedAt = remote.Created,
                    UpdatedAt = remote.Modified
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Invoice entries are matched on remote Port against the local id. Code, Amount, Limit and
    /// Description are compared with Host, Timeout, Retries and BasePath.
    /// </summary>
    public static ChangeRecord[] BuildInvoiceSyncList()
    {
        ChangeRecord[] changes = new ChangeRecord[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395918), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        ServerConfig2[] remoteItems = ExtControls.DBIO.Hooks.GetXoList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            ChangeRecord item = new ChangeRecord();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Amount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394710)], 0L);
            item.Limit = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396116)], 0L);
            item.Code = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396099)]);
            item.Description = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396153)]);

            foreach (ServerConfig2 remote in remoteItems)
            {
                if (remote.Port == item.Id)
                {
                    if (!remote.Host.Equals(item.Code) || remote.Timeout != item.Amount || remote.Retries != item.Limit || !remote.BasePath.Equals(item.Description))
                    {
                        item.Amount = remote.Timeout;
                        item.Limit = remote.Retries;
                        item.Code = remote.Host;
                        item.Description = remote.BasePath;

                        ArrayUtils.Append<ChangeRecord>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (ServerConfig2 remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Port) < 0)
            {
                ArrayUtils.Append<ChangeRecord>(ref changes, new ChangeRecord()
                {
                    Id = remote.Port,
                    Amount = remote.Timeout,
                    Limit = remote.Retries,
                    Code = remote.Host,
                    Description = remote.BasePath
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Payment entries compare six fields. Revision and the two dates are copied on change but not
    /// compared, so a change to a remote date alone is not reported.
    /// </summary>
    public static DbRecord2[] BuildPaymentSyncList()
    {
        DbRecord2[] changes = new DbRecord2[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790396129), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        FullItem[] remoteItems = ExtControls.DBIO.Hooks.GetFpList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            DbRecord2 item = new DbRecord2();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Revision = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399861)], 0L);
            item.Title = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.Amount = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396571)], 0L);
            item.Duration = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394819)], 0L);
            item.Description = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396080)]);
            item.Quantity = ValueConverter.ToInt64(reader[StringTable.GetString(-1790396256)], 0L);
            item.Notes = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790396244)]);
            item.StartDate = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now);
            item.EndDate = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now);

            foreach (FullItem remote in remoteItems)
            {
                if (remote.dgl == item.Id)
                {
                    if (!remote.dgn.Equals(item.Title) || remote.dgp != item.Amount || remote.dgs != item.Duration || !remote.dgo.Equals(item.Description) || remote.dgq != item.Quantity || !remote.dgr.Equals(item.Notes))
                    {
                        item.Revision = remote.dgm;
                        item.Title = remote.dgn;
                        item.Amount = remote.dgp;
                        item.Duration = remote.dgs;
                        item.Description = remote.dgo;
                        item.Quantity = remote.dgq;
                        item.Notes = remote.dgr;
                        item.StartDate = remote.dgt;
                        item.EndDate = remote.dgu;

                        ArrayUtils.Append<DbRecord2>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (FullItem remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.dgl) < 0)
            {
                ArrayUtils.Append<DbRecord2>(ref changes, new DbRecord2()
                {
                    Id = remote.dgl,
                    Revision = remote.dgm,
                    Title = remote.dgn,
                    Amount = remote.dgp,
                    Duration = remote.dgs,
                    Description = remote.dgo,
                    Quantity = remote.dgq,
                    Notes = remote.dgr,
                    StartDate = remote.dgt,
                    EndDate = remote.dgu
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Reminder entries are matched on iix and compare the label and the two dates with iiy, iiz
    /// and ija.
    /// </summary>
    public static EntityRecord2[] BuildReminderSyncList()
    {
        EntityRecord2[] changes = new EntityRecord2[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790396231), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        ClassRow[] remoteItems = ExtControls.DBIO.Hooks.GetLdList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            EntityRecord2 item = new EntityRecord2();

            item.Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L);
            item.Label = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]);
            item.CreatedAt = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now);
            item.UpdatedAt = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now);

            foreach (ClassRow remote in remoteItems)
            {
                if (remote.iix == item.Id)
                {
                    if (!remote.iiy.Equals(item.Label) || DateUtils.CompareNullableDates(new DateTime?(remote.iiz), item.CreatedAt) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.ija), item.UpdatedAt) != 0)
                    {
                        item.Label = remote.iiy;
                        item.CreatedAt = remote.iiz;
                        item.UpdatedAt = remote.ija;

                        ArrayUtils.Append<EntityRecord2>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (ClassRow remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.iix) < 0)
            {
                ArrayUtils.Append<EntityRecord2>(ref changes, new EntityRecord2()
                {
                    Id = remote.iix,
                    Label = remote.iiy,
                    CreatedAt = remote.iiz,
                    UpdatedAt = remote.ija
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Ledger entries are read through ReadRecords into PropertyBag rows instead of a reader, so
    /// there is nothing to close. SortOrder and Ranges are copied on change but not compared, and
    /// Ranges is never read from the local row.
    /// </summary>
    public static ReportRecord[] BuildLedgerSyncList()
    {
        ReportRecord[] changes = new ReportRecord[0];
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790396187), true, true);
        DocumentRow[] remoteItems = ExtControls.DBIO.Hooks.GetJfList();

        long[] localIds = new long[0];

        foreach (PropertyBag row in rows)
        {
            ReportRecord item = new ReportRecord();

            item.Id = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L);
            item.SortOrder = ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399861)), 0L);
            item.Name = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790399734)));
            item.Code = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396214)));
            item.Title = ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790396202)));
            item.IsDefault = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790396379)));
            item.IsEnabled = ValueConverter.ToBool(row.Get(StringTable.GetString(-1790396366)));
            item.ValidFrom = ValueConverter.ToDateTimeOrDefault(row.Get(StringTable.GetString(-1790400100)), DateTime.Now);
            item.ValidTo = ValueConverter.ToDateTimeOrDefault(row.Get(StringTable.GetString(-1790399170)), DateTime.Now);

            foreach (DocumentRow remote in remoteItems)
            {
                if (remote.hev == item.Id)
                {
                    if (!remote.hex.Equals(item.Name) || !remote.hey.Equals(item.Code) || !remote.hez.Equals(item.Title) || remote.hfa != item.IsDefault || remote.hfb != item.IsEnabled || DateUtils.CompareNullableDates(new DateTime?(remote.hfd), item.ValidFrom) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.hfe), item.ValidTo) != 0)
                    {
                        item.SortOrder = remote.hew;
                        item.Name = remote.hex;
                        item.Code = remote.hey;
                        item.Title = remote.hez;
                        item.IsDefault = remote.hfa;
                        item.IsEnabled = remote.hfb;
                        item.Ranges = remote.hfc;
                        item.ValidFrom = remote.hfd;
                        item.ValidTo = remote.hfe;

                        ArrayUtils.Append<ReportRecord>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (DocumentRow remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.hev) < 0)
            {
                ArrayUtils.Append<ReportRecord>(ref changes, new ReportRecord()
                {
                    Id = remote.hev,
                    SortOrder = remote.hew,
                    Name = remote.hex,
                    Code = remote.hey,
                    Title = remote.hez,
                    IsDefault = remote.hfa,
                    IsEnabled = remote.hfb,
                    Ranges = remote.hfc,
                    ValidFrom = remote.hfd,
                    ValidTo = remote.hfe
                }, true);
            }
        }

        return changes;
    }

    /// <summary>
    /// Guest entries compare eleven fields. Suspended is filled from remote IsArchived only for
    /// remote-only entries; the changed path neither compares nor copies it.
    /// </summary>
    public static Schedule[] BuildGuestSyncList()
    {
        Schedule[] changes = new Schedule[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395480), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        JobRecord[] remoteItems = ExtControls.DBIO.Hooks.GetLcList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            Schedule item = new Schedule()
            {
                Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L),
                Period = ValueConverter.ToInt64(reader[StringTable.GetString(-1790394404)], 0L),
                Repeat = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395496)], 0L),
                Step = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395416)], 0L),
                ScaleLow = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395400)], 0L),
                ScaleMid = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395447)], 0L),
                ScaleHigh = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395431)], 0L),
                ScaleMax = ValueConverter.ToInt64(reader[StringTable.GetString(-1790395609)], 0L),
                Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395236)]),
                Note = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790397200)]),
                StartDate = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now),
                EndDate = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now)
            };

            foreach (JobRecord remote in remoteItems)
            {
                if (remote.Id == item.Id)
                {
                    if (item.Period != remote.ParentId || item.Repeat != remote.Pages || item.Step != remote.Copies || item.ScaleLow != remote.Width || item.ScaleMid != remote.Height || item.ScaleHigh != remote.Status || item.ScaleMax != remote.Priority || !remote.Owner.Equals(item.Name) || !remote.Comment.Equals(item.Note) || DateUtils.CompareNullableDates(new DateTime?(remote.Created), item.StartDate) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.Updated), item.EndDate) != 0)
                    {
                        item.Period = remote.ParentId;
                        item.Repeat = remote.Pages;
                        item.Step = remote.Copies;
                        item.ScaleLow = remote.Width;
                        item.ScaleMid = remote.Height;
                        item.ScaleHigh = remote.Status;
                        item.ScaleMax = remote.Priority;
                        item.Name = remote.Owner;
                        item.Note = remote.Comment;
                        item.StartDate = remote.Created;
                        item.EndDate = remote.Updated;

                        ArrayUtils.Append<Schedule>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (JobRecord remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                ArrayUtils.Append<Schedule>(ref changes, new Schedule()
                {
                    Id = remote.Id,
                    Period = remote.ParentId,
                    Repeat = remote.Pages,
                    Step = remote.Copies,
                    ScaleLow = remote.Width,
                    ScaleMid = remote.Height,
                    ScaleHigh = remote.Status,
                    ScaleMax = remote.Priority,
                    Name = remote.Owner,
                    Suspended = remote.IsArchived,
                    Note = remote.Comment,
                    StartDate = remote.Created,
                    EndDate = remote.Updated
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Membership entries compare the name and the two dates with Label, Created and Modified.
    /// </summary>
    public static RecordEntry2[] BuildMembershipSyncList()
    {
        RecordEntry2[] changes = new RecordEntry2[0];
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790395595), ref ExtControls.DBIO.MainConnection, true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        VersionedRecord[] remoteItems = ExtControls.DBIO.Hooks.GetFjList();
        long[] localIds = new long[0];

        while (reader.Read())
        {
            RecordEntry2 item = new RecordEntry2()
            {
                Id = ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)], 0L),
                Name = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]),
                CreatedOn = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790400100)], DateTime.Now),
                ModifiedOn = ValueConverter.ToDateTimeOrDefault(reader[StringTable.GetString(-1790399170)], DateTime.Now)
            };

            foreach (VersionedRecord remote in remoteItems)
            {
                if (remote.Id == item.Id)
                {
                    if (!remote.Label.Equals(item.Name) || DateUtils.CompareNullableDates(new DateTime?(remote.Created), item.CreatedOn) != 0 || DateUtils.CompareNullableDates(new DateTime?(remote.Modified), item.ModifiedOn) != 0)
                    {
                        item.Name = remote.Label;
                        item.CreatedOn = remote.Created;
                        item.ModifiedOn = remote.Modified;

                        ArrayUtils.Append<RecordEntry2>(ref changes, item, true);
                    }
                }
            }

            ArrayUtils.Append<long>(ref localIds, item.Id, true);
        }

        foreach (VersionedRecord remote in remoteItems)
        {
            if (Array.IndexOf<long>(localIds, remote.Id) < 0)
            {
                ArrayUtils.Append<RecordEntry2>(ref changes, new RecordEntry2()
                {
                    Id = remote.Id,
                    Name = remote.Label,
                    CreatedOn = remote.Created,
                    ModifiedOn = remote.Modified
                }, true);
            }
        }

        reader.Close();

        return changes;
    }

    /// <summary>
    /// Maps every remote entry to a StoredRecord4 without consulting the local database, appending
    /// the records in remote order.
    /// </summary>
    public static StoredRecord4[] BuildProductList()
    {
        StoredRecord4[] records = new StoredRecord4[0];
        ExtendedEntry[] remoteItems = ExtControls.DBIO.Hooks.GetWwList();

        foreach (ExtendedEntry remote in remoteItems)
        {
            StoredRecord4 record = new StoredRecord4();

            record.Id = remote.ppm;
            record.RecordNumber = remote.ppn;
            record.Revision = remote.pps;
            record.Summary = remote.ppt;
            record.Title = remote.ppr;
            record.Notes = remote.ppy;
            record.Category = remote.ppv;
            record.Reference = remote.ppz;
            record.Size = remote.ppq;
            record.Quantity = remote.ppp;
            record.Duration = remote.ppo;
            record.IsActive = remote.ppw;
            record.Owner = remote.ppx;
            record.Amount = remote.pqa;
            record.Description = remote.pqb;
            record.Location = remote.pqc;
            record.Remarks = remote.pqd;
            record.StartedAt = remote.pqe;
            record.CreatedAt = remote.pqf;

            ArrayUtils.Append<StoredRecord4>(ref records, record, true);
        }

        return records;
    }

    /// <summary>
    /// Maps each remote entry to a DbRecord field by field as listed, with no local query.
    /// </summary>
    public static DbRecord[] BuildReportList()
    {
        DbRecord[] records = new DbRecord[0];
        ExtendedRecord[] remoteItems = ExtControls.DBIO.Hooks.GetQlList();

        foreach (ExtendedRecord remote in remoteItems)
        {
            DbRecord record = new DbRecord();

            record.RecordId = remote.Id;
            record.StartDate = remote.ParentId;
            record.EndDate = remote.Count;
            record.Duration = remote.Depth;
            record.Code = remote.Title;
            record.Title = remote.Summary;
            record.Description = remote.Body;
            record.Reference = remote.Link;
            record.Quantity = remote.Height;
            record.Count = remote.Width;
            record.Unit = remote.Color;
            record.Notes = remote.Tags;
            record.Category = remote.Author;
            record.Tag = remote.Source;
            record.IsActive = remote.IsPublished;
            record.CreatedAt = remote.Published;
            record.ModifiedAt = remote.Created;
            record.DeletedAt = remote.Modified;

            ArrayUtils.Append<DbRecord>(ref records, record, true);
        }

        return records;
    }

    /// <summary>
    /// Maps each remote entry to a RelationRecord, taking the item id, owner id and sort order from
    /// hmu, hmv and hmw.
    /// </summary>
    public static RelationRecord[] BuildFolderList()
    {
        RelationRecord[] records = new RelationRecord[0];
        ContactRow[] remoteItems = ExtControls.DBIO.Hooks.GetJuList();

        foreach (ContactRow remote in remoteItems)
        {
            RelationRecord record = new RelationRecord();

            record.ItemId = remote.hmu;
            record.OwnerId = remote.hmv;
            record.SortOrder = remote.hmw;

            ArrayUtils.Append<RelationRecord>(ref records, record, true);
        }

        return records;
    }

    /// <summary>
    /// Brings the database from its stored version up to AppSettings2.DatabaseVersion, then runs
    /// repair steps chosen by that stored version. It returns false with a message when the version
    /// text is missing or newer than the program's, when the PostgreSql owner check fails, when a
    /// database between versions 45 and 83 fails HasMissingColumns, or when RunMigrations fails.
    /// All later gates test the version read at the start, not the migrated one, so a database that
    /// is already current runs only the steps whose threshold is above the current version.
    /// </summary>
    public static bool UpgradeDatabase(ref System.Data.Common.DbConnection connection, bool createBackup)
    {
        string versionText = ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790424815));

        // Settings are copied to the registry before the version checks, so they are loaded even
        // when the upgrade is then refused.
        LoadSettingsFromDatabase(ref connection);

        long version = ValueConverter.ToInt64(versionText, 0);

        if (string.IsNullOrEmpty(versionText) || version > AppSettings2.DatabaseVersion)
        {
            MessageService.ShowError(StringTable.GetString(-1790424427));

            return false;
        }

        if (version < AppSettings2.DatabaseVersion)
        {
            if (!IsDatabaseIdentityValid(ref connection))
            {
                MessageService.ShowError(StringTable.GetString(-1790424542));

                return false;
            }

            // The backup is taken only for a real upgrade and before any migration runs.
            // CreateBackup is told to honour the registry backup setting.
            if (createBackup)
            {
                CreateBackup(ref connection, true);
            }

            // Both bounds are exclusive: versions 45 through 83 take this check, while 44 and 84
            // skip it.
            if (version > 44 && version < 84)
            {
                if (!HasMissingColumns())
                {
                    MessageService.ShowError(StringTable.GetString(-1790421701));

                    return false;
                }
            }

            // RunMigrations gets the start and target versions, the same settings key read above,
            // and CommandHandlers.handlers. A false result stops before any repair step runs.
            if (!ExtControls.DBIO.RunMigrations(ref connection, version, AppSettings2.DatabaseVersion, StringTable.GetString(-1790424815), CommandHandlers.handlers, false))
            {
                MessageService.ShowError(StringTable.GetString(-1790421701));

                return false;
            }
        }

        // Equality gates fire only for a database stored at exactly that version; the later
        // less-than gates fire for every older version. Steps can repeat: version 10 rebuilds all
        // totals under both the 16 and 28 gates, and version 6 runs PersonRecord.EnsureIndexes
        // under the 6, 17, 30 and 79 gates.
        if (version == 5)
        {
            ArchiveAllItems(ref connection, false);
        }

        if (version == 6)
        {
            PersonRecord.EnsureIndexes();
        }

        if (version == 8)
        {
            UpdateAllUsage(ref connection, false);
        }

        if (version == 12)
        {
            SaveAllOwnerPairs(ref connection);
        }

        if (version < 16)
        {
            RebuildAllTotals(ref connection, false);
        }

        if (version < 17)
        {
            PersonRecord.EnsureIndexes();
        }

        // Three fixed item ids are archived with detail sync; the values are used as they stand.
        if (version < 21)
        {
            ArchiveItemNow(ref connection, 159);
            ArchiveItemNow(ref connection, 160);
            ArchiveItemNow(ref connection, 166);
        }

        if (version < 28)
        {
            RebuildAllTotals(ref connection, false);
        }

        if (version < 29)
        {
            CachedPage.VacuumConnection(ref connection);
            RecordEntry5.DeleteAll(ref connection);
        }

        if (version < 30)
        {
            UpdateAllUsage(ref connection, false);
            PersonRecord.EnsureIndexes();
            MovementReports.RecalculateAllRates(ref connection);
        }

        if (version < 31)
        {
            DataSyncHelper.SyncSourceLookup(ref connection);
        }

        // Example: a database at version 40 skips every gate up to 31, then runs the three
        // version-42 steps and the 46, 47, 55, 70, 79 and 95 steps, in this order.
        if (version < 42)
        {
            MovementReports.UpdateAllRates(ref connection);
        }

        if (version < 42)
        {
            MovementReports.UpdateAllRepairCounts(ref connection);
        }

        if (version < 42)
        {
            RegistryStore.DeleteValue2(StringTable.GetString(-1790421850));
        }

        // Rebuilds totals for a fixed list of item ids after the two source syncs.
        // RebuildTotalsFor has no handler, so an exception from any of these calls leaves
        // UpgradeDatabase.
        if (version < 46)
        {
            DataSyncHelper.SyncSourceData(ref connection);
            DataSyncHelper.SyncDetailSource(ref connection);
            RebuildTotalsFor(ref connection, 776);
            RebuildTotalsFor(ref connection, 786);
            RebuildTotalsFor(ref connection, 1034);
            RebuildTotalsFor(ref connection, 1313);
            RebuildTotalsFor(ref connection, 1317);
            RebuildTotalsFor(ref connection, 1326);
            RebuildTotalsFor(ref connection, 1327);
            RebuildTotalsFor(ref connection, 1337);
            RebuildTotalsFor(ref connection, 1342);
            RebuildTotalsFor(ref connection, 1343);
            RebuildTotalsFor(ref connection, 1346);
            RebuildTotalsFor(ref connection, 1347);
            RebuildTotalsFor(ref connection, 1192);
            RebuildTotalsFor(ref connection, 1258);
            RebuildTotalsFor(ref connection, 1248);
            DataSyncHelper.SyncDetail(ref connection, 501);
        }

        if (version < 47)
        {
            DataSyncHelper.SyncSourceData(ref connection);
        }

        if (version < 55)
        {
            MovementReports.RecalculateAllOrSkip(ref connection, true);
        }

        if (version < 70)
        {
            Ledger.ProcessAllPending(ref connection);
        }

        if (version < 79)
        {
            PersonRecord.EnsureIndexes();
        }

        if (version < 95)
        {
            MovementReports.RecalculateAllRatesOrSkip(ref connection, true);
        }

        return true;
    }

    /// <summary>
    /// Runs two commands on ExtControls.DBIO.MainConnection and returns true only when both return
    /// a non-negative value. A negative first result returns false without running the second
    /// command.
    /// </summary>
    public static bool HasMissingColumns()
    {
        if (ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790421831), true, null) < 0)
        {
            return false;
        }

        if (ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790421795), true, null) < 0)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Copies a set of preferences from a second registry key into the primary one when the primary
    /// key has no marker value and the second one has. Failure to create the primary key shows its
    /// name and stops, and a non-empty marker there also stops. The second key is then opened, and
    /// the method stops if it cannot be opened or has no marker. Values are read while the second
    /// key is current; then the primary key is reopened, the values are written, and the user is
    /// asked whether to delete the second key's subtree.
    /// </summary>
    public static void ReconfigureSettings()
    {
        if (RegistryStore.CreateCurrentUserKey(StringTable.GetString(-1790405291), false) == false)
        {
            MessageService.ShowError(StringTable.GetString(-1790421952) + RegistryStore.GetCurrentKey().Name);

            return;
        }

        if (!string.IsNullOrEmpty(RegistryStore.GetString(StringTable.GetString(-1790421117))))
        {
            return;
        }

        RegistryStore.CloseCurrentKey();

        if (RegistryStore.CreateCurrentUserKey(StringTable.GetString(-1790421098), false) == false)
        {
            return;
        }

        if (string.IsNullOrEmpty(RegistryStore.GetString(StringTable.GetString(-1790421117))))
        {
            return;
        }

        // The reads cover every value written below, taken through RegistryStore and AppSettings
        // getters between opening the second key and closing it. The marker value itself is not
        // among them.
        long savedNumber = RegistryStore.GetLong(StringTable.GetString(-1790421008));
        float fontSize = AppSettings.FontSize();
        float lineSpacing = AppSettings.LineSpacing();
        string savedText = RegistryStore.GetString(StringTable.GetString(-1790403306));
        string themeName = AppSettings.ThemeName();
        string fontName = AppSettings.FontName();
        string userName = AppSettings.UserName();
        bool enableSound = AppSettings.EnableSound();
        bool confirmOnExit = AppSettings.ConfirmOnExit();
        string savedPath = RegistryStore.GetString(StringTable.GetString(-1790421056));
        string exportFolder = AppSettings.ExportFolder();
        string savedFolder = RegistryStore.GetString(StringTable.GetString(-1790421036));
        string savedTemplate = RegistryStore.GetString(StringTable.GetString(-1790421207));
        string backupSetting = RegistryStore.GetString(StringTable.GetString(-1790404258));
        string savedName = RegistryStore.GetString(StringTable.GetString(-1790421196));
        long savedFirstValue = RegistryStore.GetLong(StringTable.GetString(-1790421239));
        long savedSecondValue = RegistryStore.GetLong(StringTable.GetString(-1790421217));
        bool checkUpdates = AppSettings.CheckUpdates();
        bool showStatusBar = AppSettings.ShowStatusBar();
        bool savedFlag = RegistryStore.GetBool(StringTable.GetString(-1790421135));

        RegistryStore.CloseCurrentKey();
        // The primary key is reopened without checking the result, unlike the first open above.
        RegistryStore.CreateCurrentUserKey(StringTable.GetString(-1790405291), false);

        RegistryStore.SetValue2(StringTable.GetString(-1790421008), savedNumber, false);
        RegistryStore.SetValue2(StringTable.GetString(-1790403306), savedText, false);
        AppSettings.EnableSound(enableSound);
        AppSettings.ConfirmOnExit(confirmOnExit);
        AppSettings.ThemeName(themeName);
        AppSettings.FontName(fontName);
        AppSettings.FontSize(fontSize);
        AppSettings.LineSpacing(lineSpacing);
        AppSettings.UserName(userName);
        RegistryStore.SetValue2(StringTable.GetString(-1790421056), savedPath, false);
        AppSettings.ExportFolder(exportFolder);
        RegistryStore.SetValue2(StringTable.GetString(-1790421036), savedFolder, false);
        RegistryStore.SetValue2(StringTable.GetString(-1790421207), savedTemplate, false);
        RegistryStore.SetValue2(StringTable.GetString(-1790404258), backupSetting, false);
        RegistryStore.SetValue2(StringTable.GetString(-1790421196), savedName, false);
        RegistryStore.SetValue2(StringTable.GetString(-1790421239), savedFirstValue, false);
        RegistryStore.SetValue2(StringTable.GetString(-1790421217), savedSecondValue, false);
        AppSettings.CheckUpdates(checkUpdates);
        AppSettings.ShowStatusBar(showStatusBar);
        RegistryStore.SetValue2(StringTable.GetString(-1790421135), savedFlag, false);

        RegistryStore.CloseCurrentKey();

        // The prompt text embeds Registry.CurrentUser.Name twice between StringTable fragments.
        System.Windows.Forms.DialogResult answer = MessageService.AskYesNo(StringTable.GetString(-1790421184) + Microsoft.Win32.Registry.CurrentUser.Name + StringTable.GetString(-1790421263) + Microsoft.Win32.Registry.CurrentUser.Name + StringTable.GetString(-1790421482));

        if (answer == System.Windows.Forms.DialogResult.Yes)
        {
            // The second key is made current again before DeleteSubKeyTree is called with its
            // path.
            RegistryStore.CloseCurrentKey();
            RegistryStore.CreateCurrentUserKey(StringTable.GetString(-1790421098), false);
            RegistryStore.DeleteSubKeyTree(StringTable.GetString(-1790421098));
        }

        RegistryStore.CloseCurrentKey();
    }

    /// <summary>
    /// Reloads settings through ExtControls.DBIO.MainConnection; it does nothing once the registry
    /// marker is set.
    /// </summary>
    public static void RefreshSettings()
    {
        LoadSettingsFromDatabase(ref ExtControls.DBIO.MainConnection);
    }

    /// <summary>
    /// Copies nine settings from the database into the registry, but only while the registry marker
    /// value is empty. The marker is copied last, so if any earlier read or write throws, the
    /// marker stays empty and the next call copies everything again. When the database's own marker
    /// is empty, the registry marker stays empty and every call repeats the copy.
    /// </summary>
    public static void LoadSettingsFromDatabase(ref DbConnection connection)
    {
        string marker = RegistryStore.GetString(StringTable.GetString(-1790421117));

        if (string.IsNullOrEmpty(marker) == false)
        {
            return;
        }

        RegistryStore.SetValue2(StringTable.GetString(-1790421008), ExtControls.DBIO.GetSettingInt(ref connection, StringTable.GetString(-1790421008)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790403306), ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790403306)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790422705), ExtControls.DBIO.GetSettingDouble(ref connection, StringTable.GetString(-1790422705)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790422869), ExtControls.DBIO.GetSettingDouble(ref connection, StringTable.GetString(-1790422869)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790405713), ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790405713)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790405652), ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790405652)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790406563), ExtControls.DBIO.GetSettingInt(ref connection, StringTable.GetString(-1790406563)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790405734), ExtControls.DBIO.GetSettingInt(ref connection, StringTable.GetString(-1790405734)), false);
        RegistryStore.SetValue2(StringTable.GetString(-1790421117), ExtControls.DBIO.GetSettingText(ref connection, StringTable.GetString(-1790421117)), false);
    }

    /// <summary>
    /// Rewrites references from oldId to newId in one list-valued column. The query text splices
    /// oldId in twice between fragments to select candidate rows. Each row's list is split, the
    /// matching elements are rewritten, and the joined list is written back by a command built from
    /// fragments, the list and the row's id. Rows are read with both flags false, unlike most reads
    /// in this class.
    /// </summary>
    public static void RemapReferences(ref System.Data.Common.DbConnection connection, long newId, long oldId)
    {
        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref connection, StringTable.GetString(-1790422962) + oldId.ToString() + StringTable.GetString(-1790422041) + oldId.ToString() + StringTable.GetString(-1790422070), false, false);

        foreach (PropertyBag row in rows)
        {
            // The field is treated as a ';'-separated list; each element ending with the prefix
            // plus the old id gets the new id.
            string[] parts = row.Get(StringTable.GetString(-1790394537)).ToString().Split(';');

            for (int index = 0; index <= parts.Length - 1; index++)
            {
                // Only an element that ends with the prefix and the old id matches, so a longer id
                // that starts with the same digits is left unchanged.
                if (parts[index].EndsWith(StringTable.GetString(-1790393748) + oldId.ToString()))
                {
                    // Replace rewrites every occurrence inside the element, not only the ending.
                    // With old id 7, new id 9 and the prefix written as P, the element P7xP7
                    // becomes P9xP9.
                    parts[index] = parts[index].Replace(StringTable.GetString(-1790393748) + oldId.ToString(), StringTable.GetString(-1790393748) + newId.ToString());
                }
            }

            // ArrayUtils.JoinWrapped joins the parts with a wrapping fragment from StringTable.
            // The row's id is appended through ?., so a null id contributes empty text. Each row
            // is written separately, and ExecuteConnectionParams' result is not checked.
            ExtControls.DBIO.ExecuteConnectionParams(ref connection, StringTable.GetString(-1790422059) + ArrayUtils.JoinWrapped<string>(ref parts, StringTable.GetString(-1790407409), string.Empty) + StringTable.GetString(-1790422210) + row.Get(StringTable.GetString(-1790399220))?.ToString(), true, null);
        }
    }
}

/*
 * Maps lowercased command keys to database update routines and implements those routines. Each
 * routine takes one shared DbCommand and returns a bool. RegisterHandlers must run before a caller
 * looks a key up, and callers must lowercase their key to match. Most routines read id lists or
 * records through DBIO, build PropertyBag column/value sets or concatenated command text, and
 * write back through DBIO or DatabaseHelper on that same command object, which is why several
 * clear its Parameters between calls. The SaveItemGroup variants and WriteDatedPageEntries stop
 * and return false on the first failed write; the other routines ignore write results and return
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Text;
using System.Text.RegularExpressions;

using System.Windows.Forms;



using System.Data.Common;
using System.Data.OleDb;
using ExtControls;

public static class CommandHandlers
{
    /// <summary>
    /// Keys are the lowercased StringTable texts added by RegisterHandlers. Filling it uses indexer
    /// assignment, so a repeated key replaces the earlier delegate instead of throwing.
    /// </summary>
    public static Dictionary<string, DBIO.DbCommandAction> handlers = new Dictionary
    <string, DBIO.DbCommandAction>();

    /// <summary>
    /// Each key is lowercased here, so lookups must lowercase too. Calling this again rebuilds the
    /// same entries without error, because assignment overwrites existing keys.
    /// </summary>
    public static void RegisterHandlers()
    {
        handlers[StringTable.GetString(-1790314147).ToLower()] = new DBIO.DbCommandAction(SaveItemGroupRecords);
        handlers[StringTable.GetString(-1790314313).ToLower()] = new DBIO.DbCommandAction(SaveItemGroupRecordsAlt);
        handlers[StringTable.GetString(-1790314347).ToLower()] = new DBIO.DbCommandAction(WriteDatedPageEntries);
        handlers[StringTable.GetString(-1790314259).ToLower()] = new DBIO.DbCommandAction(ResetEntryLinks);
        handlers[StringTable.GetString(-1790314300).ToLower()] = new DBIO.DbCommandAction(RemoveRecordsByLinkedId);
        handlers[StringTable.GetString(-1790314459).ToLower()] = new DBIO.DbCommandAction(WriteDefaultRecords);
        handlers[StringTable.GetString(-1790314487).ToLower()] = new DBIO.DbCommandAction(WriteLinkRecords);
        handlers[StringTable.GetString(-1790314395).ToLower()] = new DBIO.DbCommandAction(SaveItemGroupRecordsBeta);
        handlers[StringTable.GetString(-1790314425).ToLower()] = new DBIO.DbCommandAction(DropSystemTables);
        handlers[StringTable.GetString(-1790313551).ToLower()] = new DBIO.DbCommandAction(WriteCrossReferences);
        handlers[StringTable.GetString(-1790313576).ToLower()] = new DBIO.DbCommandAction(WriteFieldNameMappings);
        handlers[StringTable.GetString(-1790313492).ToLower()] = new DBIO.DbCommandAction(RunPostProcessing);
    }

    /// <summary>
    /// Reads one long column, then inserts one row per value with a fixed group value of 116.
    /// Returns false at the first failed insert, leaving earlier inserted rows in place; an empty
    /// id list inserts nothing and returns true.
    /// </summary>
    public static bool SaveItemGroupRecords(DbCommand _conn)
    {
        long[] spec_ids = DBIO.ReadLongValuesCommand(_conn,
            StringTable.GetString(-1790313528), StringTable.GetString(-1790399220), true);
        foreach (long id in spec_ids)
        {
            PropertyBag pars = new PropertyBag();
            pars.Set(StringTable.GetString(-1790398194), 116);
            pars.Set(StringTable.GetString(-1790399767), id);
            // The flag comes from the id: -2 gives 1, -1 gives 0, and any other id gives 2. For
            // example, id 37 is stored with flag 2.
            pars.Set(StringTable.GetString(-1790313675), id == -2 ? 1 : id == -1 ? 0 : 2);

            if (!DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true))
                return false;
        }

        return true;
    }

    /// <summary>
    /// Same loop and flag rule as SaveItemGroupRecords, but every inserted row carries group value
    /// 106.
    /// </summary>
    public static bool SaveItemGroupRecordsAlt(DbCommand _conn)
    {
        long[] spec_ids = DBIO.ReadLongValuesCommand(_conn,
            StringTable.GetString(-1790313528), StringTable.GetString(-1790399220), true);
        foreach (long id in spec_ids)
        {
            PropertyBag pars = new PropertyBag();
            pars.Set(StringTable.GetString(-1790398194), 106);
            pars.Set(StringTable.GetString(-1790399767), id);
            pars.Set(StringTable.GetString(-1790313675), id == -2 ? 1 : id == -1 ? 0 : 2);

            if (!DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true))
                return false;
        }

        return true;
    }

    /// <summary>
    /// Same loop and flag rule as SaveItemGroupRecords, but every inserted row carries group value
    /// 105.
    /// </summary>
    public static bool SaveItemGroupRecordsBeta(DbCommand _conn)
    {
        long[] spec_ids = DBIO.ReadLongValuesCommand(_conn,
            StringTable.GetString(-1790313528), StringTable.GetString(-1790399220), true);
        foreach (long id in spec_ids)
        {
            PropertyBag pars = new PropertyBag();
            pars.Set(StringTable.GetString(-1790398194), 105);
            pars.Set(StringTable.GetString(-1790399767), id);
            pars.Set(StringTable.GetString(-1790313675), id == -2 ? 1 : id == -1 ? 0 : 2);

            if (!DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true))
                return false;
        }

        return true;
    }

    /// <summary>
    /// Joins a prefix text, the formatted creation time, a separator, the formatted modification
    /// time and a closing text. Both times are formatted for the given provider kind, so the
    /// literal matches that database's date syntax.
    /// </summary>
    private static string BuildLayoutText(int prefixKey, DateTime created, DateTime modified, DatabaseKind kind)
    {
        return StringTable.GetString(prefixKey) + TemplateText.FormatDateTime(created, kind) +
               StringTable.GetString(-1790397816) + TemplateText.FormatDateTime(modified, kind) +
               StringTable.GetString(-1790397752);
    }

    /// <summary>
    /// Builds nineteen command templates keyed 1 to 19, then runs only those whose key is not yet
    /// among the stored ids. Each run gets the next number after the current stored maximum,
    /// substituted into a placeholder.
    /// </summary>
    public static bool WriteDatedPageEntries(DbCommand _conn)
    {
        Dictionary<long, string> layouts = new Dictionary<long, string>();
        DbConnection db_conn = _conn.Connection;
        // The provider kind must be known before the templates are built, because BuildLayoutText
        // formats every timestamp for that kind.
        DatabaseKind kind = DBIO.GetProviderKind(ref db_conn);

        layouts[1] = BuildLayoutText(-1790313702, new DateTime(2006, 3, 11, 20, 52, 25), new DateTime(2006, 9, 1, 22, 33, 13), kind);
        layouts[2] = BuildLayoutText(-1790313927, new DateTime(2006, 3, 11, 20, 52, 26), new DateTime(2006, 9, 1, 22, 33, 9), kind);
        layouts[3] = BuildLayoutText(-1790327342, new DateTime(2006, 3, 11, 20, 53, 35), new DateTime(2006, 9, 1, 22, 33, 15), kind);
        layouts[4] = BuildLayoutText(-1790327569, new DateTime(2006, 3, 11, 20, 53, 36), new DateTime(2006, 9, 1, 22, 33, 19), kind);
        layouts[5] = BuildLayoutText(-1790326894, new DateTime(2006, 3, 11, 20, 53, 37), new DateTime(2006, 9, 1, 22, 33, 17), kind);
        layouts[6] = BuildLayoutText(-1790327119, new DateTime(2006, 3, 11, 20, 53, 38), new DateTime(2006, 9, 1, 22, 33, 11), kind);
        layouts[7] = BuildLayoutText(-1790328410, new DateTime(2006, 3, 11, 20, 53, 40), new DateTime(2006, 9, 1, 22, 33, 39), kind);
        layouts[8] = BuildLayoutText(-1790328499, new DateTime(2006, 3, 11, 20, 53, 41), new DateTime(2006, 9, 1, 22, 33, 21), kind);
        layouts[9] = BuildLayoutText(-1790328768, new DateTime(2006, 3, 11, 20, 53, 42), new DateTime(2006, 9, 1, 22, 33, 22), kind);
        layouts[10] = BuildLayoutText(-1790327999, new DateTime(2005, 12, 22, 18, 40, 18), new DateTime(2006, 4, 27, 0, 8, 13), kind);
        layouts[11] = BuildLayoutText(-1790328298, new DateTime(2005, 12, 22, 18, 39, 1), new DateTime(2006, 4, 27, 0, 8, 16), kind);
        layouts[12] = BuildLayoutText(-1790325455, new DateTime(2005, 12, 22, 18, 41, 10), new DateTime(2006, 4, 27, 0, 8, 23), kind);
        layouts[13] = BuildLayoutText(-1790325558, new DateTime(2006, 4, 24, 9, 19, 53), new DateTime(2006, 9, 1, 22, 33, 39), kind);
        layouts[14] = BuildLayoutText(-1790324789, new DateTime(2006, 6, 29, 11, 6, 9), new DateTime(2006, 6, 29, 11, 6, 29), kind);
        layouts[15] = BuildLayoutText(-1790325024, new DateTime(2006, 6, 29, 11, 17, 4), new DateTime(2006, 6, 29, 11, 17, 4), kind);
        layouts[16] = BuildLayoutText(-1790326375, new DateTime(2006, 9, 1, 22, 32, 56), new DateTime(2006, 9, 1, 22, 33, 37), kind);
        layouts[17] = BuildLayoutText(-1790326648, new DateTime(2009, 8, 24, 20, 2, 27), new DateTime(2009, 8, 24, 20, 2, 27), kind);
        layouts[18] = BuildLayoutText(-1790325849, new DateTime(2009, 8, 24, 20, 2, 56), new DateTime(2009, 8, 24, 20, 2, 56), kind);
        layouts[19] = BuildLayoutText(-1790325944, new DateTime(2009, 8, 30, 1, 48, 25), new DateTime(2009, 8, 30, 2, 2, 16), kind);

        // These are the keys already present. Templates for them are skipped, so running the
        // handler twice adds no second copy.
        long[] print_layout_ids = DBIO.ReadLongValuesCommand(_conn, StringTable.GetString(-1790326189), StringTable.GetString(-1790399220), true);

        // Starting value for numbering. It is incremented before use, so the first new row gets
        // this value plus one.
        long printscetch_nf = DBIO.GetNumericFieldByFilterCommand(_conn, StringTable.GetString(-1790400680), StringTable.GetString(-1790399861), string.Empty, true);

        foreach (long l in layouts.Keys)
        {
            // Example: stored ids {1, 2} and a counter of 10. Key 3 then gets 11 and key 4 gets
            // 12. The counter only advances for keys that are actually written.
            if (Array.IndexOf(print_layout_ids, l) < 0)
            {
                printscetch_nf++;
                string buff = layouts[l].Replace(StringTable.GetString(-1790323325), printscetch_nf.ToString());

                // A result Code of 0 counts as failure and ends the routine with false. Templates
                // already run stay applied.
                if (DatabaseHelper.ExecuteCommandResult(ref _conn, buff, null).Code == 0)
                    return false;
            }
        }


        return true;
    }

    /// <summary>
    /// Gathers ids from four ExpenseForm loaders into one array, then runs one command per id. The
    /// command text is a fixed prefix followed by the id. Results are not checked, and the routine
    /// always returns true.
    /// </summary>
    private static bool ResetEntryLinks(DbCommand _conn)
    {
        // Starts empty so that Append can grow it by reference. The loaders' results are added in
        // the order they are called.
        long[] plan_ids = new long[0];

        long[] taskmodes = ExpenseForm.LoadEntryIdsNoDate(_conn);
        foreach (long id in taskmodes) ArrayUtils.Append(ref plan_ids, id, false);

        long[] activeids = ExpenseForm.LoadActiveEntryIds(_conn);
        foreach (long id in activeids) ArrayUtils.Append(ref plan_ids, id, false);

        long[] specids = ExpenseForm.LoadRecentEntryIds(_conn);
        foreach (long id in specids) ArrayUtils.Append(ref plan_ids, id, false);

        long[] printlayoutids = ExpenseForm.LoadEntryIdsByDate(_conn);
        foreach (long id in printlayoutids) ArrayUtils.Append(ref plan_ids, id, false);

        // Each command is built by concatenating the numeric id, so no parameters are involved. A
        // failing command does not stop the loop.
        foreach (long id in plan_ids)
            DatabaseHelper.ExecuteCommandResult(ref _conn, StringTable.GetString(-1790323315) + id.ToString(), null);

        return true;
    }

    /// <summary>
    /// For every id read, runs a command made of a prefix, the id, a middle text, and one of two
    /// tails. The first tail is used when the id is -1 and the second for any other id. Results are
    /// ignored.
    /// </summary>
    public static bool RemoveRecordsByLinkedId(DbCommand _conn)
    {
        long[] scetch_ids = DBIO.ReadLongValuesCommand(_conn, StringTable.GetString(-1790323253), StringTable.GetString(-1790399220), true);

        foreach (long scetch_id in scetch_ids)
        {
            DatabaseHelper.ExecuteCommandResult(ref _conn, StringTable.GetString(-1790323411) + scetch_id.ToString() +
                StringTable.GetString(-1790323331) +
                (scetch_id == -1 ? StringTable.GetString(-1790396692) : StringTable.GetString(-1790323382)) +
                StringTable.GetString(-1790397752), null);
        }


        return true;
    }

    /// <summary>
    /// Writes default rows for every pending id. The first pass uses -1 with flag 0, the second
    /// uses -2 with flag 1. Two further fixed rows follow, for -100 and -101 under -1 with flag 0.
    /// Insert results are ignored.
    /// </summary>
    public static bool WriteDefaultRecords(DbCommand _conn)
    {
        long[] gp_ids = DBIO.Hooks.GetPendingIds();
        PropertyBag pars = new PropertyBag();
        pars.Put(StringTable.GetString(-1790399767), -1);
        pars.Put(StringTable.GetString(-1790313675), 0);

        foreach (long l in gp_ids)
        {
            // The item key is removed and put again on each pass, so the bag holds only the
            // current id alongside the two fixed values.
            pars.Remove(StringTable.GetString(-1790398194));
            pars.Put(StringTable.GetString(-1790398194), l);
            DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719),
                pars, true);
        }

        // Cleared so the first pass's values do not leak into the second pass's rows.
        pars.Clear();
        pars.Put(StringTable.GetString(-1790399767), -2);
        pars.Put(StringTable.GetString(-1790313675), 1);

        foreach (long l in gp_ids)
        {
            pars.Remove(StringTable.GetString(-1790398194));
            pars.Put(StringTable.GetString(-1790398194), l);
            DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true);
        }

        // These fixed rows are written once, after both loops, no matter how many pending ids
        // there were.
        pars.Clear();
        pars.Put(StringTable.GetString(-1790399767), -1);
        pars.Put(StringTable.GetString(-1790313675), 0);
        pars.Put(StringTable.GetString(-1790398194), -100);
        DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true);

        pars.Clear();
        pars.Put(StringTable.GetString(-1790399767), -1);
        pars.Put(StringTable.GetString(-1790313675), 0);
        pars.Put(StringTable.GetString(-1790398194), -101);
        DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true);

        return true;
    }

    /// <summary>
    /// Turns a stored text for the key into an id array. A null or empty text gives an empty array.
    /// </summary>
    public static long[] LoadIdList(long key)
    {
        string list = DBIO.Hooks.GetLabelById(key);
        if (string.IsNullOrEmpty(list))
            return new long[0];

        // If the text ends with the suffix, everything from the suffix's last occurrence is cut
        // off. This keeps a trailing delimiter from producing an empty element before the split.
        if (list.EndsWith(StringTable.GetString(-1790407409)))
            list = list.Remove(list.LastIndexOf(StringTable.GetString(-1790407409)));
        // Splits on ';', so "4;9" becomes the parts "4" and "9", which are then parsed to longs.
        string[] parts = list.Split(new char[] { ';' });
        return ArrayUtils.ParseLongs(parts);
    }

    /// <summary>
    /// Updates existing rows rather than inserting. Each row is matched on -2 plus the item id and
    /// gets the given flag. The same two bags are reused, and the item and flag entries are put
    /// again for each id.
    /// </summary>
    private static void UpdateLinkFlags(DbCommand _conn, long[] ids, int flag)
    {
        PropertyBag values = new PropertyBag();
        PropertyBag where = new PropertyBag();
        where.Put(StringTable.GetString(-1790399767), -2);
        values.Put(StringTable.GetString(-1790399767), -2);

        foreach (long id in ids)
        {
            values.Put(StringTable.GetString(-1790398194), id);
            values.Put(StringTable.GetString(-1790313675), flag);
            where.Put(StringTable.GetString(-1790398194), id);
            DBIO.ExecuteRecordWithFilterCommand(_conn, StringTable.GetString(-1790313719), where, values, true);
        }
    }

    /// <summary>
    /// Sets flags on -2 rows from four stored id lists, then inserts two fixed rows for -100 and
    /// -101. The calls run in sequence, so the last call to touch an id decides its flag. For
    /// example, an id found in both the -2 list and the -3 list ends with flag 0.
    /// </summary>
    public static bool WriteLinkRecords(DbCommand _conn)
    {
        UpdateLinkFlags(_conn, LoadIdList(-7), 2);
        UpdateLinkFlags(_conn, LoadIdList(-2), 2);
        UpdateLinkFlags(_conn, LoadIdList(-3), 0);
        UpdateLinkFlags(_conn, LoadIdList(-101), 1);

        PropertyBag pars = new PropertyBag();
        pars.Put(StringTable.GetString(-1790399767), -2);
        pars.Put(StringTable.GetString(-1790313675), 0);
        pars.Put(StringTable.GetString(-1790398194), -100);
        DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true);

        pars.Clear();
        pars.Put(StringTable.GetString(-1790399767), -2);
        pars.Put(StringTable.GetString(-1790313675), 1);
        pars.Put(StringTable.GetString(-1790398194), -101);
        DBIO.InsertRecordWithCommand(ref _conn, StringTable.GetString(-1790313719), pars, true);

        return true;
    }

    /// <summary>
    /// Finds tables whose names match either of two texts, ignoring case. For each match it runs a
    /// command built from the table name and key column; other tables are skipped.
    /// </summary>
    public static bool DropSystemTables(DbCommand _conn)
    {
        List<PSDBTable> tables = new List<PSDBTable>();
        DbConnection db_conn = _conn.Connection;
        // The OleDbConnection cast is only reached when the provider check reports Access. Other
        // providers take their list from CreateEmptyTableList instead.
        if (DatabaseHelper.GetProvider(ref db_conn) == DatabaseKind.Access)
            tables = DBIO.LoadTableSchema((OleDbConnection)db_conn);
        else
            tables = DBIO.CreateEmptyTableList(ref db_conn);

        foreach (PSDBTable psdbTable in tables)
        {
            if (string.Compare(psdbTable.TableName, StringTable.GetString(-1790323374), true) != 0 &&
                string.Compare(psdbTable.TableName, StringTable.GetString(-1790408609), true) != 0)
                continue;
            DatabaseHelper.ExecuteCommandResult(ref _conn, StringTable.GetString(-1790323533) + psdbTable.TableName +
                StringTable.GetString(-1790323577) + psdbTable.KeyColumn + StringTable.GetString(-1790329728), null);
        }
        return true;
    }

    /// <summary>
    /// For every pair of one id from each list, reads one scalar and writes it into the rows keyed
    /// by the second id and each key loaded for the first id. The work grows as the product of the
    /// two list sizes times the key count.
    /// </summary>
    public static bool WriteCrossReferences(DbCommand _conn)
    {
        long[] printsketch_ids = DBIO.ReadLongValuesCommand(_conn, StringTable.GetString(-1790323487), StringTable.GetString(-1790399220), true);
        long[] printlayout_ids = DBIO.ReadLongValuesCommand(_conn, StringTable.GetString(-1790323253), StringTable.GetString(-1790399220), true);
        foreach (long printsketch_id in printsketch_ids)
        {
            long[] keys = LoadIdList(printsketch_id);
            foreach (long l in printlayout_ids)
            {
                // The query text is built by concatenating both ids. The scalar is read once per
                // pair, before that pair's key loop, and is shared by all of its updates.
                long ps_id = DBIO.GetLongScalarCommand(_conn, StringTable.GetString(-1790323518) + l.ToString() +
                           StringTable.GetString(-1790323712) + printsketch_id.ToString(),
                           StringTable.GetString(-1790313675));
                foreach (long key in keys)
                {
                    PropertyBag wvs = new PropertyBag();
                    wvs.Set(StringTable.GetString(-1790313675), ps_id);
                    PropertyBag wvd = new PropertyBag();
                    wvd.Set(StringTable.GetString(-1790399767), l);
                    wvd.Set(StringTable.GetString(-1790398194), key);
                    // The command object is reused for every statement, so parameters left by the
                    // previous update are cleared before the next one is built.
                    _conn.Parameters.Clear();
                    DBIO.ExecuteRecordWithFilterCommand(_conn, StringTable.GetString(-1790313719), wvd, wvs, true);
                }

            }

        }
        return true;
    }

    /// <summary>
    /// Splits one raw field into three: an id, a remaining name, and a combined value. Only the
    /// first run of digits counts as the id. If that run is shorter than 7 digits, or absent, the
    /// id is blanked and the raw text goes into both other fields.
    /// </summary>
    private static void SplitTaxIdField(PropertyBag inv, PropertyBag ws, int idKey, int nameKey, int fullKey)
    {
        string inn = ValueConverter.ToStringOrEmpty(inv.Get(StringTable.GetString(idKey)));
        string innonly = Regex.Match(inn, "\\d+").Value;
        if (innonly.Length < 7)
        {
            ws.Set(StringTable.GetString(idKey), string.Empty);
            ws.Set(StringTable.GetString(nameKey), inn);
            ws.Set(StringTable.GetString(fullKey), inn);
        }
        else
        {
            // Removes the digit run from the text and keeps what surrounds it. Example:
            // "AB-12345678 (X)" becomes "AB- (X)", and the next step strips that down to "ABX".
            string innplusname = inn.Substring(0, inn.IndexOf(innonly)) + inn.Substring(inn.IndexOf(innonly) + innonly.Length);
            innplusname = StringUtils.RemoveChars(innplusname, new[] { '/', '(', ')', '\\', ':', '*', '|', ',', '-', ';', ' ' });
            ws.Set(StringTable.GetString(idKey), innonly);
            ws.Set(StringTable.GetString(nameKey), innplusname);
            ws.Set(StringTable.GetString(fullKey), StringUtils.FormatFullName(innonly, innplusname));
        }
    }

    /// <summary>
    /// Reads two record sets and rewrites each record in its own target table, matched by its id
    /// column. Split fields are written back: one field triple for the first set and two for the
    /// second. Write results are ignored.
    /// </summary>
    public static bool WriteFieldNameMappings(DbCommand _conn)
    {
        PropertyBag[] invs = DBIO.ReadRecordsCommand(ref _conn, StringTable.GetString(-1790323681), false, false);
        foreach (PropertyBag inv in invs)
        {
            PropertyBag pars = new PropertyBag();
            // The filter carries only the source record's id column value, so each update is aimed
            // at that one row.
            pars.Set(StringTable.GetString(-1790399220), inv.Get(StringTable.GetString(-1790399220)));

            PropertyBag ws = new PropertyBag();
            SplitTaxIdField(inv, ws, -1790322779, -1790322772, -1790322758);

            _conn.Parameters.Clear();
            DBIO.ExecuteRecordWithFilterCommand(_conn, StringTable.GetString(-1790386080), pars, ws, false);
        }

        PropertyBag[] invsnn = DBIO.ReadRecordsCommand(ref _conn, StringTable.GetString(-1790322804), false, false);
        foreach (PropertyBag inv in invsnn)
        {
            PropertyBag pars = new PropertyBag();
            pars.Set(StringTable.GetString(-1790399220), inv.Get(StringTable.GetString(-1790399220)));

            PropertyBag ws = new PropertyBag();
            SplitTaxIdField(inv, ws, -1790322932, -1790322917, -1790322835);
            // The second call writes into the same bag, so both field triples go out in a single
            // update.
            SplitTaxIdField(inv, ws, -1790322877, -1790322868, -1790322852);

            _conn.Parameters.Clear();
            DBIO.ExecuteRecordWithFilterCommand(_conn, StringTable.GetString(-1790379876), pars, ws, false);
        }

        return true;
    }

    /// <summary>
    /// Delegates all work to ContractRecalculator on the shared command. Its outcome is not
    /// checked, and this handler always reports true.
    /// </summary>
    public static bool RunPostProcessing(DbCommand _conn)
    {
        ContractRecalculator.RecalculateAllWithCommand(_conn);
        return true;
    }
}

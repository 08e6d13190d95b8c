/*
 * Imports the rows of one sheet of a workbook file into the database tables described by the
 * ItemCatalog items in m_ImportColumns, where an item's Position is its table and a nonzero Weight
 * is the table it links to. The workbook is read whole into m_Dataset, and dgvMapping pairs each
 * source column with a path of item ids that can run through link items into other tables.
 * dgvResults holds one fixed referenced value per reachable link path. On the BackgroundWorker the
 * import builds m_ColumnMap and m_Data, merges the fixed values, orders the tables, then finds,
 * updates or inserts rows, passing new ids on through m_ResultValues.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using ExtControls;

namespace FenveVex.Dialogs.Import
{
    /// <summary>
    /// Импорт данных из файла рабочей книги в таблицы базы данных
    /// </summary>
    public sealed partial class TopicImportDlg : PersistentForm
    {
        /// <summary>
        /// конструктор
        /// </summary>
        public TopicImportDlg()
        {
            // Creates the controls and wires the handlers, among them the Load handler that fills
            // m_RootTables and m_ImportColumns and opens the file picker at once.
            InitializeComponent();
            AttachState(ref DBIO.MainConnection, AppSettings2.Handler.UserId);
        }

        /// <summary>
        /// Заполняет список таблиц импорта
        /// </summary>
        /// <param name="tablenames">Таблицы рабочей книги</param>
        /// <returns>Количество таблиц импорта</returns>
        private long Load_Available_Tables(List<PSDBTable> tablenames)
        {
            // Cleared first so a newly read workbook never keeps sheet entries from the previous
            // file.
            cbTable.Items.Clear();
            // ctr counts only the sheets that are kept, so it is the position in cbTable and the
            // key into tableNames.
            int ctr = 0;
            // The same index reads tablenames and m_Dataset.Tables, so both lists are expected to
            // hold the sheets in the same order.
            for (int item = 0; item < tablenames.Count; item++)
            {
                // A sheet with at most one row is skipped, since after a header row nothing would
                // be left to import; with sheets of 1, 3 and 5 rows, only the last two get combo
                // positions 0 and 1.
                if (m_Dataset.Tables[item].Rows.Count > 1)
                {
                    // The shown name has surrounding quote and dollar characters trimmed, while
                    // tableNames keeps the untrimmed name, which load_config later passes to
                    // ReadRecordsFromDataSet by cbTable.SelectedIndex.
                    cbTable.AddItem(tablenames[item].TableName.Trim('\'').Trim('$'), ctr);
                    tableNames[ctr] = tablenames[item].TableName;
                    ctr++;
                }
            }
            cbTable.SelectFirstItem();
            // find_data_table compares against cbTable.Text, so this runs after the first item has
            // been selected.
            m_nSelectedTableIndex = find_data_table();
            // connect_to_workbook treats a result of zero as a workbook with no importable sheet.
            return cbTable.Items.Count;
        }

        /// <summary>
        /// Rebuilds dgvMapping for the selected sheet, one grid row per source column, then applies
        /// either a stored provider configuration or the header-name matching, and finally rebuilds
        /// dgvResults, the layout and the mapping menu.
        /// </summary>
        private void load_config()
        {
            // Keys are the lowercased first-row texts, used only to detect two source columns
            // whose texts differ only in case or are identical.
            Dictionary<string, string> storedMap = new Dictionary<string, string>();
            dgvMapping.Rows.Clear();

            // The sheet data can be missing when no workbook was read successfully yet, so it is
            // read from tbPath first.
            if (m_Dataset == null)
                get_imported_dataset();

            // The code treats element 0 as the first row of the sheet, shown in SNColumnComment,
            // and element 1, when present, as a sample row shown in Column1; the keys are the
            // source column names.
            PropertyBag[] prop_list = DBIO.ReadRecordsFromDataSet(ref m_Dataset,
                tableNames[cbTable.SelectedIndex],
                2, true, true);

            foreach (string PPROP in prop_list[0].Items.Keys)
            { // for each import column...
                // A source column whose first-row text is empty gets no grid row, so it can never
                // be mapped or imported.
                if (ValueConverter.ToStringOrEmpty(prop_list[0].Get(PPROP)).ToLower() == string.Empty) continue;
                // On a repeated text the whole grid is cleared and the method returns before any
                // configuration, results or layout refresh is done; for example two columns headed
                // "Name" and "NAME" both lowercase to the same key.
                if (storedMap.ContainsKey(ValueConverter.ToStringOrEmpty(prop_list[0].Get(PPROP)).ToLower()))
                {
                    dgvMapping.Rows.Clear();
                    MessageService.ShowError(StringTable.GetString(-1790149435));
                    return;
                }
                // Cells go in designer order: DataSrcColumn, SNColumnComment, Column1, an empty
                // Value path and the no-mapping placeholder in EditMapping; with a single row read
                // the sample cell is left empty.
                if (prop_list.Length > 1)
                    dgvMapping.Rows.Add(new object[] { PPROP,
                                        ValueConverter.ToStringOrEmpty(prop_list[0].Get(PPROP)),
                                        ValueConverter.ToStringOrEmpty(prop_list[1].Get(PPROP)),
                                        string.Empty,
                                        StringTable.GetString(-1790148736) });
                else
                    dgvMapping.Rows.Add(new object[] { PPROP,
                                        ValueConverter.ToStringOrEmpty(prop_list[0].Get(PPROP)),
                                        string.Empty,
                                        string.Empty,
                                        StringTable.GetString(-1790148736) });
                storedMap[ValueConverter.ToStringOrEmpty(prop_list[0].Get(PPROP)).ToLower()] = PPROP.ToLower();
            }
            // The first provider record whose match field text occurs anywhere in tbPath.Text
            // wins; string.Contains is true for an empty text, so a record with an empty match
            // field matches any path.
            PropertyBag[] Providers = DBIO.ReadRecords(ref DBIO.MainConnection, StringTable.GetString(-1790148631), false, true);
            bool IsComplete = false;
            foreach (PropertyBag Res in Providers)
            {
                if (tbPath.Text.Contains(ValueConverter.ToStringOrEmpty(Res.Get(StringTable.GetString(-1790396810)))))
                {
                    // The stored configuration replaces every mapping and fixed value, and the
                    // status line names the provider that matched.
                    load_stored_config(ValueConverter.ToInt64(Res.Get(StringTable.GetString(-1790399220)), 0L));
                    statusLabel.Text = StringTable.GetString(-1790148861) + ValueConverter.ToStringOrEmpty(Res.Get(StringTable.GetString(-1790399734))) + StringTable.GetString(-1790366228);
                    IsComplete = true;
                    break;
                }
            }
            // Without a matching provider the mapping is guessed from the header texts.
            if (!IsComplete)
                load_standard_config();
            // Picks made earlier in dgvResults are kept where their path still exists;
            // show_imported_results then recomputes m_bMappingComplete, which gates
            // btnImport_Click.
            prepare_search(true);
            update_layout();
            show_imported_results();
        }

        /// <summary>
        /// Rebuilds dgvResults with one row for each link item reachable from the root tables that
        /// currently receive mapped columns.
        /// </summary>
        private void prepare_search(bool bKeepSelection)
        {
            // With bKeepSelection the current picks are stored by path before the grid is cleared,
            // and restored at the end onto rows whose path reappears.
            if (dgvResults.Rows.Count > 0)
            {
                if (bKeepSelection)
                    save_selected_values();
                dgvResults.Rows.Clear();
            }

            long[] iTableIDs = new long[0];
            foreach (DataGridViewRow dr in dgvMapping.Rows)
            {
                // ParseLeadingNumber takes the first id of the path, the item in the root table,
                // and get_column_table turns it into that table; rows with an empty path yield 0
                // and are skipped.
                long Pid = get_column_table(StringUtils.ParseLeadingNumber(ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790148794)].Value)));
                if (Pid != 0L)
                    ArrayUtils.Append(ref iTableIDs, Pid, false);
            }

            if (iTableIDs.Length != 0)
            {
                // One stack of visited ids is shared by all root tables; the recursion pushes and
                // pops, so it is empty again between root tables.
                long[] arrVisitedCols = new long[0];
                foreach (long cid in iTableIDs)
                    prepare_search_along_chain_of_tables(cid, ref arrVisitedCols);
            }
            if (bKeepSelection)
                restore_selected_values();
        }

        /// <summary>
        /// Recursively adds a results row for every link item of table cid, then descends into the
        /// table the item links to, so nested links appear in depth-first order.
        /// </summary>
        private void prepare_search_along_chain_of_tables(long cid, ref long[] arrVisitedCols)
        {
            foreach (ItemCatalog.ItemInfo dcx in m_ImportColumns)
            {
                // Only link items count here: a nonzero Weight together with Rank 2, owned by the
                // table being walked.
                if (!(dcx.Weight != 0L && dcx.Rank == 2L) || dcx.Position != cid)
                    continue;
                // The row path is the chain of link ids walked so far plus this item; with visited
                // ids 12 and 34 and this item 56 the path is those three ids joined by the path
                // separator.
                string hashStringFull = ArrayUtils.JoinWrapped(ref arrVisitedCols,
                                                StringTable.GetString(-1790397816), string.Empty);
                long cId = dcx.Id;
                string sUniPropPath = StringUtils.JoinWithSeparator(hashStringFull, cId.ToString(), StringTable.GetString(-1790397816));
                // The item's Alias, Category and Extra give the query of its referenced records;
                // Description names the id field and Notes the text field.
                string sPropQuery = TemplateText.SelectByFormat(DBIO.ProviderKind, dcx.Alias, dcx.Category, dcx.Extra);
                PropertyBag[] PropRes = DBIO.ReadRecords(ref DBIO.MainConnection, sPropQuery, false, true);

                // With no records the row shows the fallback text and id 0.
                long nSelectedValue = 0L;
                string sVisibleText = StringTable.GetString(-1790148773);
                if (PropRes.Length != 0)
                {
                    // The first record is the default pick.
                    nSelectedValue = ValueConverter.ToInt64(PropRes[0].Get(dcx.Description), 0L);
                    sVisibleText = ValueConverter.ToStringOrEmpty(PropRes[0].Get(dcx.Notes));
                    // When Color is set, the record whose id text equals Color overrides the
                    // default; if none matches, the first record stays.
                    if (dcx.Color != string.Empty)
                    { // если определено необходимое значение параметра
                        foreach (PropertyBag prop in PropRes)
                            if (ValueConverter.ToStringOrEmpty(prop.Get(dcx.Description)) == dcx.Color)
                            {
                                nSelectedValue = ValueConverter.ToInt64(prop.Get(dcx.Description), 0L);
                                sVisibleText = ValueConverter.ToStringOrEmpty(prop.Get(dcx.Notes));
                                break;
                            }
                    }
                    else if (!dcx.IsActive)
                    {
                        // An optional item without Color starts unset, with id 0 and the
                        // empty-value text, instead of taking the first record.
                        nSelectedValue = 0L;
                        sVisibleText = StringTable.GetString(-1790148972);
                    }
                }
                // Row cells are Warning with the readable path, ColumnName with the path,
                // DisplayMember with the text and ID with the id.
                dgvResults.Rows.Add(new object[] { HashText(sUniPropPath),
                        sUniPropPath,
                        sVisibleText,
                        nSelectedValue });

                ArrayUtils.Append(ref arrVisitedCols, dcx.Id, false);
                // The recursion descends into the linked table with this item on the stack and
                // pops it afterwards so siblings get their own paths.
                prepare_search_along_chain_of_tables(dcx.Weight, ref arrVisitedCols);
                ArrayUtils.RemoveLast(ref arrVisitedCols);
            }
        }

        /// <summary>
        /// Guesses mappings by comparing each first-row text with item titles; it does nothing when
        /// the first row is not a header.
        /// </summary>
        private void load_standard_config()
        {
            if (cbFirstRowHdr.Checked)
            {// пытаемся понять какие столбцы загружать
                // iTableIDs collects the root tables already used by earlier matches, so later
                // columns prefer those tables.
                long[] iTableIDs = new long[0];
                for (int i = 0; i < dgvMapping.Rows.Count; i++)
                {
                    string sValue = ValueConverter.ToStringOrEmpty(dgvMapping.Rows[i].Cells[StringTable.GetString(-1790149061)].Value).ToLower();

                    // First only the already used root tables are searched without following
                    // links; if that fails, or nothing is used yet, all root tables are searched
                    // with link traversal. If row 0 matches an item of root table 8, row 1 is
                    // first tried against table 8's own items.
                    if (iTableIDs.Length == 0 || !Find_Results_in_Level(ref iTableIDs, i, sValue, true))
                        Find_Results_in_Level(ref iTableIDs, i, sValue, false);
                }
            }
        }

        /// <summary>
        /// Walks m_RootTables in order and stops at the first table in which Find_Single_Result
        /// places the value.
        /// </summary>
        private bool Find_Results_in_Level(ref long[] topIDs, int rowIndex, string v, bool checkComplete)
        {
            int i = 0;
            while (i < m_RootTables.Length)
            {
                // With checkComplete only tables already in topIDs are tried.
                if (!checkComplete || Array.IndexOf(topIDs, m_RootTables[i]) >= 0)
                {
                    long[] arrVisitedCols = new long[0];
                    if (Find_Single_Result(m_RootTables[i],
                        v, rowIndex, ref arrVisitedCols, checkComplete, false))
                    {
                        // The table is recorded as used; Append is called whether or not it is
                        // already listed.
                        ArrayUtils.Append(ref topIDs, m_RootTables[i], false);
                        return true;
                    }
                }
                i++;
            }
            return false;
        }

        /// <summary>
        /// Searches the items of table uniqueID for a title equal to v, which arrives lowercased,
        /// and writes the first unused matching path into mapping row rowIndex.
        /// </summary>
        private bool Find_Single_Result(long uniqueID, string v, int rowIndex,
            ref long[] arrVisitedCols, bool checkComplete, bool existValue)
        { // [RECURSIVE] поиск в рекурсии по уровням
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
            {
                if (dc.Position != uniqueID)
                    continue;
                // A link item is followed only when checkComplete is false, so the restricted pass
                // matches direct items only.
                if (dc.Weight != 0L) // is it a link to another table
                {
                    if (!checkComplete)
                    {
                        ArrayUtils.Append(ref arrVisitedCols, dc.Id, false);
                        // existValue is true when the link item's own title equals v; then, inside
                        // the linked table, an item whose title equals one particular fixed text
                        // also counts as a match.
                        bool bFET = Find_Single_Result(dc.Weight,
                            v, rowIndex, ref arrVisitedCols, checkComplete, dc.Title.ToLower() == v);
                        ArrayUtils.RemoveLast(ref arrVisitedCols);
                        if (bFET) return true;
                    }
                }
                else if (dc.Title.ToLower() == v ||
                    existValue && dc.Title.ToLower() == StringTable.GetString(-1790149101))
                {   // нашли искомый результат
                    // The path is the ids of the link items walked plus the matching item, in the
                    // same form prepare_search builds.
                    string hashStringFull = ArrayUtils.JoinWrapped(ref arrVisitedCols,
                                      StringTable.GetString(-1790397816), string.Empty);
                    long cId = dc.Id;
                    string sUniPropPath = StringUtils.JoinWithSeparator(hashStringFull, cId.ToString(), StringTable.GetString(-1790397816));

                    bool bIsUNI = false;
                    // If any mapping row already holds this exact path, the item is passed over
                    // and the search continues, so the guessing never maps two columns to one
                    // path.
                    foreach (DataGridViewRow dr2 in dgvMapping.Rows)
                        if (ValueConverter.ToStringOrEmpty(dr2.Cells[StringTable.GetString(-1790148794)].Value) == sUniPropPath)
                            bIsUNI = true;
                    if (bIsUNI)
                        continue;
                    // Sets both the path and its readable text; returning true ends every level of
                    // the recursion.
                    dgvMapping.Rows[rowIndex].Cells[StringTable.GetString(-1790148794)].Value = sUniPropPath;
                    dgvMapping.Rows[rowIndex].Cells[StringTable.GetString(-1790149008)].Value = HashText(sUniPropPath);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds cmsMapped, the menu of all catalog paths shown from the EditMapping column,
        /// with icons for each path's state, and recomputes m_bMappingComplete.
        /// </summary>
        private void show_imported_results()
        {
            cmsMapped.Items.Clear();
            // Starts complete and is cleared when a root table that receives data still has a
            // required item left without a source column or a fixed value.
            m_bMappingComplete = true;

            long[] ImportedColumns = new long[0];
            string[] MappedReference = new string[0];
            string[] ResultReference = new string[0];
            string sPathHash;
            long ID;
            foreach (DataGridViewRow dr in dgvMapping.Rows)
            {
                // ImportedColumns gets the table of each mapped path's first id, so it lists the
                // root tables that receive data; MappedReference gets the mapped paths themselves.
                sPathHash = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790148794)].Value);
                if (sPathHash == string.Empty)
                    continue;
                ArrayUtils.Append(ref MappedReference, sPathHash, false);
                ID = get_column_table(StringUtils.ParseLeadingNumber(sPathHash));
                if (ID != 0L)
                    ArrayUtils.Append(ref ImportedColumns, ID, false);
            }

            foreach (DataGridViewRow dr in dgvResults.Rows)
            {
                // ResultReference gets every path listed in dgvResults, that is every link item
                // that has a fixed value row.
                sPathHash = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790149052)].Value);
                if (sPathHash != string.Empty)
                    ArrayUtils.Append(ref ResultReference, sPathHash, false);
            }

            // The first entry is a disabled heading.
            cmsMapped.Items.Add(StringTable.GetString(-1790149026));
            cmsMapped.Items[0].Enabled = false;

            ToolStripMenuItem NoValueItem = new ToolStripMenuItem();
            NoValueItem.Text = StringTable.GetString(-1790148736);
            // An empty Name is how cmsMapped_choice tells the no-mapping entry from a path.
            NoValueItem.Name = string.Empty;
            NoValueItem.Click += cmsMapped_choice;
            cmsMapped.Items.Add(NoValueItem);

            long[] cTopLevelColumns = new long[0];
            foreach (long PropID in m_RootTables)
            {
                // One submenu per root table, named with the table id; these entries get no click
                // handler, so only nested items can be chosen.
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = DBIO.Hooks.GetNameById(PropID);
                item.Name = PropID.ToString();
                cmsMapped.Items.Add(item);
                long BestMatchValue = 0L;
                // BestMatchValue collects the worst state below this table: 0 all resolved, 1
                // resolved only by fixed values, 2 a required item unresolved.
                fill_menu_level(ref item, PropID, ref cTopLevelColumns,
                    ref ImportedColumns, ref MappedReference, ref ResultReference,
                    ref BestMatchValue);

                // Icons and the completeness flag apply only to root tables that receive data;
                // other tables are shown without an image.
                if (Array.IndexOf(ImportedColumns, PropID) >= 0)
                {
                    if (BestMatchValue == 2L)
                    {
                        item.Image = LocalizedResources.GetBitmap82();
                        m_bMappingComplete = false; // если хоть одно соответствие не найдено
                    }
                    else if (BestMatchValue == 1L)
                        item.Image = LocalizedResources.GetBitmap80();
                    else
                        item.Image = LocalizedResources.GetBitmap178();
                }
                else
                    item.Image = null;
            }
        }

        /// <summary>
        /// Adds one menu level for the items of table uniqueID, recursing through link items;
        /// cTopLevelColumns is the stack of link ids that forms each item's path, and MatchV
        /// receives the worst state of the level.
        /// </summary>
        private void fill_menu_level(ref ToolStripMenuItem clientToolStrip,
            long uniqueID,
            ref long[] cTopLevelColumns,
            ref long[] ICols,
            ref string[] MapRefs,
            ref string[] ResRefs,
            ref long MatchV)
        { // [RECURSIVE] поиск в рекурсии по уровням
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
            {
                if (dc.Position != uniqueID)
                    continue;
                ToolStripMenuItem nxtCmsItem = new ToolStripMenuItem();
                // The item's Name is its full path, which cmsMapped_choice stores into the mapping
                // row.
                string sParentPath = ArrayUtils.JoinWrapped(ref cTopLevelColumns, StringTable.GetString(-1790397816), string.Empty);
                long cId = dc.Id;
                nxtCmsItem.Name = StringUtils.JoinWithSeparator(sParentPath, cId.ToString(), StringTable.GetString(-1790397816));
                nxtCmsItem.Text = dc.Title;
                // Required items are shown in bold.
                nxtCmsItem.Font = new Font(nxtCmsItem.Font, nxtCmsItem.Font.Style | (dc.IsActive ? FontStyle.Bold : FontStyle.Regular));
                nxtCmsItem.Click += cmsMapped_choice;
                clientToolStrip.DropDownItems.Add(nxtCmsItem); // добавляем к вызывающему элементу

                if (dc.Weight == 0L)
                {
                    // A plain item is a leaf; mark_menu_leaf sets its icon and can raise MatchV.
                    mark_menu_leaf(ref nxtCmsItem, dc.IsActive, ref ICols, ref MapRefs, ref ResRefs, ref MatchV);
                }
                else
                {
                    // Each link collects its own child state first, so one sibling's state does
                    // not leak into another.
                    long BMatchValue = 0L;
                    ArrayUtils.Append(ref cTopLevelColumns, dc.Id, false);
                    fill_menu_level(ref nxtCmsItem, dc.Weight, ref cTopLevelColumns,
                    ref ICols, ref MapRefs, ref ResRefs, ref BMatchValue);

                    // A link without children that is not required gets no icon and leaves MatchV
                    // unchanged.
                    if (nxtCmsItem.HasDropDownItems || dc.IsActive)
                    {
                        // A required link without children starts as unresolved, unless that link
                        // path is itself mapped from a source column.
                        if (!nxtCmsItem.HasDropDownItems && dc.IsActive)
                            BMatchValue = 2L;
                        if (!nxtCmsItem.HasDropDownItems && Array.IndexOf(MapRefs, nxtCmsItem.Name) >= 0)
                            BMatchValue = 0L;

                        long iop = 0L;
                        // The fixed id comes from the results row with the same path; if several
                        // rows match, the last wins.
                        foreach (DataGridViewRow dr in dgvResults.Rows)
                            if (ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790149052)].Value) == nxtCmsItem.Name)
                                iop = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790150269)].Value, 0L);
                        // An unresolved link counts as resolved by a fixed value when that value
                        // is nonzero or the link is optional; for example a required link whose
                        // children left it at 2 drops to 1 when its results row holds id 57.
                        if (BMatchValue == 2L && (iop != 0L || !dc.IsActive))
                            BMatchValue = 1L;

                        // cTopLevelColumns is never empty here because this item was just pushed,
                        // so element 0 gives the root table; icons appear only when that table
                        // receives data.
                        if (Array.IndexOf(ICols, get_column_table(cTopLevelColumns[0])) >= 0)
                        {
                            if (BMatchValue == 2L)
                                nxtCmsItem.Image = LocalizedResources.GetBitmap82();
                            else if (BMatchValue == 1L)
                                nxtCmsItem.Image = LocalizedResources.GetBitmap80();
                            else
                                nxtCmsItem.Image = LocalizedResources.GetBitmap178();
                        }
                        else
                            nxtCmsItem.Image = null;
                        // The caller keeps the highest state, so a single 2 anywhere below makes
                        // the whole branch 2.
                        if (BMatchValue > MatchV) MatchV = BMatchValue;
                    }
                    // Popped after the child level so sibling items see the same parent path.
                    ArrayUtils.RemoveLast(ref cTopLevelColumns);
                }
            }
        }

        /// <summary>
        /// Sets a leaf's icon from its state and raises bestValue; the states are 0 mapped, 1
        /// filled by a fixed value, 2 unresolved.
        /// </summary>
        private void mark_menu_leaf(ref ToolStripMenuItem MenuItem, bool IsRequired,
                            ref long[] ICols,
                            ref string[] MapRefs,
                            ref string[] ResRefs,
                            ref long bestValue)
        {
            if (MenuItem.Name == string.Empty) return;

            Bitmap img = null;
            if (IsRequired)
            {
                // A required leaf is judged only when its root table receives data; otherwise it
                // gets no icon and no state.
                if (Array.IndexOf(ICols, get_column_table(StringUtils.ParseLeadingNumber(MenuItem.Name))) >= 0)
                {
                    if (Array.IndexOf(MapRefs, MenuItem.Name) >= 0)
                        img = LocalizedResources.GetBitmap178();
                    else
                    {
                        // A leaf found among the results paths is resolved by a fixed value; 1
                        // only replaces 0, so an earlier 2 is kept.
                        if (Array.IndexOf(ResRefs, MenuItem.Name) >= 0)
                        {
                            img = LocalizedResources.GetBitmap80();
                            if (bestValue == 0L)
                                bestValue = 1L;
                        }
                        else
                        {
                            // Neither mapped nor given a fixed value, so the import cannot be
                            // started while this stays.
                            img = LocalizedResources.GetBitmap82();
                            bestValue = 2L;
                        }
                    }
                }
                else
                    img = null;
            }
            else
            {
                // An optional leaf only shows whether it is mapped and never changes bestValue.
                if (Array.IndexOf(MapRefs, MenuItem.Name) >= 0)
                    img = LocalizedResources.GetBitmap178();
                else
                    img = null;
            }
            MenuItem.Image = img;
        }

        /// <summary>
        /// Returns the Position of the first item with this id; 0 means the id is unknown, and
        /// every caller treats 0 as having no table.
        /// </summary>
        private long get_column_table(long uniqueID)
        {
            // находим id столбца и возвращаем id его таблицы
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Id == uniqueID) return dc.Position;
            return 0L;
        }

        /// <summary>
        /// Applies a cmsMapped pick to the mapping row remembered in clickedIndex by
        /// dgvMapping_cellMouseDown.
        /// </summary>
        private void cmsMapped_choice(object sender,
                                      EventArgs e)
        {
            ToolStripItem MenuItem = (ToolStripItem)sender;
            // The no-mapping entry clears the path and shows the entry's own text as placeholder.
            if (MenuItem.Name == string.Empty)
            {
                dgvMapping.Rows[clickedIndex].Cells[StringTable.GetString(-1790148794)].Value = string.Empty;
                dgvMapping.Rows[clickedIndex].Cells[StringTable.GetString(-1790149008)].Value = MenuItem.Text;
            }
            else
            {
                // Puts the chosen path in Value and its readable form in EditMapping.
                dgvMapping.Rows[clickedIndex].Cells[StringTable.GetString(-1790148794)].Value = MenuItem.Name;
                dgvMapping.Rows[clickedIndex].Cells[StringTable.GetString(-1790149008)].Value = HashText(MenuItem.Name);
            }
            // поиск всех строк таблицы сопоставлений с таким же значением колонки
            foreach (DataGridViewRow dr in dgvMapping.Rows)
                if (MenuItem.Name != string.Empty
                    && dr.Index != clickedIndex
                    && ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790148794)].Value) == MenuItem.Name)
                {
                    dr.Cells[StringTable.GetString(-1790148794)].Value = string.Empty;
                    dr.Cells[StringTable.GetString(-1790149008)].Value = StringTable.GetString(-1790148736);
                }
            // Any other row that held the same path is cleared before this rebuild, so each path
            // stays mapped from at most one source column; the results, layout and menu icons are
            // then rebuilt from the new state.
            prepare_search(true);
            update_layout();
            show_imported_results();
        }

        /// <summary>
        /// Turns a path of ids into readable text that names the table of each id in turn, followed
        /// by the title of the last item.
        /// </summary>
        private string HashText(string pathHash)
        {
            // A blank path gives an empty text.
            if (pathHash.Trim() == string.Empty) return string.Empty;
            string prefix = string.Empty;
            string Result = string.Empty;
            // The path is split on commas; each chunk is read as an id.
            string[] HashCompomemts = pathHash.Split(new char[] { ',' });
            foreach (string PrChunk in HashCompomemts)
            {
                // Chunks that are zero or do not parse as a number are skipped.
                long cid = ValueConverter.ToInt64(PrChunk, 0L);
                if (cid == 0L) continue;

                foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                {
                    if (dc.Id == cid)
                    {
                        // prefix gathers the owning table of every id, while Result keeps only the
                        // last item's title after it; for ids 12 in table A and 56 in table B the
                        // text is A, B and the title of item 56, joined by the same separator.
                        prefix = StringUtils.JoinWithSeparator(prefix, DBIO.Hooks.GetNameById(dc.Position),
                            StringTable.GetString(-1790345455));
                        Result = prefix + StringTable.GetString(-1790345455) + dc.Title;
                        break;
                    }
                }
            }
            // Ids missing from the catalog add nothing, and if no id is found the result is empty.
            return Result;
        }

        /// <summary>
        /// Lets the user choose the fixed value of a results row, from a picker dialog for long
        /// lists or from a context menu for short ones.
        /// </summary>
        private void cmsResults_click(int rowIndex)
        {
            clickedResultIndex = rowIndex;
            string sTableName = string.Empty;
            string sColumnName = string.Empty;
            string sValueText = string.Empty;
            // The last id of the path is the link item itself, whose query, id field, text field
            // and required flag are read below.
            long iId = StringUtils.ParseTrailingNumber(ValueConverter.ToStringOrEmpty(dgvResults.Rows[rowIndex].Cells[StringTable.GetString(-1790149052)].Value));
            bool boolReq = true;
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
            { // по идентификатору столбца получаем запрос значений и обязательность
                if (dc.Id != iId) continue;
                sTableName = TemplateText.SelectByFormat(DBIO.ProviderKind, dc.Alias, dc.Category, dc.Extra);
                sColumnName = dc.Description;
                sValueText = dc.Notes;
                boolReq = dc.IsActive;
                break;
            }

            // With no records there is nothing to choose, and the row stays unchanged.
            PropertyBag[] upi = DBIO.ReadRecords(ref DBIO.MainConnection, sTableName, false, true);
            // если значений нет, то завершаем
            if (upi.Length == 0) return;
            // если записей слишком много, то выход в окно с сеткой
            if (upi.Length >= 20)
            {
                // From 20 records up the choice moves to ItemPickerDialog.
                ItemPickerDialog tdeh = new ItemPickerDialog();
                // For an optional item an empty-value record with id 0 is placed first, so the
                // user can clear the value.
                if (!boolReq)
                {
                    PropertyBag NullRes = new PropertyBag();
                    NullRes.Set(sColumnName, 0);
                    NullRes.Set(sValueText, StringTable.GetString(-1790148972));
                    ArrayUtils.InsertAt(ref upi, NullRes, 0);
                }
                tdeh.SourceRows = upi;
                tdeh.ValueField = sColumnName;
                tdeh.DisplayField = sValueText;
                // The picker gets the form's location and size as its anchor.
                tdeh.AnchorLocation = Location;
                tdeh.AnchorSize = Size;
                tdeh.SelectedDisplay = dgvResults.Rows[clickedResultIndex].Cells[StringTable.GetString(-1790150245)].Value.ToString();
                // The current text is passed in and the row selected, so the picker opens on the
                // present choice.
                dgvResults.Rows[clickedResultIndex].Selected = true;
                if (tdeh.ShowDialog() == DialogResult.OK)
                {
                    dgvResults.Rows[clickedResultIndex].Cells[StringTable.GetString(-1790150269)].Value = tdeh.SelectedValue;
                    dgvResults.Rows[clickedResultIndex].Cells[StringTable.GetString(-1790150245)].Value = tdeh.SelectedDisplay;
                }
            }
            else
            { // выход в контекстное меню
                // A new menu replaces the previous one on every click, so entries from an earlier
                // row never remain.
                cmsResults = new ContextMenuStrip();
                cmsResults.Items.Add(StringTable.GetString(-1790150154));
                cmsResults.Items[0].Enabled = false;
                ToolStripMenuItem item;
                // Optional items again get an empty-value entry at the top, followed by one more
                // plain entry.
                if (!boolReq)
                {
                    item = new ToolStripMenuItem();
                    item.Text = StringTable.GetString(-1790148972);
                    item.Name = StringTable.GetString(-1790396692);
                    item.Click += result_select;
                    cmsResults.Items.Add(item);
                    cmsResults.Items.Add(StringTable.GetString(-1790384343));
                }
                foreach (PropertyBag res in upi)
                {
                    item = new ToolStripMenuItem();
                    item.Text = ValueConverter.ToStringOrEmpty(res.Get(sValueText));
                    // The id is normalized through ToInt64, so an id that does not parse becomes
                    // the text 0; result_select copies Name into the ID cell.
                    item.Name = ValueConverter.ToStringOrEmpty(ValueConverter.ToInt64(res.Get(sColumnName), 0L));
                    item.Click += result_select;
                    cmsResults.Items.Add(item);
                }
                cmsResults.Show(Control.MousePosition);
            }
        }

        private void result_select(object sender,
                                            EventArgs e)
        {
            ToolStripItem MenuItem = (ToolStripItem)sender;
            // ID receives the id as text; every later reader converts it with ToInt64.
            dgvResults.Rows[clickedResultIndex].Cells[StringTable.GetString(-1790150269)].Value = MenuItem.Name;
            dgvResults.Rows[clickedResultIndex].Cells[StringTable.GetString(-1790150245)].Value = MenuItem.Text;
        }

        private void cbTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The mapping is reloaded for the new sheet before its dataset index is looked up;
            // m_nSelectedTableIndex tells calc_main_importing_data which table to read.
            load_config();
            m_nSelectedTableIndex = find_data_table();
        }

        /// <summary>
        /// Индекс выбранной таблицы в наборе данных рабочей книги
        /// </summary>
        /// <returns>Индекс таблицы или -1, если таблица не найдена</returns>
        private int find_data_table()
        {
            // The comparison is exact and case-sensitive against cbTable.Text, the display name
            // built in Load_Available_Tables.
            for (int i = 0; i < m_Dataset.Tables.Count; i++)
                if (m_Dataset.Tables[i].TableName == cbTable.Text) return i;
            return -1;
        }

        private void dgvMapping_cellMouseDown(object sender,
                                  DataGridViewCellMouseEventArgs e)
        {
            // update_layout disables cbTable while an import runs, which also blocks mapping
            // changes here.
            if (!cbTable.Enabled) return;
            // Only clicks on the EditMapping column of a data row open the menu; a header click
            // has RowIndex -1.
            if (!(e.ColumnIndex == EditMapping.Index) || e.RowIndex < 0)
                return;
            // Stored so cmsMapped_choice knows which row to change.
            clickedIndex = e.RowIndex;
            cmsMapped.Show(Control.MousePosition);
        }

        private void dgvResults_cellMouseDown(object sender,
                                  DataGridViewCellMouseEventArgs e)
        {
            // Same guard as the mapping grid: no changes during an import, and only the
            // DisplayMember column of a data row responds.
            if (!cbTable.Enabled) return;
            if (!(e.ColumnIndex == DisplayMember.Index) || e.RowIndex < 0)
                return;
            cmsResults_click(e.RowIndex);
        }

        /// <summary>
        /// Also bound to the form's shortcut in InitializeComponent; starts the import only when
        /// show_imported_results left the mapping complete.
        /// </summary>
        private void btnImport_Click(object sender,
                                      EventArgs e)
        {
            if (!m_bMappingComplete)
            {
                MessageService.ShowError(StringTable.GetString(-1790150365));
            }
            else
            {
                // A sheet already imported in this session is kept in m_ImportedTables, so a
                // second run needs confirmation.
                if (m_ImportedTables.Contains(m_Workbook[cbTable.SelectedIndex]))
                {
                    if (MessageService.ShowConfirmWithCaption(StringTable.GetString(-1790150528),
                        StringTable.GetString(-1790150627)) == DialogResult.Cancel)
                        return;
                }
                // The ProgressChanged handler clamps each report into the bar's 0 to 100 range.
                progressBar.Visible = true;
                statusLabel.Text = StringTable.GetString(-1790150540);
                progressBar.Minimum = 0;
                progressBar.Maximum = 100;
                // Set before the worker starts so dmstForm_FormClosing refuses to close and
                // update_layout disables the controls straight away.
                m_bImportInProgress = true;
                // The sheet is recorded as imported before the work runs, so the confirmation
                // shows on the next run even if this one fails.
                m_ImportedTables.Add(m_Workbook[cbTable.SelectedIndex]);
                update_layout();
                // perform_import runs on the worker; background_Worker_Results follows on
                // completion.
                bw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread; an exception thrown here ends the work and reaches
        /// background_Worker_Results through e.Error.
        /// </summary>
        private void backgroundWorker_DoWork(object sender,
                                              System.ComponentModel.DoWorkEventArgs e)
        {
            perform_import();
        }

        /// <summary>
        /// Перенос данных выбранной таблицы рабочей книги в базу данных
        /// </summary>
        private void perform_import()
        {
            // The order matters: m_ColumnMap must exist before the rows are read, and
            // m_SelectedValues must be refreshed from the grid before it is merged into m_Data.
            calc_mapped_columns();
            // Progress 5, 20 and 25 mark the preparation steps; the table writes fill the range
            // from 25 to 100.
            bw.ReportProgress(5);
            calc_main_importing_data();
            bw.ReportProgress(20);
            save_selected_values();
            apply_selected_values();
            bw.ReportProgress(25);
            // Writes the data table by table; the ids it records are read from m_InsertedRows when
            // the log is written.
            perform_import_in_accordance_with_queue();
        }

        /// <summary>
        /// Расчет и сортировка таблиц для импорта (сортировка по иерархии)
        /// </summary>
        /// <returns>Список таблиц, отсортированных по иерархическому принципу</returns>
        private long[] calc_tables_importance_queue()
        {
            // Starts from the table of the last item of each mapped path, the table that directly
            // holds that column.
            long[] TablePath = new long[0];
            long sTmpKey;
            foreach (DataGridViewRow dr2 in dgvMapping.Rows)
            {
                sTmpKey = get_column_table(StringUtils.ParseTrailingNumber(ValueConverter.ToStringOrEmpty(dr2.Cells[StringTable.GetString(-1790148794)].Value)));
                if (sTmpKey != 0L) ArrayUtils.Append(ref TablePath, sTmpKey, false);
            }
            // For every link of a listed table, a referenced table already earlier in the list is
            // swapped behind the referencing one, and a missing one is appended after it, so
            // referencing tables come before the tables they reference.
            int i = 0;
            while (i < TablePath.Length)
            {
                foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                    if (dc.Position == TablePath[i] && dc.Weight != 0L)
                    {   // если существует таблица ссылка
                        // inx is the referenced table's position, or -1 when it is not listed yet.
                        int inx = Array.IndexOf(TablePath, dc.Weight);
                        if (i > inx && inx > -1)
                        {
                            // The current table is swapped toward the front until it stands at
                            // inx, which moves the referenced table one place back; for the list
                            // A, B where B links to A, the result is B, A.
                            while (i > inx)
                            {
                                long k = TablePath[i];
                                TablePath[i] = TablePath[i - 1];
                                TablePath[i - 1] = k;
                                i--;
                            }
                        }
                        else
                            ArrayUtils.Append(ref TablePath, dc.Weight, false);
                    }
                // After a move i points at the table that was shifted back, so that table's own
                // links are examined next.
                i++;
            }
            // perform_import_in_accordance_with_queue walks this list from the end, so referenced
            // tables are written first and their ids exist when referencing rows are built.
            return TablePath;
        }

        /// <summary>
        /// Формирование соответствия путей полей базы и столбцов файла
        /// </summary>
        private void calc_mapped_columns()
        {
            // A new map each run; pairs read by load_stored_config before are dropped.
            m_ColumnMap = new Dictionary<string, string>();
            foreach (DataGridViewRow dr2 in dgvMapping.Rows)
            {
                string sPath = ValueConverter.ToStringOrEmpty(dr2.Cells[StringTable.GetString(-1790148794)].Value);
                string sSourceColumn = ValueConverter.ToStringOrEmpty(dr2.Cells[StringTable.GetString(-1790149727)].Value);
                // Rows without a path or without a source column do not take part in the import.
                if (sPath == string.Empty ||
                    sSourceColumn == string.Empty)
                    continue;
                // Keyed by path with the source column name as value; a repeated path keeps the
                // last row.
                m_ColumnMap[sPath] = sSourceColumn;
            }
        }

        /// <summary>
        /// Copies every results row's id and text into the dictionaries by path.
        /// </summary>
        private void save_selected_values()
        {
            foreach (DataGridViewRow dr in dgvResults.Rows)
            {
                string sPath = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790149052)].Value);
                if (sPath == string.Empty)
                    continue;
                // Entries are only added or overwritten, never removed, so picks for paths no
                // longer in the grid remain and are still merged by apply_selected_values.
                m_SelectedValues[sPath] = ValueConverter.ToInt64(dr.Cells[StringTable.GetString(-1790150269)].Value, 0L);
                m_SelectedTexts[sPath] = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790150245)].Value);
            }
        }

        /// <summary>
        /// Only rows whose path has a stored pick are changed; the rest keep the defaults
        /// prepare_search gave them.
        /// </summary>
        private void restore_selected_values()
        {
            foreach (DataGridViewRow dr in dgvResults.Rows)
            {
                string sPath = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790149052)].Value);
                if (sPath != string.Empty && m_SelectedValues.ContainsKey(sPath))
                {
                    dr.Cells[StringTable.GetString(-1790150269)].Value = m_SelectedValues[sPath];
                    dr.Cells[StringTable.GetString(-1790150245)].Value = m_SelectedTexts[sPath];
                }
            }
        }

        /// <summary>
        /// расчет значений строк импорта
        /// </summary>
        private void calc_main_importing_data()
        {
            // The dataset can be missing when no workbook was read, so it is read again from
            // tbPath.
            if (m_Dataset == null)
                get_imported_dataset();

            // With the header option the first sheet row is not data, so one slot fewer is
            // allocated; for a sheet of 10 rows, 9 slots.
            int nRowsCount = m_Dataset.Tables[m_nSelectedTableIndex].Rows.Count;
            if (cbFirstRowHdr.Checked)
                nRowsCount--;

            m_Data = new Dictionary<string, string>[nRowsCount];
            m_ResultValues = new Dictionary<string, long>[nRowsCount];

            // l_skipRowQnty is the sheet row being read and ctr the next free slot; they differ by
            // the header row plus the blank rows seen so far.
            int l_skipRowQnty = 0;
            if (cbFirstRowHdr.Checked)
                l_skipRowQnty++;
            int ctr = 0;
            // Each pass fills slot ctr from one sheet row and keeps it only when the row has data.
            while (l_skipRowQnty < m_Dataset.Tables[m_nSelectedTableIndex].Rows.Count)
            {
                // Becomes true when at least one mapped cell of the row has content.
                bool warning_state_to_be_changed = false;
                m_Data[ctr] = new Dictionary<string, string>();
                m_ResultValues[ctr] = new Dictionary<string, long>();
                foreach (KeyValuePair<string, string> ESDBheader in m_ColumnMap)
                {
                    // The mapped source column name is looked up in the sheet's columns for every
                    // cell.
                    int ImportColumnMatchIndex = m_Dataset.Tables[m_nSelectedTableIndex]
                                                                    .Columns
                                                                    .IndexOf(ESDBheader.Value);
                    // A cell counts as filled when it is not empty after three text fragments are
                    // removed from it.
                    if (m_Dataset.Tables[m_nSelectedTableIndex]
                                .Rows[l_skipRowQnty][ImportColumnMatchIndex]
                                .ToString()
                                .Replace(StringTable.GetString(-1790408778), string.Empty)
                                .Replace(StringTable.GetString(-1790398904), string.Empty)
                                .Replace(StringTable.GetString(-1790149704), string.Empty) != string.Empty)
                    {
                        // The original cell text is stored, not the text with the fragments
                        // removed.
                        m_Data[ctr][ESDBheader.Key] =
                        ValueConverter.ToStringOrEmpty(m_Dataset.Tables[m_nSelectedTableIndex].Rows[l_skipRowQnty][ImportColumnMatchIndex]);
                        warning_state_to_be_changed = true;
                    }
                    else
                        m_Data[ctr][ESDBheader.Key] = string.Empty;
                }
                // A row with no filled mapped cell does not advance ctr, so the next row
                // overwrites its slot.
                if (warning_state_to_be_changed)
                    ctr++;
                l_skipRowQnty++;
            }
            // если попались строки с пустыми значениями
            if (m_Data.Length != ctr)
            {
                // Trimmed to the rows kept; with 9 slots and two blank rows the arrays end with 7
                // elements.
                Array.Resize(ref m_Data, ctr);
                Array.Resize(ref m_ResultValues, ctr);
            }
        }

        /// <summary>
        /// подстановка выбранных значений связанных таблиц в данные импорта
        /// </summary>
        private void apply_selected_values()
        {
            // Merges each fixed value from dgvResults into every data row, fetching its display
            // text once per path.
            foreach (KeyValuePair<string, long> kvp in m_SelectedValues)
            {
                string sValue = string.Empty;
                // The last id of the path is the link item that holds the query for its referenced
                // records.
                long pid = StringUtils.ParseTrailingNumber(kvp.Key);
                string sQuery;
                foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                    if (dc.Id == pid)
                    {
                        sQuery = TemplateText.SelectByFormat(DBIO.ProviderKind, dc.Alias, dc.Category, dc.Extra);
                        // The item's query is filtered on its id field by the chosen id, and the
                        // text field of the result becomes the value text.
                        sValue = DBIO.GetStringScalar(ref DBIO.MainConnection,
                            TemplateText.SetNamedParameter(sQuery, dc.Description + StringTable.GetString(-1790383915) + kvp.Value.ToString(), string.Empty),
                            dc.Notes);
                        break;
                    }
                // A path not mapped from a source column takes the fixed value in every row; a
                // mapped path takes it only where the sheet cell was empty.
                bool bFET = m_ColumnMap.ContainsKey(kvp.Key);
                // For a mapped path with fixed id 7, a row holding Y keeps Y, while an empty row
                // gets the fixed text and id 7 in m_ResultValues.
                for (int i = 0; i < m_Data.Length; i++)
                    if (!bFET || (bFET && m_Data[i][kvp.Key] == string.Empty))
                    {
                        m_Data[i][kvp.Key] = sValue;
                        m_ResultValues[i][kvp.Key] = kvp.Value;
                    }
            }
        }

        /// <summary>
        /// Загрузка значений справочника, на который ссылается столбец импорта
        /// </summary>
        /// <param name="localUri">Путь столбца импорта</param>
        private void import_linked_values(string localUri)
        {
            // For a link column whose target table has no catalog items, adds every text not yet
            // present in that table as a new record and stores the resulting ids in
            // m_ResultValues.
            long iId = StringUtils.ParseTrailingNumber(localUri);
            ItemCatalog.ItemInfo dc = find_column(iId);
            if (dc.Id != iId) return;
            // The target table is named through its Weight id.
            string scjid = DBIO.Hooks.GetDescriptionById(dc.Weight);
            // When the target table is itself a catalog item, an extra ordering field is filled on
            // insert.
            bool bGlue = (DBIO.Hooks as ItemCatalog).HasItem(dc.Weight);
            string sQuery = TemplateText.SelectByFormat(DBIO.ProviderKind, dc.Alias, dc.Category, dc.Extra);
            long nRowsInserted = 0L;
            long nImportedRows = 0L;
            long nRowsLinked = 0L;
            long nRowsWithErrors = 0L;

            // Existing records are read as id and text pairs through the item's query.
            CloneableDictionary<long, string> dataVals = DBIO.ReadLongStringMap(ref DBIO.MainConnection,
                                            sQuery, false, true);

            // Keyed by lowercased text, so matching is case-insensitive; when two records share a
            // text the later one wins.
            Dictionary<string, long> strVals = new Dictionary<string, long>();
            foreach (KeyValuePair<long, string> npt in dataVals)
                strVals[npt.Value.ToLower()] = npt.Key;

            PropertyBag rw = new PropertyBag();
            int ctr = 0;
            while (ctr < m_Data.Length)
            {
                // Rows whose text is blank are left without an id.
                if (m_Data[ctr][localUri].Trim().Length != 0)
                {
                    if (strVals.ContainsKey(m_Data[ctr][localUri].ToLower())) nRowsLinked++;
                    else
                    {
                        rw.Clear();
                        // The new key value comes from ComputeMoveStep for the key field.
                        long rowId = DBIO.ComputeMoveStep(ref DBIO.MainConnection, scjid, StringTable.GetString(-1790399220), string.Empty);
                        rw.Set(dc.Description, rowId);
                        rw.Set(dc.Notes, m_Data[ctr][localUri]);
                        // The ordering field gets the value GetNumericFieldByFilter returns plus
                        // one.
                        if (bGlue) rw.Set(StringTable.GetString(-1790399861),
                            DBIO.GetNumericFieldByFilter(ref DBIO.MainConnection, scjid, StringTable.GetString(-1790399861), string.Empty, true) + 1L);

                        if (DBIO.InsertRecord(ref DBIO.MainConnection, scjid, rw, true))
                        {
                            // A saved text is registered at once, so later rows with the same text
                            // link to it; with rows Red, red and Blue and no existing records, two
                            // records are inserted and the second row counts as linked.
                            strVals[m_Data[ctr][localUri].ToLower()] = rowId;
                            m_InsertedRows.Add(dc.Weight, rowId);
                            nRowsInserted++;
                        }
                        else
                        {
                            // A failed insert leaves the text unregistered, so later rows with the
                            // same text try to insert it again, and this row gets no id.
                            log_row_error(dc.Weight, rw, StringTable.GetString(-1790149760));
                            nRowsWithErrors++;
                        }
                    }
                    if (strVals.ContainsKey(m_Data[ctr][localUri].ToLower()))
                        m_ResultValues[ctr][localUri] = strVals[m_Data[ctr][localUri].ToLower()];
                }
                ctr++;
            }
            // The linked count fills the report's found line; nImportedRows stays zero and fills
            // the updated line.
            append_table_report(dc.Weight, ref nRowsLinked, ref nRowsInserted, ref nImportedRows, ref nRowsWithErrors);
        }

        /// <summary>
        /// Writes the message, then one line per item of the table with the value the row holds
        /// under that item's Code.
        /// </summary>
        private void log_row_error(long tableId, PropertyBag rw, string st)
        {
            sbImportWarnings.AppendLine(st);
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Position == tableId) sbImportWarnings.AppendLine(dc.Title + StringTable.GetString(-1790383915) + ValueConverter.ToStringOrEmpty(rw.Get(dc.Code)));
        }

        /// <summary>
        /// Returns the first item with this id, or the default value when none matches.
        /// </summary>
        private ItemCatalog.ItemInfo find_column(long e)
        {
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Id == e)
                    return dc;
            return default(ItemCatalog.ItemInfo);
        }

        /// <summary>
        /// Zero means no catalog item describes the table, and its link values are then handled by
        /// import_linked_values.
        /// </summary>
        private int count_table_columns(long e)
        {
            int f = 0;
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Position == e)
                    f++;
            return f;
        }

        /// <summary>
        /// Главная часть процедуры: перенос данных
        /// </summary>
        private void perform_import_in_accordance_with_queue()
        {
            // A new multimap per run; it gathers every id inserted or updated, keyed by table, for
            // the flag set at the end and the log.
            m_InsertedRows = new MultiMap<long>();

            long[] TablePath = calc_tables_importance_queue();
            // The progress total is tables times data rows.
            int maxProgressbar = TablePath.Length * m_Data.Length;
            PropertyBag rw = new PropertyBag();
            int prDisplay = 0;
            long nRowsInserted = 0L;
            long nRowsUpdated = 0L;
            long nRowsFound = 0L;
            long nRowsWithErrors = 0L;

            // The queue is walked from its end, so referenced tables are written before the tables
            // that point to them.
            int skipLevelsCntr = TablePath.Length - 1; // ссылки записываются в обратном порядке
            while (!(skipLevelsCntr < 0))
            {
                string[] dtSrcId = new string[0];
                // All data rows carry the same keys, the mapped paths plus the fixed-value paths,
                // so the first row's keys stand for all rows.
                foreach (KeyValuePair<string, string> kvp in m_Data[0])
                {
                    long nSelId = StringUtils.ParseTrailingNumber(kvp.Key);
                    ItemCatalog.ItemInfo dc = find_column(nSelId);
                    // Only paths whose last item belongs to the current table are written at this
                    // step.
                    if (dc.Position == TablePath[skipLevelsCntr])
                    {
                        // A link into a table without catalog items gets its records created
                        // first, so build_row finds their ids.
                        if (dc.Rank == 2L && count_table_columns(dc.Weight) == 0)
                            import_linked_values(kvp.Key);
                        ArrayUtils.Append(ref dtSrcId, kvp.Key, false);
                    }
                }
                if (dtSrcId.Length == 0)
                {
                    // The counters are always zero here, since each report resets them, so nothing
                    // is written.
                    append_table_report(TablePath[skipLevelsCntr],
                        ref nRowsFound, ref nRowsInserted, ref nRowsUpdated, ref nRowsWithErrors);
                }
                else
                {
                    string scjid = DBIO.Hooks.GetDescriptionById(TablePath[skipLevelsCntr]);
                    bool bGlue = (DBIO.Hooks as ItemCatalog).HasItem(TablePath[skipLevelsCntr]);
                    // Each row key is one occurrence of the table: an empty key for columns of a
                    // root table, or the path of a link that points here, so a table reached
                    // through two links gets a record for each of them per data row.
                    string[] tabRw = get_row_keys(TablePath[skipLevelsCntr], ref dtSrcId);
                    foreach (string localUri in tabRw)
                    {
                        for (int prRowCounter = 0; prRowCounter < m_Data.Length; prRowCounter++)
                        {
                            // Maps progress onto 25 to 100; with two tables and 10 rows, row 4 of
                            // the first table processed reports 4 × 75 / 20 + 25, which is 40, and
                            // only rising values are sent.
                            int nPr = ((TablePath.Length - skipLevelsCntr - 1) * m_Data.Length + prRowCounter) * 75 / maxProgressbar + 25;
                            if (nPr > prDisplay)
                            {
                                bw.ReportProgress(nPr);
                                prDisplay = nPr;
                            }

                            long nRowId = 0L;
                            rw = new PropertyBag();
                            // With all required values present the record is built from the data;
                            // otherwise the path's fixed value, if any, is used as the record id
                            // and the bag stays empty.
                            if (row_has_required_values(localUri, ref dtSrcId, prRowCounter))
                                rw = build_row(localUri, ref dtSrcId, prRowCounter);
                            else if (m_SelectedValues.ContainsKey(localUri))
                                nRowId = m_SelectedValues[localUri];

                            // An existing record is looked for only when no id is known yet, the
                            // table is not -4 and every key field is present in the bag.
                            if (nRowId == 0L && TablePath[skipLevelsCntr] != -4L && has_key_fields(TablePath[skipLevelsCntr], rw))
                            {
                                nRowId = find_existing_row(rw, TablePath[skipLevelsCntr], scjid);
                                // The unset sentinel means a key date could not be read, so the
                                // row counts as an error.
                                if (nRowId == Sentinels.GetUnsetValue())
                                {
                                    log_row_error(TablePath[skipLevelsCntr], rw, StringTable.GetString(-1790149760));
                                    nRowsWithErrors++;
                                }
                                else if (nRowId != 0L)
                                {
                                    nRowsFound++;
                                    // A record matched only by its key fields is counted as found
                                    // but not updated.
                                    if (has_fields_to_update(rw, TablePath[skipLevelsCntr]))
                                    {
                                        // The key field is set to the found id before prepare_row,
                                        // and the update must report exactly one record.
                                        rw.Set(StringTable.GetString(-1790399220), nRowId);
                                        prepare_row(ref rw, scjid);
                                        if (DBIO.UpdateRecordByKey(ref DBIO.MainConnection, scjid, rw, StringTable.GetString(-1790399220), true) == 1L)
                                        {
                                            after_row_saved(scjid, rw);
                                            m_InsertedRows.Add(TablePath[skipLevelsCntr], nRowId);
                                            nRowsUpdated++;
                                        }
                                        else
                                        {
                                            log_row_error(TablePath[skipLevelsCntr], rw, StringTable.GetString(-1790149851));
                                            nRowsWithErrors++;
                                        }
                                    }
                                }
                            }
                            // A record is inserted when none was found or chosen and either the
                            // table is -4 or all required fields are present; for table -4 the
                            // insert is tried even with an empty bag.
                            if (nRowId == 0L && (TablePath[skipLevelsCntr] == -4L || has_required_fields(TablePath[skipLevelsCntr], rw)))
                            {
                                long rowId = DBIO.ComputeMoveStep(ref DBIO.MainConnection, scjid, StringTable.GetString(-1790399220), string.Empty);
                                rw.Set(StringTable.GetString(-1790399220), rowId);
                                // Tables that are catalog items also get the ordering field,
                                // computed as in import_linked_values.
                                if (bGlue) rw.Set(StringTable.GetString(-1790399861),
                                    DBIO.GetNumericFieldByFilter(ref DBIO.MainConnection, scjid, StringTable.GetString(-1790399861), string.Empty, true) + 1L);
                                prepare_row(ref rw, scjid);
                                if (DBIO.InsertRecord(ref DBIO.MainConnection, scjid, rw, true))
                                {
                                    after_row_saved(scjid, rw);
                                    m_InsertedRows.Add(TablePath[skipLevelsCntr], rowId);
                                    nRowsInserted++;
                                    nRowId = rowId;
                                }
                                else
                                {
                                    log_row_error(TablePath[skipLevelsCntr], rw, StringTable.GetString(-1790149760));
                                    nRowsWithErrors++;
                                    // The sentinel keeps the failed row out of m_ResultValues, so
                                    // a referencing row lacks the id and a required link then
                                    // stops it.
                                    nRowId = Sentinels.GetUnsetValue();
                                }
                            }
                            // The id is stored under the link path, which is the same key the
                            // referencing table's build_row reads for that link; rows of root
                            // tables have an empty key and their ids are not stored.
                            if (localUri != string.Empty && nRowId != Sentinels.GetUnsetValue())
                                m_ResultValues[prRowCounter][localUri] = nRowId;
                        }
                    }
                    append_table_report(TablePath[skipLevelsCntr],
                        ref nRowsFound, ref nRowsInserted, ref nRowsUpdated, ref nRowsWithErrors);
                }
                skipLevelsCntr--;
            }
            // A single insert or update is enough for button4_Click to close the dialog with OK.
            if (m_InsertedRows.CountKeys() > 0)
                imported = true;
        }

        /// <summary>
        /// Appends one block per table to the report and resets the counters through the ref
        /// parameters, so each block counts only its own table.
        /// </summary>
        private void append_table_report(long tableId, ref long nRowsFound, ref long nRowsInserted, ref long nRowsUpdated, ref long nRowsWithErrors)
        {
            // A table with nothing found, inserted, updated or failed adds no block.
            if (nRowsFound == 0L && nRowsInserted == 0L && nRowsUpdated == 0L && nRowsWithErrors == 0L)
                return;
            sbImportMessages.AppendLine(StringTable.GetString(-1790149818) +
                DBIO.Hooks.GetNameById(tableId) +
                StringTable.GetString(-1790393748));
            sbImportMessages.AppendLine(StringTable.GetString(-1790149795) +
                nRowsFound.ToString());
            sbImportMessages.AppendLine(StringTable.GetString(-1790150006) +
                nRowsInserted.ToString());
            sbImportMessages.AppendLine(StringTable.GetString(-1790149903) +
                nRowsUpdated.ToString());
            if (nRowsWithErrors > 0L)
                sbImportMessages.AppendLine(StringTable.GetString(-1790149940) +
                    nRowsWithErrors.ToString());
            sbImportMessages.AppendLine(string.Empty);
            nRowsFound = 0L;
            nRowsUpdated = 0L;
            nRowsInserted = 0L;
            nRowsWithErrors = 0L;
        }

        /// <summary>
        /// Every required item of the table must be present in the row with a usable value of its
        /// Rank.
        /// </summary>
        private bool has_required_fields(long tableId, PropertyBag row)
        {
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Position == tableId && dc.IsActive)
                {
                    if (!row.ContainsKey(dc.Code)) return false;
                    // Rank 2 needs a nonzero id, Rank 4 a readable date and every other Rank a
                    // non-empty text.
                    if (dc.Rank == 2L && ValueConverter.ToInt64(row.Get(dc.Code), 0L) == 0L) return false;
                    if (dc.Rank == 4L && !ValueConverter.ToNullableDateTime(row.Get(dc.Code)).HasValue) return false;
                    if (dc.Rank != 2L && dc.Rank != 4L && ValueConverter.ToStringOrEmpty(row.Get(dc.Code)) == string.Empty) return false;
                }
            return true;
        }

        /// <summary>
        /// True when every IsHidden item of the table, the fields find_existing_row matches on, is
        /// present in the row; a table without such items always passes.
        /// </summary>
        private bool has_key_fields(long tableId, PropertyBag row)
        {
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Position == tableId && dc.IsHidden && !row.ContainsKey(dc.Code))
                    return false;
            return true;
        }

        /// <summary>
        /// Returns the row keys for the table: each source path without its last id.
        /// </summary>
        private string[] get_row_keys(long tableId, ref string[] dtSrcId)
        {
            string[] result = new string[0];
            foreach (string pprop in dtSrcId)
            {
                string sRowKey = StringUtils.GetBeforeLastSeparator(pprop);
                long nColumnId = StringUtils.ParseTrailingNumber(sRowKey);
                ItemCatalog.ItemInfo dc = find_column(nColumnId);
                // A key is kept when it is empty, meaning a root table column, or when its last id
                // is a link whose Weight is this table; paths 12 then 56 and 12 then 57 both give
                // the key 12.
                if (sRowKey == string.Empty || dc.Weight == tableId)
                    ArrayUtils.Append(ref result, sRowKey, false);
            }
            return result;
        }

        /// <summary>
        /// Builds the record for one row key and data row from every path directly below that key,
        /// keyed by each item's Code.
        /// </summary>
        private PropertyBag build_row(string key, ref string[] m_StrProps, int level)
        {
            PropertyBag row = new PropertyBag();
            foreach (string sProp in m_StrProps)
            {
                if (key != StringUtils.GetBeforeLastSeparator(sProp)) continue;
                long nGettedProp = StringUtils.ParseTrailingNumber(sProp);
                ItemCatalog.ItemInfo dc = find_column(nGettedProp);
                object PValue;
                // Link columns take the id stored in m_ResultValues rather than the text.
                if (dc.Rank == 2L)           // для ссылочных атрибутов
                    PValue = m_ResultValues[level][sProp];
                else if (dc.Sequence != 0L && m_Data[level][sProp].Length > dc.Sequence) // если обрезается длина строки
                    PValue = m_Data[level][sProp].Substring(0, (int)dc.Sequence);
                else
                    PValue = m_Data[level][sProp];

                // Text longer than a nonzero Sequence is cut before conversion; with Sequence 5,
                // Hamburg becomes Hambu.
                row.Set(dc.Code, convert_value(PValue, dc));
            }
            return row;
        }

        /// <summary>
        /// True when every required path below the key has a value in the given data row.
        /// </summary>
        private bool row_has_required_values(string key, ref string[] m_StrProps, int level)
        {
            foreach (string sProp in m_StrProps)
            {
                if (key != StringUtils.GetBeforeLastSeparator(sProp)) continue;
                long nGettedProp = StringUtils.ParseTrailingNumber(sProp);
                ItemCatalog.ItemInfo dc = find_column(nGettedProp);
                if (!dc.IsActive) continue;
                bool bMissing;
                // A link needs an entry in m_ResultValues, which may be zero; any other item needs
                // non-empty text in m_Data; a missing entry counts as missing.
                if ((dc.Rank != 2L || m_ResultValues[level].ContainsKey(sProp))
                    && (dc.Rank == 2L || m_Data[level].ContainsKey(sProp)))
                    bMissing = dc.Rank != 2L && m_Data[level][sProp] == string.Empty;
                else
                    bMissing = true;
                if (bMissing)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Fills derived fields for two tables named by string, after the key is set and before
        /// each update or insert.
        /// </summary>
        private void prepare_row(ref PropertyBag row, string tableName)
        {
            // For this table one field is built from three others with BuildCodeName and cut to 50
            // characters.
            if (tableName == StringTable.GetString(-1790407873))
            {
                row.Set(StringTable.GetString(-1790373572), StringUtils.BuildCodeName(
                    ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790267406))),
                    ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790267501))),
                    ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790267421)))));
                if (ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790373572))).Length > 50)
                    row.Set(StringTable.GetString(-1790373572), ValueConverter.ToStringOrEmpty(row.Get(StringTable.GetString(-1790373572))).Substring(0, 50));
            }
            // For this table one field takes either another field's value alone or that value
            // after the name loaded through Setting.LoadName, depending on m_bLocalizeCodeTable,
            // which the Load handler reads from settings.
            if (tableName == StringTable.GetString(-1790379577))
                row.Set(StringTable.GetString(-1790345471), m_bLocalizeCodeTable
                    ? Setting.LoadName(ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790407846)), 0L)) + StringTable.GetString(-1790345455) + row.Get(StringTable.GetString(-1790399734))?.ToString()
                    : row.Get(StringTable.GetString(-1790399734)));
        }

        /// <summary>
        /// Runs after every successful insert or update, passing the record's key field or another
        /// field to the follow-up call for that table.
        /// </summary>
        private void after_row_saved(string tableName, PropertyBag row)
        {
            if (tableName == Invoice.TableName)
                DataSyncHelper.SyncRecord(ref DBIO.MainConnection, ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790399220)), 0L));
            if (tableName == StringTable.GetString(-1790379876))
                MovementReports.LoadEquipmentBalance(ref DBIO.MainConnection, ValueConverter.ToInt64(row.Get(StringTable.GetString(-1790386162)), 0L));
        }

        /// <summary>
        /// Stores one note with the file path and, when anything was written, a line per table with
        /// the number of ids recorded, updates and inserts alike.
        /// </summary>
        private void write_import_log()
        {
            System.Text.StringBuilder htUnqsStr = new System.Text.StringBuilder();
            if (m_InsertedRows.CountKeys() == 0)
            {
                htUnqsStr.AppendLine(string.Format(StringTable.GetString(-1790150107), tbPath.Text));
            }
            else
            {
                htUnqsStr.AppendLine(string.Format(StringTable.GetString(-1790163538), tbPath.Text));
                foreach (long result in m_InsertedRows.GetKeys())
                    htUnqsStr.AppendLine(string.Format(StringTable.GetString(-1790163659),
                        DBIO.Hooks.GetNameById(result), m_InsertedRows.GetValues(result).Length));
            }
            // Called from background_Worker_Results, so the note is written after a failed run
            // too.
            new DatabaseRecord(DatabaseRecord.RecordKind.DataImport, DatabaseRecord.RecordCategory.Information).InsertNote(htUnqsStr.ToString());
        }

        /// <summary>
        /// True when the row holds more fields than its non-null key fields; a row of 3 fields, 2
        /// of them keys, is updated, a row of keys alone is not.
        /// </summary>
        private bool has_fields_to_update(PropertyBag row, long tableId)
        {
            int nKeyFields = 0;
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
                if (dc.Position == tableId && dc.IsHidden && row.Get(dc.Code) != null)
                    nKeyFields++;
            return row.Count() > nKeyFields;
        }

        /// <summary>
        /// Returns the id of the only record matching the key fields of the row, 0 when there are
        /// no key values or not exactly one match, and the unset sentinel when a key date is
        /// unreadable.
        /// </summary>
        private long find_existing_row(PropertyBag row, long tableId, string tableName)
        {
            string sWhere = string.Empty;
            foreach (ItemCatalog.ItemInfo dc in m_ImportColumns)
            {
                // Only the table's IsHidden items with a non-empty value take part in the filter.
                if (!(dc.Position == tableId && dc.IsHidden) || ValueConverter.ToStringOrEmpty(row.Get(dc.Code)).Length == 0)
                    continue;
                // Text keys have single quotes doubled and are wrapped by two fixed strings.
                if (dc.Rank == 1L)
                    sWhere = StringUtils.JoinWithSeparator(sWhere, dc.Code + StringTable.GetString(-1790163710) +
                        row.Get(dc.Code)?.ToString().Replace("'", "''") + StringTable.GetString(-1790401964),
                        StringTable.GetString(-1790397364));
                else if (dc.Rank == 4L)
                {
                    DateTime? dtValue = ValueConverter.ToNullableDateTime(row.Get(dc.Code));
                    // An unreadable date stops the lookup with the sentinel, which the caller
                    // counts as an error.
                    if (!dtValue.HasValue) return Sentinels.GetUnsetValue();
                    sWhere = StringUtils.JoinWithSeparator(sWhere, dc.Code + StringTable.GetString(-1790383915) +
                        TemplateText.FormatDateOnly(dtValue.Value, DBIO.ProviderKind), StringTable.GetString(-1790397364));
                }
                else
                    sWhere = StringUtils.JoinWithSeparator(sWhere, dc.Code + StringTable.GetString(-1790383915) +
                        row.Get(dc.Code)?.ToString(), StringTable.GetString(-1790397364));
            }
            // With no key value the row is treated as new.
            if (sWhere == string.Empty)
                return 0L;
            // Zero or several matches both give 0, so two existing records with the same key
            // values lead to an insert.
            if (DBIO.CountRecords(ref DBIO.MainConnection, tableName, sWhere, false) != 1L)
                return 0L;
            return DBIO.GetLongScalarFiltered(ref DBIO.MainConnection, tableName, StringTable.GetString(-1790399220), sWhere, string.Empty);
        }

        /// <summary>
        /// Converts a cell value to the type its item's Rank stands for; unknown ranks keep the
        /// value.
        /// </summary>
        private object convert_value(object value, ItemCatalog.ItemInfo column)
        {
            switch (column.Rank)
            {
                // Rank 1 is text, cut to a nonzero Sequence length.
                case 1L:
                    string sValue = ValueConverter.ToStringOrEmpty(value);
                    if (column.Sequence != 0L && sValue.Length > column.Sequence)
                        sValue = sValue.Substring(0, (int)column.Sequence);
                    return sValue;
                // Ranks 2 and 5 become long, with 0 when the value does not convert.
                case 2L:
                    return ValueConverter.ToInt64(value, 0L);
                case 3L:
                    return ValueConverter.ToBool(value);
                // Rank 4 is read with ToNullableOaDate; when that fails a fixed string is returned
                // in place of a date.
                case 4L:
                    DateTime? dtValue = ValueConverter.ToNullableOaDate(value);
                    return dtValue.HasValue ? (object)dtValue.Value : StringTable.GetString(-1790423596);
                case 5L:
                    return ValueConverter.ToInt64(value, 0L);
                // Rank 6 becomes a double, with 0 when the value does not convert.
                case 6L:
                    return ValueConverter.ToDouble(value, 0d);
            }
            return value;
        }

        /// <summary>
        /// Shows or hides the results area and sets which controls are enabled.
        /// </summary>
        private void update_layout()
        {
            // Without results rows the mapping grid grows down to the bottom of the results area.
            if (dgvResults.Rows.Count == 0)
            {
                dgvMapping.Height = dgvResults.Top + dgvResults.Height - dgvMapping.Top;
                lPreview.Visible = false;
                dgvResults.Visible = false;
                lSplitter.Visible = false;
            }
            else
            {
                // The grid ends 30 pixels above the results and the splitter sits 3 below it; with
                // the designer values, Top 130 and results Top 344, the height is 184 and the
                // splitter Top 317.
                dgvMapping.Height = dgvResults.Top - dgvMapping.Top - 30;
                lPreview.Visible = true;
                dgvResults.Visible = true;
                lSplitter.Top = dgvMapping.Top + dgvMapping.Height + 3;
                lSplitter.Visible = true;
            }
            // During an import the sheet choice and the Go button are disabled; Go also needs at
            // least one mapping row.
            cbTable.Enabled = !m_bImportInProgress;
            btnGo.Enabled = !m_bImportInProgress && dgvMapping.Rows.Count > 0;
        }

        /// <summary>
        /// Runs on the UI thread after perform_import ends, whether it succeeded or threw.
        /// </summary>
        private void background_Worker_Results(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The log note is written before the flag is cleared.
            write_import_log();
            m_bImportInProgress = false;
            progressBar.Visible = false;
            // A failure shows its message in the status line and also joins the warnings.
            statusLabel.Text = e.Error != null ? e.Error.Message : StringTable.GetString(-1790163688);
            if (e.Error != null)
                sbImportWarnings.AppendLine(e.Error.Message);
            // отдать сообщения о результатах импорта
            if (sbImportMessages.Length + sbImportWarnings.Length > 0)
            {
                // Warnings follow the messages after a heading line.
                if (sbImportWarnings.Length > 0)
                {
                    sbImportMessages.AppendLine(StringTable.GetString(-1790163585));
                    sbImportMessages.AppendLine();
                }
                // The report window is modal and stays on top.
                TextViewerForm frmh = new TextViewerForm();
                frmh.Content = sbImportMessages.ToString() + sbImportWarnings.ToString();
                frmh.StartPosition = FormStartPosition.CenterScreen;
                frmh.TopMost = true;
                frmh.Text = StringTable.GetString(-1790163630);
                frmh.ShowDialog();
                // The builders are replaced only after the report is shown, so the next import
                // starts with empty text.
                sbImportMessages = new System.Text.StringBuilder();
                sbImportWarnings = new System.Text.StringBuilder();
            }
            // Re-enables the controls now that m_bImportInProgress is false.
            update_layout();
        }

        /// <summary>
        /// Keeps the form open while an import runs.
        /// </summary>
        private void dmstForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
            // The flag covers the time between btnImport_Click and the completion handler, and
            // IsBusy covers the worker itself.
            if (!bw.IsBusy && !m_bImportInProgress)
                return;
            e.Cancel = true;
            MessageService.ShowInformation(StringTable.GetString(-1790163777));
        }

        /// <summary>
        /// Also called by the Load handler, so the dialog opens with the file picker.
        /// </summary>
        private void btnBrowse_click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = StringTable.GetString(-1790163754);
            // An existing path is offered as the starting file.
            if (File.Exists(tbPath.Text))
                ofd.FileName = tbPath.Text;
            // Cancelling the picker leaves the path and the loaded workbook unchanged.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                tbPath.Text = ofd.FileName;
                connect_to_workbook();
            }
        }

        /// <summary>
        /// Also runs when tbPath loses focus, reading the workbook and filling the sheet list.
        /// </summary>
        private void connect_to_workbook()
        {
            // The same path as the last successful load does nothing, so leaving the box does not
            // reread the file.
            if (tbPath.Text == m_sLastUsedWorkbook)
                return;
            // A missing file clears the sheet list and mapping and marks the path invalid.
            if (!File.Exists(tbPath.Text))
            {
                MessageService.ShowInformation(StringTable.GetString(-1790163911) + tbPath.Text);
                tbPath.MarkInvalid();

                cbTable.Items.Clear();
                cbTable.Text = string.Empty;
                dgvMapping.Rows.Clear();

                update_layout();
            }
            else
            {
                // A read failure and a workbook without any sheet of more than one row both end
                // with an error and an invalid path.
                if (get_imported_dataset())
                {
                    List<PSDBTable> tablesList = TableLister.ListTables(m_Workbook);
                    if (Load_Available_Tables(tablesList) == 0L)
                    {
                        MessageService.ShowErrorWithCaption(StringTable.GetString(-1790163940), StringTable.GetString(-1790163031));
                        tbPath.MarkInvalid();
                        update_layout();
                        return;
                    }
                }
                else
                {
                    MessageService.ShowErrorWithCaption(StringTable.GetString(-1790162970), StringTable.GetString(-1790163031));
                    tbPath.MarkInvalid();
                    update_layout();
                    return;
                }
                // Stored only after success, so a failing path is tried again next time.
                m_sLastUsedWorkbook = tbPath.Text;
            }
        }

        /// <summary>
        /// Reads the whole workbook at tbPath into m_Dataset and m_Workbook; any exception yields
        /// false and leaves both as they were.
        /// </summary>
        private bool get_imported_dataset()
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another program has it open for
                // writing.
                FileStream stream = File.Open(tbPath.Text, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                IExcelDataReader excelReader = ExcelReaderFactory.CreateReader(stream);
                // UseHeaderRow is false, so the first row stays a data row and cbFirstRowHdr
                // decides how it is treated.
                m_Dataset = excelReader.AsDataSet(new ExcelDataSetConfiguration()
                {
                    ConfigureDataTable = (_) => new ExcelDataTableConfiguration()
                    {
                        UseHeaderRow = false
                    }
                });
                m_Workbook = m_Dataset.Tables;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void tbPath_TextChanged(object sender, EventArgs e)
        {
            tbPath.UpdateBackColor();
        }

        /// <summary>
        /// Also the form's CancelButton; the dialog returns OK when any import wrote rows, so the
        /// caller can tell that data changed.
        /// </summary>
        private void button4_Click(object sender,
            EventArgs e)
        {
            DialogResult = imported ?
                        DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Changes only the grid's column setup; the mapping is not reloaded here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // With a header row the sample column is shown and the first-row column keeps its
            // designer header.
            if (cbFirstRowHdr.Checked)
            {
                dgvMapping.Columns[StringTable.GetString(-1790163167)].Visible = true;
                dgvMapping.Columns[StringTable.GetString(-1790149061)].HeaderText = StringTable.GetString(-1790163144);
                dgvMapping.Columns[StringTable.GetString(-1790149061)].MinimumWidth = 100;
            }
            else
            {
                // Without one the sample column is hidden and the first-row column takes the
                // sample column's header text and a larger minimum width.
                dgvMapping.Columns[StringTable.GetString(-1790163167)].Visible = false;
                dgvMapping.Columns[StringTable.GetString(-1790149061)].HeaderText = StringTable.GetString(-1790163181);
                dgvMapping.Columns[StringTable.GetString(-1790149061)].MinimumWidth = 180;
            }
        }

        /// <summary>
        /// Opens EditItemDialog for the stored configuration lZpfId, where 0 means a new one, with
        /// the current mapping and fixed values serialized.
        /// </summary>
        private void edit_config(long lZpfId)
        {
            EditItemDialog ubcj = new EditItemDialog();
            ubcj.config.Set(StringTable.GetString(-1790397433), lZpfId);
            ubcj.config.Set(StringTable.GetString(-1790377523), getImportConfigList());
            ubcj.config.Set(StringTable.GetString(-1790377509), getHelperConfig());
            // A new configuration also gets the current file path and a flag.
            if (lZpfId == 0L)
            {
                ubcj.config.Set(StringTable.GetString(-1790396810), tbPath.Text);
                ubcj.config.Set(StringTable.GetString(-1790377688), true);
            }
            DialogResult Result = ubcj.ShowDialog();
            // Yes applies the configuration lZpfId again; OK and No only report on the status
            // line.
            if (Result == DialogResult.Yes)
            {
                load_stored_config(lZpfId);
                statusLabel.Text = StringTable.GetString(-1790163130) + ubcj.ResultText + StringTable.GetString(-1790366228);
            }
            else if (Result == DialogResult.OK)
                statusLabel.Text = StringTable.GetString(-1790163279) + ubcj.ResultText + StringTable.GetString(-1790366228);
            else if (Result == DialogResult.No)
                statusLabel.Text = StringTable.GetString(-1790163304) + ubcj.ResultText + StringTable.GetString(-1790366228);
        }

        /// <summary>
        /// Applies a stored configuration to both grids: the record's Name holds the serialized
        /// mapping, its Description the serialized fixed values.
        /// </summary>
        private void load_stored_config(long lProviderId)
        {// загрузка сохраненной конфигурации из базы по ключу
            CountryRecord spp = new CountryRecord();
            spp.LoadById(lProviderId);
            m_ColumnMap = new Dictionary<string, string>();
            // The text is wrapped in two fixed strings before splitting, so its pairs divide into
            // an even number of parts.
            string[] xy1 = StringUtils.SplitQuoteAware(StringTable.GetString(-1790163201) + spp.Name +
                       StringTable.GetString(-1790366228), StringTable.GetString(-1790163258), false);
            int ctr = 0;
            // Read as path then source column, the pairs key the map by source column; an odd last
            // part is ignored, and m_ColumnMap holds this reversed map only until
            // calc_mapped_columns rebuilds it.
            for (; ctr < xy1.Length - 1; ctr += 2)
                m_ColumnMap[xy1[ctr + 1]] = xy1[ctr];

            string val_tmp;
            // Every row not named in the configuration is cleared, so a stored configuration
            // replaces the whole mapping.
            foreach (DataGridViewRow dr in dgvMapping.Rows)
            {
                val_tmp = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790149727)].Value);
                if (val_tmp != string.Empty && m_ColumnMap.ContainsKey(val_tmp))
                {
                    dr.Cells[StringTable.GetString(-1790148794)].Value = m_ColumnMap[val_tmp];
                    dr.Cells[StringTable.GetString(-1790149008)].Value = HashText(m_ColumnMap[val_tmp]);
                }
                else
                {
                    dr.Cells[StringTable.GetString(-1790148794)].Value = string.Empty;
                    dr.Cells[StringTable.GetString(-1790149008)].Value = StringTable.GetString(-1790148736);
                }
            }
            // Built without restoring earlier picks, since the stored fixed values are applied
            // next.
            prepare_search(false);
            update_layout();

            // Reused a second time as a map from result path to id.
            m_ColumnMap = new Dictionary<string, string>();
            xy1 = StringUtils.SplitQuoteAware(StringTable.GetString(-1790163201) +
                       spp.Description + StringTable.GetString(-1790366228), StringTable.GetString(-1790163258),
                       false);
            for (int nLocalIncrement = 0; nLocalIncrement < xy1.Length - 1; nLocalIncrement += 2)
                m_ColumnMap[xy1[nLocalIncrement]] = xy1[nLocalIncrement + 1];

            foreach (DataGridViewRow dr in dgvResults.Rows)
            { // restore values for all the results
                val_tmp = ValueConverter.ToStringOrEmpty(dr.Cells[StringTable.GetString(-1790149052)].Value);
                if (val_tmp != string.Empty && m_ColumnMap.ContainsKey(val_tmp))
                {
                    dr.Cells[StringTable.GetString(-1790150269)].Value = m_ColumnMap[val_tmp];
                    long nSelId = StringUtils.ParseTrailingNumber(val_tmp);
                    ItemCatalog.ItemInfo dc = find_column(nSelId);
                    string cellval;
                    // An optional item with id 0 shows the empty-value text; any other id is
                    // looked up through the item's query filtered by its id field.
                    if (!dc.IsActive && ValueConverter.ToInt32(m_ColumnMap[val_tmp], 0) == 0)
                        cellval = StringTable.GetString(-1790148972);
                    else
                    {
                        string sQuery = TemplateText.SelectByFormat(DBIO.ProviderKind,
                            dc.Alias, dc.Category, dc.Extra);
                        sQuery = TemplateText.SetNamedParameter(sQuery, dc.Description + StringTable.GetString(-1790383915) +
                            ValueConverter.ToInt64(m_ColumnMap[val_tmp], 0L).ToString(), string.Empty);
                        cellval = DBIO.GetStringScalar(ref DBIO.MainConnection, sQuery, dc.Notes);
                    }
                    dr.Cells[StringTable.GetString(-1790150245)].Value = cellval;
                }
            }
            // Recomputes the icons and m_bMappingComplete for the loaded mapping.
            show_imported_results();
        }

        /// <summary>
        /// Refills cmsLoadSettings with an entry for a new configuration, a second plain entry and
        /// one entry per stored record.
        /// </summary>
        private void resetConfigs()
        {
            PropertyBag[] ColIList = DBIO.ReadRecords(ref DBIO.MainConnection,
                StringTable.GetString(-1790163248), false, true);

            cmsLoadSettings.Items.Clear();
            // The first entry has no Tag, which converts to 0 and so opens a new configuration.
            ToolStripItem ign = cmsLoadSettings.Items.Add(StringTable.GetString(-1790163439));
            ign.Click += cmsLoadSettings_Click;
            cmsLoadSettings.Items.Add(StringTable.GetString(-1790384343));
            foreach (PropertyBag rw in ColIList)
            {
                ign = cmsLoadSettings.Items.Add(ValueConverter.ToStringOrEmpty(rw.Get(StringTable.GetString(-1790399734))) + StringTable.GetString(-1790275002));
                ign.Click += cmsLoadSettings_Click;
                // The record id is kept as text in Tag and read back by cmsLoadSettings_Click.
                ign.Tag = ValueConverter.ToInt64(rw.Get(StringTable.GetString(-1790399220)), 0L).ToString();
            }
        }

        private void cmsLoadSettings_Click(object sender, EventArgs e)
        {
            // A missing or unreadable Tag gives 0 and so a new configuration.
            edit_config(ValueConverter.ToInt64(((ToolStripItem)sender).Tag, 0L));
        }

        /// <summary>
        /// Serializes the mapping as path and source column pairs in the form load_stored_config
        /// splits back.
        /// </summary>
        private string getImportConfigList()
        {
            string f = string.Empty;
            foreach (DataGridViewRow v in dgvMapping.Rows)
            {
                string @as = ValueConverter.ToStringOrEmpty(v.Cells[StringTable.GetString(-1790148794)].Value);
                string by = ValueConverter.ToStringOrEmpty(v.Cells[StringTable.GetString(-1790149727)].Value);
                // Rows missing a path or a source column are left out, as are rows whose source
                // column contains either of two separator strings, which would break the split.
                if (!(!(@as == string.Empty) && !(by == string.Empty) &&
                    !by.Contains(StringTable.GetString(-1790366228)))
                    || by.Contains(StringTable.GetString(-1790397816)))
                    continue;
                f = f + StringTable.GetString(-1790366228) + @as + StringTable.GetString(-1790163258) + by + StringTable.GetString(-1790163201);
            }
            return f;
        }

        /// <summary>
        /// Serializes dgvResults as path and id pairs, with the same filter, for the Description of
        /// a stored configuration.
        /// </summary>
        private string getHelperConfig()
        {
            string f = string.Empty;
            foreach (DataGridViewRow v in dgvResults.Rows)
            {
                string @as = ValueConverter.ToStringOrEmpty(v.Cells[StringTable.GetString(-1790149052)].Value);
                string by = ValueConverter.ToStringOrEmpty(v.Cells[StringTable.GetString(-1790150269)].Value);
                if (!(@as != string.Empty && by != string.Empty &&
                    !by.Contains(StringTable.GetString(-1790366228)))
                    || by.Contains(StringTable.GetString(-1790397816)))
                    continue;
                f = f + StringTable.GetString(-1790366228)
                     + @as + StringTable.GetString(-1790163258)
                     + by + StringTable.GetString(-1790163201);
            }
            return f;
        }
    }
}

/*
 * Edits one record loaded through TaskRecord in a four-tab dialog, or creates a new one, with a
 * list of data sources, a list of entries and a set of up to five integer positions. The Load
 * handler runs PrepareForm and then FillForm. PrepareForm reads the id and copy flag from
 * storedSettings and sets up the controls. FillForm loads the record and its linked rows into the
 * grids, mirroring them in the currentPages and currentEntries arrays. SaveRecord validates the
 * input, saves or updates the record first, and then rewrites the linked rows only when the
 * current arrays differ from the ones captured at load.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

public sealed class RecordEditorForm : PersistentForm
{
   /// <summary>
   /// Filled by the caller before the form is shown; PrepareForm reads the record id and the copy
   /// flag from it on Load.
   /// </summary>
   public PropertyBag storedSettings = new PropertyBag();
   /// <summary>
   /// Zero means a new record. FillForm also resets it to zero after loading a copy, so SaveRecord
   /// takes the insert path.
   /// </summary>
   private long recordId = 0;
   private bool isCopy = false;
   /// <summary>
   /// Snapshot of the linked rows taken at load, left null for new records and copies. SaveRecord
   /// compares it with currentPages to decide whether the stored rows must be rewritten.
   /// </summary>
   private PageRecord[] originalPages = null;
   /// <summary>
   /// Kept index-aligned with pagesGrid rows: rows are added only when the append here succeeds,
   /// and removed from both at the same index.
   /// </summary>
   private PageRecord[] currentPages = null;
   /// <summary>
   /// Same snapshot role as originalPages, for the entries grid.
   /// </summary>
   private VersionKey[] originalEntries = null;
   /// <summary>
   /// Index-aligned with entriesGrid rows in the same way as currentPages.
   /// </summary>
   private VersionKey[] currentEntries = null;
   private TaskRecord record = new TaskRecord();
   /// <summary>
   /// Number of visible position inputs, kept between 1 and 5 by AddPosition and the remove button.
   /// Status 1 saves exactly this many values.
   /// </summary>
   private int columnCount = 1;
   /// <summary>
   /// True only for a new record, so the first switch to status 2 seeds the range with 10 and 90
   /// once. Loaded records keep their stored values.
   /// </summary>
   private bool applyDefaultRange = false;
   private IContainer components = null;

   internal ValidatedTextBox2 descriptionBox;
   internal SelectionComboBox modeSelector;
   internal PictureBox headerIcon;
   internal Label titleLabel;
   internal ValidatedTextBox2 nameBox;
   internal Button okButton;
   internal Button cancelButton;
   private TabControl tabs;
   private TabPage generalTab;
   private TabPage pagesTab;
   internal DataGridView pagesGrid;
   internal Label pagesHintLabel;
   internal Label pagesCountLabel;
   internal PictureBox descriptionIcon;
   internal PictureBox nameIcon;
   private TabPage entriesTab;
   internal CheckBox includeAllCheck;
   private TabPage notesTab;
   private GroupBox sourceModeGroup;
   private RadioButton selectedSourcesRadio;
   private RadioButton allSourcesRadio;
   internal Button pagesMenuButton;
   internal ValidatedTextBox2 titleBox;
   internal CheckBox enabledCheck;
   private DataGridViewTextBoxColumn unusedColumn1;
   private DataGridViewTextBoxColumn unusedColumn2;
   private DataGridViewTextBoxColumn unusedColumn3;
   internal Button entriesMenuButton;
   private ContextMenuStrip pagesMenu;
   private ToolStripMenuItem settingsItem;
   private ToolStripMenuItem documentsItem;
   private ToolStripMenuItem personsItem;
   private ToolStripMenuItem recordEntriesItem;
   private ToolStripMenuItem invoicesItem;
   internal Label pagesEmptyLabel;
   private GroupBox rangeGroup;
   internal Button removePositionButton;
   internal Button addPositionButton;
   private ColoredNumericUpDown fifthPosition;
   private ColoredNumericUpDown fourthPosition;
   private ColoredNumericUpDown thirdPosition;
   private ColoredNumericUpDown firstPosition;
   private ColoredNumericUpDown secondPosition;
   private Label fifthPositionLabel;
   private Label fourthPositionLabel;
   private Label firstPositionLabel;
   private Label secondPositionLabel;
   private Label thirdPositionLabel;
   internal Label entriesEmptyLabel;
   internal DataGridView entriesGrid;
   internal Label entriesHintLabel;
   internal Label entriesCountLabel;
   private ContextMenuStrip entriesMenu;
   private ToolStripMenuItem textEntryItem;
   private ToolStripMenuItem personEntryItem;
   private DataGridViewTextBoxColumn pageIdColumn;
   private DataGridViewTextBoxColumn pageTypeColumn;
   private DataGridViewImageColumn pageIconColumn;
   private DataGridViewTextBoxColumn pageNameColumn;
   private DataGridViewTextBoxColumn unusedColumn4;
   private DataGridViewTextBoxColumn unusedColumn5;
   private DataGridViewTextBoxColumn unusedColumn6;
   private DataGridViewTextBoxColumn unusedColumn7;
   private DataGridViewTextBoxColumn entryIdColumn;
   private DataGridViewImageColumn entryIconColumn;
   private DataGridViewTextBoxColumn entryLabelColumn;
   private DataGridViewTextBoxColumn entryTextColumn;
   internal ValidatedTextBox2 noteBox;

   // Конструктор формы
   public RecordEditorForm()
   {
      InitializeComponent();

      // Ties the persisted form state to the main connection and the current user id.
      AttachState(ref ExtControls.DBIO.MainConnection, AppSettings2.AppContext.CurrentUserId);
   }

   // Событие при загрузке формы
   private void PrepareForm()
   {
      // Missing or unparsable values become 0, which makes the form behave as a new record.
      recordId = ValueConverter.ToInt64(storedSettings.TryGet(StringTable.GetString(-1790397433)), 0L);
      isCopy = ValueConverter.ToBool(storedSettings.TryGet(StringTable.GetString(-1790379545)));

      // An existing record opened without copying gets one caption; a new record or a copy gets
      // the other.
      this.Text = recordId != 0 && !isCopy ? StringTable.GetString(-1790261184) : StringTable.GetString(-1790260349);

      System.Windows.Forms.ImageList tabImages = new System.Windows.Forms.ImageList();
      tabImages.Images.Add(StringTable.GetString(-1790260286), LocalizedResources.GetBitmap6());
      tabImages.Images.Add(StringTable.GetString(-1790260267), LocalizedResources.GetBitmap136());
      tabImages.Images.Add(StringTable.GetString(-1790260443), LocalizedResources.GetBitmap90());
      tabImages.Images.Add(StringTable.GetString(-1790260428), LocalizedResources.GetBitmap164());
      tabs.ImageList = tabImages;

      // Each tab is looked up by its Name and given the image key registered just above. Renaming
      // a tab in the designer would break this lookup.
      tabs.TabPages[StringTable.GetString(-1790260476)].ImageKey = StringTable.GetString(-1790260286);
      tabs.TabPages[StringTable.GetString(-1790260456)].ImageKey = StringTable.GetString(-1790260267);
      tabs.TabPages[StringTable.GetString(-1790260372)].ImageKey = StringTable.GetString(-1790260443);
      tabs.TabPages[StringTable.GetString(-1790260416)].ImageKey = StringTable.GetString(-1790260428);

      // Must run before FillForm, which selects a key in this combo with SetCurrentKey.
      modeSelector.Bind(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790260395), true, false, true, StringTable.GetString(-1790399734), StringTable.GetString(-1790399220));

      // The length limits set here match the MaxLength values set on the same boxes in
      // InitializeComponent.
      nameBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, true, 50L);
      descriptionBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 1000L);

      // Puts both position buttons on one row; UpdateControls then only moves them horizontally.
      addPositionButton.Top = removePositionButton.Top;

      // The two setting texts are appended to the checkbox caption. If the second is empty, a
      // fixed suffix is used; otherwise the caption shows the second text alone or both texts.
      // PrepareForm runs once per Load, so the text is appended only once.
      string firstPart = ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790260584));
      string secondPart = ExtControls.DBIO.GetSettingText(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790260493));
      if (secondPart == string.Empty) includeAllCheck.Text += StringTable.GetString(-1790260534);
      else
      {
         if (firstPart == string.Empty) includeAllCheck.Text += StringTable.GetString(-1790399151) + secondPart + StringTable.GetString(-1790397752);
         else includeAllCheck.Text += StringTable.GetString(-1790399151) + firstPart + StringTable.GetString(-1790260625) + secondPart + StringTable.GetString(-1790260618);
      }
      titleBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 250L);

      noteBox.ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 2000L);

      // When this check fails, OK is disabled, and SaveRecord tests the same condition, so the
      // keyboard shortcut cannot save either.
      if (!MovementReports.IsOpen(140L)) okButton.Enabled = false;
   }

   // Заполнение всех полей на форме
   private void FillForm()
   {
      // New record: defaults only. Nothing is read from the database and the original arrays stay
      // null.
      if (recordId == 0)
      {
         modeSelector.SetCurrentKey(1L); // Задаем тип шаблона
         nameBox.ResetValue(String.Empty); // Задаем название шаблона
         enabledCheck.Checked = true;

         descriptionBox.ResetValue(String.Empty); // Задаем описание шаблона

         // Arms the one-time 10 and 90 seeding in ModeChanged.
         applyDefaultRange = true;
         allSourcesRadio.Checked = true;
         includeAllCheck.Checked = true;

         titleBox.ResetValue(String.Empty);
         noteBox.ResetValue(String.Empty);
      }
      else
      {
         // Заполнение формы при загрузке шаблона

         record.LoadById(recordId);
         modeSelector.SetCurrentKey(record.Status); // Задаем тип шаблона
         nameBox.ResetValue(record.Title); // Задаем название шаблона
         enabledCheck.Checked = record.IsEnabled;


         // The description box is bound to record.Owner, and SaveRecord writes it back there.
         descriptionBox.ResetValue(record.Owner); // Задаем описание шаблона

         // Loaded records keep their stored range, so ModeChanged must not overwrite it.
         applyDefaultRange = false;

         string[] positions, parts;
         PropertyBag settings;
         // Only statuses 1 and 2 carry positions, stored inside record.Description.
         if (record.Status == 1 || record.Status == 2)
         {
            positions = new string[0];
            // Description is split into quote-aware parts, and each part is parsed into settings.
            // When several parts hold a non-empty positions value, the last one wins.
            parts = StringUtils.SplitQuoteAware(record.Description, StringTable.GetString(-1790407409), false);
            foreach (string part in parts)
            {
               settings = StringUtils.ParseSettings(part, StringTable.GetString(-1790400107));
               if (ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790260671))) != string.Empty)
                  positions = StringUtils.SplitTrimmed(ValueConverter.ToStringOrEmpty(settings.Get(StringTable.GetString(-1790260671))), ',');
            }
            // With no stored positions, the defaults apply: status 1 gets a single column at 0,
            // and status 2 gets the pair 10 and 90.
            if (positions.Length == 0 && record.Status == 1)
            {
               firstPosition.SetDefault(0);
               columnCount = 1;
            }
            else if (positions.Length == 0 && record.Status == 2)
            {
               firstPosition.SetDefault(10);
               secondPosition.SetDefault(90);
               columnCount = 2;
            }
            // Unparsable items become 0. Status 2 reads only the first two values.
            if (positions.Length > 0) firstPosition.SetDefault(ValueConverter.ToInt32(positions[0], 0));
            if (positions.Length > 1) secondPosition.SetDefault(ValueConverter.ToInt32(positions[1], 0));
            if (record.Status == 1 && positions.Length > 2) thirdPosition.SetDefault(ValueConverter.ToInt32(positions[2], 0));
            if (record.Status == 1 && positions.Length > 3) fourthPosition.SetDefault(ValueConverter.ToInt32(positions[3], 0));
            if (record.Status == 1 && positions.Length > 4) fifthPosition.SetDefault(ValueConverter.ToInt32(positions[4], 0));
            // For example, "10,25,40" gives columnCount 3. A list of six or more items leaves
            // columnCount at its previous value, 1 at first.
            if (positions.Length > 0 && positions.Length <= 5) columnCount = positions.Length;
         }
         if (record.ShowInList) allSourcesRadio.Checked = true;
         else selectedSourcesRadio.Checked = true;

         // Rows linked to this record id, each giving a source number and a type. The display name
         // is looked up again for every row through GetSourceName.
         PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790260660) + recordId.ToString() + StringTable.GetString(-1790257769), true, true);
         pagesGrid.RowCount = 0;
         PageRecord page = new PageRecord();
         for (int i = 0; i < rows.Length; i++)
         {
            page.pageNumber = ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790397433)), 0L);
            page.pageType = ValueConverter.ToInt64(rows[i].Get(StringTable.GetString(-1790397390)), 0L);
            page.pageText = GetSourceName(page.pageType, page.pageNumber);
            // PageRecord is a struct, so the same local can be reused: each append stores a copy.
            if (!isCopy) ArrayUtils.Append<PageRecord>(ref originalPages, page, false);
            AddPageRow(page);
         }
         pagesGrid.ClearSelection();

         includeAllCheck.Checked = record.NotifyOnChange;

         // The entries are read with a data reader and closed after the loop. Rows get the same
         // copy and original-array handling as the pages above.
         DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790257678) + recordId.ToString() + StringTable.GetString(-1790257913), ref ExtControls.DBIO.MainConnection, true);
         DbDataReader reader = DatabaseHelper.ExecuteReader(command);
         entriesGrid.RowCount = 0;
         VersionKey entry = new VersionKey();
         while (reader.Read())
         {
            entry.Revision = ValueConverter.ToInt64(reader[StringTable.GetString(-1790407702)], 0L);
            entry.Branch = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790366195)]);
            entry.Label = ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790366151)]);
            if (!isCopy) ArrayUtils.Append<VersionKey>(ref originalEntries, entry, false);
            AddEntryRow(entry);
         }
         reader.Close();
         entriesGrid.ClearSelection();

         titleBox.ResetValue(record.Reference);
         noteBox.ResetValue(record.Location);

         // Loading happens with the old id, then the id is cleared so that SaveRecord inserts a
         // new record with a fresh id.
         if (isCopy) recordId = 0; // Если шаблон копируется, то получаем новый id
         // Called once after loading, so the position inputs and count labels reflect the loaded
         // columnCount and grid contents.
         UpdateControls();
      }
   }

   // Возвращаем наименование источника данных по его типу и id
   private string GetSourceName(long type, long id)
   {
      // Types 1 to 4 each use their own lookup; any other type falls through to the invoice
      // lookup.
      if (type == 1) return Setting.LoadName(id);
      else if (type == 2) return Document.GetTitle(id);
      else if (type == 3) return RecordEntry5.GetDisplayName(id);
      else if (type == 4) return PersonRecord.LookupSignature(id);
      else return Invoice.LoadReference(id);
   }

   // Установка параметров формы в зависимости от выбранного типа шаблона
   private void UpdateControls()
   {
      // Status 1 shows columnCount inputs and moves the remove and add buttons just past the last
      // visible one. Status 2 always shows exactly two inputs and no buttons. Any other status
      // leaves the range controls as they are.
      if (modeSelector.GetSelectedKey() == 1)
      {
         firstPositionLabel.Text = StringTable.GetString(-1790257819);
         secondPositionLabel.Text = StringTable.GetString(-1790257796);
         secondPositionLabel.Visible = columnCount > 1;
         secondPosition.Visible = columnCount > 1;
         thirdPositionLabel.Visible = columnCount > 2;
         thirdPosition.Visible = columnCount > 2;
         fourthPositionLabel.Visible = columnCount > 3;
         fourthPosition.Visible = columnCount > 3;
         fifthPositionLabel.Visible = columnCount > 4;
         fifthPosition.Visible = columnCount > 4;
         removePositionButton.Visible = columnCount > 1;
         // Each column step is secondPosition.Left minus firstPosition.Left, which is 124 with the
         // designer values 6 and 130. For columnCount 2 this gives 6 + 248 - 3 = 251, so the add
         // button goes to 251 + 24 + 6 = 281. For columnCount 1 the remove button is hidden and
         // the add button sits at 127.
         removePositionButton.Left = firstPosition.Left + (secondPosition.Left - firstPosition.Left) * columnCount - 3;
         addPositionButton.Visible = columnCount < 5;
         addPositionButton.Left = removePositionButton.Left + (columnCount > 1 ? removePositionButton.Width + 6 : 0);
      }
      else if (modeSelector.GetSelectedKey() == 2)
      {
         firstPositionLabel.Text = StringTable.GetString(-1790257833);
         secondPositionLabel.Text = StringTable.GetString(-1790257986);
         firstPositionLabel.Visible = true;
         firstPosition.Visible = true;
         secondPositionLabel.Visible = true;
         secondPosition.Visible = true;
         thirdPositionLabel.Visible = false;
         thirdPosition.Visible = false;
         fourthPositionLabel.Visible = false;
         fourthPosition.Visible = false;
         fifthPositionLabel.Visible = false;
         fifthPosition.Visible = false;
         removePositionButton.Visible = false;
         addPositionButton.Visible = false;
      }
      // The same caption prefix is used for both count labels, followed by the current row count.
      pagesCountLabel.Text = StringTable.GetString(-1790261960) + pagesGrid.Rows.Count.ToString();
      pagesEmptyLabel.Visible = pagesGrid.Rows.Count > 0 && !allSourcesRadio.Checked;
      // When all sources are chosen, the page list is greyed and disabled but kept, so switching
      // back restores the earlier selection.
      pagesHintLabel.Enabled = !allSourcesRadio.Checked;
      pagesCountLabel.Enabled = !allSourcesRadio.Checked;
      pagesGrid.Enabled = !allSourcesRadio.Checked;
      // Per-cell colours are set explicitly, because disabling the grid does not grey its text.
      foreach (System.Windows.Forms.DataGridViewRow drd in pagesGrid.Rows)
      {
         foreach (System.Windows.Forms.DataGridViewCell cll in drd.Cells)
            if (pagesGrid.Enabled) cll.Style.ForeColor = cll.OwningColumn.DefaultCellStyle.ForeColor;
            else cll.Style.ForeColor = System.Drawing.Color.DarkGray;
      }
      // A disabled grid shows no visible selection highlight: the selection colours match the
      // normal background.
      if (pagesGrid.Enabled)
      {
         pagesGrid.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
         pagesGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      }
      else
      {
         pagesGrid.DefaultCellStyle.SelectionBackColor = pagesGrid.DefaultCellStyle.BackColor;
         pagesGrid.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
      }
      entriesCountLabel.Text = StringTable.GetString(-1790261960) + entriesGrid.Rows.Count.ToString();
      entriesEmptyLabel.Visible = entriesGrid.Rows.Count > 0;
   }

   // Сохранение шаблона печати
   private void SaveRecord(object sender, EventArgs e)
   {
      // Also reached through the keyboard shortcut, so the enabled state of OK is checked here
      // rather than relying on the button.
      if (!MovementReports.IsOpen(140L) || !okButton.Enabled) return;

      if (!modeSelector.ValidateSelection() || !nameBox.Validate()) return;
      // A status 2 range needs first not greater than second; the offending tab is brought forward
      // before the error is shown.
      if (modeSelector.GetSelectedKey() == 2 && firstPosition.Value > secondPosition.Value)
      {
         tabs.SelectedTab = generalTab;
         MessageService.ShowError(StringTable.GetString(-1790257937));
         return;
      }
      // Choosing specific sources with an empty list is rejected.
      if (!allSourcesRadio.Checked && pagesGrid.Rows.Count == 0)
      {
         tabs.SelectedTab = pagesTab;
         MessageService.ShowError(StringTable.GetString(-1790257168));
         return;
      }
      record.Status = modeSelector.GetSelectedKey();
      record.Title = nameBox.Text;
      record.Reference = titleBox.Text;
      record.Location = noteBox.Text;
      record.ShowInList = allSourcesRadio.Checked;
      record.IsEnabled = enabledCheck.Checked;
      record.NotifyOnChange = includeAllCheck.Checked;
      record.Owner = descriptionBox.Text;

      // Status 1 stores columnCount values sorted ascending; for example, 40, 10, 25 is saved as
      // 10, 25, 40. Status 2 stores the two range values in input order. The list is joined behind
      // a fixed prefix into record.Description, which FillForm parses back.
      int[] positions = new int[0];
      if (record.Status == 1 || record.Status == 2)
      {
         if (record.Status == 1)
         {
            ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(firstPosition.Value, 0), false);
            if (columnCount > 1) ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(secondPosition.Value, 0), false);
            if (columnCount > 2) ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(thirdPosition.Value, 0), false);
            if (columnCount > 3) ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(fourthPosition.Value, 0), false);
            if (columnCount > 4) ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(fifthPosition.Value, 0), false);
            Array.Sort(positions);
         }
         else if (record.Status == 2)
         {
            ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(firstPosition.Value, 0), true);
            ArrayUtils.Append<int>(ref positions, ValueConverter.ToInt32(secondPosition.Value, 0), true);
         }
         record.Description = StringTable.GetString(-1790257477) + StringUtils.JoinElements<int>(positions, StringTable.GetString(-1790384057), 0L, 0L);
      }

      // A new or copied template gets a fresh id from GetNextId and goes through Save; an existing
      // one goes through Update. Linked rows below are written with record.Id, so this must run
      // first.
      if (recordId == 0) { record.Id = TaskRecord.GetNextId(); record.Save(); }
      else record.Update();

      // Необходимо учитывать, что строки таблиц могут изменяться как добавлением, так и удалением, поэтому проще всего удалить все старые строки, а потом уже добавлять
      if (!ArrayUtils.SameElements<PageRecord>(originalPages, currentPages))
      {
         // The old linked rows are deleted by record id, then one row per visible grid row is
         // inserted. The same bag is reused, and each pass overwrites the type and number keys.
         // Values are read from the hidden id and type columns by their Names.
         ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426987), StringTable.GetString(-1790426903) + record.Id.ToString(), false);
         PropertyBag del = new PropertyBag();
         del.Set(StringTable.GetString(-1790366168), record.Id);
         foreach (System.Windows.Forms.DataGridViewRow drd in pagesGrid.Rows)
         {
            if (!drd.Visible) continue;
            del.Set(StringTable.GetString(-1790397390), ValueConverter.ToInt64(drd.Cells[StringTable.GetString(-1790396571)].Value, 0L));
            del.Set(StringTable.GetString(-1790397433), ValueConverter.ToInt64(drd.Cells[StringTable.GetString(-1790399220)].Value, 0L));
            ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426987), del, false);
         }
      }

      // Same delete-then-insert rewrite for the entries grid, using the id, label and text
      // columns.
      if (!ArrayUtils.SameElements<VersionKey>(originalEntries, currentEntries))
      {
         ExtControls.DBIO.DeleteWhere(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426885), StringTable.GetString(-1790426903) + record.Id.ToString(), false);
         PropertyBag col = new PropertyBag();
         col.Set(StringTable.GetString(-1790366168), record.Id);
         foreach (System.Windows.Forms.DataGridViewRow drd in entriesGrid.Rows)
         {
            if (!drd.Visible) continue;
            col.Set(StringTable.GetString(-1790407702), ValueConverter.ToInt64(drd.Cells[StringTable.GetString(-1790407702)].Value, 0L));
            col.Set(StringTable.GetString(-1790366151), ValueConverter.ToStringOrEmpty(drd.Cells[StringTable.GetString(-1790366151)].Value));
            col.Set(StringTable.GetString(-1790366195), ValueConverter.ToStringOrEmpty(drd.Cells[StringTable.GetString(-1790366195)].Value));
            ExtControls.DBIO.InsertRecord(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790426885), col, false);
         }
      }

      // Setting OK lets the caller that showed this dialog tell a save from a cancel.
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();
   }

   // Добавление источника данных
   private void AddSources(object sender, EventArgs e)
   {
      // The numbers of the pages already listed are passed to the picker as its current selection.
      // The menu item's Tag, parsed to a long, becomes both the picker mode and the page type of
      // every returned id.
      long[] ids = new long[0];
      if (currentPages != null) foreach (PageRecord page in currentPages) ArrayUtils.Append<long>(ref ids, page.pageNumber, false);

      ItemSelectionForm3 dialog = new ItemSelectionForm3();
      dialog.Mode = ValueConverter.ToInt64(((System.Windows.Forms.ToolStripMenuItem)sender).Tag, 0L);
      dialog.SelectedIds = ids;
      if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

      foreach (long id in dialog.ResultIds)
      {
         PageRecord page = new PageRecord();
         page.pageNumber = id;
         page.pageText = GetSourceName(dialog.Mode, id);
         page.pageType = dialog.Mode;
         AddPageRow(page);
      }
      // Adding sources implies the specific-sources mode, so the radio switches automatically.
      if (!selectedSourcesRadio.Checked) selectedSourcesRadio.Checked = true;
      UpdateControls();
   }

   // Добавление элементов из справочника
   private void AddEntries(object sender, EventArgs e)
   {
      long[] ids = new long[0];
      // Free-text entries have Revision 0 and are left out of the ids passed to the picker; only
      // looked-up entries are sent.
      if (currentEntries != null) foreach (VersionKey entry in currentEntries) if (entry.Revision != 0) ArrayUtils.Append<long>(ref ids, entry.Revision, false);

      ItemSelectionForm3 dialog = new ItemSelectionForm3();
      dialog.Mode = ValueConverter.ToInt64(((System.Windows.Forms.ToolStripMenuItem)sender).Tag, 0L);
      dialog.SelectedIds = ids;
      if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

      foreach (long id in dialog.ResultIds)
      {
         VersionKey entry = new VersionKey();
         entry.Revision = id;
         // Each picked id is resolved through PersonRecord for both the secondary line and the
         // signature.
         entry.Branch = PersonRecord.LookupSecondaryLine(id);
         entry.Label = PersonRecord.LookupSignature(id);
         AddEntryRow(entry);
      }
      UpdateControls();
   }

   // Добавление позиции
   private void AddPosition(object sender, EventArgs e)
   {
      // Caps the count at five; the newly shown input then gets focus.
      if (columnCount < 5) columnCount++;
      UpdateControls();
      if (columnCount == 2) secondPosition.Focus();
      else if (columnCount == 3) thirdPosition.Focus();
      else if (columnCount == 4) fourthPosition.Focus();
      else if (columnCount == 5) fifthPosition.Focus();
   }

   // Смена типа шаблона
   private void ModeChanged(object sender, EventArgs e)
   {
      // Fires the one-time 10 and 90 seeding only for a new record's first move to status 2, then
      // always refreshes the layout.
      if (modeSelector.GetSelectedKey() == 2 && applyDefaultRange)
      {
         applyDefaultRange = false;
         firstPosition.Value = 10;
         secondPosition.Value = 90;
      }
      UpdateControls();
   }

   // Смена наименования шаблона
   private void NameChanged(object sender, EventArgs e)
   {
      // Counts records whose name matches the escaped text, with the current recordId added to the
      // filter. Any match marks the name box invalid.
      if (TaskRecord.CountMatching(StringTable.GetString(-1790257525) + TemplateText.EscapeSpecialCharacters(nameBox.Text) + StringTable.GetString(-1790269087) + recordId.ToString()) > 0) nameBox.MarkInvalid();
   }

   // Смена режима выбора источников
   private void SourceModeChanged(object sender, EventArgs e)
   {
      UpdateControls();
   }

   // Добавление строки в таблицу источников
   private void AddPageRow(PageRecord page)
   {
      System.Drawing.Image png;
      // The icon for each type follows the same type-to-lookup mapping as GetSourceName.
      if (page.pageType == 1) png = LocalizedResources.GetBitmap30();
      else if (page.pageType == 2) png = LocalizedResources.GetBitmap90();
      else if (page.pageType == 3) png = LocalizedResources.GetBitmap76();
      else if (page.pageType == 4) png = LocalizedResources.GetBitmap197();
      else png = LocalizedResources.GetBitmap136();
      // The grid row is added only when the append reports success, which keeps the grid and
      // currentPages the same length.
      if (ArrayUtils.Append<PageRecord>(ref currentPages, page, false))
      {
         pagesGrid.Rows.Add(new object[] { page.pageNumber, page.pageType, png, page.pageText });
         UpdateControls();
      }
   }

   // Добавление строки в таблицу записей
   private void AddEntryRow(VersionKey entry)
   {
      System.Drawing.Image png;
      // A nonzero Revision marks a looked-up entry; 0 marks a free-text entry, which gets a
      // different icon.
      if (entry.Revision != 0) png = LocalizedResources.GetBitmap197();
      else png = LocalizedResources.GetBitmap20();
      if (ArrayUtils.Append<VersionKey>(ref currentEntries, entry, false))
      {
         entriesGrid.Rows.Add(new object[] { entry.Revision, png, entry.Label, entry.Branch });
         UpdateControls();
      }
   }

   // Удаление строки из таблицы
   private void RemoveEntryRow(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
   {
      // A double-click on the header row gives RowIndex -1: nothing is removed and only the labels
      // refresh. Otherwise the array and the grid lose the same index.
      if (e.RowIndex > -1)
      {
         ArrayUtils.RemoveAt<VersionKey>(ref currentEntries, e.RowIndex);
         entriesGrid.Rows.RemoveAt(e.RowIndex);
      }
      UpdateControls();
   }

   /// <summary>
   /// Disposes the designer container, which owns the custom text boxes, the numeric inputs and the
   /// context menus.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if (disposing && components != null)
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }

   /// <summary>
   /// Designer layout and event wiring. OK and the keyboard shortcut go to SaveRecord, and Load
   /// positions the form near the mouse before calling PrepareForm and then FillForm. The remove
   /// button lowers columnCount to no less than 1 and focuses the last visible input. A
   /// double-click on a pages row removes it from currentPages and the grid together. The free-text
   /// menu item adds an entry with Revision 0 from the two dialog values.
   /// </summary>
   private void InitializeComponent()
   {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditorForm));
      headerIcon = new PictureBox();
      titleLabel = new Label();
      okButton = new Button();
      cancelButton = new Button();
      descriptionBox = new ValidatedTextBox2(components);
      modeSelector = new SelectionComboBox(components);
      nameBox = new ValidatedTextBox2(components);
      tabs = new TabControl();
      generalTab = new TabPage();
      rangeGroup = new GroupBox();
      fifthPositionLabel = new Label();
      fourthPositionLabel = new Label();
      thirdPositionLabel = new Label();
      secondPositionLabel = new Label();
      firstPositionLabel = new Label();
      firstPosition = new ColoredNumericUpDown(components);
      secondPosition = new ColoredNumericUpDown(components);
      thirdPosition = new ColoredNumericUpDown(components);
      fourthPosition = new ColoredNumericUpDown(components);
      fifthPosition = new ColoredNumericUpDown(components);
      removePositionButton = new Button();
      addPositionButton = new Button();
      enabledCheck = new CheckBox();
      nameIcon = new PictureBox();
      descriptionIcon = new PictureBox();
      pagesTab = new TabPage();
      pagesEmptyLabel = new Label();
      pagesMenuButton = new Button();
      sourceModeGroup = new GroupBox();
      selectedSourcesRadio = new RadioButton();
      allSourcesRadio = new RadioButton();
      pagesGrid = new DataGridView();
      pageIdColumn = new DataGridViewTextBoxColumn();
      pageTypeColumn = new DataGridViewTextBoxColumn();
      pageIconColumn = new DataGridViewImageColumn();
      pageNameColumn = new DataGridViewTextBoxColumn();
      pagesHintLabel = new Label();
      pagesCountLabel = new Label();
      entriesTab = new TabPage();
      entriesEmptyLabel = new Label();
      entriesGrid = new DataGridView();
      entryIdColumn = new DataGridViewTextBoxColumn();
      entryIconColumn = new DataGridViewImageColumn();
      entryLabelColumn = new DataGridViewTextBoxColumn();
      entryTextColumn = new DataGridViewTextBoxColumn();
      entriesHintLabel = new Label();
      entriesCountLabel = new Label();
      entriesMenuButton = new Button();
      includeAllCheck = new CheckBox();
      notesTab = new TabPage();
      noteBox = new ValidatedTextBox2(components);
      titleBox = new ValidatedTextBox2(components);
      pagesMenu = new ContextMenuStrip(components);
      settingsItem = new ToolStripMenuItem();
      recordEntriesItem = new ToolStripMenuItem();
      documentsItem = new ToolStripMenuItem();
      personsItem = new ToolStripMenuItem();
      invoicesItem = new ToolStripMenuItem();
      entriesMenu = new ContextMenuStrip(components);
      personEntryItem = new ToolStripMenuItem();
      textEntryItem = new ToolStripMenuItem();
      unusedColumn1 = new DataGridViewTextBoxColumn();
      unusedColumn2 = new DataGridViewTextBoxColumn();
      unusedColumn3 = new DataGridViewTextBoxColumn();
      unusedColumn4 = new DataGridViewTextBoxColumn();
      unusedColumn5 = new DataGridViewTextBoxColumn();
      unusedColumn6 = new DataGridViewTextBoxColumn();
      unusedColumn7 = new DataGridViewTextBoxColumn();
      Label descriptionCaption = new Label();
      Label typeCaption = new Label();
      Label titleCaption = new Label();
      Label noteCaption = new Label();
      ((ISupportInitialize)headerIcon).BeginInit();
      tabs.SuspendLayout();
      generalTab.SuspendLayout();
      rangeGroup.SuspendLayout();
      ((ISupportInitialize)firstPosition).BeginInit();
      ((ISupportInitialize)secondPosition).BeginInit();
      ((ISupportInitialize)thirdPosition).BeginInit();
      ((ISupportInitialize)fourthPosition).BeginInit();
      ((ISupportInitialize)fifthPosition).BeginInit();
      ((ISupportInitialize)nameIcon).BeginInit();
      ((ISupportInitialize)descriptionIcon).BeginInit();
      pagesTab.SuspendLayout();
      sourceModeGroup.SuspendLayout();
      ((ISupportInitialize)pagesGrid).BeginInit();
      entriesTab.SuspendLayout();
      ((ISupportInitialize)entriesGrid).BeginInit();
      notesTab.SuspendLayout();
      pagesMenu.SuspendLayout();
      entriesMenu.SuspendLayout();
      this.SuspendLayout();

      descriptionCaption.AutoSize = true;
      descriptionCaption.ImeMode = ImeMode.NoControl;
      descriptionCaption.Location = new Point(26, 153);
      descriptionCaption.Name = StringTable.GetString(-1790408532);
      descriptionCaption.Size = new Size(80, 15);
      descriptionCaption.TabIndex = 6;
      descriptionCaption.Text = StringTable.GetString(-1790365255);

      typeCaption.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      typeCaption.AutoSize = true;
      typeCaption.Location = new Point(358, 9);
      typeCaption.Name = StringTable.GetString(-1790257507);
      typeCaption.Size = new Size(78, 15);
      typeCaption.TabIndex = 2;
      typeCaption.Text = StringTable.GetString(-1790257429);

      titleCaption.AutoSize = true;
      titleCaption.ImeMode = ImeMode.NoControl;
      titleCaption.Location = new Point(7, 6);
      titleCaption.Name = StringTable.GetString(-1790274729);
      titleCaption.Size = new Size(132, 15);
      titleCaption.TabIndex = 66;
      titleCaption.Text = StringTable.GetString(-1790261080);

      noteCaption.AutoSize = true;
      noteCaption.ImeMode = ImeMode.NoControl;
      noteCaption.Location = new Point(7, 63);
      noteCaption.Name = StringTable.GetString(-1790274941);
      noteCaption.Size = new Size(101, 15);
      noteCaption.TabIndex = 69;
      noteCaption.Text = StringTable.GetString(-1790257466);

      headerIcon.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      headerIcon.Image = LocalizedResources.GetBitmap104();
      headerIcon.Location = new Point(339, 10);
      headerIcon.Name = StringTable.GetString(-1790257621);
      headerIcon.Size = new Size(16, 16);
      headerIcon.TabIndex = 63;
      headerIcon.TabStop = false;

      titleLabel.AutoSize = true;
      titleLabel.Location = new Point(27, 10);
      titleLabel.Name = StringTable.GetString(-1790274876);
      titleLabel.Size = new Size(63, 15);
      titleLabel.TabIndex = 0;
      titleLabel.Text = StringTable.GetString(-1790368182);

      okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      okButton.Location = new Point(507, 375);
      okButton.Name = StringTable.GetString(-1790274861);
      okButton.Size = new Size(80, 25);
      okButton.TabIndex = 1;
      okButton.Text = StringTable.GetString(-1790275037);
      okButton.Click += new EventHandler(SaveRecord);

      cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      cancelButton.DialogResult = DialogResult.Cancel;
      cancelButton.Location = new Point(593, 375);
      cancelButton.Name = StringTable.GetString(-1790274567);
      cancelButton.Size = new Size(80, 25);
      cancelButton.TabIndex = 2;
      cancelButton.Text = StringTable.GetString(-1790274611);

      descriptionBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      descriptionBox.SetInitialText(null);
      descriptionBox.SetForceHidden(false);
      descriptionBox.Location = new Point(8, 170);
      descriptionBox.MaxLength = 1000;
      descriptionBox.Multiline = true;
      descriptionBox.Name = StringTable.GetString(-1790274833);
      descriptionBox.SetDataKey(StringTable.GetString(-1790397200));
      descriptionBox.ScrollBars = ScrollBars.Vertical;
      descriptionBox.Size = new Size(657, 162);
      descriptionBox.TabIndex = 7;

      modeSelector.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      modeSelector.BackColor = Color.White;
      modeSelector.DrawMode = DrawMode.OwnerDrawFixed;
      modeSelector.DropDownWidth = 215;
      modeSelector.FormattingEnabled = true;
      modeSelector.Location = new Point(339, 27);
      modeSelector.Margin = new Padding(0);
      modeSelector.MaxDropDownItems = 20;
      modeSelector.Name = StringTable.GetString(-1790263264);
      modeSelector.Size = new Size(215, 22);
      modeSelector.TabIndex = 3;
      modeSelector.SelectedIndexChanged += new EventHandler(ModeChanged);

      nameBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      nameBox.BackColor = Color.White;
      nameBox.SetInitialText(null);
      nameBox.SetForceHidden(false);
      nameBox.Location = new Point(8, 28);
      nameBox.Name = StringTable.GetString(-1790259540);
      nameBox.SetDataKey(string.Empty);
      nameBox.Size = new Size(310, 21);
      nameBox.TabIndex = 1;
      nameBox.TextChanged += new EventHandler(NameChanged);

      tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      tabs.Controls.Add(generalTab);
      tabs.Controls.Add(pagesTab);
      tabs.Controls.Add(entriesTab);
      tabs.Controls.Add(notesTab);
      tabs.Location = new Point(3, 3);
      tabs.Name = StringTable.GetString(-1790257604);
      tabs.SelectedIndex = 0;
      tabs.Size = new Size(681, 366);
      tabs.TabIndex = 0;

      generalTab.BackColor = SystemColors.Control;
      generalTab.Controls.Add(rangeGroup);
      generalTab.Controls.Add(enabledCheck);
      generalTab.Controls.Add(nameIcon);
      generalTab.Controls.Add(descriptionIcon);
      generalTab.Controls.Add(typeCaption);
      generalTab.Controls.Add(descriptionBox);
      generalTab.Controls.Add(descriptionCaption);
      generalTab.Controls.Add(nameBox);
      generalTab.Controls.Add(titleLabel);
      generalTab.Controls.Add(headerIcon);
      generalTab.Controls.Add(modeSelector);
      generalTab.Location = new Point(4, 24);
      generalTab.Name = StringTable.GetString(-1790260476);
      generalTab.Padding = new Padding(3);
      generalTab.Size = new Size(673, 338);
      generalTab.TabIndex = 0;
      generalTab.Text = StringTable.GetString(-1790392000);

      rangeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      rangeGroup.Controls.Add(fifthPositionLabel);
      rangeGroup.Controls.Add(fourthPositionLabel);
      rangeGroup.Controls.Add(thirdPositionLabel);
      rangeGroup.Controls.Add(secondPositionLabel);
      rangeGroup.Controls.Add(firstPositionLabel);
      rangeGroup.Controls.Add(firstPosition);
      rangeGroup.Controls.Add(secondPosition);
      rangeGroup.Controls.Add(thirdPosition);
      rangeGroup.Controls.Add(fourthPosition);
      rangeGroup.Controls.Add(fifthPosition);
      rangeGroup.Controls.Add(removePositionButton);
      rangeGroup.Controls.Add(addPositionButton);
      rangeGroup.Location = new Point(8, 62);
      rangeGroup.Name = StringTable.GetString(-1790257650);
      rangeGroup.Size = new Size(657, 78);
      rangeGroup.TabIndex = 5;
      rangeGroup.TabStop = false;
      rangeGroup.Text = StringTable.GetString(-1790257634);

      fifthPositionLabel.Location = new Point(501, 26);
      fifthPositionLabel.Name = StringTable.GetString(-1790258781);
      fifthPositionLabel.Size = new Size(111, 15);
      fifthPositionLabel.TabIndex = 8;
      fifthPositionLabel.Text = StringTable.GetString(-1790258763);

      fourthPositionLabel.Location = new Point(377, 26);
      fourthPositionLabel.Name = StringTable.GetString(-1790258804);
      fourthPositionLabel.Size = new Size(111, 15);
      fourthPositionLabel.TabIndex = 6;
      fourthPositionLabel.Text = StringTable.GetString(-1790258786);

      thirdPositionLabel.Location = new Point(253, 26);
      thirdPositionLabel.Name = StringTable.GetString(-1790258695);
      thirdPositionLabel.Size = new Size(111, 15);
      thirdPositionLabel.TabIndex = 4;
      thirdPositionLabel.Text = StringTable.GetString(-1790258741);

      secondPositionLabel.Location = new Point(129, 26);
      secondPositionLabel.Name = StringTable.GetString(-1790258910);
      secondPositionLabel.Size = new Size(136, 15);
      secondPositionLabel.TabIndex = 2;
      secondPositionLabel.Text = StringTable.GetString(-1790257796);

      firstPositionLabel.Location = new Point(5, 26);
      firstPositionLabel.Name = StringTable.GetString(-1790258892);
      firstPositionLabel.Size = new Size(111, 15);
      firstPositionLabel.TabIndex = 0;
      firstPositionLabel.Text = StringTable.GetString(-1790257819);

      firstPosition.BorderStyle = BorderStyle.FixedSingle;
      firstPosition.Location = new Point(6, 43);
      firstPosition.Name = StringTable.GetString(-1790258938);
      firstPosition.Size = new Size(110, 21);
      firstPosition.TabIndex = 1;
      firstPosition.TextAlign = HorizontalAlignment.Right;

      secondPosition.BorderStyle = BorderStyle.FixedSingle;
      secondPosition.Location = new Point(130, 43);
      secondPosition.Name = StringTable.GetString(-1790258920);
      secondPosition.Size = new Size(110, 21);
      secondPosition.TabIndex = 3;
      secondPosition.TextAlign = HorizontalAlignment.Right;

      thirdPosition.BorderStyle = BorderStyle.FixedSingle;
      thirdPosition.Location = new Point(254, 43);
      thirdPosition.Name = StringTable.GetString(-1790258838);
      thirdPosition.Size = new Size(110, 21);
      thirdPosition.TabIndex = 5;
      thirdPosition.TextAlign = HorizontalAlignment.Right;

      fourthPosition.BorderStyle = BorderStyle.FixedSingle;
      fourthPosition.Location = new Point(378, 43);
      fourthPosition.Name = StringTable.GetString(-1790258820);
      fourthPosition.Size = new Size(110, 21);
      fourthPosition.TabIndex = 7;
      fourthPosition.TextAlign = HorizontalAlignment.Right;

      fifthPosition.BorderStyle = BorderStyle.FixedSingle;
      fifthPosition.Location = new Point(502, 43);
      fifthPosition.Name = StringTable.GetString(-1790258866);
      fifthPosition.Size = new Size(110, 21);
      fifthPosition.TabIndex = 9;
      fifthPosition.TextAlign = HorizontalAlignment.Right;

      removePositionButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
      removePositionButton.Image = LocalizedResources.GetBitmap70();
      removePositionButton.Location = new Point(623, 42);
      removePositionButton.Name = StringTable.GetString(-1790259040);
      removePositionButton.Size = new Size(24, 24);
      removePositionButton.TabIndex = 10;
      removePositionButton.TextAlign = ContentAlignment.TopCenter;
      removePositionButton.UseVisualStyleBackColor = true;
      removePositionButton.Click += new EventHandler((object sender, EventArgs e) =>
      {
         if (columnCount > 1) columnCount--;
         UpdateControls();
         if (columnCount == 1) firstPosition.Focus();
         else if (columnCount == 2) secondPosition.Focus();
         else if (columnCount == 3) thirdPosition.Focus();
         else if (columnCount == 4) fourthPosition.Focus();
      });

      addPositionButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
      addPositionButton.Image = LocalizedResources.GetBitmap133();
      addPositionButton.Location = new Point(623, 17);
      addPositionButton.Name = StringTable.GetString(-1790259014);
      addPositionButton.Size = new Size(24, 24);
      addPositionButton.TabIndex = 11;
      addPositionButton.TextAlign = ContentAlignment.TopCenter;
      addPositionButton.UseVisualStyleBackColor = true;
      addPositionButton.Click += new EventHandler(AddPosition);

      enabledCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      enabledCheck.AutoSize = true;
      enabledCheck.Checked = true;
      enabledCheck.CheckState = CheckState.Checked;
      enabledCheck.Location = new Point(572, 29);
      enabledCheck.Name = StringTable.GetString(-1790259058);
      enabledCheck.Size = new Size(83, 19);
      enabledCheck.TabIndex = 4;
      enabledCheck.Text = StringTable.GetString(-1790346500);

      nameIcon.Image = LocalizedResources.GetBitmap134();
      nameIcon.Location = new Point(8, 10);
      nameIcon.Name = StringTable.GetString(-1790258971);
      nameIcon.Size = new Size(16, 16);
      nameIcon.TabIndex = 66;
      nameIcon.TabStop = false;

      descriptionIcon.Image = LocalizedResources.GetBitmap156();
      descriptionIcon.Location = new Point(8, 153);
      descriptionIcon.Name = StringTable.GetString(-1790258953);
      descriptionIcon.Size = new Size(16, 16);
      descriptionIcon.TabIndex = 65;
      descriptionIcon.TabStop = false;

      pagesTab.BackColor = SystemColors.Control;
      pagesTab.Controls.Add(pagesEmptyLabel);
      pagesTab.Controls.Add(pagesMenuButton);
      pagesTab.Controls.Add(sourceModeGroup);
      pagesTab.Controls.Add(pagesGrid);
      pagesTab.Controls.Add(pagesHintLabel);
      pagesTab.Controls.Add(pagesCountLabel);
      pagesTab.Location = new Point(4, 24);
      pagesTab.Name = StringTable.GetString(-1790260456);
      pagesTab.Padding = new Padding(3);
      pagesTab.Size = new Size(673, 338);
      pagesTab.TabIndex = 1;
      pagesTab.Text = StringTable.GetString(-1790268839);

      pagesEmptyLabel.ImeMode = ImeMode.NoControl;
      pagesEmptyLabel.Location = new Point(220, 74);
      pagesEmptyLabel.Name = StringTable.GetString(-1790258999);
      pagesEmptyLabel.Size = new Size(298, 16);
      pagesEmptyLabel.TabIndex = 4;
      pagesEmptyLabel.Text = StringTable.GetString(-1790259167);
      pagesEmptyLabel.TextAlign = ContentAlignment.MiddleCenter;

      pagesMenuButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      pagesMenuButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
      pagesMenuButton.Image = LocalizedResources.GetBitmap133();
      pagesMenuButton.Location = new Point(642, 26);
      pagesMenuButton.Name = StringTable.GetString(-1790259080);
      pagesMenuButton.Size = new Size(24, 24);
      pagesMenuButton.TabIndex = 1;
      pagesMenuButton.TextAlign = ContentAlignment.TopCenter;
      pagesMenuButton.UseVisualStyleBackColor = true;
      pagesMenuButton.Click += new EventHandler((object sender, EventArgs e) =>
      {
         Control button = (Control)sender;
         pagesMenu.Show(button, new Point(button.Width, button.Height), ToolStripDropDownDirection.Left);
      });

      sourceModeGroup.Controls.Add(selectedSourcesRadio);
      sourceModeGroup.Controls.Add(allSourcesRadio);
      sourceModeGroup.Location = new Point(6, 6);
      sourceModeGroup.Name = StringTable.GetString(-1790259122);
      sourceModeGroup.Size = new Size(448, 57);
      sourceModeGroup.TabIndex = 0;
      sourceModeGroup.TabStop = false;
      sourceModeGroup.Text = StringTable.GetString(-1790258271);

      selectedSourcesRadio.AutoSize = true;
      selectedSourcesRadio.Location = new Point(147, 25);
      selectedSourcesRadio.Name = StringTable.GetString(-1790258282);
      selectedSourcesRadio.Size = new Size(289, 19);
      selectedSourcesRadio.TabIndex = 1;
      selectedSourcesRadio.Text = StringTable.GetString(-1790258192);
      selectedSourcesRadio.UseVisualStyleBackColor = true;
      selectedSourcesRadio.CheckedChanged += new EventHandler((object sender, EventArgs e) => UpdateControls());

      allSourcesRadio.AutoSize = true;
      allSourcesRadio.Checked = true;
      allSourcesRadio.Location = new Point(12, 25);
      allSourcesRadio.Name = StringTable.GetString(-1790258417);
      allSourcesRadio.Size = new Size(110, 19);
      allSourcesRadio.TabIndex = 0;
      allSourcesRadio.TabStop = true;
      allSourcesRadio.Text = StringTable.GetString(-1790258330);
      allSourcesRadio.UseVisualStyleBackColor = true;
      allSourcesRadio.CheckedChanged += new EventHandler(SourceModeChanged);

      pagesGrid.AllowUserToAddRows = false;
      pagesGrid.AllowUserToDeleteRows = false;
      pagesGrid.AllowUserToResizeRows = false;
      pagesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      pagesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      pagesGrid.BackgroundColor = SystemColors.Window;
      pagesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      pagesGrid.Columns.AddRange(new DataGridViewColumn[] { pageIdColumn, pageTypeColumn, pageIconColumn, pageNameColumn });
      pagesGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
      pagesGrid.Location = new Point(6, 92);
      pagesGrid.Margin = new Padding(0);
      pagesGrid.Name = StringTable.GetString(-1790262088);
      pagesGrid.ReadOnly = true;
      pagesGrid.RowHeadersVisible = false;
      pagesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      pagesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      pagesGrid.Size = new Size(660, 238);
      pagesGrid.TabIndex = 3;
      pagesGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler((object sender, DataGridViewCellMouseEventArgs e) =>
      {
         if (e.RowIndex > -1)
         {
            ArrayUtils.RemoveAt<PageRecord>(ref currentPages, e.RowIndex);
            pagesGrid.Rows.RemoveAt(e.RowIndex);
         }
         UpdateControls();
      });

      pageIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      pageIdColumn.HeaderText = StringTable.GetString(-1790399220);
      pageIdColumn.Name = StringTable.GetString(-1790399220);
      pageIdColumn.ReadOnly = true;
      pageIdColumn.Visible = false;

      pageTypeColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      pageTypeColumn.HeaderText = StringTable.GetString(-1790396571);
      pageTypeColumn.Name = StringTable.GetString(-1790396571);
      pageTypeColumn.ReadOnly = true;
      pageTypeColumn.Visible = false;

      pageIconColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      pageIconColumn.HeaderText = StringTable.GetString(-1790258357);
      pageIconColumn.Name = StringTable.GetString(-1790258346);
      pageIconColumn.ReadOnly = true;
      pageIconColumn.Width = 35;

      pageNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      pageNameColumn.HeaderText = StringTable.GetString(-1790408648);
      pageNameColumn.Name = StringTable.GetString(-1790250234);
      pageNameColumn.ReadOnly = true;

      pagesHintLabel.ImeMode = ImeMode.NoControl;
      pagesHintLabel.Location = new Point(4, 74);
      pagesHintLabel.Name = StringTable.GetString(-1790258523);
      pagesHintLabel.Size = new Size(160, 16);
      pagesHintLabel.TabIndex = 2;
      pagesHintLabel.Text = StringTable.GetString(-1790258506);

      pagesCountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      pagesCountLabel.ImeMode = ImeMode.NoControl;
      pagesCountLabel.Location = new Point(545, 73);
      pagesCountLabel.Name = StringTable.GetString(-1790258463);
      pagesCountLabel.Size = new Size(121, 16);
      pagesCountLabel.TabIndex = 5;
      pagesCountLabel.Text = StringTable.GetString(-1790262073);
      pagesCountLabel.TextAlign = ContentAlignment.MiddleRight;

      entriesTab.BackColor = SystemColors.Control;
      entriesTab.Controls.Add(entriesEmptyLabel);
      entriesTab.Controls.Add(entriesGrid);
      entriesTab.Controls.Add(entriesHintLabel);
      entriesTab.Controls.Add(entriesCountLabel);
      entriesTab.Controls.Add(entriesMenuButton);
      entriesTab.Controls.Add(includeAllCheck);
      entriesTab.Location = new Point(4, 24);
      entriesTab.Name = StringTable.GetString(-1790260372);
      entriesTab.Size = new Size(673, 338);
      entriesTab.TabIndex = 2;
      entriesTab.Text = StringTable.GetString(-1790258439);

      entriesEmptyLabel.ImeMode = ImeMode.NoControl;
      entriesEmptyLabel.Location = new Point(224, 46);
      entriesEmptyLabel.Name = StringTable.GetString(-1790258478);
      entriesEmptyLabel.Size = new Size(298, 16);
      entriesEmptyLabel.TabIndex = 19;
      entriesEmptyLabel.Text = StringTable.GetString(-1790259167);
      entriesEmptyLabel.TextAlign = ContentAlignment.MiddleCenter;

      entriesGrid.AllowUserToAddRows = false;
      entriesGrid.AllowUserToDeleteRows = false;
      entriesGrid.AllowUserToResizeRows = false;
      entriesGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      entriesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      entriesGrid.BackgroundColor = SystemColors.Window;
      entriesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      entriesGrid.Columns.AddRange(new DataGridViewColumn[] { entryIdColumn, entryIconColumn, entryLabelColumn, entryTextColumn });
      entriesGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
      entriesGrid.Location = new Point(6, 64);
      entriesGrid.Margin = new Padding(0);
      entriesGrid.Name = StringTable.GetString(-1790258641);
      entriesGrid.ReadOnly = true;
      entriesGrid.RowHeadersVisible = false;
      entriesGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      entriesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      entriesGrid.Size = new Size(660, 266);
      entriesGrid.TabIndex = 18;
      entriesGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(RemoveEntryRow);

      entryIdColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      entryIdColumn.HeaderText = StringTable.GetString(-1790399220);
      entryIdColumn.Name = StringTable.GetString(-1790407702);
      entryIdColumn.ReadOnly = true;
      entryIdColumn.Visible = false;

      entryIconColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      entryIconColumn.HeaderText = StringTable.GetString(-1790258357);
      entryIconColumn.Name = StringTable.GetString(-1790258685);
      entryIconColumn.ReadOnly = true;
      entryIconColumn.Width = 35;

      entryLabelColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      entryLabelColumn.HeaderText = StringTable.GetString(-1790373534);
      entryLabelColumn.Name = StringTable.GetString(-1790366151);
      entryLabelColumn.ReadOnly = true;
      entryLabelColumn.Width = 59;

      entryTextColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      entryTextColumn.HeaderText = StringTable.GetString(-1790258674);
      entryTextColumn.Name = StringTable.GetString(-1790366195);
      entryTextColumn.ReadOnly = true;
      entryTextColumn.Resizable = DataGridViewTriState.True;
      entryTextColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

      entriesHintLabel.ImeMode = ImeMode.NoControl;
      entriesHintLabel.Location = new Point(4, 46);
      entriesHintLabel.Name = StringTable.GetString(-1790258659);
      entriesHintLabel.Size = new Size(160, 16);
      entriesHintLabel.TabIndex = 17;
      entriesHintLabel.Text = StringTable.GetString(-1790258573);

      entriesCountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      entriesCountLabel.ImeMode = ImeMode.NoControl;
      entriesCountLabel.Location = new Point(545, 45);
      entriesCountLabel.Name = StringTable.GetString(-1790255708);
      entriesCountLabel.Size = new Size(121, 16);
      entriesCountLabel.TabIndex = 20;
      entriesCountLabel.Text = StringTable.GetString(-1790262073);
      entriesCountLabel.TextAlign = ContentAlignment.MiddleRight;

      entriesMenuButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      entriesMenuButton.Font = new Font(StringTable.GetString(-1790406819), 12f, FontStyle.Regular, GraphicsUnit.Point, 204);
      entriesMenuButton.Image = LocalizedResources.GetBitmap133();
      entriesMenuButton.Location = new Point(641, 12);
      entriesMenuButton.Name = StringTable.GetString(-1790255743);
      entriesMenuButton.Size = new Size(24, 24);
      entriesMenuButton.TabIndex = 16;
      entriesMenuButton.TextAlign = ContentAlignment.TopCenter;
      entriesMenuButton.UseVisualStyleBackColor = true;
      entriesMenuButton.Click += new EventHandler((object sender, EventArgs e) =>
      {
         Control button = (Control)sender;
         entriesMenu.Show(button, new Point(button.Width, button.Height), ToolStripDropDownDirection.Left);
      });

      includeAllCheck.Checked = true;
      includeAllCheck.CheckState = CheckState.Checked;
      includeAllCheck.Location = new Point(12, 12);
      includeAllCheck.Name = StringTable.GetString(-1790255720);
      includeAllCheck.Size = new Size(613, 19);
      includeAllCheck.TabIndex = 3;
      includeAllCheck.Text = StringTable.GetString(-1790255629);

      notesTab.BackColor = SystemColors.Control;
      notesTab.Controls.Add(noteBox);
      notesTab.Controls.Add(noteCaption);
      notesTab.Controls.Add(titleBox);
      notesTab.Controls.Add(titleCaption);
      notesTab.Location = new Point(4, 24);
      notesTab.Name = StringTable.GetString(-1790260416);
      notesTab.Size = new Size(673, 338);
      notesTab.TabIndex = 3;
      notesTab.Text = StringTable.GetString(-1790255862);

      noteBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      noteBox.BackColor = Color.White;
      noteBox.SetInitialText(null);
      noteBox.SetForceHidden(false);
      noteBox.Location = new Point(6, 80);
      noteBox.MaxLength = 2000;
      noteBox.Multiline = true;
      noteBox.Name = StringTable.GetString(-1790260936);
      noteBox.SetDataKey(StringTable.GetString(-1790397200));
      noteBox.ScrollBars = ScrollBars.Vertical;
      noteBox.Size = new Size(659, 249);
      noteBox.TabIndex = 70;

      titleBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      titleBox.BackColor = Color.White;
      titleBox.SetInitialText(null);
      titleBox.SetForceHidden(false);
      titleBox.Location = new Point(6, 23);
      titleBox.MaxLength = 250;
      titleBox.Name = StringTable.GetString(-1790261097);
      titleBox.SetDataKey(StringTable.GetString(-1790397200));
      titleBox.ScrollBars = ScrollBars.Vertical;
      titleBox.Size = new Size(659, 21);
      titleBox.TabIndex = 67;

      pagesMenu.Items.AddRange(new ToolStripItem[] { settingsItem, recordEntriesItem, documentsItem, personsItem, invoicesItem });
      pagesMenu.Name = StringTable.GetString(-1790255841);
      pagesMenu.Size = new Size(165, 114);

      settingsItem.Image = LocalizedResources.GetBitmap30();
      settingsItem.ImageScaling = ToolStripItemImageScaling.None;
      settingsItem.Name = StringTable.GetString(-1790255759);
      settingsItem.Size = new Size(164, 22);
      settingsItem.Tag = StringTable.GetString(-1790391830);
      settingsItem.Text = StringTable.GetString(-1790255796);
      settingsItem.Click += new EventHandler(AddSources);

      recordEntriesItem.Image = LocalizedResources.GetBitmap76();
      recordEntriesItem.ImageScaling = ToolStripItemImageScaling.None;
      recordEntriesItem.Name = StringTable.GetString(-1790255959);
      recordEntriesItem.Size = new Size(164, 22);
      recordEntriesItem.Tag = StringTable.GetString(-1790255997);
      recordEntriesItem.Text = StringTable.GetString(-1790255989);
      recordEntriesItem.Click += new EventHandler(AddSources);

      documentsItem.Image = LocalizedResources.GetBitmap90();
      documentsItem.ImageScaling = ToolStripItemImageScaling.None;
      documentsItem.Name = StringTable.GetString(-1790255896);
      documentsItem.Size = new Size(164, 22);
      documentsItem.Tag = StringTable.GetString(-1790323382);
      documentsItem.Text = StringTable.GetString(-1790255928);
      documentsItem.Click += new EventHandler(AddSources);

      personsItem.Image = LocalizedResources.GetBitmap197();
      personsItem.ImageScaling = ToolStripItemImageScaling.None;
      personsItem.Name = StringTable.GetString(-1790256093);
      personsItem.Size = new Size(164, 22);
      personsItem.Tag = StringTable.GetString(-1790256067);
      personsItem.Text = StringTable.GetString(-1790256123);
      personsItem.Click += new EventHandler(AddSources);

      invoicesItem.Image = LocalizedResources.GetBitmap136();
      invoicesItem.ImageScaling = ToolStripItemImageScaling.None;
      invoicesItem.Name = StringTable.GetString(-1790256028);
      invoicesItem.Size = new Size(164, 22);
      invoicesItem.Tag = StringTable.GetString(-1790390717);
      invoicesItem.Text = StringTable.GetString(-1790256059);
      invoicesItem.Click += new EventHandler(AddSources);

      entriesMenu.Items.AddRange(new ToolStripItem[] { personEntryItem, textEntryItem });
      entriesMenu.Name = StringTable.GetString(-1790255841);
      entriesMenu.Size = new Size(150, 48);

      personEntryItem.Image = LocalizedResources.GetBitmap197();
      personEntryItem.ImageScaling = ToolStripItemImageScaling.None;
      personEntryItem.Name = StringTable.GetString(-1790255192);
      personEntryItem.Size = new Size(149, 22);
      personEntryItem.Tag = StringTable.GetString(-1790255228);
      personEntryItem.Text = StringTable.GetString(-1790256123);
      personEntryItem.Click += new EventHandler(AddEntries);

      textEntryItem.Image = LocalizedResources.GetBitmap20();
      textEntryItem.ImageScaling = ToolStripItemImageScaling.None;
      textEntryItem.Name = StringTable.GetString(-1790255220);
      textEntryItem.Size = new Size(149, 22);
      textEntryItem.Tag = StringTable.GetString(-1790255127);
      textEntryItem.Text = StringTable.GetString(-1790255119);
      textEntryItem.Click += new EventHandler((object sender, EventArgs e) =>
      {
         InputDialog dialog = new InputDialog();
         if (dialog.ShowDialog() != DialogResult.OK) return;
         VersionKey entry = new VersionKey();
         entry.Revision = 0L;
         entry.Branch = dialog.FirstValue;
         entry.Label = dialog.SecondValue;
         AddEntryRow(entry);
         UpdateControls();
      });

      unusedColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      unusedColumn1.HeaderText = StringTable.GetString(-1790399220);
      unusedColumn1.Name = StringTable.GetString(-1790255167);
      unusedColumn1.Visible = false;

      unusedColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      unusedColumn2.HeaderText = StringTable.GetString(-1790396571);
      unusedColumn2.Name = StringTable.GetString(-1790255328);
      unusedColumn2.Visible = false;

      unusedColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      unusedColumn3.HeaderText = StringTable.GetString(-1790408648);
      unusedColumn3.Name = StringTable.GetString(-1790255357);

      unusedColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      unusedColumn4.HeaderText = StringTable.GetString(-1790399220);
      unusedColumn4.Name = StringTable.GetString(-1790255262);
      unusedColumn4.Visible = false;

      unusedColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      unusedColumn5.HeaderText = StringTable.GetString(-1790407702);
      unusedColumn5.Name = StringTable.GetString(-1790255291);
      unusedColumn5.Visible = false;

      unusedColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      unusedColumn6.HeaderText = StringTable.GetString(-1790258674);
      unusedColumn6.Name = StringTable.GetString(-1790255452);
      unusedColumn6.Resizable = DataGridViewTriState.True;
      unusedColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;

      unusedColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      unusedColumn7.HeaderText = StringTable.GetString(-1790373534);
      unusedColumn7.Name = StringTable.GetString(-1790255481);

      this.AutoScaleDimensions = new SizeF(7f, 15f);
      this.AutoScaleMode = AutoScaleMode.Font;
      CancelButton = cancelButton;
      ClientSize = new Size(692, 416);
      this.Controls.Add(tabs);
      this.Controls.Add(okButton);
      this.Controls.Add(cancelButton);
      this.Font = new Font(StringTable.GetString(-1790406819), 9f);
      Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
      MaximizeBox = false;
      this.MaximumSize = new Size(1000, 600);
      MinimizeBox = false;
      this.MinimumSize = new Size(700, 450);
      this.Name = StringTable.GetString(-1790255386);
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.Manual;
      this.Text = StringTable.GetString(-1790255386);
      AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(SaveRecord));
      Load += new EventHandler((object sender, EventArgs e) =>
      {
         Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);
         PrepareForm();
         FillForm();
      });

      ((ISupportInitialize)headerIcon).EndInit();
      tabs.ResumeLayout(false);
      generalTab.ResumeLayout(false);
      generalTab.PerformLayout();
      rangeGroup.ResumeLayout(false);
      ((ISupportInitialize)firstPosition).EndInit();
      ((ISupportInitialize)secondPosition).EndInit();
      ((ISupportInitialize)thirdPosition).EndInit();
      ((ISupportInitialize)fourthPosition).EndInit();
      ((ISupportInitialize)fifthPosition).EndInit();
      ((ISupportInitialize)nameIcon).EndInit();
      ((ISupportInitialize)descriptionIcon).EndInit();
      pagesTab.ResumeLayout(false);
      sourceModeGroup.ResumeLayout(false);
      sourceModeGroup.PerformLayout();
      ((ISupportInitialize)pagesGrid).EndInit();
      entriesTab.ResumeLayout(false);
      ((ISupportInitialize)entriesGrid).EndInit();
      notesTab.ResumeLayout(false);
      notesTab.PerformLayout();
      pagesMenu.ResumeLayout(false);
      entriesMenu.ResumeLayout(false);
      this.ResumeLayout(false);
   }

   /// <summary>
   /// Value type for one source row. Each added or loaded row is copied into the arrays, and
   /// ordering uses type, then number, then text.
   /// </summary>
   public struct PageRecord : IComparable<PageRecord>
   {
      public long pageNumber;
      public long pageType;
      public string pageText;

      public int CompareTo(PageRecord other)
      {
         // For example, type 1 with number 9 sorts before type 2 with number 3. Text is compared
         // only when type and number both match.
         if (pageType != other.pageType) return pageType.CompareTo(other.pageType);
         else if (pageNumber != other.pageNumber) return pageNumber.CompareTo(other.pageNumber);
         else return pageText.CompareTo(other.pageText);
      }
   }
}

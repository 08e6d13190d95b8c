/*
 * Assigns the cartridge and equipment rows of the record identified by ParentId to sources, and
 * stores a price and a count for each pair of source and item. On load it fills two source combo
 * boxes and two grids from the database, then looks up each row's stored price. Each section has
 * two modes, chosen by its radio pair: one common source from the combo for every row, or a source
 * picked per row from a context menu. Before a change of source or mode replaces prices the user
 * has edited, the form asks for confirmation. OK validates the sources, then inserts or increments
 * one stored record per row with a positive count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;

public sealed class AssignmentForm2:PersistentForm {
    /// <summary>
    /// Set just before the cartridge combo or radio is reverted after a "No" answer, so the next
    /// run of either cartridge handler returns at once and clears the flag instead of asking again.
    /// </summary>
    private bool skipCartridgeEvent = false;
    /// <summary>
    /// Identifies the record whose rows are loaded; it goes straight into the load queries, so it
    /// must be set before the form's Load event fires.
    /// </summary>
    public long ParentId;
    /// <summary>
    /// Last source key accepted by each combo handler; a "No" answer restores the combo to it, and
    /// while it is 0 no confirmation is asked.
    /// </summary>
    private long cartridgeSourceKey, equipmentSourceKey;
    /// <summary>
    /// Grid row that the open source menu acts on; ShowSourceMenu sets it and the menu click
    /// handlers read it.
    /// </summary>
    private int menuRowIndex;

    /// <summary>
    /// Equipment counterpart of skipCartridgeEvent, shared by the equipment combo and radio
    /// handlers.
    /// </summary>
    private bool skipEquipmentEvent = false;

    private IContainer components = null;
    private GroupBox cartridgeGroup;
    private GroupBox equipmentGroup;
    internal Button okButton;
    internal Button cancelButton;
    private SelectionComboBox equipmentSourceCombo;
    internal RadioButton equipmentRadio;
    internal RadioButton equipmentAltRadio;
    internal Button equipmentAddButton;
    internal DataGridView equipmentGrid;
    internal RadioButton cartridgeRadio;
    internal RadioButton cartridgeAltRadio;
    private SelectionComboBox cartridgeSourceCombo;
    internal Button cartridgeAddButton;
    internal DataGridView cartridgeGrid;
    private DataGridViewTextBoxColumn cartridgeIdColumn;
    private DataGridViewTextBoxColumn cartridgeNameColumn;
    private DataGridViewButtonColumn cartridgeDecreaseColumn;
    private DataGridViewTextBoxColumn cartridgeCountColumn;
    private DataGridViewButtonColumn cartridgeIncreaseColumn;
    private DataGridViewTextBoxColumn cartridgePriceColumn;
    private DataGridViewTextBoxColumn cartridgeOldPriceColumn;
    private DataGridViewTextBoxColumn cartridgeSourceColumn;
    private DataGridViewTextBoxColumn cartridgeSourceIdColumn;
    private DataGridViewTextBoxColumn equipmentIdColumn;
    private DataGridViewTextBoxColumn equipmentNameColumn;
    private DataGridViewButtonColumn equipmentDecreaseColumn;
    private DataGridViewTextBoxColumn equipmentCountColumn;
    private DataGridViewButtonColumn equipmentIncreaseColumn;
    private DataGridViewTextBoxColumn equipmentPriceColumn;
    private DataGridViewTextBoxColumn equipmentOldPriceColumn;
    private DataGridViewTextBoxColumn equipmentSourceColumn;
    private DataGridViewTextBoxColumn equipmentSourceIdColumn;

    /// <summary>
    /// The controls must exist before AttachState runs, so InitializeComponent is called first.
    /// </summary>
    public AssignmentForm2() {
        InitializeComponent();
        AttachState(ref ExtControls.DBIO.MainConnection,AppSettings2.AppContext.SessionId);
    }

    /// <summary>
    /// Combos are bound before the grids load because LoadGrids ends by reading the selected combo
    /// keys to compute prices.
    /// </summary>
    private void OnFormLoad( object sender, EventArgs e ) {
        InitCombos();
        LoadGrids();
    }
    /// <summary>
    /// Both combos are bound to the same source list, with the query text chosen by the database
    /// provider kind. A combo is enabled only if it got items. The price columns are typed as
    /// double so that values the user types are parsed as numbers.
    /// </summary>
    private void InitCombos() {
        string query1 = StringTable.GetString(-1790246899);
        string query2 = StringTable.GetString(-1790243780);
        string query3 = StringTable.GetString(-1790243907);
        string query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind,query1,query2,query3);
        cartridgeSourceCombo.Bind(ref ExtControls.DBIO.MainConnection,query,true,false,true,StringTable.GetString(-1790399734),StringTable.GetString(-1790399220));


        query1 = StringTable.GetString(-1790246899);
        query2 = StringTable.GetString(-1790243780);
        query3 = StringTable.GetString(-1790243907);
        query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind,query1,query2,query3);
        equipmentSourceCombo.Bind(ref ExtControls.DBIO.MainConnection,query,true,false,true,StringTable.GetString(-1790399734),StringTable.GetString(-1790399220));


        equipmentSourceCombo.Enabled = equipmentSourceCombo.Items.Count > 0;
        cartridgeSourceCombo.Enabled = cartridgeSourceCombo.Items.Count > 0;

        cartridgePriceColumn.ValueType = ((object)0d).GetType();
        equipmentPriceColumn.ValueType = ((object)0d).GetType();


    }

    /// <summary>
    /// Rows are loaded before ApplyEquipmentMode and ApplyCartridgeMode, because those methods fill
    /// the price and old-price cells of every existing row.
    /// </summary>
    private void LoadGrids() {
        LoadCartridges();
        LoadEquipment();

        ApplyEquipmentMode();
        ApplyCartridgeMode();
    }
    /// <summary>
    /// Rebuilds the cartridge grid from a query filtered by ParentId.
    /// </summary>
    private void LoadCartridges() {
        cartridgeGrid.Rows.Clear();
        DbCommand command = ExtControls.DBIO.CreateCommand(StringTable.GetString(-1790240818) + ParentId.ToString() + StringTable.GetString(-1790241140),ref ExtControls.DBIO.MainConnection,true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        // Each row follows the column order: id, name, decrease text, count taken from the reader,
        // increase text, price 0, old price 0, a placeholder source label and source id 0.
        while (reader.Read())
            cartridgeGrid.Rows.Add(new object[] {ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)],0L),ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790395236)]),StringTable.GetString(-1790384343),ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)],0L),StringTable.GetString(-1790232586),0,0,StringTable.GetString(-1790241040),0 });
        reader.Close();
    }
    /// <summary>
    /// Same as LoadCartridges for the equipment grid, except that the query is one of three
    /// provider-specific variants, each embedding ParentId.
    /// </summary>
    private void LoadEquipment() {
        equipmentGrid.Rows.Clear();
        string query1 = StringTable.GetString(-1790241077) + ParentId.ToString() + StringTable.GetString(-1790242561);
        string query2 = StringTable.GetString(-1790242699) + ParentId.ToString() + StringTable.GetString(-1790239341);
        string query3 = string.Format(StringTable.GetString(-1790239258),ParentId);
        string query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind,query1,query2,query3);
        DbCommand command = ExtControls.DBIO.CreateCommand(query,ref ExtControls.DBIO.MainConnection,true);
        DbDataReader reader = DatabaseHelper.ExecuteReader(command);
        while (reader.Read())
            equipmentGrid.Rows.Add(new object[] {ValueConverter.ToInt64(reader[StringTable.GetString(-1790399220)],0L),ValueConverter.ToStringOrEmpty(reader[StringTable.GetString(-1790399734)]),StringTable.GetString(-1790384343),ValueConverter.ToInt64(reader[StringTable.GetString(-1790426014)],0L),StringTable.GetString(-1790232586),0,0,StringTable.GetString(-1790241040),0 });
        reader.Close();
    }

    /// <summary>
    /// Fills the price and old-price cells of one cartridge row. In common mode the source is the
    /// combo key; otherwise it is the row's hidden source-id cell.
    /// </summary>
    private void UpdateCartridgePrice( DataGridViewRow row ) {
        long sourceKey = cartridgeRadio.Checked ? cartridgeSourceCombo.GetSelectedKey() : ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238873)].Value,0L);

        double price = 0;
        // A lookup that finds nothing is encoded as -1, so the old-price cell can later tell "no
        // stored price" apart from a stored price of 0.
        if( !TryGetPrice(sourceKey,ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238911)].Value,0L),ItemKind.Cartrige,out price))
            price = -1;
        // A price the user typed is kept when nothing is stored; the hidden old-price cell is
        // still set, to -1, to mark that case. For example, stored 12.5 gives price = old = 12.5,
        // while a missing record leaves the price as typed and sets old to -1.
        if( price >= 0 )
            row.Cells[StringTable.GetString(-1790238884)].Value = price;
        row.Cells[StringTable.GetString(-1790239052)].Value = price;

    }
    /// <summary>
    /// Equipment version of UpdateCartridgePrice; it uses the equipment columns and
    /// ItemKind.Equipment.
    /// </summary>
    private void UpdateEquipmentPrice( DataGridViewRow row ) {
        long sourceKey = equipmentRadio.Checked ? equipmentSourceCombo.GetSelectedKey() : ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790239085)].Value,0L);

        double price;
        if( !TryGetPrice(sourceKey,ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238995)].Value,0L),ItemKind.Equipment,out price))
            price = -1;
        if( price >= 0 )
            row.Cells[StringTable.GetString(-1790239033)].Value = price;
        row.Cells[StringTable.GetString(-1790239009)].Value = price;

    }

    /// <summary>
    /// Keeps the combo and the source column consistent with the mode. The combo is usable only in
    /// common mode with at least one item, and the per-row source column shows only in per-row
    /// mode. Then every row's price is recomputed for the new mode.
    /// </summary>
    private void ApplyCartridgeMode() {
        cartridgeSourceCombo.Enabled = cartridgeSourceCombo.Items.Count > 0 && cartridgeRadio.Checked;
        cartridgeSourceColumn.Visible = !cartridgeRadio.Checked;
        foreach( DataGridViewRow row in cartridgeGrid.Rows )
            UpdateCartridgePrice(row);
    }
    /// <summary>
    /// Equipment counterpart of ApplyCartridgeMode.
    /// </summary>
    private void ApplyEquipmentMode() {
        equipmentSourceCombo.Enabled = equipmentSourceCombo.Items.Count > 0 && equipmentRadio.Checked;
        equipmentSourceColumn.Visible = !equipmentRadio.Checked;
        foreach( DataGridViewRow row in equipmentGrid.Rows )
            UpdateEquipmentPrice(row);
    }

    /// <summary>
    /// Writes one row. A count of 0 or less writes nothing and counts as success, so the caller
    /// continues. If a record already exists for this kind, source and item, the price is
    /// overwritten and the count is added to its stored level: level 3 plus count 2 gives 5.
    /// Otherwise a new record is created. The method returns false after showing an error when the
    /// insert or update fails.
    /// </summary>
    private bool SaveItem( long sourceKey,long itemId,long count,double price,ItemKind kind ) {
        if( count <= 0 )
            return true;

        // The lookup key is the numeric kind, the source key and the item id; a result of 0 means
        // no record exists.
        long recordId = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790240263) + Convert.ToInt32(kind).ToString() + StringTable.GetString(-1790240469) + sourceKey.ToString() + StringTable.GetString(-1790364935) + itemId.ToString(),StringTable.GetString(-1790399220));


        ItemRecord record = new ItemRecord();
        if( recordId == 0) {

            record.Quantity = sourceKey;
            record.Cost = itemId;
            record.Kind = kind;
            record.Rate= price;
            record.Level = count;
            if( !record.SaveRecord()) {
                MessageService.ShowError(StringTable.GetString(-1790240511));
                return false;
            } else
                return true;
        }



        record.LoadRecord(recordId);
        record.Rate= price;
        record.Level+= count;
        if( record.UpdateRecord() == 0) {
            MessageService.ShowError(StringTable.GetString(-1790240436));
            return false;
        } else
            return true;
    }
    /// <summary>
    /// Uses the same kind, source and item lookup as SaveItem. price is 0 and the method returns
    /// false when no record exists; otherwise price is the stored rate.
    /// </summary>
    private bool TryGetPrice( long sourceKey,long itemId,ItemKind kind,out double price ) {

        long recordId = ExtControls.DBIO.GetLongScalar(ref ExtControls.DBIO.MainConnection,StringTable.GetString(-1790240263) + Convert.ToInt32(kind).ToString() + StringTable.GetString(-1790240469) + sourceKey.ToString() + StringTable.GetString(-1790364935) + itemId.ToString(),StringTable.GetString(-1790399220));
        price = 0;
        if( recordId == 0)
            return false;

        ItemRecord record = new ItemRecord();
        record.LoadRecord(recordId);
        price = record.Rate;
        return true;
    }

    /// <summary>
    /// A section counts as missing when, in common mode, no combo key is selected, or, in per-row
    /// mode, any row has source id 0. If both sections are missing, the method shows an error and
    /// fails. If only one is missing and that grid has rows, the user can choose to continue.
    /// OkButtonClick then skips the rows without a source.
    /// </summary>
    private bool ValidateSelection() {
        bool cartridgeMissing = false,equipmentMissing = false;
        if( cartridgeRadio.Checked ) {
            if( cartridgeSourceCombo.GetSelectedKey() == 0)
                cartridgeMissing = true;
        } else {
            foreach( DataGridViewRow row in cartridgeGrid.Rows ) {
                if( ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238873)].Value,0L) != 0L)
                    continue;
                cartridgeMissing = true;
                break;
            }
        }

        if( equipmentRadio.Checked ) {
            if( equipmentSourceCombo.GetSelectedKey() == 0)
                equipmentMissing = true;
        } else {
            foreach( DataGridViewRow row in equipmentGrid.Rows ) {
                if( ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790239085)].Value,0L) != 0L)
                    continue;
                equipmentMissing = true;
                break;
            }
        }

        // This also fails when both grids are empty but neither combo has a selection, because the
        // row count is not checked here.
        if( cartridgeMissing && equipmentMissing ) {
            MessageService.ShowError(StringTable.GetString(-1790240611));
            return false;
        }

        if( (cartridgeMissing && cartridgeGrid.Rows.Count > 0) || (equipmentMissing && equipmentGrid.Rows.Count > 0) )
            if( MessageService.AskYesNo(StringTable.GetString(-1790240720)) == DialogResult.No )
                return false;

        return true;
    }

    /// <summary>
    /// Saves cartridges first, then equipment. A failed SaveItem stops at once, leaving the form
    /// open; rows already saved stay saved.
    /// </summary>
    private void OkButtonClick( object sender, EventArgs e ) {
        if( !ValidateSelection())
            return;
        long sourceKey = 0;
        if( cartridgeRadio.Checked )
            sourceKey = cartridgeSourceCombo.GetSelectedKey();
        foreach( DataGridViewRow row in cartridgeGrid.Rows ) {
            if(! cartridgeRadio.Checked )
                sourceKey = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238873)].Value,0L);
            // Rows with no source are skipped. This matches the case ValidateSelection allowed
            // after asking.
            if( sourceKey == 0L)
                continue;
            if(! SaveItem(sourceKey,ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238911)].Value,0L),ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790239803)].Value,0L),ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790238884)].Value,0d),ItemKind.Cartrige))
                return;
        }
        sourceKey = 0;
        if( equipmentRadio.Checked )
            sourceKey = equipmentSourceCombo.GetSelectedKey();
        foreach( DataGridViewRow row in equipmentGrid.Rows ) {
            if(! equipmentRadio.Checked )
                sourceKey = ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790239085)].Value,0L);
            if( sourceKey == 0L)
                continue;
            if(! SaveItem(sourceKey,ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238995)].Value,0L),ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790239778)].Value,0L),ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239033)].Value,0d),ItemKind.Equipment))
                return;
        }

        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Before switching every cartridge row to the newly selected source, checks whether any row
    /// has a user-edited price that the new source would replace.
    /// </summary>
    private void CartridgeComboSelectedIndexChanged( object sender, EventArgs e ) {
        if( skipCartridgeEvent == true ) {
            skipCartridgeEvent = false;
            return;
        }

        bool changed = false;
        foreach( DataGridViewRow row in cartridgeGrid.Rows ) {
            double newPrice = 0;
            if(! TryGetPrice(cartridgeSourceCombo.GetSelectedKey(),ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238911)].Value,0L),ItemKind.Cartrige,out newPrice ))
                newPrice = -1;

            double oldPrice = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239052)].Value,0d);
            double price = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790238884)].Value,0d);
            // A row is unaffected when its price equals the one last loaded, when nothing was
            // stored (old -1) and nothing was typed (0), or when the new source has no price to
            // load. Example: old 10, typed 12, new source 15 gives a change.
            if( price == oldPrice  || (oldPrice == -1 && price == 0 ) || newPrice == -1 )
                continue;
            changed = true;
            break;

        }

        // No question is asked while the previous key is 0, so the first selection never prompts.
        if( changed == true && cartridgeSourceKey != 0L ) {
            DialogResult answer = MessageService.AskYesNoWarning(StringTable.GetString(-1790239174));
            if( answer == DialogResult.No ) {
                skipCartridgeEvent = true;
                cartridgeSourceCombo.SelectKey(cartridgeSourceKey);
                return;
            }

        }

        // Accepted: the new key is remembered for later reverts, and all row prices are reloaded
        // from it.
        cartridgeSourceKey = cartridgeSourceCombo.GetSelectedKey();


        foreach( DataGridViewRow row in cartridgeGrid.Rows )
            UpdateCartridgePrice(row);
    }

    /// <summary>
    /// Unlike the cartridge handler, selections made while the per-row mode is active are ignored,
    /// and the remembered key is not updated.
    /// </summary>
    private void EquipmentComboSelectedIndexChanged( object sender, EventArgs e ) {
        if( !equipmentRadio.Checked )
            return;

        if( skipEquipmentEvent == true ) {
            skipEquipmentEvent = false;
            return;
        }

        bool changed = false;
        foreach( DataGridViewRow row in equipmentGrid.Rows ) {
            double newPrice = 0;
            if(! TryGetPrice(equipmentSourceCombo.GetSelectedKey(),ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238995)].Value,0L),ItemKind.Equipment,out newPrice ))
                newPrice = -1;

            double oldPrice = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239009)].Value,0d);
            double price = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239033)].Value,0d);
            if( price == oldPrice  || (oldPrice == -1 && price == 0 ) || newPrice == -1 )
                continue;
            changed = true;
            break;

        }

        if( changed == true && equipmentSourceKey != 0L ) {
            DialogResult answer = MessageService.AskYesNoWarning(StringTable.GetString(-1790239174));
            if( answer == DialogResult.No ) {
                skipEquipmentEvent = true;
                equipmentSourceCombo.SelectKey(equipmentSourceKey);
                return;
            }

        }

        equipmentSourceKey = equipmentSourceCombo.GetSelectedKey();


        foreach( DataGridViewRow row in equipmentGrid.Rows )
            UpdateEquipmentPrice(row);
    }

    /// <summary>
    /// Checks the rows in the mode the cartridge radio now shows, comparing prices from either the
    /// combo or each row's own source. On "No" it restores the previous mode.
    /// </summary>
    private void CartridgeRadioCheckedChanged( object sender, EventArgs e ) {
        if( skipCartridgeEvent == true ) {
            skipCartridgeEvent = false;
            return;
        }

        bool changed = false;
        foreach( DataGridViewRow row in cartridgeGrid.Rows ) {
            double newPrice = 0;
            long sourceKey = cartridgeRadio.Checked ? cartridgeSourceCombo.GetSelectedKey() : ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238873)].Value,0L);
            if(! TryGetPrice(sourceKey,ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238911)].Value,0L),ItemKind.Cartrige,out newPrice ))
                newPrice = -1;

            double oldPrice = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239052)].Value,0d);
            double price = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790238884)].Value,0d);
            if( price == oldPrice  || (oldPrice == -1 && price == 0 ) || newPrice == -1 )
                continue;
            changed = true;
            break;
        }

        // When the section switches to per-row mode, the question is asked only if the combo still
        // has a selection.
        if( changed && (cartridgeRadio.Checked || cartridgeSourceCombo.GetSelectedKey() != 0L) ) {
            DialogResult answer = MessageService.AskYesNoWarning(StringTable.GetString(-1790239174));
            if( answer == DialogResult.No ) {
                skipCartridgeEvent = true;
                // Either assignment raises this handler once more, because checking the alternate
                // radio unchecks cartridgeRadio in the same group box. The flag set above absorbs
                // that call.
                if( !cartridgeRadio.Checked )
                    cartridgeRadio.Checked = !cartridgeRadio.Checked;
                else
                    cartridgeAltRadio.Checked = !cartridgeAltRadio.Checked;
                return;
            }
        }

        ApplyCartridgeMode();
    }

    /// <summary>
    /// Equipment counterpart of CartridgeRadioCheckedChanged, including the same revert-and-skip
    /// sequence.
    /// </summary>
    private void EquipmentRadioCheckedChanged( object sender, EventArgs e ) {
        if( skipEquipmentEvent == true ) {
            skipEquipmentEvent = false;
            return;
        }

        bool changed = false;
        foreach( DataGridViewRow row in equipmentGrid.Rows ) {
            double newPrice = 0;
            long sourceKey = equipmentRadio.Checked ? equipmentSourceCombo.GetSelectedKey() : ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790239085)].Value,0L);
            if(! TryGetPrice(sourceKey,ValueConverter.ToInt64(row.Cells[StringTable.GetString(-1790238995)].Value,0L),ItemKind.Equipment,out newPrice ))
                newPrice = -1;

            double oldPrice = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239009)].Value,0d);
            double price = ValueConverter.ToDouble(row.Cells[StringTable.GetString(-1790239033)].Value,0d);
            if( price == oldPrice  || (oldPrice == -1 && price == 0 ) || newPrice == -1 )
                continue;
            changed = true;
            break;
        }

        if( changed && (equipmentRadio.Checked || equipmentSourceCombo.GetSelectedKey() != 0L) ) {
            DialogResult answer = MessageService.AskYesNoWarning(StringTable.GetString(-1790239174));
            if( answer == DialogResult.No ) {
                skipEquipmentEvent = true;
                if( !equipmentRadio.Checked )
                    equipmentRadio.Checked = !equipmentRadio.Checked;
                else
                    equipmentAltRadio.Checked = !equipmentAltRadio.Checked;
                return;
            }
        }

        ApplyEquipmentMode();
    }

    /// <summary>
    /// Negative row indexes are header clicks. The increase and decrease buttons change the
    /// read-only count cell, and decrease stops at 0. A click on the source column opens the
    /// per-row source menu.
    /// </summary>
    private void CartridgeGridCellMouseDown( object sender, DataGridViewCellMouseEventArgs e ) {
        if( e.RowIndex < 0 )
            return;
        if( e.ColumnIndex == cartridgeIncreaseColumn.Index ) {
            cartridgeGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239803)].Value = ValueConverter.ToInt64(cartridgeGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239803)].Value,0L) + 1L;
        } else if( e.ColumnIndex == cartridgeDecreaseColumn.Index ) {
            long count = ValueConverter.ToInt64(cartridgeGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239803)].Value,0L);
            if( count == 0L )
                return;
            cartridgeGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239803)].Value = count - 1L;
        } else if( e.ColumnIndex == cartridgeSourceColumn.Index ) {
            ShowSourceMenu(e.RowIndex,ItemKind.Cartrige);
        }
    }

    /// <summary>
    /// Equipment counterpart of CartridgeGridCellMouseDown.
    /// </summary>
    private void EquipmentGridCellMouseDown( object sender, DataGridViewCellMouseEventArgs e ) {
        if( e.RowIndex < 0 )
            return;
        if( e.ColumnIndex == equipmentIncreaseColumn.Index ) {
            equipmentGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239778)].Value = ValueConverter.ToInt64(equipmentGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239778)].Value,0L) + 1L;
        } else if( e.ColumnIndex == equipmentDecreaseColumn.Index ) {
            long count = ValueConverter.ToInt64(equipmentGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239778)].Value,0L);
            if( count == 0L )
                return;
            equipmentGrid.Rows[e.RowIndex].Cells[StringTable.GetString(-1790239778)].Value = count - 1L;
        } else if( e.ColumnIndex == equipmentSourceColumn.Index ) {
            ShowSourceMenu(e.RowIndex,ItemKind.Equipment);
        }
    }

    /// <summary>
    /// After a successful edit dialog, both combos are reloaded, because they share the source
    /// list. Their Enabled state is recomputed for the current modes, and this section's combo
    /// selects Record3.NextId().
    /// </summary>
    private void CartridgeAddButtonClick( object sender, EventArgs e ) {
        RecordEditDialog2 dialog = new RecordEditDialog2();
        if( dialog.ShowDialog() != DialogResult.OK )
            return;
        cartridgeSourceCombo.Reload(string.Empty);
        cartridgeSourceCombo.Enabled = cartridgeSourceCombo.Items.Count > 0 && cartridgeRadio.Checked;
        cartridgeSourceCombo.SelectKey(Record3.NextId());
        equipmentSourceCombo.Reload(string.Empty);
        equipmentSourceCombo.Enabled = equipmentSourceCombo.Items.Count > 0 && equipmentRadio.Checked;
    }

    /// <summary>
    /// Same as CartridgeAddButtonClick, but the selection is made in the equipment combo.
    /// </summary>
    private void EquipmentAddButtonClick( object sender, EventArgs e ) {
        RecordEditDialog2 dialog = new RecordEditDialog2();
        if( dialog.ShowDialog() != DialogResult.OK )
            return;
        cartridgeSourceCombo.Reload(string.Empty);
        cartridgeSourceCombo.Enabled = cartridgeSourceCombo.Items.Count > 0 && cartridgeRadio.Checked;
        equipmentSourceCombo.Reload(string.Empty);
        equipmentSourceCombo.Enabled = equipmentSourceCombo.Items.Count > 0 && equipmentRadio.Checked;
        equipmentSourceCombo.SelectKey(Record3.NextId());
    }

    /// <summary>
    /// Builds a context menu of sources for one row at the mouse position. A disabled first item
    /// heads the list, followed by a placeholder entry with id 0 and then the queried sources. Each
    /// item carries its id as text in Name. With no sources, the method returns before showing
    /// anything.
    /// </summary>
    private void ShowSourceMenu( int rowIndex,ItemKind kind ) {
        ContextMenuStrip menu = new ContextMenuStrip();
        menuRowIndex = rowIndex;

        string query1 = StringTable.GetString(-1790239941);
        string query2 = StringTable.GetString(-1790220506);
        string query3 = StringTable.GetString(-1790221653);
        string query = TemplateText.SelectByFormat(ExtControls.DBIO.ProviderKind,query1,query2,query3);

        PropertyBag[] rows = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection,query,false,true);
        if( rows.Length == 0)
            return;
        menu.Items.Add(StringTable.GetString(-1790218560));
        menu.Items[0].Enabled = false;


        PropertyBag emptyRow = new PropertyBag();
        emptyRow.Set(StringTable.GetString(-1790399220),0);
        emptyRow.Set(StringTable.GetString(-1790399734),StringTable.GetString(-1790241040));
        // Choosing the id-0 entry gives the row source id 0, which ValidateSelection treats as
        // missing and OkButtonClick skips.
        ArrayUtils.InsertAt<PropertyBag>(ref rows,emptyRow,0);

        foreach( PropertyBag bag in rows ) {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Text = ValueConverter.ToStringOrEmpty(bag.Get(StringTable.GetString(-1790399734)));
            item.Name = ValueConverter.ToStringOrEmpty(ValueConverter.ToInt64(bag.Get(StringTable.GetString(-1790399220)),0L));

            if( kind == ItemKind.Cartrige )
                item.Click += ( object sender, EventArgs args ) => {
                    ToolStripItem clicked = (ToolStripItem)sender;
                    double newPrice = 0;
                    if( !TryGetPrice(ValueConverter.ToInt64(clicked.Name,0L),ValueConverter.ToInt64(cartridgeGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790238911)].Value,0L),ItemKind.Cartrige,out newPrice))
                        newPrice = -1;

                    double oldPrice = ValueConverter.ToDouble(cartridgeGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790239052)].Value,0d);
                    double price = ValueConverter.ToDouble(cartridgeGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790238884)].Value,0d);
                    // This prompts when the new source has a price and the row's price was edited.
                    // That covers a loaded price that was changed, or a nonzero price where
                    // nothing was stored (old -1). For example, old -1 with typed 8 prompts, and
                    // old -1 with 0 does not.
                    if( ((oldPrice != price && oldPrice != -1) || (price != 0 && oldPrice == -1)) && newPrice != -1 ) {
                        DialogResult answer = MessageService.AskYesNoWarning(StringTable.GetString(-1790218713));
                        if( answer == DialogResult.No )
                            return;
                    }

                    // Both the hidden id cell and the visible name cell are updated before the
                    // price is reloaded from the chosen source.
                    cartridgeGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790238873)].Value = clicked.Name;
                    cartridgeGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790219808)].Value = clicked.Text;
                    UpdateCartridgePrice(cartridgeGrid.Rows[menuRowIndex]);

                };
            else
                item.Click += EquipmentSourceMenuClick;

            menu.Items.Add(item);
        }

        menu.Show(Control.MousePosition.X,Control.MousePosition.Y);
    }
    /// <summary>
    /// Click handler for equipment menu items; it repeats the cartridge lambda's logic on the
    /// equipment grid and columns.
    /// </summary>
    private void EquipmentSourceMenuClick( object sender, EventArgs e ) {
        ToolStripItem clicked = (ToolStripItem)sender;
        double newPrice = 0;
        if( !TryGetPrice(ValueConverter.ToInt64(clicked.Name,0L),ValueConverter.ToInt64(equipmentGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790238995)].Value,0L),ItemKind.Equipment,out newPrice))
            newPrice = -1;

        double oldPrice = ValueConverter.ToDouble(equipmentGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790239009)].Value,0d);
        double price = ValueConverter.ToDouble(equipmentGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790239033)].Value,0d);
        if( ((oldPrice != price && oldPrice != -1) || (price != 0 && oldPrice == -1)) && newPrice != -1 ) {
            DialogResult answer = MessageService.AskYesNoWarning(StringTable.GetString(-1790218713));
            if( answer == DialogResult.No )
                return;
        }

        equipmentGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790239085)].Value = clicked.Name;
        equipmentGrid.Rows[menuRowIndex].Cells[StringTable.GetString(-1790219780)].Value = clicked.Text;
        UpdateEquipmentPrice(equipmentGrid.Rows[menuRowIndex]);
    }

    /// <summary>
    /// Because this handler is attached, the grid does not show its default error dialog for a
    /// value it cannot convert, such as non-numeric text in a price cell.
    /// </summary>
    private void GridDataError( object sender, DataGridViewDataErrorEventArgs e ) {
        e.Cancel = false;
    }

    /// <summary>
    /// Disposes the container holding the combo boxes created with it, then the form.
    /// </summary>
    protected override void Dispose( bool disposing ) {
        if( disposing && components != null ) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The column Names set here are the same string-table keys the handlers use to find cells.
    /// Both "common source" radios start checked, so each section opens in combo mode. The shortcut
    /// registered at the end runs the same path as the OK button.
    /// </summary>
    private void InitializeComponent() {
        components = new Container();
        DataGridViewCellStyle cartridgeCountStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle cartridgePriceStyle = new DataGridViewCellStyle();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AssignmentForm2));
        DataGridViewCellStyle equipmentCountStyle = new DataGridViewCellStyle();
        DataGridViewCellStyle equipmentPriceStyle = new DataGridViewCellStyle();
        cartridgeGroup = new GroupBox();
        cartridgeGrid = new DataGridView();
        cartridgeIdColumn = new DataGridViewTextBoxColumn();
        cartridgeNameColumn = new DataGridViewTextBoxColumn();
        cartridgeDecreaseColumn = new DataGridViewButtonColumn();
        cartridgeCountColumn = new DataGridViewTextBoxColumn();
        cartridgeIncreaseColumn = new DataGridViewButtonColumn();
        cartridgePriceColumn = new DataGridViewTextBoxColumn();
        cartridgeOldPriceColumn = new DataGridViewTextBoxColumn();
        cartridgeSourceColumn = new DataGridViewTextBoxColumn();
        cartridgeSourceIdColumn = new DataGridViewTextBoxColumn();
        cartridgeSourceCombo = new SelectionComboBox(components);
        cartridgeAddButton = new Button();
        cartridgeRadio = new RadioButton();
        cartridgeAltRadio = new RadioButton();
        equipmentGroup = new GroupBox();
        equipmentGrid = new DataGridView();
        equipmentIdColumn = new DataGridViewTextBoxColumn();
        equipmentNameColumn = new DataGridViewTextBoxColumn();
        equipmentDecreaseColumn = new DataGridViewButtonColumn();
        equipmentCountColumn = new DataGridViewTextBoxColumn();
        equipmentIncreaseColumn = new DataGridViewButtonColumn();
        equipmentPriceColumn = new DataGridViewTextBoxColumn();
        equipmentOldPriceColumn = new DataGridViewTextBoxColumn();
        equipmentSourceColumn = new DataGridViewTextBoxColumn();
        equipmentSourceIdColumn = new DataGridViewTextBoxColumn();
        equipmentSourceCombo = new SelectionComboBox(components);
        equipmentRadio = new RadioButton();
        equipmentAltRadio = new RadioButton();
        equipmentAddButton = new Button();
        okButton = new Button();
        cancelButton = new Button();
        cartridgeGroup.SuspendLayout();
        ((ISupportInitialize)cartridgeGrid).BeginInit();
        equipmentGroup.SuspendLayout();
        ((ISupportInitialize)equipmentGrid).BeginInit();
        SuspendLayout();

        cartridgeGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cartridgeGroup.Controls.Add(cartridgeGrid);
        cartridgeGroup.Controls.Add(cartridgeSourceCombo);
        cartridgeGroup.Controls.Add(cartridgeAddButton);
        cartridgeGroup.Controls.Add(cartridgeRadio);
        cartridgeGroup.Controls.Add(cartridgeAltRadio);
        cartridgeGroup.Location = new Point(12, 12);
        cartridgeGroup.Name = StringTable.GetString(-1790260881);
        cartridgeGroup.Size = new Size(961, 236);
        cartridgeGroup.TabIndex = 0;
        cartridgeGroup.TabStop = false;
        cartridgeGroup.Text = StringTable.GetString(-1790219816);

        cartridgeGrid.AllowUserToAddRows = false;
        cartridgeGrid.AllowUserToDeleteRows = false;
        cartridgeGrid.AllowUserToResizeColumns = false;
        cartridgeGrid.AllowUserToResizeRows = false;
        cartridgeGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cartridgeGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        cartridgeGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        cartridgeGrid.Columns.AddRange(new DataGridViewColumn[] { cartridgeIdColumn, cartridgeNameColumn, cartridgeDecreaseColumn, cartridgeCountColumn, cartridgeIncreaseColumn, cartridgePriceColumn, cartridgeOldPriceColumn, cartridgeSourceColumn, cartridgeSourceIdColumn });
        cartridgeGrid.Location = new Point(6, 70);
        cartridgeGrid.MultiSelect = false;
        cartridgeGrid.Name = StringTable.GetString(-1790220025);
        cartridgeGrid.RowHeadersVisible = false;
        cartridgeGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        cartridgeGrid.Size = new Size(946, 160);
        cartridgeGrid.TabIndex = 11;
        cartridgeGrid.CellMouseDown += CartridgeGridCellMouseDown;
        cartridgeGrid.DataError += GridDataError;

        cartridgeIdColumn.HeaderText = StringTable.GetString(-1790398552);
        cartridgeIdColumn.Name = StringTable.GetString(-1790238911);
        cartridgeIdColumn.ReadOnly = true;
        cartridgeIdColumn.Visible = false;

        cartridgeNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        cartridgeNameColumn.HeaderText = StringTable.GetString(-1790408648);
        cartridgeNameColumn.Name = StringTable.GetString(-1790220008);
        cartridgeNameColumn.ReadOnly = true;

        cartridgeDecreaseColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        cartridgeDecreaseColumn.HeaderText = string.Empty;
        cartridgeDecreaseColumn.Name = StringTable.GetString(-1790219911);
        cartridgeDecreaseColumn.Resizable = DataGridViewTriState.False;
        cartridgeDecreaseColumn.Text = StringTable.GetString(-1790384343);
        cartridgeDecreaseColumn.Width = 25;

        cartridgeCountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        cartridgeCountStyle.Format = StringTable.GetString(-1790219951);
        cartridgeCountStyle.NullValue = StringTable.GetString(-1790396692);
        cartridgeCountColumn.DefaultCellStyle = cartridgeCountStyle;
        cartridgeCountColumn.HeaderText = StringTable.GetString(-1790232982);
        cartridgeCountColumn.Name = StringTable.GetString(-1790239803);
        cartridgeCountColumn.ReadOnly = true;
        cartridgeCountColumn.Width = 70;

        cartridgeIncreaseColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        cartridgeIncreaseColumn.HeaderText = string.Empty;
        cartridgeIncreaseColumn.Name = StringTable.GetString(-1790219944);
        cartridgeIncreaseColumn.Text = StringTable.GetString(-1790232586);
        cartridgeIncreaseColumn.Width = 25;

        cartridgePriceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        cartridgePriceStyle.Format = StringTable.GetString(-1790238166);
        cartridgePriceStyle.NullValue = StringTable.GetString(-1790220111);
        cartridgePriceColumn.DefaultCellStyle = cartridgePriceStyle;
        cartridgePriceColumn.HeaderText = StringTable.GetString(-1790353062);
        cartridgePriceColumn.Name = StringTable.GetString(-1790238884);
        cartridgePriceColumn.Width = 70;

        cartridgeOldPriceColumn.HeaderText = StringTable.GetString(-1790239052);
        cartridgeOldPriceColumn.Name = StringTable.GetString(-1790239052);
        cartridgeOldPriceColumn.Visible = false;

        cartridgeSourceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        cartridgeSourceColumn.HeaderText = StringTable.GetString(-1790220102);
        cartridgeSourceColumn.Name = StringTable.GetString(-1790219808);
        cartridgeSourceColumn.ReadOnly = true;
        cartridgeSourceColumn.Width = 65;

        cartridgeSourceIdColumn.HeaderText = StringTable.GetString(-1790238873);
        cartridgeSourceIdColumn.Name = StringTable.GetString(-1790238873);
        cartridgeSourceIdColumn.Visible = false;

        cartridgeSourceCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        cartridgeSourceCombo.BackColor = Color.White;
        cartridgeSourceCombo.DrawMode = DrawMode.OwnerDrawFixed;
        cartridgeSourceCombo.DropDownWidth = 674;
        cartridgeSourceCombo.SetRequiredFlag(false);
        cartridgeSourceCombo.Location = new Point(251, 19);
        cartridgeSourceCombo.Margin = new Padding(0);
        cartridgeSourceCombo.Name = StringTable.GetString(-1790220147);
        cartridgeSourceCombo.Size = new Size(674, 22);
        cartridgeSourceCombo.TabIndex = 10;
        cartridgeSourceCombo.SelectedIndexChanged += CartridgeComboSelectedIndexChanged;

        cartridgeAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cartridgeAddButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        cartridgeAddButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790220060));
        cartridgeAddButton.Location = new Point(928, 18);
        cartridgeAddButton.Name = StringTable.GetString(-1790220087);
        cartridgeAddButton.Size = new Size(24, 24);
        cartridgeAddButton.TabIndex = 9;
        cartridgeAddButton.Click += CartridgeAddButtonClick;

        cartridgeRadio.Checked = true;
        cartridgeRadio.Location = new Point(6, 20);
        cartridgeRadio.Name = StringTable.GetString(-1790220252);
        cartridgeRadio.Size = new Size(242, 18);
        cartridgeRadio.TabIndex = 4;
        cartridgeRadio.TabStop = true;
        cartridgeRadio.Text = StringTable.GetString(-1790220230);
        cartridgeRadio.UseVisualStyleBackColor = true;
        cartridgeRadio.CheckedChanged += CartridgeRadioCheckedChanged;

        cartridgeAltRadio.Location = new Point(6, 45);
        cartridgeAltRadio.Name = StringTable.GetString(-1790220217);
        cartridgeAltRadio.Size = new Size(299, 18);
        cartridgeAltRadio.TabIndex = 5;
        cartridgeAltRadio.Text = StringTable.GetString(-1790220195);
        cartridgeAltRadio.UseVisualStyleBackColor = true;

        equipmentGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        equipmentGroup.Controls.Add(equipmentGrid);
        equipmentGroup.Controls.Add(equipmentSourceCombo);
        equipmentGroup.Controls.Add(equipmentRadio);
        equipmentGroup.Controls.Add(equipmentAltRadio);
        equipmentGroup.Controls.Add(equipmentAddButton);
        equipmentGroup.Location = new Point(12, 254);
        equipmentGroup.Name = StringTable.GetString(-1790234324);
        equipmentGroup.Size = new Size(961, 239);
        equipmentGroup.TabIndex = 0;
        equipmentGroup.TabStop = false;
        equipmentGroup.Text = StringTable.GetString(-1790268839);

        equipmentGrid.AllowUserToAddRows = false;
        equipmentGrid.AllowUserToDeleteRows = false;
        equipmentGrid.AllowUserToResizeColumns = false;
        equipmentGrid.AllowUserToResizeRows = false;
        equipmentGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        equipmentGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        equipmentGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        equipmentGrid.Columns.AddRange(new DataGridViewColumn[] { equipmentIdColumn, equipmentNameColumn, equipmentDecreaseColumn, equipmentCountColumn, equipmentIncreaseColumn, equipmentPriceColumn, equipmentOldPriceColumn, equipmentSourceColumn, equipmentSourceIdColumn });
        equipmentGrid.Location = new Point(6, 70);
        equipmentGrid.MultiSelect = false;
        equipmentGrid.Name = StringTable.GetString(-1790219284);
        equipmentGrid.RowHeadersVisible = false;
        equipmentGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        equipmentGrid.Size = new Size(946, 163);
        equipmentGrid.TabIndex = 9;
        equipmentGrid.CellMouseDown += EquipmentGridCellMouseDown;
        equipmentGrid.DataError += GridDataError;

        equipmentIdColumn.HeaderText = StringTable.GetString(-1790399010);
        equipmentIdColumn.Name = StringTable.GetString(-1790238995);
        equipmentIdColumn.Visible = false;

        equipmentNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        equipmentNameColumn.HeaderText = StringTable.GetString(-1790408648);
        equipmentNameColumn.Name = StringTable.GetString(-1790219327);
        equipmentNameColumn.ReadOnly = true;

        equipmentDecreaseColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        equipmentDecreaseColumn.HeaderText = string.Empty;
        equipmentDecreaseColumn.Name = StringTable.GetString(-1790219299);
        equipmentDecreaseColumn.Text = StringTable.GetString(-1790384343);
        equipmentDecreaseColumn.Width = 25;

        equipmentCountColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        equipmentCountStyle.Format = StringTable.GetString(-1790219951);
        equipmentCountStyle.NullValue = StringTable.GetString(-1790396692);
        equipmentCountColumn.DefaultCellStyle = equipmentCountStyle;
        equipmentCountColumn.FillWeight = 5f;
        equipmentCountColumn.HeaderText = StringTable.GetString(-1790353079);
        equipmentCountColumn.Name = StringTable.GetString(-1790239778);
        equipmentCountColumn.ReadOnly = true;
        equipmentCountColumn.Width = 70;

        equipmentIncreaseColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        equipmentIncreaseColumn.HeaderText = string.Empty;
        equipmentIncreaseColumn.Name = StringTable.GetString(-1790219467);
        equipmentIncreaseColumn.Text = StringTable.GetString(-1790232586);
        equipmentIncreaseColumn.Width = 25;

        equipmentPriceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        equipmentPriceStyle.Format = StringTable.GetString(-1790238166);
        equipmentPriceStyle.NullValue = StringTable.GetString(-1790220111);
        equipmentPriceColumn.DefaultCellStyle = equipmentPriceStyle;
        equipmentPriceColumn.HeaderText = StringTable.GetString(-1790353062);
        equipmentPriceColumn.Name = StringTable.GetString(-1790239033);
        equipmentPriceColumn.Width = 70;

        equipmentOldPriceColumn.HeaderText = StringTable.GetString(-1790239009);
        equipmentOldPriceColumn.Name = StringTable.GetString(-1790239009);
        equipmentOldPriceColumn.Visible = false;

        equipmentSourceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        equipmentSourceColumn.HeaderText = StringTable.GetString(-1790220102);
        equipmentSourceColumn.Name = StringTable.GetString(-1790219780);
        equipmentSourceColumn.ReadOnly = true;
        equipmentSourceColumn.Resizable = DataGridViewTriState.True;
        equipmentSourceColumn.Width = 65;

        equipmentSourceIdColumn.HeaderText = StringTable.GetString(-1790239085);
        equipmentSourceIdColumn.Name = StringTable.GetString(-1790239085);
        equipmentSourceIdColumn.Visible = false;

        equipmentSourceCombo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        equipmentSourceCombo.BackColor = Color.White;
        equipmentSourceCombo.DrawMode = DrawMode.OwnerDrawFixed;
        equipmentSourceCombo.DropDownWidth = 669;
        equipmentSourceCombo.SetRequiredFlag(false);
        equipmentSourceCombo.Location = new Point(251, 18);
        equipmentSourceCombo.Margin = new Padding(0);
        equipmentSourceCombo.Name = StringTable.GetString(-1790219510);
        equipmentSourceCombo.Size = new Size(669, 22);
        equipmentSourceCombo.TabIndex = 8;
        equipmentSourceCombo.SelectedIndexChanged += EquipmentComboSelectedIndexChanged;

        equipmentRadio.Checked = true;
        equipmentRadio.Location = new Point(6, 20);
        equipmentRadio.Name = StringTable.GetString(-1790219420);
        equipmentRadio.Size = new Size(242, 18);
        equipmentRadio.TabIndex = 4;
        equipmentRadio.TabStop = true;
        equipmentRadio.Text = StringTable.GetString(-1790220230);
        equipmentRadio.UseVisualStyleBackColor = true;
        equipmentRadio.CheckedChanged += EquipmentRadioCheckedChanged;

        equipmentAltRadio.Location = new Point(6, 45);
        equipmentAltRadio.Name = StringTable.GetString(-1790219394);
        equipmentAltRadio.Size = new Size(269, 18);
        equipmentAltRadio.TabIndex = 7;
        equipmentAltRadio.Text = StringTable.GetString(-1790220195);
        equipmentAltRadio.UseVisualStyleBackColor = true;

        equipmentAddButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        equipmentAddButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        equipmentAddButton.Image = (Image)resources.GetObject(StringTable.GetString(-1790219432));
        equipmentAddButton.Location = new Point(928, 16);
        equipmentAddButton.Name = StringTable.GetString(-1790219588);
        equipmentAddButton.Size = new Size(24, 24);
        equipmentAddButton.TabIndex = 6;
        equipmentAddButton.Click += EquipmentAddButtonClick;

        okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        okButton.Location = new Point(798, 499);
        okButton.Name = StringTable.GetString(-1790274861);
        okButton.Size = new Size(80, 25);
        okButton.TabIndex = 16;
        okButton.Text = StringTable.GetString(-1790275037);
        okButton.Click += OkButtonClick;

        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(884, 499);
        cancelButton.Name = StringTable.GetString(-1790274567);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 17;
        cancelButton.Text = StringTable.GetString(-1790274611);

        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(976, 536);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(equipmentGroup);
        Controls.Add(cartridgeGroup);
        Font = new Font(StringTable.GetString(-1790406819), 9f);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.GetString(-1790219622);
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = StringTable.GetString(-1790219525);
        Load += OnFormLoad;
        AddShortcutPressed(new PersistentForm.ShortcutPressedHandler(OkButtonClick));
        cartridgeGroup.ResumeLayout(false);
        ((ISupportInitialize)cartridgeGrid).EndInit();
        equipmentGroup.ResumeLayout(false);
        ((ISupportInitialize)equipmentGrid).EndInit();
        ResumeLayout(false);
    }
}

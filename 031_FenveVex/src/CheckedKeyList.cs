/*
 * A checked list box whose items mirror the rows of a database query. A parallel itemKeys array
 * holds each row's key at the same index as its item. Configure stores the query pieces and can
 * load at once, and LoadItems runs the query on the connection set by SetConnection, rebuilding
 * items and keys together. Callers store a baseline selection with SetCheckedKeys, and HasChanged
 * compares it with the live checks to pick the background colour. That colour is refreshed
 * whenever the selection changes and when focus leaves the control.
 */
using System;
using System.Windows.Forms;
using System.Data.Common;
using ExtControls;

public sealed class CheckedKeyList: CheckedListBox {
    private DbConnection active_connection;
    /// <summary>
    /// The baseline selection from SetCheckedKeys. HasChanged compares the live checks against it
    /// and sorts this array in place.
    /// </summary>
    public long [] checkedKeys;
    public long  ownerId;
    public string tableName;
    public string orderClause;
    public string displayColumn;
    public bool hasEmptyItem = false;
    public string currentFilter;
    /// <summary>
    /// Parallel to Items, so itemKeys[i] is the key of Items[i]. A value of -1 marks the optional
    /// empty item.
    /// </summary>
    public long [] itemKeys;
    public bool colorizeEnabled = true;
    public bool isRequired;
    public bool isLoaded;
    private System.ComponentModel.IContainer components = null;

    public CheckedKeyList () {
      InitializeComponent ();
      return;
    }

    public CheckedKeyList (System.ComponentModel.IContainer container) {
      container.Add (this);
      InitializeComponent ();
      return;
    }

    public DbConnection GetConnection () {
      return active_connection;
    }

    public void SetConnection (DbConnection cnn) {
      active_connection = cnn;
    }

    public void Configure (string query_sql, string query_sql_id,
        bool query_sql_ob, bool query_null_first, string query_display_column) {
      tableName = query_sql;
      orderClause = query_sql_id;
      displayColumn = query_display_column;
      isRequired = query_sql_ob;
      hasEmptyItem = false;
      // Loads only when query_null_first is true. Otherwise the list stays as it was until
      // LoadItems is called, though isLoaded is set either way.
      if (query_null_first) LoadItems ("", true, displayColumn);
      isLoaded = true;
    }

    public void LoadItems (string qua_extra_filter,
        bool qub_none_item, string display_column) {
      Enabled = true;
      hasEmptyItem = qub_none_item;
      currentFilter = qua_extra_filter;
      // The string-table prefix is added only to a non-empty filter, so an empty filter adds
      // nothing to the statement.
      if (qua_extra_filter != "") qua_extra_filter = StringTable.GetString (-1790349531) + qua_extra_filter;
      Items .Clear ();
      itemKeys = null;
      int cont = 0;
      if (hasEmptyItem) {
        Items .Add ("");
        System.Array.Resize (ref itemKeys, cont + 1);
        itemKeys [cont] = -1;
        cont ++;
      }
      // tableName supplies the start of the SQL text and orderClause its end, with the filter and
      // a string-table fragment in between.
      string statement = tableName
          + qua_extra_filter
          + StringTable.GetString (-1790039381) + orderClause;
      DbCommand command;
      DbDataReader reader;
      try {
        command = DatabaseHelper.CreateCommand (ref active_connection, statement);
        reader = DatabaseHelper.ExecuteReader (command);
      } catch (Exception ex) {
        DatabaseHelper.HandleDbException (ex, true, StringTable.GetString (-1790043701));
        Enabled = false;
        return;
      }
      while (reader .Read ()) {
        // Rows whose key column is negative get a string-table prefix before their display text.
        // The key is read again for itemKeys, with 0 when it cannot be converted.
        Items .Add ((ValueConverter.ToInt64 (reader [StringTable.GetString (-1790399220)], 0L) < 0L ?
          StringTable.GetString (-1790071228) : "") + reader [display_column] .ToString ());
        System.Array.Resize (ref itemKeys, cont + 1);
        itemKeys [cont] = ValueConverter.ToInt64 (reader [StringTable.GetString (-1790399220)], 0L);
        cont ++;
      }
      reader .Close ();
      // Enabled only when there is something real to pick. For example, 0 items gives false, a
      // single empty item gives false, and 1 real item gives true.
      Enabled = (Items .Count != 0 && (Items .Count != 1 ||
        ! hasEmptyItem));
    }

    public void LoadItemsByName (string extra_filter, bool none_item) {
      LoadItems (extra_filter, none_item, StringTable.GetString (-1790399734));
    }

    public bool HasChanged () {
      long [] values = GetCheckedKeys ();
      // GetCheckedKeys always returns an array, never null, so only the baseline can be null here.
      if (values == null && checkedKeys == null) return false;
      if (values != null && checkedKeys == null) return true;
      if (values == null && checkedKeys != null) return true;
      if (values .Length != checkedKeys .Length) return true;
      // Both arrays are sorted in place so that order does not matter. A baseline {5,2} against
      // checks {2,5} becomes {2,5} and {2,5}, which reports no change.
      System.Array.Sort (checkedKeys);
      System.Array.Sort (values);
      for (int i_value = 0; i_value < checkedKeys .Length; i_value++) {
        if (checkedKeys [i_value] != values [i_value]) return true;
      }
      return false;
    }

    public void UpdateBackColor () {
      if (colorizeEnabled == false) return;
      if (! HasChanged () || GetCheckedKeys () == null) {
        if (GetCheckedKeys () == null && isRequired) 
            BackColor = Palette .InfoTint;
        else BackColor = Palette .Plain;
      } else BackColor = Palette .SuccessTint;
    }

    public void ShowInvalidColor () {
      BackColor = Palette .ErrorTint;
    }

    public void SetCheckedKeys (long [] the_values) {
      checkedKeys = the_values;
      // A null baseline clears every check. Otherwise each item is checked exactly when its key,
      // looked up by index in itemKeys, appears in the array.
      if (checkedKeys == null)
        ClearChecks ();
      else {
        for (int i_value = 0; i_value < Items.Count; i_value++)
          SetItemChecked (i_value, (System .Array .IndexOf
            (checkedKeys, itemKeys [i_value]) >= 0));
        UpdateBackColor ();
      }
    }

    public long [] GetCheckedKeys () {
      // Returns an empty array when nothing is checked. Keys come out in item order.
      if (CheckedItems .Count == 0) return new long [0];
      long [] selected_values = new long [0];
      for (int i_value = 0; i_value < Items.Count; i_value++) 
        if (GetItemChecked (i_value)) ArrayUtils.Append (ref selected_values, itemKeys [i_value],
          false);
      return selected_values;
    }

    public bool ValidateRequired () {
      if (! isRequired) return true;
      // Passes as soon as Text is non-empty. Otherwise it shows the error tint, informs the user,
      // restores the normal colour and moves focus here.
      if (Text != "") return true;
      ShowInvalidColor ();
      MessageService.ShowInfo (StringTable.GetString (-1790043833));
      UpdateBackColor ();
      Focus ();
      return false;
    }

    public void AddItem (long new_index_item,
        string new_value_item) {
      bool new_item = false;
      // A key already present makes this a no-op apart from recomputing Enabled, so the same key
      // is never added twice.
      for (int i_item = 0; i_item < Items.Count; i_item++) {
        if (itemKeys [i_item] == new_index_item) {
          new_item = true;
          break;
        }
      }
      if (! new_item) {
        Items .Add (new_value_item);
        // itemKeys is null before any load or after a load that returned no rows and no empty
        // item, so the first key starts a one-element array.
        if (itemKeys == null) System.Array.Resize
          (ref itemKeys, 1); else
        System.Array.Resize (ref itemKeys,
            itemKeys.Length + 1);
        itemKeys [itemKeys.Length - 1] = new_index_item;
      }
      Enabled = (Items .Count != 0 && (Items .Count != 1 ||
        ! hasEmptyItem));
    }

    public void RemoveItem (long remove_index_item) {
      for (int i_item = 0; i_item < Items.Count; i_item++) {
        if (itemKeys [i_item] == remove_index_item) {
          // Items and itemKeys are removed at the same index so the two stay aligned.
          Items .RemoveAt (i_item);
          ArrayUtils.RemoveAt (ref itemKeys, i_item);
        }
      }
      Enabled = (Items .Count != 0 && (Items .Count != 1 ||
        ! hasEmptyItem));
    }

    public void ClearChecks () {
      for (int i_value = 0; i_value < Items.Count; i_value++)
        SetItemChecked (i_value, false);
      UpdateBackColor ();
    }

    protected override void Dispose (bool disposing) {
      if (disposing && components != null) {
        components .Dispose ();
      }
      base .Dispose (disposing);
    }

    private void InitializeComponent () {
      this .SuspendLayout ();
      // Both handlers only refresh the colour, so checking items and leaving the control keep the
      // tint current.
      this .SelectedIndexChanged += new System.EventHandler(delegate (object o, System.EventArgs e) {
          UpdateBackColor ();
        });
      this .Leave += new System.EventHandler(delegate (object o, System.EventArgs e) {
          UpdateBackColor ();
        });
      this .ResumeLayout (false);
      return;
    }
}

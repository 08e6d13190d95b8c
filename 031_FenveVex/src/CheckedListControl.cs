/*
 * A combo-box control that lists items, each paired by position with a long id in CheckedIds, and
 * tracks whether the checked ids differ from a baseline. Items come either from a SQL query run
 * through DatabaseHelper (after Initialize) or from ItemIds, with one label looked up per id.
 * LoadItems rebuilds the items and the ids together, then checks again the ids that were checked
 * before. SetSelectedValues sets the baseline that HasChanged compares against, and RefreshColor
 * turns that comparison and the required flag into a back color.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

public sealed class CheckedListControl : ComboBoxBase
{
    #region GlobalDec

    /// <summary>
    /// Baseline set by SetSelectedValues; HasChanged compares the currently checked ids with it.
    /// </summary>
    public long[] SelectedValues = null; // check_save
    public string SourceTable; //sql_select
    public long[] ItemIds = null; // general_entries

    public string IdColumn; //table_name
    public string LabelColumn; //field_name

    /// <summary>
    /// When false, LoadItems skips rows with a negative key; when true they are kept and their
    /// label gets a prefix string.
    /// </summary>
    public bool IncludeNegativeIds = true; //is_zero
    protected bool IsDatabaseSource = false; //is_sql

    /// <summary>
    /// Column read from each result row as the item id; Initialize replaces this default.
    /// </summary>
    protected string KeyColumn = StringTable.GetString(-1790399220); //field_code
    /// <summary>
    /// CheckedIds[i] is the id of item i. Every path that adds an item appends its id in the same
    /// step, and clearing resets both, so the index pairing holds.
    /// </summary>
    protected long[] CheckedIds = null; //code_keys

    public bool HighlightChanges = true; // isBackColor_enabled
    private bool required = false; //not_empty_select

    private System.ComponentModel.IContainer components = null;
    #endregion

    public CheckedListControl()
    {
        InitializeComponent();
    }

    public CheckedListControl(System.ComponentModel.IContainer container)
    {
        // Adding the control to the container ties its disposal to the container.
        container.Add(this);
        InitializeComponent();
    }

    #region More

    public bool GetRequired()
    {
        return this.required;
    }

    public void SetRequired(bool value)
    {
        this.required = value;
        this.RefreshColor();
    }

    public void Initialize(ref System.Data.Common.DbConnection connection, string sql, 
        bool isRequired, bool loadNow, string labelColumn, bool reserved, string keyColumn)
    {
        this.SourceTable = sql;
        this.LabelColumn = labelColumn;
        
        this.KeyColumn = keyColumn;
        this.required = isRequired;

        this.IsDatabaseSource = true;
        // With loadNow false no query runs and the list stays as it is; only the color is
        // refreshed.
        if ((loadNow)) this.LoadItems(ref connection, string.Empty, this.LabelColumn); else this.RefreshColor();
 
    }

    public void LoadItems(ref System.Data.Common.DbConnection connection, string filter, string labelColumn)
    {
        this.Enabled = true;
        // The ids checked before the reload are read before the items are cleared, so they can be
        // checked again once the new rows are in.
        long[] lkeys = this.GetCheckedIds(); this.hle().Clear();
        this.CheckedIds = null;

        if (this.IsDatabaseSource == true)
        {
            System.Data.Common.DbCommand icom = DatabaseHelper.CreateCommand(ref connection, TemplateText.SetNamedParameter(this.SourceTable, filter, string.Empty));
            System.Data.Common.DbDataReader read;

            // On failure the items and CheckedIds are already cleared, so the control is left
            // empty and disabled.
            try { read = DatabaseHelper.ExecuteReader(icom); }
            catch (System.Exception ex) { DatabaseHelper.HandleDbException(ex, true, StringTable.GetString(-1790043701)); this.Enabled = false; return; }

            while (read.Read())
            {
                // Rows with a null key are dropped, so no item appears without an id.
                if (read[this.KeyColumn] == DBNull.Value) continue;
                if (this.IncludeNegativeIds == false & ValueConverter.ToInt64(read[this.KeyColumn], 0) < 0) continue;

                // Negative keys get a prefix string before the label: key -3 labelled X shows the
                // prefix then X, while key 5 shows just its label.
                this.hle().Add(((ValueConverter.ToInt64(read[this.KeyColumn], 0) < 0) ? StringTable.GetString(-1790071228) : string.Empty) + ValueConverter.ToStringOrEmpty(read[labelColumn]));
                ArrayUtils.Append(ref this.CheckedIds, ValueConverter.ToInt64(read[this.KeyColumn], 0), false);
            }

            read.Close();

        }
        else
        {
            // Without a database source a null ItemIds leaves the control empty and disabled.
            if (this.ItemIds != null)
            {
                foreach (long i in this.ItemIds)
                {
                    this.hle().Add(DatabaseHelper.LookupString(ref connection, this.IdColumn, i, this.LabelColumn, StringTable.GetString(-1790399220)));
                    ArrayUtils.Append(ref this.CheckedIds, i, false);
                }
            }
        }

        // Only a non-empty list gets the previous checks applied again; an empty one just
        // refreshes its color.
        this.Enabled = (this.hle().Count != 0);

        if (this.Enabled) this.ApplyChecked(lkeys); else this.RefreshColor();
    }

    public void Reload(ref System.Data.Common.DbConnection connection, string filter)
    {
        this.LoadItems(ref connection, filter, this.LabelColumn);
    }

    public void AddItem(string text, long id)
    {
        this.hle().Add(text);
        ArrayUtils.Append(ref this.CheckedIds, id, true);
    }

    private int MeasureMaxItemWidth()
    {
        int k = 0;

        Graphics z = this.CreateGraphics();

        foreach (object obj in this.hle())
        {
            int j = StringUtils.MeasureTextWidthOnGraphics(obj.ToString(), this.Font, ref z);
            k = ((j > k) ? j : k);
        }

        return k;
    }

    public void FitWidthToItems()
    {
        // Width is the widest item text plus 25 pixels, e.g. 180 becomes 205.
        this.Width = MeasureMaxItemWidth() + 25;
    }

    public int IndexOfId(long id)
    {
        // The position in CheckedIds equals the item index, or -1 if absent. Array.IndexOf throws
        // on a null array, so items must have been loaded, added or cleared first.
        return Array.IndexOf(this.CheckedIds, id);
    }

    public void ApplyChecked(long[] ids)
    {
        if (this.hle().Count != 0 && (ids != null))
        {
            // Each item is checked exactly when its id is in ids: CheckedIds {7,9,12} with ids
            // {9,40} leaves only the second item checked.
            for (int i = 0; i < CheckedIds.Length; i++) this.hlm(i, (Array.IndexOf(ids, CheckedIds[i]) >= 0));
        }

        this.RefreshColor();
    }

    public void ResetSelection()
    {
        this.Enabled = (this.hle().Count != 0);
        if (this.Enabled) this.SelectedIndex = 0;
    }

    public void SetSelectedFromString(string value)
    {
        long[] sym = new long[0];

        // "3,5,8" becomes {3,5,8}; an empty string gives an empty baseline.
        if (value != string.Empty) sym = ArrayUtils.ParseLongs(value.Split(','));
        this.SetSelectedValues(sym);
    }

    public void SetSelectedValues(long[] values)
    {
        // A null baseline becomes an empty array.
        if (values == null) values = new long[0];
        this.SelectedValues = values;

        this.ApplyChecked(values);
    }

    public bool HasChanged()
    {
        return !(ArrayUtils.SameElements(this.GetCheckedIds(), this.SelectedValues));
    }
    #endregion

    public void RefreshColor()
    {
        // With highlighting off the back color is left as is, including any error color from
        // MarkInvalid.
        if (this.HighlightChanges == false) return;

        // A change takes priority; otherwise an empty required control gets the info tint and
        // anything else the plain color.
        if (HasChanged()) this.BackColor = Palette.SuccessTint;
        else this.BackColor = (((this.Text == string.Empty) & this.required) ? Palette.InfoTint : Palette.Plain);
    }

    public void MarkInvalid()
    {
        this.BackColor = Palette.ErrorTint;
    }

    public long[] GetCheckedIds()
    {
        long[] hashLkeys = new long[0];
        // Before any load CheckedIds is null and the result is empty.
        if (this.CheckedIds == null) return hashLkeys;

        for (int i = 0; i <= this.hle().Count - 1; i++)
        {
            if (this.hll(i)) ArrayUtils.Append(ref hashLkeys, this.CheckedIds[i], false);
        }

        return hashLkeys;
    }

    #region Events
    private void HandleSelectionChangeCommitted(object sender, EventArgs e)
    {
        RefreshColor();
    }

    private void HandleDropDownClosed(object sender, EventArgs e)
    {
        RefreshColor();
    }
    #endregion

    #region Initialize
    public void ClearItems()
    {
        hle().Clear();
        // An empty array rather than null, so IndexOfId and ApplyChecked work before any load.
        this.CheckedIds = new long[] { };
    }

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.SelectionChangeCommitted += HandleSelectionChangeCommitted;
        this.DropDownClosed += HandleDropDownClosed;
        this.ResumeLayout(false);

    }
    #endregion
    #endregion
}

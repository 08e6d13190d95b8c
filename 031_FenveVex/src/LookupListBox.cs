/*
 * Fills a list box from a database query and tracks which ids are picked, tinting the control to
 * show required, changed or invalid state. srcValues runs parallel to Items, so srcValues[i] is
 * the id of Items[i], and every add, remove and reload changes both together. Initialize must run
 * first, because LoadItems does nothing until the connection and table are stored. The original
 * selection (SetOriginalId) or id list (SnapshotIds) is kept for IsChanged, and UpdateAppearance
 * recolors after each change.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;

public sealed partial class LookupListBox : ListBox
{
    public bool ShowEmptyItem;
    private DbConnection cnnDB;
    private Boolean blReq;
    private string SrcTable;
    private FilterMode _changeMode;
    public String currentFilter = String.Empty;
    public string displayColumn = String.Empty;
    /// <summary>
    /// Set only by Initialize; while it is false, LoadItems returns at once.
    /// </summary>
    private Boolean dbOp = false;
    /// <summary>
    /// Original id for Single mode; 0 means nothing was originally selected.
    /// </summary>
    private long srcValue = 0;
    /// <summary>
    /// Copy of srcValues taken by SnapshotIds, compared in every mode other than None and Single.
    /// </summary>
    private long[] SrcAnyValue = new long[0];
    private long[] srcValues = new long[0];

    #region Constructor and destructor
    private IContainer components = null;
    public LookupListBox(IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion Constructor and destructor

    #region Public methods and properties

    public Boolean IsRequired()
    {
        return blReq;
    }
    public void SetRequired(Boolean Val)
    {
        this.blReq = Val;
        UpdateAppearance();
    }
    public FilterMode GetMode()
    {
        return _changeMode;
    }
    public void SetMode(FilterMode value)
    {
        _changeMode = value;
        UpdateAppearance();
    }
    public void Initialize(ref DbConnection ReadOnlyConnection, String Table, bool ReqState, bool Load_Source, string FieldName, Boolean AddEmpty)
    {
        this.cnnDB = ReadOnlyConnection;
        this.SrcTable = Table;
        this.displayColumn = FieldName;
        this.blReq = ReqState;
        this.ShowEmptyItem = AddEmpty;
        this.dbOp = true;

        if (Load_Source)
            LoadItems(string.Empty, ShowEmptyItem, displayColumn);
    }

    public void Reload(String Filter)
    {
        LoadItems(Filter, ShowEmptyItem, displayColumn);
    }

    public void LoadItems(String Filter, Boolean addEmpty, string FieldName)
    {
        if (!dbOp)
            return;
        this.ShowEmptyItem = addEmpty;
        this.currentFilter = Filter;

        Items.Clear();
        srcValues = new long[0];

        // The empty entry gets id 0 at index 0, so GetSelectedId reads it as no id.
        if (ShowEmptyItem)
        {
            ArrayUtils.Append(ref srcValues, 0L, true);
            Items.Add(String.Empty);
        }

        string strSQL = TemplateText.SetNamedParameter(SrcTable, Filter, string.Empty);
        DbCommand command;
        DbDataReader rsData;
        try
        {
            command = DatabaseHelper.CreateCommand(ref cnnDB, strSQL);
            rsData = DatabaseHelper.ExecuteReader(command);
        }
        catch (Exception ex)
        {
            // On failure the list stays cleared apart from any empty entry, the control is
            // disabled, and UpdateAppearance is skipped.
            DatabaseHelper.HandleDbException(ex, true, StringTable.GetString(-1790043701));
            this.Enabled = false;
            return;
        }

        while (rsData.Read())
        {
            long Val = ValueConverter.ToInt64(rsData[StringTable.GetString(-1790399220)], 0L);
            ArrayUtils.Append(ref srcValues, Val, true);
            // Rows with a negative id get a fixed prefix before their display text.
            Items.Add((Val < 0L ? StringTable.GetString(-1790071228) : string.Empty) + ValueConverter.ToStringOrEmpty(rsData[FieldName]));
        }

        rsData.Close();
        UpdateAppearance();
    }

    public Boolean IsChanged()
    {
        if (_changeMode == FilterMode.None)
            return false;
        if (_changeMode == FilterMode.Single)
        {
            // With no selection, the result depends only on the original id: an original of 0
            // counts as unchanged, an original of 5 as changed.
            if (srcValues == null || srcValues.Length == 0 || SelectedIndex < 0)
                return srcValue != 0;
            // Example: with an original of 5 and index 2 holding id 7, this returns true.
            return srcValues[SelectedIndex] != srcValue;
        }
        return !ArrayUtils.SameElements(SrcAnyValue, srcValues);
    }

    public void UpdateAppearance()
    {
        if (_changeMode == FilterMode.None)
            return;

        if (!IsChanged())
        {
            // A required box counts as empty when nothing is selected, or when the empty entry at
            // index 0 is selected.
            if (blReq && ((SelectedIndex <= 0 && ShowEmptyItem) || (SelectedIndex < 0 && !ShowEmptyItem)))
                BackColor = Palette.InfoTint;
            else
                BackColor = Palette.Plain;
        }
        else BackColor = Palette.SuccessTint;
        // Disabled when there is nothing real to choose: no items, or only the empty entry.
        this.Enabled = !(Items.Count == 0 || (Items.Count == 1 && ShowEmptyItem));
    }

    public void MarkInvalid()
    {
        BackColor = Palette.ErrorTint;
    }

    public void SetOriginalId(long Id)
    {
        SelectById(Id);
        // srcValue is stored after selecting, and the colors are refreshed again so they compare
        // against the new original.
        srcValue = Id;
        UpdateAppearance();
    }
    public void SnapshotIds()
    {
        SrcAnyValue = ArrayUtils.CloneArray(srcValues);
        UpdateAppearance();
    }

    public void SelectById(long Id)
    {
        var _Found = false;
        for (int i = 0; i < srcValues.Length; i++)
        {
            // There is no break, so the last matching index wins when ids repeat.
            if (srcValues[i] == Id) { SelectedIndex = i; _Found = true; }
        }
        // If no id matched, the selection falls back to index 0 when the empty entry is shown,
        // otherwise to no selection.
        if (!_Found)
            SelectedIndex = (ShowEmptyItem && Items.Count > 0) ? 0 : -1;
        UpdateAppearance();
    }

    public long GetSelectedId()
    {
        // Also yields 0 for the empty entry, since its id is 0.
        if (SelectedIndex == -1 || SelectedIndex >= srcValues.Length) return 0;
        return srcValues[SelectedIndex];
    }

    public long[] GetIds()
    {
        var Item_id = new long[srcValues.Length];
        for (int i = 0; i < srcValues.Length; i++) Item_id[i] = srcValues[i];
        return Item_id;
    }
    public bool Validate()
    {
        // The empty entry has empty text, so a required box fails while it is selected.
        if (!blReq || Text != string.Empty)
            return true;
        // The error tint shows together with the message, then UpdateAppearance replaces it.
        MarkInvalid();
        MessageService.ShowInfo(StringTable.GetString(-1790043833));
        UpdateAppearance();
        Focus();
        return false;
    }

    public void AddItem(long id, string Text)
    {
        // An id already in the list is ignored; a new one goes at the end of both Items and
        // srcValues, keeping them aligned.
        if (Array.IndexOf(srcValues, id) < 0)
        {
            Items.Add(Text);
            ArrayUtils.Append(ref srcValues, id, true);
        }
        UpdateAppearance();
    }

    public void RemoveItem(long Id)
    {
        for (int i = 0; i < Items.Count; i++)
            if (srcValues[i] == Id)
            {
                // Only the first match is removed, from both lists at the same index.
                Items.RemoveAt(i);
                ArrayUtils.RemoveAt(ref srcValues, i);
                break;
            }
        UpdateAppearance();
    }
    #endregion Public methods and properties

    /// <summary>
    /// Recolors whenever the selection changes or focus leaves the control.
    /// </summary>
    void InitializeComponent()
    {
        SuspendLayout();

        SelectedIndexChanged += delegate { UpdateAppearance(); };
        Leave += delegate { UpdateAppearance(); };

        ResumeLayout(false);
    }
}

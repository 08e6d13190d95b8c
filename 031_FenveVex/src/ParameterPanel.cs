/*
 * Builds a horizontal strip of filter-input controls from a parameter set and turns the user's
 * choices into per-field filter clauses. LoadParameters picks the items for the current context
 * and resolves each item's starting value from a per-key override store, the GetValue callback or
 * built-in defaults. BuildControls then creates one labelled control per item, left to right. Each
 * control keeps its item's index in Tag, and the per-kind arrays plus fic_count tie controls back
 * to fic_itms for GetControlValue, FillOutputFields, SaveControlValues and ReloadControls. Saved
 * values leave through SetValue and OverrideStore, and the Apply button raises the changed
 * handlers after saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ParameterPanel : UserControl
{
    public delegate void ChangedHandler(object sender, EventArgs e);
    public delegate string ItemTextGetter(CjItem valueItem);
    public delegate void ValueSetter(long valueID, string newValue);
    public delegate object ItemValueGetter(CjItem valueItem);
    public delegate object ValueGetter(long valueID);

    /// <summary>
    /// Callbacks the host may replace. init_events gives them defaults so the panel works before
    /// any are set: GetValue yields an empty string, SetValue does nothing, GetItemValue yields
    /// null and GetItemText returns the item's btn.
    /// </summary>
    public ValueGetter GetValue;
    public ValueSetter SetValue;
    public ItemValueGetter GetItemValue;
    public ItemTextGetter GetItemText;

    private ChangedHandler changed;

    /// <summary>
    /// Per-kind control counts, indexed directly by an item's btg. With 11 slots, every item must
    /// have a btg from 0 to 10, or BuildControls throws. After a build, each count equals the
    /// number of controls in that kind's array, and the readers loop up to it.
    /// </summary>
    private long[] fic_count = new long[11];
    /// <summary>
    /// Read only in BuildControls, so a change takes effect on the next rebuild. It picks a
    /// transparent or a white background for the editable controls.
    /// </summary>
    public bool UseTransparentBackground;
    /// <summary>
    /// Starts true, and while it is true OnControlChanged saves nothing. Edits then reach the store
    /// only through the Apply button or an explicit SaveControlValues call.
    /// </summary>
    public bool IsReady = true;
    /// <summary>
    /// Control arrays start empty so loops over them work before the first build. In every array,
    /// each control's Tag holds the index of its item in fic_itms.
    /// </summary>
    private ValidatedTextBox2[] UsrEd = new ValidatedTextBox2[0];
    /// <summary>
    /// Unlike the other arrays, these start null until BuildControls resizes them; Array.Resize
    /// creates an array from null.
    /// </summary>
    private CheckBox[] UsrCekBox;
    private Label[] UsrLbl;
    private CaptionedComboBox[] UsrCboY = new CaptionedComboBox[0];
    private CheckedListControl[] UsrMCboY = new CheckedListControl[0];
    private CaptionedComboBox[] UsrCboM = new CaptionedComboBox[0];
    private CaptionedComboBox[] UsrCboQ = new CaptionedComboBox[0];
    private NullableDatePicker[] UsrCboD = new NullableDatePicker[0];

    /// <summary>
    /// Items chosen for the current context by init_ItemModules. Their bto holds the working value,
    /// and btr the value that ReloadControls resets to.
    /// </summary>
    private CjItem[] fic_itms = new CjItem[0];

    /// <summary>
    /// Field ids of the two table-list kinds. These get no visible control but still take part in
    /// FillOutputFields.
    /// </summary>
    private long[] UsrCboNo;
    private long[] UsrCboChildNo;

    /// <summary>
    /// Supplied by LoadParameters. Its ewo provides the items and its ewl the entries that
    /// get_UserIDx searches.
    /// </summary>
    private ParameterSet data_user;
    private ContextInfo data_user_curr;
    /// <summary>
    /// When set, OnControlChanged and ReloadControls skip saving, so the host can change controls
    /// without writing values back.
    /// </summary>
    public bool IsLoading;

    private System.ComponentModel.IContainer components = null;
    private Label label1;
    public Button ApplyButton;
    public Label TitleLabel;
    public Button ResetButton;

    /// <summary>
    /// init_events runs first so the public callbacks have working defaults from construction on.
    /// </summary>
    public ParameterPanel()
    {
        init_events();
        InitializeComponent();
    }

    /// <summary>
    /// Default for GetValue: every field reads as empty, so init_ItemModules falls back to its
    /// built-in defaults.
    /// </summary>
    private object mm_Find_Value(long valueID)
    {
        return string.Empty;
    }
    /// <summary>
    /// Default for GetItemValue: null keeps the month lists starting at their fixed earliest month.
    /// </summary>
    private object mm_Find_GValue(CjItem valueItem)
    {
        return null;
    }
    #region moduls
    private void init_events()
    {
        this.GetValue = new ValueGetter(mm_Find_Value);
        this.SetValue = new ValueSetter((e, k) => { });
        this.GetItemValue = new ItemValueGetter(mm_Find_GValue);
        this.GetItemText = new ItemTextGetter((vItem) => { return vItem.btn; });
    }

    public void AddChangedHandler(ChangedHandler handler)
    {
        changed += handler;
    }

    public void RemoveChangedHandler(ChangedHandler handler)
    {
        changed -= handler;
    }

    /// <summary>
    /// The handler list is copied to a local before the null check, so the invoked list cannot
    /// become null between the check and the call.
    /// </summary>
    public void RaiseChanged()
    {
        ChangedHandler search = this.changed;
        if (search != null)
        {
            search(this, new EventArgs());
        }
    }

    /// <summary>
    /// True when at least one loaded item has a btg below 9; an empty item list gives false. It
    /// reads fic_itms, so it reflects the last LoadParameters call.
    /// </summary>
    public bool HasEditableItems()
    {
        for (int i = 0; i < fic_itms.Length; i++)
            if (fic_itms[i].btg < 9) return true;

        return false;
    }
    /// <summary>
    /// Order matters: init_ItemModules must settle every item's bto before BuildControls reads it
    /// into the new controls.
    /// </summary>
    public void LoadParameters(ParameterSet dt_user, ContextInfo dt_user_curr)
    {
        data_user = dt_user;
        data_user_curr = dt_user_curr;

        init_ItemModules();
        BuildControls();
    }
    //filtering
    private void init_ItemModules()
    {
        // Rebuilt from scratch on every load. Only items whose btf equals the context's imm are
        // kept, and kind 4 is always left out.
        fic_itms = new CjItem[0];
        foreach (CjItem item in data_user.ewo)
        {
            if (item.btf == data_user_curr.imm && item.btg != 4)
                ArrayUtils.Append(ref fic_itms, item, true);
        }

        // With no matching items the value pass is skipped; BuildControls then only clears the
        // panel and places ApplyButton next to ResetButton.
        if (fic_itms.Length <= 0) return;

        // Key for override lookups. It is 0 when the context's imm matches no ewl entry or that
        // entry's Flags is 0, and then stored overrides are not consulted.
        long USER_ID = get_UserIDx(data_user_curr.imm);
        //tentukan nilai terakhir berdasarkan USER_ID dan fieldname
        for (int j = 0; j <= fic_itms.Length - 1; j++)
        {
            bool Found = false;
            if (USER_ID != 0)
            {
                // Matches on key, kind and display name together. The loop does not stop at a hit,
                // so with duplicate entries the last one wins.
                for (int i = 0; i < OverrideStore.Overrides.Length; i++)
                {
                    if (OverrideStore.Overrides[i].Key == USER_ID &&
                        fic_itms[j].btg == OverrideStore.Overrides[i].Kind &&
                        fic_itms[j].bti == OverrideStore.Overrides[i].Name)
                    {
                        fic_itms[j].bto = OverrideStore.Overrides[i].Value; Found = true;
                    }
                }
            }

            // Without an override, the value comes from the host callback, with null becoming
            // empty. It is also written to the store, so the next load finds it as an override.
            if (Found == false)
            {
                object _s = GetValue(fic_itms[j].bte);
                fic_itms[j].bto = (_s == null) ? string.Empty : _s.ToString();
                sync_ItemModuleValue(fic_itms[j].bte, fic_itms[j].bto);
            }


            // Empty values get a default by kind. Kind 2 takes a fixed text. Kinds 5 and 6 use the
            // month key Year + Month * 10000, as the month combos do: month 3 of year 2000 gives
            // 32000. Kind 6 uses the month six months before today. Every other kind takes btr.
            if (fic_itms[j].bto == string.Empty)
            {
                switch (fic_itms[j].btg)
                {
                    case 2:
                        fic_itms[j].bto = StringTable.GetString(-1790396692);
                        break;
                    case 5:
                        fic_itms[j].bto = (DateTime.Today.Year + DateTime.Today.Month * 10000).ToString();
                        break;
                    case 6:
                        fic_itms[j].bto = (DateTime.Today.AddMonths(-6).Year + DateTime.Today.AddMonths(-6).Month * 10000).ToString();
                        break;
                    default:
                        fic_itms[j].bto = fic_itms[j].btr;
                        break;
                }
            }

        }
    }

    /// <summary>
    /// Returns the current value of the control bound to field id fieldid. It searches the kinds in
    /// a fixed order and stops at the first match. Lookup and month combos return their key, the
    /// multi-select its checked ids, text boxes their Text and date pickers their nullable value.
    /// Check boxes are not searched, and an unknown id gives null.
    /// </summary>
    public object GetControlValue(long fieldid)
    {
        object vResult = null;
        if (fic_count[2] > 0)
        {
            for (int i = 0; i < fic_count[2]; i++)
                if (fic_itms[(int)UsrCboY[i].Tag].bte == fieldid) return UsrCboY[i].GetCurrentKey();
        }
        if (fic_count[5] > 0)
        {
            for (int i = 0; i < fic_count[5]; i++)
                if (fic_itms[(int)UsrCboQ[i].Tag].bte == fieldid) return UsrCboQ[i].GetCurrentKey();
        }
        if (fic_count[6] > 0)
        {
            for (int i = 0; i < fic_count[6]; i++)
                if (fic_itms[(int)UsrCboM[i].Tag].bte == fieldid) return UsrCboM[i].GetCurrentKey();
        }

        if (fic_count[7] > 0)
        {
            for (int i = 0; i < fic_count[7]; i++)
                if (fic_itms[(int)UsrMCboY[i].Tag].bte == fieldid) return UsrMCboY[i].GetCheckedIds();
        }
        if (fic_count[1] > 0)
        {
            for (int i = 0; i < fic_count[1]; i++)
                if (fic_itms[(int)UsrEd[i].Tag].bte == fieldid) return UsrEd[i].Text;
        }
        if (fic_count[8] > 0)
        {
            for (int i = 0; i < fic_count[8]; i++)
                if (fic_itms[(int)UsrCboD[i].Tag].bte == fieldid) return UsrCboD[i].GetCurrentValue();
        }



        return vResult;
    }
    /// <summary>
    /// Collects every field id referenced in a filter text, where a reference is a marker text
    /// followed by digits. Digits are read from three characters past the marker's start. Each pass
    /// replaces that marker and number with the referenced control's current value, so the next
    /// IndexOf finds the following reference. A text holding marker+12 and later marker+7 yields
    /// [12, 7]. Missing digits give id 0. The replacements change only the local copy, not the
    /// caller's string.
    /// </summary>
    public long[] ExtractReferenceIds(string valuefilter)
    {
        if (string.IsNullOrEmpty(valuefilter)) return new long[0];
        long[] ListID = new long[0];

        int o = 0;
        while (o >= 0 && o < valuefilter.Length)
        {
            o = valuefilter.IndexOf(StringTable.GetString(-1790035108));
            if (o < 0) break;
            o = o + 3;
            string s_no = string.Empty;
            for (int i = o; i < valuefilter.Length; i++)
            {
                if (char.IsDigit(valuefilter[i]) == false) break;
                s_no = s_no + valuefilter[i].ToString();
            }
            long MMid = ValueConverter.ToInt64(s_no, 0);
            ArrayUtils.Append(ref ListID, MMid, false);
            valuefilter = valuefilter.Replace(StringTable.GetString(-1790035108) + s_no, ValueConverter.ToStringOrEmpty(GetControlValue(MMid)));
        }
        return ListID;
    }
    /// <summary>
    /// Maps a user id to the Flags of the first matching ewl entry, which serves as the
    /// override-store key. No match gives 0.
    /// </summary>
    private long get_UserIDx(long UserID)
    {
        foreach (DeviceInfo user_ in data_user.ewl)
        {
            if (user_.Id == UserID) return user_.Flags;
        }
        return 0;
    }

    /// <summary>
    /// Rebuilds the filter of each lookup combo and multi-select that references field valueFilter.
    /// A control is skipped when its filter text is empty or ExtractReferenceIds finds no reference
    /// to valueFilter. Otherwise each reference is replaced by the referenced control's current
    /// value. If a value equals the fixed text used as the kind 2 default, the whole filter drops
    /// to empty, which also ends the loop. The control is then given what remains.
    /// </summary>
    public void RefreshDependentControls(long valueFilter)
    {
        int i = 0;
        while (i < fic_count[2])
        {
            string FilterTanggal = string.Empty;
            long[] CompareMaster2 = ExtractReferenceIds(FilterTanggal);
            if (FilterTanggal == string.Empty || Array.IndexOf(CompareMaster2, valueFilter) < 0)
            {
                i++; continue;
            }

            int o = 0;
            while (o >= 0 && o < FilterTanggal.Length)
            {
                o = FilterTanggal.IndexOf(StringTable.GetString(-1790035108));
                if (o < 0) break;
                o = o + 3;
                string s_no = string.Empty;
                for (int j = o; j < FilterTanggal.Length; j++)
                {
                    if (char.IsDigit(FilterTanggal[j]) == false) break;
                    s_no = s_no + FilterTanggal[j].ToString();

                }
                long MMid = ValueConverter.ToInt64(s_no, 0);
                string result = ValueConverter.ToStringOrEmpty(GetControlValue(MMid));
                if (result == StringTable.GetString(-1790396692)) FilterTanggal = string.Empty;
                else FilterTanggal = FilterTanggal.Replace(StringTable.GetString(-1790035108) + s_no, result);
            }
            UsrCboY[i].SetSelectedTextAndResize(FilterTanggal);
            i++;
        }

        // Same substitution for the multi-select lists, which reload through the shared main
        // connection.
        int p = 0;
        while (p < fic_count[7])
        {
            string FilterTanggal = string.Empty;

            long[] CompareMaster2 = ExtractReferenceIds(FilterTanggal);
            if (FilterTanggal == string.Empty || Array.IndexOf(CompareMaster2, valueFilter) < 0)
            {
                p++; continue;
            }

            int o = 0;
            while (o >= 0 && o < FilterTanggal.Length)
            {
                o = FilterTanggal.IndexOf(StringTable.GetString(-1790035108));
                if (o < 0) break;
                o = o + 3;
                string s_no = string.Empty;
                for (int j = o; j < FilterTanggal.Length; j++)
                {
                    if (char.IsDigit(FilterTanggal[j]) == false) break;
                    s_no = s_no + FilterTanggal[j].ToString();

                }
                long MMid = ValueConverter.ToInt64(s_no, 0);
                string result = ValueConverter.ToStringOrEmpty(GetControlValue(MMid));
                if (result == StringTable.GetString(-1790396692)) FilterTanggal = string.Empty;
                else FilterTanggal = FilterTanggal.Replace(StringTable.GetString(-1790035108) + s_no, result);
            }
            UsrMCboY[p].Reload(ref ExtControls.DBIO.MainConnection, FilterTanggal);
            p++;
        }
    }
    /// <summary>
    /// Saves on every edit only when IsReady is false and no load is running; the default IsReady
    /// of true turns this off.
    /// </summary>
    public void OnControlChanged(object sender, EventArgs e)
    {
        if (!IsReady && !IsLoading) SaveControlValues();
    }
    /// <summary>
    /// The sender's Tag gives its item index, so controls depending on that field are refreshed
    /// before the save step runs.
    /// </summary>
    public void OnLookupSelected(object sender, EventArgs e)
    {
        RefreshDependentControls(fic_itms[(int)(sender as Control).Tag].bte);
        OnControlChanged(sender, e);

    }
    /// <summary>
    /// Recreates all controls from fic_itms. Old controls are removed and counts cleared first,
    /// because each control's array index is read from fic_count before the count is bumped. Stale
    /// counts would leave gaps in the arrays.
    /// </summary>
    public void BuildControls()
    {
        int x = 0;
        int f = 0;

        ControlHelpers.RemoveControls(this.Controls, ref UsrEd);
        ControlHelpers.RemoveControls(this.Controls, ref UsrLbl);
        ControlHelpers.RemoveControls<CheckBox>(this.Controls, ref UsrCekBox);
        ControlHelpers.RemoveControls(this.Controls, ref UsrCboY);
        ControlHelpers.RemoveControls(this.Controls, ref UsrCboQ);
        ControlHelpers.RemoveControls(this.Controls, ref UsrCboM);
        ControlHelpers.RemoveControls(this.Controls, ref UsrMCboY);
        ControlHelpers.RemoveControls(this.Controls, ref UsrCboD);

        for (int i = 0; i < fic_count.Length; i++)
            fic_count[i] = 0;
        UsrCboNo = new long[0];
        UsrCboChildNo = new long[0];

        if (fic_itms == null) return;

        Color _warna = UseTransparentBackground ? Color.Transparent : Color.White;
        // dx is the running left edge. It starts 10 pixels right of ResetButton, and each control
        // moves it right by its width plus 8. A label takes the same dx as the control after it,
        // at TitleLabel's height.
        int dx = ResetButton.Width + 10;
        for (int id = 0; id < fic_itms.Length; id++)
        {
            // x is this item's index inside its kind's array: the first kind-2 item gets 0, the
            // second 1, regardless of its position id in fic_itms.
            x = (int)fic_count[fic_itms[id].btg];
            fic_count[fic_itms[id].btg]++;
            // Check boxes carry their own caption and the table-list kinds have no control, so
            // only these kinds get a separate label. The label width follows bts, or defaults to
            // 100 for kind 8 and 200 otherwise.
            if (fic_itms[id].btg == 1 || fic_itms[id].btg == 2 || fic_itms[id].btg == 8 ||
                fic_itms[id].btg == 5 || fic_itms[id].btg == 6 || fic_itms[id].btg == 7)
            {
                Array.Resize(ref UsrLbl, f + 1);
                UsrLbl[f] = new Label()
                {
                    Visible = true,
                    Left = dx,
                    Top = TitleLabel.Top,
                    Width = fic_itms[id].bts > 0 ? (int)fic_itms[id].bts : (fic_itms[id].btg == 8 ? 100 : 200),
                    Height = 16,
                    Text = fic_itms[id].bti,
                    Font = new Font(StringTable.GetString(-1790406819), 9f)
                };
                this.Controls.Add(UsrLbl[f]);
                f++;

            }

            switch ((ControlKind)fic_itms[id].btg)
            {
                // Text box: the reset value comes from btr first, and the current text from bto
                // second, before the colour is updated.
                case ControlKind.exm:
                    Array.Resize(ref UsrEd, x + 1);
                    UsrEd[x] = new ValidatedTextBox2()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top + 1,
                        Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 200),
                        Font = new Font(StringTable.GetString(-1790406819), 9f),
                        BackColor = _warna
                    };
                    dx = dx + UsrEd[x].Width + 8;
                    UsrEd[x].Height += 2;
                    UsrEd[x].ApplyConstraints(default(ValidatedTextBox2.InputKind), false, 50);
                    UsrEd[x].ResetValue(fic_itms[id].btr);
                    UsrEd[x].Text = fic_itms[id].bto;
                    UsrEd[x].UpdateBackColor();
                    UsrEd[x].TextChanged += new EventHandler(OnControlChanged);
                    this.Controls.Add(UsrEd[x]);
                    break;
                // Lookup combo: its list text comes from GetItemText, with a placeholder replaced
                // by the context's imn, or by empty when imn is null. btr sets the baseline key
                // and bto the selected key, both parsed as longs with 0 on failure.
                case ControlKind.exl:
                    Array.Resize(ref UsrCboY, x + 1);
                    UsrCboY[x] = new CaptionedComboBox()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top + 1,
                        Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 200),
                        BackColor = _warna,
                        AutoSize = false
                    };
                    UsrCboY[x].SetMaxDropDownItems(20);

                    string ambil_list = GetItemText(fic_itms[id]);
                    ambil_list = ambil_list.Replace(StringTable.GetString(-1790035298), data_user_curr.imn == null ? string.Empty : data_user_curr.imn.ToString());
                    UsrCboY[x].LoadFromDatabase(ambil_list, false, fic_itms[id].btt, true, StringTable.GetString(-1790399734), fic_itms[id].btp);
                    UsrCboY[x].ResetItems();
                    dx = dx + UsrCboY[x].Width + 8;
                    UsrCboY[x].SetCurrentKey(ValueConverter.ToInt64(fic_itms[id].btr, 0));
                    UsrCboY[x].SelectByKey(ValueConverter.ToInt64(fic_itms[id].bto, 0));
                    UsrCboY[x].RefreshItems();
                    // Selection changes go through OnLookupSelected, so combos whose filter
                    // references this field are refreshed.
                    UsrCboY[x].AddSelectionChanged(new CaptionedComboBox.SelectionChangedHandler(OnLookupSelected));
                    this.Controls.Add(UsrCboY[x]);
                    break;
                // Multi-select: btr and bto hold comma-separated id lists, giving the baseline and
                // the checked ids.
                case ControlKind.exq:
                    Array.Resize(ref UsrMCboY, x + 1);
                    UsrMCboY[x] = new CheckedListControl()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top + 1,
                        Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 200),
                        AutoSize = false,
                        Font = new Font(StringTable.GetString(-1790406819), 9f),
                        MaxDropDownItems = 20

                    };
                    string ambil_list2 = GetItemText(fic_itms[id]);
                    ambil_list2 = ambil_list2.Replace(StringTable.GetString(-1790035298), data_user_curr.imn == null ? string.Empty : data_user_curr.imn.ToString());
                    UsrMCboY[x].Initialize(ref ExtControls.DBIO.MainConnection, ambil_list2, false, true, StringTable.GetString(-1790399734), fic_itms[id].btt, fic_itms[id].btp);
                    dx = dx + UsrMCboY[x].Width + 8;
                    UsrMCboY[x].HighlightChanges = true;
                    UsrMCboY[x].SetSelectedValues(ArrayUtils.ParseLongs(fic_itms[id].btr.Split(',')));
                    UsrMCboY[x].ApplyChecked(ArrayUtils.ParseLongs(fic_itms[id].bto.Split(',')));
                    UsrMCboY[x].RefreshColor();
                    UsrMCboY[x].SelectedIndexChanged += new EventHandler(OnLookupSelected);
                    this.Controls.Add(UsrMCboY[x]);
                    break;
                // Check box: it is three-state only when btk is empty, and then starts
                // indeterminate; otherwise it starts unchecked. A bto matching one of two fixed
                // texts, compared in lower case, then sets checked or unchecked.
                case ControlKind.exn:
                    Array.Resize(ref UsrCekBox, x + 1);
                    UsrCekBox[x] = new CheckBox()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top,
                        Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 200),
                        Text = fic_itms[id].bti,
                        ThreeState = (fic_itms[id].btk == string.Empty),
                        CheckState = fic_itms[id].btk == string.Empty ? CheckState.Indeterminate : CheckState.Unchecked
                    };
                    if (fic_itms[id].bto.ToLower() == StringTable.GetString(-1790035221)) UsrCekBox[x].CheckState = CheckState.Checked;
                    else if (fic_itms[id].bto.ToLower() == StringTable.GetString(-1790035207)) UsrCekBox[x].CheckState = CheckState.Unchecked;
                    dx = dx + UsrCekBox[x].Width + 8;
                    UsrCekBox[x].CheckedChanged += new EventHandler(OnControlChanged);
                    this.Controls.Add(UsrCekBox[x]);
                    break;
                // Month combo: one entry per month, each keyed as Year + Month * 10000, so month
                // 11 of year 1999 is keyed 111999. The start is GetItemValue's date when it
                // returns one, else the fixed earliest date below.
                case ControlKind.exo:
                    Array.Resize(ref UsrCboQ, x + 1);
                    UsrCboQ[x] = new CaptionedComboBox()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top + 1,
                        Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 200),
                        BackColor = _warna
                    };

                    UsrCboQ[x].SetMaxDropDownItems(12);
                    UsrCboQ[x].Height -= 2;

                    DateTime tmMinDateCbo = new DateTime(1980, 1, 1);
                    DateTime tmMaxDateCbo = new DateTime(2050, 12, 31);

                    object Valuenya = GetItemValue(fic_itms[id]);
                    if (Valuenya != null) tmMinDateCbo = Convert.ToDateTime(Valuenya);

                    // The start snaps to day 1 of its month. The end is today plus one month,
                    // minus that date's day of month, which lands on the last day of the current
                    // month. The loop adds months while the start is before that end.
                    tmMinDateCbo = tmMinDateCbo.AddDays(1 - tmMinDateCbo.Day);
                    tmMaxDateCbo = DateTime.Today; tmMaxDateCbo = tmMaxDateCbo.AddMonths(1);
                    tmMaxDateCbo = tmMaxDateCbo.AddDays(-tmMaxDateCbo.Day);
                    while (tmMinDateCbo < tmMaxDateCbo)
                    {
                        UsrCboQ[x].AddEntry(tmMinDateCbo.ToString(StringTable.GetString(-1790035255)), tmMinDateCbo.Year + (tmMinDateCbo.Month * 10000));
                        tmMinDateCbo = tmMinDateCbo.AddMonths(1);
                    }
                    UsrCboQ[x].ResetItems();
                    dx = dx + UsrCboQ[x].Width + 8;
                    UsrCboQ[x].SetCurrentKey(ValueConverter.ToInt64(fic_itms[id].btr, 0));
                    UsrCboQ[x].SelectByKey(ValueConverter.ToInt64(fic_itms[id].bto, 0));
                    UsrCboQ[x].AutoSize = true;
                    UsrCboQ[x].RefreshItems();
                    UsrCboQ[x].AddSelectionChanged(new CaptionedComboBox.SelectionChangedHandler(OnLookupSelected));
                    this.Controls.Add(UsrCboQ[x]);
                    break;
                // Second month combo, built the same way. Its upper bound is today plus one month
                // minus today's day of month.
                case ControlKind.exp:
                    Array.Resize(ref UsrCboM, x + 1);
                    UsrCboM[x] = new CaptionedComboBox()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top + 1,
                    };
                    UsrCboM[x].SetMaxDropDownItems(12);
                    UsrCboM[x].BackColor = _warna;
                    UsrCboM[x].Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 200);
                    UsrCboM[x].Height -= 2;

                    DateTime tmMinDateCbo2 = new DateTime(1980, 1, 1);
                    DateTime tmMaxDateCbo2 = new DateTime(2050, 12, 31);

                    object Valuenya2 = GetItemValue(fic_itms[id]);
                    if (Valuenya2 != null) tmMinDateCbo2 = Convert.ToDateTime(Valuenya2);

                    tmMinDateCbo2 = tmMinDateCbo2.AddDays(1 - tmMinDateCbo2.Day);
                    tmMaxDateCbo2 = DateTime.Today; tmMaxDateCbo2 = tmMaxDateCbo2.AddMonths(1);
                    tmMaxDateCbo2 = tmMaxDateCbo2.AddDays(-DateTime.Today.Day);


                    while (tmMinDateCbo2 < tmMaxDateCbo2)
                    {
                        UsrCboM[x].AddEntry(tmMinDateCbo2.ToString(StringTable.GetString(-1790035255)), tmMinDateCbo2.Year + (tmMinDateCbo2.Month * 10000));
                        tmMinDateCbo2 = tmMinDateCbo2.AddMonths(1);
                    }
                    UsrCboM[x].ResetItems();
                    dx = dx + UsrCboM[x].Width + 8;
                    UsrCboM[x].SetCurrentKey(ValueConverter.ToInt64(fic_itms[id].btr, 0));
                    UsrCboM[x].SelectByKey(ValueConverter.ToInt64(fic_itms[id].bto, 0));
                    UsrCboM[x].AutoSize = true;
                    UsrCboM[x].RefreshItems();
                    UsrCboM[x].AddSelectionChanged(new CaptionedComboBox.SelectionChangedHandler(OnLookupSelected));
                    this.Controls.Add(UsrCboM[x]);
                    break;
                // Date picker: nullable and without a check box; an unparsable btr or bto falls
                // back to today. Its TextChanged goes straight to OnControlChanged, so it
                // refreshes no dependants.
                case ControlKind.exr:
                    Array.Resize(ref UsrCboD, x + 1);
                    UsrCboD[x] = new NullableDatePicker()
                    {
                        Tag = id,
                        Visible = true,
                        Left = dx,
                        Top = ResetButton.Top + 1
                    };
                    UsrCboD[x].Width = (int)(fic_itms[id].bts > 0 ? fic_itms[id].bts : 100);
                    UsrCboD[x].SetNullColor(_warna);
                    dx = dx + UsrCboD[x].Width + 8;
                    UsrCboD[x].Height += 2;
                    UsrCboD[x].SetFormatOptions(false, false);
                    UsrCboD[x].ShowCheckBox = false;
                    UsrCboD[x].AllowNull = true;
                    UsrCboD[x].ResetValue(ValueConverter.ToDateTimeOrDefault(fic_itms[id].btr, DateTime.Today));
                    UsrCboD[x].SetValue(ValueConverter.ToDateTimeOrDefault(fic_itms[id].bto, DateTime.Today));
                    UsrCboD[x].UpdateColor();
                    UsrCboD[x].TextChanged += new EventHandler(OnControlChanged);
                    this.Controls.Add(UsrCboD[x]);

                    break;
                // Table-list kinds only record their field id. The count for their kind still
                // grows, so FillOutputFields can loop over these arrays.
                case ControlKind.xTableList1:
                    ArrayUtils.Append(ref UsrCboNo, fic_itms[id].bte, true); break;
                case ControlKind.xTableList2:
                    ArrayUtils.Append(ref UsrCboChildNo, fic_itms[id].bte, true); break;
            }
        }

        // The Apply button follows the last control.
        ApplyButton.Left = dx;

        // Once every control exists, each lookup combo's field triggers a refresh, so filters that
        // reference other fields start from the loaded values.
        if (UsrCboY != null)
            foreach (CaptionedComboBox Combo_1 in UsrCboY)
                RefreshDependentControls(fic_itms[(int)Combo_1.Tag].bte);

    }
    /// <summary>
    /// Fills tdq on each ActItem whose tdp is set and whose tdl names a field shown here, using a
    /// condition text built from the control's current value; every tdq is cleared first. tdm holds
    /// one or more column names, split by a quote-aware splitter. One clause is built per name and
    /// the clauses are joined; in most kinds, with more than one name, the joined text is wrapped
    /// in the opening and closing texts. Kinds run in a fixed order, so a later kind mapped to the
    /// same field overwrites an earlier one.
    /// </summary>
    public void FillOutputFields(ref ActItem[] ItemToCompare, bool useAll, long[] UserID)
    {
        int i;
        for (i = 0; i < ItemToCompare.Length; i++) ItemToCompare[i].tdq = string.Empty;

        // Text boxes hand their text, the column list and the item's bth to
        // TemplateText.BuildLinkGrid, which builds the clause.
        for (i = 0; i < fic_count[1]; i++)
        {
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrEd[i].Tag].bte != ItemToCompare[j].tdl) continue;
                ItemToCompare[j].tdq = TemplateText.BuildLinkGrid(UsrEd[i].Text, ItemToCompare[j].tdm, StringTable.GetString(-1790397364), fic_itms[(int)UsrEd[i].Tag].bth);
            }
        }
        for (i = 0; i < fic_count[2]; i++)
        {
            // A lookup key of 0 means nothing is selected, and tdq stays empty.
            if (UsrCboY[i].GetCurrentKey() == 0) continue;
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrCboY[i].Tag].bte != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);

                for (int k = 0; k < splitted.Length; k++) result = StringUtils.JoinWithSeparator(result, splitted[k] + StringTable.GetString(-1790383915) + UsrCboY[i].GetCurrentKey().ToString(), StringTable.GetString(-1790039521));

                if (splitted.Length == 1) ItemToCompare[j].tdq = result;
                else if (splitted.Length > 1) ItemToCompare[j].tdq = StringTable.GetString(-1790423200) + result + StringTable.GetString(-1790397752);
            }
        }
        for (i = 0; i < fic_count[3]; i++)
        {
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrCekBox[i].Tag].bte != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                // With column names, an indeterminate box adds nothing. Otherwise Access and
                // PostgreSQL compare against the Boolean's text form, and other providers against
                // one of two fixed texts. With no column names, a checked box contributes the
                // item's btn as the whole clause.
                if (ItemToCompare[j].tdm != string.Empty)
                {
                    if (UsrCekBox[i].CheckState != CheckState.Indeterminate)
                    {
                        string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);
                        for (int k = 0; k < splitted.Length; k++)
                            if (ExtControls.DBIO.ProviderKind == DatabaseKind.Access || ExtControls.DBIO.ProviderKind == DatabaseKind.PostgreSql)
                                result = StringUtils.JoinWithSeparator(result, splitted[k] + StringTable.GetString(-1790427103) + UsrCekBox[i].Checked.ToString(), StringTable.GetString(-1790039521));
                            else
                                result = StringUtils.JoinWithSeparator(result, splitted[k] + StringTable.GetString(-1790427103) + (UsrCekBox[i].Checked ? (StringTable.GetString(-1790391830)) : (StringTable.GetString(-1790396692))), StringTable.GetString(-1790039521));

                    }
                }
                else if (UsrCekBox[i].CheckState == CheckState.Checked) result = fic_itms[(int)UsrCekBox[i].Tag].btn;

                if (result.Length > 0) ItemToCompare[j].tdq = (StringTable.GetString(-1790423200)) + result + (StringTable.GetString(-1790397752));
            }
        }

        for (i = 0; i < fic_count[5]; i++)
        {
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrCboQ[i].Tag].bte != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);


                for (int k = 0; k < splitted.Length; k++)
                {
                    // The month key is split back into parts: key 32000 gives 32000 / 10000 = 3
                    // and 32000 - 30000 = 2000, and new DateTime(2000, 3, 1) starts the range. The
                    // end is one month later minus one day. A key of 0 adds nothing.
                    if (UsrCboQ[i].GetCurrentKey() != 0)
                    {
                        long dtemp = (int)UsrCboQ[i].GetCurrentKey(); int Year = ((int)(dtemp / 10000)); int month = (int)(dtemp - (Year * 10000));
                        DateTime vDateFrom = new DateTime(month, Year, 1);

                        DateTime vDateTo = vDateFrom.AddMonths(1);
                        DateTime vDateEnd = vDateTo.AddDays(-1);
                        result = StringUtils.JoinWithSeparator(result,
                            splitted[k] + (StringTable.GetString(-1790035418)) + TemplateText.FormatDateOnly(vDateFrom, ExtControls.DBIO.ProviderKind) + (StringTable.GetString(-1790035402)) + TemplateText.FormatDateOnly(vDateEnd, ExtControls.DBIO.ProviderKind) + (StringTable.GetString(-1790408778)),
                            StringTable.GetString(-1790039521));
                    }
                }
                if (splitted.Length == 1) ItemToCompare[j].tdq = result;
                else if (splitted.Length > 1) ItemToCompare[j].tdq = (StringTable.GetString(-1790423200)) + result + (StringTable.GetString(-1790397752));
            }
        }
        for (i = 0; i < fic_count[6]; i++)
        {
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrCboM[i].Tag].bte != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);


                for (int k = 0; k < splitted.Length; k++)
                {
                    // Same key split, but only the month's first day is used, as a single bound.
                    if (UsrCboM[i].GetCurrentKey() != 0)
                    {
                        long dtemp = (int)UsrCboM[i].GetCurrentKey(); int Year = ((int)(dtemp / 10000)); int month = (int)(dtemp - (Year * 10000));
                        DateTime vDateFrom = new DateTime(month, Year, 1);
                        result = StringUtils.JoinWithSeparator(result,
                            splitted[k] + (StringTable.GetString(-1790035454)) + TemplateText.FormatDateOnly(vDateFrom, ExtControls.DBIO.ProviderKind),
                            StringTable.GetString(-1790039521));
                    }
                }
                if (splitted.Length == 1) ItemToCompare[j].tdq = result;
                else if (splitted.Length > 1) ItemToCompare[j].tdq = (StringTable.GetString(-1790423200)) + result + (StringTable.GetString(-1790397752));
            }
        }
        for (i = 0; i < fic_count[7]; i++)
        {
            // An empty checked set means no filter for this list, so every matching ActItem keeps
            // its empty tdq.
            long[] ListID = UsrMCboY[i].GetCheckedIds();
            if (ListID.Length == 0) continue;
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrMCboY[i].Tag].bte != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);


                for (int k = 0; k < splitted.Length; k++)
                {
                    result = StringUtils.JoinWithSeparator(result,
                        splitted[k] + (StringTable.GetString(-1789936971)) + StringUtils.JoinElements<long>(ListID, StringTable.GetString(-1790384057), 0, 0) + (StringTable.GetString(-1790397752)),
                        StringTable.GetString(-1790039521));
                }
                if (splitted.Length == 1) ItemToCompare[j].tdq = result;
                else if (splitted.Length > 1) ItemToCompare[j].tdq = (StringTable.GetString(-1790423200)) + result + (StringTable.GetString(-1790397752));
            }
        }
        for (i = 0; i < fic_count[8]; i++)
        {
            // No date chosen means no clause.
            if (!UsrCboD[i].GetCurrentValue().HasValue) continue;
            for (int j = 0; j < ItemToCompare.Length; j++)
            {

                if (ItemToCompare[j].tdp == false || fic_itms[(int)UsrCboD[i].Tag].bte != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                string result_ = string.Empty;
                // bth selects the comparison. Values 0 and 1 join two conditions with the same
                // separator the text boxes use, from the chosen date to one day after it. Values 4
                // and 7 use only the day-after bound, and 5 and 6 only the chosen date, with
                // different operator texts. Other values leave result empty.
                long FilterType = fic_itms[(int)UsrCboD[i].Tag].bth;
                string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);

                for (int k = 0; k < splitted.Length; k++)
                {
                    if (FilterType == 0 || FilterType == 1)
                    {
                        result = (StringTable.GetString(-1790423200)) + splitted[k] + (StringTable.GetString(-1790035444)) + (TemplateText.FormatDateOnly(UsrCboD[i].GetCurrentValue().Value, ExtControls.DBIO.ProviderKind)) + (StringTable.GetString(-1790397364)) +
                            splitted[k] + (StringTable.GetString(-1790035454)) + (TemplateText.FormatDateTime(UsrCboD[i].GetCurrentValue().Value.AddDays(1), ExtControls.DBIO.ProviderKind)) + (StringTable.GetString(-1790397752));

                    }
                    else if (FilterType == 4)
                    {
                        result = (StringTable.GetString(-1790423200)) + splitted[k] + (StringTable.GetString(-1790035454)) + (TemplateText.FormatDateTime(UsrCboD[i].GetCurrentValue().Value.AddDays(1), ExtControls.DBIO.ProviderKind)) + (StringTable.GetString(-1790397752));
                    }

                    else if (FilterType == 5) result = (StringTable.GetString(-1790423200)) + splitted[k] + (StringTable.GetString(-1790035444)) + (TemplateText.FormatDateOnly(UsrCboD[i].GetCurrentValue().Value, ExtControls.DBIO.ProviderKind)) + (StringTable.GetString(-1790397752));
                    else if (FilterType == 6) result = (StringTable.GetString(-1790423200)) + splitted[k] + (StringTable.GetString(-1790035454)) + (TemplateText.FormatDateOnly(UsrCboD[i].GetCurrentValue().Value, ExtControls.DBIO.ProviderKind)) + (StringTable.GetString(-1790397752));
                    else if (FilterType == 7)
                    {
                        result = (StringTable.GetString(-1790423200)) + splitted[k] + (StringTable.GetString(-1790035444)) + (TemplateText.FormatDateTime(UsrCboD[i].GetCurrentValue().Value.AddDays(1), ExtControls.DBIO.ProviderKind)) + (StringTable.GetString(-1790397752));
                    }


                    result_ = StringUtils.JoinWithSeparator(result_, result, StringTable.GetString(-1790397364));
                }
                // Unlike most other kinds, a date item that yields no text leaves tdq as it is.
                if (result_.Length > 0) ItemToCompare[j].tdq = result_;


            }
        }
        // With useAll false, the first table-list fields are limited to the ids in UserID; an
        // empty UserID writes a fixed clause instead.
        if (!useAll)
        {
            for (i = 0; i < fic_count[9]; i++)
            {
                for (int j = 0; j < ItemToCompare.Length; j++)
                {
                    if (ItemToCompare[j].tdp == false || UsrCboNo[i] != ItemToCompare[j].tdl) continue;
                    if (UserID.Length == 0) ItemToCompare[j].tdq = (StringTable.GetString(-1790157127));
                    else
                    {
                        string result = string.Empty;
                        string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);
                        for (int k = 0; k < splitted.Length; k++)
                        {
                            string result_ = splitted[k] + (StringTable.GetString(-1789936971)) + StringUtils.JoinElements(UserID, StringTable.GetString(-1790384057), 0, 0) + (StringTable.GetString(-1790397752));
                            result = StringUtils.JoinWithSeparator(result, result_, StringTable.GetString(-1790397364));
                        }
                        if (result.Length > 0) ItemToCompare[j].tdq = result;
                    }
                }
            }
        }

        // The second table-list fields are always compared against the context's imn, or against
        // empty when imn is null.
        for (i = 0; i < fic_count[10]; i++)
        {
            for (int j = 0; j < ItemToCompare.Length; j++)
            {
                if (ItemToCompare[j].tdp == false || UsrCboChildNo[i] != ItemToCompare[j].tdl) continue;
                string result = string.Empty;
                string[] splitted = StringUtils.SplitQuoteAware(ItemToCompare[j].tdm, StringTable.GetString(-1790397816), false);
                for (int k = 0; k < splitted.Length; k++)
                {
                    string result_ = splitted[k] + (StringTable.GetString(-1790383915)) + (data_user_curr.imn == null ? string.Empty : data_user_curr.imn.ToString());
                    result = StringUtils.JoinWithSeparator(result, result_, StringTable.GetString(-1790397364));
                }
                if (result.Length > 0) ItemToCompare[j].tdq = result;
            }
        }
    }
    /// <summary>
    /// Every save goes to both the host's SetValue and the override store, so a later
    /// LoadParameters finds the value as an override.
    /// </summary>
    private void ValueChange_Save(long ID, string Value)
    {
        SetValue(ID, Value);
        sync_ItemModuleValue(ID, Value);
    }
    /// <summary>
    /// Only the first item with field id ID is written. Its store key comes from the item's btf
    /// through get_UserIDx, together with kind and name, matching the lookup in init_ItemModules.
    /// </summary>
    private void sync_ItemModuleValue(long ID, string Value)
    {
        foreach (CjItem vobj in fic_itms)
        {
            if (vobj.bte == ID)
            {
                OverrideStore.Upsert(get_UserIDx(vobj.btf), vobj.btg, vobj.bti, Value);
                break;
            }
        }
    }
    /// <summary>
    /// Puts every control back to its item's btr. Unless IsLoading is set, each btr is saved first,
    /// so the reset persists. The loops use the arrays' full lengths rather than fic_count.
    /// </summary>
    public void ReloadControls()
    {
        if (UsrEd != null)
        {
            foreach (ValidatedTextBox2 _var in UsrEd)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)_var.Tag].bte, fic_itms[(int)_var.Tag].btr);
                _var.Text = fic_itms[(int)_var.Tag].btr;
                _var.UpdateBackColor();
            }
        }
        if (UsrCboY != null)
        {

            for (int i = 0; i < UsrCboY.Length; i++)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)UsrCboY[i].Tag].bte, fic_itms[(int)UsrCboY[i].Tag].btr);
                UsrCboY[i].SetCurrentKey(ValueConverter.ToInt64(fic_itms[(int)UsrCboY[i].Tag].btr, 0));
                UsrCboY[i].RefreshItems();

            }
        }
        if (UsrMCboY != null)
        {
            for (int i = 0; i < UsrMCboY.Length; i++)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)UsrMCboY[i].Tag].bte, fic_itms[(int)UsrMCboY[i].Tag].btr);
                UsrMCboY[i].SetSelectedFromString(fic_itms[(int)UsrMCboY[i].Tag].btr);
                UsrMCboY[i].RefreshColor();
            }
        }
        if (UsrCboQ != null)
        {
            for (int i = 0; i < UsrCboQ.Length; i++)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)UsrCboQ[i].Tag].bte, fic_itms[(int)UsrCboQ[i].Tag].btr);
                UsrCboQ[i].SetCurrentKey(ValueConverter.ToInt64(fic_itms[(int)UsrCboQ[i].Tag].btr, 0));
                UsrCboQ[i].RefreshItems();
            }
        }
        if (UsrCboM != null)
        {
            for (int i = 0; i < UsrCboM.Length; i++)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)UsrCboM[i].Tag].bte, fic_itms[(int)UsrCboM[i].Tag].btr);
                UsrCboM[i].SetCurrentKey(ValueConverter.ToInt64(fic_itms[(int)UsrCboM[i].Tag].btr, 0));
                UsrCboM[i].RefreshItems();
            }
        }

        if (UsrCekBox != null)
        {
            for (int i = 0; i < UsrCekBox.Length; i++)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)UsrCekBox[i].Tag].bte, fic_itms[(int)UsrCekBox[i].Tag].btr);
                // An empty btr gives indeterminate for three-state boxes and unchecked otherwise.
                // Else a lower-case match against a fixed text means checked, and anything
                // different means unchecked.
                if (fic_itms[(int)UsrCekBox[i].Tag].btr == string.Empty) UsrCekBox[i].CheckState = (UsrCekBox[i].ThreeState ? CheckState.Indeterminate : CheckState.Unchecked);
                else if (fic_itms[(int)UsrCekBox[i].Tag].btr.ToLower() == StringTable.GetString(-1790157179)) UsrCekBox[i].CheckState = CheckState.Checked;
                else UsrCekBox[i].CheckState = CheckState.Unchecked;
            }
        }
        if (UsrCboD != null)
        {
            for (int i = 0; i < UsrCboD.Length; i++)
            {
                if (!IsLoading) ValueChange_Save(fic_itms[(int)UsrCboD[i].Tag].bte, fic_itms[(int)UsrCboD[i].Tag].btr);
                UsrCboD[i].ResetValue(ValueConverter.ToDateTimeOrDefault(fic_itms[(int)UsrCboD[i].Tag].btr, DateTime.Today));
                UsrCboD[i].UpdateColor();
            }
        }
    }
    /// <summary>
    /// Writes every control's current value through ValueChange_Save, kind by kind. Check boxes
    /// store the CheckState name, and combos store the key as decimal text.
    /// </summary>
    public void SaveControlValues()
    {
        if (UsrEd != null)
        {
            foreach (ValidatedTextBox2 vobj in UsrEd) ValueChange_Save(fic_itms[(int)vobj.Tag].bte, vobj.Text);
        }
        if (UsrCboY != null)
        {
            foreach (CaptionedComboBox vobj in UsrCboY) ValueChange_Save(fic_itms[(int)vobj.Tag].bte, vobj.GetCurrentKey().ToString());
        }
        if (UsrCboQ != null)
        {
            foreach (CaptionedComboBox vobj in UsrCboQ) ValueChange_Save(fic_itms[(int)vobj.Tag].bte, vobj.GetCurrentKey().ToString());
        }
        if (UsrCboM != null)
        {
            foreach (CaptionedComboBox vobj in UsrCboM) ValueChange_Save(fic_itms[(int)vobj.Tag].bte, vobj.GetCurrentKey().ToString());
        }
        if (UsrCekBox != null)
        {
            foreach (CheckBox vobj in UsrCekBox) ValueChange_Save(fic_itms[(int)vobj.Tag].bte, vobj.CheckState.ToString());
        }
        if (UsrCboD != null)
        {
            foreach (NullableDatePicker vobj in UsrCboD)
            {
                // A missing date or today's date is saved as empty. On the next load, that empty
                // value falls back to the item's btr.
                if (vobj.GetCurrentValue().HasValue && vobj.GetCurrentValue().Value != DateTime.Today)
                    ValueChange_Save(fic_itms[(int)vobj.Tag].bte, vobj.GetCurrentValue().Value.ToString(StringTable.GetString(-1790341502)));
                else
                    ValueChange_Save(fic_itms[(int)vobj.Tag].bte, string.Empty);
            }
        }
        if (UsrMCboY != null)
        {
            foreach (CheckedListControl vobj in UsrMCboY)
            {
                long[] LongSet = vobj.GetCheckedIds();
                // Checked ids are joined with a fixed separator and no wrapping text.
                ValueChange_Save(fic_itms[(int)vobj.Tag].bte, ArrayUtils.JoinWrapped(ref LongSet, StringTable.GetString(-1790397816), string.Empty));
            }
        }

    }
    #endregion

    /// <summary>
    /// The save runs before RaiseChanged, so handlers see the stored values.
    /// </summary>
    private void ApplyButton_Click(object sender, EventArgs e)
    {
        SaveControlValues();
        RaiseChanged();
    }

    private void ResetButton_Click(object sender, EventArgs e)
    {
        // Resetting raises no changed notification.
        ReloadControls();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.ApplyButton = new System.Windows.Forms.Button();
        this.TitleLabel = new System.Windows.Forms.Label();
        this.ResetButton = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // ApplyButton
        // 
        this.ApplyButton.Font = new System.Drawing.Font(StringTable.GetString(-1790405759), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.ApplyButton.Location = new System.Drawing.Point(71, 23);
        this.ApplyButton.Name = StringTable.GetString(-1790274861);
        this.ApplyButton.Size = new System.Drawing.Size(72, 25);
        this.ApplyButton.TabIndex = 0;
        this.ApplyButton.Text = StringTable.GetString(-1790159559);
        this.ApplyButton.UseVisualStyleBackColor = true;
        this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
        // 
        // TitleLabel
        // 
        this.TitleLabel.AutoSize = true;
        this.TitleLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.TitleLabel.Location = new System.Drawing.Point(3, 6);
        this.TitleLabel.Name = StringTable.GetString(-1790035431);
        this.TitleLabel.Size = new System.Drawing.Size(52, 15);
        this.TitleLabel.TabIndex = 1;
        this.TitleLabel.Text = StringTable.GetString(-1790303731);
        // 
        // ResetButton
        // 
        this.ResetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.ResetButton.Location = new System.Drawing.Point(3, 23);
        this.ResetButton.Name = StringTable.GetString(-1790035349);
        this.ResetButton.Size = new System.Drawing.Size(63, 25);
        this.ResetButton.TabIndex = 2;
        this.ResetButton.Text = StringTable.GetString(-1790159831);
        this.ResetButton.UseVisualStyleBackColor = true;
        this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(3, 6);
        this.label1.Name = StringTable.GetString(-1790035332);
        this.label1.Size = new System.Drawing.Size(0, 13);
        this.label1.TabIndex = 3;
        // 
        // ParameterPanel
        // 
        this.Controls.Add(this.label1);
        this.Controls.Add(this.ResetButton);
        this.Controls.Add(this.TitleLabel);
        this.Controls.Add(this.ApplyButton);
        this.Name = StringTable.GetString(-1789936962);
        this.Size = new System.Drawing.Size(173, 52);
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
}

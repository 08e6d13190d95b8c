/*
 * Builds a row of filter input controls from filter definitions, keeps each filter's value across
 * contexts and storage, and turns the current selections into condition strings for criteria.
 * SetContext loads the definitions through the loadItems delegate, gives each one a starting value
 * in bto, and BuildControls then creates one control per definition by kind, storing the
 * definition's index in the control's Tag. Values go out through CollectValues and StoreValue to
 * the setValue delegate and to savedValues in memory, and come back through savedValues or
 * getValue on the next LoadItems. FillCriteria reads the live controls and writes a condition into
 * each enabled criterion whose tdl matches a definition's bte. BuildControls fills kindCounts, and
 * the loops in FindControlValue, RefreshDependents and FillCriteria run up to those counts, so
 * BuildControls has to run before any of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ExtControls;

/// <summary>
/// A WinForms user control. Host code supplies data through the public delegate fields at the end
/// of the class and subscribes to refreshes through AddRefreshed.
/// </summary>
public sealed class FilterPanel : UserControl
{
    /// <summary>
    /// Filter definitions for the current context, filled by LoadItems. Each generated control
    /// keeps its index into this array in Tag. That index is how handlers, FindControlValue and
    /// FillCriteria map a control back to its filter id (bte), its default (btr) and its current
    /// value (bto).
    /// </summary>
    private CjItem[] items;
    private CheckBox[] checkBoxes;
    /// <summary>
    /// Caption labels, one for each item whose kind gets a separate label. They are counted by a
    /// local counter in BuildControls, not by kindCounts.
    /// </summary>
    private Label[] labels;
    /// <summary>
    /// Set by LoadItems: true when loadItems returned null or an empty array.
    /// </summary>
    public bool isEmpty;
    /// <summary>
    /// When true, OnControlChanged and RestoreValues skip storing values. CollectValues does not
    /// check it.
    /// </summary>
    public bool isReadOnly;
    private IContainer components = null;
    private Label headerLabel2;
    public Button allButton;
    public Label titleLabel;
    public Button resetButton;
    /// <summary>
    /// OnControlChanged stores edits as they happen only when this is false. With the default of
    /// true, values are stored when the all button runs CollectValues.
    /// </summary>
    public bool canSave = true;
    /// <summary>
    /// Values remembered across SetContext calls. Each entry carries a filter id (bte), a control
    /// kind (btg) and a value (bto): one value is kept per filter, and one for all month lists.
    /// </summary>
    private CjItem[] savedValues = new CjItem[0];
    /// <summary>
    /// One slot per control kind, indexed by an item's btg. Each slot holds the number of controls
    /// of that kind that BuildControls created. A btg outside 0 to 10 makes BuildControls throw
    /// IndexOutOfRangeException. Position i in a kind's control array below is the i-th item of
    /// that kind, so other methods loop from 0 up to these counts.
    /// </summary>
    private long[] kindCounts = new long[11];
    /// <summary>
    /// Per-kind control arrays. textBoxes holds kind exm, lookupBoxes exl, checkedLists exq,
    /// monthBoxes exo, sinceMonthBoxes exp and datePickers exr. BuildControls grows each one with
    /// Array.Resize as it meets items of that kind.
    /// </summary>
    private LanguageTextBox[] textBoxes = new LanguageTextBox[0];
    private CaptionedComboBox[] lookupBoxes = new CaptionedComboBox[0];
    private CheckedListControl[] checkedLists = new CheckedListControl[0];
    private CaptionedComboBox[] monthBoxes = new CaptionedComboBox[0];
    private CaptionedComboBox[] sinceMonthBoxes = new CaptionedComboBox[0];
    private NullableDatePicker[] datePickers = new NullableDatePicker[0];

    public FilterPanel()
    {
        // InitDelegates runs before the designer code, so the delegate fields hold working
        // defaults before a host assigns its own.
        this.InitDelegates();
        this.InitializeComponent();
    }

    /// <summary>
    /// Default for getDate. A null result makes the month lists in BuildControls start from January
    /// 1980.
    /// </summary>
    private object GetDefaultDate(CjItem item)
    {
        return null;
    }
    
    /// <summary>
    /// Default for getQuery. It returns the item's btn, which QueryItems reads from a column chosen
    /// by database provider.
    /// </summary>
    private string GetItemQuery(CjItem item)
    {
        return item.btn;
    }

    /// <summary>
    /// Fallback delegates. No items are loaded, so the panel reports isEmpty. Stored values come
    /// back empty, so LoadItems uses the per-kind defaults. Writes are discarded.
    /// </summary>
    private void InitDelegates()
    {
        this.loadItems = new ItemsLoader(id => new CjItem[0]);
        this.getValue = new ValueGetter(id => string.Empty);
        this.setValue = new ValueSetter((id, value) => { });
        this.getDate = new DateGetter(this.GetDefaultDate);
        this.getQuery = new QueryGetter(this.GetItemQuery);
    }

    /// <summary>
    /// Adds a handler without a lock. Delegate.Combine builds a new invocation list from the value
    /// read, and CompareExchange installs it only if refreshed still holds that value. Otherwise
    /// current receives the newer value and the loop retries, so an add or remove made at the same
    /// moment on another thread is not lost.
    /// </summary>
    public void AddRefreshed(RefreshHandler handler)
    {
        RefreshHandler current = this.refreshed;
        RefreshHandler previous;
        do
        {
            previous = current;
            RefreshHandler combined = (RefreshHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange<RefreshHandler>(ref this.refreshed, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Works like AddRefreshed but uses Delegate.Remove. Removing a handler that is not in the list
    /// returns the list unchanged, so the exchange still succeeds.
    /// </summary>
    public void RemoveRefreshed(RefreshHandler handler)
    {
        RefreshHandler current = this.refreshed;
        RefreshHandler previous;
        do
        {
            previous = current;
            RefreshHandler remaining = (RefreshHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange<RefreshHandler>(ref this.refreshed, remaining, previous);
        }
        while (current != previous);
    }

    public void RaiseRefreshed()
    {
        // The field is copied to a local so that a removal on another thread between the null
        // check and the call cannot leave the call running on null.
        RefreshHandler handler = this.refreshed;

        if (handler != null)
            handler(this, new System.EventArgs());
    }

    /// <summary>
    /// Returns the current value of the control built for filter id. Kinds are searched in a fixed
    /// order: lookups, month lists, since-month lists, checked lists, text boxes, then date
    /// pickers. The first control whose item bte matches is returned. Lookup and month controls
    /// give their key, checked lists a long[] of checked ids, text boxes their text and date
    /// pickers their nullable date. With no match the result stays null.
    /// </summary>
    public object FindControlValue(long id)
    {
        object result = null;

        if (this.kindCounts[(int)ControlKind.exl] > 0L)
        {
            for (int lookupIndex = 0; lookupIndex < this.kindCounts[(int)ControlKind.exl]; lookupIndex++)
            {
                // Tag holds the index into items set by BuildControls, so the control's filter id
                // is read through that definition.
                if (this.items[(int)this.lookupBoxes[lookupIndex].Tag].bte == id)
                {
                    return this.lookupBoxes[lookupIndex].GetCurrentKey();
                }
            }
        }

        if (this.kindCounts[(int)ControlKind.exo] > 0L)
        {
            for (int monthIndex = 0; monthIndex < this.kindCounts[(int)ControlKind.exo]; monthIndex++)
            {
                if (this.items[(int)this.monthBoxes[monthIndex].Tag].bte == id)
                {
                    return this.monthBoxes[monthIndex].GetCurrentKey();
                }
            }
        }

        if (this.kindCounts[(int)ControlKind.exp] > 0L)
        {
            for (int sinceIndex = 0; sinceIndex < this.kindCounts[(int)ControlKind.exp]; sinceIndex++)
            {
                if (this.items[(int)this.sinceMonthBoxes[sinceIndex].Tag].bte == id)
                {
                    return this.sinceMonthBoxes[sinceIndex].GetCurrentKey();
                }
            }
        }

        if (this.kindCounts[(int)ControlKind.exq] > 0L)
        {
            for (int listIndex = 0; listIndex < this.kindCounts[(int)ControlKind.exq]; listIndex++)
            {
                if (this.items[(int)this.checkedLists[listIndex].Tag].bte == id)
                {
                    return this.checkedLists[listIndex].GetCheckedIds();
                }
            }
        }

        if (this.kindCounts[(int)ControlKind.exm] > 0L)
        {
            for (int textIndex = 0; textIndex < this.kindCounts[(int)ControlKind.exm]; textIndex++)
            {
                if (this.items[(int)this.textBoxes[textIndex].Tag].bte == id)
                {
                    return this.textBoxes[textIndex].Text;
                }
            }
        }

        if (this.kindCounts[(int)ControlKind.exr] > 0L)
        {
            for (int dateIndex = 0; dateIndex < this.kindCounts[(int)ControlKind.exr]; dateIndex++)
            {
                if (this.items[(int)this.datePickers[dateIndex].Tag].bte == id)
                {
                    return this.datePickers[dateIndex].GetCurrentValue();
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Collects the ids referenced as "@@@&lt;digits&gt;" in text, in order of appearance. Each
    /// reference found (that one alone, so a longer reference sharing its first digits stays whole)
    /// is replaced by the current value of that control, so the next IndexOf finds the following
    /// reference rather than the same one again. Null or empty text gives an empty
    /// array.
    /// </summary>
    public long[] ParseReferencedIds(string text)
    {
        long[] ids = new long[0];

        if (string.IsNullOrEmpty(text))
            return ids;

        int position = 0;

        // text is rewritten on every pass, so IndexOf searches from the start each time. The loop
        // ends once no "@@@" marker is left.
        while (position >= 0 && position < text.Length)
        {
            position = text.IndexOf("@@@");

            if (position < 0)
            {
                break;
            }

            // Skips the three marker characters; digits are read from there.
            position += 3;
            string digits = string.Empty;
            int index = position;

            // Collects the run of digits right after the marker. index stops at the first
            // non-digit or at the end of the text, and marks where the rest of the text resumes.
            for (; index < text.Length; index++)
            {
                if (!char.IsDigit(text[index]))
                {
                    break;
                }

                digits += text[index].ToString();
            }

            // A marker followed by a non-digit, or at the very end, leaves digits empty, and
            // Convert.ToInt32 then throws FormatException. A run of digits too large for Int32
            // throws OverflowException.
            int referencedId = Convert.ToInt32(digits);
            ArrayUtils.Append<long>(ref ids, (long)referencedId, false);
            // Example: for "a=@@@12 and b=@@@3", the first pass finds the marker at 2, reads "12",
            // appends 12 and rebuilds the text as "a=", then control 12's value, then " and
            // b=@@@3". The next pass reads 3, so the result is {12, 3}.
            text = text.Substring(0, position - 3) + ValueConverter.ToStringOrEmpty(this.FindControlValue((long)referencedId)) + text.Substring(index);
        }

        return ids;
    }

    /// <summary>
    /// For each lookup box and checked list whose query refers to filter id, this replaces every
    /// "@@@&lt;digits&gt;" reference with the referenced control's current value, then reloads that
    /// control with the resolved query.
    /// </summary>
    public void RefreshDependents(long id)
    {
        int lookupIndex = 0;
           
        while (lookupIndex < this.kindCounts[(int)ControlKind.exl])
        {
            string lookupQuery = string.Empty;
            long[] lookupIds = this.ParseReferencedIds(lookupQuery);

            // An empty query, or one with no reference to id, is left alone, so only the
            // dependents of the changed filter are reloaded.
            if (lookupQuery == string.Empty || System.Array.IndexOf<long>(lookupIds, id) < 0)
            {
                lookupIndex++;
                continue;
            }

            int position = 0;

            while (position >= 0 && position < lookupQuery.Length)
            {
                // The same scan as in ParseReferencedIds. Here each reference is replaced through
                // string.Replace with the referenced value.
                position = lookupQuery.IndexOf("@@@");

                if (position < 0)
                {
                    break;
                }

                position += 3;
                string digits = string.Empty;
                int index = position;

                for (; index < lookupQuery.Length; index++)
                {
                    if (!char.IsDigit(lookupQuery[index]))
                    {
                        break;
                    }

                    digits += lookupQuery[index].ToString();
                }

                int referencedId = Convert.ToInt32(digits);
                string value = ValueConverter.ToStringOrEmpty(this.FindControlValue((long)referencedId));

                // A referenced control whose value is "0", such as a lookup with nothing selected,
                // empties the whole query. The empty string then fails the length test, which ends
                // the loop, and the control is loaded with an empty query.
                if (value == "0")
                    lookupQuery = string.Empty;
                else
                    lookupQuery = lookupQuery.Replace("@@@" + digits, value);
            }

            // The lookup box receives the resolved query through SetSelectedTextAndResize.
            this.lookupBoxes[lookupIndex].SetSelectedTextAndResize(lookupQuery);
            lookupIndex++;
        }

        int listIndex = 0;

        while (listIndex < this.kindCounts[(int)ControlKind.exq])
        {
            string listQuery = string.Empty;
            long[] listIds = this.ParseReferencedIds(listQuery);

            if (listQuery == string.Empty || System.Array.IndexOf<long>(listIds, id) < 0)
            {
                listIndex++;
                continue;
            }

            int listPosition = 0;

            while (listPosition >= 0 && listPosition < listQuery.Length)
            {
                listPosition = listQuery.IndexOf("@@@");

                if (listPosition < 0)
                {
                    break;
                }

                listPosition += 3;
                string listDigits = string.Empty;
                int listCharIndex = listPosition;

                for (; listCharIndex < listQuery.Length; listCharIndex++)
                {
                    if (!char.IsDigit(listQuery[listCharIndex]))
                    {
                        break;
                    }

                    listDigits += listQuery[listCharIndex].ToString();
                }

                int listReferencedId = System.Convert.ToInt32(listDigits);
                string listValue = ValueConverter.ToStringOrEmpty(this.FindControlValue((long)listReferencedId));

                // Same rule as for lookups: a "0" value empties the query and ends the scan.
                if (listValue == "0")
                    listQuery = string.Empty;
                else
                    listQuery = listQuery.Replace("@@@" + listDigits, listValue);
            }

            // The checked list reloads from the resolved query over the main connection.
            this.checkedLists[listIndex].Reload(ref DBIO.MainConnection, listQuery);
            listIndex++;
        }
    }

    /// <summary>
    /// Returns a new, empty PropertyBag on each call.
    /// </summary>
    public PropertyBag CreateBuffer()
    {
        PropertyBag buffer = new PropertyBag();
        return buffer;
    }

    /// <summary>
    /// Switching context always reloads the definitions and rebuilds every control. Values
    /// remembered per filter (per kind for month lists) in savedValues are carried over.
    /// </summary>
    public void SetContext(long id, object value)
    {
        // contextValue replaces a placeholder token in the lookup and checked-list queries during
        // BuildControls; a null value becomes an empty string there.
        this.contextId = id;
        this.contextValue = value;
        // The order matters: BuildControls reads the btr and bto values that LoadItems has just
        // filled in.
        this.LoadItems();
        this.BuildControls();
    }

    /// <summary>
    /// Fills bto on each item with its starting value. Priority order: a value remembered for the
    /// same filter (for a month list, any month list), then the stored value from getValue, then a
    /// per-kind default.
    /// </summary>
    private void LoadItems()
    {
        // The loaded array replaces the previous context's definitions entirely. Only savedValues
        // carries state across contexts.
        this.items = this.loadItems(this.contextId);

        if(this.items == null || this.items.Length == 0)
        {
            this.isEmpty = true;
        }
        else
        {
            this.isEmpty = false;

            for (int itemIndex = 0; itemIndex < this.items.Length; itemIndex++)
            {
                // found records whether any remembered entry supplied this item's value.
                bool found = false;

                for (int savedIndex = 0; savedIndex < this.savedValues.Length; savedIndex++)
                {
                    // There is no break, so if several saved entries matched, the last one would
                    // win. RememberValue keeps only one entry per filter and one for month lists.
                    if (this.items[itemIndex].bte == this.savedValues[savedIndex].bte || (this.items[itemIndex].btg == (long)ControlKind.exo && this.savedValues[savedIndex].btg == (long)ControlKind.exo))
                    {
                        // A remembered empty string is still taken here and then falls through to
                        // the per-kind default below.
                        this.items[itemIndex].bto = this.savedValues[savedIndex].bto;
                        found = true;
                    }
                }

                if (!found)
                {
                    // With no remembered value, the stored value from getValue is used; null
                    // becomes an empty string.
                    object storedValue = this.getValue(this.items[itemIndex].bte);
                    this.items[itemIndex].bto = storedValue == null ? string.Empty : storedValue.ToString();
                    // A value read from storage is also remembered, so the next context with the
                    // same filter (or, for a month list, any month list) starts from it.
                    this.RememberValue(this.items[itemIndex].bte, this.items[itemIndex].bto);
                }

                // An empty value, from memory or from storage, is replaced by a default that
                // depends on the item's kind.
                if (this.items[itemIndex].bto == string.Empty)
                {
                    switch ((ControlKind)this.items[itemIndex].btg)
                    {
                        // Lookups and checked lists start from "0". For lookups this is the key
                        // BuildControls selects with Convert.ToInt32. For checked lists it parses
                        // as a single id of 0.
                        case ControlKind.exl:
                        case ControlKind.exq:
                            this.items[itemIndex].bto = "0";
                            break;
                        // The current month, encoded as month * 10000 + year, the same key the
                        // month list entries use, so SelectByKey finds it. For example, January
                        // 1980 encodes as 1 * 10000 + 1980 = 11980.
                        case ControlKind.exo:
                            this.items[itemIndex].bto = (System.DateTime.Today.Year + System.DateTime.Today.Month * 10000).ToString();
                            break;
                        // Six months before today, in the same key format. AddMonths adjusts the
                        // day to fit the target month, but only the year and month are used.
                        case ControlKind.exp:
                            System.DateTime halfYearAgo = System.DateTime.Today.AddMonths(-6);
                            this.items[itemIndex].bto = (halfYearAgo.Year + halfYearAgo.Month * 10000).ToString();
                            break;
                        // Text boxes, check boxes and date pickers start from the item's own
                        // default, btr.
                        default:
                            this.items[itemIndex].bto = this.items[itemIndex].btr;
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads the filter definitions of one report model, ordered by their order column, with each
    /// group's name joined in. The result is empty if there are no rows.
    /// </summary>
    public CjItem[] QueryItems(long modelId)
    {
        CjItem[] result = new CjItem[0];
        // modelId is a long, so only its digits are formatted into the SQL text.
        System.Data.Common.DbCommand command = DBIO.CreateCommand("select bq.*, gq.nameslashes as groupname from bq left outer join gq on bq.group = gq.id where bq.reportmodelid = " + modelId.ToString() + " order by bq.order", ref DBIO.MainConnection, true);
        System.Data.Common.DbDataReader reader = command.ExecuteReader();
        // Chooses one of three column names according to DBIO.ProviderKind. btn is read from the
        // chosen column, which is the query that the default getQuery returns.
        string queryColumn = TemplateText.SelectByFormat(DBIO.ProviderKind, "parameterlist", "requeststring", "requestquery");

        while (reader.Read())
        {
            // Column mapping used elsewhere: datatype becomes btg, the control kind and the index
            // into kindCounts. sqltype becomes bth, read by FillCriteria for text boxes and as the
            // date mode. width becomes bts, the control width where positive. enumlist becomes
            // btr, the default value. rfilterreport becomes btt, passed to the lookup and
            // checked-list loaders.
            ArrayUtils.Append<CjItem>(ref result, new CjItem
            {
                bte = ValueConverter.ToInt64(reader["id"], 0L),
                btf = ValueConverter.ToInt64(reader["reportmodelid"], 0L),
                bti = ValueConverter.ToStringOrEmpty(reader["label"]),
                btg = ValueConverter.ToInt64(reader["datatype"], 0L),
                bth = ValueConverter.ToInt64(reader["sqltype"], 0L),
                btk = ValueConverter.ToStringOrEmpty(reader["parameterlist"]),
                btl = ValueConverter.ToStringOrEmpty(reader["requeststring"]),
                btm = ValueConverter.ToStringOrEmpty(reader["requestquery"]),
                btn = ValueConverter.ToStringOrEmpty(reader[queryColumn]),
                btr = ValueConverter.ToStringOrEmpty(reader["enumlist"]),
                btp = ValueConverter.ToStringOrEmpty(reader["LinkQueryStr"]),
                btq = ValueConverter.ToInt64(reader["linkmodelid"], 0L),
                btj = ValueConverter.ToStringOrEmpty(reader["fieldname"]),
                bts = ValueConverter.ToInt64(reader["width"], 0L),
                btt = ValueConverter.ToBool(reader["rfilterreport"]),
                btu = ValueConverter.ToBool(reader["rfilterreportmodel"])
            }, true);

            // Lookup and month items (kinds 2, 5 and 6) with no default get "0", so the later
            // Convert.ToInt32 on btr does not receive an empty string.
            if ((result[result.Length - 1].btg == 2L || result[result.Length - 1].btg == 5L || result[result.Length - 1].btg == 6L) && result[result.Length - 1].btr == string.Empty)
                result[result.Length - 1].btr = "0";

            // btp names the key column passed to the lookup and checked-list loaders, and defaults
            // to "id" when the row leaves it empty.
            if (result[result.Length - 1].btp == string.Empty)
                result[result.Length - 1].btp = "id";
        }

        // The reader is closed before the rows collected so far are returned.
        reader.Close();
        return result;
    }

    /// <summary>
    /// Wired to text boxes, check boxes and date pickers, and reached through OnLookupChanged for
    /// the other kinds. It writes all current values only when canSave is false and the panel is
    /// not read-only.
    /// </summary>
    public void OnControlChanged(object sender, System.EventArgs args)
    {
        if (!this.canSave && !this.isReadOnly)
        {
            this.CollectValues();
        }
    }

    public void OnLookupChanged(object sender, System.EventArgs args)
    {
        // sender's Tag is the item index. Dependent lists are refreshed before values are stored,
        // so they follow the new choice. This handler also serves the month, since-month and
        // checked-list controls.
        this.RefreshDependents(this.items[(int)(sender as System.Windows.Forms.Control).Tag].bte);
        this.OnControlChanged(sender, args);
    }

    /// <summary>
    /// Removes all controls built earlier and creates one control per item, left to right. Each
    /// control starts with the item's default (btr) and current value (bto). Afterwards the
    /// dependents of each lookup are refreshed.
    /// </summary>
    public void BuildControls()
    {
        // kindIndex is the item's position among items of the same kind, and indexes that kind's
        // control array.
        int kindIndex = 0;
        int labelCount = 0;
        // Removing the previous controls first means that repeated SetContext calls do not stack
        // control rows on top of each other.
        ControlHelpers.RemoveControls<LanguageTextBox>(this.Controls, ref this.textBoxes);
        ControlHelpers.RemoveControls<Label>(this.Controls, ref this.labels);
        ControlHelpers.RemoveControls<CheckBox>(this.Controls, ref this.checkBoxes);
        ControlHelpers.RemoveControls<CaptionedComboBox>(this.Controls, ref this.lookupBoxes);
        ControlHelpers.RemoveControls<CaptionedComboBox>(this.Controls, ref this.monthBoxes);
        ControlHelpers.RemoveControls<CaptionedComboBox>(this.Controls, ref this.sinceMonthBoxes);
        ControlHelpers.RemoveControls<CheckedListControl>(this.Controls, ref this.checkedLists);
        ControlHelpers.RemoveControls<NullableDatePicker>(this.Controls, ref this.datePickers);
        int countIndex = 0;

        // Counts start from zero because the loop below uses each count as the next free index for
        // its kind.
        for (; countIndex < this.kindCounts.Length; countIndex++)
            this.kindCounts[countIndex] = 0L;
        
        // With null items only the design-time controls remain, and allButton keeps its designer
        // position.
        if (this.items == null)
            return;
        
        System.Drawing.Color backColor = this.useTransparentBack ? System.Drawing.Color.Transparent : System.Drawing.Color.White;
        // Controls start to the right of resetButton. With the designer width of 63, the first
        // control sits at left 73, and each control moves left on by its width plus 8.
        int left = this.resetButton.Width + 10;

        for (int itemIndex = 0; itemIndex < this.items.Length; itemIndex++)
        {
            // The old count is the new control's index, and the increment makes room for the next
            // one of the same kind.
            kindIndex = (int)this.kindCounts[this.items[itemIndex].btg];
            this.kindCounts[this.items[itemIndex].btg]++;

            // Text boxes, lookups, date pickers, month lists, since-month lists and checked lists
            // get a caption label. Check boxes do not, since their own Text shows bti.
            if(!(this.items[itemIndex].btg != (long)ControlKind.exm && this.items[itemIndex].btg != (long)ControlKind.exl && this.items[itemIndex].btg != (long)ControlKind.exr && this.items[itemIndex].btg != (long)ControlKind.exo && this.items[itemIndex].btg != (long)ControlKind.exp) || this.items[itemIndex].btg == (long)ControlKind.exq)
            {
                System.Array.Resize<Label>(ref this.labels, labelCount + 1);
                // The label sits on the title row, directly above the control that follows,
                // because left has not moved yet for this item.
                this.labels[labelCount] = new Label
                {
                    Visible = true,
                    Left = left,
                    Top = this.titleLabel.Top,
                    Width = this.items[itemIndex].bts > 0L ? (int)this.items[itemIndex].bts : 200,
                    Height = 16,
                    Text = this.items[itemIndex].bti,
                    Font = new Font("Microsoft Sans Serif", 9f)
                };

                this.Controls.Add(this.labels[labelCount]);
                labelCount++;
            }

            string lookupQuery;
            string listQuery;
            System.DateTime firstMonth;
            System.DateTime lastMonth;
            object firstDate;
            System.DateTime nextMonth;

            // Kinds outside the cases below still count in kindCounts and may get a label, but no
            // control is created for them.
            switch ((ControlKind)((int)this.items[itemIndex].btg))
            {
                case ControlKind.exm:
                    System.Array.Resize<LanguageTextBox>(ref this.textBoxes, kindIndex + 1);
                    this.textBoxes[kindIndex] = new LanguageTextBox
                    {
                        Tag = itemIndex,
                        Visible = true,
                        Left = left,
                        Top = this.resetButton.Top + 1,
                        Width = (int)(this.items[itemIndex].bts > 0L ? this.items[itemIndex].bts : 200L),
                        BackColor = backColor
                    };

                    // left advances before the remaining setup; later calls change only the
                    // height, not the width.
                    left += this.textBoxes[kindIndex].Width + 8;
                    this.textBoxes[kindIndex].Height += 2;
                    this.textBoxes[kindIndex].ApplyConstraints(ValidatedTextBox2.InputKind.phn, false, 50L);
                    // SetInitialText receives the default (btr), and Text the current value (bto).
                    this.textBoxes[kindIndex].SetInitialText(this.items[itemIndex].btr);
                    this.textBoxes[kindIndex].Text = this.items[itemIndex].bto;
                    this.textBoxes[kindIndex].UpdateBackColor();
                    // The handler is attached after Text is set, so filling the box during the
                    // build does not trigger a store.
                    this.textBoxes[kindIndex].TextChanged += new System.EventHandler(this.OnControlChanged);
                    this.Controls.Add(this.textBoxes[kindIndex]);
                    break;
                case ControlKind.exl:
                    System.Array.Resize<CaptionedComboBox>(ref this.lookupBoxes, kindIndex + 1);
                    this.lookupBoxes[kindIndex] = new CaptionedComboBox
                    {
                        Tag = itemIndex,
                        Visible = true,
                        Left = left,
                        Top = this.resetButton.Top + 1,
                        Width = (int)(this.items[itemIndex].bts > 0L ? this.items[itemIndex].bts : 200L),
                        BackColor = backColor,
                        AutoSize = false
                    };

                    this.lookupBoxes[kindIndex].SetMaxDropDownItems(20);
                    lookupQuery = this.getQuery(this.items[itemIndex]);
                    // The placeholder token in the query is replaced with contextValue, or with an
                    // empty string when contextValue is null.
                    lookupQuery = lookupQuery.Replace("@G3008922312@", this.contextValue == null ? string.Empty : this.contextValue.ToString());
                    // Entries show the "label" column and take their keys from the column named by
                    // btp.
                    this.lookupBoxes[kindIndex].LoadFromDatabase(lookupQuery, false, this.items[itemIndex].btt, true, "label", this.items[itemIndex].btp);
                    this.lookupBoxes[kindIndex].ResetItems();
                    left += this.lookupBoxes[kindIndex].Width + 8;
                    // The default key is btr parsed with Convert.ToInt32. QueryItems puts "0" in
                    // place of an empty enumlist so that this parse does not throw.
                    this.lookupBoxes[kindIndex].SetCurrentKey(System.Convert.ToInt32(this.items[itemIndex].btr));
                    // The current selection is bto, which LoadItems set to "0" when it had no
                    // value.
                    this.lookupBoxes[kindIndex].SelectByKey(System.Convert.ToInt32(this.items[itemIndex].bto));
                    this.lookupBoxes[kindIndex].RefreshItems();
                    // The selection handler is attached after the initial selection, so building
                    // does not trigger a refresh or store.
                    this.lookupBoxes[kindIndex].AddSelectionChanged(new CaptionedComboBox.SelectionChangedHandler(this.OnLookupChanged));
                    this.Controls.Add(this.lookupBoxes[kindIndex]);
                    break;
                case ControlKind.exq:
                    System.Array.Resize<CheckedListControl>(ref this.checkedLists, kindIndex + 1);
                    this.checkedLists[kindIndex] = new CheckedListControl
                    {
                        Tag = itemIndex,
                        Visible = true,
                        Left = left,
                        Top = this.resetButton.Top + 1,
                        Width = (int)(this.items[itemIndex].bts > 0L ? this.items[itemIndex].bts : 200L),
                        AutoSize = false,
                        MaxDropDownItems = 20
                    };

                    listQuery = this.getQuery(this.items[itemIndex]);
                    // The same placeholder substitution as for lookup boxes.
                    listQuery = listQuery.Replace("@G3008922312@", this.contextValue == null ? string.Empty : this.contextValue.ToString());
                    this.checkedLists[kindIndex].Initialize(ref DBIO.MainConnection, listQuery, false, true, "label", this.items[itemIndex].btt, this.items[itemIndex].btp);
                    left += this.checkedLists[kindIndex].Width + 8;
                    // btr and bto are comma-separated id lists, for example "3,5". btr sets the
                    // default values and bto the checked ones.
                    this.checkedLists[kindIndex].SetSelectedValues(ArrayUtils.ParseLongs(this.items[itemIndex].btr.Split(new char[]
					{
						','
					})));
					this.checkedLists[kindIndex].ApplyChecked(ArrayUtils.ParseLongs(this.items[itemIndex].bto.Split(new char[]
					{
						','
					})));
					// Goes through OnLookupChanged, so a change reloads checked lists and lookups
					// that depend on this filter.
					this.checkedLists[kindIndex].SelectedIndexChanged += new System.EventHandler(this.OnLookupChanged);
					this.Controls.Add(this.checkedLists[kindIndex]);
					break;
				case ControlKind.exn:
					System.Array.Resize<CheckBox>(ref this.checkBoxes, kindIndex + 1);
					// A definition with an empty btk gets a three-state box.
					this.checkBoxes[kindIndex] = new CheckBox
					{
						Tag = itemIndex,
						Visible = true,
						Left = left,
						Top = this.resetButton.Top,
						Width = (int)(this.items[itemIndex].bts > 0L ? this.items[itemIndex].bts : 200L),
						Text = this.items[itemIndex].bti,
						ThreeState = (this.items[itemIndex].btk == string.Empty),
						CheckState = (this.items[itemIndex].btk == string.Empty) ? CheckState.Indeterminate : CheckState.Unchecked
					};

					// The text comparison ignores case. "[true]" checks the box, "[false]" clears
					// it, and any other value, including "Indeterminate" as written by
					// CollectValues, leaves it indeterminate. This replaces the CheckState set in
					// the initializer.
					if (this.items[itemIndex].bto.ToLower() == "[true]")
                        this.checkBoxes[kindIndex].CheckState = System.Windows.Forms.CheckState.Checked;
                    else if (items[itemIndex].bto.ToLower() == "[false]")
                        this.checkBoxes[kindIndex].CheckState = System.Windows.Forms.CheckState.Unchecked;
                    else
                        this.checkBoxes[kindIndex].CheckState = System.Windows.Forms.CheckState.Indeterminate;

                    left += this.checkBoxes[kindIndex].Width + 8;
                    this.checkBoxes[kindIndex].CheckedChanged += new System.EventHandler(this.OnControlChanged);
                    this.Controls.Add(this.checkBoxes[kindIndex]);
                    break;
                case ControlKind.exo:
                    System.Array.Resize<CaptionedComboBox>(ref this.monthBoxes, kindIndex + 1);
                    this.monthBoxes[kindIndex] = new CaptionedComboBox
                    {
                        Tag = itemIndex,
                        Visible = true,
                        Left = left,
                        Top = this.resetButton.Top + 1,
                        Width = (int)(this.items[itemIndex].bts > 0L ? this.items[itemIndex].bts : 200L),
                        BackColor = backColor
                    };

                    // Month lists show 12 entries at a time and are made 2 pixels shorter than
                    // their default height.
                    this.monthBoxes[kindIndex].SetMaxDropDownItems(12);
                    this.monthBoxes[kindIndex].Height -= 2;
                    firstMonth = new System.DateTime(1980, 1, 1);
                    lastMonth = new System.DateTime(2050, 12, 31);
                    // A host's getDate can move the first month. When it returns null, the list
                    // starts at January 1980.
                    firstDate = this.getDate(this.items[itemIndex]);

                    if (firstDate != null)
                        firstMonth = System.Convert.ToDateTime(firstDate);

                    // Snaps the start to the first day of its month. For example, day 17 gives
                    // AddDays(-16), which is day 1.
                    firstMonth = firstMonth.AddDays((double)(1 - firstMonth.Day));
                    nextMonth = System.DateTime.Today;
                    nextMonth = nextMonth.AddMonths(1);
                    // As for the since-month list, the end is today plus one month, minus today's
                    // day number, so the list runs up to and including the current month.
                    lastMonth = nextMonth.AddDays((double)(-System.DateTime.Today.Day));

                    // Adds one entry per month from the first month up to and including the
                    // current month. Starting from January 1980, the first entry's key is 11980.
                    for (; firstMonth < lastMonth; firstMonth = firstMonth.AddMonths(1))
                    {
                        // The display text uses a format string from StringTable. The key is month
                        // * 10000 + year, which FillCriteria decodes.
                        this.monthBoxes[kindIndex].AddEntry(firstMonth.ToString(StringTable.GetString(-1790035255)), firstMonth.Year + firstMonth.Month * 10000);
                    }

                    this.monthBoxes[kindIndex].ResetItems();
                    left += this.monthBoxes[kindIndex].Width + 8;
                    // Default and current keys come from btr and bto, as for lookups.
                    this.monthBoxes[kindIndex].SetCurrentKey(System.Convert.ToInt32(this.items[itemIndex].btr));
                    this.monthBoxes[kindIndex].SelectByKey(System.Convert.ToInt32(this.items[itemIndex].bto));
                    this.monthBoxes[kindIndex].AutoSize = true;
                    this.monthBoxes[kindIndex].RefreshItems();
                    this.monthBoxes[kindIndex].AddSelectionChanged(new CaptionedComboBox.SelectionChangedHandler(this.OnLookupChanged));
                    this.Controls.Add(this.monthBoxes[kindIndex]);
                    break;
                // Built like the month list, with the same range of months and the same key
                // format. Only the condition built in FillCriteria differs.
                case ControlKind.exp:
                    System.Array.Resize<CaptionedComboBox>(ref this.sinceMonthBoxes, kindIndex + 1);
                    this.sinceMonthBoxes[kindIndex] = new CaptionedComboBox
                    {
                        Tag = itemIndex,
                        Visible = true,
                        Left = left,
                        Top = this.resetButton.Top + 1
                    };

                    this.sinceMonthBoxes[kindIndex].SetMaxDropDownItems(12);
                    this.sinceMonthBoxes[kindIndex].BackColor = backColor;
                    this.sinceMonthBoxes[kindIndex].Width = (int)(this.items[itemIndex].bts > 0L ? this.items[itemIndex].bts : 200L);
                    this.sinceMonthBoxes[kindIndex].Height -= 2;

                    System.DateTime sinceStart = new System.DateTime(1980, 1, 1);
                    System.DateTime sinceEnd = new System.DateTime(2050, 12, 31);
                    object sinceDate = this.getDate(this.items[itemIndex]);
                    
                    if(sinceDate != null) 
                        sinceStart = System.Convert.ToDateTime(sinceDate);
                    
                    sinceStart = sinceStart.AddDays((double)(1 - sinceStart.Day));
                    nextMonth = System.DateTime.Today;
                    nextMonth = nextMonth.AddMonths(1);
                    // Ends the range on the last day of the current month, as for the month list.
                    sinceEnd = nextMonth.AddDays((double)(-System.DateTime.Today.Day));

                    for (; sinceStart < sinceEnd; sinceStart = sinceStart.AddMonths(1))
                    {
                        this.sinceMonthBoxes[kindIndex].AddEntry(sinceStart.ToString(StringTable.GetString(-1790035255)), sinceStart.Year + sinceStart.Month * 10000);
                    }

                    this.sinceMonthBoxes[kindIndex].ResetItems();
                    left += this.sinceMonthBoxes[kindIndex].Width + 8;
                    this.sinceMonthBoxes[kindIndex].SetCurrentKey(System.Convert.ToInt32(this.items[itemIndex].btr));
                    this.sinceMonthBoxes[kindIndex].SelectByKey(System.Convert.ToInt32(this.items[itemIndex].bto));
                    this.sinceMonthBoxes[kindIndex].AutoSize = true;
                    this.sinceMonthBoxes[kindIndex].RefreshItems();
                    this.sinceMonthBoxes[kindIndex].AddSelectionChanged(new CaptionedComboBox.SelectionChangedHandler(this.OnLookupChanged));
                    this.Controls.Add(this.sinceMonthBoxes[kindIndex]);
                    break;
                // Date pickers default to a width of 100 rather than 200.
                case ControlKind.exr:
                    System.Array.Resize<NullableDatePicker>(ref this.datePickers, kindIndex + 1);
                    this.datePickers[kindIndex] = new NullableDatePicker
                    {
                        Tag = itemIndex,
                        Visible = true,
                        Left = left,
                        Top = this.resetButton.Top + 1,
                        Width = (this.items[itemIndex].bts > 0L ? (int)this.items[itemIndex].bts : 100)
                    };

                    this.datePickers[kindIndex].SetNullColor(backColor);
                    left += this.datePickers[kindIndex].Width + 8;
                    this.datePickers[kindIndex].Height += 2;
                    this.datePickers[kindIndex].SetFormatOptions(false, false);
                    this.datePickers[kindIndex].ShowCheckBox = false;
                    // Text that cannot be read as a date falls back to today, both for the default
                    // (btr) and for the current value (bto).
                    this.datePickers[kindIndex].ResetValue(new System.Nullable<System.DateTime>(ValueConverter.ToDateTimeOrDefault(this.items[itemIndex].btr, System.DateTime.Today)));
                    this.datePickers[kindIndex].SetValue(new System.Nullable<System.DateTime>(ValueConverter.ToDateTimeOrDefault(this.items[itemIndex].bto, System.DateTime.Today)));
                    this.datePickers[kindIndex].UpdateColor();
                    // The handler is attached after the values are set, so building does not
                    // trigger a store.
                    this.datePickers[kindIndex].TextChanged += new System.EventHandler(this.OnControlChanged);
                    this.Controls.Add(this.datePickers[kindIndex]);
                    break;
            }
        }

        // The all button moves to the end of the generated row.
        this.allButton.Left = left;

        // Runs each lookup's dependents once, so that dependent lists match the initial
        // selections.
        if (this.lookupBoxes != null)
        {
            foreach (CaptionedComboBox lookupBox in this.lookupBoxes)
            {
                this.RefreshDependents(this.items[(int)lookupBox.Tag].bte);
            }
        }
    }

    /// <summary>
    /// Clears every criterion's condition (tdq), then writes a condition for each enabled criterion
    /// (tdp) whose tdl equals a built control's filter id. tdm holds the field expressions,
    /// separated by " OR ". A criterion matched by no control, or by a control with no choice,
    /// keeps an empty tdq.
    /// </summary>
    public void FillCriteria(ref ActItem[] criteria)
    {
        int clearIndex = 0;

        // Clearing first ensures that conditions from an earlier call do not survive for filters
        // that now have no selection.
        for (; clearIndex < criteria.Length; clearIndex++)
            criteria[clearIndex].tdq = string.Empty;

        int textIndex, textCriterion;

        if (this.kindCounts[(int)ControlKind.exm] > 0L)
        {
            textIndex = 0;

            while (textIndex < this.kindCounts[(int)ControlKind.exm])
            {
                textCriterion = 0;

                while (textCriterion < criteria.Length)
                {
                    // The text box's text, the fields in tdm and the item's bth are combined by
                    // TemplateText.BuildLinkGrid, with " AND " as the separator.
                    if (!criteria[textCriterion].tdp || this.items[(int)this.textBoxes[textIndex].Tag].bte != criteria[textCriterion].tdl)
                    {
                    }
                    else
                        criteria[textCriterion].tdq = TemplateText.BuildLinkGrid(this.textBoxes[textIndex].Text, criteria[textCriterion].tdm, " AND ", this.items[(int)this.textBoxes[textIndex].Tag].bth);

                    textCriterion++;
                }

                textIndex++;
            }
        }

        int lookupIndex, lookupCriterion;
        string condition;
        string[] fields;
        int fieldIndex;
        
        if (this.kindCounts[(int)ControlKind.exl] > 0L)
        {
            lookupIndex = 0;

            while (lookupIndex < this.kindCounts[(int)ControlKind.exl])
            {
                // Key 0 means nothing is selected, so the lookup adds no condition.
                if (this.lookupBoxes[lookupIndex].GetCurrentKey() == 0L)
                {
                }
                else
                {
                    lookupCriterion = 0;

                    while (lookupCriterion < criteria.Length)
                    {
                        if (!criteria[lookupCriterion].tdp || this.items[(int)this.lookupBoxes[lookupIndex].Tag].bte != criteria[lookupCriterion].tdl)
                        {
                        }
                        else
                        {
                            condition = string.Empty;
                            // The split is quote-aware, so an " OR " inside quotes stays part of
                            // its field expression.
                            fields = StringUtils.SplitQuoteAware(criteria[lookupCriterion].tdm, " OR ", false);
                            fieldIndex = 0;

                            // Each field is compared with the selected key. For example, tdm "a.x
                            // OR b.y" with key 7 gives "a.x=7" and "b.y=7", joined by " OR ".
                            for (; fieldIndex < fields.Length; fieldIndex++)
                                condition = StringUtils.JoinWithSeparator(condition, fields[fieldIndex] + "=" + this.lookupBoxes[lookupIndex].GetCurrentKey().ToString(), " OR ");

                            // A single field is left bare. Several fields are wrapped in
                            // parentheses so the OR group stays together when combined with other
                            // conditions.
                            if (fields.Length == 1)
                                criteria[lookupCriterion].tdq = condition;
                            else if (fields.Length > 1)
                                criteria[lookupCriterion].tdq = "( " + condition + " )";
                        }

                        lookupCriterion++;
                    }
                }

                lookupIndex++;
            }
        }
        
        int checkIndex, checkCriterion, checkField;
        
        if (this.kindCounts[(int)ControlKind.exn] > 0L)
        {
            checkIndex = 0;

            while (checkIndex < this.kindCounts[(int)ControlKind.exn])
            {
                checkCriterion = 0;

                while (checkCriterion < criteria.Length)
                {
                    if (criteria[checkCriterion].tdp && this.items[(int)this.checkBoxes[checkIndex].Tag].bte == criteria[checkCriterion].tdl)
                    {
                        condition = string.Empty;

                        // With fields in tdm, an indeterminate box adds no condition. With an
                        // empty tdm, a checked box uses the item's btn as the whole condition, and
                        // any other state adds none.
                        if (criteria[checkCriterion].tdm != string.Empty)
                        {
                            if (this.checkBoxes[checkIndex].CheckState != System.Windows.Forms.CheckState.Indeterminate)
                            {
                                fields = StringUtils.SplitQuoteAware(criteria[checkCriterion].tdm, " OR ", false);

                                for (checkField = 0; checkField < fields.Length; checkField++)
                                {
                                    // With DatabaseKind.Access the comparison uses the bool text
                                    // "True" or "False"; other providers compare with 1 or 0.
                                    if (DBIO.ProviderKind == DatabaseKind.Access)
                                        condition = StringUtils.JoinWithSeparator(condition, fields[checkField] + "=" + this.checkBoxes[checkIndex].Checked.ToString(), " OR ");
                                    else
                                        condition = StringUtils.JoinWithSeparator(condition, fields[checkField] + "=" + (this.checkBoxes[checkIndex].Checked ? "1" : "0"), " OR ");
                                }
                            }
                        }
                        else if(this.checkBoxes[checkIndex].CheckState == System.Windows.Forms.CheckState.Checked)
                            condition = this.items[(int)this.checkBoxes[checkIndex].Tag].btn;

                        // A check box condition is always wrapped in parentheses, even for a
                        // single field.
                        if(condition.Length > 0)
                            criteria[checkCriterion].tdq = "( " + condition + " )";
                    }

                    checkCriterion++;
                }

                checkIndex++;
            }
        }

        int monthIndex, monthCriterion, monthField, monthKey, month, year;
        System.DateTime monthStart, monthEnd;
        
        if (this.kindCounts[(int)ControlKind.exo] > 0L)
        {
            monthIndex = 0;

            while (monthIndex < this.kindCounts[(int)ControlKind.exo])
            {
                monthCriterion = 0;

                while (monthCriterion < criteria.Length)
                {
                    if (!criteria[monthCriterion].tdp || this.items[(int)this.monthBoxes[monthIndex].Tag].bte != criteria[monthCriterion].tdl)
                    {
                    }
                    else
                    {
                        condition = string.Empty;
                        fields = StringUtils.SplitQuoteAware(criteria[monthCriterion].tdm, " OR ", false);

                        for (monthField = 0; monthField < fields.Length; monthField++)
                        {
                            // Key 0 adds nothing for this field. If every field is skipped, a
                            // single-field criterion receives an empty condition.
                            if (this.monthBoxes[monthIndex].GetCurrentKey() != 0L)
                            {
                                monthKey = (int)this.monthBoxes[monthIndex].GetCurrentKey();
                                // Decodes month * 10000 + year. For example, 11980 / 10000 = 1 is
                                // the month, and 11980 - 10000 = 1980 is the year.
                                month = monthKey / 10000;
                                year = monthKey - month * 10000;
                                monthStart = new System.DateTime(year, month, 1);
                                monthEnd = monthStart.AddMonths(1);
                                
                                // lastDay plus one day equals monthEnd. For key 11980 the range
                                // starts at the first of January 1980 and stops before the first
                                // of February 1980.
                                System.DateTime lastDay = monthEnd.AddDays(-1.0);

                                // The condition covers the whole chosen month, running from its
                                // first day up to the end of its last day.
                                condition = StringUtils.JoinWithSeparator(condition, "( " + fields[monthField] + " >= " + TemplateText.FormatDateOnly(monthStart, DBIO.ProviderKind) + " AND " + fields[monthField] + " < " + TemplateText.FormatDateTime(lastDay.AddDays(1.0), DBIO.ProviderKind) + " )", " OR ");
                            }
                        }

                        if (fields.Length == 1)
                            criteria[monthCriterion].tdq = condition;
                        else if (fields.Length > 1)
                            criteria[monthCriterion].tdq = "( " + condition + " )";
                    }

                    monthCriterion++;
                }

                monthIndex++;
            }
        }
        
        if (this.kindCounts[(int)ControlKind.exp] > 0L)
        {
            int sinceIndex = 0;
            
            while (sinceIndex < this.kindCounts[(int)ControlKind.exp])
            {
                int sinceCriterion = 0;
            
                while (sinceCriterion < criteria.Length)
                {
                    if (!criteria[sinceCriterion].tdp || this.items[(int)this.sinceMonthBoxes[sinceIndex].Tag].bte != criteria[sinceCriterion].tdl)
                    {
                    }
                    else
                    {
                        condition = string.Empty;
                        fields = StringUtils.SplitQuoteAware(criteria[sinceCriterion].tdm, " OR ", false);

                        for (int sinceField = 0; sinceField < fields.Length; sinceField++)
                        {
                            if (this.sinceMonthBoxes[sinceIndex].GetCurrentKey() != 0L)
                            {
                                int sinceKey = (int)this.sinceMonthBoxes[sinceIndex].GetCurrentKey();
                                int sinceMonth = sinceKey / 10000;
                                int sinceYear = sinceKey - sinceMonth * 10000;
                                System.DateTime sinceStart = new System.DateTime(sinceYear, sinceMonth, 1);

                                // Decoded the same way as the month list. The condition keeps only
                                // values before the first day of the chosen month.
                                condition = StringUtils.JoinWithSeparator(condition, fields[sinceField] + " < " + TemplateText.FormatDateOnly(sinceStart, DBIO.ProviderKind), " OR ");
                            }
                        }

                        if (fields.Length == 1)
                            criteria[sinceCriterion].tdq = condition;
                        else if (fields.Length > 1)
                            criteria[sinceCriterion].tdq = "( " + condition + " )";
                    }

                    sinceCriterion++;
                }

                sinceIndex++;
            }
        }

        if (this.kindCounts[(int)ControlKind.exq] > 0L)
        {
            int listIndex = 0;

            while (listIndex < this.kindCounts[(int)ControlKind.exq])
            {
                long[] checkedIds = this.checkedLists[listIndex].GetCheckedIds();

                // A checked list with nothing checked adds no condition.
                if (checkedIds.Length == 0)
                {
                }
                else
                {
                    int listCriterion = 0;

                    while (listCriterion < criteria.Length)
                    {
                        if (!criteria[listCriterion].tdp || this.items[(int)this.checkedLists[listIndex].Tag].bte != criteria[listCriterion].tdl)
                        {
                        }
                        else
                        {
                            condition = string.Empty;
                            fields = StringUtils.SplitQuoteAware(criteria[listCriterion].tdm, " OR ", false);
                            
                            for (int listField = 0; listField < fields.Length; listField++)
                            {
                                // Every field is compared with every checked id. For example,
                                // fields f and g with ids 3 and 5 give f=3, f=5, g=3 and g=5,
                                // joined by " OR ".
                                for (int idIndex = 0; idIndex < checkedIds.Length; idIndex++)
                                    condition = StringUtils.JoinWithSeparator(condition, fields[listField] + "=" + checkedIds[idIndex].ToString(), " OR ");
                            }

                            if (fields.Length == 1)
                                criteria[listCriterion].tdq = condition;
                            else if (fields.Length > 1)
                                criteria[listCriterion].tdq = "( " + condition + " )";
                        }

                        listCriterion++;
                    }
                }

                listIndex++;
            }
        }

        if (this.kindCounts[(int)ControlKind.exr] > 0L)
        {
            for (int dateIndex = 0; dateIndex < this.kindCounts[(int)ControlKind.exr]; dateIndex++)
            {
                // As for the other kinds, only an enabled criterion bound to this picker's filter
                // gets its condition.
                for (int dateCriterion = 0; dateCriterion < criteria.Length; dateCriterion++)
                {
                    if (!criteria[dateCriterion].tdp || this.items[(int)this.datePickers[dateIndex].Tag].bte != criteria[dateCriterion].tdl)
                        continue;

                    string dateCondition = string.Empty;
                    string dateConditions = string.Empty;
                    // The date mode comes from the item's bth. Modes 0 and 1 cover the whole
                    // chosen day. Mode 4 runs up to the end of that day, mode 5 from its start,
                    // mode 6 strictly before it, and mode 7 from the next day on.
                    long dateMode = this.items[(int)this.datePickers[dateIndex].Tag].bth;
                    fields = StringUtils.SplitQuoteAware(criteria[dateCriterion].tdm, " OR ", false);

                    for (int dateField = 0; dateField < fields.Length; dateField++)
                    {
                        // For a mode not listed, dateCondition keeps its previous value, which is
                        // the empty string on the first field.
                        if (dateMode == 0L || dateMode == 1L)
                            dateCondition = "( " + fields[dateField] + " >= " + TemplateText.FormatDateOnly(this.datePickers[dateIndex].GetCurrentValue().Value, DBIO.ProviderKind) + " AND " + fields[dateField] + " < " + TemplateText.FormatDateTime(this.datePickers[dateIndex].GetCurrentValue().Value.AddDays(1.0), DBIO.ProviderKind) + " )";
                        else if (dateMode == 4L)
                            dateCondition = "( " + fields[dateField] + " < " + TemplateText.FormatDateTime(this.datePickers[dateIndex].GetCurrentValue().Value.AddDays(1.0), DBIO.ProviderKind) + " )";
                        else if (dateMode == 5L)
                            dateCondition = "( " + fields[dateField] + " >= " + TemplateText.FormatDateOnly(this.datePickers[dateIndex].GetCurrentValue().Value, DBIO.ProviderKind) + " )";
                        else if (dateMode == 6L)
                            dateCondition = "( " + fields[dateField] + " < " + TemplateText.FormatDateOnly(this.datePickers[dateIndex].GetCurrentValue().Value, DBIO.ProviderKind) + " )";
                        else if (dateMode == 7L)
                            dateCondition = "( " + fields[dateField] + " >= " + TemplateText.FormatDateTime(this.datePickers[dateIndex].GetCurrentValue().Value.AddDays(1.0), DBIO.ProviderKind) + " )";

                        // Unlike the other kinds, a date picker's conditions for several fields
                        // are joined with " AND ".
                        dateConditions = StringUtils.JoinWithSeparator(dateConditions, dateCondition, " AND ");
                    }

                    if (dateConditions.Length > 0)
                        criteria[dateCriterion].tdq = dateConditions;
                }
            }
        }
    }

    /// <summary>
    /// Returns an empty string whatever the value of detailed.
    /// </summary>
    public string BuildSummary(bool detailed)
    {
        string summary = string.Empty;
        return summary;
    }

    /// <summary>
    /// Writes through the host's setValue and also remembers the value, so a later SetContext with
    /// the same filter starts from it.
    /// </summary>
    private void StoreValue(long id, string value)
    {
        this.setValue(id, value);
        this.RememberValue(id, value);
    }

    /// <summary>
    /// Does nothing if no item has this id. Otherwise it overwrites the first saved entry of the
    /// same filter (for a month list, of any month list), or appends a new one.
    /// </summary>
    private void RememberValue(long id, string value)
    {
        // Finds the first item with this id. Without one, the value is not remembered, because the
        // entry's kind is taken from that item.
        int found = -1;
        int index = 0;

        while (index < this.items.Length)
        {
            if (this.items[index].bte != id)
            {
            }
            else
            {
                found = index;
                break;
            }

            index++;
        }

        if (found < 0)
            return;
        
        bool stored = false;

        for (int savedIndex = 0; savedIndex < this.savedValues.Length && !stored; savedIndex++)
        {
            // An entry matches when it has the same filter id, or when both it and this item are
            // month lists. All month lists therefore share a single remembered entry.
            if (!(this.items[found].btg == (long)ControlKind.exo && this.savedValues[savedIndex].btg == (long)ControlKind.exo) && this.savedValues[savedIndex].bte != id)
            {
                continue;
            }

            this.savedValues[savedIndex].bto = value;
            stored = true;
            break;
        }

        // With no matching entry, a new one records the id, the value and the item's kind, so
        // later month-list matches can test the kind.
        if (!stored)
            ArrayUtils.Append<CjItem>(ref this.savedValues, new CjItem
            {
                bte = id,
                bto = value,
                btg = this.items[found].btg
            }, true);
    }

    /// <summary>
    /// Puts every control back to its item's default (btr). Unless the panel is read-only, the
    /// default is also stored through setValue and remembered.
    /// </summary>
    public void RestoreValues()
    {
        if (this.textBoxes != null)
        {
            for (int textIndex = 0; textIndex < this.textBoxes.Length; textIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.textBoxes[textIndex].Tag].bte, this.items[(int)this.textBoxes[textIndex].Tag].btr);
                
                this.textBoxes[textIndex].Text = this.items[(int)this.textBoxes[textIndex].Tag].btr;
                this.textBoxes[textIndex].UpdateBackColor();
            }
        }

        if (this.lookupBoxes != null)
        {
            for (int lookupIndex = 0; lookupIndex < this.lookupBoxes.Length; lookupIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.lookupBoxes[lookupIndex].Tag].bte, this.items[(int)this.lookupBoxes[lookupIndex].Tag].btr);

                // Lookups and month lists reset their key from btr, which QueryItems sets to "0"
                // when enumlist is empty.
                this.lookupBoxes[lookupIndex].SetCurrentKey(System.Convert.ToInt32(this.items[(int)this.lookupBoxes[lookupIndex].Tag].btr));
                this.lookupBoxes[lookupIndex].RefreshItems();
            }
        }

        if (this.checkedLists != null)
        {
            for (int listIndex = 0; listIndex < this.checkedLists.Length; listIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.checkedLists[listIndex].Tag].bte, this.items[(int)this.checkedLists[listIndex].Tag].btr);

                // Checked lists take btr directly as their selection text.
                this.checkedLists[listIndex].SetSelectedFromString(this.items[(int)this.checkedLists[listIndex].Tag].btr);
                this.checkedLists[listIndex].RefreshColor();
            }
        }

        if (this.monthBoxes != null)
        {
            for (int monthIndex = 0; monthIndex < this.monthBoxes.Length; monthIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.monthBoxes[monthIndex].Tag].bte, this.items[(int)this.monthBoxes[monthIndex].Tag].btr);

                this.monthBoxes[monthIndex].SetCurrentKey(System.Convert.ToInt32(this.items[(int)this.monthBoxes[monthIndex].Tag].btr));
                this.monthBoxes[monthIndex].RefreshItems();
            }
        }

        if (this.sinceMonthBoxes != null)
        {
            for (int sinceIndex = 0; sinceIndex < this.sinceMonthBoxes.Length; sinceIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.sinceMonthBoxes[sinceIndex].Tag].bte, this.items[(int)this.sinceMonthBoxes[sinceIndex].Tag].btr);

                this.sinceMonthBoxes[sinceIndex].SetCurrentKey(System.Convert.ToInt32(this.items[(int)this.sinceMonthBoxes[sinceIndex].Tag].btr));
                this.sinceMonthBoxes[sinceIndex].RefreshItems();
            }
        }

        if (this.checkBoxes != null)
        {
            for (int checkIndex = 0; checkIndex < this.checkBoxes.Length; checkIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.checkBoxes[checkIndex].Tag].bte, this.items[(int)this.checkBoxes[checkIndex].Tag].btr);
                
                // Here an empty btr gives an indeterminate box, "[true]" (ignoring case) checks
                // it, and any other text clears it. BuildControls, by contrast, makes any text
                // other than "[true]" or "[false]" indeterminate.
                if (this.items[(int)this.checkBoxes[checkIndex].Tag].btr == string.Empty)
                    this.checkBoxes[checkIndex].CheckState = System.Windows.Forms.CheckState.Indeterminate;
                else if (this.items[(int)this.checkBoxes[checkIndex].Tag].btr.ToLower() == "[true]")
                    this.checkBoxes[checkIndex].CheckState = System.Windows.Forms.CheckState.Checked;
                else
                    this.checkBoxes[checkIndex].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        if (this.datePickers != null)
        {
            for (int dateIndex = 0; dateIndex < this.datePickers.Length; dateIndex++)
            {
                if (!this.isReadOnly)
                    this.StoreValue(this.items[(int)this.datePickers[dateIndex].Tag].bte, this.items[(int)this.datePickers[dateIndex].Tag].btr);

                // Text that cannot be read as a date falls back to today.
                this.datePickers[dateIndex].ResetValue(new System.Nullable<System.DateTime>(ValueConverter.ToDateTimeOrDefault(this.items[(int)this.datePickers[dateIndex].Tag].btr, System.DateTime.Today)));
                this.datePickers[dateIndex].UpdateColor();
            }
        }
    }

    /// <summary>
    /// Stores every control's current value as text, in the formats that LoadItems and
    /// BuildControls read back. This includes keys as number strings, "[true]" or "[false]" for
    /// check boxes, and comma-joined ids for checked lists.
    /// </summary>
    public void CollectValues()
    {
        if (this.textBoxes != null)
        {
            foreach (LanguageTextBox textBox in this.textBoxes)
                this.StoreValue(this.items[(int)textBox.Tag].bte, textBox.Text);
        }

        if (this.lookupBoxes != null)
        {
            foreach (CaptionedComboBox lookupBox in this.lookupBoxes)
                this.StoreValue(this.items[(int)lookupBox.Tag].bte, lookupBox.GetCurrentKey().ToString());
        }

        if (this.monthBoxes != null)
        {
            foreach (CaptionedComboBox monthBox in this.monthBoxes)
                this.StoreValue(this.items[(int)monthBox.Tag].bte, monthBox.GetCurrentKey().ToString());
        }

        if (this.sinceMonthBoxes != null)
        {
            foreach (CaptionedComboBox sinceMonthBox in this.sinceMonthBoxes)
                this.StoreValue(this.items[(int)sinceMonthBox.Tag].bte, sinceMonthBox.GetCurrentKey().ToString());
        }

        if (this.checkBoxes != null)
        {
            // An indeterminate box is stored as CheckState's name, "Indeterminate", which
            // BuildControls turns back into an indeterminate state.
            foreach (CheckBox checkBox in this.checkBoxes)
                this.StoreValue(this.items[(int)checkBox.Tag].bte, checkBox.CheckState == CheckState.Checked ? "[true]" : checkBox.CheckState == CheckState.Unchecked ? "[false]" : checkBox.CheckState.ToString());
        }

        if (this.datePickers != null)
        {
            // Dates are stored as "yyyy.MM.dd" and read back through
            // ValueConverter.ToDateTimeOrDefault.
            foreach (NullableDatePicker datePicker in this.datePickers)
                this.StoreValue(this.items[(int)datePicker.Tag].bte, datePicker.GetCurrentValue().Value.ToString("yyyy.MM.dd"));
        }

        if (this.checkedLists != null)
        {
            foreach (CheckedListControl checkedList in this.checkedLists)
            {
                long[] checkedIds = checkedList.GetCheckedIds();
                // The ids are joined with "," and no wrapper, matching the Split(',') that
                // BuildControls uses.
                this.StoreValue(this.items[(int)checkedList.Tag].bte, ArrayUtils.JoinWrapped<long>(ref checkedIds, ",", string.Empty));
            }
        }
    }

    private void OnAllClick(object sender, System.EventArgs args)
    {
        // Values are stored before the refresh is raised, so handlers read the current choices
        // through getValue.
        this.CollectValues();
        this.RaiseRefreshed();
    }

    private void OnResetClick(object sender, System.EventArgs args)
    {
        // The reset button restores the defaults and, unless the panel is read-only, stores them
        // as well.
        this.RestoreValues();
    }

    /// <summary>
    /// Standard dispose pattern: the designer's component container is released only on an explicit
    /// dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. resetButton at x 3 and allButton at x 71 share the second row, and
    /// titleLabel sits on the first row. BuildControls places generated controls after resetButton
    /// and moves allButton to the end of the row.
    /// </summary>
    private void InitializeComponent()
    {
        this.allButton = new System.Windows.Forms.Button();
        this.titleLabel = new System.Windows.Forms.Label();
        this.resetButton = new System.Windows.Forms.Button();
        this.headerLabel2 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        this.allButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
        this.allButton.Location = new System.Drawing.Point(71, 23);
        this.allButton.Name = "btnAll";
        this.allButton.Size = new System.Drawing.Size(72, 25);
        this.allButton.TabIndex = 0;
        this.allButton.Text = "Összes";
        this.allButton.UseVisualStyleBackColor = true;
        this.allButton.Click += new System.EventHandler(this.OnAllClick);
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
        this.titleLabel.Location = new System.Drawing.Point(3, 6);
        this.titleLabel.Name = "lblHeaderL1";
        this.titleLabel.Size = new System.Drawing.Size(52, 15);
        this.titleLabel.TabIndex = 1;
        this.titleLabel.Text = "lblHeader1";
        this.resetButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
        this.resetButton.Location = new System.Drawing.Point(3, 23);
        this.resetButton.Name = "btnDoIt";
        this.resetButton.Size = new System.Drawing.Size(63, 25);
        this.resetButton.TabIndex = 2;
        this.resetButton.Text = "Frissít";
        this.resetButton.UseVisualStyleBackColor = true;
        this.resetButton.Click += new System.EventHandler(this.OnResetClick);
        this.headerLabel2.AutoSize = true;
        this.headerLabel2.Location = new System.Drawing.Point(3, 6);
        this.headerLabel2.Name = "lblHeaderL2";
        this.headerLabel2.Size = new System.Drawing.Size(0, 13);
        this.headerLabel2.TabIndex = 3;
        this.Controls.Add(this.headerLabel2);
        this.Controls.Add(this.resetButton);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.allButton);
        this.Name = "wcReportFilterUC";
        this.Size = new System.Drawing.Size(173, 52);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Loads the filter definitions for a context id.
    /// </summary>
    public delegate CjItem[] ItemsLoader(long id);
    /// <summary>
    /// Returns the stored value for a filter id. Null is treated as empty by LoadItems.
    /// </summary>
    public delegate object ValueGetter(long id);
    /// <summary>
    /// Returns the query for a lookup or checked-list item, before the placeholder substitution.
    /// </summary>
    public delegate string QueryGetter(CjItem item);
    /// <summary>
    /// Returns the first month for month lists. Null means January 1980.
    /// </summary>
    public delegate object DateGetter(CjItem item);
    /// <summary>
    /// Persists a filter's value as text.
    /// </summary>
    public delegate void ValueSetter(long id, string value);
    public delegate void RefreshHandler(object sender, System.EventArgs args);

    /// <summary>
    /// Called by LoadItems with contextId.
    /// </summary>
    public ItemsLoader loadItems;
    public ValueGetter getValue;
    public ValueSetter setValue;
    public DateGetter getDate;
    public QueryGetter getQuery;
    /// <summary>
    /// Backing field for the refresh handlers. It is changed only through AddRefreshed and
    /// RemoveRefreshed, and invoked by RaiseRefreshed.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private RefreshHandler refreshed;
    /// <summary>
    /// When true, generated text boxes, lookups, month lists and date pickers get a transparent
    /// back color instead of white.
    /// </summary>
    public bool useTransparentBack;
    /// <summary>
    /// Set by SetContext and passed to loadItems.
    /// </summary>
    public long contextId;
    /// <summary>
    /// Set by SetContext. Its text replaces the placeholder token in lookup and checked-list
    /// queries.
    /// </summary>
    public object contextValue;
}

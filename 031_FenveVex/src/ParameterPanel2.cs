/*
 * Builds a row of filter input controls from an array of TableRow descriptors and turns their
 * current states into filter strings. SetItems rebuilds the controls, creating a caption label for
 * kinds 1, 2, 4 and 7 and one input control per row chosen by Row (1 text box, 2 combo box, 3
 * check box, 4 date range, 7 checked list). The controls are placed left to right after the reset
 * button, and each is tagged with its row index. Their change events go to OnControlChanged, which
 * reports a per-row value to ValueChanged subscribers and recomputes mainValue, altValue and
 * flagValue through BuildValueString, at once or after a 500 ms timer for text boxes. typeCounts
 * records how many controls of each kind exist and bounds every loop in BuildValueString, so it
 * must stay in step with the control arrays. Two small serializer classes at the end match an XML
 * start element and pass reading to a PsXmlSerializationReader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using System.Xml.Serialization;

public sealed class ParameterPanel2 : UserControl
{
    /// <summary>
    /// Row descriptors from the last SetItems call. Every created control's Tag is an index into
    /// this array, and each row's Row value selects the kind of control built for it.
    /// </summary>
    private TableRow[] items;
    /// <summary>
    /// Per-kind control arrays, grown one slot at a time with Array.Resize in SetItems; slot k
    /// holds the k-th row of that kind in the order the rows appear in items.
    /// </summary>
    private System.Windows.Forms.Label[] labels;
    private ValidatedTextBox2[] textBoxes;
    private System.Windows.Forms.CheckBox[] checkBoxes;
    private SelectionComboBox[] comboBoxes;
    private CheckedListControl[] checkedLists;
    private DateRangePicker2[] datePickers;
    /// <summary>
    /// Start and end text last seen from a date picker. Only one pair is kept, shared by all date
    /// pickers.
    /// </summary>
    private string lastStartText;
    private string lastEndText;
    /// <summary>
    /// Created again on every non-null SetItems call; delays the recomputation after text box edits
    /// until typing pauses.
    /// </summary>
    private System.Windows.Forms.Timer refreshTimer;
    internal System.Windows.Forms.Label captionLabel;
    internal System.Windows.Forms.Button resetButton;
    private ToolTip toolTip;
    /// <summary>
    /// Controls created per Row value, indexed by that value, so Row must lie in 0..7 or SetItems
    /// throws. BuildValueString loops up to these counts rather than up to the array lengths.
    /// </summary>
    private long[] typeCounts = new long[8];
    /// <summary>
    /// Set once AlignLabels has run and cleared by SetItems, so alignment happens at most once per
    /// set of controls.
    /// </summary>
    private bool isAligned = false;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Passed by ref to combo boxes, checked lists and DatabaseHelper.GetProvider when they are
    /// built or reloaded.
    /// </summary>
    public DbConnection Connection;
    /// <summary>
    /// Filter strings produced by RefreshValues; see the BuildValueString arguments there for which
    /// rows feed each one.
    /// </summary>
    public string mainValue = string.Empty;
    public string altValue = string.Empty;
    public string flagValue = string.Empty;
    /// <summary>
    /// When true, control changes and resets neither raise ValueChanged nor recompute the filter
    /// strings.
    /// </summary>
    public bool isReadOnly = false;

    public delegate void ValueChangedHandler(long id, string value);

    public delegate void RefreshHandler();

    public ParameterPanel2()
    {
        this.InitializeComponent();
    }

    ///<summary>Ha valtozik az ertek</summary>
    public void AddValueChanged(ValueChangedHandler handler)
    {
        // Adds the handler without a lock: it combines it with the value it read and publishes the
        // result with CompareExchange. If another thread replaced the field in the meantime, the
        // loop retries with the newer value, so no concurrent add or remove is lost.
        ValueChangedHandler current, combined;
        current = this.valueChanged;
        ValueChangedHandler previous;
        do
        {
            previous = current;
            combined = (ValueChangedHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, combined, previous);
        } while (current != previous);
    }

    /// <summary>
    /// Same retry loop as AddValueChanged, using Delegate.Remove; removing a handler that is not
    /// subscribed leaves the list as it was.
    /// </summary>
    public void RemoveValueChanged(ValueChangedHandler handler)
    {
        ValueChangedHandler current, combined;
        current = this.valueChanged;
        ValueChangedHandler previous;
        do
        {
            previous = current;
            combined = (ValueChangedHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.valueChanged, combined, previous);
        } while (current != previous);
    }

    private ValueChangedHandler valueChanged;

    /// <summary>
    /// The field is copied to a local so a concurrent removal cannot turn it null between the check
    /// and the call. Nothing is raised while suppressEvents is set.
    /// </summary>
    public void RaiseValueChanged(long id, string value)
    {
        if (this.suppressEvents)
            return;
        ValueChangedHandler handler;
        handler = this.valueChanged;
        if (handler != null)
            handler(id, value);
    }

    ///<summary>Ha valtozik barmely ertek</summary>
    public void AddRefreshed(RefreshHandler handler)
    {
        // Lock-free add with CompareExchange retry, the same pattern as AddValueChanged.
        RefreshHandler current, combined;
        current = this.refreshed;
        RefreshHandler previous;
        do
        {
            previous = current;
            combined = (RefreshHandler)System.Delegate.Combine(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.refreshed, combined, previous);
        } while (current != previous);
    }

    /// <summary>
    /// Lock-free removal, mirroring RemoveValueChanged.
    /// </summary>
    public void RemoveRefreshed(RefreshHandler handler)
    {
        RefreshHandler current, combined;
        current = this.refreshed;
        RefreshHandler previous;
        do
        {
            previous = current;
            combined = (RefreshHandler)System.Delegate.Remove(previous, handler);
            current = System.Threading.Interlocked.CompareExchange(ref this.refreshed, combined, previous);
        } while (current != previous);
    }

    private RefreshHandler refreshed;

    ///<summary>mainValue, altValue, flagValue frissitve van</summary>
    public void RefreshValues()
    {
        // mainValue takes rows with IsReadOnly true and IsVisible false, and altValue rows with
        // IsReadOnly true and IsVisible true. flagValue takes rows with IsReadOnly false and
        // IsVisible false, with the marker text stripped from their Value.
        this.mainValue = this.BuildValueString(false, true, false);
        this.altValue = this.BuildValueString(true, true, false);
        this.flagValue = this.BuildValueString(false, false, true);
        // The three strings are recomputed even while suppressed; only the Refreshed notification
        // is skipped.
        if (this.suppressEvents)
            return;
        RefreshHandler handler;
        handler = this.refreshed;
        if (handler != null)
            handler();
    }

    public bool IsEmpty()
    {
        if (this.items == null)
            return true;
        return this.items.Length == 0;
    }

    private bool suppressEvents = false;

    public void SetItems(TableRow[] rows)
    {
        // Raised first so that ValueChanged and Refreshed stay quiet, and the text box timer does
        // not start, while the controls are rebuilt.
        this.suppressEvents = true;
        this.items = rows;
        this.isAligned = false;
        int labelIndex = 0;
        // The panel's Controls are passed with each per-kind array before any new controls are
        // built. The index counters below restart at 0, so every array is refilled from its first
        // slot.
        ControlHelpers.RemoveControls<ValidatedTextBox2>(this.Controls, ref this.textBoxes);
        ControlHelpers.RemoveControls<System.Windows.Forms.Label>(this.Controls, ref this.labels);
        ControlHelpers.RemoveControls<System.Windows.Forms.CheckBox>(this.Controls, ref this.checkBoxes);
        ControlHelpers.RemoveControls<SelectionComboBox>(this.Controls, ref this.comboBoxes);
        ControlHelpers.RemoveControls<DateRangePicker2>(this.Controls, ref this.datePickers);
        ControlHelpers.RemoveControls<CheckedListControl>(this.Controls, ref this.checkedLists);
        int i = 0;
        // Counts restart at zero; they double as the next free slot of each kind while the loop
        // runs.
        for (; i < this.typeCounts.Length; i++)
            this.typeCounts[i] = 0;

        // With no rows, every count stays 0, so BuildValueString yields empty strings for all
        // three values and Refreshed still fires once.
        if (this.items == null)
        {
            this.suppressEvents = false;
            this.RefreshValues();
        }
        else
        {
            int left;
            // The first control sits right of the reset button: with its designer width of 80 it
            // starts at 88. Each control then advances left by its own width plus 8.
            left = this.resetButton.Width + 8;
            i = 0;
            for (; i < this.items.Length; i++)
            {
                // index is the row's position among rows of the same kind, read before the count
                // is incremented. Example: kinds [1, 2, 1] give text boxes at slots 0 and 1 and
                // the combo at slot 0.
                int index = (int)this.typeCounts[this.items[i].Row];
                this.typeCounts[this.items[i].Row]++;
                // Check boxes get no separate label because they show the row Name as their own
                // Text. A label shares its control's left edge and does not advance left.
                if (this.items[i].Row == 1 || this.items[i].Row == 2 || this.items[i].Row == 4 || this.items[i].Row == 7)
                {
                    System.Array.Resize(ref this.labels, labelIndex + 1);
                    // Width comes from MaxWidth when positive, otherwise 200; the same rule sizes
                    // every control kind except date pickers.
                    this.labels[labelIndex] = new System.Windows.Forms.Label { Visible = true, Left = left, Top = 0 + this.Padding.Top, Width = ValueConverter.ToInt32((object)(this.items[i].MaxWidth > 0L ? this.items[i].MaxWidth : 200L), 0), Height = 16, Text = this.items[i].Name, Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f) };
                    this.Controls.Add(this.labels[labelIndex]);
                    labelIndex++;
                }

                long kind = this.items[i].Row;
                if (kind == 1)
                {
                    System.Array.Resize(ref this.textBoxes, index + 1);
                    // Tag holds the row index i, which BuildValueString, ResetValues and
                    // OnControlChanged use to find the row again.
                    this.textBoxes[index] = new ValidatedTextBox2 { Tag = i, Visible = true, Left = left, Top = 17 + this.Padding.Top, Width = ValueConverter.ToInt32((object)(this.items[i].MaxWidth > 0L ? this.items[i].MaxWidth : 200L), 0), Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f) };
                    left += this.textBoxes[index].Width + 8;
                    // Mask goes to SetInitialText and is also what ResetValues restores; Hint
                    // becomes the starting Text.
                    this.textBoxes[index].ApplyConstraints(ValidatedTextBox2.InputKind.Text, false, 50L);
                    this.textBoxes[index].SetInitialText(this.items[i].Mask);
                    this.textBoxes[index].Text = this.items[i].Hint;
                    this.textBoxes[index].UpdateBackColor();
                    this.Controls.Add(this.textBoxes[index]);
                    // Attached after Text is assigned, so filling in the Hint does not pass
                    // through OnControlChanged.
                    this.textBoxes[index].TextChanged += this.OnControlChanged;
                    this.toolTip.SetToolTip(this.textBoxes[index], StringTable.GetString(-1789940961));
                }
                else if (kind == 2)
                {
                    System.Array.Resize(ref this.comboBoxes, index + 1);
                    this.comboBoxes[index] = new SelectionComboBox
                    {
                        Tag = i, Visible = true, Left = left, Top = 17 + this.Padding.Top, MaxDropDownItems = 20,
                        Width = ValueConverter.ToInt32((object)(this.items[i].MaxWidth > 0L ? this.items[i].MaxWidth : 200L), 0), Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f)
                    };
                    left += this.comboBoxes[index].Width + 8;
                    this.comboBoxes[index].Bind(ref this.Connection, this.items[i].Format, false, true, true, StringTable.GetString(-1790399734), this.items[i].Tooltip);
                    // Mask and Hint are parsed as keys; non-numeric text becomes 0, which
                    // BuildValueString treats as no selection.
                    this.comboBoxes[index].SetCurrentKey(ValueConverter.ToInt64(this.items[i].Mask, 0L));
                    this.comboBoxes[index].SelectKey(ValueConverter.ToInt64(this.items[i].Hint, 0L));
                    this.comboBoxes[index].RefreshAppearance();
                    this.Controls.Add(this.comboBoxes[index]);
                    this.comboBoxes[index].SelectedIndexChanged += this.OnControlChanged;
                }
                else if (kind == 3)
                {
                    System.Array.Resize(ref this.checkBoxes, index + 1);
                    // A non-empty Value makes the box three-state and starts it Indeterminate,
                    // which BuildValueString ignores; an empty Value gives a plain box starting
                    // Unchecked.
                    this.checkBoxes[index] = new System.Windows.Forms.CheckBox {Visible = true, Left = left, Top = 16 + this.Padding.Top, Tag = i,
                        Width = ValueConverter.ToInt32((object)(this.items[i].MaxWidth > 0L ? this.items[i].MaxWidth : 200L), 0),
                        Text = this.items[i].Name,
                        ThreeState = this.items[i].Value != string.Empty, CheckState = this.items[i].Value == string.Empty ? System.Windows.Forms.CheckState.Unchecked : System.Windows.Forms.CheckState.Indeterminate,
                        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f) 
                    };

                    // Hint, lower-cased, can override the starting state: one table string forces
                    // Checked and the other forces Unchecked.
                    if (this.items[i].Hint.ToLower() == StringTable.GetString(-1790157179))
                        this.checkBoxes[index].CheckState = System.Windows.Forms.CheckState.Checked;
                    if (this.items[i].Hint.ToLower() == StringTable.GetString(-1790157127))
                        this.checkBoxes[index].CheckState = System.Windows.Forms.CheckState.Unchecked;
                    left += this.checkBoxes[index].Width + 8;
                    this.Controls.Add(this.checkBoxes[index]);
                    // Click is used, so programmatic CheckState changes such as those in
                    // ResetValues do not reach OnControlChanged.
                    this.checkBoxes[index].Click += this.OnControlChanged;
                }
                else if (kind == 4)
                {
                    System.Array.Resize(ref this.datePickers, index + 1);
                    // Date pickers default to 369 wide, sit at Top 14 and take their DateFormat
                    // from the connection's provider.
                    this.datePickers[index] = new DateRangePicker2
                    {
                        Tag = i, Visible = true, Left = left, Top = 14 + this.Padding.Top, Width = ValueConverter.ToInt32((object)(this.items[i].MaxWidth > 0L ? this.items[i].MaxWidth : 369L), 0),
                        Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f), DateFormat = DatabaseHelper.GetProvider(ref this.Connection)
                    };
                    // The row Hint supplies the starting range.
                    this.datePickers[index].SetRange(this.items[i].Hint);
                    left += this.datePickers[index].Width + 8;
                    this.Controls.Add(this.datePickers[index]);
                    this.datePickers[index].AddRangeChangedListener(this.OnControlChanged);
                }
                else if (kind == 7)
                {
                    System.Array.Resize(ref this.checkedLists, index + 1);
                    this.checkedLists[index] = new CheckedListControl
                    {
                        Tag = i, Visible = true, Left = left, Top = 17 + this.Padding.Top, MaxDropDownItems = 20,
                        Width = ValueConverter.ToInt32((object)(this.items[i].MaxWidth > 0L ? this.items[i].MaxWidth : 200L), 0), Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f) 
                    };
                    left += this.checkedLists[index].Width + 8;
                    this.checkedLists[index].Initialize(ref this.Connection, this.items[i].Format, false, true, StringTable.GetString(-1790399734), true, this.items[i].Tooltip);
                    // Mask and Hint are comma-separated id lists, trimmed and parsed to longs;
                    // Mask sets the selected values and Hint the checked ones.
                    this.checkedLists[index].SetSelectedValues(ArrayUtils.ParseLongs(StringUtils.SplitTrimmed(this.items[i].Mask, ',')));
                    this.checkedLists[index].ApplyChecked(ArrayUtils.ParseLongs(StringUtils.SplitTrimmed(this.items[i].Hint, ',')));
                    this.Controls.Add(this.checkedLists[index]);
                    // The change is handled once, when the drop-down closes, not on every check.
                    this.checkedLists[index].DropDownClosed += this.OnControlChanged;
                }
            }

            this.refreshTimer = new System.Windows.Forms.Timer();
            // Each keystroke in a text box stops and restarts the timer in OnControlChanged, so
            // the values are recomputed 500 ms after the last change.
            this.refreshTimer.Interval = 500;
            this.refreshTimer.Tick += (sender, args) =>
            {
                ((System.Windows.Forms.Timer)sender).Stop();
                this.OnTimerTick(sender, args);
            };
            // Events are re-enabled before the final refresh so the initial strings are published
            // through Refreshed.
            this.suppressEvents = false;
            this.RefreshValues();
        }
    }

    /// <summary>
    /// Walks the kinds in the fixed order 1, 2, 3, 4, 7 and joins one part per control into result
    /// with a table separator. A row whose IsReadOnly differs from readOnly adds nothing to the
    /// join; a row that matches but has a different IsVisible adds an empty part. stripMarker
    /// removes a fixed substring from the row Value (or Format) before use.
    /// </summary>
    public string BuildValueString(bool visible, bool readOnly, bool stripMarker)
    {
        string result = string.Empty;
        string part = string.Empty;
        string clause;
        int textIndex;
        string[] fields;
        int comboIndex;
        if (this.typeCounts[1] > 0)
        {
            textIndex = 0;
            while (textIndex < this.typeCounts[1])
            {
                if (this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].IsReadOnly == readOnly)
                {
                    // A text box takes part only when its text is non-empty; the clause is built
                    // by TemplateText.BuildLinkGrid from the text and the row Value.
                    if ((this.textBoxes[textIndex].Text != string.Empty && this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].IsVisible == visible))
                    {
                        if (stripMarker)
                            clause = TemplateText.BuildLinkGrid(this.textBoxes[textIndex].Text, this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].Value.Replace(StringTable.GetString(-1790398770), string.Empty), StringTable.GetString(-1790397364), 0L);
                        else
                            clause = TemplateText.BuildLinkGrid(this.textBoxes[textIndex].Text, this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].Value, StringTable.GetString(-1790397364), 0L);
                    }
                    else
                        clause = string.Empty;
                    result = StringUtils.JoinWithSeparator(result, clause, StringTable.GetString(-1790397364));
                    // part is reset after every join so a skipped row cannot carry an earlier
                    // control's text into the next one.
                    part = string.Empty;
                }

                textIndex++;
            }
        }

        if (this.typeCounts[2] > 0)
        {
            comboIndex = 0;
            while (comboIndex < this.typeCounts[2])
            {
                if (this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].IsReadOnly == readOnly)
                {
                    // A selected key of 0 means no selection, and the combo then contributes an
                    // empty part.
                    if (this.comboBoxes[comboIndex].GetSelectedKey() != 0L && this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].IsVisible == visible)
                    {
                        if (stripMarker)
                            fields = this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].Value.Replace(StringTable.GetString(-1790398770), string.Empty).Split(StringTable.GetString(-1790397816).ToCharArray());
                        else
                            fields = this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].Value.Split(StringTable.GetString(-1790397816).ToCharArray());
                        int fieldIndex = 0;
                        for (; fieldIndex < fields.Length; fieldIndex++)
                        {
                            if (this.comboBoxes[comboIndex].GetSelectedKey() != 0L)
                                part = StringUtils.JoinWithSeparator(part, fields[fieldIndex] + StringTable.GetString(-1790427103) + this.comboBoxes[comboIndex].GetSelectedKey().ToString(), StringTable.GetString(-1790039521));
                        }

                        if (fields.Length > 1)
                            part = StringTable.GetString(-1790423200) + part + StringTable.GetString(-1790397752);
                    }

                    result = StringUtils.JoinWithSeparator(result, part, StringTable.GetString(-1790397364));
                    part = string.Empty;
                }

                comboIndex++;
            }
        }

        if (this.typeCounts[3] > 0)
        {
            int checkIndex = 0;
            while (checkIndex < this.typeCounts[3])
            {
                if (this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].IsReadOnly == readOnly)
                {
                    // With a Value, the box is three-state: Indeterminate adds nothing, while
                    // Checked and Unchecked give every field one of two table strings, combined as
                    // for combo boxes.
                    if (this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Value != string.Empty)
                    {
                        if (this.checkBoxes[checkIndex].CheckState != System.Windows.Forms.CheckState.Indeterminate && this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].IsVisible == visible)
                        {
                            if (stripMarker)
                                fields = this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Value.Replace(StringTable.GetString(-1790398770), string.Empty).Split(StringTable.GetString(-1790397816).ToCharArray());
                            else
                                fields = this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Value.Split(StringTable.GetString(-1790397816).ToCharArray());
                           
                            int fieldIndex = 0;
                            for (; fieldIndex < fields.Length; fieldIndex++)
                            {
                                part = StringUtils.JoinWithSeparator(part, fields[fieldIndex] + StringTable.GetString(-1790427103) + (this.checkBoxes[checkIndex].Checked ? StringTable.GetString(-1790391830) : StringTable.GetString(-1790396692)), StringTable.GetString(-1790039521));
                            }

                            if (fields.Length > 1)
                                part = StringTable.GetString(-1790423200) + part + StringTable.GetString(-1790397752);
                        }
                        else
                            part = string.Empty;
                    }
                    else
                    {
                        // Without a Value, only a Checked box adds anything: its row Format
                        // wrapped in the opening and closing strings.
                        if (this.checkBoxes[checkIndex].CheckState == System.Windows.Forms.CheckState.Checked && this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].IsVisible == visible)
                        {
                            if (stripMarker)
                                part = StringTable.GetString(-1790423200) + this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Format.Replace(StringTable.GetString(-1790398770), string.Empty) + StringTable.GetString(-1790397752);
                            else
                                part = StringTable.GetString(-1790423200) + this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Format + StringTable.GetString(-1790397752);
                        }
                        else
                            part = string.Empty;
                    }

                    result = StringUtils.JoinWithSeparator(result, part, StringTable.GetString(-1790397364));
                    part = string.Empty;
                }

                checkIndex++;
            }
        }

        if (this.typeCounts[4] > 0)
        {
            int dateIndex = 0;
            while (dateIndex < this.typeCounts[4])
            {
                if (this.items[ValueConverter.ToInt64(this.datePickers[dateIndex].Tag, 0L)].IsReadOnly == readOnly)
                {
                    if (this.items[ValueConverter.ToInt64(this.datePickers[dateIndex].Tag, 0L)].IsVisible == visible)
                    {
                        // The picker builds its own clause from the row Value and is also told the
                        // readOnly flag.
                        if (stripMarker)
                            clause = this.datePickers[dateIndex].FormatFilterClause(this.items[ValueConverter.ToInt64(this.datePickers[dateIndex].Tag, 0L)].Value.Replace(StringTable.GetString(-1790398770), string.Empty), readOnly);
                        else
                            clause = this.datePickers[dateIndex].FormatFilterClause(this.items[ValueConverter.ToInt64(this.datePickers[dateIndex].Tag, 0L)].Value, readOnly);
                    }
                    else
                        clause = string.Empty;
                    result = StringUtils.JoinWithSeparator(result, clause, StringTable.GetString(-1790397364));
                    part = string.Empty;
                }

                dateIndex++;
            }
        }

        if (this.typeCounts[7] > 0)
        {
            int listIndex = 0;
            while (listIndex < this.typeCounts[7])
            {
                if (this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].IsReadOnly == readOnly)
                {
                    // An empty id list adds nothing; otherwise every field is paired with every
                    // id.
                    long[] ids = this.checkedLists[listIndex].GetCheckedIds();
                    if (ids.Length != 0 && this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].IsVisible == visible)
                    {
                        if (stripMarker)
                            fields = this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].Value.Replace(StringTable.GetString(-1790398770), string.Empty).Split(StringTable.GetString(-1790397816).ToCharArray());
                        else
                            fields = this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].Value.Split(StringTable.GetString(-1790397816).ToCharArray());
                        int fieldIndex = 0;
                        while (fieldIndex < fields.Length)
                        {
                            for (int idIndex = 0; idIndex < ids.Length; idIndex++)
                            {
                                // Example: 2 fields and 3 ids produce 6 terms in field-major
                                // order.
                                part = StringUtils.JoinWithSeparator(part, fields[fieldIndex] + StringTable.GetString(-1790427103) + ids[idIndex].ToString(), StringTable.GetString(-1790039521));
                            }

                            fieldIndex++;
                        }

                        // Wrapping happens when more than one term can occur, that is, when there
                        // is more than one field or more than one id.
                        if (fields.Length > 1 || ids.Length > 1)
                            part = StringTable.GetString(-1790423200) + part + StringTable.GetString(-1790397752);
                    }

                    result = StringUtils.JoinWithSeparator(result, part, StringTable.GetString(-1790397364));
                    part = string.Empty;
                }

                listIndex++;
            }
        }

        return result;
    }

    ///<summary>Focus az elso beallitasra</summary>
    public void FocusFirst()
    {
        // The first row is always slot 0 of its kind's array, so index 0 is the right control.
        // Rows of kinds with no control (0, 5, 6) focus nothing.
        if (this.items == null)
            return;
        if (this.items.Length == 0)
            return;
        long kind = this.items[0].Row;
        if (kind == 1)
            this.textBoxes[0].Focus();
        else if (kind == 2)
            this.comboBoxes[0].Focus();
        else if (kind == 3)
            this.checkBoxes[0].Focus();
        else if (kind == 4)
            this.datePickers[0].Focus();
        else if (kind == 7)
            this.checkedLists[0].Focus();
    }

    /// <summary>
    /// Reports each row's Mask as its new value (unless read-only) and then puts the control back
    /// to that default. Kinds are handled in the order text, combo, check box, date, list, with a
    /// single refresh at the end.
    /// </summary>
    public void ResetValues()
    {
        if (this.textBoxes != null)
        {
            int textIndex = 0;
            for (; textIndex < this.textBoxes.Length; textIndex++)
            {
                if (!this.isReadOnly)
                    this.RaiseValueChanged(this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].Id, this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].Mask);
                // Assigning Text raises TextChanged when the text differs, so this also runs
                // through OnControlChanged and restarts the timer.
                this.textBoxes[textIndex].Text = this.items[ValueConverter.ToInt64(this.textBoxes[textIndex].Tag, 0L)].Mask;
                this.textBoxes[textIndex].UpdateBackColor();
            }
        }

        if (this.comboBoxes != null)
        {
            int comboIndex = 0;
            for (; comboIndex < this.comboBoxes.Length; comboIndex++)
            {
                if (!this.isReadOnly)
                    this.RaiseValueChanged(this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].Id, this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].Mask);
                this.comboBoxes[comboIndex].SetCurrentKey(ValueConverter.ToInt64(this.items[ValueConverter.ToInt64(this.comboBoxes[comboIndex].Tag, 0L)].Mask, 0L));
                this.comboBoxes[comboIndex].RefreshAppearance();
            }
        }

        if (this.checkBoxes != null)
        {
            int checkIndex = 0;
            for (; checkIndex < this.checkBoxes.Length; checkIndex++)
            {
                if (!this.isReadOnly)
                    this.RaiseValueChanged(this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Id, this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Mask);
                // An empty Mask resets to Indeterminate. Otherwise the lower-cased Mask is
                // compared with the same table string that SetItems uses for Checked, and any
                // other text gives Unchecked.
                if (this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Mask == string.Empty)
                    this.checkBoxes[checkIndex].CheckState = System.Windows.Forms.CheckState.Indeterminate;
                else
                    this.checkBoxes[checkIndex].CheckState = this.items[ValueConverter.ToInt64(this.checkBoxes[checkIndex].Tag, 0L)].Mask.ToLower() == StringTable.GetString(-1790157179) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            }
        }

        if (this.datePickers != null)
        {
            int dateIndex = 0;
            for (; dateIndex < this.datePickers.Length; dateIndex++)
            {
                // A date picker is cleared and its start and end set empty; its Mask is only
                // reported, not applied to the picker.
                this.datePickers[dateIndex].ClearRange();
                if (!this.isReadOnly)
                    this.RaiseValueChanged(this.items[ValueConverter.ToInt64(this.datePickers[dateIndex].Tag, 0L)].Id, this.items[ValueConverter.ToInt64(this.datePickers[dateIndex].Tag, 0L)].Mask);
                this.datePickers[dateIndex].SetStartDate(string.Empty);
                this.datePickers[dateIndex].SetEndDate(string.Empty);
            }
        }

        if (this.checkedLists != null)
        {
            int listIndex = 0;
            for (; listIndex < this.checkedLists.Length; listIndex++)
            {
                if (!this.isReadOnly)
                    this.RaiseValueChanged(this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].Id, this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].Mask);
                this.checkedLists[listIndex].SetSelectedFromString(this.items[ValueConverter.ToInt64(this.checkedLists[listIndex].Tag, 0L)].Mask);
                this.checkedLists[listIndex].RefreshColor();
            }
        }

        // One recomputation after all controls are reset, instead of one per control.
        if (!this.isReadOnly)
            this.RefreshValues();
    }

    /// <summary>
    /// Applies fixed Top values per control type without Padding.Top, unlike SetItems, which adds
    /// the padding. Controls of any other type are shifted down by the padding instead. The caption
    /// label counts as a Label and goes to 0, and the reset button goes to 16.
    /// </summary>
    public void AlignLabels()
    {
        if (this.isAligned)
            return;
        foreach (System.Windows.Forms.Control control in this.Controls)
        {
            if (control is System.Windows.Forms.Label)
                control.Top = 0;
            else if (control is ValidatedTextBox2 || control is SelectionComboBox || control is CheckedListControl)
                control.Top = 17;
            else if (control is System.Windows.Forms.CheckBox || control is System.Windows.Forms.Button)
                control.Top = 16;
            else if (control is DateRangePicker2)
                control.Top = 14;
            else if (this.Padding.Top > 0)
                control.Top = control.Top + this.Padding.Top;
        }
        this.isAligned = true;
    }

    public void ClearSelections()
    {
        // Suppression keeps the reloads from raising ValueChanged or Refreshed; the filter strings
        // are not recomputed here.
        this.suppressEvents = true;
        if (this.comboBoxes != null)
        {
            foreach (var comboBox in this.comboBoxes)
                comboBox.Reload(string.Empty);
        }

        if (this.checkedLists != null)
        {
            foreach (var checkedList in this.checkedLists)
                checkedList.Reload(ref this.Connection, string.Empty);
        }

        this.suppressEvents = false;
    }

    ///<summary>Minden olyan esetben hivjuk, ahol lett barmilyen valtozas az elemeken</summary>
    private void OnControlChanged(object sender, System.EventArgs args)
    {
        int index;
        // Tag holds the row index that SetItems assigned to every control it wires to this
        // handler.
        index = ValueConverter.ToInt32(((System.Windows.Forms.Control)sender).Tag, 0);
        if ((this.items[index].Row == (long) 1))
        {
            // Text edits are debounced by restarting the timer, and the timer is not started while
            // suppressed. Other kinds refresh at once unless the panel is read-only.
            this.refreshTimer.Stop();
            if (!this.suppressEvents)
                this.refreshTimer.Start();
        }
        else
        {
            if (!this.isReadOnly)
                this.RefreshValues();
        }

        if (this.isReadOnly)
            return;
        switch (this.items[index].Row)
        {
            case (long) 1:
                this.RaiseValueChanged(this.items[index].Id, ((ValidatedTextBox2)sender).Text);
                break;
            case (long) 2:
                this.RaiseValueChanged(this.items[index].Id, ((SelectionComboBox)sender).GetSelectedKey().ToString());
                break;
            case (long) 3:
                string checkValue;
                checkValue = string.Empty;
                // Checked and Unchecked map to two table strings; Indeterminate reports an empty
                // string.
                if (((System.Windows.Forms.CheckBox)sender).CheckState == System.Windows.Forms.CheckState.Checked)
                    checkValue = StringTable.GetString(-1790405022);
                if (((System.Windows.Forms.CheckBox)sender).CheckState == System.Windows.Forms.CheckState.Unchecked)
                    checkValue = StringTable.GetString(-1790426829);
                this.RaiseValueChanged(this.items[index].Id, checkValue);
                break;
            case (long) 4:
                // Finds the picker's slot by matching its Tag against the row index, because the
                // event gives only the row index, not the per-kind position.
                index = ValueConverter.ToInt32(((DateRangePicker2)sender).Tag, 0);
                int pickerIndex = 0;
                for (; pickerIndex < this.datePickers.Length; pickerIndex++)
                {
                    if (ValueConverter.ToInt32(this.datePickers[pickerIndex].Tag, 0) == index)
                        break;
                }

                this.RaiseValueChanged(this.items[index].Id, this.datePickers[pickerIndex].GetRange());
                // ValueChanged has already been raised above, so this early return skips only the
                // bookkeeping of the last start and end text.
                if (this.datePickers[pickerIndex].GetStartText() == this.lastStartText && this.datePickers[pickerIndex].GetEndText() == this.lastEndText)
                    return;
                if (this.datePickers[pickerIndex].GetStartText() != this.lastStartText)
                    this.lastStartText = this.datePickers[pickerIndex].GetStartText();
                if (this.datePickers[pickerIndex].GetEndText() != this.lastEndText)
                    this.lastEndText = this.datePickers[pickerIndex].GetEndText();
                break;
            case (long) 7:
                long[] checkedIds;
                checkedIds = ((CheckedListControl)sender).GetCheckedIds();
                // The checked ids are joined into a single string with a table separator before
                // being reported.
                this.RaiseValueChanged(this.items[index].Id, ArrayUtils.JoinWrapped<long>(ref checkedIds, StringTable.GetString(-1790397816), string.Empty));
                break;
        }

    }

    /// <summary>
    /// Fired through the one-shot timer wrapper in SetItems; read-only panels skip the
    /// recomputation.
    /// </summary>
    private void OnTimerTick(object sender, System.EventArgs args)
    {
        if (this.isReadOnly)
            return;
        this.RefreshValues();
    }

    /// <summary>
    /// Wired to the reset button in InitializeComponent.
    /// </summary>
    private void OnResetClick(object sender, System.EventArgs args)
    {
        this.ResetValues();
    }

    protected override void Dispose(bool disposing)
    {
        // components owns the tool tip created in InitializeComponent, so disposing it releases
        // the tool tip too.
        if (disposing)
            if (this.components != null)
                this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the caption label and the reset button. The button's width of 80 is the base of the
    /// left offset SetItems uses for the first input control.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.captionLabel = new System.Windows.Forms.Label();
        this.resetButton = new System.Windows.Forms.Button();
        this.toolTip = new ToolTip(this.components);
        this.SuspendLayout();
        // 
        // captionLabel
        // 
        this.captionLabel.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.captionLabel.Location = new System.Drawing.Point(4, 0);
        this.captionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.captionLabel.Name = StringTable.GetString(-1790274876);
        this.captionLabel.Size = new System.Drawing.Size(75, 20);
        this.captionLabel.TabIndex = 10;
        this.captionLabel.Text = StringTable.GetString(-1790286110);
        // 
        // resetButton 
        // 
        this.resetButton.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
        this.resetButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
        this.resetButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
        this.resetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.resetButton.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (204)));
        this.resetButton.Location = new System.Drawing.Point(4, 18);
        this.resetButton.Margin = new System.Windows.Forms.Padding(4);
        this.resetButton.Name = StringTable.GetString(-1790159657);
        this.resetButton.Size = new System.Drawing.Size(80, 25);
        this.resetButton.TabIndex = 9;
        this.resetButton.Text = StringTable.GetString(-1790159831);
        this.resetButton.Click += this.OnResetClick;
        // 
        // ParameterPanel2 
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.resetButton);
        this.Controls.Add(this.captionLabel);
        this.DoubleBuffered = true;
        this.Margin = new System.Windows.Forms.Padding(4);
        this.Name = StringTable.GetString(-1789941030);
        this.Size = new System.Drawing.Size(91, 49);
        this.ResumeLayout(false);

    }
}

/// <summary>
/// Serializer entry that recognizes one XML element name in the same namespace as SequenceReader
/// and reads it as a package-info return.
/// </summary>
public sealed class ValueReader : EntrySerializerBase
{
    public ValueReader()
    {
    }

    /// <summary>
    /// Matches only when the reader is positioned on a start element with this name and namespace.
    /// </summary>
    public override bool CanDeserialize(System.Xml.XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790032302), StringTable.GetString(-1790032550));

    protected override object Deserialize(XmlSerializationReader reader)
    {
        // The cast requires that the reader passed in is a PsXmlSerializationReader.
        return ((PsXmlSerializationReader)reader).ReadPsPackageInfoReturn();
    }
}

/// <summary>
/// Serializer entry for a second element name in the shared namespace; it reads a long array value.
/// </summary>
public sealed class SequenceReader : EntrySerializerBase
{
    public SequenceReader()
    {
    }

    /// <summary>
    /// Same namespace string as ValueReader; only the element name differs.
    /// </summary>
    public override bool CanDeserialize(System.Xml.XmlReader reader) => reader.IsStartElement(StringTable.GetString(-1790033688), StringTable.GetString(-1790032550));

    protected override object Deserialize(XmlSerializationReader reader)
    {
        // Like ValueReader, this depends on the reader being a PsXmlSerializationReader.
        return ((PsXmlSerializationReader)reader).ReadLongArrayValue();
    }
}

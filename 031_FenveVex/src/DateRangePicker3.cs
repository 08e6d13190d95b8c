/*
 * A WinForms control for choosing a date range, either with a preset radio button or with two
 * nullable date pickers. It saves the choice as a string and turns the range into filter text for
 * one or more columns. SetRange clamps the bounds to minDate..maxDate and restores a saved choice,
 * taken first from OverrideStore entries of kind 4 for the owner and otherwise from the
 * LoadSelection delegate. It then writes the pickers, and the methods that later read them through
 * .Value rely on those values. User changes pass through the radio and picker handlers into
 * ApplySelection, which stores the choice and notifies the handlers. The shared suppressEvents
 * flag keeps programmatic picker and radio changes from calling ApplySelection again in the middle
 * of an update.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using ru.pelverio.base_globus;
using log4net;

public sealed class DateRangePicker3 : UserControl
{
    /// <summary>
    /// No-op default, so SaveSelection is never null when ApplySelection invokes it.
    /// </summary>
    private void DefaultSave(long key, string value)
    {
    }

    /// <summary>
    /// Returns an empty string, which SetRange treats the same as the all-period choice.
    /// </summary>
    private string DefaultLoad(long key)
    {
        return string.Empty;
    }

    private void InitializeHandlers()
    {
        SaveSelection = new SaveHandler(DefaultSave);
        LoadSelection = new LoadHandler(DefaultLoad);
    }

    public DateRangePicker3()
    {
        // The delegates are assigned before InitializeComponent wires the event handlers that end
        // up calling them.
        InitializeHandlers();
        InitializeComponent();
    }

    /// <summary>
    /// Adds a handler without a lock. It reads the current list, combines it with the new handler
    /// and publishes the result only if no other thread replaced the field in between; otherwise it
    /// retries with the newer list.
    /// </summary>
    public void AddChangedHandler(SelectionChangedHandler handler)
    {
        SelectionChangedHandler current = selectionChanged;
        SelectionChangedHandler previous;
        do
        {
            previous = current;
            var combined = (SelectionChangedHandler)Delegate.Combine(previous, handler);
            // CompareExchange returns the value it found, so equality with previous means the swap
            // took effect.
            current = Interlocked.CompareExchange(ref selectionChanged, combined, previous);
        }
        while ((object)current != (object)previous);
    }

    /// <summary>
    /// Removes a handler with the same lock-free retry loop. Removing a handler that is not in the
    /// list leaves the list unchanged.
    /// </summary>
    public void RemoveChangedHandler(SelectionChangedHandler handler)
    {
        SelectionChangedHandler current = selectionChanged;
        SelectionChangedHandler previous;
        do
        {
            previous = current;
            var remaining = (SelectionChangedHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref selectionChanged, remaining, previous);
        }
        while ((object)current != (object)previous);
    }

    /// <summary>
    /// Builds the period string from the checked radio button. Presets use the same table string as
    /// that radio's Name. Any other choice, the custom one included, becomes the from date, a
    /// separator and the to date, both formatted with the pickers' custom format.
    /// </summary>
    public void ApplySelection()
    {
        string period;
        if (allPeriodRadio.Checked)
            period = StringTable.GetString(-1790048776);
        else if (lastMonthRadio.Checked)
            period = StringTable.GetString(-1790048826);
        else if (lastWeekRadio.Checked)
            period = StringTable.GetString(-1790048810);
        else if (currentMonthRadio.Checked)
            period = StringTable.GetString(-1790048985);
        else if (todayRadio.Checked)
            period = StringTable.GetString(-1790048968);
        else
            period = fromPicker.GetCurrentValue().Value.ToString(StringTable.GetString(-1790341502)) + StringTable.GetString(-1790384343) + toPicker.GetCurrentValue().Value.ToString(StringTable.GetString(-1790341502));
        // The choice is persisted through the delegate, then mirrored into OverrideStore under
        // ownerId, and only after that are the handlers notified.
        SaveSelection.Invoke(selectionKey, period);
        OverrideStore.SetOverride(ownerId, 4L, period);
        // Copied to a local so a handler removed between the null check and the call cannot leave
        // a null to invoke.
        var handler = selectionChanged;
        if (handler != null)
        {
            handler(this, new EventArgs());
        }
    }

    /// <summary>
    /// For each comma-separated column, appends column text, the from date (date only), more text
    /// and the end of the to day, joined by a table separator. A to value of 14:00 on some day
    /// becomes 23:59:59 of that day.
    /// </summary>
    public string BuildFilterClause(string columns)
    {
        string result = string.Empty;
        // Split without trimming, so a space after a comma stays part of the column text.
        var names = columns.Split(new[] { ',' });
        foreach (string column in names)
        {
            string previous = result;
            var parts = new string[5] { column, StringTable.GetString(-1790049013), TemplateText.FormatDateOnly(fromPicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind), StringTable.GetString(-1790397364), null };
            System.DateTime end = toPicker.GetCurrentValue().Value;
            // Date drops the time, AddDays(1) moves to the next midnight, and the later
            // AddSeconds(-1) steps back into the last second of the chosen day.
            end = end.Date;
            end = end.AddDays(1.0);
            parts[4] = TemplateText.FormatDateTime(end.AddSeconds(-1.0), ExtControls.DBIO.ProviderKind);
            result = StringUtils.JoinWithSeparator(previous, string.Concat(parts), StringTable.GetString(-1790039521));
        }

        return result;
    }

    /// <summary>
    /// Returns from when to has a value and from is on or after it; otherwise returns to.
    /// </summary>
    public System.DateTime GetLatestValue()
    {
        System.DateTime from = fromPicker.GetCurrentValue().Value;
        System.DateTime? to = toPicker.GetCurrentValue();
        System.DateTime result;
        if (from >= to.GetValueOrDefault() & to.HasValue)
        {
            result = fromPicker.GetCurrentValue().Value;
        }
        else
        {
            result = toPicker.GetCurrentValue().Value;
        }

        return result;
    }

    public System.DateTime GetEarliestValue()
    {
        // Returns the earlier of the two picker values; when they are equal, the to value is
        // returned.
        return (fromPicker.GetCurrentValue().Value >= toPicker.GetCurrentValue().Value) ? toPicker.GetCurrentValue().Value : fromPicker.GetCurrentValue().Value;
    }

    /// <summary>
    /// Sets the allowed range for an owner and selection key, then restores the saved choice into
    /// the radios and pickers.
    /// </summary>
    public void SetRange(long owner, long key, System.DateTime start, System.DateTime end)
    {
        // Raised so that the Checked and SetValue calls below do not trigger ApplySelection; it is
        // cleared at the end.
        suppressEvents = true;
        // Both bounds are clamped into minDate..maxDate, so a start before minDate becomes
        // minDate.
        rangeFrom = (minDate > start) ? minDate : (maxDate < start) ? maxDate : start;
        rangeTo = (minDate > end) ? minDate : (maxDate < end) ? maxDate : end;
        selectedFrom = rangeFrom;
        selectedTo = rangeTo;
        fromPicker.AllowNull = true;
        toPicker.AllowNull = true;
        fromPicker.ResetValue((System.DateTime?)rangeFrom);
        toPicker.ResetValue((System.DateTime?)rangeTo);
        selectionKey = key;
        ownerId = owner;
        string saved = string.Empty;
        bool found = false;
        // An owner of 0 skips the store. The loop does not break, so the last matching entry wins.
        if (OverrideStore.Overrides != null && owner != 0L)
        {
            for (int i = 0; i < OverrideStore.Overrides.Length; i++)
            {
                if (OverrideStore.Overrides[i].Kind == 4L && OverrideStore.Overrides[i].Key == owner)
                {
                    saved = OverrideStore.Overrides[i].Value.ToLower();
                    found = true;
                }
            }
        }

        if (!found)
        {
            // The loaded value is written into the store so later calls for this owner find it
            // there.
            saved = LoadSelection(selectionKey).ToLower();
            OverrideStore.SetOverride(ownerId, 4L, saved);
        }

        if (saved == string.Empty || saved == StringTable.GetString(-1790048997))
        {
            allPeriodRadio.Checked = true;
            selectedFrom = rangeFrom;
            selectedTo = rangeTo;
        }
        else if (saved == StringTable.GetString(-1790048919))
        {
            lastMonthRadio.Checked = true;
            // From is one month back plus one day, to is today: if today is the 15th, from is the
            // 16th of the previous month.
            selectedFrom = System.DateTime.Today.AddMonths(-1).AddDays(1.0);
            selectedTo = System.DateTime.Today;
        }
        else if (saved == StringTable.GetString(-1790048903))
        {
            lastWeekRadio.Checked = true;
            // Seven days back plus one gives a seven-day span that includes today.
            selectedFrom = System.DateTime.Today.AddDays(-7.0).AddDays(1.0);
            selectedTo = System.DateTime.Today;
        }
        else if (saved == StringTable.GetString(-1790048954))
        {
            currentMonthRadio.Checked = true;
            // A string is built from table text, the month, a separator and the year, then parsed
            // with DateTime.Parse under the current culture.
            selectedFrom = System.DateTime.Parse(StringTable.GetString(-1790048933) + System.DateTime.Today.Month.ToString() + StringTable.GetString(-1790398770) + System.DateTime.Today.Year.ToString());
            selectedTo = System.DateTime.Today;
        }
        else if (saved == StringTable.GetString(-1790049115))
        {
            todayRadio.Checked = true;
            selectedFrom = System.DateTime.Today;
            selectedTo = System.DateTime.Today;
        }
        else if (saved.Contains(StringTable.GetString(-1790384343)))
        {
            // The value is split on '-' and only exactly two parts are used; otherwise the range
            // bounds set above stay in place. An unparsable from falls back to MinValue, which the
            // clamp below raises to minDate, and an unparsable to falls back to today.
            customRadio.Checked = true;
            var bounds = saved.Split(new char[] { '-' });
            if (bounds.Length == 2)
            {
                selectedFrom = ValueConverter.ToDateTimeOrDefault(bounds[0], System.DateTime.MinValue);
                selectedTo = ValueConverter.ToDateTimeOrDefault(bounds[1], System.DateTime.Today);
            }
        }

        // From is clamped only at the lower bound and to only at the upper bound.
        fromPicker.SetValue((System.DateTime?)((selectedFrom < minDate) ? minDate : selectedFrom));
        toPicker.SetValue((System.DateTime?)((selectedTo > maxDate) ? maxDate : selectedTo));
        suppressEvents = false;
    }

    /// <summary>
    /// For each item whose tdp is set and whose tdl equals selectionKey, rebuilds tdq from the
    /// columns in tdm with the same clause text BuildFilterClause produces.
    /// </summary>
    public void AppendFilterClauses(ref ActItem[] items)
    {
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].tdp && items[i].tdl == selectionKey)
            {
                // Cleared first, so the clauses replace any earlier text instead of being appended
                // to it.
                items[i].tdq = string.Empty;
                string[] columns = StringUtils.SplitTrimmed(items[i].tdm, ',');
                foreach (string column in columns)
                {
                    // A ref local makes the assignment below update the array element itself.
                    ref var item = ref items[i];
                    string previous = items[i].tdq;
                    var parts = new string[5] { column, StringTable.GetString(-1790049013), TemplateText.FormatDateOnly(fromPicker.GetCurrentValue().Value, ExtControls.DBIO.ProviderKind), StringTable.GetString(-1790397364), null };
                    System.DateTime end = toPicker.GetCurrentValue().Value;
                    end = end.Date;
                    end = end.AddDays(1.0);
                    parts[4] = TemplateText.FormatDateTime(end.AddSeconds(-1.0), ExtControls.DBIO.ProviderKind);
                    item.tdq = StringUtils.JoinWithSeparator(previous, string.Concat(parts), StringTable.GetString(-1790039521));
                }

                // Only a multi-column clause gets the surrounding prefix and suffix text.
                if (columns.Length > 1)
                    items[i].tdq = StringTable.GetString(-1790423200) + items[i].tdq + StringTable.GetString(-1790397752);
            }
        }
    }

    /// <summary>
    /// Changes are ignored while the drop-down is open; the CloseUp handler forwards one call when
    /// the value has changed. Checking customRadio unchecks the presets, whose handlers then return
    /// because their Checked is false.
    /// </summary>
    private void FromPicker_ValueChanged(object sender, EventArgs e)
    {
        if (suppressEvents || fromDropDownOpen)
            return;
        customRadio.Checked = true;
        ApplySelection();
    }

    private void ToPicker_ValueChanged(object sender, EventArgs e)
    {
        if (suppressEvents || toDropDownOpen)
            return;
        customRadio.Checked = true;
        ApplySelection();
    }

    /// <summary>
    /// Starts from today, so the result is never later than today; an empty array gives MinValue.
    /// </summary>
    private System.DateTime GetMinimum(System.DateTime[] dates)
    {
        System.DateTime result;
        if (dates.Length == 0)
        {
            result = System.DateTime.MinValue;
        }
        else
        {
            System.DateTime minimum = System.DateTime.Today;
            foreach (System.DateTime date in dates)
                minimum = (date < minimum) ? date : minimum;
            result = minimum;
        }

        return result;
    }

    /// <summary>
    /// Starts from MinValue; an empty array gives today.
    /// </summary>
    private System.DateTime GetMaximum(System.DateTime[] dates)
    {
        System.DateTime result;
        if (dates.Length == 0)
        {
            result = System.DateTime.Today;
        }
        else
        {
            System.DateTime maximum = System.DateTime.MinValue;
            foreach (System.DateTime date in dates)
                maximum = (date > maximum) ? date : maximum;
            result = maximum;
        }

        return result;
    }

    /// <summary>
    /// Restores the range bounds with events suppressed, then applies the choice once.
    /// </summary>
    private void AllPeriodRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (suppressEvents || !allPeriodRadio.Checked)
            return;
        suppressEvents = true;
        fromPicker.SetValue((System.DateTime?)rangeFrom);
        toPicker.SetValue((System.DateTime?)rangeTo);
        suppressEvents = false;
        ApplySelection();
    }

    private void LastMonthRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (suppressEvents || !lastMonthRadio.Checked)
            return;
        suppressEvents = true;
        // Uses Now, time included, where SetRange uses Today. The filter methods take only the
        // Date of the to value.
        fromPicker.Text = System.DateTime.Now.AddMonths(-1).AddDays(1.0).ToString();
        toPicker.Text = System.DateTime.Now.ToString();
        suppressEvents = false;
        ApplySelection();
    }

    private void CurrentMonthRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (suppressEvents || !currentMonthRadio.Checked)
            return;
        suppressEvents = true;
        fromPicker.Text = StringTable.GetString(-1790048933) + System.DateTime.Now.Month.ToString() + StringTable.GetString(-1790398770) + System.DateTime.Now.Year.ToString();
        toPicker.Text = System.DateTime.Now.ToString();
        suppressEvents = false;
        ApplySelection();
    }

    private void TodayRadio_CheckedChanged(object sender, EventArgs e)
    {
        if (suppressEvents || !todayRadio.Checked)
            return;
        suppressEvents = true;
        fromPicker.Text = System.DateTime.Now.ToString();
        toPicker.Text = System.DateTime.Now.ToString();
        suppressEvents = false;
        ApplySelection();
    }

    private void ToPicker_DropDown(object sender, EventArgs e)
    {
        toDropDownOpen = true;
        // Remembers the value at open so CloseUp can tell whether the user picked a different
        // date.
        toBeforeDropDown = toPicker.GetCurrentValue().Value;
    }

    private void ToPicker_CloseUp(object sender, EventArgs e)
    {
        // The flag is cleared before forwarding, because ToPicker_ValueChanged would otherwise
        // ignore the call.
        toDropDownOpen = false;
        if (suppressEvents)
            return;
        System.DateTime? current = toPicker.GetCurrentValue();
        System.DateTime previous = toBeforeDropDown;
        if (!current.HasValue || current.GetValueOrDefault() != previous)
        {
            ToPicker_ValueChanged(toPicker, e);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the child controls. The from picker's DropDown and CloseUp handlers and
    /// the last-week handler are lambdas that follow the same logic as their named to-picker and
    /// preset counterparts. customRadio gets no CheckedChanged handler, so checking it does nothing
    /// until a picker change calls ApplySelection.
    /// </summary>
    private void InitializeComponent()
    {
        fromPicker = new NullableDatePicker();
        fromLabel = new Label();
        toLabel = new Label();
        toPicker = new NullableDatePicker();
        lastMonthRadio = new RadioButton();
        allPeriodRadio = new RadioButton();
        currentMonthRadio = new RadioButton();
        lastWeekRadio = new RadioButton();
        todayRadio = new RadioButton();
        customRadio = new RadioButton();
        SuspendLayout();
        fromPicker.CausesValidation = false;
        fromPicker.CustomFormat = StringTable.GetString(-1790341502);
        fromPicker.Format = DateTimePickerFormat.Custom;
        fromPicker.Location = new Point(63, 5);
        fromPicker.Name = StringTable.GetString(-1790049100);
        fromPicker.Size = new Size(93, 20);
        fromPicker.TabIndex = 0;
        fromPicker.CloseUp += (object sender, EventArgs e) =>
            {
                fromDropDownOpen = false;
                if (suppressEvents)
                    return;
                System.DateTime? current = fromPicker.GetCurrentValue();
                System.DateTime previous = fromBeforeDropDown;
                if (!current.HasValue || current.GetValueOrDefault() != previous)
                {
                    FromPicker_ValueChanged(fromPicker, e);
                }
            };
        fromPicker.ValueChanged += FromPicker_ValueChanged;
        fromPicker.DropDown += (object sender, EventArgs e) =>
            {
                fromDropDownOpen = true;
                fromBeforeDropDown = fromPicker.GetCurrentValue().Value;
            };
        fromLabel.AutoSize = true;
        fromLabel.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        fromLabel.Location = new Point(3, 9);
        fromLabel.Name = StringTable.GetString(-1790274941);
        fromLabel.Size = new Size(54, 13);
        fromLabel.TabIndex = 1;
        fromLabel.Text = StringTable.GetString(-1790049142);
        toLabel.AutoSize = true;
        toLabel.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        toLabel.Location = new Point(162, 9);
        toLabel.Name = StringTable.GetString(-1790233645);
        toLabel.Size = new Size(19, 13);
        toLabel.TabIndex = 1;
        toLabel.Text = StringTable.GetString(-1790049053);
        toPicker.CausesValidation = false;
        toPicker.CustomFormat = StringTable.GetString(-1790341502);
        toPicker.Format = DateTimePickerFormat.Custom;
        toPicker.Location = new Point(187, 5);
        toPicker.Name = StringTable.GetString(-1790049044);
        toPicker.Size = new Size(98, 20);
        toPicker.TabIndex = 0;
        toPicker.CloseUp += ToPicker_CloseUp;
        toPicker.ValueChanged += ToPicker_ValueChanged;
        toPicker.DropDown += ToPicker_DropDown;
        lastMonthRadio.AutoSize = true;
        lastMonthRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        lastMonthRadio.Location = new Point(390, 7);
        lastMonthRadio.Name = StringTable.GetString(-1790048826);
        lastMonthRadio.Size = new Size(116, 17);
        lastMonthRadio.TabIndex = 2;
        lastMonthRadio.TabStop = true;
        lastMonthRadio.Text = StringTable.GetString(-1790049086);
        lastMonthRadio.UseVisualStyleBackColor = true;
        lastMonthRadio.CheckedChanged += LastMonthRadio_CheckedChanged;
        allPeriodRadio.AutoSize = true;
        allPeriodRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        allPeriodRadio.Location = new Point(296, 7);
        allPeriodRadio.Name = StringTable.GetString(-1790048776);
        allPeriodRadio.Size = new Size(79, 17);
        allPeriodRadio.TabIndex = 2;
        allPeriodRadio.TabStop = true;
        allPeriodRadio.Text = StringTable.GetString(-1790049239);
        allPeriodRadio.UseVisualStyleBackColor = true;
        allPeriodRadio.CheckedChanged += AllPeriodRadio_CheckedChanged;
        currentMonthRadio.AutoSize = true;
        currentMonthRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        currentMonthRadio.Location = new Point(656, 7);
        currentMonthRadio.Name = StringTable.GetString(-1790048985);
        currentMonthRadio.Size = new Size(105, 17);
        currentMonthRadio.TabIndex = 2;
        currentMonthRadio.TabStop = true;
        currentMonthRadio.Text = StringTable.GetString(-1790049280);
        currentMonthRadio.UseVisualStyleBackColor = true;
        currentMonthRadio.CheckedChanged += CurrentMonthRadio_CheckedChanged;
        lastWeekRadio.AutoSize = true;
        lastWeekRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        lastWeekRadio.Location = new Point(521, 7);
        lastWeekRadio.Name = StringTable.GetString(-1790048810);
        lastWeekRadio.Size = new Size(120, 17);
        lastWeekRadio.TabIndex = 2;
        lastWeekRadio.TabStop = true;
        lastWeekRadio.Text = StringTable.GetString(-1790049181);
        lastWeekRadio.UseVisualStyleBackColor = true;
        lastWeekRadio.CheckedChanged += (object sender, EventArgs e) =>
            {
                if (suppressEvents || !lastWeekRadio.Checked)
                    return;
                suppressEvents = true;
                fromPicker.Text = System.DateTime.Now.AddDays(-7.0).AddDays(1.0).ToString();
                toPicker.Text = System.DateTime.Now.ToString();
                suppressEvents = false;
                ApplySelection();
            };
        todayRadio.AutoSize = true;
        todayRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        todayRadio.Location = new Point(776, 7);
        todayRadio.Name = StringTable.GetString(-1790048968);
        todayRadio.Size = new Size(67, 17);
        todayRadio.TabIndex = 3;
        todayRadio.TabStop = true;
        todayRadio.Text = StringTable.GetString(-1790049208);
        todayRadio.UseVisualStyleBackColor = true;
        todayRadio.CheckedChanged += TodayRadio_CheckedChanged;
        customRadio.AutoSize = true;
        customRadio.Font = new Font(StringTable.GetString(-1790405759), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        customRadio.Location = new Point(858, 7);
        customRadio.Name = StringTable.GetString(-1790049185);
        customRadio.Size = new Size(117, 17);
        customRadio.TabIndex = 3;
        customRadio.TabStop = true;
        customRadio.Text = StringTable.GetString(-1790048338);
        customRadio.UseVisualStyleBackColor = true;
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Transparent;
        Controls.Add(customRadio);
        Controls.Add(todayRadio);
        Controls.Add(lastWeekRadio);
        Controls.Add(currentMonthRadio);
        Controls.Add(allPeriodRadio);
        Controls.Add(lastMonthRadio);
        Controls.Add(toLabel);
        Controls.Add(fromLabel);
        Controls.Add(toPicker);
        Controls.Add(fromPicker);
        Name = StringTable.GetString(-1789936804);
        Size = new Size(979, 32);
        ResumeLayout(false);
        PerformLayout();
    }

    public SaveHandler SaveSelection;
    public LoadHandler LoadSelection;
    /// <summary>
    /// Shared re-entrancy flag checked by every value and radio handler; it is public, so outside
    /// code can set it as well.
    /// </summary>
    public bool suppressEvents = false;
    /// <summary>
    /// True between a picker's DropDown and CloseUp.
    /// </summary>
    private bool fromDropDownOpen = false;
    private bool toDropDownOpen = false;
    /// <summary>
    /// Dates that SetRange computes from the saved choice before writing them to the pickers.
    /// </summary>
    private System.DateTime selectedFrom;
    private System.DateTime selectedTo;
    /// <summary>
    /// Fixed clamp bounds used by SetRange.
    /// </summary>
    private System.DateTime minDate = new System.DateTime(2000, 1, 1);
    private System.DateTime maxDate = new System.DateTime(2099, 12, 31);
    /// <summary>
    /// Clamped range from SetRange, restored by the all-period radio.
    /// </summary>
    private System.DateTime rangeFrom;
    private System.DateTime rangeTo;
    /// <summary>
    /// Passed to the save and load delegates and compared with each item's tdl.
    /// </summary>
    private long selectionKey = 0L;
    /// <summary>
    /// Key of this control's entry in OverrideStore.
    /// </summary>
    private long ownerId = 0L;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private SelectionChangedHandler selectionChanged;

    /// <summary>
    /// Picker values captured when each drop-down opens.
    /// </summary>
    private System.DateTime fromBeforeDropDown;
    private System.DateTime toBeforeDropDown;
    private NullableDatePicker fromPicker;
    private Label fromLabel;
    private Label toLabel;
    private NullableDatePicker toPicker;
    private RadioButton allPeriodRadio;
    private RadioButton currentMonthRadio;
    private RadioButton lastWeekRadio;
    private RadioButton todayRadio;
    private RadioButton customRadio;
    public RadioButton lastMonthRadio;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Its result must not be null, since SetRange calls ToLower on it.
    /// </summary>
    public delegate string LoadHandler(long key);

    public delegate void SaveHandler(long key, string value);

    public delegate void SelectionChangedHandler(object sender, EventArgs e);
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// DatePicker editor supported with a label and a nullable date picker
/// </summary>
public sealed class DatePickerPanel : UserControl
{
    bool noTimeSpan;

    private ValueChangedHandler valueChangedEvent;

    private NullableDatePicker cache_DtpFecha;
    private Label lblFecha;
    private Label lblShadow;
    private IContainer components = null;

    public DatePickerPanel()
    {
        InitializeComponent();
        SetValue(DateTime.Now);

        new NonClientBorderWindow(this, new PaddedBrush(new Padding(1), new HatchBrush(HatchStyle.Cross, Color.White, Color.White)));
        // The label text is set here as well as inside EditorVisibility so it matches the value
        // set just above. An empty value or an unchecked box gives an empty label.
        lblFecha.Text = (!cache_DtpFecha.GetCurrentValue().HasValue) ? string.Empty : ((IsChecked()) ? ((this.GetShowCheckBox() && noTimeSpan == false) ? GetValue().Value.ToLongDateString() : (GetValue().Value.ToShortDateString())) : string.Empty);
        EditorVisibility(true);
    }

    /// <summary>
    /// Gets value DateTimePickerFormat for the control
    /// </summary>
    /// <returns></returns>
    public DateTimePickerFormat GetFormat()
    {
        return cache_DtpFecha.Format;
    }

    /// <summary>
    /// Sets value DateTimePickerFormat for the control
    /// </summary>
    /// <param name="value"></param>
    public void SetFormat(DateTimePickerFormat value)
    {
        cache_DtpFecha.Format = value;
    }

    /// <summary>
    /// Gets value custom format for the control
    /// </summary>
    /// <returns></returns>
    public string GetCustomFormat()
    {
        return cache_DtpFecha.CustomFormat;
    }
    /// <summary>
    /// Sets Value DateTimePicker Format
    /// </summary>
    /// <param name="value"></param>
    public void SetCustomFormat(string value)
    {
        cache_DtpFecha.CustomFormat = value;
    }

    /// <summary>
    /// Gets value DateTime from the control
    /// </summary>
    /// <returns></returns>
    public DateTime? GetValue()
    {
        return cache_DtpFecha.GetCurrentValue();
    }
    /// <summary>
    /// Sets value DateTime to the control
    /// </summary>
    /// <param name="value"></param>
    public void SetValue(DateTime? value)
    {
        cache_DtpFecha.SetValue(value);
    }

    /// <summary>
    /// Determines whether the checkbox is checked
    /// </summary>
    /// <returns></returns>
    public bool IsChecked()
    {
        return cache_DtpFecha.Checked;
    }
    /// <summary>
    /// Sets if the checkbox is checked
    /// </summary>
    /// <param name="value"></param>
    public void SetChecked(bool value)
    {
        cache_DtpFecha.Checked = value;
        // Unlike the other label updates, this ignores the short-date setting and reads
        // GetValue().Value without first checking it has a value.
        lblFecha.Text = this.IsChecked() ? (GetShowCheckBox() ? GetValue().Value.ToLongDateString() : (GetValue().Value.ToShortDateString())) : string.Empty;
    }

    /// <summary>
    /// Gets whether the picker accepts an empty value
    /// </summary>
    /// <returns></returns>
    public bool GetAllowNull()
    {
        return cache_DtpFecha.AllowNull;
    }
    /// <summary>
    /// Sets whether the picker accepts an empty value
    /// </summary>
    /// <param name="value"></param>
    public void SetAllowNull(bool value)
    {
        cache_DtpFecha.AllowNull = value;
    }

    /// <summary>
    /// Gets whether the label always shows the short date
    /// </summary>
    /// <returns></returns>
    public bool GetUseShortDate() => noTimeSpan;
    /// <summary>
    /// Sets whether the label always shows the short date
    /// </summary>
    /// <param name="value"></param>
    public void SetUseShortDate(bool value) => noTimeSpan = value;

    /// <summary>
    /// Value Changed event handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ValueChangedHandler(object sender, EventArgs e);

    /// <summary>
    /// Adds a Value Changed handler
    /// </summary>
    /// <param name="value"></param>
    public void AddValueChangedHandler(ValueChangedHandler value)
    {
        // Lock-free add: it retries until no other thread has replaced the handler list between
        // the read and the swap.
        ValueChangedHandler eventHandler = this.valueChangedEvent;

        ValueChangedHandler eventHandlerResult;

        do
        {
            eventHandlerResult = eventHandler;

            ValueChangedHandler expr = (ValueChangedHandler)System.Delegate.Combine(eventHandlerResult, value);

            eventHandler = System.Threading.Interlocked.CompareExchange<ValueChangedHandler>(ref this.valueChangedEvent, expr, eventHandlerResult);
        }
        while ((object)eventHandler != (object)eventHandlerResult);
    }

    /// <summary>
    /// Removes a Value Changed handler
    /// </summary>
    /// <param name="value"></param>
    public void RemoveValueChangedHandler(ValueChangedHandler value)
    {
        // Same retry loop as AddValueChangedHandler, but using Delegate.Remove. Removing a handler
        // that was never added leaves the list as it was.
        ValueChangedHandler eventHandler = this.valueChangedEvent;

        ValueChangedHandler eventHandlerResult;

        do
        {
            eventHandlerResult = eventHandler;

            ValueChangedHandler expr = (ValueChangedHandler)System.Delegate.Remove(eventHandlerResult, value);

            eventHandler = System.Threading.Interlocked.CompareExchange<ValueChangedHandler>(ref this.valueChangedEvent, expr, eventHandlerResult);
        }
        while ((object)eventHandler != (object)eventHandlerResult);
    }

    /// <summary>
    /// Handle Value Changed event
    /// </summary>
    /// <param name="e"></param>
    public void OnValueChanged(System.EventArgs e)
    {
        // The handler is copied to a local first, so a concurrent remove cannot set it to null
        // between the check and the call.
        ValueChangedHandler handler = valueChangedEvent;

        if ((object)handler != null)
        {
            handler(this, e);
        }
    }

    /// <summary>
    /// Puts the picker into its empty state
    /// </summary>
    public void ClearValue()
    {
        cache_DtpFecha.ApplyEmptyState();
        SyncLabelBackColor();
    }

    /// <summary>
    /// Gets whether the picker shows its checkbox
    /// </summary>
    /// <returns></returns>
    public bool GetShowCheckBox()
    {
        return cache_DtpFecha.ShowCheckBox;
    }
    /// <summary>
    /// Sets whether the picker shows its checkbox and aligns the label text
    /// </summary>
    /// <param name="value"></param>
    public void SetShowCheckBox(bool value)
    {
        cache_DtpFecha.ShowCheckBox = value;
        if (value)
        {
            lblFecha.TextAlign = ContentAlignment.TopCenter;
        }
        else
        {
            // With no checkbox the label is moved one pixel left and aligned left so its text
            // lines up with the picker text.
            lblFecha.Left = -1;
            lblFecha.TextAlign = ContentAlignment.TopLeft;
        }
    }

    // Method sets the BackColor in Lbl and Shadow Lbl (label) controls
    private void SyncLabelBackColor()
    {
        // Changing the BackColor in the lblFecha
        if (cache_DtpFecha.GetNullColor() == Palette.Plain || cache_DtpFecha.GetNullColor() == Palette.InfoTint)
            lblFecha.BackColor = Color.Transparent;
        else
            lblFecha.BackColor = cache_DtpFecha.GetNullColor();
        // Changing the BackColor in the lblShadow
        lblShadow.BackColor = lblFecha.BackColor;
    }

    /// <summary>
    /// Sets the format options of the picker
    /// </summary>
    /// <param name="value"></param>
    public void SetCheckedState(bool value)
    {
        cache_DtpFecha.SetFormatOptions(value, false);
    }

    /// <summary>
    /// Resets the picker to the given value, an empty value shows the label
    /// </summary>
    /// <param name="value"></param>
    public void SetNullableValue(System.DateTime? value)
    {
        cache_DtpFecha.ResetValue(value);
        // An empty value switches back to the label view. A set value only refreshes the colors
        // and leaves the current view as it is.
        if (!value.HasValue) EditorVisibility(true); else this.SyncLabelBackColor();
    }

    /// <summary>
    /// Changes the color according to the DateTimePicker state
    /// </summary>
    public void ClearPickerValue()
    {
        cache_DtpFecha.UpdateColor();
        // Changing the BackColor
        SyncLabelBackColor();
    }

    /// <summary>
    /// True shows the label and hides the picker. False shows the picker and gives it focus. The
    /// label text is recomputed on every switch.
    /// </summary>
    private void EditorVisibility(bool e)
    {
        cache_DtpFecha.Visible = !e;
        this.SyncLabelBackColor();

        lblFecha.Text = !cache_DtpFecha.GetCurrentValue().HasValue ? string.Empty : this.IsChecked() ? (GetShowCheckBox() && noTimeSpan == false ? GetValue().Value.ToLongDateString() : GetValue().Value.ToShortDateString()) : string.Empty;

        lblFecha.Visible = e;
        lblShadow.Visible = e;
        if (!e)
            cache_DtpFecha.Focus();
    }

    // Handle the MouseDown on the label to show the DateTimePicker
    private void ValueChangeDPF(object sender, MouseEventArgs e)
    {
        EditorVisibility(false);
    }

    private void FocusLostevent(object sender, EventArgs e)
    {
        // Making Visible the lblFecha
        EditorVisibility(true);
    }

    /// <summary>
    /// Determines whether the picker value has changed
    /// </summary>
    /// <returns></returns>
    public bool IsFocusedInput()
    {
        return cache_DtpFecha.HasChanged();
    }

    /// <summary>
    /// SetChecked writes the label first, then the next line writes it again with the short-date
    /// setting and a null check. It must stay last.
    /// </summary>
    private void DpValueChanged(object sender, EventArgs e)
    {
        this.SetChecked(cache_DtpFecha.Checked);

        lblFecha.Text = !cache_DtpFecha.GetCurrentValue().HasValue ? string.Empty : this.IsChecked() ? (GetShowCheckBox() && noTimeSpan == false ? GetValue().Value.ToLongDateString() : (GetValue().Value.ToShortDateString())) : string.Empty;
        OnValueChanged(e);
    }

    private void DpKeyDown(object sender, KeyEventArgs e)
    {
        // Enter and Tab move focus to the next control, and leaving raises Leave, which shows the
        // label again.
        if (e.KeyData == Keys.Return || e.KeyData == Keys.Tab)
            this.Parent.SelectNextControl(this, true, true, false, true);
        // The key is always passed on to the panel's own KeyDown handlers, even after moving
        // focus.
        this.OnKeyDown(e);
    }

    private void FocusEnter(object sender, EventArgs e)
    {
        EditorVisibility(false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lblFecha = new System.Windows.Forms.Label();
        this.cache_DtpFecha = new NullableDatePicker(this.components);
        this.lblShadow = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // lblFecha
        // 
        this.lblFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lblFecha.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblFecha.Location = new System.Drawing.Point(0, 3);
        this.lblFecha.Margin = new System.Windows.Forms.Padding(0);
        this.lblFecha.Name = StringTable.GetString(-1790044279);
        this.lblFecha.Size = new System.Drawing.Size(155, 19);
        this.lblFecha.TabIndex = 1;
        this.lblFecha.Text = StringTable.GetString(-1790274941);
        this.lblFecha.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.lblFecha.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ValueChangeDPF);
        // 
        // cache_DtpFecha
        // 
        this.cache_DtpFecha.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        this.cache_DtpFecha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.cache_DtpFecha.CustomFormat = StringTable.GetString(-1790341502);
        this.cache_DtpFecha.Font = new System.Drawing.Font(StringTable.GetString(-1790406819), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.cache_DtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.cache_DtpFecha.Location = new System.Drawing.Point(0, 0);
        this.cache_DtpFecha.Margin = new System.Windows.Forms.Padding(0);
        this.cache_DtpFecha.Name = StringTable.GetString(-1790043153);
        this.cache_DtpFecha.Size = new System.Drawing.Size(155, 21);
        this.cache_DtpFecha.TabIndex = 0;
        this.cache_DtpFecha.TabStop = false;
        this.cache_DtpFecha.SetValue(new System.DateTime(2010, 9, 9, 15, 54, 48, 557));
        this.cache_DtpFecha.Visible = false;
        this.cache_DtpFecha.ValueChanged += new System.EventHandler(this.DpValueChanged);
        this.cache_DtpFecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DpKeyDown);
        // 
        // lblShadow
        // 
        this.lblShadow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lblShadow.Location = new System.Drawing.Point(0, 0);
        this.lblShadow.Name = StringTable.GetString(-1790044175);
        this.lblShadow.Size = new System.Drawing.Size(155, 23);
        this.lblShadow.TabIndex = 2;
        // 
        // DatePickerPanel
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Transparent;
        this.Controls.Add(this.cache_DtpFecha);
        this.Controls.Add(this.lblFecha);
        this.Controls.Add(this.lblShadow);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = StringTable.GetString(-1790043194);
        this.Size = new System.Drawing.Size(155, 23);
        this.Leave += new System.EventHandler(this.FocusLostevent);
        this.Enter += new System.EventHandler(this.FocusEnter);
        this.ResumeLayout(false);
    }
}

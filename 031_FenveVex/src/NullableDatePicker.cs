using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Date picker that can hold no date, and tints its background when the value differs from
/// BaselineValue.
/// </summary>
public sealed class NullableDatePicker : DateTimePicker
{
    private const int WM_ERASEBKGND = 0x14;

    //Value the current date is compared against for highlighting
    public System.Nullable<System.DateTime> BaselineValue;
    //Set while the value is being cleared
    private bool clearingValue = false;
    //Whether to use the alternative long format
    private bool useNowAsDefaultFormat;
    //Whether to display dates in long or short format
    private bool useLongFormat;
    //Current value, empty when no date is set
    private System.Nullable<System.DateTime> currentValue = DateTime.Now;
    /// <summary>
    /// Set while the dropdown calendar is open so that each day the user moves to does not raise
    /// ValueChanged; CloseUp clears it and raises one change instead.
    /// </summary>
    private bool skipPrepValueChanged;
    public bool AllowNull = false;
    public Color NullColor;
    private IContainer components = null;

    public NullableDatePicker()
    {
        InitializeComponent();
    }

    public NullableDatePicker(System.ComponentModel.IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    //Returns the current value of the DateTimePicker
    public System.Nullable<System.DateTime> GetCurrentValue()
    {
        return this.currentValue;
    }

    //Sets the value, an empty value clears the DateTimePicker
    public void SetValue(System.Nullable<System.DateTime> value)
    {
        //Determine if null value set
        if (value == null)
        {
            //Make sure that default format takes care of formatting
            this.CustomFormat = StringTable.GetString(-1790408778);
            //Set the empty date flag
            this.currentValue = new Nullable<DateTime>();
            // The flag stops the ValueChanged handler from reading Checked false as a user edit
            // and calling SetValue again.
            clearingValue = true;
            this.Checked = false;
            clearingValue = false;
        }
        else
        {
            //Bool flag to tell  if we have changed from Null to value
            bool changed = !this.currentValue.HasValue;
            this.currentValue = value;
            //Set the value
            this.Checked = true;
            // If Value already equals the new date, setting it raises no event, so the change from
            // no date to a date is raised by hand.
            bool valonly = Value == value.Value;
            //Set value
            Value = value.Value;
            if (valonly & changed)
                base.OnValueChanged(new EventArgs());
        }
        //Ensure display is correct
        FormatDateText();
        UpdateColor();
    }

    public System.Drawing.Color GetNullColor()
    {
        return this.NullColor;
    }

    public void SetNullColor(Color color)
    {
        this.NullColor = color;
        this.Invalidate();
    }

    //Custom background painting
    protected override void WndProc(ref System.Windows.Forms.Message msg)
    {
        //Check if its a background erase event
        if (msg.Msg == WM_ERASEBKGND)
        {
            //Create appropriate graphics object
            System.Drawing.Graphics g
                = System.Drawing.Graphics.FromHdc(msg.WParam);
            //Fill in the client rectangle
            g.FillRectangle(new System.Drawing.SolidBrush(NullColor), ClientRectangle);
            // The message is not passed on, so the default erase never paints over the NullColor
            // fill.
            g.Dispose();
        }
        else
        {
            //Pass msg on to base
            base.WndProc(ref msg);
        }
    }

    //Handle focus lost
    private void DateTimePicker_Leave(object sender, System.EventArgs e)
    {
        //Set color
        UpdateColor();
    }

    //Returns true if the current value differs from the baseline value
    public bool HasChanged()
    {
        System.Nullable<System.DateTime> tempVal = GetCurrentValue();
        System.Nullable<System.DateTime> tempVal2 = this.BaselineValue;
        // Changed when exactly one side has a date, or both have dates that differ; two empty
        // values count as unchanged. The full date and time are compared here, while UpdateColor
        // compares only the date.
        bool formatAsIfChanged = tempVal.HasValue == tempVal2.HasValue ? tempVal.HasValue ? (DateTime)tempVal != (DateTime)tempVal2 : false : true;
        return formatAsIfChanged;
    }

    public void ApplyEmptyState()
    {
        SetNullColor(Palette.ErrorTint);
    }

    //Set colors according to rules
    public void UpdateColor()
    {
        // Without AllowNull, or with no checked value, the background is always plain, so the
        // change tint is shown only for nullable pickers holding a date.
        if (!(currentValue.HasValue && Checked)
                   || !AllowNull)
        {
            SetNullColor(Palette.Plain);
        }
        else if (!BaselineValue.HasValue || !GetCurrentValue().HasValue)
        {
            System.Nullable<System.DateTime> tempVal = this.BaselineValue;
            System.Nullable<System.DateTime> tempVal2 = GetCurrentValue();
            //Not the same, so changed and format accordingly
            SetNullColor(Nullable.Equals(tempVal, tempVal2) ? Palette.Plain : Palette.SuccessTint);
        }
        else
        {
            //Just check date
            System.Nullable<System.DateTime> tempVal3 = GetCurrentValue();
            // Compares only the date part, so 1 June 09:00 against 1 June 17:30 stays plain.
            if (tempVal3.Value.Date == BaselineValue.Value.Date)
                SetNullColor(Palette.Plain);
            else
                SetNullColor(Palette.SuccessTint);
        }
    }

    //Sets the value and makes it the baseline
    public void ResetValue(System.Nullable<System.DateTime> value)
    {
        SetValue(value);
        // The baseline is set after SetValue, so the colour update inside SetValue still compares
        // with the old baseline; the second UpdateColor corrects it.
        BaselineValue = value;
        UpdateColor();
    }

    //Set the format flags that determine presentation
    public void SetFormatOptions(bool longFormat, bool useNullDateName)
    {
        //Set flags
        this.useLongFormat = longFormat;
        this.useNowAsDefaultFormat = useNullDateName;
        //Ensure display correct
        FormatDateText();
        UpdateColor();
    }

    //Highlights an empty value, returns whether a value is set
    public bool EnsureValue()
    {
        if (!GetCurrentValue().HasValue)
            ApplyEmptyState();
        return GetCurrentValue().HasValue;
    }

    //Formats DateTimePicker to display appropriately
    private void FormatDateText()
    {
        //Set format
        if (!GetCurrentValue().HasValue)
        {
            CustomFormat = StringTable.GetString(-1790408778);
        }
        else
        {
            this.CustomFormat = useLongFormat
            ? (useNowAsDefaultFormat ? StringTable.GetString(-1790259464) : StringTable.GetString(-1790018391))
            : StringTable.GetString(-1790341502);
        }
        // Format must be Custom or CustomFormat set above is ignored.
        this.Format = DateTimePickerFormat.Custom;
    }

    //Handle dropdown closed to ensure correct value
    protected override void OnCloseUp(System.EventArgs e)
    {
        skipPrepValueChanged = false;
        base.OnCloseUp(e);
    }

    //Handle value changed to ensure correct value
    protected override void OnValueChanged(System.EventArgs e)
    {
        if (!skipPrepValueChanged)
            base.OnValueChanged(e);
        UpdateColor();
    }

    //Take care of an empty date
    private void ComboDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode != Keys.Delete)
        {
            return;
        }
        // Delete clears the date only when the checkbox is shown, since otherwise the cleared
        // state could not be set back by the user.
        if (ShowCheckBox)
            SetValue(null);
    }

    protected override void OnDropDown(System.EventArgs e)
    {
        skipPrepValueChanged = true;
        base.OnDropDown(e);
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
        this.SuspendLayout();
        this.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
        this.ValueChanged += new System.EventHandler(delegate(System.Object o, System.EventArgs e)
        {
            if (clearingValue) return;
            System.Nullable<System.DateTime> newValue;
            if (!this.Checked)
                newValue = default(System.Nullable<System.DateTime>);
            else
                newValue = new System.Nullable<DateTime>(this.Value);
            this.SetValue(newValue);
            this.UpdateColor();
        });
        this.Leave += new System.EventHandler(this.DateTimePicker_Leave);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(delegate(System.Object o, System.Windows.Forms.KeyEventArgs k)
        {
            this.UpdateColor();
        });
        this.CloseUp += new System.EventHandler(delegate(System.Object o, System.EventArgs ev)
        {
            this.OnValueChanged(new EventArgs());
        });
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ComboDate_KeyDown);
        this.ResumeLayout(false);
    }
}

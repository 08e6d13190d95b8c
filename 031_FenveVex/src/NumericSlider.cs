using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A track bar with a linked text box for its value
/// </summary>
public sealed class NumericSlider : UserControl
{
    private ValueChangedHandler _trackMagicValueChanged;
    private TrackBar trackBar;
    private ValidatedTextBox2 txtValue;
    private Label tickLabel1;
    private Label tickLabel3;
    private Label tickLabel2;
    private Label tickLabel4;
    private Label tickLabel5;
    private Label tickLabel6;
    private IContainer components = null;

    /// <summary>
    /// Constructor
    /// </summary>
    public NumericSlider()
    {
        InitializeComponent();
    } //End constructor

    /// <summary>
    /// Adds a change listener to the track bar value change
    /// <param name="paramTrackMagicValueChanged"></param>
    /// </summary>
    public void AddValueChanged(ValueChangedHandler paramTrackMagicValueChanged)
    {
        //Get a local pointer to the current value of the event. This is required because the both statements could execute on different threads.
        ValueChangedHandler trackChanged = _trackMagicValueChanged;

        ValueChangedHandler newTrackChanged;
        do
        {
            //Get a copy of the value before its modified
            newTrackChanged = trackChanged;

            //Create the new value
            ValueChangedHandler newvalue = (ValueChangedHandler)Delegate.Combine(newTrackChanged, paramTrackMagicValueChanged);

            //Store the new value to the old value. This compare and swap idiom will ensure that an old value won't be overwritten by another thread so if the value has been modified since it was read from memory so the whole loop is restarted. This is also done without lock 
            trackChanged = System.Threading.Interlocked.CompareExchange(ref _trackMagicValueChanged, newvalue, newTrackChanged);

            //Do this until there is no one else but us has tried to publish the delegate to the event.
        } while (trackChanged != newTrackChanged);
    } //End method

    /// <summary>
    /// Removes a change listener
    /// <param name="paramTrackMagicValueChanged"></param>
    /// </summary>
    public void RemoveValueChanged(ValueChangedHandler paramTrackMagicValueChanged)
    {
        //Get a local pointer to the current value of the event. This is required because the both statements could execute on different threads.
        ValueChangedHandler trackChanged = _trackMagicValueChanged;

        ValueChangedHandler newTrackChanged;
        do
        {
            //Get a copy of the value before its modified
            newTrackChanged = trackChanged;

            //Remove the event
            ValueChangedHandler removeChanged = (ValueChangedHandler)Delegate.Remove(newTrackChanged, paramTrackMagicValueChanged);

            //Store the new value to the old value. This compare and swap idiom will ensure that an old value won't be overwritten by another thread so if the value has been modified since it was read from memory so the whole loop is restarted. This is also done without lock 
            trackChanged = System.Threading.Interlocked.CompareExchange(ref _trackMagicValueChanged, removeChanged, newTrackChanged);

            //Do this until there is no one else who has tried to publish the delegate to the event
        } while (trackChanged != newTrackChanged);
    } //End method

    /// <summary>
    /// Fires the value changed event
    /// </summary>
    public void RaiseValueChanged()
    {
        // The handler is copied to a local, so a concurrent remove cannot null it between the
        // check and the call.
        ValueChangedHandler theEvent = _trackMagicValueChanged;
        theEvent?.Invoke(this, new EventArgs());
    } //End method

    /// <summary>
    /// Returns the trackbar value as integer
    /// </summary>
    /// <returns></returns>
    public int GetValue()
    {
        return trackBar.Value;
    } //End method

    /// <summary>
    /// Sets a new value for the track bar
    /// </summary>
    /// <param name="value"></param>
    public void SetValue(int value)
    {
        // Setting a value outside Minimum..Maximum makes TrackBar throw
        // ArgumentOutOfRangeException.
        trackBar.Value = value;
        txtValue.Text = value.ToString();
        // The text box is validated again so its valid state matches the new value before
        // listeners run.
        txtValue.Validate();
        RaiseValueChanged();
    } //End method

    /// <summary>
    /// Sets the parameter values for this usercontrol
    /// <param name="lowerScale"></param>
    /// <param name="upperScale"></param>
    /// <param name="incrementStep"></param>
    /// </summary>
    public void Configure(int lowerScale, int upperScale, int incrementStep)
    {
        // The text box length is set from the digit count of the upper bound, e.g. 100 gives 3
        // characters. A negative lower bound of more digits, such as -1000 against 100, would not
        // fit.
        txtValue.ApplyConstraints(ValidatedTextBox2.InputKind.Integer, false, upperScale.ToString().Length);
        // Maximum is set before Minimum, and TrackBar raises the other bound when they cross, so a
        // new range entirely below the old one comes out wrong.
        trackBar.Maximum = upperScale;
        trackBar.Minimum = lowerScale;
        trackBar.TickFrequency = incrementStep;
        // Configure puts the value at the lower bound without raising the value-changed event.
        trackBar.Value = lowerScale;
    } //End method

    /// <summary>
    /// Sets the text box value
    /// </summary>
    /// <param name="value"></param>
    public void SetText(int value)
    {
        // Only the text is set; the track bar and listeners are updated through the text box's own
        // change handling.
        txtValue.ResetValue(value.ToString());
    } //End method

    /// <summary>
    /// True if the entered value is valid and within range
    /// </summary>
    /// <returns></returns>
    public bool IsValid()
    {
        return txtValue.IsValid() && __IsWithinRange();
    } //End method

    /// <summary>
    /// Updates the value from the trackbar
    /// </summary>
    private void __TrackBar_Scroll(object sender, EventArgs e)
    {
        // Scrolling goes through SetValue, so the text box and listeners follow every drag step.
        SetValue(trackBar.Value);
    } //End method

    /// <summary>
    /// Checks if the textbox value is within range
    /// </summary>
    private bool __IsWithinRange()
    {
        // Convert.ToInt32 below relies on this check, because non-numeric text would throw.
        if (!txtValue.IsValid()) return false;
        int value = Convert.ToInt32(txtValue.Text);
        if (value < trackBar.Minimum || value > trackBar.Maximum)
        {
            // An out-of-range value is marked invalid, so the user sees why the track bar did not
            // follow.
            txtValue.MarkInvalid();
            return false;
        }
        else return true;
    } //End method

    /// <summary>
    /// Clean up any resources being used
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    } //End method

    /// <summary>
    /// Designer layout
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        trackBar = new TrackBar();
        tickLabel1 = new Label();
        tickLabel3 = new Label();
        tickLabel2 = new Label();
        tickLabel4 = new Label();
        tickLabel5 = new Label();
        tickLabel6 = new Label();
        txtValue = new ValidatedTextBox2(components);
        ((ISupportInitialize)trackBar).BeginInit();
        this.SuspendLayout();
        // 
        // trackBar
        // 
        trackBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        trackBar.Location = new Point(0, 0);
        trackBar.Maximum = 100;
        trackBar.MaximumSize = new Size(295, 45);
        trackBar.MinimumSize = new Size(295, 45);
        trackBar.Name = StringTable.GetString(-1790044994);
        trackBar.Size = new Size(295, 45);
        trackBar.TabIndex = 0;
        trackBar.TickFrequency = 10;
        trackBar.Scroll += new EventHandler(__TrackBar_Scroll);
        // 
        // tickLabel1
        // 
        tickLabel1.Anchor = AnchorStyles.None;
        tickLabel1.AutoSize = true;
        tickLabel1.Location = new Point(7, 29);
        tickLabel1.Name = StringTable.GetString(-1790274941);
        tickLabel1.Size = new Size(14, 15);
        tickLabel1.TabIndex = 2;
        tickLabel1.Text = StringTable.GetString(-1790396692);
        // 
        // tickLabel3
        // 
        tickLabel3.Anchor = AnchorStyles.None;
        tickLabel3.AutoSize = true;
        tickLabel3.Location = new Point(111, 29);
        tickLabel3.Name = StringTable.GetString(-1790233645);
        tickLabel3.Size = new Size(21, 15);
        tickLabel3.TabIndex = 3;
        tickLabel3.Text = StringTable.GetString(-1790045042);
        // 
        // tickLabel2
        // 
        tickLabel2.Anchor = AnchorStyles.None;
        tickLabel2.AutoSize = true;
        tickLabel2.Location = new Point(58, 29);
        tickLabel2.Name = StringTable.GetString(-1790259615);
        tickLabel2.Size = new Size(21, 15);
        tickLabel2.TabIndex = 3;
        tickLabel2.Text = StringTable.GetString(-1790045031);
        // 
        // tickLabel4
        // 
        tickLabel4.Anchor = AnchorStyles.None;
        tickLabel4.AutoSize = true;
        tickLabel4.Location = new Point(165, 29);
        tickLabel4.Name = StringTable.GetString(-1790274729);
        tickLabel4.Size = new Size(21, 15);
        tickLabel4.TabIndex = 3;
        tickLabel4.Text = StringTable.GetString(-1790044960);
        // 
        // tickLabel5
        // 
        tickLabel5.Anchor = AnchorStyles.None;
        tickLabel5.AutoSize = true;
        tickLabel5.Location = new Point(219, 29);
        tickLabel5.Name = StringTable.GetString(-1790274787);
        tickLabel5.Size = new Size(21, 15);
        tickLabel5.TabIndex = 3;
        tickLabel5.Text = StringTable.GetString(-1790044949);
        // 
        // tickLabel6
        // 
        tickLabel6.Anchor = AnchorStyles.None;
        tickLabel6.AutoSize = true;
        tickLabel6.Location = new Point(269, 29);
        tickLabel6.Name = StringTable.GetString(-1790274594);
        tickLabel6.Size = new Size(28, 15);
        tickLabel6.TabIndex = 3;
        tickLabel6.Text = StringTable.GetString(-1790044942);
        // 
        // txtValue
        // 
        txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        txtValue.BackColor = Color.White;
        txtValue.SetDataType(ValidatedTextBox2.InputKind.Text);
        txtValue.SetInitialText(null);
        txtValue.SetRequired(false);
        txtValue.Location = new Point(298, 7);
        txtValue.Name = StringTable.GetString(-1790304274);
        txtValue.SetDataKey(string.Empty);
        txtValue.Size = new Size(38, 21);
        txtValue.TabIndex = 1;
        txtValue.TextChanged += (sender, e) =>
        {
            if (__IsWithinRange())
            {
                int newValue = Convert.ToInt32(txtValue.Text);
                if (trackBar.Value != newValue)
                {
                    trackBar.Value = newValue;
                    RaiseValueChanged();
                }
            }
        };
        // 
        // NumericSlider
        // 
        this.AutoScaleMode = AutoScaleMode.None;
        this.Controls.Add(tickLabel2);
        this.Controls.Add(tickLabel6);
        this.Controls.Add(tickLabel5);
        this.Controls.Add(tickLabel4);
        this.Controls.Add(tickLabel3);
        this.Controls.Add(tickLabel1);
        this.Controls.Add(trackBar);
        this.Controls.Add(txtValue);
        this.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.MaximumSize = new Size(339, 45);
        this.MinimumSize = new Size(339, 45);
        this.Name = StringTable.GetString(-1790044932);
        this.Size = new Size(339, 45);
        ((ISupportInitialize)trackBar).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    } //End method

    /// <summary>
    /// Event handler
    /// </summary>
    public delegate void ValueChangedHandler(object sender, EventArgs e);
} //End class

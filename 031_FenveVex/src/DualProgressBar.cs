/*
 * Builds a percentage bar out of stacked Label controls: TrackBar is the bordered background,
 * PrimaryBar and the optional SecondaryBar are left-anchored fills inside it, and CaptionLabel
 * sits above. The setters clamp values to 0–100 and keep them in fields. Each fill's pixel width
 * is derived from TrackBar's width, and uc_progbar_Resize reapplies it whenever the control is
 * resized. When two values are shown, the shorter fill is raised so both stay visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
// ReSharper disable BadBracesSpacing
//realizira progres bar control

public sealed class DualProgressBar : UserControl
{   private float _Value;
    /// <summary>
    /// _Value and this field hold the clamped 0–100 percentages, kept so uc_progbar_Resize can
    /// recompute the widths.
    /// </summary>
    private float _Value2;
    /// <summary>
    /// Set by SetSecondaryVisible; while false, SetSecondaryValue stores the value but leaves
    /// SecondaryBar's width and z-order alone.
    /// </summary>
    private bool _Bivalent;
    internal Label CaptionLabel;
    internal Label PrimaryBar;
    internal Label TrackBar;
    internal Label SecondaryBar;
    private IContainer components = null;

    public DualProgressBar()
    {   InitializeComponent();
        PrimaryBar.Text = "";
        TrackBar.Text = "";
    }
    //_______properties

    public float GetPrimaryValue()
    {   return _Value;
    }   //GetPrimaryValue()

    public void SetPrimaryValue(float NewValue)
    {   if (NewValue < 0) NewValue = 0;
        if(NewValue > 100) NewValue = 100;
        _Value = NewValue;
        // The fill sits one pixel inside TrackBar's border on each side, hence Width - 2; e.g. a
        // TrackBar width of 352 and a value of 50 give 350*50/100 = 175 pixels.
        int wd = ValueConverter.ToInt32((TrackBar.Width - 2)*_Value/100f, 0);
        if(PrimaryBar.Width != wd) PrimaryBar.Width = wd;
        if (!_Bivalent) return;
        // The shorter bar goes in front: if the secondary value is larger, PrimaryBar is raised,
        // and on equal values SecondaryBar ends up on top.
        if (_Value2 > _Value)
                PrimaryBar.BringToFront();
        else    SecondaryBar.BringToFront(); 
    }   //SetPrimaryValue

    public float GetSecondaryValue()
    {   return _Value2;
    }   //GetSecondaryValue()

    public void SetSecondaryValue(float NewValue)
    {   if (NewValue < 0) NewValue = 0;
        if(NewValue > 100) NewValue = 100;
        _Value2 = NewValue;
        // Turning the secondary bar on later only changes its visibility, so its width catches up
        // at the next SetSecondaryValue or resize.
        if (!_Bivalent) return;
        int wd = ValueConverter.ToInt32((TrackBar.Width - 2)*_Value2/100f, 0);
        if(SecondaryBar.Width != wd) SecondaryBar.Width = wd;
        if (_Value2 > _Value)
                PrimaryBar.BringToFront();
        else    SecondaryBar.BringToFront(); 
    }   //SetSecondaryValue

    public string GetCaption()
    {   return CaptionLabel.Text;
    }   //GetCaption()

    public void SetCaption(string newText)
    {   CaptionLabel.Text = newText;
    }   //SetCaption()


    public bool GetCaptionVisible()
    {   return CaptionLabel.Visible;
    }   //GetCaptionVisible()

    public void SetCaptionVisible(bool NewValue)
    {   CaptionLabel.Visible = NewValue;
        // The track fills the height left under the caption, and both fills are inset one pixel
        // for the border; with height 43 and caption height 16 this gives track top 16, height 27,
        // and fills at top 17, height 25.
        TrackBar.Top = (NewValue) ? CaptionLabel.Height : 0;
        TrackBar.Height = this.Height - TrackBar.Top;
        PrimaryBar.Top = TrackBar.Top + 1;
        PrimaryBar.Height = TrackBar.Height - 2;
        SecondaryBar.Top = TrackBar.Top + 1;
        SecondaryBar.Height = TrackBar.Height - 2;
    }   //SetCaptionVisible()

    public int GetCaptionHeight()
    {   return CaptionLabel.Height;
    }   //GetCaptionHeight()

    public void SetCaptionHeight(int NewValue)
    {   CaptionLabel.Height = NewValue;
        // Unlike SetCaptionVisible, this places the track below the caption even when the caption
        // is hidden.
        TrackBar.Top    = CaptionLabel.Height;
        TrackBar.Height = this.Height - TrackBar.Top;
        PrimaryBar.Top  = TrackBar.Top + 1;
        PrimaryBar.Height  = TrackBar.Height - 2;
        SecondaryBar.Top  = TrackBar.Top + 1;
        SecondaryBar.Height  = TrackBar.Height - 2;
    }   //SetCaptionHeight()

    public Color GetPrimaryColor()
    {   return PrimaryBar.BackColor;
    }   //GetPrimaryColor()

    public void SetPrimaryColor(Color newColor)
    {   PrimaryBar.BackColor = newColor;
    }   //SetPrimaryColor()

    public Color GetSecondaryColor()
    {   return SecondaryBar.BackColor;
    }   //GetSecondaryColor()

    public void SetSecondaryColor(Color newColor)
    {   SecondaryBar.BackColor = newColor;
    }   //SetSecondaryColor()

    public bool GetSecondaryVisible()
    {   return _Bivalent;
    }   //GetSecondaryVisible()

    public void SetSecondaryVisible(bool NewValue)
    {   _Bivalent = NewValue;
        SecondaryBar.Visible = _Bivalent;
    }   //SetSecondaryVisible()



    public void SetValues (float ArgV, string ArgT)
    {   SetPrimaryValue(ArgV);SetCaption(ArgT);
    }   //SetValues

    public void SetValues (float ArgV, float ArgV2, string ArgT)
    {   SetPrimaryValue(ArgV);SetSecondaryValue(ArgV2);SetCaption(ArgT);
    }   //SetValues

    /// <summary>
    /// TrackBar stretches with the control through its anchors, but the fills are anchored only to
    /// the left, so their widths are recomputed here from the stored percentages.
    /// </summary>
    private void uc_progbar_Resize(object sender, EventArgs e)
    {   PrimaryBar.Width = ValueConverter.ToInt32((TrackBar.Width - 2)*_Value/100f, 0);
        PrimaryBar.Height = TrackBar.Height - 2;
        if (!_Bivalent) return;
        SecondaryBar.Width = ValueConverter.ToInt32((TrackBar.Width - 2)*_Value2/100f, 0);
        SecondaryBar.Height = TrackBar.Height - 2;
    }   //uc_progbar_Resize

    protected override void Dispose(bool disposing)
    {   if (disposing && components != null)
        {   components.Dispose();
        }
        base.Dispose(disposing);
    }   //Dispose

    private void InitializeComponent()
    {   CaptionLabel = new Label();
        PrimaryBar = new Label();
        TrackBar = new Label();
        SecondaryBar = new Label();
        SuspendLayout();
        CaptionLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        CaptionLabel.Location = new Point(0, 0);
        CaptionLabel.Margin = new Padding(0);
        CaptionLabel.Name = StringTable.GetString(-1789941203);
        CaptionLabel.Size = new Size(352, 16);
        CaptionLabel.TabIndex = 5;
        CaptionLabel.Text = StringTable.GetString(-1790271718);
        PrimaryBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        PrimaryBar.BackColor = Color.LightSteelBlue;
        PrimaryBar.Location = new Point(1, 17);
        PrimaryBar.Name = StringTable.GetString(-1789941187);
        PrimaryBar.Size = new Size(132, 25);
        PrimaryBar.TabIndex = 4;
        PrimaryBar.TextAlign = ContentAlignment.MiddleCenter;
        TrackBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        TrackBar.BackColor = SystemColors.Control;
        TrackBar.BorderStyle = BorderStyle.FixedSingle;
        TrackBar.ForeColor = SystemColors.ControlText;
        TrackBar.Location = new Point(0, 16);
        TrackBar.Margin = new Padding(0);
        TrackBar.Name = StringTable.GetString(-1789941234);
        TrackBar.Size = new Size(352, 27);
        TrackBar.TabIndex = 3;
        TrackBar.Text = StringTable.GetString(-1789941152);
        TrackBar.TextAlign = ContentAlignment.MiddleCenter;
        SecondaryBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        SecondaryBar.BackColor = Color.SteelBlue;
        SecondaryBar.Location = new Point(1, 17);
        SecondaryBar.Name = StringTable.GetString(-1789941137);
        SecondaryBar.Size = new Size(52, 25);
        SecondaryBar.TabIndex = 6;
        SecondaryBar.TextAlign = ContentAlignment.MiddleCenter;
        SecondaryBar.Visible = false;
        AutoScaleMode = AutoScaleMode.None;
        Controls.Add(SecondaryBar);
        Controls.Add(CaptionLabel);
        Controls.Add(PrimaryBar);
        Controls.Add(TrackBar);
        DoubleBuffered = true;
        Margin = new Padding(0);
        Name = StringTable.GetString(-1790271718);
        Size = new Size(352, 43);
        Resize += uc_progbar_Resize;
        ResumeLayout(false);
    }   //InitializeComponent

} //public sealed class DualProgressBar : UserControl

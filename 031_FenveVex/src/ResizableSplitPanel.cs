/*
 * A split panel in which the left panel's width is a percentage of the control's width, optionally
 * read from and saved to a registry key. Dragging the splitter changes the left width within the
 * set minimums and stores the new percentage. Reapplying the ratio after showing the panels
 * recomputes the left width. The right panel fills the remaining space.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[DesignerAttribute(typeof(ChildPanelDesigner))]
public sealed class ResizableSplitPanel : UserControl
{
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int m_MinimalLeft;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int m_MinimalRight;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string m_netVarPosition;

    private Panel LeftPanel;
    private Panel RSlider;
    private Panel RightPanel;
    private IContainer components = null;

    public ResizableSplitPanel()
    {
        InitializeComponent();
        ApplySplitRatio();
    }

    public Panel GetLeftPanel()
    {
        return LeftPanel;
    }

    public Panel GetRightPanel()
    {
        return RightPanel;
    }

    public int GetMinLeftWidth() => m_MinimalLeft;

    public void SetMinLeftWidth(int value) => m_MinimalLeft = value;

    public int GetMinRightWidth() => m_MinimalRight;

    public void SetMinRightWidth(int value) => m_MinimalRight = value;

    public string GetRatioKey() => m_netVarPosition;

    public void SetRatioKey(string value) => m_netVarPosition = value;

    public int GetSplitterWidth()
    {
        return RSlider.Width;
    }

    public void SetSplitterWidth(int value)
    {
        RSlider.Width = value;
    }

    public void ApplySplitRatio()
    {
        // A value of 0 from an empty key, or any value outside the open range 0 to 100, falls back
        // to 50 percent.
        double _Value = 0d;

        if (!string.IsNullOrEmpty(GetRatioKey()))
            _Value = RegistryStore.GetDouble(GetRatioKey());

        if (_Value <= 0d | _Value >= 100d)
            _Value = 50d;

        // The right minimum is checked first and wins. For example, at a width of 717 and 50
        // percent the right share is 358; with a right minimum of 400 the left width becomes 317,
        // and otherwise it is 358 unless that is below the left minimum.
        if ((int)(Width * (1d - _Value / 100d)) < GetMinRightWidth())
        {
            LeftPanel.Width = Width - GetMinRightWidth();
        }
        else
        {
            if ((int)(Width * _Value / 100d) < GetMinLeftWidth())
                LeftPanel.Width = GetMinLeftWidth();
            else
                LeftPanel.Width = (int)(Width * _Value / 100d);
        }
    }

    private void RSlider_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left)
            return;

        // e.X is relative to the splitter, so it is the drag offset; any move that would push
        // either side below its minimum is ignored whole.
        if (LeftPanel.Width + e.X < GetMinLeftWidth())
            return;

        if (RightPanel.Width - e.X < GetMinRightWidth())
            return;

        LeftPanel.Width += e.X;
        if (!string.IsNullOrEmpty(GetRatioKey()))
            RegistryStore.SetValue2(GetRatioKey(), (double)(LeftPanel.Width * 100 / Width), false);
    }

    public void ShowLeftPanelOnly()
    {
        // The left panel fills the control; ShowSplitPanels restores the left docking and
        // reapplies the ratio.
        RightPanel.Visible = false;
        RSlider.Visible = false;
        LeftPanel.Dock = DockStyle.Fill;
    }

    public void ShowSplitPanels()
    {
        RSlider.Visible = true;
        RightPanel.Visible = true;
        LeftPanel.Dock = DockStyle.Left;
        ApplySplitRatio();
    }

    public void HidePanels()
    {
        // Hides the left panel and splitter, so the right panel, docked to fill, takes the full
        // width.
        LeftPanel.Visible = false;
        RSlider.Visible = false;
    }

    public void ShowPanels()
    {
        LeftPanel.Visible = true;
        RSlider.Visible = true;
        ApplySplitRatio();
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
        LeftPanel = new Panel();
        RSlider = new Panel();
        RightPanel = new Panel();
        SuspendLayout();

        LeftPanel.Dock = DockStyle.Left;
        LeftPanel.Location = new Point(0, 0);
        LeftPanel.Name = StringTable.GetString(-1790045062);
        LeftPanel.Size = new Size(160, 477);
        LeftPanel.TabIndex = 0;

        RSlider.BackColor = SystemColors.ControlDark;
        RSlider.BorderStyle = BorderStyle.FixedSingle;
        RSlider.Cursor = Cursors.VSplit;
        RSlider.Dock = DockStyle.Left;
        RSlider.Location = new Point(160, 0);
        RSlider.Name = StringTable.GetString(-1790045151);
        RSlider.Size = new Size(11, 477);
        RSlider.TabIndex = 2;
        RSlider.MouseMove += new MouseEventHandler(RSlider_MouseMove);

        RightPanel.Dock = DockStyle.Fill;
        RightPanel.Location = new Point(171, 0);
        RightPanel.Name = StringTable.GetString(-1790045110);
        RightPanel.Size = new Size(546, 477);
        RightPanel.TabIndex = 3;

        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(RightPanel);
        Controls.Add(RSlider);
        Controls.Add(LeftPanel);
        Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        Name = StringTable.GetString(-1790045091);
        Size = new Size(717, 477);
        ResumeLayout(false);
    }
}

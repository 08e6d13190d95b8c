/*
 * Shows a title label followed by one horizontally placed radio button per DeviceInfo, each
 * holding the device Id in its Tag. When a button becomes checked, its Id is passed to the
 * handlers added through AddSelectionChanged; SelectByValue checks a button from code and raises
 * the same notification.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

public sealed class RadioButtonGroup : UserControl
{
    #region REFERENCES

    public ReportViewerForm Host;

    #endregion

    #region VARIABLES

    private RadioButton[] radioButtons;

    #endregion

    #region EVENTS

    private event SelectionChangedHandler selectionChanged;

    #endregion

    #region INTERFACE

    public RadioButtonGroup()
    {
        InitializeComponent();
    }

    public void AddSelectionChanged(SelectionChangedHandler e)
    {
        selectionChanged += e;
    }

    public void RemoveSelectionChanged(SelectionChangedHandler e)
    {
        selectionChanged -= e;
    }

    public void RaiseSelectionChanged(long e)
    {
        // Does nothing when no handler is registered.
        if (selectionChanged != null) selectionChanged(e);
    }

    public void SetOptions(DeviceInfo[] e)
    {
        ControlHelpers.RemoveControls(Controls, ref radioButtons);

        // Buttons start 15 pixels right of the title, and each next one starts 15 pixels after the
        // previous button's width.
        int f = titleLabel.Right + 15;
        foreach (DeviceInfo e1 in e)
        {
            ArrayUtils.Append(ref radioButtons, new RadioButton
            {
                Text = e1.Location,
                Tag = e1.Id,
                Left = f,
                AutoSize = true,
                Top = titleLabel.Top
            }, true);

            radioButtons[radioButtons.Length - 1].CheckedChanged += OnRadioCheckedChanged;

            Controls.Add(radioButtons[radioButtons.Length - 1]);

            f += (radioButtons[radioButtons.Length - 1].Width + 15);
        }
    }

    public void SelectByValue(long e)
    {
        if (radioButtons == null) return;
        if (radioButtons.Length == 0) return;

        for (var i = 0; i < radioButtons.Length; i++)
            if (ValueConverter.ToInt64(radioButtons[i].Tag, 0L) == e)
            {
                // Unchecking first makes CheckedChanged fire even if this button was already
                // checked, so the selection event is raised again; the unchecking itself is
                // ignored by OnRadioCheckedChanged.
                radioButtons[i].Checked = false;
                radioButtons[i].Checked = true;
                return;
            }
    }

    #endregion

    #region LOGIC

    private void OnRadioCheckedChanged(object e, EventArgs f)
    {
        var g = (RadioButton)e;
        // CheckedChanged also fires on the button losing its check; returning here leaves one
        // notification per selection.
        if (!g.Checked) return;
        RaiseSelectionChanged(ValueConverter.ToInt64(g.Tag, 0L));
    }

    #endregion
    
    #region DESIGN

    private IContainer components = null;
    private Label titleLabel;
    public delegate void SelectionChangedHandler(long e);

    protected override void Dispose(bool e)
    {
        if (e && components != null)
        {
            components.Dispose();
        }
        base.Dispose(e);
    }

    private void InitializeComponent()
    {
        this.titleLabel = new Label();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.AutoEllipsis = true;
        this.titleLabel.AutoSize = true;
        this.titleLabel.Location = new Point(3, 9);
        this.titleLabel.Name = "nig";
        this.titleLabel.Size = new Size(75, 13);
        this.titleLabel.TabIndex = 2;
        this.titleLabel.Text = "Loại tag chuẩn";
        // 
        // RadioButtonGroup
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.titleLabel);
        this.Name = "ti";
        this.Size = new Size(906, 32);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}

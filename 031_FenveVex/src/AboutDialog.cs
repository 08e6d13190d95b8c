/*
 * Shows a fixed-size, topmost about box whose read-only multiline text is built on Load from the
 * application title and string-table entries, with one button to close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class AboutDialog : Form
{
    internal Button CloseButton;
    internal ValidatedTextBox2 InfoBox;
    private System.ComponentModel.IContainer components = null;
    public AboutDialog()
    {
        this.InitializeComponent();
    }

    private void AboutDialog_Load(object sender, EventArgs args)
    {
        // Replaces the caption set in InitializeComponent, so the shown title starts with the
        // application title.
        this.Text = AppSettings2.GetApplicationTitle() + StringTable.GetString(-1790102791);
        string info = StringTable.GetString(-1790102994) + AppSettings2.GetApplicationTitle() + StringTable.GetString(-1790102943);
        info += StringTable.GetString(-1790102934);
        info += StringTable.GetString(-1790100057);
        info += StringTable.GetString(-1790100008);
        this.InfoBox.ResetValue(info);
    }

    /// <summary>
    /// CloseButton is also the AcceptButton and CancelButton, so Enter and Esc close the dialog as
    /// well.
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs args)
    {
        Close();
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
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
        this.CloseButton = new Button();
        this.InfoBox = new ValidatedTextBox2(this.components);
        this.SuspendLayout();
        this.CloseButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.CloseButton.DialogResult = DialogResult.Cancel;
        this.CloseButton.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.CloseButton.Location = new Point(475, 352);
        this.CloseButton.Name = StringTable.GetString(-1790164860);
        this.CloseButton.Size = new Size(100, 25);
        this.CloseButton.TabIndex = 22;
        this.CloseButton.Text = StringTable.GetString(-1790254816);
        this.CloseButton.Click += new EventHandler(this.CloseButton_Click);
        this.InfoBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.InfoBox.SetDataType(ValidatedTextBox2.InputKind.Text);
        this.InfoBox.Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.InfoBox.SetInitialText(null);
        this.InfoBox.SetRequired(false);
        this.InfoBox.Location = new Point(12, 12);
        this.InfoBox.Multiline = true;
        this.InfoBox.Name = StringTable.GetString(-1790274833);
        this.InfoBox.SetDataKey(string.Empty);
        this.InfoBox.ReadOnly = true;
        this.InfoBox.ScrollBars = ScrollBars.Vertical;
        this.InfoBox.Size = new Size(563, 329);
        this.InfoBox.TabIndex = 23;
        this.AcceptButton = this.CloseButton;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.Control;
        this.CancelButton = this.CloseButton;
        this.ClientSize = new Size(587, 387);
        this.Controls.Add(this.InfoBox);
        this.Controls.Add(this.CloseButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString(-1790100155);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.GetString(-1790100140);
        this.TopMost = true;
        this.Load += new EventHandler(this.AboutDialog_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

/*
 * Panel that draws a one-pixel border in BorderColor and hosts one content control below a small
 * top offset, with a centred label that can be laid over it to mark a tab's state. The constructor
 * places the label and SetContent later places the content, both through PlaceControl, with the
 * content brought to the front. SetState then shows the label above the content for the modified
 * and closed states and hides it for any other.
 */
using System.Windows.Forms;
using System.Drawing;
using MinoLia.Controls.TabManager;

/// <summary>
/// Класс панели для визуализации
/// </summary>
public sealed class TabContentPanel : System.Windows.Forms.Panel
{
    public System.Drawing.Color BorderColor;
    public System.Windows.Forms.Control ContentControl;
    private System.Windows.Forms.Label lbl;
    private int stateNumber;
    private TabAppearance appearance = TabAppearance.Empty;
    private Font font = new Font(StringTable.GetString(-1789939174), 16, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
    /// <summary>
    /// Gap above placed controls. In a 200×100 client, PlaceControl puts a control at (1, 3) with
    /// size 198×96, and the four-side anchor keeps those margins on resize.
    /// </summary>
    private int topOffset = 2;
    private System.ComponentModel.IContainer components = null;
    public TabContentPanel()
    {
        InitializeComponent();
        BorderColor = Color.Black;
        lbl = new Label() { BackColor = this.BackColor, TextAlign = ContentAlignment.MiddleCenter, Font = font };

        PlaceControl(lbl);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Pen p = new Pen(BorderColor);
        e.Graphics.DrawRectangle(p, this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height);
    }
    public void SetContent(System.Windows.Forms.Control cl)
    {
        ContentControl = cl;
        PlaceControl(cl);
        cl.BringToFront();
    }
    private void PlaceControl(System.Windows.Forms.Control cl)
    {
        cl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        cl.Location = new Point(1, 1 + topOffset);
        this.Controls.Add(cl);
        cl.Size = new Size(this.ClientSize.Width - 2, this.ClientSize.Height - topOffset - 2);
    }
    /// <summary>
    /// Устанавливает заголовок и тип заголовка для карточки
    /// </summary>
    public void SetState(TabAppearance state, int num)
    {
        appearance = state;
        stateNumber = num;

        if (appearance == TabAppearance.Modifyed)
        {
            lbl.Visible = true;
            lbl.Text = StringTable.GetString(-1789936465);

            lbl.BringToFront();
        }
        else if (appearance == TabAppearance.Closed)
        {
            lbl.Visible = true;
            // Only the closed state uses the number, which goes between two fixed StringTable
            // strings.
            lbl.Text = StringTable.GetString(-1789936412) + stateNumber.ToString() + StringTable.GetString(-1789993454);

            lbl.BringToFront();
        }
        else lbl.Visible = false;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
}

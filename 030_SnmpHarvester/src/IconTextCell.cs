/*
 * Grid text cell that draws an icon and sets a tooltip chosen by its numeric value instead of
 * showing the value as text.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed class IconTextCell : System.Windows.Forms.DataGridViewTextBoxCell
{
    public IconTextCell()
        : base ()
    {	}

	/// <summary>
	/// Static, so one instance is shared by every cell.
	/// </summary>
	public static SharedDefaults Defaults = new SharedDefaults();

	/// <summary>Paint</summary>
	protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, System.Windows.Forms.DataGridViewElementStates cellState, object value, object formattedValue, string errorText, System.Windows.Forms.DataGridViewCellStyle cellStyle, System.Windows.Forms.DataGridViewAdvancedBorderStyle advancedBorderStyle, System.Windows.Forms.DataGridViewPaintParts paintParts)
	{
		// An empty formatted value is passed so the base paints background and borders without the
		// number.
		base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
		long state = ValueConverter.ToInt64(value, 0);
		// -1 draws the primary icon, 0 draws nothing and clears the tooltip, and any other value
		// draws the secondary icon, each placed 2 pixels into the cell.
		switch (state)
		{
			case -1:
				graphics.DrawImage(Icons.GetPrimaryIcon(), cellBounds.X + 2, cellBounds.Y + 2);
				// The tooltip is set while painting, so it follows the value painted last.
				this.ToolTipText = StringResolver.GetString(-495882691);
				break;
			case 0:
				this.ToolTipText = "";
				break;
			default:
				graphics.DrawImage(Icons.GetSecondaryIcon(), cellBounds.X + 2, cellBounds.Y + 2);
				this.ToolTipText = StringResolver.GetString(-495881926);
				break;
		}
	}

	protected override void OnMouseEnter(int rowIndex)
	{
		base.OnMouseEnter(rowIndex);
	}

	protected override void OnMouseClick(System.Windows.Forms.DataGridViewCellMouseEventArgs e)
	{
		base.OnMouseClick(e);
	}
}

/*
 * Grid text cell that replaces its text with a status icon and a matching tooltip, chosen by the
 * numeric value of the cell.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class StatusIconCell : DataGridViewTextBoxCell
{
    public StatusIconCell()
    {
    }
    public static NoticeForm Defaults = new NoticeForm();
    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
        // Passes an empty formatted value, so the base paints background and borders but no text.
        base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
        long status = ValueConverter.ToInt64(value, 0L);
        // The value -1 and any other nonzero value each draw a bitmap 2 pixels in from the
        // top-left corner, while 0 draws nothing and clears the tooltip; 3 and -5 both take the
        // last branch.
        if (status == -1L)
        {
            graphics.DrawImage((Image)LocalizedResources2.GetBitmapResource33(), cellBounds.X + 2, cellBounds.Y + 2);
            // The tooltip is set while painting, so it follows the value drawn last.
            this.ToolTipText = StringTable.GetString(-1790044415);
        }
        else if (status == 0L)
        {
            this.ToolTipText = string.Empty;
        }
        else
        {
            graphics.DrawImage((Image)LocalizedResources2.GetBitmapResource34(), cellBounds.X + 2, cellBounds.Y + 2);
            this.ToolTipText = StringTable.GetString(-1790044672);
        }
    }
    protected override void OnMouseEnter(int rowIndex)
    {
        base.OnMouseEnter(rowIndex);
    }
    protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
    {
        base.OnMouseClick(e);
    }
}

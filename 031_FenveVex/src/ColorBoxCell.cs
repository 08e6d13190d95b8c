/*
 * A grid cell that draws its value as a color box instead of text. The base paint runs with empty
 * formatted text. A value whose text is decimal is then read as an ARGB integer and filled into an
 * inset rectangle with a gray outline.
 */
using ExtControls;
using System.Drawing;
using System.Windows.Forms;

public sealed class ColorBoxCell : DataGridViewTextBoxCell {
	public ColorBoxCell() {
	}

	protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
		base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
		// Null, empty or non-decimal values get only the plain background.
		if (!StringUtils.IsDecimalText(ValueConverter.ToStringOrEmpty(value))) {
			return;
		}

		int argb = ValueConverter.ToInt32(value, default(int));
		Brush brush = new SolidBrush(Color.FromArgb(ValueConverter.ToInt32(argb, default(int))));
		Pen pen = new Pen(Color.FromArgb(102, 102, 102));
		// For a 100x22 cell the box sits at (X+6, Y+4) and is 87x12. The extra -1 and -2 keep the
		// outline, which DrawRectangle draws one pixel past the width and height, inside the cell.
		Rectangle rectangle = new Rectangle(cellBounds.X + 6, cellBounds.Y + 4, cellBounds.Width - 12 - 1, cellBounds.Height - 8 - 2);
		graphics.FillRectangle(brush, rectangle);
		graphics.DrawRectangle(pen, rectangle);
		brush.Dispose();
		pen.Dispose();
	}
}

/*
 * A grid cell that paints its value as a filled color swatch over an empty text background. Null
 * or DBNull paints Color.Empty.
 */
using ExtControls;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ColorSwatchCell : DataGridViewTextBoxCell {
	public ColorSwatchCell() {
	}

	protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts) {
		base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, string.Empty, errorText, cellStyle, advancedBorderStyle, paintParts);
		Color color = Color.Empty;
		if (!(value is DBNull) && value != null) {
			// Any non-null value that is not a Color throws InvalidCastException here.
			color = (Color)value;
		}

		// The swatch is inset 5 pixels at the top left, and 12 pixels come off each size; a 100x22
		// cell gives an 88x10 swatch.
		graphics.FillRectangle(new SolidBrush(color), new RectangleF(cellBounds.X + 5, cellBounds.Y + 5, cellBounds.Width - 10 - 2, cellBounds.Height - 10 - 2));
	}
}

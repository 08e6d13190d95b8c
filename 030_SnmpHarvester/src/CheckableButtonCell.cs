/*
 * A DataGridView button cell that draws either the standard button or, when useDefaultPaint is
 * false, a greyed disabled button with grey text. The flag is copied in Clone so that copies of
 * the cell keep it.
 */
using System.Drawing;

using System.Windows.Forms;

public sealed class CheckableButtonCell : DataGridViewButtonCell
{
    #region private fields
    /// <summary>
    /// When true, Paint hands everything to the base button cell; when false, it draws the disabled
    /// look itself.
    /// </summary>
    private bool useDefaultPaint;
    #endregion

    public CheckableButtonCell()
    {
        this.useDefaultPaint = true;
    }

    public bool GetUseDefaultPaint()
    {
        return this.useDefaultPaint;
    }
    public void SetUseDefaultPaint(bool en)
    {
        this.useDefaultPaint = en;
    }

    public override object Clone()
    {
        // base.Clone copies the standard cell state but not this subclass's own field, so the flag
        // is copied explicitly.
        CheckableButtonCell dataGridViewDisableButtonCell = (CheckableButtonCell)base.Clone();
        dataGridViewDisableButtonCell.SetUseDefaultPaint(this.GetUseDefaultPaint());
        return dataGridViewDisableButtonCell;
    }

    protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
    {
        // In the custom path, background and border are drawn only if paintParts asks for them,
        // while the disabled button itself is drawn regardless.
        if (!useDefaultPaint)
        {
            // Draw the cell background, if specified.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor);
                graphics.FillRectangle(cellBackground, cellBounds);
                cellBackground.Dispose();
            }

            // Draw the cell borders, if specified.
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            // Calculate the area in which to draw the button.
            Rectangle buttonArea = cellBounds;
            // BorderWidths gives the border thickness on each side; shifting and shrinking
            // cellBounds by it keeps the button inside the borders.
            Rectangle buttonAdjustment = BorderWidths(advancedBorderStyle);
            buttonArea.X += buttonAdjustment.X;
            buttonArea.Y += buttonAdjustment.Y;
            buttonArea.Height -= buttonAdjustment.Height;
            buttonArea.Width -= buttonAdjustment.Width;

            // Draw the disabled button.
            ButtonRenderer.DrawButton(graphics, buttonArea, System.Windows.Forms.VisualStyles.PushButtonState.Disabled);

            // Draw the disabled button text.
            if (this.FormattedValue is string)
            {
                // Text is drawn only when FormattedValue is a string, using the grid's font
                // centred in the button area.
                System.Windows.Forms.TextRenderer.DrawText(graphics, (string)this.FormattedValue, this.DataGridView.Font, buttonArea, SystemColors.GrayText);
            }
        }
        else
        {
            // Paint a regular enabled cell.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }
}

/*
 * Holds a brush together with a padding; the int constructor uses the same padding on all four
 * sides, and the colour constructors create a new SolidBrush.
 */
using System.Windows.Forms;
using System.Drawing;

public sealed class PaddedBrush
{
	private Brush brush;
	private Padding padding;
	public PaddedBrush(Padding padding, Color color)
		: this(padding, new SolidBrush(color))
	{
	}
	public PaddedBrush(int padding, Color color)
		: this(new Padding(padding), new SolidBrush(color))
	{
	}
	public PaddedBrush(Padding padding, Brush brush)
	{
		this.padding = padding;
		this.brush = brush;
	}
	public Brush GetBrush()
	{
		return brush;
	}
	public Padding GetPadding()
	{
		return padding;
	}
}

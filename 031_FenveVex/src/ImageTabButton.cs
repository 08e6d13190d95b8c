/*
 * A tab-style button that paints everything itself: a background, an optional Image and text, a
 * small clickable image at the right edge, an indicator strip and a border chosen by borderStyle.
 * Mouse moves swap the right-edge image between two resources depending on whether the pointer is
 * over it. Clicks on that image raise imageClick with Tag converted to an int. The right-edge
 * image is shown always in NanedPanel mode and only while hovered in AutoNanedPanel mode; when it
 * is not shown, text that is too long fades out at the right edge.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Threading;
using System.Windows.Forms;

public sealed class ImageTabButton : Button
{
	public Color leftIndicatorColor;
	public Color rightIndicatorColor;
	/// <summary>
	/// The MovedStyle strip width is (client width minus left and right padding minus offset) *
	/// indicatorProgress / 100.
	/// </summary>
	private int indicatorProgress;
	private ImageClickHandler imageClick;
	public ButtonBorder borderStyle = ButtonBorder.None;
	public ImageDisplayMode imageDisplay = ImageDisplayMode.AutoNanedPanel;
	public bool imageDown = false;
	public Color highlightColor = Color.White;
	public Color faceColor = SystemColors.Control;
	public Color shadowColor = Color.Black;
	public Color inactiveTextColor = Color.DarkGray;
	private Image buttonImage = ImageResources.GetImage12();
	private bool isHovered = false;
	/// <summary>
	/// Width in pixels of the gradient that fades the text into the background before the right
	/// image or the right padding.
	/// </summary>
	private int fadeWidth = 16;
	private MinoLia.Controls.TabManager.IndicatorStyle indicatorStyle = MinoLia.Controls.TabManager.IndicatorStyle.None;
	private IContainer components = null;
	public delegate void ImageClickHandler(int value);
	public ImageTabButton()
	{
		InitializeComponent();
	}
	/// <summary>
	/// Lock-free add: it combines the handler with the current delegate and retries CompareExchange
	/// until no other thread has replaced the field in between; removal uses the same loop.
	/// </summary>
	public void AddImageClickHandler(ImageTabButton.ImageClickHandler handler)
	{
		ImageTabButton.ImageClickHandler current = imageClick;
		ImageTabButton.ImageClickHandler previous;
		do
		{
			previous = current;
			ImageTabButton.ImageClickHandler value = (ImageTabButton.ImageClickHandler)Delegate.Combine(previous, handler);
			current = Interlocked.CompareExchange(ref imageClick, value, previous);
		}
		while (current != previous);
	}
	public void RemoveImageClickHandler(ImageTabButton.ImageClickHandler handler)
	{
		ImageTabButton.ImageClickHandler current = imageClick;
		ImageTabButton.ImageClickHandler previous;
		do
		{
			previous = current;
			ImageTabButton.ImageClickHandler value = (ImageTabButton.ImageClickHandler)Delegate.Remove(previous, handler);
			current = Interlocked.CompareExchange(ref imageClick, value, previous);
		}
		while (current != previous);
	}
	public void RaiseImageClick(int value)
	{
		// A local copy is taken so that a concurrent removal between the null check and the call
		// cannot leave a null handler.
		ImageTabButton.ImageClickHandler handler = imageClick;
		if (handler != null)
		{
			handler(value);
		}
	}
	protected override void OnPaint(PaintEventArgs e)
	{
		// Node style paints the background in highlightColor and shifts the image and text one
		// pixel right through offset.
		Color backColor = borderStyle == ButtonBorder.Node ? this.highlightColor : this.faceColor;
		SolidBrush brush = new SolidBrush(backColor);
		e.Graphics.FillRectangle(brush, ClientRectangle);
		int offset = borderStyle == ButtonBorder.Node ? 1 : 0;
		Padding padding = this.Padding;
		int textLeft = padding.Left;
		if (Image != null)
		{
			Graphics graphics = e.Graphics;
			Image image = Image;
			padding = Padding;
			graphics.DrawImage(image, padding.Left + offset, (ClientRectangle.Height - Image.Height) / 2, Image.Width, Image.Height);
			int previousLeft = textLeft;
			padding = Padding;
			// Text starts after the image plus the left padding counted twice: with a left padding
			// of 4 and an image 16 wide, textLeft = 4 + 4 + 16 = 24, before offset is added.
			textLeft = previousLeft + (padding.Left + Image.Width);
		}
		if (Text == null)
		{
			// The text is replaced by an empty string when null so that MeasureString and the
			// later checks have a value.
			Text = string.Empty;
		}
		SizeF textSize = e.Graphics.MeasureString(Text, Font);
		SolidBrush textBrush;
		if (Text != null && Text != string.Empty)
		{
			textBrush = new SolidBrush(indicatorStyle == MinoLia.Controls.TabManager.IndicatorStyle.None ? ForeColor : inactiveTextColor);
			e.Graphics.DrawString(Text, Font, textBrush, (float)(textLeft + offset), (ClientRectangle.Height - textSize.Height) / 2f);
		}
		// The area under the image and the right padding is painted over first, a
		// transparent-to-background gradient fadeWidth wide then hides text running into it, and
		// the image is drawn last, centred vertically.
		if (imageDisplay == ImageDisplayMode.NanedPanel || (imageDisplay == ImageDisplayMode.AutoNanedPanel && isHovered))
		{
			e.Graphics.FillRectangle(brush, ClientSize.Width - (padding = Padding).Right - buttonImage.Width, 0, buttonImage.Width + padding.Right, ClientSize.Height);
			e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new Point(ClientSize.Width - (padding = Padding).Right - buttonImage.Width - fadeWidth, 0), new Point(ClientSize.Width - (padding = Padding).Right - buttonImage.Width, 0), System.Drawing.Color.FromArgb(0, backColor), System.Drawing.Color.FromArgb(255, backColor)), ClientSize.Width - (padding = Padding).Right - buttonImage.Width - fadeWidth, 0, fadeWidth, ClientSize.Height);
			e.Graphics.DrawImage(buttonImage, ClientSize.Width - (padding = Padding).Right - buttonImage.Width, (ClientSize.Height - buttonImage.Height) / 2, (int)buttonImage.Width, (int)buttonImage.Height);
		}
		else if ((float)(textLeft + textSize.Width) + (padding = Padding).Right > ClientRectangle.Width)
		{
			// Covers the right padding and fades the strip before it; with a width of 100, a right
			// padding of 4 and a fadeWidth of 16, x 96–100 is opaque and x 80–96 is the gradient.
			e.Graphics.FillRectangle(brush, ClientSize.Width - (padding = Padding).Right, 0, padding.Right, ClientSize.Height);
			e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new Point(ClientSize.Width - (padding = Padding).Right - fadeWidth, 0), new Point(ClientSize.Width - (padding = Padding).Right, 0), System.Drawing.Color.FromArgb(0, backColor), System.Drawing.Color.FromArgb(255, backColor)), ClientSize.Width - (padding = Padding).Right - fadeWidth, 0, fadeWidth, ClientSize.Height);
		}
		// ColorStyle draws a 2×2 square at the top left; MovedStyle draws a strip 2 high whose
		// width follows the progress formula, limited to at most 2 by Math.Min.
		if (indicatorStyle == MinoLia.Controls.TabManager.IndicatorStyle.ColorStyle)
		{
			SolidBrush indicatorBrush = new SolidBrush(leftIndicatorColor);
			e.Graphics.FillRectangle(indicatorBrush, (padding = Padding).Left + offset, 1, 2, 2);
		}
		else if (indicatorStyle == MinoLia.Controls.TabManager.IndicatorStyle.MovedStyle)
		{
			SolidBrush progressBrush = new SolidBrush(rightIndicatorColor);
			e.Graphics.FillRectangle(progressBrush, (padding = Padding).Left + offset, 1, Math.Min(2, ((ClientSize.Width - (padding = Padding).Left) - (padding = Padding).Right - offset) * indicatorProgress / 100), 2);
		}
		int right = Width - 1;
		int bottom = Height - 1;
		Pen lightPen = new Pen(this.highlightColor);
		Pen darkPen = new Pen(this.shadowColor);
		// Flat and Node draw the top, left and right edges in shadowColor, Flat adds a shadow
		// bottom line, and Node draws its bottom line in highlightColor inset one pixel at each
		// end.
		if (borderStyle == ButtonBorder.Flat || borderStyle == ButtonBorder.Node)
		{
			e.Graphics.DrawLine(darkPen, 0, 0, right, 0);
		}
		if (borderStyle == ButtonBorder.Flat || borderStyle == ButtonBorder.Node)
		{
			e.Graphics.DrawLine(darkPen, 0, 0, 0, bottom);
		}
		if (borderStyle == ButtonBorder.Flat || borderStyle == ButtonBorder.Node)
		{
			e.Graphics.DrawLine(darkPen, right, 0, right, bottom);
		}
		else if (borderStyle == ButtonBorder.Shadow)
		{
			// Shadow draws only a right line inset 5 pixels at the top and bottom, plus the bottom
			// line; None draws no border.
			e.Graphics.DrawLine(darkPen, right, 5, right, bottom - 5);
		}
		if (borderStyle == ButtonBorder.Flat || borderStyle == ButtonBorder.Shadow)
		{
			e.Graphics.DrawLine(darkPen, 0, bottom, right, bottom);
		}
		else if (borderStyle == ButtonBorder.Node)
		{
			e.Graphics.DrawLine(lightPen, 1, bottom, right - 1, bottom);
		}
	}
	protected override void OnMouseEnter(EventArgs e)
	{
		isHovered = true;
		// Refresh repaints at once, so in AutoNanedPanel mode the right image appears and
		// disappears with the hover.
		Refresh();
		base.OnMouseEnter(e);
	}
	protected override void OnMouseLeave(EventArgs e)
	{
		isHovered = false;
		Refresh();
		base.OnMouseLeave(e);
	}
	protected override void OnMouseDown(MouseEventArgs e)
	{
		if (IsOverImage(e))
		{
			imageDown = true;
		}
		base.OnMouseDown(e);
	}
	protected override void OnMouseClick(MouseEventArgs e)
	{
		if (IsOverImage(e))
		{
			// The base handler still runs afterwards, so a normal Click also fires for image
			// clicks.
			RaiseImageClick(ValueConverter.ToInt32(Tag, 0));
		}
		base.OnMouseClick(e);
	}
	/// <summary>
	/// Stores the style and progress without checking them, then repaints.
	/// </summary>
	public void SetIndicatorStyle(MinoLia.Controls.TabManager.IndicatorStyle style, int progress)
	{
		indicatorStyle = style;
		indicatorProgress = progress;
		Refresh();
	}
	private bool IsOverImage(MouseEventArgs e)
	{
		// Inclusive bounds that match where the image is drawn: with a width of 120, a right
		// padding of 4, a 12×12 image and a height of 24, x is 104–116 and y is 6–18.
		return e.X >= ClientSize.Width - Padding.Right - buttonImage.Width && e.X <= ClientSize.Width - Padding.Right && e.Y >= (ClientSize.Height - buttonImage.Height) / 2 && e.Y <= (ClientSize.Height - buttonImage.Height) / 2 + buttonImage.Height;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// The MouseMove handler switches buttonImage to the hover image while the pointer is over it
	/// and back otherwise, repainting only when the image actually changes.
	/// </summary>
	private void InitializeComponent()
	{
		this.SuspendLayout();
		this.MouseMove += delegate(object sender, MouseEventArgs e)
		{
			if (IsOverImage(e))
			{
				if (buttonImage != ImageResources.GetImage13())
				{
					buttonImage = ImageResources.GetImage13();
					Refresh();
				}
			}
			else if (buttonImage != ImageResources.GetImage12())
			{
				buttonImage = ImageResources.GetImage12();
				Refresh();
			}
		};
		this.ResumeLayout(false);
	}
}

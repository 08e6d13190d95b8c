/// <summary>
/// How ImageTabButton draws its border: Node is a raised face in the highlight colour.
/// </summary>
public enum ButtonBorder
{
	None,
	Flat,
	Shadow,
	Node
}

/// <summary>
/// When ImageTabButton shows its right-edge image: always, or only while hovered.
/// </summary>
public enum ImageDisplayMode
{
	NanedPanel,
	AutoNanedPanel
}

namespace MinoLia.Controls.TabManager
{
	/// <summary>
	/// The indicator ImageTabButton paints: none, a colour bar, or a bar moved by the progress.
	/// </summary>
	public enum IndicatorStyle
	{
		None,
		ColorStyle,
		MovedStyle
	}
}

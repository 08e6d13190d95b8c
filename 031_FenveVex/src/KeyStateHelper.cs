/*
 * Reports whether a key is down by reading its state through user32 GetKeyState.
 */
using System.Runtime.InteropServices;

public static partial class KeyStateHelper
{
	[DllImport("user32.dll")]
	private static extern short GetKeyState(AccessRight key);

	public static bool IsKeyPressed(AccessRight key)
	{
		short num = GetKeyState(key);
		if (num != 0)
		{
			return num != 1;
		}
		return false;
	}
}

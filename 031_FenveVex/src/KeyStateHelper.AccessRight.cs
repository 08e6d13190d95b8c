public static partial class KeyStateHelper
{
    /// <summary>Virtual-key codes GetKeyState is asked about: Ctrl, and Shift held at start to refresh data.</summary>
    public enum AccessRight { RefreshData = 0x10, Control = 0x11 }
}

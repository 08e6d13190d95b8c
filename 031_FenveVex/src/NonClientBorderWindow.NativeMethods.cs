using System;

public sealed partial class NonClientBorderWindow
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// The hWndInsertAfter values of SetWindowPos; callers pass 0 (the top).
        /// </summary>
        public enum SpecialWindowHandles
        {
        }

        [Flags]
        public enum SetWindowPosFlags : uint
        {
            SWP_NOSIZE = 0x0001,
            SWP_NOMOVE = 0x0002,
            SWP_NOZORDER = 0x0004,
            SWP_NOACTIVATE = 0x0010,
            SWP_FRAMECHANGED = 0x0020
        }
    }
}

/*
 * Draws a solid border around a window's client area by subclassing its native handle. NCCALCSIZE
 * handling shrinks the client rectangle by the brush's padding, which creates a frame band, and
 * NCPAINT handling strokes that band with the brush. The handle is attached either directly or by
 * following a control's HandleCreated and HandleDestroyed events. Every new handle gets a frame
 * refresh so Windows recomputes the non-client area at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

public sealed partial class NonClientBorderWindow : NativeWindow
{
    internal static partial class NativeMethods
    {
        public struct WindowRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            public override string ToString()
            {
                return StringTable.GetString(-1790018980) + Left.ToString() + StringTable.GetString(-1790384057) + Top.ToString() + StringTable.GetString(-1790384057) + Right.ToString() + StringTable.GetString(-1790384057) + Bottom.ToString() + StringTable.GetString(-1790032476);
            }
        }

        public struct WindowPos
        {
            public IntPtr InsertAfter;
            public IntPtr Handle;
            public int X;
            public int Y;
            public int Width;
            public int Height;
            public uint Flags;
        }
        /// <summary>
        /// Read from and written back to the message's LParam by OnNcCalcSize. NewRect is the
        /// proposed window rectangle, which becomes the client area once adjusted.
        /// </summary>
        public struct CalcSizeParams
        {
            public WindowRect NewRect;
            public WindowRect OldRect;
            public WindowRect OldClientRect;
            public WindowPos Position;
        }

        [DllImport("user32.dll", EntryPoint = "SetWindowPos", CharSet = CharSet.Auto)]
        public static extern bool SetWindowPos(IntPtr hWnd, SpecialWindowHandles hWndInsertAfter, int x, int y, int cx, int cy, SetWindowPosFlags flags);

        [DllImport("user32", EntryPoint = "GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32", EntryPoint = "ReleaseDC")]
        public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll", EntryPoint = "IsIconic", CharSet = CharSet.Auto)]
        public static extern bool IsIconic(IntPtr hWnd);

        public static void RefreshFrame(IntPtr handle)
        {
            // SWP_FRAMECHANGED makes Windows resend WM_NCCALCSIZE, while the other flags keep
            // position, size, z-order and activation unchanged.
            SetWindowPos(handle, 0, 0, 0, 0, 0, SetWindowPosFlags.SWP_FRAMECHANGED | SetWindowPosFlags.SWP_NOSIZE
                | SetWindowPosFlags.SWP_NOMOVE | SetWindowPosFlags.SWP_NOZORDER
                | SetWindowPosFlags.SWP_NOACTIVATE);
        }
    }

    private PaddedBrush settings;

    public NonClientBorderWindow(Control control, PaddedBrush brush)
    {
        if (control == null) throw new ArgumentNullException(StringTable.GetString(-1790032483));

        ValidateSettings(brush);
        settings = brush;

        // This constructor only hooks the handle events; attachment happens when the handle is
        // created.
        control.HandleCreated += new EventHandler(Control_HandleCreated);
        control.HandleDestroyed += new EventHandler(Control_HandleDestroyed);
    }

    public NonClientBorderWindow(IntPtr handle, PaddedBrush brush)
    {
        ValidateSettings(brush);
        settings = brush;
        AssignHandle(handle);
    }

    private void ValidateSettings(PaddedBrush brush)
    {
        if (brush == null) throw new ArgumentNullException(StringTable.GetString(-1790032468));

        // Padding.All is -1 when the four sides differ, so only uniform padding is allowed.
        // DrawBorder uses All as the pen width.
        if (brush.GetPadding().All == -1) throw new NotSupportedException(StringTable.GetString(-1790032457));
    }

    private void Control_HandleDestroyed(object sender, EventArgs e)
    {
        Control control = sender as Control;
        // Releasing on destroy lets the next HandleCreated attach the recreated handle.
        ReleaseHandle();
    }

    private void Control_HandleCreated(object sender, EventArgs e)
    {
        Control control = sender as Control;
        AssignHandle(control.Handle);
    }

    public PaddedBrush GetSettings()
    {
        return settings;
    }

    protected override void OnHandleChange()
    {
        base.OnHandleChange();

        // Runs on both assign and release; only a real handle gets the frame refresh.
        if (Handle != IntPtr.Zero)
        {
            NativeMethods.RefreshFrame(Handle);
        }
    }

    protected override void WndProc(ref Message message)
    {
        switch (message.Msg)
        {
            case 0x0083:
                OnNcCalcSize(ref message);
                break;

            case 0x85:
                OnNcPaint(ref message);
                break;
        }

        // Both handled messages still pass to base.WndProc afterwards.
        base.WndProc(ref message);
    }

    private void OnNcCalcSize(ref Message message)
    {
        // A WParam of 1 means the rectangles may be adjusted; minimized windows are left alone.
        // With padding 2, a NewRect of (100, 100, 400, 300) becomes (102, 102, 398, 298).
        if ((int)message.WParam == 1 && !NativeMethods.IsIconic(Handle))
        {
            NativeMethods.CalcSizeParams parameters = (NativeMethods.CalcSizeParams)message.GetLParam(typeof(NativeMethods.CalcSizeParams));
            parameters.NewRect.Left += GetSettings().GetPadding().Left;
            parameters.NewRect.Top += GetSettings().GetPadding().Top;
            parameters.NewRect.Right -= GetSettings().GetPadding().Right;
            parameters.NewRect.Bottom -= GetSettings().GetPadding().Bottom;

            Marshal.StructureToPtr(parameters, message.LParam, true);
        }

        message.Result = IntPtr.Zero;
    }

    private void OnNcPaint(ref Message message)
    {
        // The window DC covers the whole window, including the non-client band. The Graphics is
        // disposed before ReleaseDC frees the DC.
        IntPtr hdc = NativeMethods.GetWindowDC(Handle);

        if (hdc != IntPtr.Zero)
        {
            using (Graphics graphics = Graphics.FromHdc(hdc))
            {
                DrawBorder(graphics);
            }
        }

        NativeMethods.ReleaseDC(Handle, hdc);

        message.Result = IntPtr.Zero;
    }

    private void DrawBorder(Graphics graphics)
    {
        Brush brush = GetSettings().GetBrush();
        Padding padding = GetSettings().GetPadding();
        float offset;

        using (Pen pen = new Pen(brush, (float)padding.All))
        {
            padding = GetSettings().GetPadding();
            // This is integer division, so padding 3 gives offset 1. With padding 4 and a 200-wide
            // clip, the width-4 pen is centred on x = 2 and the rectangle is 196 wide, so the
            // stroke covers x 0 to 4 and 196 to 200.
            offset = padding.All / 2;
            graphics.DrawRectangle(pen, offset, offset, graphics.VisibleClipBounds.Width - ((float)GetSettings().GetPadding().All), graphics.VisibleClipBounds.Height - ((float)GetSettings().GetPadding().All));
        }
    }
}

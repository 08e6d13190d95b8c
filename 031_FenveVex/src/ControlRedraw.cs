/*
 * Turns painting of a WinForms control off and back on with the Win32 WM_SETREDRAW message (11),
 * using wParam 0 to stop and 1 to resume. The calls must be paired, because the control stays
 * unpainted until ResumeRedraw runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public static class ControlRedraw
{
    #region [ DllImport ]
    [DllImport("user32.dll", EntryPoint = "SendMessageA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    private static extern int SendMessage(IntPtr handle, int message, int wParam, int lParam);
    public static void SuspendRedraw(Control control) => ControlRedraw.SendMessage(control.Handle, 11, 0, 0);
    public static void ResumeRedraw(Control control, bool refresh)
    {
        ControlRedraw.SendMessage(control.Handle, 11, 1, 0);
        if (!refresh)
            return;
        control.Refresh();
    }
    #endregion
}

/*
 * Starts the application, or gives focus to an open window that has the same title. Main first
 * handles a -generatebug argument by writing a registry value and exiting. It then sets up visual
 * styles, the message caption and a current-user registry key. When the window already exists, the
 * AppSettings.SearchFolder value decides whether to ask the user, restore that window or start
 * anyway. Finally MainForm runs with the server, database and name switches and a key-state flag.
 */
using System;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal static class SingleInstanceLauncher
{
    // поиск окна по имени
    [DllImport("user32.dll", EntryPoint = "FindWindow")]
    public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    // показ окна
    [DllImport("user32.dll", EntryPoint = "ShowWindow")]
    private static extern bool ShowWindow(IntPtr hWnd, int flags);
    // перевод окна на передний план
    [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
    public static extern bool SetForegroundWindow(IntPtr hWnd);       


    /// <summary>
    /// Точка входа в приложение.
    /// </summary>
    [STAThread]
    private static void Main(string[] args)
    {
        foreach (string argument in args)
        {
            // The match ignores case and can fall anywhere in the argument; the exit code is 0 if
            // the registry write succeeded and 1 otherwise.
            if (argument.ToLower().Contains("-generatebug"))
            {
                Environment.ExitCode = generateBugRapport(argument) ? 0 : 1;
                Environment.Exit(Environment.ExitCode);
            }
        }

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        MessageService.SetDefaultCaption(AppSettings2.GetApplicationTitle());
        RegistryStore.CreateCurrentUserKey(StringTable.GetString(-1790405291), false);

        IntPtr i = FindWindow(null, AppSettings2.GetApplicationTitle());
        // окно с таким именем существует
        if (i.ToInt32() != 0)
        {
            if (AppSettings.SearchFolder() == string.Empty)
            {
                CountdownConfirmDialog fieldlogin = new CountdownConfirmDialog();
                DialogResult result_fild = fieldlogin.ShowDialog();

                if (result_fild == DialogResult.Cancel)
                {
                    // 9 is SW_RESTORE, which restores a minimized window before bringing it to the
                    // front; Cancel means the running instance is reused.
                    ShowWindow(i, 9);
                    SetForegroundWindow(i);
                    return;
                }
                // Ignore exits quietly, and any other result goes on to start a further instance.
                if (result_fild == DialogResult.Ignore)
                    return; // выходим без ошибки
            }
            else if (AppSettings.SearchFolder() == StringTable.GetString(-1790317101))
            {
                ShowWindow(i, 9);
                SetForegroundWindow(i);
                return;
            }
        }

        if (System.IO.File.Exists(Application.StartupPath + @"\~avoidload"))
        {
            MessageService.ShowInformation(StringTable.GetString(-1790317310));
        }

        bool flagHistGlobalRefreshData = KeyStateHelper.IsKeyPressed(KeyStateHelper.AccessRight.RefreshData);
        
        Application.Run(new MainForm(
            ArgumentParser.ContainsValue("-server", args),
            ArgumentParser.ContainsValue("-database", args),
            ArgumentParser.ContainsValue("-dbname", args),
            flagHistGlobalRefreshData));

        Environment.Exit(Environment.ExitCode);
    }

    private static bool generateBugRapport(string arg)
    {
        // For example, "-generatebugusername=42" leaves "42"; if nothing is left, the result is
        // false.
        string strID = arg.Replace("username=", string.Empty).Replace("-generatebug", string.Empty);
        if (strID == string.Empty) return false;
        return RegistryStore.WriteLocalMachineValue(strID);
    }
}

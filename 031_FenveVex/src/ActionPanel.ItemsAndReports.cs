/*
 * Handles menu actions on the selected row of the panel's table. Most handlers put the selected
 * id, and sometimes the master table's selected id, into a modal dialog's settings store under
 * StringTable keys, then call one of the table's vc* methods once the dialog closes. The static
 * members find or create a report file for a PersistentItem in a folder remembered in
 * RegistryStore. When the file is missing they copy a template from the startup directory, then
 * open it in a designer window with a reworked first menu. The selection helpers push ids back
 * into both tables through vcj.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Controls.Win.DotNetBar;
using System.Drawing.Printing;

public sealed partial class ActionPanel : System.Windows.Forms.UserControl, IMenuHost
{
    private void OnEditItem(object sender, EventArgs e)
    {
        RecordEditForm4 fmid = new RecordEditForm4();
        // The same key carries the selected id in every dialog here. The second key set to true
        // appears only in the edit variants, never in the view variants such as OnViewItem.
        fmid.StateBag.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        fmid.StateBag.Set(StringTable.GetString(-1790379545), true);
        // The table is refreshed only on OK. Edit handlers call vck afterwards and view handlers
        // call vci.
        if (fmid.ShowDialog() == DialogResult.OK) GetTable().vck();
        // ShowDialog does not dispose a form when it closes, so each handler disposes it
        // explicitly.
        fmid.Dispose();
        GC.Collect();
    }

    private void OnValidateItem(object sender, EventArgs e)
    {
        // IsAllowedAction as written returns false for any key, so this guard never returns early.
        if (IsAllowedAction(StringTable.GetString(-1790410110))) return;
        DataRecord2 pU = new DataRecord2();
        // Load returns the record, so Delete is chained onto it. vcl runs only when Delete reports
        // true.
        if (pU.Load(GetTable().GetSelectedId()).Delete(true)) GetTable().vcl();
    }

    private void OnViewItem(object sender, EventArgs e)
    {
        RecordEditForm4 fmid = new RecordEditForm4();
        fmid.StateBag.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        if (fmid.ShowDialog() == DialogResult.OK) GetTable().vci();
        fmid.Dispose();
        GC.Collect();
    }

    private void OnEditItemWithParent(object sender, EventArgs e)
    {
        EntryEditForm fmie = new EntryEditForm();
        fmie.Preferences.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        // MasterTable is read without a null check, so this handler needs a parent table to exist.
        fmie.Preferences.Set(StringTable.GetString(-1790394710), GetTable().MasterTable.GetSelectedId());
        fmie.Preferences.Set(StringTable.GetString(-1790379545), true);
        if (fmie.ShowDialog() == DialogResult.OK) GetTable().vck();
        fmie.Dispose();
        GC.Collect();
    }

    private void OnViewItemWithParent(object sender, EventArgs e)
    {
        EntryEditForm fmie = new EntryEditForm();
        fmie.Preferences.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        if (fmie.ShowDialog() == DialogResult.OK) GetTable().vci();
        fmie.Dispose();
        GC.Collect();
    }

    private void OnShowDetails(object sender, EventArgs e)
    {
        TransferForm fmis = new TransferForm();
        // Only the master table's selected id is passed here, not the current row's id.
        fmis.Parameters.Set(StringTable.GetString(-1790394012), GetTable().MasterTable.GetSelectedId());
        if (fmis.ShowDialog() == DialogResult.OK) GetTable().vci();
        fmis.Dispose();
        GC.Collect();
    }

    private void OnRefreshGroup(object sender, EventArgs e)
    {
        // Passes the constant 3 and the selected id to vav.
        GetTable().vav(3L, GetTable().GetSelectedId());
    }

    private void OnUnusedClickA(object sender, EventArgs e)
    {
    }

    private void OnUnusedClickB(object sender, EventArgs e)
    {
    }

    private void OnUnusedClickC(object sender, EventArgs e)
    {
    }

    private void OnUnusedClickD(object sender, EventArgs e)
    {
    }

    private void OnUnusedClickE(object sender, EventArgs e)
    {
    }

    private void OnCreateNewEntry(object sender, EventArgs e)
    {
        int line = Contact.FindFirstId();
        // The limit comes from AppSettings2.MaxAttempts and is cast to int. With a limit of 10, a
        // value of 10 is already blocked by the >= test.
        int activeMaxConter = (int)GetCountLimit();
        if (line >= activeMaxConter)
        {
            MessageService.ShowWarning(StringTable.GetString(-1790394229));
            return;
        }
        EntryEditDialog3 pi = new EntryEditDialog3();
        pi.Settings.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        pi.Settings.Set(StringTable.GetString(-1790379545), true);
        if (pi.ShowDialog() == DialogResult.OK) GetTable().vck();
        pi.Dispose();
        GC.Collect();
    }

    private void OnShowSettings(object sender, EventArgs e)
    {
        BatchFetchForm pu = new BatchFetchForm();
        if (pu.ShowDialog() == DialogResult.OK) GetTable().vci();
        pu.Dispose();
        GC.Collect();
    }

    private void OnEditEntry(object sender, EventArgs e)
    {
        EntryEditDialog3 pud = new EntryEditDialog3();
        pud.Settings.Set(StringTable.GetString(-1790394107), GetTable().GetSelectedId());
        if (pud.ShowDialog() == DialogResult.OK) GetTable().vci();
        pud.Dispose();
        GC.Collect();
    }

    private void OnOpenDetailView(object sender, EventArgs e)
    {
        int line = Contact.FindFirstId();
        long activeMaxConter = GetCountLimit();
        // This check uses >, so with a limit of 10 a value of 10 passes here but is blocked in
        // OnCreateNewEntry.
        if (line > activeMaxConter)
        {
            MessageService.ShowWarning(StringTable.GetString(-1790393446));
            return;
        }
        ImportProgressForm fui = new ImportProgressForm();
        fui.config.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        // The dialog result is ignored, so vci runs however the window was closed.
        fui.ShowDialog();
        GetTable().vci();
        fui.Dispose();
        GC.Collect();
    }

    private long GetCountLimit()
    {
        long tmp = AppSettings2.MaxAttempts;
        return tmp;
    }

    private void OnOpenFilter(object sender, EventArgs e)
    {
        ItemAssignmentForm pipd = new ItemAssignmentForm();
        pipd.Settings.Set(StringTable.GetString(-1790397433), GetTable().GetSelectedId());
        if (pipd.ShowDialog() == DialogResult.OK) GetTable().vci();
        pipd.Dispose();
        GC.Collect();
    }

    private void OnUnusedClickF(object sender, EventArgs e)
    {
    }

    private void OnExportData(object sender, EventArgs e)
    {
        // The command text is a StringTable prefix followed by the selected id's decimal text. It
        // runs on the main connection before the table is refreshed.
        ExtControls.DBIO.ExecuteConnectionParams(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790390787) + GetTable().GetSelectedId().ToString(), true, null);
        GetTable().vci();
    }

    private void OnPrintItem(object sender, EventArgs e)
    {
        PersistentItem fmips = new PersistentItem();
        fmips.Load(GetTable().GetSelectedId());
        // A locked item only gets a warning. Otherwise the selected id is cast through int to
        // ActionCode and passed to the editor with 0.
        if (fmips.IsLocked)
        {
            MessageService.ShowWarning(StringTable.GetString(-1790390940));
            return;
        }
        else RecordDialogs.ShowEditor((ActionCode)(int)GetTable().GetSelectedId(), 0L);
    }

    public static bool TryResolveFolder(long pid, out string path)
    {
        path = string.Empty;
        // An id of 0 returns false and leaves path empty.
        if (pid == 0L) return false;
        PersistentItem fmips = new PersistentItem();
        fmips.Load(pid);
        string iwind = RegistryStore.GetString(StringTable.GetString(-1790391245));
        // An empty stored folder prompts the user once, and the choice is saved so later calls
        // skip the dialog. Cancelling returns false and saves nothing.
        if (iwind == string.Empty)
        {
            FolderBrowserDialog dfbd = new FolderBrowserDialog();
            dfbd.Description = StringTable.GetString(-1790391282);
            if (dfbd.ShowDialog() != DialogResult.OK)
            {
                dfbd.Dispose();
                GC.Collect();
                return false;
            }
            iwind = dfbd.SelectedPath;
            RegistryStore.SetValue2(StringTable.GetString(-1790391245), iwind, false);
            dfbd.Dispose();
            GC.Collect();
        }
        // Trailing backslashes are trimmed so the joining StringTable text follows the folder
        // directly, e.g. "C:\Reports\" becomes "C:\Reports".
        iwind = iwind.TrimEnd(new char[] { '\\' });
        path = iwind + StringTable.GetString(-1790403583) + fmips.Code + StringTable.GetString(-1790390345);
        // An existing file is used as is. A template is copied only when the file is missing, and
        // a failed copy returns false with path still set.
        if (!System.IO.File.Exists(path)) if (!CopyTemplateFile(fmips.Code, iwind)) return false;
        return true;
    }

    public static bool TryOpenReport(long pid)
    {
        if (pid == 0L) return false;
        string path;
        if (!ActionPanel.TryResolveFolder(pid, out path)) return false;
        // Both the zero-id check and folder resolution must succeed before the designer opens.
        return OpenReportWindow(path);
    }

    public static bool OpenReportWindow(string path)
    {
        // Any exception, including a menu key that is not found, shows an error and returns false
        // without showing the window.
        try
        {
            DesignerForm frptd = new DesignerForm();
            frptd.Designer.OpenFile(path);
            frptd.Designer.ReportFileName = path;
            // Each Remove(0) drops the current first sub-item, so these four calls clear the first
            // four entries in order.
            frptd.Designer.MainMenu.Items[StringTable.GetString(-1790390400)].SubItems.Remove(0);
            frptd.Designer.MainMenu.Items[StringTable.GetString(-1790390400)].SubItems.Remove(0);
            frptd.Designer.MainMenu.Items[StringTable.GetString(-1790390400)].SubItems.Remove(0);
            frptd.Designer.MainMenu.Items[StringTable.GetString(-1790390400)].SubItems.Remove(0);
            ButtonItem ubutD = new ButtonItem(StringTable.GetString(-1790390385), StringTable.GetString(-1790390371));
            frptd.Designer.MainMenu.Items[StringTable.GetString(-1790390400)].SubItems.Add(ubutD);
            // The handler attaches to whatever sits at index 0 after the removals and the append.
            frptd.Designer.MainMenu.Items[StringTable.GetString(-1790390400)].SubItems[0].Click += new EventHandler(OnMenuItemClick);
            frptd.Text = AppSettings2.BuildPrimaryKey() + StringTable.GetString(-1790390274);
            // Show is non-modal, so true is returned as soon as the window appears.
            frptd.Show();
        }
        catch (Exception e)
        {
            MessageService.ShowError(StringTable.GetString(-1790390483) + e.Message);
            return false;
        }
        return true;
    }

    private static bool CopyTemplateFile(string path, string wind)
    {
        try
        {
            // The source is the startup path plus a StringTable sub-path, the item code and the
            // same suffix used for the target. The true flag is passed to TryCopyFile as its third
            // argument.
            FileHelper.TryCopyFile(System.Windows.Forms.Application.StartupPath + StringTable.GetString(-1790390404) + path + StringTable.GetString(-1790390345), wind + StringTable.GetString(-1790403583) + path + StringTable.GetString(-1790390345), true);
        }
        catch (Exception ef)
        {
            MessageService.ShowError(StringTable.GetString(-1790390452) + ef.Message);
            return false;
        }
        return true;
    }

    private static void OnMenuItemClick(object sender, EventArgs e)
    {
        // The handler is static because OpenReportWindow, which registers it, is static.
        MainForm.ShowStartupDialog(false);
    }

    private void OnUnusedClickG(object sender, System.EventArgs e)
    {
    }

    private void OnUnusedClickH(object sender, System.EventArgs e)
    {
    }

    private void OnUnusedClickI(object sender, System.EventArgs e)
    {
    }

    private void OnUnusedClickJ(object sender, System.EventArgs e)
    {
    }

    private void OnUnusedClickK(object sender, System.EventArgs e)
    {
    }

    private void OnUnusedClickL(object sender, System.EventArgs e)
    {
    }

    private void OnSendMail(object sender, System.EventArgs e)
    {
        // The selected id is passed as the editor's second argument together with
        // ActionCode.SendMail.
        RecordDialogs.ShowEditor(ActionCode.SendMail, GetTable().GetSelectedId());
    }

    private void SetSelectedIds(long pid, long pid_run)
    {
        // A zero id leaves that level's selection untouched. The master table is set before the
        // table.
        if (pid != 0) GetTable().MasterTable.vcj(pid);
        if (pid_run != 0) GetTable().vcj(pid_run);
    }

    /// <summary>
    /// Each level takes the dnm of the first item whose dnn matches that level's JobId. Later matches
    /// are ignored. The parent level is skipped when MasterTable is null, and nothing happens when items
    /// contains no match.
    /// </summary>
    private void SyncSelectionFromArray(AssignmentItem[] items)
    {
        // A null table ends the call before items is read. A null items array throws at the first
        // loop it reaches.
        if (GetTable() == null) return;
        if (GetTable().MasterTable != null)
        {
            foreach (AssignmentItem item in items)
            {
                if (item.dnn != GetTable().MasterTable.JobId) continue;
                GetTable().MasterTable.vcj(item.dnm);
                break;
            }
        }
        foreach (AssignmentItem item in items)
        {
            if (item.dnn != GetTable().JobId) continue;
            GetTable().vcj(item.dnm);
            break;
        }
    }

    private bool IsAllowedAction(string e)
    {
        // Returns false for every key; the argument is not read.
        return false;
    }
	protected override void Dispose(bool disposing)
	{
		// The components container is released only on explicit disposal, not from a finalizer,
		// and is skipped when null. The base class then releases the control itself.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}

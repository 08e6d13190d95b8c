/*
 * Runs a sequence of database update and sync steps in a dialog, with one row per step showing an
 * icon and a caption. The nine ViewItem rows in m_estates hold each step's captions, whether it
 * takes part (IsSelected), whether it runs without a retry (IsVisible) and its StepState.
 * ResetStates fills these rows from the RunMode, and CreateStateControls builds the controls for
 * selected rows. On Load, a BackgroundWorker repeatedly picks the lowest-indexed runnable row in
 * Wait and calls that row's step method. Each step reports its outcome through SetControlState and
 * may move other rows to Wait, Skip or Completed, which decides what the loop runs next. The
 * worker's completion handler sums up all rows to set the final caption, the retry button and
 * auto-close, and FormClosed turns the row states into the DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using ExtControls;

/// <summary>
/// Callers set mode, and connection for Migration, before the form loads. After it closes,
/// DialogResult is OK only when every selected row ended Completed.
/// </summary>
public sealed class SettingsForm : Form
{
    /// <summary>
    /// When true, the worker also runs selected waiting rows that lack IsVisible. ResetStates sets
    /// it from mode, and the retry button forces it to true.
    /// </summary>
    private bool runOptional;
    internal Button cancelButton;
    /// <summary>
    /// Runs BgwUpdater_DoWork. Progress values are tenths of a percent (0 to 1000), and the
    /// ProgressChanged handler divides them by 10.
    /// </summary>
    private BackgroundWorker BgwThreader;
    /// <summary>
    /// Shows the running row's percentage together with its Subtitle or Path as the caption.
    /// </summary>
    private DualProgressBar progressBar;
    /// <summary>
    /// Its state is read from and written to the registry under autoCloseKey. When it is checked, a
    /// fully completed run closes the form.
    /// </summary>
    private CheckBox chkAutoClose;
    internal Button retryButton;
    /// <summary>
    /// Read by ResetStates during Load and by the step methods on the worker thread. It must be set
    /// before the form loads for it to shape the rows.
    /// </summary>
    public RunMode mode = RunMode.Standard;
    /// <summary>
    /// Target connection in two places: UpdateDatabase swaps it in during a Migration, and
    /// copy_enduser_table inserts the copied rows into it.
    /// </summary>
    public DbConnection connection = null;
    /// <summary>
    /// Registry value name for the auto-close checkbox, read in ResetStates and written in
    /// chkAutoClose_CheckedChanged.
    /// </summary>
    private readonly string autoCloseKey = StringTable.GetString(-1790271867);
    /// <summary>
    /// Stored database version threshold: when _12_Readable finds an older database below this
    /// value, it sets row 4 (device check) to Skip instead of Wait.
    /// </summary>
    private readonly int minVersionDeviceCheck = 166;
    /// <summary>
    /// Same rule as the device threshold, but for row 5 (record check).
    /// </summary>
    private readonly int minVersionRecordCheck = 164;
    /// <summary>
    /// The index of each row is the step number dispatched by the worker. 0 validates the stored
    /// version, 1 backs up, 2 and 3 update the structure, 4 and 5 decide whether syncing is needed,
    /// 6 and 7 sync, and 8 copies tables.
    /// </summary>
    private ViewItem[] m_estates = new ViewItem[9];
    /// <summary>
    /// Index of the row the worker is running, or -1 when none. The progress and completion
    /// handlers read it on the UI thread to pick captions and to mark a crashed step as Failed.
    /// </summary>
    private int m_current = -1;
    private IContainer components = null;

    public SettingsForm()
    {
        InitializeComponent();
    }

    // ************************************************************
    //  Event-Handler
    // ************************************************************

    private void frmPSUpdater_Load(object sender, EventArgs e)
    {
        // Places the form relative to the current mouse pointer position.
        Location = ControlHelpers.GetFormPosition(this, Control.MousePosition);

        // Must run before the worker starts, because the worker loop reads the IsSelected,
        // IsVisible and Style flags set here.
        ResetStates();

        // Cancel stays disabled while the worker runs; the RunWorkerCompleted handler enables it
        // again and changes its text.
        cancelButton.Enabled = false;
        BgwThreader.RunWorkerAsync();
    }

    /// <summary>
    /// Rows 1, 2, 4 and 5 get no Style here. They keep their current state until _12_Readable or
    /// UpdateDatabase moves them to Wait, Skip or Completed.
    /// </summary>
    public void ResetStates()
    {
        // Title is the text beside the row icon. The progress bar shows Subtitle while a step runs
        // and Path once progress reaches 100 percent.
        m_estates[0].Title = StringTable.GetString(-1790271773);
        m_estates[1].Title = StringTable.GetString(-1790271968);
        m_estates[2].Title = StringTable.GetString(-1790271943);
        m_estates[3].Title = StringTable.GetString(-1790271892);
        m_estates[4].Title = StringTable.GetString(-1790271905);
        m_estates[5].Title = StringTable.GetString(-1790273034);
        m_estates[6].Title = StringTable.GetString(-1790273253);
        m_estates[7].Title = StringTable.GetString(-1790273216);
        m_estates[8].Title = StringTable.GetString(-1790273357);

        m_estates[0].Subtitle = StringTable.GetString(-1790273394);
        m_estates[1].Subtitle = StringTable.GetString(-1790273319);
        m_estates[2].Subtitle = StringTable.GetString(-1790271943);
        m_estates[3].Subtitle = StringTable.GetString(-1790271892);
        m_estates[4].Subtitle = StringTable.GetString(-1790273434);
        m_estates[5].Subtitle = StringTable.GetString(-1790272601);
        // Rows 6 and 7 differ between Standard mode and the other modes, for subtitle, path and
        // completion text alike.
        m_estates[6].Subtitle = mode == RunMode.Standard ? StringTable.GetString(-1790272717) : StringTable.GetString(-1790272530);
        m_estates[7].Subtitle = mode == RunMode.Standard ? StringTable.GetString(-1790272889) : StringTable.GetString(-1790272648);
        m_estates[8].Subtitle = StringTable.GetString(-1790272810);

        m_estates[0].Path = StringTable.GetString(-1790272965);
        m_estates[1].Path = StringTable.GetString(-1790272898);
        m_estates[2].Path = StringTable.GetString(-1790253685);
        m_estates[3].Path = StringTable.GetString(-1790253614);
        m_estates[4].Path = StringTable.GetString(-1790253799);
        m_estates[5].Path = StringTable.GetString(-1790253742);
        m_estates[6].Path = mode == RunMode.Standard ? StringTable.GetString(-1790254034) : StringTable.GetString(-1790253927);
        m_estates[7].Path = mode == RunMode.Standard ? StringTable.GetString(-1790253078) : StringTable.GetString(-1790254005);
        m_estates[8].Path = StringTable.GetString(-1790253295);

        // Standard selects rows 0, 2, 4, 5, 6 and 7, plus row 1 only for an Access main
        // connection. Import selects rows 3, 6 and 7, and Migration selects rows 3 and 8.
        m_estates[0].IsSelected = mode == RunMode.Standard;
        m_estates[1].IsSelected = mode == RunMode.Standard && DBIO.GetProviderKind(ref DBIO.MainConnection) == DatabaseKind.Access;
        m_estates[2].IsSelected = mode == RunMode.Standard;
        m_estates[3].IsSelected = mode == RunMode.Import || mode == RunMode.Migration;
        m_estates[4].IsSelected = mode == RunMode.Standard;
        m_estates[5].IsSelected = mode == RunMode.Standard;
        m_estates[6].IsSelected = mode == RunMode.Standard || mode == RunMode.Import;
        m_estates[7].IsSelected = mode == RunMode.Standard || mode == RunMode.Import;
        m_estates[8].IsSelected = mode == RunMode.Migration;

        // Only rows 0, 4 and 5 are marked visible here. Any other waiting row runs only when
        // runOptional is true.
        m_estates[0].IsVisible = true;
        m_estates[4].IsVisible = true;
        m_estates[5].IsVisible = true;

        // Example for Import: rows 3, 6 and 7 start in Wait, and rows 0 and 8 start in Skip. In
        // Standard mode, only row 0 starts in Wait; rows 6 and 7 start in Skip until
        // CheckDeviceSync and CheckRecordSync decide.
        m_estates[0].Style = mode == RunMode.Standard ? StepState.Wait : StepState.Skip;
        m_estates[3].Style = (mode == RunMode.Import || mode == RunMode.Migration) ? StepState.Wait : StepState.Skip;
        m_estates[6].Style = mode == RunMode.Import ? StepState.Wait : StepState.Skip;
        m_estates[7].Style = mode == RunMode.Import ? StepState.Wait : StepState.Skip;
        m_estates[8].Style = mode == RunMode.Migration ? StepState.Wait : StepState.Skip;

        // In Standard mode, a waiting row without IsVisible is left for the retry button. Import
        // and Migration run every selected waiting row at once.
        runOptional = mode != RunMode.Standard;
        retryButton.Enabled = false;

        // The window title is the application title plus a suffix chosen by mode.
        if (mode == RunMode.Import) Text = AppSettings2.GetApplicationTitle() + StringTable.GetString(-1790253244);
        else if (mode == RunMode.Migration) Text = AppSettings2.GetApplicationTitle() + StringTable.GetString(-1790253433);
        else Text = AppSettings2.GetApplicationTitle() + StringTable.GetString(-1790253370);

        // Setting Checked raises CheckedChanged when the value differs from the current one, which
        // writes the same value back to the registry.
        chkAutoClose.Checked = RegistryStore.GetBool(autoCloseKey);

        // Must follow the IsSelected assignments, because controls are built only for selected
        // rows.
        CreateStateControls();

        // Import and Migration offer no buttons or checkbox, so the form shrinks by 35 pixels and
        // the progress bar moves down by the same amount. Example: three selected rows give Height
        // 259, reduced here to 224.
        if (mode == RunMode.Import || mode == RunMode.Migration)
        {
            retryButton.Visible = false;
            cancelButton.Visible = false;
            chkAutoClose.Visible = false;
            Height -= 35;
            progressBar.Top += 35;
        }
    }

    /// <summary>
    /// Stacks the selected rows 34 pixels apart from y = 12, with each label 5 pixels lower than
    /// its icon. Height becomes 157 plus 34 per row; for example, three rows put icons at 12, 46
    /// and 80 and give Height 259.
    /// </summary>
    private void CreateStateControls()
    {
        int offset = 0;
        for (int i = 0; i < m_estates.Length; i++)
        {
            // Unselected rows get no Picture or Caption. For that reason SetControlState stores
            // their state but never touches their controls.
            if (!m_estates[i].IsSelected) continue;

            m_estates[i].Picture = new PictureBox() { Location = new Point(9, 12 + offset), Size = new Size(24, 24), TabStop = false };
            m_estates[i].Caption = new Label() { Location = new Point(39, 12 + offset + 5), AutoSize = true, TabStop = false };
            // Sets the initial icon from the Style chosen in ResetStates.
            SetControlState(i, m_estates[i].Style, m_estates[i].Title);
            Controls.Add(m_estates[i].Picture);
            Controls.Add(m_estates[i].Caption);
            offset += 34;
        }
        Height = offset + 157;
    }

    /// <summary>
    /// Callers are step methods on the worker thread as well as the UI thread. Style is stored
    /// before the IsSelected check, so the worker loop and the completion handler see states set on
    /// unselected rows too.
    /// </summary>
    private void SetControlState(int row, StepState state, string text)
    {
        m_estates[row].Style = state;
        if (!m_estates[row].IsSelected) return;

        // BeginInvoke posts the repaint without waiting for it. The worker's next scan relies only
        // on Style, which is already updated above. The lambda captures row, state and text.
        if (m_estates[row].Picture.InvokeRequired)
            m_estates[row].Picture.BeginInvoke(new MethodInvoker(() => UpdateStateControls(ref m_estates[row].Picture, ref m_estates[row].Caption, state, text)));
        else
            UpdateStateControls(ref m_estates[row].Picture, ref m_estates[row].Caption, state, text);
    }

    /// <summary>
    /// Picks the icon for Completed, Wait, Failed and Progress. Any other state, such as Skip,
    /// clears the image.
    /// </summary>
    private void UpdateStateControls(ref PictureBox picture, ref Label label, StepState state, string text)
    {
        label.Text = text;
        if (state == StepState.Completed) picture.Image = LocalizedResources.GetBitmap181();
        else if (state == StepState.Wait) picture.Image = LocalizedResources.GetBitmap83();
        else if (state == StepState.Failed) picture.Image = LocalizedResources.GetBitmap58();
        else if (state == StepState.Progress) picture.Image = LocalizedResources.GetBitmap19();
        else picture.Image = null;
    }

    /// <summary>
    /// Background Worker der die einzelnen Updates durchführt
    /// </summary>
    private void BgwUpdater_DoWork(object sender, DoWorkEventArgs e)
    {
        BackgroundWorker TWorker = sender as BackgroundWorker;

        // Each pass rescans from row 0, so rows that a step has just set to Wait are picked up by
        // the same loop. This is how the version check feeds the backup, the update and the sync
        // steps.
        do
        {
            // prüfen welcher Prozess verarbeitet werden soll
            m_current = -1;
            for (int i = 0; i < m_estates.Length; i++)
            {
                // A row is runnable when it is selected, still waiting, and either visible or
                // allowed because runOptional is true.
                if (m_estates[i].IsSelected && m_estates[i].Style == StepState.Wait &&
                    (m_estates[i].IsVisible || runOptional))
                {
                    // The break makes the lowest runnable index win.
                    m_current = i;
                    break;
                }
            }

            if (m_current >= 0) SetControlState(m_current, StepState.Progress, m_estates[m_current].Title);

            // Reports 0 so that the bar resets and shows the new row's Subtitle, and then the step
            // for m_current runs. An exception in a step ends DoWork, and the completion handler
            // marks that row Failed. A step that leaves its row Failed ends the loop before the
            // 1000 report.
            TWorker.ReportProgress(0);

            // Prozess starten
            if (m_current == 0) _12_Readable(TWorker);
            else if (m_current == 1) RunBackup(TWorker);
            else if (m_current == 2) UpdateStructureLocal(TWorker);
            else if (m_current == 3) UpdateStructureRemote(TWorker);
            else if (m_current == 4) CheckDeviceSync(TWorker);
            else if (m_current == 5) CheckRecordSync(TWorker);
            else if (m_current == 6) SyncDevices(TWorker);
            else if (m_current == 7) SyncRecords(TWorker);
            else if (m_current == 8) copy_enduser_table(TWorker);

            // Worker beenden, wenn der letzte Vorgang einen Fehler hatte
            if (m_current >= 0 && m_estates[m_current].Style == StepState.Failed) return;

            // 1000 means 100 percent, so the caption switches to the row's Path. When m_current is
            // -1, no step ran; this is the last report and the loop exits.
            TWorker.ReportProgress(1000);

        } while (m_current >= 0);
    }

    /// <summary>
    /// Validates the stored version setting and then plans the remaining steps. A missing or newer
    /// version, more than 100 records in the counted table, or an invalid database identity fails
    /// row 0. An older version queues the backup and the structure update. An equal version marks
    /// them done and queues only the two sync checks.
    /// </summary>
    private void _12_Readable(BackgroundWorker Worker)
    {
        string UObj = DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1790424815));
        long ialDbVer = ValueConverter.ToInt64(UObj, 0L);

        // The newer-than-application check comes first, so the less-than and equal branches below
        // cover every remaining case.
        if (string.IsNullOrEmpty(UObj) || ialDbVer > AppSettings2.DatabaseVersion)
            SetControlState(0, StepState.Failed, StringTable.GetString(-1790254793));
        else if (DBIO.CountRecords(ref DBIO.MainConnection, StringTable.GetString(-1790386080), string.Empty, true) > 100L)
            SetControlState(0, StepState.Failed, StringTable.GetString(-1790254782));
        else if (!DbMaintenance.IsDatabaseIdentityValid(ref DBIO.MainConnection))
            SetControlState(0, StepState.Failed, StringTable.GetString(-1790254861));
        else if (ialDbVer < AppSettings2.DatabaseVersion)
        {
            // Row 1 is set to Wait even when it is not selected (non-Access), so it never runs.
            // The text of row 2 shows the stored and the target version.
            SetControlState(0, StepState.Completed, StringTable.GetString(-1790255038));
            SetControlState(1, StepState.Wait, StringTable.GetString(-1790271968));
            SetControlState(2, StepState.Wait, StringTable.GetString(-1790254199) + ialDbVer.ToString() + StringTable.GetString(-1790254284) + AppSettings2.DatabaseVersion.ToString() + StringTable.GetString(-1790397752));

            // Example: stored version 165 sets row 4 to Skip, because 165 is below 166, and row 5
            // to Wait, because 165 reaches 164. UpdateDatabase later resets both rows to Wait
            // after a successful Standard update.
            if (ialDbVer >= minVersionDeviceCheck) SetControlState(4, StepState.Wait, StringTable.GetString(-1790271905));
            else SetControlState(4, StepState.Skip, StringTable.GetString(-1790254235) + minVersionDeviceCheck.ToString() + StringTable.GetString(-1790397752));

            if (ialDbVer >= minVersionRecordCheck) SetControlState(5, StepState.Wait, StringTable.GetString(-1790273034));
            else SetControlState(5, StepState.Skip, StringTable.GetString(-1790254366) + minVersionRecordCheck.ToString() + StringTable.GetString(-1790397752));
        }
        else if (ialDbVer == AppSettings2.DatabaseVersion)
        {
            // With everything marked Completed, neither backup nor structure update runs, and the
            // worker goes straight to rows 4 and 5.
            SetControlState(0, StepState.Completed, StringTable.GetString(-1790255038));
            SetControlState(1, StepState.Completed, StringTable.GetString(-1790254483));
            SetControlState(2, StepState.Completed, StringTable.GetString(-1790254500) + ialDbVer.ToString() + StringTable.GetString(-1790397752));
            SetControlState(4, StepState.Wait, StringTable.GetString(-1790271905));
            SetControlState(5, StepState.Wait, StringTable.GetString(-1790273034));
        }
        else SetControlState(0, StepState.Failed, StringTable.GetString(-1790251567));
    }

    /// <summary>
    /// Decides whether row 6 runs, using the stored last device sync time. A missing or unparseable
    /// value means a sync is required. A value older than the application release date means a sync
    /// is required only if pending records exist. Any other value means a sync is required unless
    /// the database is empty.
    /// </summary>
    private void CheckDeviceSync(BackgroundWorker Worker)
    {
        string lastSync = DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1790424803));
        DateTime syncDate;
        bool required;

        if (lastSync == string.Empty || !DateTime.TryParse(lastSync, out syncDate)) required = true;
        else if (syncDate < AppSettings2.ReleaseDate)
        {
            // When no sync is needed, the setting is stamped with the current time, so the next
            // start uses the third branch. The stamp is written with the current culture, which is
            // also what TryParse reads with.
            required = DbMaintenance.HasAnyPendingRecords();
            if (!required) DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790424803), DateTime.Now.ToString());
        }
        else required = !DbMaintenance.IsDatabaseEmpty();

        // Whether row 6 then actually runs also depends on its IsVisible flag or runOptional in
        // the worker loop.
        SetControlState(4, StepState.Completed, StringTable.GetString(-1790251716));

        if (required) SetControlState(6, StepState.Wait, StringTable.GetString(-1790251695));
        else SetControlState(6, StepState.Completed, StringTable.GetString(-1790251802));
    }

    /// <summary>
    /// Same decision as CheckDeviceSync, for row 7 and the record sync setting, with one
    /// difference: a last sync on or after the release date never requires a sync.
    /// </summary>
    private void CheckRecordSync(BackgroundWorker Worker)
    {
        string lastSync = DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1790424719));
        DateTime syncDate;
        bool required;

        if (lastSync == string.Empty || !DateTime.TryParse(lastSync, out syncDate)) required = true;
        else if (syncDate < AppSettings2.ReleaseDate)
        {
            required = DbMaintenance.HasAnyPendingChanges();
            if (!required) DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790424719), DateTime.Now.ToString());
        }
        else required = false;

        SetControlState(5, StepState.Completed, StringTable.GetString(-1790252027));

        if (required) SetControlState(7, StepState.Wait, StringTable.GetString(-1790251082));
        else SetControlState(7, StepState.Completed, StringTable.GetString(-1790251217));
    }

    /// <summary>
    /// Has no failure branch; any exception from CreateBackup ends the worker, and the completion
    /// handler marks row 1 Failed.
    /// </summary>
    private void RunBackup(BackgroundWorker Worker)
    {
        DbMaintenance.CreateBackup(ref DBIO.MainConnection, true);
        SetControlState(1, StepState.Completed, StringTable.GetString(-1790251350));
    }

    /// <summary>
    /// Row 3 is used in Import and Migration. UpdateDatabase chooses which row to report from mode,
    /// not from the caller.
    /// </summary>
    private void UpdateStructureRemote(BackgroundWorker Worker)
    {
        UpdateDatabase(Worker);
    }

    /// <summary>
    /// Row 2 is used in Standard mode and shares UpdateDatabase with row 3.
    /// </summary>
    private void UpdateStructureLocal(BackgroundWorker Worker)
    {
        UpdateDatabase(Worker);
    }

    /// <summary>
    /// prüft die DB-Version und aktualisiert falls nötig die Datenbank auf den letzten Stand
    /// </summary>
    private void UpdateDatabase(BackgroundWorker Worker)
    {
        // Import and Migration use -1 as the starting version, so it lies below every threshold.
        // RunMigrations is then asked to go from -1 to DatabaseVersion.
        long ialDbVer;
        if (mode == RunMode.Import || mode == RunMode.Migration) ialDbVer = -1L;
        else
        {
            string UObj = DBIO.GetSettingText(ref DBIO.MainConnection, StringTable.GetString(-1790424815));
            ialDbVer = ValueConverter.ToInt64(UObj, 0L);
        }

        if (ialDbVer < AppSettings2.DatabaseVersion)
        {
            // For a stored version from 45 to 83, the update continues only if HasMissingColumns
            // returns true. Otherwise row 2 fails and no migration runs.
            if (ialDbVer > 44L && ialDbVer < 84L && !DbMaintenance.HasMissingColumns())
            {
                SetControlState(2, StepState.Failed, StringTable.GetString(-1790251371));
                return;
            }

            // RunMigrations works on DBIO.MainConnection, so in Migration that field is pointed at
            // connection for the call. The host connection is put back on both the failure and the
            // success path, and it is reopened when it ends up Closed or Broken.
            if (mode == RunMode.Migration)
            {
                DbConnection hostConnection = DBIO.MainConnection;
                DBIO.MainConnection = connection;
                if (!DBIO.RunMigrations(ref DBIO.MainConnection, ialDbVer, AppSettings2.DatabaseVersion, StringTable.GetString(-1790424815), CommandHandlers.handlers, true))
                {
                    DBIO.MainConnection = hostConnection;
                    SetControlState(3, StepState.Failed, StringTable.GetString(-1790251506));
                    return;
                }
                DBIO.MainConnection = hostConnection;
                if (DBIO.MainConnection.State == ConnectionState.Closed || DBIO.MainConnection.State == ConnectionState.Broken) DBIO.MainConnection.Open();
            }
            else if (!DBIO.RunMigrations(ref DBIO.MainConnection, ialDbVer, AppSettings2.DatabaseVersion, StringTable.GetString(-1790424815), CommandHandlers.handlers, false))
            {
                // The failed row depends on mode: row 3 for Import, row 2 for Standard.
                if (mode == RunMode.Import) SetControlState(3, StepState.Failed, StringTable.GetString(-1790251506));
                else if (mode == RunMode.Standard) SetControlState(2, StepState.Failed, StringTable.GetString(-1790252631));
                return;
            }
        }

        // Data fixups keyed to the version before the update. Equality checks fire only for that
        // exact starting version. Less-than checks fire for every older start, so several can run
        // in one pass. Example: starting at 20 runs every block from the less-than-21 one onward,
        // but skips the equality checks and the less-than-16 and less-than-17 blocks.
        if (mode == RunMode.Standard)
        {
            if (ialDbVer == 5L) DbMaintenance.ArchiveAllItems(ref DBIO.MainConnection, false);
            if (ialDbVer == 6L) PersonRecord.EnsureIndexes();
            if (ialDbVer == 8L) DbMaintenance.UpdateAllUsage(ref DBIO.MainConnection, false);
            if (ialDbVer == 12L) DbMaintenance.SaveAllOwnerPairs(ref DBIO.MainConnection);
            // A start below 16 rebuilds all totals here and again in the less-than-28 block, and
            // calls EnsureIndexes in several blocks.
            if (ialDbVer < 16L) DbMaintenance.RebuildAllTotals(ref DBIO.MainConnection, false);
            if (ialDbVer < 17L) PersonRecord.EnsureIndexes();
            if (ialDbVer < 21L)
            {
                DbMaintenance.ArchiveItemNow(ref DBIO.MainConnection, 159L);
                DbMaintenance.ArchiveItemNow(ref DBIO.MainConnection, 160L);
                DbMaintenance.ArchiveItemNow(ref DBIO.MainConnection, 166L);
            }
            if (ialDbVer < 28L) DbMaintenance.RebuildAllTotals(ref DBIO.MainConnection, false);
            if (ialDbVer < 29L)
            {
                CachedPage.VacuumConnection(ref DBIO.MainConnection);
                RecordEntry5.DeleteAll(ref DBIO.MainConnection);
            }
            if (ialDbVer < 30L)
            {
                DbMaintenance.UpdateAllUsage(ref DBIO.MainConnection, false);
                PersonRecord.EnsureIndexes();
                MovementReports.RecalculateAllRates(ref DBIO.MainConnection);
            }
            if (ialDbVer < 31L) DataSyncHelper.SyncSourceLookup(ref DBIO.MainConnection);
            if (ialDbVer < 42L) MovementReports.UpdateAllRates(ref DBIO.MainConnection);
            if (ialDbVer < 42L) MovementReports.UpdateAllRepairCounts(ref DBIO.MainConnection);
            if (ialDbVer < 42L) RegistryStore.DeleteValue2(StringTable.GetString(-1790421850));
            if (ialDbVer < 46L)
            {
                DataSyncHelper.SyncSourceData(ref DBIO.MainConnection);
                DataSyncHelper.SyncDetailSource(ref DBIO.MainConnection);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 776L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 786L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1034L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1313L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1317L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1326L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1327L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1337L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1342L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1343L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1346L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1347L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1192L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1258L);
                DbMaintenance.RebuildTotalsFor(ref DBIO.MainConnection, 1248L);
                DataSyncHelper.SyncDetail(ref DBIO.MainConnection, 501L);
            }
            if (ialDbVer < 47L) DataSyncHelper.SyncSourceData(ref DBIO.MainConnection);
            if (ialDbVer < 55L) MovementReports.RecalculateAllOrSkip(ref DBIO.MainConnection, true);
            if (ialDbVer < 70L) Ledger.ProcessAllPending(ref DBIO.MainConnection);
            if (ialDbVer < 79L) PersonRecord.EnsureIndexes();
            if (ialDbVer < 95L) MovementReports.RecalculateAllRatesOrSkip(ref DBIO.MainConnection, true);
        }

        // In Standard mode, rows 4 and 5 are set back to Wait after the update. This overrides a
        // Skip that _12_Readable set for versions below the check thresholds, so both checks run
        // against the updated database.
        if (mode == RunMode.Import || mode == RunMode.Migration)
            SetControlState(3, StepState.Completed, StringTable.GetString(-1790253614));
        else if (mode == RunMode.Standard)
        {
            SetControlState(2, StepState.Completed, StringTable.GetString(-1790253685));
            SetControlState(4, StepState.Wait, StringTable.GetString(-1790271905));
            SetControlState(5, StepState.Wait, StringTable.GetString(-1790273034));
        }
    }

    /// <summary>
    /// Migration step for row 8. It reads the table list in the way that suits the main
    /// connection's provider and counts all rows to size the progress. It then copies each table
    /// row by row into connection. Any failed read or insert fails row 8 and stops the copy.
    /// </summary>
    private void copy_enduser_table(BackgroundWorker sender)
    {
        int imAbso = 0;
        int imCounter = 0;

        List<PSDBTable> TTable = new List<PSDBTable>();
        DatabaseKind kind = DBIO.GetProviderKind(ref DBIO.MainConnection);
        // A provider kind other than these three leaves the list empty, which fails the step
        // below.
        if (kind == DatabaseKind.Access) TTable = DBIO.LoadTableSchema(DBIO.MainConnection);
        else if (kind == DatabaseKind.PostgreSql) TTable = DBIO.CreateEmptyTableList(ref DBIO.MainConnection);
        else if (kind == DatabaseKind.SqlServer) TTable = DBIO.CreateEmptyViewList(ref DBIO.MainConnection);

        if (TTable.Count == 0)
        {
            SetControlState(8, StepState.Failed, StringTable.GetString(-1790252588));
            return;
        }

        // ZEILEN ZÄHLEN
        foreach (PSDBTable arg in TTable)
        {
            // Both loops skip the same tables, one fixed name and any name that dbc_exists_pstable
            // rejects, so imAbso matches the rows actually copied.
            if (arg.TableName == StringTable.GetString(-1790401943)) continue;
            if (!dbc_exists_pstable(arg.TableName)) continue;

            // imAbso is the progress denominator. Example: with 2000 rows in total, the 500th
            // inserted row reports 500 * 1000 / 2000 = 250, which is 25.0 percent.
            imAbso += (int)DBIO.CountRecords(ref DBIO.MainConnection, arg.TableName, string.Empty, true);
        }

        // Datensätze übertragen
        foreach (PSDBTable arg in TTable)
        {
            if (arg.TableName == StringTable.GetString(-1790401943)) continue;
            if (!dbc_exists_pstable(arg.TableName)) continue;

            // The SELECT text is built from two fixed string table parts around the table name.
            DbCommand Command = DBIO.CreateCommand(StringTable.GetString(-1790252701) + arg.TableName + StringTable.GetString(-1790329728), ref DBIO.MainConnection, true);

            DbDataReader reader = null;

            try
            {
                // READER
                reader = DatabaseHelper.ExecuteReader(Command);
            }
            catch (Exception e)
            {
                DBIO.HandleError(e, true, StringTable.GetString(-1790369598));
                SetControlState(8, StepState.Failed, StringTable.GetString(-1790369598));
                return;
            }

            // One bag is reused for every row and cleared before each row is filled.
            PropertyBag Writer = new PropertyBag();

            while (reader.Read())
            {
                Writer.Clear();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // For a null value, a placeholder is written only when the column is listed in
                    // arg.lstColumns with type OLEOBJECT, DATE, TIME or REAL. Any other null
                    // column is left out of the bag.
                    if (reader[i] == DBNull.Value)
                    {
                        foreach (HostOptions DBField in arg.lstColumns)
                            if (reader.GetName(i) == DBField.Label)
                            {
                                if (DBField.Protocol == ColumnType.OLEOBJECT) Writer.Set(reader.GetName(i), StringTable.GetString(-1790372638));
                                else if (DBField.Protocol == ColumnType.DATE) Writer.Set(reader.GetName(i), StringTable.GetString(-1790423596));
                                else if (DBField.Protocol == ColumnType.TIME) Writer.Set(reader.GetName(i), StringTable.GetString(-1790252679));
                                else if (DBField.Protocol == ColumnType.REAL) Writer.Set(reader.GetName(i), StringTable.GetString(-1790252727));
                                break;
                            }
                    }
                    else Writer.Set(reader.GetName(i), reader[i]);
                }

                // Rows go into connection, the migration target, while they are read through the
                // main connection.
                if (DBIO.InsertRecord(ref connection, arg.TableName, Writer, true))
                {
                    imCounter++;
                    sender.ReportProgress(imCounter * 1000 / imAbso);
                }
                else
                {
                    SetControlState(8, StepState.Failed, StringTable.GetString(-1790252711));
                    return;
                }
            }
            reader.Close();

            // After the loop the bag still holds the last copied row, so a table that returned no
            // rows is not touched.
            if (Writer.Items.Count > 0) DatabaseHelper.TouchTimestamp(ref connection, arg.TableName);
        }

        SetControlState(8, StepState.Completed, StringTable.GetString(-1790252904));
    }

    /// <summary>
    /// Reports whether a fixed list string contains the name placed between two fixed strings. A
    /// table that is not matched is skipped by copy_enduser_table.
    /// </summary>
    private bool dbc_exists_pstable(string QS)
    {
        string LstFields = StringTable.GetString(-1790252997);

        return LstFields.Contains(StringTable.GetString(-1790408778) + QS + StringTable.GetString(-1790397816));
    }

    /// <summary>
    /// Mirrors devices, entries, details, named keys and references from DBIO.Hooks. Every local
    /// id that the source does not supply stays in the stale lists and is deleted at the end.
    /// </summary>
    private void SyncDevices(BackgroundWorker Worker)
    {
        // The completion text is chosen by mode at the start, and a fixed suffix is appended to it
        // when the row is set to Completed.
        string doneText = mode == RunMode.Standard ? StringTable.GetString(-1790272717) : StringTable.GetString(-1790272530);

        long[] deviceIds = DBIO.Hooks.GetAllKeys();
        PersistentItem item = new PersistentItem();
        // Each stale list starts with every local id from its table. Ids supplied by the source
        // are removed as they are synced, and whatever remains is deleted at the end.
        long[] staleItemIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790249285), StringTable.GetString(-1790399220), false);
        RecordEntry3 entry = new RecordEntry3();
        long[] staleEntryIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790249243), StringTable.GetString(-1790399220), false);
        RecordEntry6 detail = new RecordEntry6();
        long[] staleDetailIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790249255), StringTable.GetString(-1790399220), false);
        NamedItem namedItem = new NamedItem();
        long[] staleNamedIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790249463), StringTable.GetString(-1790399220), false);
        AttributeRecord attribute = new AttributeRecord();
        long[] staleAttributeIds = DBIO.ReadLongValues(ref DBIO.MainConnection, StringTable.GetString(-1790249350), StringTable.GetString(-1790399220), false);
        ActItem[] actions = DBIO.Hooks.GetActList();

        // Progress counts devices only, so the named keys, the references and the deletions after
        // the loop add no steps.
        int total = deviceIds.Length;
        int done = 0;
        bool isNew;

        foreach (long deviceId in deviceIds)
        {
            DeviceInfo device = DBIO.Hooks.GetDeviceById(deviceId);
            // An empty Title after Load marks the device as new: new items are saved, existing
            // ones replaced. The same item object is reused for every device.
            item.Load(deviceId);
            isNew = item.Title == string.Empty;
            item.Notes = device.Driver;
            item.IsActive = false;
            item.Position = device.Flags;
            item.Group = device.Capacity;
            item.Code = device.Model;
            item.LinkedIds = ArrayUtils.CloneArray<long>(device.Ids);
            item.IsLocked = device.IsDefault;
            item.Title = device.Name;
            item.Description = device.Location;
            if (device.Icon == null) item.Icon = LocalizedResources2.GetIconResource65();
            else item.Icon = device.Icon;

            // Parts are rebuilt from scratch for each device, taking only the codes whose Key
            // equals this item's id.
            item.Parts = new PersistentItem.ItemPart[0];
            foreach (CodedEntry code in device.Codes)
                if (item.GetId() == code.Key)
                {
                    PersistentItem.ItemPart part = default(PersistentItem.ItemPart);
                    part.ItemId = code.Value;
                    part.ItemName = code.Code;
                    part.ItemValue = code.Label;
                    ArrayUtils.Append<PersistentItem.ItemPart>(ref item.Parts, part, true);
                }

            if (isNew) item.Save(false);
            else item.Replace(false);
            // The synced id is removed from the stale list so that the item survives the final
            // deletions.
            ArrayUtils.RemoveAt<long>(ref staleItemIds, Array.IndexOf<long>(staleItemIds, item.GetId()));

            CjItem[] entries = DBIO.Hooks.GetCjByKey(deviceId);
            foreach (CjItem sourceEntry in entries)
            {
                entry.Load(sourceEntry.bte);
                isNew = entry.Name == string.Empty;
                entry.Price = deviceId;
                entry.Name = sourceEntry.bti;
                entry.CategoryId = sourceEntry.btg;
                entry.Sku = sourceEntry.btp;
                entry.GroupId = sourceEntry.bth;
                entry.Cost = sourceEntry.btq;
                entry.Unit = sourceEntry.btr;
                entry.Comment = sourceEntry.btj;
                entry.Size = sourceEntry.btk;
                entry.Material = sourceEntry.btl;
                entry.Brand = sourceEntry.btm;
                entry.Stock = sourceEntry.bts;
                entry.IsActive = sourceEntry.btt;
                entry.IsHidden = sourceEntry.btu;
                if (isNew) entry.Save(false);
                else entry.Update(false);
                ArrayUtils.RemoveAt<long>(ref staleEntryIds, Array.IndexOf<long>(staleEntryIds, entry.Id));
            }

            AbkItem[] details = DBIO.Hooks.GetAbkByKey(deviceId);
            foreach (AbkItem sourceDetail in details)
            {
                detail.Load(sourceDetail.smi);
                // A detail counts as new when its Size is 0 after Load, unlike items and entries,
                // which are checked by an empty text.
                isNew = detail.Size == 0L;
                detail.Name = sourceDetail.smj;
                detail.Status = sourceDetail.smk;
                detail.Size = sourceDetail.sml;
                detail.Source = sourceDetail.smn;
                detail.Target = sourceDetail.smo;
                detail.Notes = sourceDetail.smp;
                detail.IsActive = sourceDetail.smq;
                detail.ParentId = sourceDetail.smr;
                detail.Comment = sourceDetail.sms;
                if (isNew) detail.Save(false);
                else detail.Update(false);

                // The action rows tied to this detail id are deleted first. Then one row is
                // inserted for each source action whose tdk equals the detail id, so this table
                // mirrors the source for every synced detail.
                DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790409845), StringTable.GetString(-1790250581) + detail.Id.ToString(), false);

                PropertyBag values = new PropertyBag();
                foreach (ActItem action in actions)
                    if (action.tdk == detail.Id)
                    {
                        values.Set(StringTable.GetString(-1790397565), action.tdk);
                        values.Set(StringTable.GetString(-1790397545), action.tdl);
                        values.Set(StringTable.GetString(-1790396607), action.tdm);
                        values.Set(StringTable.GetString(-1790397458), action.tdn);
                        values.Set(StringTable.GetString(-1790397504), action.tdo);
                        values.Set(StringTable.GetString(-1790397488), action.tdp);
                        DBIO.InsertRecord(ref DBIO.MainConnection, StringTable.GetString(-1790409845), values, true);
                    }

                ArrayUtils.RemoveAt<long>(ref staleDetailIds, Array.IndexOf<long>(staleDetailIds, detail.Id));
            }

            done++;
            // Example: 4 devices report 250, 500, 750 and 1000.
            Worker.ReportProgress(1000 * done / total);
        }

        CompositeKey[] keys = DBIO.Hooks.GetGdList();
        foreach (CompositeKey key in keys)
        {
            namedItem.Load(key.KeyNumber);
            namedItem.Name = key.KeyName;
            // For named keys, new means the id is absent from the local id list, not an empty
            // field after Load.
            isNew = Array.IndexOf<long>(staleNamedIds, namedItem.Id) == -1;
            if (isNew) namedItem.Save(false, true);
            else namedItem.Update(false, true);
            ArrayUtils.RemoveAt<long>(ref staleNamedIds, Array.IndexOf<long>(staleNamedIds, namedItem.Id));
        }

        // deviceIds is reused to hold the pending reference ids, which become attribute records.
        deviceIds = DBIO.Hooks.GetPendingIds();
        foreach (long referenceId in deviceIds)
        {
            NamedReference reference = DBIO.Hooks.GetNamedReference(referenceId);
            attribute.Load(referenceId);
            isNew = attribute.Title == string.Empty;
            attribute.Title = reference.Name;
            attribute.Notes = string.Empty;
            if (isNew) attribute.Save(false);
            else attribute.Update(false);
            ArrayUtils.RemoveAt<long>(ref staleAttributeIds, Array.IndexOf<long>(staleAttributeIds, attribute.Id));
        }

        // Deletions run only after all syncing. For each stale item, this also deletes rows in the
        // action table cleared at the detail step, filtered by a different column that matches the
        // item id.
        foreach (long id in staleItemIds)
        {
            DBIO.DeleteRecord(ref DBIO.MainConnection, StringTable.GetString(-1790410672), StringTable.GetString(-1790399220), id, false);
            DBIO.DeleteWhere(ref DBIO.MainConnection, StringTable.GetString(-1790409845), StringTable.GetString(-1790425312) + id.ToString(), false);
        }
        foreach (long id in staleEntryIds) DBIO.DeleteRecord(ref DBIO.MainConnection, StringTable.GetString(-1790409805), StringTable.GetString(-1790399220), id, false);
        foreach (long id in staleDetailIds) DBIO.DeleteRecord(ref DBIO.MainConnection, StringTable.GetString(-1790409788), StringTable.GetString(-1790399220), id, false);
        foreach (long id in staleNamedIds) DBIO.DeleteRecord(ref DBIO.MainConnection, StringTable.GetString(-1790409768), StringTable.GetString(-1790399220), id, false);
        foreach (long id in staleAttributeIds) DBIO.DeleteRecord(ref DBIO.MainConnection, StringTable.GetString(-1790410658), StringTable.GetString(-1790399220), id, false);

        // Stamps the last device sync setting, which CheckDeviceSync reads on the next run.
        DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790424803), DateTime.Now.ToString());
        SetControlState(6, StepState.Completed, doneText + StringTable.GetString(-1790250595));
    }

    private void SyncRecords(BackgroundWorker Worker)
    {
        string doneText = mode == RunMode.Standard ? StringTable.GetString(-1790272889) : StringTable.GetString(-1790272648);

        // Building the thirteen lists reports 10 to 130, which is up to 13 percent.
        Article[] services = DbMaintenance.BuildServiceSyncList();
        Worker.ReportProgress(10);
        EntityRecord[] contracts = DbMaintenance.BuildContractSyncList();
        Worker.ReportProgress(20);
        RecordEntry[] tariffs = DbMaintenance.BuildTariffSyncList();
        Worker.ReportProgress(30);
        RecordModel[] seasons = DbMaintenance.BuildSeasonSyncList();
        Worker.ReportProgress(40);
        RecordEntity[] reservations = DbMaintenance.BuildReservationSyncList();
        Worker.ReportProgress(50);
        DataRecord2[] stays = DbMaintenance.BuildStaySyncList();
        Worker.ReportProgress(60);
        ChangeRecord[] invoices = DbMaintenance.BuildInvoiceSyncList();
        Worker.ReportProgress(70);
        DbRecord2[] payments = DbMaintenance.BuildPaymentSyncList();
        Worker.ReportProgress(80);
        EntityRecord2[] reminders = DbMaintenance.BuildReminderSyncList();
        Worker.ReportProgress(90);
        ReportRecord[] ledgers = DbMaintenance.BuildLedgerSyncList();
        Worker.ReportProgress(100);
        Schedule[] guests = DbMaintenance.BuildGuestSyncList();
        Worker.ReportProgress(110);
        RecordEntry2[] memberships = DbMaintenance.BuildMembershipSyncList();
        Worker.ReportProgress(120);
        Product[] rooms = DbMaintenance.BuildRoomSyncList();
        Worker.ReportProgress(130);

        int extraCount = 0;
        // prepareShare is the part of the bar already used by list building: 13 percent, or 27
        // percent in Import, where three more lists are built. total is scaled so that the records
        // fill the rest. Example: 100 records give total 114 and a start of 14, and the first
        // record reports 131.
        float prepareShare = 0.13f;
        StoredRecord4[] products = new StoredRecord4[0];
        DbRecord[] reports = new DbRecord[0];
        RelationRecord[] folders = new RelationRecord[0];

        if (mode == RunMode.Import)
        {
            prepareShare = 0.27f;
            products = DbMaintenance.BuildProductList();
            Worker.ReportProgress(170);
            reports = DbMaintenance.BuildReportList();
            Worker.ReportProgress(220);
            folders = DbMaintenance.BuildFolderList();
            Worker.ReportProgress(270);
            extraCount = products.Length + reports.Length + folders.Length;
        }

        int total = (int)((services.Length + contracts.Length + tariffs.Length + seasons.Length + reservations.Length + stays.Length +
                           invoices.Length + payments.Length + reminders.Length + ledgers.Length + guests.Length + memberships.Length +
                           rooms.Length + extraCount) / (1f - prepareShare));
        int done = (int)(prepareShare * total);

        // Import always saves. Other modes call Update first and fall back to Save when it returns
        // 0. The records are written in this order, not in the order the lists were built.
        foreach (Article record in services)
        {
            if (mode == RunMode.Import || record.Update(false, true, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (EntityRecord record in contracts)
        {
            if (mode == RunMode.Import || record.Update(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (RecordEntry record in tariffs)
        {
            if (mode == RunMode.Import || record.Update(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (Product record in rooms)
        {
            if (mode == RunMode.Import || record.Modify(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (RecordModel record in seasons)
        {
            if (mode == RunMode.Import || record.Update(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (RecordEntity record in reservations)
        {
            if (mode == RunMode.Import || record.Update(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (EntityRecord2 record in reminders)
        {
            if (mode == RunMode.Import || record.Update(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (ReportRecord record in ledgers)
        {
            if (mode == RunMode.Import || record.Update(false, false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (Schedule record in guests)
        {
            if (mode == RunMode.Import || record.Update(false, true, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (RecordEntry2 record in memberships)
        {
            if (mode == RunMode.Import || record.Update(false, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (DataRecord2 record in stays)
        {
            // Stays and invoices follow the same update-then-save pattern through their own pairs
            // of methods.
            if (mode == RunMode.Import || record.SaveRecords(false, false, false) == 0) record.TrySave(false, false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (DbRecord2 record in payments)
        {
            if (mode == RunMode.Import || record.Update(false, true, false) == 0) record.Save(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }
        foreach (ChangeRecord record in invoices)
        {
            if (mode == RunMode.Import || record.SaveRecordAndCount(false, false) == 0) record.SaveRecord(false, false);
            done++;
            Worker.ReportProgress(done * 1000 / total);
        }

        // Extra lists built only in Import are always saved.
        if (mode == RunMode.Import)
        {
            foreach (StoredRecord4 record in products)
            {
                record.Save(false, false, false);
                done++;
                Worker.ReportProgress(done * 1000 / total);
            }
            foreach (DbRecord record in reports)
            {
                record.Save(false, false, false);
                done++;
                Worker.ReportProgress(done * 1000 / total);
            }
            foreach (RelationRecord record in folders)
            {
                record.Save(false, false);
                done++;
                Worker.ReportProgress(done * 1000 / total);
            }
        }

        // Stamps the last record sync setting, which CheckRecordSync reads on the next run.
        DBIO.UpdateSettingValue(ref DBIO.MainConnection, StringTable.GetString(-1790424719), DateTime.Now.ToString());
        SetControlState(7, StepState.Completed, doneText + StringTable.GetString(-1790250595));
    }

    /// <summary>
    /// Writes the checkbox state to the registry on every change, including the change made by
    /// ResetStates.
    /// </summary>
    private void chkAutoClose_CheckedChanged(object sender, EventArgs e)
    {
        RegistryStore.SetValue2(autoCloseKey, chkAutoClose.Checked, false);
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
    /// ProgressChanged divides the value by 10 and shows Subtitle below 100 percent, Path from 100.
    /// RunWorkerCompleted marks the current row Failed on an exception, then scans selected rows:
    /// Failed wins, otherwise Wait, otherwise Completed. Wait with runOptional off enables retry.
    /// Completed closes the form in Import or Migration, or when auto-close is checked. Retry sets
    /// runOptional and restarts the worker if it is idle.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
        cancelButton = new Button();
        BgwThreader = new BackgroundWorker();
        chkAutoClose = new CheckBox();
        retryButton = new Button();
        progressBar = new DualProgressBar();
        SuspendLayout();
        //
        // cancelButton
        //
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(448, 71);
        cancelButton.Name = StringTable.GetString(-1790250506);
        cancelButton.Size = new Size(80, 25);
        cancelButton.TabIndex = 9;
        cancelButton.Text = StringTable.GetString(-1790274611);
        //
        // BgwThreader
        //
        BgwThreader.WorkerReportsProgress = true;
        BgwThreader.WorkerSupportsCancellation = true;
        BgwThreader.DoWork += new DoWorkEventHandler(BgwUpdater_DoWork);
        BgwThreader.ProgressChanged += new ProgressChangedEventHandler((object sender, ProgressChangedEventArgs e) =>
        {
            float percent = e.ProgressPercentage / 10f;
            string caption = string.Empty;
            if (m_current >= 0) caption = percent < 100f ? m_estates[m_current].Subtitle : m_estates[m_current].Path;
            progressBar.SetValues(percent, caption);
        });
        BgwThreader.RunWorkerCompleted += new RunWorkerCompletedEventHandler((object sender, RunWorkerCompletedEventArgs e) =>
        {
            if (e.Error != null && m_current >= 0) SetControlState(m_current, StepState.Failed, m_estates[m_current].Title);
            StepState overall = StepState.Completed;
            for (int i = 0; i < m_estates.Length; i++)
            {
                if (!m_estates[i].IsSelected) continue;

                if (m_estates[i].Style == StepState.Failed)
                {
                    overall = StepState.Failed;
                    break;
                }
                if (m_estates[i].Style == StepState.Wait) overall = StepState.Wait;
            }

            if (overall == StepState.Failed)
            {
                progressBar.SetValues(0f, StringTable.GetString(-1790253551));
                retryButton.Enabled = false;
            }
            else if (overall == StepState.Wait && !runOptional)
            {
                progressBar.SetValues(0f, StringTable.GetString(-1790253474));
                retryButton.Enabled = true;
            }
            else if (overall == StepState.Completed)
            {
                progressBar.SetValues(0f, StringTable.GetString(-1790254621));
                if (mode == RunMode.Import || mode == RunMode.Migration || chkAutoClose.Checked) Close();
                retryButton.Enabled = false;
            }
            cancelButton.Enabled = true;
            cancelButton.Text = StringTable.GetString(-1790254816);
        });
        //
        // chkAutoClose
        //
        chkAutoClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        chkAutoClose.AutoSize = true;
        chkAutoClose.Location = new Point(12, 75);
        chkAutoClose.Name = StringTable.GetString(-1790250549);
        chkAutoClose.Size = new Size(288, 19);
        chkAutoClose.TabIndex = 79;
        chkAutoClose.Text = StringTable.GetString(-1790250534);
        chkAutoClose.UseVisualStyleBackColor = true;
        chkAutoClose.CheckedChanged += new EventHandler(chkAutoClose_CheckedChanged);
        //
        // retryButton
        //
        retryButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        retryButton.Location = new Point(362, 71);
        retryButton.Name = StringTable.GetString(-1790250635);
        retryButton.Size = new Size(80, 25);
        retryButton.TabIndex = 9;
        retryButton.Text = StringTable.GetString(-1790250679);
        retryButton.Click += new EventHandler((object sender, EventArgs e) =>
        {
            if (BgwThreader.IsBusy) return;
            retryButton.Enabled = false;
            cancelButton.Enabled = false;
            runOptional = true;
            BgwThreader.RunWorkerAsync();
        });
        //
        // progressBar
        //
        progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        progressBar.SetCaption(StringTable.GetString(-1790271718));
        progressBar.SetCaptionHeight(18);
        progressBar.SetPrimaryColor(Color.LightSteelBlue);
        progressBar.SetSecondaryColor(Color.SteelBlue);
        progressBar.Location = new Point(9, 13);
        progressBar.Margin = new Padding(0);
        progressBar.Name = StringTable.GetString(-1790271636);
        progressBar.SetPrimaryValue(0f);
        progressBar.SetSecondaryValue(0f);
        progressBar.Size = new Size(519, 45);
        progressBar.TabIndex = 10;
        //
        // SettingsForm
        //
        AutoScaleDimensions = new SizeF(7f, 15f);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(540, 107);
        Controls.Add(chkAutoClose);
        Controls.Add(progressBar);
        Controls.Add(retryButton);
        Controls.Add(cancelButton);
        Font = new Font(StringTable.GetString(-1790406819), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject(StringTable.GetString(-1790272085));
        KeyPreview = true;
        MaximizeBox = false;
        MaximumSize = new Size(800, 600);
        MinimizeBox = false;
        Name = StringTable.GetString(-1790250658);
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.GetString(-1790250832);
        FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
        {
            bool allCompleted = true;
            for (int i = 0; i < m_estates.Length; i++)
                if (m_estates[i].IsSelected && m_estates[i].Style != StepState.Completed) allCompleted = false;

            if (allCompleted) DialogResult = DialogResult.OK;
            else DialogResult = DialogResult.Cancel;
        });
        Load += new EventHandler(frmPSUpdater_Load);
        ResumeLayout(false);
        PerformLayout();
    }
}

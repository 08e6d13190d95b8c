/*
 * Loads a list of text files into database tables, one file per pooled BackgroundWorker, and shows
 * each file's status and the overall progress in a grid and a two-part progress bar. The host
 * fills the public settings bag before the form loads. OnFormLoad builds the shared state and
 * reads the file list, either from settings or from the database, and then a 100 ms timer hands
 * one waiting item per tick to a free worker slot. Workers write their status into the shared
 * items array and pass their slot number through ReportProgress. The UI-thread handlers use that
 * number to find the item, copy its status into the grid row with the same index and recompute the
 * bar. When no item is still running or waiting and the user has not clicked the grid, the form
 * closes itself through a second timer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ExtControls;

/// <summary>
/// Класс (форма) загрузки файлов больших объемов.
/// </summary>
public sealed class FileScanForm : PersistentForm
{
    /// <summary>
    /// Per-file state shared between the UI thread and one background worker. Pending is 0 after an
    /// empty file is checked and -1 while it is being prepared, once processed or when missing. WorkerIndex is -1
    /// when no worker holds the item.
    /// </summary>
    private struct FileItem
    {
        /// <summary>
        /// Holds the database id of the source row in sync mode, cast from long to int; it is 0 for
        /// every item loaded from paths.
        /// </summary>
        public int Key;
        public string FilePath;
        /// <summary>
        /// Set to Completed only at the end of a full processing run in OnWorkerDoWork;
        /// UpdateProgressBar counts these items.
        /// </summary>
        public ItemState State;
        public StringBuilder Buffer;
        public int Pending;
        public int WorkerIndex;
        /// <summary>
        /// Written by the worker thread and copied into the grid's status cell by the progress and
        /// completion handlers.
        /// </summary>
        public string StatusText;
    }

    #region Переменные

    /// <summary>
    /// Ids parsed from the F_ID setting; filled only in sync mode and joined into the IN list of
    /// the loading query.
    /// </summary>
    private long[] fileIds;
    /// <summary>
    /// Must hold IS_SYNC, F_ID or F_PATH, and F_DESC for new records, before the form loads,
    /// because InitializeState, LoadItems and the workers read it.
    /// </summary>
    public PropertyBag settings = new PropertyBag();
    /// <summary>
    /// Set on the first mouse press in the grid and never cleared; from then on the grid stops
    /// following the running item and the form no longer closes by itself.
    /// </summary>
    private bool userScrolled = false;
    /// <summary>
    /// A fixed pool of 50 slots, created lazily by OnStartTimerTick; a slot number also serves as
    /// that worker's progress value and result.
    /// </summary>
    private BackgroundWorker[] workers;
    private Timer startTimer;
    private Timer closeTimer;
    private FileItem[] items;
    /// <summary>
    /// Raised by FormClosing or once all work is done; the timer, the start of DoWork and both UI
    /// handlers check it and stop early.
    /// </summary>
    private bool stopped = false;
    private bool isSync = false;
    /// <summary>
    /// Last record id handed out in non-sync mode; each worker increments it to number its own
    /// file's records.
    /// </summary>
    private long lastRecordId;
    /// <summary>
    /// Highest code id known so far; incremented under the codeIds lock whenever a new code is
    /// stored.
    /// </summary>
    private long maxCodeId;
    /// <summary>
    /// Maps each code text to its id; workers read and extend it only inside lock(codeIds) in
    /// DoWork.
    /// </summary>
    private Dictionary<string, long> codeIds;

    #endregion

    #region Элементы

    internal DataGridView fileGrid;
    private DualProgressBar progressBar;
    private DataGridViewTextBoxColumn idColumn;
    private DataGridViewTextBoxColumn sizeColumn;
    private MaxValueColumn statusColumn;

    #endregion

    #region Дополнительное

    private System.ComponentModel.IContainer components = null;

    #endregion

    public FileScanForm()
    {
        InitializeComponent();
        AttachState(ref DBIO.MainConnection, AppSettings2.AppContext.oyv);
    }

    #region События

    private void OnFormLoad(object sender, EventArgs e)
    {
        Location = ControlHelpers.GetFormPosition(this, System.Windows.Forms.Control.MousePosition); //перемещает форму в указанную точку
        // State is built before data because LoadItems branches on isSync, and the timer starts
        // last so its first tick already sees the loaded items.
        InitializeState();
        InitializeData();
        startTimer.Start();
    }

    /// <summary>
    /// Инициализация компонентов формы.
    /// </summary>
    private void InitializeState()
    {
        // The code cache and its highest id are read once here; new codes found in files extend
        // both without another database read.
        maxCodeId = RecordEntry7.GetMaxId();
        codeIds = RecordEntry7.GetIdsByTitle();
        isSync = ValueConverter.ToBool(settings.Get("IS_SYNC"));
        // New files are numbered after the current record count: with 120 stored records, the
        // first processed file gets id 121.
        if (!isSync) lastRecordId = StoredRecord2.CountAll();
        Text = "Загрузка файлов.";
        // At most 50 files are processed at the same time.
        workers = new BackgroundWorker[50];
        startTimer = new Timer();
        startTimer.Interval = 100;
        startTimer.Tick += new EventHandler(OnStartTimerTick);
        closeTimer = new Timer();
        // The close timer lets Close run on a later tick instead of inside the worker's completion
        // handler.
        closeTimer.Interval = 100;
        closeTimer.Tick += new EventHandler(OnCloseTimerTick);
    }

    /// <summary>
    /// Инициализация данных формы.
    /// </summary>
    private void InitializeData()
    {
        LoadItems();
    }

    #endregion

    #region Взаимодействия
    
    private void LoadItems()
    {
        // Clears both the grid and the item list so their rows stay index-aligned, because the
        // handlers address both with the same index.
        fileGrid.RowCount = 0;
        items = new FileItem[0];
        CloneableDictionary<long, string> files = new CloneableDictionary<long, string>();
        if (isSync)
        {
            // In sync mode the files come from history rows selected by the ids in F_ID, keyed by
            // their database id.
            fileIds = ValueConverter.ToInt64Array(settings.Get("F_ID"));
            string idList = ArrayUtils.JoinWrapped(ref fileIds, ", ", string.Empty);
            files = DBIO.ReadLongStringMap(ref DBIO.MainConnection, "select w.id, w.file_name " +
                "from transient_data.wf_history w " +
                "where w.id in (" + idList + ")", false, true);
        }
        else
        {
            // Otherwise F_PATH is a semicolon-separated path list keyed by position; an empty
            // setting yields one empty path.
            string[] paths = ValueConverter.ToStringOrEmpty(settings.Get("F_PATH")).Split(';');
            for (int index = 0; index < paths.Length; index++) files.Add(index, paths[index]);
        }
        foreach (KeyValuePair<long, string> file in files)
        {
            // Every item starts as waiting, with Pending 0 and no worker.
            ArrayUtils.Append(ref items, new FileItem { Key = isSync ? (int)file.Key : 0, FilePath = file.Value, Buffer = new StringBuilder(), Pending = 0, WorkerIndex = -1 }, false);
        }
        // The grid shows the part of the path after the last backslash; when there is none,
        // LastIndexOf gives -1 and the whole path stays, so C:\data\a.txt shows a.txt.
        for (int row = 0; row < items.Length; row++) fileGrid.Rows.Add(items[row].Key, items[row].FilePath.Remove(0, items[row].FilePath.LastIndexOf(@"\") + 1), "Ожидается");
    }


    /// <summary>
    /// Поиск в массиве расчитанных строк загрузки по переданному в метод номеру строки в дата гриде.
    /// </summary>
    /// <param name="workerIndex">Номер строки в дата гриде.</param>
    /// <returns>Возвращает порядковый номер строки в массиве загружаемых строк или -1, если строка не найдена.</returns>
    private int FindItemByWorker(int workerIndex)
    {
        // Returns the first item bound to the slot, or -1 if no item holds it.
        for (int index = 0; index < items.Length; index++) if (items[index].WorkerIndex == workerIndex) return index;
        return -1;
    }

    /// <summary>
    /// Отправка сообщения в основной метод для получения данных из других методов..
    /// </summary>
    /// <param name="workerIndex">Строка, из которой были получены данные для обновления значений.</param>
    private void ReportWorkerProgress(int workerIndex)
    {
        // The slot number is passed as the progress value so OnWorkerProgressChanged can find the
        // item; a slot not yet created is skipped.
        if (workers[workerIndex] != null) workers[workerIndex].ReportProgress(workerIndex);
    }

    /// <summary>
    /// Основной метод расчета всех данных, загружаемых в файл.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnStartTimerTick(object sender, EventArgs e)
    {
        // After a stop the timer halts and no further items are started.
        if (stopped)
        {
            startTimer.Stop();
        }
        else
        {
            int pendingIndex = -1;
            // Picks the first item that no worker holds and that is still waiting; an item reset
            // to Pending 0 for an empty file becomes waiting again once its slot is released.
            for (int index = 0; index < items.Length; index++) if (pendingIndex == -1 && items[index].WorkerIndex == -1 && items[index].Pending == 0) pendingIndex = index;

            if (pendingIndex == -1)
            {
                // The timer stops here and is only started again in OnFormLoad.
                startTimer.Stop();
            }
            else
            {
                // Scans slots from 0 and starts at most one item per tick; if all 50 are busy, the
                // item waits for the next tick.
                int workerIndex = 0;
                while (workerIndex < workers.Length)
                {
                    if (workers[workerIndex] == null)
                    {
                        // The item is bound to the slot before the worker starts so DoWork can
                        // find it by slot number.
                        items[pendingIndex].WorkerIndex = workerIndex;
                        workers[workerIndex] = new BackgroundWorker();
                        workers[workerIndex].WorkerReportsProgress = true;
                        workers[workerIndex].DoWork += new DoWorkEventHandler(OnWorkerDoWork);
                        workers[workerIndex].ProgressChanged += new ProgressChangedEventHandler(OnWorkerProgressChanged);
                        workers[workerIndex].RunWorkerCompleted += new RunWorkerCompletedEventHandler((worker, completed) =>
                        {
                            // Runs on the UI thread with the slot number as Result; a run that
                            // threw or returned no result, or any completion after a stop, changes
                            // nothing here.
                            if (completed != null && completed.Error == null && completed.Result != null && !stopped)
                            {
                                int completedIndex = FindItemByWorker((int)completed.Result);
                                if (completedIndex != -1)
                                {
                                    fileGrid.Rows[completedIndex].Cells["clmStatus"].Value = items[completedIndex].StatusText;
                                    // Releasing the slot lets the scan below and the next timer
                                    // tick treat the item as no longer running.
                                    items[completedIndex].WorkerIndex = -1;
                                }
                                UpdateProgressBar();
                                if (!userScrolled)
                                {
                                    // Returns as soon as any item is still running or has Pending
                                    // == 0. An item with Pending == 0 has been checked but not
                                    // counted as done, so the form closes only when every item has
                                    // Pending == -1, which is the processed or missing-file case.
                                    for (int check = 0; check < items.Length; check++) if (items[check].WorkerIndex != -1 || items[check].Pending == 0) return;
                                    // Blocks further starts and UI updates, then closes the form
                                    // on the close timer's next tick.
                                    stopped = true;
                                    closeTimer.Start();
                                }
                            }
                        });
                        workers[workerIndex].RunWorkerAsync(workerIndex);
                        return;
                    }
                    else
                    {
                        // An existing slot is reused once its worker is idle, since its handlers
                        // are already attached.
                        if (!workers[workerIndex].IsBusy)
                        {
                            items[pendingIndex].WorkerIndex = workerIndex;
                            workers[workerIndex].RunWorkerAsync(workerIndex);
                            return;
                        }
                    }
                    workerIndex++;
                }
            }
        }
    }

    /// <summary>
    /// Метод расчета данных для записи в файл.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>

    private void OnWorkerDoWork(object sender, DoWorkEventArgs e)
    {
        // Without an argument, or after a stop, the run ends with no Result, and the completion
        // handler ignores it.
        if (e == null || e.Argument == null || stopped) return; //данные не переданы на расчет
        int workerIndex = (int)e.Argument; //строка загрузки, по которой был произведен запуск загрузки
        int itemIndex = FindItemByWorker(workerIndex);
        if (itemIndex != -1)
        {
            // Setting Pending to -1 first keeps the timer from starting the same item again while
            // it is being prepared.
            items[itemIndex].Pending = -1;
            items[itemIndex].StatusText = "Подготовка";
            ReportWorkerProgress(workerIndex);
            bool isValid = true;
            FileInfo fileInfo = new FileInfo(items[itemIndex].FilePath);
            if (!File.Exists(items[itemIndex].FilePath) || fileInfo.Length == 0) isValid = false;
            // A missing file is final, with Pending -1 and an error status; an empty file gets
            // Pending 0 so it counts as waiting again; only a non-empty file goes on to be parsed.
            if (!File.Exists(items[itemIndex].FilePath))
            {
                isValid = false;
                items[itemIndex].StatusText = "Ошибка";
                items[itemIndex].Pending = -1;
            }
            else if (fileInfo.Length == 0)
            {
                isValid = false;
                items[itemIndex].StatusText = "0 байт";
                items[itemIndex].Pending = 0;
            }
            else
            {
                items[itemIndex].StatusText = "Подготовлено";
                items[itemIndex].Pending = -1;
            }
            ReportWorkerProgress(workerIndex);
            if (isValid == false)
            {
                // Invalid files return their slot without reaching Completed, so they never count
                // as finished in the progress bar.
                e.Result = workerIndex;
                return;
            }
            string headerNumber = string.Empty;
            string code = string.Empty;
            string value = string.Empty;
            // The verbatim string is the two characters backslash and t, not a tab character;
            // lines are split on that text, and the first-line check uses the same text.
            string separator = @"\t";
            byte[] hash = null;
            int counter = 0;
            bool isContinuation = false;
            long recordId;
            // In sync mode the existing row keeps its id and its earlier response rows are deleted
            // before re-import; otherwise a new id follows the last one.
            if (isSync)
            {
                recordId = items[itemIndex].Key;
                DBIO.DeleteWhere(ref DBIO.MainConnection, "transient_data.wf_resp_card", "wf_id = " + recordId, true);
            }
            else
            {
                lastRecordId++;
                recordId = lastRecordId;
            }
            // The hash covers the whole file and is taken before parsing; a null hash is stored as
            // the text backslash-N.
            hash = ComputeFileHash(items[itemIndex].FilePath);
            string[] lines = File.ReadAllLines(items[itemIndex].FilePath);
            // The file is non-empty here, so lines has at least one element.
            string firstLine = lines[0];
            Regex numberRegex = new Regex(@"[\d]+");
            // A first line without the separator is treated as a header: its first run of digits
            // becomes headerNumber (Doc 42 of 7 gives 42), or backslash-N if it has no digits; a
            // first line with the separator leaves headerNumber empty.
            if (!firstLine.Contains(@"\t"))
            {
                string number = numberRegex.Match(firstLine).Value.Trim();
                headerNumber = number == string.Empty ? "\\N" : number;
            }
            // Code ids already stored for this file; only the first value found for each code is
            // kept.
            long[] savedCodeIds = new long[0];
            for (int lineIndex = 0; lineIndex < lines.Length; lineIndex++)
            {
                // Outside a continuation, empty lines and lines without the separator are skipped.
                if (!isContinuation && (lines[lineIndex] == string.Empty || !lines[lineIndex].Contains(@"\t")))
                {
                    continue;
                }
                // Splits at the first separator only, so any later separators stay inside the
                // value.
                string[] parts = lines[lineIndex].Split(new string[] { separator }, 2, StringSplitOptions.None);
                // A line starts an entry only if its trimmed key part passes
                // StringUtils.MatchesPattern.
                if (!isContinuation && (parts.Length != 2 || !StringUtils.MatchesPattern(parts[0].Trim())))
                {
                    continue;
                }
                if (!isContinuation)
                {
                    code = parts[0].Trim();
                    value = parts[1];
                }
                // A following non-empty line whose key part does not match is folded into the
                // value after the two characters backslash and n. With lines A⟨sep⟩x, more,
                // B⟨sep⟩y, entry A gets x, backslash-n, more; the continuation pass over more
                // skips the filters and keeps code and value, and B then starts a new entry.
                if (lineIndex < lines.Length - 1 && lines[lineIndex + 1] != string.Empty && !StringUtils.MatchesPattern(lines[lineIndex + 1].Split(new string[] { separator }, 2, StringSplitOptions.None)[0].Trim()))
                {
                    value += @"\n" + lines[lineIndex + 1];
                    isContinuation = true;
                    continue;
                }
                if (isContinuation) isContinuation = false;
                long codeId;
                // The lock keeps workers from giving two codes the same new id or adding a key
                // twice; a code whose RecordEntry7 fails to save is still used with the new id but
                // is not cached.
                lock (codeIds)
                {
                    if (!codeIds.TryGetValue(code, out codeId))
                    {
                        maxCodeId++;
                        codeId = maxCodeId;
                        RecordEntry7 entry = new RecordEntry7 { RecordId = codeId, Code = code };
                        if (entry.Save()) codeIds.Add(code, codeId);
                    }
                }
                // A repeated code within one file is dropped after its first occurrence.
                if (Array.IndexOf(savedCodeIds, codeId) == -1)
                {
                    StoredRecord3 record = new StoredRecord3 { Id = recordId, SortOrder = codeId, Title = value, Note = string.Empty };
                    // On a failed save, the title is replaced by a fixed numeric string and saved
                    // once more without checking the result; the code counts as stored either way.
                    if (!record.Save())
                    {
                        value = "16159453719309794974337731762452022309164257883247060359207839410072674919937";
                        record.Title = value;
                        record.Save();
                    }
                    ArrayUtils.Append(ref savedCodeIds, record.SortOrder, false);
                }
                counter++;
                // Status is reported on every 101st stored entry (after entries 101, 202 and so
                // on) and once more when the last line is reached here, so the grid is not flooded
                // with updates.
                if (counter > 100)
                {
                    items[itemIndex].StatusText = "Строка №" + (lineIndex + 1).ToString() + " из " + lines.Length.ToString();
                    counter = 0;
                    ReportWorkerProgress(workerIndex);
                }
                if (lineIndex == lines.Length - 1)
                {
                    items[itemIndex].StatusText = "Строка №" + (lineIndex + 1).ToString() + " из " + lines.Length.ToString();
                    ReportWorkerProgress(workerIndex);
                }
            }
            // Non-sync runs create the file's summary record from the F_DESC amount, header
            // number, full path, file name, creation time and hash as hex without dashes; sync
            // runs load the existing record, set its label, date and hash, then call Delete on it.
            StoredRecord2 storedRecord = new StoredRecord2();
            if (!isSync)
            {
                storedRecord.Id = recordId;
                storedRecord.Amount = ValueConverter.ToInt64(settings.TryGet("F_DESC"), 0);
                storedRecord.Label = headerNumber;
                storedRecord.Name = fileInfo.FullName;
                storedRecord.Code = fileInfo.Name;
                storedRecord.Date = fileInfo.CreationTime;
                storedRecord.Title = hash == null ? "\\N" : BitConverter.ToString(hash).Replace("-", string.Empty);
                storedRecord.Save();
            }
            else
            {
                storedRecord.Load(recordId);
                storedRecord.Label = headerNumber;
                storedRecord.Date = fileInfo.CreationTime;
                storedRecord.Title = hash == null ? "\\N" : BitConverter.ToString(hash).Replace("-", string.Empty);
                storedRecord.Delete();
            }
            ReportWorkerProgress(workerIndex);
        }
        // Reached after parsing; Completed feeds the progress bar, and the slot number as Result
        // lets the completion handler find the item.
        items[itemIndex].State = ItemState.Completed;
        e.Result = workerIndex;
    }

    /// <summary>
    /// Метод передачи данных в основной метод индикации процесса загрузки.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // Runs on the UI thread; ProgressPercentage carries the slot number, not a percentage.
        if (e == null || stopped) return; //данные не переданы на расчет
        int itemIndex = FindItemByWorker(e.ProgressPercentage);
        // The row checks keep a late report from touching a grid that is being disposed or has
        // fewer rows.
        if (itemIndex != -1 && fileGrid != null && fileGrid.RowCount > itemIndex && !fileGrid.Disposing) fileGrid.Rows[itemIndex].Cells["clmStatus"].Value = items[itemIndex].StatusText;
        UpdateProgressBar();
        // Unless the user has clicked the grid, it scrolls to the first item that a worker holds.
        if (!userScrolled)
        {
            int activeIndex = -1;
            for (int index = 0; index < items.Length; index++) if (items[index].WorkerIndex != -1)
                {
                    activeIndex = index;
                    break;
                }
            if (activeIndex != -1) fileGrid.FirstDisplayedScrollingRowIndex = activeIndex;
        }
    }

    /// <summary>
    /// Обновление ProgressBar.
    /// </summary>
    private void UpdateProgressBar()
    {
        int total = items.Length; int completed = 0; int active = 0;
        for (int index = 0; index < items.Length; index++)
        {
            if (items[index].State == ItemState.Completed) completed++;
            if (items[index].WorkerIndex != -1) active++;
        }
        // фактическое количество задач
        total += active;
        // Running items count once in the numerator but twice in the denominator: 10 items with 3
        // completed and 2 running give (3+2)*100/12, about 41.7; an empty list shows 100, and any
        // value outside 0..100 is clamped.
        float percent = total == 0 ? 100 : (float)(completed + active) * 100 / total;
        if (percent >= 0 && percent <= 100) progressBar.SetPrimaryValue(percent);
        else if (percent > 100) progressBar.SetPrimaryValue(100);
        else progressBar.SetPrimaryValue(0);
    }

    /// <summary>
    /// Очистка выбранных событий при перемещении грида мыщью
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnGridMouseDown(object sender, MouseEventArgs e)
    {
        // One click is enough to stop auto-scrolling and auto-closing for the rest of the form's
        // life.
        userScrolled = true;
    }

    private void OnCloseTimerTick(object sender, EventArgs e)
    {
        // The timer is stopped first so that Close runs only once.
        closeTimer.Stop();
        Close();
    }

    /// <summary>
    /// Returns the MD5 of the file's bytes, or null on any exception, such as an unreadable file.
    /// </summary>
    private static byte[] ComputeFileHash(string path)
    {
        byte[] hash = null;
        try
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
            hash = md5.ComputeHash(stream); stream.Close();
        }
        catch { return hash; }
        return hash;
    }
    
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid with a hidden id column, a file name column and the status column named
    /// clmStatus, which the handlers address by name; it also hooks FormClosing to set stopped so
    /// that handlers and not-yet-started work stand down.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileScanForm));
        fileGrid = new System.Windows.Forms.DataGridView();
        progressBar = new DualProgressBar();
        idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        sizeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        statusColumn = new MaxValueColumn();
        ((System.ComponentModel.ISupportInitialize)(fileGrid)).BeginInit();
        this.SuspendLayout();
        // 
        //fileGrid
        // 
        fileGrid.AllowUserToAddRows = false;
        fileGrid.AllowUserToDeleteRows = false;
        fileGrid.AllowUserToResizeColumns = false;
        fileGrid.AllowUserToResizeRows = false;
        fileGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
        fileGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        fileGrid.BackgroundColor = System.Drawing.SystemColors.Window;
        fileGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        fileGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            idColumn,
            sizeColumn,
            statusColumn});
        fileGrid.EnableHeadersVisualStyles = false;
        fileGrid.Location = new System.Drawing.Point(9, 12);
        fileGrid.Margin = new System.Windows.Forms.Padding(0);
        fileGrid.MultiSelect = false;
        fileGrid.Name = "fileGrid";
        fileGrid.RowHeadersVisible = false;
        fileGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        fileGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        fileGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        fileGrid.Size = new System.Drawing.Size(491, 230);
        fileGrid.TabIndex = 0;
        fileGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnGridMouseDown);
        // 
        //prb
        // 
        progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
        progressBar.SetCaption("0 %");
        progressBar.SetCaptionHeight(16);
        progressBar.SetPrimaryColor(System.Drawing.Color.ForestGreen);
        progressBar.SetSecondaryColor(System.Drawing.Color.SteelBlue);
        progressBar.Location = new System.Drawing.Point(9, 252);
        progressBar.Margin = new System.Windows.Forms.Padding(0);
        progressBar.Name = "prb";
        progressBar.SetPrimaryValue(0);
        progressBar.SetSecondaryValue(0);
        progressBar.SetCaptionVisible(false);
        progressBar.Size = new System.Drawing.Size(491, 25);
        progressBar.TabIndex = 1;
        // 
        //idColumn
        // 
        idColumn.HeaderText = "№ строки";
        idColumn.Name = "№ строки";
        idColumn.ReadOnly = true;
        idColumn.Visible = false;
        // 
        //clmLength
        // 
        sizeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        sizeColumn.HeaderText = "Объём";
        sizeColumn.Name = "clmLength";
        sizeColumn.ReadOnly = true;
        sizeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        sizeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        sizeColumn.Width = 78;
        // 
        //clmStatus
        // 
        statusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        statusColumn.HeaderText = "Данные";
        statusColumn.Name = "clmStatus";
        statusColumn.ReadOnly = true;
        statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        // 
        //FileScanForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(512, 286);
        Controls.Add(progressBar);
        Controls.Add(fileGrid);
        Font = new System.Drawing.Font("Calibri", 9F);
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        MaximizeBox = false;
        MaximumSize = new System.Drawing.Size(1000, 700);
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(500, 200);
        Name = "FileScanForm";
        ShowInTaskbar = false;
        Text = "FileScanForm";
        FormClosing += new System.Windows.Forms.FormClosingEventHandler((sender, args) => { stopped = true; });
        Load += new System.EventHandler(this.OnFormLoad);
        ((System.ComponentModel.ISupportInitialize)(fileGrid)).EndInit();
        this.ResumeLayout(false);
    }
}

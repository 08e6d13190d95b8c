/*
 * Runs a background match of fetched text against pattern lists stored in database records.
 * StartSearch stops any running pass and starts a BackgroundWorker whose DoWork calls RunSearch.
 * RunSearch reads all records, fetches text once per change of key through PageFetcher.SNMPGets,
 * and compares it with each record's '~'-separated patterns. The first hit stores matchId and
 * matchName and raises the completed listeners; a pass without a hit raises them too, a cancelled
 * pass does not. Listeners run on the worker thread, and callers read results through GetMatchId
 * and GetMatchName.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Threading;

/// <summary>
/// Выполняет поиск подходящего правила сравнения в фоновом потоке.
/// </summary>
public sealed class SearchWorker
{
    /// <summary>
    /// These three values are fixed at construction and passed unchanged to every SNMPGets call.
    /// </summary>
    private readonly string connectionString;
    private readonly string schemaName;
    private readonly bool ignoreCommonProblems;
    private readonly BackgroundWorker worker = new BackgroundWorker();
    /// <summary>
    /// Not reset by StartSearch, so after a pass that finds nothing the values from an earlier hit,
    /// or these initial ones, remain.
    /// </summary>
    private long matchId = 0;
    private string matchName = LocalizedResources.GetString26();
    /// <summary>
    /// Multicast delegates combined and split by the Add/Remove methods; null while nobody is
    /// subscribed, which OnProgress and OnCompleted check.
    /// </summary>
    private EventHandler<ProgressInfo> progressHandler = null;
    private EventHandler<EventArgs> completedHandler = null;

    /// <summary>
    /// Инициализирует новый экземпляр класса со строкой подключения к базе данных.
    /// </summary>
    public SearchWorker(string ConnStr, string DbSchemaName = "public", bool IgnoreCommonProblems = false)
    {
        connectionString = ConnStr;
        schemaName = DbSchemaName;
        ignoreCommonProblems = IgnoreCommonProblems;
        worker.WorkerSupportsCancellation = true;
        // RunSearch signals completion itself through OnCompleted; Cancel is set after every run,
        // and no RunWorkerCompleted handler is attached here.
        worker.DoWork += new DoWorkEventHandler((se, eva) =>
        {
            RunSearch();
            eva.Cancel = true;
        });
    }

    /// <summary>
    /// Подписывает обработчик хода поиска.
    /// </summary>
    public void AddProgressListener(EventHandler<ProgressInfo> DoWorkEvent)
    {
        progressHandler += DoWorkEvent;
    }

    /// <summary>
    /// Отписывает обработчик хода поиска.
    /// </summary>
    public void RemoveProgressListener(EventHandler<ProgressInfo> DoWorkEvent)
    {
        progressHandler -= DoWorkEvent;
    }

    /// <summary>
    /// Подписывает обработчик окончания поиска.
    /// </summary>
    public void AddCompletedListener(EventHandler<EventArgs> RunWorkerCompletedEvent)
    {
        completedHandler += RunWorkerCompletedEvent;
    }

    /// <summary>
    /// Отписывает обработчик окончания поиска.
    /// </summary>
    public void RemoveCompletedListener(EventHandler<EventArgs> RunWorkerCompletedEvent)
    {
        completedHandler -= RunWorkerCompletedEvent;
    }

    /// <summary>
    /// Возвращает идентификатор найденного правила.
    /// </summary>
    public long GetMatchId()
    {
        return matchId;
    }

    /// <summary>
    /// Возвращает название найденного правила.
    /// </summary>
    public string GetMatchName()
    {
        return matchName;
    }

    private void OnProgress(object se, ProgressInfo eva)
    {
        if (progressHandler != null) progressHandler.Invoke(se, eva);
    }

    private void OnCompleted(object se, EventArgs eva)
    {
        if (completedHandler != null) completedHandler.Invoke(se, eva);
    }

    /// <summary>
    /// Запускает поиск в фоновом потоке.
    /// </summary>
    public void StartSearch()
    {
        // RunWorkerAsync throws InvalidOperationException while the worker is busy, so any earlier
        // pass is stopped first.
        StopWorker();
        worker.RunWorkerAsync();
    }

    /// <summary>
    /// Останавливает запущенные потоки.
    /// </summary>
    public void StopWorker()
    {
        // Blocks the caller until the pass ends, requesting cancellation, pumping UI messages with
        // DoEvents and sleeping 50 ms per round. RunSearch checks CancellationPending only between
        // records and patterns, so the wait lasts at least until any SNMPGets call in progress
        // returns.
        while (worker.IsBusy)
        {
            worker.CancelAsync();
            Application.DoEvents();
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Выполняет поиск по списку правил сравнения.
    /// </summary>
    public void RunSearch()
    {
        // Records are processed in the order returned; consecutive records with the same key share
        // one fetch.
        PropertyBag[] Data = ExtControls.DBIO.ReadRecords(ref ExtControls.DBIO.MainConnection, StringTable.GetString(-1790167397), false, true);
        string strNow = string.Empty;
        string textNow = string.Empty;
        int irec = 0;
        foreach (PropertyBag rec in Data)
        {
            if (worker.CancellationPending)
                return;
            // Fetches only when the key changes. Example with keys A, A, B: progress (0,3) and a
            // fetch for A; the second record reuses that text; the third reports (2,3) and fetches
            // B. Records with an empty key before any non-empty key compare against the initial
            // empty text.
            if (strNow != ValueConverter.ToStringOrEmpty(rec.Get(StringTable.GetString(-1790394694))))
            {
                OnProgress(this, new ProgressInfo(irec, Data.Length));
                strNow = ValueConverter.ToStringOrEmpty(rec.Get(StringTable.GetString(-1790394694)));
                // A failed fetch sets textNow to null, so this record and following ones with the
                // same key are skipped until the key changes.
                try
                {
                    textNow = PageFetcher.SNMPGets(connectionString, strNow, schemaName, ignoreCommonProblems);
                }
                catch (Exception) { textNow = null; }
            }
            irec++;
            if (textNow == null)
                continue;
            // Each record holds several patterns separated by '~'; any one match ends the whole
            // search.
            string[] Strings = ValueConverter.ToStringOrEmpty(rec.Get(StringTable.GetString(-1790394741))).Split(new char[] { '~' });
            foreach (string StrNow in Strings)
            {
                if (worker.CancellationPending)
                    return;
                string sN = StrNow;
                // Patterns ending with the table suffix lose trailing '*' and are tested as a
                // case-insensitive prefix: trimmed "Rout" matches "Router". An empty remainder or
                // shorter text skips to the next pattern; a failed prefix test falls through to
                // the exact test.
                if (StrNow.EndsWith(StringTable.GetString(-1790375720)))
                {
                    sN = StrNow.TrimEnd(new char[] { '*' });
                    if (sN.Length == 0 || textNow.Length < sN.Length)
                        continue;
                    if (textNow.ToLower().Substring(0, sN.Length) == sN.ToLower())
                    {
                        // The result is stored before completion is raised so listeners can read
                        // it; 0 is passed to ToInt64 as the fallback.
                        matchId = ValueConverter.ToInt64(rec.Get(StringTable.GetString(-1790399220)), 0);
                        matchName = ValueConverter.ToStringOrEmpty(rec.Get(StringTable.GetString(-1790399734)));
                        OnCompleted(this, new EventArgs());
                        return;
                    }
                }
                // Whole-text comparison after ToLower on both sides, so "ROUTER" matches "router".
                if (textNow.ToLower() == sN.ToLower())
                {
                    matchId = ValueConverter.ToInt64(rec.Get(StringTable.GetString(-1790399220)), 0);
                    matchName = ValueConverter.ToStringOrEmpty(rec.Get(StringTable.GetString(-1790399734)));
                    OnCompleted(this, new EventArgs());
                    return;
                }
            }
        }
        // Reached when no pattern matched; listeners are still raised, and matchId and matchName
        // keep their earlier values.
        OnCompleted(this, new EventArgs());
    }
}

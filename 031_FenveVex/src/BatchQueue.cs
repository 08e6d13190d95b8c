using System.Collections.Generic;
using System.Threading;

/// <summary>
/// Fixed set of worker threads pulling items from a shared queue; a null item tells one worker to
/// exit.
/// </summary>
public sealed class BatchQueue<T0> : System.IDisposable
{
    private List<Thread> threads = new List<Thread>();
    private readonly object syncRoot = new object();
    private System.Collections.Generic.Queue<T0> items = new System.Collections.Generic.Queue<T0>();
    private System.Action<T0> action;

    private int startedCount = 0;

    private bool stopped = false;

    public BatchQueue(int threadCount, System.Action<T0> action)
    {
        this.action = action;

        this.threads = new List<Thread>();
        this.StartThreads(threadCount);
    }

    //Возвращает количество потоков
    public int ThreadCount()
    {
        return this.threads.Count;
    }

    ~BatchQueue()
    {
        Dispose();
    }

    public void Dispose()
    {
        this.Stop();
        System.GC.SuppressFinalize(this);
    }

    public void Enqueue(T0 item) 
    {
        // Enqueue the work to be done.
        lock (this.syncRoot)
        {
            this.items.Enqueue(item);
            Monitor.PulseAll(this.syncRoot);
        }
    }

    public void SetThreadCount(int count)
    {
        // Removing list entries does not stop the threads: each one exits at its next loop once
        // it is no longer in the list.
        if (this.ThreadCount() > count) this.threads.RemoveRange(count, this.ThreadCount() - count);
        else this.StartThreads(count - this.ThreadCount());
    }

    /// <summary>
    /// One null item is queued per thread ever started, so every waiting worker wakes and exits,
    /// including ones already dropped from the list.
    /// </summary>
    private void Stop()
    {
        this.threads.Clear();
        lock (this.syncRoot)
        {
            this.stopped = true;
            Monitor.PulseAll(this.syncRoot);
        }
        object tempObj = null;
        if (!typeof(T0).IsValueType) for (int i = 0; i < this.startedCount; i++) this.Enqueue((T0)tempObj);
    }

    /// <summary>
    /// Стартует заданное кол-во потоков
    /// </summary>
    /// <param name="count"></param>
    private void StartThreads(int count)
    {
        int tempPrevCnt = this.ThreadCount();
        for (int i = 0; i < count; i++)
        {
            //Создаём поток
            this.threads.Add(new Thread(this.Worker) { Name = (tempPrevCnt + i).ToString(StringTable.GetString(-1790034152)) });
            // Стартуем поток
            threads[threads.Count - 1].Start();
        }
        this.startedCount += count;
    }

    /// <summary>
    /// Основная процедура потока
    /// </summary>
    void Worker()
    {
        while (true)
        {
			// Если поток исключён из списка потоков
			if (!this.threads.Contains(Thread.CurrentThread)) return;

            T0 tempItem;
            // Захватываем объект
            lock (this.syncRoot)
            {
                // Ждём пока очередь подготовит данные
                while (this.items.Count == 0 && !this.stopped) Monitor.Wait(this.syncRoot);
                if (this.items.Count == 0) return;
                // Берём данные из очереди
                tempItem = this.items.Dequeue();
            }
            // Если их нет, выходим
            if((object)tempItem == null) return;
            // Вызываем процедуру для выполнения
			this.action(tempItem);
        }
    }
}

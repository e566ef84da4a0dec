// Stand-in for the Amib.Threading SmartThreadPool library (not served by NuGet here): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Amib.Threading
{
    /// <summary>Work item without arguments.</summary>
    public delegate void Action();

    /// <summary>Called on the pool thread after a work item has run.</summary>
    public delegate void PostExecuteWorkItemCallback(IWorkItemResult workItemResult);

    public delegate void ThreadInitializationHandler();

    public delegate void ThreadTerminationHandler();

    /// <summary>Handle of a queued work item.</summary>
    public interface IWorkItemResult
    {
        /// <summary>True once the item has run, failed, or was cancelled.</summary>
        bool IsCompleted { get; }

        /// <summary>
        /// Removes a waiting item from the queue. A running item is aborted only when
        /// abortExecution is true. Returns false when the item had already completed.
        /// </summary>
        bool Cancel(bool abortExecution);
    }

    /// <summary>Settings given to the pool at construction.</summary>
    public class STPStartInfo
    {
        /// <summary>Milliseconds an idle pool thread waits for work before it ends.</summary>
        public int IdleTimeout { get; set; } = 60 * 1000;

        public int MaxWorkerThreads { get; set; } = 25;

        public PostExecuteWorkItemCallback PostExecuteWorkItemCallback { get; set; }
    }

    /// <summary>
    /// Thread pool of its own: threads are started on demand up to MaxThreads and end after
    /// IdleTimeout without work.
    /// </summary>
    public class SmartThreadPool : IDisposable
    {
        private readonly object sync = new object();
        private readonly LinkedList<WorkItem> queue = new LinkedList<WorkItem>();
        private readonly HashSet<WorkItem> running = new HashSet<WorkItem>();
        private readonly int idleTimeout;
        private readonly PostExecuteWorkItemCallback postExecute;
        private int maxThreads;
        private int threadCount;
        private int waitingThreads;
        private bool shutDown;

        public event ThreadInitializationHandler OnThreadInitialization;
        public event ThreadTerminationHandler OnThreadTermination;

        public SmartThreadPool() : this(new STPStartInfo()) { }

        public SmartThreadPool(int idleTimeout) : this(new STPStartInfo { IdleTimeout = idleTimeout }) { }

        public SmartThreadPool(int idleTimeout, int maxWorkerThreads)
            : this(new STPStartInfo { IdleTimeout = idleTimeout, MaxWorkerThreads = maxWorkerThreads }) { }

        public SmartThreadPool(STPStartInfo startInfo)
        {
            idleTimeout = startInfo.IdleTimeout;
            maxThreads = Math.Max(1, startInfo.MaxWorkerThreads);
            postExecute = startInfo.PostExecuteWorkItemCallback;
        }

        /// <summary>Largest number of pool threads running at the same time.</summary>
        public int MaxThreads
        {
            get { lock (sync) return maxThreads; }
            set
            {
                if (value < 1) throw new ArgumentOutOfRangeException(nameof(value), "MaxThreads must be at least 1.");
                lock (sync)
                {
                    maxThreads = value;
                    StartThreadsForQueue();
                }
            }
        }

        /// <summary>True when nothing waits in the queue and nothing runs.</summary>
        public bool IsIdle
        {
            get { lock (sync) return queue.Count == 0 && running.Count == 0; }
        }

        public IWorkItemResult QueueWorkItem(Action action)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            return Enqueue(new WorkItem(this, () => action()));
        }

        public IWorkItemResult QueueWorkItem<T>(System.Action<T> action, T arg)
        {
            if (action == null) throw new ArgumentNullException(nameof(action));
            return Enqueue(new WorkItem(this, () => action(arg)));
        }

        /// <summary>Drops every waiting work item; running ones go on.</summary>
        public void Cancel()
        {
            Cancel(false);
        }

        /// <summary>Drops every waiting work item and, if abortExecution, aborts the running ones.</summary>
        public void Cancel(bool abortExecution)
        {
            List<WorkItem> toAbort;
            lock (sync)
            {
                foreach (WorkItem item in queue)
                {
                    item.MarkCancelled();
                }
                queue.Clear();
                toAbort = new List<WorkItem>(running);
            }
            if (abortExecution)
            {
                // Outside the pool lock: the aborted thread may need it on its way out.
                foreach (WorkItem item in toAbort)
                {
                    item.AbortRunning();
                }
            }
        }

        /// <summary>Refuses further work, drops waiting items and lets idle threads end at once.</summary>
        public void Shutdown()
        {
            lock (sync)
            {
                shutDown = true;
                foreach (WorkItem item in queue)
                {
                    item.MarkCancelled();
                }
                queue.Clear();
                Monitor.PulseAll(sync);
            }
        }

        public void Dispose()
        {
            Shutdown();
        }

        private IWorkItemResult Enqueue(WorkItem item)
        {
            lock (sync)
            {
                if (shutDown) throw new InvalidOperationException("The thread pool has been shut down.");
                queue.AddLast(item);
                if (waitingThreads > 0)
                {
                    Monitor.Pulse(sync);
                }
                StartThreadsForQueue();
            }
            return item;
        }

        // Called under the lock: starts threads while queued items outnumber the waiting threads.
        private void StartThreadsForQueue()
        {
            while (threadCount < maxThreads && queue.Count > waitingThreads)
            {
                threadCount++;
                Thread thread = new Thread(WorkerLoop);
                thread.IsBackground = true;
                thread.Name = "SmartThreadPool worker";
                thread.Start();
            }
        }

        internal bool RemoveQueued(WorkItem item)
        {
            lock (sync) return queue.Remove(item);
        }

        private void WorkerLoop()
        {
            RaiseSafely(OnThreadInitialization);
            while (RunNext())
            {
            }
            RaiseSafely(OnThreadTermination);
        }

        // Runs one queued item. Returns false when the thread should end.
        private bool RunNext()
        {
            WorkItem item = null;
            try
            {
                lock (sync)
                {
                    while (true)
                    {
                        // A lowered MaxThreads ends surplus threads before they take more work.
                        if (threadCount > maxThreads || (shutDown && queue.Count == 0))
                        {
                            threadCount--;
                            return false;
                        }
                        if (queue.Count > 0) break;
                        waitingThreads++;
                        bool signalled = Monitor.Wait(sync, idleTimeout);
                        waitingThreads--;
                        if (!signalled && queue.Count == 0)
                        {
                            threadCount--;
                            return false;
                        }
                    }
                    item = queue.First.Value;
                    queue.RemoveFirst();
                    running.Add(item);
                    item.MarkRunning(Thread.CurrentThread);
                }

                item.Execute();
                // After this no abort is aimed at this thread for the item.
                item.MarkCompleted();
            }
            catch (ThreadAbortException) when (item != null && item.IsCompleted)
            {
                // An abort aimed at the work item (Cancel) only: the thread goes on serving the pool.
                // Any other abort (the runtime ending the thread at unload or exit) ends the thread.
                Thread.ResetAbort();
            }
            finally
            {
                if (item != null)
                {
                    lock (sync) running.Remove(item);
                }
            }

            if (postExecute != null && item != null)
            {
                try
                {
                    postExecute(item);
                }
                catch (ThreadAbortException)
                {
                    Thread.ResetAbort();
                }
                catch (Exception)
                {
                    // A failing callback must not end the pool thread.
                }
            }
            return true;
        }

        private static void RaiseSafely(System.Action handler)
        {
            if (handler == null) return;
            try
            {
                handler();
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                // Handler errors are not the pool's concern.
            }
        }

        private static void RaiseSafely(ThreadInitializationHandler handler)
        {
            RaiseSafely(handler == null ? null : new System.Action(handler));
        }

        private static void RaiseSafely(ThreadTerminationHandler handler)
        {
            RaiseSafely(handler == null ? null : new System.Action(handler));
        }

        internal sealed class WorkItem : IWorkItemResult
        {
            private enum State { Queued, Running, Completed, Cancelled }

            private readonly SmartThreadPool pool;
            private readonly System.Action work;
            private readonly object itemSync = new object();
            private State state = State.Queued;
            private Thread runner;

            public WorkItem(SmartThreadPool pool, System.Action work)
            {
                this.pool = pool;
                this.work = work;
            }

            public bool IsCompleted
            {
                get { lock (itemSync) return state == State.Completed || state == State.Cancelled; }
            }

            public bool Cancel(bool abortExecution)
            {
                if (pool.RemoveQueued(this))
                {
                    MarkCancelled();
                    return true;
                }
                lock (itemSync)
                {
                    if (state == State.Running && abortExecution)
                    {
                        AbortRunning();
                        return true;
                    }
                    return false;
                }
            }

            internal void Execute()
            {
                try
                {
                    work();
                }
                catch (ThreadAbortException)
                {
                    throw;
                }
                catch (Exception)
                {
                    // The callers keep no result, so a failed item simply counts as completed.
                }
            }

            internal void MarkRunning(Thread thread)
            {
                lock (itemSync)
                {
                    runner = thread;
                    state = State.Running;
                }
            }

            internal void MarkCompleted()
            {
                lock (itemSync)
                {
                    if (state == State.Running) state = State.Completed;
                    runner = null;
                }
            }

            internal void MarkCancelled()
            {
                lock (itemSync)
                {
                    state = State.Cancelled;
                }
            }

            internal void AbortRunning()
            {
                lock (itemSync)
                {
                    if (state == State.Running && runner != null)
                    {
                        state = State.Cancelled;
                        runner.Abort();
                        runner = null;
                    }
                }
            }
        }
    }
}

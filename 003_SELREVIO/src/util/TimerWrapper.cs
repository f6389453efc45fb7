using System;

    namespace SELREVIO.util
    {
        /// <summary>
        /// Calls Run() from a thread-pool timer. sync and running record whether a callback is in
        /// progress, so overlapping ticks can be skipped.
        /// </summary>
        public abstract class TimerWrapper : IDisposable
        {
            private int period;
            private System.Threading.Timer timer;
            private string lastErr;

            protected object sync;
            protected bool running { get; private set; }
            protected abstract void Run();

            protected void EnlargeThreadPool()
            {
                try
                {
                    int availWorker, availIo;
                    System.Threading.ThreadPool.GetAvailableThreads(out availWorker, out availIo);
                    // When fewer than 5 threads are free, the matching maximum is raised by 25.
                    // The guard keeps the sum within Int32.MaxValue, and any failure is ignored.
                    if (availWorker < 5 || availIo < 5)
                    {
                        int maxWorker, maxIo;
                        System.Threading.ThreadPool.GetMaxThreads(out maxWorker, out maxIo);
                        if (availWorker < 5 && maxWorker < (Int32.MaxValue - 25))
                            maxWorker += 25;
                        if (availIo < 5 && maxIo < (Int32.MaxValue - 25))
                            maxIo += 25;
                        System.Threading.ThreadPool.SetMaxThreads(maxWorker, maxIo);
                    }
                }
                catch (Exception)
                {
                }
            }

            protected TimerWrapper()
            {
                period = 0;
                timer = null;
                sync = new Object();
                running = false;
                lastErr = "";
            }

            public void Start(int dueTime, int period_)
            {
                // The first call creates the timer; later calls reschedule only when the period
                // differs.
                if (timer == null)
                {
                    timer = new System.Threading.Timer(Run, null, dueTime, period_);
                }
                else
                if (period != period_)
                // NOT need to check dueTime because it is always changed.
                {
                    timer.Change(dueTime, period_);
                }
                period = period_;
            }
            public virtual void Dispose()
            {
                if (timer != null)
                {
                    // Timer.Dispose() does not wait, so a callback already running may still
                    // finish after this returns.
                    timer.Dispose();
                    timer = null;
                    running = false;
                    lastErr = "";
                }
            }

            private void Run(object o)
            {
                var skip = false;
                lock (sync)
                {
                    if (!running)
                        running = true;
                    else
                        skip = true;
                }
                // If OnSkip returns false, this tick runs alongside the one already in progress.
                if (skip)
                if (OnSkip())
                    return;
                EnlargeThreadPool();
                try
                {
                    Run();
                    lastErr = "";
                }
                catch (Exception e)
                {
                    // A repeat of the last reported message is suppressed until a run succeeds or
                    // the message changes. When OnException returns false, the message is cleared,
                    // so the next identical error is reported again.
                    if (e.Message != lastErr)
                    {
                        if (OnException(e))
                            lastErr = e.Message;
                        else
                            lastErr = "";
                    }
                }
                finally
                {
                    lock (sync)
                    {
                        running = false;
                    }
                }
            }

            protected virtual bool OnSkip() { return true; }
            protected virtual bool OnException(Exception e) { return true; }
        }
    }

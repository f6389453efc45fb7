/*
 * Runs a repeating countdown on a BackgroundWorker. Every 100 ms it reports the remaining seconds,
 * and each time the countdown reaches zero it calls the periodic callback and starts over. Both
 * callbacks go through ProgressChanged, which is raised through the synchronization context
 * captured at RunWorkerAsync, so a worker started on the WPF UI thread calls back on it. Run and
 * Stop also fire the show and hide callbacks for the remaining-time display. The interval is
 * stored in milliseconds and shared with the worker thread, and writes to it are guarded by the
 * caller-supplied syncObject.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace StatusMonitor.Util
{
    /// <summary>
    /// 特定時間ごとの処理
    /// </summary>
    public class RegularIntervalExec
    {
        #region メンバー変数
        private BackgroundWorker bgWorker;
        /// <summary>
        /// Stored in milliseconds; 0 means the periodic loop does not run.
        /// </summary>
        private int interval;
        /// <summary>
        /// Counts down from interval in 100 ms steps on the worker thread; ResetTimer can refill it
        /// from another thread.
        /// </summary>
        private int remainTime;
        #endregion

        #region 
        public delegate void RegularIntervalDelegate();
        public delegate void UpdateRemainTime(int remainTime);
        public delegate void VisibleRemainTime();
        public delegate void HiddenRemainTime();

        private RegularIntervalDelegate regularIntervalDelegate;
        private UpdateRemainTime updateRemainTime;
        private VisibleRemainTime visibleRemainTime;
        private HiddenRemainTime hiddenRemainTime;
        #endregion

        #region プロパティ
        public bool IsRunning { get; private set; }
        #endregion

        #region メンバー変数

        /// <summary>
        /// 排他用オブジェクト
        /// </summary>
        private Object syncObject;

        #endregion

        #region コンストラクター
        public RegularIntervalExec(int interval, RegularIntervalDelegate regularIntervalDelegate, UpdateRemainTime updateRemainTime, VisibleRemainTime visibleRemainTime, HiddenRemainTime hiddenRemainTime, Object syncObject)
        {
            // The argument is in seconds and the field in milliseconds, so 30 becomes 30000.
            this.interval = interval * 1000;
            this.regularIntervalDelegate = regularIntervalDelegate;
            this.updateRemainTime = updateRemainTime;
            this.visibleRemainTime = visibleRemainTime;
            this.hiddenRemainTime = hiddenRemainTime;
            this.syncObject = syncObject;
            IsRunning = false;

            CreateWorker();
        }

        #endregion

        /// <summary>
        /// 作動
        /// </summary>
        public void Run()
        {
            IsRunning = true;
            visibleRemainTime();

            // The field is null once OnRunWorkerCompleted has run for the current worker, so a new
            // worker is created.
            if (bgWorker == null)
            {
                CreateWorker();
            }

            if (!bgWorker.IsBusy)
            {
                bgWorker.RunWorkerAsync();
            }
            else
	        {
                // A busy worker is asked to cancel and is replaced. It finishes on its own, and
                // the sender check in OnRunWorkerCompleted stops it from clearing the new worker.
                bgWorker.CancelAsync();
                CreateWorker();
                bgWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            hiddenRemainTime();

            if (bgWorker.IsBusy)
            {
                bgWorker.CancelAsync();
            }

            // Stop does not clear bgWorker or IsRunning; the completed handler clears bgWorker
            // once a running worker ends.
            bgWorker.Dispose();
        }

        /// <summary>
        /// 停止要求中かどうかを取得する
        /// </summary>
        /// <returns></returns>
        public bool IsStopCompleted()
        {
            // True once cancellation has been requested on the current worker; it does not show
            // whether the worker has ended.
            return bgWorker.CancellationPending;
        }

        /// <summary>
        /// 実行間隔を変更
        /// </summary>
        /// <param name="interval"></param>
        public void ChangeInterval(int interval)
        {
            // intervalが0から0以上の値に変更された場合はtrue
            bool isReRun = false;
            // this.interval is in milliseconds and the argument in seconds, which works here
            // because only zero and non-zero are compared.
            if (this.interval == 0 && interval > 0)
            {
                isReRun = true;
            }

            // intervalが0以上の値から0に変更された場合は止める
            if (this.interval > 0 && interval == 0)
            {
                IsRunning = false;
                this.Stop();
            }

            // 値の更新は排他実行する
            lock (syncObject)
            {
                // A running countdown keeps its current remainTime, so a new positive value
                // applies from the next cycle. A value of 0 takes effect within 100 ms, because
                // the inner loop checks for it.
                this.interval = interval * 1000;
            }


            // 再実行
            if (isReRun)
            {
                this.Run();
            }
        }

        /// <summary>
        /// サブスレッドが作動中かどうかを取得する
        /// </summary>
        /// <returns></returns>
        public bool IsBusy()
        {
            return bgWorker != null && bgWorker.IsBusy;
        }

        /// <summary>
        /// ワーカーを生成する
        /// </summary>
        private void CreateWorker()
        {
            bgWorker = new BackgroundWorker();
            bgWorker.DoWork += OnDoWork;
            bgWorker.ProgressChanged += OnProgressChanged;
            bgWorker.RunWorkerCompleted += OnRunWorkerCompleted;
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
        }
 
        /// <summary>
        /// タイマー作動中であってもタイマーの時間を初期化する
        /// </summary>
        public void ResetTimer()
        {
            if (this.interval > 0)
            {
                // 値の更新は排他実行する
                lock (this.syncObject)
                {
                    this.remainTime = this.interval;
                }
            }
        }

        /// <summary>
        /// サブスレッド作動
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDoWork(Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            while (this.interval > 0 && !worker.CancellationPending)
            {
                this.remainTime = this.interval;

                while (0 < this.remainTime)
                {
                    // Checked every 100 ms, so a cancel or an interval of 0 ends the worker within
                    // one step.
                    if (this.interval == 0 || worker.CancellationPending)
                    {
                        return;
                    }

                    Thread.Sleep(100);
                    // Progress 0 means refresh the remaining-time display.
                    worker.ReportProgress(0);

                    // 値の更新は排他実行する
                    lock (this.syncObject)
                    {
                        remainTime -= 100;
                    }
                }

                // Progress 100 means the countdown has run out and the periodic callback should
                // fire.
                worker.ReportProgress(100);
            }
        }

        /// <summary>
        /// 進捗状況
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProgressChanged(Object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                // TimeSpan型に変換し、分と秒から残り秒数を求める
                long ticks = (long)this.remainTime * TimeSpan.TicksPerMillisecond;
                TimeSpan timeSpan = new TimeSpan(ticks);
                // Example: remainTime 125300 ms is 2 min 5.3 s, which gives 2*60 + 5 = 125
                // seconds; the fraction of a second is dropped.
                int second = timeSpan.Minutes * 60 + timeSpan.Seconds;

                this.updateRemainTime(second);
            }
            else if (e.ProgressPercentage == 100)
            {
                this.regularIntervalDelegate();
            }
        }

        /// <summary>
        /// ワーカー終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the worker that is still current is disposed and cleared; a worker replaced by
            // Run finishes without touching its successor.
            if (bgWorker != null && bgWorker == sender)
            {
                bgWorker.Dispose();
                bgWorker = null;
            }
        }
    }
}

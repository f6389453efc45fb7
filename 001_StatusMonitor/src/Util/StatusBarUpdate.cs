/*
 * Animates a WPF ProgressBar as a looping busy indicator while a job runs, without measuring real
 * progress. A BackgroundWorker adds 10 ms per tick and reports the share of timeout elapsed as a
 * percent, wrapping back to zero after each full bar. ProgressChanged sets the bar value through
 * the synchronization context captured when the worker started. Run starts the loop and shows the
 * bar with the updating text, and Cancel ends it by clearing isRunning, which is the only
 * condition the loop checks.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using log4net;

namespace StatusMonitor.Util
{
    /// <summary>
    /// ステータスバーによる進捗率表示クラス
    /// </summary>
    public class StatusBarUpdate
    {
        #region 変数
        private BackgroundWorker bgWorker;     // 進捗状況を取得するバックグラウンドスレッド
        private ProgressBar progressBar;       // 進捗バー
        private TextBlock textBlock;           // 進捗状況テキスト
        private int timeout;                   // プログレスバーMaxValue
        private string stringUpdating;
        private string stringUpdateTime;

        #endregion

        #region プロパティ
        public bool isRunning { get; set; }     // 進捗ステータスチェック用
        #endregion

        #region 定数
        private readonly int interval = 10;    // 経過時間取得スリープ時間ms
        #endregion


        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="timeout">プログレスバーMaxValue</param>
        public StatusBarUpdate(int timeout, ref TextBlock textBlock, ref ProgressBar progressBar)
        {
            this.timeout = timeout;
            // A null textBlock is replaced by a private one so Run can always set its text;
            // progressBar has no such fallback.
            this.textBlock = (textBlock != null) ? textBlock : new TextBlock();
            this.progressBar = progressBar;

            //プログレスバー初期化
            this.progressBar.Maximum = 100;  // Max値は100で固定
            this.progressBar.Minimum = 0;
            this.progressBar.Value = 0;

            bgWorker = new BackgroundWorker();
            bgWorker.DoWork += OnDoWork;
            bgWorker.ProgressChanged += OnProgressChanged;
            bgWorker.RunWorkerCompleted += OnRunWorkerCompleted;
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            isRunning = false;

            stringUpdating = Properties.Resources.TextLabel_Updating;
            stringUpdateTime = Properties.Resources.TextLabel_UpdateTime;
        }
        #endregion


        #region メソッド

        /// <summary>
        /// processbar作動開始
        /// </summary>
        public void Run()
        {
            // A second Run is ignored while the loop is active.
            if (isRunning || bgWorker.IsBusy)
                return;

            isRunning = true;
            textBlock.Text = stringUpdating;

            //プログレスバー起動
            progressBar.Visibility = Visibility.Visible;
            progressBar.Width = 100;
            progressBar.Value = 0;

            try
            {
                // 開始
                if (!bgWorker.IsBusy)
                {
                    bgWorker.RunWorkerAsync();
                }
            }
            catch (InvalidOperationException ex)
            {
                App.logger.instance.InfoFormat("StatusBar Busy : {0}", ex.ToString());
            }
        }

        /// <summary>
        /// プログレスバー停止
        /// </summary>
        public void Cancel()
        {
            isRunning = false;
            // The loop reads isRunning, not CancellationPending, so clearing isRunning above is
            // what stops it.
            bgWorker.CancelAsync();
        }

        /// <summary>
        /// process作動中の処理、スレッドで実行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // ### 処理の開始
            int progress = 0;

            while (true)
            {
                if (!isRunning)
                    break;

                System.Threading.Thread.Sleep(interval);

                progress += interval;
                // Example with timeout 1000: each tick adds 1 percent, so after 100 ticks progress
                // is 1000, value is 100, and progress restarts at 0. A timeout of 0 makes the
                // value infinite, and Convert.ToInt32 then throws, which ends the worker.
                int value = Convert.ToInt32(((double)progress / (double)timeout) * 100);
                // 99より大きい場合リセット
                if (value > 99)
                    progress = 0;

                // The value is reported even on the tick that resets progress, so the bar shows
                // full before it restarts.
                worker.ReportProgress(value);
            }
        }

        /// <summary>
        /// progressbar進捗状況更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// ワーカー終了時の処理(メインスレッド)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.isRunning = false;

            // Clears the running flag and disposes the worker; the same bgWorker reference is kept
            // for the next Run.
            bgWorker.Dispose();
        }
        
        #endregion
    }
}

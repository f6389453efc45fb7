/*
 * Lets one process host a plugin while another drives it through .NET Remoting over a named IPC
 * channel. The host calls Prepare to publish an instance and can block in WaitForExit; the
 * controlling process finds it with GetIpcInstance, then calls Load, SetParameter, BeginExecute
 * and the progress methods, and finally Exit. Plugin work runs on a separate thread that writes
 * exitCode and errorMessage, which remote callers read through ExitCode and ErrorMessage. Only
 * Exit releases WaitForExit, so a waiting host stays blocked until the controller calls it.
 */
using System;
using System.Linq;

namespace SELREVIO.util.SynchronousExecutionPlugin
{
    /// <summary>
    /// Inter process communicatable plugin executor.
    /// </summary>
    public class PluginExecutorIpc : System.MarshalByRefObject
    {
        private static PluginExecutorIpc instance;

        /// <summary>
        /// Manual-reset and initially unsignalled: WaitForExit blocks until Exit sets it, and after
        /// that every WaitForExit returns at once.
        /// </summary>
        private System.Threading.ManualResetEvent exit = new System.Threading.ManualResetEvent(false);
        /// <summary>
        /// -1 until set: -2 when Load fails, -3 when Execute returns other than Success, 0 on success.
        /// </summary>
        private int exitCode = -1;
        private string errorMessage = "";

        private IPlugin plugin;
        private System.Threading.Thread thread;
        /// <summary>
        /// Set by Cancel; once true, BeginExecute no longer starts a thread.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// 他プロセスとの通信を行うための、基本的な設定を行います。
        /// </summary>
        /// <param name="portName">通信に利用するポート名です。</param>
        public static PluginExecutorIpc Prepare(string portName)
        {
            // チャネルサービスに登録
            // A client-and-server channel: the host also calls the service (Plugin.Load logs there),
            // which Mono refuses beside a server-only channel.
            System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(
                new System.Runtime.Remoting.Channels.Ipc.IpcChannel(portName), false);

            // 通信用 Remoting Object の生成
            instance = new PluginExecutorIpc();
            // 登録.
            System.Type type = typeof(PluginExecutorIpc);
            System.Runtime.Remoting.RemotingServices.Marshal(instance, type.Name, type);

            return instance;
        }

        /// <summary>
        /// このクラスのインスタンスを取得します。
        /// </summary>
        /// <param name="portName">通信に利用するポート名です。</param>
        /// <param name="count">試行回数です。</param>
        /// <param name="wait">API を呼び出す前の待ち時間です。</param>
        /// <returns>このクラスのインスタンスです。</returns>
        public static PluginExecutorIpc GetIpcInstance(string portName, int count, int wait)
        {
            System.Type type = typeof(PluginExecutorIpc);
            string uriPath = "ipc://" + portName + "/" + type.Name;

            PluginExecutorIpc ipc = null;
            while (ipc == null && count > 0)
            {
                // 準備できるまでちょっと wait.
                System.Threading.Thread.Sleep(wait);
                try
                {
                    // GetObject only builds a proxy without contacting the host, so ConnectionTest
                    // forces a real round trip; a RemotingException means the host is not ready
                    // yet and the loop tries again.
                    ipc = System.Activator.GetObject(type, uriPath) as PluginExecutorIpc;
                    if (ipc != null)
                        ipc.ConnectionTest();
                }
                catch (System.Runtime.Remoting.RemotingException)
                {
                    ipc = null;
                }
                --count;
            }
            return ipc;
        }

        /// <summary>
        /// 終了を待ちます。
        /// </summary>
        /// <returns>終了コードです。0 は正常に終了したことを意味し、0 より大きな値は保留中です。0 より小さな値はエラー終了を表します。</returns>
        public int WaitForExit()
        {
            exit.WaitOne();
            return exitCode;
        }

        /// <summary>
        /// 他プロセスとの接続を確認します。
        /// </summary>
        public void ConnectionTest() { }

        /// <summary>
        /// 指定した型のプラグインを読み込みます。
        /// </summary>
        /// <param name="type">プラグインの型名を指定します。</param>
        /// <returns>成功した場合 true.</returns>
        public bool Load(string type)
        {
            this.plugin = Plugin.Load(type);
            if (plugin != null)
            {
                return true;
            }
            else
            {
                // A failed load leaves plugin null, which turns SetParameter, BeginExecute and
                // GetProgress into no-ops.
                exitCode = -2;

                string error = "Failed to load module '" + type + "'.";
                this.errorMessage += error + "\n";

                return false;
            }
        }

        /// <summary>
        /// プラグインにパラメータを渡します。
        /// </summary>
        /// <param name="name">プラグインの SetParameter 関数の name に入る値を指定します。</param>
        /// <param name="value">プラグインの SetParameter 関数の value に入る値を指定します。</param>
        public void SetParameter(string name, string value)
        {
            if (plugin == null) return;

            Plugin.Result result = plugin.SetParameter(name, value);
            // Failures are only appended to ErrorMessage; they do not change the exit code or stop
            // a later BeginExecute.
            if (result == Plugin.Result.Success) return;

            string error = "Failed to set parameter. name='" + name + "' value='" + value + "' : " + result;
            this.errorMessage += error + "\n";
        }

        /// <summary>
        /// プラグインの Execute メソッドを非同期に呼び出します。
        /// </summary>
        public void BeginExecute()
        {
            // Starts at most one worker per instance: a second call, a call without a loaded
            // plugin, or one after Cancel does nothing.
            if (plugin != null && thread == null && cancel == false)
            {
                thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ExecThread));
                thread.Start();
            }
        }

        /// <summary>
        /// スレッドの完了を待ちます。
        /// </summary>
        public void WaitForExecute()
        {
            if (thread != null)
            {
                thread.Join();
            }
        }

        /// <summary>
        /// Runs on the worker thread; the exit code stays -1 until Execute returns, so a caller
        /// polling ExitCode sees it change only then.
        /// </summary>
        private void ExecThread()
        {
            Plugin.Result result = plugin.Execute();
            if (result == Plugin.Result.Success)
            {
                exitCode = 0;
            }
            else
            {
                exitCode = -3;
                string error = plugin.GetErrorMessage();
                // E.g. a failed result with the message "disk full" is recorded as the result name
                // followed by " : disk full".
                if (error.IsNullOrEmpty())
                {
                    error = result.ToString();
                }
                else
                {
                    error = result.ToString() + " : " + error;
                }
                this.errorMessage += error + "\n";
            }
        }

        /// <summary>
        /// プラグインが動作中かどうかを調べます。
        /// </summary>
        /// <returns></returns>
        public bool IsExecuting()
        {
            // False both before BeginExecute and after the worker has finished.
            if (thread == null) return false;
            return thread.IsAlive;
        }

        /// <summary>
        /// プラグインの進捗状況を返します。
        /// </summary>
        /// <returns>進捗状況(%)です。</returns>
        public int GetProgress()
        {
            if (plugin == null) return 0;
            return plugin.GetProgress();
        }

        /// <summary>
        /// 親とのリンクを切ります。
        /// </summary>
        public void Exit()
        {
            if (thread != null)
            {
                // Asks a still-running plugin to cancel, then joins so the exit code is final
                // before the event lets WaitForExit return it.
                if (thread.IsAlive == true)
                {
                    if (plugin != null)
                    {
                        plugin.Cancel();
                    }
                }
                thread.Join();
            }

            // 終了イベントをシグナル状態に.
            exit.Set();
        }

        /// <summary>
        /// プラグインの終了コードです。0 は正常に終了したことを意味し、0 より大きな値は保留中です。0 より小さな値はエラー終了を表します。
        /// </summary>
        public int ExitCode
        {
            get { return this.exitCode; }
        }

        /// <summary>
        /// プラグインから受け取ったエラーメッセージです。
        /// </summary>
        public string ErrorMessage
        {
            get { return this.errorMessage; }
        }

        /// <summary>
        /// 実行を中断します。
        /// </summary>
        public void Cancel()
        {
            // The flag only blocks a later BeginExecute; a running plugin is stopped through
            // plugin.Cancel, and the worker keeps running until Execute returns.
            cancel = true;
            if (plugin != null)
            {
                plugin.Cancel();
            }
        }
    }
}

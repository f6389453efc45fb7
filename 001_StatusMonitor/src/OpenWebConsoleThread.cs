/*
 * Opens a browser on the web page of each checked target, one after another on a BackgroundWorker
 * thread. The constructor copies the target list and decides, from the OS version and the Internet
 * Explorer version in the registry, whether to launch iexplore.exe explicitly. Run sets the shared
 * isRunning flag before starting the worker, and the completion handler clears it, so a caller can
 * watch that flag to know when the batch is done.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows;

using StatusMonitor.Util;

using log4net;

using System.Diagnostics;  

namespace StatusMonitor
{
	public class OpenWebConsoleThread
	{
		#region メンバ変数

		BackgroundWorker bgWorker;

		ObservableCollection<TargetInfo> targetList;

		System.Runtime.CompilerServices.StrongBox<bool> isRunning;

		bool isOsXPor2003, isIE6;

		#endregion

		#region コンストラクタ & デストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OpenWebConsoleThread(ObservableCollection<TargetInfo> targetList, System.Runtime.CompilerServices.StrongBox<bool> isRunning)
		{
			this.bgWorker = new BackgroundWorker();
			this.bgWorker.DoWork += new DoWorkEventHandler(OnDoWork);
			this.bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRunWorkerCompleted);

			// The copy fixes which targets are visited; items later added to or removed from the
			// caller's collection are not seen.
			this.targetList = new ObservableCollection<TargetInfo>(targetList);
			this.isRunning = isRunning;

            OperatingSystem os = Environment.OSVersion;
            string OSName = string.Empty;

            if (os.Platform == PlatformID.Win32NT && os.Version.Major == 5) {
                switch (os.Version.Minor) {
                    case 1:
                        // XP
                        OSName = "Windows XP";
                        break;

                    case 2:
                        // 2003
                        OSName = "Windows Server 2003";
                        break;
                }
            }

            this.isOsXPor2003 = !string.IsNullOrEmpty( OSName )
                && ((OSName == "Windows XP") || (OSName == "Windows Server 2003"));

			int ieVersion = -1;
			RegistryReader reg = new RegistryReader(@"SOFTWARE\Microsoft\Internet Explorer");
			
			if (reg.existBasePath)
			{
				// Only the first character of the Version value is parsed, so "6.0.2900" gives 6;
				// when reg.existBasePath is false ieVersion stays -1 and isIE6 is false.
				ieVersion = Convert.ToInt32(reg.GetValueString("Version").Substring(0, 1));
			}
			
			this.isIE6 = (ieVersion > 0) && (ieVersion < 7);
		}

		#endregion

		#region メソッド

		public void Run()
		{
			this.isRunning.Value = true;
			// RunWorkerAsync throws if the worker is still busy from an earlier Run.
			this.bgWorker.RunWorkerAsync();
		}

		private void OnDoWork(object sender, DoWorkEventArgs e)
		{
			foreach (TargetInfo item in targetList)
			{
				// チェックされていなければコネクトを行わない
				if( !item.IsCheck || (item.Product == "4") || (item.Product == "32") ) continue;

				// IPv6 の場合は [] で囲む
				string addr = item.IpAddress;
				try
				{
					if( System.Net.IPAddress.Parse( addr ).AddressFamily
						== System.Net.Sockets.AddressFamily.InterNetworkV6 )
					{
						addr = "[" + addr + "]";
					}
				}
				catch( System.FormatException exp )
				{
					App.logger.instance.InfoFormat( "Open Web Console : Catch FormatException \r\n{0}\r\n Target Name : {1}"
							, exp.ToString(), item.Name );
					continue;
				}

                String url = "http://" + addr;

				try
				{
                    if (isOsXPor2003 && isIE6) {
                        Process.Start("iexplore.exe", url);
                    } else {
                        Process.Start(url);
                    }
				}
				catch( Exception exp )
				{
					App.logger.instance.InfoFormat( "Open Web Console : Catch web exception : Status Code : {0}, uri : ({1}){2}"
											, exp.ToString(),( isOsXPor2003 && isIE6 ), item.IpAddress );

				}
				finally
				{
					// The half-second pause follows each launch attempt, even a failed one, but
					// not targets skipped above.
					Thread.Sleep(500);
				}
			}
		}

		private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
            this.isRunning.Value = false;
		}

		#endregion
	}
}

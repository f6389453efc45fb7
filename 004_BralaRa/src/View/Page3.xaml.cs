/*
 * Applies the wizard's chosen settings when this page loads. It copies cache timings into the
 * stored settings, then rewrites the application config file where needed, and then moves the data
 * folder on a background worker. Any config edit that is saved sets a restart flag. The worker
 * restarts the service first when that flag is set, then moves the Watches and Storage subfolders,
 * rolling them back on failure. Only after a successful move is the stored data folder switched
 * and the new Storage folder given access rights, while progress and the final message flow back
 * through Page3ViewModel.
 */
using BralaRa.ViewModel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BralaRa.View
{
    /// <summary>
    /// Page3.xaml の相互作用ロジック
    /// </summary>
    public partial class Page3 : UserControl
    {
        public Page3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole apply sequence every time this control raises Loaded. It expects a
        /// MainWindow ancestor whose DataContext is the MainViewModel, and its own DataContext to
        /// be a Page3ViewModel. The cache values come from the Page4 view model and the target
        /// folder from the Page1 view model.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var main = FindAncestor<MainWindow>(this).DataContext as MainViewModel;
            var page3 = this.DataContext as Page3ViewModel;

            // Set by either config block once it has saved a change, and read later inside DoWork
            // to decide whether the service is restarted before files move.
            bool isRestart = false;

            var page4 = main.Page4;
            // The cache timings are stored before any config or file work, so they are kept even
            // if everything below fails.
            Util.Registry.Settings.CacheRelaySec = page4.CacheRelaySec.Value;
            Util.Registry.Settings.CacheStatusSec = page4.CacheStatusSec.Value;
            // Any failure here, such as a missing or unreadable config file, is swallowed, so the
            // flag stays as it was and the wizard carries on.
            try
            {
                var config = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                config.XmlResolver = null;
                config.Load(Util.ConfigPath.Path);

                // The selfHosting entry is only rewritten when it exists; a missing entry leaves
                // the file untouched.
                var selfHost = (System.Xml.XmlElement)config.SelectSingleNode("/configuration/appSettings/add[@key='selfHosting']");
                if (selfHost != null)
                {
                    // Both the file value and the page choice are reduced to 1 or 0 so they can be
                    // compared; any file value other than "enabled" counts as 0.
                    var test = selfHost.GetAttribute("value") == "enabled" ? 1 : 0;
                    // A null SelfHost always counts as a change and ends with "disabled" being
                    // written, because null fails the == true test on the next branch and the else
                    // path runs.
                    if (page4.SelfHost == null || test != (page4.SelfHost == true ? 1 : 0))
                    {
                        if (page4.SelfHost == true)
                        {
                            selfHost.SetAttribute("value", "enabled");
                        }
                        else
                        {
                            selfHost.SetAttribute("value", "disabled");
                        }
                        config.Save(Util.ConfigPath.Path);
                        isRestart = true;
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // The file is loaded again rather than reusing the first document, so this block
                // starts from whatever the selfHosting step saved and its own save keeps that
                // change.
                var config = new System.Xml.XmlDocument();
                config.XmlResolver = null;
                config.Load(Util.ConfigPath.Path);

                // A missing or non-numeric configVersion leaves version at 0, which is below the
                // threshold and so triggers the migration.
                var version = 0;
                var configVersion = (System.Xml.XmlElement)config.SelectSingleNode("/configuration/appSettings/add[@key='configVersion']");
                if (configVersion != null)
                {
                    try
                    {
                        version = int.Parse(configVersion.GetAttribute("value"));
                    }
                    catch (Exception)
                    {
                    }
                }

                // The migration runs once, because it writes 20180101 back into configVersion
                // below and the next load then skips this branch. A file with no configVersion, or
                // one that int.Parse rejects, is migrated; one already at 20180101 or above is
                // not.
                if (version < 20180101)
                {
                    // If the log4net section is absent, setting InnerXml below throws and the
                    // outer catch drops the whole migration, so nothing is saved and no restart is
                    // flagged.
                    var log4net = (System.Xml.XmlElement)config.SelectSingleNode("/configuration/log4net");
                    // The string replaces every child of the log4net element with four
                    // rolling-file appenders and two loggers. The general ipc appender denies
                    // lines containing [send] or [recv], while the send and recv appenders accept
                    // only their own tag and deny everything else, so those lines are split out of
                    // the general log.
                    var xml = "";
                    xml += "<appender name=\"ipc.Appender\" type =\"log4net.Appender.RollingFileAppender\">";
                    xml += "<lockingModel type=\"log4net.Appender.FileAppender+MinimalLock\" />";
                    xml += "<filter type=\"log4net.Filter.StringMatchFilter\">";
                    xml += "<StringToMatch value=\"[send]\" />";
                    xml += "<AcceptOnMatch value=\"false\" />";
                    xml += "</filter>";
                    xml += "<filter type=\"log4net.Filter.StringMatchFilter\">";
                    xml += "<StringToMatch value=\"[recv]\" />";
                    xml += "<AcceptOnMatch value=\"false\" />";
                    xml += "</filter>";
                    xml += "<param name=\"File\" value=\"../log/MeApi.log\" />";
                    xml += "<param name=\"AppendToFile\" value=\"true\" />";
                    xml += "<param name=\"MaxSizeRollBackups\" value=\"10\" />";
                    xml += "<param name=\"MaximumFileSize\" value=\"1MB\" />";
                    xml += "<param name=\"RollingStyle\" value=\"Size\" />";
                    xml += "<param name=\"StaticLogFileName\" value=\"false\" />";
                    xml += "<layout type=\"log4net.Layout.PatternLayout\">";
                    xml += "<param name=\"ConversionPattern\" value=\"%d{yyyy-MM-ddTHH:mm:ss.fffzzz} [%t] %-5p - %m%n\" />";
                    xml += "</layout>";
                    xml += "</appender>";
                    xml += "<appender name=\"ipc.SendAppender\" type=\"log4net.Appender.RollingFileAppender\">";
                    xml += "<lockingModel type=\"log4net.Appender.FileAppender + MinimalLock\" />";
                    xml += "<filter type=\"log4net.Filter.StringMatchFilter\" >";
                    xml += "<StringToMatch value=\"[send]\" />";
                    xml += "</filter>";
                    xml += "<filter type=\"log4net.Filter.DenyAllFilter\" />";
                    xml += "<param name=\"File\" value=\"../log/send.log\" />";
                    xml += "<param name=\"AppendToFile\" value=\"true\" />";
                    xml += "<param name=\"MaxSizeRollBackups\" value=\"10\" />";
                    xml += "<param name=\"MaximumFileSize\" value=\"1MB\" />";
                    xml += "<param name=\"RollingStyle\" value=\"Size\" />";
                    xml += "<param name=\"StaticLogFileName\" value=\"false\" />";
                    xml += "<layout type=\"log4net.Layout.PatternLayout\" >";
                    xml += "<param name=\"ConversionPattern\" value=\"%d{yyyy-MM-ddTHH:mm:ss} %m%n\" />";
                    xml += "</layout>";
                    xml += "</appender>";
                    xml += "<appender name=\"ipc.RecvAppender\" type=\"log4net.Appender.RollingFileAppender\">";
                    xml += "<lockingModel type=\"log4net.Appender.FileAppender + MinimalLock\" />";
                    xml += "<filter type=\"log4net.Filter.StringMatchFilter\" >";
                    xml += "<StringToMatch value=\"[recv]\" />";
                    xml += "</filter>";
                    xml += "<filter type=\"log4net.Filter.DenyAllFilter\" />";
                    xml += "<param name=\"File\" value=\"../log/recv.log\" />";
                    xml += "<param name=\"AppendToFile\" value=\"true\" />";
                    xml += "<param name=\"MaxSizeRollBackups\" value=\"10\" />";
                    xml += "<param name=\"MaximumFileSize\" value=\"1MB\" />";
                    xml += "<param name=\"RollingStyle\" value=\"Size\" />";
                    xml += "<param name=\"StaticLogFileName\" value=\"false\" />";
                    xml += "<layout type=\"log4net.Layout.PatternLayout\" >";
                    xml += "<param name=\"ConversionPattern\" value=\"%d{yyyy-MM-ddTHH:mm:ss} %m%n\" />";
                    xml += "</layout>";
                    xml += "</appender>";
                    xml += "<appender name=\"monitoring.Appender\" type=\"log4net.Appender.RollingFileAppender\">";
                    xml += "<lockingModel type=\"log4net.Appender.FileAppender+MinimalLock\" />";
                    xml += "<param name=\"File\" value=\"../log/monitoring/monitoring.log\" /> ";
                    xml += "<param name=\"AppendToFile\" value=\"true\" />";
                    xml += "<param name=\"MaxSizeRollBackups\" value=\"10\" />";
                    xml += "<param name=\"MaximumFileSize\" value=\"1MB\" />";
                    xml += "<param name=\"RollingStyle\" value=\"Size\" />";
                    xml += "<param name=\"StaticLogFileName\" value=\"false\" />";
                    xml += "<layout type=\"log4net.Layout.PatternLayout\">";
                    xml += "<param name=\"ConversionPattern\" value=\"%d{yyyy-MM-ddTHH:mm:ss.fffzzz} [%t] %-5p - %m%n\" />";
                    xml += "</layout>";
                    xml += "</appender>";
                    xml += "<logger name=\"ipc.Logger\">";
                    xml += "<level value=\"ALL\" />";
                    xml += "<appender-ref ref=\"ipc.Appender\" />";
                    xml += "<level value=\"ALL\" />";
                    xml += "<appender-ref ref=\"ipc.SendAppender\" />";
                    xml += "<level value=\"ALL\" />";
                    xml += "<appender-ref ref=\"ipc.RecvAppender\" />";
                    xml += "</logger>";
                    xml += "<logger name=\"monitoring.Logger\">";
                    xml += "<level value=\"INFO\" />";
                    xml += "<appender-ref ref=\"monitoring.Appender\" />";
                    xml += "</logger>";
                    // Assigning InnerXml parses the string and discards the element's previous
                    // children.
                    log4net.InnerXml = xml;


                    // Looked up again because the earlier configVersion reference may be null;
                    // when it is missing, a new add element carrying the key is appended under
                    // appSettings.
                    var version1Element = (System.Xml.XmlElement)config.SelectSingleNode("/configuration/appSettings/add[@key='configVersion']");
                    if (version1Element != null)
                    {
                        version1Element.SetAttribute("value", "20180101");
                    }
                    else
                    {
                        var appSettings = config.SelectSingleNode("/configuration/appSettings");
                        var add = config.CreateElement("add");
                        appSettings.AppendChild(add);
                        add.SetAttribute("key", "configVersion");
                        add.SetAttribute("value", "20180101");
                    }

                    // Both bindings get the same maxReceivedMessageSize, and a binding that is not
                    // present is skipped without error.
                    var SecurityHttpEnabled = (System.Xml.XmlElement)config.SelectSingleNode("/configuration/system.serviceModel/bindings/webHttpBinding/binding[@name='webHttpBinding']");
                    if (SecurityHttpEnabled != null)
                    {
                        SecurityHttpEnabled.SetAttribute("maxReceivedMessageSize", "268435456");
                    }

                    var SecurityHttpsEnabled = (System.Xml.XmlElement)config.SelectSingleNode("/configuration/system.serviceModel/bindings/webHttpBinding/binding[@name='webHttpsBinding']");
                    if (SecurityHttpsEnabled != null)
                    {
                        SecurityHttpsEnabled.SetAttribute("maxReceivedMessageSize", "268435456");
                    }

                    // Saved once after all migration edits, so a failure partway through leaves
                    // the file on disk unchanged.
                    config.Save(Util.ConfigPath.Path);
                    isRestart = true;
                }
            }
            catch (Exception existing)
            {
                var msg = existing.Message;
            }

            // completedProgress and completedMessage are captured by the worker lambdas. DoWork
            // fills them through MoveFiles' ref parameters, and RunWorkerCompleted shows them.
            var page1 = main.Page1;
            var worker = new BackgroundWorker();
            var completedProgress = 0;
            var completedMessage = "";

            worker.DoWork += (sender_, e_) =>
            {
                // The restart happens before the move, so the service comes back up with the
                // edited config; its progress reports drive the same bar.
                if (isRestart)
                {
                    RestartSrv(worker);
                }

                // The source is the folder currently stored in settings and the destination is the
                // one picked on Page1. Both are made absolute so MoveFiles can compare them as
                // strings.
                var src = GetFullPath(Util.Registry.Settings.DataFolder);
                var dst = GetFullPath(page1.DataFolder);
                if (MoveFiles(src, dst, worker, ref completedProgress, ref completedMessage))
                {
                    // The stored folder is switched only on success, so after a failed,
                    // rolled-back move the old path stays.
                    Util.Registry.Settings.DataFolder = dst;

                    // A failure while granting access does not undo the move; its message is only
                    // appended to the success text.
                    var msg = PrepareStorageFolder(dst);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        completedMessage += "\r\n\r\n" + msg;
                    }
                }
            };
            // BackgroundWorker raises this on the UI thread that called RunWorkerAsync, so the
            // view model can be updated directly.
            worker.ProgressChanged += (sender_, e_) =>
            {
                page3.Progress = e_.ProgressPercentage;
                // Reports without a string state, such as the percentage-only calls in MoveFiles,
                // change only the bar and keep the last description.
                if (e_.UserState != null && e_.UserState is string)
                {
                    page3.Description = e_.UserState as string;
                }
            };
            worker.RunWorkerCompleted += (sender_, e_) =>
            {
                // An exception thrown out of DoWork overrides whatever MoveFiles stored, resetting
                // the bar to 0 and showing the exception text.
                page3.Finished = true;
                page3.Progress = completedProgress;
                page3.Description = completedMessage;
                if (e_.Error != null)
                {
                    page3.Progress = 0;
                    page3.Description = e_.Error.Message;
                }
            };

            // The page is reset before starting, so a repeated Loaded begins again with Finished
            // false and an empty bar.
            page3.Finished = false;
            page3.Progress = 0;
            page3.Description = Properties.Resources.Page3_Description;
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = false;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Moves the Watches subfolder and then the Storage subfolder from src to dst, reporting
        /// progress as the share of the combined TotalSize moved. It returns whether both moves
        /// succeeded, leaving the final percentage and message in the ref parameters. Paths that
        /// are equal ignoring case short-circuit as success without touching the service. If
        /// Watches fails, only Watches is rolled back; if Storage fails, Watches is rolled back
        /// first and then Storage.
        /// </summary>
        private bool MoveFiles(string src, string dst, BackgroundWorker worker, ref int completedProgress, ref string completedMessage)
        {
            if (String.Compare(src, dst, true) == 0)
            {
                completedProgress = 100;
                completedMessage = Properties.Resources.Page3_DescriptionSuccess;
                return true;
            }

            worker.ReportProgress(0, Properties.Resources.Page3_DescriptonStoppingService);
            using (var srv = new Util.ServiceMgr("SolsaVik"))
            {
                srv.Stop(true);

                worker.ReportProgress(0, Properties.Resources.Page3_DescriptionMovingFiles);
                var mdWatches = new Util.MoveDirectory(System.IO.Path.Combine(src, "Watches"), System.IO.Path.Combine(dst, "Watches"));
                var mdStorage = new Util.MoveDirectory(System.IO.Path.Combine(src, "Storage"), System.IO.Path.Combine(dst, "Storage"));

                // Both totals are summed before either move runs, so the percentage spans the
                // whole job. For example, Watches 300 and Storage 700 give a totalSize of 1000,
                // and after Watches moves, 300*100/1000 reports 30.
                var totalSize = mdWatches.TotalSize + mdStorage.TotalSize;
                var movedSize = 0L;

                if (!mdWatches.Execute())
                {
                    completedProgress = 0;
                    completedMessage = mdWatches.Exception.Message;

                    var desc = mdWatches.Exception.Message + "\r\n" + Properties.Resources.Page3_DescriptionRestoringFiles;
                    movedSize += mdWatches.MovedSize;
                    // With a totalSize of 0 the division is skipped and 0 is reported.
                    worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 0), desc);

                    // Watches を元に戻す
                    mdWatches.Rollback((long rollbackedSize) =>
                    {
                        // Each rolled-back amount is subtracted, so the bar counts back down
                        // toward 0 as files return.
                        movedSize -= rollbackedSize;
                        worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 0));
                    });
                    return false;
                }
                movedSize += mdWatches.MovedSize;
                worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 0));

                if (!mdStorage.Execute())
                {
                    completedProgress = 0;
                    completedMessage = mdStorage.Exception.Message;

                    var desc = mdStorage.Exception.Message + "\r\n" + Properties.Resources.Page3_DescriptionRestoringFiles;
                    movedSize += mdStorage.MovedSize;
                    worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 0), desc);

                    // Watches を元に戻す
                    mdWatches.Rollback((long rollbackedSize) =>
                    {
                        movedSize -= rollbackedSize;
                        worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 0));
                    });

                    // Storageを元に戻す
                    mdStorage.Rollback((long rollbackedSize) =>
                    {
                        movedSize -= rollbackedSize;
                        worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 0));
                    });
                    return false;
                }
                movedSize += mdStorage.MovedSize;
                // Here a zero total reports 100 instead of 0, since the move has finished.
                worker.ReportProgress((totalSize > 0 ? (int)((movedSize * 100) / totalSize) : 100));

                completedProgress = 100;
                completedMessage = Properties.Resources.Page3_DescriptionSuccess;
                return true;
            }
        }

        /// <summary>
        /// Creates the Storage subfolder and grants the IIS application pool account full control,
        /// inherited by files and subfolders. It returns null on success or when the account cannot
        /// be resolved, and returns the exception message on any failure; the caller appends that
        /// message to the result text.
        /// </summary>
        private static string PrepareStorageFolder(string dataFolder)
        {
            try
            {
                var dir = System.IO.Path.Combine(dataFolder, "Storage");
                System.IO.Directory.CreateDirectory(dir);
                var l = new LookupAccount(null, @"IIS AppPool\MeApiAppPool");
                if (l.Sid == null)
                {
                    return null;
                }

                var ds = System.IO.Directory.GetAccessControl(dir, System.Security.AccessControl.AccessControlSections.All);
                var rule = new System.Security.AccessControl.FileSystemAccessRule(
                    l.Sid,
                    System.Security.AccessControl.FileSystemRights.FullControl,
                    System.Security.AccessControl.InheritanceFlags.ObjectInherit | System.Security.AccessControl.InheritanceFlags.ContainerInherit,
                    System.Security.AccessControl.PropagationFlags.None,
                    System.Security.AccessControl.AccessControlType.Allow
                );
                ds.AddAccessRule(rule);
                System.IO.Directory.SetAccessControl(dir, ds);
                return null;
            }
            catch (Exception existing)
            {
                return existing.Message;
            }
        }

        /// <summary>
        /// Resolves an account name to its SID through the Win32 LookupAccountName call. Sid and
        /// DomainName stay null when the lookup fails.
        /// </summary>
        private class LookupAccount
        {
            public readonly System.Security.Principal.SecurityIdentifier Sid;
            public readonly string DomainName;

            private const int ERROR_SUCCESS = 0;
            private const int ERROR_INSUFFICIENT_BUFFER = 122;

            [System.Runtime.InteropServices.DllImport("Advapi32.dll", SetLastError = true)]
            private static extern int LookupAccountName(string ServerName, string AccountName, IntPtr SidBuf, ref int SidSize, System.Text.StringBuilder DomainNameBuf, ref int DomainNameSize, ref short SidUse);

            public LookupAccount(string ServerName, string AccountName)
            {
                var SidSize = 0;
                var DomainNameSize = 0;
                short SidUse = 0;
                var Sid = IntPtr.Zero;

                // This first call, with no buffers, only asks for the required sizes: Windows
                // writes them into SidSize and DomainNameSize and fails with
                // ERROR_INSUFFICIENT_BUFFER. Any other error, such as an unknown account, ends the
                // lookup with Sid null.
                LookupAccountName(ServerName, AccountName, Sid, ref SidSize, null, ref DomainNameSize, ref SidUse);
                if (System.Runtime.InteropServices.Marshal.GetLastWin32Error() != ERROR_INSUFFICIENT_BUFFER)
                {
                    return;
                }

                var DomainName = new System.Text.StringBuilder(DomainNameSize);

                Sid = System.Runtime.InteropServices.Marshal.AllocHGlobal(SidSize);
                // A nonzero return means success; the unmanaged buffer is freed afterwards on both
                // outcomes.
                if (LookupAccountName(ServerName, AccountName, Sid, ref SidSize, DomainName, ref DomainNameSize, ref SidUse) != 0)
                {
                    this.Sid = new System.Security.Principal.SecurityIdentifier(Sid);
                    this.DomainName = DomainName.ToString();
                }
                System.Runtime.InteropServices.Marshal.FreeHGlobal(Sid);
            }
        }

        /// <summary>
        /// A null or empty path becomes "" instead of reaching GetFullPath, which throws on such
        /// input.
        /// </summary>
        private static string GetFullPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return "";
            return System.IO.Path.GetFullPath(path);
        }

        /// <summary>
        /// Walks up the visual tree starting at the parent, so current itself is never returned. It
        /// gives null when no ancestor of type T exists.
        /// </summary>
        private static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            while (current != null)
            {
                current = System.Windows.Media.VisualTreeHelper.GetParent(current);
                if (current is T)
                    return current as T;
            }
            return null;
        }

        /// <summary>
        /// Stops the service and polls once a second until it is stopped, then starts it and polls
        /// until it runs. The shared counter i caps both waits together at about 100 polls and
        /// keeps the bar moving forward: if stopping ends at i = 12, the start loop resumes from
        /// 12. If the service never stops, i reaches 100, Start is still called and the second loop
        /// is skipped. Errors are swallowed, and the result is true on every path.
        /// </summary>
        bool RestartSrv(BackgroundWorker worker)
        {
            try
            {
                var sc = new System.ServiceProcess.ServiceController("SolsaVik", ".");
                sc.Stop();
                int i = 0;
                for (; i < 100; i++)
                {
                    worker.ReportProgress(i, "Service restarting...");
                    System.Threading.Thread.Sleep(1000);
                    sc.Refresh();
                    if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        break;
                    }
                }

                sc.Start();
                for (; i < 100; i++)
                {
                    worker.ReportProgress(i, "Service restarting...");
                    System.Threading.Thread.Sleep(1000);
                    sc.Refresh();
                    if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }

    }
}

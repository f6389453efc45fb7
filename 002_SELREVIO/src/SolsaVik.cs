/*
 * Runs a Windows service that, when the selfHosting setting is enabled, opens WCF web hosts for a
 * relay endpoint and two API versions, and then polls the versioned endpoints in the background.
 * OnStart passes the work to a thread-pool item so the service control call returns at once. Each
 * starter checks the shared stopping flag under the sync lock before and after opening a host,
 * which lets it cooperate with OnStop. OnStop sets that flag and aborts every recorded host. The
 * poller requests each versioned URI on a fixed interval and, on an HTTP 400 in its first round
 * while self hosting is off, restarts the service with the net command.
 */
using SELREVIO.ipc;
using SELREVIO.stream_relay;
using SELREVIO.version_1_0;
using SELREVIO.version_1_1;
using Microsoft.ServiceModel.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceProcess;
using System.Threading;

namespace SELREVIO
{
    public class SolsaVik : ServiceBase
    {
        private string uri_1_0;
        private string uri_1_1;
        /// <summary>
        /// Raw selfHosting setting, compared case-insensitively with "enabled" both at start-up and
        /// by the poller before a restart.
        /// </summary>
        private string selfHosting;
        private ServiceHost serviceHost_1_0;
        private ServiceHost serviceHost_1_1;
        /// <summary>
        /// Written by OnStop under sync; starters read it under the same lock so that a host opened
        /// during shutdown is not recorded.
        /// </summary>
        private bool stopping;
        private IContainer components;
        private object sync = new object();
        private readonly log4net.ILog log = log4net.LogManager.GetLogger(Assembly.GetExecutingAssembly().FullName);
        /// <summary>
        /// Hosts opened by StartService; OnStop aborts and clears them.
        /// </summary>
        private List<ServiceHost> services = new List<ServiceHost>();

        public SolsaVik()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            stopping = false;
            // Start-up runs on a thread-pool thread so OnStart returns without waiting for hosts
            // to open.
            ThreadPool.QueueUserWorkItem(StartAsync);
        }

        protected void StartAsync(object state)
        {
            // Called before any IpcObjectSingleton<Logger> use in this method.
            IpcServer.Prepare();

            IpcObjectSingleton<Logger>.instance.Debug("SolsaVik is starting...");

            uri_1_0 = ConfigurationManager.AppSettings["uriVersion_1_0"];
            uri_1_1 = ConfigurationManager.AppSettings["uriVersion_1_1"];
            selfHosting = ConfigurationManager.AppSettings["selfHosting"];

            IpcObjectSingleton<Logger>.instance.Info("SolsaVik was started.");

            // The match ignores case, so "Enabled" also turns hosting on; any other value,
            // including a missing key, leaves every host closed.
            if (string.Compare(selfHosting, "enabled", true) == 0)
            {
                // The relay address is fixed in code, unlike the versioned addresses from
                // configuration.
                StartService("http://localhost/selrevio/relay/", typeof(stream_relay.Service));
                StartVersion_1_0();
                StartVersion_1_1();
                IpcObjectSingleton<Logger>.instance.Info("selfHosting enabled.");
            }
            else
            {
                IpcObjectSingleton<Logger>.instance.Info("selfHosting disabled.");
            }

            // A failure to read the file version is ignored so it cannot stop start-up.
            try
            {
                FileVersionInfo serviceVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                IpcObjectSingleton<Logger>.instance.Info("SolsaVik Version " + serviceVersion.FileVersion);
            }
            catch (Exception) { }

            // A background thread, so the poller's endless loop does not keep the process alive.
            Thread thread = new Thread(dummyAccess);
            thread.IsBackground = true;
            thread.Start();
        }

        protected void StartService(string uri, Type type)
        {
            // Non-http addresses are skipped entirely, because the https address is derived from
            // the http one below.
            if (uri.IsNullOrEmpty() || !uri.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase))
                return;

            lock (sync)
            {
                if (stopping)
                    return;
            }

            try
            {
                Uri[] baseAddress = { new Uri(uri), new Uri(uri.Replace("http://", "https://")) };
                IpcObjectSingleton<Logger>.instance.Debug("Try to open self hosting at \"" + baseAddress[0].ToString() + "\"");

                WebServiceHost host = new WebServiceHost(type, baseAddress);
                host.Open();

                // Checked again after Open because OnStop may have run while the host was opening;
                // in that case the host is not added to services.
                lock (sync)
                {
                    if (stopping)
                        return;

                    services.Add(host);

                    IpcObjectSingleton<Logger>.instance.Info("Self hosting was started at \"" + baseAddress[0].ToString() + "\"");
                }
            }
            catch (Exception e)
            {
                // A failure to create or open the host is logged as a warning, and start-up goes
                // on with the next host.
                IpcObjectSingleton<Logger>.instance.Warn(e);
            }
        }

        protected void StartVersion_1_0()
        {
            if (uri_1_0.IsNullOrEmpty() || !uri_1_0.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase))
                return;

            lock (sync)
            {
                if (stopping)
                    return;
            }

            try
            {
                Uri baseAddress = new Uri(uri_1_0);
                IpcObjectSingleton<Logger>.instance.Debug("Try to open self hosting at \"" + baseAddress.ToString() + "\"");

                // Unlike the other starters, version 1.0 gets only the plain http base address.
                ServiceHost host = new WebServiceHost2(typeof(version_1_0.Service), true, baseAddress);
                host.Open();

                lock (sync)
                {
                    if (stopping)
                        return;

                    serviceHost_1_0 = host;

                    IpcObjectSingleton<Logger>.instance.Info("Self hosting was started at \"" + baseAddress.ToString() + "\"");
                }
            }
            catch (Exception e)
            {
                IpcObjectSingleton<Logger>.instance.Warn(e);
            }
        }

        protected void StartVersion_1_1()
        {
            if (uri_1_1.IsNullOrEmpty() || !uri_1_1.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase))
                return;

            lock (sync)
            {
                if (stopping)
                    return;
            }

            try
            {
                Uri[] baseAddress = { new Uri(uri_1_1), new Uri(uri_1_1.Replace("http://", "https://")) };
                IpcObjectSingleton<Logger>.instance.Debug("Try to open self hosting at \"" + baseAddress[0].ToString() + "\"");

                ServiceHost host = new WebServiceHost(typeof(version_1_1.Service), baseAddress);
                host.Open();

                lock (sync)
                {
                    if (stopping)
                        return;

                    serviceHost_1_1 = host;

                    IpcObjectSingleton<Logger>.instance.Info("Self hosting was started at \"" + baseAddress[0].ToString() + "\"");
                }
            }
            catch (Exception e)
            {
                IpcObjectSingleton<Logger>.instance.Warn(e);
                // On failure, any host already stored for version 1.1 is aborted and the field
                // cleared.
                if (serviceHost_1_1 != null)
                    serviceHost_1_1.Abort();
                serviceHost_1_1 = null;
            }
        }

        protected override void OnStop()
        {
            lock (sync)
            {
                // Setting the flag first makes any starter that has not yet reached its lock
                // return without recording its host.
                stopping = true;
            }

            if (serviceHost_1_0 != null)
            {
                // Abort tears the host down without waiting for pending requests; errors are
                // swallowed so that each remaining host still gets aborted.
                try { serviceHost_1_0.Abort(); } catch (Exception) { }
                serviceHost_1_0 = null;
            }

            if (serviceHost_1_1 != null)
            {
                try { serviceHost_1_1.Abort(); } catch (Exception) { }
                serviceHost_1_1 = null;
            }

            foreach (ServiceHost service in services)
            {
                if (service != null)
                {
                    try { service.Abort(); } catch (Exception) { }
                }
            }
            services.Clear();

            // The IPC server is disconnected only after all hosts are aborted.
            IpcServer.Disconnect();

            IpcObjectSingleton<Logger>.instance.Info("SolsaVik was stopped.");
        }

        #region CheckAlive
        /// <summary>
        /// Builds the poll list with the same http-only filter as the starters; the relay address
        /// is not polled, and an address that fails to parse is logged and skipped.
        /// </summary>
        private List<Uri> createDummyAccessUris()
        {
            List<Uri> uris = new List<Uri>();

            if (!uri_1_0.IsNullOrEmpty() && uri_1_0.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase))
            {
                try
                {
                    uris.Add(new Uri(uri_1_0));
                }
                catch (Exception e) { IpcObjectSingleton<Logger>.instance.Warn(e); }
            }

            if (!uri_1_1.IsNullOrEmpty() && uri_1_1.StartsWith("http://", StringComparison.CurrentCultureIgnoreCase))
            {
                try
                {
                    uris.Add(new Uri(uri_1_1));
                }
                catch (Exception e) { IpcObjectSingleton<Logger>.instance.Warn(e); }
            }
            return uris;
        }

        private void dummyAccess()
        {
            List<Uri> uris = createDummyAccessUris();
            // With no usable address the thread simply ends.
            if (uris.Count == 0)
                return;

            bool needRestart = true;
            for (;;)
            {
                foreach (Uri uri in uris)
                {
                    try
                    {
                        // Each request uses the service account's default credentials; a 200
                        // response is only disposed.
                        HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
                        request.Credentials = CredentialCache.DefaultCredentials;
                        using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                        {
                            switch (response.StatusCode)
                            {
                                case HttpStatusCode.OK:
                                    break;
                            }
                        }
                    }
                    catch (WebException e)
                    {
                        IpcObjectSingleton<Logger>.instance.DebugFormat("[{0}] Catch WebException : {1}", uri.ToString(), e.Message);
                        HttpWebResponse response = e.Response as HttpWebResponse;
                        // A restart is considered only in the first round, only when the failure
                        // carries an HTTP response, and only for 400 Bad Request.
                        if (needRestart && response != null)
                        {
                            switch (response.StatusCode)
                            {
                                case HttpStatusCode.BadRequest:
                                    // Restarts only while self hosting is off. For example, if the
                                    // first round gets a 400 with selfHosting "disabled", the
                                    // thread waits 5000 ms, runs RestartSelf and clears
                                    // needRestart, so a second address returning 400 in the same
                                    // round causes no further restart.
                                    if (string.Compare(selfHosting, "enabled", true) != 0)
                                    {
                                        Thread.Sleep(5000);
                                        RestartSelf();
                                        needRestart = false;
                                    }
                                    break;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any other failure is only logged at debug level, and the loop moves on
                        // to the next address.
                        IpcObjectSingleton<Logger>.instance.DebugFormat("[{0}] Catch Exception : {1}", uri.ToString(), e.Message);
                    }
                }
                Thread.Sleep(600000); // 10分ごとにアクセスする
                needRestart = false; // 自分で死活確認を始めた後は、再起動は不要
            }
        }

        /// <summary>
        /// Starts a hidden cmd.exe that runs net stop and then net start for this service;
        /// &amp;&amp; runs the start only if the stop succeeds, and the child process is not
        /// awaited.
        /// </summary>
        static void RestartSelf()
        {
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = "cmd.exe";
            info.Arguments = "/C net stop SolsaVik && net start SolsaVik";
            info.CreateNoWindow = true;
            info.LoadUserProfile = false;
            info.UseShellExecute = false;
            info.WindowStyle = ProcessWindowStyle.Hidden;

            Process.Start(info);
        }
        #endregion

        /// <summary>
        /// Releases components only on explicit disposal, then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The service name must match the name used in the net commands in RestartSelf.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "SolsaVik";
        }
    }
}

/*
 * Exposes HTTP operations that read and write the DCM settings tree and read the contents-transfer
 * status. Each getter builds its response object through a static Create factory on the matching
 * type. Container nodes pass RequestPath and an Expanded(...) value; leaf nodes take no arguments
 * or only a section name. Each setter sends its body through Put_Committable (or the same logic
 * inline in Put_Settings): verify, reject with 400 on any message, and, when Commit is set, commit
 * and then restart MMSrv or refresh its log parameters over IPC. Every status getter first checks
 * RegistryDCM.IsClient and refreshes DownloadOperation, and returns null if either check fails.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;

using SELREVIO.ipc;
using SELREVIO.version_1_0.settings.dcm;
using System.ServiceProcess;
using SELREVIO.version_1_0.status;

namespace SELREVIO.version_1_0
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Setters in this file hold no logic of their own; verification, the 400 response,
        /// committing and the follow-up IPC action all happen in Put_Committable.
        /// </summary>
        public void Put_SettingsDCMLogSyslogRelay(SELREVIO.version_1_0.settings.dcm.syslog_relay_t syslog_relay)
        {
            Put_Committable(syslog_relay);
        }
        /// <summary>
        /// Container getter: the whole MMClient subtree is built from the request path, with
        /// int.MaxValue passed to Expanded, unlike the leaf getters below whose Create takes no
        /// arguments.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.mmclient_t Get_SettingsDCMMMClient()
        {
            // Every operation uses this try/catch shape, so clients see either a
            // WebProtocolException raised deliberately or a generic internal server error.
            try {
                return SELREVIO.version_1_0.settings.dcm.mmclient_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                // A WebProtocolException already carries the intended HTTP status (for example the
                // 400 from Put_Committable), so it is rethrown unchanged rather than wrapped by
                // the handler below.
                throw;
            } catch (Exception exception) {
                // Any other failure, such as an IPC or registry error inside Create, is turned
                // into an internal-server-error response by CreateInternalServerError.
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClient(SELREVIO.version_1_0.settings.dcm.mmclient_t mmclient)
        {
            Put_Committable(mmclient);
        }
        /// <summary>
        /// Leaf getter: Create takes no path or expansion argument, because the node is a single
        /// value rather than a subtree.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.default_multicast_address_t Get_SettingsDCMMMClientDefaultMulticastAddress()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.default_multicast_address_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientDefaultMulticastAddress(SELREVIO.version_1_0.settings.dcm.default_multicast_address_t default_multicast_address)
        {
            Put_Committable(default_multicast_address);
        }
        public SELREVIO.version_1_0.settings.dcm.download_root_t Get_SettingsDCMMMClientDownloadRoot()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.download_root_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientDownloadRoot(SELREVIO.version_1_0.settings.dcm.download_root_t download_root)
        {
            Put_Committable(download_root);
        }
        public SELREVIO.version_1_0.settings.dcm.extra_space_t Get_SettingsDCMMMClientExtraSpace()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.extra_space_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientExtraSpace(SELREVIO.version_1_0.settings.dcm.extra_space_t extra_space)
        {
            Put_Committable(extra_space);
        }
        public SELREVIO.version_1_0.settings.dcm.host_name_t Get_SettingsDCMMMClientHostName()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.host_name_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientHostName(SELREVIO.version_1_0.settings.dcm.host_name_t host_name)
        {
            Put_Committable(host_name);
        }
        public SELREVIO.version_1_0.settings.dcm.http_alias_t Get_SettingsDCMMMClientHttpAlias()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.http_alias_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientHttpAlias(SELREVIO.version_1_0.settings.dcm.http_alias_t http_alias)
        {
            Put_Committable(http_alias);
        }
        public SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t Get_SettingsDCMMMClientHttpEncodingUTF8()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientHttpEncodingUTF8(SELREVIO.version_1_0.settings.dcm.http_encoding_utf8_t http_encoding_utf8)
        {
            Put_Committable(http_encoding_utf8);
        }
        public SELREVIO.version_1_0.settings.dcm.max_retry_count_t Get_SettingsDCMMMClientMaxRetryCount()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.max_retry_count_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientMaxRetryCount(SELREVIO.version_1_0.settings.dcm.max_retry_count_t max_retry_count)
        {
            Put_Committable(max_retry_count);
        }
        public SELREVIO.version_1_0.settings.dcm.polling_interval_t Get_SettingsDCMMMClientPollingInterval()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.polling_interval_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientPollingInterval(SELREVIO.version_1_0.settings.dcm.polling_interval_t polling_interval)
        {
            Put_Committable(polling_interval);
        }
        /// <summary>
        /// run_t is shared by the MMClient, MMPlaylist and MMTarget sections, so the section name
        /// passed to Create picks which one is read; the same literal must be passed to the
        /// matching Put.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMClientRun()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.run_t.Create("MMClient");
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// The two-argument Put_Committable overload is used because run_t is handled as a
        /// committable1_t, and the section name is passed on to both its Verify and its Commit.
        /// </summary>
        public void Put_SettingsDCMMMClientRun(SELREVIO.version_1_0.settings.dcm.run_t run)
        {
            Put_Committable(run, "MMClient");
        }
        /// <summary>
        /// schedule_save_days_t is shared by MMClient and MMTarget in the same way as run_t; the
        /// section name selects which stored value is read.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMClientScheduleSaveDays()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.schedule_save_days_t.Create("MMClient");
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientScheduleSaveDays(SELREVIO.version_1_0.settings.dcm.schedule_save_days_t schedule_save_days)
        {
            // The string must match the one used by Get_SettingsDCMMMClientScheduleSaveDays, or
            // the write and the read would target different sections.
            Put_Committable(schedule_save_days, "MMClient");
        }
        public SELREVIO.version_1_0.settings.dcm.type_t Get_SettingsDCMMMClientType()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.type_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMClientType(SELREVIO.version_1_0.settings.dcm.type_t type)
        {
            Put_Committable(type);
        }
        /// <summary>
        /// Same container pattern as MMClient: the MMPlaylist subtree is built from RequestPath
        /// with Expanded(int.MaxValue).
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.mmplaylist_t Get_SettingsDCMMMPlaylist()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.mmplaylist_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMPlaylist(SELREVIO.version_1_0.settings.dcm.mmplaylist_t mmplaylist)
        {
            Put_Committable(mmplaylist);
        }
        /// <summary>
        /// The MMPlaylist run flag is read through the shared run_t type, with "MMPlaylist"
        /// selecting the section.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMPlaylistRun()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.run_t.Create("MMPlaylist");
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMPlaylistRun(SELREVIO.version_1_0.settings.dcm.run_t run)
        {
            Put_Committable(run, "MMPlaylist");
        }
        /// <summary>
        /// Container getter for the MMTarget subtree, following the same path-and-expansion
        /// pattern.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.mmtarget_t Get_SettingsDCMMMTarget()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.mmtarget_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMTarget(SELREVIO.version_1_0.settings.dcm.mmtarget_t mmtarget)
        {
            Put_Committable(mmtarget);
        }
        /// <summary>
        /// The MMTarget run flag is read through the shared run_t type, with "MMTarget" selecting
        /// the section.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.run_t Get_SettingsDCMMMTargetRun()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.run_t.Create("MMTarget");
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMTargetRun(SELREVIO.version_1_0.settings.dcm.run_t run)
        {
            Put_Committable(run, "MMTarget");
        }
        public SELREVIO.version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMTargetScheduleSaveDays()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.schedule_save_days_t.Create("MMTarget");
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMMMTargetScheduleSaveDays(SELREVIO.version_1_0.settings.dcm.schedule_save_days_t schedule_save_days)
        {
            Put_Committable(schedule_save_days, "MMTarget");
        }
        /// <summary>
        /// Container getter for the proxy subtree; the host, port and no-proxy leaves below can
        /// also be read and written one at a time.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.proxy_t Get_SettingsDCMProxy()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.proxy_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxy(SELREVIO.version_1_0.settings.dcm.proxy_t proxy)
        {
            Put_Committable(proxy);
        }
        /// <summary>
        /// Each proxy leaf has its own type, so a PUT to one leaf verifies and commits only that
        /// value, not the whole proxy subtree.
        /// </summary>
        public SELREVIO.version_1_0.settings.dcm.http_proxy_host_t Get_SettingsDCMProxyHttpProxyHost()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.http_proxy_host_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyHttpProxyHost(SELREVIO.version_1_0.settings.dcm.http_proxy_host_t http_proxy_host)
        {
            Put_Committable(http_proxy_host);
        }
        public SELREVIO.version_1_0.settings.dcm.http_proxy_port_t Get_SettingsDCMProxyHttpProxyPort()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.http_proxy_port_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyHttpProxyPort(SELREVIO.version_1_0.settings.dcm.http_proxy_port_t http_proxy_port)
        {
            Put_Committable(http_proxy_port);
        }
        public SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t Get_SettingsDCMProxyFtpProxyHost()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyFtpProxyHost(SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t ftp_proxy_host)
        {
            Put_Committable(ftp_proxy_host);
        }
        public SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t Get_SettingsDCMProxyFtpProxyPort()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyFtpProxyPort(SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t ftp_proxy_port)
        {
            Put_Committable(ftp_proxy_port);
        }
        public SELREVIO.version_1_0.settings.dcm.all_proxy_host_t Get_SettingsDCMProxyAllProxyHost()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.all_proxy_host_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyAllProxyHost(SELREVIO.version_1_0.settings.dcm.all_proxy_host_t all_proxy_host)
        {
            Put_Committable(all_proxy_host);
        }
        public SELREVIO.version_1_0.settings.dcm.all_proxy_port_t Get_SettingsDCMProxyAllProxyPort()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.all_proxy_port_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyAllProxyPort(SELREVIO.version_1_0.settings.dcm.all_proxy_port_t all_proxy_port)
        {
            Put_Committable(all_proxy_port);
        }
        public SELREVIO.version_1_0.settings.dcm.no_proxy_t Get_SettingsDCMProxyNoProxy()
        {
            try {
                return SELREVIO.version_1_0.settings.dcm.no_proxy_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public void Put_SettingsDCMProxyNoProxy(SELREVIO.version_1_0.settings.dcm.no_proxy_t no_proxy)
        {
            Put_Committable(no_proxy);
        }
        /// <summary>
        /// Shared write path for committable_t nodes. The body is verified first, and a non-empty
        /// message produces a 400 before anything is stored. Only when Commit is true is the value
        /// committed and one follow-up action chosen. If Verify sets both restart and update, only
        /// the restart runs.
        /// </summary>
        internal void Put_Committable(SELREVIO.version_1_0.settings.dcm.committable_t committable)
        {
            try {
                // A missing body ends the request quietly: nothing is verified or committed and no
                // error is returned.
                if (committable == null) return;
                // message, restart and update start out empty or false, so they carry only what
                // Verify reports through its ref parameters.
                string message = "";
                bool restart = false;
                bool update = false;
                // Verify is where range and format checks live; it reports failure through message
                // and tells this method, through restart and update, what the new value requires.
                committable.Verify(ref message, ref restart, ref update);
                // Verify's text becomes the response detail of a 400 Bad Request. The catch below
                // rethrows it untouched, so it does not become a 500.
                if (!StringExtensions.IsNullOrEmpty(message)) throw new WebProtocolException(HttpStatusCode.BadRequest, null, message, null);
                // When Commit is false the request stops after verification, so a body can be
                // checked without being stored and without any IPC call.
                if (Commit) {
                    // The commit happens before the restart or update below, so the service picks
                    // up the new value when it restarts or reloads.
                    committable.Commit();
                    // else-if ordering: a restart presumably reloads everything, so update is
                    // consulted only when no restart was requested; with restart=true and
                    // update=true only Restart is called.
                    if (restart) {
                        // TimeSpan(long) takes ticks of 100 ns, so 30000L is 30000 × 100 ns = 3 ms
                        // passed to Restart alongside the service name.
                        IpcObjectSingleton<ServiceOperation>.instance.Restart("MMSrv", new TimeSpan(30000L));
                    }
                    else if (update) {
                        // Settings that need no restart trigger only this IPC call, which asks the
                        // MMSrv object to reload its log parameters.
                        IpcObjectSingleton<MMSrv>.instance.UpdateLogParam();
                    }
                }
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Same steps as the overload above, for committable1_t nodes that need a section name; opt
        /// is passed unchanged to Verify and Commit so both act on the same section.
        /// </summary>
        internal void Put_Committable(SELREVIO.version_1_0.settings.dcm.committable1_t committable, string opt)
        {
            try {
                if (committable == null) return;
                string message = "";
                bool restart = false;
                bool update = false;
                // Verify receives the section name too, so the checks run against the settings of
                // the section being written.
                committable.Verify(opt, ref message, ref restart, ref update);
                if (!StringExtensions.IsNullOrEmpty(message)) throw new WebProtocolException(HttpStatusCode.BadRequest, null, message, null);
                if (Commit) {
                    // Commit is given the same opt as Verify, so the values just checked are the
                    // ones written.
                    committable.Commit(opt);
                    if (restart) {
                        IpcObjectSingleton<ServiceOperation>.instance.Restart("MMSrv", new TimeSpan(30000L));
                    }
                    else if (update) {
                        IpcObjectSingleton<MMSrv>.instance.UpdateLogParam();
                    }
                }
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// The root settings getter passes 0 to Expanded, while the DCM subtree getters pass
        /// int.MaxValue, so the root response is built with a different expansion value from its
        /// subtrees.
        /// </summary>
        public SELREVIO.version_1_0.settings.settings_t Get_Settings()
        {
            try {
                return SELREVIO.version_1_0.settings.settings_t.Create(RequestPath, Expanded(0));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Repeats the Put_Committable steps inline for settings_t: a null body is ignored, a
        /// Verify message becomes a 400, and a commit is followed by a restart or, failing that, a
        /// log-parameter update.
        /// </summary>
        public void Put_Settings(SELREVIO.version_1_0.settings.settings_t settings)
        {
            try {
                if (settings == null) return;
                string message = "";
                bool restart = false;
                bool update = false;
                // Verification of the whole settings tree reports one combined message and one
                // pair of restart/update flags for everything in the body.
                settings.Verify(ref message, ref restart, ref update);
                if (!StringExtensions.IsNullOrEmpty(message)) throw new WebProtocolException(HttpStatusCode.BadRequest, null, message, null);
                // As in Put_Committable, a false Commit means the request only validates.
                if (Commit) {
                    settings.Commit();
                    if (restart) {
                        // The same 3 ms TimeSpan (30000 ticks) is passed here as in
                        // Put_Committable.
                        IpcObjectSingleton<ServiceOperation>.instance.Restart("MMSrv", new TimeSpan(30000L));
                    }
                    else if (update) {
                        IpcObjectSingleton<MMSrv>.instance.UpdateLogParam();
                    }
                }
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Unlike every other status getter in this file, the top-level node is built without the
        /// RegistryDCM.IsClient and DownloadOperation.Update checks.
        /// </summary>
        public SELREVIO.version_1_0.status.contents_transfer_t Get_StatusContentsTransfer()
        {
            try {
                return SELREVIO.version_1_0.status.contents_transfer_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// The pattern for each status getter below: when this machine is not a DCM client, or
        /// refreshing the download state fails, the operation returns null instead of raising an
        /// error.
        /// </summary>
        public SELREVIO.version_1_0.status.start_date_and_time_t Get_StatusContentsTransferStartDateAndTime()
        {
            try {
                // On a machine where RegistryDCM.IsClient is false, this returns null before any
                // IPC call is made.
                if (!RegistryDCM.IsClient) 
                    return null;
                // Update is called again on every request, so each status read refreshes the
                // download state over IPC before the value is built. A false result returns null,
                // so the value below is never built from a failed refresh.
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                // Leaf values such as the start time are built with a parameterless Create once
                // the refresh has succeeded.
                return SELREVIO.version_1_0.status.start_date_and_time_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public SELREVIO.version_1_0.status.elapsed_time_t Get_StatusContentsTransferElapsedTime()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.elapsed_time_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public SELREVIO.version_1_0.status.ending_date_and_time_t Get_StatusContentsTransferEndingDateAndTime()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.ending_date_and_time_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public SELREVIO.version_1_0.status.expected_ending_date_and_time_t Get_StatusContentsTransferExpectedEndingDateAndTime()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.expected_ending_date_and_time_t.Create();
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Container getter for the updated-files group; it takes the same path-and-expansion
        /// arguments as the other containers.
        /// </summary>
        public SELREVIO.version_1_0.status.updated_files_t Get_StatusContentsTransferUpdatedFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// No separate factory exists for the child, so the whole updated_files_t is built and only
        /// its number_of_files member is returned. Each call therefore repeats the refresh and the
        /// full build.
        /// </summary>
        public SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferUpdatedFilesNumberOfFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                // Child getters pass int.MaxValue - 1 to Expanded and add 1 to the result, instead
                // of passing int.MaxValue directly as the parent getter does. If Expanded returns
                // int.MaxValue - 1, Create receives int.MaxValue, the same value the parent
                // passes.
                return SELREVIO.version_1_0.status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Same as the number-of-files getter, but returns the total_size_of_files member of a
        /// freshly built updated_files_t.
        /// </summary>
        public SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferUpdatedFilesTotalSizeOfFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Returns the files member of updated_files_t; the list is built each time after the
        /// IsClient check and the DownloadOperation refresh.
        /// </summary>
        public SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferUpdatedFilesFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Container getter for the transfer-files group; it has the same guards as the other
        /// status getters and returns null when they fail.
        /// </summary>
        public SELREVIO.version_1_0.status.transfer_files_t Get_StatusContentsTransferTransferFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// The transfer-files children below follow the updated-files pattern: build the whole
        /// transfer_files_t with the Expanded(int.MaxValue - 1) + 1 argument and return one member.
        /// </summary>
        public SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferTransferFilesNumberOfFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferTransferFilesTotalSizeOfFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                // Returns the total_size_of_files member of a transfer_files_t that is built again
                // on each call.
                return SELREVIO.version_1_0.status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferTransferFilesFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Container getter for the transferred-files group, with the same client and refresh
        /// guards.
        /// </summary>
        public SELREVIO.version_1_0.status.transferred_files_t Get_StatusContentsTransferTransferredFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue));
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// The transferred-files children repeat the pattern once more: a full transferred_files_t
        /// is built per call and one member is taken from it.
        /// </summary>
        public SELREVIO.version_1_0.status.number_of_files_t Get_StatusContentsTransferTransferredFilesNumberOfFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        public SELREVIO.version_1_0.status.total_size_of_files_t Get_StatusContentsTransferTransferredFilesTotalSizeOfFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
        /// <summary>
        /// Returns the files member of transferred_files_t, or null when this machine is not a
        /// client or the download-state refresh fails.
        /// </summary>
        public SELREVIO.version_1_0.status.files_t Get_StatusContentsTransferTransferredFilesFiles()
        {
            try {
                if (!RegistryDCM.IsClient) 
                    return null;
                if (!IpcObjectSingleton<DownloadOperation>.instance.Update()) 
                    return null;
                return SELREVIO.version_1_0.status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            } catch (WebProtocolException) {
                throw;
            } catch (Exception exception) {
                throw CreateInternalServerError(exception);
            }
        }
    }
}

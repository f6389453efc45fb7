/*
 * Serves the version 1.1 REST operations for the DCM proxy settings, one keyed schedule setting,
 * the whole settings tree and the status tree, as part of the Service class. Reads build their
 * response through the target type's static Create, usually from RequestPath and a depth taken
 * from Expanded, and any exception is turned into a web fault by CreateWebFaultException. Writes
 * pass the received object through Verify, reject it with 400 when Verify reports a message, and
 * commit it only while Commit is set. After a commit they either restart MMSrv or refresh its log
 * parameters over IPC. The content-transfer reads answer null unless RegistryDCM marks this host
 * as a client and the shared DownloadOperation refreshes. Log reads stream text or zip data from
 * FileOperation and raise 404 when it returns nothing.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using SELREVIO.util;
using SELREVIO.ipc;
using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.settings.dcm;
// DCM types that version_1_0 already holds.
using committable_t = SELREVIO.version_1_0.settings.dcm.committable_t;
using committable1_t = SELREVIO.version_1_0.settings.dcm.committable1_t;
using proxy_t = SELREVIO.version_1_0.settings.dcm.proxy_t;
using http_proxy_host_t = SELREVIO.version_1_0.settings.dcm.http_proxy_host_t;
using http_proxy_port_t = SELREVIO.version_1_0.settings.dcm.http_proxy_port_t;
using ftp_proxy_host_t = SELREVIO.version_1_0.settings.dcm.ftp_proxy_host_t;
using ftp_proxy_port_t = SELREVIO.version_1_0.settings.dcm.ftp_proxy_port_t;
using all_proxy_host_t = SELREVIO.version_1_0.settings.dcm.all_proxy_host_t;
using all_proxy_port_t = SELREVIO.version_1_0.settings.dcm.all_proxy_port_t;
using no_proxy_t = SELREVIO.version_1_0.settings.dcm.no_proxy_t;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        // /api/version_1_1/settings/dcm/schedule_save_days/MMTarget
        public version_1_0.settings.dcm.schedule_save_days_t Get_SettingsDCMMMTargetScheduleSaveDays()
        {
            try
            {
                // Create is given the "MMTarget" key, and the PUT below hands the same key to
                // Put_Committable1, so reading and writing on this route address one target's
                // entry.
                return version_1_0.settings.dcm.schedule_save_days_t.Create("MMTarget");
            }
            catch (Exception ex)
            {
                // Whatever Create throws leaves as the fault built by CreateWebFaultException
                // rather than as a raw exception; every operation here ends in the same catch.
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// The keyed helper is used because schedule_save_days_t is verified and committed per
        /// target; a null body is ignored there without error.
        /// </summary>
        public void Put_SettingsDCMMMTargetScheduleSaveDays(version_1_0.settings.dcm.schedule_save_days_t schedule_save_days)
        {
            Put_Committable1(schedule_save_days, "MMTarget");
        }
        // /api/version_1_1/settings/dcm/proxy
        public version_1_0.settings.dcm.proxy_t Get_SettingsDCMProxy()
        {
            try
            {
                // The proxy group is built from RequestPath with Expanded(int.MaxValue), while the
                // single-field reads below call Create with no arguments and return one value
                // each.
                return proxy_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// All eight proxy PUT routes, the whole group and each field, share Put_Committable, so
        /// verification, the BadRequest rule and the restart choice are identical for them.
        /// </summary>
        public void Put_SettingsDCMProxy(proxy_t proxy)
        {
            Put_Committable(proxy);
        }
        // /api/version_1_1/settings/dcm/proxy/http_proxy_host
        public version_1_0.settings.dcm.http_proxy_host_t Get_SettingsDCMProxyHttpProxyHost()
        {
            try
            {
                // Field reads take no path or depth; Create returns just this one proxy value.
                return http_proxy_host_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Any validation of the host value happens in the type's Verify inside Put_Committable;
        /// this method adds none.
        /// </summary>
        public void Put_SettingsDCMProxyHttpProxyHost(http_proxy_host_t http_proxy_host)
        {
            Put_Committable(http_proxy_host);
        }
        // /api/version_1_1/settings/dcm/proxy/http_proxy_port
        public version_1_0.settings.dcm.http_proxy_port_t Get_SettingsDCMProxyHttpProxyPort()
        {
            try
            {
                return http_proxy_port_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        public void Put_SettingsDCMProxyHttpProxyPort(http_proxy_port_t http_proxy_port)
        {
            // Port values get no range check here; whatever limit applies comes from
            // http_proxy_port_t.Verify.
            Put_Committable(http_proxy_port);
        }
        // /api/version_1_1/settings/dcm/proxy/ftp_proxy_host
        public version_1_0.settings.dcm.ftp_proxy_host_t Get_SettingsDCMProxyFtpProxyHost()
        {
            try
            {
                return ftp_proxy_host_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        public void Put_SettingsDCMProxyFtpProxyHost(ftp_proxy_host_t ftp_proxy_host)
        {
            // Same shared write path as the other proxy fields; a null body returns without error.
            Put_Committable(ftp_proxy_host);
        }
        // /api/version_1_1/settings/dcm/proxy/ftp_proxy_port
        public version_1_0.settings.dcm.ftp_proxy_port_t Get_SettingsDCMProxyFtpProxyPort()
        {
            try
            {
                return ftp_proxy_port_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        public void Put_SettingsDCMProxyFtpProxyPort(ftp_proxy_port_t ftp_proxy_port)
        {
            // Port checks, if any, live in ftp_proxy_port_t.Verify, reached through
            // Put_Committable.
            Put_Committable(ftp_proxy_port);
        }
        // /api/version_1_1/settings/dcm/proxy/all_proxy_host
        public version_1_0.settings.dcm.all_proxy_host_t Get_SettingsDCMProxyAllProxyHost()
        {
            try
            {
                return all_proxy_host_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        public void Put_SettingsDCMProxyAllProxyHost(all_proxy_host_t all_proxy_host)
        {
            // A write to all_proxy_host goes through the same verify, commit and restart steps as
            // the http and ftp fields.
            Put_Committable(all_proxy_host);
        }
        // /api/version_1_1/settings/dcm/proxy/all_proxy_port
        public version_1_0.settings.dcm.all_proxy_port_t Get_SettingsDCMProxyAllProxyPort()
        {
            try
            {
                return all_proxy_port_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        public void Put_SettingsDCMProxyAllProxyPort(all_proxy_port_t all_proxy_port)
        {
            Put_Committable(all_proxy_port);
        }
        // /api/version_1_1/settings/dcm/proxy/no_proxy
        public version_1_0.settings.dcm.no_proxy_t Get_SettingsDCMProxyNoProxy()
        {
            try
            {
                // no_proxy is read on its own with no path or depth, like the other proxy fields.
                return no_proxy_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        public void Put_SettingsDCMProxyNoProxy(no_proxy_t no_proxy)
        {
            Put_Committable(no_proxy);
        }
        /// <summary>
        /// Shared write path for committable_t bodies: Verify reports problems through message and,
        /// through two flags, what must follow a commit. The object is written only when Commit is
        /// true, so with Commit false a request is validated and answered but nothing is stored or
        /// restarted.
        /// </summary>
        internal void Put_Committable(committable_t committable)
        {
            try
            {
                // A null body returns at once, reporting success without verifying or committing
                // anything.
                if (committable == null)
                    return;
                // message starts empty and both flags false, so afterwards they hold only what
                // Verify set; any non-empty text from Verify counts as a rejection.
                string message = "";
                bool      is_service_restart_required = false;
                bool      is_log_parameter_update_required = false;
                committable.Verify(ref message, ref is_service_restart_required, ref is_log_parameter_update_required);
                // The BadRequest fault carrying Verify's text is thrown inside the try, so it also
                // passes through CreateWebFaultException in the catch below before leaving.
                if (!message.IsNullOrEmpty())
                    throw new WebFaultException<string>(message, HttpStatusCode.BadRequest);
                // Commit is a member of this class, not of the body; when it is false the method
                // stops after a successful Verify.
                if (Commit)
                {
                    // Commit runs first; the restart or log update below only follows a Commit
                    // that returned, since an exception here jumps straight to the catch.
                    committable.Commit();
                    // A restart takes precedence: when both flags are set only the restart runs
                    // and UpdateLogParam is skipped. new TimeSpan(30000L) counts ticks of 100 ns,
                    // so 30000 ticks is 3 milliseconds.
                    if (is_service_restart_required)
                        IpcObjectSingleton<ServiceOperation>.instance.Restart("MMSrv", new TimeSpan(30000L));
                    else if (is_log_parameter_update_required)
                        SELREVIO.ipc.IpcObjectSingleton<MMSrv>.instance.UpdateLogParam();
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same sequence as Put_Committable for committable1_t bodies, except that opt is given to
        /// both Verify and Commit, so the check and the write address the same keyed entry, such as
        /// "MMTarget" above.
        /// </summary>
        internal void Put_Committable1(committable1_t committable, string opt)
        {
            try
            {
                if (committable == null)
                    return;
                string message = "";
                bool is_service_restart_required = false;
                bool is_log_parameter_update_required = false;
                // opt comes first in the argument list; message and the two flags behave exactly
                // as in Put_Committable.
                committable.Verify(opt, ref message, ref is_service_restart_required, ref is_log_parameter_update_required);
                if (!message.IsNullOrEmpty())
                    throw new WebFaultException<string>(message, HttpStatusCode.BadRequest);
                if (Commit)
                {
                    // Commit receives the same opt that Verify just accepted.
                    committable.Commit(opt);
                    // As in Put_Committable, a restart excludes the log-parameter update, and the
                    // restart delay is 30000 ticks, 3 milliseconds.
                    if (is_service_restart_required)
                        SELREVIO.ipc.IpcObjectSingleton<ServiceOperation>.instance.Restart("MMSrv", new TimeSpan(30000L));
                    else if (is_log_parameter_update_required)
                        SELREVIO.ipc.IpcObjectSingleton<MMSrv>.instance.UpdateLogParam();
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/settings
        public settings.settings_t Get_Settings()
        {
            try
            {
                // The root settings tree is built with Expanded(0), unlike the status reads, which
                // pass int.MaxValue.
                return settings.settings_t.Create(RequestPath, Expanded(0));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // PUT /api/version_1_1/settings
        public void Put_Settings(settings.settings_t settings)
        {
            // The whole settings tree is handled inline with the same verify, reject, commit and
            // restart steps as Put_Committable, using settings_t's own Verify and Commit.
            try
            {
                if (settings == null)
                    return;
                string message = "";
                bool is_service_restart_required = false;
                bool is_log_parameter_update_required = false;
                // Whatever settings_t.Verify reports becomes one message; a non-empty one rejects
                // the whole PUT before any part is committed.
                settings.Verify(ref message, ref is_service_restart_required, ref is_log_parameter_update_required);
                if (!message.IsNullOrEmpty())
                    throw new WebFaultException<string>(message, HttpStatusCode.BadRequest);
                if (Commit)
                {
                    settings.Commit();
                    // A single restart covers the whole tree, and the log-parameter refresh runs
                    // only when no restart was requested.
                    if (is_service_restart_required)
                        SELREVIO.ipc.IpcObjectSingleton<ServiceOperation>.instance.Restart("MMSrv", new TimeSpan(30000L));
                    else if (is_log_parameter_update_required)
                        SELREVIO.ipc.IpcObjectSingleton<MMSrv>.instance.UpdateLogParam();
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/dcmcms
        public status.dcmcms.dcmcms_t Get_StatusDcmcms()
        {
            try
            {
                // When TryInt32 yields nothing from the timeout query value, the fallback 10 *
                // 1000 = 10000 is used; a request with ?timeout=3000 that parses hands TimeKeeper
                // 3000 instead.
                TimeKeeper time_keeper = new TimeKeeper(Query("timeout").TryInt32(10 * 1000));
                // The TimeKeeper is created per request and handed to Create along with the path
                // and depth.
                return status.dcmcms.dcmcms_t.Create(RequestPath, Expanded(int.MaxValue), time_keeper);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/dcmcms/clients
        public status.dcmcms.clients_t Get_StatusDcmcmsClients()
        {
            try
            {
                // Same timeout handling as the dcmcms root; each call builds its own TimeKeeper,
                // so timeouts are not shared between requests.
                TimeKeeper time_keeper = new TimeKeeper(Query("timeout").TryInt32(10 * 1000));
                return status.dcmcms.clients_t.Create(RequestPath, Expanded(int.MaxValue), time_keeper);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/dcmcms/clients/client?id=...
        public status.dcmcms.client_t Get_StatusDcmcmsClientsClient()
        {
            try
            {
                // The client is chosen by the id query value; unlike the two reads above, no
                // RequestPath is passed, and the last argument is null.
                string id = Query("id");
                TimeKeeper time_keeper = new TimeKeeper(Query("timeout").TryInt32(10 * 1000));
                return status.dcmcms.client_t.Create(Expanded(int.MaxValue), time_keeper, id, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer
        public status.contents_transfer_t Get_StatusContentsTransfer()
        {
            try
            {
                // This route does no IsClient check or DownloadOperation refresh itself; only its
                // child routes below do.
                return status.contents_transfer_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/start_date_and_time
        public status.start_date_and_time_t Get_StatusContentsTransferStartDateAndTime()
        {
            try
            {
                // A host that RegistryDCM does not mark as a client answers null, and because this
                // check comes first no IPC refresh is attempted there.
                if (!RegistryDCM.IsClient) return null;
                // Update on the shared DownloadOperation singleton runs before Create on every
                // request; when it returns false the route answers null instead of building the
                // value.
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                return status.start_date_and_time_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/elapsed_time
        public status.elapsed_time_t Get_StatusContentsTransferElapsedTime()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Elapsed time follows the same two gates as the start time.
                return status.elapsed_time_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/ending_date_and_time
        public status.ending_date_and_time_t Get_StatusContentsTransferEndingDateAndTime()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Ending time is built with no arguments, after the same client check and refresh.
                return status.ending_date_and_time_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/expected_ending_date_and_time
        public status.expected_ending_date_and_time_t Get_StatusContentsTransferExpectedEndingDateAndTime()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // The expected ending time also takes no path or depth; only the gates run before
                // it.
                return status.expected_ending_date_and_time_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/updated_files
        public status.updated_files_t Get_StatusContentsTransferUpdatedFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // The updated_files group is built in full with Expanded(int.MaxValue); its three
                // child routes build the same group and return one member.
                return status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/updated_files/number_of_files
        public status.number_of_files_t Get_StatusContentsTransferUpdatedFilesNumberOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // The whole updated_files_t is created and only number_of_files is returned. The
                // argument is int.MaxValue - 1 with one added to Expanded's result, so if Expanded
                // returns its argument unchanged the depth is int.MaxValue and the sum cannot
                // overflow.
                return status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/updated_files/total_size_of_files
        public status.total_size_of_files_t Get_StatusContentsTransferUpdatedFilesTotalSizeOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Same construction as number_of_files; only total_size_of_files is returned, so a
                // caller wanting both values triggers two full builds and two refreshes.
                return status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/updated_files/files
        public status.files_t Get_StatusContentsTransferUpdatedFilesFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // The list is returned as files_t, the same type the transfer, transferred and
                // failed groups hand out for their file lists.
                return status.updated_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transfer_files
        public status.transfer_files_t Get_StatusContentsTransferTransferFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // transfer_files mirrors the updated_files layout: the full group here and three
                // member routes below, each behind the same client check and refresh.
                return status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transfer_files/number_of_files
        public status.number_of_files_t Get_StatusContentsTransferTransferFilesNumberOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Depth is derived as for updated_files: Expanded(int.MaxValue - 1) + 1.
                return status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transfer_files/total_size_of_files
        public status.total_size_of_files_t Get_StatusContentsTransferTransferFilesTotalSizeOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Each member route refreshes DownloadOperation on its own, so two consecutive
                // member reads may reflect different refreshes.
                return status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transfer_files/files
        public status.files_t Get_StatusContentsTransferTransferFilesFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Only the files member of the freshly built transfer group is returned.
                return status.transfer_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transferred_files
        public status.transferred_files_t Get_StatusContentsTransferTransferredFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // transferred_files is gated and built exactly like the transfer_files group.
                return status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transferred_files/number_of_files
        public status.number_of_files_t Get_StatusContentsTransferTransferredFilesNumberOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Same depth derivation and single-member return as the other number_of_files
                // routes.
                return status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transferred_files/total_size_of_files
        public status.total_size_of_files_t Get_StatusContentsTransferTransferredFilesTotalSizeOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // total_size_of_files comes from a full transferred_files build, as with the other
                // groups.
                return status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transferred_files/files
        public status.files_t Get_StatusContentsTransferTransferredFilesFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Returns the files list of the transferred group after its own refresh.
                return status.transferred_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/failed_files
        public status.failed_files_t Get_StatusContentsTransferFailedFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // failed_files follows the same group layout and gates as the transferred and
                // transfer groups.
                return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/failed_files/number_of_files
        public status.number_of_files_t Get_StatusContentsTransferFailedFilesNumberOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // The failed group is built in full before number_of_files is taken from it.
                return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).number_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/failed_files/total_size_of_files
        public status.total_size_of_files_t Get_StatusContentsTransferFailedFilesTotalSizeOfFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // Depth again comes from Expanded(int.MaxValue - 1) + 1.
                return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).total_size_of_files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/failed_files/files
        public status.files_t Get_StatusContentsTransferFailedFilesFiles()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // The files list of the failed group, built after this request's own refresh.
                return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1).files;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/contents_tranfer/transferring_file
        public status.transferring_file_t Get_StatusContentsTransferTransferringFile()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                if (!SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
                    return null;
                // transferring_file is built from RequestPath with the full depth, after both
                // gates.
                return status.transferring_file_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status
        public status.status_t Get_Status()
        {
            try
            {
                // The full status tree is built without the StatusCounter refreshes that the CPU,
                // disk and memory routes below perform.
                return status.status_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/CPU_load
        public status.CPU_load_t Get_StatusCPULoad()
        {
            try
            {
                // The shared StatusCounter singleton is refreshed before Create is called, on each
                // request.
                IpcObjectSingleton<StatusCounter>.instance.Update_CPU_load();
                return status.CPU_load_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/disk_load
        public status.disk_load_t Get_StatusDiskLoad()
        {
            try
            {
                // Disk load follows the same refresh-then-create order as CPU load.
                IpcObjectSingleton<StatusCounter>.instance.Update_disk_load();
                return status.disk_load_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/memory_load
        public status.memory_load_t Get_StatusMemoryLoad()
        {
            try
            {
                // memory_load refreshes through Update_memory_load before Create.
                IpcObjectSingleton<StatusCounter>.instance.Update_memory_load();
                return status.memory_load_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/total_phys
        public status.total_phys_t Get_StatusTotalPhys()
        {
            try
            {
                // total_phys has no refresh of its own and reuses Update_memory_load, as do
                // memory_load and avail_phys, so all three routes refresh the same counter.
                IpcObjectSingleton<StatusCounter>.instance.Update_memory_load();
                return status.total_phys_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/avail_phys
        public status.avail_phys_t Get_StatusAvailPhys()
        {
            try
            {
                // avail_phys reuses the memory-load refresh as well.
                IpcObjectSingleton<StatusCounter>.instance.Update_memory_load();
                return status.avail_phys_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/uptime
        public status.uptime_t Get_StatusUptime()
        {
            try
            {
                // uptime is created without any StatusCounter refresh.
                return status.uptime_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/transfer_log
        public Stream GetStream_StatusTransferLog()
        {
            try
            {
                // The transfer log is served only on client hosts; other hosts get null.
                if (!RegistryDCM.IsClient)
                    return null;
                // line defaults to 0 and filter to "client"; source and target are read from the
                // query keys held in from_types and to_types.
                int       line = Query("line").TryInt32(0);
                string filter = Query("filter", "client");
                string  source = Query(from_types);
                string  target = Query(to_types);
                // A null stream from FileOperation becomes a 404 fault, which also passes through
                // the catch; ContentType is set only once a stream is in hand.
                Stream result = SELREVIO.ipc.IpcObjectSingleton<FileOperation>.instance.GetMMSrvLog(line, filter, source, target);
                if (result == null)
                    throw new WebFaultException(HttpStatusCode.NotFound);
                ContentType = @"text/plain; charset=utf-8";
                return result;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/redirect_log
        public Stream GetStream_StatusRedirectLog()
        {
            try
            {
                // Same client gate and query handling as the transfer log minus filter; the stream
                // comes from GetMeRdSrvLog.
                if (!RegistryDCM.IsClient)
                    return null;
                int     line = Query("line").TryInt32(0);
                string source = Query(from_types);
                string  target = Query(to_types);
                Stream result = SELREVIO.ipc.IpcObjectSingleton<FileOperation>.instance.GetMeRdSrvLog(line, source, target);
                if (result == null)
                    throw new WebFaultException(HttpStatusCode.NotFound);
                ContentType = @"text/plain; charset=utf-8";
                return result;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/client_log
        public Stream GetStream_StatusClientLog(string target)
        {
            try
            {
                // This route is gated by RegistryDCM.Has("") instead of IsClient; when Has returns
                // false it answers null.
                if (!RegistryDCM.Has(""))
                    return null;
                // A target of "archived", matched without regard to case so "Archived" also
                // qualifies, switches to a zip of archived logs; any other target goes on to
                // GetClientLog.
                if (StringExtensions.CompareNoCase(target, "archived") == 0)
                {
                    Stream archived_result = SELREVIO.ipc.IpcObjectSingleton<FileOperation>.instance.GetArchivedLog("Client");
                    if (archived_result == null)
                        throw new WebFaultException(HttpStatusCode.NotFound);
                    // The zip is sent as an attachment named client_log.zip, and none of the query
                    // values below are read on this branch.
                    ContentType = @"application/zip";
                    ContentDisposition = @"attachment; filename=client_log.zip";
                    return archived_result;
                }
                int      line = Query("line").TryInt32(0);
                // type defaults to "cgi" and filter to an empty value; the from and to values go
                // in as source and sink, and target is passed on unchanged.
                string   type = Query("type", "cgi");
                string filter = Query("filter", "");
                string source = Query(from_types);
                string  sink = Query(to_types);
                Stream result = SELREVIO.ipc.IpcObjectSingleton<FileOperation>.instance.GetClientLog(target, line, type, filter, source, sink);
                if (result == null)
                    throw new WebFaultException(HttpStatusCode.NotFound);
                ContentType = @"text/plain; charset=utf-8";
                return result;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/archived_log
        public Stream GetStream_StatusArchivedLog()
        {
            try
            {
                // Archived logs have no registry gate; GetArchivedLog is called with an empty key
                // here and with "Client" on the client_log route.
                Stream result = SELREVIO.ipc.IpcObjectSingleton<FileOperation>.instance.GetArchivedLog("");
                if (result == null)
                    throw new WebFaultException(HttpStatusCode.NotFound);
                // Served as a zip attachment named archived_log.zip.
                ContentType = @"application/zip";
                ContentDisposition = @"attachment; filename=archived_log.zip";
                return result;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/storage_drives
        public status.storage_drives_t Get_StatusStorageDrives()
        {
            try
            {
                // Storage drives are not gated on IsClient; only the dcm_folder routes below are.
                return status.storage_drives_t.Create(RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // /api/version_1_1/status/storage_drives/dcm_folder
        public status.dcm_folder_t Get_StatusStorageDrivesDcmFolder()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                // The trailing false is passed on every dcm_folder build in this file.
                return status.dcm_folder_t.Create(RequestPath, Expanded(int.MaxValue), false);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/storage_drives/dcm_folder/size
        public status.size_t Get_StatusStorageDrivesDcmFolderSize()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                // Child routes pass a literal depth of 0 rather than an Expanded value and return
                // one member of the built folder object; size, used and free each rebuild it per
                // request.
                return status.dcm_folder_t.Create(RequestPath, 0, false).size;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/storage_drives/dcm_folder/used
        public status.used_t Get_StatusStorageDrivesDcmFolderUsed()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                // used comes from its own fresh dcm_folder build, not from the one made for size.
                return status.dcm_folder_t.Create(RequestPath, 0, false).used;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        // GET /api/version_1_1/status/storage_drives/dcm_folder/free
        public status.free_t Get_StatusStorageDrivesDcmFolderFree()
        {
            try
            {
                if (!RegistryDCM.IsClient) return null;
                // free likewise builds the folder object again and returns only that member.
                return status.dcm_folder_t.Create(RequestPath, 0, false).free;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
    }
}

/*
 * Exposes playback status, storage files and relay distribution settings as web service
 * operations. Each operation runs its work inside a try block and rethrows any exception as the
 * result of CreateWebFaultException, so callers receive a converted fault rather than the raw
 * exception. The status and relay operations create a util.TimeKeeper from RelayTimeout and pass
 * its remain value to accessor creation and to every later accessor call. Status reads get an
 * accessor from AccessorFactory.CreateLocalSwtAccessor, and relay reads and writes get one from
 * CreateAccessor. Relay writes flatten the request body into a Hashtable through the body's Config
 * method, then apply it with SetConfig when Commit is set and with TryConfig otherwise. Storage
 * operations go through storage.Manage or the storage types' own Create and Update methods, using
 * the "filter" and "overwrite" query values.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.IO;
using SELREVIO.ipc;
using SELREVIO.version_1_1.util;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;

namespace SELREVIO.version_1_1
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession,
         ConcurrencyMode = ConcurrencyMode.Multiple)]
    [AspNetCompatibilityRequirements(
         RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
    public partial class Service : WebOperationHelper, version_1_1.IService
    {
        /// <summary>
        /// Builds the playback status from a local accessor. The same timeKeeper instance goes to
        /// the accessor factory and to Create, so both read remain from one object that was started
        /// against RelayTimeout.
        /// </summary>
        public status.playback.playback_t Get_StatusPlayback()
        {
            try
            {
                // The TimeKeeper has to exist before the accessor is requested, because the next
                // line passes remain to the factory and that value is measured from this
                // construction.
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                // A null accessor ends the request with a null result instead of a fault. The
                // catch block below is not involved in this path.
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                // RequestPath and Expanded(int.MaxValue) are passed through unchanged.
                // int.MaxValue is the largest int, so no smaller bound is handed to Expanded. The
                // final null is passed as it stands.
                return status.playback.playback_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                // Every failure, including one thrown inside Create, leaves the method through
                // CreateWebFaultException. A null accessor never reaches this point because it
                // returns first.
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same flow as Get_StatusPlayback. Only the built type, main_window_t, differs.
        /// </summary>
        public status.playback.main_window_t Get_StatusPlaybackMainWindow()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                return status.playback.main_window_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same flow as Get_StatusPlayback, building ticker_1_t. A null local accessor still yields
        /// a null result.
        /// </summary>
        public status.playback.ticker_1_t Get_StatusPlaybackTicker1()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                return status.playback.ticker_1_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same flow as Get_StatusPlayback, building ticker_2_t.
        /// </summary>
        public status.playback.ticker_2_t Get_StatusPlaybackTicker2()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                return status.playback.ticker_2_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same flow as Get_StatusPlayback, building image_1_t.
        /// </summary>
        public status.playback.image_1_t Get_StatusPlaybackImage1()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                return status.playback.image_1_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same flow as Get_StatusPlayback, building html_1_t.
        /// </summary>
        public status.playback.html_1_t Get_StatusPlaybackHtml1()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                return status.playback.html_1_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same flow as Get_StatusPlayback, building clock_t. This is the last of the playback
        /// status readers, and all of them share the null-accessor early return.
        /// </summary>
        public status.playback.clock_t Get_StatusPlaybackClock()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                IAccessor accessor = AccessorFactory.CreateLocalSwtAccessor(timeKeeper.remain);
                if (accessor == null)
                    return null;
                return status.playback.clock_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, accessor, null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Storage reads create no TimeKeeper and no accessor. The third argument to Create is
        /// null, and the filter comes straight from the query string.
        /// </summary>
        public storage.storage_t Get_Storage()
        {
            try
            {
                // Whatever Query returns for "filter" is passed on untouched. An absent or empty
                // filter is therefore left for storage_t.Create to interpret.
                string filter = Query("filter");
                return storage.storage_t.Create(RequestPath, Expanded(int.MaxValue), null, filter);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Inside this method the name storage resolves to the parameter, not to the storage
        /// namespace, so storage.Update is an instance call on the request body. If the parameter
        /// were renamed, this line would bind to the namespace and no longer compile.
        /// </summary>
        public void Put_Storage(storage.storage_t storage)
        {
            try
            {
                storage.Update(null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Same shape as Get_Storage, building the file list with the "filter" query value and a
        /// null third argument.
        /// </summary>
        public storage.files_t Get_StorageFiles()
        {
            try
            {
                string filter = Query("filter");
                return storage.files_t.Create(RequestPath, Expanded(int.MaxValue), null, filter);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Returns the file contents as a stream. GetFile is called with true here, while the HEAD
        /// handler passes false and discards the result. Response headers are set before the stream
        /// is returned.
        /// </summary>
        public Stream Get_StorageFilesFile(string relative)
        {
            try
            {
                storage.Manage storageMng = new storage.Manage();
                string contentType;
                DateTime lastWriteTime;
                // GetFile fills contentType and lastWriteTime through out parameters. Both must be
                // assigned before they are read below.
                Stream opens = storageMng.GetFile(relative, true, out contentType, out lastWriteTime);
                // ContentType is only overwritten when GetFile produced a non-empty value.
                // Otherwise the response keeps whatever ContentType already held.
                if (!contentType.IsNullOrEmpty())
                    ContentType = contentType;
                // LastModified is always set from lastWriteTime, with no check, unlike
                // ContentType.
                LastModified = lastWriteTime;
                return opens;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// HEAD counterpart of Get_StorageFilesFile. It performs the same header steps, but passes
        /// false to GetFile and ignores its return value, so no body is produced.
        /// </summary>
        public void Head_StoargeFilesFile(string relative)
        {
            try
            {
                storage.Manage storageMng = new storage.Manage();
                string contentType;
                DateTime lastWriteTime;
                storageMng.GetFile(relative, false, out contentType, out lastWriteTime);
                if (!contentType.IsNullOrEmpty())
                    ContentType = contentType;
                LastModified = lastWriteTime;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Serves two cases. With no body, it describes the file at relative through file_t.Create.
        /// With a body, it updates that file from the body. Both branches copy lastWrited into
        /// LastModified only when it has a value.
        /// </summary>
        public storage.file_t Post_StorageFilesFile(string relative, storage.file_t content)
        {
            try
            {
                if (content == null)
                {
                    DateTime? lastWrited;

                    // Create reports the file time through a nullable out parameter. When it comes
                    // back null, LastModified is left unchanged.
                    content = storage.file_t.Create(RequestPath, Expanded(int.MaxValue), null, relative, out lastWrited);
                    if (lastWrited.HasValue)
                        LastModified = lastWrited.Value;
                }
                else
                {
                    // overwrite is true only when the query value is exactly the lowercase string
                    // "true". For example, "True" or "1" both give false, as does the "false"
                    // passed as Query's second argument.
                    bool overwrite = Query("overwrite", "false") == "true" ? true : false;

                    DateTime? lastWrited;
                    // IfUnmodifiedSince is passed along with overwrite, so the update can take the
                    // request's precondition header into account. The bool result drives the
                    // status code on the next line.
                    bool result = content.Update(RequestPath, Expanded(int.MaxValue), null, relative, overwrite, IfUnmodifiedSince, out lastWrited);
                    // For example, result true gives 201 Created, and result false gives 200 OK.
                    StatusCode = result ? HttpStatusCode.Created : HttpStatusCode.OK;
                    if (lastWrited.HasValue)
                        LastModified = lastWrited.Value;
                }
                // path is set to null after either branch, so the object returned to the caller
                // always has a null path, whatever Create or Update left there.
                content.path = null;
                return content;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes the raw request stream to relative. ContentLength and ContentType from the
        /// request, the overwrite flag and IfUnmodifiedSince all go to PutFile. Its bool result
        /// maps to 201 or 200 exactly as in the POST handler.
        /// </summary>
        public void Put_StorageFilesFile(string relative, Stream content)
        {
            try
            {
                // Same exact-match rule as in Post_StorageFilesFile: only "true" enables
                // overwrite.
                bool overwrite = Query("overwrite", "false") == "true" ? true : false;
                storage.Manage storageMng = new storage.Manage();
                bool result = storageMng.PutFile(relative, content, ContentLength, ContentType, overwrite, IfUnmodifiedSince);
                StatusCode = result ? HttpStatusCode.Created : HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                // This is the only handler in the file that logs before converting the exception.
                // The message joins "/storage/files/", the relative path and ex.Message, so the
                // failing file can be identified in the log.
                IpcObjectSingleton<Logger>.instance.Error("/storage/files/" + relative + " Exception=" + ex.Message);
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Deletes through storage.Manage. No status code is set here, and failures surface through
        /// the catch as in the other handlers.
        /// </summary>
        public void Delete_StorageFilesFile(string relative)
        {
            try
            {
                storage.Manage storageMng = new storage.Manage();
                storageMng.DeleteFile(relative);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the whole distribution settings object. The accessor is created inline from the
        /// same timeKeeper that is passed to Create.
        /// </summary>
        public relay.settings.distribution.distribution_t Get_RelaySettingsDistribution()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.distribution_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes the whole distribution subtree. The body is flattened by Config(config) with no
        /// prefix argument, then applied at "/settings/distribution/", which ends with a slash.
        /// </summary>
        public void Put_RelaySettingsDistribution(SELREVIO.version_1_1.relay.settings.distribution.distribution_t distribution)
        {
            try
            {
                // The steps run in order: timer, Hashtable, accessor, then apply. remain is read
                // once for CreateAccessor and again for SetConfig or TryConfig, so the apply call
                // gets only the time left after accessor creation.
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                distribution.Config(config);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                // Commit picks between the two accessor calls. Both receive identical arguments,
                // so the only difference is which method runs.
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Leaf readers call Create with the timer, the accessor, null and a subtree prefix, and
        /// pass no RequestPath or Expanded. The prefix "/settings/distribution/" selects which
        /// subtree the leaf is read from.
        /// </summary>
        public relay.settings.distribution.mode_t Get_RelaySettingsDistributionMode()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Leaf writers pass the subtree prefix to Config, but apply the result at the prefix plus
        /// the leaf name, with no trailing slash. For example, "/settings/distribution/" becomes
        /// "/settings/distribution/mode".
        /// </summary>
        public void Put_RelaySettingsDistributionMode(relay.settings.distribution.mode_t mode)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                mode.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/mode");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the method leaf under "/settings/distribution/". The same method_t type serves
        /// distribution1 with a different prefix.
        /// </summary>
        public relay.settings.distribution.method_t Get_RelaySettingsDistributionMethod()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.method_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies the method leaf at "/settings/distribution/method" after Config has filled the
        /// Hashtable using the subtree prefix.
        /// </summary>
        public void Put_RelaySettingsDistributionMethod(relay.settings.distribution.method_t method)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                method.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/method");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/method");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the IP_address leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.IP_address_t Get_RelaySettingsDistributionIPAddress()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.IP_address_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/IP_address". The path spelling must match the leaf
        /// name exactly as written.
        /// </summary>
        public void Put_RelaySettingsDistributionIPAddress(relay.settings.distribution.IP_address_t IP_address)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                IP_address.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/IP_address");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/IP_address");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the port_number leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.port_number_t Get_RelaySettingsDistributionPortNumber()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.port_number_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/port_number", following the same Commit choice as the
        /// other leaf writers.
        /// </summary>
        public void Put_RelaySettingsDistributionPortNumber(relay.settings.distribution.port_number_t port_number)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                port_number.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/port_number");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/port_number");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the multicast_hop_limit leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.multicast_hop_limit_t Get_RelaySettingsDistributionMulticastHopLimit()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.multicast_hop_limit_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/multicast_hop_limit".
        /// </summary>
        public void Put_RelaySettingsDistributionMulticastHopLimit(relay.settings.distribution.multicast_hop_limit_t multicast_hop_limit)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                multicast_hop_limit.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/multicast_hop_limit");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/multicast_hop_limit");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the max_unicast_recipients leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.max_unicast_recipients_t Get_RelaySettingsDistributionMaxUnicastRecipients()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.max_unicast_recipients_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/max_unicast_recipients".
        /// </summary>
        public void Put_RelaySettingsDistributionMaxUnicastRecipients(relay.settings.distribution.max_unicast_recipients_t max_unicast_recipients)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                max_unicast_recipients.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/max_unicast_recipients");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/max_unicast_recipients");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the combined FEC_packet_count_and_packet_interval leaf, a single type that is read
        /// and written under one path.
        /// </summary>
        public relay.settings.distribution.FEC_packet_count_and_packet_interval_t Get_RelaySettingsDistributionFECPacketCountAndPacketInterval()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.FEC_packet_count_and_packet_interval_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/FEC_packet_count_and_packet_interval", so both values
        /// in this leaf are written together.
        /// </summary>
        public void Put_RelaySettingsDistributionFECPacketCountAndPacketInterval(relay.settings.distribution.FEC_packet_count_and_packet_interval_t FEC_packet_count_and_packet_interval)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                FEC_packet_count_and_packet_interval.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/FEC_packet_count_and_packet_interval");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/FEC_packet_count_and_packet_interval");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the path_MTU leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.path_MTU_t Get_RelaySettingsDistributionPathMTU()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.path_MTU_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/path_MTU".
        /// </summary>
        public void Put_RelaySettingsDistributionPathMTU(relay.settings.distribution.path_MTU_t path_MTU)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                path_MTU.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/path_MTU");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/path_MTU");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the packet_count leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.packet_count_t Get_RelaySettingsDistributionPacketCount()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.packet_count_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/packet_count".
        /// </summary>
        public void Put_RelaySettingsDistributionPacketCount(relay.settings.distribution.packet_count_t packet_count)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                packet_count.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/packet_count");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/packet_count");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the bandwidth_control leaf of the distribution subtree.
        /// </summary>
        public relay.settings.distribution.bandwidth_control_t Get_RelaySettingsDistributionBandwidthControl()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.bandwidth_control_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution/bandwidth_control". This is the last leaf writer for
        /// the first distribution subtree.
        /// </summary>
        public void Put_RelaySettingsDistributionBandwidthControl(relay.settings.distribution.bandwidth_control_t bandwidth_control)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                bandwidth_control.Config(config, "/settings/distribution/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution/bandwidth_control");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution/bandwidth_control");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the second distribution subtree through its own whole-object type,
        /// distribution1_t. The call takes the same RequestPath and Expanded arguments as the first
        /// subtree.
        /// </summary>
        public SELREVIO.version_1_1.relay.settings.distribution.distribution1_t Get_RelaySettingsDistribution1()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.distribution1_t.Create(RequestPath, Expanded(int.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Writes the whole second subtree at "/settings/distribution1/". Config takes no prefix
        /// here, just as in Put_RelaySettingsDistribution.
        /// </summary>
        public void Put_RelaySettingsDistribution1(relay.settings.distribution.distribution1_t distribution1)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                distribution1.Config(config);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution1/");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution1/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// From here on, the leaf handlers reuse the relay.settings.distribution leaf types. Only
        /// the prefix changes to "/settings/distribution1/", so a change to a leaf type affects
        /// both subtrees.
        /// </summary>
        public relay.settings.distribution.mode_t Get_RelaySettingsDistribution1Mode()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution1/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Config gets "/settings/distribution1/", and the apply path is
        /// "/settings/distribution1/mode". The two strings must stay in step.
        /// </summary>
        public void Put_RelaySettingsDistribution1Mode(relay.settings.distribution.mode_t mode)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                mode.Config(config, "/settings/distribution1/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution1/mode");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution1/mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the method leaf from the second subtree using the shared method_t type.
        /// </summary>
        public relay.settings.distribution.method_t Get_RelaySettingsDistribution1Method()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.method_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution1/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution1/method".
        /// </summary>
        public void Put_RelaySettingsDistribution1Method(relay.settings.distribution.method_t method)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                method.Config(config, "/settings/distribution1/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution1/method");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution1/method");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the IP_address leaf from the second subtree.
        /// </summary>
        public relay.settings.distribution.IP_address_t Get_RelaySettingsDistribution1IPAddress()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.IP_address_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution1/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Applies at "/settings/distribution1/IP_address".
        /// </summary>
        public void Put_RelaySettingsDistribution1IPAddress(relay.settings.distribution.IP_address_t IP_address)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                Hashtable config = new Hashtable();
                IP_address.Config(config, "/settings/distribution1/");
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                if (Commit)
                    accessor.SetConfig(timeKeeper.remain, config, "/settings/distribution1/IP_address");
                else
                    accessor.TryConfig(timeKeeper.remain, config, "/settings/distribution1/IP_address");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Reads the port_number leaf from the second subtree, with the prefix
        /// "/settings/distribution1/".
        /// </summary>
        public relay.settings.distribution.port_number_t Get_RelaySettingsDistribution1PortNumber()
        {
            try
            {
                util.TimeKeeper timeKeeper = new util.TimeKeeper(RelayTimeout);
                return relay.settings.distribution.port_number_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/settings/distribution1/");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
    }
}

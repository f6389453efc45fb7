/*
 * Serves the IService REST operations for relay running-mode status, version, date and time,
 * computer name, control, loop-recording contents, exports and source contents, and the monitoring
 * settings for logging, syslog and mail notification. Every operation runs its work inside
 * try/catch and sends failures out through CreateWebFaultException; some also rethrow
 * WebProtocolException unchanged. Most GET operations return the object built by a static Create,
 * usually given RequestPath and an Expanded depth. Most PUT and POST operations call Update, Add,
 * Insert or Start on the deserialized body. Shared state lives in IpcObjectSingleton instances
 * such as WatchesDB, FileOperation, DownloadOperation, PluginCaller and Logger.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Text;
using Microsoft.ServiceModel.Web;
using SELREVIO.ipc;
using SELREVIO.version_1_1.relay.status;
using SELREVIO.version_1_1.control;
using SELREVIO.version_1_1.control.svs;
using SELREVIO.version_1_1.control.svs.loop_rec;
using SELREVIO.version_1_1.control.svs.loop_rec.contents;
using SELREVIO.version_1_1.control.svs.loop_rec.source_contents;
using SELREVIO.version_1_1.control.monitoring;
using content_t = SELREVIO.version_1_1.control.svs.loop_rec.contents.content_t;
using files_t = SELREVIO.version_1_1.control.monitoring.files_t;
using title_t = SELREVIO.version_1_1.control.monitoring.title_t;
using interval_t = SELREVIO.version_1_1.control.monitoring.interval_t;


namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        #region IService



        #region network/relay/status/running_mode/channel_No

        /// <summary>
        /// Reads the relay's running-mode channel number. One TimeKeeper is built from RelayTimeout
        /// for the request. tk.remain is then read to create the accessor, and the same tk is also
        /// passed to Create, so both work from that one TimeKeeper.
        /// </summary>
        public relay.status.channel_No_t Get_RelayStatusRunningModeChannelNo()
        {
            try
            {
                // The TimeKeeper has to exist before CreateAccessor is called, because the
                // accessor's argument is read from it.
                var tk = new util.TimeKeeper(this.RelayTimeout);

                // The last argument to Create is null here, as it is in the other three relay
                // status getters.
                return relay.status.channel_No_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                // Every exception, whatever its type, leaves as the exception
                // CreateWebFaultException builds; this getter has no separate WebProtocolException
                // catch.
                throw CreateWebFaultException(ex);
            }
        }

        #endregion

        #region network/relay/status/running_mode/content_address

        /// <summary>
        /// Follows the channel number getter, for the content address: one TimeKeeper per request,
        /// with the accessor built from tk.remain.
        /// </summary>
        public relay.status.content_address_t Get_RelayStatusRunningModeContentAddress()
        {
            try
            {
                var tk = new util.TimeKeeper(this.RelayTimeout);

                return relay.status.content_address_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        #endregion

        #region network/relay/status/running_mode/content_URL

        /// <summary>
        /// Follows the same TimeKeeper and accessor pattern, for the content URL.
        /// </summary>
        public relay.status.content_URL_t Get_RelayStatusRunningModeContentURL()
        {
            try
            {
                var tk = new util.TimeKeeper(this.RelayTimeout);

                return relay.status.content_URL_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region network/relay/status/running_mode/state_info

        /// <summary>
        /// Follows the same TimeKeeper and accessor pattern, for the state information.
        /// </summary>
        public relay.status.state_info_t Get_RelayStatusRunningModeStateInfo()
        {
            try
            {
                var tk = new util.TimeKeeper(this.RelayTimeout);

                return relay.status.state_info_t.Create(tk, CreateAccessor(tk.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        #endregion





        #region network/version_1_1
        /// <summary>
        /// Returns the version_1_1 resource. Expanded is given 0 here, while the control and
        /// md_operation getters below pass int.MaxValue.
        /// </summary>
        public version_1_1_t Get_Version_1_1()
        {
            try
            {
                if (this.RemoteAddress != System.Net.IPAddress.IPv6Loopback.ToString())
                {
                    ipc.IpcObjectSingleton<Logger>.instance.Info("[recv] " + this.RemoteAddress);
                }

                // The log line above is written before Create runs, so a request is logged even
                // when building the response then fails.
                return version_1_1_t.Create(this.RequestPath, Expanded(0));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region network/date_and_time
        /// <summary>
        /// Create takes no arguments, so nothing from the request affects the result.
        /// </summary>
        public date_and_time_t Get_DateAndTime()
        {
            try
            {
                return date_and_time_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region network/computer_name
        /// <summary>
        /// Create takes no arguments, so nothing from the request affects the result.
        /// </summary>
        public computer_name_t Get_ComputerName()
        {
            try
            {
                return computer_name_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region network/control
        /// <summary>
        /// Returns the control resource with Expanded(int.MaxValue), the same depth argument that
        /// the nested control getters use.
        /// </summary>
        public control.control_t Get_Control()
        {
            try
            {
                return control.control_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region network/control/contents/download
        /// <summary>
        /// Serves the download text as UTF-8 plain text. It does so only when RegistryDCM.IsClient
        /// is true; otherwise the request is refused with 503 Service Unavailable.
        /// </summary>
        public Stream GetStream_ControlContentsDownload()
        {
            try
            {
                // The 503 is thrown inside the try, so it also passes through
                // CreateWebFaultException before it reaches the client.
                if (!RegistryDCM.IsClient)
                {
                    throw new WebFaultException(HttpStatusCode.ServiceUnavailable);
                }

                var txt = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.GetDownloadTxt();
                // ContentType is set before the stream is returned so that the response header
                // names the same UTF-8 encoding that ToStream uses on the next line.
                this.ContentType = "text/plain; charset=utf-8";

                return txt.ToStream(System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Replaces the download text. The body is decoded with the request's ContentEncoding and
        /// passed, together with Commit, to PutDownloadTxt. The returned string is then checked for
        /// a status prefix. The same IsClient gate as the GET applies.
        /// </summary>
        public void PutStream_ControlContentsDownload(Stream stream)
        {
            try
            {
                if (!RegistryDCM.IsClient)
                {
                    throw new WebFaultException(HttpStatusCode.ServiceUnavailable);
                }

                var txt = stream.ToString(this.ContentEncoding);

                var result = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.PutDownloadTxt(txt, Commit);

                if (result.StartsWith("400\r\n"))
                {
                    throw new WebFaultException<string>(result.Substring(5), HttpStatusCode.BadRequest);
                }
                // Does the same five-character strip for a "500\r\n" prefix and maps it to 500
                // Internal Server Error.
                if (result.StartsWith("500\r\n"))
                {
                    throw new WebFaultException<string>(result.Substring(5), HttpStatusCode.InternalServerError);
                }
            }
            catch (Exception ex)
            {
                // The WebFaultException<string> thrown above is caught here as well, so the client
                // receives whatever CreateWebFaultException makes of it.
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region network/control/event_notify

        /// <summary>
        /// Reads the whole request body into a byte array without interpreting it. The bytes are
        /// passed to PluginCaller.EventNotify along with the caller's RemoteAddress and the request
        /// ContentType.
        /// </summary>
        public void PostStream_ControlEventNotify(Stream stream)
        {
            try
            {
                var bytes = stream.ToBytes();

                ipc.IpcObjectSingleton<ipc.PluginCaller>.instance.EventNotify(this.RemoteAddress, this.ContentType, bytes);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        #endregion


        #region control/md_operation/svs
        /// <summary>
        /// From here the loop-recording getters catch WebProtocolException first and rethrow it
        /// unchanged, keeping whatever status it already carries. Only other exceptions are passed
        /// to CreateWebFaultException.
        /// </summary>
        public svs_t Get_ControlSvs()
        {
            try
            {
                return svs_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/svs/loop_rec
        /// <summary>
        /// Uses the same create-and-rethrow pattern as the svs getter, for the loop_rec node.
        /// </summary>
        public loop_rec_t Get_ControlSvsLoopRec()
        {
            try
            {
                return loop_rec_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        #endregion

        #region control/md_operation/svs/loop_rec/contents
        /// <summary>
        /// The contents list gets ContentName as well as the path and depth. This is the same name
        /// that the single-content operations below use to pick their target.
        /// </summary>
        public contents_t Get_ControlSvsLoopRecContents()
        {
            try
            {
                return contents_t.Create(this.RequestPath, Expanded(int.MaxValue), ContentName);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Builds one content entry from RequestPath, Expanded(int.MaxValue) and ContentName.
        /// </summary>
        public content_t Get_ControlSvsLoopRecContentsContent()
        {
            try
            {
                return content_t.Create(this.RequestPath, Expanded(int.MaxValue), ContentName);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Unlike the other getters, lost_data_periods_t.Create receives ContentName and Count
        /// first, then RequestPath and a literal false, and it gets no Expanded depth.
        /// </summary>
        public lost_data_periods_t Get_ControlSvsLoopRecContentsContentLostDataPeriods()
        {
            try
            {
                return lost_data_periods_t.Create(ContentName, Count, this.RequestPath, false);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// POST calls Add on the deserialized content and reads no ContentName. It has no
        /// WebProtocolException catch, so such an exception also goes through
        /// CreateWebFaultException.
        /// </summary>
        public void Post_ControlSvsLoopRecContentsContent(content_t content)
        {
            try
            {
                content.Add();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// PUT calls Update on the posted content without ContentName. Like POST, it converts every
        /// exception.
        /// </summary>
        public void Put_ControlSvsLoopRecContentsContent(content_t content)
        {
            try
            {
                content.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// DELETE takes no body; the content is removed by name through
        /// content_t.Delete(ContentName).
        /// </summary>
        public void Delete_ControlSvsLoopRecContentsContent()
        {
            try
            {
                content_t.Delete(ContentName);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// The exports operations have no WebProtocolException catch, so every exception they raise
        /// is converted.
        /// </summary>
        public exports_t Get_ControlSvsLoopRecContentsContentExports()
        {
            try
            {
                return exports_t.Create(this.RequestPath, Expanded(int.MaxValue), ContentName);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// ID is a nullable long taken from the "ID" query parameter through TryInt64. It is passed
        /// to export_t.Create whether or not it has a value.
        /// </summary>
        public export_t Get_ControlSvsLoopRecContentsContentExportsExport()
        {
            try
            {
                var ID = Query("ID").TryInt64();

                return export_t.Create(this.RequestPath, Expanded(int.MaxValue), ID);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// The export_t that Start(ContentName) returns on the posted object becomes the response
        /// body.
        /// </summary>
        public export_t Post_ControlSvsLoopRecContentsContentExportsExport(export_t export)
        {
            try
            {
                return export.Start(ContentName);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Stop is called in one of two forms. With no ID value, Stop is called with ContentName;
        /// with one, it is called with the ID. So "?ID=42" stops export 42, while a bare DELETE
        /// stops by content name.
        /// </summary>
        public void Delete_ControlSvsLoopRecContentsContentExportsExport()
        {
            try
            {
                var ID = Query("ID").TryInt64();

                if (!ID.HasValue)
                {
                    export_t.Stop(ContentName);
                }
                else
                {
                    export_t.Stop(ID);
                }
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/svs/loop_rec/source_contents
        /// <summary>
        /// Lists source contents from RequestPath and Expanded(int.MaxValue); no ContentName is
        /// involved.
        /// </summary>
        public source_contents_t Get_ControlSvsLoopRecSourceContents()
        {
            try
            {
                return source_contents_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// source_content_t.Create takes only ContentName, with no path or depth.
        /// </summary>
        public source_content_t Get_ControlSvsLoopRecSourceContentsSourceContent()
        {
            try
            {
                return source_content_t.Create(ContentName);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// POST calls Add on the posted source content without ContentName, while PUT below passes
        /// ContentName to Update.
        /// </summary>
        public void Post_ControlSvsLoopRecSourceContentsSourceContent(source_content_t source_content)
        {
            try
            {
                source_content.Add();
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// ContentName selects which source content the posted values are applied to.
        /// </summary>
        public void Put_ControlSvsLoopRecSourceContentsSourceContent(source_content_t source_content)
        {
            try
            {
                source_content.Update(ContentName);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// Removes a source content by ContentName; no body is read.
        /// </summary>
        public void Delete_ControlSvsLoopRecSourceContentsSourceContent()
        {
            try
            {
                source_content_t.Delete(ContentName);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring
        /// <summary>
        /// The monitoring operations have no WebProtocolException catch, so every exception they
        /// raise passes through CreateWebFaultException.
        /// </summary>
        public monitoring_t Get_ControlMonitoring()
        {
            try
            {
                return monitoring_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// PUT applies the posted monitoring_t by calling its own Update.
        /// </summary>
        public void Put_ControlMonitoring(monitoring_t monitoring)
        {
            try
            {
                monitoring.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        #endregion

        #region control/md_operation/monitoring/logging
        /// <summary>
        /// Builds the logging node from RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public logging_t Get_ControlMonitoringLogging()
        {
            try
            {
                return logging_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Calls Update on the posted logging_t.
        /// </summary>
        public void Put_ControlMonitoringLogging(logging_t logging)
        {
            try
            {
                logging.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring/logging/operation_log
        /// <summary>
        /// Builds the operation_log node from RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public operation_log_t Get_ControlMonitoringLoggingOperationLog()
        {
            try
            {
                return operation_log_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring/logging/operation_log/files
        /// <summary>
        /// Lists files from the directory held in WatchesDB.operation_log_dir. That value is passed
        /// to files_t.Create without the empty check that the single-file operations make.
        /// </summary>
        public files_t Get_ControlMonitoringLoggingOperationLogFiles()
        {
            try
            {
                var dir = IpcObjectSingleton<WatchesDB>.instance.operation_log_dir;

                return files_t.Create(this.RequestPath, Expanded(int.MaxValue), dir);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/logging/operation_log/files/<file>
        /// <summary>
        /// Returns one operation log file as a stream. With no operation log directory (null or
        /// empty), it returns null without touching the file system. Otherwise the name is joined
        /// to dir by CombineLogFilePath, and FileOperation.GetFile reads the result.
        /// </summary>
        public Stream Get_ControlMonitoringLoggingOperationLogFilesFile(string file)
        {
            try
            {
                var dir = IpcObjectSingleton<WatchesDB>.instance.operation_log_dir;

                if (string.IsNullOrEmpty(dir))
                {
                    return null;
                }

                // Reassigning file means GetFile receives the joined, backslash-normalised path,
                // not the raw name from the URL. A name that resolves outside dir throws 400 here,
                // before any file access.
                file = CombineLogFilePath(dir, file);
                return IpcObjectSingleton<FileOperation>.instance.GetFile(file);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Deletes one operation log file. When no directory is configured, it returns without
        /// error and without deleting anything.
        /// </summary>
        public void Delete_ControlMonitoringLoggingOperationLogFilesFile(string file)
        {
            try
            {
                var dir = IpcObjectSingleton<WatchesDB>.instance.operation_log_dir;

                if (string.IsNullOrEmpty(dir))
                {
                    return;
                }

                // The same CombineLogFilePath check must run before DeleteFile, so a delete can
                // reach only paths under dir.
                file = CombineLogFilePath(dir, file);
                IpcObjectSingleton<FileOperation>.instance.DeleteFile(file);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring/logging/collected_log
        /// <summary>
        /// Builds the collected_log node from RequestPath and Expanded(int.MaxValue).
        /// </summary>
        public collected_log_t Get_ControlMonitoringLoggingCollectedLog()
        {
            try
            {
                return collected_log_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Calls Update on the posted collected_log_t.
        /// </summary>
        public void Put_ControlMonitoringLoggingCollectedLog(collected_log_t collected_log)
        {
            try
            {
                collected_log.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/logging/collected_log/retention_days
        /// <summary>
        /// retention_days_t.Create takes no arguments. PUT calls Update on the posted value.
        /// </summary>
        public retention_days_t Get_ControlMonitoringLoggingCollectedLogRetentionDays()
        {
            try
            {
                return retention_days_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringLoggingCollectedLogRetentionDays(retention_days_t retention_days)
        {
            try
            {
                retention_days.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring/logging/collected_log/files
        /// <summary>
        /// Lists files from WatchesDB.collected_log_dir, passed to files_t.Create as it stands.
        /// </summary>
        public files_t Get_ControlMonitoringLoggingCollectedLogFiles()
        {
            try
            {
                var dir = IpcObjectSingleton<WatchesDB>.instance.collected_log_dir;

                return files_t.Create(this.RequestPath, Expanded(int.MaxValue), dir);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/logging/collected_log/files/<file>
        /// <summary>
        /// Works like the operation log file getter but uses collected_log_dir. It returns null
        /// when that directory is empty and throws 400 for names that resolve outside it.
        /// </summary>
        public Stream Get_ControlMonitoringLoggingCollectedLogFilesFile(string file)
        {
            try
            {
                var dir = IpcObjectSingleton<WatchesDB>.instance.collected_log_dir;

                if (string.IsNullOrEmpty(dir))
                {
                    return null;
                }

                file = CombineLogFilePath(dir, file);
                return IpcObjectSingleton<FileOperation>.instance.GetFile(file);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Works like the operation log delete but under collected_log_dir. It returns without
        /// error when no directory is set.
        /// </summary>
        public void Delete_ControlMonitoringLoggingCollectedLogFilesFile(string file)
        {
            try
            {
                var dir = IpcObjectSingleton<WatchesDB>.instance.collected_log_dir;

                if (string.IsNullOrEmpty(dir))
                {
                    return;
                }

                file = CombineLogFilePath(dir, file);
                IpcObjectSingleton<FileOperation>.instance.DeleteFile(file);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring/logging/syslog_server
        /// <summary>
        /// Builds syslog_server_t from RequestPath and Expanded(int.MaxValue). PUT calls Update on
        /// the posted object.
        /// </summary>
        public syslog_server_t Get_ControlMonitoringSyslogServer()
        {
            try
            {
                return syslog_server_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringSyslogServer(syslog_server_t syslog_server)
        {
            try
            {
                syslog_server.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/logging/syslog_server/relay
        /// <summary>
        /// relay_t.Create takes no arguments. The PUT below calls Update on the posted relay_t.
        /// </summary>
        public relay_t Get_ControlMonitoringSyslogServerRelay()
        {
            try
            {
                return relay_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringSyslogServerRelay(relay_t relay)
        {
            try
            {
                relay.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #region control/md_operation/monitoring/mail_notification
        /// <summary>
        /// Builds mail_notification_t from RequestPath and Expanded(int.MaxValue). PUT calls Update
        /// on the posted object.
        /// </summary>
        public mail_notification_t Get_ControlMonitoringMailNotification()
        {
            try
            {
                return mail_notification_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotification(mail_notification_t mail_notification)
        {
            try
            {
                mail_notification.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/mail
        /// <summary>
        /// Sends a mail built from the posted subject and body. A missing subject or body object
        /// becomes an empty string; otherwise its text goes through TryString(""). A post with a
        /// body but no subject therefore sends an empty subject.
        /// </summary>
        public void Post_ControlMonitoringMailNotificationMail(mail_t mail)
        {
            try
            {
                var subject = (mail.subject == null) ? "" : mail.subject.text.TryString("");
                var body = (mail.body == null) ? "" : mail.body.text.TryString("");

                // WatchesDB.SendMail does the sending, and the client gets no response body.
                IpcObjectSingleton<WatchesDB>.instance.SendMail(subject, body);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/title
        /// <summary>
        /// title_t.Create takes no arguments. PUT calls Update on the posted title_t.
        /// </summary>
        public title_t Get_ControlMonitoringMailNotificationTitle()
        {
            try
            {
                return title_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationTitle(title_t title)
        {
            try
            {
                title.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/caption_of_status
        /// <summary>
        /// Builds caption_of_status_t from RequestPath and Expanded(int.MaxValue). Its three
        /// children below each have their own argument-free Create.
        /// </summary>
        public caption_of_status_t Get_ControlMonitoringMailNotificationCaptionOfStatus()
        {
            try
            {
                return caption_of_status_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationCaptionOfStatus(caption_of_status_t caption_of_status)
        {
            try
            {
                caption_of_status.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/caption_of_status/occurred
        /// <summary>
        /// occurred_t is read with Create() and written with Update() on the posted object.
        /// </summary>
        public occurred_t Get_ControlMonitoringMailNotificationCaptionOfStatusOccurred()
        {
            try
            {
                return occurred_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationCaptionOfStatusOccurred(occurred_t occurred)
        {
            try
            {
                occurred.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/caption_of_status/ongoing
        /// <summary>
        /// ongoing_t is read with Create() and written with Update() on the posted object.
        /// </summary>
        public ongoing_t Get_ControlMonitoringMailNotificationCaptionOfStatusOngoing()
        {
            try
            {
                return ongoing_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationCaptionOfStatusOngoing(ongoing_t ongoing)
        {
            try
            {
                ongoing.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/caption_of_status/recovered
        /// <summary>
        /// recovered_t is read with Create() and written with Update() on the posted object.
        /// </summary>
        public recovered_t Get_ControlMonitoringMailNotificationCaptionOfStatusRecovered()
        {
            try
            {
                return recovered_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationCaptionOfStatusRecovered(recovered_t recovered)
        {
            try
            {
                recovered.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/interval
        /// <summary>
        /// The interval is stored in WatchesDB.mail_interval as a string. It is converted through
        /// TryInt32(0) and reported with the unit text "msec".
        /// </summary>
        public interval_t Get_ControlMonitoringMailNotificationInterval()
        {
            try
            {
                return interval_t.Create("msec", IpcObjectSingleton<WatchesDB>.instance.mail_interval.TryInt32(0));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Only millisec is read from the posted interval, and it is written back as its string
        /// form. So a millisec of 30000 is stored as "30000" and comes back as 30000 from the
        /// getter above.
        /// </summary>
        public void Put_ControlMonitoringMailNotificationInterval(interval_t interval)
        {
            try
            {
                IpcObjectSingleton<WatchesDB>.instance.mail_interval = interval.millisec.ToString();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/SMTP_server
        /// <summary>
        /// Builds SMTP_server_t from RequestPath and Expanded(int.MaxValue). PUT calls Update on
        /// the posted object.
        /// </summary>
        public SMTP_server_t Get_ControlMonitoringMailNotificationSMTPServer()
        {
            try
            {
                return SMTP_server_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationSMTPServer(SMTP_server_t SMTP_server)
        {
            try
            {
                SMTP_server.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/SMTP_server/host_name
        /// <summary>
        /// host_name_t.Create takes no arguments. PUT calls Update on the posted host_name_t.
        /// </summary>
        public host_name_t Get_ControlMonitoringMailNotificationSMTPServerHostName()
        {
            try
            {
                return host_name_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationSMTPServerHostName(host_name_t host_name)
        {
            try
            {
                host_name.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/SMTP_server/port
        /// <summary>
        /// port_t.Create takes no arguments. PUT calls Update on the posted port_t.
        /// </summary>
        public port_t Get_ControlMonitoringMailNotificationSMTPServerPort()
        {
            try
            {
                return port_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationSMTPServerPort(port_t port)
        {
            try
            {
                port.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/SMTP_server/user_name
        /// <summary>
        /// The user name is read from WatchesDB.SMTP_user and passed into Create, unlike host_name
        /// and port, whose Create takes nothing.
        /// </summary>
        public user_name_t Get_ControlMonitoringMailNotificationSMTPServerUserName()
        {
            try
            {
                return user_name_t.Create(IpcObjectSingleton<WatchesDB>.instance.SMTP_user);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the posted text, through TryString(""), straight into WatchesDB.SMTP_user.
        /// </summary>
        public void Put_ControlMonitoringMailNotificationSMTPServerUserName(user_name_t user_name)
        {
            try
            {
                IpcObjectSingleton<WatchesDB>.instance.SMTP_user = user_name.text.TryString("");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/SMTP_server/password
        /// <summary>
        /// The getter returns null, so the stored SMTP password is never part of a response. Only
        /// the setter below touches WatchesDB.SMTP_password.
        /// </summary>
        public password_t Get_ControlMonitoringMailNotificationSMTPServerPassword()
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Writes the posted text, through TryString(""), into WatchesDB.SMTP_password.
        /// </summary>
        public void Put_ControlMonitoringMailNotificationSMTPServerPassword(password_t password)
        {
            try
            {
                IpcObjectSingleton<WatchesDB>.instance.SMTP_password = password.text.TryString("");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/SMTP_server/SSL
        /// <summary>
        /// SSL_t.Create takes no arguments. PUT calls Update on the posted SSL_t.
        /// </summary>
        public SSL_t Get_ControlMonitoringMailNotificationSMTPServerSSL()
        {
            try
            {
                return SSL_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationSMTPServerSSL(SSL_t SSL)
        {
            try
            {
                SSL.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/sender_address
        /// <summary>
        /// sender_address_t.Create takes no arguments. PUT calls Update on the posted object.
        /// </summary>
        public sender_address_t Get_ControlMonitoringMailNotificationSenderAddress()
        {
            try
            {
                return sender_address_t.Create();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        public void Put_ControlMonitoringMailNotificationSenderAddress(sender_address_t sender_address)
        {
            try
            {
                sender_address.Update();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/recipients
        /// <summary>
        /// Builds recipients_t from RequestPath and Expanded(int.MaxValue); this resource has no
        /// PUT here.
        /// </summary>
        public recipients_t Get_ControlMonitoringMailNotificationRecipients()
        {
            try
            {
                return recipients_t.Create(this.RequestPath, Expanded(int.MaxValue));
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion
        #region control/md_operation/monitoring/mail_notification/recipients/recipient
        /// <summary>
        /// The "address" query parameter is passed as the third argument to recipient_t.Create to
        /// choose the recipient returned.
        /// </summary>
        public recipient_t Get_ControlMonitoringMailNotificationRecipientsRecipient()
        {
            try
            {
                var address = Query("address");

                return recipient_t.Create(this.RequestPath, Expanded(int.MaxValue), address);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        /// <summary>
        /// POST calls Insert on the posted recipient and reads no query address.
        /// </summary>
        public void Post_ControlMonitoringMailNotificationRecipientsRecipient(recipient_t recipient)
        {
            try
            {
                recipient.Insert();
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// PUT reads the "address" query value and gives it to Update on the posted recipient, so
        /// both the query address and the body reach Update.
        /// </summary>
        public void Put_ControlMonitoringMailNotificationRecipientsRecipient(recipient_t recipient)
        {
            try
            {
                var address = Query("address");

                recipient.Update(address);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Joins a log directory and a requested file name and returns the joined path. It throws
        /// 400 Bad Request if the name resolves to anywhere outside the directory.
        /// </summary>
        private static string CombineLogFilePath(string dir, string file)
        {
            // Forward slashes become backslashes after joining, so "sub/a.log" under C:\logs
            // becomes C:\logs\sub\a.log. If file is an absolute path, Path.Combine returns it
            // alone, and the test below rejects it unless it lies under dir.
            var path = System.IO.Path.Combine(dir, file).Replace("/", "\\");
            // root is dir's full path with trailing slashes cut and one DirectorySeparatorChar
            // added, so both C:\logs and C:\logs\ give C:\logs\. The closing separator stops a
            // sibling such as C:\logs2\x from matching by prefix.
            var root = System.IO.Path.GetFullPath(dir).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            // GetFullPath resolves "." and ".." segments, so C:\logs\..\x.txt becomes C:\x.txt
            // before the prefix test and fails it.
            var full = System.IO.Path.GetFullPath(path);

            // The test ignores case. When dir has no trailing separator, an empty file name joins
            // to dir itself, whose full path lacks the closing separator, so it is rejected too.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new WebFaultException(HttpStatusCode.BadRequest);
            }

            // The joined path is returned, not the resolved full path; the test above has already
            // checked where that path resolves.
            return path;
        }
    }
}

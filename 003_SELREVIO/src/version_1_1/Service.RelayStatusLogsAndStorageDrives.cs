/*
 * Serves relay status over HTTP in two groups: text logs that can be read and, for some channels,
 * uploaded, and status nodes for the storage drives named default, USB1, USB2, internal_HDD and
 * SD. Each handler starts a TimeKeeper from RelayTimeout and passes timeKeeper.remain both to
 * CreateAccessor and to the accessor call, so both steps are bounded by the same TimeKeeper. Log
 * reads turn query values into a line count and an optional time window, call GetLog with a
 * channel name, and return CRLF-joined UTF-8 text. Drive handlers return objects built by Create
 * factories of relay.status types. Every exception leaves through CreateWebFaultException.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Web;
using System.Text;
using System.Linq;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Data.SQLite;
using System.ServiceProcess;
using System.DirectoryServices.AccountManagement;

using SELREVIO.version_1_1.util;
using SELREVIO.version_1_1.relay;
using SELREVIO.version_1_1.settings;


namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper,
                                   IService
    {
    #region System Status failout
        /// <summary>
        /// Returns the "recording" channel as plain text, filtered by the optional "line", from and
        /// to query values.
        /// </summary>
        public Stream Get_RelayStatusRecordingLog()
        {
            try
            {
                // The TimeKeeper is started before any query parsing, so slow parsing also counts
                // against RelayTimeout.
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // A missing or non-numeric "line" value gives 0, which goes to GetLog unchanged.
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                // A missing or empty from value becomes null, so ToDateTime is never called on an
                // empty string; any exception ToDateTime raises for a non-empty value reaches the
                // catch below.
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                // The to value follows the same rule as from, and the two are passed
                // independently, so either end of the window can be left open by omitting it.
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // remain is read twice: once to bound accessor creation and again, later, for
                // GetLog, so the log query gets whatever time accessor creation left.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "recording", last, from, to);
                // The declared charset is utf-8 because the stream below is encoded with
                // Encoding.UTF8; changing one without the other would make clients misread
                // non-ASCII log text.
                ContentType = "text/plain; charset=utf-8";
                // The returned lines are joined with CRLF as the separator and encoded as UTF-8
                // into the response stream.
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                // Wraps every failure in this handler, including query parsing and accessor
                // creation, so callers get a web fault rather than an unhandled exception.
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Uploads text to the "recording" channel; the whole request body is treated as one log
        /// string.
        /// </summary>
        public void Put_RelayStatusRecordingLog(Stream stream)
        {
            try
            {
                // The TimeKeeper starts before the body is read, so a slow upload uses up time
                // that PutLog would otherwise get.
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The accessor is created before the body is decoded, so a connection failure is
                // reported without reading the stream.
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                // Decoded with ContentEncoding rather than a fixed UTF-8, unlike the read
                // handlers, which always answer in UTF-8.
                string log = stream.ToString(ContentEncoding);
                // Nothing is returned, so success is signalled only by the absence of a fault.
                accessor.PutLog(timeKeeper.remain, "recording", log);
            }
            catch (Exception ex)
            {
                // Failures in decoding or in PutLog are reported through the same fault conversion
                // as the read handlers.
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Same steps as the recording read, with the channel name "serial".
        /// </summary>
        public Stream Get_RelayStatusSerialLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // An absent "line" value gives 0 here as in every other log reader.
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // The channel name is the only difference from the recording reader; keep it in
                // step with the matching Put handler so reads return what was written.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "serial", last, from, to);
                ContentType = "text/plain; charset=utf-8";
                // Output uses CRLF between lines, the same as every other log reader.
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Uploads text to the "serial" channel by the same steps as the recording upload.
        /// </summary>
        public void Put_RelayStatusSerialLog(Stream stream)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                // The body is decoded with ContentEncoding before the accessor receives it, so
                // PutLog gets a string, not bytes.
                string log = stream.ToString(ContentEncoding);
                // The channel name passed here must match the one Get_RelayStatusSerialLog reads.
                accessor.PutLog(timeKeeper.remain, "serial", log);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the "transfer" channel, with the same line and time-window handling as the other
        /// log readers.
        /// </summary>
        public Stream Get_RelayStatusTransferLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // As in the other readers, an unparsable "line" value is replaced by 0 rather than
                // rejected.
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // GetLog is called with the "transfer" channel name, which is what distinguishes
                // this reader.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "transfer", last, from, to);
                ContentType = "text/plain; charset=utf-8";
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Uploads text to the "transfer" channel.
        /// </summary>
        public void Put_RelayStatusTransferLog(Stream stream)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                string log = stream.ToString(ContentEncoding);
                // The whole decoded body goes to PutLog as one string under "transfer".
                accessor.PutLog(timeKeeper.remain, "transfer", log);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the "full" channel as CRLF-joined UTF-8 text.
        /// </summary>
        public Stream Get_RelayStatusFullLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                // From and to follow the same null-when-empty rule here as in every other log
                // reader.
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // Uses the channel name "full", which is otherwise handled exactly like the
                // narrower channels.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "full", last, from, to);
                ContentType = "text/plain; charset=utf-8";
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Uploads text to the "full" channel.
        /// </summary>
        public void Put_RelayStatusFullLog(Stream stream)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                string log = stream.ToString(ContentEncoding);
                // Writes under "full", the name Get_RelayStatusFullLog reads.
                accessor.PutLog(timeKeeper.remain, "full", log);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the "error" channel with the same query handling as the other log readers.
        /// </summary>
        public Stream Get_RelayStatusErrorLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // GetLog is called with the "error" channel name.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "error", last, from, to);
                ContentType = "text/plain; charset=utf-8";
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Uploads text to the "error" channel.
        /// </summary>
        public void Put_RelayStatusErrorLog(Stream stream)
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                IAccessor accessor = CreateAccessor(timeKeeper.remain);
                string log = stream.ToString(ContentEncoding);
                // Writes under "error", the name Get_RelayStatusErrorLog reads.
                accessor.PutLog(timeKeeper.remain, "error", log);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the "debug" channel; this section has no matching upload handler for it.
        /// </summary>
        public Stream Get_RelayStatusDebugLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // GetLog is called with the "debug" channel name.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "debug", last, from, to);
                ContentType = "text/plain; charset=utf-8";
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns one exported log document; unlike the channel readers it reads no query values,
        /// so no line count or time window applies.
        /// </summary>
        public Stream Get_RelayStatusExportLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // ExportLog yields a single string rather than an array of lines, so no separator
                // is added.
                string log = CreateAccessor(timeKeeper.remain).ExportLog(timeKeeper.remain);
                ContentType = "text/plain; charset=utf-8";
                // Encoded as UTF-8 to match the charset set just above.
                return log.ToStream(Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the "redirect" channel with the same line and time-window handling as the other
        /// log readers.
        /// </summary>
        public Stream Get_RelayStatusRedirectLog()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                int last = Query("line").TryInt32(0);
                string from_str = Query(from_types);
                string to_str = Query(to_types);
                DateTime? from = from_str.IsNullOrEmpty() ? (DateTime?)null : from_str.ToDateTime();
                DateTime? to = to_str.IsNullOrEmpty() ? (DateTime?)null : to_str.ToDateTime();
                // GetLog is called with the "redirect" channel name.
                string[] logs = CreateAccessor(timeKeeper.remain).GetLog(timeKeeper.remain, "redirect", last, from, to);
                ContentType = "text/plain; charset=utf-8";
                return logs.ToStream("\r\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the storage_drives status node built from the request path, with expansion
        /// capped at Int32.MaxValue.
        /// </summary>
        public relay.status.storage_drives_t Get_RelayStatusStorageDrives()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Passes Int32.MaxValue to Expanded; the accessor is created inside the argument
                // list, after the TimeKeeper has started. The last argument is null.
                return relay.status.storage_drives_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the node for the drive named default.
        /// </summary>
        public relay.status.default_t Get_RelayStatusStorageDrivesDefault()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Built by the same kind of call as the storage_drives node, with RequestPath and
                // the Int32.MaxValue expansion value.
                return relay.status.default_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the file system of the default drive.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesDefaultFileSystem()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Leaf nodes receive a fixed status path instead of RequestPath and no expansion
                // value, so their result does not depend on the request URL.
                return relay.status.file_system_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/default/file_system");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the access mode of the default drive through a fixed status path.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesDefaultAccessMode()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The path segment after default names the value; the same pattern repeats for
                // each drive.
                return relay.status.access_mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/default/access_mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the size of the default drive.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesDefaultSize()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Follows the same leaf pattern: TimeKeeper, new accessor, null, fixed path.
                return relay.status.size_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/default/size");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the used space of the default drive.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesDefaultUsed()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The fixed path ends in "used" under storage_drives/default.
                return relay.status.used_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/default/used");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the free space of the default drive.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesDefaultFree()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The fixed path ends in "free" under storage_drives/default.
                return relay.status.free_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/default/free");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the file listing of the default drive.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesDefaultFiles()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The files_t type in the internal_HDD namespace serves every drive; the drive
                // name in the last argument, here "default", selects which one is listed.
                return relay.status.storage_drives.internal_HDD.files.files_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), "default");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 drive node, built like the default node with RequestPath and maximal
        /// expansion.
        /// </summary>
        public relay.status.USB1_t Get_RelayStatusStorageDrivesUSB1()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Passes null as the last argument, as the other drive nodes do.
                return relay.status.USB1_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 file system through a fixed status path.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesUSB1FileSystem()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Only the drive segment of the path differs from the default-drive version.
                return relay.status.file_system_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB1/file_system");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 access mode.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesUSB1AccessMode()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.access_mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB1/access_mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 size.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesUSB1Size()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.size_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB1/size");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 used space.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesUSB1Used()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.used_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB1/used");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 free space.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesUSB1Free()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.free_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB1/free");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB1 file listing.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesUSB1Files()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The drive name "USB1" is the only difference from the default-drive listing
                // call.
                return relay.status.storage_drives.internal_HDD.files.files_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), "USB1");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 drive node, built like the USB1 node.
        /// </summary>
        public relay.status.USB2_t Get_RelayStatusStorageDrivesUSB2()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.USB2_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 file system.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesUSB2FileSystem()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Only the drive segment of the path differs from the USB1 version.
                return relay.status.file_system_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB2/file_system");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 access mode.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesUSB2AccessMode()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.access_mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB2/access_mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 size.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesUSB2Size()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.size_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB2/size");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 used space.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesUSB2Used()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.used_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB2/used");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 free space.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesUSB2Free()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.free_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/USB2/free");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the USB2 file listing.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesUSB2Files()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The drive name "USB2" selects the drive for the shared files_t factory.
                return relay.status.storage_drives.internal_HDD.files.files_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), "USB2");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD drive node.
        /// </summary>
        public relay.status.internal_HDD_t Get_RelayStatusStorageDrivesInternalHDD()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Built with RequestPath and maximal expansion, like the other drive nodes.
                return relay.status.internal_HDD_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD file system.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesInternalHDDFileSystem()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.file_system_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/internal_HDD/file_system");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD access mode.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesInternalHDDAccessMode()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.access_mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/internal_HDD/access_mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD size.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesInternalHDDSize()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.size_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/internal_HDD/size");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD used space.
        /// </summary>
        public relay.status.used_t Get_RelayStatusStorageDrivesInternalHDDUsed()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.used_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/internal_HDD/used");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD free space.
        /// </summary>
        public relay.status.free_t Get_RelayStatusStorageDrivesInternalHDDFree()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.free_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/internal_HDD/free");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the internal_HDD file listing.
        /// </summary>
        public relay.status.storage_drives.internal_HDD.files.files_t Get_RelayStatusStorageDrivesInternalHDDFiles()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // The drive name "internal_HDD" must match the path segment the leaf handlers use
                // for this drive.
                return relay.status.storage_drives.internal_HDD.files.files_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), "internal_HDD");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the SD drive node.
        /// </summary>
        public relay.status.SD_t Get_RelayStatusStorageDrivesSD()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                // Built with RequestPath and maximal expansion, like the other drive nodes.
                return relay.status.SD_t.Create(RequestPath, Expanded(Int32.MaxValue), timeKeeper, CreateAccessor(timeKeeper.remain), null);
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the SD file system.
        /// </summary>
        public relay.status.file_system_t Get_RelayStatusStorageDrivesSDFileSystem()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.file_system_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/SD/file_system");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the SD access mode.
        /// </summary>
        public relay.status.access_mode_t Get_RelayStatusStorageDrivesSDAccessMode()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.access_mode_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/SD/access_mode");
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException(ex);
            }
        }

        /// <summary>
        /// Returns the SD size through a fixed status path.
        /// </summary>
        public relay.status.size_t Get_RelayStatusStorageDrivesSDSize()
        {
            try
            {
                TimeKeeper timeKeeper = new TimeKeeper(RelayTimeout);
                return relay.status.size_t.Create(timeKeeper, CreateAccessor(timeKeeper.remain), null, "/status/storage_drives/SD/size");
            }
            catch (Exception ex)
            {
                // As in every handler here, any failure, including accessor creation, is rethrown
                // as the result of CreateWebFaultException.
                throw CreateWebFaultException(ex);
            }
        }
    #endregion
    }
}

/*
 * Serves the relay status routes and the three relay log routes by forwarding each request to an
 * accessor created for that call. Every handler starts a TimeKeeper from RelayTimeout, creates the
 * accessor with the time left, and passes both to a static Create on the matching status type,
 * whose result is returned as the response. Grouping routes also pass RequestPath and Expanded(),
 * and some leaf routes pass a status path string. The log handlers read query bounds or the
 * request body and call GetLog or PutLog on the accessor. Every exception is rethrown through
 * CreateWebFaultException.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using SELREVIO.version_1_1.relay.status;
using SELREVIO.version_1_1.util;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using Microsoft.ServiceModel.Web;

namespace SELREVIO.version_1_1
{
    public partial class Service : WebOperationHelper, IService
    {
        #region "/relay/status/contents_transfer/failed_files/total_size_of_files"
        /// <summary>
        /// Leaf route handler. Its path argument starts at /status rather than /relay/status, as
        /// every path argument in this file does.
        /// </summary>
        public total_size_of_files_t Get_RelayStatusContentsTransferFailedFilesTotalSizeOfFiles()
        {
            // The try block covers the keeper, the accessor and Create, so a failure in any of
            // them takes the same fault path.
            try
            {
                // Started first so that timeout.remain, read when the accessor is created, and the
                // keeper passed to Create both come from the one RelayTimeout started at the top
                // of this request.
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf form of Create: keeper, accessor, null, then a status path. There is no
                // RequestPath or Expanded() here, unlike the grouping handlers below.
                return total_size_of_files_t.Create( timeout, this.CreateAccessor( timeout.remain ), null, "/status/contents_transfer/failed_files/total_size_of_files" );
            }
            catch (Exception ex)
            {
                // Any failure leaves as the fault built by CreateWebFaultException, including one
                // raised inside Create, rather than as the raw exception type.
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/contents_transfer/failed_files"
        /// <summary>
        /// The region route ends at failed_files, but the status path passed below ends one level
        /// deeper, at failed_files/files.
        /// </summary>
        public files_t Get_RelayStatusContentsTransferFailedFilesFiles()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Uses both argument styles: RequestPath and Expanded() as a grouping node does,
                // and an explicit status path as a leaf does.
                return files_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null, "/status/contents_transfer/failed_files/files" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/contents_transfer/transferring_file"
        /// <summary>
        /// Grouping route whose children are the file, size and transferred_size handlers that
        /// follow.
        /// </summary>
        public transferring_file_t Get_RelayStatusContentsTransferTransferringFile()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // No status path is passed here. The node is described only by RequestPath and
                // this.Expanded(), which are read from the current request.
                return transferring_file_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/contents_transfer/transferring_file/file"
        /// <summary>
        /// The only handler in this file that casts its null argument.
        /// </summary>
        public file_t Get_RelayStatusContentsTransferTransferringFileFile()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // The (Hashtable) cast on null fixes at compile time which Create overload binds.
                // Removing it can change the chosen overload or make the call ambiguous.
                return file_t.Create( timeout, this.CreateAccessor( timeout.remain ), (Hashtable)null, "/status/contents_transfer/transferring_file/file" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/contents_transfer/transferring_file/size"
        /// <summary>
        /// Size of the file currently being transferred, read through the leaf form of Create.
        /// </summary>
        public size_t Get_RelayStatusContentsTransferTransferringFileSize()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // The path must match the region route after its /relay prefix, or Create is asked
                // about a different status node.
                return size_t.Create( timeout, this.CreateAccessor( timeout.remain ), null, "/status/contents_transfer/transferring_file/size" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/contents_transfer/transferring_file/transferred_size"
        /// <summary>
        /// Same pattern as the size handler. Only the returned type and the path string differ.
        /// </summary>
        public transferred_size_t Get_RelayStatusContentsTransferTransferringFileTransferredSize()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf call with an explicit status path, like the handler above.
                return transferred_size_t.Create( timeout, this.CreateAccessor( timeout.remain ), null, "/status/contents_transfer/transferring_file/transferred_size" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback"
        /// <summary>
        /// Grouping route for playback. Its children are main_window, ticker_1, ticker_2, image_1,
        /// html_1 and clock, each handled below with the same call shape.
        /// </summary>
        public playback_t Get_RelayStatusPlayback()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // The grouping form of Create forwards the raw RequestPath and the Expanded()
                // result, so the response depends on the request as well as on the accessor.
                return playback_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback/main_window"
        /// <summary>
        /// A child of playback that still uses the grouping form, not the leaf form.
        /// </summary>
        public main_window_t Get_RelayStatusPlaybackMainWindow()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Each call here builds a new accessor for this request, and nothing is kept
                // between requests.
                return main_window_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback/ticker_1"
        /// <summary>
        /// The ticker_1 and ticker_2 handlers differ only in the type whose Create is called.
        /// </summary>
        public ticker_1_t Get_RelayStatusPlaybackTicker1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same grouping call as main_window.
                return ticker_1_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback/ticker_2"
        /// <summary>
        /// Mirrors ticker_1 with ticker_2_t.
        /// </summary>
        public ticker_2_t Get_RelayStatusPlaybackTicker2()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                return ticker_2_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback/image_1"
        /// <summary>
        /// Image slot handler in the grouping form.
        /// </summary>
        public image_1_t Get_RelayStatusPlaybackImage1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same grouping call as the other playback children.
                return image_1_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback/html_1"
        /// <summary>
        /// HTML slot handler in the grouping form.
        /// </summary>
        public html_1_t Get_RelayStatusPlaybackHtml1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                return html_1_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/playback/clock"
        /// <summary>
        /// Clock handler. It is the last playback child and uses the grouping form.
        /// </summary>
        public clock_t Get_RelayStatusPlaybackClock()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same grouping call, with clock_t.
                return clock_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status"
        /// <summary>
        /// Root of the status tree, and the handler that covers the widest route in this file.
        /// </summary>
        public status_t Get_RelayStatus()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Called in the grouping form, so the RequestPath and Expanded() of the request
                // reach status_t.Create unchanged.
                return status_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/CPU_load"
        /// <summary>
        /// First of a run of leaf handlers (CPU_load through temperature) that call the
        /// three-argument Create and pass no status path.
        /// </summary>
        public CPU_load_t Get_RelayStatusCPULoad()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Only the keeper, the accessor and null are passed, so the type alone identifies
                // the value to read.
                return CPU_load_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/disk_load"
        public disk_load_t Get_RelayStatusDiskLoad()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call as CPU_load.
                return disk_load_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/memory_load"
        public memory_load_t Get_RelayStatusMemoryLoad()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return memory_load_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/free_memory"
        public free_memory_t Get_RelayStatusFreeMemory()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return free_memory_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/allocated_memory"
        public allocated_memory_t Get_RelayStatusAllocatedMemory()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return allocated_memory_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/total_phys"
        public total_phys_t Get_RelayStatusTotalPhys()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return total_phys_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/avail_phys"
        public avail_phys_t Get_RelayStatusAvailPhys()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return avail_phys_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/uptime"
        public uptime_t Get_RelayStatusUptime()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return uptime_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/FAN1"
        /// <summary>
        /// The FAN1 and FAN2 handlers differ only in the type whose Create is called.
        /// </summary>
        public FAN1_t Get_RelayStatusFAN1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                return FAN1_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/FAN2"
        public FAN2_t Get_RelayStatusFAN2()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                return FAN2_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/temperature"
        public temperature_t Get_RelayStatusTemperature()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Last of the path-less leaf handlers in this run.
                return temperature_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/remote_serial"
        /// <summary>
        /// Grouping route whose children are sender_peer and recipient_peer.
        /// </summary>
        public remote_serial_t Get_RelayStatusRemoteSerial()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Grouping form of Create, like playback and video.
                return remote_serial_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/remote_serial/sender_peer"
        public sender_peer_t Get_RelayStatusRemoteSerialSenderPeer()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf child called without a status path, unlike the output leaves under video.
                return sender_peer_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/remote_serial/recipient_peer"
        public recipient_peer_t Get_RelayStatusRemoteSerialRecipientPeer()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call as sender_peer.
                return recipient_peer_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video"
        /// <summary>
        /// Grouping route for video. HDMI, composite and component each have a grouping handler and
        /// an output leaf.
        /// </summary>
        public video_t Get_RelayStatusVideo()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Grouping form of Create.
                return video_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video/HDMI"
        public HDMI_t Get_RelayStatusVideoHDMI()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Grouping form of Create for the HDMI branch.
                return HDMI_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video/HDMI/output"
        /// <summary>
        /// The three output routes all return output_t. Only the status path passed to Create tells
        /// them apart.
        /// </summary>
        public output_t Get_RelayStatusVideoHDMIOutput()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Changing this string changes which output node is read, even though the return
                // type stays the same.
                return output_t.Create( timeout, this.CreateAccessor( timeout.remain ), null, "/status/video/HDMI/output" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video/composite"
        public composite_t Get_RelayStatusVideoComposite()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Grouping form of Create for the composite branch.
                return composite_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video/composite/output"
        public output_t Get_RelayStatusVideoCompositeOutput()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same output_t as the HDMI output. The composite path string is what selects this
                // node.
                return output_t.Create( timeout, this.CreateAccessor( timeout.remain ), null, "/status/video/composite/output" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video/component"
        public component_t Get_RelayStatusVideoComponent()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Grouping form of Create for the component branch.
                return component_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/video/component/output"
        public output_t Get_RelayStatusVideoComponentOutput()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Third output_t route, selected by the component path string.
                return output_t.Create( timeout, this.CreateAccessor( timeout.remain ), null, "/status/video/component/output" );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/encoding"
        public encoding_t Get_RelayStatusEncoding()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf call without a status path.
                return encoding_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/media_transmission"
        public media_transmission_t Get_RelayStatusMediaTransmission()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // media_transmission and media_transmission_1 map to separate types,
                // media_transmission_t and media_transmission1_t.
                return media_transmission_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/media_transmission_1"
        public media_transmission1_t Get_RelayStatusMediaTransmission1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call as media_transmission.
                return media_transmission1_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/transmitted_packets"
        public transmitted_packets_t Get_RelayStatusTransmittedPackets()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf call without a status path.
                return transmitted_packets_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/transmitted_packets_1"
        public transmitted_packets1_t Get_RelayStatusTransmittedPackets1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Pairs with transmitted_packets as media_transmission_1 pairs with
                // media_transmission.
                return transmitted_packets1_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/HTTP_live0"
        public HTTP_live0_t Get_RelayStatusHTTPLive0()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // The HTTP_live0 and HTTP_live1 handlers differ only in the type whose Create is
                // called.
                return HTTP_live0_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/HTTP_live1"
        public HTTP_live1_t Get_RelayStatusHTTPLive1()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                return HTTP_live1_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/DCMCMC"
        public DCMCMC_t Get_RelayStatusDCMCMC()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf call without a status path.
                return DCMCMC_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/UPS"
        /// <summary>
        /// Grouping route for UPS. Its children are AC_input, battery_running_time and
        /// remaining_battery_power.
        /// </summary>
        public UPS_t Get_RelayStatusUPS()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Grouping form of Create.
                return UPS_t.Create( this.RequestPath, this.Expanded(), timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/UPS/AC_input"
        public AC_input_t Get_RelayStatusUPSACInput()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Leaf child of UPS, called without a status path.
                return AC_input_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/UPS/battery_running_time"
        public battery_running_time_t Get_RelayStatusUPSBatteryRunningTime()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return battery_running_time_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/UPS/remaining_battery_power"
        public remaining_battery_power_t Get_RelayStatusUPSRemainingBatteryPower()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return remaining_battery_power_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion


        #region "/relay/status/browser"
        /// <summary>
        /// Leaf route placed outside the UPS group, despite its position after the UPS handlers.
        /// </summary>
        public browser_t Get_RelayStatusBrowser()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same three-argument leaf call.
                return browser_t.Create( timeout, this.CreateAccessor( timeout.remain ), null );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/system_log"
        /// <summary>
        /// Returns the system log as plain text, filtered by the optional line, from and to query
        /// values. The play and distribution handlers repeat these steps with a different log name.
        /// </summary>
        public Stream Get_RelayStatusSystemLog()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // The line query value is parsed with TryInt32, and 0 is passed as its fallback
                // argument.
                var line = this.Query( "line" ).TryInt32( 0 );
                // The from and to values are looked up through the from_types and to_types members
                // rather than through literal parameter names.
                var fromText = this.Query( this.from_types );
                var toText = this.Query( this.to_types );
                // An absent or empty bound becomes null rather than a DateTime. A text that
                // ToDateTime cannot handle ends in the catch block below.
                DateTime? from = !fromText.IsNullOrEmpty() ? fromText.ToDateTime() : default( DateTime? );
                DateTime? to = !toText.IsNullOrEmpty() ? toText.ToDateTime() : default( DateTime? );
                // GetLog receives the remaining time, the log name "system", the line value and
                // both bounds. The accessor is created inline and not kept.
                var lines = this.CreateAccessor( timeout.remain ).GetLog( timeout.remain, "system", line, from, to );
                // Set only after GetLog has returned, so a failed read never reaches this
                // assignment.
                ContentType = "text/plain; charset=utf-8";
                // Lines are joined with CRLF and encoded as UTF-8, which matches the charset
                // declared in ContentType.
                return lines.ToStream( "\r\n", Encoding.UTF8 );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        /// <summary>
        /// Writes the request body to the system log through the same accessor route the GET uses.
        /// </summary>
        public void Put_RelayStatusSystemLog( Stream stream )
        {
            try
            {
                // A new keeper is started, so the PUT has its own RelayTimeout and does not share
                // time with a GET.
                var timeout = new TimeKeeper( RelayTimeout );
                var accessor = this.CreateAccessor( timeout.remain );
                // The body is decoded with ContentEncoding, not with the fixed UTF-8 used for GET
                // responses.
                var lines = stream.ToString( ContentEncoding );
                // The log name must match the one GetLog uses in the GET above, or text written
                // here would be read back from another log.
                accessor.PutLog( timeout.remain, "system", lines );
            }
            catch (Exception ex)
            {
                // Decode and write failures leave as the web fault, like every read failure.
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/play_log"
        /// <summary>
        /// Same steps as the system log GET, but reads the "play" log.
        /// </summary>
        public Stream Get_RelayStatusPlayLog()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same line parsing, with 0 passed as the fallback argument.
                var line = this.Query( "line" ).TryInt32( 0 );
                var fromText = this.Query( this.from_types );
                var toText = this.Query( this.to_types );
                // Empty or absent bounds become null, as in the system log handler.
                DateTime? from = !fromText.IsNullOrEmpty() ? fromText.ToDateTime() : default( DateTime? );
                DateTime? to = !toText.IsNullOrEmpty() ? toText.ToDateTime() : default( DateTime? );
                // The only change from the system log read is the log name "play".
                var lines = this.CreateAccessor( timeout.remain ).GetLog( timeout.remain, "play", line, from, to );
                ContentType = "text/plain; charset=utf-8";
                // Uses the same CRLF joining and UTF-8 encoding as the other log reads.
                return lines.ToStream( "\r\n", Encoding.UTF8 );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        /// <summary>
        /// Writes the request body to the "play" log.
        /// </summary>
        public void Put_RelayStatusPlayLog( Stream stream )
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                var accessor = this.CreateAccessor( timeout.remain );
                // Decoded with the request's ContentEncoding before it is written.
                var lines = stream.ToString( ContentEncoding );
                // Uses the same log name as Get_RelayStatusPlayLog.
                accessor.PutLog( timeout.remain, "play", lines );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        #endregion

        #region "/relay/status/distribution_log"
        /// <summary>
        /// Same steps as the other log reads, for the "distribution" log.
        /// </summary>
        public Stream Get_RelayStatusDistributionLog()
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                // Same line parsing, with 0 passed as the fallback argument.
                var line = this.Query( "line" ).TryInt32( 0 );
                var fromText = this.Query( this.from_types );
                var toText = this.Query( this.to_types );
                // Each bound is independent: a request may give from without to, or to without
                // from, and the missing one becomes null.
                DateTime? from = !fromText.IsNullOrEmpty() ? fromText.ToDateTime() : default( DateTime? );
                DateTime? to = !toText.IsNullOrEmpty() ? toText.ToDateTime() : default( DateTime? );
                // The only change from the other reads is the log name "distribution".
                var lines = this.CreateAccessor( timeout.remain ).GetLog( timeout.remain, "distribution", line, from, to );
                ContentType = "text/plain; charset=utf-8";
                // Declared as UTF-8 plain text, and built with the same joining and encoding as
                // the other reads.
                return lines.ToStream( "\r\n", Encoding.UTF8 );
            }
            catch (Exception ex)
            {
                throw CreateWebFaultException( ex );
            }
        }
        /// <summary>
        /// Writes the request body to the "distribution" log.
        /// </summary>
        public void Put_RelayStatusDistributionLog( Stream stream )
        {
            try
            {
                var timeout = new TimeKeeper( RelayTimeout );
                var accessor = this.CreateAccessor( timeout.remain );
                // The whole body is decoded into one string, which PutLog receives as is.
                var lines = stream.ToString( ContentEncoding );
                // Uses the same log name as Get_RelayStatusDistributionLog.
                accessor.PutLog( timeout.remain, "distribution", lines );
            }
            catch (Exception ex)
            {
                // Like every handler here, failures leave only through CreateWebFaultException.
                throw CreateWebFaultException( ex );
            }
        }
        #endregion
    }
}

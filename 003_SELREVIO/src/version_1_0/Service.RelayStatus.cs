/*
 * Serves the relay's read-only settings.video and status resources. Each GET handler starts a
 * Timer from RelayTimeout, opens an accessor with that timer's remain value, and passes both to a
 * static Create on the matching MeApi.relay model type, which builds the response object.
 * Container resources also receive RequestPath and the result of Expanded(). Leaf types used at
 * several paths instead receive a dotted key string naming the path being served. The two log
 * handlers skip the model types: they read lines straight from the accessor and return them as
 * UTF-8 plain text. Every handler lets a WebProtocolException through unchanged and turns any
 * other exception into the error built by CreateInternalServerError.
 */
using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;
using log4net;
using Ionic.Zip;
using Microsoft.ServiceModel.Web;
using SELREVIO.version_1_0.util;
using MeApi = SELREVIO.version_1_0;

namespace SELREVIO.version_1_0
{
    public partial class Service : WebOperationHelper, IService
    {
        #region settings.video

        #region settings.video.component

        /// <summary>
        /// Returns the settings.video.component node. The Timer is built before the accessor
        /// because CreateAccessor takes timer.remain, so the accessor's limit comes from the timer
        /// made for this request.
        /// </summary>
        public MeApi.relay.settings.video.component_t Get_RelaySettingsVideoComponent()
        {
            // The try covers Timer construction, CreateAccessor and Create alike, so a failure at
            // any of those steps ends in one of the two catches below.
            try
            {
                Timer timer = new Timer(RelayTimeout);

                // RequestPath and Expanded() are evaluated before Create runs and passed with the
                // timer and accessor. The trailing null fills Create's last parameter.
                return MeApi.relay.settings.video.component_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                // A bare throw keeps the original stack trace and whatever status the exception
                // already carries. Without this catch, the Exception catch below would also take
                // protocol exceptions and replace them with an internal server error.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as one raised inside the model's Create, is replaced by
                // the exception CreateInternalServerError returns, and that replacement is what
                // leaves the handler.
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region component.output

        /// <summary>
        /// Returns the component output leaf. output_t.Create takes no RequestPath or Expanded().
        /// Its key string "video.component.output" follows the same pattern the status leaves below
        /// use with their own keys.
        /// </summary>
        public MeApi.relay.settings.video.output_t Get_RelaySettingsVideoComponentOutput()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.settings.video.output_t.Create(timer, CreateAccessor(timer.remain), null, "video.component.output");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region settings.video.OSD

        /// <summary>
        /// Returns the OSD node. It is the only handler in the OSD group that passes RequestPath
        /// and Expanded(); its three children below pass only the timer, the accessor and null.
        /// </summary>
        public MeApi.relay.settings.video.OSD_t Get_RelaySettingsVideoOSD()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.settings.video.OSD_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region settings.video.OSD.background_color

        /// <summary>
        /// Returns the OSD background colour. background_color_t is used only here, so Create gets
        /// no key string, just the timer, the accessor and null.
        /// </summary>
        public MeApi.relay.settings.video.background_color_t Get_RelaySettingsVideoOSDBackgroundColor()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.settings.video.background_color_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region settings.video.OSD.background_image

        /// <summary>
        /// Same shape as the colour handler, building background_image_t. Again no key string is
        /// passed, because this type appears only once in this class.
        /// </summary>
        public MeApi.relay.settings.video.background_image_t Get_RelaySettingsVideoOSDBackgroundImage()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.settings.video.background_image_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region settings.video.OSD.color_depth

        /// <summary>
        /// Builds color_depth_t the same way. The handler makes exactly one Timer, so its budget
        /// covers both creating the accessor and the Create call.
        /// </summary>
        public MeApi.relay.settings.video.color_depth_t Get_RelaySettingsVideoOSDColorDepth()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.settings.video.color_depth_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #endregion

        #region status

        #region status.contents_transfer

        /// <summary>
        /// Returns the whole contents_transfer node, the parent of every other handler in this
        /// group. As a container it receives RequestPath and Expanded() as well as the timer and
        /// accessor.
        /// </summary>
        public MeApi.relay.status.contents_transfer_t Get_RelayStatusContentsTransfer()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.contents_transfer_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the transfer start time. start_date_and_time_t is used only here, so Create gets
        /// no key string.
        /// </summary>
        public MeApi.relay.status.start_date_and_time_t Get_RelayStatusContentsTransferStartDateAndTime()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.start_date_and_time_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the elapsed time of the current transfer. elapsed_time_t is the one leaf in this
        /// group called with a key, "contents_transfer.elapsed_time", while the neighbouring date
        /// leaves get none.
        /// </summary>
        public MeApi.relay.status.elapsed_time_t Get_RelayStatusContentsTransferElapsedTime()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.elapsed_time_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.elapsed_time");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the transfer's ending time. The Create arguments match the start-time handler
        /// apart from the model type.
        /// </summary>
        public MeApi.relay.status.ending_date_and_time_t Get_RelayStatusContentsTransferEndingDateAndTime()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.ending_date_and_time_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the expected ending time, built the same way as the start and ending times with
        /// no key string.
        /// </summary>
        public MeApi.relay.status.expected_ending_date_and_time_t Get_RelayStatusContentsTransferExpectedEndingDateAndTime()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.expected_ending_date_and_time_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the updated_files container. It is one of four sibling file groups (updated,
        /// transfer, transferred and failed), and each group has this container handler plus three
        /// leaves.
        /// </summary>
        public MeApi.relay.status.updated_files_t Get_RelayStatusContentsTransferUpdatedFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.updated_files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// number_of_files_t is shared by the four file groups, and the key string is the only
        /// argument that differs between them. A copied handler whose key is left unchanged calls
        /// Create with exactly the same arguments as the handler it was copied from.
        /// </summary>
        public MeApi.relay.status.number_of_files_t Get_RelayStatusContentsTransferUpdatedFilesNumberOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.number_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.updated_files.number_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// total_size_of_files_t is shared like number_of_files_t. This key ends in
        /// "updated_files.total_size_of_files", tying the result to the updated group.
        /// </summary>
        public MeApi.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferUpdatedFilesTotalSizeOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.total_size_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.updated_files.total_size_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// files_t is the only keyed type here that also takes RequestPath and Expanded(). It
        /// therefore gets the container arguments and the group key together, here
        /// "contents_transfer.updated_files.files".
        /// </summary>
        public MeApi.relay.status.files_t Get_RelayStatusContentsTransferUpdatedFilesFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null, "contents_transfer.updated_files.files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the transfer_files container, which is built like updated_files but with its own
        /// model type and no key.
        /// </summary>
        public MeApi.relay.status.transfer_files_t Get_RelayStatusContentsTransferTransferFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.transfer_files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Counts the files of the transfer_files group. The key puts transfer_files between the
        /// contents_transfer prefix and the leaf name.
        /// </summary>
        public MeApi.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferFilesNumberOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.number_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.transfer_files.number_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Total size for transfer_files, using the shared total_size_of_files_t with this group's
        /// key.
        /// </summary>
        public MeApi.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferFilesTotalSizeOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.total_size_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.transfer_files.total_size_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// File list for transfer_files. Like the other files_t handlers, it passes the request
        /// path, the expansion result and the group key.
        /// </summary>
        public MeApi.relay.status.files_t Get_RelayStatusContentsTransferTransferFilesFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null, "contents_transfer.transfer_files.files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the transferred_files container. Each of the four group containers has its own
        /// model type, unlike their shared leaves.
        /// </summary>
        public MeApi.relay.status.transferred_files_t Get_RelayStatusContentsTransferTransferredFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.transferred_files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// File count for transferred_files. Only the key separates this call from the other three
        /// number_of_files handlers.
        /// </summary>
        public MeApi.relay.status.number_of_files_t Get_RelayStatusContentsTransferTransferredFilesNumberOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.number_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.transferred_files.number_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Total size for transferred_files, keyed
        /// "contents_transfer.transferred_files.total_size_of_files".
        /// </summary>
        public MeApi.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferTransferredFilesTotalSizeOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.total_size_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.transferred_files.total_size_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// File list for transferred_files, keyed as the files leaf of that group.
        /// </summary>
        public MeApi.relay.status.files_t Get_RelayStatusContentsTransferTransferredFilesFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null, "contents_transfer.transferred_files.files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the failed_files container, the last of the four file groups.
        /// </summary>
        public MeApi.relay.status.failed_files_t Get_RelayStatusContentsTransferFailedFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.failed_files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// File count for failed_files. This is the fourth use of number_of_files_t in this class.
        /// </summary>
        public MeApi.relay.status.number_of_files_t Get_RelayStatusContentsTransferFailedFilesNumberOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.number_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.failed_files.number_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Total size for failed_files. This is the fourth and last use of total_size_of_files_t
        /// here.
        /// </summary>
        public MeApi.relay.status.total_size_of_files_t Get_RelayStatusContentsTransferFailedFilesTotalSizeOfFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.total_size_of_files_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.failed_files.total_size_of_files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// File list for failed_files. This is the fourth use of files_t and, like the others,
        /// passes both the container arguments and a key.
        /// </summary>
        public MeApi.relay.status.files_t Get_RelayStatusContentsTransferFailedFilesFiles()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.files_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null, "contents_transfer.failed_files.files");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the transferring_file container, whose three leaves below each pass a key under
        /// "contents_transfer.transferring_file".
        /// </summary>
        public MeApi.relay.status.transferring_file_t Get_RelayStatusContentsTransferTransferringFile()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.transferring_file_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the file leaf of the file currently being transferred.
        /// </summary>
        public MeApi.relay.status.file_t Get_RelayStatusContentsTransferTransferringFileFile()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                // The cast gives the null argument a type, which fixes which Create overload it
                // binds to. Dropping the cast could change the overload chosen or leave the call
                // ambiguous.
                return MeApi.relay.status.file_t.Create(timer, CreateAccessor(timer.remain), (Hashtable)null, "contents_transfer.transferring_file.file");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the transferring file's size through size_t, keyed
        /// "contents_transfer.transferring_file.size".
        /// </summary>
        public MeApi.relay.status.size_t Get_RelayStatusContentsTransferTransferringFileSize()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.size_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.transferring_file.size");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns how much of the transferring file has been sent so far, via transferred_size_t
        /// and its own key.
        /// </summary>
        public MeApi.relay.status.transferred_size_t Get_RelayStatusContentsTransferTransferringFileTransferredSize()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.transferred_size_t.Create(timer, CreateAccessor(timer.remain), null, "contents_transfer.transferring_file.transferred_size");
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.playback

        /// <summary>
        /// Returns the playback container. Every handler in the playback group passes RequestPath
        /// and Expanded(), and none passes a key.
        /// </summary>
        public MeApi.relay.status.playback_t Get_RelayStatusPlayback()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.playback_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the main window part of playback, built as a container.
        /// </summary>
        public MeApi.relay.status.main_window_t Get_RelayStatusPlaybackMainWindow()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.main_window_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the first ticker. It has its own model type rather than a shared one with a key,
        /// so Create gets no key string.
        /// </summary>
        public MeApi.relay.status.ticker_1_t Get_RelayStatusPlaybackTicker1()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.ticker_1_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the second ticker through ticker_2_t, built exactly like the first ticker.
        /// </summary>
        public MeApi.relay.status.ticker_2_t Get_RelayStatusPlaybackTicker2()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.ticker_2_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the playback clock, also built as a container with the request path and
        /// expansion result.
        /// </summary>
        public MeApi.relay.status.clock_t Get_RelayStatusPlaybackClock()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.clock_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status

        /// <summary>
        /// Returns the top-level status node. Its Create gets the same container arguments as the
        /// nested containers, so the request path reaches the model here too.
        /// </summary>
        public MeApi.relay.status.status_t Get_RelayStatus()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);
            
                return MeApi.relay.status.status_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.CPU_load

        /// <summary>
        /// Returns the CPU load. This handler and the memory, uptime and browser handlers below are
        /// leaves with no key and no request path.
        /// </summary>
        public MeApi.relay.status.CPU_load_t Get_RelayStatusCPULoad()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.CPU_load_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.memory_load

        /// <summary>
        /// Returns the memory load, built from just the timer, the accessor and null.
        /// </summary>
        public MeApi.relay.status.memory_load_t Get_RelayStatusMemoryLoad()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.memory_load_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.free_memory

        /// <summary>
        /// Returns the free memory value, built the same way as the other memory leaves.
        /// </summary>
        public MeApi.relay.status.free_memory_t Get_RelayStatusFreeMemory()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.free_memory_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.allocated_memory

        /// <summary>
        /// Returns the allocated memory value. An error from the accessor is wrapped by
        /// CreateInternalServerError unless it is already a WebProtocolException.
        /// </summary>
        public MeApi.relay.status.allocated_memory_t Get_RelayStatusAllocatedMemory()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.allocated_memory_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.total_phys

        /// <summary>
        /// Returns the total physical memory value via total_phys_t.
        /// </summary>
        public MeApi.relay.status.total_phys_t Get_RelayStatusTotalPhys()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.total_phys_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.avail_phys

        /// <summary>
        /// Returns the available physical memory value via avail_phys_t.
        /// </summary>
        public MeApi.relay.status.avail_phys_t Get_RelayStatusAvailPhys()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.avail_phys_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.uptime

        /// <summary>
        /// Returns the uptime leaf, built like the other status leaves.
        /// </summary>
        public MeApi.relay.status.uptime_t Get_RelayStatusUptime()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.uptime_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.remote_serial

        /// <summary>
        /// Returns the remote_serial container, the parent of the sender and recipient peer leaves
        /// below.
        /// </summary>
        public MeApi.relay.status.remote_serial_t Get_RelayStatusRemoteSerial()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.remote_serial_t.Create(RequestPath, Expanded(), timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the sender peer. The leaf takes no RequestPath even though its parent does.
        /// </summary>
        public MeApi.relay.status.sender_peer_t Get_RelayStatusRemoteSerialSenderPeer()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.sender_peer_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the recipient peer, built the same way as the sender peer.
        /// </summary>
        public MeApi.relay.status.recipient_peer_t Get_RelayStatusRemoteSerialRecipientPeer()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);

                return MeApi.relay.status.recipient_peer_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.browser

        /// <summary>
        /// Returns the browser status. Although it has its own region, it is built like a leaf:
        /// timer, accessor and null only.
        /// </summary>
        public MeApi.relay.status.browser_t Get_RelayStatusBrowser()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);
            
                return MeApi.relay.status.browser_t.Create(timer, CreateAccessor(timer.remain), null);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #region status.log

        /// <summary>
        /// Returns the play log as a text stream instead of a model object, so the body is made
        /// from the raw lines and not serialised.
        /// </summary>
        public Stream Get_RelayStatusPlayLog()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // Both CreateAccessor and GetLog are handed timer.remain, not RelayTimeout, so
                // both take their limit from the one Timer built for this request. The 0 and the
                // "local0." prefix are passed to GetLog as they stand.
                string[] lines = CreateAccessor(timer.remain).GetLog(timer.remain, 0, "local0.");

                // ContentType is set only after GetLog returns. A failing GetLog leaves it
                // untouched and goes to the catches instead.
                ContentType = "text/plain; charset=utf-8";

                // The lines are joined with CRLF and encoded as UTF-8, which matches the charset
                // declared in ContentType.
                return lines.ToStream("\r\n", Encoding.UTF8);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        /// <summary>
        /// Returns the serial log. It differs from the play log handler only in the string passed
        /// to GetLog.
        /// </summary>
        public Stream Get_RelayStatusSerialLog()
        {
            try
            {
                Timer timer = new Timer(RelayTimeout);
                // The "psci:" string takes the place of "local0." here. The timeout handling, the
                // 0 argument and the text output are the same as in the play log.
                string[] lines = CreateAccessor(timer.remain).GetLog(timer.remain, 0, "psci:");

                ContentType = "text/plain; charset=utf-8";

                // Each line is written with a CRLF separator and UTF-8 encoding, just as for the
                // play log.
                return lines.ToStream("\r\n", Encoding.UTF8);
            }
            catch (WebProtocolException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw CreateInternalServerError(e);
            }
        }

        #endregion

        #endregion
    }
}

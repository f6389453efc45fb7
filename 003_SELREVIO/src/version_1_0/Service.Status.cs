/*
 * Serves the status branch of the web interface. Each public method handles one resource: it
 * either builds a serializable status object at the current request path or returns a log or a
 * file as a stream. Most handlers first check RegistryDCM. When that check fails they return null,
 * or return without acting for deletes. Several handlers refresh a shared IPC singleton before the
 * status object reads its values. File download and delete handlers resolve the requested name
 * inside a configured folder through CombineInFolder, which rejects names that lead out of that
 * folder.
 */
using System;
using System.IO;
using System.Net;
using Microsoft.ServiceModel.Web;
using SELREVIO.version_1_0.status.dcmcms;

namespace SELREVIO.version_1_0
{
    public partial class Service : WebOperationHelper, IService
    {
        /// <summary>
        /// Alternative query parameter names for the start of a log time range. Each log handler
        /// passes the whole array to Query rather than a single name.
        /// </summary>
        private string[] from_types = new string[] { "from", "start_time", "start" };
        /// <summary>
        /// Alternative names for the end of the range, used the same way by the transfer, redirect
        /// and client log handlers.
        /// </summary>
        private string[] to_types = new string[] { "to", "ending_time", "end_time", "end" };

        /// <summary>
        /// Joins a requested file name onto a folder and checks that the resolved path still lies
        /// under that folder, throwing 400 Bad Request otherwise. The value returned is the joined
        /// path, not the fully resolved one.
        /// </summary>
        private static string CombineInFolder(string folder, string file)
        {
            // Forward slashes become backslashes so that both separators in the requested name are
            // handled alike before the path is resolved.
            var combined = System.IO.Path.Combine(folder, file).Replace('/', '\\');
            // The folder's full path ends with exactly one separator, so the prefix test below
            // matches whole folder names. With folder C:\dcm the root is C:\dcm\, and
            // C:\dcm2\a.txt does not pass.
            var root = System.IO.Path.GetFullPath(folder).TrimEnd('\\', '/') + "\\";
            // Under Mono GetFullPath gives '/' as separator, so the root takes it too.
            root = root.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            // Resolving collapses any .. segments. For folder C:\dcm and file ..\x.txt this gives
            // C:\x.txt, which fails the prefix test.
            var full = System.IO.Path.GetFullPath(combined);
            // The comparison ignores case, so paths that differ only in letter case from the root
            // are still accepted.
            if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new WebProtocolException(HttpStatusCode.BadRequest);
            return combined;
        }
       
        #region status/contents_transfer/failed_files/files
	/// <summary>
	/// Returns the failed-files object for this request path at the expansion depth the request
	/// asks for, or null when either check below fails.
	/// </summary>
	public status.failed_files_t Get_StatusContentsTransferFailedFiles()
	{
	    // WebProtocolException is rethrown unchanged so that chosen status codes such as 400 and
	    // 404 reach the client. Any other exception is wrapped by CreateInternalServerError. Every
	    // handler in this class repeats this pattern.
	    try
	    {
		// When RegistryDCM.IsClient is false the handler returns null instead of raising an error.
		if (!RegistryDCM.IsClient)
		    return null;

		// The shared download-operation object is refreshed before failed_files_t reads from it. A
		// false result from Update ends the request with null.
		if (!ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
		    return null;

		return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue));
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
	/// Returns only the count member of the failed-files object.
	/// </summary>
	public status.number_of_files_t Get_StatusContentsTransferFailedFilesNumberOfFiles()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		if (!ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
		    return null;

		// One level more than Expanded gives is passed, because the parent spends a level on
		// itself (as version_1_0_t.Create does with expand--). That leaves the returned member
		// with the depth the request asked for. The cap is int.MaxValue-1 so that adding one to it
		// still fits in an int.
		return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue-1) + 1).number_of_files;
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
	/// Same as the count handler, but returns the total-size member.
	/// </summary>
	public status.total_size_of_files_t Get_StatusContentsTransferFailedFilesTotalSizeOfFiles()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		if (!ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
		    return null;

		return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue-1) + 1).total_size_of_files;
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
	/// Same as the count handler, but returns the files member with the same one-level offset.
	/// </summary>
	public status.files_t Get_StatusContentsTransferFailedFilesFiles()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		if (!ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
		    return null;

		return status.failed_files_t.Create(RequestPath, Expanded(int.MaxValue-1) + 1).files;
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
        #region status/contents_transfer/transferring_file
	/// <summary>
	/// Builds the transferring-file object after the same role check and download-state refresh as
	/// the failed-files handlers.
	/// </summary>
	public status.transferring_file_t Get_StatusContentsTransferTransferringFile()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		if (!ipc.IpcObjectSingleton<SELREVIO.ipc.DownloadOperation>.instance.Update())
		    return null;

		return status.transferring_file_t.Create(RequestPath, Expanded(int.MaxValue));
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
        #region status/dcmcms

	/// <summary>
	/// Builds the dcmcms status with a time limit taken from the request.
	/// </summary>
	public status.dcmcms.dcmcms_t Get_StatusDcmcms()
	{
	    try
	    {
		// The timeout query value, with 10000 as the default handed to TryInt32, sets the Timer
		// that dcmcms_t.Create receives.
		var timer = new SELREVIO.version_1_0.util.Timer(Query("timeout").TryInt32(10000));

		return dcmcms_t.Create(RequestPath, Expanded(int.MaxValue), timer);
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
        #region status/dcmcms/clients
	/// <summary>
	/// Same timer setup as the dcmcms handler, for the collection of clients.
	/// </summary>
	public status.dcmcms.clients_t Get_StatusDcmcmsClients()
	{
	    try
	    {
		var timer = new SELREVIO.version_1_0.util.Timer(Query("timeout").TryInt32(10000));

		return clients_t.Create(RequestPath, Expanded(int.MaxValue), timer);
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
	/// Returns one client chosen by the id query value.
	/// </summary>
	public status.dcmcms.client_t Get_StatusDcmcmsClientsClient()
	{
	    try
	    {
		var id = Query("id");
		var timer = new SELREVIO.version_1_0.util.Timer(Query("timeout").TryInt32(10000));

		// Unlike the collection handlers, no request path is passed here, and the last argument is
		// null.
		return client_t.Create(Expanded(int.MaxValue), timer, id, null);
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
        /// Root of the status branch. It has no role check, so it is served whatever RegistryDCM
        /// reports.
        /// </summary>
        public status.status_t Get_Status()
	{
	    try
	    {
		return status.status_t.Create(RequestPath, Expanded(int.MaxValue));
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
        #region status/cpu_load

        /// <summary>
        /// Returns the CPU load.
        /// </summary>
        public status.CPU_load_t Get_StatusCPULoad()
	{
	    try
	    {
		// The shared status counter recomputes CPU load before CPU_load_t.Create reads the values.
		ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.Update_CPU_load();

		return status.CPU_load_t.Create();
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
        #region status/disk_load

        /// <summary>
        /// Same refresh-then-create order as the CPU handler, for disk load.
        /// </summary>
        public status.disk_load_t Get_StatusDiskLoad()
	{
	    try
	    {
		ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.Update_disk_load();

		return status.disk_load_t.Create();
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
        #region status/memory_load

        /// <summary>
        /// Same refresh-then-create order, for memory load.
        /// </summary>
        public status.memory_load_t Get_StatusMemoryLoad()
	{
	    try
	    {
		ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.Update_memory_load();

		return status.memory_load_t.Create();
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
        #region status/total_phys

        public status.total_phys_t Get_StatusTotalPhys()
	{
	    try
	    {
		// Total physical memory is refreshed by the same Update_memory_load call as memory load,
		// so that call is made here too.
		ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.Update_memory_load();

		return status.total_phys_t.Create();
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
        #region status/avail_phys

        public status.avail_phys_t Get_StatusAvailPhys()
	{
	    try
	    {
		// Available physical memory also depends on Update_memory_load.
		ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.Update_memory_load();

		return status.avail_phys_t.Create();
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
        #region status/uptime

        /// <summary>
        /// Uptime needs no refresh call before its object is created.
        /// </summary>
        public status.uptime_t Get_StatusUptime()
	{
	    try
	    {
		return status.uptime_t.Create();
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
        #region status/transfer_log

	/// <summary>
	/// Streams the transfer log as UTF-8 plain text.
	/// </summary>
	public Stream GetStream_StatusTransferLog()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		// line defaults to 0 and filter to client when these are absent from the query. The from
		// and to values go to GetMMSrvLog as Query returns them.
		var line = Query("line").TryInt32(0);
		var filter = Query("filter", "client");
		var from = Query(from_types);
		var to = Query(to_types);

		var stream = ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetMMSrvLog(line, filter, from, to);
		// A null stream becomes 404, so ContentType is set only for a stream that exists.
		if (stream == null)
		    throw new WebProtocolException(HttpStatusCode.NotFound);

		ContentType = "text/plain; charset=utf-8";
		return stream;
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
        #region status/redirect_log

	/// <summary>
	/// Streams the redirect log as UTF-8 plain text. Unlike the transfer log, it takes no filter
	/// parameter.
	/// </summary>
	public Stream GetStream_StatusRedirectLog()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		var line = Query("line").TryInt32(0);
		var from = Query(from_types);
		var to = Query(to_types);

		var stream = ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetMeRdSrvLog(line, from, to);
		if (stream == null)
		    throw new WebProtocolException(HttpStatusCode.NotFound);

		ContentType = "text/plain; charset=utf-8";
		return stream;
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
        #region status/client_log

	/// <summary>
	/// target selects the log. The word archived, in any letter case, returns a zip of archived
	/// client logs instead of text. This handler is gated by RegistryDCM.Has rather than IsClient.
	/// </summary>
	public Stream GetStream_StatusClientLog(string target)
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		if (target.CompareNoCase("archived") == 0)
		{
		    var stream = ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetArchivedLog("Client");

		    if (stream == null)
			throw new WebProtocolException(HttpStatusCode.NotFound);

		    // Marked as an attachment so that the zip downloads under the name client_log.zip.
		    ContentType = "application/zip";
		    ContentDisposition = "attachment; filename=client_log.zip";
		    return stream;
		}

		var line = Query("line").TryInt32(0);
		// type defaults to cgi and filter to an empty string when these are absent.
		var type = Query("type", "cgi");
		var filter = Query("filter", string.Empty);
		var from = Query(from_types);
		var to = Query(to_types);

		// The target and all query values are handed to GetClientLog, and a null result becomes
		// 404 below.
		var log_stream = ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetClientLog(target, line, type, filter, from, to);

		if (log_stream == null)
		    throw new WebProtocolException(HttpStatusCode.NotFound);

		ContentType = "text/plain; charset=utf-8";
		return log_stream;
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
        #region status/archived_log

	/// <summary>
	/// Streams the archived logs as a zip attachment without any role check.
	/// </summary>
	public Stream GetStream_StatusArchivedLog()
	{
	    try
	    {
		var stream = ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetArchivedLog(string.Empty);

		if (stream == null)
		    throw new WebProtocolException(HttpStatusCode.NotFound);

		ContentType = "application/zip";
		ContentDisposition = "attachment; filename=archived_log.zip";
		return stream;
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

        #region status/storage_drives
	/// <summary>
	/// Storage drives are served without a role check.
	/// </summary>
	public status.storage_drives_t Get_StatusStorageDrives()
	{
	    try
	    {
		return status.storage_drives_t.Create(RequestPath, Expanded(int.MaxValue));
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

        #region status/storage_drives/dcm_folder
	/// <summary>
	/// The data-folder object is served only when RegistryDCM.IsClient holds.
	/// </summary>
	public status.dcm_folder_t Get_StatusStorageDrivesDcmFolder()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		return status.dcm_folder_t.Create(RequestPath, Expanded(int.MaxValue));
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
        #region status/storage_drives/dcm_folder/size

	public status.size_t Get_StatusStorageDrivesDcmFolderSize()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		// Depth 0 is passed because only the size member is returned. The used and free handlers
		// below do the same.
		return status.dcm_folder_t.Create(RequestPath, 0).size;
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
        #region status/storage_drives/dcm_folder/used

	public status.used_t Get_StatusStorageDrivesDcmFolderUsed()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		return status.dcm_folder_t.Create(RequestPath, 0).used;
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
        #region status/storage_drives/dcm_folder/free

	public status.free_t Get_StatusStorageDrivesDcmFolderFree()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		return status.dcm_folder_t.Create(RequestPath, 0).free;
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
        #region status/storage_drives/dcm_folder/files

	/// <summary>
	/// Uses the same one-level offset as the failed-files member handlers, so the files list gets
	/// the requested depth.
	/// </summary>
	public status.files_t Get_StatusStorageDrivesDcmFolderFiles()
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		return status.dcm_folder_t.Create(RequestPath, Expanded(int.MaxValue-1) + 1).files;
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
	/// Streams one file from the folder that dcm_folder_t.GetFolder returns. A null or empty folder
	/// yields null.
	/// </summary>
	public Stream GetStream_StatusStorageDrivesDcmFolderFilesFile(string file)
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return null;

		var folder = status.dcm_folder_t.GetFolder();
		if (folder.IsNullOrEmpty())
		    return null;

		// Names that resolve outside the folder are rejected with 400 before any file access
		// happens.
		file = CombineInFolder(folder, file);

		return ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetFile(file);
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
	/// Deletes one file from that folder. A failed role check or a missing folder returns without
	/// deleting anything.
	/// </summary>
	public void Delete_StatusStorageDrivesDcmFolderFilesFile(string file)
	{
	    try
	    {
		if (!RegistryDCM.IsClient)
		    return;

		var folder = status.dcm_folder_t.GetFolder();
		if (folder.IsNullOrEmpty())
		    return;

		file = CombineInFolder(folder, file);

		ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.DeleteFile(file);
		return;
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
        #region status/storage_drives/dcm_log_folder
	/// <summary>
	/// The log-folder handlers check RegistryDCM.Has instead of IsClient, so they also answer when
	/// the client check would fail.
	/// </summary>
	public status.dcm_log_folder_t Get_StatusStorageDrivesDcmLogFolder()
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		return status.dcm_log_folder_t.Create(RequestPath, Expanded(int.MaxValue));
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
        #region status/storage_drives/dcm_log_folder/size

	/// <summary>
	/// Depth 0 is passed for the single size member, and likewise for used and free below.
	/// </summary>
	public status.size_t Get_StatusStorageDrivesDcmLogFolderSize()
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		return status.dcm_log_folder_t.Create(RequestPath, 0).size;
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
        #region status/storage_drives/dcm_log_folder/used

	public status.used_t Get_StatusStorageDrivesDcmLogFolderUsed()
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		return status.dcm_log_folder_t.Create(RequestPath, 0).used;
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
        #region status/storage_drives/dcm_log_folder/free

	public status.free_t Get_StatusStorageDrivesDcmLogFolderFree()
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		return status.dcm_log_folder_t.Create(RequestPath, 0).free;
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
        #region status/storage_drives/dcm_log_folder/files

	/// <summary>
	/// Uses the same one-level offset for the files member.
	/// </summary>
	public status.files_t Get_StatusStorageDrivesDcmLogFolderFiles()
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		return status.dcm_log_folder_t.Create(RequestPath, Expanded(int.MaxValue-1) + 1).files;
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
	/// Streams one file from the log folder, with the same folder check and path containment as the
	/// data-folder download.
	/// </summary>
	public Stream GetStream_StatusStorageDrivesDcmLogFolderFilesFile(string file)
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return null;

		var folder = status.dcm_log_folder_t.GetFolder();
		if (folder.IsNullOrEmpty())
		    return null;

		file = CombineInFolder(folder, file);

		return ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.GetFile(file);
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
	/// Deletes one file from the log folder under the same rules as the data-folder delete.
	/// </summary>
	public void Delete_StatusStorageDrivesDcmLogFolderFilesFile(string file)
	{
	    try
	    {
		if (!RegistryDCM.Has())
		    return;

		var folder = status.dcm_log_folder_t.GetFolder();
		if (folder.IsNullOrEmpty())
		    return;

		file = CombineInFolder(folder, file);

		ipc.IpcObjectSingleton<SELREVIO.ipc.FileOperation>.instance.DeleteFile(file);
		return;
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
    }
}

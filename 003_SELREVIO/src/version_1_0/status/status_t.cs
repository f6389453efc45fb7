/*
 * Builds the XML-serializable status tree for this machine: CPU, disk and memory load, physical
 * memory, uptime, storage drives, content transfer, dcmcms clients and log links. status_t.Create
 * refreshes the shared StatusCounter first, and each leaf type then reads its value from that same
 * singleton. Child subtrees get the path with their own segment appended and the decremented
 * expand depth, and return href-only stubs once the depth runs out. Folder types read their
 * locations from RegistryDCM and report drive sizes in whole GB.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using SELREVIO_STREAM_RELAY = SELREVIO.stream_relay;
using SELREVIO_VERSION_1_0_STATUS_DCMCMS = SELREVIO.version_1_0.status.dcmcms;
using SELREVIO_IPC = SELREVIO.ipc;
using SELREVIO_VERSION_1_0_UTIL = SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0.status
{
	[Serializable]
	[ThisXmlRoot("status")]
	public class status_t
	{
		[ThisXmlAttribute]
		public string href = null;

		[ThisXmlElement(Order=0)]
		public CPU_load_t CPU_load = null;

		[ThisXmlElement(Order=1)]
		public disk_load_t disk_load = null;

		[ThisXmlElement(Order=2)]
		public memory_load_t memory_load = null;

		[ThisXmlElement(Order=3)]
		public total_phys_t total_phys = null;

		[ThisXmlElement(Order=4)]
		public avail_phys_t avail_phys = null;

		[ThisXmlElement(Order=5)]
		public uptime_t uptime = null;

		[ThisXmlElement(Order=6)]
		public storage_drives_t storage_drives = null;

		[ThisXmlElement(Order=7)]
		public contents_transfer_t contents_transfer = null;

		[SELREVIO.version_1_0.status.dcmcms.ThisXmlElement(Order=8)]
		public SELREVIO.version_1_0.status.dcmcms.dcmcms_t dcmcms = null;

		[ThisXmlElement(Order=9)]
		public anchor_t transfer_log = null;

		[ThisXmlElement(Order=10)]
		public anchor_t redirect_log = null;

		/// <summary>
		/// Below zero expand yields only href. Otherwise the three Update calls must run before the
		/// leaf Create calls below, because those read CPU_load, disk_load and memory_load from the
		/// same StatusCounter instance.
		/// </summary>
		public static status_t Create(string path, int expand)
		{
			if (expand-- < 0)
				return new status_t() { href = path };

			var statusCounter = SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance;

			statusCounter.Update_CPU_load();
			statusCounter.Update_disk_load();
			statusCounter.Update_memory_load();

			// dcmcms gets its own Timer(10000); its remain bounds every Dcmcms enumeration in that
			// subtree.
			var status = new status_t()
			{
				CPU_load = CPU_load_t.Create(),
				disk_load = disk_load_t.Create(),
				memory_load = memory_load_t.Create(),
				total_phys = total_phys_t.Create(),
				avail_phys = avail_phys_t.Create(),
				uptime = uptime_t.Create(),
				storage_drives = storage_drives_t.Create(path.AppendIf("storage_drives/"), expand),
				contents_transfer = contents_transfer_t.Create(path.AppendIf("contents_transfer/"), expand),
				dcmcms = SELREVIO.version_1_0.status.dcmcms.dcmcms_t.Create(path.AppendIf("dcmcms/"), expand, new SELREVIO.version_1_0.util.Timer(10000)),
			};

			// Log links are added only on a client installation.
			if (RegistryDCM.IsClient)
			{
				status.transfer_log = anchor_t.Create(path.AppendIf("transfer_log"));
				status.redirect_log = anchor_t.Create(path.AppendIf("redirect_log"));
			}

			return status;
		}
	}

	[Serializable]
	[ThisXmlRoot("CPU_load")]
	public class CPU_load_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		/// <summary>
		/// XmlText makes the number the element text, with unit as an attribute, e.g. &lt;CPU_load
		/// unit="percent"&gt;42&lt;/CPU_load&gt;.
		/// </summary>
		[XmlText]
		public UInt32 text = 0;

		public static CPU_load_t Create()
		{
			return new CPU_load_t()
			{
				unit = "percent",
				text = SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.CPU_load,
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("disk_load")]
	public class disk_load_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public UInt32 text = 0;

		public static disk_load_t Create()
		{
			return new disk_load_t()
			{
				unit = "percent",
				text = SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.disk_load,
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("memory_load")]
	public class memory_load_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public UInt32 text = 0;

		public static memory_load_t Create()
		{
			return new memory_load_t()
			{
				unit = "percent",
				text = SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.memory_load,
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("total_phys")]
	public class total_phys_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public UInt64 text = 0;

		public static total_phys_t Create()
		{
			return new total_phys_t()
			{
				unit = "KB",
				text = SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.total_phys / 1024UL,
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("avail_phys")]
	public class avail_phys_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public UInt64 text = 0;

		public static avail_phys_t Create()
		{
			return new avail_phys_t()
			{
				unit = "KB",
				text = SELREVIO.ipc.IpcObjectSingleton<SELREVIO.ipc.StatusCounter>.instance.avail_phys / 1024UL,
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("uptime")]
	public class uptime_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public int text = 0;

		public static uptime_t Create()
		{
			return new uptime_t()
			{
				unit = "sec",
				text = (int)((uint)Environment.TickCount / 1000),
			};
		}
	}

	[Serializable]
	[ThisXmlRoot("storage_drives")]
	public class storage_drives_t
	{
		[ThisXmlAttribute]
		public string href = null;

		[ThisXmlElement(Order=0)]
		public dcm_folder_t dcm_folder = null;

		[ThisXmlElement(Order=1)]
		public dcm_log_folder_t dcm_log_folder = null;

		/// <summary>
		/// Each folder child returns null where its registry condition fails, so that element is
		/// then omitted.
		/// </summary>
		public static storage_drives_t Create(string path, int expand)
		{
			if (expand-- < 0)
				return new storage_drives_t() { href = path };

			return new storage_drives_t()
			{
				dcm_folder = dcm_folder_t.Create(path.AppendIf("dcm_folder/"), expand),
				dcm_log_folder = dcm_log_folder_t.Create(path.AppendIf("dcm_log_folder/"), expand),
			};
		}
	}

	/// <summary>
	/// Shared shape of a folder: an href stub, or size, used and free in GB plus a file listing.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("folder")]
	public class folder_t
	{
		[ThisXmlAttribute]
		public string href = null;

		[ThisXmlElement(Order=0)]
		public size_t size = null;

		[ThisXmlElement(Order=1)]
		public used_t used = null;

		[ThisXmlElement(Order=2)]
		public free_t free = null;

		[ThisXmlElement(Order=3)]
		public files_t files = null;
	}

	[Serializable]
	[ThisXmlRoot("size")]
	public class size_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public Int64 text = 0;
	}

	[Serializable]
	[ThisXmlRoot("used")]
	public class used_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public Int64 text = 0;
	}

	[Serializable]
	[ThisXmlRoot("free")]
	public class free_t
	{
		[ThisXmlAttribute]
		public string unit = null;

		[XmlText]
		public Int64 text = 0;
	}

	[Serializable]
	[ThisXmlRoot("dcm_folder")]
	public class dcm_folder_t : folder_t
	{
		/// <summary>
		/// 2^30 bytes per reported GB.
		/// </summary>
		const Int64 giga = 1024L * 1024L * 1024L;

		/// <summary>
		/// Returns the download root only on a client installation and only when the path is
		/// rooted. Trailing separators are trimmed, so "D:\data\" becomes "D:\data".
		/// </summary>
		public static string GetFolder()
		{
			if (!RegistryDCM.IsClient)
				return null;

			var path = RegistryDCM.ReadString("MMClient", "DownloadRoot", null) as string;
			if (path.IsNullOrEmpty() || !Path.IsPathRooted(path))
				return null;

			return path.TrimEnd('\\', '/');
		}

		public static dcm_folder_t Create(string path, int expand)
		{
			if (!RegistryDCM.IsClient)
				return null;

			if (expand-- < 0)
				return new dcm_folder_t() { href = path };

			var folder_path = GetFolder();
			var result = new dcm_folder_t();

			if (folder_path.IsNullOrEmpty())
				return result;

			try {
				// DriveInfo takes the drive letter from the first character. A UNC path starting
				// with '\' makes it throw ArgumentException, which leaves size, free and used
				// null.
				DriveInfo drive = new DriveInfo(folder_path.Substring(0, 1));

				// Each value is truncated separately, so 3.4 GB total with 1.7 GB free reports
				// size 3, free 1 and used 1.
				result.size = new size_t() { unit = "GB", text = drive.TotalSize / giga };
				result.free = new free_t() { unit = "GB", text = drive.AvailableFreeSpace / giga };
				result.used = new used_t() { unit = "GB", text = (drive.TotalSize - drive.AvailableFreeSpace) / giga };
			}
			catch (ArgumentException) { }	//パスが不正

			// The log folder is handed to files_t.Create as a path to skip within the download
			// listing.
			var skipPaths = new string[]
			{
				dcm_log_folder_t.GetFolder(),
			};

			result.files = files_t.Create(path.AppendIf("files/"), expand, folder_path, skipPaths);

			return result;
		}
	}

	[Serializable]
	[ThisXmlRoot("dcm_log_folder")]
	public class dcm_log_folder_t : folder_t
	{
		const Int64 giga = 1024L * 1024L * 1024L;

		/// <summary>
		/// Requires RegistryDCM to have "RegisteredApplications"; reads Log/LogDirectory under the
		/// same rooted-path and trimming rules.
		/// </summary>
		public static string GetFolder()
		{
			if (!RegistryDCM.Has("RegisteredApplications"))
				return null;

			var path = RegistryDCM.ReadString("Log", "LogDirectory", null) as string;
			if (path.IsNullOrEmpty() || !Path.IsPathRooted(path))
				return null;

			return path.TrimEnd('\\', '/');
		}

		public static dcm_log_folder_t Create(string path, int expand)
		{
			if (!RegistryDCM.Has("RegisteredApplications"))
				return null;

			if (expand-- < 0)
				return new dcm_log_folder_t() { href = path };

			var folder_path = GetFolder();
			var result = new dcm_log_folder_t();

			if (folder_path.IsNullOrEmpty())
				return result;

			try {
				DriveInfo drive = new DriveInfo(folder_path.Substring(0, 1));

				result.size = new size_t() { unit = "GB", text = drive.TotalSize / giga };
				result.free = new free_t() { unit = "GB", text = drive.AvailableFreeSpace / giga };
				result.used = new used_t() { unit = "GB", text = (drive.TotalSize - drive.AvailableFreeSpace) / giga };
			}
			catch (ArgumentException) { }	//パスが不正

			// The log listing passes no skip paths.
			result.files = files_t.Create(path.AppendIf("files/"), expand, folder_path, null);

			return result;
		}
	}
}

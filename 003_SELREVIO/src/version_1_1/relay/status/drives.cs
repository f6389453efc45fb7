/*
 * Maps the relay's status table, a Hashtable keyed by XPath-like strings, into XML-serializable
 * objects for storage drives, their file listings and network settings. Each type's static Create
 * returns a link object holding only href when expand is negative. Otherwise it reads its own keys
 * from the table, fetching it through IAccessor.GetStatus when the caller passed none, and builds
 * its children from keys under its own path. The default drive is an alias:
 * default_t.CheckAndReplace and GetDefaultDrivePath rewrite a "/status/storage_drives/default"
 * path to the drive name the accessor reports, when the fetch answers 404 or the key is absent.
 * Most composite Creates return their object only when AllPublicMemberIsNull reports false, and
 * otherwise return null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.relay.status
{
	#region storage_drive_t

	/// <summary>
	/// Shared shape of each drive entry. The subclasses differ only in XML root name and in the
	/// status path their Create reads.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("storage_drive")]
	public class storage_drive_t
	{
		/// <summary>
		/// Set only on the link objects returned for negative expand; a filled-in drive leaves it
		/// unset.
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		[ThisXmlAttribute]
		public string mounted;

		[ThisXmlElement]
		public file_system_t file_system;
		[ThisXmlElement]
		public access_mode_t access_mode;

		/// <summary>
		/// Its presence decides whether a drive object is built at all: each drive Create leaves
		/// the object null when size_t.Create finds no size key.
		/// </summary>
		[ThisXmlElement]
		public size_t size;
		[ThisXmlElement]
		public used_t used;
		[ThisXmlElement]
		public free_t free;

		/// <summary>
		/// Uses the attribute from the files namespace, so this element is written under that
		/// namespace's URI rather than this namespace's.
		/// </summary>
		[version_1_1.relay.status.storage_drives.internal_HDD.files.ThisXmlElement]
		public version_1_1.relay.status.storage_drives.internal_HDD.files.files_t files;
	}

	#endregion //storage_drive_t

	#region default_t

	/// <summary>
	/// Drive entry that resolves to whichever drive the accessor names as default. Its two helpers
	/// are also called by every file_system, access_mode, size, used and free Create, so the alias
	/// rewrite also applies to those leaves.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("default")]
	public class default_t : storage_drive_t
	{
		/// <summary>
		/// Returns xpath unchanged when it is not under the default prefix. Otherwise it replaces
		/// "default" with the accessor's default drive name, so
		/// "/status/storage_drives/default/size" with drive "SD" becomes
		/// "/status/storage_drives/SD/size". Null means the alias could not be used, and callers
		/// treat it as a give-up signal.
		/// </summary>
		internal static string GetDefaultDrivePath(TimeKeeper keeper, IAccessor accessor, Exception ex, string xpath)
		{
			if (!xpath.StartsWith("/status/storage_drives/default")) { return xpath; }

			// A null ex means the caller found the key missing rather than a failed request, so
			// none of the error checks apply.
			if (ex != null)
			{
				// The checks narrow the failure to a server answer of HTTP 404. Transport errors,
				// non-HTTP responses and other status codes all return null, so the rewrite is
				// skipped.
				System.Net.WebException ew = ex.InnerException as System.Net.WebException;
				if (ew == null ) { return null; }
				if (ew.Status != System.Net.WebExceptionStatus.ProtocolError) { return null; }
				System.Net.HttpWebResponse eh = ew.Response as System.Net.HttpWebResponse;
				if (eh == null) { return null; }
				if (eh.StatusCode != System.Net.HttpStatusCode.NotFound) { return null; }
			}

			// Called only after the prefix test passes, so paths outside the alias never cause
			// this extra accessor call.
			string drive_name = accessor.GetDefaultDriveName(keeper.remain);
			if (drive_name.IsNullOrEmpty()) { return null; }
			// Keeps everything after the prefix, including its leading "/". A bare
			// "/status/storage_drives/default" becomes "/status/storage_drives/" followed by just
			// the drive name.
			string xpath2 = "/status/storage_drives/" + drive_name + xpath.Substring ("/status/storage_drives/default".Length);

			return xpath2;
		}

		/// <summary>
		/// Ensures there is a table and a usable key. It fetches when status is null and rewrites
		/// the default alias when needed. Both arguments are ref, so the caller continues with the
		/// fetched table and the possibly rewritten path, and must check xpath for null afterwards.
		/// The leaf Creates pass their own parameters here, so a table fetched for them stays
		/// inside that call.
		/// </summary>
		internal static void CheckAndReplace (TimeKeeper keeper, IAccessor accessor, ref System.Collections.Hashtable status, ref string xpath, int expand)
		{
			if (status == null)
			{
				try
				{
					// expand is forwarded unchanged; every caller in this file passes 0.
					status = accessor.GetStatus(keeper.remain, xpath, expand);
				}
				catch (Exception ex)
				{
					// A failed fetch gets one more try at the rewritten path. For a path outside
					// the alias, GetDefaultDrivePath returns it unchanged, so the same request is
					// simply repeated once.
					xpath = GetDefaultDrivePath(keeper, accessor, ex, xpath);
					// The bare throw rethrows the original exception with its stack trace when the
					// alias could not be resolved.
					if (xpath == null) { throw; }

					// A failure on this second fetch is not caught and reaches the caller.
					status = accessor.GetStatus(keeper.remain, xpath, expand);
				}
			}
			// A table that exists but lacks the key, such as one fetched for a parent path, also
			// triggers the rewrite. The caller then looks the rewritten key up in that same table,
			// with no new fetch.
			if (status[xpath] == null)
			{
				xpath = GetDefaultDrivePath(keeper, accessor, null, xpath);
			}
		}

		/// <summary>
		/// Builds the default drive at "/status/storage_drives/default/", or at the real drive's
		/// path once CheckAndReplace rewrites it. Unlike the fixed drives, it can recover from a
		/// 404 on the alias.
		/// </summary>
		public static default_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			string xpath = "/status/storage_drives/default/";

			// Negative expand yields a link object. When a table is supplied but lacks the drive
			// key, it returns null so that an absent drive is not linked.
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.default_t()
				{
					href = path
				};
			}
			// expand is forced to 0 for the fetch. The decrement below leaves -1, which nothing
			// after it reads. files is always requested with -1, so it comes back as a link object
			// holding only href.
			expand = 0;
			CheckAndReplace (keeper, accessor, ref status, ref xpath, expand);
			// Null or empty here means the alias could not be resolved.
			if (string.IsNullOrEmpty(xpath)) { return null; }
			expand--;

			// Children receive the possibly rewritten drive path plus their own name, e.g.
			// "/status/storage_drives/SD/size". Each child runs CheckAndReplace again on its own
			// key.
			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.default_t o = null;
			// A drive with no size key is treated as absent, and the object stays null.
			if (size != null)
			{
				o = new version_1_1.relay.status.default_t()
				{
					  mounted = ConvertExtensions.TryString (status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create (keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")

					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "default")
				};
			}

			// The object is returned only when AllPublicMemberIsNull reports false; otherwise the
			// result is null.
			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //default_t

	#region USB1_t

	[Serializable]
	[ThisXmlRoot("USB1")]
	public class USB1_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/USB1/";

		/// <summary>
		/// Same steps as default_t.Create, but with no alias handling: if GetStatus throws, the
		/// exception reaches the caller.
		/// </summary>
		public static USB1_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null ) { return null; }

				return new version_1_1.relay.status.USB1_t()
				{
					href = path
				};
			}
			expand = 0;
			// When the caller passes a table, no fetch happens here and every child reads from
			// that same table.
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			// Each child's CheckAndReplace finds a path outside the alias, so a missing key stays
			// unchanged and that child returns null.
			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.USB1_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.USB1_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "USB1")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //USB1_t

	#region USB2_t

	/// <summary>
	/// Same flow as USB1_t, at "/status/storage_drives/USB2/", with "USB2" as the drive name given
	/// to files_t.Create.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("USB2")]
	public class USB2_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/USB2/";

		public static USB2_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.USB2_t()
				{
					href = path
				};
			}
			expand = 0;
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.USB2_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.USB2_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "USB2")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //USB2_t

	#region internal_HDD_t

	/// <summary>
	/// Same flow as USB1_t, at "/status/storage_drives/internal_HDD/", with files listed under the
	/// name "internal_HDD".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("internal_HDD")]
	public class internal_HDD_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/internal_HDD/";

		public static internal_HDD_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.internal_HDD_t()
				{
					href = path
				};
			}
			expand = 0;
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.internal_HDD_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.internal_HDD_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "internal_HDD")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //internal_HDD_t

	#region SD_t

	/// <summary>
	/// Same flow as USB1_t, at "/status/storage_drives/SD/", with files listed under the name "SD".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("SD")]
	public class SD_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/SD/";

		public static SD_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.SD_t()
				{
					href = path
				};
			}
			expand = 0;
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.SD_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.SD_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "SD")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //SD_t

	#region network_t

	/// <summary>
	/// Drive entry under storage_drives. It is distinct from network.network_t below, which reads
	/// "/status/network/".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("network")]
	public class network_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/network/";

		public static network_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.network_t()
				{
					href = path
				};
			}
			expand = 0;
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.network_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.network_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "network")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //network_t

	#region dcm_folder_t

	/// <summary>
	/// Same flow as USB1_t, at "/status/storage_drives/dcm_folder/", with files listed under the
	/// name "dcm_folder".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("dcm_folder")]
	public class dcm_folder_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/dcm_folder/";

		public static dcm_folder_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.dcm_folder_t()
				{
					href = path
				};
			}
			expand = 0;
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.dcm_folder_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.dcm_folder_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "dcm_folder")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}

	#endregion //dcm_folder_t

	#region dcm_log_folder_t

	/// <summary>
	/// Same flow as USB1_t, at "/status/storage_drives/dcm_log_folder/", with files listed under
	/// "dcm_log_folder".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("dcm_log_folder")]
	public class dcm_log_folder_t : storage_drive_t
	{
		internal const string xpath = "/status/storage_drives/dcm_log_folder/";

		public static dcm_log_folder_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.dcm_log_folder_t()
				{
					href = path
				};
			}
			expand = 0;
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			size_t size = size_t.Create(keeper, accessor, status, xpath + "size");
			version_1_1.relay.status.dcm_log_folder_t o = null;
			if (size != null)
			{
				o = new version_1_1.relay.status.dcm_log_folder_t()
				{
					mounted = ConvertExtensions.TryString(status[xpath + "@mounted"])
					, file_system = file_system_t.Create(keeper, accessor, status, xpath + "file_system")
					, access_mode = access_mode_t.Create(keeper, accessor, status, xpath + "access_mode")
					, size = size
					, used = used_t.Create(keeper, accessor, status, xpath + "used")
					, free = free_t.Create(keeper, accessor, status, xpath + "free")
					, files = version_1_1.relay.status.storage_drives.internal_HDD.files.files_t.Create(path.AppendIf("files/"), -1, keeper, accessor, "dcm_log_folder")
				};
			}

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}
	}
	#endregion //dcm_log_folder_t

	#region file_system_t

	[Serializable]
	[ThisXmlRoot("file_system")]
	public class file_system_t
	{
		[XmlText()]
		public string text;

		/// <summary>
		/// Returns the raw value at xpath as text, after CheckAndReplace has fetched or rewritten
		/// the path. A missing key or an unresolved alias gives null.
		/// </summary>
		public static file_system_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			default_t.CheckAndReplace(keeper, accessor, ref status, ref xpath, 0);
			if (xpath == null) { return null; }

			object raw = status[xpath];

			if (raw != null)
			{
				version_1_1.relay.status.file_system_t o = new version_1_1.relay.status.file_system_t()
				{
					text = raw.ToString ()
				};

				return o;
			}

			return null;
		}
	}

	#endregion //file_system_t

	#region access_mode_t

	[Serializable]
	[ThisXmlRoot("access_mode")]
	public class access_mode_t
	{
		[XmlText()]
		public string text;

		/// <summary>
		/// Same lookup as file_system_t.Create. The value is kept as the raw string form of the
		/// table entry.
		/// </summary>
		public static access_mode_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			default_t.CheckAndReplace(keeper, accessor, ref status, ref xpath, 0);
			if (xpath == null) { return null; }

			object raw = status[xpath];

			if (raw != null)
			{
				version_1_1.relay.status.access_mode_t o = new version_1_1.relay.status.access_mode_t()
				{
					text = raw.ToString()
				};

				return o;
			}

			return null;
		}
	}

	#endregion //access_mode_t

	#region size_t

	[Serializable]
	[ThisXmlRoot("size")]
	public class size_t
	{
		[ThisXmlAttribute]
		public string unit;

		/// <summary>
		/// Parsed with TryDouble, so a value that does not parse becomes 0. A missing key instead
		/// makes Create return null.
		/// </summary>
		[XmlText()]
		public double text;

		public static size_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			default_t.CheckAndReplace(keeper, accessor, ref status, ref xpath, 0);
			if (xpath == null) { return null; }

			object raw = status[xpath];
			// The unit is read before the null check. The path here has no trailing "/", so the
			// separator is added explicitly.
			string unit = ConvertExtensions.TryString(status[xpath + "/@unit"], "MiB");

			if (raw != null)
			{
				version_1_1.relay.status.size_t o = new version_1_1.relay.status.size_t()
				{
					unit = unit
					, text = ConvertExtensions.TryDouble(raw, 0)
				};

				return o;
			}

			return null;
		}
	}

	#endregion //size_t

	#region used_t

	/// <summary>
	/// Same data as size_t, written under the root "used".
	/// </summary>
	[Serializable]
	[ThisXmlRoot("used")]
	public class used_t : size_t
	{
		/// <summary>
		/// new hides size_t.Create so that callers get a used_t. The reading and unit fallback are
		/// the same as in size_t.Create.
		/// </summary>
		public static new used_t Create (TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			default_t.CheckAndReplace(keeper, accessor, ref status, ref xpath, 0);
			if (xpath == null) { return null; }

			object raw = status[xpath];
			string unit = ConvertExtensions.TryString(status[xpath + "/@unit"], "MiB");

			if (raw != null)
			{
				version_1_1.relay.status.used_t o = new version_1_1.relay.status.used_t()
				{
					unit = unit
					, text = ConvertExtensions.TryDouble(raw, 0)
				};

				return o;
			}

			return null;
		}
	}

	#endregion //used_t

	#region free_t

	/// <summary>
	/// Same data as size_t, written under the root "free". Its Create hides size_t.Create in the
	/// same way as used_t.
	/// </summary>
	[Serializable]
	[ThisXmlRoot("free")]
	public class free_t : size_t
	{
		public static new free_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string xpath)
		{
			default_t.CheckAndReplace(keeper, accessor, ref status, ref xpath, 0);
			if (xpath == null) { return null; }

			object raw = status[xpath];
			string unit = ConvertExtensions.TryString(status[xpath + "/@unit"], "MiB");

			if (raw != null)
			{
				version_1_1.relay.status.free_t o = new version_1_1.relay.status.free_t()
				{
					unit = unit
					, text = ConvertExtensions.TryDouble(raw, 0)
				};

				return o;
			}

			return null;
		}
	}
	#endregion //free_t

}


////////////////////////////////////////////////////////////////////////////////////////////////////
/*
 *
 * files
 * files_t
 * file_t
 *
 */
////////////////////////////////////////////////////////////////////////////////////////////////////
namespace SELREVIO.version_1_1.relay.status.storage_drives.internal_HDD.files
{
	#region ThisNamespace

	/// <summary>
	/// set the namespace for the XmlRootAttribute's of the assembly
	/// </summary>
	public class ThisNamespace : SELREVIO.version_1_1.relay.status.ThisNamespace
	{
		/// <summary>
		/// The single instance through which the static URI property reaches the overridden URI_.
		/// </summary>
		private static ThisNamespace instance = new ThisNamespace();

		/// <summary>
		/// Namespace
		/// </summary>
		public static new string URI
		{
			get
			{
				return instance.URI_;
			}
		}

		protected override string URI_
		{
			get
			{
				// Extends the parent namespace URI with this namespace's suffix. When the parent
				// URI is empty, the result stays empty rather than becoming a bare suffix.
				if (!base.URI_.IsNullOrEmpty()) { return base.URI_ + ".storage_drives.internal_HDD.files"; }
				return "";
			}
		}
	}

	/// <summary>
	/// XmlRootAttribute of this assembly's XmlSerializer
	/// </summary>
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
			: base()
		{
			// With IsNullable false, XmlSerializer does not write a null root as an xsi:nil
			// element.
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlRootAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	/// <summary>
	/// XmlElementAttribute of this assembly's XmlSerializer
	/// </summary>
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
			: base()
		{
			this.Namespace = ThisNamespace.URI;
			// With IsNullable false, a null member is omitted from the output instead of being
			// written as an xsi:nil element.
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	/// <summary>
	/// XmlAttributeAttribute of this assembly's XmlSerializer
	/// </summary>
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
			: base()
		{
			// Only the namespace is set here, because XmlAttributeAttribute has no IsNullable.
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}

	#endregion //ThisNamespace

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region files_t

	[Serializable]
	[ThisXmlRoot("files")]
	public class files_t
	{
		/// <summary>
		/// Set only on link objects; a full listing carries only the file list.
		/// </summary>
		[ThisXmlAttribute]
		public string href;
		
		[ThisXmlElement]
		public List<file_t> file;

		/// <summary>
		/// drive_name is what the drive Creates pass: "default" or a fixed name such as "USB1".
		/// </summary>
		public static files_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, string drive_name)
		{
			// The post-decrement tests the incoming value, so -1 returns a link and 0 or more
			// lists files. The decremented value is not read afterwards.
			if (expand-- < 0)
			{
				return new version_1_1.relay.status.storage_drives.internal_HDD.files.files_t()
				{
					href = path
				};
			}

			List<InternalFile> fs = accessor.GetInternalDriveFiles(keeper.remain, drive_name);

			if(fs == null)
			{
				// Only the alias, matched case-insensitively, gets a second attempt at the drive
				// name the accessor reports as default. An empty name ends with null.
				if(string.Compare(drive_name, "default", true) == 0)
				{
					drive_name = accessor.GetDefaultDriveName (keeper.remain);
					if(drive_name.IsNullOrEmpty()) { return null; }
					fs = accessor.GetInternalDriveFiles(keeper.remain, drive_name);
				}

				if(fs == null) { return null; }
			}

			// An empty list from the accessor still yields an object with an empty file list,
			// whereas a null list yields null.
			List<file_t> files = new List<file_t>();
			foreach(InternalFile f in fs)
			{
				files.Add(file_t.Create(f.path, f.size, f.sha1));
			}

			version_1_1.relay.status.storage_drives.internal_HDD.files.files_t o = new version_1_1.relay.status.storage_drives.internal_HDD.files.files_t()
			{
				file = files
			};

			return o;
		}

	}

	#endregion //files_t

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region file_t

	[Serializable]
	[ThisXmlRoot("file")]
	public class file_t
	{
		[ThisXmlAttribute]
		public string path;
		/// <summary>
		/// Passed through as the accessor's string without parsing; unit is always "byte".
		/// </summary>
		[ThisXmlAttribute]
		public string size;
		[ThisXmlAttribute]
		public string unit;
		/// <summary>
		/// An empty sha1 becomes null, so XmlSerializer omits the attribute instead of writing an
		/// empty one.
		/// </summary>
		[ThisXmlAttribute]
		public string sha1;

		public static file_t Create(string path, string size, string sha1)
		{
			return new file_t()
			{
				path = path
				, size = size
				, unit = "byte"
				, sha1 = string.IsNullOrEmpty(sha1) ? null : sha1
			};
		}
		
	}

	#endregion //file_t
}

namespace SELREVIO.version_1_1.relay.status.network
{
	// ThisNamespace and the ThisXml* attributes of this namespace are declared in network/network.cs.

	#region network_t

	[Serializable]
	[ThisXmlRoot("network")]
	public class network_t
	{
		/// <summary>
		/// Root path for network status. Children append their own names to it.
		/// </summary>
		internal const string xpath = "/status/network/";

		[ThisXmlAttribute]
		public string href;

		[ThisXmlElement]
		public IPv6_t IPv6;
		
		[ThisXmlElement]
		public IPv4_t IPv4;
		[ThisXmlElement]
		public DNS_servers_t DNS_servers;
		[ThisXmlElement]
		public NTP_server_t NTP_server;

		[ThisXmlElement]
		public wireless_network_t wireless_network;

		/// <summary>
		/// Unlike the drive Creates, expand is not forced to 0. It goes to GetStatus as given and,
		/// decremented, to each child. With expand 0 the children get -1 and return links, or null
		/// where the table lacks e.g. "/status/network/IPv6/". With expand 1 they read their own
		/// values.
		/// </summary>
		public static network_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status)
		{
			
			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.network.network_t()
				{
					href = path
				};
			}
			
			// The table fetched here, or supplied by the caller, is passed to every child, so the
			// children do not fetch it again.
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			version_1_1.relay.status.network.network_t o = new version_1_1.relay.status.network.network_t()
			{
				IPv6 = IPv6_t.Create(path.AppendIf("IPv6/"), expand, keeper, accessor, status, xpath)
				, IPv4 = IPv4_t.Create(path.AppendIf("IPv4/"), expand, keeper, accessor, status, xpath)
				, DNS_servers = DNS_servers_t.Create(path.AppendIf("DNS_servers/"), expand, keeper, accessor, status, xpath)
				, NTP_server = NTP_server_t.Create(path.AppendIf("NTP_server/"), expand, keeper, accessor, status, xpath)
				, wireless_network = wireless_network_t.Create(path.AppendIf("wireless_network/"), expand, keeper, accessor, status)
			};

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}

	}

	#endregion

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region IPv6_t

	[Serializable]
	[ThisXmlRoot("IPv6")]
	public class IPv6_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlAttribute]
		public string enabled;

		[ThisXmlElement]
		public List<IP_address_t> IP_address;

		public static IPv6_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string parent_xpath)
		{
			// parent_xpath ends in "/", so the key becomes e.g. "/status/network/IPv6/".
			string xpath = parent_xpath + "IPv6/";

			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.network.IPv6_t()
				{
					href = path
				};
			}

			// A fetch happens only when the method is called without a table, e.g. directly rather
			// than through network_t.Create.
			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			// enabled comes from "/status/network/IPv6/@enabled". The address list is null when no
			// IP_address[1] value exists.
			version_1_1.relay.status.network.IPv6_t o = new version_1_1.relay.status.network.IPv6_t()
			{
				  enabled = ConvertExtensions.TryString (status[xpath + "@enabled"])
				, IP_address = IP_address_t.CreateList (keeper, accessor, status, xpath)
			};

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}

	}

	#endregion //IPv6_t

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region IPv4_t

	[Serializable]
	[ThisXmlRoot("IPv4")]
	public class IPv4_t
	{
		[ThisXmlAttribute]
		public string href;

		[ThisXmlAttribute]
		public string setup;

		[ThisXmlElement]
		public List<IP_address_t> IP_address;
		[ThisXmlElement]
		public subnet_mask_t subnet_mask;
		[ThisXmlElement]
		public default_gateway_t default_gateway;

		public static IPv4_t Create(string path, int expand, TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string parent_xpath)
		{
			// Builds "/status/network/IPv4/". The leaf Creates below append "subnet_mask" and
			// "default_gateway" without a separator.
			string xpath = parent_xpath + "IPv4/";

			if (expand < 0)
			{
				if (status != null && status[xpath] == null) { return null; }

				return new version_1_1.relay.status.network.IPv4_t()
				{
					href = path
				};
			}

			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, expand); }
			expand--;

			// setup is read from "/status/network/IPv4/@setup" and kept as a string.
			version_1_1.relay.status.network.IPv4_t o = new version_1_1.relay.status.network.IPv4_t()
			{
				setup = ConvertExtensions.TryString (status[xpath + "@setup"])
				, IP_address = IP_address_t.CreateList (keeper, accessor, status, xpath)
				, subnet_mask = subnet_mask_t.Create (keeper, accessor, status, xpath)
				, default_gateway = default_gateway_t.Create (keeper, accessor, status, xpath)
			};

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}

	}

	#endregion //IPv4_t

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region IP_address_t

	[Serializable]
	[ThisXmlRoot("IP_address")]
	public class IP_address_t
	{
		[XmlText()]
		public string text;

		/// <summary>
		/// Collects IP_address[1], IP_address[2] and so on until the first index that yields no
		/// object; indices start at 1, as in XPath. With keys [1] and [2] present, the loop reads 1
		/// and 2, stops at 3 and returns two entries. A gap at [2] ends the list there even if [3]
		/// exists. If nothing is found it returns null rather than an empty list.
		/// </summary>
		public static List<IP_address_t> CreateList(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string parent_xpath)
		{
			List<IP_address_t> list = null;

			int i = 1;
			for (; ; )
			{
				IP_address_t o = Create(keeper, accessor, status, parent_xpath, i);
				if (o == null) { break; }

				if (list == null)
				{
					list = new List<IP_address_t>();
				}

				list.Add(o);

				i++;
			}
			return list;

		}

		public static IP_address_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string parent_xpath, int idx)
		{
			// No "/" goes before the index, e.g. "/status/network/IPv4/IP_address[1]".
			string xpath = parent_xpath + "IP_address[" + idx + "]";

			// status is a by-value parameter, so a table fetched here for the parent with depth 1
			// is not kept for the next index's call.
			if (status == null) { status = accessor.GetStatus(keeper.remain, parent_xpath, 1); }

			IP_address_t o = new version_1_1.relay.status.network.IP_address_t()
			{
				text = ConvertExtensions.TryString (status[xpath])
			};

			// The result depends on AllPublicMemberIsNull; a null return is what ends CreateList's
			// loop.
			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}

	}

	#endregion //IP_address_t

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region subnet_mask_t

	[Serializable]
	[ThisXmlRoot("subnet_mask")]
	public class subnet_mask_t
	{
		[XmlText()]
		public string text;

		public static subnet_mask_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string parent_xpath)
		{
			// Gives e.g. "/status/network/IPv4/subnet_mask". Without a table, only this key is
			// fetched, with depth 0.
			string xpath = parent_xpath + "subnet_mask";

			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, 0); }
			
			subnet_mask_t o = new version_1_1.relay.status.network.subnet_mask_t()
			{
				text = ConvertExtensions.TryString (status[xpath])
			};

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}

	}

	#endregion //subnet_mask_t

	////////////////////////////////////////////////////////////////////////////////////////////////////

	#region default_gateway_t

	[Serializable]
	[ThisXmlRoot("default_gateway")]
	public class default_gateway_t
	{
		[XmlText()]
		public string text;

		public static default_gateway_t Create(TimeKeeper keeper, IAccessor accessor, System.Collections.Hashtable status, string parent_xpath)
		{
			// Gives e.g. "/status/network/IPv4/default_gateway". It is read the same way as
			// subnet_mask, and null is returned when AllPublicMemberIsNull reports every member
			// null.
			string xpath = parent_xpath + "default_gateway";

			if (status == null) { status = accessor.GetStatus(keeper.remain, xpath, 0); }
			
			default_gateway_t o = new version_1_1.relay.status.network.default_gateway_t()
			{
				text = ConvertExtensions.TryString (status[xpath])
			};

			if (!o.AllPublicMemberIsNull())
			{
				return o;
			}

			return null;
		}

	}

	#endregion //default_gateway_t

	////////////////////////////////////////////////////////////////////////////////////////////////////
}

/*
 * Serves REST resources for the DCM folder and the DCM log folder: file lists, size figures,
 * streaming a single file and deleting it, each behind a registry check and with every file name
 * confined to its folder by CombineInFolder. Every handler catches all exceptions and rethrows
 * them through CreateWebFaultException, which logs them and turns them into a SELREVIO_ERROR fault
 * with an HTTP status. WebOperationHelper reads query parameters and headers from the current WCF
 * web context and writes response headers. Cache<T> is a static, time-limited store per element
 * type. The resource tree starts at version_1_1_t; its Create methods pass a shrinking expand
 * depth downward. A chain of ThisNamespace classes gives each C# namespace its own XML namespace
 * through attribute classes that are repeated in each namespace.
 */
using System;
using System.Collections;
using System.ServiceModel.Channels;
using SELREVIO.ipc;
using SELREVIO.version_1_1.control;
using SELREVIO.version_1_1.control.monitoring;
using SELREVIO.version_1_1.control.svs.loop_rec;
using SELREVIO.version_1_1.settings;
using SELREVIO.version_1_1.status;
using SELREVIO.version_1_1.storage;
using SELREVIO.version_1_1.util;
using files_t = SELREVIO.version_1_1.status.files_t;
using status_t = SELREVIO.version_1_1.status.status_t;

namespace SELREVIO.version_1_1
{
	public partial class Service : WebOperationHelper, IService
	{
#region /status/storage/drives/dcm_folder/files
		/// <summary>
		/// Returns null unless this machine is a DCM client. Expanded is capped at int.MaxValue -
		/// 1, so adding one never overflows. For "expanded=false", Expanded gives 0 and the folder
		/// is built with depth 1, one level deeper than the caller asked for, so that the files
		/// member gets filled in.
		/// </summary>
		public files_t Get_StatusStorageDrivesDcmFolderFiles()
		{
			try
			{
				if (!RegistryDCM.IsClient)
				{
					return null;
				}
				var v = dcm_folder_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1, true);
				return v.files;
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Returns null when the client check fails or no folder is set up. A name that resolves
		/// outside the folder makes CombineInFolder throw a Forbidden WebFaultException.
		/// CreateWebFaultException passes that exception through unchanged, so the client sees 403
		/// rather than 500.
		/// </summary>
		public System.IO.Stream GetStream_StatusStorageDrivesDcmFolderFilesFile(string file)
		{
			try
			{
				if (!RegistryDCM.IsClient)
				{
					return null;
				}
				string folder = dcm_folder_t.GetFolder();
				if (folder.IsNullOrEmpty())
				{
					return null;
				}
				file = CombineInFolder(folder, file);
				return IpcObjectSingleton<FileOperation>.instance.GetFile(file);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		/// <summary>
		/// Uses the same checks as the stream handler, but returns without doing anything when they
		/// fail, so the caller cannot tell that case apart from a successful delete.
		/// </summary>
		public void Delete_StatusStorageDrivesDcmFolderFilesFile(string file)
		{
			try
			{
				if (!RegistryDCM.IsClient)
				{
					return;
				}
				string folder = dcm_folder_t.GetFolder();
				if (folder.IsNullOrEmpty())
				{
					return;
				}
				file = CombineInFolder(folder, file);
				IpcObjectSingleton<FileOperation>.instance.DeleteFile(file);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
#endregion
#region /status/storage/drives/dcm_log_folder
		/// <summary>
		/// The log folder is gated by RegistryDCM.Has and not by IsClient, so it can be served on
		/// machines where the DCM folder handlers return null.
		/// </summary>
		public dcm_log_folder_t Get_StatusStorageDrivesDcmLogFolder()
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return null;
				}
				return dcm_log_folder_t.Create(RequestPath, Expanded(int.MaxValue), false);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		public size_t Get_StatusStorageDrivesDcmLogFolderSize()
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return null;
				}
				// Asks for depth 0 and returns just one member of the built folder. The used and
				// free handlers below follow the same pattern.
				return dcm_log_folder_t.Create(RequestPath, 0, false).size;
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		public used_t Get_StatusStorageDrivesDcmLogFolderUsed()
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return null;
				}
				return dcm_log_folder_t.Create(RequestPath, 0, false).used;
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		public free_t Get_StatusStorageDrivesDcmLogFolderFree()
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return null;
				}
				return dcm_log_folder_t.Create(RequestPath, 0, false).free;
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		public files_t Get_StatusStorageDrivesDcmLogFolderFiles()
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return null;
				}
				// Uses the same depth-plus-one rule as the DCM folder file list, so even
				// "expanded=false" builds the files member.
				var v = dcm_log_folder_t.Create(RequestPath, Expanded(int.MaxValue - 1) + 1, true);
				return v.files;
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		public System.IO.Stream GetStream_StatusStorageDrivesDcmLogFolderFilesFile(string file)
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return null;
				}
				string folder = dcm_log_folder_t.GetFolder();
				if (folder.IsNullOrEmpty())
				{
					return null;
				}
				file = CombineInFolder(folder, file);
				return IpcObjectSingleton<FileOperation>.instance.GetFile(file);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
		public void Delete_StatusStorageDrivesDcmLogFolderFilesFile(string file)
		{
			try
			{
				if (!RegistryDCM.Has(""))
				{
					return;
				}
				string folder = dcm_log_folder_t.GetFolder();
				if (folder.IsNullOrEmpty())
				{
					return;
				}
				file = CombineInFolder(folder, file);
				IpcObjectSingleton<FileOperation>.instance.DeleteFile(file);
			}
			catch (Exception ex)
			{
				throw CreateWebFaultException(ex);
			}
		}
#endregion
		/// <summary>
		/// Resolves the file name against the folder and rejects any result that does not lie
		/// inside it. GetFullPath resolves ".." segments, so folder "D:\dcm" with file "..\x"
		/// resolves to "D:\x", which fails the prefix test. A rooted file name makes Path.Combine
		/// return that name as it is, and it fails the same test. On success the combined path is
		/// returned, not the resolved one.
		/// </summary>
		private static string CombineInFolder(string folder, string file)
		{
			string combined = System.IO.Path.Combine(folder, file).Replace('/', '\\');
			string root = System.IO.Path.GetFullPath(folder.Replace('/', '\\'));
			// The trailing separator (the platform's, as GetFullPath gives it) makes the prefix test
			// match whole folder names. Without it, a root of "D:\dcm" would also accept "D:\dcm2\x".
			if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
			{
				root += System.IO.Path.DirectorySeparatorChar;
			}
			string full = System.IO.Path.GetFullPath(combined);
			// The comparison ignores case, so "d:\DCM\a" counts as lying inside a root of
			// "D:\dcm\".
			if (!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
			{
				throw new System.ServiceModel.Web.WebFaultException(System.Net.HttpStatusCode.Forbidden);
			}
			return combined;
		}
		/// <summary>
		/// Lists of aliases for a start and an end query parameter. If they are passed to
		/// Query(string[]), the first alias in array order with a non-empty value wins.
		/// </summary>
		string[] from_types = new string[] { "from", "start_time", "start" };
		string[] to_types = new string[] { "to", "ending_time", "end_time", "end" };

#region cache
		/// <summary>
		/// The static store belongs to each closed generic type, so Cache&lt;relay.relay_t&gt; and
		/// Cache&lt;relay.status.status_t&gt; keep separate tables and separate locks. Every
		/// subclass with the same T shares one table. GetSeconds is hidden with "new", not
		/// overridden, so calling it through Cache&lt;T&gt; always gives 0.
		/// </summary>
		public class Cache<T>
		{
			public static int GetSeconds()
			{
				return 0;
			}
			/// <summary>
			/// An empty target or a lifetime under one second is ignored. A null value removes any
			/// existing entry instead of storing one. For example, a value registered with sec 300
			/// at time t is served until t + 300 s.
			/// </summary>
			public static void Register(string target, T val, int sec)
			{
				if (target.IsNullOrEmpty())
				{
					return;
				}
				if (sec < 1)
				{
					return;
				}
				lock (sync)
				{
					if (val == null)
					{
						caches.Remove(target);
						return;
					}
					Data data = new Data();
					data.expire = DateTime.Now.AddSeconds(sec);
					data.value = val;
					caches[target] = data;
				}
			}
			/// <summary>
			/// Expired entries are removed only here, when they are read. Until then they stay in
			/// the table. The Hashtable indexer gives null for a missing key, and the "as" cast
			/// also gives null, so both cases return default(T).
			/// </summary>
			public static T Get(string target)
			{
				if (target.IsNullOrEmpty())
				{
					return default(T);
				}
				lock (sync)
				{
					// The lock covers the read, the expiry check and the removal together, so a
					// Register on another thread cannot slip in between them.
					Data data = caches[target] as Data;
					if (data == null)
					{
						return default(T);
					}
					if (data.expired)
					{
						caches.Remove(target);
						return default(T);
					}
					return data.value;
				}
			}
			static object sync = new object();
			static Hashtable caches = new Hashtable();
			class Data
			{
				public DateTime expire;
				/// <summary>
				/// The test uses &gt;= against local time, so a value read exactly at its expiry
				/// time counts as expired.
				/// </summary>
				public bool expired { get { return DateTime.Now >= expire; } }
				public T value;
			}
		}
		public class CacheRelay : Cache<relay.relay_t>
		{
			public static new int GetSeconds()
			{
				// Reads the lifetime from the registry, 300 seconds by default. The cast from the
				// DWORD to int is unchecked.
				return (int)RegistryAPI.ReadDWord("Settings", "CacheRelaySec", 300);
			}
		}
		public class CacheStatus : Cache<relay.status.status_t>
		{
			public static new int GetSeconds()
			{
				// The default here is 0. If this value is passed to Register, nothing is cached
				// until the registry setting is at least 1.
				return (int)RegistryAPI.ReadDWord("Settings", "CacheStatusSec", 0);
			}
		}
#endregion
	}
}

namespace SELREVIO.version_1_1
{
#region /
	[Serializable]
	[ThisXmlRoot("version_1_1")]
	public class version_1_1_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public date_and_time_t date_and_time;
		[ThisXmlElement]
		public computer_name_t computer_name;
		[settings.ThisXmlElement]
		public settings_t settings;
		[status.ThisXmlElement]
		public status_t status;
		[control.ThisXmlElement]
		public control_t control;
		[storage.ThisXmlElement]
		public storage_t storage;
		/// <summary>
		/// The postfix decrement tests the depth as received, and children get one less. A negative
		/// depth gives an object that holds only href. Depth 0 builds the full object and calls
		/// each child with -1, and for control_t that yields href only. The expanded object leaves
		/// href unset.
		/// </summary>
		public static version_1_1_t Create(string path, int expand)
		{
			if ((expand--) < 0)
			{
				return new version_1_1_t { href = path };
			}
			version_1_1_t vt = new version_1_1_t();
			vt.date_and_time = date_and_time_t.Create();
			vt.computer_name = computer_name_t.Create();
			vt.settings = settings_t.Create(path.AppendIf("settings/"), expand);
			vt.status = status_t.Create(path.AppendIf("status/"), expand);
			vt.control = control_t.Create(path.AppendIf("control/"), expand);
			vt.storage = storage_t.Create(path.AppendIf("storage/"), expand, null, null);
			return vt;
		}
	}
	[Serializable]
	[ThisXmlRoot("date_and_time")]
	public class date_and_time_t
	{
		/// <summary>
		/// XmlText writes the local time as the element's text content, not as a child element.
		/// </summary>
		[System.Xml.Serialization.XmlText]
		public DateTime text;
		public static date_and_time_t Create()
        {
			return new date_and_time_t { text = DateTime.Now };
        }
	}
	[Serializable]
	[ThisXmlRoot("computer_name")]
	public class computer_name_t
	{
		[System.Xml.Serialization.XmlText]
		public string text;
		public static computer_name_t Create()
        {
			return new computer_name_t { text = Environment.MachineName };
        }
    }
	[Serializable]
	[ThisXmlRoot("anchor")]
	public class anchor_t
	{
		[System.Xml.Serialization.XmlAttribute]
		public string href;
		public static anchor_t Create(string path)
        {
			return new anchor_t { href = path };
        }
	}
#endregion
#region ThisXml
	/// <summary>
	/// URI reads a static instance through the virtual URI_, and each derived ThisNamespace
	/// overrides URI_ to append one suffix to its base's value. For example, the control level
	/// gives the base URI plus "selrevio.version_1_1.control". Any level returns empty when the
	/// level above does.
	/// </summary>
	public class ThisNamespace
	{
		public const string baseURI = "http://www.velrotor.example/ns/";
		public static string URI { get { return instance.URI_; } }
		protected virtual string URI_
		{
			get
			{
				if (!baseURI.IsNullOrEmpty())
				{
					return baseURI + "selrevio.version_1_1";
				}
				return "";
			}
		}
		static ThisNamespace instance = new ThisNamespace();
	}
	/// <summary>
	/// Each attribute class fills in the namespace of its own level, so a plain [ThisXmlRoot] or
	/// [ThisXmlElement] inside a namespace picks up that namespace's URI. With IsNullable false,
	/// XmlSerializer leaves out null members instead of writing xsi:nil.
	/// </summary>
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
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
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
#endregion
#region https
	public class WebOperationHelper
	{
		protected string Query(string name)
		{
			return Query(name, null);
		}
		/// <summary>
		/// Every part of the context chain may be missing outside a web request, and then this
		/// returns def. An empty query value also counts as missing.
		/// </summary>
		protected string Query(string name, string def)
		{
			var c = System.ServiceModel.Web.WebOperationContext.Current;
			string v = (c == null || c.IncomingRequest == null || c.IncomingRequest.UriTemplateMatch == null || c.IncomingRequest.UriTemplateMatch.QueryParameters == null ? null : c.IncomingRequest.UriTemplateMatch.QueryParameters[name]);
			if (!v.IsNullOrEmpty())
			{
				return v;
			}
			return def;
		}
		protected string Query(string[] names)
		{
			return Query(names, null);
		}
		/// <summary>
		/// Tries each alias in order and returns the first non-empty value. Empty values are
		/// skipped because the single-name overload gives null for them.
		/// </summary>
		protected string Query(string[] names, string def)
		{
			foreach (string name in names)
			{
				string v = Query(name, null);
				if (v != null)
				{
					return v;
				}
			}
			return def;
		}
		/// <summary>
		/// Case-insensitive. "true" means unlimited depth and "false" means 0. Anything else is
		/// parsed as an integer, falling back to def (unlimited when not given). At most
		/// int.MaxValue - 1, so a caller can add one level without overflow.
		/// </summary>
		protected int Expanded(int def = int.MaxValue)
		{
			// "true" and "false" are compared without regard to case. Any other value, including a
			// missing one, goes through TryInt32 with def and is then capped.
			var expanded = Query("expanded");
			if (expanded.CompareNoCase("true") == 0)
			{
				return int.MaxValue - 1;
			}
			if (expanded.CompareNoCase("false") == 0)
			{
				return 0;
			}
			return Math.Min(expanded.TryInt32(def), int.MaxValue - 1);
		}
		/// <summary>
		/// A missing or empty "commit" parameter means true. Otherwise only "true", in any case, is
		/// true, so "1" or "yes" give false.
		/// </summary>
		protected bool Commit
		{
			get
			{
				var commit = Query("commit");
				return commit.IsNullOrEmpty() || commit.CompareNoCase("true") == 0;
			}
		}
		protected int RelayTimeout
		{
			get
			{
				// Passes 30000 as the default to TryInt32 when neither alias yields a value.
				string[] types = new string[] { "timeout", "relay_timeout" };
				return Query(types).TryInt32(30000);
			}
		}
		protected string RelayHost
		{
			get
			{
				// The first of these aliases that carries a non-empty value gives the relay host.
				string[] types = new string[] { "host", "target", "source", "relay_host", "relay_target", "relay_source" };
				return Query(types);
			}
		}
		protected string RelayUser
		{
			get
			{
				string[] types = new string[] { "user", "user_name", "username", "relay_user", "relay_user_name" };
				return Query(types);
			}
		}
		protected string RelayPass
		{
			get
			{
				string[] types = new string[] { "pass", "password", "relay_pass", "relay_password" };
				return Query(types);
			}
		}
		protected string ContentName
		{
			get
			{
				string[] types = new string[] { "name", "content_name" };
				return Query(types);
			}
		}
		protected string Count
		{
			get
			{
				string[] types = new string[] { "count" };
				return Query(types);
			}
		}
		protected IAccessor CreateAccessor(int timeout)
		{
			// Reads the host, user and password from the current request's query, so this call
			// only makes sense while a request is being handled.
			return AccessorFactory.Create(timeout, RelayHost, RelayUser, RelayPass, RegistryDCM.Proxy);
		}
		protected static class ContentTypes
		{
			public const string TextPlain = "text/plain; charset=utf-8";
			public const string TextXsd = "text/xsd; charset=utf-8";
			public const string ApplicationXml = "application/xml; charset=utf-8";
			public const string ApplicationZip = "application/zip";
		}
		protected string ContentType
		{
			get
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.IncomingRequest == null)
				{
					return null;
				}
				return c.IncomingRequest.ContentType;
			}
			set
			{
				// The setter does nothing unless a URI template matched the request. Outside a
				// request, setting it has no effect.
				if (RequestUri == null) return;
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.OutgoingResponse == null) return;
				c.OutgoingResponse.ContentType = value;
			}
		}
		protected string ContentDisposition
		{
			set
			{
				if (RequestUri == null) return;
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.OutgoingResponse == null) return;
				c.OutgoingResponse.Headers.Set("Content-Disposition", value);
			}
		}
		protected DateTime LastModified
		{
			set
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.OutgoingResponse == null) return;
				c.OutgoingResponse.LastModified = value;
			}
		}

		protected System.Net.HttpStatusCode StatusCode
		{
			set
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.OutgoingResponse == null) return;
				c.OutgoingResponse.StatusCode = value;
			}
		}
		protected long ContentLength
		{
			get
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.IncomingRequest == null)
				{
					return 0;
				}
				return c.IncomingRequest.ContentLength;
			}
		}
		protected DateTime? IfUnmodifiedSince
		{
			get
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.IncomingRequest == null)
				{
					return null;
				}
				// Read from the header, as Mono's IncomingWebRequestContext has no IfUnmodifiedSince.
				DateTime value;
				string header = c.IncomingRequest.Headers[System.Net.HttpRequestHeader.IfUnmodifiedSince];
				// The header is parsed with the invariant culture. A malformed value gives null,
				// the same as a missing header.
				if (header.IsNullOrEmpty() || !DateTime.TryParse(header, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out value))
				{
					return null;
				}
				return value;
			}
		}
		/// <summary>
		/// Takes everything after "charset=" in the request content type. For "text/plain;
		/// charset=utf-8" that gives "utf-8". A missing content type, a missing charset or an
		/// unknown encoding name all give UTF-8, and an unknown name is also logged.
		/// </summary>
		protected System.Text.Encoding ContentEncoding
		{
			get
			{
				string type = ContentType;
				if (type.IsNullOrEmpty())
				{
					return System.Text.Encoding.UTF8;
				}
				string target = "charset=";
				int found = type.IndexOf(target, StringComparison.CurrentCultureIgnoreCase);
				if (found < 0)
				{
					return System.Text.Encoding.UTF8;
				}
				char[] trimChars = new char[] { ';', ' ', '\t' };
				string encoding = type.Substring(found + target.Length).TrimEnd(trimChars);
				try
				{
					return System.Text.Encoding.GetEncoding(encoding);
				}
				catch (ArgumentException e)
				{
					IpcObjectSingleton<Logger>.instance.Warn(e);
					return System.Text.Encoding.UTF8;
				}
			}
		}
		protected string Method
		{
			get
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c != null && c.IncomingRequest != null)
				{
					return c.IncomingRequest.Method;
				}
				return null;
			}
		}
		protected Uri RequestUri
		{
			get
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c != null && c.IncomingRequest != null && c.IncomingRequest.UriTemplateMatch != null)
				{
					return c.IncomingRequest.UriTemplateMatch.RequestUri;
				}
				return null;
			}
		}
		/// <summary>
		/// Gives the request path with the query string cut off by RemoveAfter('?'). It gives null
		/// when no URI template matched.
		/// </summary>
		protected string RequestPath
		{
			get
			{
				var c = System.ServiceModel.Web.WebOperationContext.Current;
				if (c == null || c.IncomingRequest == null || c.IncomingRequest.UriTemplateMatch == null || c.IncomingRequest.UriTemplateMatch.RequestUri == null)
				{
					return null;
				}
				return c.IncomingRequest.UriTemplateMatch.RequestUri.PathAndQuery.RemoveAfter('?');
			}
		}
		protected string RemoteAddress
		{
			get
			{
				// Tries the channel's remote address first and falls back to the remote endpoint
				// message property.
				var c = System.ServiceModel.OperationContext.Current;
				if (c == null)
				{
					return null;
				}
				if (c.Channel != null && c.Channel.RemoteAddress != null)
				{
					return c.Channel.RemoteAddress.ToString();
				}
				if (c.IncomingMessageProperties != null)
				{
					RemoteEndpointMessageProperty prop = (RemoteEndpointMessageProperty)c.IncomingMessageProperties[RemoteEndpointMessageProperty.Name];
					if (prop != null)
					{
						return prop.Address;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Converts any exception into a WebFaultException with a SELREVIO_ERROR body. The order of
		/// the checks matters: faults that are already formed pass through unchanged, so a rethrow
		/// from an inner catch is not wrapped twice. WebFaultException and its generic forms are
		/// separate types, so each is tested.
		/// </summary>
		protected System.Exception CreateWebFaultException(System.Exception ex)
		{
            // Faults that already have a form are returned as they are, so a rethrow from a nested
            // catch keeps its status code.
            if (ex is System.ServiceModel.Web.WebFaultException)
            {
				return ex;
            }
			if (ex is System.ServiceModel.Web.WebFaultException<string>)
			{
				System.ServiceModel.Web.WebOperationContext woc = System.ServiceModel.Web.WebOperationContext.Current;
				if (woc != null && woc.OutgoingResponse != null)
				{
					// String faults are sent as JSON.
					// Set through reflection: Mono's OutgoingWebResponseContext has no Format.
					var format = typeof(System.ServiceModel.Web.OutgoingWebResponseContext).GetProperty("Format");
					// The Format property is looked up at run time. Where it is missing, the step
					// is skipped and the fault keeps the default format.
					if (format != null)
					{
						format.SetValue(woc.OutgoingResponse, System.ServiceModel.Web.WebMessageFormat.Json, null);
					}
				}
				return ex;
			}
			if (ex is System.ServiceModel.Web.WebFaultException<SELREVIO_ERROR>)
			{
				return ex;
			}
			// Uses 500 unless the exception is a relay exception that carries its own status code.
			System.Net.HttpStatusCode status_code = System.Net.HttpStatusCode.InternalServerError;
			if (ex is DcmcmsHttpRelayException)
			{
				status_code = ((DcmcmsHttpRelayException)ex).StatusCode;
			}
			string str = "";
			if (RequestUri != null)
			{
				str += Method + " " + RequestUri.GetLeftPart(UriPartial.Path) + " - ";
			}
			// The reason phrase is added only for codes other than 500. For example, a 404 on a
			// GET gives "GET <path> - 404 NotFound".
			str += ((int)status_code).ToString();
			if (status_code != System.Net.HttpStatusCode.InternalServerError)
			{
				str += " " + status_code.ToString();
			}
			try
			{
				// For relay URIs, "Invalid Target" and "Timeout" failures are logged with the
				// message only, without the exception object.
				bool suppress = false;
				if (ex != null && RequestUri != null && RequestUri.ToString().IndexOf("relay") >= 0)
				{
					if (ex.Message.IndexOf("Invalid Target") >= 0 || ex.Message.IndexOf("Timeout") >= 0)
					{
						suppress = true;
					}
				}
				if (suppress)
				{
					IpcObjectSingleton<Logger>.instance.Warn(str + " " + ex.Message);
				}
				else
				{
					IpcObjectSingleton<Logger>.instance.Warn(str, ex);
				}
			}
			catch (Exception)
			{
			}
			SELREVIO_ERROR error = new SELREVIO_ERROR();
			error.code = (int)status_code;
			error.phrase = status_code.ToString();
			// Walks the chain of inner exceptions and joins the entries with ";\n". An outer
			// IOException with an inner ArgumentException gives
			// "[IOException]msg1;\n[ArgumentException]msg2".
			while (ex != null)
			{
				if (error.description != null) error.description += ";\n"; else error.description = "";
				error.description += "[" + ex.GetType().Name + "]";
				error.description += ex.Message;
				ex = ex.InnerException;
			}
			return new System.ServiceModel.Web.WebFaultException<SELREVIO_ERROR>(error, status_code);
		}
	}
#endregion
#region WebFaultException
	/// <summary>
	/// The body of every fault built by CreateWebFaultException: the numeric status, the enum name
	/// as the phrase, and the chain of exception messages.
	/// </summary>
	public class SELREVIO_ERROR
	{
		public int code;
		public string phrase;
		public string description;
	}
#endregion
}
#region control
namespace SELREVIO.version_1_1.control
{
	public class ThisNamespace : SELREVIO.version_1_1.ThisNamespace
	{
		public static new string URI { get { return instance.URI_; } }
		protected override string URI_
		{
			get
			{
				if (!base.URI_.IsNullOrEmpty())
				{
					return base.URI_ + ".control";
				}
				return "";
			}
		}
		static ThisNamespace instance = new ThisNamespace();
	}
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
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
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
	[Serializable]
	[ThisXmlRoot("control")]
	public class control_t
	{
		[ThisXmlAttribute]
		public string href;
		[ThisXmlElement]
		public anchor_t contents_download;
		[ThisXmlElement]
		public anchor_t event_notify;
		[monitoring.ThisXmlElement]
		public monitoring_t monitoring;
		[svs.ThisXmlElement]
		public svs.svs_t svs;
		/// <summary>
		/// contents_download is present only on DCM clients, and svs only when RegistrySVS.Has
		/// passes. Both stay null otherwise, and with IsNullable false they are left out of the
		/// XML.
		/// </summary>
		public static control_t Create(string path, int expand)
		{
			if ((expand--) < 0)
			{
				return new control_t { href = path };
			}
			control_t c = new control_t();
			if (RegistryDCM.IsClient)
			{
				c.contents_download = anchor_t.Create(path.AppendIf("contents_download"));
			}
			c.event_notify = anchor_t.Create(path.AppendIf("event_notify"));
			c.monitoring = monitoring_t.Create(path.AppendIf("monitoring/"), expand);
			if (RegistrySVS.Has(""))
			{
				// svs is always built with depth -1, so it appears as an href-only link whatever
				// the requested depth. Its path has no trailing slash, unlike monitoring.
				c.svs = control.svs.svs_t.Create(path.AppendIf("svs"), -1);
			}
			return c;
		}
	}
}
#endregion
#region control/svs
namespace SELREVIO.version_1_1.control.svs
{
	public class ThisNamespace : SELREVIO.version_1_1.control.ThisNamespace
	{
		public static new string URI { get { return instance.URI_; } }
		protected override string URI_
		{
			get
			{
				if (!base.URI_.IsNullOrEmpty())
				{
					return base.URI_ + ".svs";
				}
				return "";
			}
		}
		static ThisNamespace instance = new ThisNamespace();
	}
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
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
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
	[Serializable]
	[ThisXmlRoot("svs")]
	public class svs_t
	{
		[ThisXmlAttribute]
		public string href;
		/// <summary>
		/// IsNullable is set again on this usage, so a null loop_rec is left out of the XML.
		/// </summary>
		[loop_rec.ThisXmlElement(IsNullable = false)]
		public loop_rec_t loop_rec;
		/// <summary>
		/// Returns null, not a link, when RegistrySVS.Has fails. This happens before the depth
		/// check, so a collapsed request also gets nothing.
		/// </summary>
		public static svs_t Create(string path, int expand)
		{
			if (!RegistrySVS.Has(""))
			{
				return null;
			}
			if ((expand--) < 0)
			{
				return new svs_t { href = path, loop_rec = null };
			}
			return new svs_t
			{
				loop_rec = loop_rec_t.Create(path.AppendIf("loop_rec/"), expand)
			};
		}
	}
}
#endregion
#region control/svs/loop_rec
namespace SELREVIO.version_1_1.control.svs.loop_rec
{
	public class ThisNamespace : SELREVIO.version_1_1.control.svs.ThisNamespace
	{
		// The loop-recording service's key under the service's registry settings.
		public const string SERVICE_NAME = "LoopRec";
		public static new string URI { get { return instance.URI_; } }
		protected override string URI_
		{
			get
			{
				if (!base.URI_.IsNullOrEmpty())
				{
					return base.URI_ + ".loop_rec";
				}
				return "";
			}
		}
		static ThisNamespace instance = new ThisNamespace();
	}
	public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute
	{
		public ThisXmlRootAttribute()
		{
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
	public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute
	{
		public ThisXmlElementAttribute()
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
		public ThisXmlElementAttribute(string elementName)
			: base(elementName)
		{
			this.Namespace = ThisNamespace.URI;
			this.IsNullable = false;
		}
	}
	public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute
	{
		public ThisXmlAttributeAttribute()
		{
			this.Namespace = ThisNamespace.URI;
		}
		public ThisXmlAttributeAttribute(string attributeName)
			: base(attributeName)
		{
			this.Namespace = ThisNamespace.URI;
		}
	}
	[Serializable]
	[ThisXmlRoot("loop_rec")]
	public class loop_rec_t
	{
		[ThisXmlAttribute]
		public string href;
		[contents.ThisXmlElement]
		public contents.contents_t contents;
		[source_contents.ThisXmlElement]
		public source_contents.source_contents_t source_contents;
		/// <summary>
		/// Repeats the registry check from svs_t, so calling it directly still gives null when the
		/// check fails. The expanded object builds both child resources with the reduced depth and
		/// leaves href unset.
		/// </summary>
		public static loop_rec_t Create(string path, int expand)
		{
			if (!RegistrySVS.Has(""))
			{
				return null;
			}
			if ((expand--) < 0)
			{
				return new loop_rec_t { href = path };
			}
			return new loop_rec_t
			{
				contents = loop_rec.contents.contents_t.Create(path.AppendIf("contents/"), expand, null),
				source_contents = loop_rec.source_contents.source_contents_t.Create(path.AppendIf("source_contents/"), expand)
			};
		}
	}
}
#endregion
#region control/svs/loop_rec/source_contents
namespace SELREVIO.version_1_1.control.svs.loop_rec.source_contents
{
	/// <summary>
	/// Adds ".source_contents" to the loop_rec URI. No attribute classes are declared here, so the
	/// usage in loop_rec_t depends on ones declared elsewhere.
	/// </summary>
	public class ThisNamespace : SELREVIO.version_1_1.control.svs.loop_rec.ThisNamespace
	{
		public static new string URI { get { return instance.URI_; } }
		protected override string URI_
		{
			get
			{
				if (!base.URI_.IsNullOrEmpty())
				{
					return base.URI_ + ".source_contents";
				}
				return "";
			}
		}
		static ThisNamespace instance = new ThisNamespace();
	}
}
#endregion

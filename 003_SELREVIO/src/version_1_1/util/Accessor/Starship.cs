/*
 * Drives a device's HTTP API: control actions post small XML documents built with
 * XmlDataCollection, firmware and settings go up as raw bytes or text, and GETs come back as log
 * lines or a Hashtable view. All requests are built by the overridable CreateRequest, so
 * Trident_dcmcms can route the same calls through a relay while Trident adapts keys and computes
 * some values. Each method makes a TimeKeeper from its timeout and gives keeper.remain to its
 * requests. A failed request is rethrown with the response body appended to its message.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using System.Xml;

namespace SELREVIO.version_1_1.util.Accessor
{
//-----------------------------------------------------------------------------
// For general Starship .
internal abstract class Starship : Base
{
	/// <summary>
	/// Prepended to every request path, in GetDevice and in CreateRequest, so callers pass paths
	/// relative to the API root.
	/// </summary>
	protected const string api_version	= "/api/version_1_0";

	/// <summary>
	/// Copied into each request CreateRequest builds; in Trident_dcmcms target is "localhost" and
	/// proxy is null.
	/// </summary>
	protected readonly string		target;
	protected readonly string		user;
	protected readonly string		password;
	protected readonly IWebProxy	proxy;

	/// <summary>
	/// Static probe that GETs the API root and returns the text of the root element's direct
	/// device_name child. A transport failure or a missing element gives null; a body that is not
	/// well-formed XML makes LoadXml throw.
	/// </summary>
	public static string GetDevice(int timeout, string target, string user, string password, IWebProxy proxy)
	{
		var req				= new HttpRequest();
		req.host			= target;
		req.path			= api_version;
		req.user			= user;
		req.pass			= password;
		req.proxy			= proxy;
		req.encoding		= Encoding.UTF8;
		req.timeout			= timeout;
		req.Run();
		if (req.exception != null) {
			return null;
		}
		var xml				= new XmlDocument();
		xml.LoadXml(req.body);
		var device_node		= xml.DocumentElement.SelectSingleNode("device_name");
		if (device_node != null) {
			return device_node.InnerText;
		}
		return null;
	}

	protected Starship(string target, string user, string password, IWebProxy proxy)
	{
		this.target		= target;
		this.user		= user;
		this.password	= password;
		this.proxy		= proxy;
	}

	/// <summary>
	/// Posts a &lt;control/&gt; document with state "restarting" to /control; SetConfig calls it
	/// with its own remaining time when a changed value needs a restart.
	/// </summary>
	public override void Reboot(int timeout)
	{
		var keeper			= new TimeKeeper(timeout);

		// create restarting request
		var data			= new XmlDataCollection("/control/");
		data.xml			= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><control/>");
		data			["/control/@state"]	= "restarting";

		// start
		var restart_req		= CreateRequest(keeper.remain, "/control");
		restart_req.post	= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		restart_req.post.Add(data.xml);
		restart_req.timeout	= keeper.remain;
		restart_req.Run();
		// A failure with message M and non-empty body B is thrown as "M : B" with the original as
		// InnerException; with no body the message is M alone.
		if (restart_req.exception != null) {
			var message		= restart_req.exception.Message;
			if (!restart_req.body.IsNullOrEmpty()) {
				message		+= " : " + restart_req.body;
			}
			throw new Exception(message, restart_req.exception);
		}
	}

	/// <summary>
	/// The image bytes are the POST body; version_check is the inverse of force, so force true
	/// sends version_check=false.
	/// </summary>
	public override void FirmwareUpdate(int timeout, byte[] data, string file, bool force)
	{
		var keeper			= new TimeKeeper(timeout);

		// start
		var req				= CreateRequest(keeper.remain, "/firmware_update_file?version_check=" + (force ? "false" : "true"));
		req.post			= new HttpRequest.PostData("POST", "application/octet-stream");
		req.post.Add(data);
		req.post.Terminate();
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	/// <summary>
	/// Asks the device to fetch firmware from URL instead of uploading bytes, with version_check
	/// enabled set to the inverse of force.
	/// </summary>
	public override void FirmwareUpdate(int timeout, string URL, bool force)
	{
		const string base_path = "/control/firmware_update";
		var keeper			= new TimeKeeper(timeout);

		// create starting request
		var data			= new XmlDataCollection(base_path);
		data.xml			= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><firmware_update/>");
		data			[base_path + "/@state"]					= "running";
		data			[base_path + "/version_check/@enabled"]	= force ? "false" : "true";
		data			[base_path + "/URL"]					= URL;

		// start
		var req				= CreateRequest(keeper.remain, base_path);
		req.post			= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}
	/// <summary>
	/// ImportConfig POSTs the text to /settings/?exported=true and ExportConfig GETs the same
	/// resource as a string; both throw NotImplementedException if a subclass makes hasImportExport
	/// false.
	/// </summary>
	public override void ImportConfig(int timeout, string config)
	{
		if (!hasImportExport) {
			throw new NotImplementedException();
		}

		var keeper			= new TimeKeeper(timeout);

		// start
		var req				= CreateRequest(keeper.remain, "/settings/?exported=true");
		req.post			= new HttpRequest.PostData("POST", "text/plain; charset=utf8");
		req.post.Add(Encoding.UTF8.GetBytes(config));
		req.post.Terminate();
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}

			throw new Exception(message, req.exception);
		}
	}

	public override string ExportConfig(int timeout)
	{
		if (!hasImportExport) {
			throw new NotImplementedException();
		}

		var keeper			= new TimeKeeper(timeout);

		// start
		var req				= CreateRequest(keeper.remain, "/settings/?exported=true");
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}

			throw new Exception(message, req.exception);
		}

		return req.body;
	}

	public override void PutControlRequest(int timeout, string request)
	{
		const string path	= "/control/control_request";
		var keeper			= new TimeKeeper(timeout);

		// start
		var req				= CreateRequest(keeper.remain, path);
		req.post			= new HttpRequest.PostData("POST", "text/plain; charset=utf-8");
		req.post.Add(Encoding.UTF8.GetBytes(request));
		req.post.Terminate();
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	/// <summary>
	/// The drive name becomes a path segment, e.g. drive "d1" gives
	/// /control/storage_drives/d1/format.
	/// </summary>
	public override void FormatStorageDrive(int timeout, string drive, string file_system)
	{
		var base_path		= "/control/storage_drives/" + drive + "/format";
		var keeper			= new TimeKeeper(timeout);

		var data			= new XmlDataCollection(base_path);
		data.xml			= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><format/>");
		data			[base_path + "/@state"]			= "running";
		data			[base_path + "/file_system"]	= file_system;

		// start
		var req				= CreateRequest(keeper.remain, base_path);
		req.post			= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	public override void CheckStorageDrive(int timeout, string drive)
	{
		var base_path		= "/control/storage_drives/" + drive + "/check";
		var keeper			= new TimeKeeper(timeout);

		var data			= new XmlDataCollection(base_path);
		data.xml			= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?><check/>");
		data			[base_path + "/@state"]				= "running";

		// start
		var req				= CreateRequest(keeper.remain, base_path);
		req.post			= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	/// <summary>
	/// Splits on both CR and LF and drops empty entries, so "a\r\nb\n\nc" yields three lines.
	/// </summary>
	protected string[] GetLogSub(int timeout, string path)
	{
		var keeper			= new TimeKeeper(timeout);
		var req				= CreateRequest(keeper.remain, path);
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
		var log				= req.body;

		return log.Split(new char[]{ '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
	}

	// create request
	protected override HttpRequest CreateRequest(int timeout, string path)
	{
		// Adds a missing leading slash, then the version prefix: "control" becomes
		// "/api/version_1_0/control", and a query in path is kept. No timeout is set here; callers
		// assign req.timeout.
		if (!path.StartsWith("/")) {
			path		= "/" + path;
		}
		return new HttpRequest() {
			host		= target,
			path		= api_version + path,
			user		= user,
			pass		= password,
			proxy		= proxy,
			encoding	= Encoding.UTF8
		};
	}

	// send web api
	protected virtual byte[] WebApiGet(int timeout, string path)
	{
		// Null path returns null with no request; otherwise the raw response bytes, not the
		// decoded body, go to the data collections.
		if (path == null) {
			return null;
		}
		var keeper			= new TimeKeeper(timeout);
		var req				= CreateRequest(keeper.remain, path);
		req.timeout			= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
		return req.data;
	}

	// capability
	public override bool hasImportExport {
		get {
			return true;
		}
	}
	public override bool hasFirmwareUpdateFile {
		get {
			return true;
		}
	}

}
//-----------------------------------------------------------------------------
internal class Trident : Starship
{
	public Trident(string target, string user, string password, IWebProxy proxy) : base(target, user, password, proxy)
	{
	}

	// fix path
	protected static string ConvertKey(string key)
	{
		// Keeps a trailing slash across conversion: "/settings/network/DCMCMS/" becomes
		// "/settings/network/DCMCMC/".
		if (key.EndsWith("/")) {
			return ConvertKeySub(key.TrimEnd(new char[] {'/'})) + "/";
		}
		else {
			return ConvertKeySub(key);
		}
	}

	/// <summary>
	/// Rewrites only that prefix, e.g. "/settings/network/DCMCMS/x" to
	/// "/settings/network/DCMCMC/x"; other keys pass unchanged.
	/// </summary>
	protected static string ConvertKeySub(string key)
	{
		if (key.StartsWith("/settings/network/DCMCMS")) {
			return "/settings/network/DCMCMC" + key.Substring("/settings/network/DCMCMS".Length);
		} else {
			return key;
		}
	}

	/// <summary>
	/// The three getters are identical: the converted path, with ?expanded=true when expand is
	/// positive, is fetched and read through TridentDataCollection.GetValue.
	/// </summary>
	public override Hashtable GetStatus(int timeout, string path, int expand)
	{
		path					= ConvertKey(path);
		if (expand > 0) {
			path				+= "?expanded=true";
		}
		return new TridentDataCollection(WebApiGet(timeout, path), path);
	}

	public override Hashtable GetConfig(int timeout, string path, int expand)
	{
		path					= ConvertKey(path);
		if (expand > 0) {
			path				+= "?expanded=true";
		}
		return new TridentDataCollection(WebApiGet(timeout, path), path);
	}

	public override Hashtable GetControl(int timeout, string path, int expand)
	{
		path					= ConvertKey(path);
		if (expand > 0) {
			path				+= "?expanded=true";
		}
		return new TridentDataCollection(WebApiGet(timeout, path), path);
	}

	/// <summary>
	/// Read-modify-write: the current subtree is fetched expanded, each entry is written over it,
	/// and the whole document is posted with verify_only=false; the "/settings/" root also gets
	/// expanded=true on the POST. If the writes raised need_restarting, Reboot follows on the same
	/// keeper.
	/// </summary>
	public override void SetConfig(int timeout, Hashtable config, string path)
	{
		path			= ConvertKey(path);
		var keeper		= new TimeKeeper(timeout);

		// load current config
		var data		= new TridentDataCollection(WebApiGet(keeper.remain, path + "?expanded=true"), path);

		// update data
		foreach (DictionaryEntry e in config) {
			data	[e.Key]			= e.Value;
		}

		var req			= CreateRequest(keeper.remain, path + (path == "/settings/" ? "?expanded=true&verify_only=false" : "?verify_only=false"));
		req.post		= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout		= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}

			throw new Exception(message, req.exception);
		}

		// reboot
		if (data.need_restarting) {
			Reboot(keeper.remain);
		}
	}
	/// <summary>
	/// Like SetConfig but with verify_only=true and no reboot, so the device only checks the merged
	/// document.
	/// </summary>
	public override void TryConfig(int timeout, Hashtable config, string path)
	{
		path			= ConvertKey(path);
		var keeper		= new TimeKeeper(timeout);

		// load current config
		var data		= new TridentDataCollection(WebApiGet(keeper.remain, path + "?expanded=true"), path);

		// update data
		foreach (DictionaryEntry e in config) {
			data	[e.Key]			= e.Value;
		}

		var req			= CreateRequest(keeper.remain, path + (path == "/settings/" ? "?expanded=true&verify_only=true" : "?verify_only=true"));
		req.post		= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout		= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}

			throw new Exception(message, req.exception);
		}
	}

	public override string[] GetLog(int timeout, string type, int lines, DateTime? from, DateTime? to)
	{
		// A null type means "full"; "debug" and "system" read the same full_log resource, and an
		// unknown type returns an empty array without a request.
		if (type == null) {
			type			= "full";
		}
		string path = "";
		switch (type) {
			case "full":
				path		= "/status/full_log";
				break;
			case "debug":
				path		= "/status/full_log";
				break;
			case "system":
				path		= "/status/full_log";
				break;
			case "serial":
				path		= "/status/serial_log";
				break;
			case "distribution":
				path		= "/status/distribution_log";
				break;
			case "recording":
				path		= "/status/recording_log";
				break;
			default:
				return new string[0];
		}
		string query	= "";

		return GetLogSub(timeout, query.Length > 0 ? path + "?" + query : path);
	}


	/// <summary>
	/// Start and stop differ only in the state posted, "running" or "stopped".
	/// </summary>
	public override void StartRecording(int timeout)
	{
		const string base_path	= "/control/recording";
		var keeper				= new TimeKeeper(timeout);

		var data				= new XmlDataCollection(base_path);
		data.xml				= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?>" +
															"<recording/>");

		data			[base_path + "/@state"]		= "running";

		// start
		var req					= CreateRequest(keeper.remain, base_path);
		req.post				= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout				= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	public override void StopRecording(int timeout)
	{
		const string base_path	= "/control/recording";
		var keeper				= new TimeKeeper(timeout);

		var data				= new XmlDataCollection(base_path);
		data.xml				= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?>" +
															"<recording/>");

		data			[base_path + "/@state"]		= "stopped";

		// start
		var req					= CreateRequest(keeper.remain, base_path);
		req.post				= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout				= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	/// <summary>
	/// Also writes name under the key base_path + "/".
	/// </summary>
	public override void StartUploading(int timeout, string name)
	{
		const string base_path	= "/control/uploading";
		var keeper				= new TimeKeeper(timeout);

		var data				= new XmlDataCollection(base_path);
		data.xml				= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?>" +
															"<uploading/>");

		data			[base_path + "/@state"]		= "running";
		data			[base_path + "/"]			= name;

		// start
		var req					= CreateRequest(keeper.remain, base_path);
		req.post				= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout				= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	public override void StopUploading(int timeout, string name)
	{
		const string base_path	= "/control/uploading";
		var keeper				= new TimeKeeper(timeout);

		var data				= new XmlDataCollection(base_path);
		data.xml				= Encoding.UTF8.GetBytes("<?xml version='1.0' encoding='utf-8'?>" +
															"<uploading/>");

		data			[base_path + "/@state"]		= "stopped";
		data			[base_path + "/"]			= name;

		// start
		var req					= CreateRequest(keeper.remain, base_path);
		req.post				= new HttpRequest.PostData("POST", "application/xml; charset=utf-8");
		req.post.Add(data.xml);
		req.timeout				= keeper.remain;
		req.Run();
		if (req.exception != null) {
			var message		= req.exception.Message;
			if (!req.body.IsNullOrEmpty()) {
				message		+= " : " + req.body;
			}
			throw new Exception(message, req.exception);
		}
	}

	// wrapper for data-collection of Trident
	private class TridentDataCollection : XmlDataCollection
	{
		/// <summary>
		/// Raised at most once per instance, the first time SetValue changes a value whose element
		/// is flagged; it never resets.
		/// </summary>
		public bool need_restarting {get; private set;}

		// constructor
		public TridentDataCollection(byte[] xml, string path) : base(xml, path)
		{
			this.need_restarting		= false;
		}

		// get
		protected override string GetValue(string key)
		{
			// Derived read: "false" for an empty host name, "true" for any other, null when the
			// name is absent.
			key			= ConvertKey(key);
			if (key == "/settings/system/logging/remote_host_name/@enabled") {
				string val			= ConvertExtensions.TryString(this["/settings/system/logging/remote_host_name"], null);
				if (val == null) {
					return null;
				}
				return val != "" ? "true" : "false";
			}
			// Example: "1280x720/50p" gives "good"; any value outside the six formats, such as
			// "1920x1080/25p", gives "bad"; a missing value gives null.
			if (key == "/status/input/@health") {
				string vr			= ConvertExtensions.TryString(this["/status/input/video_interface"], null);
				if (vr == null) {
					return null;
				}
				var fmts			= new string[] {
					"1920x1080/59.94i", "1920x1080/50i",
					"1280x720/59.94p", "1280x720/50p",
					"720x480/59.94i", "720x576/50i"
				};
				if (!vr.IsEqualOneOf(fmts, false)) {
					return "bad";
				}
				return "good";
			}

			return base.GetValue(key);
		}

		// set
		protected override bool SetValue(string key, string val)
		{
			// Writes to this derived key report success without touching the document.
			key			= ConvertKey(key);
			if (key == "/settings/system/logging/remote_host_name/@enabled") {
				// ignore, because trident ignores set "@enabled"
				return true;
			}

			var node	= PrepareNode(key);
			if (node == null) {
				return false;
			}
			// The check runs only when the text changes. For "/settings/a/@mode" it reads
			// "/settings/a/@need_restarting"; for "/settings/a/b" it reads
			// "/settings/a/b/@need_restarting". A case-insensitive "true" raises the flag.
			if (node.InnerText != val && !need_restarting) {
				int pos	= key.LastIndexOf('/');
				if (pos >= 0) {
					var parent	= key.Substring(0, pos);
					if (key.Substring(pos + 1).StartsWith("@")) {
						key			= parent;
					}
					if (GetValue(key + "/@need_restarting").CompareNoCase("true") == 0) {
						need_restarting		= true;
					}
				}
			}
			node.InnerText		= val;
			return true;
		}

	}
}

/// <summary>
/// Keeps target as eigenvalue and sends everything to "localhost" with no proxy.
/// </summary>
internal class Trident_dcmcms : Trident
{
	protected readonly string		eigenvalue;

	public Trident_dcmcms(string target, string user, string password) : base("localhost", user, password, null)
	{
		eigenvalue	= target;
	}

	/// <summary>
	/// Returns the id of the first entry whose "property" table has an "eigenvalue" matching
	/// case-insensitively; a null list or no match gives null.
	/// </summary>
	protected string GetTargetId(int timeout)
	{
		var list		= Dcmcms.EnumerateRequest(timeout);
		if (list == null) {
			return null;
		}
		for (int i = 0, c = list.Count; i < c; i++) {
			var device		= list[i] as Hashtable;
			if (device != null && device.Contains("id") && device.Contains("property")) {
				var property = device["property"] as Hashtable;
				if (property != null && property.Contains("eigenvalue") &&
					(property["eigenvalue"] as string).CompareNoCase(eigenvalue) == 0)
				{
					return device["id"] as string;
				}
			}
		}
		return null;
	}

	// create request
	protected override HttpRequest CreateRequest(int timeout, string path)
	{
		// The lookup runs before every request; no id throws AccessorException with InvalidTarget
		// before anything is sent.
		var targetId	= GetTargetId(timeout);
		if (targetId.IsNullOrEmpty()) {
			throw new AccessorException(AccessorException.Reason.InvalidTarget, eigenvalue + " is not found");
		}
		if (!path.StartsWith("/")) {
			path		= "/" + path;
		}

		var req			= new DcmcmsHttpRelayRequest();
		req.targetId	= targetId;
		req.host		= target;
		req.path		= api_version + path;
		req.user		= user;
		req.pass		= password;
		req.encoding	= Encoding.UTF8;
		return req;
	}

}
}

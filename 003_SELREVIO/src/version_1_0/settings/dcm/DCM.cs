/*
 * Maps client settings kept in the registry through RegistryDCM onto XML-serializable objects: one
 * class per value, plus container classes for the MMPlaylist, MMTarget and Proxy subkeys. Each
 * leaf class reads its value in Create using a fixed subkey, value name and default. Verify
 * compares that stored value with the object's own text, and Commit writes text back. Containers
 * build their children in Create and pass Verify and Commit on to each child that is not null, so
 * a deserialized tree can be checked and then written in one pass. run_t and schedule_save_days_t
 * take the subkey as an argument, which lets MMPlaylist and MMTarget share them. The methods are
 * declared with new, so they hide the base-class members and run only when called through the
 * concrete type.
 */
namespace SELREVIO.version_1_0.settings.dcm {
/// <summary>
/// Holds the MMClient MaxRetryCount DWORD as the element's text content, with 5 passed to ReadDWord
/// as the default.
/// </summary>
[System.Serializable][ThisXmlRoot("max_retry_count")] public class max_retry_count_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new max_retry_count_t Create() {
		var val = RegistryDCM.ReadDWord("MMClient", "MaxRetryCount", 5/*defaultValue*/);
		// A null result from the read yields no object, so a container field stays null and
		// XmlSerializer leaves that element out.
		if (val == null) return null;
		return new max_retry_count_t() { text = val.Value };
	}
	/// <summary>
	/// Re-reads the registry and compares the result with text. Any mismatch, or a read that gives
	/// null, sets restart to true. Verify only ever raises restart and never clears it, so one
	/// caller-owned flag can gather the result of many settings; err_msg and update are left as
	/// passed.
	/// </summary>
	public          new void         Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	/// <summary>
	/// Writes text as it stands, so whatever value the XML supplied, including 0, is stored.
	/// </summary>
	public          new void         Commit() {
		RegistryDCM.WriteDWord("MMClient", "MaxRetryCount", text);
	}
	#endregion
}
/// <summary>
/// Same pattern as max_retry_count_t, for MMClient PollingInterval, also passing 5 as the default.
/// </summary>
[System.Serializable][ThisXmlRoot("polling_interval")] public class polling_interval_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new polling_interval_t Create() {
		var val = RegistryDCM.ReadDWord("MMClient", "PollingInterval", 5/*defaultValue*/);
		if (val == null) return null;
		return new polling_interval_t() { text = val.Value };
	}
	public          new void             Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void             Commit() {
		RegistryDCM.WriteDWord("MMClient", "PollingInterval", text);
	}
	#endregion
}
/// <summary>
/// Takes the subkey on each call, so one class serves both MMPlaylist and MMTarget; 0 is passed as
/// the default.
/// </summary>
[System.Serializable][ThisXmlRoot("run")] public class run_t : committable1_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new run_t Create(string subkey) {
		var val = RegistryDCM.ReadDWord(subkey, "Run", 0/*defaultValue*/);
		if (val == null) return null;
		return new run_t() { text = val.Value };
	}
	/// <summary>
	/// Reads from and compares against the subkey it is given, so callers must pass the same subkey
	/// that Commit will write to.
	/// </summary>
	public          new void Verify(string subkey, ref string err_msg, ref bool restart, ref bool update) {
		var src = Create(subkey);
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void Commit(string subkey) {
		RegistryDCM.WriteDWord(subkey, "Run", text);
	}
	#endregion
}
/// <summary>
/// Like run_t, keyed by subkey, for ScheduleSaveDays with a default of 0.
/// </summary>
[System.Serializable][ThisXmlRoot("schedule_save_days")] public class schedule_save_days_t : committable1_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new schedule_save_days_t Create(string subkey) {
		var val = RegistryDCM.ReadDWord(subkey, "ScheduleSaveDays", 0/*defaultValue*/);
		if (val == null) return null;
		return new schedule_save_days_t() { text = val.Value };
	}
	public          new void                   Verify(string subkey, ref string err_msg, ref bool restart, ref bool update) {
		var src = Create(subkey);
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void                   Commit(string subkey) {
		RegistryDCM.WriteDWord(subkey, "ScheduleSaveDays", text);
	}
	#endregion
}
/// <summary>
/// String counterpart of the DWORD classes, for MMClient Type. The == comparison in Verify is
/// ordinal and case-sensitive, so a difference in letter case alone raises restart.
/// </summary>
[System.Serializable][ThisXmlRoot("type")] public class type_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public string text = default(string);
	#endregion
	#region Methods for XML Serialization
	public static new type_t Create() {
		var val = RegistryDCM.ReadString("MMClient", "Type", "VELROTOR-SVS"/*defaultValue*/);
		if (val == null) return null;
		return new type_t() { text = val };
	}
	public          new void Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void Commit() {
		RegistryDCM.WriteString("MMClient", "Type", text);
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("mmplaylist")] public class mmplaylist_t : committable_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public run_t run = default(run_t);
	#endregion
	#region Methods for XML Serialization
	/// <summary>
	/// Returns null when the MMPlaylist subkey is missing. The test reads expand before it is
	/// decremented: expand -1 gives a stub carrying only href = path, while expand 0 or more reads
	/// run from the subkey.
	/// </summary>
	public static new mmplaylist_t Create(string path, int expand) {
		if (RegistryDCM.Has("MMPlaylist") == false) return null;
		if (expand-- < 0) return new mmplaylist_t() { href = path };
		return new mmplaylist_t() {
			run = run_t.Create("MMPlaylist"),
		};
	}
	/// <summary>
	/// Passes the fixed subkey on to run. A null run, as in a stub or in XML without the element,
	/// is skipped, so nothing is checked.
	/// </summary>
	public          new void      Verify(ref string err_msg, ref bool restart, ref bool update) {
		if (run != null) run.Verify("MMPlaylist", ref err_msg, ref restart, ref update);
	}
	/// <summary>
	/// Only children that are present are written, so leaving an element out of the XML leaves that
	/// registry value untouched.
	/// </summary>
	public          new void      Commit() {
		if (run != null) run.Commit("MMPlaylist");
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("mmtarget")] public class mmtarget_t : committable_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public run_t run = default(run_t);
	[ThisXmlElement(Order=1)] public schedule_save_days_t schedule_save_days = default(schedule_save_days_t);
	#endregion
	#region Methods for XML Serialization
	/// <summary>
	/// Same shape as mmplaylist_t but with two children. Each child is read on its own, so one can
	/// be null while the other is set.
	/// </summary>
	public static new mmtarget_t Create(string path, int expand) {
		if (RegistryDCM.Has("MMTarget") == false) return null;
		if (expand-- < 0) return new mmtarget_t() { href = path };
		return new mmtarget_t() {
			run = run_t.Create("MMTarget"),
			schedule_save_days = schedule_save_days_t.Create("MMTarget"),
		};
	}
	public          new void     Verify(ref string err_msg, ref bool restart, ref bool update) {
		if (run != null) run.Verify("MMTarget", ref err_msg, ref restart, ref update);
		if (schedule_save_days != null) schedule_save_days.Verify("MMTarget", ref err_msg, ref restart, ref update);
	}
	public          new void     Commit() {
		if (run != null) run.Commit("MMTarget");
		if (schedule_save_days != null) schedule_save_days.Commit("MMTarget");
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("proxy")] public class proxy_t : committable_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public http_proxy_host_t http_proxy_host = default(http_proxy_host_t);
	[ThisXmlElement(Order=1)] public http_proxy_port_t http_proxy_port = default(http_proxy_port_t);
	[ThisXmlElement(Order=2)] public ftp_proxy_host_t ftp_proxy_host = default(ftp_proxy_host_t);
	[ThisXmlElement(Order=3)] public ftp_proxy_port_t ftp_proxy_port = default(ftp_proxy_port_t);
	[ThisXmlElement(Order=4)] public all_proxy_host_t all_proxy_host = default(all_proxy_host_t);
	[ThisXmlElement(Order=5)] public all_proxy_port_t all_proxy_port = default(all_proxy_port_t);
	[ThisXmlElement(Order=6)] public no_proxy_t no_proxy = default(no_proxy_t);
	#endregion
	#region Methods for XML Serialization
	/// <summary>
	/// Returns null without the Proxy subkey, and an href stub when expand is below zero before the
	/// decrement; otherwise all seven values are read.
	/// </summary>
	public static new proxy_t Create(string path, int expand) {
		if (RegistryDCM.Has("Proxy") == false) return null;
		if (expand-- < 0) return new proxy_t() { href = path };
		return new proxy_t() {
			http_proxy_host = http_proxy_host_t.Create(),
			http_proxy_port = http_proxy_port_t.Create(),
			ftp_proxy_host = ftp_proxy_host_t.Create(),
			ftp_proxy_port = ftp_proxy_port_t.Create(),
			all_proxy_host = all_proxy_host_t.Create(),
			all_proxy_port = all_proxy_port_t.Create(),
			no_proxy = no_proxy_t.Create(),
		};
	}
	/// <summary>
	/// Children are checked in element order and share the same ref flags, so restart ends true if
	/// any one of them differs.
	/// </summary>
	public          new void    Verify(ref string err_msg, ref bool restart, ref bool update) {
		if (http_proxy_host != null) http_proxy_host.Verify(ref err_msg, ref restart, ref update);
		if (http_proxy_port != null) http_proxy_port.Verify(ref err_msg, ref restart, ref update);
		if (ftp_proxy_host != null) ftp_proxy_host.Verify(ref err_msg, ref restart, ref update);
		if (ftp_proxy_port != null) ftp_proxy_port.Verify(ref err_msg, ref restart, ref update);
		if (all_proxy_host != null) all_proxy_host.Verify(ref err_msg, ref restart, ref update);
		if (all_proxy_port != null) all_proxy_port.Verify(ref err_msg, ref restart, ref update);
		if (no_proxy != null) no_proxy.Verify(ref err_msg, ref restart, ref update);
	}
	public          new void    Commit() {
		if (http_proxy_host != null) http_proxy_host.Commit();
		if (http_proxy_port != null) http_proxy_port.Commit();
		if (ftp_proxy_host != null) ftp_proxy_host.Commit();
		if (ftp_proxy_port != null) ftp_proxy_port.Commit();
		if (all_proxy_host != null) all_proxy_host.Commit();
		if (all_proxy_port != null) all_proxy_port.Commit();
		if (no_proxy != null) no_proxy.Commit();
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("http_proxy_host")] public class http_proxy_host_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public string text = default(string);
	#endregion
	#region Methods for XML Serialization
	public static new http_proxy_host_t Create() {
		var val = RegistryDCM.ReadString("Proxy", "HttpProxyHost", ""/*defaultValue*/);
		if (val == null) return null;
		return new http_proxy_host_t() { text = val };
	}
	public          new void               Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void               Commit() {
		RegistryDCM.WriteString("Proxy", "HttpProxyHost", text);
	}
	#endregion
}
/// <summary>
/// Port reads pass null as the default, unlike the empty-string default of the host values, so
/// whether a port element appears depends on what ReadDWord returns.
/// </summary>
[System.Serializable][ThisXmlRoot("http_proxy_port")] public class http_proxy_port_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new http_proxy_port_t Create() {
		var val = RegistryDCM.ReadDWord("Proxy", "HttpProxyPort", null/*defaultValue*/);
		if (val == null) return null;
		return new http_proxy_port_t() { text = val.Value };
	}
	public          new void               Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void               Commit() {
		RegistryDCM.WriteDWord("Proxy", "HttpProxyPort", text);
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("ftp_proxy_host")] public class ftp_proxy_host_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public string text = default(string);
	#endregion
	#region Methods for XML Serialization
	public static new ftp_proxy_host_t Create() {
		var val = RegistryDCM.ReadString("Proxy", "FtpProxyHost", ""/*defaultValue*/);
		if (val == null) return null;
		return new ftp_proxy_host_t() { text = val };
	}
	public          new void              Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void              Commit() {
		RegistryDCM.WriteString("Proxy", "FtpProxyHost", text);
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("ftp_proxy_port")] public class ftp_proxy_port_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new ftp_proxy_port_t Create() {
		var val = RegistryDCM.ReadDWord("Proxy", "FtpProxyPort", null/*defaultValue*/);
		if (val == null) return null;
		return new ftp_proxy_port_t() { text = val.Value };
	}
	public          new void              Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void              Commit() {
		RegistryDCM.WriteDWord("Proxy", "FtpProxyPort", text);
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("all_proxy_host")] public class all_proxy_host_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public string text = default(string);
	#endregion
	#region Methods for XML Serialization
	public static new all_proxy_host_t Create() {
		var val = RegistryDCM.ReadString("Proxy", "AllProxyHost", ""/*defaultValue*/);
		if (val == null) return null;
		return new all_proxy_host_t() { text = val };
	}
	public          new void              Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void              Commit() {
		RegistryDCM.WriteString("Proxy", "AllProxyHost", text);
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("all_proxy_port")] public class all_proxy_port_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public uint text = default(uint);
	#endregion
	#region Methods for XML Serialization
	public static new all_proxy_port_t Create() {
		var val = RegistryDCM.ReadDWord("Proxy", "AllProxyPort", null/*defaultValue*/);
		if (val == null) return null;
		return new all_proxy_port_t() { text = val.Value };
	}
	public          new void              Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void              Commit() {
		RegistryDCM.WriteDWord("Proxy", "AllProxyPort", text);
	}
	#endregion
}
/// <summary>
/// Same string pattern for NoProxy; the whole list is compared and stored as one string.
/// </summary>
[System.Serializable][ThisXmlRoot("no_proxy")] public class no_proxy_t : committable_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public string text = default(string);
	#endregion
	#region Methods for XML Serialization
	public static new no_proxy_t Create() {
		var val = RegistryDCM.ReadString("Proxy", "NoProxy", ""/*defaultValue*/);
		if (val == null) return null;
		return new no_proxy_t() { text = val };
	}
	public          new void     Verify(ref string err_msg, ref bool restart, ref bool update) {
		var src = Create();
		if (src != null && src.text == text) return;
		restart = true;
	}
	public          new void     Commit() {
		RegistryDCM.WriteString("Proxy", "NoProxy", text);
	}
	#endregion
}
}

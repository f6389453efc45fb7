/*
 * Builds a read-only status tree that describes the client's content transfer for XML output.
 * Values come from the process-wide ipc.DownloadOperation and ipc.FileOperation singletons.
 * contents_transfer_t.Create refreshes the download state with Update, and each child Create then
 * reads a field of that same instance. The expand argument limits depth: each level tests it
 * before decrementing, builds itself when it is zero or more, and hands the decremented value to
 * its children. A child that receives a value below zero returns a stub holding only an href path.
 * The attribute subclasses place every element and attribute in the status namespace.
 */
using System;
using System.Collections.Generic;

namespace SELREVIO.version_1_0.status { //organization.project.section.part
/// <summary>
/// Derives the status namespace from the parent one by appending .status. A null or empty parent
/// gives an empty namespace rather than .status alone.
/// </summary>
public class ThisNamespace : SELREVIO.version_1_0.ThisNamespace {
	#region Static properties and values for XML Serialization
	public  static new string URI { get { return instance.URI_; } }
	/// <summary>
	/// The static instance backs URI, so the URI_ override here, not the base one, supplies the
	/// value.
	/// </summary>
	private static ThisNamespace instance = new ThisNamespace();
	protected override string URI_ { get { return base.URI_.IsNullOrEmpty() ? "" : base.URI_ + ".status";} }
	#endregion
}
/// <summary>
/// Using these instead of the plain XmlSerializer attributes sets Namespace once for every use in
/// this namespace.
/// </summary>
public class ThisXmlRootAttribute : System.Xml.Serialization.XmlRootAttribute {
	public ThisXmlRootAttribute() { Namespace = ThisNamespace.URI; }
	public ThisXmlRootAttribute(string elementName) : base(elementName) { Namespace = ThisNamespace.URI; }
}
public class ThisXmlElementAttribute : System.Xml.Serialization.XmlElementAttribute {
	public ThisXmlElementAttribute() { Namespace = ThisNamespace.URI; }
	public ThisXmlElementAttribute(string elementName) : base(elementName) { Namespace = ThisNamespace.URI; }
}
public class ThisXmlAttributeAttribute : System.Xml.Serialization.XmlAttributeAttribute {
	public ThisXmlAttributeAttribute() { Namespace = ThisNamespace.URI; }
	public ThisXmlAttributeAttribute(string attributeName) : base(attributeName) { Namespace = ThisNamespace.URI; }
}
/// <summary>
/// state is filled in even when Update fails, so a caller always gets the state string; the timing
/// and file children appear only after a successful Update.
/// </summary>
[System.Serializable][ThisXmlRoot("contents_transfer")] public class contents_transfer_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlAttribute] public string state = default(string);
	[ThisXmlElement(Order=0)] public start_date_and_time_t start_date_and_time = default(start_date_and_time_t);
	[ThisXmlElement(Order=1)] public elapsed_time_t elapsed_time = default(elapsed_time_t);
	[ThisXmlElement(Order=2)] public ending_date_and_time_t ending_date_and_time = default(ending_date_and_time_t);
	[ThisXmlElement(Order=3)] public expected_ending_date_and_time_t expected_ending_date_and_time = default(expected_ending_date_and_time_t);
	[ThisXmlElement(Order=4)] public updated_files_t updated_files = default(updated_files_t);
	[ThisXmlElement(Order=5)] public transfer_files_t transfer_files = default(transfer_files_t);
	[ThisXmlElement(Order=6)] public transferred_files_t transferred_files = default(transferred_files_t);
	[ThisXmlElement(Order=7)] public failed_files_t failed_files = default(failed_files_t);
	[ThisXmlElement(Order=8)] public transferring_file_t transferring_file = default(transferring_file_t);
	#endregion
	#region Methods for XML Serialization
	public static contents_transfer_t Create(string path, int expand) {
		// Returns null unless RegistryDCM.IsClient is true, so no element is produced otherwise.
		if (RegistryDCM.IsClient == false) return null;
		// Example: expand 1 builds this node and passes 0 to the children. They build themselves
		// and pass -1 to files_t, which returns an href stub.
		if (expand-- < 0) return new contents_transfer_t() { href = path };
		// Update runs before any field of the singleton is read here; a false result skips all the
		// remaining reads.
		if (ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.Update() == false) {
			return new contents_transfer_t() {
				state = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.state,
			};
		}
		// Each child path is formed from path with AppendIf and the child's own segment, and the
		// already decremented expand is passed down.
		return new contents_transfer_t() {
			state = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.state,
			start_date_and_time = start_date_and_time_t.Create(),
			elapsed_time = elapsed_time_t.Create(),
			ending_date_and_time = ending_date_and_time_t.Create(),
			expected_ending_date_and_time = expected_ending_date_and_time_t.Create(),
			updated_files = updated_files_t.Create((path).AppendIf("updated_files/"),expand),
			transfer_files = transfer_files_t.Create((path).AppendIf("transfer_files/"),expand),
			transferred_files = transferred_files_t.Create((path).AppendIf("transferred_files/"),expand),
			failed_files = failed_files_t.Create((path).AppendIf("failed_files/"),expand),
			transferring_file = transferring_file_t.Create((path).AppendIf("transferring_file/"),expand),
		};
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("elapsed_time")] public class elapsed_time_t {
	#region Member variables
	public static elapsed_time_t Create() {
		var val = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.elapsed_time;
		// A null value or 0 ms yields no element.
		if (val == null || val == 0) return null;
		return new elapsed_time_t() { val = TimeSpan.FromMilliseconds(val.Value) };
	}
	#endregion
	#region Methods for XML Serialization
	/// <summary>
	/// Kept out of serialization; text converts to and from this value.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore] private System.TimeSpan val { get; set; }
	[System.Xml.Serialization.XmlText(DataType="duration")] public string text {
		// Durations under one second return null, so the element is written without text. Longer
		// ones use the xs:duration form, for example 90500 ms becomes PT1M30.5S.
		get      { return val < System.TimeSpan.FromSeconds(1.0d) ? default(string) : System.Xml.XmlConvert.ToString(val); }
		// A null value parses as zero, so reading back an element without text gives a zero
		// TimeSpan.
		set      { val = value == null ? TimeSpan.Zero : System.Xml.XmlConvert.ToTimeSpan(value); }
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("start_date_and_time")] public class start_date_and_time_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public System.DateTime text = default(System.DateTime);
	public static start_date_and_time_t Create() {
		var val = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.start_date_and_time;
		if (val == null) return null;
		// A null start time yields no element; the value passes through ToLocalTimeIf before it is
		// stored.
		return new start_date_and_time_t() { text = val.Value.ToLocalTimeIf() };
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("ending_date_and_time")] public class ending_date_and_time_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public System.DateTime text = default(System.DateTime);
	public static ending_date_and_time_t Create() {
		var val = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.ending_date_and_time;
		if (val == null) return null;
		return new ending_date_and_time_t() { text = val.Value.ToLocalTimeIf() };
	}
	#endregion
}
/// <summary>
/// Same pattern as start_date_and_time_t, for the expected ending time.
/// </summary>
[System.Serializable][ThisXmlRoot("expected_ending_date_and_time")] public class expected_ending_date_and_time_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public System.DateTime text = default(System.DateTime);
	public static expected_ending_date_and_time_t Create() {
		var val = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.expected_ending_date_and_time;
		if (val == null) return null;
		return new expected_ending_date_and_time_t() { text = val.Value.ToLocalTimeIf() };
	}
	#endregion
}
/// <summary>
/// Count, total size in MB and the file list for the updated set. The array is read once and handed
/// to all three children so their figures agree.
/// </summary>
[System.Serializable][ThisXmlRoot("updated_files")] public class updated_files_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public number_of_files_t number_of_files = default(number_of_files_t);
	[ThisXmlElement(Order=1)] public total_size_of_files_t total_size_of_files = default(total_size_of_files_t);
	[ThisXmlElement(Order=2)] public files_t files = default(files_t);
	#endregion
	#region Methods for XML Serialization
	public static updated_files_t Create(string path, int expand) {
		if (expand-- < 0) return new updated_files_t() { href = path };
		var file = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.updated_files;
		return new updated_files_t() {
			number_of_files = number_of_files_t.Create(file),
			total_size_of_files = total_size_of_files_t.Create(file),
			files = files_t.Create((path).AppendIf("files/"),expand,file),
		};
	}
	#endregion
}
/// <summary>
/// Same layout as updated_files_t, reading transfer_files.
/// </summary>
[System.Serializable][ThisXmlRoot("transfer_files")] public class transfer_files_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public number_of_files_t number_of_files = default(number_of_files_t);
	[ThisXmlElement(Order=1)] public total_size_of_files_t total_size_of_files = default(total_size_of_files_t);
	[ThisXmlElement(Order=2)] public files_t files = default(files_t);
	#endregion
	#region Methods for XML Serialization
	public static transfer_files_t Create(string path, int expand) {
		if (expand-- < 0) return new transfer_files_t() { href = path };
		var file = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.transfer_files;
		return new transfer_files_t() {
			number_of_files = number_of_files_t.Create(file),
			total_size_of_files = total_size_of_files_t.Create(file),
			files = files_t.Create((path).AppendIf("files/"),expand,file),
		};
	}
	#endregion
}
/// <summary>
/// Same layout as updated_files_t, reading transferred_files.
/// </summary>
[System.Serializable][ThisXmlRoot("transferred_files")] public class transferred_files_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public number_of_files_t number_of_files = default(number_of_files_t);
	[ThisXmlElement(Order=1)] public total_size_of_files_t total_size_of_files = default(total_size_of_files_t);
	[ThisXmlElement(Order=2)] public files_t files = default(files_t);
	#endregion
	#region Methods for XML Serialization
	public static transferred_files_t Create(string path, int expand) {
		if (expand-- < 0) return new transferred_files_t() { href = path };
		var file = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.transferred_files;
		return new transferred_files_t() {
			number_of_files = number_of_files_t.Create(file),
			total_size_of_files = total_size_of_files_t.Create(file),
			files = files_t.Create((path).AppendIf("files/"),expand,file),
		};
	}
	#endregion
}
/// <summary>
/// Same layout as updated_files_t, reading failed_files.
/// </summary>
[System.Serializable][ThisXmlRoot("failed_files")] public class failed_files_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public number_of_files_t number_of_files = default(number_of_files_t);
	[ThisXmlElement(Order=1)] public total_size_of_files_t total_size_of_files = default(total_size_of_files_t);
	[ThisXmlElement(Order=2)] public files_t files = default(files_t);
	#endregion
	#region Methods for XML Serialization
	public static failed_files_t Create(string path, int expand) {
		if (expand-- < 0) return new failed_files_t() { href = path };
		var file = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.failed_files;
		return new failed_files_t() {
			number_of_files = number_of_files_t.Create(file),
			total_size_of_files = total_size_of_files_t.Create(file),
			files = files_t.Create((path).AppendIf("files/"),expand,file),
		};
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("transferring_file")] public class transferring_file_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlElement(Order=0)] public file_t file = default(file_t);
	[ThisXmlElement(Order=1)] public size_t size = default(size_t);
	[ThisXmlElement(Order=2)] public size_t transferred_size = default(size_t);
	#endregion
	#region Methods for XML Serialization
	public static transferring_file_t Create(string path, int expand) {
		if (expand-- < 0) return new transferring_file_t() { href = path };
		var file = ipc.IpcObjectSingleton<ipc.DownloadOperation>.instance.transferring_file;
		// An empty path together with zero size and zero transferred size counts as no file in
		// progress, giving an element with no children.
		if (
			file.path.IsNullOrEmpty() &&
			file.size == 0 &&
			file.transferred_size == 0
		) {
			return new transferring_file_t();
		}
		// Sizes are integer-divided by 1048576 (1024 × 1024) into whole MB, so 5,000,000 bytes
		// gives 4 and anything under 1 MB gives 0.
		return new transferring_file_t() {
			file = new file_t() { text = file.path },
			size = new size_t() { text = file.size / 1048576, unit = "MB" },
			transferred_size = new size_t() { text = file.transferred_size / 1048576, unit = "MB" },
		};
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("number_of_files")] public class number_of_files_t {
	#region Member variables
	[System.Xml.Serialization.XmlText] public int text = default(int);
	public static number_of_files_t Create(ipc.DownloadOperation.File[] files) {
		return new number_of_files_t() { text = files.Length };
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("total_size_of_files")] public class total_size_of_files_t {
	#region Member variables
	[ThisXmlAttribute] public string unit = default(string);
	[System.Xml.Serialization.XmlText] public long text = default(long);
	/// <summary>
	/// Sums the bytes before dividing, so three 700 KiB files (2,150,400 bytes) report 2 MB rather
	/// than the 0 that rounding each file down would give.
	/// </summary>
	public static total_size_of_files_t Create(ipc.DownloadOperation.File[] files) {
		var size = 0L;
		foreach (var file in files) size += file.size;
		return new total_size_of_files_t() { unit = "MB", text = size / 1048576 };
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("files")] public class files_t {
	#region Member variables
	[ThisXmlAttribute] public string href = default(string);
	[ThisXmlAttribute] public string unit = default(string);
	/// <summary>
	/// A string typed as integer, holding the long byte sum from Create.
	/// </summary>
	[ThisXmlAttribute(DataType="integer")] public string size = default(string);
	[ThisXmlElement] public List<file_t> file = new List<file_t>();
	public static files_t Create(string path, int expand, ipc.DownloadOperation.File[] files) {
		// Below zero before the decrement, this returns an href stub.
		if (expand-- < 0) return new files_t() { href = path };
		var _files = new files_t();
		var size = 0L;
		foreach (var file in files) {
			_files.file.Add( file_t.Create(file) );
			size += file.size;
		}
		// unit and size stay null for an empty array, so no attributes are written and the element
		// holds no file children.
		if (files.Length > 0) {
			_files.unit = "byte";
			_files.size = size.ToString();
		}
		return _files;
	}
	/// <summary>
	/// Lists a folder through FileOperation.GetFiles, passing skips on, and stores each path
	/// relative to folder.
	/// </summary>
	public static files_t Create(string path, int expand, string folder, string[] skips) {
		if (expand-- < 0) return new files_t() { href = path };
		var _files = new files_t();
		var size = 0L;
		var list = ipc.IpcObjectSingleton<ipc.FileOperation>.instance.GetFiles(folder, skips);
		foreach (var f in list) {
			var file = file_t.Create(f,folder);
			_files.file.Add( file );
			size += f.Length;
		}
		if (list.Count > 0) {
			_files.unit = "byte";
			_files.size = size.ToString();
		}
		return _files;
	}
	/// <summary>
	/// Like the folder overload, but each entry becomes a file URI under shared_name on this
	/// machine.
	/// </summary>
	public static files_t Create(string path, int expand, string folder, string[] skips, string shared_name, bool escape) {
		if (expand-- < 0) return new files_t() { href = path };
		var _files = new files_t();
		var size = 0L;
		var list = ipc.IpcObjectSingleton<ipc.FileOperation>.instance.GetFiles(folder, skips);
		foreach (var f in list) {
			var file = file_t.Create(f,folder,shared_name,escape);
			_files.file.Add( file );
			size += f.Length;
		}
		if (list.Count > 0) {
			_files.unit = "byte";
			_files.size = size.ToString();
		}
		return _files;
	}
	#endregion
}
[System.Serializable][ThisXmlRoot("file")] public class file_t {
	#region Member variables
	[ThisXmlAttribute] public string unit = default(string);
	[ThisXmlAttribute(DataType="integer")] public string size = default(string);
	[System.Xml.Serialization.XmlText] public string text = default(string);
	public static file_t Create(ipc.DownloadOperation.File file) {
		return new file_t() { unit = "byte", size = file.size.ToString(), text = file.path };
	}
	public static file_t Create(System.IO.FileInfo fi, string folder) {
		var path = fi.FullName;
		// A path outside folder keeps its full path and gets no unit or size. Otherwise, with
		// folder C:\data and file C:\data\sub\a.txt, the prefix is removed, then one leading
		// backslash, giving sub/a.txt.
		if (path.StartsWith(folder) == false) return new file_t() { text = path };
		path = path.Remove(0, folder.Length);
		if (path.StartsWith("\\")) path = path.Remove(0, 1);
		return new file_t() { unit = "byte", size = fi.Length.ToString(), text = path.Replace('\\', '/') };
	}
	public static file_t Create(System.IO.FileInfo fi, string folder, string shared_name, bool escape) {
		var path = fi.FullName;
		if (path.StartsWith(folder) == false) return new file_t() { text = path };
		path = path.Remove(0, folder.Length);
		if (path.StartsWith("\\")) path = path.Remove(0, 1);
		var host = System.Environment.MachineName;
		path = shared_name + "/" + path.Replace('\\', '/');
		if (escape) {
			host = Uri.EscapeUriString(host);
			// EscapeUriString leaves reserved characters such as # and ? as they are, so they are
			// replaced afterwards. Doing this after escaping keeps the added % signs from being
			// escaped again to %25.
			path = Uri.EscapeUriString(path).Replace("#", "%23").Replace("?", "%3F");
		}
		return new file_t() {
		unit = "byte", size = fi.Length.ToString(), 
		text = Uri.UriSchemeFile + "://"+ host + "/" + path 
		};
	}
	#endregion
}
}

/*
 * Manages a per-user, quota-limited file store whose folder comes from StorageDB through an IPC
 * singleton, and builds serializable views of it. Constructing a Manage sweeps expiration records,
 * deleting expired files or queuing them as deletable and dropping database rows for files that
 * are gone. Claim checks the requested bytes against the quota and the drive's free space,
 * evicting queued files oldest first before failing with 503. GetFullPath keeps relative paths
 * inside the folder and underlies GetFile, PutFile and DeleteFile. storage_t, files_t and file_t
 * decrement an expand counter per level to choose between full content and href-only stubs, and an
 * empty Folder means not ready throughout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
using System.Xml.Serialization;

using SELREVIO.ipc;
using SELREVIO.version_1_1.util;

namespace SELREVIO.version_1_1.storage
{
/// <summary>
/// Folder, Quota and Used are each fetched or computed once and then cached for the life of the
/// instance, so Used is not recomputed after PutFile or DeleteFile on the same object.
/// </summary>
public class Manage
{
	/// <summary>
	/// Filled only by the constructor with expired files marked deletable; Claim sorts it and
	/// consumes it when space runs short.
	/// </summary>
	private List<FileInfo> deletables;
	public Manage()
	{
		try
		{
			if(this.Folder=="")
			{
				return;
			}
			DateTime now=DateTime.Now;
			foreach(StorageDB.File file in IpcObjectSingleton<StorageDB>.instance.SelectFiles())
			{
				if(file.path.IsNullOrEmpty())
				{
					continue;
				}
				FileInfo physical=new FileInfo(Path.GetFullPath(Path.Combine(this.Folder, file.path)));
				if(physical.Exists)
				{
					// Only files with an expiration at or before now, compared in local time, go
					// on; files without an expiration are kept.
					if(!file.expiration_date_and_time.HasValue || now<file.expiration_date_and_time.Value.ToLocalTimeIf())
					{
						continue;
					}
					// After a physical delete control falls through to remove the database row,
					// while mark_as_deletable and any other action keep both the file and the row.
					if(file.expiration_action==expiration_t.action_t.delete.ToString())
					{
						physical.Delete();
					}
					else
					if(file.expiration_action==expiration_t.action_t.mark_as_deletable.ToString())
					{
						if(this.deletables==null)
						{
							this.deletables=new List<FileInfo>();
						}
						this.deletables.Add(physical);
						continue;
					}
					else
					{
						continue;
					}
				}
				// Reached for files missing on disk and for files just deleted, so their rows do
				// not linger.
				IpcObjectSingleton<StorageDB>.instance.DeleteFile(file.path);
			}
		}
		catch(Exception e)
		{
			// Any exception ends the sweep with a warning, leaving the remaining records
			// untouched, and the constructor does not throw.
			IpcObjectSingleton<Logger>.instance.Warn("An exception occurred while maintaining managed storage. : "+e.Message);
		}
	}

	private string _folder;
	public string Folder
	{
		get
		{
			if(_folder==null)
			{
				// The result is cached even when it is "", which every caller treats as not ready.
				_folder=IpcObjectSingleton<StorageDB>.instance.PrepareDataFolder(System.Environment.UserName);
			}
			return	_folder;
		}
	}

	private long? _quota;
	public long Quota
	{
		get
		{
			if(!_quota.HasValue)
			{
				_quota=IpcObjectSingleton<StorageDB>.instance.Quota;
			}
			return	_quota.Value;
		}
		set
		{
			// The drive is named by the first character of Folder, so Folder is expected to begin
			// with a drive letter.
			DriveInfo drive=new DriveInfo(this.Folder.Substring(0,1));
			this._quota=(value<drive.TotalSize)?value:drive.TotalSize;//物理上のサイズで制限
			IpcObjectSingleton<StorageDB>.instance.Quota=this._quota.Value;
		}
	}

	private long? _used;
	/// <summary>
	/// Sums the lengths of every file under Folder, recursively, on first access only.
	/// </summary>
	public long Used
	{
		get
		{
			if(!_used.HasValue)
			{
				long used=0;
				foreach (string path in this.GetFiles("*"))
				{
					FileInfo physical=new FileInfo(path);
					if(physical.Exists)
					{
						used+=physical.Length;
					}
				}
				_used=used;
			}
			return	_used.Value;
		}
	}

	/// <summary>
	/// Zero or negative claims pass at once; PutFile produces them when an overwrite shrinks a
	/// file. Example: quota 100 MB, used 70 MB gives free 30 MB, but a drive with 20 MB available
	/// lowers free to 20 MB and marks the drive as the limit, so a 25 MB claim goes on to eviction.
	/// </summary>
	public void Claim(long claimed)
	{
		if(claimed<=0)
		{
			return;
		}
		long free=this.Quota-this.Used;
		DriveInfo drive=new DriveInfo(this.Folder.Substring(0,1));
		bool isStrageFree=false;
		if(drive.AvailableFreeSpace<free)
		{
			isStrageFree=true;
			free=drive.AvailableFreeSpace;
		}
		if(free>=claimed)
		{
			return;
		}
		IpcObjectSingleton<Logger>.instance.Warn(
			"API strage size["+Quota/1024/1024+"]MB free["+free/1024/1024+"]MB "+
			"putfile["+claimed/1024/1024+"]MB folder["+Folder+"] (size=SolsaVik.exe,config)");
		try
		{
			if(deletables!=null)
			{
				// Sorts by last write time ascending, so the oldest deletable files are removed
				// first.
				deletables.Sort(delegate(FileInfo lhs, FileInfo rhs)
				{
					long d=lhs.LastWriteTime.ToFileTime()-rhs.LastWriteTime.ToFileTime();
					if(d==0) return 0;
					return (d>0)?1:-1;
				});
				// Each eviction deletes the file and its row and adds its length to free, stopping
				// once the claim fits or the queue is empty.
				while(claimed>free && deletables.Count>0)
				{
					FileInfo file=deletables[0];
					deletables.RemoveAt(0);
					string path=ToRelative(file.ToString());
					free+=file.Length;
					file.Delete();
					IpcObjectSingleton<StorageDB>.instance.DeleteFile(path);
				}
			}
			if(free>=claimed)
			{
				return;
			} 
			// The message tells whether the physical drive or the quota was the limit; it is
			// thrown inside the try, so it is logged and then rethrown to the caller.
			throw new WebFaultException<string>((isStrageFree)?"no physical drive space.":"no available storage space.",HttpStatusCode.ServiceUnavailable);
		}
		catch(Exception e)
		{
			IpcObjectSingleton<Logger>.instance.Error("Put strage delete file error Exception["+ e.Message + "]");
			throw;
		}
	}

	public string[] GetFiles(string filter)
	{
		if(this.Folder=="")
		{
			return new string[]{};
		}
		// A null or empty filter means all files; results are full paths from every subdirectory.
		if(filter.IsNullOrEmpty()){filter="*";}
		return	Directory.GetFiles(this.Folder, filter, SearchOption.AllDirectories);
	}
	public string[] GetRelatives(string filter)
	{
		string[] arr=this.GetFiles(filter);
		for(int i=0;i<arr.Length;i++)
		{
			arr[i]=this.ToRelative(arr[i]);
		}
		return	arr;
	}
	public string GetFullPath(string relative)
	{
		if(this.Folder=="")
		{
			throw new WebFaultException<string>("not ready.",HttpStatusCode.InternalServerError);
		}
		if(relative.IsNullOrEmpty())
		{
			throw new WebFaultException<string>("missing path.",HttpStatusCode.BadRequest);
		}
		string path=Path.GetFullPath(Path.Combine(this.Folder, relative));
		if(!path.StartsWith(Folder))
		{
			throw new WebFaultException<string>("specified file path is invalid.",HttpStatusCode.BadRequest);
		}
		return	path;
	}
	public Stream GetFile(string relative, bool get, out string mime_type, out DateTime file_last_modified)
	{
		string path=this.GetFullPath(relative);
		FileInfo physical=new FileInfo(path);
		if(!physical.Exists)
		{
			throw new WebFaultException(HttpStatusCode.NotFound);
		}
		StorageDB.File dbif=IpcObjectSingleton<StorageDB>.instance.SelectFile(relative);
		// A file with no database row still serves, with an empty MIME type.
		mime_type=(dbif==null)?"":dbif.mime_type;
		file_last_modified=physical.LastWriteTime.ToLocalTimeIf();
		// With get false only the metadata outputs are filled and no stream is opened.
		if(!get)
		{
			return	null;
		}
		else
		{
			// The whole file is copied into memory and rewound, so the file handle is closed
			// before return and the caller owns the MemoryStream; ReadWrite sharing lets
			// concurrent writers keep the file open.
			using(FileStream f=new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				MemoryStream m=new MemoryStream();
				f.CopyTo(m);
				m.Position=0;
				return	m;
			}
		}
	}

	/// <summary>
	/// Returns true when a new file was created and false when an existing one was overwritten;
	/// failures are logged and rethrown.
	/// </summary>
	public bool PutFile(string relative, Stream content, long size, string content_type, bool overwrite, DateTime? if_unmodified_since)
	{
		FileMode add_or_update=FileMode.CreateNew;
		try
		{
			string path=this.GetFullPath(relative);
			FileInfo physical=new FileInfo(path);
			if(physical.Exists)
			{
				if(!overwrite)
				{
					throw new WebFaultException<string>("the file is already exists.",HttpStatusCode.Conflict);
				}
				if(if_unmodified_since.HasValue)
				{
					// FileTime counts 100 ns ticks, so dividing and multiplying by 10,000,000
					// drops the sub-second part. Example: a write at 12:00:00.7 against a header
					// of 12:00:00 compares equal and passes.
					if((physical.LastWriteTime.ToLocalTimeIf().ToFileTime()/10000000)*10000000  //TimeStampに秒未満が含まれないように
							> if_unmodified_since.Value.ToLocalTimeIf().ToFileTime())
					{
						throw new WebFaultException<string>("the file has been modified.",HttpStatusCode.PreconditionFailed);
					}
				}
				add_or_update=FileMode.Truncate;
				// Only the growth is claimed. Example: a 10 MB upload replacing an 8 MB file
				// claims 2 MB.
				size-=physical.Length;
			}
			// Space is claimed before anything is written, so a 503 leaves the existing file
			// untouched.
			this.Claim(size);

			// Creates any missing subdirectories that the relative path names.
			Directory.CreateDirectory(physical.DirectoryName);
			using(FileStream f=new FileStream(path, add_or_update, FileAccess.Write, FileShare.ReadWrite))
			{
				content.CopyTo(f);
			}
			// Only new files reset their database row; a stale row is removed and one is inserted
			// only when a content type was given, while overwrites keep the existing row.
			if(add_or_update==FileMode.CreateNew)
			{
				IpcObjectSingleton<StorageDB>.instance.DeleteFile(relative);
				if(!content_type.IsNullOrEmpty())
				{
					StorageDB.File dbif=new StorageDB.File();
					dbif.path=relative;
					dbif.mime_type=content_type;
					IpcObjectSingleton<StorageDB>.instance.InsertFile(dbif);
				}
			}
		}
		catch(Exception e)
		{
			IpcObjectSingleton<Logger>.instance.Error("PutFile [" + relative + "] Exception[" + e.Message + "]");
			throw;
		}
		return	(add_or_update==FileMode.CreateNew);
	}
	public void DeleteFile(string relative)
	{
		string path=this.GetFullPath(relative);
		if(File.Exists(path))
		{
			File.Delete(path);
			// Walks up from the file's directory removing each now-empty directory, stopping at
			// the first non-empty one or at Folder itself; errors end the walk silently.
			string dir=Path.GetDirectoryName(path);
			try
			{
				while(true)
				{
					if(Directory.EnumerateFileSystemEntries(dir).Any() 
							|| dir.Length<=this.Folder.Length)
					{
						break;
					}
					Directory.Delete(dir);
					dir=Directory.GetParent(dir).ToString();
				}
			}
			catch(Exception)
			{
			}
		}
		// The row is removed whether or not the file existed.
		IpcObjectSingleton<StorageDB>.instance.DeleteFile(relative);
	}
	private string ToRelative(string full)
	{
		// Expects full to begin with Folder. Example: Folder "C:\d" and full "C:\d\a\b.txt" give
		// "a/b.txt".
		return	full.Substring(this.Folder.Length).Replace('\\','/').TrimStart("\\/".ToCharArray());
	}
}
}

namespace SELREVIO.version_1_1.storage
{
[System.Serializable]
[ThisXmlRoot("storage")]
public class storage_t
{
	[ThisXmlAttribute]
	public string href=null;
	[ThisXmlAttribute]
	public long quota;
	[ThisXmlAttribute]
	public long used;
	[ThisXmlAttribute]
	public long avail;
	[ThisXmlElement]
	public files_t files;

	/// <summary>
	/// expand-- compares the old value and then decrements, so 0 still yields the full view. The
	/// full view passes -1 to files_t, so files is always an href stub carrying only a count; avail
	/// is clamped at 0 when used exceeds quota.
	/// </summary>
	public static storage_t Create(string path, int expand, Manage manage, string filter)
	{
		if(manage==null)
		{
			manage=new Manage();
		}
		if(manage.Folder=="")
		{
			return	null;
		}
		long quota=manage.Quota;
		long used=manage.Used;
		if(expand-->=0)
		{
			return
				new storage_t()
				{
					quota=quota,
					used=used,
					avail=(quota>used)?quota-used:0,
					files=files_t.Create(path.AppendIf("files/"), -1, manage, filter),
				};
		}
		else
		{
			return
				new storage_t()
				{
					href=path,
					quota=quota,
					used=used,
					avail=(quota>used)?quota-used:0,
				};
		}
	}
	/// <summary>
	/// Only quota is applied, and the Quota setter clamps it to the drive size and persists it;
	/// other fields are ignored.
	/// </summary>
	public void Update(Manage manage)
	{
		if(manage==null)
		{
			manage=new Manage();
		}
		manage.Quota=quota;
	}
}
}

namespace SELREVIO.version_1_1.storage
{
[System.Serializable]
[ThisXmlRoot("files")]
public class files_t
{
	[ThisXmlAttribute]
	public string href=null;
	[ThisXmlAttribute]
	public int count;
	[ThisXmlElement]
	public List<file_t> file;

	public static files_t Create(string path, int expand, Manage manage, string filter)
	{
		if(manage==null)
		{
			manage=new Manage();
		}
		if(manage.Folder=="")
		{
			return	null;
		}
		// A full view whose list comes back null, because there are no files, keeps count at 0.
		if(expand-->=0)
		{
			files_t obj=
				new files_t()
				{
					count=0,
					file=file_t.CreateList(path.AppendIf("file/"), expand, manage, filter),
				};
			if(obj.file!=null)
			{
				obj.count=obj.file.Count;
			}
			return	obj;
		}
		else
		{
			// The stub counts files on disk without building any per-file entries.
			string[] arr=manage.GetFiles(filter);
			return
				new files_t()
				{
					href=path,
					count=arr.Length,
				};
		}
	}
}
}

namespace SELREVIO.version_1_1.storage
{
[System.Serializable]
[ThisXmlRoot("file")]
public class file_t
{
	[ThisXmlAttribute]
	public string path=null;
	[ThisXmlAttribute]
	public long size;
	[ThisXmlAttribute]
	public DateTime created;
	[ThisXmlAttribute]
	public DateTime last_modified;
	[ThisXmlElement]
	public properties_t properties;

	/// <summary>
	/// Returns null rather than an empty list when no file is found. A file removed between listing
	/// and Create makes Create throw NotFound, and the property timestamp it outputs is discarded
	/// here.
	/// </summary>
	public static List<file_t> CreateList(string path, int expand, Manage manage, string filter)
	{
		if(manage==null)
		{
			manage=new Manage();
		}
		if(manage.Folder=="")
		{
			return	null;
		}
		string[] paths=manage.GetRelatives(filter);
		List<file_t> files=null;
		foreach(string relative in paths)
		{
			DateTime? modified;
			file_t f=file_t.Create(path, expand, manage, relative, out modified);
			if(f!=null)
			{
				if(files==null)
				{
					files=new List<file_t>();
				}
				files.Add(f);
			}
		}
		return	files;
	}
	public static file_t Create(string path, int expand, Manage manage, string relative, out DateTime? property_last_modified)
	{
		if(manage==null)
		{
			manage=new Manage();
		}
		FileInfo physical=new FileInfo(manage.GetFullPath(relative));
		if(!physical.Exists)
		{
			throw new WebFaultException(HttpStatusCode.NotFound);
		}
		StorageDB.File properties=IpcObjectSingleton<StorageDB>.instance.SelectFile(relative);
		// The timestamp comes from the database row, not from the file, and is null when the file
		// has no row.
		property_last_modified=(properties==null)?null:properties.last_modified;
		if(expand-->=0)
		{
			return
				new file_t()
				{
					path=relative,
					size=physical.Length,
					created=physical.CreationTime.ToLocalTimeIf(),
					last_modified=physical.LastWriteTime.ToLocalTimeIf(),
					properties=properties_t.Create(path.AppendIf("properties/"), expand, properties),
				};
		}
		else
		{
			return
				new file_t()
				{
					path=relative,
				};
		}
	}

	/// <summary>
	/// Replaces the file's database properties with this object's. Null properties delete the row;
	/// a missing row is inserted and reported by returning true; an existing row needs overwrite
	/// (else 409) and passes the same whole-second If-Unmodified-Since check (else 412), which is
	/// skipped when the row has no timestamp.
	/// </summary>
	public bool Update(string path, int expand, Manage manage, string relative, bool overwrite, DateTime? if_unmodified_since, out DateTime? property_last_modified)
	{
		if(manage==null)
		{
			manage=new Manage();
		}
		FileInfo physical=new FileInfo(manage.GetFullPath(relative));
		if(!physical.Exists)
		{
			throw new WebFaultException(HttpStatusCode.NotFound);
		}
		bool became=false;
		StorageDB.File properties=null;
		if(this.properties==null)
		{
			IpcObjectSingleton<StorageDB>.instance.DeleteFile(relative);
			property_last_modified=null;
		}
		else
		{
			properties=IpcObjectSingleton<StorageDB>.instance.SelectFile(relative);
			if(properties==null)
			{
				became=true;
				properties=this.properties.Insert(relative);
			}
			else
			{
				if(!overwrite)
				{
					throw new WebFaultException<string>("the properties are already exists.",HttpStatusCode.Conflict);
				}
				if(if_unmodified_since.HasValue && properties.last_modified.HasValue)
				{
					if((properties.last_modified.Value.ToLocalTimeIf().ToFileTime()/10000000)*10000000  //TimeStampに秒未満が含まれないように
							> if_unmodified_since.Value.ToLocalTimeIf().ToFileTime())
					{
						throw new WebFaultException<string>("the properties has been modified.",HttpStatusCode.PreconditionFailed);
					}
				}
				properties=this.properties.Update(properties);
			}
			property_last_modified=properties.last_modified;
		}
		// Afterwards this object is refilled from disk, and the properties child is included only
		// when expand was 0 or more before decrementing.
		this.path=relative;
		this.size=physical.Length;
		this.created=physical.CreationTime.ToLocalTimeIf();
		this.last_modified=physical.LastWriteTime.ToLocalTimeIf();
		this.properties=(expand-->=0)?properties_t.Create(path.AppendIf("properties/"), expand, properties):null;
		return	became;
	}
}
}

/*
 * Serves log, file and directory requests as a remoting singleton and returns file contents as
 * in-memory streams rewound to position 0. A log request goes from a public getter into a
 * DcmLogFilter: its files property picks dated log files under the configured log directory, and
 * its IsMatch keeps lines by regex and time range. FilesToStream then writes the kept tail out
 * again as UTF-8. The impersonating text methods share one local account, its password, its expiry
 * and the timer that deletes it, all guarded by sync, and each such call pushes the account's
 * expiry an hour ahead.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ServiceModel.Web;
using Ionic.Zip;
using SELREVIO.util;
using SELREVIO.version_1_1.util;

namespace SELREVIO.ipc
{
	public class FileOperation : IpcObjectSingleton<FileOperation>
	{
		#region Constructor/Destructor
		/// <summary>
		/// Fixed name of the local account the impersonating methods run as; OnDisconnect and the
		/// timer delete the account by this name.
		/// </summary>
		const string impersonateUserName = "SolsaVikImpersonate";
		/// <summary>
		/// Generated once and reused while the account lives; the timer sets it back to null on
		/// expiry, so the next preparation generates a new one.
		/// </summary>
		string impersonateUserPassword = null;
		Timer impersonateUserDeteteTimer = null;
		/// <summary>
		/// The timer deletes the account once this moment has passed; it starts an hour after
		/// construction, and each preparation moves it an hour ahead.
		/// </summary>
		DateTime impersonateUserExpire = DateTime.Now.AddHours(1);
		/// <summary>
		/// Guards the password, the expiry and the timer between remoting calls and timer
		/// callbacks.
		/// </summary>
		object sync = new object();

		public FileOperation()
		{
			// 1000 × 60 ms is one minute, so the timer first fires after a minute and then once
			// every minute.
			int span = 1000 * 60;
			// Mono has no Windows accounts: the deletion would throw on the timer's thread and end the service.
			if (Type.GetType("Mono.Runtime") == null)
				impersonateUserDeteteTimer = new Timer(new TimerCallback(DeleteExpiredImpersonateUser), null, span, span);
		}

		/// <summary>
		/// Runs when IpcServer disconnects this object: stops the timer and removes the account
		/// whether or not it has expired.
		/// </summary>
		protected override void OnDisconnect()
		{
			lock (sync) {
				if (impersonateUserDeteteTimer != null) {
					impersonateUserDeteteTimer.Dispose();
					impersonateUserDeteteTimer = null;
				}
				SELREVIO.util.UserManagement.Delete(impersonateUserName);
			}
		}

		/// <summary>
		/// Makes sure the account exists with a known password before impersonating. Create is
		/// called on every preparation, not only when a new password is generated, and a timer
		/// disposed by an earlier expiry is started again. Callers already hold sync; taking it
		/// again on the same thread is allowed by Monitor.
		/// </summary>
		void PrepareImpersonateUser()
		{
			lock (sync) {
				impersonateUserExpire = DateTime.Now.AddHours(1);
				if (impersonateUserPassword == null) {
					impersonateUserPassword = SELREVIO.util.UserManagement.GeneratePassword(20, true);
				}
				SELREVIO.util.UserManagement.Create(impersonateUserName, impersonateUserPassword);
				if (impersonateUserDeteteTimer == null) {
					int span = 1000 * 60;
					impersonateUserDeteteTimer = new Timer(new TimerCallback(DeleteExpiredImpersonateUser), null, span, span);
				}
			}
		}

		/// <summary>
		/// Timer callback, run on a thread-pool thread once a minute. After the expiry it deletes
		/// the account, forgets the password and disposes its own timer, so nothing more happens
		/// until PrepareImpersonateUser runs again.
		/// </summary>
		void DeleteExpiredImpersonateUser(object obj)
		{
			lock (sync) {
				if (DateTime.Now > impersonateUserExpire) {
					SELREVIO.util.UserManagement.Delete(impersonateUserName);
					impersonateUserPassword = null;
					if (impersonateUserDeteteTimer != null) {
						impersonateUserDeteteTimer.Dispose();
						impersonateUserDeteteTimer = null;
					}
				}
			}
		}
		#endregion
		// ログファイル
		private Stream FilesToStream( string[] files, int line, IFilter filter, System.Text.Encoding encIn, System.Text.Encoding encOut )
		{
			List<string> list = new List<string>();
			foreach (string file in files) {
				using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
					using (TextReader reader = new StreamReader(fs, encIn)) {
						string str;
						while ((str = reader.ReadLine()) != null) {
							if (filter == null || filter.IsMatch( str )) {
								list.Add( str );
							}
						}
					}
				}
			}

			MemoryStream os = new MemoryStream();
			// No matching line gives an empty stream, not null.
			if (list.Count == 0) {
				return os;
			}

			if (line!=0 && list.Count > line) {
				for (int i = list.Count - line;i>0;i--) {
					list.RemoveAt(0);
				}
			}

			// ReadLine strips the source's line ends, and each line is written back with CRLF
			// encoded in encOut.
			byte[] nl = encOut.GetBytes("\r\n");
			foreach (string str in list) {
				byte[] bytes = encOut.GetBytes(str);
				os.Write( bytes, 0, bytes.Length );
				os.Write( nl, 0, nl.Length );
			}

			os.Position = 0;
			return os;
		}

		// ログファイル
		public Stream GetMMSrvLog( int line, string filter, string from, string to)
		{
			// MMSrv logs are decoded with Encoding.Default, the process's default code page; the
			// other logs are read as UTF-8, and every result is UTF-8.
			DcmLogFilter target = DcmLogFilter.CreateMMSrvLogFilter( filter, from, to );
			return FilesToStream( target.files, line, target, System.Text.Encoding.Default, System.Text.Encoding.UTF8 );
		}
		// ログファイル
		public Stream GetMeRdSrvLog( int line, string from, string to)
		{
			DcmLogFilter target = DcmLogFilter.CreateMeRdSrvLogFilter( from, to );
			return FilesToStream( target.files, line, target, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8 );
		}
		// ログファイル
		public Stream GetClientLog( string target, int line, string type, string filter, string from, string to)
		{
			// target selects a per-client subdirectory and type selects the file-name prefix, as
			// set in CreateClientLogFilter.
			DcmLogFilter filter1 = DcmLogFilter.CreateClientLogFilter( target, type, filter, from, to );
			return FilesToStream( filter1.files, line, filter1, System.Text.Encoding.UTF8, System.Text.Encoding.UTF8 );
		}
		/// <summary>
		/// Line predicate used by FilesToStream.
		/// </summary>
		interface IFilter
		{
			bool IsMatch( string str );
		}
		/// <summary>
		/// Describes one log family. subdir and prefix choose files under the log directory, regex
		/// captures a line's timestamp in group 1, and from and to bound both the file dates and
		/// the line times; an unset bound leaves that side open.
		/// </summary>
		private class DcmLogFilter : IFilter
		{
			private string subdir = null;
			private string prefix = null;
			private Regex regex;
			private DateTime? from;
			private DateTime? to;
		
			/// <summary>
			/// An empty filter becomes .*. The words client, target and playlist, compared through
			/// CompareNoCase, become "word:" plus optional whitespace. Any other text goes into the
			/// pattern as a regular-expression fragment, so its metacharacters take effect.
			/// </summary>
			static public DcmLogFilter CreateMMSrvLogFilter( string filter, string from, string to)
			{
				if (filter.IsNullOrEmpty()) {
					filter = ".*";
				}
				else if (filter.CompareNoCase("client")==0) {
					filter = @"client:\s*";
				}
				else if (filter.CompareNoCase("target")==0) {
					filter = @"target:\s*";
				}
				else if (filter.CompareNoCase("playlist")==0) {
					filter = @"playlist:\s*";
				}
				
				DcmLogFilter instance = new DcmLogFilter();
				instance.subdir = "MMSrv";
				instance.prefix = "MMSrv";
				// Group 1 is yyyy-MM-ddTHH:mm:ss.fff plus a ±hh:mm offset. After it comes a tab,
				// then any text, then the filter text enclosed by tabs, then the rest of the line.
				instance.regex = new Regex( @"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}\.\d{3}[+-]\d{2}:\d{2})\t.*\t" + filter + @"\t(.*)$" );
				// Empty strings leave the bound unset; other values are parsed with ToDateTime.
				if (!from.IsNullOrEmpty()) {
					instance.from = from.ToDateTime();
				}
				if (!to.IsNullOrEmpty()) {
					instance.to = to.ToDateTime();
				}
				return instance;
			}

			static public DcmLogFilter CreateMeRdSrvLogFilter( string from, string to)
			{
				DcmLogFilter instance = new DcmLogFilter();
				instance.subdir = "MeRdSrv";
				instance.prefix = "MeRdSrv";
				// Same timestamp layout with no field filter: any line holding the timestamp and
				// two later tabs passes, subject to the time range.
				instance.regex = new Regex(@"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}\.\d{3}[+-]\d{2}:\d{2})\t.*\t(.*)$");
				if (!from.IsNullOrEmpty()) {
					instance.from = from.ToDateTime();
				}
				if (!to.IsNullOrEmpty()) {
					instance.to = to.ToDateTime();
				}
				return instance;
			}

			static public DcmLogFilter CreateClientLogFilter( string target, string type, string filter, string from, string to)
			{
				if (filter==null) {
					filter = "";
				}
				// "a.b:c" becomes the folder a_b=c under Client; a null type gives the prefix
				// "cgi".
				target = target.Replace('.', '_').Replace(':', '=');
				
				DcmLogFilter instance = new DcmLogFilter();
				instance.subdir = Path.Combine("Client", target);
				instance.prefix = type == null ? "cgi" : type;
				// Group 1 is a three-letter month, a day padded with spaces to two places and
				// hh:mm:ss, with no year. filter, empty when null, must occur somewhere in the
				// text after the single space that follows.
				instance.regex = new Regex( "^((?:Jan|Feb|Mar|Apr|May|Jun|Jul|Aug|Sep|Oct|Nov|Dec) {1,2}\\d{1,2} \\d{2}:\\d{2}:\\d{2}) (.*" + filter + @".*)$");
				if (!from.IsNullOrEmpty()) {
					instance.from = from.ToDateTime();
				}
				if (!to.IsNullOrEmpty()) {
					instance.to = to.ToDateTime();
				}
				return instance;
			}

			/// <summary>
			/// A line passes when the regex matches, group 1 parses through TryDateTime, and the
			/// time is not before from and is earlier than to plus one second. This makes to
			/// inclusive to the whole second: with to at 10:00:00, a line at 10:00:00.999 passes
			/// and one at 10:00:01 does not. With no regex every line passes.
			/// </summary>
			public bool IsMatch( string str )
			{
				if (regex == null) {
					return true;
				}

				Match match = regex.Match( str );
				if (!match.Success || match.Groups.Count < 2) {
					return false;
				}

				DateTime? time = match.Groups[ 1 ].Value.TryDateTime();
				if (!time.HasValue || (from.HasValue && time.Value < from.Value) || (to.HasValue && to.Value + sec <= time.Value)) {
					return false;
				}

				return true;
			}

			/// <summary>
			/// Counts of 100-ns ticks: 24×60×60×10^7 is one day and 10^7 is one second. day widens
			/// file selection, and sec widens the line upper bound.
			/// </summary>
			TimeSpan day  = new TimeSpan( 24L*60*60*10* 1000 * 1000);
			TimeSpan sec  = new TimeSpan(            10* 1000 * 1000);
		
			/// <summary>
			/// Lists the prefix*.log files in the log directory (under subdir when set) and keeps
			/// those whose name between the prefix and ".log" parses as a date later than from
			/// minus two days and no later than to plus one day. With from at midnight of day N, a
			/// file dated N−2 is dropped and one dated N−1 is kept. Names that don't parse are
			/// dropped, and an empty setting or a missing directory gives an empty array.
			/// </summary>
			public string[] files
			{
				get {
					string dir = RegistryDCM.ReadString( "Log", "LogDirectory", null);
					if (dir.IsNullOrEmpty()) {
						return new string[ 0 ];
					}
					if (!subdir.IsNullOrEmpty()) {
						dir = Path.Combine( dir, subdir );
					}
					if (!Directory.Exists( dir )) {
						return new string[ 0 ];
					}

					List<string> list = new List<string>( Directory.GetFiles( dir, prefix + "*.log" ));
					list.Sort( StringComparer.OrdinalIgnoreCase ); // in name order, as Windows gives them
					// Walks backwards so each removal leaves the indices still to be checked
					// unchanged.
					for (int i=list.Count-1; i>=0;i--) {
						DateTime? time = Path.GetFileName( list[i] ).Substring( prefix.Length ).RemoveAfter( ".log" ).TryDateTime();
						if (!time.HasValue || ( from.HasValue && time.Value + day + day <= from.Value ) || ( to.HasValue && to.Value + day < time.Value )) {
							list.Remove(list[ i ]);
						}
					}
					return list.ToArray();
				}
			}
		}

		/// <summary>
		/// Zips the log subdirectory, or the log directory itself when subdir is empty, into memory
		/// and returns the archive rewound; the caller owns the stream. Returns null when the
		/// LogDirectory setting is empty or the directory doesn't exist.
		/// </summary>
		public Stream GetArchivedLog( string subdir )
		{
			string dir = RegistryDCM.ReadString("Log", "LogDirectory", null);
			if (dir.IsNullOrEmpty()) {
				return null;
			}
			if (!subdir.IsNullOrEmpty()) {
				dir = Path.Combine(dir, subdir);
			}
			if (!Directory.Exists(dir)) {
				return null;
			}
			using (ZipFile zip = new ZipFile()) {
				MemoryStream os = new MemoryStream();
				zip.AddDirectory(dir);
				zip.Save(os);
				os.Position = 0;
				return os;
			}
		}

		/// <summary>
		/// Copies the whole file into memory in 64 KiB reads while sharing it with writers, then
		/// rewinds the copy. Returns null for an empty path or a file that doesn't exist.
		/// </summary>
		public Stream GetFile( string file )
		{
			if (file.IsNullOrEmpty() || !File.Exists(file)) {
				return null;
			}
			using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
				byte[] buffer = new byte[65536];
				MemoryStream os = new MemoryStream();
				for (;;) {
					int len = fs.Read(buffer, 0, buffer.Length);
					if (len == 0) {
						break;
					}
					os.Write(buffer, 0, len);
				}
				os.Position = 0;
				return os;
			}
		}

		/// <summary>
		/// An empty path is ignored; File.Delete runs with the service's own rights.
		/// </summary>
		public void DeleteFile( string file )
		{
			if (!file.IsNullOrEmpty()) {
				File.Delete(file);
			}
		}

		/// <summary>
		/// Lists files breadth-first from dir, so a directory's files come before those of its
		/// subdirectories. A directory matching a skip_dirs entry adds no files and never queues
		/// its subdirectories, which leaves its whole subtree out; skipping dir itself gives an
		/// empty list. Returns null when dir is empty or missing.
		/// </summary>
		public List<FileInfo> GetFiles( string dir, string[] skip_dirs )
		{
			if (dir.IsNullOrEmpty() || !Directory.Exists(dir)) {
				return null;
			}
			List<FileInfo> list = new List<FileInfo>();

			// スキップしてない ディレクトリを積む
			Queue<string> q = new Queue<string>();
			q.Enqueue(dir);

			// 積んだディレクトリを順に見ていく。
			while (q.Count > 0) {
				string d = q.Dequeue(); // ディレクトリ
				if (!IsSkipDir(d, skip_dirs)) {
					// ファイルのリストを追加
					foreach (string file in Directory.GetFiles(d)) {
						list.Add(new FileInfo(file));
					}
					// 見るディレクトリを追加
					foreach (string subdir in Directory.GetDirectories(d)) {
						q.Enqueue(subdir);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Serializable so lists of it can be returned by value to remoting clients; sha1 holds the
		/// sidecar text or null.
		/// </summary>
		[Serializable]
		public class FileInfoEx
		{
			public FileInfo info;
			public string sha1;
		}

		/// <summary>
		/// Walks the tree the same way as GetFiles, but .sha1 files aren't listed themselves.
		/// Instead, a sibling "name.sha1" shorter than 1024 bytes has its text attached to that
		/// file's entry.
		/// </summary>
		public List<FileInfoEx> GetFilesEx(string dir, string[] skip_dirs)
		{
			if (dir.IsNullOrEmpty() || !Directory.Exists(dir)) {
				return null;
			}
			List<FileInfoEx> list = new List<FileInfoEx>();

			// スキップしてない ディレクトリを積む
			Queue<string> q = new Queue<string>();
			q.Enqueue(dir);

			// 積んだディレクトリを順に見ていく。
			while (q.Count > 0) {
				string d = q.Dequeue(); // ディレクトリ
				if (!IsSkipDir(d, skip_dirs)) {
					// ファイルのリストを追加
					foreach (string file in Directory.GetFiles(d)) {
						if (Path.GetExtension(file).CompareNoCase(".sha1") == 0) {
							continue;
						}
						FileInfoEx exinfo = new FileInfoEx() {
							info = new FileInfo(file),
							sha1 = null,
						};
						list.Add(exinfo);
						// The entry is already listed, so a sidecar that is missing or unreadable
						// only leaves sha1 null, with no exception.
						try {
							FileInfo sfile = new FileInfo(file + ".sha1");
							// The size cap keeps large files out of sha1; the text is stored as
							// read, with no trimming.
							if (sfile!=null && sfile.Exists && sfile.Length < 1024) {
								using (StreamReader reader = sfile.OpenText()) {
									exinfo.sha1 = reader.ReadToEnd();
								}
							}
						}
						catch (Exception) {
						}
					}
					// 見るディレクトリを追加
					foreach (string subdir in Directory.GetDirectories(d)) {
						q.Enqueue(subdir);
					}
				}
			}
			return list;
		}

		private static bool IsSkipDir(string dir, string[] skip_dirs)
		{
			// A null skip list skips nothing. Each entry is compared through CompareNoCase with
			// the whole path as the walk builds it, names joined onto dir, so entries must be
			// written in that form.
			if (dir==null || skip_dirs==null) {
				return false;
			}

			foreach (string skip_dir in skip_dirs) {
				if (dir.CompareNoCase(skip_dir)==0) {
					return true;
				}
			}
			return false;
		}

		public string ReadTextFile( string filepath, System.Text.Encoding enc )
		{
			// Runs under the service's identity with no SMB scope; a missing file makes
			// StreamReader throw.
			using (StreamReader reader = new StreamReader(filepath, enc)) {
				return reader.ReadToEnd();
			}
		}

		public void WriteTextFile(string filepath, bool append, System.Text.Encoding enc, string value, string user, string password)
		{
			// The SmbScope for the path's remote name and the given credentials stays open for the
			// whole write; with append false, existing content is replaced.
			using (new SmbScope( Smb.GetRemoteName(filepath), user, password)) {
				using (StreamWriter file = new StreamWriter( filepath, append, enc )) {
					file.Write( value );
				}
			}
		}

		public string ReadFirstExistTextFile(string[] files, System.Text.Encoding enc, string user, string password)
		{
			// Tries the paths in order, each in its own SmbScope, and returns the full text of the
			// first that exists; a byte-order mark in that file overrides enc.
			foreach (string file in files) {
				using (new SmbScope(Smb.GetRemoteName(file), user, password)) {
					if (File.Exists(file)) {
						using (StreamReader reader = new StreamReader(file, enc, true)) {
							return reader.ReadToEnd();
						}
					}
				}
			}
			// No existing file, or an empty array, ends in an HTTP 404 fault for the web caller.
			throw new WebFaultException(HttpStatusCode.NotFound);
		}

		public void ImpersonateWriteTextFile(string filepath, bool append, System.Text.Encoding enc, string value, string user, string password) {
			// Holding sync for the whole operation keeps the timer from deleting the account
			// mid-write and makes impersonated calls run one at a time. The write runs as the
			// local account, "." naming this machine.
			lock (sync) {
				PrepareImpersonateUser();
				using( new ImpersonateScope( impersonateUserName, ".", impersonateUserPassword ) ) {
					WriteTextFile( filepath, append, enc, value, user, password );
				};
			}
		}

		public string ImpersonateReadFirstExistTextFile(string[] files, System.Text.Encoding enc, string user, string password) {
			// Same locking and impersonation as ImpersonateWriteTextFile; returning leaves both
			// the scope and the lock.
			lock (sync) {
				PrepareImpersonateUser();
				using( new ImpersonateScope( impersonateUserName, ".", impersonateUserPassword ) ) {
					return ReadFirstExistTextFile( files, enc, user, password );
				};
			}
		}

		public void Dummy()
		{
		}
	}
}

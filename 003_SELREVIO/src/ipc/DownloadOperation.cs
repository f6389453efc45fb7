using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SELREVIO.ipc
{
	// The contents download of this computer's content manager client: its download list
	// (download.txt in the client's download root) and the state of the latest transfer, read from
	// the client's log with the same messages a player's transfer log holds.
	public class DownloadOperation : IpcObjectSingleton<DownloadOperation>
	{
		[Serializable]
		public class File
		{
			public string path;
			public long size;
			public long transferred_size;
		}

		private const string DownloadTxt = "download.txt";
		private static readonly Regex logLine = new Regex(@"^(\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2}(?:\.\d+)?(?:[+-]\d{2}:\d{2}|Z)?)\t.*\t(.*)$");

		public string state { get; private set; }
		public DateTime? start_date_and_time { get; private set; }
		public DateTime? ending_date_and_time { get; private set; }
		public DateTime? expected_ending_date_and_time { get; private set; }
		public long? elapsed_time { get; private set; }
		public File[] updated_files { get; private set; }
		public File[] transfer_files { get; private set; }
		public File[] transferred_files { get; private set; }
		public File[] failed_files { get; private set; }
		public File transferring_file { get; private set; }

		public DownloadOperation()
		{
			Clear("stopped");
		}

		private static string DownloadRoot
		{
			get { return RegistryDCM.ReadString("MMClient", "DownloadRoot", ""); }
		}

		public string GetDownloadTxt()
		{
			string path = Path.Combine(DownloadRoot, DownloadTxt);
			return System.IO.File.Exists(path) ? System.IO.File.ReadAllText(path, Encoding.UTF8) : "";
		}

		// "200\r\n" when the list is good (and, with commit, stored); "400\r\n" and the reason for a
		// bad list; "500\r\n" and the reason when it can't be stored.
		public string PutDownloadTxt(string contents, bool commit)
		{
			int number = 0;
			foreach (string line in (contents ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)) {
				number++;
				if (line.Trim().Length == 0) continue;
				string name = ParseEntry(line).path;
				if (Path.IsPathRooted(name) || name.Split('/', '\\').Contains("..") || name.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
					return "400\r\nline " + number + ": '" + name + "' is not a path under the download root.";
			}
			if (!commit) return "200\r\n";
			string root = DownloadRoot;
			if (root.IsNullOrEmpty()) return "500\r\nthe download root is not set.";
			try {
				Directory.CreateDirectory(root);
				System.IO.File.WriteAllText(Path.Combine(root, DownloadTxt), contents ?? "", new UTF8Encoding(false));
			}
			catch (Exception ex) {
				return "500\r\n" + ex.Message;
			}
			return "200\r\n";
		}

		// Reads the state of the latest transfer; false (with only state set) where there is none.
		public bool Update()
		{
			string[] lines = ReadClientLog();
			if (lines == null) {
				Clear("stopped");
				return false;
			}
			Dictionary<string, File> listed = ParseList(GetDownloadTxt());
			DateTime? opened = null, deleted = null, last = null;
			int count = -1;
			var started = new List<string>();
			var succeeded = new List<string>();
			var failed = new List<string>();
			string later = "";
			// Newest first, back to the newest opening of the list: only the latest transfer counts.
			for (int i = lines.Length - 1; i >= 0; i--) {
				Match m = logLine.Match(lines[i]);
				if (!m.Success) continue;
				DateTime? time = m.Groups[1].Value.TryDateTime();
				string message = m.Groups[2].Value;
				if (!last.HasValue) last = time;
				if (message.Contains("download.txt is opened")) { opened = time; break; }
				if (message.Contains("download.txt is deleted")) deleted = deleted ?? time;
				Match n;
				if ((n = message.Match(@"^(\d+) files in download.txt$")).Success) count = int.Parse(n.Groups[1].Value);
				else if ((n = message.Match(@"^Download start : (.+)$")).Success) {
					started.Insert(0, n.Groups[1].Value);
					// "Download success" follows the start of the file it reports.
					if (later.Contains("Download success")) succeeded.Insert(0, n.Groups[1].Value);
				}
				else if ((n = message.Match(@"^Download failure : (.+)$")).Success) failed.Insert(0, n.Groups[1].Value);
				later = message;
			}
			if (!opened.HasValue) {
				Clear("stopped");
				return false;
			}
			bool running = !deleted.HasValue;
			state = running ? "running" : "stopped";
			start_date_and_time = opened;
			ending_date_and_time = deleted;
			DateTime end = deleted ?? DateTime.Now;
			elapsed_time = end >= opened.Value ? (long)(end - opened.Value).TotalMilliseconds : (long?)null;
			updated_files = listed.Values.ToArray();
			transfer_files = started.Select(p => Lookup(listed, p)).ToArray();
			transferred_files = succeeded.Select(p => Lookup(listed, p)).ToArray();
			failed_files = failed.Select(p => Lookup(listed, p)).ToArray();
			string current = running ? started.LastOrDefault(p => !succeeded.Contains(p) && !failed.Contains(p)) : null;
			transferring_file = current == null ? new File() : Lookup(listed, current);
			if (current != null) {
				string local = Path.Combine(DownloadRoot, current);
				transferring_file.transferred_size = System.IO.File.Exists(local) ? new FileInfo(local).Length : 0;
			}
			expected_ending_date_and_time = null;
			if (running && count > 0 && succeeded.Count + failed.Count > 0 && elapsed_time.HasValue) {
				// The time so far, scaled by the files left over the files done.
				double done = succeeded.Count + failed.Count;
				expected_ending_date_and_time = DateTime.Now + TimeSpan.FromMilliseconds(elapsed_time.Value * Math.Max(0, count - done) / done);
			}
			return true;
		}

		private void Clear(string newState)
		{
			state = newState;
			start_date_and_time = ending_date_and_time = expected_ending_date_and_time = null;
			elapsed_time = null;
			updated_files = transfer_files = transferred_files = failed_files = new File[0];
			transferring_file = new File();
		}

		// The newest log file of the client, or null where there is none.
		private static string[] ReadClientLog()
		{
			string dir = RegistryDCM.ReadString("Log", "LogDirectory", null);
			if (dir.IsNullOrEmpty()) return null;
			dir = Path.Combine(dir, "MMClient");
			if (!Directory.Exists(dir)) return null;
			string newest = Directory.GetFiles(dir, "MMClient*.log").OrderBy(f => f, StringComparer.OrdinalIgnoreCase).LastOrDefault();
			if (newest == null) return null;
			using (var stream = new FileStream(newest, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
			using (var reader = new StreamReader(stream, Encoding.UTF8)) {
				return reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			}
		}

		// A line of the list is a path, optionally followed by ",size".
		private static File ParseEntry(string line)
		{
			int pos = line.IndexOf(',');
			File file = new File() { path = (pos > 0 ? line.Substring(0, pos) : line).Trim() };
			if (pos > 0) file.size = line.Substring(pos + 1).TryInt64(0L);
			return file;
		}

		private static Dictionary<string, File> ParseList(string contents)
		{
			var result = new Dictionary<string, File>(StringComparer.OrdinalIgnoreCase);
			foreach (string line in contents.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
				File file = ParseEntry(line);
				if (file.path.Length > 0) result[file.path] = file;
			}
			return result;
		}

		private static File Lookup(Dictionary<string, File> listed, string path)
		{
			File file;
			return listed.TryGetValue(path, out file) ? new File() { path = file.path, size = file.size } : new File() { path = path };
		}
	}
}

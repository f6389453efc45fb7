// Stand-in for MESRVLib, the media server's COM library that LoopRecControler drives
// (loop recording updates and queries, loop recording exports). Mono has no COM, so
// MeSrvCtrl is a plain class, created with `new MeSrvCtrl()` as the code does. Every
// instance talks to one process-wide state, as every COM object talks to the one server.
// Arguments travel as objects by ref, as in the interop signatures; each call sets its
// last argument to 0 on success and -1 on failure.
// Exports: StartLoopRecExport takes a free slot; the export runs for one second, then
// writes its file (a description of the exported range) and its Status becomes "finished";
// StopLoopRecExport with release frees the slot (Status "idle").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MESRVLib
{
	public interface IMeSrvCtrl6
	{
		void UpdateLoopRec(ref object result);
		void GetLoopRecInfo(ref object contentName, ref object type, out object value, ref object result);
		void StartLoopRecExport(ref object contentName, ref object filePath, ref object dateTime, ref object length, ref object rate, ref object slot, ref object result);
		void StopLoopRecExport(ref object slot, ref object release, ref object result);
		void GetLoopRecExportInfo(ref object slot, ref object type, out object value, ref object result);
	}

	public class MeSrvCtrl : IMeSrvCtrl6
	{
		class Export
		{
			public string contentName, filePath, dateTime, state;
			public int length, rate;
			public DateTime started;
		}

		static readonly object sync = new object();
		static readonly TimeSpan exportTime = TimeSpan.FromSeconds(1);
		static DateTime updated = DateTime.Now;
		// When each loop recording content was first known to the server (its recording start).
		static readonly Dictionary<string, DateTime> recording = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
		static readonly Dictionary<int, Export> slots = new Dictionary<int, Export>();

		static string Time(DateTime t)
		{
			return t.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
		}

		// The server reloads its loop recording contents; contents known from now on record from now.
		public void UpdateLoopRec(ref object result)
		{
			lock (sync)
				updated = DateTime.Now;
			result = 0;
		}

		// "Period": "start/end" of what is recorded; "LostData:<time>": the next gap after that
		// time as "start/end", none here since recording has no gaps.
		public void GetLoopRecInfo(ref object contentName, ref object type, out object value, ref object result)
		{
			string name = Convert.ToString(contentName);
			string what = Convert.ToString(type);
			value = "";
			result = -1;
			if (string.IsNullOrEmpty(name)) return;
			lock (sync) {
				DateTime start;
				if (!recording.TryGetValue(name, out start))
					recording[name] = start = updated;
				if (what == "Period")
					value = Time(start) + "/" + Time(DateTime.Now);
				else if (!what.StartsWith("LostData:"))
					return;
			}
			result = 0;
		}

		public void StartLoopRecExport(ref object contentName, ref object filePath, ref object dateTime, ref object length, ref object rate, ref object slot, ref object result)
		{
			Export e = new Export {
				contentName = Convert.ToString(contentName), filePath = Convert.ToString(filePath),
				dateTime = Convert.ToString(dateTime), length = Convert.ToInt32(length), rate = Convert.ToInt32(rate),
				state = "exporting", started = DateTime.Now
			};
			slot = -1;
			result = -1;
			if (string.IsNullOrEmpty(e.contentName) || string.IsNullOrEmpty(e.filePath) || e.length <= 0) return;
			lock (sync) {
				int free = 0;
				while (slots.ContainsKey(free)) free++;
				slots[free] = e;
				slot = free;
			}
			result = 0;
		}

		public void StopLoopRecExport(ref object slot, ref object release, ref object result)
		{
			int n = Convert.ToInt32(slot);
			lock (sync) {
				Export e;
				result = slots.TryGetValue(n, out e) ? 0 : -1;
				if (e == null) return;
				if (Convert.ToBoolean(release))
					slots.Remove(n);
				else if (e.state == "exporting")
					e.state = "idle";
			}
		}

		// Types: LoopRecContentName, Path, DateTime, Length, Rate, Status, Progress, Count, Path:N, DateTime:N.
		public void GetLoopRecExportInfo(ref object slot, ref object type, out object value, ref object result)
		{
			string what = Convert.ToString(type);
			value = "";
			result = 0;
			lock (sync) {
				Export e;
				if (!slots.TryGetValue(Convert.ToInt32(slot), out e)) {
					if (what == "Status") value = "idle";
					else result = -1;
					return;
				}
				Advance(e);
				bool done = e.state == "finished";
				switch (what) {
				case "LoopRecContentName": value = e.contentName; break;
				case "Path": case "Path:0": value = e.filePath; break;
				case "DateTime": case "DateTime:0": value = e.dateTime; break;
				case "Length": value = e.length.ToString(); break;
				case "Rate": value = e.rate.ToString(); break;
				case "Status": value = e.state; break;
				case "Progress": value = done ? "100" : Math.Min(99, (int)((DateTime.Now - e.started).TotalMilliseconds * 100 / exportTime.TotalMilliseconds)).ToString(); break;
				case "Count": value = done ? "1" : "0"; break;
				default: result = -1; break;
				}
			}
		}

		// Once its time has passed, an export writes its file; a file that cannot be written ends it idle.
		static void Advance(Export e)
		{
			if (e.state != "exporting" || DateTime.Now - e.started < exportTime) return;
			try {
				string dir = Path.GetDirectoryName(Path.GetFullPath(e.filePath));
				if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
				File.WriteAllText(e.filePath, "loop recording export\ncontent=" + e.contentName + "\ndate_time=" + e.dateTime
					+ "\nlength_ms=" + e.length + "\nrate=" + e.rate + "\n");
				e.state = "finished";
			} catch (Exception) {
				e.state = "idle";
			}
		}
	}
}

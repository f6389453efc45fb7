// Stand-in for MESRVLib, the media server's COM library that LoopRecControler drives
// (loop recording updates and queries, loop recording exports). Mono has no COM, so
// MeSrvCtrl is a plain class, created with `new MeSrvCtrl()` as the code does. Every
// instance talks to one process-wide state, as every COM object talks to the one server.
// Arguments travel as objects by ref, as in the interop signatures; each call sets its
// last argument to 0 on success and -1 on failure.
// Exports: StartLoopRecExport takes a free slot; the export runs for one second, then
// writes its file (a description of the exported range) and its Status becomes "finished";
// StopLoopRecExport with release frees the slot (Status "idle").
// Loop recording contents: UpdateLoopRec rereads them from the content manager's database (the
// registry's SVS values, as the service finds it); a content whose flags turn nonzero stops
// recording then, and the time until it records again is lost data. A name it does not know it
// looks up there again (known from then on); a name not there is unknown: -1 and an empty value.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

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

		// A period in which a content's loop recording was stopped; end null while it still is.
		class Stop
		{
			public DateTime start;
			public DateTime? end;
		}

		static readonly object sync = new object();
		static readonly TimeSpan exportTime = TimeSpan.FromSeconds(1);
		// When each loop recording content was first known to the server (its recording start).
		static readonly Dictionary<string, DateTime> recording = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
		static readonly Dictionary<int, Export> slots = new Dictionary<int, Export>();
		// Each content's stopped periods, oldest first.
		static readonly Dictionary<string, List<Stop>> stops = new Dictionary<string, List<Stop>>(StringComparer.OrdinalIgnoreCase);

		static string Time(DateTime t)
		{
			return t.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
		}

		// The server reloads its loop recording contents; contents known from now on record from now.
		// A content stopped or started in the database is stopped or started now; one that is gone
		// is forgotten. Fails (-1) when the database can't be read, keeping what it had.
		public void UpdateLoopRec(ref object result)
		{
			Dictionary<string, bool> contents = ReadContents();
			lock (sync) {
				DateTime now = Now();
				if (contents != null) {
					foreach (KeyValuePair<string, bool> c in contents)
						Record(c.Key, c.Value, now);
					foreach (string name in new List<string>(recording.Keys))
						if (!contents.ContainsKey(name)) {
							recording.Remove(name);
							stops.Remove(name);
						}
				}
			}
			result = contents != null ? 0 : -1;
		}

		// Whole seconds, as the times are given out.
		static DateTime Now()
		{
			DateTime t = DateTime.Now;
			return new DateTime(t.Ticks - t.Ticks % TimeSpan.TicksPerSecond, t.Kind);
		}

		static void Record(string name, bool enabled, DateTime now)
		{
			List<Stop> list;
			if (!recording.ContainsKey(name))
				recording[name] = now;
			if (!stops.TryGetValue(name, out list))
				stops[name] = list = new List<Stop>();
			Stop last = list.Count == 0 ? null : list[list.Count - 1];
			bool stopped = last != null && last.end == null;
			if (!enabled && !stopped) {
				// Stopped again within the second it started: that period goes on.
				if (last != null && last.end == now) last.end = null;
				else list.Add(new Stop { start = now });
			} else if (enabled && stopped) {
				last.end = now;
				if (last.start == now) list.Remove(last);
			}
		}

		// Whether the server knows the content; one not known yet is read from the database.
		static bool Known(string name)
		{
			lock (sync)
				if (recording.ContainsKey(name)) return true;
			Dictionary<string, bool> contents = ReadContents();
			bool enabled;
			if (contents == null || !contents.TryGetValue(name, out enabled)) return false;
			lock (sync)
				Record(name, enabled, Now());
			return true;
		}

		// Name and enabled state (both flags 0) of this server's loop recording contents, or null.
		static Dictionary<string, bool> ReadContents()
		{
			try {
				SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
				using (RegistryKey machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
				using (RegistryKey svs = machine.OpenSubKey(@"Software\Calnorex\VELROTOR\SVS")) {
					if (svs == null || string.IsNullOrEmpty(Convert.ToString(svs.GetValue("DataSource")))) return null;
					builder.DataSource = Convert.ToString(svs.GetValue("DataSource"));
					builder.InitialCatalog = Convert.ToString(svs.GetValue("CatalogName"));
					builder.UserID = Convert.ToString(svs.GetValue("SuperVisorUserName"));
					builder.Password = Convert.ToString(svs.GetValue("SuperVisorPassword"));
				}
				Dictionary<string, bool> contents = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
				using (SqlConnection conn = new SqlConnection(builder.ConnectionString))
				using (SqlCommand cmd = conn.CreateCommand()) {
					conn.Open();
					cmd.CommandText = "SELECT c.ContentName, c.ContentSystemFlag, d.ContentDefinitionSystemFlag FROM T_Content AS c INNER JOIN T_ContentDefinition AS d ON c.ContentName=d.ContentName AND c.ServerName=d.ServerName WHERE d.CommandType=62 AND c.ServerName=@ServerName;";
					cmd.Parameters.Add("@ServerName", SqlDbType.NVarChar).Value = Environment.MachineName;
					using (SqlDataReader reader = cmd.ExecuteReader())
						while (reader.Read())
							contents[Convert.ToString(reader[0])] = Convert.ToInt32(reader[1]) == 0 && Convert.ToInt32(reader[2]) == 0;
				}
				return contents;
			} catch (Exception) {
				return null;
			}
		}

		// "Period": "start/end" of what is recorded; "LostData:<time>": the first stopped period
		// from that time on as "start/end" (end now while it is stopped), "" when there is none.
		public void GetLoopRecInfo(ref object contentName, ref object type, out object value, ref object result)
		{
			string name = Convert.ToString(contentName);
			string what = Convert.ToString(type);
			value = "";
			result = -1;
			if (string.IsNullOrEmpty(name) || !Known(name)) return;
			lock (sync) {
				DateTime start;
				if (!recording.TryGetValue(name, out start)) return;
				if (what == "Period")
					value = Time(start) + "/" + Time(DateTime.Now);
				else if (!what.StartsWith("LostData:"))
					return;
				else {
					DateTimeOffset from;
					if (!DateTimeOffset.TryParse(what.Substring("LostData:".Length), CultureInfo.InvariantCulture, DateTimeStyles.None, out from))
						return;
					DateTime now = Now();
					List<Stop> list;
					if (stops.TryGetValue(name, out list))
						foreach (Stop s in list)
							if (s.start >= from.LocalDateTime && (s.end ?? now) > from.LocalDateTime) {
								value = Time(s.start) + "/" + Time(s.end ?? now);
								break;
							}
				}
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
			if (string.IsNullOrEmpty(e.contentName) || string.IsNullOrEmpty(e.filePath) || e.length <= 0 || !Known(e.contentName)) return;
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

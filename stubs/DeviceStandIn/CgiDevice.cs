// Stand-in for the CGI family of devices (the Polaris accessors: HDMA-4100, STB4, ...).
// State: status lines, working settings, network values, a syslog, fixed pages.
//   GET  /pwconf.cgi?status               "KEY: value" lines, UPTIME-IN-SEC since (re)boot
//   GET  /pwconf.cgi?config.work.js       config.work={...} from the settings
//   GET  /pwconf.cgi?config.network.js    config.network={...}
//   GET  /pwconf.cgi?status.system.js     status.system={year,mon,day,hour,min,sec} (device clock)
//   GET  /pwconf.cgi?log:N:FILTER         the last N log lines that contain FILTER (N 0 or empty: all)
//   POST /pwconf.cgi?set                  mode=localset (keys kept), date (clock set), reboot
//   POST /pwconf.cgi?update               firmware file (multipart Firmware_url)
//   POST /pwconf.cgi?import               settings file (multipart importdata, KEY=value lines)
//   POST /pwconf.cgi?download             mode=value: settings as KEY=value lines; mode=info: log
//   GET  /en/rebootf.html, /reboot.cgi    the reboot page and the reboot itself
//   GET  [page ...] sections of the data file, e.g. /cgi-bin/info.cgi?hdd
// Data file sections: [status] "KEY: value", [config] and [network] "KEY=value", [log] lines,
// [page PATH?QUERY] raw text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
	class CgiDevice : Device
	{
		readonly List<KeyValuePair<string, string>> status = new List<KeyValuePair<string, string>>();
		readonly SortedDictionary<string, string> config = new SortedDictionary<string, string>(StringComparer.Ordinal);
		readonly SortedDictionary<string, string> network = new SortedDictionary<string, string>(StringComparer.Ordinal);
		readonly List<string> log = new List<string>();
		readonly Dictionary<string, string> pages = new Dictionary<string, string>();
		DateTime booted = DateTime.Now;
		TimeSpan clock = TimeSpan.Zero;

		public CgiDevice(string data, string name)
		{
			string section = "";
			foreach (string line in File.ReadAllLines(data)) {
				if (line.StartsWith("#")) continue;
				if (line.StartsWith("[") && line.EndsWith("]")) {
					section = line.Substring(1, line.Length - 2);
					if (section.StartsWith("page ")) pages[section.Substring(5)] = "";
					continue;
				}
				if (section.StartsWith("page ")) { pages[section.Substring(5)] += line + "\n"; continue; }
				if (line.Trim().Length == 0) continue;
				int c = line.IndexOf(section == "status" ? ':' : '=');
				if (section == "log") log.Add(line);
				else if (c > 0 && section == "status") status.Add(new KeyValuePair<string, string>(line.Substring(0, c), line.Substring(c + 1).Trim()));
				else if (c > 0) (section == "config" ? config : network)[line.Substring(0, c)] = line.Substring(c + 1);
			}
			if (name != null)
				status[status.FindIndex(p => p.Key == "DEVICE")] = new KeyValuePair<string, string>("DEVICE", name);
		}

		public override Reply Handle(string method, string path, string query, string contentType, byte[] body)
		{
			// Decoded as a web server does: the relay sends "log:3:x" as "log%3A3%3Ax".
			query = Uri.UnescapeDataString(query);
			lock (sync) {
				if (path == "/pwconf.cgi" && method == "POST")
					return Post(query, contentType, body);
				if (path == "/pwconf.cgi" && query == "status")
					return Text(string.Join("\n", status.Select(p => p.Key + ": " + p.Value))
						+ "\nUPTIME-IN-SEC: " + (int)(DateTime.Now - booted).TotalSeconds + "\n");
				if (path == "/pwconf.cgi" && query == "config.work.js")
					return Text("config.work=" + Js(config) + ";\n");
				if (path == "/pwconf.cgi" && query == "config.network.js")
					return Text("config.network=" + Js(network) + ";\n");
				if (path == "/pwconf.cgi" && query == "status.system.js") {
					DateTime now = DateTime.Now + clock;
					return Text("status.system=" + Js(new SortedDictionary<string, string> {
						{ "year", now.Year.ToString() }, { "mon", now.Month.ToString() }, { "day", now.Day.ToString() },
						{ "hour", now.Hour.ToString() }, { "min", now.Minute.ToString() }, { "sec", now.Second.ToString() } }) + ";\n");
				}
				if (path == "/pwconf.cgi" && query.StartsWith("log:")) {
					string[] f = query.Split(new[] { ':' }, 3);
					int n;
					List<string> lines = log.Where(l => l.Contains(f.Length > 2 ? f[2] : "")).ToList();
					if (int.TryParse(f[1], out n) && n > 0 && n < lines.Count) lines = lines.GetRange(lines.Count - n, n);
					return Text(string.Join("\n", lines) + "\n");
				}
				if (path == "/en/rebootf.html")
					return Text("<html><body><a href=\"/reboot.cgi?en\">Reboot</a></body></html>");
				if (path == "/reboot.cgi") {
					booted = DateTime.Now;
					Log("reboot");
					return Text("<html><body>Rebooting...</body></html>");
				}
				string page;
				if (pages.TryGetValue(path + (query.Length > 0 ? "?" + query : ""), out page))
					return Text(page);
				return Reply.NotFound();
			}
		}

		Reply Post(string query, string contentType, byte[] body)
		{
			if (query == "set") {
				var form = Program.Form(Encoding.UTF8.GetString(body));
				switch (form["mode"]) {
				case "localset":
					foreach (string key in form.AllKeys)
						if (key != null && key != "mode" && key != "user" && key != "pass")
							config[key] = form[key];
					Log("settings saved: " + string.Join(",", form.AllKeys.Where(k => k != "mode" && k != "user" && k != "pass")));
					return Text("<html><body>Settings Saved</body></html>");
				case "date":
					DateTime set = new DateTime(int.Parse(form["year"]), int.Parse(form["month"]), int.Parse(form["date"]),
						int.Parse(form["hour"]), int.Parse(form["minute"]), int.Parse(form["second"]));
					clock = set - DateTime.Now;
					Log("date set: " + set.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
					return Text("<html><body>Settings Saved</body></html>");
				case "reboot":
					return Text("<html><body><a href=\"/reboot.cgi?en\">Reboot</a></body></html>");
				}
				return Reply.Text(400, "text/html", "<html><body>unknown mode</body></html>");
			}
			if (query == "download") {
				var form = Program.Form(Encoding.UTF8.GetString(body));
				if (form["mode"] == "value")
					return Text(string.Join("\n", config.Select(p => p.Key + "=" + p.Value)) + "\n");
				if (form["mode"] == "info")
					return Text(string.Join("\n", log) + "\n");
				return Reply.Text(400, "text/html", "<html><body>unknown mode</body></html>");
			}
			Dictionary<string, Part> parts = Multipart(contentType, body);
			if (query == "update" && parts.ContainsKey("Firmware_url")) {
				Part file = parts["Firmware_url"];
				Log("firmware update: " + file.filename + " (" + file.data.Length + " bytes)" + (parts.ContainsKey("forced") ? " forced" : ""));
				return Text("<html><body>Firmware update started</body></html>");
			}
			if (query == "import" && parts.ContainsKey("importdata")) {
				int n = 0;
				foreach (string line in Encoding.UTF8.GetString(parts["importdata"].data).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
					int c = line.IndexOf('=');
					if (c > 0) { config[line.Substring(0, c)] = line.Substring(c + 1); n++; }
				}
				Log("settings imported: " + n + " values");
				return Text("<html><body>Settings Saved</body></html>");
			}
			return Reply.Text(400, "text/html", "<html><body>bad request</body></html>");
		}

		static Reply Text(string text)
		{
			return Reply.Text(200, "text/html; charset=utf-8", text);
		}

		// Syslog form, as the accessors parse it: "Jan  5 10:00:00 host prog: text".
		void Log(string text)
		{
			DateTime now = DateTime.Now + clock;
			string host;
			config.TryGetValue("HOSTNAME", out host);
			log.Add(string.Format(CultureInfo.InvariantCulture, "{0:MMM} {1,2} {0:HH:mm:ss} {2} pwconf: {3}", now, now.Day, string.IsNullOrEmpty(host) ? "device" : host, text));
		}

		static string Js(IDictionary<string, string> values)
		{
			return "{" + string.Join(",", values.Select(p => "\"" + Escape(p.Key) + "\":\"" + Escape(p.Value) + "\"")) + "}";
		}

		static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		class Part
		{
			public string filename;
			public byte[] data;
		}

		// Splits a multipart/form-data body into its parts by name.
		static Dictionary<string, Part> Multipart(string contentType, byte[] body)
		{
			var parts = new Dictionary<string, Part>();
			int b = contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
			if (b < 0) return parts;
			Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
			string text = latin1.GetString(body);
			string delimiter = "--" + contentType.Substring(b + 9).Trim('"', ' ');
			foreach (string chunk in text.Split(new[] { delimiter }, StringSplitOptions.None)) {
				int head = chunk.IndexOf("\r\n\r\n");
				if (head < 0) continue;
				string headers = chunk.Substring(0, head);
				string content = chunk.Substring(head + 4);
				if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
				string name = Attribute(headers, "name");
				if (name != null)
					parts[name] = new Part { filename = Attribute(headers, "filename"), data = latin1.GetBytes(content) };
			}
			return parts;
		}

		static string Attribute(string headers, string key)
		{
			int i = headers.IndexOf(" " + key + "=\"");
			if (i < 0) i = headers.IndexOf(";" + key + "=\"");
			if (i < 0) return null;
			i += key.Length + 3;
			return headers.Substring(i, headers.IndexOf('"', i) - i);
		}
	}
}

// Stand-in for the XML family of devices (the Starship accessors: Trident, Kamuy, ...):
// one XML tree whose root holds device_name, settings, status and control.
//   GET  /api/version_1_0[/a/b/...][?expanded=true]   the element at that path; without
//        expanded, child containers come back empty. Elements named *_log and the text
//        requests answer their text as lines (start_time / end_time filter them).
//   GET  /api/version_1_0/settings/?exported=true      the settings as text (export)
//   POST XML whose root is the last path segment       merged into the tree (settings
//        writes, control states, ?exported=true import); verify_only=true only checks it;
//        a value outside an element's min/max attributes is refused (400) either way
//   POST text                                          *_log: appended; other text: kept
//        (control_request, contents_download; commit=false only checks it)
//   POST anything else (firmware file)                 its size is kept under that path
// Every write adds a line to full_log / system_log; control state "restarting" ends "running".
using System;
using System.Globalization;
using System.Text;
using System.Xml;

namespace DeviceStandIn
{
	class XmlDevice : Device
	{
		const string Prefix = "/api/version_1_0";
		static readonly string[] TextNames = { "contents_download", "control_request", "playback_request" };
		readonly XmlDocument doc = new XmlDocument();

		public XmlDevice(string data, string name)
		{
			doc.Load(data);
			if (name != null)
				Child(doc.DocumentElement, "device_name", true).InnerText = name;
		}

		public override Reply Handle(string method, string path, string query, string contentType, byte[] body)
		{
			if (path != Prefix && !path.StartsWith(Prefix + "/"))
				return Reply.NotFound();
			string[] segments = path.Substring(Prefix.Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			var q = Program.Form(query);
			lock (sync) {
				if (method == "GET") {
					XmlElement node = Find(segments, false);
					if (node == null) return Reply.NotFound();
					if (q["exported"] == "true")
						return Reply.Text(200, "text/plain; charset=utf-8", node.OuterXml);
					if (IsText(node))
						return Reply.Text(200, "text/plain; charset=utf-8", Lines(node.InnerText, q["start_time"], q["end_time"]));
					return Xml(q["expanded"] == "true" ? node : Shallow(node));
				}
				if (method != "POST") return Reply.Text(405, "text/plain", "405 Method Not Allowed");
				bool check = q["verify_only"] == "true" || q["commit"] == "false";
				string text = Encoding.UTF8.GetString(body);
				XmlElement target = Find(segments, !check);
				if (text.TrimStart().StartsWith("<")) {
					XmlDocument posted = new XmlDocument();
					try {
						posted.LoadXml(text.Trim());
					} catch (XmlException e) {
						return Reply.Text(400, "text/plain; charset=utf-8", e.Message);
					}
					string expect = segments.Length == 0 ? doc.DocumentElement.Name : Name(segments[segments.Length - 1]);
					if (posted.DocumentElement.Name != expect)
						return Reply.Text(400, "text/plain; charset=utf-8", "root element must be <" + expect + ">");
					string refused = Merge(target, posted.DocumentElement, false);
					if (refused != null)
						return Reply.Text(400, "text/plain; charset=utf-8", refused);
					if (!check) Merge(target, posted.DocumentElement, true);
				} else if (!check) {
					if (target.Name.EndsWith("_log"))
						target.InnerText += Stamp(text.TrimEnd('\r', '\n')) + "\n";
					else if (IsText(target) || contentType.StartsWith("text/"))
						target.InnerText = text;
					else
						target.InnerText = body.Length + " bytes received";
				}
				if (!check) Log("POST " + path.Substring(Prefix.Length) + (segments.Length > 0 && segments[0] == "control" ? " " + Describe(target) : ""));
				// A restart ends with the device running again.
				if (!check && target == doc.DocumentElement["control"] && target.GetAttribute("state") == "restarting") {
					target.SetAttribute("state", "running");
					Log("restarted");
				}
				return Reply.Text(200, "text/plain; charset=utf-8", "");
			}
		}

		static bool IsText(XmlElement node)
		{
			return node.Name.EndsWith("_log") || Array.IndexOf(TextNames, node.Name) >= 0;
		}

		static Reply Xml(XmlElement node)
		{
			return Reply.Text(200, "application/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + node.OuterXml);
		}

		// The element with its attributes and leaf children; containers below stay empty.
		static XmlElement Shallow(XmlElement node)
		{
			XmlElement copy = (XmlElement)node.CloneNode(true);
			foreach (XmlNode child in copy.ChildNodes)
				if (child is XmlElement && child.SelectSingleNode("*") != null)
					while (child.FirstChild != null) child.RemoveChild(child.FirstChild);
			return copy;
		}

		// "name[2]" selects the second element of that name, as the accessors' XPath keys do.
		static string Name(string segment)
		{
			int i = segment.IndexOf('[');
			return i < 0 ? segment : segment.Substring(0, i);
		}

		static XmlElement Child(XmlElement parent, string segment, bool create)
		{
			string name = Name(segment);
			int index = segment.Contains("[") ? int.Parse(segment.Substring(name.Length + 1).TrimEnd(']')) : 1;
			XmlElement found = null;
			int n = 0;
			foreach (XmlNode child in parent.ChildNodes)
				if (child is XmlElement && child.Name == name && ++n == index) { found = (XmlElement)child; break; }
			while (found == null && create && n < index) {
				found = (XmlElement)parent.AppendChild(parent.OwnerDocument.CreateElement(name));
				n++;
			}
			return found;
		}

		XmlElement Find(string[] segments, bool create)
		{
			XmlElement node = doc.DocumentElement;
			foreach (string s in segments) {
				node = Child(node, s, create);
				if (node == null) return null;
			}
			return node;
		}

		// Lays the posted element over the stored one: attributes, leaf texts, then children by name and position.
		// An element with min/max attributes takes only whole numbers within them: the first refused value is
		// returned and, when only checking (apply false), nothing changes.
		static string Merge(XmlElement target, XmlElement source, bool apply)
		{
			if (target == null)
				return null;
			if (source.SelectSingleNode("*") == null && target.HasAttribute("min")) {
				long n;
				if (!long.TryParse(source.InnerText.Trim(), out n) || n < long.Parse(target.GetAttribute("min")) || n > long.Parse(target.GetAttribute("max")))
					return target.Name + " must be a whole number from " + target.GetAttribute("min") + " to " + target.GetAttribute("max") + ": " + source.InnerText;
			}
			if (apply)
				foreach (XmlAttribute a in source.Attributes)
					target.SetAttribute(a.Name, a.Value);
			if (source.SelectSingleNode("*") == null) {
				if (apply && target.SelectSingleNode("*") == null) target.InnerText = source.InnerText;
				return null;
			}
			var seen = new System.Collections.Generic.Dictionary<string, int>();
			foreach (XmlNode child in source.ChildNodes) {
				if (!(child is XmlElement)) continue;
				int n;
				seen.TryGetValue(child.Name, out n);
				seen[child.Name] = ++n;
				string refused = Merge(Child(target, child.Name + "[" + n + "]", apply), (XmlElement)child, apply);
				if (refused != null) return refused;
			}
			return null;
		}

		static string Describe(XmlElement node)
		{
			StringBuilder sb = new StringBuilder();
			foreach (XmlAttribute a in node.Attributes) sb.Append(a.Name + "=" + a.Value + " ");
			if (node.SelectSingleNode("*") == null) sb.Append(node.InnerText);
			return sb.ToString().Trim();
		}

		static string Stamp(string text)
		{
			return DateTimeOffset.Now.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture) + " " + text;
		}

		void Log(string text)
		{
			foreach (XmlElement log in doc.DocumentElement.SelectNodes("status/full_log|status/system_log"))
				log.InnerText += Stamp(text) + "\n";
		}

		// Log lines start with their time; lines outside [from, to] are left out.
		static string Lines(string text, string from, string to)
		{
			DateTimeOffset start, end;
			bool hasStart = DateTimeOffset.TryParse(from ?? "", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out start);
			bool hasEnd = DateTimeOffset.TryParse(to ?? "", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out end);
			StringBuilder sb = new StringBuilder();
			foreach (string line in text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
				DateTimeOffset t;
				string first = line.Trim().Split(' ')[0];
				if (DateTimeOffset.TryParse(first, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out t)
					&& ((hasStart && t < start) || (hasEnd && t > end)))
					continue;
				sb.Append(line.Trim()).Append("\r\n");
			}
			return sb.ToString();
		}
	}
}

// Stand-in for the SWT family of devices (the SWT accessors), reached over RTSP only:
//   GET_PARAMETER * RTSP/1.0 with body "status"   "KEY: value" lines (CLIENT-ID names the model)
//   REDIRECT * RTSP/1.0 with Location: URL         kept as SERVER-URL, RTSP-STATE becomes Playing
// The accessors always use port 554, so start it on 554 for the service to find it.
// Data file: "KEY: value" lines (# comments).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
	class RtspDevice
	{
		readonly object sync = new object();
		readonly List<KeyValuePair<string, string>> status = new List<KeyValuePair<string, string>>();
		readonly DateTime booted = DateTime.Now;

		public RtspDevice(string data, string name)
		{
			foreach (string line in File.ReadAllLines(data)) {
				int c = line.IndexOf(':');
				if (!line.StartsWith("#") && c > 0)
					Set(line.Substring(0, c), line.Substring(c + 1).Trim());
			}
			if (name != null) Set("CLIENT-ID", name);
		}

		void Set(string key, string value)
		{
			int i = status.FindIndex(p => p.Key == key);
			if (i < 0) status.Add(new KeyValuePair<string, string>(key, value));
			else status[i] = new KeyValuePair<string, string>(key, value);
		}

		public void Serve(IPAddress address, int port)
		{
			TcpListener listener = new TcpListener(address, port);
			listener.Start();
			Console.WriteLine("DeviceStandIn swt on rtsp://" + address + ":" + port + "/");
			for (;;) {
				TcpClient client = listener.AcceptTcpClient();
				new Thread(() => Answer(client)) { IsBackground = true }.Start();
			}
		}

		void Answer(TcpClient client)
		{
			Encoding utf8 = new UTF8Encoding(false);
			try {
				using (client)
				using (NetworkStream stream = client.GetStream())
				using (StreamReader reader = new StreamReader(stream, utf8))
				using (StreamWriter writer = new StreamWriter(stream, utf8)) {
					string request = reader.ReadLine() ?? "";
					var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine()) {
						int c = line.IndexOf(':');
						if (c > 0) headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
					}
					string length;
					char[] body = new char[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
					for (int read = 0, n; read < body.Length && (n = reader.Read(body, read, body.Length - read)) > 0; read += n) { }
					string method = request.Split(' ')[0];
					string content = "", result = "200 OK";
					lock (sync) {
						if (method == "GET_PARAMETER" && new string(body).Trim() == "status")
							content = string.Join("\r\n", status.Select(p => p.Key + ": " + p.Value))
								+ "\r\nUPTIME: " + (int)(DateTime.Now - booted).TotalSeconds + "\r\n";
						else if (method == "REDIRECT" && headers.ContainsKey("Location")) {
							Set("SERVER-URL", headers["Location"]);
							Set("RTSP-STATE", "Playing");
						} else if (method == "GET_PARAMETER")
							result = "451 Parameter Not Understood";
						else
							result = "501 Not Implemented";
					}
					Console.WriteLine(method + " -> " + result);
					writer.Write("RTSP/1.0 " + result + "\r\nCSeq: " + (headers.ContainsKey("CSeq") ? headers["CSeq"] : "1")
						+ "\r\nContent-Length: " + content.Length + "\r\n\r\n" + content);
					writer.Flush();
				}
			} catch (Exception e) {
				Console.Error.WriteLine(e.Message);
			}
		}
	}
}

// Stand-in for a networked player device, so the accessors, the relay APIs and the
// stream relay can run end to end without hardware. One process answers as one family:
//   xml : the XML web API under /api/version_1_0 (device_name decides Trident / Kamuy / ...)
//   cgi : the /pwconf.cgi pages (DEVICE decides HDMA-4100 / STB4 / ...)
//   swt : RTSP GET_PARAMETER status (CLIENT-ID decides SWT3 / SWT4), on the RTSP port
// First values come from device-<family>.* beside the exe; what is written is kept in
// memory and answers later reads. Every /selrevio/ path answers 404, so the factories
// never take the stand-in for another service.
// Usage: mono DeviceStandIn.exe xml|cgi|swt PORT [--address 127.0.0.1] [--data FILE] [--name DEVICE]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
	// One answer to one HTTP request.
	class Reply
	{
		public int status = 200;
		public string type = "text/html; charset=utf-8";
		public byte[] body = new byte[0];

		public static Reply Text(int status, string type, string text)
		{
			return new Reply { status = status, type = type, body = Encoding.UTF8.GetBytes(text ?? "") };
		}
		public static Reply NotFound()
		{
			return Text(404, "text/plain; charset=utf-8", "404 Not Found");
		}
	}

	// An HTTP family: answers one request from its state.
	abstract class Device
	{
		protected readonly object sync = new object();
		public abstract Reply Handle(string method, string path, string query, string contentType, byte[] body);
	}

	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 2 || Array.IndexOf(new[] { "xml", "cgi", "swt" }, args[0]) < 0) {
				Console.Error.WriteLine("usage: DeviceStandIn xml|cgi|swt PORT [--address 127.0.0.1] [--data FILE] [--name DEVICE]");
				return 2;
			}
			string family = args[0];
			int port = int.Parse(args[1]);
			string address = Option(args, "--address") ?? "127.0.0.1";
			string exeDir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			string data = Option(args, "--data") ?? Path.Combine(exeDir, "device-" + family + (family == "xml" ? ".xml" : ".txt"));
			string name = Option(args, "--name");

			if (family == "swt") {
				new RtspDevice(data, name).Serve(IPAddress.Parse(address), port);
				return 0;
			}
			Device device = family == "xml" ? (Device)new XmlDevice(data, name) : new CgiDevice(data, name);
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://" + address + ":" + port + "/");
			listener.Start();
			Console.WriteLine("DeviceStandIn " + family + " on http://" + address + ":" + port + "/ from " + data);
			for (;;) {
				HttpListenerContext context = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Answer(device, context));
			}
		}

		static string Option(string[] args, string name)
		{
			int i = Array.IndexOf(args, name);
			return (i >= 0 && i + 1 < args.Length) ? args[i + 1] : null;
		}

		static void Answer(Device device, HttpListenerContext context)
		{
			HttpListenerRequest req = context.Request;
			HttpListenerResponse res = context.Response;
			try {
				string raw = req.RawUrl;
				int q = raw.IndexOf('?');
				string path = Uri.UnescapeDataString(q < 0 ? raw : raw.Substring(0, q));
				string query = q < 0 ? "" : raw.Substring(q + 1);
				byte[] body;
				using (MemoryStream ms = new MemoryStream()) {
					req.InputStream.CopyTo(ms);
					body = ms.ToArray();
				}
				Reply reply = path.StartsWith("/selrevio/", StringComparison.OrdinalIgnoreCase) || path.Equals("/selrevio", StringComparison.OrdinalIgnoreCase)
					? Reply.NotFound()
					: device.Handle(req.HttpMethod, path, query, req.ContentType ?? "", body);
				Console.WriteLine(req.HttpMethod + " " + raw + " -> " + reply.status);
				res.StatusCode = reply.status;
				res.ContentType = reply.type;
				res.ContentLength64 = reply.body.Length;
				res.OutputStream.Write(reply.body, 0, reply.body.Length);
			} catch (Exception e) {
				Console.Error.WriteLine(e);
				try { res.StatusCode = 500; } catch (Exception) { }
			} finally {
				try { res.Close(); } catch (Exception) { }
			}
		}

		// Splits "a=1&b=2" into decoded pairs (also used for form bodies).
		public static System.Collections.Specialized.NameValueCollection Form(string text)
		{
			return System.Web.HttpUtility.ParseQueryString(text ?? "", Encoding.UTF8);
		}
	}
}

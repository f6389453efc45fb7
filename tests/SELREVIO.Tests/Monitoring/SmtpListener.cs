using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SELREVIO.Tests.Monitoring
{
	// A small SMTP server on a free port of 127.0.0.1 that keeps every message it is given.
	public sealed class SmtpListener : IDisposable
	{
		private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		private readonly List<string> messages = new List<string>();

		public SmtpListener()
		{
			listener.Start();
			new Thread(Accept) { IsBackground = true }.Start();
		}

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		// The first message (headers and body) that contains text, waiting up to seconds for it.
		public string WaitFor(string text, int seconds)
		{
			for (DateTime limit = DateTime.Now.AddSeconds(seconds); ; Thread.Sleep(200))
			{
				lock (messages)
				{
					string found = messages.Find(m => m.Contains(text));
					if (found != null || DateTime.Now > limit)
						return found;
				}
			}
		}

		public void Dispose()
		{
			listener.Stop();
		}

		private void Accept()
		{
			try
			{
				for (;;)
				{
					TcpClient client = listener.AcceptTcpClient();
					// A connection the service drops must not end the whole test run.
					new Thread(() => { try { Serve(client); } catch (IOException) { } }) { IsBackground = true }.Start();
				}
			}
			catch (Exception) { }
		}

		private void Serve(TcpClient client)
		{
			using (client)
			using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
			using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
			{
				writer.WriteLine("220 localhost");
				for (string line; (line = reader.ReadLine()) != null; )
				{
					string verb = line.Split(' ')[0].ToUpperInvariant();
					if (verb == "QUIT")
					{
						writer.WriteLine("221 bye");
						return;
					}
					if (verb != "DATA")
					{
						writer.WriteLine("250 ok");
						continue;
					}
					writer.WriteLine("354 go on");
					StringBuilder message = new StringBuilder();
					for (string data; (data = reader.ReadLine()) != null && data != "."; )
						message.AppendLine(data);
					lock (messages)
						messages.Add(message.ToString());
					writer.WriteLine("250 kept");
				}
			}
		}
	}
}

using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace SELREVIO.Tests.Version_1_0
{
	// version_1_0 relay jobs (?host=) on the stand-in devices: XML family (Trident), CGI family
	// (HDMA-4100) and the decoder (Lightning).
	[Collection("service")]
	public class RelayTests
	{
		private const string Api = ServiceFixture.Root + "version_1_0/relay/";
		private const string ControlNs = "http://www.ixmezo.jp/ns/selrevio.version_1_0.relay.control";
		private readonly ServiceFixture service;

		public RelayTests(ServiceFixture service)
		{
			this.service = service;
		}

		private static ServiceFixture.Reply Send(string method, string path, string host, string body = null, string contentType = "application/xml; charset=utf-8")
		{
			// Adds host to the query, after "&" when the path already has one:
			// "firmware_update_file?force=true" becomes
			// "firmware_update_file?force=true&host=...".
			return ServiceFixture.Send(method, Api + path + (path.Contains("?") ? "&" : "?") + "host=" + host, body, contentType);
		}

		[Fact]
		public void Settings_ReadFromTheDevice()
		{
			ServiceFixture.Reply network = Send("GET", "settings/network/", service.CgiDevice);
			Assert.Equal(200, network.Status);
			Assert.Contains("<IP_address>127.0.0.1</IP_address>", network.Body);
			Assert.Contains("<host_name>standin</host_name>", network.Body);
		}

		[Fact]
		public void SettingsList_ExportedTextImportsBack()
		{
			string exported = Send("GET", "settings/list", service.CgiDevice).Body;
			// Multiline makes ^ and $ match at each line, so only the HOST_DESCRIPTION line
			// changes.
			string changed = Regex.Replace(exported, "^HOST_DESCRIPTION=.*$", "HOST_DESCRIPTION=imported by a test", RegexOptions.Multiline);
			try
			{
				Assert.Equal(200, Send("PUT", "settings/list", service.CgiDevice, changed, "text/plain; charset=utf-8").Status);
				Assert.Contains("HOST_DESCRIPTION=imported by a test", Send("GET", "settings/list", service.CgiDevice).Body);
			}
			finally
			{
				// The exported text goes back even when an assertion fails.
				Send("PUT", "settings/list", service.CgiDevice, exported, "text/plain; charset=utf-8");
			}
		}

		[Fact]
		public void Status_AndLogs()
		{
			Assert.Contains("<uptime unit=\"sec\">", Send("GET", "status/", service.CgiDevice).Body);
			string full = Send("GET", "status/full_log", service.CgiDevice).Body;
			string transfer = Send("GET", "status/transfer_log", service.CgiDevice).Body;
			Assert.Contains("kernel: system started", full);
			// The transfer log is the full log's mgtransfer lines only.
			Assert.DoesNotContain("kernel:", transfer);
			Assert.Contains("mgtransfer: download.txt is opened", transfer);
		}

		[Fact]
		public void Status_DeviceEarlyInATransfer()
		{
			// A CGI device that has just started a transfer reports "MGTRANSFER: process METADATA".
			string device = service.StartCgiDevice(text => text.Replace("[config]", "MGTRANSFER: process METADATA\n[config]"));
			// A separate device started with its text changed, so the shared CGI device keeps its
			// report.
			ServiceFixture.Reply transfer = Send("GET", "status/contents_transfer/", device);
			Assert.Equal(200, transfer.Status);
			Assert.Contains("state=\"running\"", transfer.Body);
		}

		[Fact]
		public void Control_RestartingRebootsTheDevice_OtherStatesDoNothing()
		{
			// Counts "restarted" in the XML device's full log; each restart adds one.
			int Restarts() => Regex.Matches(Send("GET", "status/full_log", service.XmlDevice).Body, "restarted").Count;
			int before = Restarts();
			Assert.Equal(200, Send("PUT", "control/", service.XmlDevice, "<control xmlns=\"" + ControlNs + "\" state=\"running\"/>").Status);
			// state="running" answers 200 but adds no restart.
			Assert.Equal(before, Restarts());
			Assert.Equal(200, Send("PUT", "control/", service.XmlDevice, "<control xmlns=\"" + ControlNs + "\" state=\"restarting\"/>").Status);
			Assert.Equal(before + 1, Restarts());
		}

		[Fact]
		public void FirmwareUpdateFile_IsSentAsUpdateSystem()
		{
			Assert.Equal(200, Send("PUT", "firmware_update_file?force=true", service.CgiDevice, "firmware", "application/octet-stream").Status);
			// The body "firmware" is 8 bytes, the count the log shows; force=true shows as
			// "forced".
			Assert.Contains("firmware update: update.system (8 bytes) forced", Send("GET", "status/full_log", service.CgiDevice).Body);
		}

		[Fact]
		public void ContentsDownload_OnlyCommitStoresTheList()
		{
			// The decoder version_1_0 calls Lightning, the one device whose download list goes over HTTP.
			string lightning = service.StartDevice("xml", "--name \"VELROTOR DEC-STANDIN\"");
			Assert.Equal(200, Send("PUT", "control/contents_download?commit=false", lightning, "tried.mp4\r\n", "text/plain; charset=utf-8").Status);
			// A list sent with commit=false is not stored.
			Assert.DoesNotContain("tried.mp4", Send("GET", "control/contents_download", lightning).Body);
			Assert.Equal(200, Send("PUT", "control/contents_download", lightning, "stored.mp4\r\n", "text/plain; charset=utf-8").Status);
			Assert.Equal("stored.mp4", Send("GET", "control/contents_download", lightning).Body.Trim());
		}

		[Fact]
		public void NoDevice_Gives500WithTheReason()
		{
			// No host query at all.
			ServiceFixture.Reply reply = ServiceFixture.Send("GET", Api);
			Assert.Equal(500, reply.Status);
			Assert.Contains("Invalid Target", reply.Body);
		}
	}
}

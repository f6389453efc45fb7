using System.Text.RegularExpressions;
using Xunit;

namespace SELREVIO.Tests.Version_1_1
{
	// version_1_1 relay jobs (?host=) on the stand-in devices: XML family as Trident (LEB) and
	// Kamuy (Decoder), CGI family as HDMA-4100.
	[Collection("service")]
	public class RelayTests
	{
		private const string Api = ServiceFixture.Root + "version_1_1/relay/";
		private const string Ns = "http://www.velrotor.example/ns/selrevio.version_1_1.relay.";
		private static string decoder;
		private readonly ServiceFixture service;
		private readonly string kamuy;

		public RelayTests(ServiceFixture service)
		{
			this.service = service;
			// xUnit builds a new instance for each test. The static field lets every test in this
			// class share one decoder device, started only once. The lock keeps two constructions
			// running at the same time from each starting a device.
			lock (typeof(RelayTests))
				kamuy = decoder = decoder ?? service.StartDevice("xml", "--name \"VELROTOR Decoder-STANDIN\"");
		}

		private static ServiceFixture.Reply Send(string method, string path, string host, string body = null, string contentType = "application/xml; charset=utf-8")
		{
			// The host query goes after any query the path already has. For example,
			// "settings/x?commit=false" becomes "settings/x?commit=false&host=..." instead of
			// getting a second "?".
			return ServiceFixture.Send(method, Api + path + (path.Contains("?") ? "&" : "?") + "host=" + host, body, contentType);
		}

		private static string Xml(string name, string ns, string content, string attributes = "")
		{
			// The namespace is Ns plus the suffix, for example Ns + "settings.network". When
			// attributes is empty, the tag just carries an extra space, which is still valid XML.
			return "<" + name + " " + attributes + " xmlns=\"" + Ns + ns + "\">" + content + "</" + name + ">";
		}

		[Fact]
		public void Settings_CommitSetsTheDevice_TryOnlyChecks()
		{
			// The current value is captured first so the finally block can put it back, whatever
			// the asserts do.
			string old = Regex.Match(Send("GET", "settings/network/host_description", service.XmlDevice).Body, ">([^<]*)</host_description>").Groups[1].Value;
			try
			{
				Assert.Equal(200, Send("PUT", "settings/network/host_description?commit=false", service.XmlDevice, Xml("host_description", "settings.network", "tried")).Status);
				// With commit=false the device must still report the old value.
				Assert.Contains(">" + old + "<", Send("GET", "settings/network/host_description", service.XmlDevice).Body);
				Assert.Equal(200, Send("PUT", "settings/network/host_description", service.XmlDevice, Xml("host_description", "settings.network", "written")).Status);
				Assert.Contains(">written<", Send("GET", "settings/network/host_description", service.XmlDevice).Body);
			}
			finally
			{
				Send("PUT", "settings/network/host_description", service.XmlDevice, Xml("host_description", "settings.network", old));
			}
		}

		[Fact]
		public void Settings_TryOfASettingThatNeedsARestart_DoesNotRestart()
		{
			// Each restart adds a "restarted" line to the full log, so an unchanged count means no
			// restart happened.
			int Restarts() => Regex.Matches(Send("GET", "status/full_log", service.XmlDevice).Body, "restarted").Count;
			int before = Restarts();
			Assert.Equal(200, Send("PUT", "settings/network/host_name?commit=false", service.XmlDevice, Xml("host_name", "settings.network", "tried")).Status);
			Assert.Equal(before, Restarts());
		}

		[Fact]
		public void Settings_BandwidthControl_KeepsItsUnit()
		{
			try
			{
				Assert.Equal(200, Send("PUT", "settings/distribution/bandwidth_control", service.XmlDevice, Xml("bandwidth_control", "settings.distribution", "10", "unit=\"Mbps\"")).Status);
				Assert.Contains("unit=\"Mbps\"", Send("GET", "settings/distribution/bandwidth_control", service.XmlDevice).Body);
			}
			finally
			{
				Send("PUT", "settings/distribution/bandwidth_control", service.XmlDevice, Xml("bandwidth_control", "settings.distribution", "1000", "unit=\"kbps\""));
			}
		}

		[Fact]
		public void Settings_ValueTheDeviceRefuses_GivesItsErrorBack()
		{
			ServiceFixture.Reply reply = Send("PUT", "settings/network/DCMCMS/port", service.XmlDevice, Xml("port", "settings.network", "70000"));
			Assert.Equal(500, reply.Status);
			Assert.Contains("port must be a whole number from 1 to 65535", reply.Body);
			// The refused value must not be stored, so the port still reads 80.
			Assert.Contains(">80<", Send("GET", "settings/network/DCMCMS/port", service.XmlDevice).Body);
		}

		[Fact]
		public void Settings_CgiRangeRule_RefusesATriedValueToo()
		{
			// The CGI range rule applies even with commit=false, so trying a value does not get it
			// past the check.
			ServiceFixture.Reply reply = Send("PUT", "settings/serial/control/listen_port_number?commit=false", service.CgiDevice, Xml("listen_port_number", "settings.serial", "70000"));
			Assert.Equal(500, reply.Status);
			Assert.Contains("\"70000\" for the \"/settings/serial/control/listen_port_number\" is invalid", reply.Body);
		}

		[Fact]
		public void Settings_KamuyNames_AreTheDevicesOwn()
		{
			// The decoder keeps jump_time under playback/jump/time.
			Assert.Equal(200, Send("PUT", "settings/playback/jump_time", kamuy, Xml("jump_time", "settings.playback", "30")).Status);
			// This reads the decoder's own version_1_0 API directly, not through the relay. That
			// shows the relay's jump_time was written to the device's playback/jump/time.
			Assert.Contains("<time unit=\"s\">30</time>", ServiceFixture.Send("GET", "http://" + kamuy + "/api/version_1_0/settings/playback/jump").Body);
		}

		[Fact]
		public void SettingsList_ExportedTextImportsBack()
		{
			string exported = Send("GET", "settings/list", service.XmlDevice).Body;
			// Only host_description is changed; the rest of the export goes back unchanged.
			string changed = Regex.Replace(exported, "<host_description>[^<]*</host_description>", "<host_description>imported</host_description>");
			try
			{
				Assert.Equal(200, Send("PUT", "settings/list", service.XmlDevice, changed, "text/plain; charset=utf-8").Status);
				Assert.Contains(">imported<", Send("GET", "settings/network/host_description", service.XmlDevice).Body);
			}
			finally
			{
				// The whole original export is imported again to undo the change.
				Send("PUT", "settings/list", service.XmlDevice, exported, "text/plain; charset=utf-8");
			}
		}

		[Fact]
		public void Status_AndLogs()
		{
			Assert.Contains("<CPU_load", Send("GET", "status/", service.CgiDevice).Body);
			Assert.Contains("kernel: system started", Send("GET", "status/full_log", service.CgiDevice).Body);
			Assert.Contains("system started", Send("GET", "status/system_log", kamuy).Body);
			// The default drive is the CGI device's internal HDD; the transfer is read from its mgtransfer log lines.
			Assert.Contains(">8000000</size>", Send("GET", "status/storage_drives/default/size", service.CgiDevice).Body);
			Assert.Contains("<updated_files><number_of_files>1</number_of_files></updated_files>", Send("GET", "status/contents_transfer/", service.CgiDevice).Body);
		}

		[Fact]
		public void Status_CgiDeviceStartingATransferWhilePlayingAStream()
		{
			// Just started a transfer ("process METADATA") and playing a stream with no RTSP-STATE line.
			string device = service.StartCgiDevice(text => text
				.Replace("VIDEOPLAYER: stop file:///.../contents/sample.mpg sample", "VIDEOPLAYER: play x-cmd:playstream?rtsp://10.0.0.9/live live")
				.Replace("[config]", "MGTRANSFER: process METADATA\n[config]"));
			ServiceFixture.Reply status = Send("GET", "status/?expanded=true", device);
			Assert.Equal(200, status.Status);
			Assert.Contains("<contents_transfer state=\"running\">", status.Body);
			Assert.Contains("<content state=\"playing\"><URL>x-cmd:playstream", status.Body);
		}

		// PUTs a control element to the device, then reads readPath (else path) back and expects text in it.
		private static void Apply(string host, string path, string body, string expected, string readPath = null)
		{
			Assert.Equal(200, Send("PUT", path, host, body).Status);
			// readPath is for elements that are read back at a child path, such as the firmware
			// URL.
			Assert.Contains(expected, Send("GET", readPath ?? path, host).Body);
		}

		[Fact]
		public void Control_RebootHaltAndBoot()
		{
			// Trident restarts; the decoder (Kamuy) also halts and boots.
			int Restarts() => Regex.Matches(Send("GET", "status/full_log", service.XmlDevice).Body, "restarted").Count;
			int before = Restarts();
			Assert.Equal(200, Send("PUT", "control/", service.XmlDevice, Xml("control", "control", "", "state=\"restarting\"")).Status);
			// A commit of state "restarting" must add exactly one restart line.
			Assert.Equal(before + 1, Restarts());
			Apply(kamuy, "control/", Xml("control", "control", "", "state=\"halting\""), "state=\"halting\"");
			Apply(kamuy, "control/", Xml("control", "control", "", "state=\"running\""), "state=\"running\"");
		}

		[Fact]
		public void Control_FirmwareUpdateByUrlAndByFile()
		{
			Apply(service.XmlDevice, "control/firmware_update/", Xml("firmware_update", "control", "<version_check enabled=\"false\"/><URL>http://files.example/fw.bin</URL>", "state=\"running\""),
				"http://files.example/fw.bin", "control/firmware_update/URL");
			// The body "firmware" is 8 bytes, which matches "(8 bytes)" in the log line checked
			// next.
			Assert.Equal(200, Send("PUT", "firmware_update_file?force=true", service.CgiDevice, "firmware", "application/octet-stream").Status);
			Assert.Contains("firmware update: update.system (8 bytes) forced", Send("GET", "status/full_log", service.CgiDevice).Body);
		}

		[Fact]
		public void Control_HdmiCecMonitorAndRemoteKey()
		{
			Apply(kamuy, "control/HDMI_CEC/monitor", Xml("monitor", "control", "", "state=\"on\""), "state=\"on\"");
			Apply(kamuy, "control/remote/key", Xml("key", "control", "PLAY", "state=\"pressed\""), ">PLAY<");
		}

		[Fact]
		public void Control_StorageFormatAndCheck()
		{
			Apply(service.XmlDevice, "control/storage_drives/USB1/format/", Xml("format", "control", "<file_system>exFAT</file_system>", "state=\"running\""),
				">exFAT<", "control/storage_drives/USB1/format/file_system");
			Apply(service.XmlDevice, "control/storage_drives/USB1/check/", Xml("check", "control", "", "state=\"running\""), "state=\"running\"");
		}

		[Fact]
		public void Control_RecordingAndUploading_OtherStatesRefused()
		{
			Apply(service.XmlDevice, "control/recording", Xml("recording", "control", "", "state=\"running\""), "state=\"running\"");
			Apply(service.XmlDevice, "control/uploading", Xml("uploading", "control", "rec1.ts", "state=\"running\""), ">rec1.ts<");
			// A state outside the accepted ones is a 400, unlike the 500 returned when the device
			// itself refuses a value.
			Assert.Equal(400, Send("PUT", "control/recording", service.XmlDevice, Xml("recording", "control", "", "state=\"paused\"")).Status);
		}

		[Fact]
		public void Control_PlaybackAndControlRequests()
		{
			Assert.Equal(200, Send("PUT", "control/playback_request", kamuy, "play ch1", "text/plain; charset=utf-8").Status);
			Assert.Equal(200, Send("PUT", "control/control_request", kamuy, "mute on", "text/plain; charset=utf-8").Status);
			string log = Send("GET", "status/system_log", kamuy).Body;
			Assert.Contains("POST /control/playback_request play ch1", log);
			Assert.Contains("POST /control/control_request mute on", log);
			Assert.Contains("<control_request href=", Send("GET", "control/", kamuy).Body);
		}

		[Fact]
		public void Control_ContentsDownload_OnlyCommitStoresTheList()
		{
			Assert.Equal(200, Send("PUT", "control/contents_download?commit=false", kamuy, "tried.mp4\r\n", "text/plain; charset=utf-8").Status);
			// A tried list must not replace the stored one.
			Assert.DoesNotContain("tried.mp4", Send("GET", "control/contents_download", kamuy).Body);
			Assert.Equal(200, Send("PUT", "control/contents_download", kamuy, "stored.mp4\r\n", "text/plain; charset=utf-8").Status);
			// Trim drops the "\r\n" the list was sent with.
			Assert.Equal("stored.mp4", Send("GET", "control/contents_download", kamuy).Body.Trim());
		}
	}
}

using System;
using System.IO;
using SELREVIO.ipc;
using Xunit;

namespace SELREVIO.Tests.Version_1_0
{
	// version_1_0 jobs on the service's own machine: DCM settings, status, logs, event notify.
	// Registry values are set through the service's IPC Registry and put back afterwards.
	[Collection("service")]
	public class LocalTests
	{
		private const string Api = ServiceFixture.Root + "version_1_0/";
		private const string LogKey = @"Software\Calnorex\DisplayContentManager\Settings\Log";
		private const string AppsKey = @"Software\Calnorex\DisplayContentManager\Settings\RegisteredApplications";
		private const string DcmNs = "http://www.ixmezo.jp/ns/selrevio.version_1_0.settings.dcm";
		private readonly ServiceFixture service;

		public LocalTests(ServiceFixture service)
		{
			this.service = service;
		}

		private static object ReadLog(string name)
		{
			// Both reads and writes use the 32-bit registry view, so the value put back is the one
			// read.
			return IpcObjectSingleton<Registry>.instance.Read(Registry.Hive.LocalMachine, LogKey, name, null, Registry.Desired.WOW64_32Key | Registry.Desired.Read);
		}

		private static void WriteLog(string name, object value)
		{
			IpcObjectSingleton<Registry>.instance.Write(Registry.Hive.LocalMachine, LogKey, name, value, true, Registry.Desired.WOW64_32Key | Registry.Desired.Write);
		}

		private static ServiceFixture.Reply PutLogLevel(string level, string query = "")
		{
			return ServiceFixture.Send("PUT", Api + "settings/dcm/log/log_level" + query, "<log_level xmlns=\"" + DcmNs + "\">" + level + "</log_level>");
		}

		[Fact]
		public void DcmSetting_VerifiedWithoutCommit_StoredWithCommit()
		{
			string old = ReadLog("LogLevel") as string;
			// A level unlike the stored one, so a write can be told from none: stored "notice"
			// gives "warning"; anything else, or an absent value read as "info", gives "notice".
			string level = (old ?? "info") == "notice" ? "warning" : "notice";
			try
			{
				Assert.Equal(200, PutLogLevel(level, "?commit=false").Status);
				// commit=false checks the value and answers 200 but leaves the stored one.
				Assert.DoesNotContain(">" + level + "<", ServiceFixture.Send("GET", Api + "settings/dcm/log/log_level").Body);
				// The commit then signals MMSrv through the Service Control Manager, which Mono
				// lacks (500 here); the value is stored before that.
				PutLogLevel(level);
				Assert.Contains(">" + level + "<", ServiceFixture.Send("GET", Api + "settings/dcm/log/log_level").Body);
			}
			finally
			{
				// An absent value is put back as "info".
				WriteLog("LogLevel", old ?? "info");
			}
		}

		[Fact]
		public void DcmSetting_BadValue_Gives400WithItsMessage()
		{
			ServiceFixture.Reply reply = PutLogLevel("loud");
			Assert.Equal(400, reply.Status);
			// The message quotes the refused value.
			Assert.Contains("invalid log level \"loud\"", reply.Body);
		}

		[Fact]
		public void Status_ReadsThisMachine()
		{
			ServiceFixture.Reply status = ServiceFixture.Send("GET", Api + "status/");
			Assert.Equal(200, status.Status);
			Assert.Contains("<CPU_load unit=\"percent\">", status.Body);
			Assert.Contains("<uptime unit=\"sec\">", status.Body);
		}

		[Fact]
		public void Logs_ClientLogFilteredArchivedAndListed()
		{
			string dir = Path.Combine(Path.GetTempPath(), "v10logs." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "Client", "127_0_0_1"));
			// Two lines; filter=kernel keeps only the first.
			File.WriteAllText(Path.Combine(dir, "Client", "127_0_0_1", "cgi2024-01-01.log"), "Jan  1 00:00:00 standin kernel: up\nJan  1 00:00:01 standin mgtransfer: done\n");
			File.WriteAllText(Path.Combine(dir, "dcm.log"), "dcm log\n");
			object old = ReadLog("LogDirectory");
			// The DCM log folder also needs the content manager's registered applications key.
			Microsoft.Win32.RegistryKey machine = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
			// Remembered so the finally block deletes the key only when this test created it.
			bool hadApps = machine.OpenSubKey(AppsKey) != null;
			try
			{
				WriteLog("LogDirectory", dir);
				ServiceFixture.Reply log = ServiceFixture.Send("GET", Api + "status/client_log/127.0.0.1?filter=kernel");
				Assert.Equal(200, log.Status);
				Assert.Equal("Jan  1 00:00:00 standin kernel: up", log.Body.Trim());
				ServiceFixture.Reply zip = ServiceFixture.Send("GET", Api + "status/archived_log");
				Assert.Equal(200, zip.Status);
				// A zip archive starts with the bytes "PK".
				Assert.StartsWith("PK", zip.Body);
				// Without the key the client log must not be listed; when the key was already
				// there this step cannot be checked.
				if (!hadApps)
					Assert.DoesNotContain("cgi2024-01-01.log</file>", ServiceFixture.Send("GET", Api + "status/storage_drives/dcm_log_folder/files/").Body);
				// Only the key's existence matters, so the handle is closed at once.
				machine.CreateSubKey(AppsKey).Dispose();
				Assert.Contains("cgi2024-01-01.log</file>", ServiceFixture.Send("GET", Api + "status/storage_drives/dcm_log_folder/files/").Body);
				Assert.Contains("cgi2024-01-01.log</file>", ServiceFixture.Send("GET", Api + "status/storage_drives/dcm_log_folder/files/?expanded=true").Body);
				Assert.Equal("dcm log", ServiceFixture.Send("GET", Api + "status/storage_drives/dcm_log_folder/files/dcm.log").Body.Trim());
			}
			finally
			{
				if (!hadApps)
					machine.DeleteSubKeyTree(AppsKey, false);
				// An absent LogDirectory is put back as an empty text.
				WriteLog("LogDirectory", old ?? "");
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void EventNotify_ReachesThePlugins()
		{
			// The stand-in plugin in plugins/ writes each event it is given to events.log.
			string log = Path.Combine(service.ServiceDir, "plugins", "events.log");
			string body = "event " + Guid.NewGuid();
			Assert.Equal(200, ServiceFixture.Send("POST", Api + "control/event_notify", body, "text/plain").Status);
			// The plugin's line holds the content type between bars, then the body.
			Assert.Contains("|text/plain|" + body, File.ReadAllText(log));
		}
	}
}

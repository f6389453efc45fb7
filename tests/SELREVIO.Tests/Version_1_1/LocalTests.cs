using System;
using System.IO;
using System.Text.RegularExpressions;
using SELREVIO.ipc;
using Xunit;

namespace SELREVIO.Tests.Version_1_1
{
	// version_1_1 jobs on the service's own machine: status and logs, DCM settings, storage files.
	// Registry values are put back through the service's IPC Registry afterwards.
	[Collection("service")]
	public class LocalTests
	{
		private const string Api = ServiceFixture.Root + "version_1_1/";
		private const string LogKey = @"Software\Calnorex\DisplayContentManager\Settings\Log";
		private const string DcmNs = "http://www.velrotor.example/ns/selrevio.version_1_1.settings.dcm";
		/// <summary>
		/// Namespaces differ from version_1_0's; a body in the other version's namespace does not
		/// match.
		/// </summary>
		private const string StorageNs = "http://www.velrotor.example/ns/selrevio.version_1_1.storage";

		private static ServiceFixture.Reply PutLogLevel(string level, string query = "")
		{
			return ServiceFixture.Send("PUT", Api + "settings/dcm/log/log_level" + query, "<log_level xmlns=\"" + DcmNs + "\">" + level + "</log_level>");
		}

		[Fact]
		public void Status_AndLogs()
		{
			ServiceFixture.Reply status = ServiceFixture.Send("GET", Api + "status/");
			Assert.Equal(200, status.Status);
			Assert.Contains("<uptime", status.Body);
			// Only the status of the redirect log is checked.
			Assert.Equal(200, ServiceFixture.Send("GET", Api + "status/redirect_log").Status);
		}

		[Fact]
		public void DcmSetting_BadValueRefused_TryLeaves_CommitStores()
		{
			object old = IpcObjectSingleton<Registry>.instance.Read(Registry.Hive.LocalMachine, LogKey, "LogLevel", null, Registry.Desired.WOW64_32Key | Registry.Desired.Read);
			// Same choice as in version_1_0: "notice" gives "warning", anything else or absent
			// gives "notice".
			string level = (old as string ?? "info") == "notice" ? "warning" : "notice";
			try
			{
				ServiceFixture.Reply bad = PutLogLevel("loud");
				Assert.Equal(400, bad.Status);
				Assert.Contains("invalid log level \"loud\"", bad.Body);
				Assert.Equal(200, PutLogLevel(level, "?commit=false").Status);
				// The commit=false PUT answered 200 but stored nothing.
				Assert.DoesNotContain(">" + level + "<", ServiceFixture.Send("GET", Api + "settings/dcm/log/log_level").Body);
				PutLogLevel(level);
				Assert.Contains(">" + level + "<", ServiceFixture.Send("GET", Api + "settings/dcm/log/log_level").Body);
			}
			finally
			{
				// An absent value is put back as "info".
				IpcObjectSingleton<Registry>.instance.Write(Registry.Hive.LocalMachine, LogKey, "LogLevel", old ?? "info", true, Registry.Desired.WOW64_32Key | Registry.Desired.Write);
			}
		}

		[Fact]
		public void StorageFiles_PutGetHeadPostDelete()
		{
			string file = Api + "storage/files/v11test/a.txt";
			// 201 means the file was created.
			Assert.Equal(201, ServiceFixture.Send("PUT", file, "hello", "text/plain").Status);
			try
			{
				Assert.Equal("hello", ServiceFixture.Send("GET", file).Body);
				Assert.Equal(200, ServiceFixture.Send("HEAD", file).Status);
				// A POST with an empty body (here without a content type) reads the file's description;
				// with one it sets its properties (the PUT's content type made them: overwrite).
				Assert.Contains("mime_type=\"text/plain\"", ServiceFixture.Send("POST", file, "", null).Body);
				// The file already has properties from the PUT, so setting them needs
				// overwrite=true.
				Assert.Equal(200, ServiceFixture.Send("POST", file + "?overwrite=true", "<file xmlns=\"" + StorageNs + "\"><properties mime_type=\"text/x-test\"/></file>").Status);
				// The storage listing shows the new mime type.
				Assert.Contains("mime_type=\"text/x-test\"", ServiceFixture.Send("GET", Api + "storage/files/").Body);
			}
			finally
			{
				// Deleted even when an assertion fails; the checks after it need the file gone.
				ServiceFixture.Send("DELETE", file);
			}
			// After DELETE both GET and HEAD give 404.
			Assert.Equal(404, ServiceFixture.Send("GET", file).Status);
			Assert.Equal(404, ServiceFixture.Send("HEAD", file).Status);
		}

		[Fact]
		public void StorageFiles_ExistingFileWithoutOverwrite_IsAConflict()
		{
			string file = Api + "storage/files/v11test/b.txt";
			// Status not checked here; the GET after the refused PUT shows "first" was stored.
			ServiceFixture.Send("PUT", file, "first", "text/plain");
			try
			{
				// Without overwrite an existing file gives 409 and keeps its content.
				Assert.Equal(409, ServiceFixture.Send("PUT", file, "second", "text/plain").Status);
				Assert.Equal("first", ServiceFixture.Send("GET", file).Body);
				Assert.Equal(200, ServiceFixture.Send("PUT", file + "?overwrite=true", "second", "text/plain").Status);
				Assert.Equal("second", ServiceFixture.Send("GET", file).Body);
			}
			finally
			{
				ServiceFixture.Send("DELETE", file);
			}
		}

		[Fact]
		public void Storage_QuotaRefusesAFileBeyondIt()
		{
			// The current quota, digits only; an empty match means the attribute was not found and
			// the test stops.
			string quota = Regex.Match(ServiceFixture.Send("GET", Api + "storage/").Body, "quota=\"(\\d+)\"").Groups[1].Value;
			Assert.NotEqual("", quota);
			try
			{
				Assert.Equal(200, ServiceFixture.Send("PUT", Api + "storage/", "<storage quota=\"10\" xmlns=\"" + StorageNs + "\"/>").Status);
				Assert.Contains("quota=\"10\"", ServiceFixture.Send("GET", Api + "storage/").Body);
				// The body is 19 bytes, beyond the quota of 10, so the PUT gives 503 and no file
				// is written.
				ServiceFixture.Reply reply = ServiceFixture.Send("PUT", Api + "storage/files/v11test/big.txt", "more than ten bytes", "text/plain");
				Assert.Equal(503, reply.Status);
				Assert.Equal(404, ServiceFixture.Send("GET", Api + "storage/files/v11test/big.txt").Status);
			}
			finally
			{
				ServiceFixture.Send("DELETE", Api + "storage/files/v11test/big.txt");
				// The original quota goes back even when an assertion fails.
				ServiceFixture.Send("PUT", Api + "storage/", "<storage quota=\"" + quota + "\" xmlns=\"" + StorageNs + "\"/>");
			}
		}

		// A body the XML reader refuses, a bad value or a malformed document, answers 400 with the
		// reader's message, and the service goes on answering.
		[Fact]
		public void Storage_BadBodyAnswers400()
		{
			ServiceFixture.Reply bad = ServiceFixture.Send("PUT", Api + "storage/", "<storage quota=\"abc\" xmlns=\"" + StorageNs + "\"/>");
			Assert.Equal(400, bad.Status);
			// The text of the parse error for a non-numeric number, passed through in the 400
			// body.
			Assert.Contains("Input string was not in a correct format", bad.Body);
			// The element is never closed, so the reader reaches the end of the document.
			ServiceFixture.Reply malformed = ServiceFixture.Send("PUT", Api + "storage/", "<storage xmlns=\"" + StorageNs + "\"");
			Assert.Equal(400, malformed.Status);
			Assert.Contains("Unexpected end of file", malformed.Body);
			// The service still answers after both refused bodies.
			Assert.Equal(200, ServiceFixture.Send("GET", Api + "storage/").Status);
		}

		// The local contents transfer is read from the content manager client's log and download list.
		[Fact]
		public void ContentsTransfer_IsReadFromTheClientLog()
		{
			const string Dcm = @"Software\Calnorex\DisplayContentManager\Settings\";
			Registry registry = IpcObjectSingleton<Registry>.instance;
			Registry.Desired read = Registry.Desired.WOW64_32Key | Registry.Desired.Read, write = Registry.Desired.WOW64_32Key | Registry.Desired.Write;
			// The three values are read first so the finally block can put each back.
			object run = registry.Read(Registry.Hive.LocalMachine, Dcm + "MMClient", "Run", null, read);
			object root = registry.Read(Registry.Hive.LocalMachine, Dcm + "MMClient", "DownloadRoot", null, read);
			object logs = registry.Read(Registry.Hive.LocalMachine, Dcm + "Log", "LogDirectory", null, read);
			string dir = Path.Combine(Path.GetTempPath(), "v11transfer" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "MMClient"));
			// Two files with their sizes; b.mp4 is on disk only partly, 7 of 200 bytes.
			File.WriteAllText(Path.Combine(dir, "download.txt"), "a.mp4,100\r\nb.mp4,200\r\n");
			File.WriteAllText(Path.Combine(dir, "b.mp4"), "partial");
			// Formatted with milliseconds and UTC offset, the first of each log line's
			// tab-separated fields: time, level, source, message.
			string t = DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz");
			// a.mp4 starts and succeeds, b.mp4 starts with no end, so a is transferred and b is
			// transferring.
			File.WriteAllLines(Path.Combine(dir, "MMClient", "MMClient20260101.log"), new[] {
				t + "\tinfo\tclient\tdownload.txt is opened", t + "\tinfo\tclient\t2 files in download.txt",
				t + "\tinfo\tclient\tDownload start : a.mp4", t + "\tinfo\tclient\tDownload success",
				t + "\tinfo\tclient\tDownload start : b.mp4" });
			try
			{
				// Run 1 marks the machine as a content manager client; DownloadRoot and
				// LogDirectory both point at the temporary folder, whose MMClient subfolder holds
				// the log.
				registry.Write(Registry.Hive.LocalMachine, Dcm + "MMClient", "Run", 1u, true, write);
				registry.Write(Registry.Hive.LocalMachine, Dcm + "MMClient", "DownloadRoot", dir, true, write);
				registry.Write(Registry.Hive.LocalMachine, Dcm + "Log", "LogDirectory", dir, true, write);
				string transfer = ServiceFixture.Send("GET", Api + "status/contents_transfer/").Body;
				Assert.Contains("state=\"running\"", transfer);
				Assert.Matches("<transferred_files>.*a\\.mp4.*</transferred_files>", transfer);
				Assert.Matches("<transferring_file>.*b\\.mp4.*</transferring_file>", transfer);
				// The client's log is listed in the DCM log folder, to any depth.
				Assert.Contains("MMClient20260101.log", ServiceFixture.Send("GET", Api + "status/storage_drives/dcm_log_folder/files/?expanded=true").Body);
			}
			finally
			{
				// Run 0 and an empty text read as the values' absence.
				registry.Write(Registry.Hive.LocalMachine, Dcm + "MMClient", "Run", run == null ? 0u : Convert.ToUInt32(run), true, write);
				// An absent DownloadRoot or LogDirectory is put back as an empty text.
				registry.Write(Registry.Hive.LocalMachine, Dcm + "MMClient", "DownloadRoot", root ?? "", true, write);
				registry.Write(Registry.Hive.LocalMachine, Dcm + "Log", "LogDirectory", logs ?? "", true, write);
				// The folder is removed only after the registry no longer points at it.
				Directory.Delete(dir, true);
			}
		}

		// The local contents download list (download.txt in the client's download root), on a
		// machine the registry marks as a content manager client.
		[Fact]
		public void ContentsDownload_BadListRefused_TryLeaves_CommitStores()
		{
			const string Client = @"Software\Calnorex\DisplayContentManager\Settings\MMClient";
			Registry registry = IpcObjectSingleton<Registry>.instance;
			Registry.Desired read = Registry.Desired.WOW64_32Key | Registry.Desired.Read, write = Registry.Desired.WOW64_32Key | Registry.Desired.Write;
			object run = registry.Read(Registry.Hive.LocalMachine, Client, "Run", null, read);
			object root = registry.Read(Registry.Hive.LocalMachine, Client, "DownloadRoot", null, read);
			string dir = Path.Combine(Path.GetTempPath(), "v11download" + Guid.NewGuid().ToString("N"));
			// CRLF line ends and a subfolder path; the stored file must equal this text byte for
			// byte.
			const string List = "a.mp4\r\nsub/b.mp4\r\n";
			try
			{
				registry.Write(Registry.Hive.LocalMachine, Client, "Run", 1u, true, write);
				registry.Write(Registry.Hive.LocalMachine, Client, "DownloadRoot", dir, true, write);
				// A path leaving the download root is refused with 400, naming its 1-based line.
				ServiceFixture.Reply bad = ServiceFixture.Send("PUT", Api + "control/contents_download", "../a.mp4\r\n", "text/plain; charset=utf-8");
				Assert.Equal(400, bad.Status);
				Assert.Contains("line 1: '../a.mp4' is not a path under the download root.", bad.Body);
				Assert.Equal(200, ServiceFixture.Send("PUT", Api + "control/contents_download?commit=false", List, "text/plain; charset=utf-8").Status);
				// commit=false answers 200 but writes no download.txt.
				Assert.False(File.Exists(Path.Combine(dir, "download.txt")));
				Assert.Equal(200, ServiceFixture.Send("PUT", Api + "control/contents_download", List, "text/plain; charset=utf-8").Status);
				Assert.Equal(List, File.ReadAllText(Path.Combine(dir, "download.txt")));
				Assert.Equal(List, ServiceFixture.Send("GET", Api + "control/contents_download").Body);
				// The version_1_0 path reads the same list.
				Assert.Equal(List, ServiceFixture.Send("GET", ServiceFixture.Root + "version_1_0/control/contents_download").Body);
			}
			finally
			{
				// Run 0 and an empty text read as the values' absence.
				registry.Write(Registry.Hive.LocalMachine, Client, "Run", run == null ? 0u : Convert.ToUInt32(run), true, write);
				registry.Write(Registry.Hive.LocalMachine, Client, "DownloadRoot", root ?? "", true, write);
				// The folder exists only once a commit has written to it, so an earlier failure
				// may leave none.
				if (Directory.Exists(dir))
					Directory.Delete(dir, true);
			}
		}
	}
}

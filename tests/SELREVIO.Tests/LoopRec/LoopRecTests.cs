using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace SELREVIO.Tests.LoopRec
{
	// version_1_1 control/svs/loop_rec, backed by LoopRecControler, LoopRec.sqlite and the MESRVLib
	// stand-in; post-processes run the stand-in plugin through MeApiPluginHost.
	[Collection("service")]
	public class LoopRecTests : IDisposable
	{
		private const string Api = ServiceFixture.Root + "version_1_1/control/svs/loop_rec/contents/content/";
		private const string Ns = "http://www.velrotor.example/ns/selrevio.version_1_1.control.svs.loop_rec.contents";

		/// <summary>
		/// xUnit makes a new instance for each test, so each test adds a content of its own name
		/// and works in its own temp folder.
		/// </summary>
		private readonly string content = "test" + Guid.NewGuid().ToString("N").Substring(0, 8);
		private readonly string dir = Path.Combine(Path.GetTempPath(), "looprec-" + Guid.NewGuid().ToString("N"));

		public LoopRecTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		private ServiceFixture.Reply Export(string export)
		{
			return ServiceFixture.Send("POST", Api + "exports/export/?name=" + content, "<export xmlns='" + Ns + "'>" + export + "</export>");
		}

		// Adds the content, starts an export of 5 s at a fixed time with one post-process; the export once it has ended.
		private string ExportAndWait(string exported, string postProcess)
		{
			Assert.Equal(200, LoopRecContentsTests.AddContent(content).Status);
			ServiceFixture.Reply started = Export("<file_path>" + exported + "</file_path><date_time>2024-01-01T00:00:00Z</date_time><length unit='sec'>5</length>"
				+ "<post_processes><post_process>" + postProcess + "</post_process></post_processes>");
			Assert.True(started.Status == 200, started.Body);
			// The first ID="digits" in the reply is taken as the export's ID; the value is empty
			// when the reply has none.
			string id = Regex.Match(started.Body, "ID=\"(\\d+)\"").Groups[1].Value;
			try
			{
				// Polls every 500 ms for up to 60 s. On timeout the last state is still returned,
				// so the caller's assertions report what the export was doing.
				for (DateTime limit = DateTime.Now.AddSeconds(60); ; Thread.Sleep(500))
				{
					string export = ServiceFixture.Send("GET", Api + "exports/export/?ID=" + id).Body;
					if (export.Contains("export_state=\"finished\"") || export.Contains("export_state=\"aborted\"") || DateTime.Now > limit)
						return export;
				}
			}
			finally
			{
				// The export is deleted however the wait ended. If this assertion fails here, its
				// exception replaces one thrown in the try.
				Assert.Equal(200, ServiceFixture.Send("DELETE", Api + "exports/export/?ID=" + id).Status);
			}
		}

		[Fact]
		public void Export_IsPostProcessedByItsPlugin()
		{
			string exported = Path.Combine(dir, "export.m2t"), copied = Path.Combine(dir, "copy.m2t");
			string export = ExportAndWait(exported, "<type>copy</type><file_path>" + copied + "</file_path>");
			Assert.Contains("export_state=\"finished\"", export);
			Assert.Contains("<post_process state=\"finished\"><type>copy</type>", export);
			// The copy plugin's output must match the exported file text for text.
			Assert.Equal(File.ReadAllText(exported), File.ReadAllText(copied));
		}

		[Fact]
		public void Export_PluginThatFails_GivesItsErrorBack()
		{
			// Without an output path the plugin fails: its exit code aborts the post-process.
			string export = ExportAndWait(Path.Combine(dir, "export.m2t"), "<type>copy</type>");
			Assert.Contains("<post_process state=\"aborted\"><type>copy</type><error_message>MissingMandatoryParam", export);
		}

		[Fact]
		public void Export_WithoutDateTime_IsBadRequest()
		{
			ServiceFixture.Reply reply = Export("<file_path>" + Path.Combine(dir, "export.m2t") + "</file_path><length>5000</length>");
			Assert.Equal(400, reply.Status);
			Assert.Contains("export/date_time is missing.", reply.Body);
		}
	}
}

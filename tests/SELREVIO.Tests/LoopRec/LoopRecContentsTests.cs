using System;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace SELREVIO.Tests.LoopRec
{
	// version_1_1 control/svs/loop_rec contents and source contents, kept by DbControler in the
	// fixture's SQL Server stand-in; a recording content's period comes from the MESRVLib stand-in.
	[Collection("service")]
	public class LoopRecContentsTests : IDisposable
	{
		private const string Api = ServiceFixture.Root + "version_1_1/control/svs/loop_rec/";
		private const string Ns = "http://www.velrotor.example/ns/selrevio.version_1_1.control.svs.loop_rec";
		private const string LoopRecKey = @"Software\Calnorex\VELROTOR\LoopRec";

		/// <summary>
		/// A fresh name per test instance ("t" plus 8 hex digits), so tests sharing the service
		/// never meet each other's rows.
		/// </summary>
		private readonly string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
		private readonly bool installed;

		// Loop recording is installed where the service's LoopRec key exists.
		public LoopRecContentsTests()
		{
			// The service's key is read through the 32-bit registry view, so the test must use the
			// same view.
			using (RegistryKey machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
			using (RegistryKey key = machine.OpenSubKey(LoopRecKey))
			{
				installed = key != null;
				// The key is created so loop recording counts as installed during the tests.
				// installed remembers whether it was already there.
				machine.CreateSubKey(LoopRecKey).Dispose();
			}
		}

		public void Dispose()
		{
			// Only a key this test created is removed, so an existing installation keeps its key.
			if (!installed)
				using (RegistryKey machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
					machine.DeleteSubKeyTree(LoopRecKey, false);
		}

		private static ServiceFixture.Reply Send(string method, string path, string body = null)
		{
			return ServiceFixture.Send(method, Api + path, body);
		}

		internal static ServiceFixture.Reply AddContent(string content)
		{
			// loop_time is sent as 60 min and comes back as 3600 sec.
			return Send("POST", "contents/content/", "<content xmlns='" + Ns + ".contents' name='" + content + "' state='recording'><title>Lobby</title>"
				+ "<relay_content_name>src</relay_content_name><loop_time unit='min'>60</loop_time><unit_time unit='sec'>60</unit_time><directory>/tmp/lr</directory></content>");
		}

		private static ServiceFixture.Reply AddSource(string source)
		{
			return Send("POST", "source_contents/source_content", "<source_content xmlns='" + Ns + ".source_contents'><name>" + source + "</name>"
				+ "<title>Camera</title><source>rtsp://192.0.2.1/live</source></source_content>");
		}

		[Fact]
		public void Content_Added_IsListedAndRecording()
		{
			Assert.Equal(200, AddContent(name).Status);
			string list = Send("GET", "contents/").Body;
			// The recording period is asked of the media server once the content records.
			Assert.Contains("<content state=\"recording\" name=\"" + name + "\"><title>Lobby</title>", list);
			// The tempered pattern stops at </content>, so the recording_period found must belong
			// to this content and not to a later one.
			Assert.Matches("name=\"" + name + "\">(?:(?!</content>).)*<recording_period><start_date_time>", list);
		}

		[Fact]
		public void Content_ReadBack_GivesWhatWasStored()
		{
			AddContent(name);
			// The name is upper-cased here, so the lookup must ignore case.
			ServiceFixture.Reply reply = Send("GET", "contents/content/?name=" + name.ToUpperInvariant());
			Assert.Equal(200, reply.Status);
			Assert.Contains("<relay_content_name>src</relay_content_name><loop_time unit=\"sec\">3600</loop_time><unit_time unit=\"sec\">60</unit_time><directory>/tmp/lr</directory>", reply.Body);
		}

		[Fact]
		public void Content_Changed_KeepsTheNewTitleAndLoopTime()
		{
			AddContent(name);
			// The PUT carries only title and loop_time. The rest of the content must stay as it
			// was.
			Assert.Equal(200, Send("PUT", "contents/content/", "<content xmlns='" + Ns + ".contents' name='" + name + "'><title>Hall</title><loop_time unit='sec'>7200</loop_time></content>").Status);
			string content = Send("GET", "contents/content/?name=" + name).Body;
			Assert.Contains("<title>Hall</title>", content);
			Assert.Contains("<loop_time unit=\"sec\">7200</loop_time>", content);
		}

		[Fact]
		public void Content_Disabled_IsStopped()
		{
			AddContent(name);
			// A PUT that only changes state to stopped must also drop the recording period.
			Assert.Equal(200, Send("PUT", "contents/content/", "<content xmlns='" + Ns + ".contents' name='" + name + "' state='stopped'/>").Status);
			string content = Send("GET", "contents/content/?name=" + name).Body;
			Assert.Contains("<content state=\"stopped\" name=\"" + name + "\"", content);
			Assert.DoesNotContain("<recording_period>", content);
		}

		[Fact]
		public void Content_Deleted_IsNotFound()
		{
			AddContent(name);
			Assert.Equal(200, Send("DELETE", "contents/content/?name=" + name).Status);
			Assert.Equal(404, Send("GET", "contents/content/?name=" + name).Status);
		}

		// The media server's lost data: the period from a stop to the next start.
		[Fact]
		public void LostDataPeriods_ListThePeriodTheRecordingWasStopped()
		{
			string state = "<content xmlns='" + Ns + ".contents' name='" + name + "' state='{0}'/>";
			Assert.Equal(200, AddContent(name).Status);
			// The one-second margins on both sides allow for the clock resolution of the
			// timestamps the service reports.
			DateTime before = DateTime.Now.AddSeconds(-1);
			Assert.Equal(200, Send("PUT", "contents/content/", string.Format(state, "stopped")).Status);
			// The stop lasts two seconds, so the lost period is at least one second long, as
			// checked below.
			Thread.Sleep(2000);
			Assert.Equal(200, Send("PUT", "contents/content/", string.Format(state, "recording")).Status);
			DateTime after = DateTime.Now.AddSeconds(1);

			ServiceFixture.Reply reply = Send("GET", "contents/content/lost_data_periods/?name=" + name + "&count=3");
			Assert.Equal(200, reply.Status);
			MatchCollection periods = Regex.Matches(reply.Body, "<start_date_time>([^<]*)</start_date_time><end_date_time>([^<]*)</end_date_time>");
			// count=3 allows up to three periods, but only one stop happened, so exactly one is
			// expected.
			Assert.Single(periods);
			DateTime start = DateTime.Parse(periods[0].Groups[1].Value), end = DateTime.Parse(periods[0].Groups[2].Value);
			Assert.InRange(start, before, after);
			Assert.InRange(end, start.AddSeconds(1), after);
			Assert.Equal(200, Send("DELETE", "contents/content/?name=" + name).Status);
		}

		[Fact]
		public void SourceContent_Added_IsListed()
		{
			Assert.Equal(200, AddSource(name).Status);
			// A comment left out of the POST comes back as an empty <comment/>.
			Assert.Contains("<name>" + name + "</name><title>Camera</title><comment/><source>rtsp://192.0.2.1/live</source>", Send("GET", "source_contents/").Body);
		}

		[Fact]
		public void SourceContent_ReadBack_GivesItsNumberedRow()
		{
			AddSource(name);
			ServiceFixture.Reply reply = Send("GET", "source_contents/source_content?name=" + name);
			Assert.Equal(200, reply.Status);
			// The ID is assigned by the store, so only its digits are matched.
			Assert.Matches("<ID>\\d+</ID><name>" + name + "</name><title>Camera</title>", reply.Body);
		}

		[Fact]
		public void SourceContent_Changed_KeepsTheNewValues()
		{
			AddSource(name);
			// The PUT leaves out title, so the stored title Camera must survive next to the new
			// comment and source.
			Assert.Equal(200, Send("PUT", "source_contents/source_content?name=" + name, "<source_content xmlns='" + Ns + ".source_contents'><comment>lobby</comment><source>rtsp://192.0.2.9/live</source></source_content>").Status);
			Assert.Contains("<title>Camera</title><comment>lobby</comment><source>rtsp://192.0.2.9/live</source>", Send("GET", "source_contents/source_content?name=" + name).Body);
		}

		[Fact]
		public void SourceContent_Deleted_IsNoLongerListed()
		{
			AddSource(name);
			Assert.Equal(200, Send("DELETE", "source_contents/source_content?name=" + name).Status);
			Assert.DoesNotContain("<name>" + name + "</name>", Send("GET", "source_contents/").Body);
		}

		[Fact]
		public void NameAlreadyInUse_IsRefused()
		{
			AddContent(name);
			ServiceFixture.Reply reply = AddSource(name);
			// Contents and source contents share one set of names. A clash is refused with 500 and
			// this message.
			Assert.Equal(500, reply.Status);
			Assert.Contains("The name specified is already used.", reply.Body);
		}
	}
}

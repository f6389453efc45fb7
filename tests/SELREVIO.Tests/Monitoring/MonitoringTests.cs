using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using SELREVIO.ipc;
using Xunit;

namespace SELREVIO.Tests.Monitoring
{
	// version_1_1 control/monitoring, backed by WatchesDB and Watches.sqlite, through the started service.
	[Collection("service")]
	public class MonitoringTests
	{
		private const string Api = ServiceFixture.Root + "version_1_1/control/monitoring/";
		private const string Ns = "http://www.velrotor.example/ns/selrevio.version_1_1.control.monitoring";

		private readonly ServiceFixture service;
		// Names of this run, so that what a failed run leaves behind never collides.
		private readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);

		public MonitoringTests(ServiceFixture service)
		{
			this.service = service;
		}

		// body is a format: {0} is the namespace, {1}... are args.
		private static ServiceFixture.Reply Call(string method, string path, string body = null, params object[] args)
		{
			// Ns is put before args, so {0} is always the namespace and the caller's first arg is
			// {1}. A null body is sent as is, with no formatting, so a body's literal braces need
			// doubling only when a body is given.
			return ServiceFixture.Send(method, Api + path, body == null ? null : string.Format(body, new object[] { Ns }.Concat(args).ToArray()));
		}

		private static string Ok(string method, string path, string body = null, params object[] args)
		{
			ServiceFixture.Reply reply = Call(method, path, body, args);
			Assert.True(reply.Status == 200, method + " " + path + ": " + reply.Status + " " + reply.Body);
			return reply.Body;
		}

		/// <summary>
		/// Polls every 300 ms. On timeout it gives false rather than throwing, so each caller
		/// asserts the result.
		/// </summary>
		private static bool Until(Func<bool> done, int seconds = 30)
		{
			for (DateTime limit = DateTime.Now.AddSeconds(seconds); !done(); Thread.Sleep(300))
				if (DateTime.Now > limit)
					return false;
			return true;
		}

		[Fact]
		public void NewWatchesDb_SeedsBothIssueDefinitions()
		{
			// WatchesDB keeps its file in App_Data beside the folder of SELREVIO.dll: here the tests'.
			string appData = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(WatchesDB).Assembly.Location), "../App_Data"));
			Directory.CreateDirectory(appData);
			// Deleting the file makes this in-process WatchesDB create and seed a new
			// Watches.sqlite.
			File.Delete(Path.Combine(appData, "Watches.sqlite"));

			List<WatchesDB.IssueDefinition> seeded = new WatchesDB().SelectIssueDefinitions();
			// The order is checked too: seeded[1] below relies on StatusException coming second.
			Assert.Equal(new[] { "AccessException", "StatusException" }, seeded.Select(d => d.name));
			Assert.Equal("Status Exception", seeded[1].caption);
			Assert.Equal("An exception occurred while evaluating of the status.", seeded[1].description);
		}

		[Fact]
		public void Watch_IsAddedChangedAndDeleted()
		{
			string address = "watch-" + id + ".invalid";
			Ok("POST", "watches/watch/", "<watch xmlns='{0}'><address>{1}</address><caption>first</caption></watch>", address);
			try
			{
				Ok("PUT", "watches/watch/?address=" + address, "<watch xmlns='{0}'><caption>second</caption></watch>");
				Ok("PUT", "watches/watch/status/?address=" + address, "<status xmlns='{0}' enabled='false'><interval unit='sec'>90</interval></status>");
				Ok("PUT", "watches/watch/log/?address=" + address, "<log xmlns='{0}' enabled='false'><lines>7</lines></log>");
				Assert.Contains("<caption>second</caption>", Ok("GET", "watches/watch/?address=" + address));
				// An interval of 90 sec is stored and given back as 90 × 1000 = 90000 msec.
				Assert.Contains("<interval unit=\"msec\">90000</interval>", Ok("GET", "watches/watch/status/?address=" + address));
				Assert.Contains("<lines>7</lines>", Ok("GET", "watches/watch/log/?address=" + address));
			}
			finally
			{
				Ok("DELETE", "watches/watch/?address=" + address);
			}
			// WatchesDB's NotFound comes back through IPC as 404.
			Assert.Equal(404, Call("GET", "watches/watch/?address=" + address).Status);
		}

		[Fact]
		public void IssueDefinition_AndItsConditions_AreAddedChangedAndDeleted()
		{
			string name = "Test" + id;
			Ok("POST", "issue_definitions/issue_definition/", "<issue_definition xmlns='{0}' enabled='false'><name>{1}</name></issue_definition>", name);
			try
			{
				Ok("POST", "issue_definitions/issue_definition/conditions/condition/?name=" + name,
					"<condition xmlns='{0}'><type>status.xpath.value</type><operator>==</operator><lhs>/status/@health</lhs><rhs>bad</rhs></condition>");
				// Only one condition was added, so the first ID in the listing is that condition.
				string condition = Regex.Match(Ok("GET", "issue_definitions/issue_definition/conditions/?name=" + name), "ID=\"(\\d+)\"").Groups[1].Value;
				Ok("PUT", "issue_definitions/issue_definition/conditions/condition/?ID=" + condition, "<condition xmlns='{0}'><rhs>worse</rhs></condition>");
				Ok("PUT", "issue_definitions/issue_definition/?name=" + name, "<issue_definition xmlns='{0}'><caption>changed</caption><conditions assessment_policy='any one'/></issue_definition>");
				string definition = Ok("GET", "issue_definitions/issue_definition/?name=" + name);
				Assert.Contains("<caption>changed</caption>", definition);
				Assert.Contains("assessment_policy=\"any one\"", definition);
				Assert.Contains("<rhs>worse</rhs>", definition);
				Ok("DELETE", "issue_definitions/issue_definition/conditions/condition/?ID=" + condition);
				Assert.Equal(404, Call("GET", "issue_definitions/issue_definition/conditions/condition/?ID=" + condition).Status);
			}
			finally
			{
				Ok("DELETE", "issue_definitions/issue_definition/?name=" + name);
			}
		}

		[Fact]
		public void Recipient_IsAddedChangedAndDeleted()
		{
			string first = "first-" + id + "@example.com", second = "second-" + id + "@example.com";
			Ok("POST", "mail_notification/recipients/recipient/", "<recipient xmlns='{0}' enabled='true'><address>{1}</address></recipient>", first);
			// A PUT by the old address changes the address itself, so every later call uses the
			// second one.
			Ok("PUT", "mail_notification/recipients/recipient/?address=" + first, "<recipient xmlns='{0}' enabled='false'><address>{1}</address><caption>two</caption></recipient>", second);
			Assert.Contains("<recipient enabled=\"false\"><address>" + second + "</address><caption>two</caption>", Ok("GET", "mail_notification/recipients/"));
			Ok("DELETE", "mail_notification/recipients/recipient/?address=" + second);
			Assert.Equal(404, Call("GET", "mail_notification/recipients/recipient/?address=" + second).Status);
		}

		// Mail goes to the listener (1 s interval), to one recipient of this run.
		private static void StartMail(SmtpListener smtp, string recipient)
		{
			// A 1000 msec interval keeps mail from being held back for long; the port is the
			// listener's free port.
			Ok("PUT", "mail_notification/", "<mail_notification xmlns='{0}' enabled='true'><title>[T]</title><interval unit='msec'>1000</interval>"
				+ "<SMTP_server><host_name>127.0.0.1</host_name><port>{1}</port><SSL enabled='false'/></SMTP_server><sender_address>selrevio@example.com</sender_address></mail_notification>", smtp.Port);
			Ok("POST", "mail_notification/recipients/recipient/", "<recipient xmlns='{0}' enabled='true'><address>{1}</address></recipient>", recipient);
		}

		// Back to the settings of a new Watches.sqlite.
		private static void StopMail(string recipient)
		{
			// The recipient of this run is removed before mail is turned off.
			Ok("DELETE", "mail_notification/recipients/recipient/?address=" + recipient);
			Ok("PUT", "mail_notification/", "<mail_notification xmlns='{0}' enabled='false'><title></title><caption_of_status><occurred>[occurred]</occurred></caption_of_status>"
				+ "<interval unit='msec'>600000</interval><SMTP_server><host_name></host_name><port>25</port><SSL enabled='true'/></SMTP_server><sender_address></sender_address></mail_notification>");
		}

		[Fact]
		public void TestMail_ReachesTheSmtpServer()
		{
			string recipient = "mail-" + id + "@example.com";
			using (SmtpListener smtp = new SmtpListener())
			{
				StartMail(smtp, recipient);
				try
				{
					Ok("POST", "mail_notification/mail", "<mail xmlns='{0}'><subject>test {1}</subject><body>body of {1}</body></mail>", id);
					string mail = smtp.WaitFor("Subject: test " + id, 20);
					Assert.NotNull(mail);
					Assert.Contains(recipient, mail);
					Assert.Contains("body of " + id, mail);
				}
				finally
				{
					StopMail(recipient);
				}
			}
		}

		[Fact]
		public void WatchedDevice_IssueItsStatusMeets_IsStoredAndMailed()
		{
			string met = "Met" + id, unmet = "Unmet" + id, above = "Above" + id, recipient = "issue-" + id + "@example.com";
			using (SmtpListener smtp = new SmtpListener())
			{
				StartMail(smtp, recipient);
				try
				{
					// The xml stand-in's status is <status health="good"> with a CPU_load of 3, not above 10.
					foreach (string[] issue in new[] { new[] { met, "==", "/status/@health", "good" }, new[] { unmet, "==", "/status/@health", "bad" }, new[] { above, "gt", "/status/CPU_load", "10" } })
					{
						// With a detection_count of 1, a single status check that meets the
						// condition raises the issue.
						Ok("POST", "issue_definitions/issue_definition/", "<issue_definition xmlns='{0}'><name>{1}</name><caption>{1}</caption><detection_count>1</detection_count></issue_definition>", issue[0]);
						Ok("POST", "issue_definitions/issue_definition/conditions/condition/?name=" + issue[0],
							"<condition xmlns='{0}'><type>status.xpath.value</type><operator>{1}</operator><lhs>{2}</lhs><rhs>{3}</rhs></condition>", issue[1], issue[2], issue[3]);
					}
					// No log collected yet, so no folder for them yet: still an empty listing.
					Ok("GET", "logging/collected_log/files/");
					// The subject is built as title, then this occurred caption, then the issue
					// name, e.g. "[T][issue 1a2b3c4d]Met1a2b3c4d".
					Ok("PUT", "mail_notification/caption_of_status/occurred", "<occurred xmlns='{0}'>[issue {1}]</occurred>", id);
					Ok("POST", "watches/watch/", "<watch xmlns='{0}'><address>{1}</address><caption>device {2}</caption>"
						+ "<status enabled='true'><interval unit='msec'>1000</interval><timeout unit='sec'>10</timeout></status></watch>", service.XmlDevice, id);

					// Allows 60 s for the 1 s watch interval and the 1 s mail interval to run.
					string mail = smtp.WaitFor("Subject: [T][issue " + id + "]" + met, 60);
					Assert.NotNull(mail);
					Assert.Contains("device " + id, mail);
					// Only the met issue may be mailed; a 3 s wait is given for an unmet one to
					// show up.
					Assert.Null(smtp.WaitFor(unmet, 3));
					string log = Ok("GET", "logging/operation_log/files/monitoring.log");
					Assert.Contains("An issue of '" + met + "' occurred at 'device " + id + "'.", log);
					Assert.DoesNotContain("An issue of '" + unmet + "'", log);
					Assert.DoesNotContain("An issue of '" + above + "'", log);
				}
				finally
				{
					// Call, not Ok, so a cleanup step for something that was never added can't
					// fail the finally and hide the first failure.
					Call("DELETE", "watches/watch/?address=" + service.XmlDevice);
					Call("DELETE", "issue_definitions/issue_definition/?name=" + met);
					Call("DELETE", "issue_definitions/issue_definition/?name=" + unmet);
					Call("DELETE", "issue_definitions/issue_definition/?name=" + above);
					StopMail(recipient);
				}
			}
		}

		[Fact]
		public void SyslogServer_ReceivesAndRelays()
		{
			// today names the collected log file of the local date.
			string marker = "syslog test " + id, today = DateTime.Now.ToString("yyyyMMdd");
			Ok("PUT", "syslog_server/", "<syslog_server xmlns='{0}' enabled='true'><relay enabled='true'>127.0.0.1</relay></syslog_server>");
			try
			{
				// From 127.0.0.2, which is not an address of this host, so the server relays it: to
				// 127.0.0.1, itself here, which logs it once more with the sender inserted.
				using (UdpClient sender = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0)))
				{
					// <13> is the syslog priority: facility 1 (user) × 8 + severity 5 (notice).
					byte[] data = Encoding.UTF8.GetBytes("<13>" + marker);
					// 514 is the standard syslog UDP port.
					sender.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, 514));
				}
				// The folder is the sender's address with dots made underscores. The received line
				// keeps its <13>, while the relayed copy below lacks it.
				Assert.True(Until(() => Call("GET", "logging/collected_log/files/127_0_0_2/sys" + today + ".log").Body.Contains(" 127.0.0.2 <13>" + marker)));
				Assert.True(Until(() => Call("GET", "logging/collected_log/files/127_0_0_1/sys" + today + ".log").Body.Contains(" 127.0.0.2 " + marker)));
			}
			finally
			{
				Ok("PUT", "syslog_server/", "<syslog_server xmlns='{0}' enabled='false'><relay enabled='false'></relay></syslog_server>");
			}
		}

		[Fact]
		public void LogRetention_DeletesCollectedLogsOlderThanItsDays()
		{
			// The instance is reached through IPC, so this is the running service's collected log
			// folder.
			string dir = Path.Combine(IpcObjectSingleton<WatchesDB>.instance.collected_log_dir, "retention_" + id);
			// With 2 retention days, a file dated 3 days ago must go, while one dated 2 days ago
			// must stay.
			string old = Path.Combine(dir, "sys" + DateTime.Today.AddDays(-3).ToString("yyyyMMdd") + ".log");
			string recent = Path.Combine(dir, "sys" + DateTime.Today.AddDays(-2).ToString("yyyyMMdd") + ".log");
			Directory.CreateDirectory(dir);
			File.WriteAllText(old, "old\n");
			File.WriteAllText(recent, "recent\n");
			// The current value is kept so the finally can restore it.
			string days = Regex.Match(Ok("GET", "logging/collected_log/retention_days"), ">(\\d+)<").Groups[1].Value;
			try
			{
				Ok("PUT", "logging/collected_log/retention_days", "<retention_days xmlns='{0}'>2</retention_days>");
				Assert.True(Until(() => !File.Exists(old)));
				Assert.True(File.Exists(recent));
			}
			finally
			{
				Ok("PUT", "logging/collected_log/retention_days", "<retention_days xmlns='{0}'>{1}</retention_days>", days);
				Directory.Delete(dir, true);
			}
		}
	}
}

using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using global::StatusMonitor;
using BelroLio.HttpAccessor;
using SELREVIO.version_1_1.relay;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // The main window's poll of one target: relay/?host=...&expanded=true through the service to
    // the device, read into relay_t as MainWindow does.
    [Collection("service")]
    public class MonitorTargetsTests
    {
        private readonly ServiceFixture service;

        public MonitorTargetsTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void Poll_ReadsTheTargetsReport()
        {
            var target = new TargetInfo { IpAddress = service.XmlDevice };
            string body = null;
            HttpStatusCode status = 0;
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // MyGetItem carries the TargetInfo and hands error, status, target and body to
                // DelegateTerminateConnection, the only place the event is set.
                var poll = new MyGetItem { ConnectInfo = new ApiConnectInfo { isUseHTTPS = false, timeout = 30000 }, RequestPath = "relay/", TargetInfo = target };
                poll.Queries.Add("host", target.IpAddress);
                poll.Queries.Add("expanded", "true");
                // All three values are assigned before Set, so the reads after Wait see them.
                poll.DelegateTerminateConnection = (e, s, t, b) => { error = e; status = s; body = b; done.Set(); };
                poll.Run();
                Assert.True(done.Wait(60000), "the poll did not complete");
            }

            // Checked before parsing, so a failed poll reports its error rather than a null body
            // failing in GetBytes.
            Assert.Null(error);
            Assert.Equal(HttpStatusCode.OK, status);
            relay_t report;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(body)))
            {
                report = (relay_t)new XmlSerializer(typeof(relay_t)).Deserialize(stream);
            }
            // The expanded report includes the status element.
            Assert.NotNull(report.status);
        }
    }
}

using System.IO;
using System.Net;
using SELREVIO.ipc;
using Xunit;

namespace SELREVIO.Tests.Service
{
    // Job 1: the service started as the README says opens its hosts and publishes its IPC objects.
    [Collection("service")]
    public class StartTests
    {
        private readonly ServiceFixture service;

        public StartTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void Start_OpensTheHosts()
        {
            // version_1_0's root info lists its nodes.
            ServiceFixture.Reply root = ServiceFixture.Send("GET", ServiceFixture.Root + "version_1_0/");
            Assert.Equal(200, root.Status);
            Assert.Contains("<computer_name>", root.Body);
            Assert.Contains("<date_and_time>", root.Body);
            foreach (string node in new[] { "settings/", "status/", "control/", "schema_files/" })
                Assert.Contains("href=\"/selrevio/version_1_0/" + node + "\"", root.Body);
            Assert.Equal(200, ServiceFixture.Send("GET", ServiceFixture.Root + "version_1_1/").Status);
            // The relay passes the request on to a local HTTP server: here the service itself.
            ServiceFixture.Reply relayed = ServiceFixture.Send("GET", ServiceFixture.Root + "relay/1/localhost/selrevio/version_1_0/");
            Assert.Equal(200, relayed.Status);
            Assert.Contains("<computer_name>", relayed.Body);
        }

        // Job 2: the stream relay passes a request to a device and its answer back.
        [Fact]
        public void Relay_PassesARequestToADeviceAndBack()
        {
            string device = service.RelayDevice();
            Assert.True(device != null, "no network namespace for the relay's device");
            string relay = ServiceFixture.Root + "relay/1/" + device + "/pwconf.cgi";
            ServiceFixture.Reply reply = ServiceFixture.Send("GET", relay + "?status");
            Assert.Equal(200, reply.Status);
            Assert.Contains("DEVICE: HDMA-4100", reply.Body);
            // The page comes back with the device's one content type.
            using (System.Net.WebResponse page = System.Net.WebRequest.Create(relay + "?status").GetResponse())
                Assert.Equal("text/html; charset=utf-8", page.ContentType);
            // A write through the relay reaches the device too.
            Assert.Equal(200, ServiceFixture.Send("POST", relay + "?set", "mode=localset&RELAY_TEST=written", "application/x-www-form-urlencoded").Status);
            Assert.Contains("written", ServiceFixture.Send("GET", relay + "?config.work.js").Body);
            // A body sent in chunks reaches it too.
            HttpWebRequest chunked = (HttpWebRequest)WebRequest.Create(relay + "?set");
            chunked.Method = "POST";
            chunked.SendChunked = true;
            chunked.ContentType = "application/x-www-form-urlencoded";
            using (StreamWriter writer = new StreamWriter(chunked.GetRequestStream()))
                writer.Write("mode=localset&RELAY_TEST=chunked");
            using (HttpWebResponse response = (HttpWebResponse)chunked.GetResponse())
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("chunked", ServiceFixture.Send("GET", relay + "?config.work.js").Body);
            // A device's error status comes back as the device gave it.
            Assert.Equal(404, ServiceFixture.Send("GET", relay + "?no_such_page").Status);
        }

        [Fact]
        public void Relay_RejectsAStepThatIsNotANumber()
        {
            Assert.Equal(400, ServiceFixture.Send("GET", ServiceFixture.Root + "relay/x/localhost/").Status);
        }

        [Fact]
        public void Start_PublishesIpcObjectsToOtherProcesses()
        {
            IpcObjectSingleton<Logger>.instance.Info("written by a test through IPC");
            string log = File.ReadAllText(Path.Combine(service.ServiceDir, "../log/MeApi.log"));
            Assert.Contains("SolsaVik was started.", log);
            Assert.Contains("written by a test through IPC", log);
        }
    }
}

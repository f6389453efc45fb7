using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using BelroLio.HttpAccessor;
using SELREVIO.version_1_1.control.monitoring;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // StatusMonitor's HTTP accessors against the running service's version_1_1 API
    // (http://localhost/selrevio/version_1_1/, the address StatusMonitor uses by default).
    [Collection("service")]
    public class HttpAccessorTests
    {
        private const string WatchPath = "control/monitoring/watches/watch/";

        private static ApiConnectInfo Service()
        {
            return new ApiConnectInfo { isUseHTTPS = false, timeout = 30000 };
        }

        private static void RunAndWait(HttpBase item)
        {
            using (var done = new ManualResetEventSlim())
            {
                TerminateConnectionDelegate complete = item.DelegateThreadComplete;
                item.DelegateThreadComplete = (e, s) =>
                {
                    if (complete != null) complete(e, s);
                    done.Set();
                };
                item.Run();
                Assert.True(done.Wait(60000), "the request did not complete");
            }
        }

        private static watch_t NewWatch(string address, string caption)
        {
            return new watch_t
            {
                address = new address_t { text = address },
                caption = new caption_t { text = caption },
                description = new description_t { text = "" },
                user_name = new user_name_t { text = "admin" },
                password = new password_t { text = "" },
                type = new type_t { text = "STB4" },
                log = new log_t { enabled = "false", interval = new interval_t { text = 300000, unit = "msec" }, lines = new lines_t { text = 100 }, timeout = new timeout_t { text = 30000, unit = "msec" } },
                status = new status_t { enabled = "false", interval = new interval_t { text = 300000, unit = "msec" }, timeout = new timeout_t { text = 30000, unit = "msec" } },
            };
        }

        // The caption of the watch with this address, as control/monitoring/ lists it (null: none).
        private static string Caption(string address)
        {
            string body = null;
            var get = new GetItem { ConnectInfo = Service(), RequestPath = "control/monitoring/", ParseBodyAndUpdateUI = xml => body = xml };
            RunAndWait(get);
            Assert.Equal(HttpStatusCode.OK, get.StatusCode);
            monitoring_t monitoring;
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(body)))
            {
                monitoring = (monitoring_t)new XmlSerializer(typeof(monitoring_t)).Deserialize(stream);
            }
            if (monitoring.watches == null || monitoring.watches.watch == null) return null;
            watch_t watch = monitoring.watches.watch.FirstOrDefault(w => w.address.text == address);
            return watch == null ? null : watch.caption.text;
        }

        [Fact]
        public void GetItem_ParsesTheBodyOnSuccessThenCompletes()
        {
            string body = null;
            bool parsedBeforeComplete = false;
            var get = new GetItem { ConnectInfo = Service(), RequestPath = "" };
            get.ParseBodyAndUpdateUI = xml => body = xml;
            get.DelegateThreadComplete = (e, s) => parsedBeforeComplete = body != null;

            RunAndWait(get);

            Assert.Null(get.Exception);
            Assert.Equal(HttpStatusCode.OK, get.StatusCode);
            Assert.True(parsedBeforeComplete);
            Assert.StartsWith("<", body.TrimStart());
        }

        [Fact]
        public void Watch_IsAddedChangedAndDeletedLikeTheTargetList()
        {
            const string address = "192.0.2.61";

            var post = new PostItemEx<watch_t> { ConnectInfo = Service(), RequestPath = WatchPath, PostDataEx = NewWatch(address, "added") };
            RunAndWait(post);
            Assert.Null(post.Exception);
            Assert.Equal("added", Caption(address));

            // MainWindow sends the serialized watch as bytes with PutItem, keyed by the address query.
            byte[] changed;
            using (var stream = new MemoryStream())
            {
                new XmlSerializer(typeof(watch_t)).Serialize(stream, NewWatch(address, "changed"));
                changed = stream.ToArray();
            }
            var put = new PutItem { ConnectInfo = Service(), RequestPath = WatchPath, PutData = changed };
            put.Queries.Add("address", address);
            RunAndWait(put);
            Assert.Null(put.Exception);
            Assert.Equal("changed", Caption(address));

            var delete = new DeleteItem { ConnectInfo = Service(), RequestPath = WatchPath };
            delete.Queries.Add("address", address);
            RunAndWait(delete);
            Assert.Null(delete.Exception);
            Assert.Null(Caption(address));
        }

        [Fact]
        public void GetItem_OnAnUnknownPath_CompletesWithTheErrorAndDoesNotParse()
        {
            bool parsed = false;
            Exception error = null;
            HttpStatusCode status = 0;
            var get = new GetItem { ConnectInfo = Service(), RequestPath = "no/such/path/", ParseBodyAndUpdateUI = xml => parsed = true };
            get.DelegateThreadComplete = (e, s) => { error = e; status = s; };

            RunAndWait(get);

            Assert.IsType<WebException>(error);
            Assert.Equal(HttpStatusCode.NotFound, status);
            Assert.False(parsed);
        }
    }
}

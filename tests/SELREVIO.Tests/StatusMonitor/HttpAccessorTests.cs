using System;
using System.Net;
using System.Threading;
using BelroLio.HttpAccessor;
using Xunit;

namespace SELREVIO.Tests.StatusMonitor
{
    // StatusMonitor's HTTP accessors against the running service's version_1_1 API
    // (http://localhost/selrevio/version_1_1/, the address StatusMonitor uses by default).
    [Collection("service")]
    public class HttpAccessorTests
    {
        private static ApiConnectInfo Service()
        {
            return new ApiConnectInfo { isUseHTTPS = false, timeout = 30000 };
        }

        /// <summary>
        /// Wraps the item's completion delegate so the one already set still runs first and its
        /// captured values are written before Wait returns; a request has 60 seconds.
        /// </summary>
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

        [Fact]
        public void GetItem_OnAnUnknownPath_CompletesWithTheErrorAndDoesNotParse()
        {
            bool parsed = false;
            Exception error = null;
            HttpStatusCode status = 0;
            // The body parser must not be called when the reply is an error status.
            var get = new GetItem { ConnectInfo = Service(), RequestPath = "no/such/path/", ParseBodyAndUpdateUI = xml => parsed = true };
            get.DelegateThreadComplete = (e, s) => { error = e; status = s; };

            RunAndWait(get);

            Assert.IsType<WebException>(error);
            Assert.Equal(HttpStatusCode.NotFound, status);
            // A 404 reaches the completion delegate as a WebException with the status, not as a
            // parsed body.
            Assert.False(parsed);
        }
    }
}

namespace BelroLio.HttpAccessor {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// One HTTP request to the API server, run on a worker thread. DelegateThreadStart is called
    /// by Run on the caller's thread; the completion (Terminate) is posted back to the caller's
    /// synchronization context (the UI thread), or runs on the worker when there is none.
    /// </summary>
    public abstract class HttpBase : IHttpBase {
        public const int HTTP_PORT_NUMBER = 80;
        public const int HTTPS_PORT_NUMBER = 443;

        /// <summary>
        /// Encoding of request and response bodies.
        /// </summary>
        protected static readonly Encoding ENC = new UTF8Encoding(false);

        private Dictionary<string, string> queries = new Dictionary<string, string>();
        private SynchronizationContext context;

        /// <summary>
        /// Credentials for the request; when null, the user name and password of ConnectInfo are
        /// used if a user name is set.
        /// </summary>
        public ICredentials cacheCredential;

        /// <summary>
        /// URI of the request, built by Run before ConnectionProcess.
        /// </summary>
        protected UriBuilder uriBuilder;

        public ApiConnectInfo ConnectInfo { get; set; }

        public Loggers Logger { get; set; }

        public string RequestPath { get; set; }

        public Dictionary<string, string> Queries {
            get { return queries; }
            set { queries = value ?? new Dictionary<string, string>(); }
        }

        /// <summary>
        /// Content-Type of the body sent by PUT and POST.
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Milliseconds the worker waits before it sends the request.
        /// </summary>
        public int WaitMiliSec { get; set; }

        public HttpStatusCode StatusCode { get; protected set; }

        public Exception Exception { get; protected set; }

        /// <summary>
        /// The description the server gave in an error response, if any.
        /// </summary>
        public string ErrorDescription { get; protected set; }

        public bool IsRunning { get; private set; }

        public VoidDelegate DelegateThreadStart { get; set; }

        public TerminateConnectionDelegate DelegateThreadComplete { get; set; }

        /// <summary>
        /// Body of the last response, as text.
        /// </summary>
        protected string responseText = string.Empty;

        protected HttpBase() {
            ContentType = "application/xml; charset=utf-8";
        }

        public void Run() {
            IsRunning = true;
            Exception = null;
            ErrorDescription = null;
            StatusCode = 0;
            responseText = string.Empty;
            context = SynchronizationContext.Current;

            if (DelegateThreadStart != null) {
                DelegateThreadStart();
            }

            Thread thread = new Thread(ThreadProc);
            thread.IsBackground = true;
            thread.Start();
        }

        private void ThreadProc() {
            if (WaitMiliSec > 0) {
                Thread.Sleep(WaitMiliSec);
            }
            try {
                uriBuilder = CreateUriBuilder();
                ConnectionProcess();
            }
            catch (WebException e) {
                Exception = e;
                HttpWebResponse response = e.Response as HttpWebResponse;
                if (response != null) {
                    StatusCode = response.StatusCode;
                    ErrorDescription = ReadErrorDescription(response);
                }
                Log("{0} {1} : {2}", GetType().Name, uriBuilder, e.Message);
            }
            catch (Exception e) {
                Exception = e;
                Log("{0} {1} : {2}", GetType().Name, uriBuilder, e.Message);
            }

            if (context != null) {
                context.Post(state => Complete(), null);
            }
            else {
                Complete();
            }
        }

        private void Complete() {
            if (Exception == null) {
                try {
                    ProcessResponse();
                }
                catch (Exception e) {
                    Exception = e;
                    Log("{0} {1} : {2}", GetType().Name, uriBuilder, e.Message);
                }
            }
            Terminate();
        }

        /// <summary>
        /// basePath and RequestPath joined by one slash, on port 80 or 443, with Queries.
        /// </summary>
        protected virtual UriBuilder CreateUriBuilder() {
            string path = string.Format("{0}/{1}", (ConnectInfo.basePath ?? string.Empty).TrimEnd('/'), (RequestPath ?? string.Empty).TrimStart('/'));
            UriBuilder builder = ConnectInfo.isUseHTTPS
                ? new UriBuilder("https", ConnectInfo.serverAddress, HTTPS_PORT_NUMBER, path)
                : new UriBuilder("http", ConnectInfo.serverAddress, HTTP_PORT_NUMBER, path);
            builder.Query = string.Join("&", Queries.Select(q => Uri.EscapeDataString(q.Key) + "=" + Uri.EscapeDataString(q.Value ?? string.Empty)));
            return builder;
        }

        /// <summary>
        /// Sends the request; runs on the worker thread. Sets StatusCode and responseText.
        /// </summary>
        protected abstract void ConnectionProcess();

        /// <summary>
        /// Handles a successful response on the caller's thread, before Terminate.
        /// </summary>
        protected virtual void ProcessResponse() {
        }

        /// <summary>
        /// End of Run, on the caller's thread: calls DelegateThreadComplete.
        /// </summary>
        protected virtual void Terminate() {
            IsRunning = false;
            if (DelegateThreadComplete != null) {
                DelegateThreadComplete(Exception, StatusCode);
            }
        }

        /// <summary>
        /// Sends one request with the given method and body (null: none) and reads the response.
        /// </summary>
        protected void Send(string method, byte[] body) {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uriBuilder.Uri);
            request.Method = method;
            if (ConnectInfo.timeout > 0) {
                request.Timeout = ConnectInfo.timeout;
                request.ReadWriteTimeout = ConnectInfo.timeout;
            }
            if (cacheCredential != null) {
                request.Credentials = cacheCredential;
            }
            else if (!string.IsNullOrEmpty(ConnectInfo.serverUsername)) {
                request.Credentials = new NetworkCredential(ConnectInfo.serverUsername, ConnectInfo.serverPassword);
            }
            if (ConnectInfo.proxy != null) {
                request.Proxy = ConnectInfo.proxy;
            }
            if (body != null) {
                request.ContentType = ContentType;
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream()) {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse()) {
                StatusCode = response.StatusCode;
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), ENC)) {
                    responseText = reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// The text of the error body's "description" element (the server's fault), else the
        /// whole body.
        /// </summary>
        private static string ReadErrorDescription(HttpWebResponse response) {
            string body;
            try {
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), ENC)) {
                    body = reader.ReadToEnd();
                }
            }
            catch (Exception) {
                return null;
            }
            try {
                XmlDocument document = new XmlDocument();
                document.LoadXml(body);
                XmlNode description = document.SelectSingleNode("//*[local-name()='description']");
                if (description != null) {
                    return description.InnerText;
                }
            }
            catch (XmlException) {
            }
            return body.Trim().Trim('"');
        }

        private void Log(string format, params object[] args) {
            if (Logger != null) {
                Logger.instance.WarnFormat(format, args);
            }
        }
    }
}

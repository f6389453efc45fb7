/*
 * Performs one HTTP request described by public fields (host, path, credentials, proxy, optional
 * POST body). It stores the raw response bytes in data and the detected encoding in encoding, and
 * body decodes them on demand. The PostData family builds request bodies as a list of byte chunks
 * written out in order, and its subclasses add multipart or URL-encoded form fields. Run follows
 * RequestBase: errors are kept in exception, and for HTTP error statuses the error page is still
 * captured in data.
 */
namespace SELREVIO.version_1_1.util
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Web;
    using System.Text;
    using System.Collections.Generic;

    using SELREVIO.ipc;

    /// <summary>
    /// HTTP内製通信クラス
    /// 
    /// これを使うのは以下の事情があるためです。
    /// ・機種に合わせてProtocol=1.0しか指定できないクラスが分かれている
    /// 　（string data =WebClient.UploadString()だとProtocol=1.0になる場合あり）
    /// ・DigestAuthで認証できない
    /// とても残念だが、やむを得ない
    /// </summary>
    internal class HttpRequest : RequestBase
    {
        /// <summary>
        /// POSTデータ生成ラッパー
        /// </summary>
        public class PostData
        {
            /// <summary>
            /// Body chunks in the order they are written; ContentLength and Write both walk this
            /// list, so the length matches what Write sends.
            /// </summary>
            protected List<byte[]> bufs;
            public PostData(string method, string type)
            {
                bufs = new List<byte[]>();
                this.Method = method;
                this.ContentType = type;
            }
            public virtual string Method { get; private set; }
            public virtual string ContentType { get; private set; }
            public virtual long ContentLength
            {
                get
                {
                    long len = 0;
                    foreach (byte[] b in bufs)
                    {
                        len += b.Length;
                    }

                    return len;
                }
            }
            public virtual void Add(byte[] buf)
            {
                bufs.Add(buf);
            }
            /// <summary>
            /// The base class accepts raw bytes only, through Add; form fields need one of the
            /// subclasses.
            /// </summary>
            public virtual void AddValue(string name, string value)
            { // override
                throw new NotSupportedException();
            }
            public virtual void AddFile(string name, byte[] data, string filename, string type)
            { // override
                throw new NotSupportedException();
            }
            /// <summary>
            /// Called after the last field; of the classes here, only the multipart form adds a
            /// closing delimiter.
            /// </summary>
            public virtual void Terminate()
            { // override
            }
            public virtual void Write(Stream stream)
            {
                foreach (byte[] b in bufs)
                {
                    stream.Write(b, 0, b.Length);
                }
            }
        };
        /// <summary>
        /// POSTデータ生成マルチパート
        /// </summary>
        public class FormDataMultipart : PostData
        {
            private readonly Encoding encoding;
            private const string crlf = "\r\n";
            /// <summary>
            /// Every part starts with two dashes plus this boundary, and Terminate closes with the
            /// same delimiter followed by "--".
            /// </summary>
            private const string boundary = "----------123456789abcdef";
            public FormDataMultipart(Encoding encoding)
                : base("POST", "multipart/form-data; boundary=" + FormDataMultipart.boundary)
            {
                this.encoding = encoding;
            }
            public override void AddValue(string name, string value)
            {
                // A null name or value becomes an empty string, so the part is still well formed.
                if (name == null) { name = ""; }
                if (value == null) { value = ""; }
                Add(encoding.GetBytes(
                    "------------123456789abcdef" + crlf
                    + "Content-Disposition: form-data; name=\"" + name + "\"" + crlf
                    + crlf
                    + value + crlf));
            }
            public override void AddFile(string name, byte[] data, string filename, string type)
            {
                if (name == null) { name = ""; }
                // When no bytes are given, the file is read from filename, which must then be a
                // real path; filename is defaulted to "" only afterwards.
                if (data == null) { data = ReadFile(filename); }
                if (filename == null) { filename = ""; }
                if (type == null) { type = ""; }
                Add(encoding.GetBytes(
                    "------------123456789abcdef" + crlf
                    + "Content-Disposition: form-data; name=\"" + name + "\"; filename=\"" + filename + "\"" + crlf
                    + "Content-Type: " + type + crlf
                    + crlf));
                // The file bytes are added as they are, without passing through the text encoding,
                // and are followed by CRLF before the next delimiter.
                Add(data);
                Add(encoding.GetBytes(crlf));
            }
            public override void Terminate()
            {
                Add(encoding.GetBytes(
                    "------------123456789abcdef--" + crlf));
            }
            private byte[] ReadFile(string filename)
            {
                using (FileStream file = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    // The whole file is loaded into memory, and its length is cast to int.
                    int size = (int)file.Length;
                    byte[] data = new byte[size];
                    file.Read(data, 0, size);
                    return data;
                }
            }
        };
        /// <summary>
        /// POSTデータ生成URLエンコード
        /// </summary>
        public class FormDataUrlEncoded : PostData
        {
            private readonly Encoding encoding;
            public FormDataUrlEncoded(Encoding encoding)
                : base("POST", "application/x-www-form-urlencoded")
            {
                this.encoding = encoding;
            }
            public override void AddValue(string name, string value)
            {
                if (name == null) { name = ""; }
                if (value == null) { value = ""; }
                // Pairs after the first are prefixed with '&', and names and values are
                // URL-encoded with the same encoding, so AddValue("a b", "1") followed by
                // AddValue("c", "2") yields "a+b=1&c=2".
                Add(encoding.GetBytes((bufs.Count == 0 ? "" : "&")
                    + HttpUtility.UrlEncode(name, encoding) + "=" + HttpUtility.UrlEncode(value, encoding)));
            }
        }

        public string host;
        public string path;
        public string user;
        public string pass;
        public IWebProxy proxy;
        public byte[] data { get; protected set; }
        /// <summary>
        /// Decoded each time it is read; empty when there is no data or no encoding.
        /// </summary>
        public string body { get { return (encoding == null || data == null) ? "" : encoding.GetString(data); } }
        public Encoding encoding;
        public PostData post;

        public static IWebProxy EnvironmentProxy
        {
            get
            {
                // http_proxy is checked before ALL_PROXY. With neither set, no proxy is returned,
                // and Run then leaves the request's own proxy setting alone.
                string url = System.Environment.GetEnvironmentVariable("http_proxy");
                if (string.IsNullOrEmpty(url))
                {
                    url = System.Environment.GetEnvironmentVariable("ALL_PROXY");
                }
                if (string.IsNullOrEmpty(url))
                {
                    return null;
                }
                WebProxy proxy = new WebProxy(url);
                string list = System.Environment.GetEnvironmentVariable("NO_PROXY");
                if (!string.IsNullOrEmpty(list))
                {
                    // NO_PROXY entries are split on commas and passed as the bypass list without
                    // trimming.
                    proxy.BypassList = list.Split(new char[] { ',' });
                }
                return proxy;
            }
        }
        public static IWebProxy DefaultProxy
        {
            get { return WebRequest.DefaultWebProxy; }
        }

        protected static string getUrl(string host, string path)
        {
            string url;
            System.Net.IPAddress _;
            // Only an IPv6 literal needs square brackets; host names and IPv4 addresses are
            // inserted as they are.
            if (System.Net.IPAddress.TryParse(host, out _) && _.AddressFamily == AddressFamily.InterNetworkV6)
            {
                url = "http://[{0}]{1}";
            }
            else
            {
                url = "http://{0}{1}";
            }
            path = Uri.EscapeUriString(path).Replace("+", "%2B");
            return string.Format(url, host, path);
        }

        protected Encoding getEncoding(string contentType)
        {
            if (!string.IsNullOrEmpty(contentType))
            {
                int index = contentType.IndexOf("charset=", StringComparison.OrdinalIgnoreCase);
                if (index >= 0)
                {
                    char[] delimiter = new char[] {';', ' ', '\t'};
                    // Takes the text after "charset=" and trims trailing separators, so
                    // "text/html; charset=utf-8" gives "utf-8"; an unknown name falls through to
                    // the default below.
                    string charset_name = contentType.Substring(index + "charset=".Length).TrimEnd(delimiter);
                    if (charset_name.Length > 0)
                    {
                        try { return Encoding.GetEncoding(charset_name); }
                        catch (ArgumentException) {/* Cblocks */}
                    }
                }
            }

            // With no usable charset, the encoding already set on the request is kept, or
            // Encoding.Default when none is set.
            if (encoding == null) { return Encoding.Default; }
            return encoding;
        }

        public override void Run()
        {
            data = null;
            Uri uri = null;
            // The start time is used only for the whole seconds shown in the log line.
            int start = Environment.TickCount;
            try
            {
                uri = new Uri(getUrl(host, path));
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uri);
                req.UserAgent = "DCM/1.8";
                req.Timeout = timeout;
                if (proxy != null) { req.Proxy = proxy; }
                // The same credential is offered for Basic, NTLM and Negotiate on the site root,
                // so the server's challenge picks the scheme.
                if (!string.IsNullOrEmpty(user))
                {
                    Uri baseuri = new Uri(getUrl(host, "/"));
                    CredentialCache cc = new CredentialCache();
                    cc.Add(baseuri, "Basic", new NetworkCredential(user, pass));
                    cc.Add(baseuri, "NTLM", new NetworkCredential(user, pass));
                    cc.Add(baseuri, "Negotiate", new NetworkCredential(user, pass));
                    req.Credentials = cc;
                }
                if (post != null)
                {
                    req.Method = post.Method;
                    req.ContentLength = post.ContentLength;
                    req.ContentType = post.ContentType;
                    // Turning off Expect: 100-continue for this endpoint sends the body without
                    // waiting for an interim reply.
                    ServicePointManager.FindServicePoint(uri).Expect100Continue = false;
                    using (Stream stream = req.GetRequestStream())
                    {
                        // Disposing the stream after writing completes the request body before
                        // GetResponse is called.
                        stream.WriteTimeout = timeout;
                        post.Write(stream);
                    }
                }
                using (WebResponse res = req.GetResponse())
                {
                    using (Stream stream = res.GetResponseStream())
                    {
                        using (MemoryStream cache = new MemoryStream())
                        {
                            byte[] buffer = new byte[4096];
                            int read;
                            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                cache.Write(buffer, 0, read);
                            }
                            cache.Close();
                            data = cache.ToArray();
                            // The encoding comes from the response Content-Type, with the
                            // fallbacks of getEncoding.
                            encoding = getEncoding(res.ContentType);
                            try
                            {
                                HttpWebResponse hr = (HttpWebResponse)res;
                                string time = ((Environment.TickCount - start) / 1000) + "s";
                                // Logging failures are swallowed so they cannot turn a successful
                                // request into an error.
                                IpcObjectSingleton<Logger>.instance.Info("[send] " + host + " " + (int)hr.StatusCode + " " + path + " " + time);
                            }
                            catch (System.Exception)
                            { // 失敗しα
                            }
                        }
                    }
                }
            }
            catch (WebException e)
            {
                // The WebException is kept, but when the server sent an error response, its body
                // and status are still read into data and encoding.
                exception = e;
                // 500 is logged when no status can be read, for example when there was no response
                // at all.
                int status = 500;
                try
                {
                    using (Stream stream = e.Response.GetResponseStream())
                    {
                        using (MemoryStream cache = new MemoryStream())
                        {
                            byte[] buffer = new byte[4096];
                            int read;
                            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                cache.Write(buffer, 0, read);
                            }
                            cache.Close();
                            data = cache.ToArray();
                            encoding = getEncoding(e.Response.ContentType);
                            try
                            {
                                status = (int)((HttpWebResponse)e.Response).StatusCode;
                            }
                            catch (System.Exception)
                            { // 失敗しα
                            }
                        }
                    }
                }
                catch (System.Exception)
                { // 失敗しα
                }
                try
                {
                    string time = ((Environment.TickCount - start) / 1000) + "s";
                    IpcObjectSingleton<Logger>.instance.Info("[send] " + host + " " + status + " " + path + " " + time);
                }
                catch (System.Exception)
                { // 失敗しα
                }
            }
            catch (Exception e)
            {
                // Any other failure, such as a malformed URL, leaves data null and sets only
                // exception.
                exception = e;
            }
        }
    };
}

/*
 * HTTP client base for the device web API: it keeps the target, credentials and proxy, and
 * CreateRequest joins ApiVersion with a caller's path. WebApiGet returns the raw response bytes
 * and wraps a failure with the response body, WebApiGetStr returns the body text and rethrows the
 * request's exception itself, and WebApiSerialize deserializes that text with XmlSerializer.
 * ME_API_1_0 changes the prefix through the ApiVersion override and sends the expand depth as a
 * number.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Collections;
using System.Xml.Serialization;

namespace SELREVIO.version_1_1.util.Accessor
{
    internal class ME_API : Base
    {
        protected readonly string target;
        protected readonly string user;
        protected readonly string password;
        protected readonly IWebProxy proxy;
        /// <summary>
        /// CreateRequest reads the prefix through this property, so a subclass changes it by
        /// overriding here; hiding the static field alone would not reach CreateRequest.
        /// </summary>
        protected virtual string ApiVersion
        {
            get
            {
                return api_version;
            }
        }
        /// <summary>
        /// This prefix ends with "/", so appended paths should not start with one. ME_API_1_0's
        /// prefix has no trailing slash, so its paths need the leading slash, as in
        /// "/selrevio/version_1_0" + "/status/".
        /// </summary>
        protected static string api_version = "/selrevio/version_1_0.svc/";
        public ME_API(string target, string user, string password, IWebProxy proxy)
        {
            this.target = target;
            this.user = user;
            this.password = password;
            this.proxy = proxy;
        }


        /// <summary>
        /// アクセスオブジェクトを生成
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        protected override HttpRequest CreateRequest(int timeout, string path)
        {
            HttpRequest request = new HttpRequest();
            request.host = target;
            request.path = ApiVersion + path;
            request.user = user;
            request.pass = password;
            request.proxy = proxy;

            Encoding encoding = Encoding.UTF8;
            request.encoding = encoding;

            return request;
        }

        /// <summary>
        /// The whole body is read as text first, then deserialized as DataType.
        /// </summary>
        protected DataType WebApiSerialize<DataType>(int timeout, string path)
        {
            StringReader stringReader = new StringReader(WebApiGetStr(timeout, path));
            var xs = new XmlSerializer(typeof(DataType));
            return (DataType)xs.Deserialize(stringReader);
        }

        protected virtual string WebApiGetStr(int timeout, string path) 
        {
            // A null path returns null without sending anything; WebApiGet does the same.
            if (path == null) { return null; }
            TimeKeeper keeper = new TimeKeeper(timeout);
            HttpRequest request = CreateRequest(keeper.remain, path);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                throw request.exception;
            }
            return request.body;
        }

        protected virtual byte[] WebApiGet(int timeout, string path)
        {
            if (path == null) { return null; }
            TimeKeeper keeper = new TimeKeeper(timeout);
            HttpRequest request = CreateRequest(keeper.remain, path);
            request.timeout = keeper.remain;
            request.Run();
            if (request.exception != null)
            {
                string m = request.exception.Message;
                if (!String.IsNullOrEmpty(request.body))
                {
                    m += " : " + request.body;
                }
                throw new Exception(m, request.exception);	// throw exception
            }
            return request.data;
        }
    }
    class ME_API_1_0 : ME_API
    {
        /// <summary>
        /// new hides the base field; only code in this class, such as IsME_API and the ApiVersion
        /// override, sees this value.
        /// </summary>
        protected static new string api_version = "/selrevio/version_1_0";
        protected override string ApiVersion
        {
            get
            {
                return api_version;
            }
        }
        /// <summary>
        /// Probes the API root with the full timeout and reports true when the request raised no
        /// exception; the body is not examined.
        /// </summary>
        public static bool IsME_API(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            HttpRequest request = new HttpRequest();
            request.host = target;
            request.path = api_version;
            request.user = user;
            request.pass = password;
            request.proxy = proxy;

            Encoding encoding = Encoding.UTF8;

            request.encoding = encoding;
            request.timeout = timeout;

            request.Run();

            return (request.exception == null);
        }

        public ME_API_1_0(string target, string user, string password, IWebProxy proxy)
            : base(target, user, password, proxy)
        {
        }

        public override Hashtable GetStatus(int timeout, string path /* nullable */, int expand)
        {
            // The depth is sent as a number, not a flag. A null path concatenates as empty, so
            // GetStatus(t, null, 2) requests "/selrevio/version_1_0?expanded=2".
            path += String.Format("?expanded={0}", expand);
            return new XmlDataCollection(WebApiGet(timeout, path), path);
        }
        public override Hashtable GetConfig(int timeout, string path /* nullable */, int expand)
        {
            path += String.Format("?expanded={0}", expand);
            return new XmlDataCollection(WebApiGet(timeout, path), path);
        }
        public override Hashtable GetControl(int timeout, string path /* nullable */, int expand)
        {
            path += String.Format("?expanded={0}", expand);
            return new XmlDataCollection(WebApiGet(timeout, path), path);
        }
    }
}

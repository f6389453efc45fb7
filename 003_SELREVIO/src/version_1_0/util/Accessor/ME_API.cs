/*
 * Talks to a SELREVIO web service over HTTP, where every path sits under the
 * /selrevio/version_1_0.svc/ prefix. IsME_API probes that prefix once with the given host,
 * credentials and proxy. An instance stores the same connection values and builds each request
 * from them in CreateRequest. WebApiGet runs one request and returns its body or rethrows the
 * error it recorded, and WebApiSerialize turns that body into a typed object with XmlSerializer.
 */
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Net;

using HttpRequest = SELREVIO.version_1_1.util.HttpRequest;

namespace SELREVIO.version_1_0.util.Accessor
{
    class ME_API : Base
    {
        protected const string api_version = "/selrevio/version_1_0.svc/";

        protected readonly string target;
        protected readonly string user;
        protected readonly string password;
        protected readonly IWebProxy proxy;

        /// <summary>
        /// Returns true only when the request to the bare prefix records no exception; the response
        /// body is ignored.
        /// </summary>
        public static bool IsME_API(int timeout, string target, string user, string password, IWebProxy proxy)
        {
            HttpRequest request = new HttpRequest
            {
                host = target,
                path = api_version,
                user = user,
                pass = password,
                proxy = proxy,
                encoding = System.Text.Encoding.UTF8,
                timeout = timeout
            };
            request.Run();
            return (request.exception == null);
        }

        public ME_API(string target, string user, string password, IWebProxy proxy)
        {
            this.target = target;
            this.user = user;
            this.password = password;
            this.proxy = proxy;
        }

        /// <summary>
        /// The timeout is left unset here because WebApiGet assigns it right after creating the
        /// request.
        /// </summary>
        protected override HttpRequest CreateRequest(string path)
        {
            return new HttpRequest
            {
                host = target,
                path = api_version + path,
                user = user,
                pass = password,
                proxy = proxy,
                encoding = System.Text.Encoding.UTF8
            };
        }

        /// <summary>
        /// Returns null without sending any request.
        /// </summary>
        public override Hashtable GetStatus(int timeout)
        {
            return null;
        }

        /// <summary>
        /// The whole response body is read as one XML document, so DataType must be a type
        /// XmlSerializer can build from it.
        /// </summary>
        protected DataType WebApiSerialize<DataType>(int timeout, string path)
        {
            StringReader reader = new StringReader(WebApiGet(timeout, path));
            XmlSerializer serializer = new XmlSerializer(typeof(DataType));
            return (DataType)serializer.Deserialize(reader);
        }

        protected virtual string WebApiGet(int timeout, string path)
        {
            // A null path returns null and no request is sent.
            if (path == null) return null;

            HttpRequest request = CreateRequest(path);
            request.timeout = timeout;
            request.Run();
            // A failed request does not return a partial body; the exception it stored is rethrown
            // to the caller.
            if (request.exception != null)
            {
                throw request.exception;
            }
            else
            {
                return request.body;
            }
        }
    }
}

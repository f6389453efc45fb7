/*
 * Talks to a JSON-over-HTTP service that reaches devices on the program's behalf. Request posts an
 * envelope to cometUri holding a fresh GUID id, a timeout in whole seconds and the inner request,
 * and accepts only a reply echoing that id. EnumerateRequest and the HttpRelay family build inner
 * requests of type 'enumerate' and 'http_relay' on top of it. HttpRelay follows 3xx redirects,
 * while GetBodyString, GetEncoding and GetLocationString decode the relayed response's body,
 * charset and redirect target. Installed checks once whether the service script exists next to the
 * program's install, and both lazily set static values share one lock.
 */
using System;
using System.Collections;
using System.Linq;
using System.Net;
using System.IO;
using System.Reflection;
using System.Text;

using SELREVIO.ipc;

namespace SELREVIO.version_1_1.util
{
    [Serializable()]
    class DcmcmsException : System.Exception
    {
        protected DcmcmsException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public DcmcmsException(string message) : base(message) { }

        public DcmcmsException(string message, Exception innerException) : base(message, innerException) { }
    }

    [Serializable()]
    class DcmcmsHttpRelayException : DcmcmsException
    {
        protected DcmcmsHttpRelayException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// The status code is prefixed to the message in parentheses, so 404 with 'Not Found' gives
        /// '(404)Not Found', and is also kept in StatusCode.
        /// </summary>
        public DcmcmsHttpRelayException(HttpStatusCode code, string message) : base("(" + ((int)code).ToString() + ")" + message) { StatusCode = code; }

        public HttpStatusCode StatusCode { get; private set; }
    }

    class Dcmcms
    {
        private static string cometUri_ = null;
        private const string defaultCometUri = "http://localhost/selrevio/dcmcms/dcmcms.js";
        private const string relativeToDcmcmsJs = @"\..\..\dcmcms\dcmcms.js";
        private const string relativeToAssemblyInfo = @"\..\__AssemblyInfo__.ini";
        private static bool? installed_ = null;
        private static object sync = new object();

        public static string cometUri
        {
            get
            {
                // Double-checked locking: the outer test avoids the lock once the value is set,
                // and the inner one stops two threads from both initializing it.
                if (cometUri_ == null)
                {
                    lock (sync)
                    {
                        if (cometUri_ == null)
                        {
                            cometUri_ = defaultCometUri;
                        }
                    }
                }
                return cometUri_;
            }
        }

        public static bool Installed
        {
            get
            {
                if (installed_ == null)
                {
                    lock (sync)
                    {
                        if (installed_ == null)
                        {
                            try
                            {
                                // The first '..' strips the assembly file name from Location and
                                // the second leaves its folder, so the script is looked for in a
                                // 'dcmcms' folder beside the assembly's folder.
                                string path = System.IO.Path.GetFullPath(Assembly.GetExecutingAssembly().Location + relativeToDcmcmsJs);
                                installed_ = System.IO.File.Exists(path);

                                // Fallback: an __AssemblyInfo__.ini next to the assembly is read
                                // as UTF-16, and the first line containing 'file:' is taken from
                                // that point as a URI, with the same relative path appended; its
                                // local path is then checked instead.
                                if (installed_ != true)
                                {
                                    string aiPath = System.IO.Path.GetFullPath(Assembly.GetExecutingAssembly().Location + relativeToAssemblyInfo);

                                    if (System.IO.File.Exists(aiPath))
                                    {
                                        using (System.IO.StreamReader sr = new System.IO.StreamReader(aiPath, Encoding.Unicode))
                                        {
                                            string line;

                                            while ((line = sr.ReadLine()) != null)
                                            {
                                                int offset = line.IndexOf("file:");
                                                if (offset >= 0)
                                                {
                                                    // Trailing blanks, line breaks and NUL characters
                                                    // are trimmed before the URI is built, and only the
                                                    // first 'file:' line is used.
                                                    Uri uri = new Uri(line.Substring(offset).TrimEnd(new char[] { ' ', '\t', '\r', '\n', '\0' }) + relativeToDcmcmsJs);
                                                    path = uri.LocalPath;
                                                    installed_ = File.Exists(path);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                IpcObjectSingleton<Logger>.instance.Warn(ex);
                                // Any failure during the check is logged and cached as not
                                // installed, so it is not retried.
                                installed_ = false;
                            }
                        }
                    }
                }
                return installed_ as bool? ?? default(bool);
            }
        }

        public static System.Collections.Hashtable Request(int timeout, System.Collections.Hashtable request)
        {
            string requestStr, responseStr;
            System.Collections.Hashtable hashReqStr = new System.Collections.Hashtable();
            string guid = Guid.NewGuid().ToString();
            string message;

            try
            {
                hashReqStr["id"] = guid;
                // Converts milliseconds to whole seconds, rounding up: 2500 gives 2 + 1 = 3, 2000
                // gives 2, and 1 gives 1.
                hashReqStr["timeout"] = (timeout / 1000) + ((timeout % 1000) > 0 ? 1 : 0);
                hashReqStr["request"] = request;
                requestStr = JSON.stringify(hashReqStr);

                byte[] requestBuf = Encoding.UTF8.GetBytes(requestStr);
                Uri uri = new Uri(cometUri);
                HttpWebRequest req = HttpWebRequest.Create(uri) as HttpWebRequest;
                req.Credentials = CredentialCache.DefaultCredentials;
                req.UserAgent = "DCM/1.8";
                req.Timeout = timeout;
                req.Method = "POST";
                req.ContentLength = requestBuf.Length;
                req.ContentType = "application/json";
                // Disables Expect: 100-continue for this endpoint, so the POST body goes out at
                // once instead of waiting for an interim reply.
                ServicePointManager.FindServicePoint(uri).Expect100Continue = false;
                using (Stream stm = req.GetRequestStream())
                {
                    stm.WriteTimeout = timeout;
                    stm.Write(requestBuf, 0, requestBuf.Length);
                }

                using (WebResponse res = req.GetResponse())
                {
                    using (Stream stm = res.GetResponseStream())
                    {
                        using (StreamReader sr = new StreamReader(stm, Encoding.UTF8))
                        {
                            stm.ReadTimeout = timeout;
                            responseStr = sr.ReadToEnd();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any transport, timeout or HTTP error status is wrapped, with the original kept
                // as the inner exception.
                throw new DcmcmsException("request error", ex);
            }

            try
            {
                hashReqStr = JSON.parse(responseStr, true) as Hashtable;
                // The reply must echo the GUID sent and hold a 'response' table; otherwise the raw
                // text becomes the error message.
                if (hashReqStr != null && hashReqStr.Contains("id") && hashReqStr["id"] as string == guid &&
                    hashReqStr.Contains("response") && hashReqStr["response"] is Hashtable)
                {
                    return (Hashtable)hashReqStr["response"];
                }
                // Long replies are cut to 97 characters plus '...', so the message text is at most
                // 100 characters.
                message = (responseStr.Length <= 100) ? responseStr : responseStr.Substring(0, 97) + "...";
            }
            catch (FormatException ex)
            {
                // A parse failure reports the parser's message; other exception types from
                // JSON.parse propagate unchanged.
                message = ex.Message;
            }

            throw new DcmcmsException("malformed response: " + message);
        }

        public static System.Collections.ArrayList EnumerateRequest(int timeout)
        {
            System.Collections.Hashtable request = new System.Collections.Hashtable();
            request["type"] = "enumerate";

            System.Collections.Hashtable response = Request(timeout, request);
            // A reply without 'list' gives null, which AccessorFactory treats as no match; a
            // 'list' of another type also gives null through the as cast.
            if (response == null || !response.Contains("list")) return null;

            return response["list"] as System.Collections.ArrayList;
        }

        public static string HttpRelayRequest(int timeout, string id, string method, string location, string user, string pass, System.Collections.Hashtable headers, byte[] reqbody, System.Text.Encoding defenc)
        {
            Hashtable response = HttpRelay(timeout, id, method, location, user, pass, headers, reqbody, defenc);
            string responseBody = GetBodyString(response, defenc);

            // The body is decoded with defenc as the fallback charset, and a body that is missing
            // or has an unrecognized body_encoding throws.
            if (responseBody == null) throw new DcmcmsException("failed to stringify response body");
            return responseBody;
        }

        /// <summary>
        /// Same request; headers and body go out and come back holding the response's, and
        /// encoding (the fallback charset) comes back as the response's.
        /// </summary>
        public static void HttpRelayRequest(int timeout, string id, string method, string location, string user, string pass, ref Hashtable headers, ref byte[] body, ref Encoding encoding)
        {
            Hashtable response = HttpRelay(timeout, id, method, location, user, pass, headers, body, encoding);
            Encoding resEncoding = GetEncoding(response, encoding);
            string responseBody = GetBodyString(response, resEncoding);

            if (responseBody == null) throw new DcmcmsException("failed to read response body");
            // A base64 body is returned as its original bytes; a plain body is re-encoded with the
            // response charset, so its bytes follow that charset.
            body = StringExtensions.CompareNoCase(response["body_encoding"] as string, "base64") == 0
                ? Convert.FromBase64String((string)response["body"])
                : resEncoding.GetBytes(responseBody);
            encoding = resEncoding;
            // Headers are replaced with the response's, or with an empty table when the response
            // has none, so the caller never receives null.
            headers = response["headers"] as Hashtable ?? new Hashtable();
        }

        /// <summary>
        /// Sends the request, follows redirects and returns the final response; a code other than
        /// 200 throws DcmcmsHttpRelayException with the body as message.
        /// </summary>
        private static Hashtable HttpRelay(int timeout, string id, string method, string location, string user, string pass, Hashtable headers, byte[] reqbody, Encoding defenc)
        {
            // Target id, method and location are required; user, pass, headers and body are sent
            // only when non-null.
            if (StringExtensions.IsNullOrEmpty(id)) throw new DcmcmsException("malformed request: missing target id");
            if (StringExtensions.IsNullOrEmpty(method)) throw new DcmcmsException("malformed request: missing method");
            if (StringExtensions.IsNullOrEmpty(location)) throw new DcmcmsException("malformed request: missing location");

            // One TimeKeeper budget covers the first request and every redirect hop, each using
            // the time that remains.
            TimeKeeper timer = new TimeKeeper(timeout);
            Hashtable request = new Hashtable();
            request["type"] = "http_relay";
            request["for"] = id;
            request["method"] = method;
            request["location"] = location;
            if (user != null) request["user"] = user;
            if (pass != null) request["pass"] = pass;
            if (headers != null) request["headers"] = headers;
            if (reqbody != null)
            {
                // A body is sent as text only when the request's Content-Type declares
                // charset=utf-8; any other body, including one with no Content-Type, is sent
                // base64-encoded with body_encoding set.
                if (headers != null
                    && headers.Contains("Content-Type")
                    && headers["Content-Type"] is string
                    && ((string)headers["Content-Type"]).IndexOf("charset=utf-8", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    request["body"] = System.Text.Encoding.UTF8.GetString(reqbody);
                }
                else
                {
                    request["body"] = Convert.ToBase64String(reqbody, 0, reqbody.Length);
                    request["body_encoding"] = "base64";
                }
            }

            Hashtable response;
            string responseBody;
            HttpStatusCode responseCode;
            for (; ; )
            {
                response = Request(timer.remain, request);

                // The body is decoded on every pass, so the final response's text is ready for the
                // error path below.
                responseBody = GetBodyString(response, defenc);
                // A missing code becomes 0, which is rejected as malformed.
                responseCode = (HttpStatusCode)(response.Contains("code") ? ConvertExtensions.TryInt32(response["code"], 0) : 0);
                if ((int)responseCode == 0)
                {
                    throw new DcmcmsException("malformed response: missing code");
                }
                // Only 3xx codes continue the loop; for example, a 302 with a location header
                // sends the same request to the new location, while a 302 without one ends the
                // loop and then fails the 200 check below.
                if (((int)responseCode / 100) != 3) break;

                location = GetLocationString(location, response);
                if (StringExtensions.IsNullOrEmpty(location)) break;

                request["location"] = location;
            }

            // Any code but exactly 200, including other 2xx codes, throws DcmcmsHttpRelayException
            // with the body text, or empty text, as the message.
            if (responseCode != HttpStatusCode.OK)
            {
                if (responseBody == null) responseBody = "";
                throw new DcmcmsHttpRelayException(responseCode, responseBody);
            }

            return response;
        }

        protected static string GetBodyString(Hashtable response, Encoding defenc)
        {
            // Returns null when there is no string body, or when body_encoding is present but is
            // not a string or not a known value.
            if (!response.Contains("body") || !(response["body"] is string)) return null;
            if (!response.Contains("body_encoding")) return (string)response["body"];
            if (!(response["body_encoding"] is string)) return null;

            string encoding = (string)response["body_encoding"];
            // 'none' and an absent body_encoding both mean the body is already text.
            if (StringExtensions.CompareNoCase(encoding, "none") == 0)
            {
                return (string)response["body"];
            }
            if (StringExtensions.CompareNoCase(encoding, "base64") == 0)
            {
                // Base64 bodies are decoded to bytes and turned into text with the charset from
                // the response's Content-Type, or with defenc.
                return GetEncoding(response, defenc).GetString(Convert.FromBase64String((string)response["body"]));
            }
            return null;
        }

        protected static Encoding GetEncoding(Hashtable response, Encoding defenc)
        {
            // A null defenc falls back to UTF-8, so this never returns null.
            if (defenc == null) defenc = Encoding.UTF8;

            if (!response.Contains("headers") || !(response["headers"] is Hashtable)) return defenc;
            Hashtable headers = (Hashtable)response["headers"];

            if (!headers.Contains("Content-Type") || !(headers["Content-Type"] is string)) return defenc;
            string contentType = (string)headers["Content-Type"];

            // Only text-like types, those containing 'text', 'javascript' or 'xml', have their
            // charset read; for example, 'image/png' returns defenc even with a charset.
            if (contentType.IndexOf("text", StringComparison.OrdinalIgnoreCase) < 0 &&
                contentType.IndexOf("javascript", StringComparison.OrdinalIgnoreCase) < 0 &&
                contentType.IndexOf("xml", StringComparison.OrdinalIgnoreCase) < 0)
            {
                return defenc;
            }

            int offset = contentType.IndexOf("charset=", StringComparison.OrdinalIgnoreCase);
            if (offset < 0) return defenc;

            offset += "charset=".Length;
            // Takes everything after 'charset=' minus trailing ';', spaces and tabs, so
            // 'text/html; charset=iso-8859-1' yields 'iso-8859-1'.
            string charset = contentType.Substring(offset).TrimEnd(new char[] { ';', ' ', '\t' });

            try
            {
                return Encoding.GetEncoding(charset);
            }
            catch (ArgumentException)
            {
                // An unknown charset name falls back to defenc instead of failing the relay.
                return defenc;
            }
        }

        protected static string GetLocationString(string original, Hashtable response)
        {
            if (!response.Contains("headers") || !(response["headers"] is Hashtable)) return null;
            Hashtable headers = (Hashtable)response["headers"];

            // The key is looked up as lowercase 'location'; a missing, non-string or unparsable
            // value returns null and ends redirect following.
            if (!headers.Contains("location") || !(headers["location"] is string)) return null;
            Uri location;
            if (!Uri.TryCreate((string)headers["location"], UriKind.RelativeOrAbsolute, out location)) return null;

            if (location.IsAbsoluteUri) return location.AbsoluteUri;

            Uri uri;
            if (!Uri.TryCreate(original, UriKind.Absolute, out uri) || !uri.IsAbsoluteUri) return null;

            string relativePath = location.ToString();
            // A relative location is joined to the original's scheme and authority at the root:
            // 'c/d' becomes '/c/d' there, rather than being resolved beside the original path.
            return uri.Scheme + "://" + uri.Authority + (relativePath.StartsWith("/") ? relativePath : "/" + relativePath);
        }
    }
}

/*
 * Relays an incoming WCF web request to a device and streams the device's reply back. Relay reads
 * the current WebOperationContext and asks RequestFactory to parse the step number and the leading
 * authority segment of the path. RequestFactory returns an IRequest: an HttpWebRequest-based
 * Request, or a DcmcmsRequest when the host is six hex byte pairs reached through the Dcmcms
 * utility. Either one copies permitted request headers, sends the body, copies response headers
 * back, and returns the reply body. Every failure leaves Relay as a WebFaultException<string>, and
 * existing faults pass through unchanged.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.ServiceModel.Web;
using System.Text;
using SELREVIO_VERSION_1_1_UTIL = SELREVIO.version_1_1.util;

namespace SELREVIO.stream_relay
{
	public class Helper
	{
		/// <summary>
		/// Rebuilds the query string from the matched URI template so it can be appended to the
		/// target URI. Returns null without a request context, "" when there are no parameters, and
		/// otherwise "?" plus escaped pairs. A key with a null value is written without "=", so a=1
		/// and b give "?a=1&amp;b".
		/// </summary>
		protected string Query
		{ 
			get {
				var context = WebOperationContext.Current;

				if (context == null || context.IncomingRequest == null
				 || context.IncomingRequest.UriTemplateMatch == null
				 || context.IncomingRequest.UriTemplateMatch.QueryParameters == null)
					return null;

				var bld = new StringBuilder();

				foreach (var key in context.IncomingRequest.UriTemplateMatch.QueryParameters.Keys)
				{
					var val = context.IncomingRequest.UriTemplateMatch.QueryParameters[key as string];

					bld.Append(Uri.EscapeDataString(key as string));
					if (val != null)
					{
						bld.Append('=');
						bld.Append(Uri.EscapeDataString(val));
					}
					bld.Append('&');
				}

				// Drops the '&' appended after the last pair.
				return bld.Length > 0 ? "?" + bld.ToString(0, bld.Length - 1) : "";
			}
		}

		/// <summary>
		/// Method and body go to the target, while step and path choose the target through
		/// RequestFactory. The same 60000 timeout is passed both to the device lookup and to the
		/// request body write.
		/// </summary>
		protected Stream Relay(string method, string step, string path, Stream body)
		{
			try
			{
				var timeout = 60000;

				var context = WebOperationContext.Current;

				if (context == null || context.IncomingRequest == null || context.OutgoingRequest == null)
					throw new WebFaultException<string>("missing context", HttpStatusCode.InternalServerError);

				return
					Helper.RequestFactory.GetRequest(timeout, method, step, path, Query)
					.GetResponse(timeout, body , context.IncomingRequest.Headers, context.OutgoingResponse.Headers);
			}
			catch (Exception ex)
			{
				// A 400 from RequestFactory, a WebException without a response, or any other error
				// ends up here. CreateWebFaultException keeps existing faults and wraps the rest
				// as 500.
				throw CreateWebFaultException("", HttpStatusCode.InternalServerError, ex);
			}
		}

		/// <summary>
		/// Faults are returned as they are so their status code survives. Otherwise the message is
		/// followed by each exception in the InnerException chain as [TypeName]Message, joined by
		/// ";\n". With an empty message, an InvalidOperationException "a" wrapping an IOException
		/// "b" gives "[InvalidOperationException]a;\n[IOException]b".
		/// </summary>
		private static Exception CreateWebFaultException(string message, HttpStatusCode code, Exception ex)
		{
			if (ex != null)
			{
				if (ex is WebFaultException)		return ex;
				if (ex is WebFaultException<string>)	return ex;
			}

			var result = new StringBuilder(message);

			while (ex != null)
			{
				if (result.Length > 0)
					result.Append(";\n");

				result.Append('[');
				result.Append(ex.GetType().Name);
				result.Append(']');
				result.Append(ex.Message);

				ex = ex.InnerException;
			}

			return new WebFaultException<string>(result.ToString(), code);
		}

		/// <summary>
		/// Splits an authority such as "user:pass@host:port" into unescaped parts; any part that is
		/// absent stays "".
		/// </summary>
		public class Authority
		{
			public string user = "";

			public string pass = "";

			public string host = "";

			public string port = "";

			public Authority(string authority)
			{
				// The last '@' ends the user info, so any earlier '@' stays inside it. Within the
				// user info, the first ':' splits the user from the password.
				int separator = authority.LastIndexOf('@');

				if (separator >= 0)
				{
					var userinfo = authority.Substring(0, separator);
					authority = authority.Substring(separator + 1);
					separator = userinfo.IndexOf(':');
					if (separator >= 0)
					{
						this.pass = Uri.UnescapeDataString(userinfo.Substring(separator + 1));
						userinfo = userinfo.Substring(0, separator);
					}
					this.user = Uri.UnescapeDataString(userinfo);
				}

				// A bracketed IPv6 host only looks for a port colon after ']'. For "[::1]:8080"
				// the ']' is at 4 and the colon at 5 is also the last one, so port is "8080" and
				// host is "[::1]" with its brackets kept.
				if (authority.Length > 1 && authority[0] == '[')
				{
					separator = authority.IndexOf(']');
					if (separator > 0)
						separator = authority.IndexOf(':', separator);
				}
				else
				{
					separator = authority.IndexOf(':');
				}

				// A port is taken only when the found colon is the last colon. An unbracketed
				// "::1" (first colon 0, last 2) therefore stays whole as the host with no port.
				if (separator >= 0 && authority.LastIndexOf(':') == separator)
				{
					this.port = Uri.UnescapeDataString(authority.Substring(separator + 1));
					authority = authority.Substring(0, separator);
				}

				this.host = Uri.UnescapeDataString(authority);
			}

			/// <summary>
			/// GetUri calls this with user info left out. A bracketed host longer than three
			/// characters is written unescaped so its colons survive; other hosts and the port are
			/// escaped.
			/// </summary>
			public string ToString(bool ignoreUserInfo)
			{
				var result = new StringBuilder();

				if (!ignoreUserInfo && !string.IsNullOrEmpty(user))
				{
					result.Append(Uri.EscapeDataString(user));
					if (!string.IsNullOrEmpty(pass))
					{
						result.Append(':');
						result.Append(Uri.EscapeDataString(pass));
					}
					result.Append('@');
				}

				if (host.Length > 3 && host[0] == '[' && host[host.Length - 1] == ']')
				{
					result.Append('[');
					result.Append(host.Substring(1, host.Length - 2));
					result.Append(']');
				}
				else
				{
					result.Append(Uri.EscapeDataString(host));
				}

				if (!string.IsNullOrEmpty(port))
				{
					result.Append(':');
					result.Append(Uri.EscapeDataString(port));
				}

				return result.ToString();
			}

			public override string ToString()
			{
				return ToString(false);
			}
		}

		private class Request : IRequest
		{
			private HttpWebRequest req;

			/// <summary>
			/// The authority's credentials are offered for Basic, NTLM and Negotiate. They are
			/// keyed to the root of the target's scheme and authority, so they apply to any path
			/// there.
			/// </summary>
			public Request(string method, Uri uri, string user, string pass)
			{
				Uri url = new Uri(uri.Scheme + "://" + uri.Authority + "/");
				CredentialCache cCaches = new CredentialCache();
				cCaches.Add(url, "Basic",     new NetworkCredential(user, pass));
				cCaches.Add(url, "NTLM",      new NetworkCredential(user, pass));
				cCaches.Add(url, "Negotiate", new NetworkCredential(user, pass));

				this.req = WebRequest.Create(uri) as HttpWebRequest;
				this.req.Method = method;
				this.req.Credentials = cCaches;
			}

			/// <summary>
			/// Headers are set and the body is written and closed before GetResponse, as
			/// HttpWebRequest requires. A WebException that carries a response is treated as a
			/// normal reply, so the device's error status and body reach the client. One without a
			/// response is rethrown to Relay.
			/// </summary>
			public Stream GetResponse(int timeout, Stream body, WebHeaderCollection reqHeaders, WebHeaderCollection resHeaders)
			{
				try
				{
					SetRequestHeaders(this.req, reqHeaders);
					AddVia(this.req.Headers);

					if (body != null)
					{
						using (Stream reqStream = this.req.GetRequestStream())
						{
							reqStream.WriteTimeout = timeout;
							body.CopyTo(reqStream);
						}
					}
					
					HttpWebResponse res = this.req.GetResponse() as HttpWebResponse;

					return CreateResponse(res, resHeaders);
				}
				catch (WebException ex)
				{
					HttpWebResponse _res = ex.Response as HttpWebResponse;

					if (_res != null)
						return CreateResponse(_res, resHeaders);

					throw;
				}
			}

			/// <summary>
			/// Returns the live response stream; reading and closing it is left to the caller.
			/// </summary>
			private Stream CreateResponse(HttpWebResponse res, WebHeaderCollection resHeaders)
			{
				if (resHeaders != null)
				{
					SetResponseHeader(res, resHeaders);
					AddVia(resHeaders);
				}
				if (WebOperationContext.Current != null)
					WebOperationContext.Current.OutgoingResponse.StatusCode = res.StatusCode; // the device's status, an error too

				return res.GetResponseStream();
			}

			/// <summary>
			/// Walks every HttpRequestHeader name. Headers that HttpWebRequest controls are either
			/// set through its properties or skipped. Authorization is dropped, so only the
			/// credentials built in the constructor are sent.
			/// </summary>
			private void SetRequestHeaders(HttpWebRequest req, WebHeaderCollection headers)
			{
				if (req == null || headers == null)
					return;

				foreach (HttpRequestHeader key in Enum.GetValues(typeof(HttpRequestHeader)))
				{
					var val = headers[key];

					if (val == null)
						continue;

					if (key == HttpRequestHeader.Authorization)
						continue;
					if (key == HttpRequestHeader.Accept)
					{
						req.Accept = val;
						continue;
					}
					if (key == HttpRequestHeader.Connection)
						continue;
					if (key == HttpRequestHeader.ContentLength)
						continue;
					if (key == HttpRequestHeader.ContentType)
					{
						req.ContentType = val;
						continue;
					}
					if (key == HttpRequestHeader.Date)
						continue;
					if (key == HttpRequestHeader.Expect)
						continue;
					if (key == HttpRequestHeader.Host)
						continue;
					if (key == HttpRequestHeader.IfModifiedSince)
						continue;
					if (key == HttpRequestHeader.Range)
						continue;
					if (key == HttpRequestHeader.Referer)
						continue;
					// Any Transfer-Encoding turns on chunked sending. HttpWebRequest rejects a
					// TransferEncoding value that contains "chunked", so the value is set only for
					// other encodings.
					if (key == HttpRequestHeader.TransferEncoding)
					{
						req.SendChunked = true;
						if (val.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) < 0)
							req.TransferEncoding = val;
						continue;
					}
					if (key == HttpRequestHeader.UserAgent)
					{
						req.UserAgent = val;
						continue;
					}

					req.Headers[key] = val;
				}
			}

			/// <summary>
			/// Copies each known response header. Content-Disposition is not a member of
			/// HttpResponseHeader, so it is copied by name afterwards.
			/// </summary>
			private void SetResponseHeader(HttpWebResponse res, WebHeaderCollection headers)
			{
				if (res == null || headers == null)
					return;

				foreach (HttpResponseHeader key in Enum.GetValues(typeof(HttpResponseHeader)))
				{
					var val = res.Headers[key];

					if (val == null)
						continue;

					headers[key] = val;
				}

				var value = res.Headers.Get("Content-Disposition");
				headers.Set("Content-Disposition", value);
			}

			private void AddVia(WebHeaderCollection headers)
			{
			}
		}

		private class DcmcmsRequest : IRequest
		{
			string targetId;
			string method;
			Uri uri;
			string user;
			string pass;

			/// <summary>
			/// Only stores the arguments; all work happens in GetResponse.
			/// </summary>
			public DcmcmsRequest(string targetId, string method, Uri uri, string user, string pass)
			{
				this.targetId = targetId;
				this.method = method;
				this.uri    = uri;
				this.user   = user;
				this.pass   = pass;
			}

			/// <summary>
			/// The body is read fully into a byte array so Content-Length can be set.
			/// HttpRelayRequest then replaces headers, content and encoding by reference with the
			/// reply, which is returned in a MemoryStream rewound to position 0.
			/// </summary>
			public Stream GetResponse(int timeout, Stream body, WebHeaderCollection reqHeaders, WebHeaderCollection resHeaders)
			{
				try
				{
					Hashtable headers = GetRequestHeaders(reqHeaders);
					AddVia(ref headers);

					byte[] content = null;

					if (body != null)
					{
						using (var ms = new MemoryStream()) {
							body.CopyTo(ms);
							// MemoryStream.ToArray still works after Close, so the buffer can be
							// read after closing.
							ms.Close();
							content = ms.ToArray();
						}

						headers["Content-Length"] = content.Length.ToString();
					}

					var encoding = Encoding.UTF8;
	
					SELREVIO.version_1_1.util.Dcmcms.HttpRelayRequest(timeout, targetId, method, uri.ToString(), user, pass, ref headers, ref content, ref encoding);

					AddVia(ref headers);

					SetResponseHeaders(headers, resHeaders);

					var res = new MemoryStream();
					res.Write(content, 0, content.Length);
					res.Position = 0;

					return res;
				}
				catch (SELREVIO_VERSION_1_1_UTIL.DcmcmsHttpRelayException ex)
				{
					throw new WebFaultException<string>(ex.Message, ex.StatusCode); // the device's status
				}
			}

			/// <summary>
			/// Copies request headers into a Hashtable. Entries with an empty name or a null value
			/// are left out, as are those named in SKIP.
			/// </summary>
			private Hashtable GetRequestHeaders(WebHeaderCollection reqHeaders)
			{
				var headers = new Hashtable();

				if (reqHeaders != null)
				{
					var SKIP = new string[]
					{
						"Authorization",
						"Connection",
						"Content-Length",
						"Date",
						"Expect",
						"Host",
						"If-Modified-Since",
						"Range",
						"Referer",
					};

					for (int i = 0; i < reqHeaders.Count; i++)
					{
						var key = reqHeaders.GetKey(i);
						var val = reqHeaders.Get(i);

						if (key.IsNullOrEmpty() || val == null)
							continue;

						if (key.IsEqualOneOf(SKIP, true))
							continue;

						headers[key] = val;
					}
				}

				return headers;
			}

			/// <summary>
			/// Writes each reply header with a non-empty string key and a non-null string value
			/// into the outgoing response, replacing any existing value.
			/// </summary>
			private void SetResponseHeaders(Hashtable headers, WebHeaderCollection resHeaders)
			{
				if (headers != null && resHeaders != null)
				{
					foreach (DictionaryEntry entry in headers)
					{
						var key = entry.Key as string;
						var val = entry.Value as string;
						if (!key.IsNullOrEmpty() && val != null)
						{
							resHeaders.Set(key, val);
						}
					}
				}
			}

			private void AddVia(ref Hashtable headers)
			{
			}
		}

		static class RequestFactory
		{
			/// <summary>
			/// Parses step as a 1-based number and turns the first path segment into the authority.
			/// For step "2" and path "dev:8080/a/b", no is 1, the authority is "dev:8080" and the
			/// path becomes "/selrevio/relay/1/a/b". Step "1" keeps "/a/b", step "0" or a
			/// non-number gives a 400 fault, and a path with no further '/' becomes "/".
			/// </summary>
			public static IRequest GetRequest(int timeout, string method, string step, string path, string query)
			{
				int no;

				if (!int.TryParse(step, out no) || --no < 0)
					throw CreateWebFaultException("malformed request", HttpStatusCode.BadRequest, null);

				int separator = path.IndexOf('/', 1);
				
				var authority = new Authority(separator < 0 ? path : path.Substring(0, separator));

				path = (no > 0 ? "/selrevio/relay/" + no.ToString() : "")
					 + (separator < 0 ? "/" : path.Substring(separator));

				// A host like "00-11-22-33-44-55" is turned into colon form and looked up among
				// the Dcmcms clients. The request then targets localhost on the default port,
				// carrying the client id found.
				if (IsDcmcmsTarget(authority.host))
				{
					string target = GetDcmcmsTargetId(timeout, authority.host.Replace('-', ':'));

					authority.host = "localhost";
					authority.port = "";
				
					return new DcmcmsRequest(target, method, GetUri(authority, path, query), authority.user, authority.pass);
				}

				return new Request(method, GetUri(authority, path, query), authority.user, authority.pass);
			}

			private static Uri GetUri(Authority authority, string path, string query)
			{
				var bld = new StringBuilder();
				bld.Append(authority.port == "" || authority.port == "80" ? Uri.UriSchemeHttp : Uri.UriSchemeHttps);
				bld.Append("://");
				bld.Append(authority.ToString(true));
				bld.Append(path);
				bld.Append(query);
				return new Uri(bld.ToString());
			}

			private static bool IsDcmcmsTarget(string target)
			{
				// Six two-digit hex pairs, each separator being ':' or '-'.
				return target.IsMatch("^([0-9a-fA-F]{2}[:-]){5}([0-9a-fA-F]{2})$");
			}

			/// <summary>
			/// Returns the id of the first client whose property table has an "eigenvalue" equal to
			/// target under CompareNoCase. Entries missing id, property or eigenvalue are skipped,
			/// and null is returned when nothing matches.
			/// </summary>
			private static string GetDcmcmsTargetId(int timeout, string target)
			{
				var clients = SELREVIO.version_1_1.util.Dcmcms.EnumerateRequest(timeout);

				if (clients == null)
					return null;

				for (int i = 0, n = clients.Count; i < n; i++)
				{
					var client = clients[i] as Hashtable;
					if (client == null || !client.Contains("id") || !client.Contains("property"))
						continue;

					var prop = client["property"] as Hashtable;
					if (prop == null || !prop.Contains("eigenvalue"))
						continue;

					if ((prop["eigenvalue"] as string).CompareNoCase(target) == 0)
						return client["id"] as string;
				}

				return null;
			}
		}

		/// <summary>
		/// Shared by both relay kinds: send the body with filtered request headers, fill
		/// resHeaders, and return the reply body.
		/// </summary>
		interface IRequest
		{
			Stream GetResponse(int timeout, Stream body, WebHeaderCollection reqHeaders, WebHeaderCollection resHeaders);
		}
	}
}

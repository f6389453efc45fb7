/*
 * Base for REST operation handlers that read the current WCF web request and shape its response.
 * Protected helpers pull query parameters (several accept a list of alias names, and the first
 * match wins), read the request method, URI, Content-Type and caller address, and set response
 * headers. The relay properties feed CreateAccessor, which hands host, user, password and the
 * registry proxy to AccessorFactory. Every member reads WebOperationContext.Current or
 * OperationContext.Current, so each gives useful values only while a request is being handled and
 * otherwise falls back to null, a default or a no-op. Failures are turned into
 * WebProtocolException objects whose body is a SELREVIO_ERROR.
 */
using System;
using System.Net;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;

using SELREVIO.ipc;
using SELREVIO.version_1_0.util;

namespace SELREVIO.version_1_0
{
    public class WebOperationHelper
    {
        protected static class ContentTypes
        {
            public const string TextPlain = "text/plain; charset=utf-8";
            public const string TextXsd = "text/xsd; charset=utf-8";
            public const string ApplicationXml = "application/xml; charset=utf-8";
            public const string ApplicationZip = "application/zip";
        }

        protected string Query(string name)
        {
            return Query(name, null);
        }

        protected string Query(string name, string def)
        {
            // Each link of the context chain is checked, so a call outside a request, or on a
            // request without a URI template match, yields the default instead of throwing.
            WebOperationContext current = WebOperationContext.Current;
            string value = ((current != null)
                 && (current.IncomingRequest != null)
                 && (current.IncomingRequest.UriTemplateMatch != null)
                 && (current.IncomingRequest.UriTemplateMatch.QueryParameters != null))
                        ? current.IncomingRequest.UriTemplateMatch.QueryParameters[name]
                        : null;
            // An empty parameter counts as absent, so '?name=' also returns def.
            return (!StringExtensions.IsNullOrEmpty(value)) ? value : def;
        }

        protected string Query(string[] names)
        {
            return Query(names, null);
        }

        protected string Query(string[] names, string def)
        {
            // Names are tried in array order and the first one with a non-empty value wins; for
            // example, RelayHost prefers 'host' over 'relay_host' when both are present.
            foreach (string name in names)
            {
                string value = Query(name);
                if (value != null) return value;
            }
            return def;
        }

        protected int Expanded(int def = int.MaxValue)
        {
            string value = Query("expanded");

            // At most Int32.MaxValue - 1, so a caller can add one level without overflow.
            if (StringExtensions.CompareNoCase(value, "true") == 0)
            {
                // 'true' in any letter case means fully expanded.
                return Int32.MaxValue - 1;
            }

            if (StringExtensions.CompareNoCase(value, "false") == 0)
            {
                return 0;
            }

            // The Math.Min cap applies to whatever TryInt32 returns, including def, so a def of
            // int.MaxValue comes back as Int32.MaxValue - 1.
            return Math.Min(ConvertExtensions.TryInt32(value, def), Int32.MaxValue - 1);
        }

        protected bool Commit
        {
            get
            {
                string value = Query("commit");
                // Commit defaults to true: a missing or empty 'commit', or 'true' in any case,
                // gives true, while any other value, such as 'false' or '1', gives false.
                return (StringExtensions.IsNullOrEmpty(value) || StringExtensions.CompareNoCase(value, "true") == 0);
            }
        }

        protected int RelayTimeout
        {
            get
            {
                // 10000 is the fallback handed to TryInt32 when neither 'timeout' nor
                // 'relay_timeout' is given.
                return ConvertExtensions.TryInt32(Query(new string[] { "timeout", "relay_timeout" }), 10000);
            }
        }

        protected string RelayHost
        {
            get
            {
                return Query(new string[] { "host", "target", "source", "relay_host", "relay_target", "relay_source" });
            }
        }

        protected string RelayUser
        {
            get
            {
                // Falls back to 'admin' when no user alias is supplied; host and password have no
                // fallback and come back null.
                return Query(new string[] { "user", "user_name", "username", "relay_user", "relay_user_name" }, "admin");
            }
        }

        protected string RelayPass
        {
            get
            {
                return Query(new string[] { "pass", "password", "relay_pass", "relay_password" });
            }
        }

        protected IAccessor CreateAccessor(int timeout)
        {
            // Reads the relay query properties at call time, so it must run inside the request
            // whose parameters name the target.
            return AccessorFactory.Create(timeout, this.RelayHost, this.RelayUser, this.RelayPass, RegistryDCM.Proxy);
        }

        protected string ContentType
        {
            get
            {
                WebOperationContext current = WebOperationContext.Current;
                // The getter reports the incoming request's Content-Type, while the setter writes
                // the outgoing response's; the two are different headers.
                return (current != null && current.IncomingRequest != null) ? current.IncomingRequest.ContentType : null;
            }
            set
            {
                // A null RequestUri means no template-matched request is in progress, and the
                // setter then does nothing.
                if (this.RequestUri == null) return;

                WebOperationContext current = WebOperationContext.Current;
                if (current == null || current.OutgoingResponse == null) return;

                current.OutgoingResponse.ContentType = value;
            }
        }

        protected string ContentDisposition
        {
            set
            {
                if (this.RequestUri == null) return;

                WebOperationContext current = WebOperationContext.Current;
                if (current == null || current.OutgoingResponse == null) return;

                // Set replaces any existing Content-Disposition header rather than adding a second
                // one.
                current.OutgoingResponse.Headers.Set("Content-Disposition", value);
            }
        }

        protected Encoding ContentEncoding
        {
            get
            {
                // The charset comes from the incoming Content-Type; a missing header, or one
                // without 'charset=', yields UTF-8.
                string value = this.ContentType;
                if (StringExtensions.IsNullOrEmpty(value)) return Encoding.UTF8;

                int offset = value.IndexOf("charset=", StringComparison.CurrentCultureIgnoreCase);
                if (offset < 0) return Encoding.UTF8;

                // Everything after 'charset=' is taken, with trailing semicolons and blanks
                // trimmed; for example, 'text/xml; charset=utf-16;' gives 'utf-16'.
                string charset = value.Substring(offset + "charset=".Length).TrimEnd(new char[] { ';', ' ', '\t' });

                try
                {
                    return Encoding.GetEncoding(charset);
                }
                catch (ArgumentException ex)
                {
                    // An unknown charset name is logged as a warning and UTF-8 is used instead of
                    // failing the request.
                    IpcObjectSingleton<Logger>.instance.Warn(ex);
                    return Encoding.UTF8;
                }
            }
        }

        protected string Method
        {
            get
            {
                WebOperationContext current = WebOperationContext.Current;
                return (current != null && current.IncomingRequest != null) ? current.IncomingRequest.Method : null;
            }
        }

        protected Uri RequestUri
        {
            get
            {
                WebOperationContext current = WebOperationContext.Current;
                return (current != null
                    && current.IncomingRequest != null
                    && current.IncomingRequest.UriTemplateMatch != null) ? current.IncomingRequest.UriTemplateMatch.RequestUri : null;
            }
        }

        protected string RequestPath
        {
            get
            {
                WebOperationContext current = WebOperationContext.Current;
                return (current != null
                    && current.IncomingRequest != null
                    && current.IncomingRequest.UriTemplateMatch != null
                    && current.IncomingRequest.UriTemplateMatch.RequestUri != null) ? StringExtensions.RemoveAfter(current.IncomingRequest.UriTemplateMatch.RequestUri.PathAndQuery, '?') : null;
            }
        }

        protected string RemoteAddress
        {
            get
            {
                OperationContext current = OperationContext.Current;
                if (current == null) return null;

                // The channel's remote address is preferred; when the channel has none, the client
                // endpoint property that WCF attaches to incoming messages is used.
                if (current.Channel != null && current.Channel.RemoteAddress != null)
                {
                    return current.Channel.RemoteAddress.ToString();
                }

                if (current.IncomingMessageProperties != null)
                {
                    string key = System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name;
                    System.ServiceModel.Channels.RemoteEndpointMessageProperty prop = current.IncomingMessageProperties[key] as System.ServiceModel.Channels.RemoteEndpointMessageProperty;
                    if (prop != null) return prop.Address;
                }
                return null;
            }
        }

        protected WebProtocolException CreateWebProtocolException(HttpStatusCode code, Exception exception)
        {
            // The log line reads like 'GET <uri> - 404 NotFound', with the method and URI part
            // left out when there is no request URI.
            string format = "";
            if (this.RequestUri != null)
            {
                format += string.Concat(this.Method, " ", this.RequestUri.ToString(), " - ");
            }
            format += ((int)code).ToString() + " " + code.ToString();
            IpcObjectSingleton<Logger>.instance.Warn(format, exception);

            version_1_0.SELREVIO_ERROR body = new version_1_0.SELREVIO_ERROR();
            body.code = (int)code;
            body.phrase = code.ToString();
            // Walks the exception and each InnerException, joining entries with ';' and a newline;
            // an InvalidOperationException 'a' wrapping an IOException 'b' gives
            // '[InvalidOperationException]a;', a newline, then '[IOException]b'. A null exception
            // leaves description null.
            for (; exception != null; exception = exception.InnerException)
            {
                if (body.description != null)
                {
                    body.description += ";\n";
                }
                else
                {
                    body.description = "";
                }
                body.description += "[" + exception.GetType().Name + "]";
                body.description += exception.Message;
            }

            // No inner exception is attached, so the returned exception carries only the status
            // code and the SELREVIO_ERROR detail body.
            Exception innerException = null;
            return new WebProtocolException(code, null, body, innerException);
        }

        protected WebProtocolException CreateInternalServerError(Exception exception)
        {
            return CreateWebProtocolException(HttpStatusCode.InternalServerError, exception);
        }
    }
}

// Stand-in for what .NET's WebHttpBehavior does and Mono 6.8's does not, added to the service's
// endpoints by SolsaVik.exe.config (behavior extension "webHttpMono"):
// - an https endpoint gets the https transport its configured binding asks for;
// - typed bodies of an [XmlSerializerFormat] contract are read and written with XmlSerializer
//   (Mono uses DataContractSerializer only), with the URI template's variables and
//   IncomingRequest.UriTemplateMatch set as .NET sets them; a null Stream result is an empty body,
//   a Stream result is closed once written, and a Content-Type set in OutgoingResponse.Headers is
//   its one type;
// - a {*name} variable is bound to the path segments it stands for, as in .NET;
// - an exception that carries a StatusCode (WebFaultException, WebProtocolException) is answered
//   with that status and its detail as the body;
// - HEAD requests, and POST/PUT requests with an empty body or without a content type, reach their
//   operations (Mono's HTTP channel leaves the first two unanswered and dies on the third);
// - a body the reader rejects is answered 400 with the reader's message, as in .NET.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace WebHttpMono
{
    public class WebHttpMonoElement : BehaviorExtensionElement
    {
        public override Type BehaviorType { get { return typeof(WebHttpMonoBehavior); } }

        protected override object CreateBehavior() { return new WebHttpMonoBehavior(); }
    }

    public class WebHttpMonoBehavior : WebHttpBehavior
    {
        // Mono makes a WebHttpBinding's transport in its constructor, so Transport security set by
        // the configuration keeps a plain http transport: the binding is made again with it.
        public override void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            WebHttpBinding binding = endpoint.Binding as WebHttpBinding;
            if (binding != null && binding.Security.Mode == WebHttpSecurityMode.Transport && binding.CreateBindingElements().Find<HttpsTransportBindingElement>() == null)
            {
                endpoint.Binding = new WebHttpBinding(WebHttpSecurityMode.Transport)
                {
                    Name = binding.Name,
                    MaxReceivedMessageSize = binding.MaxReceivedMessageSize,
                    MaxBufferSize = binding.MaxBufferSize,
                    TransferMode = binding.TransferMode,
                    ReaderQuotas = binding.ReaderQuotas,
                };
            }
            base.AddBindingParameters(endpoint, bindingParameters);
        }

        public override void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            base.ApplyDispatchBehavior(endpoint, endpointDispatcher);
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Insert(0, new StatusErrorHandler());
            endpointDispatcher.ChannelDispatcher.Opened += (sender, e) => RequestFixer.Attach((ChannelDispatcher)sender);
        }

        protected override WebHttpDispatchOperationSelector GetOperationSelector(ServiceEndpoint endpoint)
        {
            return new RestoringSelector(endpoint);
        }

        // Mono's HTTP channel makes a message only for GET, DELETE, OPTIONS (empty) and POST, PUT
        // (read with the content type's reader, which fails on an empty XML body and throws on a
        // missing type, and drops a request whose XML body is not well-formed). Before the channel sees
        // a request, a HEAD becomes a GET and an empty, untyped or malformed XML body gets a raw type;
        // a header of a name no client knows keeps what was changed.
        private static class RequestFixer
        {
            public static readonly string Header = "X-WebHttpMono-" + Guid.NewGuid().ToString("N");
            private static readonly FieldInfo method = typeof(HttpListenerRequest).GetField("method", BindingFlags.Instance | BindingFlags.NonPublic);
            private static readonly FieldInfo input = typeof(HttpListenerRequest).GetField("input_stream", BindingFlags.Instance | BindingFlags.NonPublic);
            private static readonly HashSet<HttpListener> attached = new HashSet<HttpListener>();

            public static void Attach(ChannelDispatcher dispatcher)
            {
                PropertyInfo manager = dispatcher.Listener.GetType().GetProperty("ListenerManager", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                object value = manager == null ? null : manager.GetValue(dispatcher.Listener, null);
                FieldInfo field = value == null ? null : value.GetType().GetField("listener", BindingFlags.Instance | BindingFlags.NonPublic);
                HttpListener listener = field == null ? null : field.GetValue(value) as HttpListener;
                lock (attached)
                {
                    if (listener == null || method == null || !attached.Add(listener))
                        return;
                }
                AuthenticationSchemeSelector inner = listener.AuthenticationSchemeSelectorDelegate;
                listener.AuthenticationSchemeSelectorDelegate = request =>
                {
                    Fix(request);
                    return inner != null ? inner(request) : listener.AuthenticationSchemes;
                };
            }

            // Called once or twice for each request: changes a request once.
            private static void Fix(HttpListenerRequest request)
            {
                if (request.Headers[Header] != null)
                    return;
                bool head = request.HttpMethod == "HEAD";
                bool body = request.HttpMethod == "POST" || request.HttpMethod == "PUT";
                // A chunked body has no length (-1).
                if (!head && !(body && (request.ContentType == null || request.ContentLength64 == 0 || !WellFormed(request))))
                    return;
                request.Headers.Set(Header, request.HttpMethod + " " + request.ContentType);
                if (head)
                    method.SetValue(request, "GET");
                else
                    request.Headers.Set("Content-Type", "application/octet-stream");
            }

            // Keeps an XML body in memory, where the channel and a formatter read it again.
            private static bool WellFormed(HttpListenerRequest request)
            {
                if (input == null || !IsXml(request.ContentType))
                    return true;
                MemoryStream copy = new MemoryStream();
                request.InputStream.CopyTo(copy);
                input.SetValue(request, copy);
                try
                {
                    ReadXml(copy);
                    return true;
                }
                catch (XmlException)
                {
                    return false;
                }
                finally
                {
                    copy.Position = 0;
                }
            }
        }

        private class RestoringSelector : WebHttpDispatchOperationSelector
        {
            public RestoringSelector(ServiceEndpoint endpoint) : base(endpoint) { }

            protected override string SelectOperation(ref Message message, out bool uriMatched)
            {
                object property;
                HttpRequestMessageProperty http = message.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property) ? property as HttpRequestMessageProperty : null;
                string original = http == null ? null : http.Headers[RequestFixer.Header];
                if (original != null)
                {
                    string[] parts = original.Split(new[] { ' ' }, 2);
                    http.Headers.Remove(RequestFixer.Header);
                    http.Method = parts[0];
                    if (parts.Length == 1)
                        http.Headers.Remove(HttpRequestHeader.ContentType);
                    else
                        http.Headers[HttpRequestHeader.ContentType] = parts[1];
                }
                return base.SelectOperation(ref message, out uriMatched);
            }
        }

        // Mono's encoder reads this media type only as XML.
        private static bool IsXml(string contentType)
        {
            return contentType != null && contentType.Split(';')[0].Trim().Equals("application/xml", StringComparison.OrdinalIgnoreCase);
        }

        private static void ReadXml(Stream stream)
        {
            stream.Position = 0;
            using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings() { CloseInput = false }))
                while (reader.Read()) { }
            stream.Position = 0;
        }

        // An XML body that reaches a formatter raw is RequestFixer's copy of a malformed one: throws
        // its reader's error.
        private static void RefuseRawXml(Message message)
        {
            object property;
            HttpRequestMessageProperty http = message.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property) ? property as HttpRequestMessageProperty : null;
            PropertyInfo raw = message.GetType().GetProperty("Stream");
            Stream body = raw == null ? null : raw.GetValue(message, null) as Stream;
            if (http != null && IsXml(http.Headers[HttpRequestHeader.ContentType]) && body != null && body.CanSeek && body.Length > 0)
                ReadXml(body);
        }

        private static bool UsesXmlSerializer(OperationDescription operation)
        {
            return operation.SyncMethod != null && operation.SyncMethod.DeclaringType.IsDefined(typeof(XmlSerializerFormatAttribute), true);
        }

        protected override IDispatchMessageFormatter GetReplyDispatchFormatter(OperationDescription operation, ServiceEndpoint endpoint)
        {
            IDispatchMessageFormatter inner = base.GetReplyDispatchFormatter(operation, endpoint);
            Type type = operation.SyncMethod == null ? null : operation.SyncMethod.ReturnType;
            if (type == typeof(Stream))
                return new NullStreamFormatter(inner);
            if (!UsesXmlSerializer(operation) || type == typeof(void) || type == typeof(Message))
                return inner;
            return new XmlFormatter(operation, endpoint, type);
        }

        protected override IDispatchMessageFormatter GetRequestDispatchFormatter(OperationDescription operation, ServiceEndpoint endpoint)
        {
            IDispatchMessageFormatter inner = base.GetRequestDispatchFormatter(operation, endpoint);
            if (!UsesXmlSerializer(operation))
                return new WildcardFormatter(inner, operation);
            foreach (ParameterInfo parameter in operation.SyncMethod.GetParameters())
            {
                Type type = parameter.ParameterType;
                if (type != typeof(string) && type != typeof(Stream) && !type.IsPrimitive)
                    return new XmlFormatter(operation, endpoint, type);
            }
            return new WildcardFormatter(inner, operation);
        }

        private class XmlFormatter : IDispatchMessageFormatter
        {
            private readonly ParameterInfo[] parameters;
            private readonly UriTemplate template;
            private readonly string templateText;
            private readonly Uri baseAddress;
            private readonly XmlSerializer serializer;
            private readonly Type type;

            public XmlFormatter(OperationDescription operation, ServiceEndpoint endpoint, Type type)
            {
                this.type = type;
                parameters = operation.SyncMethod.GetParameters();
                templateText = TemplateOf(operation);
                template = new UriTemplate(templateText);
                baseAddress = endpoint.Address.Uri;
                serializer = new XmlSerializer(type);
            }

            public void DeserializeRequest(Message message, object[] values)
            {
                UriTemplateMatch match = message.Headers.To == null ? null : template.Match(baseAddress, message.Headers.To);
                if (match != null && WebOperationContext.Current != null)
                    WebOperationContext.Current.IncomingRequest.UriTemplateMatch = match;
                QueryStringConverter converter = new QueryStringConverter();
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].ParameterType == type)
                    {
                        if (message.IsEmpty)
                            continue;
                        try
                        {
                            RefuseRawXml(message);
                            using (XmlDictionaryReader reader = message.GetReaderAtBodyContents())
                                values[i] = serializer.Deserialize(reader);
                        }
                        catch (Exception e)
                        {
                            throw BadBody(e);
                        }
                    }
                    else if (match != null)
                    {
                        string text = match.BoundVariables[parameters[i].Name] ?? match.QueryParameters[parameters[i].Name];
                        if (text != null)
                            values[i] = converter.ConvertStringToValue((string)Unwild(templateText, parameters[i].Name, text, match), parameters[i].ParameterType);
                    }
                }
            }

            public Message SerializeReply(MessageVersion version, object[] values, object result)
            {
                Message message = Message.CreateMessage(version, null, new XmlBody(serializer, result));
                message.Properties[WebBodyFormatMessageProperty.Name] = new WebBodyFormatMessageProperty(WebContentFormat.Xml);
                if (WebOperationContext.Current != null && WebOperationContext.Current.OutgoingResponse.ContentType == null)
                    WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml; charset=utf-8";
                return message;
            }
        }

        private static string TemplateOf(OperationDescription operation)
        {
            WebInvokeAttribute invoke = operation.Behaviors.Find<WebInvokeAttribute>();
            WebGetAttribute get = operation.Behaviors.Find<WebGetAttribute>();
            return (invoke != null ? invoke.UriTemplate : get != null ? get.UriTemplate : null) ?? operation.Name;
        }

        // Mono binds a {*name} variable to more of the path than the segments it stands for.
        private static object Unwild(string template, string name, object value, UriTemplateMatch match)
        {
            return value is string && match != null && template.IndexOf("{*" + name + "}", StringComparison.OrdinalIgnoreCase) >= 0
                ? string.Join("/", match.WildcardPathSegments) + (match.WildcardPathSegments.Count > 0 && match.RequestUri.AbsolutePath.EndsWith("/") ? "/" : "") : value;
        }

        // Mono's operation invoker gives the error handlers a TargetInvocationException only; any other
        // exception of a formatter kills the service while Mono writes its own fault.
        private static Exception BadBody(Exception error)
        {
            return new TargetInvocationException(new BadRequestException(error.GetBaseException().Message));
        }

        private class BadRequestException : Exception
        {
            public BadRequestException(string message) : base(message) { }

            public HttpStatusCode StatusCode { get { return HttpStatusCode.BadRequest; } }

            public string Detail { get { return Message; } }
        }

        private class WildcardFormatter : IDispatchMessageFormatter
        {
            private readonly IDispatchMessageFormatter inner;
            private readonly ParameterInfo[] parameters;
            private readonly string template;

            public WildcardFormatter(IDispatchMessageFormatter inner, OperationDescription operation)
            {
                this.inner = inner;
                parameters = operation.SyncMethod == null ? new ParameterInfo[0] : operation.SyncMethod.GetParameters();
                template = TemplateOf(operation);
            }

            public void DeserializeRequest(Message message, object[] values)
            {
                try
                {
                    RefuseRawXml(message);
                    inner.DeserializeRequest(message, values);
                }
                catch (Exception e)
                {
                    throw BadBody(e);
                }
                UriTemplateMatch match = WebOperationContext.Current == null ? null : WebOperationContext.Current.IncomingRequest.UriTemplateMatch;
                for (int i = 0; i < parameters.Length && i < values.Length; i++)
                    values[i] = Unwild(template, parameters[i].Name, values[i], match);
            }

            public Message SerializeReply(MessageVersion version, object[] values, object result)
            {
                return inner.SerializeReply(version, values, result);
            }
        }

        private class NullStreamFormatter : IDispatchMessageFormatter
        {
            private readonly IDispatchMessageFormatter inner;

            public NullStreamFormatter(IDispatchMessageFormatter inner) { this.inner = inner; }

            public void DeserializeRequest(Message message, object[] values) { inner.DeserializeRequest(message, values); }

            // Mono keeps OutgoingResponse.ContentType apart from a Content-Type in OutgoingResponse.Headers
            // and sends the latter beside its own type; in .NET both are the one header.
            public Message SerializeReply(MessageVersion version, object[] values, object result)
            {
                OutgoingWebResponseContext response = WebOperationContext.Current == null ? null : WebOperationContext.Current.OutgoingResponse;
                if (response != null && response.Headers[HttpResponseHeader.ContentType] != null)
                    response.ContentType = response.Headers[HttpResponseHeader.ContentType];
                return inner.SerializeReply(version, values, result == null ? (Stream)new MemoryStream() : new ClosingStream((Stream)result));
            }
        }

        // Mono writes a Stream result to its end but does not close it, so a relayed response kept
        // its connection: this closes the stream at its end.
        private class ClosingStream : Stream
        {
            private readonly Stream inner;

            public ClosingStream(Stream inner) { this.inner = inner; }

            public override int Read(byte[] buffer, int offset, int count)
            {
                int read = inner.Read(buffer, offset, count);
                if (read == 0 && count > 0)
                    inner.Dispose();
                return read;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    inner.Dispose();
                base.Dispose(disposing);
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return false; } }
            public override long Length { get { return inner.Length; } }
            public override long Position { get { return inner.Position; } set { throw new NotSupportedException(); } }
            public override void Flush() { }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }
            public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        }

        private class XmlBody : BodyWriter
        {
            private readonly XmlSerializer serializer;
            private readonly object value;

            public XmlBody(XmlSerializer serializer, object value) : base(true)
            {
                this.serializer = serializer;
                this.value = value;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                if (value != null)
                    serializer.Serialize(writer, value);
            }
        }

        // Answers an exception that has a StatusCode property with that status and its Detail.
        private class StatusErrorHandler : IErrorHandler
        {
            public bool HandleError(Exception error)
            {
                return StatusOf(error) != null;
            }

            private static PropertyInfo StatusOf(Exception error)
            {
                PropertyInfo property = error.GetType().GetProperty("StatusCode");
                return property != null && property.PropertyType == typeof(HttpStatusCode) ? property : null;
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                PropertyInfo status = StatusOf(error);
                if (status == null)
                    return;
                PropertyInfo detailProperty = error.GetType().GetProperty("Detail");
                object detail = detailProperty == null ? null : detailProperty.GetValue(error, null);
                string text = detail as string;
                bool xml = detail != null && text == null;
                if (xml)
                    text = ToXml(detail);

                fault = RawMessage(version, Encoding.UTF8.GetBytes(text ?? ""));
                HttpResponseMessageProperty response = new HttpResponseMessageProperty();
                response.StatusCode = (HttpStatusCode)status.GetValue(error, null);
                response.Headers[HttpResponseHeader.ContentType] = xml ? "application/xml; charset=utf-8" : "text/plain; charset=utf-8";
                fault.Properties[HttpResponseMessageProperty.Name] = response;
            }

            private static string ToXml(object detail)
            {
                using (StringWriter text = new StringWriter())
                {
                    using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings() { OmitXmlDeclaration = true }))
                        new XmlSerializer(detail.GetType()).Serialize(writer, detail);
                    return text.ToString();
                }
            }

            // Mono's web encoder takes a raw body only as its own RawMessage; .NET's as a Binary element.
            private static Message RawMessage(MessageVersion version, byte[] bytes)
            {
                Type raw = typeof(WebHttpBehavior).Assembly.GetType("System.ServiceModel.Dispatcher.WebMessageFormatter+RawMessage");
                Message message = raw != null
                    ? (Message)Activator.CreateInstance(raw, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { new MemoryStream(bytes) }, null)
                    : Message.CreateMessage(version, null, new BinaryBody(bytes));
                message.Properties[WebBodyFormatMessageProperty.Name] = new WebBodyFormatMessageProperty(WebContentFormat.Raw);
                return message;
            }
        }

        private class BinaryBody : BodyWriter
        {
            private readonly byte[] bytes;

            public BinaryBody(byte[] bytes) : base(true) { this.bytes = bytes; }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement("Binary");
                writer.WriteBase64(bytes, 0, bytes.Length);
                writer.WriteEndElement();
            }
        }
    }
}

// Stand-in for Microsoft.ServiceModel.Web's WebServiceHost2 (third-party, not served): the
// constructor the service calls. It is a WebServiceHost that turns a WebProtocolException into
// its status code and a plain-text detail.
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Text;

namespace Microsoft.ServiceModel.Web
{
    public class WebServiceHost2 : WebServiceHost
    {
        // The flag only tells this constructor apart from WebServiceHost's, as its callers use it.
        public WebServiceHost2(Type serviceType, bool dummy, params Uri[] baseAddresses)
            : base(serviceType, baseAddresses)
        {
            Description.Behaviors.Add(new ProtocolErrorBehavior());
        }

        private class ProtocolErrorBehavior : IServiceBehavior, IErrorHandler
        {
            public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }

            public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
            {
                foreach (ChannelDispatcherBase dispatcher in host.ChannelDispatchers)
                {
                    ChannelDispatcher channel = dispatcher as ChannelDispatcher;
                    if (channel != null)
                        channel.ErrorHandlers.Insert(0, this);
                }
            }

            public void Validate(ServiceDescription description, ServiceHostBase host) { }

            public bool HandleError(Exception error)
            {
                return error is WebProtocolException;
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                WebProtocolException e = error as WebProtocolException;
                if (e == null)
                    return;
                fault = Message.CreateMessage(version, null, new RawBody(Encoding.UTF8.GetBytes(e.Detail ?? "")));
                fault.Properties[WebBodyFormatMessageProperty.Name] = new WebBodyFormatMessageProperty(WebContentFormat.Raw);
                HttpResponseMessageProperty response = new HttpResponseMessageProperty();
                response.StatusCode = e.StatusCode;
                response.StatusDescription = e.StatusDescription;
                response.Headers[HttpResponseHeader.ContentType] = e.IsXml ? "application/xml; charset=utf-8" : "text/plain; charset=utf-8";
                fault.Properties[HttpResponseMessageProperty.Name] = response;
            }
        }

        private class RawBody : BodyWriter
        {
            private readonly byte[] bytes;

            public RawBody(byte[] bytes) : base(true) { this.bytes = bytes; }

            protected override void OnWriteBodyContents(System.Xml.XmlDictionaryWriter writer)
            {
                writer.WriteStartElement("Binary");
                writer.WriteBase64(bytes, 0, bytes.Length);
                writer.WriteEndElement();
            }
        }
    }
}

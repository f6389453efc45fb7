// Stand-in for Microsoft.ServiceModel.Web's WebProtocolException (third-party, not served):
// only the constructors the project calls. It is a WebFaultException<string>, so any
// WebServiceHost answers with its status code and its detail as the body.
using System;
using System.IO;
using System.Net;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.ServiceModel.Web
{
    public class WebProtocolException : WebFaultException<string>
    {
        private readonly string statusDescription;

        public WebProtocolException(HttpStatusCode statusCode)
            : this(statusCode, null, null, null)
        {
        }

        public WebProtocolException(HttpStatusCode statusCode, string statusDescription, string detail, Exception innerException)
            : base(detail ?? statusCode.ToString(), statusCode)
        {
            this.statusDescription = statusDescription;
            this.InnerCause = innerException;
        }

        // A detail object other than a string is sent as its XML.
        public WebProtocolException(HttpStatusCode statusCode, string statusDescription, object detail, Exception innerException)
            : this(statusCode, statusDescription, detail as string ?? ToXml(detail), innerException)
        {
            IsXml = detail != null && !(detail is string);
        }

        public bool IsXml { get; private set; }

        private static string ToXml(object detail)
        {
            if (detail == null) return null;
            using (StringWriter text = new StringWriter())
            {
                using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings() { OmitXmlDeclaration = true }))
                    new XmlSerializer(detail.GetType()).Serialize(writer, detail);
                return text.ToString();
            }
        }

        public string StatusDescription { get { return statusDescription ?? Detail; } }

        public Exception InnerCause { get; private set; }

        public override string Message { get { return Detail; } }
    }
}

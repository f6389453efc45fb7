// Stand-in for Microsoft.ServiceModel.Web's WebProtocolException (third-party, not served):
// only the constructors the project calls. It is a WebFaultException<string>, so any
// WebServiceHost answers with its status code and its detail as the body.
using System;
using System.Net;
using System.ServiceModel.Web;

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

        public string StatusDescription { get { return statusDescription ?? Detail; } }

        public Exception InnerCause { get; private set; }

        public override string Message { get { return Detail; } }
    }
}

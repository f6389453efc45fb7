// Stand-in for Microsoft.ServiceModel.Web's WebProtocolException (third-party, not served):
// only the constructors the project calls. The endpoints' behavior (stubs/WebHttpMono) answers
// it with StatusCode and Detail: a string as text, another object as its XML.
using System;
using System.Net;
using System.ServiceModel;

namespace Microsoft.ServiceModel.Web
{
    public class WebProtocolException : CommunicationException
    {
        public WebProtocolException(HttpStatusCode statusCode)
            : this(statusCode, null, null, null)
        {
        }

        public WebProtocolException(HttpStatusCode statusCode, string statusDescription, object detail, Exception innerException)
            : base(detail as string ?? statusDescription ?? statusCode.ToString(), innerException)
        {
            StatusCode = statusCode;
            StatusDescription = statusDescription;
            Detail = detail ?? statusCode.ToString();
        }

        public HttpStatusCode StatusCode { get; private set; }

        public string StatusDescription { get; private set; }

        public object Detail { get; private set; }
    }
}

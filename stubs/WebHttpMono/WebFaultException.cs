// Stand-in for .NET's System.ServiceModel.Web.WebFaultException and WebFaultException<T>, which
// Mono 6.8 does not have: a method that names them can't even be compiled by Mono's JIT. This
// file is compiled into SELREVIO.dll, where it takes the place of the reference assembly's types
// (CS0436); WebHttpMonoBehavior answers them with their status code and detail.
using System.Net;
using System.ServiceModel;

namespace System.ServiceModel.Web
{
    internal class WebFaultException : FaultException
    {
        public WebFaultException(HttpStatusCode statusCode)
            : base(statusCode.ToString())
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }

    internal class WebFaultException<T> : FaultException<T>
    {
        public WebFaultException(T detail, HttpStatusCode statusCode)
            : base(detail, detail == null ? statusCode.ToString() : detail.ToString())
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }
    }
}

// Stand-in for .NET's System.ServiceModel.Web.WebFaultException and WebFaultException<T>, which
// Mono 6.8 does not have: a method that names them can't even be compiled by Mono's JIT. This
// file is compiled into SELREVIO.dll, where it takes the place of the reference assembly's types
// (CS0436); WebHttpMonoBehavior answers them with their status code and detail.
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace System.ServiceModel.Web
{
    // Both cross the IPC channel by value, as .NET's do. Mono's FaultException can't serialize
    // itself (NotImplementedException), so each travels as its status code and detail and is
    // made again on the other side.
    [Serializable]
    internal class WebFaultException : FaultException
    {
        public WebFaultException(HttpStatusCode statusCode)
            : base(statusCode.ToString())
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.SetType(typeof(WebFaultExceptionData<object>));
            info.AddValue("statusCode", (int)StatusCode);
            info.AddValue("generic", false);
        }
    }

    [Serializable]
    internal class WebFaultException<T> : FaultException<T>
    {
        public WebFaultException(T detail, HttpStatusCode statusCode)
            : base(detail, detail == null ? statusCode.ToString() : detail.ToString())
        {
            StatusCode = statusCode;
        }

        public HttpStatusCode StatusCode { get; private set; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.SetType(typeof(WebFaultExceptionData<T>));
            info.AddValue("statusCode", (int)StatusCode);
            info.AddValue("generic", true);
            info.AddValue("detail", Detail, typeof(T));
        }
    }

    [Serializable]
    internal sealed class WebFaultExceptionData<T> : ISerializable, IObjectReference
    {
        private readonly HttpStatusCode statusCode;
        private readonly bool generic;
        private readonly T detail;

        private WebFaultExceptionData(SerializationInfo info, StreamingContext context)
        {
            statusCode = (HttpStatusCode)info.GetInt32("statusCode");
            generic = info.GetBoolean("generic");
            if (generic)
                detail = (T)info.GetValue("detail", typeof(T));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            throw new NotSupportedException();
        }

        public object GetRealObject(StreamingContext context)
        {
            return generic ? (object)new WebFaultException<T>(detail, statusCode) : new WebFaultException(statusCode);
        }
    }
}

// Stand-in for Microsoft.ServiceModel.Web's WebServiceHost2 (third-party, not served): the
// constructor the service calls. Its endpoints answer a WebProtocolException with its status
// code and detail through the behavior SolsaVik.exe.config gives them (stubs/WebHttpMono).
using System;
using System.ServiceModel.Web;

namespace Microsoft.ServiceModel.Web
{
    public class WebServiceHost2 : WebServiceHost
    {
        // The flag only tells this constructor apart from WebServiceHost's, as its callers use it.
        public WebServiceHost2(Type serviceType, bool dummy, params Uri[] baseAddresses)
            : base(serviceType, baseAddresses)
        {
        }
    }
}

/*
 * Error payload holding a numeric HTTP status, its phrase and a description, filled by
 * WebOperationHelper.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Xml.Serialization;

namespace SELREVIO.version_1_0
{
    public class SELREVIO_ERROR
    {
        public int code;
        public string phrase;
        public string description;
    }
}

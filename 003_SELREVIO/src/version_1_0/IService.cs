using System.ServiceModel;

namespace SELREVIO.version_1_0
{
    /// <summary>
    /// REST contract of version_1_0, implemented by Service.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
    }
}

/*
 * Declares the two operations; each call's action header is AccessChecker's lookup key for
 * required roles.
 */
using System.ServiceModel;
using System.Security.Principal;

namespace Service
{    
    // Simple ServiceContract with two OperationContracts
    [ServiceContract]
    public interface IResourceAccessContract
    {
        [OperationContract]
        string AccessCoal();

        [OperationContract]
        string AccessDiamond();
    }
}

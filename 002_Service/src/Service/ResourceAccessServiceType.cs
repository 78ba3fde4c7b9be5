/*
 * Returns a fixed string for each contract operation; the authorization manager decides before the
 * method runs whether the caller may reach it.
 */
using System.ServiceModel;
using System.Security.Principal;

namespace Service
{    
    // Default implementation of the service - references the relevant resources/code
    public class ResourceAccessServiceType : IResourceAccessContract
    {
        #region IResourceAccessContract Members

        /// <summary>
        /// Explicit implementation, so it is reachable only through the contract interface.
        /// </summary>
        string IResourceAccessContract.AccessCoal()
        {
            return "Here is your coal!";
        }

        string IResourceAccessContract.AccessDiamond()
        {
            return "Here is your diamond!";
        }

        #endregion
    }
}

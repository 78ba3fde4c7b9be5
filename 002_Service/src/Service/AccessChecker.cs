using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Configuration;

namespace Service
{
    /// <summary>
    /// An "Access-Checker" for a WCF service, which protects itself based on a simple RBAC mechanism.  This
    /// class is plugged in as the service's ServiceAuthorizationManager from a configuration file, and is
    /// used whenever an operation call arrives at the server (irrespective of whether the service is hosted
    /// in a client app or whether the service is hosted in IIS).  
    /// </summary>
    public class AccessChecker : ServiceAuthorizationManager
    {
        /// <summary>
        /// Dictionary that stores the Access Requirements - if one is present for a given
        /// operation identifier, then that operation can only be performed if the caller has
        /// at least one of the specified roles (Claims)
        /// </summary>
        private Dictionary<string, Claim[]> accessRequirements = null;

        /// <summary>
        /// Constructor for the Access-Checker.  Reads the configuration parameters and builds
        /// the Dictionary mapping service-operations to be protected and the list of roles that
        /// must be present in the calling token to get access.
        /// </summary>
        public AccessChecker()
        {
            // Built once per checker instance, so configuration edits are not seen until a new
            // instance is created.
            accessRequirements = new Dictionary<string, Claim[]>();
            // The "as" cast gives null when the section is absent or of another type, and the next
            // line then throws, so a missing section stops the checker from being built.
            OperationRequirementsConfigurationSection configSection =
                ConfigurationManager.GetSection("operationRequirements") as OperationRequirementsConfigurationSection;
            OperationRequirementsCollection operationRequirements = configSection.OperationRequirements;
            List<Claim> roleClaims = null;
            // Identifiers become dictionary keys, so an identifier repeated in a way the
            // collection lets through makes Add throw.
            foreach (OperationElement operationElement in operationRequirements)
            {
                // An operation listed with no roles still gets an empty array; it counts as
                // configured, but no caller can match it.
                roleClaims = new List<Claim>(operationElement.Roles.Count);
                foreach (RoleElement roleElement in operationElement.Roles)
                {
                    // Each configured role name becomes a role claim with PossessProperty rights,
                    // so only claim sets carrying that exact type, value and right will match.
                    roleClaims.Add(new Claim("http://schemas.microsoft.com/xsi/2005/05/ClaimType/:Role",
                        roleElement.Name, Rights.PossessProperty));
                }
                accessRequirements.Add(operationElement.Identifier, roleClaims.ToArray());
            }
        }

        /// <summary>
        /// Authorization check for service call.  Called by the inbuilt operation authorization mechanism
        /// of WCF, after the client has authenticated itself and transmitted its token to the service.
        /// </summary>
        /// <param name="operationContext">Context for service call - used to obtain the client's or caller's token</param>
        /// <returns>Whether the call should be authorized, based on the context</returns>
        protected override bool CheckAccessCore(OperationContext operationContext)
        {
            // Get identifier for service-operation being called
            string operation = operationContext.RequestContext.RequestMessage.Headers.Action;

            // Obtain role requirements for service operations being called
            Claim[] roleClaims = null;
            // The key is the SOAP action of the incoming message, so configured identifiers must
            // equal full action strings, not method names.
            bool operationRequiresRoles = accessRequirements.TryGetValue(operation, out roleClaims);
            
            // If no role requirements for operation being called, deny access
            if (operationRequiresRoles == false)
            {
                // Unlisted operations are refused rather than left open, so every new operation
                // must be added to configuration before anyone can call it.
                return false;
            }
            
            // Obtain ClaimSets from the AuthorizationContext - iterate through ClaimSets and match the Claims
            // The match is done in a very naive manner
            AuthorizationContext providedClaims = operationContext.ServiceSecurityContext.AuthorizationContext;
            // Any single required role found in any claim set is enough; the roles are
            // alternatives, not all required together.
            foreach (Claim requiredClaim in roleClaims)
            {
                for (int i = 0; i < providedClaims.ClaimSets.Count; ++i)
                {
                    // Return true if there is a match with any of the ClaimSets
                    if (providedClaims.ClaimSets[i].ContainsClaim(requiredClaim) == true)
                    {
                        // Returns on the first match, so the order of roles and claim sets never
                        // changes the result, only how long the search takes.
                        return true;
                    }
                }
            }
            
            // No match with any Claims found - return false
            return false;
        }
    }
}

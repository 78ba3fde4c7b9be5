// Stand-in for what Mono's WCF host leaves out: it signs no caller in and never calls the host's
// ServiceAuthorizationManager. This service behavior, switched on from a service's config through
// behaviorExtensions (<signIn users="name:Role,Role; name:Role" />), stands in for a sign-in service: it
// gives the caller named in the HTTP Basic Authorization header the role claims listed for that user
// (no password is checked; an unknown or missing user has no roles), then calls the host's
// ServiceAuthorizationManager.CheckAccess and refuses the call with "Access is denied." when it is false.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IdentityModel.Claims;
using System.IdentityModel.Policy;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using System.Text;

namespace HostGaps
{
    public class SignInElement : BehaviorExtensionElement
    {
        [ConfigurationProperty("users", DefaultValue = "")]
        public string Users
        {
            get { return (string)this["users"]; }
            set { this["users"] = value; }
        }

        public override Type BehaviorType => typeof(SignInBehavior);

        protected override object CreateBehavior() => new SignInBehavior(Users);
    }

    public class SignInBehavior : IServiceBehavior
    {
        // The claim type that the service's ServiceAuthorizationManager looks for.
        const string RoleClaimType = "http://schemas.microsoft.com/xsi/2005/05/ClaimType/:Role";
        readonly Dictionary<string, string[]> rolesOfUser = new Dictionary<string, string[]>();

        public SignInBehavior(string users)
        {
            foreach (string user in users.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nameAndRoles = user.Split(':');
                rolesOfUser[nameAndRoles[0].Trim()] = nameAndRoles.Length < 2 ? new string[0]
                    : nameAndRoles[1].Split(',').Select(role => role.Trim()).ToArray();
            }
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher dispatcher in host.ChannelDispatchers)
            foreach (EndpointDispatcher endpoint in dispatcher.Endpoints)
                endpoint.DispatchRuntime.MessageInspectors.Add(new Inspector(this, endpoint.DispatchRuntime));
        }

        public void Validate(ServiceDescription description, ServiceHostBase host)
        {
        }

        // The user name of an HTTP Basic Authorization header, or null.
        static string CallerName(Message request)
        {
            object property;
            if (!request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                return null;
            string header = ((HttpRequestMessageProperty)property).Headers[HttpRequestHeader.Authorization];
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
            return credentials.Split(':')[0];
        }

        ClaimSet RolesOf(string user)
        {
            string[] roles;
            if (user == null || !rolesOfUser.TryGetValue(user, out roles))
                roles = new string[0];
            return new DefaultClaimSet(roles.Select(role => new Claim(RoleClaimType, role, Rights.PossessProperty)).ToArray());
        }

        class Inspector : IDispatchMessageInspector
        {
            readonly SignInBehavior signIn;
            readonly DispatchRuntime runtime;

            public Inspector(SignInBehavior signIn, DispatchRuntime runtime)
            {
                this.signIn = signIn;
                this.runtime = runtime;
            }

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                var policies = new List<IAuthorizationPolicy> { new RolesPolicy(signIn.RolesOf(CallerName(request))) };
                request.Properties.Security = new SecurityMessageProperty
                {
                    ServiceSecurityContext = new ServiceSecurityContext(policies.AsReadOnly())
                };
                if (!runtime.ServiceAuthorizationManager.CheckAccess(OperationContext.Current, ref request))
                    throw new FaultException("Access is denied.");
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
            }
        }

        class RolesPolicy : IAuthorizationPolicy
        {
            readonly ClaimSet roles;

            public RolesPolicy(ClaimSet roles)
            {
                this.roles = roles;
            }

            public string Id { get; } = Guid.NewGuid().ToString();

            public ClaimSet Issuer => ClaimSet.System;

            public bool Evaluate(EvaluationContext evaluationContext, ref object state)
            {
                evaluationContext.AddClaimSet(this, roles);
                return true;
            }
        }
    }
}

// Stand-in for what Mono's WCF host leaves out: Mono's ServiceHost does not apply the IServiceBehavior
// attributes that a service class carries. This service behavior, switched on from a service's config
// through behaviorExtensions (<serviceAttributes />), applies them as the .NET Framework host does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

namespace HostGaps
{
    public class ServiceAttributesElement : BehaviorExtensionElement
    {
        public override Type BehaviorType => typeof(ServiceAttributesBehavior);

        protected override object CreateBehavior() => new ServiceAttributesBehavior();
    }

    public class ServiceAttributesBehavior : IServiceBehavior
    {
        // The attributes the host has not already taken into the description's behaviors.
        static IEnumerable<IServiceBehavior> Attributes(ServiceDescription description) =>
            description.ServiceType.GetCustomAttributes(true).OfType<IServiceBehavior>()
                .Where(behavior => !description.Behaviors.Contains(behavior.GetType()));

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
            foreach (IServiceBehavior behavior in Attributes(description))
                behavior.AddBindingParameters(description, host, endpoints, parameters);
        }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (IServiceBehavior behavior in Attributes(description))
                behavior.ApplyDispatchBehavior(description, host);
        }

        public void Validate(ServiceDescription description, ServiceHostBase host)
        {
            foreach (IServiceBehavior behavior in Attributes(description))
                behavior.Validate(description, host);
        }
    }
}

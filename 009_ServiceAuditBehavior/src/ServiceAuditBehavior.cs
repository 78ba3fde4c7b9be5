/*
 * Adds auditing to every endpoint of a WCF service host when applied as a service attribute. Each
 * endpoint gets a message inspector holding a proxy built from the "ServiceAudit" client
 * configuration. Each incoming request's action and full text go one-way to that audit service,
 * and each outgoing reply's envelope version is written to the console.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ServiceAuditBehavior
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AuditAttribute : Attribute, IServiceBehavior
    {
        #region IServiceBehavior Members

        /// <summary>
        /// No binding parameters are added; the behavior only acts at dispatch time.
        /// </summary>
        public void AddBindingParameters(ServiceDescription description, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
            foreach (EndpointDispatcher endpoint in dispatcher.Endpoints)
            {
                DispatchRuntime dispatchRuntime = endpoint.DispatchRuntime;
                // Each endpoint's dispatch runtime gets its own factory and channel, built from the
                // "ServiceAudit" client endpoint in configuration.
                var factory = new ChannelFactory<IAudit>("ServiceAudit");
                var channel = factory.CreateChannel();

                // The inspector keeps only the channel, not the factory that created it.
                dispatchRuntime.MessageInspectors.Add(new ServiceAuditMessageInspector(channel));
            }
        }

        public void Validate(ServiceDescription description, ServiceHostBase serviceHostBase)
        {
        }

        #endregion
    }

    [ServiceContract]
    public interface IAudit
    {
        /// <summary>
        /// One-way, so the inspector's call does not wait for an audit reply.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        void ProcessMessage(string reportedFrom, string messageType, string message);
    }

    class ServiceAuditMessageInspector : IDispatchMessageInspector
    {
        private IAudit _proxy;

        public ServiceAuditMessageInspector(IAudit proxy)
        {
            this._proxy = proxy;
        }

        #region IDispatchMessageInspector Members

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            // Tags the report as coming from "Server". Returning null makes the correlation state
            // passed to BeforeSendReply null.
            _proxy.ProcessMessage("Server", request.Headers.Action, request.ToString());

            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            // The reply body is not audited; only its envelope version is printed.
            Console.WriteLine(reply.Headers.MessageVersion.Envelope);
        }

        #endregion
    }
}

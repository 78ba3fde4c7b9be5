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

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase shBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase shBase)
        {
            foreach (ChannelDispatcher dispatcher in shBase.ChannelDispatchers)
            foreach (EndpointDispatcher endpoint in dispatcher.Endpoints)
            {
                DispatchRuntime behavior = endpoint.DispatchRuntime;
                // Each endpoint's dispatch runtime gets its own factory and channel, built from the
                // "ServiceAudit" client endpoint in configuration.
                var proxy = new ChannelFactory<IAudit>("ServiceAudit");
                var channel = proxy.CreateChannel();

                var sami = new ServiceAuditMessageInspector(channel);
                behavior.MessageInspectors.Add(sami);
            }
        }

        public void Validate(ServiceDescription description, ServiceHostBase shBase)
        {
        }

        #endregion
    }

    [ServiceContract]
    public interface IAudit
    {
        /// <summary>
        /// One-way, so forwarding a request does not wait for a reply from the audit service.
        /// </summary>
        [OperationContract(IsOneWay=true)]
        void ProcessMessage(string reportedFrom, string messageType, string message);
    }

    class ServiceAuditMessageInspector : IDispatchMessageInspector
    {
        private IAudit _proxy;

        public ServiceAuditMessageInspector(IAudit prx)
        {
            this._proxy = prx;
        }

        #region IDispatchMessageInspector Members

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            _proxy.ProcessMessage("Server", request.Headers.Action, request.ToString());

            // This value comes back as correlationState in BeforeSendReply. It is null because the
            // reply step does not use it.
            return null;
        }

        public void BeforeSendReply(ref Message request, object correlationState)
        {
            // Only the envelope version of the reply is written, not its contents.
            Console.WriteLine(request.Headers.MessageVersion.Envelope);
        }

        #endregion
    }
}

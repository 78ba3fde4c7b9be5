/*
 * Attaches reply auditing to a proxy by building a channel from the "ClientAudit" endpoint
 * configuration and registering an inspector that sends each received reply to it.
 */
using System;
using System.ServiceModel;

namespace ClientAuditBehavior
{
    [AttributeUsage(AttributeTargets.Class)]
    public class AuditAttribute : Attribute, IChannelBehavior
    {
        #region IChannelBehavior Members

        public void ApplyBehavior(ChannelDescription description, ProxyBehavior behavior, BindingParameterCollection parameters)
        {
            ChannelFactory<IAudit> cf = new ChannelFactory<IAudit>("ClientAudit");
            // This one channel is created here and reused by the inspector for every reply on this
            // proxy.
            IAudit channel = cf.CreateChannel();
            ClientAuditMessageInspector inspector = new ClientAuditMessageInspector(channel);

            behavior.MessageInspectors.Add(inspector);
        }

        #endregion
    }
}

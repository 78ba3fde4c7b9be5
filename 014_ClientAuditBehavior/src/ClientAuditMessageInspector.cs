using System;

using System.ServiceModel;

namespace ClientAuditBehavior
{
    public class ClientAuditMessageInspector : IProxyMessageInspector
    {
        private IAudit _proxy;
        // pass in client channel from the attribute
        public ClientAuditMessageInspector(IAudit prx)
        {
            _proxy = prx;
        }

        // after a reply was received
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // A WCF message can be read only once, so the reply is buffered, one copy is read for
            // the audit and a fresh copy is handed back; the buffer holds at most 1000000 bytes.
            MessageBuffer mb = reply.CreateBufferedCopy(1000000); // need to save the message
            Message msg = mb.CreateMessage();
            // write the message body to a string for logging purposes
            System.IO.TextWriter tw = new System.IO.StringWriter();
            System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(tw);
            msg.WriteBody(xtw);
            xtw.Flush();
            tw.Flush();
            string message = tw.ToString();
            xtw.Close();
            tw.Close();
            // pass the data to the wcf audit service
            _proxy.ProcessMessage("Client", msg.Headers.Action, message);
            msg.Close();
            // recreate the message to use it
            reply = mb.CreateMessage();
        }

        // before a request is sent
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Nothing is passed as correlation state, so AfterReceiveReply always gets null.
            return null;
        }
    }
}

// Stand-in for MSMQ (System.Messaging), which neither this machine nor Mono's System.Messaging can reach:
// only the members that WelnoVan's Students calls. Send stores each message, with its label, priority and
// body serialized by the formatter with its types, as an XML file in a folder for the queue named by the
// last part of the path (FormatName:DIRECT=OS:localhost\private$\school -> school). The folder of the
// queue folders is the appSetting "MessageQueueFolder", by default "queues" under the working folder.
using System;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace System.Messaging
{
    public enum MessagePriority
    {
        Lowest = 0,
        Normal = 3,
    }

    public class Message
    {
        public MessagePriority Priority { get; set; } = MessagePriority.Normal;
        public string Label { get; set; } = "";
        public object Body { get; set; }
    }

    public class XmlMessageFormatter
    {
        readonly Type[] targetTypes;

        public XmlMessageFormatter(Type[] targetTypes)
        {
            this.targetTypes = targetTypes;
        }

        internal void Write(XmlWriter writer, object body)
        {
            new XmlSerializer(body.GetType(), targetTypes).Serialize(writer, body);
        }
    }

    public class MessageQueue
    {
        readonly string folder;

        public MessageQueue(string path)
        {
            string root = ConfigurationManager.AppSettings["MessageQueueFolder"] ?? "queues";
            folder = Path.Combine(root, path.Substring(path.LastIndexOfAny(new[] { '\\', '/', ':' }) + 1));
        }

        public XmlMessageFormatter Formatter { get; set; }

        public void Send(Message message)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, DateTime.UtcNow.Ticks + "-" + Guid.NewGuid().ToString("N") + ".xml");
            using (XmlWriter writer = XmlWriter.Create(file, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("message");
                writer.WriteAttributeString("label", message.Label);
                writer.WriteAttributeString("priority", message.Priority.ToString());
                Formatter.Write(writer, message.Body);
                writer.WriteEndElement();
            }
        }

        public void Close()
        {
        }
    }
}

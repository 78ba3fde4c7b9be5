/*
 * Self-hosts the Chat WCF service in a console process at a base address read from app settings,
 * and answers each Talk call by logging the text and echoing it back as a question.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using ServiceAuditBehavior;

// Chat Service

namespace Service
{
    [AuditAttribute()]
    public class Chat : IChat
    {
        private static void Main(string[] args)
        {
            Uri baseAddress = new Uri(ConfigurationManager.AppSettings.Get("baseAddress"));

            // Create the ServiceHost.
            ServiceHost host = new ServiceHost(typeof(Chat), baseAddress);

            // Open the ServiceHost to start listening for messages.
            host.Open();

            Console.WriteLine("Service is now running.");
            // Blocks until Enter is pressed, keeping the host listening until then.
            Console.ReadLine();
            host.Close();
        }

        public string Talk(string chatText)
        {
            Console.WriteLine("Client said:" + chatText);
            return "Did you say " + chatText + " ?";
        }
    }
}

/*
 * Self-hosts the resource service at the BaseAddress app setting and serves calls until a line is
 * read from the console.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace Service
{
    class Program
    {
        // self-host Service - uses authentication/role-based-access using the mechanisms provided
        // in .NET 4.0 Framework and WCF
        static void Main(string[] args)
        {            
            Type serviceType = typeof(ResourceAccessServiceType);
            // Leaving the using block disposes the host, which closes it.
            using (ServiceHost host = new ServiceHost(serviceType, 
                new Uri(ConfigurationManager.AppSettings["BaseAddress"]))) 
            {
                // Endpoints[0] below needs at least one configured endpoint after Open.
                host.Open();
                Console.WriteLine(string.Format(
                    "The service is listening at {0}.  Press any key to terminate the service.  ",
                    host.Description.Endpoints[0].Address.Uri.AbsoluteUri));
                Console.ReadLine();
            }
        }
    }
}

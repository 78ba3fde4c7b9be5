// Stand-ins for the four outside SOAP services that the clients call, hosted on localhost by one program:
// Sun's SOAP interop service (SunInterop.cs), Oracle's push server (PushServer.cs), the Domino order
// service (Orders.cs) and the InteropHelloWorld web service (HelloWorld.cs). Only the members the clients
// call are served; their addresses are in App.config.
using System;
using System.ServiceModel;

namespace Peers
{
    class Program
    {
        static void Main(string[] args)
        {
            var hosts = new[]
            {
                new ServiceHost(typeof(SunInterop)),
                new ServiceHost(typeof(PushServer)),
                new ServiceHost(typeof(Orders)),
                new ServiceHost(typeof(HelloWorld)),
            };
            foreach (ServiceHost host in hosts)
            {
                if (host.Description.ServiceType == typeof(Orders))
                    host.Description.Endpoints[0].Behaviors.Add(new ActionFromBodyElement());
                host.Open();
                Console.WriteLine("{0} stand-in at {1}", host.Description.Name, host.Description.Endpoints[0].Address.Uri);
            }
            Console.WriteLine("Peers are running. Press <ENTER> to stop.");
            Console.ReadLine();
            foreach (ServiceHost host in hosts)
                host.Close();
        }
    }
}

/*
 * Hosts the picture service in a console process, using endpoints taken from configuration. It
 * prints the first endpoint's address and serves until a key is pressed.
 */
using System;
using System.ServiceModel;

namespace Server
{
    public class Program
    {
        static void Main(string[] args)
        {
            using (var host = new ServiceHost(typeof(PictureServer)))
            {
                host.Open();
                Console.WriteLine("The service is available at {0}.  "
                                  + "Press any key to terminate the service.  ",
                                  host.Description.Endpoints[0].Address.Uri.AbsoluteUri);
                // Blocks here. Leaving the using block disposes the host, which stops the service.
                Console.ReadKey();
            }
        }
    }
}

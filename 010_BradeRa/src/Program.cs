/*
 * Hosts the bill payment service at a base address from app settings and keeps it running until a
 * key is pressed.
 */
using System;
using System.ServiceModel;
using System.Configuration;

namespace BradeRa {
    class Program {
        static void Main(string[] args) {
            // A missing baseAddress setting yields null, which the Uri constructor rejects with
            // ArgumentNullException.
            Uri baseAddress = new Uri(ConfigurationManager.AppSettings["baseAddress"]);

            ServiceHost host = new ServiceHost(typeof(ElectricBillPay), baseAddress);

            host.Open();

            Console.WriteLine("Brightwater Utility Bill Payment Service is Online.");
            Console.WriteLine("-----------------------------------");
            Console.WriteLine("Press any key to terminate service.");
            Console.ReadKey();

            host.Close();
        }
    }
}

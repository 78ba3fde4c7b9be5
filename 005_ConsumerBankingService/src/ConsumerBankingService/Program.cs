/*
 * Hosts the core banking and bill-pay services side by side in one console process until a key is
 * pressed. Each host's base address comes from app settings, while endpoints and bindings come
 * from the configuration file.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace ConsumerBankingService
{
    class Program
    {
        static void Main(string[] args)
        {
           
            // A missing setting makes the Uri constructor throw, so the process stops before any
            // host opens.
            Uri baseAddressCore = new Uri(ConfigurationManager.AppSettings["baseAddressCore"]);
            Uri baseAddressBillPay = new Uri(ConfigurationManager.AppSettings["baseAddressBillPay"]);

      
            // Start the consumer banking service
            ServiceHost serviceHost = new ServiceHost(typeof(ConsumerBankingCore), new Uri[] { baseAddressCore });
            serviceHost.Open();

            Console.WriteLine("Consumer Banking Service is Online.");
            Console.WriteLine("-----------------------------------");


            // Start the bill pay serivce
            ServiceHost billPayServiceHost = new ServiceHost(typeof(ConsumerBankingBillPayment), new Uri[] { baseAddressBillPay });
            billPayServiceHost.Open();


            Console.WriteLine("Consumer Bill Pay Service is Online.");
            Console.WriteLine("-----------------------------------");
            Console.WriteLine("Press any key to terminate service.");
            Console.ReadKey();


            // Closing lets calls already in progress finish before the hosts shut down.
            serviceHost.Close();
            billPayServiceHost.Close();
        }
    }
}

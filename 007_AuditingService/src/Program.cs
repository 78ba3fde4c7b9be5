/*
 * Hosts Auditor as a WCF service at the base address taken from the baseAddress app setting.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Configuration;

namespace AuditingService
{
	class Program
	{
		static void Main(string[] args)
		{
			Uri baseAddress = new Uri(ConfigurationManager.AppSettings.Get("baseAddress"));

			ServiceHost serviceHost = new ServiceHost(typeof(Auditor), baseAddress);
			serviceHost.Open();

			Console.WriteLine("Auditing Service is now running.");
			// Keeps the process, and so the open host, alive until a line is entered.
			Console.ReadLine();
		}
	}
}

/*
 * Asks the user for a name, sends it to a SOAP service through a hand-written WCF client, and
 * prints the service's reply. Main builds a ServiceSoapProxy, makes one InteropHelloWorld call
 * through its ServiceSoap contract, then waits for ENTER.
 */
using System;
using System.ServiceModel;

namespace WCFClient
{
    class Program
    {
        static void Main(string[] args)
        {
            // The name selects an endpoint element in the application configuration, which
            // supplies the address and binding; a missing entry makes this constructor throw.
            ServiceSoapProxy proxy = new ServiceSoapProxy("ServiceSoap");

            Console.WriteLine("What's your name?");
            string name = Console.ReadLine().ToString();

            Console.WriteLine(proxy.InteropHelloWorld(name));

            Console.WriteLine("------------------------");

            Console.WriteLine("Press ENTER To Exit");
            Console.ReadLine();
        }
    }
}

// Because a WCF service reference or a proxy file is needed to access the WCF service, I had to make my own.
// ----------------------------------------------------------
public class ServiceSoapProxy : ClientBase<ServiceSoap>, ServiceSoap
{
    public ServiceSoapProxy()
    {
    }

    public ServiceSoapProxy(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public ServiceSoapProxy(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ServiceSoapProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public ServiceSoapProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    public string InteropHelloWorld(string Name)
    {
        // The channel is built from the configured endpoint and blocks until the reply arrives or
        // a communication exception surfaces.
        return base.Channel.InteropHelloWorld(Name);
    }
}

[ServiceContract(Namespace = "http://Samples.Microsoft.Com/")]
public interface ServiceSoap
{
    /// <summary>
    /// Action and ReplyAction must match the service's SOAP action values, or the service cannot
    /// dispatch the message.
    /// </summary>
    [OperationContract(Action = "http://Samples.Microsoft.Com/InteropHelloWorld", ReplyAction = "http://Samples.Microsoft.Com/InteropHelloWorld")]
    string InteropHelloWorld(string Name);
}

/*
 * Declares a one-operation WCF service contract that sends a name string and returns a string,
 * plus a client proxy built on ClientBase. The proxy's constructors choose the endpoint from
 * configuration or from an explicit binding and address, and the operation forwards each call
 * through the base channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

[ServiceContract]
public interface IInteropHelloWorld
{
    /// <summary>
    /// These action URIs go into the SOAP messages, so they must match what the service expects for
    /// it to dispatch the request.
    /// </summary>
    [OperationContract(Action = "http://tempuri.org/IInteropHelloWorld/InteropHelloWorld", ReplyAction = "http://tempuri.org/IInteropHelloWorld/InteropHelloWorldResponse")]
    string InteropHelloWorld(string Name);
}

public class InteropHelloWorldProxy : ClientBase<IInteropHelloWorld>, IInteropHelloWorld
{
    public InteropHelloWorldProxy() { }

    public InteropHelloWorldProxy(string endpointConfigurationName) :
        base(endpointConfigurationName) { }

    public InteropHelloWorldProxy(string endpointConfigurationName, string remoteAddress) :
        base(endpointConfigurationName, remoteAddress) { }

    public InteropHelloWorldProxy(string endpointConfigurationName, EndpointAddress remoteAddress) :
        base(endpointConfigurationName, remoteAddress) { }

    public InteropHelloWorldProxy(Binding binding, EndpointAddress remoteAddress) :
        base(binding, remoteAddress) { }

    public string InteropHelloWorld(string Name)
    {
        // Channel is built from the endpoint chosen in the constructor.
        return base.Channel.InteropHelloWorld(Name);
    }
}

/*
 * Declares a one-way bill-payment service contract and a client proxy for it. Each constructor
 * hands endpoint configuration, address or binding to the ClientBase base class. PayBill passes
 * its arguments unchanged to the channel that the base class builds.
 */
using System;
using System.ServiceModel;

[ServiceContract]
public interface IBillPayment
{
    /// <summary>
    /// Being one-way, the call does not wait for a reply from the service, so errors raised on the
    /// service side do not come back to the caller.
    /// </summary>
    [OperationContract(IsOneWay = true, Action = "http://tempuri.org/IBillPayment/PayBill")]
    void PayBill(int AccountNbr, int ElectricAccountNbr, double Amount);
}

public class BillPaymentProxy : System.ServiceModel.ClientBase<IBillPayment>, IBillPayment
{

    public BillPaymentProxy()
    {
    }

    public BillPaymentProxy(string endpointConfigurationName)
        : base(endpointConfigurationName)
    {
    }

    public BillPaymentProxy(string endpointConfigurationName, string remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public BillPaymentProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
        : base(endpointConfigurationName, remoteAddress)
    {
    }

    public BillPaymentProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    public void PayBill(int AccountNbr, int ElectricAccountNbr, double Amount)
    {
        // Channel is created by ClientBase from whichever endpoint settings the constructor was
        // given.
        base.Channel.PayBill(AccountNbr, ElectricAccountNbr, Amount);
    }
}

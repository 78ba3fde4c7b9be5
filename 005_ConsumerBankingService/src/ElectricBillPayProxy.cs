/*
 * Client-side contract and proxy for the electric bill-pay service. The bill-pay service uses it
 * to pay a bill, and it can also read a balance by account. Calls are forwarded unchanged over the
 * ClientBase channel, which is built from the chosen endpoint configuration or binding.
 */
using System;
using System.ServiceModel;

[ServiceContract]
public interface IElectricBillPay
{
    [OperationContract(Action = "http://tempuri.org/IElectricBillPay/PayBill", ReplyAction = "http://tempuri.org/IElectricBillPay/PayBillResponse")]
    [TransactionFlow(TransactionFlowOption.Mandatory)]
    bool PayBill(int account, decimal amount);

    [OperationContract(Action = "http://tempuri.org/IElectricBillPay/GetBalance", ReplyAction = "http://tempuri.org/IElectricBillPay/GetBalanceResponse")]
    decimal GetBalance(int account);
}

public class ElectricBillPayProxy : System.ServiceModel.ClientBase<IElectricBillPay>, IElectricBillPay
{

    public ElectricBillPayProxy()
    {
    }

    public ElectricBillPayProxy(string endpointConfigurationName) :
        base(endpointConfigurationName)
    {
    }

    public ElectricBillPayProxy(string endpointConfigurationName, string remoteAddress) :
        base(endpointConfigurationName, remoteAddress)
    {
    }

    public ElectricBillPayProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
        base(endpointConfigurationName, remoteAddress)
    {
    }

    public ElectricBillPayProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress)
    {
    }

    public bool PayBill(int account, decimal amount)
    {
        return base.Channel.PayBill(account, amount);
    }

    public decimal GetBalance(int account)
    {
        return base.Channel.GetBalance(account);
    }
}

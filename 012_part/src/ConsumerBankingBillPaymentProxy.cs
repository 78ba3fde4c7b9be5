/*
 * Defines a SOAP service contract with two bill-payment operations and a WCF client that calls
 * them. The client inherits channel management from ClientBase; its constructors only choose
 * whether the endpoint comes from configuration, from configuration plus an address, or from a
 * binding and address given in code. Each operation forwards its arguments unchanged to the
 * channel and returns the service's reply.
 */
using System.ServiceModel;

[System.ServiceModel.ServiceContractAttribute]
public interface IConsumerBankingBillPayment {
    
    /// <summary>
    /// The Action and ReplyAction strings must match the service's contract exactly, or the service
    /// cannot route the message.
    /// </summary>
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConsumerBankingBillPayment/PayBill", ReplyAction="http://tempuri.org/IConsumerBankingBillPayment/PayBillResponse")]
    bool PayBill(int accountNumber, int accountNumberToPay, decimal amount);

    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConsumerBankingBillPayment/GetRegisteredBills", ReplyAction="http://tempuri.org/IConsumerBankingBillPayment/GetRegisteredBillsResponse")]
    string GetRegisteredBills(int accountNumber);
}

public class ConsumerBankingBillPaymentProxy : System.ServiceModel.ClientBase<IConsumerBankingBillPayment>, IConsumerBankingBillPayment {
    
    /// <summary>
    /// With no arguments, ClientBase looks up this contract's endpoint in the application
    /// configuration.
    /// </summary>
    public ConsumerBankingBillPaymentProxy() {
    }
    
    public ConsumerBankingBillPaymentProxy(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public ConsumerBankingBillPaymentProxy(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public ConsumerBankingBillPaymentProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    /// <summary>
    /// Needs no configuration entry, because the binding and address are supplied directly.
    /// </summary>
    public ConsumerBankingBillPaymentProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public bool PayBill(int accountNumber, int accountNumberToPay, decimal amount) {
        // Any service fault or communication error surfaces here as an exception, not as a false
        // return.
        return base.Channel.PayBill(accountNumber, accountNumberToPay, amount);
    }

    public string GetRegisteredBills(int accountNumber) {
        return base.Channel.GetRegisteredBills(accountNumber);
    }
}

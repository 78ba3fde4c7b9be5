/*
 * Client-side copy of the core banking contract, plus a proxy that forwards each call over the
 * channel that ClientBase builds. The bill-pay service creates one of these per payment from the
 * "CoreBanking" endpoint. It withdraws, may deposit the same amount back through the same proxy,
 * and then closes it. The Action and ReplyAction strings must match the ones the hosted core
 * service expects, or messages won't reach its operations. The constructors only choose where
 * endpoint settings come from.
 */
using System;
using System.ServiceModel;

[ServiceContract]
public interface IConsumerBankingCore
{
    [OperationContract(Action = "http://tempuri.org/IConsumerBankingCore/Deposit", ReplyAction = "http://tempuri.org/IConsumerBankingCore/DepositResponse")]
    bool Deposit(int accountNumber, decimal amount);

    [OperationContract(Action = "http://tempuri.org/IConsumerBankingCore/Withdraw", ReplyAction = "http://tempuri.org/IConsumerBankingCore/WithdrawResponse")]
    bool Withdraw(int accountNumber, decimal amount);

    [OperationContract(Action = "http://tempuri.org/IConsumerBankingCore/GetBalance", ReplyAction = "http://tempuri.org/IConsumerBankingCore/GetBalanceResponse")]
    decimal GetBalance(int accountNumber);
}

public class ConsumerBankingCoreProxy : System.ServiceModel.ClientBase<IConsumerBankingCore>, IConsumerBankingCore
{

    public ConsumerBankingCoreProxy()
    {
    }

    public ConsumerBankingCoreProxy(string endpointConfigurationName) :
        base(endpointConfigurationName)
    {
    }

    public ConsumerBankingCoreProxy(string endpointConfigurationName, string remoteAddress) :
        base(endpointConfigurationName, remoteAddress)
    {
    }

    public ConsumerBankingCoreProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
        base(endpointConfigurationName, remoteAddress)
    {
    }

    public ConsumerBankingCoreProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
        base(binding, remoteAddress)
    {
    }

    public bool Deposit(int accountNumber, decimal amount)
    {
        // Forwards the call unchanged; a service fault or transport failure surfaces here as an
        // exception rather than as a false result.
        return base.Channel.Deposit(accountNumber, amount);
    }


    public bool Withdraw(int accountNumber, decimal amount)
    {
        return base.Channel.Withdraw(accountNumber, amount);
    }


    public decimal GetBalance(int accountNumber)
    {
        return base.Channel.GetBalance(accountNumber);
    }
}

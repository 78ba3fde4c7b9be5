/*
 * Server-side contracts for the two hosted services. Deposit, Withdraw and PayBill accept a
 * transaction flowed from the caller but don't require one. The core contract requires a session,
 * which is what keeps its per-session balance alive across calls.
 */
using System.ServiceModel;

namespace ConsumerBankingService
{
    [ServiceContract]
    public interface IConsumerBankingBillPayment
    {
        [OperationContract, TransactionFlow(TransactionFlowOption.Allowed)]
        bool PayBill(int accountNumber, int accountNumberToPay, decimal amount);
        [OperationContract]
        string GetRegisteredBills(int accountNumber);

    }




    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IConsumerBankingCore
    {
        [OperationContract, TransactionFlow(TransactionFlowOption.Allowed)]
        bool Deposit(int accountNumber, decimal amount);
        [OperationContract, TransactionFlow(TransactionFlowOption.Allowed)]
        bool Withdraw(int accountNumber, decimal amount);
        [OperationContract]
        decimal GetBalance(int accountNumber);

    }

}

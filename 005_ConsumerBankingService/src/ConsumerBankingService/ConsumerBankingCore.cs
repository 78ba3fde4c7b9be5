/*
 * Keeps a single decimal balance per WCF session, starting at 100, and changes it only through
 * positive deposits and through withdrawals that don't overdraw it. The account number appears
 * only in log lines, so every account used within one session shares the same balance.
 */
using System;
using System.ServiceModel;
using System.Transactions;


namespace ConsumerBankingService
{
    /// <summary>
    /// The following represents a basic position to manage accounts of a 
    /// consumer based bank.
    /// 
    /// The service should only permit:
    ///     -> Reading the current balance
    ///     -> Withdrawals of a specific amount
    ///     -> Deposits of a specific amount
    /// </summary>


    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    class ConsumerBankingCore : IConsumerBankingCore
    {
        // We want the balance to follow the instance of the ConsumerBankingCore service.
        decimal _balance = 100;

        public bool Deposit(int accountNumber, decimal amount)
        {
            // Zero or negative amounts are refused with false and leave the balance unchanged.
            if (amount > 0)
            {
                _balance += amount;
                Console.WriteLine("Depositing {0} into Account {1}", amount, accountNumber);

                return true;

            }
            else
            {
                return false;
            }
        }

        public bool Withdraw(int accountNumber, decimal amount)
        {
            // Example: with a balance of 100, Withdraw 30 returns true and leaves 70; a following
            // Withdraw 80 returns false and leaves 70.
            if (amount > 0 && amount <= _balance)
            {
                _balance -= amount;
                Console.WriteLine("Withdrawing {0} from Account {1}", amount, accountNumber);

                return true;

            }
            else
            {
                return false;
            }

        }


        public decimal GetBalance(int accountNumber)
        {
            return _balance;
        }
    }
}

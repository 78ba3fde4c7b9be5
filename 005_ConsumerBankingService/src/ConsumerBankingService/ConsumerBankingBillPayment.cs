/*
 * Pays a bill by moving money out of the core banking service into the electric bill-pay service,
 * then records the payment in memory. PayBill withdraws first and pays only if the withdrawal
 * succeeded. If the payment doesn't report success, it deposits the amount back. The scope is
 * completed and the bill recorded only when both steps succeed. GetRegisteredBills reads the same
 * shared dictionary, so both paths lock on it.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;

namespace ConsumerBankingService
{
    [ServiceBehavior]
    class ConsumerBankingBillPayment : IConsumerBankingBillPayment
    {
        // The bills paid from each account; static, since each call gets a new instance of the service.
        static readonly Dictionary<int, List<string>> registeredBills = new Dictionary<int, List<string>>();

        public bool PayBill(int accountNumber, int accountNumberToPay, decimal amount)
        {
            bool result = false;

            // The ambient transaction created here flows into the bill-pay call, whose contract
            // demands one; leaving the block without Complete rolls it back.
            using (var scope = new TransactionScope())
            {
                ConsumerBankingCoreProxy core = new ConsumerBankingCoreProxy("CoreBanking");
                result = core.Withdraw(accountNumber, amount);

                if (result)
                {
                    ElectricBillPayProxy electric = new ElectricBillPayProxy("BillPay");
                    Console.WriteLine("Paying {0} from Account {1} towards GenericElectric account {2}", amount, accountNumber, accountNumberToPay);

                    // Reset so that an exception thrown by PayBill leaves result false and the
                    // finally block still refunds the withdrawal.
                    result = false;
                    try
                    {
                        result = electric.PayBill(accountNumberToPay, amount);
                        electric.Close();
                    }
                    finally
                    {
                        // The scope cannot roll back Core's balance, a plain field: give the withdrawal back.
                        if (!result)
                            core.Deposit(accountNumber, amount);
                    }
                }
                core.Close();

                // Example: withdrawing 30 succeeds and the payment to account 7 returns true, so
                // the scope completes and an entry for 30 towards account 7 is added under the
                // paying account.
                if (result)
                {
                    scope.Complete();
                    RegisterBill(accountNumber, accountNumberToPay, amount);
                }
            }

            return result;

        }

        static void RegisterBill(int accountNumber, int accountNumberToPay, decimal amount)
        {
            lock (registeredBills)
            {
                List<string> bills;
                if (!registeredBills.TryGetValue(accountNumber, out bills))
                    registeredBills[accountNumber] = bills = new List<string>();
                bills.Add(string.Format("{0} towards GenericElectric account {1}", amount, accountNumberToPay));
            }
        }

        public string GetRegisteredBills(int accountNumber)
        {
            lock (registeredBills)
            {
                List<string> bills;
                // An unknown account gives an empty string; otherwise the entries are joined with
                // "; " in the order they were paid.
                return registeredBills.TryGetValue(accountNumber, out bills) ? string.Join("; ", bills) : "";
            }
        }
    }
}

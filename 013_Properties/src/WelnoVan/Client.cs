/*
 * Sends two bill payments through a proxy inside one transaction scope, then waits for Enter
 * before exiting.
 */
using System;
using System.Transactions;

namespace WelnoVan
{
    class Client
    {
        static void Main()
        {
            using (var proxy = new ConsumerBankingBillPaymentProxy())
            using (var tx = new TransactionScope(TransactionScopeOption.Required))
            {
                proxy.PayBill(12345, 67890, 50.00m);
                Console.WriteLine("Paying $50  towards acount 67890");
                proxy.PayBill(22345, 77890, 100.00m);
                Console.WriteLine("Paying $100 towards account 77890");
                // Complete must run after both payments; if either call throws first, disposing
                // the scope aborts the transaction.
                tx.Complete();
            }
            Console.WriteLine();

            Console.WriteLine("Press <ENTER> to terminate client.");
            Console.ReadLine();
        }
    }
}

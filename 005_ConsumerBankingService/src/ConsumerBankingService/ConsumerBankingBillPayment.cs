using System;
using System.ServiceModel;
using System.Transactions;

namespace ConsumerBankingService
{
    [ServiceBehavior]
    class ConsumerBankingBillPayment : IConsumerBankingBillPayment
    {
        public bool PayBill(int accountNumber, int accountNumberToPay, decimal amount)
        {
            bool result = false;

            using (var scope = new TransactionScope())
            {
                ConsumerBankingCoreProxy core = new ConsumerBankingCoreProxy("CoreBanking");
                result = core.Withdraw(accountNumber, amount);

                if (result)
                {
                    ElectricBillPayProxy electric = new ElectricBillPayProxy("BillPay");
                    Console.WriteLine("Paying {0} from Account {1} towards GenericElectric account {2}", amount, accountNumber, accountNumberToPay);

                    result = electric.PayBill(accountNumberToPay, amount);
                }

                if (result)
                {
                    scope.Complete();
                }
            }

            return result;

        }

        public string GetRegisteredBills(int accountNumber)
        {
            return "result";
        }
    }
}

using System;
using System.ServiceModel;

namespace BradeRa {
    [ServiceContract]
    public interface IElectricBillPay {
        [OperationContract]
        [TransactionFlow(TransactionFlowOption.Mandatory)]
        bool PayBill(int account, decimal amount);
        [OperationContract]
        decimal GetBalance(int account);
    }

    /// <summary>
    /// PerCall creates a fresh instance for each operation, so no state carries between calls.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    class ElectricBillPay : IElectricBillPay {
        public bool PayBill(int account, decimal amount) {
            Console.WriteLine("Paying {0} towards bill on Account {" +
            "1}", amount, account);

            return true;
        }
        public decimal GetBalance(int account) {
            return 0;
        }
    }
}

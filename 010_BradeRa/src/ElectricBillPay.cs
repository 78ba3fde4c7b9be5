/*
 * Keeps a running total of bill payments per account behind a WCF contract; each call gets a fresh
 * instance, so every total sits in one static dictionary guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace BradeRa {
    [ServiceContract]
    public interface IElectricBillPay {
        /// <summary>
        /// Mandatory flow makes WCF reject a PayBill call that carries no client transaction.
        /// </summary>
        [OperationContract]
        [TransactionFlow(TransactionFlowOption.Mandatory)]
        bool PayBill(int account, decimal amount);
        [OperationContract]
        decimal GetBalance(int account);
    }

    /// <summary>
    /// PerCall creates a fresh instance for each operation, so the totals paid per account are static.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    class ElectricBillPay : IElectricBillPay {
        static readonly Dictionary<int, decimal> paid = new Dictionary<int, decimal>();
        public bool PayBill(int account, decimal amount) {
            Console.WriteLine("Paying {0} towards bill on Account {1}", amount, account);
            lock (paid) {
                // GetBalance takes the same lock again, which works because the lock is reentrant;
                // reading and writing under one lock keeps concurrent payments from losing
                // updates, e.g. 50 then 20 gives 70.
                paid[account] = GetBalance(account) + amount;
            }

            return true;
        }
        public decimal GetBalance(int account) {
            lock (paid) {
                decimal total;
                // An unknown account leaves total at 0, so its balance reads as zero.
                paid.TryGetValue(account, out total);
                return total;
            }
        }
    }
}

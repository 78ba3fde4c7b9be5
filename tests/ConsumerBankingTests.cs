/*
 * Tests ConsumerBankingService together with BradeRa: a class fixture starts both once and waits
 * until each prints that it is online, and every test in that class shares those two processes and
 * their gathered output. One test talks to the banking core over net.tcp with binary encoding,
 * another pays bills through the HTTP bill-pay endpoint, and a third runs the Client program
 * against the same services. A separate class starts the banking service without BradeRa, so that
 * a bill payment fails, and checks that the withdrawal is deposited back.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Xunit;

namespace Tests
{
    public sealed class BankingStarted : IDisposable
    {
        public readonly Started BradeRa = new Started("BradeRa", readKey: true);
        public readonly Started Banking = new Started("ConsumerBankingService", readKey: true);

        public BankingStarted()
        {
            BradeRa.WaitFor("Online");
            Banking.WaitFor("Bill Pay Service is Online");
        }

        public void Dispose()
        {
            Banking.Dispose();
            BradeRa.Dispose();
        }
    }

    public class ConsumerBankingTests : IClassFixture<BankingStarted>
    {
        readonly BankingStarted started;
        /// <summary>
        /// xUnit builds a new test class object for each test, so this proxy is created per test
        /// while the processes behind it are shared, and balances or registered bills left by one
        /// test stay visible to the others.
        /// </summary>
        readonly ConsumerBankingBillPaymentProxy billPay =
            new ConsumerBankingBillPaymentProxy(new BasicHttpBinding(), new EndpointAddress("http://localhost:8205/BillPay"));

        public ConsumerBankingTests(BankingStarted started)
        {
            this.started = started;
        }

        [Fact]
        public void CoreKeepsTheBalanceOfItsSessionAndRefusesAnOverdraft()
        {
            var binding = new CustomBinding(new BinaryMessageEncodingBindingElement(), new TcpTransportBindingElement());
            var core = new ConsumerBankingCoreProxy(binding, new EndpointAddress("net.tcp://localhost:8204/Core"));
            // Account 7 starts at 100: a deposit of 25 and a withdrawal of 45 give 80, and then
            // both 80.01, which is more than the balance, and a zero deposit are refused and leave
            // 80.
            Assert.Equal(100m, core.GetBalance(7));
            Assert.True(core.Deposit(7, 25m));
            Assert.True(core.Withdraw(7, 45m));
            Assert.Equal(80m, core.GetBalance(7));
            Assert.False(core.Withdraw(7, 80.01m));
            Assert.False(core.Deposit(7, 0m));
            Assert.Equal(80m, core.GetBalance(7));
            core.Close();
        }

        [Fact]
        public void PayBillWithdrawsPaysBradeRaAndRegistersTheBill()
        {
            Assert.True(billPay.PayBill(31, 4401, 60m));
            started.Banking.WaitFor("Withdrawing 60 from Account 31");
            started.BradeRa.WaitFor("Paying 60 towards bill on Account 4401");
            // The second payment is refused and, as the asserts below show, leaves no registered
            // bill and no BradeRa payment for account 4402.
            Assert.False(billPay.PayBill(31, 4402, 100.5m));
            Assert.Equal("60 towards GenericElectric account 4401", billPay.GetRegisteredBills(31));
            Assert.DoesNotContain("Account 4402", started.BradeRa.Output);
        }

        [Fact]
        public void TheClientProgramPaysBothBills()
        {
            using (var client = new Started("Client"))
            {
                client.WaitFor("Press <ENTER> to terminate client.");
                // The Client's amounts keep their two decimal places, so they are printed and
                // registered as 50.00 and 100.00.
                started.BradeRa.WaitFor("Paying 50.00 towards bill on Account 67890");
                started.BradeRa.WaitFor("Paying 100.00 towards bill on Account 77890");
                Assert.Equal("50.00 towards GenericElectric account 67890", billPay.GetRegisteredBills(12345));
                Assert.Equal("100.00 towards GenericElectric account 77890", billPay.GetRegisteredBills(22345));
            }
        }
    }

    public class ConsumerBankingWithoutBradeRaTests
    {
        [Fact]
        public void AFailedBillPaymentGivesTheWithdrawalBack()
        {
            using (var banking = new Started("ConsumerBankingService", readKey: true))
            {
                banking.WaitFor("Bill Pay Service is Online");
                var billPay = new ConsumerBankingBillPaymentProxy(new BasicHttpBinding(), new EndpointAddress("http://localhost:8205/BillPay"));
                // With BradeRa not running the payment throws, and the output must show the 30
                // first withdrawn from account 41 and then deposited back.
                Assert.ThrowsAny<Exception>(() => billPay.PayBill(41, 4501, 30m));
                banking.WaitFor("Withdrawing 30 from Account 41");
                banking.WaitFor("Depositing 30 into Account 41");
            }
        }
    }
}

/*
 * Starts the BradeRa program, pays two bills to one account over a basic HTTP binding, and checks
 * that both payments succeed, that the first is logged, and that the balance is their sum while an
 * account never paid reports zero.
 */
using System.ServiceModel;
using Xunit;

namespace Tests
{
    public class BradeRaTests
    {
        [Fact]
        public void PayBillAnswersTrueAndGetBalanceAnswersTheSumPaid()
        {
            using (var bradeRa = new Started("BradeRa", readKey: true))
            {
                bradeRa.WaitFor("Online");
                var proxy = new ElectricBillPayProxy(new BasicHttpBinding(), new EndpointAddress("http://localhost:8206/BradeRa"));
                Assert.True(proxy.PayBill(4711, 12.5m));
                bradeRa.WaitFor("Paying 12.5 towards bill on Account 4711");
                Assert.True(proxy.PayBill(4711, 7.25m));
                // 12.5 plus 7.25 paid to account 4711 gives 19.75, so the service keeps a running
                // total per account rather than the last payment.
                Assert.Equal(19.75m, proxy.GetBalance(4711));
                Assert.Equal(0m, proxy.GetBalance(4712));
            }
        }
    }
}

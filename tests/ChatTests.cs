/*
 * Starts AuditingService and Chat side by side and talks to Chat over basic HTTP, checking the
 * echoed answers and that the auditing program printed the requests Chat passed on to it.
 */
using System.ServiceModel;
using Xunit;

namespace Tests
{
    public class ChatTests
    {
        [Fact]
        public void TalkAnswersAndEveryRequestIsAudited()
        {
            using (var auditing = new Started("AuditingService"))
            using (var chat = new Started("Chat"))
            {
                auditing.WaitFor("running");
                chat.WaitFor("running");
                var proxy = new ChatProxy(new BasicHttpBinding(), new EndpointAddress("http://localhost:8201/Chat"));
                Assert.Equal("Did you say good morning ?", proxy.Talk("good morning"));
                Assert.Equal("Did you say and goodbye ?", proxy.Talk("and goodbye"));
                chat.WaitFor("Client said:and goodbye");
                // WaitFor returns everything printed so far, so the asserts below can also find
                // the first message and the audit headers in this one string.
                string audit = auditing.WaitFor("<chatText>and goodbye</chatText>");
                Assert.Contains("Received Message From:Server", audit);
                Assert.Contains("Processing Message of Type:http://tempuri.org/IChat/Talk", audit);
                Assert.Contains("<chatText>good morning</chatText>", audit);
            }
        }
    }
}

/*
 * Checks the role-based access of the Service program. Each call opens a fresh channel and, inside
 * an operation context scope, adds an HTTP Basic Authorization header built from the user name and
 * a fixed password before invoking the operation. ann reaches only the coal operation, bob reaches
 * the diamond one, and a call without a header is refused with a fault.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Service;
using Xunit;

namespace Tests
{
    public class ServiceTests
    {
        // Calls the started Service as the given user (HTTP Basic), or as nobody.
        static string Call(string user, Func<IResourceAccessContract, string> operation)
        {
            var factory = new ChannelFactory<IResourceAccessContract>(new BasicHttpBinding(), "http://localhost:8203/Service");
            IResourceAccessContract channel = factory.CreateChannel();
            // The scope makes OperationContext.Current belong to this channel, so the header
            // property set below goes out with the call made inside the scope.
            using (new OperationContextScope((IContextChannel)channel))
            {
                if (user != null)
                {
                    var http = new HttpRequestMessageProperty();
                    // The user name, a colon and the password are encoded as UTF-8 and then
                    // Base64, the form HTTP Basic expects.
                    http.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":secret"));
                    OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = http;
                }
                return operation(channel);
            }
        }

        [Fact]
        public void EachCallerReachesOnlyTheOperationsOfItsRoles()
        {
            using (var service = new Started("Service"))
            {
                service.WaitFor("listening");
                Assert.Equal("Here is your coal!", Call("ann", resources => resources.AccessCoal()));
                // The denial comes back as a FaultException whose message is the service's
                // access-denied text.
                Assert.Equal("Access is denied.", Assert.Throws<FaultException>(() => Call("ann", resources => resources.AccessDiamond())).Message);
                Assert.Equal("Here is your diamond!", Call("bob", resources => resources.AccessDiamond()));
                // A call with no Authorization header at all faults as well.
                Assert.Throws<FaultException>(() => Call(null, resources => resources.AccessCoal()));
            }
        }
    }
}

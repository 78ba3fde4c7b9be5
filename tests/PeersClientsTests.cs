/*
 * Runs the client programs that talk to the Peers process, which a class fixture starts once and
 * waits on until it prints that the peers are running. Each test starts one client, types a line
 * where that client prompts for one, and waits for the line the client should print from the
 * peer's answer.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    public sealed class PeersStarted : IDisposable
    {
        readonly Started peers = new Started("Peers");

        public PeersStarted()
        {
            peers.WaitFor("Peers are running");
        }

        public void Dispose() => peers.Dispose();
    }

    public class PeersClientsTests : IClassFixture<PeersStarted>
    {
        [Fact]
        public void SunInteropPrintsThePhraseSunEchoes()
        {
            using (var client = new Started("SunInterop", readKey: true))
            {
                client.WaitFor("phrase to tell Sun");
                client.Type("twelve blue herons");
                client.WaitFor("Sun says:twelve blue herons");
            }
        }

        [Fact]
        public void OracleInteropPrintsThePushServersVersion()
        {
            // The push server answers the version of the assembly that hosts it, so the expected
            // text is read from the built Peers.exe rather than written into the test.
            Version version = AssemblyName.GetAssemblyName(Path.Combine(Started.Bin, "Peers", "Peers.exe")).Version;
            using (var client = new Started("OracleInterop"))
                client.WaitFor("The version of Oracle currently running is:" + version);
        }

        [Fact]
        public void DominoClientPlacesAnOrderAndApprovesIt()
        {
            using (var client = new Started("DominoClient"))
            {
                // The output up to the approved status comes back whole, so the order ID and the
                // earlier Received status are searched for in it too.
                string output = client.WaitFor("Your order status is: Approved");
                Assert.Matches(@"Your order ID for future reference is \d+", output);
                Assert.Contains("Your order status is: Received", output);
            }
        }

        [Fact]
        public void WCFClientGreetsTheNameTyped()
        {
            using (var client = new Started("WCFClient"))
            {
                client.WaitFor("What's your name?");
                client.Type("Ada");
                client.WaitFor("Hello Ada");
            }
        }
    }
}

/*
 * Reads a console line, echoes it through the proxy's echoString operation and prints the reply.
 */
using System;

namespace SunInterop
{
    class Program
    {
        static void Main(string[] args)
        {
            // Endpoint settings come from the configuration entry named "SunInterop".
            RIBaseIFProxy proxy = new RIBaseIFProxy("SunInterop");

            Console.WriteLine("Enter in the phrase to tell Sun");
            string varInput = Console.ReadLine();

            Console.WriteLine("Sun – if you can understand me, repeat after me:" + varInput);
            Console.WriteLine("Sun says:" + proxy.echoString(varInput));
            Console.ReadKey();
        }
    }
}

/*
 * Calls getVersion through the client endpoint configured as "OracleInterop", prints the returned
 * string, then waits for Enter before exiting.
 */
using System;

namespace OracleInterop
{
    class Program
    {
        static void Main(string[] args)
        {
            XMSServerPortTypeProxy proxy = new XMSServerPortTypeProxy("OracleInterop");
            string version = proxy.getVersion();
            Console.WriteLine($"The version of Oracle currently running is:{version}");
            Console.ReadLine();
        }
    }
}

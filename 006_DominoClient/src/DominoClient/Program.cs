/*
 * Places one order through the service proxy, then reads its status, sets the status to "Approved"
 * and reads it again, printing each result to the console. All calls share one proxy built from
 * the endpoint configuration named "DominoOrders", which is disposed when the using block ends.
 * The order ID returned by the first call is what links the later calls.
 */
using System;

namespace DominoClient
{
    class Program
    {
        static void Main(string[] args)
        {
            // The name must match an endpoint entry in the application's configuration file, or
            // the ClientBase constructor throws before any call is made.
            using (UpdateProxy proxy = new UpdateProxy("DominoOrders"))
            {
                

                
                //input new Order here

                string customerId = "1";
                string date = "10/25/2006";
                string freight = "50";
                string weight = "100";
                string shipAddress = "1 main street";
                string shipCity = "Redmond";
                string shipCountry = "USA";
                string amount = "500.00";


                // Arguments follow the contract's order rather than the declaration order above,
                // so amount goes third, between date and freight.
                int id= proxy.NEWORDER(customerId, date, amount, freight, weight, shipAddress, shipCity, shipCountry);

                Console.WriteLine("Your order was placed. Your order ID for future reference is " + id.ToString());

                Console.WriteLine("----------------------------------------------------------------------------");
   
                //Check order status here
                string status =proxy.CHECKSTATUS(id);
                Console.WriteLine();
                Console.WriteLine("Your order status is: " + status);

                Console.WriteLine("----------------------------------------------------------------------------");

                //Change status here
                Console.WriteLine("Approving order#" + id.ToString());

                // The returned string is discarded, so only the second status check shows whether
                // the change took effect.
                proxy.CHANGESTATUS(id, "Approved");

                Console.WriteLine("----------------------------------------------------------------------------");

                //Check order status here
                status = proxy.CHECKSTATUS(id);
                Console.WriteLine();
                Console.WriteLine("Your order status is: " + status);



                // Waits for Enter so the output stays visible before the proxy is disposed.
                Console.ReadLine();
            }
        }
    }
}

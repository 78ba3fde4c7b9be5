using System;
using DominoClient;

namespace DominoClient
{
    class Program
    {
        static void Main(string[] args)
        {
            // The proxy reads its binding and address from the endpoint named "DominoOrders" in
            // the application configuration, and disposing it at the end of the block closes the
            // channel.
            using (UpdateProxy p = new UpdateProxy("DominoOrders"))
            {
                

                
                //input new Order here

                string CId= "1";
                // Every order field travels as a string, so the date, freight, weight and amount
                // are sent as text rather than typed values.
                string date = "10/25/2006";
                string freight = "50";
                string weight = "100";
                string sA = "1 main street";
                string sC = "Redmond";
                string sCo = "USA";
                string amt = "500.00";


                // The returned ID is the only handle on the new order, and each later status call
                // depends on it.
                int id= p.NEWORDER(CId, date, amt, freight, weight, sA, sC, sCo);

                Console.WriteLine("Your order was placed. Your order ID for future reference is " + id.ToString());

                Console.WriteLine("----------------------------------------------------------------------------");
   
                //Check order status here
                string status =p.CHECKSTATUS(id);
                Console.WriteLine();
                Console.WriteLine("Your order status is: " + status);

                Console.WriteLine("----------------------------------------------------------------------------");

                //Change status here
                Console.WriteLine("Approving order#" + id.ToString());

                // The reply of CHANGESTATUS is discarded, so only the second status read shows
                // whether the change took effect.
                p.CHANGESTATUS(id, "Approved");

                Console.WriteLine("----------------------------------------------------------------------------");

                //Check order status here
                status = p.CHECKSTATUS(id);
                Console.WriteLine();
                Console.WriteLine("Your order status is: " + status);



                // Keeps the console window open until Enter is pressed.
                Console.ReadLine();
            }
        }
    }
}

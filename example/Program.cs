// Example of the hotel system's part, which calls SelbeRixProxy over COM: it calls one method with
// the arguments that the COM caller gives and prints the XML that the method returns.
using SelbeRix;
using System;
using System.Globalization;
using System.IO;

namespace Example
{
    public static class Program
    {
        /// <summary>
        /// Arguments: UpdateInventory URL request-file full-update (true or false),
        /// GetBooking URL request-file last-retrieval-UTC (yyyy-MM-ddTHH:mm:ss),
        /// or ConfirmBooking URL [request-file]
        /// </summary>
        public static void Main(string[] args)
        {
            // No proxy server, and a read timeout of 30 seconds.
            SelbeRixProxy proxy = new SelbeRixProxy();
            string xml = args.Length > 2 ? File.ReadAllText(args[2]) : null;
            switch (args[0])
            {
                case "UpdateInventory":
                    Console.WriteLine(proxy.UpdateInventory(args[1], null, 0, 30000, xml, Boolean.Parse(args[3])));
                    break;
                case "GetBooking":
                    DateTime lastRetrieval = DateTime.Parse(args[3], CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
                    Console.WriteLine(proxy.GetBooking(args[1], null, 0, 30000, xml, lastRetrieval));
                    break;
                case "ConfirmBooking":
                    Console.WriteLine(proxy.ConfirmBooking(args[1], null, 0, 30000, xml));
                    break;
                default:
                    Console.Error.WriteLine("Unknown method: " + args[0]);
                    break;
            }
        }
    }
}

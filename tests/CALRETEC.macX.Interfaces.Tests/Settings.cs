using System;
using System.IO;
using System.Linq;
using CALRETEC.macX.Interfaces.POS;
using Xunit;

// The settings live in the machine's registry and Console.Out is captured, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALRETEC.macX.Interfaces.Tests
{
    internal static class Settings
    {
        /// <summary>
        /// Runs the action with the adapter and printer switch set, then sets both back.
        /// </summary>
        public static void With(string adapter, bool printerEnabled, Action action)
        {
            string oldAdapter = Configuration.Adapter;
            bool oldPrinterEnabled = Configuration.PrinterEnabled;
            Configuration.Adapter = adapter;
            Configuration.PrinterEnabled = printerEnabled;
            try
            {
                action();
            }
            finally
            {
                Configuration.Adapter = oldAdapter;
                Configuration.PrinterEnabled = oldPrinterEnabled;
            }
        }

        /// <summary>
        /// An adapter with the ticket printer added, connected to the port on this machine.
        /// </summary>
        public static IdentMediaClientAdapter Connected(int port)
        {
            var adapter = new IdentMediaClientAdapter();
            adapter.Devices.AddNew(DeviceType.TicketPrinter);
            adapter.Connect("127.0.0.1", port, 3, "Kasse", "Test");
            return adapter;
        }

        /// <summary>
        /// The tickets that the printer stand-in wrote while the action ran.
        /// </summary>
        public static string[] PrintedTickets(Action action)
        {
            TextWriter console = Console.Out;
            var captured = new StringWriter();
            Console.SetOut(captured);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return captured.ToString().Split('\n').Where(l => l.StartsWith("Ticket ")).ToArray();
        }

        public static IdentMediaItemDescription Item(int productNumber, string eventId = null, decimal credit = 0)
        {
            return new IdentMediaItemDescription()
            {
                ProductNumber = productNumber,
                Quantity = 1,
                Description = "Artikel " + productNumber,
                ValidFrom = DateTime.Today,
                ValidTo = DateTime.Today.AddDays(7),
                EventID = eventId,
                CreditAmount = credit,
            };
        }
    }
}

/*
 * Reads the server, port, cash desk number, two identifiers and one or more product numbers from
 * the command line, with an optional --days value anywhere among the products. It then opens an
 * adapter, registers a ticket printer and connects. It books all products as one sale and prints
 * the booking status with each returned medium and its authorisations. Over the same open adapter
 * it then requests the usages and prints them. It returns 0 when all of this completes and 1 on
 * bad arguments or on any exception, whose message it prints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALRETEC.macX.Interfaces.POS;

namespace CashDesk
{
    /// <summary>
    /// A cash desk's use of the library: one cash sale of the given products, then the usages that
    /// are not yet confirmed. Run it from its output folder, where ErrorCodes.csv and
    /// TicketLayout.xml lie.
    /// </summary>
    public static class Program
    {
        private const string Usage =
            "Usage: mono CashDesk.exe SERVER PORT CASHDESKNO SOURCEID SYSTEMID PRODUCTNO... [--days N]\n" +
            "Sells the products as one cash sale, valid from today for N days (default 7).";

        public static int Main(string[] args)
        {
            // days keeps 7 unless a valid --days value replaces it.
            int port, cashDeskNo, days = 7;
            var products = new List<int>();
            // Six arguments is the minimum: five fixed ones plus at least one product. Only port
            // and cash desk number are checked as integers; args[3] and args[4] go to Connect as
            // plain strings.
            if (args.Length < 6 || !int.TryParse(args[1], out port) || !int.TryParse(args[2], out cashDeskNo))
            {
                Console.WriteLine(Usage);
                return 1;
            }
            // From index 5 on, each argument is either a product number or the --days option with
            // its value. For example, "h 4000 2 S Y 11 12 --days 3" gives products 11 and 12 and 3
            // days.
            for (int i = 5; i < args.Length; i++)
            {
                int number;
                // The ++i steps past the value so it is not read as a product. A trailing --days
                // with nothing after it fails this test and is then rejected as a non-number at
                // the next check.
                if (args[i] == "--days" && i + 1 < args.Length && int.TryParse(args[++i], out days) && days > 0)
                    continue;
                if (!int.TryParse(args[i], out number))
                {
                    Console.WriteLine(Usage);
                    return 1;
                }
                products.Add(number);
            }
            // Catches input such as "h 4000 2 S Y --days 3", which passes the length check at the
            // top because the option counted as the sixth argument.
            if (!products.Any())
            {
                Console.WriteLine(Usage);
                return 1;
            }

            try
            {
                // The using block disposes the adapter before the catch below runs, whether
                // Connect, Create or GetUsages throws.
                using (var adapter = new IdentMediaClientAdapter())
                {
                    adapter.Devices.AddNew(DeviceType.TicketPrinter);
                    adapter.Connect(args[0], port, cashDeskNo, args[3], args[4]);

                    var sale = new IdentMediaParam() { BookingNo = 1, PrintTickets = true, CreateIdentMediumPerItem = true };
                    // Each product becomes its own item with Quantity 1, so a product listed twice
                    // yields two items rather than one item of quantity 2. ValidTo is midnight N
                    // days after today, since DateTime.Today carries no time of day.
                    sale.Items.AddRange(products.Select(p => new IdentMediaItemDescription()
                    {
                        ProductNumber = p,
                        Quantity = 1,
                        Description = "Artikel " + p,
                        ValidFrom = DateTime.Today,
                        ValidTo = DateTime.Today.AddDays(days),
                    }));
                    IdentMediaResult result = adapter.Create(sale);

                    // The status is only printed. A non-OK status still ends in return 0; only an
                    // exception makes Main return 1.
                    Console.WriteLine("Booking {0}: {1} {2}", result.BookingNo, result.Status, result.StatusDescription);
                    foreach (IdentMedium medium in result.IdentMedia)
                    {
                        Console.WriteLine("Medium {0}-{1}", medium.SystemSign, medium.UserNo);
                        foreach (AccessAuthorisation a in medium.AccessAuthorisations)
                            Console.WriteLine("  authorisation {0}: product {1} {2}{3}", a.Id, a.ProductNo, a.Name, a.IsUsed ? " (used)" : "");
                    }

                    // This is a second request on the same connection, made after the sale and
                    // independent of its result.
                    IdentMediaResult usages = adapter.GetUsages(new IdentMediumUsageQuery() { OnlyNewOne = true });
                    Console.WriteLine("Usages not yet confirmed: {0}", usages.UsageItems.Count);
                    foreach (IdentMediumUsageItem u in usages.UsageItems)
                        Console.WriteLine("  {0:g} {1}: medium {2}-{3}, product {4}", u.UsageTime, u.UsageStation, u.SystemSign, u.UserNo, u.ProductNo);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Only the message is shown, not the stack trace or inner exceptions.
                Console.WriteLine("Error: {0}", ex.Message);
                return 1;
            }
        }
    }
}

/*
 * Checks the results of each job and what the server then does when a card is presented at a
 * station. The constructor starts the server before connecting the adapter to its Port, and
 * Dispose closes the adapter before it stops the server. The "07" given to the server comes back
 * as the system sign of the media in these tests.
 */
using System;
using System.Linq;
using AccessServer;
using CALRETEC.DeviceUnits.Base;
using CALRETEC.macX.Interfaces.POS;
using CALRETEC.macX.Interfaces.SocketClientAdapter.Kur;
using Xunit;

namespace CALRETEC.macX.Interfaces.Tests
{
    /// <summary>
    /// Each job through IdentMediaClientAdapter and KurTCPClient against the stand-in server, started
    /// anew for every test on a free loopback port.
    /// </summary>
    public class ServerJobsTests : IDisposable
    {
        private readonly Server _server = new Server(0, "07");
        private readonly IdentMediaClientAdapter _adapter;
        private readonly Customer _guest = new Customer() { CustomerId = 4711, FirstName = "Max", LastName = "Kurgast", Title = Title.Herr, Birthday = new DateTime(1960, 5, 1) };

        public ServerJobsTests()
        {
            _server.Start();
            _adapter = Settings.Connected(_server.Port);
        }

        public void Dispose()
        {
            _adapter.Dispose();
            _server.Stop();
        }

        private static IdentMediaParam Param(params IdentMediaItemDescription[] items)
        {
            // Every job here asks for tickets, so a test that finds none shows that the adapter
            // skipped printing on its own.
            var parameter = new IdentMediaParam() { PrintTickets = true };
            parameter.Items.AddRange(items);
            return parameter;
        }

        private static int[] Products(IdentMedium medium)
        {
            return medium.AccessAuthorisations.Select(a => a.ProductNo).ToArray();
        }

        private IdentMedium Sell(params IdentMediaItemDescription[] items)
        {
            // Sell fails the test unless the sale succeeds with exactly one medium, which later
            // steps then build on.
            IdentMediaResult result = _adapter.Create(Param(items));
            Assert.Equal(0, result.Status);
            return result.IdentMedia.Single();
        }

        [Fact]
        public void CashSaleWithAMediumPerItem()
        {
            IdentMediaParam sale = Param(Settings.Item(5), Settings.Item(6));
            sale.CreateIdentMediumPerItem = true;
            IdentMediaResult result = null;

            string[] tickets = Settings.PrintedTickets(() => result = _adapter.Create(sale));

            Assert.Equal(0, result.Status);
            Assert.Equal(new[] { 5 }, Products(result.IdentMedia[0]));
            Assert.Equal(new[] { 6 }, Products(result.IdentMedia[1]));
            Assert.Equal(new[] { "07", "07" }, result.IdentMedia.Select(m => m.SystemSign));
            // Media made per item get consecutive user numbers, for example 12 and 13.
            Assert.Equal(result.IdentMedia[0].UserNo + 1, result.IdentMedia[1].UserNo);
            Assert.Equal(2, tickets.Length);
            // The ticket shows the user number as medium number, then the product number and name,
            // and a validity of seven days from today; the dates are in the current culture's
            // short format, as the printer writes them.
            Assert.StartsWith(string.Format("Ticket 07-{0}: 5 Artikel 5 gültig {1:d} bis {2:d}", result.IdentMedia[0].UserNo, DateTime.Today, DateTime.Today.AddDays(7)), tickets[0]);
        }

        [Fact]
        public void CashSaleOnOneMedium()
        {
            IdentMediaParam sale = Param(Settings.Item(5), Settings.Item(6));
            IdentMediaResult result = null;

            string[] tickets = Settings.PrintedTickets(() => result = _adapter.Create(sale));

            IdentMedium medium = result.IdentMedia.Single();
            Assert.Equal(new[] { 5, 6 }, Products(medium));
            Assert.Single(tickets);
            // The sale must leave the caller's items in their order, 5 then 6.
            Assert.Equal(new[] { 5, 6 }, sale.Items.Select(i => i.ProductNumber));
        }

        [Fact]
        public void PatientRegistration()
        {
            IdentMediaParam registration = Param(Settings.Item(8));
            registration.Customer = _guest;

            IdentMediaResult result = _adapter.Create(registration);

            Assert.Equal(0, result.Status);
            Assert.Equal(new[] { 8 }, Products(result.IdentMedia.Single()));
        }

        [Fact]
        public void DisabledPrinterReversesTheSale()
        {
            IdentMedium earlier = Sell(Settings.Item(5));
            IdentMediaParam sale = Param(Settings.Item(5), Settings.Item(6));
            sale.CreateIdentMediumPerItem = true;
            IdentMediaParam registration = Param(Settings.Item(8), Settings.Item(9));
            registration.Customer = _guest;

            // Inside, a second adapter with the printer switched off is connected to the same
            // server, so each Create fails at printing.
            Settings.With("KurTCPClient", false, () =>
            {
                using (IdentMediaClientAdapter adapter = Settings.Connected(_server.Port))
                {
                    Assert.Equal("Drucker deaktiviert", Assert.Throws<DeviceUnitException>(() => adapter.Create(sale)).Message);
                    Assert.Throws<DeviceUnitException>(() => adapter.Create(registration));
                }
            });

            // Numbering is consecutive, so the failed sale's two media would have had the two user
            // numbers after earlier's. The server must refuse both while the earlier card still
            // opens the entrance, so only what the failed job booked is taken back.
            Assert.False(_server.PresentCard((ulong)earlier.UserNo + 1, "Eingang"));
            Assert.False(_server.PresentCard((ulong)earlier.UserNo + 2, "Eingang"));
            Assert.True(_server.PresentCard((ulong)earlier.UserNo, "Eingang"));
            Assert.Equal(new[] { 1, 1 }, registration.Items.Select(i => i.Quantity));
            // The test never set registration.IdentMedium, so the adapter wrote the medium it used
            // into the parameter; after the failure that medium holds no authorisations and its
            // card is refused.
            Assert.Empty(registration.IdentMedium.AccessAuthorisations);
            Assert.False(_server.PresentCard((ulong)registration.IdentMedium.UserNo, "Eingang"));
        }

        [Fact]
        public void DebitSaleTakesTheAccount()
        {
            // The account medium is loaded with 50. The first debit of 30 leaves 20, so the second
            // debit of 30 is refused with status 102 and no medium is made.
            IdentMedium account = Sell(Settings.Item(1, credit: 50));
            IdentMediaParam debitSale = Param(Settings.Item(5));
            debitSale.AccountDebiting = new AccountDebiting() { AccountIdentMedium = account, Amount = 30 };

            Assert.Equal(new[] { 5 }, Products(_adapter.Create(debitSale).IdentMedia.Single()));

            debitSale = Param(Settings.Item(5));
            debitSale.AccountDebiting = new AccountDebiting() { AccountIdentMedium = account, Amount = 30 };
            IdentMediaResult refused = _adapter.Create(debitSale);
            Assert.Equal(102, refused.Status);
            Assert.Equal("Das Guthaben auf dem Datenträger reicht nicht aus.", refused.StatusDescription);
            Assert.Empty(refused.IdentMedia);
        }

        [Fact]
        public void BookingOntoAKnownMedium()
        {
            IdentMedium medium = Sell(Settings.Item(5));
            IdentMediaParam booking = Param(Settings.Item(6));
            booking.IdentMedium = new IdentMedium() { UserNo = medium.UserNo, SystemSign = medium.SystemSign };
            IdentMediaResult result = null;

            // No ticket is printed for a booking onto a known medium, although Param asks for
            // tickets, and the medium then holds the old product 5 and the new 6.
            Assert.Empty(Settings.PrintedTickets(() => result = _adapter.Create(booking)));
            Assert.Equal(new[] { 5, 6 }, Products(result.IdentMedia.Single()));
        }

        [Fact]
        public void RenewReplacesTheServices()
        {
            IdentMedium medium = Sell(Settings.Item(5));
            IdentMediaParam renewal = Param(Settings.Item(6));
            renewal.IdentMedium = medium;

            IdentMediaResult result = _adapter.Renew(renewal);

            // Renew leaves only the new product 6; the 5 sold before is gone.
            Assert.Equal(new[] { 6 }, Products(result.IdentMedia.Single()));
        }

        [Fact]
        public void ReverseOfAPatientsService()
        {
            IdentMediaParam registration = Param(Settings.Item(8), Settings.Item(9));
            registration.Customer = _guest;
            registration.CreateIdentMediumPerItem = true;
            IdentMediaResult sold = _adapter.Create(registration);
            IdentMediaParam reversal = Param(Settings.Item(9));
            reversal.Customer = _guest;

            // The reversal names the customer and product 9 but no medium; the medium it hits is
            // the second of the two made per item.
            IdentMediaResult result = _adapter.Reverse(reversal);

            IdentMediumReversalItem reversed = result.ReversalItems.Single();
            Assert.Equal(sold.IdentMedia[1].UserNo, reversed.UserNo);
            Assert.Equal("07", reversed.SystemSign);
            // A second reversal of the same service is answered with status 103.
            Assert.Equal(103, _adapter.Reverse(reversal).Status);
        }

        [Fact]
        public void UsagesAreReadAndConfirmed()
        {
            IdentMedium medium = Sell(Settings.Item(5));
            // PresentCard reports whether the server lets the card through at the station; this
            // entry at the sauna is the usage that the query reads.
            Assert.True(_server.PresentCard((ulong)medium.UserNo, "Sauna"));
            var query = new IdentMediumUsageQuery() { IdentMedium = medium, OnlyNewOne = true };

            IdentMediumUsageItem usage = _adapter.GetUsages(query).UsageItems.Single();

            Assert.Equal("Sauna", usage.UsageStation);
            Assert.Equal((ulong)medium.UserNo, usage.UserNo);
            Assert.Equal((ulong)medium.AccessAuthorisations.Single().Id, usage.AccessAuthorisationId);
            // With OnlyNewOne set, a usage that was read once is not returned again.
            Assert.Empty(_adapter.GetUsages(query).UsageItems);
            // A second visit to the sauna with the same card is refused.
            Assert.False(_server.PresentCard((ulong)medium.UserNo, "Sauna"));
        }

        [Fact]
        public void ChangedValidationPeriodRefusesTheCard()
        {
            IdentMedium medium = Sell(Settings.Item(5, "Konzert"));
            // The event's new period starts ten days from today, so the card sold for it is
            // refused at the entrance today.
            var change = new ChangeValidationPeriodParam() { EventId = "Konzert", ValidFrom = DateTime.Today.AddDays(10), ValidTo = DateTime.Today.AddDays(11) };

            Assert.Equal(0, _adapter.ChangeValidationPeriod(change).Status);
            Assert.False(_server.PresentCard((ulong)medium.UserNo, "Eingang"));
        }

        [Fact]
        public void ChangeValidationPeriodOfAnUnknownEvent()
        {
            IdentMediaResult result = _adapter.ChangeValidationPeriod(new ChangeValidationPeriodParam() { EventId = "Unbekannt" });

            Assert.Equal(104, result.Status);
            Assert.Equal("Die Veranstaltung ist nicht bekannt.", result.StatusDescription);
        }

        [Fact]
        public void ClientConnectsAgainAfterClose()
        {
            // KurTCPClient is used directly to show that Close leaves it able to Connect again;
            // the job on the second connection is answered with 104 for the unknown event.
            using (var client = new KurTCPClient())
            {
                client.Connect("127.0.0.1", _server.Port, 3, "Kasse", "Test");
                client.Close();
                client.Connect("127.0.0.1", _server.Port, 3, "Kasse", "Test");

                Assert.Equal(104, client.ChangeValidationPeriod(new ChangeValidationPeriodParam() { EventId = "Unbekannt" }).Status);
            }
        }
    }
}

/*
 * Drives IdentMediaClientAdapter.Create through the dummy adapter chosen with Settings.With, which
 * reaches no server, and captures what the console printer writes. Each Sale holds products 5 and
 * 6. Besides media and tickets, the tests check that a switched-off printer makes Create throw,
 * that building adapters does not add a trace listener each time, and that a job before Connect
 * throws.
 */
using System;
using System.Diagnostics;
using System.Linq;
using CALRETEC.DeviceUnits.Base;
using CALRETEC.macX.Interfaces.POS;
using Xunit;

namespace CALRETEC.macX.Interfaces.Tests
{
    /// <summary>
    /// IdentMediaClientAdapter with Configuration.Adapter set to the dummy, which needs no server.
    /// </summary>
    public class DummyAdapterTests
    {
        private static IdentMediaParam Sale(bool printTickets)
        {
            var parameter = new IdentMediaParam() { PrintTickets = printTickets };
            parameter.Items.Add(Settings.Item(5));
            parameter.Items.Add(Settings.Item(6));
            return parameter;
        }

        [Fact]
        public void CreatePrintsOneTicketPerMediumOnlyWhenAsked()
        {
            Settings.With("DummyIdentMediaClientAdapter", true, () =>
            {
                using (IdentMediaClientAdapter adapter = Settings.Connected(1))
                {
                    IdentMediaResult result = null;

                    Assert.Empty(Settings.PrintedTickets(() => result = adapter.Create(Sale(false))));
                    Assert.Equal(2, result.IdentMedia.Count);

                    string[] tickets = Settings.PrintedTickets(() => adapter.Create(Sale(true)));
                    Assert.Equal(2, tickets.Length);
                    // The printer writes "Ticket {system sign}-{medium number}: {product number}
                    // ...", so the dummy gives both media the sign XX and the numbers 1 and 2,
                    // with one ticket per medium in item order.
                    Assert.StartsWith("Ticket XX-1: 5 ", tickets[0]);
                    Assert.StartsWith("Ticket XX-2: 6 ", tickets[1]);

                    IdentMediaParam booking = Sale(false);
                    booking.IdentMedium = new IdentMedium() { UserNo = 7 };
                    // When a known medium is given, both items land as two authorisations on that
                    // one medium instead of on two new media.
                    Assert.Equal(2, adapter.Create(booking).IdentMedia.Single().AccessAuthorisations.Count);
                }
            });
        }

        [Fact]
        public void DisabledPrinterReversesTheItemsAndThrows()
        {
            Settings.With("DummyIdentMediaClientAdapter", false, () =>
            {
                using (IdentMediaClientAdapter adapter = Settings.Connected(1))
                {
                    IdentMediaParam sale = Sale(true);

                    var error = Assert.Throws<DeviceUnitException>(() => adapter.Create(sale));
                    // The printer throws with its own status text when it is not ready, so the
                    // message must equal LastStatus.
                    Assert.Equal(adapter.Devices.TicketPrinter.LastStatus.StatusDescription, error.Message);
                    Assert.All(sale.Items, item => Assert.Equal(1, item.Quantity));
                }
            });
        }

        [Fact]
        public void AdaptersShareOneTraceListener()
        {
            // A first adapter is made before counting, so any listener that construction adds once
            // is already in the count; the second adapter must not add another.
            new IdentMediaClientAdapter().Dispose();
            int listeners = Trace.Listeners.Count;
            new IdentMediaClientAdapter().Dispose();
            Assert.Equal(listeners, Trace.Listeners.Count);
        }

        [Fact]
        public void CallBeforeConnectThrows()
        {
            using (var adapter = new IdentMediaClientAdapter())
                Assert.Throws<ObjectDisposedException>(() => adapter.Create(Sale(false)));
        }
    }
}

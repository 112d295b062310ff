/*
 * Checks that DeviceCollection adds a ticket printer and an RFID reader on request, and that a
 * unit keeps the enabled state the configuration had when it was added: the reader is created
 * while ReaderEnabled is false and stays disabled after the setting is restored.
 */
using CALRETEC.DeviceUnits.Base;
using CALRETEC.macX.Interfaces.POS;
using Xunit;

namespace CALRETEC.macX.Interfaces.Tests
{
    public class DeviceCollectionTests
    {
        [Fact]
        public void AddsPrinterAndReader()
        {
            var devices = new DeviceCollection();
            Assert.False(devices.IsDeviceTypeAvailabe(DeviceType.TicketPrinter));

            devices.AddNew(DeviceType.TicketPrinter);
            bool readerEnabled = Configuration.ReaderEnabled;
            Configuration.ReaderEnabled = false;
            try
            {
                devices.AddNew(DeviceType.RFIDReader, 3);
            }
            finally
            {
                Configuration.ReaderEnabled = readerEnabled;
            }

            Assert.True(devices.IsDeviceTypeAvailabe(DeviceType.TicketPrinter));
            Assert.True(devices.IsDeviceTypeAvailabe(DeviceType.RFIDReader));
            Assert.True(devices.TicketPrinter.IsStatusOK);
            Assert.False(((DeviceUnit)devices.MediumReader).Enabled);
        }
    }
}

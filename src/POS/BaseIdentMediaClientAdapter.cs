/*
 * Provides the shared base for ident-media adapters. The five operations and the cash desk number
 * are left abstract, while a lazily created device collection and two printer helpers are
 * implemented here. Subclasses call PrintTickets after an operation to turn the result's ticket
 * information into printed tickets, and EnsurePrinterStatus to fail with a DeviceUnitException
 * when the ticket printer reports a bad status. Both helpers read the _devices field rather than
 * the Devices property, so they do nothing until something has read Devices and put a ticket
 * printer in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CALRETEC.DeviceUnits.Base;
using CALRETEC.DeviceUnits;
using CALRETEC.macX.Interfaces.SocketClientAdapter.Kur;
using CALRETEC.macX.Interfaces.POS;

namespace CALRETEC.macX.Interfaces.POS
{
    public abstract class BaseIdentMediaClientAdapter  : IIdentMediaClientAdapter 
    {

        /// <summary>
        /// Stays null until Devices is first read; the helpers below treat null as having no
        /// printer.
        /// </summary>
        protected DeviceCollection _devices = null;

        #region IIdentMediaClientAdapter Members

        public abstract IdentMediaResult Create(IdentMediaParam parameter);
        public abstract IdentMediaResult Renew(IdentMediaParam parameter);
        public abstract IdentMediaResult Reverse(IdentMediaParam parameter);
        public abstract IdentMediaResult GetUsages(IdentMediumUsageQuery parameter);
        public abstract IdentMediaResult ChangeValidationPeriod(ChangeValidationPeriodParam parameter);

        #endregion


        #region IIdentMediaClientAdapter Members

        public abstract int CashDescNo { get; }

        public DeviceCollection Devices
        {
            get
            {
                if (_devices == null)
                    _devices = new DeviceCollection();
                return _devices;
            }
        }
        #endregion


        /// <summary>
        /// Returns quietly when there is no collection or no ticket printer, so it throws only for
        /// a present printer with a bad status, and the message carries that printer's last status
        /// description.
        /// </summary>
        protected void EnsurePrinterStatus()
        {
            if(_devices == null) return;
            if(!_devices.IsDeviceTypeAvailabe(DeviceType.TicketPrinter)) return;

            if(!_devices.TicketPrinter.IsStatusOK)
                throw new DeviceUnitException(string.Format("Drucker nicht betriebsbereit.\nStatus:{0}", _devices.TicketPrinter.LastStatus.StatusDescription));
        }

        protected void PrintTickets(IdentMediaResult result,int cashDescNo)
        {
            if(_devices == null) return;
            if(!_devices.IsDeviceTypeAvailabe(DeviceType.TicketPrinter)) return;
            if(result.Status != 0) return;
            if(result.TicketPrintingInformations == null) return;

            List<DeviceUnits.Base.Printers.TicketInfo> tickets = 
                new List<DeviceUnits.Base.Printers.TicketInfo>();
            
            foreach(TicketPrintingInformation t in result.TicketPrintingInformations)
            {
                // Each entry becomes Quantity tickets with consecutive medium numbers:
                // FirstTicketNumber 100 and Quantity 3 give 100, 101 and 102, while a Quantity of
                // 0 or less gives none.
                for (int i = t.FirstTicketNumber; i < t.FirstTicketNumber + t.Quantity; i++)
                {
                    tickets.Add(new DeviceUnits.Base.Printers.TicketInfo()
                    {
                        AmountOfPersons = 1,
                        AmountOfPersonsPos = 1,
                        PrintValidityPeriodOnTicket = true,
                        PeriodEndDate = t.ExpirationDate,
                        PeriodStartDate = t.StartDate,
                        SystemSign = t.SystemSign,
                        MediumNo = i,
                        ProductName = t.TicketText,
                        PrintPriceOnTicket = false,
                        CashdescNo = cashDescNo,
                        OrderID = t.Id,
                        SystemName = String.IsNullOrEmpty(t.Systemname)? Configuration.MacXSystemName: t.Systemname,
                        LayoutID = Configuration.TicketLayoutId,
                        ProductNo = t.ProductNumber,
                        SellingTime = DateTime.Now
                    });
                }
            }

            // The tickets from all entries go to the printer in one call.
            _devices.TicketPrinter.Print(tickets.ToArray());

        }



    }
}

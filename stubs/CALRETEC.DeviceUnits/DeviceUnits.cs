// Stand-in for the maker's device unit library (CALRETEC.DeviceUnits): the ticket printer and the
// RFID reader on serial ports are devices that are not here. It holds only the members this
// library uses; no serial port is opened, and the printer writes each ticket as a console line.
using System;
using System.Collections.Generic;
using System.Linq;
using CALRETEC.DeviceUnits.Base.Printers;
using CALRETEC.DeviceUnits.Base.Readers;

namespace CALRETEC.DeviceUnits.Base
{
    public enum DeviceUnitType { Practical_Printer, Arygon_Mifare_Reader }

    public enum AttributeType { ComPort }

    public enum AttributeFormat { Number }

    public class DeviceUnitAttribute
    {
        public AttributeType Type { get; set; }
        public string Value { get; set; }
        public AttributeFormat Format { get; set; }
    }

    public class DeviceUnitInfo
    {
        public DeviceUnitInfo(DeviceUnitType type)
        {
            Type = type;
            Attributes = new List<DeviceUnitAttribute>();
        }

        public DeviceUnitType Type { get; private set; }
        public bool Enabled { get; set; }
        public List<DeviceUnitAttribute> Attributes { get; private set; }
    }

    public class DeviceUnitStatus
    {
        public string StatusDescription { get; set; }
    }

    public class DeviceUnitException : Exception
    {
        public DeviceUnitException(string message) : base(message) { }
    }

    public abstract class DeviceUnit
    {
        protected DeviceUnit(DeviceUnitInfo info)
        {
            Info = info;
            Enabled = info.Enabled;
        }

        public DeviceUnitInfo Info { get; private set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// The real unit opens its serial port here; the stand-in has no port to open.
        /// </summary>
        public virtual void Initialize()
        {
        }
    }

    /// <summary>
    /// The units that were added, by type.
    /// </summary>
    public class DeviceUnitDictionary : Dictionary<DeviceUnitType, DeviceUnit>
    {
        public MediumPrinterCollection MediumPrinters
        {
            get { return new MediumPrinterCollection(Values.OfType<IMediumPrinter>()); }
        }

        public IEnumerable<IMediumReader> MediumReaders
        {
            get { return Values.OfType<IMediumReader>(); }
        }
    }
}

namespace CALRETEC.DeviceUnits.Base.Printers
{
    public class TicketLayoutInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class TicketInfo
    {
        public int AmountOfPersons { get; set; }
        public int AmountOfPersonsPos { get; set; }
        public bool PrintValidityPeriodOnTicket { get; set; }
        public DateTime PeriodStartDate { get; set; }
        public DateTime PeriodEndDate { get; set; }
        public string SystemSign { get; set; }
        public int MediumNo { get; set; }
        public string ProductName { get; set; }
        public bool PrintPriceOnTicket { get; set; }
        public int CashdescNo { get; set; }
        public int OrderID { get; set; }
        public string SystemName { get; set; }
        public int LayoutID { get; set; }
        public int ProductNo { get; set; }
        public DateTime SellingTime { get; set; }
    }

    public interface IMediumPrinter
    {
        bool IsStatusOK { get; }
        DeviceUnitStatus LastStatus { get; }
        void Print(TicketInfo[] tickets);
    }

    public class MediumPrinterCollection
    {
        public MediumPrinterCollection(IEnumerable<IMediumPrinter> printers)
        {
            Printers = printers.ToList();
        }

        public List<IMediumPrinter> Printers { get; private set; }

        public bool IsBarcodePrinterAvailable
        {
            get { return Printers.Any(); }
        }
    }
}

namespace CALRETEC.DeviceUnits.Base.Readers
{
    public interface IMediumReader
    {
    }

    public class RFIDSegmentDefinition
    {
    }
}

namespace CALRETEC.DeviceUnits.Printers
{
    using CALRETEC.DeviceUnits.Base;

    public class PracticalPrinter : DeviceUnit, IMediumPrinter
    {
        private readonly List<TicketLayoutInfo> _layouts;

        public PracticalPrinter(DeviceUnitInfo info, IEnumerable<TicketLayoutInfo> layouts)
            : base(info)
        {
            _layouts = layouts.ToList();
        }

        public bool IsStatusOK
        {
            get { return Enabled; }
        }

        public DeviceUnitStatus LastStatus
        {
            get { return new DeviceUnitStatus() { StatusDescription = Enabled ? "Bereit" : "Drucker deaktiviert" }; }
        }

        /// <summary>
        /// Checks every ticket's layout before the first line is written, so a batch prints whole
        /// or not at all.
        /// </summary>
        public void Print(TicketInfo[] tickets)
        {
            if (!IsStatusOK)
                throw new DeviceUnitException(LastStatus.StatusDescription);
            var layouts = tickets.Select(t => _layouts.FirstOrDefault(l => l.Id == t.LayoutID)).ToList();
            if (layouts.Contains(null))
                throw new DeviceUnitException("Unbekanntes Ticketlayout");

            for (int i = 0; i < tickets.Length; i++)
            {
                TicketInfo t = tickets[i];
                Console.WriteLine("Ticket {0}-{1}: {2} {3} gültig {4:d} bis {5:d}, Kasse {6}, Layout {7}",
                    t.SystemSign, t.MediumNo, t.ProductNo, t.ProductName, t.PeriodStartDate, t.PeriodEndDate,
                    t.CashdescNo, layouts[i].Name);
            }
        }
    }
}

namespace CALRETEC.DeviceUnits.Readers
{
    using CALRETEC.DeviceUnits.Base;
    using CALRETEC.DeviceUnits.Base.Readers;

    public class ArygonMifareReader : DeviceUnit, IMediumReader
    {
        public ArygonMifareReader(DeviceUnitInfo info, List<RFIDSegmentDefinition> segments)
            : base(info)
        {
        }
    }
}

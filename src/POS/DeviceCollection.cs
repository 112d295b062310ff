/*
 * Creates, initialises and holds the ticket printer and RFID reader units in a
 * DeviceUnitDictionary. AddNew takes a device type and either the COM port from Configuration or
 * an explicit one, and builds a PracticalPrinter or an ArygonMifareReader with that port as its
 * ComPort attribute. Each new unit takes its Enabled flag from Configuration, is initialised and
 * is stored in the dictionary, where TicketPrinter, MediumReader and IsDeviceTypeAvailabe look it
 * up. The printer also needs the ticket layouts from TicketLayout.xml, read each time a printer is
 * created.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using CALRETEC.Common.Registry;
using CALRETEC.DeviceUnits.Base;
using CALRETEC.DeviceUnits.Base.Printers;
using CALRETEC.DeviceUnits.Base.Readers;
using CALRETEC.DeviceUnits.Printers;
using CALRETEC.DeviceUnits.Readers;


namespace CALRETEC.macX.Interfaces.POS
{
    public class DeviceCollection
    {
        private DeviceUnitDictionary _devices;

        public DeviceCollection()
        {
            _devices = new DeviceUnitDictionary();
        }

        public void AddNew(DeviceType deviceType)
        {
            // Device types other than TicketPrinter and RFIDReader match no case and add nothing.
            switch (deviceType)
            {
                case DeviceType.TicketPrinter:
                    ConnectTicketPrinter(Configuration.PrinterComPort);
                    break;
                case DeviceType.RFIDReader:
                    CreateArygonMifareReader(Configuration.ReaderComPort);
                    break;
            }
        }

        public void AddNew(DeviceType deviceType, int comPort)
        {
            switch (deviceType)
            {
                case DeviceType.TicketPrinter:
                    ConnectTicketPrinter(comPort);
                    break;
                case DeviceType.RFIDReader:
                    CreateArygonMifareReader(comPort);
                    break;
            }
        }

        private void ConnectTicketPrinter(int comPort)
        {
            string printerType = Configuration.PrinterType;

            // Only "Practical" is accepted, compared case-sensitively; any other value, including
            // a differently cased one, throws before any device is created.
            if (printerType.Equals("Practical"))
                CreatePracticalPrinter(comPort);
            else
                throw new System.InvalidOperationException(string.Format("Unbekannter PrinterType {0}. Bitte Registryeintrag kontrollieren.", printerType));
        }

        public bool IsDeviceTypeAvailabe(DeviceType deviceType)
        {
            switch (deviceType)
            {
                // The printer case defers to the printer collection's IsBarcodePrinterAvailable,
                // while the reader case only checks that at least one reader exists.
                case DeviceType.TicketPrinter: return _devices.MediumPrinters.IsBarcodePrinterAvailable;
                case DeviceType.RFIDReader: return _devices.MediumReaders.Any();
                default: return false;
            }
        }

        public IMediumPrinter TicketPrinter
        {
            // First() throws when no printer has been added, so check IsDeviceTypeAvailabe or call
            // AddNew before reading this.
            get { return _devices.MediumPrinters.Printers.First(); }
        }
        
        public IMediumReader MediumReader
        {
            // Unlike TicketPrinter, this returns null when no reader has been added.
            get { return _devices.MediumReaders.FirstOrDefault(); }
        }

        private PracticalPrinter CreatePracticalPrinter(int comPort)
        {
            // Layouts are loaded before the printer is built, so a missing or malformed
            // TicketLayout.xml throws and no printer is added.
            var infos = LoadTicketLayoutInfos();

            var printer = new PracticalPrinter(
                new DeviceUnitInfo(DeviceUnitType.Practical_Printer)
                {
                    Enabled = true,
                    Attributes =
                    {
                        new DeviceUnitAttribute()
                        {
                            Type = AttributeType.ComPort,
                            Value = comPort.ToString(),
                            Format = AttributeFormat.Number
                        }
                    }
                }, infos);
            printer.Enabled = Configuration.PrinterEnabled;
            printer.Initialize();

            // Added only after Initialize returns, so a printer whose initialisation throws is not
            // kept.
            _devices.Add(DeviceUnitType.Practical_Printer, printer);

            return printer;
        }

        private ArygonMifareReader CreateArygonMifareReader(int comPort)
        {
            // The reader is given an empty list of RFID segment definitions.
            var reader = new ArygonMifareReader(
                new DeviceUnitInfo(DeviceUnitType.Arygon_Mifare_Reader)
                {
                    Enabled = true,
                    Attributes =
                    {
                        new DeviceUnitAttribute()
                        {
                            Type = AttributeType.ComPort,
                            Value = comPort.ToString(),
                            Format = AttributeFormat.Number
                        },
                    }
                }, new List<RFIDSegmentDefinition>());
            // The reader goes into the dictionary before Enabled is set and Initialize runs, so it
            // stays registered even if Initialize throws.
            _devices.Add(DeviceUnitType.Arygon_Mifare_Reader, reader);
            reader.Enabled = Configuration.ReaderEnabled;
            reader.Initialize();
            return reader;
        }

        private IEnumerable<TicketLayoutInfo> LoadTicketLayoutInfos()
        {
            // The path is relative, so the file is looked up in the process's current working
            // directory.
            using (TextReader reader = new StreamReader("TicketLayout.xml"))
            {
                var xmlReader = XmlReader.Create(reader);
                var serializer = new XmlSerializer(typeof(List<TicketLayoutInfo>));
                // The cast holds because the serializer is built for List<TicketLayoutInfo>, and
                // the list is fully read before the using block disposes the stream.
                return (IEnumerable<TicketLayoutInfo>)serializer.Deserialize(xmlReader);
            }
        }
    }
}

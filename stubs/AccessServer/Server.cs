// Stand-in for the spa's access-control server, which is not to be had. It is no rebuild of that
// server and commands no gates: it reads the XML requests that KurTCPClient sends, computes each
// answer from the request and from what it was told before (cards, services, usages, kept in
// memory only), and lets a card be presented at a gate from its console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using CALRETEC.macX.Interfaces.SocketClientAdapter.Kur;

namespace AccessServer
{
    public class Server
    {
        // Error statuses; their texts come from the library's ErrorCodes.csv.
        public const long UnknownCard = 101;
        public const long TooLittleCredit = 102;
        public const long NoMatchingService = 103;
        public const long UnknownEvent = 104;
        public const long UnknownRequest = 105;

        private class Card
        {
            public ulong Number;
            public double Balance;
            public List<Service> Services = new List<Service>();
        }

        private class Service
        {
            public ulong Key;
            public ulong PositionKey;
            public ulong ProductNo;
            public string Name;
            public DateTime ValidFrom;
            public DateTime ValidTo;
            public string EventId;
            public ulong Patient;
            public DateTime? Used;
            public bool Voided;
        }

        private class Usage
        {
            public ulong Key;
            public ulong CardNumber;
            public Service Service;
            public DateTime Time;
            public string Station;
            public bool Confirmed;
        }

        private class RefusedException : Exception
        {
            public RefusedException(long status) { Status = status; }
            public long Status { get; private set; }
        }

        private static readonly XmlSerializer HeaderSerializer = new XmlSerializer(typeof(Header), new XmlRootAttribute("Header"));

        private readonly object _lock = new object();
        private readonly Dictionary<ulong, Card> _cards = new Dictionary<ulong, Card>();
        private readonly List<Usage> _usages = new List<Usage>();
        private readonly Dictionary<long, string> _errorTexts;
        private readonly TcpListener _listener;
        private ulong _nextCardNumber = 1000;
        private ulong _nextKey = 1;

        /// <summary>
        /// Port 0 takes a free port; Port tells which once started.
        /// </summary>
        public Server(int port, string systemSign)
        {
            SystemSign = systemSign;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _errorTexts = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorCodes.csv"))
                .Select(l => l.Split(';'))
                .ToDictionary(f => long.Parse(f[0]), f => f[1]);
        }

        public string SystemSign { get; private set; }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        /// <summary>
        /// A card at a gate uses its first unused service valid today; false when it has none.
        /// </summary>
        public bool PresentCard(ulong cardNumber, string station)
        {
            lock (_lock)
            {
                Card card;
                Service service = !_cards.TryGetValue(cardNumber, out card) ? null : card.Services.FirstOrDefault(s =>
                    !s.Used.HasValue && !s.Voided && s.ValidFrom.Date <= DateTime.Today && DateTime.Today <= s.ValidTo.Date);
                if (service == null)
                {
                    Console.WriteLine("Karte {0} an {1}: kein Zutritt", cardNumber, station);
                    return false;
                }

                service.Used = DateTime.Now;
                var usage = new Usage() { Key = _nextKey++, CardNumber = cardNumber, Service = service, Time = service.Used.Value, Station = station };
                _usages.Add(usage);
                Console.WriteLine("Karte {0}-{1} an {2}: Zutritt, Nutzung {3}, Leistung {4} (Artikel {5} {6}), Kurgast {7}, {8}",
                    SystemSign, cardNumber, station, usage.Key, service.Key, service.ProductNo, service.Name, service.Patient, usage.Time);
                return true;
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop ends the listener.
            }
        }

        /// <summary>
        /// The client sends one XML document and waits for one answer, again and again; a document
        /// is complete once it parses.
        /// </summary>
        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var buffer = new byte[65536];
                var received = new MemoryStream();
                int count;
                try
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        received.Write(buffer, 0, count);
                        string xml = Encoding.UTF8.GetString(received.ToArray());
                        XDocument request;
                        try
                        {
                            request = XDocument.Parse(xml);
                        }
                        catch (XmlException)
                        {
                            continue;
                        }
                        received.SetLength(0);
                        byte[] answer = Encoding.UTF8.GetBytes(Answer(request.Root, xml));
                        stream.Write(answer, 0, answer.Length);
                    }
                }
                catch (IOException)
                {
                    // The client has gone.
                }
            }
        }

        private string Answer(XElement request, string xml)
        {
            XElement header = request.Element("Header");
            var antwort = new Antwort()
            {
                Header = header == null ? new Header() : (Header)HeaderSerializer.Deserialize(header.CreateReader()),
                Status = new AntwortStatus() { StatusNummer = 0, Beschreibung = "OK" },
            };
            lock (_lock)
            {
                try
                {
                    antwort.Buchungen = new[] { Handle(request.Name.LocalName, xml) };
                }
                catch (RefusedException refused)
                {
                    antwort.Status = new AntwortStatus() { StatusNummer = refused.Status, Beschreibung = _errorTexts[refused.Status] };
                }
            }

            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(Antwort)).Serialize(writer, antwort);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Every refusal is thrown before anything is changed.
        /// </summary>
        private Buchungen Handle(string request, string xml)
        {
            switch (request)
            {
                case "Barverkauf":
                    var cashSale = Read<Barverkauf>(xml);
                    return Book(OptionalCard(cashSale.Chip), cashSale.Leistungsdaten, 0);

                case "PatientAnlegen":
                    Kurgast guest = Read<PatientAnlegen>(xml).Kurgast;
                    Console.WriteLine("Kurgast {0}: {1}, {2}", guest.Patientennummer, guest.Name, guest.Vorname);
                    return Book(OptionalCard(guest.Chip), Services(guest), guest.Patientennummer);

                case "DebitKreditverkauf":
                    var debitSale = Read<DebitKreditverkauf>(xml);
                    Card account = FindCard(debitSale.WertChip);
                    Card target = OptionalCard(debitSale.Chip);
                    if (account.Balance < debitSale.Gesamtpreis)
                        throw new RefusedException(TooLittleCredit);
                    account.Balance -= debitSale.Gesamtpreis;
                    return Book(target, debitSale.Leistungsdaten, 0);

                case "DatentraegerinfoAbfragen":
                    var info = Read<DatentraegerinfoAbfragen>(xml).Parameter;
                    return new Buchungen()
                    {
                        DatentraegerLeistung = CardOf(info.Nummer).Services.Select(s => new DatentraegerLeistung()
                        {
                            Leistungs_PK = s.Key,
                            Leistungs_PKSpecified = true,
                            Artikelnummer = s.ProductNo,
                            ArtikelnummerSpecified = true,
                            Artikeltext = s.Name,
                            BenutztDatum = s.Used.GetValueOrDefault(),
                            BenutztDatumSpecified = s.Used.HasValue,
                        }).ToArray()
                    };

                case "LeistungenLoeschen":
                    FindCard(Read<LeistungenLoeschen>(xml).Kurgast.Chip).Services.Clear();
                    return new Buchungen();

                case "PatientenLeistungenStornieren":
                    return Reverse(Read<PatientenLeistungenStornieren>(xml).Kurgast);

                case "LeistungsnutzungenAbfragen":
                    var query = Read<LeistungsnutzungenAbfragen>(xml).Parameter;
                    return new Buchungen()
                    {
                        Leistungsnutzung = _usages.Where(u =>
                            (!query.PatientennummerSpecified || u.Service.Patient == query.Patientennummer)
                            && (query.Chip == null || u.CardNumber == query.Chip.UserNo)
                            && (string.IsNullOrEmpty(query.EventId) || u.Service.EventId == query.EventId)
                            && !(query.NurNichtBestaetigtSpecified && query.NurNichtBestaetigt && u.Confirmed))
                        .Select(u => new Leistungsnutzung()
                        {
                            Buchungs_PK = u.Key,
                            KartenNummer = u.CardNumber,
                            Systemkennung = SystemSign,
                            Leistungs_PK = u.Service.Key,
                            Leistungs_PKSpecified = true,
                            ArtikelNummer = u.Service.ProductNo,
                            Patientennummer = u.Service.Patient,
                            PatientennummerSpecified = true,
                            BenutztAmUm = u.Time,
                            BenutztAn = u.Station,
                        }).ToArray()
                    };

                case "LeistungsnutzungenBestaetigung":
                    var confirmations = new List<BestaetigungOK>();
                    foreach (LeistungOK ok in Read<LeistungsnutzungenBestaetigung>(xml).LeistungOK ?? new LeistungOK[0])
                    {
                        Usage usage = _usages.FirstOrDefault(u => u.Key == ok.Buchungs_PK);
                        if (usage != null)
                            usage.Confirmed = true;
                        confirmations.Add(new BestaetigungOK() { Buchungs_PK = ok.Buchungs_PK, Status = usage == null ? (ulong)NoMatchingService : 0 });
                    }
                    return new Buchungen() { BestaetigungOK = confirmations.ToArray() };

                case "AllgemeinerAuftrag":
                    var order = Read<AllgemeinerAuftrag>(xml).Parameter;
                    List<Service> services = _cards.Values.SelectMany(c => c.Services)
                        .Where(s => s.EventId != null && s.EventId == order.EventId).ToList();
                    if (!services.Any())
                        throw new RefusedException(UnknownEvent);
                    foreach (Service s in services)
                    {
                        if (order.LeistungEntwertenSpecified && order.LeistungEntwerten)
                        {
                            s.Voided = true;
                            continue;
                        }
                        if (order.GueltigVonSpecified)
                            s.ValidFrom = order.GueltigVon;
                        if (order.GueltigBisSpecified)
                            s.ValidTo = order.GueltigBis;
                    }
                    return new Buchungen();

                default:
                    throw new RefusedException(UnknownRequest);
            }
        }

        /// <summary>
        /// Onto a given card, or onto Anzahl new cards with consecutive numbers per service, each
        /// with one ticket.
        /// </summary>
        private Buchungen Book(Card card, IEnumerable<Leistung> services, ulong patient)
        {
            var tickets = new List<Ticketdaten>();
            foreach (Leistung l in services ?? new Leistung[0])
            {
                ulong positionKey = _nextKey++;
                if (card != null)
                {
                    AddService(card, l, positionKey, patient);
                    continue;
                }

                var ticket = new Ticketdaten()
                {
                    Position = l.Position,
                    Anzahl = (ulong)Math.Max(l.Anzahl, 0),
                    Systemkennung = SystemSign,
                    ErsteKartennummer = _nextCardNumber,
                    Artikelnummer = l.Artikelnummer,
                    Verfallsdatum = l.GueltigBis,
                    Tickettext = l.Artikelname,
                    Auftragsposition_PK = positionKey,
                };
                for (ulong i = 0; i < ticket.Anzahl; i++)
                {
                    var newCard = new Card() { Number = _nextCardNumber++ };
                    _cards.Add(newCard.Number, newCard);
                    AddService(newCard, l, positionKey, patient);
                }
                tickets.Add(ticket);
            }
            return new Buchungen() { Ticketdaten = tickets.ToArray() };
        }

        private void AddService(Card card, Leistung l, ulong positionKey, ulong patient)
        {
            card.Balance += l.Aufbuchbetrag;
            card.Services.Add(new Service()
            {
                Key = _nextKey++,
                PositionKey = positionKey,
                ProductNo = l.Artikelnummer,
                Name = l.Artikelname,
                ValidFrom = l.GueltigVon,
                ValidTo = l.GueltigBis,
                EventId = l.Sonderfunktion == 3 ? l.ZusatzInfo : null,
                Patient = patient,
            });
        }

        /// <summary>
        /// Removes |Anzahl| services of each product from the chip's card, or without a chip from
        /// the guest's services on any card; without a chip and a guest (a cash sale) the newest
        /// go first, so the sale just made is undone.
        /// </summary>
        private Buchungen Reverse(Kurgast guest)
        {
            Card chipCard = OptionalCard(guest.Chip);
            bool newestFirst = chipCard == null && guest.Patientennummer == 0;
            var reversals = new List<Stornierung>();
            foreach (Leistung l in Services(guest))
            {
                var matching = _cards.Values
                    .Where(c => chipCard == null || c == chipCard)
                    .SelectMany(c => c.Services.Where(s => chipCard != null || s.Patient == guest.Patientennummer).Select(s => new { Card = c, Service = s }))
                    .Where(x => x.Service.ProductNo == l.Artikelnummer);
                if (newestFirst)
                    matching = matching.OrderByDescending(x => x.Service.Key);
                var found = matching.Take((int)Math.Abs(l.Anzahl)).ToList();
                foreach (var x in found)
                {
                    x.Card.Services.Remove(x.Service);
                    reversals.Add(new Stornierung() { Position = l.Position, Kartennummer = x.Card.Number, Systemkennung = SystemSign, Auftragsposition_PK = x.Service.PositionKey });
                }
            }
            if (!reversals.Any())
                throw new RefusedException(NoMatchingService);
            return new Buchungen() { Stornierung = reversals.ToArray() };
        }

        private static IEnumerable<Leistung> Services(Kurgast guest)
        {
            return (guest.Rezept ?? new Rezept[0]).SelectMany(r => r.Leistung ?? new Leistung[0]);
        }

        private Card CardOf(ulong number)
        {
            Card card;
            if (!_cards.TryGetValue(number, out card))
                throw new RefusedException(UnknownCard);
            return card;
        }

        private Card FindCard(Chip chip)
        {
            if (chip == null)
                throw new RefusedException(UnknownCard);
            return CardOf(chip.UserNo);
        }

        private Card OptionalCard(Chip chip)
        {
            return chip == null ? null : FindCard(chip);
        }

        private static T Read<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }
}

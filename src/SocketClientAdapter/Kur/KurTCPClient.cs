/*
 * Carries out ident-media operations (create, renew, reverse, usage query, validity change) as XML
 * round trips with one server. Each operation builds a request object, serializes it, and sends it
 * through the inherited SendXmlMessage. It then reads the reply as Antwort and maps it into an
 * IdentMediaResult. Status text comes from GetStatusMessage, which loads errorCodes from
 * ErrorCodes.csv the first time it sees a nonzero status. Results that hold a medium cost one more
 * round trip per medium to refill its access authorisations. Connect on the base class must run
 * first, or every send throws.
 */
using CALRETEC.macX.Interfaces.POS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace CALRETEC.macX.Interfaces.SocketClientAdapter.Kur
{
    /// <summary>
    /// Header source fields come from the values stored by the base class Connect. Before Connect
    /// they hold their defaults.
    /// </summary>
    public class KurTCPClient : MacXTCPClient, IIdentMediaClientAdapter
    {
        /// <summary>
        /// Null until the first nonzero status needs a message. It is then filled once from
        /// ErrorCodes.csv and kept for the life of the instance.
        /// </summary>
        Dictionary<long, string> errorCodes;

        #region Constructor
        public KurTCPClient()
            : base()
        {
        }
        #endregion

        #region IIdentMediaClientAdapter members

        public IdentMediaResult Create(IdentMediaParam parameter)
        {
            IdentMediaResult imr = null;

            // update expirationdate:
            parameter.ExpirationDate = parameter.Items.Max(x => x.ValidTo);
            // For example, items valid from day 1 to day 10 and from day 5 to day 20 give
            // StartDate day 1 and ExpirationDate day 20. The split path below stamps both onto
            // every ticket.
            parameter.StartDate = parameter.Items.Min(x => x.ValidFrom);

            if (parameter.CreateIdentMediumPerItem)
            {
                // A single request carries all items. Its result is returned as InternalCreate
                // builds it, without the date stamping done in the split path.
                imr = InternalCreate(parameter);
            }
            else
            {
                // set CreateIdentMediumPerItem to true and 
                // CreateIdentMediumPerItem of all products to false:
                List<IdentMediaItemDescription> itemsList = new List<IdentMediaItemDescription>(parameter.Items);
                parameter.CreateIdentMediumPerItem = true;
                // parameter is reused for every request, so Items is cut down to the current item
                // before each call. itemsList is the copy that keeps the full set.
                foreach (IdentMediaItemDescription idm in itemsList)
                {
                    parameter.Items.Clear();
                    parameter.Items.Add(idm);
                    // This changes the caller's own item object. Like the parameter-level flag
                    // above, it is not set back after the loop.
                    idm.CreateIdentMediumPerItem = false;

                    // Each call is a full round trip. Once IdentMedium is set below, later items
                    // are sent with that chip, so they are booked onto the same medium.
                    IdentMediaResult itemResult = InternalCreate(parameter);

                    // The booking number comes from the last request and the status from the
                    // first that failed, so a later success does not hide it; tickets are added
                    // up, and a medium that later items were booked onto is listed once.
                    if (null == imr)
                        imr = itemResult;
                    else
                    {
                        imr.BookingNo = itemResult.BookingNo;
                        // When IdentMedium is set, every item result holds that same object,
                        // because GetIdentMediumInfo returns the object it is given. Except
                        // therefore keeps a single entry for it.
                        imr.IdentMedia.AddRange(itemResult.IdentMedia.Except(imr.IdentMedia));
                        // Status 0 means success. So the first nonzero status and its text stay in
                        // place.
                        if (imr.Status == 0)
                        {
                            imr.Status = itemResult.Status;
                            imr.StatusDescription = itemResult.StatusDescription;
                        }
                        imr.TicketPrintingInformations.AddRange(itemResult.TicketPrintingInformations);
                    }

                    // After the first item, the first medium in the merged list is reused for the
                    // remaining items. If no medium came back, FirstOrDefault gives null and the
                    // next item is sent without a chip again.
                    if (parameter.IdentMedium == null)
                        parameter.IdentMedium = imr.IdentMedia.FirstOrDefault();
                }
                // The caller's items are given back, so a reversal covers all of them.
                parameter.Items.Clear();
                parameter.Items.AddRange(itemsList);
                // These values replace the per-ticket expiry that GetCreateIdentMediaResult took
                // from each reply.
                imr.TicketPrintingInformations.ForEach(t => t.ExpirationDate = parameter.ExpirationDate);
                imr.TicketPrintingInformations.ForEach(t => t.StartDate = parameter.StartDate);
            }

            return imr;
        }

        /// <summary>
        /// One round trip. GetCreateXmlMessage picks the message type from whether Customer or
        /// AccountDebiting is set, and GetCreateIdentMediaResult maps the reply.
        /// </summary>
        private IdentMediaResult InternalCreate(IdentMediaParam parameter)
        {
            string xmlToSend = GetCreateXmlMessage(parameter);
            string xmlAnswer = SendXmlMessage(xmlToSend);
            Antwort antwort = GetCreateIdentMediaAnswer(xmlAnswer);

            return GetCreateIdentMediaResult(antwort, parameter);
        }

        /// <summary>
        /// All services on the medium are deleted before they are created again. Create runs
        /// whatever status the deletion returns, and that status does not appear in the result.
        /// </summary>
        public IdentMediaResult Renew(IdentMediaParam parameter)
        {
            if(parameter.IdentMedium==null)
                throw new SocketClientException("Der Parameter 'IdentMedium' darf nicht NULL sein");

            DeleteAccessAuthorisations(parameter.IdentMedium);

            return Create(parameter);
        }

        /// <summary>
        /// The reply goes through the same mapping as Create. Without an IdentMedium, ReversalItems
        /// is filled from the reply's Stornierung entries; with one, the medium is queried again
        /// instead.
        /// </summary>
        public IdentMediaResult Reverse(IdentMediaParam parameter)
        {
            string xmlToSend = GetReverseXmlMessage(parameter);
            string xmlAnswer = SendXmlMessage(xmlToSend);
            Antwort antwort = GetCreateIdentMediaAnswer(xmlAnswer);

            IdentMediaResult result = GetCreateIdentMediaResult(antwort, parameter);
            return result;
        }

        /// <summary>
        /// Fetched usages are acknowledged only when the query succeeded. This is a second round
        /// trip.
        /// </summary>
        public IdentMediaResult GetUsages(IdentMediumUsageQuery parameter)
        {
            string xmlToSend = GetGetUsagesXmlMessage(parameter);
            string xmlAnswer = SendXmlMessage(xmlToSend);
            Antwort antwort = GetCreateIdentMediaAnswer(xmlAnswer);

            IdentMediaResult result = GetGetUsagesResult(antwort, parameter);
            if (result.Status == 0)
            {
                IdentMediaResult ar = Acknowledge(parameter, result);
                // If the acknowledgement fails, its result replaces the query result, so the
                // caller gets the failure status without the usage items.
                if (ar.Status != 0)
                    result = ar;
            }
            return result;
        }

        /// <summary>
        /// Only the booking number and status come back, since GetCommonIdentMediaResult maps
        /// nothing else.
        /// </summary>
        public IdentMediaResult ChangeValidationPeriod(ChangeValidationPeriodParam parameter)
        {
            string xmlToSend = GetChangeValidationPeriodXmlMessage(parameter);
            string xmlAnswer = SendXmlMessage(xmlToSend);
            Antwort antwort = GetCreateIdentMediaAnswer(xmlAnswer);

            IdentMediaResult result = GetCommonIdentMediaResult(antwort);
            return result;
        }
        #endregion

        #region privat help methods
        /// <summary>
        /// Replaces identMedium.AccessAuthorisations with the services stored on the medium and
        /// returns the same object; one more round trip per medium.
        /// </summary>
        private IdentMedium GetIdentMediumInfo(IdentMedium identMedium)
        {
            DatentraegerinfoAbfragen abfrage = new DatentraegerinfoAbfragen();
            abfrage.Header = GetHeader(1);
            abfrage.Parameter = new DatentraegerinfoAbfragenParameter();
            abfrage.Parameter.InfoTyp = 6;
            abfrage.Parameter.InfoTypSpecified = true;
            // The query identifies the medium by its UserNo and SystemSign alone.
            abfrage.Parameter.Nummer = (ulong)identMedium.UserNo;
            abfrage.Parameter.NummerSpecified = true;
            abfrage.Parameter.Systemkennung = identMedium.SystemSign;

            string xmlToSend = Serialize(abfrage);
            string xmlAnswer = SendXmlMessage(xmlToSend);

            using (TextReader tr = new StringReader(xmlAnswer))
            {
                XmlReader reader = XmlReader.Create(tr);
                XmlSerializer serializer = new XmlSerializer(typeof(Antwort));
                Antwort antwort = (Antwort)serializer.Deserialize(reader);

                // The list is cleared first so it holds only what the server reports. A reply
                // without bookings leaves it empty.
                identMedium.AccessAuthorisations.Clear();
                if (antwort.Buchungen != null)
                    foreach (Buchungen buchung in antwort.Buchungen)
                        if (buchung.DatentraegerLeistung != null)
                            foreach (DatentraegerLeistung leistung in buchung.DatentraegerLeistung)
                                identMedium.AccessAuthorisations.Add(
                                    new AccessAuthorisation()
                                    {
                                        Id = (int)leistung.Leistungs_PK,
                                        IsUsed = leistung.BenutztDatumSpecified,
                                        Name = leistung.Artikeltext,
                                        ProductNo = (int)leistung.Artikelnummer,
                                    });
            }
            return identMedium;
        }

        /// <summary>
        /// The returned BookingNo is fixed at 1, the same number sent in the header. The reply is
        /// read with the base class generic Deserialize.
        /// </summary>
        private PosResult DeleteAccessAuthorisations(IdentMedium identMedium)
        {
            LeistungenLoeschen l = new LeistungenLoeschen();
            l.Header = GetHeader(1);
            l.Kurgast = new Kurgast();
            l.Parameter = 3;
            l.ParameterSpecified = true;
            l.Kurgast.Chip = GetChip(identMedium);

            string xmlToSend = Serialize(l);
            string xmlAnswer = SendXmlMessage(xmlToSend);
            Antwort antwort = Deserialize<Antwort>(xmlAnswer);

            return new PosResult()
                    {
                        BookingNo = 1,
                        Status = (int)antwort.Status.StatusNummer,
                        StatusDescription = GetStatusMessage(antwort.Status),
                    };
        }

        private IdentMediaResult Acknowledge(IdentMediumUsageQuery parameter, IdentMediaResult result)
        {
            string xmlToSend = GetGetUsagesAckXmlMessage(parameter, result);
            string xmlAnswer = SendXmlMessage(xmlToSend);
            Antwort antwort = GetCreateIdentMediaAnswer(xmlAnswer);

            return GetAcknowledgeResult(antwort);
        }

        #region Get create.. XML-Message

        /// <summary>
        /// Customer takes precedence over AccountDebiting. With a customer, the items travel inside
        /// the guest's Rezept instead of as Leistungsdaten. With neither set, a cash sale is sent.
        /// </summary>
        private string GetCreateXmlMessage(IdentMediaParam parameter)
        {
            if (parameter.Customer != null)
            {
                PatientAnlegen p = new PatientAnlegen();
                p.Header = GetHeader(parameter.BookingNo);
                p.Kurgast = GetKurgast(parameter);
                return Serialize(p);
            }
            else if (parameter.AccountDebiting != null)
            {
                // WertChip is the medium that pays, taken from AccountDebiting. Chip, set only
                // when IdentMedium is given, is the medium that receives the services.
                DebitKreditverkauf d = new DebitKreditverkauf()
                {
                    Header = GetHeader(parameter.BookingNo),
                    Leistungsdaten = Helper.ToLeistung(parameter.Items).ToArray(),
                    Gesamtpreis = (double)parameter.AccountDebiting.Amount,
                    WertChip = GetChip(parameter.AccountDebiting.AccountIdentMedium),
                };

                if (parameter.IdentMedium != null)
                    d.Chip = GetChip(parameter.IdentMedium);

                return Serialize(d);
            }
            else
            {
                Barverkauf b = new Barverkauf();
                b.Header = GetHeader(parameter.BookingNo);
                b.Leistungsdaten = Helper.ToLeistung(parameter.Items).ToArray();

                if (parameter.IdentMedium != null)
                    b.Chip = GetChip(parameter.IdentMedium);

                return Serialize(b);
            }
        }
        #endregion

        /// <summary>
        /// XmlSerializer writes a value-type element only when its matching Specified flag is true.
        /// Komplett is therefore sent explicitly as false.
        /// </summary>
        private string GetReverseXmlMessage(IdentMediaParam parameter)
        {
            PatientenLeistungenStornieren p = new PatientenLeistungenStornieren();
            p.Header = GetHeader(parameter.BookingNo);
            p.Kurgast = GetKurgast(parameter);
            p.Komplett = false;
            p.KomplettSpecified = true;
            if (parameter.IdentMedium != null)
                p.Kurgast.Chip = GetChip(parameter.IdentMedium);
            return Serialize(p);
        }

        /// <summary>
        /// Every reply in this class is parsed here, not only create replies. XmlSerializer reports
        /// a reply it cannot read as InvalidOperationException.
        /// </summary>
        private Antwort GetCreateIdentMediaAnswer(string xmlAnswer)
        {
            using (TextReader tr = new StringReader(xmlAnswer))
            {
                XmlReader reader = XmlReader.Create(tr);
                XmlSerializer serializer = new XmlSerializer(typeof(Antwort));
                return (Antwort)serializer.Deserialize(reader);
            }
        }

        #region members to couple fields

        #region Header
        /// <summary>
        /// bookingNo is cast to ulong, so this works on the header booking numbers used in this
        /// class: 0, 1 or parameter.BookingNo.
        /// </summary>
        private Header GetHeader(int bookingNo)
        {
            Header h = new Header();
            h.BookingNo = (ulong)bookingNo;
            h.Source = new HeaderSource();
            h.Source.CashdeskNo = (uint)CashDescNo;
            h.Source.SourceID = SourceId;
            h.Source.SystemID = SystemId;
            return h;
        }
        #endregion

        /// <summary>
        /// The guest's own fields are filled only when a customer is given; Reverse calls this for
        /// a sale without one too.
        /// </summary>
        private Kurgast GetKurgast(IdentMediaParam parameter)
        {
            Kurgast kurgast = new Kurgast();
            if (parameter.IdentMedium != null)
                kurgast.Chip = GetChip(parameter.IdentMedium);
            if (parameter.Customer != null)
            {
                kurgast.Anrede = (uint)parameter.Customer.Title;
                kurgast.Geburtsdatum = parameter.Customer.Birthday;
                kurgast.Patientennummer = parameter.Customer.CustomerId;
                kurgast.Vorname = parameter.Customer.FirstName;
                kurgast.Name = parameter.Customer.LastName;
            }
            // A Rezept is attached only when there are items. A reversal without items sends the
            // guest alone.
            if (parameter.Items.Any())
                kurgast.Rezept = GetRezept(parameter);
            return kurgast;
        }

        /// <summary>
        /// The array always holds exactly one Rezept.
        /// </summary>
        private Rezept[] GetRezept(IdentMediaParam parameter)
        {
            Rezept[] rezepte = new Rezept[1];
            rezepte[0] = new Rezept();

            // Kur-Daten:
            rezepte[0].Abstand_Ambulant = 0;
            rezepte[0].Kurbeginn = DateTime.Now;
            // The stay runs from now to ten years later. For example, a request made now gets a
            // Kurende of the same moment ten years on.
            rezepte[0].Kurende = rezepte[0].Kurbeginn.AddYears(10);
            if (parameter.Customer != null)
                rezepte[0].Rezeptnummer = parameter.Customer.CustomerId;

            // unused parameters:
            rezepte[0].Krankenkassenname = String.Empty;

            rezepte[0].Leistung = Helper.ToLeistung(parameter.Items).ToArray();
            return rezepte;
        }

        private Chip GetChip(IdentMedium identMedium)
        {
            Chip chip = new Chip();
            // Ausgabe is 1 when IsIssue is true and 0 otherwise.
            chip.Ausgabe = (uint)(identMedium.IsIssue ? 1 : 0);
            chip.AusgabeSpecified = true;
            chip.Pfandbetrag = 0.0;
            chip.Systemkennung = identMedium.SystemSign;

            // convert HEX to Int64   
            if (!String.IsNullOrEmpty(identMedium.UniqueId))
            {
                try
                {
                    // UniqueId is read as hexadecimal, for example "1A2B" gives 6699. Sixteen
                    // digits with the top bit set come out negative, for example
                    // "FFFFFFFFFFFFFFFF" gives -1. Text that cannot be parsed is passed to the
                    // handler, and the chip is still sent without UniqueChipID.
                    chip.UniqueChipID = Convert.ToInt64(identMedium.UniqueId, 16);
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex);
                }
            }

            chip.UserNo = (ulong)identMedium.UserNo;
            chip.UserNoSpecified = true;

            return chip;
        }
        #endregion

        #region Get...Result
        /// <summary>
        /// With an IdentMedium the reply's tickets are not read; that medium is refreshed and
        /// returned instead. Otherwise only the first Buchungen entry is read.
        /// </summary>
        private IdentMediaResult GetCreateIdentMediaResult(Antwort antwort, IdentMediaParam parameter)
        {
            IdentMediaResult result = new IdentMediaResult();
            result.BookingNo = (int)antwort.Header.BookingNo;
            result.Status = (int)antwort.Status.StatusNummer;
            result.StatusDescription = GetStatusMessage(antwort.Status);

            if(parameter.IdentMedium!=null)
                result.IdentMedia.Add(GetIdentMediumInfo(parameter.IdentMedium));
            else
            {
                if (antwort.Buchungen != null && antwort.Buchungen.Any())
                {
                    Buchungen b = antwort.Buchungen[0];

                    if (b.Ticketdaten != null)
                    {
                        foreach (Ticketdaten t in b.Ticketdaten)
                        {
                            result.TicketPrintingInformations.Add(new TicketPrintingInformation()
                            {
                                Id = (int)t.Auftragsposition_PK,
                                ExpirationDate = t.Verfallsdatum,
                                StartDate = parameter.StartDate,
                                FirstTicketNumber = (int)t.ErsteKartennummer,
                                ProductNumber = (int)t.Artikelnummer,
                                Quantity = (int)t.Anzahl,
                                SystemSign = t.Systemkennung,
                                TicketText = t.Tickettext,
                                Systemname = parameter.Systemname,
                            });

                            // Each ticket costs one more round trip. The medium is built from the
                            // ticket's first card number and system sign.
                            result.IdentMedia.Add(
                                GetIdentMediumInfo(new IdentMedium() { UserNo = (int)t.ErsteKartennummer, SystemSign = t.Systemkennung }));
                        }
                    }

                    if (b.Stornierung != null && b.Stornierung.Any())
                    {
                        foreach (Stornierung s in b.Stornierung)
                            result.ReversalItems.Add(new IdentMediumReversalItem() { PositionId = (int)s.Position, UserNo = (int)s.Kartennummer, SystemSign = s.Systemkennung });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Only the first Buchungen entry is read. A reply without bookings gives a result with
        /// status fields only.
        /// </summary>
        private IdentMediaResult GetGetUsagesResult(Antwort antwort, IdentMediumUsageQuery parameter)
        {
            IdentMediaResult result = new IdentMediaResult();
            result.BookingNo = (int)antwort.Header.BookingNo;
            result.Status = (int)antwort.Status.StatusNummer;
            result.StatusDescription = GetStatusMessage(antwort.Status);

            if (antwort.Buchungen != null && antwort.Buchungen.Any())
            {
                Buchungen b = antwort.Buchungen[0];

                if (b.Leistungsnutzung != null)
                {
                    foreach (Leistungsnutzung l in b.Leistungsnutzung)
                    {
                        result.UsageItems.Add(
                            new IdentMediumUsageItem()
                            {
                                AccessAuthorisationId = l.Leistungs_PK,
                                BookingId = l.Buchungs_PK,
                                CustomerId = l.Patientennummer,
                                ProductNo = l.ArtikelNummer,
                                SystemSign = l.Systemkennung,
                                UsageStation = l.BenutztAn,
                                UsageTime = l.BenutztAmUm,
                                UserNo = l.KartenNummer,
                            });
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// If any confirmation in the first booking is nonzero, the whole result becomes status 1
        /// with a fixed text, and checking stops there.
        /// </summary>
        private IdentMediaResult GetAcknowledgeResult(Antwort antwort)
        {
            IdentMediaResult result = new IdentMediaResult();
            result.BookingNo = (int)antwort.Header.BookingNo;
            result.Status = (int)antwort.Status.StatusNummer;
            result.StatusDescription = GetStatusMessage(antwort.Status);

            if (antwort.Buchungen != null && antwort.Buchungen.Any())
            {
                Buchungen b = antwort.Buchungen[0];

                if (b.BestaetigungOK != null)
                {
                    foreach (BestaetigungOK bok in b.BestaetigungOK)
                    {
                        if (bok.Status != 0)
                        {
                            result.Status = 1;
                            result.StatusDescription = "Es wurden nicht alle Buchungen bestätigt!";
                            return result;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// One LeistungOK is sent per usage item, keyed by its booking id. An empty usage list
        /// sends an empty array.
        /// </summary>
        private string GetGetUsagesAckXmlMessage(IdentMediumUsageQuery parameter, IdentMediaResult result)
        {
            LeistungsnutzungenBestaetigung lb = new LeistungsnutzungenBestaetigung();
            lb.Header = GetHeader(0);

            List<LeistungOK> lList = new List<LeistungOK>();
            LeistungOK l;
            foreach (IdentMediumUsageItem item in result.UsageItems)
            {
                l = new LeistungOK();
                l.Buchungs_PK = item.BookingId;
                lList.Add(l);
            }

            lb.LeistungOK = lList.ToArray();

            return Serialize(lb);
        }


        /// <summary>
        /// The customer filter is written only for a nonzero CustomerId. NurNichtBestaetigt is
        /// always written, so OnlyNewOne is sent even when false.
        /// </summary>
        private string GetGetUsagesXmlMessage(IdentMediumUsageQuery parameter)
        {
            LeistungsnutzungenAbfragen abfrage = new LeistungsnutzungenAbfragen();
            abfrage.Header = GetHeader(0);
            abfrage.Parameter = new LeistungsnutzungenAbfragenParameter();
            if (parameter.CustomerId != 0)
            {
                abfrage.Parameter.Patientennummer = parameter.CustomerId;
                abfrage.Parameter.PatientennummerSpecified = true;
            }

            if (parameter.IdentMedium != null)
                abfrage.Parameter.Chip = GetChip(parameter.IdentMedium);

            if (!String.IsNullOrEmpty(parameter.EventId))
                abfrage.Parameter.EventId = parameter.EventId;

            abfrage.Parameter.NurNichtBestaetigt = parameter.OnlyNewOne;
            abfrage.Parameter.NurNichtBestaetigtSpecified = true;

            return Serialize(abfrage);
        }

        private IdentMediaResult GetCommonIdentMediaResult(Antwort antwort)
        {
            return new IdentMediaResult()
            {
                BookingNo = (int)antwort.Header.BookingNo,
                Status = (int)antwort.Status.StatusNummer,
                StatusDescription = GetStatusMessage(antwort.Status),
            };
        }

        /// <summary>
        /// Both validity dates and LeistungEntwerten are always written because their Specified
        /// flags are set.
        /// </summary>
        private string GetChangeValidationPeriodXmlMessage(ChangeValidationPeriodParam parameter)
        {
            AllgemeinerAuftrag aA = new AllgemeinerAuftrag();
            aA.Header = GetHeader(0);
            aA.Parameter = new AllgemeinerAuftragParameter();
            aA.Parameter.EventId = parameter.EventId.ToString();

            aA.Parameter.GueltigVon = parameter.ValidFrom;
            aA.Parameter.GueltigVonSpecified = true;

            aA.Parameter.GueltigBis = parameter.ValidTo;
            aA.Parameter.GueltigBisSpecified = true;

            aA.Parameter.LeistungEntwertenSpecified = true;
            aA.Parameter.LeistungEntwerten = parameter.Cancel;

            aA.Parameter.Auftragsart = 2;

            return Serialize(aA);
        }
        #endregion

        #region Error Code Methoden

        /// <summary>
        /// For status 0 the server's own text is used. For other codes the text from the file wins
        /// when it has the code, for example 17, and the server text is used otherwise.
        /// </summary>
        private string GetStatusMessage(AntwortStatus status)
        {
            if (status.StatusNummer == 0)
                return status.Beschreibung;

            // cache error codes:
            if (null == errorCodes)
                CreateErrorCodesDict();

            if (errorCodes.ContainsKey(status.StatusNummer))
                return errorCodes[status.StatusNummer];

            return status.Beschreibung;
        }

        /// <summary>
        /// The relative path is resolved against the process's current directory. A missing file, a
        /// bad number or a duplicate code is rethrown as TCPClientException.
        /// </summary>
        private void CreateErrorCodesDict()
        {
            try
            {
                // errorCodes is assigned before the file is read. After a failed read it stays set
                // with the lines added so far, and later calls use it without reading again.
                errorCodes = new Dictionary<long, string>();

                using (StreamReader reader = new StreamReader(@"ErrorCodes.csv"))
                {
                    string line = null;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] arrLine = line.Split(';');
                        // A line such as "17;Text" maps 17 to "Text". Only the first two fields
                        // count, so any text after a further ';' is dropped, and a line without
                        // ';' fails the whole read.
                        errorCodes.Add(long.Parse(arrLine[0]), arrLine[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new TCPClientException("Fehler beim Lesen der Errorcodes-Datei!", ex);
            }
        }
        #endregion
        #endregion
    }
}

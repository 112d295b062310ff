/*
 * Defines an exception type for this adapter and an IIdentMediaClientAdapter that answers every
 * call from data built in memory, with no outside system involved. Create, Renew and Reverse echo
 * the request's booking number, while GetUsages and ChangeValidationPeriod report booking number
 * 0. Create and Renew copy UserNo, UniqueId and SystemSign of a given medium into a new
 * IdentMedium and attach numbered authorisations, one per item; Create without a medium instead
 * makes one ticket and one new medium per item. Reverse numbers reversal items by position, and
 * GetUsages and ChangeValidationPeriod return fixed results.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS
{
    /// <summary>
    /// Thrown by Renew when the parameter carries no ident medium.
    /// </summary>
    internal class POSClientException : Exception
    {
        public POSClientException(string message) : base(message) { }
        public POSClientException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class DummyIdentMediaClientAdapter : IIdentMediaClientAdapter
    {
        /// <summary>
        /// No cash desk stands behind the dummy.
        /// </summary>
        public int CashDescNo
        {
            get { return 0; }
        }

        public IdentMediaResult Create(IdentMediaParam parameter)
        {
            // Test ohne Externe Schnittstelle

            var result = new IdentMediaResult();

            // Status is always 0 in this class; its only error signal is Renew's exception for a
            // missing medium.
            result.BookingNo = parameter.BookingNo;
            result.Status = 0;
            result.StatusDescription = "Alles ok.";

            // With a given medium, each item adds one authorisation, Id counting from 1, to a copy
            // of that medium, which is listed once; no tickets are produced.
            if (parameter.IdentMedium != null)
            {
                // Update von {UserNr. oder SystemSign}

                var identMedium = new IdentMedium()
                {
                    UserNo = parameter.IdentMedium.UserNo,
                    UniqueId = parameter.IdentMedium.UniqueId,
                    SystemSign = parameter.IdentMedium.SystemSign
                };

                var i = 1;
                foreach (var item in parameter.Items)
                {
                    identMedium.AccessAuthorisations.Add(new AccessAuthorisation()
                        {
                            Id = i++,
                            ProductNo = item.ProductNumber,
                            Name = string.Format("Productname of ({0})", item.ProductNumber)
                        });
                }
                result.IdentMedia.Add(identMedium);
            }
            else
            {
                // Neue {UserNr. oder Schlüsselanhänger}

                var ticketId = 1;
                // userNo serves as both the ticket's FirstTicketNumber and the medium's UserNo, so
                // with two items ticket 1 and medium 1 share number 1, then ticket 2 and medium 2
                // share 2.
                var userNo = 1;
                foreach (var item in parameter.Items)
                {
                    // One ticket per item with Quantity 1; ExpirationDate comes from the item's
                    // ValidTo, and StartDate keeps its default value.
                    result.TicketPrintingInformations.Add(new TicketPrintingInformation()
                    {
                        Id = ticketId++,
                        ExpirationDate = item.ValidTo,
                        FirstTicketNumber = userNo,
                        ProductNumber = item.ProductNumber,
                        Quantity = 1,
                        SystemSign = "XX",
                        TicketText = string.Format("Productname of ({0})", item.ProductNumber)
                    });

                    // Every new medium gets the same UniqueId and SystemSign "XX"; only UserNo
                    // differs.
                    var identMedium = new IdentMedium()
                    {
                        UserNo = userNo++,
                        UniqueId = "1234567890",
                        SystemSign = "XX"
                    };

                    // i is reset for each item, so each new medium holds exactly one authorisation
                    // with Id 1.
                    var i = 1;
                    identMedium.AccessAuthorisations.Add(new AccessAuthorisation()
                    {
                        Id = i++,
                        ProductNo = item.ProductNumber,
                        Name = string.Format("Productname of ({0})", item.ProductNumber)
                    });
                    result.IdentMedia.Add(identMedium);
                }
            }

            return result;
        }

        public IdentMediaResult Renew(IdentMediaParam parameter)
        {
            var result = new IdentMediaResult();

            result.BookingNo = parameter.BookingNo;
            result.Status = 0;
            result.StatusDescription = "Alles ok.";

            // Unlike Create, Renew has no branch for a missing medium and throws instead.
            if (parameter.IdentMedium == null) throw new POSClientException("IdentMedium ist null!");

            var identMedium = new IdentMedium()
            {
                UserNo = parameter.IdentMedium.UserNo,
                UniqueId = parameter.IdentMedium.UniqueId,
                SystemSign = parameter.IdentMedium.SystemSign
            };
            // The result holds this same object, so the authorisations added below appear in it.
            result.IdentMedia.Add(identMedium);
            
            // update von UserNr.
            var i = 1;
            foreach (var item in parameter.Items)
            {
                // Unlike Create, each authorisation here also carries the item's validity dates
                // and its start and end times.
                identMedium.AccessAuthorisations.Add(new AccessAuthorisation()
                    {
                        Id = i++,
                        ProductNo = item.ProductNumber,
                        Name = string.Format("Productname of ({0})", item.ProductNumber),
						ValidTo = item.ValidTo,
						ValidFrom =item.ValidFrom,
						StartTime = item.StartTime,
                        EndTime = item.EndTime
                    });
            }

            return result;
        }

        public IdentMediaResult Reverse(IdentMediaParam parameter)
        {
            var result = new IdentMediaResult();

            result.BookingNo = parameter.BookingNo;
            result.Status = 0;
            result.StatusDescription = "Alles ok.";

            var i = 1;
            foreach (var item in parameter.Items)
            {
                // UserNo and PositionId both take i before it increments, so items yield pairs
                // (1,1), (2,2) and so on; the items' own content is not read.
                result.ReversalItems.Add(new IdentMediumReversalItem()
                    {
                       SystemSign = "XX",
                       UserNo = i,
                       PositionId = i++
                    });
            }
            return result;
        }

        public IdentMediaResult GetUsages(IdentMediumUsageQuery parameter)
        {
            // Returns one fixed usage record whatever the query holds, except that CustomerId is
            // copied from it; IdentMedium, OnlyNewOne and EventId are not read.
            var result = new IdentMediaResult
                {
                    BookingNo = 0,
                    Status = 0,
                    StatusDescription = "Alles ok.",
                    UsageItems =
                        {
                        new IdentMediumUsageItem()
                            {
                                AccessAuthorisationId = 10101,
                                BookingId = 123123,
                                CustomerId = parameter.CustomerId,
                                ProductNo = 1,
                                SystemSign = "XX",
                                UsageStation = "Haupteingang Bad",
                                UsageTime = new DateTime(2012,12,20, 14,23,12),
                                UserNo = 1
                            }
                        }
                };
            return result;
        }


        public IdentMediaResult ChangeValidationPeriod(ChangeValidationPeriodParam parameter)
        {
            // Returns success without reading the parameter or changing any validity period.
            var result = new IdentMediaResult
            {
                BookingNo = 0,
                Status = 0,
                StatusDescription = "Alles ok."
            };
            return result;
        }

    }
}

/*
 * Describes one ticket to print: id, quantity, system sign, first ticket number, product number,
 * start and expiration dates, ticket text and system name.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS {
    public class TicketPrintingInformation {
        public int Id { get; set; }
        public int Quantity { get; set; }
        public string SystemSign { get; set; }
        public int FirstTicketNumber { get; set; }
        public int ProductNumber { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string TicketText { get; set; }
        public string Systemname { get; set; }
    }
}

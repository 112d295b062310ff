/*
 * Holds an operation's outcome: the status and booking number from PosResult, plus lists of
 * created media, tickets to print, reversal items and usage items.
 */
using System.Collections.Generic;

namespace CALRETEC.macX.Interfaces.POS
{
    public class IdentMediaResult : PosResult
    {
        
        public IdentMediaResult ()
            :base()
        {
            // All four lists are created here, so a new result holds empty lists rather than null;
            // the properties have no setters, so callers fill the lists in place.
            _ticketPrintingInformations = new List<TicketPrintingInformation>();
            _identMedia = new List<IdentMedium>();
            _reversalItems = new List<IdentMediumReversalItem>();
            _usageItems = new List<IdentMediumUsageItem>();
        }

        List<IdentMedium> _identMedia;
        List<TicketPrintingInformation> _ticketPrintingInformations;
        public List<IdentMedium> IdentMedia
        {
            get
            {
                return _identMedia;
            }
        }
        public List<TicketPrintingInformation> TicketPrintingInformations
        {
            get
            {
                return _ticketPrintingInformations;
            }
        }


        List<IdentMediumReversalItem> _reversalItems;
        public List<IdentMediumReversalItem> ReversalItems
        {
            get { return _reversalItems; }
        }

        List<IdentMediumUsageItem> _usageItems;
        public List<IdentMediumUsageItem> UsageItems
        {
            get { return _usageItems; }
        }
    }

}

using System;
using System.Collections.Generic;

namespace CALRETEC.macX.Interfaces.POS
{
    /// <summary>
    /// Input for create, renew and reverse calls; the item list is created here and never replaced,
    /// so callers fill Items rather than assign it.
    /// </summary>
    public class IdentMediaParam
    {
        public IdentMediaParam()
        {
            _items = new List<IdentMediaItemDescription>();
        }
        private List<IdentMediaItemDescription> _items;

        public int BookingNo { get; set; }
        public Customer Customer { get; set; }
        public IdentMedium IdentMedium { get; set; }
        public bool PrintTickets { get; set; }
        public AccountDebiting AccountDebiting { get; set; }

        public string Systemname { get; set; }

        /// <summary>
        /// Create negates each item's Quantity in place to reverse after a failed print, and sets
        /// it back once the reversal has run.
        /// </summary>
        public List<IdentMediaItemDescription> Items
        {
            get { return _items; }
        }
        
        public bool CreateIdentMediumPerItem { get; set; }

        /// <summary>
        /// Only settable inside this assembly, so outside callers cannot set the validity dates
        /// directly.
        /// </summary>
        internal DateTime StartDate { get; set; }
        internal DateTime ExpirationDate { get; set; }

    }
}

/*
 * Carries a customer's name, title, birthday and numeric customer id as settable properties.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS {
    public class Customer {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Title Title { get; set; }
        public DateTime Birthday { get; set; }
        public ulong CustomerId { get; set; }
    }
}

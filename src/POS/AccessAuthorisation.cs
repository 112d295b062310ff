/*
 * Holds one access authorisation on an ident medium: product number, name, a usage flag, a
 * validity date range and start and end times.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS {
    public class AccessAuthorisation {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ProductNo { get; set; }
        public bool IsUsed { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime ValidTo { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}

/*
 * Plain property bag with no logic for one usage record. Its identifiers and numbers are ulong, so
 * they are never negative. The cash desk example prints the time, station, system sign, user
 * number and product number of each item returned by GetUsages.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS
{
    public class IdentMediumUsageItem
    {
        public ulong AccessAuthorisationId { get; set; }
        public ulong BookingId { get; set; }
        public ulong CustomerId { get; set; }
        public ulong ProductNo { get; set; }
        public ulong UserNo { get; set; }
        public string SystemSign { get; set; }
        public string UsageStation { get; set; }
        public DateTime UsageTime { get; set; }
    }
}

/*
 * Holds a usage lookup's filters: customer id, ident medium, new-only flag and event id.
 */
namespace CALRETEC.macX.Interfaces.POS
{
    public class IdentMediumUsageQuery
    {
        public ulong CustomerId { get; set; }
        public IdentMedium IdentMedium { get; set; }
        public bool OnlyNewOne { get; set; }
        public string EventId { get; set; }
    }
}

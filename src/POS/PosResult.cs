/*
 * Common result fields; the base PrintTickets prints only when Status is 0.
 */
namespace CALRETEC.macX.Interfaces.POS
{
    public class PosResult
    {
        public int Status { get; set; }
        public string StatusDescription { get; set; }
        public int BookingNo { get; set; }
    }
}

/*
 * Plain data holder with no logic, pairing a position id with a user number and a system sign.
 */
namespace CALRETEC.macX.Interfaces.POS
{
    public class IdentMediumReversalItem
    {
        public int PositionId { get; set; }
        public int UserNo { get; set; }
        public string SystemSign { get; set; }
    }
}

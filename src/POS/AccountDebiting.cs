/*
 * Pairs an ident medium with a decimal amount for an account debit.
 */
namespace CALRETEC.macX.Interfaces.POS
{
    public class AccountDebiting
    {
        public IdentMedium AccountIdentMedium { get; set; }
        public decimal Amount { get; set; }
    }
}

/*
 * Declares the ident-media operations, each taking a parameter object and returning an
 * IdentMediaResult, and exposes CashDescNo as read-only.
 */
namespace CALRETEC.macX.Interfaces.POS
{
	public interface IIdentMediaClientAdapter
	{
		int CashDescNo { get; }
		IdentMediaResult Create(IdentMediaParam parameter);
		IdentMediaResult Renew(IdentMediaParam parameter);
		IdentMediaResult Reverse(IdentMediaParam parameter);
		IdentMediaResult GetUsages(IdentMediumUsageQuery parameter);
		IdentMediaResult ChangeValidationPeriod(ChangeValidationPeriodParam parameter);
	}
}

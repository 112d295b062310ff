/*
 * Carries an EventId, a validity window and a Cancel flag, passed to
 * IIdentMediaClientAdapter.ChangeValidationPeriod.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS
{
	public class ChangeValidationPeriodParam
	{
		public string		EventId		{ get; set; }
		public DateTime		ValidFrom	{ get; set; }
		public DateTime		ValidTo		{ get; set; }
		public bool			Cancel		{ get; set; }
	}
}

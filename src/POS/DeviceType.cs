/*
 * Explicit values fix the numeric codes, so default(DeviceType), 0, is TicketPrinter.
 */
namespace CALRETEC.macX.Interfaces.POS
{
	public enum DeviceType
	{
		TicketPrinter = 0,
		RFIDReader = 1,
	}
}

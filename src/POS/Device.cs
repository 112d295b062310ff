/*
 * Pairs a device's DeviceType with an integer Status code.
 */
namespace CALRETEC.macX.Interfaces.POS
{
	internal class Device
	{
		#region Properties

		public DeviceType DeviceType { get; set; }
		public int Status { get; set; }

		#endregion
	}
}

/*
 * Declares Connect with address, port, CashDescNo, source and system ids, plus Close; implementers
 * are also IDisposable.
 */
using System;

namespace CALRETEC.macX.Interfaces.POS
{
	internal interface ISocketClientAdapter : IDisposable
	{
		void Connect(string ipAddress, int port, int cashDescNo, string sourceId, string systemId);
		void Close();
	}
}

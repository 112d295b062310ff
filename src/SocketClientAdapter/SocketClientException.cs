using System;

namespace CALRETEC.macX.Interfaces.SocketClientAdapter
{
    /// <summary>
    /// Both constructors pass straight to Exception; the second keeps the underlying cause as
    /// InnerException.
    /// </summary>
    public class SocketClientException : Exception
    {
        public SocketClientException(string message) : base(message) { }
        public SocketClientException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// Raised by the TCP clients for a missing connection, a silent peer or an unreadable answer.
    /// </summary>
    public class TCPClientException : SocketClientException
    {
        public TCPClientException(string message) : base(message) { }
        public TCPClientException(string message, Exception innerException) : base(message, innerException) { }
    }
}

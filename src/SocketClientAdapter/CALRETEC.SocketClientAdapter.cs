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
}

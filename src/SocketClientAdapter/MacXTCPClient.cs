/*
 * Manages one TCP socket plus the source values that subclasses put into request headers. Connect
 * stores the settings and opens a socket only when none is connected. SendXmlMessage sends the
 * request as UTF-8 and keeps reading until the reply parses as a whole XML document. A static lock
 * lets only one request and reply run at a time across all instances. Serialize and Deserialize
 * convert request and reply objects with XmlSerializer.
 */
using CALRETEC.macX.Interfaces.POS;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace CALRETEC.macX.Interfaces.SocketClientAdapter
{
    public abstract class MacXTCPClient : ISocketClientAdapter, IDisposable
    {
        /// <summary> Locking object. </summary>
        static object instanceSyncLock = new object();
        /// <summary>
        /// Null until Connect; replaced on each reconnect; set back to null by Dispose.
        /// </summary>
        Socket _socket;
        string _server;
        int _port;
        int _receiveTimeout;
        public int CashDescNo { get; private set; }
        protected string SourceId { get; private set; }
        protected string SystemId { get; private set; }

        public MacXTCPClient()
        {
        }

        /// <summary>
        /// Uses a receive timeout of 60000 ms.
        /// </summary>
        public void Connect(string server, int port, int cashDescNo, string sourceId, string systemId)
        {
            Connect(server, port, cashDescNo, sourceId, systemId, 60000);
        }

        public void Connect(string server, int port, int cashDescNo, string sourceId, string systemId, int receiveTimeout)
        {
            _server = server;
            _port = port;
            SourceId = sourceId;
            SystemId = systemId;
            CashDescNo = cashDescNo;
            _receiveTimeout = receiveTimeout;
            // When already connected, the new server, port and timeout are stored but the open
            // socket is kept. They take effect only after the socket is closed and Connect runs
            // again.
            if (!IsConnected)
                GetSocket();
        }

        /// <summary>
        /// Requires a socket from Connect. With none, _socket is null and the call throws.
        /// </summary>
        public void Close()
        {
            _socket.Shutdown(SocketShutdown.Both);
            _socket.Close();
        }

        /// <summary>
        /// Checks if Socket is Connected
        /// </summary>
        public bool IsConnected { get { return TryIsConnected(); } }

        /// <summary>
        /// Sends the message and receives until the answer is one whole XML document, however many
        /// TCP segments it arrives in.
        /// </summary>
        public string SendXmlMessage(string message)
        {
            // The lock is static, so one request and reply runs at a time for the whole process.
            // Replies can therefore never interleave.
            lock (MacXTCPClient.instanceSyncLock)
            {
                if (null == _socket)
                    throw new TCPClientException("Socket not connected!");

                if (!IsConnected)
                    throw new TCPClientException("Socket not connected!");

                byte[] msg = Encoding.UTF8.GetBytes(message);

                // The buffer limits only a single Receive. Larger replies are assembled across
                // several reads.
                byte[] recbuffer = new byte[65535];
                int recbytesize = 0;

                try
                {
                    _socket.Send(msg);
                    // Each Receive blocks until data arrives or the receive timeout set in GetSocket
                    // runs out (60000 ms by default).
                    var answer = new MemoryStream();
                    string xml;
                    do
                    {
                        recbytesize = _socket.Receive(recbuffer);
                        // Receive returns 0 only when the peer has closed the connection.
                        if (recbytesize == 0)
                            throw new TCPClientException("Connection closed by server!");
                        answer.Write(recbuffer, 0, recbytesize);
                        // All bytes received so far are decoded on every pass. A UTF-8 character
                        // split across two reads is therefore decoded whole once its remaining
                        // bytes arrive.
                        xml = Encoding.UTF8.GetString(answer.ToArray());
                    } while (!IsWholeXml(xml));
                    return xml;
                }
                catch (SocketException se)
                {
                    if (se.SocketErrorCode == SocketError.TimedOut)
                        throw new TCPClientException("Timout while waiting for answer!");
                    throw new TCPClientException(se.Message);
                }
            }
        }

        #region Helper
        protected string Serialize(object data)
        {
            XmlSerializer xser = new XmlSerializer(data.GetType());

            using (StringWriter sw = new StringWriter())
            {
                xser.Serialize(sw, data);
                string s = sw.ToString();
                // Every serialized request is written to the console.
                Console.WriteLine(s);
                return s;
            }
        }

        /// <summary>
        /// True once the text parses as one whole XML document.
        /// </summary>
        private static bool IsWholeXml(string xml)
        {
            try
            {
                // A partial reply raises XmlException, which tells the caller to keep reading.
                using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
                    while (reader.Read()) { }
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        protected T Deserialize<T>(string xml)
        {
            using (TextReader tr = new StringReader(xml))
            {
                XmlReader reader = XmlReader.Create(tr);
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(reader);
            }
        }
        #endregion

        /// <summary>
        /// Probes with a zero-byte send in non-blocking mode. The socket's own blocking mode is put
        /// back in the finally block.
        /// </summary>
        private bool TryIsConnected()
        {
            if (null == _socket)
                return false;
            else if (!_socket.Connected)
                return false;
            else
            {
                bool blockingState = _socket.Blocking;
                try
                {
                    byte[] tmp = new byte[1];
                    _socket.Blocking = false;
                    _socket.Send(tmp, 0, SocketFlags.None);
                    return true;
                }
                catch (SocketException e)
                {
                    if (e.NativeErrorCode.Equals((int)SocketError.WouldBlock))
                        Console.WriteLine("Still Connected, but the Send would block");
                    else
                    {
                        Console.WriteLine("Disconnected: error code {0}!",
                                          e.NativeErrorCode);
                    }
                    // A send that would block still counts as connected: the socket is open.
                    return e.NativeErrorCode.Equals((int)SocketError.WouldBlock);
                }
                finally
                {
                    _socket.Blocking = blockingState;
                }
            }
        }

        /// <summary>
        /// Closes any earlier socket and connects a new one, since a closed or dropped socket
        /// cannot connect again; the server must be an IPv4 address literal, since
        /// IPAddress.Parse does no name lookup.
        /// </summary>
        private Socket GetSocket()
        {
            if (null != _socket)
                _socket.Close();
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Applies to each Receive in SendXmlMessage. When it runs out, the call throws a
            // timeout SocketException.
            _socket.ReceiveTimeout = _receiveTimeout;

            IPEndPoint remoteEndPoint = new IPEndPoint(IPAddress.Parse(_server), _port);
            _socket.Connect(remoteEndPoint);
            Console.WriteLine("Connected: {0}", _socket.Connected);

            return _socket;
        }

        #region Dispose Implementation
        private bool _disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (_socket != null)
                    {
                        try
                        {
                            // Errors from shutting down an already closed socket go to the
                            // handler, so Dispose does not throw.
                            Close();
                            _socket.Close();
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelper.HandleException(ex);
                        }
                    }
                }
                // The socket is dropped even when called with disposing false, and _disposed stops
                // any second run.
                _socket = null;
                _disposed = true;
            }
        }
        #endregion
    }
}

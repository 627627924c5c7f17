using System;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.IO;
using Norridex.ChassisMonitoring.Model;
using System.Collections.Concurrent;

namespace Norridex.ChassisMonitoring.Service
{
    /// <summary>
    /// Owns one TCP connection. Write only queues a request. WaitOnCommunicationThread, run on a
    /// separate thread, sends queued requests one at a time and puts each framed reply on
    /// readQueue.
    /// </summary>
    public class TcpHelper : IDisposable
    {
        private string _ipStr = "";
        private int _portNb;
        private int _readTimeout = 5000;
        private TcpClient _tcpClient = null;
        private NetworkStream _networkStream = null;
        private ConcurrentQueue<DataBuffer> writeQueue;
        public ConcurrentQueue<DataBuffer> readQueue;
        /// <summary>
        /// This is static, so every instance shares it. It only makes the first successful write
        /// after an error log "Connection OK".
        /// </summary>
        private static bool _connErr = false;

        public const byte NLAscii = 10; //new line
        public const byte CRAscii = 13; //carriage return
        public const byte NONAscii = 255; //None

        private readonly ChLogger _logger = null;

        // This will be used to check if the object has already been disposed.  
        private bool _disposed = false;

        public TcpHelper(ChLogger logger)
        {
            _logger = logger;

            writeQueue = new ConcurrentQueue<DataBuffer>();
            readQueue = new ConcurrentQueue<DataBuffer>();
        }

        public void Dispose()
        {
            // Call protected Dispose(bool) method to perform the cleanup.
            Dispose(true);

            // Remove this object from the finalization queue  
            // and stop calling the Finalize method.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // Marked first, so the communication thread does not open the connection again.
                _disposed = true;

                if (disposing)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// The value is in milliseconds, as for NetworkStream.ReadTimeout. A change reaches an open
        /// stream at once; otherwise Open applies it.
        /// </summary>
        public int ReadTimeout
        {
            get
            {
                return _readTimeout;
            }
            set
            {
                _readTimeout = value;

                if (_networkStream != null)
                {
                    _networkStream.ReadTimeout = _readTimeout;
                }
            }
        }

        /// <summary>
        /// Opens a connection to the specified IP address and port.
        /// </summary>
        /// <param name="ip">The IP address to connect to.</param>
        /// <param name="port">The port number to connect to.</param>
        /// <returns>True if the connection is successfully established, otherwise false.</returns>
        public bool Open(string ip, int port)
        {
            bool connected = false;
            _logger.LogDebug($"Opening TCP connection from {Thread.CurrentThread.ManagedThreadId}");
            IPAddress addr = null;

            // Any earlier connection is dropped first, so Open also serves as a reconnect.
            Close();

            if (!IPAddress.TryParse(ip, out addr))
            {
                _logger.LogError($"Invalid IP-Address \"{ip}\"");
            }
            else
            {
                try
                {
                    // Attempt to establish the TCP connection
                    _logger.LogInfo($"Trying to open TCP connection with {addr}:{port} ...");
                    _tcpClient = new TcpClient();
                    _tcpClient.Connect(addr, port);
                    // Disables Nagle's algorithm so short requests are sent without waiting to be
                    // coalesced.
                    _tcpClient.NoDelay = true;
                    _ipStr = ip;
                    _portNb = port;

                    if (!_tcpClient.Connected)
                    {
                        _logger.LogError($"Failed to connect to {ip}:{port}");
                    }
                    else
                    {
                        // Connection successful
                        _networkStream = _tcpClient.GetStream();
                        _networkStream.ReadTimeout = _readTimeout;

                        _logger.LogDebug($"Connected to {ip}:{port}");
                        connected = true;
                    }
                }
                catch (Exception ex)
                {
                    // Handle exceptions and log error
                    _logger.LogError($"Error connecting to IP-Address: \"{ip}\" port: {port}\n" + ex);
                    
                }
            }

            // Close connection if it wasn't successfully established
            if (!connected)
            {
                // This also clears the address and port stored above, so IpAddress and PortNumber
                // read empty and 0 after a failed Open.
                Close();
            }

            _logger.LogDebug($"TCP connection opend from {Thread.CurrentThread.ManagedThreadId}!!!");
            return connected;
        }


        /// <summary>
        /// Closes the TCP connection.
        /// </summary>
        /// <returns>Returns true if the connection is successfully closed, otherwise false.</returns>
        public bool Close()
        {
            // Can be called with nothing open, in which case it only resets the address and port.
            // Returns false only if closing throws.
            _logger.LogDebug($"Closing TCP from {Thread.CurrentThread.ManagedThreadId}");
            try
            {
                // Close the network stream if it exists
                if (_networkStream != null)
                {
                    _networkStream.Close();
                    _networkStream = null;
                }

                // Close the TCP client if it exists
                if (_tcpClient != null)
                {
                    _tcpClient.Close();
                }

                // Reset stored IP address and port information
                _tcpClient = null;
                _ipStr = string.Empty;
                _portNb = 0;

                _logger.LogDebug($"TCP closed now from {Thread.CurrentThread.ManagedThreadId}!!!");
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError("Error closing TCP connection\n" + ex.Message);
            }
            
            return false;
        }

        public string IpAddress
        {
            get { return _ipStr; }
        }

        public int PortNumber
        {
            get { return _portNb; }
        }

        /// <summary>
        /// Returns once the helper is disposed. Each pass sends one request, then blocks until a
        /// whole reply frame arrives or ReadTimeout expires. Any exception is logged and ends that
        /// exchange, the dequeued request is not queued again, and the connection is opened again
        /// so that no late reply or rest of a frame is read as the next reply.
        /// </summary>
        public void WaitOnCommunicationThread()
        {
            byte[] readHeader = new byte[8];
            int readBytesNb = 0;

            while (true)
            {
                // Wait until there is data to send and an open stream to send it on
                while (writeQueue.IsEmpty || _networkStream?.CanWrite != true)
                {
                    if (_disposed) return;
                    // Polls the queue and the stream every 100 ms.
                    Thread.Sleep(100);
                }

                try
                {
                    if(_networkStream.CanWrite)
                    {
                        if (writeQueue.TryDequeue(out DataBuffer dataToSend))
                        {
                            _networkStream.Write(dataToSend.Buffer, 0, dataToSend.Length);
                            _networkStream.Flush();

                            if (_connErr)
                            {
                                _logger.LogInfo($"TcpHelper::Write Connection OK\n");
                                _connErr = false;
                            }

                            Thread.Sleep(100);
                        }

                        // Read until 8 bytes were read - the min valid number of bytes
                        readBytesNb = 0;
                        // Read can return fewer bytes than requested, so this loops until the
                        // 8-byte header is complete. A return of 0 means the peer closed the
                        // connection.
                        while (readBytesNb < 8)
                        {
                            int bytesRead = _networkStream.Read(readHeader, readBytesNb, 8 - readBytesNb);
                            if (bytesRead == 0)
                            {
                                throw new IOException("Connection closed while reading header");
                            }
                            readBytesNb += bytesRead;
                        }

                        // The second int of the header holds the size of the entire message
                        int bufferSize = BitConverter.ToInt32(readHeader, 4);
                        // The size counts the 8 header bytes, so it must exceed 8 and stay within
                        // 64 KiB. BitConverter reads it in machine byte order. For example, a size
                        // of 20 means 12 payload bytes follow.
                        if (bufferSize <= 8 || bufferSize > 65536)
                        {
                            throw new Exception($"Invalid message size: {bufferSize}");
                        }

                        // Allocate a buffer for entire message
                        DataBuffer response = new DataBuffer(dataToSend.OpCode, new byte[bufferSize], bufferSize);
                        // The header is copied to the front so Buffer holds the whole frame as
                        // received.
                        Array.Copy(readHeader, 0, response.Buffer, 0, 8);

                        // Read rest of bytes
                        readBytesNb = 0;
                        // The payload goes after the header, so a bufferSize of 20 reads 12 bytes
                        // into offsets 8 to 19.
                        while (readBytesNb < bufferSize - 8)
                        {
                            int bytesRead = _networkStream.Read(response.Buffer, 8 + readBytesNb, bufferSize - 8 - readBytesNb);
                            if (bytesRead == 0)
                            {
                                throw new IOException("Connection closed while reading payload");
                            }
                            readBytesNb += bytesRead;
                        }

                        // The reply carries the opcode of the request just sent, which assumes the
                        // service answers each request once and in order.
                        readQueue.Enqueue(response);

                        _networkStream.Flush();
                    }
                }
                catch (Exception e)
                {
                    _logger.LogError("Error in TcpHelper::Write\n\t" + e.Message);
                    _connErr = true;
                    if (!_disposed) Open(_ipStr, _portNb);
                }
            }
        }

        /// <summary>
        /// Returns the length queued, not the bytes sent. data must not be null.
        /// </summary>
        public int Write(OperationCode opcode, byte[] data)
        {
            DataBuffer request = new DataBuffer(opcode, data, data.Length);
            writeQueue.Enqueue(request);
            return data.Length;
        }
    }
}

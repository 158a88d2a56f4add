/*
 * Serves the newest frame of one ImageServerConnection to HTTP clients as a stream of JPEG parts.
 * Start opens a listener on all interfaces and an accept thread; each accepted client gets its own
 * background thread that reads and ignores the request, checks the address in secure mode, then
 * polls LatestFrame and writes each new frame as one part. Admitted clients are kept in
 * m_lstClients so Stop can close them, while m_iClientCount and the two events tell the owner how
 * many viewers are connected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MsAdapterBase
{
    /// <summary>
    /// A small HTTP server on the stream port that sends each client the connection's newest JPEG
    /// as the parts of a multipart/x-mixed-replace answer. In secure mode only the addresses given
    /// to AddClientIP are served.
    /// </summary>
    public class ImageStreamingServer
    {
        /// <summary>
        /// Both events are raised on the client's own thread, not on the thread that called Start.
        /// </summary>
        public delegate void ImageStreamingServerEventHandler(object sender);

        public event ImageStreamingServerEventHandler OnClientConnectedEvent;
        public event ImageStreamingServerEventHandler OnClientDisconnectedEvent;

        /// <summary>
        /// Announced in the response header and repeated before each part as "--imageboundary".
        /// </summary>
        private const string BOUNDARY = "imageboundary";

        private uint m_uiId;
        private ImageServerConnection m_Connection;
        private bool m_bSecureMode;
        private bool m_bVerboseLogs;

        private TcpListener m_Listener;
        /// <summary>
        /// Set by Stop and tested by the accept loop and every client loop.
        /// </summary>
        private volatile bool m_bStopped = false;
        private int m_iClientCount = 0;
        /// <summary>
        /// Locked on itself because AddClientIP may run while client threads check addresses.
        /// </summary>
        private readonly List<IPAddress> m_lstClientIPs = new List<IPAddress>();
        /// <summary>
        /// Holds only clients that passed the address check, so Stop can close them.
        /// </summary>
        private readonly List<TcpClient> m_lstClients = new List<TcpClient>();

        private readonly AdapterLogger m_Logger = new AdapterLogger("MsAdapterLog");

        // -----------------------------------------------------------

        public ImageStreamingServer(uint id, ImageServerConnection connection, bool secureMode, bool verboseLogs)
        {
            m_uiId = id;
            m_Connection = connection;
            m_bSecureMode = secureMode;
            m_bVerboseLogs = verboseLogs;
        }

        // -----------------------------------------------------------

        public void Start(int port)
        {
            // IPAddress.Any listens on every local IPv4 interface; Start throws if the port is
            // already taken.
            m_Listener = new TcpListener(IPAddress.Any, port);
            m_Listener.Start();
            Thread threadAccept = new Thread(AcceptProc);
            // Background threads do not keep the process alive.
            threadAccept.IsBackground = true;
            threadAccept.Start();
        }

        public void Stop()
        {
            // Set first, so the loops stop instead of carrying on after the listener and clients
            // are closed.
            m_bStopped = true;
            if (m_Listener != null)
            {
                // Makes the blocked AcceptTcpClient throw, which ends AcceptProc.
                m_Listener.Stop();
            }
            lock (m_lstClients)
            {
                foreach (TcpClient client in m_lstClients)
                {
                    // Ends each client's blocked write or poll; each client thread then removes
                    // itself in its finally.
                    client.Close();
                }
            }
        }

        public int ClientCount
        {
            // Read without a lock; only Interlocked changes it.
            get { return m_iClientCount; }
        }

        /// <summary>Lets this address be served in secure mode; text that is no address is ignored.</summary>
        public void AddClientIP(string ip)
        {
            IPAddress address;
            if (IPAddress.TryParse(ip, out address))
            {
                lock (m_lstClientIPs)
                {
                    // Stored normalized, so an IPv4-mapped IPv6 form and its plain IPv4 form
                    // compare equal; a repeated address is added again.
                    m_lstClientIPs.Add(Normalize(address));
                }
            }
        }

        // -----------------------------------------------------------

        private static IPAddress Normalize(IPAddress address)
        {
            return address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address;
        }

        private void AcceptProc()
        {
            while (!m_bStopped)
            {
                TcpClient client;
                try
                {
                    client = m_Listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // Any accept failure, including the one Stop causes, ends the loop for good.
                    break;
                }
                // client is declared inside the loop, so each lambda captures its own connection.
                Thread threadClient = new Thread(() => ServeClient(client));
                threadClient.IsBackground = true;
                threadClient.Start();
            }
        }

        private void ServeClient(TcpClient client)
        {
            bool counted = false;
            IPAddress remote = Normalize(((IPEndPoint)client.Client.RemoteEndPoint).Address);
            try
            {
                client.NoDelay = true;
                // The 5 s timeout limits how long a client may take to send its request.
                client.ReceiveTimeout = 5000;
                NetworkStream stream = client.GetStream();
                // The request is read before the address check, and its path and headers are
                // ignored, so any request on this port gets the stream.
                ReadRequest(stream);

                bool allowed;
                lock (m_lstClientIPs)
                {
                    // Without secure mode every address is served.
                    allowed = !m_bSecureMode || m_lstClientIPs.Contains(remote);
                }
                if (!allowed)
                {
                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamingServer]", "[Stream " + m_uiId + "] Refused client [" + remote + "]", AdapterLogger.LogEntryType.Warning);
                    Console.WriteLine("[ImageStreamingServer] [Stream " + m_uiId + "] Refused client [" + remote + "]");
                    // The finally closes the socket; the client was never counted, so no event is
                    // raised.
                    Write(stream, "HTTP/1.1 403 Forbidden\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                    return;
                }

                lock (m_lstClients)
                {
                    // Tested under the list lock, so a client admitted while Stop runs is not
                    // added after Stop has closed the list.
                    if (m_bStopped)
                    {
                        return;
                    }
                    m_lstClients.Add(client);
                }
                Interlocked.Increment(ref m_iClientCount);
                // Tells the finally to undo the add and the count and to raise the disconnect
                // event.
                counted = true;
                OnClientConnectedEvent?.Invoke(this);
                if (m_bVerboseLogs)
                {
                    Console.WriteLine("[ImageStreamingServer] [Stream " + m_uiId + "] Client [" + remote + "] connected");
                }

                Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=" + BOUNDARY + "\r\nCache-Control: no-cache\r\nConnection: close\r\n\r\n");
                byte[] sent = null;
                while (!m_bStopped)
                {
                    byte[] frame = m_Connection.LatestFrame;
                    // Compares references, so a part goes out only when the connection has swapped
                    // in a new array; the same frame is never sent twice and nothing is sent
                    // before the first one.
                    if (frame != null && frame != sent)
                    {
                        Write(stream, "--" + BOUNDARY + "\r\nContent-Type: image/jpeg\r\nContent-Length: " + frame.Length + "\r\n\r\n");
                        stream.Write(frame, 0, frame.Length);
                        Write(stream, "\r\n");
                        sent = frame;
                    }
                    else if (client.Client.Poll(20000, SelectMode.SelectRead))
                    {
                        // readable with nothing to read: the client closed; anything it sends is dropped
                        if (client.Available == 0)
                        {
                            break;
                        }
                        stream.Read(new byte[client.Available], 0, client.Available);
                    }
                }
            }
            catch (Exception ex)
            {
                if (m_bVerboseLogs && !m_bStopped)
                {
                    Console.WriteLine("[ImageStreamingServer] [Stream " + m_uiId + "] Client [" + remote + "]: " + ex.Message);
                }
            }
            finally
            {
                // Closed first; list removal, decrement and event follow only for a counted
                // client.
                client.Close();
                if (counted)
                {
                    lock (m_lstClients)
                    {
                        m_lstClients.Remove(client);
                    }
                    Interlocked.Decrement(ref m_iClientCount);
                    OnClientDisconnectedEvent?.Invoke(this);
                    if (m_bVerboseLogs)
                    {
                        Console.WriteLine("[ImageStreamingServer] [Stream " + m_uiId + "] Client [" + remote + "] disconnected");
                    }
                }
            }
        }

        /// <summary>Reads the HTTP request up to its blank line; its content is not needed.</summary>
        private static void ReadRequest(Stream stream)
        {
            int tail = 0;
            // Stops at CR LF CR LF or after 16384 bytes, whichever comes first; a longer request
            // is not rejected, and serving goes on.
            for (int count = 0; tail != 0x0D0A0D0A && count < 16384; count++)
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    throw new IOException("Client closed before its request ended");
                }
                tail = (tail << 8) | b;
            }
        }

        private static void Write(Stream stream, string text)
        {
            // ASCII is enough because only the HTTP header lines go through here; frames are
            // written as raw bytes.
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }
    }
}

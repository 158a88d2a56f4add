/*
 * Talks to one recorder over TCP using XML method calls, each ended by CR LF CR LF, and reads back
 * either a method response block or an "ImageResponse" header block followed by Content-Length
 * bytes of JPEG. Every public entry point first goes through Connect, which opens the socket and
 * sends the connect call with the camera id, transcode size and the connection token.
 * GetLiveFeedImage, GetFeedImage and the sequence queries then send one call, read one answer and
 * Close in finally. Live and Playback block in a read loop on the calling thread and publish each
 * frame into m_latestFrame, which ImageStreamingServer reads from other threads. They end when
 * Stop, called from another thread, sets m_bStop and closes the socket, so the blocked read
 * throws; ConnectEnded, ConnectSucceeded and ConnectErrorMsg tell a waiting thread how the start
 * went.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace MsAdapterBase
{
    /// <summary>
    /// One TCP connection to a camera's recorder speaking the image protocol: one XML method call
    /// per request (connect, live, goto, next, alarms, stop), answered by an XML method response
    /// or by image frames. The still-image and sequence calls open and close their own socket;
    /// Live and Playback run on the caller's thread until stopped and keep the newest frame.
    /// </summary>
    public class ImageServerConnection
    {
        /// <summary>
        /// Put in front of every method call that Send builds.
        /// </summary>
        private const string XML_HEADER = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

        private uint m_uiId;
        private Uri m_recorderUri;
        private string m_strCameraGuid;
        private int m_iPort;
        private int m_iWidth;
        private int m_iHeight;
        private bool m_bKeepAspect;
        private bool m_bVerboseLogs;
        /// <summary>
        /// Read once in each Connect, so a token set later reaches the recorder only on the next
        /// connect.
        /// </summary>
        private string m_strToken = "";

        /// <summary>
        /// Raised with Interlocked in Send, so each call gets a new requestid starting at 1, even
        /// when Stop sends from another thread while a loop is sending.
        /// </summary>
        private int m_iRequestId = 0;
        /// <summary>
        /// Replaced on each Connect; Close closes whichever client is current, and that is how Stop
        /// interrupts a receiver blocked in a read.
        /// </summary>
        private TcpClient m_tcpClient;
        private NetworkStream m_netStream;
        /// <summary>
        /// All reads go through this buffer, so ReadBlock and ReadFrame must both use it: bytes it
        /// has already buffered past a header belong to the frame body that follows.
        /// </summary>
        private BufferedStream m_reader;
        /// <summary>
        /// Serializes writes, because Stop may send "stop" from another thread while Playback is
        /// sending "next".
        /// </summary>
        private readonly object m_sendLock = new object();

        /// <summary>
        /// Set by Stop from another thread; the loops test it on each turn, and ReceiverFailed uses
        /// it to skip logging the exception that the closed socket causes.
        /// </summary>
        private volatile bool m_bStop = false;
        private volatile bool m_bPaused = false;
        /// <summary>
        /// Only ever replaced by a whole new array, so a reader on another thread gets either the
        /// old or the new frame; ImageStreamingServer compares references to notice a new one.
        /// </summary>
        private volatile byte[] m_latestFrame;

        private readonly AdapterLogger m_Logger = new AdapterLogger("MsAdapterLog");

        // -----------------------------------------------------------

        /// <summary>
        /// The recorder is reached at the recorder URI's host and port; port is used only when the
        /// URI has none. A width or height of 0 lets the recorder send its own size.
        /// </summary>
        public ImageServerConnection(uint id, Uri recorderUri, string cameraGuid, int port, int width, int height, bool keepAspect, bool verboseLogs)
        {
            m_uiId = id;
            m_recorderUri = recorderUri;
            m_strCameraGuid = cameraGuid;
            m_iPort = port;
            m_iWidth = width;
            m_iHeight = height;
            m_bKeepAspect = keepAspect;
            m_bVerboseLogs = verboseLogs;
            // Start as the requested size, which may be 0, and are replaced by the decoded size of
            // the first frame in SetFrame.
            StreamWidth = width;
            StreamHeight = height;
        }

        // -----------------------------------------------------------

        public double PlaybackStartTime { get; set; }

        /// <summary>Milliseconds since 1970; 0 means the playback has no end.</summary>
        public double PlaybackEndTime { get; set; }

        public bool ConnectEnded { get; private set; }
        public bool ConnectSucceeded { get; private set; }
        public string ConnectErrorMsg { get; private set; }
        public bool ConnectionActive { get; private set; }
        public int StreamWidth { get; private set; }
        public int StreamHeight { get; private set; }

        /// <summary>The newest JPEG received by Live or Playback; null until the first one.</summary>
        public byte[] LatestFrame
        {
            get { return m_latestFrame; }
        }

        // -----------------------------------------------------------

        public void SetToken(string token)
        {
            m_strToken = token ?? "";
        }

        // -----------------------------------------------------------

        public byte[] GetLiveFeedImage()
        {
            try
            {
                if (!Connect(true))
                {
                    throw new Exception(ConnectErrorMsg);
                }
                long current;
                // The initial image is requested so that a single ReadFrame yields the current
                // picture; compression rate 90 is sent as given.
                Send("live", "<compressionrate>90</compressionrate><sendinitialimage>yes</sendinitialimage>");
                byte[] frame = ReadFrame(out current);
                // Sent before the finally closes the socket; frames the recorder may still send
                // are never read.
                Send("stop", "");
                if (frame == null)
                {
                    throw new Exception("No live image from camera [" + m_strCameraGuid + "]");
                }
                return frame;
            }
            finally
            {
                // Also reached after a failed Connect, which has already closed the client.
                Close();
            }
        }

        // -----------------------------------------------------------

        /// <summary>
        /// The image at timestamp (milliseconds since 1970, as text). Throws when the recorder has
        /// no image there.
        /// </summary>
        public byte[] GetFeedImage(bool alwaysStdJpeg, string timestamp)
        {
            // Parsed before the try, so text that is not a number throws FormatException without
            // opening a socket.
            long time = long.Parse(timestamp);
            try
            {
                if (!Connect(alwaysStdJpeg))
                {
                    throw new Exception(ConnectErrorMsg);
                }
                long current;
                // A frame of length 0 comes back as null and is turned into an exception below.
                Send("goto", "<time>" + time + "</time>");
                byte[] frame = ReadFrame(out current);
                if (frame == null)
                {
                    throw new Exception("No image at [" + timestamp + "] for camera [" + m_strCameraGuid + "]");
                }
                return frame;
            }
            finally
            {
                Close();
            }
        }

        // -----------------------------------------------------------

        /// <summary>The size of the live image the recorder sends for this connection.</summary>
        public bool GetImageDimensions(out int width, out int height)
        {
            // Zeroed first, so a caller sees 0 by 0 whenever the method returns false.
            width = 0;
            height = 0;
            try
            {
                // Opens and closes a whole live connection just to decode one frame, so the result
                // follows the transcode width, height and aspect setting given to the constructor.
                byte[] frame = GetLiveFeedImage();
                using (Image img = Image.FromStream(new MemoryStream(frame)))
                {
                    width = img.Width;
                    height = img.Height;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Every failure, from connecting to decoding, is logged and becomes false rather
                // than an exception.
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageServerConnection]", "GetImageDimensions failed for camera [" + m_strCameraGuid + "]: " + ex.Message, AdapterLogger.LogEntryType.Error);
                Console.WriteLine("[ImageServerConnection] GetImageDimensions failed for camera [" + m_strCameraGuid + "]: " + ex.Message);
                return false;
            }
        }

        // -----------------------------------------------------------

        /// <summary>
        /// Up to count recorded sequences before and count after time: the recorder's XML with
        /// alarm items, or its text starting with "#" when there is none.
        /// </summary>
        public string GetSequences(DateTime time, int count)
        {
            // The same count is used on both sides: count 3 sends
            // "<beforecount>3</beforecount><aftercount>3</aftercount>" next to the converted time.
            return GetAlarms("<time>" + Utils.DateTimeToCalbeviaTimestamp(time) + "</time><beforecount>" + count + "</beforecount><aftercount>" + count + "</aftercount>");
        }

        /// <summary>The recorded sequences overlapping start to end, answered as GetSequences.</summary>
        public string GetSequences2(DateTime start, DateTime end)
        {
            return GetAlarms("<starttime>" + Utils.DateTimeToCalbeviaTimestamp(start) + "</starttime><endtime>" + Utils.DateTimeToCalbeviaTimestamp(end) + "</endtime>");
        }

        /// <summary>
        /// Shared by both sequence queries: sends one alarms call and returns the answer block as
        /// text, unparsed, with its terminator removed by ReadBlock.
        /// </summary>
        private string GetAlarms(string parameters)
        {
            try
            {
                if (!Connect(true))
                {
                    throw new Exception(ConnectErrorMsg);
                }
                Send("alarms", parameters);
                return ReadBlock();
            }
            finally
            {
                Close();
            }
        }

        // -----------------------------------------------------------

        /// <summary>
        /// Receiver loop for a live stream: keeps the newest frame until StopLive or a lost
        /// connection. ConnectEnded is set once the first frame arrived or the attempt failed.
        /// </summary>
        public void Live()
        {
            try
            {
                // Connect has already set ConnectErrorMsg and ConnectEnded on failure, so
                // returning is enough.
                if (!Connect(true))
                {
                    return;
                }
                long current;
                Send("live", "<compressionrate>90</compressionrate><sendinitialimage>yes</sendinitialimage>");
                byte[] frame = ReadFrame(out current);
                // A missing first image counts as failure: ConnectSucceeded stays false and the
                // finally sets ConnectEnded, so a waiting caller sees this message.
                if (frame == null)
                {
                    ConnectErrorMsg = "No live image from camera [" + m_strCameraGuid + "]";
                    return;
                }
                // SetFrame decodes this first frame, so StreamWidth and StreamHeight are real
                // before ConnectEnded is set below.
                SetFrame(frame);
                ConnectSucceeded = true;
                ConnectionActive = true;
                ConnectEnded = true;
                if (m_bVerboseLogs)
                {
                    Console.WriteLine("[ImageServerConnection] [Stream " + m_uiId + "] Live started for camera [" + m_strCameraGuid + "] at " + StreamWidth + "x" + StreamHeight);
                }
                // Each turn blocks in ReadFrame; because of the 10 s ReceiveTimeout set in
                // Connect, a recorder silent for 10 s makes the read throw and ends the loop
                // through ReceiverFailed.
                while (!m_bStop)
                {
                    frame = ReadFrame(out current);
                    if (frame != null)
                    {
                        // Assigned directly because the size is already known; a frame of length 0
                        // keeps the previous one.
                        m_latestFrame = frame;
                    }
                }
            }
            catch (Exception ex)
            {
                ReceiverFailed("Live", ex);
            }
            finally
            {
                // Runs on every exit path, including a failed Connect, so a thread waiting on
                // ConnectEnded always returns.
                ConnectionActive = false;
                ConnectEnded = true;
                Close();
            }
        }

        // -----------------------------------------------------------

        /// <summary>
        /// Receiver loop for a playback stream: goes to PlaybackStartTime and steps through the
        /// recording at its own pace until PlaybackEndTime (0: no end), then holds the last frame
        /// until StopPlayback. While paused no frames are asked for; where the recorder has no
        /// next image it asks again a little later.
        /// </summary>
        public void Playback()
        {
            try
            {
                if (!Connect(true))
                {
                    return;
                }
                // Cut to whole milliseconds; an end of 0 or less turns off both end checks in the
                // loop.
                long end = (long)PlaybackEndTime;
                long current;
                Send("goto", "<time>" + (long)PlaybackStartTime + "</time>");
                byte[] frame = ReadFrame(out current);
                // Unlike Live, a missing start image is not a failure; playback still counts as
                // started and steps on with next, with current as parsed from that answer, or 0.
                if (frame != null)
                {
                    SetFrame(frame);
                }
                ConnectSucceeded = true;
                ConnectionActive = true;
                ConnectEnded = true;
                if (m_bVerboseLogs)
                {
                    Console.WriteLine("[ImageServerConnection] [Stream " + m_uiId + "] Playback started for camera [" + m_strCameraGuid + "] [" + PlaybackStartTime + "-" + PlaybackEndTime + "]");
                }
                while (!m_bStop)
                {
                    // While paused or past the end, polls every 50 ms so Stop and ResumePlayback
                    // take effect quickly; the socket stays open but nothing is requested.
                    if (m_bPaused || (end > 0 && current >= end))
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    long previous = current;
                    Send("next", "");
                    long next;
                    frame = ReadFrame(out next);
                    // The recorder has no next image yet: waits 500 ms and asks again with current
                    // unchanged.
                    if (frame == null)
                    {
                        Thread.Sleep(500);
                        continue;
                    }
                    current = next;
                    // A frame past the end is dropped, but current has already moved past end, so
                    // the check at the loop top stops further requests and the last shown frame
                    // stays the last one at or before end.
                    if (end > 0 && current > end)
                    {
                        continue;
                    }
                    // Paces playback by the recorded gap, clamped to 0..1000 ms: frames at 1000
                    // and 1040 sleep 40 ms, a 5000 ms gap sleeps 1000 ms, and a time that goes
                    // backwards sleeps 0.
                    Thread.Sleep((int)Math.Max(0, Math.Min(1000, current - previous)));
                    // Published after the sleep, so frames appear about as far apart as they were
                    // recorded.
                    SetFrame(frame);
                }
            }
            catch (Exception ex)
            {
                ReceiverFailed("Playback", ex);
            }
            finally
            {
                ConnectionActive = false;
                ConnectEnded = true;
                Close();
            }
        }

        // -----------------------------------------------------------

        public void StopLive()
        {
            // Both stop the same way; the thread running Live or Playback then leaves its loop and
            // returns.
            Stop();
        }

        public void StopPlayback()
        {
            Stop();
        }

        public void PausePlayback()
        {
            // Read only by the Playback loop; Live does not look at it.
            m_bPaused = true;
        }

        public void ResumePlayback()
        {
            m_bPaused = false;
        }

        // -----------------------------------------------------------

        private void Stop()
        {
            // Set before the socket is closed, so when the blocked read throws, ReceiverFailed
            // already sees the flag and stays silent.
            m_bStop = true;
            try
            {
                // Throws if the socket was never opened or is already closed; that is ignored
                // because Close follows anyway.
                Send("stop", "");
            }
            catch (Exception)
            {
                // the socket may be closed already
            }
            // Closing from this thread is what wakes a receiver blocked inside ReadFrame.
            Close();
        }

        private void SetFrame(byte[] frame)
        {
            // Only the first frame is decoded; later frames do not change StreamWidth or
            // StreamHeight.
            if (m_latestFrame == null)
            {
                // Bytes that are not an image make Image.FromStream throw, which ends Live or
                // Playback through ReceiverFailed.
                using (Image img = Image.FromStream(new MemoryStream(frame)))
                {
                    StreamWidth = img.Width;
                    StreamHeight = img.Height;
                }
            }
            m_latestFrame = frame;
        }

        private void ReceiverFailed(string method, Exception ex)
        {
            // After Stop the exception comes from the socket being closed on purpose, so nothing
            // is reported.
            if (m_bStop)
            {
                return;
            }
            // GetBaseException gives the innermost message, for example a socket error wrapped in
            // an IOException.
            string msg = ex.GetBaseException().Message;
            // Only a failure before the start was signalled becomes ConnectErrorMsg; a later one
            // is only logged.
            if (!ConnectEnded)
            {
                ConnectErrorMsg = msg;
            }
            m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageServerConnection]", "[Stream " + m_uiId + "] " + method + " ended for camera [" + m_strCameraGuid + "]: " + msg, AdapterLogger.LogEntryType.Warning);
            Console.WriteLine("[ImageServerConnection] [Stream " + m_uiId + "] " + method + " ended for camera [" + m_strCameraGuid + "]: " + msg);
        }

        // -----------------------------------------------------------

        /// <summary>
        /// Opens the socket and sends connect. On failure ConnectErrorMsg says why and ConnectEnded
        /// is set, so a caller waiting on ConnectEnded returns.
        /// </summary>
        private bool Connect(bool alwaysStdJpeg)
        {
            try
            {
                if (m_recorderUri == null)
                {
                    throw new Exception("No recorder for camera [" + m_strCameraGuid + "]");
                }
                // Uri.Port is the explicit port, the scheme's default port, or -1 when there is
                // neither; only -1 falls back to m_iPort.
                int port = m_recorderUri.Port > 0 ? m_recorderUri.Port : m_iPort;
                TcpClient client = new TcpClient();
                // Stored before connecting, so Close, from the catch below or from Stop, can close
                // a client that is still connecting.
                m_tcpClient = client;
                // Waits at most 5 s for the TCP connect; on timeout the catch closes the client.
                if (!client.ConnectAsync(m_recorderUri.DnsSafeHost, port).Wait(5000))
                {
                    throw new TimeoutException("Timeout connecting to recorder " + m_recorderUri.DnsSafeHost + ":" + port);
                }
                client.NoDelay = true;
                // This 10 s timeout applies to every later read, including those in the Live and
                // Playback loops.
                client.ReceiveTimeout = 10000;
                m_netStream = client.GetStream();
                // Reads go through the buffered reader while Send writes straight to m_netStream.
                m_reader = new BufferedStream(m_netStream);

                string token = m_strToken;
                // The camera id is escaped so characters such as & or < cannot break the XML;
                // connectparam is escaped as a whole, so its & goes out as &amp;.
                Send("connect", "<username></username><password></password><cameraid>" + SecurityElement.Escape(m_strCameraGuid) + "</cameraid>"
                    + "<alwaysstdjpeg>" + (alwaysStdJpeg ? "yes" : "no") + "</alwaysstdjpeg>"
                    + "<transcode><width>" + m_iWidth + "</width><height>" + m_iHeight + "</height><keepaspectratio>" + (m_bKeepAspect ? "yes" : "no") + "</keepaspectratio></transcode>"
                    + "<connectparam>" + SecurityElement.Escape("id=" + m_strCameraGuid + "&connectiontoken=" + token) + "</connectparam>");
                XmlDocument doc = new XmlDocument();
                // The first block after connect must be an XML method response; anything else
                // throws XmlException and ends in the catch.
                doc.LoadXml(ReadBlock());
                // Anything but "yes", including a missing element, is a refusal; the errorreason
                // text is appended when present.
                if (doc.SelectSingleNode("/methodresponse/connected")?.InnerText != "yes")
                {
                    throw new Exception("Recorder refused connection to camera [" + m_strCameraGuid + "]: " + doc.SelectSingleNode("/methodresponse/errorreason")?.InnerText);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Sets the outcome fields that Live and Playback waiters rely on and closes the
                // half-open client before returning false.
                ConnectErrorMsg = ex.GetBaseException().Message;
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageServerConnection]", "[Stream " + m_uiId + "] " + ConnectErrorMsg, AdapterLogger.LogEntryType.Error);
                Console.WriteLine("[ImageServerConnection] [Stream " + m_uiId + "] " + ConnectErrorMsg);
                ConnectSucceeded = false;
                ConnectEnded = true;
                Close();
                return false;
            }
        }

        private void Close()
        {
            // Leaves the fields in place; the streams become unusable once the client is closed,
            // and the next Connect replaces them all.
            TcpClient client = m_tcpClient;
            if (client != null)
            {
                client.Close();
            }
        }

        private void Send(string method, string parameters)
        {
            // The third call Send("stop", "") writes the header, then
            // "<methodcall><requestid>3</requestid><methodname>stop</methodname></methodcall>" and
            // CR LF CR LF, the terminator ReadBlock looks for; parameters go in unescaped, so
            // callers escape their own values.
            string call = XML_HEADER + "<methodcall><requestid>" + Interlocked.Increment(ref m_iRequestId) + "</requestid><methodname>" + method + "</methodname>"
                + parameters + "</methodcall>\r\n\r\n";
            byte[] data = Encoding.UTF8.GetBytes(call);
            lock (m_sendLock)
            {
                m_netStream.Write(data, 0, data.Length);
            }
        }

        /// <summary>Reads one block up to CR LF CR LF, skipping line ends left before it.</summary>
        private string ReadBlock()
        {
            MemoryStream block = new MemoryStream();
            int tail = 0;
            while (true)
            {
                int b = m_reader.ReadByte();
                if (b < 0)
                {
                    throw new IOException("Connection closed by recorder");
                }
                // Skips leading CR and LF, such as a line end left behind after a frame body,
                // before the next block.
                if (block.Length == 0 && (b == '\r' || b == '\n'))
                {
                    continue;
                }
                block.WriteByte((byte)b);
                // tail keeps the last four bytes, older ones shifted out: bytes 0D 0A 0D 0A make
                // it 0x0D0A0D0A.
                tail = (tail << 8) | b;
                if (tail == 0x0D0A0D0A)
                {
                    // GetBuffer avoids a copy; subtracting 4 drops the terminator from the
                    // returned text.
                    return Encoding.UTF8.GetString(block.GetBuffer(), 0, (int)block.Length - 4);
                }
            }
        }

        /// <summary>
        /// Reads one image frame; current is its time in milliseconds since 1970. Returns null for
        /// a frame of length 0, which is how the recorder says it has no image.
        /// </summary>
        private byte[] ReadFrame(out long current)
        {
            string header = ReadBlock();
            // Any other block, for example a method response, throws and ends the calling loop.
            if (!header.StartsWith("ImageResponse"))
            {
                throw new InvalidDataException("Unexpected answer from recorder: " + header);
            }
            current = 0;
            int length = 0;
            // The first line, "ImageResponse", has no colon and is skipped by the check below.
            foreach (string line in header.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    continue;
                }
                // Keys are compared in lower case, so "Content-Length" and "content-length" both
                // match.
                string key = line.Substring(0, colon).Trim().ToLowerInvariant();
                string value = line.Substring(colon + 1).Trim();
                if (key == "current")
                {
                    // A value that does not parse sets current to 0.
                    long.TryParse(value, out current);
                }
                else if (key == "content-length")
                {
                    int.TryParse(value, out length);
                }
            }
            // A missing or unparsable length is treated like an empty frame: null, and no body
            // bytes are read.
            if (length <= 0)
            {
                return null;
            }
            byte[] data = new byte[length];
            int read = 0;
            // Read may return fewer bytes than asked for, so it loops until exactly length bytes
            // have arrived.
            while (read < length)
            {
                int n = m_reader.Read(data, read, length - read);
                if (n <= 0)
                {
                    throw new IOException("Connection closed by recorder");
                }
                read += n;
            }
            return data;
        }
    }
}

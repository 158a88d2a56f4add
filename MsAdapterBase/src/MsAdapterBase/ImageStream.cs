/*
 * Wraps one camera image stream. InitializeSource builds an ImageServerConnection, starts its Live
 * or Playback method on a worker thread, and blocks until the connection attempt ends.
 * InitializeServer then starts an ImageStreamingServer on a given port that serves from that same
 * connection. Callers must run InitializeSource before InitializeServer and before any member that
 * reads the connection or server. The owner calls Update periodically: it restarts the receiver
 * thread when the connection drops and ages a time-to-live counter, which IncrementClientRequest
 * refills and the server's connect and disconnect events balance. IsStreaming combines connected
 * clients with that counter, so the owner can tell when the stream may be torn down.
 */
using System;
using System.IO;
using System.Threading;

namespace MsAdapterBase
{
    public class ImageStream
    {
        /// <summary>
        /// Loaded into m_llStreamTTL on each client request and counted down by the timeElapsed
        /// values given to Update, so it is in whatever unit the caller uses for those.
        /// </summary>
        private static int CLIENT_WAIT_TIMEOUT = 10000;

        // -----------------------------------------------------------

        private uint m_uiStreamId = 0;
        /// <summary>
        /// These defaults apply only until InitializeSource overwrites them with the caller's
        /// values.
        /// </summary>
        private int m_iRequestedWidth = 320;
        private int m_iRequestedHeight= 240;
        private bool m_bRequestedKeepAspect = true;


        /// <summary>
        /// Created in InitializeSource; the receiver thread, the streaming server and Update all
        /// work on this one instance.
        /// </summary>
        private ImageServerConnection m_MsImgSvrConnection;
        private ImageStreamingServer m_StreamingSvr;

        /// <summary>
        /// Runs the connection's Live or Playback method; Update replaces it with a new thread once
        /// it has ended and the connection is inactive.
        /// </summary>
        private System.Threading.Thread m_threadImgReceiver;

        private System.Uri recorderUri;

        /// <summary>
        /// InitializeSource sets this to -1, and only InitializeServer sets the real port, so
        /// StreamingPort reads -1 between the two calls.
        /// </summary>
        private int m_iSvrPort;
        private string m_strCameraGuid;

        private bool m_bIsLiveStream;

        private double m_fStartTime;
        private double m_fEndTime;

        /// <summary>
        /// Copied from the connection's StreamWidth and StreamHeight in InitializeServer rather
        /// than from the requested size, and zero until then.
        /// </summary>
        private int m_iStreamImageWidth;
        private int m_iStreamImageHeight;

        private string m_strLastErrMessage;

        /// <summary>
        /// Grace counter: set to CLIENT_WAIT_TIMEOUT by each client request and reduced by every
        /// Update; while connected clients cover all requests, Update zeroes it before subtracting,
        /// so it sits at or below zero.
        /// </summary>
        private long m_llStreamTTL = 0;
        /// <summary>
        /// Requests are announced through IncrementClientRequest, and connections are counted from
        /// the server's events; a disconnect lowers both counts.
        /// </summary>
        private int m_iClientRequests = 0;
        private int m_iClientsConnected = 0;

        private bool m_bVerboseLogs = false;
        private bool m_bSecureMode = true;


        // -----------------------------------------------------------

        public ImageStream(uint id, bool secureMode, bool verboseLogs)
        {
            m_uiStreamId = id;
            m_bSecureMode = secureMode;
            m_bVerboseLogs = verboseLogs;
        }

        // -----------------------------------------------------------

        ~ImageStream()
        {
            // The finalizer stops the connection and server even if the owner never called Stop;
            // Stop checks each for null, so a half-initialised stream is handled.
            Stop();

            m_StreamingSvr = null;
            m_MsImgSvrConnection = null;
        }

        // -----------------------------------------------------------

        public bool InitializeSource(string token, System.Uri recorder_uri,
                               string device_guid, bool is_live,
                               double starttime, double endtime,
                               int width, int height, bool keepaspect)
        {
            // This call blocks: it stores the parameters, creates the connection with the token,
            // starts the receiver thread and waits for the connect outcome.
            recorderUri = recorder_uri;
            
            m_iSvrPort = -1;
            m_strCameraGuid = device_guid;
            m_bIsLiveStream = is_live;

            m_fStartTime = starttime;
            m_fEndTime = endtime;

            m_iRequestedWidth = width;
            m_iRequestedHeight = height;
            m_bRequestedKeepAspect = keepaspect;

            m_MsImgSvrConnection = new ImageServerConnection(m_uiStreamId, recorderUri, m_strCameraGuid, 80, width, height, m_bRequestedKeepAspect, m_bVerboseLogs);
            m_MsImgSvrConnection.SetToken(token);

            // Start the image capture from the event server
            if (m_bIsLiveStream)
            {
                // The Live loop runs on its own thread so this method can poll the connection's
                // status while it works.
                m_threadImgReceiver = new System.Threading.Thread( new System.Threading.ThreadStart(m_MsImgSvrConnection.Live));
                m_threadImgReceiver.Start();
            }
            else
            {
                // For playback, the start and end times are set on the connection before its
                // Playback thread starts, so they are in place when it runs.
                m_MsImgSvrConnection = new ImageServerConnection(m_uiStreamId, recorderUri, m_strCameraGuid, 80, width, height, m_bRequestedKeepAspect, m_bVerboseLogs);
                m_MsImgSvrConnection.SetToken(token);
                m_MsImgSvrConnection.PlaybackStartTime = m_fStartTime;
                m_MsImgSvrConnection.PlaybackEndTime = m_fEndTime;
                m_threadImgReceiver = new System.Threading.Thread(new System.Threading.ThreadStart(m_MsImgSvrConnection.Playback));
                m_threadImgReceiver.Start();
            }

            // Polls every 10 ms until the connection reports ConnectEnded, whether it succeeded or
            // failed; the loop has no time limit of its own.
            while (!m_MsImgSvrConnection.ConnectEnded)
            {
                Thread.Sleep(10);
            }

            if(m_MsImgSvrConnection.ConnectSucceeded)
            {
                return true;
            }
            else
            {
                // On failure the receiver is stopped, and the connection's error text is kept for
                // LastErrMessage; the streaming server is still null here, so Stop only touches
                // the connection.
                Stop();
                m_strLastErrMessage = m_MsImgSvrConnection.ConnectErrorMsg;
                return false;
            }
        }

        // -----------------------------------------------------------

        public bool InitializeServer(int streaming_port)
        {
            // InitializeSource must have run first, because the server is built on
            // m_MsImgSvrConnection; the result is always true.
            m_iSvrPort = streaming_port;

            m_StreamingSvr = new ImageStreamingServer(m_uiStreamId, m_MsImgSvrConnection, m_bSecureMode, m_bVerboseLogs);
            // Subscribing before Start lets the client counters see every connect and disconnect
            // the server raises once it is listening.
            m_StreamingSvr.OnClientConnectedEvent+= new ImageStreamingServer.ImageStreamingServerEventHandler(OnStreamingServerClientConnected);
            m_StreamingSvr.OnClientDisconnectedEvent+= new ImageStreamingServer.ImageStreamingServerEventHandler(OnStreamingServerClientDisconnected);
            m_StreamingSvr.Start(m_iSvrPort);

            // Read after the server starts; these are the dimensions the connection reports, not
            // the requested ones.
            m_iStreamImageWidth = m_MsImgSvrConnection.StreamWidth;
            m_iStreamImageHeight = m_MsImgSvrConnection.StreamHeight;

            return true;
        }

        // -----------------------------------------------------------

        public void Update(long timeElapsed)
        {
            // If the connection is lost then try and reconnect
            if (!m_MsImgSvrConnection.ConnectionActive)
            {
                // Reconnection reuses the same connection object and starts a new receiver thread
                // only after the previous one has exited, so Update never starts a second thread
                // while one is still running.
                if (m_bIsLiveStream)
                {
                    if (!m_threadImgReceiver.IsAlive)
                    {
                        m_threadImgReceiver = new System.Threading.Thread(new System.Threading.ThreadStart(m_MsImgSvrConnection.Live));
                        m_threadImgReceiver.Start();
                    }

                }
                else
                {
                    if (!m_threadImgReceiver.IsAlive)
                    {
                     m_threadImgReceiver = new System.Threading.Thread(new System.Threading.ThreadStart(m_MsImgSvrConnection.Playback));
                     m_threadImgReceiver.Start();
                    }
                }
            }

            // Keep track of the number of client connections the server is expecting
            // and the number of clients actually connected. If the wait time elapses
            // with all requested client connections failing to materialise it is assumed that the
            // client(s) have disconnected or timed out which allows us to clean up the stream
            if (m_iClientRequests <= m_iClientsConnected)
            {
                // Example: after one IncrementClientRequest there is 1 request and 0 connected, so
                // the TTL of 10000 falls by each timeElapsed, reaching 0 after twenty calls of
                // 500. Once a client connects, the counts are 1 and 1, so the TTL is zeroed and
                // then goes negative. IsStreaming then stays true only through the connected
                // count.
                m_llStreamTTL = 0;
            }
            m_llStreamTTL -= timeElapsed;

        }

        // -----------------------------------------------------------

        public void Stop()
        {
            // Stop event channel connection
            if(m_MsImgSvrConnection != null)
            {
                // The mode saved by InitializeSource decides whether live or playback is stopped.
                if (m_bIsLiveStream)
                {
                    if(m_bVerboseLogs)
                    {
                        Console.WriteLine("[ImageStream] [Stream " + m_uiStreamId.ToString() + "] Stopping live stream for camera [" + m_strCameraGuid + "]");
                    }
                    m_MsImgSvrConnection.StopLive();
                }
                else
                {
                    if (m_bVerboseLogs)
                    {
                        Console.WriteLine("[ImageStream] [Stream " + m_uiStreamId.ToString() + "] Stopping playback stream for camera [" + m_strCameraGuid + "] [" + m_fStartTime.ToString() + "-" + m_fEndTime.ToString() + "]");
                    }
                    m_MsImgSvrConnection.StopPlayback();
                }
            }

            // Stop streaming server
            if (m_StreamingSvr != null)
            {
                // The server is stopped after the connection; it is null if InitializeServer never
                // ran.
                m_StreamingSvr.Stop();
            }
        }

        // -----------------------------------------------------------

        public void Pause()
        {
            if (m_MsImgSvrConnection != null)
            {
                // Pause and Resume act only on playback streams; for live streams they do nothing.
                if (!m_bIsLiveStream)
                {
                    if (m_bVerboseLogs)
                    {
                        Console.WriteLine("[ImageStream] [Stream " + m_uiStreamId.ToString() + "] Pausing playback stream for camera [" + m_strCameraGuid + "] [" + m_fStartTime.ToString() + "-" + m_fEndTime.ToString() + "]");
                    }
                    m_MsImgSvrConnection.PausePlayback();
                }
            }
        }
        
        // -----------------------------------------------------------

        public void Resume()
        {
            if (m_MsImgSvrConnection != null)
            {
                if (!m_bIsLiveStream)
                {
                    if (m_bVerboseLogs)
                    {
                        Console.WriteLine("[ImageStream] [Stream " + m_uiStreamId.ToString() + "] Resuming playback stream for camera [" + m_strCameraGuid + "] [" + m_fStartTime.ToString() + "-" + m_fEndTime.ToString() + "]");
                    }
                    m_MsImgSvrConnection.ResumePlayback();
                }
            }
        }

        // -----------------------------------------------------------

        public uint StreamID
        {
            get { return m_uiStreamId; }
        }

        // -----------------------------------------------------------

        public string CameraGuid
        {
            get { return m_strCameraGuid; }
        }

        // -----------------------------------------------------------

        public int RequestedWidth
        {
            get { return m_iRequestedWidth; }
        }

        // -----------------------------------------------------------

        public int RequestedHeight
        {
            get { return m_iRequestedHeight; }
        }

        // -----------------------------------------------------------

        public bool IsLive
        {
            get { return m_bIsLiveStream; }
        }

        // -----------------------------------------------------------

        public double StartTime
        {
            get { return m_fStartTime; }
        }

        // -----------------------------------------------------------

        public double EndTime
        {
            get { return m_fEndTime; }
        }

        // -----------------------------------------------------------

        public int StreamingPort
        {
            get { return m_iSvrPort; }
        }

        // -----------------------------------------------------------

        public bool IsConnected
        {
            get
            {
                // Reads the connection directly, so InitializeSource must have run first;
                // otherwise the field is null and this access throws.
                if (m_MsImgSvrConnection.ConnectionActive)
                {
                    return true;
                }
                return false;
            }
        }

        // -----------------------------------------------------------

        public bool IsStreaming
        {
            get
            {
                // Returns false only when no client is connected and the grace counter has run
                // out. Example: 0 clients with a TTL of 3000 is still streaming, while 0 clients
                // with a TTL of -20 is not.
                if (m_iClientsConnected <= 0 && m_llStreamTTL <= 0)
                {
                    return false;
                }
                return true;
            }
        }

        // -----------------------------------------------------------

        public int ClientCount
        {
            // Comes from the streaming server rather than from the event counter, so
            // InitializeServer must have run first.
            get { return m_StreamingSvr.ClientCount; }
        }

        // -----------------------------------------------------------

        public int StreamImageWidth
        {
            get { return m_iStreamImageWidth; }
        }

        // -----------------------------------------------------------

        public int StreamImageHeight
        {
            get { return m_iStreamImageHeight; }
        }

        // -----------------------------------------------------------

        public string LastErrMessage
        {
            get { return m_strLastErrMessage; }
        }

        // -----------------------------------------------------------

        public void IncrementClientRequest(string clientip)
        {
            // Each request adds one expected client and restarts the full wait window, so
            // IsStreaming stays true for CLIENT_WAIT_TIMEOUT of Update time even if that client
            // never connects.
            m_iClientRequests++;
            m_llStreamTTL = CLIENT_WAIT_TIMEOUT;
            // A null IP still counts as a request but registers no address with the server; when
            // an IP is given, InitializeServer must already have run.
            if(clientip != null)
            {
                m_StreamingSvr.AddClientIP(clientip);   
            }
        }

        // -----------------------------------------------------------
        // -----------------------------------------------------------

        #region event handlers

        public void OnStreamingServerClientConnected(object sender)
        {
            // Raised by the streaming server; compared with the request count, this decides
            // whether Update zeroes the TTL.
            m_iClientsConnected++;
        }

        public void OnStreamingServerClientDisconnected(object sender)
        {
            // Both the connected clients and the expected open client connections are decremented
            // so that a stream with no clients left and no pending requests is killed.
            m_iClientsConnected--;
            m_iClientRequests--;
        }

        #endregion
    }
}

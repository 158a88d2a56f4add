/*
 * Hands out image streams to clients and keeps them running. A live request first looks for a
 * connected live stream with the same camera and size. If it finds none, or for every playback
 * request, it builds a new ImageStream with the next id and initializes its source. Then, under
 * the mutex, it picks a free TCP port from the configured range, starts the stream's server and
 * adds the stream to the list. Callers get an InitInfo holding the id, port and image size, or a
 * failure message. The constructor starts an updater thread that runs about once a second until
 * EndProc or the finalizer sets the end flag; it then stops every remaining stream and closes the
 * mutex.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MsAdapterBase
{
    /// <summary>
    /// Owns every ImageStream it creates: a background thread updates the live ones and stops and
    /// drops any that stop streaming. Access to the stream list is serialized by one mutex; the
    /// read-only status properties take it only to copy the list.
    /// </summary>
    public class ImageStreamMgr
    {
        readonly string m_strAdapterHostname = "";
        /// <summary>
        /// The constructor sets this to 0, so the first id handed out is 0. It is read and
        /// incremented under the mutex once per new stream, live or playback, whether or not that
        /// stream ends up in the list.
        /// </summary>
        uint m_uiNextStreamId = 1001;

        /// <summary>
        /// Shared by request threads, the status properties and the updater thread; every read or
        /// change of it below is wrapped in m_mutexStreamList, apart from the Count check in
        /// StatusString.
        /// </summary>
        List<ImageStream> m_lstImageStreams;

        /// <summary>
        /// Start of the streaming port range; together with m_iMaxConcurrentStreams it defines the
        /// ports [base, base + max). With the defaults 49152 and 100 that is 49152 through 49251.
        /// </summary>
        int m_iStreamingBasePort;
        int m_iMaxConcurrentStreams;

        /// <summary>
        /// Measures the time between updater passes; UpdateProc stops it to read the interval and
        /// restarts it after each pass.
        /// </summary>
        Stopwatch m_swatchTimer;

        Thread m_threadUpdater;
        /// <summary>
        /// Polled at the top of every updater loop; once true, the loop ends after the current pass
        /// and its one second sleep.
        /// </summary>
        bool m_bEndUpdaterProc;
        readonly bool m_bSecureMode = true;
        AdapterLogger m_Logger;
        readonly bool m_bVerboseLogs;

        System.Threading.Mutex m_mutexStreamList;

        /// <summary>
        /// Out-of-range arguments fall back to defaults instead of throwing. For example, baseport
        /// 70000 becomes 49152, and maxstreams 0 or -5 becomes 100. The list and mutex are created
        /// before the updater thread starts because UpdateProc uses both at once.
        /// </summary>
        public ImageStreamMgr(string adapterHostname, int baseport = 49152, int maxstreams = 100, bool secureMode = true, bool verboseLogs = false)
        {
            m_strAdapterHostname = adapterHostname;
            if ((baseport >= 0) && (baseport <= 65535))
            { m_iStreamingBasePort = baseport; }
            else { m_iStreamingBasePort = 49152; }
            if (maxstreams > 0)
            { m_iMaxConcurrentStreams = maxstreams; }
            else { m_iMaxConcurrentStreams = 100; }
            m_Logger = new AdapterLogger("MsAdapterLog");
            m_bVerboseLogs = verboseLogs;
            m_bSecureMode = secureMode;
            // Overrides the field initializer, so stream ids start at 0.
            m_uiNextStreamId = 0;

            m_lstImageStreams = new List<ImageStream>();
            m_mutexStreamList = new Mutex();

            // Started here so that the first updater pass measures the time since construction.
            m_swatchTimer = Stopwatch.StartNew();

            // The thread is not marked as a background thread, so it keeps running until the end
            // flag is set.
            m_threadUpdater = new Thread(UpdateProc);
            m_threadUpdater.Start();
        }

        /// <summary>
        /// Only sets the end flag; the updater thread notices it on its next loop check and then
        /// stops the streams and closes the mutex itself.
        /// </summary>
        ~ImageStreamMgr()
        {
            m_bEndUpdaterProc = true;
        }

        /// <summary>
        /// Returns an existing matching live stream, with this client added, when one is found;
        /// otherwise it creates a new live stream. On failure it returns success false with a
        /// message taken from the source error, the port search or an exception.
        /// </summary>
        public InitInfo GetLiveStream(string clientip, string token, Uri recorder_uri, string device_guid, int width, int height, bool keep_ratio)
        {
            if (m_bVerboseLogs)
            {
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "New live stream request from [" + clientip +
                    "] for camera [" + device_guid +
                    "] on [" + (recorder_uri == null ? null : recorder_uri.ToString()) + "]", AdapterLogger.LogEntryType.Debug);
                System.Console.WriteLine("[ImageStreamMgr] New live stream request from [" + clientip +
                    "] for camera [" + device_guid +
                    "] on [" + (recorder_uri == null ? null : recorder_uri.ToString()) + "]");
            }

            InitInfo res = new InitInfo();

            // Held during the whole search so that the updater cannot stop or remove a stream
            // while it is being matched and given a new client.
            m_mutexStreamList.WaitOne();
            if (m_bVerboseLogs)
            {
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Searching for duplicated image streams", AdapterLogger.LogEntryType.Debug);
                System.Console.WriteLine("[ImageStreamMgr] Searching for duplicated image streams");
            }
            foreach (ImageStream stream in m_lstImageStreams)
            {
                // A match needs the same camera GUID (ordinal, case-sensitive comparison), a live
                // and connected stream, and the same requested width and height. keep_ratio and
                // recorder_uri are not compared, so a request that differs only in those shares
                // the existing stream.
                if (string.Equals(stream.CameraGuid, device_guid)
                    && stream.IsLive
                    && stream.IsConnected
                    && (stream.RequestedWidth == width)
                    && (stream.RequestedHeight == height)
                    )
                {
                    if (m_bVerboseLogs)
                    {
                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Matching image stream found", AdapterLogger.LogEntryType.Debug);
                        System.Console.WriteLine("[ImageStreamMgr] Matching image stream found");
                    }
                    // The result reports the stream's actual image size, which can differ from the
                    // requested width and height, for example when an earlier request kept the
                    // aspect ratio.
                    stream.IncrementClientRequest(clientip);
                    res.success = true;
                    res.streamId = stream.StreamID;
                    res.port = stream.StreamingPort.ToString();
                    res.streamWidth = stream.StreamImageWidth;
                    res.streamHeight = stream.StreamImageHeight;
                    m_Logger.WriteToEventLog(m_Logger.LogName, "Stream [" + stream.StreamID.ToString() + "]. Port [" + stream.StreamingPort.ToString() + "]. Adding client [" + clientip + "] to stream",
                        AdapterLogger.LogEntryType.Information);
                    System.Console.WriteLine("[ImageStreamMgr] {0}", "Stream [" + stream.StreamID.ToString() + "]. Port [" + stream.StreamingPort.ToString() + "]. Adding client [" + clientip + "] to stream");
                }
            }
            // Released before the slow source initialization below, so other requests and the
            // updater are not blocked while a new stream connects to its source.
            m_mutexStreamList.ReleaseMutex();
            //return if found a current stream
            if (res.success)
            {
                return res;
            }

            uint uiNewId = 0;
            // The id is taken under the lock so that concurrent live and playback requests never
            // get the same id. A failed initialization still uses up its id, so ids can have gaps.
            m_mutexStreamList.WaitOne();
            uiNewId = m_uiNextStreamId;
            m_uiNextStreamId++;
            m_mutexStreamList.ReleaseMutex();
            if (m_bVerboseLogs)
            {
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Creating new image stream from [" + device_guid + "] with id [" + uiNewId.ToString() + "]", AdapterLogger.LogEntryType.Debug);
                System.Console.WriteLine("[ImageStreamMgr] Creating new image stream from [" + device_guid + "] with id [" + uiNewId.ToString() + "]");
            }
            //create new stream
            ImageStream newstream = new ImageStream(uiNewId, m_bSecureMode, m_bVerboseLogs);
            //initialize video source as live
            if (newstream.InitializeSource(token, recorder_uri, device_guid, true, 0, 0, width, height, keep_ratio))
            {
                if (m_bVerboseLogs)
                {
                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "ImageStream [" + uiNewId.ToString() + "] initialized", AdapterLogger.LogEntryType.Debug);
                    System.Console.WriteLine("[ImageStreamMgr] ImageStream [" + uiNewId.ToString() + "] initialized");
                }

                // Holding the lock across the port search, InitializeServer and the list insertion
                // serializes port selection with other requests and with the updater.
                m_mutexStreamList.WaitOne();
                try
                {
                    //search available port
                    int newstreamport = m_iStreamingBasePort;

                    if (m_bVerboseLogs)
                    {
                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Searching for available streaming port", AdapterLogger.LogEntryType.Debug);
                        System.Console.WriteLine("[ImageStreamMgr] Searching for available streaming port");
                    }
                    // One snapshot of the system's TCP listeners and connections is used for the
                    // whole scan. A port counts as free only if no listener and no connection uses
                    // it as its local port.
                    System.Net.NetworkInformation.IPGlobalProperties properties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    IPEndPoint[] tcpListeners = properties.GetActiveTcpListeners();
                    System.Net.NetworkInformation.TcpConnectionInformation[] activeConnections = properties.GetActiveTcpConnections();
                    // Each loop pass resets this flag, so after the loop it reflects only the last
                    // port checked. A break leaves it true, and running past the range leaves it
                    // false.
                    bool fFound = true;

                    //loop while finding an available port
                    for (; newstreamport < (m_iStreamingBasePort + m_iMaxConcurrentStreams); newstreamport++)
                    {
                        fFound = true;
                        // Example: with base 49152 and max 3, if 49152 has a listener and 49153
                        // has an established local connection, both set the flag false. 49154
                        // passes, and the loop breaks with newstreamport = 49154.
                        foreach (var item in tcpListeners)
                            if (item.Port == newstreamport)
                                fFound = false;
                        foreach (var item in activeConnections)
                            if (item.LocalEndPoint.Port == newstreamport)
                                fFound = false;
                        if (fFound)
                        {
                            if (m_bVerboseLogs)
                            {
                                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Found available port [" + newstreamport.ToString() + "]", AdapterLogger.LogEntryType.Debug);
                                System.Console.WriteLine("[ImageStreamMgr] Found available port [" + newstreamport.ToString() + "]");
                            }
                            break;
                        }
                    }
                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Port Search 004", AdapterLogger.LogEntryType.Debug);
                    //verify we've found a port
                    if (fFound)
                    {
                        //initialize streaming server
                        newstream.InitializeServer(newstreamport);
                        //add client ip
                        newstream.IncrementClientRequest(clientip);
                        //add the image stream to manager list
                        m_lstImageStreams.Add(newstream);
                        res.success = true;
                        res.streamId = newstream.StreamID;
                        res.port = newstream.StreamingPort.ToString();
                        res.streamWidth = newstream.StreamImageWidth;
                        res.streamHeight = newstream.StreamImageHeight;
                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Stream [" + uiNewId.ToString() + "]. Port [" + newstreamport.ToString() + "]. LIVE stream created for camera ["
                            + device_guid + "] on [" + (recorder_uri == null ? null : recorder_uri.ToString())
                            + "] for client [" + clientip + "]", AdapterLogger.LogEntryType.Information);
                        System.Console.WriteLine("[ImageStreamMgr] {0}", "Stream [" + uiNewId.ToString() + "]. Port [" + newstreamport.ToString() + "]. LIVE stream created for camera ["
                            + device_guid + "] on [" + (recorder_uri == null ? null : recorder_uri.ToString())
                            + "] for client [" + clientip + "]");
                    }
                    else
                    {
                        if (m_bVerboseLogs)
                        {
                            m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Out of ports to use!", AdapterLogger.LogEntryType.Debug);
                            System.Console.WriteLine("[ImageStreamMgr] Out of ports to use!");
                        }
                        //bail
                        newstream.Stop();
                        res.success = false;
                        res.message = "Out of ports to use!";
                    }
                }
                catch (Exception ex)
                {
                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Exception thrown while creating/initializing ImageStream server: "
                        + ex.Message + ". " + ex.InnerException?.ToString() + ". " + ex.StackTrace, AdapterLogger.LogEntryType.Error);
                    newstream.Stop();
                    res.success = false;
                    res.message = ex.Message;
                }
                m_mutexStreamList.ReleaseMutex();
            }
            else
            {
                res.success = false;
                res.message = newstream.LastErrMessage;
            }

            return res;
        }

        /// <summary>
        /// Unlike GetLiveStream, this never reuses a stream: each call creates, initializes and
        /// lists its own ImageStream. Ids, the port search and failure handling follow the same
        /// steps as the live path.
        /// </summary>
        public InitInfo GetPlaybackStream(string clientip, string token, Uri recorder_uri, string device_guid, double starttime, double endtime, int width, int height, bool keep_ratio)
        {
            if (m_bVerboseLogs)
            {
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "New playback stream request from [" + clientip +
                    "] for camera [" + device_guid +
                    "] on [" + (recorder_uri == null ? null : recorder_uri.ToString()) + "]", AdapterLogger.LogEntryType.Debug);
                System.Console.WriteLine("[ImageStreamMgr] New playback stream request from [" + clientip +
                    "] for camera [" + device_guid +
                    "] on [" + (recorder_uri == null ? null : recorder_uri.ToString()) + "]");
            }

            InitInfo res = new InitInfo();
            uint uiNewId = 0;
            m_mutexStreamList.WaitOne();
            uiNewId = m_uiNextStreamId;
            m_uiNextStreamId++;
            m_mutexStreamList.ReleaseMutex();
            if (m_bVerboseLogs)
            {
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Creating new image stream from [" + device_guid + "] with id [" + uiNewId.ToString() + "]", AdapterLogger.LogEntryType.Debug);
                System.Console.WriteLine("[ImageStreamMgr] Creating new image stream from [" + device_guid + "] with id [" + uiNewId.ToString() + "]");
            }
            //create new stream
            ImageStream newstream = new ImageStream(uiNewId, m_bSecureMode, m_bVerboseLogs);
            //initialize video source as playback
            if (newstream.InitializeSource(token, recorder_uri, device_guid, false, starttime, endtime, width, height, keep_ratio))
            {
                if (m_bVerboseLogs)
                {
                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "ImageStream [" + uiNewId.ToString() + "] initialized", AdapterLogger.LogEntryType.Debug);
                    System.Console.WriteLine("[ImageStreamMgr] ImageStream [" + uiNewId.ToString() + "] initialized");
                }

                m_mutexStreamList.WaitOne();
                try
                {
                    //search available port
                    int newstreamport = m_iStreamingBasePort;

                    if (m_bVerboseLogs)
                    {
                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Searching for available streaming port", AdapterLogger.LogEntryType.Debug);
                        System.Console.WriteLine("[ImageStreamMgr] Searching for available streaming port");
                    }
                    System.Net.NetworkInformation.IPGlobalProperties properties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                    IPEndPoint[] tcpListeners = properties.GetActiveTcpListeners();
                    System.Net.NetworkInformation.TcpConnectionInformation[] activeConnections = properties.GetActiveTcpConnections();
                    bool fFound = true;

                    //loop while finding an available port
                    for (; newstreamport < (m_iStreamingBasePort + m_iMaxConcurrentStreams); newstreamport++)
                    {
                        fFound = true;
                        foreach (var item in tcpListeners)
                            if (item.Port == newstreamport)
                                fFound = false;
                        foreach (var item in activeConnections)
                            if (item.LocalEndPoint.Port == newstreamport)
                                fFound = false;
                        if (fFound)
                        {
                            if (m_bVerboseLogs)
                            {
                                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Found available port [" + newstreamport.ToString() + "]", AdapterLogger.LogEntryType.Debug);
                                System.Console.WriteLine("[ImageStreamMgr] Found available port [" + newstreamport.ToString() + "]");
                            }
                            break;
                        }
                    }

                    //verify we've found a port
                    if (fFound)
                    {
                        //initialize streaming server
                        newstream.InitializeServer(newstreamport);
                        //add client ip
                        newstream.IncrementClientRequest(clientip);
                        //add the image stream to manager list
                        m_lstImageStreams.Add(newstream);
                        res.success = true;
                        res.streamId = newstream.StreamID;
                        res.port = newstream.StreamingPort.ToString();
                        res.streamWidth = newstream.StreamImageWidth;
                        res.streamHeight = newstream.StreamImageHeight;
                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Stream [" + uiNewId.ToString() + "]. Port [" + newstreamport.ToString() + "]. PLAYBACK stream created for camera ["
                            + device_guid + "] on [" + (recorder_uri == null ? null : recorder_uri.ToString())
                            + "] for client [" + clientip + "]", AdapterLogger.LogEntryType.Information);
                        System.Console.WriteLine("[ImageStreamMgr] {0}", "Stream [" + uiNewId.ToString() + "]. Port [" + newstreamport.ToString() + "].. PLAYBACK stream created for camera ["
                            + device_guid + "] on [" + (recorder_uri == null ? null : recorder_uri.ToString())
                            + "] for client [" + clientip + "]");
                    }
                    else
                    {
                        if (m_bVerboseLogs)
                        {
                            m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Out of ports to use!", AdapterLogger.LogEntryType.Debug);
                            System.Console.WriteLine("[ImageStreamMgr] Out of ports to use!");
                        }
                        //bail
                        newstream.Stop();
                        res.success = false;
                        res.message = "Out of ports to use!";
                    }
                }
                catch (Exception ex)
                {
                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Exception thrown while creating/initializing ImageStream server: "
                        + ex.Message + ". " + ex.InnerException?.ToString() + ". " + ex.StackTrace, AdapterLogger.LogEntryType.Error);
                    newstream.Stop();
                    res.success = false;
                    res.message = ex.Message;
                }

                m_mutexStreamList.ReleaseMutex();
            }
            else
            {
                res.success = false;
                res.message = newstream.LastErrMessage;
            }

            return res;
        }

        /// <summary>
        /// Searches the list by id under the mutex and pauses the first match. It does not check
        /// whether that stream is live or playback. When no id matches it returns false with
        /// "Stream not found"; otherwise errMsg stays empty.
        /// </summary>
        public bool PausePlayback(uint streamId, out string errMsg)
        {
            bool res = false;
            errMsg = "";
            m_mutexStreamList.WaitOne();
            foreach (ImageStream stream in m_lstImageStreams)
            {
                if (stream.StreamID == streamId)
                {
                    stream.Pause();
                    res = true;
                    break;
                }
            }
            m_mutexStreamList.ReleaseMutex();
            if (!res) { errMsg = "Stream not found"; }
            return res;
        }

        /// <summary>
        /// Same lookup as PausePlayback, calling Resume on the first stream with the given id.
        /// </summary>
        public bool ResumePlayback(uint streamId, out string errMsg)
        {
            bool res = false;
            errMsg = "";
            m_mutexStreamList.WaitOne();
            foreach (ImageStream stream in m_lstImageStreams)
            {
                if (stream.StreamID == streamId)
                {
                    stream.Resume();
                    res = true;
                    break;
                }
            }
            m_mutexStreamList.ReleaseMutex();
            if (!res) { errMsg = "Stream not found"; }
            return res;
        }

        /// <summary>
        /// Body of the updater thread. Each pass takes the lock, updates streams that are still
        /// streaming and stops and removes those that are not, then releases the lock and sleeps
        /// for one second.
        /// </summary>
        void UpdateProc()
        {
            try
            {
                while (!m_bEndUpdaterProc)
                {
                    try
                    {
                        // Waits for the lock for at most 100 ms. On a timeout the pass is skipped,
                        // "!" is printed, and the loop sleeps and tries again, so a busy request
                        // thread delays updates instead of blocking this thread.
                        if (m_mutexStreamList.WaitOne(100))
                        {
                            // The stopwatch was restarted after the previous pass, so the interval
                            // covers the sleep and the lock wait but not the pass itself. Example:
                            // a 1000 ms sleep plus a 20 ms wait gives about 1020 ms.
                            m_swatchTimer.Stop();
                            long lTimeSinceLastUpdate = m_swatchTimer.ElapsedMilliseconds;

                            // Iterating a copy lets Remove change the real list inside the loop
                            // without breaking the enumeration.
                            foreach (ImageStream stream in new List<ImageStream>(m_lstImageStreams))
                            {
                                if (stream.IsStreaming)
                                {
                                    stream.Update(lTimeSinceLastUpdate);
                                }
                                else
                                {
                                    if (m_bVerboseLogs)
                                    {
                                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "ImageStream [" + stream.StreamID.ToString() +
                                            "] expired. Removing", AdapterLogger.LogEntryType.Debug);
                                    }
                                    // The id and port are saved before Stop so that the removal
                                    // log entry can report them.
                                    uint uiId = stream.StreamID;
                                    int iPort = stream.StreamingPort;
                                    stream.Stop();
                                    m_lstImageStreams.Remove(stream);
                                    m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Stream [" + uiId.ToString() + "]. Port [" + iPort.ToString() + "]. Stream removed.",
                                        AdapterLogger.LogEntryType.Information);
                                }
                            }
                            m_mutexStreamList.ReleaseMutex();
                            m_swatchTimer.Reset();
                            m_swatchTimer.Start();
                            // "|" on the console marks a completed pass, and "!" below marks a
                            // skipped one.
                            System.Console.Write("|");
                        }
                        else
                        {
                            System.Console.Write("!");
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                    catch (Exception e)
                    {
                        m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Exception caught inside UpdateProc loop: " + e.Message + "\n" + e.StackTrace, AdapterLogger.LogEntryType.Warning);
                        m_mutexStreamList.ReleaseMutex();
                    }
                }
            }
            catch (AbandonedMutexException e)
            {
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Exception caught outside UpdateProc loop: " + e.Message + "\n" + e.StackTrace, AdapterLogger.LogEntryType.Warning);
                m_mutexStreamList.ReleaseMutex();
            }
            finally
            {
                //stop streams and release resources
                foreach (var stream in new List<ImageStream>(m_lstImageStreams))
                {
                    stream.Stop();
                    m_lstImageStreams.Remove(stream);
                }
                m_Logger.WriteToEventLog(m_Logger.LogName, "[ImageStreamMgr]", "Closing mutex!!!!!!!!!!!!!!!!!!!!!!!!!!", AdapterLogger.LogEntryType.Warning);
                m_mutexStreamList.Close();
            }
        }

        /// <summary>
        /// Only sets the flag and returns without waiting. The thread finishes after its current
        /// pass and sleep, so shutdown can take a little over a second.
        /// </summary>
        public void EndProc()
        {
            m_bEndUpdaterProc = true;
        }

        /// <summary>
        /// Builds an HTML fragment from a copy of the list taken under the mutex.
        /// </summary>
        public string StatusString
        {
            get
            {
                // Count is read before the lock is taken; the list itself is copied under the
                // lock, and the HTML is built from that copy.
                if (m_lstImageStreams.Count == 0)
                { return "No active streams"; }
                string str = "Active streams: <br/><ul>";
                m_mutexStreamList.WaitOne();
                List<ImageStream> streams = new List<ImageStream>(m_lstImageStreams);
                m_mutexStreamList.ReleaseMutex();
                foreach (ImageStream stream in streams)
                {
                    // Each stream becomes one list item showing its port, camera GUID, Live or
                    // Playback, and its client count.
                    str += "<li>[" + stream.StreamingPort.ToString() + "] Camera " + stream.CameraGuid
                        + "; " + (stream.IsLive ? "Live" : "Playback") + "; " + stream.ClientCount.ToString() + " clients.</li>";
                }
                str += "</ul>";
                return str;
            }
        }
        /// <summary>
        /// Runs the same free-port test as the request paths, but collects every free port in the
        /// range instead of stopping at the first one. It reads only system TCP state and the range
        /// fields, so it does not take the mutex. Example: with the defaults and only 49152 in use,
        /// the result starts at 49153 and holds 99 ports.
        /// </summary>
        public List<int> AvailablePorts
        {
            get
            {
                List<int> res = new List<int>();
                System.Net.NetworkInformation.IPGlobalProperties properties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
                IPEndPoint[] tcpListeners = properties.GetActiveTcpListeners();
                System.Net.NetworkInformation.TcpConnectionInformation[] activeConnections = properties.GetActiveTcpConnections();

                //loop while finding an available port
                for (int newstreamport = m_iStreamingBasePort; newstreamport < (m_iStreamingBasePort + m_iMaxConcurrentStreams); newstreamport++)
                {
                    bool fFound = true;
                    foreach (var item in tcpListeners)
                        if (item.Port == newstreamport)
                            fFound = false;
                    foreach (var item in activeConnections)
                        if (item.LocalEndPoint.Port == newstreamport)
                            fFound = false;
                    if (fFound)
                    {
                        res.Add(newstreamport);
                    }
                }
                return res;
            }
        }
        /// <summary>
        /// Maps each listed stream's port to its camera GUID, built from a copy of the list taken
        /// under the mutex. Dictionary.Add throws if two listed streams report the same port.
        /// </summary>
        public Dictionary<int, string> InUsePorts
        {
            get
            {
                Dictionary<int, string> res = new Dictionary<int, string>();
                m_mutexStreamList.WaitOne();
                List<ImageStream> streams = new List<ImageStream>(m_lstImageStreams);
                m_mutexStreamList.ReleaseMutex();
                foreach (ImageStream stream in streams)
                {
                    res.Add(stream.StreamingPort, stream.CameraGuid);
                }
                return res;
            }

        }
    }
}

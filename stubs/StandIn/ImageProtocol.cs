// Part of the stand-in for the video server's recorder (image protocol side).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;

namespace StandIn
{
    /// <summary>
    /// Serves the recorder's image protocol on one connected socket: XML method calls ending in
    /// CR LF CR LF (connect, live, goto, next, alarms, stop), answered by an XML method response,
    /// by image frames ("ImageResponse" header block then the JPEG; Content-length 0 when there is
    /// no image), or for alarms without any sequence by a line starting with "#".
    /// </summary>
    public class ImageProtocol
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private const string XmlHeader = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";

        private readonly Func<string, bool> isTokenValid;
        private readonly Func<Guid, Device> cameraOf;
        private readonly Func<Guid, List<Tuple<DateTime, DateTime>>> recordings;

        public ImageProtocol(Func<string, bool> isTokenValid, Func<Guid, Device> cameraOf, Func<Guid, List<Tuple<DateTime, DateTime>>> recordings)
        {
            this.isTokenValid = isTokenValid;
            this.cameraOf = cameraOf;
            this.recordings = recordings;
        }

        public void Serve(Stream stream, string alreadyRead)
        {
            StringBuilder text = new StringBuilder(alreadyRead ?? "");
            Decoder decoder = Encoding.UTF8.GetDecoder();
            byte[] buffer = new byte[4096];
            char[] chars = new char[4097];
            object writeLock = new object();
            Guid camera = Guid.Empty;
            Device device = null;
            bool connected = false;
            int width = 640, height = 480;
            long position = 0;
            bool liveOn = false;
            Thread liveThread = null;

            Action<string, byte[]> write = (header, data) =>
            {
                byte[] head = Encoding.UTF8.GetBytes(header);
                lock (writeLock)
                {
                    stream.Write(head, 0, head.Length);
                    if (data != null)
                    {
                        stream.Write(data, 0, data.Length);
                    }
                    stream.Flush();
                }
            };
            Action<string, long, byte[]> writeFrame = (id, time, jpeg) =>
                write("ImageResponse\r\nRequestId: " + id + "\r\nCurrent: " + time + "\r\n"
                    + (jpeg == null ? "Content-length: 0\r\n\r\n" : "Content-type: image/jpeg\r\nContent-length: " + jpeg.Length + "\r\n\r\n"), jpeg);
            Action<string, string, string> writeResponse = (id, method, body) =>
                write(XmlHeader + "<methodresponse><requestid>" + id + "</requestid><methodname>" + method + "</methodname>" + body + "</methodresponse>\r\n\r\n", null);

            try
            {
                while (true)
                {
                    int end = text.ToString().IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (end < 0)
                    {
                        int n = stream.Read(buffer, 0, buffer.Length);
                        if (n <= 0)
                        {
                            return;
                        }
                        text.Append(chars, 0, decoder.GetChars(buffer, 0, n, chars, 0));
                        continue;
                    }
                    string call = text.ToString(0, end).Trim();
                    text.Remove(0, end + 4);
                    if (call.Length == 0)
                    {
                        continue;
                    }

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(call);
                    string id = Param(doc, "requestid");
                    string method = Param(doc, "methodname");
                    if (method == "stop")
                    {
                        return;
                    }
                    if (method == "connect")
                    {
                        string token = "";
                        foreach (string pair in Param(doc, "connectparam").Split('&'))
                        {
                            if (pair.StartsWith("connectiontoken="))
                            {
                                token = pair.Substring("connectiontoken=".Length);
                            }
                        }
                        string reason = "";
                        if (!isTokenValid(token))
                        {
                            reason = "Invalid token";
                        }
                        else if (!Guid.TryParse(Param(doc, "cameraid"), out camera) || (device = cameraOf(camera)) == null)
                        {
                            reason = "Unknown camera";
                        }
                        connected = reason == "";
                        int w, h;
                        int.TryParse(Param(doc, "width"), out w);
                        int.TryParse(Param(doc, "height"), out h);
                        // no size asked sends the camera's own; one side or keeping the aspect follows the camera's aspect
                        int ownWidth = connected ? device.Width : 640, ownHeight = connected ? device.Height : 480;
                        if (w <= 0 && h <= 0) { w = ownWidth; h = ownHeight; }
                        else if (w <= 0) { w = h * ownWidth / ownHeight; }
                        else if (h <= 0) { h = w * ownHeight / ownWidth; }
                        else if (Param(doc, "keepaspectratio") == "yes")
                        {
                            if (w * ownHeight > h * ownWidth) { w = h * ownWidth / ownHeight; } else { h = w * ownHeight / ownWidth; }
                        }
                        width = Math.Max(1, w);
                        height = Math.Max(1, h);
                        writeResponse(id, method, "<connected>" + (connected ? "yes" : "no") + "</connected><errorreason>" + reason + "</errorreason>");
                        continue;
                    }
                    if (!connected)
                    {
                        writeResponse(id, method, "<errorreason>Not connected</errorreason>");
                        continue;
                    }
                    List<Tuple<long, long>> recorded = Recorded(camera);
                    switch (method)
                    {
                        case "live":
                            if (!liveOn)
                            {
                                liveOn = true;
                                liveThread = new Thread(() =>
                                {
                                    try
                                    {
                                        while (liveOn)
                                        {
                                            writeFrame(id, ToMs(DateTime.Now), MakeJpeg(width, height));
                                            Thread.Sleep(100);
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        liveOn = false;
                                    }
                                });
                                liveThread.IsBackground = true;
                                liveThread.Start();
                            }
                            break;
                        case "goto":
                            long.TryParse(Param(doc, "time"), out position);
                            writeFrame(id, position, recorded.Any(r => r.Item1 <= position && position <= r.Item2) ? MakeJpeg(width, height, FromMs(position)) : null);
                            break;
                        case "next":
                            long next = position + 100;
                            if (!recorded.Any(r => r.Item1 <= next && next <= r.Item2))
                            {
                                next = recorded.Where(r => r.Item1 > position).Select(r => r.Item1).DefaultIfEmpty(-1).First();
                            }
                            if (next < 0)
                            {
                                writeFrame(id, position, null);
                            }
                            else
                            {
                                position = next;
                                writeFrame(id, position, MakeJpeg(width, height, FromMs(position)));
                            }
                            break;
                        case "alarms":
                            List<Tuple<long, long>> found;
                            long time;
                            if (long.TryParse(Param(doc, "time"), out time))
                            {
                                int before, after;
                                int.TryParse(Param(doc, "beforecount"), out before);
                                int.TryParse(Param(doc, "aftercount"), out after);
                                List<Tuple<long, long>> earlier = recorded.Where(r => r.Item1 <= time).ToList();
                                found = earlier.Skip(Math.Max(0, earlier.Count - before)).Concat(recorded.Where(r => r.Item1 > time).Take(after)).ToList();
                            }
                            else
                            {
                                long start, stop;
                                long.TryParse(Param(doc, "starttime"), out start);
                                long.TryParse(Param(doc, "endtime"), out stop);
                                found = recorded.Where(r => r.Item1 <= stop && r.Item2 >= start).ToList();
                            }
                            if (found.Count == 0)
                            {
                                write("#No sequences found\r\n\r\n", null);
                            }
                            else
                            {
                                writeResponse(id, method, "<alarms>" + string.Concat(found.Select(r =>
                                    "<alarm starttime=\"" + r.Item1 + "\" endtime=\"" + r.Item2 + "\" alarmtime=\"" + r.Item1 + "\"/>")) + "</alarms>");
                            }
                            break;
                        default:
                            writeResponse(id, method, "<errorreason>Unknown method</errorreason>");
                            break;
                    }
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            catch (Exception ex)
            {
                Console.WriteLine("[ImageProtocol] " + ex.Message);
            }
            finally
            {
                liveOn = false;
                if (liveThread != null)
                {
                    liveThread.Join();
                }
            }
        }

        public static byte[] MakeJpeg(int width, int height)
        {
            return MakeJpeg(width, height, DateTime.Now);
        }

        /// <summary>A plain image showing its time and size.</summary>
        private static byte[] MakeJpeg(int width, int height, DateTime time)
        {
            // Every frame is drawn here from the asked time and size alone, whether it is live or
            // from a recording. A recorder sends the camera's own live or recorded images instead.
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(6, height / 16)))
            using (MemoryStream jpeg = new MemoryStream())
            {
                g.Clear(Color.DimGray);
                g.DrawRectangle(Pens.White, 0, 0, width - 1, height - 1);
                g.DrawString(time.ToString("yyyy-MM-dd HH:mm:ss.f") + "\n" + width + "x" + height, font, Brushes.White, 4, 4);
                bitmap.Save(jpeg, ImageFormat.Jpeg);
                return jpeg.ToArray();
            }
        }

        /// <summary>The camera's recordings as (start, end) in ms since 1970, up to now, by start.</summary>
        private List<Tuple<long, long>> Recorded(Guid camera)
        {
            long now = ToMs(DateTime.Now);
            return (recordings(camera) ?? new List<Tuple<DateTime, DateTime>>())
                .Select(r => Tuple.Create(ToMs(r.Item1), Math.Min(ToMs(r.Item2), now)))
                .Where(r => r.Item1 <= r.Item2)
                .OrderBy(r => r.Item1)
                .ToList();
        }

        private static string Param(XmlDocument doc, string name)
        {
            XmlNodeList nodes = doc.GetElementsByTagName(name);
            return nodes.Count > 0 ? nodes[0].InnerText.Trim() : "";
        }

        private static long ToMs(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        private static DateTime FromMs(long ms)
        {
            return Epoch.AddMilliseconds(ms).ToLocalTime();
        }
    }
}

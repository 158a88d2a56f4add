using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Web;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using Xunit;

namespace MsAdapter.Tests
{
    /// <summary>
    /// The adapter served by the host's own setup, against the stand-in of stubs/ (started as its
    /// own process) as video server and alarm receiver.
    /// </summary>
    public class AdapterFixture : IDisposable
    {
        public const string Address = "http://127.0.0.1:18180/MsAdapterService";
        public const string GateCamera = "32035882-4e64-411b-ab23-fcd0f6953640";
        public const string LobbyCamera = "f582ca0e-3ef2-4a33-b594-233ad68d1d5d";
        /// <summary>
        /// Deleted when the fixture starts, so ReceiverLines only sees what was forwarded during
        /// this run.
        /// </summary>
        public static readonly string ReceiverLog = Path.Combine(Path.GetTempPath(), "msadapter-tests-receiver.log");

        private readonly Process standIn;
        private readonly WebServiceHost host;

        public AdapterFixture()
        {
            // stubs/ is looked up four directories above the test assembly's base directory.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            File.Delete(ReceiverLog);
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Join(" ", new[]
            {
                Path.Combine(root, "stubs", "StandIn", "bin", "Debug", "net48", "StandIn.exe"),
                "management_port=18443", "event_port=18331", "recorder_ports=18563,18564", "receiver_port=18088",
                "receiver_log=" + ReceiverLog, "cert=" + Path.Combine(root, "stubs", "certs", "standin.pfx"),
            }));
            // Redirecting output needs UseShellExecute off; the output is read asynchronously and
            // dropped so the child never blocks on a full pipe.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            standIn = Process.Start(start);
            standIn.OutputDataReceived += (sender, e) => { };
            standIn.BeginOutputReadLine();
            try
            {
                WaitFor(() => { using (TcpClient client = new TcpClient()) { client.Connect("127.0.0.1", 18088); } return !standIn.HasExited; });

                StringDictionary parameters = new StringDictionary();
                foreach (string setting in new[]
                {
                    "calbevia_hostname=localhost", "calbevia_port=18443", "calbevia_server_encryption=1",
                    "calbevia_eventserver_hostname=127.0.0.1", "calbevia_eventserver_port=18331", "calbevia_eventserver_encryption=0",
                    "calbevia_authtype=Basic", "calbevia_master_username=operator", "calbevia_master_password=operator-pass",
                    "nucleus_url=http://127.0.0.1:18088/nucleus", "senfi_url=http://127.0.0.1:18088/senfi",
                    "alarm_polling_interval=200", "mjpeg_streaming_base_port=18200", "mjpeg_max_concurrent_streams=4",
                })
                {
                    parameters[setting.Substring(0, setting.IndexOf('='))] = setting.Substring(setting.IndexOf('=') + 1);
                }
                host = MsAdapterHost.Program.Start(parameters, Address);
                WaitFor(() => (bool)((Dictionary<string, object>)Get("GetAdapterStatus2")["CalbeviaEventServerInfo"])["Connected"]);
            }
            catch (Exception)
            {
                // Killing the child on a failed start frees its ports for the next run before the
                // error is rethrown.
                standIn.Kill();
                throw;
            }
        }

        public void Dispose()
        {
            // Abort closes the WCF host at once, without waiting for calls still in progress.
            host.Abort();
            standIn.Kill();
        }

        /// <summary>
        /// Polls every 200 ms. Exceptions are swallowed until the 150th try and rethrown from then
        /// on, and a false result on the 150th try fails with "timed out", so the wait is about 30
        /// s plus the time the condition takes.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    if (condition())
                    {
                        return;
                    }
                }
                catch (Exception)
                {
                    if (i >= 150)
                    {
                        throw;
                    }
                }
                Assert.True(i < 150, "timed out");
                Thread.Sleep(200);
            }
        }

        /// <summary>The query of a call as a client makes it: the credentials, then the other values.</summary>
        public static string As(string user, string password, params string[] values)
        {
            // Credentials go in plain with enc_type=0. For example, As("viewer", "viewer-pass",
            // "deviceType=camera") ends in "...&enc_type=0&deviceType=camera"; with no values, the
            // query ends in '&'.
            return "msEncryptedUsername=" + user + "&msEncryptedPassword=" + password + "&msDomain=&credtype=Basic&enc_type=0&" + string.Join("&", values);
        }

        public static string Operator(params string[] values)
        {
            return As("operator", "operator-pass", values);
        }

        public static byte[] GetBytes(string operation, string query = "")
        {
            using (WebClient client = new WebClient())
            {
                // DownloadData throws a WebException on an error status, so a failing call fails
                // the test instead of returning a body.
                return client.DownloadData(Address + "/" + operation + "?" + query);
            }
        }

        public static Dictionary<string, object> Get(string operation, string query = "")
        {
            // The cast throws if the reply is not a JSON object.
            return (Dictionary<string, object>)Json(operation, query);
        }

        public static string GetString(string operation, string query = "")
        {
            return (string)Json(operation, query);
        }

        private static object Json(string operation, string query)
        {
            // WCF writes dates as \/Date(ms+zone)\/, which JavaScriptSerializer reads only without the zone
            string json = Regex.Replace(Encoding.UTF8.GetString(GetBytes(operation, query)), @"\\/Date\((-?\d+)[+-]\d{4}\)\\/", @"\/Date($1)\/");
            // JavaScriptSerializer gives objects as Dictionary<string, object>, arrays as object[]
            // and numbers as int, long or decimal, which is why callers cast or convert the
            // results. The regex turns "\/Date(123+0000)\/" into "\/Date(123)\/".
            return new JavaScriptSerializer().DeserializeObject(json);
        }

        public static long Now(int secondsFromNow)
        {
            // Milliseconds since the Unix epoch, offset by the given seconds; Now(-60) is one
            // minute ago in the unit the adapter's timestamp parameters take.
            return (long)(DateTime.UtcNow.AddSeconds(secondsFromNow) - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }

        public static string ReceiverLines()
        {
            return File.Exists(ReceiverLog) ? File.ReadAllText(ReceiverLog) : "";
        }
    }

    /// <summary>
    /// The name links to JobTests' [Collection("adapter")]. xUnit creates the fixture once for the
    /// collection and runs its tests one after another.
    /// </summary>
    [CollectionDefinition("adapter")]
    public class AdapterCollection : ICollectionFixture<AdapterFixture>
    {
    }
}

using System;
using System.Globalization;
using System.Net;
using System.ServiceModel;

namespace ServerCommandWrapper.Basic
{
    /// <summary>
    /// Logs in with Basic credentials (a user of the server itself).
    /// </summary>
    public class BasicConnection : ServerConnection
    {
        public BasicConnection(string username, string password, string hostname, string port)
            : base(username, password, "", hostname, port, HttpClientCredentialType.Basic)
        {
        }

        public static class SpnFactory
        {
            /// <summary>
            /// The service principal name "VideoOS/host:port" of a server's address; localhost
            /// stands for this machine's own host name.
            /// </summary>
            public static string GetSpn(Uri serviceUri)
            {
                string host = serviceUri.Host;
                if (host.Equals("localhost", StringComparison.OrdinalIgnoreCase))
                {
                    host = Dns.GetHostEntry("localhost").HostName;
                }
                return string.Format(CultureInfo.InvariantCulture, "VideoOS/{0}:{1}", host, serviceUri.Port);
            }
        }
    }
}

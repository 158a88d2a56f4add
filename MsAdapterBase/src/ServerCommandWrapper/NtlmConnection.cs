using System.ServiceModel;

namespace ServerCommandWrapper.Ntlm
{
    /// <summary>
    /// Logs in with Windows credentials (NTLM).
    /// </summary>
    public class NtlmConnection : ServerConnection
    {
        public NtlmConnection(string domain, string username, string password, string hostname, string port)
            : base(username, password, domain, hostname, port, HttpClientCredentialType.Ntlm)
        {
        }
    }
}

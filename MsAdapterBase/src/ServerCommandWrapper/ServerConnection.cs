/*
 * Builds a WCF channel to the management server's command service, then logs in and out with a
 * session token. The constructor uses https with Transport security when
 * MsParameterMgr.msMgtServerEncryption is set, otherwise http with TransportCredentialOnly. Login
 * stores the returned token and its expiry in LoginInfo, and Logout hands that token back before
 * aborting the factory.
 */
using System;
using System.Net;
using System.ServiceModel;
using MsAdapterBase;
using ServerCommandService;

namespace ServerCommandWrapper
{
    /// <summary>
    /// A connection to the management server's ServerCommandService for one user, over https when
    /// the server is set to encryption, else http.
    /// </summary>
    public abstract class ServerConnection
    {
        /// <summary>
        /// The same id goes with every Login and Logout call this object makes.
        /// </summary>
        private readonly Guid instanceId = Guid.NewGuid();
        private ChannelFactory<IServerCommandService> factory;

        public IServerCommandService Server { get; private set; }
        public LoginInfo LoginInfo { get; private set; }

        protected ServerConnection(string username, string password, string domain, string hostname, string port, HttpClientCredentialType credentialType)
        {
            bool https = MsParameterMgr.msMgtServerEncryption;
            BasicHttpBinding binding = new BasicHttpBinding(https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly);
            binding.Security.Transport.ClientCredentialType = credentialType;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;

            UriBuilder uri = new UriBuilder(https ? Uri.UriSchemeHttps : Uri.UriSchemeHttp, hostname, int.Parse(port), "/ManagementServer/ServerCommandService.svc");
            factory = new ChannelFactory<IServerCommandService>(binding, new EndpointAddress(uri.Uri));
            factory.Credentials.UserName.UserName = username;
            factory.Credentials.UserName.Password = password;
            // Only NTLM adds the domain-qualified Windows credential.
            if (credentialType == HttpClientCredentialType.Ntlm)
            {
                factory.Credentials.Windows.ClientCredential = new NetworkCredential(username, password, domain);
            }
            Server = factory.CreateChannel();
        }

        public LoginInfo Login()
        {
            // A repeat call sends the previous token, while the first call sends an empty string.
            ServerCommandService.LoginInfo info = Server.Login(instanceId, LoginInfo != null ? LoginInfo.Token : "");
            LoginInfo = new LoginInfo();
            LoginInfo.Token = info.Token;
            // One microsecond is ten 100-ns ticks, so 3,600,000,000 µs becomes 36,000,000,000
            // ticks, which is one hour. An unlimited token never expires by time.
            LoginInfo.Expires = info.TimeToLiveLimited ? DateTime.UtcNow.AddTicks(info.TimeToLive.MicroSeconds * 10) : DateTime.MaxValue;
            return LoginInfo;
        }

        public void Logout()
        {
            if (LoginInfo != null)
            {
                Server.Logout(instanceId, LoginInfo.Token);
                LoginInfo = null;
            }
            // This runs even without a login, and afterwards neither the factory nor Server can be
            // used.
            factory.Abort();
        }
    }
}

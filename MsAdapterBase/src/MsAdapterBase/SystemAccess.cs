/*
 * Loads the system configuration through the shared login manager, using the account given to the
 * constructor, and answers from that cached copy. Connect logs in, takes the NTLM or basic
 * connection that matches the authentication type, and fetches the configuration with the login
 * token. Any failure is written as a warning and leaves the cache as it was. Camera lookups call
 * Connect on demand while the cache is empty, but the XML export does not.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using ServerCommandService;
using ServerCommandWrapper;

namespace MsAdapterBase
{
    /// <summary>
    /// The system configuration (recorders and their cameras) as the master account sees it.
    /// </summary>
    public class SystemAccess
    {
        private readonly string username;
        private readonly string password;
        private readonly string domain;
        private readonly AuthenticationType authType;
        private readonly AdapterLogger logger = new AdapterLogger("MsAdapterLog");
        private ConfigurationInfo configuration;

        public SystemAccess(string hostname, string port, string username, string password, string domain, bool initializeEventsListener, AuthenticationType authType, CultureInfo cultureInfo)
        {
            this.username = username;
            this.password = password;
            this.domain = domain;
            this.authType = authType;
        }

        public void Connect()
        {
            try
            {
                // The enum name is passed as the credential type. MsLoginMgr compares it
                // case-insensitively, so Windows selects NTLM and any other value selects basic
                // authentication.
                string credtype = authType.ToString();
                MsLoginMgr loginMgr = MsLoginMgr.Instance;
                ServerCommandWrapper.LoginInfo loginInfo = loginMgr.Login(username, password, domain, credtype);
                if (loginInfo == null)
                {
                    logger.WriteToEventLog(logger.LogName, "[SystemAccess]", "Unable to log in to the Calbevia server as " + username, AdapterLogger.LogEntryType.Warning);
                    return;
                }
                // Asks for the same connection kind that Login just stored for this user, so the
                // token and the server belong together.
                IServerCommandService server = authType == AuthenticationType.Windows ? loginMgr.GetNtlmConnection(username).Server : loginMgr.GetBasicConnection(username).Server;
                configuration = server.GetConfiguration(loginInfo.Token);
            }
            catch (Exception ex)
            {
                logger.WriteToEventLog(logger.LogName, "[SystemAccess]", "Unable to load the system configuration: " + ex.Message, AdapterLogger.LogEntryType.Warning);
            }
        }

        /// <summary>
        /// The WebServerUri of the recorder that holds the camera, or null for an unknown camera.
        /// </summary>
        public Uri GetCameraRecorderUri(Guid cameraId)
        {
            // Retries the login on every call while no configuration is loaded, so an unreachable
            // server costs one login attempt per lookup.
            if (configuration == null)
            {
                Connect();
            }
            if (configuration == null || configuration.Recorders == null)
            {
                return null;
            }
            // Linear scan over all recorders and their cameras. The first camera whose DeviceId
            // matches wins, and recorders without a camera list are skipped.
            foreach (RecorderInfo recorder in configuration.Recorders)
            {
                if (recorder.Cameras == null)
                {
                    continue;
                }
                foreach (CameraInfo camera in recorder.Cameras)
                {
                    if (camera.DeviceId == cameraId)
                    {
                        // A malformed WebServerUri makes the Uri constructor throw here, and this
                        // method does not catch it.
                        return new Uri(recorder.WebServerUri);
                    }
                }
            }
            return null;
        }

        public XmlDocument GetSystemConfiguration()
        {
            if (configuration == null)
            {
                // Returns null until a Connect call has loaded the configuration, because this
                // method never connects by itself.
                return null;
            }
            MemoryStream stream = new MemoryStream();
            new DataContractSerializer(typeof(ConfigurationInfo)).WriteObject(stream, configuration);
            // The serializer leaves the stream at its end, so it is rewound for XmlDocument.Load
            // to read the document from the start.
            stream.Position = 0;
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            return document;
        }
    }
}

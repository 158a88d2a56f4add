/*
 * Exposes a WCF service in front of a video management server. Each public operation decrypts the
 * caller's credentials and logs in through the shared MsLoginMgr. It then reads the server
 * configuration or calls the camera's recorder command service, and returns a result object with
 * success and message. The constructor copies settings into the static MsParameterMgr fields and
 * builds the login, decryption, system-info, alarm and MJPEG stream managers that later calls use,
 * so it must finish first. Most operations have three layers: a public entry that fills defaults
 * and decrypts, a Do method holding the logic, and a test entry that passes the fixed test
 * credentials.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.ServiceModel.Web;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Web;
using System.Xml;
using MsAdapterBase;
using System.Threading;
using ServerCommandWrapper;
using VideoOS.Platform.Proxy.Alarm;

namespace MsAdapterServiceLibrary
{
    /// <summary>
    /// InstanceContextMode.Single with ConcurrencyMode.Multiple makes WCF send every request to
    /// this one object, on several threads at once. The manager fields and both culture fields are
    /// therefore shared by all callers at the same time. The class takes no locks of its own, so a
    /// new mutable field read by operations must either be set only in the constructor or be given
    /// its own synchronisation.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class MsAdapterService : IMsAdapterService, IDisposable
    {
        /// <summary>
        /// Login manager taken from MsLoginMgr.Instance. Operations first ask it for an existing
        /// LoginInfo for the username before starting a new login. It also hands out the NTLM or
        /// Basic connection on which GetConfiguration, EventTrigger and MatrixMonitorActivateCamera
        /// are called. Dispose sets it to null.
        /// </summary>
        private MsLoginMgr authMgr;
        /// <summary>
        /// Turns the encrypted username and password of each request back into plain text. enc_type
        /// is passed through to select the scheme. The password call takes the already decrypted
        /// username as its second argument, so the username is always decrypted first.
        /// </summary>
        private MsDecrypter decrypter;
        /// <summary>
        /// Created before the initialisation try block, so the catch there can still write a
        /// startup failure to the MsAdapterLog event log.
        /// </summary>
        private AdapterLogger logger;
        /// <summary>
        /// Built and started in the constructor with the polling interval. It performs every alarm
        /// read, state change and message call for callers. It also supplies the Connected flag,
        /// error text and list counts that the status calls report.
        /// </summary>
        private MsAlarmMgr alarmMgr;
        /// <summary>
        /// Built from the local IPv4 address, base port, maximum stream count and secure flag. It
        /// starts live and playback MJPEG streams, pauses and resumes them by id, and reports port
        /// usage for the status calls.
        /// </summary>
        private ImageStreamMgr imgStreamMgr;
        /// <summary>
        /// Connected once in the constructor with the master account. It resolves a camera GUID to
        /// the base URI of the recording server that holds the camera. Every operation treats a
        /// null result from GetCameraRecorderUri as camera not found.
        /// </summary>
        private SystemAccess sysInfoMgr;
        /// <summary>
        /// Culture for messages returned to callers. The constructor sets it to the invariant
        /// culture, so ResourceManager lookups return the neutral resources unless that assignment
        /// changes.
        /// </summary>
        private CultureInfo clientCultureInfo;
        /// <summary>
        /// Culture for messages written to the event log. Only Verify reads it, and it is also set
        /// to the invariant culture.
        /// </summary>
        private CultureInfo serverCultureInfo;

        #region "Test parameters only"
        // NOTE: These are used in the xxxCertified test messages only. Change when also needed
        private string GE_MSUSERNAME = "Administrator";
        /// <summary>
        /// These plain-text values, together with GE_MSUSERNAME, GE_DOMAIN and GE_CREDTYPE, are
        /// passed straight to the Do methods by every test entry point, skipping
        /// DoDecryptCredentials. Changing them changes which account all test calls log in as.
        /// </summary>
        private string GE_MSPASSWORD = "CHANGE_ME";
        private string GE_DOMAIN = "";
        /// <summary>
        /// The Do methods lower-case this value and compare it with "windows", so this value makes
        /// test calls use the NTLM connection from the login manager.
        /// </summary>
        private string GE_CREDTYPE = "Windows";
        /// <summary>
        /// DoEventTrigger parses this string with new Guid when testEventTrigger runs. It must stay
        /// a valid GUID, or the test trigger reports ErrorEventTrigger instead of sending anything.
        /// </summary>
        private string GE_EVENTID = "e44d075b-fe54-4479-826e-a7acab7a0f99";
        #endregion
        /// <summary>
        /// Field initialisers run before the constructor body, so this records the local time at
        /// which the instance was built. DoGetAdapterStatus2 subtracts it from DateTime.Now to
        /// report start time and uptime.
        /// </summary>
        private DateTime m_dtStartTime = DateTime.Now;

        // --------------------------------------------------------------
        public MsAdapterService() : this(new StringDictionary())
        {
        }
        /// <summary>
        /// Reads each setting from parameters by key, falling back to a default when the key is
        /// absent. It then builds the managers in a fixed order: login manager, decrypter, system
        /// info connection, alarm manager, stream manager. StringDictionary stores keys in lower
        /// case and matches them case-insensitively, so "Nucleus_URL" also finds nucleus_url.
        /// </summary>
        public MsAdapterService(StringDictionary parameters)
        {
            #region parameters
            // receiver location parameters
            // nucleus url
            if (parameters.ContainsKey("nucleus_url"))
            {
                // Stored in the static MsParameterMgr, so every reader of that class sees the last
                // value written here. Both status calls send an HTTP GET to this URL to test
                // whether the receiver answers.
                MsParameterMgr.nucleusURL = parameters["nucleus_url"];
            }
            else
            {
                // Default receiver endpoint on the local machine, used when the nucleus_url key is
                // absent.
                MsParameterMgr.nucleusURL = "http://localhost/nu/?r=UniversalReceiver";
            }

            // senfi url
            if (parameters.ContainsKey("senfi_url"))
            {
                MsParameterMgr.senfiURL = parameters["senfi_url"];
            }
            else
            {
                MsParameterMgr.senfiURL = "";
            }

            // Calbevia-specific parameters
            // calbevia hostname
            if (parameters.ContainsKey("calbevia_hostname"))
            {
                MsParameterMgr.msMgtServerHostname = parameters["calbevia_hostname"];
            }
            else
            {
                MsParameterMgr.msMgtServerHostname = "0.0.0.0";
            }
            // calbevia port
            if (parameters.ContainsKey("calbevia_port"))
            {
                // Kept as a string because it is only passed on or concatenated into addresses.
                // DoGetAlarmDefinitions uses it for the https endpoint, while its Windows path
                // uses port 80 whatever is set here.
                MsParameterMgr.msMgtServerPort = parameters["calbevia_port"];
            }
            else
            {
                MsParameterMgr.msMgtServerPort = "80";
            }
            // calbevia security
            if (parameters.ContainsKey("calbevia_server_encryption"))
            {
                // Any value other than the exact string "0" turns encryption on: "1", "true" and
                // even an empty string all give true. Only an absent key or "0" gives false.
                MsParameterMgr.msMgtServerEncryption = !(parameters["calbevia_server_encryption"] == "0");
            }
            else
            {
                MsParameterMgr.msMgtServerEncryption = false;
            }
            // event server hostname, if empty then it will be the same as the management server
            if (parameters.ContainsKey("calbevia_eventserver_hostname"))
            {
                MsParameterMgr.msEventServerHostname = parameters["calbevia_eventserver_hostname"];
            }
            else
            {
                // Reads msMgtServerHostname, so the management host block above must run first.
                // Moved earlier, this would copy whatever value the static field held before.
                MsParameterMgr.msEventServerHostname = MsParameterMgr.msMgtServerHostname;
            }
            // calbevia port
            if (parameters.ContainsKey("calbevia_eventserver_port"))
            {
                MsParameterMgr.msEventServerPort = parameters["calbevia_eventserver_port"];
            }
            else
            {
                // Default event server port. In this class the value is only copied into the
                // status data by DoGetAdapterStatus2.
                MsParameterMgr.msEventServerPort = "22331";
            }
            // calbevia security
            if (parameters.ContainsKey("calbevia_eventserver_encryption"))
            {
                // Same rule as the management flag: only the exact string "0" disables it, and an
                // absent key leaves it off.
                MsParameterMgr.msEventServerEncryption = !(parameters["calbevia_eventserver_encryption"] == "0");
            }
            else
            {
                MsParameterMgr.msEventServerEncryption = false;
            }

            // authentication type: basic or windows
            if (parameters.ContainsKey("calbevia_authtype"))
            {
                // Becomes the credential type for every call whose credtype is null or empty. It
                // also picks Windows or Basic authentication at startup and selects the binding in
                // DoGetAlarmDefinitions. It is compared lower-cased with "windows", so any other
                // string means Basic.
                MsParameterMgr.msAuthType = parameters["calbevia_authtype"];
            }
            else
            {
                MsParameterMgr.msAuthType = "Basic";
            }

            // production mode
            if (parameters.ContainsKey("adapter_production_mode"))
            {
                // Both MsAlarmMgr and ImageStreamMgr receive !productionMode as their last
                // argument. Leaving production mode off therefore passes true to both managers.
                // Only an absent key or "0" keeps it off.
                MsParameterMgr.productionMode = !(parameters["adapter_production_mode"] == "0");
            }
            else
            {
                MsParameterMgr.productionMode = false;
            }

            // calbevia username
            if (parameters.ContainsKey("calbevia_master_username"))
            {
                // Master account used by SystemAccess at startup and by LoginAndLogout in both
                // status calls. Request operations log in with the caller's decrypted credentials
                // instead.
                MsParameterMgr.msMasterUsername = parameters["calbevia_master_username"];
            }
            else
            {
                MsParameterMgr.msMasterUsername = "Administrator";
            }
            // calbevia password
            if (parameters.ContainsKey("calbevia_master_password"))
            {
                MsParameterMgr.msMasterPassword = parameters["calbevia_master_password"];
            }
            else
            {
                MsParameterMgr.msMasterPassword = "Password";
            }
            // calbevia user domain
            if (parameters.ContainsKey("calbevia_domain"))
            {
                MsParameterMgr.msMasterDomain = parameters["calbevia_domain"];
            }
            else
            {
                MsParameterMgr.msMasterDomain = "";
            }

            // mjpeg streaming ip address
            if (parameters.ContainsKey("mjpeg_streaming_ip"))
            {
                // When set, stream URLs use this host for every client. When null or empty, the
                // stream calls use localhost for a loopback client, or else look for a local IPv4
                // address in the same subnet as the client.
                MsParameterMgr.mjpegStreamingIp = parameters["mjpeg_streaming_ip"];
            }
            else
            {
                MsParameterMgr.mjpegStreamingIp = null;
            }

            // mjpeg base port
            int mjpeg_base_port;
            if (parameters.ContainsKey("mjpeg_streaming_base_port"))
            {
                // int.Parse throws FormatException or OverflowException on a bad value. This block
                // runs before the initialisation try and before the logger exists, so such an
                // exception leaves the constructor without any event log entry.
                mjpeg_base_port = int.Parse(parameters["mjpeg_streaming_base_port"]);
            }
            else
            {
                // 49152 is the first port of the IANA dynamic and private range. It is used as the
                // stream manager's base port when none is configured.
                mjpeg_base_port = 49152;
            }

            // mjpeg max concurrent streams
            int mjpeg_max;
            if (parameters.ContainsKey("mjpeg_max_concurrent_streams"))
            {
                mjpeg_max = int.Parse(parameters["mjpeg_max_concurrent_streams"]);
            }
            else
            {
                mjpeg_max = 100;
            }

            // mjpeg secure mode
            bool mjpeg_secure_mode;
            if (parameters.ContainsKey("mjpeg_secure_mode"))
            {
                // Unlike the encryption flags this one defaults to true. Only an explicit "0"
                // turns secure mode off, and any other value, including an empty string, keeps it
                // on.
                mjpeg_secure_mode = (parameters["mjpeg_secure_mode"] != "0");
            }
            else
            {
                mjpeg_secure_mode = true;
            }

            // alarm polling interval
            int alarm_polling_interval;
            if (parameters.ContainsKey("alarm_polling_interval"))
            {
                // Polling interval passed to MsAlarmMgr; 1000 is used when the key is absent.
                // int.Parse has the same failure behaviour as the stream settings above.
                alarm_polling_interval = int.Parse(parameters["alarm_polling_interval"]);
            }
            else
            {
                alarm_polling_interval = 1000;
            }
            #endregion

            // Must exist before the try block below, because its catch writes the startup error to
            // this log.
            logger = new AdapterLogger("MsAdapterLog");

            // assume there is only one Calbevia server, regardless of which system was selected
            // XPCO, XPE, or XPET
            // the message ports, message naming, and other implementations are slightly different though
            MsParameterMgr.msServerType = MsParameterMgr.ServerType.XPCO;

            // Passed both to MsLoginMgr.Initialize and to SystemAccess, and fixed to true here.
            bool initializeEventsListener = true;
            // Both cultures are assigned before the try block, so they are set even when server
            // initialisation fails. The operations read them on their error paths.
            clientCultureInfo = CultureInfo.InvariantCulture;
            serverCultureInfo = CultureInfo.InvariantCulture;

            #region initialize

            // Every step that contacts the server runs inside this try. When a step throws, the
            // later steps are skipped, the error is logged, and the fields those steps would set
            // keep their default null. The instance is still created and served.
            try
            {
                // Singleton login manager. Initialize with the management host and port runs here,
                // before any Login or GetLoginInfo call made by the operations.
                authMgr = MsLoginMgr.Instance;
                authMgr.Initialize(MsParameterMgr.msMgtServerHostname, MsParameterMgr.msMgtServerPort, initializeEventsListener);

                decrypter = new MsDecrypter();


                #region XPCO
                AuthenticationType calbeviaAuthType;
                // The lower-cased comparison means "Windows", "WINDOWS" and "windows" all select
                // AuthenticationType.Windows. Any other value, including a misspelling, falls
                // through to Basic.
                if (MsParameterMgr.msAuthType.ToLower() == "windows")
                {
                    calbeviaAuthType = AuthenticationType.Windows;
                }
                else
                {
                    calbeviaAuthType = AuthenticationType.Basic;
                }
                sysInfoMgr = new SystemAccess(MsParameterMgr.msMgtServerHostname, MsParameterMgr.msMgtServerPort, MsParameterMgr.msMasterUsername, MsParameterMgr.msMasterPassword, MsParameterMgr.msMasterDomain, initializeEventsListener, calbeviaAuthType, clientCultureInfo);
                // Connect reaches the server with the master account. If it throws, alarmMgr and
                // imgStreamMgr are never created, because they are built after this step.
                sysInfoMgr.Connect();
                #endregion

                // Receives the polling interval and !productionMode. StartProc here is paired with
                // EndProc in Dispose.
                alarmMgr = new MsAlarmMgr(alarm_polling_interval, !MsParameterMgr.productionMode);
                alarmMgr.StartProc();

                // Host given to the stream manager when the DNS lookup fails or the local host has
                // no IPv4 address.
                string ipaddress = "localhost";
                #region try getting the primary ip address
                try
                {
                    IPHostEntry localIPHostEntry = Dns.GetHostEntry(Dns.GetHostName());
                    // The loop does not break, so the last IPv4 address in AddressList is the one
                    // kept. IPv6 entries are skipped. A host with several IPv4 addresses therefore
                    // streams from whichever one the resolver lists last.
                    foreach (IPAddress ipAddr in localIPHostEntry.AddressList)
                    {
                        if (ipAddr.AddressFamily == AddressFamily.InterNetwork)
                        {
                            // ipv4
                            ipaddress = ipAddr.ToString();
                        }
                    }
                }
                catch (SocketException)
                {
                    // the host name does not resolve: streams keep "localhost"
                }
                #endregion

                // the range is picked randomly, no documentation found on calbevia using streaming range
                imgStreamMgr = new ImageStreamMgr(ipaddress, mjpeg_base_port, mjpeg_max, mjpeg_secure_mode, !MsParameterMgr.productionMode);

                // Written only when every step above succeeded. The message includes the
                // management host, so the log shows which server this instance serves.
                logger.WriteToEventLog(logger.LogName, "[MsAdapterService]", "MsAdapterService started. Service is associated to Calbevia server at http://" + MsParameterMgr.msMgtServerHostname, AdapterLogger.LogEntryType.Information);
            }
            catch (Exception ex)
            {
                // Startup errors are logged and then swallowed, so the host keeps running the
                // service without a server connection. Later calls then depend on which managers
                // were built before the failing step.
                logger.WriteToEventLog(logger.LogName, "[MsAdapterService]", "Error starting MsAdapterService. Service is not associated with any Calbevia server " + ex.Message, AdapterLogger.LogEntryType.Error);
            }
            #endregion initialize
        }

        // NOTE: this is currently not automatically called. I'm not sure when it should be called.
        public void Dispose()
        {
            // Stops the alarm manager and then the stream manager, and drops the references.
            // Because WCF uses a single instance, any call that arrives after this sees null
            // managers.
            logger.WriteToEventLog(logger.LogName, "[MsAdapterService]", "Dispose called. Cleaning up objects.", AdapterLogger.LogEntryType.Information);
            Console.WriteLine("[MsAdapterService] Dispose called. Cleaning up objects.");

            // EndProc runs before the reference is cleared, so the manager can stop what StartProc
            // started in the constructor. sysInfoMgr is left as it is.
            alarmMgr.EndProc();
            alarmMgr = null;

            imgStreamMgr.EndProc();
            imgStreamMgr = null;

            authMgr = null;

            decrypter = null;
        }

        #region "Shared functions for testing only"
        /// <summary>
        /// Runs the same decrypt-then-login path as the public operations and returns only whether
        /// a LoginInfo came back. Either failure is logged as a warning, using the message from
        /// DoDecryptCredentials or DoLogin.
        /// </summary>
        private bool testLogin(string msEncryptedUsername, string msEncryptedPassword, string msDomain, int enc_type, string credtype)
        {
            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername, msPassword, msDomain, credtype, out errMsg);
                if (loginInfo == null)
                {
                    logger.WriteToEventLog(logger.LogName, "[Login]", errMsg, AdapterLogger.LogEntryType.Warning);
                    return false;
                }
                else return true;
            }
            else
            {
                logger.WriteToEventLog(logger.LogName, "[Login]", errMsg, AdapterLogger.LogEntryType.Warning);
                return false;
            }
        }
        #endregion
        // ----------------------------------------------------

        #region "Shared functions"
        // ----------------------------------------------------
        // Attempts to login and fetch a LoginInfo for msUsername, or if already logged in, fetch the current LoginInfo for msUsername
        private ServerCommandWrapper.LoginInfo DoLogin(string msUsername, string msPassword, string msDomain, string credtype, out string errMsg)
        {
            // Reuses the login manager's existing LoginInfo for the user, or logs in when there is
            // none. It then logs in again when IsLoginInfoValid says the stored login no longer
            // holds. The validity check also runs right after a new Login. Callers only test the
            // result for null and then read errMsg.
            ServerCommandWrapper.LoginInfo loginInfo = null;
            // errMsg stays null after a successful login. Callers must read it only when the
            // returned LoginInfo is null.
            errMsg = null;

            try
            {
                // attempt to fetch the LoginInfo if already logged in for msUsername
                loginInfo = authMgr.GetLoginInfo(msUsername);
                // if not logged in, perform Login for msUsername
                if (loginInfo == null)
                {
                    loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);
                }

                // Runs on both paths, so a stale cached token is replaced before it is handed to a
                // caller.
                if (!authMgr.IsLoginInfoValid(msUsername))
                {
                    // login again so everything does not need to be restarted
                    loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);
                    Console.WriteLine("[DoLogin] LoginInfo expired. Logging in again");
                }

                // Covers a null from either the first Login or the re-login: both mean the
                // credentials were refused or the server could not be reached.
                if (loginInfo == null)
                {
                    errMsg = ResourceManager.GetString("InvalidCredentialsOrServerDisconnected", clientCultureInfo);
                }
            }
            catch (Exception)
            {
                // The exception itself is discarded, so the caller sees only the localised
                // ErrorLogginIn text and nothing reaches the event log from here.
                errMsg = ResourceManager.GetString("ErrorLogginIn", clientCultureInfo);
            }

            return loginInfo;
        }

        // only used for streaming to make sure some integer overload never happens
        private ServerCommandWrapper.LoginInfo DoFreshLogin(string msUsername, string msPassword, string msDomain, string credtype, out string errMsg)
        {
            // Skips the cache lookup and validity check and always performs a new Login. The
            // stream calls use it so that the token passed to the stream manager is one just
            // issued rather than one reused from the cache. Errors map to the same messages as
            // DoLogin.
            ServerCommandWrapper.LoginInfo loginInfo = null;
            errMsg = null;

            try
            {
                // login again so everything does not need to be restarted
                loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);

                if (loginInfo == null)
                {
                    errMsg = ResourceManager.GetString("InvalidCredentialsOrServerDisconnected", clientCultureInfo);
                }
            }
            catch (Exception)
            {
                errMsg = ResourceManager.GetString("ErrorLogginIn", clientCultureInfo);
            }

            return loginInfo;
        }
        // ----------------------------------------------------
        private bool DoDecryptCredentials(string msEncryptedUsername, string msEncryptedPassword, int enc_type, out string msUsername, out string msPassword, out string errMsg)
        {
            // Decrypts the username with an empty second argument, then the password with the
            // decrypted username as that argument, so the two calls cannot change places. The &&
            // skips the password call when the username fails. Both outputs are assigned again by
            // Decrypt through out, so after a failure they hold whatever Decrypt left in them.
            msUsername = msPassword = "";
            errMsg = "";

            // Decrypt credentials

            if (decrypter.Decrypt(msEncryptedUsername, "", enc_type, out msUsername)
                && decrypter.Decrypt(msEncryptedPassword, msUsername, enc_type, out msPassword))
            {
                return true;
            }

            // Reached when either decryption returned false. The message is localised with the
            // client culture and returned to the caller, who decides whether to log it.
            errMsg = ResourceManager.GetString("CredentialDecryptionFailed", clientCultureInfo);
            return false;
        }

        /// <summary>
        /// Checks the credentials through authMgr.Verify rather than DoLogin and returns only
        /// success and message. No LoginInfo or token is requested by this method.
        /// </summary>
        public VerificationData Verify(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type)
        {
            // A null domain is replaced by an empty string before it reaches the login manager.
            // Every public entry that takes credentials does the same.
            if (msDomain == null)
            {
                msDomain = "";
            }

            // Both null and empty credtype fall back to the configured msAuthType. With the
            // authentication type configured as Windows, a client that omits credtype therefore
            // logs in over NTLM.
            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;
            VerificationData verified = new VerificationData();

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // Verify receives the plain credentials, domain and credtype; a false result
                // covers both refused credentials and an unreachable server.
                if (authMgr.Verify(msUsername, msPassword, msDomain, credtype))
                {
                    verified.success = true;
                }
                else
                {
                    verified.success = false;
                    // The caller receives the text in the client culture, while the event log
                    // receives it in the server culture. Both are invariant as set in the
                    // constructor, so today they are the same string.
                    verified.message = ResourceManager.GetString("InvalidCredentialsOrServerDisconnected", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[Verify]", ResourceManager.GetString("InvalidCredentialsOrServerDisconnected", serverCultureInfo), AdapterLogger.LogEntryType.Warning);
                }
            }

            else
            {
                verified.success = false;
                verified.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[Verify]", errMsg, AdapterLogger.LogEntryType.Warning);
            }

            return verified;
        }

        /// <summary>
        /// Decrypts, then delegates to DoGetPermissions. On decryption failure it returns a
        /// PermissionData with success false and DoDecryptCredentials' message, and logs it as a
        /// warning.
        /// </summary>
        public PermissionData GetPermissions(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceType)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetPermissions(msUsername, msPassword, msDomain, credtype, deviceType);
            }
            else
            {
                PermissionData permission_info = new PermissionData();
                permission_info.success = false;
                permission_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetPermissions]", errMsg, AdapterLogger.LogEntryType.Warning);

                return permission_info;
            }
        }

        private PermissionData DoGetPermissions(string msUsername, string msPassword, string msDomain, string credtype, string deviceType)
        {
            // Reads the whole configuration through the connection matching credtype and builds
            // one permission entry per device of the requested kinds across all recorders.
            // deviceType is compared case-sensitively. "all" fills every list. An unmatched value
            // such as "Camera" still ends with success true and empty lists, since success is set
            // after the kind checks. A null deviceType throws inside the try.
            PermissionData permission_info = new PermissionData();

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {
                        // configuration is the same across all servers
                        ServerCommandService.RecorderInfo[] recorderList = null;
                        // The lower-cased credtype chooses between the NTLM and Basic connections
                        // the login manager keeps for this username. Only which connection object
                        // makes the GetConfiguration call changes.
                        if (credtype.ToLower() == "windows")
                        {
                            // GetConfiguration returns the configuration visible to the token.
                            // Only its Recorders are used here, and each recorder carries its own
                            // camera, input, output, microphone and speaker arrays.
                            recorderList = authMgr.GetNtlmConnection(msUsername).Server.GetConfiguration(loginInfo.Token).Recorders;
                        }
                        else
                        {
                            recorderList = authMgr.GetBasicConnection(msUsername).Server.GetConfiguration(loginInfo.Token).Recorders;
                        }

                        // Each list is gathered by walking every recorder in turn. For example,
                        // two recorders holding three cameras each yield six camera entries,
                        // grouped by recorder in the order the server returned them.
                        if (deviceType.Equals("camera") || deviceType.Equals("all"))
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.CameraInfo camera in recorder.Cameras)
                                {
                                    // The security flags are passed positionally, in the order the
                                    // CameraPermission constructor expects. Adding or moving a
                                    // right means changing both sides in step.
                                    CameraPermission permission = new CameraPermission(camera.DeviceId.ToString(), camera.Name, camera.RecorderId.ToString(),
                                        camera.CameraSecurity.BookmarkAdd, camera.CameraSecurity.BookmarkDelete, camera.CameraSecurity.BookmarkEdit, camera.CameraSecurity.BookmarkView,
                                        camera.CameraSecurity.Browse, camera.CameraSecurity.ExportAvi, camera.CameraSecurity.ExportDatabase, camera.CameraSecurity.ExportJpeg,
                                        camera.CameraSecurity.GetSequences, camera.CameraSecurity.Live, camera.CameraSecurity.SmartSearch, camera.CameraSecurity.StartRecording,
                                        camera.CameraSecurity.PtzSecurity.ManualControl, camera.CameraSecurity.PtzSecurity.PresetControl);
                                    permission_info.camera_permission.Add(permission);
                                }
                        }
                        if (deviceType.Equals("input") || deviceType.Equals("all"))
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.InputInfo device in recorder.Inputs)
                                {
                                    // Inputs carry a single right, ReadInput.
                                    InputPermission permission = new InputPermission(device.DeviceId.ToString(), device.Name, device.RecorderId.ToString(), device.InputSecurity.ReadInput);
                                    permission_info.input_permission.Add(permission);
                                }
                        }
                        if (deviceType.Equals("output") || deviceType.Equals("all"))
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.OutputInfo device in recorder.Outputs)
                                {
                                    // Outputs carry a single right, Activate.
                                    OutputPermission permission = new OutputPermission(device.DeviceId.ToString(), device.Name, device.RecorderId.ToString(), device.OutputSecurity.Activate);
                                    permission_info.output_permission.Add(permission);
                                }
                        }
                        if (deviceType.Equals("microphone") || deviceType.Equals("all"))
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.MicrophoneInfo device in recorder.Microphones)
                                {
                                    // Microphones pass MulticastEnabled before their security
                                    // flags, so the MicrophonePermission constructor must keep
                                    // that argument order.
                                    MicrophonePermission permission = new MicrophonePermission(device.DeviceId.ToString(), device.Name, device.RecorderId.ToString(), device.MulticastEnabled,
                                        device.MicrophoneSecurity.BookmarkAdd, device.MicrophoneSecurity.BookmarkDelete, device.MicrophoneSecurity.BookmarkEdit, device.MicrophoneSecurity.BookmarkView,
                                        device.MicrophoneSecurity.Browse, device.MicrophoneSecurity.ExportDatabase, device.MicrophoneSecurity.Live);
                                    permission_info.microphone_permission.Add(permission);
                                }
                        }
                        if (deviceType.Equals("speaker") || deviceType.Equals("all"))
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.SpeakerInfo device in recorder.Speakers)
                                {
                                    // Speakers pass MulticastEnabled and then their rights,
                                    // including Speak next to the browse and bookmark rights.
                                    SpeakerPermission permission = new SpeakerPermission(device.DeviceId.ToString(), device.Name, device.RecorderId.ToString(), device.MulticastEnabled,
                                        device.SpeakerSecurity.BookmarkAdd, device.SpeakerSecurity.BookmarkDelete, device.SpeakerSecurity.BookmarkEdit, device.SpeakerSecurity.BookmarkView,
                                        device.SpeakerSecurity.Browse, device.SpeakerSecurity.Speak, device.SpeakerSecurity.Live);
                                    permission_info.speaker_permission.Add(permission);
                                }
                        }
                        // Set even when deviceType matched none of the branches, so success true
                        // does not promise that any list has entries.
                        permission_info.success = true;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the connection lookup, GetConfiguration or a null device
                    // array ends here. Entries already added stay in the lists, but success is
                    // false. The caller gets a generic resource message, and only the log holds
                    // the exception text.
                    permission_info.success = false;
                    permission_info.message = ResourceManager.GetString("ErrorRetrievingPermissions", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[GetPermissions]", "Exception thrown while retrieving permissions list. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                // Login failure: the message from DoLogin is passed back unchanged and logged as
                // an error.
                permission_info.success = false;
                permission_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetPermissions]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return permission_info;
        }

        // ----------------------------------------------------
        // Get image from Calbevia
        // Params:
        // msUsername : string username
        // msPassword : string password
        // deviceGuid : string Camera's Device Guid (unique GUID defined in the database)
        // timestamp : string UNIX Timestamp. If empty, it should fetch the image nearest the request time
        // width : integer image width in pixels. If 0, retains the image original size
        // height : integer image height in pixels. If 0, retains the image original size
        // keepRatio : boolean if true - we maintain the aspect ratio. Use if we need to crop the image to maintain aspect ratio
        // Returns:
        // JPEGImage
        public Stream GetLatestImage(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string timestamp, int width, int height, bool keepRatio)
        {
            // Fetches one JPEG from the camera's recorder at the current local time through the
            // recorder command service, after logging in inline. Unlike the other entries, it does
            // not default a null domain or an empty credtype. Any failure returns
            // not-available.jpg, or null when that file cannot be opened: a missing camera, an
            // exception, an empty image or bad credentials.
            MsAdapterRecorderCommandService.JPEGData snapshot;
            ServerCommandWrapper.LoginInfo loginInfo = null;
            String msUsername, msPassword;
            Uri cameraRecorderUri;
            // The username is decrypted first because the password call takes it as its key
            // argument.
            if (decrypter.Decrypt(msEncryptedUsername, "", enc_type, out msUsername)
                && decrypter.Decrypt(msEncryptedPassword, msUsername, enc_type, out msPassword))
            {
                try
                {
                    // Same cache, login and revalidation sequence as DoLogin, written inline. When
                    // both logins return null, reading loginInfo.Token throws
                    // NullReferenceException, which the catch below turns into the fallback image.
                    loginInfo = authMgr.GetLoginInfo(msUsername);
                    // if not logged in, perform Login for msUsername
                    if (loginInfo == null)
                    {
                        loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);
                    }

                    if (!authMgr.IsLoginInfoValid(msUsername))
                    {
                        // login again so everything does not need to be restarted
                        loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);
                        Console.WriteLine("[GetLatestImage] LoginInfo expired. Logging in again");
                    }
                    // new Guid throws FormatException for a malformed deviceGuid. That exception
                    // is caught below as well and leads to the fallback image.
                    cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                        // The recorder URI is used as a base and the service path is appended
                        // directly. The URI's AbsoluteUri must therefore end with a slash for the
                        // two parts to join into a valid service address.
                        rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);
                        // ToLocalTime leaves a value that is already local unchanged, so the
                        // request asks for the image at the current local time.
                        snapshot = rcs.JPEGGetAt(loginInfo.Token, new Guid(deviceGuid), DateTime.Now.ToLocalTime());
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetLatestImage]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        snapshot = null;
                    }
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[GetLatestImage]", ex.Message, AdapterLogger.LogEntryType.Error);
                    snapshot = null;
                }

                // check if snapshot is valid
                if (snapshot != null && snapshot.Data.Length != 0)
                {
                    return new MemoryStream(snapshot.Data);
                }
                else
                {
                    Stream fileStream = null;
                    try
                    {
                        // A relative file name resolves against the process's current working
                        // directory, so not-available.jpg must be in that directory. When the file
                        // cannot be opened, the error is logged and the method returns null.
                        fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetLatestImage] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                    return fileStream;
                }
            }
            else
            {
                // On this path a decryption failure is logged as an error; the other entries log
                // it as a warning.
                logger.WriteToEventLog(logger.LogName, "[GetLatestImage]", "Failed to decrypt user credentials", AdapterLogger.LogEntryType.Error);
                Stream fileStream = null;
                try
                {
                    fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[GetLatestImage] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                }
                return fileStream;
            }

        }
        // ----------------------------------------------------
        // NOTE: deprecated and not showing in TestClient. use GetFeedImage2 instead
        public Stream testGetFeedImage2(String device_guid, String timestamp, int width, int height, bool keep_ratio)
        {
            // Test entry: calls DoGetFeedImage2 with the fixed test account, skipping decryption.
            return DoGetFeedImage2(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, timestamp, width, height, keep_ratio);
        }

        // NOTE: This is the implemented function to get the JPEG image at the given timestamp for the stream.
        // the resulting stream is a JPEG image
        // if retrieval fails, the not-available.jpg is sent
        public Stream GetFeedImage2(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string timestamp, int width, int height, bool keepRatio)
        {
            // Handles only the defaults and the decryption step. Success delegates to
            // DoGetFeedImage2. Failure returns the fallback file without logging the decryption
            // error itself; only a failure to open the file is logged.
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetFeedImage2(msUsername, msPassword, msDomain, credtype, deviceGuid, timestamp, width, height, keepRatio);
            }
            else
            {
                Stream fileStream = null;
                try
                {
                    fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[GetFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                }
                return fileStream;
            }
        }
        // ----------------------------------------------------
        // NOTE: deprecated and not showing in TestClient. use GetLiveFeedImage2
        public Stream testGetLiveFeedImage2(String device_guid, int width, int height, bool keep_ratio)
        {
            return DoGetLiveFeedImage2(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, width, height, keep_ratio);
        }

        public Stream GetLiveFeedImage2(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, int width, int height, bool keepRatio)
        {
            // Prints the running method's name to the console: GetFrame(0) of a new StackTrace is
            // the method that created it.
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            string msUsername, msPassword, errMsg;
            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetLiveFeedImage2(msUsername, msPassword, msDomain, credtype, deviceGuid, width, height, keepRatio);
            }
            else
            {
                Stream fileStream = null;
                try
                {
                    fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                }
                return fileStream;
            }
        }

        /// <summary>
        /// Logs in through DoLogin, resolves the camera's recorder, and asks a new
        /// ImageServerConnection for the current live frame, returned with content type image/jpeg.
        /// Login failure and an unknown camera each return not-available.jpg directly. An exception
        /// from the image connection falls through to the fallback block further down.
        /// </summary>
        public Stream DoGetLiveFeedImage2(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid, int width, int height, bool keepRatio)
        {
            MsAdapterRecorderCommandService.JPEGData snapshot = null;
            string errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                // return retrieved data
                // get the camera's recording server
                Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                if (cameraRecorderUri != null)
                {
                    try
                    {
                        // A new connection object is built for every request and given the user's
                        // token before any image call.
                        ImageServerConnection imgConn = new ImageServerConnection(0, cameraRecorderUri, deviceGuid, 80, 0, 0, true, true);

                        imgConn.SetToken(loginInfo.Token);
                        byte[] receivedData = imgConn.GetLiveFeedImage();

                        // WebOperationContext.Current exists only when the call arrives through
                        // the web HTTP stack. The content type is set before the stream is
                        // returned, so the client receives image/jpeg.
                        WebOperationContext.Current.OutgoingResponse.ContentType = "image/jpeg";
                        return new MemoryStream(receivedData);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2]", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                }
                else
                {
                    // This branch returns the fallback file without setting the content type
                    // first.
                    logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                    Stream fileStream = null;
                    try
                    {
                        fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                    return fileStream;
                }

                // set content type. supported only WCF 3.5 upwards
                WebOperationContext.Current.OutgoingResponse.ContentType = "image/jpeg";
                // check if snapshot is valid
                if (snapshot != null && snapshot.Data.Length != 0)
                {
                    return new MemoryStream(snapshot.Data);
                }
                else
                {
                    // Reached after the image connection threw. The fallback file is sent with the
                    // image/jpeg content type that was set just above.
                    Stream fileStream = null;
                    try
                    {
                        fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                    return fileStream;
                }
            }
            else
            {
                // Reached when DoLogin returned null, whether from refused credentials or a login
                // exception. The errMsg it produced is not used on this path.
                logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2]", "Failed to decrypt user credentials", AdapterLogger.LogEntryType.Error);
                Stream fileStream = null;
                try
                {
                    fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[GetLiveFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                }
                return fileStream;
            }
        }
        // -------------------------------------------
        public Stream DoGetFeedImage2(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid, string timestamp, int width, int height, bool keepRatio)
        {
            // Same flow as DoGetLiveFeedImage2, except that it asks the image connection for the
            // frame at timestamp. The timestamp string is passed to GetFeedImage exactly as the
            // caller sent it, with no parsing here.
            MsAdapterRecorderCommandService.JPEGData snapshot = null;
            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                // return retrieved data
                // get the camera's recording server
                Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));

                if (cameraRecorderUri != null)
                {
                    try
                    {
                        ImageServerConnection imgConn = new ImageServerConnection(0, cameraRecorderUri, deviceGuid, 80, 0, 0, true, true);

                        imgConn.SetToken(loginInfo.Token);
                        // The requested timestamp is echoed to the console before the request, for
                        // matching console output with failures in the log.
                        Console.WriteLine("Requesting: " + timestamp);
                        // The first argument is passed as true on every call from this method.
                        byte[] receivedData = imgConn.GetFeedImage(true, timestamp);

                        WebOperationContext.Current.OutgoingResponse.ContentType = "image/jpeg";
                        return new MemoryStream(receivedData);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetFeedImage2]", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                }
                else
                {
                    // As in the live variant, an unknown camera returns the fallback file without
                    // setting the content type.
                    logger.WriteToEventLog(logger.LogName, "[GetFeedImage2]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                    Stream fileStream = null;
                    try
                    {
                        fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                    return fileStream;
                }

                // set content type. supported only WCF 3.5 upwards
                WebOperationContext.Current.OutgoingResponse.ContentType = "image/jpeg";
                // check if snapshot is valid
                if (snapshot != null && snapshot.Data.Length != 0)
                {
                    return new MemoryStream(snapshot.Data);
                }
                else
                {
                    Stream fileStream = null;
                    try
                    {
                        fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                    return fileStream;
                }
            }
            else
            {
                logger.WriteToEventLog(logger.LogName, "[GetFeedImage2]", "Failed to decrypt user credentials", AdapterLogger.LogEntryType.Error);
                Stream fileStream = null;
                try
                {
                    fileStream = new FileStream("not-available.jpg", FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[GetFeedImage2] Error retrieving 'not-available.jpg'", ex.Message, AdapterLogger.LogEntryType.Error);
                }
                return fileStream;
            }
        }

        // ----------------------------------------------------
        public ImageSequenceData GetImageSequences(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string fromTimestamp, string toTimestamp, int max_count)
        {
            // Converts the two timestamps, logs in inline, and asks the recorder for sequences of
            // one fixed type between them. Each sequence is returned as a pair of Unix timestamp
            // strings. Timestamps are parsed before decryption, so bad times are reported as
            // Invalid Time even when the credentials are also wrong.
            Console.WriteLine("In GetImageSequences");
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            ImageSequenceData sequence_info = new ImageSequenceData();

            DateTime dtDateBegin;
            DateTime dtDateEnd;
            try
            {
                // long.Parse throws for empty, non-numeric or out-of-range text. The catch below
                // turns any of these into success false with Invalid Time.
                long begin_timestamp = long.Parse(fromTimestamp);
                long end_timestamp = long.Parse(toTimestamp);
                // The unit is decided by the digit count of fromTimestamp alone. "1700000000" has
                // 10 digits and goes through Utils.UnixTimestampToDateTime, while any 11-digit or
                // longer value goes through Utils.CalbeviaTimestampToDateTime. toTimestamp is read
                // in the same unit whatever its own length.
                if (fromTimestamp.Length > 10) // NOTE: asumes that if above 10 it is calbevia timestamp
                {
                    dtDateBegin = Utils.CalbeviaTimestampToDateTime(begin_timestamp);
                    dtDateEnd = Utils.CalbeviaTimestampToDateTime(end_timestamp);
                }
                else
                {
                    dtDateBegin = Utils.UnixTimestampToDateTime(begin_timestamp);
                    dtDateEnd = Utils.UnixTimestampToDateTime(end_timestamp);
                }

            }
            catch (Exception ex)
            {
                logger.WriteToEventLog(logger.LogName, "[Image Sequence Retrieval]", ex.Message, AdapterLogger.LogEntryType.Error);
                sequence_info.success = false;
                sequence_info.message = "Invalid Time";
                return sequence_info;
            }

            #region "decrypt credentials and password"
            String msUsername, msPassword;
            if (decrypter.Decrypt(msEncryptedUsername, "", enc_type, out msUsername)
                && decrypter.Decrypt(msEncryptedPassword, msUsername, enc_type, out msPassword))
            {
                // Fixed sequence type GUID passed to SequencesGet, so every request asks for this
                // one kind of sequence.
                Guid SequenceType_Guid = new Guid("AE5B7F16-D07A-4bc3-8304-C3A6DD65EFC6");
                ServerCommandWrapper.LoginInfo loginInfo = null;
                try
                {
                    loginInfo = authMgr.GetLoginInfo(msUsername);
                    // if not logged in, perform Login for msUsername
                    if (loginInfo == null)
                    {
                        loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);
                    }

                    if (!authMgr.IsLoginInfoValid(msUsername))
                    {
                        // login again so everything does not need to be restarted
                        loginInfo = authMgr.Login(msUsername, msPassword, msDomain, credtype);
                        Console.WriteLine("[GetImageSequence] LoginInfo expired. Logging in again");
                    }
                    // get the camera's recording server
                    Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                        rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);
                        // max_count and both converted dates are passed straight to the recorder.
                        // This method applies no limit or check of its own.
                        MsAdapterRecorderCommandService.SequenceEntry[] seqList = rcs.SequencesGet(loginInfo.Token, new Guid(deviceGuid), SequenceType_Guid, dtDateBegin, dtDateEnd, max_count);
                        // A null or empty list is reported as success false with a plain English
                        // message, not as an error, and nothing is logged.
                        if ((seqList != null) && (seqList.Length != 0))
                        {
                            sequence_info.success = true;
                            foreach (var item in seqList)
                            {
                                ImageSquence imgseq = new ImageSquence();
                                // Each DateTime is converted with Utils.DateTimeToUnixTimestamp,
                                // so the output is always in that unit, even when the caller sent
                                // the other format.
                                imgseq.from_timestamp = Utils.DateTimeToUnixTimestamp(item.TimeBegin).ToString();
                                imgseq.to_timestamp = Utils.DateTimeToUnixTimestamp(item.TimeEnd).ToString();
                                sequence_info.image_sequence_list.Add(imgseq);
                            }
                        }
                        else
                        {
                            sequence_info.success = false;
                            sequence_info.message = "No image sequence is present";
                        }
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[Image Sequence Retrieval]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        sequence_info.success = false;
                        sequence_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                    }
                }
                catch (Exception ex)
                {
                    logger.WriteToEventLog(logger.LogName, "[Image Sequence Retrieval]", ex.Message, AdapterLogger.LogEntryType.Error);
                    sequence_info.success = false;
                    // Any exception in login, camera lookup, GUID parsing or the service call gets
                    // this same caller message. The log keeps the real cause.
                    sequence_info.message = "User is not authorized";
                }
            }
            else
            {
                sequence_info.success = false;
                sequence_info.message = ResourceManager.GetString("CredentialDecryptionFailed", clientCultureInfo);
                logger.WriteToEventLog(logger.LogName, "[Image Sequence Retrieval]", "Failed to decrypt user credentials", AdapterLogger.LogEntryType.Error);
            }
            #endregion
            return sequence_info;
        }
        // ----------------------------------------------------
        public DeviceListData testGetDevices(string deviceType)
        {
            // Test entry: lists devices for the fixed test account without decryption.
            return DoGetDevices(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, deviceType);
        }

        /// <summary>
        /// Defaults and decrypts, then delegates to DoGetDevices. On decryption failure it returns
        /// success false with the decryption message, logged as a warning.
        /// </summary>
        public DeviceListData GetDevices(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceType)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetDevices(msUsername, msPassword, msDomain, credtype, deviceType);
            }
            else
            {
                DeviceListData json_info = new DeviceListData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetDevices]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private DeviceListData DoGetDevices(string msUsername, string msPassword, string msDomain, string credtype, string deviceType)
        {
            // Starts with success false and sets it true for each device kind branch taken.
            // Success therefore ends true only when deviceType is exactly camera, input, output,
            // microphone, speaker or all. Each device becomes a DeviceData with name, id, recorder
            // id, description and a type label naming its kind.
            DeviceListData json_info = new DeviceListData();
            json_info.success = false;	// default not successful
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                // return devices
                try
                {
                    // configuration is the same across all servers
                    ServerCommandService.RecorderInfo[] recorderList = null;
                    // The recorder list is fetched only for the XPCO server type. For any other
                    // type it stays null, and each matched branch below adds nothing but still
                    // sets success.
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {
                        if (credtype.ToLower() == "windows")
                        {
                            recorderList = authMgr.GetNtlmConnection(msUsername).Server.GetConfiguration(loginInfo.Token).Recorders;
                        }
                        else
                        {
                            recorderList = authMgr.GetBasicConnection(msUsername).Server.GetConfiguration(loginInfo.Token).Recorders;
                        }
                    }

                    // Equals is case-sensitive, so "Camera" or "cameras" matches none of the
                    // branches and ends as an invalid type below. A null deviceType throws here
                    // and is reported by the catch.
                    if (deviceType.Equals("camera") || deviceType.Equals("all"))
                    {
                        if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.CameraInfo camera in recorder.Cameras)
                                {
                                    DeviceData dev = new DeviceData();
                                    dev.name = camera.Name;
                                    dev.guid = camera.DeviceId.ToString();
                                    dev.recorder_guid = camera.RecorderId.ToString();
                                    dev.description = camera.Description;
                                    dev.type = "camera";
                                    json_info.cameras.Add(dev);
                                }
                        }
                        json_info.success = true;
                    }
                    if (deviceType.Equals("input") || deviceType.Equals("all"))
                    {
                        if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.InputInfo device in recorder.Inputs)
                                {
                                    DeviceData dev = new DeviceData();
                                    dev.name = device.Name;
                                    dev.guid = device.DeviceId.ToString();
                                    dev.recorder_guid = device.RecorderId.ToString();
                                    dev.description = device.Description;
                                    dev.type = "input";
                                    json_info.inputs.Add(dev);
                                }
                        }
                        json_info.success = true;
                    }
                    if (deviceType.Equals("output") || deviceType.Equals("all"))
                    {
                        if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.OutputInfo device in recorder.Outputs)
                                {
                                    DeviceData dev = new DeviceData();
                                    dev.name = device.Name;
                                    dev.guid = device.DeviceId.ToString();
                                    dev.recorder_guid = device.RecorderId.ToString();
                                    dev.description = device.Description;
                                    dev.type = "output";
                                    json_info.outputs.Add(dev);
                                }
                        }
                        json_info.success = true;
                    }
                    if (deviceType.Equals("microphone") || deviceType.Equals("all"))
                    {
                        if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.MicrophoneInfo device in recorder.Microphones)
                                {
                                    DeviceData dev = new DeviceData();
                                    dev.name = device.Name;
                                    dev.guid = device.DeviceId.ToString();
                                    dev.recorder_guid = device.RecorderId.ToString();
                                    dev.description = device.Description;
                                    dev.type = "microphone";
                                    json_info.microphones.Add(dev);
                                }
                        }
                        json_info.success = true;
                    }
                    if (deviceType.Equals("speaker") || deviceType.Equals("all"))
                    {
                        if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                        {
                            foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                                foreach (ServerCommandService.SpeakerInfo device in recorder.Speakers)
                                {
                                    DeviceData dev = new DeviceData();
                                    dev.name = device.Name;
                                    dev.guid = device.DeviceId.ToString();
                                    dev.recorder_guid = device.RecorderId.ToString();
                                    dev.description = device.Description;
                                    dev.type = "speaker";
                                    json_info.speakers.Add(dev);
                                }
                        }
                        json_info.success = true;
                    }
                    // success still false means no branch matched, so the caller gets
                    // InvalidDeviceTypeSpecified and the log records it as an error.
                    if (!json_info.success)
                    {
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("InvalidDeviceTypeSpecified", clientCultureInfo);
                        logger.WriteToEventLog(logger.LogName, "[GetDevices]", "Invalid device type specified", AdapterLogger.LogEntryType.Error);
                    }
                }
                catch (Exception ex)
                {
                    // An exception here, for example a recorder whose device array is null, keeps
                    // any devices already added in the lists but reports success false with
                    // ErrorRetrievingDevices.
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorRetrievingDevices", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[GetDevices]", "Exception thrown while retrieving list of devices. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetDevices]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }

        // ----------------------------------------------------
        public PTZData GetCameraCurrentPTZ(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCameraCurrentPTZ(msUsername, msPassword, msDomain, credtype, deviceGuid);
            }
            else
            {
                PTZData json_info = new PTZData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraCurrentPTZ]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }
        // NOTE: currently unable to retrieve PTZ position from non-ptz cameras. need to set pan/tilt/zoom to present to real values
        // calbevia logs "PTZToken missing in call GetPosition. Fall back to Pan/Tilt/Zoom" when requesting for PTZ position of non-PTZ camera
        // If both PTZToken and Pan/Tilt/Zoom does not work, the system replies with the Calbevia error
        private PTZData DoGetCameraCurrentPTZ(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid)
        {
            // Logs in, resolves the camera's recorder and returns whatever PTZGetAbsolutePosition
            // reports, unchanged, in data. There are three outcomes: success, CameraNotFound, or
            // ErrorRetrievingCameraPTZ for any exception, including a malformed deviceGuid.
            PTZData json_info = new PTZData();
            json_info.success = false;
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                        rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);
                        // data holds the command service's own position object. Nothing here
                        // converts, checks or clamps its values.
                        json_info.data = rcs.PTZGetAbsolutePosition(loginInfo.Token, new Guid(deviceGuid));
                        json_info.success = true;
                        json_info.message = "";
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetCameraCurrentPTZ]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorRetrievingCameraPTZ", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[GetCameraCurrentPTZ]", "Exception thrown while retrieving camera current PTZ. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraCurrentPTZ]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ----------------------------------------------------
        public PTZData testSetCameraPTZ(string deviceGuid, string command, string value)
        {
            // Test entry: sets PTZ for the fixed test account without decryption.
            return DoSetCameraPTZ(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, deviceGuid, command, value);
        }
        public PTZData SetCameraPTZ(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string deviceGuid, string command, string value)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoSetCameraPTZ(msUsername, msPassword, msDomain, credtype, deviceGuid, command, value);
            }
            else
            {
                PTZData json_info = new PTZData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[SetCameraPTZ]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        // NOTE: This is a sample function only with Relative and Absolute PTZ command.
        public PTZData DoSetCameraPTZ(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid, string command, string value)
        {
            // Handles two commands, compared case-sensitively: "absolute" moves to a pan,tilt,zoom
            // triple, and "relative" moves by integer deltas. Any other command is reported as
            // InvalidPTZCommand. value needs at least three comma-separated numbers. Fewer throw
            // IndexOutOfRangeException, and bad numbers throw FormatException; both are reported
            // as ErrorSettingCameraPTZ.
            PTZData json_info = new PTZData();
            json_info.success = false;
            json_info.message = "";
            json_info.data = null;

            MsAdapterRecorderCommandService.PTZArgs movement = new MsAdapterRecorderCommandService.PTZArgs();
            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                        rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);
                        if (command.Equals("absolute"))
                        {
                            // Split on commas with no trimming of the parts. "0.5,-0.2,1" gives
                            // pan 0.5, tilt -0.2 and zoom 1. double.Parse follows the thread's
                            // current culture, so the decimal separator the caller must use
                            // depends on that culture.
                            String[] coordinates = value.Split(',');
                            movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[3];
                            movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                            movement.movement[0].name = "pan";
                            movement.movement[0].value = double.Parse(coordinates[0]);
                            movement.movement[1] = new MsAdapterRecorderCommandService.PTZPairDouble();
                            movement.movement[1].name = "tilt";
                            movement.movement[1].value = double.Parse(coordinates[1]);
                            movement.movement[2] = new MsAdapterRecorderCommandService.PTZPairDouble();
                            movement.movement[2].name = "zoom";
                            movement.movement[2].value = double.Parse(coordinates[2]);
                            // All three axes go in a single PTZMoveAbsolute call, built in pan,
                            // tilt, zoom order.
                            rcs.PTZMoveAbsolute(loginInfo.Token, new Guid(deviceGuid), movement);
                            json_info.success = true;
                            json_info.message = "";
                        }
                        // just a note for string.split coordinates: string[0] is the pan, string[1] is the tilt and string[2] is the zoom
                        else if (command.Equals("relative"))
                        {
                            // Deltas are parsed as integers, so "1.5,0,0" throws FormatException
                            // and the move is reported as ErrorSettingCameraPTZ.
                            String[] deltas = value.Split(',');
                            int panDelta = int.Parse(deltas[0]);
                            int tiltDelta = int.Parse(deltas[1]);
                            // The seven branches below cover every pattern of non-zero deltas. Pan
                            // and tilt travel together in one call when both are set, while zoom
                            // always gets its own separate call after them. When all three deltas
                            // are zero no call is made, yet success is still reported.
                            int zoomDelta = int.Parse(deltas[2]);
                            // pan
                            if ((panDelta != 0) && (tiltDelta == 0) && (zoomDelta == 0))
                            {
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = panDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            // tilt
                            else if ((panDelta == 0) && (tiltDelta != 0) && (zoomDelta == 0))
                            {
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "tilt";
                                movement.movement[0].value = tiltDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            // zoom
                            else if ((panDelta == 0) && (tiltDelta == 0) && (zoomDelta != 0))
                            {
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "zoom";
                                movement.movement[0].value = zoomDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            // pan and tilt
                            else if ((panDelta != 0) && (tiltDelta != 0) && (zoomDelta == 0))
                            {
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[2];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = panDelta;
                                movement.movement[1] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[1].name = "tilt";
                                movement.movement[1].value = tiltDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            // pan, then zoom
                            else if ((panDelta != 0) && (tiltDelta == 0) && (zoomDelta != 0))
                            {
                                // For "5,0,-2" this branch sends pan 5 first and then a separate
                                // call with zoom -2.
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = panDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                                // A second PTZArgs is built for zoom instead of changing movement,
                                // which has already been sent.
                                MsAdapterRecorderCommandService.PTZArgs movement2 = new MsAdapterRecorderCommandService.PTZArgs();
                                movement2.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement2.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement2.movement[0].name = "zoom";
                                movement2.movement[0].value = zoomDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement2);
                            }
                            // tilt, then zoom
                            else if ((panDelta == 0) && (tiltDelta != 0) && (zoomDelta != 0))
                            {
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "tilt";
                                movement.movement[0].value = tiltDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                                MsAdapterRecorderCommandService.PTZArgs movement2 = new MsAdapterRecorderCommandService.PTZArgs();
                                movement2.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement2.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement2.movement[0].name = "zoom";
                                movement2.movement[0].value = zoomDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement2);
                            }
                            // pan and tilt, then zoom
                            else if ((panDelta != 0) && (tiltDelta != 0) && (zoomDelta != 0))
                            {
                                // For "3,-4,1": one call carries pan 3 and tilt -4, and a second
                                // call carries zoom 1.
                                movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[2];
                                movement.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = panDelta;
                                movement.movement[1] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement.movement[1].name = "tilt";
                                movement.movement[1].value = tiltDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement);
                                MsAdapterRecorderCommandService.PTZArgs movement2 = new MsAdapterRecorderCommandService.PTZArgs();
                                movement2.movement = new MsAdapterRecorderCommandService.PTZPairDouble[1];
                                movement2.movement[0] = new MsAdapterRecorderCommandService.PTZPairDouble();
                                movement2.movement[0].name = "zoom";
                                movement2.movement[0].value = zoomDelta;
                                rcs.PTZMoveRelative(loginInfo.Token, new Guid(deviceGuid), movement2);
                            }
                            // Reached for every relative input that parsed, including all-zero
                            // deltas where nothing was sent to the recorder.
                            json_info.success = true;
                            json_info.message = "";
                        }

                        else
                        {
                            logger.WriteToEventLog(logger.LogName, "[SetCameraPTZ]", "Command not recognized", AdapterLogger.LogEntryType.Error);
                            json_info.success = false;
                            json_info.message = ResourceManager.GetString("InvalidPTZCommand", clientCultureInfo);
                        }
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[SetCameraPTZ]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorSettingCameraPTZ", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[SetCameraPTZ]", "Exception thrown while setting camera PTZ. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[SetCameraPTZ]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ----------------------------------------------------
        // NOTE: IP Cameras needs special requirements to work. check calbevia docs
        public PTZData testMoveCameraPTZ(string device_guid, string command, string direction, string speed)
        {
            return DoMoveCameraPTZ(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, command, direction, speed);
        }

        public PTZData MoveCameraPTZ(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string command, string direction, string speed)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoMoveCameraPTZ(msUsername, msPassword, msDomain, credtype, device_guid, command, direction, speed);
            }
            else
            {
                PTZData json_info = new PTZData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[MoveCameraPTZ]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        // NOTE: dir 0 = up, 1 = down, 2 = left, 3 = right. zoom_dir(0=in,1=out), speed value is between 0 to 1(decimal).
        private PTZData DoMoveCameraPTZ(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid, string command, string direction, string speed)
        {
            // Starts or stops continuous motion on one axis. command and direction are upper-cased
            // before comparison, so "pan" with "left" works. success is set true before the
            // branches and cleared only for an unknown command or direction. A failing service
            // call still ends in the catch as ErrorMovingCameraPTZ.
            PTZData json_info = new PTZData();
            json_info.success = false;
            json_info.message = "";
            json_info.data = null;

            MsAdapterRecorderCommandService.PTZArgs movement = new MsAdapterRecorderCommandService.PTZArgs();
            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                        rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);

                        json_info.success = true;
                        json_info.message = "";
                        // speed is parsed before the command is checked. A bad speed string
                        // therefore fails every command, STOP included, with ErrorMovingCameraPTZ.
                        // double.Parse uses the thread's current culture.
                        double actual_speed = double.Parse(speed);
                        // One movement pair and one speed pair are shared by all branches. Each
                        // branch fills both with the same axis name before sending.
                        movement.movement = new MsAdapterRecorderCommandService.PTZPairDouble[] { new MsAdapterRecorderCommandService.PTZPairDouble() };
                        movement.speed = new MsAdapterRecorderCommandService.PTZPairDouble[] { new MsAdapterRecorderCommandService.PTZPairDouble() };
                        if (command.ToUpper() == "PAN")
                        {
                            if (direction.ToUpper() == "LEFT")
                            {
                                // The direction is encoded as a sign: pan left sends -1, right
                                // sends 1, and an axis STOP sends 0. The parsed speed goes in the
                                // speed pair.
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = -1;
                                movement.speed[0].name = "pan";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else if (direction.ToUpper() == "RIGHT")
                            {
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = 1;
                                movement.speed[0].name = "pan";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else if (direction.ToUpper() == "STOP")
                            {
                                // An axis stop is sent as PTZMoveStart with value 0 for that axis.
                                // The separate STOP command below instead calls PTZMoveStop for
                                // the whole camera.
                                movement.movement[0].name = "pan";
                                movement.movement[0].value = 0;
                                movement.speed[0].name = "pan";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else
                            {
                                json_info.success = false;
                                json_info.message = ResourceManager.GetString("InvalidPTZCommand", clientCultureInfo);
                            }
                        }
                        else if (command.ToUpper() == "TILT")
                        {
                            if (direction.ToUpper() == "UP")
                            {
                                movement.movement[0].name = "tilt";
                                // Tilt up sends -1 and tilt down sends 1.
                                movement.movement[0].value = -1;
                                movement.speed[0].name = "tilt";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else if (direction.ToUpper() == "DOWN")
                            {
                                movement.movement[0].name = "tilt";
                                movement.movement[0].value = 1;
                                movement.speed[0].name = "tilt";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else if (direction.ToUpper() == "STOP")
                            {
                                movement.movement[0].name = "tilt";
                                movement.movement[0].value = 0;
                                movement.speed[0].name = "tilt";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else
                            {
                                json_info.success = false;
                                json_info.message = ResourceManager.GetString("InvalidPTZCommand", clientCultureInfo);
                            }
                        }
                        else if (command.ToUpper() == "ZOOM")
                        {
                            if (direction.ToUpper() == "TELE")
                            {
                                movement.movement[0].name = "zoom";
                                // For zoom, TELE sends 1 and WIDE sends -1.
                                movement.movement[0].value = 1;
                                movement.speed[0].name = "zoom";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else if (direction.ToUpper() == "WIDE")
                            {
                                movement.movement[0].name = "zoom";
                                movement.movement[0].value = -1;
                                movement.speed[0].name = "zoom";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else if (direction.ToUpper() == "STOP")
                            {
                                movement.movement[0].name = "zoom";
                                movement.movement[0].value = 0;
                                movement.speed[0].name = "zoom";
                                movement.speed[0].value = actual_speed;
                                rcs.PTZMoveStart(loginInfo.Token, new Guid(deviceGuid), movement);
                            }
                            else
                            {
                                json_info.success = false;
                                json_info.message = ResourceManager.GetString("InvalidPTZCommand", clientCultureInfo);
                            }
                        }
                        else if (command.ToUpper() == "STOP")
                        {
                            // STOP ignores direction, and the speed it parsed above is not used.
                            rcs.PTZMoveStop(loginInfo.Token, new Guid(deviceGuid));
                        }
                        else
                        {
                            // An unknown command sends nothing and returns InvalidPTZCommand
                            // without logging.
                            json_info.success = false;
                            json_info.message = ResourceManager.GetString("InvalidPTZCommand", clientCultureInfo);
                        }
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[MoveCameraPTZ]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorMovingCameraPTZ", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[MoveCameraPTZ]", "Exception thrown while moving camera PTZ. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[MoveCameraPTZ]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ---------------------------------
        public PTZPresetData testGetCameraPTZPresets(string device_guid)
        {
            return DoGetCameraPTZPresets(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid);
        }

        // NOTE: this returns the list of PTZ presets currently defined in the Calbevia Server
        // the list is populated by Calbevia admin
        public PTZPresetData GetCameraPTZPresets(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCameraPTZPresets(msUsername, msPassword, msDomain, credtype, device_guid);
            }
            else
            {
                PTZPresetData json_info = new PTZPresetData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraPTZPresets]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        public PTZPresetData DoGetCameraPTZPresets(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid)
        {
            // Returns the camera's preset list from its recorder in presets. success and message
            // are assigned only inside the XPCO branch and the failure paths, so for other server
            // types nothing is set on the result here.
            PTZPresetData json_info = new PTZPresetData();
            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    // Calbevia XProtect Expert 2010
                    // monitor clients do not have this. change to recording server to get the PTZ list of cameras
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {
                        Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                        if (cameraRecorderUri != null)
                        {
                            MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                            rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);
                            // presets holds whatever PresetGetList returns, passed through without
                            // filtering.
                            json_info.presets = rcs.PresetGetList(loginInfo.Token, new Guid(deviceGuid));
                            json_info.success = true;
                            json_info.message = "";
                        }
                        else
                        {
                            logger.WriteToEventLog(logger.LogName, "[GetCameraPTZPresets]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                            json_info.success = false;
                            json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorRetrievingCameraPresets", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[GetCameraPTZPresets]", "Exception thrown while retrieving camera PTZ Preset. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraPTZPresets]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ---------------------------------
        public ResponseData testMoveCameraToPreset(string device_guid, string preset_name)
        {
            return DoMoveCameraToPreset(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, preset_name);
        }

        public ResponseData MoveCameraToPreset(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string preset_name)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoMoveCameraToPreset(msUsername, msPassword, msDomain, credtype, device_guid, preset_name);
            }
            else
            {
                ResponseData json_info = new ResponseData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[MoveCameraToPreset]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }
        // NOTE: moves the camera pointed by device_guid to the preset name
        public ResponseData DoMoveCameraToPreset(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid, string presetName)
        {
            // Sends PresetMoveTo with the preset name exactly as given. success only means the
            // call returned without throwing.
            ResponseData json_info = new ResponseData();
            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        MsAdapterRecorderCommandService.RecorderCommandService rcs = new MsAdapterRecorderCommandService.RecorderCommandService();
                        rcs.Url = String.Format("{0}recordercommandservice/recordercommandservice.asmx", cameraRecorderUri.AbsoluteUri);
                        // Checking that the preset name exists is left to the recorder. Any
                        // exception it raises becomes ErrorMovingCameraToPreset.
                        rcs.PresetMoveTo(loginInfo.Token, new Guid(deviceGuid), presetName);
                        json_info.success = true;
                        json_info.message = "";
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetLatestImage]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorMovingCameraToPreset", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[MoveCameraToPreset]", "Exception thrown while moving camera to preset. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[MoveCameraToPreset]", errMsg, AdapterLogger.LogEntryType.Error);
            }

            return json_info;
        }
        // NOTE: The following are matrix-based not supported by Calbevia XProtectCorporate and XPE and XPSecurity Desktop
        // ---------------------------------
        public MatrixMonitorListData testGetMatrixMonitors()
        {
            return DoGetMatrixMonitors(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE);
        }

        // NOTE: This function is not supported by XPCO, XPE, or XPS
        public MatrixMonitorListData GetMatrixMonitors(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetMatrixMonitors(msUsername, msPassword, msDomain, credtype);
            }
            else
            {
                MatrixMonitorListData json_info = new MatrixMonitorListData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetMatrixMonitors]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private MatrixMonitorListData DoGetMatrixMonitors(string msUsername, string msPassword, string msDomain, string credtype)
        {
            // Returns the configured matrix monitors as DeviceData entries holding only display
            // name and id. Login happens inside the XPCO check, so for other server types no login
            // is attempted and the result is success false with an empty message.
            MatrixMonitorListData json_info = new MatrixMonitorListData();
            json_info.success = false;  // default not successful
            json_info.message = "";

            // matrix monitor not supported in XPCorp and XProtectExpert and XProtectLprExpert and XPSecurity
            if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
            {
                String errMsg = "";
                ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
                if (loginInfo != null)
                {
                    try
                    {
                        ServerCommandService.ConfigurationInfo conf = null;
                        // configuration is the same across all servers
                        if (credtype.ToLower() == "windows")
                        {
                            conf = authMgr.GetNtlmConnection(msUsername).Server.GetConfiguration(loginInfo.Token);
                        }
                        else
                        {
                            conf = authMgr.GetBasicConnection(msUsername).Server.GetConfiguration(loginInfo.Token);
                        }

                        // conf.MatrixMonitors comes from the same GetConfiguration call that the
                        // device lists use. A null array throws and is reported by the catch.
                        foreach (ServerCommandService.MatrixMonitorInfo monitor in conf.MatrixMonitors)
                        {
                            DeviceData dev = new DeviceData();
                            dev.name = monitor.DisplayName;
                            dev.guid = monitor.MatrixMonitorId.ToString();
                            json_info.matrixMonitors.Add(dev);
                        }
                        json_info.success = true;
                        json_info.message = "";
                    }
                    catch (Exception ex)
                    {
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("ErrorSendingCameraToMatrix", clientCultureInfo);
                        logger.WriteToEventLog(logger.LogName, "[GetMatrixMonitors]", "Exception thrown while retrieving list of matrix monitors. " + ex.Message, AdapterLogger.LogEntryType.Error);
                    }
                }
                else
                {
                    json_info.success = false;
                    json_info.message = errMsg;
                    logger.WriteToEventLog(logger.LogName, "[GetMatrixMonitors]", errMsg, AdapterLogger.LogEntryType.Error);
                }
            }
            return json_info;
        }
        // ---------------------------------
        public ResponseData testEventTrigger()
        {
            // Test entry: triggers GE_EVENTID for the fixed test account without decryption.
            return DoEventTrigger(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, GE_EVENTID);
        }

        public ResponseData EventTrigger(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string event_id)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoEventTrigger(msUsername, msPassword, msDomain, credtype, event_id);
            }
            else
            {
                ResponseData json_info = new ResponseData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[EventTrigger]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        public ResponseData DoEventTrigger(string msUsername, string msPassword, string msDomain, string credtype, string event_id)
        {
            // Triggers one event by id through the connection matching credtype. The id is parsed
            // with new Guid inside the try, so a malformed event_id is reported as
            // ErrorEventTrigger. On success the message is the literal "Success" rather than an
            // empty string.
            ResponseData json_info = new ResponseData();
            json_info.success = false;  // default not successful
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    // For a server type other than XPCO nothing is sent, yet the result below
                    // still reports success.
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {
                        if (credtype.ToLower() == "windows")
                        {
                            authMgr.GetNtlmConnection(msUsername).Server.EventTrigger(loginInfo.Token, new Guid(event_id));
                        }
                        else
                        {
                            authMgr.GetBasicConnection(msUsername).Server.EventTrigger(loginInfo.Token, new Guid(event_id));
                        }
                    }
                    json_info.success = true;
                    json_info.message = "Success";
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorEventTrigger", clientCultureInfo);

                    logger.WriteToEventLog(logger.LogName, "[EventTrigger]", "Exception thrown while triggering user-defined events. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[EventTrigger]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }

        // ---------------------------------
        public EventTypeListData testGetUserDefinedEvents()
        {
            return DoGetUserDefinedEvents(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE);
        }

        // NOTE: this is no longer available in XPCE (2010)
        public EventTypeListData GetUserDefinedEvents(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetUserDefinedEvents(msUsername, msPassword, msDomain, credtype);
            }
            else
            {
                EventTypeListData json_info = new EventTypeListData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetUserDefinedEvents]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private EventTypeListData DoGetUserDefinedEvents(string msUsername, string msPassword, string msDomain, string credtype)
        {
            // Lists the configured event types as DeviceData with name and id. recorder_guid,
            // description and type are left unset.
            EventTypeListData json_info = new EventTypeListData();
            json_info.success = false;  // default not successful
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {
                        ServerCommandService.ConfigurationInfo conf = null;

                        if (credtype.ToLower() == "windows")
                        {
                            conf = authMgr.GetNtlmConnection(msUsername).Server.GetConfiguration(loginInfo.Token);
                        }
                        else
                        {
                            conf = authMgr.GetBasicConnection(msUsername).Server.GetConfiguration(loginInfo.Token);
                        }

                        // A null EventTypes array throws and is reported as
                        // ErrorRetrievingUserDefinedEvents.
                        foreach (ServerCommandService.EventTypeInfo eventType in conf.EventTypes)
                        {
                            DeviceData dev = new DeviceData();
                            dev.name = eventType.Name;
                            dev.guid = eventType.EventTypeId.ToString();
                            json_info.eventTypes.Add(dev);
                        }
                        json_info.success = true;
                        json_info.message = "";
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorRetrievingUserDefinedEvents", clientCultureInfo);

                    logger.WriteToEventLog(logger.LogName, "[GetUserDefinedEvents]", "Exception thrown while retrieving list of user-defined events. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetUserDefinedEvents]", errMsg, AdapterLogger.LogEntryType.Error);
            }

            return json_info;
        }
        // ---------------------------------
        public AlarmMessagesData testChangeAlarmState(int alarm_id, int to_state)
        {
            return DoChangeAlarmState(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, alarm_id, to_state);
        }

        public AlarmMessagesData ChangeAlarmState(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, int alarm_id, int to_state)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoChangeAlarmState(msUsername, msPassword, msDomain, credtype, alarm_id, to_state);
            }
            else
            {
                AlarmMessagesData json_info = new AlarmMessagesData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[ChangeAlarmState]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }
        private AlarmMessagesData DoChangeAlarmState(string msUsername, string msPassword, string msDomain, string credtype, int alarm_id, int to_state)
        {
            // Delegates to alarmMgr with the plain credentials and the alarm's local id. A false
            // result gives ErrorChangingAlarmState, and nothing is logged here.
            AlarmMessagesData json_info = new AlarmMessagesData();
            if (alarmMgr.ChangeAlarmState(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, AlarmLocalId: alarm_id, state: to_state))
            {
                json_info.success = true;
                json_info.message = "";
            }
            else
            {
                json_info.success = false;
                json_info.message = ResourceManager.GetString("ErrorChangingAlarmState", clientCultureInfo);
            }
            return json_info;
        }
        // ---------------------------------
        public MjpegStreamData testGetCameraLiveStream(string device_guid, string clientip, int width, int height, bool keep_ratio)
        {
            return DoGetCameraLiveStream(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, clientip, width, height, keep_ratio);
        }

        // NOTE: Change the .js implementation to MjpegStreamData object instead of string
        public MjpegStreamData GetCameraLiveStream(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string clientip, int width, int height, bool keep_ratio)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCameraLiveStream(msUsername, msPassword, msDomain, credtype, device_guid, clientip, width, height, keep_ratio);
            }
            else
            {
                MjpegStreamData json_info = new MjpegStreamData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraLiveStream]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private MjpegStreamData DoGetCameraLiveStream(string msUsername, string msPassword, string msDomain, string credtype, string device_guid, string clientip, int width, int height, bool keep_ratio)
        {
            // Uses DoFreshLogin, asks the stream manager to start an MJPEG stream for the camera,
            // then builds the URL the client should open. The host is mjpegStreamingIp when set.
            // Otherwise it is localhost for a loopback client, or a local IPv4 address sharing the
            // client's subnet. When no address matches, success stays false with Client
            // unreachable, although the stream manager has already started the stream.
            MjpegStreamData json_info = new MjpegStreamData();
            json_info.success = false;
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoFreshLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(device_guid));
                if (cameraRecorderUri != null)
                {
                    // The client address, token, recorder URI, camera id and requested size all go
                    // to the stream manager. It returns the port, stream id and actual stream size
                    // in initInfo.
                    InitInfo initInfo = imgStreamMgr.GetLiveStream(clientip, loginInfo.Token, cameraRecorderUri, device_guid, width, height, keep_ratio);
                    if (initInfo.success)
                    {
                        String port = initInfo.port;
                        String host;
                        // use the configured streaming address
                        if (!string.IsNullOrEmpty(MsParameterMgr.mjpegStreamingIp))
                        {
                            // A configured streaming address is used for every client without
                            // looking at clientip.
                            host = MsParameterMgr.mjpegStreamingIp;
                            json_info.success = true;
                        }
                        else // For remote client, make sure that the session is being requested from the same interface for correct response
                        {
                            host = "localhost";
                            if (IPAddress.IsLoopback(IPAddress.Parse(clientip)))
                            {
                                json_info.success = true;
                            }
                            else
                            {
                                IPAddress clientAddress;
                                if (IPAddress.TryParse(clientip, out clientAddress))
                                {
                                    // Every interface that supports IPv4 is scanned, and the loop
                                    // does not stop at a match. When two local addresses share the
                                    // client's subnet, the last one enumerated is used.
                                    foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
                                    {
                                        if (netInterface.Supports(NetworkInterfaceComponent.IPv4))
                                        {
                                            foreach (UnicastIPAddressInformation addrInfo in netInterface.GetIPProperties().UnicastAddresses)
                                            {
                                                // Only IPv4 unicast addresses are considered, and
                                                // addresses without a mask are skipped, because the
                                                // subnet test needs IPv4Mask.
                                                if (addrInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                                                {
                                                    // check if the client is within our subnet
                                                    if (addrInfo.IPv4Mask != null && addrInfo.Address.IsInSameSubnet(clientAddress, addrInfo.IPv4Mask))
                                                    {
                                                        // host and success change together, so a match
                                                        // anywhere in the scan is enough to hand out the
                                                        // URL.
                                                        host = addrInfo.Address.ToString();
                                                        json_info.success = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (json_info.success)
                        {
                            // The stream manager's id is narrowed to int here. The client later
                            // sends the same id back as a string to PausePlaybackStream and
                            // ResumePlaybackStream, which parse it as UInt32.
                            json_info.streamId = (int)initInfo.streamId;
                            json_info.url = "http://" + host + ":" + port + "/?s=" + Utils.DateTimeToCalbeviaTimestamp(DateTime.Now).ToString();
                            json_info.width = initInfo.streamWidth;
                            json_info.height = initInfo.streamHeight;
                        }
                        else
                        {
                            // Client unreachable only means that no local interface shares the
                            // client's subnet. Nothing is sent to the client to test it.
                            json_info.message = "Client unreachable";
                        }
                    }
                    else
                    {
                        // A stream manager refusal is passed back with the manager's own message
                        // and logged as an error.
                        json_info.success = false;
                        json_info.message = initInfo.message;
                        logger.WriteToEventLog(logger.LogName, "[GetCameraLiveStream]", initInfo.message, AdapterLogger.LogEntryType.Error);
                    }
                }
                else
                {
                    logger.WriteToEventLog(logger.LogName, "[GetCameraLiveStream]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg ;
                logger.WriteToEventLog(logger.LogName, "[GetCameraLiveStream]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }

        public MjpegStreamData testGetCameraPlaybackStream(string device_guid, string clientip, string starttime, string endtime, int width, int height, bool keep_ratio)
        {
            // Both times are parsed as long and passed unchanged to DoGetCameraPlaybackStream. Bad
            // text throws out of the test entry.
            long st = long.Parse(starttime);
            long et = long.Parse(endtime);

            return DoGetCameraPlaybackStream(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, clientip, st, et, width, height, keep_ratio);

        }

        public MjpegStreamData testGetCameraCurrentPlaybackStream(string device_guid, string clientip, int width, int height, bool keep_ratio)
        {
            // Starts playback at the current time from Utils.DateTimeToCalbeviaTimestamp with end
            // 0, which is passed straight to the stream manager.
            long st = Utils.DateTimeToCalbeviaTimestamp(DateTime.Now);
            long et = 0;

            return DoGetCameraPlaybackStream(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, clientip, st, et, width, height, keep_ratio);

        }

        // NOTE: Change the .js implementation to MjpegStreamData object instead of string
        public MjpegStreamData GetCameraPlaybackStream(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string clientip, string starttime, string endtime, int width, int height, bool keep_ratio)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // The times are parsed only after decryption succeeds and outside any try, so a
                // non-numeric starttime or endtime throws out of the operation.
                long st = long.Parse(starttime);
                long et = long.Parse(endtime);
                // decryption success
                return DoGetCameraPlaybackStream(msUsername, msPassword, msDomain, credtype, device_guid, clientip, st, et, width, height, keep_ratio);
            }
            else
            {
                MjpegStreamData json_info = new MjpegStreamData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraPlaybackStream]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private MjpegStreamData DoGetCameraPlaybackStream(string msUsername, string msPassword, string msDomain, string credtype, string device_guid, string clientip, long starttime, long endtime, int width, int height, bool keep_ratio)
        {
            // Mirrors DoGetCameraLiveStream, except that GetPlaybackStream also takes the start
            // and end times. The host selection and URL building are the same, so a change to one
            // method should be made to both.
            MjpegStreamData json_info = new MjpegStreamData();
            json_info.success = false;
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoFreshLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(device_guid));
                if (cameraRecorderUri != null)
                {
                    InitInfo initInfo = imgStreamMgr.GetPlaybackStream(clientip, loginInfo.Token, cameraRecorderUri, device_guid, starttime, endtime, width, height, keep_ratio);
                    if (initInfo.success)
                    {
                        String port = initInfo.port;
                        String host;
                        // use the configured streaming address
                        if (!string.IsNullOrEmpty(MsParameterMgr.mjpegStreamingIp))
                        {
                            host = MsParameterMgr.mjpegStreamingIp;
                            json_info.success = true;
                        }
                        else // For remote client, make sure that the session is being requested from the same interface for correct response
                        {
                            host = "localhost";
                            if (IPAddress.IsLoopback(IPAddress.Parse(clientip)))
                            {
                                json_info.success = true;
                            }
                            else
                            {
                                IPAddress clientAddress;
                                if (IPAddress.TryParse(clientip, out clientAddress))
                                {
                                    foreach (NetworkInterface netInterface in NetworkInterface.GetAllNetworkInterfaces())
                                    {
                                        if (netInterface.Supports(NetworkInterfaceComponent.IPv4))
                                        {
                                            foreach (UnicastIPAddressInformation addrInfo in netInterface.GetIPProperties().UnicastAddresses)
                                            {
                                                if (addrInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                                                {
                                                    // check if the client is within our subnet
                                                    if (addrInfo.IPv4Mask != null && addrInfo.Address.IsInSameSubnet(clientAddress, addrInfo.IPv4Mask))
                                                    {
                                                        host = addrInfo.Address.ToString();
                                                        json_info.success = true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (json_info.success)
                        {
                            json_info.streamId = (int)initInfo.streamId;
                            json_info.url = "http://" + host + ":" + port + "/?s=" + Utils.DateTimeToCalbeviaTimestamp(DateTime.Now).ToString();
                            json_info.width = initInfo.streamWidth;
                            json_info.height = initInfo.streamHeight;
                        }
                        else
                        {
                            json_info.message = "Client unreachable";
                        }
                    }
                    else
                    {
                        json_info.success = false;
                        json_info.message = initInfo.message;
                        logger.WriteToEventLog(logger.LogName, "[GetCameraPlaybackStream]", initInfo.message, AdapterLogger.LogEntryType.Error);
                    }
                }
                else
                {
                    logger.WriteToEventLog(logger.LogName, "[GetCameraPlaybackStream]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg ;
                logger.WriteToEventLog(logger.LogName, "[GetCameraPlaybackStream]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }

        public ResponseData PausePlaybackStream(string streamId)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            ResponseData json_info = new ResponseData();
            string errMsg;
            // Convert.ToUInt32 throws for non-numeric, negative or too-large text, and nothing
            // here catches it. When PausePlayback returns false, its errMsg is passed back as the
            // message. No credentials are involved.
            uint sid = Convert.ToUInt32(streamId);
            if (imgStreamMgr.PausePlayback(sid, out errMsg))
            {
                json_info.success = true;
                json_info.message = "";
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
            }
            return json_info;
        }

        public ResponseData ResumePlaybackStream(string streamId)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            ResponseData json_info = new ResponseData();
            string errMsg;
            uint sid = Convert.ToUInt32(streamId);
            // Same id handling as PausePlaybackStream, calling ResumePlayback instead.
            if (imgStreamMgr.ResumePlayback(sid, out errMsg))
            {
                json_info.success = true;
                json_info.message = "";
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
            }
            return json_info;
        }
        // ---------------------------------
        public DimensionData testGetCameraStreamDimensions(string deviceGuid)
        {
            return DoGetCameraStreamDimensions(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, deviceGuid);
        }

        public DimensionData GetCameraStreamDimensions(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid)
        {

            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCameraStreamDimensions(msUsername, msPassword, msDomain, credtype, device_guid);
            }
            else
            {
                DimensionData json_info = new DimensionData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraStreamDimensions]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private DimensionData DoGetCameraStreamDimensions(string msUsername, string msPassword, string msDomain, string credtype, string deviceGuid)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Asks a new ImageServerConnection for the camera's width and height; a false return
            // gives ErrorParsingImageDimensions. In the catch, message takes errMsg from DoLogin,
            // which is null after a successful login. An exception therefore reaches the caller
            // with no message, and only the log holds the cause.
            DimensionData json_info = new DimensionData();
            json_info.success = false;
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(deviceGuid));
                    if (cameraRecorderUri != null)
                    {
                        // The connection is given the token before GetImageDimensions, just as the
                        // image methods do.
                        ImageServerConnection imgConn = new ImageServerConnection(0, cameraRecorderUri, deviceGuid, 80, 0, 0, true, true);
                        imgConn.SetToken(loginInfo.Token);
                        int width = 0;
                        int height = 0;
                        if (imgConn.GetImageDimensions(out width, out height))
                        {
                            json_info.success = true;
                            json_info.message = "";
                            json_info.width = width;
                            json_info.height = height;
                        }
                        else
                        {
                            json_info.success = false;
                            json_info.message = ResourceManager.GetString("ErrorParsingImageDimensions", clientCultureInfo);
                        }
                    }
                    else
                    {
                        logger.WriteToEventLog(logger.LogName, "[GetCameraStreamDimensions]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                        json_info.success = false;
                        json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = errMsg;
                    logger.WriteToEventLog(logger.LogName, "[GetCameraStreamDimensions]", ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraStreamDimensions]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ---------------------------------
        public PTZCapabilityData testGetCameraPTZCapability(string device_guid)
        {
            return DoGetCameraPTZCapability(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid);
        }

        public PTZCapabilityData GetCameraPTZCapability(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCameraPTZCapability(msUsername, msPassword, msDomain, credtype, device_guid);
            }
            else
            {
                PTZCapabilityData json_info = new PTZCapabilityData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraPTZCapability]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private PTZCapabilityData DoGetCameraPTZCapability(string msUsername, string msPassword, string msDomain, string credtype, string device_guid)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Finds the camera in the configuration by comparing DeviceId.ToString() with
            // device_guid as text. Guid.ToString gives the lower-case hyphenated form, so an
            // upper-case or braced id is reported as CameraNotFound with success false.
            PTZCapabilityData json_info = new PTZCapabilityData();
            json_info.success = false;
            json_info.message = "";

            String errMsg = "";
            Console.WriteLine("ptz query");
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {

                        // configuration is the same across all servers
                        ServerCommandService.ConfigurationInfo conf = null;

                        if (credtype.ToLower() == "windows")
                        {
                            conf = authMgr.GetNtlmConnection(msUsername).Server.GetConfiguration(loginInfo.Token);
                        }
                        else
                        {
                            conf = authMgr.GetBasicConnection(msUsername).Server.GetConfiguration(loginInfo.Token);
                        }

                        ServerCommandService.RecorderInfo[] recorderList = conf.Recorders;
                        // The not-found message is set before the search and cleared only on a
                        // match, so an absent camera leaves CameraNotFound with success false.
                        json_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                        foreach (ServerCommandService.RecorderInfo recorder in recorderList)
                            foreach (ServerCommandService.CameraInfo camera in recorder.Cameras)
                            {
                                // The search does not stop at a match; every recorder and camera
                                // is still visited.
                                if (camera.DeviceId.ToString() == device_guid)
                                {
                                    // PtzEnabled sets all three axes true together, with no
                                    // per-axis check. A matched camera without PTZ still returns
                                    // success, with the three flags left unset here.
                                    if (camera.PtzSettings.PtzEnabled)
                                    {
                                        json_info.device_can_pan = true;
                                        json_info.device_can_tilt = true;
                                        json_info.device_can_zoom = true;
                                    }
                                    json_info.success = true;
                                    json_info.message = "";
                                }
                            }
                    }
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorRetrievingCameraPTZCapability", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[GetCameraPTZCapability]", "Exception thrown while retrieving camera's PTZ capability. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraPTZCapability]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ---------------------------------
        public ResponseData testSendCameraToMatrixMonitor(string device_guid, string matrix_guid)
        {
            return DoSendCameraToMatrixMonitor(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, matrix_guid);
        }

        public ResponseData SendCameraToMatrixMonitor(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string matrix_guid)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoSendCameraToMatrixMonitor(msUsername, msPassword, msDomain, credtype, device_guid, matrix_guid);
            }
            else
            {
                ResponseData json_info = new ResponseData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[CameraToMatrixMonitor]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        private ResponseData DoSendCameraToMatrixMonitor(string msUsername, string msPassword, string msDomain, string credtype, string device_guid, string matrix_guid)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Parses matrix_guid and device_guid inside the try and asks the server to show the
            // camera on that monitor. The server call takes the monitor id first. For server types
            // other than XPCO nothing is sent, yet success is true.
            ResponseData json_info = new ResponseData();
            json_info.success = false;  // default not successful
            json_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                try
                {
                    if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
                    {
                        if (credtype.ToLower() == "windows")
                        {
                            // A malformed GUID in either argument throws FormatException before
                            // the call and is reported as ErrorSendingCameraToMatrix.
                            authMgr.GetNtlmConnection(msUsername).Server.MatrixMonitorActivateCamera(loginInfo.Token, new Guid(matrix_guid), new Guid(device_guid));
                        }
                        else
                        {
                            authMgr.GetBasicConnection(msUsername).Server.MatrixMonitorActivateCamera(loginInfo.Token, new Guid(matrix_guid), new Guid(device_guid));
                        }
                    }

                    json_info.success = true;
                    json_info.message = "";
                }
                catch (Exception ex)
                {
                    json_info.success = false;
                    json_info.message = ResourceManager.GetString("ErrorSendingCameraToMatrix", clientCultureInfo);
                    logger.WriteToEventLog(logger.LogName, "[SendCameraToMatrixMonitor]", "Exception thrown while sending camera to matrix monitor. " + ex.Message, AdapterLogger.LogEntryType.Error);
                }
            }
            else
            {
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[SendCameraToMatrixMonitor]", errMsg, AdapterLogger.LogEntryType.Error);
            }
            return json_info;
        }
        // ---------------------------------
        // Nucleus specific functions
        public Stream testGetAdapterStatus()
        {
            return DoGetAdapterStatus();
        }

        public Stream GetAdapterStatus()
        {
            return DoGetAdapterStatus();
        }

        public Stream DoGetAdapterStatus()
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Builds a small HTML page with the version, the configured hosts and three checks: an
            // HTTP GET to the receiver URL, a login and logout with the master account, and the
            // alarm manager's Connected flag. The checks are independent, so one failing still
            // lets the page render. The page is returned as UTF-8 text/html.
            bool bMSConnected = false;
            bool bNUConnected = false;
            string MSError = "";
            string NUError = "";

            // ProductVersion is the assembly's product version string, which can differ from the
            // numeric file version parts that GetVersion returns.
            String VersionNumber = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;

            // Check Nucleus status
            try
            {
                // Any successful response counts as connected. GetResponse throws WebException for
                // error statuses such as 404 or 500, so those land in the catch and their message
                // is shown on the page.
                HttpWebRequest request_nucleus = (HttpWebRequest)WebRequest.Create(MsParameterMgr.nucleusURL);
                request_nucleus.Method = "GET";
                request_nucleus.KeepAlive = false;

                // The body is read to the end and discarded. Closing the reader also closes the
                // response stream beneath it.
                StreamReader reader_nucleus = new StreamReader(request_nucleus.GetResponse().GetResponseStream());
                reader_nucleus.ReadToEnd();
                reader_nucleus.Close();

                bNUConnected = true;
                NUError = "";
            }
            catch (Exception ex)
            {
                NUError = ex.Message;
                bNUConnected = false;
            }

            // Check Calbevia status

            if (authMgr.LoginAndLogout(MsParameterMgr.msMasterUsername, MsParameterMgr.msMasterPassword, MsParameterMgr.msMasterDomain, out MSError, MsParameterMgr.msAuthType) != null)
            {
                // LoginAndLogout fills MSError on failure. A non-null result means the master
                // account could log in, and MSError is then not shown.
                bMSConnected = true;
            }


            // Check Calbevia alarm server status
            bool bAlarmConnected = alarmMgr.Connected;
            
            // Values are concatenated without HTML encoding, so host names and error texts appear
            // on the page exactly as they come.
            string html_status_page = "<h3>Calbevia Adapter Status</h2>";
            html_status_page = html_status_page + "<ol>";
            html_status_page = html_status_page + "<li>Calbevia Adapter Version            : <b>" + VersionNumber + "</b></li>";
            html_status_page = html_status_page + "<li>Calbevia Server IP Address  : <b>" + MsParameterMgr.msMgtServerHostname + "</b></li>";
            html_status_page = html_status_page + "<li>Nucleus Server URL           : <b>" + MsParameterMgr.nucleusURL + "</b></li>";
            html_status_page = html_status_page + "<li>Connection to Calbevia Server        : <b>" + (bMSConnected ? "Connected" : MSError) + "</b></li>";
            html_status_page = html_status_page + "<li>Connection to Calbevia Alarm Service : <b>" + (bAlarmConnected ? "Connected" : "Not connected") + "</b></li>";
            html_status_page = html_status_page + "<li>Connection to Nucleus Server : <b>" + (bNUConnected ? "Connected" : NUError) + "</b></li>";
            html_status_page = html_status_page + "<li>Current MJPEG streams        : <b>" + imgStreamMgr.StatusString + "</b></li>";
            html_status_page = html_status_page + "</ol>";

            // Set before returning so a browser renders the stream as a page rather than offering
            // a download.
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/html";

            return new MemoryStream(Encoding.UTF8.GetBytes(html_status_page));
        }

        public VersionData GetVersion2()
        {
            // Returns exactly what GetVersion returns.
            return GetVersion();
        }
        public VersionData GetVersion()
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Reads the numeric file version of the running assembly. File version a.b.c.d maps to
            // MajorNumber a, MinorNumber b, BuildNumber c and RevisionNumber d, the last taken
            // from FilePrivatePart.
            VersionData version_info = new VersionData();

            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            version_info.MajorNumber = fvi.FileMajorPart;
            version_info.MinorNumber = fvi.FileMinorPart;
            version_info.BuildNumber = fvi.FileBuildPart;
            version_info.RevisionNumber = fvi.FilePrivatePart;
            version_info.success = true;

            return version_info;
        }

        public StatusData testGetAdapterStatus2()
        {
            return DoGetAdapterStatus2();
        }

        public StatusData GetAdapterStatus2()
        {
            return DoGetAdapterStatus2();
        }

        public StatusData DoGetAdapterStatus2()
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Structured form of DoGetAdapterStatus. It repeats the receiver and master-login
            // checks and adds a system configuration check, uptime, event server state, alarm
            // counts, logged-in users and MJPEG port usage. It always reports success true, since
            // each check records its own outcome in its own field.
            StatusData status = new StatusData();

            String VersionNumber = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
            status.AdapterVersion = VersionNumber;
            status.AdapterStartTime = m_dtStartTime;
            TimeSpan ts = DateTime.Now - m_dtStartTime;
            // Uses the TimeSpan's component parts, not totals. An uptime of 26 hours 5 minutes
            // shows as "1 Days 2 Hours 5 Minutes", and seconds are dropped.
            status.AdapterUpTime = ts.Days.ToString() + " Days " + ts.Hours.ToString() + " Hours " + ts.Minutes.ToString() + " Minutes";

            ServerConnectionInfo NUServerInfo = new ServerConnectionInfo();
            NUServerInfo.HostName = MsParameterMgr.nucleusURL;
            // Port stays empty because the receiver URL already contains any port.
            NUServerInfo.Port = "";
            // Check Nucleus status
            try
            {
                HttpWebRequest request_nucleus = (HttpWebRequest)WebRequest.Create(MsParameterMgr.nucleusURL);
                request_nucleus.Method = "GET";
                request_nucleus.KeepAlive = false;

                StreamReader reader_nucleus = new StreamReader(request_nucleus.GetResponse().GetResponseStream());
                reader_nucleus.ReadToEnd();
                reader_nucleus.Close();
                NUServerInfo.Connected = true;
                NUServerInfo.ConnectionErrorMsg = "";
            }
            catch (Exception ex)
            {
                NUServerInfo.Connected = false;
                NUServerInfo.ConnectionErrorMsg = ex.Message;
            }
            status.NucleusServerInfo = NUServerInfo;
            // Check Calbevia Management Server status
            ServerConnectionInfo MSManagementServerInfo = new ServerConnectionInfo();
            MSManagementServerInfo.HostName = MsParameterMgr.msMgtServerHostname;
            MSManagementServerInfo.Port = MsParameterMgr.msMgtServerPort;
            String errMsg;
            // Same master-account check as the HTML page. On failure, the errMsg filled by
            // LoginAndLogout becomes the connection error.
            if (authMgr.LoginAndLogout(MsParameterMgr.msMasterUsername, MsParameterMgr.msMasterPassword, MsParameterMgr.msMasterDomain, out errMsg, MsParameterMgr.msAuthType) != null)
            {
                MSManagementServerInfo.Connected = true;
                MSManagementServerInfo.ConnectionErrorMsg = "";
            }
            else
            {
                MSManagementServerInfo.Connected = false;
                MSManagementServerInfo.ConnectionErrorMsg = errMsg;
            }
            // Check for SystemInfo.xml
            XmlDocument sysinfo = sysInfoMgr.GetSystemConfiguration();
            ServerConnectionInfo SysInfoInfo = new ServerConnectionInfo();
            SysInfoInfo.HostName = "systeminfo.xml";
            SysInfoInfo.Port = "";
            // Only whether the document came back is checked. HostName holds a fixed label here
            // rather than a host.
            if (sysinfo != null)
            {
                SysInfoInfo.Connected = true;
                SysInfoInfo.ConnectionErrorMsg = "";
            }
            else
            {
                SysInfoInfo.Connected = false;
                SysInfoInfo.ConnectionErrorMsg = "Unable to retrieve system configuration/systeminfo.xml";
            }
            // Recording Server info
            List<ServerConnectionInfo> MSRecordingServers = new List<ServerConnectionInfo>();
            // Event Server info
            ServerConnectionInfo MSEventServer = new ServerConnectionInfo();
            MSEventServer.HostName = MsParameterMgr.msEventServerHostname;
            MSEventServer.Port = MsParameterMgr.msEventServerPort;
            // No new connection is attempted here. The alarm manager's current Connected flag and
            // error text are copied as they are.
            MSEventServer.Connected = alarmMgr.Connected;
            MSEventServer.ConnectionErrorMsg = alarmMgr.ConnectionErrMsg;
            status.CalbeviaManagementServerInfo = MSManagementServerInfo;
            status.SystemInfoXMLInfo = SysInfoInfo;
            // The recording server list goes out as it was created above; this method adds no
            // entries to it.
            status.CalbeviaRecordingServerInfo = MSRecordingServers;
            status.CalbeviaEventServerInfo = MSEventServer;

            // this adapter's client
            status.CurrentAlarmsCount = alarmMgr.AlarmListCount;
            status.BufferedAlarmsCount = alarmMgr.AlarmBufferCount;
            // The users come from the login manager as a list of names.
            List<string> loggedInUsers = authMgr.GetLoggedInUsers();
            status.LoggedInUsers = loggedInUsers;


            // Both collections are read from the stream manager's properties and placed in the
            // status object unchanged.
            List<int> availablePorts = imgStreamMgr.AvailablePorts;
            Dictionary<int, string> inUsePorts = imgStreamMgr.InUsePorts;
            status.MJPEGPortsInUse = inUsePorts;
            status.MJPEGPortsAvailable = availablePorts;


            status.success = true;
            status.message = "";

            return status;
        }
        // ---------------------------------
        public AlarmMessagesData testAddAlarmMessage(int alarm_id, string message)
        {
            return DoAddAlarmMessage(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, alarm_id, message);
        }

        // no description in the calbevia sdk. adds message to the alarm's rules
        // need to use SecurityModel2008 in alarm to work
        private AlarmMessagesData DoAddAlarmMessage(string msUsername, string msPassword, string msDomain, string credtype, int alarm_id, string message)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // Delegates to alarmMgr with plain credentials and the alarm's local id. In this class
            // only testAddAlarmMessage calls it. A false result gives ErrorAddingAlarmMessage
            // without logging.
            AlarmMessagesData alarm_info_json = new AlarmMessagesData();

            if (alarmMgr.AddAlarmMessage(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, AlarmLocalId: alarm_id, message: message))
            {
                alarm_info_json.success = true;
                alarm_info_json.message = "";
            }
            else
            {
                alarm_info_json.success = false;
                alarm_info_json.message = ResourceManager.GetString("ErrorAddingAlarmMessage", clientCultureInfo);
            }
            return alarm_info_json;
        }

        public AlarmMessagesData testGetAlarmMessages(int alarm_id)
        {
            return DoGetAlarmMessages(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, alarm_id);
        }

        // no description in the calbevia sdk. adds message to the alarm's rules
        // need to use SecurityModel2008 in alarm to work
        private AlarmMessagesData DoGetAlarmMessages(string msUsername, string msPassword, string msDomain, string credtype, int alarm_id)
        {
            Console.WriteLine((new StackTrace()).GetFrame(0).GetMethod().Name);
            // A null array from alarmMgr means failure. An empty array counts as success with no
            // messages.
            AlarmMessagesData alarm_info_json = new AlarmMessagesData();

            string[] alarmMessages = alarmMgr.GetAlarmMessages(msUsername, msPassword, msDomain, credtype, alarm_id);
            if (alarmMessages != null)
            {
                alarm_info_json.alarm_messages = alarmMessages;
                alarm_info_json.success = true;
                alarm_info_json.message = "";
            }
            else
            {
                alarm_info_json.success = false;
                alarm_info_json.message = ResourceManager.GetString("ErrorRetrievingAlarmMessages", clientCultureInfo);
            }
            return alarm_info_json;
        }

        public string testGetCurrentCalbeviaTimestamp()
        {
            // Returns the current local time in the timestamp form that the stream URLs and the
            // sequence calls use.
            return Utils.DateTimeToCalbeviaTimestamp(DateTime.Now).ToString();
        }

        public SequenceData testGetCameraSequences1(string device_guid, string timestamp)
        {
            return DoGetCameraSequences1(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, timestamp);
        }

        public SequenceData GetCameraSequences1(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string timestamp)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                return DoGetCameraSequences1(msUsername, msPassword, msDomain, credtype, device_guid, timestamp);
            }
            else
            {
                SequenceData json_info = new SequenceData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraSequences1]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        public SequenceData DoGetCameraSequences1(string msUsername, string msPassword, string msDomain, string credtype, string device_guid, string timestamp)
        {
            // Finds the recorded clip that contains one instant. The instant is parsed from
            // timestamp and converted with Utils.CalbeviaTimestampToDateTime for the request, and
            // the same raw number is compared with each clip's starttime and endtime. The
            // recorder's attributes must therefore use that unit too. The first clip whose range
            // includes the instant is returned; when none does, success is still true with
            // NoRecordedVideoAtTimestamp.
            SequenceData sequence_info = new SequenceData();
            sequence_info.success = false;
            sequence_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(device_guid));
                if (cameraRecorderUri != null)
                {
                    try
                    {
                        ImageServerConnection imgConn = new ImageServerConnection(0, cameraRecorderUri, device_guid, 80, 0, 0, true, true);

                        imgConn.SetToken(loginInfo.Token);

                        // A long.Parse failure lands in the outer catch before success is set, so
                        // it returns success false with the exception text.
                        long unixreq = long.Parse(timestamp);
                        // returns the current recorded video at this timestamp
                        String resp = imgConn.GetSequences(Utils.CalbeviaTimestampToDateTime(unixreq), 2);
                        Console.WriteLine(resp);
                        sequence_info.success = true;
                        // success true with the no-video message is the default answer. It is
                        // replaced only when a matching clip is found.
                        sequence_info.message = ResourceManager.GetString("NoRecordedVideoAtTimestamp", clientCultureInfo);
                        // A reply starting with "#" is not parsed as XML, so the default no-video
                        // answer is returned at once.
                        if (resp.StartsWith("#"))
                        {
                            return sequence_info;
                        }
                        else
                        {
                            try
                            {
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(resp);
                                // Only elements named alarm are read. Attribute names are compared
                                // lower-cased, so StartTime and starttime both match.
                                XmlNodeList list = doc.GetElementsByTagName("alarm");
                                Console.WriteLine(list.Count.ToString() + " clips found");
                                foreach (XmlNode node in list)
                                {
                                    XmlAttributeCollection att = node.Attributes;
                                    var starttime = "";
                                    var endtime = "";
                                    var alarmtime = "";
                                    for (int ii = 0; ii < att.Count; ii++)
                                    {
                                        var attribute = (XmlAttribute)att.Item(ii);
                                        // nodes represents the Events in the current server time
                                        // also note that 1xxxxxxxxxxxxxxxxx is a 19-length integer, i.e. +/-9223372036854775807
                                        if (attribute.Name.ToLower() == "starttime")
                                        {
                                            starttime = attribute.Value;
                                        }
                                        if (attribute.Name.ToLower() == "endtime")
                                        {
                                            endtime = attribute.Value;
                                        }
                                        if (attribute.Name.ToLower() == "alarmtime")
                                        {
                                            alarmtime = attribute.Value;
                                        }
                                    }
                                    // A clip missing either attribute leaves an empty string, and
                                    // long.Parse of it throws. The inner catch then ends the
                                    // search, keeping success true and putting the exception text
                                    // in message.
                                    long starttimeUnix = long.Parse(starttime);
                                    long endtimeUnix = long.Parse(endtime);
                                    // Both ends are inclusive. For a clip from 100 to 200,
                                    // requests of 100, 150 and 200 all match, while 201 does not.
                                    if (starttimeUnix <= unixreq && endtimeUnix >= unixreq)
                                    {
                                        Console.WriteLine("Found matching clip");
                                        sequence_info.success = true;
                                        sequence_info.message = "";
                                        sequence_info.starttime = starttimeUnix;
                                        sequence_info.endtime = endtimeUnix;
                                        return sequence_info;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                logger.WriteToEventLog(logger.LogName, "[DoGetCameraSequences1]", "Exception thrown while getting video sequences (1.1): " + ex.Message, AdapterLogger.LogEntryType.Error);
                                sequence_info.message = ex.Message;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[DoGetCameraSequences1]", "Exception thrown while getting video sequences (1.2): " + ex.Message, AdapterLogger.LogEntryType.Error);
                        sequence_info.message = ex.Message;
                    }
                }
                else
                {
                    logger.WriteToEventLog(logger.LogName, "[GetCameraCurrentPTZ]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                    sequence_info.success = false;
                    sequence_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                }
            }
            else
            {
                // Login failure leaves success false and passes DoLogin's message back without
                // logging.
                sequence_info.message = errMsg;
            }
            return sequence_info;
        }

        public SequenceData testGetCameraSequences2(string device_guid, string starttime, string endtime)
        {
            return DoGetCameraSequences2(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE, device_guid, starttime, endtime);
        }

        public SequenceData GetCameraSequences2(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type, string device_guid, string starttime, string endtime)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                return DoGetCameraSequences2(msUsername, msPassword, msDomain, credtype, device_guid, starttime, endtime);
            }
            else
            {
                SequenceData json_info = new SequenceData();
                json_info.success = false;
                json_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCameraSequences2]", errMsg, AdapterLogger.LogEntryType.Warning);

                return json_info;
            }
        }

        public SequenceData DoGetCameraSequences2(string msUsername, string msPassword, string msDomain, string credtype, string device_guid, string starttime, string endtime)
        {
            // Asks the recorder for clips between starttime and endtime, then returns the first
            // clip that contains the start instant. The end instant is used for the request and
            // the console trace, but not for the match. An end before the start is rejected with
            // StartTimeAfterEndTime before any request is made.
            SequenceData sequence_info = new SequenceData();
            sequence_info.success = false;
            sequence_info.message = "";

            String errMsg = "";
            ServerCommandWrapper.LoginInfo loginInfo = DoLogin(msUsername: msUsername, msPassword: msPassword, msDomain: msDomain, credtype: credtype, errMsg: out errMsg);
            if (loginInfo != null)
            {
                Uri cameraRecorderUri = sysInfoMgr.GetCameraRecorderUri(new Guid(device_guid));
                if (cameraRecorderUri != null)
                {
                    try
                    {
                        ImageServerConnection imgConn = new ImageServerConnection(0, cameraRecorderUri, device_guid, 80, 0, 0, true, true);

                        imgConn.SetToken(loginInfo.Token);

                        long unixreq_start = long.Parse(starttime);
                        long unixreq_end = long.Parse(endtime);
                        // Equal start and end pass this check and are requested as a zero-length
                        // range.
                        if (unixreq_end < unixreq_start)
                        {
                            sequence_info.success = false;
                            sequence_info.message = ResourceManager.GetString("StartTimeAfterEndTime", clientCultureInfo);
                            return sequence_info;
                        }
                        // returns the current recorded video at this timestamp
                        String resp = imgConn.GetSequences2(Utils.CalbeviaTimestampToDateTime(unixreq_start), Utils.CalbeviaTimestampToDateTime(unixreq_end));
                        Console.WriteLine(resp);
                        sequence_info.success = true;
                        sequence_info.message = ResourceManager.GetString("NoRecordedVideoAtTimestamp", clientCultureInfo);
                        if (resp.StartsWith("#"))
                        {
                            return sequence_info;
                        }
                        else
                        {
                            try
                            {
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(resp);
                                XmlNodeList list = doc.GetElementsByTagName("alarm");
                                Console.WriteLine(list.Count.ToString() + " clips found");
                                foreach (XmlNode node in list)
                                {
                                    XmlAttributeCollection att = node.Attributes;
                                    var starttimeValue = "";
                                    var endtimeValue = "";
                                    var alarmtime = "";
                                    for (int ii = 0; ii < att.Count; ii++)
                                    {
                                        var attribute = (XmlAttribute)att.Item(ii);
                                        if (attribute.Name.ToLower() == "starttime")
                                        {
                                            starttimeValue = attribute.Value;
                                        }
                                        if (attribute.Name.ToLower() == "endtime")
                                        {
                                            endtimeValue = attribute.Value;
                                        }
                                        if (attribute.Name.ToLower() == "alarmtime")
                                        {
                                            alarmtime = attribute.Value;
                                        }
                                    }
                                    long starttimeUnix = long.Parse(starttimeValue);
                                    long endtimeUnix = long.Parse(endtimeValue);
                                    // Only clips covering the start instant match. For a request
                                    // from 150 to 300, a clip from 100 to 200 matches, while a
                                    // clip from 160 to 250 does not, even though it lies inside
                                    // the range.
                                    if (starttimeUnix <= unixreq_start && endtimeUnix >= unixreq_start)
                                    {
                                        Console.WriteLine("Found matching clip");
                                        sequence_info.success = true;
                                        sequence_info.message = "";
                                        sequence_info.starttime = starttimeUnix;
                                        sequence_info.endtime = endtimeUnix;
                                        return sequence_info;
                                    }
                                    else
                                    {
                                        // These console lines trace how a non-matching clip
                                        // relates to the range. For a clip from 160 to 250 against
                                        // a request from 150 to 300 they print "-1", then "-2",
                                        // then "-".
                                        if (starttimeUnix <= unixreq_start)
                                        {
                                            Console.WriteLine("1");
                                        }
                                        if (starttimeUnix >= unixreq_start)
                                        {
                                            Console.WriteLine("-1");
                                        }
                                        if (endtimeUnix >= unixreq_end)
                                        {
                                            Console.WriteLine("2");
                                        }
                                        if (endtimeUnix <= unixreq_end)
                                        {
                                            Console.WriteLine("-2");
                                        }
                                        Console.WriteLine("-");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                logger.WriteToEventLog(logger.LogName, "[DoGetCameraSequences2]", "Exception thrown while getting video sequences (2.1): " + ex.Message, AdapterLogger.LogEntryType.Error);
                                sequence_info.message = ex.Message;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.WriteToEventLog(logger.LogName, "[DoGetCameraSequences2]", "Exception thrown while getting video sequences (2.2): " + ex.Message, AdapterLogger.LogEntryType.Error);
                        sequence_info.message = ex.Message;
                    }
                }
                else
                {
                    logger.WriteToEventLog(logger.LogName, "[DoGetCameraSequences2]", "Camera not found in SystemInfo", AdapterLogger.LogEntryType.Error);
                    sequence_info.success = false;
                    sequence_info.message = ResourceManager.GetString("CameraNotFound", clientCultureInfo);
                }
            }
            else
            {
                sequence_info.message = errMsg;
            }
            return sequence_info;
        }

        public string testCultureTest(string resourceName, string cultureName)
        {
            // new CultureInfo with a name it does not know throws CultureNotFoundException, which
            // this test entry does not catch.
            return ResourceManager.GetString(resourceName, new CultureInfo(cultureName, true));
        }

        public AlarmsData testGetCurrentAlarms()
        {
            return DoGetCurrentAlarms(GE_MSUSERNAME, GE_MSPASSWORD, GE_DOMAIN, GE_CREDTYPE);
        }

        public AlarmsData GetCurrentAlarms(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCurrentAlarms(msUsername, msPassword, msDomain, credtype);
            }
            else
            {
                AlarmsData alarms = new AlarmsData();
                alarms.success = false;
                alarms.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCurrentAlarms]", errMsg, AdapterLogger.LogEntryType.Warning);

                return alarms;
            }
        }

        private AlarmsData DoGetCurrentAlarms(string msUsername, string msPassword, string msDomain, string credtype)
        {
            // Alarms come back from alarmMgr as one StringDictionary per alarm and are passed on
            // unchanged. A null result is the only failure signal.
            AlarmsData alarms = new AlarmsData();
            // get list of alarms

            StringDictionary[] alarmList = alarmMgr.GetCurrentAlarms(msUsername, msPassword, msDomain, credtype);
            if (alarmList != null)
            {
                alarms.alarms = alarmList;
                alarms.success = true;
                alarms.message = "";
            }
            else
            {
                alarms.success = false;
                alarms.message = ResourceManager.GetString("ErrorRetrievingAlarms", clientCultureInfo);
            }
            return alarms;
        }
        // ----------------------------------------------------
        public AlarmsDataRaw GetCurrentAlarmsRaw(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetCurrentAlarmsRaw(msUsername, msPassword, msDomain, credtype);
            }
            else
            {
                AlarmsDataRaw alarms = new AlarmsDataRaw();
                alarms.success = false;
                alarms.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetCurrentAlarmsRaw]", errMsg, AdapterLogger.LogEntryType.Warning);

                return alarms;
            }
        }

        private AlarmsDataRaw DoGetCurrentAlarmsRaw(string msUsername, string msPassword, string msDomain, string credtype)
        {
            // Copies each AlarmLine into an AlarmData field by field. The output array has the
            // same length and order as the input, and an empty input gives an empty array with
            // success true.
            AlarmsDataRaw alarms = new AlarmsDataRaw();
            // get list of alarms

            AlarmLine[] alarmList = alarmMgr.GetCurrentAlarmsRaw(msUsername, msPassword, msDomain, credtype);
            if (alarmList != null)
            {
                AlarmData[] alarmData = new AlarmData[alarmList.Length];
                for (int ii = 0; ii < alarmList.Length; ii++)
                {
                    AlarmLine alarmLine = alarmList[ii];
                    AlarmData alarmDatum = new AlarmData();
                    alarmDatum.local_id = alarmLine.LocalId;
                    // Id, SourceId and CameraId are turned into strings with ToString so the
                    // result carries them as text.
                    alarmDatum.id = alarmLine.Id.ToString();
                    alarmDatum.name = alarmLine.Name;
                    alarmDatum.type = alarmLine.Type;
                    alarmDatum.source_id = alarmLine.SourceId.ToString();
                    alarmDatum.source_name = alarmLine.SourceName;
                    alarmDatum.state = alarmLine.State;
                    alarmDatum.state_name = alarmLine.StateName;
                    alarmDatum.priority = alarmLine.Priority;
                    alarmDatum.priority_name = alarmLine.PriorityName;
                    alarmDatum.category = alarmLine.Category;
                    alarmDatum.category_name = alarmLine.CategoryName;
                    alarmDatum.description = alarmLine.Description;
                    alarmDatum.message = alarmLine.Message;
                    alarmDatum.timestamp = alarmLine.Timestamp;
                    alarmDatum.modified = alarmLine.Modified;
                    alarmDatum.camera_id = alarmLine.CameraId.ToString();

                    alarmData[ii] = alarmDatum;
                }
                alarms.alarms = alarmData;
                alarms.success = true;
                alarms.message = "";
            }
            else
            {
                alarms.success = false;
                alarms.message = ResourceManager.GetString("ErrorRetrievingAlarms", clientCultureInfo);
            }
            return alarms;
        }
        // ----------------------------------------------------
        public AlarmDefinitionListData GetAlarmDefinitions(string msEncryptedUsername, string msEncryptedPassword, string msDomain, string credtype, int enc_type)
        {
            if (msDomain == null)
            {
                msDomain = "";
            }

            if (credtype == null || credtype == "")
            {
                credtype = MsParameterMgr.msAuthType;
            }

            String msUsername, msPassword, errMsg;

            // Decrypt credentials
            if (DoDecryptCredentials(msEncryptedUsername, msEncryptedPassword, enc_type, out msUsername, out msPassword, out errMsg))
            {
                // decryption success
                return DoGetAlarmDefinitions(msUsername, msPassword, msDomain, credtype);
            }
            else
            {
                AlarmDefinitionListData alarmdefs_info = new AlarmDefinitionListData();
                alarmdefs_info.success = false;
                alarmdefs_info.message = errMsg;
                logger.WriteToEventLog(logger.LogName, "[GetAlarmDefinitions]", errMsg, AdapterLogger.LogEntryType.Warning);

                return alarmdefs_info;
            }
        }
        private AlarmDefinitionListData DoGetAlarmDefinitions(string msUsername, string msPassword, string msDomain, string credtype)
        {
            // Lists alarm definitions through the management server's configuration API, opening
            // its own WCF client with the request credentials instead of going through authMgr.
            // The binding follows the configured msAuthType, not the credtype argument. Windows
            // uses WSHttpBinding over http on port 80. Anything else uses Basic over https on
            // msMgtServerPort with an SPN endpoint identity. Only the top-level alarm definition
            // folders and their direct children are read.
            AlarmDefinitionListData alarmdefs_info = new AlarmDefinitionListData();
            if (MsParameterMgr.msServerType == MsParameterMgr.ServerType.XPCO)
            {

                try
                {
                    // Link:
                    //   http://developer.calbeviasys.com/s/article/ConfigurationApiService-Web-Service-login-with-local-and-Calbevia-Integration-accounts
                    string hostname = MsParameterMgr.msMgtServerHostname;
                    ConfigurationApiService.ConfigurationServiceClient configConnect;
                    // Lower-cased comparison, the same rule the constructor uses for msAuthType.
                    if (MsParameterMgr.msAuthType.ToLower() == "windows")
                    {
                        Uri serviceAddress = new Uri("http://" + hostname + ":80/ManagementServer/ConfigurationApiService.svc");
                        // Replies larger than 1,000,000 bytes are refused on this path, while the
                        // Basic path allows up to int.MaxValue.
                        var binding = new WSHttpBinding()
                        {
                            MaxReceivedMessageSize = 1000000
                        };
                        var endpointAddress = new EndpointAddress(serviceAddress);
                        configConnect = new ConfigurationApiService.ConfigurationServiceClient(binding, endpointAddress);
                        configConnect.ClientCredentials.Windows.ClientCredential.UserName = msUsername;
                        configConnect.ClientCredentials.Windows.ClientCredential.Password = msPassword;
                        // The domain is set only when one is given, so an empty domain leaves the
                        // credential's own default.
                        if (!string.IsNullOrEmpty(msDomain))
                        {
                            configConnect.ClientCredentials.Windows.ClientCredential.Domain = msDomain;
                        }
                    }
                    else
                    {
                        Uri serviceAddress = new Uri("https://" + hostname + ":" + MsParameterMgr.msMgtServerPort + "/ManagementServer/ConfigurationApiService.svc");
                        // Transport security means the https endpoint must present a certificate
                        // this machine accepts. Otherwise Open fails, and the catch returns the
                        // exception text.
                        var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                        {
                            MaxBufferPoolSize = int.MaxValue,
                            MaxReceivedMessageSize = int.MaxValue
                        };
                        binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;

                        string host = serviceAddress.Host;
                        string spnTemplate = "VideoOS/{0}:{1}";
                        string hostIdMetadata = null;
                        // For localhost, the SPN host becomes the machine's DNS name, looked up
                        // every time because hostIdMetadata is still null here. Other host names
                        // are used exactly as configured.
                        if (host.Equals("localhost", StringComparison.OrdinalIgnoreCase))
                        {
                            if (string.IsNullOrEmpty(hostIdMetadata))
                            {
                                hostIdMetadata = Dns.GetHostEntry("localhost").HostName;
                            }
                            host = hostIdMetadata;
                        }
                        // For host srv1 and port 443 the template is filled with srv1 and 443.
                        // Formatting uses the invariant culture, so the result does not depend on
                        // the thread's culture.
                        var spn = string.Format(CultureInfo.InvariantCulture, spnTemplate, host, serviceAddress.Port);
                        var endpointAddress = new EndpointAddress(serviceAddress, EndpointIdentity.CreateSpnIdentity(spn));
                        configConnect = new ConfigurationApiService.ConfigurationServiceClient(binding, endpointAddress);

                        configConnect.ClientCredentials.UserName.UserName = msUsername;
                        configConnect.ClientCredentials.UserName.Password = msPassword;
                    }

                    configConnect.Open();
                    // Give thread time to finnish opening
                    var timeout = DateTime.Now.Ticks + 1000000;
                    // 1,000,000 ticks is 100 milliseconds, since a tick is 100 nanoseconds. The
                    // loop polls every 5 milliseconds and stops after that time even if the client
                    // is still Opening.
                    while (DateTime.Now.Ticks < timeout && configConnect.State == CommunicationState.Opening)
                    {
                        Thread.Sleep(5);
                    }

                    // get main folders
                    foreach (ConfigurationApiService.ConfigurationItem child0 in configConnect.GetChildItems("/"))
                    {
                        // for each alarm definition folder, get the alarm definitions it holds
                        if (child0.ItemType == "AlarmDefinitionFolder")
                        {
                            // GetChildItems on the folder path returns the definitions it holds. A
                            // null result is only reported on the console, and that folder is
                            // skipped.
                            ConfigurationApiService.ConfigurationItem[] alarmDefItems = configConnect.GetChildItems(child0.Path);
                            if (alarmDefItems != null)
                            {
                                foreach (ConfigurationApiService.ConfigurationItem child1 in alarmDefItems)
                                {
                                    ConfigurationApiService.Property[] props = child1.Properties;
                                    AlarmDefinitionData alarmDef = new AlarmDefinitionData();
                                    alarmDef.display_name = child1.DisplayName;
                                    alarmDef.type = child1.ItemType;
                                    // Only the Id and Name properties are kept. When neither
                                    // appears, guid and name stay unset and the entry is still
                                    // added.
                                    foreach (ConfigurationApiService.Property prop in props)
                                    {
                                        // Id, Name
                                        if (prop.Key == "Id")
                                        {
                                            alarmDef.guid = prop.Value;
                                        }
                                        if (prop.Key == "Name")
                                        {
                                            alarmDef.name = prop.Value;
                                        }
                                    }
                                    alarmdefs_info.alarmDefs.Add(alarmDef);
                                }
                            }
                            else
                            {
                                Console.WriteLine("No children!");
                            }
                        }
                    }
                    configConnect.Close();
                    alarmdefs_info.success = true;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception in DoGetAlarmDefinitions: " + ex.Message);
                    logger.WriteToEventLog(logger.LogName, "[DoGetAlarmDefinitions]", "Exception thrown while getting alarm definitions: " + ex.Message, AdapterLogger.LogEntryType.Error);
                    // ex.Message goes to the caller unchanged here, while most other operations
                    // return a resource message instead.
                    alarmdefs_info.success = false;
                    alarmdefs_info.message = ex.Message;
                }
            }
            else
            {
                // Other server types are answered directly, without contacting the server.
                alarmdefs_info.success = false;
                alarmdefs_info.message = "Not supported. Alarm definitions can only be retrieved from XPCO and XPET.";
            }
            return alarmdefs_info;

        }
        #endregion
    }
}

/*
 * Holds one server connection per user name in a shared, lock-guarded dictionary behind a single
 * process-wide instance. Initialize stores the host and port that each later connection is built
 * with, so it has to run before any login. Login, Verify and LoginAndLogout all go through
 * Connect, which picks NTLM or basic authentication from the credential type. Only Login keeps the
 * connection; the other two log out again at once. The getters look connections up by user name
 * and hand back their login info or the connection cast to its concrete kind.
 */
using System;
using System.Collections.Generic;
using ServerCommandWrapper;
using ServerCommandWrapper.Basic;
using ServerCommandWrapper.Ntlm;

namespace MsAdapterBase
{
    /// <summary>
    /// Keeps one logged-in connection to the management server per user.
    /// </summary>
    public class MsLoginMgr
    {
        private static readonly MsLoginMgr instance = new MsLoginMgr();
        /// <summary>
        /// Keyed by user name. Each read and write of it takes a lock on the dictionary itself.
        /// </summary>
        private readonly Dictionary<string, ServerConnection> connections = new Dictionary<string, ServerConnection>();
        private string hostname;
        private string port;

        public static MsLoginMgr Instance
        {
            get { return instance; }
        }

        public void Initialize(string hostname, string port, bool initializeEventsListener)
        {
            this.hostname = hostname;
            this.port = port;
        }

        public LoginInfo Login(string msUsername, string msPassword, string msDomain, string credtype)
        {
            string errMsg;
            ServerConnection connection = Connect(msUsername, msPassword, msDomain, credtype, out errMsg);
            if (connection == null)
            {
                Console.WriteLine("[MsLoginMgr] Login failed for " + msUsername + ": " + errMsg);
                return null;
            }
            lock (connections)
            {
                // Indexer assignment, so a second login under the same name replaces the stored
                // connection instead of throwing on a duplicate key.
                connections[msUsername] = connection;
            }
            return connection.LoginInfo;
        }

        public bool Verify(string msUsername, string msPassword, string msDomain, string credtype)
        {
            string errMsg;
            // The reason in errMsg is dropped, so the caller only learns success or failure.
            return LoginAndLogout(msUsername, msPassword, msDomain, out errMsg, credtype) != null;
        }

        /// <summary>
        /// Logs in and out again, to check the credentials and the server; on failure returns null
        /// with the reason in errMsg.
        /// </summary>
        public LoginInfo LoginAndLogout(string msUsername, string msPassword, string msDomain, out string errMsg, string credtype)
        {
            ServerConnection connection = Connect(msUsername, msPassword, msDomain, credtype, out errMsg);
            if (connection == null)
            {
                return null;
            }
            LoginInfo loginInfo = connection.LoginInfo;
            // A failed logout is ignored because the login has already proved the credentials, and
            // the info captured before logout is still returned.
            try
            {
                connection.Logout();
            }
            catch (Exception)
            {
            }
            return loginInfo;
        }

        public LoginInfo GetLoginInfo(string msUsername)
        {
            ServerConnection connection = GetConnection(msUsername);
            return connection == null ? null : connection.LoginInfo;
        }

        public LoginInfo GetLoginInfo(string msUsername, string msPassword, string msDomain, string credtype)
        {
            // Reuses the stored connection while its login info counts as valid; otherwise it logs
            // in afresh and stores the new connection.
            if (IsLoginInfoValid(msUsername))
            {
                return GetLoginInfo(msUsername);
            }
            return Login(msUsername, msPassword, msDomain, credtype);
        }

        public bool IsLoginInfoValid(string msUsername)
        {
            LoginInfo loginInfo = GetLoginInfo(msUsername);
            return loginInfo != null && loginInfo.IsValid();
        }

        public BasicConnection GetBasicConnection(string msUsername)
        {
            // The as cast yields null both for an unknown user and for a user whose stored
            // connection is the NTLM kind.
            return GetConnection(msUsername) as BasicConnection;
        }

        public NtlmConnection GetNtlmConnection(string msUsername)
        {
            return GetConnection(msUsername) as NtlmConnection;
        }

        public List<string> GetLoggedInUsers()
        {
            lock (connections)
            {
                // Copies the keys while holding the lock, so callers can iterate the list while
                // other threads add connections.
                return new List<string>(connections.Keys);
            }
        }

        private ServerConnection GetConnection(string msUsername)
        {
            ServerConnection connection;
            lock (connections)
            {
                connections.TryGetValue(msUsername, out connection);
            }
            return connection;
        }

        private ServerConnection Connect(string msUsername, string msPassword, string msDomain, string credtype, out string errMsg)
        {
            errMsg = "";
            try
            {
                ServerConnection connection;
                // Matches "windows" in any letter case, e.g. "Windows" from an enum name. Null or
                // any other value falls through to basic authentication, which is built without
                // the domain.
                if (credtype != null && credtype.ToLower() == "windows")
                {
                    connection = new NtlmConnection(msDomain, msUsername, msPassword, hostname, port);
                }
                else
                {
                    connection = new BasicConnection(msUsername, msPassword, hostname, port);
                }
                connection.Login();
                return connection;
            }
            catch (Exception ex)
            {
                // Errors from building the connection or from Login become a null return carrying
                // the exception message, so callers test for null instead of catching.
                errMsg = ex.Message;
                return null;
            }
        }
    }
}

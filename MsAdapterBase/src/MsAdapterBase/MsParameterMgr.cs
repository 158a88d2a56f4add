namespace MsAdapterBase
{
    /// <summary>
    /// Settings of the adapter, set once by the service from its start parameters and read by
    /// the managers.
    /// </summary>
    public static class MsParameterMgr
    {
        public enum ServerType
        {
            XPCO,
            Corporate
        }

        public static ServerType msServerType;

        // receivers
        public static string nucleusURL;
        public static string senfiURL;

        // management server
        public static string msMgtServerHostname;
        public static string msMgtServerPort;
        public static bool msMgtServerEncryption;

        // event server
        public static string msEventServerHostname;
        public static string msEventServerPort;
        public static bool msEventServerEncryption;

        // master account
        public static string msAuthType;
        public static string msMasterUsername;
        public static string msMasterPassword;
        public static string msMasterDomain;

        public static bool productionMode;
        public static string mjpegStreamingIp;
    }
}

using System;

namespace ServerCommandWrapper
{
    public enum AuthenticationType
    {
        Windows,
        Basic
    }

    /// <summary>
    /// A token the management server issued, and until when it may be used.
    /// </summary>
    public class LoginInfo
    {
        public string Token { get; set; }
        public DateTime Expires { get; set; }

        public bool IsValid()
        {
            return Token != null && DateTime.UtcNow < Expires;
        }
    }
}

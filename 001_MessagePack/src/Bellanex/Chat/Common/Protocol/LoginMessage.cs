namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// Login request, RSA-encrypted by the client. LoginType 1 logs in with a password.
    /// </summary>
    public class LoginMessage
    {
        public long ClientFileTime;
        public byte LoginType;
        public string UserName;
        public string Password;
        public byte[] Captcha;
        /// <summary>AES-256 key for the rest of the session.</summary>
        public byte[] AESPassword;
        /// <summary>InstanceReceiveTime of the last message the client holds, or -1.</summary>
        public long LastMessageFileTime;
        public byte[] AppID;
        public string ClientInfoInJson;
    }
}

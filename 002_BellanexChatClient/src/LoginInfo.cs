namespace Bellanex.ChatClient
{
    /// <summary>
    /// The saved login, kept as JSON in login.data.
    /// </summary>
    public class LoginInfo
    {
        public string Version;
        public string UserName;
        public string Password;
        public string DisplayName;
        public long Uid;
    }
}

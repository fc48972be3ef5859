namespace Bellanex.Chat.Common
{
    /// <summary>
    /// Error codes carried in ErrorProtocolMessage.ErrCode. The client gives up at once on
    /// InvalidUserNameOrPwd (6) and drops the saved login; on InvalidSession (7) it logs in again.
    /// ErrNetworkTimeout is raised by the client itself and never sent by the server.
    /// </summary>
    public enum ErrorCodes
    {
        UnknowLoginType = 1,
        IncorretCaptcha = 2,
        NetworkProblem = 3,
        InvalidProtocolFormat = 4,
        InvalidClientTime = 5,
        InvalidUserNameOrPwd = 6,
        InvalidSession = 7,
        InvalidFastLogin = 8,
        InvalidSMSLogin = 9,
        InvalidProtocolVersion = 10,
        InvalidUserName = 11,
        ServerRejectionMessage = 12,
        InternalError = 13,
        ErrNetworkTimeout = 100,
    }
}

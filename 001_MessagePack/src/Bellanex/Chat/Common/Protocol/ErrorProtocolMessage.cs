namespace Bellanex.Chat.Common.Protocol
{
    /// <summary>
    /// Sent by the server in plain text; ErrCode holds an ErrorCodes value.
    /// </summary>
    public class ErrorProtocolMessage
    {
        public int ErrCode;
        public string ErrorMessageInSimpleChinese;
    }
}
